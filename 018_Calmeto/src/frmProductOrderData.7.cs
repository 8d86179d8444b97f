

/*
 * Declares three private delegate types, each taking no arguments and returning nothing, nested in
 * the form class.
 */
namespace Calmeto
{
	public partial class frmProductOrderData : AlgoForm
	{
		#region Delegates

		private delegate void LoadContensOfComboBoxesDelegate();
		private delegate void SetTextsAlgoMaskedBoxDelegate();
		private delegate void SetTextsDelegate();

		#endregion Delegates
	}
}

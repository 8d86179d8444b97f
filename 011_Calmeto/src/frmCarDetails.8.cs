/*
 * Declares three private parameterless delegate types inside the car details form, none returning
 * a value.
 */
namespace Calmeto
{
   public partial class frmCarDetails : AlgoForm
   {
      #region Delegates

      private delegate void LoadContensOfComboBoxesDelegate();

      private delegate void SetTextsAlgoMaskedBoxDelegate();

      private delegate void SetTextsDelegate();

      #endregion Delegates
   }
}

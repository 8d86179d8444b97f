/*
 * Declares two parameterless void delegate types nested inside the frmTextOffer form.
 */
using System.Windows.Forms;
using Calmeto.Properties;

namespace Calmeto
{
	public partial class frmTextOffer : AlgoForm
	{
		private delegate void SetTextsDelegate();

		private delegate void UseDeliveryAddressDelegate();
	}
}

/*
 * Declares private parameterless delegate types for one part of the bill details form, all of them
 * returning nothing except the first.
 */
using System.Collections.Concurrent;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace Calmeto {
    public partial class frmBillDetails : AlgoForm {
        /// <summary>
        /// Returns a Task, so a method matching it can be awaited, unlike the void-returning
        /// delegates below.
        /// </summary>
        private delegate Task LoadContensOfComboBoxesDelegate();
		private delegate void LoadContensOfCustomersComboBoxDelegate();
		private delegate void LoadContensOfEmployeesComboBoxDelegate();
		private delegate void LoadContensOfPaymentTypesComboBoxDelegate();
		private delegate void LoadContensOfProductCategoriesComboBoxDelegate();
		private delegate void LoadContensOfProductUnitsComboBoxDelegate();
		private delegate void LoadContensOfProductsComboBoxDelegate();

		private delegate void SetTextsDelegate();
		private delegate void SetTextsAlgoMaskedBoxDelegate();

		private delegate void UseDeliveryAddressDelegate();
	}
}

/*
 * Declares parameterless delegate types nested in the form, each matching a method that returns
 * nothing, except one whose target returns a Task.
 */
using System.Threading.Tasks;
using System.Windows.Forms;


namespace Calmeto
{
    public partial class frmDeliveryNoteDetails : AlgoForm
    {
        private delegate void SetTextsDelegate();

        private delegate void SetTextsAlgoMaskedBoxDelegate();

        /// <summary>
        /// Invoking this delegate hands back its target's Task, which the caller must await to know
        /// when loading has finished.
        /// </summary>
        private delegate Task LoadContensOfComboBoxesDelegate();

        private delegate void LoadContensOfProductsComboBoxDelegate();

        private delegate void LoadContensOfProductUnitsComboBoxDelegate();

        private delegate void LoadContensOfCustomersComboBoxDelegate();

        private delegate void LoadContensOfEmployeesComboBoxDelegate();

        private delegate void UseDeliveryAddressDelegate();
    }
}

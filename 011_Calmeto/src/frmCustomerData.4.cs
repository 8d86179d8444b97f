/*
 * Declares four private delegate types, each taking no arguments and returning nothing, inside the
 * partial customer data form.
 */
using System.Windows.Forms;


namespace Calmeto
{
    public partial class frmCustomerData : AlgoForm
    {
        private delegate void LoadContensOfComboBoxesDelegate();
        private delegate void LoadCustomerDocumentsDelegate();
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        private delegate void SetTextsDelegate();
    }
}

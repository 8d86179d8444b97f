/*
 * Declares five private void delegate types nested in this partial form class; only the bill
 * delegate takes an argument.
 */
using System.Windows.Forms;
using combit.ListLabel23;
using BrightIdeasSoftware;

namespace Calmeto
{
    public partial class frmJobDetails : AlgoForm
    {
        /// <summary>
        /// Its parameter is typed object, so any value can be passed.
        /// </summary>
        private delegate void CreateBillDelegate(object objBillType);
        private delegate void LoadContensOfComboBoxesDelegate();
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        private delegate void SetTextsDelegate();
        private delegate void UseDeliveryAddressDelegate();
    }
}

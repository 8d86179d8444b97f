/*
 * Declares private delegate types nested in the form class, each matching a void method, so such
 * methods can be referenced and called through a delegate instance.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using BrightIdeasSoftware;


namespace Calmeto
{
    public partial class frmOfferDetails : AlgoForm
    {
        #region DELEGATES

        private delegate void LoadCustomersDelegate();
        private delegate void LoadProductsDelegate();
        private delegate void SetTextsDelegate();
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        private delegate void LoadContensOfComboBoxesDelegate();
        /// <summary>
        /// Unlike the parameterless ones, this and the next take one Object argument.
        /// </summary>
        private delegate void CreateBillDelegate(Object objBillType);
        private delegate void CreateDeliveryNoteDelegate(Object objBillType);
        private delegate void UseDeliveryAddressDelegate();
        #endregion
    }
}

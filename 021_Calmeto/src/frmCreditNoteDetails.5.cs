using AlgoLib;
using System.Data.Common;
using System.Windows.Forms;
using VERLOG_LL;
using VERLOG_LL.Cache;
using VERLOG_LL.Constants;
using VERLOG_LL.CreditNote;
using VERLOG_LL.extension;
using VERLOG_LL.ListLabel;
using VERLOG_LL.Settings;
using VERLOG_LL.Shared;
using VERLOG_LL.SpecForm;
using VERLOG_LL.UserControls;
using VERLOG_LL.View;
using Verlog_MainDll.CashDesk;
using Verlog_MainDll.Customer;
using Verlog_MainDll.DayReceiptForm;
using Verlog_MainDll.Document;

namespace Calmeto
{
    public partial class frmCreditNoteDetails : AlgoForm
    {
        /// <summary>
        /// Parameterless void delegates let the fill methods be handed to Invoke, so selection
        /// lists and field texts get set on the UI thread even when background work triggers them.
        /// </summary>
        private delegate void LoadContensOfComboBoxesDelegate();
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        private delegate void SetTextsDelegate();
    }
}

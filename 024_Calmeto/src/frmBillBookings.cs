/*
 * Shows the bookings (payments) of one invoice and prepares the fields for entering a new booking
 * against it. The constructor subscribes to the ShowOpenedBill event of an open
 * frmShowAllOpenBills form. When that event delivers a bill in the ShowForUpdate state, the bill
 * is kept in currentBill and ShowBillBookingDetails fills the header labels, pre-fills the entry
 * fields from its open and skonto amounts, and lists its existing bookings. The Load handler
 * starts two worker threads that marshal back to the UI thread to set the masked-box messages and
 * the language texts. IsSkontoUsageAllowed reads currentBill to decide whether a checked skonto
 * may be applied, and BillBookingChanged lets other forms react to booking changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace Calmeto
{
    /// <summary>
    /// The form configures the bill bookings.
    /// </summary>
    public partial class frmBillBookings : AlgoForm
    {
        /// <summary>
        /// The invoice currently shown. It is assigned only in OnShowOpenedBill, and
        /// ShowBillBookingDetails and IsSkontoUsageAllowed read it.
        /// </summary>
        private DocumentBill currentBill;

        /// <summary>
        /// Designer controls created by InitializeComponent; the layout panels arrange the header,
        /// body and button area.
        /// </summary>
        private System.Windows.Forms.Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Label lblOpenAmountValue;
        private System.Windows.Forms.Label lblOpenAmount;
        private System.Windows.Forms.Label lblBillNr;
        private System.Windows.Forms.Label lblCustomerNameValue;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblCustomerName;
        private System.Windows.Forms.Label lblBillNrValue;
        private BrightIdeasSoftware.FastObjectListView lvAllBookings;
        private BrightIdeasSoftware.OLVColumn colBookingNr;
        private BrightIdeasSoftware.OLVColumn colBillDate;
        private BrightIdeasSoftware.OLVColumn colPaymentType;
        private BrightIdeasSoftware.OLVColumn colBookingAmount;
        private System.Windows.Forms.DateTimePicker txtBookingDate;
        private System.Windows.Forms.Label lblBookingAmount;
        private AlgoMaskedTextBox txtBookingAmount;
        private System.Windows.Forms.Label lblPaymentType;
        private System.Windows.Forms.ComboBox cmbPaymentType;
        private System.Windows.Forms.Button cmdPaymentType;
        private AlgoMaskedTextBox txtSkontoPercentValue;
        private System.Windows.Forms.Label lblSkontoUsed;
        private System.Windows.Forms.Label lblSkontoPercentValue;
        private System.Windows.Forms.CheckBox chkSkontoUsed;
        private System.Windows.Forms.Label lblSkontoAmount;
        private AlgoMaskedTextBox txtSkontoAmount;
        private AlgoMaskedTextBox txtBookingNr;
        private AlgoMaskedTextBox txtAutoBillNr;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Label lblNoAutomaticSkontoCalculation;
        private System.Windows.Forms.CheckBox chkNoAutomaticSkontoCalculation;
        private System.Windows.Forms.Label lblCreatedImTrainingMode;
        private System.Windows.Forms.Button cmdSaveTestBooking;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Label lblNotice;
        private AlgoMaskedTextBox txtNotice;
        private BrightIdeasSoftware.OLVColumn colNotice;
        private System.Windows.Forms.Button cmdPrintBill;
        private System.Windows.Forms.Button cmdPaymentTypeErlagschein;
        private System.Windows.Forms.Button cmdPaymentTypeBankomat;
        private System.Windows.Forms.Button cmdPaymentTypeBar;
        private System.Windows.Forms.Button cmdPaymentTypeCreditCard;
        private BrightIdeasSoftware.OLVColumn colRksvReceiptNr;
        private System.Windows.Forms.Button cmdPreviewBill;
        private combit.ListLabel23.ListLabel LL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;

        /// <summary>
        /// Raised through FireBillBookingChangedEvent with a ClsObjectEventArgs that carries the
        /// changed object.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> BillBookingChanged;

        private bool _formLoaded = false;       // to allow the load of foteign keys combos over the constructor
        /// <summary>
        /// Set to true by ShowBillBookingDetails once the booking amount has been pre-filled from
        /// the bill's open amount.
        /// </summary>
        private bool newBookingAmount = false;
        /// <summary>
        /// Raised to true around the code's own writes to the amount, skonto and notice fields, and
        /// lowered again right after.
        /// </summary>
        private bool locked = false;
        private bool usePosTemplate = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public frmBillBookings()
        {
            InitConstructor();
        }

        private void InitConstructor()  // initial the instatance of class
        {
            try
            {
                // Layout is suspended until all controls and initial values are in place, so the
                // form is laid out once at ResumeLayout instead of after every change.
                SuspendLayout();

                //set style for double buffered repainting
                SetStyle(ControlStyles.DoubleBuffer, true);
                // OptimizedDoubleBuffer only takes effect in WinForms together with
                // AllPaintingInWmPaint and UserPaint, which is why all three are set. Together
                // they reduce flicker when the list and fields repaint.
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);


                // Creates the designer controls; every access to a control below depends on this
                // call having run first.
                InitializeComponent();
                ClsUtil cUtil = new ClsUtil();           // initial utility
                // Applies the shared list-view formatting to the bookings list before any rows are
                // added.
                cUtil.ObjectListViewFormatter(lvAllBookings);

                if (ClsGlobal.cConfig.FullScreenMode) WindowState = FormWindowState.Maximized;

                // The initial zero and empty values are written with locked raised, the same
                // pattern ShowBillBookingDetails uses.
                locked = true;
                txtBookingAmount.Text = "0";
                txtSkontoAmount.Text = "0";
                txtSkontoPercentValue.Text = "0";
                txtNotice.Text = "";
                locked = false;

                // This is only the initial state; ShowBillBookingDetails sets the skonto checkbox
                // again from the same setting each time a bill is shown.
                if (ClsGlobal.cConfig.IsSkontoActivated) chkSkontoUsed.Enabled = true;
                else chkSkontoUsed.Enabled = false;

                frmShowAllOpenBills frmBills = null;
                // Searches the open forms for the bill overview. If more than one instance is
                // open, the last one found in Application.OpenForms is used.
                foreach (Form activeForm in Application.OpenForms)
                {
                    if (activeForm is frmShowAllOpenBills)
                    {
                        frmBills = (frmShowAllOpenBills)activeForm;
                    }
                }
                // Without an open overview form nothing is subscribed, and this form then receives
                // no bill through OnShowOpenedBill.
                if (frmBills != null)
                {
                    frmBills.ShowOpenedBill += OnShowOpenedBill;
                }

                ResumeLayout();

                // Left false so that the first bill that arrives through OnShowOpenedBill loads
                // the payment-type combo before the bill is shown.
                _formLoaded = false;
            }
            catch (Exception excep)
            {
                ClsLog.Instance.LOG_ERR("frmBillBookings::InitConstructor():\n" +
                    ClsGlobal.ExpToString(excep), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Load-event of a form.
        /// </summary>
        private void frmBillBookings_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // With the cash register module active, the delete button is hidden and disabled,
                // and the close button is moved up into its place. The test-booking button is
                // hidden in both branches.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                {
                    cmdSaveTestBooking.Visible = false;
                    cmdDelete.Visible = false;
                    cmdClose.Top = cmdDelete.Top;
                    cmdDelete.Enabled = false;
                }
                else
                {
                    cmdSaveTestBooking.Visible = false;
                }

                // Both text setups run on separate threads at the priority from
                // ClsGlobal.GetThreadPriority. Each one calls Invoke, so the work itself runs on
                // the UI thread while the worker thread waits.
                Thread thSetTextsAlgoMaskedBox = new Thread(SetTextsAlgoMaskedBox);
                thSetTextsAlgoMaskedBox.Priority = ClsGlobal.GetThreadPriority();
                thSetTextsAlgoMaskedBox.Start();

                Thread thSetTexts = new Thread(SetTexts);
                thSetTexts.Priority = ClsGlobal.GetThreadPriority();
                thSetTexts.Start();

                // The threads are not joined, so the cursor is reset as soon as they have started,
                // possibly before their texts are set.
                Cursor = Cursors.Default;
            }
            catch (Exception excep)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmBillBookings::frmBillBookings_Load()::Error is occured!" +
                "\nSee verlog.log for more details.\n" + excep.Message,
                "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::frmBillBookings_Load():\n" +
                    ClsGlobal.ExpToString(excep), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        private void OnShowOpenedBill(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // A null object is only logged, without a message box; the form keeps showing
                // whatever it showed before.
                if (e.Object != null)
                {
                    // Refills the payment types on every shown bill as long as _formLoaded stays
                    // false.
                    if (!_formLoaded) LoadContensOfComboBoxes();

                    // Only the ShowForUpdate state loads an invoice; any other state with a non-null
                    // object is ignored silently, leaving the previously shown invoice in place.
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        // currentBill must be assigned before ShowBillBookingDetails runs, because
                        // that method reads the training flag from currentBill rather than from
                        // its argument.
                        currentBill = (DocumentBill)e.Object;
                        ShowBillBookingDetails(currentBill);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmBillBookings::OnShowOpenedBill()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_OPEN_BILLS);
                }
            }
            catch (Exception excep)
            {
                MessageBox.Show("frmBillBookings::OnShowOpenedBill()::Error::Error is occured!\nSee verlog.log for more details.\n" +
                    excep.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::OnShowOpenedBill():\n" +
                    ClsGlobal.ExpToString(excep), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        protected void FireBillBookingChangedEvent(ClsObjectEventArgs handledObjectArgs)
        {
            // The null check lets the event be fired when nobody has subscribed; with no handler
            // the call simply does nothing.
            if (BillBookingChanged != null)
            {
                this.BillBookingChanged(this, handledObjectArgs);
            }
        }

        delegate void SetTextsAlgoMaskedBoxDelegate();
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                // Called from a worker thread started in the Load handler, so InvokeRequired is
                // true there. Invoke re-enters this method synchronously on the UI thread, where
                // the else branch runs.
                if (InvokeRequired)
                {
                    Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    Cursor = Cursors.WaitCursor;

                    ClsGlobal.SetAlgoMaskedBoxMessages(this);

                    Cursor = Cursors.Default;
                }
            }
            catch (Exception excep)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmBillBookings::SetTextsAlgoMaskedBox()::Error: " +
                    excep.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::SetTextsAlgoMaskedBox():\n" +
                    ClsGlobal.ExpToString(excep), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Set all language labels on the form.
        /// </summary>
        #region "SetTextsDelegate"
        public override void SetTexts()
        {
            try
            {
                // Same marshalling pattern as SetTextsAlgoMaskedBox: the worker thread from the
                // Load handler hands the call to the UI thread and waits for it.
                if (InvokeRequired)
                {
                    Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    // Passes the whole form together with the "frmBillBookings_" key prefix for
                    // the language texts.
                    ClsGlobal.SetTextsRecursively(this, "frmBillBookings_");
                    ResetTextsInListView();

                    //Set tooltipp texts

                    lblCreatedImTrainingMode.Text = ClsGlobal.cLanguage.Read("generally_msgCreatedImTrainingsmode");

                    // A new ToolTip is created on each call to SetTexts, and all the tooltips
                    // below are registered on it.
                    ToolTip toolTipp = new ToolTip();
                    // configure the toolTipp behavior
                    toolTipp.IsBalloon = true;
                    // The balloon appears after 1000 ms, that is one second of hovering, and only
                    // while the form is active because ShowAlways is false.
                    toolTipp.InitialDelay = 1000;
                    toolTipp.ShowAlways = false;
                    toolTipp.UseFading = true;
                    toolTipp.ToolTipIcon = ToolTipIcon.Info;
                    // configure the actual task bars tooltip

                    toolTipp.SetToolTip(cmdSave, ClsGlobal.cLanguage.Read("frmBillBookings_toolTippBtnSave"));
                    toolTipp.SetToolTip(cmdPaymentType, ClsGlobal.cLanguage.Read("frmBillBookings_toolTippBtnPaymentType"));
                    toolTipp.SetToolTip(cmdDelete, ClsGlobal.cLanguage.Read("frmBillBookings_toolTippBtnDelete"));
                    toolTipp.SetToolTip(cmbPaymentType, ClsGlobal.cLanguage.Read("frmBillBookings_toolTippComboPaymentType"));

                    toolTipp.SetToolTip(chkSkontoUsed, ClsGlobal.cLanguage.Read("frmBillBookings_toolTippChkSkontoUsed"));
                    toolTipp.SetToolTip(cmdSaveTestBooking, ClsGlobal.cLanguage.Read("frmBillBookings_toolTipSaveTestBill"));

                    toolTipp.SetToolTip(cmdPreview, ClsGlobal.cLanguage.Read("frmBillBookings_toolTipPreview"));
                    toolTipp.SetToolTip(cmdPrint, ClsGlobal.cLanguage.Read("frmBillBookings_toolPrintPrint"));

                    toolTipp.SetToolTip(cmdPrintBill, ClsGlobal.cLanguage.Read("frmBillBookings_toolTipPrintBill"));
                    toolTipp.SetToolTip(cmdPreviewBill, ClsGlobal.cLanguage.Read("frmBillBookings_toolTipPreviewBill"));

                    // The four payment shortcut buttons use keys with the frmBillDetails_ prefix
                    // instead of this form's own prefix.
                    toolTipp.SetToolTip(cmdPaymentTypeBar, ClsGlobal.cLanguage.Read("frmBillDetails_toolTipPaymentTypeCash"));
                    toolTipp.SetToolTip(cmdPaymentTypeCreditCard, ClsGlobal.cLanguage.Read("frmBillDetails_toolTipPaymentTypeCreditCard"));
                    toolTipp.SetToolTip(cmdPaymentTypeBankomat, ClsGlobal.cLanguage.Read("frmBillDetails_toolTipPaymentTypeBankomat"));
                    // This tooltip is a fixed literal instead of a language key, so it does not
                    // change with the selected language.
                    toolTipp.SetToolTip(cmdPaymentTypeErlagschein, "Überweisung");
                }
            }
            catch (Exception excep)
            {
                MessageBox.Show("frmBillBookings::SetTexts()::Error: The Load of language strings failed!" +
                    "\nSee verlog.log for more details.\n" + excep.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::SetTexts():\n" +
                    ClsGlobal.ExpToString(excep), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }
        #endregion

        /// <summary>
        /// The bookings list's empty-list message; its column headers are set by SetTextsRecursively.
        /// </summary>
        private void ResetTextsInListView()
        {
            lvAllBookings.EmptyListMsg = ClsGlobal.cLanguage.Read("frmBillBookings_msgNoEntriesAvailable");
        }

        #region "LoadContensOfComboBoxesDelegate"
        private delegate void LoadContensOfComboBoxesDelegate();
        private void LoadContensOfComboBoxes()
        {
            try
            {
                // The call comes from OnShowOpenedBill, which may be raised from another form's
                // code; Invoke makes sure the combo is filled on the UI thread.
                if (InvokeRequired)
                {
                    Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes));
                }
                else
                {
                    LoadPaymentTypesToComboBox();
                }
            }
            catch (Exception excep)
            {
                MessageBox.Show("frmBillBookings::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!" +
                "\nSee verlog.log for more details.\n" + excep.Message,
                "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::LoadContensOfComboBoxes():\n" +
                            ClsGlobal.ExpToString(excep), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }
        #endregion

        private void LoadPaymentTypesToComboBox()
        {
            try
            {
                // Clearing first keeps repeated calls from adding the payment types twice.
                cmbPaymentType.Items.Clear();
                // Index 0 is a blank entry with an empty text and a new ClsPaymentMethods, which
                // stands for no selection.
                cmbPaymentType.Items.Add(new ClsComboBoxItem("", new ClsPaymentMethods()));

                List<ClsPaymentMethods> lstPaymentMethods = new List<ClsPaymentMethods>();
                ClsPaymentMethods cPaymentMethod = new ClsPaymentMethods();
                // All payment methods are read from the database through the configured connection
                // string.
                lstPaymentMethods = cPaymentMethod.GetAllPaymentMethods(ClsGlobal.cConfig.ConnectionString);

                // With no payment methods in the database, the combo holds only the blank entry
                // from above.
                if (lstPaymentMethods.Count < 1)
                {
                }
                else
                {
                    foreach (ClsPaymentMethods clsPM in lstPaymentMethods)
                    {
                        // Each entry shows the method's ToString text and keeps the
                        // ClsPaymentMethods object itself as the item's value.
                        cmbPaymentType.Items.Add(new ClsComboBoxItem(clsPM.ToString(), clsPM));
                    }
                }
            }
            catch (Exception excep)
            {
                MessageBox.Show("frmBillBookings::LoadPaymentTypesToComboBox()::Error: Load of payment types to the ComboBox failed!" +
                "\nSee verlog.log for more details.\n" + excep.Message,
                "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::LoadPaymentTypesToComboBox():\n" +
                            ClsGlobal.ExpToString(excep), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        private void ShowBillBookingDetails(DocumentBill docBill)
        {
            try
            {
                // The label shows NumberCycle, while UniqueNr is written to txtAutoBillNr and used
                // as the key for loading the bookings.
                lblBillNrValue.Text = docBill.NumberCycle.ToString();
                // Throws InvalidCastException if Receiver is not a ClsCustomer. The catch block
                // below then shows the error and the rest of the form stays unchanged.
                lblCustomerNameValue.Text = ((ClsCustomer)docBill.Receiver).CustomerName;
                // "{0:N2}" gives two decimal places with the current culture's group separator,
                // e.g. 1234.5 shows as "1,234.50" in an English culture.
                lblOpenAmountValue.Text = string.Format("{0:N2}", docBill.TotalOpenedAmount);
                if (currentBill.IsTraining) lblCreatedImTrainingMode.Visible = true;
                else lblCreatedImTrainingMode.Visible = false;

                txtAutoBillNr.Text = docBill.UniqueNr.ToString();
                // The booking number is cleared so that a new booking starts with an empty number.
                txtBookingNr.Text = "";

                locked = true;

                // The new booking is pre-filled with the full open amount, so saving it unchanged
                // would settle the rest of the bill.
                txtBookingAmount.Text = string.Format("{0:N2}", docBill.TotalOpenedAmount);

                if (ClsGlobal.cConfig.IsSkontoActivated)
                {
                    txtSkontoPercentValue.Text = docBill.SkontoPercent.ToString();
                    txtSkontoAmount.Text = string.Format("{0:N2}", docBill.TotalSkontoAmount);
                    // Skonto starts unchecked for every bill shown, even when the feature is
                    // active. The user must opt in, which IsSkontoUsageAllowed then checks.
                    chkSkontoUsed.Checked = false;

                    chkSkontoUsed.Enabled = true;
                }
                else
                {
                    txtSkontoPercentValue.Text = "0";
                    // Formats zero as "0.00" in the same style as the active branch.
                    txtSkontoAmount.Text = string.Format("{0:N2}", 0);
                    chkSkontoUsed.Checked = false;
                    chkSkontoUsed.Enabled = false;
                }

                newBookingAmount = true;

                locked = false;

                // Runs after locked is lowered again, and loads the list by the bill's UniqueNr.
                SetBillBookingsToListView(docBill.UniqueNr);       // fill-up he list
            }
            catch (Exception excep)
            {
                MessageBox.Show("frmBillBookings::ShowBillBookingDetails()::Error: Load of bill' details failed!" +
                    "\nSee verlog.log for more details.\n" + excep.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::ShowBillBookingDetails():\n" +
                            ClsGlobal.ExpToString(excep), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        private bool IsSkontoUsageAllowed()
        {
            // Starts false so that an exception thrown before a decision, for example a null
            // currentBill with the box checked, leads to false being returned.
            bool isOk = false;

            try
            {
                if (chkSkontoUsed.Checked)
                {
                    decimal amount;

                    amount = 0;
                    // Picks the bill total that skonto is meant for. With the Low19 flag set, or
                    // with tax calculation off, this is the net total; otherwise it is the gross
                    // total.
                    if (currentBill.IsLow19Activated)
                    {
                        amount = currentBill.TotalNettoAmount;
                    }
                    else
                    {
                        if (currentBill.CalculateTaxActiv)
                        {
                            amount = currentBill.TotalBruttoAmount;
                        }
                        else
                        {
                            amount = currentBill.TotalNettoAmount;
                        }
                    }

                    // Example: gross total 120.00 with tax calculation on, and 50.00 still open.
                    // The amounts differ, so the user is asked, and only Yes returns true. With
                    // 120.00 open, true is returned without asking.
                    if (currentBill.TotalOpenedAmount != amount)
                    {
                        string strMsg = ClsGlobal.cLanguage.Read("frmBillBookings_msgSkontoInUseWithPartOfBillsAmount");

                        DialogResult retVal = MessageBox.Show(strMsg, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (retVal == DialogResult.Yes) isOk = true;
                        else isOk = false;
                    }
                    else
                    {
                        isOk = true;
                    }
                }
                else
                {
                    // With skonto unchecked nothing needs to be confirmed, so the booking may go
                    // ahead.
                    isOk = true;
                }
            }
            catch (Exception)
            {
            }

            return isOk;
        }
    }
}

/*
 * Shows one payment reminder for a bill and turns it into a printout, preview, PDF file or e-mail.
 * The reminder is either new, built from a bill, or existing, loaded from storage. The constructor
 * subscribes to the two show events of an open frmShowAllReminders form, and the first of these
 * events that is handled fills currentReminderObject and loads the reminder-step combo box. After
 * that, the change handlers of the controls write every edit straight into currentReminderObject.
 * Save validates the input with CheckData, writes the reminder and then the bill's reminder
 * details, and raises ReminderChanged only when both writes succeed. Each report action copies the
 * form and object data into a HandleStandardReminderReport through SetReportData before the
 * ListLabel component renders it.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace Calmeto
{
    /// <summary>
    /// Detail form derived from AlgoForm that overrides its SetTexts. It only does useful work
    /// after one of the show events from frmShowAllReminders has supplied a reminder or a bill.
    /// </summary>
    public class frmReminderDetails : AlgoForm
    {
        /// <summary>
        /// Set to false in PreInitActions and nowhere set to true in this class, so both show
        /// handlers pass their check and call LoadContensOfComboBoxes.
        /// </summary>
        private bool _formLoaded = false;
        /// <summary>
        /// Latch for the show events: the first handled event sets it, and every later ShowExisting
        /// or ShowNew event on this instance is ignored. One form instance therefore shows exactly
        /// one reminder.
        /// </summary>
        private bool openingIsProcessed = false;
        /// <summary>
        /// The reminder being edited. Every control change handler writes into it, and Save,
        /// CheckData and the report methods read from it. It stays null until a show event has been
        /// handled.
        /// </summary>
        private DocumentReminder currentReminderObject;
        /// <summary>
        /// The bill a new reminder is built from, used for its footer text and for the bill update
        /// in Save. For an existing reminder it is null until Save replaces it with a fresh
        /// DocumentBill.
        /// </summary>
        private DocumentBill currentBillObject;
        private AlgoMaskedTextBox txtCustomer;
        private AlgoMaskedTextBox txtReminderNr;
        private System.Windows.Forms.Label lblReminderNr;
        private System.Windows.Forms.Label lblBillNr;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker txtReminderDate;
        private System.Windows.Forms.Label lblReminderStep;
        private System.Windows.Forms.ComboBox cmbReminderStep;
        private System.Windows.Forms.Label lblCustomer;
        private AlgoMaskedTextBox txtFooterText;
        private AlgoMaskedTextBox txtPaymentTerms;
        private System.Windows.Forms.Label lblReportFooterText;
        private System.Windows.Forms.Label lblReportPaymentTerms;
        private System.Windows.Forms.Label lblScreenDescription;
        /// <summary>
        /// Report engine created in InitializeComponent and owned by the components container.
        /// Every HandleStandardReminderReport built in CreateReport and CreatePdfReport receives
        /// this same instance.
        /// </summary>
        private ListLabel LL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Button cmdSendMail;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdCreatePdf;
        private System.Windows.Forms.Button cmdSave;
        /// <summary>
        /// Container that owns LL. Dispose releases it together with its components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
        private AlgoMaskedTextBox txtReminderExpences;
        private System.Windows.Forms.Label lblReminderExpences;
        private AlgoMaskedTextBox txtSubjectText;
        private System.Windows.Forms.Label lblReportSubjectText;
        private AlgoMaskedTextBox txtBillNr;
        private AlgoMaskedTextBox txtCurrentReminderGrade;
        private System.Windows.Forms.Label lblCurrentReminderGrade;
        /// <summary>
        /// Hidden field (Visible is false in InitializeComponent) that only ShowExistingReminder
        /// and ShowNewReminder write to.
        /// </summary>
        private AlgoMaskedTextBox txtUniqueReminderNr;
        private System.Windows.Forms.DateTimePicker txtNextReminderDate;
        private System.Windows.Forms.Label lblNextReminderDate;
        private AlgoMaskedTextBox txtBillPaymentTime;
        private System.Windows.Forms.Label lblBillPaymentTime;
        /// <summary>
        /// Raised with Added for a new reminder or Updated for an edited one, each time with the
        /// reminder object as payload.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> ReminderChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public frmReminderDetails()
        {
            // Layout stays suspended until the designer controls exist and the show events are
            // wired, so the form lays itself out only once.
            this.SuspendLayout();
                openingIsProcessed = false;
                // Must run before InitializeComponent so that the paint styles and the maximized
                // window state are in place before the controls are created.
                PreInitActions();
                InitializeComponent();
                // The PrintJobInfo handler is empty, so report job notifications from LL are
                // received and dropped.
                LL.PrintJobInfo += new PrintJobInfoHandler(LL_PrintJobInfo);
            frmShowAllReminders showAllReminders = null;
            // Scans every open form. If more than one frmShowAllReminders is open, the last one in
            // Application.OpenForms is the one subscribed to.
            foreach (Form fm in Application.OpenForms)
            {
                if (fm is frmShowAllReminders)
                    showAllReminders = (frmShowAllReminders)fm;
            }
            // When no list form is open, nothing can deliver a reminder. In that case
            // currentReminderObject stays null and the handlers that dereference it throw.
            if (showAllReminders != null)
            {
                // Both show events are subscribed, but the openingIsProcessed latch in each
                // handler lets only the first delivered event take effect.
                showAllReminders.ShowExistingReminderDetails += OnShowExistingReminderDetails;
                showAllReminders.ShowNewBillReminderDetails += OnShowNewBillReminderDetails;
            }

            this.ResumeLayout();
        }




        /// <summary>
        /// Load of form and set texts to components.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmReminderDetails_Load(object sender, System.EventArgs e)
        {
            // Both worker threads immediately marshal back to the UI thread through Invoke.
            // Because Load itself occupies the UI thread, the label and tool tip texts are
            // actually applied only after this handler returns.
            try
            {
                // The wait cursor shown here is reset at the end of this method right after the
                // threads start, not when their work finishes. The marshalled methods set and
                // reset their own cursor.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Thread thin = new Thread(new ThreadStart(SetTextsAlgoMaskedBox));
                thin.Priority = ThreadPriority.Normal;
                thin.Start();

                Thread thout = new Thread(new ThreadStart(SetTexts));
                thout.Priority = ThreadPriority.Normal;
                thout.Start();

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                // This catch covers only thread creation and start. Errors inside
                // SetTextsAlgoMaskedBox and SetTexts are caught and reported by those methods
                // themselves.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("frmReminderDetails::frmReminderDetails_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::frmReminderDetails_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Event from frmShowAllReminders that this form will shown for a new reminder to save.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">The event args for reminder</param>
        void OnShowNewBillReminderDetails(Object sender, ClsObjectEventArgs e)
        {
            // Handles the new-reminder request. The latch is set before the null check, so an
            // event with a null Object still consumes it and the form stays empty. A StateInfo
            // other than ShowForNew is ignored in the same way.
            try
            {
                if (!openingIsProcessed)
                {
                    openingIsProcessed = true;
                    if (e.Object != null)
                    {
                        // Fills the reminder-step combo box before any field is filled, so that
                        // later selection changes find their ClsReminder tags.
                        if (!_formLoaded)
                            LoadContensOfComboBoxes();

                        if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForNew)
                        {
                            // Builds a fresh reminder for the bill passed in. The number cycle
                            // subscription keeps txtReminderNr in step with the reminder's number.
                            // ExistingDocument false sends Save down the insert path and makes
                            // CreateReport set PreviewLimitation.
                            this.currentReminderObject = new DocumentReminder();
                            this.currentBillObject = (DocumentBill)e.Object;
                            this.currentReminderObject.DocumentNumberCycleChangedEvent += OnDocumentNumberCycleChanged;
                            this.currentReminderObject.ExistingDocument = false;
                            ShowNewReminder(this.currentReminderObject, this.currentBillObject);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmReminderDetails::OnShowNewBillReminderDetails()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_REMINDER);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReminderDetails::OnShowNewBillReminderDetails()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::OnShowNewBillReminderDetails():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Event from frmShowAllReminders that this form will shown for an existing reminder to update.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">The event args for reminder</param>
        void OnShowExistingReminderDetails(Object sender, ClsObjectEventArgs e)
        {
            // Mirrors OnShowNewBillReminderDetails for ShowForUpdate. The latch, the null handling
            // and the loading of the combo box behave the same way.
            try
            {
                if (!openingIsProcessed)
                {
                    openingIsProcessed = true;
                    if (e.Object != null)
                    {
                        if (!_formLoaded)
                            LoadContensOfComboBoxes();

                        if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                        {
                            // The reminder comes from the event as it is. currentBillObject is
                            // cleared because the existing path never reads a bill until Save
                            // creates one.
                            this.currentReminderObject = (DocumentReminder)e.Object;
                            this.currentBillObject = null;
                            this.currentReminderObject.DocumentNumberCycleChangedEvent += OnDocumentNumberCycleChanged;
                            // ExistingDocument true routes Save to DbUpdate, makes CheckData
                            // require that the reminder exists, and makes the combo handler take
                            // the footer from the reminder rather than from a bill.
                            this.currentReminderObject.ExistingDocument = true;
                            ShowExistingReminder(this.currentReminderObject);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmReminderDetails::OnShowExistingReminderDetails()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_REMINDER);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReminderDetails::OnShowExistingReminderDetails()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::OnShowExistingReminderDetails():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Raises the event handler for ReminderChanged
        /// </summary>
        /// <param name="handledObjectArgs">The event args for reminder</param>
        protected void FireReminderChanged(ClsObjectEventArgs handledObjectArgs)
        {
            // Copies nothing and raises nothing when no one has subscribed, which avoids invoking
            // a null delegate.
            if (ReminderChanged != null)
            {
                ReminderChanged(this, handledObjectArgs);
            }
        }

        /// <summary>
        /// Init. some properties before components will be initialized.
        /// </summary>
        private void PreInitActions()
        {
            try
            {
                // These styles give double-buffered, self-drawn painting with transparent back
                // colours.
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                this._formLoaded = false;
                // The form opens maximized, which takes precedence over the CenterScreen start
                // position set in InitializeComponent.
                this.WindowState = FormWindowState.Maximized;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmReminderDetails::PreInitActions():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Delegate type used only so that SetTextsAlgoMaskedBox can re-enter itself on the UI
        /// thread.
        /// </summary>
        delegate void SetTextsAlgoMaskedBoxDelegate();
        private void SetTextsAlgoMaskedBox()
        {

            try
            {
                // When called from the worker thread started in Load, InvokeRequired is true and
                // the method calls itself synchronously on the UI thread. That second call takes
                // the else branch and does the work.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // Passes the whole form so that ClsGlobal can set the messages of every
                    // AlgoMaskedTextBox on it.
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("frmReminderDetails::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        delegate void SetTextsDelegate();
        /// <summary>
        /// Set the texts for components.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(this.SetTexts));
                }
                else
                {
                    // Looks up the texts of all controls recursively, using keys that begin with
                    // the prefix frmReminderDetails_.
                    ClsGlobal.SetTextsRecursively(this, "frmReminderDetails_");

                    //Set the tool tipp texts
                    ToolTip ToolTipp = new ToolTip();
                    // A new ToolTip is created on each call and shows balloons only on hover,
                    // after a one-second delay.
                    ToolTipp.IsBalloon = true;              //use always a baloon environment
                    ToolTipp.InitialDelay = 1000;           //time after which the tool tipp window appears
                    ToolTipp.ShowAlways = false;            //only by hoover
                    ToolTipp.UseFading = true;              //sliding with effects
                    ToolTipp.ToolTipIcon = ToolTipIcon.Info;

                    // Five of the buttons get tool tips from the language file. cmdClose gets
                    // none.
                    ToolTipp.SetToolTip(cmdSave, ClsGlobal.cLanguage.Read("frmReminderDetails_toolTippSaveDocument"));
                    ToolTipp.SetToolTip(cmdCreatePdf, ClsGlobal.cLanguage.Read("frmReminderDetails_toolTippCreatePdfDocument"));
                    ToolTipp.SetToolTip(cmdSendMail, ClsGlobal.cLanguage.Read("frmReminderDetails_toolTippSendMailDocument"));
                    ToolTipp.SetToolTip(cmdPreview, ClsGlobal.cLanguage.Read("frmReminderDetails_toolTippPreviewDocument"));
                    ToolTipp.SetToolTip(cmdPrint, ClsGlobal.cLanguage.Read("frmReminderDetails_toolTippPrintDocument"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReminderDetails::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        delegate void LoadContensOfComboBoxesDelegate();
        /// <summary>
        /// Load contens of combo boxes
        /// </summary>
        private void LoadContensOfComboBoxes()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes));
                }
                else
                {
                    LoadReminderGradesToComboBox();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReminderDetails::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Load reminder grades to combo box.
        /// </summary>
        private void LoadReminderGradesToComboBox()
        {
            try
            {
                // The list is cleared first, so calling this again rebuilds it instead of adding
                // duplicates.
                cmbReminderStep.Items.Clear();
                // Index 0 is always a blank entry holding a default ClsReminder. Because its text
                // is empty, the checks on cmbReminderStep.Text treat it as no step chosen.
                cmbReminderStep.Items.Add(new ClsComboBoxItem("", new ClsReminder()));

                List<ClsReminder> reminderGrades = new List<ClsReminder>();
                ClsReminder clsReminder = new ClsReminder();
                // If GetAllReminders returns null, the Count check below throws and the catch
                // reports the error. With an empty list, only the blank entry remains.
                reminderGrades = clsReminder.GetAllReminders(ClsGlobal.cConfig.ConnectionString);
                if (reminderGrades.Count >= 1)
                {
                    foreach (ClsReminder reminderGrade in reminderGrades)
                    {
                        // Each step is shown by its ToString and carries itself as the Tag.
                        // ShowExistingReminder later matches that display text with
                        // FindStringExact.
                        cmbReminderStep.Items.Add(new ClsComboBoxItem(reminderGrade.ToString(), reminderGrade));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReminderDetails::LoadReminderGradesToComboBox()::Error: Load of reminder grades to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::LoadReminderGradesToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Show the existing reminder.
        /// </summary>
        /// <param name="docReminder">A DocumentReminder object with all data from db</param>
        private void ShowExistingReminder(DocumentReminder docReminder)
        {
            try
            {
                // A unique number is shown only when it is positive. The field is hidden anyway.
                if (docReminder.UniqueNr > 0)
                    txtUniqueReminderNr.Text = docReminder.UniqueNr.ToString();

                // The reminder number and its NumberCycle Tag are set only for a positive StartNr.
                // Otherwise the box keeps whatever it showed before.
                if (docReminder.NumberCycle.StartNr > 0)
                {
                    txtReminderNr.Text = docReminder.NumberCycle.ToString();
                    txtReminderNr.Tag = docReminder.NumberCycle;
                }
                txtReminderDate.Value = docReminder.Date;

                // The bill number and due date come from the first position only. A reminder
                // without positions leaves both boxes unchanged.
                if (docReminder.DocumentPositions.Count > 0)
                {
                    txtBillNr.Text = docReminder.DocumentPositions[0].ReceiptNr;
                    txtBillPaymentTime.Text = docReminder.DocumentPositions[0].MaturityDate.ToShortDateString();
                }

                // Assumes the receiver is a ClsCustomer. Any other type raises an invalid cast
                // that the catch below reports.
                txtCustomer.Text = ((ClsCustomer)docReminder.Receiver).ToString();
                txtCurrentReminderGrade.Text = docReminder.ReminderTextBlock.Name;

                // Saves the stored subject, footer and payment terms before the combo box is set.
                // Setting SelectedIndex fires cmbReminderStep_SelectedIndexChanged, which fills
                // the text boxes from the step template and replaces ReminderTextBlock with that
                // template.
                ClsReminder bufferReminder = new ClsReminder();
                bufferReminder.Footer = docReminder.ReminderTextBlock.Footer;
                bufferReminder.Subject = docReminder.ReminderTextBlock.Subject;
                bufferReminder.PaymentTerms = docReminder.ReminderTextBlock.PaymentTerms;

                bool reminderGradeFound = false;
                // Stops at the first item whose ReminderStepNr matches the stored step. The index
                // actually selected comes from the display string of the stored text block, not
                // from i, and FindStringExact returns -1 when no item text matches.
                for (int i = 0; i < cmbReminderStep.Items.Count && !reminderGradeFound; i++)
                {
                    ClsReminder reminder = (ClsReminder)((ClsComboBoxItem)cmbReminderStep.Items[i]).Tag;
                    if (reminder.ReminderStepNr == docReminder.ReminderTextBlock.ReminderStepNr)
                    {
                        cmbReminderStep.SelectedIndex = cmbReminderStep.FindStringExact(docReminder.ReminderTextBlock.ToString());
                        reminderGradeFound = true;
                    }
                }
                // When no step number matches, the error is logged and the blank entry at index 0
                // is selected, which also runs the selection handler.
                if (!reminderGradeFound)
                {
                    ClsLog.Instance.LOG_ERR("frmReminderDetails::ShowExistingReminder()::Reminder step not found in ComboBox!", ClsGlobal.COMPONENT_REMINDER);
                    if (cmbReminderStep.Items.Count > 0)
                        cmbReminderStep.SelectedIndex = 0;
                }
                // Assigning the date fires txtNextReminderDate_ValueChanged, which writes the same
                // date back into the reminder.
                txtNextReminderDate.Value = docReminder.NextReminderDate;

                // The selection handler has just made ReminderTextBlock the combo item's
                // ClsReminder. These writes put the saved texts into that instance. Example:
                // stored subject A and template subject B leave the box showing B until the next
                // line group sets it back to A.
                docReminder.ReminderTextBlock.PaymentTerms = bufferReminder.PaymentTerms;
                docReminder.ReminderTextBlock.Footer = bufferReminder.Footer;
                docReminder.ReminderTextBlock.Subject = bufferReminder.Subject;

                //Set the texts on presentation layer
                txtReminderExpences.Text = string.Format("{0:N2}", docReminder.ReminderTextBlock.ReminderExpences);
                txtSubjectText.Text = docReminder.ReminderTextBlock.Subject;
                txtPaymentTerms.Text = docReminder.ReminderTextBlock.PaymentTerms;
                // The footer box is filled from TextBlock, not from ReminderTextBlock, matching
                // what SetReportData prints.
                txtFooterText.Text = docReminder.TextBlock.Footer;

            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReminderDetails::ShowExistingReminder()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::ShowExistingReminder():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Show the new reminder.
        /// </summary>
        /// <param name="docReminder">A DocumentReminder object with all data from db</param>
        /// <param name="docBill">A DocumentBill opject with data from db</param>
        private void ShowNewReminder(DocumentReminder docReminder, DocumentBill docBill)
        {
            try
            {
                // The reminder inherits the bill's receiver. CreateReport, CreatePdfReport and
                // SetReportData all cast it to ClsCustomer later.
                this.currentReminderObject.Receiver = docBill.Receiver;
                DocumentReminderTableRow newRowForTable = new DocumentReminderTableRow();
                newRowForTable.MaturityDate = docBill.BillPaymentTime;
                // The receipt amount is gross when tax is calculated and net otherwise, unless the
                // open amount differs. Example: gross 120 and open 120 give 120, while gross 120
                // and open 50 give 50. In both cases the stored value equals TotalOpenedAmount,
                // and the branch only picks which property supplies it.
                if(docBill.CalculateTaxActiv)
                {
                    if(docBill.TotalBruttoAmount == docBill.TotalOpenedAmount)
                        newRowForTable.ReceiptAmount = docBill.TotalBruttoAmount;
                    else
                        newRowForTable.ReceiptAmount = docBill.TotalOpenedAmount;
                }
                else
                {
                    if(docBill.TotalNettoAmount == docBill.TotalOpenedAmount)
                        newRowForTable.ReceiptAmount = docBill.TotalNettoAmount;
                    else
                        newRowForTable.ReceiptAmount = docBill.TotalOpenedAmount;
                }
                newRowForTable.ReceiptDate = docBill.Date;
                // The bill number text becomes the receipt number. ShowExistingReminder reads it
                // back from DocumentPositions[0] into txtBillNr.
                newRowForTable.ReceiptNr = docBill.NumberCycle.ToString();
                // The bill's reminder charges seed the expenses of this single row until
                // txtReminderExpences_TextChanged overwrites them.
                newRowForTable.ReminderExpences = docBill.ReminderCharges;
                // Exactly one position is added. CreateReport and ShowExistingReminder rely on
                // index 0.
                this.currentReminderObject.AddPosition(newRowForTable);

                if (!(docReminder.UniqueNr > 0))
                    txtUniqueReminderNr.Text = docReminder.UniqueNr.ToString();

                    // Links the reminder to the bill's unique number. Save passes AutoBillNr to
                    // UpdateReminderDetails to update that bill.
                    this.currentReminderObject.AutoBillNr = this.currentBillObject.UniqueNr;
                    if (docReminder.NumberCycle.StartNr > 0)
                    {
                        txtReminderNr.Text = docReminder.NumberCycle.ToString();
                        txtReminderNr.Tag = docReminder.NumberCycle;
                    }

                    // Setting today's date fires txtReminderDate_ValueChanged when the value
                    // changes. That handler copies the date into the reminder and may recompute
                    // the next reminder date from the selected step.
                    txtReminderDate.Value = DateTime.Today;
                    txtBillNr.Text = this.currentBillObject.NumberCycle.ToString();
                    txtCustomer.Text = ((ClsCustomer)this.currentBillObject.Receiver).ToString();
                    // Shows the step the bill is currently at, taken from the bill's ReminderName,
                    // while the combo box remains for choosing the next step.
                    txtCurrentReminderGrade.Text = this.currentBillObject.ReminderName;
                    txtBillPaymentTime.Text = this.currentBillObject.BillPaymentTime.ToShortDateString();
                    // The next reminder date starts at the bill's own value. CheckData later
                    // rejects it if it lies before today.
                    txtNextReminderDate.Value = this.currentBillObject.NextReminderDate;

                    //Set the texts on presentation layer
                    txtReminderExpences.Text = string.Format("{0:N2}", 0);
                    // Clearing the text boxes fires their TextChanged handlers, so the reminder's
                    // subject, payment terms and both footers are emptied too until a step is
                    // chosen.
                    txtSubjectText.Text = "";
                    txtPaymentTerms.Text = "";
                    txtFooterText.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReminderDetails::ShowNewReminder()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::ShowNewReminder():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Event from DocumentReminder object for number cycle changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDocumentNumberCycleChanged(object sender, DocumentNumberCycleChangedEventArgs e)
        {
            try
            {
                // Keeps the displayed number and its NumberCycle Tag equal to the number the
                // reminder reports. Both show handlers subscribe this to the reminder.
                txtReminderNr.Text = e.NumberCycle.ToString();
                txtReminderNr.Tag = e.NumberCycle;
                ClsLog.Instance.LOG_1("frmReminderDetails::OnDocumentNumberCycleChanged()::reminder number changed by user. Following reminder will be currently used: " + txtReminderNr.Text, ClsGlobal.COMPONENT_REMINDER);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReminderDetails::OnDocumentNumberCycleChanged()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::OnDocumentNumberCycleChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }


        /// <summary>
        /// Subscribed in the constructor. It receives the ListLabel job notifications and
        /// deliberately does nothing with them.
        /// </summary>
        private void LL_PrintJobInfo(object sender, PrintJobInfoEventArgs e) { }

        /// <summary>
        /// Event markets date timepicker for a changed value.
        /// Set the date for the reminder.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtReminderDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the picked date into the reminder. Save copies it again before writing.
                this.currentReminderObject.Date = txtReminderDate.Value;

                // The next reminder date is moved only when a step with a positive FromDays is
                // selected. Example: reminder date D with FromDays 14 gives D plus 14 days. Steps
                // with FromDays 0 or less keep the current next date.
                if (cmbReminderStep.SelectedIndex >= 0)
                {
                    ClsReminder reminder = (ClsReminder)((ClsComboBoxItem)cmbReminderStep.Items[cmbReminderStep.SelectedIndex]).Tag;
                    if (reminder != null)
                    {
                        if (reminder.FromDays > 0)
                            txtNextReminderDate.Value = txtReminderDate.Value.AddDays(reminder.FromDays);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReminderDetails::txtReminderDate_ValueChanged()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::txtReminderDate_ValueChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// selection at the combo box for reminder step values is changed.
        /// Show the right reminder to print, preview or send.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbReminderStep_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reads the Tag of the selected item. A SelectedIndex of -1 makes the indexer
                // throw, and the catch below reports it.
                ClsReminder reminder = (ClsReminder)((ClsComboBoxItem)cmbReminderStep.Items[cmbReminderStep.SelectedIndex]).Tag;
                if (reminder != null)
                {
                    // A step number above -1 fills the fields from the template. Otherwise the
                    // fields are cleared and the template is still assigned.
                    if (reminder.ReminderStepNr > -1)
                    {
                        // Here the next date counts from today, whereas
                        // txtReminderDate_ValueChanged counts from the reminder date.
                        if (reminder.FromDays > 0)
                            txtNextReminderDate.Value = DateTime.Today.AddDays(reminder.FromDays);

                        // The RichTextBox only converts footer RTF to plain text. Setting Rtf
                        // throws when the footer is not valid RTF, and the fallback then takes the
                        // raw string as plain text.
                        RichTextBox rich = new RichTextBox();
                        //Set the texts on presentation layer
                        txtReminderExpences.Text = string.Format("{0:N2}", reminder.ReminderExpences);
                        txtSubjectText.Text = reminder.Subject;
                        txtPaymentTerms.Text = reminder.PaymentTerms;

                        // An existing reminder keeps its own footer. A new one takes the footer of
                        // the bill it was created from.
                        if (currentReminderObject.ExistingDocument)
                        {
                            try
                            {
                                rich.Rtf = this.currentReminderObject.TextBlock.Footer;
                            }
                            catch(Exception)
                            {
                                rich.Text = this.currentReminderObject.TextBlock.Footer;
                            }
                        }
                        else
                        {
                            try
                            {
                                rich.Rtf = this.currentBillObject.TextBlock.Footer;
                            }
                            catch(Exception)
                            {
                                rich.Text = this.currentBillObject.TextBlock.Footer;
                            }
                        }
                        // Setting the footer box fires txtFooterText_TextChanged, which overwrites
                        // TextBlock.Footer with this plain text. SetReportData prints that value.
                        txtFooterText.Text = rich.Text;

                        // The text boxes are filled before this assignment, so their TextChanged
                        // handlers wrote into the previously held text block. The template
                        // assigned here already carries the same subject and payment terms.
                        this.currentReminderObject.ReminderTextBlock = reminder;
                    }
                    else
                    {
                        //Set the texts on presentation layer
                        txtReminderExpences.Text = string.Format("{0:N2}", 0);
                        txtSubjectText.Text = "";
                        txtPaymentTerms.Text = "";
                        txtFooterText.Text = "";

                        // The template is assigned even when its step number is -1 or below, after
                        // all text boxes have been cleared.
                        this.currentReminderObject.ReminderTextBlock = reminder;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReminderDetails::cmbReminderStep_SelectedIndexChanged()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::cmbReminderStep_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }



        /// <summary>
        /// Close command is pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Only closes the form. Unsaved edits in currentReminderObject are not written
            // anywhere.
            this.Close();
        }

        /// <summary>
        /// Save command is pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // The button is disabled while Save runs to stop repeated clicks. Save catches its own
            // exceptions, so the re-enable line is always reached.
            cmdSave.Enabled = false;
            Save();
            cmdSave.Enabled = true;
        }

        /// <summary>
        /// Create PDF file command is pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdCreatePdf_Click(object sender, EventArgs e)
        {
            try
            {
                cmdCreatePdf.Enabled = false;
                // A step must be selected; the blank entry at index 0 has empty text and fails
                // this check.
                if (cmbReminderStep.Text.Trim().Length > 0)
                {
                    // A PDF is only made for a reminder already stored under its UniqueNr, so a
                    // new reminder must be saved first.
                    if (currentReminderObject.DbExist(currentReminderObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                    {
                        bool sendMail = false;
                        // With sendMail false, CreatePdfReport only writes the file and then
                        // offers to open its folder.
                        CreatePdfReport(sendMail);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgCreatePdfFileNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgReminderStepNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                cmdCreatePdf.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdCreatePdf.Enabled = true;
                MessageBox.Show("frmreminderDetails::cmdCreatePdf_Click()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmreminderDetails::cmdCreatePdf_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// send mail command is pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSendMail_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSendMail.Enabled = false;
                // Uses the same step and storage checks as cmdCreatePdf_Click, because mailing
                // goes through the same PDF creation.
                if (cmbReminderStep.Text.Trim().Length > 0)
                {
                    if (currentReminderObject.DbExist(currentReminderObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                    {
                        bool sendMail = true;
                        // With sendMail true, CreatePdfReport attaches the file to a mail to the
                        // customer's MailAddress and shows no folder prompt.
                        CreatePdfReport(sendMail);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgCreatePdfFileNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgReminderStepNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                cmdSendMail.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdSendMail.Enabled = true;
                MessageBox.Show("frmreminderDetails::cmdSendMail_Click()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmreminderDetails::cmdSendMail_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Preview command is pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            cmdPreview.Enabled = false;
            // Unlike printing, preview needs no stored reminder. CreateReport only sets
            // PreviewLimitation when the reminder is unsaved.
            if (cmbReminderStep.Text.Trim().Length > 0)
            {
                bool preview = true;
                // No try block here: CreateReport catches its own exceptions, so the button is
                // re-enabled in every case.
                CreateReport(preview);
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgReminderStepNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            cmdPreview.Enabled = true;
        }

        /// <summary>
        /// Print command is pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            cmdPrint.Enabled = false;
            if (cmbReminderStep.Text.Trim().Length > 0)
            {
                // PrintReminder adds the printer and storage checks before rendering.
                PrintReminder();
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgReminderStepNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            cmdPrint.Enabled = true;
        }

        /// <summary>
        /// Print the current reminder.
        /// </summary>
        private void PrintReminder()
        {
            try
            {
                // Printer availability is checked before storage. Save also calls this method
                // after inserting a new reminder, so both checks run again there.
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    if (currentReminderObject.DbExist(currentReminderObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                    {
                        bool preview = false;
                        // preview false sends the report to the printer and switches the heading
                        // flag in CreateReport to the print variant.
                        CreateReport(preview);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgPrintReportNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msg_printer_not_available"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReminderDetails::PrintReminder()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::PrintReminder():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Check the needed data before the reminder could be saved
        /// </summary>
        /// <returns>true if all data are okay, else false</returns>
        private bool CheckData()
        {
            // Checks run in a fixed order: next date not before today, a positive reminder number,
            // a chosen step, numeric expenses, and for existing reminders their presence in
            // storage. The first failure shows a warning, is logged and returns false.
            bool retVal = false;

            try
            {
                ClsUtil cUtil = new ClsUtil();
                // DateTime.Today is midnight, so any time on today's date passes, and only earlier
                // days fail.
                if (txtNextReminderDate.Value >= DateTime.Today)
                {
                    // The number is read from the reminder's NumberCycle, not from the text box.
                    if (currentReminderObject.NumberCycle.StartNr > 0)
                    {
                        if (cmbReminderStep.Text.Trim().Length > 0)
                        {
                            // Non-numeric expenses are silently reset to zero, not rejected. The
                            // replaced text fires txtReminderExpences_TextChanged, which copies
                            // the value into the reminder when IsNumeric accepts it.
                            if (!cUtil.IsNumeric(txtReminderExpences.Text))
                                txtReminderExpences.Text = string.Format("{0:N2}", 0);

                            if (currentReminderObject.ExistingDocument)
                            {
                                if (currentReminderObject.DbExist(currentReminderObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                                {
                                    retVal = true;
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgReminderNotExistUpdateNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ClsLog.Instance.LOG_ERR("frmReminderDetails::CheckData()::Reminder don't exist in the database. Update can not be processed.", ClsGlobal.COMPONENT_REMINDER);
                                }
                            }
                            else
                            {
                                // New reminders pass without a storage check here, because Save
                                // runs its own duplicate-number check after this method.
                                retVal = true;
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgReminderStepNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmReminderDetails::CheckData()::reminder step not choosed.", ClsGlobal.COMPONENT_REMINDER);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgReminderNrNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmReminderDetails::CheckData()::Reminder-Nr is not valid. Reminder-Nr: " + currentReminderObject.NumberCycle.StartNr.ToString(), ClsGlobal.COMPONENT_REMINDER);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgNextReminderDateIsInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ClsLog.Instance.LOG_ERR("frmReminderDetails::CheckData()::Next payment date is not valid. next payment date: " + txtNextReminderDate.Value.ToString(), ClsGlobal.COMPONENT_REMINDER);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReminderDetails::CheckData()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::CheckData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }

            return retVal;
        }

        /// <summary>
        /// Save the data from current form to the reminder object.
        /// </summary>
        private void Save()
        {
            try
            {
                // Logs before validation, so a save that CheckData rejects still leaves this
                // entry.
                ClsLog.Instance.LOG_1("frmReminderDetails::Save()::Reminder (" + currentReminderObject.NumberCycle.ToString() + ") will be saved...", ClsGlobal.COMPONENT_REMINDER);
                if (CheckData())
                {
                    // Copies the date again in case the picker changed without the reminder having
                    // received it.
                    currentReminderObject.Date = txtReminderDate.Value;

                    if (currentReminderObject.ExistingDocument)
                    {
                        ClsLog.Instance.LOG_1("frmReminderDetails::Save()::Update existing reminder will be processed...", ClsGlobal.COMPONENT_REMINDER);
                        string question = ClsGlobal.cLanguage.Read("frmReminderDetails_msgQuestionUpdateReminder");
                        // Answering No ends Save with nothing written and no message.
                        DialogResult msgQuestion = MessageBox.Show(question, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (msgQuestion == DialogResult.Yes)
                        {
                            // The reminder is written before the bill. If the bill update then
                            // fails, the reminder stays updated and ReminderChanged is not raised.
                            if (currentReminderObject.DbUpdate(ClsGlobal.cConfig.ConnectionString))
                            {
                                // A fresh DocumentBill is created only to call
                                // UpdateReminderDetails, which is keyed by AutoBillNr. It replaces
                                // currentBillObject, which is null on this path.
                                currentBillObject = new DocumentBill();
                                if (currentBillObject.UpdateReminderDetails(currentReminderObject.AutoBillNr, currentReminderObject.ReminderTextBlock.ReminderStepNr, currentReminderObject.ReminderTextBlock.ReminderExpences, txtNextReminderDate.Value, ClsGlobal.cConfig.ConnectionString))
                                {
                                    // The reminder takes the next date only after both writes
                                    // succeeded.
                                    currentReminderObject.NextReminderDate = txtNextReminderDate.Value;
                                    ClsLog.Instance.LOG_1("frmReminderDetails::Save()::Existing reminder with reminder-nr: " + currentReminderObject.NumberCycle.ToString() + " successfully changed.", ClsGlobal.COMPONENT_REMINDER);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgReminderSuccessfullyChanged"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    ClsObjectEventArgs objArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Existing reminder changed", currentReminderObject);
                                    FireReminderChanged(objArgs);
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgUpdateBillReminderDetailsFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ClsLog.Instance.LOG_ERR("frmReminderDetails::Save()::Update of reminder details in current bill is failed!", ClsGlobal.COMPONENT_REMINDER);
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_1("frmReminderDetails::Save()::Changing of existing reminder with reminder-nr: " + currentReminderObject.NumberCycle.ToString() + " failed!", ClsGlobal.COMPONENT_REMINDER);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgChangeReminderFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }

                    else
                    {
                        ClsLog.Instance.LOG_1("frmReminderDetails::Save()::Save new reminder will be processed...", ClsGlobal.COMPONENT_REMINDER);
                        // The unique number is set equal to the chosen reminder number. The
                        // DbExist check that follows turns a number that is already in use into a
                        // refusal.
                        currentReminderObject.UniqueNr = currentReminderObject.NumberCycle.StartNr;
                        if (!currentReminderObject.DbExist(currentReminderObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            string question = ClsGlobal.cLanguage.Read("frmReminderDetails_msgSaveQuestion");
                            DialogResult msgQuestion = MessageBox.Show(question, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (msgQuestion == DialogResult.Yes)
                            {
                                // Insert first and bill update second, as on the update path. A
                                // failed bill update leaves the inserted reminder in place,
                                // ExistingDocument false and no event raised.
                                if (currentReminderObject.DbSave(ClsGlobal.cConfig.ConnectionString))
                                {
                                    // Uses the bill object received in
                                    // OnShowNewBillReminderDetails, so this path needs that bill
                                    // to still be present.
                                    if (currentBillObject.UpdateReminderDetails(currentReminderObject.AutoBillNr, currentReminderObject.ReminderTextBlock.ReminderStepNr, currentReminderObject.ReminderTextBlock.ReminderExpences, txtNextReminderDate.Value, ClsGlobal.cConfig.ConnectionString))
                                    {
                                        // From now on the reminder counts as stored. A second Save
                                        // takes the update path, and CreateReport no longer sets
                                        // PreviewLimitation.
                                        currentReminderObject.ExistingDocument = true;
                                        currentReminderObject.NextReminderDate = txtNextReminderDate.Value;
                                        string msgText = ClsGlobal.cLanguage.Read("frmReminderDetails_msgNewReminderSuccessfullySaved");
                                        // The success message offers printing only when a printer
                                        // is configured. Otherwise it appends a note that no
                                        // printer is available.
                                        if (ClsGlobal.cConfig.IsPrinterAvailable)
                                        {
                                            msgText = msgText + Environment.NewLine + Environment.NewLine;
                                            msgText += ClsGlobal.cLanguage.Read("frmReminderDetails_msgPrintQuestion");
                                            msgQuestion = MessageBox.Show(msgText, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                            if (msgQuestion == DialogResult.Yes)
                                            {
                                                // PrintReminder repeats the printer and storage
                                                // checks, which now pass for the reminder just
                                                // inserted.
                                                PrintReminder();
                                            }
                                        }
                                        else
                                        {
                                            msgText = msgText + Environment.NewLine + Environment.NewLine;
                                            msgText += ClsGlobal.cLanguage.Read("frmReminderDetails_msgPrinterNotAvailable");
                                            MessageBox.Show(msgText, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }

                                        // Added and Updated are raised only after both the
                                        // reminder and the bill have been written.
                                        ClsObjectEventArgs objArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Added, "New reminder saved", currentReminderObject);
                                        FireReminderChanged(objArgs);
                                    }
                                    else
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgUpdateBillReminderDetailsFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ClsLog.Instance.LOG_ERR("frmReminderDetails::Save()::Update of reminder details in current bill is failed!", ClsGlobal.COMPONENT_REMINDER);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgSaveNewReminderFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ClsLog.Instance.LOG_ERR("frmReminderDetails::Save()::Save of reminder is failed!", ClsGlobal.COMPONENT_REMINDER);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgSaveFailedReminderNrExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmReminderDetails::Save()::Error: Reminder number " + currentReminderObject.NumberCycle.StartNr.ToString() + " exist in the database.", ClsGlobal.COMPONENT_REMINDER);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReminderDetails::Save()::Error: Save of reminder is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Create the report.
        /// </summary>
        /// <param name="preview">if true the report will be created for preview else for printout</param>
        private void CreateReport(bool preview)
        {
            try
            {
                // A new report wrapper is built for each call, but all wrappers share the form's
                // single LL instance.
                HandleStandardReminderReport reminderReport = new HandleStandardReminderReport(this.LL);
                // The template must exist under the configured reports path. Otherwise only a
                // warning is shown.
                string reportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_STANDARD_REMINDER);

                if (File.Exists(reportFile))
                {
                    // Needs a customer name of non-zero, untrimmed length and at least one
                    // position. Otherwise the method returns without any message; CreatePdfReport
                    // trims the name instead.
                    if (((ClsCustomer)currentReminderObject.Receiver).CustomerName.Length > 0 &&  currentReminderObject.DocumentPositions.Count > 0)
                    {
                        // An unsaved reminder is rendered with PreviewLimitation set. Once saved,
                        // the preview is unlimited.
                        if (currentReminderObject.ExistingDocument)
                            reminderReport.PreviewLimitation = false;
                        else
                            reminderReport.PreviewLimitation = true;

                        // SetReportData runs before the position edits below, and the heading flag
                        // it sets is overwritten a few lines later.
                        SetReportData(reminderReport, reportFile);

                        ClsUtil cUtil = new ClsUtil();
                        // The row is the reminder's own object, so printing or previewing also
                        // changes the due date stored in the first position to the next reminder
                        // date.
                        currentReminderObject.DocumentPositions[0].MaturityDate = txtNextReminderDate.Value;
                        // Numeric expenses in the box override the first row's value. Non-numeric
                        // text leaves the row as it is.
                        if (cUtil.IsNumeric(txtReminderExpences.Text))
                            currentReminderObject.DocumentPositions[0].ReminderExpences = decimal.Parse(txtReminderExpences.Text);

                        List<DocumentReminderTableRow> reminderRows = currentReminderObject.DocumentPositions;

                        // The heading flag depends on UsePrePrintedReports and on the output:
                        // false is passed for preview and true for print. This replaces the value
                        // set in SetReportData.
                        if (preview)
                            reminderReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                        else
                            reminderReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);

                        reminderReport.Designer = false;
                        reminderReport.Preview = preview;
                        // Designer off and Preview chosen by the caller select between on-screen
                        // preview and direct printing.
                        reminderReport.CreateReport(reminderRows);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReminderDetails::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Create the Pdf file from a report and copy it to a location.
        /// </summary>
        /// <param name="sendMail">send mail with the pdf file after create the file</param>
        private void CreatePdfReport(bool sendMail)
        {
            try
            {
                // Requires a customer name that is non-blank after trimming before any file work
                // starts.
                if (((ClsCustomer)currentReminderObject.Receiver).CustomerName.Trim().Length > 0)
                {
                    HandleStandardReminderReport reminderReport = new HandleStandardReminderReport(this.LL);
                    string reportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_STANDARD_REMINDER);
                    if (File.Exists(reportFile))
                    {
                        string fileFilter = "PDF Files|*.PDF";
                        string format = "PDF";
                        // PDF files go to a reminder subfolder of the configured PDF path. The
                        // same folder is offered for opening after success.
                        string descDir = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "reminder");
                        ClsUtil cUtil = new ClsUtil();
                        // The file name is built by GetPdfFileName from the customer box text and
                        // the reminder number, then placed in the reminder folder.
                        string pdfFile = cUtil.GetPdfFileName(txtCustomer.Text, currentReminderObject.NumberCycle.StartNr, 25);
                        pdfFile = Path.Combine(descDir, pdfFile);
                        SetReportData(reminderReport, reportFile);

                        // Mail output uses the heading variant that preview uses (false), and a
                        // plain file uses the print variant (true).
                        if (sendMail)
                            reminderReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                        else
                            reminderReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);

                        List<DocumentReminderTableRow> reminderRows = currentReminderObject.DocumentPositions;
                        reminderReport.Designer = false;
                        reminderReport.Preview = false;
                        // The form handle serves as owner window. With sendMail true the file is
                        // mailed to the customer's MailAddress, and a false return shows the
                        // generic failure warning.
                        if (reminderReport.CreatePdfReport(reminderRows, this.Handle, reportFile, fileFilter, format, pdfFile, sendMail, ((ClsCustomer)currentReminderObject.Receiver).MailAddress))
                        {
                            // The offer to open the folder appears only for a plain PDF, and the
                            // folder opens only if it exists.
                            if (!sendMail)
                            {
                                string msgText = ClsGlobal.cLanguage.Read("frmReminderDetails_msgPdfDocumentSuccessfullyCreated");
                                DialogResult msgQuestion = MessageBox.Show(msgText, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (msgQuestion == DialogResult.Yes)

                                {
                                    string dir = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "reminder");

                                    if (Directory.Exists(dir))
                                    {
                                        cUtil.OpenDirectoryWithExplorer(dir);
                                    }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgCreationOfPdfDocumentFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmReminderDetails_msgCustomerNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReminderDetails::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Set the data for the report from this form.
        /// </summary>
        /// <param name="reminderReport">A HandleStandardReminderReport object for set data in</param>
        /// <param name="reportFile">The filename with template for reminder report at report designer</param>
        private void SetReportData(HandleStandardReminderReport reminderReport, string reportFile)
        {
            try
            {
                // The footer comes from TextBlock, while the name, payment terms and subject come
                // from ReminderTextBlock. txtFooterText_TextChanged keeps both footers equal after
                // user edits.
                reminderReport.TextBlock.Footer = this.currentReminderObject.TextBlock.Footer;
                // The document kind and the three name fields all take the step template's Name,
                // so the report title follows the chosen reminder step.
                reminderReport.TextBlock.KindOfDocument = Documents.Mahnung;
                reminderReport.TextBlock.Name = this.currentReminderObject.ReminderTextBlock.Name;
                reminderReport.TextBlock.NameKindOfDocument = this.currentReminderObject.ReminderTextBlock.Name;
                reminderReport.TextBlock.PaymentTerms = this.currentReminderObject.ReminderTextBlock.PaymentTerms;
                reminderReport.TextBlock.ReportName = this.currentReminderObject.ReminderTextBlock.Name;
                reminderReport.TextBlock.StandardForThisDocument = true;
                reminderReport.TextBlock.Subject = this.currentReminderObject.ReminderTextBlock.Subject;
                reminderReport.TextBlock.TextBlockNr = 1; //the nr of standard text block
                // The report shows the same NumberCycle instance the reminder holds, including any
                // change reported through OnDocumentNumberCycleChanged.
                reminderReport.NumberCycle = this.currentReminderObject.NumberCycle;
                reminderReport.AbsReportFile = reportFile;
                reminderReport.ReportCreationDate = DateTime.Today;
                // The default heading is the inverse of UsePrePrintedReports. Both callers replace
                // it afterwards with ClsGlobal.ShowReportHeading.
                reminderReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                // The next reminder date is read from the picker, not from the reminder object.
                reminderReport.NextReminderDate = txtNextReminderDate.Value;

                //Adressdata of customer
                ClsCustomer cust = (ClsCustomer)currentReminderObject.Receiver;
                reminderReport.Address = cust.Address;
                reminderReport.Country = cust.Country;
                // A blank customer name falls back to the customer's ToString, the same text shown
                // in txtCustomer.
                if (cust.CustomerName.Trim().Length > 0)
                    reminderReport.CustomerName = cust.CustomerName;
                else
                    reminderReport.CustomerName = cust.ToString();

                reminderReport.FirstName = cust.FirstName;
                reminderReport.LastName = cust.LastName;
                reminderReport.CustomerNr = cust.CustomerNr;
                reminderReport.UIDNumber = cust.UIDNumber;
                reminderReport.UIDText = cust.UIDText;
                reminderReport.Zip = cust.Zip;
                reminderReport.ZuHanden = cust.ZuHanden;
                reminderReport.Place = cust.Place;
                reminderReport.Salutation = cust.Salutation;

                reminderReport.DocumentCreationDate = currentReminderObject.Date;
                // A null Employee makes this line throw. The catch reports it and the report
                // properties that follow stay unset.
                reminderReport.EmployeeCode = currentReminderObject.Employee.EmployeeNr.ToString();
                reminderReport.EmployeeFirstName = currentReminderObject.Employee.FirstName;
                reminderReport.EmployeeLastName = currentReminderObject.Employee.LastName;
                reminderReport.TotalDocumentAmount = currentReminderObject.TotalDocumentAmount;
                reminderReport.TotalReceiptsAmount = currentReminderObject.TotalReceiptsAmount;
                // Total expenses come from the text block, which txtReminderExpences_TextChanged
                // keeps equal to the expenses of every position.
                reminderReport.TotalReminderExpencesAmount = currentReminderObject.ReminderTextBlock.ReminderExpences;
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReminderDetails::SetReportData()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReminderDetails::SetReportData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Programmatic text changes also fire this, which is why ShowExistingReminder and the
        /// combo handler affect the reminder's subject.
        /// </summary>
        private void txtSubjectText_TextChanged(object sender, EventArgs e)
        {
            this.currentReminderObject.ReminderTextBlock.Subject = txtSubjectText.Text;
        }

        /// <summary>
        /// Keeps the payment terms of the current text block equal to the box. Which block that is
        /// depends on the last combo selection.
        /// </summary>
        private void txtPaymentTerms_TextChanged(object sender, EventArgs e)
        {
            this.currentReminderObject.ReminderTextBlock.PaymentTerms = txtPaymentTerms.Text;
        }

        /// <summary>
        /// The footer is written to both text blocks, so SetReportData (which reads TextBlock) and
        /// the step template carry the same text.
        /// </summary>
        private void txtFooterText_TextChanged(object sender, EventArgs e)
        {
            this.currentReminderObject.ReminderTextBlock.Footer = txtFooterText.Text;
            this.currentReminderObject.TextBlock.Footer = txtFooterText.Text;
        }

        /// <summary>
        /// Every change of the next date, including programmatic ones, is copied into the reminder,
        /// so Save and CheckData see the value on screen.
        /// </summary>
        private void txtNextReminderDate_ValueChanged(object sender, EventArgs e)
        {
            this.currentReminderObject.NextReminderDate = txtNextReminderDate.Value;
        }

        /// <summary>
        /// Only text that IsNumeric accepts is applied, parsed with decimal.Parse in the current
        /// culture. Example: 5 sets the text block and each position to 5, while non-numeric text
        /// leaves the previous value everywhere.
        /// </summary>
        private void txtReminderExpences_TextChanged(object sender, EventArgs e)
        {
            ClsUtil cUtil = new ClsUtil();
            if (cUtil.IsNumeric(txtReminderExpences.Text))
            {
                this.currentReminderObject.ReminderTextBlock.ReminderExpences = decimal.Parse(txtReminderExpences.Text);
                foreach (DocumentReminderTableRow row in currentReminderObject.DocumentPositions)
                {
                    row.ReminderExpences = this.currentReminderObject.ReminderTextBlock.ReminderExpences;
                }
            }
        }



        #region IDisposable
        /// <summary>
        /// Disposes the components container, which includes LL, and then lets the base form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReminderDetails));
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.txtBillPaymentTime = new Calmeto.AlgoMaskedTextBox();
            this.lblBillPaymentTime = new System.Windows.Forms.Label();
            this.txtNextReminderDate = new System.Windows.Forms.DateTimePicker();
            this.lblNextReminderDate = new System.Windows.Forms.Label();
            this.txtReminderNr = new Calmeto.AlgoMaskedTextBox();
            this.lblReminderNr = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtReminderDate = new System.Windows.Forms.DateTimePicker();
            this.lblBillNr = new System.Windows.Forms.Label();
            this.txtBillNr = new Calmeto.AlgoMaskedTextBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.txtCustomer = new Calmeto.AlgoMaskedTextBox();
            this.lblReminderStep = new System.Windows.Forms.Label();
            this.cmbReminderStep = new System.Windows.Forms.ComboBox();
            this.lblReminderExpences = new System.Windows.Forms.Label();
            this.txtReminderExpences = new Calmeto.AlgoMaskedTextBox();
            this.lblReportSubjectText = new System.Windows.Forms.Label();
            this.txtSubjectText = new Calmeto.AlgoMaskedTextBox();
            this.txtPaymentTerms = new Calmeto.AlgoMaskedTextBox();
            this.lblReportPaymentTerms = new System.Windows.Forms.Label();
            this.txtFooterText = new Calmeto.AlgoMaskedTextBox();
            this.lblReportFooterText = new System.Windows.Forms.Label();
            this.txtUniqueReminderNr = new Calmeto.AlgoMaskedTextBox();
            this.lblCurrentReminderGrade = new System.Windows.Forms.Label();
            this.txtCurrentReminderGrade = new Calmeto.AlgoMaskedTextBox();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox1 = new Calmeto.AlgoPictureBox();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdCreatePdf = new System.Windows.Forms.Button();
            this.cmdSendMail = new System.Windows.Forms.Button();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(96, 18);
            this.lblScreenDescription.TabIndex = 38;
            this.lblScreenDescription.Text = "Mahnung---";
            // 
            // txtBillPaymentTime
            // 
            this.txtBillPaymentTime.AlgoErrorAvailable = false;
            this.txtBillPaymentTime.AlgoFilter = "";
            this.txtBillPaymentTime.AlgoIsInputRequired = false;
            this.txtBillPaymentTime.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBillPaymentTime.AlgoLanguageStrings")));
            this.txtBillPaymentTime.AlgoMasked = Mask.None;
            this.txtBillPaymentTime.AlgoPlayErrorSound = true;
            this.txtBillPaymentTime.AlgoToolTipTitle = "Verlog";
            this.txtBillPaymentTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtBillPaymentTime.Enabled = false;
            this.txtBillPaymentTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillPaymentTime.Location = new System.Drawing.Point(694, 34);
            this.txtBillPaymentTime.Name = "txtBillPaymentTime";
            this.txtBillPaymentTime.Size = new System.Drawing.Size(142, 22);
            this.txtBillPaymentTime.TabIndex = 41;
            // 
            // lblBillPaymentTime
            // 
            this.lblBillPaymentTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblBillPaymentTime.AutoSize = true;
            this.lblBillPaymentTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillPaymentTime.ForeColor = System.Drawing.Color.Black;
            this.lblBillPaymentTime.Location = new System.Drawing.Point(494, 37);
            this.lblBillPaymentTime.Name = "lblBillPaymentTime";
            this.lblBillPaymentTime.Size = new System.Drawing.Size(168, 16);
            this.lblBillPaymentTime.TabIndex = 65;
            this.lblBillPaymentTime.Text = "Zahlungsziel Rechnung---";
            // 
            // txtNextReminderDate
            // 
            this.txtNextReminderDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtNextReminderDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtNextReminderDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNextReminderDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtNextReminderDate.Location = new System.Drawing.Point(694, 94);
            this.txtNextReminderDate.Name = "txtNextReminderDate";
            this.txtNextReminderDate.Size = new System.Drawing.Size(142, 22);
            this.txtNextReminderDate.TabIndex = 39;
            this.txtNextReminderDate.ValueChanged += new System.EventHandler(this.txtNextReminderDate_ValueChanged);
            // 
            // lblNextReminderDate
            // 
            this.lblNextReminderDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblNextReminderDate.AutoSize = true;
            this.lblNextReminderDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNextReminderDate.ForeColor = System.Drawing.Color.Black;
            this.lblNextReminderDate.Location = new System.Drawing.Point(494, 97);
            this.lblNextReminderDate.Name = "lblNextReminderDate";
            this.lblNextReminderDate.Size = new System.Drawing.Size(156, 16);
            this.lblNextReminderDate.TabIndex = 128;
            this.lblNextReminderDate.Text = "lblNextReminderDate---";
            // 
            // txtReminderNr
            // 
            this.txtReminderNr.AlgoErrorAvailable = false;
            this.txtReminderNr.AlgoFilter = "";
            this.txtReminderNr.AlgoIsInputRequired = false;
            this.txtReminderNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReminderNr.AlgoLanguageStrings")));
            this.txtReminderNr.AlgoMasked = Mask.None;
            this.txtReminderNr.AlgoPlayErrorSound = true;
            this.txtReminderNr.AlgoToolTipTitle = "Verlog";
            this.txtReminderNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtReminderNr.Enabled = false;
            this.txtReminderNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReminderNr.Location = new System.Drawing.Point(203, 4);
            this.txtReminderNr.Name = "txtReminderNr";
            this.txtReminderNr.Size = new System.Drawing.Size(158, 22);
            this.txtReminderNr.TabIndex = 0;
            this.txtReminderNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblReminderNr
            // 
            this.lblReminderNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblReminderNr.AutoSize = true;
            this.lblReminderNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReminderNr.ForeColor = System.Drawing.Color.Black;
            this.lblReminderNr.Location = new System.Drawing.Point(23, 7);
            this.lblReminderNr.Name = "lblReminderNr";
            this.lblReminderNr.Size = new System.Drawing.Size(97, 16);
            this.lblReminderNr.TabIndex = 59;
            this.lblReminderNr.Text = "Mahnung-Nr---";
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.Color.Black;
            this.lblDate.Location = new System.Drawing.Point(23, 67);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(61, 16);
            this.lblDate.TabIndex = 67;
            this.lblDate.Text = "Datum---";
            // 
            // txtReminderDate
            // 
            this.txtReminderDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtReminderDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtReminderDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReminderDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtReminderDate.Location = new System.Drawing.Point(203, 64);
            this.txtReminderDate.Name = "txtReminderDate";
            this.txtReminderDate.Size = new System.Drawing.Size(158, 22);
            this.txtReminderDate.TabIndex = 1;
            this.txtReminderDate.ValueChanged += new System.EventHandler(this.txtReminderDate_ValueChanged);
            // 
            // lblBillNr
            // 
            this.lblBillNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblBillNr.AutoSize = true;
            this.lblBillNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillNr.ForeColor = System.Drawing.Color.Black;
            this.lblBillNr.Location = new System.Drawing.Point(23, 37);
            this.lblBillNr.Name = "lblBillNr";
            this.lblBillNr.Size = new System.Drawing.Size(98, 16);
            this.lblBillNr.TabIndex = 64;
            this.lblBillNr.Text = "RechnungNr---";
            // 
            // txtBillNr
            // 
            this.txtBillNr.AlgoErrorAvailable = false;
            this.txtBillNr.AlgoFilter = "";
            this.txtBillNr.AlgoIsInputRequired = false;
            this.txtBillNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBillNr.AlgoLanguageStrings")));
            this.txtBillNr.AlgoMasked = Mask.None;
            this.txtBillNr.AlgoPlayErrorSound = true;
            this.txtBillNr.AlgoToolTipTitle = "Verlog";
            this.txtBillNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtBillNr.Enabled = false;
            this.txtBillNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillNr.Location = new System.Drawing.Point(203, 34);
            this.txtBillNr.Name = "txtBillNr";
            this.txtBillNr.Size = new System.Drawing.Size(158, 22);
            this.txtBillNr.TabIndex = 40;
            this.txtBillNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.ForeColor = System.Drawing.Color.Black;
            this.lblCustomer.Location = new System.Drawing.Point(23, 97);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(61, 16);
            this.lblCustomer.TabIndex = 125;
            this.lblCustomer.Text = "Kunde---";
            // 
            // txtCustomer
            // 
            this.txtCustomer.AlgoErrorAvailable = false;
            this.txtCustomer.AlgoFilter = "";
            this.txtCustomer.AlgoIsInputRequired = false;
            this.txtCustomer.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomer.AlgoLanguageStrings")));
            this.txtCustomer.AlgoMasked = Mask.None;
            this.txtCustomer.AlgoPlayErrorSound = true;
            this.txtCustomer.AlgoToolTipTitle = "Verlog";
            this.txtCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomer.Enabled = false;
            this.txtCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomer.Location = new System.Drawing.Point(203, 94);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(244, 22);
            this.txtCustomer.TabIndex = 126;
            // 
            // lblReminderStep
            // 
            this.lblReminderStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblReminderStep.AutoSize = true;
            this.lblReminderStep.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReminderStep.ForeColor = System.Drawing.Color.Black;
            this.lblReminderStep.Location = new System.Drawing.Point(494, 7);
            this.lblReminderStep.Name = "lblReminderStep";
            this.lblReminderStep.Size = new System.Drawing.Size(176, 16);
            this.lblReminderStep.TabIndex = 63;
            this.lblReminderStep.Text = "Mahnungsstufe auswählen";
            // 
            // cmbReminderStep
            // 
            this.cmbReminderStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbReminderStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReminderStep.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbReminderStep.FormattingEnabled = true;
            this.cmbReminderStep.Location = new System.Drawing.Point(694, 3);
            this.cmbReminderStep.MaxLength = 80;
            this.cmbReminderStep.Name = "cmbReminderStep";
            this.cmbReminderStep.Size = new System.Drawing.Size(244, 24);
            this.cmbReminderStep.TabIndex = 4;
            this.cmbReminderStep.SelectedIndexChanged += new System.EventHandler(this.cmbReminderStep_SelectedIndexChanged);
            // 
            // lblReminderExpences
            // 
            this.lblReminderExpences.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblReminderExpences.AutoSize = true;
            this.lblReminderExpences.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReminderExpences.ForeColor = System.Drawing.Color.Black;
            this.lblReminderExpences.Location = new System.Drawing.Point(494, 67);
            this.lblReminderExpences.Name = "lblReminderExpences";
            this.lblReminderExpences.Size = new System.Drawing.Size(129, 16);
            this.lblReminderExpences.TabIndex = 99;
            this.lblReminderExpences.Text = "Mahnungsspesen---";
            // 
            // txtReminderExpences
            // 
            this.txtReminderExpences.AlgoErrorAvailable = false;
            this.txtReminderExpences.AlgoFilter = "";
            this.txtReminderExpences.AlgoIsInputRequired = false;
            this.txtReminderExpences.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReminderExpences.AlgoLanguageStrings")));
            this.txtReminderExpences.AlgoMasked = Mask.None;
            this.txtReminderExpences.AlgoPlayErrorSound = true;
            this.txtReminderExpences.AlgoToolTipTitle = "Verlog";
            this.txtReminderExpences.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtReminderExpences.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReminderExpences.Location = new System.Drawing.Point(694, 64);
            this.txtReminderExpences.Name = "txtReminderExpences";
            this.txtReminderExpences.Size = new System.Drawing.Size(142, 22);
            this.txtReminderExpences.TabIndex = 100;
            this.txtReminderExpences.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReminderExpences.TextChanged += new System.EventHandler(this.txtReminderExpences_TextChanged);
            // 
            // lblReportSubjectText
            // 
            this.lblReportSubjectText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblReportSubjectText.AutoSize = true;
            this.lblReportSubjectText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportSubjectText.ForeColor = System.Drawing.Color.Black;
            this.lblReportSubjectText.Location = new System.Drawing.Point(23, 177);
            this.lblReportSubjectText.Name = "lblReportSubjectText";
            this.lblReportSubjectText.Size = new System.Drawing.Size(62, 16);
            this.lblReportSubjectText.TabIndex = 79;
            this.lblReportSubjectText.Text = "Betreff---";
            // 
            // txtSubjectText
            // 
            this.txtSubjectText.AlgoErrorAvailable = false;
            this.txtSubjectText.AlgoFilter = "";
            this.txtSubjectText.AlgoIsInputRequired = false;
            this.txtSubjectText.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSubjectText.AlgoLanguageStrings")));
            this.txtSubjectText.AlgoMasked = Mask.None;
            this.txtSubjectText.AlgoPlayErrorSound = true;
            this.txtSubjectText.AlgoToolTipTitle = "Verlog";
            this.tableLayoutPanelDataArea.SetColumnSpan(this.txtSubjectText, 3);
            this.txtSubjectText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSubjectText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubjectText.Location = new System.Drawing.Point(203, 173);
            this.txtSubjectText.Multiline = true;
            this.txtSubjectText.Name = "txtSubjectText";
            this.tableLayoutPanelDataArea.SetRowSpan(this.txtSubjectText, 3);
            this.txtSubjectText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSubjectText.Size = new System.Drawing.Size(485, 84);
            this.txtSubjectText.TabIndex = 11;
            this.txtSubjectText.TextChanged += new System.EventHandler(this.txtSubjectText_TextChanged);
            // 
            // txtPaymentTerms
            // 
            this.txtPaymentTerms.AlgoErrorAvailable = false;
            this.txtPaymentTerms.AlgoFilter = "";
            this.txtPaymentTerms.AlgoIsInputRequired = false;
            this.txtPaymentTerms.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPaymentTerms.AlgoLanguageStrings")));
            this.txtPaymentTerms.AlgoMasked = Mask.None;
            this.txtPaymentTerms.AlgoPlayErrorSound = true;
            this.txtPaymentTerms.AlgoToolTipTitle = "Verlog";
            this.tableLayoutPanelDataArea.SetColumnSpan(this.txtPaymentTerms, 3);
            this.txtPaymentTerms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPaymentTerms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaymentTerms.Location = new System.Drawing.Point(203, 263);
            this.txtPaymentTerms.Multiline = true;
            this.txtPaymentTerms.Name = "txtPaymentTerms";
            this.tableLayoutPanelDataArea.SetRowSpan(this.txtPaymentTerms, 3);
            this.txtPaymentTerms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPaymentTerms.Size = new System.Drawing.Size(485, 84);
            this.txtPaymentTerms.TabIndex = 12;
            this.txtPaymentTerms.TextChanged += new System.EventHandler(this.txtPaymentTerms_TextChanged);
            // 
            // lblReportPaymentTerms
            // 
            this.lblReportPaymentTerms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblReportPaymentTerms.AutoSize = true;
            this.lblReportPaymentTerms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportPaymentTerms.ForeColor = System.Drawing.Color.Black;
            this.lblReportPaymentTerms.Location = new System.Drawing.Point(23, 267);
            this.lblReportPaymentTerms.Name = "lblReportPaymentTerms";
            this.lblReportPaymentTerms.Size = new System.Drawing.Size(153, 16);
            this.lblReportPaymentTerms.TabIndex = 81;
            this.lblReportPaymentTerms.Text = "Zahlungsbedingungen-";
            // 
            // txtFooterText
            // 
            this.txtFooterText.AlgoErrorAvailable = false;
            this.txtFooterText.AlgoFilter = "";
            this.txtFooterText.AlgoIsInputRequired = false;
            this.txtFooterText.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtFooterText.AlgoLanguageStrings")));
            this.txtFooterText.AlgoMasked = Mask.None;
            this.txtFooterText.AlgoPlayErrorSound = true;
            this.txtFooterText.AlgoToolTipTitle = "Verlog";
            this.tableLayoutPanelDataArea.SetColumnSpan(this.txtFooterText, 3);
            this.txtFooterText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFooterText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFooterText.Location = new System.Drawing.Point(203, 353);
            this.txtFooterText.Multiline = true;
            this.txtFooterText.Name = "txtFooterText";
            this.tableLayoutPanelDataArea.SetRowSpan(this.txtFooterText, 3);
            this.txtFooterText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFooterText.Size = new System.Drawing.Size(485, 84);
            this.txtFooterText.TabIndex = 13;
            this.txtFooterText.TextChanged += new System.EventHandler(this.txtFooterText_TextChanged);
            // 
            // lblReportFooterText
            // 
            this.lblReportFooterText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblReportFooterText.AutoSize = true;
            this.lblReportFooterText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportFooterText.ForeColor = System.Drawing.Color.Black;
            this.lblReportFooterText.Location = new System.Drawing.Point(23, 357);
            this.lblReportFooterText.Name = "lblReportFooterText";
            this.lblReportFooterText.Size = new System.Drawing.Size(75, 16);
            this.lblReportFooterText.TabIndex = 82;
            this.lblReportFooterText.Text = "Fußzeile---";
            // 
            // txtUniqueReminderNr
            // 
            this.txtUniqueReminderNr.AlgoErrorAvailable = false;
            this.txtUniqueReminderNr.AlgoFilter = "";
            this.txtUniqueReminderNr.AlgoIsInputRequired = false;
            this.txtUniqueReminderNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtUniqueReminderNr.AlgoLanguageStrings")));
            this.txtUniqueReminderNr.AlgoMasked = Mask.None;
            this.txtUniqueReminderNr.AlgoPlayErrorSound = true;
            this.txtUniqueReminderNr.AlgoToolTipTitle = "Verlog";
            this.txtUniqueReminderNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtUniqueReminderNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUniqueReminderNr.Location = new System.Drawing.Point(494, 124);
            this.txtUniqueReminderNr.Name = "txtUniqueReminderNr";
            this.txtUniqueReminderNr.Size = new System.Drawing.Size(99, 22);
            this.txtUniqueReminderNr.TabIndex = 101;
            this.txtUniqueReminderNr.Visible = false;
            // 
            // lblCurrentReminderGrade
            // 
            this.lblCurrentReminderGrade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrentReminderGrade.AutoSize = true;
            this.lblCurrentReminderGrade.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentReminderGrade.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentReminderGrade.Location = new System.Drawing.Point(23, 127);
            this.lblCurrentReminderGrade.Name = "lblCurrentReminderGrade";
            this.lblCurrentReminderGrade.Size = new System.Drawing.Size(171, 16);
            this.lblCurrentReminderGrade.TabIndex = 64;
            this.lblCurrentReminderGrade.Text = "Aktuelle Mahnungsstufe---";
            // 
            // txtCurrentReminderGrade
            // 
            this.txtCurrentReminderGrade.AlgoErrorAvailable = false;
            this.txtCurrentReminderGrade.AlgoFilter = "";
            this.txtCurrentReminderGrade.AlgoIsInputRequired = false;
            this.txtCurrentReminderGrade.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCurrentReminderGrade.AlgoLanguageStrings")));
            this.txtCurrentReminderGrade.AlgoMasked = Mask.None;
            this.txtCurrentReminderGrade.AlgoPlayErrorSound = true;
            this.txtCurrentReminderGrade.AlgoToolTipTitle = "Verlog";
            this.txtCurrentReminderGrade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrentReminderGrade.Enabled = false;
            this.txtCurrentReminderGrade.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrentReminderGrade.Location = new System.Drawing.Point(203, 124);
            this.txtCurrentReminderGrade.Name = "txtCurrentReminderGrade";
            this.txtCurrentReminderGrade.Size = new System.Drawing.Size(244, 22);
            this.txtCurrentReminderGrade.TabIndex = 41;
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = (combit.ListLabel23.DataBindingMode)3;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = '\u2060';
            this.LL.MaxRTFVersion = 65280;
            this.LL.PhantomSpace = '\u200B';
            this.LL.PreviewControl = null;
            this.LL.Unit = (combit.ListLabel23.LlUnits)5;
            this.LL.UseHardwareCopiesForLabels = false;
            this.LL.UseTableSchemaForDesignMode = false;
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelKopf, 0, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelBody, 0, 2);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelSteuerung, 1, 1);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 3;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1212, 707);
            this.tableLayoutPanelFirst.TabIndex = 6;
            // 
            // tableLayoutPanelKopf
            // 
            this.tableLayoutPanelKopf.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelKopf.ColumnCount = 5;
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox1, 2, 0);
            this.tableLayoutPanelKopf.Controls.Add(this.lblScreenDescription, 1, 1);
            this.tableLayoutPanelKopf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelKopf.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanelKopf.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
            this.tableLayoutPanelKopf.RowCount = 4;
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1002, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox1.Location = new System.Drawing.Point(404, 3);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
            this.algoPictureBox1.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.panel3, 1, 1);
            this.tableLayoutPanelBody.Controls.Add(this.tableLayoutPanelDataArea, 1, 2);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1002, 626);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(20, 20);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(962, 40);
            this.panel3.TabIndex = 0;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 7;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelDataArea.Controls.Add(this.lblReminderNr, 1, 0);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblBillNr, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtBillNr, 2, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtReminderNr, 2, 0);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblReportFooterText, 1, 12);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtFooterText, 2, 12);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblDate, 1, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtReminderDate, 2, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblCustomer, 1, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtCustomer, 2, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblReminderStep, 4, 0);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmbReminderStep, 5, 0);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblCurrentReminderGrade, 1, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtCurrentReminderGrade, 2, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblBillPaymentTime, 4, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtBillPaymentTime, 5, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblReminderExpences, 4, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtReminderExpences, 5, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblNextReminderDate, 4, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtNextReminderDate, 5, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtUniqueReminderNr, 4, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblReportSubjectText, 1, 6);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSubjectText, 2, 6);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblReportPaymentTerms, 1, 9);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtPaymentTerms, 2, 9);
            this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
            this.tableLayoutPanelDataArea.RowCount = 17;
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(962, 546);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSave, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCreatePdf, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSendMail, 1, 3);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1002, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 8;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 706);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_32_32;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 360);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 7;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 316);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 4;
            this.cmdPrint.Text = "Drucken---";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ForeColor = System.Drawing.Color.White;
            this.cmdSave.Image = global::Calmeto.Properties.Resources.save_32_32;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(13, 140);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(180, 42);
            this.cmdSave.TabIndex = 0;
            this.cmdSave.Text = "Save_";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(13, 272);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdPreview.TabIndex = 3;
            this.cmdPreview.Text = "Vorschau---";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdCreatePdf
            // 
            this.cmdCreatePdf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdCreatePdf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCreatePdf.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCreatePdf.ForeColor = System.Drawing.Color.White;
            this.cmdCreatePdf.Image = global::Calmeto.Properties.Resources.pdf_doc_32_32;
            this.cmdCreatePdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCreatePdf.Location = new System.Drawing.Point(13, 184);
            this.cmdCreatePdf.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdCreatePdf.Name = "cmdCreatePdf";
            this.cmdCreatePdf.Size = new System.Drawing.Size(180, 42);
            this.cmdCreatePdf.TabIndex = 1;
            this.cmdCreatePdf.Text = "PDF---";
            this.cmdCreatePdf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCreatePdf.UseVisualStyleBackColor = false;
            this.cmdCreatePdf.Click += new System.EventHandler(this.cmdCreatePdf_Click);
            // 
            // cmdSendMail
            // 
            this.cmdSendMail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSendMail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSendMail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSendMail.ForeColor = System.Drawing.Color.White;
            this.cmdSendMail.Image = global::Calmeto.Properties.Resources.mail_send_32_32;
            this.cmdSendMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSendMail.Location = new System.Drawing.Point(13, 228);
            this.cmdSendMail.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdSendMail.Name = "cmdSendMail";
            this.cmdSendMail.Size = new System.Drawing.Size(180, 42);
            this.cmdSendMail.TabIndex = 2;
            this.cmdSendMail.Text = "E-Mail---";
            this.cmdSendMail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSendMail.UseVisualStyleBackColor = false;
            this.cmdSendMail.Click += new System.EventHandler(this.cmdSendMail_Click);
            // 
            // frmReminderDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1212, 707);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmReminderDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmReminderDetails";
            this.Load += new System.EventHandler(this.frmReminderDetails_Load);
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion
    }
}

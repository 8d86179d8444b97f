/*
 * Runs the screen for a text offer and keeps one DocumentTableOffer in currentOfferObject as the
 * object the screen edits. The constructor looks for an open frmShowAllOffers. If one is found, it
 * subscribes OnShowTextOffer and waits for that list to send an offer to update, create or copy;
 * otherwise it builds a new offer itself. The list-driven path and the quick path fill the
 * customer, employee and template combo boxes through LoadContensOfComboBoxes before the object
 * goes to ShowNewOffer or ShowExistingOffer. On Load, two worker threads marshal back to the UI
 * thread to set language texts and tool tips, while the Fire methods raise the public events that
 * subscribers handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// The TextOffer form application class. 
    /// </summary>
    public partial class frmTextOffer : AlgoForm
    {
        #region Containers

        /// <summary>
        /// The offer the screen works on. Each time an offer is shown, a new object replaces it
        /// rather than the old one being changed. It stays null while the form waits for the offer
        /// list to send an offer.
        /// </summary>
        private DocumentTableOffer currentOfferObject;

        /// <summary>
        /// Balloon tool tip created and configured once in AfterInitActions. It is separate from
        /// the short-lived tool tip that SetTexts builds for the buttons.
        /// </summary>
        private ToolTip customerToolTip;

        #endregion Containers

        #region Form Controls

        /// <summary>
        /// Designer-created controls. InitializeComponent must run before any of them is touched,
        /// which is why the constructor calls it before AfterInitActions configures artbText.
        /// </summary>
        private TabControl tabOffer;
        private TabPage tpOffer;
        private AlgoMaskedTextBox txtAutoOfferNr;
        private CheckBox chkUseDeliveryAddress;
        private Label lblUseDeliveryAddress;
        private Button cmdSearchCustomer;
        private Button cmdCustomer;
        private AlgoMaskedTextBox txtOfferNr;
        /// <summary>
        /// Holds ClsComboBoxItem entries wrapping TextOfferTemplate objects, with a blank first
        /// entry; filled by LoadOfferTemplatesToComboBox.
        /// </summary>
        private ComboBox cmbChooseTextOfferTemplate;
        private Button cmdChangeOfferNr;
        private Button cmdSearchEmployee;
        private Label lblOfferNr;
        private Label lblEmployee;
        /// <summary>
        /// Holds ClsComboBoxItem entries wrapping active employees after a blank entry; only filled
        /// while the employees module is activated.
        /// </summary>
        private ComboBox cmbEmployee;
        private Label lblDate;
        private DateTimePicker txtDate;
        private Label lblCustomer;
        /// <summary>
        /// Holds ClsComboBoxItem entries wrapping customers after a blank entry; rebuilt from the
        /// database by LoadCustomersToComboBox.
        /// </summary>
        private ComboBox cmbCustomer;
        private Label lblCountOfPrintouts;
        private AlgoMaskedTextBox txtCountOfPrintouts;
        private TabPage tpOfferAddresses;
        private AlgoMaskedTextBox txtNameForReport;
        private Label lblNameForReport;
        private AlgoMaskedTextBox txtUidNr;
        private AlgoMaskedTextBox txtZuHanden;
        private AlgoMaskedTextBox txtCustomerCountry;
        private AlgoMaskedTextBox txtCustomerZip;
        private AlgoMaskedTextBox txtCustomerPlace;
        private AlgoMaskedTextBox txtCustomerAddress;
        private Label lblUidNr;
        private Label lblZuHanden;
        private Label lblCountry;
        private Label lblZip;
        private Label lblCustomerPlace;
        private Label lblCustomerAddress;
        private AlgoMaskedTextBox txtReportSubjectText;
        private AlgoMaskedTextBox txtReportFooterText;
        private AlgoMaskedTextBox txtReportPaymentTerms;
        private Label lblReportFooterText;
        private Label lblReportPaymentTerms;
        private Label lblReportSubjectText;
        private Label lblChooseOtherTextBlock;
        private Button cmdChooseTextBlock;
        private AlgoPictureBox algoPictureBox1;
        private Button cmdPrint;
        private Button cmdPreview;
        private Button cmdSendMail;
        private Button cmdClose;
        private Button cmdCreatePdf;
        private Button cmdSave;
        private Label lblChooseTextOfferTemplate;
        private Label lblSaveAsTemplate;
        private Button cmdSaveAsTemplate;
        private Button cmdDeleteTemplate;
        private Label lblDeleteTemplate;
        private Label lblScreenDescriptionTextOffer;
        private Button cmdSearchChoosedDeliveryAddress;
        private Button cmdShowChoosedDeliveryAddress;
        private ContextMenuStrip contextMenuCustomerFunctions;
        private ToolStripMenuItem menuItemOpenScreenNewCustomer;
        private ToolStripMenuItem menuItemOpenScreenEditCustomer;
        private ToolStripMenuItem menuItemOpenScreenNewCar;
        private ToolStripMenuItem menuItemOpenScreenEditCar;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menuItemOpenScreenCustomerEditor;
        private ToolStripSeparator toolStripSeparatorFahrzeuge;
        /// <summary>
        /// Rich text editor for the offer body; AfterInitActions turns on its formatting toolstrip
        /// and every group in it.
        /// </summary>
        private AlgoRichTextBox artbText;
        private Button cmdEditTemplate;
        private Label lblEditTemplate;
        private AlgoMaskedTextBox txtShortDescription;
        private Label lblShortDescription;
        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelKopf;
        private TableLayoutPanel tableLayoutPanelBody;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanelDataArea;
        private TableLayoutPanel tableLayoutPanelSteuerung;
        private TableLayoutPanel tableLayoutPanel1;

        #endregion Form Controls

        #region Delegates and Events

        // event handler to update list of offers
        public event EventHandler<ClsObjectEventArgs> TextOfferChanged;

        /// <summary>
        /// Raised by FirePreviewTextOfferEvent with report arguments. The form renders nothing
        /// itself, so a preview only happens if a subscriber handles this.
        /// </summary>
        public event EventHandler<TextOfferReportEventArgs> PreviewTextOffer;

        /// <summary>
        /// Raised by FirePrintTextOfferEvent; printing is left to whoever subscribes.
        /// </summary>
        public event EventHandler<TextOfferReportEventArgs> PrintTextOffer;

        /// <summary>
        /// Raised by FireCreatePdfTextOfferEvent; the PDF is produced by the subscriber, not by
        /// this form.
        /// </summary>
        public event EventHandler<TextOfferReportEventArgs> CreatePdfTextOffer;

        /// <summary>
        /// Raised by FireSendMailTextOfferEvent; sending is left to the subscriber.
        /// </summary>
        public event EventHandler<TextOfferReportEventArgs> SendMailTextOffer;

        #endregion Delegates and Events

        #region Properties and Variables

        // flag whether the contents of the form were already loaded
        private bool _formLoaded = false;

        private bool _useCustomerRebatte = false;

        private bool _useProductRebatte = false;

        // Offer Template Object for the filling of the data in the screen
        private TextOfferTemplate offerTemplate = null;

        private IContainer components = null;

        #endregion Properties and Variables

        #region New and Dispose

        /// <summary>
        /// Initialize a new instance of the <see cref="frmTextOffer">frmTextOffer</see> class.
        /// </summary>
        /// <param name="quickNewOffer"></param>
        public frmTextOffer(bool quickNewOffer)
            : base()
        {
            // do some things before main initialize
            PreInitActions();

            // it is called by the designer and initializes all form components
            InitializeComponent();

            // do some things after main initialize
            AfterInitActions();

            // The wait cursor and the suspended layout span the whole setup below, including the
            // database loads for the combo boxes. Both are undone at the end of the constructor.
            Cursor = Cursors.WaitCursor;
            SuspendLayout();

            // check if the "Employees" modul is activated
            // depending on the result, switch the button "Search employee" on or off.
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
            {
                cmdSearchEmployee.Enabled = true;
            }
            else
            {
                cmdSearchEmployee.Enabled = false;
            }

            // get reference to offer list form for later use
            frmShowAllOffers theSender = null;
            // Scans every open form. The loop does not break, so if several frmShowAllOffers are
            // open, the last one in Application.OpenForms is used.
            foreach (Form appForm in Application.OpenForms)
            {
                if (appForm is frmShowAllOffers)
                {
                    theSender = (frmShowAllOffers)appForm;
                }
            }

            // With a list form open, no offer is created here. currentOfferObject stays null until
            // the list raises ShowOfferDetails and OnShowTextOffer fills it.
            if (theSender != null)
            {
                // if a reference to the offer list form is transmitted, subscribe to the 
                // show offer event of the offer list
                theSender.ShowOfferDetails += this.OnShowTextOffer;
            }
            else
            {
                // Quick path: the screen opens straight onto an empty new offer without waiting
                // for the list form.
                if (quickNewOffer)
                {
                    // Fills the combo boxes before the offer is handed on; the _formLoaded check
                    // decides whether the load runs.
                    if (!_formLoaded)
                        LoadContensOfComboBoxes();

                    // create a temporary, central TextOffer object
                    this.currentOfferObject = new DocumentTableOffer();

                    // initialize the ClsTextBlocks object with the initial content
                    this.currentOfferObject.TextBlock = new ClsTextBlocks(Documents.AngebotTextuell);

                    // event subscriptions
                    this.currentOfferObject.DocumentNumberCycleChangedEvent += this.OnDocumentNumberCycleChanged;
                    // These subscriptions let the form react when the offer's number cycle,
                    // customer or text block changes.
                    this.currentOfferObject.DocumentCustomerChangedEvent += this.OnDocumentCustomerChanged;
                    this.currentOfferObject.DocumentTextBlockChangedEvent += this.OnDocumentTextBlockChanged;

                    // new offer
                    this.currentOfferObject.ExistingDocument = false;
                    // ShowNewOffer receives the object already flagged as not existing.
                    this.ShowNewOffer(this.currentOfferObject);
                }
                else
                {
                    // if no reference to the offer list form is given
                    // create a temporary, central Offer object and open the new offer form
                    this.currentOfferObject = new DocumentTableOffer();

                    // initialize the ClsTextBlocks object with the initial content
                    this.currentOfferObject.TextBlock = new ClsTextBlocks(Documents.AngebotTextuell);

                    // On this path the offer gets a fresh text block and is shown as it is. The
                    // combo box load, the three event subscriptions and the ExistingDocument
                    // assignment of the quick path are not performed here.
                    this.ShowNewOffer(this.currentOfferObject);
                }
            }

            ResumeLayout();

            Cursor = Cursors.Default;
        }

        #endregion New and Dispose

        #region Event Handler Methods

        /// <summary>
        /// Handles the <see cref="frmShowAllOffers.ShowOfferDetails"/> event 
        /// of the <see cref="frmShowAllOffers"/> form.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ClsObjectEventArgs"/> instance containing the event data.</param>
        private void OnShowTextOffer(object sender, ClsObjectEventArgs e)
        {
            // The whole handler runs under try, so a bad cast or a failing load shows a message
            // box and is logged. Without it, the exception would escape into the list form that
            // raised the event.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // A null object is treated as a usage error: nothing is shown and only a log entry
                // is written.
                if (e.Object != null)
                {
                    // The cast throws InvalidCastException if the list sends another type, which
                    // lands in the catch. Offers with IsTextOffer false are ignored silently, so
                    // this screen only takes text offers.
                    if (((DocumentTableOffer)e.Object).IsTextOffer == true)
                    {
                        // The combo boxes are loaded when the first text offer arrives, before any
                        // Show method fills the screen.
                        if (!_formLoaded)
                            LoadContensOfComboBoxes();

                        // StateInfo selects one of three ways to build currentOfferObject; any
                        // other state leaves the current offer untouched.
                        if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                        {
                            // make a copy for internal use of the received table offer object
                            this.currentOfferObject = new DocumentTableOffer((DocumentTableOffer)e.Object);

                            // event subscriptions
                            this.currentOfferObject.DocumentNumberCycleChangedEvent += OnDocumentNumberCycleChanged;
                            this.currentOfferObject.DocumentCustomerChangedEvent += OnDocumentCustomerChanged;
                            this.currentOfferObject.DocumentTextBlockChangedEvent += OnDocumentTextBlockChanged;

                            // existing Offer
                            this.currentOfferObject.ExistingDocument = true;

                            // prepare the data for view in the screen
                            this.ShowExistingOffer(this.currentOfferObject);
                        }
                        else if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForNew)
                        {
                            // For a new entry, the received object is used only for the
                            // IsTextOffer check; a blank offer is built instead.
                            this.currentOfferObject = new DocumentTableOffer();

                            // initialize the ClsTextBlocks object with the initial content
                            this.currentOfferObject.TextBlock = new ClsTextBlocks(Documents.Angebot);

                            // event subscriptions
                            this.currentOfferObject.DocumentNumberCycleChangedEvent += OnDocumentNumberCycleChanged;
                            this.currentOfferObject.DocumentCustomerChangedEvent += OnDocumentCustomerChanged;
                            this.currentOfferObject.DocumentTextBlockChangedEvent += OnDocumentTextBlockChanged;

                            // new Offer
                            this.currentOfferObject.ExistingDocument = false;

                            // prepare the data for view in the screen
                            this.ShowNewOffer(this.currentOfferObject);
                        }
                        else if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForCopy)
                        {
                            // Copy path: it starts from a copy of the received offer, then resets
                            // what ties it to the source, namely employee, external order number,
                            // short description and status flags.
                            this.currentOfferObject = new DocumentTableOffer((DocumentTableOffer)e.Object);

                            // initialize the ClsTextBlocks object with the initial content
                            this.currentOfferObject.TextBlock = new ClsTextBlocks(Documents.AngebotTextuell);

                            // event subscriptions
                            this.currentOfferObject.DocumentNumberCycleChangedEvent += OnDocumentNumberCycleChanged;
                            this.currentOfferObject.DocumentCustomerChangedEvent += OnDocumentCustomerChanged;
                            this.currentOfferObject.DocumentTextBlockChangedEvent += OnDocumentTextBlockChanged;

                            // new Offer
                            this.currentOfferObject.Employee = new ClsEmployee();
                            this.currentOfferObject.ExternalOrderNumber = "";
                            this.currentOfferObject.IsCopyOfDocument = false;
                            this.currentOfferObject.IsJobCreated = false;
                            this.currentOfferObject.IsBillCreated = false;

                            this.currentOfferObject.IsTextOffer = true;

                            this.currentOfferObject.ShortDescription = "";
                            // The copy is dated DateTime.Today, not with the source offer's date.
                            this.currentOfferObject.Date = DateTime.Today;

                            this.currentOfferObject.ExistingDocument = false;
                            this.currentOfferObject.IsCopyOfDocument = false;

                            // number cycle
                            this.currentOfferObject.NumberCycle = new ClsNumberCycles(Documents.Angebot);
                            // The start number is the next primary key number from the database.
                            // If that query fails, the catch runs after currentOfferObject has
                            // been replaced but before ShowExistingOffer is reached.
                            this.currentOfferObject.NumberCycle.StartNr = this.currentOfferObject.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);

                            // uniq number
                            this.currentOfferObject.UniqueNr = -1;
                            // Although flagged as new, the copy is passed to ShowExistingOffer,
                            // the same method used for updates, so it is displayed with the data
                            // it took over from the source.
                            this.currentOfferObject.ExistingDocument = false;
                            this.currentOfferObject.IsBillCreated = false;
                            this.currentOfferObject.IsJobCreated = false;

                            // prepare the data for view in the screen
                            this.ShowExistingOffer(this.currentOfferObject);
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmTextOffer::OnShowTextOffer()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_OFFER);
                }

                // The cursor is reset on both the normal path and the catch path.
                this.Cursor = Cursors.Default;
            }
            catch (Exception tmpE)
            {
                this.Cursor = Cursors.Default;

                // The user sees only the short exception message; the full text built by
                // ExpToString goes to the log.
                MessageBox.Show("frmTextOffer::OnShowTextOffer()"
                    + "::Error::Error is occured!\nSee verlog.log for more details.\n"
                    + tmpE.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTextOffer::OnShowTextOffer():\n"
                    + ClsGlobal.ExpToString(tmpE),
                    ClsGlobal.COMPONENT_OFFER);
            }
        }

        #endregion Event Handler Methods

        #region Protected Methods

        /// <summary>
        /// Fires the offer has been changed event.
        /// </summary>
        /// <param name="sender">The sender must be the offer details screen itself.</param>
        /// <param name="handledObjectArgs">The ClsObjectEventArgs instance containing the event data.</param>
        protected void FireOfferChangedEvent(object sender, ClsObjectEventArgs handledObjectArgs)
        {
            // fire the event
            if (TextOfferChanged != null)
            {
                // The event is raised with this form as sender, whatever is passed in sender. With
                // no subscriber attached, nothing happens.
                TextOfferChanged(this, handledObjectArgs);
            }
        }

        /// <summary>
        /// Fires the preview text offer event.
        /// </summary>
        /// <param name="textOfferArgs">The TextOfferReportEventArgs instance containing the event data.</param>
        protected void FirePreviewTextOfferEvent(TextOfferReportEventArgs textOfferArgs)
        {
            // fire the event
            if (PreviewTextOffer != null)
            {
                // With no subscriber attached, the null check makes this call return without
                // effect.
                PreviewTextOffer(this, textOfferArgs);
            }
        }

        /// <summary>
        /// Fires the print text offer event.
        /// </summary>
        /// <param name="textOfferArgs">The TextOfferReportEventArgs instance containing the event data.</param>
        protected void FirePrintTextOfferEvent(TextOfferReportEventArgs textOfferArgs)
        {
            // fire the event
            if (PrintTextOffer != null)
            {
                // No subscriber means the print request is dropped without notice.
                PrintTextOffer(this, textOfferArgs);
            }
        }

        /// <summary>
        /// Fires the E-Mail offer event.
        /// </summary>
        /// <param name="textOfferArgs">The TextOfferReportEventArgs instance containing the event data.</param>
        protected void FireSendMailTextOfferEvent(TextOfferReportEventArgs textOfferArgs)
        {
            // fire the event
            if (SendMailTextOffer != null)
            {
                // No subscriber means no mail is sent and no message is shown.
                SendMailTextOffer(this, textOfferArgs);
            }
        }

        /// <summary>
        /// Fires the create PDF text offer event.
        /// </summary>
        /// <param name="textOfferArgs">The TextOfferReportEventArgs instance containing the event data.</param> 
        protected void FireCreatePdfTextOfferEvent(TextOfferReportEventArgs textOfferArgs)
        {
            // fire the event
            if (CreatePdfTextOffer != null)
            {
                // No subscriber means no PDF is produced and no message is shown.
                CreatePdfTextOffer(this, textOfferArgs);
            }
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Part of 'new and dispose'. Additional actions before new instance is created.
        /// </summary>
        private void PreInitActions()
        {
            try
            {
                // avoid flickering
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                // UserPaint together with AllPaintingInWmPaint makes the form paint itself during
                // WM_PAINT, which the double-buffer styles need in order to take effect.
                this.SetStyle(ControlStyles.UserPaint, true);
                // Allows a BackColor with an alpha value below 255 on this form.
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                // Reset before InitializeComponent, so the check in the constructor or in
                // OnShowTextOffer loads the combo boxes.
                _formLoaded = false;
            }
            catch (Exception tmpE)
            {
                // A failure here is only logged; construction continues with whatever styles were
                // already applied.
                ClsLog.Instance.LOG_ERR("frmTextOffer::PreInitActions():\n"
                    + ClsGlobal.ExpToString(tmpE),
                    ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Part of 'new and dispose'. Additional actions when new instance is created.
        /// </summary>
        private void AfterInitActions()
        {
            // creat new instance of the tool tip
            customerToolTip = new ToolTip();

            // set general settings for the tool tip
            customerToolTip.ToolTipTitle = "Verlog - erweiterte Kunden Informationen";
            customerToolTip.UseFading = true;
            customerToolTip.UseAnimation = true;
            customerToolTip.IsBalloon = true;
            // ShowAlways lets the tip appear even when this form is not the active window.
            customerToolTip.ShowAlways = true;
            // With these values a balloon appears after half a second and stays up for 10 seconds.
            // A ReshowDelay of 0 shows the next tip at once when the pointer moves to another
            // control.
            customerToolTip.AutoPopDelay = 10000;
            customerToolTip.InitialDelay = 500;
            customerToolTip.ReshowDelay = 0;

            // visibility of the formatting toolstrip with icons
            this.artbText.ToolStripVisible = true;

            // checks if groups in the toolstrip should be visible
            artbText.GroupFontNameAndSizeVisible = true;
            artbText.GroupFontColorVisible = true;
            artbText.GroupBoldUnderlineItalicVisible = true;
            artbText.GroupAlignmentVisible = true;
            artbText.GroupIndentationAndBulletsVisible = true;
            artbText.GroupInsertVisible = true;
            artbText.GroupZoomVisible = true;
        }

        /// <summary>
        /// Runs when the form is first shown. It starts two worker threads for the language setup
        /// and returns without waiting for them.
        /// </summary>
        private void frmTextOffer_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // message strings to the AlgoMaskedTextBox
                Thread th1 = new Thread(this.SetTextsAlgoMaskedBox);
                th1.Priority = ThreadPriority.Normal;
                // Each thread calls back into the UI thread through Invoke right away. The real
                // work therefore happens on the UI thread once Load has returned and the message
                // loop is free, while the worker just blocks until then.
                th1.Start();

                // text of the labels depending on the current language
                Thread th2 = new Thread(this.SetTexts);
                th2.Priority = ThreadPriority.Normal;
                th2.Start();

                // The cursor is reset at once, before either thread has finished, so the wait
                // cursor does not cover the text setup.
                Cursor = Cursors.Default;
            }
            catch (Exception tmpE)
            {
                Cursor = Cursors.Default;

                MessageBox.Show("frmTextOffer::frmTextOffer_Load()"
                    + "::Error is occured!\nSee verlog.log for more details.\n"
                    + tmpE.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTextOffer::frmTextOffer_Load():\n"
                    + ClsGlobal.ExpToString(tmpE),
                    ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary> Delegate to support thread safe layout update </summary>
        private delegate void SetTextsAlgoMaskedBoxDelegate();

        /// <summary>
        /// The text of the forms components depending of the current language support.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                // InvokeRequired required compares the thread ID of the
                // calling thread to the thread ID of the creating thread.
                // If these threads are different, it returns true.
                if (this.InvokeRequired)
                {
                    // On a worker thread the method re-enters itself on the UI thread through
                    // Invoke, which blocks until that call finishes. The second run takes the else
                    // branch.
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(this.SetTextsAlgoMaskedBox));
                }
                else
                {
                    Cursor = Cursors.WaitCursor;

                    // message strings to the AlgoMaskedTextBox
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);

                    Cursor = Cursors.Default;
                }
            }
            catch (Exception tmpE)
            {
                Cursor = Cursors.Default;

                MessageBox.Show("frmTextOffer::SetTextsAlgoMaskedBox()"
                    + "::Error: " + tmpE.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTextOffer::SetTextsAlgoMaskedBox():\n"
                    + ClsGlobal.ExpToString(tmpE),
                    ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// The text of the forms components depending of the current language support.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                // InvokeRequired required compares the thread ID of the
                // calling thread to the thread ID of the creating thread.
                // If these threads are different, it returns true.
                if (this.InvokeRequired)
                {
                    // Same marshalling pattern as SetTextsAlgoMaskedBox: the thread started in
                    // Load arrives here and reruns the method on the UI thread.
                    this.Invoke(new SetTextsDelegate(this.SetTexts));
                }
                else
                {
                    // main menu
                    this.menuItemOpenScreenNewCustomer.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewCustomer");
                    this.menuItemOpenScreenEditCustomer.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCustomer");
                    this.menuItemOpenScreenCustomerEditor.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCustomerData");
                    this.menuItemOpenScreenNewCar.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewCar");
                    this.menuItemOpenScreenEditCar.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCar");

                    // Control texts are looked up recursively with the key prefix
                    // frmOfferDetails_, the same prefix used by most of the tool tip keys below.
                    ClsGlobal.SetTextsRecursively(this, "frmOfferDetails_");

                    // A new ToolTip is built on every call and referenced only locally. Its
                    // settings differ from customerToolTip: a 1000 ms delay, an info icon, and
                    // display only while the form is active.
                    ToolTip tmpToolTip = new ToolTip();
                    tmpToolTip.IsBalloon = true;
                    tmpToolTip.InitialDelay = 1000;
                    tmpToolTip.ShowAlways = false;
                    tmpToolTip.UseFading = true;
                    tmpToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
                    tmpToolTip.SetToolTip(this.cmdSave, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippSaveDocument"));
                    tmpToolTip.SetToolTip(this.cmdCreatePdf, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippCreatePdfDocument"));
                    tmpToolTip.SetToolTip(this.cmdSendMail, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippSendMailDocument"));
                    tmpToolTip.SetToolTip(this.cmdPreview, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippPreviewDocument"));
                    tmpToolTip.SetToolTip(this.cmdPrint, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippPrintDocument"));

                    tmpToolTip.SetToolTip(this.cmdChangeOfferNr, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippChangeOfferNr"));
                    tmpToolTip.SetToolTip(this.cmdSearchEmployee, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippSearchEmployee"));
                    tmpToolTip.SetToolTip(this.cmdSearchCustomer, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippSearchCustomer"));
                    tmpToolTip.SetToolTip(this.cmdCustomer, ClsGlobal.cLanguage.Read("generally_toolTippContextMenuCustomerFunctions"));

                    tmpToolTip.SetToolTip(this.cmdSaveAsTemplate, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippSaveAsTemplate"));
                    tmpToolTip.SetToolTip(this.cmdEditTemplate, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippEditTemplate"));
                    tmpToolTip.SetToolTip(this.cmdDeleteTemplate, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippDeleteTemplate"));
                    tmpToolTip.SetToolTip(this.cmdChooseTextBlock, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippChooseTextBlock"));

                    // delivery address
                    tmpToolTip.SetToolTip(this.cmdSearchChoosedDeliveryAddress, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippSearchDeliveryAddress"));
                    tmpToolTip.SetToolTip(this.cmdShowChoosedDeliveryAddress, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippEditDeliveryAddress"));
                }
            }
            catch (Exception tmpE)
            {
                // A failing lookup ends the rest of the text setup. Controls set before the
                // failure keep their new texts, and the later ones keep the designer texts.
                MessageBox.Show("frmTextOffer::SetTexts()"
                    + "::Error: The Load of language strings failed!\nSee verlog.log for more details.\n"
                    + tmpE.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTextOffer::SetTexts():\n"
                    + ClsGlobal.ExpToString(tmpE),
                    ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary> Delegate to support thread safe layout update </summary>
        private delegate void LoadContensOfComboBoxesDelegate();

        /// <summary>
        /// Fills the customer, employee and template lists in that order on the UI thread. Each
        /// loader catches its own errors, so one failing list does not stop the next.
        /// </summary>
        private void LoadContensOfComboBoxes()
        {
            try
            {
                // InvokeRequired required compares the thread ID of the
                // calling thread to the thread ID of the creating thread.
                // If these threads are different, it returns true.
                if (this.InvokeRequired)
                {
                    this.Invoke(new LoadContensOfComboBoxesDelegate(this.LoadContensOfComboBoxes));
                }
                else
                {
                    LoadCustomersToComboBox();
                    LoadEmployeesToComboBox();
                    LoadOfferTemplatesToComboBox();
                }
            }
            catch (Exception tmpE)
            {
                MessageBox.Show("frmTextOffer::LoadContensOfComboBoxes()"
                    + "::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n"
                    + tmpE.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTextOffer::LoadContensOfComboBoxes():\n"
                    + ClsGlobal.ExpToString(tmpE),
                    ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Rebuilds the customer combo box from the database: a blank first entry holding an empty
        /// ClsCustomer, then one entry per customer returned by GetAllCustomers, shown with its
        /// ToString text.
        /// </summary>
        private void LoadCustomersToComboBox()
        {
            try
            {
                cmbCustomer.FormattingEnabled = false;
                // BeginUpdate holds off repainting while possibly many items are added; EndUpdate
                // at the end redraws once.
                cmbCustomer.BeginUpdate();

                cmbCustomer.Items.Clear();
                // The blank entry keeps index 0 as a no-customer choice; with an empty customer
                // list it is the only item.
                cmbCustomer.Items.Add(new ClsComboBoxItem("", new ClsCustomer()));

                List<ClsCustomer> tmpCustomerList = new List<ClsCustomer>();
                ClsCustomer tmpCustomer = new ClsCustomer();
                // The two false arguments are passed as they are. A null result would throw at
                // Count and end in the catch.
                tmpCustomerList = tmpCustomer.GetAllCustomers(ClsGlobal.cConfig.ConnectionString, false, false);

                if (tmpCustomerList.Count >= 1)
                {
                    foreach (ClsCustomer cust in tmpCustomerList)
                    {
                        cmbCustomer.Items.Add(new ClsComboBoxItem(cust.ToString(), cust));
                    }
                }

                cmbCustomer.EndUpdate();
            }
            catch (Exception tmpE)
            {
                MessageBox.Show("frmTextOffer::LoadCustomersToComboBox()"
                    + "::Error: Load of customers to the ComboBox failed!\nSee verlog.log for more details.\n"
                    + tmpE.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTextOffer::LoadCustomersToComboBox():\n"
                    + ClsGlobal.ExpToString(tmpE),
                    ClsGlobal.COMPONENT_OFFER);
            }
        }

        private void LoadEmployeesToComboBox()
        {
            try
            {
                // With the employees module off, the combo box is neither cleared nor refilled, so
                // it keeps whatever items it had; only a level-1 log line is written.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
                {
                    cmbEmployee.Items.Clear();
                    // Blank first entry with an empty ClsEmployee, the same pattern as the
                    // customer list.
                    cmbEmployee.Items.Add(new ClsComboBoxItem("", new ClsEmployee()));

                    List<ClsEmployee> tmpEmployeeList = new List<ClsEmployee>();
                    ClsEmployee tmpEmployee = new ClsEmployee();
                    // Only employees returned by GetAllActiveEmployees are listed.
                    tmpEmployeeList = tmpEmployee.GetAllActiveEmployees(ClsGlobal.cConfig.ConnectionString);

                    if (tmpEmployeeList.Count >= 1)
                    {
                        foreach (ClsEmployee employee in tmpEmployeeList)
                        {
                            cmbEmployee.Items.Add(new ClsComboBoxItem(employee.ToString(), employee));
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmTextOffer::LoadEmployeesToComboBox()"
                        + "::Module employees is not activated. Content for combo box employees can not be loaded!",
                        ClsGlobal.COMPONENT_OFFER);
                }
            }
            catch (Exception tmpE)
            {
                MessageBox.Show("frmTextOffer::LoadEmployeesToComboBox()"
                    + "::Error: Load of employees to the ComboBox failed!\nSee verlog.log for more details.\n"
                    + tmpE.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTextOffer::LoadEmployeesToComboBox():\n"
                    + ClsGlobal.ExpToString(tmpE),
                    ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Templates come from the in-memory list ClsGlobal.cConfig.TextOfferTemplateList, not from
        /// a query. Changes to that list only show up after this method runs again.
        /// </summary>
        private void LoadOfferTemplatesToComboBox()
        {
            try
            {
                cmbChooseTextOfferTemplate.Items.Clear();
                // The blank entry holds an empty TextOfferTemplate, which makes index 0 the
                // no-template choice.
                cmbChooseTextOfferTemplate.Items.Add(new ClsComboBoxItem("", new TextOfferTemplate()));

                TextOfferTemplate tmpOfferTemplate = new TextOfferTemplate();

                // An empty template list leaves only the blank entry in the combo box.
                if (ClsGlobal.cConfig.TextOfferTemplateList.Count >= 1)
                {
                    foreach (TextOfferTemplate template in ClsGlobal.cConfig.TextOfferTemplateList)
                    {
                        cmbChooseTextOfferTemplate.Items.Add(new ClsComboBoxItem(template.ToString(), template));
                    }
                }
            }
            catch (Exception tmpE)
            {
                MessageBox.Show("frmTextOffer::LoadOfferTemplatesToComboBox()"
                    + "::Error: Load of text offer templates to the ComboBox failed!\nSee verlog.log for more details.\n"
                    + tmpE.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTextOffer::LoadOfferTemplatesToComboBox():\n"
                    + ClsGlobal.ExpToString(tmpE),
                    ClsGlobal.COMPONENT_OFFER);
            }
        }

        #endregion Private Methods
    }
}

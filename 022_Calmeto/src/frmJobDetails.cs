/*
 * Builds and runs the Windows Forms detail screen for a job document (DocumentJob): its positions,
 * customer, prices and report texts. Both constructors call Init, which applies paint styles,
 * creates the controls, restores the saved column layout of the position list and turns buttons on
 * or off by the loaded DLLs and activated modules. The parameterless constructor either hooks onto
 * an open frmShowAllJobs screen or starts a fresh job with its own number cycle and text block.
 * The other constructor builds a new DocumentJob from the given job, subscribes to its change
 * events and shows it as a new or an existing job. On Load the drop-down lists are widened,
 * drag-and-drop reordering of positions is wired to currentJobObject.DocumentPositions, and two
 * worker threads are started to fill texts.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using combit.ListLabel23;

namespace Calmeto
{
    public partial class frmJobDetails : AlgoForm
    {
        #region class private declarations

        /// <summary>
        /// The job that this screen edits. The drag-and-drop handler reads and replaces its
        /// DocumentPositions. It stays null after the parameterless constructor when a
        /// frmShowAllJobs screen is open, and also when the job constructor is given null.
        /// </summary>
        private DocumentJob currentJobObject = null;
        /// <summary>
        /// PreInitActions resets this to false before the controls are built, and the job
        /// constructor calls LoadContensOfComboBoxes only while it is still false.
        /// </summary>
        private bool _formLoaded = false;

        /// <summary>
        /// Created in AfterInitActions as a balloon tooltip that stays up for 10 seconds and
        /// appears after half a second, with no delay between tips.
        /// </summary>
        private ToolTip productToolTip;
        private ToolTip customerToolTip;

        private bool _useCustomerRebatte = false;
        private bool _useProductRebatte = false;

        private bool openingIsProcessed = false;
        private frmProductData frmProductDataScreen = null;
        private frmCustomerData frmCustomerDataScreen = null;
        private bool customerChoosedFromSearchScreen = false;
        private bool customerChangeInProgress = false;
        private ClsProduct currentChoosedProduct = null;
        private System.ComponentModel.IContainer components = null;

        #endregion class private declarations

        #region form controls

        /// <summary>
        /// These controls are created by InitializeComponent, which runs inside Init. The
        /// constructors, Init and AfterInitActions all set properties on them, so they can only be
        /// used once Init has run.
        /// </summary>
        private TabControl tabJob;
        private TabPage tpJob;
        private AlgoLayoutTable algoLayoutTableMain;
        private AlgoMaskedTextBox txtAutoJobNr;
        private Button cmdSearchCustomer;
        private Button cmdCustomer;
        private AlgoMaskedTextBox txtPositionBruttoPrice;
        private AlgoMaskedTextBox txtPositionTaxPrice;
        private AlgoMaskedTextBox txtPositionNettoPrice;
        private AlgoMaskedTextBox txtPositionRebatte;
        private AlgoMaskedTextBox txtPositionPrice;
        private Label lblPositionBruttoPrice;
        private Label lblPositionTaxPrice;
        private Label lblPositionNettoPrice;
        private Label lblPositionRebatte;
        private Label lblPositionPrice;
        private Label lblTaxPercent;
        private Label lblSalesRebatte;
        private FastObjectListView lvJobRows;
        private OLVColumn colProductNr;
        private OLVColumn colSupplierProductNr;
        private OLVColumn colProductName;
        private OLVColumn colProductCategory;
        private OLVColumn colSalesPrice;
        private OLVColumn colQuantity;
        private OLVColumn colProductUnit;
        private OLVColumn colTaxPercent;
        private OLVColumn colRebatte;
        private OLVColumn colEndAmount;
        private Label lblProduct;
        private Label lblUnit;
        private Label lblSalesQuantity;
        private Label lblSalesPrice;
        private AlgoMaskedTextBox txtJobNr;
        private ComboBox cmbProduct;
        private ComboBox cmbUnits;
        private AlgoMaskedTextBox txtQuantity;
        private AlgoMaskedTextBox txtPrice;
        private AlgoMaskedTextBox txtRebatte;
        private AlgoMaskedTextBox txtTaxPercent;
        private Panel panel1;
        private Label lblDescriptionPosPrices;
        private Button cmdNewPosition;
        private Button cmdDeletePosition;
        private Button cmdChangePosition;
        private Button cmdChangeJobNr;
        private Button cmdSearchEmployee;
        private Button cmdSearchProduct;
        private Button cmdProducts;
        private Button cmdUnits;
        private Label lblJobNr;
        private Label lblCalculateTax;
        private CheckBox chkCalculateTax;
        private Label lblEmployee;
        private ComboBox cmbEmployee;
        private Label lblAcceptanceDate;
        private DateTimePicker txtAcceptanceDate;
        private Label lblCustomer;
        private ComboBox cmbCustomer;
        private AlgoMaskedTextBox txtEndBruttoPrice;
        private Label lblEndTaxPrice;
        private Label lblEndBruttoPrice;
        private AlgoMaskedTextBox txtEndNettoPrice;
        private AlgoMaskedTextBox txtEndTaxPrice;
        private Label lblEndNettoPrice;
        private AlgoMaskedTextBox txtCountOfPrintouts;
        private Label lblCountOfPrintouts;
        private TabPage tpJobAddresses;
        private AlgoLayoutTable algoLayoutTable4;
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
        private Label lblReportFooterText;
        private Label lblReportPaymentTerms;
        private Label lblReportSubjectText;
        private Label lblChooseOtherTextBlock;
        private Button cmdChooseTextBlock;
        private AlgoPictureBox algoPictureBox1;
        private Button cmdCreateBill;
        private Button cmdPrint;
        private Button cmdPreview;
        private Button cmdSendMail;
        private Button cmdClose;
        private Button cmdCreatePdf;
        private Button cmdSave;
        private Label lblExternalReferenceNr;
        private AlgoMaskedTextBox txtExternalReferenceNr;
        private Label lblCustomerProblemDescription;
        private AlgoMaskedTextBox txtCustomerProblemDescription;
        private AlgoMaskedTextBox txtJobResult;
        private Label lblJobResult;
        private AlgoMaskedTextBox txtJobName;
        private Label lblJobName;
        private Label lblJobStatus;
        private ComboBox cmbJobStatus;
        private Button cmdStartActivityOnJob;
        private Button cmdEndActivityOnJob;
        private Label lblScreenDescription;
        private AlgoMaskedTextBox txtProductDescription;
        private Label lblProductDescription;
        private ContextMenuStrip contextMenuStripProductDescription;
        private ToolStripMenuItem editierenToolStripMenuItem;
        private DateTimePicker txtPickUpDate;
        private Label lblPickUpDate;

        private Label lblMehrArbeitenNachAbsprache;
        private Label lblMehrArbeitenDurchfuehren;
        private Label lblMehrArbeitenBisEur;
        private AlgoMaskedTextBox txtMehrArbeitenBisEur;
        private CheckBox chkMehrArbeitenNachAbsprache;
        private CheckBox chkMehrArbeitenDurchfuehren;

        private Button cmdEnterBruttoPrice;

        private Label lblEmployeeActivities;
        private Button cmdEmployeeActivities;

        private Label lblProductCategory;
        private ComboBox cmbProductCategory;

        private CheckBox chkUseDeliveryAddress;
        private Label lblUseDeliveryAddress;
        private Button cmdSearchChoosedDeliveryAddress;
        private Button cmdShowChoosedDeliveryAddress;

        private ContextMenuStrip contextMenuCustomerFunctions;
        private ToolStripMenuItem menuItemOpenScreenNewCustomer;
        private ToolStripMenuItem menuItemOpenScreenEditCustomer;

        private ToolStripMenuItem menuItemOpenScreenNewCar;
        private ToolStripMenuItem menuItemOpenScreenEditCar;

        private ContextMenuStrip contextMenuProductFunctions;
        private ToolStripMenuItem menuItemOpenScreenNewProduct;
        private ToolStripMenuItem menuItemOpenScreenEditProduct;
        private ToolStripMenuItem menuItemOpenScreenEditProductData;
        private ToolStripMenuItem menuItemOpenScreenCustomerEditor;
        private AlgoMaskedTextBox txtPurchasePrice;
        private Label lblPurchasePrice;
        private Label lblSupplierProductNr;
        private AlgoMaskedTextBox txtSupplierProductNr;
        private AlgoRichTextBox txtReportSubjectText;
        private AlgoRichTextBox txtReportPaymentTerms;
        private AlgoRichTextBox txtReportFooterText;
        /// <summary>
        /// Removed from the list in frmJobDetails_Load when the warehouse management module is not
        /// activated.
        /// </summary>
        private OLVColumn colWarehouse;

        private Button cmdMassCalculation;
        private Button cmdKleinMaterialKostenBerechnen;

        private Panel panel16;
        private AlgoLayoutTable algoLayoutTable3;
        private OLVColumn colTaxAmount;
        private OLVColumn colNettoAmount;
        private Button cmdPrintProForma;
        private Button cmdPreviewProForma;
        private Button cmdAmountInCategories;
        private ListLabel LL;
        private Button cmdCreateDeliveryNote;

        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelKopf;
        private TableLayoutPanel tableLayoutPanelBody;
        private Panel panel14;
        private TableLayoutPanel tableLayoutPanelSteuerung;
        private TabPage tpExtended;
        private TableLayoutPanel tableLayoutPanelDataArea;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Button cmdShowPositions;
        private Button cmdHidePositions;

        #endregion form controls

        #region Class events

        public event EventHandler<ClsObjectEventArgs> JobChanged;

        public event EventHandler<ClsDllEventArgs> JobCreatedFromOtherDocument;

        public event EventHandler<ClsObjectEventArgs> ShowCarDetails;

        #endregion Class events

        #region object ctor

        /// <summary>
        /// Creates an empty detail screen. After Init it hides the pickup date, sets the
        /// module-dependent fields, and then either waits on an open job list screen or prepares a
        /// brand-new job. It logs its own run time at the end.
        /// </summary>
        public frmJobDetails()
        {
            // Start time for the run-time entry that is written to the log just before the
            // constructor returns.
            DateTime startMessure = DateTime.Now;
            // Layout is suspended until ResumeLayout near the end, so the many visibility and
            // enable changes below do not each cause a new layout pass.
            SuspendLayout();

            // als erstes diese Variable initialisieren, da der Zugriff von den Textboxen
            // auf die Felder in den Klassen ClsCustomer, ClsEmployee, ClsProduct
            // auf dieses Flag zugreift!
            openingIsProcessed = false;

            Init();

            // A custom format made of a single space makes the picker show an empty field instead
            // of a date.
            txtPickUpDate.Format = DateTimePickerFormat.Custom;
            txtPickUpDate.CustomFormat = " ";
            chkUseDeliveryAddress.Checked = false;

            // Aufzug (KFZ)
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
            {
                // With the KFZ module active, the labels, amount box and check boxes for extra
                // work are shown; otherwise all six are hidden.
                lblMehrArbeitenBisEur.Visible = true;
                lblMehrArbeitenDurchfuehren.Visible = true;
                lblMehrArbeitenNachAbsprache.Visible = true;

                txtMehrArbeitenBisEur.Visible = true;
                chkMehrArbeitenDurchfuehren.Visible = true;
                chkMehrArbeitenNachAbsprache.Visible = true;
            }
            else
            {
                lblMehrArbeitenBisEur.Visible = false;
                lblMehrArbeitenDurchfuehren.Visible = false;
                lblMehrArbeitenNachAbsprache.Visible = false;

                txtMehrArbeitenBisEur.Visible = false;
                chkMehrArbeitenDurchfuehren.Visible = false;
                chkMehrArbeitenNachAbsprache.Visible = false;
            }

            // Scans every loaded module. The delivery note button is enabled and keeps the module
            // in its Tag only when the delivery note module is present and activated. The loop
            // does not stop early, so if several entries match, the last activated one ends up in
            // the Tag.
            bool pmFormIsOpen = false;
            for (int i = 0; i < ClsGlobal.LoadedVerlogModules.Count; i++)
            {
                ClsModule tmp = (ClsModule)ClsGlobal.LoadedVerlogModules[i];
                if (tmp.Name.Equals(ClsGlobal.cConfig.ModuleNameDeliveryNote))
                {
                    if (tmp.Activated)
                    {
                        // Lieferschein
                        cmdCreateDeliveryNote.Enabled = true;
                        cmdCreateDeliveryNote.Tag = tmp;
                        pmFormIsOpen = true;
                    }
                }
            }
            // No activated delivery note module was found, so creating a delivery note from this
            // screen is switched off.
            if (pmFormIsOpen == false)
            {
                cmdCreateDeliveryNote.Enabled = false;
            }

            // Looks through all open forms for a job list screen. If more than one is open, the
            // last one in Application.OpenForms is used.
            frmShowAllJobs frmShowSCreen = null;
            FormCollection collection = Application.OpenForms;
            foreach (Form f in collection)
            {
                if (f is frmShowAllJobs)
                {
                    frmShowSCreen = (frmShowAllJobs)f;
                }
            }

            if (frmShowSCreen != null) // There is the Job Screen open
            {
                // Eventhandler für Artikel einrichten
                frmShowSCreen.ShowJobDetails += new EventHandler<ClsObjectEventArgs>(OnShowJobDetails);
            }
            else
            {
                // No job list screen is open, so a new job is prepared, with a number cycle and a
                // text block for the Auftrag document type.
                currentJobObject = new DocumentJob();
                currentJobObject.NumberCycle = new ClsNumberCycles(Documents.Auftrag);
                // Asks the database for the next primary key of the job table through the
                // configured connection string.
                long nextNr = currentJobObject.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                // The start number is taken from the database only when it is above 1. For
                // example, a result of 57 sets StartNr to 57, while 0 or 1 keeps whatever start
                // number the new number cycle already has.
                if (nextNr > 1) currentJobObject.NumberCycle.StartNr = nextNr;
                currentJobObject.TextBlock = new ClsTextBlocks(Documents.Auftrag);
            }

            ResumeLayout();
            DateTime stopMessure = DateTime.Now;

            TimeSpan diff = stopMessure - startMessure;
            // Logs the constructor time in both seconds and milliseconds, for example "0.25s or:
            // 250ms", under the job component.
            ClsLog.Instance.LOG_1("frmJobDetails::frmJobDetails()::Time messure::Action: Constructor takes: " +
                diff.TotalSeconds.ToString() + "s " + "or: " +
                diff.TotalMilliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_JOB);
            return;
        }

        #endregion object ctor

        #region ctor

        /// <summary>
        /// Opens the screen for a given job. When existingObject is false, the job is shown as a
        /// new job; otherwise it is shown as an existing one. A null job leaves the screen with its
        /// controls set up but with no job loaded.
        /// </summary>
        public frmJobDetails(DocumentJob job, bool existingObject)
        {
            SuspendLayout();
            // als erstes diese Variable initialisieren!
            openingIsProcessed = false;

            Init();

            txtPickUpDate.Format = DateTimePickerFormat.Custom;
            txtPickUpDate.CustomFormat = " ";

            // Same delivery note check as in the parameterless constructor: the button is enabled,
            // and the module is kept in its Tag, only when an activated delivery note module is
            // loaded.
            bool pmFormIsOpen = false;
            for (int i = 0; i < ClsGlobal.LoadedVerlogModules.Count; i++)
            {
                ClsModule tmp = (ClsModule)ClsGlobal.LoadedVerlogModules[i];
                if (tmp.Name.Equals(ClsGlobal.cConfig.ModuleNameDeliveryNote))
                {
                    if (tmp.Activated)
                    {
                        // Lieferschein
                        cmdCreateDeliveryNote.Enabled = true;
                        cmdCreateDeliveryNote.Tag = tmp;
                        pmFormIsOpen = true;
                    }
                }
            }
            if (pmFormIsOpen == false)
            {
                cmdCreateDeliveryNote.Enabled = false;
            }

            if (job != null)
            {
                // The combo boxes are filled before the job is shown, so the Show methods can pick
                // customer, employee and product entries from them.
                if (!_formLoaded) LoadContensOfComboBoxes();

                // The screen works on its own DocumentJob object built from the given job, and the
                // event subscriptions below are attached to that new object.
                currentJobObject = new DocumentJob(job);

                // Position, number cycle, customer and text block changes on the job object are
                // routed to this form's handlers, so the screen can react to them.
                currentJobObject.DocumentPositionChangedEvent += new EventHandler<DocumentChangedEventArgs>(OnDocumentPositionChanged);
                currentJobObject.DocumentNumberCycleChangedEvent += new EventHandler<DocumentNumberCycleChangedEventArgs>(OnDocumentNumberCycleChanged);
                currentJobObject.DocumentCustomerChangedEvent += new EventHandler<DocumentCustomerChangedEventArgs>(OnDocumentCustomerChanged);
                currentJobObject.DocumentTextBlockChangedEvent += new EventHandler<DocumentTextBlockChangedEventArgs>(OnDocumentTextBlockChanged);

                // When the small-company setting is on, tax calculation is switched off on the
                // job, and the check box is cleared and locked so the user cannot turn it back on.
                if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                {
                    currentJobObject.CalculateTaxActiv = false;
                    chkCalculateTax.Checked = false;
                    chkCalculateTax.Enabled = false;
                }

                // The flag is cleared for both branches below, including when existingObject is
                // true, before the job is handed to ShowNewJob or ShowExistingJob.
                currentJobObject.ExistingDocument = false;
                chkUseDeliveryAddress.Checked = false;

                // Pruefung ob ein bestehender Auftrag uebergeben wurde.
                if (existingObject == false)
                {
                    // kein Auftrag uebergeben = neuen Auftrag anlegen.
                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                        currentJobObject.IsKfzModulInUse = true;
                    ShowNewJob(currentJobObject);
                }
                else
                {
                    ShowExistingJob(currentJobObject);
                }
            }

            ResumeLayout();
            return;
        }

        #endregion ctor

        #region methods Init

        /// <summary>
        /// Builds the form. The order matters: styles and _formLoaded are set before
        /// InitializeComponent, and AfterInitActions needs the controls that InitializeComponent
        /// creates. Any exception is shown to the user and logged, and the constructor then carries
        /// on, so later steps may run on a partly built form.
        /// </summary>
        private void Init()
        {
            try
            {
                PreInitActions();

                InitializeComponent();

                AfterInitActions();

                Cursor = Cursors.WaitCursor;

                // The tax check box click handler is attached here in code, once, after the
                // controls exist.
                chkCalculateTax.Click += new EventHandler(chkCalculateTax_Click);

                // Looks for the bill DLL among the loaded DLLs. Only the branch for a visible bill
                // function sets pmFormIsOpen, and that ends the loop at the first such match, with
                // the DLL stored in the button's Tag.
                bool pmFormIsOpen = false;
                for (int i = 0; i < ClsGlobal.LoadedVerlogDLLs.Count && pmFormIsOpen == false; i++)
                {
                    VerlogDLL tmp = (VerlogDLL)ClsGlobal.LoadedVerlogDLLs[i];
                    if (tmp.NameVerlogDLL.Equals(ClsGlobal.cConfig.DllNameBill))
                    {
                        if (ClsGlobal.cConfig.IsFunctionBillVisible)
                        {
                            // Rechnung
                            cmdCreateBill.Enabled = true;
                            cmdCreateBill.Tag = tmp;
                            pmFormIsOpen = true;
                        }
                        else
                        {
                            // Disable but with Visibility=False to create the Bill and the Delivery-Note from this screen!
                            cmdCreateBill.Enabled = true;
                            cmdCreateBill.Visible = false;
                            cmdCreateBill.Tag = tmp;
                        }
                    }
                }
                // pmFormIsOpen is only set in the branch where the bill function is visible, so in
                // every other case the bill button ends up disabled here.
                if (pmFormIsOpen == false)
                {
                    cmdCreateBill.Enabled = false;
                }

                // The employee search button and the employee activities label and button depend
                // only on whether the employees module is activated.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
                {
                    cmdSearchEmployee.Enabled = true;

                    lblEmployeeActivities.Visible = true;
                    cmdEmployeeActivities.Visible = true;
                }
                else
                {
                    cmdSearchEmployee.Enabled = false;

                    lblEmployeeActivities.Visible = false;
                    cmdEmployeeActivities.Visible = false;
                }

                // With the KFZ module active, a car data tab is added at the end of the tab
                // control. It holds a TabCarData control that fills the whole page, and both the
                // tab text and its name are "tpCarData".
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                {
                    //  Fahrzeugdaten als Tab einbinden
                    TabCarData cntCarData = new TabCarData();
                    cntCarData.Name = "cntCarData";
                    string tabTitle = "tpCarData";
                    TabPage tabOffers = new TabPage(tabTitle);
                    tabOffers.Name = "tpCarData";
                    // The page's layout is suspended while the control is added and docked, and
                    // resumed afterwards, so the page is laid out only once.
                    tabOffers.SuspendLayout();
                    tabOffers.Controls.Add(cntCarData);
                    tabJob.TabPages.Add(tabOffers);
                    cntCarData.Dock = DockStyle.Fill;
                    tabOffers.ResumeLayout();

                    // The small material cost button is only usable with the KFZ module.
                    cmdKleinMaterialKostenBerechnen.Enabled = true;
                }
                else
                {
                    cmdKleinMaterialKostenBerechnen.Enabled = false;
                }

                Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                // The cursor is reset here too, because an exception skips the reset at the end of
                // the try block.
                Cursor = Cursors.Default;
                MessageBox.Show("frmJobDetails::Init()::Error is occured!\n" +
                                "See verlog.log for more details.\n" +
                                exc.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmJobDetails::Init():\n" +
                   ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_JOB);
            }

            return;
        }

        /// <summary>
        /// Finishes the setup once the form is loaded. It widens the drop-down lists, enables
        /// reordering of positions by drag and drop, applies the module- and config-dependent menu
        /// items and columns, and starts two threads that fill the texts. Errors are shown to the
        /// user and logged.
        /// </summary>
        private void frmJobDetails_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Each drop-down list is made half again as wide as before; for example, 200
                // becomes 300. The product list also adds the width of the product search button,
                // so 200 becomes 300 plus that width.
                cmbEmployee.DropDownWidth = cmbEmployee.DropDownWidth + cmbEmployee.DropDownWidth / 2;
                cmbCustomer.DropDownWidth = cmbCustomer.DropDownWidth + cmbCustomer.DropDownWidth / 2;
                cmbProduct.DropDownWidth = cmbProduct.DropDownWidth + cmbProduct.DropDownWidth / 2 + cmdSearchProduct.Width;

                // Hinterlegen der Drag Fähigkeiten und Aufrufen der
                // Drag wenn nötig
                lvJobRows.IsSimpleDragSource = true;
                lvJobRows.IsSimpleDropSink = true;
                lvJobRows.ModelCanDrop += new EventHandler<ModelDropEventArgs>(LvJobRows_ModelCanDrop);
                lvJobRows.ModelDropped += new EventHandler<ModelDropEventArgs>(LvJobRows_ModelDropped);

                // Allow to calculate small amount of material
                if (ClsGlobal.cConfig.ShowButtonMaterialAllowance)
                    cmdMassCalculation.Enabled = true;
                else
                    cmdMassCalculation.Enabled = false;

                // The car menu entries in the context menu are only visible with the KFZ module.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                {
                    menuItemOpenScreenEditCar.Visible = true;
                    menuItemOpenScreenNewCar.Visible = true;
                }
                else
                {
                    menuItemOpenScreenEditCar.Visible = false;
                    menuItemOpenScreenNewCar.Visible = false;
                }

                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement) == false)
                {
                    // The warehouse column is removed from AllColumns, and RebuildColumns then
                    // rebuilds the visible columns from that list, so the column disappears from
                    // the view.
                    lvJobRows.AllColumns.RemoveAt(colWarehouse.Index);
                    lvJobRows.RebuildColumns();
                }

                // Both text-filling methods run on their own threads, and Load does not wait for
                // them. The cursor is reset to default right after they start, not after they
                // finish.
                Thread loadData = new Thread(SetTextsAlgoMaskedBox);
                loadData.Priority = ThreadPriority.Normal;
                loadData.Start();

                Thread loadData1 = new Thread(SetTexts);
                loadData1.Priority = ThreadPriority.Normal;
                loadData1.Start();

                Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmJobDetails::frmJobDetails_Load()::Error is occured!\n" +
                                "See verlog.log for more details.\n" +
                                exc.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmJobDetails::frmJobDetails_Load():\n" +
                    ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_JOB);
            }

            return;
        }
        /// <summary>
        /// Moves the dragged rows to the position of the row they were dropped on. For each dragged
        /// row, it rebuilds the position list with the dragged row placed at DropTargetIndex, and
        /// drops every row whose Name equals the dragged row's Name from its old place. The
        /// existing PositionUniqueNr values are then handed out again in list order, and Pos is
        /// renumbered from 1. Example: A, B, C with keys 10, 11, 12, with C dropped on index 0,
        /// becomes C, A, B with keys 10, 11, 12 and Pos 1, 2, 3.
        /// </summary>
        private void LvJobRows_ModelDropped(object sender, ModelDropEventArgs e)
        {
            // Der Rückgabewert model ist die "eigene" Zeile der Liste, in die per "Drag" bewegt wird
            // er enthält das Objekt mit dem Zustand der Zeile
            // und ist der "Leerraum" in der die Zeilen gedropt werden, sollte das nicht der Fall sein
            // wird das Drop abgelehnt
            var model = e.TargetModel;

            // Dropping onto empty space has no target row, so nothing is changed.
            if (model == null)
                return;

            // Durchlaufen aller Items der SourceModels um die Objekte zu
            // erhalten die in den neuen Rang gedropt werden
            foreach (DocumentTableRow item in e.SourceModels)
            {
                var updateItem = item;

                // clean the old state
                List<DocumentTableRow> updateModels = new List<DocumentTableRow>();
                // The keys are taken in the current order, so after the move each slot keeps its
                // key and only the rows move between slots.
                List<long> keyList = new List<long>();

                foreach (DocumentTableRow job in currentJobObject.DocumentPositions)
                    keyList.Add(job.PositionUniqueNr);

                int drop = 0;
                bool hasData = false;
                foreach (DocumentTableRow itemDocuPositions in currentJobObject.DocumentPositions)
                {
                    // When the walk reaches the drop index, the dragged row is inserted before the
                    // row that currently sits there.
                    if (drop == e.DropTargetIndex)
                    {
                        hasData = true;
                        updateModels.Add(updateItem);
                    }
                    // The dragged row is matched by Name, not by reference, so it is skipped in
                    // its old slot and appears only once, at the new place.
                    if (!(item.Name.Equals(itemDocuPositions.Name)))
                        updateModels.Add(itemDocuPositions);

                    drop++;
                }

                // assign new count
                int count = 1;
                drop = 0;
                foreach (DocumentTableRow job in updateModels)
                {
                    job.PositionUniqueNr = keyList[drop];
                    job.Pos = count;
                    count++;
                    drop++;
                }

                // The list is only replaced when the drop index was reached during the walk. A
                // drop index at or beyond the number of positions leaves the document's list as it
                // was.
                if (hasData)
                {
                    // und Werte in neues Objekt kopieren
                    currentJobObject.DocumentPositions.Clear();
                    currentJobObject.DocumentPositions = updateModels;

                    // The list view is filled again from the reordered positions, so the new order
                    // and the new Pos numbers are shown.
                    SetJobRowsToListView(currentJobObject.DocumentPositions);
                }
            }

            // Tells the list view to redraw the objects involved in the drop.
            e.RefreshObjects();
        }

        /// <summary>
        /// Decides during a drag whether a drop is allowed. Only a drop onto an existing position
        /// row is accepted, as a move, with the hint "Position verschieben". Any other target gets
        /// DragDropEffects.None, so the drop is refused.
        /// </summary>
        private void LvJobRows_ModelCanDrop(object sender, ModelDropEventArgs e)
        {
            // Der Rückgabewert model ist das "eigene" Ojekt der Liste, in die per "Drag" bewegt wird
            // er enthält das Objekt mit dem Zustand der Zeile
            // und ist der "Leerraum" in der die Zeilen gedropt werden, sollte das nicht der Fall sein
            // wird das Drop abgelehnt
            var model = e.TargetModel as DocumentTableRow;
            if (model == null)
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                e.Effect = DragDropEffects.Move;
                e.InfoMessage = "Position verschieben";
            }
        }

        /// <summary>
        /// Runs before InitializeComponent. It turns on double buffering and user painting,
        /// including painting all in WM_PAINT, to reduce flicker, and allows transparent back
        /// colours. It also marks the form as not loaded yet. Exceptions are only logged, so the
        /// form is still built.
        /// </summary>
        private void PreInitActions()
        {
            try
            {
                SetStyle(ControlStyles.DoubleBuffer, true);
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                _formLoaded = false;
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::PreInitActions():\n" +
                    ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_JOB);
            }

            return;
        }

        /// <summary>
        /// Runs right after InitializeComponent. It restores the saved column layout of the
        /// position list, applies the shared list formatting, and sets up the position panel, both
        /// tooltips and the rich text toolbars. Unlike the other init steps it has no try block of
        /// its own, so any exception here goes to Init's catch.
        /// </summary>
        private void AfterInitActions()
        {
            // Column states are kept in the folder set in the configuration for list view states.
            Common.ObjectListColumnsHandler handler = new Common.ObjectListColumnsHandler(ClsConfiguration.Instance.ObjectListViewStateFolder);
            byte[] state = handler.GetJobDetailsOlvColumnStates();

            // A null state means no layout has been saved yet, and the columns then keep the
            // layout from InitializeComponent.
            if (state != null) lvJobRows.RestoreState(state);

            ClsUtil util = new ClsUtil();
            util.ObjectListViewFormatter(lvJobRows);

            ShowPositionPanel();

            productToolTip = new ToolTip();

            productToolTip.ToolTipTitle = "Verlog - erweiterte Produkt Informationen";
            productToolTip.UseFading = true;
            productToolTip.UseAnimation = true;
            productToolTip.IsBalloon = true;
            productToolTip.ShowAlways = true;
            productToolTip.AutoPopDelay = 10000;
            productToolTip.InitialDelay = 500;
            productToolTip.ReshowDelay = 0;

            customerToolTip = new ToolTip();
            customerToolTip.ToolTipTitle = "Verlog - erweiterte Kunden Informationen";
            customerToolTip.UseFading = true;
            customerToolTip.UseAnimation = true;
            customerToolTip.IsBalloon = true;
            customerToolTip.ShowAlways = true;
            customerToolTip.AutoPopDelay = 10000;
            customerToolTip.InitialDelay = 500;
            customerToolTip.ReshowDelay = 0;

            // All three report text boxes show their tool strip with font name and size, font
            // colour and bold, underline and italic groups, so the report texts can be formatted.
            this.txtReportSubjectText.ToolStripVisible = true;
            this.txtReportSubjectText.GroupFontNameAndSizeVisible = true;
            this.txtReportSubjectText.GroupFontColorVisible = true;
            this.txtReportSubjectText.GroupBoldUnderlineItalicVisible = true;

            this.txtReportPaymentTerms.ToolStripVisible = true;
            this.txtReportPaymentTerms.GroupFontNameAndSizeVisible = true;
            this.txtReportPaymentTerms.GroupFontColorVisible = true;
            this.txtReportPaymentTerms.GroupBoldUnderlineItalicVisible = true;

            this.txtReportFooterText.ToolStripVisible = true;
            this.txtReportFooterText.GroupFontNameAndSizeVisible = true;
            this.txtReportFooterText.GroupFontColorVisible = true;
            this.txtReportFooterText.GroupBoldUnderlineItalicVisible = true;
        }

        #endregion methods Init
    } // Class frmJobDetails
} // nameSpace Calmeto

/*
 * Shows one bill in a Windows Forms screen where the head data, customer, report texts and
 * positions are edited, and keeps the controls and the DocumentBill in currentBillObject in step.
 * A constructor gets the bill either directly or later from the ShowBillDetails event of an open
 * bill list. SetCurrentBill attaches the document's change events, and ShowNewBill or
 * ShowExistingBill then fill the controls while _formLoaded is set, so the change handlers can
 * skip values the form writes itself. Positions are typed into separate entry fields whose amounts
 * CalculateTmpPositionPrice recomputes on every change, while the position table and the totals
 * are redrawn when the document reports changed positions. Search, customer, product, car, unit
 * and part-bill screens report back through events that update the receiver or the entry fields.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Die Klasse frmBillDetails zeigt eine einzelne Rechnung im Detail an.
    /// </summary>
    public partial class frmBillDetails : AlgoForm
    {
        #region Controls

        /// <summary>
        /// Holds the bill, address and extended pages. With the KFZ module AfterInitActions adds a
        /// page named tpCarData at runtime, and all car code reaches its TabCarData through
        /// tabBill.Controls by that name.
        /// </summary>
        private TabControl tabBill;
        private TabPage tpBill;
        private AlgoLayoutTable algoLayoutTableMain;
        private Panel panel8;
        private Button cmdSearchCustomer;
        private Button cmdCustomer;
        /// <summary>
        /// Virtual list of the bill's DocumentTableRow objects. Its columns read their values
        /// through the AspectGetter delegates set in SetBillRowsToListView, and AfterInitActions
        /// restores its saved column layout.
        /// </summary>
        private FastObjectListView lvBillRows;
        private OLVColumn colPos;
        private OLVColumn colProductNr;
        private OLVColumn colSupplierProductNr;
        private OLVColumn colProductName;
        private OLVColumn colProductCategory;
        /// <summary>
        /// Taken out of the list in frmBillDetails_Load when warehouse management is not activated.
        /// </summary>
        private OLVColumn colWarehouse;
        private OLVColumn colSalesPrice;
        private OLVColumn colQuantity;
        private OLVColumn colProductUnit;
        private OLVColumn colTaxPercent;
        private OLVColumn colRebatte;
        private OLVColumn colNettoAmount;
        private OLVColumn colTaxAmount;
        private OLVColumn colBruttoAmount;
        private Label lblShowIntraCommunitySupplyTextInReport;
        private CheckBox chkShowIntraCommunitySupplyTextInReport;
        private CheckBox chkIsBillPaid;
        private Panel panel3;
        private Button cmdChangeBillNr;
        private Panel panel5;
        private Button cmdSearchEmployee;
        private Panel panel11;
        private Button cmdPaymentTypeBankomat;
        private Button cmdPaymentTypeCreditCard;
        private Button cmdPaymentTypeBar;
        private Label lblCustomer;
        private ComboBox cmbCustomer;
        private Label lblEmployee;
        private ComboBox cmbEmployee;
        private Label lblBillNr;
        /// <summary>
        /// Shows the bill number. Its Tag holds the ClsNumberCycles object the number was made
        /// from, set together with the text by the show methods and OnDocumentNumberCycleChanged.
        /// </summary>
        private AlgoMaskedTextBox txtBillNr;
        private Label lblDate;
        private DateTimePicker txtDate;
        /// <summary>
        /// Shows the UniqueNr of the bill, and is filled only when that number is above 0.
        /// </summary>
        private AlgoMaskedTextBox txtAutoBillNr;
        private Label lblReferenceNr;
        private AlgoMaskedTextBox txtExternalJobNr;
        /// <summary>
        /// Enabled by the show methods only for a paid bill. Choosing an entry above the empty
        /// index 0 sets IsBar on a bill that is not yet stored.
        /// </summary>
        private ComboBox cmbPaymentType;
        private Label lblIsBillPaid;
        private AlgoMaskedTextBox txtShortDescription;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblSkonto;
        private AlgoMaskedTextBox txtSkontoPercent;
        private Label lblPercentChar;
        private AlgoMaskedTextBox txtEndBruttoPrice;
        private Label lblEndBruttoPrice;
        private Label lblEndNettoPrice;
        private AlgoMaskedTextBox txtEndNettoPrice;
        private Label lblEndTaxPrice;
        private AlgoMaskedTextBox txtEndTaxPrice;
        private AlgoMaskedTextBox txtEndSkontoAmount;
        private Label lblCountOfPrintouts;
        private Label lblShortDescription;
        private Panel panel6;
        private AlgoLayoutTable algoLayoutTablePosition;
        private Button cmdSearchProduct;
        private AlgoMaskedTextBox txtTaxPercent;
        private Button cmdEnterBruttoPrice;
        private Button cmdProducts;
        private Label lblTaxPercent;
        private AlgoMaskedTextBox txtRebatte;
        private AlgoMaskedTextBox txtPrice;
        private AlgoMaskedTextBox txtPurchasePrice;
        private Label lblSalesRebatte;
        private Panel panel1;
        private Label lblDescriptionPosPrices;
        private Label lblSalesPrice;
        private AlgoMaskedTextBox txtSupplierProductNr;
        private Label lblPurchasePrice;
        private AlgoMaskedTextBox txtQuantity;
        private ComboBox cmbUnits;
        private Label lblSalesQuantity;
        private Label lblSupplierProductNr;
        private ComboBox cmbProductCategory;
        private Label lblUnit;
        private AlgoMaskedTextBox txtProductDescription;
        private ContextMenuStrip contextMenuStripProductDescription;
        private ToolStripMenuItem editierenToolStripMenuItem;
        private Label lblProductCategory;
        private Label lblProductGroupName;
        private Label lblProductDescription;
        private Label lblProduct;
        private AlgoMaskedTextBox txtProductGroupName;
        private AlgoMaskedTextBox txtPositionRebatte;
        private AlgoMaskedTextBox txtPositionNettoPrice;
        private AlgoMaskedTextBox txtPositionTaxPrice;
        private AlgoMaskedTextBox txtPositionBruttoPrice;
        private Label lblPositionRebatte;
        private Label lblPositionNettoPrice;
        private Label lblPositionTaxPrice;
        private Label lblPositionBruttoPrice;
        private ComboBox cmbProduct;
        private AlgoMaskedTextBox txtPositionPrice;
        private Label lblPositionPrice;
        private Button cmdUnits;
        private Button cmdNewPosition;
        private Button cmdChangePosition;
        private Button cmdDeletePosition;
        private Button cmdMovePositionUp;
        private Button cmdMovePositionDown;
        private Label lblCalculateTax;
        private CheckBox chkCalculateTax;
        private Label lblLow19Activated;
        private CheckBox chkLow19Activated;
        private AlgoMaskedTextBox txtCountOfPrintouts;
        private Button cmdPartBillDetails;
        private TabPage tpBillAddresses;
        private AlgoLayoutTable algoLayoutTable4;
        private AlgoMaskedTextBox txtIntraCommunitySupplyText;
        private AlgoRichTextBox txtReportFooterText;
        private AlgoMaskedTextBox txtLow19Text;
        private AlgoMaskedTextBox txtNameForReport;
        private Label lblNameForReport;
        private AlgoMaskedTextBox txtCustomerZip;
        private AlgoMaskedTextBox txtCustomerPlace;
        private Label lblUidNr;
        private Label lblZip;
        private Label lblChooseOtherTextBlock;
        private Button cmdChooseTextBlock;
        private Label lblCustomerAddress;
        private AlgoMaskedTextBox txtCustomerAddress;
        private AlgoRichTextBox txtReportSubjectText;
        private Label lblCustomerPlace;
        private Label lblCountry;
        private AlgoMaskedTextBox txtCustomerCountry;
        private Label lblZuHanden;
        private AlgoMaskedTextBox txtZuHanden;
        private AlgoMaskedTextBox txtUidNr;
        private Label lblReportSubjectText;
        private Label lblIntraCommunitySupplyText;
        private Label lblShowLow19TextInReport;
        private Label lblLow19Text;
        private AlgoRichTextBox txtReportPaymentTerms;
        private Label lblReportPaymentTerms;
        private Label lblReportFooterText;
        private CheckBox chkShowLow19TextInReport;
        private TabPage tpExtended;
        private AlgoLayoutTable algoLayoutTable1;
        private Panel panel17;
        private Button cmdSearchChoosedDeliveryAddress;
        private Button cmdShowChoosedDeliveryAddress;
        private Label lblAllowReminder;
        private CheckBox chkAllowReminder;
        private Label lblUseDeliveryAddress;
        private CheckBox chkUseDeliveryAddress;
        private Panel panel10;
        private DateTimePicker txtTrafficPeriod;
        private Label lblTrafficPeriod;
        private Label lblEmployeeActivities;
        private Button cmdEmployeeActivities;
        private Button cmdAmountInCategories;
        private Button cmdKleinMaterialKostenBerechnen;
        private Button cmdMassCalculation;
        private Label lblCreatedImTrainingMode;
        private Label lblCancelReason;
        private Label lblBillStatus;
        private Label lblScreenDescription;
        private ContextMenuStrip contextMenuProductFunctions;
        private ToolStripMenuItem menuItemOpenScreenNewProduct;
        private ToolStripMenuItem menuItemOpenScreenEditProduct;
        private ToolStripMenuItem menuItemOpenScreenEditProductData;
        private ContextMenuStrip contextMenuCustomerFunctions;
        private ToolStripMenuItem menuItemOpenScreenNewCustomer;
        private ToolStripMenuItem menuItemOpenScreenEditCustomer;
        private ToolStripMenuItem menuItemOpenScreenCustomerEditor;
        private ToolStripMenuItem menuItemOpenScreenNewCar;
        private ToolStripMenuItem menuItemOpenScreenEditCar;
        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelKopf;
        private AlgoPictureBox algoPictureBox1;
        private TableLayoutPanel tableLayoutPanelBody;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Shows the icon for the state that ShowNewBill or SetBillState chose: open, paid or
        /// canceled.
        /// </summary>
        private PictureBox pictureBoxBillStatus;
        private TableLayoutPanel tableLayoutPanel3;
        private Button cmdShowPositions;
        private Button cmdHidePositions;
        private TableLayoutPanel tableLayoutPanelSteuerung;
        private Button cmdSave;
        private Button cmdCreatePdf;
        private Button cmdSendMail;
        private Button cmdClose;
        private Button cmdPreview;
        private Button cmdPrint;
        /// <summary>
        /// Enabled only for a stored bill; ShowNewBill disables it.
        /// </summary>
        private Button cmdCancelBill;
        /// <summary>
        /// Enabled for a bill that is not yet stored and disabled for a stored one.
        /// </summary>
        private Button cmdSaveTestBill;

        #endregion

        #region Events

        /// <summary>
        /// Raised after the bill is stored: Added for a new bill, Updated for a changed one. The
        /// list of all bills and the plug-in listen to it.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> BillChanged;

        #endregion

        #region Private Variables

        /// <summary>
        /// True while the form fills its fields from a bill, so the change handlers can tell values
        /// set by the form from user input.
        /// </summary>
        private bool _formLoaded;
        /// <summary>
        /// Together with _useProductRebatte decides which rebate SetValuesToProductFields puts into
        /// a new position. ShowNewBill takes both from the configuration, ShowExistingBill from the
        /// bill.
        /// </summary>
        private bool _useCustomerRebatte;
        /// <summary>
        /// See _useCustomerRebatte: only this flag set gives the product's own rebate.
        /// </summary>
        private bool _useProductRebatte;

        /// <summary>
        /// Guards OnShowBillDetailsEvent so this form takes over only the first bill the list
        /// screen announces.
        /// </summary>
        private bool openingIsProcessed = false;

        /// <summary>
        /// One ToolTip shared by all position entry fields; SetToolTippToProductFields rewrites its
        /// texts whenever a product is put into the fields.
        /// </summary>
        private ToolTip productToolTip = new ToolTip();

        /// <summary>
        /// The product screen opened from the product menu. OnNewProductData closes it and sets
        /// this back to null once it reports an added product.
        /// </summary>
        private frmProductData frmProductDataScreen = null;
        /// <summary>
        /// The new-customer screen. OnNewCustomerCreated closes it and clears this reference when
        /// it reports Added or Updated.
        /// </summary>
        private frmCustomerData frmCustomerDataScreen = null;

        /// <summary>
        /// Set while this form itself changes the customer list or the receiver.
        /// cmbCustomer_SelectedIndexChanged, cmbCustomer_TextChanged and OnDocumentCustomerChanged
        /// check it and skip those changes, so they do not act on each other's assignments.
        /// </summary>
        private bool customerChangeInProgress = false;
        /// <summary>
        /// A copy of the product last put into the entry fields, or null after
        /// ClearProductPositionFields. The edit-product menu and the supplier number check on
        /// leaving read it.
        /// </summary>
        private ClsProduct currentChoosedProduct = null;

        /// <summary>
        /// The booking of the bill that carries the cash register receipt (a saved cash payment),
        /// printed on the bill when PrintReceiptOnBill is set. Null when the bill has none.
        /// </summary>
        private BillBookings currentBillBooking = null;

        /// <summary>
        /// Set while a PDF or print job of the bill runs; FormClosing waits for it.
        /// </summary>
        private bool pdfCreationOrBillPrintInExecution = false;

        /// <summary>
        /// The documents the bill is made from (delivery notes), marked billed when it is saved.
        /// </summary>
        private Documents kindOfSourceDocuments = Documents.None;
        /// <summary>
        /// The numbers of the source documents of kind kindOfSourceDocuments. The constructor
        /// stores its own copy of the given list; without one this stays empty.
        /// </summary>
        private List<long> sourceDocumentNumbers = new List<long>();

        #endregion

        #region Constructors

        /// <summary>
        /// Opens the form through the list of all bills: the bill arrives through the list's
        /// ShowBillDetails event. Without an open list an empty new bill is shown.
        /// </summary>
        public frmBillDetails()
        {
            // Layout stays suspended until the bill is shown, so the controls are not laid out
            // again for every value set.
            SuspendLayout();

            ClsLog.Instance.LOG_1("frmBillDetails::frmBillDetails()::The screen bill details will be loaded...", ClsGlobal.COMPONENT_BILL);

            // False so that OnShowBillDetailsEvent takes the first bill the list announces.
            openingIsProcessed = false;

            // PreInitActions must come before InitializeComponent, and AfterInitActions after it,
            // since the latter works on the created controls and fills the combo boxes.
            PreInitActions();

            InitializeComponent();

            AfterInitActions();

            frmShowAllBills showAllBillsScreen = null;
            // If several list screens are open, the last one in Application.OpenForms wins.
            foreach (Form frm in Application.OpenForms)
            {
                // The loop does not stop at a match, so with several list screens open the last
                // one found wins.
                if (frm is frmShowAllBills)
                {
                    showAllBillsScreen = (frmShowAllBills)frm;
                }
            }

            if (showAllBillsScreen != null)
            {
                // No bill is set yet on this path; the form gets its bill when the list raises
                // ShowBillDetails.
                showAllBillsScreen.ShowBillDetails += new EventHandler<ClsObjectEventArgs>(OnShowBillDetailsEvent);
            }
            else
            {
                // Without a list screen the form starts on an empty new bill, with its document
                // handlers attached like any other.
                SetCurrentBill(new DocumentBill());
                ShowNewBill(currentBillObject);
            }

            ResumeLayout();
        }

        /// <summary>
        /// Opens the form with a given bill (the main window's new bill, a bill prepared from a job
        /// or an offer). existingObject: the given bill's data are shown as they are (positions,
        /// customer); otherwise the bill is shown as a new, empty one. Either way it is stored as a
        /// new bill.
        /// </summary>
        public frmBillDetails(DocumentBill bill, bool existingObject)
        {
            SuspendLayout();

            // Set before anything else, because this form gets its bill here and must not take one
            // from a list's ShowBillDetails event.
            openingIsProcessed = true;

            PreInitActions();

            InitializeComponent();

            AfterInitActions();

            // With a null bill no bill is set and the controls keep the values of the designer.
            if (bill != null)
            {
                // The form works on a new DocumentBill built from the given one, with its own
                // document handlers attached by SetCurrentBill.
                SetCurrentBill(new DocumentBill(bill));

                // Only the list screen's existing path marks a bill as stored.
                currentBillObject.ExistingDocument = false;

                // SetBillState runs only on this path; ShowNewBill writes the open state itself.
                if (existingObject)
                {
                    ShowExistingBill(currentBillObject);
                    SetBillState(currentBillObject);
                }
                else
                {
                    ShowNewBill(currentBillObject);
                }
            }

            ResumeLayout();
        }

        /// <summary>
        /// As frmBillDetails(bill, existingObject), for a bill made from other documents: once the
        /// bill is saved, these documents are marked as billed with its number.
        /// </summary>
        public frmBillDetails(DocumentBill bill, bool existingObject, Documents kindOfSourceDocuments, List<long> sourceDocumentNumbers)
            : this(bill, existingObject)
        {
            // Runs after this(bill, existingObject) has already shown the bill.
            this.kindOfSourceDocuments = kindOfSourceDocuments;
            // A null list leaves the empty list from the field initializer in place.
            if (sourceDocumentNumbers != null)
                this.sourceDocumentNumbers = new List<long>(sourceDocumentNumbers);
        }

        /// <summary>
        /// Paint styles and the window state, set before the controls are made.
        /// </summary>
        private void PreInitActions()
        {
            // Double buffering with painting in WM_PAINT only reduces flicker while the many
            // controls redraw.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // The maximized state is set before the controls are made, so the form is laid out
            // once at full size.
            if (ClsGlobal.cConfig.FullScreenMode) this.WindowState = FormWindowState.Maximized;
            // No bill is being filled yet, so the change handlers react to input.
            _formLoaded = false;
        }

        /// <summary>
        /// Setup that needs the controls: list formatting and column states, the car tab of the
        /// KFZ module, the buttons of the modules and the contents of the combo boxes.
        /// </summary>
        private void AfterInitActions()
        {
            try
            {
                ClsUtil cUtil = new ClsUtil();
                // Applies the common list formatting of the program to the position list before
                // any rows are set.
                cUtil.ObjectListViewFormatter(lvBillRows);

                Common.ObjectListColumnsHandler objectListColumnsHandler = new Common.ObjectListColumnsHandler(ClsConfiguration.Instance.ObjectListViewStateFolder);
                // A saved column layout is restored when one exists; null keeps the columns as the
                // designer made them.
                byte[] olvRowsColumnState = objectListColumnsHandler.GetBillDetailsOlvColumnStates();
                if (olvRowsColumnState != null) lvBillRows.RestoreState(olvRowsColumnState);

                // The car tab is added at runtime only for the KFZ module; its controls are found
                // by the names tpCarData and cntCarData.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                {
                    // The car control fills its page, and both get fixed names so other methods
                    // can find them in tabBill.Controls.
                    TabCarData cntCarData = new TabCarData();
                    cntCarData.Name = "cntCarData";
                    TabPage tpCarData = new TabPage("tpCarData");
                    tpCarData.Name = "tpCarData";
                    tpCarData.SuspendLayout();
                    tpCarData.Controls.Add(cntCarData);
                    tabBill.TabPages.Add(tpCarData);
                    cntCarData.Dock = DockStyle.Fill;
                    tpCarData.ResumeLayout();

                    // Small-material costs are only offered with the car module; without it the
                    // button stays disabled.
                    cmdKleinMaterialKostenBerechnen.Enabled = true;
                }
                else
                {
                    cmdKleinMaterialKostenBerechnen.Enabled = false;
                }

                // Without the employee module the employee search and the employee activities are
                // not offered.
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

                // The part bill button is shown only with the part bill module.
                cmdPartBillDetails.Visible = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNamePartBill);

                // The combo boxes are filled before any bill is shown, so its customer, employee
                // and products can be selected in them.
                LoadContensOfComboBoxes();
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the form still opens when a list, a column state or
                // the car page could not be set up.
                ClsLog.Instance.LOG_ERR("frmBillDetails::AfterInitActions():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Takes the bill the form works on and attaches the document event handlers to it.
        /// </summary>
        private void SetCurrentBill(DocumentBill bill)
        {
            // Every path that sets the bill must go through here, or position, number, customer
            // and text-block changes of the document would not reach the screen.
            currentBillObject = bill;
            currentBillObject.DocumentPositionChangedEvent += new EventHandler<DocumentChangedEventArgs>(OnDocumentPositionChanged);
            currentBillObject.DocumentNumberCycleChangedEvent += new EventHandler<DocumentNumberCycleChangedEventArgs>(OnDocumentNumberCycleChanged);
            currentBillObject.DocumentCustomerChangedEvent += new EventHandler<DocumentCustomerChangedEventArgs>(OnDocumentCustomerChanged);
            currentBillObject.DocumentTextBlockChangedEvent += new EventHandler<DocumentTextBlockChangedEventArgs>(OnDocumentTextBlockChanged);
        }

        #endregion

        #region Form Handling And Events

        /// <summary>
        /// Handles the bill announced by the list screen: ShowForNew a new bill, ShowForUpdate an
        /// existing bill, ShowForCopy a copy of a bill that is stored as a new one.
        /// </summary>
        private void OnShowBillDetailsEvent(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // Only the first announcement counts; later ShowBillDetails events leave this
                // form's bill unchanged.
                if (openingIsProcessed) return;
                openingIsProcessed = true;

                // The event object is cast to DocumentBill; an object of another type throws and
                // ends in the catch with a message.
                DocumentBill bill = (DocumentBill)e.Object;
                if (bill == null)
                {
                    ClsLog.Instance.LOG_ERR("frmBillDetails::OnShowBillDetailsEvent()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_BILL);
                    return;
                }

                // As in the constructor, the form works on a new DocumentBill built from the
                // announced one.
                SetCurrentBill(new DocumentBill(bill));

                if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                {
                    // Marking the bill as stored makes ShowExistingBill load its bookings, enables
                    // canceling and disables the test bill button.
                    currentBillObject.ExistingDocument = true;
                    ShowExistingBill(currentBillObject);
                    SetBillState(currentBillObject);
                }
                else if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForCopy)
                {
                    // The copy is a new bill: it gets the next bill number and today's date.
                    currentBillObject.ExistingDocument = false;
                    // UniqueNr -1 keeps txtAutoBillNr empty and, with ExistingDocument false,
                    // skips the booking lookup in ShowExistingBill.
                    currentBillObject.UniqueNr = -1;
                    currentBillObject.IsCopyOfDocument = false;
                    currentBillObject.Date = DateTime.Today;
                    // The copy gets a fresh bill number cycle whose start is the next primary key
                    // when that is above 1; for 1 or less the cycle keeps the start
                    // ClsNumberCycles gives it. Example: next key 57 gives StartNr 57.
                    ClsNumberCycles numberCycle = new ClsNumberCycles(Documents.Rechnung);
                    long nextNr = currentBillObject.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                    if (nextNr > 1) numberCycle.StartNr = nextNr;
                    currentBillObject.NumberCycle = numberCycle;
                    // The copy is shown through ShowExistingBill, so it keeps positions, customer
                    // and texts of the original under its new number and date.
                    ShowExistingBill(currentBillObject);
                    SetBillState(currentBillObject);
                }
                else
                {
                    // Any other state, such as ShowForNew, shows the bill as a new one.
                    currentBillObject.ExistingDocument = false;
                    ShowNewBill(currentBillObject);
                }
            }
            catch (Exception ex)
            {
                // The message and the log both carry the error; the form stays open with whatever
                // was set before the error.
                MessageBox.Show("frmBillDetails::OnShowBillDetailsEvent()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::OnShowBillDetailsEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Raises BillChanged with this form as sender.
        /// </summary>
        protected void FireBillChangedEvent(ClsObjectEventArgs handledObjectArgs)
        {
            // The null-conditional call skips raising when no handler is attached.
            BillChanged?.Invoke(this, handledObjectArgs);
        }

        private void frmBillDetails_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ClsLog.Instance.LOG_1("frmBillDetails::frmBillDetails_Load()::started...", ClsGlobal.COMPONENT_BILL);

                // Drop-down lists get one and a half times their width, the product list also the
                // width of the search button. Example: 200 pixels become 300, plus 30 for a
                // 30-pixel button.
                cmbEmployee.DropDownWidth = cmbEmployee.DropDownWidth + (cmbEmployee.DropDownWidth / 2);
                cmbCustomer.DropDownWidth = cmbCustomer.DropDownWidth + (cmbCustomer.DropDownWidth / 2);
                cmbProduct.DropDownWidth = cmbProduct.DropDownWidth + (cmbProduct.DropDownWidth / 2) + cmdSearchProduct.Width;

                // The mass calculation button follows the configuration setting for material
                // allowance.
                cmdMassCalculation.Visible = ClsGlobal.cConfig.ShowButtonMaterialAllowance;

                // The car menu items are only offered with the car module, so the car page they
                // use is present when they are clicked.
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

                if (!ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                {
                    // The column is removed from AllColumns and the view is rebuilt, so it is gone
                    // from the list, not just hidden.
                    lvBillRows.AllColumns.RemoveAt(colWarehouse.Index);
                    lvBillRows.RebuildColumns();
                }

                // Purchase prices are hidden unless the configuration allows them in document
                // screens.
                if (!ClsGlobal.cConfig.ShowPurchasePriceInDocumentScreens)
                {
                    lblPurchasePrice.Visible = false;
                    txtPurchasePrice.Visible = false;
                }

                // The texts run on their own threads and marshal themselves back to the UI thread.
                System.Threading.Thread t1 = new System.Threading.Thread(new System.Threading.ThreadStart(this.SetTextsAlgoMaskedBox));
                // Both threads end after one Invoke onto the UI thread; Load does not wait for
                // them, so the texts may appear after the form is shown.
                t1.Priority = System.Threading.ThreadPriority.Normal;
                t1.Start();
                System.Threading.Thread t2 = new System.Threading.Thread(new System.Threading.ThreadStart(this.SetTexts));
                t2.Priority = System.Threading.ThreadPriority.Normal;
                t2.Start();

                ClsLog.Instance.LOG_1("frmBillDetails::frmBillDetails_Load()::finished.", ClsGlobal.COMPONENT_BILL);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset before the message, so the wait cursor does not stay after
                // an error.
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmBillDetails::frmBillDetails_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::frmBillDetails_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        #endregion

        #region Texts

        /// <summary>
        /// Sets the messages of the masked text boxes. Called on its own thread from Load: the
        /// InvokeRequired branch calls itself on the UI thread and returns, so the work runs once,
        /// there.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                    return;
                }
                // Done for all masked boxes of this form in one call.
                ClsGlobal.SetAlgoMaskedBoxMessages(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Puts the texts of the chosen language on the screen.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                // Called from a worker thread in Load; the same method then runs again through
                // Invoke on the UI thread, where InvokeRequired is false.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts));
                    return;
                }

                // Texts are looked up by control name with this form's name and an underscore as
                // prefix; the lines after it set menu items, list messages and other texts by
                // their own keys.
                ClsGlobal.SetTextsRecursively(this, this.Name + "_");

                editierenToolStripMenuItem.Text = ClsGlobal.cLanguage.Read("generally_msg_menu_item_edit");
                // The message shown by the list while the bill has no positions.
                lvBillRows.EmptyListMsg = ClsGlobal.cLanguage.Read(this.Name + "_msgNoEntriesAvailable");
                lblCreatedImTrainingMode.Text = ClsGlobal.cLanguage.Read("generally_msgCreatedImTrainingsmode");

                menuItemOpenScreenNewProduct.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewProduct");
                menuItemOpenScreenEditProduct.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditProduct");
                menuItemOpenScreenEditProductData.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditProductData");
                menuItemOpenScreenNewCustomer.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewCustomer");
                menuItemOpenScreenEditCustomer.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCustomer");
                menuItemOpenScreenCustomerEditor.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCustomerData");
                menuItemOpenScreenNewCar.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewCar");
                menuItemOpenScreenEditCar.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCar");

                // A new balloon ToolTip is made on each call; it appears after one second, fades,
                // and shows only while the form is active.
                ToolTip buttonTip = new ToolTip();
                buttonTip.IsBalloon = true;
                buttonTip.InitialDelay = 1000;
                buttonTip.ShowAlways = false;
                buttonTip.UseFading = true;
                buttonTip.ToolTipIcon = ToolTipIcon.Info;
                buttonTip.SetToolTip(cmdPaymentTypeBar, ClsGlobal.cLanguage.Read("frmBillDetails_toolTipPaymentTypeCash"));
                buttonTip.SetToolTip(cmdPaymentTypeCreditCard, ClsGlobal.cLanguage.Read("frmBillDetails_toolTipPaymentTypeCreditCard"));
                buttonTip.SetToolTip(cmdPaymentTypeBankomat, ClsGlobal.cLanguage.Read("frmBillDetails_toolTipPaymentTypeBankomat"));
                buttonTip.SetToolTip(cmdKleinMaterialKostenBerechnen, ClsGlobal.cLanguage.Read("frmBillDetails_toolTippcmdKleinMaterialKostenBerechnen"));
                buttonTip.SetToolTip(cmdCustomer, ClsGlobal.cLanguage.Read("generally_toolTippContextMenuCustomerFunctions"));
                buttonTip.SetToolTip(cmdProducts, ClsGlobal.cLanguage.Read("generally_toolTippContextMenuProductFunctions"));
                buttonTip.SetToolTip(cmdEnterBruttoPrice, ClsGlobal.cLanguage.Read("generally_toolTippBruttoPriceInput"));
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        #endregion

        #region Contents of the combo boxes

        /// <summary>
        /// Fills all combo boxes from the database, one after another on the UI thread. The
        /// returned task is complete when they are filled.
        /// </summary>
        private Task LoadContensOfComboBoxes()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Marshalled to the UI thread; the Task returned there is passed on to the
                    // caller.
                    return (Task)this.Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes));
                }

                // Each loader catches its own errors, so one list that fails to load does not stop
                // the others.
                LoadCustomersToComboBox();
                LoadEmployeesToComboBox();
                LoadPaymentTypesToComboBox();
                LoadProductCategoriesToComboBox();
                LoadProductUnitsToComboBox();
                LoadProductsToComboBox();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
            // Returns a completed task: the filling has finished when the method returns, also
            // after an error.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Fills the customer list from the database, replacing its former content.
        /// </summary>
        private void LoadCustomersToComboBox()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new LoadContensOfCustomersComboBoxDelegate(LoadCustomersToComboBox));
                    return;
                }

                // BeginUpdate and EndUpdate keep the box from redrawing for each customer added.
                cmbCustomer.BeginUpdate();
                cmbCustomer.Items.Clear();
                // Index 0 is an empty entry: no customer chosen.
                cmbCustomer.Items.Add(new ClsComboBoxItem("", new ClsCustomer()));
                List<ClsCustomer> lstCustomers = new ClsCustomer().GetAllCustomers(ClsGlobal.cConfig.ConnectionString, false, false);
                foreach (ClsCustomer item in lstCustomers)
                {
                    // Each item shows the customer's ToString text and carries the ClsCustomer in
                    // Tag, which the selection code casts back.
                    cmbCustomer.Items.Add(new ClsComboBoxItem(item.ToString(), item));
                }
                cmbCustomer.EndUpdate();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::LoadCustomersToComboBox()::Error: Load of customers to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::LoadCustomersToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Fills the employee list with an empty entry and, with the employee module, the active
        /// employees.
        /// </summary>
        private void LoadEmployeesToComboBox()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new LoadContensOfEmployeesComboBoxDelegate(LoadEmployeesToComboBox));
                    return;
                }

                cmbEmployee.Items.Clear();
                // Index 0 carries a new ClsEmployee; ShowNewBill selects it, and ShowExistingBill
                // falls back to it when the bill's employee is not in the list.
                cmbEmployee.Items.Add(new ClsComboBoxItem("", new ClsEmployee()));
                // The employees come from the employee module; without it only the empty entry is
                // there.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
                {
                    // Only active employees are listed, so an inactive one on a stored bill is
                    // shown as text by ShowExistingBill.
                    List<ClsEmployee> lstEmployees = new ClsEmployee().GetAllActiveEmployees(ClsGlobal.cConfig.ConnectionString);
                    foreach (ClsEmployee emp in lstEmployees)
                    {
                        cmbEmployee.Items.Add(new ClsComboBoxItem(emp.ToString(), emp));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::LoadEmployeesToComboBox()::Error: Load of employees to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::LoadEmployeesToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Fills the payment types; ShowExistingBill later finds a booking's type in it by its
        /// exact text.
        /// </summary>
        private void LoadPaymentTypesToComboBox()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new LoadContensOfPaymentTypesComboBoxDelegate(LoadPaymentTypesToComboBox));
                    return;
                }

                cmbPaymentType.Items.Clear();
                // An empty first entry: no payment type chosen.
                cmbPaymentType.Items.Add(new ClsComboBoxItem("", new ClsPaymentMethods()));
                // The entries follow the order GetAllPaymentMethods returns; the empty entry stays
                // at index 0.
                List<ClsPaymentMethods> lstPaymentMethods = new ClsPaymentMethods().GetAllPaymentMethods(ClsGlobal.cConfig.ConnectionString);
                foreach (ClsPaymentMethods pm in lstPaymentMethods)
                {
                    cmbPaymentType.Items.Add(new ClsComboBoxItem(pm.ToString(), pm));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::LoadPaymentTypesToComboBox()::Error: Load of payment types to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::LoadPaymentTypesToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Fills the product categories, with an empty entry first that SetValuesToProductFields
        /// selects before searching.
        /// </summary>
        private void LoadProductCategoriesToComboBox()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new LoadContensOfProductCategoriesComboBoxDelegate(LoadProductCategoriesToComboBox));
                    return;
                }

                cmbProductCategory.Items.Clear();
                cmbProductCategory.Items.Add(new ClsComboBoxItem("", new ClsProductCategory()));
                // SetValuesToProductFields compares CategoryName of these objects with the
                // product's category name.
                List<ClsProductCategory> lstCategories = new ClsProductCategory().GetAllProductCategories(ClsGlobal.cConfig.ConnectionString);
                foreach (ClsProductCategory pc in lstCategories)
                {
                    cmbProductCategory.Items.Add(new ClsComboBoxItem(pc.ToString(), pc));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::LoadProductCategoriesToComboBox()::Error: Load of product categories to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::LoadProductCategoriesToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Fills the units; OnScreenUnitsIsClosed runs this again after the units screen is closed.
        /// </summary>
        private void LoadProductUnitsToComboBox()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new LoadContensOfProductUnitsComboBoxDelegate(LoadProductUnitsToComboBox));
                    return;
                }

                cmbUnits.Items.Clear();
                cmbUnits.Items.Add(new ClsComboBoxItem("", new ClsProductUnit()));
                // SetValuesToProductFields compares UnitName of these objects with the product's
                // unit.
                List<ClsProductUnit> lstProductUnits = new ClsProductUnit().GetAllProductUnits(ClsGlobal.cConfig.ConnectionString);
                foreach (ClsProductUnit item in lstProductUnits)
                {
                    cmbUnits.Items.Add(new ClsComboBoxItem(item.ToString(), item));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::LoadProductUnitsToComboBox()::Error: Load of product units to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::LoadProductUnitsToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Fills the product list; OnNewProductData runs it again after a product was changed.
        /// </summary>
        private void LoadProductsToComboBox()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new LoadContensOfProductsComboBoxDelegate(LoadProductsToComboBox));
                    return;
                }

                // Redraws are held back while the list is rebuilt.
                cmbProduct.BeginUpdate();
                cmbProduct.Items.Clear();
                cmbProduct.Items.Add(new ClsComboBoxItem("", new ClsProduct()));
                List<ClsProduct> lstProducts = new ClsProduct().GetAllProducts(ClsGlobal.cConfig.ConnectionString);
                // The items are collected first and added with one AddRange call.
                List<ClsComboBoxItem> items = new List<ClsComboBoxItem>();
                foreach (ClsProduct p in lstProducts)
                {
                    items.Add(new ClsComboBoxItem(p.ToString(), p));
                }
                cmbProduct.Items.AddRange(items.ToArray());
                cmbProduct.EndUpdate();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::LoadProductsToComboBox()::Error: Load of products to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::LoadProductsToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        #endregion

        #region Show the bill

        /// <summary>
        /// Resets the entry fields of a position: index 0 of the lists, zero amounts and the
        /// normal tax rate.
        /// </summary>
        private void ClearProductPositionFields()
        {
            // The Count checks keep index 0 from being set on a list that failed to load.
            if (cmbProduct.Items.Count > 0) cmbProduct.SelectedIndex = 0;
            // Text is cleared too, because a name typed into the product box is not an item and
            // would stay.
            cmbProduct.Text = "";
            if (cmbUnits.Items.Count > 0) cmbUnits.SelectedIndex = 0;
            if (cmbProductCategory.Items.Count > 0) cmbProductCategory.SelectedIndex = 0;
            txtProductDescription.Text = "";
            txtProductGroupName.Text = "";
            txtSupplierProductNr.Text = "";
            txtQuantity.Text = "0";
            // Zero in the N2 format of the current culture, such as 0.00 or 0,00.
            txtPurchasePrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
            txtPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
            txtRebatte.Text = "0";
            // A new position starts with the normal tax rate of the configuration.
            txtTaxPercent.Text = ClsGlobal.cConfig.TaxNormal.ToString();
            // Without a chosen product the edit-product menu shows its message, and leaving the
            // supplier number field runs a lookup.
            currentChoosedProduct = null;
        }

        /// <summary>
        /// Shows a new bill: its number and text blocks, no customer and no positions; the rebate
        /// and skonto settings come from the configuration.
        /// </summary>
        private void ShowNewBill(DocumentBill docBill)
        {
            try
            {
                // Set first, so the handlers fired by the following assignments skip their work;
                // reset at the end and in the catch.
                _formLoaded = true;
                ClsLog.Instance.LOG_3("frmBillDetails::ShowNewBill()::The new bill (" + docBill.NumberCycle.ToString() + ") will be loaded....", ClsGlobal.COMPONENT_BILL);

                // A bill that was never stored has no UniqueNr above 0, and the field then stays
                // empty.
                if (docBill.UniqueNr > 0) txtAutoBillNr.Text = docBill.UniqueNr.ToString();

                lblBillStatus.Text = ClsGlobal.cLanguage.Read("generally_status_open");
                pictureBoxBillStatus.Image = Calmeto.Properties.Resources.icoBillOpen;
                lblCancelReason.Visible = false;
                lblCreatedImTrainingMode.Visible = ClsGlobal.cConfig.TrainingMode;

                // A number cycle with a StartNr of 0 or less leaves the number field and its Tag
                // as they are.
                if (docBill.NumberCycle.StartNr > 0)
                {
                    txtBillNr.Text = docBill.NumberCycle.ToString();
                    txtBillNr.Tag = docBill.NumberCycle;
                }
                // A date not later than the picker's minimum, such as the default DateTime, is
                // replaced by today, and the bill then takes the picker's value so both hold the
                // same date.
                txtDate.Value = docBill.Date > DateTimePicker.MinimumDateTime ? docBill.Date : DateTime.Today;
                docBill.Date = txtDate.Value;
                txtTrafficPeriod.Value = docBill.TraficPeriod > DateTimePicker.MinimumDateTime ? docBill.TraficPeriod : DateTime.Today;
                txtExternalJobNr.Text = docBill.ExternalOrderNumber;
                txtShortDescription.Text = docBill.ShortDescription;

                // Index 0 of each list is the empty entry: no employee, no customer, no payment
                // type.
                if (cmbEmployee.Items.Count > 0) cmbEmployee.SelectedIndex = 0;
                if (cmbCustomer.Items.Count > 0) cmbCustomer.SelectedIndex = 0;
                if (cmbPaymentType.Items.Count > 0) cmbPaymentType.SelectedIndex = 0;

                chkIsBillPaid.Checked = false;
                // The new bill starts unpaid, so no payment type can be chosen yet.
                cmbPaymentType.Enabled = false;
                chkUseDeliveryAddress.Checked = false;
                // Reminders are allowed by default for a new bill.
                chkAllowReminder.Checked = true;

                // Small-business users never calculate tax on a bill.
                if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                {
                    docBill.CalculateTaxActiv = false;
                    chkCalculateTax.Checked = false;
                    chkCalculateTax.Enabled = false;
                }
                else
                {
                    docBill.CalculateTaxActiv = true;
                    chkCalculateTax.Checked = true;
                    chkCalculateTax.Enabled = true;
                }

                // Low 19 and intra-community settings and texts are taken from the bill, which may
                // carry defaults from its own construction.
                chkLow19Activated.Checked = docBill.IsLow19Activated;
                txtLow19Text.Text = docBill.Low19Text;
                chkShowLow19TextInReport.Checked = docBill.ShowLow19TextInReport;
                txtIntraCommunitySupplyText.Text = docBill.IntraCommunitySupplyText;
                chkShowIntraCommunitySupplyTextInReport.Checked = docBill.ShowIntraCommunitySupplyTextInReport;

                // A new bill takes both rebate switches from the configuration; a shown bill takes
                // them from itself.
                _useCustomerRebatte = ClsGlobal.cConfig.UseCustomerRebate;
                _useProductRebatte = ClsGlobal.cConfig.UseProductRebate;

                // The default skonto percent applies only when skonto is activated; otherwise 0.
                if (ClsGlobal.cConfig.IsSkontoActivated)
                    txtSkontoPercent.Text = ClsGlobal.cConfig.SkontoDefaultPercentValue.ToString();
                else
                    txtSkontoPercent.Text = "0";

                // The entry fields are reset, and the preview amounts below are set to zero in the
                // same number format.
                ClearProductPositionFields();
                txtPositionPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionRebatte.Text = "0";
                txtPositionNettoPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionTaxPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionBruttoPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));

                // The table and totals come from the bill's own positions, which are not empty for
                // a bill prepared from a job or offer.
                SetBillRowsToListView(docBill.DocumentPositions);
                SetTotalAmounts();

                // Report name, footer, payment terms and subject come from the bill's text block;
                // the three long texts are RTF.
                txtNameForReport.Text = docBill.TextBlock.ReportName;
                txtReportFooterText.Rtf = docBill.TextBlock.Footer;
                txtReportPaymentTerms.Rtf = docBill.TextBlock.PaymentTerms;
                txtReportSubjectText.Rtf = docBill.TextBlock.Subject;

                // The car page starts with an empty Car for a new bill.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                {
                    ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car();
                }

                // An employee whose AutoEmployeeNr is -1 also gets EmployeeNr -1.
                if (docBill.Employee.AutoEmployeeNr == -1)
                {
                    docBill.Employee.EmployeeNr = -1;
                }

                // A test (training) bill can only be made as a new bill.
                cmdSaveTestBill.Enabled = true;
                // A new bill cannot be canceled.
                cmdCancelBill.Enabled = false;

                ClsLog.Instance.LOG_3("frmBillDetails::ShowNewBill()::The new bill is presented.", ClsGlobal.COMPONENT_BILL);
                _formLoaded = false;
            }
            catch (Exception ex)
            {
                // Reset also on error, so the change handlers do not stay switched off.
                _formLoaded = false;
                MessageBox.Show("frmBillDetails::ShowNewBill()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::ShowNewBill():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Shows the data of a bill: a stored one, a copy or one prepared from another document.
        /// </summary>
        private void ShowExistingBill(DocumentBill docBill)
        {
            try
            {
                _formLoaded = true;
                ClsLog.Instance.LOG_3("frmBillDetails::ShowExistingBill()::The bill (" + docBill.NumberCycle.ToString() + ") will be loaded....", ClsGlobal.COMPONENT_BILL);

                // Only a bill with a UniqueNr above 0 shows it; a copy or prepared bill keeps the
                // field empty.
                if (docBill.UniqueNr > 0) txtAutoBillNr.Text = docBill.UniqueNr.ToString();

                // A number cycle with a StartNr of 0 or less leaves the number field as it is.
                if (docBill.NumberCycle.StartNr > 0)
                {
                    txtBillNr.Text = docBill.NumberCycle.ToString();
                    txtBillNr.Tag = docBill.NumberCycle;
                }
                // A date not later than the picker's minimum becomes today, and the bill takes the
                // picker's value back.
                txtDate.Value = docBill.Date > DateTimePicker.MinimumDateTime ? docBill.Date : DateTime.Today;
                docBill.Date = txtDate.Value;
                txtTrafficPeriod.Value = docBill.TraficPeriod > DateTimePicker.MinimumDateTime ? docBill.TraficPeriod : DateTime.Today;
                txtExternalJobNr.Text = docBill.ExternalOrderNumber;
                txtShortDescription.Text = docBill.ShortDescription;

                // The employee of the bill is selected when the list has it; otherwise its name
                // is shown as text.
                bool found = false;
                // The loop stops at the first entry with a positive EmployeeNr equal to the
                // bill's, and that entry's object replaces the bill's employee. Example: bill
                // employee 12 and entry 3 holding number 12 select index 3.
                for (int i = 0; i < cmbEmployee.Items.Count && !found; i++)
                {
                    ClsEmployee emp = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[i]).Tag;
                    if (emp.EmployeeNr > 0 && emp.EmployeeNr == docBill.Employee.EmployeeNr)
                    {
                        cmbEmployee.SelectedIndex = i;
                        docBill.Employee = emp;
                        found = true;
                    }
                }
                if (!found)
                {
                    if (cmbEmployee.Items.Count > 0) cmbEmployee.SelectedIndex = 0;
                    // The empty entry with the name typed in keeps an employee that is no longer
                    // listed visible on the bill.
                    cmbEmployee.Text = docBill.Employee.WholeName;
                }

                // Not using the customer's bill address means a delivery address is in use, so the
                // box shows the opposite of the flag.
                chkUseDeliveryAddress.Checked = !docBill.UseCustomerBillAddress;
                chkAllowReminder.Checked = docBill.AllowReminder;

                // The bill keeps the rebate switches it was made with.
                _useCustomerRebatte = docBill.UseCustomerRebatte;
                _useProductRebatte = docBill.UseProductRebatte;

                // The customer of the bill is selected in the list when it is there, with the
                // delivery address of the bill.
                found = false;
                ClsCustomer billCustomer = (ClsCustomer)docBill.Receiver;
                // Both numbers must be above 0, so the empty entry at index 0 never matches.
                for (int i = 0; i < cmbCustomer.Items.Count && !found; i++)
                {
                    ClsCustomer c = (ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[i]).Tag;
                    if (c.CustomerNr > 0 && billCustomer.CustomerNr > 0 && c.CustomerNr == billCustomer.CustomerNr)
                    {
                        cmbCustomer.SelectedIndex = i;
                        // The bill's delivery address is copied onto the list's customer object,
                        // so that object matches the bill.
                        c.DeliveryAddress = billCustomer.DeliveryAddress;
                        c.DeliveryAddressExist = billCustomer.DeliveryAddressExist;
                        found = true;
                    }
                }
                if (!found)
                {
                    if (cmbCustomer.Items.Count > 0) cmbCustomer.SelectedIndex = 0;
                    // A customer that is not in the list is shown by its name as text; an empty
                    // name leaves the box blank at the empty entry.
                    if (billCustomer.CustomerName.Length > 0) cmbCustomer.Text = billCustomer.CustomerName;
                }

                // Called while _formLoaded is set, so only the address fields are filled; the
                // customer's tax, reminder and skonto settings do not overwrite the bill's, which
                // the next lines set.
                SetValuesToCustomerFields(billCustomer);

                // The bill keeps its own tax, low 19 and intra-community settings, whatever the
                // customer says.
                chkCalculateTax.Checked = docBill.CalculateTaxActiv;
                // Small-business use locks the tax option, whatever value the bill holds.
                chkCalculateTax.Enabled = !ClsGlobal.cConfig.IsSmallCompanyLowInUse;
                chkLow19Activated.Checked = docBill.IsLow19Activated;
                txtLow19Text.Text = docBill.Low19Text;
                chkShowLow19TextInReport.Checked = docBill.ShowLow19TextInReport;
                txtIntraCommunitySupplyText.Text = docBill.IntraCommunitySupplyText;
                chkShowIntraCommunitySupplyTextInReport.Checked = docBill.ShowIntraCommunitySupplyTextInReport;
                // The bill's own skonto percent is shown; SetTotalAmounts below reads it back from
                // this field.
                txtSkontoPercent.Text = docBill.SkontoPercent.ToString();

                chkIsBillPaid.Checked = docBill.IsPaid;
                // The payment type is selectable only for a paid bill and starts at the empty
                // entry; the bookings below may select another.
                cmbPaymentType.Enabled = docBill.IsPaid;
                if (cmbPaymentType.Items.Count > 0) cmbPaymentType.SelectedIndex = 0;

                // The booking with the cash register receipt, and the payment type of the last
                // booking, are shown with a stored bill.
                currentBillBooking = null;
                // Bookings are read only for a stored bill with a positive UniqueNr; copies and
                // prepared bills skip them. With several bookings, the last one passing IsRksvBill
                // and the last one with a listed payment type win.
                if (docBill.UniqueNr > 0 && docBill.ExistingDocument)
                {
                    List<BillBookings> bookings = new BillBookings().GetAllBookings(docBill.UniqueNr, ClsGlobal.cConfig.ConnectionString);
                    foreach (BillBookings booking in bookings)
                    {
                        if (booking.IsRksvBill()) currentBillBooking = booking;
                        // FindStringExact returns -1 for a payment type not in the list, which
                        // leaves the selection as it is.
                        int index = cmbPaymentType.FindStringExact(booking.PaymentType);
                        if (index >= 0) cmbPaymentType.SelectedIndex = index;
                    }
                }

                ClearProductPositionFields();

                // Positions are shown before the totals, since SetTotalAmounts reads the bill, not
                // the table.
                SetBillRowsToListView(docBill.DocumentPositions);
                SetTotalAmounts();

                txtNameForReport.Text = docBill.TextBlock.ReportName;
                txtReportSubjectText.Rtf = docBill.TextBlock.Subject;
                txtReportPaymentTerms.Rtf = docBill.TextBlock.PaymentTerms;
                txtReportFooterText.Rtf = docBill.TextBlock.Footer;

                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                {
                    // The car page shows a new Car built from the bill's car data, or an empty Car
                    // when the bill has none.
                    if (docBill.CarData != null)
                        ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car(docBill.CarData);
                    else
                        ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car();
                }

                // A bill not yet stored can still be saved as a test bill; only a stored one can
                // be canceled.
                cmdSaveTestBill.Enabled = !docBill.ExistingDocument;
                cmdCancelBill.Enabled = docBill.ExistingDocument;

                ClsLog.Instance.LOG_3("frmBillDetails::ShowExistingBill()::The bill is presented on the screen.", ClsGlobal.COMPONENT_BILL);
                _formLoaded = false;
            }
            catch (Exception ex)
            {
                // Reset also on error, so the change handlers work again.
                _formLoaded = false;
                MessageBox.Show("frmBillDetails::ShowExistingBill()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::ShowExistingBill():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Shows the state of the bill in the head of the screen: canceled (with its reason), paid
        /// (in cash), a canceling bill created for it, or open; and whether it is a training bill.
        /// </summary>
        private void SetBillState(DocumentBill docBill)
        {
            // Hidden first, so a reason from an earlier bill does not stay when this one has none.
            lblCancelReason.Visible = false;
            // The checks run in this order, so a canceled bill shows canceled even when it is also
            // marked paid.
            if (docBill.IsCanceled)
            {
                lblBillStatus.Text = ClsGlobal.cLanguage.Read("generally_status_canceled");
                pictureBoxBillStatus.Image = Calmeto.Properties.Resources.icoBillCanceled;
                // The reason is shown only when cancel details exist and the reason is not empty.
                if (docBill.CanceledBillDetails != null && docBill.CanceledBillDetails.CancelReason.Length > 0)
                {
                    lblCancelReason.Text = docBill.CanceledBillDetails.CancelReason;
                    lblCancelReason.Visible = true;
                }
            }
            else if (docBill.CanceledBillCreated)
            {
                // A bill for which a canceling bill was made shows canceled, with that bill's
                // number in brackets.
                lblBillStatus.Text = ClsGlobal.cLanguage.Read("generally_status_canceled") + " (" + docBill.CanceledBillNr + ")";
                pictureBoxBillStatus.Image = Calmeto.Properties.Resources.icoBillCanceled;
            }
            else if (docBill.IsPaid)
            {
                // A paid bill shows paid in cash when IsBar is set, and plain paid otherwise.
                if (docBill.IsBar) lblBillStatus.Text = ClsGlobal.cLanguage.Read("generally_status_paid_with_cash");
                else lblBillStatus.Text = ClsGlobal.cLanguage.Read("generally_status_paid");
                pictureBoxBillStatus.Image = Calmeto.Properties.Resources.icoBillPaid;
            }
            else
            {
                lblBillStatus.Text = ClsGlobal.cLanguage.Read("generally_status_open");
                pictureBoxBillStatus.Image = Calmeto.Properties.Resources.icoBillOpen;
            }
            // The training label follows the bill, not the current training mode that ShowNewBill
            // uses.
            lblCreatedImTrainingMode.Visible = docBill.IsTraining;
        }

        /// <summary>
        /// Shows the net, tax, gross and skonto totals of the bill.
        /// </summary>
        private void SetTotalAmounts()
        {
            ClsUtil util = new ClsUtil();
            // A skonto field that is not numeric keeps the bill's previous percent; a numeric one
            // is stored first, so the skonto total read below uses it.
            if (util.IsNumeric(txtSkontoPercent.Text))
                currentBillObject.SkontoPercent = double.Parse(txtSkontoPercent.Text);
            // All four totals are read from the bill and shown in the N2 format.
            txtEndNettoPrice.Text = string.Format("{0:N2}", currentBillObject.TotalNettoAmount);
            txtEndTaxPrice.Text = string.Format("{0:N2}", currentBillObject.TotalTaxAmount);
            txtEndBruttoPrice.Text = string.Format("{0:N2}", currentBillObject.TotalBruttoAmount);
            txtEndSkontoAmount.Text = string.Format("{0:N2}", currentBillObject.TotalSkontoAmount);
        }

        #endregion

        #region Document events

        /// <summary>
        /// The positions of the bill changed: the table and the totals are shown again.
        /// </summary>
        private void OnDocumentPositionChanged(object sender, DocumentChangedEventArgs e)
        {
            try
            {
                // The document sent with the event replaces currentBillObject; the table and
                // totals are then redrawn from it.
                currentBillObject = (DocumentBill)e.Doc;
                SetBillRowsToListView(currentBillObject.DocumentPositions);
                SetTotalAmounts();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::OnDocumentPositionChanged()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::OnDocumentPositionChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// The number cycle of the bill changed: the number field and its Tag are set together, as
        /// in the show methods.
        /// </summary>
        private void OnDocumentNumberCycleChanged(object sender, DocumentNumberCycleChangedEventArgs e)
        {
            try
            {
                txtBillNr.Text = e.NumberCycle.ToString();
                txtBillNr.Tag = e.NumberCycle;
                // The new number is logged with the text the field now shows.
                ClsLog.Instance.LOG_1("frmBillDetails::OnDocumentNumberCycleChanged()::Bill number changed: " + txtBillNr.Text, ClsGlobal.COMPONENT_BILL);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::OnDocumentNumberCycleChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Another customer was set on the bill (search screen, car search): it is selected in the
        /// list and its data are shown.
        /// </summary>
        private void OnDocumentCustomerChanged(object sender, DocumentCustomerChangedEventArgs e)
        {
            try
            {
                // Skipped while the form fills a bill or changes the customer itself; the flag is
                // then set, so the selection change below does not set the receiver again.
                if (_formLoaded || customerChangeInProgress) return;
                customerChangeInProgress = true;
                bool found = false;
                for (int i = 0; i < cmbCustomer.Items.Count && !found; i++)
                {
                    // Only a positive customer number can match, so an unstored customer never
                    // selects an entry.
                    if (e.Customer.CustomerNr > 0 && ((ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[i]).Tag).CustomerNr == e.Customer.CustomerNr)
                    {
                        cmbCustomer.SelectedIndex = i;
                        found = true;
                    }
                }
                // When nothing matched, the empty entry is selected and the customer's name shown
                // as text.
                if (!found && cmbCustomer.Items.Count > 0)
                {
                    cmbCustomer.SelectedIndex = 0;
                    cmbCustomer.Text = e.Customer.CustomerName;
                }
                // Runs with _formLoaded false, so a stored customer's tax, reminder and skonto
                // settings replace the form's values and the totals are recalculated.
                SetValuesToCustomerFields(e.Customer);
                // Cleared only after the fields are filled, and in the catch on error.
                customerChangeInProgress = false;
            }
            catch (Exception ex)
            {
                customerChangeInProgress = false;
                ClsLog.Instance.LOG_ERR("frmBillDetails::OnDocumentCustomerChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// The bill's text block changed: report name and the three RTF texts are shown again from
        /// it.
        /// </summary>
        private void OnDocumentTextBlockChanged(object sender, DocumentTextBlockChangedEventArgs e)
        {
            try
            {
                txtNameForReport.Text = e.TextBlock.ReportName;
                txtReportSubjectText.Rtf = e.TextBlock.Subject;
                txtReportPaymentTerms.Rtf = e.TextBlock.PaymentTerms;
                txtReportFooterText.Rtf = e.TextBlock.Footer;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::OnDocumentTextBlockChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        #endregion

        #region Customer

        /// <summary>
        /// Shows the address data of the customer; a stored customer also brings its tax setting
        /// and skonto.
        /// </summary>
        private void SetValuesToCustomerFields(ClsCustomer customer)
        {
            try
            {
                // The state is copied before the address fields change.
                bool formLoaded = _formLoaded;
                // The address fields are filled for every customer, also for an empty one, which
                // clears them.
                txtCustomerAddress.Text = customer.Address;
                txtCustomerPlace.Text = customer.Place;
                txtCustomerZip.Text = customer.Zip;
                txtCustomerCountry.Text = customer.Country;
                txtZuHanden.Text = customer.ZuHanden;
                txtUidNr.Text = customer.UIDNumber;

                // Filling a bill keeps its own settings; choosing a customer takes the customer's.
                if (!formLoaded)
                {
                    // Only a stored customer (number above 0) brings its settings; an empty or
                    // unlisted one keeps the form's values, but the totals are recalculated in
                    // both cases.
                    if (customer.CustomerNr > 0)
                    {
                        // Under small-business use the tax option stays as it is, whatever the
                        // customer's setting.
                        if (!ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                        {
                            currentBillObject.CalculateTaxActiv = customer.CalculateTax;
                            chkCalculateTax.Checked = customer.CalculateTax;
                        }
                        chkAllowReminder.Checked = customer.AllowReminder;
                        // A customer skonto of 0 keeps the percent already in the field.
                        if (customer.CustomerSkonto > 0)
                            txtSkontoPercent.Text = customer.CustomerSkonto.ToString();
                    }
                    // Recalculated here because the tax option or skonto percent may have changed.
                    SetTotalAmounts();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::SetValuesToCustomerFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// A customer was chosen in the list: it is read again from the database with its delivery
        /// addresses and becomes the receiver of the bill.
        /// </summary>
        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reacts only to user choices: not while a bill is filled, not while the form
                // changes the customer itself, and not without a selection.
                if (!_formLoaded && !customerChangeInProgress && cmbCustomer.SelectedIndex >= 0)
                {
                    customerChangeInProgress = true;
                    ClsCustomer tempCustomer = (ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag;
                    if (tempCustomer.CustomerNr > 0)
                    {
                        // A new ClsCustomer is built from the number of the list entry, and its
                        // delivery addresses are loaded onto it.
                        tempCustomer = new ClsCustomer(tempCustomer.CustomerNr, "");
                        tempCustomer.GetListOfDeliveryAddresses(tempCustomer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                    }
                    else
                    {
                        // The empty entry gives an empty customer as receiver.
                        tempCustomer = new ClsCustomer();
                    }
                    // The flag is still set here, so a customer event the document raises for this
                    // is skipped by OnDocumentCustomerChanged.
                    currentBillObject.Receiver = tempCustomer;
                    SetValuesToCustomerFields(tempCustomer);
                    customerChangeInProgress = false;
                }
            }
            catch (Exception ex)
            {
                // Cleared on error, so later customer choices are not blocked.
                customerChangeInProgress = false;
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmbCustomer_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// A name typed into the customer list is the name of the bill's customer.
        /// </summary>
        private void cmbCustomer_TextChanged(object sender, EventArgs e)
        {
            // Also runs for text typed over a stored customer, so the receiver's name follows the
            // box; while the form changes the customer itself the name is left alone.
            if (currentBillObject != null && !customerChangeInProgress)
                ((ClsCustomer)currentBillObject.Receiver).CustomerName = cmbCustomer.Text;
        }

        /// <summary>
        /// The customer chosen in the customer search (or the car search of the KFZ module)
        /// becomes the receiver of the bill; a chosen car is shown in the car tab.
        /// </summary>
        private void SetSearchedCustomerToComboBox(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    // Only ShowForUpdate counts as a choice; other states are ignored.
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        ClsCustomer customer = null;
                        // The car search sends a Car: with the car module the car page shows a new
                        // Car built from it, and the car's owner becomes the customer. A car
                        // without owner leaves the receiver unchanged.
                        if (e.Object is Car)
                        {
                            Car car = (Car)e.Object;
                            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                            {
                                ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                                ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car(car);
                            }
                            if (car.Customer != null) customer = new ClsCustomer(car.Customer.CustomerNr, "");
                        }
                        else
                        {
                            // A ClsCustomer from the customer search is built again from its
                            // number only.
                            customer = new ClsCustomer(((ClsCustomer)e.Object).CustomerNr, "");
                        }

                        if (customer != null)
                        {
                            // The receiver gets its delivery addresses before it is set; the list
                            // and fields then follow through OnDocumentCustomerChanged.
                            customer.GetListOfDeliveryAddresses(customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                            currentBillObject.Receiver = customer;
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmBillDetails::SetSearchedCustomerToComboBox()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_BILL);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::SetSearchedCustomerToComboBox()::Error: Display of searched customer in the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::SetSearchedCustomerToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// The customer screen saved the customer: the list is loaded again and the customer is
        /// selected with its new data.
        /// </summary>
        private void OnCustomerDataChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // Only Updated with an object is handled; other states leave the form as it is.
                if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                {
                    ClsCustomer changedCustomer = (ClsCustomer)e.Object;
                    // The flag keeps the list reload and reselection from setting the receiver
                    // through cmbCustomer_SelectedIndexChanged.
                    customerChangeInProgress = true;
                    LoadCustomersToComboBox();
                    // The reload clears the selection; the loop selects the entry with the changed
                    // customer's number, and a missing number leaves nothing selected.
                    for (int i = 0; i < cmbCustomer.Items.Count; i++)
                    {
                        if (((ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[i]).Tag).CustomerNr == changedCustomer.CustomerNr)
                        {
                            cmbCustomer.SelectedIndex = i;
                            break;
                        }
                    }
                    customerChangeInProgress = false;
                    // The receiver gets a new ClsCustomer built from the changed one, while the
                    // fields are filled from the changed object itself.
                    currentBillObject.Receiver = new ClsCustomer(changedCustomer);
                    SetValuesToCustomerFields(changedCustomer);
                }
            }
            catch (Exception ex)
            {
                customerChangeInProgress = false;
                ClsLog.Instance.LOG_ERR("frmBillDetails::OnCustomerDataChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// The delivery address box was checked or unchecked by the user.
        /// </summary>
        private void chkUseDeliveryAddress_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored while a bill is filled, so showing a stored bill does not ask for or reset
            // its delivery address.
            if (!_formLoaded)
                SetUseDeliveryAddress();
        }

        /// <summary>
        /// The search button runs the same choice again, so another address can be picked while the
        /// box stays checked.
        /// </summary>
        private void cmdSearchChoosedDeliveryAddress_Click(object sender, EventArgs e)
        {
            // Ignored while a bill is filled, as for the check box.
            if (!_formLoaded)
                SetUseDeliveryAddress();
        }

        /// <summary>
        /// Loads the delivery addresses of the chosen customer and takes one for the bill while the
        /// box is checked: none unchecks the box again, one is taken as it is, several are offered
        /// for choice.
        /// </summary>
        private void SetUseDeliveryAddress()
        {
            try
            {
                // Marshalled to the UI thread, since this may show dialogs and change the check
                // box.
                if (InvokeRequired)
                {
                    Invoke(new UseDeliveryAddressDelegate(SetUseDeliveryAddress));
                    return;
                }
                ClsCustomer customer = (ClsCustomer)currentBillObject.Receiver;
                if (chkUseDeliveryAddress.Checked && customer.CustomerNr > 0)
                {
                    // The addresses are read again each time and replace the list on the receiver.
                    customer.ListOfDeliveryAddresses = new CustomerDeliveryAddress().GetAllCustomerDeliveryAddresses(customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                    if (customer.ListOfDeliveryAddresses.Count == 0)
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgDeliveryAddressDataNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Unchecking runs the CheckedChanged handler once more, which takes the
                        // else branch below without a message and clears the delivery address.
                        chkUseDeliveryAddress.Checked = false;
                        currentBillObject.UseCustomerBillAddress = true;
                    }
                    else if (customer.ListOfDeliveryAddresses.Count == 1)
                    {
                        // A single address is taken without asking.
                        customer.DeliveryAddress = customer.ListOfDeliveryAddresses[0];
                        currentBillObject.UseCustomerBillAddress = false;
                    }
                    else
                    {
                        // Several addresses are offered for choice; cancelling the dialog keeps
                        // the former delivery address and leaves the box checked.
                        using (frmSearchDeliveryAddress screen = new frmSearchDeliveryAddress(customer.ListOfDeliveryAddresses))
                        {
                            if (screen.ShowDialog(this) == DialogResult.OK)
                            {
                                customer.DeliveryAddress = screen.DeliveryAddress;
                                currentBillObject.UseCustomerBillAddress = false;
                            }
                        }
                    }
                }
                else
                {
                    // Checked for a customer without number: a message, then the box is unchecked,
                    // which enters this method again through CheckedChanged.
                    if (chkUseDeliveryAddress.Checked)
                    {
                        // Only a stored customer has delivery addresses.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgDeliveryAddressDataNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        chkUseDeliveryAddress.Checked = false;
                    }
                    // Unchecked or no stored customer: an empty delivery address and the
                    // customer's bill address.
                    customer.DeliveryAddress = new CustomerDeliveryAddress();
                    currentBillObject.UseCustomerBillAddress = true;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::SetUseDeliveryAddress():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Edits the delivery address chosen for the bill.
        /// </summary>
        private void cmdShowChoosedDeliveryAddress_Click(object sender, EventArgs e)
        {
            try
            {
                ClsCustomer customer = (ClsCustomer)currentBillObject.Receiver;
                // Editing needs the box checked and a delivery address with text in Address;
                // otherwise a message says none is chosen.
                if (chkUseDeliveryAddress.Checked && customer.DeliveryAddress != null && customer.DeliveryAddress.Address.Length > 0)
                {
                    using (frmEditCustomerDeliveryAddress screen = new frmEditCustomerDeliveryAddress(customer.DeliveryAddress))
                    {
                        if (screen.ShowDialog(this) == DialogResult.OK)
                        {
                            // Only the receiver's delivery address for this bill is replaced by
                            // the edited one.
                            customer.DeliveryAddress = screen.DeliveryAddress;
                        }
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgDeliveryAddressNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdShowChoosedDeliveryAddress_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Edits the address texts of the bill's customer for this bill only.
        /// </summary>
        private void menuItemOpenScreenCustomerEditor_Click(object sender, EventArgs e)
        {
            try
            {
                // The editor starts with the receiver's current texts.
                ClsCustomer customer = (ClsCustomer)currentBillObject.Receiver;
                using (frmTextEditorCustomer editor = new frmTextEditorCustomer())
                {
                    editor.CustomerName = customer.CustomerName;
                    editor.Address = customer.Address;
                    editor.Zip = customer.Zip;
                    editor.Place = customer.Place;
                    editor.Country = customer.Country;
                    editor.UidNr = customer.UIDNumber;
                    editor.ZuHanden = customer.ZuHanden;
                    if (editor.ShowDialog(this) == DialogResult.OK)
                    {
                        // The address fields write their text into the receiver themselves.
                        cmbCustomer.Text = editor.CustomerName;
                        txtCustomerAddress.Text = editor.Address;
                        txtCustomerZip.Text = editor.Zip;
                        txtCustomerPlace.Text = editor.Place;
                        txtCustomerCountry.Text = editor.Country;
                        txtUidNr.Text = editor.UidNr;
                        txtZuHanden.Text = editor.ZuHanden;
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::menuItemOpenScreenCustomerEditor_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// The UID number is kept without surrounding blanks.
        /// </summary>
        private void txtUidNr_Leave(object sender, EventArgs e)
        {
            // Written only when trimming changes it, so an already clean number raises no
            // TextChanged.
            if (txtUidNr.Text != txtUidNr.Text.Trim())
                txtUidNr.Text = txtUidNr.Text.Trim();
        }

        #endregion

        #region Car (KFZ module)

        /// <summary>
        /// Opens the car screen for a new car.
        /// </summary>
        private void menuItemOpenScreenNewCar_Click(object sender, EventArgs e)
        {
            try
            {
                Car newCar = new Car();
                // The new car gets a new ClsCustomer built from the bill's receiver as its owner.
                newCar.Customer = new ClsCustomer((ClsCustomer)currentBillObject.Receiver);
                ShowScreenCarDetails(newCar);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::menuItemOpenScreenNewCar_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Opens the car screen for the car shown on the car page.
        /// </summary>
        private void menuItemOpenScreenEditCar_Click(object sender, EventArgs e)
        {
            try
            {
                // These menu items are hidden without the car module, whose page this lookup
                // needs.
                ShowScreenCarDetails(((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::menuItemOpenScreenEditCar_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Opens the car screen without blocking this form.
        /// </summary>
        private void ShowScreenCarDetails(Car car)
        {
            frmCarDetails carScreen = new frmCarDetails(car);
            carScreen.Owner = this;
            // Changes saved there come back through OnCarChanged.
            carScreen.CarChanged += new EventHandler<ClsObjectEventArgs>(OnCarChanged);
            carScreen.Show();
        }

        /// <summary>
        /// A car was added or saved in the car screen.
        /// </summary>
        private void OnCarChanged(object sender, ClsObjectEventArgs e)
        {
            // Only Added and Updated with a car change the car page; ClearFields runs first, then
            // a new Car built from the event's car is shown.
            if (e.Object != null && (e.StateInfo == ClsGlobal.ObjectEventState.Updated || e.StateInfo == ClsGlobal.ObjectEventState.Added))
            {
                ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car((Car)e.Object);
            }
        }

        #endregion

        #region Product

        /// <summary>
        /// Opens the product screen for the product of the position being entered.
        /// </summary>
        private void menuItemOpenScreenEditProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // With warehouse management the product is read again with its warehouse number;
                // otherwise -1 is passed as warehouse number.
                ClsProduct editProduct = null;
                if (currentChoosedProduct != null && ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                    editProduct = new ClsProduct(currentChoosedProduct.WarehouseManagementDetails.WarehouseNr, currentChoosedProduct.ProductNr, ClsGlobal.cConfig.ConnectionString);
                else if (currentChoosedProduct != null)
                    editProduct = new ClsProduct(-1, currentChoosedProduct.ProductNr, ClsGlobal.cConfig.ConnectionString);

                // With no chosen product, or one not found with a number above 0, a message is
                // shown instead of the screen.
                if (editProduct != null && editProduct.ProductNr > 0)
                {
                    frmProductDataScreen = new frmProductData(editProduct);
                    frmProductDataScreen.Owner = this;
                    // Saving in the product screen comes back through OnNewProductData.
                    frmProductDataScreen.ProductDataChanged += new EventHandler<ClsObjectEventArgs>(OnNewProductData);
                    frmProductDataScreen.Show();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgEditProductFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::menuItemOpenScreenEditProduct_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Edits the texts of the position being entered (name, description, category, supplier
        /// product number) for this bill only.
        /// </summary>
        private void menuItemOpenScreenEditProductData_Click(object sender, EventArgs e)
        {
            using (frmTextEditorProducts editor = new frmTextEditorProducts())
            {
                // The editor starts with the texts of the entry fields; the group name cannot be
                // edited here, the category can.
                editor.Product = cmbProduct.Text;
                editor.ProductGroupNameEnabled = false;
                editor.ProductDescription = txtProductDescription.Text;
                editor.CategoryName = cmbProductCategory.Text;
                editor.CategoryNameEnabled = true;
                editor.SupplierProductNr = txtSupplierProductNr.Text;
                if (editor.ShowDialog(this) == DialogResult.OK)
                {
                    // Only the entry fields change; the stored product is not touched here.
                    cmbProduct.Text = editor.Product;
                    txtProductDescription.Text = editor.ProductDescription;
                    cmbProductCategory.Text = editor.CategoryName;
                    txtSupplierProductNr.Text = editor.SupplierProductNr;
                }
            }
        }

        /// <summary>
        /// Enter in the supplier product number takes the product with that number.
        /// </summary>
        private void txtSupplierProductNr_KeyDown(object sender, KeyEventArgs e)
        {
            // Return triggers the lookup at once, without leaving the field.
            if (e.KeyCode == Keys.Return)
            {
                SetProductOfSupplierProductNr();
            }
        }

        /// <summary>
        /// Leaving a changed supplier product number takes the product with that number.
        /// </summary>
        private void txtSupplierProductNr_Leave(object sender, EventArgs e)
        {
            // A lookup runs only when no product is chosen or the number differs from the chosen
            // product's, so leaving an unchanged field keeps edited price and quantity.
            if (currentChoosedProduct == null || currentChoosedProduct.SupplierProductNr != txtSupplierProductNr.Text.Trim())
                SetProductOfSupplierProductNr();
        }

        /// <summary>
        /// Looks up the product with the entered supplier product number and fills the position
        /// fields from it; an unknown number leaves the fields as they are.
        /// </summary>
        private void SetProductOfSupplierProductNr()
        {
            try
            {
                string supplierProductNr = txtSupplierProductNr.Text.Trim();
                // An empty number does nothing.
                if (supplierProductNr.Length > 0)
                {
                    // When several products match the number, the first one returned is taken.
                    List<ClsProduct> products = new ClsProduct().GetAllProducts(supplierProductNr, ClsGlobal.cConfig.ConnectionString);
                    if (products != null && products.Count > 0)
                    {
                        SetProductData(products[0]);
                        // Focus moves to the quantity with its text selected, ready to type over.
                        txtQuantity.Focus();
                        txtQuantity.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::SetProductOfSupplierProductNr():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Works out the amounts of the position being entered from its fields. Text that is not a
        /// number, zero or negative counts as 0.
        /// </summary>
        private void CalculateTmpPositionPrice()
        {
            try
            {
                // A temporary DocumentTableRow does the arithmetic through its own Calculate, so
                // the preview uses the same calculation class as the positions.
                DocumentTableRow tempItem = new DocumentTableRow();
                ClsUtil util = new ClsUtil();

                // Tells the row whether the chosen unit is a cubic meter unit.
                tempItem.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text);

                // Each input is parsed once to test it and again to store it; text that is not a
                // number, zero or negative gives 0. Example: price -5 or abc gives PositionPrice
                // 0.
                if (util.IsNumeric(txtPrice.Text) && decimal.Parse(txtPrice.Text) > 0)
                    tempItem.PositionPrice = decimal.Parse(txtPrice.Text);
                else
                    tempItem.PositionPrice = 0;

                if (util.IsNumeric(txtQuantity.Text) && double.Parse(txtQuantity.Text) > 0)
                    tempItem.PositionQuantity = double.Parse(txtQuantity.Text);
                else
                    tempItem.PositionQuantity = 0;

                if (util.IsNumeric(txtRebatte.Text) && double.Parse(txtRebatte.Text) > 0)
                    tempItem.PositionRebattePercent = double.Parse(txtRebatte.Text);
                else
                    tempItem.PositionRebattePercent = 0;

                // With tax off the tax percent is 0, whatever the field holds.
                tempItem.CalculateTax = chkCalculateTax.Checked;
                if (chkCalculateTax.Checked && util.IsNumeric(txtTaxPercent.Text) && double.Parse(txtTaxPercent.Text) > 0)
                    tempItem.PositionTaxPercent = double.Parse(txtTaxPercent.Text);
                else
                    tempItem.PositionTaxPercent = 0;

                tempItem.Calculate();

                // The five preview amounts are shown in the N2 format.
                txtPositionPrice.Text = string.Format("{0:N2}", tempItem.PositionAmount);
                txtPositionRebatte.Text = string.Format("{0:N2}", tempItem.PositionRebatteAmount);
                txtPositionNettoPrice.Text = string.Format("{0:N2}", tempItem.PositionNettoAmount);
                txtPositionTaxPrice.Text = string.Format("{0:N2}", tempItem.PositionTaxAmount);
                txtPositionBruttoPrice.Text = string.Format("{0:N2}", tempItem.PositionBruttoAmount);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::CalculateTmpPositionPrice():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        private void txtQuantity_TextChanged(object sender, EventArgs e)
        {
            // Every change of quantity, price, rebate or tax percent recomputes the preview of the
            // position.
            CalculateTmpPositionPrice();
        }

        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateTmpPositionPrice();
        }

        private void txtRebatte_TextChanged(object sender, EventArgs e)
        {
            CalculateTmpPositionPrice();
        }

        private void txtTaxPercent_TextChanged(object sender, EventArgs e)
        {
            CalculateTmpPositionPrice();
        }

        /// <summary>
        /// The mass calculation gives the quantity of the position and a line for its description.
        /// </summary>
        private void cmdMassCalculation_Click(object sender, EventArgs e)
        {
            using (frmMassCalculation frm = new frmMassCalculation())
            {
                // Results arrive through the event while the modal dialog is open.
                frm.CalculationResult += new EventHandler<MassCalculationEventArgs>(OnMassCalculationResult);
                frm.ShowDialog(this);
            }
        }

        private void OnMassCalculationResult(object sender, MassCalculationEventArgs e)
        {
            // The result text is added as a new line below an existing description, or becomes the
            // description when it is empty or only blanks.
            if (txtProductDescription.Text.Trim().Length > 0)
                txtProductDescription.Text = txtProductDescription.Text + Environment.NewLine + e.Result.ContentString;
            else
                txtProductDescription.Text = e.Result.ContentString;

            ClsUtil cUtil = new ClsUtil();
            // The quantity is rounded with RoundComercial to 3 places for cubic meter units and to
            // 2 places otherwise.
            if (ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text))
                txtQuantity.Text = cUtil.RoundComercial((decimal)e.Result.Result, 3).ToString();
            else
                txtQuantity.Text = cUtil.RoundComercial((decimal)e.Result.Result, 2).ToString();
        }

        /// <summary>
        /// The price of the small-material position: the net total of the positions that are not
        /// services times the configured rate.
        /// </summary>
        private void cmdKleinMaterialKostenBerechnen_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled while the sum is made, and enabled again also after an error.
                cmdKleinMaterialKostenBerechnen.Enabled = false;
                decimal totalPositionAmount = 0;
                foreach (DocumentTableRow position in currentBillObject.DocumentPositions)
                {
                    // Only positions whose category is not a service category count;
                    // IsServiceCategory is asked for each position.
                    if (!position.IsServiceCategory(position.ProductCategoryName, ClsGlobal.cConfig.ConnectionString))
                        totalPositionAmount += position.PositionNettoAmount;
                }
                // The price is the net total of these positions times KleinMaterialSatz divided by
                // 100; a total or rate of 0 or less leaves the price field unchanged.
                if (totalPositionAmount > 0 && ClsGlobal.cConfig.KleinMaterialSatz > 0)
                {
                    decimal price = totalPositionAmount * (decimal)(ClsGlobal.cConfig.KleinMaterialSatz / 100);
                    // The result goes into the price of the entry fields, so a position still has
                    // to be added with it.
                    txtPrice.Text = string.Format("{0:N2}", price);
                }
                cmdKleinMaterialKostenBerechnen.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdKleinMaterialKostenBerechnen.Enabled = true;
                MessageBox.Show("frmBillDetails::cmdKleinMaterialKostenBerechnen_Click()::Error is occured! \nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdKleinMaterialKostenBerechnen_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        private void cmdShowPositions_Click(object sender, EventArgs e)
        {
            // Column 8 of algoLayoutTableMain holds the position panel (panel6).
            algoLayoutTableMain.ColumnStyles[8].SizeType = SizeType.Percent;
            // Twenty-eight percent of the table width shows the panel; cmdHidePositions sets the
            // column back to an absolute width of 0.
            algoLayoutTableMain.ColumnStyles[8].Width = 28F;
        }

        private void cmdHidePositions_Click(object sender, EventArgs e)
        {
            // An absolute width of 0 hides the position panel without removing it.
            algoLayoutTableMain.ColumnStyles[8].SizeType = SizeType.Absolute;
            algoLayoutTableMain.ColumnStyles[8].Width = 0F;
        }

        #endregion

        #region Bill fields

        private void txtDate_ValueChanged(object sender, EventArgs e)
        {
            // The null check covers events raised before a bill is set; the same guard holds in
            // the handlers below.
            if (currentBillObject != null) currentBillObject.Date = txtDate.Value;
        }

        /// <summary>
        /// The traffic period of the bill follows the picker.
        /// </summary>
        private void txtTrafficPeriod_ValueChanged(object sender, EventArgs e)
        {
            if (currentBillObject != null) currentBillObject.TraficPeriod = txtTrafficPeriod.Value;
        }

        private void txtIntraCommunitySupplyText_TextChanged(object sender, EventArgs e)
        {
            if (currentBillObject != null) currentBillObject.IntraCommunitySupplyText = txtIntraCommunitySupplyText.Text;
        }

        private void chkShowIntraCommunitySupplyTextInReport_CheckedChanged(object sender, EventArgs e)
        {
            if (currentBillObject != null) currentBillObject.ShowIntraCommunitySupplyTextInReport = chkShowIntraCommunitySupplyTextInReport.Checked;
        }

        private void chkShowLow19TextInReport_CheckedChanged(object sender, EventArgs e)
        {
            if (currentBillObject != null) currentBillObject.ShowLow19TextInReport = chkShowLow19TextInReport.Checked;
        }

        /// <summary>
        /// A chosen payment type tells whether the bill is paid in cash.
        /// </summary>
        private void cmbPaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only for a bill not yet stored, outside filling, and for an entry above the empty
            // index 0; a stored bill keeps its IsBar.
            if (!_formLoaded && currentBillObject != null && !currentBillObject.ExistingDocument && cmbPaymentType.SelectedIndex > 0)
            {
                ClsPaymentMethods paymentMethod = (ClsPaymentMethods)((ClsComboBoxItem)cmbPaymentType.Items[cmbPaymentType.SelectedIndex]).Tag;
                // The payment method's cash flag decides IsBar, which SetBillState uses to show
                // paid in cash.
                currentBillObject.IsBar = paymentMethod.UseForCashTransactions;
            }
        }

        /// <summary>
        /// The tax option may only be changed while the bill has no positions.
        /// </summary>
        private void chkCalculateTax_Click(object sender, EventArgs e)
        {
            // Click runs after the check box has toggled, so on refusal the bill's value is
            // written back to the box.
            if (lvBillRows.GetItemCount() > 0)
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgChangeOptionCalculateTaxNotAllowed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                chkCalculateTax.Checked = currentBillObject.CalculateTaxActiv;
            }
            else
            {
                currentBillObject.CalculateTaxActiv = chkCalculateTax.Checked;
            }
            // The preview is recomputed, so the position being entered shows tax as the option now
            // says.
            CalculateTmpPositionPrice();
        }

        /// <summary>
        /// Low 19 (no tax, with its text on the bill) may only be changed while the bill has no
        /// positions; it switches the tax calculation off.
        /// </summary>
        private void chkLow19Activated_Click(object sender, EventArgs e)
        {
            // Refused like the tax option when the bill already has positions; the bill's value is
            // written back.
            if (lvBillRows.GetItemCount() > 0)
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgChangeOptionCalculateTaxNotAllowed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                chkLow19Activated.Checked = currentBillObject.IsLow19Activated;
            }
            else
            {
                currentBillObject.IsLow19Activated = chkLow19Activated.Checked;
                // On: tax off and the text shown on the report. Off: tax comes back unless
                // small-business use is on, and the text is hidden.
                if (chkLow19Activated.Checked)
                {
                    chkCalculateTax.Checked = false;
                    currentBillObject.CalculateTaxActiv = false;
                    chkShowLow19TextInReport.Checked = true;
                }
                else
                {
                    chkCalculateTax.Checked = !ClsGlobal.cConfig.IsSmallCompanyLowInUse;
                    currentBillObject.CalculateTaxActiv = chkCalculateTax.Checked;
                    chkShowLow19TextInReport.Checked = false;
                }
            }
            // The preview follows the changed tax setting.
            CalculateTmpPositionPrice();
        }

        /// <summary>
        /// Opens the part bill data (011 frmPartBillDetails): kind of part bill, included part
        /// bills, retentions.
        /// </summary>
        private void cmdPartBillDetails_Click(object sender, EventArgs e)
        {
            try
            {
                cmdPartBillDetails.Enabled = false;
                // The part bill screen always gets a PartBillDetails object to fill.
                if (currentBillObject.PartBillDetails == null) currentBillObject.PartBillDetails = new PartBillDetails();
                frmPartBillDetails screen = new frmPartBillDetails(currentBillObject);
                screen.Owner = this;
                screen.PartBillDetailsChanged += new EventHandler<PartBillDetailsEventArgs>(OnPartBillDetailsChanged);
                // Modal; the button stays disabled until the screen is closed, and is enabled
                // again also after an error.
                screen.ShowDialog(this);
                cmdPartBillDetails.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdPartBillDetails.Enabled = true;
                MessageBox.Show("frmBillDetails::cmdPartBillDetails_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdPartBillDetails_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Takes the part bill data chosen in the part bill screen and calculates the bill as a
        /// part or final bill (net for low 19 and small-business bills).
        /// </summary>
        private void OnPartBillDetailsChanged(object sender, PartBillDetailsEventArgs e)
        {
            try
            {
                // A cancelled editing leaves the bill unchanged.
                if (!e.EditingCanceled)
                {
                    currentBillObject.PartBillDetails = e.PartBillDetails;
                    currentBillObject.KindOfBill = e.KindBill;
                    // An empty or blank report description keeps the current report name.
                    if (e.PartBillDetails.PartBillReportDescription.Trim().Length > 0)
                        txtNameForReport.Text = e.PartBillDetails.PartBillReportDescription;
                    // nettoBill is true when low 19 or small-business use is on, and false only
                    // when both are off.
                    bool nettoBill = currentBillObject.IsLow19Activated || ClsGlobal.cConfig.IsSmallCompanyLowInUse;
                    currentBillObject.CalculatePartBill(e.KindBill, nettoBill);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::OnPartBillDetailsChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        #endregion

        /// <summary>
        /// Puts the given positions into the list, setting all column getters on each call.
        /// </summary>
        private void SetBillRowsToListView(List<DocumentTableRow> billRows)
        {
            try
            {
                // A wait cursor and suspended layout are held while the list is rebuilt, and both
                // are reset in the catch too.
                this.Cursor = Cursors.WaitCursor;
                SuspendLayout();

                DateTime t1 = DateTime.Now;

                //Clear the content
                lvBillRows.Items.Clear();
                lvBillRows.VirtualListSize = 0;

                DateTime t2 = DateTime.Now;
                TimeSpan ts = t2 - t1;
                // Each step's duration is logged with LOG_3, in seconds and milliseconds.
                ClsLog.Instance.LOG_3("frmBillDetails::SetBillRowsToListView()::Time messure::Action: Clear ListView items takes: " + ts.Seconds + "s or: " + ts.Milliseconds + "ms.", ClsGlobal.COMPONENT_BILL);

                t1 = DateTime.Now;
                {
                    //AspectGetters are now used as lamda functions. This is a change after update of the third party component ObjectListView with a new version
                    colPos.AspectGetter = delegate (object x) { return ((ClsProduct)((DocumentTableRow)x)).Pos; };
                    colBruttoAmount.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionBruttoAmount; };
                    colTaxAmount.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionTaxAmount; };
                    colNettoAmount.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionNettoAmount; };
                    colProductCategory.AspectGetter = delegate (object x) { return ((ClsProduct)((DocumentTableRow)x)).ProductCategoryName; };
                    // Positions without warehouse use show an empty warehouse.
                    colWarehouse.AspectGetter = delegate (object x)
                    {
                        if (((ClsProduct)((DocumentTableRow)x)).UseWarehouse)
                            return ((ClsProduct)((DocumentTableRow)x)).WarehouseManagementDetails.WarehouseName; else return "";
                    };
                    colProductName.AspectGetter = delegate (object x) { return ((ClsProduct)((DocumentTableRow)x)).Name; };
                    // A product number of 0 or less shows as empty, for positions that are not a
                    // stored product.
                    colProductNr.AspectGetter = delegate (object x)
                    {
                        if (((ClsProduct)((DocumentTableRow)x)).ProductNr > 0)
                            return ((ClsProduct)((DocumentTableRow)x)).ProductNr; else return "";
                    };
                    colProductUnit.AspectGetter = delegate (object x) { return ((ClsProduct)((DocumentTableRow)x)).Unit; };
                    colQuantity.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionQuantity; };
                    colRebatte.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionRebattePercent; };
                    colSalesPrice.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionPrice; };
                    colSupplierProductNr.AspectGetter = delegate (object x) { return ((ClsProduct)((DocumentTableRow)x)).SupplierProductNr; };
                    colTaxPercent.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionTaxPercent; };
                }
                t2 = DateTime.Now;
                ts = t2 - t1;
                ClsLog.Instance.LOG_3("frmBillDetails::SetBillRowsToListView()::Time messure::Action: Set AspectGetters takes: " + ts.Seconds + "s or: " + ts.Milliseconds
                    + "ms", ClsGlobal.COMPONENT_BILL);

                t1 = DateTime.Now;
                //Set the content
                lvBillRows.SetObjects(billRows);
                lvBillRows.Update();

                t2 = DateTime.Now;
                ts = t2 - t1;
                ClsLog.Instance.LOG_3("frmBillDetails::SetBillRowsToListView()::Time messure::Action: SetObjects to ListView takes : " + ts.Seconds + "s or: " + ts.Milliseconds + "ms for " + billRows.Count + " items.", ClsGlobal.COMPONENT_BILL);

                ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmBillDetails::SetBillRowsToListView()::Error: The Load of bill rows to the table failed!\nSee verlog.log for more details.\n" + ex.Message,
                           "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::SetBillRowsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Selecting a position loads it into the entry fields, so it can be changed.
        /// </summary>
        private void lvBillRows_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Null when the selection was cleared; the entry fields then keep their values.
                DocumentTableRow selectedItem = (DocumentTableRow)lvBillRows.SelectedObject;
                if (selectedItem != null)
                {
                    ClsProduct p = (ClsProduct)selectedItem;
                    // SetValuesToProductFields first fills the product's defaults (quantity 1,
                    // product price, rebate by setting); the lines after it overwrite them with
                    // the position's own values.
                    SetValuesToProductFields(p);

                    // Written only when different, so no needless TextChanged hits the product
                    // box.
                    if (cmbProduct.Text != selectedItem.Name)
                        cmbProduct.Text = selectedItem.Name;

                    txtProductDescription.Text = selectedItem.ProductDescription;

                    txtProductGroupName.Text = selectedItem.ProductGroupName;

                    txtSupplierProductNr.Text = selectedItem.SupplierProductNr;

                    txtQuantity.Text = selectedItem.PositionQuantity.ToString();

                    // The purchase price is shown only when the configuration allows it in
                    // document screens.
                    if (ClsGlobal.cConfig.ShowPurchasePriceInDocumentScreens)
                        txtPurchasePrice.Text = string.Format("{0:N2}", Convert.ToDecimal(selectedItem.PurchasePrice));

                    // With ResolveBruttoRoundingError the price keeps all its decimals; otherwise
                    // it is shown with two.
                    if (ClsGlobal.cConfig.ResolveBruttoRoundingError)
                        txtPrice.Text = Convert.ToDecimal(selectedItem.PositionPrice).ToString();
                    else
                        txtPrice.Text = string.Format("{0:N2}", Convert.ToDecimal(selectedItem.PositionPrice));

                    txtRebatte.Text = selectedItem.PositionRebattePercent.ToString();

                    // A position with tax percent 0 on a taxed bill shows the product's TaxPercent
                    // instead.
                    if (selectedItem.PositionTaxPercent == 0 && currentBillObject.CalculateTaxActiv == true)
                        txtTaxPercent.Text = (selectedItem).TaxPercent.ToString();
                    else
                        txtTaxPercent.Text = selectedItem.PositionTaxPercent.ToString();
                }
                this.Cursor = Cursors.Default;
                // Focus goes to the quantity, also when no position is selected.
                txtQuantity.Focus();
            }
			catch (Exception ex)
			{
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmBillDetails::lvBillRows_SelectedIndexChanged()::Error: " + ex.Message,
                           "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::lvBillRows_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Opens the modal product search; a chosen product fills the entry fields.
        /// </summary>
        private void cmdSearchProduct_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSearchProduct.Enabled = false;
                frmSearchProduct frm = new frmSearchProduct();
                frm.Owner = this;
                // Choices come back through SetSearchedProductToComboBox while the search is open.
                frm.ChoosedProduct += SetSearchedProductToComboBox;
                frm.ShowDialog();
                frm.WindowState = FormWindowState.Normal;
                cmdSearchProduct.Enabled = true;
                // After the search the quantity gets focus with its text selected.
                txtQuantity.Focus();
                txtQuantity.SelectAll();
            }
            catch (Exception ex)
            {
                cmdSearchProduct.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdSearchProduct_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// A product chosen in the product search fills the entry fields.
        /// </summary>
        private void SetSearchedProductToComboBox(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    // Only ShowForUpdate counts as a choice.
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        // Errors while taking the chosen product are caught here, so the search
                        // screen gets no exception back.
                        try
                        {
                            ClsProduct pp = (ClsProduct)e.Object;
                            SetProductData(pp);
                        }
                        catch (Exception) { }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmBillDetails::SetSearchedProductToComboBox()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_BILL);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::SetSearchedProductToComboBox()::Error: Display of searched product to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message,
                           "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::SetSearchedProductToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Fills the entry fields from a product and keeps a copy of it as the chosen product.
        /// </summary>
        private void SetProductData(ClsProduct product)
        {
            // With the car module and a car on the car page that has a service contract, the
            // contract's small or big service product gets the contract price, and the included
            // items are added to its description.
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
            {
                if (((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract != null)
                {
                    if (product.ProductNr == (((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.LinkedProductNrSmallService))
                    {
                        product.SalesPrice = ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceKleinKosten;
                        var productListItems = ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceProductItems;
	                    string includedProducts = "";
                        // Items of the small service are joined as quantity x name with commas,
                        // and the last comma and blank are cut off. Example: 2 of Oil and 1 of
                        // Filter give 2 x Oil, 1 x Filter.
                        foreach (var item in productListItems)
                        {
                            if (item.SmallService)
                                includedProducts += item.Quantity + " x " + item.Product.Name + ", ";
                        }
                        if (includedProducts.Length >= 2)
                            includedProducts = includedProducts.Substring(0, includedProducts.Length - 2);
                        // The item list is appended directly to the product's description, with no
                        // separator.
                        product.ProductDescription = product.ProductDescription + includedProducts;
                    }
                    else if (product.ProductNr == (((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.LinkedProductNrBigService))
                    {
                        // The big service uses the contract's big service price and the items not
                        // marked SmallService.
                        product.SalesPrice = ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceGrossKosten;
                        var productListItems = ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceProductItems;
                        string includedProducts = "";
                        foreach (var item in productListItems)
                        {
                            if (!item.SmallService)
                                includedProducts += item.Quantity + " x " + item.Product.Name + ", ";
                        }
                        if (includedProducts.Length >= 2)
                            includedProducts = includedProducts.Substring(0, includedProducts.Length - 2);
                        product.ProductDescription = product.ProductDescription + includedProducts;
                    }
                }
            }
            // The fields are filled from the possibly changed product, and currentChoosedProduct
            // keeps a new ClsProduct built from it.
            SetValuesToProductFields(product);
            currentChoosedProduct = new ClsProduct(product);
            txtQuantity.SelectAll();
            txtQuantity.Focus();
        }

        /// <summary>
        /// Puts a product's data into the entry fields, with quantity 1 and the rebate chosen by
        /// the rebate switches.
        /// </summary>
        private void SetValuesToProductFields(ClsProduct product)
        {
            try
            {
                //Set product name
                if (product.ProductNr > 0)
                {
                    bool found = false;
                    // The product is searched by ProductNr; a stored product missing from the list
                    // is shown by name as text and logged.
                    for (int n = 0; n < cmbProduct.Items.Count && found == false; n++)
                    {
                        ClsProduct p = (ClsProduct)((ClsComboBoxItem)cmbProduct.Items[n]).Tag;
                        if (p.ProductNr == product.ProductNr)
                        {
                            cmbProduct.SelectedIndex = n;
                            found = true;
                        }
                    }
                    if (found == false)
                    {
                        cmbProduct.Text = product.Name;
                        ClsLog.Instance.LOG_ERR("frmBillDetails::SetSearchedProductToComboBox()::selected product not found in the combobox or the product is deleted!", ClsGlobal.COMPONENT_BILL);
                    }
                }
                else
                {
                    // A product without number, such as a typed position, is shown by its name.
                    cmbProduct.Text = product.Name;
                }

                //Set procuct category
                bool setted = false;
                // The category starts at the empty entry, then moves to the first entry whose
                // CategoryName equals the product's; an unknown name is shown as text.
                if(cmbProductCategory.Items.Count > 0) cmbProductCategory.SelectedIndex = 0;
                for (int n = 0; n < cmbProductCategory.Items.Count && setted == false; n++)
                {
                    ClsProductCategory pc = (ClsProductCategory)((ClsComboBoxItem)cmbProductCategory.Items[n]).Tag;
                    if (pc.CategoryName.Equals(product.ProductCategoryName))
                    {
                        cmbProductCategory.SelectedIndex = cmbProductCategory.FindStringExact(product.ProductCategoryName);
                        setted = true;
                    }
                }
                if (setted == false)
                {
                    cmbProductCategory.Text = product.ProductCategoryName;
                }

                //Set unit
                setted = false;
                // The unit is found the same way by UnitName; an unknown unit is shown as text.
                for (int n = 0; n < cmbUnits.Items.Count && setted == false; n++)
                {
                    ClsProductUnit up = (ClsProductUnit)((ClsComboBoxItem)cmbUnits.Items[n]).Tag;
                    if (up.UnitName == product.Unit)
                    {
                        cmbUnits.SelectedIndex = cmbUnits.FindStringExact(product.Unit);
                        setted = true;
                    }
                }
                if (setted == false)
                {
                    cmbUnits.Text = product.Unit;
                }

                txtProductDescription.Text = product.ProductDescription;
                txtSupplierProductNr.Text = product.SupplierProductNr;

                // A product put into the fields starts with quantity 1.
                txtQuantity.Text = "1";

                if (ClsGlobal.cConfig.ShowPurchasePriceInDocumentScreens)
                    txtPurchasePrice.Text = string.Format("{0:N2}", Convert.ToDecimal(product.PurchasePrice));

                // With ResolveBruttoRoundingError the sales price keeps all its decimals;
                // otherwise two.
                if (ClsGlobal.cConfig.ResolveBruttoRoundingError)
                    txtPrice.Text = Convert.ToDecimal(product.SalesPrice).ToString();
                else
                    txtPrice.Text = string.Format("{0:N2}", Convert.ToDecimal(product.SalesPrice));

                // Only the product switch set takes the product's rebate; only the customer switch
                // set asks GetRabatt for the selected customer, and a failure there, such as no
                // selection, gives 0; both or neither give 0.
                if (_useProductRebatte == true && _useCustomerRebatte == false)
                {
                    txtRebatte.Text = product.Rebatte.ToString();
                }
                else if (_useProductRebatte == false && _useCustomerRebatte == true)
                {
                    try
                    {
                        ClsCustomer c = (ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag;
                        txtRebatte.Text = c.GetRabatt(c.CustomerNr, ClsGlobal.cConfig.ConnectionString).ToString();
                    }
                    catch (Exception)
                    {
                        txtRebatte.Text = "0";
                    }
                }
                else
                {
                    txtRebatte.Text = "0";
                }

                // The product's tax percent is taken as it is, also on a bill without tax;
                // CalculateTmpPositionPrice then counts it as 0.
                txtTaxPercent.Text = product.TaxPercent.ToString();

                //Set tool tip to product fields
                SetToolTippToProductFields(product, true);

                txtQuantity.ScrollToCaret();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::SetValuesToProductFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Writes the same tip text to all position entry fields.
        /// </summary>
        private void SetToolTippToProductFields(ClsProduct product, bool setToolTips)
        {
            // With setToolTips false the tips are cleared with empty text.
            string ToolTipText = "";
            if (setToolTips)
            {
                // A stored product gets its name, number and supplier number; one without number
                // gets a fixed notice.
                if (product.ProductNr > 0)
                {
                    ToolTipText = "Produktname" + Environment.NewLine + product.Name + Environment.NewLine + Environment.NewLine;
                    ToolTipText += "Produktnummer" + Environment.NewLine + product.ProductNr + Environment.NewLine + Environment.NewLine;
                    ToolTipText += "Lieferanten-Produktnummer" + Environment.NewLine + product.SupplierProductNr + Environment.NewLine;
                }
                else
                {
                    ToolTipText = "Keine Informationen vorhanden!";
                }
            }
            productToolTip.SetToolTip(cmbProduct, ToolTipText);
            productToolTip.SetToolTip(txtProductGroupName, ToolTipText);
            productToolTip.SetToolTip(txtProductDescription, ToolTipText);
            productToolTip.SetToolTip(txtSupplierProductNr, ToolTipText);
            productToolTip.SetToolTip(cmbProductCategory, ToolTipText);
            productToolTip.SetToolTip(cmbUnits, ToolTipText);
            productToolTip.SetToolTip(txtQuantity, ToolTipText);
            productToolTip.SetToolTip(txtPurchasePrice, ToolTipText);
            productToolTip.SetToolTip(txtPrice, ToolTipText);
            productToolTip.SetToolTip(txtRebatte, ToolTipText);
            productToolTip.SetToolTip(txtTaxPercent, ToolTipText);
        }

        /// <summary>
        /// A product chosen in the list fills the entry fields, with the same service contract
        /// handling as SetProductData.
        /// </summary>
        private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The product of the selected entry is used itself, so the contract price and the
            // included items are written into the list's product object.
            ClsProduct product = (ClsProduct)((ClsComboBoxItem)cmbProduct.Items[cmbProduct.SelectedIndex]).Tag;
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
            {
                if (((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract != null)
                {
                    if (product.ProductNr == (((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.LinkedProductNrSmallService))
                    {
                        product.SalesPrice = ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceKleinKosten;
                        var productListItems = ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceProductItems;
						string includedProducts = "";
                        foreach (var item in productListItems)
                        {
                            if (item.SmallService)
                                includedProducts += item.Quantity + " x " + item.Product.Name + ", ";
                        }
                        if (includedProducts.Length >= 2)
                            includedProducts = includedProducts.Substring(0, includedProducts.Length - 2);
                        product.ProductDescription = product.ProductDescription + includedProducts;
                    }
                    else if (product.ProductNr == (((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.LinkedProductNrBigService))
                    {
                        product.SalesPrice = ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceGrossKosten;
                        var productListItems = ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceProductItems;
						string includedProducts = "";
                        foreach (var item in productListItems)
                        {
                            if (!item.SmallService)
                                includedProducts += item.Quantity + " x " + item.Product.Name + ", ";
                        }
                        if (includedProducts.Length >= 2)
                            includedProducts = includedProducts.Substring(0, includedProducts.Length - 2);
                        product.ProductDescription = product.ProductDescription + includedProducts;
                    }
                }
            }
            SetValuesToProductFields(product);
            currentChoosedProduct = new ClsProduct(product);
            txtQuantity.Focus();
            txtQuantity.SelectAll();
        }

        /// <summary>
        /// After a unit is chosen, the quantity is ready for input.
        /// </summary>
        private void cmbUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtQuantity.Focus();
            txtQuantity.SelectAll();
        }

        /// <summary>
        /// Opens the units screen without blocking this form.
        /// </summary>
        private void cmdUnits_Click(object sender, EventArgs e)
        {
            try
            {
                cmdUnits.Enabled = false;
                frmUnits frmNewScreen = new frmUnits();
                frmNewScreen.Owner = this;
                // The unit list is loaded again when the units screen is closed.
                frmNewScreen.ScreenUnitsIsClosed += OnScreenUnitsIsClosed;
                frmNewScreen.Show();
                frmNewScreen.WindowState = FormWindowState.Normal;
                cmdUnits.Enabled = true;
                txtQuantity.Focus();
                txtQuantity.SelectAll();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdUnits_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Reloads the units after the units screen closed.
        /// </summary>
        private void OnScreenUnitsIsClosed(object sender, EventArgs e)
        {
            LoadProductUnitsToComboBox();
        }

        /// <summary>
        /// Shows the product menu under the button.
        /// </summary>
        private void cmdProducts_Click(object sender, EventArgs e)
        {
            try
            {
                cmdProducts.Enabled = false;
                Button b = (Button)sender;
                // The menu opens at the button's lower left corner: point (0, Height) in button
                // coordinates, converted to screen coordinates.
                Point p = new Point(0, b.Height);
                p = b.PointToScreen(p);
                contextMenuProductFunctions.Show(p);
                cmdProducts.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdProducts.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdProducts_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Opens the modal product screen for a new product.
        /// </summary>
        private void menuItemOpenScreenNewProduct_Click(object sender, EventArgs e)
        {
            try
            {
                cmdProducts.Enabled = false;
                frmProductDataScreen = new frmProductData();
                frmProductDataScreen.Owner = this;
                // A saved product comes back through OnNewProductData.
                frmProductDataScreen.ProductDataChanged += OnNewProductData;
                frmProductDataScreen.ShowDialog();
                cmdProducts.Enabled = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::menuItemOpenScreenNewProduct_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// The product screen reported a saved product.
        /// </summary>
        private void OnNewProductData(object sender, ClsObjectEventArgs e)
        {
            // A new product closes the product screen, is added at the end of the list and
            // selected, and its data fill the entry fields.
            if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
            {
                if (frmProductDataScreen != null)
                {
                    frmProductDataScreen.Close();
                    frmProductDataScreen = null;
                }
                cmbProduct.Items.Add(new ClsComboBoxItem(((ClsProduct)e.Object).ToString(), (ClsProduct)e.Object));
                cmbProduct.SelectedIndex = (cmbProduct.Items.Count - 1);
                SetValuesToProductFields((ClsProduct)e.Object);
            }
            else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
            {
                // A changed product reloads the whole list; the entry fields keep their values.
                LoadProductsToComboBox();
            }
        }

        private void OnFormProductDataClosed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the customer menu under the button.
        /// </summary>
        private void cmdCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                cmdCustomer.Enabled = false;
                Button b = (Button)sender;
                // The menu opens at the button's lower left corner, converted to screen
                // coordinates.
                Point p = new Point(0, b.Height);
                p = b.PointToScreen(p);
                contextMenuCustomerFunctions.Show(p);
                cmdCustomer.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdCustomer.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Opens the customer screen for a new customer, without blocking this form.
        /// </summary>
        private void menuItemOpenScreenNewCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                cmdCustomer.Enabled = false;
                frmCustomerDataScreen = new frmCustomerData();
                frmCustomerDataScreen.Owner = this;
                // A saved customer comes back through OnNewCustomerCreated.
                frmCustomerDataScreen.CustomerDataChanged += OnNewCustomerCreated;
                frmCustomerDataScreen.Show();
                cmdCustomer.Enabled = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::menuItemOpenScreenNewCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// The customer screen reported a saved customer.
        /// </summary>
        private void OnNewCustomerCreated(object sender, ClsObjectEventArgs e)
        {
            // A new customer closes the customer screen, is added at the end of the list and
            // selected, and its address fields are filled.
            if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
            {
                if (frmCustomerDataScreen != null)
                {
                    frmCustomerDataScreen.Close();
                    frmCustomerDataScreen = null;
                }
                cmbCustomer.Items.Add(new ClsComboBoxItem(((ClsCustomer)e.Object).ToString(), (ClsCustomer)e.Object));
                cmbCustomer.SelectedIndex = (cmbCustomer.Items.Count - 1);
                SetValuesToCustomerFields((ClsCustomer)e.Object);
            }
            else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
            {
                if (frmCustomerDataScreen != null)
                {
                    frmCustomerDataScreen.Close();
                    frmCustomerDataScreen = null;
                }
                // The selected index is kept across the reload; it points to the same customer
                // only when the order of the list is unchanged.
                int selectedIndex = cmbCustomer.SelectedIndex;
                LoadCustomersToComboBox();
                cmbCustomer.SelectedIndex = selectedIndex;
                SetValuesToCustomerFields((ClsCustomer)e.Object);
            }
        }

        private void OnScreenCustomerDataIsClosed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the customer search, or the car search with the car module.
        /// </summary>
        private void cmdSearchCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSearchCustomer.Enabled = false;

                // With the car module the car search is opened, which may deliver a Car; both
                // searches report to SetSearchedCustomerToComboBox.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                {
					frmSearchCustomerCar frm = new frmSearchCustomerCar();
                    frm.Owner = this;
                    frm.ChoosedCar += SetSearchedCustomerToComboBox;
                    frm.Show();
				}
				else
                {
                    frmSearchCustomer frm = new frmSearchCustomer();
                    frm.Owner = this;
                    frm.ChoosedCustomer += SetSearchedCustomerToComboBox;
					frm.Show();
                }

                // The searches are not modal, so the button is enabled again at once.
                cmdSearchCustomer.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdSearchCustomer.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdSearchCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }
    }
}

/*
 * Shows and edits one delivery note in a maximized form. The note's header, address data, report
 * texts and positions are held in a working DocumentDeliveryNote. The note arrives in one of two
 * ways. The parameterised constructor is handed a note directly. The parameterless constructor
 * instead hooks into an open frmShowAllDeliveryNotes and waits for its ShowDeliveryNoteDetails
 * event, which says whether to update, create or copy a note. Both constructors run
 * PreInitActions, then InitializeComponent, then AfterInitActions, in that order, because the
 * first sets window styles before the controls exist and the last needs the designer controls to
 * restore list columns and add tabs. The Load handler tunes drop-down widths, enables
 * drag-and-drop reordering of positions and hides controls for inactive modules.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Calmeto.Common;

namespace Calmeto
{
    public partial class frmDeliveryNoteDetails : AlgoForm
    {
        #region Public Properties

        /// <summary>
        /// Raised by FireDeliveryNoteChangedEvent, always with this form as sender, and only when
        /// at least one handler is attached.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> DeliveryNoteChanged;
        /// <summary>
        /// Raised by FireShowCarDetailsEvent, which passes on the sender it was given rather than
        /// this form.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> ShowCarDetails;

        /// <summary>
        /// Raised by FireDeliveryNoteCreatedFromOtherDocumentEvent with this form as sender and the
        /// module-specific arguments it receives.
        /// </summary>
        public event EventHandler<ClsModuleEventArgs> DeliveryNoteCreatedFromOtherDocument;

        #endregion

        #region Private Variables

        /// <summary>
        /// PreInitActions sets this to false before the controls are built, so the combo-box load
        /// in the constructor or the show event runs when it checks the flag.
        /// </summary>
        private bool _formLoaded;
        private bool _useCustomerRebatte;
        private bool _useProductRebatte;

        /// <summary>
        /// The working note the form edits. It is built from the note passed in (or as an empty
        /// note), and the form subscribes to its position, number-cycle, customer and text-block
        /// change events. It stays null when the parameterless constructor finds a list screen and
        /// no show event has arrived yet, or when the other constructor gets a null note.
        /// </summary>
        private DocumentDeliveryNote currentDeliveryNoteObject;

        private ToolTip productToolTip;
        private ToolTip customerToolTip;

        /// <summary>
        /// Guards OnShowDeliveryNoteDetailsEvent so only the first request after construction is
        /// handled. Both constructors reset it to false, and the handler sets it to true before
        /// doing any work.
        /// </summary>
        private bool openingIsProcessed = false;

        private frmProductData frmProductDataScreen = null;
        private frmCustomerData frmCustomerDataScreen = null;

        private bool customerChoosedFromSearchScreen;
        private bool customerChangeInProgress;
        private ClsProduct currentChoosedProduct = null;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private TabControl tabDeliveryNotes;
        private TabPage tabPageDeliveryNote;
        private AlgoLayoutTable algoLayoutTableMain;
        private AlgoMaskedTextBox txtAutoDeliveryNoteNr;
        private CheckBox chkUseDeliveryAddress;
        private Label lblUseDeliveryAddress;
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
        private FastObjectListView lvDeliveryNoteRows;
        private OLVColumn colProductNr;
        private OLVColumn colSupplierProductNr;
        private OLVColumn colProductName;
        private OLVColumn colProductCategory;
        private OLVColumn colSalesPrice;
        private OLVColumn colQuantity;
        private OLVColumn colProductUnit;
        private OLVColumn colTaxPercent;
        private OLVColumn colRebatte;
        private OLVColumn colBruttoAmount;
        private Label lblProduct;
        private Label lblUnit;
        private Label lblSalesQuantity;
        private Label lblSalesPrice;
        private AlgoMaskedTextBox txtDeliveryNoteNr;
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
        private Button cmdChangeDeliveryNoteNr;
        private Button cmdSearchEmployee;
        private Button cmdSearchProduct;
        private Button cmdProducts;
        private Button cmdUnits;
        private Label lblDeliveryNoteNr;
        private Label lblCalculateTax;
        private CheckBox chkCalculateTax;
        private Label lblEmployee;
        private ComboBox cmbEmployee;
        private Label lblDate;
        private DateTimePicker txtDate;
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
        private TabPage tabPageAddresses;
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
        private Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox1;
        private Button cmdPrint;
        private Button cmdPreview;
        private Button cmdSendMail;
        private Button cmdClose;
        private Button cmdCreatePdf;
        private Button cmdSave;
        private AlgoMaskedTextBox txtReferenceDocument;
        private Label lblReferenceDocument;
        private Label lblDeliveryNoteState;
        private OLVColumn colNettoAmount;
        private OLVColumn colTaxAmount;
        private Label lblProductDescription;
        private AlgoMaskedTextBox txtProductDescription;
        private AlgoMaskedTextBox txtShortDescription;
        private Label lblShortDescription;
        private ContextMenuStrip contextMenuStripProductDescription;
        private ToolStripMenuItem editierenToolStripMenuItem;
        private Button cmdSearchChoosedDeliveryAddress;
        private Button cmdShowChoosedDeliveryAddress;
        private ContextMenuStrip contextMenuProductFunctions;
        private ToolStripMenuItem menuItemOpenScreenNewProduct;
        private ToolStripMenuItem menuItemOpenScreenEditProduct;
        private ContextMenuStrip contextMenuCustomerFunctions;
        private ToolStripMenuItem menuItemOpenScreenNewCustomer;
        private ToolStripMenuItem menuItemOpenScreenEditCustomer;
        private ToolStripMenuItem menuItemOpenScreenNewCar;
        private ToolStripMenuItem menuItemOpenScreenEditCar;
        private ToolStripMenuItem menuItemOpenScreenEditProductData;
        private ToolStripMenuItem menuItemOpenScreenCustomerEditor;
        private Label lblPurchasePrice;
        private AlgoMaskedTextBox txtPurchasePrice;
        private AlgoRichTextBox txtReportPaymentTerms;
        private AlgoRichTextBox txtReportSubjectText;
        private AlgoRichTextBox txtReportFooterText;
        private OLVColumn colWarehouse;
        private Button cmdMassCalculation;
        private Panel panel2;
        private AlgoLayoutTable algoLayoutTable3;
        private combit.ListLabel23.ListLabel LL;
        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelKopf;
        private TableLayoutPanel tableLayoutPanelBody;
        private Panel panel10;
        private TableLayoutPanel tableLayoutPanelSteuerung;
        private TabPage tpExtended;
        private TableLayoutPanel tableLayoutPanelDataArea;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Button cmdShowPositions;
        private Button cmdHidePositions;
        private TableLayoutPanel tableLayoutPanel3;
        private PictureBox pictureBoxBillStatus;

        #endregion

        #region Public Methods

        public frmDeliveryNoteDetails()
        {
            // Layout is suspended across the whole setup and resumed at the end, so the many
            // control changes below cause a single layout pass.
            SuspendLayout();

            ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::frmDeliveryNoteDetails()::The screen delivery note details will be loaded...", ClsGlobal.COMPONENT_DELIVERY_NOTE);

            openingIsProcessed = false;

            // PreInitActions must run before InitializeComponent and AfterInitActions after it.
            // AfterInitActions touches designer controls such as lvDeliveryNoteRows and
            // tabDeliveryNotes, which do not exist before InitializeComponent.
            PreInitActions();

            InitializeComponent();

            AfterInitActions();

            // The tax checkbox handler is attached in code rather than by the designer, so each
            // constructor attaches it once.
            chkCalculateTax.Click += new EventHandler(chkCalculateTax_Click);

            // The employee search button is only usable when the employees module is active.
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
            {
                cmdSearchEmployee.Enabled = true;
            }
            else
            {
                cmdSearchEmployee.Enabled = false;
            }

            // Both car menu items are made visible here. The Load handler later hides them again
            // when the KFZ module is not active.
            menuItemOpenScreenEditCar.Visible = true;
            menuItemOpenScreenNewCar.Visible = true;

            frmShowAllDeliveryNotes showAllDeliveryNotesScreen = null;
            // Scans every open form for the delivery note list screen. If more than one is open,
            // the last one found in Application.OpenForms is used.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is frmShowAllDeliveryNotes)
                {
                    showAllDeliveryNotesScreen = (frmShowAllDeliveryNotes)frm;
                }
            }

            // With a list screen present, the note is supplied later through its
            // ShowDeliveryNoteDetails event, so currentDeliveryNoteObject stays null until then.
            // Without one, the form starts with an empty note. No change events are subscribed on
            // that empty note in this constructor.
            if (showAllDeliveryNotesScreen != null)
            {
                showAllDeliveryNotesScreen.ShowDeliveryNoteDetails += new EventHandler<ClsObjectEventArgs>(OnShowDeliveryNoteDetailsEvent);
            }
            else
            {
                currentDeliveryNoteObject = new DocumentDeliveryNote();
            }

            ResumeLayout();
        }

        /// <summary>
        /// Opens the form directly for the given note. When existingObject is true the note is
        /// shown as an existing document; otherwise it is set up and shown as a new one. A null
        /// note leaves the form with no working note and no note displayed.
        /// </summary>
        public frmDeliveryNoteDetails(DocumentDeliveryNote deliveryNote, bool existingObject)
        {
            SuspendLayout();

            openingIsProcessed = false;

            PreInitActions();

            InitializeComponent();

            AfterInitActions();

            chkCalculateTax.Click += new EventHandler(chkCalculateTax_Click);

            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
            {
                cmdSearchEmployee.Enabled = true;
            }
            else
            {
                cmdSearchEmployee.Enabled = false;
            }

            menuItemOpenScreenEditCar.Visible = true;
            menuItemOpenScreenNewCar.Visible = true;

            if (deliveryNote != null)
            {

                if (!_formLoaded)
                {
                    // The combo-box contents are loaded asynchronously through an async lambda
                    // invoked as an Action. The constructor does not wait for it, so the note
                    // below may be shown before the load completes.
                    Action workerMethod = async () => {
                        await LoadContensOfComboBoxes();
                    };
                    workerMethod();
                }

                // The form works on a new DocumentDeliveryNote built from the passed one, not on
                // the caller's instance. It subscribes to that object's change events so that
                // later edits reach the form's handlers.
                currentDeliveryNoteObject = new DocumentDeliveryNote(deliveryNote);
                currentDeliveryNoteObject.DocumentPositionChangedEvent += new EventHandler<DocumentChangedEventArgs>(OnDocumentPositionChanged);
                currentDeliveryNoteObject.DocumentNumberCycleChangedEvent += new EventHandler<DocumentNumberCycleChangedEventArgs>(OnDocumentNumberCycleChanged);
                currentDeliveryNoteObject.DocumentCustomerChangedEvent += new EventHandler<DocumentCustomerChangedEventArgs>(OnDocumentCustomerChanged);
                currentDeliveryNoteObject.DocumentTextBlockChangedEvent += new EventHandler<DocumentTextBlockChangedEventArgs>(OnDocumentTextBlockChanged);

                // In small-company mode tax calculation is switched off on the note and the
                // checkbox is cleared and locked, so the user cannot turn it back on.
                if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                {
                    currentDeliveryNoteObject.CalculateTaxActiv = false;
                    chkCalculateTax.Checked = false;
                    chkCalculateTax.Enabled = false;
                }

                // Set to false on both branches. Only the list screen's ShowForUpdate path marks the
                // copy as existing.
                currentDeliveryNoteObject.ExistingDocument = false;

                // The delivery address option always starts unchecked here, whatever the passed
                // note contains.
                chkUseDeliveryAddress.Checked = false;

                if (existingObject)
                {
                    ShowExistingDeliveryNote(currentDeliveryNoteObject);
                }
                else
                {
                    // The KFZ flag is only set for new notes. An existing note keeps whatever
                    // value it already carried.
                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                    {
                        currentDeliveryNoteObject.IsKfzModulInUse = true;
                    }

                    ShowNewDeliveryNote(currentDeliveryNoteObject);
                }
            }

            ResumeLayout();
        }

        #endregion

        #region Form Handling And Events
        /// <summary>
        /// Runs when the form first loads, after either constructor. On any exception the wait
        /// cursor is reset, a message box is shown and the full exception is written to the log, so
        /// a failure here never leaves the cursor stuck.
        /// </summary>
        private void frmDeliveryNoteDetails_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::frmDeliveryNoteDetails_Load()::started...", ClsGlobal.COMPONENT_DELIVERY_NOTE);

                // Each drop-down list is widened by half its current width, e.g. 200 becomes 300.
                // The product list also gains the width of the search button, e.g. 200 + 100 + 30
                // = 330.
                cmbEmployee.DropDownWidth = cmbEmployee.DropDownWidth + (cmbEmployee.DropDownWidth / 2);
                cmbCustomer.DropDownWidth = cmbCustomer.DropDownWidth + (cmbCustomer.DropDownWidth / 2);
                cmbProduct.DropDownWidth = cmbProduct.DropDownWidth + (cmbProduct.DropDownWidth / 2) + cmdSearchProduct.Width;

                // The position list acts as both drag source and drop sink, which is how positions
                // are reordered. ModelCanDrop decides whether a drop is allowed, and ModelDropped
                // rebuilds the order.
                lvDeliveryNoteRows.IsSimpleDragSource = true;
                lvDeliveryNoteRows.IsSimpleDropSink = true;
                lvDeliveryNoteRows.ModelCanDrop += LvDeliveryNoteRows_ModelCanDrop;
                lvDeliveryNoteRows.ModelDropped += LvDeliveryNoteRows_ModelDropped;

                if (ClsGlobal.cConfig.ShowButtonMaterialAllowance)
                {
                    cmdMassCalculation.Visible = true;
                }
                else
                {
                    cmdMassCalculation.Visible = false;
                }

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
                    // Without warehouse management, the warehouse column is removed from
                    // AllColumns by its index. RebuildColumns is then needed so the visible
                    // columns reflect the change.
                    lvDeliveryNoteRows.AllColumns.RemoveAt(colWarehouse.Index);
                    lvDeliveryNoteRows.RebuildColumns();
                }

                // Control texts are filled on two separate background threads started here. The
                // Load handler does not wait for them, so it finishes and resets the cursor while
                // they may still be running.
                System.Threading.Thread t1 = new System.Threading.Thread(new System.Threading.ThreadStart(this.SetTextsAlgoMaskedBox));
                t1.Priority = System.Threading.ThreadPriority.Normal;
                t1.Start();
                System.Threading.Thread t2 = new System.Threading.Thread(new System.Threading.ThreadStart(this.SetTexts));
                t2.Priority = System.Threading.ThreadPriority.Normal;
                t2.Start();

                ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::frmDeliveryNoteDetails_Load()::finished.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmDeliveryNoteDetails::frmDeliveryNoteDetails_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message,
                                "Verlog",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::frmDeliveryNoteDetails_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Reorders positions after a drag. For each dragged row it records the current
        /// PositionUniqueNr sequence, then walks the positions and inserts the dragged row when the
        /// walk reaches DropTargetIndex. Every position whose Name equals the dragged row's Name is
        /// left out of its old place. The merged list then takes the recorded unique numbers in
        /// their old order and gets Pos renumbered from 1. Example: A(Pos 1, nr 10), B(2, 11), C(3,
        /// 12), with C dropped at index 0, gives C, A, B with numbers 10, 11, 12 and Pos 1, 2, 3.
        /// </summary>
        private void LvDeliveryNoteRows_ModelDropped(object sender, ModelDropEventArgs e)
        {
            // A drop outside any row has no target model, and nothing is changed.
            if (e.TargetModel == null)
                return;

            // Each dragged row is merged separately, and each pass reads the position list left by
            // the previous pass.
            foreach (DocumentTableRow sourceRow in e.SourceModels)
            {
                List<DocumentTableRow> mergedPositions = new List<DocumentTableRow>();

                // Captured before the merge so the unique numbers stay attached to slots rather
                // than rows: the row that ends up first receives the first number that was in use.
                List<long> positionNumbers = new List<long>();

                foreach (DocumentTableRow position in currentDeliveryNoteObject.DocumentPositions)
                {
                    positionNumbers.Add(position.PositionUniqueNr);
                }

                int actualPosition = 0;
                bool insertedAtNewPosition = false;
                foreach (DocumentTableRow position in currentDeliveryNoteObject.DocumentPositions)
                {
                    if (actualPosition == e.DropTargetIndex)
                    {
                        insertedAtNewPosition = true;
                        mergedPositions.Add(sourceRow);
                    }

                    if (!sourceRow.Name.Equals(position.Name))
                    {
                        mergedPositions.Add(position);
                    }

                    actualPosition++;
                }

                int newPosition = 1;
                actualPosition = 0;
                foreach (DocumentTableRow position in mergedPositions)
                {
                    position.PositionUniqueNr = positionNumbers[actualPosition];
                    position.Pos = newPosition;
                    newPosition++;
                    actualPosition++;
                }

                // The note's list is replaced and the list view refilled only when the walk
                // reached the drop index and inserted the dragged row.
                if (insertedAtNewPosition)
                {
                    currentDeliveryNoteObject.DocumentPositions.Clear();
                    currentDeliveryNoteObject.DocumentPositions = mergedPositions;

                    SetDeliveryNoteRowsToListView(currentDeliveryNoteObject.DocumentPositions);
                }
            }

            // Redraws the affected rows in the list view once all dragged rows are processed.
            e.RefreshObjects();
        }

        /// <summary>
        /// Only a drop onto an existing position row is allowed, and it is offered as a move with
        /// the hint text shown during the drag. Drops onto empty space get no effect.
        /// </summary>
        private void LvDeliveryNoteRows_ModelCanDrop(object sender, ModelDropEventArgs e)
        {
            if (!(e.TargetModel is DocumentTableRow))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            e.Effect = DragDropEffects.Move;
            e.InfoMessage = "Position verschieben";

            return;
        }

        #endregion

        #region Events

        /// <summary>
        /// Handles the list screen's request to show a note. ShowForUpdate shows the note as an existing
        /// document, ShowForNew starts an empty new note, and ShowForCopy turns the passed note into a new
        /// one. Any other state leaves the form unchanged.
        /// </summary>
        private void OnShowDeliveryNoteDetailsEvent(object sender, ClsObjectEventArgs e)
        {
            // Only the first request after construction is processed. Later requests to the same
            // form are ignored while openingIsProcessed stays true.
            try
            {
                if (!openingIsProcessed)
                {
                    openingIsProcessed = true;
                    ClsLog.Instance.LOG_3("frmDeliveryNoteDetails::OnShowDeliveryNoteDetailsEvent()::The screen delivery note details has to be shown...", ClsGlobal.COMPONENT_DELIVERY_NOTE);

                    // Every state, including ShowForNew, requires a non-null Object. A null Object
                    // is only logged, and because the flag is already set, any further request is
                    // ignored too.
                    if (e.Object != null)
                    {
                        if (!_formLoaded)
                        {
                            Action workerMethod = async () => {
                                await LoadContensOfComboBoxes();
                            };
                            workerMethod();
                        }

                        // For an update, a new working note is built from the passed one, and it
                        // is the only branch that marks the note as existing.
                        if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                        {
                            currentDeliveryNoteObject = new DocumentDeliveryNote((DocumentDeliveryNote)e.Object);
                            currentDeliveryNoteObject.DocumentPositionChangedEvent += new EventHandler<DocumentChangedEventArgs>(OnDocumentPositionChanged);
                            currentDeliveryNoteObject.DocumentNumberCycleChangedEvent += new EventHandler<DocumentNumberCycleChangedEventArgs>(OnDocumentNumberCycleChanged);
                            currentDeliveryNoteObject.DocumentCustomerChangedEvent += new EventHandler<DocumentCustomerChangedEventArgs>(OnDocumentCustomerChanged);
                            currentDeliveryNoteObject.DocumentTextBlockChangedEvent += new EventHandler<DocumentTextBlockChangedEventArgs>(OnDocumentTextBlockChanged);

                            currentDeliveryNoteObject.ExistingDocument = true;

                            ShowExistingDeliveryNote(currentDeliveryNoteObject);
                        }
                        else if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForNew)
                        {
                            // A new note ignores the contents of the passed object and starts
                            // empty, with the KFZ flag set when that module is active.
                            currentDeliveryNoteObject = new DocumentDeliveryNote();
                            currentDeliveryNoteObject.DocumentPositionChangedEvent += new EventHandler<DocumentChangedEventArgs>(OnDocumentPositionChanged);
                            currentDeliveryNoteObject.DocumentNumberCycleChangedEvent += new EventHandler<DocumentNumberCycleChangedEventArgs>(OnDocumentNumberCycleChanged);
                            currentDeliveryNoteObject.DocumentCustomerChangedEvent += new EventHandler<DocumentCustomerChangedEventArgs>(OnDocumentCustomerChanged);
                            currentDeliveryNoteObject.DocumentTextBlockChangedEvent += new EventHandler<DocumentTextBlockChangedEventArgs>(OnDocumentTextBlockChanged);
                            currentDeliveryNoteObject.ExistingDocument = false;

                            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                            {
                                currentDeliveryNoteObject.IsKfzModulInUse = true;
                            }

                            ShowNewDeliveryNote(currentDeliveryNoteObject);
                        }
                        // This is a separate if rather than part of the else-if chain. Because
                        // ShowForCopy is a different state, at most one of the three branches runs
                        // for a request.
                        if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForCopy)
                        {
                            // A copy keeps the source note's customer, positions and texts but is
                            // saved as a new document. The lines below clear the bill, order,
                            // reference and description fields, give it a fresh employee, reset
                            // the checked and bill-created flags and date it today.
                            currentDeliveryNoteObject = new DocumentDeliveryNote((DocumentDeliveryNote)e.Object);
                            currentDeliveryNoteObject.DocumentPositionChangedEvent += new EventHandler<DocumentChangedEventArgs>(OnDocumentPositionChanged);
                            currentDeliveryNoteObject.DocumentNumberCycleChangedEvent += new EventHandler<DocumentNumberCycleChangedEventArgs>(OnDocumentNumberCycleChanged);
                            currentDeliveryNoteObject.DocumentCustomerChangedEvent += new EventHandler<DocumentCustomerChangedEventArgs>(OnDocumentCustomerChanged);
                            currentDeliveryNoteObject.DocumentTextBlockChangedEvent += new EventHandler<DocumentTextBlockChangedEventArgs>(OnDocumentTextBlockChanged);
                            currentDeliveryNoteObject.ExistingDocument = false;

                            currentDeliveryNoteObject.BillNumber = String.Empty;
                            currentDeliveryNoteObject.Employee = new ClsEmployee();
                            currentDeliveryNoteObject.ExternalOrderNumber = String.Empty;
                            currentDeliveryNoteObject.IsBillCreated = false;
                            currentDeliveryNoteObject.IsChecked = false;
                            currentDeliveryNoteObject.IsCopyOfDocument = false;
                            currentDeliveryNoteObject.Pos = -1;
                            currentDeliveryNoteObject.ReferenceDocument = String.Empty;
                            currentDeliveryNoteObject.ReferenceNumber = String.Empty;
                            currentDeliveryNoteObject.ShortDescription = String.Empty;
                            currentDeliveryNoteObject.Date = DateTime.Today;
                            // The copy gets its own delivery-note number cycle. Its start number
                            // comes from DbGetNextPrimaryKeyNumber, which uses the configured
                            // connection string, and UniqueNr -1 marks it as not yet stored.
                            currentDeliveryNoteObject.NumberCycle = new ClsNumberCycles(Documents.Lieferschein);
                            currentDeliveryNoteObject.NumberCycle.StartNr = currentDeliveryNoteObject.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                            currentDeliveryNoteObject.UniqueNr = -1;

                            // The copy is shown through the existing-note path so its copied data
                            // is displayed, although ExistingDocument is false.
                            ShowExistingDeliveryNote(currentDeliveryNoteObject);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::OnShowDeliveryNoteDetailsEvent()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmDeliveryNoteDetails::OnShowDeliveryNoteDetailsEvent()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message,
                                "Verlog",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::OnShowDeliveryNoteDetailsEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Raises DeliveryNoteChanged only when a handler is attached, logging first, and always
        /// passes this form as sender instead of the given sender.
        /// </summary>
        protected void FireDeliveryNoteChangedEvent(object sender, ClsObjectEventArgs handledObjectArgs)
        {
            if (DeliveryNoteChanged != null)
            {
                ClsLog.Instance.LOG_3("frmDeliveryNoteDetails::FireDeliveryNoteChangedEvent()::The delivery note is changed. Event will be fired", ClsGlobal.COMPONENT_DELIVERY_NOTE);

                DeliveryNoteChanged(this, handledObjectArgs);
            }
        }

        /// <summary>
        /// Passes the caller's sender through unchanged, unlike the other two Fire methods, which
        /// substitute this form.
        /// </summary>
        protected void FireShowCarDetailsEvent(object sender, ClsObjectEventArgs handledObjectArgs)
        {
            if (ShowCarDetails != null)
            {
                ShowCarDetails(sender, handledObjectArgs);
            }
        }

        protected void FireDeliveryNoteCreatedFromOtherDocumentEvent(object sender, ClsModuleEventArgs args)
        {
            if (DeliveryNoteCreatedFromOtherDocument != null)
            {
                DeliveryNoteCreatedFromOtherDocument(this, args);
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Sets the painting styles and the initial window state before InitializeComponent, and
        /// resets the combo-box load flag. Any exception is only logged, so construction continues
        /// even if a style cannot be applied.
        /// </summary>
        private void PreInitActions()
        {
            try
            {
                //Set the double buffer style to reduct flicker of the screen... 
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                // Reset here so the combo-box contents are loaded when the first note is shown.
                _formLoaded = false;

                WindowState = FormWindowState.Maximized;

            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::PreInitActions():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Finishes setup once the designer controls exist. It restores saved list column state,
        /// applies the shared list formatting, shows the position panel, adds a car data tab when
        /// the KFZ module is active, and creates the two tooltips and the rich text toolbars.
        /// </summary>
        private void AfterInitActions()
        {
            ClsUtil cUtil = new ClsUtil();

            Calmeto.Common.ObjectListColumnsHandler olvColumnHandler = new Calmeto.Common.ObjectListColumnsHandler(ClsConfiguration.Instance.ObjectListViewStateFolder);
            // The saved column layout comes from the ObjectListView state folder. A null result
            // means there is nothing saved, and the designer's column layout is kept.
            byte[] lvState = olvColumnHandler.GetDeliveryNoteDetailsOlvColumnStates();

            if (lvState != null)
            {
                lvDeliveryNoteRows.RestoreState(lvState);
            }

            // Formatting is applied after the saved state is restored.
            cUtil.ObjectListViewFormatter(lvDeliveryNoteRows);

            ShowPositionPanel();

            // With the KFZ module active, a car data tab is added after the designer's tabs. It
            // holds a TabCarData control that fills the page, and both carry fixed names so they
            // can be found by name.
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
            {
                TabCarData cntCarData = new TabCarData();
                cntCarData.Name = "cntCarData";

                TabPage tpData = new TabPage("tpCarData");
                tpData.Name = "tpCarData";
                tpData.SuspendLayout();
                tpData.Controls.Add(cntCarData);

                tabDeliveryNotes.TabPages.Add(tpData);

                cntCarData.Dock = DockStyle.Fill;
                tpData.ResumeLayout();
            }

            #region Tooltip
            // Balloon tooltip for product details, shown even when the form is inactive. It
            // appears after 500 ms and stays for 10 seconds (AutoPopDelay 10000 ms). ReshowDelay 0
            // lets it reappear at once when moving between controls.
            productToolTip = new ToolTip
            {
                ToolTipTitle = "Verlog - erweiterte Produkt Informationen",
                UseFading = true,
                UseAnimation = true,
                IsBalloon = true,
                ShowAlways = true,
                AutoPopDelay = 10000,
                InitialDelay = 500,
                ReshowDelay = 0
            };

            // Customer tooltip with the same timing as the product one: 500 ms before showing and
            // 10 seconds before hiding.
            customerToolTip = new ToolTip
            {
                ToolTipTitle = "Verlog - erweiterte Kunden Informationen",
                UseFading = true,
                UseAnimation = true,
                IsBalloon = true,
                ShowAlways = true,
                AutoPopDelay = 10000,
                InitialDelay = 500,
                ReshowDelay = 0
            };

            #endregion

            // The subject, payment terms and footer editors all show their toolbar with the font
            // name and size, color and bold/underline/italic groups, so the three report texts can
            // be formatted the same way.
            txtReportSubjectText.ToolStripVisible = true;
            txtReportSubjectText.GroupFontNameAndSizeVisible = true;
            txtReportSubjectText.GroupFontColorVisible = true;
            txtReportSubjectText.GroupBoldUnderlineItalicVisible = true;

            txtReportPaymentTerms.ToolStripVisible = true;
            txtReportPaymentTerms.GroupFontNameAndSizeVisible = true;
            txtReportPaymentTerms.GroupFontColorVisible = true;
            txtReportPaymentTerms.GroupBoldUnderlineItalicVisible = true;

            txtReportFooterText.ToolStripVisible = true;
            txtReportFooterText.GroupFontNameAndSizeVisible = true;
            txtReportFooterText.GroupFontColorVisible = true;
            txtReportFooterText.GroupBoldUnderlineItalicVisible = true;

        }
        #endregion
    }
}

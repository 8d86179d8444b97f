/*
 * Runs the Windows Forms screen that shows and edits a single supplier product order. The order
 * being edited is held as a copy in currentProductOrderObject, and the screen subscribes to its
 * change events. That copy can be handed in through the constructor, or it can arrive later
 * through the ShowProductOrderDetails event of an already open order list or minimum-stock-level
 * form, where the first event decides whether it is shown for update, for new or as a copy. On
 * load, the list of order rows becomes a drag-and-drop source and target, so positions can be
 * reordered, and two worker threads start to set the control texts. A change to the order is
 * reported to other screens through the ProductOrderChanged event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using BrightIdeasSoftware;

using Calmeto.Common;
using Calmeto;

namespace Calmeto
{
    public partial class frmProductOrderData : AlgoForm
    {
        /// <summary>
        /// Working copy of the order this screen edits. Each path that creates it also subscribes
        /// to its position, number cycle, supplier and text block change events, except the
        /// parameterless constructor's fallback object. Every handler that touches positions reads
        /// and replaces its DocumentPositions.
        /// </summary>
        private DocumentProductOrder currentProductOrderObject;

        /// <summary>
        /// Balloon tooltips for extra product and supplier details, both created in
        /// AfterInitActions with a 0.5 s initial delay and a 10 s display time.
        /// </summary>
        private ToolTip productToolTip;
        private ToolTip supplierToolTip;

        private Button cmdSave;
        private Button cmdClose;
        private ComboBox cmbEmployee;
        private ComboBox cmbSupplier;
        private AlgoMaskedTextBox txtShortDescription;
        private Label lblOrderDate;
        private Label lblEmployee;
        private Label lblSupplier;
        private Label lblShortDescription;
        private Label lblProductOrderNr;
        private AlgoMaskedTextBox txtProductOrderNr;
        private Button cmdSupplier;
        private Label lblReportSubject;
        private Label lblReportPaymentTerms;
        private Label lblReportFooter;
        private DateTimePicker txtOrderDate;
        private FastObjectListView lvAllProductOrderRows;
        private OLVColumn colProductNr;
        private OLVColumn colProductName;
        private OLVColumn colPurchasedQuantity;
        private OLVColumn colDeliveredQuantity;
        private OLVColumn colPurchasePrice;
        private OLVColumn colPurchaseRebatte;
        private OLVColumn colTaxPercent;
        private OLVColumn colTaxPrice;
        private ComboBox cmbProduct;
        private Label lblPurchaseQuantity;
        private Label lblUnit;
        private Label lblProduct;
        private ComboBox cmbUnits;
        private AlgoMaskedTextBox txtPurchaseQuantity;
        private AlgoMaskedTextBox txtPurchasePrice;
        private Label lblPurchasePrice;
        private Label lblTaxPercent;
        private Label lblPurchaseRebatte;
        private AlgoMaskedTextBox txtTaxPercent;
        private AlgoMaskedTextBox txtPurchaseRebatte;
        private Button cmdUnits;
        private Button cmdProducts;
        private Label lblPositionRebatte;
        private Label lblPositionPrice;
        private Label lblPositionNettoPrice;
        private AlgoMaskedTextBox txtPositionRebatte;
        private AlgoMaskedTextBox txtPositionPrice;
        private Label lblPositionBruttoPrice;
        private Label lblPositionTaxPrice;
        private AlgoMaskedTextBox txtPositionNettoPrice;
        private AlgoMaskedTextBox txtPositionBruttoPrice;
        private AlgoMaskedTextBox txtPositionTaxPrice;
        private Label lblDescriptionPosPrices;
        private Panel panel1;
        private Button cmdNewPosition;
        private Button cmdChangePosition;
        private Button cmdDeletePosition;
        private Label lblChooseOtherTextBlock;
        private Button cmdChooseTextBlock;
        private OLVColumn colNettoPrice;
        private OLVColumn colBruttoPrice;
        private Button cmdSearchSupplier;
        private Button cmdSearchEmployee;
        private Button cmdSearchProduct;
        private Button cmdChangeProductOrderNr;
        private Label lblCalculateTax;
        private CheckBox chkCalculateTax;
        private AlgoMaskedTextBox txtSupplierPlace;
        private AlgoMaskedTextBox txtSupplierAddress;
        private Label lblSupplierPlace;
        private Label lblSupplierAddress;
        private AlgoMaskedTextBox txtSupplierZip;
        private Label lblSupplierZip;
        private AlgoMaskedTextBox txtSupplierCountry;
        private Label lblSupplierCountry;
        private AlgoMaskedTextBox txtReportName;
        private Label lblReportName;
        private AlgoMaskedTextBox txtEndBruttoPrice;
        private Label lblEndTaxPrice;
        private Label lblEndBruttoPrice;
        private AlgoMaskedTextBox txtEndNettoPrice;
        private AlgoMaskedTextBox txtEndTaxPrice;
        private Label lblEndNettoPrice;
        private Button cmdPrint;
        private Button cmdPreview;
        private Button cmdSendMail;
        private Button cmdCreatePdf;
        private AlgoMaskedTextBox txtProductDescription;
        private Label lblProductDescription;
        private ContextMenuStrip contextMenuProductFunctions;
        private ToolStripMenuItem menuItemOpenScreenNewProduct;
        private ToolStripMenuItem menuItemOpenScreenEditProduct;
        private ContextMenuStrip contextMenuSupplierFunctions;
        private ToolStripMenuItem menuItemOpenScreenNewSupplier;
        private ToolStripMenuItem menuItemOpenScreenEditProductData;
        private AlgoRichTextBox txtReportSubject;
        private AlgoRichTextBox txtReportPaymentTerms;
        private AlgoRichTextBox txtReportFooter;
        private Button cmdMassCalculation;
        private ComboBox cmbProductCategory;
        private Label lblProductCategory;
        private AlgoMaskedTextBox txtSupplierProductNr;
        private Label lblSupplierProductNr;
        private OLVColumn colSupplierProductNr;
        private AlgoMaskedTextBox txtSupplierDeliveryNoteNr;
        private Label lblSupplierDeliveryNoteNr;
        private CheckBox chkIsProductRetourDoc;
        private Label lblIsProductRetourDoc;
        private combit.ListLabel23.ListLabel LL;
        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelKopf;
        private AlgoPictureBox algoPictureBox2;
        private Label lblScreenDescription;
        private TableLayoutPanel tableLayoutPanelBody;
        private TabControl tabProductOrder;
        private TabPage tpProductOrderData;
        private AlgoLayoutTable algoLayoutTableMain;
        private TableLayoutPanel tableLayoutPanel2;
        private TabPage tpProductOrderTexts;
        private AlgoLayoutTable algoLayoutTable5;
        private Panel panel13;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblProductOrderStatus;
        private TableLayoutPanel tableLayoutPanelSteuerung;
        private Panel panel14;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private Button cmdShowPositions;
        private Button cmdHidePositions;
        private PictureBox pictureBoxBillStatus;

        /// <summary>
        /// Set to false here and only read in the shown code. While it is false, the combo boxes
        /// are filled before an order is displayed.
        /// </summary>
        private bool _formLoaded = false;
        /// <summary>
        /// Latch that makes OnShowProductOrderDetailsEvent act only on the first event it receives
        /// for this form instance. Events raised later by the list form are ignored.
        /// </summary>
        private bool openingIsProcessed = false;
        private ClsProduct currentChoosedProduct = null;
        private IContainer components = null;

       /// <summary>
       /// Used when the screen is opened without an order. It either waits for an open list form to
       /// push an order through its ShowProductOrderDetails event, or it starts with an empty order
       /// when no such form is open.
       /// </summary>
       public frmProductOrderData()
       {
            // Layout is suspended across control creation and setup, so the form lays itself out
            // once at ResumeLayout instead of after every change.
            this.SuspendLayout();
            ClsLog.Instance.LOG_1("frmProductOrderDetails::frmProductOrderDetails()::The screen product order details will be loaded...", ClsGlobal.COMPONENT_PRODUCTS);

            PreInitActions();
            InitializeComponent();
            AfterInitActions();

            // Subscribed after InitializeComponent, because the checkbox only exists once the
            // designer code has run.
            chkCalculateTax.Click += ChkCalculateTax_Click;
            
            // Check if the module employee is activated
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
                cmdSearchEmployee.Enabled = true;
            else
                cmdSearchEmployee.Enabled = false;
            // END Check

            frmShowAllProductOrders fShowAllProductOrder = null;
            frmProductsUnderMinStockLevel fProdUnderMinLevel = null;

            // Secound screen will be showing over the open dialog window
            foreach (Form form in Application.OpenForms)
            {
                // When several forms of one type are open, the last one found in
                // Application.OpenForms is kept.
                if (form is frmShowAllProductOrders)
                {
                    fShowAllProductOrder = (frmShowAllProductOrders)form;
                }
                if (form is frmProductsUnderMinStockLevel)
                {
                    fProdUnderMinLevel = (frmProductsUnderMinStockLevel)form;
                }
            }

            // When both kinds of list form are open, only the all-product-orders form is
            // subscribed to. In the fallback case no order events are subscribed, and the order
            // starts empty.
            if (fShowAllProductOrder != null)
                fShowAllProductOrder.ShowProductOrderDetails += new EventHandler<ClsObjectEventArgs>(OnShowProductOrderDetailsEvent);
            else if (fProdUnderMinLevel != null)
                fProdUnderMinLevel.ShowProductOrderDetails += new EventHandler<ClsObjectEventArgs>(OnShowProductOrderDetailsEvent);
            else // if the screen will be call by the menu
                currentProductOrderObject = new DocumentProductOrder();

            this.ResumeLayout();
        }

        /// <summary>
        /// Opens the screen directly with a given order. A null order leaves
        /// currentProductOrderObject unset and shows nothing. existingObject chooses between
        /// displaying it as a saved order and displaying it as a new one.
        /// </summary>
        public frmProductOrderData(DocumentProductOrder productOrder, bool existingObject)
        {
            this.SuspendLayout();
            // Reset here so that a later ShowProductOrderDetails event from a list form can still
            // be handled once.
            openingIsProcessed = false;

            PreInitActions();
            InitializeComponent();
            AfterInitActions();

            chkCalculateTax.Click += ChkCalculateTax_Click;
            
            // Check if the module employee is activated
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
                cmdSearchEmployee.Enabled = true;
            else
                cmdSearchEmployee.Enabled = false;
            // END Check


            if (productOrder != null)
            {
                // The combo boxes must be filled before the order is displayed, so that its
                // supplier, employee and product values can be selected in them.
                if (!_formLoaded)
                {
                    LoadContensOfComboBoxes();
                }

                // A new DocumentProductOrder is built from the passed order, and the screen's
                // handlers are attached to that new object, not to the caller's order.
                currentProductOrderObject = new DocumentProductOrder(productOrder);
                currentProductOrderObject.DocumentPositionChangedEvent += new EventHandler<DocumentChangedEventArgs>(OnDocumentPositionChanged);
                currentProductOrderObject.DocumentNumberCycleChangedEvent += new EventHandler<DocumentNumberCycleChangedEventArgs>(OnDocumentNumberCycleChanged);
                currentProductOrderObject.DocumentSupplierChangedEvent += new EventHandler<DocumentSupplierChangedEventArgs>(OnDocumentSupplierChanged);
                currentProductOrderObject.DocumentTextBlockChangedEvent += new EventHandler<DocumentTextBlockChangedEventArgs>(OnDocumentTextBlockChanged);

                // With the small-company setting, tax calculation is switched off on the order and
                // the checkbox is locked, so the user cannot switch it back on.
                if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                {
                    currentProductOrderObject.CalculateTaxActiv = false;
                    this.chkCalculateTax.Checked = false;                        
                    this.chkCalculateTax.Enabled = false;
                }

                // Set to false on both paths of this constructor, including when existingObject is
                // true.
                currentProductOrderObject.ExistingDocument = false;

                frmShowAllProductOrders fShowAllProductOrder = null;
                frmProductsUnderMinStockLevel fProdUnderMinLevel = null;

                // Secound screen will be showing over the open dialog window
                foreach (Form form in Application.OpenForms)
                {
                    if (form is frmShowAllProductOrders)
                    {
                        fShowAllProductOrder = (frmShowAllProductOrders)form;
                    }
                    if (form is frmProductsUnderMinStockLevel)
                    {
                        fProdUnderMinLevel = (frmProductsUnderMinStockLevel)form;
                    }
                }
                // Subscribes to the list form's event as well, so that a later
                // ShowProductOrderDetails is handled once, subject to openingIsProcessed.
                if (fShowAllProductOrder != null)
                    fShowAllProductOrder.ShowProductOrderDetails += new EventHandler<ClsObjectEventArgs>(OnShowProductOrderDetailsEvent);
                else if (fProdUnderMinLevel != null)
                    fProdUnderMinLevel.ShowProductOrderDetails += new EventHandler<ClsObjectEventArgs>(OnShowProductOrderDetailsEvent);

                // The existing path passes the caller's productOrder to ShowExistingProductOrder.
                // The new path passes the working copy and first marks it with the KFZ module flag
                // when that module is active.
                if (existingObject)
                {
                    ShowExistingProductOrder(productOrder);
                }
                else
                {
                    // If the KFZ-Module is activated
                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                        currentProductOrderObject.IsKfzModulInUse = true;
                    // END

                    ShowNewProductOrder(currentProductOrderObject);
                }
            }

            this.ResumeLayout();
        }

        /// <summary>
        /// Runs after the click has already toggled Checked. When rows are present in the list, a
        /// message is shown and Checked is set back. Otherwise CalculateTaxActiv on the order is
        /// set from the final checkbox state.
        /// </summary>
        private void ChkCalculateTax_Click(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (cb.Checked == true)
            {
                // Check if some positions exists
                if (lvAllProductOrderRows.Items.Count > 0)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgChangeOptionCalculateTaxNotAllowed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cb.Checked = true;
                }
                else
                {
                    cb.Checked = false;
                    currentProductOrderObject.CalculateTaxActiv = chkCalculateTax.Checked;
                }
            }
            else
            {
                // Check if some positions exists
                if (lvAllProductOrderRows.Items.Count > 0)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgChangeOptionCalculateTaxNotAllowed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cb.Checked = false;
                }
                else
                {
                    cb.Checked = true;
                    currentProductOrderObject.CalculateTaxActiv = chkCalculateTax.Checked;
                }
            }

            // Runs in every branch, so the price of the position being entered is recalculated
            // with the tax setting that is now in effect.
            CalculateTmpPositionPrice();
        }

        /// <summary>
        /// This method will be called if the event ShowProductOrderDetails of class frmAllProductOrders will be fired.
        /// The current product order / list will be transfered to this details screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnShowProductOrderDetailsEvent(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // The latch is set before any work, so even a failing or null-object event uses up
                // the single opening.
                if (!openingIsProcessed)
                {
                    openingIsProcessed = true;

                    ClsLog.Instance.LOG_3("frmProductOrderDetails::OnShowProductOrderDetailsEvent()::The screen product order details has to be shown...", ClsGlobal.COMPONENT_PRODUCTS);

                    if (e.Object != null)
                    {
                        if (!_formLoaded) LoadContensOfComboBoxes();

                        // ShowForUpdate edits a copy of the sent order marked as existing.
                        // ShowForNew ignores the sent object and starts an empty order. Both
                        // attach the four document change handlers.
                        if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                        {
                            currentProductOrderObject = new DocumentProductOrder((DocumentProductOrder)e.Object);
                            currentProductOrderObject.DocumentPositionChangedEvent += new EventHandler<DocumentChangedEventArgs>(OnDocumentPositionChanged);
                            currentProductOrderObject.DocumentNumberCycleChangedEvent += new EventHandler<DocumentNumberCycleChangedEventArgs>(OnDocumentNumberCycleChanged);
                            currentProductOrderObject.DocumentSupplierChangedEvent += new EventHandler<DocumentSupplierChangedEventArgs>(OnDocumentSupplierChanged);
                            currentProductOrderObject.DocumentTextBlockChangedEvent += new EventHandler<DocumentTextBlockChangedEventArgs>(OnDocumentTextBlockChanged);
                            currentProductOrderObject.ExistingDocument = true;

                            ShowExistingProductOrder(currentProductOrderObject);
                        }
                        else if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForNew)
                        {
                            currentProductOrderObject = new DocumentProductOrder();
                            currentProductOrderObject.DocumentPositionChangedEvent += new EventHandler<DocumentChangedEventArgs>(OnDocumentPositionChanged);
                            currentProductOrderObject.DocumentNumberCycleChangedEvent += new EventHandler<DocumentNumberCycleChangedEventArgs>(OnDocumentNumberCycleChanged);
                            currentProductOrderObject.DocumentSupplierChangedEvent += new EventHandler<DocumentSupplierChangedEventArgs>(OnDocumentSupplierChanged);
                            currentProductOrderObject.DocumentTextBlockChangedEvent += new EventHandler<DocumentTextBlockChangedEventArgs>(OnDocumentTextBlockChanged);
                            currentProductOrderObject.ExistingDocument = false;

                            ShowNewProductOrder(currentProductOrderObject);
                        }
                        // IMPORTANT: A new Product order should be created based on an existing product cequence, a new object has to be created!
                        if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForCopy)
                        {
                            // Copy mode reuses the sent order's data through
                            // ShowExistingProductOrder, so all fields and positions are prefilled,
                            // but ExistingDocument is false, which marks the copy as a different
                            // document from its source.
                            currentProductOrderObject = new DocumentProductOrder((DocumentProductOrder)e.Object);
                            currentProductOrderObject.DocumentPositionChangedEvent += new EventHandler<DocumentChangedEventArgs>(OnDocumentPositionChanged);
                            currentProductOrderObject.DocumentNumberCycleChangedEvent += new EventHandler<DocumentNumberCycleChangedEventArgs>(OnDocumentNumberCycleChanged);
                            currentProductOrderObject.DocumentSupplierChangedEvent += new EventHandler<DocumentSupplierChangedEventArgs>(OnDocumentSupplierChanged);
                            currentProductOrderObject.DocumentTextBlockChangedEvent += new EventHandler<DocumentTextBlockChangedEventArgs>(OnDocumentTextBlockChanged);
                            currentProductOrderObject.ExistingDocument = false;

                            ShowExistingProductOrder(currentProductOrderObject);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmProductOrderDetails::OnShowProductOrderDetailsEvent()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_PRODUCTS);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while opening is shown to the user and also written to the log
                // with its full details. It is not rethrown.
                MessageBox.Show("frmProductOrderDetails::OnShowProductOrderDetailsEvent()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::OnShowProductOrderDetailsEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        public event EventHandler<ClsObjectEventArgs> ProductOrderChanged;
        /// <summary>
        /// This method will fire the event ProdouctOrderChanged if a product order is changed by one from the customers.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="handledObjectArgs"></param>
        protected void FireProductOrderChangedEvent(object sender, ClsObjectEventArgs handledObjectArgs)
        {
            // Copying the delegate to a local first means a subscriber that detaches between the
            // null check and the call cannot cause a NullReferenceException. The sender parameter
            // is not passed on; this form is always the sender.
            EventHandler<ClsObjectEventArgs> productOrderChangedEvent = ProductOrderChanged;

            if (productOrderChangedEvent != null)
            {
                ClsLog.Instance.LOG_3("frmProductOrderDetails::FireProductOrderChangedEvent()::The product order is changed. Event will be fired", ClsGlobal.COMPONENT_PRODUCTS);

                productOrderChangedEvent(this, handledObjectArgs);
            }
        }

        private void PreInitActions()
        {
            try
            {
                // Control styles are set before InitializeComponent, so painting is
                // double-buffered and done entirely in WM_PAINT from the moment the controls
                // exist. A failure here is only logged.
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmProductOrderData::PreInitActions():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void AfterInitActions()
        {
            // Restores the column widths and order that were saved for this list. A null state
            // keeps the designer layout.
            ObjectListColumnsHandler objColumnState = new ObjectListColumnsHandler(ClsConfiguration.Instance.ObjectListViewStateFolder);
            byte[] columnState = objColumnState.GetProductOrderDetailsOlvColumnStates();
            if (columnState != null)
                this.lvAllProductOrderRows.RestoreState(columnState);

            ClsUtil util = new ClsUtil();
            util.ObjectListViewFormatter(lvAllProductOrderRows);

            // Called after InitializeComponent, because it works on controls the designer code
            // creates.
            ShowPositionPanel();

            productToolTip = new ToolTip();
            productToolTip.ToolTipTitle = "Verlog - erweiterte Produkt Informationen";
            productToolTip.UseFading = true;
            productToolTip.UseAnimation = true;
            productToolTip.IsBalloon = true;
            productToolTip.ShowAlways = true;
            // Values are in milliseconds: the tip appears after 0.5 s of hovering and stays for 10
            // s.
            productToolTip.AutoPopDelay = 10000;  // The "ToolTip" is shown for a period of time
            productToolTip.InitialDelay = 500;  // The "ToolTip" appears after a mouse hovering over the object
            productToolTip.ReshowDelay = 0;  // The "ToolTip" don't appears  one after the other

            supplierToolTip = new ToolTip();
            supplierToolTip.ToolTipTitle = "Verlog - erweiterte Lieferanten Informationen";
            supplierToolTip.UseFading = true;
            supplierToolTip.UseAnimation = true;
            supplierToolTip.IsBalloon = true;
            supplierToolTip.ShowAlways = true;
            supplierToolTip.AutoPopDelay = 10000;  // The "ToolTip" is shown for a period of time
            supplierToolTip.InitialDelay = 500;  // The "ToolTip" appears after a mouse hovering over the object
            supplierToolTip.ReshowDelay = 0;  // The "ToolTip" don't appears  one after the other

            this.txtReportSubject.ToolStripVisible = true;
            this.txtReportSubject.GroupFontNameAndSizeVisible = true;
            this.txtReportSubject.GroupFontColorVisible = true;
            this.txtReportSubject.GroupBoldUnderlineItalicVisible = true;

            this.txtReportPaymentTerms.ToolStripVisible = true;
            this.txtReportPaymentTerms.GroupFontNameAndSizeVisible = true;
            this.txtReportPaymentTerms.GroupFontColorVisible = true;
            this.txtReportPaymentTerms.GroupBoldUnderlineItalicVisible = true;

            this.txtReportFooter.ToolStripVisible = true;
            this.txtReportFooter.GroupFontNameAndSizeVisible = true;
            this.txtReportFooter.GroupFontColorVisible = true;
            this.txtReportFooter.GroupBoldUnderlineItalicVisible = true;
        }

        private void frmProductOrderData_Load(object sender, EventArgs e)
        {
            try 
            {
                this.Cursor = Cursors.WaitCursor;

                // Each drop-down becomes one and a half times as wide, for example 200 px becomes
                // 300 px, so long entries fit. The product list also adds the width of its search
                // button.
                this.cmbEmployee.DropDownWidth = cmbEmployee.DropDownWidth + (cmbEmployee.DropDownWidth / 2);
                this.cmbSupplier.DropDownWidth = cmbSupplier.DropDownWidth + (cmbSupplier.DropDownWidth / 2);
                this.cmbProduct.DropDownWidth = cmbProduct.DropDownWidth + (cmbProduct.DropDownWidth / 2) + this.cmdSearchProduct.Width;

                // Row reordering: ModelCanDrop only accepts drops onto an existing row, and
                // ModelDropped rebuilds the position order.
                this.lvAllProductOrderRows.IsSimpleDragSource = true;
                this.lvAllProductOrderRows.IsSimpleDropSink = true;
                this.lvAllProductOrderRows.ModelCanDrop += LvAllProductOrderRows_ModelCanDrop;
                this.lvAllProductOrderRows.ModelDropped += LvAllProductOrderRows_ModelDropped;

                // The mass calculation button is shown only when the configuration enables it.
                if (ClsGlobal.cConfig.ShowButtonMaterialAllowance)
                    this.cmdMassCalculation.Visible = true;
                else
                    this.cmdMassCalculation.Visible = false;

                // Both text setters run on worker threads. SetTextsAlgoMaskedBox marshals itself
                // back to the UI thread with Invoke, because controls may only be changed from the
                // thread that created them.
                Thread tUserThread_0 = new Thread(SetTextsAlgoMaskedBox);
                tUserThread_0.Priority = ThreadPriority.Normal;
                tUserThread_0.Start();

                Thread tUserThread = new Thread(SetTexts);
                tUserThread.Priority = ThreadPriority.Normal;
                tUserThread.Start();

                // The cursor is reset as soon as the threads have started, not when they finish.
                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmProductOrderData::frmProductOrderData_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderData::frmProductOrderData_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }



        #region EVENTS
        /// <summary>
        /// Moves each dragged row to the drop index. For each row, a new list is built that inserts
        /// the row at DropTargetIndex and skips its old place. The old PositionUniqueNr values are
        /// then handed out in their former order, and Pos is renumbered from 1. Example: rows A,B,C
        /// dropped with C on index 0 give C,A,B with Pos 1,2,3, and C takes the unique number that
        /// A had.
        /// </summary>
        private void LvAllProductOrderRows_ModelDropped(object sender, ModelDropEventArgs e)
        {
            // A drop outside any row changes nothing.
            if (e.TargetModel == null) return;

            foreach (DocumentTableRow droppedProduct in e.SourceModels)
            {
                DocumentTableRow dropProduct = droppedProduct as DocumentTableRow;

                // Built again for each dragged row, so with several rows every move works on the
                // result of the previous move.
                List<DocumentTableRow> newProdOrderRows = new List<DocumentTableRow>();
                // The unique numbers are captured in their current order before reordering, so the
                // slot numbers stay fixed while the rows move between them.
                List<long> positionUniqueNrs = new List<long>();
                foreach (DocumentTableRow pos in currentProductOrderObject.DocumentPositions)
                    positionUniqueNrs.Add(pos.PositionUniqueNr);               
                int pos2 = 0;
                bool dropIsSet = false;

                // pos2 counts the old positions. The dragged row is inserted before whichever row
                // sits at the target index, so it only lands if that index is inside the list.
                foreach (DocumentTableRow prodOrder in currentProductOrderObject.DocumentPositions)
                {
                    // Verschiebt überall die Positionen an den richtigen Platz
                    if (pos2 == e.DropTargetIndex)
                    {
                        dropIsSet = true;
                        newProdOrderRows.Add(dropProduct);                            
                    }
                    // Rows are matched by Name, so every row whose name equals the dragged row's
                    // is left out of the new list, and only the inserted copy remains.
                    if (!dropProduct.Name.Equals(prodOrder.Name))
                        newProdOrderRows.Add(prodOrder);

                    pos2++;
                }

                // pos3 is the visible position number, starting at 1. pos4 indexes the captured
                // unique numbers, starting at 0.
                int pos3 = 1;
                int pos4 = 0;
                foreach (DocumentTableRow prodOrder in newProdOrderRows)
                {
                    prodOrder.PositionUniqueNr = positionUniqueNrs[pos4];
                    prodOrder.Pos = pos3;
                    pos3++;
                    pos4++;
                }

                // The order and the list view are only replaced when the target index was reached.
                // Otherwise the renumbering above has already been applied to the existing row
                // objects, but the order keeps its list.
                if (dropIsSet)
                {
                    currentProductOrderObject.DocumentPositions.Clear();
                    currentProductOrderObject.DocumentPositions = newProdOrderRows;

                    SetProductOrderRowsToListView(currentProductOrderObject.DocumentPositions);
                }
            }

            // Asks the list view to redraw the dropped objects after the change.
            e.RefreshObjects();

            return;
        }

        private void LvAllProductOrderRows_ModelCanDrop(object sender, ModelDropEventArgs e)
        {
            // Only a drop onto a DocumentTableRow is allowed. Any other target shows the no-drop
            // cursor.
            DocumentTableRow dropProduct = e.TargetModel as DocumentTableRow;
            if (dropProduct == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            e.Effect = DragDropEffects.Move;
            e.InfoMessage = "Position verschieben";
        }


        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                // When started on a worker thread from the Load handler, the method calls itself
                // again on the UI thread through Invoke and waits until it has finished.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // The cursor is reset here too, so a failure does not leave the wait cursor
                // showing. The error is shown to the user and logged.
                this.Cursor = Cursors.Default;

                MessageBox.Show("frmProductOrderData::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderData::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        #endregion
    }
}

/*
 * Shows one product order as a goods-in screen and books delivered quantities into stock. The
 * constructor builds the controls and fills the warehouse combo box. Load starts two threads that
 * marshal back to the UI thread to set control texts. A caller stores an order through
 * ProductOrder and calls ShowProductOrderData to fill the header labels and the position list.
 * Selecting a row fills the product fields and proposes the open quantity and a target warehouse.
 * The store button runs ProcessProductOrder, which validates the input, writes stock and order
 * data, updates the shared currentProductOrder in memory, redraws the list and raises
 * ProductOrderChanged.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Calmeto
{
    public partial class frmWareneingang : AlgoForm
    {
        #region Constructors and Destructors

        #region - Constructor / Destructor -
        /// <summary>
        /// The order of the two calls matters: cmbEndWarehouse exists only after InitConstructor
        /// has run InitializeComponent, so the warehouse list is loaded second.
        /// </summary>
        public frmWareneingang()
        {
            InitConstructor();
            LoadWarehouseValuesToComboBox();
        }
        
        /// <summary>
        /// Sets double buffering and user painting, then creates the controls while layout is
        /// suspended, so everything is applied in one layout pass. A failure here is only logged,
        /// with no message box, so the constructor still returns a form.
        /// </summary>
        private void InitConstructor()
        {
            try
            {
                SuspendLayout();
                SetStyle(ControlStyles.DoubleBuffer, true);
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                InitializeComponent();
                ClsUtil clsUtil = new ClsUtil();
                // Must follow InitializeComponent, because lvAllProductOrderRows is created there.
                clsUtil.ObjectListViewFormatter(this.lvAllProductOrderRows);
                ResumeLayout();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("frmWareneingang::InitConstructor():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        #endregion

        #endregion

        #region Eventhandler

        #region Form-Eventhandler
        #region - frmWareneingang_Load -
        /// <summary>
        /// Each thread runs a method that checks InvokeRequired and re-enters itself on the UI
        /// thread through Invoke, so the controls are changed only on the UI thread. Start does not
        /// wait for the threads, so the cursor goes back to default right after they are launched,
        /// not after the texts are set. Those Invoke calls can only complete once the UI thread
        /// pumps messages again after Load returns.
        /// </summary>
        private void frmWareneingang_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Thread runsAlgoMaskedBox = new Thread(SetTextsAlgoMaskedBox);
                runsAlgoMaskedBox.Priority = ThreadPriority.Normal;
                runsAlgoMaskedBox.Start();

                Thread runsSetTextsDelegate = new Thread(SetTexts);
                runsSetTextsDelegate.Priority = ThreadPriority.Normal;
                runsSetTextsDelegate.Start();

                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmWareneingang::frmWareneingang_Load()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWareneingang::frmWareneingang_Load():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        } 
        #endregion

        #region - ProductOrderChanged (Event) -
        /// <summary>
        /// The event if the product order was changed.
        /// </summary>
        public event EventHandler<EventArgs> ProductOrderChanged;
        /// <summary>
        /// Does nothing, not even logging, when no handler is attached. ProcessProductOrder raises
        /// it only after a successful booking, and only after the list has been redrawn, so
        /// handlers see the updated order state.
        /// </summary>
        protected void FireProductOrderChangedEvent()
        {
            if (ProductOrderChanged != null)
            {
                ClsLog.Instance.LOG_3("frmWareneingang::FireProductOrderChangedEvent()::The product order is changed. Event will be fired", ClsGlobal.COMPONENT_PRODUCTS);
                ProductOrderChanged(this, EventArgs.Empty);
            }
        } 
        #endregion
        #endregion
        #region - Property Implementation -
        #region - ProductOrder (Property) -
        /// <summary>
        /// The reference of the current product order.
        /// </summary>
        public DocumentProductOrder ProductOrder
        {
            get 
            { 
                return this.currentProductOrder; 
            }
            // Only stores the reference and draws nothing; the caller must call
            // ShowProductOrderData afterwards. The order is a reference type (it is compared with
            // null), so the status and row changes ProcessProductOrder makes to it are visible to
            // whoever set it.
            set 
            { 
                this.currentProductOrder = value; 
            }
        }
        #endregion
        #endregion
        #endregion

        #region Initialization

        #region - LoadWarehouseValuesToComboBox -
        /// <summary>
        /// Index 0 is always a blank placeholder, and every item carries a Lager in its Tag, which
        /// the cast loops elsewhere rely on. A previous selection is kept only when it was above 0,
        /// and it is restored by position after the reload. If GetAllLager fails or returns null,
        /// the exception is caught and shown, and the combo box may hold only the placeholder.
        /// </summary>
        private void LoadWarehouseValuesToComboBox()
        {
            try
            {
                int selectedIndex = -1;
                if (cmbEndWarehouse.SelectedIndex > 0)
                    selectedIndex = cmbEndWarehouse.SelectedIndex;

                this.cmbEndWarehouse.Items.Clear();

                // The placeholder is the fallback target of the row selection handler. Booking
                // refuses any warehouse whose LagerNr is not above 0.
                this.cmbEndWarehouse.Items.Add((new ClsComboBoxItem("", new Lager())));
                List<Lager> allWarehouse = new List<Lager>();
                Lager warehouse = new Lager();
                allWarehouse = warehouse.GetAllLager(true, ClsGlobal.cConfig.ConnectionString);
                // With no warehouses returned, only the placeholder is left, so no booking can
                // pass the warehouse check.
                if (allWarehouse.Count > 0)
                {
                    foreach (Lager current in allWarehouse)
                    {
                        this.cmbEndWarehouse.Items.Add(new ClsComboBoxItem(current.ToString(), current));
                    }
                }

                if (selectedIndex > 0)
                    cmbEndWarehouse.SelectedIndex = selectedIndex;
            }
            catch(Exception exp)
            {
                MessageBox.Show("frmWareneingang::LoadWarehouseValuesToComboBox()()::Error: Load of warehouse values to the ComboBox failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWareneingang::LoadWarehouseValuesToComboBox()():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        #endregion

        #region - SetTextsAlgoMaskedBox -
        /// <summary>
        /// Parameterless delegate matching SetTextsAlgoMaskedBox, so Invoke can call the same
        /// method again on the UI thread.
        /// </summary>
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        /// <summary>
        /// Called from a background thread in Load. The first call sees InvokeRequired, hands
        /// itself to the UI thread through Invoke and blocks until that run has finished. The
        /// second call takes the else branch and sets the masked text box messages for the whole
        /// form.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(this.SetTextsAlgoMaskedBox));
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                    this.Cursor = Cursors.Default;

                }
            }
            catch (Exception e)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmWareneingang::SetTextsAlgoMaskedBox()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWareneingang::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_PRODUCTS);
            }
        } 
        #endregion

        #region - SetTexts -
        private delegate void SetTextsDelegate();
        /// <summary>
        /// Runs the same marshal-then-run pattern as SetTextsAlgoMaskedBox. On the UI thread it
        /// applies the language texts selected by the prefix "frmWareneingang_", the same prefix as
        /// the message keys this form reads. The list's empty message is set separately, because it
        /// is a property of the list view and not a control text.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new frmWareneingang.SetTextsDelegate(this.SetTexts));
                }
                else
                {
                    ClsGlobal.SetTextsRecursively(this, "frmWareneingang_");

                    this.lvAllProductOrderRows.EmptyListMsg = ClsGlobal.cLanguage.Read("frmWareneingang_msgNoEntriesAvailable");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("frmWareneingang::SetTexts()::Error: " +
                   "The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWareneingang::SetTexts():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        #endregion

        #endregion

        #region Anzeigefunktionen / ListView

        #region - ShowProductOrderData -
        /// <summary>
        /// Does nothing while no order has been set. Receiver is cast to Supplier; any other
        /// receiver type throws an InvalidCastException, which is caught and shown. The product
        /// fields are cleared before the rows are loaded, so details of a row selected in an
        /// earlier order do not stay visible.
        /// </summary>
        public void ShowProductOrderData()
        {
            try
            {
                if (this.currentProductOrder != null)
                {
                    this.lblProductOrderNrContent.Text = this.currentProductOrder.NumberCycle.ToString();
                    this.lblSupplierContent.Text = ((Supplier)this.currentProductOrder.Receiver).SupplierName;
                    // ToShortDateString formats with the current culture.
                    this.lblDatumContent.Text = this.currentProductOrder.Date.ToShortDateString();
                    this.txtSupplierDeliveryNoteNr.Text = this.currentProductOrder.SupplierDeliveryNoteNr;

                    ClearProductFields();

                    this.SetProductOrderRowsToListView(this.currentProductOrder.DocumentPositions);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmWareneingang::ShowProductOrderData()::Error: See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWareneingang::ShowProductOrderData():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        } 
        #endregion

        
        #region - ClearProductFields -
        /// <summary>
        /// The count is reset to "0" and selected, so the user types over it directly. Left at "0",
        /// it fails the greater-than-zero check in ProcessProductOrder.
        /// </summary>
        private void ClearProductFields()
        {
            try
            {
                this.txtProductNr.Text = "";
                this.txtProductCategory.Text = "";
                this.txtProductName.Text = "";

                this.txtSupplierProductNr.Text = "";
                this.txtLagerbestand.Text = "";
                this.txtCountOfDeliveredPieces.Text = "0";
                this.txtCountOfDeliveredPieces.Focus();
                this.txtCountOfDeliveredPieces.SelectAll();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmWareneingang::ClearProductFields()::Error: See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWareneingang::ClearProductFields():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        } 
        #endregion

        #region - SetProductOrderRowsToListView -
        private delegate void SetBillsToListViewDelegate();
        /// <summary>
        /// Replaces the list contents with the given rows. Each step is timed with DateTime.Now and
        /// logged. span.Seconds and span.Milliseconds are the components of the interval, not
        /// totals: 1.25 s logs as "1s or: 250ms". A null list throws on SetObjects and is reported
        /// through the catch block.
        /// </summary>
        private void SetProductOrderRowsToListView(List<DocumentTableRow> productOrderRows)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SuspendLayout();
                
                DateTime start = DateTime.Now;
                this.lvAllProductOrderRows.Items.Clear();
                DateTime end = DateTime.Now;
                TimeSpan span = end - start;
                ClsLog.Instance.LOG_3("frmWareneingang::SetProductOrderRowsToListView()::Time messure::Action: Clear ListView items takes: " + span.Seconds.ToString()
                    + "s or: " + span.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_PRODUCTS);

                start = DateTime.Now;
                // These getters are what the columns use, in place of the AspectName strings set
                // in InitializeComponent. Every model object is cast to DocumentTableRow. Product
                // number and name go through the DocumentTableRow to ClsProduct conversion also
                // used in the selection handler.
                colProductNr.AspectGetter   = delegate(object x) { return ((ClsProduct)((DocumentTableRow)x)).ProductNr; };
                colProductName.AspectGetter = delegate(object x) { return ((ClsProduct)((DocumentTableRow)x)).Name; };
                colPurchasedQuantity.AspectGetter = delegate(object x) { return ((DocumentTableRow)x).PositionQuantity; };
                colPurchasePrice.AspectGetter = delegate(object x) { return ((DocumentTableRow)x).PositionPrice; };
                colNettoPrice.AspectGetter = delegate(object x) { return ((DocumentTableRow)x).PositionNettoAmount; };
                colTaxPrice.AspectGetter = delegate(object x) { return ((DocumentTableRow)x).PositionTaxAmount; };
                colBruttoPrice.AspectGetter = delegate(object x) { return ((DocumentTableRow)x).PositionBruttoAmount; };
                colDeliveredQuantity.AspectGetter = delegate(object x) { return ((DocumentTableRow)x).DeliveredQuantity; };
                end = DateTime.Now;
                span = end - start;
                ClsLog.Instance.LOG_3("frmWareneingang::SetProductOrderRowsToListView()::Time messure::Action: Set AspectGetters takes: " + span.Seconds.ToString()
                    + "s or: " + span.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_PRODUCTS);

                start = DateTime.Now;
                // The list is in virtual mode, so SetObjects hands over the whole collection in
                // one call instead of adding ListViewItems one by one.
                this.lvAllProductOrderRows.SetObjects(productOrderRows);
                end = DateTime.Now;
                span = end - start;
                ClsLog.Instance.LOG_3("frmWareneingang::SetProductOrderRowsToListView()::Time messure::Action: SetObjects to ListView takes : " + span.Seconds.ToString() 
                    + "s or: " + span.Milliseconds.ToString() + "ms for " + productOrderRows.Count.ToString() + " items.", ClsGlobal.COMPONENT_PRODUCTS);

                this.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                // Layout and cursor are restored on failure as well, so the form is not left with
                // layout suspended or a wait cursor.
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmWareneingang::SetProductOrderRowsToListView()::Error: " +
                    "The Load of product orders to the table failed!\n" +
                    "See verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWareneingang::SetProductOrderRowsToListView():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        #endregion

        #endregion

        #region Eventhandlungsroutinen

        #region - lvAllProductOrderRows_SelectedIndexChanged -
        /// <summary>
        /// MultiSelect is off, so SelectedObject is the single chosen row, or null when the
        /// selection is cleared. The count box is filled with the open quantity: ordered 10 and
        /// delivered 4 gives 6. Focus then goes to the count box, so the user can confirm or
        /// overwrite that number right away.
        /// </summary>
        private void lvAllProductOrderRows_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                DocumentTableRow currentProductOrderRow = (DocumentTableRow)this.lvAllProductOrderRows.SelectedObject;
                if (currentProductOrderRow != null)
                {
                    ClsProduct warehouseProduct = currentProductOrderRow; 

                    this.txtProductNr.Text = warehouseProduct.ProductNr.ToString();
                    this.txtProductCategory.Text = warehouseProduct.ProductCategoryName;
                    this.txtProductName.Text = warehouseProduct.Name;
                    this.txtSupplierProductNr.Text = warehouseProduct.SupplierProductNr;
                    // The stock level shown is the one stored on the row's product data, not a
                    // fresh database read. ProcessProductOrder reads the current level itself.
                    this.txtLagerbestand.Text = ((ClsProduct)currentProductOrderRow).WarehouseManagementDetails.StockLevel.ToString();

                    this.txtCountOfDeliveredPieces.Text = (currentProductOrderRow.PositionQuantity - currentProductOrderRow.DeliveredQuantity).ToString();

                    if (currentProductOrderRow.IsClosed)
                        this.lblProductAlreadyProcessed.Visible = true;
                    else
                        this.lblProductAlreadyProcessed.Visible = false;

                    // Select warehouse for entry of product order row
                    bool warehouseFound = false;
                    // Tries to preselect the warehouse already stored for the product. The flag in
                    // the loop condition stops at the first match.
                    for (int ixItem = 0; ixItem < this.cmbEndWarehouse.Items.Count && !warehouseFound; ixItem++)
                    {
                        Lager currentWarehouse = (Lager)((ClsComboBoxItem)this.cmbEndWarehouse.Items[ixItem]).Tag;
                        // Both numbers must be above 0, so the placeholder and a product without a
                        // stored warehouse never match each other.
                        if ((currentWarehouse.LagerNr > 0) && (((ClsProduct)currentProductOrderRow).WarehouseManagementDetails.WarehouseNr > 0)
                            && (currentWarehouse.LagerNr == ((ClsProduct)currentProductOrderRow).WarehouseManagementDetails.WarehouseNr))
                        {
                            this.cmbEndWarehouse.SelectedIndex = ixItem;
                            warehouseFound = true;
                        }
                    }
                    // If nothing found, then set to default warehouse
                    if (!warehouseFound)
                    {
                        // Falls back to the placeholder at index 0. Booking then refuses to run
                        // until the user picks a real warehouse.
                        if (this.cmbEndWarehouse.Items.Count > 0) // Select default 
                            this.cmbEndWarehouse.SelectedIndex = 0;
                    }
                }
                else // No item selected
                {
                    this.lblProductAlreadyProcessed.Visible = false;
                }

                this.Cursor = Cursors.Default;

                this.txtCountOfDeliveredPieces.Focus();
                this.txtCountOfDeliveredPieces.SelectAll();
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmWareneingang::lvAllProductOrderRows_SelectedIndexChanged()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWareneingang::lvAllProductOrderRows_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        } 
        #endregion

        #region - Funktionsroutinen -
        #region - ProcessProductOrder -

        /// <summary>
        /// Runs the checks in a fixed order, and the first one that fails shows its localized
        /// message and ends the method. A row must be selected. The count must be numeric and above
        /// 0, and must not take the delivered total past the ordered quantity. The warehouse must
        /// have LagerNr above 0. The row must still be open, and the product must exist in that
        /// warehouse. Only then are the database writes made, followed by the in-memory updates,
        /// list refresh and event.
        /// </summary>
        private void ProcessProductOrder()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                DocumentTableRow currentProductOrderRow = (DocumentTableRow)this.lvAllProductOrderRows.SelectedObject;

                if (currentProductOrderRow != null)
                {
                    ClsUtil clsUtil = new ClsUtil();
                    // The numeric test is made before any double.Parse, so text such as "abc" gets
                    // the validation message instead of a FormatException. double.Parse uses the
                    // current culture.
                    if (clsUtil.IsNumeric(this.txtCountOfDeliveredPieces.Text))
                    {
                        if (double.Parse(this.txtCountOfDeliveredPieces.Text) > 0)
                        {
                            // Ordered 10 and delivered 4: entering 6 passes (6 + 4 = 10). Entering
                            // 7 fails (11 > 10), and the message below appends the open amount 6.
                            if (double.Parse(this.txtCountOfDeliveredPieces.Text) + currentProductOrderRow.DeliveredQuantity <= currentProductOrderRow.PositionQuantity)
                            {
                                // Tag holds the Lager added in LoadWarehouseValuesToComboBox. For
                                // the placeholder, the LagerNr test below decides whether booking
                                // may go on.
                                Lager endWarehouse = (Lager)((ClsComboBoxItem)this.cmbEndWarehouse.Items[this.cmbEndWarehouse.SelectedIndex]).Tag;
                                if (endWarehouse.LagerNr > 0)
                                {
                                    // Checked after the quantity test, so a closed row whose count
                                    // would also exceed the order gets the quantity message first.
                                    if (!currentProductOrderRow.IsClosed)
                                    {
                                        ClsProduct clsProduct = currentProductOrderRow;

                                        // Checks the product number against the chosen warehouse
                                        // before anything is written.
                                        if (clsProduct.Exist(endWarehouse.LagerNr, clsProduct.ProductNr, ClsGlobal.cConfig.ConnectionString))
                                        {
                                            // Loads the current stock level for the chosen
                                            // warehouse into the product's warehouse details,
                                            // together with that warehouse's number and name. This
                                            // happens before the booking call below is made on
                                            // this product.
                                            double oldStockLevel = clsProduct.GetStockLevel(endWarehouse.LagerNr, ClsGlobal.cConfig.ConnectionString);
                                            clsProduct.WarehouseManagementDetails.WarehouseNr = endWarehouse.LagerNr;
                                            clsProduct.WarehouseManagementDetails.WarehouseName = endWarehouse.LagerName;
                                            clsProduct.WarehouseManagementDetails.StockLevel = oldStockLevel;

                                            // The product booking runs first. The order row is
                                            // written only when it returns true. Either call
                                            // returning false shows the same save-failed message
                                            // and leaves the in-memory rows and order status
                                            // unchanged.
                                            if (clsProduct.ProcessProductOrder(currentProductOrderRow, double.Parse(this.txtCountOfDeliveredPieces.Text), ClsGlobal.cConfig.ConnectionString))
                                            {
                                                if (this.currentProductOrder.UpdateRow(this.currentProductOrder.UniqueNr, currentProductOrderRow, double.Parse(this.txtCountOfDeliveredPieces.Text), ClsGlobal.cConfig.ConnectionString))
                                                {
                                                    // The delivery note number is written only when the
                                                    // text differs from the stored value, and only after
                                                    // the row was saved.
                                                    if (!this.currentProductOrder.SupplierDeliveryNoteNr.Equals(this.txtSupplierDeliveryNoteNr.Text))
                                                    {
                                                        this.currentProductOrder.SupplierDeliveryNoteNr = this.txtSupplierDeliveryNoteNr.Text;
                                                        this.currentProductOrder.SaveSupplierDeliveryNoteNr(ClsGlobal.cConfig.ConnectionString);
                                                    }

                                                    // Counts the rows that are closed after this
                                                    // booking: rows already closed, plus open rows that
                                                    // the entered amount completes. Rows are matched by
                                                    // ProductNr, not by the selected object, so every
                                                    // open row with the same product number gets the
                                                    // amount added.
                                                    int ixClosedRow = 0;
                                                    foreach (DocumentTableRow loopProductOrderRow in this.currentProductOrder.DocumentPositions)
                                                    {
                                                        if (loopProductOrderRow.IsClosed)
                                                        {
                                                            ixClosedRow++;
                                                        }
                                                        else
                                                        {
                                                            if (((ClsProduct)loopProductOrderRow).ProductNr == clsProduct.ProductNr)
                                                            {
                                                                // Exact double comparison. Ordered 10, delivered 4,
                                                                // entered 6: 10 == 4 + 6, so delivered becomes 10,
                                                                // the row closes and is counted. Entering 5 leaves
                                                                // delivered at 9 and the row open.
                                                                if (loopProductOrderRow.PositionQuantity == loopProductOrderRow.DeliveredQuantity + double.Parse(this.txtCountOfDeliveredPieces.Text))
                                                                {
                                                                    loopProductOrderRow.DeliveredQuantity += double.Parse(this.txtCountOfDeliveredPieces.Text);
                                                                    loopProductOrderRow.IsClosed = true;
                                                                    ixClosedRow++;
                                                                }
                                                                else
                                                                {
                                                                    loopProductOrderRow.DeliveredQuantity += double.Parse(this.txtCountOfDeliveredPieces.Text);
                                                                    loopProductOrderRow.IsClosed = false;
                                                                }
                                                            }
                                                        }
                                                    }


                                                    // Three rows, two closed before and the third
                                                    // completed now: 3 == 3 gives FullDelivered and a
                                                    // closed order. Any open row left gives
                                                    // PartialDelivered. IsCanceled is cleared in both
                                                    // cases, and SetOrderStateFlags writes the flags
                                                    // with the connection string.
                                                    if (ixClosedRow == this.currentProductOrder.DocumentPositions.Count)
                                                    {
                                                        this.currentProductOrder.IsCanceled = false;
                                                        this.currentProductOrder.IsClosed = true;
                                                        this.currentProductOrder.OrderStatus = DocumentProductOrder.ProductOrderState.FullDelivered;
                                                        this.currentProductOrder.SetOrderStateFlags(ClsGlobal.cConfig.ConnectionString);
                                                    }
                                                    else
                                                    {
                                                        this.currentProductOrder.IsCanceled = false;
                                                        this.currentProductOrder.IsClosed = false;
                                                        this.currentProductOrder.OrderStatus = DocumentProductOrder.ProductOrderState.PartialDelivered;
                                                        this.currentProductOrder.SetOrderStateFlags(ClsGlobal.cConfig.ConnectionString);
                                                    }

                                                    // 1.) Refresh the list
                                                    this.SetProductOrderRowsToListView(this.currentProductOrder.DocumentPositions);
                                                    // 2.) Refresh the status label of product order
                                                    this.FireProductOrderChangedEvent();

                                                    // Shown last, after the list refresh and the event,
                                                    // so the grid already shows the new delivered
                                                    // quantities while the message is open.
                                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmWareneingang_msgDataSuccessfullySaved"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                }
                                                else
                                                {
                                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmWareneingang_msgSaveDataFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmWareneingang_msgSaveDataFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmWareneingang_msgProductNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmWareneingang_msgProductOrderRowAlreadyProcessed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmWareneingang_msgWarehouseNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmWareneingang_msgPurchasedquantityNotValid") + " " + (currentProductOrderRow.PositionQuantity - currentProductOrderRow.DeliveredQuantity).ToString(), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmWareneingang_msgCountOfDeliveredProductsNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmWareneingang_msgCountOfDeliveredProductsNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmWareneingang_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Reached after every validation message too, since each failing check only shows
                // its message in an else branch.
                this.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmWareneingang::ProcessProductOrder()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWareneingang::ProcessProductOrder():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_PRODUCTS);
            }
        } 
        #endregion

        #region - cmdClose_Click -
        /// <summary>
        /// cmdClose is also the form's CancelButton, so Escape runs this handler as well.
        /// </summary>
        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion

        #region - cmdEinlagern_Click -
        /// <summary>
        /// Runs the whole validation and booking for the selected row.
        /// </summary>
        private void cmdEinlagern_Click(object sender, System.EventArgs e)
        {
            ProcessProductOrder();
        } 
        #endregion
        #endregion

        #region - txtSearchItem_TextChanged -
        /// <summary>
        /// Hands the current search text to ClsGlobal.TimedFilter for lvAllProductOrderRows, whose
        /// UseFiltering is switched on in InitializeComponent.
        /// </summary>
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            int textChangedCounter = 0;
            ClsGlobal.TimedFilter(this.lvAllProductOrderRows, this.txtSearchItem.Text, textChangedCounter);
        } 
        #endregion

        #endregion

        #region Overrides

        #region - Dispose -
        /// <summary>
        /// The component container is disposed only on an explicit Dispose (disposing true). The
        /// base class then releases the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #endregion

        #region VerlogDesignerGeneratedCode

        #region Windows-Forms-Designer Generated Code
        private System.Windows.Forms.Label lblScreenDescription;
        private Calmeto.AlgoPictureBox algoPictureBox2;
        private System.Windows.Forms.Button cmdEinlagern;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.Label lblProductOrderNr;
        /// <summary>
        /// A plain TextBox, unlike the masked boxes, and the only free input read by
        /// ProcessProductOrder. Its TabIndex 0 puts it first in tab order.
        /// </summary>
        private System.Windows.Forms.TextBox txtCountOfDeliveredPieces;
        private System.Windows.Forms.Label lblSupplierContent;
        private System.Windows.Forms.Label lblProductOrderNrContent;
        private System.Windows.Forms.Label lblDatumContent;
        private System.Windows.Forms.Label lblDatum;
        private System.ComponentModel.IContainer components = null; // Required by the Windows-Forms-Designer
        private System.Windows.Forms.Label lblCountOfDeliveredProducts;
        private System.Windows.Forms.Label lblProductCategory;
        private System.Windows.Forms.Label lblSupplierProductNr;
        private System.Windows.Forms.Label lblProductNr;
        private System.Windows.Forms.Label lblProductName;
        private Calmeto.AlgoMaskedTextBox txtProductName;
        private Calmeto.AlgoMaskedTextBox txtProductCategory;
        private Calmeto.AlgoMaskedTextBox txtSupplierProductNr;
        private Calmeto.AlgoMaskedTextBox txtProductNr;
        private System.Windows.Forms.Label lblLagerstand;
        private Calmeto.AlgoMaskedTextBox txtLagerbestand;
        /// <summary>
        /// Runs in virtual mode with single selection. SelectedObject is a DocumentTableRow from
        /// the current order's DocumentPositions.
        /// </summary>
        private BrightIdeasSoftware.FastObjectListView lvAllProductOrderRows;
        private BrightIdeasSoftware.OLVColumn colProductNr;
        private BrightIdeasSoftware.OLVColumn colProductName;
        private BrightIdeasSoftware.OLVColumn colPurchasePrice;
        private BrightIdeasSoftware.OLVColumn colPurchasedQuantity;
        private BrightIdeasSoftware.OLVColumn colNettoPrice;
        private BrightIdeasSoftware.OLVColumn colTaxPrice;
        private BrightIdeasSoftware.OLVColumn colBruttoPrice;
        /// <summary>
        /// Hidden by default. The selection handler shows it only for a row whose IsClosed is true.
        /// </summary>
        private System.Windows.Forms.Label lblProductAlreadyProcessed;
        private BrightIdeasSoftware.OLVColumn colDeliveredQuantity;
        private System.Windows.Forms.Label lblEndWarehouse;
        /// <summary>
        /// DropDownList style, so only listed warehouses can be chosen. Index 0 is the blank
        /// placeholder.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbEndWarehouse;
        private Calmeto.AlgoMaskedTextBox txtSearchItem;
        private System.Windows.Forms.Label lblSearchItem;
        /// <summary>
        /// Limited to 50 characters. It is compared with the order's stored value after each
        /// successful booking and saved when different.
        /// </summary>
        private Calmeto.AlgoMaskedTextBox txtSupplierDeliveryNoteNr;
        private System.Windows.Forms.Label lblSupplierDeliveryNoteNr;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        #region - InitializeComponent -
        /// <summary>
        /// Creates every control, sets its properties and nests the layout. tableLayoutPanelFirst
        /// holds the header strip, the content area and the button column on the right. The content
        /// area stacks the order header panel over tableLayoutPanel4, which holds the product
        /// fields, the input fields and the list. The same method wires the Load, Click,
        /// TextChanged and SelectedIndexChanged handlers used by this form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWareneingang));
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.txtSupplierDeliveryNoteNr = new Calmeto.AlgoMaskedTextBox();
            this.txtSearchItem = new Calmeto.AlgoMaskedTextBox();
            this.lblSupplierDeliveryNoteNr = new System.Windows.Forms.Label();
            this.lvAllProductOrderRows = new BrightIdeasSoftware.FastObjectListView();
            this.colProductNr = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colProductName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colPurchasePrice = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colPurchasedQuantity = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colDeliveredQuantity = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colNettoPrice = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colTaxPrice = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colBruttoPrice = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtLagerbestand = new Calmeto.AlgoMaskedTextBox();
            this.txtProductNr = new Calmeto.AlgoMaskedTextBox();
            this.lblProductNr = new System.Windows.Forms.Label();
            this.lblDatumContent = new System.Windows.Forms.Label();
            this.lblDatum = new System.Windows.Forms.Label();
            this.lblSupplierContent = new System.Windows.Forms.Label();
            this.lblProductOrderNrContent = new System.Windows.Forms.Label();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.lblProductOrderNr = new System.Windows.Forms.Label();
            this.txtProductName = new Calmeto.AlgoMaskedTextBox();
            this.lblSupplierProductNr = new System.Windows.Forms.Label();
            this.txtSupplierProductNr = new Calmeto.AlgoMaskedTextBox();
            this.txtProductCategory = new Calmeto.AlgoMaskedTextBox();
            this.lblLagerstand = new System.Windows.Forms.Label();
            this.lblProductCategory = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblProductAlreadyProcessed = new System.Windows.Forms.Label();
            this.txtCountOfDeliveredPieces = new System.Windows.Forms.TextBox();
            this.lblCountOfDeliveredProducts = new System.Windows.Forms.Label();
            this.cmbEndWarehouse = new System.Windows.Forms.ComboBox();
            this.lblEndWarehouse = new System.Windows.Forms.Label();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox2 = new Calmeto.AlgoPictureBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdEinlagern = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllProductOrderRows)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(43, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(139, 18);
            this.lblScreenDescription.TabIndex = 30;
            this.lblScreenDescription.Text = "Wareneingang---";
            // 
            // txtSupplierDeliveryNoteNr
            // 
            this.txtSupplierDeliveryNoteNr.AlgoErrorAvailable = false;
            this.txtSupplierDeliveryNoteNr.AlgoFilter = "";
            this.txtSupplierDeliveryNoteNr.AlgoIsInputRequired = false;
            this.txtSupplierDeliveryNoteNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSupplierDeliveryNoteNr.AlgoLanguageStrings")));
            this.txtSupplierDeliveryNoteNr.AlgoMasked = Calmeto.Mask.None;
            this.txtSupplierDeliveryNoteNr.AlgoPlayErrorSound = true;
            this.txtSupplierDeliveryNoteNr.AlgoToolTipTitle = "Verlog";
            this.txtSupplierDeliveryNoteNr.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.tableLayoutPanel4.SetColumnSpan(this.txtSupplierDeliveryNoteNr, 2);
            this.txtSupplierDeliveryNoteNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupplierDeliveryNoteNr.Location = new System.Drawing.Point(703, 164);
            this.txtSupplierDeliveryNoteNr.MaxLength = 50;
            this.txtSupplierDeliveryNoteNr.Name = "txtSupplierDeliveryNoteNr";
            this.txtSupplierDeliveryNoteNr.Size = new System.Drawing.Size(190, 22);
            this.txtSupplierDeliveryNoteNr.TabIndex = 113;
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.AlgoErrorAvailable = false;
            this.txtSearchItem.AlgoFilter = "";
            this.txtSearchItem.AlgoIsInputRequired = false;
            this.txtSearchItem.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSearchItem.AlgoLanguageStrings")));
            this.txtSearchItem.AlgoMasked = Calmeto.Mask.None;
            this.txtSearchItem.AlgoPlayErrorSound = true;
            this.txtSearchItem.AlgoToolTipTitle = "Verlog";
            this.txtSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.txtSearchItem, 2);
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Location = new System.Drawing.Point(123, 214);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(174, 22);
            this.txtSearchItem.TabIndex = 45;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lblSupplierDeliveryNoteNr
            // 
            this.lblSupplierDeliveryNoteNr.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblSupplierDeliveryNoteNr.AutoSize = true;
            this.lblSupplierDeliveryNoteNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupplierDeliveryNoteNr.ForeColor = System.Drawing.Color.Black;
            this.lblSupplierDeliveryNoteNr.Location = new System.Drawing.Point(483, 167);
            this.lblSupplierDeliveryNoteNr.Name = "lblSupplierDeliveryNoteNr";
            this.lblSupplierDeliveryNoteNr.Size = new System.Drawing.Size(112, 16);
            this.lblSupplierDeliveryNoteNr.TabIndex = 114;
            this.lblSupplierDeliveryNoteNr.Text = "LieferscheinNr---";
            // 
            // lvAllProductOrderRows
            // 
            this.lvAllProductOrderRows.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvAllProductOrderRows.AllColumns.Add(this.colProductNr);
            this.lvAllProductOrderRows.AllColumns.Add(this.colProductName);
            this.lvAllProductOrderRows.AllColumns.Add(this.colPurchasePrice);
            this.lvAllProductOrderRows.AllColumns.Add(this.colPurchasedQuantity);
            this.lvAllProductOrderRows.AllColumns.Add(this.colDeliveredQuantity);
            this.lvAllProductOrderRows.AllColumns.Add(this.colNettoPrice);
            this.lvAllProductOrderRows.AllColumns.Add(this.colTaxPrice);
            this.lvAllProductOrderRows.AllColumns.Add(this.colBruttoPrice);
            this.lvAllProductOrderRows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lvAllProductOrderRows.CheckBoxes = false;
            this.lvAllProductOrderRows.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colProductNr,
            this.colProductName,
            this.colPurchasePrice,
            this.colPurchasedQuantity,
            this.colDeliveredQuantity,
            this.colNettoPrice,
            this.colTaxPrice,
            this.colBruttoPrice});
            this.tableLayoutPanel4.SetColumnSpan(this.lvAllProductOrderRows, 8);
            this.lvAllProductOrderRows.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvAllProductOrderRows.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvAllProductOrderRows.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAllProductOrderRows.FullRowSelect = true;
            this.lvAllProductOrderRows.GridLines = true;
            this.lvAllProductOrderRows.HeaderWordWrap = true;
            this.lvAllProductOrderRows.HideSelection = false;
            this.lvAllProductOrderRows.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvAllProductOrderRows.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvAllProductOrderRows.IncludeColumnHeadersInCopy = true;
            this.lvAllProductOrderRows.Location = new System.Drawing.Point(3, 253);
            this.lvAllProductOrderRows.MultiSelect = false;
            this.lvAllProductOrderRows.Name = "lvAllProductOrderRows";
            this.lvAllProductOrderRows.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvAllProductOrderRows.OverlayImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.lvAllProductOrderRows.OverlayImage.Rotation = 18;
            this.lvAllProductOrderRows.OverlayImage.ShrinkToWidth = true;
            this.lvAllProductOrderRows.OverlayImage.Transparency = 20;
            this.lvAllProductOrderRows.OwnerDrawnHeader = true;
            this.lvAllProductOrderRows.ShowCommandMenuOnRightClick = true;
            this.lvAllProductOrderRows.ShowGroups = false;
            this.lvAllProductOrderRows.ShowItemToolTips = true;
            this.lvAllProductOrderRows.Size = new System.Drawing.Size(987, 280);
            this.lvAllProductOrderRows.SortGroupItemsByPrimaryColumn = false;
            this.lvAllProductOrderRows.TabIndex = 1;
            this.lvAllProductOrderRows.UseAlternatingBackColors = true;
            this.lvAllProductOrderRows.UseCellFormatEvents = true;
            this.lvAllProductOrderRows.UseCompatibleStateImageBehavior = false;
            this.lvAllProductOrderRows.UseCustomSelectionColors = true;
            this.lvAllProductOrderRows.UseFiltering = true;
            this.lvAllProductOrderRows.UseHotItem = true;
            this.lvAllProductOrderRows.UseHyperlinks = true;
            this.lvAllProductOrderRows.UseTranslucentHotItem = true;
            this.lvAllProductOrderRows.View = System.Windows.Forms.View.Details;
            this.lvAllProductOrderRows.VirtualMode = true;
            this.lvAllProductOrderRows.SelectedIndexChanged += new System.EventHandler(this.lvAllProductOrderRows_SelectedIndexChanged);
            // 
            // colProductNr
            // 
            this.colProductNr.AspectName = "colProductNr";
            this.colProductNr.Groupable = false;
            this.colProductNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProductNr.Hyperlink = true;
            this.colProductNr.ImageAspectName = "statusImg";
            this.colProductNr.IsEditable = false;
            this.colProductNr.Tag = "colProductNr";
            this.colProductNr.Text = "ProductNr---";
            this.colProductNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProductNr.Width = 90;
            // 
            // colProductName
            // 
            this.colProductName.AspectName = "colProductName";
            this.colProductName.FillsFreeSpace = true;
            this.colProductName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProductName.IsEditable = false;
            this.colProductName.MaximumWidth = 250;
            this.colProductName.Tag = "colProductName";
            this.colProductName.Text = "ProductName---";
            this.colProductName.Width = 190;
            // 
            // colPurchasePrice
            // 
            this.colPurchasePrice.AspectName = "colPurchasePrice";
            this.colPurchasePrice.AspectToStringFormat = "{0:C}";
            this.colPurchasePrice.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPurchasePrice.IsEditable = false;
            this.colPurchasePrice.Tag = "colPurchasePrice";
            this.colPurchasePrice.Text = "Einkaufspreis---";
            this.colPurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPurchasePrice.Width = 110;
            // 
            // colPurchasedQuantity
            // 
            this.colPurchasedQuantity.AspectName = "colPurchasedQuantity";
            this.colPurchasedQuantity.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPurchasedQuantity.IsEditable = false;
            this.colPurchasedQuantity.Tag = "colPurchasedQuantity";
            this.colPurchasedQuantity.Text = "Menge bestellt---";
            this.colPurchasedQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPurchasedQuantity.Width = 120;
            // 
            // colDeliveredQuantity
            // 
            this.colDeliveredQuantity.AspectName = "colDeliveredQuantity";
            this.colDeliveredQuantity.FillsFreeSpace = true;
            this.colDeliveredQuantity.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDeliveredQuantity.MaximumWidth = 150;
            this.colDeliveredQuantity.Tag = "colDeliveredQuantity";
            this.colDeliveredQuantity.Text = "colDeliveredQuantity";
            this.colDeliveredQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDeliveredQuantity.Width = 110;
            // 
            // colNettoPrice
            // 
            this.colNettoPrice.AspectName = "colNettoPrice";
            this.colNettoPrice.AspectToStringFormat = "{0:C}";
            this.colNettoPrice.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colNettoPrice.IsEditable = false;
            this.colNettoPrice.Tag = "colNettoPrice";
            this.colNettoPrice.Text = "Netto---";
            this.colNettoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNettoPrice.Width = 90;
            // 
            // colTaxPrice
            // 
            this.colTaxPrice.AspectName = "colTaxPrice";
            this.colTaxPrice.AspectToStringFormat = "{0:C}";
            this.colTaxPrice.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTaxPrice.IsEditable = false;
            this.colTaxPrice.Tag = "colTaxPrice";
            this.colTaxPrice.Text = "MwSt---";
            this.colTaxPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colTaxPrice.Width = 90;
            // 
            // colBruttoPrice
            // 
            this.colBruttoPrice.AspectName = "colBruttoPrice";
            this.colBruttoPrice.AspectToStringFormat = "{0:C}";
            this.colBruttoPrice.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBruttoPrice.Tag = "colBruttoPrice";
            this.colBruttoPrice.Text = "Brutto---";
            this.colBruttoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colBruttoPrice.Width = 90;
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(3, 217);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(93, 16);
            this.lblSearchItem.TabIndex = 46;
            this.lblSearchItem.Text = "Suchbegriff---";
            // 
            // txtLagerbestand
            // 
            this.txtLagerbestand.AlgoErrorAvailable = false;
            this.txtLagerbestand.AlgoFilter = "";
            this.txtLagerbestand.AlgoIsInputRequired = false;
            this.txtLagerbestand.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtLagerbestand.AlgoLanguageStrings")));
            this.txtLagerbestand.AlgoMasked = Calmeto.Mask.None;
            this.txtLagerbestand.AlgoPlayErrorSound = true;
            this.txtLagerbestand.AlgoToolTipTitle = "Verlog";
            this.txtLagerbestand.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.txtLagerbestand.BackColor = System.Drawing.Color.LightGray;
            this.txtLagerbestand.Enabled = false;
            this.txtLagerbestand.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLagerbestand.Location = new System.Drawing.Point(123, 74);
            this.txtLagerbestand.Name = "txtLagerbestand";
            this.txtLagerbestand.Size = new System.Drawing.Size(114, 22);
            this.txtLagerbestand.TabIndex = 6;
            this.txtLagerbestand.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtProductNr
            // 
            this.txtProductNr.AlgoErrorAvailable = false;
            this.txtProductNr.AlgoFilter = "";
            this.txtProductNr.AlgoIsInputRequired = false;
            this.txtProductNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtProductNr.AlgoLanguageStrings")));
            this.txtProductNr.AlgoMasked = Calmeto.Mask.None;
            this.txtProductNr.AlgoPlayErrorSound = true;
            this.txtProductNr.AlgoToolTipTitle = "Verlog";
            this.txtProductNr.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.txtProductNr.BackColor = System.Drawing.Color.LightGray;
            this.txtProductNr.Enabled = false;
            this.txtProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductNr.Location = new System.Drawing.Point(123, 14);
            this.txtProductNr.Name = "txtProductNr";
            this.txtProductNr.Size = new System.Drawing.Size(114, 22);
            this.txtProductNr.TabIndex = 2;
            this.txtProductNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblProductNr
            // 
            this.lblProductNr.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblProductNr.AutoSize = true;
            this.lblProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductNr.ForeColor = System.Drawing.Color.Black;
            this.lblProductNr.Location = new System.Drawing.Point(3, 17);
            this.lblProductNr.Name = "lblProductNr";
            this.lblProductNr.Size = new System.Drawing.Size(75, 16);
            this.lblProductNr.TabIndex = 56;
            this.lblProductNr.Text = "Produkt-Nr";
            // 
            // lblDatumContent
            // 
            this.lblDatumContent.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblDatumContent.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblDatumContent, 2);
            this.lblDatumContent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatumContent.ForeColor = System.Drawing.Color.White;
            this.lblDatumContent.Location = new System.Drawing.Point(723, 12);
            this.lblDatumContent.Margin = new System.Windows.Forms.Padding(3);
            this.lblDatumContent.Name = "lblDatumContent";
            this.lblDatumContent.Size = new System.Drawing.Size(69, 16);
            this.lblDatumContent.TabIndex = 79;
            this.lblDatumContent.Text = "Content---";
            // 
            // lblDatum
            // 
            this.lblDatum.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblDatum.AutoSize = true;
            this.lblDatum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatum.ForeColor = System.Drawing.Color.White;
            this.lblDatum.Location = new System.Drawing.Point(603, 12);
            this.lblDatum.Margin = new System.Windows.Forms.Padding(3);
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Size = new System.Drawing.Size(61, 16);
            this.lblDatum.TabIndex = 78;
            this.lblDatum.Text = "Datum---";
            // 
            // lblSupplierContent
            // 
            this.lblSupplierContent.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblSupplierContent.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblSupplierContent, 2);
            this.lblSupplierContent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupplierContent.ForeColor = System.Drawing.Color.White;
            this.lblSupplierContent.Location = new System.Drawing.Point(423, 12);
            this.lblSupplierContent.Margin = new System.Windows.Forms.Padding(3);
            this.lblSupplierContent.Name = "lblSupplierContent";
            this.lblSupplierContent.Size = new System.Drawing.Size(69, 16);
            this.lblSupplierContent.TabIndex = 78;
            this.lblSupplierContent.Text = "Content---";
            // 
            // lblProductOrderNrContent
            // 
            this.lblProductOrderNrContent.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblProductOrderNrContent.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblProductOrderNrContent, 2);
            this.lblProductOrderNrContent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductOrderNrContent.ForeColor = System.Drawing.Color.White;
            this.lblProductOrderNrContent.Location = new System.Drawing.Point(123, 12);
            this.lblProductOrderNrContent.Margin = new System.Windows.Forms.Padding(3);
            this.lblProductOrderNrContent.Name = "lblProductOrderNrContent";
            this.lblProductOrderNrContent.Size = new System.Drawing.Size(69, 16);
            this.lblProductOrderNrContent.TabIndex = 56;
            this.lblProductOrderNrContent.Text = "Content---";
            // 
            // lblSupplier
            // 
            this.lblSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupplier.ForeColor = System.Drawing.Color.White;
            this.lblSupplier.Location = new System.Drawing.Point(303, 12);
            this.lblSupplier.Margin = new System.Windows.Forms.Padding(3);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(77, 16);
            this.lblSupplier.TabIndex = 77;
            this.lblSupplier.Text = "Lieferant---";
            // 
            // lblProductOrderNr
            // 
            this.lblProductOrderNr.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblProductOrderNr.AutoSize = true;
            this.lblProductOrderNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductOrderNr.ForeColor = System.Drawing.Color.White;
            this.lblProductOrderNr.Location = new System.Drawing.Point(3, 12);
            this.lblProductOrderNr.Margin = new System.Windows.Forms.Padding(3);
            this.lblProductOrderNr.Name = "lblProductOrderNr";
            this.lblProductOrderNr.Size = new System.Drawing.Size(93, 16);
            this.lblProductOrderNr.TabIndex = 55;
            this.lblProductOrderNr.Text = "Bestellung-Nr";
            // 
            // txtProductName
            // 
            this.txtProductName.AlgoErrorAvailable = false;
            this.txtProductName.AlgoFilter = "";
            this.txtProductName.AlgoIsInputRequired = false;
            this.txtProductName.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtProductName.AlgoLanguageStrings")));
            this.txtProductName.AlgoMasked = Calmeto.Mask.None;
            this.txtProductName.AlgoPlayErrorSound = true;
            this.txtProductName.AlgoToolTipTitle = "Verlog";
            this.txtProductName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.txtProductName.BackColor = System.Drawing.Color.LightGray;
            this.tableLayoutPanel4.SetColumnSpan(this.txtProductName, 3);
            this.txtProductName.Enabled = false;
            this.txtProductName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductName.Location = new System.Drawing.Point(123, 133);
            this.txtProductName.Multiline = true;
            this.txtProductName.Name = "txtProductName";
            this.tableLayoutPanel4.SetRowSpan(this.txtProductName, 2);
            this.txtProductName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProductName.Size = new System.Drawing.Size(294, 54);
            this.txtProductName.TabIndex = 4;
            // 
            // lblSupplierProductNr
            // 
            this.lblSupplierProductNr.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblSupplierProductNr.AutoSize = true;
            this.lblSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupplierProductNr.ForeColor = System.Drawing.Color.Black;
            this.lblSupplierProductNr.Location = new System.Drawing.Point(3, 47);
            this.lblSupplierProductNr.Name = "lblSupplierProductNr";
            this.lblSupplierProductNr.Size = new System.Drawing.Size(107, 16);
            this.lblSupplierProductNr.TabIndex = 56;
            this.lblSupplierProductNr.Text = "Lief. Produkt-Nr";
            // 
            // txtSupplierProductNr
            // 
            this.txtSupplierProductNr.AlgoErrorAvailable = false;
            this.txtSupplierProductNr.AlgoFilter = "";
            this.txtSupplierProductNr.AlgoIsInputRequired = false;
            this.txtSupplierProductNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSupplierProductNr.AlgoLanguageStrings")));
            this.txtSupplierProductNr.AlgoMasked = Calmeto.Mask.None;
            this.txtSupplierProductNr.AlgoPlayErrorSound = true;
            this.txtSupplierProductNr.AlgoToolTipTitle = "Verlog";
            this.txtSupplierProductNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSupplierProductNr.BackColor = System.Drawing.Color.LightGray;
            this.txtSupplierProductNr.Enabled = false;
            this.txtSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupplierProductNr.Location = new System.Drawing.Point(123, 44);
            this.txtSupplierProductNr.Name = "txtSupplierProductNr";
            this.txtSupplierProductNr.Size = new System.Drawing.Size(134, 22);
            this.txtSupplierProductNr.TabIndex = 5;
            this.txtSupplierProductNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtProductCategory
            // 
            this.txtProductCategory.AlgoErrorAvailable = false;
            this.txtProductCategory.AlgoFilter = "";
            this.txtProductCategory.AlgoIsInputRequired = false;
            this.txtProductCategory.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtProductCategory.AlgoLanguageStrings")));
            this.txtProductCategory.AlgoMasked = Calmeto.Mask.None;
            this.txtProductCategory.AlgoPlayErrorSound = true;
            this.txtProductCategory.AlgoToolTipTitle = "Verlog";
            this.txtProductCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductCategory.BackColor = System.Drawing.Color.LightGray;
            this.tableLayoutPanel4.SetColumnSpan(this.txtProductCategory, 3);
            this.txtProductCategory.Enabled = false;
            this.txtProductCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductCategory.Location = new System.Drawing.Point(123, 104);
            this.txtProductCategory.Name = "txtProductCategory";
            this.txtProductCategory.Size = new System.Drawing.Size(294, 22);
            this.txtProductCategory.TabIndex = 3;
            // 
            // lblLagerstand
            // 
            this.lblLagerstand.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblLagerstand.AutoSize = true;
            this.lblLagerstand.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLagerstand.ForeColor = System.Drawing.Color.Black;
            this.lblLagerstand.Location = new System.Drawing.Point(3, 77);
            this.lblLagerstand.Name = "lblLagerstand";
            this.lblLagerstand.Size = new System.Drawing.Size(95, 16);
            this.lblLagerstand.TabIndex = 57;
            this.lblLagerstand.Text = "Lagerbestand";
            // 
            // lblProductCategory
            // 
            this.lblProductCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblProductCategory.AutoSize = true;
            this.lblProductCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductCategory.ForeColor = System.Drawing.Color.Black;
            this.lblProductCategory.Location = new System.Drawing.Point(3, 107);
            this.lblProductCategory.Name = "lblProductCategory";
            this.lblProductCategory.Size = new System.Drawing.Size(70, 16);
            this.lblProductCategory.TabIndex = 56;
            this.lblProductCategory.Text = "Kategorie";
            // 
            // lblProductName
            // 
            this.lblProductName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblProductName.AutoSize = true;
            this.lblProductName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductName.ForeColor = System.Drawing.Color.Black;
            this.lblProductName.Location = new System.Drawing.Point(3, 137);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(91, 16);
            this.lblProductName.TabIndex = 56;
            this.lblProductName.Text = "Bezeichnung";
            // 
            // lblProductAlreadyProcessed
            // 
            this.lblProductAlreadyProcessed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProductAlreadyProcessed.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.lblProductAlreadyProcessed, 3);
            this.lblProductAlreadyProcessed.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductAlreadyProcessed.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.lblProductAlreadyProcessed.Location = new System.Drawing.Point(483, 107);
            this.lblProductAlreadyProcessed.Margin = new System.Windows.Forms.Padding(3);
            this.lblProductAlreadyProcessed.Name = "lblProductAlreadyProcessed";
            this.lblProductAlreadyProcessed.Size = new System.Drawing.Size(507, 16);
            this.lblProductAlreadyProcessed.TabIndex = 57;
            this.lblProductAlreadyProcessed.Text = "Lieferung bereits erfasst";
            this.lblProductAlreadyProcessed.Visible = false;
            // 
            // txtCountOfDeliveredPieces
            // 
            this.txtCountOfDeliveredPieces.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.txtCountOfDeliveredPieces.BackColor = System.Drawing.Color.LightSeaGreen;
            this.txtCountOfDeliveredPieces.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountOfDeliveredPieces.Location = new System.Drawing.Point(703, 73);
            this.txtCountOfDeliveredPieces.Name = "txtCountOfDeliveredPieces";
            this.txtCountOfDeliveredPieces.Size = new System.Drawing.Size(79, 27);
            this.txtCountOfDeliveredPieces.TabIndex = 0;
            this.txtCountOfDeliveredPieces.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCountOfDeliveredProducts
            // 
            this.lblCountOfDeliveredProducts.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblCountOfDeliveredProducts.AutoSize = true;
            this.lblCountOfDeliveredProducts.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfDeliveredProducts.ForeColor = System.Drawing.Color.Black;
            this.lblCountOfDeliveredProducts.Location = new System.Drawing.Point(484, 76);
            this.lblCountOfDeliveredProducts.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCountOfDeliveredProducts.Name = "lblCountOfDeliveredProducts";
            this.lblCountOfDeliveredProducts.Size = new System.Drawing.Size(197, 18);
            this.lblCountOfDeliveredProducts.TabIndex = 79;
            this.lblCountOfDeliveredProducts.Text = "Stückzahl Wareneingang---";
            // 
            // cmbEndWarehouse
            // 
            this.cmbEndWarehouse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.cmbEndWarehouse, 2);
            this.cmbEndWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEndWarehouse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEndWarehouse.FormattingEnabled = true;
            this.cmbEndWarehouse.Location = new System.Drawing.Point(703, 43);
            this.cmbEndWarehouse.MaxLength = 80;
            this.cmbEndWarehouse.Name = "cmbEndWarehouse";
            this.cmbEndWarehouse.Size = new System.Drawing.Size(287, 24);
            this.cmbEndWarehouse.TabIndex = 58;
            // 
            // lblEndWarehouse
            // 
            this.lblEndWarehouse.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblEndWarehouse.AutoSize = true;
            this.lblEndWarehouse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndWarehouse.ForeColor = System.Drawing.Color.Black;
            this.lblEndWarehouse.Location = new System.Drawing.Point(483, 47);
            this.lblEndWarehouse.Name = "lblEndWarehouse";
            this.lblEndWarehouse.Size = new System.Drawing.Size(76, 16);
            this.lblEndWarehouse.TabIndex = 57;
            this.lblEndWarehouse.Text = "Ziellager---";
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel5, 1, 1);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 3;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1203, 697);
            this.tableLayoutPanelFirst.TabIndex = 11;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel2.Controls.Add(this.algoPictureBox2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1033, 80);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // algoPictureBox2
            // 
            this.algoPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox2.AutoScale = true;
            this.algoPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("algoPictureBox2.Image")));
            this.algoPictureBox2.Location = new System.Drawing.Point(418, 3);
            this.algoPictureBox2.Name = "algoPictureBox2";
            this.tableLayoutPanel2.SetRowSpan(this.algoPictureBox2, 3);
            this.algoPictureBox2.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox2.TabIndex = 11;
            this.algoPictureBox2.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.panel12, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 1, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1033, 616);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel12.Controls.Add(this.tableLayoutPanel1);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(20, 20);
            this.panel12.Margin = new System.Windows.Forms.Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(993, 40);
            this.panel12.TabIndex = 6;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblProductOrderNr, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblProductOrderNrContent, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSupplier, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSupplierContent, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDatum, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDatumContent, 7, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(993, 40);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel4.ColumnCount = 8;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.lvAllProductOrderRows, 0, 10);
            this.tableLayoutPanel4.Controls.Add(this.txtSearchItem, 1, 8);
            this.tableLayoutPanel4.Controls.Add(this.txtProductNr, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblSearchItem, 0, 8);
            this.tableLayoutPanel4.Controls.Add(this.lblProductNr, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtProductName, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.lblSupplierProductNr, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.txtSupplierProductNr, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblProductName, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.lblProductCategory, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.txtProductCategory, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.lblLagerstand, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtLagerbestand, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.lblSupplierDeliveryNoteNr, 5, 6);
            this.tableLayoutPanel4.Controls.Add(this.txtSupplierDeliveryNoteNr, 6, 6);
            this.tableLayoutPanel4.Controls.Add(this.txtCountOfDeliveredPieces, 6, 3);
            this.tableLayoutPanel4.Controls.Add(this.lblCountOfDeliveredProducts, 5, 3);
            this.tableLayoutPanel4.Controls.Add(this.lblEndWarehouse, 5, 2);
            this.tableLayoutPanel4.Controls.Add(this.cmbEndWarehouse, 6, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblProductAlreadyProcessed, 5, 4);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 11;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(993, 536);
            this.tableLayoutPanel4.TabIndex = 7;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.Controls.Add(this.cmdClose, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.cmdEinlagern, 1, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(1033, 1);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(170, 696);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_24_24;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 140);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(144, 38);
            this.cmdClose.TabIndex = 1;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdEinlagern
            // 
            this.cmdEinlagern.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdEinlagern.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEinlagern.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEinlagern.ForeColor = System.Drawing.Color.White;
            this.cmdEinlagern.Image = global::Calmeto.Properties.Resources.ok_24_24;
            this.cmdEinlagern.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEinlagern.Location = new System.Drawing.Point(13, 180);
            this.cmdEinlagern.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdEinlagern.Name = "cmdEinlagern";
            this.cmdEinlagern.Size = new System.Drawing.Size(144, 38);
            this.cmdEinlagern.TabIndex = 0;
            this.cmdEinlagern.Text = "Einlagern---";
            this.cmdEinlagern.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEinlagern.UseVisualStyleBackColor = false;
            this.cmdEinlagern.Click += new System.EventHandler(this.cmdEinlagern_Click);
            // 
            // frmWareneingang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(1203, 697);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmWareneingang";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmWareneingang";
            this.Load += new System.EventHandler(this.frmWareneingang_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvAllProductOrderRows)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        #endregion

        #region Fields
        /// <summary>
        /// The only order state the form keeps. It stays null until ProductOrder is set, and
        /// ShowProductOrderData does nothing while it is null. ProcessProductOrder changes its rows
        /// and status in place.
        /// </summary>
        private DocumentProductOrder currentProductOrder = null;
        #endregion
    }
} 

/*
 * Shows the product list from the database in a virtual ObjectListView, with a search filter, a
 * product count and a total warehouse value above it. SetAllProductsToListView is the one reload
 * path: it reads the products and the total value, binds the grid through per-column getters and
 * updates both labels, and the edit, delete and transfer flows call it again after they change
 * data. Edit, copy and new go through the EditProductData event and a shared frmProductData
 * window, whose ProductDataChanged event triggers that reload. Print, preview and export work only
 * on the rows that pass the current filter. The constructor restores the saved column layout and
 * the closing handler saves it, and the language texts are loaded by worker threads that marshal
 * back to the UI thread.
 */
using BrightIdeasSoftware;
using Calmeto.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Calmeto
{
    public partial class frmShowAllProducts : AlgoForm
    {
        /// <summary>
        /// Control fields assigned in InitializeComponent. The logic below reads and changes only
        /// the grid, its ten columns, the labels, the buttons and the ListLabel component LL.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel4;
        private AlgoPictureBox algoPictureBox2;
        private AlgoGroupBox algoGroupBox9;
        private AlgoPictureBox algoPictureBox1;
        /// <summary>
        /// The grid runs in virtual mode (VirtualMode is set in the designer), so rows come from
        /// SetObjects and the AspectGetters, not from Items.Add. With UseFiltering the search box
        /// can hide rows without touching allProducts.
        /// </summary>
        private BrightIdeasSoftware.FastObjectListView lvAllProducts;
        private BrightIdeasSoftware.OLVColumn colProductNr;
        private BrightIdeasSoftware.OLVColumn colSupplierProductNr;
        private BrightIdeasSoftware.OLVColumn colProductName;
        private BrightIdeasSoftware.OLVColumn colCategoryName;
        private BrightIdeasSoftware.OLVColumn colSalesPrice;
        private BrightIdeasSoftware.OLVColumn colPurchasePrice;
        private BrightIdeasSoftware.OLVColumn colStockLevel;
        private BrightIdeasSoftware.OLVColumn colStockPlace;
        private TextBox txtSearchItem;
        private Label lblSearchItem;
        private Button cmdPrint;
        private Button cmdPreview;
        private Button cmdClose;
        private Button cmdNew;
        private Button cmdDelete;
        private Button cmdKopieren;
        private Button cmdEdit;
        private HyperlinkStyle hyperlinkStyle1;
        private Label lblScreenDescription;
        private OLVColumn colDescription;
        private Label lblCountOfItems;
        private Label lblTotalWarehouseValue;
        private BrightIdeasSoftware.OLVColumn colWarehouseName;
        private Button cmdTransferQuantity;
        private Button cmdShowProductCunsumers;
        private Button cmdExport;
        private Button cmdImport;
        /// <summary>
        /// Report engine handed to HandleProductReports for print and preview. The FormClosing
        /// handler disposes it explicitly.
        /// </summary>
        private combit.ListLabel23.ListLabel LL;
        /// <summary>
        /// Language-dependent label prefixes. The Load handler reads them before the list is
        /// filled. Until then they are empty, and the count and value labels would show only their
        /// numbers.
        /// </summary>
        private string strCountOfItems = "";
        private string strTotalWarehouseValue = "";
        private Stopwatch stopwatcher = new Stopwatch();
        /// <summary>
        /// Holds the list returned by the last database read in SetAllProductsToListView. The
        /// reference is replaced on each reload. The same list object is bound to the grid and
        /// handed to an open frmProductData.
        /// </summary>
        private List<ClsProduct> allProducts = new List<ClsProduct>();

        /// <summary>
        /// Raised by ShowScreenProductData to tell subscribers which product to show and in which
        /// mode: new, update or copy. This form raises it but never subscribes to it.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> EditProductData;

        /// <summary>
        /// Builds the form in a fixed order: window styles and state, then InitializeComponent,
        /// then the saved column state, then the shared grid formatting, and the module check last.
        /// The saved state can only be applied once the designer has created the columns.
        /// </summary>
        public frmShowAllProducts()
        {
            // Layout stays suspended through InitializeComponent and the column changes. The form
            // then lays out once, at the matching ResumeLayout at the end.
            this.SuspendLayout();

            // Double buffering plus painting in WM_PAINT only cuts flicker when the large grid and
            // the transparent controls repaint.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // InitializeComponent does not set WindowState, so a maximized state chosen here
            // survives the designer code.
            if (ClsGlobal.cConfig.FullScreenMode)
                WindowState = FormWindowState.Maximized;

            InitializeComponent();

            // The handler reads saved column layouts from the configured state folder. The closing
            // handler writes to the same folder, so a layout saved when the form closes is found
            // here the next time it opens.
            Calmeto.Common.ObjectListColumnsHandler objectListViewStateHandler =
                new Calmeto.Common.ObjectListColumnsHandler(ClsConfiguration.Instance.ObjectListViewStateFolder);

            // Null means no layout has been saved. In that case the designer widths, order and
            // visibility stay as they are.
            byte[] olvState = objectListViewStateHandler.GetAllProductsOlvColumnStates();
            if (olvState != null)
                lvAllProducts.RestoreState(olvState);

            // The shared formatting is applied after RestoreState, so anything it sets on the grid
            // wins over the restored layout.
            ClsUtil util = new ClsUtil();
            util.ObjectListViewFormatter(lvAllProducts);

            // Without the warehouse module, the three stock columns and the total value label are
            // hidden and quantity transfer is disabled. This runs after RestoreState, so it
            // overrides any restored visibility of those columns. RebuildColumns is needed because
            // ObjectListView applies IsVisible changes only when the columns are rebuilt.
            if (!ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
            {
                colWarehouseName.IsVisible = false;
                colStockLevel.IsVisible = false;
                colStockPlace.IsVisible = false;
                lvAllProducts.RebuildColumns();
                lblTotalWarehouseValue.Visible = false;
                cmdTransferQuantity.Enabled = false;
            }
            else
            {
                // With the module active, the label and the button are switched on explicitly.
                // Column visibility is left as the restored state or the designer set it.
                lblTotalWarehouseValue.Visible = true;
                cmdTransferQuantity.Enabled = true;
            }

            this.ResumeLayout();
        }

        /// <summary>
        /// The delegate is copied to a local before the null check, so the call cannot fail if the
        /// last subscriber detaches between the check and the call. With no subscribers nothing
        /// happens.
        /// </summary>
        protected void FireEditProductData(ClsObjectEventArgs handledObjectArgs)
        {
            var handler = EditProductData;
            if (handler != null)
            {
                handler(this, handledObjectArgs);
            }
        }


        private void frmShowAllProducts_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Both prefixes must be read before SetAllProductsToListView runs, because that
                // method writes them into the count and value labels.
                strCountOfItems = ClsGlobal.cLanguage.Read("generally_countOfProducts");
                strTotalWarehouseValue = ClsGlobal.cLanguage.Read("generally_totalWarehouseValue");

                // Each worker thread calls a method that immediately uses Invoke to get back onto
                // the UI thread. The UI thread is busy in this handler, so that work waits until
                // it processes messages again. The texts can therefore be set after the list has
                // been filled.
                Thread textThread = new Thread(new ThreadStart(this.SetTextsAlgoMaskedBox));
                textThread.Priority = ThreadPriority.Normal;
                textThread.Start();

                Thread messageThread = new Thread(new ThreadStart(this.SetTexts));
                messageThread.Priority = ThreadPriority.Normal;
                messageThread.Start();

                // The list is filled synchronously on the UI thread, so InvokeRequired is false in
                // SetAllProductsToListView on this path.
                lvAllProducts.SuspendLayout();
                SetAllProductsToListView();
                lvAllProducts.ResumeLayout();

                this.Cursor = Cursors.Default;
                // Focus goes to the grid and then to the search box, leaving the keyboard in the
                // search box ready to type a filter.
                lvAllProducts.Focus();
                txtSearchItem.Focus();
            }
            catch (System.Exception ex)
            {
                // Resets the wait cursor set at the start, shows a short message and logs the full
                // exception text under the products component.
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllProducts::frmShowAllProducts_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllProducts::frmShowAllProducts_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Read Products from database and show them in a list
        /// </summary>
        private void SetAllProductsToListView()
        {
            try
            {
                // Wenn diese MEthode von einem anderen Thread aufgerufen wird, dann nur über
                // das Invoke aufrufen. Sonst stürtzt die Anwendung ab.
                // Da der Thread das Formular nicht kenn in dem die Zeile angezeigt werden soll
                if (this.InvokeRequired)
                {
                    // Invoke re-enters this same method on the UI thread, where the else branch
                    // does the work. The calling thread is blocked until that run finishes, so
                    // both the worker path and the direct path end with the same grid state.
                    this.Invoke(new SetProductsToListViewDelegate(this.SetAllProductsToListView));
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmShowAllProducts::SetAllProductsToListView()::start", ClsGlobal.COMPONENT_PRODUCTS);
                    this.Cursor = Cursors.WaitCursor;
                    this.SuspendLayout();

                    // Clearing Items and setting VirtualListSize to zero leaves the virtual grid
                    // with no rows while the new list is read. SetObjects below sets the new row
                    // count.
                    lvAllProducts.Items.Clear();
                    lvAllProducts.VirtualListSize = 0;

                    // The empty ClsProduct only serves to call the loader. totalWarehouseValue
                    // starts at zero and is filled through the ref parameter by the same call that
                    // returns the list.
                    ClsProduct product = new ClsProduct();
                    ClsLog.Instance.LOG_3("frmShowAllProducts::SetAllProductsToListView()::Get all products from database - start.", ClsGlobal.COMPONENT_PRODUCTS);
                    decimal totalWarehouseValue = 0;
                    allProducts = product.GetAllProductsForScreenShowAllProducts(ClsGlobal.cConfig.ConnectionString, ref totalWarehouseValue);
                    ClsLog.Instance.LOG_3("frmShowAllProducts::SetAllProductsToListView()::Get all products from database - end.", ClsGlobal.COMPONENT_PRODUCTS);

                    //Send product List to ScreenProductData
                    SendProductListToScreenProductData();

                    // The getters are assigned again on every reload. Each casts the row object to
                    // ClsProduct and returns an empty string for a null row, so painting a cell
                    // does not throw a cast or null error. An open frmProductData has already been
                    // handed the new list at this point.
                    this.colProductNr.AspectGetter = delegate (object x) {
                        if (x != null)
                            return ((ClsProduct)x).ProductNr;
                        else
                            return "";
                    };

                    this.colSupplierProductNr.AspectGetter = delegate (object x) {
                        if (x != null)
                            return ((ClsProduct)x).SupplierProductNr;
                        else
                            return "";
                    };

                    // Line breaks in the name are collapsed to spaces: a name stored as two lines,
                    // "Screw" and "M4", shows as "Screw M4". This keeps every row one line high.
                    this.colProductName.AspectGetter = delegate (object x) {
                        if (x != null)
                            return ((ClsProduct)x).Name.Replace("\r\n", " ");
                        else
                            return "";
                    };

                    this.colCategoryName.AspectGetter = delegate (object x) {
                        if (x != null)
                            return ((ClsProduct)x).ProductCategoryName;
                        else
                            return "";
                    };

                    // The price value itself is returned, and the designer's {0:C} format shows it
                    // as currency. For example, 12.5 shows as 12,50 € under a German culture or
                    // $12.50 under en-US.
                    this.colSalesPrice.AspectGetter = delegate (object x) {
                        if (x != null)
                            return ((ClsProduct)x).SalesPrice;
                        else
                            return "";
                    };

                    this.colPurchasePrice.AspectGetter = delegate (object x) {
                        if (x != null)
                            return ((ClsProduct)x).PurchasePrice;
                        else
                            return "";
                    };

                    // The description gets the same line-break flattening as the name. The
                    // designer excludes this column from searching and filtering.
                    this.colDescription.AspectGetter = delegate (object x) {
                        if (x != null)
                            return ((ClsProduct)x).ProductDescription.Replace("\r\n", " ");
                        else
                            return "";
                    };

                    // The warehouse name and stock place are read through
                    // WarehouseManagementDetails for every row, whether or not the product uses a
                    // warehouse.
                    this.colWarehouseName.AspectGetter = delegate (object x) {
                        if (x != null)
                            return ((ClsProduct)x).WarehouseManagementDetails.WarehouseName;
                        else
                            return "";
                    };

                    // Only the stock level is blanked for products with UseWarehouse false. So
                    // only warehouse-managed products show a quantity in this column.
                    this.colStockLevel.AspectGetter = delegate (object x) {
                        if (x != null)
                        {
                            if (((ClsProduct)x).UseWarehouse)
                                return ((ClsProduct)x).WarehouseManagementDetails.StockLevel;
                            else
                                return "";
                        }
                        else
                            return "";
                    };

                    this.colStockPlace.AspectGetter = delegate (object x) {
                        if (x != null)
                            return ((ClsProduct)x).WarehouseManagementDetails.StockPlace;
                        else
                            return "";
                    };

                    // SetObjects binds the new list and sets the virtual row count. Cells are
                    // drawn later on demand through the getters above.
                    lvAllProducts.SetObjects(allProducts);
                    this.ResumeLayout();

                    // The count here is the full list size, not the filtered count shown after
                    // typing in the search box: with 250 products it reads prefix, space, 250. The
                    // total uses N2 with a fixed EUR suffix, so 1234.5 becomes 1,234.50 EUR under
                    // en-US or 1.234,50 EUR under de-DE.
                    lblCountOfItems.Text = strCountOfItems + " " + allProducts.Count.ToString();
                    lblTotalWarehouseValue.Text = strTotalWarehouseValue + " " + string.Format("{0:N2}", totalWarehouseValue) + " EUR";

                    this.Cursor = Cursors.Default;
                    ClsLog.Instance.LOG_1("frmShowAllProducts::SetAllProductsToListView()::end", ClsGlobal.COMPONENT_PRODUCTS);
                }

            }
            catch (Exception ex)
            {
                // Undoes the SuspendLayout and the wait cursor from the try block if it fails
                // part-way. The grid may stay empty after a failure, because it was cleared before
                // the read.
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllProducts::SetAllProductsToListView()::Error: The Load of products to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllProducts::SetAllProductsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Pass the list of all products to an open screen frmProductData
        /// </summary>
        private void SendProductListToScreenProductData()
        {
            // Gives the first open frmProductData a reference to allProducts and stops looking. If
            // no such window is open, nothing happens.
            frmProductData frmProductData = null;
            foreach (Form f in Application.OpenForms)
            {
                if (f is frmProductData)
                {
                    frmProductData = (frmProductData)f;
                    frmProductData.AllProductList = allProducts;
                    break;
                }
            }
        }

        /// <summary>
        /// All products are filtered
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            // Passes the search text and column index 0 to ClsGlobal.TimedFilter. The count label
            // is then refreshed from GetItemCount, which counts the rows the grid holds at that
            // moment, not allProducts.
            int column = 0;
            ClsGlobal.TimedFilter(lvAllProducts, txtSearchItem.Text, column);

            lblCountOfItems.Text = strCountOfItems + " " + lvAllProducts.GetItemCount().ToString();
        }

        /// <summary>
        /// Edit the selected product
        /// </summary>
        /// <param name="makeCopyOfProduct"></param>
        private void EditProduct(bool makeCopyOfProduct)
        {
            // Shared by double click, Enter, Edit and Copy. makeCopyOfProduct only changes the
            // mode handed to ShowScreenProductData. MultiSelect is off in the designer, so
            // SelectedObject is the single selected row.
            try
            {
                if (lvAllProducts.SelectedObjects.Count > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    ClsProduct product = (ClsProduct)lvAllProducts.SelectedObject;
                    // A selected row whose model is null is handled like no selection: it is
                    // logged and reported with the same message.
                    if (product == null)
                    {
                        ClsLog.Instance.LOG_ERR("frmShowAllProducts::EditProduct():: edit of product can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_PRODUCTS);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // The product is read again from the database by ProductNr, so the editor
                        // gets a freshly loaded object, not the instance bound to the grid.
                        product = new ClsProduct(product.ProductNr, ClsGlobal.cConfig.ConnectionString);
                        ShowScreenProductData(product, makeCopyOfProduct);
                    }

                    // The cursor is reset after ShowScreenProductData returns. That method catches
                    // its own errors, so a failure there still reaches this line.
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllProducts::EditProduct():: edit of product can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_PRODUCTS);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (System.Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllProducts::EditProduct()::Error is occured! The product can not be edited.\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On any exception the cursor is reset, the short message is shown and the full
                // exception is logged.
                ClsLog.Instance.LOG_ERR("frmShowAllProducts::EditCustomer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        private void lvAllProducts_DoubleClick(object sender, EventArgs e)
        {
            // Double click opens the selected row for update, never as a copy.
            EditProduct(false);
        }

        /// <summary>
        /// Create new item for new product
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            // Passes a newly constructed ClsProduct. ShowScreenProductData treats any product
            // whose ProductNr is not above 0 as a new entry.
            ShowScreenProductData(new ClsProduct(), false);
        }

        /// <summary>
        /// Shows Screen: Produktdaten to work with it
        /// </summary>
        /// <param name="product"></param>
        /// <param name="makeCopyOfProduct"></param>
        private void ShowScreenProductData(ClsProduct product, bool makeCopyOfProduct)
        {
            try
            {
                // cmdNew stays disabled while the editor window is found or created. It is
                // re-enabled on both the normal path and the exception path.
                cmdNew.Enabled = false;

                frmProductData frmProductData = null;
                // The loop has no break, so if several frmProductData windows are open, the last
                // one in OpenForms is used.
                foreach (Form f in Application.OpenForms)
                {
                    if (f is frmProductData)
                    {
                        frmProductData = (frmProductData)f;
                    }
                }
                if (frmProductData == null)
                {
                    // With no editor open, a product number above 0 opens an existing record, in
                    // the copy state when makeCopyOfProduct is set and in the update state
                    // otherwise. Any other number sends the new-product state. The arguments go
                    // out through EditProductData before the form is shown.
                    if (product.ProductNr > 0)
                    {
                        frmProductData = new frmProductData();
                        ClsObjectEventArgs eShowArgs;
                        if (makeCopyOfProduct)
                            eShowArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForCopy, "Show product details for crating of new product", product);
                        else
                            eShowArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show product details for editing", product);

                        FireEditProductData(eShowArgs);
                    }
                    else
                    {
                        frmProductData = new frmProductData();
                        ClsObjectEventArgs eShowArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Show screen product data for entering of new products", product);
                        FireEditProductData(eShowArgs);
                    }
                    // Subscribing to ProductDataChanged makes a save in the editor reload this
                    // list through OnProductDataChanged. The subscription is added only when this
                    // method creates the window.
                    frmProductData.ProductDataChanged += OnProductDataChanged;
                    frmProductData.Show();
                }
                else
                {
                    // With an editor already open, only a product numbered above 0 is sent, and
                    // always in the update state. Copy and new requests only bring the open window
                    // to the front.
                    if (product.ProductNr > 0)
                    {
                        ClsObjectEventArgs eShowArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show product details for editing", product);
                        FireEditProductData(eShowArgs);
                    }
                    frmProductData.Activate();
                    frmProductData.BringToFront();
                }
                cmdNew.Enabled = true;
            }
            catch (System.Exception ex)
            {
                cmdNew.Enabled = true;
                MessageBox.Show("frmShowAllProducts::ShowScreenProductData()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllProducts::ShowScreenProductData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Loads the language strings in all AlagoMaskedTextBoxes
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            // Uses the same Invoke pattern as SetTexts. The actual work,
            // ClsGlobal.SetAlgoMaskedBoxMessages for this form, runs on the UI thread under a wait
            // cursor.
            try
            {
                // Wenn diese Methode von einem anderen Thread aufgerufen wird, dann nur über
                // das Invoke aufrufen. Sonst stürtzt die Anwendung ab.
                // Da der Thread das Formular nicht kenn in dem die Zeile angezeigt werden soll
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
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllProducts::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllProducts::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// load the language strings
        /// </summary>
        public override void SetTexts()
        {
            // Called from a worker thread in the Load handler. The else branch runs on the UI
            // thread once Invoke has re-entered the method there.
            try
            {

                // Wenn diese MEthode von einem anderen Thread aufgerufen wird, dann nur über
                // das Invoke aufrufen. Sonst stürtzt die Anwendung ab.
                // Da der Thread das Formular nicht kenn in dem die Zeile angezeigt werden soll
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(this.SetTexts));
                }
                else
                {
                    // A new ToolTip is created on each call, with balloon style, a one-second
                    // initial delay and fading. Only two buttons get tips.
                    ToolTip controlToolTip = new ToolTip();
                    controlToolTip.IsBalloon = true;
                    controlToolTip.InitialDelay = 1000;
                    controlToolTip.ShowAlways = false;
                    controlToolTip.UseFading = true;
                    controlToolTip.ToolTipIcon = ToolTipIcon.Info;

                    // Texts for the controls are looked up recursively using keys with the
                    // frmShowAllProducts_ prefix. The empty-list message is set separately because
                    // it is a grid property, not a control.
                    ClsGlobal.SetTextsRecursively(this, "frmShowAllProducts_");
                    lvAllProducts.EmptyListMsg = ClsGlobal.cLanguage.Read("frmShowAllProducts_msgNoEntriesAvailable");

                    controlToolTip.SetToolTip(cmdShowProductCunsumers, ClsGlobal.cLanguage.Read("frmShowAllProducts_toolTipShowProductCunsumers"));
                    controlToolTip.SetToolTip(cmdTransferQuantity, ClsGlobal.cLanguage.Read("frmShowAllProducts_toolTipTransferQuantity"));
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("frmShowAllProducts::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllProducts::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Event for refreshing the list of all products
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnProductDataChanged(object sender, ClsObjectEventArgs e)
        {
            // Called by frmProductData after saving. The Added and Updated states both reload the
            // whole list from the database. Other states are only logged, and a null Object is
            // logged as a usage error without touching the grid.
            try
            {
                if (e.Object != null)
                {
                    ClsProduct product = (ClsProduct)e.Object;
                    if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
                    {
                        SetAllProductsToListView();
                        ClsLog.Instance.LOG_1("frmShowAllProducts::OnProductDataChanged()::new product " + product.Name + " saved.", ClsGlobal.COMPONENT_PRODUCTS);
                    }
                    else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                    {
                        // The selected item is captured before the reload, because
                        // SetAllProductsToListView clears the grid. Its old index is reselected
                        // when a row follows it, otherwise the row before. With index 4 in 10
                        // rows, 5 < 10 selects 4. With index 9 in 10 rows, 10 < 10 fails and 8 is
                        // selected.
                        OLVListItem olvitem = lvAllProducts.SelectedItem;
                        SetAllProductsToListView();
                        if (olvitem.Index + 1 < lvAllProducts.Items.Count)
                            lvAllProducts.SelectedIndex = olvitem.Index;
                        else
                            lvAllProducts.SelectedIndex = olvitem.Index - 1;

                        // The focused item and the top item follow the new selection, so the
                        // chosen row is scrolled to the top of the visible area.
                        lvAllProducts.FocusedItem = (OLVListItem)lvAllProducts.SelectedItem;
                        lvAllProducts.TopItem = (OLVListItem)lvAllProducts.SelectedItem;
                        ClsLog.Instance.LOG_1("frmShowAllProducts::OnProductDataChanged()::existing product " + product.Name + " changed.", ClsGlobal.COMPONENT_PRODUCTS);

                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmShowAllProducts::OnProductDataChanged()::no product data changed.", ClsGlobal.COMPONENT_PRODUCTS);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllProducts::OnProductDataChanged()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("frmShowAllProducts::OnProductDataChanged()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllProducts::OnProductDataChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Close the screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which saves the column layout and disposes LL.
            Close();
        }

        /// <summary>
        /// deleted the selected product
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled during the confirmation dialog and the database work,
                // so a second click cannot start another delete. It is re-enabled on every path,
                // including the catch.
                cmdDelete.Enabled = false;
                if (lvAllProducts.SelectedObjects.Count > 0)
                {
                    OLVListItem olvitem = lvAllProducts.SelectedItem;
                    ClsProduct product = (ClsProduct)lvAllProducts.SelectedObject;
                    if (product != null)
                    {
                        // A product without warehouse management is deleted after one
                        // confirmation, using Delete with its ProductNr.
                        if (!product.UseWarehouse)
                        {
                            DialogResult result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgQuestionDeleteProduct"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                if (product.Delete(product.ProductNr, ClsGlobal.cConfig.ConnectionString))
                                {
                                    ClsLog.Instance.LOG_1("frmShowAllProducts::cmdDelete_Click():Product is deleted. Product: " + product.Name + ", Product-Nr: " + product.ProductNr.ToString(), ClsGlobal.COMPONENT_PRODUCTS);
                                    SetAllProductsToListView();
                                    // After the reload, the row that moved into the deleted
                                    // position is selected, or the previous row when the deleted
                                    // one was last. Deleting index 4 of 10 leaves 9 rows, and 5 <
                                    // 9 selects 4. Deleting index 9 leaves 9 rows, 10 < 9 fails
                                    // and 8 is selected.
                                    if (olvitem.Index + 1 < lvAllProducts.Items.Count)
                                        lvAllProducts.SelectedIndex = olvitem.Index;
                                    else
                                        lvAllProducts.SelectedIndex = olvitem.Index - 1;

                                    lvAllProducts.Focus();
                                    lvAllProducts.FocusedItem = (OLVListItem)lvAllProducts.SelectedItem;
                                    lvAllProducts.TopItem = (OLVListItem)lvAllProducts.SelectedItem;
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgDeleteProductFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdDelete_Click():delete of product failed!", ClsGlobal.COMPONENT_PRODUCTS);
                                }
                            }
                        }
                        else // Product is uses the warehousemanagement module 
                        {
                            // For warehouse products, the question text and the delete call depend
                            // on the warehouse the row shows: the central warehouse, a warehouse
                            // numbered above 1, or any other number.
                            Lager lager = new Lager();
                            bool isCentralWarehouse = lager.WarehouseIsCentral(product.WarehouseManagementDetails.WarehouseNr, ClsGlobal.cConfig.ConnectionString);
                            bool isAvailableOnlyInCentralWarehouse;
                            string msg = "";
                            if (isCentralWarehouse)
                            {
                                // In the central warehouse, the question changes when the product
                                // is stored only there. Either way the whole product is deleted
                                // with Delete by ProductNr.
                                isAvailableOnlyInCentralWarehouse = product.WarehouseManagementDetails.IsAvailableOnlyInCentralWarehouse(ClsGlobal.cConfig.ConnectionString) ;
                                if (isAvailableOnlyInCentralWarehouse)
                                    msg = ClsGlobal.cLanguage.Read("frmShowAllProducts_msgQuestionDeleteCentralWarehouseProduct");
                                else
                                    msg = ClsGlobal.cLanguage.Read("frmShowAllProducts_msgQuestionDeleteProduct");

                                DialogResult result = MessageBox.Show(msg, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (result == DialogResult.Yes)
                                {
                                    if (product.Delete(product.ProductNr, ClsGlobal.cConfig.ConnectionString))
                                    {
                                        // After a reload, the selection is moved the same way as
                                        // in the non-warehouse branch.
                                        SetAllProductsToListView();
                                        if (olvitem.Index + 1 < lvAllProducts.Items.Count)
                                            lvAllProducts.SelectedIndex = olvitem.Index;
                                        else
                                            lvAllProducts.SelectedIndex = olvitem.Index - 1;

                                        lvAllProducts.Focus();
                                        lvAllProducts.FocusedItem = (OLVListItem)lvAllProducts.SelectedItem;
                                        lvAllProducts.TopItem = (OLVListItem)lvAllProducts.SelectedItem;
                                    }
                                    else
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgDeleteProductFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdDelete_Click():delete of product failed!", ClsGlobal.COMPONENT_PRODUCTS);
                                    }
                                }
                            }
                            else if(product.WarehouseManagementDetails.WarehouseNr > 1)
                            {
                                // For another warehouse, the two-argument Delete removes the
                                // product from that warehouse. Its stock is then added to the
                                // central warehouse: a central level of 10 plus 3 units here gives
                                // UpdateStockLevel a new level of 13.
                                msg = ClsGlobal.cLanguage.Read("frmShowAllProducts_msgQuestionDeleteNotCentralWarehouseProduct");
                                DialogResult result = MessageBox.Show(msg, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (result == DialogResult.Yes)
                                {
                                    if (product.Delete(product.WarehouseManagementDetails.WarehouseNr, product.ProductNr, ClsGlobal.cConfig.ConnectionString))
                                    {
                                        // The central level is read fresh from the database. The
                                        // quantity added is the StockLevel held on the product
                                        // object from the last list load.
                                        Lager centralWarehouse = new Lager().GetCentralWarehouse(ClsGlobal.cConfig.ConnectionString);
                                        double stockLevelCentralWarehouse = product.GetStockLevel(centralWarehouse.LagerNr, ClsGlobal.cConfig.ConnectionString);
                                        if (product.WarehouseManagementDetails.UpdateStockLevel(centralWarehouse.LagerNr, product.ProductNr, stockLevelCentralWarehouse + product.WarehouseManagementDetails.StockLevel, ClsGlobal.cConfig.ConnectionString))
                                        {
                                            // The list is reloaded only after both the delete and
                                            // the booking succeed. If the booking fails, the
                                            // delete stays done, a warning is shown and logged,
                                            // and the grid is not refreshed.
                                            SetAllProductsToListView();
                                        }
                                        else
                                        {
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgQuestionBookingOfQuantityFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdDelete_Click():booking of quantity of deleted product into central warehouse is failed!", ClsGlobal.COMPONENT_PRODUCTS);

                                        }

                                    }
                                    else
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgDeleteProductFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdDelete_Click():delete of product failed!", ClsGlobal.COMPONENT_PRODUCTS);
                                    }
                                }

                            }
                            else
                            {
                                // In the remaining case, a plain confirmation is followed by a
                                // full delete and a reload, with no row reselected.
                                DialogResult result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgQuestionDeleteProduct"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (result == DialogResult.Yes)
                                {
                                    if (product.Delete(product.ProductNr, ClsGlobal.cConfig.ConnectionString))
                                    {
                                        SetAllProductsToListView();
                                    }
                                    else
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgDeleteProductFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdDelete_Click():delete of product failed!", ClsGlobal.COMPONENT_PRODUCTS);
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        // A selected row whose model is null gets the same log entry and message
                        // as no selection.
                        ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdDelete_Click():: deleting of product can not be started. The row is not selected!", ClsGlobal.COMPONENT_PRODUCTS);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdDelete_Click():: deleting of product can not be started. The row is not selected!", ClsGlobal.COMPONENT_PRODUCTS);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                cmdDelete.Enabled = true;
            }
            catch (System.Exception ex)
            {
                cmdDelete.Enabled = true;
                MessageBox.Show("frmShowAllProducts::cmdDelete_Click()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdDelete_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Create a Verlog report with list of displayed products and print it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs at least one visible row and the report file in
                // VerlogReportsPath. With an empty grid the button is simply re-enabled and
                // nothing is shown.
                cmdPrint.Enabled = false;
                if (lvAllProducts.GetItemCount() > 0)
                {
                    this.Cursor = Cursors.WaitCursor;

                    HandleProductReports handleReports = new HandleProductReports(LL);
                    string reportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_PRODUCTS_LIST);

                    if (File.Exists(reportFile))
                    {
                        handleReports.AbsReportFile = reportFile;
                        handleReports.Designer = false;
                        // With Preview false the report goes to the printer. The heading is
                        // printed only when pre-printed forms are not configured.
                        handleReports.Preview = false;  //printer
                        handleReports.ReportCreationDate = DateTime.Today;
                        handleReports.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                        handleReports.TextBlock = new ClsTextBlocks(Documents.Kundenliste);

                        // Only the rows that pass the current filter are printed, numbered by
                        // GetProductReportList.
                        List<ClsProduct> reportProductList = GetProductReportList();
                        handleReports.CreateReport(reportProductList);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdPreview_Click()::Verlog report: " + reportFile + " does not exist!", ClsGlobal.COMPONENT_PRODUCTS);
                    }
                    this.Cursor = Cursors.Default;
                }
                cmdPrint.Enabled = true;
            }
            catch (System.Exception ex)
            {
                cmdPrint.Enabled = true;
                this.Cursor = Cursors.Default;

                MessageBox.Show("frmShowAllProducts::cmdPrint_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdPrint_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Create a Verlog report with list of displayed products and preview it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            try
            {
                cmdPreview.Enabled = false;
                if (lvAllProducts.GetItemCount() > 0)
                {
                    this.Cursor = Cursors.WaitCursor;

                    HandleProductReports handleReports = new HandleProductReports(LL);
                    string reportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_PRODUCTS_LIST);
                    if (File.Exists(reportFile))
                    {
                        handleReports.AbsReportFile = reportFile;
                        handleReports.Designer = false;
                        // With Preview true the report opens in the report engine's own preview
                        // instead of going to a printer.
                        handleReports.Preview = true; //internal preview
                        handleReports.ReportCreationDate = DateTime.Today;
                        handleReports.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                        handleReports.TextBlock = new ClsTextBlocks(Documents.Artikel);

                        string reportHeading = "";
                        // The heading text from the language file becomes both the text block's
                        // Name and its ReportName.
                        reportHeading = ClsGlobal.cLanguage.Read("frmShowAllProducts_reportName");
                        handleReports.TextBlock.Name = reportHeading;
                        handleReports.TextBlock.ReportName = reportHeading;

                        // As with printing, only the filtered rows are passed, with their
                        // positions numbered in display order.
                        List<ClsProduct> reportProductList = GetProductReportList();
                        handleReports.CreateReport(reportProductList);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdPreview_Click()::Verlog report: " + reportFile + " does not exist!", ClsGlobal.COMPONENT_PRODUCTS);
                    }
                    this.Cursor = Cursors.Default;
                }
                cmdPreview.Enabled = true;
            }
            catch (System.Exception ex)
            {
                cmdPreview.Enabled = true;
                this.Cursor = Cursors.Default;

                MessageBox.Show("frmShowAllProducts::cmdPreview_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdPreview_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);

            }
        }

        /// <summary>
        /// create a list of all displayed products for report creation
        /// </summary>
        private List<ClsProduct> GetProductReportList()
        {
            // Walks FilteredObjects in display order and writes a running position into each
            // product: 1 for the first shown row, 2 for the next, and so on. These are the objects
            // bound to the grid, so Pos is changed on them as well. On an exception, the rows
            // collected so far are returned.
            List<ClsProduct> reportList = new List<ClsProduct>();
            try
            {
                int counter = 1;
                foreach (ClsProduct product in lvAllProducts.FilteredObjects)
                {
                    product.Pos = counter;
                    reportList.Add(product);
                    counter++;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("frmShowAllProducts::GetProductList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ClsLog.Instance.LOG_ERR("frmShowAllProducts::GetProductList()::" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
            return reportList;
        }
        private void frmShowAllProducts_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the grid's column layout so the constructor can restore it next time. A null
            // state is skipped. The report component is disposed because the form is going away.
            byte[] state = lvAllProducts.SaveState();
            if (state != null)
            {
                Calmeto.Common.ObjectListColumnsHandler objectListViewStateHandler =
                    new Calmeto.Common.ObjectListColumnsHandler(ClsConfiguration.Instance.ObjectListViewStateFolder);

                objectListViewStateHandler.SaveAllProductsOlvColumnStates(state);
            }

            LL.Dispose();
        }
        private void cmdEdit_Click(object sender, EventArgs e)
        {
            // Edit and Copy each disable their own button while EditProduct runs. EditProduct
            // catches its own exceptions, so the re-enable line is always reached.
            cmdEdit.Enabled = false;
            EditProduct(false);
            cmdEdit.Enabled = true;
        }

        private void cmdKopieren_Click(object sender, EventArgs e)
        {
            cmdKopieren.Enabled = false;
            EditProduct(true);
            cmdKopieren.Enabled = true;
        }

        private void lvAllProducts_KeyDown(object sender, KeyEventArgs e)
        {
            // Return opens the selected row for update, the same as a double click.
            if (e.KeyCode == Keys.Return)
                EditProduct(false);
        }

        /// <summary>
        /// Call the transfer quantity screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdTransferQuantity_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled while the selection is checked and the dialog is open,
                // and is re-enabled afterwards or in the catch.
                cmdTransferQuantity.Enabled = false;
                if (lvAllProducts.SelectedObjects.Count > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    ClsProduct product = (ClsProduct)lvAllProducts.SelectedObject;
                    // The selected product is read again by ProductNr, so the transfer dialog gets
                    // current stock data. Only products with UseWarehouse set can open it; any
                    // other product gets a fixed notice.
                    product = new ClsProduct(product.ProductNr, ClsGlobal.cConfig.ConnectionString);
                    if (product == null)
                    {
                        ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdTransferQuantity_Click():: transfer of quantity can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_PRODUCTS);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmTransferQuantity_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        if (product.UseWarehouse)
                            ShowScreenTransferData(product);
                        else
                            MessageBox.Show("Das ausgewählte Produkt ist kein lagergeführtes Produkt. Umbuchung ist nicht möglich!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }

                    this.Cursor = Cursors.Default;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdTransferQuantity_Click():: edit of product can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_PRODUCTS);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmTransferQuantity_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                cmdTransferQuantity.Enabled = true;
            }
            catch (System.Exception ex)
            {
                cmdTransferQuantity.Enabled = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllProducts::cmdTransferQuantity_Click()::Error is occured! The product can not be edited.\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdTransferQuantity_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        private void ShowScreenTransferData(ClsProduct product)
        {
            try
            {
                // Opens frmTransferQuantity only when none is open; if one already exists, nothing
                // happens. WarehouseDataChanged is subscribed before ShowDialog, so a booking made
                // in the modal dialog reloads this list while it is still open.
                frmTransferQuantity frmTransferQuantity = null;
                foreach (Form f in Application.OpenForms)
                {
                    if (f is frmTransferQuantity)
                    {
                        frmTransferQuantity = (frmTransferQuantity)f;
                    }
                }
                if (frmTransferQuantity == null)
                {
                    frmTransferQuantity = new frmTransferQuantity(product);
                    frmTransferQuantity.WarehouseDataChanged += OnWarehouseDataChanged;
                    frmTransferQuantity.ShowDialog();
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show("frmShowAllProducts::ShowScreenTransferData()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllProducts::ShowScreenTransferData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// redisplay the stock level of the transfered products
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnWarehouseDataChanged(object sender, System.EventArgs e)
        {
            // A full reload from the database, which also recomputes the total warehouse value
            // shown in the label.
            SetAllProductsToListView();
        }

        /// <summary>
        /// Show all product consumers of the selected product
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdShowProductCunsumers_Click(object sender, EventArgs e)
        {
            try
            {
                cmdShowProductCunsumers.Enabled = false;
                if (lvAllProducts.SelectedObjects.Count > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Unlike edit and transfer, this passes the grid's own row object rather than
                    // a product read again from the database.
                    ClsProduct product = (ClsProduct)lvAllProducts.SelectedObject;
                    if (product == null)
                    {
                        ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdShowProductCunsumers_Click():: the screen can not be opened. The selected row can not be intepretated!", ClsGlobal.COMPONENT_PRODUCTS);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        ShowScreenProductConsumers(product);
                    }

                    this.Cursor = Cursors.Default;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdShowProductCunsumers_Click():: the screen can not be opened. The selected row can not be intepretated!", ClsGlobal.COMPONENT_PRODUCTS);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                cmdShowProductCunsumers.Enabled = true;
            }
            catch (System.Exception ex)
            {
                cmdShowProductCunsumers.Enabled = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllProducts::cmdShowProductCunsumers_Click()::Error is occured! The product can not be edited.\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllProducts::cmdShowProductCunsumers_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        private void ShowScreenProductConsumers(ClsProduct product)
        {
            try
            {
                // An open frmProductConsumer is kept and only restored to the normal window state.
                // The product passed in is used only when a new window is created.
                frmProductConsumer frmProductConsumer = null;
                foreach (Form f in Application.OpenForms)
                {
                    if (f is frmProductConsumer)
                    {
                        frmProductConsumer = (frmProductConsumer)f;
                    }
                }
                if (frmProductConsumer == null)
                {
                    frmProductConsumer = new frmProductConsumer(product);
                    frmProductConsumer.Show();
                }

                frmProductConsumer.WindowState = FormWindowState.Normal;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("frmShowAllProducts::ShowScreenProductConsumers()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllProducts::ShowScreenProductConsumers():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Ask for a file and export the displayed products into it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdImport_Click(object sender, EventArgs e)
        {
            // After a yes answer, a CSV file is chosen and the filtered rows are written to that
            // path through ExportProducts, the same exporter cmdExport_Click uses. An empty path
            // means the dialog was cancelled. Answering no shows the nothing-to-do message.
            ClsUtil util = new ClsUtil();
            string srcPath = "";
            DialogResult result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgImportQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                string filter = "CSV-Datei (*.csv)|*.csv|All files (*.*)|*.*";
                string text = ClsGlobal.cLanguage.Read("generally_choice_product_import_file");
                srcPath = util.ChooseFile(text, filter);
                if (srcPath.Equals(""))
                {
                    //do nothing
                }
                else
                {
                    List<ClsProduct> reportProductList = new List<ClsProduct>();
                    foreach (ClsProduct product in lvAllProducts.FilteredObjects)
                        reportProductList.Add(product);

                    ExportProducts ep = new ExportProducts(reportProductList);
                    if (ep.ExportProductList(srcPath))
                    {
                        result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgExportSuccessfully"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            util = new ClsUtil();
                            util.OpenDirectoryWithExplorer(srcPath);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgExportCustomerFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgExportNotPossibleNothingToDo"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// export all displayed (filtered) products
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdExport_Click(object sender, EventArgs e)
        {
            // Export needs at least one visible row. The filtered rows are passed to
            // ExportProducts for the chosen directory, and on success the user may open that
            // directory in Explorer. An empty path means the choice was cancelled and nothing is
            // written.
            cmdExport.Enabled = false;
            ClsUtil util = new ClsUtil();
            string directoryPath = "";
            if (lvAllProducts.GetItemCount() > 0)
            {
                directoryPath = util.ChooseDirectory(ClsGlobal.cLanguage.Read("generally_choice_directory"));
                if (directoryPath.Equals(""))
                {
                    //do nothing
                }
                else
                {
                    List<ClsProduct> reportProductList = new List<ClsProduct>();
                    foreach (ClsProduct product in lvAllProducts.FilteredObjects)
                        reportProductList.Add(product);

                    ExportProducts ep = new ExportProducts(reportProductList);
                    if (ep.ExportProductList(directoryPath))
                    {
                        DialogResult result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgExportSuccessfully"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            util = new ClsUtil();
                            util.OpenDirectoryWithExplorer(directoryPath);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgExportCustomerFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProducts_msgExportNotPossibleNothingToDo"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            cmdExport.Enabled = true;

        }

        private TableLayoutPanel tableLayoutPanelDataArea;
        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelKopf;
        private TableLayoutPanel tableLayoutPanelBody;
        private Panel panel3;
        private TableLayoutPanel tableLayoutPanelSteuerung;
        private TableLayoutPanel tableLayoutPanel2;

        /// <summary>
        /// Parameterless delegates passed to Control.Invoke, so that SetAllProductsToListView,
        /// SetTextsAlgoMaskedBox and SetTexts can re-enter themselves on the UI thread when called
        /// from another thread.
        /// </summary>
        private delegate void SetProductsToListViewDelegate();
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        private delegate void SetTextsDelegate();
    }
}

/*
 * Shows products whose stock is below their minimum level in a filterable, checkable list, and
 * lets the user preview, print or export that list as a ListLabel report, or turn the checked
 * products into a new product order. On load, SetAllProductsToListView fetches the products
 * through ClsProduct, binds the column getters and hands the list to the view. SetTexts fills the
 * localized texts from a separate thread by marshalling back to the UI thread. Preview, print and
 * export each wrap the shared LL component in a HandleAllProductMinimumStockLevels and feed it
 * lines from GetReportList, but only when the report template exists. Ordering collects the
 * checked products into selectedProducts, builds a DocumentProductOrder in CreateProductOrder and
 * raises ShowProductOrderDetails with it.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmProductsUnderMinStockLevel : Calmeto.AlgoForm
    {
        #region Contsructors & Destructors

        /// <summary>
        /// All setup lives in InitConstructor, whose catch block logs any failure, so an exception
        /// raised during setup does not escape the constructor.
        /// </summary>
        public frmProductsUnderMinStockLevel()
        {
            InitConstructor();
        }

        /// <summary>
        /// Sets the paint styles and the window state, builds the designer controls and then
        /// applies the shared list formatting. The whole sequence runs between SuspendLayout and
        /// ResumeLayout, so layout is computed once at the end.
        /// </summary>
        private void InitConstructor()
        {
            try
            {
                SuspendLayout();

                // Reduce flicker
                this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);

                // FullScreenMode from the global configuration decides whether the form opens
                // maximized. Otherwise the designer's centered start position applies.
                if(ClsGlobal.cConfig.FullScreenMode == true)
                    this.WindowState = FormWindowState.Maximized;

                //The InitializeComponent() call is required for Windows Forms designer support
                InitializeComponent();
                // The formatter must run after InitializeComponent, because lvAllProducts is only
                // created there.
                ClsUtil util = new ClsUtil();
                util.ObjectListViewFormatter(lvAllProducts);

                //Resume the main drawning operation
                ResumeLayout();
            }
            catch (Exception ex)
            {
                // A failure is only logged and not rethrown, so the caller still gets a form
                // instance.
                ClsLog.Instance.LOG_ERR("frmProductsUnderMinStockLevel::InitConstructor():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        

        #endregion

        #region Events

        /// <summary>
        /// Raised by CreateProductOrder with the finished DocumentProductOrder wrapped in
        /// ClsObjectEventArgs. After raising it, this form does nothing more with the document.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> ShowProductOrderDetails;

        #endregion

        #region Private variables

        /// <summary>
        /// Localized prefix for lblCountOfItems, read once in Load before the list is filled. Until
        /// then it is empty, so a count written before Load would have no prefix.
        /// </summary>
        string strCountOfItems = "";
        #endregion

        #region Private methods

        private void frmProductsUnderMinStockLevel_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // This must be read before SetAllProductsToListView runs, because that method
                // builds the count label from it.
                strCountOfItems = ClsGlobal.cLanguage.Read("generally_countOfProducts");

                // SetTexts runs on its own thread but marshals itself back with Invoke. Because
                // the UI thread is busy inside this handler, the texts are applied only when that
                // thread next processes messages, independently of the list loading below.
                Thread oThreadSetTexts = new Thread(this.SetTexts);
                oThreadSetTexts.Priority = ThreadPriority.Normal;
                oThreadSetTexts.Start();

                // The list is filled synchronously here. This handler already runs on the UI
                // thread, so SetAllProductsToListView's InvokeRequired check takes the direct
                // branch.
                lvAllProducts.SuspendLayout();
                SetAllProductsToListView();
                lvAllProducts.ResumeLayout();

                this.Cursor = Cursors.Default;

                // Focus goes to the search box, so typing filters the list straight away.
                txtSearchItem.Focus();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmProductsUnderMinStockLevel::frmProductsUnderMinStockLevel_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductsUnderMinStockLevel::frmProductsUnderMinStockLevel_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// The handler is copied to a local before the null check, so a subscriber removed between
        /// the check and the call cannot make the call hit null.
        /// </summary>
        protected void FireShowProductOrderDetailsEvent(object sender, ClsObjectEventArgs handledObjectArgs)
        {
            EventHandler<ClsObjectEventArgs> Event = ShowProductOrderDetails;
            if (Event != null)
            {
                Event(sender, handledObjectArgs);
            }
        }

        private delegate void SetProductsToListViewDelegate();

        /// <summary>
        /// Reloads the list from the database: it clears the list, fetches the products under their
        /// minimum stock level, binds each column's AspectGetter and the checked state, hands the
        /// products to SetObjects and updates the count label. Each phase is timed and written to
        /// the log at level 1. A call from another thread is re-run on the UI thread through
        /// Invoke.
        /// </summary>
        private void SetAllProductsToListView()
        {
            try
            {
                if (InvokeRequired == true)
                {
                    Invoke(new SetProductsToListViewDelegate(SetAllProductsToListView));
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.SuspendLayout();

                    DateTime dtStart = DateTime.Now;
                    this.lvAllProducts.Items.Clear();
                    DateTime dtEnde = DateTime.Now;
                    TimeSpan tsDifference = dtEnde - dtStart;
                    // TimeSpan.Seconds and Milliseconds are components, not totals. A clear that
                    // takes 1.25 s is logged as "1s or: 250ms".
                    ClsLog.Instance.LOG_1("frmProductsUnderMinStockLevel::SetAllProductsToListView()::Time messure::Action: Clear ListView items takes: " + tsDifference.Seconds.ToString() + "s or: " + tsDifference.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_PRODUCTS);

                    ClsProduct cProduct = new ClsProduct();
                    dtStart = DateTime.Now;
                    // This list is what the view displays. GetReportList later reads it back
                    // through FilteredObjects and CheckedObjects.
                    List<ClsProduct> alProducts = cProduct.GetAllProductsUnderStockLevel(ClsGlobal.cConfig.ConnectionString);
                    dtEnde = DateTime.Now;
                    tsDifference = dtEnde - dtStart;
                    ClsLog.Instance.LOG_1("frmProductsUnderMinStockLevel::SetAllProductsToListView()::Time messure::Action: GetAllProducts takes: " + tsDifference.Seconds.ToString() + "s or: " + tsDifference.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_PRODUCTS);

                    dtStart = DateTime.Now;
                    // Binds each row's check box to the product's IsChecked property, so
                    // CheckedObjects follows that property.
                    this.lvAllProducts.CheckedAspectName = "IsChecked";
                    // Each getter casts the row object to ClsProduct. For a null row it returns a
                    // placeholder: false for the check column and an empty string elsewhere. The
                    // warehouse columns also read through WarehouseManagementDetails, so that
                    // object must be set on every product.
                    this.colSelected.AspectGetter = delegate (object x) { if (x != null) return (((ClsProduct)x).IsChecked); else return false; };
                    this.colProductNr.AspectGetter = delegate (object x) { if (x != null) return ((ClsProduct)x).ProductNr; else return ""; };
                    this.colSupplierProductNr.AspectGetter = delegate (object x) { if (x != null) return ((ClsProduct)x).SupplierProductNr; else return ""; };
                    this.colProductName.AspectGetter = delegate (object x) { if (x != null) return ((ClsProduct)x).Name; else return ""; };
                    this.colCategoryName.AspectGetter = delegate (object x) { if (x != null) return ((ClsProduct)x).ProductCategoryName; else return ""; };
                    this.colLagerName.AspectGetter = delegate (object x) { if (x != null) return ((ClsProduct)x).WarehouseManagementDetails.WarehouseName; else return ""; };
                    // The designer gives colPurchasePrice the format {0:C}, so this value is
                    // rendered as currency in the current culture.
                    this.colPurchasePrice.AspectGetter = delegate (object x) { if (x != null) return ((ClsProduct)x).PurchasePrice; else return ""; };
                    this.colStockLevel.AspectGetter = delegate (object x) { if (x != null) return ((ClsProduct)x).WarehouseManagementDetails.StockLevel; else return ""; };
                    this.colMinStock.AspectGetter = delegate (object x) { if (x != null) return ((ClsProduct)x).WarehouseManagementDetails.MinStockLevel; else return ""; };
                    dtEnde = DateTime.Now;
                    tsDifference = dtEnde - dtStart;
                    ClsLog.Instance.LOG_1("frmProductsUnderMinStockLevel::SetAllProductsToListView()::Time messure::Action: Set AspectGetters takes: " + tsDifference.Seconds.ToString() + "s or: " + tsDifference.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_PRODUCTS);

                    dtStart = DateTime.Now;
                    // SetObjects replaces the whole content. The designer enabled UseFiltering, so
                    // the search box can narrow this set later without a reload.
                    this.lvAllProducts.SetObjects(alProducts);
                    dtEnde = DateTime.Now;
                    tsDifference = dtEnde - dtStart;
                    ClsLog.Instance.LOG_1("frmProductsUnderMinStockLevel::SetAllProductsToListView()::Time messure::Action: SetObjects to ListView takes : " + tsDifference.Seconds.ToString() + "s or: " + tsDifference.Milliseconds.ToString() + "ms for " + alProducts.Count.ToString() + " items.", ClsGlobal.COMPONENT_PRODUCTS);

                    this.ResumeLayout();

                    // With 12 products the label shows the localized prefix, a space and "12".
                    lblCountOfItems.Text = strCountOfItems + " " + alProducts.Count;
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // Layout is resumed and the cursor is reset here as well, so a failed load leaves
                // the form usable with whatever the list held when the error occurred.
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmProductsUnderMinStockLevel::SetAllProductsToListView()::Error: The Load of products to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductsUnderMinStockLevel::SetAllProductsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Passes the search text to ClsGlobal.TimedFilter with a tick value of zero. It then
        /// writes the count returned by GetItemCount into the label, using the same prefix as the
        /// initial load.
        /// </summary>
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            int iTimerTick = 0;
            ClsGlobal.TimedFilter(lvAllProducts, txtSearchItem.Text, iTimerTick);
            lblCountOfItems.Text = strCountOfItems + " " + lvAllProducts.GetItemCount();
        }

        private delegate void SetTextsDelegate();
        /// <summary>
        /// Overrides the base form's text loading. ClsGlobal.SetTextsRecursively looks up the texts
        /// of all the form's controls under the prefix frmProductsUnderMinStockLevel_, and the
        /// list's empty message is replaced separately. Load starts this method on a worker thread,
        /// so the first branch re-invokes it on the UI thread, where the controls may be touched.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (InvokeRequired == true)
                {
                    Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    ClsGlobal.SetTextsRecursively(this, "frmProductsUnderMinStockLevel_");

                    lvAllProducts.EmptyListMsg = ClsGlobal.cLanguage.Read("frmProductsUnderMinStockLevel_msgNoEntriesAvailable");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("frmProductsUnderMinStockLevel::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductsUnderMinStockLevel::SetTexts():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Close also covers a non-modal showing. When the form is shown modally, the designer's
        /// DialogResult of Cancel on cmdClose ends the dialog as well.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Erstellt eine Listenansicht in einem Vorschaufenster.
        /// </summary>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // When the list shows no rows, for example because the filter hides every product,
                // the button does nothing and shows no message.
                if (lvAllProducts.GetItemCount() > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Each click gets a new report handler, which wraps the form's single LL
                    // component that print and export also use.
                    HandleAllProductMinimumStockLevels cReport = new HandleAllProductMinimumStockLevels(LL);

                    //Existiert die Reportvorlage?
                    string strReportfilenameVLL = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_PRODUCT_MIN_STOCK_LEVELS_LIST);
                    // The template path is the configured reports folder joined with a fixed list
                    // template name. Without that file no report is produced, and a warning is
                    // shown and logged.
                    if (System.IO.File.Exists(strReportfilenameVLL) == true)
                    {
                        #region Report

                        cReport.AbsReportFile = strReportfilenameVLL;
                        // Designer off and Preview on is the only setting that differs from
                        // cmdPrint_Click, which builds the same report.
                        cReport.Designer = false;
                        cReport.Preview = true;

                        //Report date
                        cReport.ReportCreationDate = DateTime.Today;

                        // The report heading is turned off whenever pre-printed reports are
                        // configured.
                        cReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;

                        cReport.TextBlock = new ClsTextBlocks(Documents.Artikel);
                        cReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmProductsUnderMinStockLevel_reportName");
                        // With its default argument, GetReportList takes every row currently
                        // shown, that is the filtered set, checked or not.
                        List<AllProductReportLine> aReportList = GetReportList();
                        cReport.CreateReport(aReportList);
                        #endregion
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductsUnderMinStockLevel_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmProductsUnderMinStockLevel::cmdPreview_Click()::Verlog report: " + strReportfilenameVLL + " does not exist!", ClsGlobal.COMPONENT_PRODUCTS);
                    }

                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmProductsUnderMinStockLevel::cmdPreview_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductsUnderMinStockLevel::cmdPreview_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Methode erstellt die zum Report mitzugebenden Daten
        /// </summary>
        private List<AllProductReportLine> GetReportList(bool exportAllLines = true)
        {
            // Turns the list rows into report lines. With exportAllLines true it walks
            // FilteredObjects, the rows left after the search filter. With false it walks
            // CheckedObjects and returns an empty list when nothing is checked. Pos numbers the
            // lines from 1 in enumeration order, so three checked rows get 1, 2 and 3, whatever
            // their place in the full list.
            List<AllProductReportLine> aReprotList = new List<AllProductReportLine>();

            try
            {
                AllProductReportLine cReportLine;
                if (exportAllLines == true)
                {
                    int iPos = 1;
                    foreach (ClsProduct oProduct in this.lvAllProducts.FilteredObjects)
                    {
                        cReportLine = new AllProductReportLine();
                        cReportLine.Pos = iPos;
                        cReportLine.ProducerProducNr = oProduct.SupplierProductNr;
                        cReportLine.ProducNr = oProduct.ProductNr;
                        // ProductDescription, and further down StockPlace, reach the report even
                        // though the list has no column for them.
                        cReportLine.ProductDescription = oProduct.ProductDescription;
                        cReportLine.CategoryName = oProduct.ProductCategoryName;
                        cReportLine.ProductName = oProduct.Name;
                        cReportLine.PurchasePrice = oProduct.PurchasePrice;
                        // These warehouse fields need WarehouseManagementDetails to be set. If it
                        // is null, the exception ends the loop and control goes to the catch block
                        // below.
                        cReportLine.WarehouseName = oProduct.WarehouseManagementDetails.WarehouseName;
                        cReportLine.StockLevel = oProduct.WarehouseManagementDetails.StockLevel;
                        cReportLine.MinStockLevel = oProduct.WarehouseManagementDetails.MinStockLevel;
                        cReportLine.StockLocation = oProduct.WarehouseManagementDetails.StockPlace;
                        aReprotList.Add(cReportLine);
                        iPos++;
                    }
                }
                else
                {
                    //Fall nur die selektierten Zeilen gedruckt werden sollen und diese ungleich 0 sind
                    if (this.lvAllProducts.CheckedObjects != null && this.lvAllProducts.CheckedObjects.Count>0)
                    {
                        int iPos = 1;
                        foreach (ClsProduct oProduct in this.lvAllProducts.CheckedObjects)
                        {
                            cReportLine = new AllProductReportLine();
                            cReportLine.Pos = iPos;
                            cReportLine.ProducerProducNr = oProduct.SupplierProductNr;
                            cReportLine.ProducNr = oProduct.ProductNr;
                            cReportLine.ProductDescription = oProduct.ProductDescription;
                            cReportLine.CategoryName = oProduct.ProductCategoryName;
                            cReportLine.ProductName = oProduct.Name;
                            cReportLine.PurchasePrice = oProduct.PurchasePrice;
                            cReportLine.WarehouseName = oProduct.WarehouseManagementDetails.WarehouseName;
                            cReportLine.StockLevel = oProduct.WarehouseManagementDetails.StockLevel;
                            cReportLine.MinStockLevel = oProduct.WarehouseManagementDetails.MinStockLevel;
                            cReportLine.StockLocation = oProduct.WarehouseManagementDetails.StockPlace;
                            aReprotList.Add(cReportLine);
                            iPos++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After an error the lines built so far are still returned, so a report can come
                // out shortened after this warning.
                MessageBox.Show("frmProductsUnderMinStockLevel::GetReportList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ClsLog.Instance.LOG_ERR("frmProductsUnderMinStockLevel::GetReportList()::" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }

            return aReprotList;
        }

        /// <summary>
        /// Prints the list of products under minimum stock level.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing is refused with an information message when the configuration reports
                // no printer, and that case is also logged as an error.
                if (ClsGlobal.cConfig.IsPrinterAvailable == true)
                {
                    // As in preview, an empty visible list makes the click do nothing.
                    if (lvAllProducts.GetItemCount() > 0)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        HandleAllProductMinimumStockLevels cReport = new HandleAllProductMinimumStockLevels(LL);

                        //Existiert die Reportvorlage?
                        string strReportfilenameVLL = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_PRODUCT_MIN_STOCK_LEVELS_LIST);
                        if (System.IO.File.Exists(strReportfilenameVLL) == true)
                        {
                            #region Report

                            cReport.AbsReportFile = strReportfilenameVLL;
                            cReport.Designer = false;
                            // Preview off is what separates this from cmdPreview_Click. The rest
                            // of the setup is the same.
                            cReport.Preview = false;

                            //Report date
                            cReport.ReportCreationDate = DateTime.Today;

                            cReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;

                            cReport.TextBlock = new ClsTextBlocks(Documents.Artikel);
                            cReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmProductsUnderMinStockLevel_reportName");
                            // Prints every row currently shown, checked or not, just as the
                            // preview does.
                            List<AllProductReportLine> aReportList = GetReportList();
                            cReport.CreateReport(aReportList);
                            #endregion
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductsUnderMinStockLevel_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmProductsUnderMinStockLevel::cmdPrint_Click()::Verlog report: " + strReportfilenameVLL + " does not exist!", ClsGlobal.COMPONENT_PRODUCTS);
                        }
                        this.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgPrinterNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClsLog.Instance.LOG_ERR("frmProductsUnderMinStockLevel::cmdPrint_Click()::Print report can not be executed. Printer is not available.", ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmProductsUnderMinStockLevel::cmdPrint_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductsUnderMinStockLevel::cmdPrint_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// EventHandler to create Product-Order
        /// </summary>
        private void cmdProductOrder_Click(object sender, EventArgs e)
        {
            StartProductOrderCreation();
        }

        /// <summary>
        /// Creates a product order depended on product order type.
        /// </summary>
        private void StartProductOrderCreation()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // A null CheckedObjects and an empty one both end with the same "no products
                // selected" message.
                if (lvAllProducts.CheckedObjects != null)
                {
                    if (lvAllProducts.CheckedObjects.Count > 0)
                    {
                        // selectedProducts is replaced, not appended to, so each click orders only
                        // the products checked at that moment. Each entry is built with new
                        // ClsProduct(oProduct) from the checked row.
                        selectedProducts = new List<ClsProduct>();

                        int iStepCount = 0;
                        foreach (ClsProduct oProduct in lvAllProducts.CheckedObjects)
                        {
                            selectedProducts.Add(new ClsProduct(oProduct));
                            iStepCount++;
                        }
                        // The worker thread gets BillType.Brutto, so an order started from this
                        // button is built with tax calculation on. CreateProductOrder then
                        // marshals straight back to the UI thread.
                        ParameterizedThreadStart ts = new ParameterizedThreadStart(CreateProductOrder);
                        Thread oThreadCreateProductOrder = new Thread(ts);
                        oThreadCreateProductOrder.Start(BillType.Brutto);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductsUnderMinStockLevel_msgNoProductsSelected"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductsUnderMinStockLevel_msgNoProductsSelected"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The cursor is reset right after the thread starts. CreateProductOrder sets the
                // wait cursor again while it builds the order.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmProductsUnderMinStockLevel::StartProductOrderCreation()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductsUnderMinStockLevel::StartProductOrderCreation():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        #endregion

        #region CreateProductOrder

        private delegate void CreateProductOrderDelegate(Object objProductOrderType);
        /// <summary>
        /// Passes the products from StartProductOrderCreation to CreateProductOrder. Both use it on
        /// the UI thread, because CreateProductOrder re-invokes itself there before it reads the
        /// list.
        /// </summary>
        private List<ClsProduct> selectedProducts = new List<ClsProduct>();

        /// <summary>
        /// This method creates a product order depended on given object type.
        /// </summary>
        /// <param name="objProductOrderType">Billtype as object.</param>
        private void CreateProductOrder(Object objProductOrderType)
        {
            try
            {
                // On the worker thread this branch only forwards the boxed BillType to the UI
                // thread through Invoke, and it blocks until that second pass finishes.
                if (InvokeRequired == true)
                {
                    CreateProductOrderDelegate d = new CreateProductOrderDelegate(CreateProductOrder);
                    Invoke(d, new object[] { objProductOrderType });
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;

                    // The argument must be a boxed BillType. Any other object makes the cast
                    // throw, and the catch reports a failed order.
                    BillType billType = (BillType)objProductOrderType;

                    DocumentProductOrder documentProductOrder = new DocumentProductOrder();

                    #region CreateDocumentData

                    // Brutto turns tax calculation on, and Netto and Low19Bill turn it off. The
                    // loop below sets the same flag again for each position.
                    if (billType == BillType.Low19Bill)
                        documentProductOrder.CalculateTaxActiv = false;
                    else if (billType == BillType.Netto)
                        documentProductOrder.CalculateTaxActiv = false;
                    else if (billType == BillType.Brutto)
                        documentProductOrder.CalculateTaxActiv = true;

                    // The order is marked as a new document dated now, neither canceled nor a
                    // copy.
                    documentProductOrder.Date = DateTime.Now;
                    documentProductOrder.ExistingDocument = false;
                    documentProductOrder.IsCanceled = false;
                    documentProductOrder.IsCopyOfDocument = false;

                    //Setting up document heading
                    documentProductOrder.TextBlock = new ClsTextBlocks(Documents.Bestellung);

                    //Erstellen der Positionen und Geben diese an die Bestellung weiter.
                    documentProductOrder.DocumentPositions = new List<DocumentTableRow>();

                    DocumentTableRow cPosition;
                    int iPos = 1;
                    // Adds one position per selected product, numbered from 1 in selection order.
                    foreach (ClsProduct oProduct in this.selectedProducts)
                    {
                        cPosition = new DocumentTableRow();

                        cPosition.Activ = oProduct.Activ;

                        //Setze die gelieferte Menge auf 0
                        cPosition.DeliveredQuantity = 0;

                        cPosition.Name = oProduct.Name;
                        cPosition.Pos = iPos;

                        //Setze Menge auf 1
                        cPosition.PositionQuantity = 1;

                        cPosition.ProductCategoryName = oProduct.ProductCategoryName;
                        cPosition.ProductDescription = oProduct.ProductDescription;
                        cPosition.ProductImage = oProduct.ProductImage();
                        cPosition.ProductNr = oProduct.ProductNr;
                        // The purchase price also becomes the position price just below, while the
                        // sales price is carried along as a separate field.
                        cPosition.PurchasePrice = oProduct.PurchasePrice;

                        //Setze Nettopreis
                        cPosition.PositionPrice = cPosition.PurchasePrice;

                        cPosition.Rebatte = oProduct.Rebatte;
                        cPosition.SalesPrice = oProduct.SalesPrice;
                        cPosition.SupplierProductNr = oProduct.SupplierProductNr;
                        cPosition.TaxPercent = oProduct.TaxPercent;
                        cPosition.Unit = oProduct.Unit;
                        cPosition.UseWarehouse = oProduct.UseWarehouse;

                        //Überschreibe die Angaben im Lager falls unterschiede bestehen.
                        if (cPosition.IsUseWarehouseActive(cPosition.ProductNr, ClsGlobal.cConfig.ConnectionString) == true)
                        {
                            cPosition.UseWarehouse = true;
                            // When the warehouse is active for this product number, the warehouse
                            // details are reloaded from the database using the warehouse number
                            // the new position already carries.
                            cPosition.WarehouseManagementDetails = new WarehouseManagement(cPosition.WarehouseManagementDetails.WarehouseNr, cPosition.ProductNr, ClsGlobal.cConfig.ConnectionString);
                        }

                        if (cPosition.PositionQuantity == 0)
                            cPosition.PositionQuantity = 1;

                        // Brutto keeps tax calculation on, while Netto and Low19Bill switch it off
                        // and zero the position tax. With tax on, a ProductNr above 0 uses the
                        // product's TaxPercent, and a ProductNr of 0 or below falls back to
                        // ClsGlobal.cConfig.TaxNormal.
                        if (billType == BillType.Brutto)
                        {
                            documentProductOrder.CalculateTaxActiv = true;
                            cPosition.CalculateTax = true;
                        }
                        else if (billType == BillType.Netto)
                        {
                            documentProductOrder.CalculateTaxActiv = false;
                            cPosition.CalculateTax = false;
                            cPosition.PositionTaxPercent = 0.0;
                        }
                        else if (billType == BillType.Low19Bill)
                        {
                            documentProductOrder.CalculateTaxActiv = false;
                            cPosition.CalculateTax = false;
                            cPosition.PositionTaxPercent = 0.0;
                        }

                        //Setze die MwSt fest
                        if (cPosition.CalculateTax == true)
                        {
                            #region PositionTaxPercent
                            //Fall die ProductNr grösser als 0 ist
                            if (cPosition.ProductNr > 0)
                                cPosition.PositionTaxPercent = cPosition.TaxPercent;

                            //Fall die ProductNr kleiner oder genau 0 ist
                            if (cPosition.ProductNr <= 0)
                                cPosition.PositionTaxPercent = ClsGlobal.cConfig.TaxNormal;
                            #endregion
                        }
                        else
                        {
                            // Any position without tax calculation ends with 0 % tax, whatever
                            // percent the product carries.
                            cPosition.PositionTaxPercent = 0.0;
                        }

                        cPosition.Pos = iPos;
                        // DocumentPositions was set to a new empty list above, so the order holds
                        // only the positions added here.
                        documentProductOrder.AddPosition(cPosition);
                        iPos++;
                    }
                    #endregion

                    //Zeige Dialog mit den Bestelldaten an
                    frmProductOrderData frmProductOrderData = new frmProductOrderData();
                    // The event arguments carry the finished order with state ShowForCopy. This
                    // method itself does not store the order.
                    ClsObjectEventArgs cEventArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForCopy, "Show new product order details", documentProductOrder);
                    FireShowProductOrderDetailsEvent(this, cEventArgs);
                    // The product order window is shown non-modally, so this form stays usable
                    // while it is open.
                    frmProductOrderData.Show();

                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmProductsUnderMinStockLevel::CreateProductOrder()::Error: Product order can not be created! See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductsUnderMinStockLevel::CreateProductOrder():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        #endregion

        /// <summary>
        /// Asks for export options in frmExportOptions, then renders the same report template into
        /// the chosen format and file through ListLabel. Nothing happens if the list shows no rows
        /// or the dialog is not confirmed with OK.
        /// </summary>
        private void cmdExport_Click(object sender, EventArgs e)
        {
            if (lvAllProducts.GetItemCount() > 0)
            {
                frmExportOptions frm = new frmExportOptions();
                // The default name is "export_mindestbestand_" followed by year, month, day, hour
                // and minute. Every part except the year is padded to two digits, so month 3 and
                // minute 5 become "03" and "05".
                string strDefaultFilename = "export_mindestbestand_" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2")
                                                                      + DateTime.Now.Hour.ToString("d2") + DateTime.Now.Minute.ToString("d2");
                frm.FileName = strDefaultFilename;

                // These two option labels are fixed German texts and are not read through
                // cLanguage like the rest of the form.
                frm.LabelExportAllLines = "Alle dargestellte Zeilen exportieren";
                frm.LabelExportSelectedLines = "Selektierte Zeilen exportieren";

                frm.ShowDialog();

                if (frm.ButtonOk == true)
                {
                    #region Export fileexport

                    #region Optionsprüfung der einzelnen Controllwerte
                    // ExportAllLines chooses between GetReportList's two modes: all filtered rows,
                    // or only the checked ones.
                    bool bExportAllLines = frm.ExportAllLines;
                    ExportFormat fileformat = frm.FileFormat;
                    string destinationdirectory = frm.DestinationDirectory;
                    string filename = Path.Combine(destinationdirectory, frm.FileName);
                    bool bShowResultAfterCreation = frm.ShowFileAfterCreation;
                    #endregion

                    this.Cursor = Cursors.WaitCursor;

                    ClsUtil util = new ClsUtil();
                    // ClsUtil maps the dialog's ExportFormat to the matching ListLabel export
                    // target.
                    LlExportTarget eExportFormat = util.GetExportTarget(fileformat);

                    HandleAllProductMinimumStockLevels cReport = new HandleAllProductMinimumStockLevels(LL);
                    //Existiert die Reportvorlage?
                    string strReportfilenameVLL = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_PRODUCT_MIN_STOCK_LEVELS_LIST);
                    if (System.IO.File.Exists(strReportfilenameVLL) == true)
                    {
                        #region Report
                        cReport.AbsReportFile = strReportfilenameVLL;
                        cReport.Designer = false;
                        cReport.Preview = true;

                        //Report date
                        cReport.ReportCreationDate = DateTime.Today;

                        cReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;

                        cReport.TextBlock = new ClsTextBlocks(Documents.Artikel);
                        cReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmProductsUnderMinStockLevel_reportName");
                        List<AllProductReportLine> aReportList = GetReportList(bExportAllLines);
                        // In selected-lines mode with nothing checked the list is empty, and the
                        // export is skipped without a message.
                        if (aReportList.Count > 0)
                        {
                            // The lines are set as LL's data source and are also passed to
                            // CreateExportReport.
                            LL.DataSource = aReportList;

                            ExportConfiguration cExportConfiguration = new ExportConfiguration(eExportFormat, filename, strReportfilenameVLL);
                            cExportConfiguration.ShowResult = bShowResultAfterCreation;
                            // Export options are cleared from the shared LL component only after a
                            // successful export, so they are not carried into the next preview,
                            // print or export.
                            bool bRes = cReport.CreateExportReport(aReportList, cExportConfiguration);

                            //Clear LL-Export-Options
                            if (bRes == true)
                                LL.ExportOptions.Clear();
                        }
                        #endregion
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductsUnderMinStockLevel_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmProductsUnderMinStockLevel::cmdPreview_Click()::Verlog report: " + strReportfilenameVLL + " does not exist!", ClsGlobal.COMPONENT_PRODUCTS);
                    }
                    // Resets the cursor on every path past the dialog, including the
                    // missing-template branch, which has already reset it once.
                    this.Cursor = Cursors.Default;
                    #endregion
                }
            }
        }
    }
}

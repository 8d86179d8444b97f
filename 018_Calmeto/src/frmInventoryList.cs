using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Inventory list: the active, stock-managed products held in one warehouse, optionally of one
    /// product category, with their stock, stock place and stock value (stock level times
    /// purchase price) and the total value of the warehouse. The list can be previewed and
    /// printed (report REPORT_INVENTORY_LIST).
    /// </summary>
    public partial class frmInventoryList : AlgoForm
    {
        /// <summary>
        /// Empty until Load reads the language text.
        /// </summary>
        string strCountOfItems = "";
        string strTotalWarehouseValue = "";

        public frmInventoryList()
        {
            SuspendLayout();
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
            ClsUtil util = new ClsUtil();
            util.ObjectListViewFormatter(lvInventory);
            ResumeLayout();
        }

        private void frmInventoryList_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                strCountOfItems = ClsGlobal.cLanguage.Read("generally_countOfProducts");
                strTotalWarehouseValue = ClsGlobal.cLanguage.Read("generally_totalWarehouseValue");

                Thread threadSetTexts = new Thread(new ThreadStart(SetTexts));
                threadSetTexts.Priority = ThreadPriority.Normal;
                threadSetTexts.Start();

                LoadContentsOfComboBoxes();
                SetInventoryListToListView();

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmInventoryList::frmInventoryList_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmInventoryList::frmInventoryList_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
            }
        }

        private delegate void SetTextsDelegate();
        /// <summary>
        /// Sets the language strings of the controls (keys "frmInventoryList_&lt;control&gt;"); runs
        /// on the UI thread.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    ClsGlobal.SetTextsRecursively(this, "frmInventoryList_");
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmInventoryList::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
            }
        }

        /// <summary>
        /// The active warehouses (the central one chosen) and the product categories, headed by an
        /// empty entry that stands for all categories.
        /// </summary>
        private void LoadContentsOfComboBoxes()
        {
            cmbLager.Items.Clear();
            List<Lager> warehouses = new Lager().GetAllLager(true, ClsGlobal.cConfig.ConnectionString);
            if (warehouses != null)
            {
                foreach (Lager lager in warehouses)
                {
                    cmbLager.Items.Add(new ClsComboBoxItem(lager.LagerName, lager));
                    if (lager.IsCentralWarehouse)
                        cmbLager.SelectedIndex = cmbLager.Items.Count - 1;
                }
            }
            if (cmbLager.SelectedIndex < 0 && cmbLager.Items.Count > 0)
                cmbLager.SelectedIndex = 0;

            cmbCategory.Items.Clear();
            cmbCategory.Items.Add("");
            List<ClsProductCategory> categories = new ClsProductCategory().GetAllProductCategories(ClsGlobal.cConfig.ConnectionString);
            if (categories != null)
            {
                foreach (ClsProductCategory category in categories)
                    cmbCategory.Items.Add(category.CategoryName);
            }
            cmbCategory.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the products of the chosen warehouse and category.
        /// </summary>
        private void SetInventoryListToListView()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                colProductNr.AspectGetter = delegate (object x) { return ((ClsProduct)x).ProductNr; };
                colSupplierProductNr.AspectGetter = delegate (object x) { return ((ClsProduct)x).SupplierProductNr; };
                colProductName.AspectGetter = delegate (object x) { return ((ClsProduct)x).Name; };
                colCategoryName.AspectGetter = delegate (object x) { return ((ClsProduct)x).ProductCategoryName; };
                colStockPlace.AspectGetter = delegate (object x) { return ((ClsProduct)x).WarehouseManagementDetails.StockPlace; };
                colStockLevel.AspectGetter = delegate (object x) { return ((ClsProduct)x).WarehouseManagementDetails.StockLevel; };
                colUnit.AspectGetter = delegate (object x) { return ((ClsProduct)x).Unit; };
                colPurchasePrice.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((ClsProduct)x).PurchasePrice); };
                colStockValue.AspectGetter = delegate (object x) { return string.Format("{0:N2}", (decimal)((ClsProduct)x).WarehouseManagementDetails.StockLevel * ((ClsProduct)x).PurchasePrice); };

                List<ClsProduct> products = new List<ClsProduct>();
                decimal totalWarehouseValue = 0;
                if (cmbLager.SelectedItem != null)
                {
                    Lager lager = (Lager)((ClsComboBoxItem)cmbLager.SelectedItem).Tag;
                    string category = cmbCategory.SelectedItem == null ? "" : cmbCategory.SelectedItem.ToString();
                    ClsProduct cProduct = new ClsProduct();
                    products = cProduct.GetAllProductsForInventoryList(lager.LagerNr, category, ClsGlobal.cConfig.ConnectionString);
                    if (products == null)
                        products = new List<ClsProduct>();
                    totalWarehouseValue = cProduct.TotalWarehouseValue;
                }

                lvInventory.SetObjects(products);
                lblCountOfItems.Text = strCountOfItems + " " + products.Count;
                lblTotalWarehouseValue.Text = strTotalWarehouseValue + " " + string.Format("{0:N2}", totalWarehouseValue) + " EUR";

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmInventoryList::SetInventoryListToListView()::Error: The Load of products to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmInventoryList::SetInventoryListToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
            }
        }

        private void cmdShow_Click(object sender, EventArgs e)
        {
            SetInventoryListToListView();
        }

        private void cmdPreview_Click(object sender, EventArgs e)
        {
            CreateReport(true);
        }

        /// <summary>
        /// Printing needs a printer; a missing one is reported.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            if (ClsGlobal.cConfig.IsPrinterAvailable == true)
            {
                CreateReport(false);
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgPrinterNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ClsLog.Instance.LOG_ERR("frmInventoryList::cmdPrint_Click()::Print report can not be executed. Printer is not available.", ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
            }
        }

        /// <summary>
        /// Previews or prints the listed products (after the list's filter); an empty list does
        /// nothing, a missing report layout is reported.
        /// </summary>
        private void CreateReport(bool preview)
        {
            try
            {
                if (lvInventory.GetItemCount() > 0)
                {
                    this.Cursor = Cursors.WaitCursor;

                    HandleProductReports handleReports = new HandleProductReports(LL);
                    string reportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_INVENTORY_LIST);
                    if (File.Exists(reportFile))
                    {
                        handleReports.AbsReportFile = reportFile;
                        handleReports.Designer = false;
                        handleReports.Preview = preview;
                        handleReports.ReportCreationDate = DateTime.Today;
                        handleReports.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                        handleReports.TextBlock = new ClsTextBlocks(Documents.Artikel);
                        string reportHeading = "Inventurliste " + cmbLager.Text;
                        handleReports.TextBlock.Name = reportHeading;
                        handleReports.TextBlock.ReportName = reportHeading;

                        List<ClsProduct> reportProductList = new List<ClsProduct>();
                        int pos = 1;
                        foreach (ClsProduct product in lvInventory.FilteredObjects)
                        {
                            product.Pos = pos++;
                            reportProductList.Add(product);
                        }
                        handleReports.CreateReport(reportProductList);
                    }
                    else
                    {
                        MessageBox.Show("Die Berichtsvorlage " + reportFile + " ist nicht vorhanden!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmInventoryList::CreateReport()::Verlog report: " + reportFile + " does not exist!", ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
                    }
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmInventoryList::CreateReport()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmInventoryList::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
            }
        }

        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            int iTimerTick = 0;
            ClsGlobal.TimedFilter(lvInventory, txtSearchItem.Text, iTimerTick);
            lblCountOfItems.Text = strCountOfItems + " " + lvInventory.GetItemCount();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

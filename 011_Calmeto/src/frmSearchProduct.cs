/*
 * Shows a filterable product list in a dialog and reports the user's pick to subscribers of
 * ChoosedProduct. On load, three threads are started, and each marshals its work back to the UI
 * thread with Invoke: one sets input-box messages, one fills the list, and one loads language
 * strings. The list comes either from a caller-supplied AllProductList or from the database. Its
 * status column picks an icon from the stock level and minimum stock level, and the matching
 * tooltip text is read from fields that SetTexts fills. Choosing a row by button, double-click or
 * Return raises ChoosedProduct with the product and closes the form, while cancelling raises it
 * with -1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;
using System.Threading;
using System.Drawing;

namespace Calmeto
{
    public partial class frmSearchProduct : AlgoForm
    {
        /// <summary>
        /// Raised only through FireChoosedProduct, once per choose or cancel, just before the form
        /// closes.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> ChoosedProduct;

        // Automatische Sprache zu tätigen:
        private string product_available = "";
        /// <summary>
        /// These tooltip texts stay empty until SetTexts has run, so a status tooltip shown earlier
        /// has no text.
        /// </summary>
        private string product_available_understock = "";
        private string product_not_available = "";
        private string no_info_warehouse_not_in_use = "";
        /// <summary>
        /// A null value means SetProductsToListView loads every product from the database instead.
        /// </summary>
        private List<ClsProduct> allProductList = null;

        public frmSearchProduct()
        {
            // The styles are set before InitializeComponent and inside a suspended layout, so the
            // designer's controls are created with double buffering already in effect.
            this.SuspendLayout();
            this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
            ClsUtil clsUtil = new ClsUtil();
            // The shared formatter is applied to the list view first, and the warehouse columns
            // are hidden afterwards.
            clsUtil.ObjectListViewFormatter(lvProducts);
            // Without the warehouse module, five columns are hidden: description, purchase price,
            // warehouse, status and stock. RebuildColumns is needed because ObjectListView only
            // applies IsVisible changes when the columns are rebuilt.
            if(!ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
            {
                colDescription.IsVisible = false;
                colPurchasePrice.IsVisible = false;
                colWarehouseName.IsVisible = false;
                colWarehouseStockStatus.IsVisible = false;
                colWarehouseStock.IsVisible = false;
                lvProducts.RebuildColumns();
            }
            this.ResumeLayout();
        }

        private void frmSearchProduct_Load(object sender, EventArgs e)
        {
            // The tooltip handler is attached here rather than in the designer, so it only serves
            // tooltips shown after the form has loaded.
            lvProducts.CellToolTipShowing += lvProducts_CellToolTipShowing;
            // The three threads only call methods that Invoke back onto the UI thread, so the real
            // work runs there. The order in which the three finish is not fixed.
            Thread thE = new Thread(SetTextsAlgoMaskedBox);
            thE.Priority = ThreadPriority.Normal;
            thE.Start();
            Thread thA = new Thread(SetProductsToListView);
            thA.Priority = ThreadPriority.Normal;
            thA.Start();
            Thread thD = new Thread(SetTexts);
            thD.Priority = ThreadPriority.Normal;
            thD.Start();
            // Focus goes to the search box straight away, before the background loads have
            // necessarily finished.
            txtSearchItem.Focus();
        }

        public List<ClsProduct> AllProductList
        {
            get { return allProductList; }
            // Assigning the list refills the view at once. Loading the form later fills it again
            // from the same list, because the field is no longer null.
            set
            {
                allProductList = value;
                SetProductsToListView();
            }
        }

        private delegate void SetProductsToListViewDelegate();
        /// <summary>
        /// When called from a worker thread, the method re-enters itself through a blocking Invoke.
        /// The "start" and "end" log lines are therefore written twice, once on each thread.
        /// </summary>
        private void SetProductsToListView()
        {
            try
            {
                ClsLog.Instance.LOG_1("frmSearchProduct::SetProductsToListView():start.", ClsGlobal.COMPONENT_VERLOG_LIB);
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetProductsToListViewDelegate(SetProductsToListView));
                }
                else
                {
                    lvProducts.SuspendLayout();
                    // Existing rows are cleared before the source is chosen, so each call fully
                    // replaces the view's contents.
                    lvProducts.Items.Clear();
                    ClsProduct clsProduct = new ClsProduct();
                    List<ClsProduct> pL;
                    if (AllProductList != null)
                        pL = AllProductList;
                    else
                        pL = clsProduct.GetAllProducts(ClsGlobal.cConfig.ConnectionString);
                    // The aspect getters are assigned again on every call. ObjectListView calls
                    // them lazily for each row it draws, sorts or filters, not here.
                    colProductNr.AspectGetter = delegate (object x)
                    {
                        return ((ClsProduct)x).ProductNr;
                    };
                    colSupplierProductNr.AspectGetter = delegate (object x)
                    {
                        return ((ClsProduct)x).SupplierProductNr;
                    };
                    colProductName.AspectGetter = delegate (object x)
                    {
                        // Line breaks in names are turned into spaces so that each product stays
                        // on one visual line in the grid.
                        return ((ClsProduct)x).Name.Replace("\r\n", " ");
                    };
                    colCategoryName.AspectGetter = delegate (object x)
                    {
                        return ((ClsProduct)x).ProductCategoryName;
                    };
                    colPurchasePrice.AspectGetter = delegate (object x)
                    {
                        return ((ClsProduct)x).PurchasePrice;
                    };
                    colSalesPrice.AspectGetter = delegate (object x)
                    {
                        return ((ClsProduct)x).SalesPrice;
                    };
                    colDescription.AspectGetter = delegate (object x)
                    {
                        return ((ClsProduct)x).ProductDescription.Replace("\r\n", " ");
                    };              
                    ClsUtil clsUtil = new ClsUtil();
                    // The status column has no text of its own. Its meaning comes from the
                    // ImageGetter icon and the tooltip.
                    colWarehouseStockStatus.AspectGetter = delegate (object x)
                    {
                        return "";
                    };
                    // The value returned is an index into imageList1. For example, stock 0 gives
                    // 1, stock 5 with a minimum of 10 gives 2, and stock 10 with a minimum of 10
                    // gives 0. Products without warehouse use get -1, which matches no image in
                    // the list.
                    colWarehouseStockStatus.ImageGetter = delegate (object x)
                    {
                        if (((ClsProduct)x).UseWarehouse)
                        {
                            if (((ClsProduct)x).WarehouseManagementDetails.StockLevel <= 0)
                            {
                                return 1; // rot
                            }
                            else 
                            {
                                if (((ClsProduct)x).WarehouseManagementDetails.StockLevel >= ((ClsProduct)x).WarehouseManagementDetails.MinStockLevel)
                                    return 0; // grün
                                else
                                    return 2; // gelb
                            }
                        }
                        else
                        {
                            return -1;
                        }
                    };
                    colWarehouseStock.AspectGetter = delegate (object x)
                    {
                        return ((ClsProduct)x).WarehouseManagementDetails.StockLevel;
                    };
                    colWarehouseName.AspectGetter = delegate (object x)
                    {
                        return ((ClsProduct)x).WarehouseManagementDetails.WarehouseName;
                    };
                    // SetObjects hands the whole list to the fast list view, which then pulls cell
                    // values through the getters above.
                    lvProducts.SetObjects(pL);
                    lvProducts.ResumeLayout();
                }
                ClsLog.Instance.LOG_1("frmSearchProduct::SetProductsToListView():end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmSearchProduct::SetProductsToListView()::Error: The Load of products to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchProduct::SetProductsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        private void lvProducts_CellToolTipShowing(object sender, ToolTipShowingEventArgs e)
        {
            // Tooltip anzeigen
            if (e.Column.Text == colWarehouseStockStatus.Text)
            {
                ClsProduct x = (ClsProduct)e.Item.RowObject;
                if (x != null)
                {
                    e.BackColor = Color.Gainsboro;
                    e.ForeColor = Color.DarkRed;
                    e.Title = "VERLOG";
                    e.StandardIcon = ToolTipControl.StandardIcons.Info;
                    if (x.UseWarehouse)
                    {
                        if (x.WarehouseManagementDetails.StockLevel <= 0)
                        {
                            e.Text = product_not_available; 
                        }
                        else
                        {
                            if (x.WarehouseManagementDetails.StockLevel >= x.WarehouseManagementDetails.MinStockLevel)
                                e.Text = product_available; 
                            else
                                e.Text = product_available_understock; 
                        }
                    }
                    else
                    {
                        e.Text = no_info_warehouse_not_in_use; 
                    }
                }          
            }
        }

        private delegate void SetTextsAlgoMaskedBoxDelegate();
        private void SetTextsAlgoMaskedBox()
        {
            // Automatische Sprache zuweisen:
            try
            {
                // Like the other loaders, this runs from a worker thread started in Load and is
                // marshalled back onto the UI thread.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmSearchProduct::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchProduct::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        private delegate void SetTextsDelegate();
        public override void SetTexts()
        {
            // Automatische Sprache zuweisen:
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    // Control texts are looked up with the form's name as a key prefix. The
                    // tooltip strings stored below are read later by
                    // lvProducts_CellToolTipShowing.
                    ClsGlobal.SetTextsRecursively(this, "frmSearchProduct_");
                    lvProducts.EmptyListMsg = ClsGlobal.cLanguage.Read("frmSearchProduct_msgNoEntriesAvailable");
                    product_available = ClsGlobal.cLanguage.Read("generally_product_is_available");
                    product_available_understock = ClsGlobal.cLanguage.Read("generally_product_is_available_under_stock");
                    product_not_available = ClsGlobal.cLanguage.Read("generally_product_is_not_available");
                    no_info_warehouse_not_in_use = ClsGlobal.cLanguage.Read("");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmSearchProduct::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchProduct::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        public string SearchItem
        {
            set
            {
                // Setting the text raises TextChanged, so a caller that sets this value also
                // applies it as the list filter.
                txtSearchItem.Text = value;
            }
        }

        private void txtSearchItem_TextChanged_1(object sender, EventArgs e)
        {
            int column = 0;
            // The typed text and column index 0 are passed to the shared TimedFilter helper for
            // the product list.
            ClsGlobal.TimedFilter(lvProducts, txtSearchItem.Text, column);
        }

        private void cmdChooseProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled while the handler runs, which blocks a second click from
                // raising the event twice. Every path through the handler enables it again,
                // including the error path.
                cmdChoose.Enabled = false;
                ClsProduct clsProduct = (ClsProduct)lvProducts.SelectedObject;
                if (clsProduct != null)
                {
                    ClsObjectEventArgs e1 = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed product", clsProduct);
                    // FireChoosedProduct catches exceptions from subscribers, so the form still
                    // closes even when a handler fails.
                    FireChoosedProduct(e1);
                    this.Close();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmSearchProduct_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                cmdChoose.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdChoose.Enabled = true;
                MessageBox.Show("frmSearchProduct::cmdChooseProduct_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchProduct::cmdChooseProduct_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            try
            {
                // Subscribers receive -1 as the object here, where the choose paths pass a
                // ClsProduct. The designer makes this button the form's CancelButton, so pressing
                // Escape also lands here.
                ClsObjectEventArgs e1 = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed product", -1);
                FireChoosedProduct(e1);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmSearchProduct::cmdAbort_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchProduct::cmdAbort_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void lvProducts_KeyDown(object sender, KeyEventArgs e)
        {
            // Return on the list acts like the choose button, but it does not disable the button.
            if (e.KeyCode == Keys.Return)
                ChooseProduct();
        }

        private void lvProducts_DoubleClick(object sender, EventArgs e)
        {
            ChooseProduct();
        }

        /// <summary>
        /// This shares the selection check and event raising with cmdChooseProduct_Click, without
        /// the button handling. With no row selected, the form stays open and shows a localized
        /// hint.
        /// </summary>
        private void ChooseProduct()
        {
            try
            {
                ClsProduct clsProduct = (ClsProduct)lvProducts.SelectedObject;
                if (clsProduct != null)
                {
                    ClsObjectEventArgs e1 = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed product", clsProduct);
                    FireChoosedProduct(e1);
                    Close();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmSearchProduct_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmSearchProduct::ChooseProduct()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchProduct::ChooseProduct():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        protected void FireChoosedProduct(ClsObjectEventArgs handledObjectArgs)
        {
            try
            {
                // The handler list is copied to a local first, so a subscriber removed between the
                // null check and the call cannot cause a null invocation.
                EventHandler<ClsObjectEventArgs> tmpSave = ChoosedProduct;
                if (tmpSave != null)
                {
                    tmpSave(this, handledObjectArgs);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmSearchProduct::FireChoosedProduct()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchProduct::FireChoosedProduct():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns imageList1, which was created with it, so disposing
            // the container releases the image list too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

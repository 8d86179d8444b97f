/*
 * Builds the warehouse management menu: a grid of image buttons with caption labels that open the
 * product list, new-product, order, reorder-suggestion, stock-transaction, supplier,
 * storage-location, inventory-list and import screens, plus a side panel to start a remote support
 * session or close the menu. When the form loads, it shows or hides the import button from
 * configuration and starts a worker thread that calls SetTexts. SetTexts marshals itself back onto
 * the UI thread with Invoke and then applies language strings by key prefix. Most open handlers
 * first look for an open form of the target type in Application.OpenForms and bring it forward,
 * and create and show a new one only when none is found. Each button and its caption label share
 * the same Click handler and the same hover highlight, so pointing at either one highlights the
 * caption. A failure in an open handler or in SetTexts is logged and shown in a message box, and
 * the exception is not rethrown.
 */
using System;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Data.SqlClient;
using System.Threading;

namespace Calmeto
{
    public partial class frmWarehouseManagement : AlgoForm
    {
        /// <summary>
        /// Sets the painting styles and the window state before InitializeComponent builds the
        /// controls. FullScreenMode is read only here, so changing the configuration later does not
        /// affect a menu that is already open.
        /// </summary>
        public frmWarehouseManagement()
        {
            // Pairs with the ResumeLayout call at the end, so the style changes, the possible
            // maximize and the creation of all designer controls trigger a single layout pass
            // instead of one pass per change.
            SuspendLayout();

            // Together with AllPaintingInWmPaint and UserPaint, these flags make the form paint
            // into an off-screen buffer and then copy it to the screen in one step, which reduces
            // flicker when the many transparent flat buttons redraw during resizing.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // Maximizing here, before the controls exist, lets the docked table layouts get their
            // full-screen size in the same layout pass rather than being laid out twice.
            if (ClsGlobal.cConfig.FullScreenMode)
                this.WindowState = FormWindowState.Maximized;

            // Creates the controls and wires all event handlers, including Load and every Click,
            // MouseHover and MouseLeave handler in this class, so none of them can fire before
            // this call.
            InitializeComponent();

            ResumeLayout();
        }

        /// <summary>
        /// Runs on the UI thread after the handle exists. It only toggles the import button; the
        /// import caption label keeps the visibility the designer gave it.
        /// </summary>
        private void frmWarehouseManagement_Load(object sender, EventArgs e)
        {
            // The flag is read on every load, so each new instance of the menu reflects the
            // current configuration.
            if (ClsGlobal.cConfig.IsProductImportAllowed)
                cmdImportProducts.Visible = true;
            else
                cmdImportProducts.Visible = false;

            // SetTexts runs on a separate thread, but it immediately calls Invoke, which blocks
            // the worker until the UI thread processes the request. Because Load itself is running
            // on the UI thread, the texts are applied only after Load returns and the message loop
            // picks up the call.
            Thread t = new Thread(SetTexts);
            t.Priority = ThreadPriority.Normal;
            t.Start();
        }

        /// <summary>
        /// Can be called from any thread. Off the UI thread it re-enters itself through Invoke, and
        /// on the UI thread it applies the localized strings directly.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                // True when the call comes from the worker thread started in Load. The delegate
                // runs this same method again on the UI thread, where InvokeRequired is false and
                // the text is applied.
                if (InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts));
                    // Without this return, the worker thread would fall through and touch the
                    // controls a second time from the wrong thread after the UI-thread call
                    // completes.
                    return;
                }

                // The prefix scopes the language keys to this form; the helper receives the form
                // itself as the root from which it works.
                ClsGlobal.SetTextsRecursively(this, "frmWarehouseManagement_");
            }
            catch (Exception xe)
            {
                // The message is shown before logging. The log entry uses the products component
                // constant, while the click handlers below log under the warehouse module.
                MessageBox.Show("frmWarehouseManagement::SetTexts()::Error: The Load of language strings failed!" + "\n" +
                    "See verlog.log for more details." + "\n" +
                    xe.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWarehouseManagement::SetTexts():\n" + ClsGlobal.ExpToString(xe), ClsGlobal.COMPONENT_PRODUCTS);

            }
        }

        // This method shows all products
        private void cmdAllProducts_Click(object sender, EventArgs e)
        {
            // Opens the product list. The caption label's Click is wired to this same handler, so
            // clicking the icon or the text behaves the same way.
            try
            {
                // A frm maybe opened and then make it active otherwise create new one.
                frmShowAllProducts openedform = null;
                // The loop does not stop at the first match, so if several instances are open, the
                // last one in OpenForms order is the one reused.
                foreach (Form form in Application.OpenForms)
                {
                    if (form is frmShowAllProducts)
                    {
                        openedform = (frmShowAllProducts)form;
                    }
                }

                // Opened one is found!
                if (openedform == null)
                {
                    // Show is modeless, so the menu stays usable while the product list is open,
                    // and later clicks find this instance through OpenForms.
                    openedform = new frmShowAllProducts();
                    openedform.Show();
                }
                else
                {
                    // Activate gives the existing window focus, and BringToFront raises it in
                    // z-order. Neither call restores a minimized window, so a minimized instance
                    // stays minimized.
                    openedform.Activate();
                    openedform.BringToFront();
                }
            }
            catch (Exception x)
            {
                // The full exception text goes to the log, and only the short message is shown to
                // the user; the handler then returns and the menu stays open.
                ClsLog.Instance.LOG_ERR("frmWarehouseManagement::cmdAllProducts_Click():\n" +
                ClsGlobal.ExpToString(x), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
                MessageBox.Show("frmWarehouseManagement::cmdAllProducts_Click()::Error is occured!" + "\n" +
                    "See verlog.log for more details." + "\n" +
                    x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void cmdNewProduct_Click(object sender, EventArgs e)
        {
            // Follows the same reuse-or-create pattern. If a product data form is already open,
            // clicking this button brings that existing form forward instead of opening a second,
            // empty one.
            try
            {
                // A frm maybe opened and then make it active otherwise create new one.
                frmProductData openedform = null;
                // Matches any open form whose runtime type is frmProductData or derives from it,
                // because the check uses the is operator.
                foreach (Form form in Application.OpenForms)
                {
                    if (form is frmProductData)
                    {
                        openedform = (frmProductData)form;
                    }
                }

                // Opened one is found!
                if (openedform == null)
                {
                    openedform = new frmProductData();
                    openedform.Show();
                }
                else
                {
                    openedform.Activate();
                    openedform.BringToFront();
                }
            }
            catch (Exception x)
            {
                ClsLog.Instance.LOG_ERR("frmWarehouseManagement::cmdNewProduct_Click():\n" +
                    ClsGlobal.ExpToString(x), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
                MessageBox.Show("frmWarehouseManagement::cmdNewProduct_Click()::Error is occured!" + "\n" +
                    "See verlog.log for more details." + "\n" +
                    x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdSuppliers_Click(object sender, EventArgs e)
        {
            // Keeps at most one supplier window opened from this menu. A second click only
            // refocuses the one already open.
            try
            {
                // A frmSupplier opened then make it active otherwise create new frmSupplier.
                frmSupplier openedform = null;
                foreach (Form form in Application.OpenForms)
                {
                    if (form is frmSupplier)
                    {
                        openedform = (frmSupplier)form;
                    }
                }

                // Opened one is found!
                if (openedform == null)
                {
                    openedform = new frmSupplier();
                    openedform.Show();
                }
                else
                {
                    openedform.Activate();
                    openedform.BringToFront();
                }
            }
            catch (Exception x)
            {
                ClsLog.Instance.LOG_ERR("frmWarehouseManagement::cmdSuppliers_Click():\n" +
                    ClsGlobal.ExpToString(x), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
                MessageBox.Show("frmWarehouseManagement::cmdSuppliers_Click()::Error is occured!" + "\n" +
                    "See verlog.log for more details." + "\n" +
                    x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdProductsOrders_Click(object sender, EventArgs e)
        {
            // Opens the product order overview with the same single-instance lookup. Both the icon
            // button and the caption label lead here.
            try
            {
                // A frmShowAllProductOrders opened then make it active otherwise create new frmShowAllProductOrders.
                frmShowAllProductOrders openedform = null;
                foreach (Form form in Application.OpenForms)
                {
                    if (form is frmShowAllProductOrders)
                    {
                        openedform = (frmShowAllProductOrders)form;
                    }
                }

                // Opened one is found!
                if (openedform == null)
                {
                    openedform = new frmShowAllProductOrders();
                    openedform.Show();
                }
                else
                {
                    openedform.Activate();
                    openedform.BringToFront();
                }
            }
            catch (Exception x)
            {
                ClsLog.Instance.LOG_ERR("frmWarehouseManagement::cmdProductsOrders_Click():\n" +
                    ClsGlobal.ExpToString(x), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
                MessageBox.Show("frmWarehouseManagement::cmdProductsOrders_Click()::Error is occured!" + "\n" +
                    "See verlog.log for more details." + "\n" +
                    x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdProductsUnderMinStockLevel_Click(object sender, EventArgs e)
        {
            // Opens the reorder-suggestion screen with the single-instance pattern. The caption
            // label and the icon share this handler and the same hover highlight.
            try
            {
                // A frmProductsUnderMinStockLevel opened then make it active otherwise create new frmProductsUnderMinStockLevel.
                frmProductsUnderMinStockLevel openedform = null;
                foreach (Form form in Application.OpenForms)
                {
                    if (form is frmProductsUnderMinStockLevel)
                    {
                        openedform = (frmProductsUnderMinStockLevel)form;
                    }
                }

                // Opened one is found!
                if (openedform == null)
                {
                    openedform = new frmProductsUnderMinStockLevel();
                    openedform.Show();
                }
                else
                {
                    openedform.Activate();
                    openedform.BringToFront();
                }
            }
            catch (Exception x)
            {
                ClsLog.Instance.LOG_ERR("frmWarehouseManagement::cmdProductsUnderMinStockLevel_Click():\n" +
                    ClsGlobal.ExpToString(x), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
                MessageBox.Show("frmWarehouseManagement::cmdProductsUnderMinStockLevel_Click()::Error is occured!" + "\n" +
                    "See verlog.log for more details." + "\n" +
                    x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdInventoryList_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one does not search OpenForms. Every click creates a
            // new inventory list.
            try
            {
                frmInventoryList openedform = null;
                openedform = new frmInventoryList();
                // ShowDialog is modal, so the menu is blocked and this handler does not return
                // until the inventory list closes.
                openedform.ShowDialog();
            }
            catch (Exception x)
            {
                // Resets the cursor in case a wait cursor was set before the failure, so the menu
                // does not stay busy-looking after the error box.
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmWarehouseManagement::cmdInventoryList_Click()::Error is occured!" + "\n" +
                 "See verlog.log for more details." + "\n" +
                 x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // This handler logs under the products component, unlike the other click handlers,
                // which use the warehouse module constant.
                ClsLog.Instance.LOG_ERR("frmWarehouseManagement::cmdInventoryList_Click():\n" + ClsGlobal.ExpToString(x), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void cmdDefineLager_Click(object sender, EventArgs e)
        {
            // Opens the storage location definition. A new instance is shown modally, while an
            // instance that is already open is brought forward and restored.
            try
            {
                // A frmLager maybe opened and then make it active otherwise create new one.
                frmLager openedform = null;
                foreach (Form form in Application.OpenForms)
                {
                    if (form is frmLager)
                    {
                        openedform = (frmLager)form;
                    }
                }

                // Opened one is found!
                if (openedform == null)
                {
                    openedform = new frmLager();
                    // Modal display blocks the menu until the storage form closes, so a second
                    // click cannot reach this handler while this dialog is open.
                    openedform.ShowDialog();
                }
                else
                {
                    openedform.Activate();
                    openedform.BringToFront();
                    // Setting Normal un-minimizes or un-maximizes the found window after it is
                    // activated, so it appears at its regular size.
                    openedform.WindowState = FormWindowState.Normal;
                }
            }
            catch (Exception x)
            {
                ClsLog.Instance.LOG_ERR("frmWarehouseManagement::cmdDefineLager_Click():\n" +
                    ClsGlobal.ExpToString(x), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
                MessageBox.Show("frmWarehouseManagement::cmdDefineLager_Click()::Error is occured!" + "\n" +
                    "See verlog.log for more details." + "\n" +
                    x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdImportProducts_Click(object sender, EventArgs e)
        {
            // Opens or reuses the product import window. The import button itself is shown only
            // when the configuration allows product import.
            try
            {
                // A frmImportProducts opened then make it active otherwise create new frmImportProducts.
                frmImportProducts openedform = null;
                foreach (Form form in Application.OpenForms)
                {
                    if (form is frmImportProducts)
                    {
                        openedform = (frmImportProducts)form;
                    }
                }

                // Opened one is found!
                if (openedform == null)
                {
                    openedform = new frmImportProducts();
                    openedform.Show();
                }
                else
                {
                    openedform.Activate();
                    openedform.BringToFront();
                }
                // Runs for both a new and a reused window. A new window is therefore first shown
                // in its default state and then maximized or restored, and a reused window is
                // forced to match the current FullScreenMode setting.
                if (ClsGlobal.cConfig.FullScreenMode)
                    openedform.WindowState = FormWindowState.Maximized;
                else
                    openedform.WindowState = FormWindowState.Normal;
            }
            catch (Exception x)
            {
                ClsLog.Instance.LOG_ERR("frmWarehouseManagement::cmdProductsOrders_Click():\n" +
                    ClsGlobal.ExpToString(x), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
                MessageBox.Show("frmWarehouseManagement::cmdProductsOrders_Click()::Error is occured!" + "\n" +
                    "See verlog.log for more details." + "\n" +
                    x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdProductStockTransactions_Click(object sender, EventArgs e)
        {
            // Opens the stock transaction list with the same single-instance lookup used by the
            // other modeless screens.
            try
            {
                // A frmProductStockTransactions opened then make it active otherwise create new frmProductStockTransactions.
                frmProductStockTransactions openedform = null;
                foreach (Form form in Application.OpenForms)
                {
                    if (form is frmProductStockTransactions)
                    {
                        openedform = (frmProductStockTransactions)form;
                    }
                }

                // Opened one is found!
                if (openedform == null)
                {
                    openedform = new frmProductStockTransactions();
                    openedform.Show();
                }
                else
                {
                    openedform.Activate();
                    openedform.BringToFront();
                }
            }
            catch (Exception x)
            {
                ClsLog.Instance.LOG_ERR("frmWarehouseManagement::cmdProductStockTransactions_Click():\n" +
                    ClsGlobal.ExpToString(x), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
                MessageBox.Show("frmWarehouseManagement::cmdProductStockTransactions_Click()::Error is occured!" + "\n" +
                    "See verlog.log for more details." + "\n" +
                    x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Events

        /// <summary>
        /// Each tile has four hover handlers: two for the label and two for the button. All four
        /// recolor only the caption label, so the text turns green whether the pointer is over the
        /// icon or over the words, and it returns to the default color on leave.
        /// </summary>
        private void lblAllProducts_MouseHover(object sender, EventArgs e)
        {
            // A new helper instance is created on every event, and nothing from it is kept between
            // calls.
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblAllProducts);
        }

        private void lblAllProducts_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblAllProducts);
        }

        /// <summary>
        /// Hovering the icon highlights the caption label, not the button, because the flat buttons
        /// have transparent mouse-over colors.
        /// </summary>
        private void cmdAllProducts_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblAllProducts);
        }

        private void cmdAllProducts_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblAllProducts);
        }

        private void lblNewProduct_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblNewProduct);
        }

        private void lblNewProduct_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblNewProduct);
        }

        private void cmdNewProduct_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblNewProduct);
        }

        private void cmdNewProduct_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblNewProduct);
        }

        private void lblProductsOrders_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblProductsOrders);
        }

        private void lblProductsOrders_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblProductsOrders);
        }

        private void cmdProductsOrders_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblProductsOrders);
        }

        private void cmdProductsOrders_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblProductsOrders);
        }

        private void lblProductsUnderMinStockLevel_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblProductsUnderMinStockLevel);
        }

        private void lblProductsUnderMinStockLevel_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblProductsUnderMinStockLevel);
        }

        private void cmdProductsUnderMinStockLevel_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblProductsUnderMinStockLevel);
        }

        private void cmdProductsUnderMinStockLevel_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblProductsUnderMinStockLevel);
        }

        private void lblProductStockTransactions_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblProductStockTransactions);
        }

        private void lblProductStockTransactions_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblProductStockTransactions);
        }

        private void cmdProductStockTransactions_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblProductStockTransactions);
        }

        private void cmdProductStockTransactions_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblProductStockTransactions);
        }

        private void lblSuppliers_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblSuppliers);
        }

        private void lblSuppliers_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblSuppliers);
        }

        private void cmdSuppliers_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblSuppliers);
        }

        private void cmdSuppliers_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblSuppliers);
        }

        private void lblDefineLager_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblDefineLager);
        }

        private void lblDefineLager_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblDefineLager);
        }

        private void cmdDefineLager_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblDefineLager);
        }

        private void cmdDefineLager_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblDefineLager);
        }

        private void lblInventoryList_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblInventoryList);
        }

        private void lblInventoryList_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblInventoryList);
        }

        private void cmdInventoryList_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblInventoryList);
        }

        private void cmdInventoryList_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblInventoryList);
        }

        /// <summary>
        /// These handlers target lblImportProducts, the import caption label, whose visibility is
        /// set only by the designer, not by the Load handler.
        /// </summary>
        private void lblImportProducts_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblImportProducts);
        }

        private void lblImportProducts_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblImportProducts);
        }

        private void cmdImportProducts_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(lblImportProducts);
        }

        private void cmdImportProducts_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(lblImportProducts);
        }

        /// <summary>
        /// The side-panel labels use the info-center color helpers instead of the green highlight,
        /// to match the dark panel background.
        /// </summary>
        private void lblTeamViewer_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterWhiteForeBackColor(lblTeamViewer);
        }

        private void lblTeamViewer_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterDefaultForeBackColor(lblTeamViewer);
        }

        /// <summary>
        /// The close label uses the same info-center highlight as the remote support label.
        /// </summary>
        private void lblExit_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterWhiteForeBackColor(lblExit);
        }

        private void lblExit_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterDefaultForeBackColor(lblExit);
        }

        /// <summary>
        /// The close button and its label both route through one helper, so any extra close
        /// behavior needs to be added in a single place.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            HandleButtonCloseApplication();
        }

        private void lblExit_Click(object sender, EventArgs e)
        {
            HandleButtonCloseApplication();
        }

        private void HandleButtonCloseApplication()
        {
            // Closes only this menu form; other windows opened from it with Show remain open.
            this.Close();
        }

        private void lblTeamViewer_Click(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            // The button is disabled while the helper runs synchronously on the UI thread and is
            // enabled again once the call returns. This prevents a click on the button from being
            // handled during the call.
            cmdCallTeamViewer.Enabled = false;
            util.HandleButtonTeamViewer();
            cmdCallTeamViewer.Enabled = true;
        }

        private void cmdCallTeamViewer_Click(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            // Uses the same disable, call and re-enable sequence as the label handler above, so
            // both entry points behave identically.
            cmdCallTeamViewer.Enabled = false;
            util.HandleButtonTeamViewer();
            cmdCallTeamViewer.Enabled = true;
        }

        #endregion

        /// <summary>
        /// Has the same parameterless void signature as SetTexts, so Invoke can call SetTexts
        /// through it on the UI thread.
        /// </summary>
        private delegate void SetTextsDelegate();
    }


}

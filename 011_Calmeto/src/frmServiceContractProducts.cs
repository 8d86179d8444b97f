/*
 * Edits the product list of a car service contract for either the small or the big service: the
 * list shows the contract items of the chosen service type, and buttons add items through a
 * product search dialog or remove the selected item. The caller sets the contract through
 * ServiceContract before the form loads. On load, two worker threads each marshal straight back to
 * the UI thread to fill the list and apply translated texts. Adding a product goes through a
 * handoff: the search dialog's ChoosedProduct event stores a product and quantity in two fields,
 * and the click handler reads them once the modal dialog closes. Changes are made directly on the
 * contract object the caller passed in, so the caller sees them without any save step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Dialog form for one contract's small-service or big-service product items, set once in the
    /// constructor.
    /// </summary>
    public class frmServiceContractProducts : AlgoForm
    {
        private FastObjectListView lvProducts;
        private OLVColumn colProductName;
        private Button cmdDeleteProduct;
        private Button cmdNewProduct;
        private OLVColumn colQuantity;
        private Label label1;
        private Button cmdClose;
        private OLVColumn colWarehouse;
        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel panel12;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private AlgoPictureBox algoPictureBox1;

        /// <summary>
        /// Shared with the caller through ServiceContract and modified in place by add and delete;
        /// it must be set before Load, or the list fill throws and shows the error box.
        /// </summary>
        private CarServiceContract currentCarServiceContract = null;
        /// <summary>
        /// Chooses which half of ServiceProductItems is listed, and the SmallService value stamped
        /// on items added here.
        /// </summary>
        private bool smallService = false;
        /// <summary>
        /// This field and choosedQuantity carry the search dialog's choice back to
        /// cmdNewProduct_Click; both are reset before each search.
        /// </summary>
        private ClsProduct choosedProduct = null;
        private double choosedQuantity = 0d;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Let the worker threads started in Load re-enter their methods on the UI thread through
        /// Control.Invoke.
        /// </summary>
        private delegate void SetProductsToListViewDelegate();
        private delegate void SetTextsDelegate();

        /// <summary>
        /// Layout is built and list formatting applied before the service type is stored; nothing
        /// reads smallService until Load fills the list.
        /// </summary>
        public frmServiceContractProducts(bool smallService)
        {
            InitializeComponent();

            ClsUtil util = new ClsUtil();

            util.ObjectListViewFormatter(this.lvProducts);

            // Set service package type --> small or big service
            this.smallService = smallService;
        }

        /// <summary>
        /// Without the warehouse module the warehouse column is dropped before any data is bound.
        /// The two threads do no real work off the UI thread, because each target method
        /// immediately calls Invoke and runs on the UI thread once Load has returned.
        /// </summary>
        private void frmServiceContractProducts_Load(object sender, EventArgs e)
        {
            if (!ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
            {
                // colWarehouse.Index is its position among the displayed columns, here 1, which
                // matches its place in AllColumns because both were filled in the same order;
                // RebuildColumns then redraws the header without it.
                this.lvProducts.AllColumns.RemoveAt(this.colWarehouse.Index);

                this.lvProducts.RebuildColumns();
            }

            // Multithreading support - Set products in a separate thread
            Thread thrSetProductsToListView = new Thread(SetProductsToListView);
            thrSetProductsToListView.Priority = ThreadPriority.Normal;
            thrSetProductsToListView.Start();

            // Multithreading support - Set translation in a separate thread
            Thread thrSetTexts = new Thread(SetTexts);
            thrSetTexts.Priority = ThreadPriority.Normal;
            thrSetTexts.Start();
        }

        /// <summary>
        /// Rebuilds the whole list on every call: it is used on load, after an add and after a
        /// delete, so it always reflects the current contents of the contract.
        /// </summary>
        private void SetProductsToListView()
        {
            try
            {
                // When called from the Load worker thread, Invoke blocks that thread until the UI
                // thread has run this same method.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetProductsToListViewDelegate(SetProductsToListView));
                }
                else
                {
                    this.lvProducts.SuspendLayout();

                    // Clearing and zeroing the virtual size empties the old rows before SetObjects
                    // binds the new filtered list.
                    this.lvProducts.Items.Clear();
                    this.lvProducts.VirtualListSize = 0;

                    List<CarServiceContractProductListItem> lstProducts = new List<CarServiceContractProductListItem>();

                    // The two loops split ServiceProductItems by SmallService, so each item
                    // appears in exactly one of the two dialog variants.
                    if (this.smallService == true) // Fill the list with product items for the small service
                    {
                        foreach (CarServiceContractProductListItem item in this.currentCarServiceContract.ServiceProductItems)
                        {
                            if (item.SmallService == true)
                                lstProducts.Add(item);
                        }
                    }
                    else // Fill the list with product items for the big service
                    {
                        foreach (CarServiceContractProductListItem item in this.currentCarServiceContract.ServiceProductItems)
                        {
                            if (item.SmallService == false)
                                lstProducts.Add(item);
                        }
                    }

                    // Display product name
                    colProductName.AspectGetter = delegate (object x)
                    {
                        // OLV control will not accept "\r\n", so replace this with blank
                        return (((CarServiceContractProductListItem)x).Product.Name.Replace("\r\n", " "));
                    };

                    // Specify warehouse name
                    colWarehouse.AspectGetter = delegate (object x)
                    {
                        // Products that do not use a warehouse show an empty cell rather than
                        // reading their warehouse details.
                        if (((CarServiceContractProductListItem)x).Product.UseWarehouse == true)
                            return ((CarServiceContractProductListItem)x).Product.WarehouseManagementDetails.WarehouseName;
                        else
                            return "";
                    };

                    // Display amount of product items
                    colQuantity.AspectGetter = delegate (object x)
                    {
                        return ((CarServiceContractProductListItem)x).Quantity;
                    };

                    // SetObjects binds a fresh list, so later changes to the contract only show
                    // after this method runs again.
                    this.lvProducts.SetObjects(lstProducts);

                    this.lvProducts.ResumeLayout();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmServiceContractProducts::SetProductsToListView()::Error: The Load of avalable products to the table failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmServiceContractProducts::SetProductsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Runs on its own worker thread from Load and is marshalled to the UI thread in the same
        /// way as the list fill.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    // Set the texts for all controls of this window from the language string tabel recursively
                    // It is important, that all controls have a name that begins with the window class name
                    // for example: frmMain_txtName
                    ClsGlobal.SetTextsRecursively(this, "frmServiceContractProducts_");

                    // Specify text if no entries are available
                    this.lvProducts.EmptyListMsg = ClsGlobal.cLanguage.Read("frmServiceContractProducts_msgNoEntriesAvailable");
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmServiceContractProducts::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmServiceContractProducts::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// The caller must assign this before showing the form; reading it afterwards returns the
        /// same object, now carrying any added or removed items.
        /// </summary>
        public CarServiceContract ServiceContract
        {
            get { return this.currentCarServiceContract; }
            set { this.currentCarServiceContract = value; }
        }

        /// <summary>
        /// The button is disabled while the modal search dialog is open. An item is added only if
        /// the event handler left both a product and a positive quantity, so cancelling the search
        /// or the quantity prompt adds nothing.
        /// </summary>
        private void cmdNewProduct_Click(object sender, EventArgs e)
        {
            try
            {
                this.cmdNewProduct.Enabled = false;

                // Clearing the previous choice keeps an earlier search from being added again when
                // this search ends without a selection.
                this.choosedProduct = null;
                this.choosedQuantity = 0d;

                frmSearchProduct frmSearchProduct = new frmSearchProduct();

                frmSearchProduct.Owner = this;
                frmSearchProduct.ChoosedProduct += SetSearchedProductToListView;

                // ShowDialog blocks until the search form closes; the ChoosedProduct handler may
                // run during that time and fill the two choice fields.
                frmSearchProduct.ShowDialog();

                CarServiceContractProductListItem productListItem = new CarServiceContractProductListItem();

                productListItem.CarServiceContractNr = this.currentCarServiceContract.CarServiceContractNr;
                productListItem.ExistingItem = false;
                productListItem.SmallService = this.smallService;

                // A quantity of 0, for example from text that IsNumeric rejects, fails this test,
                // and the new item is dropped.
                if (this.choosedProduct != null && this.choosedQuantity > 0)
                {
                    productListItem.Product = this.choosedProduct;
                    productListItem.Quantity = this.choosedQuantity;

                    // Add the new product item to the current car service contract
                    this.currentCarServiceContract.AddProductListItem(productListItem);

                    // Add the new product item to the list with all product items
                    this.SetProductsToListView();
                }

                this.cmdNewProduct.Enabled = true;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmServiceContractProducts::cmdNewProduct_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Handler for the search dialog's ChoosedProduct event: it stores the product and asks for
        /// a quantity. If the event fires more than once before the dialog closes, only the last
        /// product and quantity are kept.
        /// </summary>
        private void SetSearchedProductToListView(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // Check if object is not null
                if (e.Object != null)
                {
                    // Check the object state, that the producting is to add to the object list view
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        try
                        {
                            // The product is stored before the quantity prompt, so it stays set
                            // even when the prompt returns empty; choosedQuantity then stays 0 and
                            // no item is added.
                            this.choosedProduct = (ClsProduct)e.Object;

                            string quantity = "";
                            string returnString = "1";

                            InputBox.ShowDialog("Verlog",
                                                ClsGlobal.cLanguage.Read("frmServiceContractProducts_msgInputBoxDescription"),
                                                out returnString,
                                                InputBoxResultType.Double);

                            // An empty result ends the handler without changing choosedQuantity.
                            if (string.IsNullOrEmpty(returnString))
                                return;
                            else
                            {
                                // Input longer than 100 characters is cut to its first 100 before
                                // the numeric check and parse.
                                if (returnString.Length > 100)
                                    quantity = returnString.Substring(0, 100);
                                else
                                    quantity = returnString;

                                ClsUtil clsUtil = new ClsUtil();

                                // double.Parse uses the current culture, so the accepted decimal
                                // separator depends on the system settings.
                                if (clsUtil.IsNumeric(quantity))
                                    this.choosedQuantity = double.Parse(quantity);
                            }
                        }

                        catch (Exception)
                        {
                            // If clicked to close the dialog ("Cancel" or "X"), then
                            // no exception will be thrown so try-catch not required.
                            // It is only for security
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmServiceContractProducts::SetSearchedProductToListView()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmServiceContractProducts::SetSearchedProductToListView()::Error: Display of searched product to the ComboBox failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmServiceContractProducts::SetSearchedProductToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Closing from the button and from the window's close box both end with DialogResult.OK,
        /// because FormClosing also sets it.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
            this.DialogResult = DialogResult.OK; // Because of update of product list for new inserted service oder in frmServiceAndServiceOrder, this must also OK
        }

        /// <summary>
        /// Runs on every close path, so ShowDialog returns OK to the caller even when the window's
        /// close box is used.
        /// </summary>
        private void frmServiceContractProducts_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = DialogResult.OK; // Because of update of product list for new inserted service oder in frmServiceAndServiceOrder, this must also OK
        }

        /// <summary>
        /// Removes the selected row's item from the contract after a Yes confirmation, then
        /// rebuilds the list from the contract.
        /// </summary>
        private void cmdDeleteProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // MultiSelect is off, so SelectedObject is the single selected row, or null when
                // nothing is selected.
                CarServiceContractProductListItem cSelectedItemProduct = (CarServiceContractProductListItem)this.lvProducts.SelectedObject;

                // Check if an item is selected
                if (cSelectedItemProduct != null)
                {
                    // Ask, if should really delete
                    DialogResult result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmServiceContractProducts_msgQuestionDelete"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        int intIndexOfProductListItem = -1, intIndex = 0;

                        // Set the list index of the selected product to delete
                        foreach (CarServiceContractProductListItem lstItem in this.currentCarServiceContract.ServiceProductItems)
                        {
                            // Items are matched by product name and service type rather than by
                            // reference; if several items match, the loop keeps overwriting the
                            // index, so the last one in the list is removed.
                            if (cSelectedItemProduct.Product.Name.Equals(lstItem.Product.Name) && cSelectedItemProduct.SmallService == lstItem.SmallService)
                                intIndexOfProductListItem = intIndex;

                            intIndex++;
                        }

                        // Remove item from the service products list within the current car service contract object
                        if (intIndexOfProductListItem != -1)
                            this.currentCarServiceContract.ServiceProductItems.RemoveAt(intIndexOfProductListItem);

                        // Update the product list in the GUI
                        this.SetProductsToListView();
                    }
                }
                else
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmServiceContractProducts_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmServiceContractProducts::cmdDeleteProduct_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmServiceContractProducts::cmdDeleteProduct_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Disposes the designer component container if present, then the base form with its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: an outer table with a logo row and a content area holding a header
        /// panel and the product list, plus a dark right-hand column with the new, delete and close
        /// buttons. The list runs in virtual mode, so its rows come only from SetObjects, and the
        /// placeholder texts are replaced by SetTexts at load.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvProducts = new FastObjectListView();
            this.colProductName = new OLVColumn();
            this.colWarehouse = new OLVColumn();
            this.colQuantity = new OLVColumn();
            this.label1 = new Label();
            this.cmdDeleteProduct = new Button();
            this.cmdNewProduct = new Button();
            this.cmdClose = new Button();
            this.tableLayoutPanelFirst = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.panel12 = new Panel();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.lvProducts)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvProducts
            // 
            this.lvProducts.Activation = ItemActivation.OneClick;
            this.lvProducts.AllColumns.Add(this.colProductName);
            this.lvProducts.AllColumns.Add(this.colWarehouse);
            this.lvProducts.AllColumns.Add(this.colQuantity);
            this.lvProducts.CheckBoxes = false;
            this.lvProducts.Columns.AddRange(new ColumnHeader[] {
                this.colProductName,
                this.colWarehouse,
                this.colQuantity});
            this.tableLayoutPanel4.SetColumnSpan(this.lvProducts, 3);
            this.lvProducts.Cursor = Cursors.Default;
            this.lvProducts.Dock = DockStyle.Fill;
            this.lvProducts.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvProducts.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lvProducts.FullRowSelect = true;
            this.lvProducts.GridLines = true;
            this.lvProducts.HeaderWordWrap = true;
            this.lvProducts.HideSelection = false;
            this.lvProducts.HighlightBackgroundColor = Color.Lime;
            this.lvProducts.HighlightForegroundColor = Color.Black;
            this.lvProducts.IncludeColumnHeadersInCopy = true;
            this.lvProducts.Location = new Point(3, 13);
            this.lvProducts.MultiSelect = false;
            this.lvProducts.Name = "lvProducts";
            this.lvProducts.OverlayImage.Alignment = ContentAlignment.MiddleCenter;
            this.lvProducts.OverlayImage.Rotation = 18;
            this.lvProducts.OverlayImage.ShrinkToWidth = true;
            this.lvProducts.OverlayImage.Transparency = 20;
            this.lvProducts.OwnerDrawnHeader = true;
            this.tableLayoutPanel4.SetRowSpan(this.lvProducts, 2);
            this.lvProducts.ShowCommandMenuOnRightClick = true;
            this.lvProducts.ShowGroups = false;
            this.lvProducts.ShowItemToolTips = true;
            this.lvProducts.Size = new Size(545, 348);
            this.lvProducts.SortGroupItemsByPrimaryColumn = false;
            this.lvProducts.TabIndex = 3;
            this.lvProducts.UseAlternatingBackColors = true;
            this.lvProducts.UseCellFormatEvents = true;
            this.lvProducts.UseCompatibleStateImageBehavior = false;
            this.lvProducts.UseCustomSelectionColors = true;
            this.lvProducts.UseFiltering = true;
            this.lvProducts.UseHotItem = true;
            this.lvProducts.UseHyperlinks = true;
            this.lvProducts.UseTranslucentHotItem = true;
            this.lvProducts.View = View.Details;
            this.lvProducts.VirtualMode = true;
            // 
            // colProductName
            // 
            this.colProductName.AspectName = "colProductName";
            this.colProductName.FillsFreeSpace = true;
            this.colProductName.IsEditable = false;
            this.colProductName.MaximumWidth = 250;
            this.colProductName.MinimumWidth = 60;
            this.colProductName.Tag = "colProductName";
            this.colProductName.Text = "colProductName---";
            this.colProductName.Width = 230;
            // 
            // colWarehouse
            // 
            this.colWarehouse.AspectName = "colWarehouse";
            this.colWarehouse.FillsFreeSpace = true;
            this.colWarehouse.IsEditable = false;
            this.colWarehouse.MaximumWidth = 200;
            this.colWarehouse.MinimumWidth = 60;
            this.colWarehouse.Tag = "colWarehouse";
            this.colWarehouse.Text = "colWarehouse";
            this.colWarehouse.Width = 150;
            // 
            // colQuantity
            // 
            this.colQuantity.AspectName = "colQuantity";
            this.colQuantity.HeaderTextAlign = HorizontalAlignment.Center;
            this.colQuantity.IsEditable = false;
            this.colQuantity.MaximumWidth = 150;
            this.colQuantity.MinimumWidth = 60;
            this.colQuantity.Tag = "colQuantity";
            this.colQuantity.Text = "Menge---";
            this.colQuantity.TextAlign = HorizontalAlignment.Center;
            this.colQuantity.Width = 110;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(7, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(211, 18);
            this.label1.TabIndex = 127;
            this.label1.Text = "Produkte für kleines Service";
            // 
            // cmdDeleteProduct
            // 
            this.cmdDeleteProduct.BackColor = Color.FromArgb(0, 135, 193);
            this.cmdDeleteProduct.FlatStyle = FlatStyle.Flat;
            this.cmdDeleteProduct.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdDeleteProduct.ForeColor = Color.White;
            this.cmdDeleteProduct.Image = Calmeto.Properties.Resources.delete_doc_24_24;
            this.cmdDeleteProduct.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdDeleteProduct.Location = new Point(13, 160);
            this.cmdDeleteProduct.Margin = new Padding(3, 0, 3, 0);
            this.cmdDeleteProduct.Name = "cmdDeleteProduct";
            this.cmdDeleteProduct.Size = new Size(144, 38);
            this.cmdDeleteProduct.TabIndex = 126;
            this.cmdDeleteProduct.Text = "Produkt Löschen";
            this.cmdDeleteProduct.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdDeleteProduct.UseVisualStyleBackColor = false;
            this.cmdDeleteProduct.Click += new EventHandler(this.cmdDeleteProduct_Click);
            // 
            // cmdNewProduct
            // 
            this.cmdNewProduct.BackColor = Color.FromArgb(0, 135, 193);
            this.cmdNewProduct.FlatStyle = FlatStyle.Flat;
            this.cmdNewProduct.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdNewProduct.ForeColor = Color.White;
            this.cmdNewProduct.Image = Calmeto.Properties.Resources.new_doc_24_24;
            this.cmdNewProduct.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdNewProduct.Location = new Point(13, 120);
            this.cmdNewProduct.Margin = new Padding(3, 0, 3, 0);
            this.cmdNewProduct.Name = "cmdNewProduct";
            this.cmdNewProduct.Size = new Size(144, 38);
            this.cmdNewProduct.TabIndex = 125;
            this.cmdNewProduct.Text = "Neues Produkt";
            this.cmdNewProduct.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdNewProduct.UseVisualStyleBackColor = false;
            this.cmdNewProduct.Click += new EventHandler(this.cmdNewProduct_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = Color.FromArgb(0, 135, 193);
            this.cmdClose.FlatStyle = FlatStyle.Flat;
            this.cmdClose.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = Color.White;
            this.cmdClose.Image = Calmeto.Properties.Resources.close_24_24;
            this.cmdClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new Point(13, 200);
            this.cmdClose.Margin = new Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(144, 38);
            this.cmdClose.TabIndex = 128;
            this.cmdClose.Text = "Schließen";
            this.cmdClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel5, 1, 1);
            this.tableLayoutPanelFirst.Dock = DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new Point(0, 0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 3;
            this.tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Absolute, 1F));
            this.tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new Size(761, 505);
            this.tableLayoutPanelFirst.TabIndex = 11;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = Color.White;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.algoPictureBox1, 2, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 1);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new Size(591, 60);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = Color.Transparent;
            this.algoPictureBox1.Image = Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox1.Location = new Point(198, 3);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanel2.SetRowSpan(this.algoPictureBox1, 2);
            this.algoPictureBox1.Size = new Size(194, 54);
            this.algoPictureBox1.TabIndex = 12;
            this.algoPictureBox1.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = Color.FromArgb(237, 244, 247);
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.panel12, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 1, 2);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(0, 61);
            this.tableLayoutPanel3.Margin = new Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new Size(591, 444);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // panel12
            // 
            this.panel12.BackColor = Color.FromArgb(117, 131, 154);
            this.panel12.Controls.Add(this.label1);
            this.panel12.Dock = DockStyle.Fill;
            this.panel12.Location = new Point(20, 20);
            this.panel12.Margin = new Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(551, 40);
            this.panel12.TabIndex = 6;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = Color.White;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel4.Controls.Add(this.lvProducts, 0, 1);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(20, 60);
            this.tableLayoutPanel4.Margin = new Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new Size(551, 364);
            this.tableLayoutPanel4.TabIndex = 7;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = Color.FromArgb(58, 69, 88);
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel5.Controls.Add(this.cmdClose, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.cmdNewProduct, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.cmdDeleteProduct, 1, 2);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(591, 1);
            this.tableLayoutPanel5.Margin = new Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 5;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new Size(170, 504);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // frmServiceContractProducts
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(761, 505);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceContractProducts";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmServiceContractProducts";
            this.FormClosing += new FormClosingEventHandler(this.frmServiceContractProducts_FormClosing);
            this.Load += new EventHandler(this.frmServiceContractProducts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvProducts)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

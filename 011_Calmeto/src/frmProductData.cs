/*
 * Edits a single product record in a Windows Forms window. It fills combo boxes for categories,
 * units, tax rates and warehouses, then shows either an existing product or a blank one with the
 * next free product number, checks the input and writes it through ClsProduct.Save or
 * ClsProduct.Update. Two fields carry the state that nearly every handler shares: _selectedProduct
 * holds the product on screen and updateProduct decides whether saving inserts or updates. The
 * combo boxes must be filled before any Show method runs, because those methods pick entries by
 * searching the loaded items. Results leave the form through the ProductDataChanged and
 * FormProductDataClosed events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Threading;

namespace Calmeto
{
    /// <summary>
    /// Form deriving from AlgoForm. It is built blank, with a product to edit, or while a
    /// frmShowAllProducts window is open; in that last case its content is driven by that window's
    /// EditProductData event.
    /// </summary>
    public class frmProductData : AlgoForm 
    {
        /// <summary>
        /// Raised with state Added after a new product is saved and with Updated after an existing
        /// one is changed. After a category rename it is raised with Updated and an empty
        /// ClsProduct. It is always raised through FireProductDataChanged, so handlers run on the
        /// UI thread.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> ProductDataChanged;
        /// <summary>
        /// Raised right after each successful save or update, next to ProductDataChanged. The form
        /// does not close itself when it raises this event.
        /// </summary>
        public event EventHandler<EventArgs> FormProductDataClosed;

        #region private member variables

        private AlgoPictureBox algoPictureBox1;
        private Button cmdSave;
        private Button cmdClose;
        private TabControl tabProductData;
        private TabPage tpProductData;
        private AlgoLayoutTable algoLayoutTable2;
        private Label lblProductNr;
        private AlgoMaskedTextBox txtProductNr;
        private AlgoMaskedTextBox txtProductName;
        private Label lblProductName;
        private Label lblSupplierProductNr;
        private AlgoMaskedTextBox txtSupplierProductNr;
        private Label lblProductTax;
        private Label lblProductRebate;
        private Label lblSalesPrice;
        private Label lblPurchasePrice;
        private Label lblProductUnit;
        private Label lblProductCategory;
        private ComboBox cmbProductTax;
        private AlgoMaskedTextBox txtProductRebate;
        private Label lblProductDescription;
        private AlgoMaskedTextBox txtProductDescription;
        private AlgoPictureBox picProductImage;
        private Label lblChooseProductImage;
        private ComboBox cmbProductCategory;
        private Button cmdProductCategory;
        private ComboBox cmbProductUnit;
        private Button cmdProductUnit;
        private AlgoMaskedTextBox txtPurchasePrice;
        private Button cmdPurchasePriceEnterBruttoPrice;
        private AlgoMaskedTextBox txtSalesPrice;
        private Button cmdEnterBruttoPrice;
        private AlgoGroupBox algoGroupBox4;
        private AlgoLayoutTable algoLayoutTable3;
        private Label label1;
        private CheckBox chkProductUseWarehouse;
        private Label label2;
        private Label lblProductUseWarehouse;
        private Label lblScreenDescription;
        private AlgoMaskedTextBox txtProductWarehousePlace;
        private AlgoMaskedTextBox txtProductWarehouseStock;
        private AlgoMaskedTextBox txtProductMinStock;
        private Button cmdDeleteImage;
        private Label lblLager;
        private ComboBox cmbLager;
        private Label lblProductWarehousePlace;
        private Label lblProductWarehouseStock;
        private Label lblProductMinStock;
        private Button cmdPreviousProdukt;
        private Button cmdNextProdukt;
        private Button cmdSearchProduct;

        #endregion private member variables

        #region private variables

        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelKopf;
        private TableLayoutPanel tableLayoutPanelBody;
        private Panel panel7;
        private TableLayoutPanel tableLayoutPanelSteuerung;

        /// <summary>
        /// Product currently on screen; null means blank entry. ShowNewProductData reads it as the
        /// source in copy mode. In update mode cmdSave_Click compares the typed number against its
        /// ProductNr, so it has to be set whenever updateProduct is ShowForUpdate.
        /// </summary>
        private ClsProduct _selectedProduct = null;
        /// <summary>
        /// Edit mode of the form. It starts as NoChanged, becomes ShowForUpdate when an existing
        /// product is loaded, and becomes ShowForNew after a new product is saved and the user
        /// continues with a fresh entry. cmdSave_Click updates only in ShowForUpdate and inserts in
        /// every other mode. txtSupplierProductNr_Leave looks up supplier numbers only while the
        /// mode is still NoChanged.
        /// </summary>
        private ClsGlobal.ObjectEventState updateProduct = ClsGlobal.ObjectEventState.NoChanged;

        /// <summary>
        /// Cached product list handed to the search window. The AllProductList setter also pushes
        /// it into a search window that is already open.
        /// </summary>
        private List<ClsProduct> allProductList = null;
        /// <summary>
        /// Tells the three TextChanged handlers at the end of the class whether to forward typed
        /// text to frmSearchScreen as a search term. The search window's FormClosed handler sets it
        /// back to false.
        /// </summary>
        private bool searchWindowIsOpen = false;
        /// <summary>
        /// Search window created by cmdSearchProduct_Click; a new instance replaces it on every
        /// click.
        /// </summary>
        private frmSearchProduct frmSearchScreen = null;

        /// <summary>
        /// Component container checked in Dispose, which only disposes it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region constructor/destructor

        /// <summary>
        /// constructor for input of new product
        /// </summary>
        public frmProductData()
        {
            // Layout is suspended for the whole constructor, so enabling controls and filling
            // fields do not trigger repeated relayouts. ResumeLayout at the end applies them in
            // one pass.
            this.SuspendLayout();
            // Paint styles and the optional maximised state are set before InitializeComponent
            // creates the controls.
            PreInitActions();
            InitializeComponent();

            #region control access

            // Warehouse fields are editable only when the warehouse management module is active.
            // cmbLager is disabled in both branches, so the warehouse is never picked by hand on
            // this form; HandleWarehouseInformation selects it from the product's data.
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
            {
                this.chkProductUseWarehouse.Enabled = true;
                this.txtProductMinStock.Enabled = true;
                this.txtProductWarehousePlace.Enabled = true;
                this.txtProductWarehouseStock.Enabled = true;
                this.cmbLager.Enabled = false;
            }
            else
            {
                this.chkProductUseWarehouse.Enabled = false;
                this.txtProductMinStock.Enabled = false;
                this.txtProductWarehousePlace.Enabled = false;
                this.txtProductWarehouseStock.Enabled = false;
                this.cmbLager.Enabled = false;
            }

            #endregion control access

            //Is there an instanced frmShowAllProducts?
            frmShowAllProducts frmScreen = null;
            // Looks for an open product list window. There is no break, so with several open the
            // last one in Application.OpenForms wins.
            foreach (Form f in Application.OpenForms)
            {
                if (f is frmShowAllProducts)
                {
                    frmScreen = (frmShowAllProducts)f;
                }
            }

            // With a list window present, the form stays empty here and waits for EditProductData
            // to supply a product and a mode. Without one it fills the combo boxes first, because
            // InitScreen selects entries by searching them, and then shows a blank product with
            // the next free number.
            if (frmScreen != null)
            {
                frmScreen.EditProductData += OnEditProductData;
            }
            else
            {
                LoadContensOfComboBoxes();
                InitScreen();
            }

            this.ResumeLayout();
        }

        /// <summary>
        /// constructor for copy/update of existing product
        /// </summary>
        /// <param name="product"></param>
        public frmProductData(ClsProduct product)
        {
            // Same preparation as the parameterless constructor; the warehouse access rules below
            // are repeated unchanged.
            this.SuspendLayout();
            PreInitActions();
            InitializeComponent();


            #region control access

            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
            {
                this.chkProductUseWarehouse.Enabled = true;
                this.txtProductMinStock.Enabled = true;
                this.txtProductWarehousePlace.Enabled = true;
                this.txtProductWarehouseStock.Enabled = true;
                this.cmbLager.Enabled = false;
            }
            else
            {
                this.chkProductUseWarehouse.Enabled = false;
                this.txtProductMinStock.Enabled = false;
                this.txtProductWarehousePlace.Enabled = false;
                this.txtProductWarehouseStock.Enabled = false;
                this.cmbLager.Enabled = false;
            }

            #endregion control access
            // The product is wrapped in a new ClsProduct built from the argument. The combo boxes
            // are filled before HandleProductData searches them, and the mode becomes
            // ShowForUpdate so a later save calls Update. With a null argument only an error is
            // logged, and the fields keep their designer defaults with an empty product number.
            if (product != null)
            {
                LoadContensOfComboBoxes();
                this._selectedProduct = new ClsProduct(product);
                updateProduct = ClsGlobal.ObjectEventState.ShowForUpdate;
                HandleProductData(false);
            }
            else
            {
                ClsLog.Instance.LOG_ERR("frmProductData::frmProductData(ClsProduct)::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            
            this.ResumeLayout();
        }

        #endregion constructor/destructor

        #region Properties'

        /// <summary>
        /// gets or sets the list of all products
        /// </summary>
        public List<ClsProduct> AllProductList
        {
            // Returns the cached list as stored; it stays null until a caller assigns it.
            get { return allProductList; }

            set
            {
                // Assigning also forwards the list to an open search window, so a window opened
                // before the list arrived still gets it.
                allProductList = value;
                SendProductListToScreenSearchProductData();
            }
        }

        #endregion Properties'

        #region public methods

        /// <summary>
        /// Scans the open forms for the first frmSearchProduct and hands it the current list. The
        /// break stops after that window, and when none is open nothing happens.
        /// </summary>
        private void SendProductListToScreenSearchProductData()
        {
            frmSearchProduct frmSearch = null;
            foreach (Form f in Application.OpenForms)
            {
                if (f is frmSearchProduct)
                {
                    frmSearch = (frmSearchProduct)f;
                    frmSearch.AllProductList = allProductList;
                    break;
                }
            }
        }

        /// <summary>
        /// Handler for the list window's EditProductData event. The combo boxes are refilled on
        /// every call, so new categories or units appear. For update and copy, the product is read
        /// again from the database by its warehouse number and product number instead of using the
        /// event object. Copy then goes through HandleProductData(true), which assigns a fresh
        /// number. ShowForNew shows a blank product, and any other state only refreshes the combo
        /// boxes.
        /// </summary>
        private void OnEditProductData(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    ClsProduct cProduct = (ClsProduct)e.Object;

                    LoadContensOfComboBoxes();

                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        this._selectedProduct = new ClsProduct(cProduct.WarehouseManagementDetails.WarehouseNr, cProduct.ProductNr, ClsGlobal.cConfig.ConnectionString);
                        updateProduct = ClsGlobal.ObjectEventState.ShowForUpdate;
                        HandleProductData(false);
                    }
                    else if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForCopy)
                    {
                        // updateProduct is not touched in the copy branch, so a save after a copy
                        // follows whatever mode the form was in before.
                        this._selectedProduct = new ClsProduct(cProduct.WarehouseManagementDetails.WarehouseNr, cProduct.ProductNr, ClsGlobal.cConfig.ConnectionString);
                        HandleProductData(true);
                    }
                    else if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForNew)
                    {
                        InitScreen();
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmProductData::OnEditProductData()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("frmProductData::OnEditProductData()::Error::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::OnEditProductData():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Sets double buffering and related paint styles on the form, and maximises it when the
        /// configuration asks for full screen. A failure is only logged, so the form is still built
        /// with default painting.
        /// </summary>
        private void PreInitActions()
        {
            try
            {
                // Double Buffer reduces flicker on complex forms
                SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
                SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
                SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
                SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
                if (ClsGlobal.cConfig.FullScreenMode)
                    this.WindowState = FormWindowState.Maximized;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmProductData::PreInitActions():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        public frmProductData(long productNr_)
        {
            PreInitActions();
            InitializeComponent();
        }

        #endregion public methods

        #region protected methods

        /// <summary>
        /// Raises ProductDataChanged on the UI thread. When called from another thread, such as the
        /// BackgroundWorker in updateTableAllProducts_DoWork, it re-invokes itself through Invoke,
        /// which blocks the calling thread until the UI thread has run the handlers. The handler
        /// list is copied to tmp first, so it cannot become null between the check and the call.
        /// </summary>
        protected void FireProductDataChanged(ClsObjectEventArgs handledObjectArgs)
        {
            if (InvokeRequired)
                this.Invoke(new FireProductDataChangedDelegate(FireProductDataChanged), new object[] { handledObjectArgs });
            else
            {
                EventHandler<ClsObjectEventArgs> tmp = ProductDataChanged;
                if (tmp != null)
                    tmp(this, handledObjectArgs);
            }
        }

        /// <summary>
        /// Same marshalling and null-checked raise as FireProductDataChanged, here for
        /// FormProductDataClosed with empty arguments.
        /// </summary>
        protected void FireFormProductDataClosed()
        {
            if (InvokeRequired)
                this.Invoke(new FireFormProductDataClosedDelegate(FireFormProductDataClosed));
            else
            {
                EventHandler<EventArgs> tmp = FormProductDataClosed;
                if (tmp != null)
                    tmp(this, EventArgs.Empty);
            }
        }

        #endregion public methods

        #region private methods

        /// <summary>
        /// used to show the product datas when opening the screen
        /// </summary> 
        private void frmProductData_Load(object sender, EventArgs e)
        {
            // Runs when the form first loads. Each of the two worker threads calls Invoke straight
            // away, so the language texts and masked-box messages are applied on the UI thread
            // only after this handler returns and the UI thread is free again. The cursor is reset
            // right after the threads start, not after the texts arrive.
            try
            {
                Cursor = Cursors.WaitCursor;

                //set the Texts to the screen
                System.Threading.Thread tdn = new System.Threading.Thread(SetTextsAlgoMaskedBox);
                tdn.Priority = ThreadPriority.Normal;
                tdn.Start();

                System.Threading.Thread td = new System.Threading.Thread(SetTexts);
                td.Priority = ThreadPriority.Normal;
                td.Start();

                Cursor = Cursors.Default;

                // Puts the caret in the name field with its text selected, so typing replaces it.
                this.txtProductName.Focus();
                this.txtProductName.SelectAll();
            }
            catch (Exception exp)
            {
                Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show("frmProductData::frmProductData_Load()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::frmProductData_Load():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// sets the Text to the screen 
        /// </summary>
        //The Threading events in the AlgoMaskedTextBox cannot or do not wish to modulate the GUI thread if two threads are active.
        //therefore, the function (Pop-Up) is split into two threads. One thread has to wait until the other thread is closed.
        //The GUI thread is not stopped.
        private void SetTextsAlgoMaskedBox()
        {
            // Entered from a worker thread started in frmProductData_Load, so the first pass
            // re-invokes itself on the UI thread through its delegate. The second pass, now on the
            // UI thread, hands the whole form to ClsGlobal.SetAlgoMaskedBoxMessages with a wait
            // cursor around the call.
            try
            {
                if (InvokeRequired)
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                else
                {
                    Cursor = Cursors.WaitCursor;
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception exp)
            {
                Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show("frmProductData::SetTextsAlgoMaskedBox()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
    
        /// <summary>
        /// sets the Text to the screen 
        /// </summary>
        public override void SetTexts()
        {
            // Override of the AlgoForm text hook. Like SetTextsAlgoMaskedBox, it re-invokes itself
            // on the UI thread when called from the worker thread. It then loads language strings
            // for the controls and attaches balloon tooltips to six buttons. Failures show a
            // message and are logged.
            try
            {
                if (InvokeRequired)
                    this.Invoke(new SetTextsDelegate(SetTexts));
                else
                {
                    // Looks up texts for this form and its child controls under the key prefix
                    // frmProductData_.
                    ClsGlobal.SetTextsRecursively(this, "frmProductData_");

                    //tooltips
                    System.Windows.Forms.ToolTip tp = new System.Windows.Forms.ToolTip();
                    // Each call creates a new ToolTip. It uses balloon style with a one second
                    // delay (InitialDelay is in milliseconds) and is shown only while the form is
                    // active, since ShowAlways is false.
                    tp.IsBalloon = true;
                    tp.InitialDelay = 1000;
                    tp.ShowAlways = false;
                    tp.UseFading = true;
                    tp.ToolTipIcon = ToolTipIcon.Info;
                    
                    // The brutto-price tooltip uses a shared generally_ key; the other five use
                    // keys with the form's own prefix.
                    tp.SetToolTip(this.cmdEnterBruttoPrice, ClsGlobal.cLanguage.Read("generally_toolTippBruttoPriceInput"));
                    tp.SetToolTip(this.cmdDeleteImage, ClsGlobal.cLanguage.Read("frmProductData_toolTippDeleteImage"));
                    tp.SetToolTip(this.cmdProductCategory, ClsGlobal.cLanguage.Read("frmProductData_toolTippCategory"));
                    tp.SetToolTip(this.cmdProductUnit, ClsGlobal.cLanguage.Read("frmProductData_toolTippProductUnit"));
                    tp.SetToolTip(this.cmdNextProdukt, ClsGlobal.cLanguage.Read("frmProductData_lblToolTipShowNextProdukt"));
                    tp.SetToolTip(this.cmdPreviousProdukt, ClsGlobal.cLanguage.Read("frmProductData_lblToolTipShowPreviousProdukt"));
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmProductData::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// initialises the combo boxes 
        /// </summary> 
        private void LoadContensOfComboBoxes()
        {
            // Fills all four lookup combo boxes on the UI thread, re-invoking itself when needed.
            // Categories, units and warehouses keep a selection above index 0 by position, while
            // the tax list is reset to the normal rate each time.
            try
            {
                if (InvokeRequired)
                    this.Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes));
                else
                {
                    LoadProductCategoriesToComboBox();
                    LoadProductUnitsToComboBox();
                    LoadTaxValuesToComboBox();
                    LoadWarehouseValuesToComboBox();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmProductData::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Rebuilds the category list from the database. Index 0 is always an empty entry backed by
        /// a blank ClsProductCategory; it leaves the category text empty, so CheckData rejects it.
        /// A previous selection above 0 is restored by position, not by name: with categories A, B,
        /// C and B selected (index 2), a reload that returns A, C selects C. If the list became
        /// shorter than the old index, setting SelectedIndex throws and the catch below reports it.
        /// </summary>
        private void LoadProductCategoriesToComboBox()
        {
            try
            {
                int selectedItemIndex = -1;

                if (this.cmbProductCategory.SelectedIndex > 0)
                    selectedItemIndex = this.cmbProductCategory.SelectedIndex;

                this.cmbProductCategory.Items.Clear();

                this.cmbProductCategory.Items.Add(new ClsComboBoxItem("", new ClsProductCategory()));

                List<ClsProductCategory> cCat = new List<ClsProductCategory>();
                ClsProductCategory cCatTmp = new ClsProductCategory();
                cCat = cCatTmp.GetAllProductCategories(ClsGlobal.cConfig.ConnectionString);

                if (cCat.Count >= 1)
                {
                    foreach (ClsProductCategory cProd in cCat)
                    {
                        this.cmbProductCategory.Items.Add(new ClsComboBoxItem(cProd.ToString(), cProd));
                    }
                }

                if (selectedItemIndex > 0)
                    this.cmbProductCategory.SelectedIndex = selectedItemIndex;
            }
            catch (System.Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("frmProductData::LoadProductCategoriesToComboBox()::Error: Load of product categories to the ComboBox failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::LoadProductCategoriesToComboBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Rebuilds the warehouse list from GetAllLager. Unlike the other lists there is no empty
        /// first entry, so index 0 is the first real warehouse. Only a selection above 0 is put
        /// back; otherwise SelectedIndex stays -1 after Clear until HandleWarehouseInformation
        /// picks an entry.
        /// </summary>
        private void LoadWarehouseValuesToComboBox()
        {
            try
            {
                int selectedItemIndex = -1;

                if (this.cmbLager.SelectedIndex > 0)
                    selectedItemIndex = this.cmbLager.SelectedIndex;

                this.cmbLager.Items.Clear();

                List<Lager> cLager = new List<Lager>();
                Lager cLagerTmp = new Lager();
                cLager = cLagerTmp.GetAllLager(true, ClsGlobal.cConfig.ConnectionString);

                if (cLager.Count >= 1)
                {
                    foreach (Lager cLa in cLager)
                    {
                        this.cmbLager.Items.Add(new ClsComboBoxItem(cLa.ToString(), cLa));
                    }
                }

                if (selectedItemIndex > 0)
                    this.cmbLager.SelectedIndex = selectedItemIndex;
            }
            catch (System.Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("frmProductData::LoadWarehouseValuesToComboBox()()::Error: Load of warehouse values to the ComboBox failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::LoadWarehouseValuesToComboBox()():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Rebuilds the unit list the same way as the categories: an empty entry at index 0, the
        /// database units after it, and a previous selection above 0 restored by position. The
        /// empty entry gives an empty Text, which cmdClose_Click reads as no unit entered and
        /// CheckData rejects.
        /// </summary>
        private void LoadProductUnitsToComboBox()
        {
            try
            {
                int selectedItemIndex = -1;

                if (this.cmbProductUnit.SelectedIndex > 0)
                    selectedItemIndex = this.cmbProductUnit.SelectedIndex;

                this.cmbProductUnit.Items.Clear();

                this.cmbProductUnit.Items.Add(new ClsComboBoxItem("", new ClsProductUnit()));

                List<ClsProductUnit> cUnit = new List<ClsProductUnit>();
                ClsProductUnit cUnitTmp = new ClsProductUnit();
                cUnit = cUnitTmp.GetAllProductUnits(ClsGlobal.cConfig.ConnectionString);

                if (cUnit.Count >= 1)
                {
                    foreach (ClsProductUnit cProd in cUnit)
                    {
                        this.cmbProductUnit.Items.Add(new ClsComboBoxItem(cProd.ToString(), cProd));
                    }
                }

                if (selectedItemIndex > 0)
                    this.cmbProductUnit.SelectedIndex = selectedItemIndex;
            }
            catch (System.Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("frmProductData::LoadProductUnitsToComboBox()::Error: Load of product categories to the ComboBox failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::LoadProductUnitsToComboBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        
        /// <summary>
        /// Fills the tax list with the five rates from the configuration, each shown by its
        /// ToString text, and selects the normal rate. The match compares display texts, so if two
        /// configured rates format to the same text, FindStringExact picks the first of them. If no
        /// item matches, index 0 is selected. Any earlier selection is lost, because the list is
        /// always rebuilt.
        /// </summary>
        private void LoadTaxValuesToComboBox()
        {
            try
            {
                this.cmbProductTax.Items.Clear();

                this.cmbProductTax.Items.Add(new ClsComboBoxItem(ClsGlobal.cConfig.TaxNormal.ToString(), ClsGlobal.cConfig.TaxNormal));
                this.cmbProductTax.Items.Add(new ClsComboBoxItem(ClsGlobal.cConfig.TaxReduced_1.ToString(), ClsGlobal.cConfig.TaxReduced_1));
                this.cmbProductTax.Items.Add(new ClsComboBoxItem(ClsGlobal.cConfig.TaxReduced_2.ToString(), ClsGlobal.cConfig.TaxReduced_2));
                this.cmbProductTax.Items.Add(new ClsComboBoxItem(ClsGlobal.cConfig.TaxNull.ToString(), ClsGlobal.cConfig.TaxNull));
                this.cmbProductTax.Items.Add(new ClsComboBoxItem(ClsGlobal.cConfig.TaxExtra.ToString(), ClsGlobal.cConfig.TaxExtra));

                bool isFind = false;
                for (int l = 0; l < this.cmbProductTax.Items.Count && !isFind; l++)
                {
                    if (((ClsComboBoxItem)this.cmbProductTax.Items[l]).ToString() == ClsGlobal.cConfig.TaxNormal.ToString())
                    {
                        this.cmbProductTax.SelectedIndex = this.cmbProductTax.FindStringExact(ClsGlobal.cConfig.TaxNormal.ToString());
                        isFind = true;
                    }
                }
                if (!isFind)
                {
                    cmbProductTax.SelectedIndex = 0;
                }
            }
            catch (System.Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("frmProductData::LoadTaxValuesToComboBox()::Error: Load of product categories to the ComboBox failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::LoadTaxValuesToComboBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// method to show the new product to input
        /// </summary> 
        private void InitScreen()
        {
            // Entry point for a blank screen; it delegates to ShowNewProductData without copying.
            try
            {
                ShowNewProductData(false);
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("frmProductData::InitScreen()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::InitScreen():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Chooses the display path from two inputs. With no _selectedProduct, a blank product is
        /// shown whatever makeCopyOfProduct says. With a product, true shows a copy under a fresh
        /// number and false shows the stored values for editing. Callers set updateProduct
        /// themselves; this method never changes it.
        /// </summary>
        private void HandleProductData(bool makeCopyOfProduct)
        {
            try
            {
                if (_selectedProduct != null)
                    if (makeCopyOfProduct)
                        ShowNewProductData(makeCopyOfProduct);
                    else
                        ShowExistingProductData();
                else
                    ShowNewProductData(false);
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("frmProductData::HandleProductData()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::HandleProductData():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Copies every field of _selectedProduct into the controls. For category, unit and tax it
        /// searches the loaded items for the stored value. When the value is not in the list, it
        /// appends an item for it so the stored value still appears; that item carries the plain
        /// value as Tag rather than a category or unit object. The warehouse part and the final
        /// focus match ShowNewProductData.
        /// </summary>
        private void ShowExistingProductData()
        {
            try
            {
                this.txtProductNr.Text = _selectedProduct.ProductNr.ToString();
                this.txtSupplierProductNr.Text = _selectedProduct.SupplierProductNr;

                this.txtProductName.Text = _selectedProduct.Name;
                this.txtProductDescription.Text = _selectedProduct.ProductDescription;

                // Categories are matched on the Tag's CategoryName and then selected through the
                // item text with FindStringExact. The appended fallback is selected with
                // Items.IndexOf on the name.
                bool isFindName = false;
                for (int j = 0; j < this.cmbProductCategory.Items.Count && !isFindName; j++)
                {
                    ClsProductCategory cP = (ClsProductCategory)((ClsComboBoxItem)this.cmbProductCategory.Items[j]).Tag;
                    if (cP.CategoryName.Equals(_selectedProduct.ProductCategoryName))
                    {
                        this.cmbProductCategory.SelectedIndex = this.cmbProductCategory.FindStringExact(_selectedProduct.ProductCategoryName);
                        isFindName = true;
                    }
                }
                if (!isFindName)
                {
                    this.cmbProductCategory.Items.Add(new ClsComboBoxItem(_selectedProduct.ProductCategoryName, _selectedProduct.ProductCategoryName));
                    this.cmbProductCategory.SelectedIndex = this.cmbProductCategory.Items.IndexOf(_selectedProduct.ProductCategoryName);
                }

                isFindName = false;
                for (int j = 0; j < this.cmbProductUnit.Items.Count && !isFindName; j++)
                {
                    if (((ClsComboBoxItem)this.cmbProductUnit.Items[j]).ToString().Equals(_selectedProduct.Unit))
                    {
                        this.cmbProductUnit.SelectedIndex = this.cmbProductUnit.FindStringExact(_selectedProduct.Unit);
                        isFindName = true;
                    }
                }
                if (!isFindName)
                {
                    this.cmbProductUnit.Items.Add(new ClsComboBoxItem(_selectedProduct.Unit, _selectedProduct.Unit));
                    this.cmbProductUnit.SelectedIndex = this.cmbProductUnit.Items.IndexOf(_selectedProduct.Unit);
                }

                // Prices are shown with N2, which gives two decimals with the current culture's
                // separators, so 1234.5 becomes 1,234.50 under an English culture. cmdSave_Click
                // later reads them back with decimal.Parse under the same culture.
                this.txtPurchasePrice.Text = string.Format("{0:N2}", _selectedProduct.PurchasePrice);
                this.txtSalesPrice.Text = string.Format("{0:N2}", _selectedProduct.SalesPrice);

                // Tax is matched by comparing the product's TaxPercent text with each item text.
                // For example, a stored rate of 7 formats as 7 and matches only an item whose text
                // is exactly 7.
                isFindName = false;
                for (int j = 0; j < this.cmbProductTax.Items.Count && !isFindName; j++)
                {
                    if (((ClsComboBoxItem)this.cmbProductTax.Items[j]).ToString().Equals(_selectedProduct.TaxPercent.ToString()))
                    {
                        this.cmbProductTax.SelectedIndex = this.cmbProductTax.FindStringExact(_selectedProduct.TaxPercent.ToString());
                        isFindName = true;
                    }
                }
                if (!isFindName)
                {
                    this.cmbProductTax.Items.Add(new ClsComboBoxItem(_selectedProduct.TaxPercent.ToString(), _selectedProduct.TaxPercent));
                    this.cmbProductTax.SelectedIndex = this.cmbProductTax.Items.IndexOf(_selectedProduct.TaxPercent.ToString());
                }

                // The rebate is shown with plain ToString, without a fixed number of decimals.
                this.txtProductRebate.Text = _selectedProduct.Rebatte.ToString();

                // Setting ImageLocation makes the picture box load the image from the stored path.
                // The same property is written back as ImagePath when saving.
                this.picProductImage.ImageLocation = _selectedProduct.ImagePath;

                // Warehouse fields are filled only when the module is active; otherwise they keep
                // their current values.
                HandleWarehouseInformation(_selectedProduct);

                this.txtProductName.Focus();
                this.txtProductName.SelectAll();
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("frmProductData::ShowExistingProductData()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::ShowExistingProductData():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Shows a product ready to be inserted. Without copying it starts from a blank ClsProduct.
        /// With copying it starts from a new ClsProduct built from _selectedProduct, keeping name,
        /// description, category, unit, tax, image and warehouse data. In both cases the number
        /// comes from GetNextPrimaryKeyNumber, the supplier number is cleared, and both prices and
        /// the rebate are reset to zero. _selectedProduct and updateProduct are left as they are.
        /// </summary>
        private void ShowNewProductData(bool makeCopyOfProduct)
        {
            try
            {
                ClsProduct cProdTmp = new ClsProduct();
                if (makeCopyOfProduct)
                    cProdTmp = new ClsProduct(_selectedProduct);

                //new product_nr is set allways in this state
                cProdTmp.ProductNr = cProdTmp.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                // cmdSave_Click checks again whether this number already exists before inserting.
                this.txtProductNr.Text = cProdTmp.ProductNr.ToString();

                this.txtSupplierProductNr.Text = "";

                this.txtProductName.Text = cProdTmp.Name;
                this.txtProductDescription.Text = cProdTmp.ProductDescription;

                // In copy mode, category and unit are matched by display text and fall back to
                // index 0, the empty entry, when the copied value is not in the list. A blank
                // product always gets the empty entries.
                bool isFindName = false;
                if (makeCopyOfProduct)
                {
                    for (int j = 0; j < this.cmbProductCategory.Items.Count && !isFindName; j++)
                    {
                        if (((ClsComboBoxItem)this.cmbProductCategory.Items[j]).ToString() == cProdTmp.ProductCategoryName)
                        {
                            this.cmbProductCategory.SelectedIndex = this.cmbProductCategory.FindStringExact(cProdTmp.ProductCategoryName);
                            isFindName = true;
                        }
                    }
                    if (!isFindName)
                    {
                        if (this.cmbProductCategory.Items.Count > 0)
                            this.cmbProductCategory.SelectedIndex = 0;
                    }

                    isFindName = false;
                    for (int j = 0; j < this.cmbProductUnit.Items.Count && !isFindName; j++)
                    {
                        if (((ClsComboBoxItem)this.cmbProductUnit.Items[j]).ToString() == cProdTmp.Unit)
                        {
                            this.cmbProductUnit.SelectedIndex = this.cmbProductUnit.FindStringExact(cProdTmp.Unit);
                            isFindName = true;
                        }
                    }
                    if (!isFindName)
                    {
                        if (this.cmbProductUnit.Items.Count > 0)
                            this.cmbProductUnit.SelectedIndex = 0;
                    }
                }
                else
                {
                    if (this.cmbProductCategory.Items.Count > 0)
                        this.cmbProductCategory.SelectedIndex = 0;
                    if (this.cmbProductUnit.Items.Count > 0)
                        this.cmbProductUnit.SelectedIndex = 0;
                }

                // Convert.ToDecimal("0") formatted with N2 gives 0.00 with the current decimal
                // separator. Prices are reset even when copying.
                this.txtPurchasePrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
                this.txtSalesPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));

                // The tax rate is taken from cProdTmp, so a copy keeps its rate. When its text is
                // not in the list, index 0 is selected, which is the normal rate because
                // LoadTaxValuesToComboBox adds it first.
                isFindName = false;
                for (int j = 0; j < this.cmbProductTax.Items.Count && !isFindName; j++)
                {
                    if (((ClsComboBoxItem)this.cmbProductTax.Items[j]).ToString() == cProdTmp.TaxPercent.ToString())
                    {
                        this.cmbProductTax.SelectedIndex = this.cmbProductTax.FindStringExact(cProdTmp.TaxPercent.ToString());
                        isFindName = true;
                    }
                }
                if (!isFindName)
                {
                    if (this.cmbProductTax.Items.Count > 0)
                        this.cmbProductTax.SelectedIndex = 0;
                }

                // A rebate of 0 passes the 0 to 100 range check in CheckData unchanged.
                this.txtProductRebate.Text = "0";

                this.picProductImage.ImageLocation = cProdTmp.ImagePath;

                HandleWarehouseInformation(cProdTmp);

                this.txtProductName.Focus();
                this.txtProductName.SelectAll();
            }
            catch (System.Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("frmProductData::ShowNewProductData()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::ShowNewProductData():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Mirrors the product's warehouse data into the warehouse controls when the module is
        /// active. Setting Checked raises chkProductUseWarehouse_CheckedChanged when the value
        /// changes, and that handler may load stock values from the database. This method writes
        /// the product's own values afterwards, so the product's values win. Each Text assignment
        /// also raises TextChanged, which refreshes the minimum-stock colour along the way.
        /// </summary>
        private void HandleWarehouseInformation(ClsProduct cProduct)
        {
            try
            {
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                {
                    this.chkProductUseWarehouse.Checked = cProduct.UseWarehouse;

                    if (cProduct.UseWarehouse)
                    {
                        //choose the lagerNr if available. If not, first one in the combobox lager will be choosen
                        this.cmbLager.Enabled = false;

                        //look into the lager combobox and choose the lager in the combobox
                        bool isFindName = false;
                        // A warehouse matches only when both numbers are positive and equal. A
                        // product with warehouse number 0 or -1 therefore never matches and gets
                        // the first warehouse in the list.
                        for (int j = 0; j < this.cmbLager.Items.Count && !isFindName; j++)
                        {
                            Lager cLa = new Lager((Lager)((ClsComboBoxItem)this.cmbLager.Items[j]).Tag);
                            if ((cLa.LagerNr > 0 && cProduct.WarehouseManagementDetails.WarehouseNr > 0) && cLa.LagerNr == cProduct.WarehouseManagementDetails.WarehouseNr)
                            {
                                this.cmbLager.SelectedIndex = j;
                                isFindName = true;
                            }
                        }
                        if (!isFindName)
                        {
                            if (this.cmbLager.Items.Count > 0)
                                this.cmbLager.SelectedIndex = 0;
                        }

                        this.txtProductMinStock.Enabled = true;
                        this.txtProductMinStock.Text = cProduct.WarehouseManagementDetails.MinStockLevel.ToString();

                        this.txtProductWarehousePlace.Enabled = true;
                        this.txtProductWarehousePlace.Text = cProduct.WarehouseManagementDetails.StockPlace;

                        this.txtProductWarehouseStock.Enabled = true;
                        this.txtProductWarehouseStock.Text = cProduct.WarehouseManagementDetails.StockLevel.ToString();

                        // Colours the minimum-stock box once all three stock fields are filled.
                        CheckWarehouseStockState();
                    }
                    else
                    {
                        // Products without stock keeping show 0, an empty place and 0, and the
                        // fields are locked. The first warehouse is still selected, which keeps a
                        // selection in place for code that reads Items[SelectedIndex].
                        this.cmbLager.Enabled = false;
                        if (this.cmbLager.Items.Count > 0)
                            this.cmbLager.SelectedIndex = 0;

                        this.txtProductMinStock.Enabled = false;
                        this.txtProductMinStock.Text = "0";

                        this.txtProductWarehousePlace.Enabled = false;
                        this.txtProductWarehousePlace.Text = "";

                        this.txtProductWarehouseStock.Enabled = false;
                        this.txtProductWarehouseStock.Text = "0";
                    }
                }
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("frmProductData::HandleWarehouseInformation()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::HandleWarehouseInformation():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #region used functions of screen

        /// <summary>
        /// Closes the form, asking first when the input looks unsaved. The number field decides. If
        /// it is empty, or numeric but not found in the database, the input counts as unsaved when
        /// a name or a unit is present, and the user confirms with Yes. A number that exists in the
        /// database, or text that is not numeric, closes without asking. For example, a blank
        /// screen with the next free number and no name closes at once, while the same screen with
        /// a typed name asks.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the checks and any question run, so a second click
            // cannot start another close.
            this.cmdClose.Enabled = false;

            if (this.txtProductNr.Text.Trim().Length <= 0)
            {
                if (this.txtProductName.Text.Trim().Length > 0 || this.cmbProductUnit.Text.Trim().Length > 0)
                {
                    DialogResult result = System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUsavedDataAvailable"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // Before every Close, the required-input flag is switched off on name,
                        // sales price and purchase price, the three fields the designer marks as
                        // required.
                        txtProductName.AlgoIsInputRequired = false;
                        txtSalesPrice.AlgoIsInputRequired = false;
                        txtPurchasePrice.AlgoIsInputRequired = false;

                        this.Close();
                    }
                }
                else
                {
                    txtProductName.AlgoIsInputRequired = false;
                    txtSalesPrice.AlgoIsInputRequired = false;
                    txtPurchasePrice.AlgoIsInputRequired = false;

                    this.Close();
                }
            }   
            else
            {
                ClsUtil cUtil = new ClsUtil();
                if (cUtil.IsNumeric(this.txtProductNr.Text))
                {
                    bool isFind = false;

                    // With the module active, the existence check uses the selected warehouse's
                    // number. A product that uses stock keeping is looked up by warehouse and
                    // number, otherwise by number alone. Without the module, the product is
                    // constructed with -1 as warehouse number and checked by number.
                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                    {
                        long lagerNr = ((Lager)((ClsComboBoxItem)this.cmbLager.Items[this.cmbLager.SelectedIndex]).Tag).LagerNr;
                        ClsProduct cPro = new ClsProduct(lagerNr, long.Parse(this.txtProductNr.Text), ClsGlobal.cConfig.ConnectionString);
                        if (cPro.UseWarehouse)
                            isFind = cPro.Exist(lagerNr, long.Parse(this.txtProductNr.Text), ClsGlobal.cConfig.ConnectionString);
                        else
                            isFind = cPro.Exist(long.Parse(this.txtProductNr.Text), ClsGlobal.cConfig.ConnectionString);
                    }
                    else
                    {
                        ClsProduct cPro = new ClsProduct(-1, long.Parse(this.txtProductNr.Text), ClsGlobal.cConfig.ConnectionString);
                        isFind = cPro.Exist(long.Parse(this.txtProductNr.Text), ClsGlobal.cConfig.ConnectionString);
                    }

                    if (!isFind)
                    {
                        if (this.txtProductName.Text.Trim().Length > 0 || this.cmbProductUnit.Text.Trim().Length > 0)
                        {
                            DialogResult result = System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUsavedDataAvailable"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                txtProductName.AlgoIsInputRequired = false;
                                txtSalesPrice.AlgoIsInputRequired = false;
                                txtPurchasePrice.AlgoIsInputRequired = false;

                                this.Close();
                            }
                        }
                        else
                        {
                            txtProductName.AlgoIsInputRequired = false;
                            txtSalesPrice.AlgoIsInputRequired = false;
                            txtPurchasePrice.AlgoIsInputRequired = false;

                            this.Close();
                        }
                    }
                    else
                    {
                        txtProductName.AlgoIsInputRequired = false;
                        txtSalesPrice.AlgoIsInputRequired = false;
                        txtPurchasePrice.AlgoIsInputRequired = false;

                        this.Close();
                    }
                }
                else
                {
                    txtProductName.AlgoIsInputRequired = false;
                    txtSalesPrice.AlgoIsInputRequired = false;
                    txtPurchasePrice.AlgoIsInputRequired = false;

                    this.Close();
                }
            }

            this.cmdClose.Enabled = true;
        }

        /// <summary>
        /// Opens the category editor as a modal dialog owned by this form; ShowDialog returns only
        /// when the editor closes. Its two events refresh the category list and carry renames
        /// through to stored products.
        /// </summary>
        private void cmdProductCategory_Click(object sender, EventArgs e)
        {
            try
            {
                this.cmdProductCategory.Enabled = false;

                frmProductCategory frm = new frmProductCategory();
                frm.Owner = this;
                frm.ScreenProductCategoryIsClosed += OnScreenProductCategoryIsClosed;
                frm.ProductCategoryChanged += OnProductCategoryChanged;
                frm.ShowDialog();

                this.cmdProductCategory.Enabled = true;
            }
            catch (Exception exp)
            {
                this.cmdProductCategory.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmProductData::cmdProductCategory_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Rebuilds the category list after the editor closes, keeping the current selection by
        /// position.
        /// </summary>
        private void OnScreenProductCategoryIsClosed(object sender, EventArgs e)
        {
            LoadProductCategoriesToComboBox();
        }

        /// <summary>
        /// Runs when a category is renamed in the editor. It passes the old and new names to
        /// UpdateCategoryOfProducts. On success, listeners get an Updated event carrying an empty
        /// ClsProduct rather than a specific product. A failure is only logged.
        /// </summary>
        private void OnProductCategoryChanged(object sender, ProductCategoryEventArgs e)
        {
            ClsProduct cProduct = new ClsProduct();

            if (cProduct.UpdateCategoryOfProducts(e.OldCategoryName, e.NewCategoryName, ClsGlobal.cConfig.ConnectionString))
            {
                ClsObjectEventArgs cobj = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Category of products updated", cProduct);
                FireProductDataChanged(cobj);

                ClsLog.Instance.LOG_1("frmProductData::OnProductCategoryChanged()::Changed category name successfully changed in the table T_Artikel.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            else
            {
                ClsLog.Instance.LOG_ERR("frmProductData::OnProductCategoryChanged()::Changed category name could not be updated in the table T_Artikel.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        
        /// <summary>
        /// Opens the unit editor without blocking. Show returns at once, so the button is
        /// re-enabled while the editor is still open. The unit list is rebuilt when the editor
        /// reports that it closed.
        /// </summary>
        private void cmdProductUnit_Click(object sender, EventArgs e)
        {
            try
            {
                this.cmdProductUnit.Enabled = false;

                frmUnits frm = new frmUnits();
                frm.Owner = this;
                frm.ScreenUnitsIsClosed += OnScreenUnitsIsClosed;
                frm.Show();
                frm.WindowState = FormWindowState.Normal;

                this.cmdProductUnit.Enabled = true;
            }
            catch (Exception exp)
            {
                this.cmdProductUnit.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmProductData::cmdProductUnit_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        private void OnScreenUnitsIsClosed(object sender, EventArgs e)
        {
            LoadProductUnitsToComboBox();
        }

        /// <summary>
        /// Rewrites a numeric purchase price to two decimals when focus leaves; for example, 12.5
        /// becomes 12.50 under an English culture. Text that is not numeric is left as typed for
        /// CheckData to report.
        /// </summary>
        private void txtPurchasePrice_Leave(object sender, EventArgs e)
        {
            ClsUtil cUtil = new ClsUtil();
            if (cUtil.IsNumeric(this.txtPurchasePrice.Text))
                this.txtPurchasePrice.Text = string.Format("{0:N2}", Convert.ToDecimal(this.txtPurchasePrice.Text));
        }

        /// <summary>
        /// Same two-decimal rewrite for the sales price.
        /// </summary>
        private void txtSalesPrice_Leave(object sender, EventArgs e)
        {
            ClsUtil cUtil = new ClsUtil();
            if (cUtil.IsNumeric(this.txtSalesPrice.Text))
                this.txtSalesPrice.Text = string.Format("{0:N2}", Convert.ToDecimal(this.txtSalesPrice.Text));
        }

        /// <summary>
        /// Enables or locks the stock fields when the checkbox changes. On checking, it tries to
        /// prefill them from the stored warehouse record for the shown product number and selected
        /// warehouse. Prefill needs a numeric product number, a selected warehouse with a positive
        /// number and a stored stock above zero; a record with stock 0 leaves the fields as they
        /// are. Unchecking keeps the entered values but locks them.
        /// </summary>
        private void chkProductUseWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                {
                    if (this.chkProductUseWarehouse.Checked)
                    {
                        //choose the lagerNr if available. If not, first one in the combobox lager will be choosen
                        this.cmbLager.Enabled = false;
                        this.txtProductMinStock.Enabled = true;
                        this.txtProductWarehousePlace.Enabled = true;
                        this.txtProductWarehouseStock.Enabled = true;

                        ClsUtil cUtil = new ClsUtil();
                        if (cUtil.IsNumeric(this.txtProductNr.Text))
                        {
                            // SelectedIndex -1 means the warehouse list is empty or no entry has
                            // been selected yet.
                            if (cmbLager.SelectedIndex > -1)
                            {
                                Lager cLager = (Lager)((ClsComboBoxItem)this.cmbLager.Items[this.cmbLager.SelectedIndex]).Tag;
                                if (cLager.LagerNr > 0)
                                {
                                    WarehouseManagement cWatemple = new WarehouseManagement(cLager.LagerNr, long.Parse(this.txtProductNr.Text), ClsGlobal.cConfig.ConnectionString);
                                    if (cWatemple != null && cWatemple.StockLevel > 0)
                                    {
                                        this.txtProductWarehouseStock.Text = cWatemple.StockLevel.ToString();
                                        this.txtProductMinStock.Text = cWatemple.MinStockLevel.ToString();
                                        this.txtProductWarehousePlace.Text = cWatemple.StockPlace;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        this.cmbLager.Enabled = false;
                        this.txtProductMinStock.Enabled = false;
                        this.txtProductWarehousePlace.Enabled = false;
                        this.txtProductWarehouseStock.Enabled = false;
                    }
                }
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("frmProductData::chkProductUseWarehouse_CheckedChanged()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::chkProductUseWarehouse_CheckedChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Stock and minimum stock both drive the same colour check, so editing either one
        /// refreshes it.
        /// </summary>
        private void txtProductWarehouseStock_TextChanged(object sender, EventArgs e)
        {
            CheckWarehouseStockState();
        }

        private void txtProductMinStock_TextChanged(object sender, EventArgs e)
        {
            CheckWarehouseStockState();
        }

        /// <summary>
        /// Colours the minimum-stock box green when stock is at or above the minimum and red when
        /// it is below: stock 10 with minimum 10 is green, stock 4 with minimum 10 is red. Nothing
        /// changes while the box is unchecked or either value is not numeric, so the previous
        /// colour stays. Unchecking does not reset it.
        /// </summary>
        private void CheckWarehouseStockState()
        {
            try
            {
                if (this.chkProductUseWarehouse.Checked)
                {
                    ClsUtil cUtil = new ClsUtil();
                    if (cUtil.IsNumeric(this.txtProductWarehouseStock.Text) && cUtil.IsNumeric(this.txtProductMinStock.Text))
                    {
                        // Values are compared as doubles, so a stock of 2.5 against a minimum of 3
                        // counts as below.
                        if (Convert.ToDouble(this.txtProductWarehouseStock.Text) >= Convert.ToDouble(this.txtProductMinStock.Text))
                            this.txtProductMinStock.BackColor = Color.GreenYellow;
                        else
                            this.txtProductMinStock.BackColor = Color.Red;
                    }
                }
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("frmProductData::CheckWarehouseStockState()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::CheckWarehouseStockState():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// documents a new product or updates product data
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // isNew selects insert or update at the end. oldPrimaryKey is the number handed to
            // Update and stays -1 for inserts.
            bool isNew = false;
            long oldPrimaryKey = -1;
            try
            {
                this.cmdSave.Enabled = false;

                ClsUtil cUtil = new ClsUtil();
                ClsProduct cProductNew = new ClsProduct();

                /********** primary key check - do not use GetNextPrimaryKeyNumber() here!!! **********/
                bool isNumberInUse = false;
                // Update mode compares the typed number with the loaded product's number. Worked
                // cases with loaded product 100: typed 100 gives ProductNr 100 and oldPrimaryKey
                // 100. Typed 150 that no product uses gives ProductNr 100 and oldPrimaryKey 150.
                // Typed 120 that already exists stops the save with a message. Text that is not
                // numeric is put back to 100, and both values become 100.
                if (updateProduct == ClsGlobal.ObjectEventState.ShowForUpdate)
                {
                    if (cUtil.IsNumeric(this.txtProductNr.Text))
                    {
                        if (Convert.ToInt64(this.txtProductNr.Text) != this._selectedProduct.ProductNr && cProductNew.Exist(Convert.ToInt64(this.txtProductNr.Text), ClsGlobal.cConfig.ConnectionString))
                        {
                            isNumberInUse = true;

                            ClsLog.Instance.LOG_1("frmProductData::cmdSave_Click():product-nr was changed. This number existing already in the database. Use another (not existing) product-nr!", ClsGlobal.COMPONENT_PRODUCTS);
                            System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductData_msgUsedProductNrExistAlready"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        //_selectedProduct.ProductNr is new PK
                        else if (Convert.ToInt64(this.txtProductNr.Text) == this._selectedProduct.ProductNr) //no change made in the existing product-nr
                        {
                            cProductNew.ProductNr = this._selectedProduct.ProductNr;
                            oldPrimaryKey = Convert.ToInt64(this.txtProductNr.Text); //oldPrimaryKey
                        }
                        else
                        {
                            cProductNew.ProductNr = this._selectedProduct.ProductNr;
                            oldPrimaryKey = Convert.ToInt64(this.txtProductNr.Text); //oldPrimaryKey
                        }
                    }
                    else
                    {
                        this.txtProductNr.Text = _selectedProduct.ProductNr.ToString();
                        cProductNew.ProductNr = _selectedProduct.ProductNr;//new PK
                        oldPrimaryKey = cProductNew.ProductNr;
                    }
                }
                else
                {
                    // Insert mode. A typed number is used only if no product has it and, when a
                    // supplier number is entered, no product has that supplier number either. Text
                    // that is not numeric is replaced by the next free key. isNew is set even when
                    // a check fails, but isNumberInUse then skips the rest.
                    if (cUtil.IsNumeric(this.txtProductNr.Text))
                    {
                        if (cProductNew.Exist(long.Parse(this.txtProductNr.Text), ClsGlobal.cConfig.ConnectionString))
                        {
                            isNumberInUse = true;

                            ClsLog.Instance.LOG_1("frmProductData::cmdSave_Click():product-nr was entered by user. This number exist already in the database. Enter another (not existing) product-nr!", ClsGlobal.COMPONENT_PRODUCTS);
                            System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductData_msgUsedProductNrExistAlready"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            if (this.txtSupplierProductNr.Text.Trim().Length > 0 && cProductNew.ExistSupplierProductNr(this.txtSupplierProductNr.Text))
                            {
                                isNumberInUse = true;

                                ClsLog.Instance.LOG_1("frmProductData::cmdSave_Click():supplier product-nr was entered by user. This number exist already in the database. Enter another (not existing) supplier product-nr!", ClsGlobal.COMPONENT_PRODUCTS);
                                System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductData_msgSupplierProductNrExistAlready"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                cProductNew.ProductNr = long.Parse(this.txtProductNr.Text);
                            }
                        }
                    }
                    else
                    {
                        cProductNew.ProductNr = cProductNew.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                    }

                    isNew = true;
                }

                // Fields are read only after the number checks pass and CheckData accepts the
                // input. CheckData may rewrite rebate and stock texts to 0 and may ask about a low
                // sales price.
                if (!isNumberInUse)
                {
                    if (CheckData())
                    {
                        cProductNew.SupplierProductNr = this.txtSupplierProductNr.Text;
                        cProductNew.Name = this.txtProductName.Text;
                        cProductNew.ProductDescription = this.txtProductDescription.Text;
                        cProductNew.ProductCategoryName = this.cmbProductCategory.Text;
                        cProductNew.Unit = this.cmbProductUnit.Text;
                        // These parses rely on CheckData, which confirmed purchase price and tax
                        // as numeric and set the rebate text to 0 when it was not. Tax is read
                        // from the combo box text, so the stored rate is the displayed one.
                        cProductNew.PurchasePrice = decimal.Parse(this.txtPurchasePrice.Text);
                        cProductNew.SalesPrice = decimal.Parse(this.txtSalesPrice.Text);
                        cProductNew.TaxPercent = double.Parse(this.cmbProductTax.Text);
                        cProductNew.Rebatte = double.Parse(this.txtProductRebate.Text);
                        cProductNew.UseWarehouse = this.chkProductUseWarehouse.Checked;
                        cProductNew.ImagePath = this.picProductImage.ImageLocation;

                        // Stock data is attached only for stock-kept products. The warehouse comes
                        // from the selected cmbLager entry. An empty place is stored as a dash,
                        // and stock or minimum that is not numeric is stored as 0.
                        if (cProductNew.UseWarehouse)
                        {
                            cProductNew.WarehouseManagementDetails.ProductNr = cProductNew.ProductNr;

                            Lager cLa = (Lager)((ClsComboBoxItem)this.cmbLager.Items[this.cmbLager.SelectedIndex]).Tag;

                            cProductNew.WarehouseManagementDetails.WarehouseNr = cLa.LagerNr;
                            cProductNew.WarehouseManagementDetails.WarehouseName = cLa.LagerName;

                            if (this.txtProductWarehousePlace.Text.Length > 0)
                                cProductNew.WarehouseManagementDetails.StockPlace = this.txtProductWarehousePlace.Text;
                            else
                                cProductNew.WarehouseManagementDetails.StockPlace = "-";

                            if (cUtil.IsNumeric(this.txtProductWarehouseStock.Text))
                                cProductNew.WarehouseManagementDetails.StockLevel = double.Parse(this.txtProductWarehouseStock.Text);
                            else
                                cProductNew.WarehouseManagementDetails.StockLevel = 0;

                            if (cUtil.IsNumeric(this.txtProductMinStock.Text))
                                cProductNew.WarehouseManagementDetails.MinStockLevel = double.Parse(this.txtProductMinStock.Text);
                            else
                                cProductNew.WarehouseManagementDetails.MinStockLevel = 0;
                        }

                        // A new product whose name already exists needs confirmation.
                        // isNumberInUse is reused here as the cancel flag, so answering No skips
                        // the save.
                        if (isNew)
                        {
                            //Promt if another product exists with same name ignoring the difference in UPPERCASE/lowercase
                            if (cProductNew.Exist(cProductNew.Name, ClsGlobal.cConfig.ConnectionString))
                            {
                                DialogResult result = System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductData_msgProductNameExistAlready"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (result == DialogResult.Yes)
                                    isNumberInUse = false;
                                else
                                    isNumberInUse = true;
                            }

                            if (!isNumberInUse)
                            {
                                // After a successful insert, the user chooses how to continue. Yes
                                // announces the product from a BackgroundWorker, whose events are
                                // marshalled back to the UI thread, and clears the screen for the
                                // next entry with a fresh number. No keeps the saved product on
                                // screen in update mode and raises the events directly, so the
                                // next save becomes an update of this product.
                                if (cProductNew.Save(ClsGlobal.cConfig.ConnectionString))
                                {
                                    DialogResult result = System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductData_msgNewProductSuccessfullySaved"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (result == DialogResult.Yes)
                                    {
                                        //update internal list of products
                                        BackgroundWorker bw1 = new BackgroundWorker();
                                        bw1.DoWork += updateTableAllProducts_DoWork;
                                        bw1.RunWorkerAsync(cProductNew);

                                        ClsLog.Instance.LOG_1("frmProductData::cmdSave_Click():: new product successfully saved.", ClsGlobal.COMPONENT_PRODUCTS);
                                        // Mode and product are reset before InitScreen, so the
                                        // fresh screen is treated as an insert on the next save.
                                        updateProduct = ClsGlobal.ObjectEventState.ShowForNew;
                                        _selectedProduct = null;
                                        InitScreen();
                                    }
                                    else
                                    {
                                        // Holding the saved object as _selectedProduct lets the
                                        // update branch compare the number field against it on the
                                        // next save.
                                        updateProduct = ClsGlobal.ObjectEventState.ShowForUpdate;
                                        _selectedProduct = cProductNew;

                                        this.txtProductNr.Text = cProductNew.ProductNr.ToString();

                                        ClsObjectEventArgs cobj = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Added, "New product added", cProductNew);
                                        FireProductDataChanged(cobj);
                                        FireFormProductDataClosed();

                                        ClsLog.Instance.LOG_1("frmProductData::cmdSave_Click():: new product successfully saved.", ClsGlobal.COMPONENT_PRODUCTS);
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("frmProductData::cmdSave_Click():: save of new customer failed!", ClsGlobal.COMPONENT_PRODUCTS);
                                    System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductData_msgSaveNewProductFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        else
                        {
                            // Update receives oldPrimaryKey together with the product whose
                            // ProductNr was set above. On success, listeners are told before the
                            // confirmation message appears.
                            if (cProductNew.Update(oldPrimaryKey, ClsGlobal.cConfig.ConnectionString))
                            {
                                ClsObjectEventArgs cobj = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Existing product changed", cProductNew);
                                FireProductDataChanged(cobj);
                                FireFormProductDataClosed();

                                ClsLog.Instance.LOG_1("frmProductData::cmdSave_Click():: product data successfully updated.", ClsGlobal.COMPONENT_PRODUCTS);
                                System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductData_msgProductSuccessfullyChanged"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("frmProductData::cmdSave_Click():: update of product failed!", ClsGlobal.COMPONENT_PRODUCTS);
                                System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductData_msgUpdateProductDataFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }

                // Re-enabled on every path that does not throw, including rejected and cancelled
                // saves; the catch re-enables it as well.
                this.cmdSave.Enabled = true;
            }
            catch (System.Exception exp)
            {
                this.cmdSave.Enabled = true;

                System.Windows.Forms.MessageBox.Show("frmProductData::cmdSave_Click()::An error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::cmdSave_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Runs on a worker thread of the BackgroundWorker started in cmdSave_Click. Both Fire
        /// methods marshal to the UI thread through Invoke, so handlers still run on the UI thread
        /// while this worker waits for them.
        /// </summary>
        private void updateTableAllProducts_DoWork(object sender, DoWorkEventArgs e)
        {
            ClsProduct computerProdNew = (ClsProduct)e.Argument;
            ClsObjectEventArgs cobj = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Added, "New product added", computerProdNew);
            FireProductDataChanged(cobj);
            FireFormProductDataClosed();
        }

        /// <summary>
        /// Checks the input in a fixed order and stops at the first failure with a logged message:
        /// name present and at most 255 characters, category and unit text present, purchase price
        /// numeric, tax numeric, and rebate within 0 to 100. It also rewrites some fields in place;
        /// a rebate or stock value that is not numeric becomes 0, even if a later check fails. A
        /// sales price below the purchase price asks for confirmation. A sales price decimal.Parse
        /// cannot read throws into the catch, which reports it and leaves the result false.
        /// </summary>
        private bool CheckData()
        {
            bool isDataCorrect = false;

            ClsUtil cUtil = new ClsUtil();

            try
            {
                if (this.txtProductName.Text.Length > 0)
                {
                    if (this.txtProductName.Text.Length <= 255)
                    {
                        if (this.cmbProductCategory.Text.Length > 0)
                        {
                            if (this.cmbProductUnit.Text.Length > 0)
                            {
                                if (this.txtPurchasePrice.Text.Length > 0 && cUtil.IsNumeric(this.txtPurchasePrice.Text))
                                {
                                    if (cUtil.IsNumeric(this.cmbProductTax.Text))
                                    {
                                        if (!cUtil.IsNumeric(this.txtProductRebate.Text))
                                        {
                                            this.txtProductRebate.Text = "0";
                                        }

                                        // Both bounds are inclusive, so 0 and 100 pass and 100.5
                                        // fails.
                                        if (decimal.Parse(this.txtProductRebate.Text) >= 0 && decimal.Parse(this.txtProductRebate.Text) <= 100)
                                        {
                                            // Stock fields are set to 0 when not numeric, whether
                                            // or not the product keeps stock.
                                            if (!cUtil.IsNumeric(this.txtProductWarehouseStock.Text))
                                                this.txtProductWarehouseStock.Text = "0";

                                            if (!cUtil.IsNumeric(this.txtProductMinStock.Text))
                                                this.txtProductMinStock.Text = "0";

                                            //ask for confirmation if purchase price is bigger than sales price
                                            if (decimal.Parse(this.txtSalesPrice.Text) >= decimal.Parse(this.txtPurchasePrice.Text))
                                            {
                                                isDataCorrect = true;
                                            }
                                            else
                                            {
                                                DialogResult result = System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductData_msgPurchasePriceIsBigerThanSalesPrice"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                                if (result == DialogResult.Yes)
                                                {
                                                    isDataCorrect = true;
                                                }
                                                else
                                                {
                                                    isDataCorrect = false;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            ClsLog.Instance.LOG_1("frmProductData::CheckData():Warning: product rebatte not valid!", ClsGlobal.COMPONENT_PRODUCTS);
                                            System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductData_msgProductRebatteNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_1("frmProductData::CheckData():Warning: product tax not choosed!", ClsGlobal.COMPONENT_PRODUCTS);
                                        System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductData_msgProductTaxNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_1("frmProductData::CheckData():Warning: purchase price is entered and has no numerical value!", ClsGlobal.COMPONENT_PRODUCTS);
                                    System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductData_msgPurchasePriceNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_1("frmProductData::CheckData():Warning: product unit is invalid!", ClsGlobal.COMPONENT_PRODUCTS);
                                System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductData_msgProductUnitNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_1("frmProductData::CheckData():Warning: product category not choosed!", ClsGlobal.COMPONENT_PRODUCTS);
                            System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductData_msgProductCategoryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmProductData::CheckData():Warning: product name is too long!", ClsGlobal.COMPONENT_PRODUCTS);
                        System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductData_msgProductNameTooLong"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmProductData::CheckData():Warning: product name not entered!", ClsGlobal.COMPONENT_PRODUCTS);
                    System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductData_msgProductNameNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("frmProductData::CheckData()::An error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::CheckData():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }

            return isDataCorrect;
        }

        /// <summary>
        /// Lets the user pick an image file. Only a non-empty path to an existing file replaces the
        /// current one, so an empty result leaves the picture unchanged. Only the path is kept, and
        /// it is saved as ImagePath.
        /// </summary>
        private void picProductImage_Click(object sender, EventArgs e)
        {
            try
            {
                ClsUtil cUtil = new ClsUtil();
                string fileName = cUtil.ChooseFile();
                if (!fileName.Equals("") && System.IO.File.Exists(fileName))
                    this.picProductImage.ImageLocation = fileName;
            }
            catch (System.Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("frmProductData::picProductImage_Click()::An error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::picProductImage_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Clears the path, so the next save stores an empty ImagePath; no file on disk is touched.
        /// </summary>
        private void cmdDeleteImage_Click(object sender, EventArgs e)
        {
            try
            {
                this.picProductImage.ImageLocation = "";
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("frmProductData::cmdDeleteImage_Click()::An error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::cmdDeleteImage_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// The Enter and MouseClick handlers below select the whole content of their field, so a
        /// new value replaces the old one whether the field is reached by Tab or by mouse.
        /// </summary>
        private void txtProductRebate_Enter(object sender, EventArgs e)
        {
            this.txtProductRebate.SelectAll();
        }

        /// <summary>
        /// Asks for a gross price through ClsGlobal.EnterBruttoPrice, passing the currently
        /// selected tax text, and puts the returned text straight into the sales price. The tax
        /// rate has to be chosen first, since changing it later does not recalculate the price. The
        /// button is off while the prompt is open.
        /// </summary>
        private void cmdEnterBruttoPrice_Click(object sender, EventArgs e)
        {
            this.cmdEnterBruttoPrice.Enabled = false;

            string strMessage = ClsGlobal.cLanguage.Read("frmProductData_msgEnterBruttoPriceDescription");

            this.txtSalesPrice.Text = ClsGlobal.EnterBruttoPrice(strMessage, this.cmbProductTax.Text);


            this.cmdEnterBruttoPrice.Enabled = true;
        }

        /// <summary>
        /// Same as cmdEnterBruttoPrice_Click for the purchase price, with its own prompt text.
        /// </summary>
        private void cmdPurchasePriceEnterBruttoPrice_Click(object sender, EventArgs e)
        {
            this.cmdPurchasePriceEnterBruttoPrice.Enabled = false;

            string strMessage = ClsGlobal.cLanguage.Read("frmProductData_msgPurchasePriceEnterBruttoPrice");

            this.txtPurchasePrice.Text = ClsGlobal.EnterBruttoPrice(strMessage, this.cmbProductTax.Text);


            this.cmdPurchasePriceEnterBruttoPrice.Enabled = true;
        }

        private void txtPurchasePrice_Enter(object sender, EventArgs e)
        {
            this.txtPurchasePrice.SelectAll();
        }

        private void txtSalesPrice_Enter(object sender, EventArgs e)
        {
            this.txtSalesPrice.SelectAll();
        }

        private void txtProductWarehousePlace_Enter(object sender, EventArgs e)
        {
            this.txtProductWarehousePlace.SelectAll();
        }

        private void txtProductWarehouseStock_Enter(object sender, EventArgs e)
        {
            this.txtProductWarehouseStock.SelectAll();
        }

        private void txtProductMinStock_Enter(object sender, EventArgs e)
        {
            this.txtProductMinStock.SelectAll();
        }

        private void txtPurchasePrice_MouseClick(object sender, MouseEventArgs e)
        {
            this.txtPurchasePrice.SelectAll();
        }

        private void txtSalesPrice_MouseClick(object sender, MouseEventArgs e)
        {
            this.txtSalesPrice.SelectAll();
        }

        private void txtProductRebate_MouseClick(object sender, MouseEventArgs e)
        {
            this.txtProductRebate.SelectAll();
        }

        private void txtProductWarehousePlace_MouseClick(object sender, MouseEventArgs e)
        {
            this.txtProductWarehousePlace.SelectAll();
        }

        private void txtProductWarehouseStock_MouseClick(object sender, MouseEventArgs e)
        {
            this.txtProductWarehouseStock.SelectAll();
        }

        private void txtProductMinStock_MouseClick(object sender, MouseEventArgs e)
        {
            this.txtProductMinStock.SelectAll();
        }

        /// <summary>
        /// handles supplier product nr, if number is already used, the user has the opportunity to get data from the existing product
        /// </summary>
        private void txtSupplierProductNr_Leave(object sender, EventArgs e)
        {
            //this is only performed if the data screen is not called from the list screen
            if (updateProduct == ClsGlobal.ObjectEventState.NoChanged)
            {
                // Only runs while the form is in its initial NoChanged mode. If exactly one
                // product has this supplier number, the user is offered to open it. With the
                // warehouse module it is loaded for the selected warehouse, otherwise by supplier
                // number alone, and the form switches to update mode, which stops this lookup from
                // firing again. Several matches open frmChooseProduct modally, and its choice
                // arrives through HandleChoosedProduct; no match does nothing.
                if (this.txtSupplierProductNr.Text.Trim().Length > 0)
                {
                    ClsProduct cSearchTmp = new ClsProduct();
                    List<ClsProduct> cList = cSearchTmp.GetAllProducts(this.txtSupplierProductNr.Text, ClsGlobal.cConfig.ConnectionString);

                    if (cList != null)
                    {
                        if (cList.Count == 1)
                        {
                            DialogResult result = System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductData_msgQuestionOpenExistingProduct"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                                {
                                    Lager cLa = (Lager)((ClsComboBoxItem)this.cmbLager.Items[this.cmbLager.SelectedIndex]).Tag;
                                    this._selectedProduct = new ClsProduct(cLa.LagerNr, this.txtSupplierProductNr.Text, ClsGlobal.cConfig.ConnectionString);
                                }
                                else
                                {
                                    this._selectedProduct = new ClsProduct(this.txtSupplierProductNr.Text);
                                }

                                updateProduct = ClsGlobal.ObjectEventState.ShowForUpdate;
                                HandleProductData(false);
                            }

                        }
                        else if (cList.Count > 1)
                        {
                            frmChooseProduct frm = new frmChooseProduct(cList);
                            frm.Owner = this;
                            frm.ChoosedProduct += HandleChoosedProduct;
                            frm.ShowDialog();
                            frm.WindowState = System.Windows.Forms.FormWindowState.Normal;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the product chosen in frmChooseProduct fresh from the database and shows it for
        /// editing. The warehouse number is used only when the module is active and the chosen
        /// product keeps stock; otherwise -1 is passed. States other than ShowForUpdate are
        /// ignored.
        /// </summary>
        private void HandleChoosedProduct(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        try
                        {
                            ClsProduct cPro = (ClsProduct)e.Object;
                            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                            {
                                if (cPro.UseWarehouse)
                                {
                                    this._selectedProduct = new ClsProduct(cPro.WarehouseManagementDetails.WarehouseNr, cPro.ProductNr, ClsGlobal.cConfig.ConnectionString);
                                    updateProduct = ClsGlobal.ObjectEventState.ShowForUpdate;
                                    HandleProductData(false);
                                }
                                else
                                {
                                    this._selectedProduct = new ClsProduct(-1, cPro.ProductNr, ClsGlobal.cConfig.ConnectionString);
                                    updateProduct = ClsGlobal.ObjectEventState.ShowForUpdate;
                                    HandleProductData(false);
                                }
                            }
                            else
                            {
                                this._selectedProduct = new ClsProduct(-1, cPro.ProductNr, ClsGlobal.cConfig.ConnectionString);
                                updateProduct = ClsGlobal.ObjectEventState.ShowForUpdate;
                                HandleProductData(false);
                            }
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmProductData::HandleChoosedProduct()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("frmProductData::HandleChoosedProduct()::See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmProductData::HandleChoosedProduct():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Moves to the next product number after the one on screen. It acts only when a product is
        /// shown and still exists in the database. A result of 0 or less from GetNextProductNr
        /// means there is no next product, and a fixed message is shown. The new product is loaded
        /// with 1 as the first constructor argument and shown in update mode; the combo boxes are
        /// not reloaded.
        /// </summary>
        private void cmdNextProdukt_Click(object sender, EventArgs e)
        {
            this.cmdNextProdukt.Enabled = false;

            if (this._selectedProduct != null && this._selectedProduct.Exist(this._selectedProduct.ProductNr, ClsGlobal.cConfig.ConnectionString))
            {
                ClsProduct cSearch = new ClsProduct();
                long nextProductNr = cSearch.GetNextProductNr(this._selectedProduct.ProductNr, ClsGlobal.cConfig.ConnectionString);
                if (nextProductNr > 0)
                {
                    this._selectedProduct = new ClsProduct(1, nextProductNr, ClsGlobal.cConfig.ConnectionString);
                    updateProduct = ClsGlobal.ObjectEventState.ShowForUpdate;
                    HandleProductData(false);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Es wurden keine weitere Produkte gefunden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            this.cmdNextProdukt.Enabled = true;
        }

        /// <summary>
        /// Mirror of cmdNextProdukt_Click, using GetPreviousProductNr.
        /// </summary>
        private void cmdPreviousProdukt_Click(object sender, EventArgs e)
        {
            this.cmdPreviousProdukt.Enabled = false;

            if (this._selectedProduct != null && this._selectedProduct.Exist(this._selectedProduct.ProductNr, ClsGlobal.cConfig.ConnectionString))
            {
                ClsProduct cSearch = new ClsProduct();
                long previousProductNr = cSearch.GetPreviousProductNr(this._selectedProduct.ProductNr, ClsGlobal.cConfig.ConnectionString);
                if (previousProductNr > 0)
                {
                    this._selectedProduct = new ClsProduct(1, previousProductNr, ClsGlobal.cConfig.ConnectionString);
                    updateProduct = ClsGlobal.ObjectEventState.ShowForUpdate;
                    HandleProductData(false);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Es wurden keine weitere Produkte gefunden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            this.cmdPreviousProdukt.Enabled = true;
        }

        /// <summary>
        /// Opens a new product search window on each click. It hands the window the cached product
        /// list, subscribes to its choice and close events, and shows it modally, owned by this
        /// form.
        /// </summary>
        private void cmdSearchProduct_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSearchProduct.Enabled = false;

                this.frmSearchScreen = new frmSearchProduct();
                this.frmSearchScreen.AllProductList = this.allProductList;
                this.frmSearchScreen.Owner = this;
                this.frmSearchScreen.ChoosedProduct += new EventHandler<ClsObjectEventArgs>(SetChoosedProductToScreen);
                this.frmSearchScreen.FormClosed += new FormClosedEventHandler(frmSearchProduct_FormClosed);
                this.frmSearchScreen.StartPosition = FormStartPosition.CenterScreen;
                this.frmSearchScreen.ShowDialog();
                this.frmSearchScreen.WindowState = System.Windows.Forms.FormWindowState.Normal;
                this.frmSearchScreen.StartPosition = FormStartPosition.Manual;
                this.frmSearchScreen.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.frmSearchScreen.Width / 2, Screen.PrimaryScreen.WorkingArea.Height - this.frmSearchScreen.Height);
                searchWindowIsOpen = true;
                this.Focus();

                cmdSearchProduct.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdSearchProduct.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmProductDetails::cmdSearchProduct_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        
        /// <summary>
        /// Clears the flag, so the TextChanged handlers stop forwarding search terms.
        /// </summary>
        private void frmSearchProduct_FormClosed(object sender, FormClosedEventArgs e)
        {
            searchWindowIsOpen = false;
        }


        /// <summary>
        /// Shows a product chosen in the search window. Unlike HandleChoosedProduct, it keeps the
        /// event's object as _selectedProduct instead of reloading it from the database. Only
        /// ShowForUpdate is handled.
        /// </summary>
        private void SetChoosedProductToScreen(object sender, ClsObjectEventArgs e)
        {
            if (e.Object != null && e.Object is ClsProduct)
            {
                if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                {
                    ClsProduct cPro = (ClsProduct)e.Object;
                    this._selectedProduct = (ClsProduct)e.Object;

                    this.updateProduct = ClsGlobal.ObjectEventState.ShowForUpdate;

                    HandleProductData(false);
                }
            }
        }

        #endregion used functions of screen

        #region overwritten Events for find product used as search item

        /// <summary>
        /// While the search window is flagged open, typing in supplier number, name or product
        /// number forwards that field's text as the search term. All three write the same
        /// SearchItem, so the field edited last decides the search.
        /// </summary>
        private void txtSupplierProductNr_TextChanged(object sender, EventArgs e)
        {
            if (searchWindowIsOpen)
                frmSearchScreen.SearchItem = this.txtSupplierProductNr.Text;
        }
        
        private void txtProductName_TextChanged(object sender, EventArgs e)
        {
            if (searchWindowIsOpen)
                frmSearchScreen.SearchItem = this.txtProductName.Text;
        }

        private void txtProductNr_TextChanged(object sender, EventArgs e)
        {
            if (searchWindowIsOpen)
                frmSearchScreen.SearchItem = this.txtProductNr.Text;
        }

        #endregion overwritten Events for find product used as search item

        #endregion private methods

        #region delegate implementation

        /// <summary>
        /// Delegate types used with Invoke to re-run the matching methods on the UI thread; each
        /// signature matches its method.
        /// </summary>
        private delegate void FireProductDataChangedDelegate(ClsObjectEventArgs handledObjectArgs);

        private delegate void FireFormProductDataClosedDelegate();

        private delegate void SetTextsAlgoMaskedBoxDelegate();

        private delegate void SetTextsDelegate();

        private delegate void LoadContensOfComboBoxesDelegate();
        #endregion delegate implementation


        #region Designer

        /// <summary>
        /// Disposes the component container when managed resources are released, then lets the base
        /// form release the controls.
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
        /// Creates, arranges and wires the controls. The outer table has a header with logo and
        /// title, a body with the product tab, and a right-hand column with Save, Next, Previous
        /// and Close. The control event handlers for clicks, text changes, focus and Load are
        /// connected here. It also sets rules the code relies on: drop-down-only combo boxes whose
        /// Text is always an item text, required input on name and both prices, and digit or
        /// decimal masks on number fields.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductData));
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.cmdPreviousProdukt = new System.Windows.Forms.Button();
            this.cmdNextProdukt = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.tabProductData = new System.Windows.Forms.TabControl();
            this.tpProductData = new System.Windows.Forms.TabPage();
            this.algoLayoutTable2 = new AlgoLayoutTable();
            this.lblProductNr = new System.Windows.Forms.Label();
            this.txtProductName = new AlgoMaskedTextBox();
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblSupplierProductNr = new System.Windows.Forms.Label();
            this.txtSupplierProductNr = new AlgoMaskedTextBox();
            this.lblProductTax = new System.Windows.Forms.Label();
            this.lblProductRebate = new System.Windows.Forms.Label();
            this.lblSalesPrice = new System.Windows.Forms.Label();
            this.lblPurchasePrice = new System.Windows.Forms.Label();
            this.lblProductUnit = new System.Windows.Forms.Label();
            this.lblProductCategory = new System.Windows.Forms.Label();
            this.cmbProductTax = new System.Windows.Forms.ComboBox();
            this.txtProductRebate = new AlgoMaskedTextBox();
            this.lblProductDescription = new System.Windows.Forms.Label();
            this.txtProductDescription = new AlgoMaskedTextBox();
            this.picProductImage = new AlgoPictureBox();
            this.lblChooseProductImage = new System.Windows.Forms.Label();
            this.cmdDeleteImage = new System.Windows.Forms.Button();
            this.txtProductNr = new AlgoMaskedTextBox();
            this.cmdSearchProduct = new System.Windows.Forms.Button();
            this.cmbProductCategory = new System.Windows.Forms.ComboBox();
            this.cmdProductCategory = new System.Windows.Forms.Button();
            this.cmbProductUnit = new System.Windows.Forms.ComboBox();
            this.cmdProductUnit = new System.Windows.Forms.Button();
            this.txtPurchasePrice = new AlgoMaskedTextBox();
            this.cmdPurchasePriceEnterBruttoPrice = new System.Windows.Forms.Button();
            this.txtSalesPrice = new AlgoMaskedTextBox();
            this.cmdEnterBruttoPrice = new System.Windows.Forms.Button();
            this.chkProductUseWarehouse = new System.Windows.Forms.CheckBox();
            this.lblProductUseWarehouse = new System.Windows.Forms.Label();
            this.cmbLager = new System.Windows.Forms.ComboBox();
            this.txtProductWarehousePlace = new AlgoMaskedTextBox();
            this.txtProductWarehouseStock = new AlgoMaskedTextBox();
            this.txtProductMinStock = new AlgoMaskedTextBox();
            this.lblLager = new System.Windows.Forms.Label();
            this.lblProductWarehousePlace = new System.Windows.Forms.Label();
            this.lblProductWarehouseStock = new System.Windows.Forms.Label();
            this.lblProductMinStock = new System.Windows.Forms.Label();
            this.algoGroupBox4 = new AlgoGroupBox();
            this.algoLayoutTable3 = new AlgoLayoutTable();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tabProductData.SuspendLayout();
            this.tpProductData.SuspendLayout();
            this.algoLayoutTable2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProductImage)).BeginInit();
            this.algoLayoutTable3.SuspendLayout();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            this.tableLayoutPanelBody.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(132, 18);
            this.lblScreenDescription.TabIndex = 22;
            this.lblScreenDescription.Text = "Produktdaten---";
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox1.Location = new System.Drawing.Point(420, 3);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
            this.algoPictureBox1.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // cmdPreviousProdukt
            // 
            this.cmdPreviousProdukt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreviousProdukt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreviousProdukt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreviousProdukt.ForeColor = System.Drawing.Color.White;
            this.cmdPreviousProdukt.Image = global::Calmeto.Properties.Resources.previous_32_32;
            this.cmdPreviousProdukt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreviousProdukt.Location = new System.Drawing.Point(13, 228);
            this.cmdPreviousProdukt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreviousProdukt.Name = "cmdPreviousProdukt";
            this.cmdPreviousProdukt.Size = new System.Drawing.Size(180, 42);
            this.cmdPreviousProdukt.TabIndex = 2;
            this.cmdPreviousProdukt.Text = "Vorige---";
            this.cmdPreviousProdukt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreviousProdukt.UseVisualStyleBackColor = false;
            this.cmdPreviousProdukt.Click += new System.EventHandler(this.cmdPreviousProdukt_Click);
            // 
            // cmdNextProdukt
            // 
            this.cmdNextProdukt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNextProdukt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNextProdukt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNextProdukt.ForeColor = System.Drawing.Color.White;
            this.cmdNextProdukt.Image = global::Calmeto.Properties.Resources.next_32_32;
            this.cmdNextProdukt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNextProdukt.Location = new System.Drawing.Point(13, 184);
            this.cmdNextProdukt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdNextProdukt.Name = "cmdNextProdukt";
            this.cmdNextProdukt.Size = new System.Drawing.Size(180, 42);
            this.cmdNextProdukt.TabIndex = 1;
            this.cmdNextProdukt.Text = "Next---";
            this.cmdNextProdukt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNextProdukt.UseVisualStyleBackColor = false;
            this.cmdNextProdukt.Click += new System.EventHandler(this.cmdNextProdukt_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ForeColor = System.Drawing.Color.White;
            this.cmdSave.Image = global::Calmeto.Properties.Resources.save_32_32;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(13, 140);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(180, 42);
            this.cmdSave.TabIndex = 0;
            this.cmdSave.Text = "Save_";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_32_32;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 272);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // tabProductData
            // 
            this.tabProductData.Controls.Add(this.tpProductData);
            this.tabProductData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabProductData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabProductData.ItemSize = new System.Drawing.Size(100, 30);
            this.tabProductData.Location = new System.Drawing.Point(23, 63);
            this.tabProductData.Name = "tabProductData";
            this.tabProductData.SelectedIndex = 0;
            this.tabProductData.Size = new System.Drawing.Size(989, 620);
            this.tabProductData.TabIndex = 0;
            // 
            // tpProductData
            // 
            this.tpProductData.BackColor = System.Drawing.Color.Gray;
            this.tpProductData.Controls.Add(this.algoLayoutTable2);
            this.tpProductData.Location = new System.Drawing.Point(4, 34);
            this.tpProductData.Name = "tpProductData";
            this.tpProductData.Padding = new System.Windows.Forms.Padding(3);
            this.tpProductData.Size = new System.Drawing.Size(981, 582);
            this.tpProductData.TabIndex = 0;
            this.tpProductData.Text = "ProductData---";
            this.tpProductData.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTable2
            // 
            this.algoLayoutTable2.BackColor = System.Drawing.Color.White;
            this.algoLayoutTable2.ColumnCount = 10;
            this.algoLayoutTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.algoLayoutTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.algoLayoutTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.algoLayoutTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.algoLayoutTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.algoLayoutTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.algoLayoutTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.algoLayoutTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.algoLayoutTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.algoLayoutTable2.Controls.Add(this.lblProductNr, 1, 0);
            this.algoLayoutTable2.Controls.Add(this.txtProductName, 2, 2);
            this.algoLayoutTable2.Controls.Add(this.lblProductName, 1, 2);
            this.algoLayoutTable2.Controls.Add(this.lblSupplierProductNr, 1, 1);
            this.algoLayoutTable2.Controls.Add(this.txtSupplierProductNr, 2, 1);
            this.algoLayoutTable2.Controls.Add(this.lblProductTax, 1, 10);
            this.algoLayoutTable2.Controls.Add(this.lblProductRebate, 1, 9);
            this.algoLayoutTable2.Controls.Add(this.lblSalesPrice, 1, 8);
            this.algoLayoutTable2.Controls.Add(this.lblPurchasePrice, 1, 7);
            this.algoLayoutTable2.Controls.Add(this.lblProductUnit, 1, 6);
            this.algoLayoutTable2.Controls.Add(this.lblProductCategory, 1, 5);
            this.algoLayoutTable2.Controls.Add(this.cmbProductTax, 2, 10);
            this.algoLayoutTable2.Controls.Add(this.txtProductRebate, 2, 9);
            this.algoLayoutTable2.Controls.Add(this.lblProductDescription, 1, 3);
            this.algoLayoutTable2.Controls.Add(this.txtProductDescription, 2, 3);
            this.algoLayoutTable2.Controls.Add(this.picProductImage, 7, 1);
            this.algoLayoutTable2.Controls.Add(this.lblChooseProductImage, 7, 0);
            this.algoLayoutTable2.Controls.Add(this.cmdDeleteImage, 8, 1);
            this.algoLayoutTable2.Controls.Add(this.txtProductNr, 2, 0);
            this.algoLayoutTable2.Controls.Add(this.cmdSearchProduct, 3, 0);
            this.algoLayoutTable2.Controls.Add(this.cmbProductCategory, 2, 5);
            this.algoLayoutTable2.Controls.Add(this.cmdProductCategory, 3, 5);
            this.algoLayoutTable2.Controls.Add(this.cmbProductUnit, 2, 6);
            this.algoLayoutTable2.Controls.Add(this.cmdProductUnit, 3, 6);
            this.algoLayoutTable2.Controls.Add(this.txtPurchasePrice, 2, 7);
            this.algoLayoutTable2.Controls.Add(this.cmdPurchasePriceEnterBruttoPrice, 3, 7);
            this.algoLayoutTable2.Controls.Add(this.txtSalesPrice, 2, 8);
            this.algoLayoutTable2.Controls.Add(this.cmdEnterBruttoPrice, 3, 8);
            this.algoLayoutTable2.Controls.Add(this.chkProductUseWarehouse, 8, 6);
            this.algoLayoutTable2.Controls.Add(this.lblProductUseWarehouse, 7, 6);
            this.algoLayoutTable2.Controls.Add(this.cmbLager, 8, 7);
            this.algoLayoutTable2.Controls.Add(this.txtProductWarehousePlace, 8, 8);
            this.algoLayoutTable2.Controls.Add(this.txtProductWarehouseStock, 8, 9);
            this.algoLayoutTable2.Controls.Add(this.txtProductMinStock, 8, 10);
            this.algoLayoutTable2.Controls.Add(this.lblLager, 7, 7);
            this.algoLayoutTable2.Controls.Add(this.lblProductWarehousePlace, 7, 8);
            this.algoLayoutTable2.Controls.Add(this.lblProductWarehouseStock, 7, 9);
            this.algoLayoutTable2.Controls.Add(this.lblProductMinStock, 7, 10);
            this.algoLayoutTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable2.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTable2.Name = "algoLayoutTable2";
            this.algoLayoutTable2.RowCount = 18;
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTable2.Size = new System.Drawing.Size(975, 576);
            this.algoLayoutTable2.TabIndex = 0;
            // 
            // lblProductNr
            // 
            this.lblProductNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductNr.AutoSize = true;
            this.lblProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductNr.ForeColor = System.Drawing.Color.Black;
            this.lblProductNr.Location = new System.Drawing.Point(4, 7);
            this.lblProductNr.Name = "lblProductNr";
            this.lblProductNr.Size = new System.Drawing.Size(78, 16);
            this.lblProductNr.TabIndex = 59;
            this.lblProductNr.Text = "ProductNr_";
            // 
            // txtProductName
            // 
            this.txtProductName.AlgoErrorAvailable = false;
            this.txtProductName.AlgoFilter = "";
            this.txtProductName.AlgoIsInputRequired = true;
            this.txtProductName.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtProductName.AlgoLanguageStrings")));
            this.txtProductName.AlgoMasked = Mask.None;
            this.txtProductName.AlgoPlayErrorSound = true;
            this.txtProductName.AlgoToolTipTitle = "Verlog";
            this.algoLayoutTable2.SetColumnSpan(this.txtProductName, 4);
            this.txtProductName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProductName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductName.Location = new System.Drawing.Point(154, 63);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(320, 22);
            this.txtProductName.TabIndex = 3;
            this.txtProductName.TextChanged += new System.EventHandler(this.txtProductName_TextChanged);
            // 
            // lblProductName
            // 
            this.lblProductName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductName.AutoSize = true;
            this.lblProductName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductName.ForeColor = System.Drawing.Color.Black;
            this.lblProductName.Location = new System.Drawing.Point(4, 67);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(101, 16);
            this.lblProductName.TabIndex = 61;
            this.lblProductName.Text = "ProductName_";
            // 
            // lblSupplierProductNr
            // 
            this.lblSupplierProductNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSupplierProductNr.AutoSize = true;
            this.lblSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupplierProductNr.ForeColor = System.Drawing.Color.Black;
            this.lblSupplierProductNr.Location = new System.Drawing.Point(4, 37);
            this.lblSupplierProductNr.Name = "lblSupplierProductNr";
            this.lblSupplierProductNr.Size = new System.Drawing.Size(132, 16);
            this.lblSupplierProductNr.TabIndex = 60;
            this.lblSupplierProductNr.Text = "SupplierProductNr_";
            // 
            // txtSupplierProductNr
            // 
            this.txtSupplierProductNr.AlgoErrorAvailable = false;
            this.txtSupplierProductNr.AlgoFilter = "";
            this.txtSupplierProductNr.AlgoIsInputRequired = false;
            this.txtSupplierProductNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSupplierProductNr.AlgoLanguageStrings")));
            this.txtSupplierProductNr.AlgoMasked = Mask.None;
            this.txtSupplierProductNr.AlgoPlayErrorSound = true;
            this.txtSupplierProductNr.AlgoToolTipTitle = "Verlog";
            this.algoLayoutTable2.SetColumnSpan(this.txtSupplierProductNr, 4);
            this.txtSupplierProductNr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupplierProductNr.Location = new System.Drawing.Point(154, 33);
            this.txtSupplierProductNr.Name = "txtSupplierProductNr";
            this.txtSupplierProductNr.Size = new System.Drawing.Size(320, 22);
            this.txtSupplierProductNr.TabIndex = 2;
            this.txtSupplierProductNr.TextChanged += new System.EventHandler(this.txtSupplierProductNr_TextChanged);
            this.txtSupplierProductNr.Leave += new System.EventHandler(this.txtSupplierProductNr_Leave);
            // 
            // lblProductTax
            // 
            this.lblProductTax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductTax.AutoSize = true;
            this.lblProductTax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductTax.ForeColor = System.Drawing.Color.Black;
            this.lblProductTax.Location = new System.Drawing.Point(4, 307);
            this.lblProductTax.Name = "lblProductTax";
            this.lblProductTax.Size = new System.Drawing.Size(50, 16);
            this.lblProductTax.TabIndex = 67;
            this.lblProductTax.Text = "MwSt_";
            // 
            // lblProductRebate
            // 
            this.lblProductRebate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductRebate.AutoSize = true;
            this.lblProductRebate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductRebate.ForeColor = System.Drawing.Color.Black;
            this.lblProductRebate.Location = new System.Drawing.Point(4, 277);
            this.lblProductRebate.Name = "lblProductRebate";
            this.lblProductRebate.Size = new System.Drawing.Size(52, 16);
            this.lblProductRebate.TabIndex = 68;
            this.lblProductRebate.Text = "Rabat_";
            // 
            // lblSalesPrice
            // 
            this.lblSalesPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesPrice.AutoSize = true;
            this.lblSalesPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesPrice.ForeColor = System.Drawing.Color.Black;
            this.lblSalesPrice.Location = new System.Drawing.Point(4, 247);
            this.lblSalesPrice.Name = "lblSalesPrice";
            this.lblSalesPrice.Size = new System.Drawing.Size(100, 16);
            this.lblSalesPrice.TabIndex = 66;
            this.lblSalesPrice.Text = "Verkaufspreis_";
            // 
            // lblPurchasePrice
            // 
            this.lblPurchasePrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPurchasePrice.AutoSize = true;
            this.lblPurchasePrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurchasePrice.ForeColor = System.Drawing.Color.Black;
            this.lblPurchasePrice.Location = new System.Drawing.Point(4, 217);
            this.lblPurchasePrice.Name = "lblPurchasePrice";
            this.lblPurchasePrice.Size = new System.Drawing.Size(106, 16);
            this.lblPurchasePrice.TabIndex = 65;
            this.lblPurchasePrice.Text = "Einkaufspreis__";
            // 
            // lblProductUnit
            // 
            this.lblProductUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductUnit.AutoSize = true;
            this.lblProductUnit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductUnit.ForeColor = System.Drawing.Color.Black;
            this.lblProductUnit.Location = new System.Drawing.Point(4, 187);
            this.lblProductUnit.Name = "lblProductUnit";
            this.lblProductUnit.Size = new System.Drawing.Size(59, 16);
            this.lblProductUnit.TabIndex = 3;
            this.lblProductUnit.Text = "Einheit_";
            // 
            // lblProductCategory
            // 
            this.lblProductCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductCategory.AutoSize = true;
            this.lblProductCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductCategory.ForeColor = System.Drawing.Color.Black;
            this.lblProductCategory.Location = new System.Drawing.Point(4, 157);
            this.lblProductCategory.Name = "lblProductCategory";
            this.lblProductCategory.Size = new System.Drawing.Size(77, 16);
            this.lblProductCategory.TabIndex = 1;
            this.lblProductCategory.Text = "Kategorie_";
            // 
            // cmbProductTax
            // 
            this.cmbProductTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductTax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProductTax.FormattingEnabled = true;
            this.cmbProductTax.Location = new System.Drawing.Point(154, 303);
            this.cmbProductTax.MaxLength = 80;
            this.cmbProductTax.Name = "cmbProductTax";
            this.cmbProductTax.Size = new System.Drawing.Size(77, 24);
            this.cmbProductTax.TabIndex = 14;
            // 
            // txtProductRebate
            // 
            this.txtProductRebate.AlgoErrorAvailable = false;
            this.txtProductRebate.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtProductRebate.AlgoIsInputRequired = false;
            this.txtProductRebate.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtProductRebate.AlgoLanguageStrings")));
            this.txtProductRebate.AlgoMasked = Mask.Decimal;
            this.txtProductRebate.AlgoPlayErrorSound = true;
            this.txtProductRebate.AlgoToolTipTitle = "Verlog";
            this.txtProductRebate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtProductRebate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductRebate.Location = new System.Drawing.Point(154, 274);
            this.txtProductRebate.Name = "txtProductRebate";
            this.txtProductRebate.Size = new System.Drawing.Size(77, 22);
            this.txtProductRebate.TabIndex = 13;
            this.txtProductRebate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProductRebate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtProductRebate_MouseClick);
            this.txtProductRebate.Enter += new System.EventHandler(this.txtProductRebate_Enter);
            // 
            // lblProductDescription
            // 
            this.lblProductDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductDescription.AutoSize = true;
            this.lblProductDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductDescription.ForeColor = System.Drawing.Color.Black;
            this.lblProductDescription.Location = new System.Drawing.Point(4, 97);
            this.lblProductDescription.Name = "lblProductDescription";
            this.lblProductDescription.Size = new System.Drawing.Size(102, 16);
            this.lblProductDescription.TabIndex = 62;
            this.lblProductDescription.Text = "Beschreibung_";
            // 
            // txtProductDescription
            // 
            this.txtProductDescription.AlgoErrorAvailable = false;
            this.txtProductDescription.AlgoFilter = "";
            this.txtProductDescription.AlgoIsInputRequired = false;
            this.txtProductDescription.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtProductDescription.AlgoLanguageStrings")));
            this.txtProductDescription.AlgoMasked = Mask.None;
            this.txtProductDescription.AlgoPlayErrorSound = true;
            this.txtProductDescription.AlgoToolTipTitle = "Verlog";
            this.algoLayoutTable2.SetColumnSpan(this.txtProductDescription, 4);
            this.txtProductDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProductDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductDescription.Location = new System.Drawing.Point(154, 93);
            this.txtProductDescription.Multiline = true;
            this.txtProductDescription.Name = "txtProductDescription";
            this.algoLayoutTable2.SetRowSpan(this.txtProductDescription, 2);
            this.txtProductDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProductDescription.Size = new System.Drawing.Size(320, 54);
            this.txtProductDescription.TabIndex = 4;
            // 
            // picProductImage
            // 
            this.picProductImage.AutoScale = true;
            this.picProductImage.BackColor = System.Drawing.Color.Transparent;
            this.picProductImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picProductImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picProductImage.Image = null;
            this.picProductImage.Location = new System.Drawing.Point(620, 33);
            this.picProductImage.Name = "picProductImage";
            this.algoLayoutTable2.SetRowSpan(this.picProductImage, 5);
            this.picProductImage.Size = new System.Drawing.Size(164, 124);
            this.picProductImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picProductImage.TabIndex = 71;
            this.picProductImage.TabStop = false;
            this.picProductImage.Click += new System.EventHandler(this.picProductImage_Click);
            // 
            // lblChooseProductImage
            // 
            this.lblChooseProductImage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChooseProductImage.AutoSize = true;
            this.algoLayoutTable2.SetColumnSpan(this.lblChooseProductImage, 3);
            this.lblChooseProductImage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChooseProductImage.ForeColor = System.Drawing.Color.Black;
            this.lblChooseProductImage.Location = new System.Drawing.Point(620, 7);
            this.lblChooseProductImage.Name = "lblChooseProductImage";
            this.lblChooseProductImage.Size = new System.Drawing.Size(239, 16);
            this.lblChooseProductImage.TabIndex = 13;
            this.lblChooseProductImage.Text = "Produktbild (Auswahl mit Doppelklick)---";
            // 
            // cmdDeleteImage
            // 
            this.cmdDeleteImage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdDeleteImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdDeleteImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDeleteImage.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDeleteImage.ForeColor = System.Drawing.Color.White;
            this.cmdDeleteImage.Image = global::Calmeto.Properties.Resources.delete_doc_16_16;
            this.cmdDeleteImage.Location = new System.Drawing.Point(790, 33);
            this.cmdDeleteImage.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdDeleteImage.Name = "cmdDeleteImage";
            this.cmdDeleteImage.Size = new System.Drawing.Size(46, 24);
            this.cmdDeleteImage.TabIndex = 20;
            this.cmdDeleteImage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDeleteImage.UseVisualStyleBackColor = false;
            this.cmdDeleteImage.Click += new System.EventHandler(this.cmdDeleteImage_Click);
            // 
            // txtProductNr
            // 
            this.txtProductNr.AlgoErrorAvailable = false;
            this.txtProductNr.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtProductNr.AlgoIsInputRequired = false;
            this.txtProductNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtProductNr.AlgoLanguageStrings")));
            this.txtProductNr.AlgoMasked = Mask.Digit;
            this.txtProductNr.AlgoPlayErrorSound = true;
            this.txtProductNr.AlgoToolTipTitle = "Verlog";
            this.txtProductNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductNr.Location = new System.Drawing.Point(154, 4);
            this.txtProductNr.Name = "txtProductNr";
            this.txtProductNr.Size = new System.Drawing.Size(86, 22);
            this.txtProductNr.TabIndex = 0;
            this.txtProductNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProductNr.TextChanged += new System.EventHandler(this.txtProductNr_TextChanged);
            // 
            // cmdSearchProduct
            // 
            this.cmdSearchProduct.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearchProduct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearchProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchProduct.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchProduct.ForeColor = System.Drawing.Color.White;
            this.cmdSearchProduct.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearchProduct.Location = new System.Drawing.Point(246, 3);
            this.cmdSearchProduct.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearchProduct.Name = "cmdSearchProduct";
            this.cmdSearchProduct.Size = new System.Drawing.Size(46, 24);
            this.cmdSearchProduct.TabIndex = 1;
            this.cmdSearchProduct.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchProduct.UseVisualStyleBackColor = false;
            this.cmdSearchProduct.Click += new System.EventHandler(this.cmdSearchProduct_Click);
            // 
            // cmbProductCategory
            // 
            this.cmbProductCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbProductCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProductCategory.FormattingEnabled = true;
            this.cmbProductCategory.Location = new System.Drawing.Point(154, 153);
            this.cmbProductCategory.MaxLength = 80;
            this.cmbProductCategory.Name = "cmbProductCategory";
            this.cmbProductCategory.Size = new System.Drawing.Size(86, 24);
            this.cmbProductCategory.TabIndex = 5;
            // 
            // cmdProductCategory
            // 
            this.cmdProductCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdProductCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdProductCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdProductCategory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdProductCategory.ForeColor = System.Drawing.Color.White;
            this.cmdProductCategory.Location = new System.Drawing.Point(246, 153);
            this.cmdProductCategory.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdProductCategory.Name = "cmdProductCategory";
            this.cmdProductCategory.Size = new System.Drawing.Size(46, 24);
            this.cmdProductCategory.TabIndex = 6;
            this.cmdProductCategory.Text = "...";
            this.cmdProductCategory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdProductCategory.UseVisualStyleBackColor = false;
            this.cmdProductCategory.Click += new System.EventHandler(this.cmdProductCategory_Click);
            // 
            // cmbProductUnit
            // 
            this.cmbProductUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbProductUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductUnit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProductUnit.FormattingEnabled = true;
            this.cmbProductUnit.Location = new System.Drawing.Point(154, 183);
            this.cmbProductUnit.MaxLength = 80;
            this.cmbProductUnit.Name = "cmbProductUnit";
            this.cmbProductUnit.Size = new System.Drawing.Size(86, 24);
            this.cmbProductUnit.TabIndex = 7;
            // 
            // cmdProductUnit
            // 
            this.cmdProductUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdProductUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdProductUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdProductUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdProductUnit.ForeColor = System.Drawing.Color.White;
            this.cmdProductUnit.Location = new System.Drawing.Point(246, 183);
            this.cmdProductUnit.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdProductUnit.Name = "cmdProductUnit";
            this.cmdProductUnit.Size = new System.Drawing.Size(46, 24);
            this.cmdProductUnit.TabIndex = 8;
            this.cmdProductUnit.Text = "...";
            this.cmdProductUnit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdProductUnit.UseVisualStyleBackColor = false;
            this.cmdProductUnit.Click += new System.EventHandler(this.cmdProductUnit_Click);
            // 
            // txtPurchasePrice
            // 
            this.txtPurchasePrice.AlgoErrorAvailable = false;
            this.txtPurchasePrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPurchasePrice.AlgoIsInputRequired = true;
            this.txtPurchasePrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPurchasePrice.AlgoLanguageStrings")));
            this.txtPurchasePrice.AlgoMasked = Mask.Decimal;
            this.txtPurchasePrice.AlgoPlayErrorSound = true;
            this.txtPurchasePrice.AlgoToolTipTitle = "Verlog";
            this.txtPurchasePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPurchasePrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPurchasePrice.Location = new System.Drawing.Point(154, 214);
            this.txtPurchasePrice.Name = "txtPurchasePrice";
            this.txtPurchasePrice.Size = new System.Drawing.Size(86, 22);
            this.txtPurchasePrice.TabIndex = 9;
            this.txtPurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPurchasePrice.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtPurchasePrice_MouseClick);
            this.txtPurchasePrice.Enter += new System.EventHandler(this.txtPurchasePrice_Enter);
            this.txtPurchasePrice.Leave += new System.EventHandler(this.txtPurchasePrice_Leave);
            // 
            // cmdPurchasePriceEnterBruttoPrice
            // 
            this.cmdPurchasePriceEnterBruttoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdPurchasePriceEnterBruttoPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.algoLayoutTable2.SetColumnSpan(this.cmdPurchasePriceEnterBruttoPrice, 3);
            this.cmdPurchasePriceEnterBruttoPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPurchasePriceEnterBruttoPrice.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPurchasePriceEnterBruttoPrice.ForeColor = System.Drawing.Color.White;
            this.cmdPurchasePriceEnterBruttoPrice.Location = new System.Drawing.Point(246, 213);
            this.cmdPurchasePriceEnterBruttoPrice.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdPurchasePriceEnterBruttoPrice.Name = "cmdPurchasePriceEnterBruttoPrice";
            this.cmdPurchasePriceEnterBruttoPrice.Size = new System.Drawing.Size(113, 24);
            this.cmdPurchasePriceEnterBruttoPrice.TabIndex = 10;
            this.cmdPurchasePriceEnterBruttoPrice.Text = "Brutto eingeben";
            this.cmdPurchasePriceEnterBruttoPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPurchasePriceEnterBruttoPrice.UseVisualStyleBackColor = false;
            this.cmdPurchasePriceEnterBruttoPrice.Click += new System.EventHandler(this.cmdPurchasePriceEnterBruttoPrice_Click);
            // 
            // txtSalesPrice
            // 
            this.txtSalesPrice.AlgoErrorAvailable = false;
            this.txtSalesPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtSalesPrice.AlgoIsInputRequired = true;
            this.txtSalesPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSalesPrice.AlgoLanguageStrings")));
            this.txtSalesPrice.AlgoMasked = Mask.Decimal;
            this.txtSalesPrice.AlgoPlayErrorSound = true;
            this.txtSalesPrice.AlgoToolTipTitle = "Verlog";
            this.txtSalesPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSalesPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSalesPrice.Location = new System.Drawing.Point(154, 244);
            this.txtSalesPrice.Name = "txtSalesPrice";
            this.txtSalesPrice.Size = new System.Drawing.Size(86, 22);
            this.txtSalesPrice.TabIndex = 11;
            this.txtSalesPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSalesPrice.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtSalesPrice_MouseClick);
            this.txtSalesPrice.Enter += new System.EventHandler(this.txtSalesPrice_Enter);
            this.txtSalesPrice.Leave += new System.EventHandler(this.txtSalesPrice_Leave);
            // 
            // cmdEnterBruttoPrice
            // 
            this.cmdEnterBruttoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdEnterBruttoPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.algoLayoutTable2.SetColumnSpan(this.cmdEnterBruttoPrice, 3);
            this.cmdEnterBruttoPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEnterBruttoPrice.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEnterBruttoPrice.ForeColor = System.Drawing.Color.White;
            this.cmdEnterBruttoPrice.Location = new System.Drawing.Point(246, 243);
            this.cmdEnterBruttoPrice.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdEnterBruttoPrice.Name = "cmdEnterBruttoPrice";
            this.cmdEnterBruttoPrice.Size = new System.Drawing.Size(113, 24);
            this.cmdEnterBruttoPrice.TabIndex = 12;
            this.cmdEnterBruttoPrice.Text = "Brutto eingeben";
            this.cmdEnterBruttoPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEnterBruttoPrice.UseVisualStyleBackColor = false;
            this.cmdEnterBruttoPrice.Click += new System.EventHandler(this.cmdEnterBruttoPrice_Click);
            // 
            // chkProductUseWarehouse
            // 
            this.chkProductUseWarehouse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkProductUseWarehouse.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkProductUseWarehouse.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProductUseWarehouse.ForeColor = System.Drawing.Color.Black;
            this.chkProductUseWarehouse.Location = new System.Drawing.Point(790, 186);
            this.chkProductUseWarehouse.Name = "chkProductUseWarehouse";
            this.chkProductUseWarehouse.Size = new System.Drawing.Size(14, 18);
            this.chkProductUseWarehouse.TabIndex = 15;
            this.chkProductUseWarehouse.UseVisualStyleBackColor = true;
            this.chkProductUseWarehouse.CheckedChanged += new System.EventHandler(this.chkProductUseWarehouse_CheckedChanged);
            // 
            // lblProductUseWarehouse
            // 
            this.lblProductUseWarehouse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductUseWarehouse.AutoSize = true;
            this.lblProductUseWarehouse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductUseWarehouse.ForeColor = System.Drawing.Color.Black;
            this.lblProductUseWarehouse.Location = new System.Drawing.Point(620, 187);
            this.lblProductUseWarehouse.Name = "lblProductUseWarehouse";
            this.lblProductUseWarehouse.Size = new System.Drawing.Size(155, 16);
            this.lblProductUseWarehouse.TabIndex = 79;
            this.lblProductUseWarehouse.Text = "Lagergeführter Artikel_";
            // 
            // cmbLager
            // 
            this.cmbLager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable2.SetColumnSpan(this.cmbLager, 2);
            this.cmbLager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLager.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLager.FormattingEnabled = true;
            this.cmbLager.Location = new System.Drawing.Point(789, 213);
            this.cmbLager.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
            this.cmbLager.MaxLength = 80;
            this.cmbLager.Name = "cmbLager";
            this.cmbLager.Size = new System.Drawing.Size(183, 24);
            this.cmbLager.TabIndex = 16;
            // 
            // txtProductWarehousePlace
            // 
            this.txtProductWarehousePlace.AlgoErrorAvailable = false;
            this.txtProductWarehousePlace.AlgoFilter = "";
            this.txtProductWarehousePlace.AlgoIsInputRequired = false;
            this.txtProductWarehousePlace.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtProductWarehousePlace.AlgoLanguageStrings")));
            this.txtProductWarehousePlace.AlgoMasked = Mask.None;
            this.txtProductWarehousePlace.AlgoPlayErrorSound = true;
            this.txtProductWarehousePlace.AlgoToolTipTitle = "Verlog";
            this.txtProductWarehousePlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable2.SetColumnSpan(this.txtProductWarehousePlace, 2);
            this.txtProductWarehousePlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductWarehousePlace.Location = new System.Drawing.Point(790, 244);
            this.txtProductWarehousePlace.Name = "txtProductWarehousePlace";
            this.txtProductWarehousePlace.Size = new System.Drawing.Size(182, 22);
            this.txtProductWarehousePlace.TabIndex = 17;
            this.txtProductWarehousePlace.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProductWarehousePlace.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtProductWarehousePlace_MouseClick);
            this.txtProductWarehousePlace.Enter += new System.EventHandler(this.txtProductWarehousePlace_Enter);
            // 
            // txtProductWarehouseStock
            // 
            this.txtProductWarehouseStock.AlgoErrorAvailable = false;
            this.txtProductWarehouseStock.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtProductWarehouseStock.AlgoIsInputRequired = false;
            this.txtProductWarehouseStock.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtProductWarehouseStock.AlgoLanguageStrings")));
            this.txtProductWarehouseStock.AlgoMasked = Mask.Digit;
            this.txtProductWarehouseStock.AlgoPlayErrorSound = true;
            this.txtProductWarehouseStock.AlgoToolTipTitle = "Verlog";
            this.txtProductWarehouseStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable2.SetColumnSpan(this.txtProductWarehouseStock, 2);
            this.txtProductWarehouseStock.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductWarehouseStock.Location = new System.Drawing.Point(790, 274);
            this.txtProductWarehouseStock.Name = "txtProductWarehouseStock";
            this.txtProductWarehouseStock.Size = new System.Drawing.Size(182, 22);
            this.txtProductWarehouseStock.TabIndex = 18;
            this.txtProductWarehouseStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProductWarehouseStock.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtProductWarehouseStock_MouseClick);
            this.txtProductWarehouseStock.TextChanged += new System.EventHandler(this.txtProductWarehouseStock_TextChanged);
            this.txtProductWarehouseStock.Enter += new System.EventHandler(this.txtProductWarehouseStock_Enter);
            // 
            // txtProductMinStock
            // 
            this.txtProductMinStock.AlgoErrorAvailable = false;
            this.txtProductMinStock.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtProductMinStock.AlgoIsInputRequired = false;
            this.txtProductMinStock.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtProductMinStock.AlgoLanguageStrings")));
            this.txtProductMinStock.AlgoMasked = Mask.Digit;
            this.txtProductMinStock.AlgoPlayErrorSound = true;
            this.txtProductMinStock.AlgoToolTipTitle = "Verlog";
            this.txtProductMinStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable2.SetColumnSpan(this.txtProductMinStock, 2);
            this.txtProductMinStock.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductMinStock.Location = new System.Drawing.Point(790, 304);
            this.txtProductMinStock.Name = "txtProductMinStock";
            this.txtProductMinStock.Size = new System.Drawing.Size(182, 22);
            this.txtProductMinStock.TabIndex = 19;
            this.txtProductMinStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProductMinStock.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtProductMinStock_MouseClick);
            this.txtProductMinStock.TextChanged += new System.EventHandler(this.txtProductMinStock_TextChanged);
            this.txtProductMinStock.Enter += new System.EventHandler(this.txtProductMinStock_Enter);
            // 
            // lblLager
            // 
            this.lblLager.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLager.AutoSize = true;
            this.lblLager.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLager.ForeColor = System.Drawing.Color.Black;
            this.lblLager.Location = new System.Drawing.Point(620, 217);
            this.lblLager.Name = "lblLager";
            this.lblLager.Size = new System.Drawing.Size(57, 16);
            this.lblLager.TabIndex = 84;
            this.lblLager.Text = "Lager---";
            // 
            // lblProductWarehousePlace
            // 
            this.lblProductWarehousePlace.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductWarehousePlace.AutoSize = true;
            this.lblProductWarehousePlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductWarehousePlace.ForeColor = System.Drawing.Color.Black;
            this.lblProductWarehousePlace.Location = new System.Drawing.Point(620, 247);
            this.lblProductWarehousePlace.Name = "lblProductWarehousePlace";
            this.lblProductWarehousePlace.Size = new System.Drawing.Size(99, 16);
            this.lblProductWarehousePlace.TabIndex = 81;
            this.lblProductWarehousePlace.Text = "Lagergeplatz_";
            // 
            // lblProductWarehouseStock
            // 
            this.lblProductWarehouseStock.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductWarehouseStock.AutoSize = true;
            this.lblProductWarehouseStock.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductWarehouseStock.ForeColor = System.Drawing.Color.Black;
            this.lblProductWarehouseStock.Location = new System.Drawing.Point(620, 277);
            this.lblProductWarehouseStock.Name = "lblProductWarehouseStock";
            this.lblProductWarehouseStock.Size = new System.Drawing.Size(79, 16);
            this.lblProductWarehouseStock.TabIndex = 82;
            this.lblProductWarehouseStock.Text = "Lagerstand";
            // 
            // lblProductMinStock
            // 
            this.lblProductMinStock.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductMinStock.AutoSize = true;
            this.lblProductMinStock.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductMinStock.ForeColor = System.Drawing.Color.Black;
            this.lblProductMinStock.Location = new System.Drawing.Point(620, 307);
            this.lblProductMinStock.Name = "lblProductMinStock";
            this.lblProductMinStock.Size = new System.Drawing.Size(107, 16);
            this.lblProductMinStock.TabIndex = 83;
            this.lblProductMinStock.Text = "Mindestbestand";
            // 
            // algoGroupBox4
            // 
            this.algoGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.algoGroupBox4.CornerRadius = 10F;
            this.algoGroupBox4.DashPattern = new float[] {
        5F,
        5F};
            this.algoGroupBox4.GradientAngle = 90F;
            this.algoGroupBox4.GradientFrom = System.Drawing.Color.Gray;
            this.algoGroupBox4.GradientTo = System.Drawing.Color.White;
            this.algoGroupBox4.GroupBackColor = System.Drawing.Color.White;
            this.algoGroupBox4.GroupBorderColor = System.Drawing.Color.Black;
            this.algoGroupBox4.GroupBorderWidth = 1;
            this.algoGroupBox4.GroupFillType = AlgoGroupBox.FillType.Normal;
            this.algoGroupBox4.GroupLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.algoGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.algoGroupBox4.Name = "algoGroupBox4";
            this.algoGroupBox4.Size = new System.Drawing.Size(175, 75);
            this.algoGroupBox4.TabIndex = 0;
            this.algoGroupBox4.TabStop = false;
            this.algoGroupBox4.TabbedGroupBoxText = true;
            // 
            // algoLayoutTable3
            // 
            this.algoLayoutTable3.ColumnCount = 7;
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49F));
            this.algoLayoutTable3.Controls.Add(this.label1, 1, 0);
            this.algoLayoutTable3.Location = new System.Drawing.Point(0, 0);
            this.algoLayoutTable3.Name = "algoLayoutTable3";
            this.algoLayoutTable3.RowCount = 1;
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable3.Size = new System.Drawing.Size(200, 100);
            this.algoLayoutTable3.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 15);
            this.label1.TabIndex = 79;
            this.label1.Text = "Lagergeführter Artikel_";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(9, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 15);
            this.label2.TabIndex = 81;
            this.label2.Text = "Lagergeplatz_";
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelKopf, 0, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelBody, 0, 2);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelSteuerung, 1, 1);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 3;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1245, 787);
            this.tableLayoutPanelFirst.TabIndex = 4;
            // 
            // tableLayoutPanelKopf
            // 
            this.tableLayoutPanelKopf.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelKopf.ColumnCount = 5;
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox1, 2, 0);
            this.tableLayoutPanelKopf.Controls.Add(this.lblScreenDescription, 1, 1);
            this.tableLayoutPanelKopf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelKopf.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanelKopf.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
            this.tableLayoutPanelKopf.RowCount = 4;
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1035, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.panel7, 1, 1);
            this.tableLayoutPanelBody.Controls.Add(this.tabProductData, 1, 2);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1035, 706);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(20, 20);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(995, 40);
            this.panel7.TabIndex = 0;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreviousProdukt, 1, 3);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSave, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNextProdukt, 1, 2);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1035, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 6;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 786);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // frmProductData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1245, 787);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmProductData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmProductData";
            this.Load += new System.EventHandler(this.frmProductData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tabProductData.ResumeLayout(false);
            this.tpProductData.ResumeLayout(false);
            this.algoLayoutTable2.ResumeLayout(false);
            this.algoLayoutTable2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProductImage)).EndInit();
            this.algoLayoutTable3.ResumeLayout(false);
            this.algoLayoutTable3.PerformLayout();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Designer
    }
}

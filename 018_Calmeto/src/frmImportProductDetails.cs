using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// Imports the products of one supplier's price list file (Pridador or Zenvinor, read by the
    /// importers HandleImportProductPridador / HandleImportProductZenvinor): the file is read in
    /// the background, its products are listed, and the checked ones are written to the product
    /// table. A product whose supplier product number is already there is updated (name,
    /// description, prices); any other gets the next product number. The purchase price is the
    /// customer net price of the list; the sales price is the column chosen for Pridador lists and
    /// the recommended sales price for Zenvinor lists.
    /// </summary>
    public partial class frmImportProductDetails : AlgoForm
    {
        private ProductSupplierers supplier = ProductSupplierers.None;

        /// <summary>
        /// The importer of the last read; a new one is made for each read, so the product list
        /// holds only the products of that file.
        /// </summary>
        private HandleImportProductsBase importHandler = null;

        public frmImportProductDetails(ProductSupplierers supplier)
        {
            this.supplier = supplier;

            SuspendLayout();
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
            ClsUtil util = new ClsUtil();
            util.ObjectListViewFormatter(lvProducts);
            ResumeLayout();
        }

        private void frmImportProductDetails_Load(object sender, EventArgs e)
        {
            try
            {
                Thread threadSetTexts = new Thread(new ThreadStart(SetTexts));
                threadSetTexts.Priority = ThreadPriority.Normal;
                threadSetTexts.Start();

                lblScreenDescription.Text = supplier.ToString() + " Produkte importieren";
                if (supplier == ProductSupplierers.Pridador)
                    picSupplierLogo.Image = Properties.Resources.pridador_kfz_teile_handel_logo_64_64;
                else if (supplier == ProductSupplierers.Zenvinor)
                    picSupplierLogo.Image = Properties.Resources.zenvinor_kfz_teile_handel_logo_140_30;

                // Only the Pridador list carries several prices to choose the sales price from.
                cmbPriceColumn.Items.Clear();
                cmbPriceColumn.Items.Add(new ClsComboBoxItem("Kunden-Nettopreis (KNP)", PridadorPriceColumns.KNP));
                cmbPriceColumn.Items.Add(new ClsComboBoxItem("Wiederverkaufspreis (WVP)", PridadorPriceColumns.WVP));
                cmbPriceColumn.Items.Add(new ClsComboBoxItem("Letztverbraucherpreis (LVP)", PridadorPriceColumns.LVP));
                cmbPriceColumn.Items.Add(new ClsComboBoxItem("Empfohlener Verkaufspreis (EVP)", PridadorPriceColumns.EVP));
                cmbPriceColumn.SelectedIndex = 3;
                lblPriceColumn.Visible = supplier == ProductSupplierers.Pridador;
                cmbPriceColumn.Visible = supplier == ProductSupplierers.Pridador;

                cmbCategory.Items.Clear();
                cmbCategory.Items.Add("");
                List<ClsProductCategory> categories = new ClsProductCategory().GetAllProductCategories(ClsGlobal.cConfig.ConnectionString);
                if (categories != null)
                {
                    foreach (ClsProductCategory category in categories)
                        cmbCategory.Items.Add(category.CategoryName);
                }
                cmbCategory.SelectedIndex = 0;

                lvProducts.CheckedAspectName = "Selected";
                colSelected.AspectGetter = delegate (object x) { return ((ImportProductBase)x).Selected; };
                colSupplierProductNr.AspectGetter = delegate (object x) { return ((ImportProductBase)x).LieferantenArtikelNr; };
                colProductName.AspectGetter = delegate (object x) { return ((ImportProductBase)x).ArtikelName; };
                colDescription.AspectGetter = delegate (object x) { return ((ImportProductBase)x).Beschreibung; };
                colPurchasePrice.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((ImportProductBase)x).KundenNettoPreis); };
                colSalesPrice.AspectGetter = delegate (object x) { return string.Format("{0:N2}", GetSalesPrice((ImportProductBase)x)); };
                colProductGroup.AspectGetter = delegate (object x) { return ((ImportProductBase)x).Warengruppe; };

                lblStatus.Text = "";
                lblCountOfProducts.Text = "";
                cmdCancelRead.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmImportProductDetails::frmImportProductDetails_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmImportProductDetails::frmImportProductDetails_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
            }
        }

        private delegate void SetTextsDelegate();
        /// <summary>
        /// Sets the language strings of the controls (keys "frmImportProductDetails_&lt;control&gt;");
        /// runs on the UI thread.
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
                    ClsGlobal.SetTextsRecursively(this, "frmImportProductDetails_");
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmImportProductDetails::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
            }
        }

        private void cmdChooseFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = supplier.ToString() + " Importdatei";
                dlg.Filter = "Alle Dateien (*.*)|*.*";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    txtImportFile.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Starts reading the chosen file in the background; the list is filled when the read has
        /// finished (OnReadCompleted).
        /// </summary>
        private void cmdReadFile_Click(object sender, EventArgs e)
        {
            try
            {
                string importFile = txtImportFile.Text.Trim();
                if (importFile.Length == 0 || !File.Exists(importFile))
                {
                    MessageBox.Show("Wählen Sie eine vorhandene Importdatei aus und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                lvProducts.SetObjects(new List<ImportProductBase>());
                lblCountOfProducts.Text = "";

                if (supplier == ProductSupplierers.Pridador)
                    importHandler = new HandleImportProductPridador(supplier);
                else if (supplier == ProductSupplierers.Zenvinor)
                    importHandler = new HandleImportProductZenvinor(supplier);
                else
                {
                    MessageBox.Show("Für den Lieferanten " + supplier.ToString() + " gibt es keinen Import!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                importHandler.ImportFileName = importFile;
                importHandler.StatusChanged += OnStatusChanged;
                importHandler.ErrorMessageChanged += OnErrorMessageChanged;
                importHandler.CountOfProducts += OnCountOfProducts;
                importHandler.RecordCountChanged += OnRecordCountChanged;
                importHandler.ReadCompleted += OnReadCompleted;

                cmdReadFile.Enabled = false;
                cmdImport.Enabled = false;
                cmdCancelRead.Enabled = true;
                this.Cursor = Cursors.WaitCursor;

                if (importHandler is HandleImportProductPridador)
                    ((HandleImportProductPridador)importHandler).Read();
                else
                    ((HandleImportProductZenvinor)importHandler).Read();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cmdReadFile.Enabled = true;
                cmdImport.Enabled = true;
                cmdCancelRead.Enabled = false;
                MessageBox.Show("frmImportProductDetails::cmdReadFile_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmImportProductDetails::cmdReadFile_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
            }
        }

        /// <summary>
        /// Asks the running read to stop; the products read so far stay in the list.
        /// </summary>
        private void cmdCancelRead_Click(object sender, EventArgs e)
        {
            if (importHandler != null)
                importHandler.ExitReadFile = true;
        }

        private void OnStatusChanged(object sender, ImportStatusEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<ImportStatusEventArgs>(OnStatusChanged), sender, e);
                return;
            }
            lblStatus.Text = e.StatusText;
        }

        private void OnErrorMessageChanged(object sender, MessageEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<MessageEventArgs>(OnErrorMessageChanged), sender, e);
                return;
            }
            ClsLog.Instance.LOG_1("frmImportProductDetails::OnErrorMessageChanged()::" + e.Message, ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
        }

        private int countOfLines = 0;
        private void OnCountOfProducts(object sender, CountEventArgs e)
        {
            countOfLines = e.Count;
        }

        private void OnRecordCountChanged(object sender, CountEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<CountEventArgs>(OnRecordCountChanged), sender, e);
                return;
            }
            lblCountOfProducts.Text = e.Count.ToString() + " / " + countOfLines.ToString() + " Artikel gelesen";
        }

        /// <summary>
        /// Shows the products read; a failed read shows the importer's message, lines that could
        /// not be read are counted.
        /// </summary>
        private void OnReadCompleted(object sender, ResultEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<ResultEventArgs>(OnReadCompleted), sender, e);
                return;
            }
            try
            {
                this.Cursor = Cursors.Default;
                cmdReadFile.Enabled = true;
                cmdImport.Enabled = true;
                cmdCancelRead.Enabled = false;

                HandleImportProductsBase handler = (HandleImportProductsBase)sender;
                lvProducts.SetObjects(handler.ProductList);
                lblCountOfProducts.Text = handler.ProductList.Count.ToString() + " Artikel gelesen";

                if (e.Result == ResultTypes.Failed)
                    MessageBox.Show(handler.ErrorMessage, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else if (e.Result == ResultTypes.Warning)
                    MessageBox.Show(handler.ProductListFailedLines.Count.ToString() + " Zeilen der Importdatei konnten nicht gelesen werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else if (e.Result == ResultTypes.Broken)
                    MessageBox.Show(handler.ErrorMessage, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmImportProductDetails::OnReadCompleted()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmImportProductDetails::OnReadCompleted():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
            }
        }

        private void cmdSelectAll_Click(object sender, EventArgs e)
        {
            if (importHandler == null)
                return;
            // All on when any is off, else all off.
            bool select = importHandler.ProductList.Exists(p => !p.Selected);
            foreach (ImportProductBase product in importHandler.ProductList)
                product.Selected = select;
            lvProducts.SetObjects(importHandler.ProductList);
        }

        /// <summary>
        /// The sales price of an imported product: for Pridador the chosen price column, else the
        /// recommended sales price.
        /// </summary>
        private decimal GetSalesPrice(ImportProductBase product)
        {
            if (supplier == ProductSupplierers.Pridador && cmbPriceColumn.SelectedItem != null)
            {
                PridadorPriceColumns column = (PridadorPriceColumns)((ClsComboBoxItem)cmbPriceColumn.SelectedItem).Tag;
                if (column == PridadorPriceColumns.KNP)
                    return product.KundenNettoPreis;
                if (column == PridadorPriceColumns.WVP)
                    return product.WiederVerkaufsPreis;
                if (column == PridadorPriceColumns.LVP)
                    return product.LetztVerbraucherPreis;
            }
            return product.EmpfohlenerVerkaufsPreis;
        }

        private void cmbPriceColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (importHandler != null)
                lvProducts.SetObjects(importHandler.ProductList);
        }

        /// <summary>
        /// Writes the checked products to the product table in one connection.
        /// </summary>
        private void cmdImport_Click(object sender, EventArgs e)
        {
            try
            {
                List<ImportProductBase> selectedProducts = new List<ImportProductBase>();
                if (importHandler != null)
                    selectedProducts = importHandler.ProductList.FindAll(p => p.Selected);
                if (selectedProducts.Count == 0)
                {
                    MessageBox.Show("Es sind keine Artikel ausgewählt. Lesen Sie die Importdatei, wählen Sie die Artikel aus und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                importHandler.Status = StatusImportFiles.ImportProducts;

                string category = cmbCategory.SelectedItem == null ? "" : cmbCategory.SelectedItem.ToString();
                int countOfNewProducts = 0;
                int countOfUpdatedProducts = 0;
                int countOfFailedProducts = 0;

                OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                try
                {
                    foreach (ImportProductBase importProduct in selectedProducts)
                    {
                        // ClsProduct(conn) takes the next free product number.
                        ClsProduct product = new ClsProduct(conn);
                        product.SupplierProductNr = importProduct.LieferantenArtikelNr;
                        product.Name = importProduct.ArtikelName;
                        product.ProductDescription = importProduct.Beschreibung == null ? "" : importProduct.Beschreibung;
                        product.ProductCategoryName = category;
                        product.PurchasePrice = importProduct.KundenNettoPreis;
                        product.SalesPrice = GetSalesPrice(importProduct);
                        product.Unit = "Stk";

                        bool done;
                        if (product.SupplierProductNr.Length > 0 && product.ExistSupplierProductNr(product.SupplierProductNr, conn))
                        {
                            done = product.Update(product.SupplierProductNr, conn);
                            if (done) countOfUpdatedProducts++;
                        }
                        else
                        {
                            done = product.Save(conn);
                            if (done) countOfNewProducts++;
                        }
                        if (!done)
                            countOfFailedProducts++;
                    }
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                }

                importHandler.CountOfImportedProducts = countOfNewProducts + countOfUpdatedProducts;
                importHandler.Status = StatusImportFiles.ImportFinished;
                this.Cursor = Cursors.Default;

                ClsLog.Instance.LOG_1("frmImportProductDetails::cmdImport_Click()::" + countOfNewProducts + " products added, " + countOfUpdatedProducts + " updated, " + countOfFailedProducts + " failed.", ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
                string msg = countOfNewProducts.ToString() + " Artikel neu angelegt, " + countOfUpdatedProducts.ToString() + " Artikel aktualisiert.";
                if (countOfFailedProducts > 0)
                    msg += Environment.NewLine + countOfFailedProducts.ToString() + " Artikel konnten nicht gespeichert werden.";
                MessageBox.Show(msg, "Verlog", MessageBoxButtons.OK, countOfFailedProducts > 0 ? MessageBoxIcon.Exclamation : MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                if (importHandler != null)
                    importHandler.Status = StatusImportFiles.ErrorOccured;
                MessageBox.Show("frmImportProductDetails::cmdImport_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmImportProductDetails::cmdImport_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            if (importHandler != null)
                importHandler.ExitReadFile = true;
            Close();
        }
    }
}

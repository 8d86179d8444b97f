namespace Calmeto
{
    public partial class frmProductOrderData : AlgoForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calmeto.frmProductOrderData));
            this.contextMenuProductFunctions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemOpenScreenNewProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenEditProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenEditProductData = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuSupplierFunctions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemOpenScreenNewSupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.txtSupplierDeliveryNoteNr = new AlgoMaskedTextBox();
            this.lblSupplierDeliveryNoteNr = new System.Windows.Forms.Label();
            this.txtEndBruttoPrice = new AlgoMaskedTextBox();
            this.lblEndTaxPrice = new System.Windows.Forms.Label();
            this.lblEndBruttoPrice = new System.Windows.Forms.Label();
            this.txtEndNettoPrice = new AlgoMaskedTextBox();
            this.txtEndTaxPrice = new AlgoMaskedTextBox();
            this.lblEndNettoPrice = new System.Windows.Forms.Label();
            this.chkIsProductRetourDoc = new System.Windows.Forms.CheckBox();
            this.lblIsProductRetourDoc = new System.Windows.Forms.Label();
            this.cmdChangeProductOrderNr = new System.Windows.Forms.Button();
            this.txtProductOrderNr = new AlgoMaskedTextBox();
            this.cmdSupplier = new System.Windows.Forms.Button();
            this.lblProductOrderNr = new System.Windows.Forms.Label();
            this.lblShortDescription = new System.Windows.Forms.Label();
            this.lblOrderDate = new System.Windows.Forms.Label();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.lblCalculateTax = new System.Windows.Forms.Label();
            this.txtShortDescription = new AlgoMaskedTextBox();
            this.txtOrderDate = new System.Windows.Forms.DateTimePicker();
            this.cmbSupplier = new System.Windows.Forms.ComboBox();
            this.cmbEmployee = new System.Windows.Forms.ComboBox();
            this.chkCalculateTax = new System.Windows.Forms.CheckBox();
            this.txtSupplierProductNr = new AlgoMaskedTextBox();
            this.cmbProductCategory = new System.Windows.Forms.ComboBox();
            this.lblSupplierProductNr = new System.Windows.Forms.Label();
            this.cmdMassCalculation = new System.Windows.Forms.Button();
            this.lblProductCategory = new System.Windows.Forms.Label();
            this.lblProduct = new System.Windows.Forms.Label();
            this.txtPositionBruttoPrice = new AlgoMaskedTextBox();
            this.txtProductDescription = new AlgoMaskedTextBox();
            this.lblPositionBruttoPrice = new System.Windows.Forms.Label();
            this.txtPositionTaxPrice = new AlgoMaskedTextBox();
            this.cmdProducts = new System.Windows.Forms.Button();
            this.cmbProduct = new System.Windows.Forms.ComboBox();
            this.txtPositionNettoPrice = new AlgoMaskedTextBox();
            this.lblPositionTaxPrice = new System.Windows.Forms.Label();
            this.lblProductDescription = new System.Windows.Forms.Label();
            this.txtPositionRebatte = new AlgoMaskedTextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblPositionNettoPrice = new System.Windows.Forms.Label();
            this.txtPositionPrice = new AlgoMaskedTextBox();
            this.cmbUnits = new System.Windows.Forms.ComboBox();
            this.cmdUnits = new System.Windows.Forms.Button();
            this.lblPositionRebatte = new System.Windows.Forms.Label();
            this.lblPurchaseQuantity = new System.Windows.Forms.Label();
            this.txtPurchaseQuantity = new AlgoMaskedTextBox();
            this.lblPurchasePrice = new System.Windows.Forms.Label();
            this.lblPositionPrice = new System.Windows.Forms.Label();
            this.txtPurchasePrice = new AlgoMaskedTextBox();
            this.lblTaxPercent = new System.Windows.Forms.Label();
            this.lblPurchaseRebatte = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDescriptionPosPrices = new System.Windows.Forms.Label();
            this.cmdDeletePosition = new System.Windows.Forms.Button();
            this.txtTaxPercent = new AlgoMaskedTextBox();
            this.txtPurchaseRebatte = new AlgoMaskedTextBox();
            this.cmdNewPosition = new System.Windows.Forms.Button();
            this.cmdChangePosition = new System.Windows.Forms.Button();
            this.txtReportFooter = new AlgoRichTextBox();
            this.txtReportPaymentTerms = new AlgoRichTextBox();
            this.txtReportSubject = new AlgoRichTextBox();
            this.txtReportName = new AlgoMaskedTextBox();
            this.txtSupplierCountry = new AlgoMaskedTextBox();
            this.lblReportName = new System.Windows.Forms.Label();
            this.txtSupplierZip = new AlgoMaskedTextBox();
            this.lblSupplierCountry = new System.Windows.Forms.Label();
            this.txtSupplierPlace = new AlgoMaskedTextBox();
            this.lblSupplierZip = new System.Windows.Forms.Label();
            this.txtSupplierAddress = new AlgoMaskedTextBox();
            this.lblSupplierPlace = new System.Windows.Forms.Label();
            this.lblSupplierAddress = new System.Windows.Forms.Label();
            this.lblChooseOtherTextBlock = new System.Windows.Forms.Label();
            this.cmdChooseTextBlock = new System.Windows.Forms.Button();
            this.lblReportSubject = new System.Windows.Forms.Label();
            this.lblReportPaymentTerms = new System.Windows.Forms.Label();
            this.lblReportFooter = new System.Windows.Forms.Label();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox2 = new AlgoPictureBox();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.tabProductOrder = new System.Windows.Forms.TabControl();
            this.tpProductOrderData = new System.Windows.Forms.TabPage();
            this.algoLayoutTableMain = new AlgoLayoutTable(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdSearchProduct = new System.Windows.Forms.Button();
            this.lvAllProductOrderRows = new BrightIdeasSoftware.FastObjectListView();
            this.colProductNr = new BrightIdeasSoftware.OLVColumn();
            this.colSupplierProductNr = new BrightIdeasSoftware.OLVColumn();
            this.colProductName = new BrightIdeasSoftware.OLVColumn();
            this.colPurchasePrice = new BrightIdeasSoftware.OLVColumn();
            this.colPurchasedQuantity = new BrightIdeasSoftware.OLVColumn();
            this.colDeliveredQuantity = new BrightIdeasSoftware.OLVColumn();
            this.colPurchaseRebatte = new BrightIdeasSoftware.OLVColumn();
            this.colNettoPrice = new BrightIdeasSoftware.OLVColumn();
            this.colTaxPercent = new BrightIdeasSoftware.OLVColumn();
            this.colTaxPrice = new BrightIdeasSoftware.OLVColumn();
            this.colBruttoPrice = new BrightIdeasSoftware.OLVColumn();
            this.cmdSearchSupplier = new System.Windows.Forms.Button();
            this.cmdSearchEmployee = new System.Windows.Forms.Button();
            this.tpProductOrderTexts = new System.Windows.Forms.TabPage();
            this.algoLayoutTable5 = new AlgoLayoutTable(this.components);
            this.panel13 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxBillStatus = new System.Windows.Forms.PictureBox();
            this.lblProductOrderStatus = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdShowPositions = new System.Windows.Forms.Button();
            this.cmdHidePositions = new System.Windows.Forms.Button();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdCreatePdf = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdSendMail = new System.Windows.Forms.Button();
            this.contextMenuProductFunctions.SuspendLayout();
            this.contextMenuSupplierFunctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllProductOrderRows)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.tabProductOrder.SuspendLayout();
            this.tpProductOrderData.SuspendLayout();
            ((System.Windows.Forms.Control)(this.algoLayoutTableMain)).SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel14.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tpProductOrderTexts.SuspendLayout();
            ((System.Windows.Forms.Control)(this.algoLayoutTable5)).SuspendLayout();
            this.panel13.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBillStatus)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuProductFunctions
            // 
            this.contextMenuProductFunctions.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuProductFunctions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuProductFunctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemOpenScreenNewProduct,
            this.menuItemOpenScreenEditProduct,
            this.menuItemOpenScreenEditProductData});
            this.contextMenuProductFunctions.Name = "contextMenuStripProductDescription";
            this.contextMenuProductFunctions.Size = new System.Drawing.Size(230, 76);
            // 
            // menuItemOpenScreenNewProduct
            // 
            this.menuItemOpenScreenNewProduct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenNewProduct.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenNewProduct.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenNewProduct.Image")));
            this.menuItemOpenScreenNewProduct.Name = "menuItemOpenScreenNewProduct";
            this.menuItemOpenScreenNewProduct.Size = new System.Drawing.Size(229, 24);
            this.menuItemOpenScreenNewProduct.Text = "Neues Produkt---";
            this.menuItemOpenScreenNewProduct.Click += new System.EventHandler(this.menuItemOpenScreenNewProduct_Click);
            // 
            // menuItemOpenScreenEditProduct
            // 
            this.menuItemOpenScreenEditProduct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenEditProduct.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenEditProduct.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenEditProduct.Image")));
            this.menuItemOpenScreenEditProduct.Name = "menuItemOpenScreenEditProduct";
            this.menuItemOpenScreenEditProduct.Size = new System.Drawing.Size(229, 24);
            this.menuItemOpenScreenEditProduct.Text = "Produkt bearbeiten---";
            this.menuItemOpenScreenEditProduct.Click += new System.EventHandler(this.menuItemOpenScreenEditProduct_Click);
            // 
            // menuItemOpenScreenEditProductData
            // 
            this.menuItemOpenScreenEditProductData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenEditProductData.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenEditProductData.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenEditProductData.Image")));
            this.menuItemOpenScreenEditProductData.Name = "menuItemOpenScreenEditProductData";
            this.menuItemOpenScreenEditProductData.Size = new System.Drawing.Size(229, 24);
            this.menuItemOpenScreenEditProductData.Text = "Produktdaten Editor---";
            this.menuItemOpenScreenEditProductData.Click += new System.EventHandler(this.menuItemOpenScreenEditProductData_Click);
            // 
            // contextMenuSupplierFunctions
            // 
            this.contextMenuSupplierFunctions.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuSupplierFunctions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuSupplierFunctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemOpenScreenNewSupplier});
            this.contextMenuSupplierFunctions.Name = "contextMenuStripProductDescription";
            this.contextMenuSupplierFunctions.Size = new System.Drawing.Size(171, 28);
            // 
            // menuItemOpenScreenNewSupplier
            // 
            this.menuItemOpenScreenNewSupplier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenNewSupplier.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenNewSupplier.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenNewSupplier.Image")));
            this.menuItemOpenScreenNewSupplier.Name = "menuItemOpenScreenNewSupplier";
            this.menuItemOpenScreenNewSupplier.Size = new System.Drawing.Size(170, 24);
            this.menuItemOpenScreenNewSupplier.Text = "Lieferanten---";
            this.menuItemOpenScreenNewSupplier.Click += new System.EventHandler(this.menuItemOpenScreenNewSupplier_Click);
            // 
            // chkIsProductRetourDoc
            // 
            this.chkIsProductRetourDoc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIsProductRetourDoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsProductRetourDoc.ForeColor = System.Drawing.Color.Black;
            this.chkIsProductRetourDoc.Location = new System.Drawing.Point(706, 36);
            this.chkIsProductRetourDoc.Name = "chkIsProductRetourDoc";
            this.chkIsProductRetourDoc.Size = new System.Drawing.Size(19, 18);
            this.chkIsProductRetourDoc.TabIndex = 41;
            this.chkIsProductRetourDoc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsProductRetourDoc.UseVisualStyleBackColor = true;
            this.chkIsProductRetourDoc.CheckedChanged += new System.EventHandler(this.chkIsProductRetourDoc_CheckedChanged);
            // 
            // lblIsProductRetourDoc
            // 
            this.lblIsProductRetourDoc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIsProductRetourDoc.AutoSize = true;
            this.lblIsProductRetourDoc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsProductRetourDoc.ForeColor = System.Drawing.Color.Black;
            this.lblIsProductRetourDoc.Location = new System.Drawing.Point(544, 37);
            this.lblIsProductRetourDoc.Name = "lblIsProductRetourDoc";
            this.lblIsProductRetourDoc.Size = new System.Drawing.Size(145, 16);
            this.lblIsProductRetourDoc.TabIndex = 113;
            this.lblIsProductRetourDoc.Text = "Ist Retourenschein?---";
            // 
            // txtSupplierDeliveryNoteNr
            // 
            this.txtSupplierDeliveryNoteNr.AlgoErrorAvailable = false;
            this.txtSupplierDeliveryNoteNr.AlgoFilter = "";
            this.txtSupplierDeliveryNoteNr.AlgoIsInputRequired = false;
            this.txtSupplierDeliveryNoteNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSupplierDeliveryNoteNr.AlgoLanguageStrings")));
            this.txtSupplierDeliveryNoteNr.AlgoMasked = Mask.None;
            this.txtSupplierDeliveryNoteNr.AlgoPlayErrorSound = true;
            this.txtSupplierDeliveryNoteNr.AlgoToolTipTitle = "Verlog";
            this.txtSupplierDeliveryNoteNr.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSupplierDeliveryNoteNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupplierDeliveryNoteNr.Location = new System.Drawing.Point(123, 124);
            this.txtSupplierDeliveryNoteNr.MaxLength = 50;
            this.txtSupplierDeliveryNoteNr.Name = "txtSupplierDeliveryNoteNr";
            this.txtSupplierDeliveryNoteNr.Size = new System.Drawing.Size(178, 22);
            this.txtSupplierDeliveryNoteNr.TabIndex = 41;
            this.txtSupplierDeliveryNoteNr.TextChanged += new System.EventHandler(this.txtSupplierDeliveryNoteNr_TextChanged);
            // 
            // lblSupplierDeliveryNoteNr
            // 
            this.lblSupplierDeliveryNoteNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSupplierDeliveryNoteNr.AutoSize = true;
            this.lblSupplierDeliveryNoteNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupplierDeliveryNoteNr.ForeColor = System.Drawing.Color.Black;
            this.lblSupplierDeliveryNoteNr.Location = new System.Drawing.Point(4, 127);
            this.lblSupplierDeliveryNoteNr.Name = "lblSupplierDeliveryNoteNr";
            this.lblSupplierDeliveryNoteNr.Size = new System.Drawing.Size(112, 16);
            this.lblSupplierDeliveryNoteNr.TabIndex = 112;
            this.lblSupplierDeliveryNoteNr.Text = "LieferscheinNr---";
            // 
            // txtEndBruttoPrice
            // 
            this.txtEndBruttoPrice.AlgoErrorAvailable = false;
            this.txtEndBruttoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtEndBruttoPrice.AlgoIsInputRequired = false;
            this.txtEndBruttoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEndBruttoPrice.AlgoLanguageStrings")));
            this.txtEndBruttoPrice.AlgoMasked = Mask.Decimal;
            this.txtEndBruttoPrice.AlgoPlayErrorSound = true;
            this.txtEndBruttoPrice.AlgoToolTipTitle = "Verlog";
            this.txtEndBruttoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtEndBruttoPrice.BackColor = System.Drawing.Color.White;
            this.txtEndBruttoPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEndBruttoPrice.Enabled = false;
            this.txtEndBruttoPrice.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndBruttoPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtEndBruttoPrice.Location = new System.Drawing.Point(770, 12);
            this.txtEndBruttoPrice.Name = "txtEndBruttoPrice";
            this.txtEndBruttoPrice.Size = new System.Drawing.Size(114, 25);
            this.txtEndBruttoPrice.TabIndex = 2;
            this.txtEndBruttoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblEndTaxPrice
            // 
            this.lblEndTaxPrice.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblEndTaxPrice.AutoSize = true;
            this.lblEndTaxPrice.BackColor = System.Drawing.Color.White;
            this.lblEndTaxPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndTaxPrice.ForeColor = System.Drawing.Color.Black;
            this.lblEndTaxPrice.Location = new System.Drawing.Point(510, 17);
            this.lblEndTaxPrice.Name = "lblEndTaxPrice";
            this.lblEndTaxPrice.Size = new System.Drawing.Size(54, 16);
            this.lblEndTaxPrice.TabIndex = 120;
            this.lblEndTaxPrice.Text = "MwSt--";
            // 
            // lblEndBruttoPrice
            // 
            this.lblEndBruttoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblEndBruttoPrice.AutoSize = true;
            this.lblEndBruttoPrice.BackColor = System.Drawing.Color.White;
            this.lblEndBruttoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndBruttoPrice.ForeColor = System.Drawing.Color.Black;
            this.lblEndBruttoPrice.Location = new System.Drawing.Point(710, 17);
            this.lblEndBruttoPrice.Name = "lblEndBruttoPrice";
            this.lblEndBruttoPrice.Size = new System.Drawing.Size(54, 16);
            this.lblEndBruttoPrice.TabIndex = 102;
            this.lblEndBruttoPrice.Text = "Brutto--";
            // 
            // txtEndNettoPrice
            // 
            this.txtEndNettoPrice.AlgoErrorAvailable = false;
            this.txtEndNettoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtEndNettoPrice.AlgoIsInputRequired = false;
            this.txtEndNettoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEndNettoPrice.AlgoLanguageStrings")));
            this.txtEndNettoPrice.AlgoMasked = Mask.Decimal;
            this.txtEndNettoPrice.AlgoPlayErrorSound = true;
            this.txtEndNettoPrice.AlgoToolTipTitle = "Verlog";
            this.txtEndNettoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtEndNettoPrice.BackColor = System.Drawing.Color.White;
            this.txtEndNettoPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEndNettoPrice.Enabled = false;
            this.txtEndNettoPrice.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndNettoPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtEndNettoPrice.Location = new System.Drawing.Point(370, 12);
            this.txtEndNettoPrice.Name = "txtEndNettoPrice";
            this.txtEndNettoPrice.Size = new System.Drawing.Size(114, 25);
            this.txtEndNettoPrice.TabIndex = 0;
            this.txtEndNettoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtEndTaxPrice
            // 
            this.txtEndTaxPrice.AlgoErrorAvailable = false;
            this.txtEndTaxPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtEndTaxPrice.AlgoIsInputRequired = false;
            this.txtEndTaxPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEndTaxPrice.AlgoLanguageStrings")));
            this.txtEndTaxPrice.AlgoMasked = Mask.Decimal;
            this.txtEndTaxPrice.AlgoPlayErrorSound = true;
            this.txtEndTaxPrice.AlgoToolTipTitle = "Verlog";
            this.txtEndTaxPrice.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtEndTaxPrice.BackColor = System.Drawing.Color.White;
            this.txtEndTaxPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEndTaxPrice.Enabled = false;
            this.txtEndTaxPrice.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndTaxPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtEndTaxPrice.Location = new System.Drawing.Point(570, 12);
            this.txtEndTaxPrice.Name = "txtEndTaxPrice";
            this.txtEndTaxPrice.Size = new System.Drawing.Size(114, 25);
            this.txtEndTaxPrice.TabIndex = 1;
            this.txtEndTaxPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblEndNettoPrice
            // 
            this.lblEndNettoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblEndNettoPrice.AutoSize = true;
            this.lblEndNettoPrice.BackColor = System.Drawing.Color.White;
            this.lblEndNettoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndNettoPrice.ForeColor = System.Drawing.Color.Black;
            this.lblEndNettoPrice.Location = new System.Drawing.Point(310, 17);
            this.lblEndNettoPrice.Name = "lblEndNettoPrice";
            this.lblEndNettoPrice.Size = new System.Drawing.Size(54, 16);
            this.lblEndNettoPrice.TabIndex = 119;
            this.lblEndNettoPrice.Text = "Netto--";
            // 
            // cmdChangeProductOrderNr
            // 
            this.cmdChangeProductOrderNr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdChangeProductOrderNr.Enabled = false;
            this.cmdChangeProductOrderNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChangeProductOrderNr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChangeProductOrderNr.ForeColor = System.Drawing.Color.White;
            this.cmdChangeProductOrderNr.Location = new System.Drawing.Point(307, 33);
            this.cmdChangeProductOrderNr.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdChangeProductOrderNr.Name = "cmdChangeProductOrderNr";
            this.cmdChangeProductOrderNr.Size = new System.Drawing.Size(44, 24);
            this.cmdChangeProductOrderNr.TabIndex = 0;
            this.cmdChangeProductOrderNr.Text = "...";
            this.cmdChangeProductOrderNr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChangeProductOrderNr.UseVisualStyleBackColor = false;
            this.cmdChangeProductOrderNr.Visible = false;
            this.cmdChangeProductOrderNr.Click += new System.EventHandler(this.cmdChangeProductOrderNr_Click);
            // 
            // txtProductOrderNr
            // 
            this.txtProductOrderNr.AlgoErrorAvailable = false;
            this.txtProductOrderNr.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtProductOrderNr.AlgoIsInputRequired = false;
            this.txtProductOrderNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtProductOrderNr.AlgoLanguageStrings")));
            this.txtProductOrderNr.AlgoMasked = Mask.Digit;
            this.txtProductOrderNr.AlgoPlayErrorSound = true;
            this.txtProductOrderNr.AlgoToolTipTitle = "Verlog";
            this.txtProductOrderNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtProductOrderNr.Enabled = false;
            this.txtProductOrderNr.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductOrderNr.Location = new System.Drawing.Point(123, 33);
            this.txtProductOrderNr.Name = "txtProductOrderNr";
            this.txtProductOrderNr.Size = new System.Drawing.Size(171, 25);
            this.txtProductOrderNr.TabIndex = 0;
            this.txtProductOrderNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lvAllProductOrderRows
            // 
            this.lvAllProductOrderRows.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvAllProductOrderRows.AllColumns.Add(this.colProductNr);
            this.lvAllProductOrderRows.AllColumns.Add(this.colSupplierProductNr);
            this.lvAllProductOrderRows.AllColumns.Add(this.colProductName);
            this.lvAllProductOrderRows.AllColumns.Add(this.colPurchasePrice);
            this.lvAllProductOrderRows.AllColumns.Add(this.colPurchasedQuantity);
            this.lvAllProductOrderRows.AllColumns.Add(this.colDeliveredQuantity);
            this.lvAllProductOrderRows.AllColumns.Add(this.colPurchaseRebatte);
            this.lvAllProductOrderRows.AllColumns.Add(this.colNettoPrice);
            this.lvAllProductOrderRows.AllColumns.Add(this.colTaxPercent);
            this.lvAllProductOrderRows.AllColumns.Add(this.colTaxPrice);
            this.lvAllProductOrderRows.AllColumns.Add(this.colBruttoPrice);
            this.lvAllProductOrderRows.AllowColumnReorder = true;
            this.lvAllProductOrderRows.CheckBoxes = false;
            this.lvAllProductOrderRows.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colProductNr,
            this.colSupplierProductNr,
            this.colProductName,
            this.colPurchasePrice,
            this.colPurchasedQuantity,
            this.colDeliveredQuantity,
            this.colPurchaseRebatte,
            this.colNettoPrice,
            this.colTaxPercent,
            this.colTaxPrice,
            this.colBruttoPrice});
            this.algoLayoutTableMain.SetColumnSpan(this.lvAllProductOrderRows, 8);
            this.lvAllProductOrderRows.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvAllProductOrderRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAllProductOrderRows.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvAllProductOrderRows.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAllProductOrderRows.FullRowSelect = true;
            this.lvAllProductOrderRows.GridLines = true;
            this.lvAllProductOrderRows.HeaderWordWrap = true;
            this.lvAllProductOrderRows.HideSelection = false;
            this.lvAllProductOrderRows.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvAllProductOrderRows.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvAllProductOrderRows.IncludeColumnHeadersInCopy = true;
            this.lvAllProductOrderRows.Location = new System.Drawing.Point(4, 153);
            this.lvAllProductOrderRows.MultiSelect = false;
            this.lvAllProductOrderRows.Name = "lvAllProductOrderRows";
            this.lvAllProductOrderRows.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvAllProductOrderRows.OverlayImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.lvAllProductOrderRows.OverlayImage.Rotation = 18;
            this.lvAllProductOrderRows.OverlayImage.ShrinkToWidth = true;
            this.lvAllProductOrderRows.OverlayImage.Transparency = ((byte)(20));
            this.lvAllProductOrderRows.OwnerDrawnHeader = true;
            this.algoLayoutTableMain.SetRowSpan(this.lvAllProductOrderRows, 12);
            this.lvAllProductOrderRows.ShowCommandMenuOnRightClick = true;
            this.lvAllProductOrderRows.ShowGroups = false;
            this.lvAllProductOrderRows.ShowItemToolTips = true;
            this.lvAllProductOrderRows.Size = new System.Drawing.Size(881, 453);
            this.lvAllProductOrderRows.SortGroupItemsByPrimaryColumn = false;
            this.lvAllProductOrderRows.TabIndex = 26;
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
            this.colProductNr.Hyperlink = true;
            this.colProductNr.ImageAspectName = "statusImg";
            this.colProductNr.IsEditable = false;
            this.colProductNr.Tag = "colProductNr";
            this.colProductNr.Text = "ProductNr---";
            this.colProductNr.Width = 90;
            // 
            // colSupplierProductNr
            // 
            this.colSupplierProductNr.AspectName = "colSupplierProductNr";
            this.colSupplierProductNr.FillsFreeSpace = true;
            this.colSupplierProductNr.IsEditable = false;
            this.colSupplierProductNr.MinimumWidth = 60;
            this.colSupplierProductNr.Tag = "colSupplierProductNr";
            this.colSupplierProductNr.Text = "colSupplierProductNr";
            this.colSupplierProductNr.Width = 130;
            // 
            // colProductName
            // 
            this.colProductName.AspectName = "colProductName";
            this.colProductName.FillsFreeSpace = true;
            this.colProductName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProductName.IsEditable = false;
            this.colProductName.MinimumWidth = 100;
            this.colProductName.Tag = "colProductName";
            this.colProductName.Text = "ProductName---";
            this.colProductName.Width = 150;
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
            this.colPurchasePrice.Width = 100;
            // 
            // colPurchasedQuantity
            // 
            this.colPurchasedQuantity.AspectName = "colPurchasedQuantity";
            this.colPurchasedQuantity.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPurchasedQuantity.IsEditable = false;
            this.colPurchasedQuantity.Tag = "colPurchasedQuantity";
            this.colPurchasedQuantity.Text = "Menge bestellt---";
            this.colPurchasedQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPurchasedQuantity.Width = 80;
            // 
            // colDeliveredQuantity
            // 
            this.colDeliveredQuantity.AspectName = "colDeliveredQuantity";
            this.colDeliveredQuantity.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDeliveredQuantity.IsEditable = false;
            this.colDeliveredQuantity.Tag = "colDeliveredQuantity";
            this.colDeliveredQuantity.Text = "Menge geliefert ---";
            this.colDeliveredQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDeliveredQuantity.Width = 100;
            // 
            // colPurchaseRebatte
            // 
            this.colPurchaseRebatte.AspectName = "colPurchaseRebatte";
            this.colPurchaseRebatte.AspectToStringFormat = "{0:C}";
            this.colPurchaseRebatte.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPurchaseRebatte.IsEditable = false;
            this.colPurchaseRebatte.Tag = "colPurchaseRebatte";
            this.colPurchaseRebatte.Text = "Rabatt (%)---";
            this.colPurchaseRebatte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPurchaseRebatte.Width = 90;
            // 
            // colNettoPrice
            // 
            this.colNettoPrice.AspectName = "colNettoPrice";
            this.colNettoPrice.AspectToStringFormat = "{0:C}";
            this.colNettoPrice.FillsFreeSpace = true;
            this.colNettoPrice.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colNettoPrice.IsEditable = false;
            this.colNettoPrice.MinimumWidth = 100;
            this.colNettoPrice.Tag = "colNettoPrice";
            this.colNettoPrice.Text = "Netto---";
            this.colNettoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNettoPrice.Width = 100;
            // 
            // colTaxPercent
            // 
            this.colTaxPercent.AspectName = "colTaxPercent";
            this.colTaxPercent.FillsFreeSpace = true;
            this.colTaxPercent.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTaxPercent.IsEditable = false;
            this.colTaxPercent.Tag = "colTaxPercent";
            this.colTaxPercent.Text = "MwSt (%)---";
            this.colTaxPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTaxPercent.Width = 90;
            // 
            // colTaxPrice
            // 
            this.colTaxPrice.AspectName = "colTaxPrice";
            this.colTaxPrice.AspectToStringFormat = "{0:C}";
            this.colTaxPrice.FillsFreeSpace = true;
            this.colTaxPrice.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTaxPrice.IsEditable = false;
            this.colTaxPrice.MinimumWidth = 100;
            this.colTaxPrice.Tag = "colTaxPrice";
            this.colTaxPrice.Text = "MwSt---";
            this.colTaxPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colTaxPrice.Width = 100;
            // 
            // colBruttoPrice
            // 
            this.colBruttoPrice.AspectName = "colBruttoPrice";
            this.colBruttoPrice.AspectToStringFormat = "{0:C}";
            this.colBruttoPrice.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBruttoPrice.MinimumWidth = 100;
            this.colBruttoPrice.Tag = "colBruttoPrice";
            this.colBruttoPrice.Text = "Brutto---";
            this.colBruttoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colBruttoPrice.Width = 100;
            // 
            // cmdSupplier
            // 
            this.cmdSupplier.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSupplier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSupplier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSupplier.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSupplier.ForeColor = System.Drawing.Color.White;
            this.cmdSupplier.Location = new System.Drawing.Point(355, 63);
            this.cmdSupplier.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSupplier.Name = "cmdSupplier";
            this.cmdSupplier.Size = new System.Drawing.Size(45, 24);
            this.cmdSupplier.TabIndex = 1;
            this.cmdSupplier.Text = "...";
            this.cmdSupplier.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSupplier.UseVisualStyleBackColor = false;
            this.cmdSupplier.Click += new System.EventHandler(this.cmdSupplier_Click);
            // 
            // lblProductOrderNr
            // 
            this.lblProductOrderNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductOrderNr.AutoSize = true;
            this.lblProductOrderNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductOrderNr.ForeColor = System.Drawing.Color.Black;
            this.lblProductOrderNr.Location = new System.Drawing.Point(4, 30);
            this.lblProductOrderNr.Name = "lblProductOrderNr";
            this.lblProductOrderNr.Size = new System.Drawing.Size(70, 30);
            this.lblProductOrderNr.TabIndex = 59;
            this.lblProductOrderNr.Text = "Product OrderNr---";
            // 
            // lblShortDescription
            // 
            this.lblShortDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblShortDescription.AutoSize = true;
            this.lblShortDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShortDescription.ForeColor = System.Drawing.Color.Black;
            this.lblShortDescription.Location = new System.Drawing.Point(544, 7);
            this.lblShortDescription.Name = "lblShortDescription";
            this.lblShortDescription.Size = new System.Drawing.Size(62, 16);
            this.lblShortDescription.TabIndex = 61;
            this.lblShortDescription.Text = "Betreff---";
            // 
            // lblOrderDate
            // 
            this.lblOrderDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrderDate.AutoSize = true;
            this.lblOrderDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderDate.ForeColor = System.Drawing.Color.Black;
            this.lblOrderDate.Location = new System.Drawing.Point(4, 7);
            this.lblOrderDate.Name = "lblOrderDate";
            this.lblOrderDate.Size = new System.Drawing.Size(61, 16);
            this.lblOrderDate.TabIndex = 67;
            this.lblOrderDate.Text = "Datum---";
            // 
            // lblSupplier
            // 
            this.lblSupplier.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupplier.ForeColor = System.Drawing.Color.Black;
            this.lblSupplier.Location = new System.Drawing.Point(4, 67);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(65, 16);
            this.lblSupplier.TabIndex = 63;
            this.lblSupplier.Text = "Lieferant";
            // 
            // lblEmployee
            // 
            this.lblEmployee.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmployee.AutoSize = true;
            this.lblEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployee.ForeColor = System.Drawing.Color.Black;
            this.lblEmployee.Location = new System.Drawing.Point(4, 97);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(87, 16);
            this.lblEmployee.TabIndex = 64;
            this.lblEmployee.Text = "Bearbeiter---";
            // 
            // lblCalculateTax
            // 
            this.lblCalculateTax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCalculateTax.AutoSize = true;
            this.lblCalculateTax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalculateTax.ForeColor = System.Drawing.Color.Black;
            this.lblCalculateTax.Location = new System.Drawing.Point(544, 67);
            this.lblCalculateTax.Name = "lblCalculateTax";
            this.lblCalculateTax.Size = new System.Drawing.Size(131, 16);
            this.lblCalculateTax.TabIndex = 111;
            this.lblCalculateTax.Text = "MwSt verrechnen---";
            this.lblCalculateTax.Visible = false;
            // 
            // txtShortDescription
            // 
            this.txtShortDescription.AlgoErrorAvailable = false;
            this.txtShortDescription.AlgoFilter = "";
            this.txtShortDescription.AlgoIsInputRequired = false;
            this.txtShortDescription.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtShortDescription.AlgoLanguageStrings")));
            this.txtShortDescription.AlgoMasked = Mask.None;
            this.txtShortDescription.AlgoPlayErrorSound = true;
            this.txtShortDescription.AlgoToolTipTitle = "Verlog";
            this.txtShortDescription.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.algoLayoutTableMain.SetColumnSpan(this.txtShortDescription, 2);
            this.txtShortDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShortDescription.Location = new System.Drawing.Point(706, 4);
            this.txtShortDescription.MaxLength = 100;
            this.txtShortDescription.Name = "txtShortDescription";
            this.txtShortDescription.Size = new System.Drawing.Size(179, 22);
            this.txtShortDescription.TabIndex = 2;
            this.txtShortDescription.Leave += new System.EventHandler(this.txtShortDescription_Leave);
            // 
            // txtOrderDate
            // 
            this.txtOrderDate.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtOrderDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtOrderDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtOrderDate.Location = new System.Drawing.Point(123, 4);
            this.txtOrderDate.Name = "txtOrderDate";
            this.txtOrderDate.Size = new System.Drawing.Size(178, 22);
            this.txtOrderDate.TabIndex = 3;
            this.txtOrderDate.ValueChanged += new System.EventHandler(this.txtOrderDate_ValueChanged);
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSupplier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSupplier.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSupplier.FormattingEnabled = true;
            this.cmbSupplier.Location = new System.Drawing.Point(123, 63);
            this.cmbSupplier.MaxLength = 80;
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(178, 24);
            this.cmbSupplier.TabIndex = 4;
            this.cmbSupplier.SelectedIndexChanged += new System.EventHandler(this.cmbSupplier_SelectedIndexChanged);
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEmployee.FormattingEnabled = true;
            this.cmbEmployee.Location = new System.Drawing.Point(123, 93);
            this.cmbEmployee.MaxLength = 80;
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new System.Drawing.Size(178, 24);
            this.cmbEmployee.TabIndex = 6;
            this.cmbEmployee.SelectedIndexChanged += new System.EventHandler(this.cmbEmployee_SelectedIndexChanged);
            // 
            // chkCalculateTax
            // 
            this.chkCalculateTax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkCalculateTax.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCalculateTax.ForeColor = System.Drawing.Color.Black;
            this.chkCalculateTax.Location = new System.Drawing.Point(706, 66);
            this.chkCalculateTax.Name = "chkCalculateTax";
            this.chkCalculateTax.Size = new System.Drawing.Size(22, 18);
            this.chkCalculateTax.TabIndex = 8;
            this.chkCalculateTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCalculateTax.UseVisualStyleBackColor = true;
            this.chkCalculateTax.Visible = false;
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
            this.txtSupplierProductNr.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSupplierProductNr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel3.SetColumnSpan(this.txtSupplierProductNr, 3);
            this.txtSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupplierProductNr.Location = new System.Drawing.Point(123, 268);
            this.txtSupplierProductNr.Name = "txtSupplierProductNr";
            this.txtSupplierProductNr.Size = new System.Drawing.Size(107, 22);
            this.txtSupplierProductNr.TabIndex = 110;
            this.txtSupplierProductNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSupplierProductNr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupplierProductNr_KeyDown);
            this.txtSupplierProductNr.Leave += new System.EventHandler(this.txtSupplierProductNr_Leave);
            // 
            // cmbProductCategory
            // 
            this.cmbProductCategory.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbProductCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProductCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tableLayoutPanel3.SetColumnSpan(this.cmbProductCategory, 4);
            this.cmbProductCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProductCategory.FormattingEnabled = true;
            this.cmbProductCategory.Location = new System.Drawing.Point(123, 207);
            this.cmbProductCategory.MaxLength = 80;
            this.cmbProductCategory.Name = "cmbProductCategory";
            this.cmbProductCategory.Size = new System.Drawing.Size(169, 24);
            this.cmbProductCategory.TabIndex = 111;
            // 
            // lblSupplierProductNr
            // 
            this.lblSupplierProductNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSupplierProductNr.AutoSize = true;
            this.lblSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupplierProductNr.ForeColor = System.Drawing.Color.Black;
            this.lblSupplierProductNr.Location = new System.Drawing.Point(3, 271);
            this.lblSupplierProductNr.Name = "lblSupplierProductNr";
            this.lblSupplierProductNr.Size = new System.Drawing.Size(111, 16);
            this.lblSupplierProductNr.TabIndex = 111;
            this.lblSupplierProductNr.Text = "Lief. Artikel-Nr---";
            // 
            // cmdMassCalculation
            // 
            this.cmdMassCalculation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdMassCalculation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdMassCalculation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdMassCalculation.ForeColor = System.Drawing.Color.White;
            this.cmdMassCalculation.Location = new System.Drawing.Point(23, 448);
            this.cmdMassCalculation.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdMassCalculation.Name = "cmdMassCalculation";
            this.cmdMassCalculation.Size = new System.Drawing.Size(164, 32);
            this.cmdMassCalculation.TabIndex = 44;
            this.cmdMassCalculation.Text = "Maßeinheiten";
            this.cmdMassCalculation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdMassCalculation.UseVisualStyleBackColor = false;
            this.cmdMassCalculation.Click += new System.EventHandler(this.cmdMassCalculation_Click);
            // 
            // lblProductCategory
            // 
            this.lblProductCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductCategory.AutoSize = true;
            this.lblProductCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductCategory.ForeColor = System.Drawing.Color.Black;
            this.lblProductCategory.Location = new System.Drawing.Point(3, 211);
            this.lblProductCategory.Name = "lblProductCategory";
            this.lblProductCategory.Size = new System.Drawing.Size(77, 16);
            this.lblProductCategory.TabIndex = 112;
            this.lblProductCategory.Text = "Category---";
            // 
            // lblProduct
            // 
            this.lblProduct.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProduct.AutoSize = true;
            this.lblProduct.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduct.ForeColor = System.Drawing.Color.Black;
            this.lblProduct.Location = new System.Drawing.Point(3, 7);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(69, 16);
            this.lblProduct.TabIndex = 73;
            this.lblProduct.Text = "Product---";
            // 
            // txtPositionBruttoPrice
            // 
            this.txtPositionBruttoPrice.AlgoErrorAvailable = false;
            this.txtPositionBruttoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPositionBruttoPrice.AlgoIsInputRequired = false;
            this.txtPositionBruttoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionBruttoPrice.AlgoLanguageStrings")));
            this.txtPositionBruttoPrice.AlgoMasked = Mask.Decimal;
            this.txtPositionBruttoPrice.AlgoPlayErrorSound = true;
            this.txtPositionBruttoPrice.AlgoToolTipTitle = "Verlog";
            this.txtPositionBruttoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.txtPositionBruttoPrice, 2);
            this.txtPositionBruttoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPositionBruttoPrice.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPositionBruttoPrice.Location = new System.Drawing.Point(123, 558);
            this.txtPositionBruttoPrice.Name = "txtPositionBruttoPrice";
            this.txtPositionBruttoPrice.Size = new System.Drawing.Size(57, 22);
            this.txtPositionBruttoPrice.TabIndex = 21;
            this.txtPositionBruttoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.tableLayoutPanel3.SetColumnSpan(this.txtProductDescription, 4);
            this.txtProductDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProductDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductDescription.Location = new System.Drawing.Point(123, 33);
            this.txtProductDescription.Multiline = true;
            this.txtProductDescription.Name = "txtProductDescription";
            this.txtProductDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProductDescription.Size = new System.Drawing.Size(169, 168);
            this.txtProductDescription.TabIndex = 10;
            // 
            // lblPositionBruttoPrice
            // 
            this.lblPositionBruttoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionBruttoPrice.AutoSize = true;
            this.lblPositionBruttoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionBruttoPrice.ForeColor = System.Drawing.Color.Black;
            this.lblPositionBruttoPrice.Location = new System.Drawing.Point(3, 561);
            this.lblPositionBruttoPrice.Name = "lblPositionBruttoPrice";
            this.lblPositionBruttoPrice.Size = new System.Drawing.Size(89, 16);
            this.lblPositionBruttoPrice.TabIndex = 91;
            this.lblPositionBruttoPrice.Text = "Bruttopreis---";
            // 
            // txtPositionTaxPrice
            // 
            this.txtPositionTaxPrice.AlgoErrorAvailable = false;
            this.txtPositionTaxPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPositionTaxPrice.AlgoIsInputRequired = false;
            this.txtPositionTaxPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionTaxPrice.AlgoLanguageStrings")));
            this.txtPositionTaxPrice.AlgoMasked = Mask.Decimal;
            this.txtPositionTaxPrice.AlgoPlayErrorSound = true;
            this.txtPositionTaxPrice.AlgoToolTipTitle = "Verlog";
            this.txtPositionTaxPrice.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.txtPositionTaxPrice, 2);
            this.txtPositionTaxPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPositionTaxPrice.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPositionTaxPrice.Location = new System.Drawing.Point(123, 528);
            this.txtPositionTaxPrice.Name = "txtPositionTaxPrice";
            this.txtPositionTaxPrice.Size = new System.Drawing.Size(57, 22);
            this.txtPositionTaxPrice.TabIndex = 20;
            this.txtPositionTaxPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdProducts
            // 
            this.cmdProducts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdProducts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdProducts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdProducts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdProducts.ForeColor = System.Drawing.Color.White;
            this.cmdProducts.Location = new System.Drawing.Point(236, 4);
            this.cmdProducts.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdProducts.Name = "cmdProducts";
            this.cmdProducts.Size = new System.Drawing.Size(46, 24);
            this.cmdProducts.TabIndex = 1;
            this.cmdProducts.Text = "...";
            this.cmdProducts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdProducts.UseVisualStyleBackColor = false;
            this.cmdProducts.Click += new System.EventHandler(this.cmdProducts_Click);
            // 
            // cmbProduct
            // 
            this.cmbProduct.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tableLayoutPanel3.SetColumnSpan(this.cmbProduct, 2);
            this.cmbProduct.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProduct.FormattingEnabled = true;
            this.cmbProduct.Location = new System.Drawing.Point(123, 3);
            this.cmbProduct.MaxLength = 80;
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.Size = new System.Drawing.Size(57, 24);
            this.cmbProduct.TabIndex = 9;
            this.cmbProduct.SelectedIndexChanged += new System.EventHandler(this.cmbProduct_SelectedIndexChanged);
            // 
            // txtPositionNettoPrice
            // 
            this.txtPositionNettoPrice.AlgoErrorAvailable = false;
            this.txtPositionNettoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPositionNettoPrice.AlgoIsInputRequired = false;
            this.txtPositionNettoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionNettoPrice.AlgoLanguageStrings")));
            this.txtPositionNettoPrice.AlgoMasked = Mask.Decimal;
            this.txtPositionNettoPrice.AlgoPlayErrorSound = true;
            this.txtPositionNettoPrice.AlgoToolTipTitle = "Verlog";
            this.txtPositionNettoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.txtPositionNettoPrice, 2);
            this.txtPositionNettoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPositionNettoPrice.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPositionNettoPrice.Location = new System.Drawing.Point(123, 498);
            this.txtPositionNettoPrice.Name = "txtPositionNettoPrice";
            this.txtPositionNettoPrice.Size = new System.Drawing.Size(57, 22);
            this.txtPositionNettoPrice.TabIndex = 19;
            this.txtPositionNettoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblPositionTaxPrice
            // 
            this.lblPositionTaxPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionTaxPrice.AutoSize = true;
            this.lblPositionTaxPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionTaxPrice.ForeColor = System.Drawing.Color.Black;
            this.lblPositionTaxPrice.Location = new System.Drawing.Point(3, 531);
            this.lblPositionTaxPrice.Name = "lblPositionTaxPrice";
            this.lblPositionTaxPrice.Size = new System.Drawing.Size(39, 16);
            this.lblPositionTaxPrice.TabIndex = 90;
            this.lblPositionTaxPrice.Text = "Ust---";
            // 
            // lblProductDescription
            // 
            this.lblProductDescription.AutoSize = true;
            this.lblProductDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductDescription.ForeColor = System.Drawing.Color.Black;
            this.lblProductDescription.Location = new System.Drawing.Point(3, 35);
            this.lblProductDescription.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblProductDescription.Name = "lblProductDescription";
            this.lblProductDescription.Size = new System.Drawing.Size(107, 16);
            this.lblProductDescription.TabIndex = 81;
            this.lblProductDescription.Text = "Beschreibung---";
            // 
            // txtPositionRebatte
            // 
            this.txtPositionRebatte.AlgoErrorAvailable = false;
            this.txtPositionRebatte.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPositionRebatte.AlgoIsInputRequired = false;
            this.txtPositionRebatte.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionRebatte.AlgoLanguageStrings")));
            this.txtPositionRebatte.AlgoMasked = Mask.Decimal;
            this.txtPositionRebatte.AlgoPlayErrorSound = true;
            this.txtPositionRebatte.AlgoToolTipTitle = "Verlog";
            this.txtPositionRebatte.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.txtPositionRebatte, 2);
            this.txtPositionRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPositionRebatte.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPositionRebatte.Location = new System.Drawing.Point(123, 468);
            this.txtPositionRebatte.Name = "txtPositionRebatte";
            this.txtPositionRebatte.Size = new System.Drawing.Size(57, 22);
            this.txtPositionRebatte.TabIndex = 18;
            this.txtPositionRebatte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUnit
            // 
            this.lblUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUnit.AutoSize = true;
            this.lblUnit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnit.ForeColor = System.Drawing.Color.Black;
            this.lblUnit.Location = new System.Drawing.Point(3, 241);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(64, 16);
            this.lblUnit.TabIndex = 74;
            this.lblUnit.Text = "Einheit---";
            // 
            // lblPositionNettoPrice
            // 
            this.lblPositionNettoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionNettoPrice.AutoSize = true;
            this.lblPositionNettoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionNettoPrice.ForeColor = System.Drawing.Color.Black;
            this.lblPositionNettoPrice.Location = new System.Drawing.Point(3, 501);
            this.lblPositionNettoPrice.Name = "lblPositionNettoPrice";
            this.lblPositionNettoPrice.Size = new System.Drawing.Size(84, 16);
            this.lblPositionNettoPrice.TabIndex = 89;
            this.lblPositionNettoPrice.Text = "Nettopreis---";
            // 
            // txtPositionPrice
            // 
            this.txtPositionPrice.AlgoErrorAvailable = false;
            this.txtPositionPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPositionPrice.AlgoIsInputRequired = false;
            this.txtPositionPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionPrice.AlgoLanguageStrings")));
            this.txtPositionPrice.AlgoMasked = Mask.Decimal;
            this.txtPositionPrice.AlgoPlayErrorSound = true;
            this.txtPositionPrice.AlgoToolTipTitle = "Verlog";
            this.txtPositionPrice.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.txtPositionPrice, 2);
            this.txtPositionPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPositionPrice.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPositionPrice.Location = new System.Drawing.Point(123, 438);
            this.txtPositionPrice.Name = "txtPositionPrice";
            this.txtPositionPrice.Size = new System.Drawing.Size(57, 22);
            this.txtPositionPrice.TabIndex = 17;
            this.txtPositionPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbUnits
            // 
            this.cmbUnits.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.cmbUnits, 3);
            this.cmbUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnits.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUnits.FormattingEnabled = true;
            this.cmbUnits.Location = new System.Drawing.Point(121, 237);
            this.cmbUnits.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.cmbUnits.MaxLength = 80;
            this.cmbUnits.Name = "cmbUnits";
            this.cmbUnits.Size = new System.Drawing.Size(109, 24);
            this.cmbUnits.TabIndex = 11;
            this.cmbUnits.SelectedIndexChanged += new System.EventHandler(this.cmbUnits_SelectedIndexChanged);
            this.cmbUnits.Leave += new System.EventHandler(this.cmbUnits_Leave);
            // 
            // cmdUnits
            // 
            this.cmdUnits.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdUnits.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdUnits.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdUnits.ForeColor = System.Drawing.Color.White;
            this.cmdUnits.Location = new System.Drawing.Point(236, 237);
            this.cmdUnits.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdUnits.Name = "cmdUnits";
            this.cmdUnits.Size = new System.Drawing.Size(46, 24);
            this.cmdUnits.TabIndex = 0;
            this.cmdUnits.Text = "...";
            this.cmdUnits.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdUnits.UseVisualStyleBackColor = false;
            this.cmdUnits.Click += new System.EventHandler(this.cmdUnits_Click);
            // 
            // lblPositionRebatte
            // 
            this.lblPositionRebatte.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionRebatte.AutoSize = true;
            this.lblPositionRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionRebatte.ForeColor = System.Drawing.Color.Black;
            this.lblPositionRebatte.Location = new System.Drawing.Point(3, 471);
            this.lblPositionRebatte.Name = "lblPositionRebatte";
            this.lblPositionRebatte.Size = new System.Drawing.Size(61, 16);
            this.lblPositionRebatte.TabIndex = 88;
            this.lblPositionRebatte.Text = "Rabatt---";
            // 
            // lblPurchaseQuantity
            // 
            this.lblPurchaseQuantity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPurchaseQuantity.AutoSize = true;
            this.lblPurchaseQuantity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurchaseQuantity.ForeColor = System.Drawing.Color.Black;
            this.lblPurchaseQuantity.Location = new System.Drawing.Point(3, 301);
            this.lblPurchaseQuantity.Name = "lblPurchaseQuantity";
            this.lblPurchaseQuantity.Size = new System.Drawing.Size(63, 16);
            this.lblPurchaseQuantity.TabIndex = 75;
            this.lblPurchaseQuantity.Text = "Menge---";
            // 
            // txtPurchaseQuantity
            // 
            this.txtPurchaseQuantity.AlgoErrorAvailable = false;
            this.txtPurchaseQuantity.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPurchaseQuantity.AlgoIsInputRequired = false;
            this.txtPurchaseQuantity.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPurchaseQuantity.AlgoLanguageStrings")));
            this.txtPurchaseQuantity.AlgoMasked = Mask.Digit;
            this.txtPurchaseQuantity.AlgoPlayErrorSound = true;
            this.txtPurchaseQuantity.AlgoToolTipTitle = "Verlog";
            this.txtPurchaseQuantity.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.txtPurchaseQuantity, 2);
            this.txtPurchaseQuantity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPurchaseQuantity.Location = new System.Drawing.Point(123, 298);
            this.txtPurchaseQuantity.Name = "txtPurchaseQuantity";
            this.txtPurchaseQuantity.Size = new System.Drawing.Size(57, 22);
            this.txtPurchaseQuantity.TabIndex = 13;
            this.txtPurchaseQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPurchaseQuantity.TextChanged += new System.EventHandler(this.txtPurchaseQuantity_TextChanged);
            this.txtPurchaseQuantity.Leave += new System.EventHandler(this.txtPurchaseQuantity_Leave);
            // 
            // lblPurchasePrice
            // 
            this.lblPurchasePrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPurchasePrice.AutoSize = true;
            this.lblPurchasePrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurchasePrice.ForeColor = System.Drawing.Color.Black;
            this.lblPurchasePrice.Location = new System.Drawing.Point(3, 331);
            this.lblPurchasePrice.Name = "lblPurchasePrice";
            this.lblPurchasePrice.Size = new System.Drawing.Size(104, 16);
            this.lblPurchasePrice.TabIndex = 79;
            this.lblPurchasePrice.Text = "Einkaufspreis---";
            // 
            // lblPositionPrice
            // 
            this.lblPositionPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionPrice.AutoSize = true;
            this.lblPositionPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionPrice.ForeColor = System.Drawing.Color.Black;
            this.lblPositionPrice.Location = new System.Drawing.Point(3, 441);
            this.lblPositionPrice.Name = "lblPositionPrice";
            this.lblPositionPrice.Size = new System.Drawing.Size(52, 16);
            this.lblPositionPrice.TabIndex = 87;
            this.lblPositionPrice.Text = "Preis---";
            // 
            // txtPurchasePrice
            // 
            this.txtPurchasePrice.AlgoErrorAvailable = false;
            this.txtPurchasePrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPurchasePrice.AlgoIsInputRequired = false;
            this.txtPurchasePrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPurchasePrice.AlgoLanguageStrings")));
            this.txtPurchasePrice.AlgoMasked = Mask.Decimal;
            this.txtPurchasePrice.AlgoPlayErrorSound = true;
            this.txtPurchasePrice.AlgoToolTipTitle = "Verlog";
            this.txtPurchasePrice.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.txtPurchasePrice, 2);
            this.txtPurchasePrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPurchasePrice.Location = new System.Drawing.Point(123, 328);
            this.txtPurchasePrice.Name = "txtPurchasePrice";
            this.txtPurchasePrice.Size = new System.Drawing.Size(57, 22);
            this.txtPurchasePrice.TabIndex = 14;
            this.txtPurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPurchasePrice.TextChanged += new System.EventHandler(this.txtPurchasePrice_TextChanged);
            // 
            // lblTaxPercent
            // 
            this.lblTaxPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTaxPercent.AutoSize = true;
            this.lblTaxPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxPercent.ForeColor = System.Drawing.Color.Black;
            this.lblTaxPercent.Location = new System.Drawing.Point(3, 391);
            this.lblTaxPercent.Name = "lblTaxPercent";
            this.lblTaxPercent.Size = new System.Drawing.Size(39, 16);
            this.lblTaxPercent.TabIndex = 82;
            this.lblTaxPercent.Text = "Ust---";
            // 
            // lblPurchaseRebatte
            // 
            this.lblPurchaseRebatte.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPurchaseRebatte.AutoSize = true;
            this.lblPurchaseRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurchaseRebatte.ForeColor = System.Drawing.Color.Black;
            this.lblPurchaseRebatte.Location = new System.Drawing.Point(3, 361);
            this.lblPurchaseRebatte.Name = "lblPurchaseRebatte";
            this.lblPurchaseRebatte.Size = new System.Drawing.Size(61, 16);
            this.lblPurchaseRebatte.TabIndex = 81;
            this.lblPurchaseRebatte.Text = "Rabatt---";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.tableLayoutPanel3.SetColumnSpan(this.panel1, 5);
            this.panel1.Controls.Add(this.lblDescriptionPosPrices);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(3, 414);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(292, 20);
            this.panel1.TabIndex = 98;
            // 
            // lblDescriptionPosPrices
            // 
            this.lblDescriptionPosPrices.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescriptionPosPrices.AutoSize = true;
            this.lblDescriptionPosPrices.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescriptionPosPrices.ForeColor = System.Drawing.Color.White;
            this.lblDescriptionPosPrices.Location = new System.Drawing.Point(8, 2);
            this.lblDescriptionPosPrices.Name = "lblDescriptionPosPrices";
            this.lblDescriptionPosPrices.Size = new System.Drawing.Size(110, 16);
            this.lblDescriptionPosPrices.TabIndex = 97;
            this.lblDescriptionPosPrices.Text = "Preisübersicht---";
            // 
            // cmdDeletePosition
            // 
            this.cmdDeletePosition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.tableLayoutPanel3.SetColumnSpan(this.cmdDeletePosition, 2);
            this.cmdDeletePosition.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdDeletePosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDeletePosition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDeletePosition.ForeColor = System.Drawing.Color.White;
            this.cmdDeletePosition.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDeletePosition.Location = new System.Drawing.Point(186, 527);
            this.cmdDeletePosition.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdDeletePosition.Name = "cmdDeletePosition";
            this.cmdDeletePosition.Size = new System.Drawing.Size(98, 27);
            this.cmdDeletePosition.TabIndex = 24;
            this.cmdDeletePosition.Text = "Löschen_";
            this.cmdDeletePosition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDeletePosition.UseVisualStyleBackColor = false;
            this.cmdDeletePosition.Click += new System.EventHandler(this.cmdDeletePosition_Click);
            // 
            // txtTaxPercent
            // 
            this.txtTaxPercent.AlgoErrorAvailable = false;
            this.txtTaxPercent.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTaxPercent.AlgoIsInputRequired = false;
            this.txtTaxPercent.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTaxPercent.AlgoLanguageStrings")));
            this.txtTaxPercent.AlgoMasked = Mask.Decimal;
            this.txtTaxPercent.AlgoPlayErrorSound = true;
            this.txtTaxPercent.AlgoToolTipTitle = "Verlog";
            this.txtTaxPercent.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.txtTaxPercent, 2);
            this.txtTaxPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxPercent.Location = new System.Drawing.Point(123, 388);
            this.txtTaxPercent.Name = "txtTaxPercent";
            this.txtTaxPercent.Size = new System.Drawing.Size(57, 22);
            this.txtTaxPercent.TabIndex = 16;
            this.txtTaxPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTaxPercent.TextChanged += new System.EventHandler(this.txtTaxPercent_TextChanged);
            // 
            // txtPurchaseRebatte
            // 
            this.txtPurchaseRebatte.AlgoErrorAvailable = false;
            this.txtPurchaseRebatte.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPurchaseRebatte.AlgoIsInputRequired = false;
            this.txtPurchaseRebatte.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPurchaseRebatte.AlgoLanguageStrings")));
            this.txtPurchaseRebatte.AlgoMasked = Mask.Decimal;
            this.txtPurchaseRebatte.AlgoPlayErrorSound = true;
            this.txtPurchaseRebatte.AlgoToolTipTitle = "Verlog";
            this.txtPurchaseRebatte.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.txtPurchaseRebatte, 2);
            this.txtPurchaseRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPurchaseRebatte.Location = new System.Drawing.Point(123, 358);
            this.txtPurchaseRebatte.Name = "txtPurchaseRebatte";
            this.txtPurchaseRebatte.Size = new System.Drawing.Size(57, 22);
            this.txtPurchaseRebatte.TabIndex = 15;
            this.txtPurchaseRebatte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPurchaseRebatte.TextChanged += new System.EventHandler(this.txtPurchaseRebatte_TextChanged);
            // 
            // cmdNewPosition
            // 
            this.cmdNewPosition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.tableLayoutPanel3.SetColumnSpan(this.cmdNewPosition, 2);
            this.cmdNewPosition.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdNewPosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNewPosition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNewPosition.ForeColor = System.Drawing.Color.White;
            this.cmdNewPosition.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNewPosition.Location = new System.Drawing.Point(186, 467);
            this.cmdNewPosition.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdNewPosition.Name = "cmdNewPosition";
            this.cmdNewPosition.Size = new System.Drawing.Size(98, 27);
            this.cmdNewPosition.TabIndex = 22;
            this.cmdNewPosition.Text = "Neu_";
            this.cmdNewPosition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNewPosition.UseVisualStyleBackColor = false;
            this.cmdNewPosition.Click += new System.EventHandler(this.cmdNewPosition_Click);
            // 
            // cmdChangePosition
            // 
            this.cmdChangePosition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.tableLayoutPanel3.SetColumnSpan(this.cmdChangePosition, 2);
            this.cmdChangePosition.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdChangePosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChangePosition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChangePosition.ForeColor = System.Drawing.Color.White;
            this.cmdChangePosition.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdChangePosition.Location = new System.Drawing.Point(186, 497);
            this.cmdChangePosition.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdChangePosition.Name = "cmdChangePosition";
            this.cmdChangePosition.Size = new System.Drawing.Size(98, 27);
            this.cmdChangePosition.TabIndex = 23;
            this.cmdChangePosition.Text = "Ändern_";
            this.cmdChangePosition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChangePosition.UseVisualStyleBackColor = false;
            this.cmdChangePosition.Click += new System.EventHandler(this.cmdChangePosition_Click);
            // 
            // txtReportFooter
            // 
            this.txtReportFooter.AlignCenterVisible = false;
            this.txtReportFooter.AlignLeftVisible = false;
            this.txtReportFooter.AlignRightVisible = false;
            this.txtReportFooter.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtReportFooter.BoldVisible = false;
            this.txtReportFooter.BulletsVisible = false;
            this.txtReportFooter.ChooseFontVisible = false;
            this.algoLayoutTable5.SetColumnSpan(this.txtReportFooter, 4);
            this.txtReportFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReportFooter.FindReplaceVisible = false;
            this.txtReportFooter.FontColorVisible = false;
            this.txtReportFooter.FontFamilyVisible = false;
            this.txtReportFooter.FontSizeVisible = false;
            this.txtReportFooter.GroupAlignmentVisible = false;
            this.txtReportFooter.GroupBoldUnderlineItalicVisible = false;
            this.txtReportFooter.GroupFontColorVisible = false;
            this.txtReportFooter.GroupFontNameAndSizeVisible = false;
            this.txtReportFooter.GroupIndentationAndBulletsVisible = false;
            this.txtReportFooter.GroupInsertVisible = false;
            this.txtReportFooter.GroupSaveAndLoadVisible = false;
            this.txtReportFooter.GroupZoomVisible = false;
            this.txtReportFooter.INDENT = 10;
            this.txtReportFooter.IndentVisible = false;
            this.txtReportFooter.InsertPictureVisible = false;
            this.txtReportFooter.ItalicVisible = false;
            this.txtReportFooter.LoadVisible = false;
            this.txtReportFooter.Location = new System.Drawing.Point(214, 375);
            this.txtReportFooter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtReportFooter.Name = "txtReportFooter";
            this.txtReportFooter.OutdentVisible = false;
            this.algoLayoutTable5.SetRowSpan(this.txtReportFooter, 3);
            this.txtReportFooter.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang3079{\\fonttbl{\\f0\\fnil\\fcharset204 Arial CYR;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\f0\\fs20\\lang1049\\par\r\n}\r\n";
            this.txtReportFooter.SaveVisible = false;
            this.txtReportFooter.SeparatorAlignVisible = false;
            this.txtReportFooter.SeparatorBoldUnderlineItalicVisible = false;
            this.txtReportFooter.SeparatorFontColorVisible = false;
            this.txtReportFooter.SeparatorFontVisible = false;
            this.txtReportFooter.SeparatorIndentAndBulletsVisible = false;
            this.txtReportFooter.SeparatorInsertVisible = false;
            this.txtReportFooter.SeparatorSaveLoadVisible = false;
            this.txtReportFooter.Size = new System.Drawing.Size(785, 100);
            this.txtReportFooter.TabIndex = 109;
            this.txtReportFooter.ToolStripVisible = false;
            this.txtReportFooter.UnderlineVisible = false;
            this.txtReportFooter.WordWrapVisible = false;
            this.txtReportFooter.ZoomFactorTextVisible = false;
            this.txtReportFooter.ZoomInVisible = false;
            this.txtReportFooter.ZoomOutVisible = false;
            this.txtReportFooter.TextChanged += new System.EventHandler(this.txtReportFooter_TextChanged);
            // 
            // txtReportPaymentTerms
            // 
            this.txtReportPaymentTerms.AlignCenterVisible = false;
            this.txtReportPaymentTerms.AlignLeftVisible = false;
            this.txtReportPaymentTerms.AlignRightVisible = false;
            this.txtReportPaymentTerms.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtReportPaymentTerms.BoldVisible = false;
            this.txtReportPaymentTerms.BulletsVisible = false;
            this.txtReportPaymentTerms.ChooseFontVisible = false;
            this.algoLayoutTable5.SetColumnSpan(this.txtReportPaymentTerms, 4);
            this.txtReportPaymentTerms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReportPaymentTerms.FindReplaceVisible = false;
            this.txtReportPaymentTerms.FontColorVisible = false;
            this.txtReportPaymentTerms.FontFamilyVisible = false;
            this.txtReportPaymentTerms.FontSizeVisible = false;
            this.txtReportPaymentTerms.GroupAlignmentVisible = false;
            this.txtReportPaymentTerms.GroupBoldUnderlineItalicVisible = false;
            this.txtReportPaymentTerms.GroupFontColorVisible = false;
            this.txtReportPaymentTerms.GroupFontNameAndSizeVisible = false;
            this.txtReportPaymentTerms.GroupIndentationAndBulletsVisible = false;
            this.txtReportPaymentTerms.GroupInsertVisible = false;
            this.txtReportPaymentTerms.GroupSaveAndLoadVisible = false;
            this.txtReportPaymentTerms.GroupZoomVisible = false;
            this.txtReportPaymentTerms.INDENT = 10;
            this.txtReportPaymentTerms.IndentVisible = false;
            this.txtReportPaymentTerms.InsertPictureVisible = false;
            this.txtReportPaymentTerms.ItalicVisible = false;
            this.txtReportPaymentTerms.LoadVisible = false;
            this.txtReportPaymentTerms.Location = new System.Drawing.Point(214, 266);
            this.txtReportPaymentTerms.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.txtReportPaymentTerms.Name = "txtReportPaymentTerms";
            this.txtReportPaymentTerms.OutdentVisible = false;
            this.algoLayoutTable5.SetRowSpan(this.txtReportPaymentTerms, 3);
            this.txtReportPaymentTerms.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang3079{\\fonttbl{\\f0\\fnil\\fcharset204 Arial CYR;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\f0\\fs20\\lang1049\\par\r\n}\r\n";
            this.txtReportPaymentTerms.SaveVisible = false;
            this.txtReportPaymentTerms.SeparatorAlignVisible = false;
            this.txtReportPaymentTerms.SeparatorBoldUnderlineItalicVisible = false;
            this.txtReportPaymentTerms.SeparatorFontColorVisible = false;
            this.txtReportPaymentTerms.SeparatorFontVisible = false;
            this.txtReportPaymentTerms.SeparatorIndentAndBulletsVisible = false;
            this.txtReportPaymentTerms.SeparatorInsertVisible = false;
            this.txtReportPaymentTerms.SeparatorSaveLoadVisible = false;
            this.txtReportPaymentTerms.Size = new System.Drawing.Size(785, 98);
            this.txtReportPaymentTerms.TabIndex = 110;
            this.txtReportPaymentTerms.ToolStripVisible = false;
            this.txtReportPaymentTerms.UnderlineVisible = false;
            this.txtReportPaymentTerms.WordWrapVisible = false;
            this.txtReportPaymentTerms.ZoomFactorTextVisible = false;
            this.txtReportPaymentTerms.ZoomInVisible = false;
            this.txtReportPaymentTerms.ZoomOutVisible = false;
            this.txtReportPaymentTerms.TextChanged += new System.EventHandler(this.txtReportPaymentTerms_TextChanged);
            // 
            // txtReportSubject
            // 
            this.txtReportSubject.AlignCenterVisible = false;
            this.txtReportSubject.AlignLeftVisible = false;
            this.txtReportSubject.AlignRightVisible = false;
            this.txtReportSubject.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtReportSubject.BoldVisible = false;
            this.txtReportSubject.BulletsVisible = false;
            this.txtReportSubject.ChooseFontVisible = false;
            this.algoLayoutTable5.SetColumnSpan(this.txtReportSubject, 4);
            this.txtReportSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReportSubject.FindReplaceVisible = false;
            this.txtReportSubject.FontColorVisible = false;
            this.txtReportSubject.FontFamilyVisible = false;
            this.txtReportSubject.FontSizeVisible = false;
            this.txtReportSubject.GroupAlignmentVisible = false;
            this.txtReportSubject.GroupBoldUnderlineItalicVisible = false;
            this.txtReportSubject.GroupFontColorVisible = false;
            this.txtReportSubject.GroupFontNameAndSizeVisible = false;
            this.txtReportSubject.GroupIndentationAndBulletsVisible = false;
            this.txtReportSubject.GroupInsertVisible = false;
            this.txtReportSubject.GroupSaveAndLoadVisible = false;
            this.txtReportSubject.GroupZoomVisible = false;
            this.txtReportSubject.INDENT = 10;
            this.txtReportSubject.IndentVisible = false;
            this.txtReportSubject.InsertPictureVisible = false;
            this.txtReportSubject.ItalicVisible = false;
            this.txtReportSubject.LoadVisible = false;
            this.txtReportSubject.Location = new System.Drawing.Point(214, 154);
            this.txtReportSubject.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReportSubject.Name = "txtReportSubject";
            this.txtReportSubject.OutdentVisible = false;
            this.algoLayoutTable5.SetRowSpan(this.txtReportSubject, 3);
            this.txtReportSubject.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang3079{\\fonttbl{\\f0\\fnil\\fcharset204 Arial CYR;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\f0\\fs20\\lang1049\\par\r\n}\r\n";
            this.txtReportSubject.SaveVisible = false;
            this.txtReportSubject.SeparatorAlignVisible = false;
            this.txtReportSubject.SeparatorBoldUnderlineItalicVisible = false;
            this.txtReportSubject.SeparatorFontColorVisible = false;
            this.txtReportSubject.SeparatorFontVisible = false;
            this.txtReportSubject.SeparatorIndentAndBulletsVisible = false;
            this.txtReportSubject.SeparatorInsertVisible = false;
            this.txtReportSubject.SeparatorSaveLoadVisible = false;
            this.txtReportSubject.Size = new System.Drawing.Size(785, 102);
            this.txtReportSubject.TabIndex = 108;
            this.txtReportSubject.ToolStripVisible = false;
            this.txtReportSubject.UnderlineVisible = false;
            this.txtReportSubject.WordWrapVisible = false;
            this.txtReportSubject.ZoomFactorTextVisible = false;
            this.txtReportSubject.ZoomInVisible = false;
            this.txtReportSubject.ZoomOutVisible = false;
            this.txtReportSubject.TextChanged += new System.EventHandler(this.txtReportSubject_TextChanged);
            // 
            // txtReportName
            // 
            this.txtReportName.AlgoErrorAvailable = false;
            this.txtReportName.AlgoFilter = "";
            this.txtReportName.AlgoIsInputRequired = false;
            this.txtReportName.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReportName.AlgoLanguageStrings")));
            this.txtReportName.AlgoMasked = Mask.None;
            this.txtReportName.AlgoPlayErrorSound = true;
            this.txtReportName.AlgoToolTipTitle = "Verlog";
            this.txtReportName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReportName.Location = new System.Drawing.Point(214, 123);
            this.txtReportName.Name = "txtReportName";
            this.txtReportName.Size = new System.Drawing.Size(194, 22);
            this.txtReportName.TabIndex = 5;
            this.txtReportName.TextChanged += new System.EventHandler(this.txtReportName_TextChanged);
            // 
            // txtSupplierCountry
            // 
            this.txtSupplierCountry.AlgoErrorAvailable = false;
            this.txtSupplierCountry.AlgoFilter = "";
            this.txtSupplierCountry.AlgoIsInputRequired = false;
            this.txtSupplierCountry.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSupplierCountry.AlgoLanguageStrings")));
            this.txtSupplierCountry.AlgoMasked = Mask.None;
            this.txtSupplierCountry.AlgoPlayErrorSound = true;
            this.txtSupplierCountry.AlgoToolTipTitle = "Verlog";
            this.txtSupplierCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.algoLayoutTable5.SetColumnSpan(this.txtSupplierCountry, 2);
            this.txtSupplierCountry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupplierCountry.Location = new System.Drawing.Point(805, 34);
            this.txtSupplierCountry.Name = "txtSupplierCountry";
            this.txtSupplierCountry.Size = new System.Drawing.Size(318, 22);
            this.txtSupplierCountry.TabIndex = 3;
            this.txtSupplierCountry.TextChanged += new System.EventHandler(this.txtSupplierCountry_TextChanged);
            // 
            // lblReportName
            // 
            this.lblReportName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReportName.AutoSize = true;
            this.lblReportName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportName.ForeColor = System.Drawing.Color.Black;
            this.lblReportName.Location = new System.Drawing.Point(4, 127);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(130, 16);
            this.lblReportName.TabIndex = 99;
            this.lblReportName.Text = "Bez. im Ausdruck---";
            this.lblReportName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSupplierZip
            // 
            this.txtSupplierZip.AlgoErrorAvailable = false;
            this.txtSupplierZip.AlgoFilter = "";
            this.txtSupplierZip.AlgoIsInputRequired = false;
            this.txtSupplierZip.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSupplierZip.AlgoLanguageStrings")));
            this.txtSupplierZip.AlgoMasked = Mask.None;
            this.txtSupplierZip.AlgoPlayErrorSound = true;
            this.txtSupplierZip.AlgoToolTipTitle = "Verlog";
            this.txtSupplierZip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.algoLayoutTable5.SetColumnSpan(this.txtSupplierZip, 2);
            this.txtSupplierZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupplierZip.Location = new System.Drawing.Point(805, 4);
            this.txtSupplierZip.Name = "txtSupplierZip";
            this.txtSupplierZip.Size = new System.Drawing.Size(194, 22);
            this.txtSupplierZip.TabIndex = 2;
            this.txtSupplierZip.TextChanged += new System.EventHandler(this.txtSupplierZip_TextChanged);
            // 
            // lblSupplierCountry
            // 
            this.lblSupplierCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSupplierCountry.AutoSize = true;
            this.lblSupplierCountry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupplierCountry.ForeColor = System.Drawing.Color.Black;
            this.lblSupplierCountry.Location = new System.Drawing.Point(595, 37);
            this.lblSupplierCountry.Name = "lblSupplierCountry";
            this.lblSupplierCountry.Size = new System.Drawing.Size(52, 16);
            this.lblSupplierCountry.TabIndex = 90;
            this.lblSupplierCountry.Text = "Land---";
            // 
            // txtSupplierPlace
            // 
            this.txtSupplierPlace.AlgoErrorAvailable = false;
            this.txtSupplierPlace.AlgoFilter = "";
            this.txtSupplierPlace.AlgoIsInputRequired = false;
            this.txtSupplierPlace.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSupplierPlace.AlgoLanguageStrings")));
            this.txtSupplierPlace.AlgoMasked = Mask.None;
            this.txtSupplierPlace.AlgoPlayErrorSound = true;
            this.txtSupplierPlace.AlgoToolTipTitle = "Verlog";
            this.txtSupplierPlace.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.algoLayoutTable5.SetColumnSpan(this.txtSupplierPlace, 2);
            this.txtSupplierPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupplierPlace.Location = new System.Drawing.Point(214, 34);
            this.txtSupplierPlace.Name = "txtSupplierPlace";
            this.txtSupplierPlace.Size = new System.Drawing.Size(310, 22);
            this.txtSupplierPlace.TabIndex = 1;
            this.txtSupplierPlace.TextChanged += new System.EventHandler(this.txtSupplierPlace_TextChanged);
            // 
            // lblSupplierZip
            // 
            this.lblSupplierZip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSupplierZip.AutoSize = true;
            this.lblSupplierZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupplierZip.ForeColor = System.Drawing.Color.Black;
            this.lblSupplierZip.Location = new System.Drawing.Point(595, 7);
            this.lblSupplierZip.Name = "lblSupplierZip";
            this.lblSupplierZip.Size = new System.Drawing.Size(39, 16);
            this.lblSupplierZip.TabIndex = 89;
            this.lblSupplierZip.Text = "Zip---";
            // 
            // txtSupplierAddress
            // 
            this.txtSupplierAddress.AlgoErrorAvailable = false;
            this.txtSupplierAddress.AlgoFilter = "";
            this.txtSupplierAddress.AlgoIsInputRequired = false;
            this.txtSupplierAddress.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSupplierAddress.AlgoLanguageStrings")));
            this.txtSupplierAddress.AlgoMasked = Mask.None;
            this.txtSupplierAddress.AlgoPlayErrorSound = true;
            this.txtSupplierAddress.AlgoToolTipTitle = "Verlog";
            this.txtSupplierAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.algoLayoutTable5.SetColumnSpan(this.txtSupplierAddress, 2);
            this.txtSupplierAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupplierAddress.Location = new System.Drawing.Point(214, 4);
            this.txtSupplierAddress.Name = "txtSupplierAddress";
            this.txtSupplierAddress.Size = new System.Drawing.Size(310, 22);
            this.txtSupplierAddress.TabIndex = 0;
            this.txtSupplierAddress.TextChanged += new System.EventHandler(this.txtSupplierAddress_TextChanged);
            // 
            // lblSupplierPlace
            // 
            this.lblSupplierPlace.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSupplierPlace.AutoSize = true;
            this.lblSupplierPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupplierPlace.ForeColor = System.Drawing.Color.Black;
            this.lblSupplierPlace.Location = new System.Drawing.Point(4, 37);
            this.lblSupplierPlace.Name = "lblSupplierPlace";
            this.lblSupplierPlace.Size = new System.Drawing.Size(39, 16);
            this.lblSupplierPlace.TabIndex = 90;
            this.lblSupplierPlace.Text = "Ort---";
            // 
            // lblSupplierAddress
            // 
            this.lblSupplierAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSupplierAddress.AutoSize = true;
            this.lblSupplierAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupplierAddress.ForeColor = System.Drawing.Color.Black;
            this.lblSupplierAddress.Location = new System.Drawing.Point(4, 7);
            this.lblSupplierAddress.Name = "lblSupplierAddress";
            this.lblSupplierAddress.Size = new System.Drawing.Size(70, 16);
            this.lblSupplierAddress.TabIndex = 89;
            this.lblSupplierAddress.Text = "Adresse---";
            // 
            // lblChooseOtherTextBlock
            // 
            this.lblChooseOtherTextBlock.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChooseOtherTextBlock.AutoSize = true;
            this.lblChooseOtherTextBlock.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChooseOtherTextBlock.ForeColor = System.Drawing.Color.Black;
            this.lblChooseOtherTextBlock.Location = new System.Drawing.Point(4, 90);
            this.lblChooseOtherTextBlock.Name = "lblChooseOtherTextBlock";
            this.lblChooseOtherTextBlock.Size = new System.Drawing.Size(131, 30);
            this.lblChooseOtherTextBlock.TabIndex = 83;
            this.lblChooseOtherTextBlock.Text = "Anderen Textblock auswählen---";
            this.lblChooseOtherTextBlock.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdChooseTextBlock
            // 
            this.cmdChooseTextBlock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdChooseTextBlock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChooseTextBlock.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChooseTextBlock.ForeColor = System.Drawing.Color.White;
            this.cmdChooseTextBlock.Location = new System.Drawing.Point(214, 93);
            this.cmdChooseTextBlock.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdChooseTextBlock.Name = "cmdChooseTextBlock";
            this.cmdChooseTextBlock.Size = new System.Drawing.Size(46, 24);
            this.cmdChooseTextBlock.TabIndex = 4;
            this.cmdChooseTextBlock.Text = "...";
            this.cmdChooseTextBlock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChooseTextBlock.UseVisualStyleBackColor = false;
            this.cmdChooseTextBlock.Click += new System.EventHandler(this.cmdChooseTextBlock_Click);
            // 
            // lblReportSubject
            // 
            this.lblReportSubject.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReportSubject.AutoSize = true;
            this.lblReportSubject.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportSubject.ForeColor = System.Drawing.Color.Black;
            this.lblReportSubject.Location = new System.Drawing.Point(4, 157);
            this.lblReportSubject.Name = "lblReportSubject";
            this.lblReportSubject.Size = new System.Drawing.Size(62, 16);
            this.lblReportSubject.TabIndex = 79;
            this.lblReportSubject.Text = "Betreff---";
            // 
            // lblReportPaymentTerms
            // 
            this.lblReportPaymentTerms.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReportPaymentTerms.AutoSize = true;
            this.lblReportPaymentTerms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportPaymentTerms.ForeColor = System.Drawing.Color.Black;
            this.lblReportPaymentTerms.Location = new System.Drawing.Point(4, 267);
            this.lblReportPaymentTerms.Name = "lblReportPaymentTerms";
            this.lblReportPaymentTerms.Size = new System.Drawing.Size(161, 16);
            this.lblReportPaymentTerms.TabIndex = 81;
            this.lblReportPaymentTerms.Text = "Zahlungsbedingungen---";
            // 
            // lblReportFooter
            // 
            this.lblReportFooter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReportFooter.AutoSize = true;
            this.lblReportFooter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportFooter.ForeColor = System.Drawing.Color.Black;
            this.lblReportFooter.Location = new System.Drawing.Point(4, 377);
            this.lblReportFooter.Name = "lblReportFooter";
            this.lblReportFooter.Size = new System.Drawing.Size(75, 16);
            this.lblReportFooter.TabIndex = 82;
            this.lblReportFooter.Text = "Fußzeile---";
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.AttachToExistingDataSet;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = 8288;
            this.LL.MaxRTFVersion = 65280;
            this.LL.PhantomSpace = 8203;
            this.LL.PreviewControl = null;
            this.LL.Unit = combit.ListLabel23.LlUnits.Logical;
            this.LL.UseHardwareCopiesForLabels = false;
            this.LL.UseTableSchemaForDesignMode = false;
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1453, 870);
            this.tableLayoutPanelFirst.TabIndex = 8;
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
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox2, 2, 0);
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1243, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox2
            // 
            this.algoPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox2.AutoScale = true;
            this.algoPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("algoPictureBox2.Image")));
            this.algoPictureBox2.Location = new System.Drawing.Point(524, 3);
            this.algoPictureBox2.Name = "algoPictureBox2";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox2, 3);
            this.algoPictureBox2.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox2.TabIndex = 11;
            this.algoPictureBox2.TabStop = false;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(108, 18);
            this.lblScreenDescription.TabIndex = 38;
            this.lblScreenDescription.Text = "Bestellung---";
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.tabProductOrder, 1, 2);
            this.tableLayoutPanelBody.Controls.Add(this.panel13, 1, 1);
            this.tableLayoutPanelBody.Controls.Add(this.tableLayoutPanel4, 2, 2);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1243, 789);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // tabProductOrder
            // 
            this.tabProductOrder.Controls.Add(this.tpProductOrderData);
            this.tabProductOrder.Controls.Add(this.tpProductOrderTexts);
            this.tabProductOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabProductOrder.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabProductOrder.ItemSize = new System.Drawing.Size(100, 30);
            this.tabProductOrder.Location = new System.Drawing.Point(23, 63);
            this.tabProductOrder.Name = "tabProductOrder";
            this.tabProductOrder.SelectedIndex = 0;
            this.tabProductOrder.Size = new System.Drawing.Size(1197, 703);
            this.tabProductOrder.TabIndex = 0;
            // 
            // tpProductOrderData
            // 
            this.tpProductOrderData.BackColor = System.Drawing.Color.Gray;
            this.tpProductOrderData.Controls.Add(this.algoLayoutTableMain);
            this.tpProductOrderData.Location = new System.Drawing.Point(4, 34);
            this.tpProductOrderData.Name = "tpProductOrderData";
            this.tpProductOrderData.Padding = new System.Windows.Forms.Padding(3);
            this.tpProductOrderData.Size = new System.Drawing.Size(1189, 665);
            this.tpProductOrderData.TabIndex = 0;
            this.tpProductOrderData.Text = "Bestellung";
            this.tpProductOrderData.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTableMain
            // 
            this.algoLayoutTableMain.BackColor = System.Drawing.Color.White;
            this.algoLayoutTableMain.ColumnCount = 10;
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.algoLayoutTableMain.Controls.Add(this.lvAllProductOrderRows, 1, 5);
            this.algoLayoutTableMain.Controls.Add(this.tableLayoutPanel2, 1, 17);
            this.algoLayoutTableMain.Controls.Add(this.txtProductOrderNr, 2, 1);
            this.algoLayoutTableMain.Controls.Add(this.lblProductOrderNr, 1, 1);
            this.algoLayoutTableMain.Controls.Add(this.lblOrderDate, 1, 0);
            this.algoLayoutTableMain.Controls.Add(this.txtOrderDate, 2, 0);
            this.algoLayoutTableMain.Controls.Add(this.cmdChangeProductOrderNr, 3, 1);
            this.algoLayoutTableMain.Controls.Add(this.panel14, 9, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblIsProductRetourDoc, 6, 1);
            this.algoLayoutTableMain.Controls.Add(this.chkIsProductRetourDoc, 7, 1);
            this.algoLayoutTableMain.Controls.Add(this.lblShortDescription, 6, 0);
            this.algoLayoutTableMain.Controls.Add(this.txtShortDescription, 7, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblCalculateTax, 6, 2);
            this.algoLayoutTableMain.Controls.Add(this.chkCalculateTax, 7, 2);
            this.algoLayoutTableMain.Controls.Add(this.lblSupplier, 1, 2);
            this.algoLayoutTableMain.Controls.Add(this.cmbSupplier, 2, 2);
            this.algoLayoutTableMain.Controls.Add(this.cmdSearchSupplier, 3, 2);
            this.algoLayoutTableMain.Controls.Add(this.cmdSupplier, 4, 2);
            this.algoLayoutTableMain.Controls.Add(this.lblEmployee, 1, 3);
            this.algoLayoutTableMain.Controls.Add(this.cmbEmployee, 2, 3);
            this.algoLayoutTableMain.Controls.Add(this.cmdSearchEmployee, 3, 3);
            this.algoLayoutTableMain.Controls.Add(this.lblSupplierDeliveryNoteNr, 1, 4);
            this.algoLayoutTableMain.Controls.Add(this.txtSupplierDeliveryNoteNr, 2, 4);
            this.algoLayoutTableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTableMain.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTableMain.Name = "algoLayoutTableMain";
            this.algoLayoutTableMain.RowCount = 16;
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.Size = new System.Drawing.Size(1183, 659);
            this.algoLayoutTableMain.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 9;
            this.algoLayoutTableMain.SetColumnSpan(this.tableLayoutPanel2, 8);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.Controls.Add(this.lblEndNettoPrice, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtEndBruttoPrice, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtEndNettoPrice, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblEndBruttoPrice, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblEndTaxPrice, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtEndTaxPrice, 5, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 609);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(887, 50);
            this.tableLayoutPanel2.TabIndex = 127;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.tableLayoutPanel3);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(888, 0);
            this.panel14.Margin = new System.Windows.Forms.Padding(0);
            this.panel14.Name = "panel14";
            this.algoLayoutTableMain.SetRowSpan(this.panel14, 18);
            this.panel14.Size = new System.Drawing.Size(295, 659);
            this.panel14.TabIndex = 128;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.79F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.21F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tableLayoutPanel3.Controls.Add(this.txtPositionBruttoPrice, 1, 14);
            this.tableLayoutPanel3.Controls.Add(this.txtSupplierProductNr, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.txtPositionTaxPrice, 1, 13);
            this.tableLayoutPanel3.Controls.Add(this.cmdProducts, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtPositionNettoPrice, 1, 12);
            this.tableLayoutPanel3.Controls.Add(this.cmbProductCategory, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtPositionRebatte, 1, 11);
            this.tableLayoutPanel3.Controls.Add(this.cmdSearchProduct, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtPositionPrice, 1, 10);
            this.tableLayoutPanel3.Controls.Add(this.lblProduct, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblProductDescription, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtPurchasePrice, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.txtPurchaseQuantity, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.txtTaxPercent, 1, 8);
            this.tableLayoutPanel3.Controls.Add(this.txtProductDescription, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtPurchaseRebatte, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.cmbProduct, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblSupplierProductNr, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.cmbUnits, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblProductCategory, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblUnit, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblPositionBruttoPrice, 0, 14);
            this.tableLayoutPanel3.Controls.Add(this.lblPurchaseQuantity, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblPurchasePrice, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.lblPurchaseRebatte, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.lblTaxPercent, 0, 8);
            this.tableLayoutPanel3.Controls.Add(this.lblPositionTaxPrice, 0, 13);
            this.tableLayoutPanel3.Controls.Add(this.lblPositionPrice, 0, 10);
            this.tableLayoutPanel3.Controls.Add(this.lblPositionRebatte, 0, 11);
            this.tableLayoutPanel3.Controls.Add(this.lblPositionNettoPrice, 0, 12);
            this.tableLayoutPanel3.Controls.Add(this.panel1, 0, 9);
            this.tableLayoutPanel3.Controls.Add(this.cmdUnits, 4, 3);
            this.tableLayoutPanel3.Controls.Add(this.cmdNewPosition, 3, 11);
            this.tableLayoutPanel3.Controls.Add(this.cmdChangePosition, 3, 12);
            this.tableLayoutPanel3.Controls.Add(this.cmdDeletePosition, 3, 13);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 16;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(295, 659);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // cmdSearchProduct
            // 
            this.cmdSearchProduct.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cmdSearchProduct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearchProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchProduct.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchProduct.ForeColor = System.Drawing.Color.White;
            this.cmdSearchProduct.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchProduct.Image")));
            this.cmdSearchProduct.Location = new System.Drawing.Point(187, 4);
            this.cmdSearchProduct.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdSearchProduct.Name = "cmdSearchProduct";
            this.cmdSearchProduct.Size = new System.Drawing.Size(46, 24);
            this.cmdSearchProduct.TabIndex = 0;
            this.cmdSearchProduct.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchProduct.UseVisualStyleBackColor = false;
            this.cmdSearchProduct.Click += new System.EventHandler(this.cmdSearchProduct_Click);
            // 
            // cmdSearchSupplier
            // 
            this.cmdSearchSupplier.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearchSupplier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearchSupplier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchSupplier.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchSupplier.ForeColor = System.Drawing.Color.White;
            this.cmdSearchSupplier.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchSupplier.Image")));
            this.cmdSearchSupplier.Location = new System.Drawing.Point(307, 63);
            this.cmdSearchSupplier.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearchSupplier.Name = "cmdSearchSupplier";
            this.cmdSearchSupplier.Size = new System.Drawing.Size(45, 24);
            this.cmdSearchSupplier.TabIndex = 0;
            this.cmdSearchSupplier.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchSupplier.UseVisualStyleBackColor = false;
            this.cmdSearchSupplier.Click += new System.EventHandler(this.cmdSearchSupplier_Click);
            // 
            // cmdSearchEmployee
            // 
            this.cmdSearchEmployee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearchEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchEmployee.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchEmployee.ForeColor = System.Drawing.Color.White;
            this.cmdSearchEmployee.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchEmployee.Image")));
            this.cmdSearchEmployee.Location = new System.Drawing.Point(307, 93);
            this.cmdSearchEmployee.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdSearchEmployee.Name = "cmdSearchEmployee";
            this.cmdSearchEmployee.Size = new System.Drawing.Size(44, 24);
            this.cmdSearchEmployee.TabIndex = 0;
            this.cmdSearchEmployee.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchEmployee.UseVisualStyleBackColor = false;
            this.cmdSearchEmployee.Click += new System.EventHandler(this.cmdSearchEmployee_Click);
            // 
            // tpProductOrderTexts
            // 
            this.tpProductOrderTexts.BackColor = System.Drawing.Color.Gray;
            this.tpProductOrderTexts.Controls.Add(this.algoLayoutTable5);
            this.tpProductOrderTexts.Location = new System.Drawing.Point(4, 34);
            this.tpProductOrderTexts.Name = "tpProductOrderTexts";
            this.tpProductOrderTexts.Padding = new System.Windows.Forms.Padding(3);
            this.tpProductOrderTexts.Size = new System.Drawing.Size(1189, 665);
            this.tpProductOrderTexts.TabIndex = 1;
            this.tpProductOrderTexts.Text = "Adresse und Texte---";
            this.tpProductOrderTexts.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTable5
            // 
            this.algoLayoutTable5.BackColor = System.Drawing.Color.White;
            this.algoLayoutTable5.ColumnCount = 7;
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.algoLayoutTable5.Controls.Add(this.lblSupplierAddress, 1, 0);
            this.algoLayoutTable5.Controls.Add(this.txtSupplierAddress, 2, 0);
            this.algoLayoutTable5.Controls.Add(this.txtSupplierCountry, 5, 1);
            this.algoLayoutTable5.Controls.Add(this.lblSupplierCountry, 4, 1);
            this.algoLayoutTable5.Controls.Add(this.lblSupplierPlace, 1, 1);
            this.algoLayoutTable5.Controls.Add(this.txtSupplierPlace, 2, 1);
            this.algoLayoutTable5.Controls.Add(this.txtReportName, 2, 4);
            this.algoLayoutTable5.Controls.Add(this.lblSupplierZip, 4, 0);
            this.algoLayoutTable5.Controls.Add(this.txtSupplierZip, 5, 0);
            this.algoLayoutTable5.Controls.Add(this.lblReportName, 1, 4);
            this.algoLayoutTable5.Controls.Add(this.lblChooseOtherTextBlock, 1, 3);
            this.algoLayoutTable5.Controls.Add(this.cmdChooseTextBlock, 2, 3);
            this.algoLayoutTable5.Controls.Add(this.txtReportSubject, 2, 5);
            this.algoLayoutTable5.Controls.Add(this.txtReportPaymentTerms, 2, 8);
            this.algoLayoutTable5.Controls.Add(this.txtReportFooter, 2, 11);
            this.algoLayoutTable5.Controls.Add(this.lblReportPaymentTerms, 1, 8);
            this.algoLayoutTable5.Controls.Add(this.lblReportFooter, 1, 11);
            this.algoLayoutTable5.Controls.Add(this.lblReportSubject, 1, 5);
            this.algoLayoutTable5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable5.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTable5.Name = "algoLayoutTable5";
            this.algoLayoutTable5.RowCount = 15;
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTable5.Size = new System.Drawing.Size(1183, 659);
            this.algoLayoutTable5.TabIndex = 0;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel13.Controls.Add(this.tableLayoutPanel1);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(20, 20);
            this.panel13.Margin = new System.Windows.Forms.Padding(0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1203, 40);
            this.panel13.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxBillStatus, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblProductOrderStatus, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1203, 40);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pictureBoxBillStatus
            // 
            this.pictureBoxBillStatus.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxBillStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxBillStatus.Image = global::Calmeto.Properties.Resources.icoBillPaid;
            this.pictureBoxBillStatus.Location = new System.Drawing.Point(7, 14);
            this.pictureBoxBillStatus.Margin = new System.Windows.Forms.Padding(7, 14, 3, 3);
            this.pictureBoxBillStatus.Name = "pictureBoxBillStatus";
            this.pictureBoxBillStatus.Size = new System.Drawing.Size(20, 23);
            this.pictureBoxBillStatus.TabIndex = 46;
            this.pictureBoxBillStatus.TabStop = false;
            // 
            // lblProductOrderStatus
            // 
            this.lblProductOrderStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductOrderStatus.AutoSize = true;
            this.lblProductOrderStatus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductOrderStatus.ForeColor = System.Drawing.Color.White;
            this.lblProductOrderStatus.Location = new System.Drawing.Point(33, 10);
            this.lblProductOrderStatus.Name = "lblProductOrderStatus";
            this.lblProductOrderStatus.Size = new System.Drawing.Size(122, 19);
            this.lblProductOrderStatus.TabIndex = 39;
            this.lblProductOrderStatus.Text = "Status: offen---";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.cmdShowPositions, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.cmdHidePositions, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(1223, 60);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(20, 709);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // cmdShowPositions
            // 
            this.cmdShowPositions.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdShowPositions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.cmdShowPositions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdShowPositions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdShowPositions.Image = global::Calmeto.Properties.Resources.previous_16_16;
            this.cmdShowPositions.Location = new System.Drawing.Point(0, 324);
            this.cmdShowPositions.Margin = new System.Windows.Forms.Padding(0);
            this.cmdShowPositions.Name = "cmdShowPositions";
            this.cmdShowPositions.Size = new System.Drawing.Size(20, 30);
            this.cmdShowPositions.TabIndex = 137;
            this.cmdShowPositions.UseVisualStyleBackColor = false;
            this.cmdShowPositions.Click += new System.EventHandler(this.cmdShowPositions_Click);
            // 
            // cmdHidePositions
            // 
            this.cmdHidePositions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.cmdHidePositions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdHidePositions.Image = global::Calmeto.Properties.Resources.next_16_16;
            this.cmdHidePositions.Location = new System.Drawing.Point(0, 354);
            this.cmdHidePositions.Margin = new System.Windows.Forms.Padding(0);
            this.cmdHidePositions.Name = "cmdHidePositions";
            this.cmdHidePositions.Size = new System.Drawing.Size(20, 30);
            this.cmdHidePositions.TabIndex = 138;
            this.cmdHidePositions.UseVisualStyleBackColor = false;
            this.cmdHidePositions.Click += new System.EventHandler(this.cmdHidePositions_Click);
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdMassCalculation, 1, 8);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSave, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCreatePdf, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSendMail, 1, 3);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1243, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 10;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 869);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(23, 360);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(164, 42);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ForeColor = System.Drawing.Color.White;
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(23, 140);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(164, 42);
            this.cmdSave.TabIndex = 0;
            this.cmdSave.Text = "Save_";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrint.Image")));
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(23, 316);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(164, 42);
            this.cmdPrint.TabIndex = 4;
            this.cmdPrint.Text = "Drucken";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdCreatePdf
            // 
            this.cmdCreatePdf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdCreatePdf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCreatePdf.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCreatePdf.ForeColor = System.Drawing.Color.White;
            this.cmdCreatePdf.Image = global::Calmeto.Properties.Resources.pdf_doc_32_32;
            this.cmdCreatePdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCreatePdf.Location = new System.Drawing.Point(23, 184);
            this.cmdCreatePdf.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdCreatePdf.Name = "cmdCreatePdf";
            this.cmdCreatePdf.Size = new System.Drawing.Size(164, 42);
            this.cmdCreatePdf.TabIndex = 1;
            this.cmdCreatePdf.Text = "PDF";
            this.cmdCreatePdf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCreatePdf.UseVisualStyleBackColor = false;
            this.cmdCreatePdf.Click += new System.EventHandler(this.cmdCreatePdf_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = ((System.Drawing.Image)(resources.GetObject("cmdPreview.Image")));
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(23, 272);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(164, 42);
            this.cmdPreview.TabIndex = 3;
            this.cmdPreview.Text = "Vorschau";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdSendMail
            // 
            this.cmdSendMail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSendMail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSendMail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSendMail.ForeColor = System.Drawing.Color.White;
            this.cmdSendMail.Image = global::Calmeto.Properties.Resources.mail_send_32_32;
            this.cmdSendMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSendMail.Location = new System.Drawing.Point(23, 228);
            this.cmdSendMail.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdSendMail.Name = "cmdSendMail";
            this.cmdSendMail.Size = new System.Drawing.Size(164, 42);
            this.cmdSendMail.TabIndex = 2;
            this.cmdSendMail.Text = "E-Mail";
            this.cmdSendMail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSendMail.UseVisualStyleBackColor = false;
            this.cmdSendMail.Click += new System.EventHandler(this.cmdSendMail_Click);
            // 
            // frmProductOrderData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1453, 870);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmProductOrderData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmProductOrderData";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProductOrderData_FormClosing);
            this.Load += new System.EventHandler(this.frmProductOrderData_Load);
            this.contextMenuProductFunctions.ResumeLayout(false);
            this.contextMenuSupplierFunctions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvAllProductOrderRows)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.tabProductOrder.ResumeLayout(false);
            this.tpProductOrderData.ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.algoLayoutTableMain)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.algoLayoutTableMain)).PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tpProductOrderTexts.ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.algoLayoutTable5)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.algoLayoutTable5)).PerformLayout();
            this.panel13.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBillStatus)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

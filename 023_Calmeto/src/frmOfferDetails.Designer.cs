namespace Calmeto
{
    public partial class frmOfferDetails : AlgoForm
	{

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOfferDetails));
			this.tabOffer = new System.Windows.Forms.TabControl();
			this.tpOffer = new System.Windows.Forms.TabPage();
			this.algoLayoutTableMain = new Calmeto.AlgoLayoutTable(this.components);
			this.lblTotalAmountsInvisible = new System.Windows.Forms.Label();
			this.cmdCustomer = new System.Windows.Forms.Button();
			this.chkTotalAmountsInvisible = new System.Windows.Forms.CheckBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.algoLayoutTable3 = new Calmeto.AlgoLayoutTable(this.components);
			this.cmdEnterBruttoPrice = new System.Windows.Forms.Button();
			this.cmdUnits = new System.Windows.Forms.Button();
			this.cmdSearchProduct = new System.Windows.Forms.Button();
			this.lblProduct = new System.Windows.Forms.Label();
			this.cmdProducts = new System.Windows.Forms.Button();
			this.txtProductDescription = new Calmeto.AlgoMaskedTextBox();
			this.contextMenuStripProductDescription = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.editierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.txtPurchasePrice = new Calmeto.AlgoMaskedTextBox();
			this.lblPurchasePrice = new System.Windows.Forms.Label();
			this.lblProductDescription = new System.Windows.Forms.Label();
			this.txtPositionTaxPrice = new Calmeto.AlgoMaskedTextBox();
			this.lblSupplierProductNr = new System.Windows.Forms.Label();
			this.txtPositionNettoPrice = new Calmeto.AlgoMaskedTextBox();
			this.txtSupplierProductNr = new Calmeto.AlgoMaskedTextBox();
			this.txtPositionRebatte = new Calmeto.AlgoMaskedTextBox();
			this.txtProductGroupName = new Calmeto.AlgoMaskedTextBox();
			this.txtPositionPrice = new Calmeto.AlgoMaskedTextBox();
			this.lblProductGroupName = new System.Windows.Forms.Label();
			this.lblUnit = new System.Windows.Forms.Label();
			this.cmbUnits = new System.Windows.Forms.ComboBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblDescriptionPosPrices = new System.Windows.Forms.Label();
			this.lblSalesQuantity = new System.Windows.Forms.Label();
			this.txtQuantity = new Calmeto.AlgoMaskedTextBox();
			this.lblSalesPrice = new System.Windows.Forms.Label();
			this.txtPrice = new Calmeto.AlgoMaskedTextBox();
			this.lblPositionBruttoPrice = new System.Windows.Forms.Label();
			this.txtPositionBruttoPrice = new Calmeto.AlgoMaskedTextBox();
			this.txtRebatte = new Calmeto.AlgoMaskedTextBox();
			this.lblSalesRebatte = new System.Windows.Forms.Label();
			this.lblPositionTaxPrice = new System.Windows.Forms.Label();
			this.lblTaxPercent = new System.Windows.Forms.Label();
			this.txtTaxPercent = new Calmeto.AlgoMaskedTextBox();
			this.lblPositionPrice = new System.Windows.Forms.Label();
			this.lblPositionNettoPrice = new System.Windows.Forms.Label();
			this.lblPositionRebatte = new System.Windows.Forms.Label();
			this.cmbProduct = new System.Windows.Forms.ComboBox();
			this.cmdDeletePosition = new System.Windows.Forms.Button();
			this.cmdChangePosition = new System.Windows.Forms.Button();
			this.cmdNewPosition = new System.Windows.Forms.Button();
			this.txtShortDescription = new Calmeto.AlgoMaskedTextBox();
			this.lblShortDescription = new System.Windows.Forms.Label();
			this.lvOfferRows = new BrightIdeasSoftware.FastObjectListView();
			this.colPos = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colProductNr = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colSupplierProductNr = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colProductName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colProductCategory = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colWarehouse = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colSalesPrice = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colQuantity = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colProductUnit = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colTaxPercent = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colRebatte = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colEndAmount = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.lblOfferNr = new System.Windows.Forms.Label();
			this.txtOfferNr = new Calmeto.AlgoMaskedTextBox();
			this.lblDate = new System.Windows.Forms.Label();
			this.txtDate = new System.Windows.Forms.DateTimePicker();
			this.txtAutoOfferNr = new Calmeto.AlgoMaskedTextBox();
			this.lblEmployee = new System.Windows.Forms.Label();
			this.cmbEmployee = new System.Windows.Forms.ComboBox();
			this.cmbCustomer = new System.Windows.Forms.ComboBox();
			this.lblCustomer = new System.Windows.Forms.Label();
			this.cmdSearchCustomer = new System.Windows.Forms.Button();
			this.cmdSearchEmployee = new System.Windows.Forms.Button();
			this.cmdChangeOfferNr = new System.Windows.Forms.Button();
			this.lblCountOfPrintouts = new System.Windows.Forms.Label();
			this.txtCountOfPrintouts = new Calmeto.AlgoMaskedTextBox();
			this.chkCalculateTax = new System.Windows.Forms.CheckBox();
			this.lblCalculateTax = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.txtEndBruttoPrice = new Calmeto.AlgoMaskedTextBox();
			this.txtEndTaxPrice = new Calmeto.AlgoMaskedTextBox();
			this.lblEndTaxPrice = new System.Windows.Forms.Label();
			this.txtEndNettoPrice = new Calmeto.AlgoMaskedTextBox();
			this.lblEndBruttoPrice = new System.Windows.Forms.Label();
			this.lblEndNettoPrice = new System.Windows.Forms.Label();
			this.tpOfferAddresses = new System.Windows.Forms.TabPage();
			this.algoLayoutTable4 = new Calmeto.AlgoLayoutTable(this.components);
			this.txtReportFooterText = new AlgoRichTextBox();
			this.txtReportPaymentTerms = new AlgoRichTextBox();
			this.txtNameForReport = new Calmeto.AlgoMaskedTextBox();
			this.lblNameForReport = new System.Windows.Forms.Label();
			this.txtUidNr = new Calmeto.AlgoMaskedTextBox();
			this.txtCustomerZip = new Calmeto.AlgoMaskedTextBox();
			this.txtCustomerPlace = new Calmeto.AlgoMaskedTextBox();
			this.txtCustomerAddress = new Calmeto.AlgoMaskedTextBox();
			this.lblUidNr = new System.Windows.Forms.Label();
			this.lblZip = new System.Windows.Forms.Label();
			this.lblCustomerPlace = new System.Windows.Forms.Label();
			this.lblCustomerAddress = new System.Windows.Forms.Label();
			this.lblChooseOtherTextBlock = new System.Windows.Forms.Label();
			this.cmdChooseTextBlock = new System.Windows.Forms.Button();
			this.txtReportSubjectText = new AlgoRichTextBox();
			this.lblCountry = new System.Windows.Forms.Label();
			this.txtCustomerCountry = new Calmeto.AlgoMaskedTextBox();
			this.lblZuHanden = new System.Windows.Forms.Label();
			this.txtZuHanden = new Calmeto.AlgoMaskedTextBox();
			this.lblReportSubjectText = new System.Windows.Forms.Label();
			this.lblReportPaymentTerms = new System.Windows.Forms.Label();
			this.lblReportFooterText = new System.Windows.Forms.Label();
			this.tpOfferExtended = new System.Windows.Forms.TabPage();
			this.tableLayoutPanelExtended = new System.Windows.Forms.TableLayoutPanel();
			this.lblUseDeliveryAddress = new System.Windows.Forms.Label();
			this.cmdShowChoosedDeliveryAddress = new System.Windows.Forms.Button();
			this.chkUseDeliveryAddress = new System.Windows.Forms.CheckBox();
			this.cmdSearchChoosedDeliveryAddress = new System.Windows.Forms.Button();
			this.cmdMassCalculation = new System.Windows.Forms.Button();
			this.cmdKleinMaterialKostenBerechnen = new System.Windows.Forms.Button();
			this.lblScreenDescription = new System.Windows.Forms.Label();
			this.contextMenuCustomerFunctions = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemOpenScreenNewCustomer = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemOpenScreenEditCustomer = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemOpenScreenCustomerEditor = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemOpenScreenNewCar = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemOpenScreenEditCar = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuProductFunctions = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemOpenScreenNewProduct = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemOpenScreenEditProduct = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemOpenScreenEditProductData = new System.Windows.Forms.ToolStripMenuItem();
			this.LL = new combit.ListLabel23.ListLabel(this.components);
			this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
			this.algoPictureBox1 = new Calmeto.AlgoPictureBox();
			this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.cmdHidePositions = new System.Windows.Forms.Button();
			this.cmdShowPositions = new System.Windows.Forms.Button();
			this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
			this.cmdClose = new System.Windows.Forms.Button();
			this.cmdCreateBill = new System.Windows.Forms.Button();
			this.cmdSave = new System.Windows.Forms.Button();
			this.cmdCreateDeliveryNote = new System.Windows.Forms.Button();
			this.cmdCreatePdf = new System.Windows.Forms.Button();
			this.cmdCreateJob = new System.Windows.Forms.Button();
			this.cmdSendMail = new System.Windows.Forms.Button();
			this.cmdPrint = new System.Windows.Forms.Button();
			this.cmdPreview = new System.Windows.Forms.Button();
			this.tabOffer.SuspendLayout();
			this.tpOffer.SuspendLayout();
			this.algoLayoutTableMain.SuspendLayout();
			this.panel2.SuspendLayout();
			this.algoLayoutTable3.SuspendLayout();
			this.contextMenuStripProductDescription.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvOfferRows)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.tpOfferAddresses.SuspendLayout();
			this.algoLayoutTable4.SuspendLayout();
			this.tpOfferExtended.SuspendLayout();
			this.tableLayoutPanelExtended.SuspendLayout();
			this.contextMenuCustomerFunctions.SuspendLayout();
			this.contextMenuProductFunctions.SuspendLayout();
			this.tableLayoutPanelFirst.SuspendLayout();
			this.tableLayoutPanelKopf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
			this.tableLayoutPanelBody.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanelSteuerung.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabOffer
			// 
			this.tabOffer.Controls.Add(this.tpOffer);
			this.tabOffer.Controls.Add(this.tpOfferAddresses);
			this.tabOffer.Controls.Add(this.tpOfferExtended);
			this.tabOffer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabOffer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabOffer.ItemSize = new System.Drawing.Size(100, 30);
			this.tabOffer.Location = new System.Drawing.Point(23, 63);
			this.tabOffer.Name = "tabOffer";
			this.tabOffer.SelectedIndex = 0;
			this.tabOffer.Size = new System.Drawing.Size(1197, 703);
			this.tabOffer.TabIndex = 0;
			// 
			// tpOffer
			// 
			this.tpOffer.BackColor = System.Drawing.Color.Gray;
			this.tpOffer.Controls.Add(this.algoLayoutTableMain);
			this.tpOffer.Location = new System.Drawing.Point(4, 34);
			this.tpOffer.Name = "tpOffer";
			this.tpOffer.Padding = new System.Windows.Forms.Padding(3);
			this.tpOffer.Size = new System.Drawing.Size(1189, 665);
			this.tpOffer.TabIndex = 0;
			this.tpOffer.Text = "Allgemeines---";
			this.tpOffer.UseVisualStyleBackColor = true;
			// 
			// algoLayoutTableMain
			// 
			this.algoLayoutTableMain.BackColor = System.Drawing.Color.White;
			this.algoLayoutTableMain.ColumnCount = 10;
			this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
			this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
			this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
			this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
			this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
			this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
			this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
			this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27F));
			this.algoLayoutTableMain.Controls.Add(this.lblTotalAmountsInvisible, 6, 1);
			this.algoLayoutTableMain.Controls.Add(this.cmdCustomer, 4, 3);
			this.algoLayoutTableMain.Controls.Add(this.chkTotalAmountsInvisible, 7, 1);
			this.algoLayoutTableMain.Controls.Add(this.panel2, 9, 0);
			this.algoLayoutTableMain.Controls.Add(this.txtShortDescription, 7, 0);
			this.algoLayoutTableMain.Controls.Add(this.lblShortDescription, 6, 0);
			this.algoLayoutTableMain.Controls.Add(this.lvOfferRows, 1, 5);
			this.algoLayoutTableMain.Controls.Add(this.lblOfferNr, 1, 1);
			this.algoLayoutTableMain.Controls.Add(this.txtOfferNr, 2, 1);
			this.algoLayoutTableMain.Controls.Add(this.lblDate, 1, 0);
			this.algoLayoutTableMain.Controls.Add(this.txtDate, 2, 0);
			this.algoLayoutTableMain.Controls.Add(this.txtAutoOfferNr, 3, 0);
			this.algoLayoutTableMain.Controls.Add(this.lblEmployee, 1, 2);
			this.algoLayoutTableMain.Controls.Add(this.cmbEmployee, 2, 2);
			this.algoLayoutTableMain.Controls.Add(this.cmbCustomer, 2, 3);
			this.algoLayoutTableMain.Controls.Add(this.lblCustomer, 1, 3);
			this.algoLayoutTableMain.Controls.Add(this.cmdSearchCustomer, 3, 3);
			this.algoLayoutTableMain.Controls.Add(this.cmdSearchEmployee, 3, 2);
			this.algoLayoutTableMain.Controls.Add(this.cmdChangeOfferNr, 3, 1);
			this.algoLayoutTableMain.Controls.Add(this.lblCountOfPrintouts, 4, 2);
			this.algoLayoutTableMain.Controls.Add(this.txtCountOfPrintouts, 4, 1);
			this.algoLayoutTableMain.Controls.Add(this.tableLayoutPanel1, 1, 17);
			this.algoLayoutTableMain.Controls.Add(this.lblCalculateTax, 1, 4);
			this.algoLayoutTableMain.Controls.Add(this.chkCalculateTax, 2, 4);
			this.algoLayoutTableMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.algoLayoutTableMain.Location = new System.Drawing.Point(3, 3);
			this.algoLayoutTableMain.Name = "algoLayoutTableMain";
			this.algoLayoutTableMain.RowCount = 18;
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
			this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.algoLayoutTableMain.Size = new System.Drawing.Size(1183, 659);
			this.algoLayoutTableMain.TabIndex = 0;
			// 
			// lblTotalAmountsInvisible
			// 
			this.lblTotalAmountsInvisible.AutoSize = true;
			this.lblTotalAmountsInvisible.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalAmountsInvisible.ForeColor = System.Drawing.Color.Black;
			this.lblTotalAmountsInvisible.Location = new System.Drawing.Point(487, 36);
			this.lblTotalAmountsInvisible.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.lblTotalAmountsInvisible.Name = "lblTotalAmountsInvisible";
			this.lblTotalAmountsInvisible.Size = new System.Drawing.Size(155, 16);
			this.lblTotalAmountsInvisible.TabIndex = 114;
			this.lblTotalAmountsInvisible.Text = "Endbeträge nicht anz.--";
			// 
			// cmdCustomer
			// 
			this.cmdCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdCustomer.AutoSize = true;
			this.cmdCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCustomer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCustomer.ForeColor = System.Drawing.Color.White;
			this.cmdCustomer.Location = new System.Drawing.Point(369, 92);
			this.cmdCustomer.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdCustomer.Name = "cmdCustomer";
			this.cmdCustomer.Size = new System.Drawing.Size(46, 26);
			this.cmdCustomer.TabIndex = 1;
			this.cmdCustomer.Text = "...";
			this.cmdCustomer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.cmdCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCustomer.UseVisualStyleBackColor = false;
			this.cmdCustomer.Click += new System.EventHandler(this.cmdCustomer_Click);
			// 
			// chkTotalAmountsInvisible
			// 
			this.chkTotalAmountsInvisible.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkTotalAmountsInvisible.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkTotalAmountsInvisible.ForeColor = System.Drawing.Color.Black;
			this.chkTotalAmountsInvisible.Location = new System.Drawing.Point(664, 36);
			this.chkTotalAmountsInvisible.Name = "chkTotalAmountsInvisible";
			this.chkTotalAmountsInvisible.Size = new System.Drawing.Size(22, 18);
			this.chkTotalAmountsInvisible.TabIndex = 115;
			this.chkTotalAmountsInvisible.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkTotalAmountsInvisible.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.algoLayoutTable3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(862, 0);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			this.algoLayoutTableMain.SetRowSpan(this.panel2, 18);
			this.panel2.Size = new System.Drawing.Size(321, 659);
			this.panel2.TabIndex = 136;
			// 
			// algoLayoutTable3
			// 
			this.algoLayoutTable3.ColumnCount = 5;
			this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.79F));
			this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.21F));
			this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 59F));
			this.algoLayoutTable3.Controls.Add(this.cmdEnterBruttoPrice, 3, 7);
			this.algoLayoutTable3.Controls.Add(this.cmdUnits, 4, 3);
			this.algoLayoutTable3.Controls.Add(this.cmdSearchProduct, 3, 0);
			this.algoLayoutTable3.Controls.Add(this.lblProduct, 0, 0);
			this.algoLayoutTable3.Controls.Add(this.cmdProducts, 4, 0);
			this.algoLayoutTable3.Controls.Add(this.txtProductDescription, 1, 2);
			this.algoLayoutTable3.Controls.Add(this.txtPurchasePrice, 1, 6);
			this.algoLayoutTable3.Controls.Add(this.lblPurchasePrice, 0, 6);
			this.algoLayoutTable3.Controls.Add(this.lblProductDescription, 0, 2);
			this.algoLayoutTable3.Controls.Add(this.txtPositionTaxPrice, 1, 14);
			this.algoLayoutTable3.Controls.Add(this.lblSupplierProductNr, 0, 4);
			this.algoLayoutTable3.Controls.Add(this.txtPositionNettoPrice, 1, 13);
			this.algoLayoutTable3.Controls.Add(this.txtSupplierProductNr, 1, 4);
			this.algoLayoutTable3.Controls.Add(this.txtPositionRebatte, 1, 12);
			this.algoLayoutTable3.Controls.Add(this.txtProductGroupName, 1, 1);
			this.algoLayoutTable3.Controls.Add(this.txtPositionPrice, 1, 11);
			this.algoLayoutTable3.Controls.Add(this.lblProductGroupName, 0, 1);
			this.algoLayoutTable3.Controls.Add(this.lblUnit, 0, 3);
			this.algoLayoutTable3.Controls.Add(this.cmbUnits, 1, 3);
			this.algoLayoutTable3.Controls.Add(this.panel1, 0, 10);
			this.algoLayoutTable3.Controls.Add(this.lblSalesQuantity, 0, 5);
			this.algoLayoutTable3.Controls.Add(this.txtQuantity, 1, 5);
			this.algoLayoutTable3.Controls.Add(this.lblSalesPrice, 0, 7);
			this.algoLayoutTable3.Controls.Add(this.txtPrice, 1, 7);
			this.algoLayoutTable3.Controls.Add(this.lblPositionBruttoPrice, 0, 15);
			this.algoLayoutTable3.Controls.Add(this.txtPositionBruttoPrice, 1, 15);
			this.algoLayoutTable3.Controls.Add(this.txtRebatte, 1, 8);
			this.algoLayoutTable3.Controls.Add(this.lblSalesRebatte, 0, 8);
			this.algoLayoutTable3.Controls.Add(this.lblPositionTaxPrice, 0, 14);
			this.algoLayoutTable3.Controls.Add(this.lblTaxPercent, 0, 9);
			this.algoLayoutTable3.Controls.Add(this.txtTaxPercent, 1, 9);
			this.algoLayoutTable3.Controls.Add(this.lblPositionPrice, 0, 11);
			this.algoLayoutTable3.Controls.Add(this.lblPositionNettoPrice, 0, 13);
			this.algoLayoutTable3.Controls.Add(this.lblPositionRebatte, 0, 12);
			this.algoLayoutTable3.Controls.Add(this.cmbProduct, 1, 0);
			this.algoLayoutTable3.Controls.Add(this.cmdDeletePosition, 3, 15);
			this.algoLayoutTable3.Controls.Add(this.cmdChangePosition, 3, 14);
			this.algoLayoutTable3.Controls.Add(this.cmdNewPosition, 3, 13);
			this.algoLayoutTable3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.algoLayoutTable3.Location = new System.Drawing.Point(0, 0);
			this.algoLayoutTable3.Name = "algoLayoutTable3";
			this.algoLayoutTable3.RowCount = 17;
			this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
			this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.algoLayoutTable3.Size = new System.Drawing.Size(321, 659);
			this.algoLayoutTable3.TabIndex = 0;
			// 
			// cmdEnterBruttoPrice
			// 
			this.cmdEnterBruttoPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.algoLayoutTable3.SetColumnSpan(this.cmdEnterBruttoPrice, 2);
			this.cmdEnterBruttoPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdEnterBruttoPrice.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdEnterBruttoPrice.ForeColor = System.Drawing.Color.White;
			this.cmdEnterBruttoPrice.Location = new System.Drawing.Point(214, 326);
			this.cmdEnterBruttoPrice.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdEnterBruttoPrice.Name = "cmdEnterBruttoPrice";
			this.cmdEnterBruttoPrice.Size = new System.Drawing.Size(98, 28);
			this.cmdEnterBruttoPrice.TabIndex = 39;
			this.cmdEnterBruttoPrice.Text = "Brutto eingeben---";
			this.cmdEnterBruttoPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdEnterBruttoPrice.UseVisualStyleBackColor = false;
			this.cmdEnterBruttoPrice.Click += new System.EventHandler(this.cmdEnterBruttoPrice_Click);
			// 
			// cmdUnits
			// 
			this.cmdUnits.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdUnits.AutoSize = true;
			this.cmdUnits.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdUnits.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdUnits.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdUnits.ForeColor = System.Drawing.Color.White;
			this.cmdUnits.Location = new System.Drawing.Point(264, 208);
			this.cmdUnits.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdUnits.Name = "cmdUnits";
			this.cmdUnits.Size = new System.Drawing.Size(46, 26);
			this.cmdUnits.TabIndex = 0;
			this.cmdUnits.Text = "...";
			this.cmdUnits.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdUnits.UseVisualStyleBackColor = false;
			this.cmdUnits.Click += new System.EventHandler(this.cmdUnits_Click);
			// 
			// cmdSearchProduct
			// 
			this.cmdSearchProduct.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdSearchProduct.AutoSize = true;
			this.cmdSearchProduct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdSearchProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSearchProduct.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSearchProduct.ForeColor = System.Drawing.Color.White;
			this.cmdSearchProduct.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchProduct.Image")));
			this.cmdSearchProduct.Location = new System.Drawing.Point(214, 2);
			this.cmdSearchProduct.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdSearchProduct.Name = "cmdSearchProduct";
			this.cmdSearchProduct.Size = new System.Drawing.Size(46, 26);
			this.cmdSearchProduct.TabIndex = 0;
			this.cmdSearchProduct.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSearchProduct.UseVisualStyleBackColor = false;
			this.cmdSearchProduct.Click += new System.EventHandler(this.cmdSearchProduct_Click);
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
			// cmdProducts
			// 
			this.cmdProducts.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdProducts.AutoSize = true;
			this.cmdProducts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdProducts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdProducts.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdProducts.ForeColor = System.Drawing.Color.White;
			this.cmdProducts.Location = new System.Drawing.Point(264, 2);
			this.cmdProducts.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdProducts.Name = "cmdProducts";
			this.cmdProducts.Size = new System.Drawing.Size(46, 26);
			this.cmdProducts.TabIndex = 1;
			this.cmdProducts.Text = "...";
			this.cmdProducts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdProducts.UseVisualStyleBackColor = false;
			this.cmdProducts.Click += new System.EventHandler(this.cmdProducts_Click);
			// 
			// txtProductDescription
			// 
			this.txtProductDescription.AlgoErrorAvailable = false;
			this.txtProductDescription.AlgoFilter = "";
			this.txtProductDescription.AlgoIsInputRequired = false;
			this.txtProductDescription.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtProductDescription.AlgoLanguageStrings")));
			this.txtProductDescription.AlgoMasked = Calmeto.Mask.None;
			this.txtProductDescription.AlgoPlayErrorSound = true;
			this.txtProductDescription.AlgoToolTipTitle = "Verlog";
			this.algoLayoutTable3.SetColumnSpan(this.txtProductDescription, 4);
			this.txtProductDescription.ContextMenuStrip = this.contextMenuStripProductDescription;
			this.txtProductDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtProductDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtProductDescription.Location = new System.Drawing.Point(123, 63);
			this.txtProductDescription.Multiline = true;
			this.txtProductDescription.Name = "txtProductDescription";
			this.txtProductDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtProductDescription.Size = new System.Drawing.Size(195, 140);
			this.txtProductDescription.TabIndex = 8;
			this.txtProductDescription.Enter += new System.EventHandler(this.txtProductDescription_Enter);
			// 
			// contextMenuStripProductDescription
			// 
			this.contextMenuStripProductDescription.BackColor = System.Drawing.SystemColors.Control;
			this.contextMenuStripProductDescription.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editierenToolStripMenuItem});
			this.contextMenuStripProductDescription.Name = "contextMenuStripProductDescription";
			this.contextMenuStripProductDescription.Size = new System.Drawing.Size(136, 26);
			// 
			// editierenToolStripMenuItem
			// 
			this.editierenToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.editierenToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.editierenToolStripMenuItem.Name = "editierenToolStripMenuItem";
			this.editierenToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
			this.editierenToolStripMenuItem.Text = "Editieren---";
			this.editierenToolStripMenuItem.Click += new System.EventHandler(this.editierenToolStripMenuItem_Click);
			// 
			// txtPurchasePrice
			// 
			this.txtPurchasePrice.AlgoErrorAvailable = false;
			this.txtPurchasePrice.AlgoFilter = "[-?0-9\\,\\.]$";
			this.txtPurchasePrice.AlgoIsInputRequired = false;
			this.txtPurchasePrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPurchasePrice.AlgoLanguageStrings")));
			this.txtPurchasePrice.AlgoMasked = Calmeto.Mask.Decimal;
			this.txtPurchasePrice.AlgoPlayErrorSound = true;
			this.txtPurchasePrice.AlgoToolTipTitle = "Verlog";
			this.txtPurchasePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPurchasePrice.BackColor = System.Drawing.Color.WhiteSmoke;
			this.algoLayoutTable3.SetColumnSpan(this.txtPurchasePrice, 2);
			this.txtPurchasePrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPurchasePrice.Location = new System.Drawing.Point(123, 300);
			this.txtPurchasePrice.Name = "txtPurchasePrice";
			this.txtPurchasePrice.Size = new System.Drawing.Size(85, 22);
			this.txtPurchasePrice.TabIndex = 81;
			this.txtPurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblPurchasePrice
			// 
			this.lblPurchasePrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPurchasePrice.AutoSize = true;
			this.lblPurchasePrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPurchasePrice.ForeColor = System.Drawing.Color.Black;
			this.lblPurchasePrice.Location = new System.Drawing.Point(3, 303);
			this.lblPurchasePrice.Name = "lblPurchasePrice";
			this.lblPurchasePrice.Size = new System.Drawing.Size(100, 16);
			this.lblPurchasePrice.TabIndex = 82;
			this.lblPurchasePrice.Text = "Einkaufspreis--";
			// 
			// lblProductDescription
			// 
			this.lblProductDescription.AutoSize = true;
			this.lblProductDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProductDescription.ForeColor = System.Drawing.Color.Black;
			this.lblProductDescription.Location = new System.Drawing.Point(3, 65);
			this.lblProductDescription.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.lblProductDescription.Name = "lblProductDescription";
			this.lblProductDescription.Size = new System.Drawing.Size(107, 16);
			this.lblProductDescription.TabIndex = 75;
			this.lblProductDescription.Text = "Beschreibung---";
			// 
			// txtPositionTaxPrice
			// 
			this.txtPositionTaxPrice.AlgoErrorAvailable = false;
			this.txtPositionTaxPrice.AlgoFilter = "[-?0-9\\,\\.]$";
			this.txtPositionTaxPrice.AlgoIsInputRequired = false;
			this.txtPositionTaxPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionTaxPrice.AlgoLanguageStrings")));
			this.txtPositionTaxPrice.AlgoMasked = Calmeto.Mask.Decimal;
			this.txtPositionTaxPrice.AlgoPlayErrorSound = true;
			this.txtPositionTaxPrice.AlgoToolTipTitle = "Verlog";
			this.txtPositionTaxPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.algoLayoutTable3.SetColumnSpan(this.txtPositionTaxPrice, 2);
			this.txtPositionTaxPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPositionTaxPrice.ForeColor = System.Drawing.Color.RoyalBlue;
			this.txtPositionTaxPrice.Location = new System.Drawing.Point(123, 540);
			this.txtPositionTaxPrice.Name = "txtPositionTaxPrice";
			this.txtPositionTaxPrice.Size = new System.Drawing.Size(85, 22);
			this.txtPositionTaxPrice.TabIndex = 17;
			this.txtPositionTaxPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblSupplierProductNr
			// 
			this.lblSupplierProductNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSupplierProductNr.AutoSize = true;
			this.lblSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSupplierProductNr.ForeColor = System.Drawing.Color.Black;
			this.lblSupplierProductNr.Location = new System.Drawing.Point(3, 243);
			this.lblSupplierProductNr.Name = "lblSupplierProductNr";
			this.lblSupplierProductNr.Size = new System.Drawing.Size(111, 16);
			this.lblSupplierProductNr.TabIndex = 77;
			this.lblSupplierProductNr.Text = "Lief. Artikel-Nr---";
			// 
			// txtPositionNettoPrice
			// 
			this.txtPositionNettoPrice.AlgoErrorAvailable = false;
			this.txtPositionNettoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
			this.txtPositionNettoPrice.AlgoIsInputRequired = false;
			this.txtPositionNettoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionNettoPrice.AlgoLanguageStrings")));
			this.txtPositionNettoPrice.AlgoMasked = Calmeto.Mask.Decimal;
			this.txtPositionNettoPrice.AlgoPlayErrorSound = true;
			this.txtPositionNettoPrice.AlgoToolTipTitle = "Verlog";
			this.txtPositionNettoPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.algoLayoutTable3.SetColumnSpan(this.txtPositionNettoPrice, 2);
			this.txtPositionNettoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPositionNettoPrice.ForeColor = System.Drawing.Color.RoyalBlue;
			this.txtPositionNettoPrice.Location = new System.Drawing.Point(123, 510);
			this.txtPositionNettoPrice.Name = "txtPositionNettoPrice";
			this.txtPositionNettoPrice.Size = new System.Drawing.Size(85, 22);
			this.txtPositionNettoPrice.TabIndex = 16;
			this.txtPositionNettoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
			this.txtSupplierProductNr.BackColor = System.Drawing.Color.WhiteSmoke;
			this.algoLayoutTable3.SetColumnSpan(this.txtSupplierProductNr, 3);
			this.txtSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSupplierProductNr.Location = new System.Drawing.Point(123, 240);
			this.txtSupplierProductNr.Name = "txtSupplierProductNr";
			this.txtSupplierProductNr.Size = new System.Drawing.Size(135, 22);
			this.txtSupplierProductNr.TabIndex = 76;
			this.txtSupplierProductNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtPositionRebatte
			// 
			this.txtPositionRebatte.AlgoErrorAvailable = false;
			this.txtPositionRebatte.AlgoFilter = "[-?0-9\\,\\.]$";
			this.txtPositionRebatte.AlgoIsInputRequired = false;
			this.txtPositionRebatte.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionRebatte.AlgoLanguageStrings")));
			this.txtPositionRebatte.AlgoMasked = Calmeto.Mask.Decimal;
			this.txtPositionRebatte.AlgoPlayErrorSound = true;
			this.txtPositionRebatte.AlgoToolTipTitle = "Verlog";
			this.txtPositionRebatte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.algoLayoutTable3.SetColumnSpan(this.txtPositionRebatte, 2);
			this.txtPositionRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPositionRebatte.ForeColor = System.Drawing.Color.RoyalBlue;
			this.txtPositionRebatte.Location = new System.Drawing.Point(123, 480);
			this.txtPositionRebatte.Name = "txtPositionRebatte";
			this.txtPositionRebatte.Size = new System.Drawing.Size(85, 22);
			this.txtPositionRebatte.TabIndex = 15;
			this.txtPositionRebatte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtProductGroupName
			// 
			this.txtProductGroupName.AlgoErrorAvailable = false;
			this.txtProductGroupName.AlgoFilter = "";
			this.txtProductGroupName.AlgoIsInputRequired = false;
			this.txtProductGroupName.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtProductGroupName.AlgoLanguageStrings")));
			this.txtProductGroupName.AlgoMasked = Calmeto.Mask.None;
			this.txtProductGroupName.AlgoPlayErrorSound = true;
			this.txtProductGroupName.AlgoToolTipTitle = "Verlog";
			this.txtProductGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.algoLayoutTable3.SetColumnSpan(this.txtProductGroupName, 4);
			this.txtProductGroupName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtProductGroupName.Location = new System.Drawing.Point(123, 34);
			this.txtProductGroupName.MaxLength = 30;
			this.txtProductGroupName.Name = "txtProductGroupName";
			this.txtProductGroupName.Size = new System.Drawing.Size(195, 22);
			this.txtProductGroupName.TabIndex = 81;
			// 
			// txtPositionPrice
			// 
			this.txtPositionPrice.AlgoErrorAvailable = false;
			this.txtPositionPrice.AlgoFilter = "[-?0-9\\,\\.]$";
			this.txtPositionPrice.AlgoIsInputRequired = false;
			this.txtPositionPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionPrice.AlgoLanguageStrings")));
			this.txtPositionPrice.AlgoMasked = Calmeto.Mask.Decimal;
			this.txtPositionPrice.AlgoPlayErrorSound = true;
			this.txtPositionPrice.AlgoToolTipTitle = "Verlog";
			this.txtPositionPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.algoLayoutTable3.SetColumnSpan(this.txtPositionPrice, 2);
			this.txtPositionPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPositionPrice.ForeColor = System.Drawing.Color.RoyalBlue;
			this.txtPositionPrice.Location = new System.Drawing.Point(123, 450);
			this.txtPositionPrice.Name = "txtPositionPrice";
			this.txtPositionPrice.Size = new System.Drawing.Size(85, 22);
			this.txtPositionPrice.TabIndex = 14;
			this.txtPositionPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblProductGroupName
			// 
			this.lblProductGroupName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblProductGroupName.AutoSize = true;
			this.lblProductGroupName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProductGroupName.ForeColor = System.Drawing.Color.Black;
			this.lblProductGroupName.Location = new System.Drawing.Point(3, 37);
			this.lblProductGroupName.Name = "lblProductGroupName";
			this.lblProductGroupName.Size = new System.Drawing.Size(114, 16);
			this.lblProductGroupName.TabIndex = 82;
			this.lblProductGroupName.Text = "Produktgruppe---";
			// 
			// lblUnit
			// 
			this.lblUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblUnit.AutoSize = true;
			this.lblUnit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUnit.ForeColor = System.Drawing.Color.Black;
			this.lblUnit.Location = new System.Drawing.Point(3, 213);
			this.lblUnit.Name = "lblUnit";
			this.lblUnit.Size = new System.Drawing.Size(64, 16);
			this.lblUnit.TabIndex = 74;
			this.lblUnit.Text = "Einheit---";
			// 
			// cmbUnits
			// 
			this.cmbUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.algoLayoutTable3.SetColumnSpan(this.cmbUnits, 3);
			this.cmbUnits.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbUnits.FormattingEnabled = true;
			this.cmbUnits.Location = new System.Drawing.Point(123, 209);
			this.cmbUnits.MaxLength = 80;
			this.cmbUnits.Name = "cmbUnits";
			this.cmbUnits.Size = new System.Drawing.Size(135, 24);
			this.cmbUnits.TabIndex = 9;
			this.cmbUnits.Leave += new System.EventHandler(this.cmbUnits_Leave);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.algoLayoutTable3.SetColumnSpan(this.panel1, 5);
			this.panel1.Controls.Add(this.lblDescriptionPosPrices);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.ForeColor = System.Drawing.Color.White;
			this.panel1.Location = new System.Drawing.Point(3, 419);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(315, 24);
			this.panel1.TabIndex = 98;
			// 
			// lblDescriptionPosPrices
			// 
			this.lblDescriptionPosPrices.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblDescriptionPosPrices.AutoSize = true;
			this.lblDescriptionPosPrices.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDescriptionPosPrices.ForeColor = System.Drawing.Color.White;
			this.lblDescriptionPosPrices.Location = new System.Drawing.Point(1, 4);
			this.lblDescriptionPosPrices.Name = "lblDescriptionPosPrices";
			this.lblDescriptionPosPrices.Size = new System.Drawing.Size(110, 16);
			this.lblDescriptionPosPrices.TabIndex = 97;
			this.lblDescriptionPosPrices.Text = "Preisübersicht---";
			// 
			// lblSalesQuantity
			// 
			this.lblSalesQuantity.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSalesQuantity.AutoSize = true;
			this.lblSalesQuantity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSalesQuantity.ForeColor = System.Drawing.Color.Black;
			this.lblSalesQuantity.Location = new System.Drawing.Point(3, 273);
			this.lblSalesQuantity.Name = "lblSalesQuantity";
			this.lblSalesQuantity.Size = new System.Drawing.Size(63, 16);
			this.lblSalesQuantity.TabIndex = 75;
			this.lblSalesQuantity.Text = "Menge---";
			// 
			// txtQuantity
			// 
			this.txtQuantity.AlgoErrorAvailable = false;
			this.txtQuantity.AlgoFilter = "[-?0-9\\,\\.]$";
			this.txtQuantity.AlgoIsInputRequired = false;
			this.txtQuantity.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtQuantity.AlgoLanguageStrings")));
			this.txtQuantity.AlgoMasked = Calmeto.Mask.Decimal;
			this.txtQuantity.AlgoPlayErrorSound = true;
			this.txtQuantity.AlgoToolTipTitle = "Verlog";
			this.txtQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.algoLayoutTable3.SetColumnSpan(this.txtQuantity, 2);
			this.txtQuantity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtQuantity.Location = new System.Drawing.Point(123, 270);
			this.txtQuantity.Name = "txtQuantity";
			this.txtQuantity.Size = new System.Drawing.Size(85, 22);
			this.txtQuantity.TabIndex = 10;
			this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtQuantity.TextChanged += new System.EventHandler(this.txtPurchaseQuantity_TextChanged);
			this.txtQuantity.Leave += new System.EventHandler(this.txtQuantity_Leave);
			// 
			// lblSalesPrice
			// 
			this.lblSalesPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSalesPrice.AutoSize = true;
			this.lblSalesPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSalesPrice.ForeColor = System.Drawing.Color.Black;
			this.lblSalesPrice.Location = new System.Drawing.Point(3, 333);
			this.lblSalesPrice.Name = "lblSalesPrice";
			this.lblSalesPrice.Size = new System.Drawing.Size(101, 16);
			this.lblSalesPrice.TabIndex = 79;
			this.lblSalesPrice.Text = "Verkaufspreis--";
			// 
			// txtPrice
			// 
			this.txtPrice.AlgoErrorAvailable = false;
			this.txtPrice.AlgoFilter = "[-?0-9\\,\\.]$";
			this.txtPrice.AlgoIsInputRequired = false;
			this.txtPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPrice.AlgoLanguageStrings")));
			this.txtPrice.AlgoMasked = Calmeto.Mask.Decimal;
			this.txtPrice.AlgoPlayErrorSound = true;
			this.txtPrice.AlgoToolTipTitle = "Verlog";
			this.txtPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.algoLayoutTable3.SetColumnSpan(this.txtPrice, 2);
			this.txtPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPrice.Location = new System.Drawing.Point(123, 330);
			this.txtPrice.Name = "txtPrice";
			this.txtPrice.Size = new System.Drawing.Size(85, 22);
			this.txtPrice.TabIndex = 11;
			this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtPrice.TextChanged += new System.EventHandler(this.txtPurchasePrice_TextChanged);
			// 
			// lblPositionBruttoPrice
			// 
			this.lblPositionBruttoPrice.AutoSize = true;
			this.lblPositionBruttoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPositionBruttoPrice.ForeColor = System.Drawing.Color.Black;
			this.lblPositionBruttoPrice.Location = new System.Drawing.Point(3, 573);
			this.lblPositionBruttoPrice.Margin = new System.Windows.Forms.Padding(3, 7, 1, 0);
			this.lblPositionBruttoPrice.Name = "lblPositionBruttoPrice";
			this.lblPositionBruttoPrice.Size = new System.Drawing.Size(85, 16);
			this.lblPositionBruttoPrice.TabIndex = 91;
			this.lblPositionBruttoPrice.Text = "Bruttopreis--";
			// 
			// txtPositionBruttoPrice
			// 
			this.txtPositionBruttoPrice.AlgoErrorAvailable = false;
			this.txtPositionBruttoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
			this.txtPositionBruttoPrice.AlgoIsInputRequired = false;
			this.txtPositionBruttoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionBruttoPrice.AlgoLanguageStrings")));
			this.txtPositionBruttoPrice.AlgoMasked = Calmeto.Mask.Decimal;
			this.txtPositionBruttoPrice.AlgoPlayErrorSound = true;
			this.txtPositionBruttoPrice.AlgoToolTipTitle = "Verlog";
			this.txtPositionBruttoPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.algoLayoutTable3.SetColumnSpan(this.txtPositionBruttoPrice, 2);
			this.txtPositionBruttoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPositionBruttoPrice.ForeColor = System.Drawing.Color.RoyalBlue;
			this.txtPositionBruttoPrice.Location = new System.Drawing.Point(123, 570);
			this.txtPositionBruttoPrice.Name = "txtPositionBruttoPrice";
			this.txtPositionBruttoPrice.Size = new System.Drawing.Size(85, 22);
			this.txtPositionBruttoPrice.TabIndex = 18;
			this.txtPositionBruttoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtRebatte
			// 
			this.txtRebatte.AlgoErrorAvailable = false;
			this.txtRebatte.AlgoFilter = "[-?0-9\\,\\.]$";
			this.txtRebatte.AlgoIsInputRequired = false;
			this.txtRebatte.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtRebatte.AlgoLanguageStrings")));
			this.txtRebatte.AlgoMasked = Calmeto.Mask.Percent;
			this.txtRebatte.AlgoPlayErrorSound = true;
			this.txtRebatte.AlgoToolTipTitle = "Verlog";
			this.txtRebatte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.algoLayoutTable3.SetColumnSpan(this.txtRebatte, 2);
			this.txtRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRebatte.Location = new System.Drawing.Point(123, 360);
			this.txtRebatte.Name = "txtRebatte";
			this.txtRebatte.Size = new System.Drawing.Size(85, 22);
			this.txtRebatte.TabIndex = 12;
			this.txtRebatte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRebatte.TextChanged += new System.EventHandler(this.txtPurchaseRebatte_TextChanged);
			// 
			// lblSalesRebatte
			// 
			this.lblSalesRebatte.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSalesRebatte.AutoSize = true;
			this.lblSalesRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSalesRebatte.ForeColor = System.Drawing.Color.Black;
			this.lblSalesRebatte.Location = new System.Drawing.Point(3, 363);
			this.lblSalesRebatte.Name = "lblSalesRebatte";
			this.lblSalesRebatte.Size = new System.Drawing.Size(61, 16);
			this.lblSalesRebatte.TabIndex = 81;
			this.lblSalesRebatte.Text = "Rabatt---";
			// 
			// lblPositionTaxPrice
			// 
			this.lblPositionTaxPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPositionTaxPrice.AutoSize = true;
			this.lblPositionTaxPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPositionTaxPrice.ForeColor = System.Drawing.Color.Black;
			this.lblPositionTaxPrice.Location = new System.Drawing.Point(3, 543);
			this.lblPositionTaxPrice.Name = "lblPositionTaxPrice";
			this.lblPositionTaxPrice.Size = new System.Drawing.Size(39, 16);
			this.lblPositionTaxPrice.TabIndex = 90;
			this.lblPositionTaxPrice.Text = "Ust---";
			// 
			// lblTaxPercent
			// 
			this.lblTaxPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTaxPercent.AutoSize = true;
			this.lblTaxPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTaxPercent.ForeColor = System.Drawing.Color.Black;
			this.lblTaxPercent.Location = new System.Drawing.Point(3, 393);
			this.lblTaxPercent.Name = "lblTaxPercent";
			this.lblTaxPercent.Size = new System.Drawing.Size(39, 16);
			this.lblTaxPercent.TabIndex = 82;
			this.lblTaxPercent.Text = "Ust---";
			// 
			// txtTaxPercent
			// 
			this.txtTaxPercent.AlgoErrorAvailable = false;
			this.txtTaxPercent.AlgoFilter = "[-?0-9\\,\\.]$";
			this.txtTaxPercent.AlgoIsInputRequired = false;
			this.txtTaxPercent.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTaxPercent.AlgoLanguageStrings")));
			this.txtTaxPercent.AlgoMasked = Calmeto.Mask.Percent;
			this.txtTaxPercent.AlgoPlayErrorSound = true;
			this.txtTaxPercent.AlgoToolTipTitle = "Verlog";
			this.txtTaxPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.algoLayoutTable3.SetColumnSpan(this.txtTaxPercent, 2);
			this.txtTaxPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTaxPercent.Location = new System.Drawing.Point(123, 390);
			this.txtTaxPercent.Name = "txtTaxPercent";
			this.txtTaxPercent.Size = new System.Drawing.Size(85, 22);
			this.txtTaxPercent.TabIndex = 13;
			this.txtTaxPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTaxPercent.TextChanged += new System.EventHandler(this.txtTaxPercent_TextChanged);
			// 
			// lblPositionPrice
			// 
			this.lblPositionPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPositionPrice.AutoSize = true;
			this.lblPositionPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPositionPrice.ForeColor = System.Drawing.Color.Black;
			this.lblPositionPrice.Location = new System.Drawing.Point(3, 453);
			this.lblPositionPrice.Name = "lblPositionPrice";
			this.lblPositionPrice.Size = new System.Drawing.Size(52, 16);
			this.lblPositionPrice.TabIndex = 87;
			this.lblPositionPrice.Text = "Preis---";
			// 
			// lblPositionNettoPrice
			// 
			this.lblPositionNettoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPositionNettoPrice.AutoSize = true;
			this.lblPositionNettoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPositionNettoPrice.ForeColor = System.Drawing.Color.Black;
			this.lblPositionNettoPrice.Location = new System.Drawing.Point(3, 513);
			this.lblPositionNettoPrice.Name = "lblPositionNettoPrice";
			this.lblPositionNettoPrice.Size = new System.Drawing.Size(84, 16);
			this.lblPositionNettoPrice.TabIndex = 89;
			this.lblPositionNettoPrice.Text = "Nettopreis---";
			// 
			// lblPositionRebatte
			// 
			this.lblPositionRebatte.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPositionRebatte.AutoSize = true;
			this.lblPositionRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPositionRebatte.ForeColor = System.Drawing.Color.Black;
			this.lblPositionRebatte.Location = new System.Drawing.Point(3, 483);
			this.lblPositionRebatte.Name = "lblPositionRebatte";
			this.lblPositionRebatte.Size = new System.Drawing.Size(61, 16);
			this.lblPositionRebatte.TabIndex = 88;
			this.lblPositionRebatte.Text = "Rabatt---";
			// 
			// cmbProduct
			// 
			this.cmbProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.algoLayoutTable3.SetColumnSpan(this.cmbProduct, 2);
			this.cmbProduct.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbProduct.FormattingEnabled = true;
			this.cmbProduct.Location = new System.Drawing.Point(123, 3);
			this.cmbProduct.MaxLength = 80;
			this.cmbProduct.Name = "cmbProduct";
			this.cmbProduct.Size = new System.Drawing.Size(85, 24);
			this.cmbProduct.TabIndex = 7;
			this.cmbProduct.SelectedIndexChanged += new System.EventHandler(this.cmbProduct_SelectedIndexChanged);
			// 
			// cmdDeletePosition
			// 
			this.cmdDeletePosition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.algoLayoutTable3.SetColumnSpan(this.cmdDeletePosition, 2);
			this.cmdDeletePosition.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdDeletePosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdDeletePosition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdDeletePosition.ForeColor = System.Drawing.Color.White;
			this.cmdDeletePosition.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdDeletePosition.Location = new System.Drawing.Point(214, 566);
			this.cmdDeletePosition.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdDeletePosition.Name = "cmdDeletePosition";
			this.cmdDeletePosition.Size = new System.Drawing.Size(98, 28);
			this.cmdDeletePosition.TabIndex = 21;
			this.cmdDeletePosition.Text = "Löschen_";
			this.cmdDeletePosition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdDeletePosition.UseVisualStyleBackColor = false;
			this.cmdDeletePosition.Click += new System.EventHandler(this.cmdDeletePosition_Click);
			// 
			// cmdChangePosition
			// 
			this.cmdChangePosition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.algoLayoutTable3.SetColumnSpan(this.cmdChangePosition, 2);
			this.cmdChangePosition.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdChangePosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdChangePosition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdChangePosition.ForeColor = System.Drawing.Color.White;
			this.cmdChangePosition.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdChangePosition.Location = new System.Drawing.Point(214, 536);
			this.cmdChangePosition.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdChangePosition.Name = "cmdChangePosition";
			this.cmdChangePosition.Size = new System.Drawing.Size(98, 28);
			this.cmdChangePosition.TabIndex = 20;
			this.cmdChangePosition.Text = "Ändern_";
			this.cmdChangePosition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdChangePosition.UseVisualStyleBackColor = false;
			this.cmdChangePosition.Click += new System.EventHandler(this.cmdChangePosition_Click);
			// 
			// cmdNewPosition
			// 
			this.cmdNewPosition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.algoLayoutTable3.SetColumnSpan(this.cmdNewPosition, 2);
			this.cmdNewPosition.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdNewPosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdNewPosition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdNewPosition.ForeColor = System.Drawing.Color.White;
			this.cmdNewPosition.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdNewPosition.Location = new System.Drawing.Point(214, 506);
			this.cmdNewPosition.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdNewPosition.Name = "cmdNewPosition";
			this.cmdNewPosition.Size = new System.Drawing.Size(98, 28);
			this.cmdNewPosition.TabIndex = 19;
			this.cmdNewPosition.Text = "Neu_";
			this.cmdNewPosition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdNewPosition.UseVisualStyleBackColor = false;
			this.cmdNewPosition.Click += new System.EventHandler(this.cmdNewPosition_Click);
			// 
			// txtShortDescription
			// 
			this.txtShortDescription.AlgoErrorAvailable = false;
			this.txtShortDescription.AlgoFilter = "";
			this.txtShortDescription.AlgoIsInputRequired = false;
			this.txtShortDescription.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtShortDescription.AlgoLanguageStrings")));
			this.txtShortDescription.AlgoMasked = Calmeto.Mask.None;
			this.txtShortDescription.AlgoPlayErrorSound = true;
			this.txtShortDescription.AlgoToolTipTitle = "Verlog";
			this.txtShortDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.algoLayoutTableMain.SetColumnSpan(this.txtShortDescription, 2);
			this.txtShortDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtShortDescription.Location = new System.Drawing.Point(664, 4);
			this.txtShortDescription.Name = "txtShortDescription";
			this.txtShortDescription.Size = new System.Drawing.Size(195, 22);
			this.txtShortDescription.TabIndex = 131;
			this.txtShortDescription.TextChanged += new System.EventHandler(this.txtShortDescription_TextChanged);
			// 
			// lblShortDescription
			// 
			this.lblShortDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblShortDescription.AutoSize = true;
			this.lblShortDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblShortDescription.ForeColor = System.Drawing.Color.Black;
			this.lblShortDescription.Location = new System.Drawing.Point(487, 7);
			this.lblShortDescription.Name = "lblShortDescription";
			this.lblShortDescription.Size = new System.Drawing.Size(135, 16);
			this.lblShortDescription.TabIndex = 132;
			this.lblShortDescription.Text = "Kurzbeschreibung---";
			// 
			// lvOfferRows
			// 
			this.lvOfferRows.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.lvOfferRows.AllColumns.Add(this.colPos);
			this.lvOfferRows.AllColumns.Add(this.colProductNr);
			this.lvOfferRows.AllColumns.Add(this.colSupplierProductNr);
			this.lvOfferRows.AllColumns.Add(this.colProductName);
			this.lvOfferRows.AllColumns.Add(this.colProductCategory);
			this.lvOfferRows.AllColumns.Add(this.colWarehouse);
			this.lvOfferRows.AllColumns.Add(this.colSalesPrice);
			this.lvOfferRows.AllColumns.Add(this.colQuantity);
			this.lvOfferRows.AllColumns.Add(this.colProductUnit);
			this.lvOfferRows.AllColumns.Add(this.colTaxPercent);
			this.lvOfferRows.AllColumns.Add(this.colRebatte);
			this.lvOfferRows.AllColumns.Add(this.colEndAmount);
			this.lvOfferRows.AllowColumnReorder = true;
			this.lvOfferRows.CheckBoxes = false;
			this.lvOfferRows.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPos,
            this.colProductNr,
            this.colSupplierProductNr,
            this.colProductName,
            this.colProductCategory,
            this.colWarehouse,
            this.colSalesPrice,
            this.colQuantity,
            this.colProductUnit,
            this.colTaxPercent,
            this.colRebatte,
            this.colEndAmount});
			this.algoLayoutTableMain.SetColumnSpan(this.lvOfferRows, 8);
			this.lvOfferRows.Cursor = System.Windows.Forms.Cursors.Default;
			this.lvOfferRows.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvOfferRows.EmptyListMsg = "Keine Einträge vorhanden ----";
			this.lvOfferRows.FullRowSelect = true;
			this.lvOfferRows.GridLines = true;
			this.lvOfferRows.HeaderWordWrap = true;
			this.lvOfferRows.HideSelection = false;
			this.lvOfferRows.HighlightBackgroundColor = System.Drawing.Color.Lime;
			this.lvOfferRows.HighlightForegroundColor = System.Drawing.Color.Black;
			this.lvOfferRows.IncludeColumnHeadersInCopy = true;
			this.lvOfferRows.Location = new System.Drawing.Point(4, 153);
			this.lvOfferRows.MultiSelect = false;
			this.lvOfferRows.Name = "lvOfferRows";
			this.lvOfferRows.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lvOfferRows.OverlayImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			this.lvOfferRows.OverlayImage.Rotation = 18;
			this.lvOfferRows.OverlayImage.ShrinkToWidth = true;
			this.lvOfferRows.OverlayImage.Transparency = 20;
			this.lvOfferRows.OwnerDrawnHeader = true;
			this.algoLayoutTableMain.SetRowSpan(this.lvOfferRows, 12);
			this.lvOfferRows.ShowCommandMenuOnRightClick = true;
			this.lvOfferRows.ShowGroups = false;
			this.lvOfferRows.ShowItemToolTips = true;
			this.lvOfferRows.Size = new System.Drawing.Size(855, 453);
			this.lvOfferRows.SortGroupItemsByPrimaryColumn = false;
			this.lvOfferRows.TabIndex = 22;
			this.lvOfferRows.UseAlternatingBackColors = true;
			this.lvOfferRows.UseCellFormatEvents = true;
			this.lvOfferRows.UseCompatibleStateImageBehavior = false;
			this.lvOfferRows.UseCustomSelectionColors = true;
			this.lvOfferRows.UseFiltering = true;
			this.lvOfferRows.UseHotItem = true;
			this.lvOfferRows.UseHyperlinks = true;
			this.lvOfferRows.UseTranslucentHotItem = true;
			this.lvOfferRows.View = System.Windows.Forms.View.Details;
			this.lvOfferRows.VirtualMode = true;
			this.lvOfferRows.SelectedIndexChanged += new System.EventHandler(this.lvOfferRows_SelectedIndexChanged);
			// 
			// colPos
			// 
			this.colPos.AspectName = "colPos";
			this.colPos.Groupable = false;
			this.colPos.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colPos.IsEditable = false;
			this.colPos.MaximumWidth = 50;
			this.colPos.MinimumWidth = 20;
			this.colPos.Tag = "colPos";
			this.colPos.Text = "#";
			this.colPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colPos.Width = 30;
			// 
			// colProductNr
			// 
			this.colProductNr.AspectName = "colProductNr";
			this.colProductNr.Groupable = false;
			this.colProductNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colProductNr.ImageAspectName = "statusImg";
			this.colProductNr.IsEditable = false;
			this.colProductNr.Tag = "colProductNr";
			this.colProductNr.Text = "ProductNr---";
			this.colProductNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colProductNr.Width = 90;
			// 
			// colSupplierProductNr
			// 
			this.colSupplierProductNr.AspectName = "colSupplierProductNr";
			this.colSupplierProductNr.FillsFreeSpace = true;
			this.colSupplierProductNr.IsEditable = false;
			this.colSupplierProductNr.MaximumWidth = 120;
			this.colSupplierProductNr.MinimumWidth = 60;
			this.colSupplierProductNr.Tag = "colSupplierProductNr";
			this.colSupplierProductNr.Text = "Lief.Artikel-Nr---";
			this.colSupplierProductNr.Width = 80;
			// 
			// colProductName
			// 
			this.colProductName.AspectName = "colProductName";
			this.colProductName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colProductName.IsEditable = false;
			this.colProductName.MinimumWidth = 80;
			this.colProductName.Tag = "colProductName";
			this.colProductName.Text = "ProductName---";
			this.colProductName.Width = 170;
			// 
			// colProductCategory
			// 
			this.colProductCategory.AspectName = "colProductCategory";
			this.colProductCategory.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colProductCategory.IsEditable = false;
			this.colProductCategory.MinimumWidth = 60;
			this.colProductCategory.Tag = "colProductCategory";
			this.colProductCategory.Text = "Kategorie---";
			this.colProductCategory.Width = 80;
			// 
			// colWarehouse
			// 
			this.colWarehouse.AspectName = "colWarehouse";
			this.colWarehouse.FillsFreeSpace = true;
			this.colWarehouse.IsEditable = false;
			this.colWarehouse.MinimumWidth = 40;
			this.colWarehouse.Tag = "colWarehouse";
			this.colWarehouse.Text = "colWarehouse";
			// 
			// colSalesPrice
			// 
			this.colSalesPrice.AspectName = "colSalesPrice";
			this.colSalesPrice.AspectToStringFormat = "{0:C}";
			this.colSalesPrice.FillsFreeSpace = true;
			this.colSalesPrice.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colSalesPrice.IsEditable = false;
			this.colSalesPrice.Tag = "colSalesPrice";
			this.colSalesPrice.Text = "Verkaufspreis---";
			this.colSalesPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colSalesPrice.Width = 80;
			// 
			// colQuantity
			// 
			this.colQuantity.AspectName = "colQuantity";
			this.colQuantity.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colQuantity.IsEditable = false;
			this.colQuantity.Tag = "colQuantity";
			this.colQuantity.Text = "Menge---";
			this.colQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colQuantity.Width = 70;
			// 
			// colProductUnit
			// 
			this.colProductUnit.AspectName = "colProductUnit";
			this.colProductUnit.AspectToStringFormat = "";
			this.colProductUnit.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colProductUnit.IsEditable = false;
			this.colProductUnit.Tag = "colProductUnit";
			this.colProductUnit.Text = "Einheit---";
			this.colProductUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colProductUnit.Width = 80;
			// 
			// colTaxPercent
			// 
			this.colTaxPercent.AspectName = "colTaxPercent";
			this.colTaxPercent.AspectToStringFormat = "{0:F}";
			this.colTaxPercent.FillsFreeSpace = true;
			this.colTaxPercent.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colTaxPercent.IsEditable = false;
			this.colTaxPercent.Tag = "colTaxPercent";
			this.colTaxPercent.Text = "MwSt (%)---";
			this.colTaxPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colTaxPercent.Width = 80;
			// 
			// colRebatte
			// 
			this.colRebatte.AspectName = "colRebatte";
			this.colRebatte.AspectToStringFormat = "{0:F}";
			this.colRebatte.FillsFreeSpace = true;
			this.colRebatte.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colRebatte.IsEditable = false;
			this.colRebatte.Tag = "colRebatte";
			this.colRebatte.Text = "Rabatt (%)---";
			this.colRebatte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colRebatte.Width = 80;
			// 
			// colEndAmount
			// 
			this.colEndAmount.AspectName = "colEndAmount";
			this.colEndAmount.AspectToStringFormat = "{0:C}";
			this.colEndAmount.FillsFreeSpace = true;
			this.colEndAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colEndAmount.IsEditable = false;
			this.colEndAmount.MinimumWidth = 100;
			this.colEndAmount.Tag = "colEndAmount";
			this.colEndAmount.Text = "Betrag---";
			this.colEndAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colEndAmount.Width = 100;
			// 
			// lblOfferNr
			// 
			this.lblOfferNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblOfferNr.AutoSize = true;
			this.lblOfferNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOfferNr.ForeColor = System.Drawing.Color.Black;
			this.lblOfferNr.Location = new System.Drawing.Point(4, 37);
			this.lblOfferNr.Name = "lblOfferNr";
			this.lblOfferNr.Size = new System.Drawing.Size(91, 16);
			this.lblOfferNr.TabIndex = 59;
			this.lblOfferNr.Text = "Angebot-Nr---";
			// 
			// txtOfferNr
			// 
			this.txtOfferNr.AlgoErrorAvailable = false;
			this.txtOfferNr.AlgoFilter = "";
			this.txtOfferNr.AlgoIsInputRequired = false;
			this.txtOfferNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtOfferNr.AlgoLanguageStrings")));
			this.txtOfferNr.AlgoMasked = Calmeto.Mask.None;
			this.txtOfferNr.AlgoPlayErrorSound = true;
			this.txtOfferNr.AlgoToolTipTitle = "Verlog";
			this.txtOfferNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtOfferNr.Enabled = false;
			this.txtOfferNr.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtOfferNr.Location = new System.Drawing.Point(133, 33);
			this.txtOfferNr.Name = "txtOfferNr";
			this.txtOfferNr.Size = new System.Drawing.Size(171, 25);
			this.txtOfferNr.TabIndex = 0;
			// 
			// lblDate
			// 
			this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblDate.AutoSize = true;
			this.lblDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDate.ForeColor = System.Drawing.Color.Black;
			this.lblDate.Location = new System.Drawing.Point(4, 7);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(61, 16);
			this.lblDate.TabIndex = 67;
			this.lblDate.Text = "Datum---";
			// 
			// txtDate
			// 
			this.txtDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
			this.txtDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.txtDate.Location = new System.Drawing.Point(133, 4);
			this.txtDate.Name = "txtDate";
			this.txtDate.Size = new System.Drawing.Size(171, 22);
			this.txtDate.TabIndex = 1;
			this.txtDate.ValueChanged += new System.EventHandler(this.txtDate_ValueChanged);
			// 
			// txtAutoOfferNr
			// 
			this.txtAutoOfferNr.AlgoErrorAvailable = false;
			this.txtAutoOfferNr.AlgoFilter = "";
			this.txtAutoOfferNr.AlgoIsInputRequired = false;
			this.txtAutoOfferNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtAutoOfferNr.AlgoLanguageStrings")));
			this.txtAutoOfferNr.AlgoMasked = Calmeto.Mask.None;
			this.txtAutoOfferNr.AlgoPlayErrorSound = true;
			this.txtAutoOfferNr.AlgoToolTipTitle = "Verlog";
			this.txtAutoOfferNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtAutoOfferNr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAutoOfferNr.Location = new System.Drawing.Point(310, 4);
			this.txtAutoOfferNr.Name = "txtAutoOfferNr";
			this.txtAutoOfferNr.Size = new System.Drawing.Size(44, 21);
			this.txtAutoOfferNr.TabIndex = 2;
			this.txtAutoOfferNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAutoOfferNr.Visible = false;
			// 
			// lblEmployee
			// 
			this.lblEmployee.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblEmployee.AutoSize = true;
			this.lblEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEmployee.ForeColor = System.Drawing.Color.Black;
			this.lblEmployee.Location = new System.Drawing.Point(4, 67);
			this.lblEmployee.Name = "lblEmployee";
			this.lblEmployee.Size = new System.Drawing.Size(87, 16);
			this.lblEmployee.TabIndex = 64;
			this.lblEmployee.Text = "Bearbeiter---";
			// 
			// cmbEmployee
			// 
			this.cmbEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbEmployee.FormattingEnabled = true;
			this.cmbEmployee.Location = new System.Drawing.Point(133, 63);
			this.cmbEmployee.MaxLength = 80;
			this.cmbEmployee.Name = "cmbEmployee";
			this.cmbEmployee.Size = new System.Drawing.Size(171, 24);
			this.cmbEmployee.TabIndex = 3;
			this.cmbEmployee.SelectedIndexChanged += new System.EventHandler(this.cmbEmployee_SelectedIndexChanged);
			// 
			// cmbCustomer
			// 
			this.cmbCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCustomer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbCustomer.FormattingEnabled = true;
			this.cmbCustomer.Location = new System.Drawing.Point(133, 93);
			this.cmbCustomer.MaxLength = 80;
			this.cmbCustomer.Name = "cmbCustomer";
			this.cmbCustomer.Size = new System.Drawing.Size(171, 24);
			this.cmbCustomer.TabIndex = 4;
			this.cmbCustomer.SelectedIndexChanged += new System.EventHandler(this.cmbCustomer_SelectedIndexChanged);
			this.cmbCustomer.TextChanged += new System.EventHandler(this.cmbCustomer_TextChanged);
			// 
			// lblCustomer
			// 
			this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCustomer.AutoSize = true;
			this.lblCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCustomer.ForeColor = System.Drawing.Color.Black;
			this.lblCustomer.Location = new System.Drawing.Point(4, 97);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new System.Drawing.Size(49, 16);
			this.lblCustomer.TabIndex = 63;
			this.lblCustomer.Text = "Kunde";
			// 
			// cmdSearchCustomer
			// 
			this.cmdSearchCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdSearchCustomer.AutoSize = true;
			this.cmdSearchCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdSearchCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSearchCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSearchCustomer.ForeColor = System.Drawing.Color.White;
			this.cmdSearchCustomer.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchCustomer.Image")));
			this.cmdSearchCustomer.Location = new System.Drawing.Point(310, 92);
			this.cmdSearchCustomer.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdSearchCustomer.Name = "cmdSearchCustomer";
			this.cmdSearchCustomer.Size = new System.Drawing.Size(46, 26);
			this.cmdSearchCustomer.TabIndex = 0;
			this.cmdSearchCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSearchCustomer.UseVisualStyleBackColor = false;
			this.cmdSearchCustomer.Click += new System.EventHandler(this.cmdSearchCustomer_Click);
			// 
			// cmdSearchEmployee
			// 
			this.cmdSearchEmployee.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdSearchEmployee.AutoSize = true;
			this.cmdSearchEmployee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdSearchEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSearchEmployee.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSearchEmployee.ForeColor = System.Drawing.Color.White;
			this.cmdSearchEmployee.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchEmployee.Image")));
			this.cmdSearchEmployee.Location = new System.Drawing.Point(310, 62);
			this.cmdSearchEmployee.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdSearchEmployee.Name = "cmdSearchEmployee";
			this.cmdSearchEmployee.Size = new System.Drawing.Size(46, 26);
			this.cmdSearchEmployee.TabIndex = 0;
			this.cmdSearchEmployee.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSearchEmployee.UseVisualStyleBackColor = false;
			this.cmdSearchEmployee.Click += new System.EventHandler(this.cmdSearchEmployee_Click);
			// 
			// cmdChangeOfferNr
			// 
			this.cmdChangeOfferNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdChangeOfferNr.AutoSize = true;
			this.cmdChangeOfferNr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdChangeOfferNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdChangeOfferNr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdChangeOfferNr.ForeColor = System.Drawing.Color.White;
			this.cmdChangeOfferNr.Location = new System.Drawing.Point(310, 32);
			this.cmdChangeOfferNr.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdChangeOfferNr.Name = "cmdChangeOfferNr";
			this.cmdChangeOfferNr.Size = new System.Drawing.Size(46, 26);
			this.cmdChangeOfferNr.TabIndex = 0;
			this.cmdChangeOfferNr.Text = "...";
			this.cmdChangeOfferNr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdChangeOfferNr.UseVisualStyleBackColor = false;
			this.cmdChangeOfferNr.Click += new System.EventHandler(this.cmdChangeOfferNr_Click);
			// 
			// lblCountOfPrintouts
			// 
			this.lblCountOfPrintouts.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCountOfPrintouts.AutoSize = true;
			this.lblCountOfPrintouts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCountOfPrintouts.ForeColor = System.Drawing.Color.Black;
			this.lblCountOfPrintouts.Location = new System.Drawing.Point(369, 60);
			this.lblCountOfPrintouts.Name = "lblCountOfPrintouts";
			this.lblCountOfPrintouts.Size = new System.Drawing.Size(49, 30);
			this.lblCountOfPrintouts.TabIndex = 116;
			this.lblCountOfPrintouts.Text = "Anz. Ausdrücke---";
			this.lblCountOfPrintouts.Visible = false;
			// 
			// txtCountOfPrintouts
			// 
			this.txtCountOfPrintouts.AlgoErrorAvailable = true;
			this.txtCountOfPrintouts.AlgoFilter = "[-?0-9\\,\\.]$";
			this.txtCountOfPrintouts.AlgoIsInputRequired = false;
			this.txtCountOfPrintouts.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCountOfPrintouts.AlgoLanguageStrings")));
			this.txtCountOfPrintouts.AlgoMasked = Calmeto.Mask.Decimal;
			this.txtCountOfPrintouts.AlgoPlayErrorSound = true;
			this.txtCountOfPrintouts.AlgoToolTipTitle = "Verlog";
			this.txtCountOfPrintouts.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtCountOfPrintouts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCountOfPrintouts.Location = new System.Drawing.Point(369, 34);
			this.txtCountOfPrintouts.Name = "txtCountOfPrintouts";
			this.txtCountOfPrintouts.Size = new System.Drawing.Size(34, 21);
			this.txtCountOfPrintouts.TabIndex = 6;
			this.txtCountOfPrintouts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCountOfPrintouts.Visible = false;
			// 
			// chkCalculateTax
			// 
			this.chkCalculateTax.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkCalculateTax.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCalculateTax.ForeColor = System.Drawing.Color.Black;
			this.chkCalculateTax.Location = new System.Drawing.Point(133, 126);
			this.chkCalculateTax.Name = "chkCalculateTax";
			this.chkCalculateTax.Size = new System.Drawing.Size(22, 18);
			this.chkCalculateTax.TabIndex = 6;
			this.chkCalculateTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkCalculateTax.UseVisualStyleBackColor = true;
			this.chkCalculateTax.Click += new System.EventHandler(this.chkCalculateTax_Click);
			// 
			// lblCalculateTax
			// 
			this.lblCalculateTax.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCalculateTax.AutoSize = true;
			this.lblCalculateTax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCalculateTax.ForeColor = System.Drawing.Color.Black;
			this.lblCalculateTax.Location = new System.Drawing.Point(4, 127);
			this.lblCalculateTax.Name = "lblCalculateTax";
			this.lblCalculateTax.Size = new System.Drawing.Size(119, 16);
			this.lblCalculateTax.TabIndex = 110;
			this.lblCalculateTax.Text = "MwSt verrechnen";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 9;
			this.algoLayoutTableMain.SetColumnSpan(this.tableLayoutPanel1, 8);
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Controls.Add(this.txtEndBruttoPrice, 8, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtEndTaxPrice, 5, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblEndTaxPrice, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtEndNettoPrice, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblEndBruttoPrice, 7, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblEndNettoPrice, 1, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 609);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(861, 50);
			this.tableLayoutPanel1.TabIndex = 137;
			// 
			// txtEndBruttoPrice
			// 
			this.txtEndBruttoPrice.AlgoErrorAvailable = false;
			this.txtEndBruttoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
			this.txtEndBruttoPrice.AlgoIsInputRequired = false;
			this.txtEndBruttoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEndBruttoPrice.AlgoLanguageStrings")));
			this.txtEndBruttoPrice.AlgoMasked = Calmeto.Mask.Decimal;
			this.txtEndBruttoPrice.AlgoPlayErrorSound = true;
			this.txtEndBruttoPrice.AlgoToolTipTitle = "Verlog";
			this.txtEndBruttoPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtEndBruttoPrice.BackColor = System.Drawing.Color.White;
			this.txtEndBruttoPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtEndBruttoPrice.Enabled = false;
			this.txtEndBruttoPrice.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtEndBruttoPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.txtEndBruttoPrice.Location = new System.Drawing.Point(744, 12);
			this.txtEndBruttoPrice.Name = "txtEndBruttoPrice";
			this.txtEndBruttoPrice.Size = new System.Drawing.Size(114, 25);
			this.txtEndBruttoPrice.TabIndex = 2;
			this.txtEndBruttoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtEndTaxPrice
			// 
			this.txtEndTaxPrice.AlgoErrorAvailable = false;
			this.txtEndTaxPrice.AlgoFilter = "[-?0-9\\,\\.]$";
			this.txtEndTaxPrice.AlgoIsInputRequired = false;
			this.txtEndTaxPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEndTaxPrice.AlgoLanguageStrings")));
			this.txtEndTaxPrice.AlgoMasked = Calmeto.Mask.Decimal;
			this.txtEndTaxPrice.AlgoPlayErrorSound = true;
			this.txtEndTaxPrice.AlgoToolTipTitle = "Verlog";
			this.txtEndTaxPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtEndTaxPrice.BackColor = System.Drawing.Color.White;
			this.txtEndTaxPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtEndTaxPrice.Enabled = false;
			this.txtEndTaxPrice.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtEndTaxPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.txtEndTaxPrice.Location = new System.Drawing.Point(544, 12);
			this.txtEndTaxPrice.Name = "txtEndTaxPrice";
			this.txtEndTaxPrice.Size = new System.Drawing.Size(114, 25);
			this.txtEndTaxPrice.TabIndex = 1;
			this.txtEndTaxPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblEndTaxPrice
			// 
			this.lblEndTaxPrice.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblEndTaxPrice.AutoSize = true;
			this.lblEndTaxPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEndTaxPrice.ForeColor = System.Drawing.Color.Black;
			this.lblEndTaxPrice.Location = new System.Drawing.Point(487, 17);
			this.lblEndTaxPrice.Name = "lblEndTaxPrice";
			this.lblEndTaxPrice.Size = new System.Drawing.Size(51, 16);
			this.lblEndTaxPrice.TabIndex = 120;
			this.lblEndTaxPrice.Text = "MwSt--";
			// 
			// txtEndNettoPrice
			// 
			this.txtEndNettoPrice.AlgoErrorAvailable = false;
			this.txtEndNettoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
			this.txtEndNettoPrice.AlgoIsInputRequired = false;
			this.txtEndNettoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEndNettoPrice.AlgoLanguageStrings")));
			this.txtEndNettoPrice.AlgoMasked = Calmeto.Mask.Decimal;
			this.txtEndNettoPrice.AlgoPlayErrorSound = true;
			this.txtEndNettoPrice.AlgoToolTipTitle = "Verlog";
			this.txtEndNettoPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtEndNettoPrice.BackColor = System.Drawing.Color.White;
			this.txtEndNettoPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtEndNettoPrice.Enabled = false;
			this.txtEndNettoPrice.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtEndNettoPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.txtEndNettoPrice.Location = new System.Drawing.Point(344, 12);
			this.txtEndNettoPrice.Name = "txtEndNettoPrice";
			this.txtEndNettoPrice.Size = new System.Drawing.Size(114, 25);
			this.txtEndNettoPrice.TabIndex = 0;
			this.txtEndNettoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblEndBruttoPrice
			// 
			this.lblEndBruttoPrice.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblEndBruttoPrice.AutoSize = true;
			this.lblEndBruttoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEndBruttoPrice.ForeColor = System.Drawing.Color.Black;
			this.lblEndBruttoPrice.Location = new System.Drawing.Point(684, 17);
			this.lblEndBruttoPrice.Name = "lblEndBruttoPrice";
			this.lblEndBruttoPrice.Size = new System.Drawing.Size(54, 16);
			this.lblEndBruttoPrice.TabIndex = 102;
			this.lblEndBruttoPrice.Text = "Brutto--";
			// 
			// lblEndNettoPrice
			// 
			this.lblEndNettoPrice.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblEndNettoPrice.AutoSize = true;
			this.lblEndNettoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEndNettoPrice.ForeColor = System.Drawing.Color.Black;
			this.lblEndNettoPrice.Location = new System.Drawing.Point(289, 17);
			this.lblEndNettoPrice.Name = "lblEndNettoPrice";
			this.lblEndNettoPrice.Size = new System.Drawing.Size(49, 16);
			this.lblEndNettoPrice.TabIndex = 119;
			this.lblEndNettoPrice.Text = "Netto--";
			// 
			// tpOfferAddresses
			// 
			this.tpOfferAddresses.BackColor = System.Drawing.Color.Gray;
			this.tpOfferAddresses.Controls.Add(this.algoLayoutTable4);
			this.tpOfferAddresses.Location = new System.Drawing.Point(4, 34);
			this.tpOfferAddresses.Name = "tpOfferAddresses";
			this.tpOfferAddresses.Padding = new System.Windows.Forms.Padding(3);
			this.tpOfferAddresses.Size = new System.Drawing.Size(1189, 665);
			this.tpOfferAddresses.TabIndex = 1;
			this.tpOfferAddresses.Text = "Adresse und Texte---";
			this.tpOfferAddresses.UseVisualStyleBackColor = true;
			// 
			// algoLayoutTable4
			// 
			this.algoLayoutTable4.BackColor = System.Drawing.Color.White;
			this.algoLayoutTable4.ColumnCount = 7;
			this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
			this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
			this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
			this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.algoLayoutTable4.Controls.Add(this.txtReportFooterText, 2, 12);
			this.algoLayoutTable4.Controls.Add(this.txtReportPaymentTerms, 2, 9);
			this.algoLayoutTable4.Controls.Add(this.txtNameForReport, 2, 5);
			this.algoLayoutTable4.Controls.Add(this.lblNameForReport, 1, 5);
			this.algoLayoutTable4.Controls.Add(this.txtUidNr, 5, 2);
			this.algoLayoutTable4.Controls.Add(this.txtCustomerZip, 2, 2);
			this.algoLayoutTable4.Controls.Add(this.txtCustomerPlace, 2, 1);
			this.algoLayoutTable4.Controls.Add(this.txtCustomerAddress, 2, 0);
			this.algoLayoutTable4.Controls.Add(this.lblUidNr, 4, 2);
			this.algoLayoutTable4.Controls.Add(this.lblZip, 1, 2);
			this.algoLayoutTable4.Controls.Add(this.lblCustomerPlace, 1, 1);
			this.algoLayoutTable4.Controls.Add(this.lblCustomerAddress, 1, 0);
			this.algoLayoutTable4.Controls.Add(this.lblChooseOtherTextBlock, 1, 4);
			this.algoLayoutTable4.Controls.Add(this.cmdChooseTextBlock, 2, 4);
			this.algoLayoutTable4.Controls.Add(this.txtReportSubjectText, 2, 6);
			this.algoLayoutTable4.Controls.Add(this.lblCountry, 1, 3);
			this.algoLayoutTable4.Controls.Add(this.txtCustomerCountry, 2, 3);
			this.algoLayoutTable4.Controls.Add(this.lblZuHanden, 4, 0);
			this.algoLayoutTable4.Controls.Add(this.txtZuHanden, 5, 0);
			this.algoLayoutTable4.Controls.Add(this.lblReportSubjectText, 1, 6);
			this.algoLayoutTable4.Controls.Add(this.lblReportPaymentTerms, 1, 9);
			this.algoLayoutTable4.Controls.Add(this.lblReportFooterText, 1, 12);
			this.algoLayoutTable4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.algoLayoutTable4.Location = new System.Drawing.Point(3, 3);
			this.algoLayoutTable4.Name = "algoLayoutTable4";
			this.algoLayoutTable4.RowCount = 16;
			this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.algoLayoutTable4.Size = new System.Drawing.Size(1183, 659);
			this.algoLayoutTable4.TabIndex = 10;
			// 
			// txtReportFooterText
			// 
			this.txtReportFooterText.AlignCenterVisible = false;
			this.txtReportFooterText.AlignLeftVisible = false;
			this.txtReportFooterText.AlignRightVisible = false;
			this.txtReportFooterText.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtReportFooterText.BoldVisible = false;
			this.txtReportFooterText.BulletsVisible = false;
			this.txtReportFooterText.ChooseFontVisible = false;
			this.algoLayoutTable4.SetColumnSpan(this.txtReportFooterText, 4);
			this.txtReportFooterText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtReportFooterText.FindReplaceVisible = false;
			this.txtReportFooterText.FontColorVisible = false;
			this.txtReportFooterText.FontFamilyVisible = false;
			this.txtReportFooterText.FontSizeVisible = false;
			this.txtReportFooterText.GroupAlignmentVisible = false;
			this.txtReportFooterText.GroupBoldUnderlineItalicVisible = false;
			this.txtReportFooterText.GroupFontColorVisible = false;
			this.txtReportFooterText.GroupFontNameAndSizeVisible = false;
			this.txtReportFooterText.GroupIndentationAndBulletsVisible = false;
			this.txtReportFooterText.GroupInsertVisible = false;
			this.txtReportFooterText.GroupSaveAndLoadVisible = false;
			this.txtReportFooterText.GroupZoomVisible = false;
			this.txtReportFooterText.INDENT = 10;
			this.txtReportFooterText.IndentVisible = false;
			this.txtReportFooterText.InsertPictureVisible = false;
			this.txtReportFooterText.ItalicVisible = false;
			this.txtReportFooterText.LoadVisible = false;
			this.txtReportFooterText.Location = new System.Drawing.Point(214, 406);
			this.txtReportFooterText.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.txtReportFooterText.Name = "txtReportFooterText";
			this.txtReportFooterText.OutdentVisible = false;
			this.algoLayoutTable4.SetRowSpan(this.txtReportFooterText, 3);
			this.txtReportFooterText.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang3079{\\fonttbl{\\f0\\fnil\\fcharset204 Ar" +
    "ial CYR;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\f0\\fs20\\l" +
    "ang1049\\par\r\n}\r\n";
			this.txtReportFooterText.SaveVisible = false;
			this.txtReportFooterText.SeparatorAlignVisible = false;
			this.txtReportFooterText.SeparatorBoldUnderlineItalicVisible = false;
			this.txtReportFooterText.SeparatorFontColorVisible = false;
			this.txtReportFooterText.SeparatorFontVisible = false;
			this.txtReportFooterText.SeparatorIndentAndBulletsVisible = false;
			this.txtReportFooterText.SeparatorInsertVisible = false;
			this.txtReportFooterText.SeparatorSaveLoadVisible = false;
			this.txtReportFooterText.Size = new System.Drawing.Size(735, 98);
			this.txtReportFooterText.TabIndex = 109;
			this.txtReportFooterText.ToolStripVisible = false;
			this.txtReportFooterText.UnderlineVisible = false;
			this.txtReportFooterText.WordWrapVisible = false;
			this.txtReportFooterText.ZoomFactorTextVisible = false;
			this.txtReportFooterText.ZoomInVisible = false;
			this.txtReportFooterText.ZoomOutVisible = false;
			this.txtReportFooterText.TextChanged += new System.EventHandler(this.txtReportFooterText_TextChanged);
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
			this.algoLayoutTable4.SetColumnSpan(this.txtReportPaymentTerms, 4);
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
			this.txtReportPaymentTerms.Location = new System.Drawing.Point(214, 297);
			this.txtReportPaymentTerms.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
			this.txtReportPaymentTerms.Name = "txtReportPaymentTerms";
			this.txtReportPaymentTerms.OutdentVisible = false;
			this.algoLayoutTable4.SetRowSpan(this.txtReportPaymentTerms, 3);
			this.txtReportPaymentTerms.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang3079{\\fonttbl{\\f0\\fnil\\fcharset204 Ar" +
    "ial CYR;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\f0\\fs20\\l" +
    "ang1049\\par\r\n}\r\n";
			this.txtReportPaymentTerms.SaveVisible = false;
			this.txtReportPaymentTerms.SeparatorAlignVisible = false;
			this.txtReportPaymentTerms.SeparatorBoldUnderlineItalicVisible = false;
			this.txtReportPaymentTerms.SeparatorFontColorVisible = false;
			this.txtReportPaymentTerms.SeparatorFontVisible = false;
			this.txtReportPaymentTerms.SeparatorIndentAndBulletsVisible = false;
			this.txtReportPaymentTerms.SeparatorInsertVisible = false;
			this.txtReportPaymentTerms.SeparatorSaveLoadVisible = false;
			this.txtReportPaymentTerms.Size = new System.Drawing.Size(735, 96);
			this.txtReportPaymentTerms.TabIndex = 110;
			this.txtReportPaymentTerms.ToolStripVisible = false;
			this.txtReportPaymentTerms.UnderlineVisible = false;
			this.txtReportPaymentTerms.WordWrapVisible = false;
			this.txtReportPaymentTerms.ZoomFactorTextVisible = false;
			this.txtReportPaymentTerms.ZoomInVisible = false;
			this.txtReportPaymentTerms.ZoomOutVisible = false;
			this.txtReportPaymentTerms.TextChanged += new System.EventHandler(this.txtReportPaymentTerms_TextChanged);
			// 
			// txtNameForReport
			// 
			this.txtNameForReport.AlgoErrorAvailable = false;
			this.txtNameForReport.AlgoFilter = "";
			this.txtNameForReport.AlgoIsInputRequired = false;
			this.txtNameForReport.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtNameForReport.AlgoLanguageStrings")));
			this.txtNameForReport.AlgoMasked = Calmeto.Mask.None;
			this.txtNameForReport.AlgoPlayErrorSound = true;
			this.txtNameForReport.AlgoToolTipTitle = "Verlog";
			this.txtNameForReport.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.algoLayoutTable4.SetColumnSpan(this.txtNameForReport, 2);
			this.txtNameForReport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNameForReport.Location = new System.Drawing.Point(214, 154);
			this.txtNameForReport.Name = "txtNameForReport";
			this.txtNameForReport.Size = new System.Drawing.Size(348, 22);
			this.txtNameForReport.TabIndex = 98;
			this.txtNameForReport.TextChanged += new System.EventHandler(this.txtNameForReport_TextChanged);
			// 
			// lblNameForReport
			// 
			this.lblNameForReport.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblNameForReport.AutoSize = true;
			this.lblNameForReport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNameForReport.ForeColor = System.Drawing.Color.Black;
			this.lblNameForReport.Location = new System.Drawing.Point(4, 157);
			this.lblNameForReport.Name = "lblNameForReport";
			this.lblNameForReport.Size = new System.Drawing.Size(130, 16);
			this.lblNameForReport.TabIndex = 97;
			this.lblNameForReport.Text = "Bez. im Ausdruck---";
			// 
			// txtUidNr
			// 
			this.txtUidNr.AlgoErrorAvailable = false;
			this.txtUidNr.AlgoFilter = "";
			this.txtUidNr.AlgoIsInputRequired = false;
			this.txtUidNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtUidNr.AlgoLanguageStrings")));
			this.txtUidNr.AlgoMasked = Calmeto.Mask.None;
			this.txtUidNr.AlgoPlayErrorSound = true;
			this.txtUidNr.AlgoToolTipTitle = "Verlog";
			this.txtUidNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtUidNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtUidNr.Location = new System.Drawing.Point(755, 64);
			this.txtUidNr.Name = "txtUidNr";
			this.txtUidNr.Size = new System.Drawing.Size(194, 22);
			this.txtUidNr.TabIndex = 96;
			this.txtUidNr.TextChanged += new System.EventHandler(this.txtUidNr_TextChanged);
			// 
			// txtCustomerZip
			// 
			this.txtCustomerZip.AlgoErrorAvailable = false;
			this.txtCustomerZip.AlgoFilter = "";
			this.txtCustomerZip.AlgoIsInputRequired = false;
			this.txtCustomerZip.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerZip.AlgoLanguageStrings")));
			this.txtCustomerZip.AlgoMasked = Calmeto.Mask.None;
			this.txtCustomerZip.AlgoPlayErrorSound = true;
			this.txtCustomerZip.AlgoToolTipTitle = "Verlog";
			this.txtCustomerZip.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.algoLayoutTable4.SetColumnSpan(this.txtCustomerZip, 2);
			this.txtCustomerZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCustomerZip.Location = new System.Drawing.Point(214, 64);
			this.txtCustomerZip.Name = "txtCustomerZip";
			this.txtCustomerZip.Size = new System.Drawing.Size(348, 22);
			this.txtCustomerZip.TabIndex = 93;
			this.txtCustomerZip.TextChanged += new System.EventHandler(this.txtCustomerZip_TextChanged);
			// 
			// txtCustomerPlace
			// 
			this.txtCustomerPlace.AlgoErrorAvailable = false;
			this.txtCustomerPlace.AlgoFilter = "";
			this.txtCustomerPlace.AlgoIsInputRequired = false;
			this.txtCustomerPlace.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerPlace.AlgoLanguageStrings")));
			this.txtCustomerPlace.AlgoMasked = Calmeto.Mask.None;
			this.txtCustomerPlace.AlgoPlayErrorSound = true;
			this.txtCustomerPlace.AlgoToolTipTitle = "Verlog";
			this.txtCustomerPlace.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.algoLayoutTable4.SetColumnSpan(this.txtCustomerPlace, 2);
			this.txtCustomerPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCustomerPlace.Location = new System.Drawing.Point(214, 34);
			this.txtCustomerPlace.Name = "txtCustomerPlace";
			this.txtCustomerPlace.Size = new System.Drawing.Size(348, 22);
			this.txtCustomerPlace.TabIndex = 92;
			this.txtCustomerPlace.TextChanged += new System.EventHandler(this.txtCustomerPlace_TextChanged);
			// 
			// txtCustomerAddress
			// 
			this.txtCustomerAddress.AlgoErrorAvailable = false;
			this.txtCustomerAddress.AlgoFilter = "";
			this.txtCustomerAddress.AlgoIsInputRequired = false;
			this.txtCustomerAddress.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerAddress.AlgoLanguageStrings")));
			this.txtCustomerAddress.AlgoMasked = Calmeto.Mask.None;
			this.txtCustomerAddress.AlgoPlayErrorSound = true;
			this.txtCustomerAddress.AlgoToolTipTitle = "Verlog";
			this.txtCustomerAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.algoLayoutTable4.SetColumnSpan(this.txtCustomerAddress, 2);
			this.txtCustomerAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCustomerAddress.Location = new System.Drawing.Point(214, 4);
			this.txtCustomerAddress.Name = "txtCustomerAddress";
			this.txtCustomerAddress.Size = new System.Drawing.Size(348, 22);
			this.txtCustomerAddress.TabIndex = 91;
			this.txtCustomerAddress.TextChanged += new System.EventHandler(this.txtCustomerAddress_TextChanged);
			// 
			// lblUidNr
			// 
			this.lblUidNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblUidNr.AutoSize = true;
			this.lblUidNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUidNr.ForeColor = System.Drawing.Color.Black;
			this.lblUidNr.Location = new System.Drawing.Point(645, 67);
			this.lblUidNr.Name = "lblUidNr";
			this.lblUidNr.Size = new System.Drawing.Size(60, 16);
			this.lblUidNr.TabIndex = 90;
			this.lblUidNr.Text = "UID-Nr---";
			// 
			// lblZip
			// 
			this.lblZip.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblZip.AutoSize = true;
			this.lblZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblZip.ForeColor = System.Drawing.Color.Black;
			this.lblZip.Location = new System.Drawing.Point(4, 67);
			this.lblZip.Name = "lblZip";
			this.lblZip.Size = new System.Drawing.Size(39, 16);
			this.lblZip.TabIndex = 87;
			this.lblZip.Text = "Zip---";
			// 
			// lblCustomerPlace
			// 
			this.lblCustomerPlace.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCustomerPlace.AutoSize = true;
			this.lblCustomerPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCustomerPlace.ForeColor = System.Drawing.Color.Black;
			this.lblCustomerPlace.Location = new System.Drawing.Point(4, 37);
			this.lblCustomerPlace.Name = "lblCustomerPlace";
			this.lblCustomerPlace.Size = new System.Drawing.Size(39, 16);
			this.lblCustomerPlace.TabIndex = 86;
			this.lblCustomerPlace.Text = "Ort---";
			// 
			// lblCustomerAddress
			// 
			this.lblCustomerAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCustomerAddress.AutoSize = true;
			this.lblCustomerAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCustomerAddress.ForeColor = System.Drawing.Color.Black;
			this.lblCustomerAddress.Location = new System.Drawing.Point(4, 7);
			this.lblCustomerAddress.Name = "lblCustomerAddress";
			this.lblCustomerAddress.Size = new System.Drawing.Size(70, 16);
			this.lblCustomerAddress.TabIndex = 85;
			this.lblCustomerAddress.Text = "Adresse---";
			// 
			// lblChooseOtherTextBlock
			// 
			this.lblChooseOtherTextBlock.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblChooseOtherTextBlock.AutoSize = true;
			this.lblChooseOtherTextBlock.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblChooseOtherTextBlock.ForeColor = System.Drawing.Color.Black;
			this.lblChooseOtherTextBlock.Location = new System.Drawing.Point(4, 127);
			this.lblChooseOtherTextBlock.Name = "lblChooseOtherTextBlock";
			this.lblChooseOtherTextBlock.Size = new System.Drawing.Size(200, 16);
			this.lblChooseOtherTextBlock.TabIndex = 83;
			this.lblChooseOtherTextBlock.Text = "Anderen Textblock auswählen";
			// 
			// cmdChooseTextBlock
			// 
			this.cmdChooseTextBlock.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdChooseTextBlock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdChooseTextBlock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdChooseTextBlock.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdChooseTextBlock.ForeColor = System.Drawing.Color.White;
			this.cmdChooseTextBlock.Location = new System.Drawing.Point(214, 122);
			this.cmdChooseTextBlock.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdChooseTextBlock.Name = "cmdChooseTextBlock";
			this.cmdChooseTextBlock.Size = new System.Drawing.Size(46, 26);
			this.cmdChooseTextBlock.TabIndex = 84;
			this.cmdChooseTextBlock.Text = "...";
			this.cmdChooseTextBlock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdChooseTextBlock.UseVisualStyleBackColor = false;
			this.cmdChooseTextBlock.Click += new System.EventHandler(this.cmdChooseTextBlock_Click);
			// 
			// txtReportSubjectText
			// 
			this.txtReportSubjectText.AlignCenterVisible = false;
			this.txtReportSubjectText.AlignLeftVisible = false;
			this.txtReportSubjectText.AlignRightVisible = false;
			this.txtReportSubjectText.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtReportSubjectText.BoldVisible = false;
			this.txtReportSubjectText.BulletsVisible = false;
			this.txtReportSubjectText.ChooseFontVisible = false;
			this.algoLayoutTable4.SetColumnSpan(this.txtReportSubjectText, 4);
			this.txtReportSubjectText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtReportSubjectText.FindReplaceVisible = false;
			this.txtReportSubjectText.FontColorVisible = false;
			this.txtReportSubjectText.FontFamilyVisible = false;
			this.txtReportSubjectText.FontSizeVisible = false;
			this.txtReportSubjectText.GroupAlignmentVisible = false;
			this.txtReportSubjectText.GroupBoldUnderlineItalicVisible = false;
			this.txtReportSubjectText.GroupFontColorVisible = false;
			this.txtReportSubjectText.GroupFontNameAndSizeVisible = false;
			this.txtReportSubjectText.GroupIndentationAndBulletsVisible = false;
			this.txtReportSubjectText.GroupInsertVisible = false;
			this.txtReportSubjectText.GroupSaveAndLoadVisible = false;
			this.txtReportSubjectText.GroupZoomVisible = false;
			this.txtReportSubjectText.INDENT = 10;
			this.txtReportSubjectText.IndentVisible = false;
			this.txtReportSubjectText.InsertPictureVisible = false;
			this.txtReportSubjectText.ItalicVisible = false;
			this.txtReportSubjectText.LoadVisible = false;
			this.txtReportSubjectText.Location = new System.Drawing.Point(214, 185);
			this.txtReportSubjectText.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.txtReportSubjectText.Name = "txtReportSubjectText";
			this.txtReportSubjectText.OutdentVisible = false;
			this.algoLayoutTable4.SetRowSpan(this.txtReportSubjectText, 3);
			this.txtReportSubjectText.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang3079{\\fonttbl{\\f0\\fnil\\fcharset204 Ar" +
    "ial CYR;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\f0\\fs20\\l" +
    "ang1049\\par\r\n}\r\n";
			this.txtReportSubjectText.SaveVisible = false;
			this.txtReportSubjectText.SeparatorAlignVisible = false;
			this.txtReportSubjectText.SeparatorBoldUnderlineItalicVisible = false;
			this.txtReportSubjectText.SeparatorFontColorVisible = false;
			this.txtReportSubjectText.SeparatorFontVisible = false;
			this.txtReportSubjectText.SeparatorIndentAndBulletsVisible = false;
			this.txtReportSubjectText.SeparatorInsertVisible = false;
			this.txtReportSubjectText.SeparatorSaveLoadVisible = false;
			this.txtReportSubjectText.Size = new System.Drawing.Size(735, 100);
			this.txtReportSubjectText.TabIndex = 108;
			this.txtReportSubjectText.ToolStripVisible = false;
			this.txtReportSubjectText.UnderlineVisible = false;
			this.txtReportSubjectText.WordWrapVisible = false;
			this.txtReportSubjectText.ZoomFactorTextVisible = false;
			this.txtReportSubjectText.ZoomInVisible = false;
			this.txtReportSubjectText.ZoomOutVisible = false;
			this.txtReportSubjectText.TextChanged += new System.EventHandler(this.txtReportSubjectText_TextChanged);
			// 
			// lblCountry
			// 
			this.lblCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCountry.AutoSize = true;
			this.lblCountry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCountry.ForeColor = System.Drawing.Color.Black;
			this.lblCountry.Location = new System.Drawing.Point(4, 97);
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.Size = new System.Drawing.Size(52, 16);
			this.lblCountry.TabIndex = 88;
			this.lblCountry.Text = "Land---";
			// 
			// txtCustomerCountry
			// 
			this.txtCustomerCountry.AlgoErrorAvailable = false;
			this.txtCustomerCountry.AlgoFilter = "";
			this.txtCustomerCountry.AlgoIsInputRequired = false;
			this.txtCustomerCountry.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerCountry.AlgoLanguageStrings")));
			this.txtCustomerCountry.AlgoMasked = Calmeto.Mask.None;
			this.txtCustomerCountry.AlgoPlayErrorSound = true;
			this.txtCustomerCountry.AlgoToolTipTitle = "Verlog";
			this.txtCustomerCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.algoLayoutTable4.SetColumnSpan(this.txtCustomerCountry, 2);
			this.txtCustomerCountry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCustomerCountry.Location = new System.Drawing.Point(214, 94);
			this.txtCustomerCountry.Name = "txtCustomerCountry";
			this.txtCustomerCountry.Size = new System.Drawing.Size(348, 22);
			this.txtCustomerCountry.TabIndex = 94;
			this.txtCustomerCountry.TextChanged += new System.EventHandler(this.txtCustomerCountry_TextChanged);
			// 
			// lblZuHanden
			// 
			this.lblZuHanden.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblZuHanden.AutoSize = true;
			this.lblZuHanden.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblZuHanden.ForeColor = System.Drawing.Color.Black;
			this.lblZuHanden.Location = new System.Drawing.Point(645, 7);
			this.lblZuHanden.Name = "lblZuHanden";
			this.lblZuHanden.Size = new System.Drawing.Size(84, 16);
			this.lblZuHanden.TabIndex = 89;
			this.lblZuHanden.Text = "zuHanden---";
			// 
			// txtZuHanden
			// 
			this.txtZuHanden.AlgoErrorAvailable = false;
			this.txtZuHanden.AlgoFilter = "";
			this.txtZuHanden.AlgoIsInputRequired = false;
			this.txtZuHanden.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtZuHanden.AlgoLanguageStrings")));
			this.txtZuHanden.AlgoMasked = Calmeto.Mask.None;
			this.txtZuHanden.AlgoPlayErrorSound = true;
			this.txtZuHanden.AlgoToolTipTitle = "Verlog";
			this.txtZuHanden.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtZuHanden.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtZuHanden.Location = new System.Drawing.Point(755, 3);
			this.txtZuHanden.Multiline = true;
			this.txtZuHanden.Name = "txtZuHanden";
			this.algoLayoutTable4.SetRowSpan(this.txtZuHanden, 2);
			this.txtZuHanden.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtZuHanden.Size = new System.Drawing.Size(194, 54);
			this.txtZuHanden.TabIndex = 95;
			this.txtZuHanden.TextChanged += new System.EventHandler(this.txtZuHanden_TextChanged);
			// 
			// lblReportSubjectText
			// 
			this.lblReportSubjectText.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblReportSubjectText.AutoSize = true;
			this.lblReportSubjectText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReportSubjectText.ForeColor = System.Drawing.Color.Black;
			this.lblReportSubjectText.Location = new System.Drawing.Point(4, 187);
			this.lblReportSubjectText.Name = "lblReportSubjectText";
			this.lblReportSubjectText.Size = new System.Drawing.Size(62, 16);
			this.lblReportSubjectText.TabIndex = 79;
			this.lblReportSubjectText.Text = "Betreff---";
			// 
			// lblReportPaymentTerms
			// 
			this.lblReportPaymentTerms.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblReportPaymentTerms.AutoSize = true;
			this.lblReportPaymentTerms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReportPaymentTerms.ForeColor = System.Drawing.Color.Black;
			this.lblReportPaymentTerms.Location = new System.Drawing.Point(4, 297);
			this.lblReportPaymentTerms.Name = "lblReportPaymentTerms";
			this.lblReportPaymentTerms.Size = new System.Drawing.Size(161, 16);
			this.lblReportPaymentTerms.TabIndex = 81;
			this.lblReportPaymentTerms.Text = "Zahlungsbedingungen---";
			// 
			// lblReportFooterText
			// 
			this.lblReportFooterText.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblReportFooterText.AutoSize = true;
			this.lblReportFooterText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReportFooterText.ForeColor = System.Drawing.Color.Black;
			this.lblReportFooterText.Location = new System.Drawing.Point(4, 407);
			this.lblReportFooterText.Name = "lblReportFooterText";
			this.lblReportFooterText.Size = new System.Drawing.Size(75, 16);
			this.lblReportFooterText.TabIndex = 82;
			this.lblReportFooterText.Text = "Fußzeile---";
			// 
			// tpOfferExtended
			// 
			this.tpOfferExtended.Controls.Add(this.tableLayoutPanelExtended);
			this.tpOfferExtended.Location = new System.Drawing.Point(4, 34);
			this.tpOfferExtended.Name = "tpOfferExtended";
			this.tpOfferExtended.Padding = new System.Windows.Forms.Padding(3);
			this.tpOfferExtended.Size = new System.Drawing.Size(1189, 665);
			this.tpOfferExtended.TabIndex = 2;
			this.tpOfferExtended.Text = "Erweitert";
			this.tpOfferExtended.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanelExtended
			// 
			this.tableLayoutPanelExtended.ColumnCount = 6;
			this.tableLayoutPanelExtended.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
			this.tableLayoutPanelExtended.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
			this.tableLayoutPanelExtended.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelExtended.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanelExtended.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanelExtended.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelExtended.Controls.Add(this.lblUseDeliveryAddress, 1, 0);
			this.tableLayoutPanelExtended.Controls.Add(this.cmdShowChoosedDeliveryAddress, 4, 0);
			this.tableLayoutPanelExtended.Controls.Add(this.chkUseDeliveryAddress, 2, 0);
			this.tableLayoutPanelExtended.Controls.Add(this.cmdSearchChoosedDeliveryAddress, 3, 0);
			this.tableLayoutPanelExtended.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelExtended.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanelExtended.Name = "tableLayoutPanelExtended";
			this.tableLayoutPanelExtended.RowCount = 6;
			this.tableLayoutPanelExtended.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelExtended.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelExtended.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelExtended.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelExtended.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelExtended.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelExtended.Size = new System.Drawing.Size(1183, 659);
			this.tableLayoutPanelExtended.TabIndex = 0;
			// 
			// lblUseDeliveryAddress
			// 
			this.lblUseDeliveryAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblUseDeliveryAddress.AutoSize = true;
			this.lblUseDeliveryAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUseDeliveryAddress.ForeColor = System.Drawing.Color.Black;
			this.lblUseDeliveryAddress.Location = new System.Drawing.Point(4, 7);
			this.lblUseDeliveryAddress.Name = "lblUseDeliveryAddress";
			this.lblUseDeliveryAddress.Size = new System.Drawing.Size(169, 16);
			this.lblUseDeliveryAddress.TabIndex = 113;
			this.lblUseDeliveryAddress.Text = "Lieferadresse verwenden";
			// 
			// cmdShowChoosedDeliveryAddress
			// 
			this.cmdShowChoosedDeliveryAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdShowChoosedDeliveryAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdShowChoosedDeliveryAddress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdShowChoosedDeliveryAddress.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdShowChoosedDeliveryAddress.ForeColor = System.Drawing.Color.White;
			this.cmdShowChoosedDeliveryAddress.Location = new System.Drawing.Point(294, 2);
			this.cmdShowChoosedDeliveryAddress.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdShowChoosedDeliveryAddress.Name = "cmdShowChoosedDeliveryAddress";
			this.cmdShowChoosedDeliveryAddress.Size = new System.Drawing.Size(46, 26);
			this.cmdShowChoosedDeliveryAddress.TabIndex = 42;
			this.cmdShowChoosedDeliveryAddress.Text = "...";
			this.cmdShowChoosedDeliveryAddress.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdShowChoosedDeliveryAddress.UseVisualStyleBackColor = false;
			this.cmdShowChoosedDeliveryAddress.Click += new System.EventHandler(this.cmdShowChoosedDeliveryAddress_Click);
			// 
			// chkUseDeliveryAddress
			// 
			this.chkUseDeliveryAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkUseDeliveryAddress.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkUseDeliveryAddress.ForeColor = System.Drawing.Color.Black;
			this.chkUseDeliveryAddress.Location = new System.Drawing.Point(214, 6);
			this.chkUseDeliveryAddress.Name = "chkUseDeliveryAddress";
			this.chkUseDeliveryAddress.Size = new System.Drawing.Size(22, 18);
			this.chkUseDeliveryAddress.TabIndex = 5;
			this.chkUseDeliveryAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkUseDeliveryAddress.UseVisualStyleBackColor = true;
			this.chkUseDeliveryAddress.CheckedChanged += new System.EventHandler(this.chkUseDeliveryAddress_CheckedChanged);
			// 
			// cmdSearchChoosedDeliveryAddress
			// 
			this.cmdSearchChoosedDeliveryAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdSearchChoosedDeliveryAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdSearchChoosedDeliveryAddress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSearchChoosedDeliveryAddress.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSearchChoosedDeliveryAddress.ForeColor = System.Drawing.Color.White;
			this.cmdSearchChoosedDeliveryAddress.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
			this.cmdSearchChoosedDeliveryAddress.Location = new System.Drawing.Point(244, 2);
			this.cmdSearchChoosedDeliveryAddress.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdSearchChoosedDeliveryAddress.Name = "cmdSearchChoosedDeliveryAddress";
			this.cmdSearchChoosedDeliveryAddress.Size = new System.Drawing.Size(46, 26);
			this.cmdSearchChoosedDeliveryAddress.TabIndex = 41;
			this.cmdSearchChoosedDeliveryAddress.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSearchChoosedDeliveryAddress.UseVisualStyleBackColor = false;
			this.cmdSearchChoosedDeliveryAddress.Click += new System.EventHandler(this.cmdSearchChoosedDeliveryAddress_Click);
			// 
			// cmdMassCalculation
			// 
			this.cmdMassCalculation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdMassCalculation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdMassCalculation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdMassCalculation.ForeColor = System.Drawing.Color.White;
			this.cmdMassCalculation.Location = new System.Drawing.Point(13, 583);
			this.cmdMassCalculation.Name = "cmdMassCalculation";
			this.cmdMassCalculation.Size = new System.Drawing.Size(180, 28);
			this.cmdMassCalculation.TabIndex = 42;
			this.cmdMassCalculation.Text = "Maßeinh.";
			this.cmdMassCalculation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdMassCalculation.UseVisualStyleBackColor = false;
			this.cmdMassCalculation.Click += new System.EventHandler(this.cmdMassCalculation_Click);
			// 
			// cmdKleinMaterialKostenBerechnen
			// 
			this.cmdKleinMaterialKostenBerechnen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdKleinMaterialKostenBerechnen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdKleinMaterialKostenBerechnen.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdKleinMaterialKostenBerechnen.ForeColor = System.Drawing.Color.White;
			this.cmdKleinMaterialKostenBerechnen.Location = new System.Drawing.Point(13, 617);
			this.cmdKleinMaterialKostenBerechnen.Name = "cmdKleinMaterialKostenBerechnen";
			this.cmdKleinMaterialKostenBerechnen.Size = new System.Drawing.Size(180, 28);
			this.cmdKleinMaterialKostenBerechnen.TabIndex = 43;
			this.cmdKleinMaterialKostenBerechnen.Text = "Kleinmaterial---";
			this.cmdKleinMaterialKostenBerechnen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdKleinMaterialKostenBerechnen.UseVisualStyleBackColor = false;
			this.cmdKleinMaterialKostenBerechnen.Click += new System.EventHandler(this.cmdKleinMaterialKostenBerechnen_Click);
			// 
			// lblScreenDescription
			// 
			this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblScreenDescription.AutoSize = true;
			this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
			this.lblScreenDescription.Name = "lblScreenDescription";
			this.lblScreenDescription.Size = new System.Drawing.Size(91, 18);
			this.lblScreenDescription.TabIndex = 38;
			this.lblScreenDescription.Text = "Angebot---";
			// 
			// contextMenuCustomerFunctions
			// 
			this.contextMenuCustomerFunctions.BackColor = System.Drawing.SystemColors.Control;
			this.contextMenuCustomerFunctions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.contextMenuCustomerFunctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuItemOpenScreenNewCustomer,
			this.menuItemOpenScreenEditCustomer,
			this.menuItemOpenScreenCustomerEditor,
			this.menuItemOpenScreenNewCar,
			this.menuItemOpenScreenEditCar});
			this.contextMenuCustomerFunctions.Name = "contextMenuStripProductDescription";
			this.contextMenuCustomerFunctions.Size = new System.Drawing.Size(261, 124);
			// 
			// menuItemOpenScreenNewCustomer
			// 
			this.menuItemOpenScreenNewCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.menuItemOpenScreenNewCustomer.ForeColor = System.Drawing.Color.White;
			this.menuItemOpenScreenNewCustomer.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenNewCustomer.Image")));
			this.menuItemOpenScreenNewCustomer.Name = "menuItemOpenScreenNewCustomer";
			this.menuItemOpenScreenNewCustomer.Size = new System.Drawing.Size(260, 24);
			this.menuItemOpenScreenNewCustomer.Text = "Neuer Kunde---";
			this.menuItemOpenScreenNewCustomer.Click += new System.EventHandler(this.menuItemOpenScreenNewCustomer_Click);
			// 
			// menuItemOpenScreenEditCustomer
			// 
			this.menuItemOpenScreenEditCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.menuItemOpenScreenEditCustomer.ForeColor = System.Drawing.Color.White;
			this.menuItemOpenScreenEditCustomer.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenEditCustomer.Image")));
			this.menuItemOpenScreenEditCustomer.Name = "menuItemOpenScreenEditCustomer";
			this.menuItemOpenScreenEditCustomer.Size = new System.Drawing.Size(260, 24);
			this.menuItemOpenScreenEditCustomer.Text = "Kundendaten bearbeiten---";
			this.menuItemOpenScreenEditCustomer.Click += new System.EventHandler(this.menuItemOpenScreenEditCustomer_Click);
			// 
			// menuItemOpenScreenCustomerEditor
			// 
			this.menuItemOpenScreenCustomerEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.menuItemOpenScreenCustomerEditor.ForeColor = System.Drawing.Color.White;
			this.menuItemOpenScreenCustomerEditor.Name = "menuItemOpenScreenCustomerEditor";
			this.menuItemOpenScreenCustomerEditor.Size = new System.Drawing.Size(260, 24);
			this.menuItemOpenScreenCustomerEditor.Text = "Kundendaten Editor";
			this.menuItemOpenScreenCustomerEditor.Click += new System.EventHandler(this.menuItemOpenScreenCustomerEditor_Click);
			// 
			// menuItemOpenScreenNewCar
			// 
			this.menuItemOpenScreenNewCar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.menuItemOpenScreenNewCar.ForeColor = System.Drawing.Color.White;
			this.menuItemOpenScreenNewCar.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenNewCar.Image")));
			this.menuItemOpenScreenNewCar.Name = "menuItemOpenScreenNewCar";
			this.menuItemOpenScreenNewCar.Size = new System.Drawing.Size(260, 24);
			this.menuItemOpenScreenNewCar.Text = "Neues Fahrzeug---";
			this.menuItemOpenScreenNewCar.Click += new System.EventHandler(this.menuItemOpenScreenNewCar_Click);
			// 
			// menuItemOpenScreenEditCar
			// 
			this.menuItemOpenScreenEditCar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.menuItemOpenScreenEditCar.ForeColor = System.Drawing.Color.White;
			this.menuItemOpenScreenEditCar.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenEditCar.Image")));
			this.menuItemOpenScreenEditCar.Name = "menuItemOpenScreenEditCar";
			this.menuItemOpenScreenEditCar.Size = new System.Drawing.Size(260, 24);
			this.menuItemOpenScreenEditCar.Text = "Fahrzeug bearbeiten---";
			this.menuItemOpenScreenEditCar.Click += new System.EventHandler(this.menuItemOpenScreenEditCar_Click);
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
			this.menuItemOpenScreenEditProductData.Name = "menuItemOpenScreenEditProductData";
			this.menuItemOpenScreenEditProductData.Size = new System.Drawing.Size(229, 24);
			this.menuItemOpenScreenEditProductData.Text = "Produktdaten Editor---";
			this.menuItemOpenScreenEditProductData.Click += new System.EventHandler(this.menuItemOpenScreenEditProductData_Click);
			// 
			// LL
			// 
			this.LL.AutoPrinterSettingsStream = null;
			this.LL.AutoProjectStream = null;
			this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.Automatic;
			this.LL.DrilldownAvailable = true;
			this.LL.EMFResolution = 100;
			this.LL.LockNextChar = '\u2060';
			this.LL.MaxRTFVersion = ((ushort)(65280));
			this.LL.PhantomSpace = '\u200B';
			this.LL.PreviewControl = null;
			this.LL.Unit = combit.ListLabel23.LlUnits.Millimeter;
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
			this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1243, 80);
			this.tableLayoutPanelKopf.TabIndex = 0;
			// 
			// algoPictureBox1
			// 
			this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.algoPictureBox1.AutoScale = true;
			this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.algoPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("algoPictureBox1.Image")));
			this.algoPictureBox1.Location = new System.Drawing.Point(524, 3);
			this.algoPictureBox1.Name = "algoPictureBox1";
			this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
			this.algoPictureBox1.Size = new System.Drawing.Size(194, 64);
			this.algoPictureBox1.TabIndex = 11;
			this.algoPictureBox1.TabStop = false;
			// 
			// tableLayoutPanelBody
			// 
			this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.tableLayoutPanelBody.ColumnCount = 3;
			this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelBody.Controls.Add(this.tabOffer, 1, 2);
			this.tableLayoutPanelBody.Controls.Add(this.panel10, 1, 1);
			this.tableLayoutPanelBody.Controls.Add(this.tableLayoutPanel2, 2, 2);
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
			// panel10
			// 
			this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel10.Location = new System.Drawing.Point(20, 20);
			this.panel10.Margin = new System.Windows.Forms.Padding(0);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(1203, 40);
			this.panel10.TabIndex = 0;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Controls.Add(this.cmdHidePositions, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.cmdShowPositions, 0, 1);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(1223, 60);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 4;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(20, 709);
			this.tableLayoutPanel2.TabIndex = 1;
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
			this.cmdHidePositions.TabIndex = 140;
			this.cmdHidePositions.UseVisualStyleBackColor = false;
			this.cmdHidePositions.Click += new System.EventHandler(this.cmdHidePositions_Click);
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
			this.cmdShowPositions.TabIndex = 139;
			this.cmdShowPositions.UseVisualStyleBackColor = false;
			this.cmdShowPositions.Click += new System.EventHandler(this.cmdShowPositions_Click);
			// 
			// tableLayoutPanelSteuerung
			// 
			this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
			this.tableLayoutPanelSteuerung.ColumnCount = 3;
			this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdMassCalculation, 1, 11);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdKleinMaterialKostenBerechnen, 1, 12);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 9);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCreateBill, 1, 8);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSave, 1, 1);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCreateDeliveryNote, 1, 7);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCreatePdf, 1, 2);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCreateJob, 1, 6);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSendMail, 1, 3);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 5);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 4);
			this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1243, 1);
			this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
			this.tableLayoutPanelSteuerung.RowCount = 15;
			this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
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
			this.cmdClose.Location = new System.Drawing.Point(13, 492);
			this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(180, 42);
			this.cmdClose.TabIndex = 7;
			this.cmdClose.Text = "Close_";
			this.cmdClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdClose.UseVisualStyleBackColor = false;
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// cmdCreateBill
			// 
			this.cmdCreateBill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdCreateBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCreateBill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCreateBill.ForeColor = System.Drawing.Color.White;
			this.cmdCreateBill.Image = global::Calmeto.Properties.Resources.icoBill_32_32;
			this.cmdCreateBill.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdCreateBill.Location = new System.Drawing.Point(13, 448);
			this.cmdCreateBill.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdCreateBill.Name = "cmdCreateBill";
			this.cmdCreateBill.Size = new System.Drawing.Size(180, 42);
			this.cmdCreateBill.TabIndex = 6;
			this.cmdCreateBill.Text = "Rechnung erstellen";
			this.cmdCreateBill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdCreateBill.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCreateBill.UseVisualStyleBackColor = false;
			this.cmdCreateBill.Click += new System.EventHandler(this.cmdCreateBill_Click);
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
			this.cmdSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSave.UseVisualStyleBackColor = false;
			this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
			// 
			// cmdCreateDeliveryNote
			// 
			this.cmdCreateDeliveryNote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdCreateDeliveryNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCreateDeliveryNote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCreateDeliveryNote.ForeColor = System.Drawing.Color.White;
			this.cmdCreateDeliveryNote.Image = global::Calmeto.Properties.Resources.icoDeliveryNote_32_32_white;
			this.cmdCreateDeliveryNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdCreateDeliveryNote.Location = new System.Drawing.Point(13, 404);
			this.cmdCreateDeliveryNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdCreateDeliveryNote.Name = "cmdCreateDeliveryNote";
			this.cmdCreateDeliveryNote.Size = new System.Drawing.Size(180, 42);
			this.cmdCreateDeliveryNote.TabIndex = 8;
			this.cmdCreateDeliveryNote.Text = "Lieferschein erstellen";
			this.cmdCreateDeliveryNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdCreateDeliveryNote.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCreateDeliveryNote.UseVisualStyleBackColor = false;
			this.cmdCreateDeliveryNote.Click += new System.EventHandler(this.cmdCreateDeliveryNote_Click);
			// 
			// cmdCreatePdf
			// 
			this.cmdCreatePdf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdCreatePdf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCreatePdf.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCreatePdf.ForeColor = System.Drawing.Color.White;
			this.cmdCreatePdf.Image = global::Calmeto.Properties.Resources.pdf_doc_32_32;
			this.cmdCreatePdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdCreatePdf.Location = new System.Drawing.Point(13, 184);
			this.cmdCreatePdf.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdCreatePdf.Name = "cmdCreatePdf";
			this.cmdCreatePdf.Size = new System.Drawing.Size(180, 42);
			this.cmdCreatePdf.TabIndex = 1;
			this.cmdCreatePdf.Text = "PDF";
			this.cmdCreatePdf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdCreatePdf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCreatePdf.UseVisualStyleBackColor = false;
			this.cmdCreatePdf.Click += new System.EventHandler(this.cmdCreatePdf_Click);
			// 
			// cmdCreateJob
			// 
			this.cmdCreateJob.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdCreateJob.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCreateJob.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCreateJob.ForeColor = System.Drawing.Color.White;
			this.cmdCreateJob.Image = global::Calmeto.Properties.Resources.icoJob_32_32;
			this.cmdCreateJob.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdCreateJob.Location = new System.Drawing.Point(13, 360);
			this.cmdCreateJob.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdCreateJob.Name = "cmdCreateJob";
			this.cmdCreateJob.Size = new System.Drawing.Size(180, 42);
			this.cmdCreateJob.TabIndex = 5;
			this.cmdCreateJob.Text = "Auftrag erstellen";
			this.cmdCreateJob.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdCreateJob.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCreateJob.UseVisualStyleBackColor = false;
			this.cmdCreateJob.Click += new System.EventHandler(this.cmdCreateJob_Click);
			// 
			// cmdSendMail
			// 
			this.cmdSendMail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdSendMail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSendMail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSendMail.ForeColor = System.Drawing.Color.White;
			this.cmdSendMail.Image = global::Calmeto.Properties.Resources.mail_send_32_32;
			this.cmdSendMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSendMail.Location = new System.Drawing.Point(13, 228);
			this.cmdSendMail.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdSendMail.Name = "cmdSendMail";
			this.cmdSendMail.Size = new System.Drawing.Size(180, 42);
			this.cmdSendMail.TabIndex = 2;
			this.cmdSendMail.Text = "Mail";
			this.cmdSendMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSendMail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSendMail.UseVisualStyleBackColor = false;
			this.cmdSendMail.Click += new System.EventHandler(this.cmdSendMail_Click);
			// 
			// cmdPrint
			// 
			this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdPrint.ForeColor = System.Drawing.Color.White;
			this.cmdPrint.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrint.Image")));
			this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdPrint.Location = new System.Drawing.Point(13, 316);
			this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.Size = new System.Drawing.Size(180, 42);
			this.cmdPrint.TabIndex = 4;
			this.cmdPrint.Text = "Drucken";
			this.cmdPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdPrint.UseVisualStyleBackColor = false;
			this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
			// 
			// cmdPreview
			// 
			this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdPreview.ForeColor = System.Drawing.Color.White;
			this.cmdPreview.Image = ((System.Drawing.Image)(resources.GetObject("cmdPreview.Image")));
			this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdPreview.Location = new System.Drawing.Point(13, 272);
			this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdPreview.Name = "cmdPreview";
			this.cmdPreview.Size = new System.Drawing.Size(180, 42);
			this.cmdPreview.TabIndex = 3;
			this.cmdPreview.Text = "Vorschau";
			this.cmdPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdPreview.UseVisualStyleBackColor = false;
			this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
			// 
			// frmOfferDetails
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(1453, 870);
			this.Controls.Add(this.tableLayoutPanelFirst);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmOfferDetails";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmOfferDetails";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOfferDetails_FormClosing);
			this.Load += new System.EventHandler(this.frmOfferDetails_Load);
			this.tabOffer.ResumeLayout(false);
			this.tpOffer.ResumeLayout(false);
			this.algoLayoutTableMain.ResumeLayout(false);
			this.algoLayoutTableMain.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.algoLayoutTable3.ResumeLayout(false);
			this.algoLayoutTable3.PerformLayout();
			this.contextMenuStripProductDescription.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvOfferRows)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tpOfferAddresses.ResumeLayout(false);
			this.algoLayoutTable4.ResumeLayout(false);
			this.algoLayoutTable4.PerformLayout();
			this.tpOfferExtended.ResumeLayout(false);
			this.tableLayoutPanelExtended.ResumeLayout(false);
			this.tableLayoutPanelExtended.PerformLayout();
			this.contextMenuCustomerFunctions.ResumeLayout(false);
			this.contextMenuProductFunctions.ResumeLayout(false);
			this.tableLayoutPanelFirst.ResumeLayout(false);
			this.tableLayoutPanelKopf.ResumeLayout(false);
			this.tableLayoutPanelKopf.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
			this.tableLayoutPanelBody.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanelSteuerung.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}

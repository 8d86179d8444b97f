#pragma warning disable CS0108 // Member hides inherited member; missing new keyword

namespace Calmeto
{
    public partial class frmJobDetails : AlgoForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJobDetails));
            this.tabJob = new System.Windows.Forms.TabControl();
            this.tpJob = new System.Windows.Forms.TabPage();
            this.algoLayoutTableMain = new AlgoLayoutTable(this.components);
            this.lvJobRows = new BrightIdeasSoftware.FastObjectListView();
            this.colProductNr = new BrightIdeasSoftware.OLVColumn();
            this.colSupplierProductNr = new BrightIdeasSoftware.OLVColumn();
            this.colProductName = new BrightIdeasSoftware.OLVColumn();
            this.colProductCategory = new BrightIdeasSoftware.OLVColumn();
            this.colWarehouse = new BrightIdeasSoftware.OLVColumn();
            this.colSalesPrice = new BrightIdeasSoftware.OLVColumn();
            this.colQuantity = new BrightIdeasSoftware.OLVColumn();
            this.colProductUnit = new BrightIdeasSoftware.OLVColumn();
            this.colTaxPercent = new BrightIdeasSoftware.OLVColumn();
            this.colRebatte = new BrightIdeasSoftware.OLVColumn();
            this.colNettoAmount = new BrightIdeasSoftware.OLVColumn();
            this.colTaxAmount = new BrightIdeasSoftware.OLVColumn();
            this.colEndAmount = new BrightIdeasSoftware.OLVColumn();
            this.lblJobStatus = new System.Windows.Forms.Label();
            this.cmbJobStatus = new System.Windows.Forms.ComboBox();
            this.lblJobName = new System.Windows.Forms.Label();
            this.txtJobName = new AlgoMaskedTextBox();
            this.lblExternalReferenceNr = new System.Windows.Forms.Label();
            this.txtExternalReferenceNr = new AlgoMaskedTextBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.algoLayoutTable3 = new AlgoLayoutTable(this.components);
            this.cmdUnits = new System.Windows.Forms.Button();
            this.cmdEndActivityOnJob = new System.Windows.Forms.Button();
            this.cmdSearchProduct = new System.Windows.Forms.Button();
            this.cmdStartActivityOnJob = new System.Windows.Forms.Button();
            this.txtPositionBruttoPrice = new AlgoMaskedTextBox();
            this.cmdProducts = new System.Windows.Forms.Button();
            this.cmdEnterBruttoPrice = new System.Windows.Forms.Button();
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblPositionBruttoPrice = new System.Windows.Forms.Label();
            this.txtProductDescription = new AlgoMaskedTextBox();
            this.contextMenuStripProductDescription = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtPurchasePrice = new AlgoMaskedTextBox();
            this.lblProductDescription = new System.Windows.Forms.Label();
            this.lblPurchasePrice = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDescriptionPosPrices = new System.Windows.Forms.Label();
            this.txtSupplierProductNr = new AlgoMaskedTextBox();
            this.lblSupplierProductNr = new System.Windows.Forms.Label();
            this.lblProductCategory = new System.Windows.Forms.Label();
            this.cmbProductCategory = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cmbUnits = new System.Windows.Forms.ComboBox();
            this.lblSalesQuantity = new System.Windows.Forms.Label();
            this.txtQuantity = new AlgoMaskedTextBox();
            this.lblSalesPrice = new System.Windows.Forms.Label();
            this.txtPrice = new AlgoMaskedTextBox();
            this.lblSalesRebatte = new System.Windows.Forms.Label();
            this.txtRebatte = new AlgoMaskedTextBox();
            this.lblTaxPercent = new System.Windows.Forms.Label();
            this.txtTaxPercent = new AlgoMaskedTextBox();
            this.lblPositionRebatte = new System.Windows.Forms.Label();
            this.txtPositionRebatte = new AlgoMaskedTextBox();
            this.lblPositionNettoPrice = new System.Windows.Forms.Label();
            this.txtPositionNettoPrice = new AlgoMaskedTextBox();
            this.lblPositionTaxPrice = new System.Windows.Forms.Label();
            this.txtPositionTaxPrice = new AlgoMaskedTextBox();
            this.txtPositionPrice = new AlgoMaskedTextBox();
            this.lblPositionPrice = new System.Windows.Forms.Label();
            this.cmbProduct = new System.Windows.Forms.ComboBox();
            this.cmdDeletePosition = new System.Windows.Forms.Button();
            this.cmdChangePosition = new System.Windows.Forms.Button();
            this.cmdNewPosition = new System.Windows.Forms.Button();
            this.txtCountOfPrintouts = new AlgoMaskedTextBox();
            this.lblAcceptanceDate = new System.Windows.Forms.Label();
            this.txtAcceptanceDate = new System.Windows.Forms.DateTimePicker();
            this.lblJobNr = new System.Windows.Forms.Label();
            this.txtJobNr = new AlgoMaskedTextBox();
            this.txtAutoJobNr = new AlgoMaskedTextBox();
            this.cmdChangeJobNr = new System.Windows.Forms.Button();
            this.lblCountOfPrintouts = new System.Windows.Forms.Label();
            this.txtPickUpDate = new System.Windows.Forms.DateTimePicker();
            this.lblPickUpDate = new System.Windows.Forms.Label();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.cmbEmployee = new System.Windows.Forms.ComboBox();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.cmdSearchEmployee = new System.Windows.Forms.Button();
            this.cmdSearchCustomer = new System.Windows.Forms.Button();
            this.cmdCustomer = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblEndNettoPrice = new System.Windows.Forms.Label();
            this.txtEndBruttoPrice = new AlgoMaskedTextBox();
            this.txtEndNettoPrice = new AlgoMaskedTextBox();
            this.lblEndBruttoPrice = new System.Windows.Forms.Label();
            this.lblEndTaxPrice = new System.Windows.Forms.Label();
            this.txtEndTaxPrice = new AlgoMaskedTextBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblCalculateTax = new System.Windows.Forms.Label();
            this.chkCalculateTax = new System.Windows.Forms.CheckBox();
            this.tpJobAddresses = new System.Windows.Forms.TabPage();
            this.algoLayoutTable4 = new AlgoLayoutTable(this.components);
            this.txtMehrArbeitenBisEur = new AlgoMaskedTextBox();
            this.lblNameForReport = new System.Windows.Forms.Label();
            this.lblChooseOtherTextBlock = new System.Windows.Forms.Label();
            this.txtNameForReport = new AlgoMaskedTextBox();
            this.cmdChooseTextBlock = new System.Windows.Forms.Button();
            this.lblMehrArbeitenBisEur = new System.Windows.Forms.Label();
            this.lblCustomerProblemDescription = new System.Windows.Forms.Label();
            this.txtCustomerProblemDescription = new AlgoMaskedTextBox();
            this.lblJobResult = new System.Windows.Forms.Label();
            this.txtJobResult = new AlgoMaskedTextBox();
            this.lblCustomerAddress = new System.Windows.Forms.Label();
            this.lblCustomerPlace = new System.Windows.Forms.Label();
            this.lblZip = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.txtCustomerAddress = new AlgoMaskedTextBox();
            this.txtCustomerPlace = new AlgoMaskedTextBox();
            this.txtCustomerZip = new AlgoMaskedTextBox();
            this.txtCustomerCountry = new AlgoMaskedTextBox();
            this.lblZuHanden = new System.Windows.Forms.Label();
            this.txtZuHanden = new AlgoMaskedTextBox();
            this.lblUidNr = new System.Windows.Forms.Label();
            this.txtUidNr = new AlgoMaskedTextBox();
            this.txtReportSubjectText = new AlgoRichTextBox();
            this.txtReportPaymentTerms = new AlgoRichTextBox();
            this.txtReportFooterText = new AlgoRichTextBox();
            this.lblMehrArbeitenDurchfuehren = new System.Windows.Forms.Label();
            this.chkMehrArbeitenDurchfuehren = new System.Windows.Forms.CheckBox();
            this.lblMehrArbeitenNachAbsprache = new System.Windows.Forms.Label();
            this.chkMehrArbeitenNachAbsprache = new System.Windows.Forms.CheckBox();
            this.lblReportSubjectText = new System.Windows.Forms.Label();
            this.lblReportPaymentTerms = new System.Windows.Forms.Label();
            this.lblReportFooterText = new System.Windows.Forms.Label();
            this.tpExtended = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.cmdShowChoosedDeliveryAddress = new System.Windows.Forms.Button();
            this.cmdEmployeeActivities = new System.Windows.Forms.Button();
            this.cmdSearchChoosedDeliveryAddress = new System.Windows.Forms.Button();
            this.lblEmployeeActivities = new System.Windows.Forms.Label();
            this.lblUseDeliveryAddress = new System.Windows.Forms.Label();
            this.chkUseDeliveryAddress = new System.Windows.Forms.CheckBox();
            this.cmdMassCalculation = new System.Windows.Forms.Button();
            this.cmdKleinMaterialKostenBerechnen = new System.Windows.Forms.Button();
            this.cmdAmountInCategories = new System.Windows.Forms.Button();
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
            this.algoPictureBox1 = new AlgoPictureBox();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdShowPositions = new System.Windows.Forms.Button();
            this.cmdHidePositions = new System.Windows.Forms.Button();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCreateDeliveryNote = new System.Windows.Forms.Button();
            this.cmdCreatePdf = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdSendMail = new System.Windows.Forms.Button();
            this.cmdCreateBill = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdPreviewProForma = new System.Windows.Forms.Button();
            this.cmdPrintProForma = new System.Windows.Forms.Button();
            this.tabJob.SuspendLayout();
            this.tpJob.SuspendLayout();
            this.algoLayoutTableMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvJobRows)).BeginInit();
            this.panel16.SuspendLayout();
            this.algoLayoutTable3.SuspendLayout();
            this.contextMenuStripProductDescription.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tpJobAddresses.SuspendLayout();
            this.algoLayoutTable4.SuspendLayout();
            this.tpExtended.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.contextMenuCustomerFunctions.SuspendLayout();
            this.contextMenuProductFunctions.SuspendLayout();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();

            // tabJob
            this.tabJob.Controls.Add(this.tpJob);
            this.tabJob.Controls.Add(this.tpJobAddresses);
            this.tabJob.Controls.Add(this.tpExtended);
            this.tabJob.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabJob.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabJob.ItemSize = new System.Drawing.Size(100, 30);
            this.tabJob.Location = new System.Drawing.Point(23, 63);
            this.tabJob.Name = "tabJob";
            this.tabJob.SelectedIndex = 0;
            this.tabJob.Size = new System.Drawing.Size(1197, 703);
            this.tabJob.TabIndex = 0;

            // tpJob
            this.tpJob.BackColor = System.Drawing.Color.Gray;
            this.tpJob.Controls.Add(this.algoLayoutTableMain);
            this.tpJob.Location = new System.Drawing.Point(4, 34);
            this.tpJob.Name = "tpJob";
            this.tpJob.Padding = new System.Windows.Forms.Padding(3);
            this.tpJob.Size = new System.Drawing.Size(1189, 665);
            this.tpJob.TabIndex = 0;
            this.tpJob.Text = "Allgemeines---";
            this.tpJob.UseVisualStyleBackColor = true;

            // algoLayoutTableMain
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
            this.algoLayoutTableMain.Controls.Add(this.lvJobRows, 1, 5);
            this.algoLayoutTableMain.Controls.Add(this.lblJobStatus, 6, 2);
            this.algoLayoutTableMain.Controls.Add(this.cmbJobStatus, 7, 2);
            this.algoLayoutTableMain.Controls.Add(this.lblJobName, 6, 0);
            this.algoLayoutTableMain.Controls.Add(this.txtJobName, 7, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblExternalReferenceNr, 6, 1);
            this.algoLayoutTableMain.Controls.Add(this.txtExternalReferenceNr, 7, 1);
            this.algoLayoutTableMain.Controls.Add(this.panel16, 9, 0);
            this.algoLayoutTableMain.Controls.Add(this.txtCountOfPrintouts, 4, 1);
            this.algoLayoutTableMain.Controls.Add(this.lblAcceptanceDate, 1, 0);
            this.algoLayoutTableMain.Controls.Add(this.txtAcceptanceDate, 2, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblJobNr, 1, 1);
            this.algoLayoutTableMain.Controls.Add(this.txtJobNr, 2, 1);
            this.algoLayoutTableMain.Controls.Add(this.txtAutoJobNr, 3, 0);
            this.algoLayoutTableMain.Controls.Add(this.cmdChangeJobNr, 3, 1);
            this.algoLayoutTableMain.Controls.Add(this.lblCountOfPrintouts, 4, 2);
            this.algoLayoutTableMain.Controls.Add(this.txtPickUpDate, 7, 3);
            this.algoLayoutTableMain.Controls.Add(this.lblPickUpDate, 6, 3);
            this.algoLayoutTableMain.Controls.Add(this.lblEmployee, 1, 2);
            this.algoLayoutTableMain.Controls.Add(this.cmbEmployee, 2, 2);
            this.algoLayoutTableMain.Controls.Add(this.cmbCustomer, 2, 3);
            this.algoLayoutTableMain.Controls.Add(this.cmdSearchEmployee, 3, 2);
            this.algoLayoutTableMain.Controls.Add(this.cmdSearchCustomer, 3, 3);
            this.algoLayoutTableMain.Controls.Add(this.cmdCustomer, 4, 3);
            this.algoLayoutTableMain.Controls.Add(this.tableLayoutPanel2, 1, 15);
            this.algoLayoutTableMain.Controls.Add(this.lblCustomer, 1, 3);
            this.algoLayoutTableMain.Controls.Add(this.lblCalculateTax, 1, 4);
            this.algoLayoutTableMain.Controls.Add(this.chkCalculateTax, 2, 4);
            this.algoLayoutTableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTableMain.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.Size = new System.Drawing.Size(1183, 659);
            this.algoLayoutTableMain.TabIndex = 0;

            // lvJobRows
            this.lvJobRows.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvJobRows.AllColumns.Add(this.colProductNr);
            this.lvJobRows.AllColumns.Add(this.colSupplierProductNr);
            this.lvJobRows.AllColumns.Add(this.colProductName);
            this.lvJobRows.AllColumns.Add(this.colProductCategory);
            this.lvJobRows.AllColumns.Add(this.colWarehouse);
            this.lvJobRows.AllColumns.Add(this.colSalesPrice);
            this.lvJobRows.AllColumns.Add(this.colQuantity);
            this.lvJobRows.AllColumns.Add(this.colProductUnit);
            this.lvJobRows.AllColumns.Add(this.colTaxPercent);
            this.lvJobRows.AllColumns.Add(this.colRebatte);
            this.lvJobRows.AllColumns.Add(this.colNettoAmount);
            this.lvJobRows.AllColumns.Add(this.colTaxAmount);
            this.lvJobRows.AllColumns.Add(this.colEndAmount);
            this.lvJobRows.AllowColumnReorder = true;
            this.lvJobRows.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.lvJobRows.CheckBoxes = false;
            this.lvJobRows.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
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
            this.colNettoAmount,
            this.colTaxAmount,
            this.colEndAmount});
            this.algoLayoutTableMain.SetColumnSpan(this.lvJobRows, 8);
            this.lvJobRows.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvJobRows.EmptyListMsg = "Keine Einträge vorhanden ----";

            this.lvJobRows.FullRowSelect = true;
            this.lvJobRows.GridLines = true;
            this.lvJobRows.HeaderWordWrap = true;
            this.lvJobRows.HideSelection = false;
            this.lvJobRows.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvJobRows.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvJobRows.IncludeColumnHeadersInCopy = true;
            this.lvJobRows.Location = new System.Drawing.Point(4, 153);
            this.lvJobRows.MultiSelect = false;
            this.lvJobRows.Name = "lvJobRows";

            // lvJobRows.OverlayImage
            this.lvJobRows.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvJobRows.OverlayImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.lvJobRows.OverlayImage.Rotation = 18;
            this.lvJobRows.OverlayImage.ShrinkToWidth = true;
            this.lvJobRows.OverlayImage.Transparency = 20;
            this.lvJobRows.OwnerDrawnHeader = true;
            this.algoLayoutTableMain.SetRowSpan(this.lvJobRows, 10);
            this.lvJobRows.ShowCommandMenuOnRightClick = true;
            this.lvJobRows.ShowGroups = false;
            this.lvJobRows.ShowItemToolTips = true;
            this.lvJobRows.Size = new System.Drawing.Size(855, 453);
            this.lvJobRows.SortGroupItemsByPrimaryColumn = false;
            this.lvJobRows.TabIndex = 32;
            this.lvJobRows.UseAlternatingBackColors = true;
            this.lvJobRows.UseCellFormatEvents = true;
            this.lvJobRows.UseCompatibleStateImageBehavior = false;
            this.lvJobRows.UseCustomSelectionColors = true;
            this.lvJobRows.UseFiltering = true;
            this.lvJobRows.UseHotItem = true;
            this.lvJobRows.UseHyperlinks = true;
            this.lvJobRows.UseTranslucentHotItem = true;
            this.lvJobRows.View = System.Windows.Forms.View.Details;
            this.lvJobRows.VirtualMode = true;
            this.lvJobRows.SelectedIndexChanged += new System.EventHandler(this.lvJobRows_SelectedIndexChanged);

            // colProductNr
            this.colProductNr.AspectName = "colProductNr";
            this.colProductNr.Groupable = false;
            this.colProductNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProductNr.ImageAspectName = "statusImg";
            this.colProductNr.IsEditable = false;
            this.colProductNr.Tag = "colProductNr";
            this.colProductNr.Text = "ProductNr---";
            this.colProductNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProductNr.Width = 90;

            // colSupplierProductNr
            this.colSupplierProductNr.AspectName = "colSupplierProductNr";
            this.colSupplierProductNr.FillsFreeSpace = true;
            this.colSupplierProductNr.IsEditable = false;
            this.colSupplierProductNr.MaximumWidth = 120;
            this.colSupplierProductNr.MinimumWidth = 60;
            this.colSupplierProductNr.Tag = "colSupplierProductNr";
            this.colSupplierProductNr.Text = "Lief.Artikel-Nr---";
            this.colSupplierProductNr.Width = 90;

            // colProductName
            this.colProductName.AspectName = "colProductName";
            this.colProductName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProductName.IsEditable = false;
            this.colProductName.MinimumWidth = 80;
            this.colProductName.Tag = "colProductName";
            this.colProductName.Text = "ProductName---";
            this.colProductName.Width = 130;

            // colProductCategory
            this.colProductCategory.AspectName = "colProductCategory";
            this.colProductCategory.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProductCategory.IsEditable = false;
            this.colProductCategory.MinimumWidth = 60;
            this.colProductCategory.Tag = "colProductCategory";
            this.colProductCategory.Text = "Kategorie---";
            this.colProductCategory.Width = 80;

            // colWarehouse
            this.colWarehouse.AspectName = "colWarehouse";
            this.colWarehouse.FillsFreeSpace = true;
            this.colWarehouse.IsEditable = false;
            this.colWarehouse.MaximumWidth = 130;
            this.colWarehouse.MinimumWidth = 60;
            this.colWarehouse.Tag = "colWarehouse";
            this.colWarehouse.Text = "colWarehouse";

            // colSalesPrice
            this.colSalesPrice.AspectName = "colSalesPrice";
            this.colSalesPrice.AspectToStringFormat = "{0:C}";
            this.colSalesPrice.FillsFreeSpace = true;
            this.colSalesPrice.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colSalesPrice.IsEditable = false;
            this.colSalesPrice.MaximumWidth = 90;
            this.colSalesPrice.Tag = "colSalesPrice";
            this.colSalesPrice.Text = "Verkaufspreis---";
            this.colSalesPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSalesPrice.Width = 70;

            // colQuantity
            this.colQuantity.AspectName = "colQuantity";
            this.colQuantity.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colQuantity.IsEditable = false;
            this.colQuantity.Tag = "colQuantity";
            this.colQuantity.Text = "Menge---";
            this.colQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colQuantity.Width = 70;

            // colProductUnit
            this.colProductUnit.AspectName = "colProductUnit";
            this.colProductUnit.AspectToStringFormat = "";
            this.colProductUnit.FillsFreeSpace = true;
            this.colProductUnit.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProductUnit.IsEditable = false;
            this.colProductUnit.MaximumWidth = 100;
            this.colProductUnit.Tag = "colProductUnit";
            this.colProductUnit.Text = "Einheit---";
            this.colProductUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProductUnit.Width = 80;

            // colTaxPercent
            this.colTaxPercent.AspectName = "colTaxPercent";
            this.colTaxPercent.AspectToStringFormat = "{0:F}";
            this.colTaxPercent.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTaxPercent.IsEditable = false;
            this.colTaxPercent.Tag = "colTaxPercent";
            this.colTaxPercent.Text = "MwSt (%)---";
            this.colTaxPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTaxPercent.Width = 90;

            // colRebatte
            this.colRebatte.AspectName = "colRebatte";
            this.colRebatte.AspectToStringFormat = "{0:F}";
            this.colRebatte.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRebatte.IsEditable = false;
            this.colRebatte.Tag = "colRebatte";
            this.colRebatte.Text = "Rabatt (%)---";
            this.colRebatte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRebatte.Width = 90;

            // colNettoAmount
            this.colNettoAmount.AspectName = "colNettoAmount";
            this.colNettoAmount.AspectToStringFormat = "{0:C}";
            this.colNettoAmount.FillsFreeSpace = true;
            this.colNettoAmount.Groupable = false;
            this.colNettoAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colNettoAmount.IsEditable = false;
            this.colNettoAmount.MinimumWidth = 100;
            this.colNettoAmount.Tag = "colNettoAmount";
            this.colNettoAmount.Text = "Netto";
            this.colNettoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNettoAmount.Width = 100;

            // colTaxAmount
            this.colTaxAmount.AspectName = "colTaxAmount";
            this.colTaxAmount.AspectToStringFormat = "{0:C}";
            this.colTaxAmount.FillsFreeSpace = true;
            this.colTaxAmount.Groupable = false;
            this.colTaxAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTaxAmount.IsEditable = false;
            this.colTaxAmount.MinimumWidth = 100;
            this.colTaxAmount.Tag = "colTaxAmount";
            this.colTaxAmount.Text = "MwSt";
            this.colTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colTaxAmount.Width = 100;

            // colEndAmount
            this.colEndAmount.AspectName = "colEndAmount";
            this.colEndAmount.AspectToStringFormat = "{0:C}";
            this.colEndAmount.FillsFreeSpace = true;
            this.colEndAmount.Groupable = false;
            this.colEndAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colEndAmount.IsEditable = false;
            this.colEndAmount.MinimumWidth = 100;
            this.colEndAmount.Tag = "colEndAmount";
            this.colEndAmount.Text = "Betrag---";
            this.colEndAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colEndAmount.Width = 100;

            // lblJobStatus
            this.lblJobStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJobStatus.AutoSize = true;
            this.lblJobStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJobStatus.ForeColor = System.Drawing.Color.Black;
            this.lblJobStatus.Location = new System.Drawing.Point(487, 67);
            this.lblJobStatus.Name = "lblJobStatus";
            this.lblJobStatus.Size = new System.Drawing.Size(59, 16);
            this.lblJobStatus.TabIndex = 125;
            this.lblJobStatus.Text = "Status---";

            // cmbJobStatus
            this.cmbJobStatus.Anchor = System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.cmbJobStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJobStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbJobStatus.FormattingEnabled = true;
            this.cmbJobStatus.Location = new System.Drawing.Point(664, 63);
            this.cmbJobStatus.MaxLength = 80;
            this.cmbJobStatus.Name = "cmbJobStatus";
            this.cmbJobStatus.Size = new System.Drawing.Size(194, 24);
            this.cmbJobStatus.TabIndex = 12;
            this.cmbJobStatus.SelectedIndexChanged += new System.EventHandler(this.cmbJobStatus_SelectedIndexChanged);

            // lblJobName
            this.lblJobName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJobName.AutoSize = true;
            this.lblJobName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJobName.ForeColor = System.Drawing.Color.Black;
            this.lblJobName.Location = new System.Drawing.Point(487, 7);
            this.lblJobName.Name = "lblJobName";
            this.lblJobName.Size = new System.Drawing.Size(103, 16);
            this.lblJobName.TabIndex = 123;
            this.lblJobName.Text = "Bezeichnung---";

            // txtJobName
            this.txtJobName.AlgoErrorAvailable = true;
            this.txtJobName.AlgoFilter = "";
            this.txtJobName.AlgoIsInputRequired = false;
            this.txtJobName.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtJobName.AlgoLanguageStrings")));
            this.txtJobName.AlgoMasked = Mask.None;
            this.txtJobName.AlgoPlayErrorSound = true;
            this.txtJobName.AlgoToolTipTitle = "Verlog";
            this.txtJobName.Anchor = System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.algoLayoutTableMain.SetColumnSpan(this.txtJobName, 2);
            this.txtJobName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJobName.Location = new System.Drawing.Point(664, 4);
            this.txtJobName.Name = "txtJobName";
            this.txtJobName.Size = new System.Drawing.Size(195, 22);
            this.txtJobName.TabIndex = 10;
            this.txtJobName.TextChanged += new System.EventHandler(this.txtJobName_TextChanged);

            // lblExternalReferenceNr
            this.lblExternalReferenceNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExternalReferenceNr.AutoSize = true;
            this.lblExternalReferenceNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExternalReferenceNr.ForeColor = System.Drawing.Color.Black;
            this.lblExternalReferenceNr.Location = new System.Drawing.Point(487, 37);
            this.lblExternalReferenceNr.Name = "lblExternalReferenceNr";
            this.lblExternalReferenceNr.Size = new System.Drawing.Size(148, 16);
            this.lblExternalReferenceNr.TabIndex = 121;
            this.lblExternalReferenceNr.Text = "Externe Referenz-Nr---";

            // txtExternalReferenceNr
            this.txtExternalReferenceNr.AlgoErrorAvailable = true;
            this.txtExternalReferenceNr.AlgoFilter = "";
            this.txtExternalReferenceNr.AlgoIsInputRequired = false;
            this.txtExternalReferenceNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtExternalReferenceNr.AlgoLanguageStrings")));
            this.txtExternalReferenceNr.AlgoMasked = Mask.None;
            this.txtExternalReferenceNr.AlgoPlayErrorSound = true;
            this.txtExternalReferenceNr.AlgoToolTipTitle = "Verlog";
            this.txtExternalReferenceNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtExternalReferenceNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExternalReferenceNr.Location = new System.Drawing.Point(664, 34);
            this.txtExternalReferenceNr.Name = "txtExternalReferenceNr";
            this.txtExternalReferenceNr.Size = new System.Drawing.Size(194, 22);
            this.txtExternalReferenceNr.TabIndex = 11;
            this.txtExternalReferenceNr.TextChanged += new System.EventHandler(this.txtExternalReferenceNr_TextChanged);

            // panel16
            this.panel16.Controls.Add(this.algoLayoutTable3);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(863, 1);
            this.panel16.Margin = new System.Windows.Forms.Padding(1);
            this.panel16.Name = "panel16";
            this.algoLayoutTableMain.SetRowSpan(this.panel16, 16);
            this.panel16.Size = new System.Drawing.Size(319, 657);
            this.panel16.TabIndex = 138;

            // algoLayoutTable3
            this.algoLayoutTable3.ColumnCount = 5;
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.79F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.21F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.algoLayoutTable3.Controls.Add(this.cmdUnits, 4, 3);
            this.algoLayoutTable3.Controls.Add(this.cmdEndActivityOnJob, 1, 17);
            this.algoLayoutTable3.Controls.Add(this.cmdSearchProduct, 3, 0);
            this.algoLayoutTable3.Controls.Add(this.cmdStartActivityOnJob, 0, 17);
            this.algoLayoutTable3.Controls.Add(this.txtPositionBruttoPrice, 1, 15);
            this.algoLayoutTable3.Controls.Add(this.cmdProducts, 4, 0);
            this.algoLayoutTable3.Controls.Add(this.cmdEnterBruttoPrice, 3, 7);
            this.algoLayoutTable3.Controls.Add(this.lblProduct, 0, 0);
            this.algoLayoutTable3.Controls.Add(this.lblPositionBruttoPrice, 0, 15);
            this.algoLayoutTable3.Controls.Add(this.txtProductDescription, 1, 1);
            this.algoLayoutTable3.Controls.Add(this.txtPurchasePrice, 1, 6);
            this.algoLayoutTable3.Controls.Add(this.lblProductDescription, 0, 1);
            this.algoLayoutTable3.Controls.Add(this.lblPurchasePrice, 0, 6);
            this.algoLayoutTable3.Controls.Add(this.panel1, 0, 10);
            this.algoLayoutTable3.Controls.Add(this.txtSupplierProductNr, 1, 4);
            this.algoLayoutTable3.Controls.Add(this.lblSupplierProductNr, 0, 4);
            this.algoLayoutTable3.Controls.Add(this.lblProductCategory, 0, 2);
            this.algoLayoutTable3.Controls.Add(this.cmbProductCategory, 1, 2);
            this.algoLayoutTable3.Controls.Add(this.lblUnit, 0, 3);
            this.algoLayoutTable3.Controls.Add(this.cmbUnits, 1, 3);
            this.algoLayoutTable3.Controls.Add(this.lblSalesQuantity, 0, 5);
            this.algoLayoutTable3.Controls.Add(this.txtQuantity, 1, 5);
            this.algoLayoutTable3.Controls.Add(this.lblSalesPrice, 0, 7);
            this.algoLayoutTable3.Controls.Add(this.txtPrice, 1, 7);
            this.algoLayoutTable3.Controls.Add(this.lblSalesRebatte, 0, 8);
            this.algoLayoutTable3.Controls.Add(this.txtRebatte, 1, 8);
            this.algoLayoutTable3.Controls.Add(this.lblTaxPercent, 0, 9);
            this.algoLayoutTable3.Controls.Add(this.txtTaxPercent, 1, 9);
            this.algoLayoutTable3.Controls.Add(this.lblPositionRebatte, 0, 12);
            this.algoLayoutTable3.Controls.Add(this.txtPositionRebatte, 1, 12);
            this.algoLayoutTable3.Controls.Add(this.lblPositionNettoPrice, 0, 13);
            this.algoLayoutTable3.Controls.Add(this.txtPositionNettoPrice, 1, 13);
            this.algoLayoutTable3.Controls.Add(this.lblPositionTaxPrice, 0, 14);
            this.algoLayoutTable3.Controls.Add(this.txtPositionTaxPrice, 1, 14);
            this.algoLayoutTable3.Controls.Add(this.txtPositionPrice, 1, 11);
            this.algoLayoutTable3.Controls.Add(this.lblPositionPrice, 0, 11);
            this.algoLayoutTable3.Controls.Add(this.cmbProduct, 1, 0);
            this.algoLayoutTable3.Controls.Add(this.cmdDeletePosition, 3, 15);
            this.algoLayoutTable3.Controls.Add(this.cmdChangePosition, 3, 14);
            this.algoLayoutTable3.Controls.Add(this.cmdNewPosition, 3, 13);
            this.algoLayoutTable3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable3.Location = new System.Drawing.Point(0, 0);
            this.algoLayoutTable3.Name = "algoLayoutTable3";
            this.algoLayoutTable3.RowCount = 18;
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
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.algoLayoutTable3.Size = new System.Drawing.Size(319, 657);
            this.algoLayoutTable3.TabIndex = 0;

            // cmdUnits
            this.cmdUnits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdUnits.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdUnits.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdUnits.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdUnits.ForeColor = System.Drawing.Color.White;
            this.cmdUnits.Location = new System.Drawing.Point(260, 186);
            this.cmdUnits.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdUnits.Name = "cmdUnits";
            this.cmdUnits.Size = new System.Drawing.Size(46, 24);
            this.cmdUnits.TabIndex = 0;
            this.cmdUnits.Text = "...";
            this.cmdUnits.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdUnits.UseVisualStyleBackColor = false;
            this.cmdUnits.Click += new System.EventHandler(this.cmdUnits_Click);

            // cmdEndActivityOnJob
            this.cmdEndActivityOnJob.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdEndActivityOnJob.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdEndActivityOnJob.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEndActivityOnJob.ForeColor = System.Drawing.Color.Black;
            this.cmdEndActivityOnJob.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEndActivityOnJob.Location = new System.Drawing.Point(123, 606);
            this.cmdEndActivityOnJob.Name = "cmdEndActivityOnJob";
            this.cmdEndActivityOnJob.Size = new System.Drawing.Size(38, 48);
            this.cmdEndActivityOnJob.TabIndex = 1;
            this.cmdEndActivityOnJob.Text = "Aktivität beenden---";
            this.cmdEndActivityOnJob.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEndActivityOnJob.UseVisualStyleBackColor = true;
            this.cmdEndActivityOnJob.Visible = false;
            this.cmdEndActivityOnJob.Click += new System.EventHandler(this.cmdEndActivityOnJob_Click);

            // cmdSearchProduct
            this.cmdSearchProduct.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearchProduct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearchProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchProduct.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchProduct.ForeColor = System.Drawing.Color.White;
            this.cmdSearchProduct.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchProduct.Image")));
            this.cmdSearchProduct.Location = new System.Drawing.Point(210, 3);
            this.cmdSearchProduct.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearchProduct.Name = "cmdSearchProduct";
            this.cmdSearchProduct.Size = new System.Drawing.Size(46, 24);
            this.cmdSearchProduct.TabIndex = 0;
            this.cmdSearchProduct.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchProduct.UseVisualStyleBackColor = false;
            this.cmdSearchProduct.Click += new System.EventHandler(this.cmdSearchProduct_Click);

            // cmdStartActivityOnJob
            this.cmdStartActivityOnJob.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdStartActivityOnJob.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdStartActivityOnJob.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdStartActivityOnJob.ForeColor = System.Drawing.Color.Black;
            this.cmdStartActivityOnJob.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdStartActivityOnJob.Location = new System.Drawing.Point(3, 606);
            this.cmdStartActivityOnJob.Name = "cmdStartActivityOnJob";
            this.cmdStartActivityOnJob.Size = new System.Drawing.Size(114, 48);
            this.cmdStartActivityOnJob.TabIndex = 0;
            this.cmdStartActivityOnJob.Text = "Aktivität starten---";
            this.cmdStartActivityOnJob.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdStartActivityOnJob.UseVisualStyleBackColor = true;
            this.cmdStartActivityOnJob.Visible = false;
            this.cmdStartActivityOnJob.Click += new System.EventHandler(this.cmdStartActivityOnJob_Click);

            // txtPositionBruttoPrice
            this.txtPositionBruttoPrice.AlgoErrorAvailable = false;
            this.txtPositionBruttoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPositionBruttoPrice.AlgoIsInputRequired = false;
            this.txtPositionBruttoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionBruttoPrice.AlgoLanguageStrings")));
            this.txtPositionBruttoPrice.AlgoMasked = Mask.Decimal;
            this.txtPositionBruttoPrice.AlgoPlayErrorSound = true;
            this.txtPositionBruttoPrice.AlgoToolTipTitle = "Verlog";
            this.txtPositionBruttoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.algoLayoutTable3.SetColumnSpan(this.txtPositionBruttoPrice, 2);
            this.txtPositionBruttoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPositionBruttoPrice.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPositionBruttoPrice.Location = new System.Drawing.Point(123, 547);
            this.txtPositionBruttoPrice.Name = "txtPositionBruttoPrice";
            this.txtPositionBruttoPrice.Size = new System.Drawing.Size(81, 22);
            this.txtPositionBruttoPrice.TabIndex = 27;
            this.txtPositionBruttoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // cmdProducts
            this.cmdProducts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdProducts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdProducts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdProducts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdProducts.ForeColor = System.Drawing.Color.White;
            this.cmdProducts.Location = new System.Drawing.Point(260, 3);
            this.cmdProducts.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdProducts.Name = "cmdProducts";
            this.cmdProducts.Size = new System.Drawing.Size(46, 24);
            this.cmdProducts.TabIndex = 1;
            this.cmdProducts.Text = "...";
            this.cmdProducts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdProducts.UseVisualStyleBackColor = false;

            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

    }
}

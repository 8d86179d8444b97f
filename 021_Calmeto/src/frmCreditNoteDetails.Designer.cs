using System;

namespace Calmeto
{
    partial class frmCreditNoteDetails
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreditNoteDetails));
            this.tabCreditNote = new System.Windows.Forms.TabControl();
            this.tpCreditNote = new System.Windows.Forms.TabPage();
            this.algoLayoutTableMain = new AlgoLayoutTable();
            this.chkIsBar = new System.Windows.Forms.CheckBox();
            this.cmdCustomer = new System.Windows.Forms.Button();
            this.lblIsBar = new System.Windows.Forms.Label();
            this.txtReferenceText = new AlgoMaskedTextBox();
            this.lvCreditNoteRows = new BrightIdeasSoftware.FastObjectListView();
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
            this.colEndAmount = new BrightIdeasSoftware.OLVColumn();
            this.lblReferenceText = new System.Windows.Forms.Label();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.cmbEmployee = new System.Windows.Forms.ComboBox();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.lblCalculateTax = new System.Windows.Forms.Label();
            this.chkCalculateTax = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.algoLayoutTable3 = new AlgoLayoutTable();
            this.cmdUnits = new System.Windows.Forms.Button();
            this.cmdEnterBruttoPrice = new System.Windows.Forms.Button();
            this.cmdSearchProduct = new System.Windows.Forms.Button();
            this.txtSupplierProductNr = new AlgoMaskedTextBox();
            this.cmdProducts = new System.Windows.Forms.Button();
            this.lblSupplierProductNr = new System.Windows.Forms.Label();
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblProductDescription = new System.Windows.Forms.Label();
            this.txtPositionBruttoPrice = new AlgoMaskedTextBox();
            this.txtProductDescription = new AlgoMaskedTextBox();
            this.contextMenuStripProductDescription = new System.Windows.Forms.ContextMenuStrip();
            this.editierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblPositionBruttoPrice = new System.Windows.Forms.Label();
            this.txtPositionTaxPrice = new AlgoMaskedTextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtPositionNettoPrice = new AlgoMaskedTextBox();
            this.lblPositionTaxPrice = new System.Windows.Forms.Label();
            this.cmbUnits = new System.Windows.Forms.ComboBox();
            this.txtPositionRebatte = new AlgoMaskedTextBox();
            this.lblPositionNettoPrice = new System.Windows.Forms.Label();
            this.txtPositionPrice = new AlgoMaskedTextBox();
            this.lblSalesQuantity = new System.Windows.Forms.Label();
            this.txtQuantity = new AlgoMaskedTextBox();
            this.lblPositionRebatte = new System.Windows.Forms.Label();
            this.lblSalesPrice = new System.Windows.Forms.Label();
            this.txtPrice = new AlgoMaskedTextBox();
            this.lblSalesRebatte = new System.Windows.Forms.Label();
            this.lblPositionPrice = new System.Windows.Forms.Label();
            this.txtRebatte = new AlgoMaskedTextBox();
            this.lblTaxPercent = new System.Windows.Forms.Label();
            this.txtTaxPercent = new AlgoMaskedTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDescriptionPosPrices = new System.Windows.Forms.Label();
            this.cmbProduct = new System.Windows.Forms.ComboBox();
            this.cmdDeletePosition = new System.Windows.Forms.Button();
            this.cmdChangePosition = new System.Windows.Forms.Button();
            this.cmdNewPosition = new System.Windows.Forms.Button();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.DateTimePicker();
            this.lblCreditNoteNr = new System.Windows.Forms.Label();
            this.txtCreditNoteNr = new AlgoMaskedTextBox();
            this.cmdChangeCreditNoteNr = new System.Windows.Forms.Button();
            this.txtAutoCreditNoteNr = new AlgoMaskedTextBox();
            this.cmdSearchEmployee = new System.Windows.Forms.Button();
            this.cmdSearchCustomer = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblEndBruttoPrice = new System.Windows.Forms.Label();
            this.lblEndTaxPrice = new System.Windows.Forms.Label();
            this.txtEndNettoPrice = new AlgoMaskedTextBox();
            this.lblEndNettoPrice = new System.Windows.Forms.Label();
            this.txtEndTaxPrice = new AlgoMaskedTextBox();
            this.txtEndBruttoPrice = new AlgoMaskedTextBox();
            this.tpAddresses = new System.Windows.Forms.TabPage();
            this.algoLayoutTable4 = new AlgoLayoutTable();
            this.txtReportSubjectText = new AlgoRichTextBox();
            this.txtNameForReport = new AlgoMaskedTextBox();
            this.lblNameForReport = new System.Windows.Forms.Label();
            this.txtUidNr = new AlgoMaskedTextBox();
            this.txtCustomerZip = new AlgoMaskedTextBox();
            this.txtCustomerPlace = new AlgoMaskedTextBox();
            this.lblUidNr = new System.Windows.Forms.Label();
            this.lblZip = new System.Windows.Forms.Label();
            this.lblCustomerPlace = new System.Windows.Forms.Label();
            this.lblChooseOtherTextBlock = new System.Windows.Forms.Label();
            this.cmdChooseTextBlock = new System.Windows.Forms.Button();
            this.lblCustomerAddress = new System.Windows.Forms.Label();
            this.txtCustomerAddress = new AlgoMaskedTextBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.txtCustomerCountry = new AlgoMaskedTextBox();
            this.lblZuHanden = new System.Windows.Forms.Label();
            this.txtZuHanden = new AlgoMaskedTextBox();
            this.txtReportFooterText = new AlgoRichTextBox();
            this.txtReportPaymentTerms = new AlgoRichTextBox();
            this.lblReportSubjectText = new System.Windows.Forms.Label();
            this.lblReportFooterText = new System.Windows.Forms.Label();
            this.lblReportPaymentTerms = new System.Windows.Forms.Label();
            this.lblCreatedImTrainingMode = new System.Windows.Forms.Label();
            this.lblCreditNoteStatus = new System.Windows.Forms.Label();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.contextMenuProductFunctions = new System.Windows.Forms.ContextMenuStrip();
            this.menuItemOpenScreenNewProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenEditProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenEditProductData = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuCustomerFunctions = new System.Windows.Forms.ContextMenuStrip();
            this.menuItemOpenScreenEditCar = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenNewCar = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenCustomerEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenEditCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenNewCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.LL = new combit.ListLabel23.ListLabel();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxBillStatus = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdHidePositions = new System.Windows.Forms.Button();
            this.cmdShowPositions = new System.Windows.Forms.Button();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdSaveTestCreditNote = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdCreatePdf = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdSendMail = new System.Windows.Forms.Button();
            this.tabCreditNote.SuspendLayout();
            this.tpCreditNote.SuspendLayout();
            this.algoLayoutTableMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvCreditNoteRows)).BeginInit();
            this.panel2.SuspendLayout();
            this.algoLayoutTable3.SuspendLayout();
            this.contextMenuStripProductDescription.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tpAddresses.SuspendLayout();
            this.algoLayoutTable4.SuspendLayout();
            this.contextMenuProductFunctions.SuspendLayout();
            this.contextMenuCustomerFunctions.SuspendLayout();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.panel10.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBillStatus)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCreditNote
            // 
            this.tabCreditNote.Controls.Add(this.tpCreditNote);
            this.tabCreditNote.Controls.Add(this.tpAddresses);
            this.tabCreditNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCreditNote.ItemSize = new System.Drawing.Size(100, 30);
            this.tabCreditNote.Location = new System.Drawing.Point(23, 63);
            this.tabCreditNote.Name = "tabCreditNote";
            this.tabCreditNote.SelectedIndex = 0;
            this.tabCreditNote.Size = new System.Drawing.Size(1197, 703);
            this.tabCreditNote.TabIndex = 0;
            // 
            // tpCreditNote
            // 
            this.tpCreditNote.BackColor = System.Drawing.Color.Gray;
            this.tpCreditNote.Controls.Add(this.algoLayoutTableMain);
            this.tpCreditNote.Location = new System.Drawing.Point(4, 34);
            this.tpCreditNote.Name = "tpCreditNote";
            this.tpCreditNote.Padding = new System.Windows.Forms.Padding(3);
            this.tpCreditNote.Size = new System.Drawing.Size(1189, 665);
            this.tpCreditNote.TabIndex = 0;
            this.tpCreditNote.Text = "Allgemeines---";
            this.tpCreditNote.UseVisualStyleBackColor = true;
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
            this.algoLayoutTableMain.Controls.Add(this.chkIsBar, 7, 2);
            this.algoLayoutTableMain.Controls.Add(this.cmdCustomer, 4, 3);
            this.algoLayoutTableMain.Controls.Add(this.lblIsBar, 6, 2);
            this.algoLayoutTableMain.Controls.Add(this.txtReferenceText, 7, 0);
            this.algoLayoutTableMain.Controls.Add(this.lvCreditNoteRows, 1, 4);
            this.algoLayoutTableMain.Controls.Add(this.lblReferenceText, 6, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblEmployee, 1, 2);
            this.algoLayoutTableMain.Controls.Add(this.lblCustomer, 1, 3);
            this.algoLayoutTableMain.Controls.Add(this.cmbEmployee, 2, 2);
            this.algoLayoutTableMain.Controls.Add(this.cmbCustomer, 2, 3);
            this.algoLayoutTableMain.Controls.Add(this.lblCalculateTax, 6, 1);
            this.algoLayoutTableMain.Controls.Add(this.chkCalculateTax, 7, 1);
            this.algoLayoutTableMain.Controls.Add(this.panel2, 9, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblDate, 1, 0);
            this.algoLayoutTableMain.Controls.Add(this.txtDate, 2, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblCreditNoteNr, 1, 1);
            this.algoLayoutTableMain.Controls.Add(this.txtCreditNoteNr, 2, 1);
            this.algoLayoutTableMain.Controls.Add(this.cmdChangeCreditNoteNr, 3, 1);
            this.algoLayoutTableMain.Controls.Add(this.txtAutoCreditNoteNr, 3, 0);
            this.algoLayoutTableMain.Controls.Add(this.cmdSearchEmployee, 3, 2);
            this.algoLayoutTableMain.Controls.Add(this.cmdSearchCustomer, 3, 3);
            this.algoLayoutTableMain.Controls.Add(this.tableLayoutPanel2, 1, 16);
            this.algoLayoutTableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTableMain.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTableMain.Name = "algoLayoutTableMain";
            this.algoLayoutTableMain.RowCount = 17;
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
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.Size = new System.Drawing.Size(1183, 659);
            this.algoLayoutTableMain.TabIndex = 0;
            // 
            // chkIsBar
            // 
            this.chkIsBar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIsBar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsBar.ForeColor = System.Drawing.Color.Black;
            this.chkIsBar.Location = new System.Drawing.Point(664, 66);
            this.chkIsBar.Name = "chkIsBar";
            this.chkIsBar.Size = new System.Drawing.Size(22, 18);
            this.chkIsBar.TabIndex = 40;
            this.chkIsBar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsBar.UseVisualStyleBackColor = true;
            // 
            // cmdCustomer
            // 
            this.cmdCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdCustomer.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCustomer.ForeColor = System.Drawing.Color.White;
            this.cmdCustomer.Location = new System.Drawing.Point(369, 93);
            this.cmdCustomer.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdCustomer.Name = "cmdCustomer";
            this.cmdCustomer.Size = new System.Drawing.Size(46, 24);
            this.cmdCustomer.TabIndex = 1;
            this.cmdCustomer.Text = "...";
            this.cmdCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCustomer.UseVisualStyleBackColor = false;
            this.cmdCustomer.Click += new System.EventHandler(this.cmdCustomer_Click);
            // 
            // lblIsBar
            // 
            this.lblIsBar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIsBar.AutoSize = true;
            this.lblIsBar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsBar.ForeColor = System.Drawing.Color.Black;
            this.lblIsBar.Location = new System.Drawing.Point(487, 67);
            this.lblIsBar.Name = "lblIsBar";
            this.lblIsBar.Size = new System.Drawing.Size(83, 16);
            this.lblIsBar.TabIndex = 111;
            this.lblIsBar.Text = "Bar Beleg---";
            // 
            // txtReferenceText
            // 
            this.txtReferenceText.AlgoErrorAvailable = false;
            this.txtReferenceText.AlgoFilter = "";
            this.txtReferenceText.AlgoIsInputRequired = false;
            this.txtReferenceText.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReferenceText.AlgoLanguageStrings")));
            this.txtReferenceText.AlgoMasked = Mask.None;
            this.txtReferenceText.AlgoPlayErrorSound = true;
            this.txtReferenceText.AlgoToolTipTitle = "Verlog";
            this.txtReferenceText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.txtReferenceText, 2);
            this.txtReferenceText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReferenceText.Location = new System.Drawing.Point(664, 4);
            this.txtReferenceText.Name = "txtReferenceText";
            this.txtReferenceText.Size = new System.Drawing.Size(195, 22);
            this.txtReferenceText.TabIndex = 5;
            this.txtReferenceText.TextChanged += new System.EventHandler(this.txtReferenceText_TextChanged);
            // 
            // lvCreditNoteRows
            // 
            this.lvCreditNoteRows.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvCreditNoteRows.AllColumns.Add(this.colProductNr);
            this.lvCreditNoteRows.AllColumns.Add(this.colSupplierProductNr);
            this.lvCreditNoteRows.AllColumns.Add(this.colProductName);
            this.lvCreditNoteRows.AllColumns.Add(this.colProductCategory);
            this.lvCreditNoteRows.AllColumns.Add(this.colWarehouse);
            this.lvCreditNoteRows.AllColumns.Add(this.colSalesPrice);
            this.lvCreditNoteRows.AllColumns.Add(this.colQuantity);
            this.lvCreditNoteRows.AllColumns.Add(this.colProductUnit);
            this.lvCreditNoteRows.AllColumns.Add(this.colTaxPercent);
            this.lvCreditNoteRows.AllColumns.Add(this.colRebatte);
            this.lvCreditNoteRows.AllColumns.Add(this.colEndAmount);
            this.lvCreditNoteRows.AllowColumnReorder = true;
            this.lvCreditNoteRows.CheckBoxes = false;
            this.lvCreditNoteRows.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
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
            this.algoLayoutTableMain.SetColumnSpan(this.lvCreditNoteRows, 8);
            this.lvCreditNoteRows.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvCreditNoteRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCreditNoteRows.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvCreditNoteRows.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvCreditNoteRows.FullRowSelect = true;
            this.lvCreditNoteRows.GridLines = true;
            this.lvCreditNoteRows.HeaderWordWrap = true;
            this.lvCreditNoteRows.HideSelection = false;
            this.lvCreditNoteRows.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvCreditNoteRows.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvCreditNoteRows.IncludeColumnHeadersInCopy = true;
            this.lvCreditNoteRows.Location = new System.Drawing.Point(4, 123);
            this.lvCreditNoteRows.MultiSelect = false;
            this.lvCreditNoteRows.Name = "lvCreditNoteRows";
            this.lvCreditNoteRows.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvCreditNoteRows.OverlayImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.lvCreditNoteRows.OverlayImage.Rotation = 18;
            this.lvCreditNoteRows.OverlayImage.ShrinkToWidth = true;
            this.lvCreditNoteRows.OverlayImage.Transparency = ((byte)(20));
            this.lvCreditNoteRows.OwnerDrawnHeader = true;
            this.algoLayoutTableMain.SetRowSpan(this.lvCreditNoteRows, 12);
            this.lvCreditNoteRows.ShowCommandMenuOnRightClick = true;
            this.lvCreditNoteRows.ShowGroups = false;
            this.lvCreditNoteRows.ShowItemToolTips = true;
            this.lvCreditNoteRows.Size = new System.Drawing.Size(855, 483);
            this.lvCreditNoteRows.SortGroupItemsByPrimaryColumn = false;
            this.lvCreditNoteRows.TabIndex = 72;
            this.lvCreditNoteRows.UseAlternatingBackColors = true;
            this.lvCreditNoteRows.UseCellFormatEvents = true;
            this.lvCreditNoteRows.UseCompatibleStateImageBehavior = false;
            this.lvCreditNoteRows.UseCustomSelectionColors = true;
            this.lvCreditNoteRows.UseFiltering = true;
            this.lvCreditNoteRows.UseHotItem = true;
            this.lvCreditNoteRows.UseHyperlinks = true;
            this.lvCreditNoteRows.UseTranslucentHotItem = true;
            this.lvCreditNoteRows.View = System.Windows.Forms.View.Details;
            this.lvCreditNoteRows.VirtualMode = true;
            this.lvCreditNoteRows.SelectedIndexChanged += new System.EventHandler(this.lvCreditNoteRows_SelectedIndexChanged);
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
            this.colSupplierProductNr.IsEditable = false;
            this.colSupplierProductNr.Tag = "colSupplierProductNr";
            this.colSupplierProductNr.Text = "Lief.Produkt-Nr---";
            this.colSupplierProductNr.Width = 130;
            // 
            // colProductName
            // 
            this.colProductName.AspectName = "colProductName";
            this.colProductName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProductName.IsEditable = false;
            this.colProductName.MinimumWidth = 80;
            this.colProductName.Tag = "colProductName";
            this.colProductName.Text = "ProductName---";
            this.colProductName.Width = 100;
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
            this.colWarehouse.MinimumWidth = 60;
            this.colWarehouse.Tag = "colWarehouse";
            this.colWarehouse.Text = "colWarehouse";
            // 
            // colSalesPrice
            // 
            this.colSalesPrice.AspectName = "colSalesPrice";
            this.colSalesPrice.AspectToStringFormat = "{0:C}";
            this.colSalesPrice.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colSalesPrice.IsEditable = false;
            this.colSalesPrice.Tag = "colSalesPrice";
            this.colSalesPrice.Text = "Verkaufspreis---";
            this.colSalesPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSalesPrice.Width = 110;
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
            this.colProductUnit.FillsFreeSpace = true;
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
            this.colTaxPercent.Width = 90;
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
            this.colRebatte.Width = 90;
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
            // lblReferenceText
            // 
            this.lblReferenceText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReferenceText.AutoSize = true;
            this.lblReferenceText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReferenceText.ForeColor = System.Drawing.Color.Black;
            this.lblReferenceText.Location = new System.Drawing.Point(487, 7);
            this.lblReferenceText.Name = "lblReferenceText";
            this.lblReferenceText.Size = new System.Drawing.Size(77, 16);
            this.lblReferenceText.TabIndex = 125;
            this.lblReferenceText.Text = "Referenz---";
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
            // lblCalculateTax
            // 
            this.lblCalculateTax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCalculateTax.AutoSize = true;
            this.lblCalculateTax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalculateTax.ForeColor = System.Drawing.Color.Black;
            this.lblCalculateTax.Location = new System.Drawing.Point(487, 37);
            this.lblCalculateTax.Name = "lblCalculateTax";
            this.lblCalculateTax.Size = new System.Drawing.Size(131, 16);
            this.lblCalculateTax.TabIndex = 110;
            this.lblCalculateTax.Text = "MwSt verrechnen---";
            // 
            // chkCalculateTax
            // 
            this.chkCalculateTax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkCalculateTax.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCalculateTax.ForeColor = System.Drawing.Color.Black;
            this.chkCalculateTax.Location = new System.Drawing.Point(664, 36);
            this.chkCalculateTax.Name = "chkCalculateTax";
            this.chkCalculateTax.Size = new System.Drawing.Size(22, 18);
            this.chkCalculateTax.TabIndex = 6;
            this.chkCalculateTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCalculateTax.UseVisualStyleBackColor = true;
            this.chkCalculateTax.Click += new System.EventHandler(this.chkCalculateTax_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.algoLayoutTable3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(863, 1);
            this.panel2.Margin = new System.Windows.Forms.Padding(1);
            this.panel2.Name = "panel2";
            this.algoLayoutTableMain.SetRowSpan(this.panel2, 17);
            this.panel2.Size = new System.Drawing.Size(319, 657);
            this.panel2.TabIndex = 126;
            // 
            // algoLayoutTable3
            // 
            this.algoLayoutTable3.ColumnCount = 5;
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.79F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.21F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.algoLayoutTable3.Controls.Add(this.cmdUnits, 4, 2);
            this.algoLayoutTable3.Controls.Add(this.cmdEnterBruttoPrice, 3, 5);
            this.algoLayoutTable3.Controls.Add(this.cmdSearchProduct, 3, 0);
            this.algoLayoutTable3.Controls.Add(this.txtSupplierProductNr, 1, 3);
            this.algoLayoutTable3.Controls.Add(this.cmdProducts, 4, 0);
            this.algoLayoutTable3.Controls.Add(this.lblSupplierProductNr, 0, 3);
            this.algoLayoutTable3.Controls.Add(this.lblProduct, 0, 0);
            this.algoLayoutTable3.Controls.Add(this.lblProductDescription, 0, 1);
            this.algoLayoutTable3.Controls.Add(this.txtPositionBruttoPrice, 1, 13);
            this.algoLayoutTable3.Controls.Add(this.txtProductDescription, 1, 1);
            this.algoLayoutTable3.Controls.Add(this.lblPositionBruttoPrice, 0, 13);
            this.algoLayoutTable3.Controls.Add(this.txtPositionTaxPrice, 1, 12);
            this.algoLayoutTable3.Controls.Add(this.lblUnit, 0, 2);
            this.algoLayoutTable3.Controls.Add(this.txtPositionNettoPrice, 1, 11);
            this.algoLayoutTable3.Controls.Add(this.lblPositionTaxPrice, 0, 12);
            this.algoLayoutTable3.Controls.Add(this.cmbUnits, 1, 2);
            this.algoLayoutTable3.Controls.Add(this.txtPositionRebatte, 1, 10);
            this.algoLayoutTable3.Controls.Add(this.lblPositionNettoPrice, 0, 11);
            this.algoLayoutTable3.Controls.Add(this.txtPositionPrice, 1, 9);
            this.algoLayoutTable3.Controls.Add(this.lblSalesQuantity, 0, 4);
            this.algoLayoutTable3.Controls.Add(this.txtQuantity, 1, 4);
            this.algoLayoutTable3.Controls.Add(this.lblPositionRebatte, 0, 10);
            this.algoLayoutTable3.Controls.Add(this.lblSalesPrice, 0, 5);
            this.algoLayoutTable3.Controls.Add(this.txtPrice, 1, 5);
            this.algoLayoutTable3.Controls.Add(this.lblSalesRebatte, 0, 6);
            this.algoLayoutTable3.Controls.Add(this.lblPositionPrice, 0, 9);
            this.algoLayoutTable3.Controls.Add(this.txtRebatte, 1, 6);
            this.algoLayoutTable3.Controls.Add(this.lblTaxPercent, 0, 7);
            this.algoLayoutTable3.Controls.Add(this.txtTaxPercent, 1, 7);
            this.algoLayoutTable3.Controls.Add(this.panel1, 0, 8);
            this.algoLayoutTable3.Controls.Add(this.cmbProduct, 1, 0);
            this.algoLayoutTable3.Controls.Add(this.cmdDeletePosition, 3, 13);
            this.algoLayoutTable3.Controls.Add(this.cmdChangePosition, 3, 12);
            this.algoLayoutTable3.Controls.Add(this.cmdNewPosition, 3, 11);
            this.algoLayoutTable3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable3.Location = new System.Drawing.Point(0, 0);
            this.algoLayoutTable3.Name = "algoLayoutTable3";
            this.algoLayoutTable3.RowCount = 16;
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
            this.algoLayoutTable3.Size = new System.Drawing.Size(319, 657);
            this.algoLayoutTable3.TabIndex = 0;
            // 
            // cmdUnits
            // 
            this.cmdUnits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdUnits.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdUnits.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdUnits.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdUnits.ForeColor = System.Drawing.Color.White;
            this.cmdUnits.Location = new System.Drawing.Point(263, 198);
            this.cmdUnits.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdUnits.Name = "cmdUnits";
            this.cmdUnits.Size = new System.Drawing.Size(46, 24);
            this.cmdUnits.TabIndex = 0;
            this.cmdUnits.Text = "...";
            this.cmdUnits.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdUnits.UseVisualStyleBackColor = false;
            this.cmdUnits.Click += new System.EventHandler(this.cmdUnits_Click);
            // 
            // cmdEnterBruttoPrice
            // 
            this.cmdEnterBruttoPrice.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.algoLayoutTable3.SetColumnSpan(this.cmdEnterBruttoPrice, 2);
            this.cmdEnterBruttoPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEnterBruttoPrice.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEnterBruttoPrice.ForeColor = System.Drawing.Color.White;
            this.cmdEnterBruttoPrice.Location = new System.Drawing.Point(213, 285);
            this.cmdEnterBruttoPrice.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdEnterBruttoPrice.Name = "cmdEnterBruttoPrice";
            this.cmdEnterBruttoPrice.Size = new System.Drawing.Size(93, 28);
            this.cmdEnterBruttoPrice.TabIndex = 42;
            this.cmdEnterBruttoPrice.Text = "Brutto eingeben---";
            this.cmdEnterBruttoPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEnterBruttoPrice.UseVisualStyleBackColor = false;
            this.cmdEnterBruttoPrice.Click += new System.EventHandler(this.cmdEnterBruttoPrice_Click);
            // 
            // cmdSearchProduct
            // 
            this.cmdSearchProduct.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearchProduct.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdSearchProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchProduct.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchProduct.ForeColor = System.Drawing.Color.White;
            this.cmdSearchProduct.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchProduct.Image")));
            this.cmdSearchProduct.Location = new System.Drawing.Point(213, 3);
            this.cmdSearchProduct.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearchProduct.Name = "cmdSearchProduct";
            this.cmdSearchProduct.Size = new System.Drawing.Size(46, 24);
            this.cmdSearchProduct.TabIndex = 0;
            this.cmdSearchProduct.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchProduct.UseVisualStyleBackColor = false;
            this.cmdSearchProduct.Click += new System.EventHandler(this.cmdSearchProduct_Click);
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
            this.txtSupplierProductNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSupplierProductNr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.algoLayoutTable3.SetColumnSpan(this.txtSupplierProductNr, 2);
            this.txtSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupplierProductNr.Location = new System.Drawing.Point(123, 229);
            this.txtSupplierProductNr.Name = "txtSupplierProductNr";
            this.txtSupplierProductNr.Size = new System.Drawing.Size(84, 22);
            this.txtSupplierProductNr.TabIndex = 77;
            this.txtSupplierProductNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdProducts
            // 
            this.cmdProducts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdProducts.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdProducts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdProducts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdProducts.ForeColor = System.Drawing.Color.White;
            this.cmdProducts.Location = new System.Drawing.Point(263, 3);
            this.cmdProducts.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdProducts.Name = "cmdProducts";
            this.cmdProducts.Size = new System.Drawing.Size(46, 24);
            this.cmdProducts.TabIndex = 1;
            this.cmdProducts.Text = "...";
            this.cmdProducts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdProducts.UseVisualStyleBackColor = false;
            this.cmdProducts.Click += new System.EventHandler(this.cmdProducts_Click);
            // 
            // lblSupplierProductNr
            // 
            this.lblSupplierProductNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSupplierProductNr.AutoSize = true;
            this.lblSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupplierProductNr.ForeColor = System.Drawing.Color.Black;
            this.lblSupplierProductNr.Location = new System.Drawing.Point(3, 232);
            this.lblSupplierProductNr.Name = "lblSupplierProductNr";
            this.lblSupplierProductNr.Size = new System.Drawing.Size(111, 16);
            this.lblSupplierProductNr.TabIndex = 78;
            this.lblSupplierProductNr.Text = "Lief. Artikel-Nr---";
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
            // lblProductDescription
            // 
            this.lblProductDescription.AutoSize = true;
            this.lblProductDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductDescription.ForeColor = System.Drawing.Color.Black;
            this.lblProductDescription.Location = new System.Drawing.Point(3, 35);
            this.lblProductDescription.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblProductDescription.Name = "lblProductDescription";
            this.lblProductDescription.Size = new System.Drawing.Size(107, 16);
            this.lblProductDescription.TabIndex = 78;
            this.lblProductDescription.Text = "Beschreibung---";
            // 
            // txtPositionBruttoPrice
            // 
            this.txtPositionBruttoPrice.AlgoErrorAvailable = false;
            this.txtPositionBruttoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPositionBruttoPrice.AlgoIsInputRequired = false;
            this.txtPositionBruttoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionBruttoPrice.AlgoLanguageStrings")));
            this.txtPositionBruttoPrice.AlgoMasked = Mask.Currency;
            this.txtPositionBruttoPrice.AlgoPlayErrorSound = true;
            this.txtPositionBruttoPrice.AlgoToolTipTitle = "Verlog";
            this.txtPositionBruttoPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable3.SetColumnSpan(this.txtPositionBruttoPrice, 2);
            this.txtPositionBruttoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPositionBruttoPrice.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPositionBruttoPrice.Location = new System.Drawing.Point(123, 529);
            this.txtPositionBruttoPrice.Name = "txtPositionBruttoPrice";
            this.txtPositionBruttoPrice.Size = new System.Drawing.Size(84, 22);
            this.txtPositionBruttoPrice.TabIndex = 18;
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
            this.algoLayoutTable3.SetColumnSpan(this.txtProductDescription, 4);
            this.txtProductDescription.ContextMenuStrip = this.contextMenuStripProductDescription;
            this.txtProductDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProductDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductDescription.Location = new System.Drawing.Point(123, 33);
            this.txtProductDescription.Multiline = true;
            this.txtProductDescription.Name = "txtProductDescription";
            this.txtProductDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProductDescription.Size = new System.Drawing.Size(193, 159);
            this.txtProductDescription.TabIndex = 8;
            // 
            // contextMenuStripProductDescription
            // 
            this.contextMenuStripProductDescription.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editierenToolStripMenuItem});
            this.contextMenuStripProductDescription.Name = "contextMenuStripProductDescription";
            this.contextMenuStripProductDescription.Size = new System.Drawing.Size(136, 26);
            // 
            // editierenToolStripMenuItem
            // 
            this.editierenToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.editierenToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.editierenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editierenToolStripMenuItem.Image")));
            this.editierenToolStripMenuItem.Name = "editierenToolStripMenuItem";
            this.editierenToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.editierenToolStripMenuItem.Text = "Editieren---";
            this.editierenToolStripMenuItem.Click += new System.EventHandler(this.editierenToolStripMenuItem_Click);
            // 
            // lblPositionBruttoPrice
            // 
            this.lblPositionBruttoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionBruttoPrice.AutoSize = true;
            this.lblPositionBruttoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionBruttoPrice.ForeColor = System.Drawing.Color.Black;
            this.lblPositionBruttoPrice.Location = new System.Drawing.Point(3, 532);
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
            this.txtPositionTaxPrice.AlgoMasked = Mask.Currency;
            this.txtPositionTaxPrice.AlgoPlayErrorSound = true;
            this.txtPositionTaxPrice.AlgoToolTipTitle = "Verlog";
            this.txtPositionTaxPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable3.SetColumnSpan(this.txtPositionTaxPrice, 2);
            this.txtPositionTaxPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPositionTaxPrice.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPositionTaxPrice.Location = new System.Drawing.Point(123, 499);
            this.txtPositionTaxPrice.Name = "txtPositionTaxPrice";
            this.txtPositionTaxPrice.Size = new System.Drawing.Size(84, 22);
            this.txtPositionTaxPrice.TabIndex = 17;
            this.txtPositionTaxPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUnit
            // 
            this.lblUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUnit.AutoSize = true;
            this.lblUnit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnit.ForeColor = System.Drawing.Color.Black;
            this.lblUnit.Location = new System.Drawing.Point(3, 202);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(64, 16);
            this.lblUnit.TabIndex = 74;
            this.lblUnit.Text = "Einheit---";
            // 
            // txtPositionNettoPrice
            // 
            this.txtPositionNettoPrice.AlgoErrorAvailable = false;
            this.txtPositionNettoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPositionNettoPrice.AlgoIsInputRequired = false;
            this.txtPositionNettoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionNettoPrice.AlgoLanguageStrings")));
            this.txtPositionNettoPrice.AlgoMasked = Mask.Currency;
            this.txtPositionNettoPrice.AlgoPlayErrorSound = true;
            this.txtPositionNettoPrice.AlgoToolTipTitle = "Verlog";
            this.txtPositionNettoPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable3.SetColumnSpan(this.txtPositionNettoPrice, 2);
            this.txtPositionNettoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPositionNettoPrice.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPositionNettoPrice.Location = new System.Drawing.Point(123, 469);
            this.txtPositionNettoPrice.Name = "txtPositionNettoPrice";
            this.txtPositionNettoPrice.Size = new System.Drawing.Size(84, 22);
            this.txtPositionNettoPrice.TabIndex = 16;
            this.txtPositionNettoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblPositionTaxPrice
            // 
            this.lblPositionTaxPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionTaxPrice.AutoSize = true;
            this.lblPositionTaxPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionTaxPrice.ForeColor = System.Drawing.Color.Black;
            this.lblPositionTaxPrice.Location = new System.Drawing.Point(3, 502);
            this.lblPositionTaxPrice.Name = "lblPositionTaxPrice";
            this.lblPositionTaxPrice.Size = new System.Drawing.Size(39, 16);
            this.lblPositionTaxPrice.TabIndex = 90;
            this.lblPositionTaxPrice.Text = "Ust---";
            // 
            // cmbUnits
            // 
            this.cmbUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.algoLayoutTable3.SetColumnSpan(this.cmbUnits, 3);
            this.cmbUnits.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUnits.FormattingEnabled = true;
            this.cmbUnits.Location = new System.Drawing.Point(123, 198);
            this.cmbUnits.MaxLength = 80;
            this.cmbUnits.Name = "cmbUnits";
            this.cmbUnits.Size = new System.Drawing.Size(134, 24);
            this.cmbUnits.TabIndex = 9;
            this.cmbUnits.SelectedIndexChanged += new System.EventHandler(this.cmbUnits_SelectedIndexChanged);
            this.cmbUnits.Leave += new System.EventHandler(this.cmbUnits_Leave);
            // 
            // txtPositionRebatte
            // 
            this.txtPositionRebatte.AlgoErrorAvailable = false;
            this.txtPositionRebatte.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPositionRebatte.AlgoIsInputRequired = false;
            this.txtPositionRebatte.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionRebatte.AlgoLanguageStrings")));
            this.txtPositionRebatte.AlgoMasked = Mask.Currency;
            this.txtPositionRebatte.AlgoPlayErrorSound = true;
            this.txtPositionRebatte.AlgoToolTipTitle = "Verlog";
            this.txtPositionRebatte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable3.SetColumnSpan(this.txtPositionRebatte, 2);
            this.txtPositionRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPositionRebatte.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPositionRebatte.Location = new System.Drawing.Point(123, 439);
            this.txtPositionRebatte.Name = "txtPositionRebatte";
            this.txtPositionRebatte.Size = new System.Drawing.Size(84, 22);
            this.txtPositionRebatte.TabIndex = 15;
            this.txtPositionRebatte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblPositionNettoPrice
            // 
            this.lblPositionNettoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionNettoPrice.AutoSize = true;
            this.lblPositionNettoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionNettoPrice.ForeColor = System.Drawing.Color.Black;
            this.lblPositionNettoPrice.Location = new System.Drawing.Point(3, 472);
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
            this.txtPositionPrice.AlgoMasked = Mask.Currency;
            this.txtPositionPrice.AlgoPlayErrorSound = true;
            this.txtPositionPrice.AlgoToolTipTitle = "Verlog";
            this.txtPositionPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable3.SetColumnSpan(this.txtPositionPrice, 2);
            this.txtPositionPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPositionPrice.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPositionPrice.Location = new System.Drawing.Point(123, 409);
            this.txtPositionPrice.Name = "txtPositionPrice";
            this.txtPositionPrice.Size = new System.Drawing.Size(84, 22);
            this.txtPositionPrice.TabIndex = 14;
            this.txtPositionPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSalesQuantity
            // 
            this.lblSalesQuantity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesQuantity.AutoSize = true;
            this.lblSalesQuantity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesQuantity.ForeColor = System.Drawing.Color.Black;
            this.lblSalesQuantity.Location = new System.Drawing.Point(3, 262);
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
            this.txtQuantity.AlgoMasked = Mask.Decimal;
            this.txtQuantity.AlgoPlayErrorSound = true;
            this.txtQuantity.AlgoToolTipTitle = "Verlog";
            this.txtQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable3.SetColumnSpan(this.txtQuantity, 2);
            this.txtQuantity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuantity.Location = new System.Drawing.Point(123, 259);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(84, 22);
            this.txtQuantity.TabIndex = 10;
            this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQuantity.TextChanged += new System.EventHandler(this.txtQuantity_TextChanged);
            this.txtQuantity.Leave += new System.EventHandler(this.txtQuantity_Leave);
            // 
            // lblPositionRebatte
            // 
            this.lblPositionRebatte.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionRebatte.AutoSize = true;
            this.lblPositionRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionRebatte.ForeColor = System.Drawing.Color.Black;
            this.lblPositionRebatte.Location = new System.Drawing.Point(3, 442);
            this.lblPositionRebatte.Name = "lblPositionRebatte";
            this.lblPositionRebatte.Size = new System.Drawing.Size(61, 16);
            this.lblPositionRebatte.TabIndex = 88;
            this.lblPositionRebatte.Text = "Rabatt---";
            // 
            // lblSalesPrice
            // 
            this.lblSalesPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesPrice.AutoSize = true;
            this.lblSalesPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesPrice.ForeColor = System.Drawing.Color.Black;
            this.lblSalesPrice.Location = new System.Drawing.Point(3, 292);
            this.lblSalesPrice.Name = "lblSalesPrice";
            this.lblSalesPrice.Size = new System.Drawing.Size(97, 16);
            this.lblSalesPrice.TabIndex = 79;
            this.lblSalesPrice.Text = "Verkaufspreis-";
            // 
            // txtPrice
            // 
            this.txtPrice.AlgoErrorAvailable = false;
            this.txtPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPrice.AlgoIsInputRequired = false;
            this.txtPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPrice.AlgoLanguageStrings")));
            this.txtPrice.AlgoMasked = Mask.Currency;
            this.txtPrice.AlgoPlayErrorSound = true;
            this.txtPrice.AlgoToolTipTitle = "Verlog";
            this.txtPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable3.SetColumnSpan(this.txtPrice, 2);
            this.txtPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrice.Location = new System.Drawing.Point(123, 289);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(84, 22);
            this.txtPrice.TabIndex = 11;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // lblSalesRebatte
            // 
            this.lblSalesRebatte.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesRebatte.AutoSize = true;
            this.lblSalesRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesRebatte.ForeColor = System.Drawing.Color.Black;
            this.lblSalesRebatte.Location = new System.Drawing.Point(3, 322);
            this.lblSalesRebatte.Name = "lblSalesRebatte";
            this.lblSalesRebatte.Size = new System.Drawing.Size(61, 16);
            this.lblSalesRebatte.TabIndex = 81;
            this.lblSalesRebatte.Text = "Rabatt---";
            // 
            // lblPositionPrice
            // 
            this.lblPositionPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionPrice.AutoSize = true;
            this.lblPositionPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionPrice.ForeColor = System.Drawing.Color.Black;
            this.lblPositionPrice.Location = new System.Drawing.Point(3, 412);
            this.lblPositionPrice.Name = "lblPositionPrice";
            this.lblPositionPrice.Size = new System.Drawing.Size(52, 16);
            this.lblPositionPrice.TabIndex = 87;
            this.lblPositionPrice.Text = "Preis---";
            // 
            // txtRebatte
            // 
            this.txtRebatte.AlgoErrorAvailable = false;
            this.txtRebatte.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtRebatte.AlgoIsInputRequired = false;
            this.txtRebatte.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtRebatte.AlgoLanguageStrings")));
            this.txtRebatte.AlgoMasked = Mask.Percent;
            this.txtRebatte.AlgoPlayErrorSound = true;
            this.txtRebatte.AlgoToolTipTitle = "Verlog";
            this.txtRebatte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable3.SetColumnSpan(this.txtRebatte, 2);
            this.txtRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRebatte.Location = new System.Drawing.Point(123, 319);
            this.txtRebatte.Name = "txtRebatte";
            this.txtRebatte.Size = new System.Drawing.Size(84, 22);
            this.txtRebatte.TabIndex = 12;
            this.txtRebatte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRebatte.TextChanged += new System.EventHandler(this.txtRebatte_TextChanged);
            // 
            // lblTaxPercent
            // 
            this.lblTaxPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTaxPercent.AutoSize = true;
            this.lblTaxPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxPercent.ForeColor = System.Drawing.Color.Black;
            this.lblTaxPercent.Location = new System.Drawing.Point(3, 352);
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
            this.txtTaxPercent.AlgoMasked = Mask.Percent;
            this.txtTaxPercent.AlgoPlayErrorSound = true;
            this.txtTaxPercent.AlgoToolTipTitle = "Verlog";
            this.txtTaxPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable3.SetColumnSpan(this.txtTaxPercent, 2);
            this.txtTaxPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxPercent.Location = new System.Drawing.Point(123, 349);
            this.txtTaxPercent.Name = "txtTaxPercent";
            this.txtTaxPercent.Size = new System.Drawing.Size(84, 22);
            this.txtTaxPercent.TabIndex = 13;
            this.txtTaxPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTaxPercent.TextChanged += new System.EventHandler(this.txtTaxPercent_TextChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.algoLayoutTable3.SetColumnSpan(this.panel1, 5);
            this.panel1.Controls.Add(this.lblDescriptionPosPrices);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 378);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(313, 24);
            this.panel1.TabIndex = 98;
            // 
            // lblDescriptionPosPrices
            // 
            this.lblDescriptionPosPrices.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescriptionPosPrices.AutoSize = true;
            this.lblDescriptionPosPrices.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescriptionPosPrices.ForeColor = System.Drawing.Color.White;
            this.lblDescriptionPosPrices.Location = new System.Drawing.Point(3, 4);
            this.lblDescriptionPosPrices.Name = "lblDescriptionPosPrices";
            this.lblDescriptionPosPrices.Size = new System.Drawing.Size(110, 16);
            this.lblDescriptionPosPrices.TabIndex = 97;
            this.lblDescriptionPosPrices.Text = "Preisübersicht---";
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
            this.cmbProduct.Size = new System.Drawing.Size(84, 24);
            this.cmbProduct.TabIndex = 7;
            this.cmbProduct.SelectedIndexChanged += new System.EventHandler(this.cmbProduct_SelectedIndexChanged);
            // 
            // cmdDeletePosition
            // 
            this.cmdDeletePosition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdDeletePosition.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.algoLayoutTable3.SetColumnSpan(this.cmdDeletePosition, 2);
            this.cmdDeletePosition.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdDeletePosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDeletePosition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDeletePosition.ForeColor = System.Drawing.Color.White;
            this.cmdDeletePosition.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDeletePosition.Location = new System.Drawing.Point(210, 526);
            this.cmdDeletePosition.Margin = new System.Windows.Forms.Padding(0);
            this.cmdDeletePosition.Name = "cmdDeletePosition";
            this.cmdDeletePosition.Size = new System.Drawing.Size(93, 28);
            this.cmdDeletePosition.TabIndex = 21;
            this.cmdDeletePosition.Text = "Löschen_";
            this.cmdDeletePosition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDeletePosition.UseVisualStyleBackColor = false;
            this.cmdDeletePosition.Click += new System.EventHandler(this.cmdDeletePosition_Click);
            // 
            // cmdChangePosition
            // 
            this.cmdChangePosition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdChangePosition.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.algoLayoutTable3.SetColumnSpan(this.cmdChangePosition, 2);
            this.cmdChangePosition.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdChangePosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChangePosition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChangePosition.ForeColor = System.Drawing.Color.White;
            this.cmdChangePosition.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdChangePosition.Location = new System.Drawing.Point(210, 496);
            this.cmdChangePosition.Margin = new System.Windows.Forms.Padding(0);
            this.cmdChangePosition.Name = "cmdChangePosition";
            this.cmdChangePosition.Size = new System.Drawing.Size(93, 28);
            this.cmdChangePosition.TabIndex = 20;
            this.cmdChangePosition.Text = "Ändern_";
            this.cmdChangePosition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChangePosition.UseVisualStyleBackColor = false;
            this.cmdChangePosition.Click += new System.EventHandler(this.cmdChangePosition_Click);
            // 
            // cmdNewPosition
            // 
            this.cmdNewPosition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdNewPosition.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.algoLayoutTable3.SetColumnSpan(this.cmdNewPosition, 2);
            this.cmdNewPosition.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdNewPosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNewPosition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNewPosition.ForeColor = System.Drawing.Color.White;
            this.cmdNewPosition.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNewPosition.Location = new System.Drawing.Point(210, 466);
            this.cmdNewPosition.Margin = new System.Windows.Forms.Padding(0);
            this.cmdNewPosition.Name = "cmdNewPosition";
            this.cmdNewPosition.Size = new System.Drawing.Size(93, 28);
            this.cmdNewPosition.TabIndex = 19;
            this.cmdNewPosition.Text = "Neu_";
            this.cmdNewPosition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNewPosition.UseVisualStyleBackColor = false;
            this.cmdNewPosition.Click += new System.EventHandler(this.cmdNewPosition_Click);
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
            // lblCreditNoteNr
            // 
            this.lblCreditNoteNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreditNoteNr.AutoSize = true;
            this.lblCreditNoteNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditNoteNr.ForeColor = System.Drawing.Color.Black;
            this.lblCreditNoteNr.Location = new System.Drawing.Point(4, 37);
            this.lblCreditNoteNr.Name = "lblCreditNoteNr";
            this.lblCreditNoteNr.Size = new System.Drawing.Size(98, 16);
            this.lblCreditNoteNr.TabIndex = 59;
            this.lblCreditNoteNr.Text = "Gutschrift-Nr---";
            // 
            // txtCreditNoteNr
            // 
            this.txtCreditNoteNr.AlgoErrorAvailable = false;
            this.txtCreditNoteNr.AlgoFilter = "";
            this.txtCreditNoteNr.AlgoIsInputRequired = false;
            this.txtCreditNoteNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCreditNoteNr.AlgoLanguageStrings")));
            this.txtCreditNoteNr.AlgoMasked = Mask.None;
            this.txtCreditNoteNr.AlgoPlayErrorSound = true;
            this.txtCreditNoteNr.AlgoToolTipTitle = "Verlog";
            this.txtCreditNoteNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCreditNoteNr.Enabled = false;
            this.txtCreditNoteNr.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreditNoteNr.Location = new System.Drawing.Point(133, 33);
            this.txtCreditNoteNr.Name = "txtCreditNoteNr";
            this.txtCreditNoteNr.Size = new System.Drawing.Size(171, 25);
            this.txtCreditNoteNr.TabIndex = 0;
            // 
            // cmdChangeCreditNoteNr
            // 
            this.cmdChangeCreditNoteNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdChangeCreditNoteNr.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdChangeCreditNoteNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChangeCreditNoteNr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChangeCreditNoteNr.ForeColor = System.Drawing.Color.White;
            this.cmdChangeCreditNoteNr.Location = new System.Drawing.Point(310, 33);
            this.cmdChangeCreditNoteNr.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdChangeCreditNoteNr.Name = "cmdChangeCreditNoteNr";
            this.cmdChangeCreditNoteNr.Size = new System.Drawing.Size(46, 24);
            this.cmdChangeCreditNoteNr.TabIndex = 0;
            this.cmdChangeCreditNoteNr.Text = "...";
            this.cmdChangeCreditNoteNr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChangeCreditNoteNr.UseVisualStyleBackColor = false;
            this.cmdChangeCreditNoteNr.Click += new System.EventHandler(this.cmdChangeCreditNoteNr_Click);
            // 
            // txtAutoCreditNoteNr
            // 
            this.txtAutoCreditNoteNr.AlgoErrorAvailable = false;
            this.txtAutoCreditNoteNr.AlgoFilter = "";
            this.txtAutoCreditNoteNr.AlgoIsInputRequired = false;
            this.txtAutoCreditNoteNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtAutoCreditNoteNr.AlgoLanguageStrings")));
            this.txtAutoCreditNoteNr.AlgoMasked = Mask.None;
            this.txtAutoCreditNoteNr.AlgoPlayErrorSound = true;
            this.txtAutoCreditNoteNr.AlgoToolTipTitle = "Verlog";
            this.txtAutoCreditNoteNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAutoCreditNoteNr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAutoCreditNoteNr.Location = new System.Drawing.Point(310, 4);
            this.txtAutoCreditNoteNr.Name = "txtAutoCreditNoteNr";
            this.txtAutoCreditNoteNr.Size = new System.Drawing.Size(44, 21);
            this.txtAutoCreditNoteNr.TabIndex = 2;
            this.txtAutoCreditNoteNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAutoCreditNoteNr.Visible = false;
            // 
            // cmdSearchEmployee
            // 
            this.cmdSearchEmployee.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearchEmployee.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdSearchEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchEmployee.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchEmployee.ForeColor = System.Drawing.Color.White;
            this.cmdSearchEmployee.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchEmployee.Image")));
            this.cmdSearchEmployee.Location = new System.Drawing.Point(310, 63);
            this.cmdSearchEmployee.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearchEmployee.Name = "cmdSearchEmployee";
            this.cmdSearchEmployee.Size = new System.Drawing.Size(46, 24);
            this.cmdSearchEmployee.TabIndex = 0;
            this.cmdSearchEmployee.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchEmployee.UseVisualStyleBackColor = false;
            this.cmdSearchEmployee.Click += new System.EventHandler(this.cmdSearchEmployee_Click);
            // 
            // cmdSearchCustomer
            // 
            this.cmdSearchCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearchCustomer.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdSearchCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchCustomer.ForeColor = System.Drawing.Color.White;
            this.cmdSearchCustomer.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchCustomer.Image")));
            this.cmdSearchCustomer.Location = new System.Drawing.Point(310, 93);
            this.cmdSearchCustomer.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearchCustomer.Name = "cmdSearchCustomer";
            this.cmdSearchCustomer.Size = new System.Drawing.Size(46, 24);
            this.cmdSearchCustomer.TabIndex = 0;
            this.cmdSearchCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchCustomer.UseVisualStyleBackColor = false;
            this.cmdSearchCustomer.Click += new System.EventHandler(this.cmdSearchCustomer_Click);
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
            this.tableLayoutPanel2.Controls.Add(this.lblEndBruttoPrice, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblEndTaxPrice, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtEndNettoPrice, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblEndNettoPrice, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtEndTaxPrice, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtEndBruttoPrice, 8, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 609);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(861, 50);
            this.tableLayoutPanel2.TabIndex = 127;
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
            this.txtEndNettoPrice.AlgoMasked = Mask.Currency;
            this.txtEndNettoPrice.AlgoPlayErrorSound = true;
            this.txtEndNettoPrice.AlgoToolTipTitle = "Verlog";
            this.txtEndNettoPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndNettoPrice.BackColor = System.Drawing.Color.White;
            this.txtEndNettoPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEndNettoPrice.Enabled = false;
            this.txtEndNettoPrice.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndNettoPrice.ForeColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.txtEndNettoPrice.Location = new System.Drawing.Point(344, 12);
            this.txtEndNettoPrice.Name = "txtEndNettoPrice";
            this.txtEndNettoPrice.Size = new System.Drawing.Size(114, 25);
            this.txtEndNettoPrice.TabIndex = 0;
            this.txtEndNettoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            // txtEndTaxPrice
            // 
            this.txtEndTaxPrice.AlgoErrorAvailable = false;
            this.txtEndTaxPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtEndTaxPrice.AlgoIsInputRequired = false;
            this.txtEndTaxPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEndTaxPrice.AlgoLanguageStrings")));
            this.txtEndTaxPrice.AlgoMasked = Mask.Currency;
            this.txtEndTaxPrice.AlgoPlayErrorSound = true;
            this.txtEndTaxPrice.AlgoToolTipTitle = "Verlog";
            this.txtEndTaxPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndTaxPrice.BackColor = System.Drawing.Color.White;
            this.txtEndTaxPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEndTaxPrice.Enabled = false;
            this.txtEndTaxPrice.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndTaxPrice.ForeColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.txtEndTaxPrice.Location = new System.Drawing.Point(544, 12);
            this.txtEndTaxPrice.Name = "txtEndTaxPrice";
            this.txtEndTaxPrice.Size = new System.Drawing.Size(114, 25);
            this.txtEndTaxPrice.TabIndex = 1;
            this.txtEndTaxPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtEndBruttoPrice
            // 
            this.txtEndBruttoPrice.AlgoErrorAvailable = false;
            this.txtEndBruttoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtEndBruttoPrice.AlgoIsInputRequired = false;
            this.txtEndBruttoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEndBruttoPrice.AlgoLanguageStrings")));
            this.txtEndBruttoPrice.AlgoMasked = Mask.Currency;
            this.txtEndBruttoPrice.AlgoPlayErrorSound = true;
            this.txtEndBruttoPrice.AlgoToolTipTitle = "Verlog";
            this.txtEndBruttoPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndBruttoPrice.BackColor = System.Drawing.Color.White;
            this.txtEndBruttoPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEndBruttoPrice.Enabled = false;
            this.txtEndBruttoPrice.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndBruttoPrice.ForeColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.txtEndBruttoPrice.Location = new System.Drawing.Point(744, 12);
            this.txtEndBruttoPrice.Name = "txtEndBruttoPrice";
            this.txtEndBruttoPrice.Size = new System.Drawing.Size(114, 25);
            this.txtEndBruttoPrice.TabIndex = 2;
            this.txtEndBruttoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tpAddresses
            // 
            this.tpAddresses.BackColor = System.Drawing.Color.Gray;
            this.tpAddresses.Controls.Add(this.algoLayoutTable4);
            this.tpAddresses.Location = new System.Drawing.Point(4, 34);
            this.tpAddresses.Name = "tpAddresses";
            this.tpAddresses.Padding = new System.Windows.Forms.Padding(3);
            this.tpAddresses.Size = new System.Drawing.Size(1189, 665);
            this.tpAddresses.TabIndex = 1;
            this.tpAddresses.Text = "Adresse und Texte---";
            this.tpAddresses.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTable4
            // 
            this.algoLayoutTable4.BackColor = System.Drawing.Color.White;
            this.algoLayoutTable4.ColumnCount = 7;
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.algoLayoutTable4.Controls.Add(this.txtReportSubjectText, 2, 6);
            this.algoLayoutTable4.Controls.Add(this.txtNameForReport, 2, 5);
            this.algoLayoutTable4.Controls.Add(this.lblNameForReport, 1, 5);
            this.algoLayoutTable4.Controls.Add(this.txtUidNr, 5, 2);
            this.algoLayoutTable4.Controls.Add(this.txtCustomerZip, 2, 2);
            this.algoLayoutTable4.Controls.Add(this.txtCustomerPlace, 2, 1);
            this.algoLayoutTable4.Controls.Add(this.lblUidNr, 4, 2);
            this.algoLayoutTable4.Controls.Add(this.lblZip, 1, 2);
            this.algoLayoutTable4.Controls.Add(this.lblCustomerPlace, 1, 1);
            this.algoLayoutTable4.Controls.Add(this.lblChooseOtherTextBlock, 1, 4);
            this.algoLayoutTable4.Controls.Add(this.cmdChooseTextBlock, 2, 4);
            this.algoLayoutTable4.Controls.Add(this.lblCustomerAddress, 1, 0);
            this.algoLayoutTable4.Controls.Add(this.txtCustomerAddress, 2, 0);
            this.algoLayoutTable4.Controls.Add(this.lblCountry, 1, 3);
            this.algoLayoutTable4.Controls.Add(this.txtCustomerCountry, 2, 3);
            this.algoLayoutTable4.Controls.Add(this.lblZuHanden, 4, 0);
            this.algoLayoutTable4.Controls.Add(this.txtZuHanden, 5, 0);
            this.algoLayoutTable4.Controls.Add(this.txtReportFooterText, 2, 12);
            this.algoLayoutTable4.Controls.Add(this.txtReportPaymentTerms, 2, 9);
            this.algoLayoutTable4.Controls.Add(this.lblReportSubjectText, 1, 6);
            this.algoLayoutTable4.Controls.Add(this.lblReportFooterText, 1, 12);
            this.algoLayoutTable4.Controls.Add(this.lblReportPaymentTerms, 1, 9);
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
            this.algoLayoutTable4.TabIndex = 0;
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
            this.txtReportSubjectText.Location = new System.Drawing.Point(214, 183);
            this.txtReportSubjectText.Name = "txtReportSubjectText";
            this.txtReportSubjectText.OutdentVisible = false;
            this.algoLayoutTable4.SetRowSpan(this.txtReportSubjectText, 3);
            this.txtReportSubjectText.Rtf = @"{\rtf1\ansi\ansicpg1252\deff0\nouicompat\deflang3079{\fonttbl{\f0\fnil\fcharset204 Arial CYR;}}
{\*\generator Riched20 10.0.19041}\viewkind4\uc1 
\pard\f0\fs20\lang1049\par
}
";
            this.txtReportSubjectText.SaveVisible = false;
            this.txtReportSubjectText.SeparatorAlignVisible = false;
            this.txtReportSubjectText.SeparatorBoldUnderlineItalicVisible = false;
            this.txtReportSubjectText.SeparatorFontColorVisible = false;
            this.txtReportSubjectText.SeparatorFontVisible = false;
            this.txtReportSubjectText.SeparatorIndentAndBulletsVisible = false;
            this.txtReportSubjectText.SeparatorInsertVisible = false;
            this.txtReportSubjectText.SeparatorSaveLoadVisible = false;
            this.txtReportSubjectText.Size = new System.Drawing.Size(785, 104);
            this.txtReportSubjectText.TabIndex = 108;
            this.txtReportSubjectText.ToolStripVisible = false;
            this.txtReportSubjectText.UnderlineVisible = false;
            this.txtReportSubjectText.WordWrapVisible = false;
            this.txtReportSubjectText.ZoomFactorTextVisible = false;
            this.txtReportSubjectText.ZoomInVisible = false;
            this.txtReportSubjectText.ZoomOutVisible = false;
            this.txtReportSubjectText.TextChanged += new System.EventHandler(this.txtReportSubjectText_TextChanged);
            // 
            // txtNameForReport
            // 
            this.txtNameForReport.AlgoErrorAvailable = false;
            this.txtNameForReport.AlgoFilter = "";
            this.txtNameForReport.AlgoIsInputRequired = false;
            this.txtNameForReport.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtNameForReport.AlgoLanguageStrings")));
            this.txtNameForReport.AlgoMasked = Mask.None;
            this.txtNameForReport.AlgoPlayErrorSound = true;
            this.txtNameForReport.AlgoToolTipTitle = "Verlog";
            this.txtNameForReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable4.SetColumnSpan(this.txtNameForReport, 2);
            this.txtNameForReport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNameForReport.Location = new System.Drawing.Point(214, 154);
            this.txtNameForReport.Name = "txtNameForReport";
            this.txtNameForReport.Size = new System.Drawing.Size(375, 22);
            this.txtNameForReport.TabIndex = 7;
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
            this.txtUidNr.AlgoMasked = Mask.None;
            this.txtUidNr.AlgoPlayErrorSound = true;
            this.txtUidNr.AlgoToolTipTitle = "Verlog";
            this.txtUidNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUidNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUidNr.Location = new System.Drawing.Point(805, 64);
            this.txtUidNr.Name = "txtUidNr";
            this.txtUidNr.Size = new System.Drawing.Size(194, 22);
            this.txtUidNr.TabIndex = 5;
            this.txtUidNr.TextChanged += new System.EventHandler(this.txtUidNr_TextChanged);
            // 
            // txtCustomerZip
            // 
            this.txtCustomerZip.AlgoErrorAvailable = false;
            this.txtCustomerZip.AlgoFilter = "";
            this.txtCustomerZip.AlgoIsInputRequired = false;
            this.txtCustomerZip.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerZip.AlgoLanguageStrings")));
            this.txtCustomerZip.AlgoMasked = Mask.None;
            this.txtCustomerZip.AlgoPlayErrorSound = true;
            this.txtCustomerZip.AlgoToolTipTitle = "Verlog";
            this.txtCustomerZip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.algoLayoutTable4.SetColumnSpan(this.txtCustomerZip, 2);
            this.txtCustomerZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerZip.Location = new System.Drawing.Point(214, 64);
            this.txtCustomerZip.Name = "txtCustomerZip";
            this.txtCustomerZip.Size = new System.Drawing.Size(319, 22);
            this.txtCustomerZip.TabIndex = 2;
            this.txtCustomerZip.TextChanged += new System.EventHandler(this.txtCustomerZip_TextChanged);
            // 
            // txtCustomerPlace
            // 
            this.txtCustomerPlace.AlgoErrorAvailable = false;
            this.txtCustomerPlace.AlgoFilter = "";
            this.txtCustomerPlace.AlgoIsInputRequired = false;
            this.txtCustomerPlace.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerPlace.AlgoLanguageStrings")));
            this.txtCustomerPlace.AlgoMasked = Mask.None;
            this.txtCustomerPlace.AlgoPlayErrorSound = true;
            this.txtCustomerPlace.AlgoToolTipTitle = "Verlog";
            this.txtCustomerPlace.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.algoLayoutTable4.SetColumnSpan(this.txtCustomerPlace, 2);
            this.txtCustomerPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerPlace.Location = new System.Drawing.Point(214, 34);
            this.txtCustomerPlace.Name = "txtCustomerPlace";
            this.txtCustomerPlace.Size = new System.Drawing.Size(319, 22);
            this.txtCustomerPlace.TabIndex = 1;
            this.txtCustomerPlace.TextChanged += new System.EventHandler(this.txtCustomerPlace_TextChanged);
            // 
            // lblUidNr
            // 
            this.lblUidNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUidNr.AutoSize = true;
            this.lblUidNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUidNr.ForeColor = System.Drawing.Color.Black;
            this.lblUidNr.Location = new System.Drawing.Point(595, 67);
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
            this.cmdChooseTextBlock.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChooseTextBlock.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdChooseTextBlock.Location = new System.Drawing.Point(214, 123);
            this.cmdChooseTextBlock.Name = "cmdChooseTextBlock";
            this.cmdChooseTextBlock.Size = new System.Drawing.Size(46, 23);
            this.cmdChooseTextBlock.TabIndex = 6;
            this.cmdChooseTextBlock.Text = "...";
            this.cmdChooseTextBlock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChooseTextBlock.UseVisualStyleBackColor = true;
            this.cmdChooseTextBlock.Click += new System.EventHandler(this.cmdChooseTextBlock_Click);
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
            // txtCustomerAddress
            // 
            this.txtCustomerAddress.AlgoErrorAvailable = false;
            this.txtCustomerAddress.AlgoFilter = "";
            this.txtCustomerAddress.AlgoIsInputRequired = false;
            this.txtCustomerAddress.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerAddress.AlgoLanguageStrings")));
            this.txtCustomerAddress.AlgoMasked = Mask.None;
            this.txtCustomerAddress.AlgoPlayErrorSound = true;
            this.txtCustomerAddress.AlgoToolTipTitle = "Verlog";
            this.txtCustomerAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.algoLayoutTable4.SetColumnSpan(this.txtCustomerAddress, 2);
            this.txtCustomerAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerAddress.Location = new System.Drawing.Point(214, 4);
            this.txtCustomerAddress.Name = "txtCustomerAddress";
            this.txtCustomerAddress.Size = new System.Drawing.Size(319, 22);
            this.txtCustomerAddress.TabIndex = 0;
            this.txtCustomerAddress.TextChanged += new System.EventHandler(this.txtCustomerAddress_TextChanged);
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
            this.txtCustomerCountry.AlgoMasked = Mask.None;
            this.txtCustomerCountry.AlgoPlayErrorSound = true;
            this.txtCustomerCountry.AlgoToolTipTitle = "Verlog";
            this.txtCustomerCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.algoLayoutTable4.SetColumnSpan(this.txtCustomerCountry, 2);
            this.txtCustomerCountry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerCountry.Location = new System.Drawing.Point(214, 94);
            this.txtCustomerCountry.Name = "txtCustomerCountry";
            this.txtCustomerCountry.Size = new System.Drawing.Size(319, 22);
            this.txtCustomerCountry.TabIndex = 3;
            this.txtCustomerCountry.TextChanged += new System.EventHandler(this.txtCustomerCountry_TextChanged);
            // 
            // lblZuHanden
            // 
            this.lblZuHanden.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblZuHanden.AutoSize = true;
            this.lblZuHanden.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZuHanden.ForeColor = System.Drawing.Color.Black;
            this.lblZuHanden.Location = new System.Drawing.Point(595, 7);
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
            this.txtZuHanden.AlgoMasked = Mask.None;
            this.txtZuHanden.AlgoPlayErrorSound = true;
            this.txtZuHanden.AlgoToolTipTitle = "Verlog";
            this.algoLayoutTable4.SetColumnSpan(this.txtZuHanden, 2);
            this.txtZuHanden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZuHanden.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZuHanden.Location = new System.Drawing.Point(805, 3);
            this.txtZuHanden.Multiline = true;
            this.txtZuHanden.Name = "txtZuHanden";
            this.algoLayoutTable4.SetRowSpan(this.txtZuHanden, 2);
            this.txtZuHanden.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtZuHanden.Size = new System.Drawing.Size(375, 54);
            this.txtZuHanden.TabIndex = 4;
            this.txtZuHanden.TextChanged += new System.EventHandler(this.txtZuHanden_TextChanged);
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
            this.txtReportFooterText.Location = new System.Drawing.Point(214, 403);
            this.txtReportFooterText.Name = "txtReportFooterText";
            this.txtReportFooterText.OutdentVisible = false;
            this.algoLayoutTable4.SetRowSpan(this.txtReportFooterText, 3);
            this.txtReportFooterText.Rtf = @"{\rtf1\ansi\ansicpg1252\deff0\nouicompat\deflang3079{\fonttbl{\f0\fnil\fcharset204 Arial CYR;}}
{\*\generator Riched20 10.0.19041}\viewkind4\uc1 
\pard\f0\fs20\lang1049\par
}
";
            this.txtReportFooterText.SaveVisible = false;
            this.txtReportFooterText.SeparatorAlignVisible = false;
            this.txtReportFooterText.SeparatorBoldUnderlineItalicVisible = false;
            this.txtReportFooterText.SeparatorFontColorVisible = false;
            this.txtReportFooterText.SeparatorFontVisible = false;
            this.txtReportFooterText.SeparatorIndentAndBulletsVisible = false;
            this.txtReportFooterText.SeparatorInsertVisible = false;
            this.txtReportFooterText.SeparatorSaveLoadVisible = false;
            this.txtReportFooterText.Size = new System.Drawing.Size(785, 104);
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
            this.txtReportPaymentTerms.Location = new System.Drawing.Point(214, 293);
            this.txtReportPaymentTerms.Name = "txtReportPaymentTerms";
            this.txtReportPaymentTerms.OutdentVisible = false;
            this.algoLayoutTable4.SetRowSpan(this.txtReportPaymentTerms, 3);
            this.txtReportPaymentTerms.Rtf = @"{\rtf1\ansi\ansicpg1252\deff0\nouicompat\deflang3079{\fonttbl{\f0\fnil\fcharset204 Arial CYR;}}
{\*\generator Riched20 10.0.19041}\viewkind4\uc1 
\pard\f0\fs20\lang1049\par
}
";
            this.txtReportPaymentTerms.SaveVisible = false;
            this.txtReportPaymentTerms.SeparatorAlignVisible = false;
            this.txtReportPaymentTerms.SeparatorBoldUnderlineItalicVisible = false;
            this.txtReportPaymentTerms.SeparatorFontColorVisible = false;
            this.txtReportPaymentTerms.SeparatorFontVisible = false;
            this.txtReportPaymentTerms.SeparatorIndentAndBulletsVisible = false;
            this.txtReportPaymentTerms.SeparatorInsertVisible = false;
            this.txtReportPaymentTerms.SeparatorSaveLoadVisible = false;
            this.txtReportPaymentTerms.Size = new System.Drawing.Size(785, 104);
            this.txtReportPaymentTerms.TabIndex = 110;
            this.txtReportPaymentTerms.ToolStripVisible = false;
            this.txtReportPaymentTerms.UnderlineVisible = false;
            this.txtReportPaymentTerms.WordWrapVisible = false;
            this.txtReportPaymentTerms.ZoomFactorTextVisible = false;
            this.txtReportPaymentTerms.ZoomInVisible = false;
            this.txtReportPaymentTerms.ZoomOutVisible = false;
            this.txtReportPaymentTerms.TextChanged += new System.EventHandler(this.txtReportPaymentTerms_TextChanged);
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
            // lblReportPaymentTerms
            // 
            this.lblReportPaymentTerms.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReportPaymentTerms.AutoSize = true;
            this.lblReportPaymentTerms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportPaymentTerms.ForeColor = System.Drawing.Color.Black;
            this.lblReportPaymentTerms.Location = new System.Drawing.Point(4, 297);
            this.lblReportPaymentTerms.Name = "lblReportPaymentTerms";
            this.lblReportPaymentTerms.Size = new System.Drawing.Size(153, 16);
            this.lblReportPaymentTerms.TabIndex = 81;
            this.lblReportPaymentTerms.Text = "Zahlungsbedingungen-";
            // 
            // lblCreatedImTrainingMode
            // 
            this.lblCreatedImTrainingMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreatedImTrainingMode.AutoSize = true;
            this.lblCreatedImTrainingMode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreatedImTrainingMode.ForeColor = System.Drawing.Color.White;
            this.lblCreatedImTrainingMode.Location = new System.Drawing.Point(619, 10);
            this.lblCreatedImTrainingMode.Name = "lblCreatedImTrainingMode";
            this.lblCreatedImTrainingMode.Size = new System.Drawing.Size(224, 19);
            this.lblCreatedImTrainingMode.TabIndex = 46;
            this.lblCreatedImTrainingMode.Text = "lblCreatedImTrainingMode---";
            this.lblCreatedImTrainingMode.Visible = false;
            // 
            // lblCreditNoteStatus
            // 
            this.lblCreditNoteStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreditNoteStatus.AutoSize = true;
            this.lblCreditNoteStatus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditNoteStatus.ForeColor = System.Drawing.Color.White;
            this.lblCreditNoteStatus.Location = new System.Drawing.Point(33, 10);
            this.lblCreditNoteStatus.Name = "lblCreditNoteStatus";
            this.lblCreditNoteStatus.Size = new System.Drawing.Size(122, 19);
            this.lblCreditNoteStatus.TabIndex = 39;
            this.lblCreditNoteStatus.Text = "Status: offen---";
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(103, 18);
            this.lblScreenDescription.TabIndex = 38;
            this.lblScreenDescription.Text = "Gutschrift---";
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
            this.menuItemOpenScreenNewProduct.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.menuItemOpenScreenNewProduct.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenNewProduct.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenNewProduct.Image")));
            this.menuItemOpenScreenNewProduct.Name = "menuItemOpenScreenNewProduct";
            this.menuItemOpenScreenNewProduct.Size = new System.Drawing.Size(229, 24);
            this.menuItemOpenScreenNewProduct.Text = "Neues Produkt---";
            this.menuItemOpenScreenNewProduct.Click += new System.EventHandler(this.menuItemOpenScreenNewProduct_Click);
            // 
            // menuItemOpenScreenEditProduct
            // 
            this.menuItemOpenScreenEditProduct.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.menuItemOpenScreenEditProduct.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenEditProduct.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenEditProduct.Image")));
            this.menuItemOpenScreenEditProduct.Name = "menuItemOpenScreenEditProduct";
            this.menuItemOpenScreenEditProduct.Size = new System.Drawing.Size(229, 24);
            this.menuItemOpenScreenEditProduct.Text = "Produkt bearbeiten---";
            this.menuItemOpenScreenEditProduct.Click += new System.EventHandler(this.menuItemOpenScreenEditProduct_Click);
            // 
            // menuItemOpenScreenEditProductData
            // 
            this.menuItemOpenScreenEditProductData.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.menuItemOpenScreenEditProductData.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenEditProductData.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenEditProductData.Image")));
            this.menuItemOpenScreenEditProductData.Name = "menuItemOpenScreenEditProductData";
            this.menuItemOpenScreenEditProductData.Size = new System.Drawing.Size(229, 24);
            this.menuItemOpenScreenEditProductData.Text = "Produktdaten Editor---";
            this.menuItemOpenScreenEditProductData.Click += new System.EventHandler(this.menuItemOpenScreenEditProductData_Click);
            // 
            // contextMenuCustomerFunctions
            // 
            this.contextMenuCustomerFunctions.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuCustomerFunctions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuCustomerFunctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemOpenScreenEditCar,
            this.menuItemOpenScreenNewCar,
            this.menuItemOpenScreenCustomerEditor,
            this.menuItemOpenScreenEditCustomer,
            this.menuItemOpenScreenNewCustomer});
            this.contextMenuCustomerFunctions.Name = "contextMenuStripProductDescription";
            this.contextMenuCustomerFunctions.Size = new System.Drawing.Size(261, 124);
            // 
            // menuItemOpenScreenEditCar
            // 
            this.menuItemOpenScreenEditCar.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.menuItemOpenScreenEditCar.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenEditCar.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenEditCar.Image")));
            this.menuItemOpenScreenEditCar.Name = "menuItemOpenScreenEditCar";
            this.menuItemOpenScreenEditCar.Size = new System.Drawing.Size(260, 24);
            this.menuItemOpenScreenEditCar.Text = "Fahrzeug bearbeiten---";
            // 
            // menuItemOpenScreenNewCar
            // 
            this.menuItemOpenScreenNewCar.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.menuItemOpenScreenNewCar.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenNewCar.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenNewCar.Image")));
            this.menuItemOpenScreenNewCar.Name = "menuItemOpenScreenNewCar";
            this.menuItemOpenScreenNewCar.Size = new System.Drawing.Size(260, 24);
            this.menuItemOpenScreenNewCar.Text = "Neues Fahrzeug---";
            // 
            // menuItemOpenScreenCustomerEditor
            // 
            this.menuItemOpenScreenCustomerEditor.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.menuItemOpenScreenCustomerEditor.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenCustomerEditor.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenCustomerEditor.Image")));
            this.menuItemOpenScreenCustomerEditor.Name = "menuItemOpenScreenCustomerEditor";
            this.menuItemOpenScreenCustomerEditor.Size = new System.Drawing.Size(260, 24);
            this.menuItemOpenScreenCustomerEditor.Text = "Kundendaten Editor";
            this.menuItemOpenScreenCustomerEditor.Click += new System.EventHandler(this.menuItemOpenScreenCustomerEditor_Click);
            // 
            // menuItemOpenScreenEditCustomer
            // 
            this.menuItemOpenScreenEditCustomer.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.menuItemOpenScreenEditCustomer.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenEditCustomer.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenEditCustomer.Image")));
            this.menuItemOpenScreenEditCustomer.Name = "menuItemOpenScreenEditCustomer";
            this.menuItemOpenScreenEditCustomer.Size = new System.Drawing.Size(260, 24);
            this.menuItemOpenScreenEditCustomer.Text = "Kundendaten bearbeiten---";
            this.menuItemOpenScreenEditCustomer.Click += new System.EventHandler(this.menuItemOpenScreenEditCustomer_Click);
            // 
            // menuItemOpenScreenNewCustomer
            // 
            this.menuItemOpenScreenNewCustomer.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.menuItemOpenScreenNewCustomer.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenNewCustomer.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenNewCustomer.Image")));
            this.menuItemOpenScreenNewCustomer.Name = "menuItemOpenScreenNewCustomer";
            this.menuItemOpenScreenNewCustomer.Size = new System.Drawing.Size(260, 24);
            this.menuItemOpenScreenNewCustomer.Text = "Neuer Kunde---";
            this.menuItemOpenScreenNewCustomer.Click += new System.EventHandler(this.menuItemOpenScreenNewCustomer_Click);
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.HierarchicalRecordset;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = '\u2060';
            this.LL.MaxRTFVersion = 65280;
            this.LL.PhantomSpace = '\u200b';
            this.LL.PreviewControl = null;
            this.LL.Unit = combit.ListLabel23.LlUnits.SysDefault;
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
            this.tableLayoutPanelFirst.TabIndex = 6;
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
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(237, 244, 247);
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.tabCreditNote, 1, 2);
            this.tableLayoutPanelBody.Controls.Add(this.panel10, 1, 1);
            this.tableLayoutPanelBody.Controls.Add(this.tableLayoutPanel3, 2, 2);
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
            this.panel10.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.panel10.Controls.Add(this.tableLayoutPanel1);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(20, 20);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1203, 40);
            this.panel10.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxBillStatus, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCreatedImTrainingMode, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCreditNoteStatus, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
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
            this.pictureBoxBillStatus.TabIndex = 47;
            this.pictureBoxBillStatus.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.cmdHidePositions, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.cmdShowPositions, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(1223, 60);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(20, 709);
            this.tableLayoutPanel3.TabIndex = 141;
            // 
            // cmdHidePositions
            // 
            this.cmdHidePositions.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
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
            this.cmdShowPositions.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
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
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(58, 69, 88);
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSaveTestCreditNote, 1, 10);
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
            this.tableLayoutPanelSteuerung.RowCount = 12;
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
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 869);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // cmdSaveTestCreditNote
            // 
            this.cmdSaveTestCreditNote.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.cmdSaveTestCreditNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSaveTestCreditNote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSaveTestCreditNote.ForeColor = System.Drawing.Color.White;
            this.cmdSaveTestCreditNote.Image = global::Calmeto.Properties.Resources.save_32_32;
            this.cmdSaveTestCreditNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSaveTestCreditNote.Location = new System.Drawing.Point(13, 805);
            this.cmdSaveTestCreditNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdSaveTestCreditNote.Name = "cmdSaveTestCreditNote";
            this.cmdSaveTestCreditNote.Size = new System.Drawing.Size(180, 42);
            this.cmdSaveTestCreditNote.TabIndex = 9;
            this.cmdSaveTestCreditNote.Text = "Test Gutschrift---";
            this.cmdSaveTestCreditNote.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSaveTestCreditNote.UseVisualStyleBackColor = false;
            this.cmdSaveTestCreditNote.Visible = false;
            this.cmdSaveTestCreditNote.Click += new System.EventHandler(this.cmdSaveTestCreditNote_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 360);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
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
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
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
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdCreatePdf
            // 
            this.cmdCreatePdf.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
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
            this.cmdCreatePdf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCreatePdf.UseVisualStyleBackColor = false;
            this.cmdCreatePdf.Click += new System.EventHandler(this.cmdCreatePdf_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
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
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdSendMail
            // 
            this.cmdSendMail.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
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
            this.cmdSendMail.Text = "E-Mail";
            this.cmdSendMail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSendMail.UseVisualStyleBackColor = false;
            this.cmdSendMail.Click += new System.EventHandler(this.cmdSendMail_Click);
            // 
            // frmCreditNoteDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1453, 870);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmCreditNoteDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCreditNoteDetails";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCreditNoteDetails_FormClosing);
            this.Load += new System.EventHandler(this.frmCreditNoteDetails_Load);
            this.tabCreditNote.ResumeLayout(false);
            this.tpCreditNote.ResumeLayout(false);
            this.algoLayoutTableMain.ResumeLayout(false);
            this.algoLayoutTableMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvCreditNoteRows)).EndInit();
            this.panel2.ResumeLayout(false);
            this.algoLayoutTable3.ResumeLayout(false);
            this.algoLayoutTable3.PerformLayout();
            this.contextMenuStripProductDescription.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tpAddresses.ResumeLayout(false);
            this.algoLayoutTable4.ResumeLayout(false);
            this.algoLayoutTable4.PerformLayout();
            this.contextMenuProductFunctions.ResumeLayout(false);
            this.contextMenuCustomerFunctions.ResumeLayout(false);
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBillStatus)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

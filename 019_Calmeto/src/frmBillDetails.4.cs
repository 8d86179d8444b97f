/*
 * Builds the bill form's three-tab layout and then runs four more setup parts.
 */
using Calmeto;

namespace Calmeto
{
    public partial class frmBillDetails : AlgoForm
    {
        #region Designer
        /// <summary>
        /// Layout stays suspended for the whole method, including the four part calls at its end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillDetails));
            this.tabBill = new System.Windows.Forms.TabControl();
            this.tpBill = new System.Windows.Forms.TabPage();
            this.algoLayoutTableMain = new AlgoLayoutTable();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cmdSearchCustomer = new System.Windows.Forms.Button();
            this.cmdCustomer = new System.Windows.Forms.Button();
            this.lvBillRows = new BrightIdeasSoftware.FastObjectListView();
            this.colPos = new BrightIdeasSoftware.OLVColumn();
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
            this.colBruttoAmount = new BrightIdeasSoftware.OLVColumn();
            this.lblShowIntraCommunitySupplyTextInReport = new System.Windows.Forms.Label();
            this.chkShowIntraCommunitySupplyTextInReport = new System.Windows.Forms.CheckBox();
            this.chkIsBillPaid = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdChangeBillNr = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cmdSearchEmployee = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.cmdPaymentTypeBankomat = new System.Windows.Forms.Button();
            this.cmdPaymentTypeCreditCard = new System.Windows.Forms.Button();
            this.cmdPaymentTypeBar = new System.Windows.Forms.Button();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.cmbEmployee = new System.Windows.Forms.ComboBox();
            this.lblBillNr = new System.Windows.Forms.Label();
            this.txtBillNr = new AlgoMaskedTextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.DateTimePicker();
            this.txtAutoBillNr = new AlgoMaskedTextBox();
            this.lblReferenceNr = new System.Windows.Forms.Label();
            this.txtExternalJobNr = new AlgoMaskedTextBox();
            this.cmbPaymentType = new System.Windows.Forms.ComboBox();
            this.lblIsBillPaid = new System.Windows.Forms.Label();
            this.txtShortDescription = new AlgoMaskedTextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSkonto = new System.Windows.Forms.Label();
            this.txtSkontoPercent = new AlgoMaskedTextBox();
            this.lblPercentChar = new System.Windows.Forms.Label();
            this.txtEndBruttoPrice = new AlgoMaskedTextBox();
            this.lblEndBruttoPrice = new System.Windows.Forms.Label();
            this.lblEndNettoPrice = new System.Windows.Forms.Label();
            this.txtEndNettoPrice = new AlgoMaskedTextBox();
            this.lblEndTaxPrice = new System.Windows.Forms.Label();
            this.txtEndTaxPrice = new AlgoMaskedTextBox();
            this.txtEndSkontoAmount = new AlgoMaskedTextBox();
            this.lblCountOfPrintouts = new System.Windows.Forms.Label();
            this.lblShortDescription = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.algoLayoutTablePosition = new AlgoLayoutTable();
            this.cmdSearchProduct = new System.Windows.Forms.Button();
            this.txtTaxPercent = new AlgoMaskedTextBox();
            this.cmdEnterBruttoPrice = new System.Windows.Forms.Button();
            this.cmdProducts = new System.Windows.Forms.Button();
            this.lblTaxPercent = new System.Windows.Forms.Label();
            this.txtRebatte = new AlgoMaskedTextBox();
            this.txtPrice = new AlgoMaskedTextBox();
            this.txtPurchasePrice = new AlgoMaskedTextBox();
            this.lblSalesRebatte = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDescriptionPosPrices = new System.Windows.Forms.Label();
            this.lblSalesPrice = new System.Windows.Forms.Label();
            this.txtSupplierProductNr = new AlgoMaskedTextBox();
            this.lblPurchasePrice = new System.Windows.Forms.Label();
            this.txtQuantity = new AlgoMaskedTextBox();
            this.cmbUnits = new System.Windows.Forms.ComboBox();
            this.lblSalesQuantity = new System.Windows.Forms.Label();
            this.lblSupplierProductNr = new System.Windows.Forms.Label();
            this.cmbProductCategory = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtProductDescription = new AlgoMaskedTextBox();
            this.contextMenuStripProductDescription = new System.Windows.Forms.ContextMenuStrip();
            this.editierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblProductCategory = new System.Windows.Forms.Label();
            this.lblProductGroupName = new System.Windows.Forms.Label();
            this.lblProductDescription = new System.Windows.Forms.Label();
            this.lblProduct = new System.Windows.Forms.Label();
            this.txtProductGroupName = new AlgoMaskedTextBox();
            this.txtPositionRebatte = new AlgoMaskedTextBox();
            this.txtPositionNettoPrice = new AlgoMaskedTextBox();
            this.txtPositionTaxPrice = new AlgoMaskedTextBox();
            this.txtPositionBruttoPrice = new AlgoMaskedTextBox();
            this.lblPositionRebatte = new System.Windows.Forms.Label();
            this.lblPositionNettoPrice = new System.Windows.Forms.Label();
            this.lblPositionTaxPrice = new System.Windows.Forms.Label();
            this.lblPositionBruttoPrice = new System.Windows.Forms.Label();
            this.cmbProduct = new System.Windows.Forms.ComboBox();
            this.txtPositionPrice = new AlgoMaskedTextBox();
            this.lblPositionPrice = new System.Windows.Forms.Label();
            this.cmdUnits = new System.Windows.Forms.Button();
            this.cmdNewPosition = new System.Windows.Forms.Button();
            this.cmdChangePosition = new System.Windows.Forms.Button();
            this.cmdDeletePosition = new System.Windows.Forms.Button();
            this.cmdMovePositionUp = new System.Windows.Forms.Button();
            this.cmdMovePositionDown = new System.Windows.Forms.Button();
            this.lblCalculateTax = new System.Windows.Forms.Label();
            this.chkCalculateTax = new System.Windows.Forms.CheckBox();
            this.lblLow19Activated = new System.Windows.Forms.Label();
            this.chkLow19Activated = new System.Windows.Forms.CheckBox();
            this.txtCountOfPrintouts = new AlgoMaskedTextBox();
            this.cmdPartBillDetails = new System.Windows.Forms.Button();
            this.tpBillAddresses = new System.Windows.Forms.TabPage();
            this.algoLayoutTable4 = new AlgoLayoutTable();
            this.txtIntraCommunitySupplyText = new AlgoMaskedTextBox();
            this.txtReportFooterText = new AlgoRichTextBox();
            this.txtLow19Text = new AlgoMaskedTextBox();
            this.txtNameForReport = new AlgoMaskedTextBox();
            this.lblNameForReport = new System.Windows.Forms.Label();
            this.txtCustomerZip = new AlgoMaskedTextBox();
            this.txtCustomerPlace = new AlgoMaskedTextBox();
            this.lblUidNr = new System.Windows.Forms.Label();
            this.lblZip = new System.Windows.Forms.Label();
            this.lblChooseOtherTextBlock = new System.Windows.Forms.Label();
            this.cmdChooseTextBlock = new System.Windows.Forms.Button();
            this.lblCustomerAddress = new System.Windows.Forms.Label();
            this.txtCustomerAddress = new AlgoMaskedTextBox();
            this.txtReportSubjectText = new AlgoRichTextBox();
            this.lblCustomerPlace = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.txtCustomerCountry = new AlgoMaskedTextBox();
            this.lblZuHanden = new System.Windows.Forms.Label();
            this.txtZuHanden = new AlgoMaskedTextBox();
            this.txtUidNr = new AlgoMaskedTextBox();
            this.lblReportSubjectText = new System.Windows.Forms.Label();
            this.lblIntraCommunitySupplyText = new System.Windows.Forms.Label();
            this.lblShowLow19TextInReport = new System.Windows.Forms.Label();
            this.lblLow19Text = new System.Windows.Forms.Label();
            this.txtReportPaymentTerms = new AlgoRichTextBox();
            this.lblReportPaymentTerms = new System.Windows.Forms.Label();
            this.lblReportFooterText = new System.Windows.Forms.Label();
            this.chkShowLow19TextInReport = new System.Windows.Forms.CheckBox();
            this.tpExtended = new System.Windows.Forms.TabPage();
            this.algoLayoutTable1 = new AlgoLayoutTable();
            this.panel17 = new System.Windows.Forms.Panel();
            this.cmdSearchChoosedDeliveryAddress = new System.Windows.Forms.Button();
            this.cmdShowChoosedDeliveryAddress = new System.Windows.Forms.Button();
            this.lblAllowReminder = new System.Windows.Forms.Label();
            this.chkAllowReminder = new System.Windows.Forms.CheckBox();
            this.lblUseDeliveryAddress = new System.Windows.Forms.Label();
            this.chkUseDeliveryAddress = new System.Windows.Forms.CheckBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.txtTrafficPeriod = new System.Windows.Forms.DateTimePicker();
            this.lblTrafficPeriod = new System.Windows.Forms.Label();
            this.lblEmployeeActivities = new System.Windows.Forms.Label();
            this.cmdEmployeeActivities = new System.Windows.Forms.Button();
            this.cmdAmountInCategories = new System.Windows.Forms.Button();
            this.cmdKleinMaterialKostenBerechnen = new System.Windows.Forms.Button();
            this.cmdMassCalculation = new System.Windows.Forms.Button();
            this.lblCreatedImTrainingMode = new System.Windows.Forms.Label();
            this.lblCancelReason = new System.Windows.Forms.Label();
            this.lblBillStatus = new System.Windows.Forms.Label();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.contextMenuProductFunctions = new System.Windows.Forms.ContextMenuStrip();
            this.menuItemOpenScreenNewProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenEditProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenEditProductData = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuCustomerFunctions = new System.Windows.Forms.ContextMenuStrip();
            this.menuItemOpenScreenNewCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenEditCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenCustomerEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenNewCar = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenEditCar = new System.Windows.Forms.ToolStripMenuItem();
            this.LL = new combit.ListLabel23.ListLabel();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxBillStatus = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdShowPositions = new System.Windows.Forms.Button();
            this.cmdHidePositions = new System.Windows.Forms.Button();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCreatePdf = new System.Windows.Forms.Button();
            this.cmdSendMail = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdCancelBill = new System.Windows.Forms.Button();
            this.cmdSaveTestBill = new System.Windows.Forms.Button();
            this.tabBill.SuspendLayout();
            this.tpBill.SuspendLayout();
            this.algoLayoutTableMain.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvBillRows)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel11.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.algoLayoutTablePosition.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStripProductDescription.SuspendLayout();
            this.tpBillAddresses.SuspendLayout();
            this.algoLayoutTable4.SuspendLayout();
            this.tpExtended.SuspendLayout();
            this.algoLayoutTable1.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel10.SuspendLayout();
            this.contextMenuProductFunctions.SuspendLayout();
            this.contextMenuCustomerFunctions.SuspendLayout();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBillStatus)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabBill
            // 
            this.tabBill.Controls.Add(this.tpBill);
            this.tabBill.Controls.Add(this.tpBillAddresses);
            this.tabBill.Controls.Add(this.tpExtended);
            this.tabBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabBill.ItemSize = new System.Drawing.Size(100, 30);
            this.tabBill.Location = new System.Drawing.Point(20, 63);
            this.tabBill.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tabBill.Name = "tabBill";
            this.tableLayoutPanelBody.SetRowSpan(this.tabBill, 2);
            this.tabBill.SelectedIndex = 0;
            this.tabBill.Size = new System.Drawing.Size(1114, 845);
            this.tabBill.TabIndex = 0;
            //
            // tpBill
            //
            this.tpBill.BackColor = System.Drawing.Color.Gray;
            this.tpBill.Controls.Add(this.algoLayoutTableMain);
            this.tpBill.Location = new System.Drawing.Point(4, 34);
            this.tpBill.Name = "tpBill";
            this.tpBill.Padding = new System.Windows.Forms.Padding(3);
            this.tpBill.Size = new System.Drawing.Size(1106, 807);
            this.tpBill.TabIndex = 0;
            this.tpBill.Text = "Allgemeines---";
            this.tpBill.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTableMain
            // 
            this.algoLayoutTableMain.BackColor = System.Drawing.Color.White;
            this.algoLayoutTableMain.ColumnCount = 9;
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.algoLayoutTableMain.Controls.Add(this.panel8, 3, 4);
            this.algoLayoutTableMain.Controls.Add(this.lvBillRows, 1, 7);
            this.algoLayoutTableMain.Controls.Add(this.lblShowIntraCommunitySupplyTextInReport, 5, 4);
            this.algoLayoutTableMain.Controls.Add(this.chkShowIntraCommunitySupplyTextInReport, 6, 4);
            this.algoLayoutTableMain.Controls.Add(this.chkIsBillPaid, 4, 1);
            this.algoLayoutTableMain.Controls.Add(this.panel3, 3, 1);
            this.algoLayoutTableMain.Controls.Add(this.panel5, 3, 3);
            this.algoLayoutTableMain.Controls.Add(this.panel11, 6, 1);
            this.algoLayoutTableMain.Controls.Add(this.lblCustomer, 1, 4);
            this.algoLayoutTableMain.Controls.Add(this.cmbCustomer, 2, 4);
            this.algoLayoutTableMain.Controls.Add(this.lblEmployee, 1, 3);
            this.algoLayoutTableMain.Controls.Add(this.cmbEmployee, 2, 3);
            this.algoLayoutTableMain.Controls.Add(this.lblBillNr, 1, 1);
            this.algoLayoutTableMain.Controls.Add(this.txtBillNr, 2, 1);
            this.algoLayoutTableMain.Controls.Add(this.lblDate, 1, 0);
            this.algoLayoutTableMain.Controls.Add(this.txtDate, 2, 0);
            this.algoLayoutTableMain.Controls.Add(this.txtAutoBillNr, 3, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblReferenceNr, 1, 2);
            this.algoLayoutTableMain.Controls.Add(this.txtExternalJobNr, 2, 2);
            this.algoLayoutTableMain.Controls.Add(this.cmbPaymentType, 6, 2);
            this.algoLayoutTableMain.Controls.Add(this.lblIsBillPaid, 5, 1);
            this.algoLayoutTableMain.Controls.Add(this.txtShortDescription, 6, 0);
            this.algoLayoutTableMain.Controls.Add(this.tableLayoutPanel2, 1, 18);
            this.algoLayoutTableMain.Controls.Add(this.lblCountOfPrintouts, 5, 2);
            this.algoLayoutTableMain.Controls.Add(this.lblShortDescription, 5, 0);
            this.algoLayoutTableMain.Controls.Add(this.panel6, 8, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblCalculateTax, 1, 5);
            this.algoLayoutTableMain.Controls.Add(this.chkCalculateTax, 2, 5);
            this.algoLayoutTableMain.Controls.Add(this.lblLow19Activated, 5, 3);
            this.algoLayoutTableMain.Controls.Add(this.chkLow19Activated, 6, 3);
            this.algoLayoutTableMain.Controls.Add(this.txtCountOfPrintouts, 3, 5);
            this.algoLayoutTableMain.Controls.Add(this.cmdPartBillDetails, 6, 6);
            this.algoLayoutTableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTableMain.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.algoLayoutTableMain.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTableMain.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.algoLayoutTableMain.Name = "algoLayoutTableMain";
            this.algoLayoutTableMain.RowCount = 19;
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
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTableMain.Size = new System.Drawing.Size(1100, 801);
            this.algoLayoutTableMain.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.Controls.Add(this.cmdSearchCustomer);
            this.panel8.Controls.Add(this.cmdCustomer);
            this.panel8.Location = new System.Drawing.Point(288, 123);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(103, 24);
            this.panel8.TabIndex = 7;
            // 
            // cmdSearchCustomer
            // 
            this.cmdSearchCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearchCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearchCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchCustomer.ForeColor = System.Drawing.Color.White;
            this.cmdSearchCustomer.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchCustomer.Image")));
            this.cmdSearchCustomer.Location = new System.Drawing.Point(0, 0);
            this.cmdSearchCustomer.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearchCustomer.Name = "cmdSearchCustomer";
            this.cmdSearchCustomer.Size = new System.Drawing.Size(46, 23);
            this.cmdSearchCustomer.TabIndex = 0;
            this.cmdSearchCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchCustomer.UseVisualStyleBackColor = false;
            this.cmdSearchCustomer.Click += new System.EventHandler(this.cmdSearchCustomer_Click);
            // 
            // cmdCustomer
            // 
            this.cmdCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCustomer.ForeColor = System.Drawing.Color.White;
            this.cmdCustomer.Location = new System.Drawing.Point(48, 0);
            this.cmdCustomer.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdCustomer.Name = "cmdCustomer";
            this.cmdCustomer.Size = new System.Drawing.Size(46, 23);
            this.cmdCustomer.TabIndex = 1;
            this.cmdCustomer.Text = "...";
            this.cmdCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCustomer.UseVisualStyleBackColor = false;
            this.cmdCustomer.Click += new System.EventHandler(this.cmdCustomer_Click);
            // 
            // lvBillRows
            // 
            this.lvBillRows.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvBillRows.AllColumns.Add(this.colPos);
            this.lvBillRows.AllColumns.Add(this.colProductNr);
            this.lvBillRows.AllColumns.Add(this.colSupplierProductNr);
            this.lvBillRows.AllColumns.Add(this.colProductName);
            this.lvBillRows.AllColumns.Add(this.colProductCategory);
            this.lvBillRows.AllColumns.Add(this.colWarehouse);
            this.lvBillRows.AllColumns.Add(this.colSalesPrice);
            this.lvBillRows.AllColumns.Add(this.colQuantity);
            this.lvBillRows.AllColumns.Add(this.colProductUnit);
            this.lvBillRows.AllColumns.Add(this.colTaxPercent);
            this.lvBillRows.AllColumns.Add(this.colRebatte);
            this.lvBillRows.AllColumns.Add(this.colNettoAmount);
            this.lvBillRows.AllColumns.Add(this.colTaxAmount);
            this.lvBillRows.AllColumns.Add(this.colBruttoAmount);
            this.lvBillRows.AllowColumnReorder = true;
            this.lvBillRows.CheckBoxes = false;
            this.lvBillRows.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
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
            this.colNettoAmount,
            this.colTaxAmount,
            this.colBruttoAmount});
            this.algoLayoutTableMain.SetColumnSpan(this.lvBillRows, 7);
            this.lvBillRows.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvBillRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBillRows.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvBillRows.FullRowSelect = true;
            this.lvBillRows.GridLines = true;
            this.lvBillRows.HeaderWordWrap = true;
            this.lvBillRows.HideSelection = false;
            this.lvBillRows.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvBillRows.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvBillRows.IncludeColumnHeadersInCopy = true;
            this.lvBillRows.Location = new System.Drawing.Point(4, 213);
            this.lvBillRows.MultiSelect = false;
            this.lvBillRows.Name = "lvBillRows";
            this.lvBillRows.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvBillRows.OverlayImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.lvBillRows.OverlayImage.Rotation = 18;
            this.lvBillRows.OverlayImage.ShrinkToWidth = true;
            this.lvBillRows.OverlayImage.Transparency = 20;
            this.lvBillRows.OwnerDrawnHeader = true;
            this.algoLayoutTableMain.SetRowSpan(this.lvBillRows, 11);
            this.lvBillRows.ShowCommandMenuOnRightClick = true;
            this.lvBillRows.ShowGroups = false;
            this.lvBillRows.ShowItemToolTips = true;
            this.lvBillRows.Size = new System.Drawing.Size(781, 535);
            this.lvBillRows.SortGroupItemsByPrimaryColumn = false;
            this.lvBillRows.TabIndex = 17;
            this.lvBillRows.UseAlternatingBackColors = true;
            this.lvBillRows.UseCellFormatEvents = true;
            this.lvBillRows.UseCompatibleStateImageBehavior = false;
            this.lvBillRows.UseCustomSelectionColors = true;
            this.lvBillRows.UseFiltering = true;
            this.lvBillRows.UseHotItem = true;
            this.lvBillRows.UseHyperlinks = true;
            this.lvBillRows.UseTranslucentHotItem = true;
            this.lvBillRows.View = System.Windows.Forms.View.Details;
            this.lvBillRows.VirtualMode = true;
            this.lvBillRows.SelectedIndexChanged += new System.EventHandler(this.lvBillRows_SelectedIndexChanged);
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
            this.colSupplierProductNr.IsEditable = false;
            this.colSupplierProductNr.Tag = "colSupplierProductNr";
            this.colSupplierProductNr.Text = "Lief.Produkt-Nr---";
            this.colSupplierProductNr.Width = 120;
            // 
            // colProductName
            // 
            this.colProductName.AspectName = "colProductName";
            this.colProductName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProductName.IsEditable = false;
            this.colProductName.MinimumWidth = 80;
            this.colProductName.Tag = "colProductName";
            this.colProductName.Text = "ProductName---";
            this.colProductName.Width = 120;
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
            this.colWarehouse.MaximumWidth = 130;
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
            this.colSalesPrice.Width = 90;
            // 
            // colQuantity
            // 
            this.colQuantity.AspectName = "colQuantity";
            this.colQuantity.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colQuantity.IsEditable = false;
            this.colQuantity.Tag = "colQuantity";
            this.colQuantity.Text = "Menge---";
            this.colQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.colProductUnit.Width = 70;
            // 
            // colTaxPercent
            // 
            this.colTaxPercent.AspectName = "colTaxPercent";
            this.colTaxPercent.AspectToStringFormat = "{0:F}";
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
            this.colRebatte.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRebatte.IsEditable = false;
            this.colRebatte.Tag = "colRebatte";
            this.colRebatte.Text = "Rabatt (%)---";
            this.colRebatte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRebatte.Width = 80;
            // 
            // colNettoAmount
            // 
            this.colNettoAmount.AspectName = "colNettoAmount";
            this.colNettoAmount.AspectToStringFormat = "{0:C}";
            this.colNettoAmount.FillsFreeSpace = true;
            this.colNettoAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colNettoAmount.IsEditable = false;
            this.colNettoAmount.MinimumWidth = 100;
            this.colNettoAmount.Tag = "colNettoAmount";
            this.colNettoAmount.Text = "colNettoBetrag---";
            this.colNettoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNettoAmount.Width = 120;
            // 
            // colTaxAmount
            // 
            this.colTaxAmount.AspectName = "colTaxAmount";
            this.colTaxAmount.AspectToStringFormat = "{0:C}";
            this.colTaxAmount.FillsFreeSpace = true;
            this.colTaxAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTaxAmount.IsEditable = false;
            this.colTaxAmount.MinimumWidth = 100;
            this.colTaxAmount.Tag = "colTaxAmount";
            this.colTaxAmount.Text = "colNettoBetrag---";
            this.colTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colTaxAmount.Width = 120;
            // 
            // colBruttoAmount
            // 
            this.colBruttoAmount.AspectName = "colBruttoAmount";
            this.colBruttoAmount.AspectToStringFormat = "{0:C}";
            this.colBruttoAmount.FillsFreeSpace = true;
            this.colBruttoAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBruttoAmount.IsEditable = false;
            this.colBruttoAmount.MinimumWidth = 100;
            this.colBruttoAmount.Tag = "colBruttoAmount";
            this.colBruttoAmount.Text = "Betrag---";
            this.colBruttoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colBruttoAmount.Width = 120;
            // 
            // lblShowIntraCommunitySupplyTextInReport
            // 
            this.lblShowIntraCommunitySupplyTextInReport.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblShowIntraCommunitySupplyTextInReport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShowIntraCommunitySupplyTextInReport.ForeColor = System.Drawing.Color.Black;
            this.lblShowIntraCommunitySupplyTextInReport.Location = new System.Drawing.Point(440, 123);
            this.lblShowIntraCommunitySupplyTextInReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblShowIntraCommunitySupplyTextInReport.Name = "lblShowIntraCommunitySupplyTextInReport";
            this.lblShowIntraCommunitySupplyTextInReport.Size = new System.Drawing.Size(169, 27);
            this.lblShowIntraCommunitySupplyTextInReport.TabIndex = 125;
            this.lblShowIntraCommunitySupplyTextInReport.Text = "Innergemeinschaft. Lief.";
            // 
            // chkShowIntraCommunitySupplyTextInReport
            // 
            this.chkShowIntraCommunitySupplyTextInReport.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShowIntraCommunitySupplyTextInReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowIntraCommunitySupplyTextInReport.ForeColor = System.Drawing.Color.Black;
            this.chkShowIntraCommunitySupplyTextInReport.Location = new System.Drawing.Point(615, 127);
            this.chkShowIntraCommunitySupplyTextInReport.Name = "chkShowIntraCommunitySupplyTextInReport";
            this.chkShowIntraCommunitySupplyTextInReport.Size = new System.Drawing.Size(16, 16);
            this.chkShowIntraCommunitySupplyTextInReport.TabIndex = 124;
            this.chkShowIntraCommunitySupplyTextInReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowIntraCommunitySupplyTextInReport.UseVisualStyleBackColor = true;
            this.chkShowIntraCommunitySupplyTextInReport.CheckedChanged += new System.EventHandler(this.chkShowIntraCommunitySupplyTextInReport_CheckedChanged);
            // 
            // chkIsBillPaid
            // 
            this.chkIsBillPaid.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIsBillPaid.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsBillPaid.ForeColor = System.Drawing.Color.Black;
            this.chkIsBillPaid.Location = new System.Drawing.Point(397, 36);
            this.chkIsBillPaid.Name = "chkIsBillPaid";
            this.chkIsBillPaid.Size = new System.Drawing.Size(15, 18);
            this.chkIsBillPaid.TabIndex = 0;
            this.chkIsBillPaid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsBillPaid.UseVisualStyleBackColor = true;
            this.chkIsBillPaid.Visible = false;
            this.chkIsBillPaid.CheckedChanged += new System.EventHandler(this.chkIsBillPaid_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panel3.Controls.Add(this.cmdChangeBillNr);
            this.panel3.Location = new System.Drawing.Point(288, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(70, 24);
            this.panel3.TabIndex = 1;
            // 
            // cmdChangeBillNr
            // 
            this.cmdChangeBillNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdChangeBillNr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdChangeBillNr.Enabled = false;
            this.cmdChangeBillNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChangeBillNr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChangeBillNr.ForeColor = System.Drawing.Color.White;
            this.cmdChangeBillNr.Location = new System.Drawing.Point(0, 0);
            this.cmdChangeBillNr.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdChangeBillNr.Name = "cmdChangeBillNr";
            this.cmdChangeBillNr.Size = new System.Drawing.Size(46, 24);
            this.cmdChangeBillNr.TabIndex = 0;
            this.cmdChangeBillNr.Text = "...";
            this.cmdChangeBillNr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChangeBillNr.UseVisualStyleBackColor = false;
            this.cmdChangeBillNr.Visible = false;
            this.cmdChangeBillNr.Click += new System.EventHandler(this.cmdChangeBillNr_Click);
            // 
            // panel5
            // 
            this.panel5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panel5.Controls.Add(this.cmdSearchEmployee);
            this.panel5.Location = new System.Drawing.Point(288, 93);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(70, 24);
            this.panel5.TabIndex = 5;
            // 
            // cmdSearchEmployee
            // 
            this.cmdSearchEmployee.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearchEmployee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearchEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchEmployee.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchEmployee.ForeColor = System.Drawing.Color.White;
            this.cmdSearchEmployee.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchEmployee.Image")));
            this.cmdSearchEmployee.Location = new System.Drawing.Point(0, 0);
            this.cmdSearchEmployee.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearchEmployee.Name = "cmdSearchEmployee";
            this.cmdSearchEmployee.Size = new System.Drawing.Size(46, 23);
            this.cmdSearchEmployee.TabIndex = 0;
            this.cmdSearchEmployee.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchEmployee.UseVisualStyleBackColor = false;
            this.cmdSearchEmployee.Click += new System.EventHandler(this.cmdSearchEmployee_Click);
            // 
            // panel11
            // 
            this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel11.BackColor = System.Drawing.Color.Transparent;
            this.panel11.Controls.Add(this.cmdPaymentTypeBankomat);
            this.panel11.Controls.Add(this.cmdPaymentTypeCreditCard);
            this.panel11.Controls.Add(this.cmdPaymentTypeBar);
            this.panel11.Location = new System.Drawing.Point(613, 31);
            this.panel11.Margin = new System.Windows.Forms.Padding(1);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(173, 28);
            this.panel11.TabIndex = 13;
            // 
            // cmdPaymentTypeBankomat
            // 
            this.cmdPaymentTypeBankomat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdPaymentTypeBankomat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdPaymentTypeBankomat.BackgroundImage")));
            this.cmdPaymentTypeBankomat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdPaymentTypeBankomat.FlatAppearance.BorderSize = 0;
            this.cmdPaymentTypeBankomat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPaymentTypeBankomat.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPaymentTypeBankomat.ForeColor = System.Drawing.Color.White;
            this.cmdPaymentTypeBankomat.Location = new System.Drawing.Point(105, 2);
            this.cmdPaymentTypeBankomat.Name = "cmdPaymentTypeBankomat";
            this.cmdPaymentTypeBankomat.Size = new System.Drawing.Size(45, 23);
            this.cmdPaymentTypeBankomat.TabIndex = 2;
            this.cmdPaymentTypeBankomat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPaymentTypeBankomat.UseVisualStyleBackColor = true;
            this.cmdPaymentTypeBankomat.Click += new System.EventHandler(this.cmdPaymentTypeBankomat_Click);
            // 
            // cmdPaymentTypeCreditCard
            // 
            this.cmdPaymentTypeCreditCard.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdPaymentTypeCreditCard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdPaymentTypeCreditCard.BackgroundImage")));
            this.cmdPaymentTypeCreditCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdPaymentTypeCreditCard.FlatAppearance.BorderSize = 0;
            this.cmdPaymentTypeCreditCard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPaymentTypeCreditCard.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPaymentTypeCreditCard.ForeColor = System.Drawing.Color.White;
            this.cmdPaymentTypeCreditCard.Location = new System.Drawing.Point(54, 2);
            this.cmdPaymentTypeCreditCard.Name = "cmdPaymentTypeCreditCard";
            this.cmdPaymentTypeCreditCard.Size = new System.Drawing.Size(45, 23);
            this.cmdPaymentTypeCreditCard.TabIndex = 1;
            this.cmdPaymentTypeCreditCard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPaymentTypeCreditCard.UseVisualStyleBackColor = true;
            this.cmdPaymentTypeCreditCard.Click += new System.EventHandler(this.cmdPaymentTypeCreditCard_Click);
            // 
            // cmdPaymentTypeBar
            // 
            this.cmdPaymentTypeBar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdPaymentTypeBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdPaymentTypeBar.BackgroundImage")));
            this.cmdPaymentTypeBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdPaymentTypeBar.FlatAppearance.BorderSize = 0;
            this.cmdPaymentTypeBar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPaymentTypeBar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPaymentTypeBar.ForeColor = System.Drawing.Color.White;
            this.cmdPaymentTypeBar.Location = new System.Drawing.Point(4, 2);
            this.cmdPaymentTypeBar.Name = "cmdPaymentTypeBar";
            this.cmdPaymentTypeBar.Size = new System.Drawing.Size(45, 23);
            this.cmdPaymentTypeBar.TabIndex = 0;
            this.cmdPaymentTypeBar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPaymentTypeBar.UseVisualStyleBackColor = true;
            this.cmdPaymentTypeBar.Click += new System.EventHandler(this.cmdPaymentTypeBar_Click);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.ForeColor = System.Drawing.Color.Black;
            this.lblCustomer.Location = new System.Drawing.Point(4, 127);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(49, 16);
            this.lblCustomer.TabIndex = 63;
            this.lblCustomer.Text = "Kunde";
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.Location = new System.Drawing.Point(124, 123);
            this.cmbCustomer.MaxLength = 80;
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(158, 24);
            this.cmbCustomer.TabIndex = 6;
            this.cmbCustomer.SelectedIndexChanged += new System.EventHandler(this.cmbCustomer_SelectedIndexChanged);
            this.cmbCustomer.TextChanged += new System.EventHandler(this.cmbCustomer_TextChanged);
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
            // cmbEmployee
            // 
            this.cmbEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEmployee.FormattingEnabled = true;
            this.cmbEmployee.Location = new System.Drawing.Point(124, 93);
            this.cmbEmployee.MaxLength = 80;
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new System.Drawing.Size(158, 24);
            this.cmbEmployee.TabIndex = 4;
            this.cmbEmployee.SelectedIndexChanged += new System.EventHandler(this.cmbEmployee_SelectedIndexChanged);
            // 
            // lblBillNr
            // 
            this.lblBillNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBillNr.AutoSize = true;
            this.lblBillNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillNr.ForeColor = System.Drawing.Color.Black;
            this.lblBillNr.Location = new System.Drawing.Point(4, 37);
            this.lblBillNr.Name = "lblBillNr";
            this.lblBillNr.Size = new System.Drawing.Size(102, 16);
            this.lblBillNr.TabIndex = 59;
            this.lblBillNr.Text = "Rechnung-Nr---";
            // 
            // txtBillNr
            // 
            this.txtBillNr.AlgoErrorAvailable = false;
            this.txtBillNr.AlgoFilter = "";
            this.txtBillNr.AlgoIsInputRequired = false;
            this.txtBillNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBillNr.AlgoLanguageStrings")));
            this.txtBillNr.AlgoMasked = Mask.None;
            this.txtBillNr.AlgoPlayErrorSound = true;
            this.txtBillNr.AlgoToolTipTitle = "Verlog";
            this.txtBillNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBillNr.Enabled = false;
            this.txtBillNr.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillNr.Location = new System.Drawing.Point(124, 33);
            this.txtBillNr.Name = "txtBillNr";
            this.txtBillNr.Size = new System.Drawing.Size(158, 25);
            this.txtBillNr.TabIndex = 0;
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
            this.txtDate.CustomFormat = "";
            this.txtDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDate.Location = new System.Drawing.Point(124, 4);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(158, 22);
            this.txtDate.TabIndex = 2;
            this.txtDate.ValueChanged += new System.EventHandler(this.txtDate_ValueChanged);
            // 
            // txtAutoBillNr
            // 
            this.txtAutoBillNr.AlgoErrorAvailable = false;
            this.txtAutoBillNr.AlgoFilter = "";
            this.txtAutoBillNr.AlgoIsInputRequired = false;
            this.txtAutoBillNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtAutoBillNr.AlgoLanguageStrings")));
            this.txtAutoBillNr.AlgoMasked = Mask.None;
            this.txtAutoBillNr.AlgoPlayErrorSound = true;
            this.txtAutoBillNr.AlgoToolTipTitle = "Verlog";
            this.txtAutoBillNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAutoBillNr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAutoBillNr.Location = new System.Drawing.Point(288, 4);
            this.txtAutoBillNr.Name = "txtAutoBillNr";
            this.txtAutoBillNr.Size = new System.Drawing.Size(49, 21);
            this.txtAutoBillNr.TabIndex = 3;
            this.txtAutoBillNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAutoBillNr.Visible = false;
            // 
            // lblReferenceNr
            // 
            this.lblReferenceNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
        #endregion
    }
}

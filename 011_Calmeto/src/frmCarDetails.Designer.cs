namespace Calmeto
{
    partial class frmCarDetails
    {
        #region Windows-generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCarDetails));
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.txtCustomerNr = new AlgoMaskedTextBox();
            this.lblCustomerNr = new System.Windows.Forms.Label();
            this.lblPlaceZip = new System.Windows.Forms.Label();
            this.lblNotice_2 = new System.Windows.Forms.Label();
            this.txtGrossWeight = new AlgoMaskedTextBox();
            this.txtLastTachoCheck = new System.Windows.Forms.DateTimePicker();
            this.lblGrossWeight = new System.Windows.Forms.Label();
            this.txtLastLaermarmzertifikatCheck = new System.Windows.Forms.DateTimePicker();
            this.txtEmptyWeight = new AlgoMaskedTextBox();
            this.lblLastTachoCheck = new System.Windows.Forms.Label();
            this.lblEmptyWeight = new System.Windows.Forms.Label();
            this.lblLastLaermarmzertifikatCheck = new System.Windows.Forms.Label();
            this.txtBaujahr = new System.Windows.Forms.DateTimePicker();
            this.lblBaujahr = new System.Windows.Forms.Label();
            this.txtPhonePrivate = new AlgoMaskedTextBox();
            this.txtPhoneMobile = new AlgoMaskedTextBox();
            this.lblPhonePrivate = new System.Windows.Forms.Label();
            this.lblPhoneMobile = new System.Windows.Forms.Label();
            this.lblNextAuDate = new System.Windows.Forms.Label();
            this.txtNextAuDate = new System.Windows.Forms.DateTimePicker();
            this.cmdSearchCustomer = new System.Windows.Forms.Button();
            this.cmdCustomer = new System.Windows.Forms.Button();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.txtNextPickerlDate = new System.Windows.Forms.DateTimePicker();
            this.lblNextPickerlDate = new System.Windows.Forms.Label();
            this.txtNotice = new AlgoMaskedTextBox();
            this.lblNotice = new System.Windows.Forms.Label();
            this.cmdCabin = new System.Windows.Forms.Button();
            this.cmbCabin = new System.Windows.Forms.ComboBox();
            this.lblCabin = new System.Windows.Forms.Label();
            this.txtFirstTimeAllowance = new System.Windows.Forms.DateTimePicker();
            this.txtNextKlimaService = new System.Windows.Forms.DateTimePicker();
            this.lblNextKlimaService = new System.Windows.Forms.Label();
            this.cmdManufacturerTradeMark = new System.Windows.Forms.Button();
            this.cmbManufacturerTradeMark = new System.Windows.Forms.ComboBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblNextYearService = new System.Windows.Forms.Label();
            this.txtNextYearService = new System.Windows.Forms.DateTimePicker();
            this.lblAllowedDate = new System.Windows.Forms.Label();
            this.lblFirstTimeAllowance = new System.Windows.Forms.Label();
            this.lblKilometresMileage = new System.Windows.Forms.Label();
            this.txtTradeName = new AlgoMaskedTextBox();
            this.txtIdentificationNr = new AlgoMaskedTextBox();
            this.txtRegistrationNumber = new AlgoMaskedTextBox();
            this.lblTradeName = new System.Windows.Forms.Label();
            this.lblManufacturerTradeMark = new System.Windows.Forms.Label();
            this.lblIdentificationNr = new System.Windows.Forms.Label();
            this.lblRegistrationNumber = new System.Windows.Forms.Label();
            this.txtKilometresMileage = new AlgoMaskedTextBox();
            this.txtAllowedDate = new System.Windows.Forms.DateTimePicker();
            this.cmbTypeOfDrive = new System.Windows.Forms.ComboBox();
            this.lblTypeOfDrive = new System.Windows.Forms.Label();
            this.txtCarNr = new AlgoMaskedTextBox();
            this.lblEngineIdentificationNr = new System.Windows.Forms.Label();
            this.txtEngineIdentificationNr = new AlgoMaskedTextBox();
            this.lblNationalerCode = new System.Windows.Forms.Label();
            this.txtNationalerCode = new AlgoMaskedTextBox();
            this.lblCarLocation = new System.Windows.Forms.Label();
            this.txtCarLocation = new AlgoMaskedTextBox();
            this.lblStaplerId = new System.Windows.Forms.Label();
            this.txtStaplerId = new AlgoMaskedTextBox();
            this.lblMast = new System.Windows.Forms.Label();
            this.cmdMast = new System.Windows.Forms.Button();
            this.cmbMast = new System.Windows.Forms.ComboBox();
            this.txtEnginePowerPs = new AlgoMaskedTextBox();
            this.lblEnginePowerPs = new System.Windows.Forms.Label();
            this.txtSweptVolume = new AlgoMaskedTextBox();
            this.lblSweptVolume = new System.Windows.Forms.Label();
            this.lblEnginePowerKw = new System.Windows.Forms.Label();
            this.txtEnginePowerKw = new AlgoMaskedTextBox();
            this.txtNotice_2 = new AlgoMaskedTextBox();
            this.txtZip = new AlgoMaskedTextBox();
            this.txtPlace = new AlgoMaskedTextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new AlgoMaskedTextBox();
            this.txtBatteryType = new AlgoMaskedTextBox();
            this.lblBatteryType = new System.Windows.Forms.Label();
            this.txtBatteryElectricalVoltage = new AlgoMaskedTextBox();
            this.lblBatteryElectricalVoltage = new System.Windows.Forms.Label();
            this.txtBatteryElectricityPower = new AlgoMaskedTextBox();
            this.lblBatteryElectricityPower = new System.Windows.Forms.Label();
            this.txtNextBatteryService = new System.Windows.Forms.DateTimePicker();
            this.lblNextBatteryService = new System.Windows.Forms.Label();
            this.txtEnclosureTyre = new AlgoMaskedTextBox();
            this.txtKeyNr = new AlgoMaskedTextBox();
            this.txtSecurityCode = new AlgoMaskedTextBox();
            this.txtCo2Emission_g_km = new AlgoMaskedTextBox();
            this.txtKindOfCar = new AlgoMaskedTextBox();
            this.lblEnclosureTyre = new System.Windows.Forms.Label();
            this.lblKindOfCar = new System.Windows.Forms.Label();
            this.lblKeyNr = new System.Windows.Forms.Label();
            this.txtTypeOfCar = new AlgoMaskedTextBox();
            this.lblTypeOfCar = new System.Windows.Forms.Label();
            this.lblSecurityCode = new System.Windows.Forms.Label();
            this.lblCo2Emission_g_km = new System.Windows.Forms.Label();
            this.txtMaximumSpeed = new AlgoMaskedTextBox();
            this.txtSeatsAvailable = new AlgoMaskedTextBox();
            this.txtColorOfCar = new AlgoMaskedTextBox();
            this.lblMaximumSpeed = new System.Windows.Forms.Label();
            this.lblSeatsAvailable = new System.Windows.Forms.Label();
            this.lblColorOfCar = new System.Windows.Forms.Label();
            this.txtTyreStockRemoval = new AlgoMaskedTextBox();
            this.txtTruebungszahl = new AlgoMaskedTextBox();
            this.txtRadioCode = new AlgoMaskedTextBox();
            this.cmbKindOfGearUnit = new System.Windows.Forms.ComboBox();
            this.txtTotalFuelConsumption = new AlgoMaskedTextBox();
            this.txtTyreDimension = new AlgoMaskedTextBox();
            this.txtColorNr = new AlgoMaskedTextBox();
            this.lblTyreStockRemoval = new System.Windows.Forms.Label();
            this.lblTruebungszahl = new System.Windows.Forms.Label();
            this.lblRadioCode = new System.Windows.Forms.Label();
            this.lblKindOfGearUnit = new System.Windows.Forms.Label();
            this.lblTotalFuelConsumption = new System.Windows.Forms.Label();
            this.lblTyreDimension = new System.Windows.Forms.Label();
            this.lblColorNr = new System.Windows.Forms.Label();
            this.lblKindOfSticker = new System.Windows.Forms.Label();
            this.txtKindOfSticker = new AlgoMaskedTextBox();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblChooseTemplate = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.cmdEditTemplate = new System.Windows.Forms.Button();
            this.cmdCreateNewTemplate = new System.Windows.Forms.Button();
            this.cmdDeleteTemplate = new System.Windows.Forms.Button();
            this.cmbChooseTextTemplate = new System.Windows.Forms.ComboBox();
            this.txtServiceContractText = new AlgoRichTextBox();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblLinkedProductNrSmallService = new System.Windows.Forms.Label();
            this.lblLinkedProductNrBigService = new System.Windows.Forms.Label();
            this.cmdLinkedProductSmallService = new System.Windows.Forms.Button();
            this.txtLinkedProductNameSmallService = new AlgoMaskedTextBox();
            this.txtLinkedProductNrSmallService = new AlgoMaskedTextBox();
            this.cmdLinkedProductBigService = new System.Windows.Forms.Button();
            this.txtLinkedProductNameBigService = new AlgoMaskedTextBox();
            this.txtLinkedProductNrBigService = new AlgoMaskedTextBox();
            this.lblServiceKleinKosten = new System.Windows.Forms.Label();
            this.cmdChooseProductsServiceKlein = new System.Windows.Forms.Button();
            this.txtServicekleinKosten = new AlgoMaskedTextBox();
            this.cmdChooseProductsServiceGross = new System.Windows.Forms.Button();
            this.txtServiceGrossKosten = new AlgoMaskedTextBox();
            this.lblServiceGrossKosten = new System.Windows.Forms.Label();
            this.contextMenuCustomerFunctions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemOpenScreenNewCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenEditCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuServiceContract = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripCarData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripServiceContract = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPrintServiceContract = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripPrintCarData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripPrintServiceContract = new System.Windows.Forms.ToolStripMenuItem();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.listLabel1 = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.tabCarData = new System.Windows.Forms.TabControl();
            this.tpCommon = new System.Windows.Forms.TabPage();
            this.algoLayoutTableMain = new AlgoLayoutTable(this.components);
            this.tpExtended = new System.Windows.Forms.TabPage();
            this.algoLayoutTable4 = new AlgoLayoutTable(this.components);
            this.tpServiceContract = new System.Windows.Forms.TabPage();
            this.algoLayoutTable1 = new AlgoLayoutTable(this.components);
            this.panel10 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.panelSteuerung = new System.Windows.Forms.Panel();
            this.contextMenuCustomerFunctions.SuspendLayout();
            this.contextMenuServiceContract.SuspendLayout();
            this.contextMenuPrintServiceContract.SuspendLayout();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.tabCarData.SuspendLayout();
            this.tpCommon.SuspendLayout();
            ((System.Windows.Forms.Control)this.algoLayoutTableMain).SuspendLayout();
            this.tpExtended.SuspendLayout();
            ((System.Windows.Forms.Control)this.algoLayoutTable4).SuspendLayout();
            this.tpServiceContract.SuspendLayout();
            ((System.Windows.Forms.Control)this.algoLayoutTable1).SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.panelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(3, 189);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 47);
            this.cmdPrint.TabIndex = 2;
            this.cmdPrint.Text = "Drucken_";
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
            this.cmdPreview.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(3, 139);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 47);
            this.cmdPreview.TabIndex = 1;
            this.cmdPreview.Text = "Vorschau_";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ForeColor = System.Drawing.Color.White;
            this.cmdSave.Image = global::Calmeto.Properties.Resources.save_32_32;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(3, 89);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(180, 47);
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
            this.cmdClose.Location = new System.Drawing.Point(3, 240);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 47);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // txtCustomerNr
            // 
            this.txtCustomerNr.AlgoErrorAvailable = false;
            this.txtCustomerNr.AlgoFilter = "";
            this.txtCustomerNr.AlgoIsInputRequired = false;
            this.txtCustomerNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerNr.AlgoLanguageStrings")));
            this.txtCustomerNr.AlgoMasked = Mask.None;
            this.txtCustomerNr.AlgoPlayErrorSound = true;
            this.txtCustomerNr.AlgoToolTipTitle = "Verlog";
            this.txtCustomerNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerNr.Enabled = false;
            this.txtCustomerNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerNr.Location = new System.Drawing.Point(726, 4);
            this.txtCustomerNr.MaxLength = 100;
            this.txtCustomerNr.Name = "txtCustomerNr";
            this.txtCustomerNr.Size = new System.Drawing.Size(94, 22);
            this.txtCustomerNr.TabIndex = 1;
            // 
            // lblCustomerNr
            // 
            this.lblCustomerNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblCustomerNr.AutoSize = true;
            this.lblCustomerNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerNr.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerNr.Location = new System.Drawing.Point(566, 7);
            this.lblCustomerNr.Name = "lblCustomerNr";
            this.lblCustomerNr.Size = new System.Drawing.Size(87, 16);
            this.lblCustomerNr.TabIndex = 78;
            this.lblCustomerNr.Text = "Kunden-Nr---";
            // 
            // lblPlaceZip
            // 
            this.lblPlaceZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblPlaceZip.AutoSize = true;
            this.lblPlaceZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlaceZip.ForeColor = System.Drawing.Color.Black;
            this.lblPlaceZip.Location = new System.Drawing.Point(4, 37);
            this.lblPlaceZip.Name = "lblPlaceZip";
            this.lblPlaceZip.Size = new System.Drawing.Size(75, 16);
            this.lblPlaceZip.TabIndex = 77;
            this.lblPlaceZip.Text = "PLZ / Ort---";
            // 
            // lblNotice_2
            // 
            this.lblNotice_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblNotice_2.AutoSize = true;
            this.lblNotice_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotice_2.ForeColor = System.Drawing.Color.Black;
            this.lblNotice_2.Location = new System.Drawing.Point(566, 487);
            this.lblNotice_2.Name = "lblNotice_2";
            this.lblNotice_2.Size = new System.Drawing.Size(104, 16);
            this.lblNotice_2.TabIndex = 126;
            this.lblNotice_2.Text = "Zusatz Notice---";
            // 
            // txtGrossWeight
            // 
            this.txtGrossWeight.AlgoErrorAvailable = true;
            this.txtGrossWeight.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtGrossWeight.AlgoIsInputRequired = false;
            this.txtGrossWeight.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtGrossWeight.AlgoLanguageStrings")));
            this.txtGrossWeight.AlgoMasked = Mask.Decimal;
            this.txtGrossWeight.AlgoPlayErrorSound = true;
            this.txtGrossWeight.AlgoToolTipTitle = "Verlog";
            this.txtGrossWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGrossWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrossWeight.Location = new System.Drawing.Point(264, 364);
            this.txtGrossWeight.Name = "txtGrossWeight";
            this.txtGrossWeight.Size = new System.Drawing.Size(94, 22);
            this.txtGrossWeight.TabIndex = 24;
            this.txtGrossWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLastTachoCheck
            // 
            this.txtLastTachoCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLastTachoCheck.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.algoLayoutTableMain.SetColumnSpan(this.txtLastTachoCheck, 2);
            this.txtLastTachoCheck.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastTachoCheck.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtLastTachoCheck.Location = new System.Drawing.Point(264, 454);
            this.txtLastTachoCheck.Name = "txtLastTachoCheck";
            this.txtLastTachoCheck.Size = new System.Drawing.Size(117, 22);
            this.txtLastTachoCheck.TabIndex = 30;
            this.txtLastTachoCheck.ValueChanged += new System.EventHandler(this.txtLastTachoCheck_ValueChanged);
            // 
            // lblGrossWeight
            // 
            this.lblGrossWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGrossWeight.AutoSize = true;
            this.lblGrossWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrossWeight.ForeColor = System.Drawing.Color.Black;
            this.lblGrossWeight.Location = new System.Drawing.Point(4, 367);
            this.lblGrossWeight.Name = "lblGrossWeight";
            this.lblGrossWeight.Size = new System.Drawing.Size(118, 16);
            this.lblGrossWeight.TabIndex = 61;
            this.lblGrossWeight.Text = "Gesamtgewicht---";
            // 
            // txtLastLaermarmzertifikatCheck
            // 
            this.txtLastLaermarmzertifikatCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLastLaermarmzertifikatCheck.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.algoLayoutTableMain.SetColumnSpan(this.txtLastLaermarmzertifikatCheck, 2);
            this.txtLastLaermarmzertifikatCheck.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastLaermarmzertifikatCheck.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtLastLaermarmzertifikatCheck.Location = new System.Drawing.Point(264, 424);
            this.txtLastLaermarmzertifikatCheck.Name = "txtLastLaermarmzertifikatCheck";
            this.txtLastLaermarmzertifikatCheck.Size = new System.Drawing.Size(117, 22);
            this.txtLastLaermarmzertifikatCheck.TabIndex = 28;
            this.txtLastLaermarmzertifikatCheck.ValueChanged += new System.EventHandler(this.txtLastLaermarmzertifikatCheck_ValueChanged);
            // 
            // txtEmptyWeight
            // 
            this.txtEmptyWeight.AlgoErrorAvailable = true;
            this.txtEmptyWeight.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtEmptyWeight.AlgoIsInputRequired = false;
            this.txtEmptyWeight.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEmptyWeight.AlgoLanguageStrings")));
            this.txtEmptyWeight.AlgoMasked = Mask.Decimal;
            this.txtEmptyWeight.AlgoPlayErrorSound = true;
            this.txtEmptyWeight.AlgoToolTipTitle = "Verlog";
            this.txtEmptyWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmptyWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmptyWeight.Location = new System.Drawing.Point(264, 334);
            this.txtEmptyWeight.Name = "txtEmptyWeight";
            this.txtEmptyWeight.Size = new System.Drawing.Size(94, 22);
            this.txtEmptyWeight.TabIndex = 22;
            this.txtEmptyWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblLastTachoCheck
            // 
            this.lblLastTachoCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblLastTachoCheck.AutoSize = true;
            this.lblLastTachoCheck.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastTachoCheck.ForeColor = System.Drawing.Color.Black;
            this.lblLastTachoCheck.Location = new System.Drawing.Point(4, 457);
            this.lblLastTachoCheck.Name = "lblLastTachoCheck";
            this.lblLastTachoCheck.Size = new System.Drawing.Size(179, 16);
            this.lblLastTachoCheck.TabIndex = 130;
            this.lblLastTachoCheck.Text = "Letzte Tachoüberprüfung---";
            // 
            // lblEmptyWeight
            // 
            this.lblEmptyWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblEmptyWeight.AutoSize = true;
            this.lblEmptyWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmptyWeight.ForeColor = System.Drawing.Color.Black;
            this.lblEmptyWeight.Location = new System.Drawing.Point(4, 337);
            this.lblEmptyWeight.Name = "lblEmptyWeight";
            this.lblEmptyWeight.Size = new System.Drawing.Size(106, 16);
            this.lblEmptyWeight.TabIndex = 99;
            this.lblEmptyWeight.Text = "Eigengewicht---";
            // 
            // lblLastLaermarmzertifikatCheck
            // 
            this.lblLastLaermarmzertifikatCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblLastLaermarmzertifikatCheck.AutoSize = true;
            this.lblLastLaermarmzertifikatCheck.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastLaermarmzertifikatCheck.ForeColor = System.Drawing.Color.Black;
            this.lblLastLaermarmzertifikatCheck.Location = new System.Drawing.Point(4, 427);
            this.lblLastLaermarmzertifikatCheck.Name = "lblLastLaermarmzertifikatCheck";
            this.lblLastLaermarmzertifikatCheck.Size = new System.Drawing.Size(251, 16);
            this.lblLastLaermarmzertifikatCheck.TabIndex = 131;
            this.lblLastLaermarmzertifikatCheck.Text = "Letzte Überprüfung-Lärmarmzertifikat-";
            // 
            // txtBaujahr
            // 
            this.txtBaujahr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBaujahr.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.algoLayoutTableMain.SetColumnSpan(this.txtBaujahr, 2);
            this.txtBaujahr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaujahr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtBaujahr.Location = new System.Drawing.Point(726, 334);
            this.txtBaujahr.Name = "txtBaujahr";
            this.txtBaujahr.Size = new System.Drawing.Size(124, 22);
            this.txtBaujahr.TabIndex = 23;
            this.txtBaujahr.ValueChanged += new System.EventHandler(this.txtBaujahr_ValueChanged);
            // 
            // lblBaujahr
            // 
            this.lblBaujahr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblBaujahr.AutoSize = true;
            this.lblBaujahr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaujahr.ForeColor = System.Drawing.Color.Black;
            this.lblBaujahr.Location = new System.Drawing.Point(566, 337);
            this.lblBaujahr.Name = "lblBaujahr";
            this.lblBaujahr.Size = new System.Drawing.Size(70, 16);
            this.lblBaujahr.TabIndex = 129;
            this.lblBaujahr.Text = "Baujahr---";
            // 
            // txtPhonePrivate
            // 
            this.txtPhonePrivate.AlgoErrorAvailable = false;
            this.txtPhonePrivate.AlgoFilter = "";
            this.txtPhonePrivate.AlgoIsInputRequired = false;
            this.txtPhonePrivate.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPhonePrivate.AlgoLanguageStrings")));
            this.txtPhonePrivate.AlgoMasked = Mask.None;
            this.txtPhonePrivate.AlgoPlayErrorSound = true;
            this.txtPhonePrivate.AlgoToolTipTitle = "Verlog";
            this.txtPhonePrivate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.txtPhonePrivate, 3);
            this.txtPhonePrivate.Enabled = false;
            this.txtPhonePrivate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhonePrivate.Location = new System.Drawing.Point(726, 64);
            this.txtPhonePrivate.MaxLength = 70;
            this.txtPhonePrivate.Name = "txtPhonePrivate";
            this.txtPhonePrivate.Size = new System.Drawing.Size(194, 22);
            this.txtPhonePrivate.TabIndex = 5;
            // 
            // txtPhoneMobile
            // 
            this.txtPhoneMobile.AlgoErrorAvailable = false;
            this.txtPhoneMobile.AlgoFilter = "";
            this.txtPhoneMobile.AlgoIsInputRequired = false;
            this.txtPhoneMobile.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPhoneMobile.AlgoLanguageStrings")));
            this.txtPhoneMobile.AlgoMasked = Mask.None;
            this.txtPhoneMobile.AlgoPlayErrorSound = true;
            this.txtPhoneMobile.AlgoToolTipTitle = "Verlog";
            this.txtPhoneMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.txtPhoneMobile, 2);
            this.txtPhoneMobile.Enabled = false;
            this.txtPhoneMobile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhoneMobile.Location = new System.Drawing.Point(264, 64);
            this.txtPhoneMobile.MaxLength = 70;
            this.txtPhoneMobile.Name = "txtPhoneMobile";
            this.txtPhoneMobile.Size = new System.Drawing.Size(194, 22);
            this.txtPhoneMobile.TabIndex = 4;
            // 
            // lblPhonePrivate
            // 
            this.lblPhonePrivate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblPhonePrivate.AutoSize = true;
            this.lblPhonePrivate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhonePrivate.ForeColor = System.Drawing.Color.Black;
            this.lblPhonePrivate.Location = new System.Drawing.Point(566, 67);
            this.lblPhonePrivate.Name = "lblPhonePrivate";
            this.lblPhonePrivate.Size = new System.Drawing.Size(80, 16);
            this.lblPhonePrivate.TabIndex = 75;
            this.lblPhonePrivate.Text = "Tel-Privat---";
            // 
            // lblPhoneMobile
            // 
            this.lblPhoneMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblPhoneMobile.AutoSize = true;
            this.lblPhoneMobile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhoneMobile.ForeColor = System.Drawing.Color.Black;
            this.lblPhoneMobile.Location = new System.Drawing.Point(4, 67);
            this.lblPhoneMobile.Name = "lblPhoneMobile";
            this.lblPhoneMobile.Size = new System.Drawing.Size(86, 16);
            this.lblPhoneMobile.TabIndex = 75;
            this.lblPhoneMobile.Text = "Tel-Mobile---";
            // 
            // lblNextAuDate
            // 
            this.lblNextAuDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblNextAuDate.AutoSize = true;
            this.lblNextAuDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNextAuDate.ForeColor = System.Drawing.Color.Black;
            this.lblNextAuDate.Location = new System.Drawing.Point(566, 127);
            this.lblNextAuDate.Name = "lblNextAuDate";
            this.lblNextAuDate.Size = new System.Drawing.Size(123, 16);
            this.lblNextAuDate.TabIndex = 77;
            this.lblNextAuDate.Text = "Nächstes TÜV-AU--";
            // 
            // txtNextAuDate
            // 
            this.txtNextAuDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtNextAuDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.algoLayoutTableMain.SetColumnSpan(this.txtNextAuDate, 2);
            this.txtNextAuDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNextAuDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtNextAuDate.Location = new System.Drawing.Point(726, 124);
            this.txtNextAuDate.Name = "txtNextAuDate";
            this.txtNextAuDate.Size = new System.Drawing.Size(124, 22);
            this.txtNextAuDate.TabIndex = 9;
            this.txtNextAuDate.ValueChanged += new System.EventHandler(this.txtNextAuDate_ValueChanged);
            // 
            // cmdSearchCustomer
            // 
            this.cmdSearchCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearchCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearchCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchCustomer.ForeColor = System.Drawing.Color.White;
            this.cmdSearchCustomer.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearchCustomer.Location = new System.Drawing.Point(464, 3);
            this.cmdSearchCustomer.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearchCustomer.Name = "cmdSearchCustomer";
            this.cmdSearchCustomer.Size = new System.Drawing.Size(46, 24);
            this.cmdSearchCustomer.TabIndex = 1;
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
            this.cmdCustomer.Location = new System.Drawing.Point(514, 3);
            this.cmdCustomer.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdCustomer.Name = "cmdCustomer";
            this.cmdCustomer.Size = new System.Drawing.Size(46, 24);
            this.cmdCustomer.TabIndex = 2;
            this.cmdCustomer.Text = "...";
            this.cmdCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCustomer.UseVisualStyleBackColor = false;
            this.cmdCustomer.Click += new System.EventHandler(this.cmdCustomer_Click);
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.algoLayoutTableMain.SetColumnSpan(this.cmbCustomer, 2);
            this.cmbCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.Location = new System.Drawing.Point(264, 3);
            this.cmbCustomer.MaxLength = 80;
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(194, 24);
            this.cmbCustomer.TabIndex = 0;
            this.cmbCustomer.SelectedIndexChanged += new System.EventHandler(this.cmbCustomer_SelectedIndexChanged);
            // 
            // txtNextPickerlDate
            // 
            this.txtNextPickerlDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtNextPickerlDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.algoLayoutTableMain.SetColumnSpan(this.txtNextPickerlDate, 2);
            this.txtNextPickerlDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNextPickerlDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtNextPickerlDate.Location = new System.Drawing.Point(264, 124);
            this.txtNextPickerlDate.Name = "txtNextPickerlDate";
            this.txtNextPickerlDate.Size = new System.Drawing.Size(117, 22);
            this.txtNextPickerlDate.TabIndex = 8;
            this.txtNextPickerlDate.ValueChanged += new System.EventHandler(this.txtNextPickerlDate_ValueChanged);
            // 
            // lblNextPickerlDate
            // 
            this.lblNextPickerlDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblNextPickerlDate.AutoSize = true;
            this.lblNextPickerlDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNextPickerlDate.ForeColor = System.Drawing.Color.Black;
            this.lblNextPickerlDate.Location = new System.Drawing.Point(4, 127);
            this.lblNextPickerlDate.Name = "lblNextPickerlDate";
            this.lblNextPickerlDate.Size = new System.Drawing.Size(105, 16);
            this.lblNextPickerlDate.TabIndex = 76;
            this.lblNextPickerlDate.Text = "Nächstes §57a--";
            // 
            // txtNotice
            // 
            this.txtNotice.AlgoErrorAvailable = false;
            this.txtNotice.AlgoFilter = "";
            this.txtNotice.AlgoIsInputRequired = false;
            this.txtNotice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtNotice.AlgoLanguageStrings")));
            this.txtNotice.AlgoMasked = Mask.None;
            this.txtNotice.AlgoPlayErrorSound = true;
            this.txtNotice.AlgoToolTipTitle = "Verlog";
            this.algoLayoutTableMain.SetColumnSpan(this.txtNotice, 4);
            this.txtNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotice.Location = new System.Drawing.Point(262, 483);
            this.txtNotice.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtNotice.MaxLength = 255;
            this.txtNotice.Multiline = true;
            this.txtNotice.Name = "txtNotice";
            this.algoLayoutTableMain.SetRowSpan(this.txtNotice, 2);
            this.txtNotice.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotice.Size = new System.Drawing.Size(296, 54);
            this.txtNotice.TabIndex = 32;
            // 
            // lblNotice
            // 
            this.lblNotice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblNotice.AutoSize = true;
            this.lblNotice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotice.ForeColor = System.Drawing.Color.Black;
            this.lblNotice.Location = new System.Drawing.Point(4, 487);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new System.Drawing.Size(60, 16);
            this.lblNotice.TabIndex = 125;
            this.lblNotice.Text = "Notice---";
            // 
            // cmdCabin
            // 
            this.cmdCabin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdCabin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdCabin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCabin.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCabin.ForeColor = System.Drawing.Color.White;
            this.cmdCabin.Location = new System.Drawing.Point(926, 453);
            this.cmdCabin.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdCabin.Name = "cmdCabin";
            this.cmdCabin.Size = new System.Drawing.Size(46, 24);
            this.cmdCabin.TabIndex = 1;
            this.cmdCabin.Text = "...";
            this.cmdCabin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCabin.UseVisualStyleBackColor = false;
            this.cmdCabin.Click += new System.EventHandler(this.cmdCabin_Click);
            // 
            // cmbCabin
            // 
            this.cmbCabin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.cmbCabin, 3);
            this.cmbCabin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCabin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCabin.FormattingEnabled = true;
            this.cmbCabin.Location = new System.Drawing.Point(726, 453);
            this.cmbCabin.MaxLength = 80;
            this.cmbCabin.Name = "cmbCabin";
            this.cmbCabin.Size = new System.Drawing.Size(194, 24);
            this.cmbCabin.TabIndex = 0;
            // 
            // lblCabin
            // 
            this.lblCabin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblCabin.AutoSize = true;
            this.lblCabin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCabin.ForeColor = System.Drawing.Color.Black;
            this.lblCabin.Location = new System.Drawing.Point(566, 457);
            this.lblCabin.Name = "lblCabin";
            this.lblCabin.Size = new System.Drawing.Size(65, 16);
            this.lblCabin.TabIndex = 123;
            this.lblCabin.Text = "Kabine---";
            // 
            // txtFirstTimeAllowance
            // 
            this.txtFirstTimeAllowance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtFirstTimeAllowance.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.algoLayoutTableMain.SetColumnSpan(this.txtFirstTimeAllowance, 2);
            this.txtFirstTimeAllowance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFirstTimeAllowance.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtFirstTimeAllowance.Location = new System.Drawing.Point(726, 184);
            this.txtFirstTimeAllowance.Name = "txtFirstTimeAllowance";
            this.txtFirstTimeAllowance.Size = new System.Drawing.Size(124, 22);
            this.txtFirstTimeAllowance.TabIndex = 13;
            this.txtFirstTimeAllowance.ValueChanged += new System.EventHandler(this.txtFirstTimeAllowance_ValueChanged);
            // 
            // txtNextKlimaService
            // 
            this.txtNextKlimaService.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtNextKlimaService.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.algoLayoutTableMain.SetColumnSpan(this.txtNextKlimaService, 2);
            this.txtNextKlimaService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNextKlimaService.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtNextKlimaService.Location = new System.Drawing.Point(726, 94);
            this.txtNextKlimaService.Name = "txtNextKlimaService";
            this.txtNextKlimaService.Size = new System.Drawing.Size(124, 22);
            this.txtNextKlimaService.TabIndex = 7;
            this.txtNextKlimaService.ValueChanged += new System.EventHandler(this.txtNextKlimaService_ValueChanged);
            // 
            // lblNextKlimaService
            // 
            this.lblNextKlimaService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblNextKlimaService.AutoSize = true;
            this.lblNextKlimaService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNextKlimaService.ForeColor = System.Drawing.Color.Black;
            this.lblNextKlimaService.Location = new System.Drawing.Point(566, 90);
            this.lblNextKlimaService.Name = "lblNextKlimaService";
            this.lblNextKlimaService.Size = new System.Drawing.Size(98, 30);
            this.lblNextKlimaService.TabIndex = 77;
            this.lblNextKlimaService.Text = "Nächstes Klimaservice--";
            // 
            // cmdManufacturerTradeMark
            // 
            this.cmdManufacturerTradeMark.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdManufacturerTradeMark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdManufacturerTradeMark.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdManufacturerTradeMark.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdManufacturerTradeMark.ForeColor = System.Drawing.Color.White;
            this.cmdManufacturerTradeMark.Location = new System.Drawing.Point(464, 213);
            this.cmdManufacturerTradeMark.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdManufacturerTradeMark.Name = "cmdManufacturerTradeMark";
            this.cmdManufacturerTradeMark.Size = new System.Drawing.Size(46, 24);
            this.cmdManufacturerTradeMark.TabIndex = 1;
            this.cmdManufacturerTradeMark.Text = "...";
            this.cmdManufacturerTradeMark.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdManufacturerTradeMark.UseVisualStyleBackColor = false;
            this.cmdManufacturerTradeMark.Click += new System.EventHandler(this.cmdManufacturerTradeMark_Click);
            // 
            // cmbManufacturerTradeMark
            // 
            this.cmbManufacturerTradeMark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.cmbManufacturerTradeMark, 2);
            this.cmbManufacturerTradeMark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbManufacturerTradeMark.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbManufacturerTradeMark.FormattingEnabled = true;
            this.cmbManufacturerTradeMark.Location = new System.Drawing.Point(262, 213);
            this.cmbManufacturerTradeMark.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.cmbManufacturerTradeMark.MaxLength = 80;
            this.cmbManufacturerTradeMark.Name = "cmbManufacturerTradeMark";
            this.cmbManufacturerTradeMark.Size = new System.Drawing.Size(196, 24);
            this.cmbManufacturerTradeMark.TabIndex = 0;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.ForeColor = System.Drawing.Color.Black;
            this.lblCustomer.Location = new System.Drawing.Point(4, 7);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(49, 16);
            this.lblCustomer.TabIndex = 65;
            this.lblCustomer.Text = "Kunde";
            // 
            // lblNextYearService
            // 
            this.lblNextYearService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblNextYearService.AutoSize = true;
            this.lblNextYearService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNextYearService.ForeColor = System.Drawing.Color.Black;
            this.lblNextYearService.Location = new System.Drawing.Point(4, 97);
            this.lblNextYearService.Name = "lblNextYearService";
            this.lblNextYearService.Size = new System.Drawing.Size(163, 16);
            this.lblNextYearService.TabIndex = 75;
            this.lblNextYearService.Text = "Nächstes Jahresservice--";
            // 
            // txtNextYearService
            // 
            this.txtNextYearService.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtNextYearService.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.algoLayoutTableMain.SetColumnSpan(this.txtNextYearService, 2);
            this.txtNextYearService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNextYearService.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtNextYearService.Location = new System.Drawing.Point(264, 94);
            this.txtNextYearService.Name = "txtNextYearService";
            this.txtNextYearService.Size = new System.Drawing.Size(117, 22);
            this.txtNextYearService.TabIndex = 6;
            this.txtNextYearService.ValueChanged += new System.EventHandler(this.txtNextYearService_ValueChanged);
            // 
            // lblAllowedDate
            // 
            this.lblAllowedDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblAllowedDate.AutoSize = true;
            this.lblAllowedDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowedDate.ForeColor = System.Drawing.Color.Black;
            this.lblAllowedDate.Location = new System.Drawing.Point(566, 217);
            this.lblAllowedDate.Name = "lblAllowedDate";
            this.lblAllowedDate.Size = new System.Drawing.Size(115, 16);
            this.lblAllowedDate.TabIndex = 84;
            this.lblAllowedDate.Text = "Zugelassen am---";
            // 
            // lblFirstTimeAllowance
            // 
            this.lblFirstTimeAllowance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblFirstTimeAllowance.AutoSize = true;
            this.lblFirstTimeAllowance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstTimeAllowance.ForeColor = System.Drawing.Color.Black;
            this.lblFirstTimeAllowance.Location = new System.Drawing.Point(566, 187);
            this.lblFirstTimeAllowance.Name = "lblFirstTimeAllowance";
            this.lblFirstTimeAllowance.Size = new System.Drawing.Size(142, 16);
            this.lblFirstTimeAllowance.TabIndex = 80;
            this.lblFirstTimeAllowance.Text = "Erstmalige Zulassung";
            // 
            // lblKilometresMileage
            // 
            this.lblKilometresMileage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblKilometresMileage.AutoSize = true;
            this.lblKilometresMileage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKilometresMileage.ForeColor = System.Drawing.Color.Black;
            this.lblKilometresMileage.Location = new System.Drawing.Point(566, 157);
            this.lblKilometresMileage.Name = "lblKilometresMileage";
            this.lblKilometresMileage.Size = new System.Drawing.Size(81, 16);
            this.lblKilometresMileage.TabIndex = 77;
            this.lblKilometresMileage.Text = "KM-Stand---";
            // 
            // txtTradeName
            // 
            this.txtTradeName.AlgoErrorAvailable = false;
            this.txtTradeName.AlgoFilter = "";
            this.txtTradeName.AlgoIsInputRequired = false;
            this.txtTradeName.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTradeName.AlgoLanguageStrings")));
            this.txtTradeName.AlgoMasked = Mask.None;
            this.txtTradeName.AlgoPlayErrorSound = true;
            this.txtTradeName.AlgoToolTipTitle = "Verlog";
            this.txtTradeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.txtTradeName, 2);
            this.txtTradeName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTradeName.Location = new System.Drawing.Point(264, 244);
            this.txtTradeName.MaxLength = 50;
            this.txtTradeName.Name = "txtTradeName";
            this.txtTradeName.Size = new System.Drawing.Size(194, 22);
            this.txtTradeName.TabIndex = 16;
            // 
            // txtIdentificationNr
            // 
            this.txtIdentificationNr.AlgoErrorAvailable = false;
            this.txtIdentificationNr.AlgoFilter = "";
            this.txtIdentificationNr.AlgoIsInputRequired = false;
            this.txtIdentificationNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtIdentificationNr.AlgoLanguageStrings")));
            this.txtIdentificationNr.AlgoMasked = Mask.None;
            this.txtIdentificationNr.AlgoPlayErrorSound = true;
            this.txtIdentificationNr.AlgoToolTipTitle = "Verlog";
            this.txtIdentificationNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.txtIdentificationNr, 2);
            this.txtIdentificationNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdentificationNr.Location = new System.Drawing.Point(264, 184);
            this.txtIdentificationNr.MaxLength = 20;
            this.txtIdentificationNr.Name = "txtIdentificationNr";
            this.txtIdentificationNr.Size = new System.Drawing.Size(194, 22);
            this.txtIdentificationNr.TabIndex = 12;
            this.txtIdentificationNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIdentificationNr_KeyPress);
            // 
            // txtRegistrationNumber
            // 
            this.txtRegistrationNumber.AlgoErrorAvailable = false;
            this.txtRegistrationNumber.AlgoFilter = "";
            this.txtRegistrationNumber.AlgoIsInputRequired = false;
            this.txtRegistrationNumber.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtRegistrationNumber.AlgoLanguageStrings")));
            this.txtRegistrationNumber.AlgoMasked = Mask.None;
            this.txtRegistrationNumber.AlgoPlayErrorSound = true;
            this.txtRegistrationNumber.AlgoToolTipTitle = "Verlog";
            this.txtRegistrationNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.txtRegistrationNumber, 2);
            this.txtRegistrationNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegistrationNumber.Location = new System.Drawing.Point(264, 154);
            this.txtRegistrationNumber.MaxLength = 15;
            this.txtRegistrationNumber.Name = "txtRegistrationNumber";
            this.txtRegistrationNumber.Size = new System.Drawing.Size(194, 22);
            this.txtRegistrationNumber.TabIndex = 10;
            this.txtRegistrationNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRegistrationNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRegistrationNumber_KeyPress);
            // 
            // lblTradeName
            // 
            this.lblTradeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblTradeName.AutoSize = true;
            this.lblTradeName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTradeName.ForeColor = System.Drawing.Color.Black;
            this.lblTradeName.Location = new System.Drawing.Point(4, 247);
            this.lblTradeName.Name = "lblTradeName";
            this.lblTradeName.Size = new System.Drawing.Size(148, 16);
            this.lblTradeName.TabIndex = 69;
            this.lblTradeName.Text = "Trade name (model)---";
            // 
            // lblManufacturerTradeMark
            // 
            this.lblManufacturerTradeMark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblManufacturerTradeMark.AutoSize = true;
            this.lblManufacturerTradeMark.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManufacturerTradeMark.ForeColor = System.Drawing.Color.Black;
            this.lblManufacturerTradeMark.Location = new System.Drawing.Point(4, 217);
            this.lblManufacturerTradeMark.Name = "lblManufacturerTradeMark";
            this.lblManufacturerTradeMark.Size = new System.Drawing.Size(179, 16);
            this.lblManufacturerTradeMark.TabIndex = 67;
            this.lblManufacturerTradeMark.Text = "Manufacturer Trade Mark---";
            // 
            // lblIdentificationNr
            // 
            this.lblIdentificationNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblIdentificationNr.AutoSize = true;
            this.lblIdentificationNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdentificationNr.ForeColor = System.Drawing.Color.Black;
            this.lblIdentificationNr.Location = new System.Drawing.Point(4, 187);
            this.lblIdentificationNr.Name = "lblIdentificationNr";
            this.lblIdentificationNr.Size = new System.Drawing.Size(121, 16);
            this.lblIdentificationNr.TabIndex = 65;
            this.lblIdentificationNr.Text = "Identifikation-Nr---";
            // 
            // lblRegistrationNumber
            // 
            this.lblRegistrationNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblRegistrationNumber.AutoSize = true;
            this.lblRegistrationNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistrationNumber.ForeColor = System.Drawing.Color.Black;
            this.lblRegistrationNumber.Location = new System.Drawing.Point(4, 157);
            this.lblRegistrationNumber.Name = "lblRegistrationNumber";
            this.lblRegistrationNumber.Size = new System.Drawing.Size(103, 16);
            this.lblRegistrationNumber.TabIndex = 63;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
        #endregion
    }
}

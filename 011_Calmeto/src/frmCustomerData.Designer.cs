namespace Calmeto
{
    partial class frmCustomerData
    {
        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Methode für Designerunterstützung - Der Inhalt der Methode darf nicht
        /// mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerData));
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.lvCustomerDetails = new BrightIdeasSoftware.FastObjectListView();
            this.colRow = new BrightIdeasSoftware.OLVColumn();
            this.colDocument = new BrightIdeasSoftware.OLVColumn();
            this.colNumber = new BrightIdeasSoftware.OLVColumn();
            this.colDate = new BrightIdeasSoftware.OLVColumn();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.tabCustomerData = new System.Windows.Forms.TabControl();
            this.tpCommon = new System.Windows.Forms.TabPage();
            this.algoLayoutTable1 = new AlgoLayoutTable(this.components);
            this.cmdCustomerDeliveryAddresses = new System.Windows.Forms.Button();
            this.txtAddress = new Calmeto.AlgoMaskedTextBox();
            this.lblDefineDeliveryAddresses = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.lblDeliveryAddressDesc = new System.Windows.Forms.Label();
            this.txtLastName = new Calmeto.AlgoMaskedTextBox();
            this.lblPlace = new System.Windows.Forms.Label();
            this.txtFirstName = new Calmeto.AlgoMaskedTextBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.lblLastName = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.lblBillAddressDesc = new System.Windows.Forms.Label();
            this.lblSalutation = new System.Windows.Forms.Label();
            this.lblCustomerNr = new System.Windows.Forms.Label();
            this.txtCustomerName = new Calmeto.AlgoMaskedTextBox();
            this.txtWebAddress = new Calmeto.AlgoMaskedTextBox();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.lblCustomerCategory = new System.Windows.Forms.Label();
            this.lblWebAddress = new System.Windows.Forms.Label();
            this.txtCustomerNr = new Calmeto.AlgoMaskedTextBox();
            this.cmdChangeCustomerNr = new System.Windows.Forms.Button();
            this.cmbCustomerCategory = new System.Windows.Forms.ComboBox();
            this.cmdCustomerCategory = new System.Windows.Forms.Button();
            this.cmbSalutation = new System.Windows.Forms.ComboBox();
            this.cmdSalutation = new System.Windows.Forms.Button();
            this.txtZip = new Calmeto.AlgoMaskedTextBox();
            this.cmdGetPlace = new System.Windows.Forms.Button();
            this.cmdGetZip = new System.Windows.Forms.Button();
            this.txtPlace = new Calmeto.AlgoMaskedTextBox();
            this.cmdCountry = new System.Windows.Forms.Button();
            this.cmbCountry = new System.Windows.Forms.ComboBox();
            this.lblMailAddress = new System.Windows.Forms.Label();
            this.txtMailAddress = new Calmeto.AlgoMaskedTextBox();
            this.txtPhonePrivate = new Calmeto.AlgoMaskedTextBox();
            this.lblPhonePrivate = new System.Windows.Forms.Label();
            this.lblPhoneMobil = new System.Windows.Forms.Label();
            this.txtPhoneMobil = new Calmeto.AlgoMaskedTextBox();
            this.txtFax = new Calmeto.AlgoMaskedTextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblPhoneCompany = new System.Windows.Forms.Label();
            this.txtPhoneCompany = new Calmeto.AlgoMaskedTextBox();
            this.tpPaymentOptions = new System.Windows.Forms.TabPage();
            this.algoLayoutTable4 = new AlgoLayoutTable(this.components);
            this.lblCalculateTax = new System.Windows.Forms.Label();
            this.lblAllowReminder = new System.Windows.Forms.Label();
            this.lblRebatte = new System.Windows.Forms.Label();
            this.txtRebatte = new Calmeto.AlgoMaskedTextBox();
            this.chkCalculateTax = new System.Windows.Forms.CheckBox();
            this.chkAllowReminder = new System.Windows.Forms.CheckBox();
            this.lblRabattPercentChar = new System.Windows.Forms.Label();
            this.txtUidText = new Calmeto.AlgoMaskedTextBox();
            this.lblUidText = new System.Windows.Forms.Label();
            this.lblUidNumber = new System.Windows.Forms.Label();
            this.txtUidNumber = new Calmeto.AlgoMaskedTextBox();
            this.lblSkonto = new System.Windows.Forms.Label();
            this.txtSkonto = new Calmeto.AlgoMaskedTextBox();
            this.lblSkontoPercentChar = new System.Windows.Forms.Label();
            this.lblSkontoPaymentDate = new System.Windows.Forms.Label();
            this.txtSkontoPaymentDate = new Calmeto.AlgoMaskedTextBox();
            this.lblSkontoPaymentDays = new System.Windows.Forms.Label();
            this.lblAnreisekosten = new System.Windows.Forms.Label();
            this.lblStundensatz = new System.Windows.Forms.Label();
            this.lblStundensatzWartung = new System.Windows.Forms.Label();
            this.txtAnreiseKosten = new Calmeto.AlgoMaskedTextBox();
            this.txtStundensatz = new Calmeto.AlgoMaskedTextBox();
            this.txtStundensatzWartung = new Calmeto.AlgoMaskedTextBox();
            this.lblKontoNummerBuchhaltung = new System.Windows.Forms.Label();
            this.txtKontoNummerBuchhaltung = new Calmeto.AlgoMaskedTextBox();
            this.tpAdvanced = new System.Windows.Forms.TabPage();
            this.algoLayoutTable5 = new AlgoLayoutTable(this.components);
            this.txtComment = new Calmeto.AlgoMaskedTextBox();
            this.lblContactPerson = new System.Windows.Forms.Label();
            this.txtContactPerson = new Calmeto.AlgoMaskedTextBox();
            this.txtZuHanden = new Calmeto.AlgoMaskedTextBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.txtPosition = new Calmeto.AlgoMaskedTextBox();
            this.lblDateOfBirth = new System.Windows.Forms.Label();
            this.txtDateOfBirth = new Calmeto.AlgoMaskedTextBox();
            this.lblReportLanguage = new System.Windows.Forms.Label();
            this.cmbReportLanguage = new System.Windows.Forms.ComboBox();
            this.lblZuHanden = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cmbTitle = new System.Windows.Forms.ComboBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.lblCustomerBusinessVolume = new System.Windows.Forms.Label();
            this.txtCustomerBusinessVolume = new Calmeto.AlgoMaskedTextBox();
            this.txtCountOfBills = new Calmeto.AlgoMaskedTextBox();
            this.lblCountOfBills = new System.Windows.Forms.Label();
            this.lblCollectiveAgreement = new System.Windows.Forms.Label();
            this.txtCollectiveAgreement = new Calmeto.AlgoMaskedTextBox();
            this.txtCommercialRegisterNr = new Calmeto.AlgoMaskedTextBox();
            this.lblCommercialRegisterNr = new System.Windows.Forms.Label();
            this.lblResponsibleForCustomer = new System.Windows.Forms.Label();
            this.txtResponsibleForCustomer = new Calmeto.AlgoMaskedTextBox();
            this.cmdShowResponsibleForCustomer = new System.Windows.Forms.Button();
            this.lblEmployeeAcquiredCustomer = new System.Windows.Forms.Label();
            this.txtEmployeeAcquiredCustomer = new Calmeto.AlgoMaskedTextBox();
            this.cmdShowEmployeeAcquiredCustomer = new System.Windows.Forms.Button();
            this.lblCreationDate = new System.Windows.Forms.Label();
            this.txtCreationDate = new Calmeto.AlgoMaskedTextBox();
            this.lblMergeDeliveryNotePositions = new System.Windows.Forms.Label();
            this.chkMergeDeliveryNotePositions = new System.Windows.Forms.CheckBox();
            this.tpDocs = new System.Windows.Forms.TabPage();
            this.algoLayoutTable3 = new AlgoLayoutTable(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox2 = new AlgoPictureBox();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdCustomerProductList = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdPreviousCustomer = new System.Windows.Forms.Button();
            this.cmdNextCustomer = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvCustomerDetails)).BeginInit();
            this.tabCustomerData.SuspendLayout();
            this.tpCommon.SuspendLayout();
            this.algoLayoutTable1.SuspendLayout();
            this.tpPaymentOptions.SuspendLayout();
            this.algoLayoutTable4.SuspendLayout();
            this.tpAdvanced.SuspendLayout();
            this.algoLayoutTable5.SuspendLayout();
            this.tpDocs.SuspendLayout();
            this.algoLayoutTable3.SuspendLayout();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(3, 15);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(93, 20);
            this.lblSearchItem.TabIndex = 55;
            this.lblSearchItem.Text = "Suchbegriff_";
            // 
            // lvCustomerDetails
            // 
            this.lvCustomerDetails.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvCustomerDetails.AllColumns.Add(this.colRow);
            this.lvCustomerDetails.AllColumns.Add(this.colDocument);
            this.lvCustomerDetails.AllColumns.Add(this.colNumber);
            this.lvCustomerDetails.AllColumns.Add(this.colDate);
            this.lvCustomerDetails.CheckBoxes = false;
            this.lvCustomerDetails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colRow,
            this.colDocument,
            this.colNumber,
            this.colDate});
            this.algoLayoutTable3.SetColumnSpan(this.lvCustomerDetails, 6);
            this.lvCustomerDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvCustomerDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCustomerDetails.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvCustomerDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvCustomerDetails.FullRowSelect = true;
            this.lvCustomerDetails.GridLines = true;
            this.lvCustomerDetails.HeaderWordWrap = true;
            this.lvCustomerDetails.HideSelection = false;
            this.lvCustomerDetails.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvCustomerDetails.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvCustomerDetails.IncludeColumnHeadersInCopy = true;
            this.lvCustomerDetails.Location = new System.Drawing.Point(3, 53);
            this.lvCustomerDetails.MultiSelect = false;
            this.lvCustomerDetails.Name = "lvCustomerDetails";
            this.lvCustomerDetails.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvCustomerDetails.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo1;
            this.lvCustomerDetails.OverlayImage.Rotation = 18;
            this.lvCustomerDetails.OverlayImage.ShrinkToWidth = true;
            this.lvCustomerDetails.OverlayImage.Transparency = 20;
            this.lvCustomerDetails.OwnerDrawnHeader = true;
            this.algoLayoutTable3.SetRowSpan(this.lvCustomerDetails, 5);
            this.lvCustomerDetails.ShowCommandMenuOnRightClick = true;
            this.lvCustomerDetails.ShowGroups = false;
            this.lvCustomerDetails.ShowItemToolTips = true;
            this.lvCustomerDetails.Size = new System.Drawing.Size(931, 463);
            this.lvCustomerDetails.SortGroupItemsByPrimaryColumn = false;
            this.lvCustomerDetails.TabIndex = 1;
            this.lvCustomerDetails.UseAlternatingBackColors = true;
            this.lvCustomerDetails.UseCellFormatEvents = true;
            this.lvCustomerDetails.UseCompatibleStateImageBehavior = false;
            this.lvCustomerDetails.UseCustomSelectionColors = true;
            this.lvCustomerDetails.UseFiltering = true;
            this.lvCustomerDetails.UseHotItem = true;
            this.lvCustomerDetails.UseHyperlinks = true;
            this.lvCustomerDetails.UseTranslucentHotItem = true;
            this.lvCustomerDetails.View = System.Windows.Forms.View.Details;
            this.lvCustomerDetails.VirtualMode = true;
            // 
            // colRow
            // 
            this.colRow.AspectName = "colRow";
            this.colRow.Groupable = false;
            this.colRow.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRow.Hyperlink = true;
            this.colRow.ImageAspectName = "";
            this.colRow.IsEditable = false;
            this.colRow.MaximumWidth = 110;
            this.colRow.MinimumWidth = 60;
            this.colRow.Searchable = false;
            this.colRow.Tag = "colRow";
            this.colRow.Text = "Row---";
            this.colRow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRow.UseFiltering = false;
            this.colRow.Width = 80;
            // 
            // colDocument
            // 
            this.colDocument.AspectName = "colDocument";
            this.colDocument.FillsFreeSpace = true;
            this.colDocument.MaximumWidth = 450;
            this.colDocument.MinimumWidth = 60;
            this.colDocument.Tag = "colDocument";
            this.colDocument.Text = "Document---";
            this.colDocument.Width = 300;
            // 
            // colNumber
            // 
            this.colNumber.AspectName = "colNumber";
            this.colNumber.FillsFreeSpace = true;
            this.colNumber.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colNumber.MaximumWidth = 200;
            this.colNumber.MinimumWidth = 60;
            this.colNumber.Tag = "colNumber";
            this.colNumber.Text = "Number---";
            this.colNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colNumber.Width = 170;
            // 
            // colDate
            // 
            this.colDate.AspectName = "colDate";
            this.colDate.AspectToStringFormat = "{0:d}";
            this.colDate.FillsFreeSpace = true;
            this.colDate.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDate.MaximumWidth = 200;
            this.colDate.MinimumWidth = 60;
            this.colDate.Tag = "colDate";
            this.colDate.Text = "Date---";
            this.colDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDate.Width = 150;
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Location = new System.Drawing.Point(163, 14);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(185, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 14);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(150, 22);
            this.lblScreenDescription.TabIndex = 18;
            this.lblScreenDescription.Text = "Kundendaten---";
            // 
            // tabCustomerData
            // 
            this.tableLayoutPanelBody.SetColumnSpan(this.tabCustomerData, 3);
            this.tabCustomerData.Controls.Add(this.tpCommon);
            this.tabCustomerData.Controls.Add(this.tpPaymentOptions);
            this.tabCustomerData.Controls.Add(this.tpAdvanced);
            this.tabCustomerData.Controls.Add(this.tpDocs);
            this.tabCustomerData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCustomerData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabCustomerData.ItemSize = new System.Drawing.Size(100, 30);
            this.tabCustomerData.Location = new System.Drawing.Point(20, 60);
            this.tabCustomerData.Margin = new System.Windows.Forms.Padding(0);
            this.tabCustomerData.Name = "tabCustomerData";
            this.tabCustomerData.SelectedIndex = 0;
            this.tabCustomerData.Size = new System.Drawing.Size(951, 573);
            this.tabCustomerData.TabIndex = 0;
            // 
            // tpCommon
            // 
            this.tpCommon.BackColor = System.Drawing.Color.White;
            this.tpCommon.Controls.Add(this.algoLayoutTable1);
            this.tpCommon.Location = new System.Drawing.Point(4, 34);
            this.tpCommon.Name = "tpCommon";
            this.tpCommon.Padding = new System.Windows.Forms.Padding(3);
            this.tpCommon.Size = new System.Drawing.Size(943, 535);
            this.tpCommon.TabIndex = 0;
            this.tpCommon.Text = "Allgemein---";
            // 
            // algoLayoutTable1
            // 
            this.algoLayoutTable1.ColumnCount = 6;
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.algoLayoutTable1.Controls.Add(this.cmdCustomerDeliveryAddresses, 5, 9);
            this.algoLayoutTable1.Controls.Add(this.txtAddress, 1, 9);
            this.algoLayoutTable1.Controls.Add(this.lblDefineDeliveryAddresses, 4, 9);
            this.algoLayoutTable1.Controls.Add(this.lblCountry, 0, 12);
            this.algoLayoutTable1.Controls.Add(this.lblDeliveryAddressDesc, 4, 8);
            this.algoLayoutTable1.Controls.Add(this.txtLastName, 1, 7);
            this.algoLayoutTable1.Controls.Add(this.lblPlace, 0, 11);
            this.algoLayoutTable1.Controls.Add(this.txtFirstName, 1, 6);
            this.algoLayoutTable1.Controls.Add(this.lblZip, 0, 10);
            this.algoLayoutTable1.Controls.Add(this.lblLastName, 0, 7);
            this.algoLayoutTable1.Controls.Add(this.lblAddress, 0, 9);
            this.algoLayoutTable1.Controls.Add(this.lblFirstName, 0, 6);
            this.algoLayoutTable1.Controls.Add(this.lblBillAddressDesc, 0, 8);
            this.algoLayoutTable1.Controls.Add(this.lblSalutation, 0, 3);
            this.algoLayoutTable1.Controls.Add(this.lblCustomerNr, 0, 1);
            this.algoLayoutTable1.Controls.Add(this.txtCustomerName, 1, 4);
            this.algoLayoutTable1.Controls.Add(this.txtWebAddress, 5, 6);
            this.algoLayoutTable1.Controls.Add(this.lblCustomerName, 0, 4);
            this.algoLayoutTable1.Controls.Add(this.lblCustomerCategory, 0, 2);
            this.algoLayoutTable1.Controls.Add(this.lblWebAddress, 4, 6);
            this.algoLayoutTable1.Controls.Add(this.txtCustomerNr, 1, 1);
            this.algoLayoutTable1.Controls.Add(this.cmdChangeCustomerNr, 2, 1);
            this.algoLayoutTable1.Controls.Add(this.cmbCustomerCategory, 1, 2);
            this.algoLayoutTable1.Controls.Add(this.cmdCustomerCategory, 2, 2);
            this.algoLayoutTable1.Controls.Add(this.cmbSalutation, 1, 3);
            this.algoLayoutTable1.Controls.Add(this.cmdSalutation, 2, 3);
            this.algoLayoutTable1.Controls.Add(this.txtZip, 1, 10);
            this.algoLayoutTable1.Controls.Add(this.cmdGetPlace, 2, 10);
            this.algoLayoutTable1.Controls.Add(this.cmdGetZip, 2, 11);
            this.algoLayoutTable1.Controls.Add(this.txtPlace, 1, 11);
            this.algoLayoutTable1.Controls.Add(this.cmdCountry, 2, 12);
            this.algoLayoutTable1.Controls.Add(this.cmbCountry, 1, 12);
            this.algoLayoutTable1.Controls.Add(this.lblMailAddress, 4, 5);
            this.algoLayoutTable1.Controls.Add(this.txtMailAddress, 5, 5);
            this.algoLayoutTable1.Controls.Add(this.txtPhonePrivate, 5, 4);
            this.algoLayoutTable1.Controls.Add(this.lblPhonePrivate, 4, 4);
            this.algoLayoutTable1.Controls.Add(this.lblPhoneMobil, 4, 3);
            this.algoLayoutTable1.Controls.Add(this.txtPhoneMobil, 5, 3);
            this.algoLayoutTable1.Controls.Add(this.txtFax, 5, 2);
            this.algoLayoutTable1.Controls.Add(this.lblFax, 4, 2);
            this.algoLayoutTable1.Controls.Add(this.lblPhoneCompany, 4, 1);
            this.algoLayoutTable1.Controls.Add(this.txtPhoneCompany, 5, 1);
            this.algoLayoutTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable1.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTable1.Name = "algoLayoutTable1";
            this.algoLayoutTable1.RowCount = 18;
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTable1.Size = new System.Drawing.Size(937, 529);
            this.algoLayoutTable1.TabIndex = 0;
            // 
            // cmdCustomerDeliveryAddresses
            // 
            this.cmdCustomerDeliveryAddresses.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdCustomerDeliveryAddresses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCustomerDeliveryAddresses.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCustomerDeliveryAddresses.ForeColor = System.Drawing.Color.White;
            this.cmdCustomerDeliveryAddresses.Location = new System.Drawing.Point(748, 248);
            this.cmdCustomerDeliveryAddresses.Name = "cmdCustomerDeliveryAddresses";
            this.cmdCustomerDeliveryAddresses.Size = new System.Drawing.Size(46, 23);
            this.cmdCustomerDeliveryAddresses.TabIndex = 22;
            this.cmdCustomerDeliveryAddresses.Text = "...";
            this.cmdCustomerDeliveryAddresses.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCustomerDeliveryAddresses.UseVisualStyleBackColor = false;
            this.cmdCustomerDeliveryAddresses.Click += new System.EventHandler(this.cmdCustomerDeliveryAddresses_Click);
            // 
            // txtAddress
            // 
            this.txtAddress.AlgoErrorAvailable = false;
            this.txtAddress.AlgoFilter = "";
            this.txtAddress.AlgoIsInputRequired = false;
            this.txtAddress.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtAddress.AlgoLanguageStrings")));
            this.txtAddress.AlgoMasked = Calmeto.Mask.None;
            this.txtAddress.AlgoPlayErrorSound = true;
            this.txtAddress.AlgoToolTipTitle = "Verlog";
            this.txtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable1.SetColumnSpan(this.txtAddress, 2);
            this.txtAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.Location = new System.Drawing.Point(163, 249);
            this.txtAddress.MaxLength = 255;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(235, 22);
            this.txtAddress.TabIndex = 9;
            // 
            // lblDefineDeliveryAddresses
            // 
            this.lblDefineDeliveryAddresses.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDefineDeliveryAddresses.AutoSize = true;
            this.lblDefineDeliveryAddresses.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefineDeliveryAddresses.ForeColor = System.Drawing.Color.Black;
            this.lblDefineDeliveryAddresses.Location = new System.Drawing.Point(568, 252);
            this.lblDefineDeliveryAddresses.Name = "lblDefineDeliveryAddresses";
            this.lblDefineDeliveryAddresses.Size = new System.Drawing.Size(171, 16);
            this.lblDefineDeliveryAddresses.TabIndex = 86;
            this.lblDefineDeliveryAddresses.Text = "Lieferadressen definieren";
            // 
            // lblCountry
            // 
            this.lblCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountry.AutoSize = true;
            this.lblCountry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountry.ForeColor = System.Drawing.Color.Black;
            this.lblCountry.Location = new System.Drawing.Point(3, 342);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(47, 16);
            this.lblCountry.TabIndex = 77;
            this.lblCountry.Text = "Land_";
            // 
            // lblDeliveryAddressDesc
            // 
            this.lblDeliveryAddressDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable1.SetColumnSpan(this.lblDeliveryAddressDesc, 2);
            this.lblDeliveryAddressDesc.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeliveryAddressDesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblDeliveryAddressDesc.Location = new System.Drawing.Point(568, 222);
            this.lblDeliveryAddressDesc.Name = "lblDeliveryAddressDesc";
            this.lblDeliveryAddressDesc.Size = new System.Drawing.Size(366, 20);
            this.lblDeliveryAddressDesc.TabIndex = 92;
            this.lblDeliveryAddressDesc.Text = "Lieferadresse";
            // 
            // txtLastName
            // 
            this.txtLastName.AlgoErrorAvailable = false;
            this.txtLastName.AlgoFilter = "";
            this.txtLastName.AlgoIsInputRequired = false;
            this.txtLastName.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtLastName.AlgoLanguageStrings")));
            this.txtLastName.AlgoMasked = Calmeto.Mask.None;
            this.txtLastName.AlgoPlayErrorSound = true;
            this.txtLastName.AlgoToolTipTitle = "Verlog";
            this.txtLastName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLastName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastName.Location = new System.Drawing.Point(163, 194);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(185, 22);
            this.txtLastName.TabIndex = 8;
            // 
            // lblPlace
            // 
            this.lblPlace.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPlace.AutoSize = true;
            this.lblPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlace.ForeColor = System.Drawing.Color.Black;
            this.lblPlace.Location = new System.Drawing.Point(3, 312);
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.Size = new System.Drawing.Size(34, 16);
            this.lblPlace.TabIndex = 75;
            this.lblPlace.Text = "Ort_";
            // 
            // txtFirstName
            // 
            this.txtFirstName.AlgoErrorAvailable = false;
            this.txtFirstName.AlgoFilter = "";
            this.txtFirstName.AlgoIsInputRequired = false;
            this.txtFirstName.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtFirstName.AlgoLanguageStrings")));
            this.txtFirstName.AlgoMasked = Calmeto.Mask.None;
            this.txtFirstName.AlgoPlayErrorSound = true;
            this.txtFirstName.AlgoToolTipTitle = "Verlog";
            this.txtFirstName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtFirstName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFirstName.Location = new System.Drawing.Point(163, 164);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(185, 22);
            this.txtFirstName.TabIndex = 7;
            // 
            // lblZip
            // 
            this.lblZip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblZip.AutoSize = true;
            this.lblZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZip.ForeColor = System.Drawing.Color.Black;
            this.lblZip.Location = new System.Drawing.Point(3, 282);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(39, 16);
            this.lblZip.TabIndex = 73;
            this.lblZip.Text = "PLZ_";
            // 
            // lblLastName
            // 
            this.lblLastName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastName.AutoSize = true;
            this.lblLastName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastName.ForeColor = System.Drawing.Color.Black;
            this.lblLastName.Location = new System.Drawing.Point(3, 197);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(88, 16);
            this.lblLastName.TabIndex = 64;
            this.lblLastName.Text = "Nachname---";
            // 
            // lblAddress
            // 
            this.lblAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.ForeColor = System.Drawing.Color.Black;
            this.lblAddress.Location = new System.Drawing.Point(3, 252);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(65, 16);
            this.lblAddress.TabIndex = 71;
            this.lblAddress.Text = "Adresse_";
            // 
            // lblFirstName
            // 
            this.lblFirstName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstName.ForeColor = System.Drawing.Color.Black;
            this.lblFirstName.Location = new System.Drawing.Point(3, 167);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(77, 16);
            this.lblFirstName.TabIndex = 64;
            this.lblFirstName.Text = "Vorname---";
            // 
            // lblBillAddressDesc
            // 
            this.lblBillAddressDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable1.SetColumnSpan(this.lblBillAddressDesc, 2);
            this.lblBillAddressDesc.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillAddressDesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblBillAddressDesc.Location = new System.Drawing.Point(3, 222);
            this.lblBillAddressDesc.Name = "lblBillAddressDesc";
            this.lblBillAddressDesc.Size = new System.Drawing.Size(345, 20);
            this.lblBillAddressDesc.TabIndex = 83;
            this.lblBillAddressDesc.Text = "Rechnungsadresse";
            // 
            // lblSalutation
            // 
            this.lblSalutation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalutation.AutoSize = true;
            this.lblSalutation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalutation.ForeColor = System.Drawing.Color.Black;
            this.lblSalutation.Location = new System.Drawing.Point(3, 77);
            this.lblSalutation.Name = "lblSalutation";
            this.lblSalutation.Size = new System.Drawing.Size(61, 16);
            this.lblSalutation.TabIndex = 61;
            this.lblSalutation.Text = "Anrede_";
            // 
            // lblCustomerNr
            // 
            this.lblCustomerNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomerNr.AutoSize = true;
            this.lblCustomerNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerNr.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerNr.Location = new System.Drawing.Point(3, 17);
            this.lblCustomerNr.Name = "lblCustomerNr";
            this.lblCustomerNr.Size = new System.Drawing.Size(89, 16);
            this.lblCustomerNr.TabIndex = 57;
            this.lblCustomerNr.Text = "CustomerNr_";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.AlgoErrorAvailable = false;
            this.txtCustomerName.AlgoFilter = "";
            this.txtCustomerName.AlgoIsInputRequired = true;
            this.txtCustomerName.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerName.AlgoLanguageStrings")));
            this.txtCustomerName.AlgoMasked = Calmeto.Mask.None;
            this.txtCustomerName.AlgoPlayErrorSound = true;
            this.txtCustomerName.AlgoToolTipTitle = "Verlog";
            this.txtCustomerName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCustomerName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerName.Location = new System.Drawing.Point(163, 103);
            this.txtCustomerName.MaxLength = 100;
            this.txtCustomerName.Multiline = true;
            this.txtCustomerName.Name = "txtCustomerName";
            this.algoLayoutTable1.SetRowSpan(this.txtCustomerName, 2);
            this.txtCustomerName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCustomerName.Size = new System.Drawing.Size(185, 54);
            this.txtCustomerName.TabIndex = 6;
            // 
            // txtWebAddress
            // 
            this.txtWebAddress.AlgoErrorAvailable = false;
            this.txtWebAddress.AlgoFilter = "";
            this.txtWebAddress.AlgoIsInputRequired = false;
            this.txtWebAddress.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtWebAddress.AlgoLanguageStrings")));
            this.txtWebAddress.AlgoMasked = Calmeto.Mask.None;
            this.txtWebAddress.AlgoPlayErrorSound = true;
            this.txtWebAddress.AlgoToolTipTitle = "Verlog";
            this.txtWebAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWebAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWebAddress.Location = new System.Drawing.Point(748, 163);
            this.txtWebAddress.Name = "txtWebAddress";
            this.txtWebAddress.Size = new System.Drawing.Size(186, 22);
            this.txtWebAddress.TabIndex = 21;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerName.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerName.Location = new System.Drawing.Point(3, 107);
            this.lblCustomerName.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(112, 16);
            this.lblCustomerName.TabIndex = 59;
            this.lblCustomerName.Text = "CustomerName_";
            // 
            // lblCustomerCategory
            // 
            this.lblCustomerCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomerCategory.AutoSize = true;
            this.lblCustomerCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerCategory.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerCategory.Location = new System.Drawing.Point(3, 47);
            this.lblCustomerCategory.Name = "lblCustomerCategory";
            this.lblCustomerCategory.Size = new System.Drawing.Size(114, 16);
            this.lblCustomerCategory.TabIndex = 62;
            this.lblCustomerCategory.Text = "Kundengruppe---";
            // 
            // lblWebAddress
            // 
            this.lblWebAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWebAddress.AutoSize = true;
            this.lblWebAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebAddress.ForeColor = System.Drawing.Color.Black;
            this.lblWebAddress.Location = new System.Drawing.Point(568, 167);
            this.lblWebAddress.Name = "lblWebAddress";
            this.lblWebAddress.Size = new System.Drawing.Size(44, 16);
            this.lblWebAddress.TabIndex = 73;
            this.lblWebAddress.Text = "Web_";
            // 
            // txtCustomerNr
            // 
            this.txtCustomerNr.AlgoErrorAvailable = false;
            this.txtCustomerNr.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtCustomerNr.AlgoIsInputRequired = false;
            this.txtCustomerNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerNr.AlgoLanguageStrings")));
            this.txtCustomerNr.AlgoMasked = Calmeto.Mask.Digit;
            this.txtCustomerNr.AlgoPlayErrorSound = true;
            this.txtCustomerNr.AlgoToolTipTitle = "Verlog";
            this.txtCustomerNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerNr.Enabled = false;
            this.txtCustomerNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerNr.Location = new System.Drawing.Point(161, 14);
            this.txtCustomerNr.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtCustomerNr.Name = "txtCustomerNr";
            this.txtCustomerNr.Size = new System.Drawing.Size(187, 22);
            this.txtCustomerNr.TabIndex = 0;
            this.txtCustomerNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdChangeCustomerNr
            // 
            this.cmdChangeCustomerNr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdChangeCustomerNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChangeCustomerNr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChangeCustomerNr.ForeColor = System.Drawing.Color.White;
            this.cmdChangeCustomerNr.Location = new System.Drawing.Point(354, 13);
            this.cmdChangeCustomerNr.Name = "cmdChangeCustomerNr";
            this.cmdChangeCustomerNr.Size = new System.Drawing.Size(44, 23);
            this.cmdChangeCustomerNr.TabIndex = 1;
            this.cmdChangeCustomerNr.Text = "...";
            this.cmdChangeCustomerNr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChangeCustomerNr.UseVisualStyleBackColor = false;
            this.cmdChangeCustomerNr.Click += new System.EventHandler(this.cmdChangeCustomerNr_Click);
            // 
            // cmbCustomerCategory
            // 
            this.cmbCustomerCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCustomerCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomerCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCustomerCategory.FormattingEnabled = true;
            this.cmbCustomerCategory.Location = new System.Drawing.Point(163, 43);
            this.cmbCustomerCategory.MaxLength = 80;
            this.cmbCustomerCategory.Name = "cmbCustomerCategory";
            this.cmbCustomerCategory.Size = new System.Drawing.Size(185, 24);
            this.cmbCustomerCategory.TabIndex = 2;
            // 
            // cmdCustomerCategory
            // 
            this.cmdCustomerCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdCustomerCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCustomerCategory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCustomerCategory.ForeColor = System.Drawing.Color.White;
            this.cmdCustomerCategory.Location = new System.Drawing.Point(354, 43);
            this.cmdCustomerCategory.Name = "cmdCustomerCategory";
            this.cmdCustomerCategory.Size = new System.Drawing.Size(44, 23);
            this.cmdCustomerCategory.TabIndex = 3;
            this.cmdCustomerCategory.Text = "...";
            this.cmdCustomerCategory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCustomerCategory.UseVisualStyleBackColor = false;
            this.cmdCustomerCategory.Click += new System.EventHandler(this.cmdCustomerCategory_Click);
            // 
            // cmbSalutation
            // 
            this.cmbSalutation.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.cmbSalutation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalutation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSalutation.FormattingEnabled = true;
            this.cmbSalutation.Location = new System.Drawing.Point(163, 73);
            this.cmbSalutation.MaxLength = 80;
            this.cmbSalutation.Name = "cmbSalutation";
            this.cmbSalutation.Size = new System.Drawing.Size(185, 24);
            this.cmbSalutation.TabIndex = 4;
            // 
            // cmdSalutation
            // 
            this.cmdSalutation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSalutation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSalutation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalutation.ForeColor = System.Drawing.Color.White;
            this.cmdSalutation.Location = new System.Drawing.Point(354, 73);
            this.cmdSalutation.Name = "cmdSalutation";
            this.cmdSalutation.Size = new System.Drawing.Size(44, 23);
            this.cmdSalutation.TabIndex = 5;
            this.cmdSalutation.Text = "...";
            this.cmdSalutation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalutation.UseVisualStyleBackColor = false;
            this.cmdSalutation.Click += new System.EventHandler(this.cmdSalutation_Click);
            // 
            // txtZip
            // 
            this.txtZip.AlgoErrorAvailable = false;
            this.txtZip.AlgoFilter = "";
            this.txtZip.AlgoIsInputRequired = false;
            this.txtZip.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtZip.AlgoLanguageStrings")));
            this.txtZip.AlgoMasked = Calmeto.Mask.None;
            this.txtZip.AlgoPlayErrorSound = true;
            this.txtZip.AlgoToolTipTitle = "Verlog";
            this.txtZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZip.Location = new System.Drawing.Point(163, 279);
            this.txtZip.MaxLength = 50;
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(185, 22);
            this.txtZip.TabIndex = 10;
            this.txtZip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtZip_KeyDown);
            // 
            // cmdGetPlace
            // 
            this.cmdGetPlace.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdGetPlace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdGetPlace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGetPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGetPlace.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdGetPlace.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdGetPlace.Location = new System.Drawing.Point(354, 278);
            this.cmdGetPlace.Name = "cmdGetPlace";
            this.cmdGetPlace.Size = new System.Drawing.Size(44, 23);
            this.cmdGetPlace.TabIndex = 11;
            this.cmdGetPlace.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdGetPlace.UseVisualStyleBackColor = false;
            this.cmdGetPlace.Click += new System.EventHandler(this.cmdGetPlace_Click);
            // 
            // cmdGetZip
            // 
            this.cmdGetZip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdGetZip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdGetZip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGetZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGetZip.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdGetZip.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdGetZip.Location = new System.Drawing.Point(354, 308);
            this.cmdGetZip.Name = "cmdGetZip";
            this.cmdGetZip.Size = new System.Drawing.Size(44, 23);
            this.cmdGetZip.TabIndex = 13;
            this.cmdGetZip.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdGetZip.UseVisualStyleBackColor = false;
            this.cmdGetZip.Click += new System.EventHandler(this.cmdGetZip_Click);
            // 
            // txtPlace
            // 
            this.txtPlace.AlgoErrorAvailable = false;
            this.txtPlace.AlgoFilter = "";
            this.txtPlace.AlgoIsInputRequired = false;
            this.txtPlace.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPlace.AlgoLanguageStrings")));
            this.txtPlace.AlgoMasked = Calmeto.Mask.None;
            this.txtPlace.AlgoPlayErrorSound = true;
            this.txtPlace.AlgoToolTipTitle = "Verlog";
            this.txtPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlace.Location = new System.Drawing.Point(163, 309);
            this.txtPlace.MaxLength = 100;
            this.txtPlace.Name = "txtPlace";
            this.txtPlace.Size = new System.Drawing.Size(185, 22);
            this.txtPlace.TabIndex = 12;
            this.txtPlace.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlace_KeyDown);
            // 
            // cmdCountry
            // 
            this.cmdCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdCountry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdCountry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCountry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCountry.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdCountry.Image = global::Calmeto.Properties.Resources.country_16_16;
            this.cmdCountry.Location = new System.Drawing.Point(354, 338);
            this.cmdCountry.Name = "cmdCountry";
            this.cmdCountry.Size = new System.Drawing.Size(44, 23);
            this.cmdCountry.TabIndex = 15;
            this.cmdCountry.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCountry.UseVisualStyleBackColor = false;
            this.cmdCountry.Click += new System.EventHandler(this.cmdCountry_Click);
            this.cmdCountry.Leave += new System.EventHandler(this.cmdCountry_Leave);
            // 
            // cmbCountry
            // 
            this.cmbCountry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCountry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCountry.FormattingEnabled = true;
            this.cmbCountry.Location = new System.Drawing.Point(163, 338);
            this.cmbCountry.Name = "cmbCountry";
            this.cmbCountry.Size = new System.Drawing.Size(185, 24);
            this.cmbCountry.TabIndex = 14;
            this.cmbCountry.SelectedIndexChanged += new System.EventHandler(this.cmbCountry_SelectedIndexChanged);
            // 
            // lblMailAddress
            // 
            this.lblMailAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMailAddress.AutoSize = true;
            this.lblMailAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMailAddress.ForeColor = System.Drawing.Color.Black;
            this.lblMailAddress.Location = new System.Drawing.Point(568, 137);
            this.lblMailAddress.Name = "lblMailAddress";
            this.lblMailAddress.Size = new System.Drawing.Size(54, 16);
            this.lblMailAddress.TabIndex = 71;
            this.lblMailAddress.Text = "E-Mail_";
            // 
            // txtMailAddress
            // 
            this.txtMailAddress.AlgoErrorAvailable = false;
            this.txtMailAddress.AlgoFilter = "";
            this.txtMailAddress.AlgoIsInputRequired = false;
            this.txtMailAddress.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtMailAddress.AlgoLanguageStrings")));
            this.txtMailAddress.AlgoMasked = Calmeto.Mask.None;
            this.txtMailAddress.AlgoPlayErrorSound = true;
            this.txtMailAddress.AlgoToolTipTitle = "Verlog";
            this.txtMailAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMailAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMailAddress.Location = new System.Drawing.Point(748, 133);
            this.txtMailAddress.Name = "txtMailAddress";
            this.txtMailAddress.Size = new System.Drawing.Size(186, 22);
            this.txtMailAddress.TabIndex = 20;
            // 
            // txtPhonePrivate
            // 
            this.txtPhonePrivate.AlgoErrorAvailable = false;
            this.txtPhonePrivate.AlgoFilter = "";
            this.txtPhonePrivate.AlgoIsInputRequired = false;
            this.txtPhonePrivate.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPhonePrivate.AlgoLanguageStrings")));
            this.txtPhonePrivate.AlgoMasked = Calmeto.Mask.None;
            this.txtPhonePrivate.AlgoPlayErrorSound = true;
            this.txtPhonePrivate.AlgoToolTipTitle = "Verlog";
            this.txtPhonePrivate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPhonePrivate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhonePrivate.Location = new System.Drawing.Point(748, 103);
            this.txtPhonePrivate.Name = "txtPhonePrivate";
            this.txtPhonePrivate.Size = new System.Drawing.Size(186, 22);
            this.txtPhonePrivate.TabIndex = 19;
            // 
            // lblPhonePrivate
            // 
            this.lblPhonePrivate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhonePrivate.AutoSize = true;
            this.lblPhonePrivate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhonePrivate.ForeColor = System.Drawing.Color.Black;
            this.lblPhonePrivate.Location = new System.Drawing.Point(568, 107);
            this.lblPhonePrivate.Name = "lblPhonePrivate";
            this.lblPhonePrivate.Size = new System.Drawing.Size(75, 16);
            this.lblPhonePrivate.TabIndex = 69;
            this.lblPhonePrivate.Text = "Tel-Privat_";
            // 
            // lblPhoneMobil
            // 
            this.lblPhoneMobil.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhoneMobil.AutoSize = true;
            this.lblPhoneMobil.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhoneMobil.ForeColor = System.Drawing.Color.Black;
            this.lblPhoneMobil.Location = new System.Drawing.Point(568, 77);
            this.lblPhoneMobil.Name = "lblPhoneMobil";
            this.lblPhoneMobil.Size = new System.Drawing.Size(73, 16);
            this.lblPhoneMobil.TabIndex = 67;
            this.lblPhoneMobil.Text = "Tel-Mobil_";
            // 
            // txtPhoneMobil
            // 
            this.txtPhoneMobil.AlgoErrorAvailable = false;
            this.txtPhoneMobil.AlgoFilter = "";
            this.txtPhoneMobil.AlgoIsInputRequired = false;
            this.txtPhoneMobil.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPhoneMobil.AlgoLanguageStrings")));
            this.txtPhoneMobil.AlgoMasked = Calmeto.Mask.None;
            this.txtPhoneMobil.AlgoPlayErrorSound = true;
            this.txtPhoneMobil.AlgoToolTipTitle = "Verlog";
            this.txtPhoneMobil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPhoneMobil.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhoneMobil.Location = new System.Drawing.Point(748, 73);
            this.txtPhoneMobil.Name = "txtPhoneMobil";
            this.txtPhoneMobil.Size = new System.Drawing.Size(186, 22);
            this.txtPhoneMobil.TabIndex = 18;
            // 
            // txtFax
            // 
            this.txtFax.AlgoErrorAvailable = false;
            this.txtFax.AlgoFilter = "";
            this.txtFax.AlgoIsInputRequired = false;
            this.txtFax.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtFax.AlgoLanguageStrings")));
            this.txtFax.AlgoMasked = Calmeto.Mask.None;
            this.txtFax.AlgoPlayErrorSound = true;
            this.txtFax.AlgoToolTipTitle = "Verlog";
            this.txtFax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFax.Location = new System.Drawing.Point(748, 43);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(186, 22);
            this.txtFax.TabIndex = 17;
            // 
            // lblFax
            // 
            this.lblFax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFax.AutoSize = true;
            this.lblFax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFax.ForeColor = System.Drawing.Color.Black;
            this.lblFax.Location = new System.Drawing.Point(568, 47);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(39, 16);
            this.lblFax.TabIndex = 65;
            this.lblFax.Text = "Fax_";
            // 
            // lblPhoneCompany
            // 
            this.lblPhoneCompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhoneCompany.AutoSize = true;
            this.lblPhoneCompany.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhoneCompany.ForeColor = System.Drawing.Color.Black;
            this.lblPhoneCompany.Location = new System.Drawing.Point(568, 17);
            this.lblPhoneCompany.Name = "lblPhoneCompany";
            this.lblPhoneCompany.Size = new System.Drawing.Size(75, 16);
            this.lblPhoneCompany.TabIndex = 63;
            this.lblPhoneCompany.Text = "Tel-Firma_";
            // 
            // txtPhoneCompany
            // 
            this.txtPhoneCompany.AlgoErrorAvailable = false;
            this.txtPhoneCompany.AlgoFilter = "";
            this.txtPhoneCompany.AlgoIsInputRequired = false;
            this.txtPhoneCompany.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPhoneCompany.AlgoLanguageStrings")));
            this.txtPhoneCompany.AlgoMasked = Calmeto.Mask.None;
            this.txtPhoneCompany.AlgoPlayErrorSound = true;
            this.txtPhoneCompany.AlgoToolTipTitle = "Verlog";
            this.txtPhoneCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPhoneCompany.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhoneCompany.Location = new System.Drawing.Point(748, 13);
            this.txtPhoneCompany.Name = "txtPhoneCompany";
            this.txtPhoneCompany.Size = new System.Drawing.Size(186, 22);
            this.txtPhoneCompany.TabIndex = 16;
            // 
            // tpPaymentOptions
            // 
            this.tpPaymentOptions.BackColor = System.Drawing.Color.White;
            this.tpPaymentOptions.Controls.Add(this.algoLayoutTable4);
            this.tpPaymentOptions.Location = new System.Drawing.Point(4, 34);
            this.tpPaymentOptions.Name = "tpPaymentOptions";
            this.tpPaymentOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tpPaymentOptions.Size = new System.Drawing.Size(943, 535);
            this.tpPaymentOptions.TabIndex = 2;
            this.tpPaymentOptions.Text = "Zahlungsoptionen---";
            // 
            // algoLayoutTable4
            // 
            this.algoLayoutTable4.ColumnCount = 6;
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.17647F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.82353F));
            this.algoLayoutTable4.Controls.Add(this.lblCalculateTax, 0, 1);
            this.algoLayoutTable4.Controls.Add(this.lblAllowReminder, 0, 2);
            this.algoLayoutTable4.Controls.Add(this.lblRebatte, 0, 3);
            this.algoLayoutTable4.Controls.Add(this.txtRebatte, 1, 3);
            this.algoLayoutTable4.Controls.Add(this.chkCalculateTax, 1, 1);
            this.algoLayoutTable4.Controls.Add(this.chkAllowReminder, 1, 2);
            this.algoLayoutTable4.Controls.Add(this.lblRabattPercentChar, 2, 3);
            this.algoLayoutTable4.Controls.Add(this.txtUidText, 1, 7);
            this.algoLayoutTable4.Controls.Add(this.lblUidText, 0, 7);
            this.algoLayoutTable4.Controls.Add(this.lblUidNumber, 0, 6);
            this.algoLayoutTable4.Controls.Add(this.txtUidNumber, 1, 6);
            this.algoLayoutTable4.Controls.Add(this.lblSkonto, 0, 4);
            this.algoLayoutTable4.Controls.Add(this.txtSkonto, 1, 4);
            this.algoLayoutTable4.Controls.Add(this.lblSkontoPercentChar, 2, 4);
            this.algoLayoutTable4.Controls.Add(this.lblSkontoPaymentDate, 0, 5);
            this.algoLayoutTable4.Controls.Add(this.txtSkontoPaymentDate, 1, 5);
            this.algoLayoutTable4.Controls.Add(this.lblSkontoPaymentDays, 2, 5);
            this.algoLayoutTable4.Controls.Add(this.lblAnreisekosten, 4, 1);
            this.algoLayoutTable4.Controls.Add(this.lblStundensatz, 4, 2);
            this.algoLayoutTable4.Controls.Add(this.lblStundensatzWartung, 4, 3);
            this.algoLayoutTable4.Controls.Add(this.txtAnreiseKosten, 5, 1);
            this.algoLayoutTable4.Controls.Add(this.txtStundensatz, 5, 2);
            this.algoLayoutTable4.Controls.Add(this.txtStundensatzWartung, 5, 3);
            this.algoLayoutTable4.Controls.Add(this.lblKontoNummerBuchhaltung, 4, 9);
            this.algoLayoutTable4.Controls.Add(this.txtKontoNummerBuchhaltung, 5, 9);
            this.algoLayoutTable4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable4.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTable4.Name = "algoLayoutTable4";
            this.algoLayoutTable4.RowCount = 11;
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTable4.Size = new System.Drawing.Size(937, 529);
            this.algoLayoutTable4.TabIndex = 0;
            // 
            // lblCalculateTax
            // 
            this.lblCalculateTax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCalculateTax.AutoSize = true;
            this.lblCalculateTax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalculateTax.ForeColor = System.Drawing.Color.Black;
            this.lblCalculateTax.Location = new System.Drawing.Point(3, 17);
            this.lblCalculateTax.Name = "lblCalculateTax";
            this.lblCalculateTax.Size = new System.Drawing.Size(131, 16);
            this.lblCalculateTax.TabIndex = 60;
            this.lblCalculateTax.Text = "MwSt verrechnen---";
            // 
            // lblAllowReminder
            // 
            this.lblAllowReminder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAllowReminder.AutoSize = true;
            this.lblAllowReminder.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowReminder.ForeColor = System.Drawing.Color.Black;
            this.lblAllowReminder.Location = new System.Drawing.Point(3, 47);
            this.lblAllowReminder.Name = "lblAllowReminder";
            this.lblAllowReminder.Size = new System.Drawing.Size(140, 16);
            this.lblAllowReminder.TabIndex = 60;
            this.lblAllowReminder.Text = "Mahnung erlauben---";
            // 
            // lblRebatte
            // 
            this.lblRebatte.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRebatte.AutoSize = true;
            this.lblRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRebatte.ForeColor = System.Drawing.Color.Black;
            this.lblRebatte.Location = new System.Drawing.Point(3, 77);
            this.lblRebatte.Name = "lblRebatte";
            this.lblRebatte.Size = new System.Drawing.Size(56, 16);
            this.lblRebatte.TabIndex = 59;
            this.lblRebatte.Text = "Rabatt_";
            // 
            // txtRebatte
            // 
            this.txtRebatte.AlgoErrorAvailable = false;
            this.txtRebatte.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtRebatte.AlgoIsInputRequired = true;
            this.txtRebatte.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtRebatte.AlgoLanguageStrings")));
            this.txtRebatte.AlgoMasked = Calmeto.Mask.Percent;
            this.txtRebatte.AlgoPlayErrorSound = true;
            this.txtRebatte.AlgoToolTipTitle = "Verlog";
            this.txtRebatte.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRebatte.Location = new System.Drawing.Point(193, 74);
            this.txtRebatte.Name = "txtRebatte";
            this.txtRebatte.Size = new System.Drawing.Size(44, 22);
            this.txtRebatte.TabIndex = 2;
            this.txtRebatte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkCalculateTax
            // 
            this.chkCalculateTax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkCalculateTax.AutoSize = true;
            this.chkCalculateTax.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCalculateTax.Checked = true;
            this.chkCalculateTax.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCalculateTax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCalculateTax.ForeColor = System.Drawing.Color.Black;
            this.chkCalculateTax.Location = new System.Drawing.Point(193, 18);
            this.chkCalculateTax.Name = "chkCalculateTax";
            this.chkCalculateTax.Size = new System.Drawing.Size(15, 14);
            this.chkCalculateTax.TabIndex = 0;
            this.chkCalculateTax.UseVisualStyleBackColor = true;
            // 
            // chkAllowReminder
            // 
            this.chkAllowReminder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkAllowReminder.AutoSize = true;
            this.chkAllowReminder.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAllowReminder.Checked = true;
            this.chkAllowReminder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllowReminder.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllowReminder.ForeColor = System.Drawing.Color.Black;
            this.chkAllowReminder.Location = new System.Drawing.Point(193, 48);
            this.chkAllowReminder.Name = "chkAllowReminder";
            this.chkAllowReminder.Size = new System.Drawing.Size(15, 14);
            this.chkAllowReminder.TabIndex = 1;
            this.chkAllowReminder.UseVisualStyleBackColor = true;
            // 
            // lblRabattPercentChar
            // 
            this.lblRabattPercentChar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRabattPercentChar.AutoSize = true;
            this.lblRabattPercentChar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRabattPercentChar.ForeColor = System.Drawing.Color.Black;
            this.lblRabattPercentChar.Location = new System.Drawing.Point(253, 77);
            this.lblRabattPercentChar.Name = "lblRabattPercentChar";
            this.lblRabattPercentChar.Size = new System.Drawing.Size(18, 16);
            this.lblRabattPercentChar.TabIndex = 3;
            this.lblRabattPercentChar.Text = "%";
            // 
            // txtUidText
            // 
            this.txtUidText.AlgoErrorAvailable = false;
            this.txtUidText.AlgoFilter = "";
            this.txtUidText.AlgoIsInputRequired = false;
            this.txtUidText.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtUidText.AlgoLanguageStrings")));
            this.txtUidText.AlgoMasked = Calmeto.Mask.None;
            this.txtUidText.AlgoPlayErrorSound = true;
            this.txtUidText.AlgoToolTipTitle = "Verlog";
            this.algoLayoutTable4.SetColumnSpan(this.txtUidText, 4);
            this.txtUidText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUidText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUidText.Location = new System.Drawing.Point(193, 193);
            this.txtUidText.Multiline = true;
            this.txtUidText.Name = "txtUidText";
            this.algoLayoutTable4.SetRowSpan(this.txtUidText, 2);
            this.txtUidText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtUidText.Size = new System.Drawing.Size(483, 54);
            this.txtUidText.TabIndex = 9;
            // 
            // lblUidText
            // 
            this.lblUidText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUidText.AutoSize = true;
            this.lblUidText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUidText.ForeColor = System.Drawing.Color.Black;
            this.lblUidText.Location = new System.Drawing.Point(3, 197);
            this.lblUidText.Name = "lblUidText";
            this.lblUidText.Size = new System.Drawing.Size(68, 16);
            this.lblUidText.TabIndex = 67;
            this.lblUidText.Text = "UID-Text_";
            // 
            // lblUidNumber
            // 
            this.lblUidNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUidNumber.AutoSize = true;
            this.lblUidNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUidNumber.ForeColor = System.Drawing.Color.Black;
            this.lblUidNumber.Location = new System.Drawing.Point(3, 167);
            this.lblUidNumber.Name = "lblUidNumber";
            this.lblUidNumber.Size = new System.Drawing.Size(95, 16);
            this.lblUidNumber.TabIndex = 65;
            this.lblUidNumber.Text = "UID-Nummer_";
            // 
            // txtUidNumber
            // 
            this.txtUidNumber.AlgoErrorAvailable = false;
            this.txtUidNumber.AlgoFilter = "";
            this.txtUidNumber.AlgoIsInputRequired = false;
            this.txtUidNumber.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtUidNumber.AlgoLanguageStrings")));
            this.txtUidNumber.AlgoMasked = Calmeto.Mask.None;
            this.txtUidNumber.AlgoPlayErrorSound = true;
            this.txtUidNumber.AlgoToolTipTitle = "Verlog";
            this.algoLayoutTable4.SetColumnSpan(this.txtUidNumber, 2);
            this.txtUidNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUidNumber.Location = new System.Drawing.Point(193, 163);
            this.txtUidNumber.Name = "txtUidNumber";
            this.txtUidNumber.Size = new System.Drawing.Size(195, 22);
            this.txtUidNumber.TabIndex = 8;
            this.txtUidNumber.Leave += new System.EventHandler(this.txtUidNumber_Leave);
            // 
            // lblSkonto
            // 
            this.lblSkonto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSkonto.AutoSize = true;
            this.lblSkonto.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSkonto.ForeColor = System.Drawing.Color.Black;
            this.lblSkonto.Location = new System.Drawing.Point(3, 107);
            this.lblSkonto.Name = "lblSkonto";
            this.lblSkonto.Size = new System.Drawing.Size(59, 16);
            this.lblSkonto.TabIndex = 61;
            this.lblSkonto.Text = "Skonto_";
            // 
            // txtSkonto
            // 
            this.txtSkonto.AlgoErrorAvailable = false;
            this.txtSkonto.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtSkonto.AlgoIsInputRequired = true;
            this.txtSkonto.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSkonto.AlgoLanguageStrings")));
            this.txtSkonto.AlgoMasked = Calmeto.Mask.Percent;
            this.txtSkonto.AlgoPlayErrorSound = true;
            this.txtSkonto.AlgoToolTipTitle = "Verlog";
            this.txtSkonto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSkonto.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSkonto.Location = new System.Drawing.Point(193, 104);
            this.txtSkonto.Name = "txtSkonto";
            this.txtSkonto.Size = new System.Drawing.Size(44, 22);
            this.txtSkonto.TabIndex = 4;
            this.txtSkonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSkontoPercentChar
            // 
            this.lblSkontoPercentChar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSkontoPercentChar.AutoSize = true;
            this.lblSkontoPercentChar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSkontoPercentChar.ForeColor = System.Drawing.Color.Black;
            this.lblSkontoPercentChar.Location = new System.Drawing.Point(253, 107);
            this.lblSkontoPercentChar.Name = "lblSkontoPercentChar";
            this.lblSkontoPercentChar.Size = new System.Drawing.Size(18, 16);
            this.lblSkontoPercentChar.TabIndex = 5;
            this.lblSkontoPercentChar.Text = "%";
            // 
            // lblSkontoPaymentDate
            // 
            this.lblSkontoPaymentDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSkontoPaymentDate.AutoSize = true;
            this.lblSkontoPaymentDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSkontoPaymentDate.ForeColor = System.Drawing.Color.Black;
            this.lblSkontoPaymentDate.Location = new System.Drawing.Point(3, 137);
            this.lblSkontoPaymentDate.Name = "lblSkontoPaymentDate";
            this.lblSkontoPaymentDate.Size = new System.Drawing.Size(143, 16);
            this.lblSkontoPaymentDate.TabIndex = 63;
            this.lblSkontoPaymentDate.Text = "Skonto Zahlungsziel_";
            // 
            // txtSkontoPaymentDate
            // 
            this.txtSkontoPaymentDate.AlgoErrorAvailable = false;
            this.txtSkontoPaymentDate.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtSkontoPaymentDate.AlgoIsInputRequired = true;
            this.txtSkontoPaymentDate.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSkontoPaymentDate.AlgoLanguageStrings")));
            this.txtSkontoPaymentDate.AlgoMasked = Calmeto.Mask.Digit;
            this.txtSkontoPaymentDate.AlgoPlayErrorSound = true;
            this.txtSkontoPaymentDate.AlgoToolTipTitle = "Verlog";
            this.txtSkontoPaymentDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSkontoPaymentDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSkontoPaymentDate.Location = new System.Drawing.Point(193, 134);
            this.txtSkontoPaymentDate.Name = "txtSkontoPaymentDate";
            this.txtSkontoPaymentDate.Size = new System.Drawing.Size(44, 22);
            this.txtSkontoPaymentDate.TabIndex = 6;
            this.txtSkontoPaymentDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSkontoPaymentDays
            // 
            this.lblSkontoPaymentDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSkontoPaymentDays.AutoSize = true;
            this.lblSkontoPaymentDays.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSkontoPaymentDays.ForeColor = System.Drawing.Color.Black;
            this.lblSkontoPaymentDays.Location = new System.Drawing.Point(253, 137);
            this.lblSkontoPaymentDays.Name = "lblSkontoPaymentDays";
            this.lblSkontoPaymentDays.Size = new System.Drawing.Size(46, 16);
            this.lblSkontoPaymentDays.TabIndex = 7;
            this.lblSkontoPaymentDays.Text = "Tage_";
            // 
            // lblAnreisekosten
            // 
            this.lblAnreisekosten.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAnreisekosten.AutoSize = true;
            this.lblAnreisekosten.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnreisekosten.ForeColor = System.Drawing.Color.Black;
            this.lblAnreisekosten.Location = new System.Drawing.Point(492, 17);
            this.lblAnreisekosten.Name = "lblAnreisekosten";
            this.lblAnreisekosten.Size = new System.Drawing.Size(111, 16);
            this.lblAnreisekosten.TabIndex = 110;
            this.lblAnreisekosten.Text = "AnreiseKosten---";
            // 
            // lblStundensatz
            // 
            this.lblStundensatz.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStundensatz.AutoSize = true;
            this.lblStundensatz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStundensatz.ForeColor = System.Drawing.Color.Black;
            this.lblStundensatz.Location = new System.Drawing.Point(492, 47);
            this.lblStundensatz.Name = "lblStundensatz";
            this.lblStundensatz.Size = new System.Drawing.Size(98, 16);
            this.lblStundensatz.TabIndex = 111;
            this.lblStundensatz.Text = "Stundensatz---";
            // 
            // lblStundensatzWartung
            // 
            this.lblStundensatzWartung.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStundensatzWartung.AutoSize = true;
            this.lblStundensatzWartung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStundensatzWartung.ForeColor = System.Drawing.Color.Black;
            this.lblStundensatzWartung.Location = new System.Drawing.Point(492, 77);
            this.lblStundensatzWartung.Name = "lblStundensatzWartung";
            this.lblStundensatzWartung.Size = new System.Drawing.Size(156, 16);
            this.lblStundensatzWartung.TabIndex = 112;
            this.lblStundensatzWartung.Text = "Stundensatz Wartung---";
            // 
            // txtAnreiseKosten
            // 
            this.txtAnreiseKosten.AlgoErrorAvailable = false;
            this.txtAnreiseKosten.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtAnreiseKosten.AlgoIsInputRequired = false;
            this.txtAnreiseKosten.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtAnreiseKosten.AlgoLanguageStrings")));
            this.txtAnreiseKosten.AlgoMasked = Calmeto.Mask.Currency;
            this.txtAnreiseKosten.AlgoPlayErrorSound = true;
            this.txtAnreiseKosten.AlgoToolTipTitle = "Verlog";
            this.txtAnreiseKosten.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAnreiseKosten.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnreiseKosten.Location = new System.Drawing.Point(682, 14);
            this.txtAnreiseKosten.Name = "txtAnreiseKosten";
            this.txtAnreiseKosten.Size = new System.Drawing.Size(82, 22);
            this.txtAnreiseKosten.TabIndex = 10;
            this.txtAnreiseKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtStundensatz
            // 
            this.txtStundensatz.AlgoErrorAvailable = false;
            this.txtStundensatz.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtStundensatz.AlgoIsInputRequired = false;
            this.txtStundensatz.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtStundensatz.AlgoLanguageStrings")));
            this.txtStundensatz.AlgoMasked = Calmeto.Mask.Currency;
            this.txtStundensatz.AlgoPlayErrorSound = true;
            this.txtStundensatz.AlgoToolTipTitle = "Verlog";
            this.txtStundensatz.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtStundensatz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStundensatz.Location = new System.Drawing.Point(682, 44);
            this.txtStundensatz.Name = "txtStundensatz";
            this.txtStundensatz.Size = new System.Drawing.Size(82, 22);
            this.txtStundensatz.TabIndex = 11;
            this.txtStundensatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtStundensatzWartung
            // 
            this.txtStundensatzWartung.AlgoErrorAvailable = false;
            this.txtStundensatzWartung.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtStundensatzWartung.AlgoIsInputRequired = false;
            this.txtStundensatzWartung.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtStundensatzWartung.AlgoLanguageStrings")));
            this.txtStundensatzWartung.AlgoMasked = Calmeto.Mask.Currency;
            this.txtStundensatzWartung.AlgoPlayErrorSound = true;
            this.txtStundensatzWartung.AlgoToolTipTitle = "Verlog";
            this.txtStundensatzWartung.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtStundensatzWartung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStundensatzWartung.Location = new System.Drawing.Point(682, 74);
            this.txtStundensatzWartung.Name = "txtStundensatzWartung";
            this.txtStundensatzWartung.Size = new System.Drawing.Size(82, 22);
            this.txtStundensatzWartung.TabIndex = 12;
            this.txtStundensatzWartung.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblKontoNummerBuchhaltung
            // 
            this.lblKontoNummerBuchhaltung.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblKontoNummerBuchhaltung.AutoSize = true;
            this.lblKontoNummerBuchhaltung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKontoNummerBuchhaltung.ForeColor = System.Drawing.Color.Black;
            this.lblKontoNummerBuchhaltung.Location = new System.Drawing.Point(492, 257);
            this.lblKontoNummerBuchhaltung.Name = "lblKontoNummerBuchhaltung";
            this.lblKontoNummerBuchhaltung.Size = new System.Drawing.Size(110, 16);
            this.lblKontoNummerBuchhaltung.TabIndex = 62;
            this.lblKontoNummerBuchhaltung.Text = "Kontonummer---";
            this.lblKontoNummerBuchhaltung.Visible = false;
            // 
            // txtKontoNummerBuchhaltung
            // 
            this.txtKontoNummerBuchhaltung.AlgoErrorAvailable = false;
            this.txtKontoNummerBuchhaltung.AlgoFilter = "";
            this.txtKontoNummerBuchhaltung.AlgoIsInputRequired = false;
            this.txtKontoNummerBuchhaltung.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtKontoNummerBuchhaltung.AlgoLanguageStrings")));
            this.txtKontoNummerBuchhaltung.AlgoMasked = Calmeto.Mask.None;
            this.txtKontoNummerBuchhaltung.AlgoPlayErrorSound = true;
            this.txtKontoNummerBuchhaltung.AlgoToolTipTitle = "Verlog";
            this.txtKontoNummerBuchhaltung.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtKontoNummerBuchhaltung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKontoNummerBuchhaltung.Location = new System.Drawing.Point(682, 254);
            this.txtKontoNummerBuchhaltung.Name = "txtKontoNummerBuchhaltung";
            this.txtKontoNummerBuchhaltung.Size = new System.Drawing.Size(24, 22);
            this.txtKontoNummerBuchhaltung.TabIndex = 12;
            this.txtKontoNummerBuchhaltung.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKontoNummerBuchhaltung.Visible = false;
            // 
            // tpAdvanced
            // 
            this.tpAdvanced.Controls.Add(this.algoLayoutTable5);
            this.tpAdvanced.Location = new System.Drawing.Point(4, 34);
            this.tpAdvanced.Name = "tpAdvanced";
            this.tpAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tpAdvanced.Size = new System.Drawing.Size(943, 535);
            this.tpAdvanced.TabIndex = 3;
            this.tpAdvanced.Text = "Erweitert---";
            this.tpAdvanced.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTable5
            // 
            this.algoLayoutTable5.ColumnCount = 8;
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.algoLayoutTable5.Controls.Add(this.txtComment, 1, 11);
            this.algoLayoutTable5.Controls.Add(this.lblContactPerson, 0, 1);
            this.algoLayoutTable5.Controls.Add(this.txtContactPerson, 1, 1);
            this.algoLayoutTable5.Controls.Add(this.txtZuHanden, 1, 3);
            this.algoLayoutTable5.Controls.Add(this.lblPosition, 0, 5);
            this.algoLayoutTable5.Controls.Add(this.txtPosition, 1, 5);
            this.algoLayoutTable5.Controls.Add(this.lblDateOfBirth, 4, 1);
            this.algoLayoutTable5.Controls.Add(this.txtDateOfBirth, 5, 1);
            this.algoLayoutTable5.Controls.Add(this.lblReportLanguage, 4, 2);
            this.algoLayoutTable5.Controls.Add(this.cmbReportLanguage, 5, 2);
            this.algoLayoutTable5.Controls.Add(this.lblZuHanden, 0, 3);
            this.algoLayoutTable5.Controls.Add(this.lblTitle, 0, 2);
            this.algoLayoutTable5.Controls.Add(this.cmbTitle, 1, 2);
            this.algoLayoutTable5.Controls.Add(this.lblComment, 0, 11);
            this.algoLayoutTable5.Controls.Add(this.lblCustomerBusinessVolume, 0, 10);
            this.algoLayoutTable5.Controls.Add(this.txtCustomerBusinessVolume, 1, 10);
            this.algoLayoutTable5.Controls.Add(this.txtCountOfBills, 1, 9);
            this.algoLayoutTable5.Controls.Add(this.lblCountOfBills, 0, 9);
            this.algoLayoutTable5.Controls.Add(this.lblCollectiveAgreement, 0, 8);
            this.algoLayoutTable5.Controls.Add(this.txtCollectiveAgreement, 1, 8);
            this.algoLayoutTable5.Controls.Add(this.txtCommercialRegisterNr, 1, 7);
            this.algoLayoutTable5.Controls.Add(this.lblCommercialRegisterNr, 0, 7);
            this.algoLayoutTable5.Controls.Add(this.lblResponsibleForCustomer, 4, 9);
            this.algoLayoutTable5.Controls.Add(this.txtResponsibleForCustomer, 5, 9);
            this.algoLayoutTable5.Controls.Add(this.cmdShowResponsibleForCustomer, 6, 9);
            this.algoLayoutTable5.Controls.Add(this.lblEmployeeAcquiredCustomer, 4, 8);
            this.algoLayoutTable5.Controls.Add(this.txtEmployeeAcquiredCustomer, 5, 8);
            this.algoLayoutTable5.Controls.Add(this.cmdShowEmployeeAcquiredCustomer, 6, 8);
            this.algoLayoutTable5.Controls.Add(this.lblCreationDate, 4, 7);
            this.algoLayoutTable5.Controls.Add(this.txtCreationDate, 5, 7);
            this.algoLayoutTable5.Controls.Add(this.lblMergeDeliveryNotePositions, 4, 3);
            this.algoLayoutTable5.Controls.Add(this.chkMergeDeliveryNotePositions, 5, 3);
            this.algoLayoutTable5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable5.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTable5.Name = "algoLayoutTable5";
            this.algoLayoutTable5.RowCount = 16;
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTable5.Size = new System.Drawing.Size(937, 529);
            this.algoLayoutTable5.TabIndex = 0;
            // 
            // txtComment
            // 
            this.txtComment.AlgoErrorAvailable = false;
            this.txtComment.AlgoFilter = "";
            this.txtComment.AlgoIsInputRequired = false;
            this.txtComment.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtComment.AlgoLanguageStrings")));
            this.txtComment.AlgoMasked = Calmeto.Mask.None;
            this.txtComment.AlgoPlayErrorSound = true;
            this.txtComment.AlgoToolTipTitle = "Verlog";
            this.txtComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable5.SetColumnSpan(this.txtComment, 4);
            this.txtComment.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComment.Location = new System.Drawing.Point(193, 293);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.algoLayoutTable5.SetRowSpan(this.txtComment, 3);
            this.txtComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComment.Size = new System.Drawing.Size(527, 84);
            this.txtComment.TabIndex = 11;
            // 
            // lblContactPerson
            // 
            this.lblContactPerson.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactPerson.AutoSize = true;
            this.lblContactPerson.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactPerson.ForeColor = System.Drawing.Color.Black;
            this.lblContactPerson.Location = new System.Drawing.Point(3, 17);
            this.lblContactPerson.Name = "lblContactPerson";
            this.lblContactPerson.Size = new System.Drawing.Size(106, 16);
            this.lblContactPerson.TabIndex = 75;
            this.lblContactPerson.Text = "Kontaktperson_";
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.AlgoErrorAvailable = false;
            this.txtContactPerson.AlgoFilter = "";
            this.txtContactPerson.AlgoIsInputRequired = false;
            this.txtContactPerson.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtContactPerson.AlgoLanguageStrings")));
            this.txtContactPerson.AlgoMasked = Calmeto.Mask.None;
            this.txtContactPerson.AlgoPlayErrorSound = true;
            this.txtContactPerson.AlgoToolTipTitle = "Verlog";
            this.txtContactPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable5.SetColumnSpan(this.txtContactPerson, 2);
            this.txtContactPerson.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContactPerson.Location = new System.Drawing.Point(193, 14);
            this.txtContactPerson.MaxLength = 50;
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Size = new System.Drawing.Size(206, 22);
            this.txtContactPerson.TabIndex = 0;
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
            this.txtZuHanden.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable5.SetColumnSpan(this.txtZuHanden, 2);
            this.txtZuHanden.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZuHanden.Location = new System.Drawing.Point(193, 73);
            this.txtZuHanden.MaxLength = 255;
            this.txtZuHanden.Multiline = true;
            this.txtZuHanden.Name = "txtZuHanden";
            this.algoLayoutTable5.SetRowSpan(this.txtZuHanden, 2);
            this.txtZuHanden.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtZuHanden.Size = new System.Drawing.Size(206, 54);
            this.txtZuHanden.TabIndex = 2;
            // 
            // lblPosition
            // 
            this.lblPosition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPosition.AutoSize = true;
            this.lblPosition.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition.ForeColor = System.Drawing.Color.Black;
            this.lblPosition.Location = new System.Drawing.Point(3, 137);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(66, 16);
            this.lblPosition.TabIndex = 80;
            this.lblPosition.Text = "Position_";
            // 
            // txtPosition
            // 
            this.txtPosition.AlgoErrorAvailable = false;
            this.txtPosition.AlgoFilter = "";
            this.txtPosition.AlgoIsInputRequired = false;
            this.txtPosition.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPosition.AlgoLanguageStrings")));
            this.txtPosition.AlgoMasked = Calmeto.Mask.None;
            this.txtPosition.AlgoPlayErrorSound = true;
            this.txtPosition.AlgoToolTipTitle = "Verlog";
            this.txtPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable5.SetColumnSpan(this.txtPosition, 2);
            this.txtPosition.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPosition.Location = new System.Drawing.Point(193, 134);
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.Size = new System.Drawing.Size(206, 22);
            this.txtPosition.TabIndex = 3;
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDateOfBirth.AutoSize = true;
            this.lblDateOfBirth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateOfBirth.ForeColor = System.Drawing.Color.Black;
            this.lblDateOfBirth.Location = new System.Drawing.Point(536, 17);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(84, 16);
            this.lblDateOfBirth.TabIndex = 84;
            this.lblDateOfBirth.Text = "Geburtstag_";
            // 
            // txtDateOfBirth
            // 
            this.txtDateOfBirth.AlgoErrorAvailable = false;
            this.txtDateOfBirth.AlgoFilter = "[0-9\\.]$";
            this.txtDateOfBirth.AlgoIsInputRequired = false;
            this.txtDateOfBirth.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtDateOfBirth.AlgoLanguageStrings")));
            this.txtDateOfBirth.AlgoMasked = Calmeto.Mask.DateOnly;
            this.txtDateOfBirth.AlgoPlayErrorSound = true;
            this.txtDateOfBirth.AlgoToolTipTitle = "Verlog";
            this.txtDateOfBirth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateOfBirth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateOfBirth.Location = new System.Drawing.Point(726, 14);
            this.txtDateOfBirth.Name = "txtDateOfBirth";
            this.txtDateOfBirth.Size = new System.Drawing.Size(125, 22);
            this.txtDateOfBirth.TabIndex = 4;
            this.txtDateOfBirth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblReportLanguage
            // 
            this.lblReportLanguage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReportLanguage.AutoSize = true;
            this.lblReportLanguage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportLanguage.ForeColor = System.Drawing.Color.Black;
            this.lblReportLanguage.Location = new System.Drawing.Point(536, 47);
            this.lblReportLanguage.Name = "lblReportLanguage";
            this.lblReportLanguage.Size = new System.Drawing.Size(120, 16);
            this.lblReportLanguage.TabIndex = 70;
            this.lblReportLanguage.Text = "Druckvorlage in---";
            // 
            // cmbReportLanguage
            // 
            this.cmbReportLanguage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.algoLayoutTable5.SetColumnSpan(this.cmbReportLanguage, 2);
            this.cmbReportLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReportLanguage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbReportLanguage.FormattingEnabled = true;
            this.cmbReportLanguage.Location = new System.Drawing.Point(725, 43);
            this.cmbReportLanguage.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
            this.cmbReportLanguage.MaxLength = 80;
            this.cmbReportLanguage.Name = "cmbReportLanguage";
            this.cmbReportLanguage.Size = new System.Drawing.Size(186, 24);
            this.cmbReportLanguage.TabIndex = 5;
            // 
            // lblZuHanden
            // 
            this.lblZuHanden.AutoSize = true;
            this.lblZuHanden.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZuHanden.ForeColor = System.Drawing.Color.Black;
            this.lblZuHanden.Location = new System.Drawing.Point(3, 77);
            this.lblZuHanden.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblZuHanden.Name = "lblZuHanden";
            this.lblZuHanden.Size = new System.Drawing.Size(83, 16);
            this.lblZuHanden.TabIndex = 82;
            this.lblZuHanden.Text = "zu Handen_";
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(3, 47);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(43, 16);
            this.lblTitle.TabIndex = 77;
            this.lblTitle.Text = "Titel_";
            // 
            // cmbTitle
            // 
            this.cmbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable5.SetColumnSpan(this.cmbTitle, 2);
            this.cmbTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTitle.FormattingEnabled = true;
            this.cmbTitle.Location = new System.Drawing.Point(193, 43);
            this.cmbTitle.Name = "cmbTitle";
            this.cmbTitle.Size = new System.Drawing.Size(206, 24);
            this.cmbTitle.TabIndex = 1;
            // 
            // lblComment
            // 
            this.lblComment.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblComment.AutoSize = true;
            this.lblComment.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComment.ForeColor = System.Drawing.Color.Black;
            this.lblComment.Location = new System.Drawing.Point(3, 297);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(89, 16);
            this.lblComment.TabIndex = 69;
            this.lblComment.Text = "Kommentar_";
            // 
            // lblCustomerBusinessVolume
            // 
            this.lblCustomerBusinessVolume.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomerBusinessVolume.AutoSize = true;
            this.lblCustomerBusinessVolume.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerBusinessVolume.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerBusinessVolume.Location = new System.Drawing.Point(3, 267);
            this.lblCustomerBusinessVolume.Name = "lblCustomerBusinessVolume";
            this.lblCustomerBusinessVolume.Size = new System.Drawing.Size(61, 16);
            this.lblCustomerBusinessVolume.TabIndex = 61;
            this.lblCustomerBusinessVolume.Text = "Umsatz_";
            // 
            // txtCustomerBusinessVolume
            // 
            this.txtCustomerBusinessVolume.AlgoErrorAvailable = false;
            this.txtCustomerBusinessVolume.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtCustomerBusinessVolume.AlgoIsInputRequired = false;
            this.txtCustomerBusinessVolume.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerBusinessVolume.AlgoLanguageStrings")));
            this.txtCustomerBusinessVolume.AlgoMasked = Calmeto.Mask.Currency;
            this.txtCustomerBusinessVolume.AlgoPlayErrorSound = true;
            this.txtCustomerBusinessVolume.AlgoToolTipTitle = "Verlog";
            this.txtCustomerBusinessVolume.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.algoLayoutTable5.SetColumnSpan(this.txtCustomerBusinessVolume, 2);
            this.txtCustomerBusinessVolume.Enabled = false;
            this.txtCustomerBusinessVolume.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerBusinessVolume.Location = new System.Drawing.Point(193, 264);
            this.txtCustomerBusinessVolume.Name = "txtCustomerBusinessVolume";
            this.txtCustomerBusinessVolume.Size = new System.Drawing.Size(113, 22);
            this.txtCustomerBusinessVolume.TabIndex = 10;
            this.txtCustomerBusinessVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCountOfBills
            // 
            this.txtCountOfBills.AlgoErrorAvailable = false;
            this.txtCountOfBills.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtCountOfBills.AlgoIsInputRequired = false;
            this.txtCountOfBills.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCountOfBills.AlgoLanguageStrings")));
            this.txtCountOfBills.AlgoMasked = Calmeto.Mask.Digit;
            this.txtCountOfBills.AlgoPlayErrorSound = true;
            this.txtCountOfBills.AlgoToolTipTitle = "Verlog";
            this.txtCountOfBills.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.algoLayoutTable5.SetColumnSpan(this.txtCountOfBills, 2);
            this.txtCountOfBills.Enabled = false;
            this.txtCountOfBills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountOfBills.Location = new System.Drawing.Point(193, 234);
            this.txtCountOfBills.Name = "txtCountOfBills";
            this.txtCountOfBills.Size = new System.Drawing.Size(113, 22);
            this.txtCountOfBills.TabIndex = 9;
            this.txtCountOfBills.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCountOfBills
            // 
            this.lblCountOfBills.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountOfBills.AutoSize = true;
            this.lblCountOfBills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfBills.ForeColor = System.Drawing.Color.Black;
            this.lblCountOfBills.Location = new System.Drawing.Point(3, 237);
            this.lblCountOfBills.Name = "lblCountOfBills";
            this.lblCountOfBills.Size = new System.Drawing.Size(168, 16);
            this.lblCountOfBills.TabIndex = 59;
            this.lblCountOfBills.Text = "Anzahl der Rechnungen_";
            // 
            // lblCollectiveAgreement
            // 
            this.lblCollectiveAgreement.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCollectiveAgreement.AutoSize = true;
            this.lblCollectiveAgreement.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCollectiveAgreement.ForeColor = System.Drawing.Color.Black;
            this.lblCollectiveAgreement.Location = new System.Drawing.Point(3, 207);
            this.lblCollectiveAgreement.Name = "lblCollectiveAgreement";
            this.lblCollectiveAgreement.Size = new System.Drawing.Size(120, 16);
            this.lblCollectiveAgreement.TabIndex = 70;
            this.lblCollectiveAgreement.Text = "Kollektivvertrag---";
            // 
            // txtCollectiveAgreement
            // 
            this.txtCollectiveAgreement.AlgoErrorAvailable = false;
            this.txtCollectiveAgreement.AlgoFilter = "";
            this.txtCollectiveAgreement.AlgoIsInputRequired = false;
            this.txtCollectiveAgreement.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCollectiveAgreement.AlgoLanguageStrings")));
            this.txtCollectiveAgreement.AlgoMasked = Calmeto.Mask.None;
            this.txtCollectiveAgreement.AlgoPlayErrorSound = true;
            this.txtCollectiveAgreement.AlgoToolTipTitle = "Verlog";
            this.txtCollectiveAgreement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable5.SetColumnSpan(this.txtCollectiveAgreement, 2);
            this.txtCollectiveAgreement.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCollectiveAgreement.Location = new System.Drawing.Point(193, 204);
            this.txtCollectiveAgreement.Name = "txtCollectiveAgreement";
            this.txtCollectiveAgreement.Size = new System.Drawing.Size(206, 22);
            this.txtCollectiveAgreement.TabIndex = 8;
            // 
            // txtCommercialRegisterNr
            // 
            this.txtCommercialRegisterNr.AlgoErrorAvailable = false;
            this.txtCommercialRegisterNr.AlgoFilter = "";
            this.txtCommercialRegisterNr.AlgoIsInputRequired = false;
            this.txtCommercialRegisterNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCommercialRegisterNr.AlgoLanguageStrings")));
            this.txtCommercialRegisterNr.AlgoMasked = Calmeto.Mask.None;
            this.txtCommercialRegisterNr.AlgoPlayErrorSound = true;
            this.txtCommercialRegisterNr.AlgoToolTipTitle = "Verlog";
            this.txtCommercialRegisterNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable5.SetColumnSpan(this.txtCommercialRegisterNr, 2);
            this.txtCommercialRegisterNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommercialRegisterNr.Location = new System.Drawing.Point(193, 174);
            this.txtCommercialRegisterNr.Name = "txtCommercialRegisterNr";
            this.txtCommercialRegisterNr.Size = new System.Drawing.Size(206, 22);
            this.txtCommercialRegisterNr.TabIndex = 7;
            // 
            // lblCommercialRegisterNr
            // 
            this.lblCommercialRegisterNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCommercialRegisterNr.AutoSize = true;
            this.lblCommercialRegisterNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommercialRegisterNr.ForeColor = System.Drawing.Color.Black;
            this.lblCommercialRegisterNr.Location = new System.Drawing.Point(3, 177);
            this.lblCommercialRegisterNr.Name = "lblCommercialRegisterNr";
            this.lblCommercialRegisterNr.Size = new System.Drawing.Size(149, 16);
            this.lblCommercialRegisterNr.TabIndex = 71;
            this.lblCommercialRegisterNr.Text = "Firmenbuchnummer---";
            // 
            // lblResponsibleForCustomer
            // 
            this.lblResponsibleForCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblResponsibleForCustomer.AutoSize = true;
            this.lblResponsibleForCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResponsibleForCustomer.ForeColor = System.Drawing.Color.Black;
            this.lblResponsibleForCustomer.Location = new System.Drawing.Point(536, 237);
            this.lblResponsibleForCustomer.Name = "lblResponsibleForCustomer";
            this.lblResponsibleForCustomer.Size = new System.Drawing.Size(83, 16);
            this.lblResponsibleForCustomer.TabIndex = 75;
            this.lblResponsibleForCustomer.Text = "Betreuuer---";
            // 
            // txtResponsibleForCustomer
            // 
            this.txtResponsibleForCustomer.AlgoErrorAvailable = false;
            this.txtResponsibleForCustomer.AlgoFilter = "";
            this.txtResponsibleForCustomer.AlgoIsInputRequired = false;
            this.txtResponsibleForCustomer.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtResponsibleForCustomer.AlgoLanguageStrings")));
            this.txtResponsibleForCustomer.AlgoMasked = Calmeto.Mask.None;
            this.txtResponsibleForCustomer.AlgoPlayErrorSound = true;
            this.txtResponsibleForCustomer.AlgoToolTipTitle = "Verlog";
            this.txtResponsibleForCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtResponsibleForCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtResponsibleForCustomer.Location = new System.Drawing.Point(726, 234);
            this.txtResponsibleForCustomer.Name = "txtResponsibleForCustomer";
            this.txtResponsibleForCustomer.Size = new System.Drawing.Size(125, 22);
            this.txtResponsibleForCustomer.TabIndex = 15;
            // 
            // cmdShowResponsibleForCustomer
            // 
            this.cmdShowResponsibleForCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdShowResponsibleForCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdShowResponsibleForCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdShowResponsibleForCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdShowResponsibleForCustomer.ForeColor = System.Drawing.Color.White;
            this.cmdShowResponsibleForCustomer.Location = new System.Drawing.Point(857, 233);
            this.cmdShowResponsibleForCustomer.Name = "cmdShowResponsibleForCustomer";
            this.cmdShowResponsibleForCustomer.Size = new System.Drawing.Size(46, 23);
            this.cmdShowResponsibleForCustomer.TabIndex = 16;
            this.cmdShowResponsibleForCustomer.Text = "...";
            this.cmdShowResponsibleForCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdShowResponsibleForCustomer.UseVisualStyleBackColor = false;
            this.cmdShowResponsibleForCustomer.Click += new System.EventHandler(this.cmdShowResponsibleForCustomer_Click);
            // 
            // lblEmployeeAcquiredCustomer
            // 
            this.lblEmployeeAcquiredCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmployeeAcquiredCustomer.AutoSize = true;
            this.lblEmployeeAcquiredCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployeeAcquiredCustomer.ForeColor = System.Drawing.Color.Black;
            this.lblEmployeeAcquiredCustomer.Location = new System.Drawing.Point(536, 207);
            this.lblEmployeeAcquiredCustomer.Name = "lblEmployeeAcquiredCustomer";
            this.lblEmployeeAcquiredCustomer.Size = new System.Drawing.Size(100, 16);
            this.lblEmployeeAcquiredCustomer.TabIndex = 73;
            this.lblEmployeeAcquiredCustomer.Text = "Akviriert von---";
            // 
            // txtEmployeeAcquiredCustomer
            // 
            this.txtEmployeeAcquiredCustomer.AlgoErrorAvailable = false;
            this.txtEmployeeAcquiredCustomer.AlgoFilter = "";
            this.txtEmployeeAcquiredCustomer.AlgoIsInputRequired = false;
            this.txtEmployeeAcquiredCustomer.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEmployeeAcquiredCustomer.AlgoLanguageStrings")));
            this.txtEmployeeAcquiredCustomer.AlgoMasked = Calmeto.Mask.None;
            this.txtEmployeeAcquiredCustomer.AlgoPlayErrorSound = true;
            this.txtEmployeeAcquiredCustomer.AlgoToolTipTitle = "Verlog";
            this.txtEmployeeAcquiredCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmployeeAcquiredCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmployeeAcquiredCustomer.Location = new System.Drawing.Point(726, 204);
            this.txtEmployeeAcquiredCustomer.Name = "txtEmployeeAcquiredCustomer";
            this.txtEmployeeAcquiredCustomer.Size = new System.Drawing.Size(125, 22);
            this.txtEmployeeAcquiredCustomer.TabIndex = 13;
            // 
            // cmdShowEmployeeAcquiredCustomer
            // 
            this.cmdShowEmployeeAcquiredCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdShowEmployeeAcquiredCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdShowEmployeeAcquiredCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdShowEmployeeAcquiredCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdShowEmployeeAcquiredCustomer.ForeColor = System.Drawing.Color.White;
            this.cmdShowEmployeeAcquiredCustomer.Location = new System.Drawing.Point(857, 203);
            this.cmdShowEmployeeAcquiredCustomer.Name = "cmdShowEmployeeAcquiredCustomer";
            this.cmdShowEmployeeAcquiredCustomer.Size = new System.Drawing.Size(46, 23);
            this.cmdShowEmployeeAcquiredCustomer.TabIndex = 14;
            this.cmdShowEmployeeAcquiredCustomer.Text = "...";
            this.cmdShowEmployeeAcquiredCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdShowEmployeeAcquiredCustomer.UseVisualStyleBackColor = false;
            this.cmdShowEmployeeAcquiredCustomer.Click += new System.EventHandler(this.cmdShowEmployeeAcquiredCustomer_Click);
            // 
            // lblCreationDate
            // 
            this.lblCreationDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreationDate.AutoSize = true;
            this.lblCreationDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreationDate.ForeColor = System.Drawing.Color.Black;
            this.lblCreationDate.Location = new System.Drawing.Point(536, 177);
            this.lblCreationDate.Name = "lblCreationDate";
            this.lblCreationDate.Size = new System.Drawing.Size(75, 16);
            this.lblCreationDate.TabIndex = 71;
            this.lblCreationDate.Text = "Erstellt am";
            // 
            // txtCreationDate
            // 
            this.txtCreationDate.AlgoErrorAvailable = false;
            this.txtCreationDate.AlgoFilter = "[0-9\\.]$";
            this.txtCreationDate.AlgoIsInputRequired = false;
            this.txtCreationDate.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCreationDate.AlgoLanguageStrings")));
            this.txtCreationDate.AlgoMasked = Calmeto.Mask.DateOnly;
            this.txtCreationDate.AlgoPlayErrorSound = true;
            this.txtCreationDate.AlgoToolTipTitle = "Verlog";
            this.txtCreationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCreationDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreationDate.Location = new System.Drawing.Point(726, 174);
            this.txtCreationDate.Name = "txtCreationDate";
            this.txtCreationDate.Size = new System.Drawing.Size(125, 22);
            this.txtCreationDate.TabIndex = 12;
            this.txtCreationDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMergeDeliveryNotePositions
            // 
            this.lblMergeDeliveryNotePositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMergeDeliveryNotePositions.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMergeDeliveryNotePositions.ForeColor = System.Drawing.Color.Black;
            this.lblMergeDeliveryNotePositions.Location = new System.Drawing.Point(536, 70);
            this.lblMergeDeliveryNotePositions.Name = "lblMergeDeliveryNotePositions";
            this.lblMergeDeliveryNotePositions.Size = new System.Drawing.Size(184, 30);
            this.lblMergeDeliveryNotePositions.TabIndex = 123;
            this.lblMergeDeliveryNotePositions.Text = "Positionen in der Rechnung zusammenfassen---";
            // 
            // chkMergeDeliveryNotePositions
            // 
            this.chkMergeDeliveryNotePositions.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkMergeDeliveryNotePositions.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMergeDeliveryNotePositions.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMergeDeliveryNotePositions.ForeColor = System.Drawing.Color.Black;
            this.chkMergeDeliveryNotePositions.Location = new System.Drawing.Point(724, 77);
            this.chkMergeDeliveryNotePositions.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkMergeDeliveryNotePositions.Name = "chkMergeDeliveryNotePositions";
            this.chkMergeDeliveryNotePositions.Size = new System.Drawing.Size(15, 15);
            this.chkMergeDeliveryNotePositions.TabIndex = 6;
            this.chkMergeDeliveryNotePositions.UseVisualStyleBackColor = true;
            // 
            // tpDocs
            // 
            this.tpDocs.BackColor = System.Drawing.Color.White;
            this.tpDocs.Controls.Add(this.algoLayoutTable3);
            this.tpDocs.Location = new System.Drawing.Point(4, 34);
            this.tpDocs.Name = "tpDocs";
            this.tpDocs.Padding = new System.Windows.Forms.Padding(3);
            this.tpDocs.Size = new System.Drawing.Size(943, 535);
            this.tpDocs.TabIndex = 1;
            this.tpDocs.Text = "Dokumente---";
            // 
            // algoLayoutTable3
            // 
            this.algoLayoutTable3.ColumnCount = 6;
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.algoLayoutTable3.Controls.Add(this.lvCustomerDetails, 0, 3);
            this.algoLayoutTable3.Controls.Add(this.lblSearchItem, 0, 1);
            this.algoLayoutTable3.Controls.Add(this.txtSearchItem, 1, 1);
            this.algoLayoutTable3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable3.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTable3.Name = "algoLayoutTable3";
            this.algoLayoutTable3.RowCount = 9;
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTable3.Size = new System.Drawing.Size(937, 529);
            this.algoLayoutTable3.TabIndex = 0;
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1201, 734);
            this.tableLayoutPanelFirst.TabIndex = 3;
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
            this.tableLayoutPanelKopf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
            this.tableLayoutPanelKopf.RowCount = 4;
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(991, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox2
            // 
            this.algoPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox2.AutoScale = true;
            this.algoPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox2.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox2.Location = new System.Drawing.Point(398, 3);
            this.algoPictureBox2.Name = "algoPictureBox2";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox2, 3);
            this.algoPictureBox2.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox2.TabIndex = 11;
            this.algoPictureBox2.TabStop = false;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 5;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.panel12, 1, 1);
            this.tableLayoutPanelBody.Controls.Add(this.tabCustomerData, 1, 2);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(991, 653);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.tableLayoutPanelBody.SetColumnSpan(this.panel12, 3);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(20, 20);
            this.panel12.Margin = new System.Windows.Forms.Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(951, 40);
            this.panel12.TabIndex = 4;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCustomerProductList, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSave, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreviousCustomer, 1, 3);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNextCustomer, 1, 2);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(991, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 7;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 733);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_32_32;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(17, 316);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 4;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdCustomerProductList
            // 
            this.cmdCustomerProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCustomerProductList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdCustomerProductList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCustomerProductList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCustomerProductList.ForeColor = System.Drawing.Color.White;
            this.cmdCustomerProductList.Image = global::Calmeto.Properties.Resources.icoProducts_32_32;
            this.cmdCustomerProductList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCustomerProductList.Location = new System.Drawing.Point(17, 272);
            this.cmdCustomerProductList.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdCustomerProductList.Name = "cmdCustomerProductList";
            this.cmdCustomerProductList.Size = new System.Drawing.Size(180, 42);
            this.cmdCustomerProductList.TabIndex = 3;
            this.cmdCustomerProductList.Text = "Verkaufte Produkte";
            this.cmdCustomerProductList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCustomerProductList.UseVisualStyleBackColor = false;
            this.cmdCustomerProductList.Click += new System.EventHandler(this.cmdCustomerProductList_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ForeColor = System.Drawing.Color.White;
            this.cmdSave.Image = global::Calmeto.Properties.Resources.save_32_32;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(17, 140);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(180, 42);
            this.cmdSave.TabIndex = 0;
            this.cmdSave.Text = "Save_";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdPreviousCustomer
            // 
            this.cmdPreviousCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPreviousCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreviousCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreviousCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreviousCustomer.ForeColor = System.Drawing.Color.White;
            this.cmdPreviousCustomer.Image = global::Calmeto.Properties.Resources.previous_32_32;
            this.cmdPreviousCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreviousCustomer.Location = new System.Drawing.Point(17, 228);
            this.cmdPreviousCustomer.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreviousCustomer.Name = "cmdPreviousCustomer";
            this.cmdPreviousCustomer.Size = new System.Drawing.Size(180, 42);
            this.cmdPreviousCustomer.TabIndex = 2;
            this.cmdPreviousCustomer.Text = "Vorige---";
            this.cmdPreviousCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreviousCustomer.UseVisualStyleBackColor = false;
            this.cmdPreviousCustomer.Click += new System.EventHandler(this.cmdPreviousCustomer_Click);
            // 
            // cmdNextCustomer
            // 
            this.cmdNextCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNextCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNextCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNextCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNextCustomer.ForeColor = System.Drawing.Color.White;
            this.cmdNextCustomer.Image = global::Calmeto.Properties.Resources.next_32_32;
            this.cmdNextCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNextCustomer.Location = new System.Drawing.Point(17, 184);
            this.cmdNextCustomer.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdNextCustomer.Name = "cmdNextCustomer";
            this.cmdNextCustomer.Size = new System.Drawing.Size(180, 42);
            this.cmdNextCustomer.TabIndex = 1;
            this.cmdNextCustomer.Text = "Next---";
            this.cmdNextCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNextCustomer.UseVisualStyleBackColor = false;
            this.cmdNextCustomer.Click += new System.EventHandler(this.cmdNextCustomer_Click);
            // 
            // frmCustomerData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1201, 734);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCustomerData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCustomerData";
            this.Load += new System.EventHandler(this.frmCustomerData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvCustomerDetails)).EndInit();
            this.tabCustomerData.ResumeLayout(false);
            this.tpCommon.ResumeLayout(false);
            this.algoLayoutTable1.ResumeLayout(false);
            this.algoLayoutTable1.PerformLayout();
            this.tpPaymentOptions.ResumeLayout(false);
            this.algoLayoutTable4.ResumeLayout(false);
            this.algoLayoutTable4.PerformLayout();
            this.tpAdvanced.ResumeLayout(false);
            this.algoLayoutTable5.ResumeLayout(false);
            this.algoLayoutTable5.PerformLayout();
            this.tpDocs.ResumeLayout(false);
            this.algoLayoutTable3.ResumeLayout(false);
            this.algoLayoutTable3.PerformLayout();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

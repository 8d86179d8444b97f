namespace Calmeto
{
    partial class frmAllCustomers
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAllCustomers));
            BrightIdeasSoftware.CellStyle cellStyle1 = new BrightIdeasSoftware.CellStyle();
            BrightIdeasSoftware.CellStyle cellStyle2 = new BrightIdeasSoftware.CellStyle();
            BrightIdeasSoftware.CellStyle cellStyle3 = new BrightIdeasSoftware.CellStyle();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdImport = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdExport = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.lblCountOfItems = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optDoublyCustomers = new System.Windows.Forms.RadioButton();
            this.optInactiveCustomers = new System.Windows.Forms.RadioButton();
            this.optShowAll = new System.Windows.Forms.RadioButton();
            this.optActiveCustomers = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdSearchCustomer = new System.Windows.Forms.Button();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox2 = new AlgoPictureBox();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.lvAllCustomers = new BrightIdeasSoftware.FastObjectListView();
            this.colCustomerNr = new BrightIdeasSoftware.OLVColumn();
            this.colMail = new BrightIdeasSoftware.OLVColumn();
            this.colCustomerName = new BrightIdeasSoftware.OLVColumn();
            this.colContactPerson = new BrightIdeasSoftware.OLVColumn();
            this.colAddress = new BrightIdeasSoftware.OLVColumn();
            this.colZip = new BrightIdeasSoftware.OLVColumn();
            this.colPlace = new BrightIdeasSoftware.OLVColumn();
            this.colCollectiveAgreement = new BrightIdeasSoftware.OLVColumn();
            this.colPhoneMobil = new BrightIdeasSoftware.OLVColumn();
            this.colPhoneCompany = new BrightIdeasSoftware.OLVColumn();
            this.colPhonePrivate = new BrightIdeasSoftware.OLVColumn();
            this.colCountOfBills = new BrightIdeasSoftware.OLVColumn();
            this.colBusinessVolumen = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.hyperlinkStyle1 = new BrightIdeasSoftware.HyperlinkStyle();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllCustomers)).BeginInit();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 14);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(138, 22);
            this.lblScreenDescription.TabIndex = 16;
            this.lblScreenDescription.Text = "Alle Kunden---";
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 360);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 6;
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
            this.cmdPreview.Location = new System.Drawing.Point(13, 316);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdPreview.TabIndex = 5;
            this.cmdPreview.Text = "Vorschau_";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdImport
            // 
            this.cmdImport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdImport.Enabled = false;
            this.cmdImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdImport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdImport.ForeColor = System.Drawing.Color.White;
            this.cmdImport.Image = global::Calmeto.Properties.Resources.import_32_32;
            this.cmdImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdImport.Location = new System.Drawing.Point(13, 0);
            this.cmdImport.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdImport.Name = "cmdImport";
            this.cmdImport.Size = new System.Drawing.Size(180, 42);
            this.cmdImport.TabIndex = 3;
            this.cmdImport.Text = "Importieren_";
            this.cmdImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImport.UseVisualStyleBackColor = false;
            this.cmdImport.Visible = false;
            this.cmdImport.Click += new System.EventHandler(this.cmdImport_Click);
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
            this.cmdClose.Location = new System.Drawing.Point(13, 404);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 7;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNew.ForeColor = System.Drawing.Color.White;
            this.cmdNew.Image = ((System.Drawing.Image)(resources.GetObject("cmdNew.Image")));
            this.cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNew.Location = new System.Drawing.Point(13, 140);
            this.cmdNew.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(180, 42);
            this.cmdNew.TabIndex = 0;
            this.cmdNew.Text = "Neu_";
            this.cmdNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNew.UseVisualStyleBackColor = false;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ForeColor = System.Drawing.Color.White;
            this.cmdDelete.Image = global::Calmeto.Properties.Resources.delete_doc_32_32;
            this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDelete.Location = new System.Drawing.Point(13, 228);
            this.cmdDelete.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(180, 42);
            this.cmdDelete.TabIndex = 2;
            this.cmdDelete.Text = "Löschen_";
            this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdExport
            // 
            this.cmdExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdExport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExport.ForeColor = System.Drawing.Color.White;
            this.cmdExport.Image = global::Calmeto.Properties.Resources.export_32_32;
            this.cmdExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExport.Location = new System.Drawing.Point(13, 272);
            this.cmdExport.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.Size = new System.Drawing.Size(180, 42);
            this.cmdExport.TabIndex = 4;
            this.cmdExport.Text = "Exportieren_";
            this.cmdExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdExport.UseVisualStyleBackColor = false;
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEdit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEdit.ForeColor = System.Drawing.Color.White;
            this.cmdEdit.Image = global::Calmeto.Properties.Resources.edit_doc_32_32;
            this.cmdEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEdit.Location = new System.Drawing.Point(13, 184);
            this.cmdEdit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(180, 42);
            this.cmdEdit.TabIndex = 1;
            this.cmdEdit.Text = "Bearbeiten_";
            this.cmdEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEdit.UseVisualStyleBackColor = false;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // lblCountOfItems
            // 
            this.lblCountOfItems.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountOfItems.AutoSize = true;
            this.lblCountOfItems.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfItems.ForeColor = System.Drawing.Color.White;
            this.lblCountOfItems.Location = new System.Drawing.Point(23, 12);
            this.lblCountOfItems.Name = "lblCountOfItems";
            this.lblCountOfItems.Size = new System.Drawing.Size(116, 15);
            this.lblCountOfItems.TabIndex = 65;
            this.lblCountOfItems.Text = "Anzahl Kunden---";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "mail_24_24.png");
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(4, 17);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(89, 15);
            this.lblSearchItem.TabIndex = 55;
            this.lblSearchItem.Text = "Suchbegriff_";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Location = new System.Drawing.Point(104, 14);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(99, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.optDoublyCustomers);
            this.panel1.Controls.Add(this.optInactiveCustomers);
            this.panel1.Controls.Add(this.optShowAll);
            this.panel1.Controls.Add(this.optActiveCustomers);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(229, 13);
            this.panel1.Name = "panel1";
            this.tableLayoutPanelDataArea.SetRowSpan(this.panel1, 2);
            this.panel1.Size = new System.Drawing.Size(294, 54);
            this.panel1.TabIndex = 66;
            // 
            // optDoublyCustomers
            // 
            this.optDoublyCustomers.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optDoublyCustomers.AutoSize = true;
            this.optDoublyCustomers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optDoublyCustomers.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDoublyCustomers.Location = new System.Drawing.Point(144, 26);
            this.optDoublyCustomers.Name = "optDoublyCustomers";
            this.optDoublyCustomers.Size = new System.Drawing.Size(148, 19);
            this.optDoublyCustomers.TabIndex = 5;
            this.optDoublyCustomers.Text = "Doppelte Kunden---";
            this.optDoublyCustomers.UseVisualStyleBackColor = true;
            // 
            // optInactiveCustomers
            // 
            this.optInactiveCustomers.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optInactiveCustomers.AutoSize = true;
            this.optInactiveCustomers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optInactiveCustomers.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optInactiveCustomers.Location = new System.Drawing.Point(144, 1);
            this.optInactiveCustomers.Name = "optInactiveCustomers";
            this.optInactiveCustomers.Size = new System.Drawing.Size(140, 19);
            this.optInactiveCustomers.TabIndex = 4;
            this.optInactiveCustomers.Text = "Inaktive Kunden---";
            this.optInactiveCustomers.UseVisualStyleBackColor = true;
            // 
            // optShowAll
            // 
            this.optShowAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optShowAll.AutoSize = true;
            this.optShowAll.Checked = true;
            this.optShowAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optShowAll.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowAll.Location = new System.Drawing.Point(4, 1);
            this.optShowAll.Name = "optShowAll";
            this.optShowAll.Size = new System.Drawing.Size(123, 19);
            this.optShowAll.TabIndex = 2;
            this.optShowAll.TabStop = true;
            this.optShowAll.Text = "Alle anzeigen---";
            this.optShowAll.UseVisualStyleBackColor = true;
            // 
            // optActiveCustomers
            // 
            this.optActiveCustomers.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optActiveCustomers.AutoSize = true;
            this.optActiveCustomers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optActiveCustomers.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optActiveCustomers.Location = new System.Drawing.Point(4, 26);
            this.optActiveCustomers.Name = "optActiveCustomers";
            this.optActiveCustomers.Size = new System.Drawing.Size(129, 19);
            this.optActiveCustomers.TabIndex = 3;
            this.optActiveCustomers.Text = "Aktive Kunden---";
            this.optActiveCustomers.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdSearchCustomer);
            this.panel2.Controls.Add(this.lblEndDate);
            this.panel2.Controls.Add(this.lblStartDate);
            this.panel2.Controls.Add(this.txtEndDate);
            this.panel2.Controls.Add(this.txtStartDate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(549, 13);
            this.panel2.Name = "panel2";
            this.tableLayoutPanelDataArea.SetRowSpan(this.panel2, 2);
            this.panel2.Size = new System.Drawing.Size(416, 54);
            this.panel2.TabIndex = 67;
            // 
            // cmdSearchCustomer
            // 
            this.cmdSearchCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearchCustomer.FlatAppearance.BorderSize = 0;
            this.cmdSearchCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchCustomer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdSearchCustomer.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearchCustomer.Location = new System.Drawing.Point(166, 1);
            this.cmdSearchCustomer.Name = "cmdSearchCustomer";
            this.cmdSearchCustomer.Size = new System.Drawing.Size(44, 24);
            this.cmdSearchCustomer.TabIndex = 5;
            this.cmdSearchCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchCustomer.UseVisualStyleBackColor = false;
            this.cmdSearchCustomer.Click += new System.EventHandler(this.cmdSearchCustomer_Click);
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndDate.ForeColor = System.Drawing.Color.Black;
            this.lblEndDate.Location = new System.Drawing.Point(3, 26);
            this.lblEndDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(44, 15);
            this.lblEndDate.TabIndex = 80;
            this.lblEndDate.Text = "End---";
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDate.ForeColor = System.Drawing.Color.Black;
            this.lblStartDate.Location = new System.Drawing.Point(3, 1);
            this.lblStartDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(52, 15);
            this.lblStartDate.TabIndex = 79;
            this.lblStartDate.Text = "Start---";
            // 
            // txtEndDate
            // 
            this.txtEndDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndDate.Location = new System.Drawing.Point(55, 25);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(105, 22);
            this.txtEndDate.TabIndex = 7;
            // 
            // txtStartDate
            // 
            this.txtStartDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartDate.Location = new System.Drawing.Point(55, 1);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(105, 22);
            this.txtStartDate.TabIndex = 6;
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = (combit.ListLabel23.DataBindingMode)3;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = 8288;
            this.LL.MaxRTFVersion = 65280;
            this.LL.PhantomSpace = 8203;
            this.LL.PreviewControl = null;
            this.LL.Unit = combit.ListLabel23.LlUnits.SystemDefault;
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1221, 656);
            this.tableLayoutPanelFirst.TabIndex = 2;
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1011, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox2
            // 
            this.algoPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox2.AutoScale = true;
            this.algoPictureBox2.BackColor = System.Drawing.Color.White;
            this.algoPictureBox2.BackgroundImage = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.algoPictureBox2.Image = null;
            this.algoPictureBox2.Location = new System.Drawing.Point(408, 3);
            this.algoPictureBox2.Name = "algoPictureBox2";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox2, 3);
            this.algoPictureBox2.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox2.TabIndex = 11;
            this.algoPictureBox2.TabStop = false;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.panel3, 1, 1);
            this.tableLayoutPanelBody.Controls.Add(this.tableLayoutPanelDataArea, 1, 2);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1011, 575);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel3.Controls.Add(this.lblCountOfItems);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(20, 20);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(971, 40);
            this.panel3.TabIndex = 0;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 8;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.Controls.Add(this.panel2, 6, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lvAllCustomers, 1, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchItem, 2, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchItem, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.panel1, 4, 1);
            this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
            this.tableLayoutPanelDataArea.RowCount = 6;
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(971, 495);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // lvAllCustomers
            // 
            this.lvAllCustomers.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvAllCustomers.AllColumns.Add(this.colCustomerNr);
            this.lvAllCustomers.AllColumns.Add(this.colMail);
            this.lvAllCustomers.AllColumns.Add(this.colCustomerName);
            this.lvAllCustomers.AllColumns.Add(this.colContactPerson);
            this.lvAllCustomers.AllColumns.Add(this.colAddress);
            this.lvAllCustomers.AllColumns.Add(this.colZip);
            this.lvAllCustomers.AllColumns.Add(this.colPlace);
            this.lvAllCustomers.AllColumns.Add(this.colCollectiveAgreement);
            this.lvAllCustomers.AllColumns.Add(this.colPhoneMobil);
            this.lvAllCustomers.AllColumns.Add(this.colPhoneCompany);
            this.lvAllCustomers.AllColumns.Add(this.colPhonePrivate);
            this.lvAllCustomers.AllColumns.Add(this.colCountOfBills);
            this.lvAllCustomers.AllColumns.Add(this.colBusinessVolumen);
            this.lvAllCustomers.AllowColumnReorder = true;
            this.lvAllCustomers.CheckBoxes = false;
            this.lvAllCustomers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCustomerNr,
            this.colMail,
            this.colCustomerName,
            this.colContactPerson,
            this.colAddress,
            this.colZip,
            this.colPlace,
            this.colCollectiveAgreement,
            this.colPhoneMobil,
            this.colPhoneCompany,
            this.colPhonePrivate,
            this.colCountOfBills,
            this.colBusinessVolumen});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvAllCustomers, 6);
            this.lvAllCustomers.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvAllCustomers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAllCustomers.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvAllCustomers.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAllCustomers.FullRowSelect = true;
            this.lvAllCustomers.GridLines = true;
            this.lvAllCustomers.HeaderWordWrap = true;
            this.lvAllCustomers.HideSelection = false;
            this.lvAllCustomers.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvAllCustomers.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvAllCustomers.IncludeColumnHeadersInCopy = true;
            this.lvAllCustomers.Location = new System.Drawing.Point(4, 83);
            this.lvAllCustomers.MultiSelect = false;
            this.lvAllCustomers.Name = "lvAllCustomers";
            this.lvAllCustomers.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvAllCustomers.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo1;
            this.lvAllCustomers.OverlayImage.Rotation = 18;
            this.lvAllCustomers.OverlayImage.ShrinkToWidth = true;
            this.lvAllCustomers.OverlayImage.Transparency = 20;
            this.lvAllCustomers.OwnerDrawnHeader = true;
            this.lvAllCustomers.ShowCommandMenuOnRightClick = true;
            this.lvAllCustomers.ShowGroups = false;
            this.lvAllCustomers.ShowItemToolTips = true;
            this.lvAllCustomers.Size = new System.Drawing.Size(961, 399);
            this.lvAllCustomers.SmallImageList = this.imageList1;
            this.lvAllCustomers.SortGroupItemsByPrimaryColumn = false;
            this.lvAllCustomers.TabIndex = 1;
            this.lvAllCustomers.UseAlternatingBackColors = true;
            this.lvAllCustomers.UseCellFormatEvents = true;
            this.lvAllCustomers.UseCompatibleStateImageBehavior = false;
            this.lvAllCustomers.UseCustomSelectionColors = true;
            this.lvAllCustomers.UseFiltering = true;
            this.lvAllCustomers.UseHotItem = true;
            this.lvAllCustomers.UseHyperlinks = true;
            this.lvAllCustomers.UseTranslucentHotItem = true;
            this.lvAllCustomers.View = System.Windows.Forms.View.Details;
            this.lvAllCustomers.VirtualMode = true;
            this.lvAllCustomers.DoubleClick += new System.EventHandler(this.lvAllCustomers_DoubleClick);
            this.lvAllCustomers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAllCustomers_KeyDown);
            // 
            // colCustomerNr
            // 
            this.colCustomerNr.AspectName = "colCustomerNr";
            this.colCustomerNr.FillsFreeSpace = true;
            this.colCustomerNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colCustomerNr.IsEditable = false;
            this.colCustomerNr.MaximumWidth = 100;
            this.colCustomerNr.MinimumWidth = 40;
            this.colCustomerNr.Tag = "colCustomerNr";
            this.colCustomerNr.Text = "customerNr---";
            this.colCustomerNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colCustomerNr.Width = 70;
            // 
            // colMail
            // 
            this.colMail.AspectName = "colMail";
            this.colMail.Groupable = false;
            this.colMail.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colMail.Hyperlink = true;
            this.colMail.ImageAspectName = "mailImg";
            this.colMail.IsEditable = false;
            this.colMail.MinimumWidth = 30;
            this.colMail.Tag = "colMail";
            this.colMail.Text = "Mail---";
            this.colMail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colMail.Width = 50;
            // 
            // colCustomerName
            // 
            this.colCustomerName.AspectName = "colCustomerName";
            this.colCustomerName.IsEditable = false;
            this.colCustomerName.MinimumWidth = 60;
            this.colCustomerName.Tag = "colCustomerName";
            this.colCustomerName.Text = "CustomerName---";
            this.colCustomerName.Width = 250;
            // 
            // colContactPerson
            // 
            this.colContactPerson.AspectName = "colContactPerson";
            this.colContactPerson.IsEditable = false;
            this.colContactPerson.MinimumWidth = 60;
            this.colContactPerson.Tag = "colContactPerson";
            this.colContactPerson.Text = "ContactPerson---";
            this.colContactPerson.Width = 120;
            // 
            // colAddress
            // 
            this.colAddress.AspectName = "colAddress";
            this.colAddress.IsEditable = false;
            this.colAddress.MinimumWidth = 60;
            this.colAddress.Tag = "colAddress";
            this.colAddress.Text = "colAddress";
            this.colAddress.Width = 170;
            // 
            // colZip
            // 
            this.colZip.AspectName = "colZip";
            this.colZip.FillsFreeSpace = true;
            this.colZip.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colZip.IsEditable = false;
            this.colZip.MinimumWidth = 60;
            this.colZip.Tag = "colZip";
            this.colZip.Text = "Zip---";
            this.colZip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colZip.Width = 70;
            // 
            // colPlace
            // 
            this.colPlace.AspectName = "colPlace";
            this.colPlace.IsEditable = false;
            this.colPlace.MinimumWidth = 60;
            this.colPlace.Tag = "colPlace";
            this.colPlace.Text = "Place---";
            this.colPlace.Width = 130;
            // 
            // colCollectiveAgreement
            // 
            this.colCollectiveAgreement.AspectName = "colCollectiveAgreement";
            this.colCollectiveAgreement.FillsFreeSpace = true;
            this.colCollectiveAgreement.IsEditable = false;
            this.colCollectiveAgreement.MinimumWidth = 60;
            this.colCollectiveAgreement.Tag = "colCollectiveAgreement";
            this.colCollectiveAgreement.Text = "colCollectiveAgreement---";
            this.colCollectiveAgreement.Width = 120;
            // 
            // colPhoneMobil
            // 
            this.colPhoneMobil.AspectName = "colPhoneMobil";
            this.colPhoneMobil.IsEditable = false;
            this.colPhoneMobil.MinimumWidth = 60;
            this.colPhoneMobil.Tag = "colPhoneMobil";
            this.colPhoneMobil.Text = "Mobil---";
            this.colPhoneMobil.Width = 120;
            // 
            // colPhoneCompany
            // 
            this.colPhoneCompany.AspectName = "colPhoneCompany";
            this.colPhoneCompany.IsEditable = false;
            this.colPhoneCompany.MinimumWidth = 60;
            this.colPhoneCompany.Tag = "colPhoneCompany";
            this.colPhoneCompany.Text = "Company";
            this.colPhoneCompany.Width = 120;
            // 
            // colPhonePrivate
            // 
            this.colPhonePrivate.AspectName = "colPhonePrivate";
            this.colPhonePrivate.IsEditable = false;
            this.colPhonePrivate.MinimumWidth = 60;
            this.colPhonePrivate.Tag = "colPhonePrivate";
            this.colPhonePrivate.Text = "Private---";
            this.colPhonePrivate.Width = 110;
            // 
            // colCountOfBills
            // 
            this.colCountOfBills.AspectName = "colCountOfBills";
            this.colCountOfBills.FillsFreeSpace = true;
            this.colCountOfBills.IsEditable = false;
            this.colCountOfBills.MaximumWidth = 130;
            this.colCountOfBills.MinimumWidth = 60;
            this.colCountOfBills.Tag = "colCountOfBills";
            this.colCountOfBills.Text = "colCountOfBills";
            this.colCountOfBills.Width = 80;
            // 
            // colBusinessVolumen
            // 
            this.colBusinessVolumen.AspectName = "colBusinessVolumen";
            this.colBusinessVolumen.AspectToStringFormat = "{0:C}";
            this.colBusinessVolumen.FillsFreeSpace = true;
            this.colBusinessVolumen.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colBusinessVolumen.IsEditable = false;
            this.colBusinessVolumen.MaximumWidth = 130;
            this.colBusinessVolumen.MinimumWidth = 60;
            this.colBusinessVolumen.Tag = "colBusinessVolumen";
            this.colBusinessVolumen.Text = "Umsatz--";
            this.colBusinessVolumen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colBusinessVolumen.Width = 100;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 7);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdImport, 1, 0);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNew, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdExport, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdDelete, 1, 3);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdEdit, 1, 2);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1011, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 9;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 655);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // hyperlinkStyle1
            // 
            cellStyle1.Font = null;
            cellStyle1.ForeColor = System.Drawing.Color.Blue;
            this.hyperlinkStyle1.Normal = cellStyle1;
            cellStyle2.Font = null;
            cellStyle2.FontStyle = System.Drawing.FontStyle.Underline;
            this.hyperlinkStyle1.Over = cellStyle2;
            this.hyperlinkStyle1.OverCursor = System.Windows.Forms.Cursors.Hand;
            cellStyle3.Font = null;
            cellStyle3.ForeColor = System.Drawing.Color.Purple;
            this.hyperlinkStyle1.Visited = cellStyle3;
            // 
            // frmAllCustomers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1221, 656);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAllCustomers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AllCustomers";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAllCustomers_FormClosing);
            this.Load += new System.EventHandler(this.frmAllCustomers_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllCustomers)).EndInit();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private AlgoPictureBox algoPictureBox2;
        private BrightIdeasSoftware.HyperlinkStyle hyperlinkStyle1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Button cmdImport;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdExport;
        private System.Windows.Forms.Button cmdEdit;
        private BrightIdeasSoftware.FastObjectListView lvAllCustomers;
        private BrightIdeasSoftware.OLVColumn colMail;
        private BrightIdeasSoftware.OLVColumn colCustomerNr;
        private BrightIdeasSoftware.OLVColumn colCustomerName;
        private BrightIdeasSoftware.OLVColumn colContactPerson;
        private BrightIdeasSoftware.OLVColumn colZip;
        private BrightIdeasSoftware.OLVColumn colPlace;
        private BrightIdeasSoftware.OLVColumn colPhoneMobil;
        private BrightIdeasSoftware.OLVColumn colPhoneCompany;
        private BrightIdeasSoftware.OLVColumn colPhonePrivate;
        private System.Windows.Forms.TextBox txtSearchItem;
        private System.Windows.Forms.Label lblSearchItem;
        private System.Windows.Forms.Label lblScreenDescription;
        private BrightIdeasSoftware.OLVColumn colAddress;
        private BrightIdeasSoftware.OLVColumn colCollectiveAgreement;
        private System.Windows.Forms.Label lblCountOfItems;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton optInactiveCustomers;
        private System.Windows.Forms.RadioButton optShowAll;
        private System.Windows.Forms.RadioButton optActiveCustomers;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DateTimePicker txtEndDate;
        private System.Windows.Forms.DateTimePicker txtStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Button cmdSearchCustomer;
        private BrightIdeasSoftware.OLVColumn colCountOfBills;
        private BrightIdeasSoftware.OLVColumn colBusinessVolumen;
        private System.Windows.Forms.RadioButton optDoublyCustomers;
        private combit.ListLabel23.ListLabel LL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
    }
}

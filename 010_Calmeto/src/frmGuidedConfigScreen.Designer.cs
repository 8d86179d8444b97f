namespace Calmeto
{
    partial class frmGuidedConfigScreen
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

        private System.Windows.Forms.Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox2;
        private System.Windows.Forms.TableLayoutPanel guidedPage_1;
        private System.Windows.Forms.TextBox txtCompanyOwner;
        private System.Windows.Forms.Label lblCompanyOwner;
        private System.Windows.Forms.TextBox txtCompanyPlace;
        private System.Windows.Forms.TextBox txtCompanyZip;
        private System.Windows.Forms.TextBox txtCompanyAddress;
        private System.Windows.Forms.Label lblCompanyPlace;
        private System.Windows.Forms.Label lblCompanyZip;
        private System.Windows.Forms.Label lblCompanyAddress;
        private System.Windows.Forms.TextBox txtFirmenname;
        private System.Windows.Forms.ComboBox cmbCountry;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.Label lblBankName;
        private System.Windows.Forms.TextBox txtBankName;
        private System.Windows.Forms.Label lblIBAN;
        private System.Windows.Forms.TextBox txtIBAN;
        private System.Windows.Forms.Label lblBIC;
        private System.Windows.Forms.TextBox txtBIC;
        private System.Windows.Forms.Label lblUstId;
        private System.Windows.Forms.TextBox txtUstId;
        private System.Windows.Forms.Label lblCompanyId;
        private System.Windows.Forms.TextBox txtCompanyID;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.TableLayoutPanel guidedPage_2;
        private System.Windows.Forms.Label lblCompanyPhone;
        private System.Windows.Forms.TextBox txtCompanyPhone;
        private System.Windows.Forms.TextBox txtCompanyWeb;
        private System.Windows.Forms.Label lblCompanyMobile;
        private System.Windows.Forms.TextBox txtCompanyMobile;
        private System.Windows.Forms.Label lblCompanyFax;
        private System.Windows.Forms.TextBox txtCompanyMail;
        private System.Windows.Forms.Label lblCompanyWeb;
        private System.Windows.Forms.TextBox txtCompanyFax;
        private System.Windows.Forms.Label lblCompanyMail;
        private System.Windows.Forms.TableLayoutPanel guidedPage_4;
        private System.Windows.Forms.TextBox txtSubjectBill;
        private System.Windows.Forms.Label lblSubjectBill;
        private System.Windows.Forms.Label lblPaymentTermBill;
        private System.Windows.Forms.TextBox txtPaymentTermBill;
        private System.Windows.Forms.TextBox txtSubjectOffer;
        private System.Windows.Forms.TextBox txtPaymentTermOffer;
        private System.Windows.Forms.TextBox txtSubjectGutschrift;
        private System.Windows.Forms.Label lblSubjectOffer;
        private System.Windows.Forms.Label lblPaymentTermOffer;
        private System.Windows.Forms.Label lblSubjectGutschrift;
        private System.Windows.Forms.Label lblPaymentTermGutschrift;
        private System.Windows.Forms.TextBox txtPaymentTermGutschrift;
        private System.Windows.Forms.TableLayoutPanel guidedPage_3;
        private System.Windows.Forms.CheckBox chkLow19InUse;
        private System.Windows.Forms.TextBox txtStartProductNr;
        private System.Windows.Forms.Label lblStartProductNr;
        private System.Windows.Forms.Label lblLow19InUse;
        private System.Windows.Forms.TextBox txtStartCustomerNr;
        private System.Windows.Forms.CheckBox chkActivateLow19;
        private System.Windows.Forms.Label lblSkontoInUse;
        private System.Windows.Forms.TextBox txtSkontoDefaultTimeOfPayment;
        private System.Windows.Forms.Label lblActivateLow19;
        private System.Windows.Forms.Label lblShowSkontoInRechnung;
        private System.Windows.Forms.Label lblSkontoDefaultTimeOfPayment;
        private System.Windows.Forms.CheckBox chkShowSkontoInBill;
        private System.Windows.Forms.TextBox txtSkontoStandard;
        private System.Windows.Forms.Label lblSkontoStandard;
        private System.Windows.Forms.CheckBox chkSkontoActivated;
        private System.Windows.Forms.Label lblStartCustomerNr;
        private System.Windows.Forms.TextBox txtStartBillNr;
        private System.Windows.Forms.Label lblStartBillNr;
        private System.Windows.Forms.Label lblSmallCompanyInUse;
        private System.Windows.Forms.CheckBox chkSmallCompanyInUse;
        private System.Windows.Forms.Label lblSmallCompanyLowText;
        private System.Windows.Forms.TextBox txtSmallCompanyLowText;
        private System.Windows.Forms.TableLayoutPanel guidedPage_0;
        private System.Windows.Forms.Label lblGuideScreenCaption;
        private System.Windows.Forms.Label lblGuideDescription;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdNextPage;
        private System.Windows.Forms.Button cmdPreviousPage;
        private System.Windows.Forms.Label lblLastPageTitel;
        private System.Windows.Forms.Label lblLastPageDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel guidedPage_5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
        private System.Windows.Forms.Panel panelControls;
        private System.Windows.Forms.Panel mainPanel;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGuidedConfigScreen));
            lblScreenDescription = new System.Windows.Forms.Label();
            algoPictureBox2 = new AlgoPictureBox();
            guidedPage_1 = new System.Windows.Forms.TableLayoutPanel();
            txtCompanyOwner = new System.Windows.Forms.TextBox();
            lblCompanyOwner = new System.Windows.Forms.Label();
            txtCompanyPlace = new System.Windows.Forms.TextBox();
            txtCompanyZip = new System.Windows.Forms.TextBox();
            txtCompanyAddress = new System.Windows.Forms.TextBox();
            lblCompanyPlace = new System.Windows.Forms.Label();
            lblCompanyZip = new System.Windows.Forms.Label();
            lblCompanyAddress = new System.Windows.Forms.Label();
            txtFirmenname = new System.Windows.Forms.TextBox();
            cmbCountry = new System.Windows.Forms.ComboBox();
            lblCountry = new System.Windows.Forms.Label();
            lblBankName = new System.Windows.Forms.Label();
            txtBankName = new System.Windows.Forms.TextBox();
            lblIBAN = new System.Windows.Forms.Label();
            txtIBAN = new System.Windows.Forms.TextBox();
            lblBIC = new System.Windows.Forms.Label();
            txtBIC = new System.Windows.Forms.TextBox();
            lblUstId = new System.Windows.Forms.Label();
            txtUstId = new System.Windows.Forms.TextBox();
            lblCompanyId = new System.Windows.Forms.Label();
            txtCompanyID = new System.Windows.Forms.TextBox();
            lblCompanyName = new System.Windows.Forms.Label();
            guidedPage_2 = new System.Windows.Forms.TableLayoutPanel();
            lblCompanyPhone = new System.Windows.Forms.Label();
            txtCompanyPhone = new System.Windows.Forms.TextBox();
            txtCompanyWeb = new System.Windows.Forms.TextBox();
            lblCompanyMobile = new System.Windows.Forms.Label();
            txtCompanyMobile = new System.Windows.Forms.TextBox();
            lblCompanyFax = new System.Windows.Forms.Label();
            txtCompanyMail = new System.Windows.Forms.TextBox();
            lblCompanyWeb = new System.Windows.Forms.Label();
            txtCompanyFax = new System.Windows.Forms.TextBox();
            lblCompanyMail = new System.Windows.Forms.Label();
            guidedPage_4 = new System.Windows.Forms.TableLayoutPanel();
            txtSubjectBill = new System.Windows.Forms.TextBox();
            lblSubjectBill = new System.Windows.Forms.Label();
            lblPaymentTermBill = new System.Windows.Forms.Label();
            txtPaymentTermBill = new System.Windows.Forms.TextBox();
            txtSubjectOffer = new System.Windows.Forms.TextBox();
            txtPaymentTermOffer = new System.Windows.Forms.TextBox();
            txtSubjectGutschrift = new System.Windows.Forms.TextBox();
            lblSubjectOffer = new System.Windows.Forms.Label();
            lblPaymentTermOffer = new System.Windows.Forms.Label();
            lblSubjectGutschrift = new System.Windows.Forms.Label();
            lblPaymentTermGutschrift = new System.Windows.Forms.Label();
            txtPaymentTermGutschrift = new System.Windows.Forms.TextBox();
            guidedPage_3 = new System.Windows.Forms.TableLayoutPanel();
            chkLow19InUse = new System.Windows.Forms.CheckBox();
            txtStartProductNr = new System.Windows.Forms.TextBox();
            lblStartProductNr = new System.Windows.Forms.Label();
            lblLow19InUse = new System.Windows.Forms.Label();
            txtStartCustomerNr = new System.Windows.Forms.TextBox();
            chkActivateLow19 = new System.Windows.Forms.CheckBox();
            lblSkontoInUse = new System.Windows.Forms.Label();
            txtSkontoDefaultTimeOfPayment = new System.Windows.Forms.TextBox();
            lblActivateLow19 = new System.Windows.Forms.Label();
            lblShowSkontoInRechnung = new System.Windows.Forms.Label();
            lblSkontoDefaultTimeOfPayment = new System.Windows.Forms.Label();
            chkShowSkontoInBill = new System.Windows.Forms.CheckBox();
            txtSkontoStandard = new System.Windows.Forms.TextBox();
            lblSkontoStandard = new System.Windows.Forms.Label();
            chkSkontoActivated = new System.Windows.Forms.CheckBox();
            lblStartCustomerNr = new System.Windows.Forms.Label();
            txtStartBillNr = new System.Windows.Forms.TextBox();
            lblStartBillNr = new System.Windows.Forms.Label();
            lblSmallCompanyInUse = new System.Windows.Forms.Label();
            chkSmallCompanyInUse = new System.Windows.Forms.CheckBox();
            lblSmallCompanyLowText = new System.Windows.Forms.Label();
            txtSmallCompanyLowText = new System.Windows.Forms.TextBox();
            guidedPage_0 = new System.Windows.Forms.TableLayoutPanel();
            lblGuideScreenCaption = new System.Windows.Forms.Label();
            lblGuideDescription = new System.Windows.Forms.Label();
            cmdSave = new System.Windows.Forms.Button();
            cmdNextPage = new System.Windows.Forms.Button();
            cmdPreviousPage = new System.Windows.Forms.Button();
            lblLastPageTitel = new System.Windows.Forms.Label();
            lblLastPageDescription = new System.Windows.Forms.Label();
            tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            panel3 = new System.Windows.Forms.Panel();
            mainPanel = new System.Windows.Forms.Panel();
            tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            panelControls = new System.Windows.Forms.Panel();
            guidedPage_5 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)algoPictureBox2).BeginInit();
            guidedPage_1.SuspendLayout();
            guidedPage_2.SuspendLayout();
            guidedPage_4.SuspendLayout();
            guidedPage_3.SuspendLayout();
            guidedPage_0.SuspendLayout();
            tableLayoutPanelFirst.SuspendLayout();
            tableLayoutPanelKopf.SuspendLayout();
            tableLayoutPanelBody.SuspendLayout();
            tableLayoutPanelSteuerung.SuspendLayout();
            panelControls.SuspendLayout();
            guidedPage_5.SuspendLayout();
            SuspendLayout();
            // 
            // lblScreenDescription
            // 
            lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblScreenDescription.AutoSize = true;
            lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(117, 131, 154);
            lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            lblScreenDescription.Name = "lblScreenDescription";
            lblScreenDescription.Size = new System.Drawing.Size(198, 18);
            lblScreenDescription.TabIndex = 34;
            lblScreenDescription.Text = "Konfigurationsassistent";
            // 
            // algoPictureBox2
            // 
            algoPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            algoPictureBox2.AutoScale = true;
            algoPictureBox2.BackColor = System.Drawing.Color.Transparent;
            algoPictureBox2.Image = (System.Drawing.Image)resources.GetObject("algoPictureBox2.Image");
            algoPictureBox2.Location = new System.Drawing.Point(404, 3);
            algoPictureBox2.Name = "algoPictureBox2";
            tableLayoutPanelKopf.SetRowSpan(algoPictureBox2, 3);
            algoPictureBox2.Size = new System.Drawing.Size(194, 64);
            algoPictureBox2.TabIndex = 13;
            algoPictureBox2.TabStop = false;
            // 
            // guidedPage_1
            // 
            guidedPage_1.BackColor = System.Drawing.Color.White;
            guidedPage_1.ColumnCount = 6;
            guidedPage_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            guidedPage_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 450F));
            guidedPage_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 450F));
            guidedPage_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            guidedPage_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_1.Controls.Add(txtCompanyOwner, 3, 2);
            guidedPage_1.Controls.Add(lblCompanyOwner, 2, 2);
            guidedPage_1.Controls.Add(txtCompanyPlace, 3, 5);
            guidedPage_1.Controls.Add(txtCompanyZip, 3, 4);
            guidedPage_1.Controls.Add(txtCompanyAddress, 3, 3);
            guidedPage_1.Controls.Add(lblCompanyPlace, 2, 5);
            guidedPage_1.Controls.Add(lblCompanyZip, 2, 4);
            guidedPage_1.Controls.Add(lblCompanyAddress, 2, 3);
            guidedPage_1.Controls.Add(txtFirmenname, 3, 1);
            guidedPage_1.Controls.Add(cmbCountry, 3, 6);
            guidedPage_1.Controls.Add(lblCountry, 2, 6);
            guidedPage_1.Controls.Add(lblBankName, 2, 7);
            guidedPage_1.Controls.Add(txtBankName, 3, 7);
            guidedPage_1.Controls.Add(lblIBAN, 2, 8);
            guidedPage_1.Controls.Add(txtIBAN, 3, 8);
            guidedPage_1.Controls.Add(lblBIC, 2, 9);
            guidedPage_1.Controls.Add(txtBIC, 3, 9);
            guidedPage_1.Controls.Add(lblUstId, 2, 10);
            guidedPage_1.Controls.Add(txtUstId, 3, 10);
            guidedPage_1.Controls.Add(lblCompanyId, 2, 11);
            guidedPage_1.Controls.Add(txtCompanyID, 3, 11);
            guidedPage_1.Controls.Add(lblCompanyName, 2, 1);
            guidedPage_1.Location = new System.Drawing.Point(24, 457);
            guidedPage_1.Name = "guidedPage_1";
            guidedPage_1.RowCount = 13;
            guidedPage_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            guidedPage_1.Size = new System.Drawing.Size(107, 47);
            guidedPage_1.TabIndex = 0;
            guidedPage_1.Visible = false;
            // 
            // txtCompanyOwner
            // 
            txtCompanyOwner.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtCompanyOwner.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCompanyOwner.Location = new System.Drawing.Point(57, 69);
            txtCompanyOwner.MaxLength = 100;
            txtCompanyOwner.Name = "txtCompanyOwner";
            txtCompanyOwner.Size = new System.Drawing.Size(367, 22);
            txtCompanyOwner.TabIndex = 1;
            // 
            // lblCompanyOwner
            // 
            lblCompanyOwner.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCompanyOwner.AutoSize = true;
            lblCompanyOwner.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCompanyOwner.ForeColor = System.Drawing.Color.Black;
            lblCompanyOwner.Location = new System.Drawing.Point(-393, 72);
            lblCompanyOwner.Name = "lblCompanyOwner";
            lblCompanyOwner.Size = new System.Drawing.Size(249, 16);
            lblCompanyOwner.TabIndex = 47;
            lblCompanyOwner.Text = "Geben Sie die Name des Inhabers ein";
            // 
            // txtCompanyPlace
            // 
            txtCompanyPlace.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtCompanyPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCompanyPlace.Location = new System.Drawing.Point(57, 189);
            txtCompanyPlace.MaxLength = 100;
            txtCompanyPlace.Name = "txtCompanyPlace";
            txtCompanyPlace.Size = new System.Drawing.Size(367, 22);
            txtCompanyPlace.TabIndex = 4;
            // 
            // txtCompanyZip
            // 
            txtCompanyZip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtCompanyZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCompanyZip.Location = new System.Drawing.Point(57, 149);
            txtCompanyZip.MaxLength = 100;
            txtCompanyZip.Name = "txtCompanyZip";
            txtCompanyZip.Size = new System.Drawing.Size(367, 22);
            txtCompanyZip.TabIndex = 3;
            // 
            // txtCompanyAddress
            // 
            txtCompanyAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtCompanyAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCompanyAddress.Location = new System.Drawing.Point(57, 109);
            txtCompanyAddress.MaxLength = 100;
            txtCompanyAddress.Name = "txtCompanyAddress";
            txtCompanyAddress.Size = new System.Drawing.Size(367, 22);
            txtCompanyAddress.TabIndex = 2;
            // 
            // lblCompanyPlace
            // 
            lblCompanyPlace.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCompanyPlace.AutoSize = true;
            lblCompanyPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCompanyPlace.ForeColor = System.Drawing.Color.Black;
            lblCompanyPlace.Location = new System.Drawing.Point(-393, 192);
            lblCompanyPlace.Name = "lblCompanyPlace";
            lblCompanyPlace.Size = new System.Drawing.Size(277, 16);
            lblCompanyPlace.TabIndex = 47;
            lblCompanyPlace.Text = "Geben Sie die Ort Ihres Unternehmens ein";
            // 
            // lblCompanyZip
            // 
            lblCompanyZip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCompanyZip.AutoSize = true;
            lblCompanyZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCompanyZip.ForeColor = System.Drawing.Color.Black;
            lblCompanyZip.Location = new System.Drawing.Point(-393, 152);
            lblCompanyZip.Name = "lblCompanyZip";
            lblCompanyZip.Size = new System.Drawing.Size(282, 16);
            lblCompanyZip.TabIndex = 47;
            lblCompanyZip.Text = "Geben Sie die PLZ Ihres Unternehmens ein";
            // 
            // lblCompanyAddress
            // 
            lblCompanyAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCompanyAddress.AutoSize = true;
            lblCompanyAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCompanyAddress.ForeColor = System.Drawing.Color.Black;
            lblCompanyAddress.Location = new System.Drawing.Point(-393, 112);
            lblCompanyAddress.Name = "lblCompanyAddress";
            lblCompanyAddress.Size = new System.Drawing.Size(308, 16);
            lblCompanyAddress.TabIndex = 47;
            lblCompanyAddress.Text = "Geben Sie die Adresse Ihres Unternehmens ein";
            // 
            // txtFirmenname
            // 
            txtFirmenname.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtFirmenname.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtFirmenname.Location = new System.Drawing.Point(57, 29);
            txtFirmenname.MaxLength = 100;
            txtFirmenname.Name = "txtFirmenname";
            txtFirmenname.Size = new System.Drawing.Size(367, 22);
            txtFirmenname.TabIndex = 0;
            // 
            // cmbCountry
            // 
            cmbCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            cmbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCountry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmbCountry.FormattingEnabled = true;
            cmbCountry.Location = new System.Drawing.Point(57, 228);
            cmbCountry.Name = "cmbCountry";
            cmbCountry.Size = new System.Drawing.Size(194, 24);
            cmbCountry.TabIndex = 5;
            // 
            // lblCountry
            // 
            lblCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCountry.AutoSize = true;
            lblCountry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCountry.ForeColor = System.Drawing.Color.Black;
            lblCountry.Location = new System.Drawing.Point(-393, 232);
            lblCountry.Name = "lblCountry";
            lblCountry.Size = new System.Drawing.Size(170, 16);
            lblCountry.TabIndex = 47;
            lblCountry.Text = "Wählen Sie das Land aus";
            // 
            // lblBankName
            // 
            lblBankName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblBankName.AutoSize = true;
            lblBankName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblBankName.ForeColor = System.Drawing.Color.Black;
            lblBankName.Location = new System.Drawing.Point(-393, 272);
            lblBankName.Name = "lblBankName";
            lblBankName.Size = new System.Drawing.Size(234, 16);
            lblBankName.TabIndex = 73;
            lblBankName.Text = "Geben Sie die Name Ihrer Bank ein";
            // 
            // txtBankName
            // 
            txtBankName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtBankName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtBankName.Location = new System.Drawing.Point(57, 269);
            txtBankName.MaxLength = 100;
            txtBankName.Name = "txtBankName";
            txtBankName.Size = new System.Drawing.Size(367, 22);
            txtBankName.TabIndex = 11;
            // 
            // lblIBAN
            // 
            lblIBAN.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblIBAN.AutoSize = true;
            lblIBAN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblIBAN.ForeColor = System.Drawing.Color.Black;
            lblIBAN.Location = new System.Drawing.Point(-393, 312);
            lblIBAN.Name = "lblIBAN";
            lblIBAN.Size = new System.Drawing.Size(163, 16);
            lblIBAN.TabIndex = 49;
            lblIBAN.Text = "Geben Sie Ihre IBAN ein";
            // 
            // txtIBAN
            // 
            txtIBAN.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtIBAN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtIBAN.Location = new System.Drawing.Point(57, 309);
            txtIBAN.MaxLength = 100;
            txtIBAN.Name = "txtIBAN";
            txtIBAN.Size = new System.Drawing.Size(367, 22);
            txtIBAN.TabIndex = 12;
            // 
            // lblBIC
            // 
            lblBIC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblBIC.AutoSize = true;
            lblBIC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblBIC.ForeColor = System.Drawing.Color.Black;
            lblBIC.Location = new System.Drawing.Point(-393, 352);
            lblBIC.Name = "lblBIC";
            lblBIC.Size = new System.Drawing.Size(154, 16);
            lblBIC.TabIndex = 50;
            lblBIC.Text = "Geben Sie Ihre BIC ein";
            // 
            // txtBIC
            // 
            txtBIC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtBIC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtBIC.Location = new System.Drawing.Point(57, 349);
            txtBIC.MaxLength = 100;
            txtBIC.Name = "txtBIC";
            txtBIC.Size = new System.Drawing.Size(194, 22);
            txtBIC.TabIndex = 13;
            // 
            // lblUstId
            // 
            lblUstId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblUstId.AutoSize = true;
            lblUstId.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblUstId.ForeColor = System.Drawing.Color.Black;
            lblUstId.Location = new System.Drawing.Point(-393, 392);
            lblUstId.Name = "lblUstId";
            lblUstId.Size = new System.Drawing.Size(227, 16);
            lblUstId.TabIndex = 47;
            lblUstId.Text = "Geben Sie Ihre Steuernummer ein";
            // 
            // txtUstId
            // 
            txtUstId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtUstId.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtUstId.Location = new System.Drawing.Point(57, 389);
            txtUstId.MaxLength = 100;
            txtUstId.Name = "txtUstId";
            txtUstId.Size = new System.Drawing.Size(194, 22);
            txtUstId.TabIndex = 14;
            // 
            // lblCompanyId
            // 
            lblCompanyId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCompanyId.AutoSize = true;
            lblCompanyId.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCompanyId.ForeColor = System.Drawing.Color.Black;
            lblCompanyId.Location = new System.Drawing.Point(-393, 432);
            lblCompanyId.Name = "lblCompanyId";
            lblCompanyId.Size = new System.Drawing.Size(261, 16);
            lblCompanyId.TabIndex = 19;
            lblCompanyId.Text = "Geben Sie Ihre Firmenbuchnummer ein";
            // 
            // txtCompanyID
            // 
            txtCompanyID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtCompanyID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCompanyID.Location = new System.Drawing.Point(57, 429);
            txtCompanyID.MaxLength = 100;
            txtCompanyID.Name = "txtCompanyID";
            txtCompanyID.Size = new System.Drawing.Size(194, 22);
            txtCompanyID.TabIndex = 15;
            // 
            // lblCompanyName
            // 
            lblCompanyName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCompanyName.AutoSize = true;
            lblCompanyName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCompanyName.ForeColor = System.Drawing.Color.Black;
            lblCompanyName.Location = new System.Drawing.Point(-393, 32);
            lblCompanyName.Name = "lblCompanyName";
            lblCompanyName.Size = new System.Drawing.Size(295, 16);
            lblCompanyName.TabIndex = 46;
            lblCompanyName.Text = "Geben Sie die Name Ihres Unternehmens ein";
            lblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // guidedPage_2
            // 
            guidedPage_2.BackColor = System.Drawing.Color.White;
            guidedPage_2.ColumnCount = 6;
            guidedPage_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            guidedPage_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 450F));
            guidedPage_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 450F));
            guidedPage_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            guidedPage_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_2.Controls.Add(lblCompanyPhone, 2, 1);
            guidedPage_2.Controls.Add(txtCompanyPhone, 3, 1);
            guidedPage_2.Controls.Add(txtCompanyWeb, 3, 5);
            guidedPage_2.Controls.Add(lblCompanyMobile, 2, 2);
            guidedPage_2.Controls.Add(txtCompanyMobile, 3, 2);
            guidedPage_2.Controls.Add(lblCompanyFax, 2, 3);
            guidedPage_2.Controls.Add(txtCompanyMail, 3, 4);
            guidedPage_2.Controls.Add(lblCompanyWeb, 2, 5);
            guidedPage_2.Controls.Add(txtCompanyFax, 3, 3);
            guidedPage_2.Controls.Add(lblCompanyMail, 2, 4);
            guidedPage_2.Location = new System.Drawing.Point(33, 514);
            guidedPage_2.Name = "guidedPage_2";
            guidedPage_2.RowCount = 8;
            guidedPage_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            guidedPage_2.Size = new System.Drawing.Size(84, 46);
            guidedPage_2.TabIndex = 1;
            guidedPage_2.Visible = false;
            // 
            // lblCompanyPhone
            // 
            lblCompanyPhone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCompanyPhone.AutoSize = true;
            lblCompanyPhone.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCompanyPhone.ForeColor = System.Drawing.Color.Black;
            lblCompanyPhone.Location = new System.Drawing.Point(-405, 32);
            lblCompanyPhone.Name = "lblCompanyPhone";
            lblCompanyPhone.Size = new System.Drawing.Size(367, 16);
            lblCompanyPhone.TabIndex = 47;
            lblCompanyPhone.Text = "Geben Sie die Tel.-Nr. (Festnetz) Ihres Unternehmens ein";
            // 
            // txtCompanyPhone
            // 
            txtCompanyPhone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtCompanyPhone.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCompanyPhone.Location = new System.Drawing.Point(45, 29);
            txtCompanyPhone.MaxLength = 100;
            txtCompanyPhone.Name = "txtCompanyPhone";
            txtCompanyPhone.Size = new System.Drawing.Size(367, 22);
            txtCompanyPhone.TabIndex = 6;
            // 
            // txtCompanyWeb
            // 
            txtCompanyWeb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtCompanyWeb.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCompanyWeb.Location = new System.Drawing.Point(45, 189);
            txtCompanyWeb.MaxLength = 100;
            txtCompanyWeb.Name = "txtCompanyWeb";
            txtCompanyWeb.Size = new System.Drawing.Size(367, 22);
            txtCompanyWeb.TabIndex = 10;
            // 
            // lblCompanyMobile
            // 
            lblCompanyMobile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCompanyMobile.AutoSize = true;
            lblCompanyMobile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCompanyMobile.ForeColor = System.Drawing.Color.Black;
            lblCompanyMobile.Location = new System.Drawing.Point(-405, 72);
            lblCompanyMobile.Name = "lblCompanyMobile";
            lblCompanyMobile.Size = new System.Drawing.Size(357, 16);
            lblCompanyMobile.TabIndex = 48;
            lblCompanyMobile.Text = "Geben Sie die Tel.-Nr. (Mobile) Ihres Unternehmens ein";
            // 
            // txtCompanyMobile
            // 
            txtCompanyMobile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtCompanyMobile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCompanyMobile.Location = new System.Drawing.Point(45, 69);
            txtCompanyMobile.MaxLength = 100;
            txtCompanyMobile.Name = "txtCompanyMobile";
            txtCompanyMobile.Size = new System.Drawing.Size(367, 22);
            txtCompanyMobile.TabIndex = 7;
            // 
            // lblCompanyFax
            // 
            lblCompanyFax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCompanyFax.AutoSize = true;
            lblCompanyFax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCompanyFax.ForeColor = System.Drawing.Color.Black;
            lblCompanyFax.Location = new System.Drawing.Point(-405, 112);
            lblCompanyFax.Name = "lblCompanyFax";
            lblCompanyFax.Size = new System.Drawing.Size(300, 16);
            lblCompanyFax.TabIndex = 48;
            lblCompanyFax.Text = "Geben Sie die Fax-Nr Ihres Unternehmens ein";
            // 
            // txtCompanyMail
            // 
            txtCompanyMail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtCompanyMail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCompanyMail.Location = new System.Drawing.Point(45, 149);
            txtCompanyMail.MaxLength = 100;
            txtCompanyMail.Name = "txtCompanyMail";
            txtCompanyMail.Size = new System.Drawing.Size(367, 22);
            txtCompanyMail.TabIndex = 9;
            // 
            // lblCompanyWeb
            // 
            lblCompanyWeb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCompanyWeb.AutoSize = true;
            lblCompanyWeb.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCompanyWeb.ForeColor = System.Drawing.Color.Black;
            lblCompanyWeb.Location = new System.Drawing.Point(-405, 192);
            lblCompanyWeb.Name = "lblCompanyWeb";
            lblCompanyWeb.Size = new System.Drawing.Size(422, 16);
            lblCompanyWeb.TabIndex = 48;
            lblCompanyWeb.Text = "Geben Sie die Web Adresse (Homepage) Ihres Unternehmens ein";
            // 
            // txtCompanyFax
            // 
            txtCompanyFax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtCompanyFax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCompanyFax.Location = new System.Drawing.Point(45, 109);
            txtCompanyFax.MaxLength = 100;
            txtCompanyFax.Name = "txtCompanyFax";
            txtCompanyFax.Size = new System.Drawing.Size(367, 22);
            txtCompanyFax.TabIndex = 8;
            // 
            // lblCompanyMail
            // 
            lblCompanyMail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCompanyMail.AutoSize = true;
            lblCompanyMail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCompanyMail.ForeColor = System.Drawing.Color.Black;
            lblCompanyMail.Location = new System.Drawing.Point(-405, 152);
            lblCompanyMail.Name = "lblCompanyMail";
            lblCompanyMail.Size = new System.Drawing.Size(351, 16);
            lblCompanyMail.TabIndex = 48;
            lblCompanyMail.Text = "Geben Sie die E-Mail Adresse Ihres Unternehmens ein";
            // 
            // guidedPage_4
            // 
            guidedPage_4.BackColor = System.Drawing.Color.White;
            guidedPage_4.ColumnCount = 6;
            guidedPage_4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            guidedPage_4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 450F));
            guidedPage_4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 450F));
            guidedPage_4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            guidedPage_4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_4.Controls.Add(txtSubjectBill, 3, 1);
            guidedPage_4.Controls.Add(lblSubjectBill, 2, 1);
            guidedPage_4.Controls.Add(lblPaymentTermBill, 2, 3);
            guidedPage_4.Controls.Add(txtPaymentTermBill, 3, 3);
            guidedPage_4.Controls.Add(txtSubjectOffer, 3, 5);
            guidedPage_4.Controls.Add(txtPaymentTermOffer, 3, 7);
            guidedPage_4.Controls.Add(txtSubjectGutschrift, 3, 9);
            guidedPage_4.Controls.Add(lblSubjectOffer, 2, 5);
            guidedPage_4.Controls.Add(lblPaymentTermOffer, 2, 7);
            guidedPage_4.Controls.Add(lblSubjectGutschrift, 2, 9);
            guidedPage_4.Controls.Add(lblPaymentTermGutschrift, 2, 11);
            guidedPage_4.Controls.Add(txtPaymentTermGutschrift, 3, 11);
            guidedPage_4.Location = new System.Drawing.Point(24, 634);
            guidedPage_4.Name = "guidedPage_4";
            guidedPage_4.RowCount = 14;
            guidedPage_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            guidedPage_4.Size = new System.Drawing.Size(99, 43);
            guidedPage_4.TabIndex = 27;
            guidedPage_4.Visible = false;
            // 
            // txtSubjectBill
            // 
            txtSubjectBill.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            guidedPage_4.SetColumnSpan(txtSubjectBill, 2);
            txtSubjectBill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSubjectBill.Location = new System.Drawing.Point(53, 23);
            txtSubjectBill.Multiline = true;
            txtSubjectBill.Name = "txtSubjectBill";
            guidedPage_4.SetRowSpan(txtSubjectBill, 2);
            txtSubjectBill.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtSubjectBill.Size = new System.Drawing.Size(24, 74);
            txtSubjectBill.TabIndex = 0;
            // 
            // lblSubjectBill
            // 
            lblSubjectBill.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblSubjectBill.AutoSize = true;
            lblSubjectBill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSubjectBill.ForeColor = System.Drawing.Color.Black;
            lblSubjectBill.Location = new System.Drawing.Point(-397, 32);
            lblSubjectBill.Name = "lblSubjectBill";
            lblSubjectBill.Size = new System.Drawing.Size(337, 16);
            lblSubjectBill.TabIndex = 46;
            lblSubjectBill.Text = "Betreff Ihrer Rechnungen können Sie hier anpassen";
            // 
            // lblPaymentTermBill
            // 
            lblPaymentTermBill.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblPaymentTermBill.AutoSize = true;
            lblPaymentTermBill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblPaymentTermBill.ForeColor = System.Drawing.Color.Black;
            lblPaymentTermBill.Location = new System.Drawing.Point(-397, 112);
            lblPaymentTermBill.Name = "lblPaymentTermBill";
            lblPaymentTermBill.Size = new System.Drawing.Size(436, 16);
            lblPaymentTermBill.TabIndex = 47;
            lblPaymentTermBill.Text = "Zahlungsbedingungen Ihrer Rechnungen können Sie hier anpassen";
            // 
            // txtPaymentTermBill
            // 
            txtPaymentTermBill.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            guidedPage_4.SetColumnSpan(txtPaymentTermBill, 2);
            txtPaymentTermBill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPaymentTermBill.Location = new System.Drawing.Point(53, 103);
            txtPaymentTermBill.Multiline = true;
            txtPaymentTermBill.Name = "txtPaymentTermBill";
            guidedPage_4.SetRowSpan(txtPaymentTermBill, 2);
            txtPaymentTermBill.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtPaymentTermBill.Size = new System.Drawing.Size(24, 74);
            txtPaymentTermBill.TabIndex = 0;
            // 
            // txtSubjectOffer
            // 
            txtSubjectOffer.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            guidedPage_4.SetColumnSpan(txtSubjectOffer, 2);
            txtSubjectOffer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSubjectOffer.Location = new System.Drawing.Point(53, 183);
            txtSubjectOffer.Multiline = true;
            txtSubjectOffer.Name = "txtSubjectOffer";
            guidedPage_4.SetRowSpan(txtSubjectOffer, 2);
            txtSubjectOffer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtSubjectOffer.Size = new System.Drawing.Size(24, 74);
            txtSubjectOffer.TabIndex = 2;
            // 
            // txtPaymentTermOffer
            // 
            txtPaymentTermOffer.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            guidedPage_4.SetColumnSpan(txtPaymentTermOffer, 2);
            txtPaymentTermOffer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPaymentTermOffer.Location = new System.Drawing.Point(53, 263);
            txtPaymentTermOffer.Multiline = true;
            txtPaymentTermOffer.Name = "txtPaymentTermOffer";
            guidedPage_4.SetRowSpan(txtPaymentTermOffer, 2);
            txtPaymentTermOffer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtPaymentTermOffer.Size = new System.Drawing.Size(24, 74);
            txtPaymentTermOffer.TabIndex = 3;
            // 
            // txtSubjectGutschrift
            // 
            txtSubjectGutschrift.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            guidedPage_4.SetColumnSpan(txtSubjectGutschrift, 2);
            txtSubjectGutschrift.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSubjectGutschrift.Location = new System.Drawing.Point(53, 343);
            txtSubjectGutschrift.Multiline = true;
            txtSubjectGutschrift.Name = "txtSubjectGutschrift";
            guidedPage_4.SetRowSpan(txtSubjectGutschrift, 2);
            txtSubjectGutschrift.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtSubjectGutschrift.Size = new System.Drawing.Size(24, 74);
            txtSubjectGutschrift.TabIndex = 4;
            // 
            // lblSubjectOffer
            // 
            lblSubjectOffer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblSubjectOffer.AutoSize = true;
            lblSubjectOffer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSubjectOffer.ForeColor = System.Drawing.Color.Black;
            lblSubjectOffer.Location = new System.Drawing.Point(-397, 192);
            lblSubjectOffer.Name = "lblSubjectOffer";
            lblSubjectOffer.Size = new System.Drawing.Size(318, 16);
            lblSubjectOffer.TabIndex = 48;
            lblSubjectOffer.Text = "Betreff Ihrer Angebote können Sie hier anpassen";
            // 
            // lblPaymentTermOffer
            // 
            lblPaymentTermOffer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblPaymentTermOffer.AutoSize = true;
            lblPaymentTermOffer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblPaymentTermOffer.ForeColor = System.Drawing.Color.Black;
            lblPaymentTermOffer.Location = new System.Drawing.Point(-397, 272);
            lblPaymentTermOffer.Name = "lblPaymentTermOffer";
            lblPaymentTermOffer.Size = new System.Drawing.Size(417, 16);
            lblPaymentTermOffer.TabIndex = 73;
            lblPaymentTermOffer.Text = "Zahlungsbedingungen Ihrer Angebote können Sie hier anpassen";
            // 
            // lblSubjectGutschrift
            // 
            lblSubjectGutschrift.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblSubjectGutschrift.AutoSize = true;
            lblSubjectGutschrift.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSubjectGutschrift.ForeColor = System.Drawing.Color.Black;
            lblSubjectGutschrift.Location = new System.Drawing.Point(-397, 352);
            lblSubjectGutschrift.Name = "lblSubjectGutschrift";
            lblSubjectGutschrift.Size = new System.Drawing.Size(333, 16);
            lblSubjectGutschrift.TabIndex = 49;
            lblSubjectGutschrift.Text = "Betreff Ihrer Gutschriften können Sie hier anpassen";
            // 
            // lblPaymentTermGutschrift
            // 
            lblPaymentTermGutschrift.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblPaymentTermGutschrift.AutoSize = true;
            lblPaymentTermGutschrift.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblPaymentTermGutschrift.ForeColor = System.Drawing.Color.Black;
            lblPaymentTermGutschrift.Location = new System.Drawing.Point(-397, 432);
            lblPaymentTermGutschrift.Name = "lblPaymentTermGutschrift";
            lblPaymentTermGutschrift.Size = new System.Drawing.Size(432, 16);
            lblPaymentTermGutschrift.TabIndex = 50;
            lblPaymentTermGutschrift.Text = "Zahlungsbedingungen Ihrer Gutschriften können Sie hier anpassen";
            // 
            // txtPaymentTermGutschrift
            // 
            txtPaymentTermGutschrift.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            guidedPage_4.SetColumnSpan(txtPaymentTermGutschrift, 2);
            txtPaymentTermGutschrift.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPaymentTermGutschrift.Location = new System.Drawing.Point(53, 423);
            txtPaymentTermGutschrift.Multiline = true;
            txtPaymentTermGutschrift.Name = "txtPaymentTermGutschrift";
            guidedPage_4.SetRowSpan(txtPaymentTermGutschrift, 2);
            txtPaymentTermGutschrift.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtPaymentTermGutschrift.Size = new System.Drawing.Size(24, 74);
            txtPaymentTermGutschrift.TabIndex = 5;
            // 
            // guidedPage_3
            // 
            guidedPage_3.BackColor = System.Drawing.Color.White;
            guidedPage_3.ColumnCount = 6;
            guidedPage_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            guidedPage_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 450F));
            guidedPage_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 450F));
            guidedPage_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            guidedPage_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_3.Controls.Add(chkLow19InUse, 3, 9);
            guidedPage_3.Controls.Add(txtStartProductNr, 3, 3);
            guidedPage_3.Controls.Add(lblStartProductNr, 2, 3);
            guidedPage_3.Controls.Add(lblLow19InUse, 2, 9);
            guidedPage_3.Controls.Add(txtStartCustomerNr, 3, 2);
            guidedPage_3.Controls.Add(chkActivateLow19, 3, 8);
            guidedPage_3.Controls.Add(lblSkontoInUse, 2, 4);
            guidedPage_3.Controls.Add(txtSkontoDefaultTimeOfPayment, 3, 7);
            guidedPage_3.Controls.Add(lblActivateLow19, 2, 8);
            guidedPage_3.Controls.Add(lblShowSkontoInRechnung, 2, 5);
            guidedPage_3.Controls.Add(lblSkontoDefaultTimeOfPayment, 2, 7);
            guidedPage_3.Controls.Add(chkShowSkontoInBill, 3, 5);
            guidedPage_3.Controls.Add(txtSkontoStandard, 3, 6);
            guidedPage_3.Controls.Add(lblSkontoStandard, 2, 6);
            guidedPage_3.Controls.Add(chkSkontoActivated, 3, 4);
            guidedPage_3.Controls.Add(lblStartCustomerNr, 2, 2);
            guidedPage_3.Controls.Add(txtStartBillNr, 3, 1);
            guidedPage_3.Controls.Add(lblStartBillNr, 2, 1);
            guidedPage_3.Controls.Add(lblSmallCompanyInUse, 2, 10);
            guidedPage_3.Controls.Add(chkSmallCompanyInUse, 3, 10);
            guidedPage_3.Controls.Add(lblSmallCompanyLowText, 2, 11);
            guidedPage_3.Controls.Add(txtSmallCompanyLowText, 3, 11);
            guidedPage_3.Location = new System.Drawing.Point(33, 571);
            guidedPage_3.Name = "guidedPage_3";
            guidedPage_3.RowCount = 14;
            guidedPage_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            guidedPage_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            guidedPage_3.Size = new System.Drawing.Size(85, 47);
            guidedPage_3.TabIndex = 0;
            guidedPage_3.Visible = false;
            // 
            // chkLow19InUse
            // 
            chkLow19InUse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            chkLow19InUse.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkLow19InUse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkLow19InUse.ForeColor = System.Drawing.Color.Black;
            chkLow19InUse.Location = new System.Drawing.Point(44, 350);
            chkLow19InUse.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            chkLow19InUse.Name = "chkLow19InUse";
            chkLow19InUse.Size = new System.Drawing.Size(15, 20);
            chkLow19InUse.TabIndex = 7;
            chkLow19InUse.UseVisualStyleBackColor = true;
            // 
            // txtStartProductNr
            // 
            txtStartProductNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtStartProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtStartProductNr.Location = new System.Drawing.Point(46, 109);
            txtStartProductNr.MaxLength = 100;
            txtStartProductNr.Name = "txtStartProductNr";
            txtStartProductNr.Size = new System.Drawing.Size(131, 22);
            txtStartProductNr.TabIndex = 2;
            // 
            // lblStartProductNr
            // 
            lblStartProductNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblStartProductNr.AutoSize = true;
            lblStartProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblStartProductNr.ForeColor = System.Drawing.Color.Black;
            lblStartProductNr.Location = new System.Drawing.Point(-404, 112);
            lblStartProductNr.Name = "lblStartProductNr";
            lblStartProductNr.Size = new System.Drawing.Size(316, 16);
            lblStartProductNr.TabIndex = 48;
            lblStartProductNr.Text = "Geben Sie die Start-Nr für Ihren Produktkreis ein";
            // 
            // lblLow19InUse
            // 
            lblLow19InUse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblLow19InUse.AutoSize = true;
            lblLow19InUse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblLow19InUse.ForeColor = System.Drawing.Color.Black;
            lblLow19InUse.Location = new System.Drawing.Point(-404, 344);
            lblLow19InUse.Name = "lblLow19InUse";
            lblLow19InUse.Size = new System.Drawing.Size(324, 32);
            lblLow19InUse.TabIndex = 51;
            lblLow19InUse.Text = "Rechnungen mit Übergang der Steuerschuld sind Standardrechnungen?";
            // 
            // txtStartCustomerNr
            // 
            txtStartCustomerNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtStartCustomerNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtStartCustomerNr.Location = new System.Drawing.Point(46, 69);
            txtStartCustomerNr.MaxLength = 100;
            txtStartCustomerNr.Name = "txtStartCustomerNr";
            txtStartCustomerNr.Size = new System.Drawing.Size(131, 22);
            txtStartCustomerNr.TabIndex = 1;
            // 
            // chkActivateLow19
            // 
            chkActivateLow19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            chkActivateLow19.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkActivateLow19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkActivateLow19.ForeColor = System.Drawing.Color.Black;
            chkActivateLow19.Location = new System.Drawing.Point(44, 310);
            chkActivateLow19.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            chkActivateLow19.Name = "chkActivateLow19";
            chkActivateLow19.Size = new System.Drawing.Size(15, 20);
            chkActivateLow19.TabIndex = 6;
            chkActivateLow19.UseVisualStyleBackColor = true;
            // 
            // lblSkontoInUse
            // 
            lblSkontoInUse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblSkontoInUse.AutoSize = true;
            lblSkontoInUse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSkontoInUse.ForeColor = System.Drawing.Color.Black;
            lblSkontoInUse.Location = new System.Drawing.Point(-404, 152);
            lblSkontoInUse.Name = "lblSkontoInUse";
            lblSkontoInUse.Size = new System.Drawing.Size(161, 16);
            lblSkontoInUse.TabIndex = 48;
            lblSkontoInUse.Text = "Verwenden Sie Skonto?";
            // 
            // txtSkontoDefaultTimeOfPayment
            // 
            txtSkontoDefaultTimeOfPayment.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtSkontoDefaultTimeOfPayment.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSkontoDefaultTimeOfPayment.Location = new System.Drawing.Point(46, 269);
            txtSkontoDefaultTimeOfPayment.Name = "txtSkontoDefaultTimeOfPayment";
            txtSkontoDefaultTimeOfPayment.Size = new System.Drawing.Size(59, 22);
            txtSkontoDefaultTimeOfPayment.TabIndex = 5;
            txtSkontoDefaultTimeOfPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblActivateLow19
            // 
            lblActivateLow19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblActivateLow19.AutoSize = true;
            lblActivateLow19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblActivateLow19.ForeColor = System.Drawing.Color.Black;
            lblActivateLow19.Location = new System.Drawing.Point(-404, 312);
            lblActivateLow19.Name = "lblActivateLow19";
            lblActivateLow19.Size = new System.Drawing.Size(423, 16);
            lblActivateLow19.TabIndex = 51;
            lblActivateLow19.Text = "Verwenden Sie die Rechnungen mit Übergang der Steuerschuld?";
            // 
            // lblShowSkontoInRechnung
            // 
            lblShowSkontoInRechnung.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblShowSkontoInRechnung.AutoSize = true;
            lblShowSkontoInRechnung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblShowSkontoInRechnung.ForeColor = System.Drawing.Color.Black;
            lblShowSkontoInRechnung.Location = new System.Drawing.Point(-404, 192);
            lblShowSkontoInRechnung.Name = "lblShowSkontoInRechnung";
            lblShowSkontoInRechnung.Size = new System.Drawing.Size(334, 16);
            lblShowSkontoInRechnung.TabIndex = 49;
            lblShowSkontoInRechnung.Text = "Möchten Sie Skonto in den Rechnungen anzeigen?";
            // 
            // lblSkontoDefaultTimeOfPayment
            // 
            lblSkontoDefaultTimeOfPayment.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblSkontoDefaultTimeOfPayment.AutoSize = true;
            lblSkontoDefaultTimeOfPayment.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSkontoDefaultTimeOfPayment.ForeColor = System.Drawing.Color.Black;
            lblSkontoDefaultTimeOfPayment.Location = new System.Drawing.Point(-404, 272);
            lblSkontoDefaultTimeOfPayment.Name = "lblSkontoDefaultTimeOfPayment";
            lblSkontoDefaultTimeOfPayment.Size = new System.Drawing.Size(352, 16);
            lblSkontoDefaultTimeOfPayment.TabIndex = 73;
            lblSkontoDefaultTimeOfPayment.Text = "Geben Sie Standard Skonto-Zahlungsziel in Tagen ein";
            // 
            // chkShowSkontoInBill
            // 
            chkShowSkontoInBill.Anchor = System.Windows.Forms.AnchorStyles.Left;
            chkShowSkontoInBill.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkShowSkontoInBill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkShowSkontoInBill.ForeColor = System.Drawing.Color.Black;
            chkShowSkontoInBill.Location = new System.Drawing.Point(44, 190);
            chkShowSkontoInBill.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            chkShowSkontoInBill.Name = "chkShowSkontoInBill";
            chkShowSkontoInBill.Size = new System.Drawing.Size(15, 20);
            chkShowSkontoInBill.TabIndex = 3;
            chkShowSkontoInBill.UseVisualStyleBackColor = true;
            // 
            // txtSkontoStandard
            // 
            txtSkontoStandard.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtSkontoStandard.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSkontoStandard.Location = new System.Drawing.Point(46, 229);
            txtSkontoStandard.Name = "txtSkontoStandard";
            txtSkontoStandard.Size = new System.Drawing.Size(59, 22);
            txtSkontoStandard.TabIndex = 4;
            txtSkontoStandard.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSkontoStandard
            // 
            lblSkontoStandard.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblSkontoStandard.AutoSize = true;
            lblSkontoStandard.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSkontoStandard.ForeColor = System.Drawing.Color.Black;
            lblSkontoStandard.Location = new System.Drawing.Point(-404, 232);
            lblSkontoStandard.Name = "lblSkontoStandard";
            lblSkontoStandard.Size = new System.Drawing.Size(239, 16);
            lblSkontoStandard.TabIndex = 19;
            lblSkontoStandard.Text = "Geben Sie Standard Skonto in % ein";
            // 
            // chkSkontoActivated
            // 
            chkSkontoActivated.Anchor = System.Windows.Forms.AnchorStyles.Left;
            chkSkontoActivated.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkSkontoActivated.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkSkontoActivated.ForeColor = System.Drawing.Color.Black;
            chkSkontoActivated.Location = new System.Drawing.Point(44, 150);
            chkSkontoActivated.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            chkSkontoActivated.Name = "chkSkontoActivated";
            chkSkontoActivated.Size = new System.Drawing.Size(15, 20);
            chkSkontoActivated.TabIndex = 2;
            chkSkontoActivated.UseVisualStyleBackColor = true;
            chkSkontoActivated.CheckedChanged += chkSkontoActivated_CheckedChanged;
            // 
            // lblStartCustomerNr
            // 
            lblStartCustomerNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblStartCustomerNr.AutoSize = true;
            lblStartCustomerNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblStartCustomerNr.ForeColor = System.Drawing.Color.Black;
            lblStartCustomerNr.Location = new System.Drawing.Point(-404, 72);
            lblStartCustomerNr.Name = "lblStartCustomerNr";
            lblStartCustomerNr.Size = new System.Drawing.Size(316, 16);
            lblStartCustomerNr.TabIndex = 47;
            lblStartCustomerNr.Text = "Geben Sie die Start-Nr für Ihren Kundenkreis ein";
            // 
            // txtStartBillNr
            // 
            txtStartBillNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtStartBillNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtStartBillNr.Location = new System.Drawing.Point(46, 29);
            txtStartBillNr.MaxLength = 100;
            txtStartBillNr.Name = "txtStartBillNr";
            txtStartBillNr.Size = new System.Drawing.Size(131, 22);
            txtStartBillNr.TabIndex = 0;
            // 
            // lblStartBillNr
            // 
            lblStartBillNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblStartBillNr.AutoSize = true;
            lblStartBillNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblStartBillNr.ForeColor = System.Drawing.Color.Black;
            lblStartBillNr.Location = new System.Drawing.Point(-404, 32);
            lblStartBillNr.Name = "lblStartBillNr";
            lblStartBillNr.Size = new System.Drawing.Size(252, 16);
            lblStartBillNr.TabIndex = 46;
            lblStartBillNr.Text = "Geben Sie die Start-Rechnungs-Nr. ein";
            // 
            // lblSmallCompanyInUse
            // 
            lblSmallCompanyInUse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblSmallCompanyInUse.AutoSize = true;
            lblSmallCompanyInUse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSmallCompanyInUse.ForeColor = System.Drawing.Color.Black;
            lblSmallCompanyInUse.Location = new System.Drawing.Point(-404, 392);
            lblSmallCompanyInUse.Name = "lblSmallCompanyInUse";
            lblSmallCompanyInUse.Size = new System.Drawing.Size(189, 16);
            lblSmallCompanyInUse.TabIndex = 50;
            lblSmallCompanyInUse.Text = "Sind Sie Kleinunternehmer?";
            // 
            // chkSmallCompanyInUse
            // 
            chkSmallCompanyInUse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            chkSmallCompanyInUse.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkSmallCompanyInUse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkSmallCompanyInUse.ForeColor = System.Drawing.Color.Black;
            chkSmallCompanyInUse.Location = new System.Drawing.Point(44, 390);
            chkSmallCompanyInUse.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            chkSmallCompanyInUse.Name = "chkSmallCompanyInUse";
            chkSmallCompanyInUse.Size = new System.Drawing.Size(15, 20);
            chkSmallCompanyInUse.TabIndex = 8;
            chkSmallCompanyInUse.UseVisualStyleBackColor = true;
            chkSmallCompanyInUse.CheckedChanged += chkSmallCompanyInUse_CheckedChanged;
            // 
            // lblSmallCompanyLowText
            // 
            lblSmallCompanyLowText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblSmallCompanyLowText.AutoSize = true;
            lblSmallCompanyLowText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSmallCompanyLowText.ForeColor = System.Drawing.Color.Black;
            lblSmallCompanyLowText.Location = new System.Drawing.Point(-404, 424);
            lblSmallCompanyLowText.Name = "lblSmallCompanyLowText";
            lblSmallCompanyLowText.Size = new System.Drawing.Size(398, 32);
            lblSmallCompanyLowText.TabIndex = 47;
            lblSmallCompanyLowText.Text = "Überprüfen bzw. ändern Sie das Standard Kleinunternehmer Gesetzestext";
            // 
            // txtSmallCompanyLowText
            // 
            txtSmallCompanyLowText.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            guidedPage_3.SetColumnSpan(txtSmallCompanyLowText, 2);
            txtSmallCompanyLowText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSmallCompanyLowText.Location = new System.Drawing.Point(46, 423);
            txtSmallCompanyLowText.MaxLength = 100;
            txtSmallCompanyLowText.Multiline = true;
            txtSmallCompanyLowText.Name = "txtSmallCompanyLowText";
            guidedPage_3.SetRowSpan(txtSmallCompanyLowText, 2);
            txtSmallCompanyLowText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtSmallCompanyLowText.Size = new System.Drawing.Size(17, 74);
            txtSmallCompanyLowText.TabIndex = 9;
            // 
            // guidedPage_0
            // 
            guidedPage_0.BackColor = System.Drawing.Color.White;
            guidedPage_0.ColumnCount = 9;
            guidedPage_0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            guidedPage_0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            guidedPage_0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            guidedPage_0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            guidedPage_0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            guidedPage_0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_0.Controls.Add(lblGuideScreenCaption, 1, 1);
            guidedPage_0.Controls.Add(lblGuideDescription, 1, 3);
            guidedPage_0.Location = new System.Drawing.Point(13, 404);
            guidedPage_0.Name = "guidedPage_0";
            guidedPage_0.RowCount = 6;
            guidedPage_0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            guidedPage_0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            guidedPage_0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            guidedPage_0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            guidedPage_0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_0.Size = new System.Drawing.Size(113, 47);
            guidedPage_0.TabIndex = 26;
            guidedPage_0.Visible = false;
            // 
            // lblGuideScreenCaption
            // 
            lblGuideScreenCaption.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblGuideScreenCaption.AutoSize = true;
            guidedPage_0.SetColumnSpan(lblGuideScreenCaption, 7);
            lblGuideScreenCaption.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblGuideScreenCaption.ForeColor = System.Drawing.Color.Black;
            lblGuideScreenCaption.Location = new System.Drawing.Point(23, 20);
            lblGuideScreenCaption.Name = "lblGuideScreenCaption";
            lblGuideScreenCaption.Size = new System.Drawing.Size(67, 50);
            lblGuideScreenCaption.TabIndex = 46;
            lblGuideScreenCaption.Text = "Willkommen zur Rechnungssoftware Verlog";
            lblGuideScreenCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGuideDescription
            // 
            lblGuideDescription.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            guidedPage_0.SetColumnSpan(lblGuideDescription, 7);
            lblGuideDescription.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGuideDescription.ForeColor = System.Drawing.Color.Black;
            lblGuideDescription.Location = new System.Drawing.Point(23, -26);
            lblGuideDescription.Name = "lblGuideDescription";
            lblGuideDescription.Size = new System.Drawing.Size(67, 150);
            lblGuideDescription.TabIndex = 47;
            lblGuideDescription.Text = "Herzlich Willkommen!\r\n\r\nSie nutzen die Verlog Rechnungssoftware erstmalig. Wir begleiten Sie bei der Einrichtung Ihrer Konfiguration mit diesem Assistenten.";
            lblGuideDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdSave
            // 
            cmdSave.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdSave.ForeColor = System.Drawing.Color.White;
            cmdSave.Image = Properties.Resources.save_32_32;
            cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdSave.Location = new System.Drawing.Point(3, 120);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new System.Drawing.Size(180, 47);
            cmdSave.TabIndex = 2;
            cmdSave.Text = "SPEICHERN";
            cmdSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            cmdSave.UseVisualStyleBackColor = false;
            cmdSave.Click += cmdSave_Click;
            // 
            // cmdNextPage
            // 
            cmdNextPage.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            cmdNextPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdNextPage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdNextPage.ForeColor = System.Drawing.Color.White;
            cmdNextPage.Image = Properties.Resources.next_32_32;
            cmdNextPage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdNextPage.Location = new System.Drawing.Point(3, 20);
            cmdNextPage.Name = "cmdNextPage";
            cmdNextPage.Size = new System.Drawing.Size(180, 47);
            cmdNextPage.TabIndex = 0;
            cmdNextPage.Text = "WEITER";
            cmdNextPage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdNextPage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            cmdNextPage.UseVisualStyleBackColor = false;
            cmdNextPage.Click += cmdNextPage_Click;
            // 
            // cmdPreviousPage
            // 
            cmdPreviousPage.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            cmdPreviousPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdPreviousPage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdPreviousPage.ForeColor = System.Drawing.Color.White;
            cmdPreviousPage.Image = Properties.Resources.previous_32_32;
            cmdPreviousPage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdPreviousPage.Location = new System.Drawing.Point(3, 70);
            cmdPreviousPage.Name = "cmdPreviousPage";
            cmdPreviousPage.Size = new System.Drawing.Size(180, 47);
            cmdPreviousPage.TabIndex = 1;
            cmdPreviousPage.Text = "ZURÜCK";
            cmdPreviousPage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdPreviousPage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            cmdPreviousPage.UseVisualStyleBackColor = false;
            cmdPreviousPage.Click += cmdPreviousPage_Click;
            // 
            // lblLastPageTitel
            // 
            lblLastPageTitel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblLastPageTitel.AutoSize = true;
            guidedPage_5.SetColumnSpan(lblLastPageTitel, 7);
            lblLastPageTitel.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblLastPageTitel.ForeColor = System.Drawing.Color.Black;
            lblLastPageTitel.Location = new System.Drawing.Point(23, 20);
            lblLastPageTitel.Name = "lblLastPageTitel";
            lblLastPageTitel.Size = new System.Drawing.Size(58, 50);
            lblLastPageTitel.TabIndex = 46;
            lblLastPageTitel.Text = "Konfiguration eingerichtet";
            lblLastPageTitel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLastPageDescription
            // 
            lblLastPageDescription.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            guidedPage_5.SetColumnSpan(lblLastPageDescription, 7);
            lblLastPageDescription.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblLastPageDescription.ForeColor = System.Drawing.Color.Black;
            lblLastPageDescription.Location = new System.Drawing.Point(23, -11);
            lblLastPageDescription.Name = "lblLastPageDescription";
            lblLastPageDescription.Size = new System.Drawing.Size(58, 120);
            lblLastPageDescription.TabIndex = 47;
            lblLastPageDescription.Text = "Mit dem Klick auf die Schaltfläche \'SPEICHERN\' wird Ihre neue Rechnungssoftware eingerichtet.";
            lblLastPageDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanelFirst
            // 
            tableLayoutPanelFirst.ColumnCount = 2;
            tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            tableLayoutPanelFirst.Controls.Add(tableLayoutPanelKopf, 0, 1);
            tableLayoutPanelFirst.Controls.Add(tableLayoutPanelBody, 0, 2);
            tableLayoutPanelFirst.Controls.Add(tableLayoutPanelSteuerung, 1, 1);
            tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            tableLayoutPanelFirst.RowCount = 3;
            tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelFirst.Size = new System.Drawing.Size(1212, 831);
            tableLayoutPanelFirst.TabIndex = 4;
            // 
            // tableLayoutPanelKopf
            // 
            tableLayoutPanelKopf.BackColor = System.Drawing.Color.White;
            tableLayoutPanelKopf.ColumnCount = 5;
            tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanelKopf.Controls.Add(algoPictureBox2, 2, 0);
            tableLayoutPanelKopf.Controls.Add(lblScreenDescription, 1, 1);
            tableLayoutPanelKopf.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelKopf.Location = new System.Drawing.Point(0, 1);
            tableLayoutPanelKopf.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
            tableLayoutPanelKopf.RowCount = 4;
            tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelKopf.Size = new System.Drawing.Size(1002, 80);
            tableLayoutPanelKopf.TabIndex = 0;
            // 
            // tableLayoutPanelBody
            // 
            tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(237, 244, 247);
            tableLayoutPanelBody.ColumnCount = 3;
            tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanelBody.Controls.Add(panel3, 1, 1);
            tableLayoutPanelBody.Controls.Add(mainPanel, 1, 2);
            tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            tableLayoutPanelBody.RowCount = 4;
            tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanelBody.Size = new System.Drawing.Size(1002, 750);
            tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(20, 20);
            panel3.Margin = new System.Windows.Forms.Padding(0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(962, 40);
            panel3.TabIndex = 0;
            // 
            // mainPanel
            // 
            mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            mainPanel.Location = new System.Drawing.Point(20, 60);
            mainPanel.Margin = new System.Windows.Forms.Padding(0);
            mainPanel.Name = "mainPanel";
            mainPanel.Size = new System.Drawing.Size(962, 670);
            mainPanel.TabIndex = 1;
            // 
            // tableLayoutPanelSteuerung
            // 
            tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(58, 69, 88);
            tableLayoutPanelSteuerung.ColumnCount = 3;
            tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tableLayoutPanelSteuerung.Controls.Add(panelControls, 1, 1);
            tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1002, 1);
            tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            tableLayoutPanelSteuerung.RowCount = 2;
            tableLayoutPanelFirst.SetRowSpan(tableLayoutPanelSteuerung, 2);
            tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 830);
            tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // panelControls
            // 
            panelControls.Controls.Add(guidedPage_4);
            panelControls.Controls.Add(guidedPage_3);
            panelControls.Controls.Add(guidedPage_2);
            panelControls.Controls.Add(guidedPage_1);
            panelControls.Controls.Add(guidedPage_5);
            panelControls.Controls.Add(cmdSave);
            panelControls.Controls.Add(guidedPage_0);
            panelControls.Controls.Add(cmdNextPage);
            panelControls.Controls.Add(cmdPreviousPage);
            panelControls.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControls.Location = new System.Drawing.Point(10, 120);
            panelControls.Margin = new System.Windows.Forms.Padding(0);
            panelControls.Name = "panelControls";
            panelControls.Size = new System.Drawing.Size(190, 710);
            panelControls.TabIndex = 0;
            // 
            // guidedPage_5
            // 
            guidedPage_5.BackColor = System.Drawing.Color.White;
            guidedPage_5.ColumnCount = 9;
            guidedPage_5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            guidedPage_5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            guidedPage_5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            guidedPage_5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            guidedPage_5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            guidedPage_5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_5.Controls.Add(lblLastPageTitel, 1, 1);
            guidedPage_5.Controls.Add(lblLastPageDescription, 1, 3);
            guidedPage_5.Location = new System.Drawing.Point(13, 321);
            guidedPage_5.Margin = new System.Windows.Forms.Padding(0);
            guidedPage_5.Name = "guidedPage_5";
            guidedPage_5.RowCount = 6;
            guidedPage_5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            guidedPage_5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            guidedPage_5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            guidedPage_5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            guidedPage_5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            guidedPage_5.Size = new System.Drawing.Size(104, 47);
            guidedPage_5.TabIndex = 1;
            guidedPage_5.Visible = false;
            // 
            // frmGuidedConfigScreen
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new System.Drawing.Size(1212, 831);
            Controls.Add(tableLayoutPanelFirst);
            DoubleBuffered = true;
            Name = "frmGuidedConfigScreen";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Verlog [Konfigurationsassistent]";
            ((System.ComponentModel.ISupportInitialize)algoPictureBox2).EndInit();
            guidedPage_1.ResumeLayout(false);
            guidedPage_1.PerformLayout();
            guidedPage_2.ResumeLayout(false);
            guidedPage_2.PerformLayout();
            guidedPage_4.ResumeLayout(false);
            guidedPage_4.PerformLayout();
            guidedPage_3.ResumeLayout(false);
            guidedPage_3.PerformLayout();
            guidedPage_0.ResumeLayout(false);
            guidedPage_0.PerformLayout();
            tableLayoutPanelFirst.ResumeLayout(false);
            tableLayoutPanelKopf.ResumeLayout(false);
            tableLayoutPanelKopf.PerformLayout();
            tableLayoutPanelBody.ResumeLayout(false);
            tableLayoutPanelSteuerung.ResumeLayout(false);
            panelControls.ResumeLayout(false);
            guidedPage_5.ResumeLayout(false);
            guidedPage_5.PerformLayout();
            ResumeLayout(false);

        }
    }
}

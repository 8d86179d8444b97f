using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmCustomerDeliveryAddresses
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblCustomerValue = new System.Windows.Forms.Label();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new AlgoMaskedTextBox();
            this.lblContactPerson = new System.Windows.Forms.Label();
            this.txtContactPerson = new AlgoMaskedTextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new AlgoMaskedTextBox();
            this.lblPositionInCompany = new System.Windows.Forms.Label();
            this.txtPositionInCompany = new AlgoMaskedTextBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.txtZip = new AlgoMaskedTextBox();
            this.lblContactPhone = new System.Windows.Forms.Label();
            this.txtContactPhone = new AlgoMaskedTextBox();
            this.lblPlace = new System.Windows.Forms.Label();
            this.txtPlace = new AlgoMaskedTextBox();
            this.lblContactMail = new System.Windows.Forms.Label();
            this.txtContactMail = new AlgoMaskedTextBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.txtCountry = new AlgoMaskedTextBox();
            this.lvDeliveryAddresses = new BrightIdeasSoftware.FastObjectListView();
            this.colCompanyName = new BrightIdeasSoftware.OLVColumn();
            this.colAddress = new BrightIdeasSoftware.OLVColumn();
            this.colZip = new BrightIdeasSoftware.OLVColumn();
            this.colPlace = new BrightIdeasSoftware.OLVColumn();
            this.colCountry = new BrightIdeasSoftware.OLVColumn();
            this.colContactPerson = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdApply = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdAbort = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvDeliveryAddresses)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel5, 1, 0);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFirst.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 1;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(960, 560);
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblCustomer, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblCustomerValue, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblCompanyName, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtCompanyName, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactPerson, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtContactPerson, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblAddress, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtAddress, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblPositionInCompany, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtPositionInCompany, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblZip, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.txtZip, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblContactPhone, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.txtContactPhone, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblPlace, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.txtPlace, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblContactMail, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.txtContactMail, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblCountry, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.txtCountry, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.lvDeliveryAddresses, 0, 7);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(790, 560);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblScreenDescription, 4);
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.TabIndex = 100;
            this.lblScreenDescription.Text = "Lieferadressen";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCustomer.ForeColor = System.Drawing.Color.Black;
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.TabIndex = 101;
            this.lblCustomer.Text = "Kunde";
            // 
            // lblCustomerValue
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.lblCustomerValue, 3);
            this.lblCustomerValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomerValue.AutoSize = true;
            this.lblCustomerValue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblCustomerValue.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerValue.Name = "lblCustomerValue";
            this.lblCustomerValue.TabIndex = 102;
            this.lblCustomerValue.Text = "";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCompanyName.ForeColor = System.Drawing.Color.Black;
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.TabIndex = 103;
            this.lblCompanyName.Text = "Firma / Name";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.AlgoIsInputRequired = false;
            this.txtCompanyName.AlgoMasked = Mask.None;
            this.txtCompanyName.AlgoToolTipTitle = "Verlog";
            this.txtCompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtCompanyName.MaxLength = 255;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.TabIndex = 4;
            // 
            // lblContactPerson
            // 
            this.lblContactPerson.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactPerson.AutoSize = true;
            this.lblContactPerson.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblContactPerson.ForeColor = System.Drawing.Color.Black;
            this.lblContactPerson.Name = "lblContactPerson";
            this.lblContactPerson.TabIndex = 105;
            this.lblContactPerson.Text = "Kontaktperson";
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.AlgoIsInputRequired = false;
            this.txtContactPerson.AlgoMasked = Mask.None;
            this.txtContactPerson.AlgoToolTipTitle = "Verlog";
            this.txtContactPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContactPerson.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtContactPerson.MaxLength = 255;
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.TabIndex = 6;
            // 
            // lblAddress
            // 
            this.lblAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAddress.ForeColor = System.Drawing.Color.Black;
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.TabIndex = 107;
            this.lblAddress.Text = "Adresse";
            // 
            // txtAddress
            // 
            this.txtAddress.AlgoIsInputRequired = false;
            this.txtAddress.AlgoMasked = Mask.None;
            this.txtAddress.AlgoToolTipTitle = "Verlog";
            this.txtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddress.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtAddress.MaxLength = 255;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.TabIndex = 8;
            // 
            // lblPositionInCompany
            // 
            this.lblPositionInCompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionInCompany.AutoSize = true;
            this.lblPositionInCompany.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPositionInCompany.ForeColor = System.Drawing.Color.Black;
            this.lblPositionInCompany.Name = "lblPositionInCompany";
            this.lblPositionInCompany.TabIndex = 109;
            this.lblPositionInCompany.Text = "Position";
            // 
            // txtPositionInCompany
            // 
            this.txtPositionInCompany.AlgoIsInputRequired = false;
            this.txtPositionInCompany.AlgoMasked = Mask.None;
            this.txtPositionInCompany.AlgoToolTipTitle = "Verlog";
            this.txtPositionInCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPositionInCompany.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtPositionInCompany.MaxLength = 255;
            this.txtPositionInCompany.Name = "txtPositionInCompany";
            this.txtPositionInCompany.TabIndex = 10;
            // 
            // lblZip
            // 
            this.lblZip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblZip.AutoSize = true;
            this.lblZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblZip.ForeColor = System.Drawing.Color.Black;
            this.lblZip.Name = "lblZip";
            this.lblZip.TabIndex = 111;
            this.lblZip.Text = "PLZ";
            // 
            // txtZip
            // 
            this.txtZip.AlgoIsInputRequired = false;
            this.txtZip.AlgoMasked = Mask.None;
            this.txtZip.AlgoToolTipTitle = "Verlog";
            this.txtZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtZip.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtZip.MaxLength = 20;
            this.txtZip.Name = "txtZip";
            this.txtZip.TabIndex = 12;
            // 
            // lblContactPhone
            // 
            this.lblContactPhone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactPhone.AutoSize = true;
            this.lblContactPhone.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblContactPhone.ForeColor = System.Drawing.Color.Black;
            this.lblContactPhone.Name = "lblContactPhone";
            this.lblContactPhone.TabIndex = 113;
            this.lblContactPhone.Text = "Telefon";
            // 
            // txtContactPhone
            // 
            this.txtContactPhone.AlgoIsInputRequired = false;
            this.txtContactPhone.AlgoMasked = Mask.None;
            this.txtContactPhone.AlgoToolTipTitle = "Verlog";
            this.txtContactPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContactPhone.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtContactPhone.MaxLength = 50;
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtContactPhone.TabIndex = 14;
            // 
            // lblPlace
            // 
            this.lblPlace.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPlace.AutoSize = true;
            this.lblPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPlace.ForeColor = System.Drawing.Color.Black;
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.TabIndex = 115;
            this.lblPlace.Text = "Ort";
            // 
            // txtPlace
            // 
            this.txtPlace.AlgoIsInputRequired = false;
            this.txtPlace.AlgoMasked = Mask.None;
            this.txtPlace.AlgoToolTipTitle = "Verlog";
            this.txtPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPlace.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtPlace.MaxLength = 255;
            this.txtPlace.Name = "txtPlace";
            this.txtPlace.TabIndex = 16;
            // 
            // lblContactMail
            // 
            this.lblContactMail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactMail.AutoSize = true;
            this.lblContactMail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblContactMail.ForeColor = System.Drawing.Color.Black;
            this.lblContactMail.Name = "lblContactMail";
            this.lblContactMail.TabIndex = 117;
            this.lblContactMail.Text = "E-Mail";
            // 
            // txtContactMail
            // 
            this.txtContactMail.AlgoIsInputRequired = false;
            this.txtContactMail.AlgoMasked = Mask.None;
            this.txtContactMail.AlgoToolTipTitle = "Verlog";
            this.txtContactMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContactMail.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtContactMail.MaxLength = 255;
            this.txtContactMail.Name = "txtContactMail";
            this.txtContactMail.TabIndex = 18;
            // 
            // lblCountry
            // 
            this.lblCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountry.AutoSize = true;
            this.lblCountry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCountry.ForeColor = System.Drawing.Color.Black;
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.TabIndex = 119;
            this.lblCountry.Text = "Land";
            // 
            // txtCountry
            // 
            this.txtCountry.AlgoIsInputRequired = false;
            this.txtCountry.AlgoMasked = Mask.None;
            this.txtCountry.AlgoToolTipTitle = "Verlog";
            this.txtCountry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCountry.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtCountry.MaxLength = 50;
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.TabIndex = 20;
            // 
            // lvDeliveryAddresses
            // 
            this.lvDeliveryAddresses.AllColumns.Add(this.colCompanyName);
            this.lvDeliveryAddresses.AllColumns.Add(this.colAddress);
            this.lvDeliveryAddresses.AllColumns.Add(this.colZip);
            this.lvDeliveryAddresses.AllColumns.Add(this.colPlace);
            this.lvDeliveryAddresses.AllColumns.Add(this.colCountry);
            this.lvDeliveryAddresses.AllColumns.Add(this.colContactPerson);
            this.lvDeliveryAddresses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCompanyName,
            this.colAddress,
            this.colZip,
            this.colPlace,
            this.colCountry,
            this.colContactPerson});
            this.tableLayoutPanel2.SetColumnSpan(this.lvDeliveryAddresses, 4);
            this.lvDeliveryAddresses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDeliveryAddresses.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvDeliveryAddresses.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvDeliveryAddresses.FullRowSelect = true;
            this.lvDeliveryAddresses.GridLines = true;
            this.lvDeliveryAddresses.HideSelection = false;
            this.lvDeliveryAddresses.MultiSelect = false;
            this.lvDeliveryAddresses.Name = "lvDeliveryAddresses";
            this.lvDeliveryAddresses.ShowGroups = false;
            this.lvDeliveryAddresses.TabIndex = 21;
            this.lvDeliveryAddresses.UseCompatibleStateImageBehavior = false;
            this.lvDeliveryAddresses.View = System.Windows.Forms.View.Details;
            this.lvDeliveryAddresses.VirtualMode = true;
            this.lvDeliveryAddresses.SelectedIndexChanged += new System.EventHandler(this.lvDeliveryAddresses_SelectedIndexChanged);
            // 
            // colCompanyName
            // 
            this.colCompanyName.IsEditable = false;
            this.colCompanyName.Tag = "colCompanyName";
            this.colCompanyName.Text = "Firma / Name";
            this.colCompanyName.Width = 180;
            // 
            // colAddress
            // 
            this.colAddress.IsEditable = false;
            this.colAddress.Tag = "colAddress";
            this.colAddress.Text = "Adresse";
            this.colAddress.Width = 180;
            // 
            // colZip
            // 
            this.colZip.IsEditable = false;
            this.colZip.Tag = "colZip";
            this.colZip.Text = "PLZ";
            this.colZip.Width = 60;
            // 
            // colPlace
            // 
            this.colPlace.IsEditable = false;
            this.colPlace.Tag = "colPlace";
            this.colPlace.Text = "Ort";
            this.colPlace.Width = 140;
            // 
            // colCountry
            // 
            this.colCountry.IsEditable = false;
            this.colCountry.Tag = "colCountry";
            this.colCountry.Text = "Land";
            this.colCountry.Width = 90;
            // 
            // colContactPerson
            // 
            this.colContactPerson.FillsFreeSpace = true;
            this.colContactPerson.IsEditable = false;
            this.colContactPerson.Tag = "colContactPerson";
            this.colContactPerson.Text = "Kontaktperson";
            this.colContactPerson.Width = 140;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.cmdNew, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.cmdApply, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.cmdDelete, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.cmdOk, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.cmdAbort, 0, 5);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 7;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // cmdNew
            // 
            this.cmdNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdNew.ForeColor = System.Drawing.Color.White;
            this.cmdNew.Image = global::Calmeto.Properties.Resources.new_doc_24_24;
            this.cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNew.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.TabIndex = 22;
            this.cmdNew.Text = "Neu";
            this.cmdNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNew.UseVisualStyleBackColor = false;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdApply
            // 
            this.cmdApply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdApply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdApply.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdApply.ForeColor = System.Drawing.Color.White;
            this.cmdApply.Image = global::Calmeto.Properties.Resources.save_24_24;
            this.cmdApply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdApply.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdApply.Name = "cmdApply";
            this.cmdApply.TabIndex = 23;
            this.cmdApply.Text = "Übernehmen";
            this.cmdApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdDelete.ForeColor = System.Drawing.Color.White;
            this.cmdDelete.Image = global::Calmeto.Properties.Resources.delete_doc_24_24;
            this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDelete.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.TabIndex = 24;
            this.cmdDelete.Text = "Löschen";
            this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdOk.ForeColor = System.Drawing.Color.White;
            this.cmdOk.Image = global::Calmeto.Properties.Resources.ok_24_24;
            this.cmdOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOk.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.TabIndex = 25;
            this.cmdOk.Text = "OK";
            this.cmdOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOk.UseVisualStyleBackColor = false;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdAbort
            // 
            this.cmdAbort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdAbort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdAbort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAbort.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdAbort.ForeColor = System.Drawing.Color.White;
            this.cmdAbort.Image = global::Calmeto.Properties.Resources.close_24_24;
            this.cmdAbort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAbort.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdAbort.Name = "cmdAbort";
            this.cmdAbort.TabIndex = 26;
            this.cmdAbort.Text = "Abbrechen";
            this.cmdAbort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAbort.UseVisualStyleBackColor = false;
            this.cmdAbort.Click += new System.EventHandler(this.cmdAbort_Click);
            // 
            // frmCustomerDeliveryAddresses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdAbort;
            this.ClientSize = new System.Drawing.Size(960, 560);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomerDeliveryAddresses";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lieferadressen";
            this.Load += new System.EventHandler(this.frmCustomerDeliveryAddresses_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvDeliveryAddresses)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblScreenDescription;
        private Label lblCustomer;
        private Label lblCustomerValue;
        private Label lblCompanyName;
        private AlgoMaskedTextBox txtCompanyName;
        private Label lblContactPerson;
        private AlgoMaskedTextBox txtContactPerson;
        private Label lblAddress;
        private AlgoMaskedTextBox txtAddress;
        private Label lblPositionInCompany;
        private AlgoMaskedTextBox txtPositionInCompany;
        private Label lblZip;
        private AlgoMaskedTextBox txtZip;
        private Label lblContactPhone;
        private AlgoMaskedTextBox txtContactPhone;
        private Label lblPlace;
        private AlgoMaskedTextBox txtPlace;
        private Label lblContactMail;
        private AlgoMaskedTextBox txtContactMail;
        private Label lblCountry;
        private AlgoMaskedTextBox txtCountry;
        private FastObjectListView lvDeliveryAddresses;
        private OLVColumn colCompanyName;
        private OLVColumn colAddress;
        private OLVColumn colZip;
        private OLVColumn colPlace;
        private OLVColumn colCountry;
        private OLVColumn colContactPerson;
        private TableLayoutPanel tableLayoutPanel5;
        private Button cmdNew;
        private Button cmdApply;
        private Button cmdDelete;
        private Button cmdOk;
        private Button cmdAbort;
    }
}

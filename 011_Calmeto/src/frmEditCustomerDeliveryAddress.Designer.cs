using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmEditCustomerDeliveryAddress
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
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new AlgoMaskedTextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new AlgoMaskedTextBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.txtZip = new AlgoMaskedTextBox();
            this.lblPlace = new System.Windows.Forms.Label();
            this.txtPlace = new AlgoMaskedTextBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.txtCountry = new AlgoMaskedTextBox();
            this.lblContactPerson = new System.Windows.Forms.Label();
            this.txtContactPerson = new AlgoMaskedTextBox();
            this.lblPositionInCompany = new System.Windows.Forms.Label();
            this.txtPositionInCompany = new AlgoMaskedTextBox();
            this.lblContactPhone = new System.Windows.Forms.Label();
            this.txtContactPhone = new AlgoMaskedTextBox();
            this.lblContactMail = new System.Windows.Forms.Label();
            this.txtContactMail = new AlgoMaskedTextBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdAbort = new System.Windows.Forms.Button();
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(720, 380);
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblCompanyName, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtCompanyName, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblAddress, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtAddress, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblZip, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtZip, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblPlace, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.txtPlace, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblCountry, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.txtCountry, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblContactPerson, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.txtContactPerson, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblPositionInCompany, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.txtPositionInCompany, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.lblContactPhone, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.txtContactPhone, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.lblContactMail, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.txtContactMail, 1, 9);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel2.RowCount = 11;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(550, 380);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblScreenDescription, 2);
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.TabIndex = 100;
            this.lblScreenDescription.Text = "Lieferadresse bearbeiten";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCompanyName.ForeColor = System.Drawing.Color.Black;
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.TabIndex = 101;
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
            this.txtCompanyName.TabIndex = 2;
            // 
            // lblAddress
            // 
            this.lblAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAddress.ForeColor = System.Drawing.Color.Black;
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.TabIndex = 103;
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
            this.txtAddress.TabIndex = 4;
            // 
            // lblZip
            // 
            this.lblZip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblZip.AutoSize = true;
            this.lblZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblZip.ForeColor = System.Drawing.Color.Black;
            this.lblZip.Name = "lblZip";
            this.lblZip.TabIndex = 105;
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
            this.txtZip.TabIndex = 6;
            // 
            // lblPlace
            // 
            this.lblPlace.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPlace.AutoSize = true;
            this.lblPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPlace.ForeColor = System.Drawing.Color.Black;
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.TabIndex = 107;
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
            this.txtPlace.TabIndex = 8;
            // 
            // lblCountry
            // 
            this.lblCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountry.AutoSize = true;
            this.lblCountry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCountry.ForeColor = System.Drawing.Color.Black;
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.TabIndex = 109;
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
            this.txtCountry.TabIndex = 10;
            // 
            // lblContactPerson
            // 
            this.lblContactPerson.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactPerson.AutoSize = true;
            this.lblContactPerson.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblContactPerson.ForeColor = System.Drawing.Color.Black;
            this.lblContactPerson.Name = "lblContactPerson";
            this.lblContactPerson.TabIndex = 111;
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
            this.txtContactPerson.TabIndex = 12;
            // 
            // lblPositionInCompany
            // 
            this.lblPositionInCompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionInCompany.AutoSize = true;
            this.lblPositionInCompany.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPositionInCompany.ForeColor = System.Drawing.Color.Black;
            this.lblPositionInCompany.Name = "lblPositionInCompany";
            this.lblPositionInCompany.TabIndex = 113;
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
            this.txtPositionInCompany.TabIndex = 14;
            // 
            // lblContactPhone
            // 
            this.lblContactPhone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactPhone.AutoSize = true;
            this.lblContactPhone.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblContactPhone.ForeColor = System.Drawing.Color.Black;
            this.lblContactPhone.Name = "lblContactPhone";
            this.lblContactPhone.TabIndex = 115;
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
            this.txtContactPhone.TabIndex = 16;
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
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.cmdOk, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.cmdAbort, 0, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.TabIndex = 1;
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
            this.cmdOk.TabIndex = 19;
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
            this.cmdAbort.TabIndex = 20;
            this.cmdAbort.Text = "Abbrechen";
            this.cmdAbort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAbort.UseVisualStyleBackColor = false;
            this.cmdAbort.Click += new System.EventHandler(this.cmdAbort_Click);
            // 
            // frmEditCustomerDeliveryAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.cmdOk;
            this.CancelButton = this.cmdAbort;
            this.ClientSize = new System.Drawing.Size(720, 380);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditCustomerDeliveryAddress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lieferadresse bearbeiten";
            this.Load += new System.EventHandler(this.frmEditCustomerDeliveryAddress_Load);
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
        private Label lblCompanyName;
        private AlgoMaskedTextBox txtCompanyName;
        private Label lblAddress;
        private AlgoMaskedTextBox txtAddress;
        private Label lblZip;
        private AlgoMaskedTextBox txtZip;
        private Label lblPlace;
        private AlgoMaskedTextBox txtPlace;
        private Label lblCountry;
        private AlgoMaskedTextBox txtCountry;
        private Label lblContactPerson;
        private AlgoMaskedTextBox txtContactPerson;
        private Label lblPositionInCompany;
        private AlgoMaskedTextBox txtPositionInCompany;
        private Label lblContactPhone;
        private AlgoMaskedTextBox txtContactPhone;
        private Label lblContactMail;
        private AlgoMaskedTextBox txtContactMail;
        private TableLayoutPanel tableLayoutPanel5;
        private Button cmdOk;
        private Button cmdAbort;
    }
}

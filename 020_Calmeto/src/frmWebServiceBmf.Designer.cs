using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmWebServiceBmf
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
            this.tableLayoutPanelContent = new System.Windows.Forms.TableLayoutPanel();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.lblTeilnehmerId = new System.Windows.Forms.Label();
            this.txtTeilnehmerId = new AlgoMaskedTextBox();
            this.lblBenutzerId = new System.Windows.Forms.Label();
            this.txtBenutzerId = new AlgoMaskedTextBox();
            this.lblBenutzerPin = new System.Windows.Forms.Label();
            this.txtBenutzerPin = new AlgoMaskedTextBox();
            this.lblHerstellerUid = new System.Windows.Forms.Label();
            this.txtHerstellerUid = new AlgoMaskedTextBox();
            this.lblBegruendung = new System.Windows.Forms.Label();
            this.cmbBegruendung = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelContent.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelContent, 0, 0);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelButtons, 1, 0);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 1;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanelContent
            // 
            this.tableLayoutPanelContent.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelContent.ColumnCount = 2;
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelContent.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanelContent.Controls.Add(this.lblTeilnehmerId, 0, 1);
            this.tableLayoutPanelContent.Controls.Add(this.txtTeilnehmerId, 1, 1);
            this.tableLayoutPanelContent.Controls.Add(this.lblBenutzerId, 0, 2);
            this.tableLayoutPanelContent.Controls.Add(this.txtBenutzerId, 1, 2);
            this.tableLayoutPanelContent.Controls.Add(this.lblBenutzerPin, 0, 3);
            this.tableLayoutPanelContent.Controls.Add(this.txtBenutzerPin, 1, 3);
            this.tableLayoutPanelContent.Controls.Add(this.lblHerstellerUid, 0, 4);
            this.tableLayoutPanelContent.Controls.Add(this.txtHerstellerUid, 1, 4);
            this.tableLayoutPanelContent.Controls.Add(this.lblBegruendung, 0, 5);
            this.tableLayoutPanelContent.Controls.Add(this.cmbBegruendung, 1, 5);
            this.tableLayoutPanelContent.SetColumnSpan(this.lblScreenDescription, 2);
            this.tableLayoutPanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelContent.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelContent.Name = "tableLayoutPanelContent";
            this.tableLayoutPanelContent.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanelContent.RowCount = 6;
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.TabIndex = 0;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.TabIndex = 100;
            this.lblScreenDescription.Text = "FinanzOnline Anmeldung";
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelButtons.ColumnCount = 1;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Controls.Add(this.cmdOk, 0, 1);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdCancel, 0, 2);
            this.tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 4;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.TabIndex = 1;
            // 
            // lblTeilnehmerId
            // 
            this.lblTeilnehmerId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTeilnehmerId.AutoSize = true;
            this.lblTeilnehmerId.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTeilnehmerId.ForeColor = System.Drawing.Color.Black;
            this.lblTeilnehmerId.Name = "lblTeilnehmerId";
            this.lblTeilnehmerId.TabIndex = 101;
            this.lblTeilnehmerId.Text = "Teilnehmer-ID";
            // 
            // txtTeilnehmerId
            // 
            this.txtTeilnehmerId.AlgoIsInputRequired = false;
            this.txtTeilnehmerId.AlgoMasked = Mask.None;
            this.txtTeilnehmerId.AlgoToolTipTitle = "Verlog";
            this.txtTeilnehmerId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTeilnehmerId.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtTeilnehmerId.MaxLength = 12;
            this.txtTeilnehmerId.Name = "txtTeilnehmerId";
            this.txtTeilnehmerId.TabIndex = 1;
            // 
            // lblBenutzerId
            // 
            this.lblBenutzerId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBenutzerId.AutoSize = true;
            this.lblBenutzerId.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBenutzerId.ForeColor = System.Drawing.Color.Black;
            this.lblBenutzerId.Name = "lblBenutzerId";
            this.lblBenutzerId.TabIndex = 102;
            this.lblBenutzerId.Text = "Benutzer-ID";
            // 
            // txtBenutzerId
            // 
            this.txtBenutzerId.AlgoIsInputRequired = false;
            this.txtBenutzerId.AlgoMasked = Mask.None;
            this.txtBenutzerId.AlgoToolTipTitle = "Verlog";
            this.txtBenutzerId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBenutzerId.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtBenutzerId.MaxLength = 12;
            this.txtBenutzerId.Name = "txtBenutzerId";
            this.txtBenutzerId.TabIndex = 2;
            // 
            // lblBenutzerPin
            // 
            this.lblBenutzerPin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBenutzerPin.AutoSize = true;
            this.lblBenutzerPin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBenutzerPin.ForeColor = System.Drawing.Color.Black;
            this.lblBenutzerPin.Name = "lblBenutzerPin";
            this.lblBenutzerPin.TabIndex = 103;
            this.lblBenutzerPin.Text = "PIN";
            // 
            // txtBenutzerPin
            // 
            this.txtBenutzerPin.AlgoIsInputRequired = false;
            this.txtBenutzerPin.AlgoMasked = Mask.None;
            this.txtBenutzerPin.AlgoToolTipTitle = "Verlog";
            this.txtBenutzerPin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBenutzerPin.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtBenutzerPin.MaxLength = 128;
            this.txtBenutzerPin.UseSystemPasswordChar = true;
            this.txtBenutzerPin.Name = "txtBenutzerPin";
            this.txtBenutzerPin.TabIndex = 3;
            // 
            // lblHerstellerUid
            // 
            this.lblHerstellerUid.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHerstellerUid.AutoSize = true;
            this.lblHerstellerUid.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHerstellerUid.ForeColor = System.Drawing.Color.Black;
            this.lblHerstellerUid.Name = "lblHerstellerUid";
            this.lblHerstellerUid.TabIndex = 104;
            this.lblHerstellerUid.Text = "UID des Herstellers";
            // 
            // txtHerstellerUid
            // 
            this.txtHerstellerUid.AlgoIsInputRequired = false;
            this.txtHerstellerUid.AlgoMasked = Mask.None;
            this.txtHerstellerUid.AlgoToolTipTitle = "Verlog";
            this.txtHerstellerUid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHerstellerUid.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtHerstellerUid.MaxLength = 14;
            this.txtHerstellerUid.Name = "txtHerstellerUid";
            this.txtHerstellerUid.TabIndex = 4;
            // 
            // lblBegruendung
            // 
            this.lblBegruendung.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBegruendung.AutoSize = true;
            this.lblBegruendung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBegruendung.ForeColor = System.Drawing.Color.Black;
            this.lblBegruendung.Name = "lblBegruendung";
            this.lblBegruendung.TabIndex = 105;
            this.lblBegruendung.Text = "Begründung";
            // 
            // cmbBegruendung
            // 
            this.cmbBegruendung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBegruendung.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbBegruendung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBegruendung.Name = "cmbBegruendung";
            this.cmbBegruendung.TabIndex = 5;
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
            this.cmdOk.TabIndex = 50;
            this.cmdOk.Text = "OK";
            this.cmdOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOk.UseVisualStyleBackColor = false;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdCancel.ForeColor = System.Drawing.Color.White;
            this.cmdCancel.Image = global::Calmeto.Properties.Resources.close_24_24;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.TabIndex = 51;
            this.cmdCancel.Text = "Abbrechen";
            this.cmdCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmWebServiceBmf
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(560, 330);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWebServiceBmf";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FinanzOnline Anmeldung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWebServiceBmf_FormClosing);
            this.Load += new System.EventHandler(this.frmWebServiceBmf_Load);
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelContent.ResumeLayout(false);
            this.tableLayoutPanelContent.PerformLayout();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelContent;
        private Label lblScreenDescription;
        private Label lblTeilnehmerId;
        private AlgoMaskedTextBox txtTeilnehmerId;
        private Label lblBenutzerId;
        private AlgoMaskedTextBox txtBenutzerId;
        private Label lblBenutzerPin;
        private AlgoMaskedTextBox txtBenutzerPin;
        private Label lblHerstellerUid;
        private AlgoMaskedTextBox txtHerstellerUid;
        private Label lblBegruendung;
        private ComboBox cmbBegruendung;
        private TableLayoutPanel tableLayoutPanelButtons;
        private Button cmdOk;
        private Button cmdCancel;
    }
}

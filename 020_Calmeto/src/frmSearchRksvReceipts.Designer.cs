using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmSearchRksvReceipts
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
            this.lblStartDate = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.lvReceipts = new BrightIdeasSoftware.FastObjectListView();
            this.colReceiptNr = new BrightIdeasSoftware.OLVColumn();
            this.colDateOfBooking = new BrightIdeasSoftware.OLVColumn();
            this.colTypeOfReceipt = new BrightIdeasSoftware.OLVColumn();
            this.colPaymentType = new BrightIdeasSoftware.OLVColumn();
            this.colBookingAmount = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.cmdChoose = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvReceipts)).BeginInit();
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
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelContent.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanelContent.Controls.Add(this.lblStartDate, 0, 1);
            this.tableLayoutPanelContent.Controls.Add(this.dtpStartDate, 1, 1);
            this.tableLayoutPanelContent.Controls.Add(this.lblEndDate, 0, 2);
            this.tableLayoutPanelContent.Controls.Add(this.dtpEndDate, 1, 2);
            this.tableLayoutPanelContent.Controls.Add(this.lvReceipts, 0, 3);
            this.tableLayoutPanelContent.SetColumnSpan(this.lblScreenDescription, 2);
            this.tableLayoutPanelContent.SetColumnSpan(this.lvReceipts, 2);
            this.tableLayoutPanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelContent.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelContent.Name = "tableLayoutPanelContent";
            this.tableLayoutPanelContent.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanelContent.RowCount = 4;
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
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
            this.lblScreenDescription.Text = "RKSV Beleg auswählen";
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelButtons.ColumnCount = 1;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Controls.Add(this.cmdChoose, 0, 1);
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
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStartDate.ForeColor = System.Drawing.Color.Black;
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.TabIndex = 101;
            this.lblStartDate.Text = "Von";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Size = new System.Drawing.Size(120, 22);
            this.dtpStartDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            this.dtpStartDate.MinimumSize = new System.Drawing.Size(120, 22);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.TabIndex = 1;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEndDate.ForeColor = System.Drawing.Color.Black;
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.TabIndex = 102;
            this.lblEndDate.Text = "Bis";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpEndDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Size = new System.Drawing.Size(120, 22);
            this.dtpEndDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            this.dtpEndDate.MinimumSize = new System.Drawing.Size(120, 22);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.TabIndex = 2;
            // 
            // lvReceipts
            // 
            this.lvReceipts.AllColumns.Add(this.colReceiptNr);
            this.lvReceipts.AllColumns.Add(this.colDateOfBooking);
            this.lvReceipts.AllColumns.Add(this.colTypeOfReceipt);
            this.lvReceipts.AllColumns.Add(this.colPaymentType);
            this.lvReceipts.AllColumns.Add(this.colBookingAmount);
            this.lvReceipts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colReceiptNr,
            this.colDateOfBooking,
            this.colTypeOfReceipt,
            this.colPaymentType,
            this.colBookingAmount});
            this.lvReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvReceipts.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvReceipts.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvReceipts.FullRowSelect = true;
            this.lvReceipts.GridLines = true;
            this.lvReceipts.HideSelection = false;
            this.lvReceipts.MultiSelect = false;
            this.lvReceipts.Name = "lvReceipts";
            this.lvReceipts.ShowGroups = false;
            this.lvReceipts.TabIndex = 3;
            this.lvReceipts.UseCompatibleStateImageBehavior = false;
            this.lvReceipts.View = System.Windows.Forms.View.Details;
            this.lvReceipts.VirtualMode = true;
            this.lvReceipts.DoubleClick += new System.EventHandler(this.lvReceipts_DoubleClick);
            // 
            // colReceiptNr
            // 
            this.colReceiptNr.IsEditable = false;
            this.colReceiptNr.Tag = "colReceiptNr";
            this.colReceiptNr.Text = "Beleg-Nr.";
            this.colReceiptNr.Width = 80;
            // 
            // colDateOfBooking
            // 
            this.colDateOfBooking.IsEditable = false;
            this.colDateOfBooking.Tag = "colDateOfBooking";
            this.colDateOfBooking.Text = "Datum";
            this.colDateOfBooking.Width = 140;
            // 
            // colTypeOfReceipt
            // 
            this.colTypeOfReceipt.IsEditable = false;
            this.colTypeOfReceipt.Tag = "colTypeOfReceipt";
            this.colTypeOfReceipt.Text = "Belegart";
            this.colTypeOfReceipt.Width = 170;
            // 
            // colPaymentType
            // 
            this.colPaymentType.IsEditable = false;
            this.colPaymentType.Tag = "colPaymentType";
            this.colPaymentType.Text = "Zahlungsart";
            this.colPaymentType.Width = 110;
            // 
            // colBookingAmount
            // 
            this.colBookingAmount.FillsFreeSpace = true;
            this.colBookingAmount.IsEditable = false;
            this.colBookingAmount.Tag = "colBookingAmount";
            this.colBookingAmount.Text = "Betrag";
            this.colBookingAmount.Width = 90;
            // 
            // cmdChoose
            // 
            this.cmdChoose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdChoose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdChoose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChoose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdChoose.ForeColor = System.Drawing.Color.White;
            this.cmdChoose.Image = global::Calmeto.Properties.Resources.ok_24_24;
            this.cmdChoose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdChoose.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdChoose.Name = "cmdChoose";
            this.cmdChoose.TabIndex = 50;
            this.cmdChoose.Text = "Übernehmen";
            this.cmdChoose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChoose.UseVisualStyleBackColor = false;
            this.cmdChoose.Click += new System.EventHandler(this.cmdChoose_Click);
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
            // frmSearchRksvReceipts
            // 
            this.AcceptButton = this.cmdChoose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearchRksvReceipts";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RKSV Beleg auswählen";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSearchRksvReceipts_FormClosed);
            this.Load += new System.EventHandler(this.frmSearchRksvReceipts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvReceipts)).EndInit();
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
        private Label lblStartDate;
        private DateTimePicker dtpStartDate;
        private Label lblEndDate;
        private DateTimePicker dtpEndDate;
        private FastObjectListView lvReceipts;
        private OLVColumn colReceiptNr;
        private OLVColumn colDateOfBooking;
        private OLVColumn colTypeOfReceipt;
        private OLVColumn colPaymentType;
        private OLVColumn colBookingAmount;
        private TableLayoutPanel tableLayoutPanelButtons;
        private Button cmdChoose;
        private Button cmdCancel;
    }
}

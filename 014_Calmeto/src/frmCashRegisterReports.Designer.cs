using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmCashRegisterReports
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
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelContent = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.lblKindOfReport = new System.Windows.Forms.Label();
            this.cmbKindOfReport = new System.Windows.Forms.ComboBox();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.lvReportItems = new BrightIdeasSoftware.FastObjectListView();
            this.colReceiptDate = new BrightIdeasSoftware.OLVColumn();
            this.colReceiptNr = new BrightIdeasSoftware.OLVColumn();
            this.colBillNr = new BrightIdeasSoftware.OLVColumn();
            this.colCustomerName = new BrightIdeasSoftware.OLVColumn();
            this.colProductName = new BrightIdeasSoftware.OLVColumn();
            this.colKindOfPayment = new BrightIdeasSoftware.OLVColumn();
            this.colBruttoAmount = new BrightIdeasSoftware.OLVColumn();
            this.colSumAllCashBills = new BrightIdeasSoftware.OLVColumn();
            this.colNotice = new BrightIdeasSoftware.OLVColumn();
            this.lblTotalBruttoAmount = new System.Windows.Forms.Label();
            this.txtTotalBruttoAmount = new System.Windows.Forms.TextBox();
            this.lblCountOfItems = new System.Windows.Forms.Label();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvReportItems)).BeginInit();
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
            this.tableLayoutPanelContent.ColumnCount = 6;
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelContent.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanelContent.SetColumnSpan(this.lblScreenDescription, 6);
            this.tableLayoutPanelContent.Controls.Add(this.lblKindOfReport, 0, 1);
            this.tableLayoutPanelContent.Controls.Add(this.cmbKindOfReport, 1, 1);
            this.tableLayoutPanelContent.SetColumnSpan(this.cmbKindOfReport, 3);
            this.tableLayoutPanelContent.Controls.Add(this.lblStartDate, 0, 2);
            this.tableLayoutPanelContent.Controls.Add(this.txtStartDate, 1, 2);
            this.tableLayoutPanelContent.Controls.Add(this.lblEndDate, 2, 2);
            this.tableLayoutPanelContent.Controls.Add(this.txtEndDate, 3, 2);
            this.tableLayoutPanelContent.Controls.Add(this.cmdSearch, 4, 2);
            this.tableLayoutPanelContent.Controls.Add(this.lvReportItems, 0, 3);
            this.tableLayoutPanelContent.SetColumnSpan(this.lvReportItems, 6);
            this.tableLayoutPanelContent.Controls.Add(this.lblTotalBruttoAmount, 0, 4);
            this.tableLayoutPanelContent.Controls.Add(this.txtTotalBruttoAmount, 1, 4);
            this.tableLayoutPanelContent.Controls.Add(this.lblCountOfItems, 5, 4);
            this.tableLayoutPanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelContent.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelContent.Name = "tableLayoutPanelContent";
            this.tableLayoutPanelContent.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanelContent.RowCount = 5;
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelContent.TabIndex = 0;
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelButtons.ColumnCount = 1;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Controls.Add(this.cmdPreview, 0, 1);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdPrint, 0, 2);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdClose, 0, 4);
            this.tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 5;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.TabIndex = 1;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.TabIndex = 101;
            this.lblScreenDescription.Text = "Kassenberichte";
            // 
            // lblKindOfReport
            // 
            this.lblKindOfReport.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblKindOfReport.AutoSize = true;
            this.lblKindOfReport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblKindOfReport.Name = "lblKindOfReport";
            this.lblKindOfReport.TabIndex = 102;
            this.lblKindOfReport.Text = "Bericht";
            // 
            // cmbKindOfReport
            // 
            this.cmbKindOfReport.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbKindOfReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKindOfReport.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbKindOfReport.Name = "cmbKindOfReport";
            this.cmbKindOfReport.TabIndex = 3;
            this.cmbKindOfReport.SelectedIndexChanged += new System.EventHandler(this.cmbKindOfReport_SelectedIndexChanged);
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.TabIndex = 104;
            this.lblStartDate.Text = "Von";
            // 
            // txtStartDate
            // 
            this.txtStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(120, 22);
            this.txtStartDate.TabIndex = 5;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.TabIndex = 106;
            this.lblEndDate.Text = "Bis";
            // 
            // txtEndDate
            // 
            this.txtEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(120, 22);
            this.txtEndDate.TabIndex = 7;
            // 
            // cmdSearch
            // 
            this.cmdSearch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdSearch.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(110, 28);
            this.cmdSearch.TabIndex = 8;
            this.cmdSearch.Text = "Suchen";
            this.cmdSearch.UseVisualStyleBackColor = true;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // lvReportItems
            // 
            this.lvReportItems.AllColumns.Add(this.colReceiptDate);
            this.lvReportItems.AllColumns.Add(this.colReceiptNr);
            this.lvReportItems.AllColumns.Add(this.colBillNr);
            this.lvReportItems.AllColumns.Add(this.colCustomerName);
            this.lvReportItems.AllColumns.Add(this.colProductName);
            this.lvReportItems.AllColumns.Add(this.colKindOfPayment);
            this.lvReportItems.AllColumns.Add(this.colBruttoAmount);
            this.lvReportItems.AllColumns.Add(this.colSumAllCashBills);
            this.lvReportItems.AllColumns.Add(this.colNotice);
            this.lvReportItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colReceiptDate,
            this.colReceiptNr,
            this.colBillNr,
            this.colCustomerName,
            this.colProductName,
            this.colKindOfPayment,
            this.colBruttoAmount,
            this.colSumAllCashBills,
            this.colNotice});
            this.lvReportItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvReportItems.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvReportItems.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvReportItems.FullRowSelect = true;
            this.lvReportItems.GridLines = true;
            this.lvReportItems.HideSelection = false;
            this.lvReportItems.MultiSelect = false;
            this.lvReportItems.Name = "lvReportItems";
            this.lvReportItems.ShowGroups = false;
            this.lvReportItems.TabIndex = 9;
            this.lvReportItems.UseCompatibleStateImageBehavior = false;
            this.lvReportItems.View = System.Windows.Forms.View.Details;
            this.lvReportItems.VirtualMode = true;
            // 
            // colReceiptDate
            // 
            this.colReceiptDate.IsEditable = false;
            this.colReceiptDate.Text = "Datum";
            this.colReceiptDate.Width = 120;
            // 
            // colReceiptNr
            // 
            this.colReceiptNr.IsEditable = false;
            this.colReceiptNr.Text = "Beleg-Nr.";
            this.colReceiptNr.Width = 80;
            // 
            // colBillNr
            // 
            this.colBillNr.IsEditable = false;
            this.colBillNr.Text = "Rechnungs-Nr.";
            this.colBillNr.Width = 100;
            // 
            // colCustomerName
            // 
            this.colCustomerName.IsEditable = false;
            this.colCustomerName.Text = "Kunde";
            this.colCustomerName.Width = 140;
            // 
            // colProductName
            // 
            this.colProductName.IsEditable = false;
            this.colProductName.Text = "Bezeichnung";
            this.colProductName.Width = 140;
            // 
            // colKindOfPayment
            // 
            this.colKindOfPayment.IsEditable = false;
            this.colKindOfPayment.Text = "Zahlungsart";
            this.colKindOfPayment.Width = 100;
            // 
            // colBruttoAmount
            // 
            this.colBruttoAmount.IsEditable = false;
            this.colBruttoAmount.Text = "Betrag";
            this.colBruttoAmount.Width = 90;
            // 
            // colSumAllCashBills
            // 
            this.colSumAllCashBills.IsEditable = false;
            this.colSumAllCashBills.Text = "Kassenstand";
            this.colSumAllCashBills.Width = 90;
            // 
            // colNotice
            // 
            this.colNotice.FillsFreeSpace = true;
            this.colNotice.IsEditable = false;
            this.colNotice.Text = "Anmerkung";
            this.colNotice.Width = 150;
            // 
            // lblTotalBruttoAmount
            // 
            this.lblTotalBruttoAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalBruttoAmount.AutoSize = true;
            this.lblTotalBruttoAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalBruttoAmount.Name = "lblTotalBruttoAmount";
            this.lblTotalBruttoAmount.TabIndex = 110;
            this.lblTotalBruttoAmount.Text = "Summe brutto";
            // 
            // txtTotalBruttoAmount
            // 
            this.txtTotalBruttoAmount.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTotalBruttoAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtTotalBruttoAmount.Name = "txtTotalBruttoAmount";
            this.txtTotalBruttoAmount.TabIndex = 11;
            this.txtTotalBruttoAmount.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtTotalBruttoAmount.ReadOnly = true;
            this.txtTotalBruttoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCountOfItems
            // 
            this.lblCountOfItems.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountOfItems.AutoSize = true;
            this.lblCountOfItems.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblCountOfItems.Name = "lblCountOfItems";
            this.lblCountOfItems.TabIndex = 112;
            this.lblCountOfItems.Text = "Anzahl: 0";
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.TabIndex = 50;
            this.cmdPreview.Text = "Vorschau";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.TabIndex = 51;
            this.cmdPrint.Text = "Drucken";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_32_32;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.TabIndex = 52;
            this.cmdClose.Text = "Schließen";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.DataTable;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = '\u2060';
            this.LL.MaxRTFVersion = 65280;
            // 
            // frmCashRegisterReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 650);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.Name = "frmCashRegisterReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kassenberichte";
            this.Load += new System.EventHandler(this.frmCashRegisterReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvReportItems)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelContent.ResumeLayout(false);
            this.tableLayoutPanelContent.PerformLayout();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelContent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private combit.ListLabel23.ListLabel LL;
        private System.Windows.Forms.Label lblScreenDescription;
        private System.Windows.Forms.Label lblKindOfReport;
        private System.Windows.Forms.ComboBox cmbKindOfReport;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.DateTimePicker txtStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.DateTimePicker txtEndDate;
        private System.Windows.Forms.Button cmdSearch;
        private BrightIdeasSoftware.FastObjectListView lvReportItems;
        private BrightIdeasSoftware.OLVColumn colReceiptDate;
        private BrightIdeasSoftware.OLVColumn colReceiptNr;
        private BrightIdeasSoftware.OLVColumn colBillNr;
        private BrightIdeasSoftware.OLVColumn colCustomerName;
        private BrightIdeasSoftware.OLVColumn colProductName;
        private BrightIdeasSoftware.OLVColumn colKindOfPayment;
        private BrightIdeasSoftware.OLVColumn colBruttoAmount;
        private BrightIdeasSoftware.OLVColumn colSumAllCashBills;
        private BrightIdeasSoftware.OLVColumn colNotice;
        private System.Windows.Forms.Label lblTotalBruttoAmount;
        private System.Windows.Forms.TextBox txtTotalBruttoAmount;
        private System.Windows.Forms.Label lblCountOfItems;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdClose;
    }
}

using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmRksvReceipts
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
            this.lblStartDate = new System.Windows.Forms.Label();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.lblCountOfItems = new System.Windows.Forms.Label();
            this.lvReceipts = new BrightIdeasSoftware.FastObjectListView();
            this.colReceiptNr = new BrightIdeasSoftware.OLVColumn();
            this.colDateOfBooking = new BrightIdeasSoftware.OLVColumn();
            this.colTypeOfReceipt = new BrightIdeasSoftware.OLVColumn();
            this.colPaymentType = new BrightIdeasSoftware.OLVColumn();
            this.colBookingAmount = new BrightIdeasSoftware.OLVColumn();
            this.colIsCanceled = new BrightIdeasSoftware.OLVColumn();
            this.colSecurityDeviceDamaged = new BrightIdeasSoftware.OLVColumn();
            this.colSummenSpeicher = new BrightIdeasSoftware.OLVColumn();
            this.colDocumentNr = new BrightIdeasSoftware.OLVColumn();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.cmdPreviewList = new System.Windows.Forms.Button();
            this.cmdPrintList = new System.Windows.Forms.Button();
            this.cmdPreviewReceipt = new System.Windows.Forms.Button();
            this.cmdPrintReceipt = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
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
            this.tableLayoutPanelContent.ColumnCount = 6;
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelContent.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanelContent.SetColumnSpan(this.lblScreenDescription, 6);
            this.tableLayoutPanelContent.Controls.Add(this.lblStartDate, 0, 1);
            this.tableLayoutPanelContent.Controls.Add(this.txtStartDate, 1, 1);
            this.tableLayoutPanelContent.Controls.Add(this.lblEndDate, 2, 1);
            this.tableLayoutPanelContent.Controls.Add(this.txtEndDate, 3, 1);
            this.tableLayoutPanelContent.Controls.Add(this.cmdSearch, 4, 1);
            this.tableLayoutPanelContent.Controls.Add(this.lblSearchItem, 0, 2);
            this.tableLayoutPanelContent.Controls.Add(this.txtSearchItem, 1, 2);
            this.tableLayoutPanelContent.SetColumnSpan(this.txtSearchItem, 3);
            this.tableLayoutPanelContent.Controls.Add(this.lblCountOfItems, 5, 2);
            this.tableLayoutPanelContent.Controls.Add(this.lvReceipts, 0, 3);
            this.tableLayoutPanelContent.SetColumnSpan(this.lvReceipts, 6);
            this.tableLayoutPanelContent.Controls.Add(this.lblTotalAmount, 0, 4);
            this.tableLayoutPanelContent.Controls.Add(this.txtTotalAmount, 1, 4);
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
            this.tableLayoutPanelButtons.Controls.Add(this.cmdPreviewList, 0, 1);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdPrintList, 0, 2);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdPreviewReceipt, 0, 3);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdPrintReceipt, 0, 4);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdClose, 0, 6);
            this.tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 7;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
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
            this.lblScreenDescription.Text = "RKSV Belege";
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.TabIndex = 102;
            this.lblStartDate.Text = "Von";
            // 
            // txtStartDate
            // 
            this.txtStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(120, 22);
            this.txtStartDate.TabIndex = 3;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.TabIndex = 104;
            this.lblEndDate.Text = "Bis";
            // 
            // txtEndDate
            // 
            this.txtEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(120, 22);
            this.txtEndDate.TabIndex = 5;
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
            this.cmdSearch.TabIndex = 6;
            this.cmdSearch.Text = "Suchen";
            this.cmdSearch.UseVisualStyleBackColor = true;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.TabIndex = 107;
            this.lblSearchItem.Text = "Suchbegriff";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.TabIndex = 8;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lblCountOfItems
            // 
            this.lblCountOfItems.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountOfItems.AutoSize = true;
            this.lblCountOfItems.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblCountOfItems.Name = "lblCountOfItems";
            this.lblCountOfItems.TabIndex = 109;
            this.lblCountOfItems.Text = "Anzahl: 0";
            // 
            // lvReceipts
            // 
            this.lvReceipts.AllColumns.Add(this.colReceiptNr);
            this.lvReceipts.AllColumns.Add(this.colDateOfBooking);
            this.lvReceipts.AllColumns.Add(this.colTypeOfReceipt);
            this.lvReceipts.AllColumns.Add(this.colPaymentType);
            this.lvReceipts.AllColumns.Add(this.colBookingAmount);
            this.lvReceipts.AllColumns.Add(this.colIsCanceled);
            this.lvReceipts.AllColumns.Add(this.colSecurityDeviceDamaged);
            this.lvReceipts.AllColumns.Add(this.colSummenSpeicher);
            this.lvReceipts.AllColumns.Add(this.colDocumentNr);
            this.lvReceipts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colReceiptNr,
            this.colDateOfBooking,
            this.colTypeOfReceipt,
            this.colPaymentType,
            this.colBookingAmount,
            this.colIsCanceled,
            this.colSecurityDeviceDamaged,
            this.colSummenSpeicher,
            this.colDocumentNr});
            this.lvReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvReceipts.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvReceipts.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvReceipts.FullRowSelect = true;
            this.lvReceipts.GridLines = true;
            this.lvReceipts.HideSelection = false;
            this.lvReceipts.MultiSelect = false;
            this.lvReceipts.Name = "lvReceipts";
            this.lvReceipts.ShowGroups = false;
            this.lvReceipts.TabIndex = 10;
            this.lvReceipts.UseCompatibleStateImageBehavior = false;
            this.lvReceipts.UseFiltering = true;
            this.lvReceipts.View = System.Windows.Forms.View.Details;
            this.lvReceipts.VirtualMode = true;
            // 
            // colReceiptNr
            // 
            this.colReceiptNr.IsEditable = false;
            this.colReceiptNr.Text = "Beleg-Nr.";
            this.colReceiptNr.Width = 80;
            // 
            // colDateOfBooking
            // 
            this.colDateOfBooking.IsEditable = false;
            this.colDateOfBooking.Text = "Datum";
            this.colDateOfBooking.Width = 130;
            // 
            // colTypeOfReceipt
            // 
            this.colTypeOfReceipt.IsEditable = false;
            this.colTypeOfReceipt.Text = "Belegart";
            this.colTypeOfReceipt.Width = 150;
            // 
            // colPaymentType
            // 
            this.colPaymentType.IsEditable = false;
            this.colPaymentType.Text = "Zahlungsart";
            this.colPaymentType.Width = 100;
            // 
            // colBookingAmount
            // 
            this.colBookingAmount.IsEditable = false;
            this.colBookingAmount.Text = "Betrag";
            this.colBookingAmount.Width = 90;
            // 
            // colIsCanceled
            // 
            this.colIsCanceled.IsEditable = false;
            this.colIsCanceled.Text = "Storno";
            this.colIsCanceled.Width = 60;
            // 
            // colSecurityDeviceDamaged
            // 
            this.colSecurityDeviceDamaged.IsEditable = false;
            this.colSecurityDeviceDamaged.Text = "SE ausgefallen";
            this.colSecurityDeviceDamaged.Width = 100;
            // 
            // colSummenSpeicher
            // 
            this.colSummenSpeicher.IsEditable = false;
            this.colSummenSpeicher.Text = "Summenspeicher";
            this.colSummenSpeicher.Width = 110;
            // 
            // colDocumentNr
            // 
            this.colDocumentNr.FillsFreeSpace = true;
            this.colDocumentNr.IsEditable = false;
            this.colDocumentNr.Text = "Rechnungs-Nr.";
            this.colDocumentNr.Width = 100;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.TabIndex = 111;
            this.lblTotalAmount.Text = "Summe";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTotalAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.TabIndex = 12;
            this.txtTotalAmount.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmdPreviewList
            // 
            this.cmdPreviewList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreviewList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdPreviewList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreviewList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdPreviewList.ForeColor = System.Drawing.Color.White;
            this.cmdPreviewList.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreviewList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreviewList.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdPreviewList.Name = "cmdPreviewList";
            this.cmdPreviewList.TabIndex = 50;
            this.cmdPreviewList.Text = "Vorschau Liste";
            this.cmdPreviewList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreviewList.UseVisualStyleBackColor = false;
            this.cmdPreviewList.Click += new System.EventHandler(this.cmdPreviewList_Click);
            // 
            // cmdPrintList
            // 
            this.cmdPrintList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrintList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdPrintList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrintList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdPrintList.ForeColor = System.Drawing.Color.White;
            this.cmdPrintList.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrintList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrintList.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdPrintList.Name = "cmdPrintList";
            this.cmdPrintList.TabIndex = 51;
            this.cmdPrintList.Text = "Drucken Liste";
            this.cmdPrintList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrintList.UseVisualStyleBackColor = false;
            this.cmdPrintList.Click += new System.EventHandler(this.cmdPrintList_Click);
            // 
            // cmdPreviewReceipt
            // 
            this.cmdPreviewReceipt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreviewReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdPreviewReceipt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreviewReceipt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdPreviewReceipt.ForeColor = System.Drawing.Color.White;
            this.cmdPreviewReceipt.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreviewReceipt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreviewReceipt.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdPreviewReceipt.Name = "cmdPreviewReceipt";
            this.cmdPreviewReceipt.TabIndex = 52;
            this.cmdPreviewReceipt.Text = "Vorschau Beleg";
            this.cmdPreviewReceipt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreviewReceipt.UseVisualStyleBackColor = false;
            this.cmdPreviewReceipt.Click += new System.EventHandler(this.cmdPreviewReceipt_Click);
            // 
            // cmdPrintReceipt
            // 
            this.cmdPrintReceipt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrintReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdPrintReceipt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrintReceipt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdPrintReceipt.ForeColor = System.Drawing.Color.White;
            this.cmdPrintReceipt.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrintReceipt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrintReceipt.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdPrintReceipt.Name = "cmdPrintReceipt";
            this.cmdPrintReceipt.TabIndex = 53;
            this.cmdPrintReceipt.Text = "Drucken Beleg";
            this.cmdPrintReceipt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrintReceipt.UseVisualStyleBackColor = false;
            this.cmdPrintReceipt.Click += new System.EventHandler(this.cmdPrintReceipt_Click);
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
            this.cmdClose.TabIndex = 54;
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
            // frmRksvReceipts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 650);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.Name = "frmRksvReceipts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RKSV Belege";
            this.Load += new System.EventHandler(this.frmRksvReceipts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvReceipts)).EndInit();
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
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.DateTimePicker txtStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.DateTimePicker txtEndDate;
        private System.Windows.Forms.Button cmdSearch;
        private System.Windows.Forms.Label lblSearchItem;
        private System.Windows.Forms.TextBox txtSearchItem;
        private System.Windows.Forms.Label lblCountOfItems;
        private BrightIdeasSoftware.FastObjectListView lvReceipts;
        private BrightIdeasSoftware.OLVColumn colReceiptNr;
        private BrightIdeasSoftware.OLVColumn colDateOfBooking;
        private BrightIdeasSoftware.OLVColumn colTypeOfReceipt;
        private BrightIdeasSoftware.OLVColumn colPaymentType;
        private BrightIdeasSoftware.OLVColumn colBookingAmount;
        private BrightIdeasSoftware.OLVColumn colIsCanceled;
        private BrightIdeasSoftware.OLVColumn colSecurityDeviceDamaged;
        private BrightIdeasSoftware.OLVColumn colSummenSpeicher;
        private BrightIdeasSoftware.OLVColumn colDocumentNr;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Button cmdPreviewList;
        private System.Windows.Forms.Button cmdPrintList;
        private System.Windows.Forms.Button cmdPreviewReceipt;
        private System.Windows.Forms.Button cmdPrintReceipt;
        private System.Windows.Forms.Button cmdClose;
    }
}

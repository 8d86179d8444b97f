using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmDailyReceipts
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
            this.lblMonth = new System.Windows.Forms.Label();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.numYear = new System.Windows.Forms.NumericUpDown();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.lvDailyReceipts = new BrightIdeasSoftware.FastObjectListView();
            this.colReceiptDate = new BrightIdeasSoftware.OLVColumn();
            this.colTagesBelegNr = new BrightIdeasSoftware.OLVColumn();
            this.colTagesSumme = new BrightIdeasSoftware.OLVColumn();
            this.colUmsatzBarGeld = new BrightIdeasSoftware.OLVColumn();
            this.colUmsatzKarten = new BrightIdeasSoftware.OLVColumn();
            this.colUmsatzAndereBarZahlungsarten = new BrightIdeasSoftware.OLVColumn();
            this.colCountOfBarBills = new BrightIdeasSoftware.OLVColumn();
            this.colSumOfCanceledBills = new BrightIdeasSoftware.OLVColumn();
            this.lblSumPeriode = new System.Windows.Forms.Label();
            this.txtSumPeriode = new System.Windows.Forms.TextBox();
            this.lblProductGroups = new System.Windows.Forms.Label();
            this.lvProductGroups = new BrightIdeasSoftware.FastObjectListView();
            this.colProductGroup = new BrightIdeasSoftware.OLVColumn();
            this.colTaxPercent = new BrightIdeasSoftware.OLVColumn();
            this.colSalesVolume = new BrightIdeasSoftware.OLVColumn();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvDailyReceipts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvProductGroups)).BeginInit();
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
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelContent.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanelContent.SetColumnSpan(this.lblScreenDescription, 6);
            this.tableLayoutPanelContent.Controls.Add(this.lblMonth, 0, 1);
            this.tableLayoutPanelContent.Controls.Add(this.cmbMonth, 1, 1);
            this.tableLayoutPanelContent.Controls.Add(this.lblYear, 2, 1);
            this.tableLayoutPanelContent.Controls.Add(this.numYear, 3, 1);
            this.tableLayoutPanelContent.SetColumnSpan(this.numYear, 2100);
            this.tableLayoutPanelContent.Controls.Add(this.cmdSearch, 2103, 1);
            this.tableLayoutPanelContent.Controls.Add(this.lvDailyReceipts, 0, 2);
            this.tableLayoutPanelContent.SetColumnSpan(this.lvDailyReceipts, 6);
            this.tableLayoutPanelContent.Controls.Add(this.lblSumPeriode, 0, 3);
            this.tableLayoutPanelContent.Controls.Add(this.txtSumPeriode, 1, 3);
            this.tableLayoutPanelContent.Controls.Add(this.lblProductGroups, 0, 4);
            this.tableLayoutPanelContent.SetColumnSpan(this.lblProductGroups, 6);
            this.tableLayoutPanelContent.Controls.Add(this.lvProductGroups, 0, 5);
            this.tableLayoutPanelContent.SetColumnSpan(this.lvProductGroups, 6);
            this.tableLayoutPanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelContent.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelContent.Name = "tableLayoutPanelContent";
            this.tableLayoutPanelContent.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanelContent.RowCount = 6;
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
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
            this.lblScreenDescription.Text = "Tagesbelege";
            // 
            // lblMonth
            // 
            this.lblMonth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMonth.AutoSize = true;
            this.lblMonth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.TabIndex = 102;
            this.lblMonth.Text = "Monat";
            // 
            // cmbMonth
            // 
            this.cmbMonth.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.TabIndex = 3;
            // 
            // lblYear
            // 
            this.lblYear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblYear.Name = "lblYear";
            this.lblYear.TabIndex = 104;
            this.lblYear.Text = "Jahr";
            // 
            // numYear
            // 
            this.numYear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numYear.Font = new System.Drawing.Font("Arial", 9.75F);
            this.numYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.numYear.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.numYear.Name = "numYear";
            this.numYear.Size = new System.Drawing.Size(80, 22);
            this.numYear.TabIndex = 5;
            this.numYear.Value = new decimal(new int[] { 2000, 0, 0, 0 });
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
            // lvDailyReceipts
            // 
            this.lvDailyReceipts.AllColumns.Add(this.colReceiptDate);
            this.lvDailyReceipts.AllColumns.Add(this.colTagesBelegNr);
            this.lvDailyReceipts.AllColumns.Add(this.colTagesSumme);
            this.lvDailyReceipts.AllColumns.Add(this.colUmsatzBarGeld);
            this.lvDailyReceipts.AllColumns.Add(this.colUmsatzKarten);
            this.lvDailyReceipts.AllColumns.Add(this.colUmsatzAndereBarZahlungsarten);
            this.lvDailyReceipts.AllColumns.Add(this.colCountOfBarBills);
            this.lvDailyReceipts.AllColumns.Add(this.colSumOfCanceledBills);
            this.lvDailyReceipts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colReceiptDate,
            this.colTagesBelegNr,
            this.colTagesSumme,
            this.colUmsatzBarGeld,
            this.colUmsatzKarten,
            this.colUmsatzAndereBarZahlungsarten,
            this.colCountOfBarBills,
            this.colSumOfCanceledBills});
            this.lvDailyReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDailyReceipts.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvDailyReceipts.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvDailyReceipts.FullRowSelect = true;
            this.lvDailyReceipts.GridLines = true;
            this.lvDailyReceipts.HideSelection = false;
            this.lvDailyReceipts.MultiSelect = false;
            this.lvDailyReceipts.Name = "lvDailyReceipts";
            this.lvDailyReceipts.ShowGroups = false;
            this.lvDailyReceipts.TabIndex = 7;
            this.lvDailyReceipts.UseCompatibleStateImageBehavior = false;
            this.lvDailyReceipts.View = System.Windows.Forms.View.Details;
            this.lvDailyReceipts.VirtualMode = true;
            this.lvDailyReceipts.SelectedIndexChanged += new System.EventHandler(this.lvDailyReceipts_SelectedIndexChanged);
            // 
            // colReceiptDate
            // 
            this.colReceiptDate.IsEditable = false;
            this.colReceiptDate.Text = "Datum";
            this.colReceiptDate.Width = 100;
            // 
            // colTagesBelegNr
            // 
            this.colTagesBelegNr.IsEditable = false;
            this.colTagesBelegNr.Text = "Beleg-Nr.";
            this.colTagesBelegNr.Width = 80;
            // 
            // colTagesSumme
            // 
            this.colTagesSumme.IsEditable = false;
            this.colTagesSumme.Text = "Tagessumme";
            this.colTagesSumme.Width = 100;
            // 
            // colUmsatzBarGeld
            // 
            this.colUmsatzBarGeld.IsEditable = false;
            this.colUmsatzBarGeld.Text = "Bargeld";
            this.colUmsatzBarGeld.Width = 100;
            // 
            // colUmsatzKarten
            // 
            this.colUmsatzKarten.IsEditable = false;
            this.colUmsatzKarten.Text = "Karten";
            this.colUmsatzKarten.Width = 100;
            // 
            // colUmsatzAndereBarZahlungsarten
            // 
            this.colUmsatzAndereBarZahlungsarten.IsEditable = false;
            this.colUmsatzAndereBarZahlungsarten.Text = "Andere";
            this.colUmsatzAndereBarZahlungsarten.Width = 100;
            // 
            // colCountOfBarBills
            // 
            this.colCountOfBarBills.IsEditable = false;
            this.colCountOfBarBills.Text = "Anzahl Barbelege";
            this.colCountOfBarBills.Width = 110;
            // 
            // colSumOfCanceledBills
            // 
            this.colSumOfCanceledBills.FillsFreeSpace = true;
            this.colSumOfCanceledBills.IsEditable = false;
            this.colSumOfCanceledBills.Text = "Stornos";
            this.colSumOfCanceledBills.Width = 100;
            // 
            // lblSumPeriode
            // 
            this.lblSumPeriode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSumPeriode.AutoSize = true;
            this.lblSumPeriode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSumPeriode.Name = "lblSumPeriode";
            this.lblSumPeriode.TabIndex = 108;
            this.lblSumPeriode.Text = "Summe Monat";
            // 
            // txtSumPeriode
            // 
            this.txtSumPeriode.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSumPeriode.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSumPeriode.Name = "txtSumPeriode";
            this.txtSumPeriode.TabIndex = 9;
            this.txtSumPeriode.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtSumPeriode.ReadOnly = true;
            this.txtSumPeriode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblProductGroups
            // 
            this.lblProductGroups.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductGroups.AutoSize = true;
            this.lblProductGroups.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProductGroups.Name = "lblProductGroups";
            this.lblProductGroups.TabIndex = 110;
            this.lblProductGroups.Text = "Umsätze nach Produktgruppen und Steuersätzen";
            // 
            // lvProductGroups
            // 
            this.lvProductGroups.AllColumns.Add(this.colProductGroup);
            this.lvProductGroups.AllColumns.Add(this.colTaxPercent);
            this.lvProductGroups.AllColumns.Add(this.colSalesVolume);
            this.lvProductGroups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colProductGroup,
            this.colTaxPercent,
            this.colSalesVolume});
            this.lvProductGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProductGroups.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvProductGroups.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvProductGroups.FullRowSelect = true;
            this.lvProductGroups.GridLines = true;
            this.lvProductGroups.HideSelection = false;
            this.lvProductGroups.MultiSelect = false;
            this.lvProductGroups.Name = "lvProductGroups";
            this.lvProductGroups.ShowGroups = false;
            this.lvProductGroups.TabIndex = 11;
            this.lvProductGroups.UseCompatibleStateImageBehavior = false;
            this.lvProductGroups.View = System.Windows.Forms.View.Details;
            this.lvProductGroups.VirtualMode = true;
            // 
            // colProductGroup
            // 
            this.colProductGroup.FillsFreeSpace = true;
            this.colProductGroup.IsEditable = false;
            this.colProductGroup.Text = "Produktgruppe";
            this.colProductGroup.Width = 200;
            // 
            // colTaxPercent
            // 
            this.colTaxPercent.IsEditable = false;
            this.colTaxPercent.Text = "USt. %";
            this.colTaxPercent.Width = 80;
            // 
            // colSalesVolume
            // 
            this.colSalesVolume.IsEditable = false;
            this.colSalesVolume.Text = "Umsatz";
            this.colSalesVolume.Width = 120;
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
            // frmDailyReceipts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.Name = "frmDailyReceipts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tagesbelege";
            this.Load += new System.EventHandler(this.frmDailyReceipts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvDailyReceipts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvProductGroups)).EndInit();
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
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.ComboBox cmbMonth;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.NumericUpDown numYear;
        private System.Windows.Forms.Button cmdSearch;
        private BrightIdeasSoftware.FastObjectListView lvDailyReceipts;
        private BrightIdeasSoftware.OLVColumn colReceiptDate;
        private BrightIdeasSoftware.OLVColumn colTagesBelegNr;
        private BrightIdeasSoftware.OLVColumn colTagesSumme;
        private BrightIdeasSoftware.OLVColumn colUmsatzBarGeld;
        private BrightIdeasSoftware.OLVColumn colUmsatzKarten;
        private BrightIdeasSoftware.OLVColumn colUmsatzAndereBarZahlungsarten;
        private BrightIdeasSoftware.OLVColumn colCountOfBarBills;
        private BrightIdeasSoftware.OLVColumn colSumOfCanceledBills;
        private System.Windows.Forms.Label lblSumPeriode;
        private System.Windows.Forms.TextBox txtSumPeriode;
        private System.Windows.Forms.Label lblProductGroups;
        private BrightIdeasSoftware.FastObjectListView lvProductGroups;
        private BrightIdeasSoftware.OLVColumn colProductGroup;
        private BrightIdeasSoftware.OLVColumn colTaxPercent;
        private BrightIdeasSoftware.OLVColumn colSalesVolume;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdClose;
    }
}

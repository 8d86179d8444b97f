using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmMonthReceipts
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
            this.lblYear = new System.Windows.Forms.Label();
            this.numYear = new System.Windows.Forms.NumericUpDown();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.lvMonthReceipts = new BrightIdeasSoftware.FastObjectListView();
            this.colMonatName = new BrightIdeasSoftware.OLVColumn();
            this.colLfdNr = new BrightIdeasSoftware.OLVColumn();
            this.colMonatsSumme = new BrightIdeasSoftware.OLVColumn();
            this.colUmsatzBarGeld = new BrightIdeasSoftware.OLVColumn();
            this.colUmsatzKarten = new BrightIdeasSoftware.OLVColumn();
            this.colUmsatzAndereBarZahlungsarten = new BrightIdeasSoftware.OLVColumn();
            this.colCountOfBarBills = new BrightIdeasSoftware.OLVColumn();
            this.colSumOfCanceledBills = new BrightIdeasSoftware.OLVColumn();
            this.lblProductGroups = new System.Windows.Forms.Label();
            this.lvProductGroups = new BrightIdeasSoftware.FastObjectListView();
            this.colProductGroup = new BrightIdeasSoftware.OLVColumn();
            this.colTaxPercent = new BrightIdeasSoftware.OLVColumn();
            this.colSalesVolume = new BrightIdeasSoftware.OLVColumn();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvMonthReceipts)).BeginInit();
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
            this.tableLayoutPanelContent.ColumnCount = 4;
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelContent.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanelContent.SetColumnSpan(this.lblScreenDescription, 4);
            this.tableLayoutPanelContent.Controls.Add(this.lblYear, 0, 1);
            this.tableLayoutPanelContent.Controls.Add(this.numYear, 1, 1);
            this.tableLayoutPanelContent.SetColumnSpan(this.numYear, 2100);
            this.tableLayoutPanelContent.Controls.Add(this.cmdSearch, 2101, 1);
            this.tableLayoutPanelContent.Controls.Add(this.lvMonthReceipts, 0, 2);
            this.tableLayoutPanelContent.SetColumnSpan(this.lvMonthReceipts, 4);
            this.tableLayoutPanelContent.Controls.Add(this.lblProductGroups, 0, 3);
            this.tableLayoutPanelContent.SetColumnSpan(this.lblProductGroups, 4);
            this.tableLayoutPanelContent.Controls.Add(this.lvProductGroups, 0, 4);
            this.tableLayoutPanelContent.SetColumnSpan(this.lvProductGroups, 4);
            this.tableLayoutPanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelContent.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelContent.Name = "tableLayoutPanelContent";
            this.tableLayoutPanelContent.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanelContent.RowCount = 5;
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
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
            this.lblScreenDescription.Text = "Monatsbelege";
            // 
            // lblYear
            // 
            this.lblYear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblYear.Name = "lblYear";
            this.lblYear.TabIndex = 102;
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
            this.numYear.TabIndex = 3;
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
            this.cmdSearch.TabIndex = 4;
            this.cmdSearch.Text = "Suchen";
            this.cmdSearch.UseVisualStyleBackColor = true;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // lvMonthReceipts
            // 
            this.lvMonthReceipts.AllColumns.Add(this.colMonatName);
            this.lvMonthReceipts.AllColumns.Add(this.colLfdNr);
            this.lvMonthReceipts.AllColumns.Add(this.colMonatsSumme);
            this.lvMonthReceipts.AllColumns.Add(this.colUmsatzBarGeld);
            this.lvMonthReceipts.AllColumns.Add(this.colUmsatzKarten);
            this.lvMonthReceipts.AllColumns.Add(this.colUmsatzAndereBarZahlungsarten);
            this.lvMonthReceipts.AllColumns.Add(this.colCountOfBarBills);
            this.lvMonthReceipts.AllColumns.Add(this.colSumOfCanceledBills);
            this.lvMonthReceipts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colMonatName,
            this.colLfdNr,
            this.colMonatsSumme,
            this.colUmsatzBarGeld,
            this.colUmsatzKarten,
            this.colUmsatzAndereBarZahlungsarten,
            this.colCountOfBarBills,
            this.colSumOfCanceledBills});
            this.lvMonthReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMonthReceipts.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvMonthReceipts.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvMonthReceipts.FullRowSelect = true;
            this.lvMonthReceipts.GridLines = true;
            this.lvMonthReceipts.HideSelection = false;
            this.lvMonthReceipts.MultiSelect = false;
            this.lvMonthReceipts.Name = "lvMonthReceipts";
            this.lvMonthReceipts.ShowGroups = false;
            this.lvMonthReceipts.TabIndex = 5;
            this.lvMonthReceipts.UseCompatibleStateImageBehavior = false;
            this.lvMonthReceipts.View = System.Windows.Forms.View.Details;
            this.lvMonthReceipts.VirtualMode = true;
            this.lvMonthReceipts.SelectedIndexChanged += new System.EventHandler(this.lvMonthReceipts_SelectedIndexChanged);
            // 
            // colMonatName
            // 
            this.colMonatName.IsEditable = false;
            this.colMonatName.Text = "Monat";
            this.colMonatName.Width = 140;
            // 
            // colLfdNr
            // 
            this.colLfdNr.IsEditable = false;
            this.colLfdNr.Text = "Beleg-Nr.";
            this.colLfdNr.Width = 80;
            // 
            // colMonatsSumme
            // 
            this.colMonatsSumme.IsEditable = false;
            this.colMonatsSumme.Text = "Monatssumme";
            this.colMonatsSumme.Width = 110;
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
            // lblProductGroups
            // 
            this.lblProductGroups.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductGroups.AutoSize = true;
            this.lblProductGroups.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProductGroups.Name = "lblProductGroups";
            this.lblProductGroups.TabIndex = 106;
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
            this.lvProductGroups.TabIndex = 7;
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
            // frmMonthReceipts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.Name = "frmMonthReceipts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Monatsbelege";
            this.Load += new System.EventHandler(this.frmMonthReceipts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvMonthReceipts)).EndInit();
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
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.NumericUpDown numYear;
        private System.Windows.Forms.Button cmdSearch;
        private BrightIdeasSoftware.FastObjectListView lvMonthReceipts;
        private BrightIdeasSoftware.OLVColumn colMonatName;
        private BrightIdeasSoftware.OLVColumn colLfdNr;
        private BrightIdeasSoftware.OLVColumn colMonatsSumme;
        private BrightIdeasSoftware.OLVColumn colUmsatzBarGeld;
        private BrightIdeasSoftware.OLVColumn colUmsatzKarten;
        private BrightIdeasSoftware.OLVColumn colUmsatzAndereBarZahlungsarten;
        private BrightIdeasSoftware.OLVColumn colCountOfBarBills;
        private BrightIdeasSoftware.OLVColumn colSumOfCanceledBills;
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

using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmMonthYearReceipts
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
            this.lblYearReceipts = new System.Windows.Forms.Label();
            this.lblMonthReceipts = new System.Windows.Forms.Label();
            this.lvYearReceipts = new BrightIdeasSoftware.FastObjectListView();
            this.colJahr = new BrightIdeasSoftware.OLVColumn();
            this.colYearLfdNr = new BrightIdeasSoftware.OLVColumn();
            this.colJahresSumme = new BrightIdeasSoftware.OLVColumn();
            this.colYearSummeAlleBarBelege = new BrightIdeasSoftware.OLVColumn();
            this.lvMonthReceipts = new BrightIdeasSoftware.FastObjectListView();
            this.colMonatName = new BrightIdeasSoftware.OLVColumn();
            this.colMonthLfdNr = new BrightIdeasSoftware.OLVColumn();
            this.colMonatsSumme = new BrightIdeasSoftware.OLVColumn();
            this.colMonthSummeAlleBarBelege = new BrightIdeasSoftware.OLVColumn();
            this.cmdPreviewYear = new System.Windows.Forms.Button();
            this.cmdPrintYear = new System.Windows.Forms.Button();
            this.cmdPreviewMonth = new System.Windows.Forms.Button();
            this.cmdPrintMonth = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvYearReceipts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvMonthReceipts)).BeginInit();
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
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelContent.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanelContent.SetColumnSpan(this.lblScreenDescription, 2);
            this.tableLayoutPanelContent.Controls.Add(this.lblYearReceipts, 0, 1);
            this.tableLayoutPanelContent.Controls.Add(this.lblMonthReceipts, 1, 1);
            this.tableLayoutPanelContent.Controls.Add(this.lvYearReceipts, 0, 2);
            this.tableLayoutPanelContent.Controls.Add(this.lvMonthReceipts, 1, 2);
            this.tableLayoutPanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelContent.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelContent.Name = "tableLayoutPanelContent";
            this.tableLayoutPanelContent.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanelContent.RowCount = 3;
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelContent.TabIndex = 0;
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelButtons.ColumnCount = 1;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Controls.Add(this.cmdPreviewYear, 0, 1);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdPrintYear, 0, 2);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdPreviewMonth, 0, 3);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdPrintMonth, 0, 4);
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
            this.lblScreenDescription.Text = "Jahres- und Monatsbelege";
            // 
            // lblYearReceipts
            // 
            this.lblYearReceipts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblYearReceipts.AutoSize = true;
            this.lblYearReceipts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblYearReceipts.Name = "lblYearReceipts";
            this.lblYearReceipts.TabIndex = 102;
            this.lblYearReceipts.Text = "Jahresbelege";
            // 
            // lblMonthReceipts
            // 
            this.lblMonthReceipts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMonthReceipts.AutoSize = true;
            this.lblMonthReceipts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMonthReceipts.Name = "lblMonthReceipts";
            this.lblMonthReceipts.TabIndex = 103;
            this.lblMonthReceipts.Text = "Monatsbelege";
            // 
            // lvYearReceipts
            // 
            this.lvYearReceipts.AllColumns.Add(this.colJahr);
            this.lvYearReceipts.AllColumns.Add(this.colYearLfdNr);
            this.lvYearReceipts.AllColumns.Add(this.colJahresSumme);
            this.lvYearReceipts.AllColumns.Add(this.colYearSummeAlleBarBelege);
            this.lvYearReceipts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colJahr,
            this.colYearLfdNr,
            this.colJahresSumme,
            this.colYearSummeAlleBarBelege});
            this.lvYearReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvYearReceipts.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvYearReceipts.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvYearReceipts.FullRowSelect = true;
            this.lvYearReceipts.GridLines = true;
            this.lvYearReceipts.HideSelection = false;
            this.lvYearReceipts.MultiSelect = false;
            this.lvYearReceipts.Name = "lvYearReceipts";
            this.lvYearReceipts.ShowGroups = false;
            this.lvYearReceipts.TabIndex = 4;
            this.lvYearReceipts.UseCompatibleStateImageBehavior = false;
            this.lvYearReceipts.View = System.Windows.Forms.View.Details;
            this.lvYearReceipts.VirtualMode = true;
            this.lvYearReceipts.SelectedIndexChanged += new System.EventHandler(this.lvYearReceipts_SelectedIndexChanged);
            // 
            // colJahr
            // 
            this.colJahr.IsEditable = false;
            this.colJahr.Text = "Jahr";
            this.colJahr.Width = 70;
            // 
            // colYearLfdNr
            // 
            this.colYearLfdNr.IsEditable = false;
            this.colYearLfdNr.Text = "Beleg-Nr.";
            this.colYearLfdNr.Width = 80;
            // 
            // colJahresSumme
            // 
            this.colJahresSumme.IsEditable = false;
            this.colJahresSumme.Text = "Jahressumme";
            this.colJahresSumme.Width = 110;
            // 
            // colYearSummeAlleBarBelege
            // 
            this.colYearSummeAlleBarBelege.FillsFreeSpace = true;
            this.colYearSummeAlleBarBelege.IsEditable = false;
            this.colYearSummeAlleBarBelege.Text = "Summe Barbelege";
            this.colYearSummeAlleBarBelege.Width = 120;
            // 
            // lvMonthReceipts
            // 
            this.lvMonthReceipts.AllColumns.Add(this.colMonatName);
            this.lvMonthReceipts.AllColumns.Add(this.colMonthLfdNr);
            this.lvMonthReceipts.AllColumns.Add(this.colMonatsSumme);
            this.lvMonthReceipts.AllColumns.Add(this.colMonthSummeAlleBarBelege);
            this.lvMonthReceipts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colMonatName,
            this.colMonthLfdNr,
            this.colMonatsSumme,
            this.colMonthSummeAlleBarBelege});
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
            // 
            // colMonatName
            // 
            this.colMonatName.IsEditable = false;
            this.colMonatName.Text = "Monat";
            this.colMonatName.Width = 140;
            // 
            // colMonthLfdNr
            // 
            this.colMonthLfdNr.IsEditable = false;
            this.colMonthLfdNr.Text = "Beleg-Nr.";
            this.colMonthLfdNr.Width = 80;
            // 
            // colMonatsSumme
            // 
            this.colMonatsSumme.IsEditable = false;
            this.colMonatsSumme.Text = "Monatssumme";
            this.colMonatsSumme.Width = 110;
            // 
            // colMonthSummeAlleBarBelege
            // 
            this.colMonthSummeAlleBarBelege.FillsFreeSpace = true;
            this.colMonthSummeAlleBarBelege.IsEditable = false;
            this.colMonthSummeAlleBarBelege.Text = "Summe Barbelege";
            this.colMonthSummeAlleBarBelege.Width = 120;
            // 
            // cmdPreviewYear
            // 
            this.cmdPreviewYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreviewYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdPreviewYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreviewYear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdPreviewYear.ForeColor = System.Drawing.Color.White;
            this.cmdPreviewYear.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreviewYear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreviewYear.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdPreviewYear.Name = "cmdPreviewYear";
            this.cmdPreviewYear.TabIndex = 50;
            this.cmdPreviewYear.Text = "Vorschau Jahr";
            this.cmdPreviewYear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreviewYear.UseVisualStyleBackColor = false;
            this.cmdPreviewYear.Click += new System.EventHandler(this.cmdPreviewYear_Click);
            // 
            // cmdPrintYear
            // 
            this.cmdPrintYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrintYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdPrintYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrintYear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdPrintYear.ForeColor = System.Drawing.Color.White;
            this.cmdPrintYear.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrintYear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrintYear.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdPrintYear.Name = "cmdPrintYear";
            this.cmdPrintYear.TabIndex = 51;
            this.cmdPrintYear.Text = "Drucken Jahr";
            this.cmdPrintYear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrintYear.UseVisualStyleBackColor = false;
            this.cmdPrintYear.Click += new System.EventHandler(this.cmdPrintYear_Click);
            // 
            // cmdPreviewMonth
            // 
            this.cmdPreviewMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreviewMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdPreviewMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreviewMonth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdPreviewMonth.ForeColor = System.Drawing.Color.White;
            this.cmdPreviewMonth.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreviewMonth.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreviewMonth.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdPreviewMonth.Name = "cmdPreviewMonth";
            this.cmdPreviewMonth.TabIndex = 52;
            this.cmdPreviewMonth.Text = "Vorschau Monat";
            this.cmdPreviewMonth.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreviewMonth.UseVisualStyleBackColor = false;
            this.cmdPreviewMonth.Click += new System.EventHandler(this.cmdPreviewMonth_Click);
            // 
            // cmdPrintMonth
            // 
            this.cmdPrintMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrintMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdPrintMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrintMonth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdPrintMonth.ForeColor = System.Drawing.Color.White;
            this.cmdPrintMonth.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrintMonth.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrintMonth.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdPrintMonth.Name = "cmdPrintMonth";
            this.cmdPrintMonth.TabIndex = 53;
            this.cmdPrintMonth.Text = "Drucken Monat";
            this.cmdPrintMonth.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrintMonth.UseVisualStyleBackColor = false;
            this.cmdPrintMonth.Click += new System.EventHandler(this.cmdPrintMonth_Click);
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
            // frmMonthYearReceipts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.Name = "frmMonthYearReceipts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Jahres- und Monatsbelege";
            this.Load += new System.EventHandler(this.frmMonthYearReceipts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvYearReceipts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvMonthReceipts)).EndInit();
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
        private System.Windows.Forms.Label lblYearReceipts;
        private System.Windows.Forms.Label lblMonthReceipts;
        private BrightIdeasSoftware.FastObjectListView lvYearReceipts;
        private BrightIdeasSoftware.OLVColumn colJahr;
        private BrightIdeasSoftware.OLVColumn colYearLfdNr;
        private BrightIdeasSoftware.OLVColumn colJahresSumme;
        private BrightIdeasSoftware.OLVColumn colYearSummeAlleBarBelege;
        private BrightIdeasSoftware.FastObjectListView lvMonthReceipts;
        private BrightIdeasSoftware.OLVColumn colMonatName;
        private BrightIdeasSoftware.OLVColumn colMonthLfdNr;
        private BrightIdeasSoftware.OLVColumn colMonatsSumme;
        private BrightIdeasSoftware.OLVColumn colMonthSummeAlleBarBelege;
        private System.Windows.Forms.Button cmdPreviewYear;
        private System.Windows.Forms.Button cmdPrintYear;
        private System.Windows.Forms.Button cmdPreviewMonth;
        private System.Windows.Forms.Button cmdPrintMonth;
        private System.Windows.Forms.Button cmdClose;
    }
}

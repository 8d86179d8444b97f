using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmDep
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
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.lblCountOfItems = new System.Windows.Forms.Label();
            this.lvDepEntries = new BrightIdeasSoftware.FastObjectListView();
            this.colLfdNr = new BrightIdeasSoftware.OLVColumn();
            this.colDateTime = new BrightIdeasSoftware.OLVColumn();
            this.colAktion = new BrightIdeasSoftware.OLVColumn();
            this.colBereich = new BrightIdeasSoftware.OLVColumn();
            this.colZahlungsart = new BrightIdeasSoftware.OLVColumn();
            this.colDocumentNr = new BrightIdeasSoftware.OLVColumn();
            this.colCustomerName = new BrightIdeasSoftware.OLVColumn();
            this.colBelegBetragBrutto = new BrightIdeasSoftware.OLVColumn();
            this.colSummeAlleBarBelege = new BrightIdeasSoftware.OLVColumn();
            this.colDescription = new BrightIdeasSoftware.OLVColumn();
            this.lblPositions = new System.Windows.Forms.Label();
            this.lvDepEntryPositions = new BrightIdeasSoftware.FastObjectListView();
            this.colPositionNr = new BrightIdeasSoftware.OLVColumn();
            this.colProductNr = new BrightIdeasSoftware.OLVColumn();
            this.colProductName = new BrightIdeasSoftware.OLVColumn();
            this.colQuantity = new BrightIdeasSoftware.OLVColumn();
            this.colSteuerSatz = new BrightIdeasSoftware.OLVColumn();
            this.colBetragBrutto = new BrightIdeasSoftware.OLVColumn();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.cmdExportDep = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvDepEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvDepEntryPositions)).BeginInit();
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
            this.tableLayoutPanelContent.ColumnCount = 5;
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelContent.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanelContent.Controls.Add(this.lblStartDate, 0, 1);
            this.tableLayoutPanelContent.Controls.Add(this.txtStartDate, 1, 1);
            this.tableLayoutPanelContent.Controls.Add(this.lblEndDate, 2, 1);
            this.tableLayoutPanelContent.Controls.Add(this.txtEndDate, 3, 1);
            this.tableLayoutPanelContent.Controls.Add(this.cmdSearch, 4, 1);
            this.tableLayoutPanelContent.Controls.Add(this.lblSearchItem, 0, 2);
            this.tableLayoutPanelContent.Controls.Add(this.txtSearchItem, 1, 2);
            this.tableLayoutPanelContent.Controls.Add(this.lblCountOfItems, 4, 2);
            this.tableLayoutPanelContent.Controls.Add(this.lvDepEntries, 0, 3);
            this.tableLayoutPanelContent.Controls.Add(this.lblPositions, 0, 4);
            this.tableLayoutPanelContent.Controls.Add(this.lvDepEntryPositions, 0, 5);
            this.tableLayoutPanelContent.Controls.Add(this.txtDescription, 3, 5);
            this.tableLayoutPanelContent.SetColumnSpan(this.lblScreenDescription, 5);
            this.tableLayoutPanelContent.SetColumnSpan(this.txtSearchItem, 3);
            this.tableLayoutPanelContent.SetColumnSpan(this.lvDepEntries, 5);
            this.tableLayoutPanelContent.SetColumnSpan(this.lblPositions, 5);
            this.tableLayoutPanelContent.SetColumnSpan(this.lvDepEntryPositions, 3);
            this.tableLayoutPanelContent.SetColumnSpan(this.txtDescription, 2);
            this.tableLayoutPanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelContent.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelContent.Name = "tableLayoutPanelContent";
            this.tableLayoutPanelContent.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanelContent.RowCount = 6;
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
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
            this.lblScreenDescription.Text = "Datenerfassungsprotokoll (DEP 2016)";
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.TabIndex = 101;
            this.lblStartDate.Text = "Von";
            // 
            // txtStartDate
            // 
            this.txtStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(120, 22);
            this.txtStartDate.TabIndex = 1;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.TabIndex = 102;
            this.lblEndDate.Text = "Bis";
            // 
            // txtEndDate
            // 
            this.txtEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(120, 22);
            this.txtEndDate.TabIndex = 2;
            // 
            // cmdSearch
            // 
            this.cmdSearch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdSearch.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(100, 28);
            this.cmdSearch.TabIndex = 3;
            this.cmdSearch.Text = "Suchen";
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearch.UseVisualStyleBackColor = true;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.TabIndex = 103;
            this.lblSearchItem.Text = "Suchbegriff";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.TabIndex = 4;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lblCountOfItems
            // 
            this.lblCountOfItems.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCountOfItems.AutoSize = true;
            this.lblCountOfItems.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblCountOfItems.Name = "lblCountOfItems";
            this.lblCountOfItems.TabIndex = 104;
            this.lblCountOfItems.Text = "Anzahl: 0";
            // 
            // lvDepEntries
            // 
            this.lvDepEntries.AllColumns.Add(this.colLfdNr);
            this.lvDepEntries.AllColumns.Add(this.colDateTime);
            this.lvDepEntries.AllColumns.Add(this.colAktion);
            this.lvDepEntries.AllColumns.Add(this.colBereich);
            this.lvDepEntries.AllColumns.Add(this.colZahlungsart);
            this.lvDepEntries.AllColumns.Add(this.colDocumentNr);
            this.lvDepEntries.AllColumns.Add(this.colCustomerName);
            this.lvDepEntries.AllColumns.Add(this.colBelegBetragBrutto);
            this.lvDepEntries.AllColumns.Add(this.colSummeAlleBarBelege);
            this.lvDepEntries.AllColumns.Add(this.colDescription);
            this.lvDepEntries.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colLfdNr,
            this.colDateTime,
            this.colAktion,
            this.colBereich,
            this.colZahlungsart,
            this.colDocumentNr,
            this.colCustomerName,
            this.colBelegBetragBrutto,
            this.colSummeAlleBarBelege,
            this.colDescription});
            this.lvDepEntries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDepEntries.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvDepEntries.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvDepEntries.FullRowSelect = true;
            this.lvDepEntries.GridLines = true;
            this.lvDepEntries.HideSelection = false;
            this.lvDepEntries.MultiSelect = false;
            this.lvDepEntries.Name = "lvDepEntries";
            this.lvDepEntries.ShowGroups = false;
            this.lvDepEntries.TabIndex = 5;
            this.lvDepEntries.UseCompatibleStateImageBehavior = false;
            this.lvDepEntries.UseFiltering = true;
            this.lvDepEntries.View = System.Windows.Forms.View.Details;
            this.lvDepEntries.VirtualMode = true;
            this.lvDepEntries.SelectedIndexChanged += new System.EventHandler(this.lvDepEntries_SelectedIndexChanged);
            // 
            // colLfdNr
            // 
            this.colLfdNr.IsEditable = false;
            this.colLfdNr.Text = "Lfd-Nr.";
            this.colLfdNr.Width = 60;
            // 
            // colDateTime
            // 
            this.colDateTime.IsEditable = false;
            this.colDateTime.Text = "Erstellt am";
            this.colDateTime.Width = 130;
            // 
            // colAktion
            // 
            this.colAktion.IsEditable = false;
            this.colAktion.Text = "Aktion";
            this.colAktion.Width = 80;
            // 
            // colBereich
            // 
            this.colBereich.IsEditable = false;
            this.colBereich.Text = "Bereich";
            this.colBereich.Width = 100;
            // 
            // colZahlungsart
            // 
            this.colZahlungsart.IsEditable = false;
            this.colZahlungsart.Text = "Zahlungsart";
            this.colZahlungsart.Width = 90;
            // 
            // colDocumentNr
            // 
            this.colDocumentNr.IsEditable = false;
            this.colDocumentNr.Text = "Dokument-Nr.";
            this.colDocumentNr.Width = 90;
            // 
            // colCustomerName
            // 
            this.colCustomerName.IsEditable = false;
            this.colCustomerName.Text = "Kunde";
            this.colCustomerName.Width = 140;
            // 
            // colBelegBetragBrutto
            // 
            this.colBelegBetragBrutto.IsEditable = false;
            this.colBelegBetragBrutto.Text = "Betrag brutto";
            this.colBelegBetragBrutto.Width = 90;
            // 
            // colSummeAlleBarBelege
            // 
            this.colSummeAlleBarBelege.IsEditable = false;
            this.colSummeAlleBarBelege.Text = "Summe Barbelege";
            this.colSummeAlleBarBelege.Width = 110;
            // 
            // colDescription
            // 
            this.colDescription.FillsFreeSpace = true;
            this.colDescription.IsEditable = false;
            this.colDescription.Text = "Beschreibung";
            this.colDescription.Width = 200;
            // 
            // lblPositions
            // 
            this.lblPositions.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositions.AutoSize = true;
            this.lblPositions.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPositions.Name = "lblPositions";
            this.lblPositions.TabIndex = 105;
            this.lblPositions.Text = "Positionen und Beschreibung";
            // 
            // lvDepEntryPositions
            // 
            this.lvDepEntryPositions.AllColumns.Add(this.colPositionNr);
            this.lvDepEntryPositions.AllColumns.Add(this.colProductNr);
            this.lvDepEntryPositions.AllColumns.Add(this.colProductName);
            this.lvDepEntryPositions.AllColumns.Add(this.colQuantity);
            this.lvDepEntryPositions.AllColumns.Add(this.colSteuerSatz);
            this.lvDepEntryPositions.AllColumns.Add(this.colBetragBrutto);
            this.lvDepEntryPositions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPositionNr,
            this.colProductNr,
            this.colProductName,
            this.colQuantity,
            this.colSteuerSatz,
            this.colBetragBrutto});
            this.lvDepEntryPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDepEntryPositions.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvDepEntryPositions.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvDepEntryPositions.FullRowSelect = true;
            this.lvDepEntryPositions.GridLines = true;
            this.lvDepEntryPositions.HideSelection = false;
            this.lvDepEntryPositions.MultiSelect = false;
            this.lvDepEntryPositions.Name = "lvDepEntryPositions";
            this.lvDepEntryPositions.ShowGroups = false;
            this.lvDepEntryPositions.TabIndex = 6;
            this.lvDepEntryPositions.UseCompatibleStateImageBehavior = false;
            this.lvDepEntryPositions.View = System.Windows.Forms.View.Details;
            this.lvDepEntryPositions.VirtualMode = true;
            // 
            // colPositionNr
            // 
            this.colPositionNr.IsEditable = false;
            this.colPositionNr.Text = "Pos.";
            this.colPositionNr.Width = 50;
            // 
            // colProductNr
            // 
            this.colProductNr.IsEditable = false;
            this.colProductNr.Text = "Artikel-Nr.";
            this.colProductNr.Width = 80;
            // 
            // colProductName
            // 
            this.colProductName.FillsFreeSpace = true;
            this.colProductName.IsEditable = false;
            this.colProductName.Text = "Bezeichnung";
            this.colProductName.Width = 150;
            // 
            // colQuantity
            // 
            this.colQuantity.IsEditable = false;
            this.colQuantity.Text = "Menge";
            this.colQuantity.Width = 60;
            // 
            // colSteuerSatz
            // 
            this.colSteuerSatz.IsEditable = false;
            this.colSteuerSatz.Text = "USt. %";
            this.colSteuerSatz.Width = 60;
            // 
            // colBetragBrutto
            // 
            this.colBetragBrutto.IsEditable = false;
            this.colBetragBrutto.Text = "Brutto";
            this.colBetragBrutto.Width = 80;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.TabIndex = 7;
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelButtons.ColumnCount = 1;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Controls.Add(this.cmdExportDep, 0, 1);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdClose, 0, 3);
            this.tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 4;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.TabIndex = 1;
            // 
            // cmdExportDep
            // 
            this.cmdExportDep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdExportDep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdExportDep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdExportDep.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdExportDep.ForeColor = System.Drawing.Color.White;
            this.cmdExportDep.Image = global::Calmeto.Properties.Resources.export_32_32;
            this.cmdExportDep.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExportDep.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdExportDep.Name = "cmdExportDep";
            this.cmdExportDep.TabIndex = 50;
            this.cmdExportDep.Text = "DEP-Export";
            this.cmdExportDep.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdExportDep.UseVisualStyleBackColor = false;
            this.cmdExportDep.Click += new System.EventHandler(this.cmdExportDep_Click);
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
            this.cmdClose.TabIndex = 51;
            this.cmdClose.Text = "Schließen";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmDep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.Name = "frmDep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DEP 2016";
            this.Load += new System.EventHandler(this.frmDep_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvDepEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvDepEntryPositions)).EndInit();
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
        private DateTimePicker txtStartDate;
        private Label lblEndDate;
        private DateTimePicker txtEndDate;
        private Button cmdSearch;
        private Label lblSearchItem;
        private TextBox txtSearchItem;
        private Label lblCountOfItems;
        private FastObjectListView lvDepEntries;
        private OLVColumn colLfdNr;
        private OLVColumn colDateTime;
        private OLVColumn colAktion;
        private OLVColumn colBereich;
        private OLVColumn colZahlungsart;
        private OLVColumn colDocumentNr;
        private OLVColumn colCustomerName;
        private OLVColumn colBelegBetragBrutto;
        private OLVColumn colSummeAlleBarBelege;
        private OLVColumn colDescription;
        private Label lblPositions;
        private FastObjectListView lvDepEntryPositions;
        private OLVColumn colPositionNr;
        private OLVColumn colProductNr;
        private OLVColumn colProductName;
        private OLVColumn colQuantity;
        private OLVColumn colSteuerSatz;
        private OLVColumn colBetragBrutto;
        private TextBox txtDescription;
        private TableLayoutPanel tableLayoutPanelButtons;
        private Button cmdExportDep;
        private Button cmdClose;
    }
}

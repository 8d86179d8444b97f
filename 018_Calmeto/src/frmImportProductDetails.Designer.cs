using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    partial class frmImportProductDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelHeader = new System.Windows.Forms.TableLayoutPanel();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.picSupplierLogo = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelFile = new System.Windows.Forms.TableLayoutPanel();
            this.lblImportFile = new System.Windows.Forms.Label();
            this.txtImportFile = new System.Windows.Forms.TextBox();
            this.cmdChooseFile = new System.Windows.Forms.Button();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.lblPriceColumn = new System.Windows.Forms.Label();
            this.cmbPriceColumn = new System.Windows.Forms.ComboBox();
            this.lvProducts = new BrightIdeasSoftware.FastObjectListView();
            this.colSelected = new BrightIdeasSoftware.OLVColumn();
            this.colSupplierProductNr = new BrightIdeasSoftware.OLVColumn();
            this.colProductName = new BrightIdeasSoftware.OLVColumn();
            this.colDescription = new BrightIdeasSoftware.OLVColumn();
            this.colPurchasePrice = new BrightIdeasSoftware.OLVColumn();
            this.colSalesPrice = new BrightIdeasSoftware.OLVColumn();
            this.colProductGroup = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanelStatus = new System.Windows.Forms.TableLayoutPanel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblCountOfProducts = new System.Windows.Forms.Label();
            this.flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdReadFile = new System.Windows.Forms.Button();
            this.cmdCancelRead = new System.Windows.Forms.Button();
            this.cmdSelectAll = new System.Windows.Forms.Button();
            this.cmdImport = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSupplierLogo)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelHeader.SuspendLayout();
            this.tableLayoutPanelFile.SuspendLayout();
            this.tableLayoutPanelStatus.SuspendLayout();
            this.flowLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelHeader, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelFile, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.lvProducts, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelStatus, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.flowLayoutPanelButtons, 1, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1024, 640);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // tableLayoutPanelHeader
            // 
            this.tableLayoutPanelHeader.ColumnCount = 2;
            this.tableLayoutPanelHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanelHeader.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.picSupplierLogo, 1, 0);
            this.tableLayoutPanelHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelHeader.Name = "tableLayoutPanelHeader";
            this.tableLayoutPanelHeader.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelHeader.Size = new System.Drawing.Size(848, 64);
            this.tableLayoutPanelHeader.RowCount = 1;
            this.tableLayoutPanelHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHeader.TabIndex = 0;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.TabIndex = 0;
            this.lblScreenDescription.Text = "Produkte importieren";
            // 
            // picSupplierLogo
            // 
            this.picSupplierLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSupplierLogo.Name = "picSupplierLogo";
            this.picSupplierLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSupplierLogo.TabIndex = 1;
            this.picSupplierLogo.TabStop = false;
            // 
            // tableLayoutPanelFile
            // 
            this.tableLayoutPanelFile.ColumnCount = 3;
            this.tableLayoutPanelFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelFile.Controls.Add(this.lblImportFile, 0, 0);
            this.tableLayoutPanelFile.Controls.Add(this.txtImportFile, 1, 0);
            this.tableLayoutPanelFile.Controls.Add(this.cmdChooseFile, 2, 0);
            this.tableLayoutPanelFile.Controls.Add(this.lblCategory, 0, 1);
            this.tableLayoutPanelFile.Controls.Add(this.cmbCategory, 1, 1);
            this.tableLayoutPanelFile.Controls.Add(this.lblPriceColumn, 0, 2);
            this.tableLayoutPanelFile.Controls.Add(this.cmbPriceColumn, 1, 2);
            this.tableLayoutPanelFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFile.Name = "tableLayoutPanelFile";
            this.tableLayoutPanelFile.Location = new System.Drawing.Point(3, 73);
            this.tableLayoutPanelFile.Size = new System.Drawing.Size(848, 94);
            this.tableLayoutPanelFile.RowCount = 3;
            this.tableLayoutPanelFile.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanelFile.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanelFile.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanelFile.TabIndex = 1;
            // 
            // lblImportFile
            // 
            this.lblImportFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblImportFile.AutoSize = true;
            this.lblImportFile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportFile.Name = "lblImportFile";
            this.lblImportFile.TabIndex = 0;
            this.lblImportFile.Text = "Importdatei";
            // 
            // txtImportFile
            // 
            this.txtImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImportFile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImportFile.Name = "txtImportFile";
            this.txtImportFile.TabIndex = 1;
            // 
            // cmdChooseFile
            // 
            this.cmdChooseFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdChooseFile.Name = "cmdChooseFile";
            this.cmdChooseFile.Size = new System.Drawing.Size(40, 24);
            this.cmdChooseFile.TabIndex = 2;
            this.cmdChooseFile.Text = "...";
            this.cmdChooseFile.UseVisualStyleBackColor = true;
            this.cmdChooseFile.Click += new System.EventHandler(this.cmdChooseFile_Click);
            // 
            // lblCategory
            // 
            this.lblCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCategory.AutoSize = true;
            this.lblCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.TabIndex = 3;
            this.lblCategory.Text = "Artikelkategorie";
            // 
            // cmbCategory
            // 
            this.cmbCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(300, 24);
            this.cmbCategory.TabIndex = 4;
            // 
            // lblPriceColumn
            // 
            this.lblPriceColumn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPriceColumn.AutoSize = true;
            this.lblPriceColumn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriceColumn.Name = "lblPriceColumn";
            this.lblPriceColumn.TabIndex = 5;
            this.lblPriceColumn.Text = "Verkaufspreis aus";
            // 
            // cmbPriceColumn
            // 
            this.cmbPriceColumn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbPriceColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceColumn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPriceColumn.Name = "cmbPriceColumn";
            this.cmbPriceColumn.Size = new System.Drawing.Size(300, 24);
            this.cmbPriceColumn.TabIndex = 6;
            this.cmbPriceColumn.SelectedIndexChanged += new System.EventHandler(this.cmbPriceColumn_SelectedIndexChanged);
            // 
            // lvProducts
            // 
            this.lvProducts.AllColumns.Add(this.colSelected);
            this.lvProducts.AllColumns.Add(this.colSupplierProductNr);
            this.lvProducts.AllColumns.Add(this.colProductName);
            this.lvProducts.AllColumns.Add(this.colDescription);
            this.lvProducts.AllColumns.Add(this.colPurchasePrice);
            this.lvProducts.AllColumns.Add(this.colSalesPrice);
            this.lvProducts.AllColumns.Add(this.colProductGroup);
            this.lvProducts.CheckBoxes = true;
            this.lvProducts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSelected,
            this.colSupplierProductNr,
            this.colProductName,
            this.colDescription,
            this.colPurchasePrice,
            this.colSalesPrice,
            this.colProductGroup});
            this.lvProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProducts.EmptyListMsg = "Keine Artikel gelesen";
            this.lvProducts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvProducts.FullRowSelect = true;
            this.lvProducts.GridLines = true;
            this.lvProducts.HideSelection = false;
            this.lvProducts.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvProducts.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvProducts.MultiSelect = false;
            this.lvProducts.Name = "lvProducts";
            this.lvProducts.ShowGroups = false;
            this.lvProducts.TabIndex = 2;
            this.lvProducts.UseAlternatingBackColors = true;
            this.lvProducts.UseCompatibleStateImageBehavior = false;
            this.lvProducts.UseCustomSelectionColors = true;
            this.lvProducts.View = System.Windows.Forms.View.Details;
            this.lvProducts.VirtualMode = true;
            // 
            // colSelected
            // 
            this.colSelected.AspectName = "Selected";
            this.colSelected.IsEditable = false;
            this.colSelected.Text = "";
            this.colSelected.Width = 30;
            // 
            // colSupplierProductNr
            // 
            this.colSupplierProductNr.AspectName = "LieferantenArtikelNr";
            this.colSupplierProductNr.IsEditable = false;
            this.colSupplierProductNr.Text = "Lieferanten-Art.-Nr.";
            this.colSupplierProductNr.Width = 130;
            // 
            // colProductName
            // 
            this.colProductName.AspectName = "ArtikelName";
            this.colProductName.IsEditable = false;
            this.colProductName.Text = "Bezeichnung";
            this.colProductName.Width = 220;
            // 
            // colDescription
            // 
            this.colDescription.AspectName = "Beschreibung";
            this.colDescription.FillsFreeSpace = true;
            this.colDescription.IsEditable = false;
            this.colDescription.Text = "Beschreibung";
            this.colDescription.Width = 220;
            // 
            // colPurchasePrice
            // 
            this.colPurchasePrice.AspectName = "KundenNettoPreis";
            this.colPurchasePrice.IsEditable = false;
            this.colPurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPurchasePrice.Text = "EK-Preis";
            this.colPurchasePrice.Width = 90;
            // 
            // colSalesPrice
            // 
            this.colSalesPrice.AspectName = "SalesPrice";
            this.colSalesPrice.IsEditable = false;
            this.colSalesPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSalesPrice.Text = "VK-Preis";
            this.colSalesPrice.Width = 90;
            // 
            // colProductGroup
            // 
            this.colProductGroup.AspectName = "Warengruppe";
            this.colProductGroup.IsEditable = false;
            this.colProductGroup.Text = "Warengruppe";
            this.colProductGroup.Width = 90;
            // 
            // tableLayoutPanelStatus
            // 
            this.tableLayoutPanelStatus.ColumnCount = 2;
            this.tableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelStatus.Controls.Add(this.lblStatus, 0, 0);
            this.tableLayoutPanelStatus.Controls.Add(this.lblCountOfProducts, 1, 0);
            this.tableLayoutPanelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelStatus.Name = "tableLayoutPanelStatus";
            this.tableLayoutPanelStatus.Location = new System.Drawing.Point(3, 613);
            this.tableLayoutPanelStatus.Size = new System.Drawing.Size(848, 24);
            this.tableLayoutPanelStatus.RowCount = 1;
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelStatus.TabIndex = 3;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "";
            // 
            // lblCountOfProducts
            // 
            this.lblCountOfProducts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountOfProducts.AutoSize = true;
            this.lblCountOfProducts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfProducts.Name = "lblCountOfProducts";
            this.lblCountOfProducts.TabIndex = 1;
            this.lblCountOfProducts.Text = "";
            // 
            // flowLayoutPanelButtons
            // 
            this.flowLayoutPanelButtons.Controls.Add(this.cmdReadFile);
            this.flowLayoutPanelButtons.Controls.Add(this.cmdCancelRead);
            this.flowLayoutPanelButtons.Controls.Add(this.cmdSelectAll);
            this.flowLayoutPanelButtons.Controls.Add(this.cmdImport);
            this.flowLayoutPanelButtons.Controls.Add(this.cmdClose);
            this.flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelButtons.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            this.flowLayoutPanelButtons.Location = new System.Drawing.Point(857, 73);
            this.flowLayoutPanelButtons.Size = new System.Drawing.Size(164, 564);
            this.tableLayoutPanelMain.SetRowSpan(this.flowLayoutPanelButtons, 3);
            this.flowLayoutPanelButtons.TabIndex = 4;
            // 
            // cmdReadFile
            // 
            this.cmdReadFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdReadFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdReadFile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdReadFile.ForeColor = System.Drawing.Color.White;
            this.cmdReadFile.Image = global::Calmeto.Properties.Resources.import_24_24;
            this.cmdReadFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdReadFile.Name = "cmdReadFile";
            this.cmdReadFile.Size = new System.Drawing.Size(150, 40);
            this.cmdReadFile.TabIndex = 0;
            this.cmdReadFile.Text = "Datei lesen";
            this.cmdReadFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdReadFile.UseVisualStyleBackColor = false;
            this.cmdReadFile.Click += new System.EventHandler(this.cmdReadFile_Click);
            // 
            // cmdCancelRead
            // 
            this.cmdCancelRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdCancelRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancelRead.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancelRead.ForeColor = System.Drawing.Color.White;
            this.cmdCancelRead.Image = global::Calmeto.Properties.Resources.icoCancelImport_32_32_24;
            this.cmdCancelRead.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancelRead.Name = "cmdCancelRead";
            this.cmdCancelRead.Size = new System.Drawing.Size(150, 40);
            this.cmdCancelRead.TabIndex = 1;
            this.cmdCancelRead.Text = "Abbrechen";
            this.cmdCancelRead.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelRead.UseVisualStyleBackColor = false;
            this.cmdCancelRead.Click += new System.EventHandler(this.cmdCancelRead_Click);
            // 
            // cmdSelectAll
            // 
            this.cmdSelectAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSelectAll.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSelectAll.ForeColor = System.Drawing.Color.White;
            this.cmdSelectAll.Image = global::Calmeto.Properties.Resources.ok_24_24;
            this.cmdSelectAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSelectAll.Name = "cmdSelectAll";
            this.cmdSelectAll.Size = new System.Drawing.Size(150, 40);
            this.cmdSelectAll.TabIndex = 2;
            this.cmdSelectAll.Text = "Alle auswählen";
            this.cmdSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSelectAll.UseVisualStyleBackColor = false;
            this.cmdSelectAll.Click += new System.EventHandler(this.cmdSelectAll_Click);
            // 
            // cmdImport
            // 
            this.cmdImport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdImport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdImport.ForeColor = System.Drawing.Color.White;
            this.cmdImport.Image = global::Calmeto.Properties.Resources.icoProductImport_32_32;
            this.cmdImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdImport.Name = "cmdImport";
            this.cmdImport.Size = new System.Drawing.Size(150, 40);
            this.cmdImport.TabIndex = 3;
            this.cmdImport.Text = "Importieren";
            this.cmdImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImport.UseVisualStyleBackColor = false;
            this.cmdImport.Click += new System.EventHandler(this.cmdImport_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_32_32;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(150, 40);
            this.cmdClose.TabIndex = 4;
            this.cmdClose.Text = "Schließen";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmImportProductDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(1024, 640);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmImportProductDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Produkte importieren";
            this.Load += new System.EventHandler(this.frmImportProductDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSupplierLogo)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelHeader.ResumeLayout(false);
            this.tableLayoutPanelHeader.PerformLayout();
            this.tableLayoutPanelFile.ResumeLayout(false);
            this.tableLayoutPanelFile.PerformLayout();
            this.tableLayoutPanelStatus.ResumeLayout(false);
            this.tableLayoutPanelStatus.PerformLayout();
            this.flowLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHeader;
        private System.Windows.Forms.Label lblScreenDescription;
        private System.Windows.Forms.PictureBox picSupplierLogo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFile;
        private System.Windows.Forms.Label lblImportFile;
        private System.Windows.Forms.TextBox txtImportFile;
        private System.Windows.Forms.Button cmdChooseFile;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label lblPriceColumn;
        private System.Windows.Forms.ComboBox cmbPriceColumn;
        private BrightIdeasSoftware.FastObjectListView lvProducts;
        private BrightIdeasSoftware.OLVColumn colSelected;
        private BrightIdeasSoftware.OLVColumn colSupplierProductNr;
        private BrightIdeasSoftware.OLVColumn colProductName;
        private BrightIdeasSoftware.OLVColumn colDescription;
        private BrightIdeasSoftware.OLVColumn colPurchasePrice;
        private BrightIdeasSoftware.OLVColumn colSalesPrice;
        private BrightIdeasSoftware.OLVColumn colProductGroup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblCountOfProducts;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
        private System.Windows.Forms.Button cmdReadFile;
        private System.Windows.Forms.Button cmdCancelRead;
        private System.Windows.Forms.Button cmdSelectAll;
        private System.Windows.Forms.Button cmdImport;
        private System.Windows.Forms.Button cmdClose;
    }
}

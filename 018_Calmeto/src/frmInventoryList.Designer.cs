using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    partial class frmInventoryList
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
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanelFilter = new System.Windows.Forms.TableLayoutPanel();
            this.lblLager = new System.Windows.Forms.Label();
            this.cmbLager = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.lvInventory = new BrightIdeasSoftware.FastObjectListView();
            this.colProductNr = new BrightIdeasSoftware.OLVColumn();
            this.colSupplierProductNr = new BrightIdeasSoftware.OLVColumn();
            this.colProductName = new BrightIdeasSoftware.OLVColumn();
            this.colCategoryName = new BrightIdeasSoftware.OLVColumn();
            this.colStockPlace = new BrightIdeasSoftware.OLVColumn();
            this.colStockLevel = new BrightIdeasSoftware.OLVColumn();
            this.colUnit = new BrightIdeasSoftware.OLVColumn();
            this.colPurchasePrice = new BrightIdeasSoftware.OLVColumn();
            this.colStockValue = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanelStatus = new System.Windows.Forms.TableLayoutPanel();
            this.lblCountOfItems = new System.Windows.Forms.Label();
            this.lblTotalWarehouseValue = new System.Windows.Forms.Label();
            this.flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdShow = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lvInventory)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelFilter.SuspendLayout();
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
            this.tableLayoutPanelMain.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelFilter, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.lvInventory, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelStatus, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.flowLayoutPanelButtons, 1, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1024, 600);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.TabIndex = 0;
            this.lblScreenDescription.Text = "Inventurliste";
            // 
            // tableLayoutPanelFilter
            // 
            this.tableLayoutPanelFilter.ColumnCount = 4;
            this.tableLayoutPanelFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanelFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFilter.Controls.Add(this.lblLager, 0, 0);
            this.tableLayoutPanelFilter.Controls.Add(this.cmbLager, 1, 0);
            this.tableLayoutPanelFilter.Controls.Add(this.lblCategory, 2, 0);
            this.tableLayoutPanelFilter.Controls.Add(this.cmbCategory, 3, 0);
            this.tableLayoutPanelFilter.Controls.Add(this.lblSearchItem, 0, 1);
            this.tableLayoutPanelFilter.Controls.Add(this.txtSearchItem, 1, 1);
            this.tableLayoutPanelFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFilter.Name = "tableLayoutPanelFilter";
            this.tableLayoutPanelFilter.Location = new System.Drawing.Point(3, 53);
            this.tableLayoutPanelFilter.Size = new System.Drawing.Size(848, 64);
            this.tableLayoutPanelFilter.RowCount = 2;
            this.tableLayoutPanelFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFilter.TabIndex = 1;
            // 
            // lblLager
            // 
            this.lblLager.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLager.AutoSize = true;
            this.lblLager.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLager.Name = "lblLager";
            this.lblLager.TabIndex = 0;
            this.lblLager.Text = "Lager";
            // 
            // cmbLager
            // 
            this.cmbLager.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbLager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLager.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLager.Name = "cmbLager";
            this.cmbLager.Size = new System.Drawing.Size(250, 24);
            this.cmbLager.TabIndex = 1;
            // 
            // lblCategory
            // 
            this.lblCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCategory.AutoSize = true;
            this.lblCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.TabIndex = 2;
            this.lblCategory.Text = "Kategorie";
            // 
            // cmbCategory
            // 
            this.cmbCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(250, 24);
            this.cmbCategory.TabIndex = 3;
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.TabIndex = 4;
            this.lblSearchItem.Text = "Suchbegriff";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(250, 22);
            this.txtSearchItem.TabIndex = 5;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lvInventory
            // 
            this.lvInventory.AllColumns.Add(this.colProductNr);
            this.lvInventory.AllColumns.Add(this.colSupplierProductNr);
            this.lvInventory.AllColumns.Add(this.colProductName);
            this.lvInventory.AllColumns.Add(this.colCategoryName);
            this.lvInventory.AllColumns.Add(this.colStockPlace);
            this.lvInventory.AllColumns.Add(this.colStockLevel);
            this.lvInventory.AllColumns.Add(this.colUnit);
            this.lvInventory.AllColumns.Add(this.colPurchasePrice);
            this.lvInventory.AllColumns.Add(this.colStockValue);
            this.lvInventory.CheckBoxes = false;
            this.lvInventory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colProductNr,
            this.colSupplierProductNr,
            this.colProductName,
            this.colCategoryName,
            this.colStockPlace,
            this.colStockLevel,
            this.colUnit,
            this.colPurchasePrice,
            this.colStockValue});
            this.lvInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvInventory.EmptyListMsg = "Keine Artikel vorhanden";
            this.lvInventory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvInventory.FullRowSelect = true;
            this.lvInventory.GridLines = true;
            this.lvInventory.HideSelection = false;
            this.lvInventory.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvInventory.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvInventory.MultiSelect = false;
            this.lvInventory.Name = "lvInventory";
            this.lvInventory.ShowGroups = false;
            this.lvInventory.TabIndex = 2;
            this.lvInventory.UseAlternatingBackColors = true;
            this.lvInventory.UseCompatibleStateImageBehavior = false;
            this.lvInventory.UseCustomSelectionColors = true;
            this.lvInventory.UseFiltering = true;
            this.lvInventory.View = System.Windows.Forms.View.Details;
            this.lvInventory.VirtualMode = true;
            // 
            // colProductNr
            // 
            this.colProductNr.AspectName = "ProductNr";
            this.colProductNr.IsEditable = false;
            this.colProductNr.Text = "Artikel-Nr.";
            this.colProductNr.Width = 80;
            // 
            // colSupplierProductNr
            // 
            this.colSupplierProductNr.AspectName = "SupplierProductNr";
            this.colSupplierProductNr.IsEditable = false;
            this.colSupplierProductNr.Text = "Lieferanten-Art.-Nr.";
            this.colSupplierProductNr.Width = 120;
            // 
            // colProductName
            // 
            this.colProductName.AspectName = "Name";
            this.colProductName.FillsFreeSpace = true;
            this.colProductName.IsEditable = false;
            this.colProductName.Text = "Bezeichnung";
            this.colProductName.Width = 200;
            // 
            // colCategoryName
            // 
            this.colCategoryName.AspectName = "ProductCategoryName";
            this.colCategoryName.IsEditable = false;
            this.colCategoryName.Text = "Kategorie";
            this.colCategoryName.Width = 120;
            // 
            // colStockPlace
            // 
            this.colStockPlace.AspectName = "StockPlace";
            this.colStockPlace.IsEditable = false;
            this.colStockPlace.Text = "Lagerplatz";
            this.colStockPlace.Width = 90;
            // 
            // colStockLevel
            // 
            this.colStockLevel.AspectName = "StockLevel";
            this.colStockLevel.IsEditable = false;
            this.colStockLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colStockLevel.Text = "Bestand";
            this.colStockLevel.Width = 70;
            // 
            // colUnit
            // 
            this.colUnit.AspectName = "Unit";
            this.colUnit.IsEditable = false;
            this.colUnit.Text = "Einheit";
            this.colUnit.Width = 60;
            // 
            // colPurchasePrice
            // 
            this.colPurchasePrice.AspectName = "PurchasePrice";
            this.colPurchasePrice.IsEditable = false;
            this.colPurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPurchasePrice.Text = "EK-Preis";
            this.colPurchasePrice.Width = 80;
            // 
            // colStockValue
            // 
            this.colStockValue.AspectName = "StockValue";
            this.colStockValue.IsEditable = false;
            this.colStockValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colStockValue.Text = "Lagerwert";
            this.colStockValue.Width = 90;
            // 
            // tableLayoutPanelStatus
            // 
            this.tableLayoutPanelStatus.ColumnCount = 2;
            this.tableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelStatus.Controls.Add(this.lblCountOfItems, 0, 0);
            this.tableLayoutPanelStatus.Controls.Add(this.lblTotalWarehouseValue, 1, 0);
            this.tableLayoutPanelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelStatus.Name = "tableLayoutPanelStatus";
            this.tableLayoutPanelStatus.Location = new System.Drawing.Point(3, 573);
            this.tableLayoutPanelStatus.Size = new System.Drawing.Size(848, 24);
            this.tableLayoutPanelStatus.RowCount = 1;
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelStatus.TabIndex = 3;
            // 
            // lblCountOfItems
            // 
            this.lblCountOfItems.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountOfItems.AutoSize = true;
            this.lblCountOfItems.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfItems.Name = "lblCountOfItems";
            this.lblCountOfItems.TabIndex = 0;
            this.lblCountOfItems.Text = "";
            // 
            // lblTotalWarehouseValue
            // 
            this.lblTotalWarehouseValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalWarehouseValue.AutoSize = true;
            this.lblTotalWarehouseValue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalWarehouseValue.Name = "lblTotalWarehouseValue";
            this.lblTotalWarehouseValue.TabIndex = 1;
            this.lblTotalWarehouseValue.Text = "";
            // 
            // flowLayoutPanelButtons
            // 
            this.flowLayoutPanelButtons.Controls.Add(this.cmdShow);
            this.flowLayoutPanelButtons.Controls.Add(this.cmdPreview);
            this.flowLayoutPanelButtons.Controls.Add(this.cmdPrint);
            this.flowLayoutPanelButtons.Controls.Add(this.cmdClose);
            this.flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelButtons.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            this.flowLayoutPanelButtons.Location = new System.Drawing.Point(857, 53);
            this.flowLayoutPanelButtons.Size = new System.Drawing.Size(164, 544);
            this.tableLayoutPanelMain.SetRowSpan(this.flowLayoutPanelButtons, 3);
            this.flowLayoutPanelButtons.TabIndex = 4;
            // 
            // cmdShow
            // 
            this.cmdShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdShow.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdShow.ForeColor = System.Drawing.Color.White;
            this.cmdShow.Image = global::Calmeto.Properties.Resources.icoSearch_32_32;
            this.cmdShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdShow.Name = "cmdShow";
            this.cmdShow.Size = new System.Drawing.Size(150, 40);
            this.cmdShow.TabIndex = 0;
            this.cmdShow.Text = "Anzeigen";
            this.cmdShow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdShow.UseVisualStyleBackColor = false;
            this.cmdShow.Click += new System.EventHandler(this.cmdShow_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(150, 40);
            this.cmdPreview.TabIndex = 1;
            this.cmdPreview.Text = "Vorschau";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(150, 40);
            this.cmdPrint.TabIndex = 2;
            this.cmdPrint.Text = "Drucken";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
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
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Schließen";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // LL
            // 
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.DelayLoad;
            // 
            // frmInventoryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmInventoryList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventurliste";
            this.Load += new System.EventHandler(this.frmInventoryList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvInventory)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelFilter.ResumeLayout(false);
            this.tableLayoutPanelFilter.PerformLayout();
            this.tableLayoutPanelStatus.ResumeLayout(false);
            this.tableLayoutPanelStatus.PerformLayout();
            this.flowLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Label lblScreenDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFilter;
        private System.Windows.Forms.Label lblLager;
        private System.Windows.Forms.ComboBox cmbLager;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label lblSearchItem;
        private System.Windows.Forms.TextBox txtSearchItem;
        private BrightIdeasSoftware.FastObjectListView lvInventory;
        private BrightIdeasSoftware.OLVColumn colProductNr;
        private BrightIdeasSoftware.OLVColumn colSupplierProductNr;
        private BrightIdeasSoftware.OLVColumn colProductName;
        private BrightIdeasSoftware.OLVColumn colCategoryName;
        private BrightIdeasSoftware.OLVColumn colStockPlace;
        private BrightIdeasSoftware.OLVColumn colStockLevel;
        private BrightIdeasSoftware.OLVColumn colUnit;
        private BrightIdeasSoftware.OLVColumn colPurchasePrice;
        private BrightIdeasSoftware.OLVColumn colStockValue;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelStatus;
        private System.Windows.Forms.Label lblCountOfItems;
        private System.Windows.Forms.Label lblTotalWarehouseValue;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
        private System.Windows.Forms.Button cmdShow;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdClose;
        private combit.ListLabel23.ListLabel LL;
    }
}

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    public partial class frmSearchProduct
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearchProduct));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdAbort = new System.Windows.Forms.Button();
            this.lvProducts = new BrightIdeasSoftware.FastObjectListView();
            this.colProductNr = new BrightIdeasSoftware.OLVColumn();
            this.colSupplierProductNr = new BrightIdeasSoftware.OLVColumn();
            this.colProductName = new BrightIdeasSoftware.OLVColumn();
            this.colDescription = new BrightIdeasSoftware.OLVColumn();
            this.colCategoryName = new BrightIdeasSoftware.OLVColumn();
            this.colPurchasePrice = new BrightIdeasSoftware.OLVColumn();
            this.colSalesPrice = new BrightIdeasSoftware.OLVColumn();
            this.colWarehouseName = new BrightIdeasSoftware.OLVColumn();
            this.colWarehouseStockStatus = new BrightIdeasSoftware.OLVColumn();
            this.colWarehouseStock = new BrightIdeasSoftware.OLVColumn();
            this.txtSearchItem = new AlgoMaskedTextBox();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.cmdChoose = new System.Windows.Forms.Button();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.lvProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icoBillPaid.ico");
            this.imageList1.Images.SetKeyName(1, "icoBillOpen.ico");
            this.imageList1.Images.SetKeyName(2, "icoBillCanceled.ico");
            // 
            // cmdAbort
            // 
            this.cmdAbort.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.cmdAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdAbort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAbort.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAbort.ForeColor = System.Drawing.Color.White;
            this.cmdAbort.Image = global::Calmeto.Properties.Resources.close_24_24;
            this.cmdAbort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAbort.Location = new System.Drawing.Point(13, 160);
            this.cmdAbort.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdAbort.Name = "cmdAbort";
            this.cmdAbort.Size = new System.Drawing.Size(144, 38);
            this.cmdAbort.TabIndex = 1;
            this.cmdAbort.Text = "Abbrechen---";
            this.cmdAbort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAbort.UseVisualStyleBackColor = false;
            this.cmdAbort.Click += new System.EventHandler(this.cmdAbort_Click);
            // 
            // lvProducts
            // 
            this.lvProducts.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvProducts.AllColumns.Add(this.colProductNr);
            this.lvProducts.AllColumns.Add(this.colSupplierProductNr);
            this.lvProducts.AllColumns.Add(this.colProductName);
            this.lvProducts.AllColumns.Add(this.colDescription);
            this.lvProducts.AllColumns.Add(this.colCategoryName);
            this.lvProducts.AllColumns.Add(this.colPurchasePrice);
            this.lvProducts.AllColumns.Add(this.colSalesPrice);
            this.lvProducts.AllColumns.Add(this.colWarehouseName);
            this.lvProducts.AllColumns.Add(this.colWarehouseStockStatus);
            this.lvProducts.AllColumns.Add(this.colWarehouseStock);
            this.lvProducts.CheckBoxes = false;
            this.lvProducts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colProductNr,
            this.colSupplierProductNr,
            this.colProductName,
            this.colDescription,
            this.colCategoryName,
            this.colPurchasePrice,
            this.colSalesPrice,
            this.colWarehouseName,
            this.colWarehouseStockStatus,
            this.colWarehouseStock});
            this.tableLayoutPanel4.SetColumnSpan(this.lvProducts, 3);
            this.lvProducts.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProducts.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvProducts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvProducts.FullRowSelect = true;
            this.lvProducts.GridLines = true;
            this.lvProducts.HeaderWordWrap = true;
            this.lvProducts.HideSelection = false;
            this.lvProducts.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvProducts.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvProducts.IncludeColumnHeadersInCopy = true;
            this.lvProducts.Location = new System.Drawing.Point(3, 53);
            this.lvProducts.MultiSelect = false;
            this.lvProducts.Name = "lvProducts";
            this.lvProducts.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvProducts.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo1;
            this.lvProducts.OverlayImage.Rotation = 18;
            this.lvProducts.OverlayImage.ShrinkToWidth = true;
            this.lvProducts.OverlayImage.Transparency = 20;
            this.lvProducts.OwnerDrawnHeader = true;
            this.lvProducts.ShowCommandMenuOnRightClick = true;
            this.lvProducts.ShowGroups = false;
            this.lvProducts.ShowItemToolTips = true;
            this.lvProducts.Size = new System.Drawing.Size(1068, 330);
            this.lvProducts.SmallImageList = this.imageList1;
            this.lvProducts.SortGroupItemsByPrimaryColumn = false;
            this.lvProducts.TabIndex = 1;
            this.lvProducts.UseAlternatingBackColors = true;
            this.lvProducts.UseCellFormatEvents = true;
            this.lvProducts.UseCompatibleStateImageBehavior = false;
            this.lvProducts.UseCustomSelectionColors = true;
            this.lvProducts.UseFiltering = true;
            this.lvProducts.UseHotItem = true;
            this.lvProducts.UseHyperlinks = true;
            this.lvProducts.UseTranslucentHotItem = true;
            this.lvProducts.View = System.Windows.Forms.View.Details;
            this.lvProducts.VirtualMode = true;
            this.lvProducts.DoubleClick += new System.EventHandler(this.lvProducts_DoubleClick);
            this.lvProducts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvProducts_KeyDown);
            // 
            // colProductNr
            // 
            this.colProductNr.AspectName = "colProductNr";
            this.colProductNr.FillsFreeSpace = true;
            this.colProductNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProductNr.IsEditable = false;
            this.colProductNr.MinimumWidth = 60;
            this.colProductNr.Tag = "colProductNr";
            this.colProductNr.Text = "productNr---";
            this.colProductNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProductNr.Width = 90;
            // 
            // colSupplierProductNr
            // 
            this.colSupplierProductNr.AspectName = "colSupplierProductNr";
            this.colSupplierProductNr.FillsFreeSpace = true;
            this.colSupplierProductNr.IsEditable = false;
            this.colSupplierProductNr.MinimumWidth = 80;
            this.colSupplierProductNr.Tag = "colSupplierProductNr";
            this.colSupplierProductNr.Text = "Lieferanten Artikel-Nr---";
            this.colSupplierProductNr.Width = 120;
            // 
            // colProductName
            // 
            this.colProductName.AspectName = "colProductName";
            this.colProductName.IsEditable = false;
            this.colProductName.MinimumWidth = 60;
            this.colProductName.Tag = "colProductName";
            this.colProductName.Text = "Productname---";
            this.colProductName.Width = 187;
            // 
            // colDescription
            // 
            this.colDescription.AspectName = "colDescription";
            this.colDescription.FillsFreeSpace = true;
            this.colDescription.Groupable = false;
            this.colDescription.IsEditable = false;
            this.colDescription.MinimumWidth = 90;
            this.colDescription.Tag = "colDescription";
            this.colDescription.Text = "colDescription";
            this.colDescription.Width = 120;
            // 
            // colCategoryName
            // 
            this.colCategoryName.AspectName = "colCategoryName";
            this.colCategoryName.FillsFreeSpace = true;
            this.colCategoryName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colCategoryName.IsEditable = false;
            this.colCategoryName.MinimumWidth = 90;
            this.colCategoryName.Tag = "colCategoryName";
            this.colCategoryName.Text = "Kategorie---";
            this.colCategoryName.Width = 120;
            // 
            // colPurchasePrice
            // 
            this.colPurchasePrice.AspectName = "colPurchasePrice";
            this.colPurchasePrice.AspectToStringFormat = "{0:C}";
            this.colPurchasePrice.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPurchasePrice.IsEditable = false;
            this.colPurchasePrice.MaximumWidth = 150;
            this.colPurchasePrice.MinimumWidth = 60;
            this.colPurchasePrice.Tag = "colPurchasePrice";
            this.colPurchasePrice.Text = "Einkaufspreis";
            this.colPurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPurchasePrice.Width = 90;
            // 
            // colSalesPrice
            // 
            this.colSalesPrice.AspectName = "colSalesPrice";
            this.colSalesPrice.AspectToStringFormat = "{0:C}";
            this.colSalesPrice.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colSalesPrice.IsEditable = false;
            this.colSalesPrice.MaximumWidth = 150;
            this.colSalesPrice.MinimumWidth = 60;
            this.colSalesPrice.Tag = "colSalesPrice";
            this.colSalesPrice.Text = "Verkaufspreis";
            this.colSalesPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSalesPrice.Width = 100;
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.AspectName = "colWarehouseName";
            this.colWarehouseName.IsEditable = false;
            this.colWarehouseName.MinimumWidth = 70;
            this.colWarehouseName.Tag = "colWarehouseName";
            this.colWarehouseName.Text = "colWarehouseName";
            this.colWarehouseName.UseInitialLetterForGroup = true;
            this.colWarehouseName.Width = 110;
            // 
            // colWarehouseStockStatus
            // 
            this.colWarehouseStockStatus.AspectName = "colWarehouseStockStatus";
            this.colWarehouseStockStatus.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colWarehouseStockStatus.ImageAspectName = "";
            this.colWarehouseStockStatus.IsEditable = false;
            this.colWarehouseStockStatus.MaximumWidth = 100;
            this.colWarehouseStockStatus.MinimumWidth = 40;
            this.colWarehouseStockStatus.Tag = "colWarehouseStockStatus";
            this.colWarehouseStockStatus.Text = "Status";
            this.colWarehouseStockStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colWarehouseStock
            // 
            this.colWarehouseStock.AspectName = "colWarehouseStock";
            this.colWarehouseStock.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colWarehouseStock.IsEditable = false;
            this.colWarehouseStock.MaximumWidth = 120;
            this.colWarehouseStock.MinimumWidth = 40;
            this.colWarehouseStock.Tag = "colWarehouseStock";
            this.colWarehouseStock.Text = "Lagerstand---";
            this.colWarehouseStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colWarehouseStock.Width = 80;
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.AlgoErrorAvailable = false;
            this.txtSearchItem.AlgoFilter = "";
            this.txtSearchItem.AlgoIsInputRequired = false;
            this.txtSearchItem.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSearchItem.AlgoLanguageStrings")));
            this.txtSearchItem.AlgoMasked = Mask.None;
            this.txtSearchItem.AlgoPlayErrorSound = true;
            this.txtSearchItem.AlgoToolTipTitle = "Verlog";
            this.txtSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Location = new System.Drawing.Point(123, 14);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(313, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged_1);
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(3, 15);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(114, 19);
            this.lblSearchItem.TabIndex = 44;
            this.lblSearchItem.Text = "Suchbegriff---";
            // 
            // cmdChoose
            // 
            this.cmdChoose.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.cmdChoose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChoose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChoose.ForeColor = System.Drawing.Color.White;
            this.cmdChoose.Image = global::Calmeto.Properties.Resources.ok_24_24;
            this.cmdChoose.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdChoose.Location = new System.Drawing.Point(13, 120);
            this.cmdChoose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdChoose.Name = "cmdChoose";
            this.cmdChoose.Size = new System.Drawing.Size(144, 38);
            this.cmdChoose.TabIndex = 0;
            this.cmdChoose.Text = "Auswählen---";
            this.cmdChoose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChoose.UseVisualStyleBackColor = false;
            this.cmdChoose.Click += new System.EventHandler(this.cmdChooseProduct_Click);
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 6);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(135, 18);
            this.lblScreenDescription.TabIndex = 24;
            this.lblScreenDescription.Text = "Produktsuche---";
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox1.Location = new System.Drawing.Point(460, 3);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanel2.SetRowSpan(this.algoPictureBox1, 2);
            this.algoPictureBox1.Size = new System.Drawing.Size(194, 54);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel5, 1, 1);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 3;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1284, 527);
            this.tableLayoutPanelFirst.TabIndex = 11;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.algoPictureBox1, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1114, 60);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(237, 244, 247);
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.panel12, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 1, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 61);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1114, 466);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(20, 20);
            this.panel12.Margin = new System.Windows.Forms.Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1074, 40);
            this.panel12.TabIndex = 6;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.Controls.Add(this.lvProducts, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.lblSearchItem, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtSearchItem, 1, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1074, 386);
            this.tableLayoutPanel4.TabIndex = 7;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(58, 69, 88);
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.Controls.Add(this.cmdAbort, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.cmdChoose, 1, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(1114, 1);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(170, 526);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // frmSearchProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.cmdAbort;
            this.ClientSize = new System.Drawing.Size(1284, 527);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearchProduct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSearchProduct";
            this.Load += new System.EventHandler(this.frmSearchProduct_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private BrightIdeasSoftware.FastObjectListView lvProducts;
        private BrightIdeasSoftware.OLVColumn colProductNr;
        private BrightIdeasSoftware.OLVColumn colSupplierProductNr;
        private BrightIdeasSoftware.OLVColumn colProductName;
        private BrightIdeasSoftware.OLVColumn colCategoryName;
        private BrightIdeasSoftware.OLVColumn colPurchasePrice;
        private BrightIdeasSoftware.OLVColumn colSalesPrice;
        private BrightIdeasSoftware.OLVColumn colWarehouseStockStatus;
        private BrightIdeasSoftware.OLVColumn colWarehouseStock;
        private AlgoMaskedTextBox txtSearchItem;
        private System.Windows.Forms.Label lblSearchItem;
        private System.Windows.Forms.Button cmdAbort;
        private System.Windows.Forms.Button cmdChoose;
        private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.Label lblScreenDescription;
        private System.Windows.Forms.ImageList imageList1;
        private BrightIdeasSoftware.OLVColumn colWarehouseName;
        private BrightIdeasSoftware.OLVColumn colDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
    }
}

namespace Calmeto
{
    partial class frmShowAllProductOrders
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowAllProductOrders));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.panelSearchSupplierProductNr = new System.Windows.Forms.Panel();
            this.optSearchProductNr = new System.Windows.Forms.RadioButton();
            this.optSearchSupplierProductNr = new System.Windows.Forms.RadioButton();
            this.lblCountOfItems = new System.Windows.Forms.Label();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.lvAllProductOrders = new BrightIdeasSoftware.FastObjectListView();
            this.colProductOrderNr = new BrightIdeasSoftware.OLVColumn();
            this.colIsProductRetourDoc = new BrightIdeasSoftware.OLVColumn();
            this.colProductOrderDate = new BrightIdeasSoftware.OLVColumn();
            this.colSupplierName = new BrightIdeasSoftware.OLVColumn();
            this.colSupplierDeliverynoteNr = new BrightIdeasSoftware.OLVColumn();
            this.colEmployee = new BrightIdeasSoftware.OLVColumn();
            this.colStatusImg = new BrightIdeasSoftware.OLVColumn();
            this.colStatusText = new BrightIdeasSoftware.OLVColumn();
            this.colSubject = new BrightIdeasSoftware.OLVColumn();
            this.colPriceBrutto = new BrightIdeasSoftware.OLVColumn();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.contextMenuStripJobs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemBestellungSchliessen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemBestellungOeffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemBestellteWareExportieren = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox2 = new AlgoPictureBox();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdWareneingang = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.panelSearchSupplierProductNr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllProductOrders)).BeginInit();
            this.contextMenuStripJobs.SuspendLayout();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "order_open_16_16.png");
            this.imageList1.Images.SetKeyName(1, "order_purchased_16_16.png");
            this.imageList1.Images.SetKeyName(2, "order_partly_delivered_16_16.png");
            this.imageList1.Images.SetKeyName(3, "order_full_deliverd_16_16.png");
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(162, 18);
            this.lblScreenDescription.TabIndex = 30;
            this.lblScreenDescription.Text = "Alle Bestellungen---";
            // 
            // panelSearchSupplierProductNr
            // 
            this.panelSearchSupplierProductNr.Controls.Add(this.optSearchProductNr);
            this.panelSearchSupplierProductNr.Controls.Add(this.optSearchSupplierProductNr);
            this.panelSearchSupplierProductNr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSearchSupplierProductNr.Location = new System.Drawing.Point(484, 13);
            this.panelSearchSupplierProductNr.Name = "panelSearchSupplierProductNr";
            this.tableLayoutPanelDataArea.SetRowSpan(this.panelSearchSupplierProductNr, 3);
            this.panelSearchSupplierProductNr.Size = new System.Drawing.Size(194, 64);
            this.panelSearchSupplierProductNr.TabIndex = 31;
            // 
            // optSearchProductNr
            // 
            this.optSearchProductNr.AutoCheck = false;
            this.optSearchProductNr.AutoSize = true;
            this.optSearchProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSearchProductNr.Location = new System.Drawing.Point(3, 31);
            this.optSearchProductNr.Name = "optSearchProductNr";
            this.optSearchProductNr.Size = new System.Drawing.Size(137, 20);
            this.optSearchProductNr.TabIndex = 1;
            this.optSearchProductNr.Text = "Suche Produkt-Nr";
            this.optSearchProductNr.UseVisualStyleBackColor = true;
            this.optSearchProductNr.Click += new System.EventHandler(this.optSearchProductNr_Click);
            // 
            // optSearchSupplierProductNr
            // 
            this.optSearchSupplierProductNr.AutoCheck = false;
            this.optSearchSupplierProductNr.AutoSize = true;
            this.optSearchSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSearchSupplierProductNr.Location = new System.Drawing.Point(3, 5);
            this.optSearchSupplierProductNr.Name = "optSearchSupplierProductNr";
            this.optSearchSupplierProductNr.Size = new System.Drawing.Size(169, 20);
            this.optSearchSupplierProductNr.TabIndex = 0;
            this.optSearchSupplierProductNr.Text = "Suche Lief.-Produkt-Nr";
            this.optSearchSupplierProductNr.UseVisualStyleBackColor = true;
            this.optSearchSupplierProductNr.Click += new System.EventHandler(this.optSearchSupplierProductNr_Click);
            // 
            // lblCountOfItems
            // 
            this.lblCountOfItems.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountOfItems.AutoSize = true;
            this.lblCountOfItems.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfItems.ForeColor = System.Drawing.Color.White;
            this.lblCountOfItems.Location = new System.Drawing.Point(23, 12);
            this.lblCountOfItems.Name = "lblCountOfItems";
            this.lblCountOfItems.Size = new System.Drawing.Size(151, 16);
            this.lblCountOfItems.TabIndex = 64;
            this.lblCountOfItems.Text = "Anzahl Bestellungen---";
            // 
            // txtEndDate
            // 
            this.txtEndDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndDate.Location = new System.Drawing.Point(345, 44);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(112, 22);
            this.txtEndDate.TabIndex = 2;
            // 
            // lvAllProductOrders
            // 
            this.lvAllProductOrders.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvAllProductOrders.AllColumns.Add(this.colProductOrderNr);
            this.lvAllProductOrders.AllColumns.Add(this.colIsProductRetourDoc);
            this.lvAllProductOrders.AllColumns.Add(this.colProductOrderDate);
            this.lvAllProductOrders.AllColumns.Add(this.colSupplierName);
            this.lvAllProductOrders.AllColumns.Add(this.colSupplierDeliverynoteNr);
            this.lvAllProductOrders.AllColumns.Add(this.colEmployee);
            this.lvAllProductOrders.AllColumns.Add(this.colStatusImg);
            this.lvAllProductOrders.AllColumns.Add(this.colStatusText);
            this.lvAllProductOrders.AllColumns.Add(this.colSubject);
            this.lvAllProductOrders.AllColumns.Add(this.colPriceBrutto);
            this.lvAllProductOrders.CheckBoxes = false;
            this.lvAllProductOrders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colProductOrderNr,
            this.colIsProductRetourDoc,
            this.colProductOrderDate,
            this.colSupplierName,
            this.colSupplierDeliverynoteNr,
            this.colEmployee,
            this.colStatusImg,
            this.colStatusText,
            this.colSubject,
            this.colPriceBrutto});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvAllProductOrders, 9);
            this.lvAllProductOrders.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvAllProductOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAllProductOrders.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvAllProductOrders.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAllProductOrders.FullRowSelect = true;
            this.lvAllProductOrders.GridLines = true;
            this.lvAllProductOrders.HeaderWordWrap = true;
            this.lvAllProductOrders.HideSelection = false;
            this.lvAllProductOrders.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvAllProductOrders.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvAllProductOrders.IncludeColumnHeadersInCopy = true;
            this.lvAllProductOrders.Location = new System.Drawing.Point(4, 83);
            this.lvAllProductOrders.MultiSelect = false;
            this.lvAllProductOrders.Name = "lvAllProductOrders";
            this.lvAllProductOrders.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvAllProductOrders.OverlayImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.lvAllProductOrders.OverlayImage.Rotation = 18;
            this.lvAllProductOrders.OverlayImage.ShrinkToWidth = true;
            this.lvAllProductOrders.OverlayImage.Transparency = 20;
            this.lvAllProductOrders.OwnerDrawnHeader = true;
            this.lvAllProductOrders.ShowCommandMenuOnRightClick = true;
            this.lvAllProductOrders.ShowGroups = false;
            this.lvAllProductOrders.ShowItemToolTips = true;
            this.lvAllProductOrders.Size = new System.Drawing.Size(771, 389);
            this.lvAllProductOrders.SmallImageList = this.imageList1;
            this.lvAllProductOrders.SortGroupItemsByPrimaryColumn = false;
            this.lvAllProductOrders.TabIndex = 3;
            this.lvAllProductOrders.UseAlternatingBackColors = true;
            this.lvAllProductOrders.UseCellFormatEvents = true;
            this.lvAllProductOrders.UseCompatibleStateImageBehavior = false;
            this.lvAllProductOrders.UseCustomSelectionColors = true;
            this.lvAllProductOrders.UseFiltering = true;
            this.lvAllProductOrders.UseHotItem = true;
            this.lvAllProductOrders.UseHyperlinks = true;
            this.lvAllProductOrders.UseTranslucentHotItem = true;
            this.lvAllProductOrders.View = System.Windows.Forms.View.Details;
            this.lvAllProductOrders.VirtualMode = true;
            this.lvAllProductOrders.DoubleClick += new System.EventHandler(this.lvAllProductOrders_DoubleClick);
            this.lvAllProductOrders.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAllProductOrders_KeyDown);
            // 
            // colProductOrderNr
            // 
            this.colProductOrderNr.AspectName = "colProductOrderNr";
            this.colProductOrderNr.FillsFreeSpace = true;
            this.colProductOrderNr.IsEditable = false;
            this.colProductOrderNr.MaximumWidth = 120;
            this.colProductOrderNr.Tag = "colProductOrderNr";
            this.colProductOrderNr.Text = "ProductOrderNr---";
            this.colProductOrderNr.Width = 100;
            // 
            // colIsProductRetourDoc
            // 
            this.colIsProductRetourDoc.AspectName = "colIsProductRetourDoc";
            this.colIsProductRetourDoc.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colIsProductRetourDoc.IsEditable = false;
            this.colIsProductRetourDoc.MaximumWidth = 130;
            this.colIsProductRetourDoc.MinimumWidth = 60;
            this.colIsProductRetourDoc.Tag = "colIsProductRetourDoc";
            this.colIsProductRetourDoc.Text = "colIsProductRetourDoc";
            this.colIsProductRetourDoc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colIsProductRetourDoc.Width = 100;
            // 
            // colProductOrderDate
            // 
            this.colProductOrderDate.AspectName = "colProductOrderDate";
            this.colProductOrderDate.AspectToStringFormat = "{0:d}";
            this.colProductOrderDate.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProductOrderDate.IsEditable = false;
            this.colProductOrderDate.MaximumWidth = 150;
            this.colProductOrderDate.MinimumWidth = 60;
            this.colProductOrderDate.Tag = "colProductOrderDate";
            this.colProductOrderDate.Text = "Datum---";
            this.colProductOrderDate.Width = 100;
            // 
            // colSupplierName
            // 
            this.colSupplierName.AspectName = "colSupplierName";
            this.colSupplierName.FillsFreeSpace = true;
            this.colSupplierName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colSupplierName.IsEditable = false;
            this.colSupplierName.MinimumWidth = 80;
            this.colSupplierName.Tag = "colSupplierName";
            this.colSupplierName.Text = "Lieferant---";
            this.colSupplierName.Width = 130;
            // 
            // colSupplierDeliverynoteNr
            // 
            this.colSupplierDeliverynoteNr.AspectName = "colSupplierDeliverynoteNr";
            this.colSupplierDeliverynoteNr.FillsFreeSpace = true;
            this.colSupplierDeliverynoteNr.IsEditable = false;
            this.colSupplierDeliverynoteNr.MaximumWidth = 140;
            this.colSupplierDeliverynoteNr.MinimumWidth = 60;
            this.colSupplierDeliverynoteNr.Tag = "colSupplierDeliverynoteNr";
            this.colSupplierDeliverynoteNr.Text = "colSupplierDeliverynoteNr";
            this.colSupplierDeliverynoteNr.Width = 110;
            // 
            // colEmployee
            // 
            this.colEmployee.AspectName = "colEmployee";
            this.colEmployee.FillsFreeSpace = true;
            this.colEmployee.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colEmployee.IsEditable = false;
            this.colEmployee.MaximumWidth = 150;
            this.colEmployee.MinimumWidth = 80;
            this.colEmployee.Tag = "colEmployee";
            this.colEmployee.Text = "Mitarbeiter---";
            this.colEmployee.Width = 120;
            // 
            // colStatusImg
            // 
            this.colStatusImg.AspectName = "colStatusImg";
            this.colStatusImg.Groupable = false;
            this.colStatusImg.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colStatusImg.Hyperlink = true;
            this.colStatusImg.ImageAspectName = "statusImg";
            this.colStatusImg.IsEditable = false;
            this.colStatusImg.MinimumWidth = 50;
            this.colStatusImg.Tag = "colStatusImg";
            this.colStatusImg.Text = "Status---";
            this.colStatusImg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colStatusText
            // 
            this.colStatusText.AspectName = "colStatusText";
            this.colStatusText.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colStatusText.IsEditable = false;
            this.colStatusText.MaximumWidth = 150;
            this.colStatusText.MinimumWidth = 60;
            this.colStatusText.Tag = "colStatusText";
            this.colStatusText.Text = "Bestellstatus ---";
            this.colStatusText.Width = 130;
            // 
            // colSubject
            // 
            this.colSubject.AspectName = "colSubject";
            this.colSubject.FillsFreeSpace = true;
            this.colSubject.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colSubject.IsEditable = false;
            this.colSubject.MinimumWidth = 90;
            this.colSubject.Tag = "colSubject";
            this.colSubject.Text = "Betreff---";
            this.colSubject.Width = 150;
            // 
            // colPriceBrutto
            // 
            this.colPriceBrutto.AspectName = "colPriceBrutto";
            this.colPriceBrutto.AspectToStringFormat = "{0:C}";
            this.colPriceBrutto.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPriceBrutto.IsEditable = false;
            this.colPriceBrutto.MaximumWidth = 150;
            this.colPriceBrutto.MinimumWidth = 80;
            this.colPriceBrutto.Tag = "colPriceBrutto";
            this.colPriceBrutto.Text = "Preis brutto---";
            this.colPriceBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPriceBrutto.Width = 130;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndDate.ForeColor = System.Drawing.Color.Black;
            this.lblEndDate.Location = new System.Drawing.Point(285, 47);
            this.lblEndDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(52, 16);
            this.lblEndDate.TabIndex = 78;
            this.lblEndDate.Text = "Ende---";
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDate.ForeColor = System.Drawing.Color.Black;
            this.lblStartDate.Location = new System.Drawing.Point(285, 17);
            this.lblStartDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(50, 16);
            this.lblStartDate.TabIndex = 77;
            this.lblStartDate.Text = "Start---";
            // 
            // txtStartDate
            // 
            this.txtStartDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartDate.Location = new System.Drawing.Point(345, 14);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(112, 22);
            this.txtStartDate.TabIndex = 1;
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(4, 17);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(88, 16);
            this.lblSearchItem.TabIndex = 55;
            this.lblSearchItem.Text = "Suchbegriff_";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Location = new System.Drawing.Point(104, 14);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(154, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            this.txtSearchItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchItem_KeyDown);
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.DelayLoad;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = 8288;
            this.LL.MaxRTFVersion = 65280;
            this.LL.PhantomSpace = 8203;
            this.LL.PreviewControl = null;
            this.LL.Unit = combit.ListLabel23.LlUnits.Milimeter_1_100;
            this.LL.UseHardwareCopiesForLabels = false;
            this.LL.UseTableSchemaForDesignMode = false;
            // 
            // contextMenuStripJobs
            // 
            this.contextMenuStripJobs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemBestellungSchliessen,
            this.menuItemBestellungOeffnen,
            this.toolStripSeparator1,
            this.menuItemBestellteWareExportieren});
            this.contextMenuStripJobs.Name = "contextMenuStripJobs";
            this.contextMenuStripJobs.Size = new System.Drawing.Size(233, 76);
            // 
            // menuItemBestellungSchliessen
            // 
            this.menuItemBestellungSchliessen.Image = ((System.Drawing.Image)(resources.GetObject("menuItemBestellungSchliessen.Image")));
            this.menuItemBestellungSchliessen.Name = "menuItemBestellungSchliessen";
            this.menuItemBestellungSchliessen.Size = new System.Drawing.Size(232, 22);
            this.menuItemBestellungSchliessen.Text = "Bestellung schliessen";
            this.menuItemBestellungSchliessen.Click += new System.EventHandler(this.menuItemBestellungSchliessen_Click);
            // 
            // menuItemBestellungOeffnen
            // 
            this.menuItemBestellungOeffnen.Image = ((System.Drawing.Image)(resources.GetObject("menuItemBestellungOeffnen.Image")));
            this.menuItemBestellungOeffnen.Name = "menuItemBestellungOeffnen";
            this.menuItemBestellungOeffnen.Size = new System.Drawing.Size(232, 22);
            this.menuItemBestellungOeffnen.Text = "Bestellung öffnen";
            this.menuItemBestellungOeffnen.Click += new System.EventHandler(this.menuItemBestellungOeffnen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(229, 6);
            // 
            // menuItemBestellteWareExportieren
            // 
            this.menuItemBestellteWareExportieren.Image = ((System.Drawing.Image)(resources.GetObject("menuItemBestellteWareExportieren.Image")));
            this.menuItemBestellteWareExportieren.Name = "menuItemBestellteWareExportieren";
            this.menuItemBestellteWareExportieren.Size = new System.Drawing.Size(232, 22);
            this.menuItemBestellteWareExportieren.Text = "Bestellte Produkte exportieren";
            this.menuItemBestellteWareExportieren.Click += new System.EventHandler(this.menuItemBestellteWareExportieren_Click);
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelKopf, 0, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelBody, 0, 2);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelSteuerung, 1, 1);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 3;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1028, 656);
            this.tableLayoutPanelFirst.TabIndex = 4;
            // 
            // tableLayoutPanelKopf
            // 
            this.tableLayoutPanelKopf.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelKopf.ColumnCount = 5;
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox2, 2, 0);
            this.tableLayoutPanelKopf.Controls.Add(this.lblScreenDescription, 1, 1);
            this.tableLayoutPanelKopf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelKopf.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanelKopf.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
            this.tableLayoutPanelKopf.RowCount = 4;
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(818, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox2
            // 
            this.algoPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox2.AutoScale = true;
            this.algoPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("algoPictureBox2.Image")));
            this.algoPictureBox2.Location = new System.Drawing.Point(311, 3);
            this.algoPictureBox2.Name = "algoPictureBox2";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox2, 3);
            this.algoPictureBox2.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox2.TabIndex = 11;
            this.algoPictureBox2.TabStop = false;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.panel3, 1, 1);
            this.tableLayoutPanelBody.Controls.Add(this.tableLayoutPanelDataArea, 1, 2);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(818, 575);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel3.Controls.Add(this.lblCountOfItems);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(20, 20);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(778, 40);
            this.panel3.TabIndex = 0;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 10;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.Controls.Add(this.panelSearchSupplierProductNr, 7, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchItem, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtEndDate, 5, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.lvAllProductOrders, 1, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtStartDate, 5, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblEndDate, 4, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchItem, 2, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblStartDate, 4, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearch, 8, 1);
            this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
            this.tableLayoutPanelDataArea.RowCount = 6;
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(778, 495);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // cmdSearch
            // 
            this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearch.ForeColor = System.Drawing.Color.White;
            this.cmdSearch.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearch.Image")));
            this.cmdSearch.Location = new System.Drawing.Point(685, 14);
            this.cmdSearch.Margin = new System.Windows.Forms.Padding(4);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(42, 22);
            this.cmdSearch.TabIndex = 0;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearch.UseVisualStyleBackColor = false;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 7);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNew, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdWareneingang, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdEdit, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdDelete, 1, 3);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(818, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 9;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 655);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 404);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 6;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrint.Image")));
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 360);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 5;
            this.cmdPrint.Text = "Drucken_";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNew.ForeColor = System.Drawing.Color.White;
            this.cmdNew.Image = ((System.Drawing.Image)(resources.GetObject("cmdNew.Image")));
            this.cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNew.Location = new System.Drawing.Point(13, 140);
            this.cmdNew.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(180, 42);
            this.cmdNew.TabIndex = 0;
            this.cmdNew.Text = "Neu_";
            this.cmdNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNew.UseVisualStyleBackColor = false;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = ((System.Drawing.Image)(resources.GetObject("cmdPreview.Image")));
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(13, 316);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdPreview.TabIndex = 4;
            this.cmdPreview.Text = "Vorschau_";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdWareneingang
            // 
            this.cmdWareneingang.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdWareneingang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdWareneingang.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdWareneingang.ForeColor = System.Drawing.Color.White;
            this.cmdWareneingang.Image = ((System.Drawing.Image)(resources.GetObject("cmdWareneingang.Image")));
            this.cmdWareneingang.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdWareneingang.Location = new System.Drawing.Point(13, 272);
            this.cmdWareneingang.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdWareneingang.Name = "cmdWareneingang";
            this.cmdWareneingang.Size = new System.Drawing.Size(180, 42);
            this.cmdWareneingang.TabIndex = 3;
            this.cmdWareneingang.Text = "Wareneingang---";
            this.cmdWareneingang.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdWareneingang.UseVisualStyleBackColor = false;
            this.cmdWareneingang.Click += new System.EventHandler(this.cmdWareneingang_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEdit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEdit.ForeColor = System.Drawing.Color.White;
            this.cmdEdit.Image = ((System.Drawing.Image)(resources.GetObject("cmdEdit.Image")));
            this.cmdEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEdit.Location = new System.Drawing.Point(13, 184);
            this.cmdEdit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(180, 42);
            this.cmdEdit.TabIndex = 1;
            this.cmdEdit.Text = "Bearbeiten_";
            this.cmdEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEdit.UseVisualStyleBackColor = false;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ForeColor = System.Drawing.Color.White;
            this.cmdDelete.Image = ((System.Drawing.Image)(resources.GetObject("cmdDelete.Image")));
            this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDelete.Location = new System.Drawing.Point(13, 228);
            this.cmdDelete.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(180, 42);
            this.cmdDelete.TabIndex = 2;
            this.cmdDelete.Text = "Löschen_";
            this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // frmShowAllProductOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1028, 656);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmShowAllProductOrders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmShowAllProductOrders";
            this.Load += new System.EventHandler(this.frmShowAllProductOrders_Load);
            this.panelSearchSupplierProductNr.ResumeLayout(false);
            this.panelSearchSupplierProductNr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllProductOrders)).EndInit();
            this.contextMenuStripJobs.ResumeLayout(false);
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AlgoPictureBox algoPictureBox2;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdEdit;
        private BrightIdeasSoftware.FastObjectListView lvAllProductOrders;
        private BrightIdeasSoftware.OLVColumn colStatusImg;
        private BrightIdeasSoftware.OLVColumn colProductOrderNr;
        private BrightIdeasSoftware.OLVColumn colProductOrderDate;
        private BrightIdeasSoftware.OLVColumn colStatusText;
        private BrightIdeasSoftware.OLVColumn colSubject;
        private BrightIdeasSoftware.OLVColumn colSupplierName;
        private BrightIdeasSoftware.OLVColumn colPriceBrutto;
        private BrightIdeasSoftware.OLVColumn colEmployee;
        private System.Windows.Forms.TextBox txtSearchItem;
        private System.Windows.Forms.Label lblSearchItem;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblScreenDescription;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.DateTimePicker txtStartDate;
        private System.Windows.Forms.DateTimePicker txtEndDate;
        private System.Windows.Forms.Button cmdSearch;
        private System.Windows.Forms.Button cmdWareneingang;
        private System.Windows.Forms.Label lblCountOfItems;
        private BrightIdeasSoftware.OLVColumn colSupplierDeliverynoteNr;
        private BrightIdeasSoftware.OLVColumn colIsProductRetourDoc;
        private combit.ListLabel23.ListLabel LL;
        private System.Windows.Forms.Panel panelSearchSupplierProductNr;
        private System.Windows.Forms.RadioButton optSearchProductNr;
        private System.Windows.Forms.RadioButton optSearchSupplierProductNr;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripJobs;
        private System.Windows.Forms.ToolStripMenuItem menuItemBestellungSchliessen;
        private System.Windows.Forms.ToolStripMenuItem menuItemBestellungOeffnen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItemBestellteWareExportieren;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
    }
}

namespace Calmeto
{
    partial class frmShowAllProducts
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowAllProducts));
            BrightIdeasSoftware.CellStyle cellStyle1 = new BrightIdeasSoftware.CellStyle();
            BrightIdeasSoftware.CellStyle cellStyle2 = new BrightIdeasSoftware.CellStyle();
            BrightIdeasSoftware.CellStyle cellStyle3 = new BrightIdeasSoftware.CellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.algoPictureBox2 = new AlgoPictureBox();
            this.algoGroupBox9 = new AlgoGroupBox();
            this.hyperlinkStyle1 = new BrightIdeasSoftware.HyperlinkStyle();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.cmdImport = new System.Windows.Forms.Button();
            this.cmdExport = new System.Windows.Forms.Button();
            this.cmdShowProductCunsumers = new System.Windows.Forms.Button();
            this.cmdTransferQuantity = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdKopieren = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.lblTotalWarehouseValue = new System.Windows.Forms.Label();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.lvAllProducts = new BrightIdeasSoftware.FastObjectListView();
            this.colProductNr = new BrightIdeasSoftware.OLVColumn();
            this.colSupplierProductNr = new BrightIdeasSoftware.OLVColumn();
            this.colProductName = new BrightIdeasSoftware.OLVColumn();
            this.colCategoryName = new BrightIdeasSoftware.OLVColumn();
            this.colDescription = new BrightIdeasSoftware.OLVColumn();
            this.colPurchasePrice = new BrightIdeasSoftware.OLVColumn();
            this.colSalesPrice = new BrightIdeasSoftware.OLVColumn();
            this.colWarehouseName = new BrightIdeasSoftware.OLVColumn();
            this.colStockLevel = new BrightIdeasSoftware.OLVColumn();
            this.colStockPlace = new BrightIdeasSoftware.OLVColumn();
            this.lblCountOfItems = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllProducts)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            this.tableLayoutPanelBody.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.058823F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 97.88236F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.058823F));
            this.tableLayoutPanel1.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel4
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel4, 2);
            this.panel4.Controls.Add(this.algoPictureBox2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(193, 94);
            this.panel4.TabIndex = 3;
            // 
            // algoPictureBox2
            // 
            this.algoPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox2.AutoScale = true;
            this.algoPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("algoPictureBox2.Image")));
            this.algoPictureBox2.Location = new System.Drawing.Point(703, 4);
            this.algoPictureBox2.Name = "algoPictureBox2";
            this.algoPictureBox2.Size = new System.Drawing.Size(124, 63);
            this.algoPictureBox2.TabIndex = 11;
            this.algoPictureBox2.TabStop = false;
            // 
            // algoGroupBox9
            // 
            this.algoGroupBox9.BackColor = System.Drawing.Color.Transparent;
            this.algoGroupBox9.CornerRadius = 10F;
            this.algoGroupBox9.DashPattern = new float[] { 5F, 5F };
            this.algoGroupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoGroupBox9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.algoGroupBox9.GradientAngle = 90F;
            this.algoGroupBox9.GradientFrom = System.Drawing.Color.CornflowerBlue;
            this.algoGroupBox9.GradientTo = System.Drawing.Color.DimGray;
            this.algoGroupBox9.GroupBackColor = System.Drawing.Color.CornflowerBlue;
            this.algoGroupBox9.GroupBorderColor = System.Drawing.Color.Transparent;
            this.algoGroupBox9.GroupBorderWidth = 0;
            this.algoGroupBox9.GroupFillType = AlgoGroupBox.FillType.Solid;
            this.algoGroupBox9.GroupLineStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.algoGroupBox9.Location = new System.Drawing.Point(652, 73);
            this.algoGroupBox9.MinimumSize = new System.Drawing.Size(55, 0);
            this.algoGroupBox9.Name = "algoGroupBox9";
            this.algoGroupBox9.Size = new System.Drawing.Size(184, 380);
            this.algoGroupBox9.TabbedGroupBoxText = false;
            this.algoGroupBox9.TabIndex = 19;
            this.algoGroupBox9.TabStop = false;
            // 
            // hyperlinkStyle1
            // 
            cellStyle1.Font = null;
            cellStyle1.ForeColor = System.Drawing.Color.Blue;
            this.hyperlinkStyle1.Normal = cellStyle1;
            cellStyle2.Font = null;
            cellStyle2.FontStyle = System.Drawing.FontStyle.Underline;
            this.hyperlinkStyle1.Over = cellStyle2;
            this.hyperlinkStyle1.OverCursor = System.Windows.Forms.Cursors.Hand;
            cellStyle3.Font = null;
            cellStyle3.ForeColor = System.Drawing.Color.Purple;
            this.hyperlinkStyle1.Visited = cellStyle3;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(181, 18);
            this.lblScreenDescription.TabIndex = 26;
            this.lblScreenDescription.Text = "Kunden importieren---";
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox1.Location = new System.Drawing.Point(411, 3);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
            this.algoPictureBox1.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // cmdImport
            // 
            this.cmdImport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdImport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdImport.ForeColor = System.Drawing.Color.White;
            this.cmdImport.Image = global::Calmeto.Properties.Resources.import_32_32;
            this.cmdImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdImport.Location = new System.Drawing.Point(13, 0);
            this.cmdImport.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdImport.Name = "cmdImport";
            this.cmdImport.Size = new System.Drawing.Size(180, 42);
            this.cmdImport.TabIndex = 7;
            this.cmdImport.Text = "Importieren---";
            this.cmdImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImport.UseVisualStyleBackColor = false;
            this.cmdImport.Visible = false;
            this.cmdImport.Click += new System.EventHandler(this.cmdImport_Click);
            // 
            // cmdExport
            // 
            this.cmdExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdExport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExport.ForeColor = System.Drawing.Color.White;
            this.cmdExport.Image = global::Calmeto.Properties.Resources.export_32_32;
            this.cmdExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExport.Location = new System.Drawing.Point(13, 404);
            this.cmdExport.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.Size = new System.Drawing.Size(180, 42);
            this.cmdExport.TabIndex = 6;
            this.cmdExport.Text = "Exportieren_";
            this.cmdExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdExport.UseVisualStyleBackColor = false;
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // cmdShowProductCunsumers
            // 
            this.cmdShowProductCunsumers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdShowProductCunsumers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdShowProductCunsumers.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdShowProductCunsumers.ForeColor = System.Drawing.Color.White;
            this.cmdShowProductCunsumers.Image = global::Calmeto.Properties.Resources.customers_32_32;
            this.cmdShowProductCunsumers.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdShowProductCunsumers.Location = new System.Drawing.Point(13, 360);
            this.cmdShowProductCunsumers.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdShowProductCunsumers.Name = "cmdShowProductCunsumers";
            this.cmdShowProductCunsumers.Size = new System.Drawing.Size(180, 42);
            this.cmdShowProductCunsumers.TabIndex = 5;
            this.cmdShowProductCunsumers.Text = "Käufer anzeigen---";
            this.cmdShowProductCunsumers.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdShowProductCunsumers.UseVisualStyleBackColor = false;
            this.cmdShowProductCunsumers.Click += new System.EventHandler(this.cmdShowProductCunsumers_Click);
            // 
            // cmdTransferQuantity
            // 
            this.cmdTransferQuantity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdTransferQuantity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdTransferQuantity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTransferQuantity.ForeColor = System.Drawing.Color.White;
            this.cmdTransferQuantity.Image = global::Calmeto.Properties.Resources.umbuchen_32_32;
            this.cmdTransferQuantity.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTransferQuantity.Location = new System.Drawing.Point(13, 316);
            this.cmdTransferQuantity.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdTransferQuantity.Name = "cmdTransferQuantity";
            this.cmdTransferQuantity.Size = new System.Drawing.Size(180, 42);
            this.cmdTransferQuantity.TabIndex = 4;
            this.cmdTransferQuantity.Text = "Umbuchen---";
            this.cmdTransferQuantity.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdTransferQuantity.UseVisualStyleBackColor = false;
            this.cmdTransferQuantity.Click += new System.EventHandler(this.cmdTransferQuantity_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 492);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 9;
            this.cmdPrint.Text = "Drucken_";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(13, 448);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdPreview.TabIndex = 8;
            this.cmdPreview.Text = "Vorschau_";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_32_32;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 536);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 10;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNew.ForeColor = System.Drawing.Color.White;
            this.cmdNew.Image = global::Calmeto.Properties.Resources.new_doc_32_32;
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
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ForeColor = System.Drawing.Color.White;
            this.cmdDelete.Image = global::Calmeto.Properties.Resources.delete_doc_32_32;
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
            // cmdKopieren
            // 
            this.cmdKopieren.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdKopieren.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdKopieren.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdKopieren.ForeColor = System.Drawing.Color.White;
            this.cmdKopieren.Image = global::Calmeto.Properties.Resources.copy_32_32;
            this.cmdKopieren.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdKopieren.Location = new System.Drawing.Point(13, 272);
            this.cmdKopieren.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdKopieren.Name = "cmdKopieren";
            this.cmdKopieren.Size = new System.Drawing.Size(180, 42);
            this.cmdKopieren.TabIndex = 3;
            this.cmdKopieren.Text = "Kopieren_";
            this.cmdKopieren.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdKopieren.UseVisualStyleBackColor = false;
            this.cmdKopieren.Click += new System.EventHandler(this.cmdKopieren_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEdit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEdit.ForeColor = System.Drawing.Color.White;
            this.cmdEdit.Image = global::Calmeto.Properties.Resources.edit_doc_32_32;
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
            // lblTotalWarehouseValue
            // 
            this.lblTotalWarehouseValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalWarehouseValue.AutoSize = true;
            this.lblTotalWarehouseValue.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalWarehouseValue.ForeColor = System.Drawing.Color.White;
            this.lblTotalWarehouseValue.Location = new System.Drawing.Point(323, 12);
            this.lblTotalWarehouseValue.Name = "lblTotalWarehouseValue";
            this.lblTotalWarehouseValue.Size = new System.Drawing.Size(294, 15);
            this.lblTotalWarehouseValue.TabIndex = 66;
            this.lblTotalWarehouseValue.Text = "Lagerwert---";
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(13, 15);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(93, 20);
            this.lblSearchItem.TabIndex = 55;
            this.lblSearchItem.Text = "Suchbegriff_";
            // 
            // lvAllProducts
            // 
            this.lvAllProducts.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvAllProducts.AllColumns.Add(this.colProductNr);
            this.lvAllProducts.AllColumns.Add(this.colSupplierProductNr);
            this.lvAllProducts.AllColumns.Add(this.colProductName);
            this.lvAllProducts.AllColumns.Add(this.colCategoryName);
            this.lvAllProducts.AllColumns.Add(this.colDescription);
            this.lvAllProducts.AllColumns.Add(this.colPurchasePrice);
            this.lvAllProducts.AllColumns.Add(this.colSalesPrice);
            this.lvAllProducts.AllColumns.Add(this.colWarehouseName);
            this.lvAllProducts.AllColumns.Add(this.colStockLevel);
            this.lvAllProducts.AllColumns.Add(this.colStockPlace);
            this.lvAllProducts.AllowColumnReorder = true;
            this.lvAllProducts.CheckBoxes = false;
            this.lvAllProducts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colProductNr,
            this.colSupplierProductNr,
            this.colProductName,
            this.colCategoryName,
            this.colDescription,
            this.colPurchasePrice,
            this.colSalesPrice,
            this.colWarehouseName,
            this.colStockLevel,
            this.colStockPlace});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvAllProducts, 7);
            this.lvAllProducts.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvAllProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAllProducts.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvAllProducts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAllProducts.FullRowSelect = true;
            this.lvAllProducts.GridLines = true;
            this.lvAllProducts.HeaderWordWrap = true;
            this.lvAllProducts.HideSelection = false;
            this.lvAllProducts.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvAllProducts.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvAllProducts.IncludeColumnHeadersInCopy = true;
            this.lvAllProducts.Location = new System.Drawing.Point(13, 53);
            this.lvAllProducts.MultiSelect = false;
            this.lvAllProducts.Name = "lvAllProducts";
            this.lvAllProducts.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvAllProducts.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo1;
            this.lvAllProducts.OverlayImage.Rotation = 18;
            this.lvAllProducts.OverlayImage.ShrinkToWidth = true;
            this.lvAllProducts.OverlayImage.Transparency = 20;
            this.lvAllProducts.OwnerDrawnHeader = true;
            this.lvAllProducts.ShowCommandMenuOnRightClick = true;
            this.lvAllProducts.ShowGroups = false;
            this.lvAllProducts.ShowItemToolTips = true;
            this.lvAllProducts.Size = new System.Drawing.Size(951, 518);
            this.lvAllProducts.SortGroupItemsByPrimaryColumn = false;
            this.lvAllProducts.TabIndex = 1;
            this.lvAllProducts.UseAlternatingBackColors = true;
            this.lvAllProducts.UseCellFormatEvents = true;
            this.lvAllProducts.UseCompatibleStateImageBehavior = false;
            this.lvAllProducts.UseCustomSelectionColors = true;
            this.lvAllProducts.UseFiltering = true;
            this.lvAllProducts.UseHotItem = true;
            this.lvAllProducts.UseHyperlinks = true;
            this.lvAllProducts.UseTranslucentHotItem = true;
            this.lvAllProducts.View = System.Windows.Forms.View.Details;
            this.lvAllProducts.VirtualMode = true;
            this.lvAllProducts.DoubleClick += new System.EventHandler(this.lvAllProducts_DoubleClick);
            this.lvAllProducts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAllProducts_KeyDown);
            // 
            // colProductNr
            // 
            this.colProductNr.AspectName = "colProductNr";
            this.colProductNr.FillsFreeSpace = true;
            this.colProductNr.Groupable = false;
            this.colProductNr.ImageAspectName = "";
            this.colProductNr.IsEditable = false;
            this.colProductNr.MaximumWidth = 140;
            this.colProductNr.MinimumWidth = 60;
            this.colProductNr.Tag = "colProductNr";
            this.colProductNr.Text = "ProductNr---";
            this.colProductNr.Width = 90;
            // 
            // colSupplierProductNr
            // 
            this.colSupplierProductNr.AspectName = "colSupplierProductNr";
            this.colSupplierProductNr.FillsFreeSpace = true;
            this.colSupplierProductNr.IsEditable = false;
            this.colSupplierProductNr.MaximumWidth = 140;
            this.colSupplierProductNr.MinimumWidth = 60;
            this.colSupplierProductNr.Tag = "colSupplierProductNr";
            this.colSupplierProductNr.Text = "Suppl. ProductNr---";
            this.colSupplierProductNr.Width = 120;
            // 
            // colProductName
            // 
            this.colProductName.AspectName = "colProductName";
            this.colProductName.IsEditable = false;
            this.colProductName.MinimumWidth = 60;
            this.colProductName.Tag = "colProductName";
            this.colProductName.Text = "ProductName---";
            this.colProductName.Width = 200;
            // 
            // colCategoryName
            // 
            this.colCategoryName.AspectName = "colCategoryName";
            this.colCategoryName.IsEditable = false;
            this.colCategoryName.MinimumWidth = 60;
            this.colCategoryName.Tag = "colCategoryName";
            this.colCategoryName.Text = "CategoryName---";
            this.colCategoryName.Width = 140;
            // 
            // colDescription
            // 
            this.colDescription.AspectName = "colDescription";
            this.colDescription.Groupable = false;
            this.colDescription.IsEditable = false;
            this.colDescription.MinimumWidth = 60;
            this.colDescription.Searchable = false;
            this.colDescription.Tag = "colDescription";
            this.colDescription.Text = "colDescription---";
            this.colDescription.UseFiltering = false;
            this.colDescription.Width = 150;
            // 
            // colPurchasePrice
            // 
            this.colPurchasePrice.AspectName = "colPurchasePrice";
            this.colPurchasePrice.AspectToStringFormat = "{0:C}";
            this.colPurchasePrice.FillsFreeSpace = true;
            this.colPurchasePrice.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPurchasePrice.IsEditable = false;
            this.colPurchasePrice.MaximumWidth = 140;
            this.colPurchasePrice.MinimumWidth = 60;
            this.colPurchasePrice.Tag = "colPurchasePrice";
            this.colPurchasePrice.Text = "PurchasePrice---";
            this.colPurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPurchasePrice.Width = 80;
            // 
            // colSalesPrice
            // 
            this.colSalesPrice.AspectName = "colSalesPrice";
            this.colSalesPrice.AspectToStringFormat = "{0:C}";
            this.colSalesPrice.FillsFreeSpace = true;
            this.colSalesPrice.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colSalesPrice.IsEditable = false;
            this.colSalesPrice.MaximumWidth = 140;
            this.colSalesPrice.MinimumWidth = 60;
            this.colSalesPrice.Tag = "colSalesPrice";
            this.colSalesPrice.Text = "SalesPrice---";
            this.colSalesPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSalesPrice.Width = 90;
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.AspectName = "colWarehouseName";
            this.colWarehouseName.IsEditable = false;
            this.colWarehouseName.MinimumWidth = 80;
            this.colWarehouseName.Tag = "colWarehouseName";
            this.colWarehouseName.Text = "colWarehouseName";
            this.colWarehouseName.Width = 140;
            // 
            // colStockLevel
            // 
            this.colStockLevel.AspectName = "colStockLevel";
            this.colStockLevel.FillsFreeSpace = true;
            this.colStockLevel.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colStockLevel.IsEditable = false;
            this.colStockLevel.MaximumWidth = 120;
            this.colStockLevel.MinimumWidth = 60;
            this.colStockLevel.Tag = "colStockLevel";
            this.colStockLevel.Text = "StockLevel---";
            this.colStockLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colStockLevel.Width = 80;
            // 
            // colStockPlace
            // 
            this.colStockPlace.AspectName = "colStockPlace";
            this.colStockPlace.FillsFreeSpace = true;
            this.colStockPlace.IsEditable = false;
            this.colStockPlace.MaximumWidth = 120;
            this.colStockPlace.MinimumWidth = 60;
            this.colStockPlace.Tag = "colStockPlace";
            this.colStockPlace.Text = "StockPlace---";
            this.colStockPlace.Width = 80;
            // 
            // lblCountOfItems
            // 
            this.lblCountOfItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCountOfItems.AutoSize = true;
            this.lblCountOfItems.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfItems.ForeColor = System.Drawing.Color.White;
            this.lblCountOfItems.Location = new System.Drawing.Point(23, 12);
            this.lblCountOfItems.Name = "lblCountOfItems";
            this.lblCountOfItems.Size = new System.Drawing.Size(294, 15);
            this.lblCountOfItems.TabIndex = 65;
            this.lblCountOfItems.Text = "Anzahl Produkte---";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Location = new System.Drawing.Point(123, 13);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(194, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = ((combit.ListLabel23.DataBindingMode)(3));
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = 8288;
            this.LL.MaxRTFVersion = 65280;
            this.LL.PhantomSpace = 8203;
            this.LL.PreviewControl = null;
            this.LL.Unit = combit.ListLabel23.LlUnits.Millimeter_1_100;
            this.LL.UseHardwareCopiesForLabels = false;
            this.LL.UseTableSchemaForDesignMode = false;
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1227, 745);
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
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox1, 2, 0);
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1017, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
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
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1017, 664);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel3.Controls.Add(this.tableLayoutPanel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(20, 20);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(977, 40);
            this.panel3.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblCountOfItems, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblTotalWarehouseValue, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(977, 40);
            this.tableLayoutPanel2.TabIndex = 66;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 9;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.Controls.Add(this.lvAllProducts, 1, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchItem, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchItem, 2, 1);
            this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
            this.tableLayoutPanelDataArea.RowCount = 5;
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(977, 584);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 10);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdImport, 1, 0);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 9);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 8);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdExport, 1, 7);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNew, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdEdit, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdShowProductCunsumers, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdDelete, 1, 3);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdTransferQuantity, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdKopieren, 1, 4);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1017, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 12;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 744);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // frmShowAllProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1227, 745);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmShowAllProducts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmShowAllProducts";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmShowAllProducts_FormClosing);
            this.Load += new System.EventHandler(this.frmShowAllProducts_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllProducts)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

namespace Calmeto
{
    partial class frmWarehouseManagement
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWarehouseManagement));
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelInfoCenter = new System.Windows.Forms.TableLayoutPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmdExit = new System.Windows.Forms.Button();
            this.lblExit = new System.Windows.Forms.Label();
            this.lblTeamViewer = new System.Windows.Forms.Label();
            this.cmdCallTeamViewer = new System.Windows.Forms.Button();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelAuftragsabwicklung = new System.Windows.Forms.TableLayoutPanel();
            this.lblAllProducts = new System.Windows.Forms.Label();
            this.cmdAllProducts = new System.Windows.Forms.Button();
            this.cmdNewProduct = new System.Windows.Forms.Button();
            this.lblNewProduct = new System.Windows.Forms.Label();
            this.cmdProductsOrders = new System.Windows.Forms.Button();
            this.lblProductsOrders = new System.Windows.Forms.Label();
            this.cmdProductsUnderMinStockLevel = new System.Windows.Forms.Button();
            this.lblProductsUnderMinStockLevel = new System.Windows.Forms.Label();
            this.cmdProductStockTransactions = new System.Windows.Forms.Button();
            this.lblProductStockTransactions = new System.Windows.Forms.Label();
            this.cmdImportProducts = new System.Windows.Forms.Button();
            this.cmdInventoryList = new System.Windows.Forms.Button();
            this.cmdDefineLager = new System.Windows.Forms.Button();
            this.cmdSuppliers = new System.Windows.Forms.Button();
            this.lblImportProducts = new System.Windows.Forms.Label();
            this.lblInventoryList = new System.Windows.Forms.Label();
            this.lblDefineLager = new System.Windows.Forms.Label();
            this.lblSuppliers = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWarehouseManagementMenu = new System.Windows.Forms.Label();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelInfoCenter.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelAuftragsabwicklung.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelInfoCenter, 1, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelKopf, 0, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 3;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1106, 647);
            this.tableLayoutPanelFirst.TabIndex = 2;
            // 
            // tableLayoutPanelInfoCenter
            // 
            this.tableLayoutPanelInfoCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelInfoCenter.ColumnCount = 3;
            this.tableLayoutPanelInfoCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelInfoCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelInfoCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelInfoCenter.Controls.Add(this.label24, 0, 14);
            this.tableLayoutPanelInfoCenter.Controls.Add(this.label14, 0, 8);
            this.tableLayoutPanelInfoCenter.Controls.Add(this.cmdExit, 2, 13);
            this.tableLayoutPanelInfoCenter.Controls.Add(this.lblExit, 1, 13);
            this.tableLayoutPanelInfoCenter.Controls.Add(this.lblTeamViewer, 1, 12);
            this.tableLayoutPanelInfoCenter.Controls.Add(this.cmdCallTeamViewer, 2, 12);
            this.tableLayoutPanelInfoCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelInfoCenter.Location = new System.Drawing.Point(896, 1);
            this.tableLayoutPanelInfoCenter.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelInfoCenter.Name = "tableLayoutPanelInfoCenter";
            this.tableLayoutPanelInfoCenter.RowCount = 23;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelInfoCenter, 2);
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelInfoCenter.Size = new System.Drawing.Size(210, 646);
            this.tableLayoutPanelInfoCenter.TabIndex = 0;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(72)))), ((int)(((byte)(91)))));
            this.tableLayoutPanelInfoCenter.SetColumnSpan(this.label24, 3);
            this.label24.Location = new System.Drawing.Point(3, 473);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(204, 3);
            this.label24.TabIndex = 34;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(57)))), ((int)(((byte)(73)))));
            this.tableLayoutPanelInfoCenter.SetColumnSpan(this.label14, 3);
            this.label14.Location = new System.Drawing.Point(3, 284);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(204, 1);
            this.label14.TabIndex = 28;
            // 
            // cmdExit
            // 
            this.cmdExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdExit.FlatAppearance.BorderSize = 0;
            this.cmdExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdExit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExit.ForeColor = System.Drawing.Color.Black;
            this.cmdExit.Image = global::Calmeto.Properties.Resources.icoClose_16_16;
            this.cmdExit.Location = new System.Drawing.Point(173, 428);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(34, 24);
            this.cmdExit.TabIndex = 3;
            this.cmdExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // lblExit
            // 
            this.lblExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExit.AutoSize = true;
            this.lblExit.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(189)))), ((int)(((byte)(200)))));
            this.lblExit.Location = new System.Drawing.Point(13, 432);
            this.lblExit.Name = "lblExit";
            this.lblExit.Size = new System.Drawing.Size(154, 15);
            this.lblExit.TabIndex = 2;
            this.lblExit.Text = "&SCHLIEßEN";
            this.lblExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExit.Click += new System.EventHandler(this.lblExit_Click);
            this.lblExit.MouseLeave += new System.EventHandler(this.lblExit_MouseLeave);
            this.lblExit.MouseHover += new System.EventHandler(this.lblExit_MouseHover);
            // 
            // lblTeamViewer
            // 
            this.lblTeamViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTeamViewer.AutoSize = true;
            this.lblTeamViewer.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTeamViewer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(189)))), ((int)(((byte)(200)))));
            this.lblTeamViewer.Location = new System.Drawing.Point(13, 402);
            this.lblTeamViewer.Name = "lblTeamViewer";
            this.lblTeamViewer.Size = new System.Drawing.Size(154, 15);
            this.lblTeamViewer.TabIndex = 0;
            this.lblTeamViewer.Text = "TEAM VIEWER";
            this.lblTeamViewer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTeamViewer.Click += new System.EventHandler(this.lblTeamViewer_Click);
            this.lblTeamViewer.MouseLeave += new System.EventHandler(this.lblTeamViewer_MouseLeave);
            this.lblTeamViewer.MouseHover += new System.EventHandler(this.lblTeamViewer_MouseHover);
            // 
            // cmdCallTeamViewer
            // 
            this.cmdCallTeamViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCallTeamViewer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdCallTeamViewer.FlatAppearance.BorderSize = 0;
            this.cmdCallTeamViewer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCallTeamViewer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCallTeamViewer.ForeColor = System.Drawing.Color.Black;
            this.cmdCallTeamViewer.Image = global::Calmeto.Properties.Resources.icoTeamViewer_16_16;
            this.cmdCallTeamViewer.Location = new System.Drawing.Point(173, 398);
            this.cmdCallTeamViewer.Name = "cmdCallTeamViewer";
            this.cmdCallTeamViewer.Size = new System.Drawing.Size(34, 24);
            this.cmdCallTeamViewer.TabIndex = 1;
            this.cmdCallTeamViewer.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdCallTeamViewer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdCallTeamViewer.UseVisualStyleBackColor = true;
            this.cmdCallTeamViewer.Click += new System.EventHandler(this.cmdCallTeamViewer_Click);
            // 
            // tableLayoutPanelKopf
            // 
            this.tableLayoutPanelKopf.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelKopf.ColumnCount = 5;
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox1, 2, 1);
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(896, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.White;
            this.algoPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("algoPictureBox1.BackgroundImage")));
            this.algoPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.algoPictureBox1.Image = null;
            this.algoPictureBox1.Location = new System.Drawing.Point(350, 13);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 2);
            this.algoPictureBox1.Size = new System.Drawing.Size(194, 54);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(43, 14);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(202, 22);
            this.lblScreenDescription.TabIndex = 32;
            this.lblScreenDescription.Text = "Produktverwaltung---";
            this.lblScreenDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanelAuftragsabwicklung, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 84);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(890, 560);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // tableLayoutPanelAuftragsabwicklung
            // 
            this.tableLayoutPanelAuftragsabwicklung.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelAuftragsabwicklung.ColumnCount = 11;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanelAuftragsabwicklung, 3);
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.lblAllProducts, 1, 1);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.cmdAllProducts, 1, 0);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.cmdNewProduct, 3, 0);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.lblNewProduct, 3, 1);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.cmdProductsOrders, 5, 0);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.lblProductsOrders, 5, 1);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.cmdProductsUnderMinStockLevel, 7, 0);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.lblProductsUnderMinStockLevel, 7, 1);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.cmdProductStockTransactions, 9, 0);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.lblProductStockTransactions, 9, 1);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.cmdImportProducts, 9, 3);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.cmdInventoryList, 7, 3);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.cmdDefineLager, 5, 3);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.cmdSuppliers, 3, 3);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.lblImportProducts, 9, 4);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.lblInventoryList, 7, 4);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.lblDefineLager, 5, 4);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.lblSuppliers, 3, 4);
            this.tableLayoutPanelAuftragsabwicklung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAuftragsabwicklung.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanelAuftragsabwicklung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelAuftragsabwicklung.Name = "tableLayoutPanelAuftragsabwicklung";
            this.tableLayoutPanelAuftragsabwicklung.RowCount = 6;
            this.tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAuftragsabwicklung.Size = new System.Drawing.Size(850, 480);
            this.tableLayoutPanelAuftragsabwicklung.TabIndex = 0;
            // 
            // lblAllProducts
            // 
            this.lblAllProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAllProducts.AutoSize = true;
            this.lblAllProducts.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllProducts.ForeColor = System.Drawing.Color.Black;
            this.lblAllProducts.Location = new System.Drawing.Point(23, 147);
            this.lblAllProducts.Name = "lblAllProducts";
            this.lblAllProducts.Size = new System.Drawing.Size(139, 15);
            this.lblAllProducts.TabIndex = 1;
            this.lblAllProducts.Text = "Alle Artikel-";
            this.lblAllProducts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAllProducts.Click += new System.EventHandler(this.cmdAllProducts_Click);
            this.lblAllProducts.MouseLeave += new System.EventHandler(this.lblAllProducts_MouseLeave);
            this.lblAllProducts.MouseHover += new System.EventHandler(this.lblAllProducts_MouseHover);
            // 
            // cmdAllProducts
            // 
            this.cmdAllProducts.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdAllProducts.BackColor = System.Drawing.Color.Transparent;
            this.cmdAllProducts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdAllProducts.BackgroundImage")));
            this.cmdAllProducts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdAllProducts.FlatAppearance.BorderSize = 0;
            this.cmdAllProducts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdAllProducts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdAllProducts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAllProducts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAllProducts.ForeColor = System.Drawing.Color.Black;
            this.cmdAllProducts.Image = ((System.Drawing.Image)(resources.GetObject("cmdAllProducts.Image")));
            this.cmdAllProducts.Location = new System.Drawing.Point(50, 63);
            this.cmdAllProducts.Name = "cmdAllProducts";
            this.cmdAllProducts.Size = new System.Drawing.Size(84, 74);
            this.cmdAllProducts.TabIndex = 0;
            this.cmdAllProducts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAllProducts.UseVisualStyleBackColor = false;
            this.cmdAllProducts.Click += new System.EventHandler(this.cmdAllProducts_Click);
            this.cmdAllProducts.MouseLeave += new System.EventHandler(this.cmdAllProducts_MouseLeave);
            this.cmdAllProducts.MouseHover += new System.EventHandler(this.cmdAllProducts_MouseHover);
            // 
            // cmdNewProduct
            // 
            this.cmdNewProduct.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdNewProduct.BackColor = System.Drawing.Color.Transparent;
            this.cmdNewProduct.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdNewProduct.BackgroundImage")));
            this.cmdNewProduct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdNewProduct.FlatAppearance.BorderSize = 0;
            this.cmdNewProduct.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdNewProduct.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdNewProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNewProduct.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNewProduct.ForeColor = System.Drawing.Color.Black;
            this.cmdNewProduct.Image = ((System.Drawing.Image)(resources.GetObject("cmdNewProduct.Image")));
            this.cmdNewProduct.Location = new System.Drawing.Point(215, 63);
            this.cmdNewProduct.Name = "cmdNewProduct";
            this.cmdNewProduct.Size = new System.Drawing.Size(84, 74);
            this.cmdNewProduct.TabIndex = 2;
            this.cmdNewProduct.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNewProduct.UseVisualStyleBackColor = false;
            this.cmdNewProduct.Click += new System.EventHandler(this.cmdNewProduct_Click);
            this.cmdNewProduct.MouseLeave += new System.EventHandler(this.cmdNewProduct_MouseLeave);
            this.cmdNewProduct.MouseHover += new System.EventHandler(this.cmdNewProduct_MouseHover);
            // 
            // lblNewProduct
            // 
            this.lblNewProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNewProduct.AutoSize = true;
            this.lblNewProduct.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewProduct.ForeColor = System.Drawing.Color.Black;
            this.lblNewProduct.Location = new System.Drawing.Point(188, 147);
            this.lblNewProduct.Name = "lblNewProduct";
            this.lblNewProduct.Size = new System.Drawing.Size(139, 15);
            this.lblNewProduct.TabIndex = 3;
            this.lblNewProduct.Text = "Neuer Artikel-";
            this.lblNewProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNewProduct.Click += new System.EventHandler(this.cmdNewProduct_Click);
            this.lblNewProduct.MouseLeave += new System.EventHandler(this.lblNewProduct_MouseLeave);
            this.lblNewProduct.MouseHover += new System.EventHandler(this.lblNewProduct_MouseHover);
            // 
            // cmdProductsOrders
            // 
            this.cmdProductsOrders.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdProductsOrders.BackColor = System.Drawing.Color.Transparent;
            this.cmdProductsOrders.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdProductsOrders.BackgroundImage")));
            this.cmdProductsOrders.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdProductsOrders.FlatAppearance.BorderSize = 0;
            this.cmdProductsOrders.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdProductsOrders.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdProductsOrders.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdProductsOrders.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdProductsOrders.ForeColor = System.Drawing.Color.Black;
            this.cmdProductsOrders.Image = global::Calmeto.Properties.Resources.bestellungen_24_24;
            this.cmdProductsOrders.Location = new System.Drawing.Point(380, 63);
            this.cmdProductsOrders.Name = "cmdProductsOrders";
            this.cmdProductsOrders.Size = new System.Drawing.Size(84, 74);
            this.cmdProductsOrders.TabIndex = 4;
            this.cmdProductsOrders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdProductsOrders.UseVisualStyleBackColor = false;
            this.cmdProductsOrders.Click += new System.EventHandler(this.cmdProductsOrders_Click);
            this.cmdProductsOrders.MouseLeave += new System.EventHandler(this.cmdProductsOrders_MouseLeave);
            this.cmdProductsOrders.MouseHover += new System.EventHandler(this.cmdProductsOrders_MouseHover);
            // 
            // lblProductsOrders
            // 
            this.lblProductsOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProductsOrders.AutoSize = true;
            this.lblProductsOrders.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductsOrders.ForeColor = System.Drawing.Color.Black;
            this.lblProductsOrders.Location = new System.Drawing.Point(353, 147);
            this.lblProductsOrders.Name = "lblProductsOrders";
            this.lblProductsOrders.Size = new System.Drawing.Size(139, 15);
            this.lblProductsOrders.TabIndex = 5;
            this.lblProductsOrders.Text = "Bestellungen-";
            this.lblProductsOrders.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblProductsOrders.Click += new System.EventHandler(this.cmdProductsOrders_Click);
            this.lblProductsOrders.MouseLeave += new System.EventHandler(this.lblProductsOrders_MouseLeave);
            this.lblProductsOrders.MouseHover += new System.EventHandler(this.lblProductsOrders_MouseHover);
            // 
            // cmdProductsUnderMinStockLevel
            // 
            this.cmdProductsUnderMinStockLevel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdProductsUnderMinStockLevel.BackColor = System.Drawing.Color.Transparent;
            this.cmdProductsUnderMinStockLevel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdProductsUnderMinStockLevel.BackgroundImage")));
            this.cmdProductsUnderMinStockLevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdProductsUnderMinStockLevel.FlatAppearance.BorderSize = 0;
            this.cmdProductsUnderMinStockLevel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdProductsUnderMinStockLevel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdProductsUnderMinStockLevel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdProductsUnderMinStockLevel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdProductsUnderMinStockLevel.ForeColor = System.Drawing.Color.Black;
            this.cmdProductsUnderMinStockLevel.Image = global::Calmeto.Properties.Resources.bestellvorschlag_24_24;
            this.cmdProductsUnderMinStockLevel.Location = new System.Drawing.Point(545, 63);
            this.cmdProductsUnderMinStockLevel.Name = "cmdProductsUnderMinStockLevel";
            this.cmdProductsUnderMinStockLevel.Size = new System.Drawing.Size(84, 74);
            this.cmdProductsUnderMinStockLevel.TabIndex = 6;
            this.cmdProductsUnderMinStockLevel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdProductsUnderMinStockLevel.UseVisualStyleBackColor = false;
            this.cmdProductsUnderMinStockLevel.Click += new System.EventHandler(this.cmdProductsUnderMinStockLevel_Click);
            this.cmdProductsUnderMinStockLevel.MouseLeave += new System.EventHandler(this.cmdProductsUnderMinStockLevel_MouseLeave);
            this.cmdProductsUnderMinStockLevel.MouseHover += new System.EventHandler(this.cmdProductsUnderMinStockLevel_MouseHover);
            // 
            // lblProductsUnderMinStockLevel
            // 
            this.lblProductsUnderMinStockLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProductsUnderMinStockLevel.AutoSize = true;
            this.lblProductsUnderMinStockLevel.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductsUnderMinStockLevel.ForeColor = System.Drawing.Color.Black;
            this.lblProductsUnderMinStockLevel.Location = new System.Drawing.Point(518, 147);
            this.lblProductsUnderMinStockLevel.Name = "lblProductsUnderMinStockLevel";
            this.lblProductsUnderMinStockLevel.Size = new System.Drawing.Size(139, 15);
            this.lblProductsUnderMinStockLevel.TabIndex = 7;
            this.lblProductsUnderMinStockLevel.Text = "Bestellvorschläge-";
            this.lblProductsUnderMinStockLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblProductsUnderMinStockLevel.Click += new System.EventHandler(this.cmdProductsUnderMinStockLevel_Click);
            this.lblProductsUnderMinStockLevel.MouseLeave += new System.EventHandler(this.lblProductsUnderMinStockLevel_MouseLeave);
            this.lblProductsUnderMinStockLevel.MouseHover += new System.EventHandler(this.lblProductsUnderMinStockLevel_MouseHover);
            // 
            // cmdProductStockTransactions
            // 
            this.cmdProductStockTransactions.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdProductStockTransactions.BackColor = System.Drawing.Color.Transparent;
            this.cmdProductStockTransactions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdProductStockTransactions.BackgroundImage")));
            this.cmdProductStockTransactions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdProductStockTransactions.FlatAppearance.BorderSize = 0;
            this.cmdProductStockTransactions.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdProductStockTransactions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdProductStockTransactions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdProductStockTransactions.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdProductStockTransactions.ForeColor = System.Drawing.Color.Black;
            this.cmdProductStockTransactions.Image = global::Calmeto.Properties.Resources.lagerbewegung_24_24;
            this.cmdProductStockTransactions.Location = new System.Drawing.Point(710, 63);
            this.cmdProductStockTransactions.Name = "cmdProductStockTransactions";
            this.cmdProductStockTransactions.Size = new System.Drawing.Size(84, 74);
            this.cmdProductStockTransactions.TabIndex = 8;
            this.cmdProductStockTransactions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdProductStockTransactions.UseVisualStyleBackColor = false;
            this.cmdProductStockTransactions.Click += new System.EventHandler(this.cmdProductStockTransactions_Click);
            this.cmdProductStockTransactions.MouseLeave += new System.EventHandler(this.cmdProductStockTransactions_MouseLeave);
            this.cmdProductStockTransactions.MouseHover += new System.EventHandler(this.cmdProductStockTransactions_MouseHover);
            // 
            // lblProductStockTransactions
            // 
            this.lblProductStockTransactions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProductStockTransactions.AutoSize = true;
            this.lblProductStockTransactions.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductStockTransactions.ForeColor = System.Drawing.Color.Black;
            this.lblProductStockTransactions.Location = new System.Drawing.Point(683, 147);
            this.lblProductStockTransactions.Name = "lblProductStockTransactions";
            this.lblProductStockTransactions.Size = new System.Drawing.Size(139, 15);
            this.lblProductStockTransactions.TabIndex = 9;
            this.lblProductStockTransactions.Text = "Lagerbewegungen-";
            this.lblProductStockTransactions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblProductStockTransactions.Click += new System.EventHandler(this.cmdProductStockTransactions_Click);
            this.lblProductStockTransactions.MouseLeave += new System.EventHandler(this.lblProductStockTransactions_MouseLeave);
            this.lblProductStockTransactions.MouseHover += new System.EventHandler(this.lblProductStockTransactions_MouseHover);
            // 
            // cmdImportProducts
            // 
            this.cmdImportProducts.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdImportProducts.BackColor = System.Drawing.Color.Transparent;
            this.cmdImportProducts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdImportProducts.BackgroundImage")));
            this.cmdImportProducts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdImportProducts.FlatAppearance.BorderSize = 0;
            this.cmdImportProducts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdImportProducts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdImportProducts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdImportProducts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdImportProducts.ForeColor = System.Drawing.Color.Black;
            this.cmdImportProducts.Image = global::Calmeto.Properties.Resources.import_black_24_24;
            this.cmdImportProducts.Location = new System.Drawing.Point(710, 233);
            this.cmdImportProducts.Name = "cmdImportProducts";
            this.cmdImportProducts.Size = new System.Drawing.Size(84, 74);
            this.cmdImportProducts.TabIndex = 16;
            this.cmdImportProducts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImportProducts.UseVisualStyleBackColor = false;
            this.cmdImportProducts.Click += new System.EventHandler(this.cmdImportProducts_Click);
            this.cmdImportProducts.MouseLeave += new System.EventHandler(this.cmdImportProducts_MouseLeave);
            this.cmdImportProducts.MouseHover += new System.EventHandler(this.cmdImportProducts_MouseHover);
            // 
            // cmdInventoryList
            // 
            this.cmdInventoryList.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdInventoryList.BackColor = System.Drawing.Color.Transparent;
            this.cmdInventoryList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdInventoryList.BackgroundImage")));
            this.cmdInventoryList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdInventoryList.FlatAppearance.BorderSize = 0;
            this.cmdInventoryList.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdInventoryList.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdInventoryList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdInventoryList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdInventoryList.ForeColor = System.Drawing.Color.Black;
            this.cmdInventoryList.Image = global::Calmeto.Properties.Resources.inventurliste_24_24;
            this.cmdInventoryList.Location = new System.Drawing.Point(545, 233);
            this.cmdInventoryList.Name = "cmdInventoryList";
            this.cmdInventoryList.Size = new System.Drawing.Size(84, 74);
            this.cmdInventoryList.TabIndex = 14;
            this.cmdInventoryList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdInventoryList.UseVisualStyleBackColor = false;
            this.cmdInventoryList.Click += new System.EventHandler(this.cmdInventoryList_Click);
            this.cmdInventoryList.MouseLeave += new System.EventHandler(this.cmdInventoryList_MouseLeave);
            this.cmdInventoryList.MouseHover += new System.EventHandler(this.cmdInventoryList_MouseHover);
            // 
            // cmdDefineLager
            // 
            this.cmdDefineLager.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdDefineLager.BackColor = System.Drawing.Color.Transparent;
            this.cmdDefineLager.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdDefineLager.BackgroundImage")));
            this.cmdDefineLager.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdDefineLager.FlatAppearance.BorderSize = 0;
            this.cmdDefineLager.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdDefineLager.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdDefineLager.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDefineLager.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDefineLager.ForeColor = System.Drawing.Color.Black;
            this.cmdDefineLager.Image = global::Calmeto.Properties.Resources.lager_24_24;
            this.cmdDefineLager.Location = new System.Drawing.Point(380, 233);
            this.cmdDefineLager.Name = "cmdDefineLager";
            this.cmdDefineLager.Size = new System.Drawing.Size(84, 74);
            this.cmdDefineLager.TabIndex = 12;
            this.cmdDefineLager.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDefineLager.UseVisualStyleBackColor = false;
            this.cmdDefineLager.Click += new System.EventHandler(this.cmdDefineLager_Click);
            this.cmdDefineLager.MouseLeave += new System.EventHandler(this.cmdDefineLager_MouseLeave);
            this.cmdDefineLager.MouseHover += new System.EventHandler(this.cmdDefineLager_MouseHover);
            // 
            // cmdSuppliers
            // 
            this.cmdSuppliers.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdSuppliers.BackColor = System.Drawing.Color.Transparent;
            this.cmdSuppliers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdSuppliers.BackgroundImage")));
            this.cmdSuppliers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdSuppliers.FlatAppearance.BorderSize = 0;
            this.cmdSuppliers.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdSuppliers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdSuppliers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSuppliers.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSuppliers.ForeColor = System.Drawing.Color.Black;
            this.cmdSuppliers.Image = global::Calmeto.Properties.Resources.lieferanten_24_24;
            this.cmdSuppliers.Location = new System.Drawing.Point(215, 233);
            this.cmdSuppliers.Name = "cmdSuppliers";
            this.cmdSuppliers.Size = new System.Drawing.Size(84, 74);
            this.cmdSuppliers.TabIndex = 10;
            this.cmdSuppliers.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSuppliers.UseVisualStyleBackColor = false;
            this.cmdSuppliers.Click += new System.EventHandler(this.cmdSuppliers_Click);
            this.cmdSuppliers.MouseLeave += new System.EventHandler(this.cmdSuppliers_MouseLeave);
            this.cmdSuppliers.MouseHover += new System.EventHandler(this.cmdSuppliers_MouseHover);
            // 
            // lblImportProducts
            // 
            this.lblImportProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblImportProducts.AutoSize = true;
            this.lblImportProducts.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportProducts.ForeColor = System.Drawing.Color.Black;
            this.lblImportProducts.Location = new System.Drawing.Point(683, 310);
            this.lblImportProducts.Name = "lblImportProducts";
            this.lblImportProducts.Size = new System.Drawing.Size(139, 30);
            this.lblImportProducts.TabIndex = 17;
            this.lblImportProducts.Text = "Produkte importieren-";
            this.lblImportProducts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImportProducts.Visible = false;
            this.lblImportProducts.Click += new System.EventHandler(this.cmdImportProducts_Click);
            this.lblImportProducts.MouseLeave += new System.EventHandler(this.lblImportProducts_MouseLeave);
            this.lblImportProducts.MouseHover += new System.EventHandler(this.lblImportProducts_MouseHover);
            // 
            // lblInventoryList
            // 
            this.lblInventoryList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInventoryList.AutoSize = true;
            this.lblInventoryList.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInventoryList.ForeColor = System.Drawing.Color.Black;
            this.lblInventoryList.Location = new System.Drawing.Point(518, 317);
            this.lblInventoryList.Name = "lblInventoryList";
            this.lblInventoryList.Size = new System.Drawing.Size(139, 15);
            this.lblInventoryList.TabIndex = 15;
            this.lblInventoryList.Text = "Inventurliste-";
            this.lblInventoryList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblInventoryList.Click += new System.EventHandler(this.cmdInventoryList_Click);
            this.lblInventoryList.MouseLeave += new System.EventHandler(this.lblInventoryList_MouseLeave);
            this.lblInventoryList.MouseHover += new System.EventHandler(this.lblInventoryList_MouseHover);
            // 
            // lblDefineLager
            // 
            this.lblDefineLager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDefineLager.AutoSize = true;
            this.lblDefineLager.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefineLager.ForeColor = System.Drawing.Color.Black;
            this.lblDefineLager.Location = new System.Drawing.Point(353, 317);
            this.lblDefineLager.Name = "lblDefineLager";
            this.lblDefineLager.Size = new System.Drawing.Size(139, 15);
            this.lblDefineLager.TabIndex = 13;
            this.lblDefineLager.Text = "Lager definieren";
            this.lblDefineLager.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDefineLager.Click += new System.EventHandler(this.cmdDefineLager_Click);
            this.lblDefineLager.MouseLeave += new System.EventHandler(this.lblDefineLager_MouseLeave);
            this.lblDefineLager.MouseHover += new System.EventHandler(this.lblDefineLager_MouseHover);
            // 
            // lblSuppliers
            // 
            this.lblSuppliers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSuppliers.AutoSize = true;
            this.lblSuppliers.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSuppliers.ForeColor = System.Drawing.Color.Black;
            this.lblSuppliers.Location = new System.Drawing.Point(188, 317);
            this.lblSuppliers.Name = "lblSuppliers";
            this.lblSuppliers.Size = new System.Drawing.Size(139, 15);
            this.lblSuppliers.TabIndex = 11;
            this.lblSuppliers.Text = "Lieferanten-";
            this.lblSuppliers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSuppliers.Click += new System.EventHandler(this.cmdSuppliers_Click);
            this.lblSuppliers.MouseLeave += new System.EventHandler(this.lblSuppliers_MouseLeave);
            this.lblSuppliers.MouseHover += new System.EventHandler(this.lblSuppliers_MouseHover);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.tableLayoutPanel2.SetColumnSpan(this.panel1, 3);
            this.panel1.Controls.Add(this.lblWarehouseManagementMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(20, 20);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(850, 40);
            this.panel1.TabIndex = 3;
            // 
            // lblWarehouseManagementMenu
            // 
            this.lblWarehouseManagementMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblWarehouseManagementMenu.AutoSize = true;
            this.lblWarehouseManagementMenu.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarehouseManagementMenu.ForeColor = System.Drawing.Color.White;
            this.lblWarehouseManagementMenu.Location = new System.Drawing.Point(31, 9);
            this.lblWarehouseManagementMenu.Name = "lblWarehouseManagementMenu";
            this.lblWarehouseManagementMenu.Padding = new System.Windows.Forms.Padding(2, 3, 0, 0);
            this.lblWarehouseManagementMenu.Size = new System.Drawing.Size(69, 22);
            this.lblWarehouseManagementMenu.TabIndex = 6;
            this.lblWarehouseManagementMenu.Text = "MENU--";
            // 
            // frmWarehouseManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1106, 647);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmWarehouseManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmWarehouseManagement";
            this.Load += new System.EventHandler(this.frmWarehouseManagement_Load);
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelInfoCenter.ResumeLayout(false);
            this.tableLayoutPanelInfoCenter.PerformLayout();
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanelAuftragsabwicklung.ResumeLayout(false);
            this.tableLayoutPanelAuftragsabwicklung.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInfoCenter;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.Button cmdCallTeamViewer;
        private System.Windows.Forms.Label lblTeamViewer;
        private System.Windows.Forms.Label lblExit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.Label lblScreenDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAuftragsabwicklung;
        private System.Windows.Forms.Label lblAllProducts;
        private System.Windows.Forms.Button cmdAllProducts;
        private System.Windows.Forms.Button cmdNewProduct;
        private System.Windows.Forms.Label lblNewProduct;
        private System.Windows.Forms.Button cmdProductsOrders;
        private System.Windows.Forms.Label lblProductsOrders;
        private System.Windows.Forms.Button cmdProductsUnderMinStockLevel;
        private System.Windows.Forms.Label lblProductsUnderMinStockLevel;
        private System.Windows.Forms.Button cmdProductStockTransactions;
        private System.Windows.Forms.Label lblProductStockTransactions;
        private System.Windows.Forms.Button cmdSuppliers;
        private System.Windows.Forms.Label lblSuppliers;
        private System.Windows.Forms.Button cmdDefineLager;
        private System.Windows.Forms.Label lblDefineLager;
        private System.Windows.Forms.Label lblInventoryList;
        private System.Windows.Forms.Button cmdInventoryList;
        private System.Windows.Forms.Button cmdImportProducts;
        private System.Windows.Forms.Label lblImportProducts;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblWarehouseManagementMenu;
    }
}

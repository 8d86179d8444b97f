namespace Calmeto
{
    partial class frmCustomerProductList
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerProductList));
            this.cmdClose = new System.Windows.Forms.Button();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.lvProducts = new BrightIdeasSoftware.FastObjectListView();
            this.colBillNr = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colDate = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colProductNr = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colProducerProductNr = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colProductName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colMenge = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colEinheit = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colPreis = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colRabatt = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colNettoBetrag = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.txtSearchItem = new Calmeto.AlgoMaskedTextBox();
            this.lblCustomerData = new System.Windows.Forms.Label();
            this.txtEndNettoPrice = new Calmeto.AlgoMaskedTextBox();
            this.lblEndNettoPrice = new System.Windows.Forms.Label();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.panelSteuerung = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.lvProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            this.tableLayoutPanelBody.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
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
            this.cmdClose.Location = new System.Drawing.Point(13, 140);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Schließen---";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(13, 17);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(93, 16);
            this.lblSearchItem.TabIndex = 44;
            this.lblSearchItem.Text = "Suchbegriff---";
            // 
            // lvProducts
            // 
            this.lvProducts.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvProducts.AllColumns.Add(this.colBillNr);
            this.lvProducts.AllColumns.Add(this.colDate);
            this.lvProducts.AllColumns.Add(this.colProductNr);
            this.lvProducts.AllColumns.Add(this.colProducerProductNr);
            this.lvProducts.AllColumns.Add(this.colProductName);
            this.lvProducts.AllColumns.Add(this.colMenge);
            this.lvProducts.AllColumns.Add(this.colEinheit);
            this.lvProducts.AllColumns.Add(this.colPreis);
            this.lvProducts.AllColumns.Add(this.colRabatt);
            this.lvProducts.AllColumns.Add(this.colNettoBetrag);
            this.lvProducts.CheckBoxes = false;
            this.lvProducts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colBillNr,
            this.colDate,
            this.colProductNr,
            this.colProducerProductNr,
            this.colProductName,
            this.colMenge,
            this.colEinheit,
            this.colPreis,
            this.colRabatt,
            this.colNettoBetrag});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvProducts, 8);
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
            this.lvProducts.Location = new System.Drawing.Point(13, 53);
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
            this.lvProducts.Size = new System.Drawing.Size(943, 389);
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
            // 
            // colBillNr
            // 
            this.colBillNr.AspectName = "colBillNr";
            this.colBillNr.FillsFreeSpace = true;
            this.colBillNr.IsEditable = false;
            this.colBillNr.MaximumWidth = 130;
            this.colBillNr.MinimumWidth = 60;
            this.colBillNr.Tag = "colBillNr";
            this.colBillNr.Text = "colBillNr---";
            this.colBillNr.Width = 110;
            // 
            // colDate
            // 
            this.colDate.AspectName = "colDate";
            this.colDate.AspectToStringFormat = "{0:d}";
            this.colDate.FillsFreeSpace = true;
            this.colDate.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDate.IsEditable = false;
            this.colDate.MaximumWidth = 120;
            this.colDate.MinimumWidth = 60;
            this.colDate.Tag = "colDate";
            this.colDate.Text = "colDate---";
            this.colDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDate.Width = 100;
            // 
            // colProductNr
            // 
            this.colProductNr.AspectName = "colProductNr";
            this.colProductNr.FillsFreeSpace = true;
            this.colProductNr.IsEditable = false;
            this.colProductNr.MaximumWidth = 120;
            this.colProductNr.MinimumWidth = 60;
            this.colProductNr.Tag = "colProductNr";
            this.colProductNr.Text = "colProductNr";
            this.colProductNr.Width = 100;
            // 
            // colProducerProductNr
            // 
            this.colProducerProductNr.AspectName = "colProducerProductNr";
            this.colProducerProductNr.IsEditable = false;
            this.colProducerProductNr.MaximumWidth = 150;
            this.colProducerProductNr.MinimumWidth = 60;
            this.colProducerProductNr.Tag = "colProducerProductNr";
            this.colProducerProductNr.Text = "Lief-Produkt-Nr";
            this.colProducerProductNr.Width = 140;
            // 
            // colProductName
            // 
            this.colProductName.AspectName = "colProductName";
            this.colProductName.FillsFreeSpace = true;
            this.colProductName.IsEditable = false;
            this.colProductName.MinimumWidth = 60;
            this.colProductName.Tag = "colProductName";
            this.colProductName.Text = "colProductName---";
            this.colProductName.Width = 150;
            // 
            // colMenge
            // 
            this.colMenge.AspectName = "colMenge";
            this.colMenge.FillsFreeSpace = true;
            this.colMenge.Groupable = false;
            this.colMenge.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colMenge.IsEditable = false;
            this.colMenge.MaximumWidth = 100;
            this.colMenge.MinimumWidth = 60;
            this.colMenge.Tag = "colMenge";
            this.colMenge.Text = "Menge---";
            this.colMenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colMenge.Width = 80;
            // 
            // colEinheit
            // 
            this.colEinheit.AspectName = "colEinheit";
            this.colEinheit.FillsFreeSpace = true;
            this.colEinheit.Groupable = false;
            this.colEinheit.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colEinheit.IsEditable = false;
            this.colEinheit.MaximumWidth = 110;
            this.colEinheit.MinimumWidth = 60;
            this.colEinheit.Tag = "colEinheit";
            this.colEinheit.Text = "Einheit---";
            this.colEinheit.Width = 80;
            // 
            // colPreis
            // 
            this.colPreis.AspectName = "colPreis";
            this.colPreis.AspectToStringFormat = "{0:C}";
            this.colPreis.FillsFreeSpace = true;
            this.colPreis.Groupable = false;
            this.colPreis.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPreis.IsEditable = false;
            this.colPreis.MaximumWidth = 120;
            this.colPreis.MinimumWidth = 60;
            this.colPreis.Tag = "colPreis";
            this.colPreis.Text = "colPreis";
            this.colPreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPreis.Width = 100;
            // 
            // colRabatt
            // 
            this.colRabatt.AspectName = "colRabatt";
            this.colRabatt.AspectToStringFormat = "{0:F}";
            this.colRabatt.FillsFreeSpace = true;
            this.colRabatt.Groupable = false;
            this.colRabatt.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRabatt.IsEditable = false;
            this.colRabatt.MaximumWidth = 120;
            this.colRabatt.MinimumWidth = 60;
            this.colRabatt.Tag = "colRabatt";
            this.colRabatt.Text = "colRabatt";
            this.colRabatt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRabatt.Width = 100;
            // 
            // colNettoBetrag
            // 
            this.colNettoBetrag.AspectName = "colNettoBetrag";
            this.colNettoBetrag.AspectToStringFormat = "{0:C}";
            this.colNettoBetrag.FillsFreeSpace = true;
            this.colNettoBetrag.Groupable = false;
            this.colNettoBetrag.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNettoBetrag.IsEditable = false;
            this.colNettoBetrag.MaximumWidth = 120;
            this.colNettoBetrag.MinimumWidth = 60;
            this.colNettoBetrag.Tag = "colNettoBetrag";
            this.colNettoBetrag.Text = "colNettoBetrag";
            this.colNettoBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNettoBetrag.Width = 100;
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.AlgoErrorAvailable = false;
            this.txtSearchItem.AlgoFilter = "";
            this.txtSearchItem.AlgoIsInputRequired = false;
            this.txtSearchItem.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSearchItem.AlgoLanguageStrings")));
            this.txtSearchItem.AlgoMasked = Calmeto.Mask.None;
            this.txtSearchItem.AlgoPlayErrorSound = true;
            this.txtSearchItem.AlgoToolTipTitle = "Verlog";
            this.txtSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Location = new System.Drawing.Point(123, 14);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(194, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lblCustomerData
            // 
            this.lblCustomerData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomerData.AutoSize = true;
            this.lblCustomerData.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerData.ForeColor = System.Drawing.Color.White;
            this.lblCustomerData.Location = new System.Drawing.Point(23, 11);
            this.lblCustomerData.Name = "lblCustomerData";
            this.lblCustomerData.Size = new System.Drawing.Size(50, 18);
            this.lblCustomerData.TabIndex = 0;
            this.lblCustomerData.Text = "label1";
            // 
            // txtEndNettoPrice
            // 
            this.txtEndNettoPrice.AlgoErrorAvailable = false;
            this.txtEndNettoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtEndNettoPrice.AlgoIsInputRequired = false;
            this.txtEndNettoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEndNettoPrice.AlgoLanguageStrings")));
            this.txtEndNettoPrice.AlgoMasked = Calmeto.Mask.Decimal;
            this.txtEndNettoPrice.AlgoPlayErrorSound = true;
            this.txtEndNettoPrice.AlgoToolTipTitle = "Verlog";
            this.txtEndNettoPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndNettoPrice.BackColor = System.Drawing.Color.White;
            this.txtEndNettoPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEndNettoPrice.Enabled = false;
            this.txtEndNettoPrice.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndNettoPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtEndNettoPrice.Location = new System.Drawing.Point(802, 12);
            this.txtEndNettoPrice.Name = "txtEndNettoPrice";
            this.txtEndNettoPrice.Size = new System.Drawing.Size(144, 25);
            this.txtEndNettoPrice.TabIndex = 120;
            this.txtEndNettoPrice.Text = "0";
            this.txtEndNettoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblEndNettoPrice
            // 
            this.lblEndNettoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndNettoPrice.AutoSize = true;
            this.lblEndNettoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndNettoPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblEndNettoPrice.Location = new System.Drawing.Point(682, 17);
            this.lblEndNettoPrice.Name = "lblEndNettoPrice";
            this.lblEndNettoPrice.Size = new System.Drawing.Size(94, 16);
            this.lblEndNettoPrice.TabIndex = 121;
            this.lblEndNettoPrice.Text = "Summe Netto";
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 15);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(203, 20);
            this.lblScreenDescription.TabIndex = 23;
            this.lblScreenDescription.Text = "Verrechnete Produkte---";
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox1.Location = new System.Drawing.Point(402, 3);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
            this.algoPictureBox1.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1209, 656);
            this.tableLayoutPanelFirst.TabIndex = 5;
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(999, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.panel6, 1, 1);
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
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(999, 575);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel6.Controls.Add(this.tableLayoutPanel1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(20, 20);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(959, 40);
            this.panel6.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblCustomerData, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(959, 40);
            this.tableLayoutPanel1.TabIndex = 1;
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
            this.tableLayoutPanelDataArea.Controls.Add(this.tableLayoutPanel2, 1, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.lvProducts, 1, 3);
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
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(959, 495);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanelDataArea.SetColumnSpan(this.tableLayoutPanel2, 8);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.Controls.Add(this.txtEndNettoPrice, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblEndNettoPrice, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(10, 445);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(949, 50);
            this.tableLayoutPanel2.TabIndex = 80;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.panelSteuerung, 1, 2);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(999, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 3;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 655);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // panelSteuerung
            // 
            this.panelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSteuerung.Location = new System.Drawing.Point(10, 184);
            this.panelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.panelSteuerung.Name = "panelSteuerung";
            this.panelSteuerung.Size = new System.Drawing.Size(190, 471);
            this.panelSteuerung.TabIndex = 0;
            // 
            // frmCustomerProductList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(1209, 656);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmCustomerProductList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCustomerProductList";
            this.Load += new System.EventHandler(this.frmCustomerProductList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BrightIdeasSoftware.FastObjectListView lvProducts;
        private BrightIdeasSoftware.OLVColumn colBillNr;
        private BrightIdeasSoftware.OLVColumn colDate;
        private BrightIdeasSoftware.OLVColumn colProductNr;
        private BrightIdeasSoftware.OLVColumn colProductName;
        private BrightIdeasSoftware.OLVColumn colMenge;
        private BrightIdeasSoftware.OLVColumn colEinheit;
        private AlgoMaskedTextBox txtSearchItem;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Label lblSearchItem;
        private System.Windows.Forms.Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox1;
        private BrightIdeasSoftware.OLVColumn colPreis;
        private BrightIdeasSoftware.OLVColumn colRabatt;
        private BrightIdeasSoftware.OLVColumn colNettoBetrag;
        private ClsCustomer currentCustomer = null;
        private System.Windows.Forms.Label lblCustomerData;
        private AlgoMaskedTextBox txtEndNettoPrice;
        private System.Windows.Forms.Label lblEndNettoPrice;
        private BrightIdeasSoftware.OLVColumn colProducerProductNr;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
        private System.Windows.Forms.Panel panelSteuerung;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}

namespace Calmeto
{
    partial class frmShowAllCreditNotes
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowAllCreditNotes));
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.lblCountOfItems = new System.Windows.Forms.Label();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.lvAllCreditNotes = new BrightIdeasSoftware.FastObjectListView();
            this.colCreditNoteNr = new BrightIdeasSoftware.OLVColumn();
            this.colStatus = new BrightIdeasSoftware.OLVColumn();
            this.colReferenceText = new BrightIdeasSoftware.OLVColumn();
            this.colCreditNoteDate = new BrightIdeasSoftware.OLVColumn();
            this.colCustomerName = new BrightIdeasSoftware.OLVColumn();
            this.colNettoAmount = new BrightIdeasSoftware.OLVColumn();
            this.colTaxAmount = new BrightIdeasSoftware.OLVColumn();
            this.colBruttoAmount = new BrightIdeasSoftware.OLVColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblStartDate = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.txtTotalBruttoAmount = new AlgoMaskedTextBox();
            this.lblTotalTaxAmount = new System.Windows.Forms.Label();
            this.lblTotalBruttoAmount = new System.Windows.Forms.Label();
            this.txtTotalNettoAmount = new AlgoMaskedTextBox();
            this.txtTotalTaxAmount = new AlgoMaskedTextBox();
            this.lblTotalNettoAmount = new System.Windows.Forms.Label();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.contextMenuStripCreditNotes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemGutschriftAufErledigtSetzen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemGutschriftAufOffenSetzen = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllCreditNotes)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.contextMenuStripCreditNotes.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(157, 18);
            this.lblScreenDescription.TabIndex = 37;
            this.lblScreenDescription.Text = "Alle Gutschriften---";
            // 
            // lblCountOfItems
            // 
            this.lblCountOfItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCountOfItems.AutoSize = true;
            this.lblCountOfItems.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfItems.ForeColor = System.Drawing.Color.White;
            this.lblCountOfItems.Location = new System.Drawing.Point(24, 13);
            this.lblCountOfItems.Name = "lblCountOfItems";
            this.lblCountOfItems.Size = new System.Drawing.Size(133, 18);
            this.lblCountOfItems.TabIndex = 62;
            this.lblCountOfItems.Text = "Anzahl Aufträge---";
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(14, 12);
            this.lblSearchItem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(102, 25);
            this.lblSearchItem.TabIndex = 55;
            this.lblSearchItem.Text = "Suchbegriff---";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Location = new System.Drawing.Point(144, 14);
            this.txtSearchItem.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(192, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lvAllCreditNotes
            // 
            this.lvAllCreditNotes.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvAllCreditNotes.AllColumns.Add(this.colCreditNoteNr);
            this.lvAllCreditNotes.AllColumns.Add(this.colStatus);
            this.lvAllCreditNotes.AllColumns.Add(this.colReferenceText);
            this.lvAllCreditNotes.AllColumns.Add(this.colCreditNoteDate);
            this.lvAllCreditNotes.AllColumns.Add(this.colCustomerName);
            this.lvAllCreditNotes.AllColumns.Add(this.colNettoAmount);
            this.lvAllCreditNotes.AllColumns.Add(this.colTaxAmount);
            this.lvAllCreditNotes.AllColumns.Add(this.colBruttoAmount);
            this.lvAllCreditNotes.CheckBoxes = false;
            this.lvAllCreditNotes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCreditNoteNr,
            this.colStatus,
            this.colReferenceText,
            this.colCreditNoteDate,
            this.colCustomerName,
            this.colNettoAmount,
            this.colTaxAmount,
            this.colBruttoAmount});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvAllCreditNotes, 6);
            this.lvAllCreditNotes.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvAllCreditNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAllCreditNotes.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvAllCreditNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAllCreditNotes.FullRowSelect = true;
            this.lvAllCreditNotes.GridLines = true;
            this.lvAllCreditNotes.HeaderWordWrap = true;
            this.lvAllCreditNotes.HideSelection = false;
            this.lvAllCreditNotes.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvAllCreditNotes.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvAllCreditNotes.IncludeColumnHeadersInCopy = true;
            this.lvAllCreditNotes.Location = new System.Drawing.Point(14, 84);
            this.lvAllCreditNotes.Margin = new System.Windows.Forms.Padding(4);
            this.lvAllCreditNotes.MultiSelect = false;
            this.lvAllCreditNotes.Name = "lvAllCreditNotes";
            this.lvAllCreditNotes.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvAllCreditNotes.OverlayImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.lvAllCreditNotes.OverlayImage.Rotation = 18;
            this.lvAllCreditNotes.OverlayImage.ShrinkToWidth = true;
            this.lvAllCreditNotes.OverlayImage.Transparency = 20;
            this.lvAllCreditNotes.OwnerDrawnHeader = true;
            this.lvAllCreditNotes.ShowCommandMenuOnRightClick = true;
            this.lvAllCreditNotes.ShowGroups = false;
            this.lvAllCreditNotes.ShowItemToolTips = true;
            this.lvAllCreditNotes.Size = new System.Drawing.Size(837, 357);
            this.lvAllCreditNotes.SmallImageList = this.imageList1;
            this.lvAllCreditNotes.SortGroupItemsByPrimaryColumn = false;
            this.lvAllCreditNotes.TabIndex = 2;
            this.lvAllCreditNotes.UseAlternatingBackColors = true;
            this.lvAllCreditNotes.UseCellFormatEvents = true;
            this.lvAllCreditNotes.UseCompatibleStateImageBehavior = false;
            this.lvAllCreditNotes.UseCustomSelectionColors = true;
            this.lvAllCreditNotes.UseFiltering = true;
            this.lvAllCreditNotes.UseHotItem = true;
            this.lvAllCreditNotes.UseHyperlinks = true;
            this.lvAllCreditNotes.UseTranslucentHotItem = true;
            this.lvAllCreditNotes.View = System.Windows.Forms.View.Details;
            this.lvAllCreditNotes.VirtualMode = true;
            this.lvAllCreditNotes.DoubleClick += new System.EventHandler(this.lvAllCreditNotes_DoubleClick);
            this.lvAllCreditNotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAllCreditNotes_KeyDown);
            // 
            // colCreditNoteNr
            // 
            this.colCreditNoteNr.AspectName = "colCreditNoteNr";
            this.colCreditNoteNr.ImageAspectName = "";
            this.colCreditNoteNr.IsEditable = false;
            this.colCreditNoteNr.MaximumWidth = 120;
            this.colCreditNoteNr.Tag = "colCreditNoteNr";
            this.colCreditNoteNr.Text = "Gutschrift-Nr---";
            this.colCreditNoteNr.Width = 110;
            // 
            // colStatus
            // 
            this.colStatus.AspectName = "colStatus";
            this.colStatus.FillsFreeSpace = true;
            this.colStatus.Groupable = false;
            this.colStatus.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colStatus.ImageAspectName = "imgStatus";
            this.colStatus.IsEditable = false;
            this.colStatus.MaximumWidth = 120;
            this.colStatus.Tag = "colStatus";
            this.colStatus.Text = "colStatus---";
            this.colStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colStatus.Width = 80;
            // 
            // colReferenceText
            // 
            this.colReferenceText.AspectName = "colReferenceText";
            this.colReferenceText.FillsFreeSpace = true;
            this.colReferenceText.IsEditable = false;
            this.colReferenceText.MinimumWidth = 60;
            this.colReferenceText.Tag = "colReferenceText";
            this.colReferenceText.Text = "Referenz---";
            this.colReferenceText.Width = 130;
            // 
            // colCreditNoteDate
            // 
            this.colCreditNoteDate.AspectName = "colCreditNoteDate";
            this.colCreditNoteDate.AspectToStringFormat = "{0:d}";
            this.colCreditNoteDate.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colCreditNoteDate.ImageAspectName = "";
            this.colCreditNoteDate.IsEditable = false;
            this.colCreditNoteDate.MinimumWidth = 60;
            this.colCreditNoteDate.Tag = "colCreditNoteDate";
            this.colCreditNoteDate.Text = "Datum---";
            this.colCreditNoteDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colCreditNoteDate.Width = 90;
            // 
            // colCustomerName
            // 
            this.colCustomerName.AspectName = "colCustomerName";
            this.colCustomerName.FillsFreeSpace = true;
            this.colCustomerName.IsEditable = false;
            this.colCustomerName.MinimumWidth = 60;
            this.colCustomerName.Tag = "colCustomerName";
            this.colCustomerName.Text = "Kunde---";
            this.colCustomerName.Width = 170;
            // 
            // colNettoAmount
            // 
            this.colNettoAmount.AspectName = "colNettoAmount";
            this.colNettoAmount.AspectToStringFormat = "{0:C}";
            this.colNettoAmount.FillsFreeSpace = true;
            this.colNettoAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colNettoAmount.IsEditable = false;
            this.colNettoAmount.MaximumWidth = 130;
            this.colNettoAmount.MinimumWidth = 60;
            this.colNettoAmount.Tag = "colNettoAmount";
            this.colNettoAmount.Text = "Netto---";
            this.colNettoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNettoAmount.Width = 110;
            // 
            // colTaxAmount
            // 
            this.colTaxAmount.AspectName = "colTaxAmount";
            this.colTaxAmount.AspectToStringFormat = "{0:C}";
            this.colTaxAmount.FillsFreeSpace = true;
            this.colTaxAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTaxAmount.IsEditable = false;
            this.colTaxAmount.MaximumWidth = 130;
            this.colTaxAmount.MinimumWidth = 60;
            this.colTaxAmount.Tag = "colTaxAmount";
            this.colTaxAmount.Text = "MwSt---";
            this.colTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colTaxAmount.Width = 110;
            // 
            // colBruttoAmount
            // 
            this.colBruttoAmount.AspectName = "colBruttoAmount";
            this.colBruttoAmount.AspectToStringFormat = "{0:C}";
            this.colBruttoAmount.FillsFreeSpace = true;
            this.colBruttoAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBruttoAmount.IsEditable = false;
            this.colBruttoAmount.MaximumWidth = 130;
            this.colBruttoAmount.MinimumWidth = 60;
            this.colBruttoAmount.Tag = "colBruttoAmount";
            this.colBruttoAmount.Text = "Brutto";
            this.colBruttoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colBruttoAmount.Width = 110;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icoBillPaid.ico");
            this.imageList1.Images.SetKeyName(1, "icoBillOpen.ico");
            this.imageList1.Images.SetKeyName(2, "icoBillCanceled.ico");
            this.imageList1.Images.SetKeyName(3, "icoCashBox_16_16.png");
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDate.ForeColor = System.Drawing.Color.Black;
            this.lblStartDate.Location = new System.Drawing.Point(444, 17);
            this.lblStartDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(50, 16);
            this.lblStartDate.TabIndex = 72;
            this.lblStartDate.Text = "Start---";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndDate.ForeColor = System.Drawing.Color.Black;
            this.lblEndDate.Location = new System.Drawing.Point(444, 47);
            this.lblEndDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(44, 16);
            this.lblEndDate.TabIndex = 74;
            this.lblEndDate.Text = "End---";
            // 
            // txtStartDate
            // 
            this.txtStartDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartDate.Location = new System.Drawing.Point(504, 14);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(112, 22);
            this.txtStartDate.TabIndex = 3;
            // 
            // txtEndDate
            // 
            this.txtEndDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndDate.Location = new System.Drawing.Point(504, 44);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(112, 22);
            this.txtEndDate.TabIndex = 4;
            // 
            // txtTotalBruttoAmount
            // 
            this.txtTotalBruttoAmount.AlgoErrorAvailable = false;
            this.txtTotalBruttoAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTotalBruttoAmount.AlgoIsInputRequired = false;
            this.txtTotalBruttoAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalBruttoAmount.AlgoLanguageStrings")));
            this.txtTotalBruttoAmount.AlgoMasked = Mask.Decimal;
            this.txtTotalBruttoAmount.AlgoPlayErrorSound = true;
            this.txtTotalBruttoAmount.AlgoToolTipTitle = "Verlog";
            this.txtTotalBruttoAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalBruttoAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalBruttoAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalBruttoAmount.Enabled = false;
            this.txtTotalBruttoAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalBruttoAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtTotalBruttoAmount.Location = new System.Drawing.Point(698, 12);
            this.txtTotalBruttoAmount.Name = "txtTotalBruttoAmount";
            this.txtTotalBruttoAmount.Size = new System.Drawing.Size(144, 25);
            this.txtTotalBruttoAmount.TabIndex = 123;
            this.txtTotalBruttoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalTaxAmount
            // 
            this.lblTotalTaxAmount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalTaxAmount.AutoSize = true;
            this.lblTotalTaxAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalTaxAmount.ForeColor = System.Drawing.Color.Black;
            this.lblTotalTaxAmount.Location = new System.Drawing.Point(361, 17);
            this.lblTotalTaxAmount.Name = "lblTotalTaxAmount";
            this.lblTotalTaxAmount.Size = new System.Drawing.Size(51, 16);
            this.lblTotalTaxAmount.TabIndex = 126;
            this.lblTotalTaxAmount.Text = "MwSt--";
            // 
            // lblTotalBruttoAmount
            // 
            this.lblTotalBruttoAmount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalBruttoAmount.AutoSize = true;
            this.lblTotalBruttoAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalBruttoAmount.ForeColor = System.Drawing.Color.Black;
            this.lblTotalBruttoAmount.Location = new System.Drawing.Point(638, 17);
            this.lblTotalBruttoAmount.Name = "lblTotalBruttoAmount";
            this.lblTotalBruttoAmount.Size = new System.Drawing.Size(54, 16);
            this.lblTotalBruttoAmount.TabIndex = 124;
            this.lblTotalBruttoAmount.Text = "Brutto--";
            // 
            // txtTotalNettoAmount
            // 
            this.txtTotalNettoAmount.AlgoErrorAvailable = false;
            this.txtTotalNettoAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTotalNettoAmount.AlgoIsInputRequired = false;
            this.txtTotalNettoAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalNettoAmount.AlgoLanguageStrings")));
            this.txtTotalNettoAmount.AlgoMasked = Mask.Decimal;
            this.txtTotalNettoAmount.AlgoPlayErrorSound = true;
            this.txtTotalNettoAmount.AlgoToolTipTitle = "Verlog";
            this.txtTotalNettoAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalNettoAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalNettoAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalNettoAmount.Enabled = false;
            this.txtTotalNettoAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalNettoAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtTotalNettoAmount.Location = new System.Drawing.Point(138, 12);
            this.txtTotalNettoAmount.Name = "txtTotalNettoAmount";
            this.txtTotalNettoAmount.Size = new System.Drawing.Size(144, 25);
            this.txtTotalNettoAmount.TabIndex = 121;
            this.txtTotalNettoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTotalTaxAmount
            // 
            this.txtTotalTaxAmount.AlgoErrorAvailable = false;
            this.txtTotalTaxAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTotalTaxAmount.AlgoIsInputRequired = false;
            this.txtTotalTaxAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalTaxAmount.AlgoLanguageStrings")));
            this.txtTotalTaxAmount.AlgoMasked = Mask.Decimal;
            this.txtTotalTaxAmount.AlgoPlayErrorSound = true;
            this.txtTotalTaxAmount.AlgoToolTipTitle = "Verlog";
            this.txtTotalTaxAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalTaxAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalTaxAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalTaxAmount.Enabled = false;
            this.txtTotalTaxAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalTaxAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtTotalTaxAmount.Location = new System.Drawing.Point(418, 12);
            this.txtTotalTaxAmount.Name = "txtTotalTaxAmount";
            this.txtTotalTaxAmount.Size = new System.Drawing.Size(144, 25);
            this.txtTotalTaxAmount.TabIndex = 122;
            this.txtTotalTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalNettoAmount
            // 
            this.lblTotalNettoAmount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalNettoAmount.AutoSize = true;
            this.lblTotalNettoAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalNettoAmount.ForeColor = System.Drawing.Color.Black;
            this.lblTotalNettoAmount.Location = new System.Drawing.Point(83, 17);
            this.lblTotalNettoAmount.Name = "lblTotalNettoAmount";
            this.lblTotalNettoAmount.Size = new System.Drawing.Size(49, 16);
            this.lblTotalNettoAmount.TabIndex = 125;
            this.lblTotalNettoAmount.Text = "Netto--";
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1105, 656);
            this.tableLayoutPanelFirst.TabIndex = 7;
            // 
            // tableLayoutPanelKopf
            // 
            this.tableLayoutPanelKopf.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelKopf.ColumnCount = 5;
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(895, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("algoPictureBox1.Image")));
            this.algoPictureBox1.Location = new System.Drawing.Point(351, 4);
            this.algoPictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
            this.algoPictureBox1.Size = new System.Drawing.Size(192, 62);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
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
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(895, 575);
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
            this.panel3.Size = new System.Drawing.Size(855, 40);
            this.panel3.TabIndex = 0;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 7;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearch, 6, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.tableLayoutPanel1, 1, 5);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtEndDate, 5, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtStartDate, 5, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblEndDate, 4, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblStartDate, 4, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lvAllCreditNotes, 1, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchItem, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchItem, 2, 1);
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
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(855, 495);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // cmdSearch
            // 
            this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearch.ForeColor = System.Drawing.Color.White;
            this.cmdSearch.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearch.Image")));
            this.cmdSearch.Location = new System.Drawing.Point(623, 13);
            this.cmdSearch.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(44, 24);
            this.cmdSearch.TabIndex = 6;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearch.UseVisualStyleBackColor = false;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanelDataArea.SetColumnSpan(this.tableLayoutPanel1, 6);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.Controls.Add(this.txtTotalBruttoAmount, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalBruttoAmount, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalTaxAmount, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalTaxAmount, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalNettoAmount, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalNettoAmount, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 445);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(845, 50);
            this.tableLayoutPanel1.TabIndex = 80;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCancel, 1, 7);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNew, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdEdit, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdDelete, 1, 3);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(895, 1);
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
            // cmdCancel
            // 
            this.cmdCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.ForeColor = System.Drawing.Color.White;
            this.cmdCancel.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancel.Image")));
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(13, 404);
            this.cmdCancel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(180, 42);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Stornieren---";
            this.cmdCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Visible = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancelCreditNote_Click);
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
            this.cmdClose.Location = new System.Drawing.Point(13, 360);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 5;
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
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrint.Image")));
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 316);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 4;
            this.cmdPrint.Text = "Drucken_";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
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
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = ((System.Drawing.Image)(resources.GetObject("cmdPreview.Image")));
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(13, 272);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdPreview.TabIndex = 3;
            this.cmdPreview.Text = "Vorschau_";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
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
            // contextMenuStripCreditNotes
            // 
            this.contextMenuStripCreditNotes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemGutschriftAufErledigtSetzen,
            this.menuItemGutschriftAufOffenSetzen});
            this.contextMenuStripCreditNotes.Name = "contextMenuStripJobs";
            this.contextMenuStripCreditNotes.Size = new System.Drawing.Size(242, 70);
            // 
            // menuItemGutschriftAufErledigtSetzen
            // 
            this.menuItemGutschriftAufErledigtSetzen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemGutschriftAufErledigtSetzen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuItemGutschriftAufErledigtSetzen.ForeColor = System.Drawing.Color.White;
            this.menuItemGutschriftAufErledigtSetzen.Image = ((System.Drawing.Image)(resources.GetObject("menuItemGutschriftAufErledigtSetzen.Image")));
            this.menuItemGutschriftAufErledigtSetzen.Name = "menuItemGutschriftAufErledigtSetzen";
            this.menuItemGutschriftAufErledigtSetzen.Size = new System.Drawing.Size(241, 22);
            this.menuItemGutschriftAufErledigtSetzen.Text = "Gutschrift auf erledigt setzen";
            this.menuItemGutschriftAufErledigtSetzen.Click += new System.EventHandler(this.menuItemGutschriftAufErledigtSetzen_Click);
            // 
            // menuItemGutschriftAufOffenSetzen
            // 
            this.menuItemGutschriftAufOffenSetzen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemGutschriftAufOffenSetzen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuItemGutschriftAufOffenSetzen.ForeColor = System.Drawing.Color.White;
            this.menuItemGutschriftAufOffenSetzen.Image = ((System.Drawing.Image)(resources.GetObject("menuItemGutschriftAufOffenSetzen.Image")));
            this.menuItemGutschriftAufOffenSetzen.Name = "menuItemGutschriftAufOffenSetzen";
            this.menuItemGutschriftAufOffenSetzen.Size = new System.Drawing.Size(241, 22);
            this.menuItemGutschriftAufOffenSetzen.Text = "Gutschrift auf offen setzen";
            this.menuItemGutschriftAufOffenSetzen.Click += new System.EventHandler(this.menuItemGutschriftAufOffenSetzen_Click);
            // 
            // frmShowAllCreditNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1105, 656);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmShowAllCreditNotes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmShowAllCreditNotes";
            this.Load += new System.EventHandler(this.frmShowAllCreditNotes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvAllCreditNotes)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.contextMenuStripCreditNotes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblScreenDescription;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdSearch;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdEdit;
        private System.Windows.Forms.Label lblSearchItem;
        private System.Windows.Forms.TextBox txtSearchItem;
        private BrightIdeasSoftware.FastObjectListView lvAllCreditNotes;
        private BrightIdeasSoftware.OLVColumn colCreditNoteNr;
        private BrightIdeasSoftware.OLVColumn colReferenceText;
        private BrightIdeasSoftware.OLVColumn colCreditNoteDate;
        private BrightIdeasSoftware.OLVColumn colCustomerName;
        private BrightIdeasSoftware.OLVColumn colNettoAmount;
        private BrightIdeasSoftware.OLVColumn colTaxAmount;
        private BrightIdeasSoftware.OLVColumn colBruttoAmount;
        private System.Windows.Forms.DateTimePicker txtStartDate;
        private System.Windows.Forms.DateTimePicker txtEndDate;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private AlgoMaskedTextBox txtTotalBruttoAmount;
        private System.Windows.Forms.Label lblTotalTaxAmount;
        private System.Windows.Forms.Label lblTotalBruttoAmount;
        private AlgoMaskedTextBox txtTotalNettoAmount;
        private AlgoMaskedTextBox txtTotalTaxAmount;
        private System.Windows.Forms.Label lblTotalNettoAmount;
        private BrightIdeasSoftware.OLVColumn colStatus;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblCountOfItems;
        private combit.ListLabel23.ListLabel LL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
        private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCreditNotes;
        private System.Windows.Forms.ToolStripMenuItem menuItemGutschriftAufErledigtSetzen;
        private System.Windows.Forms.ToolStripMenuItem menuItemGutschriftAufOffenSetzen;
    }
}

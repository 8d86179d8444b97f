namespace Calmeto {
	partial class frmShowAllDeliveryNotes {
		private System.ComponentModel.IContainer components;
	    private System.Windows.Forms.Label lblScreenDescription;
		private AlgoPictureBox algoPictureBox1;
		private System.Windows.Forms.Button cmdSearch;
		private System.Windows.Forms.Button cmdPrint;
		private System.Windows.Forms.Button cmdPreview;
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.Button cmdNew;
		private System.Windows.Forms.Button cmdDelete;
		private System.Windows.Forms.Button cmdEdit;
		private System.Windows.Forms.Label lblSearchItem;
		private System.Windows.Forms.TextBox txtSearchItem;
		private BrightIdeasSoftware.FastObjectListView lvAllDeliveryNotes;
		private BrightIdeasSoftware.OLVColumn colDeliveryNoteNr;
		private BrightIdeasSoftware.OLVColumn colDeliveryNoteDate;
		private BrightIdeasSoftware.OLVColumn colDeliveryNoteDescription;
		private BrightIdeasSoftware.OLVColumn colSelected;				
		private BrightIdeasSoftware.OLVColumn colCustomerName; 
		private BrightIdeasSoftware.OLVColumn colBruttoAmount; 
		private BrightIdeasSoftware.OLVColumn colIsBillCreated;		    		
		private System.Windows.Forms.DateTimePicker txtStartDate;
		private System.Windows.Forms.DateTimePicker txtEndDate;
		private System.Windows.Forms.Label lblStartDate;
		private System.Windows.Forms.Label lblEndDate;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Button cmdCreateBill;
		private BrightIdeasSoftware.OLVColumn colPos; 
		private BrightIdeasSoftware.OLVColumn colNettoAmount; 
		private BrightIdeasSoftware.OLVColumn colTaxAmount; 
		private BrightIdeasSoftware.OLVColumn colBillNumber; 
		private BrightIdeasSoftware.OLVColumn colReferenceDocument; 
		private System.Windows.Forms.Button cmdCopyDeliveryNote;
		private System.Windows.Forms.Label lblCountOfItems;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.RadioButton optShowStatusNotPaid;
		private System.Windows.Forms.RadioButton optShowStatusPaid;
		private System.Windows.Forms.RadioButton optShowAllStatus;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.RadioButton optShowStatusCanceled;
		private AlgoMaskedTextBox txtTotalBruttoAmount;
		private System.Windows.Forms.Label lblTotalTaxAmount;
		private System.Windows.Forms.Label lblTotalBruttoAmount;
		private AlgoMaskedTextBox txtTotalNettoAmount;
		private AlgoMaskedTextBox txtTotalTaxAmount;
		private System.Windows.Forms.Label lblTotalNettoAmount;
		private combit.ListLabel23.ListLabel LL;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripJobs;
		private System.Windows.Forms.ToolStripMenuItem menuItemLieferscheinAlsVerrechnetSetzen;
		private System.Windows.Forms.ToolStripMenuItem menuItemLieferscheinAlsNichtVerrechnetSetzen;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
		
		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowAllDeliveryNotes));
			this.txtTotalBruttoAmount = new AlgoMaskedTextBox();
			this.lblTotalTaxAmount = new System.Windows.Forms.Label();
			this.lblTotalBruttoAmount = new System.Windows.Forms.Label();
			this.txtTotalNettoAmount = new AlgoMaskedTextBox();
			this.txtTotalTaxAmount = new AlgoMaskedTextBox();
			this.lblTotalNettoAmount = new System.Windows.Forms.Label();
			this.lblScreenDescription = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.optShowStatusCanceled = new System.Windows.Forms.RadioButton();
			this.optShowStatusNotPaid = new System.Windows.Forms.RadioButton();
			this.optShowStatusPaid = new System.Windows.Forms.RadioButton();
			this.optShowAllStatus = new System.Windows.Forms.RadioButton();
			this.lblCountOfItems = new System.Windows.Forms.Label();
			this.lblSearchItem = new System.Windows.Forms.Label();
			this.txtSearchItem = new System.Windows.Forms.TextBox();
			this.lvAllDeliveryNotes = new BrightIdeasSoftware.FastObjectListView();
			this.colSelected = new BrightIdeasSoftware.OLVColumn();
			this.colPos = new BrightIdeasSoftware.OLVColumn();
			this.colDeliveryNoteNr = new BrightIdeasSoftware.OLVColumn();
			this.colDeliveryNoteDate = new BrightIdeasSoftware.OLVColumn();
			this.colIsBillCreated = new BrightIdeasSoftware.OLVColumn();
			this.colBillNumber = new BrightIdeasSoftware.OLVColumn();
			this.colCustomerName = new BrightIdeasSoftware.OLVColumn();
			this.colDeliveryNoteDescription = new BrightIdeasSoftware.OLVColumn();
			this.colReferenceDocument = new BrightIdeasSoftware.OLVColumn();
			this.colNettoAmount = new BrightIdeasSoftware.OLVColumn();
			this.colTaxAmount = new BrightIdeasSoftware.OLVColumn();
			this.colBruttoAmount = new BrightIdeasSoftware.OLVColumn();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.lblStartDate = new System.Windows.Forms.Label();
			this.lblEndDate = new System.Windows.Forms.Label();
			this.txtStartDate = new System.Windows.Forms.DateTimePicker();
			this.txtEndDate = new System.Windows.Forms.DateTimePicker();
			this.LL = new combit.ListLabel23.ListLabel(this.components);
			this.contextMenuStripJobs = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemLieferscheinAlsVerrechnetSetzen = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemLieferscheinAlsNichtVerrechnetSetzen = new System.Windows.Forms.ToolStripMenuItem();
			this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
			this.algoPictureBox1 = new AlgoPictureBox();
			this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.cmdSearch = new System.Windows.Forms.Button();
			this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
			this.cmdClose = new System.Windows.Forms.Button();
			this.cmdPrint = new System.Windows.Forms.Button();
			this.cmdNew = new System.Windows.Forms.Button();
			this.cmdPreview = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdEdit = new System.Windows.Forms.Button();
			this.cmdDelete = new System.Windows.Forms.Button();
			this.cmdCreateBill = new System.Windows.Forms.Button();
			this.cmdCopyDeliveryNote = new System.Windows.Forms.Button();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvAllDeliveryNotes)).BeginInit();
			this.contextMenuStripJobs.SuspendLayout();
			this.tableLayoutPanelFirst.SuspendLayout();
			this.tableLayoutPanelKopf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
			this.tableLayoutPanelBody.SuspendLayout();
			this.panel4.SuspendLayout();
			this.tableLayoutPanelDataArea.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanelSteuerung.SuspendLayout();
			this.SuspendLayout();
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
			this.txtTotalBruttoAmount.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtTotalBruttoAmount.BackColor = System.Drawing.Color.White;
			this.txtTotalBruttoAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTotalBruttoAmount.Enabled = false;
			this.txtTotalBruttoAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
			this.txtTotalBruttoAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.txtTotalBruttoAmount.Location = new System.Drawing.Point(841, 12);
			this.txtTotalBruttoAmount.Name = "txtTotalBruttoAmount";
			this.txtTotalBruttoAmount.Size = new System.Drawing.Size(124, 25);
			this.txtTotalBruttoAmount.TabIndex = 4;
			this.txtTotalBruttoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblTotalTaxAmount
			// 
			this.lblTotalTaxAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTotalTaxAmount.AutoSize = true;
			this.lblTotalTaxAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTotalTaxAmount.ForeColor = System.Drawing.Color.Black;
			this.lblTotalTaxAmount.Location = new System.Drawing.Point(571, 17);
			this.lblTotalTaxAmount.Name = "lblTotalTaxAmount";
			this.lblTotalTaxAmount.Size = new System.Drawing.Size(51, 16);
			this.lblTotalTaxAmount.TabIndex = 126;
			this.lblTotalTaxAmount.Text = "MwSt--";
			// 
			// lblTotalBruttoAmount
			// 
			this.lblTotalBruttoAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTotalBruttoAmount.AutoSize = true;
			this.lblTotalBruttoAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTotalBruttoAmount.ForeColor = System.Drawing.Color.Black;
			this.lblTotalBruttoAmount.Location = new System.Drawing.Point(781, 17);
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
			this.txtTotalNettoAmount.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtTotalNettoAmount.BackColor = System.Drawing.Color.White;
			this.txtTotalNettoAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTotalNettoAmount.Enabled = false;
			this.txtTotalNettoAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
			this.txtTotalNettoAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.txtTotalNettoAmount.Location = new System.Drawing.Point(421, 12);
			this.txtTotalNettoAmount.Name = "txtTotalNettoAmount";
			this.txtTotalNettoAmount.Size = new System.Drawing.Size(124, 25);
			this.txtTotalNettoAmount.TabIndex = 2;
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
			this.txtTotalTaxAmount.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtTotalTaxAmount.BackColor = System.Drawing.Color.White;
			this.txtTotalTaxAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTotalTaxAmount.Enabled = false;
			this.txtTotalTaxAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
			this.txtTotalTaxAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.txtTotalTaxAmount.Location = new System.Drawing.Point(631, 12);
			this.txtTotalTaxAmount.Name = "txtTotalTaxAmount";
			this.txtTotalTaxAmount.Size = new System.Drawing.Size(124, 25);
			this.txtTotalTaxAmount.TabIndex = 3;
			this.txtTotalTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblTotalNettoAmount
			// 
			this.lblTotalNettoAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTotalNettoAmount.AutoSize = true;
			this.lblTotalNettoAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTotalNettoAmount.ForeColor = System.Drawing.Color.Black;
			this.lblTotalNettoAmount.Location = new System.Drawing.Point(361, 17);
			this.lblTotalNettoAmount.Name = "lblTotalNettoAmount";
			this.lblTotalNettoAmount.Size = new System.Drawing.Size(49, 16);
			this.lblTotalNettoAmount.TabIndex = 125;
			this.lblTotalNettoAmount.Text = "Netto--";
			// 
			// lblScreenDescription
			// 
			this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblScreenDescription.AutoSize = true;
			this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F);
			this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
			this.lblScreenDescription.Name = "lblScreenDescription";
			this.lblScreenDescription.Size = new System.Drawing.Size(166, 18);
			this.lblScreenDescription.TabIndex = 37;
			this.lblScreenDescription.Text = "Alle Lieferscheine---";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.optShowStatusCanceled);
			this.panel3.Controls.Add(this.optShowStatusNotPaid);
			this.panel3.Controls.Add(this.optShowStatusPaid);
			this.panel3.Controls.Add(this.optShowAllStatus);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(427, 13);
			this.panel3.Name = "panel3";
			this.tableLayoutPanelDataArea.SetRowSpan(this.panel3, 2);
			this.panel3.Size = new System.Drawing.Size(344, 54);
			this.panel3.TabIndex = 3;
			// 
			// optShowStatusCanceled
			// 
			this.optShowStatusCanceled.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.optShowStatusCanceled.AutoSize = true;
			this.optShowStatusCanceled.Font = new System.Drawing.Font("Arial", 9.75F);
			this.optShowStatusCanceled.Location = new System.Drawing.Point(162, 30);
			this.optShowStatusCanceled.Name = "optShowStatusCanceled";
			this.optShowStatusCanceled.Size = new System.Drawing.Size(94, 20);
			this.optShowStatusCanceled.TabIndex = 3;
			this.optShowStatusCanceled.Text = "Stornierte---";
			this.optShowStatusCanceled.UseVisualStyleBackColor = true;
			// 
			// optShowStatusNotPaid
			// 
			this.optShowStatusNotPaid.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.optShowStatusNotPaid.AutoSize = true;
			this.optShowStatusNotPaid.Font = new System.Drawing.Font("Arial", 9.75F);
			this.optShowStatusNotPaid.Location = new System.Drawing.Point(162, 6);
			this.optShowStatusNotPaid.Name = "optShowStatusNotPaid";
			this.optShowStatusNotPaid.Size = new System.Drawing.Size(104, 20);
			this.optShowStatusNotPaid.TabIndex = 2;
			this.optShowStatusNotPaid.Text = "Beauftragte---";
			this.optShowStatusNotPaid.UseVisualStyleBackColor = true;
			// 
			// optShowStatusPaid
			// 
			this.optShowStatusPaid.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.optShowStatusPaid.AutoSize = true;
			this.optShowStatusPaid.Font = new System.Drawing.Font("Arial", 9.75F);
			this.optShowStatusPaid.Location = new System.Drawing.Point(7, 30);
			this.optShowStatusPaid.Name = "optShowStatusPaid";
			this.optShowStatusPaid.Size = new System.Drawing.Size(107, 20);
			this.optShowStatusPaid.TabIndex = 1;
			this.optShowStatusPaid.Text = "Verrechnete---";
			this.optShowStatusPaid.UseVisualStyleBackColor = true;
			// 
			// optShowAllStatus
			// 
			this.optShowAllStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.optShowAllStatus.AutoSize = true;
			this.optShowAllStatus.Checked = true;
			this.optShowAllStatus.Font = new System.Drawing.Font("Arial", 9.75F);
			this.optShowAllStatus.Location = new System.Drawing.Point(7, 6);
			this.optShowAllStatus.Margin = new System.Windows.Forms.Padding(4);
			this.optShowAllStatus.Name = "optShowAllStatus";
			this.optShowAllStatus.Size = new System.Drawing.Size(60, 20);
			this.optShowAllStatus.TabIndex = 0;
			this.optShowAllStatus.TabStop = true;
			this.optShowAllStatus.Text = "Alle---";
			this.optShowAllStatus.UseVisualStyleBackColor = true;
			// 
			// lblCountOfItems
			// 
			this.lblCountOfItems.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblCountOfItems.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.lblCountOfItems.ForeColor = System.Drawing.Color.White;
			this.lblCountOfItems.Location = new System.Drawing.Point(24, 13);
			this.lblCountOfItems.Name = "lblCountOfItems";
			this.lblCountOfItems.Size = new System.Drawing.Size(809, 20);
			this.lblCountOfItems.TabIndex = 60;
			this.lblCountOfItems.Text = "Anzahl Lieferscheine---";
			// 
			// lblSearchItem
			// 
			this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
			this.lblSearchItem.Location = new System.Drawing.Point(5, 12);
			this.lblSearchItem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblSearchItem.Name = "lblSearchItem";
			this.lblSearchItem.Size = new System.Drawing.Size(82, 25);
			this.lblSearchItem.TabIndex = 55;
			this.lblSearchItem.Text = "Suchbegriff---";
			// 
			// txtSearchItem
			// 
			this.txtSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F);
			this.txtSearchItem.Location = new System.Drawing.Point(95, 14);
			this.txtSearchItem.Margin = new System.Windows.Forms.Padding(4);
			this.txtSearchItem.Name = "txtSearchItem";
			this.txtSearchItem.Size = new System.Drawing.Size(112, 22);
			this.txtSearchItem.TabIndex = 0;
			this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
			// 
			// lvAllDeliveryNotes
			// 
			this.lvAllDeliveryNotes.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.lvAllDeliveryNotes.AllColumns.Add(this.colSelected);
			this.lvAllDeliveryNotes.AllColumns.Add(this.colPos);
			this.lvAllDeliveryNotes.AllColumns.Add(this.colDeliveryNoteNr);
			this.lvAllDeliveryNotes.AllColumns.Add(this.colDeliveryNoteDate);
			this.lvAllDeliveryNotes.AllColumns.Add(this.colIsBillCreated);
			this.lvAllDeliveryNotes.AllColumns.Add(this.colBillNumber);
			this.lvAllDeliveryNotes.AllColumns.Add(this.colCustomerName);
			this.lvAllDeliveryNotes.AllColumns.Add(this.colDeliveryNoteDescription);
			this.lvAllDeliveryNotes.AllColumns.Add(this.colReferenceDocument);
			this.lvAllDeliveryNotes.AllColumns.Add(this.colNettoAmount);
			this.lvAllDeliveryNotes.AllColumns.Add(this.colTaxAmount);
			this.lvAllDeliveryNotes.AllColumns.Add(this.colBruttoAmount);
			this.lvAllDeliveryNotes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colSelected,
			this.colPos,
			this.colDeliveryNoteNr,
			this.colDeliveryNoteDate,
			this.colIsBillCreated,
			this.colBillNumber,
			this.colCustomerName,
			this.colDeliveryNoteDescription,
			this.colReferenceDocument,
			this.colNettoAmount,
			this.colTaxAmount,
			this.colBruttoAmount});
			this.tableLayoutPanelDataArea.SetColumnSpan(this.lvAllDeliveryNotes, 8);
			this.lvAllDeliveryNotes.Cursor = System.Windows.Forms.Cursors.Default;
			this.lvAllDeliveryNotes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvAllDeliveryNotes.EmptyListMsg = "Keine Einträge vorhanden ----";
			this.lvAllDeliveryNotes.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lvAllDeliveryNotes.FullRowSelect = true;
			this.lvAllDeliveryNotes.GridLines = true;
			this.lvAllDeliveryNotes.HeaderWordWrap = true;
			this.lvAllDeliveryNotes.HideSelection = false;
			this.lvAllDeliveryNotes.HighlightBackgroundColor = System.Drawing.Color.Lime;
			this.lvAllDeliveryNotes.HighlightForegroundColor = System.Drawing.Color.Black;
			this.lvAllDeliveryNotes.IncludeColumnHeadersInCopy = true;
			this.lvAllDeliveryNotes.Location = new System.Drawing.Point(5, 84);
			this.lvAllDeliveryNotes.Margin = new System.Windows.Forms.Padding(4);
			this.lvAllDeliveryNotes.MultiSelect = false;
			this.lvAllDeliveryNotes.Name = "lvAllDeliveryNotes";
			this.lvAllDeliveryNotes.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lvAllDeliveryNotes.OverlayImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			this.lvAllDeliveryNotes.OverlayImage.Rotation = 18;
			this.lvAllDeliveryNotes.OverlayImage.ShrinkToWidth = true;
			this.lvAllDeliveryNotes.OverlayImage.Transparency = ((byte)(20));
			this.lvAllDeliveryNotes.OwnerDrawnHeader = true;
			this.lvAllDeliveryNotes.ShowCommandMenuOnRightClick = true;
			this.lvAllDeliveryNotes.ShowGroups = false;
			this.lvAllDeliveryNotes.ShowImagesOnSubItems = true;
			this.lvAllDeliveryNotes.ShowItemToolTips = true;
			this.lvAllDeliveryNotes.Size = new System.Drawing.Size(960, 492);
			this.lvAllDeliveryNotes.SmallImageList = this.imageList1;
			this.lvAllDeliveryNotes.SortGroupItemsByPrimaryColumn = false;
			this.lvAllDeliveryNotes.TabIndex = 4;
			this.lvAllDeliveryNotes.TriStateCheckBoxes = true;
			this.lvAllDeliveryNotes.UseAlternatingBackColors = true;
			this.lvAllDeliveryNotes.UseCellFormatEvents = true;
			this.lvAllDeliveryNotes.UseCompatibleStateImageBehavior = false;
			this.lvAllDeliveryNotes.UseCustomSelectionColors = true;
			this.lvAllDeliveryNotes.UseFiltering = true;
			this.lvAllDeliveryNotes.UseHotItem = true;
			this.lvAllDeliveryNotes.UseHyperlinks = true;
			this.lvAllDeliveryNotes.UseTranslucentHotItem = true;
			this.lvAllDeliveryNotes.View = System.Windows.Forms.View.Details;
			this.lvAllDeliveryNotes.VirtualMode = true;
			this.lvAllDeliveryNotes.DoubleClick += new System.EventHandler(this.lvAllDeliveryNotes_DoubleClick);
			this.lvAllDeliveryNotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAllDeliveryNotes_KeyDown);
			// 
			// colSelected
			// 
			this.colSelected.AspectName = "colSelected";
			this.colSelected.AspectToStringFormat = "";
			this.colSelected.CheckBoxes = true;
			this.colSelected.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colSelected.ImageAspectName = "";
			this.colSelected.IsEditable = false;
			this.colSelected.Tag = "colSelected";
			this.colSelected.Text = "Ausgewählt---";
			this.colSelected.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colSelected.Width = 90;
			// 
			// colPos
			// 
			this.colPos.AspectName = "colPos";
			this.colPos.Groupable = false;
			this.colPos.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colPos.IsEditable = false;
			this.colPos.Tag = "colPos";
			this.colPos.Text = "#";
			this.colPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// colDeliveryNoteNr
			// 
			this.colDeliveryNoteNr.AspectName = "colDeliveryNoteNr";
			this.colDeliveryNoteNr.FillsFreeSpace = true;
			this.colDeliveryNoteNr.ImageAspectName = "";
			this.colDeliveryNoteNr.IsEditable = false;
			this.colDeliveryNoteNr.MaximumWidth = 120;
			this.colDeliveryNoteNr.MinimumWidth = 110;
			this.colDeliveryNoteNr.Tag = "colDeliveryNoteNr";
			this.colDeliveryNoteNr.Text = "Lieferschein-Nr---";
			this.colDeliveryNoteNr.Width = 110;
			// 
			// colDeliveryNoteDate
			// 
			this.colDeliveryNoteDate.AspectName = "colDeliveryNoteDate";
			this.colDeliveryNoteDate.AspectToStringFormat = "{0:d}";
			this.colDeliveryNoteDate.FillsFreeSpace = true;
			this.colDeliveryNoteDate.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colDeliveryNoteDate.ImageAspectName = "";
			this.colDeliveryNoteDate.IsEditable = false;
			this.colDeliveryNoteDate.Tag = "colDeliveryNoteDate";
			this.colDeliveryNoteDate.Text = "Datum---";
			this.colDeliveryNoteDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colDeliveryNoteDate.Width = 90;
			// 
			// colIsBillCreated
			// 
			this.colIsBillCreated.AspectName = "colIsBillCreated";
			this.colIsBillCreated.FillsFreeSpace = true;
			this.colIsBillCreated.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colIsBillCreated.ImageAspectName = "imgIsBillCreated";
			this.colIsBillCreated.IsEditable = false;
			this.colIsBillCreated.MaximumWidth = 110;
			this.colIsBillCreated.MinimumWidth = 100;
			this.colIsBillCreated.Tag = "colIsBillCreated";
			this.colIsBillCreated.Text = "Rechnung erstellt---";
			this.colIsBillCreated.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colIsBillCreated.Width = 100;
			// 
			// colBillNumber
			// 
			this.colBillNumber.AspectName = "colBillNumber";
			this.colBillNumber.FillsFreeSpace = true;
			this.colBillNumber.IsEditable = false;
			this.colBillNumber.MaximumWidth = 110;
			this.colBillNumber.MinimumWidth = 100;
			this.colBillNumber.Tag = "colBillNumber";
			this.colBillNumber.Text = "colBillNumber---";
			this.colBillNumber.Width = 100;
			// 
			// colCustomerName
			// 
			this.colCustomerName.AspectName = "colCustomerName";
			this.colCustomerName.FillsFreeSpace = true;
			this.colCustomerName.IsEditable = false;
			this.colCustomerName.MinimumWidth = 200;
			this.colCustomerName.Tag = "colCustomerName";
			this.colCustomerName.Text = "Kunde---";
			this.colCustomerName.Width = 200;
			// 
			// colDeliveryNoteDescription
			// 
			this.colDeliveryNoteDescription.AspectName = "colDeliveryNoteDescription";
			this.colDeliveryNoteDescription.FillsFreeSpace = true;
			this.colDeliveryNoteDescription.IsEditable = false;
			this.colDeliveryNoteDescription.MinimumWidth = 180;
			this.colDeliveryNoteDescription.Tag = "colDeliveryNoteDescription";
			this.colDeliveryNoteDescription.Text = "Beschreibung---";
			this.colDeliveryNoteDescription.Width = 180;
			// 
			// colReferenceDocument
			// 
			this.colReferenceDocument.AspectName = "colReferenceDocument";
			this.colReferenceDocument.FillsFreeSpace = true;
			this.colReferenceDocument.IsEditable = false;
			this.colReferenceDocument.MaximumWidth = 140;
			this.colReferenceDocument.MinimumWidth = 120;
			this.colReferenceDocument.Tag = "colReferenceDocument";
			this.colReferenceDocument.Text = "colReferenceDocument---";
			this.colReferenceDocument.Width = 120;
			// 
			// colNettoAmount
			// 
			this.colNettoAmount.AspectName = "colNettoAmount";
			this.colNettoAmount.AspectToStringFormat = "{0:C}";
			this.colNettoAmount.FillsFreeSpace = true;
			this.colNettoAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colNettoAmount.IsEditable = false;
			this.colNettoAmount.MinimumWidth = 70;
			this.colNettoAmount.Tag = "colNettoAmount";
			this.colNettoAmount.Text = "Netto---";
			this.colNettoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colNettoAmount.Width = 70;
			// 
			// colTaxAmount
			// 
			this.colTaxAmount.AspectName = "colTaxAmount";
			this.colTaxAmount.AspectToStringFormat = "{0:C}";
			this.colTaxAmount.FillsFreeSpace = true;
			this.colTaxAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colTaxAmount.IsEditable = false;
			this.colTaxAmount.MinimumWidth = 70;
			this.colTaxAmount.Tag = "colTaxAmount";
			this.colTaxAmount.Text = "MwSt---";
			this.colTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colTaxAmount.Width = 70;
			// 
			// colBruttoAmount
			// 
			this.colBruttoAmount.AspectName = "colBruttoAmount";
			this.colBruttoAmount.AspectToStringFormat = "{0:C}";
			this.colBruttoAmount.FillsFreeSpace = true;
			this.colBruttoAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colBruttoAmount.IsEditable = false;
			this.colBruttoAmount.MinimumWidth = 80;
			this.colBruttoAmount.Tag = "colBruttoAmount";
			this.colBruttoAmount.Text = "Brutto";
			this.colBruttoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colBruttoAmount.Width = 80;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "icoBillPaid.ico");
			this.imageList1.Images.SetKeyName(1, "icoBillOpen.ico");
			this.imageList1.Images.SetKeyName(2, "icoBillCanceled.ico");
			// 
			// lblStartDate
			// 
			this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblStartDate.AutoSize = true;
			this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblStartDate.ForeColor = System.Drawing.Color.Black;
			this.lblStartDate.Location = new System.Drawing.Point(263, 10);
			this.lblStartDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(42, 30);
			this.lblStartDate.TabIndex = 72;
			this.lblStartDate.Text = "Start---";
			// 
			// lblEndDate
			// 
			this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblEndDate.AutoSize = true;
			this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblEndDate.ForeColor = System.Drawing.Color.Black;
			this.lblEndDate.Location = new System.Drawing.Point(263, 40);
			this.lblEndDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(40, 30);
			this.lblEndDate.TabIndex = 74;
			this.lblEndDate.Text = "End---";
			// 
			// txtStartDate
			// 
			this.txtStartDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
			this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
			this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.txtStartDate.Location = new System.Drawing.Point(313, 14);
			this.txtStartDate.Margin = new System.Windows.Forms.Padding(4);
			this.txtStartDate.Name = "txtStartDate";
			this.txtStartDate.Size = new System.Drawing.Size(102, 22);
			this.txtStartDate.TabIndex = 1;
			// 
			// txtEndDate
			// 
			this.txtEndDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
			this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F);
			this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.txtEndDate.Location = new System.Drawing.Point(313, 44);
			this.txtEndDate.Margin = new System.Windows.Forms.Padding(4);
			this.txtEndDate.Name = "txtEndDate";
			this.txtEndDate.Size = new System.Drawing.Size(102, 22);
			this.txtEndDate.TabIndex = 2;
			// 
			// LL
			// 
			this.LL.AutoPrinterSettingsStream = null;
			this.LL.AutoProjectStream = null;
			this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.DelayLoad;
			this.LL.DrilldownAvailable = true;
			this.LL.EMFResolution = 100;
			this.LL.LockNextChar = '\u2060';
			this.LL.MaxRTFVersion = 65280U;
			this.LL.PhantomSpace = '\u200B';
			this.LL.PreviewControl = null;
			this.LL.Unit = combit.ListLabel23.LlUnits.Millimeter_1_100;
			this.LL.UseHardwareCopiesForLabels = false;
			this.LL.UseTableSchemaForDesignMode = false;
			// 
			// contextMenuStripJobs
			// 
			this.contextMenuStripJobs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuItemLieferscheinAlsVerrechnetSetzen,
			this.menuItemLieferscheinAlsNichtVerrechnetSetzen});
			this.contextMenuStripJobs.Name = "contextMenuStripJobs";
			this.contextMenuStripJobs.Size = new System.Drawing.Size(304, 48);
			// 
			// menuItemLieferscheinAlsVerrechnetSetzen
			// 
			this.menuItemLieferscheinAlsVerrechnetSetzen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.menuItemLieferscheinAlsVerrechnetSetzen.Font = new System.Drawing.Font("Arial", 9.75F);
			this.menuItemLieferscheinAlsVerrechnetSetzen.ForeColor = System.Drawing.Color.White;
			this.menuItemLieferscheinAlsVerrechnetSetzen.Image = ((System.Drawing.Image)(resources.GetObject("menuItemLieferscheinAlsVerrechnetSetzen.Image")));
			this.menuItemLieferscheinAlsVerrechnetSetzen.Name = "menuItemLieferscheinAlsVerrechnetSetzen";
			this.menuItemLieferscheinAlsVerrechnetSetzen.Size = new System.Drawing.Size(303, 22);
			this.menuItemLieferscheinAlsVerrechnetSetzen.Text = "Lieferschein als verrechnet setzen";
			this.menuItemLieferscheinAlsVerrechnetSetzen.Click += new System.EventHandler(this.menuItemLieferscheinAlsVerrechnetSetzen_Click);
			// 
			// menuItemLieferscheinAlsNichtVerrechnetSetzen
			// 
			this.menuItemLieferscheinAlsNichtVerrechnetSetzen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.menuItemLieferscheinAlsNichtVerrechnetSetzen.Font = new System.Drawing.Font("Arial", 9.75F);
			this.menuItemLieferscheinAlsNichtVerrechnetSetzen.ForeColor = System.Drawing.Color.White;
			this.menuItemLieferscheinAlsNichtVerrechnetSetzen.Image = ((System.Drawing.Image)(resources.GetObject("menuItemLieferscheinAlsNichtVerrechnetSetzen.Image")));
			this.menuItemLieferscheinAlsNichtVerrechnetSetzen.Name = "menuItemLieferscheinAlsNichtVerrechnetSetzen";
			this.menuItemLieferscheinAlsNichtVerrechnetSetzen.Size = new System.Drawing.Size(303, 22);
			this.menuItemLieferscheinAlsNichtVerrechnetSetzen.Text = "Lieferschein als nicht verrechnet setzen";
			this.menuItemLieferscheinAlsNichtVerrechnetSetzen.Click += new System.EventHandler(this.menuItemLieferscheinAlsNichtVerrechnetSetzen_Click);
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
			this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1219, 791);
			this.tableLayoutPanelFirst.TabIndex = 6;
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
			this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1009, 80);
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
			this.algoPictureBox1.Location = new System.Drawing.Point(408, 4);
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
			this.tableLayoutPanelBody.Controls.Add(this.panel4, 1, 1);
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
			this.tableLayoutPanelBody.Size = new System.Drawing.Size(1009, 710);
			this.tableLayoutPanelBody.TabIndex = 1;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.panel4.Controls.Add(this.lblCountOfItems);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(20, 20);
			this.panel4.Margin = new System.Windows.Forms.Padding(0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(969, 40);
			this.panel4.TabIndex = 0;
			// 
			// tableLayoutPanelDataArea
			// 
			this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanelDataArea.ColumnCount = 9;
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
			this.tableLayoutPanelDataArea.Controls.Add(this.panel3, 7, 1);
			this.tableLayoutPanelDataArea.Controls.Add(this.tableLayoutPanel1, 1, 5);
			this.tableLayoutPanelDataArea.Controls.Add(this.txtEndDate, 5, 2);
			this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearch, 8, 1);
			this.tableLayoutPanelDataArea.Controls.Add(this.txtStartDate, 5, 1);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblEndDate, 4, 2);
			this.tableLayoutPanelDataArea.Controls.Add(this.lvAllDeliveryNotes, 1, 4);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchItem, 1, 1);
			this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchItem, 2, 1);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblStartDate, 4, 1);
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
			this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(969, 630);
			this.tableLayoutPanelDataArea.TabIndex = 1;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanel1.ColumnCount = 9;
			this.tableLayoutPanelDataArea.SetColumnSpan(this.tableLayoutPanel1, 8);
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this.tableLayoutPanel1.Controls.Add(this.txtTotalBruttoAmount, 8, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblTotalBruttoAmount, 7, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtTotalTaxAmount, 5, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblTotalTaxAmount, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtTotalNettoAmount, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblTotalNettoAmount, 1, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 580);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(968, 50);
			this.tableLayoutPanel1.TabIndex = 80;
			// 
			// cmdSearch
			// 
			this.cmdSearch.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSearch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.cmdSearch.ForeColor = System.Drawing.Color.White;
			this.cmdSearch.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearch.Image")));
			this.cmdSearch.Location = new System.Drawing.Point(777, 16);
			this.cmdSearch.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdSearch.Name = "cmdSearch";
			this.cmdSearch.Size = new System.Drawing.Size(44, 24);
			this.cmdSearch.TabIndex = 4;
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
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 9);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 8);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNew, 1, 1);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 7);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCancel, 1, 6);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdEdit, 1, 2);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdDelete, 1, 3);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCreateBill, 1, 5);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCopyDeliveryNote, 1, 4);
			this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1009, 1);
			this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
			this.tableLayoutPanelSteuerung.RowCount = 11;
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
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 790);
			this.tableLayoutPanelSteuerung.TabIndex = 2;
			// 
			// cmdClose
			// 
			this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.cmdClose.ForeColor = System.Drawing.Color.White;
			this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
			this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdClose.Location = new System.Drawing.Point(13, 492);
			this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(180, 42);
			this.cmdClose.TabIndex = 8;
			this.cmdClose.Text = "Close_";
			this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdClose.UseVisualStyleBackColor = false;
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// cmdPrint
			// 
			this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.cmdPrint.ForeColor = System.Drawing.Color.White;
			this.cmdPrint.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrint.Image")));
			this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdPrint.Location = new System.Drawing.Point(13, 448);
			this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.Size = new System.Drawing.Size(180, 42);
			this.cmdPrint.TabIndex = 7;
			this.cmdPrint.Text = "Drucken_";
			this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdPrint.UseVisualStyleBackColor = false;
			this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
			// 
			// cmdNew
			// 
			this.cmdNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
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
			this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.cmdPreview.ForeColor = System.Drawing.Color.White;
			this.cmdPreview.Image = ((System.Drawing.Image)(resources.GetObject("cmdPreview.Image")));
			this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdPreview.Location = new System.Drawing.Point(13, 404);
			this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdPreview.Name = "cmdPreview";
			this.cmdPreview.Size = new System.Drawing.Size(180, 42);
			this.cmdPreview.TabIndex = 6;
			this.cmdPreview.Text = "Vorschau_";
			this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdPreview.UseVisualStyleBackColor = false;
			this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.cmdCancel.ForeColor = System.Drawing.Color.White;
			this.cmdCancel.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancel.Image")));
			this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdCancel.Location = new System.Drawing.Point(13, 360);
			this.cmdCancel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(180, 42);
			this.cmdCancel.TabIndex = 5;
			this.cmdCancel.Text = "Stornieren---";
			this.cmdCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCancel.UseVisualStyleBackColor = false;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdEdit
			// 
			this.cmdEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdEdit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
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
			this.cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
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
			// cmdCreateBill
			// 
			this.cmdCreateBill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdCreateBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCreateBill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.cmdCreateBill.ForeColor = System.Drawing.Color.White;
			this.cmdCreateBill.Image = ((System.Drawing.Image)(resources.GetObject("cmdCreateBill.Image")));
			this.cmdCreateBill.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdCreateBill.Location = new System.Drawing.Point(13, 316);
			this.cmdCreateBill.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdCreateBill.Name = "cmdCreateBill";
			this.cmdCreateBill.Size = new System.Drawing.Size(180, 42);
			this.cmdCreateBill.TabIndex = 4;
			this.cmdCreateBill.Text = "Rechnung erstellen---";
			this.cmdCreateBill.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCreateBill.UseVisualStyleBackColor = false;
			this.cmdCreateBill.Click += new System.EventHandler(this.cmdCreateBill_Click);
			// 
			// cmdCopyDeliveryNote
			// 
			this.cmdCopyDeliveryNote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdCopyDeliveryNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCopyDeliveryNote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.cmdCopyDeliveryNote.ForeColor = System.Drawing.Color.White;
			this.cmdCopyDeliveryNote.Image = ((System.Drawing.Image)(resources.GetObject("cmdCopyDeliveryNote.Image")));
			this.cmdCopyDeliveryNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdCopyDeliveryNote.Location = new System.Drawing.Point(13, 272);
			this.cmdCopyDeliveryNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdCopyDeliveryNote.Name = "cmdCopyDeliveryNote";
			this.cmdCopyDeliveryNote.Size = new System.Drawing.Size(180, 42);
			this.cmdCopyDeliveryNote.TabIndex = 3;
			this.cmdCopyDeliveryNote.Text = "Kopieren---";
			this.cmdCopyDeliveryNote.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCopyDeliveryNote.UseVisualStyleBackColor = false;
			this.cmdCopyDeliveryNote.Click += new System.EventHandler(this.cmdCopyDeliveryNote_Click);
			// 
			// frmShowAllDeliveryNotes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(1219, 791);
			this.Controls.Add(this.tableLayoutPanelFirst);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "frmShowAllDeliveryNotes";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ShowAllDeliveryNotes";
			this.Load += new System.EventHandler(this.frmShowAllDeliveryNotes_Load);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvAllDeliveryNotes)).EndInit();
			this.contextMenuStripJobs.ResumeLayout(false);
			this.tableLayoutPanelFirst.ResumeLayout(false);
			this.tableLayoutPanelKopf.ResumeLayout(false);
			this.tableLayoutPanelKopf.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
			this.tableLayoutPanelBody.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.tableLayoutPanelDataArea.ResumeLayout(false);
			this.tableLayoutPanelDataArea.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanelSteuerung.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}

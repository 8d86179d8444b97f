using System;
using System.Windows.Forms;

namespace Calmeto
{
    partial class frmShowAllJobs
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowAllJobs));
			this.txtTotalNettoOpenJobs = new AlgoMaskedTextBox();
			this.lblTotalNettoOpenJobs = new System.Windows.Forms.Label();
			this.lblScreenDescription = new System.Windows.Forms.Label();
			this.lblCountOfItems = new System.Windows.Forms.Label();
			this.lblSearchItem = new System.Windows.Forms.Label();
			this.txtSearchItem = new System.Windows.Forms.TextBox();
			this.lvAllJobs = new BrightIdeasSoftware.FastObjectListView();
			this.colJobNr = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colBillCreated = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colJobStatus = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colReference = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colJobName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colAcceptanceDate = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colCustomerName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colCustomerPlace = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colAutoRegistrationNr = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colManufacturerTradeMark = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colTradeName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colCarIdentNr = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colCustomerDescription = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.lblStartDate = new System.Windows.Forms.Label();
			this.lblEndDate = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.optShowNotPaid = new System.Windows.Forms.RadioButton();
			this.optShowPaid = new System.Windows.Forms.RadioButton();
			this.optShowAll = new System.Windows.Forms.RadioButton();
			this.txtEndDate = new System.Windows.Forms.DateTimePicker();
			this.txtStartDate = new System.Windows.Forms.DateTimePicker();
			this.panel2 = new System.Windows.Forms.Panel();
			this.optShowStatusCanceled = new System.Windows.Forms.RadioButton();
			this.optShowStatusClosed = new System.Windows.Forms.RadioButton();
			this.optShowStatusInWork = new System.Windows.Forms.RadioButton();
			this.optShowStatusOpen = new System.Windows.Forms.RadioButton();
			this.optShowAllStatus = new System.Windows.Forms.RadioButton();
			this.contextMenuStripJobs = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemAuftragAlsVerrechnetSetzen = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemAuftragAlsNichtVerrechnetSetzen = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemEditJob = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemAuftragStatusAlsOffenSetzen = new System.Windows.Forms.ToolStripMenuItem();
			this.LL = new combit.ListLabel23.ListLabel(this.components);
			this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
			this.algoPictureBox1 = new AlgoPictureBox();
			this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
			this.cmdSearch = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
			this.cmdNew = new System.Windows.Forms.Button();
			this.cmdEdit = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.cmdPrint = new System.Windows.Forms.Button();
			this.cmdPreview = new System.Windows.Forms.Button();
			this.cmdCopyJob = new System.Windows.Forms.Button();
			this.cmdDelete = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.lvAllJobs)).BeginInit();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.contextMenuStripJobs.SuspendLayout();
			this.tableLayoutPanelFirst.SuspendLayout();
			this.tableLayoutPanelKopf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
			this.tableLayoutPanelBody.SuspendLayout();
			this.panel5.SuspendLayout();
			this.tableLayoutPanelDataArea.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanelSteuerung.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtTotalNettoOpenJobs
			// 
			this.txtTotalNettoOpenJobs.AlgoErrorAvailable = false;
			this.txtTotalNettoOpenJobs.AlgoFilter = "[-?0-9\\,\\.]$";
			this.txtTotalNettoOpenJobs.AlgoIsInputRequired = false;
			this.txtTotalNettoOpenJobs.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalNettoOpenJobs.AlgoLanguageStrings")));
			this.txtTotalNettoOpenJobs.AlgoMasked = Mask.Decimal;
			this.txtTotalNettoOpenJobs.AlgoPlayErrorSound = true;
			this.txtTotalNettoOpenJobs.AlgoToolTipTitle = "Verlog";
			this.txtTotalNettoOpenJobs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTotalNettoOpenJobs.BackColor = System.Drawing.Color.White;
			this.txtTotalNettoOpenJobs.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTotalNettoOpenJobs.Enabled = false;
			this.txtTotalNettoOpenJobs.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
			this.txtTotalNettoOpenJobs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.txtTotalNettoOpenJobs.Location = new System.Drawing.Point(816, 12);
			this.txtTotalNettoOpenJobs.Name = "txtTotalNettoOpenJobs";
			this.txtTotalNettoOpenJobs.Size = new System.Drawing.Size(134, 25);
			this.txtTotalNettoOpenJobs.TabIndex = 0;
			this.txtTotalNettoOpenJobs.TextAlign = HorizontalAlignment.Center;
			// 
			// lblTotalNettoOpenJobs
			// 
			this.lblTotalNettoOpenJobs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this.lblTotalNettoOpenJobs.AutoSize = true;
			this.lblTotalNettoOpenJobs.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTotalNettoOpenJobs.ForeColor = System.Drawing.Color.Black;
			this.lblTotalNettoOpenJobs.Location = new System.Drawing.Point(594, 17);
			this.lblTotalNettoOpenJobs.Name = "lblTotalNettoOpenJobs";
			this.lblTotalNettoOpenJobs.Size = new System.Drawing.Size(216, 16);
			this.lblTotalNettoOpenJobs.TabIndex = 124;
			this.lblTotalNettoOpenJobs.Text = "Summe offener Aufträge (netto)--";
			// 
			// lblScreenDescription
			// 
			this.lblScreenDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.lblScreenDescription.AutoSize = true;
			this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular);
			this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
			this.lblScreenDescription.Name = "lblScreenDescription";
			this.lblScreenDescription.Size = new System.Drawing.Size(127, 18);
			this.lblScreenDescription.TabIndex = 37;
			this.lblScreenDescription.Text = "Alle Aufträge---";
			// 
			// lblCountOfItems
			// 
			this.lblCountOfItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCountOfItems.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.lblCountOfItems.ForeColor = System.Drawing.Color.White;
			this.lblCountOfItems.Location = new System.Drawing.Point(24, 10);
			this.lblCountOfItems.Name = "lblCountOfItems";
			this.lblCountOfItems.Size = new System.Drawing.Size(556, 20);
			this.lblCountOfItems.TabIndex = 59;
			this.lblCountOfItems.Text = "Anzahl Aufträge---";
			// 
			// lblSearchItem
			// 
			this.lblSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
			this.lblSearchItem.Location = new System.Drawing.Point(14, 12);
			this.lblSearchItem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblSearchItem.Name = "lblSearchItem";
			this.lblSearchItem.Size = new System.Drawing.Size(82, 25);
			this.lblSearchItem.TabIndex = 55;
			this.lblSearchItem.Text = "Suchbegriff---";
			// 
			// txtSearchItem
			// 
			this.txtSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F);
			this.txtSearchItem.Location = new System.Drawing.Point(104, 14);
			this.txtSearchItem.Margin = new System.Windows.Forms.Padding(4);
			this.txtSearchItem.Name = "txtSearchItem";
			this.txtSearchItem.Size = new System.Drawing.Size(132, 22);
			this.txtSearchItem.TabIndex = 0;
			this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
			// 
			// lvAllJobs
			// 
			this.lvAllJobs.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.lvAllJobs.AllColumns.Add(this.colJobNr);
			this.lvAllJobs.AllColumns.Add(this.colBillCreated);
			this.lvAllJobs.AllColumns.Add(this.colJobStatus);
			this.lvAllJobs.AllColumns.Add(this.colReference);
			this.lvAllJobs.AllColumns.Add(this.colJobName);
			this.lvAllJobs.AllColumns.Add(this.colAcceptanceDate);
			this.lvAllJobs.AllColumns.Add(this.colCustomerName);
			this.lvAllJobs.AllColumns.Add(this.colCustomerPlace);
			this.lvAllJobs.AllColumns.Add(this.colAutoRegistrationNr);
			this.lvAllJobs.AllColumns.Add(this.colManufacturerTradeMark);
			this.lvAllJobs.AllColumns.Add(this.colTradeName);
			this.lvAllJobs.AllColumns.Add(this.colCarIdentNr);
			this.lvAllJobs.AllColumns.Add(this.colCustomerDescription);
			this.lvAllJobs.CheckBoxes = false;
			this.lvAllJobs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colJobNr,
            this.colBillCreated,
            this.colJobStatus,
            this.colReference,
            this.colJobName,
            this.colAcceptanceDate,
            this.colCustomerName,
            this.colCustomerPlace,
            this.colAutoRegistrationNr,
            this.colManufacturerTradeMark,
            this.colTradeName,
            this.colCarIdentNr,
            this.colCustomerDescription});

			this.tableLayoutPanelDataArea.SetColumnSpan(this.lvAllJobs, 10);
			this.lvAllJobs.Cursor = System.Windows.Forms.Cursors.Default;
			this.lvAllJobs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvAllJobs.EmptyListMsg = "Keine Einträge vorhanden ----";
			this.lvAllJobs.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lvAllJobs.FullRowSelect = true;
			this.lvAllJobs.GridLines = true;
			this.lvAllJobs.HeaderWordWrap = true;
			this.lvAllJobs.HideSelection = false;
			this.lvAllJobs.HighlightBackgroundColor = System.Drawing.Color.Lime;
			this.lvAllJobs.HighlightForegroundColor = System.Drawing.Color.Black;
			this.lvAllJobs.IncludeColumnHeadersInCopy = true;
			this.lvAllJobs.Location = new System.Drawing.Point(14, 124);
			this.lvAllJobs.Margin = new System.Windows.Forms.Padding(4);
			this.lvAllJobs.MultiSelect = false;
			this.lvAllJobs.Name = "lvAllJobs";
			this.lvAllJobs.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lvAllJobs.OverlayImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			this.lvAllJobs.OverlayImage.Rotation = 18;
			this.lvAllJobs.OverlayImage.ShrinkToWidth = true;
			this.lvAllJobs.OverlayImage.Transparency = ((byte)(20));
			this.lvAllJobs.OwnerDrawnHeader = true;
			this.lvAllJobs.ShowCommandMenuOnRightClick = true;
			this.lvAllJobs.ShowGroups = false;
			this.lvAllJobs.ShowItemToolTips = true;
			this.lvAllJobs.Size = new System.Drawing.Size(945, 317);
			this.lvAllJobs.SmallImageList = this.imageList1;
			this.lvAllJobs.SortGroupItemsByPrimaryColumn = false;
			this.lvAllJobs.TabIndex = 3;
			this.lvAllJobs.UseAlternatingBackColors = true;
			this.lvAllJobs.UseCellFormatEvents = true;
			this.lvAllJobs.UseCompatibleStateImageBehavior = false;
			this.lvAllJobs.UseCustomSelectionColors = true;
			this.lvAllJobs.UseFiltering = true;
			this.lvAllJobs.UseHotItem = true;
			this.lvAllJobs.UseHyperlinks = true;
			this.lvAllJobs.UseTranslucentHotItem = true;
			this.lvAllJobs.View = System.Windows.Forms.View.Details;
			this.lvAllJobs.VirtualMode = true;
			this.lvAllJobs.DoubleClick += new System.EventHandler(this.lvAllJobs_DoubleClick);
			this.lvAllJobs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAllJobs_KeyDown);
			// 
			// colJobNr
			// 
			this.colJobNr.AspectName = "colJobNr";
			this.colJobNr.Groupable = false;
			this.colJobNr.ImageAspectName = "";
			this.colJobNr.IsEditable = false;
			this.colJobNr.Tag = "colJobNr";
			this.colJobNr.Text = "AuftragNr---";
			this.colJobNr.Width = 110;
			// 
			// colBillCreated
			// 
			this.colBillCreated.AspectName = "colBillCreated";
			this.colBillCreated.FillsFreeSpace = true;
			this.colBillCreated.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colBillCreated.ImageAspectName = "imgBillCreated";
			this.colBillCreated.IsEditable = false;
			this.colBillCreated.MaximumWidth = 100;
			this.colBillCreated.MinimumWidth = 90;
			this.colBillCreated.Tag = "colBillCreated";
			this.colBillCreated.Text = "Verrechnet---";
			this.colBillCreated.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colBillCreated.Width = 90;
			// 
			// colJobStatus
			// 
			this.colJobStatus.AspectName = "colJobStatus";
			this.colJobStatus.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colJobStatus.ImageAspectName = "imgJobStatus";
			this.colJobStatus.IsEditable = false;
			this.colJobStatus.MaximumWidth = 60;
			this.colJobStatus.MinimumWidth = 60;
			this.colJobStatus.Tag = "colJobStatus";
			this.colJobStatus.Text = "Status---";
			this.colJobStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// colReference
			// 
			this.colReference.AspectName = "colReference";
			this.colReference.FillsFreeSpace = true;
			this.colReference.IsEditable = false;
			this.colReference.MaximumWidth = 140;
			this.colReference.MinimumWidth = 130;
			this.colReference.Tag = "colReference";
			this.colReference.Text = "Reference---";
			this.colReference.Width = 130;
			// 
			// colJobName
			// 
			this.colJobName.AspectName = "colJobName";
			this.colJobName.FillsFreeSpace = true;
			this.colJobName.IsEditable = false;
			this.colJobName.MaximumWidth = 170;
			this.colJobName.MinimumWidth = 90;
			this.colJobName.Tag = "colJobName";
			this.colJobName.Text = "Bezeichnung";
			this.colJobName.Width = 110;
			// 
			// colAcceptanceDate
			// 
			this.colAcceptanceDate.AspectName = "colAcceptanceDate";
			this.colAcceptanceDate.AspectToStringFormat = "{0:d}";
			this.colAcceptanceDate.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colAcceptanceDate.ImageAspectName = "";
			this.colAcceptanceDate.IsEditable = false;
			this.colAcceptanceDate.MaximumWidth = 120;
			this.colAcceptanceDate.Tag = "colAcceptanceDate";
			this.colAcceptanceDate.Text = "Annahme---";
			this.colAcceptanceDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colAcceptanceDate.Width = 90;
			// 
			// colCustomerName
			// 
			this.colCustomerName.AspectName = "colCustomerName";
			this.colCustomerName.FillsFreeSpace = true;
			this.colCustomerName.IsEditable = false;
			this.colCustomerName.MinimumWidth = 110;
			this.colCustomerName.Tag = "colCustomerName";
			this.colCustomerName.Text = "Kunde---";
			this.colCustomerName.Width = 160;
			// 
			// colCustomerPlace
			// 
			this.colCustomerPlace.AspectName = "colCustomerPlace";
			this.colCustomerPlace.FillsFreeSpace = true;
			this.colCustomerPlace.IsEditable = false;
			this.colCustomerPlace.MaximumWidth = 180;
			this.colCustomerPlace.MinimumWidth = 100;
			this.colCustomerPlace.Tag = "colCustomerPlace";
			this.colCustomerPlace.Text = "Ort---";
			this.colCustomerPlace.Width = 130;
			// 
			// colAutoRegistrationNr
			// 
			this.colAutoRegistrationNr.AspectName = "colAutoRegistrationNr";
			this.colAutoRegistrationNr.AspectToStringFormat = "";
			this.colAutoRegistrationNr.FillsFreeSpace = true;
			this.colAutoRegistrationNr.Groupable = false;
			this.colAutoRegistrationNr.IsEditable = false;
			this.colAutoRegistrationNr.MaximumWidth = 120;
			this.colAutoRegistrationNr.MinimumWidth = 100;
			this.colAutoRegistrationNr.Tag = "colAutoRegistrationNr";
			this.colAutoRegistrationNr.Text = "Kennzeichen---";
			this.colAutoRegistrationNr.Width = 100;
			// 
			// colManufacturerTradeMark
			// 
			this.colManufacturerTradeMark.AspectName = "colManufacturerTradeMark";
			this.colManufacturerTradeMark.FillsFreeSpace = true;
			this.colManufacturerTradeMark.IsEditable = false;
			this.colManufacturerTradeMark.MaximumWidth = 160;
			this.colManufacturerTradeMark.MinimumWidth = 110;
			this.colManufacturerTradeMark.Tag = "colManufacturerTradeMark";
			this.colManufacturerTradeMark.Text = "Automarke---";
			this.colManufacturerTradeMark.Width = 110;
			// 
			// colTradeName
			// 
			this.colTradeName.AspectName = "colTradeName";
			this.colTradeName.FillsFreeSpace = true;
			this.colTradeName.IsEditable = false;
			this.colTradeName.MaximumWidth = 140;
			this.colTradeName.MinimumWidth = 90;
			this.colTradeName.Tag = "colTradeName";
			this.colTradeName.Text = "colTradeName---";
			this.colTradeName.Width = 100;
			// 
			// colCarIdentNr
			// 
			this.colCarIdentNr.AspectName = "colCarIdentNr";
			this.colCarIdentNr.FillsFreeSpace = true;
			this.colCarIdentNr.Groupable = false;
			this.colCarIdentNr.MaximumWidth = 210;
			this.colCarIdentNr.MinimumWidth = 190;
			this.colCarIdentNr.Tag = "colCarIdentNr";
			this.colCarIdentNr.Text = "Identifikation-Nr---";
			this.colCarIdentNr.Width = 200;
			// 
			// colCustomerDescription
			// 
			this.colCustomerDescription.AspectName = "colCustomerDescription";
			this.colCustomerDescription.FillsFreeSpace = true;
			this.colCustomerDescription.IsEditable = false;
			this.colCustomerDescription.MinimumWidth = 110;
			this.colCustomerDescription.Tag = "colCustomerDescription";
			this.colCustomerDescription.Text = "Beschreibung";
			this.colCustomerDescription.Width = 120;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "icoSuccess_16_16.png");
			this.imageList1.Images.SetKeyName(1, "icoError_16_16.png");
			this.imageList1.Images.SetKeyName(2, "icoWarning_16_16.png");
			this.imageList1.Images.SetKeyName(3, "icoStatus_open_16_16.ico");
			this.imageList1.Images.SetKeyName(4, "icoStatus_in_work_16_16.ico");
			this.imageList1.Images.SetKeyName(5, "icoStatus_canceled_16_16.ico");
			this.imageList1.Images.SetKeyName(6, "icoStatus_finished_16_16.ico");
			// 
			// lblStartDate
			// 
			this.lblStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.lblStartDate.AutoSize = true;
			this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblStartDate.ForeColor = System.Drawing.Color.Black;
			this.lblStartDate.Location = new System.Drawing.Point(298, 17);
			this.lblStartDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(38, 16);
			this.lblStartDate.TabIndex = 72;
			this.lblStartDate.Text = "Start";
			// 
			// lblEndDate
			// 
			this.lblEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.lblEndDate.AutoSize = true;
			this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblEndDate.ForeColor = System.Drawing.Color.Black;
			this.lblEndDate.Location = new System.Drawing.Point(298, 47);
			this.lblEndDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(32, 16);
			this.lblEndDate.TabIndex = 74;
			this.lblEndDate.Text = "End";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.optShowNotPaid);
			this.panel3.Controls.Add(this.optShowPaid);
			this.panel3.Controls.Add(this.optShowAll);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(462, 13);
			this.panel3.Name = "panel3";
			this.tableLayoutPanelDataArea.SetRowSpan(this.panel3, 3);
			this.panel3.Size = new System.Drawing.Size(134, 84);
			this.panel3.TabIndex = 1;
			// 
			// optShowNotPaid
			// 
			this.optShowNotPaid.AutoSize = true;
			this.optShowNotPaid.Font = new System.Drawing.Font("Arial", 9.75F);
			this.optShowNotPaid.Location = new System.Drawing.Point(6, 49);
			this.optShowNotPaid.Name = "optShowNotPaid";
			this.optShowNotPaid.Size = new System.Drawing.Size(131, 20);
			this.optShowNotPaid.TabIndex = 4;
			this.optShowNotPaid.Text = "Nicht verrechnet---";
			this.optShowNotPaid.UseVisualStyleBackColor = true;
			// 
			// optShowPaid
			// 
			this.optShowPaid.AutoSize = true;
			this.optShowPaid.Font = new System.Drawing.Font("Arial", 9.75F);
			this.optShowPaid.Location = new System.Drawing.Point(6, 25);
			this.optShowPaid.Name = "optShowPaid";
			this.optShowPaid.Size = new System.Drawing.Size(100, 20);
			this.optShowPaid.TabIndex = 3;
			this.optShowPaid.Text = "Verrechnet---";
			this.optShowPaid.UseVisualStyleBackColor = true;
			// 
			// optShowAll
			// 
			this.optShowAll.AutoSize = true;
			this.optShowAll.Checked = true;
			this.optShowAll.Font = new System.Drawing.Font("Arial", 9.75F);
			this.optShowAll.Location = new System.Drawing.Point(6, 1);
			this.optShowAll.Margin = new System.Windows.Forms.Padding(4);
			this.optShowAll.Name = "optShowAll";
			this.optShowAll.Size = new System.Drawing.Size(116, 20);
			this.optShowAll.TabIndex = 2;
			this.optShowAll.TabStop = true;
			this.optShowAll.Text = "Alle anzeigen---";
			this.optShowAll.UseVisualStyleBackColor = true;
			this.optShowAll.CheckedChanged += new System.EventHandler(this.SetFocusToSearchField);
			// 
			// txtEndDate
			// 
			this.txtEndDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
			this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F);
			this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.txtEndDate.Location = new System.Drawing.Point(348, 44);
			this.txtEndDate.Margin = new System.Windows.Forms.Padding(4);
			this.txtEndDate.Name = "txtEndDate";
			this.txtEndDate.Size = new System.Drawing.Size(102, 22);
			this.txtEndDate.TabIndex = 1;
			// 
			// txtStartDate
			// 
			this.txtStartDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
			this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
			this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.txtStartDate.Location = new System.Drawing.Point(348, 14);
			this.txtStartDate.Margin = new System.Windows.Forms.Padding(4);
			this.txtStartDate.Name = "txtStartDate";
			this.txtStartDate.Size = new System.Drawing.Size(102, 22);
			this.txtStartDate.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.optShowStatusCanceled);
			this.panel2.Controls.Add(this.optShowStatusClosed);
			this.panel2.Controls.Add(this.optShowStatusInWork);
			this.panel2.Controls.Add(this.optShowStatusOpen);
			this.panel2.Controls.Add(this.optShowAllStatus);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(607, 13);
			this.panel2.Name = "panel2";
			this.tableLayoutPanelDataArea.SetRowSpan(this.panel2, 4);
			this.panel2.Size = new System.Drawing.Size(134, 104);
			this.panel2.TabIndex = 2;
			// 
			// optShowStatusCanceled
			// 
			this.optShowStatusCanceled.AutoSize = true;
			this.optShowStatusCanceled.Font = new System.Drawing.Font("Arial", 9.75F);
			this.optShowStatusCanceled.Location = new System.Drawing.Point(12, 81);
			this.optShowStatusCanceled.Name = "optShowStatusCanceled";
			this.optShowStatusCanceled.Size = new System.Drawing.Size(129, 20);
			this.optShowStatusCanceled.TabIndex = 4;
			this.optShowStatusCanceled.Text = "Status Storniert---";
			this.optShowStatusCanceled.UseVisualStyleBackColor = true;
			// 
			// optShowStatusClosed
			// 
			this.optShowStatusClosed.AutoSize = true;
			this.optShowStatusClosed.Font = new System.Drawing.Font("Arial", 9.75F);
			this.optShowStatusClosed.Location = new System.Drawing.Point(12, 60);
			this.optShowStatusClosed.Name = "optShowStatusClosed";
			this.optShowStatusClosed.Size = new System.Drawing.Size(128, 20);
			this.optShowStatusClosed.TabIndex = 3;
			this.optShowStatusClosed.Text = "Status Beendet---";
			this.optShowStatusClosed.UseVisualStyleBackColor = true;
			// 
			// optShowStatusInWork
			// 
			this.optShowStatusInWork.AutoSize = true;
			this.optShowStatusInWork.Font = new System.Drawing.Font("Arial", 9.75F);
			this.optShowStatusInWork.Location = new System.Drawing.Point(12, 40);
			this.optShowStatusInWork.Name = "optShowStatusInWork";
			this.optShowStatusInWork.Size = new System.Drawing.Size(127, 20);
			this.optShowStatusInWork.TabIndex = 2;
			this.optShowStatusInWork.Text = "Status In Arbeit---";
			this.optShowStatusInWork.UseVisualStyleBackColor = true;
			// 
			// optShowStatusOpen
			// 
			this.optShowStatusOpen.AutoSize = true;
			this.optShowStatusOpen.Font = new System.Drawing.Font("Arial", 9.75F);
			this.optShowStatusOpen.Location = new System.Drawing.Point(12, 20);
			this.optShowStatusOpen.Name = "optShowStatusOpen";
			this.optShowStatusOpen.Size = new System.Drawing.Size(110, 20);
			this.optShowStatusOpen.TabIndex = 1;
			this.optShowStatusOpen.Text = "Status Offen---";
			this.optShowStatusOpen.UseVisualStyleBackColor = true;
			// 
			// optShowAllStatus
			// 
			this.optShowAllStatus.AutoSize = true;
			this.optShowAllStatus.Checked = true;
			this.optShowAllStatus.Font = new System.Drawing.Font("Arial", 9.75F);
			this.optShowAllStatus.Location = new System.Drawing.Point(12, 1);
			this.optShowAllStatus.Margin = new System.Windows.Forms.Padding(4);
			this.optShowAllStatus.Name = "optShowAllStatus";
			this.optShowAllStatus.Size = new System.Drawing.Size(102, 20);
			this.optShowAllStatus.TabIndex = 0;
			this.optShowAllStatus.TabStop = true;
			this.optShowAllStatus.Text = "Alle Status---";
			this.optShowAllStatus.UseVisualStyleBackColor = true;
			// 
			// contextMenuStripJobs
			// 
			this.contextMenuStripJobs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAuftragAlsVerrechnetSetzen,
            this.menuItemAuftragAlsNichtVerrechnetSetzen,
            this.menuItemEditJob,
            this.menuItemAuftragStatusAlsOffenSetzen});
			this.contextMenuStripJobs.Name = "contextMenuStripJobs";
			this.contextMenuStripJobs.Size = new System.Drawing.Size(257, 92);
			// 
			// menuItemAuftragAlsVerrechnetSetzen
			// 
			this.menuItemAuftragAlsVerrechnetSetzen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.menuItemAuftragAlsVerrechnetSetzen.ForeColor = System.Drawing.Color.White;
			this.menuItemAuftragAlsVerrechnetSetzen.Image = ((System.Drawing.Image)(resources.GetObject("menuItemAuftragAlsVerrechnetSetzen.Image")));
			this.menuItemAuftragAlsVerrechnetSetzen.Name = "menuItemAuftragAlsVerrechnetSetzen";
			this.menuItemAuftragAlsVerrechnetSetzen.Size = new System.Drawing.Size(256, 22);
			this.menuItemAuftragAlsVerrechnetSetzen.Text = "Auftrag als verrechnet setzen";
			this.menuItemAuftragAlsVerrechnetSetzen.Click += new System.EventHandler(this.menuItemAuftragAlsVerrechnetSetzen_Click);
			// 
			// menuItemAuftragAlsNichtVerrechnetSetzen
			// 
			this.menuItemAuftragAlsNichtVerrechnetSetzen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.menuItemAuftragAlsNichtVerrechnetSetzen.ForeColor = System.Drawing.Color.White;
			this.menuItemAuftragAlsNichtVerrechnetSetzen.Image = ((System.Drawing.Image)(resources.GetObject("menuItemAuftragAlsNichtVerrechnetSetzen.Image")));
			this.menuItemAuftragAlsNichtVerrechnetSetzen.Name = "menuItemAuftragAlsNichtVerrechnetSetzen";
			this.menuItemAuftragAlsNichtVerrechnetSetzen.Size = new System.Drawing.Size(256, 22);
			this.menuItemAuftragAlsNichtVerrechnetSetzen.Text = "Auftrag als nicht verrechnet setzen";
			this.menuItemAuftragAlsNichtVerrechnetSetzen.Click += new System.EventHandler(this.menuItemAuftragAlsNichtVerrechnetSetzen_Click);
			// 
			// menuItemEditJob
			// 
			this.menuItemEditJob.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.menuItemEditJob.ForeColor = System.Drawing.Color.White;
			this.menuItemEditJob.Image = ((System.Drawing.Image)(resources.GetObject("menuItemEditJob.Image")));
			this.menuItemEditJob.Name = "menuItemEditJob";
			this.menuItemEditJob.Size = new System.Drawing.Size(256, 22);
			this.menuItemEditJob.Text = "Bearbeiten";
			this.menuItemEditJob.Click += new System.EventHandler(this.menuItemEditJob_Click);
			// 
			// menuItemAuftragStatusAlsOffenSetzen
			// 
			this.menuItemAuftragStatusAlsOffenSetzen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.menuItemAuftragStatusAlsOffenSetzen.ForeColor = System.Drawing.Color.White;
			this.menuItemAuftragStatusAlsOffenSetzen.Image = ((System.Drawing.Image)(resources.GetObject("menuItemAuftragStatusAlsOffenSetzen.Image")));
			this.menuItemAuftragStatusAlsOffenSetzen.Name = "menuItemAuftragStatusAlsOffenSetzen";
			this.menuItemAuftragStatusAlsOffenSetzen.Size = new System.Drawing.Size(256, 22);
			this.menuItemAuftragStatusAlsOffenSetzen.Text = "Auftragsstatus auf offen setzen";
			this.menuItemAuftragStatusAlsOffenSetzen.Click += new System.EventHandler(this.menuItemAuftragStatusAlsOffenSetzen_Click);
			// 
			// LL
			// 
			this.LL.AutoPrinterSettingsStream = null;
			this.LL.AutoProjectStream = null;
			this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.DataReader;
			this.LL.DrilldownAvailable = true;
			this.LL.EMFResolution = 100;
			this.LL.LockNextChar = '\u2060';
			this.LL.MaxRTFVersion = 65280;
			this.LL.PhantomSpace = '\u200B';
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
			this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1213, 656);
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
			this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1003, 80);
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
			this.algoPictureBox1.Location = new System.Drawing.Point(405, 4);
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
			this.tableLayoutPanelBody.Controls.Add(this.panel5, 1, 1);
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
			this.tableLayoutPanelBody.Size = new System.Drawing.Size(1003, 575);
			this.tableLayoutPanelBody.TabIndex = 1;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.panel5.Controls.Add(this.lblCountOfItems);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(20, 20);
			this.panel5.Margin = new System.Windows.Forms.Padding(0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(963, 40);
			this.panel5.TabIndex = 0;
			// 
			// tableLayoutPanelDataArea
			// 
			this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanelDataArea.ColumnCount = 11;
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
			this.tableLayoutPanelDataArea.Controls.Add(this.panel2, 9, 1);
			this.tableLayoutPanelDataArea.Controls.Add(this.panel3, 7, 1);
			this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearch, 10, 1);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblEndDate, 4, 2);
			this.tableLayoutPanelDataArea.Controls.Add(this.txtEndDate, 5, 2);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblStartDate, 4, 1);
			this.tableLayoutPanelDataArea.Controls.Add(this.lvAllJobs, 1, 5);
			this.tableLayoutPanelDataArea.Controls.Add(this.txtStartDate, 5, 1);
			this.tableLayoutPanelDataArea.Controls.Add(this.tableLayoutPanel1, 1, 6);
			this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchItem, 2, 1);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchItem, 1, 1);
			this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(20, 60);
			this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
			this.tableLayoutPanelDataArea.RowCount = 7;
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(963, 495);
			this.tableLayoutPanelDataArea.TabIndex = 1;
			// 
			// cmdSearch
			// 
			this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSearch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.cmdSearch.ForeColor = System.Drawing.Color.White;
			this.cmdSearch.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearch.Image")));
			this.cmdSearch.Location = new System.Drawing.Point(747, 13);
			this.cmdSearch.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.cmdSearch.Name = "cmdSearch";
			this.cmdSearch.Size = new System.Drawing.Size(44, 24);
			this.cmdSearch.TabIndex = 5;
			this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSearch.UseVisualStyleBackColor = false;
			this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanelDataArea.SetColumnSpan(this.tableLayoutPanel1, 10);
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
			this.tableLayoutPanel1.Controls.Add(this.txtTotalNettoOpenJobs, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblTotalNettoOpenJobs, 1, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 445);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(953, 50);
			this.tableLayoutPanel1.TabIndex = 80;
			// 
			// tableLayoutPanelSteuerung
			// 
			this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
			this.tableLayoutPanelSteuerung.ColumnCount = 3;
			this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNew, 1, 1);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdEdit, 1, 2);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 7);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 6);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 5);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCopyJob, 1, 4);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdDelete, 1, 3);
			this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1003, 1);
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
			// cmdClose
			// 
			this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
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
			this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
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
			// cmdPreview
			// 
			this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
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
			// cmdCopyJob
			// 
			this.cmdCopyJob.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdCopyJob.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCopyJob.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.cmdCopyJob.ForeColor = System.Drawing.Color.White;
			this.cmdCopyJob.Image = ((System.Drawing.Image)(resources.GetObject("cmdCopyJob.Image")));
			this.cmdCopyJob.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdCopyJob.Location = new System.Drawing.Point(13, 272);
			this.cmdCopyJob.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdCopyJob.Name = "cmdCopyJob";
			this.cmdCopyJob.Size = new System.Drawing.Size(180, 42);
			this.cmdCopyJob.TabIndex = 3;
			this.cmdCopyJob.Text = "Kopieren---";
			this.cmdCopyJob.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCopyJob.UseVisualStyleBackColor = false;
			this.cmdCopyJob.Click += new System.EventHandler(this.cmdCopyJob_Click);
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
			// frmShowAllJobs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(1213, 656);
			this.Controls.Add(this.tableLayoutPanelFirst);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "frmShowAllJobs";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmShowAllJobs";
			this.Load += new System.EventHandler(this.frmShowAllJobs_Load);
			((System.ComponentModel.ISupportInitialize)(this.lvAllJobs)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.contextMenuStripJobs.ResumeLayout(false);
			this.tableLayoutPanelFirst.ResumeLayout(false);
			this.tableLayoutPanelKopf.ResumeLayout(false);
			this.tableLayoutPanelKopf.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
			this.tableLayoutPanelBody.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.tableLayoutPanelDataArea.ResumeLayout(false);
			this.tableLayoutPanelDataArea.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanelSteuerung.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        private AlgoPictureBox algoPictureBox1;
		private Button cmdPrint;
		private Button cmdPreview;
		private Button cmdClose;
		private Button cmdNew;
		private Button cmdDelete;
        private Button cmdEdit;
        private Label lblEndDate;
        private DateTimePicker txtEndDate;
        private Label lblStartDate;
        private DateTimePicker txtStartDate;
        private TextBox txtSearchItem;
        private Label lblSearchItem;
		private RadioButton optShowAll;
        private Button cmdSearch;
        private BrightIdeasSoftware.FastObjectListView lvAllJobs;
        private BrightIdeasSoftware.OLVColumn colJobNr;
        private BrightIdeasSoftware.OLVColumn colBillCreated;
        private BrightIdeasSoftware.OLVColumn colJobStatus;
        private BrightIdeasSoftware.OLVColumn colReference;
        private BrightIdeasSoftware.OLVColumn colJobName;
        private BrightIdeasSoftware.OLVColumn colAcceptanceDate;
        private BrightIdeasSoftware.OLVColumn colCustomerName;
        private BrightIdeasSoftware.OLVColumn colCustomerPlace;
        private BrightIdeasSoftware.OLVColumn colAutoRegistrationNr;
        private BrightIdeasSoftware.OLVColumn colManufacturerTradeMark;
        private BrightIdeasSoftware.OLVColumn colTradeName;
        private BrightIdeasSoftware.OLVColumn colCarIdentNr;
        private BrightIdeasSoftware.OLVColumn colCustomerDescription;
		private ImageList imageList1;
		private Label lblScreenDescription;
		private Panel panel3;
		private RadioButton optShowPaid;
		private RadioButton optShowNotPaid;
		private Panel panel2;
		private RadioButton optShowStatusInWork;
		private RadioButton optShowStatusOpen;
		private RadioButton optShowAllStatus;
		private RadioButton optShowStatusClosed;
        private AlgoMaskedTextBox txtTotalNettoOpenJobs;
        private Label lblTotalNettoOpenJobs;
        private ContextMenuStrip contextMenuStripJobs;
		private ToolStripMenuItem menuItemAuftragAlsVerrechnetSetzen;
        private ToolStripMenuItem menuItemAuftragAlsNichtVerrechnetSetzen;
        private ToolStripMenuItem menuItemEditJob;
		private Button cmdCopyJob;
		private Label lblCountOfItems;
		private RadioButton optShowStatusCanceled;
		private ToolStripMenuItem menuItemAuftragStatusAlsOffenSetzen;
		private combit.ListLabel23.ListLabel LL;
		private TableLayoutPanel tableLayoutPanelDataArea;
		private TableLayoutPanel tableLayoutPanel1;
		private TableLayoutPanel tableLayoutPanelFirst;
		private TableLayoutPanel tableLayoutPanelKopf;
		private TableLayoutPanel tableLayoutPanelBody;
		private Panel panel5;
		private TableLayoutPanel tableLayoutPanelSteuerung;
	}
}

using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Calmeto
{
	partial class frmRegieReport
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
			this.lblSecondDate = new System.Windows.Forms.Label();
			this.dtmSecondDate = new System.Windows.Forms.DateTimePicker();
			this.lblSecondKW = new System.Windows.Forms.Label();
			this.txtSecondKW = new System.Windows.Forms.TextBox();
			this.txtKfz_2 = new System.Windows.Forms.TextBox();
			this.lblKfz_2 = new System.Windows.Forms.Label();
			this.txtKfz_1 = new System.Windows.Forms.TextBox();
			this.lblKfz_1 = new System.Windows.Forms.Label();
			this.lblArbeitskraft = new System.Windows.Forms.Label();
			this.lblBauTagesbericht = new System.Windows.Forms.Label();
			this.txtKfz_3 = new System.Windows.Forms.TextBox();
			this.lblKfz_3 = new System.Windows.Forms.Label();
			this.lblRegieReportNr = new System.Windows.Forms.Label();
			this.txtRegieReportNr = new System.Windows.Forms.TextBox();
			this.lblReportName = new System.Windows.Forms.Label();
			this.txtReportName = new System.Windows.Forms.TextBox();
			this.lvRegieDetails = new BrightIdeasSoftware.FastObjectListView();
			this.colDescription = new BrightIdeasSoftware.OLVColumn();
			this.txtAnmerkung = new System.Windows.Forms.TextBox();
			this.lblCreationDate = new System.Windows.Forms.Label();
			this.lvRegieEmployees = new BrightIdeasSoftware.FastObjectListView();
			this.colEmployeeName = new BrightIdeasSoftware.OLVColumn();
			this.colWorkingTimeFrom = new BrightIdeasSoftware.OLVColumn();
			this.colWorkingTimeTo = new BrightIdeasSoftware.OLVColumn();
			this.colPauseDuration = new BrightIdeasSoftware.OLVColumn();
			this.colHoursSum = new BrightIdeasSoftware.OLVColumn();
			this.txtCustomerName = new System.Windows.Forms.TextBox();
			this.dtmCreationDate = new System.Windows.Forms.DateTimePicker();
			this.lblKW = new System.Windows.Forms.Label();
			this.txtKW = new System.Windows.Forms.TextBox();
			this.lblCustomerName = new System.Windows.Forms.Label();
			this.lblAnmerkung = new System.Windows.Forms.Label();
			this.txtSumOfWorkingHours = new System.Windows.Forms.TextBox();
			this.lblSumOfWorkingHours = new System.Windows.Forms.Label();
			this.lblTitel = new System.Windows.Forms.Label();
			this.txtTitel = new System.Windows.Forms.TextBox();
			this.lblMailAddress = new System.Windows.Forms.Label();
			this.txtMailAddress = new System.Windows.Forms.TextBox();
			this.lblScreenDescription = new System.Windows.Forms.Label();
			this.LL = new combit.ListLabel23.ListLabel(this.components);
			this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
			this.algoPictureBox1 = new AlgoPictureBox();
			this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageCommon = new System.Windows.Forms.TabPage();
			this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
			this.cmdSearchCustomer = new System.Windows.Forms.Button();
			this.tabPageExtended = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.cmdRemoveEmployeeDetail = new System.Windows.Forms.Button();
			this.cmdEditEmployeeDetail = new System.Windows.Forms.Button();
			this.cmdNewEmployeeDetail = new System.Windows.Forms.Button();
			this.cmdDeleteRegieDetail = new System.Windows.Forms.Button();
			this.cmdNewRegieDetail = new System.Windows.Forms.Button();
			this.cmdEditRegieDetail = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
			this.cmdClose = new System.Windows.Forms.Button();
			this.cmdPrint = new System.Windows.Forms.Button();
			this.cmdSendMail = new System.Windows.Forms.Button();
			this.cmdSave = new System.Windows.Forms.Button();
			this.cmdCreatePdf = new System.Windows.Forms.Button();
			this.cmdPreview = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.lvRegieDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lvRegieEmployees)).BeginInit();
			this.tableLayoutPanelFirst.SuspendLayout();
			this.tableLayoutPanelKopf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
			this.tableLayoutPanelBody.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPageCommon.SuspendLayout();
			this.tableLayoutPanelDataArea.SuspendLayout();
			this.tabPageExtended.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanelSteuerung.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblSecondDate
			// 
			this.lblSecondDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSecondDate.AutoSize = true;
			this.lblSecondDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSecondDate.Location = new System.Drawing.Point(420, 47);
			this.lblSecondDate.Name = "lblSecondDate";
			this.lblSecondDate.Size = new System.Drawing.Size(49, 16);
			this.lblSecondDate.TabIndex = 38;
			this.lblSecondDate.Text = "Datum";
			// 
			// dtmSecondDate
			// 
			this.dtmSecondDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.dtmSecondDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtmSecondDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtmSecondDate.Location = new System.Drawing.Point(490, 44);
			this.dtmSecondDate.Name = "dtmSecondDate";
			this.dtmSecondDate.Size = new System.Drawing.Size(116, 22);
			this.dtmSecondDate.TabIndex = 4;
			this.dtmSecondDate.ValueChanged += new System.EventHandler(dtmSecondDate_ValueChanged);
			// 
			// lblSecondKW
			// 
			this.lblSecondKW.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSecondKW.AutoSize = true;
			this.lblSecondKW.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSecondKW.Location = new System.Drawing.Point(630, 47);
			this.lblSecondKW.Name = "lblSecondKW";
			this.lblSecondKW.Size = new System.Drawing.Size(30, 16);
			this.lblSecondKW.TabIndex = 11;
			this.lblSecondKW.Text = "KW";
			// 
			// txtSecondKW
			// 
			this.txtSecondKW.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtSecondKW.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSecondKW.Location = new System.Drawing.Point(680, 44);
			this.txtSecondKW.MaxLength = 5;
			this.txtSecondKW.Name = "txtSecondKW";
			this.txtSecondKW.Size = new System.Drawing.Size(96, 22);
			this.txtSecondKW.TabIndex = 6;
			this.txtSecondKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSecondKW.Leave += new System.EventHandler(this.txtSecondKW_Leave);
			// 
			// txtKfz_2
			// 
			this.txtKfz_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtKfz_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtKfz_2.Location = new System.Drawing.Point(490, 144);
			this.txtKfz_2.MaxLength = 15;
			this.txtKfz_2.Name = "txtKfz_2";
			this.txtKfz_2.Size = new System.Drawing.Size(124, 22);
			this.txtKfz_2.TabIndex = 12;
			this.txtKfz_2.Leave += new System.EventHandler(this.txtKfz_2_Leave);
			// 
			// lblKfz_2
			// 
			this.lblKfz_2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblKfz_2.AutoSize = true;
			this.lblKfz_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKfz_2.Location = new System.Drawing.Point(420, 147);
			this.lblKfz_2.Name = "lblKfz_2";
			this.lblKfz_2.Size = new System.Drawing.Size(51, 16);
			this.lblKfz_2.TabIndex = 44;
			this.lblKfz_2.Text = "KFZ - 2";
			// 
			// txtKfz_1
			// 
			this.txtKfz_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtKfz_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtKfz_1.Location = new System.Drawing.Point(133, 144);
			this.txtKfz_1.MaxLength = 15;
			this.txtKfz_1.Name = "txtKfz_1";
			this.txtKfz_1.Size = new System.Drawing.Size(174, 22);
			this.txtKfz_1.TabIndex = 9;
			this.txtKfz_1.Leave += new System.EventHandler(this.txtKfz_1_Leave);
			// 
			// lblKfz_1
			// 
			this.lblKfz_1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblKfz_1.AutoSize = true;
			this.lblKfz_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKfz_1.Location = new System.Drawing.Point(13, 147);
			this.lblKfz_1.Name = "lblKfz_1";
			this.lblKfz_1.Size = new System.Drawing.Size(51, 16);
			this.lblKfz_1.TabIndex = 44;
			this.lblKfz_1.Text = "KFZ - 1";
			// 
			// lblArbeitskraft
			// 
			this.lblArbeitskraft.AutoSize = true;
			this.lblArbeitskraft.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblArbeitskraft.Location = new System.Drawing.Point(23, 232);
			this.lblArbeitskraft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
			this.lblArbeitskraft.Name = "lblArbeitskraft";
			this.lblArbeitskraft.Size = new System.Drawing.Size(88, 16);
			this.lblArbeitskraft.TabIndex = 45;
			this.lblArbeitskraft.Text = "Arbeitskräfte";
			// 
			// lblBauTagesbericht
			// 
			this.lblBauTagesbericht.AutoSize = true;
			this.lblBauTagesbericht.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBauTagesbericht.Location = new System.Drawing.Point(23, 24);
			this.lblBauTagesbericht.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
			this.lblBauTagesbericht.Name = "lblBauTagesbericht";
			this.lblBauTagesbericht.Size = new System.Drawing.Size(118, 16);
			this.lblBauTagesbericht.TabIndex = 43;
			this.lblBauTagesbericht.Text = "Bau-Tagesbericht";
			// 
			// txtKfz_3
			// 
			this.txtKfz_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtKfz_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtKfz_3.Location = new System.Drawing.Point(133, 174);
			this.txtKfz_3.MaxLength = 15;
			this.txtKfz_3.Name = "txtKfz_3";
			this.txtKfz_3.Size = new System.Drawing.Size(174, 22);
			this.txtKfz_3.TabIndex = 10;
			this.txtKfz_3.Leave += new System.EventHandler(this.txtKfz_3_Leave);
			// 
			// lblKfz_3
			// 
			this.lblKfz_3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblKfz_3.AutoSize = true;
			this.lblKfz_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKfz_3.Location = new System.Drawing.Point(13, 177);
			this.lblKfz_3.Name = "lblKfz_3";
			this.lblKfz_3.Size = new System.Drawing.Size(51, 16);
			this.lblKfz_3.TabIndex = 44;
			this.lblKfz_3.Text = "KFZ - 3";
			// 
			// lblRegieReportNr
			// 
			this.lblRegieReportNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblRegieReportNr.AutoSize = true;
			this.lblRegieReportNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRegieReportNr.Location = new System.Drawing.Point(13, 17);
			this.lblRegieReportNr.Name = "lblRegieReportNr";
			this.lblRegieReportNr.Size = new System.Drawing.Size(63, 16);
			this.lblRegieReportNr.TabIndex = 0;
			this.lblRegieReportNr.Text = "Regie-Nr";
			// 
			// txtRegieReportNr
			// 
			this.txtRegieReportNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtRegieReportNr.Enabled = false;
			this.txtRegieReportNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRegieReportNr.Location = new System.Drawing.Point(133, 14);
			this.txtRegieReportNr.Name = "txtRegieReportNr";
			this.txtRegieReportNr.Size = new System.Drawing.Size(100, 22);
			this.txtRegieReportNr.TabIndex = 0;
			this.txtRegieReportNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblReportName
			// 
			this.lblReportName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblReportName.AutoSize = true;
			this.lblReportName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReportName.Location = new System.Drawing.Point(13, 47);
			this.lblReportName.Name = "lblReportName";
			this.lblReportName.Size = new System.Drawing.Size(91, 16);
			this.lblReportName.TabIndex = 2;
			this.lblReportName.Text = "Bezeichnung";
			// 
			// txtReportName
			// 
			this.txtReportName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtReportName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtReportName.Location = new System.Drawing.Point(133, 44);
			this.txtReportName.MaxLength = 255;
			this.txtReportName.Name = "txtReportName";
			this.txtReportName.Size = new System.Drawing.Size(174, 22);
			this.txtReportName.TabIndex = 1;
			this.txtReportName.TextChanged += new System.EventHandler(this.txtReportName_Leave);
			this.txtReportName.Leave += new System.EventHandler(this.txtReportName_Leave);
			// 
			// lvRegieDetails
			// 
			this.lvRegieDetails.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.lvRegieDetails.AllColumns.Add(this.colDescription);
			this.lvRegieDetails.CheckBoxes = false;
			this.lvRegieDetails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colDescription});
			this.tableLayoutPanel2.SetColumnSpan(this.lvRegieDetails, 7);
			this.lvRegieDetails.Cursor = System.Windows.Forms.Cursors.Default;
			this.lvRegieDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvRegieDetails.EmptyListMsg = "Keine Einträge vorhanden";
			this.lvRegieDetails.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvRegieDetails.FullRowSelect = true;
			this.lvRegieDetails.GridLines = true;
			this.lvRegieDetails.HeaderWordWrap = true;
			this.lvRegieDetails.HideSelection = false;
			this.lvRegieDetails.HighlightBackgroundColor = System.Drawing.Color.Lime;
			this.lvRegieDetails.HighlightForegroundColor = System.Drawing.Color.Black;
			this.lvRegieDetails.IncludeColumnHeadersInCopy = true;
			this.lvRegieDetails.Location = new System.Drawing.Point(23, 53);
			this.lvRegieDetails.MultiSelect = false;
			this.lvRegieDetails.Name = "lvRegieDetails";
			// 
			// 
			// 
			this.lvRegieDetails.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lvRegieDetails.OverlayImage.Rotation = 18;
			this.lvRegieDetails.OverlayImage.ShrinkToWidth = true;
			this.lvRegieDetails.OverlayImage.Transparency = 20;
			this.lvRegieDetails.OwnerDrawnHeader = true;
			this.tableLayoutPanel2.SetRowSpan(this.lvRegieDetails, 4);
			this.lvRegieDetails.ShowCommandMenuOnRightClick = true;
			this.lvRegieDetails.ShowGroups = false;
			this.lvRegieDetails.ShowItemToolTips = true;
			this.lvRegieDetails.Size = new System.Drawing.Size(724, 142);
			this.lvRegieDetails.SortGroupItemsByPrimaryColumn = false;
			this.lvRegieDetails.TabIndex = 0;
			this.lvRegieDetails.UseAlternatingBackColors = true;
			this.lvRegieDetails.UseCellFormatEvents = true;
			this.lvRegieDetails.UseCompatibleStateImageBehavior = false;
			this.lvRegieDetails.UseCustomSelectionColors = true;
			this.lvRegieDetails.UseFiltering = true;
			this.lvRegieDetails.UseHotItem = true;
			this.lvRegieDetails.UseHyperlinks = true;
			this.lvRegieDetails.UseTranslucentHotItem = true;
			this.lvRegieDetails.View = System.Windows.Forms.View.Details;
			this.lvRegieDetails.VirtualMode = true;
			this.lvRegieDetails.DoubleClick += new System.EventHandler(this.cmdEditRegieDetail_Click);
			// 
			// colDescription
			// 
			this.colDescription.AspectName = "colDescription";
			this.colDescription.FillsFreeSpace = true;
			this.colDescription.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colDescription.Hideable = false;
			this.colDescription.IsEditable = false;
			this.colDescription.MinimumWidth = 200;
			this.colDescription.Tag = "colDescription";
			this.colDescription.Text = "Bau-Tagesbericht-Einträge";
			this.colDescription.Width = 700;
			// 
			// txtAnmerkung
			// 
			this.tableLayoutPanelDataArea.SetColumnSpan(this.txtAnmerkung, 7);
			this.txtAnmerkung.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtAnmerkung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAnmerkung.Location = new System.Drawing.Point(133, 213);
			this.txtAnmerkung.MaxLength = 255;
			this.txtAnmerkung.Multiline = true;
			this.txtAnmerkung.Name = "txtAnmerkung";
			this.tableLayoutPanelDataArea.SetRowSpan(this.txtAnmerkung, 3);
			this.txtAnmerkung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtAnmerkung.Size = new System.Drawing.Size(671, 84);
			this.txtAnmerkung.TabIndex = 13;
			this.txtAnmerkung.Leave += new System.EventHandler(this.txtAnmerkung_Leave);
			// 
			// lblCreationDate
			// 
			this.lblCreationDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCreationDate.AutoSize = true;
			this.lblCreationDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCreationDate.Location = new System.Drawing.Point(420, 17);
			this.lblCreationDate.Name = "lblCreationDate";
			this.lblCreationDate.Size = new System.Drawing.Size(49, 16);
			this.lblCreationDate.TabIndex = 8;
			this.lblCreationDate.Text = "Datum";
			// 
			// lvRegieEmployees
			// 
			this.lvRegieEmployees.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.lvRegieEmployees.AllColumns.Add(this.colEmployeeName);
			this.lvRegieEmployees.AllColumns.Add(this.colWorkingTimeFrom);
			this.lvRegieEmployees.AllColumns.Add(this.colWorkingTimeTo);
			this.lvRegieEmployees.AllColumns.Add(this.colPauseDuration);
			this.lvRegieEmployees.AllColumns.Add(this.colHoursSum);
			this.lvRegieEmployees.CheckBoxes = false;
			this.lvRegieEmployees.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colEmployeeName,
			this.colWorkingTimeFrom,
			this.colWorkingTimeTo,
			this.colPauseDuration,
			this.colHoursSum});
			this.tableLayoutPanel2.SetColumnSpan(this.lvRegieEmployees, 7);
			this.lvRegieEmployees.Cursor = System.Windows.Forms.Cursors.Default;
			this.lvRegieEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvRegieEmployees.EmptyListMsg = "Keine Einträge vorhanden";
			this.lvRegieEmployees.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvRegieEmployees.FullRowSelect = true;
			this.lvRegieEmployees.GridLines = true;
			this.lvRegieEmployees.HeaderWordWrap = true;
			this.lvRegieEmployees.HideSelection = false;
			this.lvRegieEmployees.HighlightBackgroundColor = System.Drawing.Color.Lime;
			this.lvRegieEmployees.HighlightForegroundColor = System.Drawing.Color.Black;
			this.lvRegieEmployees.IncludeColumnHeadersInCopy = true;
			this.lvRegieEmployees.Location = new System.Drawing.Point(23, 261);
			this.lvRegieEmployees.MultiSelect = false;
			this.lvRegieEmployees.Name = "lvRegieEmployees";
			// 
			// 
			// 
			this.lvRegieEmployees.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lvRegieEmployees.OverlayImage.Rotation = 18;
			this.lvRegieEmployees.OverlayImage.ShrinkToWidth = true;
			this.lvRegieEmployees.OverlayImage.Transparency = 20;
			this.lvRegieEmployees.OwnerDrawnHeader = true;
			this.tableLayoutPanel2.SetRowSpan(this.lvRegieEmployees, 4);
			this.lvRegieEmployees.ShowCommandMenuOnRightClick = true;
			this.lvRegieEmployees.ShowGroups = false;
			this.lvRegieEmployees.ShowItemToolTips = true;
			this.lvRegieEmployees.Size = new System.Drawing.Size(724, 142);
			this.lvRegieEmployees.SortGroupItemsByPrimaryColumn = false;
			this.lvRegieEmployees.TabIndex = 4;
			this.lvRegieEmployees.UseAlternatingBackColors = true;
			this.lvRegieEmployees.UseCellFormatEvents = true;
			this.lvRegieEmployees.UseCompatibleStateImageBehavior = false;
			this.lvRegieEmployees.UseCustomSelectionColors = true;
			this.lvRegieEmployees.UseFiltering = true;
			this.lvRegieEmployees.UseHotItem = true;
			this.lvRegieEmployees.UseHyperlinks = true;
			this.lvRegieEmployees.UseTranslucentHotItem = true;
			this.lvRegieEmployees.View = System.Windows.Forms.View.Details;
			this.lvRegieEmployees.VirtualMode = true;
			this.lvRegieEmployees.DoubleClick += new System.EventHandler(this.cmdEditEmployeeDetail_Click);
			// 
			// colEmployeeName
			// 
			this.colEmployeeName.AspectName = "colEmployeeName";
			this.colEmployeeName.FillsFreeSpace = true;
			this.colEmployeeName.IsEditable = false;
			this.colEmployeeName.MinimumWidth = 70;
			this.colEmployeeName.Tag = "colEmployeeName";
			this.colEmployeeName.Text = "Name";
			this.colEmployeeName.Width = 150;
			// 
			// colWorkingTimeFrom
			// 
			this.colWorkingTimeFrom.AspectName = "colWorkingTimeFrom";
			this.colWorkingTimeFrom.FillsFreeSpace = true;
			this.colWorkingTimeFrom.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colWorkingTimeFrom.Hideable = false;
			this.colWorkingTimeFrom.IsEditable = false;
			this.colWorkingTimeFrom.MinimumWidth = 70;
			this.colWorkingTimeFrom.Tag = "colWorkingTimeFrom";
			this.colWorkingTimeFrom.Text = "von";
			this.colWorkingTimeFrom.Width = 140;
			// 
			// colWorkingTimeTo
			// 
			this.colWorkingTimeTo.AspectName = "colWorkingTimeTo";
			this.colWorkingTimeTo.FillsFreeSpace = true;
			this.colWorkingTimeTo.MinimumWidth = 70;
			this.colWorkingTimeTo.Tag = "colWorkingTimeTo";
			this.colWorkingTimeTo.Text = "bis";
			this.colWorkingTimeTo.Width = 140;
			// 
			// colPauseDuration
			// 
			this.colPauseDuration.AspectName = "colPauseDuration";
			this.colPauseDuration.FillsFreeSpace = true;
			this.colPauseDuration.MinimumWidth = 70;
			this.colPauseDuration.Tag = "colPauseDuration";
			this.colPauseDuration.Text = "Pause";
			this.colPauseDuration.Width = 100;
			// 
			// colHoursSum
			// 
			this.colHoursSum.AspectName = "colHoursSum";
			this.colHoursSum.FillsFreeSpace = true;
			this.colHoursSum.MinimumWidth = 70;
			this.colHoursSum.Tag = "colHoursSum";
			this.colHoursSum.Text = "Stunden";
			this.colHoursSum.Width = 130;
			// 
			// txtCustomerName
			// 
			this.txtCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCustomerName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCustomerName.Location = new System.Drawing.Point(133, 114);
			this.txtCustomerName.MaxLength = 100;
			this.txtCustomerName.Name = "txtCustomerName";
			this.txtCustomerName.Size = new System.Drawing.Size(174, 22);
			this.txtCustomerName.TabIndex = 7;
			this.txtCustomerName.Leave += new System.EventHandler(this.txtCustomerName_Leave);
			// 
			// dtmCreationDate
			// 
			this.dtmCreationDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.dtmCreationDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtmCreationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtmCreationDate.Location = new System.Drawing.Point(490, 14);
			this.dtmCreationDate.Name = "dtmCreationDate";
			this.dtmCreationDate.Size = new System.Drawing.Size(116, 22);
			this.dtmCreationDate.TabIndex = 3;
			this.dtmCreationDate.ValueChanged += new System.EventHandler(this.dtmCreationDate_ValueChanged);
			// 
			// lblKW
			// 
			this.lblKW.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblKW.AutoSize = true;
			this.lblKW.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKW.Location = new System.Drawing.Point(630, 17);
			this.lblKW.Name = "lblKW";
			this.lblKW.Size = new System.Drawing.Size(30, 16);
			this.lblKW.TabIndex = 9;
			this.lblKW.Text = "KW";
			// 
			// txtKW
			// 
			this.txtKW.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtKW.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtKW.Location = new System.Drawing.Point(680, 14);
			this.txtKW.MaxLength = 5;
			this.txtKW.Name = "txtKW";
			this.txtKW.Size = new System.Drawing.Size(96, 22);
			this.txtKW.TabIndex = 5;
			this.txtKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtKW.Leave += new System.EventHandler(this.txtKW_Leave);
			// 
			// lblCustomerName
			// 
			this.lblCustomerName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCustomerName.AutoSize = true;
			this.lblCustomerName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCustomerName.Location = new System.Drawing.Point(13, 117);
			this.lblCustomerName.Name = "lblCustomerName";
			this.lblCustomerName.Size = new System.Drawing.Size(49, 16);
			this.lblCustomerName.TabIndex = 4;
			this.lblCustomerName.Text = "Kunde";
			// 
			// lblAnmerkung
			// 
			this.lblAnmerkung.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblAnmerkung.AutoSize = true;
			this.lblAnmerkung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAnmerkung.Location = new System.Drawing.Point(13, 217);
			this.lblAnmerkung.Name = "lblAnmerkung";
			this.lblAnmerkung.Size = new System.Drawing.Size(81, 16);
			this.lblAnmerkung.TabIndex = 20;
			this.lblAnmerkung.Text = "Anmerkung";
			// 
			// txtSumOfWorkingHours
			// 
			this.txtSumOfWorkingHours.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSumOfWorkingHours.BackColor = System.Drawing.Color.White;
			this.txtSumOfWorkingHours.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtSumOfWorkingHours.Enabled = false;
			this.txtSumOfWorkingHours.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSumOfWorkingHours.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.txtSumOfWorkingHours.Location = new System.Drawing.Point(865, 12);
			this.txtSumOfWorkingHours.MaxLength = 15;
			this.txtSumOfWorkingHours.Name = "txtSumOfWorkingHours";
			this.txtSumOfWorkingHours.Size = new System.Drawing.Size(104, 25);
			this.txtSumOfWorkingHours.TabIndex = 0;
			this.txtSumOfWorkingHours.Text = "0";
			this.txtSumOfWorkingHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblSumOfWorkingHours
			// 
			this.lblSumOfWorkingHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSumOfWorkingHours.AutoSize = true;
			this.lblSumOfWorkingHours.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSumOfWorkingHours.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.lblSumOfWorkingHours.Location = new System.Drawing.Point(715, 19);
			this.lblSumOfWorkingHours.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
			this.lblSumOfWorkingHours.Name = "lblSumOfWorkingHours";
			this.lblSumOfWorkingHours.Size = new System.Drawing.Size(130, 16);
			this.lblSumOfWorkingHours.TabIndex = 46;
			this.lblSumOfWorkingHours.Text = "Summe d. Stunden";
			// 
			// lblTitel
			// 
			this.lblTitel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTitel.AutoSize = true;
			this.lblTitel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitel.Location = new System.Drawing.Point(13, 77);
			this.lblTitel.Name = "lblTitel";
			this.lblTitel.Size = new System.Drawing.Size(93, 16);
			this.lblTitel.TabIndex = 12;
			this.lblTitel.Text = "Bauvorhaben";
			// 
			// txtTitel
			// 
			this.txtTitel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTitel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTitel.Location = new System.Drawing.Point(133, 74);
			this.txtTitel.MaxLength = 255;
			this.txtTitel.Name = "txtTitel";
			this.txtTitel.Size = new System.Drawing.Size(174, 22);
			this.txtTitel.TabIndex = 2;
			this.txtTitel.TextChanged += new System.EventHandler(this.txtTitel_Leave);
			this.txtTitel.Leave += new System.EventHandler(this.txtTitel_Leave);
			// 
			// lblMailAddress
			// 
			this.lblMailAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblMailAddress.AutoSize = true;
			this.lblMailAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMailAddress.Location = new System.Drawing.Point(420, 117);
			this.lblMailAddress.Name = "lblMailAddress";
			this.lblMailAddress.Size = new System.Drawing.Size(47, 16);
			this.lblMailAddress.TabIndex = 6;
			this.lblMailAddress.Text = "E-Mail";
			// 
			// txtMailAddress
			// 
			this.txtMailAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelDataArea.SetColumnSpan(this.txtMailAddress, 3);
			this.txtMailAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMailAddress.Location = new System.Drawing.Point(490, 114);
			this.txtMailAddress.MaxLength = 100;
			this.txtMailAddress.Name = "txtMailAddress";
			this.txtMailAddress.Size = new System.Drawing.Size(184, 22);
			this.txtMailAddress.TabIndex = 11;
			this.txtMailAddress.Leave += new System.EventHandler(this.txtMailAddress_Leave);
			// 
			// lblScreenDescription
			// 
			this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblScreenDescription.AutoSize = true;
			this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
			this.lblScreenDescription.Name = "lblScreenDescription";
			this.lblScreenDescription.Size = new System.Drawing.Size(111, 18);
			this.lblScreenDescription.TabIndex = 37;
			this.lblScreenDescription.Text = "Regiebericht";
			// 
			// LL
			// 
			this.LL.AutoPrinterSettingsStream = null;
			this.LL.AutoProjectStream = null;
			this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.Disabled;
			this.LL.DrilldownAvailable = true;
			this.LL.EMFResolution = 100;
			this.LL.LockNextChar = '⁠';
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
			this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1233, 737);
			this.tableLayoutPanelFirst.TabIndex = 9;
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
			this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1023, 80);
			this.tableLayoutPanelKopf.TabIndex = 0;
			// 
			// algoPictureBox1
			// 
			this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.algoPictureBox1.AutoScale = true;
			this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
			this.algoPictureBox1.Location = new System.Drawing.Point(415, 14);
			this.algoPictureBox1.Margin = new System.Windows.Forms.Padding(4);
			this.algoPictureBox1.Name = "algoPictureBox1";
			this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 2);
			this.algoPictureBox1.Size = new System.Drawing.Size(192, 52);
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
			this.tableLayoutPanelBody.Controls.Add(this.tableLayoutPanel4, 1, 2);
			this.tableLayoutPanelBody.Controls.Add(this.panel8, 1, 1);
			this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
			this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
			this.tableLayoutPanelBody.RowCount = 4;
			this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelBody.Size = new System.Drawing.Size(1023, 656);
			this.tableLayoutPanelBody.TabIndex = 1;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 1;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Controls.Add(this.tabControl1, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel1, 0, 1);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(23, 63);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 2;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(977, 570);
			this.tableLayoutPanel4.TabIndex = 6;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageCommon);
			this.tabControl1.Controls.Add(this.tabPageExtended);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl1.ItemSize = new System.Drawing.Size(100, 30);
			this.tabControl1.Location = new System.Drawing.Point(3, 3);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(971, 514);
			this.tabControl1.TabIndex = 38;
			// 
			// tabPageCommon
			// 
			this.tabPageCommon.Controls.Add(this.tableLayoutPanelDataArea);
			this.tabPageCommon.Location = new System.Drawing.Point(4, 34);
			this.tabPageCommon.Name = "tabPageCommon";
			this.tabPageCommon.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageCommon.Size = new System.Drawing.Size(963, 476);
			this.tabPageCommon.TabIndex = 0;
			this.tabPageCommon.Text = "Allgemein";
			this.tabPageCommon.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanelDataArea
			// 
			this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanelDataArea.ColumnCount = 10;
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.66667F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.33333F));
			this.tableLayoutPanelDataArea.Controls.Add(this.txtKW, 8, 1);
			this.tableLayoutPanelDataArea.Controls.Add(this.dtmSecondDate, 5, 2);
			this.tableLayoutPanelDataArea.Controls.Add(this.txtSecondKW, 8, 2);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblSecondKW, 7, 2);
			this.tableLayoutPanelDataArea.Controls.Add(this.dtmCreationDate, 5, 1);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblKW, 7, 1);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblSecondDate, 4, 2);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblRegieReportNr, 1, 1);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblReportName, 1, 2);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblCreationDate, 4, 1);
			this.tableLayoutPanelDataArea.Controls.Add(this.txtRegieReportNr, 2, 1);
			this.tableLayoutPanelDataArea.Controls.Add(this.txtReportName, 2, 2);
			this.tableLayoutPanelDataArea.Controls.Add(this.txtAnmerkung, 2, 9);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblCustomerName, 1, 5);
			this.tableLayoutPanelDataArea.Controls.Add(this.txtCustomerName, 2, 5);
			this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearchCustomer, 3, 5);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblTitel, 1, 3);
			this.tableLayoutPanelDataArea.Controls.Add(this.txtTitel, 2, 3);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblMailAddress, 4, 5);
			this.tableLayoutPanelDataArea.Controls.Add(this.txtMailAddress, 5, 5);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblKfz_1, 1, 6);
			this.tableLayoutPanelDataArea.Controls.Add(this.txtKfz_1, 2, 6);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblKfz_2, 4, 6);
			this.tableLayoutPanelDataArea.Controls.Add(this.txtKfz_2, 5, 6);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblKfz_3, 1, 7);
			this.tableLayoutPanelDataArea.Controls.Add(this.txtKfz_3, 2, 7);
			this.tableLayoutPanelDataArea.Controls.Add(this.lblAnmerkung, 1, 9);
			this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
			this.tableLayoutPanelDataArea.RowCount = 17;
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(957, 470);
			this.tableLayoutPanelDataArea.TabIndex = 0;
			// 
			// cmdSearchCustomer
			// 
			this.cmdSearchCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdSearchCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdSearchCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSearchCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSearchCustomer.ForeColor = System.Drawing.Color.White;
			this.cmdSearchCustomer.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
			this.cmdSearchCustomer.Location = new System.Drawing.Point(313, 114);
			this.cmdSearchCustomer.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.cmdSearchCustomer.Name = "cmdSearchCustomer";
			this.cmdSearchCustomer.Size = new System.Drawing.Size(44, 24);
			this.cmdSearchCustomer.TabIndex = 8;
			this.cmdSearchCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSearchCustomer.UseVisualStyleBackColor = false;
			this.cmdSearchCustomer.Click += new System.EventHandler(this.cmdSearchCustomer_Click);
			// 
			// tabPageExtended
			// 
			this.tabPageExtended.Controls.Add(this.tableLayoutPanel2);
			this.tabPageExtended.Location = new System.Drawing.Point(4, 34);
			this.tabPageExtended.Name = "tabPageExtended";
			this.tabPageExtended.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageExtended.Size = new System.Drawing.Size(923, 446);
			this.tabPageExtended.TabIndex = 1;
			this.tabPageExtended.Text = "Erweitert";
			this.tabPageExtended.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanel2.ColumnCount = 10;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.lblBauTagesbericht, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.lvRegieDetails, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.cmdRemoveEmployeeDetail, 8, 10);
			this.tableLayoutPanel2.Controls.Add(this.cmdEditEmployeeDetail, 8, 9);
			this.tableLayoutPanel2.Controls.Add(this.cmdNewEmployeeDetail, 8, 8);
			this.tableLayoutPanel2.Controls.Add(this.cmdDeleteRegieDetail, 8, 4);
			this.tableLayoutPanel2.Controls.Add(this.cmdNewRegieDetail, 8, 2);
			this.tableLayoutPanel2.Controls.Add(this.lblArbeitskraft, 1, 7);
			this.tableLayoutPanel2.Controls.Add(this.lvRegieEmployees, 1, 8);
			this.tableLayoutPanel2.Controls.Add(this.cmdEditRegieDetail, 8, 3);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 13;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(917, 440);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// cmdRemoveEmployeeDetail
			// 
			this.cmdRemoveEmployeeDetail.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdRemoveEmployeeDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdRemoveEmployeeDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdRemoveEmployeeDetail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdRemoveEmployeeDetail.ForeColor = System.Drawing.Color.White;
			this.cmdRemoveEmployeeDetail.Image = global::Calmeto.Properties.Resources.edit_doc_24_24;
			this.cmdRemoveEmployeeDetail.Location = new System.Drawing.Point(753, 350);
			this.cmdRemoveEmployeeDetail.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.cmdRemoveEmployeeDetail.Name = "cmdRemoveEmployeeDetail";
			this.cmdRemoveEmployeeDetail.Size = new System.Drawing.Size(38, 38);
			this.cmdRemoveEmployeeDetail.TabIndex = 7;
			this.cmdRemoveEmployeeDetail.UseVisualStyleBackColor = false;
			this.cmdRemoveEmployeeDetail.Click += new System.EventHandler(this.cmdRemoveEmployeeDetail_Click);
			// 
			// cmdEditEmployeeDetail
			// 
			this.cmdEditEmployeeDetail.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdEditEmployeeDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdEditEmployeeDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdEditEmployeeDetail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdEditEmployeeDetail.ForeColor = System.Drawing.Color.White;
			this.cmdEditEmployeeDetail.Image = global::Calmeto.Properties.Resources.edit_doc_24_24;
			this.cmdEditEmployeeDetail.Location = new System.Drawing.Point(753, 306);
			this.cmdEditEmployeeDetail.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.cmdEditEmployeeDetail.Name = "cmdEditEmployeeDetail";
			this.cmdEditEmployeeDetail.Size = new System.Drawing.Size(38, 38);
			this.cmdEditEmployeeDetail.TabIndex = 6;
			this.cmdEditEmployeeDetail.UseVisualStyleBackColor = false;
			this.cmdEditEmployeeDetail.Click += new System.EventHandler(this.cmdEditEmployeeDetail_Click);
			// 
			// cmdNewEmployeeDetail
			// 
			this.cmdNewEmployeeDetail.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdNewEmployeeDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdNewEmployeeDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdNewEmployeeDetail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdNewEmployeeDetail.ForeColor = System.Drawing.Color.White;
			this.cmdNewEmployeeDetail.Image = global::Calmeto.Properties.Resources.new_doc_24_24;
			this.cmdNewEmployeeDetail.Location = new System.Drawing.Point(753, 262);
			this.cmdNewEmployeeDetail.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.cmdNewEmployeeDetail.Name = "cmdNewEmployeeDetail";
			this.cmdNewEmployeeDetail.Size = new System.Drawing.Size(38, 38);
			this.cmdNewEmployeeDetail.TabIndex = 5;
			this.cmdNewEmployeeDetail.UseVisualStyleBackColor = false;
			this.cmdNewEmployeeDetail.Click += new System.EventHandler(this.cmdNewEmployeeDetail_Click);
			// 
			// cmdDeleteRegieDetail
			// 
			this.cmdDeleteRegieDetail.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdDeleteRegieDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdDeleteRegieDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdDeleteRegieDetail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdDeleteRegieDetail.ForeColor = System.Drawing.Color.White;
			this.cmdDeleteRegieDetail.Image = global::Calmeto.Properties.Resources.delete_doc_24_24;
			this.cmdDeleteRegieDetail.Location = new System.Drawing.Point(753, 142);
			this.cmdDeleteRegieDetail.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.cmdDeleteRegieDetail.Name = "cmdDeleteRegieDetail";
			this.cmdDeleteRegieDetail.Size = new System.Drawing.Size(38, 38);
			this.cmdDeleteRegieDetail.TabIndex = 3;
			this.cmdDeleteRegieDetail.UseVisualStyleBackColor = false;
			this.cmdDeleteRegieDetail.Click += new System.EventHandler(this.cmdDeleteRegieDetail_Click);
			// 
			// cmdNewRegieDetail
			// 
			this.cmdNewRegieDetail.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdNewRegieDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdNewRegieDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdNewRegieDetail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdNewRegieDetail.ForeColor = System.Drawing.Color.White;
			this.cmdNewRegieDetail.Image = global::Calmeto.Properties.Resources.new_doc_24_24;
			this.cmdNewRegieDetail.Location = new System.Drawing.Point(753, 54);
			this.cmdNewRegieDetail.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.cmdNewRegieDetail.Name = "cmdNewRegieDetail";
			this.cmdNewRegieDetail.Size = new System.Drawing.Size(38, 38);
			this.cmdNewRegieDetail.TabIndex = 1;
			this.cmdNewRegieDetail.UseVisualStyleBackColor = false;
			this.cmdNewRegieDetail.Click += new System.EventHandler(this.cmdNewRegieDetail_Click);
			// 
			// cmdEditRegieDetail
			// 
			this.cmdEditRegieDetail.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdEditRegieDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdEditRegieDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdEditRegieDetail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdEditRegieDetail.ForeColor = System.Drawing.Color.White;
			this.cmdEditRegieDetail.Image = global::Calmeto.Properties.Resources.edit_doc_24_24;
			this.cmdEditRegieDetail.Location = new System.Drawing.Point(753, 98);
			this.cmdEditRegieDetail.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.cmdEditRegieDetail.Name = "cmdEditRegieDetail";
			this.cmdEditRegieDetail.Size = new System.Drawing.Size(38, 38);
			this.cmdEditRegieDetail.TabIndex = 2;
			this.cmdEditRegieDetail.UseVisualStyleBackColor = false;
			this.cmdEditRegieDetail.Click += new System.EventHandler(this.cmdEditRegieDetail_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Controls.Add(this.lblSumOfWorkingHours, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtSumOfWorkingHours, 2, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 520);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(977, 50);
			this.tableLayoutPanel1.TabIndex = 80;
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel8.Location = new System.Drawing.Point(20, 20);
			this.panel8.Margin = new System.Windows.Forms.Padding(0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(983, 40);
			this.panel8.TabIndex = 0;
			// 
			// tableLayoutPanelSteuerung
			// 
			this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
			this.tableLayoutPanelSteuerung.ColumnCount = 3;
			this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 6);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 5);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSave, 1, 1);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSendMail, 1, 4);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 2);
			this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCreatePdf, 1, 3);
			this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1023, 1);
			this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
			this.tableLayoutPanelSteuerung.RowCount = 8;
			this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 736);
			this.tableLayoutPanelSteuerung.TabIndex = 2;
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
			this.cmdClose.Location = new System.Drawing.Point(13, 360);
			this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(180, 42);
			this.cmdClose.TabIndex = 5;
			this.cmdClose.Text = "&Schließen";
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
			this.cmdPrint.Image = global::Calmeto.Properties.Resources.print_32_32;
			this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdPrint.Location = new System.Drawing.Point(13, 316);
			this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.Size = new System.Drawing.Size(180, 42);
			this.cmdPrint.TabIndex = 4;
			this.cmdPrint.Text = "&Drucken";
			this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdPrint.UseVisualStyleBackColor = false;
			this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
			// 
			// cmdSendMail
			// 
			this.cmdSendMail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdSendMail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSendMail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSendMail.ForeColor = System.Drawing.Color.White;
			this.cmdSendMail.Image = global::Calmeto.Properties.Resources.mail_send_32_32;
			this.cmdSendMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSendMail.Location = new System.Drawing.Point(13, 272);
			this.cmdSendMail.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdSendMail.Name = "cmdSendMail";
			this.cmdSendMail.Size = new System.Drawing.Size(180, 42);
			this.cmdSendMail.TabIndex = 3;
			this.cmdSendMail.Text = "&Mail";
			this.cmdSendMail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSendMail.UseVisualStyleBackColor = false;
			this.cmdSendMail.Click += new System.EventHandler(this.cmdSendMail_Click);
			// 
			// cmdSave
			// 
			this.cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSave.ForeColor = System.Drawing.Color.White;
			this.cmdSave.Image = global::Calmeto.Properties.Resources.save_32_32;
			this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSave.Location = new System.Drawing.Point(13, 140);
			this.cmdSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new System.Drawing.Size(180, 42);
			this.cmdSave.TabIndex = 0;
			this.cmdSave.Text = "S&peichern";
			this.cmdSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSave.UseVisualStyleBackColor = false;
			this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
			// 
			// cmdCreatePdf
			// 
			this.cmdCreatePdf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdCreatePdf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCreatePdf.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCreatePdf.ForeColor = System.Drawing.Color.White;
			this.cmdCreatePdf.Image = global::Calmeto.Properties.Resources.pdf_doc_32_32;
			this.cmdCreatePdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdCreatePdf.Location = new System.Drawing.Point(13, 228);
			this.cmdCreatePdf.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdCreatePdf.Name = "cmdCreatePdf";
			this.cmdCreatePdf.Size = new System.Drawing.Size(180, 42);
			this.cmdCreatePdf.TabIndex = 2;
			this.cmdCreatePdf.Text = "PD&F";
			this.cmdCreatePdf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCreatePdf.UseVisualStyleBackColor = false;
			this.cmdCreatePdf.Click += new System.EventHandler(this.cmdCreatePdf_Click);
			// 
			// cmdPreview
			// 
			this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdPreview.ForeColor = System.Drawing.Color.White;
			this.cmdPreview.Image = global::Calmeto.Properties.Resources.preview_32_32;
			this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdPreview.Location = new System.Drawing.Point(13, 184);
			this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdPreview.Name = "cmdPreview";
			this.cmdPreview.Size = new System.Drawing.Size(180, 42);
			this.cmdPreview.TabIndex = 1;
			this.cmdPreview.Text = "&Vorschau";
			this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdPreview.UseVisualStyleBackColor = false;
			this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
			// 
			// frmRegieReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(1233, 737);
			this.Controls.Add(this.tableLayoutPanelFirst);
			this.DoubleBuffered = true;
			this.Name = "frmRegieReport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Verlog [Regiebericht]";
			this.Load += new System.EventHandler(this.frmRegieReport_Load);
			((System.ComponentModel.ISupportInitialize)(this.lvRegieDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lvRegieEmployees)).EndInit();
			this.tableLayoutPanelFirst.ResumeLayout(false);
			this.tableLayoutPanelKopf.ResumeLayout(false);
			this.tableLayoutPanelKopf.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
			this.tableLayoutPanelBody.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPageCommon.ResumeLayout(false);
			this.tableLayoutPanelDataArea.ResumeLayout(false);
			this.tableLayoutPanelDataArea.PerformLayout();
			this.tabPageExtended.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanelSteuerung.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code
        private System.Windows.Forms.Label lblScreenDescription;
		private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Label lblArbeitskraft;
        private System.Windows.Forms.Label lblBauTagesbericht;
        private System.Windows.Forms.Label lblRegieReportNr;
        private System.Windows.Forms.TextBox txtRegieReportNr;
        private System.Windows.Forms.Label lblReportName;
        private System.Windows.Forms.TextBox txtReportName;
        private BrightIdeasSoftware.FastObjectListView lvRegieDetails;
        private BrightIdeasSoftware.OLVColumn colDescription;
        private System.Windows.Forms.TextBox txtAnmerkung;
        private System.Windows.Forms.Label lblAnmerkung;
        private System.Windows.Forms.TextBox txtKW;
        private System.Windows.Forms.Label lblKW;
        private System.Windows.Forms.DateTimePicker dtmCreationDate;
        private System.Windows.Forms.Label lblCreationDate;
        private System.Windows.Forms.Label lblMailAddress;
        private System.Windows.Forms.Label lblCustomerName;
        private System.Windows.Forms.Label lblTitel;
        private System.Windows.Forms.TextBox txtTitel;
        private System.Windows.Forms.TextBox txtMailAddress;
        private BrightIdeasSoftware.FastObjectListView lvRegieEmployees;
        private BrightIdeasSoftware.OLVColumn colEmployeeName;
        private BrightIdeasSoftware.OLVColumn colWorkingTimeFrom;
        private BrightIdeasSoftware.OLVColumn colWorkingTimeTo;
        private BrightIdeasSoftware.OLVColumn colPauseDuration;
        private BrightIdeasSoftware.OLVColumn colHoursSum;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdDeleteRegieDetail;
        private System.Windows.Forms.Button cmdEditRegieDetail;
        private System.Windows.Forms.Button cmdNewRegieDetail;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Button cmdSearchCustomer;
		private System.Windows.Forms.Button cmdRemoveEmployeeDetail;
		private System.Windows.Forms.Button cmdEditEmployeeDetail;
		private System.Windows.Forms.Button cmdNewEmployeeDetail;
        private System.Windows.Forms.Label lblKfz_1;
        private System.Windows.Forms.TextBox txtKfz_1;
        private System.Windows.Forms.Label lblKfz_2;
        private System.Windows.Forms.TextBox txtKfz_2;
        private System.Windows.Forms.Label lblKfz_3;
        private System.Windows.Forms.TextBox txtKfz_3;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Button cmdSendMail;
        private System.Windows.Forms.Button cmdCreatePdf;
        private System.Windows.Forms.TextBox txtSumOfWorkingHours;
        private System.Windows.Forms.Label lblSumOfWorkingHours;
        private System.Windows.Forms.Label lblSecondDate;
        private System.Windows.Forms.DateTimePicker dtmSecondDate;
        private System.Windows.Forms.Label lblSecondKW;
        private System.Windows.Forms.TextBox txtSecondKW;
        private combit.ListLabel23.ListLabel LL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageCommon;
        private System.Windows.Forms.TabPage tabPageExtended;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}

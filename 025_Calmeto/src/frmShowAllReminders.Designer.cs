
namespace Calmeto
{
    partial class frmShowAllReminders
    {
        private System.Windows.Forms.Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.Button cmdNoReminder;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdNewReminder;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdEdit;
        private System.Windows.Forms.TabControl tabReminderData;
        private System.Windows.Forms.TabPage tpOutstandingBills;
        private System.Windows.Forms.Label lblSearchStrOutstandingBills;
        private System.Windows.Forms.TabPage tpCreatedReminders;
        private AlgoMaskedTextBox txtSearchStrOutstandingBills;
        private BrightIdeasSoftware.FastObjectListView lvOutstandingBills;
        private BrightIdeasSoftware.OLVColumn colRowNr;
        private BrightIdeasSoftware.OLVColumn colReminderStep;
        private BrightIdeasSoftware.OLVColumn colBillNr;
        private BrightIdeasSoftware.OLVColumn colBillDate;
        private BrightIdeasSoftware.OLVColumn colTermOfPayment;
        private BrightIdeasSoftware.OLVColumn colCustomer;
        private BrightIdeasSoftware.OLVColumn colNetto;
        private BrightIdeasSoftware.OLVColumn colUst;
        private BrightIdeasSoftware.OLVColumn colBrutto;
        private System.Windows.Forms.Label lblSearchStrReminders;
        private AlgoMaskedTextBox txtSearchStrReminders;
        private BrightIdeasSoftware.FastObjectListView lvReminders;
        private BrightIdeasSoftware.OLVColumn colReminderRowNr;
        private BrightIdeasSoftware.OLVColumn colReminderReminderStep;
        private BrightIdeasSoftware.OLVColumn colReminderDate;
        private BrightIdeasSoftware.OLVColumn colReminderCustomer;
        private BrightIdeasSoftware.OLVColumn colReminderAmount;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.DateTimePicker txtStartDate;
        private System.Windows.Forms.DateTimePicker txtEndDate;
        private System.Windows.Forms.Button cmdSearch;
        private BrightIdeasSoftware.OLVColumn colReminderReminderNr;
        private BrightIdeasSoftware.OLVColumn colReminderBillNr;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblCountOfItems;
        private System.Windows.Forms.TabPage tpExpiredReminders;
        private System.Windows.Forms.Label lblCountOfItemsExpiredReminders;
        private BrightIdeasSoftware.FastObjectListView lvExpiredReminders;
        private BrightIdeasSoftware.OLVColumn colRowNrExpired;
        private BrightIdeasSoftware.OLVColumn colReminderStepExpired;
        private BrightIdeasSoftware.OLVColumn colBillNrExpired;
        private BrightIdeasSoftware.OLVColumn colBillDateExpired;
        private BrightIdeasSoftware.OLVColumn colTermOfPaymentExpired;
        private BrightIdeasSoftware.OLVColumn colCustomerExpired;
        private BrightIdeasSoftware.OLVColumn colNettoExpired;
        private BrightIdeasSoftware.OLVColumn colUstExpired;
        private BrightIdeasSoftware.OLVColumn colBruttoExpired;
        private System.Windows.Forms.Label lblSearchStrExpiredReminders;
        private AlgoMaskedTextBox txtSearchStrExpiredReminders;
        private BrightIdeasSoftware.OLVColumn colOpenAmount;
        private BrightIdeasSoftware.OLVColumn colReminderExpences;
        private BrightIdeasSoftware.OLVColumn colReminderTotalAmount;
        private combit.ListLabel23.ListLabel LL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowAllReminders));
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.tabReminderData = new System.Windows.Forms.TabControl();
            this.tpOutstandingBills = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.lvOutstandingBills = new BrightIdeasSoftware.FastObjectListView();
            this.colRowNr = new BrightIdeasSoftware.OLVColumn();
            this.colReminderStep = new BrightIdeasSoftware.OLVColumn();
            this.colBillNr = new BrightIdeasSoftware.OLVColumn();
            this.colBillDate = new BrightIdeasSoftware.OLVColumn();
            this.colTermOfPayment = new BrightIdeasSoftware.OLVColumn();
            this.colCustomer = new BrightIdeasSoftware.OLVColumn();
            this.colNetto = new BrightIdeasSoftware.OLVColumn();
            this.colUst = new BrightIdeasSoftware.OLVColumn();
            this.colBrutto = new BrightIdeasSoftware.OLVColumn();
            this.colOpenAmount = new BrightIdeasSoftware.OLVColumn();
            this.lblCountOfItems = new System.Windows.Forms.Label();
            this.lblSearchStrOutstandingBills = new System.Windows.Forms.Label();
            this.txtSearchStrOutstandingBills = new AlgoMaskedTextBox();
            this.tpCreatedReminders = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.lblSearchStrReminders = new System.Windows.Forms.Label();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.txtSearchStrReminders = new AlgoMaskedTextBox();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lvReminders = new BrightIdeasSoftware.FastObjectListView();
            this.colReminderRowNr = new BrightIdeasSoftware.OLVColumn();
            this.colReminderReminderNr = new BrightIdeasSoftware.OLVColumn();
            this.colReminderBillNr = new BrightIdeasSoftware.OLVColumn();
            this.colReminderReminderStep = new BrightIdeasSoftware.OLVColumn();
            this.colReminderDate = new BrightIdeasSoftware.OLVColumn();
            this.colReminderCustomer = new BrightIdeasSoftware.OLVColumn();
            this.colReminderAmount = new BrightIdeasSoftware.OLVColumn();
            this.colReminderExpences = new BrightIdeasSoftware.OLVColumn();
            this.colReminderTotalAmount = new BrightIdeasSoftware.OLVColumn();
            this.tpExpiredReminders = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lvExpiredReminders = new BrightIdeasSoftware.FastObjectListView();
            this.colRowNrExpired = new BrightIdeasSoftware.OLVColumn();
            this.colReminderStepExpired = new BrightIdeasSoftware.OLVColumn();
            this.colBillNrExpired = new BrightIdeasSoftware.OLVColumn();
            this.colBillDateExpired = new BrightIdeasSoftware.OLVColumn();
            this.colTermOfPaymentExpired = new BrightIdeasSoftware.OLVColumn();
            this.colCustomerExpired = new BrightIdeasSoftware.OLVColumn();
            this.colNettoExpired = new BrightIdeasSoftware.OLVColumn();
            this.colUstExpired = new BrightIdeasSoftware.OLVColumn();
            this.colBruttoExpired = new BrightIdeasSoftware.OLVColumn();
            this.lblCountOfItemsExpiredReminders = new System.Windows.Forms.Label();
            this.lblSearchStrExpiredReminders = new System.Windows.Forms.Label();
            this.txtSearchStrExpiredReminders = new AlgoMaskedTextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdNoReminder = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdNewReminder = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.tabReminderData.SuspendLayout();
            this.tpOutstandingBills.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvOutstandingBills)).BeginInit();
            this.tpCreatedReminders.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvReminders)).BeginInit();
            this.tpExpiredReminders.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvExpiredReminders)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Margin = new System.Windows.Forms.Padding(3);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(162, 18);
            this.lblScreenDescription.TabIndex = 37;
            this.lblScreenDescription.Text = "Mahnungssystem---";
            // 
            // tabReminderData
            // 
            this.tabReminderData.Controls.Add(this.tpOutstandingBills);
            this.tabReminderData.Controls.Add(this.tpCreatedReminders);
            this.tabReminderData.Controls.Add(this.tpExpiredReminders);
            this.tabReminderData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabReminderData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabReminderData.ItemSize = new System.Drawing.Size(140, 30);
            this.tabReminderData.Location = new System.Drawing.Point(23, 63);
            this.tabReminderData.Name = "tabReminderData";
            this.tabReminderData.SelectedIndex = 0;
            this.tabReminderData.Size = new System.Drawing.Size(957, 551);
            this.tabReminderData.TabIndex = 27;
            this.tabReminderData.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabReminderData_Selected);
            // 
            // tpOutstandingBills
            // 
            this.tpOutstandingBills.BackColor = System.Drawing.Color.Gray;
            this.tpOutstandingBills.Controls.Add(this.tableLayoutPanelDataArea);
            this.tpOutstandingBills.Location = new System.Drawing.Point(4, 34);
            this.tpOutstandingBills.Name = "tpOutstandingBills";
            this.tpOutstandingBills.Padding = new System.Windows.Forms.Padding(3);
            this.tpOutstandingBills.Size = new System.Drawing.Size(949, 513);
            this.tpOutstandingBills.TabIndex = 0;
            this.tpOutstandingBills.Text = "Fällige Rechnungen---";
            this.tpOutstandingBills.UseVisualStyleBackColor = true;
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
            this.tableLayoutPanelDataArea.Controls.Add(this.lvOutstandingBills, 1, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblCountOfItems, 1, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchStrOutstandingBills, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchStrOutstandingBills, 2, 1);
            this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
            this.tableLayoutPanelDataArea.RowCount = 6;
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(943, 507);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // lvOutstandingBills
            // 
            this.lvOutstandingBills.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvOutstandingBills.AllColumns.Add(this.colRowNr);
            this.lvOutstandingBills.AllColumns.Add(this.colReminderStep);
            this.lvOutstandingBills.AllColumns.Add(this.colBillNr);
            this.lvOutstandingBills.AllColumns.Add(this.colBillDate);
            this.lvOutstandingBills.AllColumns.Add(this.colTermOfPayment);
            this.lvOutstandingBills.AllColumns.Add(this.colCustomer);
            this.lvOutstandingBills.AllColumns.Add(this.colNetto);
            this.lvOutstandingBills.AllColumns.Add(this.colUst);
            this.lvOutstandingBills.AllColumns.Add(this.colBrutto);
            this.lvOutstandingBills.AllColumns.Add(this.colOpenAmount);
            this.lvOutstandingBills.CheckBoxes = false;
            this.lvOutstandingBills.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colRowNr,
            this.colReminderStep,
            this.colBillNr,
            this.colBillDate,
            this.colTermOfPayment,
            this.colCustomer,
            this.colNetto,
            this.colUst,
            this.colBrutto,
            this.colOpenAmount});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvOutstandingBills, 8);
            this.lvOutstandingBills.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvOutstandingBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvOutstandingBills.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvOutstandingBills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvOutstandingBills.FullRowSelect = true;
            this.lvOutstandingBills.GridLines = true;
            this.lvOutstandingBills.HeaderWordWrap = true;
            this.lvOutstandingBills.HideSelection = false;
            this.lvOutstandingBills.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvOutstandingBills.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvOutstandingBills.IncludeColumnHeadersInCopy = true;
            this.lvOutstandingBills.Location = new System.Drawing.Point(13, 83);
            this.lvOutstandingBills.MultiSelect = false;
            this.lvOutstandingBills.Name = "lvOutstandingBills";
            this.lvOutstandingBills.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvOutstandingBills.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo1;
            this.lvOutstandingBills.OverlayImage.Rotation = 18;
            this.lvOutstandingBills.OverlayImage.ShrinkToWidth = true;
            this.lvOutstandingBills.OverlayImage.Transparency = 20;
            this.lvOutstandingBills.OwnerDrawnHeader = true;
            this.tableLayoutPanelDataArea.SetRowSpan(this.lvOutstandingBills, 2);
            this.lvOutstandingBills.ShowCommandMenuOnRightClick = true;
            this.lvOutstandingBills.ShowGroups = false;
            this.lvOutstandingBills.ShowItemCountOnGroups = true;
            this.lvOutstandingBills.ShowItemToolTips = true;
            this.lvOutstandingBills.Size = new System.Drawing.Size(927, 421);
            this.lvOutstandingBills.SortGroupItemsByPrimaryColumn = false;
            this.lvOutstandingBills.TabIndex = 61;
            this.lvOutstandingBills.UseAlternatingBackColors = true;
            this.lvOutstandingBills.UseCellFormatEvents = true;
            this.lvOutstandingBills.UseCompatibleStateImageBehavior = false;
            this.lvOutstandingBills.UseCustomSelectionColors = true;
            this.lvOutstandingBills.UseFiltering = true;
            this.lvOutstandingBills.UseHotItem = true;
            this.lvOutstandingBills.UseHyperlinks = true;
            this.lvOutstandingBills.UseTranslucentHotItem = true;
            this.lvOutstandingBills.View = System.Windows.Forms.View.Details;
            this.lvOutstandingBills.VirtualMode = true;
            this.lvOutstandingBills.DoubleClick += new System.EventHandler(this.lvOutstandingBills_DoubleClick);
            this.lvOutstandingBills.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvOutstandingBills_KeyDown);
            // 
            // colRowNr
            // 
            this.colRowNr.AspectName = "colRowNr";
            this.colRowNr.FillsFreeSpace = true;
            this.colRowNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRowNr.IsEditable = false;
            this.colRowNr.MaximumWidth = 80;
            this.colRowNr.Tag = "colRowNr";
            this.colRowNr.Text = "colRowNr---";
            this.colRowNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colReminderStep
            // 
            this.colReminderStep.AspectName = "colReminderStep";
            this.colReminderStep.FillsFreeSpace = true;
            this.colReminderStep.MinimumWidth = 60;
            this.colReminderStep.Tag = "colReminderStep";
            this.colReminderStep.Text = "colReminderStep---";
            this.colReminderStep.Width = 160;
            // 
            // colBillNr
            // 
            this.colBillNr.AspectName = "colBillNr";
            this.colBillNr.FillsFreeSpace = true;
            this.colBillNr.IsEditable = false;
            this.colBillNr.MaximumWidth = 170;
            this.colBillNr.MinimumWidth = 60;
            this.colBillNr.Tag = "colBillNr";
            this.colBillNr.Text = "colBillNr---";
            this.colBillNr.Width = 140;
            // 
            // colBillDate
            // 
            this.colBillDate.AspectName = "colBillDate";
            this.colBillDate.AspectToStringFormat = "{0:d}";
            this.colBillDate.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillDate.IsEditable = false;
            this.colBillDate.Tag = "colBillDate";
            this.colBillDate.Text = "colBillDate";
            this.colBillDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillDate.Width = 120;
            // 
            // colTermOfPayment
            // 
            this.colTermOfPayment.AspectName = "colTermOfPayment";
            this.colTermOfPayment.AspectToStringFormat = "{0:d}";
            this.colTermOfPayment.FillsFreeSpace = true;
            this.colTermOfPayment.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTermOfPayment.IsEditable = false;
            this.colTermOfPayment.MinimumWidth = 60;
            this.colTermOfPayment.Tag = "colTermOfPayment";
            this.colTermOfPayment.Text = "colTermOfPayment";
            this.colTermOfPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTermOfPayment.Width = 130;
            // 
            // colCustomer
            // 
            this.colCustomer.AspectName = "colCustomer";
            this.colCustomer.FillsFreeSpace = true;
            this.colCustomer.IsEditable = false;
            this.colCustomer.MinimumWidth = 60;
            this.colCustomer.Tag = "colCustomer";
            this.colCustomer.Text = "colCustomer";
            this.colCustomer.Width = 190;
            // 
            // colNetto
            // 
            this.colNetto.AspectName = "colNetto";
            this.colNetto.AspectToStringFormat = "{0:C}";
            this.colNetto.FillsFreeSpace = true;
            this.colNetto.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNetto.IsEditable = false;
            this.colNetto.MaximumWidth = 130;
            this.colNetto.Tag = "colNetto";
            this.colNetto.Text = "colNetto";
            this.colNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNetto.Width = 110;
            // 
            // colUst
            // 
            this.colUst.AspectName = "colUst";
            this.colUst.AspectToStringFormat = "{0:C}";
            this.colUst.FillsFreeSpace = true;
            this.colUst.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colUst.IsEditable = false;
            this.colUst.MaximumWidth = 130;
            this.colUst.Tag = "colUst";
            this.colUst.Text = "colUst";
            this.colUst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colUst.Width = 110;
            // 
            // colBrutto
            // 
            this.colBrutto.AspectName = "colBrutto";
            this.colBrutto.AspectToStringFormat = "{0:C}";
            this.colBrutto.FillsFreeSpace = true;
            this.colBrutto.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colBrutto.IsEditable = false;
            this.colBrutto.MaximumWidth = 130;
            this.colBrutto.Tag = "colBrutto";
            this.colBrutto.Text = "colBrutto";
            this.colBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colBrutto.Width = 110;
            // 
            // colOpenAmount
            // 
            this.colOpenAmount.AspectName = "colOpenAmount";
            this.colOpenAmount.AspectToStringFormat = "{0:C}";
            this.colOpenAmount.FillsFreeSpace = true;
            this.colOpenAmount.Groupable = false;
            this.colOpenAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colOpenAmount.IsEditable = false;
            this.colOpenAmount.MaximumWidth = 130;
            this.colOpenAmount.MinimumWidth = 60;
            this.colOpenAmount.Tag = "colOpenAmount";
            this.colOpenAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colOpenAmount.Width = 110;
            // 
            // lblCountOfItems
            // 
            this.lblCountOfItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCountOfItems.AutoSize = true;
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lblCountOfItems, 3);
            this.lblCountOfItems.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfItems.ForeColor = System.Drawing.Color.Black;
            this.lblCountOfItems.Location = new System.Drawing.Point(13, 47);
            this.lblCountOfItems.Name = "lblCountOfItems";
            this.lblCountOfItems.Size = new System.Drawing.Size(324, 16);
            this.lblCountOfItems.TabIndex = 69;
            this.lblCountOfItems.Text = "Anzahl Aufträge---";
            // 
            // lblSearchStrOutstandingBills
            // 
            this.lblSearchStrOutstandingBills.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchStrOutstandingBills.AutoSize = true;
            this.lblSearchStrOutstandingBills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchStrOutstandingBills.ForeColor = System.Drawing.Color.Black;
            this.lblSearchStrOutstandingBills.Location = new System.Drawing.Point(13, 17);
            this.lblSearchStrOutstandingBills.Margin = new System.Windows.Forms.Padding(3);
            this.lblSearchStrOutstandingBills.Name = "lblSearchStrOutstandingBills";
            this.lblSearchStrOutstandingBills.Size = new System.Drawing.Size(104, 16);
            this.lblSearchStrOutstandingBills.TabIndex = 59;
            this.lblSearchStrOutstandingBills.Text = "Search string---";
            // 
            // txtSearchStrOutstandingBills
            // 
            this.txtSearchStrOutstandingBills.AlgoErrorAvailable = false;
            this.txtSearchStrOutstandingBills.AlgoFilter = "";
            this.txtSearchStrOutstandingBills.AlgoIsInputRequired = false;
            this.txtSearchStrOutstandingBills.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSearchStrOutstandingBills.AlgoLanguageStrings")));
            this.txtSearchStrOutstandingBills.AlgoMasked = Mask.None;
            this.txtSearchStrOutstandingBills.AlgoPlayErrorSound = true;
            this.txtSearchStrOutstandingBills.AlgoToolTipTitle = "Verlog";
            this.txtSearchStrOutstandingBills.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSearchStrOutstandingBills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchStrOutstandingBills.Location = new System.Drawing.Point(123, 14);
            this.txtSearchStrOutstandingBills.Name = "txtSearchStrOutstandingBills";
            this.txtSearchStrOutstandingBills.Size = new System.Drawing.Size(190, 22);
            this.txtSearchStrOutstandingBills.TabIndex = 60;
            this.txtSearchStrOutstandingBills.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSearchStrOutstandingBills.TextChanged += new System.EventHandler(this.txtSearchStrOutstandingBills_TextChanged);
            // 
            // tpCreatedReminders
            // 
            this.tpCreatedReminders.BackColor = System.Drawing.Color.Gray;
            this.tpCreatedReminders.Controls.Add(this.tableLayoutPanel1);
            this.tpCreatedReminders.Location = new System.Drawing.Point(4, 34);
            this.tpCreatedReminders.Name = "tpCreatedReminders";
            this.tpCreatedReminders.Padding = new System.Windows.Forms.Padding(3);
            this.tpCreatedReminders.Size = new System.Drawing.Size(909, 483);
            this.tpCreatedReminders.TabIndex = 1;
            this.tpCreatedReminders.Text = "Erstellte Mahnungen---";
            this.tpCreatedReminders.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.cmdSearch, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSearchStrReminders, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtEndDate, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtStartDate, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtSearchStrReminders, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblStartDate, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblEndDate, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.lvReminders, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(903, 477);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // cmdSearch
            // 
            this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearch.ForeColor = System.Drawing.Color.White;
            this.cmdSearch.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearch.Location = new System.Drawing.Point(600, 24);
            this.cmdSearch.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(44, 24);
            this.cmdSearch.TabIndex = 8;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearch.UseVisualStyleBackColor = false;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // lblSearchStrReminders
            // 
            this.lblSearchStrReminders.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchStrReminders.AutoSize = true;
            this.lblSearchStrReminders.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchStrReminders.ForeColor = System.Drawing.Color.Black;
            this.lblSearchStrReminders.Location = new System.Drawing.Point(23, 27);
            this.lblSearchStrReminders.Margin = new System.Windows.Forms.Padding(3);
            this.lblSearchStrReminders.Name = "lblSearchStrReminders";
            this.lblSearchStrReminders.Size = new System.Drawing.Size(104, 16);
            this.lblSearchStrReminders.TabIndex = 59;
            this.lblSearchStrReminders.Text = "Search string---";
            // 
            // txtEndDate
            // 
            this.txtEndDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndDate.Location = new System.Drawing.Point(474, 54);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(112, 22);
            this.txtEndDate.TabIndex = 2;
            // 
            // txtStartDate
            // 
            this.txtStartDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartDate.Location = new System.Drawing.Point(474, 24);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(112, 22);
            this.txtStartDate.TabIndex = 1;
            // 
            // txtSearchStrReminders
            // 
            this.txtSearchStrReminders.AlgoErrorAvailable = false;
            this.txtSearchStrReminders.AlgoFilter = "";
            this.txtSearchStrReminders.AlgoIsInputRequired = false;
            this.txtSearchStrReminders.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSearchStrReminders.AlgoLanguageStrings")));
            this.txtSearchStrReminders.AlgoMasked = Mask.None;
            this.txtSearchStrReminders.AlgoPlayErrorSound = true;
            this.txtSearchStrReminders.AlgoToolTipTitle = "Verlog";
            this.txtSearchStrReminders.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSearchStrReminders.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchStrReminders.Location = new System.Drawing.Point(133, 24);
            this.txtSearchStrReminders.Name = "txtSearchStrReminders";
            this.txtSearchStrReminders.Size = new System.Drawing.Size(190, 22);
            this.txtSearchStrReminders.TabIndex = 0;
            this.txtSearchStrReminders.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSearchStrReminders.TextChanged += new System.EventHandler(this.txtSearchStrReminders_TextChanged);
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDate.ForeColor = System.Drawing.Color.Black;
            this.lblStartDate.Location = new System.Drawing.Point(373, 27);
            this.lblStartDate.Margin = new System.Windows.Forms.Padding(3);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(90, 16);
            this.lblStartDate.TabIndex = 75;
            this.lblStartDate.Text = "Startdatum---";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndDate.ForeColor = System.Drawing.Color.Black;
            this.lblEndDate.Location = new System.Drawing.Point(373, 57);
            this.lblEndDate.Margin = new System.Windows.Forms.Padding(3);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(84, 16);
            this.lblEndDate.TabIndex = 76;
            this.lblEndDate.Text = "Enddatum---";
            // 
            // lvReminders
            // 
            this.lvReminders.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvReminders.AllColumns.Add(this.colReminderRowNr);
            this.lvReminders.AllColumns.Add(this.colReminderReminderNr);
            this.lvReminders.AllColumns.Add(this.colReminderBillNr);
            this.lvReminders.AllColumns.Add(this.colReminderReminderStep);
            this.lvReminders.AllColumns.Add(this.colReminderDate);
            this.lvReminders.AllColumns.Add(this.colReminderCustomer);
            this.lvReminders.AllColumns.Add(this.colReminderAmount);
            this.lvReminders.AllColumns.Add(this.colReminderExpences);
            this.lvReminders.AllColumns.Add(this.colReminderTotalAmount);
            this.lvReminders.CheckBoxes = false;
            this.lvReminders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colReminderRowNr,
            this.colReminderReminderNr,
            this.colReminderBillNr,
            this.colReminderReminderStep,
            this.colReminderDate,
            this.colReminderCustomer,
            this.colReminderAmount,
            this.colReminderExpences,
            this.colReminderTotalAmount});
            this.tableLayoutPanel1.SetColumnSpan(this.lvReminders, 8);
            this.lvReminders.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvReminders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvReminders.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvReminders.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvReminders.FullRowSelect = true;
            this.lvReminders.GridLines = true;
            this.lvReminders.HeaderWordWrap = true;
            this.lvReminders.HideSelection = false;
            this.lvReminders.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvReminders.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvReminders.IncludeColumnHeadersInCopy = true;
            this.lvReminders.Location = new System.Drawing.Point(23, 103);
            this.lvReminders.MultiSelect = false;
            this.lvReminders.Name = "lvReminders";
            this.lvReminders.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvReminders.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo1;
            this.lvReminders.OverlayImage.Rotation = 18;
            this.lvReminders.OverlayImage.ShrinkToWidth = true;
            this.lvReminders.OverlayImage.Transparency = 20;
            this.lvReminders.OwnerDrawnHeader = true;
            this.tableLayoutPanel1.SetRowSpan(this.lvReminders, 2);
            this.lvReminders.ShowCommandMenuOnRightClick = true;
            this.lvReminders.ShowGroups = false;
            this.lvReminders.ShowItemToolTips = true;
            this.lvReminders.Size = new System.Drawing.Size(877, 371);
            this.lvReminders.SortGroupItemsByPrimaryColumn = false;
            this.lvReminders.TabIndex = 3;
            this.lvReminders.UseAlternatingBackColors = true;
            this.lvReminders.UseCellFormatEvents = true;
            this.lvReminders.UseCompatibleStateImageBehavior = false;
            this.lvReminders.UseCustomSelectionColors = true;
            this.lvReminders.UseFiltering = true;
            this.lvReminders.UseHotItem = true;
            this.lvReminders.UseHyperlinks = true;
            this.lvReminders.UseTranslucentHotItem = true;
            this.lvReminders.View = System.Windows.Forms.View.Details;
            this.lvReminders.VirtualMode = true;
            this.lvReminders.DoubleClick += new System.EventHandler(this.lvReminders_DoubleClick);
            this.lvReminders.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvReminders_KeyDown);
            // 
            // colReminderRowNr
            // 
            this.colReminderRowNr.AspectName = "colReminderRowNr";
            this.colReminderRowNr.FillsFreeSpace = true;
            this.colReminderRowNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colReminderRowNr.IsEditable = false;
            this.colReminderRowNr.MaximumWidth = 80;
            this.colReminderRowNr.Tag = "colReminderRowNr";
            this.colReminderRowNr.Text = "colReminderRowNr---";
            this.colReminderRowNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colReminderReminderNr
            // 
            this.colReminderReminderNr.AspectName = "colReminderReminderNr";
            this.colReminderReminderNr.FillsFreeSpace = true;
            this.colReminderReminderNr.Groupable = false;
            this.colReminderReminderNr.IsEditable = false;
            this.colReminderReminderNr.MaximumWidth = 160;
            this.colReminderReminderNr.Tag = "colReminderReminderNr";
            this.colReminderReminderNr.Text = "colReminderReminderNr---";
            this.colReminderReminderNr.Width = 130;
            // 
            // colReminderBillNr
            // 
            this.colReminderBillNr.AspectName = "colReminderBillNr";
            this.colReminderBillNr.FillsFreeSpace = true;
            this.colReminderBillNr.Groupable = false;
            this.colReminderBillNr.IsEditable = false;
            this.colReminderBillNr.MaximumWidth = 160;
            this.colReminderBillNr.Tag = "colReminderBillNr";
            this.colReminderBillNr.Width = 130;
            // 
            // colReminderReminderStep
            // 
            this.colReminderReminderStep.AspectName = "colReminderReminderStep";
            this.colReminderReminderStep.FillsFreeSpace = true;
            this.colReminderReminderStep.MinimumWidth = 100;
            this.colReminderReminderStep.Tag = "colReminderReminderStep";
            this.colReminderReminderStep.Text = "colReminderReminderStep---";
            this.colReminderReminderStep.Width = 160;
            // 
            // colReminderDate
            // 
            this.colReminderDate.AspectName = "colReminderDate";
            this.colReminderDate.AspectToStringFormat = "{0:d}";
            this.colReminderDate.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colReminderDate.IsEditable = false;
            this.colReminderDate.Tag = "colReminderDate";
            this.colReminderDate.Text = "colReminderDate---";
            this.colReminderDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colReminderDate.Width = 130;
            // 
            // colReminderCustomer
            // 
            this.colReminderCustomer.AspectName = "colReminderCustomer";
            this.colReminderCustomer.FillsFreeSpace = true;
            this.colReminderCustomer.IsEditable = false;
            this.colReminderCustomer.MinimumWidth = 100;
            this.colReminderCustomer.Tag = "colReminderCustomer";
            this.colReminderCustomer.Text = "colReminderCustomer---";
            this.colReminderCustomer.Width = 190;
            // 
            // colReminderAmount
            // 
            this.colReminderAmount.AspectName = "colReminderAmount";
            this.colReminderAmount.AspectToStringFormat = "{0:C}";
            this.colReminderAmount.FillsFreeSpace = true;
            this.colReminderAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colReminderAmount.IsEditable = false;
            this.colReminderAmount.MaximumWidth = 130;
            this.colReminderAmount.Tag = "colReminderAmount";
            this.colReminderAmount.Text = "colReminderAmount---";
            this.colReminderAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colReminderAmount.Width = 110;
            // 
            // colReminderExpences
            // 
            this.colReminderExpences.AspectName = "colReminderExpences";
            this.colReminderExpences.AspectToStringFormat = "{0:C}";
            this.colReminderExpences.FillsFreeSpace = true;
            this.colReminderExpences.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colReminderExpences.IsEditable = false;
            this.colReminderExpences.MaximumWidth = 130;
            this.colReminderExpences.Tag = "colReminderExpences";
            this.colReminderExpences.Text = "colReminderExpences";
            this.colReminderExpences.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colReminderExpences.Width = 110;
            // 
            // colReminderTotalAmount
            // 
            this.colReminderTotalAmount.AspectName = "colReminderTotalAmount";
            this.colReminderTotalAmount.AspectToStringFormat = "{0:C}";
            this.colReminderTotalAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colReminderTotalAmount.IsEditable = false;
            this.colReminderTotalAmount.MaximumWidth = 130;
            this.colReminderTotalAmount.Tag = "colReminderTotalAmount";
            this.colReminderTotalAmount.Text = "colReminderTotalAmount";
            this.colReminderTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colReminderTotalAmount.Width = 110;
            // 
            // tpExpiredReminders
            // 
            this.tpExpiredReminders.Controls.Add(this.tableLayoutPanel2);
            this.tpExpiredReminders.Location = new System.Drawing.Point(4, 34);
            this.tpExpiredReminders.Name = "tpExpiredReminders";
            this.tpExpiredReminders.Padding = new System.Windows.Forms.Padding(3);
            this.tpExpiredReminders.Size = new System.Drawing.Size(909, 483);
            this.tpExpiredReminders.TabIndex = 2;
            this.tpExpiredReminders.Text = "ExpiredReminders";
            this.tpExpiredReminders.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 9;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.lvExpiredReminders, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblCountOfItemsExpiredReminders, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblSearchStrExpiredReminders, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtSearchStrExpiredReminders, 2, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(903, 477);
            this.tableLayoutPanel2.TabIndex = 28;
            // 
            // lvExpiredReminders
            // 
            this.lvExpiredReminders.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvExpiredReminders.AllColumns.Add(this.colRowNrExpired);
            this.lvExpiredReminders.AllColumns.Add(this.colReminderStepExpired);
            this.lvExpiredReminders.AllColumns.Add(this.colBillNrExpired);
            this.lvExpiredReminders.AllColumns.Add(this.colBillDateExpired);
            this.lvExpiredReminders.AllColumns.Add(this.colTermOfPaymentExpired);
            this.lvExpiredReminders.AllColumns.Add(this.colCustomerExpired);
            this.lvExpiredReminders.AllColumns.Add(this.colNettoExpired);
            this.lvExpiredReminders.AllColumns.Add(this.colUstExpired);
            this.lvExpiredReminders.AllColumns.Add(this.colBruttoExpired);
            this.lvExpiredReminders.CheckBoxes = false;
            this.lvExpiredReminders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colRowNrExpired,
            this.colReminderStepExpired,
            this.colBillNrExpired,
            this.colBillDateExpired,
            this.colTermOfPaymentExpired,
            this.colCustomerExpired,
            this.colNettoExpired,
            this.colUstExpired,
            this.colBruttoExpired});
            this.tableLayoutPanel2.SetColumnSpan(this.lvExpiredReminders, 8);
            this.lvExpiredReminders.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvExpiredReminders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvExpiredReminders.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvExpiredReminders.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvExpiredReminders.FullRowSelect = true;
            this.lvExpiredReminders.GridLines = true;
            this.lvExpiredReminders.HeaderWordWrap = true;
            this.lvExpiredReminders.HideSelection = false;
            this.lvExpiredReminders.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvExpiredReminders.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvExpiredReminders.IncludeColumnHeadersInCopy = true;
            this.lvExpiredReminders.Location = new System.Drawing.Point(23, 103);
            this.lvExpiredReminders.MultiSelect = false;
            this.lvExpiredReminders.Name = "lvExpiredReminders";
            this.lvExpiredReminders.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvExpiredReminders.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo1;
            this.lvExpiredReminders.OverlayImage.Rotation = 18;
            this.lvExpiredReminders.OverlayImage.ShrinkToWidth = true;
            this.lvExpiredReminders.OverlayImage.Transparency = 20;
            this.lvExpiredReminders.OwnerDrawnHeader = true;
            this.tableLayoutPanel2.SetRowSpan(this.lvExpiredReminders, 2);
            this.lvExpiredReminders.ShowCommandMenuOnRightClick = true;
            this.lvExpiredReminders.ShowGroups = false;
            this.lvExpiredReminders.ShowItemCountOnGroups = true;
            this.lvExpiredReminders.ShowItemToolTips = true;
            this.lvExpiredReminders.Size = new System.Drawing.Size(877, 371);
            this.lvExpiredReminders.SortGroupItemsByPrimaryColumn = false;
            this.lvExpiredReminders.TabIndex = 61;
            this.lvExpiredReminders.UseAlternatingBackColors = true;
            this.lvExpiredReminders.UseCellFormatEvents = true;
            this.lvExpiredReminders.UseCompatibleStateImageBehavior = false;
            this.lvExpiredReminders.UseCustomSelectionColors = true;
            this.lvExpiredReminders.UseFiltering = true;
            this.lvExpiredReminders.UseHotItem = true;
            this.lvExpiredReminders.UseHyperlinks = true;
            this.lvExpiredReminders.UseTranslucentHotItem = true;
            this.lvExpiredReminders.View = System.Windows.Forms.View.Details;
            this.lvExpiredReminders.VirtualMode = true;
            // 
            // colRowNrExpired
            // 
            this.colRowNrExpired.AspectName = "colRowNrExpired";
            this.colRowNrExpired.FillsFreeSpace = true;
            this.colRowNrExpired.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRowNrExpired.IsEditable = false;
            this.colRowNrExpired.MaximumWidth = 80;
            this.colRowNrExpired.Tag = "colRowNrExpired";
            this.colRowNrExpired.Text = "colRowNr---";
            this.colRowNrExpired.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colReminderStepExpired
            // 
            this.colReminderStepExpired.AspectName = "colReminderStepExpired";
            this.colReminderStepExpired.FillsFreeSpace = true;
            this.colReminderStepExpired.Tag = "colReminderStepExpired";
            this.colReminderStepExpired.Text = "colReminderStep---";
            this.colReminderStepExpired.Width = 160;
            // 
            // colBillNrExpired
            // 
            this.colBillNrExpired.AspectName = "colBillNrExpired";
            this.colBillNrExpired.FillsFreeSpace = true;
            this.colBillNrExpired.IsEditable = false;
            this.colBillNrExpired.MaximumWidth = 170;
            this.colBillNrExpired.Tag = "colBillNrExpired";
            this.colBillNrExpired.Text = "colBillNr---";
            this.colBillNrExpired.Width = 140;
            // 
            // colBillDateExpired
            // 
            this.colBillDateExpired.AspectName = "colBillDateExpired";
            this.colBillDateExpired.AspectToStringFormat = "{0:d}";
            this.colBillDateExpired.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillDateExpired.IsEditable = false;
            this.colBillDateExpired.Tag = "colBillDateExpired";
            this.colBillDateExpired.Text = "colBillDate";
            this.colBillDateExpired.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillDateExpired.Width = 120;
            // 
            // colTermOfPaymentExpired
            // 
            this.colTermOfPaymentExpired.AspectName = "colTermOfPaymentExpired";
            this.colTermOfPaymentExpired.AspectToStringFormat = "{0:d}";
            this.colTermOfPaymentExpired.FillsFreeSpace = true;
            this.colTermOfPaymentExpired.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTermOfPaymentExpired.IsEditable = false;
            this.colTermOfPaymentExpired.MaximumWidth = 150;
            this.colTermOfPaymentExpired.Tag = "colTermOfPaymentExpired";
            this.colTermOfPaymentExpired.Text = "colTermOfPayment";
            this.colTermOfPaymentExpired.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTermOfPaymentExpired.Width = 130;
            // 
            // colCustomerExpired
            // 
            this.colCustomerExpired.AspectName = "colCustomerExpired";
            this.colCustomerExpired.FillsFreeSpace = true;
            this.colCustomerExpired.IsEditable = false;
            this.colCustomerExpired.MinimumWidth = 60;
            this.colCustomerExpired.Tag = "colCustomerExpired";
            this.colCustomerExpired.Text = "colCustomer";
            this.colCustomerExpired.Width = 190;
            // 
            // colNettoExpired
            // 
            this.colNettoExpired.AspectName = "colNettoExpired";
            this.colNettoExpired.AspectToStringFormat = "{0:C}";
            this.colNettoExpired.FillsFreeSpace = true;
            this.colNettoExpired.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNettoExpired.IsEditable = false;
            this.colNettoExpired.MaximumWidth = 130;
            this.colNettoExpired.Tag = "colNettoExpired";
            this.colNettoExpired.Text = "colNetto";
            this.colNettoExpired.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNettoExpired.Width = 110;
            // 
            // colUstExpired
            // 
            this.colUstExpired.AspectName = "colUstExpired";
            this.colUstExpired.AspectToStringFormat = "{0:C}";
            this.colUstExpired.FillsFreeSpace = true;
            this.colUstExpired.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colUstExpired.IsEditable = false;
            this.colUstExpired.MaximumWidth = 130;
            this.colUstExpired.Tag = "colUstExpired";
            this.colUstExpired.Text = "colUst";
            this.colUstExpired.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colUstExpired.Width = 110;
            // 
            // colBruttoExpired
            // 
            this.colBruttoExpired.AspectName = "colBruttoExpired";
            this.colBruttoExpired.AspectToStringFormat = "{0:C}";
            this.colBruttoExpired.FillsFreeSpace = true;
            this.colBruttoExpired.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colBruttoExpired.IsEditable = false;
            this.colBruttoExpired.MaximumWidth = 130;
            this.colBruttoExpired.Tag = "colBruttoExpired";
            this.colBruttoExpired.Text = "colBrutto";
            this.colBruttoExpired.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colBruttoExpired.Width = 110;
            // 
            // lblCountOfItemsExpiredReminders
            // 
            this.lblCountOfItemsExpiredReminders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.lblCountOfItemsExpiredReminders, 4);
            this.lblCountOfItemsExpiredReminders.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfItemsExpiredReminders.ForeColor = System.Drawing.Color.Black;
            this.lblCountOfItemsExpiredReminders.Location = new System.Drawing.Point(23, 55);
            this.lblCountOfItemsExpiredReminders.Margin = new System.Windows.Forms.Padding(3);
            this.lblCountOfItemsExpiredReminders.Name = "lblCountOfItemsExpiredReminders";
            this.lblCountOfItemsExpiredReminders.Size = new System.Drawing.Size(624, 20);
            this.lblCountOfItemsExpiredReminders.TabIndex = 69;
            this.lblCountOfItemsExpiredReminders.Text = "Anzahl Aufträge---";
            // 
            // lblSearchStrExpiredReminders
            // 
            this.lblSearchStrExpiredReminders.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchStrExpiredReminders.AutoSize = true;
            this.lblSearchStrExpiredReminders.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchStrExpiredReminders.ForeColor = System.Drawing.Color.Black;
            this.lblSearchStrExpiredReminders.Location = new System.Drawing.Point(23, 27);
            this.lblSearchStrExpiredReminders.Margin = new System.Windows.Forms.Padding(3);
            this.lblSearchStrExpiredReminders.Name = "lblSearchStrExpiredReminders";
            this.lblSearchStrExpiredReminders.Size = new System.Drawing.Size(104, 16);
            this.lblSearchStrExpiredReminders.TabIndex = 59;
            this.lblSearchStrExpiredReminders.Text = "Search string---";
            // 
            // txtSearchStrExpiredReminders
            // 
            this.txtSearchStrExpiredReminders.AlgoErrorAvailable = false;
            this.txtSearchStrExpiredReminders.AlgoFilter = "";
            this.txtSearchStrExpiredReminders.AlgoIsInputRequired = false;
            this.txtSearchStrExpiredReminders.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSearchStrExpiredReminders.AlgoLanguageStrings")));
            this.txtSearchStrExpiredReminders.AlgoMasked = Mask.None;
            this.txtSearchStrExpiredReminders.AlgoPlayErrorSound = true;
            this.txtSearchStrExpiredReminders.AlgoToolTipTitle = "Verlog";
            this.txtSearchStrExpiredReminders.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSearchStrExpiredReminders.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchStrExpiredReminders.Location = new System.Drawing.Point(133, 24);
            this.txtSearchStrExpiredReminders.Name = "txtSearchStrExpiredReminders";
            this.txtSearchStrExpiredReminders.Size = new System.Drawing.Size(190, 22);
            this.txtSearchStrExpiredReminders.TabIndex = 60;
            this.txtSearchStrExpiredReminders.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSearchStrExpiredReminders.TextChanged += new System.EventHandler(this.txtSearchStrExpiredReminders_TextChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icoBall_green_16_16_24.ico");
            this.imageList1.Images.SetKeyName(1, "icoBall_ret_16_16_24.ico");
            this.imageList1.Images.SetKeyName(2, "icoBall_yellow_16_16_24.ico");
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.DelayAutoContentAndDrilldown;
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1213, 718);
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
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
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
            this.tableLayoutPanelBody.Controls.Add(this.panel3, 1, 1);
            this.tableLayoutPanelBody.Controls.Add(this.tabReminderData, 1, 2);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1003, 637);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(20, 20);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(963, 40);
            this.panel3.TabIndex = 0;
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
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNewReminder, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNoReminder, 1, 3);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdDelete, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdEdit, 1, 2);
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
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 717);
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
            this.cmdClose.Location = new System.Drawing.Point(13, 404);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 5;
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
            this.cmdPrint.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 360);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 4;
            this.cmdPrint.Text = "Drucken_";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdNoReminder
            // 
            this.cmdNoReminder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNoReminder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNoReminder.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNoReminder.ForeColor = System.Drawing.Color.White;
            this.cmdNoReminder.Image = global::Calmeto.Properties.Resources.doc_warning_32_32;
            this.cmdNoReminder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNoReminder.Location = new System.Drawing.Point(13, 228);
            this.cmdNoReminder.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdNoReminder.Name = "cmdNoReminder";
            this.cmdNoReminder.Size = new System.Drawing.Size(180, 42);
            this.cmdNoReminder.TabIndex = 7;
            this.cmdNoReminder.Text = "Nich mehr mahnen---";
            this.cmdNoReminder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNoReminder.UseVisualStyleBackColor = false;
            this.cmdNoReminder.Click += new System.EventHandler(this.cmdNoReminder_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(13, 316);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdPreview.TabIndex = 3;
            this.cmdPreview.Text = "Vorschau_";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdNewReminder
            // 
            this.cmdNewReminder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNewReminder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNewReminder.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNewReminder.ForeColor = System.Drawing.Color.White;
            this.cmdNewReminder.Image = global::Calmeto.Properties.Resources.new_doc_32_32;
            this.cmdNewReminder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNewReminder.Location = new System.Drawing.Point(13, 140);
            this.cmdNewReminder.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdNewReminder.Name = "cmdNewReminder";
            this.cmdNewReminder.Size = new System.Drawing.Size(180, 42);
            this.cmdNewReminder.TabIndex = 0;
            this.cmdNewReminder.Text = "Mahnen---";
            this.cmdNewReminder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNewReminder.UseVisualStyleBackColor = false;
            this.cmdNewReminder.Click += new System.EventHandler(this.cmdNewReminder_Click);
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
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ForeColor = System.Drawing.Color.White;
            this.cmdDelete.Image = global::Calmeto.Properties.Resources.delete_doc_32_32;
            this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDelete.Location = new System.Drawing.Point(13, 272);
            this.cmdDelete.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(180, 42);
            this.cmdDelete.TabIndex = 2;
            this.cmdDelete.Text = "Löschen_";
            this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // frmShowAllReminders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1213, 718);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmShowAllReminders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmShowAllReminders";
            this.Load += new System.EventHandler(this.frmShowAllReminders_Load);
            this.tabReminderData.ResumeLayout(false);
            this.tpOutstandingBills.ResumeLayout(false);
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvOutstandingBills)).EndInit();
            this.tpCreatedReminders.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvReminders)).EndInit();
            this.tpExpiredReminders.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvExpiredReminders)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * Shows employees from the T_Personal table in a filterable list and lets the user create, edit,
 * delete, preview and print them. On load the form reads the tooltip status strings, starts two
 * threads that marshal text setup back onto the UI thread, and fills the list through
 * SetAllEmployeesToListView, which builds its query from the two status check boxes via
 * GetSqlString. New, Edit, double-click and Enter all lead to ShowScreenEmployeeDetails, which
 * reuses or opens an employee details form, raises ShowEmployeeDetails for listeners, and reloads
 * the list when that form reports an added or updated employee. Typing in the search box filters
 * the rows already loaded without querying again, and preview and print build numbered report
 * lines from the currently filtered rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using System.Drawing;
using System.ComponentModel;

using BrightIdeasSoftware;
using combit.ListLabel23;




namespace Calmeto
{
    public partial class frmShowAllEmployees : AlgoForm
    {
        /// <summary>
        /// Tooltip text for the Registered column, read from the language file in the Load handler;
        /// it stays empty until then.
        /// </summary>
        private string strEmployeeRegistered = "";
        /// <summary>
        /// Tooltip text for an employee who is not registered, used by
        /// lvAllEmployees_CellToolTipShowing.
        /// </summary>
        private string strEmployeeUnsubscribed = "";
        /// <summary>
        /// Second tooltip line, appended under the registered or unsubscribed text when the
        /// employee is potential.
        /// </summary>
        private string strEmployeePotential = "";

        /// <summary>
        /// Re-entry guard for cmdNew_Click; set before the details screen is opened and cleared
        /// afterwards, including on the error path.
        /// </summary>
        private bool newEmployeeIsRunning = false;
        /// <summary>
        /// Re-entry guard used only by cmdEdit_Click, on top of the separate guard inside
        /// EditEmployee.
        /// </summary>
        private bool editingRuns = false;
        /// <summary>
        /// Re-entry guard for EditEmployee, shared by the Edit button, double-click and the Enter
        /// key, so none of these paths can start a second edit while one is being set up.
        /// </summary>
        private bool editEmployeeIsRunning = false;
        // Prefix of this screen's language keys (SetTexts).
        private string strScreenId = "frmShowAllEmployees";
        








        #region Events

        /// <summary>
        /// Bubbling event for the message "desired edit of an employee" (e.g. to the master).
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> ShowEmployeeDetails;

        #endregion








        #region Desktop-Controls

        /// <summary>
        /// Container that owns components such as imageList1 and LL, so disposing it releases them
        /// together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox1;
        private Button cmdSearch;
        private Button cmdPrint;
        private Button cmdPreview;
        private Button cmdClose;
        private Button cmdNew;
        private Button cmdDelete;
        private Button cmdEdit;
        private Label lblSearchItem;
        private TextBox txtSearchItem;
        /// <summary>
        /// Virtual-mode list holding ClsEmployee objects; its column texts come from the
        /// AspectGetters assigned on each reload in SetAllEmployeesToListView.
        /// </summary>
        private BrightIdeasSoftware.FastObjectListView lvAllEmployees;
        private BrightIdeasSoftware.OLVColumn colEmployeeNr;
        private BrightIdeasSoftware.OLVColumn colLastName;
        private BrightIdeasSoftware.OLVColumn colQualifikation;
        private BrightIdeasSoftware.OLVColumn colBirthday;
        /// <summary>
        /// Shows only an image chosen by ImageGetter, 0 for registered and 1 otherwise; its hover
        /// tooltip is built in lvAllEmployees_CellToolTipShowing.
        /// </summary>
        private BrightIdeasSoftware.OLVColumn colRegistered;
        private Label lblRegistered;
        private ImageList imageList1;
        private OLVColumn colFirstName;
        private Label lblPotential;
        /// <summary>
        /// Second filter for GetSqlString; it is hidden unless ClsGlobal.cConfig.LeasingEmployees
        /// is set, but its unchecked state still adds isPotential=false to every query.
        /// </summary>
        private CheckBox chkPotential;
        /// <summary>
        /// First filter for GetSqlString; checked picks registered employees, unchecked picks
        /// unregistered ones. Changing it has no effect until the list is reloaded, for example
        /// with cmdSearch.
        /// </summary>
        private CheckBox chkRegistered;
        private OLVColumn colDepartment;
        private OLVColumn colCountOfHolidayDays;
        private OLVColumn colBalanceHourse;
        /// <summary>
        /// Report engine handed to HandleAllEmployeesReport by both cmdPreview_Click and
        /// cmdPrint_Click.
        /// </summary>
        private ListLabel LL;
        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelKopf;
        private TableLayoutPanel tableLayoutPanelBody;
        private Panel panel3;
        private TableLayoutPanel tableLayoutPanelDataArea;
        private TableLayoutPanel tableLayoutPanelSteuerung;





        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }






        /// <summary>
        /// Builds all controls, nests them in the table layouts and wires the event handlers. Each
        /// list column's AspectName and Tag match its field name, imageList1 supplies the
        /// Registered column images, and the Load handler is attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowAllEmployees));
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.lvAllEmployees = new BrightIdeasSoftware.FastObjectListView();
            this.colEmployeeNr = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colRegistered = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colLastName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colFirstName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colBirthday = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colQualifikation = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colDepartment = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colCountOfHolidayDays = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colBalanceHourse = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblPotential = new System.Windows.Forms.Label();
            this.chkRegistered = new System.Windows.Forms.CheckBox();
            this.lblRegistered = new System.Windows.Forms.Label();
            this.chkPotential = new System.Windows.Forms.CheckBox();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllEmployees)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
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
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(144, 18);
            this.lblScreenDescription.TabIndex = 37;
            this.lblScreenDescription.Text = "Alle Mitarbeiter---";
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(14, 17);
            this.lblSearchItem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(93, 16);
            this.lblSearchItem.TabIndex = 55;
            this.lblSearchItem.Text = "Suchbegriff---";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Location = new System.Drawing.Point(124, 14);
            this.txtSearchItem.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(242, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lvAllEmployees
            // 
            this.lvAllEmployees.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvAllEmployees.AllColumns.Add(this.colEmployeeNr);
            this.lvAllEmployees.AllColumns.Add(this.colRegistered);
            this.lvAllEmployees.AllColumns.Add(this.colLastName);
            this.lvAllEmployees.AllColumns.Add(this.colFirstName);
            this.lvAllEmployees.AllColumns.Add(this.colBirthday);
            this.lvAllEmployees.AllColumns.Add(this.colQualifikation);
            this.lvAllEmployees.AllColumns.Add(this.colDepartment);
            this.lvAllEmployees.AllColumns.Add(this.colCountOfHolidayDays);
            this.lvAllEmployees.AllColumns.Add(this.colBalanceHourse);
            this.lvAllEmployees.CheckBoxes = false;
            this.lvAllEmployees.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEmployeeNr,
            this.colRegistered,
            this.colLastName,
            this.colFirstName,
            this.colBirthday,
            this.colQualifikation,
            this.colDepartment,
            this.colCountOfHolidayDays,
            this.colBalanceHourse});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvAllEmployees, 7);
            this.lvAllEmployees.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvAllEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAllEmployees.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvAllEmployees.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAllEmployees.FullRowSelect = true;
            this.lvAllEmployees.GridLines = true;
            this.lvAllEmployees.HeaderWordWrap = true;
            this.lvAllEmployees.HideSelection = false;
            this.lvAllEmployees.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvAllEmployees.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvAllEmployees.IncludeColumnHeadersInCopy = true;
            this.lvAllEmployees.Location = new System.Drawing.Point(14, 84);
            this.lvAllEmployees.Margin = new System.Windows.Forms.Padding(4);
            this.lvAllEmployees.MultiSelect = false;
            this.lvAllEmployees.Name = "lvAllEmployees";
            this.lvAllEmployees.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvAllEmployees.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo;
            this.lvAllEmployees.OverlayImage.Rotation = 18;
            this.lvAllEmployees.OverlayImage.ShrinkToWidth = true;
            this.lvAllEmployees.OverlayImage.Transparency = 20;
            this.lvAllEmployees.OwnerDrawnHeader = true;
            this.lvAllEmployees.ShowCommandMenuOnRightClick = true;
            this.lvAllEmployees.ShowGroups = false;
            this.lvAllEmployees.ShowImagesOnSubItems = true;
            this.lvAllEmployees.ShowItemToolTips = true;
            this.lvAllEmployees.Size = new System.Drawing.Size(991, 387);
            this.lvAllEmployees.SmallImageList = this.imageList1;
            this.lvAllEmployees.SortGroupItemsByPrimaryColumn = false;
            this.lvAllEmployees.TabIndex = 2;
            this.lvAllEmployees.UseAlternatingBackColors = true;
            this.lvAllEmployees.UseCellFormatEvents = true;
            this.lvAllEmployees.UseCompatibleStateImageBehavior = false;
            this.lvAllEmployees.UseCustomSelectionColors = true;
            this.lvAllEmployees.UseFiltering = true;
            this.lvAllEmployees.UseHotItem = true;
            this.lvAllEmployees.UseHyperlinks = true;
            this.lvAllEmployees.UseTranslucentHotItem = true;
            this.lvAllEmployees.View = System.Windows.Forms.View.Details;
            this.lvAllEmployees.VirtualMode = true;
            this.lvAllEmployees.DoubleClick += new System.EventHandler(this.lvAllEmployees_DoubleClick);
            this.lvAllEmployees.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAllEmployees_KeyDown);
            // 
            // colEmployeeNr
            // 
            this.colEmployeeNr.AspectName = "colEmployeeNr";
            this.colEmployeeNr.Groupable = false;
            this.colEmployeeNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colEmployeeNr.ImageAspectName = "";
            this.colEmployeeNr.IsEditable = false;
            this.colEmployeeNr.MaximumWidth = 130;
            this.colEmployeeNr.Tag = "colEmployeeNr";
            this.colEmployeeNr.Text = "Personal-Nr---";
            this.colEmployeeNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colEmployeeNr.Width = 90;
            // 
            // colRegistered
            // 
            this.colRegistered.AspectName = "colRegistered";
            this.colRegistered.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRegistered.ImageAspectName = "imgRegistered";
            this.colRegistered.IsEditable = false;
            this.colRegistered.MaximumWidth = 100;
            this.colRegistered.Tag = "colRegistered";
            this.colRegistered.Text = "Angemeldet---";
            this.colRegistered.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRegistered.Width = 100;
            // 
            // colLastName
            // 
            this.colLastName.AspectName = "colLastName";
            this.colLastName.AspectToStringFormat = "";
            this.colLastName.FillsFreeSpace = true;
            this.colLastName.ImageAspectName = "";
            this.colLastName.IsEditable = false;
            this.colLastName.Tag = "colLastName";
            this.colLastName.Text = "Nachname---";
            this.colLastName.Width = 130;
            // 
            // colFirstName
            // 
            this.colFirstName.AspectName = "colFirstName";
            this.colFirstName.FillsFreeSpace = true;
            this.colFirstName.IsEditable = false;
            this.colFirstName.Tag = "colFirstName";
            this.colFirstName.Text = "Vorname---";
            this.colFirstName.Width = 120;
            // 
            // colBirthday
            // 
            this.colBirthday.AspectName = "colBirthday";
            this.colBirthday.AspectToStringFormat = "{0:d}";
            this.colBirthday.FillsFreeSpace = true;
            this.colBirthday.Groupable = false;
            this.colBirthday.IsEditable = false;
            this.colBirthday.Tag = "colBirthday";
            this.colBirthday.Text = "Geburtstag---";
            this.colBirthday.Width = 100;
            // 
            // colQualifikation
            // 
            this.colQualifikation.AspectName = "colQualifikation";
            this.colQualifikation.FillsFreeSpace = true;
            this.colQualifikation.IsEditable = false;
            this.colQualifikation.Tag = "colQualifikation";
            this.colQualifikation.Text = "Qualifikation---";
            this.colQualifikation.Width = 150;
            // 
            // colDepartment
            // 
            this.colDepartment.AspectName = "colDepartment";
            this.colDepartment.FillsFreeSpace = true;
            this.colDepartment.IsEditable = false;
            this.colDepartment.Tag = "colDepartment";
            this.colDepartment.Text = "colDepartment---";
            this.colDepartment.Width = 120;
            // 
            // colCountOfHolidayDays
            // 
            this.colCountOfHolidayDays.AspectName = "colCountOfHolidayDays";
            this.colCountOfHolidayDays.FillsFreeSpace = true;
            this.colCountOfHolidayDays.Groupable = false;
            this.colCountOfHolidayDays.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colCountOfHolidayDays.IsEditable = false;
            this.colCountOfHolidayDays.MaximumWidth = 180;
            this.colCountOfHolidayDays.Tag = "colCountOfHolidayDays";
            this.colCountOfHolidayDays.Text = "colCountOfHolidayDays---";
            this.colCountOfHolidayDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colCountOfHolidayDays.Width = 120;
            // 
            // colBalanceHourse
            // 
            this.colBalanceHourse.AspectName = "colBalanceHourse";
            this.colBalanceHourse.FillsFreeSpace = true;
            this.colBalanceHourse.Groupable = false;
            this.colBalanceHourse.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBalanceHourse.IsEditable = false;
            this.colBalanceHourse.MaximumWidth = 150;
            this.colBalanceHourse.Tag = "colBalanceHourse";
            this.colBalanceHourse.Text = "colBalanceHourse";
            this.colBalanceHourse.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBalanceHourse.Width = 120;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icoBillPaid.ico");
            this.imageList1.Images.SetKeyName(1, "icoBillOpen.ico");
            this.imageList1.Images.SetKeyName(2, "icoBillCanceled.ico");
            // 
            // lblPotential
            // 
            this.lblPotential.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPotential.AutoSize = true;
            this.lblPotential.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPotential.ForeColor = System.Drawing.Color.Black;
            this.lblPotential.Location = new System.Drawing.Point(394, 47);
            this.lblPotential.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPotential.Name = "lblPotential";
            this.lblPotential.Size = new System.Drawing.Size(92, 16);
            this.lblPotential.TabIndex = 75;
            this.lblPotential.Text = "Potenzielle---";
            // 
            // chkRegistered
            // 
            this.chkRegistered.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkRegistered.AutoSize = true;
            this.chkRegistered.Checked = true;
            this.chkRegistered.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRegistered.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRegistered.Location = new System.Drawing.Point(593, 18);
            this.chkRegistered.Name = "chkRegistered";
            this.chkRegistered.Size = new System.Drawing.Size(15, 14);
            this.chkRegistered.TabIndex = 76;
            this.chkRegistered.UseVisualStyleBackColor = true;
            // 
            // lblRegistered
            // 
            this.lblRegistered.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRegistered.AutoSize = true;
            this.lblRegistered.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistered.ForeColor = System.Drawing.Color.Black;
            this.lblRegistered.Location = new System.Drawing.Point(394, 17);
            this.lblRegistered.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRegistered.Name = "lblRegistered";
            this.lblRegistered.Size = new System.Drawing.Size(105, 16);
            this.lblRegistered.TabIndex = 72;
            this.lblRegistered.Text = "Angemeldete---";
            // 
            // chkPotential
            // 
            this.chkPotential.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkPotential.AutoSize = true;
            this.chkPotential.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPotential.Location = new System.Drawing.Point(593, 48);
            this.chkPotential.Name = "chkPotential";
            this.chkPotential.Size = new System.Drawing.Size(15, 14);
            this.chkPotential.TabIndex = 77;
            this.chkPotential.UseVisualStyleBackColor = true;
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.ObjectList;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = ((ushort)(100));
            this.LL.LockNextChar = ((ushort)(8288));
            this.LL.MaxRTFVersion = ((ushort)(65280));
            this.LL.PhantomSpace = ((ushort)(8203));
            this.LL.PreviewControl = null;
            this.LL.Unit = combit.ListLabel23.LlUnits.Pixels;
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1259, 656);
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1049, 80);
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
            this.algoPictureBox1.Location = new System.Drawing.Point(428, 4);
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
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1049, 575);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(20, 20);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1009, 40);
            this.panel3.TabIndex = 0;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 8;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearch, 6, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lvAllEmployees, 1, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblPotential, 4, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchItem, 2, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchItem, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblRegistered, 4, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.chkRegistered, 5, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.chkPotential, 5, 2);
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
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(1009, 495);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // cmdSearch
            // 
            this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearch.ForeColor = System.Drawing.Color.White;
            this.cmdSearch.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearch.Location = new System.Drawing.Point(643, 13);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(44, 24);
            this.cmdSearch.TabIndex = 6;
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
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNew, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdEdit, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdDelete, 1, 3);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1049, 1);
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
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_32_32;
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
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = global::Calmeto.Properties.Resources.preview_32_32;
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
            // frmShowAllEmployees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1259, 656);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmShowAllEmployees";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ShowAllEmployees";
            this.Load += new System.EventHandler(this.frmShowAllEmployees_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvAllEmployees)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion






        #region constructor

        /// <summary>
        /// The form is only usable after InitConstructor has run InitializeComponent; exceptions
        /// there are logged, not rethrown, so a failure can leave a partly built form.
        /// </summary>
        public frmShowAllEmployees()
        {
            InitConstructor();
        }


        /// <summary>
        /// The order matters: window state and paint styles are set first, InitializeComponent then
        /// creates the controls, and only after that can the list formatter and the visibility of
        /// the potential filter touch lvAllEmployees, lblPotential and chkPotential, which are
        /// still null before that call.
        /// </summary>
        private void InitConstructor()
        {
            try
            {
                // Klassenspezifisches Verhalten der Form auswählen
                this.SuspendLayout();

                // Double buffering and user painting reduce flicker when the large list repaints.
                this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
                this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
                this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);

                // Maximizing before InitializeComponent means the form is laid out in its final
                // window state.
                if (ClsGlobal.cConfig.FullScreenMode)
                {
                    this.WindowState = FormWindowState.Maximized;
                }

                // Designer-generierten Code bearbeiten
                InitializeComponent();

                // Objekt vom Typ ClsUtil anlegen
                ClsUtil cUtil = new ClsUtil();

                // Bereitstellung des (Objekt-)Listviews formatieren
                cUtil.ObjectListViewFormatter(lvAllEmployees);


                // Flags überprüfen
                if (ClsGlobal.cConfig.LeasingEmployees)
                {
                    // With leasing employees enabled the user can switch to potential employees;
                    // otherwise the filter stays hidden and unchecked.
                    lblPotential.Visible = true;
                    chkPotential.Visible = true;
                }
                else
                {
                    lblPotential.Visible = false;
                    chkPotential.Visible = false;
                }

                // Pairs with the SuspendLayout at the start of the try block; if an exception is
                // thrown earlier, this call is skipped and only the log entry is written.
                this.ResumeLayout();
            }
            catch (System.Exception ex)
            {
                // Errors during construction are only logged; no message box is shown at this
                // point.
                ClsLog.Instance.LOG_ERR("frmShowAllEmployees::InitConstructor():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }




        /// <summary>
        /// Bubbling of the desired edit (will boil up e.g. to the master)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="handledObjectArgs"></param>
        protected void FireShowEmployeeDetailsEvent(object sender, ClsObjectEventArgs handledObjectArgs)
        {
            // The null check keeps the call from throwing when nothing has subscribed to
            // ShowEmployeeDetails.
            if (ShowEmployeeDetails != null)
                ShowEmployeeDetails(sender, handledObjectArgs);
        }




        /// <summary>
        /// Action handling (result of incoming event message).
        /// An employee was created or edited in the employee details screen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEmployeeChanged(object sender, ClsObjectEventArgs e)
        {
            // Receives EmployeeChanged from a details form opened by ShowScreenEmployeeDetails and
            // reloads the whole list from the database for Added and Updated; any other state is
            // only logged.
            ClsEmployee item = null;

            try
            {
                // A null payload is logged as a usage error and the list is left as it is.
                if (e.Object != null)
                {
                    // Datentyp-Cast
                    item = (ClsEmployee)e.Object;

                    // Action based on handledObjectArgs
                    if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
                    {
                        // Event from sender "New employee". An employee has been saved as new entry in database.
                        SetAllEmployeesToListView();
                        // Logs after the reload, so the new employee is already in the list when
                        // this entry is written; item.WholeName comes from the cast above.
                        ClsLog.Instance.LOG_1("frmShowAllEmployees::OnEmployeeChanged()::new item " + item.WholeName + " created.", ClsGlobal.COMPONENT_EMPLOYEES);
                    }
                    else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                    {
                        // Event from sender "Edited one employee". An employee has been edited.
                        SetAllEmployeesToListView();
                        // Updated is handled the same way as Added: the full list is rebuilt, not
                        // just the changed row.
                        ClsLog.Instance.LOG_1("frmShowAllEmployees::OnEmployeeChanged()::existing item " + item.WholeName + " changed.", ClsGlobal.COMPONENT_EMPLOYEES);
                    }
                    else
                    {
                        // no action
                        ClsLog.Instance.LOG_1("frmShowAllEmployees::OnEmployeeChanged()::no item is changed.", ClsGlobal.COMPONENT_EMPLOYEES);
                    }

                }
                else
                {
                    // Logged as an error with no message box, so the user sees no change in the
                    // list.
                    ClsLog.Instance.LOG_ERR("frmShowAllEmployees::OnEmployeeChanged()::Usage error in application!!! ClsObjectEventArgs object is null.", ClsGlobal.COMPONENT_EMPLOYEES);
                }

            }
            catch (System.Exception ex)
            {
                // A payload that is not a ClsEmployee makes the cast above throw and ends up here.
                MessageBox.Show("frmShowAllEmployees::OnEmployeeChanged()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllEmployees::OnEmployeeChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }

        }

        #endregion constructor









        #region Control-Eventhandling


        /// <summary>
        /// The order of steps: read the tooltip strings, attach the tooltip handler, set the
        /// default filter to registered and not potential, start the text-setup threads, load the
        /// list, then reset the cursor and focus the search box.
        /// </summary>
        private void frmShowAllEmployees_Load(object sender, EventArgs e)
        {
            try
            {
                // Mauscursor steuern
                Cursor = Cursors.WaitCursor;

                // These three strings must be read before any tooltip can be shown, because the
                // tooltip handler only copies them.
                strEmployeeRegistered = ClsGlobal.cLanguage.Read("generally_status_registered");
                strEmployeeUnsubscribed = ClsGlobal.cLanguage.Read("generally_status_unsubscribed");
                strEmployeePotential = ClsGlobal.cLanguage.Read("generally_status_potential");

                // Tooltip-Ereignishanlder
                this.lvAllEmployees.CellToolTipShowing += new System.EventHandler<BrightIdeasSoftware.ToolTipShowingEventArgs>(this.lvAllEmployees_CellToolTipShowing);


                // angemeldete Mitarbeiter auf Listview setzen
                chkRegistered.Checked = true;

                // Unchecked by default, so the first query returns registered employees who are
                // not potential, whether or not the checkbox is visible.
                chkPotential.Checked = false;


                // Runs on a worker thread but immediately marshals to the UI thread through
                // Invoke. That work runs when the UI thread next processes its message queue, not
                // in parallel with the list loading below.
                System.Threading.Thread oThreadAlgoMaskedBox = new System.Threading.Thread(this.SetTextsAlgoMaskedBox);
                // Normal priority is the default; the thread only waits for its Invoke call to
                // finish.
                oThreadAlgoMaskedBox.Priority = System.Threading.ThreadPriority.Normal;
                oThreadAlgoMaskedBox.Start();

                // Like the thread above, SetTexts marshals itself onto the UI thread, so the
                // language texts replace the placeholder captions set in InitializeComponent only
                // once the UI thread processes messages.
                System.Threading.Thread oThreadSetTexts = new System.Threading.Thread(this.SetTexts);
                oThreadSetTexts.Priority = System.Threading.ThreadPriority.Normal;
                oThreadSetTexts.Start();


                // Listview vor dem Laden den Handler entnehmen
                this.lvAllEmployees.SuspendLayout();


                // Mitarbeiter auf Listview setzen
                SetAllEmployeesToListView();


                // Listview Handler setzen
                this.lvAllEmployees.ResumeLayout();





                // Mauscursor steuern
                Cursor = Cursors.Default;


                // Focus auf Search Textfeld setzen
                txtSearchItem.Focus();
            }
            catch (System.Exception ex)
            {
                // Mauscursor steuern
                Cursor = Cursors.Default;

                // Any exception from the loading steps above resets the cursor, shows the error
                // and is logged; the form stays open.
                MessageBox.Show("frmShowAllEmployees::frmShowAllEmployees_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllEmployees::frmShowAllEmployees_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }




        /// <summary>
        /// Zentrales Set für Mitarbeiter auf Listview
        /// </summary>
        private void SetAllEmployeesToListView()
        {
            // The main loader, called on load, after a search click, after a delete and after a
            // details form reports a change. It clears the list, queries with the SQL from
            // GetSqlString, assigns the column getters and hands the objects to the list. Each
            // step's duration is logged.
            try
            {
                // Lets callers on other threads use this method: the call is repeated on the UI
                // thread and the current thread waits for it.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetEmployeesToListViewDelegate(SetAllEmployeesToListView));
                }
                else
                {
                    // Mauscursor steuern
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;


                    // Layout is suspended while the list is rebuilt and resumed both at the end
                    // and in the catch block.
                    this.SuspendLayout();



                    // Zeitmessung (Performance)
                    DateTime dtActionBegin = System.DateTime.Now;

                    // Both calls together empty the virtual list, so on an empty SQL string or a
                    // null result the user sees an empty list rather than old rows.
                    lvAllEmployees.Items.Clear();
                    // In virtual mode the number of visible rows is VirtualListSize, so setting it
                    // to 0 removes all rows from view.
                    lvAllEmployees.VirtualListSize = 0;  // clear ListView


                    // Seconds and Milliseconds are components of the TimeSpan, not totals: a
                    // duration of 1.25 seconds is logged as 1s and 250ms.
                    TimeSpan ts = System.DateTime.Now - dtActionBegin;
                    ClsLog.Instance.LOG_3("frmShowAllEmployees::SetAllEmployeesToListView()::Time messure::Action: Clear ListView items takes: " + ts.Seconds + "s or: " + ts.Milliseconds + "ms.", ClsGlobal.COMPONENT_EMPLOYEES);


                    // angemeldete Mitarbeiter auf Listview setzen
                    ClsEmployee cAllEmployees = new ClsEmployee();


                    // Zeitmessung (Performance)
                    dtActionBegin = System.DateTime.Now;


                    // SQL String erstellen
                    string strSqlString = "";
                    // GetSqlString returns an empty string if building the query failed; it has
                    // already shown the error in that case.
                    strSqlString = GetSqlString();



                    // With an empty query the database is not called, and the list stays cleared.
                    if (strSqlString.Length > 0)
                    {
                        // Mitarbeiter besorgen
                        List<ClsEmployee> lstEmployees = cAllEmployees.GetAllEmployees(strSqlString, ClsGlobal.cConfig.ConnectionString);

                        // The timing covers only GetAllEmployees, since dtActionBegin was reset
                        // just before the query was built.
                        ts = System.DateTime.Now - dtActionBegin;
                        ClsLog.Instance.LOG_3("frmShowAllEmployees::SetAllEmployeesToListView()::Time messure::Action: GetAllEmployees takes: " + ts.Seconds + "s or: " + ts.Milliseconds + "ms", ClsGlobal.COMPONENT_EMPLOYEES);

                        // A null result leaves the list empty without a message.
                        if (lstEmployees != null)
                        {
                            // Zeitmessung (Performance)
                            dtActionBegin = System.DateTime.Now;



                            // Get details with a delegate
                            // in order that the control can show the keywords
                            // --------------------------------------------------
                            // Column 1
                            colEmployeeNr.AspectGetter = delegate (Object x)
                            {
                                // The getters cast each row object to ClsEmployee, so the list
                                // must only ever hold ClsEmployee objects; anything else throws
                                // when a cell is drawn.
                                return ((ClsEmployee)x).EmployeeNr;
                            };

                            // Column 2
                            colLastName.AspectGetter = delegate (Object x)
                            {
                                // Each getter returns a property value directly, so the column
                                // shows the current state of the object held in the list.
                                return ((ClsEmployee)x).LastName;
                            };

                            // Column 3
                            colFirstName.AspectGetter = delegate (Object x)
                            {
                                // Same pattern as the columns above: the value is taken from the
                                // row object when the cell is drawn.
                                return ((ClsEmployee)x).FirstName;
                            };

                            // Column 4
                            colBirthday.AspectGetter = delegate (Object x)
                            {
                                // The date is formatted through the column's AspectToStringFormat
                                // "{0:d}", the short date pattern of the current culture.
                                return ((ClsEmployee)x).DateOfBirth;
                            };

                            // Column 5
                            colQualifikation.AspectGetter = delegate (Object x)
                            {
                                // The Qualification column reads the EmployeedAs property.
                                return ((ClsEmployee)x).EmployeedAs;
                            };



                            // Column 6
                            colDepartment.AspectGetter = delegate (Object x)
                            {
                                // Department is returned as stored on the employee object.
                                return ((ClsEmployee)x).Department;
                            };

                            // Column 7
                            colCountOfHolidayDays.AspectGetter = delegate (Object x)
                            {
                                // Returned as a string, so the cell shows the number in its
                                // default text form.
                                return ((ClsEmployee)x).CountOfHolidayDays.ToString();
                            };

                            // Column 8
                            colBalanceHourse.AspectGetter = delegate (Object x)
                            {
                                // Balance hours are also converted to text before they are shown.
                                return ((ClsEmployee)x).BalanceHours.ToString();
                            };



                            // Column 9
                            colRegistered.AspectGetter = delegate (Object x) { return ""; };      // do not delete!!!
                            // Returns an index into imageList1: 0 selects the first image for a
                            // registered employee, 1 the second for anyone else, including a null
                            // row.
                            colRegistered.ImageGetter = delegate (Object x)                         // get Image for ClsEmployee::IsRegistered property
                            {
                                // The null check below covers an empty row object, which then gets
                                // image 1.
                                ClsEmployee item = (ClsEmployee)x;
                                // Example: an employee with IsRegistered true gets image 0; with
                                // IsRegistered false, image 1.
                                if ((item != null) && (item.IsRegistered))
                                    return 0;   // Mitarbeiter ist angemeldet
                                else
                                    return 1;   // Mitarbeiter ist nicht angemeldet
                            };

                            // Zeitmessung (Performance)
                            ts = System.DateTime.Now - dtActionBegin;
                            // Logs how long it took to assign the column getters for this reload.
                            ClsLog.Instance.LOG_3("frmShowAllEmployees::SetAllEmployeesToListView()::Time messure::Action: Set AspectGetters takes: " + ts.Seconds + "s or: " + ts.Milliseconds + "ms", ClsGlobal.COMPONENT_EMPLOYEES);




                            // Zeitmessung (Performance)
                            dtActionBegin = System.DateTime.Now;

                            // Hands the fetched list to the list view; the filter currently set by
                            // the search box is applied by the list itself.
                            lvAllEmployees.SetObjects(lstEmployees);
                            ts = System.DateTime.Now - dtActionBegin;
                            // Logs the duration of SetObjects together with the number of
                            // employees in the loaded list.
                            ClsLog.Instance.LOG_3("frmShowAllEmployees::SetAllEmployeesToListView()::Time messure::Action: SetObjects to ListView takes : " + ts.Seconds + "s or: " + ts.Milliseconds + "ms for " + lstEmployees.Count + " items.", ClsGlobal.COMPONENT_EMPLOYEES);
                        }
                    }


                    // Matches the SuspendLayout above on the success path.
                    this.ResumeLayout();



                    // Mauscursor steuern
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (System.Exception ex)
            {
                // Also resumes layout on failure so the form does not stay suspended after an
                // error.
                this.ResumeLayout();


                // Mauscursor steuern
                Cursor = Cursors.Default;


                // Shows the error to the user, and the next line writes the full exception to the
                // log.
                MessageBox.Show("frmShowAllEmployees::SetAllEmployeesToListView()::Error: The Load of employees to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The list may be cleared or only partly refreshed at this point, depending on
                // which step threw.
                ClsLog.Instance.LOG_ERR("frmShowAllEmployees::SetAllEmployeesToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }



        /// <summary>
        /// Builds a fixed query from the two check boxes. Example: Registered checked and Potential
        /// unchecked give "SELECT * FROM T_Personal WHERE isRegistered=true AND isPotential=false
        /// ORDER BY autoPersonalNr DESC". Every combination of the two boxes yields exactly one of
        /// four such queries.
        /// </summary>
        private string GetSqlString()
        {
            // Stays empty if an exception occurs, which tells SetAllEmployeesToListView to skip
            // the database call.
            string strSQL = "";

            // The ClsUtil instance created here is not used in the rest of the query building.
            try
            {
                // Created before the query text is assembled.
                ClsUtil cUtil = new ClsUtil();

                // SQL Command setzen
                strSQL = "SELECT * FROM T_Personal WHERE ";

                // Exactly one of the two registration conditions always follows WHERE, so the
                // string is never left ending in WHERE.
                if (chkRegistered.Checked)
                    strSQL += "isRegistered=true";
                else
                    strSQL += "isRegistered=false";

                // The isPotential condition is always added with AND, so the result has exactly
                // two conditions.
                if (chkPotential.Checked)
                    // Einsteller für potenzielle Mitarbeiter ist gesetzt
                    strSQL += " AND isPotential=true";
                else
                    strSQL += " AND isPotential=false";

                // The newest employee numbers come first, as long as autoPersonalNr grows with
                // each new record.
                strSQL += " ORDER BY autoPersonalNr DESC";
            }
            catch (System.Exception ex)
            {
                // Initialisieren, damit in der aufrufenden Methode  keine Aktion ausgeführt wird
                strSQL = "";

                // Shows the error, then logs it; the empty return value makes the caller skip the
                // load.
                MessageBox.Show("frmShowAllEmployees::GetSqlString()::Error: Creation of SQL String failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The full exception text goes to the log.
                ClsLog.Instance.LOG_ERR("frmShowAllEmployees::GetSqlString():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }

            // Returns either the complete query or an empty string.
            return strSQL;
        }




        /// <summary>
        /// Tooltip Handling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvAllEmployees_CellToolTipShowing(object sender, ToolTipShowingEventArgs e)
        {
            // wenn der Mauscursor über der Spalte "Angemeldet" schwebt
            if (e.Column.Text == colRegistered.Text)
            {
                // Runs only for the Registered column, found by comparing header texts; both sides
                // read the current text, so the check still holds after SetTexts has translated
                // the header.
                ClsEmployee item = (ClsEmployee)e.Item.RowObject;

                // A null row gets no tooltip changes.
                if (item != null)
                {
                    // Colors, title and icon are the same for every Registered tooltip; only the
                    // text depends on the employee.
                    e.BackColor = System.Drawing.Color.Gainsboro;
                    e.ForeColor = System.Drawing.Color.DarkRed;

                    // Sets a fixed title for the tooltip.
                    e.Title = "VERLOG";
                    // Uses the standard info icon for the tooltip.
                    e.StandardIcon = ToolTipControl.StandardIcons.Info;


                    // Example: registered and potential give two lines, registered then potential;
                    // not registered and not potential give only the unsubscribed text.
                    if (item.IsRegistered)
                    {
                        // Mitarbeiter ist angemeldet
                        e.Text = strEmployeeRegistered;

                        // The potential line is added under the registered text only when
                        // IsPotential is set.
                        if (item.IsPotential)
                        {
                            // Mitarbeiter ist potenziell
                            e.Text = e.Text + Environment.NewLine + strEmployeePotential;
                        }
                    }
                    else
                    {
                        // Mitarbeiter ist abgemeldet
                        e.Text = strEmployeeUnsubscribed;

                        // The same rule applies to unregistered employees: potential adds a second
                        // line.
                        if (item.IsPotential)
                        {
                            // Mitarbeiter ist potenziell
                            e.Text = e.Text + Environment.NewLine + strEmployeePotential;
                        }
                    }
                }
            }
        }




        /// <summary>
        /// Filter the list by the search text
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            // Filtering with Timer
            int iTimerInterval = 0;
            // Passes the list, the text and an interval of 0 to ClsGlobal.TimedFilter on every
            // keystroke; this only filters rows already loaded, and only cmdSearch or another
            // reload queries the database again.
            ClsGlobal.TimedFilter(lvAllEmployees, txtSearchItem.Text, iTimerInterval);
        }




        /// <summary>
        /// Double-click uses the same path as the Edit button and the Enter key, but without the
        /// editingRuns guard.
        /// </summary>
        private void lvAllEmployees_DoubleClick(object sender, EventArgs e)
        {
            // wird aufgerufen wenn ein Eintrag in der Listview angeklickt wird.
            EditEmployee();
        }




        /// <summary>
        /// Opens the details screen for a new employee; a freshly created ClsEmployee is passed so
        /// ShowScreenEmployeeDetails takes the new-entry path.
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Ignores a second click while one is still being handled.
                if (this.newEmployeeIsRunning == false)
                {
                    // Set before the details screen is opened so a second click during that work
                    // is ignored.
                    this.newEmployeeIsRunning = true;


                    // Mauscursor steuern
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;


                    // Formularsequenz EmployeeDetails starten
                    ClsEmployee item = new ClsEmployee();
                    // Returns once the details form is shown, because it is not opened as a
                    // dialog; the list is reloaded later through OnEmployeeChanged.
                    ShowScreenEmployeeDetails(item);


                    // Mauscursor steuern
                    this.Cursor = System.Windows.Forms.Cursors.Default;

                    // Cleared here on success and in the catch block on failure, so the button
                    // never stays blocked.
                    this.newEmployeeIsRunning = false;
                }
            }
            catch (System.Exception ex)
            {
                // Mauscursor steuern
                this.Cursor = System.Windows.Forms.Cursors.Default;

                // Shows the error and logs it in the next line.
                MessageBox.Show("frmShowAllEmployees::cmdNew_Click()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs the full exception for this click.
                ClsLog.Instance.LOG_ERR("frmShowAllEmployees::cmdNew_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);

                // Resets the guard so the next click can try again.
                this.newEmployeeIsRunning = false;
            }
        }




        /// <summary>
        /// Closes the window; cmdClose also carries DialogResult Cancel.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Fenster schließen
            this.Close();
        }




        /// <summary>
        /// Guards the Edit button with its own flag and then calls EditEmployee, which has a second
        /// guard of its own.
        /// </summary>
        private void cmdEdit_Click(object sender, EventArgs e)
        {
            // A second click while editing is being set up is ignored.
            if (editingRuns == false)
            {
                // Set before EditEmployee and cleared after it returns; EditEmployee catches its
                // own exceptions, so this method reaches the reset.
                editingRuns = true;

                // Mauscursor steuern
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;


                // Mitarbeiterdetails editieren
                EditEmployee();

                // Mauscursor steuern
                this.Cursor = System.Windows.Forms.Cursors.Default;

                // Clears the guard so the next click can start another edit.
                editingRuns = false;
            }
        }




        /// <summary>
        /// Reloads from the database with the current check box values; this is how a filter change
        /// takes effect.
        /// </summary>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // The search text is not part of the query; it keeps filtering the reloaded rows.
            SetAllEmployeesToListView();
        }




        /// <summary>
        /// Löschen starten (selected employee)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdDelete_Click(object sender, EventArgs e)
        {

            // Deletes the selected employee after a Yes/No confirmation and reloads the list only
            // if the delete reports success.
            try
            {
                // Mitarbeiterdetails aus selektierter ListView Zeile holen
                ClsEmployee item = (ClsEmployee)lvAllEmployees.SelectedObject;

                // Without a selection, an information message is shown and nothing is deleted.
                if (item != null)
                {
                    // Löschvorgang starten
                    if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllEmployees_msgDeleteQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Deletes by EmployeeNr; a false result leaves the list unchanged and
                        // shows a warning.
                        if (item.Delete(item.EmployeeNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            // Mitarbeiter auf Listview setzen
                            SetAllEmployeesToListView();
                        }
                        else
                        {
                            // The message text comes from the language file.
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllEmployees_msgDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Logs the failed delete.
                            ClsLog.Instance.LOG_ERR("frmShowAllEmployees::cmdDelete_Click():delete of selected employee failed!", ClsGlobal.COMPONENT_EMPLOYEES);
                        }
                    }
                }
                else
                {
                    // Uses the same message as EditEmployee when no row is selected.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllEmployees_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Exception ex)
            {
                // Shows the exception message, then logs the full exception in the next line.
                MessageBox.Show("frmShowAllEmployees::cmdDelete_Click()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs any exception from the delete step.
                ClsLog.Instance.LOG_ERR("frmShowAllEmployees::cmdDelete_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }




        /// <summary>
        /// Builds the employee list report in preview mode from the rows currently passing the
        /// search filter. With an empty list nothing happens and no message is shown.
        /// </summary>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // Only acts when the list holds at least one row.
                if (this.lvAllEmployees.GetItemCount() > 0)
                {
                    // Mauscursor steuern
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;


                    // Report erstellen
                    HandleAllEmployeesReport listReport = new HandleAllEmployeesReport(this.LL);


                    // absoluten Pfad des Berichts besorgen
                    string strReportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_EMPLOYEE_LIST);

                    // A missing report file gives a warning and a log entry instead of a report.
                    if (File.Exists(strReportFile))
                    {
                        // Report initialisieren
                        listReport.AbsReportFile = strReportFile;
                        // Designer off and Preview on is the only difference from cmdPrint_Click,
                        // which sets Preview to false.
                        listReport.Designer = false;
                        // Preview mode: the report is shown for viewing, not sent to print.
                        listReport.Preview = true;
                        // The report date is today's date without a time part.
                        listReport.ReportCreationDate = DateTime.Today;
                        // The heading is left out when preprinted paper is configured.
                        listReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;

                        // TextBlock Properties konfigurieren
                        listReport.TextBlock = new ClsTextBlocks(Documents.None);
                        // Report title from the language file, under the key
                        // frmShowAllEmployees_reportName.
                        listReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllEmployees_reportName");

                        // Ausgabe erzeugen
                        List<AllEmployeesReportLine> lstRpt = this.GetAllEmployeesReportList(); // Reportdaten holen
                        // The rows come from GetAllEmployeesReportList, which can return fewer
                        // rows than the list if it stopped on an error.
                        listReport.CreateReport(lstRpt);
                    }
                    else
                    {
                        // The message text comes from the language file, and the full path is
                        // logged in the next line.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllEmployees_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Logs the missing report path.
                        ClsLog.Instance.LOG_ERR("frmShowAllEmployees::cmdPreview_Click()::Verlog report: " + strReportFile + " does not exist!", ClsGlobal.COMPONENT_EMPLOYEES);
                    }


                    // Mauscursor steuern
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (System.Exception ex)
            {
                // Mauscursor steuern
                Cursor = Cursors.Default;

                // Resets the cursor, shows the error and logs it.
                MessageBox.Show("frmShowAllEmployees::cmdPreview_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs the full exception.
                ClsLog.Instance.LOG_ERR("frmShowAllEmployees::cmdPreview_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }




        /// <summary>
        /// Same flow as cmdPreview_Click with Preview set to false, but first checks the configured
        /// printer flag and shows a message when it is off.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // With no printer available, neither the list nor the report file is checked.
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    // An empty list leaves the print silently undone.
                    if (this.lvAllEmployees.GetItemCount() > 0)
                    {
                        // Mauscursor steuern
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;


                        // Report erstellen
                        HandleAllEmployeesReport listReport = new HandleAllEmployeesReport(this.LL);


                        // absoluten Pfad des Berichts besorgen
                        string strReportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_EMPLOYEE_LIST);
                        // Without the report file a warning is shown instead of printing.
                        if (File.Exists(strReportFile))
                        {
                            // Report initialisieren
                            listReport.AbsReportFile = strReportFile;
                            // Designer mode is off for a normal print run.
                            listReport.Designer = false;
                            // Preview off: the report is printed without being shown first.
                            listReport.Preview = false;
                            // The report date is today's date.
                            listReport.ReportCreationDate = DateTime.Today;
                            // As in preview, the heading is hidden when preprinted paper is used.
                            listReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;

                            // Textbausteine anpassen
                            listReport.TextBlock = new ClsTextBlocks(Documents.None);
                            // The title key is the same as in preview.
                            listReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllEmployees_reportName");

                            // Ausgabe erzeugen
                            List<AllEmployeesReportLine> lstRpt = this.GetAllEmployeesReportList(); // Reportdaten holen
                            // Builds and outputs the report from the filtered rows.
                            listReport.CreateReport(lstRpt);
                        }
                        else
                        {
                            // Warns that the report file is missing.
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllEmployees_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Logs the missing report path.
                            ClsLog.Instance.LOG_ERR("frmShowAllEmployees::cmdPrint_Click()::Verlog report: " + strReportFile + " does not exist!", ClsGlobal.COMPONENT_EMPLOYEES);
                        }

                        // Mauscursor steuern
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
                else
                {
                    // The printer check depends only on configuration; no printer is actually
                    // queried here.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgPrinterNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Logs that the print could not run.
                    ClsLog.Instance.LOG_ERR("frmShowAllEmployees::cmdPrint_Click()::Print report can not be executed. Printer is not available.", ClsGlobal.COMPONENT_EMPLOYEES);
                }
            }
            catch (System.Exception ex)
            {
                // Mauscursor steuern
                Cursor = Cursors.Default;

                // Resets the cursor, shows the error and logs it.
                MessageBox.Show("frmShowAllEmployees::cmdPrint_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs the full exception for the print.
                ClsLog.Instance.LOG_ERR("frmShowAllEmployees::cmdPrint_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }




        /// <summary>
        /// Moves focus to the search box and selects its text so a new term replaces the old one.
        /// </summary>
        private void SetFocusToSearchField(object sender, EventArgs e)
        {
            // Focus must come before SelectAll so the selection is visible in the active box.
            txtSearchItem.Focus();
            // Selects the whole term.
            txtSearchItem.SelectAll();
        }




        /// <summary>
        /// Enter on the list opens the selected employee the same way as double-click.
        /// </summary>
        private void lvAllEmployees_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys are left to the list's own handling.
            if (e.KeyCode == Keys.Enter)
            {
                // Uses the same edit path as double-click and the Edit button.
                EditEmployee();
            }
        }

        #endregion Control-Eventhandling






        #region private-Member

        /// <summary>
        /// Opens the details screen for the selected row; shared by the Edit button, double-click
        /// and Enter, and guarded so a second call during setup is ignored.
        /// </summary>
        private void EditEmployee()
        {
            // All errors are handled inside, so callers such as cmdEdit_Click can always reset
            // their own guard.
            try
            {
                // The guard is cleared on both the success and the error path.
                if (this.editEmployeeIsRunning == false)
                {
                    // Set before the selected row is read.
                    this.editEmployeeIsRunning = true;


                    // Mauscursor steuern
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;


                    // Mitarbeiterdetails aus selektierter ListView Zeile holen
                    ClsEmployee item = (ClsEmployee)lvAllEmployees.SelectedObject;

                    // No selection, or a row that is not an employee, gives an information message
                    // instead of a details screen.
                    if (item == null)
                    {
                        // Aktion abbrechen wenn kein Mitarbeiter vom SelectedItem interpretiert werden konnte
                        ClsLog.Instance.LOG_ERR("frmShowAllEmployees::EditEmployee():: Edit of employee can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_EMPLOYEES);
                        // Uses the same message as cmdDelete_Click.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllEmployees_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Existing employees take the update path in ShowScreenEmployeeDetails.
                        ShowScreenEmployeeDetails(item);
                    }

                    // Mauscursor steuern
                    this.Cursor = System.Windows.Forms.Cursors.Default;

                    // Clears the guard after a successful run.
                    this.editEmployeeIsRunning = false;
                }
            }
            catch (System.Exception ex)
            {
                // Mauscursor steuern
                this.Cursor = System.Windows.Forms.Cursors.Default;

                // Shows the error and logs it in the next line.
                MessageBox.Show("frmShowAllEmployees::EditEmployee()::Error is occured! The employee can not be edited.\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs the full exception.
                ClsLog.Instance.LOG_ERR("frmShowAllEmployees::EditEmployee():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);

                // Resets the guard on the error path too.
                this.editEmployeeIsRunning = false;
            }
        }






        #region Panel activating

        /// <summary>
        /// Wechsel zu Mitarbeiterdetails im bezug auf aktuellen Mitarbeiter
        /// </summary>
        /// <param name="item"></param>
        private void ShowScreenEmployeeDetails(ClsEmployee item)
        {
            // Finds an open details form, or creates one, and raises ShowEmployeeDetails with
            // ShowForUpdate or ShowForNew depending on item.IsExisting. Only a form created here
            // gets OnEmployeeChanged attached; an already open one is just brought to front.
            try
            {
                // Initailize form
                frmEmployeeDetails frmEmpDetail = null;


                // search for an already opened details screen
                foreach (Form f in Application.OpenForms)
                {
                    // If several details forms are open, the last one in Application.OpenForms is
                    // used.
                    if (f is frmEmployeeDetails)
                    {
                        // The loop does not stop at the first match, so a later match replaces
                        // this one.
                        frmEmpDetail = (frmEmployeeDetails)f;
                    }
                }


                // No open details form: a new one is created and wired to OnEmployeeChanged.
                if (frmEmpDetail == null)
                {
                    // IsExisting decides between a ShowForUpdate and a ShowForNew request. cmdNew
                    // passes a freshly constructed employee and so takes the new-entry path.
                    if (item.IsExisting == true)
                    {
                        // prepare the screen to edit a employee
                        frmEmpDetail = new frmEmployeeDetails();
                        // The event goes to the ShowEmployeeDetails subscribers; the new form is
                        // not one of them unless it subscribed elsewhere.
                        ClsObjectEventArgs args1 = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show existing employee details for editing", item);
                        // Raised before the form is shown.
                        FireShowEmployeeDetailsEvent(this, args1);
                    }
                    else
                    {
                        // prepare the screen to edit new employee
                        frmEmpDetail = new frmEmployeeDetails();
                        // New entry request for an employee not yet stored.
                        ClsObjectEventArgs args1 = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new employee", item);
                        // Raised in the same way as the update case.
                        FireShowEmployeeDetailsEvent(this, args1);
                    }

                    // screen activate
                    frmEmpDetail.EmployeeChanged += new EventHandler<ClsObjectEventArgs>(OnEmployeeChanged);
                    // Shown without a modal wait, so this method returns at once and the list is
                    // updated later through OnEmployeeChanged.
                    frmEmpDetail.Show();
                }
                else
                {
                    // An open form is reused; no new OnEmployeeChanged handler is attached here,
                    // so a second handler is not added to a form this method created before.
                    if (item.IsExisting == true)
                    {
                        // prepare the screen to edit a employee
                        ClsObjectEventArgs args1 = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show existing employee details for editing", item);
                        // Update request for the reused form.
                        FireShowEmployeeDetailsEvent(this, args1);
                    }
                    else
                    {
                        // prepare the screen to edit new employee
                        ClsObjectEventArgs args1 = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new employee", item);
                        // New entry request for the reused form.
                        FireShowEmployeeDetailsEvent(this, args1);
                    }


                    // screen activate
                    frmEmpDetail.Activate();
                    // Activate and BringToFront put the reused form in front of other windows.
                    frmEmpDetail.BringToFront();
                }
            }
            catch (System.Exception ex)
            {
                // Shows the error and logs it in the next line.
                MessageBox.Show("frmShowAllEmployees::ShowScreenEmployeeDetails()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs the full exception.
                ClsLog.Instance.LOG_ERR("frmShowAllEmployees::ShowScreenEmployeeDetails():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        #endregion Panel activating






        #region GUI texts

        /// <summary>
        /// Erfüllt die AlgoMaskedTextBox Steuerelemente mit Grundinformationen
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            // Started on a worker thread from the Load handler; the work is done after switching
            // to the UI thread.
            try
            {
                // On the worker thread this is true, so the method repeats itself through Invoke
                // and waits.
                if (this.InvokeRequired)
                {
                    // Invoke blocks the worker thread until the UI thread has run this method.
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    // Mauscursor steuern
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;


                    // Steuerelementetexte auslesen und setzen
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);


                    // Mauscursor steuern
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (System.Exception ex)
            {
                // Mauscursor steuern
                Cursor = Cursors.Default;

                // Shows the error and logs it in the next line.
                MessageBox.Show("frmShowAllEmployees::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs the full exception.
                ClsLog.Instance.LOG_ERR("frmShowAllEmployees::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }




        /// <summary>
        /// Erfüllt die Controls dieses Forms mit ihren Texten
        /// </summary>
        public override void SetTexts()
        {
            // Fills the controls with language texts using keys that start with
            // "frmShowAllEmployees_", then sets the empty-list message and the button tooltips.
            // Each call creates a new ToolTip.
            try
            {
                // Like SetTextsAlgoMaskedBox, this is first called from a worker thread and moves
                // itself onto the UI thread.
                if (this.InvokeRequired)
                {
                    // Blocks the calling thread until the UI thread has set the texts.
                    this.Invoke(new SetTextsDelegate(this.SetTexts));
                }
                else
                {
                    // Alle Texte im Screen holen
                    ClsGlobal.SetTextsRecursively(this, strScreenId + "_");


                    // controls are not included in our AlgoForm
                    lvAllEmployees.EmptyListMsg = ClsGlobal.cLanguage.Read("frmShowAllEmployees_msgNoEntriesAvailable");


                    // Tooltip anlegen
                    ToolTip toolTip1 = new ToolTip();

                    // Tooltipp-Eigenschaften setzen
                    toolTip1.IsBalloon = true;
                    // Tooltips appear after one second of hovering.
                    toolTip1.InitialDelay = 1000;
                    // With ShowAlways false, tooltips show only while the form is active.
                    toolTip1.ShowAlways = false;
                    // Tooltips fade in and out.
                    toolTip1.UseFading = true;
                    // Tooltips show the info icon.
                    toolTip1.ToolTipIcon = ToolTipIcon.Info;

                    // Tooltip-Text auslesen und setzen
                    toolTip1.SetToolTip(cmdDelete, ClsGlobal.cLanguage.Read("frmShowAllEmployees_toolTippBtnDeleteItem"));
                    // Only the Delete and Search buttons get tooltips here.
                    toolTip1.SetToolTip(cmdSearch, ClsGlobal.cLanguage.Read("frmShowAllEmployees_toolTippBtnSearchItem"));
                }
            }
            catch (System.Exception ex)
            {
                // Shows the error, then logs it in the next line.
                MessageBox.Show("frmShowAllEmployees::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs the full exception.
                ClsLog.Instance.LOG_ERR("frmShowAllEmployees::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        #endregion GUI Texts






        #region Reports

        /// <summary>
        /// Turns the rows that pass the current search filter into report lines, numbered from 1 in
        /// list order. Example: three visible employees give Pos 1, 2 and 3. On an error the lines
        /// built so far are returned.
        /// </summary>
        private List<AllEmployeesReportLine> GetAllEmployeesReportList()
        {
            // Ergebnisliste erzeugen
            List<AllEmployeesReportLine> lstAllEmployeesRLines = new List<AllEmployeesReportLine>();

            // Errors only show a warning; the list built so far is kept.
            try
            {
                // posRecNum initialisieren
                int iPosNum = 1;


                // FilteredObjects werden beim Drucken verwendet (hier sind die in ObjectListView enthaltenen Einträge)
                foreach (ClsEmployee item in this.lvAllEmployees.FilteredObjects)
                {
                    // Initialisieren der Berichtszeile
                    AllEmployeesReportLine tmpEntry = new AllEmployeesReportLine();

                    // Each report line copies the employee fields shown in the list.
                    tmpEntry.EmployeeNr = item.EmployeeNr;
                    // The first name is copied as stored.
                    tmpEntry.FirstName = item.FirstName;
                    // The last name is copied as stored.
                    tmpEntry.LastName = item.LastName;
                    // Qualification is taken from EmployeedAs, the same property the list column
                    // shows.
                    tmpEntry.Qualification = item.EmployeedAs;
                    // The report gets the registration flag itself, not an image index.
                    tmpEntry.IsRegistered = item.IsRegistered;
                    // The birthday is passed as the stored date, not as formatted text.
                    tmpEntry.Birthday = item.DateOfBirth;
                    // The department is copied as stored.
                    tmpEntry.Department = item.Department;
                    // The numeric value is passed, not the string shown in the list.
                    tmpEntry.CountOfHolidayDays = item.CountOfHolidayDays;
                    // The balance is also passed as its stored value.
                    tmpEntry.CountOfBalanceHours = item.BalanceHours;




                    // The position follows the order of FilteredObjects, not the employee number.
                    tmpEntry.Pos = iPosNum;

                    // Berichtszeile der Liste hinzufügen
                    lstAllEmployeesRLines.Add(tmpEntry);

                    // iPosNum incrementieren
                    iPosNum++;
                }
            }
            catch (System.Exception ex)
            {
                // Shows only a warning; the caller still builds the report from the lines
                // returned.
                MessageBox.Show("frmShowAllEmployees::GetAllEmployeesReportList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Logs the full exception.
                ClsLog.Instance.LOG_ERR("frmShowAllEmployees::GetAllEmployeesReportList()::" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }

            // Never null: an empty list is returned when no rows pass the filter.
            return lstAllEmployeesRLines;
        }

        #endregion Reports


        #endregion private-Member



        #region callBack-Delegates

        /// <summary>
        /// Zentrales Set für EmployeesToListView
        /// </summary>
        private delegate void SetEmployeesToListViewDelegate();

        /// <summary>
        /// Used by SetTextsAlgoMaskedBox to call itself again on the UI thread.
        /// </summary>
        private delegate void SetTextsAlgoMaskedBoxDelegate();

        /// <summary>
        /// Used by SetTexts to call itself again on the UI thread.
        /// </summary>
        private delegate void SetTextsDelegate();

        #endregion callBack-Delegates

    }
}

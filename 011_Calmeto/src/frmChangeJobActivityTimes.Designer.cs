namespace Calmeto
{
    partial class frmChangeJobActivityTimes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeJobActivityTimes));
            this.cmdSearchJobs = new System.Windows.Forms.Button();
            this.cmbWorkingProcessStep = new System.Windows.Forms.ComboBox();
            this.lblWorkingProcessStep = new System.Windows.Forms.Label();
            this.txtEndTime = new System.Windows.Forms.DateTimePicker();
            this.txtStartTime = new System.Windows.Forms.DateTimePicker();
            this.lvJobActivityTimes = new BrightIdeasSoftware.FastObjectListView();
            this.colEmployeeName = new BrightIdeasSoftware.OLVColumn();
            this.colWorkingProcessStep = new BrightIdeasSoftware.OLVColumn();
            this.colJobNr = new BrightIdeasSoftware.OLVColumn();
            this.colCustomerName = new BrightIdeasSoftware.OLVColumn();
            this.colStartTime = new BrightIdeasSoftware.OLVColumn();
            this.colEndTime = new BrightIdeasSoftware.OLVColumn();
            this.colDuration = new BrightIdeasSoftware.OLVColumn();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.lblJobNr = new System.Windows.Forms.Label();
            this.txtJobNr = new Calmeto.AlgoMaskedTextBox();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.txtJobActivityTimeNr = new System.Windows.Forms.TextBox();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.cmbEmployee = new System.Windows.Forms.ComboBox();
            this.txtSearchDateBeginn = new System.Windows.Forms.DateTimePicker();
            this.lblSearchWord = new System.Windows.Forms.Label();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.txtSearchDateEnd = new System.Windows.Forms.DateTimePicker();
            this.lblSearchDateEnd = new System.Windows.Forms.Label();
            this.txtSearchWord = new Calmeto.AlgoMaskedTextBox();
            this.lblSearchDateBeginn = new System.Windows.Forms.Label();
            this.txtTotalHours = new Calmeto.AlgoMaskedTextBox();
            this.lblTotalHours = new System.Windows.Forms.Label();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.algoPictureBox1 = new Calmeto.AlgoPictureBox();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.lvJobActivityTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            this.tableLayoutPanelBody.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdSearchJobs
            // 
            this.cmdSearchJobs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearchJobs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchJobs.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchJobs.ForeColor = System.Drawing.Color.White;
            this.cmdSearchJobs.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchJobs.Image")));
            this.cmdSearchJobs.Location = new System.Drawing.Point(323, 13);
            this.cmdSearchJobs.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdSearchJobs.Name = "cmdSearchJobs";
            this.cmdSearchJobs.Size = new System.Drawing.Size(44, 24);
            this.cmdSearchJobs.TabIndex = 22;
            this.cmdSearchJobs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchJobs.UseVisualStyleBackColor = false;
            this.cmdSearchJobs.Click += new System.EventHandler(this.cmdSearchJobs_Click);
            // 
            // cmbWorkingProcessStep
            // 
            this.cmbWorkingProcessStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbWorkingProcessStep.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbWorkingProcessStep.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWorkingProcessStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkingProcessStep.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbWorkingProcessStep.FormattingEnabled = true;
            this.cmbWorkingProcessStep.Location = new System.Drawing.Point(123, 73);
            this.cmbWorkingProcessStep.MaxLength = 80;
            this.cmbWorkingProcessStep.Name = "cmbWorkingProcessStep";
            this.cmbWorkingProcessStep.Size = new System.Drawing.Size(194, 24);
            this.cmbWorkingProcessStep.TabIndex = 22;
            // 
            // lblWorkingProcessStep
            // 
            this.lblWorkingProcessStep.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWorkingProcessStep.AutoSize = true;
            this.lblWorkingProcessStep.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkingProcessStep.ForeColor = System.Drawing.Color.Black;
            this.lblWorkingProcessStep.Location = new System.Drawing.Point(13, 77);
            this.lblWorkingProcessStep.Name = "lblWorkingProcessStep";
            this.lblWorkingProcessStep.Size = new System.Drawing.Size(87, 16);
            this.lblWorkingProcessStep.TabIndex = 50;
            this.lblWorkingProcessStep.Text = "Buchungsart";
            // 
            // txtEndTime
            // 
            this.txtEndTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndTime.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.tableLayoutPanelDataArea.SetColumnSpan(this.txtEndTime, 3);
            this.txtEndTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndTime.Location = new System.Drawing.Point(433, 44);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(194, 22);
            this.txtEndTime.TabIndex = 3;
            this.txtEndTime.ValueChanged += new System.EventHandler(this.txtEndTime_ValueChanged);
            // 
            // txtStartTime
            // 
            this.txtStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStartTime.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.tableLayoutPanelDataArea.SetColumnSpan(this.txtStartTime, 3);
            this.txtStartTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartTime.Location = new System.Drawing.Point(433, 14);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.Size = new System.Drawing.Size(194, 22);
            this.txtStartTime.TabIndex = 2;
            this.txtStartTime.ValueChanged += new System.EventHandler(this.txtStartTime_ValueChanged);
            // 
            // lvJobActivityTimes
            // 
            this.lvJobActivityTimes.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvJobActivityTimes.AllColumns.Add(this.colEmployeeName);
            this.lvJobActivityTimes.AllColumns.Add(this.colWorkingProcessStep);
            this.lvJobActivityTimes.AllColumns.Add(this.colJobNr);
            this.lvJobActivityTimes.AllColumns.Add(this.colCustomerName);
            this.lvJobActivityTimes.AllColumns.Add(this.colStartTime);
            this.lvJobActivityTimes.AllColumns.Add(this.colEndTime);
            this.lvJobActivityTimes.AllColumns.Add(this.colDuration);
            this.lvJobActivityTimes.CheckBoxes = false;
            this.lvJobActivityTimes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEmployeeName,
            this.colWorkingProcessStep,
            this.colJobNr,
            this.colCustomerName,
            this.colStartTime,
            this.colEndTime,
            this.colDuration});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvJobActivityTimes, 9);
            this.lvJobActivityTimes.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvJobActivityTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvJobActivityTimes.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvJobActivityTimes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvJobActivityTimes.FullRowSelect = true;
            this.lvJobActivityTimes.GridLines = true;
            this.lvJobActivityTimes.HeaderWordWrap = true;
            this.lvJobActivityTimes.HideSelection = false;
            this.lvJobActivityTimes.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvJobActivityTimes.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvJobActivityTimes.IncludeColumnHeadersInCopy = true;
            this.lvJobActivityTimes.Location = new System.Drawing.Point(13, 153);
            this.lvJobActivityTimes.MultiSelect = false;
            this.lvJobActivityTimes.Name = "lvJobActivityTimes";
            this.lvJobActivityTimes.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvJobActivityTimes.OverlayImage.Rotation = 18;
            this.lvJobActivityTimes.OverlayImage.ShrinkToWidth = true;
            this.lvJobActivityTimes.OverlayImage.Transparency = 20;
            this.lvJobActivityTimes.OwnerDrawnHeader = true;
            this.lvJobActivityTimes.ShowCommandMenuOnRightClick = true;
            this.lvJobActivityTimes.ShowGroups = false;
            this.lvJobActivityTimes.ShowItemToolTips = true;
            this.lvJobActivityTimes.Size = new System.Drawing.Size(946, 274);
            this.lvJobActivityTimes.SortGroupItemsByPrimaryColumn = false;
            this.lvJobActivityTimes.TabIndex = 97;
            this.lvJobActivityTimes.UseAlternatingBackColors = true;
            this.lvJobActivityTimes.UseCellFormatEvents = true;
            this.lvJobActivityTimes.UseCompatibleStateImageBehavior = false;
            this.lvJobActivityTimes.UseCustomSelectionColors = true;
            this.lvJobActivityTimes.UseFiltering = true;
            this.lvJobActivityTimes.UseHotItem = true;
            this.lvJobActivityTimes.UseHyperlinks = true;
            this.lvJobActivityTimes.UseTranslucentHotItem = true;
            this.lvJobActivityTimes.View = System.Windows.Forms.View.Details;
            this.lvJobActivityTimes.VirtualMode = true;
            this.lvJobActivityTimes.SelectedIndexChanged += new System.EventHandler(this.lvJobActivityTimes_SelectedIndexChanged);
            // 
            // colEmployeeName
            // 
            this.colEmployeeName.AspectName = "colEmployeeName";
            this.colEmployeeName.FillsFreeSpace = true;
            this.colEmployeeName.IsEditable = false;
            this.colEmployeeName.MinimumWidth = 120;
            this.colEmployeeName.Tag = "colEmployeeName";
            this.colEmployeeName.Text = "Mitarbeiter---";
            this.colEmployeeName.Width = 180;
            // 
            // colWorkingProcessStep
            // 
            this.colWorkingProcessStep.AspectName = "colWorkingProcessStep";
            this.colWorkingProcessStep.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colWorkingProcessStep.IsEditable = false;
            this.colWorkingProcessStep.MaximumWidth = 130;
            this.colWorkingProcessStep.MinimumWidth = 60;
            this.colWorkingProcessStep.Tag = "colWorkingProcessStep";
            this.colWorkingProcessStep.Text = "colWorkingProcessStep";
            this.colWorkingProcessStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colWorkingProcessStep.Width = 110;
            // 
            // colJobNr
            // 
            this.colJobNr.AspectName = "colJobNr";
            this.colJobNr.IsEditable = false;
            this.colJobNr.MaximumWidth = 150;
            this.colJobNr.MinimumWidth = 80;
            this.colJobNr.Tag = "colJobNr";
            this.colJobNr.Text = "JobNr---";
            this.colJobNr.Width = 80;
            // 
            // colCustomerName
            // 
            this.colCustomerName.AspectName = "colCustomerName";
            this.colCustomerName.FillsFreeSpace = true;
            this.colCustomerName.IsEditable = false;
            this.colCustomerName.MinimumWidth = 120;
            this.colCustomerName.Tag = "colCustomerName";
            this.colCustomerName.Text = "colCustomerName---";
            this.colCustomerName.Width = 180;
            // 
            // colStartTime
            // 
            this.colStartTime.AspectName = "colStartTime";
            this.colStartTime.AspectToStringFormat = "{0:g}";
            this.colStartTime.IsEditable = false;
            this.colStartTime.MaximumWidth = 140;
            this.colStartTime.MinimumWidth = 60;
            this.colStartTime.Tag = "colStartTime";
            this.colStartTime.Text = "colStartTime---";
            this.colStartTime.Width = 120;
            // 
            // colEndTime
            // 
            this.colEndTime.AspectName = "colEndTime";
            this.colEndTime.AspectToStringFormat = "{0:g}";
            this.colEndTime.IsEditable = false;
            this.colEndTime.MaximumWidth = 140;
            this.colEndTime.MinimumWidth = 60;
            this.colEndTime.Tag = "colEndTime";
            this.colEndTime.Text = "colEndTime";
            this.colEndTime.Width = 120;
            // 
            // colDuration
            // 
            this.colDuration.AspectName = "colDuration";
            this.colDuration.Groupable = false;
            this.colDuration.IsEditable = false;
            this.colDuration.MaximumWidth = 140;
            this.colDuration.MinimumWidth = 60;
            this.colDuration.Tag = "colDuration";
            this.colDuration.Text = "colDuration---";
            this.colDuration.Width = 100;
            // 
            // lblEmployee
            // 
            this.lblEmployee.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmployee.AutoSize = true;
            this.lblEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployee.ForeColor = System.Drawing.Color.Black;
            this.lblEmployee.Location = new System.Drawing.Point(13, 47);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(89, 16);
            this.lblEmployee.TabIndex = 46;
            this.lblEmployee.Text = "Mitarbeiter---";
            // 
            // lblJobNr
            // 
            this.lblJobNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJobNr.AutoSize = true;
            this.lblJobNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJobNr.ForeColor = System.Drawing.Color.Black;
            this.lblJobNr.Location = new System.Drawing.Point(13, 17);
            this.lblJobNr.Name = "lblJobNr";
            this.lblJobNr.Size = new System.Drawing.Size(88, 16);
            this.lblJobNr.TabIndex = 44;
            this.lblJobNr.Text = "Auftrag-Nr ---";
            // 
            // txtJobNr
            // 
            this.txtJobNr.AlgoErrorAvailable = true;
            this.txtJobNr.AlgoFilter = "";
            this.txtJobNr.AlgoIsInputRequired = true;
            this.txtJobNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtJobNr.AlgoLanguageStrings")));
            this.txtJobNr.AlgoMasked = Calmeto.Mask.None;
            this.txtJobNr.AlgoPlayErrorSound = true;
            this.txtJobNr.AlgoToolTipTitle = "Verlog";
            this.txtJobNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJobNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJobNr.Location = new System.Drawing.Point(123, 14);
            this.txtJobNr.Name = "txtJobNr";
            this.txtJobNr.Size = new System.Drawing.Size(194, 22);
            this.txtJobNr.TabIndex = 0;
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
            this.cmdDelete.Text = "Delete_";
            this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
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
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ForeColor = System.Drawing.Color.White;
            this.cmdSave.Image = global::Calmeto.Properties.Resources.save_32_32;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(13, 184);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(180, 42);
            this.cmdSave.TabIndex = 1;
            this.cmdSave.Text = "Save_";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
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
            this.cmdClose.Location = new System.Drawing.Point(13, 272);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // txtJobActivityTimeNr
            // 
            this.txtJobActivityTimeNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJobActivityTimeNr.Location = new System.Drawing.Point(633, 13);
            this.txtJobActivityTimeNr.Name = "txtJobActivityTimeNr";
            this.txtJobActivityTimeNr.Size = new System.Drawing.Size(59, 22);
            this.txtJobActivityTimeNr.TabIndex = 1;
            this.txtJobActivityTimeNr.Visible = false;
            // 
            // lblStartTime
            // 
            this.lblStartTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartTime.ForeColor = System.Drawing.Color.Black;
            this.lblStartTime.Location = new System.Drawing.Point(373, 17);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(49, 16);
            this.lblStartTime.TabIndex = 48;
            this.lblStartTime.Text = "Begin-";
            // 
            // lblEndTime
            // 
            this.lblEndTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndTime.ForeColor = System.Drawing.Color.Black;
            this.lblEndTime.Location = new System.Drawing.Point(373, 47);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(52, 16);
            this.lblEndTime.TabIndex = 49;
            this.lblEndTime.Text = "Ende---";
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEmployee.FormattingEnabled = true;
            this.cmbEmployee.Location = new System.Drawing.Point(123, 43);
            this.cmbEmployee.MaxLength = 80;
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new System.Drawing.Size(194, 24);
            this.cmbEmployee.TabIndex = 1;
            // 
            // txtSearchDateBeginn
            // 
            this.txtSearchDateBeginn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSearchDateBeginn.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtSearchDateBeginn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchDateBeginn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtSearchDateBeginn.Location = new System.Drawing.Point(433, 114);
            this.txtSearchDateBeginn.Name = "txtSearchDateBeginn";
            this.txtSearchDateBeginn.Size = new System.Drawing.Size(108, 22);
            this.txtSearchDateBeginn.TabIndex = 1;
            // 
            // lblSearchWord
            // 
            this.lblSearchWord.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchWord.AutoSize = true;
            this.lblSearchWord.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchWord.ForeColor = System.Drawing.Color.Black;
            this.lblSearchWord.Location = new System.Drawing.Point(13, 117);
            this.lblSearchWord.Name = "lblSearchWord";
            this.lblSearchWord.Size = new System.Drawing.Size(93, 16);
            this.lblSearchWord.TabIndex = 47;
            this.lblSearchWord.Text = "Suchbegriff---";
            // 
            // cmdSearch
            // 
            this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearch.ForeColor = System.Drawing.Color.White;
            this.cmdSearch.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearch.Image")));
            this.cmdSearch.Location = new System.Drawing.Point(753, 113);
            this.cmdSearch.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(44, 24);
            this.cmdSearch.TabIndex = 1;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearch.UseVisualStyleBackColor = false;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // txtSearchDateEnd
            // 
            this.txtSearchDateEnd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSearchDateEnd.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtSearchDateEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtSearchDateEnd.Location = new System.Drawing.Point(633, 114);
            this.txtSearchDateEnd.Name = "txtSearchDateEnd";
            this.txtSearchDateEnd.Size = new System.Drawing.Size(108, 22);
            this.txtSearchDateEnd.TabIndex = 0;
            // 
            // lblSearchDateEnd
            // 
            this.lblSearchDateEnd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchDateEnd.AutoSize = true;
            this.lblSearchDateEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchDateEnd.ForeColor = System.Drawing.Color.Black;
            this.lblSearchDateEnd.Location = new System.Drawing.Point(573, 117);
            this.lblSearchDateEnd.Name = "lblSearchDateEnd";
            this.lblSearchDateEnd.Size = new System.Drawing.Size(52, 16);
            this.lblSearchDateEnd.TabIndex = 81;
            this.lblSearchDateEnd.Text = "Ende---";
            // 
            // txtSearchWord
            // 
            this.txtSearchWord.AlgoErrorAvailable = true;
            this.txtSearchWord.AlgoFilter = "";
            this.txtSearchWord.AlgoIsInputRequired = true;
            this.txtSearchWord.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSearchWord.AlgoLanguageStrings")));
            this.txtSearchWord.AlgoMasked = Calmeto.Mask.None;
            this.txtSearchWord.AlgoPlayErrorSound = true;
            this.txtSearchWord.AlgoToolTipTitle = "Verlog";
            this.txtSearchWord.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSearchWord.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchWord.Location = new System.Drawing.Point(123, 114);
            this.txtSearchWord.Name = "txtSearchWord";
            this.txtSearchWord.Size = new System.Drawing.Size(174, 22);
            this.txtSearchWord.TabIndex = 0;
            this.txtSearchWord.TextChanged += new System.EventHandler(this.txtSearchWord_TextChanged);
            // 
            // lblSearchDateBeginn
            // 
            this.lblSearchDateBeginn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchDateBeginn.AutoSize = true;
            this.lblSearchDateBeginn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchDateBeginn.ForeColor = System.Drawing.Color.Black;
            this.lblSearchDateBeginn.Location = new System.Drawing.Point(373, 117);
            this.lblSearchDateBeginn.Name = "lblSearchDateBeginn";
            this.lblSearchDateBeginn.Size = new System.Drawing.Size(45, 16);
            this.lblSearchDateBeginn.TabIndex = 79;
            this.lblSearchDateBeginn.Text = "Begin";
            // 
            // txtTotalHours
            // 
            this.txtTotalHours.AlgoErrorAvailable = false;
            this.txtTotalHours.AlgoFilter = "";
            this.txtTotalHours.AlgoIsInputRequired = true;
            this.txtTotalHours.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalHours.AlgoLanguageStrings")));
            this.txtTotalHours.AlgoMasked = Calmeto.Mask.None;
            this.txtTotalHours.AlgoPlayErrorSound = true;
            this.txtTotalHours.AlgoToolTipTitle = "Verlog";
            this.txtTotalHours.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalHours.BackColor = System.Drawing.Color.White;
            this.txtTotalHours.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalHours.Enabled = false;
            this.txtTotalHours.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalHours.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtTotalHours.Location = new System.Drawing.Point(805, 12);
            this.txtTotalHours.Name = "txtTotalHours";
            this.txtTotalHours.Size = new System.Drawing.Size(144, 25);
            this.txtTotalHours.TabIndex = 49;
            this.txtTotalHours.Text = "0";
            this.txtTotalHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalHours
            // 
            this.lblTotalHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalHours.AutoSize = true;
            this.lblTotalHours.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalHours.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblTotalHours.Location = new System.Drawing.Point(645, 17);
            this.lblTotalHours.Name = "lblTotalHours";
            this.lblTotalHours.Size = new System.Drawing.Size(151, 16);
            this.lblTotalHours.TabIndex = 48;
            this.lblTotalHours.Text = "Summe der Stunden---";
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(290, 18);
            this.lblScreenDescription.TabIndex = 21;
            this.lblScreenDescription.Text = "Änderung der Auftragsaktivitäten---";
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox1.Location = new System.Drawing.Point(404, 3);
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1212, 641);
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1002, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.panel2, 1, 1);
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
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1002, 560);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(20, 20);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(962, 40);
            this.panel2.TabIndex = 0;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 10;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.Controls.Add(this.txtJobActivityTimeNr, 8, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchDateEnd, 8, 5);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchDateBeginn, 5, 5);
            this.tableLayoutPanelDataArea.Controls.Add(this.lvJobActivityTimes, 1, 7);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearchJobs, 3, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtEndTime, 5, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchDateBeginn, 4, 5);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchWord, 1, 5);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtStartTime, 5, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchWord, 2, 5);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmbWorkingProcessStep, 2, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.tableLayoutPanel2, 1, 8);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblWorkingProcessStep, 1, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblEndTime, 4, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblStartTime, 4, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblJobNr, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtJobNr, 2, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblEmployee, 1, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmbEmployee, 2, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearch, 9, 5);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchDateEnd, 7, 5);
            this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
            this.tableLayoutPanelDataArea.RowCount = 9;
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(962, 480);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanelDataArea.SetColumnSpan(this.tableLayoutPanel2, 9);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.txtTotalHours, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblTotalHours, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(10, 430);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(952, 50);
            this.tableLayoutPanel2.TabIndex = 80;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdDelete, 1, 3);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNew, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSave, 1, 2);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1002, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 6;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 640);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // frmChangeJobActivityTimes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(1212, 641);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmChangeJobActivityTimes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmChangeJobActivityTimes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvJobActivityTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AlgoMaskedTextBox txtSearchWord;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.Label lblEmployee;
        private System.Windows.Forms.Label lblJobNr;
        private AlgoMaskedTextBox txtJobNr;
        private System.Windows.Forms.TextBox txtJobActivityTimeNr;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox1;
        private BrightIdeasSoftware.FastObjectListView lvJobActivityTimes;
        private BrightIdeasSoftware.OLVColumn colEmployeeName;
        private BrightIdeasSoftware.OLVColumn colStartTime;
        private BrightIdeasSoftware.OLVColumn colEndTime;
        private BrightIdeasSoftware.OLVColumn colDuration;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.ComboBox cmbEmployee;
        private System.Windows.Forms.DateTimePicker txtEndTime;
        private System.Windows.Forms.DateTimePicker txtStartTime;
        private System.Windows.Forms.Label lblSearchWord;
        private System.Windows.Forms.DateTimePicker txtSearchDateBeginn;
        private System.Windows.Forms.Label lblSearchDateBeginn;
        private System.Windows.Forms.DateTimePicker txtSearchDateEnd;
        private System.Windows.Forms.Label lblSearchDateEnd;
        private System.Windows.Forms.Button cmdSearch;
        private BrightIdeasSoftware.OLVColumn colJobNr;
        private BrightIdeasSoftware.OLVColumn colCustomerName;
        private AlgoMaskedTextBox txtTotalHours;
        private System.Windows.Forms.Label lblTotalHours;
        private BrightIdeasSoftware.OLVColumn colWorkingProcessStep;
        private System.Windows.Forms.ComboBox cmbWorkingProcessStep;
        private System.Windows.Forms.Label lblWorkingProcessStep;
        private System.Windows.Forms.Button cmdSearchJobs;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
    }
}

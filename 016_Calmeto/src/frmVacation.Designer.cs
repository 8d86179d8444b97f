namespace Calmeto
{
    partial class frmVacation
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVacation));
            this.txtSearchWord = new AlgoMaskedTextBox();
            this.lblSearchWord = new System.Windows.Forms.Label();
            this.txtVacationEnd = new System.Windows.Forms.DateTimePicker();
            this.lblVacationEnd = new System.Windows.Forms.Label();
            this.cmbEmployee = new System.Windows.Forms.ComboBox();
            this.lvVacation = new BrightIdeasSoftware.FastObjectListView();
            this.colEmployee = new BrightIdeasSoftware.OLVColumn();
            this.colVacationDaysBefor = new BrightIdeasSoftware.OLVColumn();
            this.colVacationRequirement = new BrightIdeasSoftware.OLVColumn();
            this.colVacationBeginn = new BrightIdeasSoftware.OLVColumn();
            this.colVacationEnd = new BrightIdeasSoftware.OLVColumn();
            this.colVacationDaysAfter = new BrightIdeasSoftware.OLVColumn();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.lblYear = new System.Windows.Forms.Label();
            this.txtCountOfHolidayDays = new AlgoMaskedTextBox();
            this.lblCountOfHolidayDays = new System.Windows.Forms.Label();
            this.txtVacationRequierement = new AlgoMaskedTextBox();
            this.lblVacationRequierement = new System.Windows.Forms.Label();
            this.txtVacationBeginn = new System.Windows.Forms.DateTimePicker();
            this.lblVacationBeginn = new System.Windows.Forms.Label();
            this.txtVacationNr = new System.Windows.Forms.TextBox();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.txtYear = new System.Windows.Forms.DateTimePicker();
            this.lblCountOfDays = new System.Windows.Forms.Label();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.lvVacation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSearchWord
            // 
            this.txtSearchWord.AlgoErrorAvailable = true;
            this.txtSearchWord.AlgoFilter = "";
            this.txtSearchWord.AlgoIsInputRequired = true;
            this.txtSearchWord.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSearchWord.AlgoLanguageStrings")));
            this.txtSearchWord.AlgoMasked = Mask.None;
            this.txtSearchWord.AlgoPlayErrorSound = true;
            this.txtSearchWord.AlgoToolTipTitle = "Verlog";
            this.txtSearchWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchWord.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchWord.Location = new System.Drawing.Point(103, 94);
            this.txtSearchWord.MaxLength = 50;
            this.txtSearchWord.Name = "txtSearchWord";
            this.txtSearchWord.Size = new System.Drawing.Size(194, 22);
            this.txtSearchWord.TabIndex = 5;
            this.txtSearchWord.TextChanged += new System.EventHandler(this.txtSearchWord_TextChanged);
            // 
            // lblSearchWord
            // 
            this.lblSearchWord.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchWord.AutoSize = true;
            this.lblSearchWord.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchWord.ForeColor = System.Drawing.Color.Black;
            this.lblSearchWord.Location = new System.Drawing.Point(3, 97);
            this.lblSearchWord.Name = "lblSearchWord";
            this.lblSearchWord.Size = new System.Drawing.Size(93, 16);
            this.lblSearchWord.TabIndex = 46;
            this.lblSearchWord.Text = "Suchbegriff---";
            // 
            // txtVacationEnd
            // 
            this.txtVacationEnd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtVacationEnd.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtVacationEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVacationEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtVacationEnd.Location = new System.Drawing.Point(423, 44);
            this.txtVacationEnd.Name = "txtVacationEnd";
            this.txtVacationEnd.Size = new System.Drawing.Size(114, 22);
            this.txtVacationEnd.TabIndex = 2;
            this.txtVacationEnd.Leave += new System.EventHandler(this.txtVacationEnd_Leave);
            // 
            // lblVacationEnd
            // 
            this.lblVacationEnd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVacationEnd.AutoSize = true;
            this.lblVacationEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVacationEnd.ForeColor = System.Drawing.Color.Black;
            this.lblVacationEnd.Location = new System.Drawing.Point(343, 47);
            this.lblVacationEnd.Name = "lblVacationEnd";
            this.lblVacationEnd.Size = new System.Drawing.Size(52, 16);
            this.lblVacationEnd.TabIndex = 45;
            this.lblVacationEnd.Text = "Ende---";
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEmployee.FormattingEnabled = true;
            this.cmbEmployee.Location = new System.Drawing.Point(103, 13);
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new System.Drawing.Size(194, 24);
            this.cmbEmployee.TabIndex = 0;
            this.cmbEmployee.SelectedIndexChanged += new System.EventHandler(this.cmbEmployee_SelectedIndexChanged);
            // 
            // lvVacation
            // 
            this.lvVacation.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvVacation.AllColumns.Add(this.colEmployee);
            this.lvVacation.AllColumns.Add(this.colVacationDaysBefor);
            this.lvVacation.AllColumns.Add(this.colVacationRequirement);
            this.lvVacation.AllColumns.Add(this.colVacationBeginn);
            this.lvVacation.AllColumns.Add(this.colVacationEnd);
            this.lvVacation.AllColumns.Add(this.colVacationDaysAfter);
            this.lvVacation.CheckBoxes = false;
            this.lvVacation.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEmployee,
            this.colVacationDaysBefor,
            this.colVacationRequirement,
            this.colVacationBeginn,
            this.colVacationEnd,
            this.colVacationDaysAfter});
            this.tableLayoutPanel4.SetColumnSpan(this.lvVacation, 9);
            this.lvVacation.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvVacation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvVacation.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvVacation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvVacation.FullRowSelect = true;
            this.lvVacation.GridLines = true;
            this.lvVacation.HeaderWordWrap = true;
            this.lvVacation.HideSelection = false;
            this.lvVacation.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvVacation.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvVacation.IncludeColumnHeadersInCopy = true;
            this.lvVacation.Location = new System.Drawing.Point(3, 133);
            this.lvVacation.MultiSelect = false;
            this.lvVacation.Name = "lvVacation";
            this.lvVacation.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvVacation.OverlayImage.Rotation = 18;
            this.lvVacation.OverlayImage.ShrinkToWidth = true;
            this.lvVacation.OverlayImage.Transparency = 20;
            this.lvVacation.OwnerDrawnHeader = true;
            this.lvVacation.ShowCommandMenuOnRightClick = true;
            this.lvVacation.ShowGroups = false;
            this.lvVacation.ShowItemToolTips = true;
            this.lvVacation.Size = new System.Drawing.Size(909, 278);
            this.lvVacation.SortGroupItemsByPrimaryColumn = false;
            this.lvVacation.TabIndex = 7;
            this.lvVacation.UseAlternatingBackColors = true;
            this.lvVacation.UseCellFormatEvents = true;
            this.lvVacation.UseCompatibleStateImageBehavior = false;
            this.lvVacation.UseCustomSelectionColors = true;
            this.lvVacation.UseFiltering = true;
            this.lvVacation.UseHotItem = true;
            this.lvVacation.UseHyperlinks = true;
            this.lvVacation.UseTranslucentHotItem = true;
            this.lvVacation.View = System.Windows.Forms.View.Details;
            this.lvVacation.VirtualMode = true;
            this.lvVacation.SelectedIndexChanged += new System.EventHandler(this.lvVacation_SelectedIndexChanged);
            // 
            // colEmployee
            // 
            this.colEmployee.AspectName = "colEmployee";
            this.colEmployee.FillsFreeSpace = true;
            this.colEmployee.IsEditable = false;
            this.colEmployee.MaximumWidth = 250;
            this.colEmployee.Tag = "colEmployee";
            this.colEmployee.Text = "colEmployee---";
            this.colEmployee.Width = 200;
            // 
            // colVacationDaysBefor
            // 
            this.colVacationDaysBefor.AspectName = "colVacationDaysBefor";
            this.colVacationDaysBefor.Groupable = false;
            this.colVacationDaysBefor.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colVacationDaysBefor.IsEditable = false;
            this.colVacationDaysBefor.Tag = "colVacationDaysBefor";
            this.colVacationDaysBefor.Text = "colVacationDaysBefor---";
            this.colVacationDaysBefor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colVacationDaysBefor.Width = 150;
            // 
            // colVacationRequirement
            // 
            this.colVacationRequirement.AspectName = "colVacationRequirement";
            this.colVacationRequirement.Groupable = false;
            this.colVacationRequirement.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colVacationRequirement.IsEditable = false;
            this.colVacationRequirement.Tag = "colVacationRequirement";
            this.colVacationRequirement.Text = "colVacationRequirement---";
            this.colVacationRequirement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colVacationRequirement.Width = 150;
            // 
            // colVacationBeginn
            // 
            this.colVacationBeginn.AspectName = "colVacationBeginn";
            this.colVacationBeginn.AspectToStringFormat = "{0:d}";
            this.colVacationBeginn.Groupable = false;
            this.colVacationBeginn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colVacationBeginn.IsEditable = false;
            this.colVacationBeginn.Tag = "colVacationBeginn";
            this.colVacationBeginn.Text = "Beginn---";
            this.colVacationBeginn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colVacationBeginn.Width = 100;
            // 
            // colVacationEnd
            // 
            this.colVacationEnd.AspectName = "colVacationEnd";
            this.colVacationEnd.AspectToStringFormat = "{0:d}";
            this.colVacationEnd.Groupable = false;
            this.colVacationEnd.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colVacationEnd.IsEditable = false;
            this.colVacationEnd.Tag = "colVacationEnd";
            this.colVacationEnd.Text = "Ende---";
            this.colVacationEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colVacationEnd.Width = 100;
            // 
            // colVacationDaysAfter
            // 
            this.colVacationDaysAfter.AspectName = "colVacationDaysAfter";
            this.colVacationDaysAfter.Groupable = false;
            this.colVacationDaysAfter.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colVacationDaysAfter.IsEditable = false;
            this.colVacationDaysAfter.Tag = "colVacationDaysAfter";
            this.colVacationDaysAfter.Text = "colVacationDaysAfter---";
            this.colVacationDaysAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colVacationDaysAfter.Width = 150;
            // 
            // lblEmployee
            // 
            this.lblEmployee.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmployee.AutoSize = true;
            this.lblEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployee.ForeColor = System.Drawing.Color.Black;
            this.lblEmployee.Location = new System.Drawing.Point(3, 17);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(89, 16);
            this.lblEmployee.TabIndex = 44;
            this.lblEmployee.Text = "Mitarbeiter---";
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ForeColor = System.Drawing.Color.White;
            this.cmdDelete.Image = global::Calmeto.Properties.Resources.delete_doc_24_24;
            this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDelete.Location = new System.Drawing.Point(13, 200);
            this.cmdDelete.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(144, 38);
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
            this.cmdNew.Image = global::Calmeto.Properties.Resources.new_doc_24_24;
            this.cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNew.Location = new System.Drawing.Point(13, 120);
            this.cmdNew.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(144, 38);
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
            this.cmdSave.Image = global::Calmeto.Properties.Resources.save_24_24;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(13, 160);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(144, 38);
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
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_24_24;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 240);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(144, 38);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // lblYear
            // 
            this.lblYear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.ForeColor = System.Drawing.Color.Black;
            this.lblYear.Location = new System.Drawing.Point(343, 97);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(48, 16);
            this.lblYear.TabIndex = 47;
            this.lblYear.Text = "Jahr---";
            // 
            // txtCountOfHolidayDays
            // 
            this.txtCountOfHolidayDays.AlgoErrorAvailable = true;
            this.txtCountOfHolidayDays.AlgoFilter = "";
            this.txtCountOfHolidayDays.AlgoIsInputRequired = true;
            this.txtCountOfHolidayDays.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCountOfHolidayDays.AlgoLanguageStrings")));
            this.txtCountOfHolidayDays.AlgoMasked = Mask.None;
            this.txtCountOfHolidayDays.AlgoPlayErrorSound = true;
            this.txtCountOfHolidayDays.AlgoToolTipTitle = "Verlog";
            this.txtCountOfHolidayDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCountOfHolidayDays.Enabled = false;
            this.txtCountOfHolidayDays.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountOfHolidayDays.Location = new System.Drawing.Point(763, 44);
            this.txtCountOfHolidayDays.MaxLength = 50;
            this.txtCountOfHolidayDays.Name = "txtCountOfHolidayDays";
            this.txtCountOfHolidayDays.Size = new System.Drawing.Size(94, 22);
            this.txtCountOfHolidayDays.TabIndex = 4;
            this.txtCountOfHolidayDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCountOfHolidayDays
            // 
            this.lblCountOfHolidayDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountOfHolidayDays.AutoSize = true;
            this.lblCountOfHolidayDays.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfHolidayDays.ForeColor = System.Drawing.Color.Black;
            this.lblCountOfHolidayDays.Location = new System.Drawing.Point(633, 47);
            this.lblCountOfHolidayDays.Name = "lblCountOfHolidayDays";
            this.lblCountOfHolidayDays.Size = new System.Drawing.Size(88, 16);
            this.lblCountOfHolidayDays.TabIndex = 46;
            this.lblCountOfHolidayDays.Text = "Resturlaub---";
            // 
            // txtVacationRequierement
            // 
            this.txtVacationRequierement.AlgoErrorAvailable = true;
            this.txtVacationRequierement.AlgoFilter = "";
            this.txtVacationRequierement.AlgoIsInputRequired = true;
            this.txtVacationRequierement.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtVacationRequierement.AlgoLanguageStrings")));
            this.txtVacationRequierement.AlgoMasked = Mask.None;
            this.txtVacationRequierement.AlgoPlayErrorSound = true;
            this.txtVacationRequierement.AlgoToolTipTitle = "Verlog";
            this.txtVacationRequierement.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtVacationRequierement.Enabled = false;
            this.txtVacationRequierement.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVacationRequierement.Location = new System.Drawing.Point(763, 14);
            this.txtVacationRequierement.MaxLength = 50;
            this.txtVacationRequierement.Name = "txtVacationRequierement";
            this.txtVacationRequierement.Size = new System.Drawing.Size(94, 22);
            this.txtVacationRequierement.TabIndex = 3;
            this.txtVacationRequierement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblVacationRequierement
            // 
            this.lblVacationRequierement.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVacationRequierement.AutoSize = true;
            this.lblVacationRequierement.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVacationRequierement.ForeColor = System.Drawing.Color.Black;
            this.lblVacationRequierement.Location = new System.Drawing.Point(633, 10);
            this.lblVacationRequierement.Name = "lblVacationRequierement";
            this.lblVacationRequierement.Size = new System.Drawing.Size(122, 30);
            this.lblVacationRequierement.TabIndex = 46;
            this.lblVacationRequierement.Text = "Urlaubsanspruch---";
            // 
            // txtVacationBeginn
            // 
            this.txtVacationBeginn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtVacationBeginn.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtVacationBeginn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVacationBeginn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtVacationBeginn.Location = new System.Drawing.Point(423, 14);
            this.txtVacationBeginn.Name = "txtVacationBeginn";
            this.txtVacationBeginn.Size = new System.Drawing.Size(114, 22);
            this.txtVacationBeginn.TabIndex = 1;
            this.txtVacationBeginn.Leave += new System.EventHandler(this.txtVacationBeginn_Leave);
            // 
            // lblVacationBeginn
            // 
            this.lblVacationBeginn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVacationBeginn.AutoSize = true;
            this.lblVacationBeginn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVacationBeginn.ForeColor = System.Drawing.Color.Black;
            this.lblVacationBeginn.Location = new System.Drawing.Point(343, 17);
            this.lblVacationBeginn.Name = "lblVacationBeginn";
            this.lblVacationBeginn.Size = new System.Drawing.Size(65, 16);
            this.lblVacationBeginn.TabIndex = 45;
            this.lblVacationBeginn.Text = "Beginn---";
            // 
            // txtVacationNr
            // 
            this.txtVacationNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVacationNr.Location = new System.Drawing.Point(763, 93);
            this.txtVacationNr.Name = "txtVacationNr";
            this.txtVacationNr.Size = new System.Drawing.Size(59, 22);
            this.txtVacationNr.TabIndex = 1;
            this.txtVacationNr.Visible = false;
            // 
            // cmdSearch
            // 
            this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearch.ForeColor = System.Drawing.Color.White;
            this.cmdSearch.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearch.Location = new System.Drawing.Point(543, 93);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(44, 24);
            this.cmdSearch.TabIndex = 1;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearch.UseVisualStyleBackColor = false;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // txtYear
            // 
            this.txtYear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtYear.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtYear.CustomFormat = "yyyy";
            this.txtYear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtYear.Location = new System.Drawing.Point(423, 94);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(114, 22);
            this.txtYear.TabIndex = 0;
            // 
            // lblCountOfDays
            // 
            this.lblCountOfDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCountOfDays.AutoSize = true;
            this.lblCountOfDays.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfDays.ForeColor = System.Drawing.Color.White;
            this.lblCountOfDays.Location = new System.Drawing.Point(3, 11);
            this.lblCountOfDays.Name = "lblCountOfDays";
            this.lblCountOfDays.Size = new System.Drawing.Size(198, 19);
            this.lblCountOfDays.TabIndex = 1;
            this.lblCountOfDays.Text = "Anzahl der Tage---:  25 ---";
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 6);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(76, 18);
            this.lblScreenDescription.TabIndex = 21;
            this.lblScreenDescription.Text = "Urlaub---";
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox1.Location = new System.Drawing.Point(380, 3);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanel2.SetRowSpan(this.algoPictureBox1, 2);
            this.algoPictureBox1.Size = new System.Drawing.Size(194, 54);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel5, 1, 1);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 3;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1125, 555);
            this.tableLayoutPanelFirst.TabIndex = 11;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.algoPictureBox1, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(955, 60);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.panel12, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 1, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 61);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(955, 494);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel12.Controls.Add(this.lblCountOfDays);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(20, 20);
            this.panel12.Margin = new System.Windows.Forms.Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(915, 40);
            this.panel12.TabIndex = 6;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel4.ColumnCount = 9;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.lblCountOfHolidayDays, 6, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblYear, 3, 4);
            this.tableLayoutPanel4.Controls.Add(this.txtYear, 4, 4);
            this.tableLayoutPanel4.Controls.Add(this.lblVacationRequierement, 6, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtVacationEnd, 4, 2);
            this.tableLayoutPanel4.Controls.Add(this.txtSearchWord, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.lblVacationEnd, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblEmployee, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblSearchWord, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.cmbEmployee, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.lvVacation, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.txtVacationBeginn, 4, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblVacationBeginn, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtVacationRequierement, 7, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtCountOfHolidayDays, 7, 2);
            this.tableLayoutPanel4.Controls.Add(this.txtVacationNr, 7, 4);
            this.tableLayoutPanel4.Controls.Add(this.cmdSearch, 5, 4);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 7;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(915, 414);
            this.tableLayoutPanel4.TabIndex = 7;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.Controls.Add(this.cmdClose, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.cmdDelete, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.cmdNew, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.cmdSave, 1, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(955, 1);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 6;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(170, 554);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // frmVacation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(1125, 555);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Name = "frmVacation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmVacation";
            this.Load += new System.EventHandler(this.frmVacation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvVacation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AlgoMaskedTextBox txtVacationRequierement;
        private BrightIdeasSoftware.FastObjectListView lvVacation;
        private BrightIdeasSoftware.OLVColumn colEmployee;
        private BrightIdeasSoftware.OLVColumn colVacationDaysBefor;
        private System.Windows.Forms.Label lblVacationRequierement;
        private System.Windows.Forms.Label lblEmployee;
        private AlgoMaskedTextBox txtCountOfHolidayDays;
        private System.Windows.Forms.TextBox txtVacationNr;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.ComboBox cmbEmployee;
        private System.Windows.Forms.Label lblVacationEnd;
        private System.Windows.Forms.Label lblVacationBeginn;
        private System.Windows.Forms.DateTimePicker txtVacationEnd;
        private System.Windows.Forms.DateTimePicker txtVacationBeginn;
        private System.Windows.Forms.Label lblCountOfHolidayDays;
        private BrightIdeasSoftware.OLVColumn colVacationRequirement;
        private BrightIdeasSoftware.OLVColumn colVacationBeginn;
        private BrightIdeasSoftware.OLVColumn colVacationEnd;
        private BrightIdeasSoftware.OLVColumn colVacationDaysAfter;
        private System.Windows.Forms.DateTimePicker txtYear;
        private AlgoMaskedTextBox txtSearchWord;
        private System.Windows.Forms.Label lblSearchWord;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Button cmdSearch;
        private System.Windows.Forms.Label lblCountOfDays;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
    }
}

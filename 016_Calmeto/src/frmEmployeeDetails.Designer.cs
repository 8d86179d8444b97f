namespace Calmeto
{
    public partial class frmEmployeeDetails : AlgoForm
    {

        #region " Vom Designer generierter Code "
		
        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeDetails));
            this.lblRemovalReason = new System.Windows.Forms.Label();
            this.txtExitDate = new System.Windows.Forms.DateTimePicker();
            this.lblExitDate = new System.Windows.Forms.Label();
            this.txtFirstEntry = new System.Windows.Forms.DateTimePicker();
            this.lblFirstEntry = new System.Windows.Forms.Label();
            this.txtEmployeeNr = new AlgoMaskedTextBox();
            this.lblEmployeeNr = new System.Windows.Forms.Label();
            this.lblSalutation = new System.Windows.Forms.Label();
            this.txtAutoEmployeeNr = new AlgoMaskedTextBox();
            this.cmdSalutation = new System.Windows.Forms.Button();
            this.cmbSalutation = new System.Windows.Forms.ComboBox();
            this.cmbTitle = new System.Windows.Forms.ComboBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblRegistrationDate = new System.Windows.Forms.Label();
            this.txtRegistrationDate = new System.Windows.Forms.DateTimePicker();
            this.cmbGender = new System.Windows.Forms.ComboBox();
            this.cmbFamilyStatus = new System.Windows.Forms.ComboBox();
            this.txtDateOfBirth = new System.Windows.Forms.DateTimePicker();
            this.txtLastName = new AlgoMaskedTextBox();
            this.txtFirstName = new AlgoMaskedTextBox();
            this.lblGender = new System.Windows.Forms.Label();
            this.lblFamilyStatus = new System.Windows.Forms.Label();
            this.lblDateOfBirth = new System.Windows.Forms.Label();
            this.lblLastName = new System.Windows.Forms.Label();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.lblInsuranceNr = new System.Windows.Forms.Label();
            this.txtInsuranceNr = new AlgoMaskedTextBox();
            this.lblNationality = new System.Windows.Forms.Label();
            this.txtNationality = new AlgoMaskedTextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblPlace = new System.Windows.Forms.Label();
            this.lblPlz = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtPhone = new AlgoMaskedTextBox();
            this.txtPlace = new AlgoMaskedTextBox();
            this.txtZip = new AlgoMaskedTextBox();
            this.txtAddress = new AlgoMaskedTextBox();
            this.cmdEditRemovalReasons = new System.Windows.Forms.Button();
            this.txtRemovalReason = new AlgoMaskedTextBox();
            this.txtBalanceHours = new AlgoMaskedTextBox();
            this.lblBalanceHours = new System.Windows.Forms.Label();
            this.txtInvolvementInPercent = new AlgoMaskedTextBox();
            this.lblInvolvementInPercent = new System.Windows.Forms.Label();
            this.cmbEmployedAs = new System.Windows.Forms.ComboBox();
            this.txtWorkPermitionPeriod = new AlgoMaskedTextBox();
            this.txtDepartment = new AlgoMaskedTextBox();
            this.lblWorkPermitionPeriod = new System.Windows.Forms.Label();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.lblEmployedAs = new System.Windows.Forms.Label();
            this.lblPauseRegulation = new System.Windows.Forms.Label();
            this.txtPauseRegulation = new AlgoMaskedTextBox();
            this.lblCountOfHolidayDays = new System.Windows.Forms.Label();
            this.txtCountOfHolidayDays = new AlgoMaskedTextBox();
            this.lblZuschlagsModell = new System.Windows.Forms.Label();
            this.cmbAdditionalFees = new System.Windows.Forms.ComboBox();
            this.txtPeriodOfApprenticeShip = new AlgoMaskedTextBox();
            this.chkIsApprentice = new System.Windows.Forms.CheckBox();
            this.txtSalaryBruttoAmount = new AlgoMaskedTextBox();
            this.chkIsMonthlyBruttoSalary = new System.Windows.Forms.CheckBox();
            this.lblPeriodOfApprenticeShip = new System.Windows.Forms.Label();
            this.lblIsApprentice = new System.Windows.Forms.Label();
            this.lblSalaryBruttoAmount = new System.Windows.Forms.Label();
            this.lblIsPotential = new System.Windows.Forms.Label();
            this.chkIsPotential = new System.Windows.Forms.CheckBox();
            this.lblIsMonthlyBruttoSalary = new System.Windows.Forms.Label();
            this.txtArbZeitSonntag = new System.Windows.Forms.MaskedTextBox();
            this.txtArbZeitFreitag = new System.Windows.Forms.MaskedTextBox();
            this.txtArbZeitDonnerstag = new System.Windows.Forms.MaskedTextBox();
            this.txtArbZeitSamstag = new System.Windows.Forms.MaskedTextBox();
            this.txtArbZeitDienstag = new System.Windows.Forms.MaskedTextBox();
            this.txtArbZeitMontag = new System.Windows.Forms.MaskedTextBox();
            this.txtArbZeitMittwoch = new System.Windows.Forms.MaskedTextBox();
            this.chkArbTagSonntag = new System.Windows.Forms.CheckBox();
            this.chkArbTagSamstag = new System.Windows.Forms.CheckBox();
            this.chkArbTagFreitag = new System.Windows.Forms.CheckBox();
            this.chkArbTagDonnerstag = new System.Windows.Forms.CheckBox();
            this.chkArbTagMittwoch = new System.Windows.Forms.CheckBox();
            this.chkArbTagDienstag = new System.Windows.Forms.CheckBox();
            this.chkArbTagMontag = new System.Windows.Forms.CheckBox();
            this.lblWeeklyWorkingTime = new System.Windows.Forms.Label();
            this.txtWeeklyWorkingTime = new AlgoMaskedTextBox();
            this.lblColectiveContract = new System.Windows.Forms.Label();
            this.cmbColectiveContract = new System.Windows.Forms.ComboBox();
            this.lblSonntag = new System.Windows.Forms.Label();
            this.lblSamstag = new System.Windows.Forms.Label();
            this.lblFreitag = new System.Windows.Forms.Label();
            this.lblDonnerstag = new System.Windows.Forms.Label();
            this.lblMittwoch = new System.Windows.Forms.Label();
            this.lblDienstag = new System.Windows.Forms.Label();
            this.lblMontag = new System.Windows.Forms.Label();
            this.lblTabWorkingDays = new System.Windows.Forms.Label();
            this.txtBankName = new AlgoMaskedTextBox();
            this.lblBankName = new System.Windows.Forms.Label();
            this.lblBankCode = new System.Windows.Forms.Label();
            this.txtBankCode = new AlgoMaskedTextBox();
            this.lblBankAccountNr = new System.Windows.Forms.Label();
            this.txtBankAccountNr = new AlgoMaskedTextBox();
            this.txtBankIban = new AlgoMaskedTextBox();
            this.lblBankIban = new System.Windows.Forms.Label();
            this.txtBankBic = new AlgoMaskedTextBox();
            this.lblBankBic = new System.Windows.Forms.Label();
            this.txtOtherAgreements = new AlgoMaskedTextBox();
            this.txtToInformByAccident = new AlgoMaskedTextBox();
            this.lblToInformByAccident = new System.Windows.Forms.Label();
            this.lblOtherAgreements = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNotice = new AlgoMaskedTextBox();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox2 = new AlgoPictureBox();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.tabPersonal = new System.Windows.Forms.TabControl();
            this.tabPagePersonalyData = new System.Windows.Forms.TabPage();
            this.algoLayoutTableMain = new AlgoLayoutTable(this.components);
            this.cmdSearchRemovalReason = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPageBusinessData = new System.Windows.Forms.TabPage();
            this.algoLayoutTable6 = new AlgoLayoutTable(this.components);
            this.tabPageOtherData = new System.Windows.Forms.TabPage();
            this.algoLayoutTable4 = new AlgoLayoutTable(this.components);
            this.panel10 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdSendMail = new System.Windows.Forms.Button();
            this.cmdCreatePdf = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.tabPersonal.SuspendLayout();
            this.tabPagePersonalyData.SuspendLayout();
            this.algoLayoutTableMain.SuspendLayout();
            this.tabPageBusinessData.SuspendLayout();
            this.algoLayoutTable6.SuspendLayout();
            this.tabPageOtherData.SuspendLayout();
            this.algoLayoutTable4.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRemovalReason
            // 
            this.lblRemovalReason.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRemovalReason.AutoSize = true;
            this.lblRemovalReason.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemovalReason.ForeColor = System.Drawing.Color.Black;
            this.lblRemovalReason.Location = new System.Drawing.Point(459, 347);
            this.lblRemovalReason.Name = "lblRemovalReason";
            this.lblRemovalReason.Size = new System.Drawing.Size(132, 16);
            this.lblRemovalReason.TabIndex = 112;
            this.lblRemovalReason.Text = "Kündigungsgrund---";
            // 
            // txtExitDate
            // 
            this.txtExitDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtExitDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtExitDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExitDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtExitDate.Location = new System.Drawing.Point(619, 314);
            this.txtExitDate.Name = "txtExitDate";
            this.txtExitDate.Size = new System.Drawing.Size(103, 22);
            this.txtExitDate.TabIndex = 22;
            this.txtExitDate.ValueChanged += new System.EventHandler(this.txtExitDate_ValueChanged);
            // 
            // lblExitDate
            // 
            this.lblExitDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExitDate.AutoSize = true;
            this.lblExitDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExitDate.ForeColor = System.Drawing.Color.Black;
            this.lblExitDate.Location = new System.Drawing.Point(459, 317);
            this.lblExitDate.Name = "lblExitDate";
            this.lblExitDate.Size = new System.Drawing.Size(117, 16);
            this.lblExitDate.TabIndex = 69;
            this.lblExitDate.Text = "Abmeldedatum---";
            // 
            // txtFirstEntry
            // 
            this.txtFirstEntry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtFirstEntry.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtFirstEntry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFirstEntry.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtFirstEntry.Location = new System.Drawing.Point(619, 254);
            this.txtFirstEntry.Name = "txtFirstEntry";
            this.txtFirstEntry.Size = new System.Drawing.Size(103, 22);
            this.txtFirstEntry.TabIndex = 20;
            this.txtFirstEntry.ValueChanged += new System.EventHandler(this.txtFirstEntry_ValueChanged);
            // 
            // lblFirstEntry
            // 
            this.lblFirstEntry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFirstEntry.AutoSize = true;
            this.lblFirstEntry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstEntry.ForeColor = System.Drawing.Color.Black;
            this.lblFirstEntry.Location = new System.Drawing.Point(459, 257);
            this.lblFirstEntry.Name = "lblFirstEntry";
            this.lblFirstEntry.Size = new System.Drawing.Size(107, 16);
            this.lblFirstEntry.TabIndex = 69;
            this.lblFirstEntry.Text = "Eintrittsdatum---";
            // 
            // txtEmployeeNr
            // 
            this.txtEmployeeNr.AlgoErrorAvailable = false;
            this.txtEmployeeNr.AlgoFilter = "";
            this.txtEmployeeNr.AlgoIsInputRequired = false;
            this.txtEmployeeNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEmployeeNr.AlgoLanguageStrings")));
            this.txtEmployeeNr.AlgoMasked = Calmeto.Mask.None;
            this.txtEmployeeNr.AlgoPlayErrorSound = true;
            this.txtEmployeeNr.AlgoToolTipTitle = "Verlog";
            this.txtEmployeeNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmployeeNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmployeeNr.Location = new System.Drawing.Point(134, 4);
            this.txtEmployeeNr.Name = "txtEmployeeNr";
            this.txtEmployeeNr.Size = new System.Drawing.Size(144, 22);
            this.txtEmployeeNr.TabIndex = 0;
            this.txtEmployeeNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEmployeeNr.TextChanged += new System.EventHandler(this.txtEmployeeNr_TextChanged);
            // 
            // lblEmployeeNr
            // 
            this.lblEmployeeNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmployeeNr.AutoSize = true;
            this.lblEmployeeNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployeeNr.ForeColor = System.Drawing.Color.Black;
            this.lblEmployeeNr.Location = new System.Drawing.Point(4, 7);
            this.lblEmployeeNr.Name = "lblEmployeeNr";
            this.lblEmployeeNr.Size = new System.Drawing.Size(94, 16);
            this.lblEmployeeNr.TabIndex = 59;
            this.lblEmployeeNr.Text = "Personal-Nr---";
            // 
            // lblSalutation
            // 
            this.lblSalutation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalutation.AutoSize = true;
            this.lblSalutation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalutation.ForeColor = System.Drawing.Color.Black;
            this.lblSalutation.Location = new System.Drawing.Point(4, 37);
            this.lblSalutation.Name = "lblSalutation";
            this.lblSalutation.Size = new System.Drawing.Size(66, 16);
            this.lblSalutation.TabIndex = 64;
            this.lblSalutation.Text = "Anrede---";
            // 
            // txtAutoEmployeeNr
            // 
            this.txtAutoEmployeeNr.AlgoErrorAvailable = false;
            this.txtAutoEmployeeNr.AlgoFilter = "";
            this.txtAutoEmployeeNr.AlgoIsInputRequired = false;
            this.txtAutoEmployeeNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtAutoEmployeeNr.AlgoLanguageStrings")));
            this.txtAutoEmployeeNr.AlgoMasked = Calmeto.Mask.None;
            this.txtAutoEmployeeNr.AlgoPlayErrorSound = true;
            this.txtAutoEmployeeNr.AlgoToolTipTitle = "Verlog";
            this.txtAutoEmployeeNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAutoEmployeeNr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAutoEmployeeNr.Location = new System.Drawing.Point(284, 4);
            this.txtAutoEmployeeNr.Name = "txtAutoEmployeeNr";
            this.txtAutoEmployeeNr.Size = new System.Drawing.Size(44, 21);
            this.txtAutoEmployeeNr.TabIndex = 2;
            this.txtAutoEmployeeNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAutoEmployeeNr.Visible = false;
            // 
            // cmdSalutation
            // 
            this.cmdSalutation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSalutation.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdSalutation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSalutation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalutation.ForeColor = System.Drawing.Color.White;
            this.cmdSalutation.Location = new System.Drawing.Point(334, 33);
            this.cmdSalutation.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSalutation.Name = "cmdSalutation";
            this.cmdSalutation.Size = new System.Drawing.Size(46, 24);
            this.cmdSalutation.TabIndex = 2;
            this.cmdSalutation.Text = "...";
            this.cmdSalutation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalutation.UseVisualStyleBackColor = false;
            this.cmdSalutation.Click += new System.EventHandler(this.cmdSalutation_Click);
            // 
            // cmbSalutation
            // 
            this.cmbSalutation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.algoLayoutTableMain.SetColumnSpan(this.cmbSalutation, 2);
            this.cmbSalutation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalutation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSalutation.FormattingEnabled = true;
            this.cmbSalutation.Location = new System.Drawing.Point(134, 33);
            this.cmbSalutation.MaxLength = 80;
            this.cmbSalutation.Name = "cmbSalutation";
            this.cmbSalutation.Size = new System.Drawing.Size(114, 24);
            this.cmbSalutation.TabIndex = 1;
            this.cmbSalutation.SelectedIndexChanged += new System.EventHandler(this.cmbSalutation_SelectedIndexChanged);
            // 
            // cmbTitle
            // 
            this.cmbTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTitle.FormattingEnabled = true;
            this.cmbTitle.Location = new System.Drawing.Point(134, 63);
            this.cmbTitle.MaxLength = 80;
            this.cmbTitle.Name = "cmbTitle";
            this.cmbTitle.Size = new System.Drawing.Size(64, 24);
            this.cmbTitle.TabIndex = 3;
            this.cmbTitle.SelectedIndexChanged += new System.EventHandler(this.cmbTitle_SelectedIndexChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(4, 67);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(48, 16);
            this.lblTitle.TabIndex = 114;
            this.lblTitle.Text = "Titel---";
            // 
            // lblRegistrationDate
            // 
            this.lblRegistrationDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRegistrationDate.AutoSize = true;
            this.lblRegistrationDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistrationDate.ForeColor = System.Drawing.Color.Black;
            this.lblRegistrationDate.Location = new System.Drawing.Point(459, 287);
            this.lblRegistrationDate.Name = "lblRegistrationDate";
            this.lblRegistrationDate.Size = new System.Drawing.Size(117, 16);
            this.lblRegistrationDate.TabIndex = 67;
            this.lblRegistrationDate.Text = "Anmeldedatum---";
            // 
            // txtRegistrationDate
            // 
            this.txtRegistrationDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRegistrationDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtRegistrationDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegistrationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtRegistrationDate.Location = new System.Drawing.Point(619, 284);
            this.txtRegistrationDate.Name = "txtRegistrationDate";
            this.txtRegistrationDate.Size = new System.Drawing.Size(103, 22);
            this.txtRegistrationDate.TabIndex = 21;
            this.txtRegistrationDate.ValueChanged += new System.EventHandler(this.txtRegistrationDate_ValueChanged);
            // 
            // cmbGender
            // 
            this.cmbGender.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGender.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGender.FormattingEnabled = true;
            this.cmbGender.Location = new System.Drawing.Point(619, 93);
            this.cmbGender.MaxLength = 80;
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(124, 24);
            this.cmbGender.TabIndex = 12;
            this.cmbGender.SelectedIndexChanged += new System.EventHandler(this.cmbGender_SelectedIndexChanged);
            // 
            // cmbFamilyStatus
            // 
            this.cmbFamilyStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbFamilyStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFamilyStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFamilyStatus.FormattingEnabled = true;
            this.cmbFamilyStatus.Location = new System.Drawing.Point(619, 63);
            this.cmbFamilyStatus.MaxLength = 80;
            this.cmbFamilyStatus.Name = "cmbFamilyStatus";
            this.cmbFamilyStatus.Size = new System.Drawing.Size(124, 24);
            this.cmbFamilyStatus.TabIndex = 11;
            this.cmbFamilyStatus.SelectedIndexChanged += new System.EventHandler(this.cmbFamilyStatus_SelectedIndexChanged);
            // 
            // txtDateOfBirth
            // 
            this.txtDateOfBirth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDateOfBirth.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtDateOfBirth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateOfBirth.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDateOfBirth.Location = new System.Drawing.Point(619, 34);
            this.txtDateOfBirth.Name = "txtDateOfBirth";
            this.txtDateOfBirth.Size = new System.Drawing.Size(102, 22);
            this.txtDateOfBirth.TabIndex = 10;
            this.txtDateOfBirth.ValueChanged += new System.EventHandler(this.txtDateOfBirth_ValueChanged);
            // 
            // txtLastName
            // 
            this.txtLastName.AlgoErrorAvailable = false;
            this.txtLastName.AlgoFilter = "";
            this.txtLastName.AlgoIsInputRequired = false;
            this.txtLastName.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtLastName.AlgoLanguageStrings")));
            this.txtLastName.AlgoMasked = Calmeto.Mask.None;
            this.txtLastName.AlgoPlayErrorSound = true;
            this.txtLastName.AlgoToolTipTitle = "Verlog";
            this.txtLastName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.txtLastName, 3);
            this.txtLastName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastName.Location = new System.Drawing.Point(134, 124);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(244, 22);
            this.txtLastName.TabIndex = 5;
            this.txtLastName.TextChanged += new System.EventHandler(this.txtLastName_TextChanged);
            // 
            // txtFirstName
            // 
            this.txtFirstName.AlgoErrorAvailable = false;
            this.txtFirstName.AlgoFilter = "";
            this.txtFirstName.AlgoIsInputRequired = false;
            this.txtFirstName.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtFirstName.AlgoLanguageStrings")));
            this.txtFirstName.AlgoMasked = Calmeto.Mask.None;
            this.txtFirstName.AlgoPlayErrorSound = true;
            this.txtFirstName.AlgoToolTipTitle = "Verlog";
            this.txtFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.txtFirstName, 3);
            this.txtFirstName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFirstName.Location = new System.Drawing.Point(134, 94);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(244, 22);
            this.txtFirstName.TabIndex = 4;
            this.txtFirstName.TextChanged += new System.EventHandler(this.txtFirstName_TextChanged);
            // 
            // lblGender
            // 
            this.lblGender.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGender.AutoSize = true;
            this.lblGender.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGender.ForeColor = System.Drawing.Color.Black;
            this.lblGender.Location = new System.Drawing.Point(459, 97);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(90, 16);
            this.lblGender.TabIndex = 127;
            this.lblGender.Text = "Geschlecht---";
            // 
            // lblFamilyStatus
            // 
            this.lblFamilyStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFamilyStatus.AutoSize = true;
            this.lblFamilyStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFamilyStatus.ForeColor = System.Drawing.Color.Black;
            this.lblFamilyStatus.Location = new System.Drawing.Point(459, 67);
            this.lblFamilyStatus.Name = "lblFamilyStatus";
            this.lblFamilyStatus.Size = new System.Drawing.Size(110, 16);
            this.lblFamilyStatus.TabIndex = 125;
            this.lblFamilyStatus.Text = "Familienstand---";
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDateOfBirth.AutoSize = true;
            this.lblDateOfBirth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateOfBirth.ForeColor = System.Drawing.Color.Black;
            this.lblDateOfBirth.Location = new System.Drawing.Point(459, 37);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(109, 16);
            this.lblDateOfBirth.TabIndex = 130;
            this.lblDateOfBirth.Text = "Geburtsdatum---";
            // 
            // lblLastName
            // 
            this.lblLastName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastName.AutoSize = true;
            this.lblLastName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastName.ForeColor = System.Drawing.Color.Black;
            this.lblLastName.Location = new System.Drawing.Point(4, 127);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(88, 16);
            this.lblLastName.TabIndex = 113;
            this.lblLastName.Text = "Nachname---";
            // 
            // lblFirstName
            // 
            this.lblFirstName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstName.ForeColor = System.Drawing.Color.Black;
            this.lblFirstName.Location = new System.Drawing.Point(4, 97);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(77, 16);
            this.lblFirstName.TabIndex = 63;
            this.lblFirstName.Text = "Vorname---";
            // 
            // lblInsuranceNr
            // 
            this.lblInsuranceNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInsuranceNr.AutoSize = true;
            this.lblInsuranceNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsuranceNr.ForeColor = System.Drawing.Color.Black;
            this.lblInsuranceNr.Location = new System.Drawing.Point(459, 120);
            this.lblInsuranceNr.Name = "lblInsuranceNr";
            this.lblInsuranceNr.Size = new System.Drawing.Size(154, 30);
            this.lblInsuranceNr.TabIndex = 70;
            this.lblInsuranceNr.Text = "Versicherungsnummer---";
            // 
            // txtInsuranceNr
            // 
            this.txtInsuranceNr.AlgoErrorAvailable = false;
            this.txtInsuranceNr.AlgoFilter = "";
            this.txtInsuranceNr.AlgoIsInputRequired = false;
            this.txtInsuranceNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtInsuranceNr.AlgoLanguageStrings")));
            this.txtInsuranceNr.AlgoMasked = Calmeto.Mask.None;
            this.txtInsuranceNr.AlgoPlayErrorSound = true;
            this.txtInsuranceNr.AlgoToolTipTitle = "Verlog";
            this.txtInsuranceNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInsuranceNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInsuranceNr.Location = new System.Drawing.Point(619, 124);
            this.txtInsuranceNr.Name = "txtInsuranceNr";
            this.txtInsuranceNr.Size = new System.Drawing.Size(124, 22);
            this.txtInsuranceNr.TabIndex = 13;
            this.txtInsuranceNr.TextChanged += new System.EventHandler(this.txtInsuranceNr_TextChanged);
            // 
            // lblNationality
            // 
            this.lblNationality.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNationality.AutoSize = true;
            this.lblNationality.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNationality.ForeColor = System.Drawing.Color.Black;
            this.lblNationality.Location = new System.Drawing.Point(459, 157);
            this.lblNationality.Name = "lblNationality";
            this.lblNationality.Size = new System.Drawing.Size(93, 16);
            this.lblNationality.TabIndex = 71;
            this.lblNationality.Text = "Nationalität---";
            // 
            // txtNationality
            // 
            this.txtNationality.AlgoErrorAvailable = false;
            this.txtNationality.AlgoFilter = "";
            this.txtNationality.AlgoIsInputRequired = false;
            this.txtNationality.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtNationality.AlgoLanguageStrings")));
            this.txtNationality.AlgoMasked = Calmeto.Mask.None;
            this.txtNationality.AlgoPlayErrorSound = true;
            this.txtNationality.AlgoToolTipTitle = "Verlog";
            this.txtNationality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNationality.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNationality.Location = new System.Drawing.Point(619, 154);
            this.txtNationality.MaxLength = 50;
            this.txtNationality.Name = "txtNationality";
            this.txtNationality.Size = new System.Drawing.Size(124, 22);
            this.txtNationality.TabIndex = 14;
            this.txtNationality.TextChanged += new System.EventHandler(this.txtNationality_TextChanged);
            // 
            // lblPhone
            // 
            this.lblPhone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.ForeColor = System.Drawing.Color.Black;
            this.lblPhone.Location = new System.Drawing.Point(459, 7);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(67, 16);
            this.lblPhone.TabIndex = 113;
            this.lblPhone.Text = "Telefon---";
            // 
            // lblPlace
            // 
            this.lblPlace.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPlace.AutoSize = true;
            this.lblPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlace.ForeColor = System.Drawing.Color.Black;
            this.lblPlace.Location = new System.Drawing.Point(4, 217);
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.Size = new System.Drawing.Size(74, 16);
            this.lblPlace.TabIndex = 111;
            this.lblPlace.Text = "Wohnort---";
            // 
            // lblPlz
            // 
            this.lblPlz.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPlz.AutoSize = true;
            this.lblPlz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlz.ForeColor = System.Drawing.Color.Black;
            this.lblPlz.Location = new System.Drawing.Point(4, 187);
            this.lblPlz.Name = "lblPlz";
            this.lblPlz.Size = new System.Drawing.Size(44, 16);
            this.lblPlz.TabIndex = 111;
            this.lblPlz.Text = "PLZ---";
            // 
            // lblAddress
            // 
            this.lblAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.ForeColor = System.Drawing.Color.Black;
            this.lblAddress.Location = new System.Drawing.Point(4, 157);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(70, 16);
            this.lblAddress.TabIndex = 110;
            this.lblAddress.Text = "Adresse---";
            // 
            // txtPhone
            // 
            this.txtPhone.AlgoErrorAvailable = false;
            this.txtPhone.AlgoFilter = "";
            this.txtPhone.AlgoIsInputRequired = false;
            this.txtPhone.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPhone.AlgoLanguageStrings")));
            this.txtPhone.AlgoMasked = Calmeto.Mask.None;
            this.txtPhone.AlgoPlayErrorSound = true;
            this.txtPhone.AlgoToolTipTitle = "Verlog";
            this.txtPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhone.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone.Location = new System.Drawing.Point(619, 4);
            this.txtPhone.MaxLength = 50;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(124, 22);
            this.txtPhone.TabIndex = 9;
            this.txtPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPhone.TextChanged += new System.EventHandler(this.txtPhone_TextChanged);
            // 
            // txtPlace
            // 
            this.txtPlace.AlgoErrorAvailable = false;
            this.txtPlace.AlgoFilter = "";
            this.txtPlace.AlgoIsInputRequired = false;
            this.txtPlace.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPlace.AlgoLanguageStrings")));
            this.txtPlace.AlgoMasked = Calmeto.Mask.None;
            this.txtPlace.AlgoPlayErrorSound = true;
            this.txtPlace.AlgoToolTipTitle = "Verlog";
            this.txtPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.txtPlace, 3);
            this.txtPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlace.Location = new System.Drawing.Point(134, 214);
            this.txtPlace.MaxLength = 50;
            this.txtPlace.Name = "txtPlace";
            this.txtPlace.Size = new System.Drawing.Size(244, 22);
            this.txtPlace.TabIndex = 8;
            this.txtPlace.TextChanged += new System.EventHandler(this.txtPlace_TextChanged);
            // 
            // txtZip
            // 
            this.txtZip.AlgoErrorAvailable = false;
            this.txtZip.AlgoFilter = "";
            this.txtZip.AlgoIsInputRequired = false;
            this.txtZip.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtZip.AlgoLanguageStrings")));
            this.txtZip.AlgoMasked = Calmeto.Mask.None;
            this.txtZip.AlgoPlayErrorSound = true;
            this.txtZip.AlgoToolTipTitle = "Verlog";
            this.txtZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZip.Location = new System.Drawing.Point(134, 184);
            this.txtZip.MaxLength = 50;
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(144, 22);
            this.txtZip.TabIndex = 7;
            this.txtZip.TextChanged += new System.EventHandler(this.txtZip_TextChanged);
            // 
            // txtAddress
            // 
            this.txtAddress.AlgoErrorAvailable = false;
            this.txtAddress.AlgoFilter = "";
            this.txtAddress.AlgoIsInputRequired = false;
            this.txtAddress.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtAddress.AlgoLanguageStrings")));
            this.txtAddress.AlgoMasked = Calmeto.Mask.None;
            this.txtAddress.AlgoPlayErrorSound = true;
            this.txtAddress.AlgoToolTipTitle = "Verlog";
            this.txtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.txtAddress, 3);
            this.txtAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.Location = new System.Drawing.Point(134, 154);
            this.txtAddress.MaxLength = 50;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(244, 22);
            this.txtAddress.TabIndex = 6;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            // 
            // cmdEditRemovalReasons
            // 
            this.cmdEditRemovalReasons.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdEditRemovalReasons.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdEditRemovalReasons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEditRemovalReasons.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEditRemovalReasons.ForeColor = System.Drawing.Color.White;
            this.cmdEditRemovalReasons.Location = new System.Drawing.Point(799, 343);
            this.cmdEditRemovalReasons.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdEditRemovalReasons.Name = "cmdEditRemovalReasons";
            this.cmdEditRemovalReasons.Size = new System.Drawing.Size(46, 24);
            this.cmdEditRemovalReasons.TabIndex = 25;
            this.cmdEditRemovalReasons.Text = "...";
            this.cmdEditRemovalReasons.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEditRemovalReasons.UseVisualStyleBackColor = false;
            this.cmdEditRemovalReasons.Click += new System.EventHandler(this.cmdEditRemovalReasons_Click);
            // 
            // txtRemovalReason
            // 
            this.txtRemovalReason.AlgoErrorAvailable = false;
            this.txtRemovalReason.AlgoFilter = "";
            this.txtRemovalReason.AlgoIsInputRequired = false;
            this.txtRemovalReason.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtRemovalReason.AlgoLanguageStrings")));
            this.txtRemovalReason.AlgoMasked = Calmeto.Mask.None;
            this.txtRemovalReason.AlgoPlayErrorSound = true;
            this.txtRemovalReason.AlgoToolTipTitle = "Verlog";
            this.txtRemovalReason.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemovalReason.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemovalReason.Location = new System.Drawing.Point(619, 344);
            this.txtRemovalReason.MaxLength = 50;
            this.txtRemovalReason.Name = "txtRemovalReason";
            this.txtRemovalReason.Size = new System.Drawing.Size(124, 22);
            this.txtRemovalReason.TabIndex = 23;
            this.txtRemovalReason.TextChanged += new System.EventHandler(this.txtRemovalReason_TextChanged);
            // 
            // txtBalanceHours
            // 
            this.txtBalanceHours.AlgoErrorAvailable = false;
            this.txtBalanceHours.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtBalanceHours.AlgoIsInputRequired = false;
            this.txtBalanceHours.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBalanceHours.AlgoLanguageStrings")));
            this.txtBalanceHours.AlgoMasked = Calmeto.Mask.Decimal;
            this.txtBalanceHours.AlgoPlayErrorSound = true;
            this.txtBalanceHours.AlgoToolTipTitle = "Verlog";
            this.txtBalanceHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBalanceHours.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBalanceHours.Location = new System.Drawing.Point(666, 4);
            this.txtBalanceHours.Name = "txtBalanceHours";
            this.txtBalanceHours.Size = new System.Drawing.Size(109, 22);
            this.txtBalanceHours.TabIndex = 7;
            this.txtBalanceHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBalanceHours.TextChanged += new System.EventHandler(this.txtBalanceHours_TextChanged);
            // 
            // lblBalanceHours
            // 
            this.lblBalanceHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBalanceHours.AutoSize = true;
            this.lblBalanceHours.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalanceHours.ForeColor = System.Drawing.Color.Black;
            this.lblBalanceHours.Location = new System.Drawing.Point(466, 7);
            this.lblBalanceHours.Name = "lblBalanceHours";
            this.lblBalanceHours.Size = new System.Drawing.Size(100, 16);
            this.lblBalanceHours.TabIndex = 131;
            this.lblBalanceHours.Text = "Überstunden---";
            // 
            // txtInvolvementInPercent
            // 
            this.txtInvolvementInPercent.AlgoErrorAvailable = false;
            this.txtInvolvementInPercent.AlgoFilter = "";
            this.txtInvolvementInPercent.AlgoIsInputRequired = false;
            this.txtInvolvementInPercent.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtInvolvementInPercent.AlgoLanguageStrings")));
            this.txtInvolvementInPercent.AlgoMasked = Calmeto.Mask.None;
            this.txtInvolvementInPercent.AlgoPlayErrorSound = true;
            this.txtInvolvementInPercent.AlgoToolTipTitle = "Verlog";
            this.txtInvolvementInPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable6.SetColumnSpan(this.txtInvolvementInPercent, 2);
            this.txtInvolvementInPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvolvementInPercent.Location = new System.Drawing.Point(204, 154);
            this.txtInvolvementInPercent.Name = "txtInvolvementInPercent";
            this.txtInvolvementInPercent.Size = new System.Drawing.Size(114, 22);
            this.txtInvolvementInPercent.TabIndex = 5;
            this.txtInvolvementInPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInvolvementInPercent.TextChanged += new System.EventHandler(this.txtInvolvementInPercent_TextChanged);
            // 
            // lblInvolvementInPercent
            // 
            this.lblInvolvementInPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInvolvementInPercent.AutoSize = true;
            this.lblInvolvementInPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvolvementInPercent.ForeColor = System.Drawing.Color.Black;
            this.lblInvolvementInPercent.Location = new System.Drawing.Point(4, 157);
            this.lblInvolvementInPercent.Name = "lblInvolvementInPercent";
            this.lblInvolvementInPercent.Size = new System.Drawing.Size(193, 16);
            this.lblInvolvementInPercent.TabIndex = 94;
            this.lblInvolvementInPercent.Text = "Angabe der Beteiligung [%]---";
            // 
            // cmbEmployedAs
            // 
            this.cmbEmployedAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable6.SetColumnSpan(this.cmbEmployedAs, 3);
            this.cmbEmployedAs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployedAs.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEmployedAs.FormattingEnabled = true;
            this.cmbEmployedAs.Location = new System.Drawing.Point(204, 3);
            this.cmbEmployedAs.MaxLength = 80;
            this.cmbEmployedAs.Name = "cmbEmployedAs";
            this.cmbEmployedAs.Size = new System.Drawing.Size(167, 24);
            this.cmbEmployedAs.TabIndex = 0;
            this.cmbEmployedAs.SelectedIndexChanged += new System.EventHandler(this.cmbEmployedAs_SelectedIndexChanged);
            // 
            // txtWorkPermitionPeriod
            // 
            this.txtWorkPermitionPeriod.AlgoErrorAvailable = false;
            this.txtWorkPermitionPeriod.AlgoFilter = "";
            this.txtWorkPermitionPeriod.AlgoIsInputRequired = false;
            this.txtWorkPermitionPeriod.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtWorkPermitionPeriod.AlgoLanguageStrings")));
            this.txtWorkPermitionPeriod.AlgoMasked = Calmeto.Mask.None;
            this.txtWorkPermitionPeriod.AlgoPlayErrorSound = true;
            this.txtWorkPermitionPeriod.AlgoToolTipTitle = "Verlog";
            this.txtWorkPermitionPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable6.SetColumnSpan(this.txtWorkPermitionPeriod, 3);
            this.txtWorkPermitionPeriod.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWorkPermitionPeriod.Location = new System.Drawing.Point(204, 64);
            this.txtWorkPermitionPeriod.Name = "txtWorkPermitionPeriod";
            this.txtWorkPermitionPeriod.Size = new System.Drawing.Size(167, 22);
            this.txtWorkPermitionPeriod.TabIndex = 2;
            this.txtWorkPermitionPeriod.TextChanged += new System.EventHandler(this.txtWorkPermitionPeriod_TextChanged);
            // 
            // txtDepartment
            // 
            this.txtDepartment.AlgoErrorAvailable = false;
            this.txtDepartment.AlgoFilter = "";
            this.txtDepartment.AlgoIsInputRequired = false;
            this.txtDepartment.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtDepartment.AlgoLanguageStrings")));
            this.txtDepartment.AlgoMasked = Calmeto.Mask.None;
            this.txtDepartment.AlgoPlayErrorSound = true;
            this.txtDepartment.AlgoToolTipTitle = "Verlog";
            this.txtDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable6.SetColumnSpan(this.txtDepartment, 3);
            this.txtDepartment.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDepartment.Location = new System.Drawing.Point(204, 34);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.Size = new System.Drawing.Size(167, 22);
            this.txtDepartment.TabIndex = 1;
            this.txtDepartment.TextChanged += new System.EventHandler(this.txtDepartment_TextChanged);
            // 
            // lblWorkPermitionPeriod
            // 
            this.lblWorkPermitionPeriod.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWorkPermitionPeriod.AutoSize = true;
            this.lblWorkPermitionPeriod.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkPermitionPeriod.ForeColor = System.Drawing.Color.Black;
            this.lblWorkPermitionPeriod.Location = new System.Drawing.Point(4, 67);
            this.lblWorkPermitionPeriod.Name = "lblWorkPermitionPeriod";
            this.lblWorkPermitionPeriod.Size = new System.Drawing.Size(172, 16);
            this.lblWorkPermitionPeriod.TabIndex = 87;
            this.lblWorkPermitionPeriod.Text = "Arbeitserlaubnis von-bis---";
            // 
            // lblDepartment
            // 
            this.lblDepartment.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDepartment.AutoSize = true;
            this.lblDepartment.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDepartment.ForeColor = System.Drawing.Color.Black;
            this.lblDepartment.Location = new System.Drawing.Point(4, 37);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(81, 16);
            this.lblDepartment.TabIndex = 86;
            this.lblDepartment.Text = "Abteilung---";
            // 
            // lblEmployedAs
            // 
            this.lblEmployedAs.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmployedAs.AutoSize = true;
            this.lblEmployedAs.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployedAs.ForeColor = System.Drawing.Color.Black;
            this.lblEmployedAs.Location = new System.Drawing.Point(4, 7);
            this.lblEmployedAs.Name = "lblEmployedAs";
            this.lblEmployedAs.Size = new System.Drawing.Size(112, 16);
            this.lblEmployedAs.TabIndex = 85;
            this.lblEmployedAs.Text = "Beschäftigt als---";
            // 
            // lblPauseRegulation
            // 
            this.lblPauseRegulation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPauseRegulation.AutoSize = true;
            this.lblPauseRegulation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPauseRegulation.ForeColor = System.Drawing.Color.Black;
            this.lblPauseRegulation.Location = new System.Drawing.Point(4, 97);
            this.lblPauseRegulation.Name = "lblPauseRegulation";
            this.lblPauseRegulation.Size = new System.Drawing.Size(124, 16);
            this.lblPauseRegulation.TabIndex = 89;
            this.lblPauseRegulation.Text = "Pausenregelung---";
            // 
            // txtPauseRegulation
            // 
            this.txtPauseRegulation.AlgoErrorAvailable = false;
            this.txtPauseRegulation.AlgoFilter = "";
            this.txtPauseRegulation.AlgoIsInputRequired = false;
            this.txtPauseRegulation.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPauseRegulation.AlgoLanguageStrings")));
            this.txtPauseRegulation.AlgoMasked = Calmeto.Mask.None;
            this.txtPauseRegulation.AlgoPlayErrorSound = true;
            this.txtPauseRegulation.AlgoToolTipTitle = "Verlog";
            this.txtPauseRegulation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable6.SetColumnSpan(this.txtPauseRegulation, 3);
            this.txtPauseRegulation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPauseRegulation.Location = new System.Drawing.Point(204, 94);
            this.txtPauseRegulation.Name = "txtPauseRegulation";
            this.txtPauseRegulation.Size = new System.Drawing.Size(167, 22);
            this.txtPauseRegulation.TabIndex = 3;
            this.txtPauseRegulation.TextChanged += new System.EventHandler(this.txtPauseRegulation_TextChanged);
            // 
            // lblCountOfHolidayDays
            // 
            this.lblCountOfHolidayDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountOfHolidayDays.AutoSize = true;
            this.lblCountOfHolidayDays.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfHolidayDays.ForeColor = System.Drawing.Color.Black;
            this.lblCountOfHolidayDays.Location = new System.Drawing.Point(466, 37);
            this.lblCountOfHolidayDays.Name = "lblCountOfHolidayDays";
            this.lblCountOfHolidayDays.Size = new System.Drawing.Size(126, 16);
            this.lblCountOfHolidayDays.TabIndex = 82;
            this.lblCountOfHolidayDays.Text = "Urlaubsanspruch---";
            // 
            // txtCountOfHolidayDays
            // 
            this.txtCountOfHolidayDays.AlgoErrorAvailable = false;
            this.txtCountOfHolidayDays.AlgoFilter = "";
            this.txtCountOfHolidayDays.AlgoIsInputRequired = false;
            this.txtCountOfHolidayDays.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCountOfHolidayDays.AlgoLanguageStrings")));
            this.txtCountOfHolidayDays.AlgoMasked = Calmeto.Mask.None;
            this.txtCountOfHolidayDays.AlgoPlayErrorSound = true;
            this.txtCountOfHolidayDays.AlgoToolTipTitle = "Verlog";
            this.txtCountOfHolidayDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCountOfHolidayDays.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountOfHolidayDays.Location = new System.Drawing.Point(666, 34);
            this.txtCountOfHolidayDays.Name = "txtCountOfHolidayDays";
            this.txtCountOfHolidayDays.Size = new System.Drawing.Size(109, 22);
            this.txtCountOfHolidayDays.TabIndex = 8;
            this.txtCountOfHolidayDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCountOfHolidayDays.TextChanged += new System.EventHandler(this.txtCountOfHolidayDays_TextChanged);
            // 
            // lblZuschlagsModell
            // 
            this.lblZuschlagsModell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblZuschlagsModell.AutoSize = true;
            this.lblZuschlagsModell.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZuschlagsModell.ForeColor = System.Drawing.Color.Black;
            this.lblZuschlagsModell.Location = new System.Drawing.Point(466, 97);
            this.lblZuschlagsModell.Name = "lblZuschlagsModell";
            this.lblZuschlagsModell.Size = new System.Drawing.Size(139, 16);
            this.lblZuschlagsModell.TabIndex = 81;
            this.lblZuschlagsModell.Text = "Zulagen/Zuschläge---";
            // 
            // cmbAdditionalFees
            // 
            this.cmbAdditionalFees.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAdditionalFees.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdditionalFees.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAdditionalFees.FormattingEnabled = true;
            this.cmbAdditionalFees.Location = new System.Drawing.Point(666, 93);
            this.cmbAdditionalFees.MaxLength = 80;
            this.cmbAdditionalFees.Name = "cmbAdditionalFees";
            this.cmbAdditionalFees.Size = new System.Drawing.Size(144, 24);
            this.cmbAdditionalFees.TabIndex = 10;
            this.cmbAdditionalFees.SelectedIndexChanged += new System.EventHandler(this.cmbAdditionalFees_SelectedIndexChanged);
            // 
            // txtPeriodOfApprenticeShip
            // 
            this.txtPeriodOfApprenticeShip.AlgoErrorAvailable = false;
            this.txtPeriodOfApprenticeShip.AlgoFilter = "";
            this.txtPeriodOfApprenticeShip.AlgoIsInputRequired = false;
            this.txtPeriodOfApprenticeShip.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPeriodOfApprenticeShip.AlgoLanguageStrings")));
            this.txtPeriodOfApprenticeShip.AlgoMasked = Calmeto.Mask.None;
            this.txtPeriodOfApprenticeShip.AlgoPlayErrorSound = true;
            this.txtPeriodOfApprenticeShip.AlgoToolTipTitle = "Verlog";
            this.txtPeriodOfApprenticeShip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPeriodOfApprenticeShip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPeriodOfApprenticeShip.Location = new System.Drawing.Point(666, 214);
            this.txtPeriodOfApprenticeShip.Name = "txtPeriodOfApprenticeShip";
            this.txtPeriodOfApprenticeShip.Size = new System.Drawing.Size(144, 22);
            this.txtPeriodOfApprenticeShip.TabIndex = 14;
            this.txtPeriodOfApprenticeShip.TextChanged += new System.EventHandler(this.txtPeriodOfApprenticeShip_TextChanged);
            // 
            // chkIsApprentice
            // 
            this.chkIsApprentice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIsApprentice.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsApprentice.ForeColor = System.Drawing.Color.Black;
            this.chkIsApprentice.Location = new System.Drawing.Point(666, 186);
            this.chkIsApprentice.Name = "chkIsApprentice";
            this.chkIsApprentice.Size = new System.Drawing.Size(22, 18);
            this.chkIsApprentice.TabIndex = 13;
            this.chkIsApprentice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsApprentice.UseVisualStyleBackColor = true;
            this.chkIsApprentice.CheckedChanged += new System.EventHandler(this.chkIsApprentice_CheckedChanged);
            // 
            // txtSalaryBruttoAmount
            // 
            this.txtSalaryBruttoAmount.AlgoErrorAvailable = false;
            this.txtSalaryBruttoAmount.AlgoFilter = "";
            this.txtSalaryBruttoAmount.AlgoIsInputRequired = false;
            this.txtSalaryBruttoAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSalaryBruttoAmount.AlgoLanguageStrings")));
            this.txtSalaryBruttoAmount.AlgoMasked = Calmeto.Mask.None;
            this.txtSalaryBruttoAmount.AlgoPlayErrorSound = true;
            this.txtSalaryBruttoAmount.AlgoToolTipTitle = "Verlog";
            this.txtSalaryBruttoAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSalaryBruttoAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSalaryBruttoAmount.Location = new System.Drawing.Point(666, 154);
            this.txtSalaryBruttoAmount.Name = "txtSalaryBruttoAmount";
            this.txtSalaryBruttoAmount.Size = new System.Drawing.Size(109, 22);
            this.txtSalaryBruttoAmount.TabIndex = 12;
            this.txtSalaryBruttoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSalaryBruttoAmount.TextChanged += new System.EventHandler(this.txtSalaryBruttoAmount_TextChanged);
            // 
            // chkIsMonthlyBruttoSalary
            // 
            this.chkIsMonthlyBruttoSalary.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIsMonthlyBruttoSalary.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsMonthlyBruttoSalary.ForeColor = System.Drawing.Color.Black;
            this.chkIsMonthlyBruttoSalary.Location = new System.Drawing.Point(666, 126);
            this.chkIsMonthlyBruttoSalary.Name = "chkIsMonthlyBruttoSalary";
            this.chkIsMonthlyBruttoSalary.Size = new System.Drawing.Size(22, 18);
            this.chkIsMonthlyBruttoSalary.TabIndex = 11;
            this.chkIsMonthlyBruttoSalary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsMonthlyBruttoSalary.UseVisualStyleBackColor = true;
            this.chkIsMonthlyBruttoSalary.CheckedChanged += new System.EventHandler(this.chkIsMonthlyBruttoSalary_CheckedChanged);
            // 
            // lblPeriodOfApprenticeShip
            // 
            this.lblPeriodOfApprenticeShip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPeriodOfApprenticeShip.AutoSize = true;
            this.lblPeriodOfApprenticeShip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodOfApprenticeShip.ForeColor = System.Drawing.Color.Black;
            this.lblPeriodOfApprenticeShip.Location = new System.Drawing.Point(466, 217);
            this.lblPeriodOfApprenticeShip.Name = "lblPeriodOfApprenticeShip";
            this.lblPeriodOfApprenticeShip.Size = new System.Drawing.Size(113, 16);
            this.lblPeriodOfApprenticeShip.TabIndex = 81;
            this.lblPeriodOfApprenticeShip.Text = "Lehrzeit von-bis-";
            // 
            // lblIsApprentice
            // 
            this.lblIsApprentice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIsApprentice.AutoSize = true;
            this.lblIsApprentice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsApprentice.ForeColor = System.Drawing.Color.Black;
            this.lblIsApprentice.Location = new System.Drawing.Point(466, 187);
            this.lblIsApprentice.Name = "lblIsApprentice";
            this.lblIsApprentice.Size = new System.Drawing.Size(73, 16);
            this.lblIsApprentice.TabIndex = 79;
            this.lblIsApprentice.Text = "Lehrling---";
            // 
            // lblSalaryBruttoAmount
            // 
            this.lblSalaryBruttoAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalaryBruttoAmount.AutoSize = true;
            this.lblSalaryBruttoAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalaryBruttoAmount.ForeColor = System.Drawing.Color.Black;
            this.lblSalaryBruttoAmount.Location = new System.Drawing.Point(466, 157);
            this.lblSalaryBruttoAmount.Name = "lblSalaryBruttoAmount";
            this.lblSalaryBruttoAmount.Size = new System.Drawing.Size(140, 16);
            this.lblSalaryBruttoAmount.TabIndex = 97;
            this.lblSalaryBruttoAmount.Text = "Lohn/Gehalt Brutto---";
            // 
            // lblIsPotential
            // 
            this.lblIsPotential.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIsPotential.AutoSize = true;
            this.lblIsPotential.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsPotential.ForeColor = System.Drawing.Color.Black;
            this.lblIsPotential.Location = new System.Drawing.Point(4, 127);
            this.lblIsPotential.Name = "lblIsPotential";
            this.lblIsPotential.Size = new System.Drawing.Size(170, 16);
            this.lblIsPotential.TabIndex = 91;
            this.lblIsPotential.Text = "Potenzieller Mitarbeiter---";
            // 
            // chkIsPotential
            // 
            this.chkIsPotential.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIsPotential.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsPotential.ForeColor = System.Drawing.Color.Black;
            this.chkIsPotential.Location = new System.Drawing.Point(204, 126);
            this.chkIsPotential.Name = "chkIsPotential";
            this.chkIsPotential.Size = new System.Drawing.Size(22, 18);
            this.chkIsPotential.TabIndex = 4;
            this.chkIsPotential.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsPotential.UseVisualStyleBackColor = true;
            this.chkIsPotential.CheckedChanged += new System.EventHandler(this.chkIsPotential_CheckedChanged);
            // 
            // lblIsMonthlyBruttoSalary
            // 
            this.lblIsMonthlyBruttoSalary.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIsMonthlyBruttoSalary.AutoSize = true;
            this.lblIsMonthlyBruttoSalary.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsMonthlyBruttoSalary.ForeColor = System.Drawing.Color.Black;
            this.lblIsMonthlyBruttoSalary.Location = new System.Drawing.Point(466, 127);
            this.lblIsMonthlyBruttoSalary.Name = "lblIsMonthlyBruttoSalary";
            this.lblIsMonthlyBruttoSalary.Size = new System.Drawing.Size(157, 16);
            this.lblIsMonthlyBruttoSalary.TabIndex = 83;
            this.lblIsMonthlyBruttoSalary.Text = "Gehaltsangabe brutto---";
            // 
            // txtArbZeitSonntag
            // 
            this.txtArbZeitSonntag.AllowPromptAsInput = false;
            this.txtArbZeitSonntag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtArbZeitSonntag.Location = new System.Drawing.Point(254, 454);
            this.txtArbZeitSonntag.Mask = "90.00";
            this.txtArbZeitSonntag.Name = "txtArbZeitSonntag";
            this.txtArbZeitSonntag.Size = new System.Drawing.Size(64, 22);
            this.txtArbZeitSonntag.TabIndex = 28;
            this.txtArbZeitSonntag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtArbZeitSonntag.TextChanged += new System.EventHandler(this.txtArbZeitSonntag_TextChanged);
            // 
            // txtArbZeitFreitag
            // 
            this.txtArbZeitFreitag.AllowPromptAsInput = false;
            this.txtArbZeitFreitag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtArbZeitFreitag.Location = new System.Drawing.Point(254, 394);
            this.txtArbZeitFreitag.Mask = "90.00";
            this.txtArbZeitFreitag.Name = "txtArbZeitFreitag";
            this.txtArbZeitFreitag.Size = new System.Drawing.Size(64, 22);
            this.txtArbZeitFreitag.TabIndex = 24;
            this.txtArbZeitFreitag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtArbZeitFreitag.TextChanged += new System.EventHandler(this.txtArbZeitFreitag_TextChanged);
            // 
            // txtArbZeitDonnerstag
            // 
            this.txtArbZeitDonnerstag.AllowPromptAsInput = false;
            this.txtArbZeitDonnerstag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtArbZeitDonnerstag.Location = new System.Drawing.Point(254, 364);
            this.txtArbZeitDonnerstag.Mask = "90.00";
            this.txtArbZeitDonnerstag.Name = "txtArbZeitDonnerstag";
            this.txtArbZeitDonnerstag.Size = new System.Drawing.Size(64, 22);
            this.txtArbZeitDonnerstag.TabIndex = 22;
            this.txtArbZeitDonnerstag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtArbZeitDonnerstag.TextChanged += new System.EventHandler(this.txtArbZeitDonnerstag_TextChanged);
            // 
            // txtArbZeitSamstag
            // 
            this.txtArbZeitSamstag.AllowPromptAsInput = false;
            this.txtArbZeitSamstag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtArbZeitSamstag.Location = new System.Drawing.Point(254, 424);
            this.txtArbZeitSamstag.Mask = "90.00";
            this.txtArbZeitSamstag.Name = "txtArbZeitSamstag";
            this.txtArbZeitSamstag.Size = new System.Drawing.Size(64, 22);
            this.txtArbZeitSamstag.TabIndex = 26;
            this.txtArbZeitSamstag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtArbZeitSamstag.TextChanged += new System.EventHandler(this.txtArbZeitSamstag_TextChanged);
            // 
            // txtArbZeitDienstag
            // 
            this.txtArbZeitDienstag.AllowPromptAsInput = false;
            this.txtArbZeitDienstag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtArbZeitDienstag.Location = new System.Drawing.Point(254, 304);
            this.txtArbZeitDienstag.Mask = "90.00";
            this.txtArbZeitDienstag.Name = "txtArbZeitDienstag";
            this.txtArbZeitDienstag.Size = new System.Drawing.Size(64, 22);
            this.txtArbZeitDienstag.TabIndex = 18;
            this.txtArbZeitDienstag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtArbZeitDienstag.TextChanged += new System.EventHandler(this.txtArbZeitDienstag_TextChanged);
            // 
            // txtArbZeitMontag
            // 
            this.txtArbZeitMontag.AllowPromptAsInput = false;
            this.txtArbZeitMontag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtArbZeitMontag.Location = new System.Drawing.Point(254, 274);
            this.txtArbZeitMontag.Mask = "90.00";
            this.txtArbZeitMontag.Name = "txtArbZeitMontag";
            this.txtArbZeitMontag.Size = new System.Drawing.Size(64, 22);
            this.txtArbZeitMontag.TabIndex = 16;
            this.txtArbZeitMontag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtArbZeitMontag.TextChanged += new System.EventHandler(this.txtArbZeitMontag_TextChanged);
            // 
            // txtArbZeitMittwoch
            // 
            this.txtArbZeitMittwoch.AllowPromptAsInput = false;
            this.txtArbZeitMittwoch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtArbZeitMittwoch.Location = new System.Drawing.Point(254, 334);
            this.txtArbZeitMittwoch.Mask = "90.00";
            this.txtArbZeitMittwoch.Name = "txtArbZeitMittwoch";
            this.txtArbZeitMittwoch.Size = new System.Drawing.Size(64, 22);
            this.txtArbZeitMittwoch.TabIndex = 20;
            this.txtArbZeitMittwoch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtArbZeitMittwoch.TextChanged += new System.EventHandler(this.txtArbZeitMittwoch_TextChanged);
            // 
            // chkArbTagSonntag
            // 
            this.chkArbTagSonntag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkArbTagSonntag.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkArbTagSonntag.ForeColor = System.Drawing.Color.Black;
            this.chkArbTagSonntag.Location = new System.Drawing.Point(204, 456);
            this.chkArbTagSonntag.Name = "chkArbTagSonntag";
            this.chkArbTagSonntag.Size = new System.Drawing.Size(22, 18);
            this.chkArbTagSonntag.TabIndex = 27;
            this.chkArbTagSonntag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkArbTagSonntag.UseVisualStyleBackColor = true;
            this.chkArbTagSonntag.CheckedChanged += new System.EventHandler(this.chkArbTagSonntag_CheckedChanged);
            // 
            // chkArbTagSamstag
            // 
            this.chkArbTagSamstag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkArbTagSamstag.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkArbTagSamstag.ForeColor = System.Drawing.Color.Black;
            this.chkArbTagSamstag.Location = new System.Drawing.Point(204, 426);
            this.chkArbTagSamstag.Name = "chkArbTagSamstag";
            this.chkArbTagSamstag.Size = new System.Drawing.Size(22, 18);
            this.chkArbTagSamstag.TabIndex = 25;
            this.chkArbTagSamstag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkArbTagSamstag.UseVisualStyleBackColor = true;
            this.chkArbTagSamstag.CheckedChanged += new System.EventHandler(this.chkArbTagSamstag_CheckedChanged);
            // 
            // chkArbTagFreitag
            // 
            this.chkArbTagFreitag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkArbTagFreitag.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkArbTagFreitag.ForeColor = System.Drawing.Color.Black;
            this.chkArbTagFreitag.Location = new System.Drawing.Point(204, 396);
            this.chkArbTagFreitag.Name = "chkArbTagFreitag";
            this.chkArbTagFreitag.Size = new System.Drawing.Size(22, 18);
            this.chkArbTagFreitag.TabIndex = 23;
            this.chkArbTagFreitag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkArbTagFreitag.UseVisualStyleBackColor = true;
            this.chkArbTagFreitag.CheckedChanged += new System.EventHandler(this.chkArbTagFreitag_CheckedChanged);
            // 
            // chkArbTagDonnerstag
            // 
            this.chkArbTagDonnerstag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkArbTagDonnerstag.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkArbTagDonnerstag.ForeColor = System.Drawing.Color.Black;
            this.chkArbTagDonnerstag.Location = new System.Drawing.Point(204, 366);
            this.chkArbTagDonnerstag.Name = "chkArbTagDonnerstag";
            this.chkArbTagDonnerstag.Size = new System.Drawing.Size(22, 18);
            this.chkArbTagDonnerstag.TabIndex = 21;
            this.chkArbTagDonnerstag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkArbTagDonnerstag.UseVisualStyleBackColor = true;
            this.chkArbTagDonnerstag.CheckedChanged += new System.EventHandler(this.chkArbTagDonnerstag_CheckedChanged);
            // 
            // chkArbTagMittwoch
            // 
            this.chkArbTagMittwoch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkArbTagMittwoch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkArbTagMittwoch.ForeColor = System.Drawing.Color.Black;
            this.chkArbTagMittwoch.Location = new System.Drawing.Point(204, 336);
            this.chkArbTagMittwoch.Name = "chkArbTagMittwoch";
            this.chkArbTagMittwoch.Size = new System.Drawing.Size(22, 18);
            this.chkArbTagMittwoch.TabIndex = 19;
            this.chkArbTagMittwoch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkArbTagMittwoch.UseVisualStyleBackColor = true;
            this.chkArbTagMittwoch.CheckedChanged += new System.EventHandler(this.chkArbTagMittwoch_CheckedChanged);
            // 
            // chkArbTagDienstag
            // 
            this.chkArbTagDienstag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkArbTagDienstag.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkArbTagDienstag.ForeColor = System.Drawing.Color.Black;
            this.chkArbTagDienstag.Location = new System.Drawing.Point(204, 306);
            this.chkArbTagDienstag.Name = "chkArbTagDienstag";
            this.chkArbTagDienstag.Size = new System.Drawing.Size(22, 18);
            this.chkArbTagDienstag.TabIndex = 17;
            this.chkArbTagDienstag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkArbTagDienstag.UseVisualStyleBackColor = true;
            this.chkArbTagDienstag.CheckedChanged += new System.EventHandler(this.chkArbTagDienstag_CheckedChanged);
            // 
            // chkArbTagMontag
            // 
            this.chkArbTagMontag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkArbTagMontag.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkArbTagMontag.ForeColor = System.Drawing.Color.Black;
            this.chkArbTagMontag.Location = new System.Drawing.Point(204, 276);
            this.chkArbTagMontag.Name = "chkArbTagMontag";
            this.chkArbTagMontag.Size = new System.Drawing.Size(22, 18);
            this.chkArbTagMontag.TabIndex = 15;
            this.chkArbTagMontag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkArbTagMontag.UseVisualStyleBackColor = true;
            this.chkArbTagMontag.CheckedChanged += new System.EventHandler(this.chkArbTagMontag_CheckedChanged);
            // 
            // lblWeeklyWorkingTime
            // 
            this.lblWeeklyWorkingTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWeeklyWorkingTime.AutoSize = true;
            this.lblWeeklyWorkingTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeeklyWorkingTime.ForeColor = System.Drawing.Color.Black;
            this.lblWeeklyWorkingTime.Location = new System.Drawing.Point(466, 67);
            this.lblWeeklyWorkingTime.Name = "lblWeeklyWorkingTime";
            this.lblWeeklyWorkingTime.Size = new System.Drawing.Size(178, 16);
            this.lblWeeklyWorkingTime.TabIndex = 89;
            this.lblWeeklyWorkingTime.Text = "Wöchentliche Arbeitszeit---";
            // 
            // txtWeeklyWorkingTime
            // 
            this.txtWeeklyWorkingTime.AlgoErrorAvailable = true;
            this.txtWeeklyWorkingTime.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtWeeklyWorkingTime.AlgoIsInputRequired = true;
            this.txtWeeklyWorkingTime.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtWeeklyWorkingTime.AlgoLanguageStrings")));
            this.txtWeeklyWorkingTime.AlgoMasked = Calmeto.Mask.Decimal;
            this.txtWeeklyWorkingTime.AlgoPlayErrorSound = true;
            this.txtWeeklyWorkingTime.AlgoToolTipTitle = "Verlog";
            this.txtWeeklyWorkingTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtWeeklyWorkingTime.Enabled = false;
            this.txtWeeklyWorkingTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWeeklyWorkingTime.Location = new System.Drawing.Point(666, 64);
            this.txtWeeklyWorkingTime.Name = "txtWeeklyWorkingTime";
            this.txtWeeklyWorkingTime.Size = new System.Drawing.Size(109, 22);
            this.txtWeeklyWorkingTime.TabIndex = 9;
            this.txtWeeklyWorkingTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWeeklyWorkingTime.TextChanged += new System.EventHandler(this.txtWeeklyWorkingTime_TextChanged);
            // 
            // lblColectiveContract
            // 
            this.lblColectiveContract.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblColectiveContract.AutoSize = true;
            this.lblColectiveContract.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColectiveContract.ForeColor = System.Drawing.Color.Black;
            this.lblColectiveContract.Location = new System.Drawing.Point(4, 187);
            this.lblColectiveContract.Name = "lblColectiveContract";
            this.lblColectiveContract.Size = new System.Drawing.Size(121, 16);
            this.lblColectiveContract.TabIndex = 88;
            this.lblColectiveContract.Text = "Kolektiv-Vertrag---";
            // 
            // cmbColectiveContract
            // 
            this.cmbColectiveContract.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable6.SetColumnSpan(this.cmbColectiveContract, 3);
            this.cmbColectiveContract.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColectiveContract.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbColectiveContract.FormattingEnabled = true;
            this.cmbColectiveContract.Location = new System.Drawing.Point(204, 183);
            this.cmbColectiveContract.MaxLength = 80;
            this.cmbColectiveContract.Name = "cmbColectiveContract";
            this.cmbColectiveContract.Size = new System.Drawing.Size(167, 24);
            this.cmbColectiveContract.TabIndex = 6;
            this.cmbColectiveContract.SelectedIndexChanged += new System.EventHandler(this.cmbColectiveContract_SelectedIndexChanged);
            // 
            // lblSonntag
            // 
            this.lblSonntag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSonntag.AutoSize = true;
            this.lblSonntag.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSonntag.ForeColor = System.Drawing.Color.Black;
            this.lblSonntag.Location = new System.Drawing.Point(4, 457);
            this.lblSonntag.Name = "lblSonntag";
            this.lblSonntag.Size = new System.Drawing.Size(73, 16);
            this.lblSonntag.TabIndex = 130;
            this.lblSonntag.Text = "Sonntag---";
            // 
            // lblSamstag
            // 
            this.lblSamstag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSamstag.AutoSize = true;
            this.lblSamstag.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSamstag.ForeColor = System.Drawing.Color.Black;
            this.lblSamstag.Location = new System.Drawing.Point(4, 427);
            this.lblSamstag.Name = "lblSamstag";
            this.lblSamstag.Size = new System.Drawing.Size(75, 16);
            this.lblSamstag.TabIndex = 127;
            this.lblSamstag.Text = "Samstag---";
            // 
            // lblFreitag
            // 
            this.lblFreitag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFreitag.AutoSize = true;
            this.lblFreitag.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreitag.ForeColor = System.Drawing.Color.Black;
            this.lblFreitag.Location = new System.Drawing.Point(4, 397);
            this.lblFreitag.Name = "lblFreitag";
            this.lblFreitag.Size = new System.Drawing.Size(65, 16);
            this.lblFreitag.TabIndex = 124;
            this.lblFreitag.Text = "Freitag---";
            // 
            // lblDonnerstag
            // 
            this.lblDonnerstag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDonnerstag.AutoSize = true;
            this.lblDonnerstag.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDonnerstag.ForeColor = System.Drawing.Color.Black;
            this.lblDonnerstag.Location = new System.Drawing.Point(4, 367);
            this.lblDonnerstag.Name = "lblDonnerstag";
            this.lblDonnerstag.Size = new System.Drawing.Size(92, 16);
            this.lblDonnerstag.TabIndex = 121;
            this.lblDonnerstag.Text = "Donnerstag---";
            // 
            // lblMittwoch
            // 
            this.lblMittwoch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMittwoch.AutoSize = true;
            this.lblMittwoch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMittwoch.ForeColor = System.Drawing.Color.Black;
            this.lblMittwoch.Location = new System.Drawing.Point(4, 337);
            this.lblMittwoch.Name = "lblMittwoch";
            this.lblMittwoch.Size = new System.Drawing.Size(77, 16);
            this.lblMittwoch.TabIndex = 118;
            this.lblMittwoch.Text = "Mittwoch---";
            // 
            // lblDienstag
            // 
            this.lblDienstag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDienstag.AutoSize = true;
            this.lblDienstag.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDienstag.ForeColor = System.Drawing.Color.Black;
            this.lblDienstag.Location = new System.Drawing.Point(4, 307);
            this.lblDienstag.Name = "lblDienstag";
            this.lblDienstag.Size = new System.Drawing.Size(75, 16);
            this.lblDienstag.TabIndex = 115;
            this.lblDienstag.Text = "Dienstag---";
            // 
            // lblMontag
            // 
            this.lblMontag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMontag.AutoSize = true;
            this.lblMontag.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMontag.ForeColor = System.Drawing.Color.Black;
            this.lblMontag.Location = new System.Drawing.Point(4, 277);
            this.lblMontag.Name = "lblMontag";
            this.lblMontag.Size = new System.Drawing.Size(67, 16);
            this.lblMontag.TabIndex = 112;
            this.lblMontag.Text = "Montag---";
            // 
            // lblTabWorkingDays
            // 
            this.lblTabWorkingDays.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTabWorkingDays.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabWorkingDays.ForeColor = System.Drawing.Color.Black;
            this.lblTabWorkingDays.Location = new System.Drawing.Point(4, 250);
            this.lblTabWorkingDays.Name = "lblTabWorkingDays";
            this.lblTabWorkingDays.Size = new System.Drawing.Size(194, 20);
            this.lblTabWorkingDays.TabIndex = 93;
            this.lblTabWorkingDays.Text = "Arbeitstage---";
            // 
            // txtBankName
            // 
            this.txtBankName.AlgoErrorAvailable = false;
            this.txtBankName.AlgoFilter = "";
            this.txtBankName.AlgoIsInputRequired = false;
            this.txtBankName.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBankName.AlgoLanguageStrings")));
            this.txtBankName.AlgoMasked = Calmeto.Mask.None;
            this.txtBankName.AlgoPlayErrorSound = true;
            this.txtBankName.AlgoToolTipTitle = "Verlog";
            this.txtBankName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.txtBankName, 3);
            this.txtBankName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankName.Location = new System.Drawing.Point(134, 254);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(244, 22);
            this.txtBankName.TabIndex = 15;
            this.txtBankName.TextChanged += new System.EventHandler(this.txtBankName_TextChanged);
            // 
            // lblBankName
            // 
            this.lblBankName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBankName.AutoSize = true;
            this.lblBankName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankName.ForeColor = System.Drawing.Color.Black;
            this.lblBankName.Location = new System.Drawing.Point(4, 257);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(52, 16);
            this.lblBankName.TabIndex = 59;
            this.lblBankName.Text = "Bank---";
            // 
            // lblBankCode
            // 
            this.lblBankCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBankCode.AutoSize = true;
            this.lblBankCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankCode.ForeColor = System.Drawing.Color.Black;
            this.lblBankCode.Location = new System.Drawing.Point(4, 287);
            this.lblBankCode.Name = "lblBankCode";
            this.lblBankCode.Size = new System.Drawing.Size(44, 16);
            this.lblBankCode.TabIndex = 64;
            this.lblBankCode.Text = "BLZ---";
            // 
            // txtBankCode
            // 
            this.txtBankCode.AlgoErrorAvailable = false;
            this.txtBankCode.AlgoFilter = "";
            this.txtBankCode.AlgoIsInputRequired = false;
            this.txtBankCode.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBankCode.AlgoLanguageStrings")));
            this.txtBankCode.AlgoMasked = Calmeto.Mask.None;
            this.txtBankCode.AlgoPlayErrorSound = true;
            this.txtBankCode.AlgoToolTipTitle = "Verlog";
            this.txtBankCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBankCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankCode.Location = new System.Drawing.Point(134, 284);
            this.txtBankCode.MaxLength = 50;
            this.txtBankCode.Name = "txtBankCode";
            this.txtBankCode.Size = new System.Drawing.Size(144, 22);
            this.txtBankCode.TabIndex = 16;
            this.txtBankCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBankCode.TextChanged += new System.EventHandler(this.txtBankCode_TextChanged);
            // 
            // lblBankAccountNr
            // 
            this.lblBankAccountNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBankAccountNr.AutoSize = true;
            this.lblBankAccountNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankAccountNr.ForeColor = System.Drawing.Color.Black;
            this.lblBankAccountNr.Location = new System.Drawing.Point(4, 317);
            this.lblBankAccountNr.Name = "lblBankAccountNr";
            this.lblBankAccountNr.Size = new System.Drawing.Size(110, 16);
            this.lblBankAccountNr.TabIndex = 67;
            this.lblBankAccountNr.Text = "Kontonummer---";
            // 
            // txtBankAccountNr
            // 
            this.txtBankAccountNr.AlgoErrorAvailable = false;
            this.txtBankAccountNr.AlgoFilter = "";
            this.txtBankAccountNr.AlgoIsInputRequired = false;
            this.txtBankAccountNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBankAccountNr.AlgoLanguageStrings")));
            this.txtBankAccountNr.AlgoMasked = Calmeto.Mask.None;
            this.txtBankAccountNr.AlgoPlayErrorSound = true;
            this.txtBankAccountNr.AlgoToolTipTitle = "Verlog";
            this.txtBankAccountNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.txtBankAccountNr, 3);
            this.txtBankAccountNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankAccountNr.Location = new System.Drawing.Point(134, 314);
            this.txtBankAccountNr.MaxLength = 50;
            this.txtBankAccountNr.Name = "txtBankAccountNr";
            this.txtBankAccountNr.Size = new System.Drawing.Size(244, 22);
            this.txtBankAccountNr.TabIndex = 17;
            this.txtBankAccountNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBankAccountNr.TextChanged += new System.EventHandler(this.txtBankAccountNr_TextChanged);
            // 
            // txtBankIban
            // 
            this.txtBankIban.AlgoErrorAvailable = false;
            this.txtBankIban.AlgoFilter = "";
            this.txtBankIban.AlgoIsInputRequired = false;
            this.txtBankIban.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBankIban.AlgoLanguageStrings")));
            this.txtBankIban.AlgoMasked = Calmeto.Mask.None;
            this.txtBankIban.AlgoPlayErrorSound = true;
            this.txtBankIban.AlgoToolTipTitle = "Verlog";
            this.txtBankIban.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.txtBankIban, 3);
            this.txtBankIban.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankIban.Location = new System.Drawing.Point(134, 374);
            this.txtBankIban.MaxLength = 50;
            this.txtBankIban.Name = "txtBankIban";
            this.txtBankIban.Size = new System.Drawing.Size(244, 22);
            this.txtBankIban.TabIndex = 19;
            this.txtBankIban.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBankIban.TextChanged += new System.EventHandler(this.txtBankIban_TextChanged);
            // 
            // lblBankIban
            // 
            this.lblBankIban.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBankIban.AutoSize = true;
            this.lblBankIban.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankIban.ForeColor = System.Drawing.Color.Black;
            this.lblBankIban.Location = new System.Drawing.Point(4, 377);
            this.lblBankIban.Name = "lblBankIban";
            this.lblBankIban.Size = new System.Drawing.Size(39, 16);
            this.lblBankIban.TabIndex = 63;
            this.lblBankIban.Text = "IBAN";
            // 
            // txtBankBic
            // 
            this.txtBankBic.AlgoErrorAvailable = false;
            this.txtBankBic.AlgoFilter = "";
            this.txtBankBic.AlgoIsInputRequired = false;
            this.txtBankBic.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBankBic.AlgoLanguageStrings")));
            this.txtBankBic.AlgoMasked = Calmeto.Mask.None;
            this.txtBankBic.AlgoPlayErrorSound = true;
            this.txtBankBic.AlgoToolTipTitle = "Verlog";
            this.txtBankBic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBankBic.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankBic.Location = new System.Drawing.Point(134, 344);
            this.txtBankBic.MaxLength = 50;
            this.txtBankBic.Name = "txtBankBic";
            this.txtBankBic.Size = new System.Drawing.Size(144, 22);
            this.txtBankBic.TabIndex = 18;
            this.txtBankBic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBankBic.TextChanged += new System.EventHandler(this.txtBankBic_TextChanged);
            // 
            // lblBankBic
            // 
            this.lblBankBic.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBankBic.AutoSize = true;
            this.lblBankBic.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankBic.ForeColor = System.Drawing.Color.Black;
            this.lblBankBic.Location = new System.Drawing.Point(4, 347);
            this.lblBankBic.Name = "lblBankBic";
            this.lblBankBic.Size = new System.Drawing.Size(42, 16);
            this.lblBankBic.TabIndex = 113;
            this.lblBankBic.Text = "BIC---";
            // 
            // txtOtherAgreements
            // 
            this.txtOtherAgreements.AlgoErrorAvailable = false;
            this.txtOtherAgreements.AlgoFilter = "";
            this.txtOtherAgreements.AlgoIsInputRequired = false;
            this.txtOtherAgreements.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtOtherAgreements.AlgoLanguageStrings")));
            this.txtOtherAgreements.AlgoMasked = Calmeto.Mask.None;
            this.txtOtherAgreements.AlgoPlayErrorSound = true;
            this.txtOtherAgreements.AlgoToolTipTitle = "Verlog";
            this.txtOtherAgreements.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable4.SetColumnSpan(this.txtOtherAgreements, 2);
            this.txtOtherAgreements.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherAgreements.Location = new System.Drawing.Point(214, 33);
            this.txtOtherAgreements.Multiline = true;
            this.txtOtherAgreements.Name = "txtOtherAgreements";
            this.algoLayoutTable4.SetRowSpan(this.txtOtherAgreements, 3);
            this.txtOtherAgreements.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOtherAgreements.Size = new System.Drawing.Size(356, 84);
            this.txtOtherAgreements.TabIndex = 1;
            this.txtOtherAgreements.TextChanged += new System.EventHandler(this.txtOtherAgreements_TextChanged);
            // 
            // txtToInformByAccident
            // 
            this.txtToInformByAccident.AlgoErrorAvailable = false;
            this.txtToInformByAccident.AlgoFilter = "";
            this.txtToInformByAccident.AlgoIsInputRequired = false;
            this.txtToInformByAccident.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtToInformByAccident.AlgoLanguageStrings")));
            this.txtToInformByAccident.AlgoMasked = Calmeto.Mask.None;
            this.txtToInformByAccident.AlgoPlayErrorSound = true;
            this.txtToInformByAccident.AlgoToolTipTitle = "Verlog";
            this.txtToInformByAccident.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable4.SetColumnSpan(this.txtToInformByAccident, 2);
            this.txtToInformByAccident.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToInformByAccident.Location = new System.Drawing.Point(214, 4);
            this.txtToInformByAccident.Name = "txtToInformByAccident";
            this.txtToInformByAccident.Size = new System.Drawing.Size(356, 22);
            this.txtToInformByAccident.TabIndex = 0;
            this.txtToInformByAccident.TextChanged += new System.EventHandler(this.txtToInformByAccident_TextChanged);
            // 
            // lblToInformByAccident
            // 
            this.lblToInformByAccident.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblToInformByAccident.AutoSize = true;
            this.lblToInformByAccident.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToInformByAccident.ForeColor = System.Drawing.Color.Black;
            this.lblToInformByAccident.Location = new System.Drawing.Point(4, 7);
            this.lblToInformByAccident.Name = "lblToInformByAccident";
            this.lblToInformByAccident.Size = new System.Drawing.Size(168, 16);
            this.lblToInformByAccident.TabIndex = 59;
            this.lblToInformByAccident.Text = "Bei Unfall verständigen---";
            // 
            // lblOtherAgreements
            // 
            this.lblOtherAgreements.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOtherAgreements.AutoSize = true;
            this.lblOtherAgreements.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOtherAgreements.ForeColor = System.Drawing.Color.Black;
            this.lblOtherAgreements.Location = new System.Drawing.Point(4, 37);
            this.lblOtherAgreements.Name = "lblOtherAgreements";
            this.lblOtherAgreements.Size = new System.Drawing.Size(181, 16);
            this.lblOtherAgreements.TabIndex = 67;
            this.lblOtherAgreements.Text = "Sonstige Vereinbarungen---";
            // 
            // lblNote
            // 
            this.lblNote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.Color.Black;
            this.lblNote.Location = new System.Drawing.Point(4, 127);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(93, 16);
            this.lblNote.TabIndex = 113;
            this.lblNote.Text = "Anmerkung---";
            // 
            // txtNotice
            // 
            this.txtNotice.AlgoErrorAvailable = false;
            this.txtNotice.AlgoFilter = "";
            this.txtNotice.AlgoIsInputRequired = false;
            this.txtNotice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtNotice.AlgoLanguageStrings")));
            this.txtNotice.AlgoMasked = Calmeto.Mask.None;
            this.txtNotice.AlgoPlayErrorSound = true;
            this.txtNotice.AlgoToolTipTitle = "Verlog";
            this.txtNotice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable4.SetColumnSpan(this.txtNotice, 2);
            this.txtNotice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotice.Location = new System.Drawing.Point(214, 123);
            this.txtNotice.Multiline = true;
            this.txtNotice.Name = "txtNotice";
            this.algoLayoutTable4.SetRowSpan(this.txtNotice, 3);
            this.txtNotice.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotice.Size = new System.Drawing.Size(356, 84);
            this.txtNotice.TabIndex = 2;
            this.txtNotice.TextChanged += new System.EventHandler(this.txtNotice_TextChanged);
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = ((combit.ListLabel23.DataBindingMode)(3));
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = '\u2060';
            this.LL.MaxRTFVersion = ((ushort)(65280));
            this.LL.PhantomSpace = '\u200B';
            this.LL.PreviewControl = null;
            this.LL.Unit = ((combit.ListLabel23.LlUnits)(5));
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1298, 794);
            this.tableLayoutPanelFirst.TabIndex = 8;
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
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox2, 2, 0);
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1088, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox2
            // 
            this.algoPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox2.AutoScale = true;
            this.algoPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox2.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox2.Location = new System.Drawing.Point(447, 3);
            this.algoPictureBox2.Name = "algoPictureBox2";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox2, 3);
            this.algoPictureBox2.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox2.TabIndex = 11;
            this.algoPictureBox2.TabStop = false;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(140, 18);
            this.lblScreenDescription.TabIndex = 38;
            this.lblScreenDescription.Text = "Personaldaten---";
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(237, 244, 247);
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.tabPersonal, 1, 2);
            this.tableLayoutPanelBody.Controls.Add(this.panel10, 1, 1);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1088, 713);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // tabPersonal
            // 
            this.tabPersonal.Controls.Add(this.tabPagePersonalyData);
            this.tabPersonal.Controls.Add(this.tabPageBusinessData);
            this.tabPersonal.Controls.Add(this.tabPageOtherData);
            this.tabPersonal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPersonal.ItemSize = new System.Drawing.Size(100, 30);
            this.tabPersonal.Location = new System.Drawing.Point(23, 63);
            this.tabPersonal.Name = "tabPersonal";
            this.tabPersonal.SelectedIndex = 0;
            this.tabPersonal.Size = new System.Drawing.Size(1042, 627);
            this.tabPersonal.TabIndex = 0;
            // 
            // tabPagePersonalyData
            // 
            this.tabPagePersonalyData.BackColor = System.Drawing.Color.Gray;
            this.tabPagePersonalyData.Controls.Add(this.algoLayoutTableMain);
            this.tabPagePersonalyData.Location = new System.Drawing.Point(4, 34);
            this.tabPagePersonalyData.Name = "tabPagePersonalyData";
            this.tabPagePersonalyData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePersonalyData.Size = new System.Drawing.Size(1034, 589);
            this.tabPagePersonalyData.TabIndex = 0;
            this.tabPagePersonalyData.Text = "Persönliche Daten";
            this.tabPagePersonalyData.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTableMain
            // 
            this.algoLayoutTableMain.BackColor = System.Drawing.Color.White;
            this.algoLayoutTableMain.ColumnCount = 11;
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.03704F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.51852F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.44444F));
            this.algoLayoutTableMain.Controls.Add(this.cmbTitle, 2, 2);
            this.algoLayoutTableMain.Controls.Add(this.cmdSalutation, 4, 1);
            this.algoLayoutTableMain.Controls.Add(this.lblEmployeeNr, 1, 0);
            this.algoLayoutTableMain.Controls.Add(this.cmbSalutation, 2, 1);
            this.algoLayoutTableMain.Controls.Add(this.txtEmployeeNr, 2, 0);
            this.algoLayoutTableMain.Controls.Add(this.txtAutoEmployeeNr, 3, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblSalutation, 1, 1);
            this.algoLayoutTableMain.Controls.Add(this.lblTitle, 1, 2);
            this.algoLayoutTableMain.Controls.Add(this.lblFirstName, 1, 3);
            this.algoLayoutTableMain.Controls.Add(this.txtFirstName, 2, 3);
            this.algoLayoutTableMain.Controls.Add(this.lblLastName, 1, 4);
            this.algoLayoutTableMain.Controls.Add(this.txtLastName, 2, 4);
            this.algoLayoutTableMain.Controls.Add(this.lblAddress, 1, 5);
            this.algoLayoutTableMain.Controls.Add(this.txtAddress, 2, 5);
            this.algoLayoutTableMain.Controls.Add(this.lblPlz, 1, 6);
            this.algoLayoutTableMain.Controls.Add(this.txtZip, 2, 6);
            this.algoLayoutTableMain.Controls.Add(this.lblPlace, 1, 7);
            this.algoLayoutTableMain.Controls.Add(this.txtPlace, 2, 7);
            this.algoLayoutTableMain.Controls.Add(this.lblPhone, 6, 0);
            this.algoLayoutTableMain.Controls.Add(this.txtPhone, 7, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblDateOfBirth, 6, 1);
            this.algoLayoutTableMain.Controls.Add(this.txtDateOfBirth, 7, 1);
            this.algoLayoutTableMain.Controls.Add(this.lblFamilyStatus, 6, 2);
            this.algoLayoutTableMain.Controls.Add(this.cmbFamilyStatus, 7, 2);
            this.algoLayoutTableMain.Controls.Add(this.lblGender, 6, 3);
            this.algoLayoutTableMain.Controls.Add(this.cmbGender, 7, 3);
            this.algoLayoutTableMain.Controls.Add(this.lblInsuranceNr, 6, 4);
            this.algoLayoutTableMain.Controls.Add(this.txtInsuranceNr, 7, 4);
            this.algoLayoutTableMain.Controls.Add(this.lblNationality, 6, 5);
            this.algoLayoutTableMain.Controls.Add(this.txtNationality, 7, 5);
            this.algoLayoutTableMain.Controls.Add(this.lblBankName, 1, 9);
            this.algoLayoutTableMain.Controls.Add(this.lblBankCode, 1, 10);
            this.algoLayoutTableMain.Controls.Add(this.lblBankAccountNr, 1, 11);
            this.algoLayoutTableMain.Controls.Add(this.lblBankBic, 1, 12);
            this.algoLayoutTableMain.Controls.Add(this.lblBankIban, 1, 13);
            this.algoLayoutTableMain.Controls.Add(this.txtBankName, 2, 9);
            this.algoLayoutTableMain.Controls.Add(this.txtBankCode, 2, 10);
            this.algoLayoutTableMain.Controls.Add(this.txtBankAccountNr, 2, 11);
            this.algoLayoutTableMain.Controls.Add(this.txtBankBic, 2, 12);
            this.algoLayoutTableMain.Controls.Add(this.txtBankIban, 2, 13);
            this.algoLayoutTableMain.Controls.Add(this.lblRemovalReason, 6, 12);
            this.algoLayoutTableMain.Controls.Add(this.txtRemovalReason, 7, 12);
            this.algoLayoutTableMain.Controls.Add(this.cmdSearchRemovalReason, 8, 12);
            this.algoLayoutTableMain.Controls.Add(this.cmdEditRemovalReasons, 9, 12);
            this.algoLayoutTableMain.Controls.Add(this.lblExitDate, 6, 11);
            this.algoLayoutTableMain.Controls.Add(this.lblRegistrationDate, 6, 10);
            this.algoLayoutTableMain.Controls.Add(this.lblFirstEntry, 6, 9);
            this.algoLayoutTableMain.Controls.Add(this.txtExitDate, 7, 11);
            this.algoLayoutTableMain.Controls.Add(this.txtRegistrationDate, 7, 10);
            this.algoLayoutTableMain.Controls.Add(this.txtFirstEntry, 7, 9);
            this.algoLayoutTableMain.Controls.Add(this.panel1, 1, 8);
            this.algoLayoutTableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTableMain.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.algoLayoutTableMain.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTableMain.Name = "algoLayoutTableMain";
            this.algoLayoutTableMain.RowCount = 15;
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTableMain.Size = new System.Drawing.Size(1028, 583);
            this.algoLayoutTableMain.TabIndex = 0;
            // 
            // cmdSearchRemovalReason
            // 
            this.cmdSearchRemovalReason.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearchRemovalReason.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdSearchRemovalReason.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchRemovalReason.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchRemovalReason.ForeColor = System.Drawing.Color.White;
            this.cmdSearchRemovalReason.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearchRemovalReason.Location = new System.Drawing.Point(749, 343);
            this.cmdSearchRemovalReason.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearchRemovalReason.Name = "cmdSearchRemovalReason";
            this.cmdSearchRemovalReason.Size = new System.Drawing.Size(46, 24);
            this.cmdSearchRemovalReason.TabIndex = 24;
            this.cmdSearchRemovalReason.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchRemovalReason.UseVisualStyleBackColor = false;
            this.cmdSearchRemovalReason.Click += new System.EventHandler(this.cmdSearchRemovalReason_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.algoLayoutTableMain.SetColumnSpan(this.panel1, 10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 240);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1027, 10);
            this.panel1.TabIndex = 131;
            // 
            // tabPageBusinessData
            // 
            this.tabPageBusinessData.BackColor = System.Drawing.Color.Gray;
            this.tabPageBusinessData.Controls.Add(this.algoLayoutTable6);
            this.tabPageBusinessData.Location = new System.Drawing.Point(4, 34);
            this.tabPageBusinessData.Name = "tabPageBusinessData";
            this.tabPageBusinessData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBusinessData.Size = new System.Drawing.Size(1034, 589);
            this.tabPageBusinessData.TabIndex = 1;
            this.tabPageBusinessData.Text = "Berufliche Daten";
            this.tabPageBusinessData.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTable6
            // 
            this.algoLayoutTable6.BackColor = System.Drawing.Color.White;
            this.algoLayoutTable6.ColumnCount = 9;
            this.algoLayoutTable6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.algoLayoutTable6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.algoLayoutTable6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTable6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.algoLayoutTable6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.algoLayoutTable6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.algoLayoutTable6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.algoLayoutTable6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.algoLayoutTable6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.algoLayoutTable6.Controls.Add(this.txtBalanceHours, 7, 0);
            this.algoLayoutTable6.Controls.Add(this.txtPeriodOfApprenticeShip, 7, 7);
            this.algoLayoutTable6.Controls.Add(this.cmbAdditionalFees, 7, 3);
            this.algoLayoutTable6.Controls.Add(this.lblPeriodOfApprenticeShip, 6, 7);
            this.algoLayoutTable6.Controls.Add(this.chkIsApprentice, 7, 6);
            this.algoLayoutTable6.Controls.Add(this.lblZuschlagsModell, 6, 3);
            this.algoLayoutTable6.Controls.Add(this.txtSalaryBruttoAmount, 7, 5);
            this.algoLayoutTable6.Controls.Add(this.lblIsApprentice, 6, 6);
            this.algoLayoutTable6.Controls.Add(this.txtCountOfHolidayDays, 7, 1);
            this.algoLayoutTable6.Controls.Add(this.chkIsMonthlyBruttoSalary, 7, 4);
            this.algoLayoutTable6.Controls.Add(this.lblCountOfHolidayDays, 6, 1);
            this.algoLayoutTable6.Controls.Add(this.lblSalaryBruttoAmount, 6, 5);
            this.algoLayoutTable6.Controls.Add(this.txtArbZeitSonntag, 3, 15);
            this.algoLayoutTable6.Controls.Add(this.lblBalanceHours, 6, 0);
            this.algoLayoutTable6.Controls.Add(this.lblEmployedAs, 1, 0);
            this.algoLayoutTable6.Controls.Add(this.lblIsMonthlyBruttoSalary, 6, 4);
            this.algoLayoutTable6.Controls.Add(this.txtArbZeitSamstag, 3, 14);
            this.algoLayoutTable6.Controls.Add(this.txtArbZeitFreitag, 3, 13);
            this.algoLayoutTable6.Controls.Add(this.cmbEmployedAs, 2, 0);
            this.algoLayoutTable6.Controls.Add(this.txtArbZeitDonnerstag, 3, 12);
            this.algoLayoutTable6.Controls.Add(this.txtInvolvementInPercent, 2, 5);
            this.algoLayoutTable6.Controls.Add(this.lblDepartment, 1, 1);
            this.algoLayoutTable6.Controls.Add(this.txtWeeklyWorkingTime, 7, 2);
            this.algoLayoutTable6.Controls.Add(this.lblWeeklyWorkingTime, 6, 2);
            this.algoLayoutTable6.Controls.Add(this.txtArbZeitMittwoch, 3, 11);
            this.algoLayoutTable6.Controls.Add(this.txtArbZeitDienstag, 3, 10);
            this.algoLayoutTable6.Controls.Add(this.lblInvolvementInPercent, 1, 5);
            this.algoLayoutTable6.Controls.Add(this.txtArbZeitMontag, 3, 9);
            this.algoLayoutTable6.Controls.Add(this.txtDepartment, 2, 1);
            this.algoLayoutTable6.Controls.Add(this.lblWorkPermitionPeriod, 1, 2);
            this.algoLayoutTable6.Controls.Add(this.chkArbTagSonntag, 2, 15);
            this.algoLayoutTable6.Controls.Add(this.txtPauseRegulation, 2, 3);
            this.algoLayoutTable6.Controls.Add(this.chkArbTagSamstag, 2, 14);
            this.algoLayoutTable6.Controls.Add(this.lblPauseRegulation, 1, 3);
            this.algoLayoutTable6.Controls.Add(this.chkArbTagFreitag, 2, 13);
            this.algoLayoutTable6.Controls.Add(this.txtWorkPermitionPeriod, 2, 2);
            this.algoLayoutTable6.Controls.Add(this.chkArbTagDonnerstag, 2, 12);
            this.algoLayoutTable6.Controls.Add(this.lblIsPotential, 1, 4);
            this.algoLayoutTable6.Controls.Add(this.chkArbTagMittwoch, 2, 11);
            this.algoLayoutTable6.Controls.Add(this.chkIsPotential, 2, 4);
            this.algoLayoutTable6.Controls.Add(this.chkArbTagDienstag, 2, 10);
            this.algoLayoutTable6.Controls.Add(this.lblColectiveContract, 1, 6);
            this.algoLayoutTable6.Controls.Add(this.chkArbTagMontag, 2, 9);
            this.algoLayoutTable6.Controls.Add(this.cmbColectiveContract, 2, 6);
            this.algoLayoutTable6.Controls.Add(this.lblTabWorkingDays, 1, 8);
            this.algoLayoutTable6.Controls.Add(this.lblMontag, 1, 9);
            this.algoLayoutTable6.Controls.Add(this.lblDienstag, 1, 10);
            this.algoLayoutTable6.Controls.Add(this.lblMittwoch, 1, 11);
            this.algoLayoutTable6.Controls.Add(this.lblDonnerstag, 1, 12);
            this.algoLayoutTable6.Controls.Add(this.lblSamstag, 1, 14);
            this.algoLayoutTable6.Controls.Add(this.lblFreitag, 1, 13);
            this.algoLayoutTable6.Controls.Add(this.lblSonntag, 1, 15);
            this.algoLayoutTable6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable6.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTable6.Name = "algoLayoutTable6";
            this.algoLayoutTable6.RowCount = 17;
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTable6.Size = new System.Drawing.Size(1028, 583);
            this.algoLayoutTable6.TabIndex = 0;
            // 
            // tabPageOtherData
            // 
            this.tabPageOtherData.Controls.Add(this.algoLayoutTable4);
            this.tabPageOtherData.Location = new System.Drawing.Point(4, 34);
            this.tabPageOtherData.Name = "tabPageOtherData";
            this.tabPageOtherData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOtherData.Size = new System.Drawing.Size(1034, 589);
            this.tabPageOtherData.TabIndex = 2;
            this.tabPageOtherData.Text = "Sonstiges";
            this.tabPageOtherData.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTable4
            // 
            this.algoLayoutTable4.BackColor = System.Drawing.Color.White;
            this.algoLayoutTable4.ColumnCount = 6;
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.algoLayoutTable4.Controls.Add(this.txtOtherAgreements, 2, 1);
            this.algoLayoutTable4.Controls.Add(this.lblToInformByAccident, 1, 0);
            this.algoLayoutTable4.Controls.Add(this.lblOtherAgreements, 1, 1);
            this.algoLayoutTable4.Controls.Add(this.txtToInformByAccident, 2, 0);
            this.algoLayoutTable4.Controls.Add(this.lblNote, 1, 4);
            this.algoLayoutTable4.Controls.Add(this.txtNotice, 2, 4);
            this.algoLayoutTable4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable4.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTable4.Name = "algoLayoutTable4";
            this.algoLayoutTable4.RowCount = 13;
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.algoLayoutTable4.Size = new System.Drawing.Size(1028, 583);
            this.algoLayoutTable4.TabIndex = 0;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(20, 20);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1048, 40);
            this.panel10.TabIndex = 0;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(58, 69, 88);
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSendMail, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCreatePdf, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 3);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSave, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 2);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1088, 1);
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
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 793);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // cmdSendMail
            // 
            this.cmdSendMail.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.cmdSendMail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSendMail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSendMail.ForeColor = System.Drawing.Color.White;
            this.cmdSendMail.Image = global::Calmeto.Properties.Resources.icoMailSend_32_32_32;
            this.cmdSendMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSendMail.Location = new System.Drawing.Point(13, 360);
            this.cmdSendMail.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdSendMail.Name = "cmdSendMail";
            this.cmdSendMail.Size = new System.Drawing.Size(180, 42);
            this.cmdSendMail.TabIndex = 4;
            this.cmdSendMail.Text = "&E-Mail";
            this.cmdSendMail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSendMail.UseVisualStyleBackColor = false;
            this.cmdSendMail.Visible = false;
            this.cmdSendMail.Click += new System.EventHandler(this.cmdSendMail_Click);
            // 
            // cmdCreatePdf
            // 
            this.cmdCreatePdf.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.cmdCreatePdf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCreatePdf.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCreatePdf.ForeColor = System.Drawing.Color.White;
            this.cmdCreatePdf.Image = global::Calmeto.Properties.Resources.icoPdf_32_32_32;
            this.cmdCreatePdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCreatePdf.Location = new System.Drawing.Point(13, 316);
            this.cmdCreatePdf.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdCreatePdf.Name = "cmdCreatePdf";
            this.cmdCreatePdf.Size = new System.Drawing.Size(180, 42);
            this.cmdCreatePdf.TabIndex = 3;
            this.cmdCreatePdf.Text = "&PDF";
            this.cmdCreatePdf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCreatePdf.UseVisualStyleBackColor = false;
            this.cmdCreatePdf.Visible = false;
            this.cmdCreatePdf.Click += new System.EventHandler(this.cmdCreatePdf_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 228);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 2;
            this.cmdPrint.Text = "&Drucken";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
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
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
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
            this.cmdSave.Text = "Save_";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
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
            // frmEmployeeDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1298, 794);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmEmployeeDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEmployeeDetails";
            this.Load += new System.EventHandler(this.frmEmployeeDetails_Load);
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.tabPersonal.ResumeLayout(false);
            this.tabPagePersonalyData.ResumeLayout(false);
            this.algoLayoutTableMain.ResumeLayout(false);
            this.algoLayoutTableMain.PerformLayout();
            this.tabPageBusinessData.ResumeLayout(false);
            this.algoLayoutTable6.ResumeLayout(false);
            this.algoLayoutTable6.PerformLayout();
            this.tabPageOtherData.ResumeLayout(false);
            this.algoLayoutTable4.ResumeLayout(false);
            this.algoLayoutTable4.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


    }
}

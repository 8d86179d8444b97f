/*
 * Drives a Windows Forms screen for entering a new employee or editing an existing one. The
 * constructor shows or hides the leasing-related fields based on configuration. It then subscribes
 * to the ShowEmployeeDetails event of an already open employee list or employee main form, so the
 * employee to display arrives only through that event and not through a constructor argument. When
 * the event fires, the combo boxes are filled from language strings and database lists, and either
 * a copy of the passed employee or a fresh one with the next employee number is shown. The Load
 * handler starts two worker threads that marshal back onto the UI thread to apply language texts,
 * input-box messages and button tooltips, and listeners learn about changes through the
 * EmployeeChanged event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Form to enter or edit the employee data.
    /// </summary>
    public partial class frmEmployeeDetails : AlgoForm
    {
        // Private member
        private bool                            _formLoaded;
        /// <summary>
        /// Working employee of the screen. OnShowEmployeeDetailsEvent sets it either to a new
        /// object built from the event's employee or to a fresh employee that already carries the
        /// next employee number.
        /// </summary>
        private ClsEmployee                     currentEmployeeObject;
        /// <summary>
        /// Guard for OnShowEmployeeDetailsEvent. The first event that arrives sets it to true, and
        /// while it stays true every further ShowEmployeeDetails event is ignored by this form
        /// instance, even if the first one failed or carried a null object.
        /// </summary>
        private bool                            openingIsProcessed;

        // Controls of the screen
        private IContainer                      components;
        private AlgoMaskedTextBox               txtAutoEmployeeNr;
        private Label                           lblLastName;
        private AlgoMaskedTextBox               txtEmployeeNr;
        private Label                           lblEmployeeNr;
        private Label                           lblAddress;
        private Label                           lblSalutation;
        private Label                           lblRegistrationDate;
        private DateTimePicker                  txtRegistrationDate;
        private Label                           lblFirstName;
        private AlgoMaskedTextBox               txtSalaryBruttoAmount;
        private Label                           lblSalaryBruttoAmount;
        private AlgoMaskedTextBox               txtPauseRegulation;
        private AlgoMaskedTextBox               txtWorkPermitionPeriod;
        private AlgoMaskedTextBox               txtDepartment;
        private Label                           lblPauseRegulation;
        private Label                           lblColectiveContract;
        private Label                           lblWorkPermitionPeriod;
        private Label                           lblDepartment;
        private Label                           lblEmployedAs;
        private Label                           lblPeriodOfApprenticeShip;
        private Label                           lblIsApprentice;
        private Label                           lblIsMonthlyBruttoSalary;
        private Button                          cmdPrint;
        private Button                          cmdPreview;
        private Button                          cmdSendMail;
        private Button                          cmdClose;
        private Button                          cmdCreatePdf;
        private Button                          cmdSave;
        private AlgoMaskedTextBox               txtNationality;
        private Label                           lblFamilyStatus;
        private AlgoMaskedTextBox               txtInsuranceNr;
        private Label                           lblDateOfBirth;
        private AlgoMaskedTextBox               txtBankName;
        private Label                           lblBankName;
        private Label                           lblBankAccountNr;
        private Label                           lblBankCode;
        private Label                           lblBankIban;
        private Label                           lblBankBic;
        private AlgoMaskedTextBox               txtToInformByAccident;
        private Label                           lblToInformByAccident;
        private Label                           lblOtherAgreements;
        private Label                           lblNote;
        private AlgoMaskedTextBox               txtFirstName;
        private Label                           lblTitle;
        private AlgoMaskedTextBox               txtLastName;
        private DateTimePicker                  txtDateOfBirth;
        private ComboBox                        cmbFamilyStatus;
        private ComboBox                        cmbGender;
        private Label                           lblGender;
        private DateTimePicker                  txtFirstEntry;
        private Label                           lblFirstEntry;
        private Label                           lblExitDate;
        private Label                           lblInsuranceNr;
        private Label                           lblNationality;
        private AlgoMaskedTextBox               txtPlace;
        private AlgoMaskedTextBox               txtZip;
        private AlgoMaskedTextBox               txtAddress;
        private Label                           lblPlz;
        private Label                           lblPlace;
        private AlgoMaskedTextBox               txtPhone;
        private Label                           lblPhone;
        private ComboBox                        cmbEmployedAs;
        private CheckBox                        chkIsMonthlyBruttoSalary;
        private CheckBox                        chkIsApprentice;
        private AlgoMaskedTextBox               txtPeriodOfApprenticeShip;
        private AlgoMaskedTextBox               txtBankAccountNr;
        private AlgoMaskedTextBox               txtBankCode;
        private AlgoMaskedTextBox               txtBankIban;
        private AlgoMaskedTextBox               txtBankBic;
        private Label                           lblZuschlagsModell;
        private AlgoMaskedTextBox               txtOtherAgreements;
        private Label                           lblCountOfHolidayDays;
        private AlgoMaskedTextBox               txtNotice;
        private AlgoMaskedTextBox               txtCountOfHolidayDays;
        private ComboBox                        cmbColectiveContract;
        private Label                           lblIsPotential;
        private CheckBox                        chkIsPotential;
        private ComboBox                        cmbAdditionalFees;
        private Label                           lblMontag;
        private CheckBox                        chkArbTagMontag;
        private Label                           lblSonntag;
        private CheckBox                        chkArbTagSonntag;
        private Label                           lblSamstag;
        private CheckBox                        chkArbTagSamstag;
        private Label                           lblFreitag;
        private CheckBox                        chkArbTagFreitag;
        private Label                           lblDonnerstag;
        private CheckBox                        chkArbTagDonnerstag;
        private Label                           lblMittwoch;
        private CheckBox                        chkArbTagMittwoch;
        private Label                           lblDienstag;
        private CheckBox                        chkArbTagDienstag;
        private AlgoMaskedTextBox               txtWeeklyWorkingTime;
        private Label                           lblWeeklyWorkingTime;
        /// <summary>
        /// The seven weekday working-time boxes are plain MaskedTextBox controls rather than
        /// AlgoMaskedTextBox. frmEmployeeDetails_Load gives each of them the invariant culture.
        /// </summary>
        private MaskedTextBox                   txtArbZeitDienstag;
        private MaskedTextBox                   txtArbZeitMontag;
        private MaskedTextBox                   txtArbZeitMittwoch;
        private MaskedTextBox                   txtArbZeitSonntag;
        private MaskedTextBox                   txtArbZeitFreitag;
        private MaskedTextBox                   txtArbZeitDonnerstag;
        private MaskedTextBox                   txtArbZeitSamstag;
        private Label                           lblTabWorkingDays;
        private AlgoMaskedTextBox               txtInvolvementInPercent;
        private Label                           lblInvolvementInPercent;
        private DateTimePicker                  txtExitDate;
        private ComboBox                        cmbTitle;
        private ComboBox                        cmbSalutation;
        private AlgoMaskedTextBox               txtBalanceHours;
        private Label                           lblBalanceHours;
        private Button                          cmdSalutation;
        private Label                           lblRemovalReason;
        private AlgoMaskedTextBox               txtRemovalReason;
        private Button                          cmdSearchRemovalReason;
        private Button                          cmdEditRemovalReasons;
        private combit.ListLabel23.ListLabel    LL;
        private AlgoLayoutTable                 algoLayoutTableMain;
        private AlgoLayoutTable                 algoLayoutTable6;
        private TableLayoutPanel                tableLayoutPanelFirst;
        private TableLayoutPanel                tableLayoutPanelKopf;
        private AlgoPictureBox                  algoPictureBox2;
        private Label                           lblScreenDescription;
        private TableLayoutPanel                tableLayoutPanelBody;
        private TabControl                      tabPersonal;
        private TabPage                         tabPagePersonalyData;
        private TabPage                         tabPageBusinessData;
        private TabPage                         tabPageOtherData;
        private Panel                           panel10;
        private TableLayoutPanel                tableLayoutPanelSteuerung;
        private AlgoLayoutTable                 algoLayoutTable4;
        private Panel                           panel1;

        /// <summary>
        /// Raised through FireEmployeeChangedEvent. Subscribers receive this form as sender,
        /// together with the event arguments handed to that method.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs>  EmployeeChanged;

        /// <summary>
        /// Constructor of the form.
        /// </summary>
        public frmEmployeeDetails()
        {
            // Layout stays suspended through the visibility toggles and the event subscription
            // below and is resumed at the end, so the changed controls are laid out once instead
            // of after every single Visible assignment.
            this.SuspendLayout();
            // If the log file is activated the log message is written to the log file.
            ClsLog.Instance.LOG_1("frmEmployeeDetails::frmEmployeeDetails()::The screen employee details will be loaded...", ClsGlobal.COMPONENT_EMPLOYEES);
            // Clear boolean value is true if screen is processing.
            openingIsProcessed = false;
            // Runs before InitializeComponent. This puts the double-buffering styles, the cleared
            // combo-box flag and a possibly maximized window state in place before the designer
            // creates the controls.
            PreInitActions();
            // Initialize the components of the form. This method must follow the PreInitActions()
            InitializeComponent();
            // Custom format of the date time control. Shows nothing instead of a blank date.
            txtExitDate.Format = DateTimePickerFormat.Custom;
            // A single space as the custom format makes the picker draw an empty field. A
            // DateTimePicker still holds a date value underneath, so the blank look does not mean
            // the value is empty.
            txtExitDate.CustomFormat = " ";

            // Seven label/control pairs are shown only when the configuration enables leasing
            // employees: potential flag, involvement percentage, collective contract, monthly
            // gross salary flag, gross amount, apprentice flag and apprenticeship period. Both
            // branches set the same fourteen controls, so their visibility does not depend on
            // designer defaults.
            if (ClsGlobal.cConfig.LeasingEmployees)
            {
                lblIsPotential.Visible = true;
                chkIsPotential.Visible = true;
                lblInvolvementInPercent.Visible = true;
                txtInvolvementInPercent.Visible = true;
                lblColectiveContract.Visible = true;
                cmbColectiveContract.Visible = true;
                lblIsMonthlyBruttoSalary.Visible = true;
                chkIsMonthlyBruttoSalary.Visible = true;
                lblSalaryBruttoAmount.Visible = true;
                txtSalaryBruttoAmount.Visible = true;
                lblIsApprentice.Visible = true;
                chkIsApprentice.Visible = true;
                lblPeriodOfApprenticeShip.Visible = true;
                txtPeriodOfApprenticeShip.Visible = true;
            }
            else
            {
                lblIsPotential.Visible = false;
                chkIsPotential.Visible = false;
                lblInvolvementInPercent.Visible = false;
                txtInvolvementInPercent.Visible = false;
                lblColectiveContract.Visible = false;
                cmbColectiveContract.Visible = false;
                lblIsMonthlyBruttoSalary.Visible = false;
                chkIsMonthlyBruttoSalary.Visible = false;
                lblSalaryBruttoAmount.Visible = false;
                txtSalaryBruttoAmount.Visible = false;
                lblIsApprentice.Visible = false;
                chkIsApprentice.Visible = false;
                lblPeriodOfApprenticeShip.Visible = false;
                txtPeriodOfApprenticeShip.Visible = false;
            }
            // Search the start screen that opens the employee details screen.
            frmShowAllEmployees formShowAllEmployees = null;
            // The loop scans all of Application.OpenForms without breaking. If several employee
            // list windows are open, the form found last in the collection is the one this form
            // subscribes to.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is frmShowAllEmployees)
                {
                    formShowAllEmployees = (frmShowAllEmployees)frm;
                }
            }
            // Handle the call of the screen.
            if (formShowAllEmployees != null)
            {
                // Call of the screen by the screen show all employees.
                formShowAllEmployees.ShowEmployeeDetails += OnShowEmployeeDetailsEvent;
            }
            else
            {
                // The employee main screen is searched only when no employee list is open. If
                // neither form is found, no subscription is made here, and nothing feeds employee
                // data into this form through this route.
                frmEmployeeMain formEmployeeMain = null;
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm is frmEmployeeMain)
                    {
                        formEmployeeMain = (frmEmployeeMain)frm;
                    }
                }
                if (formEmployeeMain != null)
                {
                    // Call of the screen by the employee main screen.
                    formEmployeeMain.ShowEmployeeDetails += OnShowEmployeeDetailsEvent;
                }
            }
            this.ResumeLayout();
        }


        /// <summary>
        /// Load handler. It first fixes the culture of the weekday time boxes, then hands the
        /// language texts and the input-box messages to two background threads and returns without
        /// waiting for them.
        /// </summary>
        private void frmEmployeeDetails_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ClsLog.Instance.LOG_1("frmEmployeeDetails::frmEmployeeDetails_Load()::started...", ClsGlobal.COMPONENT_EMPLOYEES);

                // sets the culture to the textboxes
                CultureInfo cinfo = CultureInfo.InvariantCulture;
                // The invariant culture makes the culture-dependent mask characters, such as the
                // decimal separator, identical on every machine regardless of the user's regional
                // settings.
                this.txtArbZeitMontag.Culture = cinfo;
                this.txtArbZeitDienstag.Culture = cinfo;
                this.txtArbZeitMittwoch.Culture = cinfo;
                this.txtArbZeitDonnerstag.Culture = cinfo;
                this.txtArbZeitFreitag.Culture = cinfo;
                this.txtArbZeitSamstag.Culture = cinfo;
                this.txtArbZeitSonntag.Culture = cinfo;

                // Both threads only call back into the form through Invoke, so
                // SetTextsAlgoMaskedBox and SetTexts really execute on the UI thread. Invoke can
                // run them only once the UI thread processes messages again, and the start order
                // does not fix which of the two runs first.
                Thread threadSetTextsAlgoMaskedBox = new Thread(new ThreadStart(SetTextsAlgoMaskedBox))
                {
                    Priority = ThreadPriority.Normal
                };
                threadSetTextsAlgoMaskedBox.Start();

                Thread threadSetTexts = new Thread(new ThreadStart(SetTexts))
                {
                    Priority = ThreadPriority.Normal
                };
                threadSetTexts.Start();

                ClsLog.Instance.LOG_1("frmEmployeeDetails::frmEmployeeDetails_Load()::finished.", ClsGlobal.COMPONENT_EMPLOYEES);
                // The wait cursor is reset here, possibly before the started threads have applied
                // their texts. It therefore covers only the synchronous part of loading.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // On any failure the cursor is restored first so the error dialog does not appear
                // under a wait cursor. The error is then reported in a message box and written
                // with its full exception text to the error log.
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmEmployeeDetails::frmEmployeeDetails_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::frmEmployeeDetails_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Eventhandler method for the opening of the Employee details screen.
        /// </summary>
        /// <param name="sender">Object that owns the event.</param>
        /// <param name="e">ClsObjectEventArgs objekt.</param>
        private void OnShowEmployeeDetailsEvent(object sender, ClsObjectEventArgs e)
        {
            // Handles the ShowEmployeeDetails event of whichever form the constructor found. The
            // guard is set before anything else, so a null object, an unknown state or an
            // exception during display still leaves the form marked as opened.
            try
            {
                if (openingIsProcessed == false)
                {
                    openingIsProcessed = true;
                    ClsLog.Instance.LOG_3("frmEmployeeDetails::OnShowEmployeeDetailsEvent()::The screen employee details has to be shown...", ClsGlobal.COMPONENT_EMPLOYEES);
                    // The combo boxes are filled before the employee is displayed, and only while
                    // _formLoaded is false.
                    if (e.Object != null)
                    {
                        // If form not loaded the combo boxes will be loaded
                        if (_formLoaded == false)
                        {
                            // Loading of the contents of the combo boxes.
                            LoadContensOfComboBoxes();
                        }

                        // Display of entered or selected employee data.
                        if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                        {
                            // For an update, a new ClsEmployee is built from the passed one, so
                            // the form's working object is not the caller's reference itself.
                            this.currentEmployeeObject = new ClsEmployee((ClsEmployee)e.Object);
                            ShowExistingEmployee(this.currentEmployeeObject);
                        }
                        else if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForNew)
                        {
                            // For a new entry, the next employee number is fetched and stored on
                            // the fresh object before it is displayed. Any StateInfo other than
                            // ShowForUpdate or ShowForNew passes both branches and displays
                            // nothing, while the guard stays set.
                            this.currentEmployeeObject = new ClsEmployee();
                            long autoEmployeeNr = this.currentEmployeeObject.GetNextEmployeeNumber();
                            this.currentEmployeeObject.EmployeeNr = autoEmployeeNr;
                            ShowNewEmployee(this.currentEmployeeObject);
                        }
                    }
                    else
                    {
                        // A null object is only logged as a usage error. No message box appears
                        // and the fields keep whatever they showed before.
                        ClsLog.Instance.LOG_ERR("frmEmployeeDetails::OnShowEmployeeDetailsEvent()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_EMPLOYEES);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from filling the combo boxes or displaying the employee end here. Because
                // the guard was already set, a later event does not retry the opening.
                MessageBox.Show("frmEmployeeDetails::OnShowEmployeeDetailsEvent()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::OnShowEmployeeDetailsEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Fires the employee changed event.
        /// </summary>
        /// <param name="sender">Object what calls this method.</param>
        /// <param name="handledObjectArgs">Handled object arguments.</param>
        protected void FireEmployeeChangedEvent(object sender, ClsObjectEventArgs handledObjectArgs)
        {
            // The subscriber check means raising the event with no listeners attached does
            // nothing. The sender parameter is not forwarded: listeners always receive this form
            // as sender.
            if (this.EmployeeChanged != null)
            {
                ClsLog.Instance.LOG_3("frmEmployeeDetails::FireEmployeeChangedEvent()::The employee is changed. Event will be fired", ClsGlobal.COMPONENT_EMPLOYEES);
                this.EmployeeChanged(this, handledObjectArgs);
            }
        }

        /// <summary>
        /// This function shall process the pre initial action e.g. that fonts or position.
        /// </summary>
        private void PreInitActions()
        {
            // Called from the constructor before InitializeComponent. DoubleBuffer and
            // OptimizedDoubleBuffer draw into an off-screen buffer, AllPaintingInWmPaint skips
            // separate background erasing, UserPaint lets the form paint itself, and
            // SupportsTransparentBackColor permits a transparent background color.
            try
            {
                // Enables double buffering
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                // Clear loaded contents of the combo boxes.
                this._formLoaded = false;
                // Set the screen on depend of the configuration.
                if (ClsGlobal.cConfig.FullScreenMode == true)
                {
                    // In full-screen mode the form is maximized. Otherwise WindowState is not
                    // touched here.
                    this.WindowState = FormWindowState.Maximized;
                }
            }
            catch (Exception e)
            {
                // Failures here are only logged, without a message box, so construction carries on
                // with InitializeComponent.
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::PreInitActions():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Set the Texts to the algo masked text boxes.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                // Started on a worker thread by the Load handler. The InvokeRequired branch
                // re-enters this same method on the UI thread, where the else branch does the real
                // work and catches its own errors, and Invoke blocks the worker until that call
                // returns.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    ClsLog.Instance.LOG_3("frmEmployeeDetails::SetTextsAlgoMaskedBox()::Set texts to the algo masked boxes...", ClsGlobal.COMPONENT_EMPLOYEES);
                    this.Cursor = Cursors.WaitCursor;
                    // A shared helper sets the messages of the AlgoMaskedTextBox controls on this
                    // form. The wait cursor covers exactly that call.
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmEmployeeDetails::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Set the Texts to the screen (this method is called after InitializeScreen()).
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                // Same marshalling pattern as SetTextsAlgoMaskedBox. Because this method is an
                // override, it can also be reached directly on the UI thread; there InvokeRequired
                // is false and the texts are set at once.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    ClsLog.Instance.LOG_3("frmEmployeeDetails::SetTexts()::Set texts to the screen...", ClsGlobal.COMPONENT_EMPLOYEES);
                    // Sets the texts recursively to all objects that are assigned with a language tag.
                    ClsGlobal.SetTextsRecursively(this, "frmEmployeeDetails_");

                    // Initialize the tool tip.
                    // ATTANTION:" The tooltip shall be initialized after the SetTextsRecursively because the texts are set there.
                    ToolTip toolTip = new ToolTip
                    {
                        // Use ballon style for the tooltip
                        IsBalloon = true,
                        // Set the amount of time, in milliseconds, that passes before the ToolTip starts to appear.
                        InitialDelay = 1000,
                        // Sets a value indicating whether the ToolTip should be displayed even when its parent control is not active.
                        ShowAlways = false,
                        // Sets a value indicating whether the ToolTip will fade in and out.
                        UseFading = true,
                        // Set the tooltip iconn.
                        ToolTipIcon = ToolTipIcon.Info
                    };
                    // Each run of SetTexts creates a new ToolTip instance and assigns tips to
                    // seven buttons, each read under its own language key. With InitialDelay at
                    // 1000 ms, a tip appears after the pointer rests on a button for one second.
                    toolTip.SetToolTip(this.cmdSave, ClsGlobal.cLanguage.Read("frmEmployeeDetails_toolTippSaveDocument"));
                    toolTip.SetToolTip(this.cmdCreatePdf, ClsGlobal.cLanguage.Read("frmEmployeeDetails_toolTippCreatePdfDocument"));
                    toolTip.SetToolTip(this.cmdSendMail, ClsGlobal.cLanguage.Read("frmEmployeeDetails_toolTippSendMailDocument"));
                    toolTip.SetToolTip(this.cmdPreview, ClsGlobal.cLanguage.Read("frmEmployeeDetails_toolTippPreviewDocument"));
                    toolTip.SetToolTip(this.cmdPrint, ClsGlobal.cLanguage.Read("frmEmployeeDetails_toolTippPrintDocument"));
                    toolTip.SetToolTip(this.cmdEditRemovalReasons, ClsGlobal.cLanguage.Read("frmEmployeeDetails_toolTippEditRemovalReasons"));
                    toolTip.SetToolTip(this.cmdSearchRemovalReason, ClsGlobal.cLanguage.Read("frmEmployeeDetails_toolTippSearchRemovalReason"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmEmployeeDetails::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Load the contents of the combo boxes.
        /// </summary>
        private void LoadContensOfComboBoxes()
        {
            try
            {
                // Called from OnShowEmployeeDetailsEvent. The Invoke branch moves the work to the
                // UI thread if the call ever comes from another thread.
                if (this.InvokeRequired)
                {
                    this.Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes));
                }
                else
                {
                    ClsLog.Instance.LOG_3("frmEmployeeDetails::LoadContensOfComboBoxes()::The content of the combo boxes will be loaded...", ClsGlobal.COMPONENT_EMPLOYEES);
                    // The seven loaders each catch and report their own exceptions. A failing
                    // database list therefore does not stop the loaders that follow, and the outer
                    // catch only sees errors raised outside them.
                    LoadSalutationsToComboBox();
                    LoadTitlesToComboBox();
                    LoadGenderTypesToComboBox();
                    LoadFamilyStatusTypesToComboBox();
                    LoadEmployedAsComboBox();
                    LoadWorkingContractsComboBox();
                    LoadAdditionalFeeListsToComboBox();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmEmployeeDetails::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }



        /// <summary>
        /// Loads all family status types in a combobox.
        /// </summary>
        private void LoadFamilyStatusTypesToComboBox()
        {
            // Fills the family status box with five fixed entries: a blank None entry at index 0,
            // then unmarried, married, widowed and divorced with translated captions. Each item
            // pairs its caption with a FamilyStatusType value, so the enum value travels with the
            // item independent of the language.
            string text = "";

            try
            {
                // Remove all items in the combo box
                cmbFamilyStatus.Items.Clear();

                // Add unknown value for the combobox.
                cmbFamilyStatus.Items.Add(new ClsComboBoxItem("", ClsEmployee.FamilyStatusType.None));
                // Add unmarried value for the combobox.
                text = ClsGlobal.cLanguage.Read("frmEmployeeDetails_familyStatusUnmarried");
                cmbFamilyStatus.Items.Add(new ClsComboBoxItem(text, ClsEmployee.FamilyStatusType.Unmarried));
                // Add married value for the combobox.
                text = ClsGlobal.cLanguage.Read("frmEmployeeDetails_familyStatusMarried");
                cmbFamilyStatus.Items.Add(new ClsComboBoxItem(text, ClsEmployee.FamilyStatusType.Married));
                // Add widowed value for the combobox.
                text = ClsGlobal.cLanguage.Read("frmEmployeeDetails_familyStatusWidowed");
                cmbFamilyStatus.Items.Add(new ClsComboBoxItem(text, ClsEmployee.FamilyStatusType.Widowed));
                // Add divorced value for the combobox.
                text = ClsGlobal.cLanguage.Read("frmEmployeeDetails_familyStatusDivorced");
                cmbFamilyStatus.Items.Add(new ClsComboBoxItem(text, ClsEmployee.FamilyStatusType.Divorced));
            }
            catch (Exception ex)
            {
                // After a failure partway through, the box keeps the items added so far. For
                // example, if reading the married caption throws, it holds only the blank entry
                // and unmarried.
                MessageBox.Show("frmCustomerData::LoadFamilyStatusTypesToComboBox()::Error: Load of salutations to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerData::LoadFamilyStatusTypesToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Loads all gender types in a combobox.
        /// </summary>
        private void LoadGenderTypesToComboBox()
        {
            // Same scheme as the family status box, with three entries: a blank None, then
            // feminine and masculine with translated captions, each carrying its GenderType value.
            string text = "";

            try
            {
                // Remove all items in the combo box
                cmbGender.Items.Clear();

                // Add unknown value for the combobox.
                cmbGender.Items.Add(new ClsComboBoxItem("", ClsEmployee.GenderType.None));
                // Add feminine value for the combobox.
                text = ClsGlobal.cLanguage.Read("frmEmployeeDetails_genderFeminine");
                cmbGender.Items.Add(new ClsComboBoxItem(text, ClsEmployee.GenderType.Feminine));
                // Add masculine value for the combobox.
                text = ClsGlobal.cLanguage.Read("frmEmployeeDetails_genderMasculine");
                cmbGender.Items.Add(new ClsComboBoxItem(text, ClsEmployee.GenderType.Masculine));
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCustomerData::LoadGenderTypesToComboBox()::Error: Load of salutations to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerData::LoadGenderTypesToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Loads all salutations in a combobox.
        /// </summary>
        private void LoadSalutationsToComboBox()
        {
            // Unlike the fixed lists, salutations come from the database through the configured
            // connection string. The blank entry wraps a newly constructed Salutation, so every
            // item in the box carries an object.
            try
            {
                // Remove all items in the combo box
                cmbSalutation.Items.Clear();

                // Add unknown value for the combobox.
                cmbSalutation.Items.Add(new ClsComboBoxItem("", new Salutation()));

                List<Salutation> salutations = new List<Salutation>();
                // Load all salutations in the list.
                salutations = new Salutation().GetAllSalutations(ClsGlobal.cConfig.ConnectionString);
                // With zero salutations the box holds only the blank entry. Otherwise each
                // salutation is shown by its ToString text, so two rows give three items: blank,
                // first and second.
                if (salutations.Count >= 1)
                {
                    // Iterates through the result list.
                    foreach (Salutation salutation in salutations)
                    {
                        // Add each salutation to the combo box.
                        cmbSalutation.Items.Add(new ClsComboBoxItem(salutation.ToString(), salutation));
                    }
                }
            }
            catch (Exception ex)
            {
                // If the database call fails, the blank entry added before it remains as the only
                // item.
                MessageBox.Show("frmEmployeeDetails::LoadSalutationsToComboBox()::Error: Load of salutations to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::LoadSalutationsToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Loads all titles in a combobox.
        /// </summary>
        private void LoadTitlesToComboBox()
        {
            // Titles are four fixed language strings. Caption and value are the same translated
            // string, so the value of a selected title depends on the active language, and the
            // blank entry uses an empty string for both.
            string title = "";

            try
            {
                // Remove all items in the combo box
                cmbTitle.Items.Clear();

                // Add unknown value for the combobox.
                cmbTitle.Items.Add(new ClsComboBoxItem("", ""));
                // Add title value for the combobox.
                title = ClsGlobal.cLanguage.Read("generally_salutation_ing");
                cmbTitle.Items.Add(new ClsComboBoxItem(title, title));
                // Add title value for the combobox.
                title = ClsGlobal.cLanguage.Read("generally_salutation_dipling");
                cmbTitle.Items.Add(new ClsComboBoxItem(title, title));
                // Add title value for the combobox.
                title = ClsGlobal.cLanguage.Read("generally_salutation_dr");
                cmbTitle.Items.Add(new ClsComboBoxItem(title, title));
                // Add title value for the combobox.
                title = ClsGlobal.cLanguage.Read("generally_salutation_mag");
                cmbTitle.Items.Add(new ClsComboBoxItem(title, title));
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmEmployeeDetails::LoadTitlesToComboBox()::Error: Load of titles to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::LoadTitlesToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Loads all employed as possibilities in the combo box.
        /// </summary>
        private void LoadEmployedAsComboBox()
        {
            // Fills the employed-as box from the database qualifications, with the same
            // blank-first scheme as the salutations.
            try
            {
                // Remove all items in the combo box
                cmbEmployedAs.Items.Clear();

                // Add unknown value for the combobox.
                cmbEmployedAs.Items.Add(new ClsComboBoxItem("", new Qualification()));

                List<Qualification> qualifications = new List<Qualification>();
                qualifications = new Qualification().GetAllQualifications(ClsGlobal.cConfig.ConnectionString);
                // With no qualifications only the blank entry remains. Otherwise each
                // qualification follows in the order returned, displayed by its ToString text.
                if (qualifications.Count >= 1)
                {
                    foreach (Qualification qualification in qualifications)
                    {
                        cmbEmployedAs.Items.Add(new ClsComboBoxItem(qualification.ToString(), qualification));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmEmployeeDetails::LoadEmployedAsComboBox()::Error: Load of qualifications to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::LoadEmployedAsComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Loads all working contracts in the combobox.
        /// </summary>
        private void LoadWorkingContractsComboBox()
        {
            // Fills the collective contract box from the database. This happens regardless of the
            // leasing setting, even though the box is visible only when leasing employees are
            // enabled.
            try
            {
                // Remove all items in the combo box
                cmbColectiveContract.Items.Clear();

                // Add unknown value for the combobox.
                cmbColectiveContract.Items.Add(new ClsComboBoxItem("", new EmployeeWorkingContract()));

                List<EmployeeWorkingContract> workingContracts = new List<EmployeeWorkingContract>();
                workingContracts = new EmployeeWorkingContract().GetAllWorkingContracts(ClsGlobal.cConfig.ConnectionString);
                // An empty result leaves just the blank entry with its newly constructed
                // EmployeeWorkingContract.
                if (workingContracts.Count >= 1)
                {
                    foreach (EmployeeWorkingContract workingContract in workingContracts)
                    {
                        cmbColectiveContract.Items.Add(new ClsComboBoxItem(workingContract.ToString(), workingContract));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmEmployeeDetails::LoadWorkingContractsComboBox()::Error: Load of working contracts to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::LoadWorkingContractsComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Loads all additional fee lists in a combo box.
        /// </summary>
        private void LoadAdditionalFeeListsToComboBox()
        {
            // Fills the additional fee box from the database lists, again with a blank entry
            // wrapping a new AdditionalFee at index 0.
            try
            {
                // Remove all items in the combo box
                cmbAdditionalFees.Items.Clear();

                // Add unknown value for the combobox.
                cmbAdditionalFees.Items.Add(new ClsComboBoxItem("", new AdditionalFee()));

                List<AdditionalFee> additionalFees = new List<AdditionalFee>();
                additionalFees = new AdditionalFee().GetAllAdditionalFees(ClsGlobal.cConfig.ConnectionString);
                // Each returned fee list is added with its ToString text. For example, three lists
                // give four items including the blank one.
                if (additionalFees.Count >= 1)
                {
                    foreach (AdditionalFee additionalFee in additionalFees)
                    {
                        cmbAdditionalFees.Items.Add(new ClsComboBoxItem(additionalFee.ToString(), additionalFee));
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in the database call leaves the blank entry as the only item, and the
                // other loaders still run.
                MessageBox.Show("frmEmployeeDetails::LoadAdditionalFeeListsToComboBox()::Error: Load of additional fee lists to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::LoadAdditionalFeeListsToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

    }
}

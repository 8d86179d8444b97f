/*
 * Passes one employee's detail record to List & Label so a list report can be printed, previewed
 * or opened in the designer. Callers fill the public properties, which only read and write private
 * fields. They then call CreateReport or CreateReportForDesigner. Both methods first call
 * RegisterVariables, which copies every field into listLabel.Variables under a "Data." key. They
 * then set the data source, the project file and the output mode before handing control to the
 * List & Label print or design call. Errors are reported to the user in message boxes rather than
 * returned.
 */
using System;
using System.Collections.Generic;
using combit.ListLabel23;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Report wrapper for a single employee. Most of the working state (listLabel, AbsReportFile,
    /// Preview, Designer, ShowReportHeading, Zip, Place, Address) is not declared here, so it comes
    /// from ReportDocument. The rest lives in the fields below until RegisterVariables publishes
    /// it.
    /// </summary>
    public class HandleEmployeeDetailsReport : ReportDocument
    {
        /// <summary>
        /// Stays -1 unless EmployeeNr is assigned, and is then registered as Data.EmployeeNr with
        /// that value.
        /// </summary>
        private long _employeeNr = -1;

        /// <summary>
        /// Strings start empty and dates start at DateTime.MinValue, so any field the caller never
        /// sets still reaches the report with that value rather than null.
        /// </summary>
        private string _salutation = "";
        private string _title = "";
        private string _first_name = "";
        private string _last_name = "";
        private string _wholeName = "";
        private DateTime _registrationDate = DateTime.MinValue;
        private DateTime _first_entry = DateTime.MinValue;
        private DateTime _exitDate = DateTime.MinValue;
        private string _insuranceNr = "";
        private DateTime _date_of_birth = DateTime.MinValue;
        private string _nationality = "";
        private string _gender = "";
        private string _familiy_status = "";
        private string _phone = "";
        private string _toInformByAccident = "";
        /// <summary>
        /// Holiday count and hour balance are doubles, so fractional values such as 2.5 days pass
        /// through unchanged.
        /// </summary>
        private double _countOfHolidayDays = 0;
        private DateTime _lastHolidayUpdate = DateTime.MinValue;
        private double _balanceHours = 0;
        private string _employedAs = "";
        private string _workPermitionPeriod = "";
        private string _colectiveContract = "";
        private string _pauseRegulation = "";
        private string _bankName = "";
        private string _bankCode = "";
        private string _bankAccountNr = "";
        private string _bankIban = "";
        private string _bankBic = "";
        private double _involvementInPercent = 0;
        /// <summary>
        /// Defaults to true and is handed to the report as Data.IsMonthlyBruttoSalary next to
        /// SalaryBruttoAmount, which is a decimal rather than a double.
        /// </summary>
        private bool _isMonthlyBruttoSalary = true;
        private decimal _salaryBruttoAmount = 0;
        private bool _isApprentice = false;
        private string _periodOfApprenticeShip = "";
        private string _otherAgreements = "";
        private string notice = "";
        private bool isRegistered = false;
        private bool isPotential = false;
        private string department = "";
        /// <summary>
        /// The default weekly schedule has Monday to Friday active at 8.0 hours each and Saturday
        /// and Sunday inactive at 0.0 hours.
        /// </summary>
        private bool arbTagMoActiv = true;
        private bool arbTagDiActiv = true;
        private bool arbTagMiActiv = true;
        private bool arbTagDoActiv = true;
        private bool arbTagFrActiv = true;
        private bool arbTagSaActiv = false;
        private bool arbTagSoActiv = false;
        private double arbZeitMo = 8.0;
        private double arbZeitDi = 8.0;
        private double arbZeitMi = 8.0;
        private double arbZeitDo = 8.0;
        private double arbZeitFr = 8.0;
        private double arbZeitSa = 0.0;
        private double arbZeitSo = 0.0;
        /// <summary>
        /// Held separately from the per-day hours: 5 × 8.0 gives the default 40, but changing
        /// ArbZeitMo or any other day does not update this value.
        /// </summary>
        private double workingHoursWeekly = 40;
        private string employeeRemovalReason = "";

        /// <summary>
        /// Only forwards the List &amp; Label instance to the base class; no variables are
        /// registered until a Create method runs.
        /// </summary>
        public HandleEmployeeDetailsReport(combit.ListLabel23.ListLabel listLabel_) : base(listLabel_)
        {
        }

        /// <summary>
        /// Plain get/set pairs with no validation. Whatever value is stored here is what
        /// RegisterVariables later copies into the report.
        /// </summary>
        public long EmployeeNr { get { return _employeeNr; } set { _employeeNr = value; } }
        public string Title { get { return _title; } set { _title = value; } }
        public string FirstName { get { return _first_name; } set { _first_name = value; } }
        public string WholeName { get { return _wholeName; } set { _wholeName = value; } }
        public string Department { get { return department; } set { department = value; } }
        public bool IsRegistered { get { return isRegistered; } set { isRegistered = value; } }
        public bool IsPotential { get { return isPotential; } set { isPotential = value; } }
        public string LastName { get { return _last_name; } set { _last_name = value; } }
        public DateTime RegistrationDate { get { return _registrationDate; } set { _registrationDate = value; } }
        public DateTime FirstEntry { get { return _first_entry; } set { _first_entry = value; } }
        public DateTime ExitDate { get { return _exitDate; } set { _exitDate = value; } }
        public string InsuranceNr { get { return _insuranceNr; } set { _insuranceNr = value; } }
        public DateTime DateOfBirth { get { return _date_of_birth; } set { _date_of_birth = value; } }
        public string Nationality { get { return _nationality; } set { _nationality = value; } }
        public string Gender { get { return _gender; } set { _gender = value; } }
        public string FamilyStatus { get { return _familiy_status; } set { _familiy_status = value; } }
        public string Phone { get { return _phone; } set { _phone = value; } }
        public string ToInformByAccident { get { return _toInformByAccident; } set { _toInformByAccident = value; } }
        public double CountOfHolidayDays { get { return _countOfHolidayDays; } set { _countOfHolidayDays = value; } }
        public DateTime LastHolidayUpdate { get { return _lastHolidayUpdate; } set { _lastHolidayUpdate = value; } }
        public double BalanceHours { get { return _balanceHours; } set { _balanceHours = value; } }
        /// <summary>
        /// The property name EmployeedAs differs from its field and from the registered key
        /// Data.EmployedAs. A report layout refers to the key, not to this name.
        /// </summary>
        public string EmployeedAs { get { return _employedAs; } set { _employedAs = value; } }
        public string WorkPermitionPeriod { get { return _workPermitionPeriod; } set { _workPermitionPeriod = value; } }
        public string ColectiveContract { get { return _colectiveContract; } set { _colectiveContract = value; } }
        public string PauseRegulation { get { return _pauseRegulation; } set { _pauseRegulation = value; } }
        public string BankName { get { return _bankName; } set { _bankName = value; } }
        public string BankCode { get { return _bankCode; } set { _bankCode = value; } }
        public string BankAccountNumber { get { return _bankAccountNr; } set { _bankAccountNr = value; } }
        public string BankIban { get { return _bankIban; } set { _bankIban = value; } }
        public string BankBic { get { return _bankBic; } set { _bankBic = value; } }
        public double InvolvementInPercent { get { return _involvementInPercent; } set { _involvementInPercent = value; } }
        public bool IsMonthlyBruttoSalary { get { return _isMonthlyBruttoSalary; } set { _isMonthlyBruttoSalary = value; } }
        public decimal SalaryBruttoAmount { get { return _salaryBruttoAmount; } set { _salaryBruttoAmount = value; } }
        public bool IsApprentice { get { return _isApprentice; } set { _isApprentice = value; } }
        public string PeriodOfApprenticeShip { get { return _periodOfApprenticeShip; } set { _periodOfApprenticeShip = value; } }
        public string OtherAgreements { get { return _otherAgreements; } set { _otherAgreements = value; } }
        
        /// <summary>
        /// Free-text note, registered as Data.Notice.
        /// </summary>
        public string Notice
        {
            get { return notice; }
            set { notice = value; }
        }
        
        /// <summary>
        /// One flag per weekday, Monday through Sunday, each paired with an hours value in the
        /// ArbZeit properties below. Both are registered separately, so a day can be inactive while
        /// still carrying hours.
        /// </summary>
        public bool ArbTagMoActiv
        {
            get { return arbTagMoActiv; }
            set { arbTagMoActiv = value; }
        }
        public bool ArbTagDiActiv
        {
            get { return arbTagDiActiv; }
            set { arbTagDiActiv = value; }
        }
        public bool ArbTagMiActiv
        {
            get { return arbTagMiActiv; }
            set { arbTagMiActiv = value; }
        }
        public bool ArbTagDoActiv
        {
            get { return arbTagDoActiv; }
            set { arbTagDoActiv = value; }
        }
        public bool ArbTagFrActiv
        {
            get { return arbTagFrActiv; }
            set { arbTagFrActiv = value; }
        }
        public bool ArbTagSaActiv
        {
            get { return arbTagSaActiv; }
            set { arbTagSaActiv = value; }
        }
        public bool ArbTagSoActiv
        {
            get { return arbTagSoActiv; }
            set { arbTagSoActiv = value; }
        }
        /// <summary>
        /// Hours for each weekday, defaulting to 8.0 for Monday to Friday and 0.0 for the weekend.
        /// </summary>
        public double ArbZeitMo
        {
            get { return arbZeitMo; }
            set { arbZeitMo = value; }
        }
        public double ArbZeitDi
        {
            get { return arbZeitDi; }
            set { arbZeitDi = value; }
        }
        public double ArbZeitMi
        {
            get { return arbZeitMi; }
            set { arbZeitMi = value; }
        }
        public double ArbZeitDo
        {
            get { return arbZeitDo; }
            set { arbZeitDo = value; }
        }
        public double ArbZeitFr
        {
            get { return arbZeitFr; }
            set { arbZeitFr = value; }
        }
        public double ArbZeitSa
        {
            get { return arbZeitSa; }
            set { arbZeitSa = value; }
        }
        public double ArbZeitSo
        {
            get { return arbZeitSo; }
            set { arbZeitSo = value; }
        }
        /// <summary>
        /// Exposed as WeeklyWorkingTime but registered under the key Data.WorkingHoursWeekly.
        /// </summary>
        public double WeeklyWorkingTime
        {
            get { return workingHoursWeekly; }
            set { workingHoursWeekly = value; }
        }
        /// <summary>
        /// Registered under the shorter key Data.RemovalReason.
        /// </summary>
        public string EmployeeRemovalReason
        {
            get { return employeeRemovalReason; }
            set { employeeRemovalReason = value; }
        }

        /// <summary>
        /// Prints the report, or previews it when Preview is true; positionList_ becomes the List
        /// &amp; Label data source. The autoShowPrintOptions argument decides whether the print
        /// options dialog appears before output. Properties must be set before this call, because
        /// RegisterVariables passes the field values as they are at that moment.
        /// </summary>
        public void CreateReport(List<string> positionList_, bool autoShowPrintOptions)
        {
            try
            {
                // Registering first matters because RegisterVariables ends by setting
                // AutoMasterMode to AsVariables; the next line overrides that with AsFields.
                RegisterVariables();
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
                listLabel.DataSource = positionList_;
                // The project file path comes from the base class, and the line below turns off
                // the file selection dialog, so this path alone decides which layout is printed.
                listLabel.AutoProjectFile = AbsReportFile;
                
                try
                {
                    // Everything from here down runs inside the inner try, so a user cancelling
                    // the print dialog ends quietly here instead of reaching the outer handler.
                    listLabel.AutoShowSelectFile = false;
                    // Preview is compared with true and then false; for a bool exactly one branch
                    // runs. The branches differ only in AutoDestination, Preview versus Normal.
                    if (Preview == true)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = autoShowPrintOptions;
                        listLabel.Print(LlProject.List);
                    }
                    else if (Preview == false)
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = autoShowPrintOptions;
                        listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException ex)
                {
                    // LL_User_Aborted_Exception signals that the user cancelled, so it is
                    // swallowed without a message. Any other ListLabelException is shown as a
                    // warning.
                    if (!(ex is LL_User_Aborted_Exception))
                    {
                        MessageBox.Show("HandleEmployeeDetailsReports::CreateReport()::Error: " + ex.Message, "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException ex)
            {
                // Catches List & Label errors raised while setting up, before printing starts, for
                // example from base.RegisterVariables, which sits outside RegisterVariables' own
                // try. Exceptions of other types are not caught here and reach the caller.
                MessageBox.Show("HandleEmployeeDetailsReports::CreateReport()::Error: " + ex.Message, "Verlog");
            }
        }

        /// <summary>
        /// Opens the List &amp; Label designer on the same project file and variables, so the
        /// layout can be edited with the current employee data as sample values. Nothing is shown
        /// when Designer is false, and no message tells the user.
        /// </summary>
        public void CreateReportForDesigner(List<string> positionList_)
        {
            try
            {
                // Registers variables first for the same reason as in CreateReport: the AsFields
                // assignment below must come after RegisterVariables, which leaves AutoMasterMode
                // at AsVariables.
                RegisterVariables();
                listLabel.AutoProjectFile = AbsReportFile;
                listLabel.DataSource = positionList_;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;
                    // The print options dialog is switched off because Design opens the editor
                    // rather than producing output.
                    if (Designer == true)
                    {
                        listLabel.AutoShowPrintOptions = false;
                        listLabel.Design(LlProject.List);
                    }
                }
                catch (ListLabelException ex)
                {
                    // A designer session the user aborts is ignored; any other List & Label
                    // failure is shown as a warning.
                    if (!(ex is LL_User_Aborted_Exception))
                    {
                        MessageBox.Show("HandleEmployeeDetailsReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException ex)
            {
                // Same outer handler as in CreateReport: only ListLabelException from setup is
                // reported, and other exception types propagate.
                MessageBox.Show("HandleEmployeeDetailsReports::CreateReportForDesigner()::Error: " + ex.Message, "Verlog");
            }
        }

        /// <summary>
        /// Calls the base registration first, then adds this class's values under "Data." keys.
        /// Each Add receives the current field value; strings are immutable and the other values
        /// are value types, so later property changes do not reach the already registered
        /// variables.
        /// </summary>
        public override void RegisterVariables()
        {
            // Runs outside the try below, so an exception thrown here is not shown by this
            // method's message box and goes to the calling Create method.
            base.RegisterVariables();

            try
            {               
                // ShowReportHeading, Zip, Place and Address are inherited members and are
                // registered alongside this class's own fields.
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", ShowReportHeading);
                listLabel.Variables.Add("Data.EmployeeNr", _employeeNr);
                listLabel.Variables.Add("Data.Salutation", _salutation);
                listLabel.Variables.Add("Data.Title", _title);
                listLabel.Variables.Add("Data.FirstName", _first_name);
                listLabel.Variables.Add("Data.LastName", _last_name);
                listLabel.Variables.Add("Data.WholeName", _wholeName);
                listLabel.Variables.Add("Data.RegistrationDate", _registrationDate);
                listLabel.Variables.Add("Data.FirstEntry", _first_entry);
                listLabel.Variables.Add("Data.ExitDate", _exitDate);
                listLabel.Variables.Add("Data.InsuranceNr", _insuranceNr);
                listLabel.Variables.Add("Data.DateOfBirth", _date_of_birth);
                listLabel.Variables.Add("Data.Nationality", _nationality);
                listLabel.Variables.Add("Data.Gender", _gender);
                // The key keeps the spelling FamiliyStatus, as the field does, while the public
                // property is FamilyStatus.
                listLabel.Variables.Add("Data.FamiliyStatus", _familiy_status);
                listLabel.Variables.Add("Data.Phone", _phone);
                listLabel.Variables.Add("Data.Zip", Zip);
                listLabel.Variables.Add("Data.Place", Place);
                listLabel.Variables.Add("Data.Address", Address);
                listLabel.Variables.Add("Data.ToInformByAccident", _toInformByAccident);
                listLabel.Variables.Add("Data.CountOfHolidayDays", _countOfHolidayDays);
                listLabel.Variables.Add("Data.LastHolidayUpdate", _lastHolidayUpdate);
                listLabel.Variables.Add("Data.BalanceHours", _balanceHours);

                listLabel.Variables.Add("Data.EmployedAs", _employedAs);
                listLabel.Variables.Add("Data.WorkPermitionPeriod", _workPermitionPeriod);
                listLabel.Variables.Add("Data.ColectiveContract", _colectiveContract);
                listLabel.Variables.Add("Data.PauseRegulation", _pauseRegulation);

                listLabel.Variables.Add("Data.BankName", _bankName);
                listLabel.Variables.Add("Data.BankCode", _bankCode);
                // The field _bankAccountNr is set through BankAccountNumber but registered under
                // the shorter key Data.BankAccountNr.
                listLabel.Variables.Add("Data.BankAccountNr", _bankAccountNr);
                listLabel.Variables.Add("Data.BankIban", _bankIban);
                listLabel.Variables.Add("Data.BankBic", _bankBic);

                listLabel.Variables.Add("Data.InvolvementInPercent", _involvementInPercent);
                listLabel.Variables.Add("Data.IsMonthlyBruttoSalary", _isMonthlyBruttoSalary);
                listLabel.Variables.Add("Data.SalaryBruttoAmount", _salaryBruttoAmount);

                listLabel.Variables.Add("Data.IsApprentice", _isApprentice);
                listLabel.Variables.Add("Data.PeriodOfApprenticeShip", _periodOfApprenticeShip);

                listLabel.Variables.Add("Data.OtherAgreements", _otherAgreements);

                listLabel.Variables.Add("Data.Notice", notice);
                listLabel.Variables.Add("Data.IsRegistered", isRegistered);
                listLabel.Variables.Add("Data.IsPotential", isPotential);

                listLabel.Variables.Add("Data.Department", department);

                listLabel.Variables.Add("Data.ArbTagMoActiv", arbTagMoActiv);
                listLabel.Variables.Add("Data.ArbTagDiActiv", arbTagDiActiv);
                listLabel.Variables.Add("Data.ArbTagMiActiv", arbTagMiActiv);
                listLabel.Variables.Add("Data.ArbTagDoActiv", arbTagDoActiv);
                listLabel.Variables.Add("Data.ArbTagFrActiv", arbTagFrActiv);
                listLabel.Variables.Add("Data.ArbTagSaActiv", arbTagSaActiv);
                listLabel.Variables.Add("Data.ArbTagSoActiv", arbTagSoActiv);

                listLabel.Variables.Add("Data.ArbZeitMo", arbZeitMo);
                listLabel.Variables.Add("Data.ArbZeitDi", arbZeitDi);
                listLabel.Variables.Add("Data.ArbZeitMi", arbZeitMi);
                listLabel.Variables.Add("Data.ArbZeitDo", arbZeitDo);
                listLabel.Variables.Add("Data.ArbZeitFr", arbZeitFr);
                listLabel.Variables.Add("Data.ArbZeitSa", arbZeitSa);
                listLabel.Variables.Add("Data.ArbZeitSo", arbZeitSo);

                listLabel.Variables.Add("Data.WorkingHoursWeekly", workingHoursWeekly);

                listLabel.Variables.Add("Data.RemovalReason", employeeRemovalReason);

                // Leaves the master mode at AsVariables. Both Create methods set AsFields after
                // this call, so the value here only holds when RegisterVariables is called on its
                // own.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
            }
            catch (Exception ex)
            {
                // Any exception while adding variables is shown to the user and then swallowed.
                // Variables added before the failure stay registered, and the Create method goes
                // on to print or design.
                MessageBox.Show("HandleEmployeeDetailsReports::SetDataToListLabel()::Error: " + ex.Message, "Verlog");
            }
        }
    }    
}

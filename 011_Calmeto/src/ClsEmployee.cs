/*
 * Holds one employee row of the T_Personal table in memory and moves it to and from an OleDb
 * database. Constructors that read a row hand the reader to SetMembers. SetMembers parses each
 * column, loads the linked contract, fee and qualification objects, and sets IsExisting last. Save
 * inserts a row and Update rewrites one by its auto number, while narrower methods write only the
 * holiday days, the balance hours or the registered flag. Setting any daily working time
 * recomputes WeeklyWorkingTime. Methods that take a connection string open and close their own
 * connection; overloads that take a connection and transaction leave both to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// One instance serves two roles: it is a single employee record, and it is also the object
    /// through which list queries, number lookups and the yearly holiday run are called. Those
    /// calls build further ClsEmployee instances, each from one reader row.
    /// </summary>
    public class ClsEmployee
    {
        /// <summary>
        /// Save and Update store the numeric value in the geschlecht column: Feminine is 0,
        /// Masculine is 1 and None is 2. Reordering or inserting members would change how numbers
        /// already stored are read back by SetMembers.
        /// </summary>
        public enum GenderType { Feminine, Masculine, None };
        /// <summary>
        /// Stored as an int in familienStand: Unmarried 0, Married 1, Widowed 2, None 3, Divorced
        /// 4. None sits between the others, so appending or reordering members changes the meaning
        /// of stored numbers.
        /// </summary>
        public enum FamilyStatusType { Unmarried, Married, Widowed, None, Divorced };
        #region private memberfields
        /// <summary>
        /// Starts at -1 and becomes positive only when a row is read. Update and
        /// UpdateCountOfHolidayDays refuse to run unless it is above 0, and they select the row by
        /// autoPersonalNr with this value.
        /// </summary>
        private long _autoEmployeeNr; //Auto Id = unique-Key
        /// <summary>
        /// Written to personalNr. Save requires it to be above 0. Exist, Delete, the personalNr
        /// constructor and the qualification loading in SetMembers all work with this number, not
        /// the auto number.
        /// </summary>
        private long _employeeNr;

        private string _salutation;
        private string _title;
        private string _first_name = "";
        /// <summary>
        /// Built as last name, a space, then first name, but only in SetMembers and
        /// GetEmployeeName. The FirstName and LastName setters do not rebuild it, so it goes stale
        /// after a name edit unless the caller also sets WholeName.
        /// </summary>
        private string _wholeName;
        /// <summary>
        /// Becomes true when SetMembers reaches its last step without an exception, or when Save
        /// inserts a row. A load that fails part way leaves it false, even though some fields were
        /// already filled.
        /// </summary>
        private bool isExisting = false;

        private string _last_name = "";
        /// <summary>
        /// Used by the active-employee queries as their filter. Save forces it to true before
        /// inserting, and SetIsRegisteredProperty changes it in the database without touching any
        /// instance.
        /// </summary>
        private bool isRegistered = false;
        private bool isPotential = false;
        private DateTime _registrationDate;
        private DateTime _first_entry;
        /// <summary>
        /// DateTime.MinValue stands for "no exit date". SetMembers maps both a null column and any
        /// date more than 100 years before today to this value.
        /// </summary>
        private DateTime _exitDate;
        private string _insuranceNr;
        private DateTime _date_of_birth;
        private string _nationality;
        private GenderType _gender;
        private FamilyStatusType _familiy_status;
        private string _phone;
        private string _zip;
        private string _place;
        private string _address;
        private string _toInformByAccident;
        /// <summary>
        /// Kept as a double so part days can be held. It starts from the configured yearly count,
        /// and YearlyUpdateOfHolidayDays adds that count again on each registration anniversary.
        /// </summary>
        private double _countOfHolidayDays;
        /// <summary>
        /// Only its year is checked by YearlyUpdateOfHolidayDays. A credit is given only when this
        /// year is earlier than the current one, which stops a second credit within the same year.
        /// </summary>
        private DateTime _lastHolidayUpdate;
        private double _balanceHours;
        private String _employedAs;
        private String _workPermitionPeriod;
        /// <summary>
        /// Save and Update persist only its EmployeeWorkingContracNr, into colectiveContractNr;
        /// SetMembers rebuilds the object from that number with a further query.
        /// </summary>
        private EmployeeWorkingContract _colectiveContract;
        private String _pauseRegulation;
        private String _bankName;
        private String _bankCode;
        private String _bankAccountNr;
        private String _bankIban;
        private String _bankBic;
        private double _involvementInPercent;
        private bool _isMonthlyBruttoSalary;
        /// <summary>
        /// Kept as decimal here, but Save binds it as OleDbType.Double, and SetMembers parses it
        /// back with decimal.Parse from the column's text.
        /// </summary>
        private decimal _salaryBruttoAmount;
        private bool _isApprentice;
        private String _periodOfApprenticeShip;
        private String _otherAgreements;
        private String notice;

        private String department;
        /// <summary>
        /// Has no initializer, so it stays null when a loading constructor finds nothing to load.
        /// Delete reads its Count, so Delete needs an instance whose list was set by a constructor
        /// or by SetMembers.
        /// </summary>
        private List<ClsEmployeeQualification> _listEmployeeQualifications;
        

        //Regelarbeitszeit
        private bool arbTagMoActiv = true;
        /// <summary>
        /// Together with the Monday flag above, these seven flags answer IsWorkingDay. They play no
        /// part in the weekly total, which sums all seven daily hour values whether or not their
        /// day is active.
        /// </summary>
        private bool arbTagDiActiv = true;
        private bool arbTagMiActiv = true;
        private bool arbTagDoActiv = true;
        private bool arbTagFrActiv = true;
        private bool arbTagSaActiv = false;
        private bool arbTagSoActiv = false;
        /// <summary>
        /// Daily hours as decimal hours. Outside this field block they are changed only through the
        /// ArbZeit properties, whose setters recompute workingHoursWeekly.
        /// </summary>
        private double arbZeitMo = 8;
        private double arbZeitDi = 8;
        private double arbZeitMi = 8;
        private double arbZeitDo = 8;
        private double arbZeitFr = 8;
        private double arbZeitSa = 0;
        private double arbZeitSo = 0;
        /// <summary>
        /// Written only by CalculateWeeklyWorkingTime, or set to -1 when that method fails. It
        /// stays at 0 in an instance where no ArbZeit setter has run, such as one whose loading
        /// constructor found no row.
        /// </summary>
        private double workingHoursWeekly = 0;

        /// <summary>
        /// The initializer keeps this non-null even in constructors that skip the rest of the
        /// setup. Save and Update read its AdditionalFeeNr, so they rely on it being set.
        /// </summary>
        private AdditionalFee additionalFee = new AdditionalFee();
        //Austrittsgrund
        private String removalReason = "";
        #endregion

        #region constructors
        /// <summary>
        /// Builds an unsaved employee with empty strings, -1 for both numbers, today for its dates
        /// and a Monday-to-Friday week of 8 hours. The only outside values it reads are the holiday
        /// count and last-update date from ClsGlobal.cConfig.
        /// </summary>
        public ClsEmployee()
        {
            // soll AutoEmployeeNr sein - ist die eindeutige Kennung des Employeedsatzes
            _autoEmployeeNr = -1;
            // _employeeNr soll Personalnummer sein - kann vom Arbeitgeber in weiten Grenzen vergeben werden
            _employeeNr = -1;
            _salutation = "";
            _title = "";
            _first_name = "";
            _last_name = "";
            _wholeName = "";
            department = "";
            isExisting = false;
            isRegistered = false;
            isPotential = false;
            _registrationDate = DateTime.Today;
            _first_entry = DateTime.Today;
            _exitDate = DateTime.MinValue;
            _insuranceNr = "";
            _date_of_birth = DateTime.Today;
            _nationality = "";
            _gender = GenderType.None;
            _familiy_status = FamilyStatusType.None;
            _phone = "";
            _zip = "";
            _place = "";
            _address = "";
            _toInformByAccident = "";
            // A new employee starts with one full yearly allowance, taken from configuration
            // rather than calculated from the entry date.
            _countOfHolidayDays = ClsGlobal.cConfig.CountOfYearlyHolidayDays;
            _lastHolidayUpdate = ClsGlobal.cConfig.LastHolidayUpdate; ;
            _balanceHours = 0d;
            _employedAs = "";
            _workPermitionPeriod = "";
            _colectiveContract = new EmployeeWorkingContract();
            _pauseRegulation = "";
            _bankName = "";
            _bankCode = "";
            _bankAccountNr = "";
            _bankIban = "";
            _bankBic = "";
            _involvementInPercent = 0d;
            _isMonthlyBruttoSalary = true;
            _salaryBruttoAmount = 0M;
            _isApprentice = false;
            _periodOfApprenticeShip = "";
            _otherAgreements = "";
            notice = "";
            arbTagMoActiv = true;
            arbTagDiActiv = true;
            arbTagMiActiv = true;
            arbTagDoActiv = true;
            arbTagFrActiv = true;
            arbTagSaActiv = false;
            arbTagSoActiv = false;
            // The flags must already be set before these calls, though the sum ignores them. After
            // the seventh call, WeeklyWorkingTime is 8 + 8 + 8 + 8 + 8 + 0 + 0 = 40.
            this.ArbZeitMo = 8; //setting property calls the calculation of weekly working time
            this.ArbZeitDi = 8; //setting property calls the calculation of weekly working time
            this.ArbZeitMi = 8; //setting property calls the calculation of weekly working time
            this.ArbZeitDo = 8; //setting property calls the calculation of weekly working time
            this.ArbZeitFr = 8; //setting property calls the calculation of weekly working time
            this.ArbZeitSa = 0; //setting property calls the calculation of weekly working time
            this.ArbZeitSo = 0; //setting property calls the calculation of weekly working time
            additionalFee = new AdditionalFee();
            _listEmployeeQualifications = new List<ClsEmployeeQualification>();
            removalReason = "";
        }
        /// <summary>
        /// Same defaults as the parameterless constructor, except that the personnel number is
        /// proposed as the current maximum plus one. If that lookup fails, the number is -1, and
        /// Save will then refuse the record.
        /// </summary>
        public ClsEmployee(OleDbConnection conn)
        {
            _autoEmployeeNr = -1;

            // set employee nr to max. existing nr + 1
            _employeeNr = this.GetNextEmployeeNumber(conn);

            _salutation = "";
            _title = "";
            _first_name = "";
            _last_name = "";
            _wholeName = "";
            department = "";
            isExisting = false;
            isRegistered = false;
            isPotential = false;
            _registrationDate = DateTime.Today;
            _first_entry = DateTime.Today;
            _exitDate = DateTime.MinValue;
            _insuranceNr = "";
            _date_of_birth = DateTime.Today;
            _nationality = "";
            _gender = GenderType.None;
            _familiy_status = FamilyStatusType.None;
            _phone = "";
            _zip = "";
            _place = "";
            _address = "";
            _toInformByAccident = "";
            _countOfHolidayDays = ClsGlobal.cConfig.CountOfYearlyHolidayDays;
            _lastHolidayUpdate = ClsGlobal.cConfig.LastHolidayUpdate; ;
            _balanceHours = 0d;
            _employedAs = "";
            _workPermitionPeriod = "";
            _colectiveContract = new EmployeeWorkingContract();
            _pauseRegulation = "";
            _bankName = "";
            _bankCode = "";
            _bankAccountNr = "";
            _bankIban = "";
            _bankBic = "";
            _involvementInPercent = 0d;
            _isMonthlyBruttoSalary = true;
            _salaryBruttoAmount = 0M;
            _isApprentice = false;
            _periodOfApprenticeShip = "";
            _otherAgreements = "";
            notice = "";
            arbTagMoActiv = true;
            arbTagDiActiv = true;
            arbTagMiActiv = true;
            arbTagDoActiv = true;
            arbTagFrActiv = true;
            arbTagSaActiv = false;
            arbTagSoActiv = false;
            this.ArbZeitMo = 8; //setting property calls the calculation of weekly working time
            this.ArbZeitDi = 8; //setting property calls the calculation of weekly working time
            this.ArbZeitMi = 8; //setting property calls the calculation of weekly working time
            this.ArbZeitDo = 8; //setting property calls the calculation of weekly working time
            this.ArbZeitFr = 8; //setting property calls the calculation of weekly working time
            this.ArbZeitSa = 0; //setting property calls the calculation of weekly working time
            this.ArbZeitSo = 0; //setting property calls the calculation of weekly working time
            additionalFee = new AdditionalFee();
            _listEmployeeQualifications = new List<ClsEmployeeQualification>();
            removalReason = "";
        }
        /// <summary>
        /// The maximum is read inside the given transaction, so rows that transaction has already
        /// inserted count toward the next number. Otherwise it matches the single-connection
        /// constructor.
        /// </summary>
        public ClsEmployee(OleDbConnection conn, OleDbTransaction trans)
        {
            _autoEmployeeNr = -1;

            // set employee nr to max. existing nr + 1
            _employeeNr = this.GetNextEmployeeNumber(conn,trans);

            _salutation = "";
            _title = "";
            _first_name = "";
            _last_name = "";
            _wholeName = "";
            department = "";
            isExisting = false;
            isRegistered = false;
            isPotential = false;
            _registrationDate = DateTime.Today;
            _first_entry = DateTime.Today;
            _exitDate = DateTime.MinValue;
            _insuranceNr = "";
            _date_of_birth = DateTime.Today;
            _nationality = "";
            _gender = GenderType.None;
            _familiy_status = FamilyStatusType.None;
            _phone = "";
            _zip = "";
            _place = "";
            _address = "";
            _toInformByAccident = "";
            _countOfHolidayDays = ClsGlobal.cConfig.CountOfYearlyHolidayDays;
            _lastHolidayUpdate = ClsGlobal.cConfig.LastHolidayUpdate; ;
            _balanceHours = 0d;
            _employedAs = "";
            _workPermitionPeriod = "";
            _colectiveContract = new EmployeeWorkingContract();
            _pauseRegulation = "";
            _bankName = "";
            _bankCode = "";
            _bankAccountNr = "";
            _bankIban = "";
            _bankBic = "";
            _involvementInPercent = 0d;
            _isMonthlyBruttoSalary = true;
            _salaryBruttoAmount = 0M;
            _isApprentice = false;
            _periodOfApprenticeShip = "";
            _otherAgreements = "";
            notice = "";
            arbTagMoActiv = true;
            arbTagDiActiv = true;
            arbTagMiActiv = true;
            arbTagDoActiv = true;
            arbTagFrActiv = true;
            arbTagSaActiv = false;
            arbTagSoActiv = false;
            this.ArbZeitMo = 8; //setting property calls the calculation of weekly working time
            this.ArbZeitDi = 8; //setting property calls the calculation of weekly working time
            this.ArbZeitMi = 8; //setting property calls the calculation of weekly working time
            this.ArbZeitDo = 8; //setting property calls the calculation of weekly working time
            this.ArbZeitFr = 8; //setting property calls the calculation of weekly working time
            this.ArbZeitSa = 0; //setting property calls the calculation of weekly working time
            this.ArbZeitSo = 0; //setting property calls the calculation of weekly working time
            additionalFee = new AdditionalFee();
            _listEmployeeQualifications = new List<ClsEmployeeQualification>();
            removalReason = "";
        }
        /// <summary>
        /// Copies every field from another instance. A null source throws
        /// ArgumentOutOfRangeException rather than ArgumentNullException, so callers catching by
        /// type must expect the former.
        /// </summary>
        public ClsEmployee(ClsEmployee employee)
        {
            if (employee == null)
                throw new ArgumentOutOfRangeException("ClsEmployee::ClsEmployee(ClsEmployee)", "The employee value is null.");

            _autoEmployeeNr = employee.AutoEmployeeNr;
            _employeeNr = employee.EmployeeNr;
            _salutation = employee.Salutation;
            _title = employee.Title;
            _first_name = employee.FirstName;
            _last_name = employee.LastName;
            _wholeName = employee.WholeName;
            isExisting = employee.IsExisting;
            isRegistered = employee.IsRegistered;
            isPotential = employee.IsPotential;
            department = employee.Department;
            _registrationDate = employee.RegistrationDate;
            _first_entry = employee.FirstEntry;
            _exitDate = employee.ExitDate;
            _insuranceNr = employee.InsuranceNr;
            _date_of_birth = employee.DateOfBirth;
            _nationality = employee.Nationality;
            _gender = employee.Gender;
            _familiy_status = employee.FamilyStatus;
            _phone = employee.Phone;
            _zip = employee.Zip;
            _place = employee.Place;
            _address = employee.Address;
            _toInformByAccident = employee.ToInformByAccident;
            _countOfHolidayDays = employee.CountOfHolidayDays;
            _lastHolidayUpdate = employee.LastHolidayUpdate;
            _balanceHours = employee.BalanceHours;
            _employedAs = employee.EmployeedAs;
            _workPermitionPeriod = employee.WorkPermitionPeriod;
            // A source without a contract gets a fresh empty one, so the copy is never left with a
            // null contract for Save and Update to read.
            if (employee.ColectiveContract != null)
                _colectiveContract = employee.ColectiveContract;
            else
                _colectiveContract = new EmployeeWorkingContract();
            _pauseRegulation = employee.PauseRegulation;
            _bankName = employee.BankName;
            _bankCode = employee.BankCode;
            _bankAccountNr = employee.BankAccountNumber;
            _bankIban = employee.BankIban;
            _bankBic = employee.BankBic;
            _involvementInPercent = employee.InvolvementInPercent;
            _isMonthlyBruttoSalary = employee.IsMonthlyBruttoSalary;
            _salaryBruttoAmount = employee.SalaryBruttoAmount;
            _isApprentice = employee.IsApprentice;
            _periodOfApprenticeShip = employee.PeriodOfApprenticeShip;
            _otherAgreements = employee.OtherAgreements;
            notice = employee.Notice;
            arbTagMoActiv = employee.ArbTagMoActiv;
            arbTagDiActiv = employee.ArbTagDiActiv;
            arbTagMiActiv = employee.ArbTagMiActiv;
            arbTagDoActiv = employee.ArbTagDoActiv;
            arbTagFrActiv = employee.ArbTagFrActiv;
            arbTagSaActiv = employee.ArbTagSaActiv;
            arbTagSoActiv = employee.ArbTagSoActiv;
            // Daily times go through the setters, so the weekly total is recomputed rather than
            // copied. It comes out equal to the source's total because it depends only on these
            // seven values.
            this.ArbZeitMo = employee.ArbZeitMo; //setting property calls the calculation of weekly working time
            this.ArbZeitDi = employee.ArbZeitDi; //setting property calls the calculation of weekly working time
            this.ArbZeitMi = employee.ArbZeitMi; //setting property calls the calculation of weekly working time
            this.ArbZeitDo = employee.ArbZeitDo; //setting property calls the calculation of weekly working time
            this.ArbZeitFr = employee.ArbZeitFr; //setting property calls the calculation of weekly working time
            this.ArbZeitSa = employee.ArbZeitSa; //setting property calls the calculation of weekly working time
            this.ArbZeitSo = employee.ArbZeitSo; //setting property calls the calculation of weekly working time
            // Same null guard as for the contract: a missing fee becomes a new empty
            // AdditionalFee, which keeps AdditionalFeeNr readable in Save and Update.
            if (employee.AdditionalFeeList != null)
                additionalFee = employee.AdditionalFeeList;
            else
                additionalFee = new AdditionalFee();
            // The copy gets its own list holding the source's elements, so adding or removing
            // entries on one employee's list does not change the other's.
            _listEmployeeQualifications = new List<ClsEmployeeQualification>();
            if(employee.Qualifications != null)
            {
                for(int i = 0; i < employee.Qualifications.Count; i++)
                {
                    _listEmployeeQualifications.Add(employee.Qualifications[i]);
                }
            }
            removalReason = employee.RemovalReason;
        }
        /// <summary>
        /// Loads the row whose autoPersonalNr matches. When the number is 0 or less, or when the
        /// query throws, only field initializers apply: most strings stay null, Qualifications is
        /// null and IsExisting stays false.
        /// </summary>
        public ClsEmployee(long autoEmployeeNr_, OleDbConnection conn)
        {
            try
            {
                if (autoEmployeeNr_ > 0)
                {
                    string sqlString = "SELECT * FROM T_Personal WHERE autoPersonalNr = @personalNr";

                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                    cmd.Parameters.Add(new OleDbParameter("@personalNr", autoEmployeeNr_));

                    OleDbDataReader sqlreader = cmd.ExecuteReader();
                    // When no row matches, Read returns false and HasRows is false, so SetMembers
                    // sets nothing. The instance then looks like the not-loaded case described
                    // above.
                    sqlreader.Read();
                    SetMembers(sqlreader, conn);
                    sqlreader.Close();
                    sqlreader.Dispose();
                    cmd.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::ClsEmployee(long):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// Selects the row by personnel number (personalNr) instead of the auto number. A value of
        /// 0 or less skips the query entirely and leaves the same mostly-unset instance as the
        /// other loading constructors.
        /// </summary>
        public ClsEmployee(long autoEmployeeNr_, long employeeNr, OleDbConnection conn)
        {
            try
            {
                if (employeeNr > 0)
                {
                    string sqlString = "SELECT * FROM T_Personal WHERE personalNr = @personalNr";

                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                    cmd.Parameters.Add(new OleDbParameter("@personalNr", employeeNr));

                    OleDbDataReader sqlreader = cmd.ExecuteReader();
                    sqlreader.Read();
                    SetMembers(sqlreader, conn);
                    sqlreader.Close();
                    sqlreader.Dispose();
                    cmd.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::ClsEmployee(long, long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// The caller must already have moved the reader onto a row with Read. The list methods do
        /// this inside their read loops, so each call turns the current row into one employee.
        /// </summary>
        public ClsEmployee(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                SetMembers(sqlReader, conn);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::ClsEmployee(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// Same as the reader constructor, but the transaction is passed on so that the nested
        /// contract, fee and qualification queries run inside it.
        /// </summary>
        public ClsEmployee(OleDbDataReader sqlReader, OleDbConnection conn, OleDbTransaction trans)
        {
            try
            {
                SetMembers(sqlReader, conn, trans);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::ClsEmployee(OleDbDataReader, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// Copies every T_Personal column into the fields in a fixed order. It then issues
        /// follow-up queries on the same connection for the contract, the fee and the qualification
        /// list. Any exception is logged and swallowed, so fields parsed before the failure keep
        /// their new values while IsExisting stays false.
        /// </summary>
        private void SetMembers(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                if (sqlReader.HasRows)
                {
                    ClsUtil util = new ClsUtil();
                    // Cutoff for exit dates. A stored exit date lying 150 years back counts as
                    // none and becomes MinValue, while one 5 years back is kept.
                    DateTime dt = DateTime.Today.AddYears(-100);

                    // These columns are parsed from their ToString text with no null check. A null
                    // gives an empty string, the parse throws, and the catch below ends the load
                    // at this point.
                    _autoEmployeeNr = long.Parse(sqlReader["autoPersonalNr"].ToString());
                    _employeeNr = long.Parse(sqlReader["personalNr"].ToString());
                    _salutation = sqlReader["anrede"].ToString();
                    _title = sqlReader["titel"].ToString();
                    _first_name = sqlReader["vorname"].ToString();
                    _last_name = sqlReader["nachname"].ToString();

                    // The display name is fixed here from the two parts just read. Example: last
                    // name Muster and first name Anna give "Muster Anna".
                    _wholeName = _last_name + " " + _first_name;

                    // Boolean.Parse accepts only the text True or False, in any case. A bool
                    // column value turns into that text through ToString.
                    isRegistered = Boolean.Parse(sqlReader["isRegistered"].ToString());
                    isPotential = Boolean.Parse(sqlReader["isPotential"].ToString());
                    // Parsing with DateTime.Parse uses the current culture, which is the same
                    // culture ToString used a moment before. The value is therefore read back as
                    // the same date.
                    _registrationDate = DateTime.Parse(sqlReader["anmeldeDatum"].ToString());
                    _first_entry = DateTime.Parse(sqlReader["erstEintritt"].ToString());

                    _exitDate = DateTime.MinValue;
                    // The exit date is the only date column here that may be null. Both null and
                    // very old dates end up as MinValue.
                    if (!(sqlReader["abmeldeDatum"] == DBNull.Value))
                    {
                        _exitDate = DateTime.Parse(sqlReader["abmeldeDatum"].ToString());
                        if (_exitDate < dt) _exitDate = DateTime.MinValue;
                    }

                    _insuranceNr = sqlReader["versicherungsNr"].ToString();

                    _date_of_birth = DateTime.Parse(sqlReader["geburtsdatum"].ToString());
                    _nationality = sqlReader["nationalitaet"].ToString();
                    if (!(sqlReader["geschlecht"] == DBNull.Value))
                    {
                        // Any numeric text is cast straight to the enum, even a number with no
                        // matching member. Such a value makes GenderText return an empty string,
                        // while text that is not numeric falls back to None.
                        if (util.IsNumeric(sqlReader["geschlecht"].ToString()))
                            _gender = (GenderType)int.Parse(sqlReader["geschlecht"].ToString());
                        else
                            _gender = GenderType.None;
                    }
                    else
                    {
                        _gender = GenderType.None;
                    }
                    if (!(sqlReader["familienStand"] == DBNull.Value))
                    {
                        // Handled like gender: null or non-numeric text gives None, and any number
                        // is cast without checking it against the defined members.
                        if (util.IsNumeric(sqlReader["familienStand"].ToString()))
                            _familiy_status = (FamilyStatusType)int.Parse(sqlReader["familienStand"].ToString());
                        else
                            _familiy_status = FamilyStatusType.None;
                    }
                    else
                    {
                        _familiy_status = FamilyStatusType.None;
                    }
                    _phone = sqlReader["telNr"].ToString();
                    _zip = sqlReader["plz"].ToString();
                    _place = sqlReader["wohnort"].ToString();
                    _address = sqlReader["strasse"].ToString();
                    _toInformByAccident = sqlReader["beiUnfallVerstaendigen"].ToString();
                    // No null check on these three columns, so an empty holiday count, last-update
                    // date or balance aborts the load through the catch.
                    _countOfHolidayDays = double.Parse(sqlReader["urlaubAnzahl"].ToString());
                    _lastHolidayUpdate = DateTime.Parse(sqlReader["lastUrlaubUpdate"].ToString());
                    _balanceHours = double.Parse(sqlReader["balanceHours"].ToString());
                    if (!(sqlReader["employedAs"] == DBNull.Value))
                        _employedAs = sqlReader["employedAs"].ToString();
                    else
                        _employedAs = "";
                    if (!(sqlReader["department"] == DBNull.Value))
                        department = sqlReader["department"].ToString();
                    else
                        department = "";
                    if (!(sqlReader["workPermitionPeriod"] == DBNull.Value))
                        _workPermitionPeriod = sqlReader["workPermitionPeriod"].ToString();
                    else
                        _workPermitionPeriod = "";
                    // A non-null contract number triggers a second query on the same connection
                    // while this reader is still open. A null number gives an empty contract
                    // instead of a lookup.
                    if (!(sqlReader["colectiveContractNr"] == DBNull.Value))
                        _colectiveContract = new EmployeeWorkingContract(int.Parse(sqlReader["colectiveContractNr"].ToString()), conn);
                    else
                        _colectiveContract = new EmployeeWorkingContract();
                    if (!(sqlReader["pauseRegulation"] == DBNull.Value))
                        _pauseRegulation = sqlReader["pauseRegulation"].ToString();
                    else
                        _pauseRegulation = "";
                    if (!(sqlReader["bankName"] == DBNull.Value))
                        _bankName = sqlReader["bankName"].ToString();
                    else
                        _bankName = "";
                    if (!(sqlReader["bankCode"] == DBNull.Value))
                        _bankCode = sqlReader["bankCode"].ToString();
                    else
                        _bankCode = "";
                    if (!(sqlReader["bankAccountNr"] == DBNull.Value))
                        _bankAccountNr = sqlReader["bankAccountNr"].ToString();
                    else
                        _bankAccountNr = "";
                    if (!(sqlReader["bankIban"] == DBNull.Value))
                        _bankIban = sqlReader["bankIban"].ToString();
                    else
                        _bankIban = "";
                    if (!(sqlReader["bankBic"] == DBNull.Value))
                        _bankBic = sqlReader["bankBic"].ToString();
                    else
                        _bankBic = "";
                    // From here on, nullable columns fall back to the same defaults the
                    // constructors use. For example, a null percentage becomes 0 and a null salary
                    // type becomes monthly.
                    if (!(sqlReader["involvementInPercent"] == DBNull.Value))
                        _involvementInPercent = double.Parse(sqlReader["involvementInPercent"].ToString());
                    else
                        _involvementInPercent = 0d;
                    if (!(sqlReader["monthlyBruttoSalary"] == DBNull.Value))
                        _isMonthlyBruttoSalary = Boolean.Parse(sqlReader["monthlyBruttoSalary"].ToString());
                    else
                        _isMonthlyBruttoSalary = true;
                    if (!(sqlReader["salaryBruttoAmount"] == DBNull.Value))
                        _salaryBruttoAmount = decimal.Parse(sqlReader["salaryBruttoAmount"].ToString());
                    else
                        _salaryBruttoAmount = 0m;
                    if (!(sqlReader["isApprentice"] == DBNull.Value))
                        _isApprentice = Boolean.Parse(sqlReader["isApprentice"].ToString());
                    else
                        _isApprentice = false;
                    if (!(sqlReader["periodOfApprenticeShip"] == DBNull.Value))
                        _periodOfApprenticeShip = sqlReader["periodOfApprenticeShip"].ToString();
                    else
                        _periodOfApprenticeShip = "";
                    if (!(sqlReader["otherAgreements"] == DBNull.Value))
                        _otherAgreements = sqlReader["otherAgreements"].ToString();
                    else
                        _otherAgreements = "";
                    if (!(sqlReader["notice"] == DBNull.Value))
                        notice = sqlReader["notice"].ToString();
                    else
                        notice = "";

                    // Null flags fall back to a Monday-to-Friday week, matching the defaults of
                    // the parameterless constructor.
                    if (!(sqlReader["arbTagMoActiv"] == DBNull.Value))
                        arbTagMoActiv = Boolean.Parse(sqlReader["arbTagMoActiv"].ToString());
                    else
                        arbTagMoActiv = true;
                    if (!(sqlReader["arbTagDiActiv"] == DBNull.Value))
                        arbTagDiActiv = Boolean.Parse(sqlReader["arbTagDiActiv"].ToString());
                    else
                        arbTagDiActiv = true;
                    if (!(sqlReader["arbTagMiActiv"] == DBNull.Value))
                        arbTagMiActiv = Boolean.Parse(sqlReader["arbTagMiActiv"].ToString());
                    else
                        arbTagMiActiv = true;
                    if (!(sqlReader["arbTagDoActiv"] == DBNull.Value))
                        arbTagDoActiv = Boolean.Parse(sqlReader["arbTagDoActiv"].ToString());
                    else
                        arbTagDoActiv = true;
                    if (!(sqlReader["arbTagFrActiv"] == DBNull.Value))
                        arbTagFrActiv = Boolean.Parse(sqlReader["arbTagFrActiv"].ToString());
                    else
                        arbTagFrActiv = true;
                    if (!(sqlReader["arbTagSaActiv"] == DBNull.Value))
                        arbTagSaActiv = Boolean.Parse(sqlReader["arbTagSaActiv"].ToString());
                    else
                        arbTagSaActiv = false;
                    if (!(sqlReader["arbTagSoActiv"] == DBNull.Value))
                        arbTagSoActiv = Boolean.Parse(sqlReader["arbTagSoActiv"].ToString());
                    else
                        arbTagSoActiv = false;
                    // Each assignment goes through the property and recomputes the weekly total.
                    // The totals in between mix newly loaded and earlier values; only the one
                    // after the Sunday line counts.
                    if (!(sqlReader["arbZeitMo"] == DBNull.Value))
                        this.ArbZeitMo = double.Parse(sqlReader["arbZeitMo"].ToString());
                    else
                        this.ArbZeitMo = 8;
                    if (!(sqlReader["arbZeitDi"] == DBNull.Value))
                        this.ArbZeitDi = double.Parse(sqlReader["arbZeitDi"].ToString());
                    else
                        this.ArbZeitDi = 8;
                    if (!(sqlReader["arbZeitMi"] == DBNull.Value))
                        this.ArbZeitMi = double.Parse(sqlReader["arbZeitMi"].ToString());
                    else
                        this.ArbZeitMi = 8;
                    if (!(sqlReader["arbZeitDo"] == DBNull.Value))
                        this.ArbZeitDo = double.Parse(sqlReader["arbZeitDo"].ToString());
                    else
                        this.ArbZeitDo = 8;
                    if (!(sqlReader["arbZeitFr"] == DBNull.Value))
                        this.ArbZeitFr = double.Parse(sqlReader["arbZeitFr"].ToString());
                    else
                        this.ArbZeitFr = 8;
                    if (!(sqlReader["arbZeitSa"] == DBNull.Value))
                        this.ArbZeitSa = double.Parse(sqlReader["arbZeitSa"].ToString());
                    else
                        this.ArbZeitSa = 0;
                    if (!(sqlReader["arbZeitSo"] == DBNull.Value))
                        this.ArbZeitSo = double.Parse(sqlReader["arbZeitSo"].ToString());
                    else
                        this.ArbZeitSo = 0;
                    // Same pattern as the contract: a stored fee number leads to a lookup on the
                    // same connection, and null gives an empty fee.
                    if (!(sqlReader["additionalFeeNr"] == DBNull.Value))
                        additionalFee = new AdditionalFee(int.Parse(sqlReader["additionalFeeNr"].ToString()), conn);
                    else
                        additionalFee = new AdditionalFee();
                    ClsEmployeeQualification qu = new ClsEmployeeQualification();
                    // Qualifications are looked up by _employeeNr, which was assigned near the
                    // top. This call therefore has to stay after that assignment.
                    _listEmployeeQualifications = qu.GetAllEmployeeQualifications(_employeeNr, conn);

                    //Austrittsgrund
                    if (!(sqlReader["removalReason"] == DBNull.Value))
                        removalReason = sqlReader["removalReason"].ToString();
                    else
                        removalReason = "";

                    // Set only after every column and nested load has succeeded, so IsExisting
                    // reports a complete load.
                    isExisting = true;
                    qu = null;
                }
            }
            catch (Exception ex)
            {
                // Nothing is rethrown. A caller can spot a failed or partial load only through
                // IsExisting being false.
                ClsLog.Instance.LOG_ERR("ClsEmployee::SetMembers(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// Identical to the overload above, except that the contract, fee and qualification lookups
        /// receive the transaction, so they can see rows the transaction has not yet committed.
        /// </summary>
        private void SetMembers(OleDbDataReader sqlReader, OleDbConnection conn, OleDbTransaction trans)
        {
            try
            {
                if (sqlReader.HasRows)
                {
                    ClsUtil util = new ClsUtil();
                    DateTime dt = DateTime.Today.AddYears(-100);

                    _autoEmployeeNr = long.Parse(sqlReader["autoPersonalNr"].ToString());
                    _employeeNr = long.Parse(sqlReader["personalNr"].ToString());
                    _salutation = sqlReader["anrede"].ToString();
                    _title = sqlReader["titel"].ToString();
                    _first_name = sqlReader["vorname"].ToString();
                    _last_name = sqlReader["nachname"].ToString();

                    _wholeName = _last_name + " " + _first_name;

                    isRegistered = Boolean.Parse(sqlReader["isRegistered"].ToString());
                    isPotential = Boolean.Parse(sqlReader["isPotential"].ToString());
                    _registrationDate = DateTime.Parse(sqlReader["anmeldeDatum"].ToString());
                    _first_entry = DateTime.Parse(sqlReader["erstEintritt"].ToString());

                    _exitDate = DateTime.MinValue;
                    if (!(sqlReader["abmeldeDatum"] == DBNull.Value))
                    {
                        _exitDate = DateTime.Parse(sqlReader["abmeldeDatum"].ToString());
                        if (_exitDate < dt) _exitDate = DateTime.MinValue;
                    }

                    _insuranceNr = sqlReader["versicherungsNr"].ToString();

                    _date_of_birth = DateTime.Parse(sqlReader["geburtsdatum"].ToString());
                    _nationality = sqlReader["nationalitaet"].ToString();
                    if (!(sqlReader["geschlecht"] == DBNull.Value))
                    {
                        if (util.IsNumeric(sqlReader["geschlecht"].ToString()))
                            _gender = (GenderType)int.Parse(sqlReader["geschlecht"].ToString());
                        else
                            _gender = GenderType.None;
                    }
                    else
                    {
                        _gender = GenderType.None;
                    }
                    if (!(sqlReader["familienStand"] == DBNull.Value))
                    {
                        if (util.IsNumeric(sqlReader["familienStand"].ToString()))
                            _familiy_status = (FamilyStatusType)int.Parse(sqlReader["familienStand"].ToString());
                        else
                            _familiy_status = FamilyStatusType.None;
                    }
                    else
                    {
                        _familiy_status = FamilyStatusType.None;
                    }
                    _phone = sqlReader["telNr"].ToString();
                    _zip = sqlReader["plz"].ToString();
                    _place = sqlReader["wohnort"].ToString();
                    _address = sqlReader["strasse"].ToString();
                    _toInformByAccident = sqlReader["beiUnfallVerstaendigen"].ToString();
                    _countOfHolidayDays = double.Parse(sqlReader["urlaubAnzahl"].ToString());
                    _lastHolidayUpdate = DateTime.Parse(sqlReader["lastUrlaubUpdate"].ToString());
                    _balanceHours = double.Parse(sqlReader["balanceHours"].ToString());
                    if (!(sqlReader["employedAs"] == DBNull.Value))
                        _employedAs = sqlReader["employedAs"].ToString();
                    else
                        _employedAs = "";
                    if (!(sqlReader["department"] == DBNull.Value))
                        department = sqlReader["department"].ToString();
                    else
                        department = "";
                    if (!(sqlReader["workPermitionPeriod"] == DBNull.Value))
                        _workPermitionPeriod = sqlReader["workPermitionPeriod"].ToString();
                    else
                        _workPermitionPeriod = "";
                    if (!(sqlReader["colectiveContractNr"] == DBNull.Value))
                        _colectiveContract = new EmployeeWorkingContract(int.Parse(sqlReader["colectiveContractNr"].ToString()), conn, trans);
                    else
                        _colectiveContract = new EmployeeWorkingContract();
                    if (!(sqlReader["pauseRegulation"] == DBNull.Value))
                        _pauseRegulation = sqlReader["pauseRegulation"].ToString();
                    else
                        _pauseRegulation = "";
                    if (!(sqlReader["bankName"] == DBNull.Value))
                        _bankName = sqlReader["bankName"].ToString();
                    else
                        _bankName = "";
                    if (!(sqlReader["bankCode"] == DBNull.Value))
                        _bankCode = sqlReader["bankCode"].ToString();
                    else
                        _bankCode = "";
                    if (!(sqlReader["bankAccountNr"] == DBNull.Value))
                        _bankAccountNr = sqlReader["bankAccountNr"].ToString();
                    else
                        _bankAccountNr = "";
                    if (!(sqlReader["bankIban"] == DBNull.Value))
                        _bankIban = sqlReader["bankIban"].ToString();
                    else
                        _bankIban = "";
                    if (!(sqlReader["bankBic"] == DBNull.Value))
                        _bankBic = sqlReader["bankBic"].ToString();
                    else
                        _bankBic = "";
                    if (!(sqlReader["involvementInPercent"] == DBNull.Value))
                        _involvementInPercent = double.Parse(sqlReader["involvementInPercent"].ToString());
                    else
                        _involvementInPercent = 0d;
                    if (!(sqlReader["monthlyBruttoSalary"] == DBNull.Value))
                        _isMonthlyBruttoSalary = Boolean.Parse(sqlReader["monthlyBruttoSalary"].ToString());
                    else
                        _isMonthlyBruttoSalary = true;
                    if (!(sqlReader["salaryBruttoAmount"] == DBNull.Value))
                        _salaryBruttoAmount = decimal.Parse(sqlReader["salaryBruttoAmount"].ToString());
                    else
                        _salaryBruttoAmount = 0m;
                    if (!(sqlReader["isApprentice"] == DBNull.Value))
                        _isApprentice = Boolean.Parse(sqlReader["isApprentice"].ToString());
                    else
                        _isApprentice = false;
                    if (!(sqlReader["periodOfApprenticeShip"] == DBNull.Value))
                        _periodOfApprenticeShip = sqlReader["periodOfApprenticeShip"].ToString();
                    else
                        _periodOfApprenticeShip = "";
                    if (!(sqlReader["otherAgreements"] == DBNull.Value))
                        _otherAgreements = sqlReader["otherAgreements"].ToString();
                    else
                        _otherAgreements = "";
                    if (!(sqlReader["notice"] == DBNull.Value))
                        notice = sqlReader["notice"].ToString();
                    else
                        notice = "";

                    if (!(sqlReader["arbTagMoActiv"] == DBNull.Value))
                        arbTagMoActiv = Boolean.Parse(sqlReader["arbTagMoActiv"].ToString());
                    else
                        arbTagMoActiv = true;
                    if (!(sqlReader["arbTagDiActiv"] == DBNull.Value))
                        arbTagDiActiv = Boolean.Parse(sqlReader["arbTagDiActiv"].ToString());
                    else
                        arbTagDiActiv = true;
                    if (!(sqlReader["arbTagMiActiv"] == DBNull.Value))
                        arbTagMiActiv = Boolean.Parse(sqlReader["arbTagMiActiv"].ToString());
                    else
                        arbTagMiActiv = true;
                    if (!(sqlReader["arbTagDoActiv"] == DBNull.Value))
                        arbTagDoActiv = Boolean.Parse(sqlReader["arbTagDoActiv"].ToString());
                    else
                        arbTagDoActiv = true;
                    if (!(sqlReader["arbTagFrActiv"] == DBNull.Value))
                        arbTagFrActiv = Boolean.Parse(sqlReader["arbTagFrActiv"].ToString());
                    else
                        arbTagFrActiv = true;
                    if (!(sqlReader["arbTagSaActiv"] == DBNull.Value))
                        arbTagSaActiv = Boolean.Parse(sqlReader["arbTagSaActiv"].ToString());
                    else
                        arbTagSaActiv = false;
                    if (!(sqlReader["arbTagSoActiv"] == DBNull.Value))
                        arbTagSoActiv = Boolean.Parse(sqlReader["arbTagSoActiv"].ToString());
                    else
                        arbTagSoActiv = false;
                    if (!(sqlReader["arbZeitMo"] == DBNull.Value))
                        this.ArbZeitMo = double.Parse(sqlReader["arbZeitMo"].ToString());
                    else
                        this.ArbZeitMo = 8;
                    if (!(sqlReader["arbZeitDi"] == DBNull.Value))
                        this.ArbZeitDi = double.Parse(sqlReader["arbZeitDi"].ToString());
                    else
                        this.ArbZeitDi = 8;
                    if (!(sqlReader["arbZeitMi"] == DBNull.Value))
                        this.ArbZeitMi = double.Parse(sqlReader["arbZeitMi"].ToString());
                    else
                        this.ArbZeitMi = 8;
                    if (!(sqlReader["arbZeitDo"] == DBNull.Value))
                        this.ArbZeitDo = double.Parse(sqlReader["arbZeitDo"].ToString());
                    else
                        this.ArbZeitDo = 8;
                    if (!(sqlReader["arbZeitFr"] == DBNull.Value))
                        this.ArbZeitFr = double.Parse(sqlReader["arbZeitFr"].ToString());
                    else
                        this.ArbZeitFr = 8;
                    if (!(sqlReader["arbZeitSa"] == DBNull.Value))
                        this.ArbZeitSa = double.Parse(sqlReader["arbZeitSa"].ToString());
                    else
                        this.ArbZeitSa = 0;
                    if (!(sqlReader["arbZeitSo"] == DBNull.Value))
                        this.ArbZeitSo = double.Parse(sqlReader["arbZeitSo"].ToString());
                    else
                        this.ArbZeitSo = 0;
                    if (!(sqlReader["additionalFeeNr"] == DBNull.Value))
                        additionalFee = new AdditionalFee(int.Parse(sqlReader["additionalFeeNr"].ToString()), conn, trans);
                    else
                        additionalFee = new AdditionalFee();
                    ClsEmployeeQualification qu = new ClsEmployeeQualification();
                    _listEmployeeQualifications = qu.GetAllEmployeeQualifications(_employeeNr, conn, trans);

                    //Austrittsgrund
                    if (!(sqlReader["removalReason"] == DBNull.Value))
                        removalReason = sqlReader["removalReason"].ToString();
                    else
                        removalReason = "";

                    isExisting = true;
                    qu = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::SetMembers(OleDbDataReader, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        #endregion
        #region properties
        public long AutoEmployeeNr
        {
            get { return _autoEmployeeNr; }
            set { _autoEmployeeNr = value; }
        }
        public long EmployeeNr
        {
            get { return _employeeNr; }
            set { _employeeNr = value; }
        }
        public string Salutation
        {
            get { return _salutation; }
            set { _salutation = value; }
        }
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        public string FirstName
        {
            get { return _first_name; }
            set { _first_name = value; }
        }
        /// <summary>
        /// Setting WholeName does not change FirstName or LastName, and changing those does not
        /// refresh WholeName. ToString, by contrast, builds the name fresh each time.
        /// </summary>
        public String WholeName
        {
            get { return _wholeName; }
            set { _wholeName = value; }
        }        
        public string Department
        {
            get { return department; }
            set { department = value; }
        }
        public bool IsExisting
        {
            get { return isExisting; }
            set { isExisting = value; }
        }
        public bool IsRegistered
        {
            get { return isRegistered; }
            set { isRegistered = value; }
        }
        public bool IsPotential
        {
            get { return isPotential; }
            set { isPotential = value; }
        }
        public string LastName
        {
            get { return _last_name; }
            set { _last_name = value; }
        }
        public DateTime RegistrationDate
        {
            get { return _registrationDate; }
            set { _registrationDate = value; }
        }
        public DateTime FirstEntry
        {
            get { return _first_entry; }
            set { _first_entry = value; }
        }
        public DateTime ExitDate
        {
            get { return _exitDate; }
            set { _exitDate = value; }
        }
        public string InsuranceNr
        {
            get { return _insuranceNr; }
            set { _insuranceNr = value; }
        }
        public DateTime DateOfBirth
        {
            get { return _date_of_birth; }
            set { _date_of_birth = value; }
        }
        public string Nationality
        {
            get { return _nationality; }
            set { _nationality = value; }
        }
        public GenderType Gender
        {
            get { return _gender; }
            set { _gender = value; }
        }
        /// <summary>
        /// Maps the two real genders to texts from the language resource. None, and any numeric
        /// value with no member, give an empty string.
        /// </summary>
        public String GenderText
        {
            get
            {
                if (_gender == GenderType.None)
                    return "";
                else if (_gender == GenderType.Feminine)
                    return ClsGlobal.cLanguage.Read("frmEmployeeDetails_genderFeminine");
                else if (_gender == GenderType.Masculine)
                    return ClsGlobal.cLanguage.Read("frmEmployeeDetails_genderMasculine");
                else
                    return "";
            }
        }
        public FamilyStatusType FamilyStatus
        {
            get { return _familiy_status; }
            set { _familiy_status = value; }
        }
        /// <summary>
        /// Looks up a language resource text for each family status except None. Undefined numeric
        /// values also give an empty string.
        /// </summary>
        public String FamilyStatusText
        {
            get
            {
                if (_familiy_status == FamilyStatusType.None)
                    return "";
                else if (_familiy_status == FamilyStatusType.Married)
                    return ClsGlobal.cLanguage.Read("frmEmployeeDetails_familyStatusMarried");
                else if (_familiy_status == FamilyStatusType.Unmarried)
                    return ClsGlobal.cLanguage.Read("frmEmployeeDetails_familyStatusUnmarried");
                else if (_familiy_status == FamilyStatusType.Widowed)
                    return ClsGlobal.cLanguage.Read("frmEmployeeDetails_familyStatusWidowed");
                else if (_familiy_status == FamilyStatusType.Divorced)
                    return ClsGlobal.cLanguage.Read("frmEmployeeDetails_familyStatusDivorced");
                else
                    return "";
            }
        }
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        public string Zip
        {
            get { return _zip; }
            set { _zip = value; }
        }
        public string Place
        {
            get { return _place; }
            set { _place = value; }
        }
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        public string ToInformByAccident
        {
            get { return _toInformByAccident; }
            set { _toInformByAccident = value; }
        }
        public double CountOfHolidayDays
        {
            get { return _countOfHolidayDays; }
            set { _countOfHolidayDays = value; }
        }
        public DateTime LastHolidayUpdate
        {
            get { return _lastHolidayUpdate; }
            set { _lastHolidayUpdate = value; }
        }
        public double BalanceHours
        {
            get { return _balanceHours; }
            set { _balanceHours = value; }
        }
        public String EmployeedAs
        {
            get { return _employedAs; }
            set { _employedAs = value; }
        }
        public String WorkPermitionPeriod
        {
            get { return _workPermitionPeriod; }
            set { _workPermitionPeriod = value; }
        }
        /// <summary>
        /// Save and Update read EmployeeWorkingContracNr from this object. Setting it to null makes
        /// them fail inside their try blocks, so they log the error and return false.
        /// </summary>
        public EmployeeWorkingContract ColectiveContract
        {
            get { return _colectiveContract; }
            set { _colectiveContract = value; }
        }
        public String PauseRegulation
        {
            get { return _pauseRegulation; }
            set { _pauseRegulation = value; }
        }
        public String BankName
        {
            get { return _bankName; }
            set { _bankName = value; }
        }
        public String BankCode
        {
            get { return _bankCode; }
            set { _bankCode = value; ;}
        }
        public String BankAccountNumber
        {
            get { return _bankAccountNr; }
            set { _bankAccountNr = value; }
        }
        public String BankIban
        {
            get { return _bankIban; }
            set { _bankIban = value; }
        }
        public String BankBic
        {
            get { return _bankBic; }
            set { _bankBic = value; }
        }
        public double InvolvementInPercent
        {
            get { return _involvementInPercent; }
            set { _involvementInPercent = value; }
        }
        public bool IsMonthlyBruttoSalary
        {
            get { return _isMonthlyBruttoSalary; }
            set { _isMonthlyBruttoSalary = value; }
        }
        public decimal SalaryBruttoAmount
        {
            get { return _salaryBruttoAmount; }
            set { _salaryBruttoAmount = value; }
        }
        public bool IsApprentice
        {
            get { return _isApprentice; }
            set { _isApprentice = value; }
        }
        public String PeriodOfApprenticeShip
        {
            get { return _periodOfApprenticeShip; }
            set { _periodOfApprenticeShip = value; }
        }
        public String OtherAgreements
        {
            get { return _otherAgreements; }
            set { _otherAgreements = value; }
        }
        /// <summary>
        /// Read-only. The list is replaced only by constructors and SetMembers, so callers change
        /// qualifications by editing the returned list itself.
        /// </summary>
        public List<ClsEmployeeQualification> Qualifications
        {
            get { return _listEmployeeQualifications; }
        }
        public String Notice
        {
            get { return notice; }
            set { notice = value; }
        }
        //Regelarbeitszeit
        public bool ArbTagMoActiv
        {
            get { return arbTagMoActiv; }
            set { arbTagMoActiv = value; }
        }
        /// <summary>
        /// None of the ArbTag setters recompute WeeklyWorkingTime, because the weekly sum does not
        /// look at these flags.
        /// </summary>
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
        /// Every ArbZeit setter stores its value first and then recalculates, so WeeklyWorkingTime
        /// is current after any single day changes.
        /// </summary>
        public double ArbZeitMo
        {
            get { return arbZeitMo; }
            set 
            { 
                arbZeitMo = value;
                CalculateWeeklyWorkingTime();
            }
        }
        public double ArbZeitDi
        {
            get { return arbZeitDi; }
            set 
            { 
                arbZeitDi = value;
                CalculateWeeklyWorkingTime();
            }
        }
        public double ArbZeitMi
        {
            get { return arbZeitMi; }
            set 
            { 
                arbZeitMi = value;
                CalculateWeeklyWorkingTime();
            }
        }
        public double ArbZeitDo
        {
            get { return arbZeitDo; }
            set 
            { 
                arbZeitDo = value;
                CalculateWeeklyWorkingTime();
            }
        }
        public double ArbZeitFr
        {
            get { return arbZeitFr; }
            set 
            { 
                arbZeitFr = value;
                CalculateWeeklyWorkingTime();
            }
        }
        public double ArbZeitSa
        {
            get { return arbZeitSa; }
            set 
            { 
                arbZeitSa = value;
                CalculateWeeklyWorkingTime();
            }
        }
        public double ArbZeitSo
        {
            get { return arbZeitSo; }
            set 
            { 
                arbZeitSo = value;
                CalculateWeeklyWorkingTime();
            }
        } 
        /// <summary>
        /// Derived and read-only; see CalculateWeeklyWorkingTime for how the decimal parts of the
        /// daily values are combined. A value of -1 signals that the calculation failed.
        /// </summary>
        public double WeeklyWorkingTime
        {
            get { return workingHoursWeekly; }
        }
    
        /// <summary>
        /// Save and Update read AdditionalFeeNr from this object, so it must not be set to null
        /// before they run.
        /// </summary>
        public AdditionalFee AdditionalFeeList
        {
            get { return additionalFee; }
            set { additionalFee = value; }
        }

        //Austrittsgrund
        public String RemovalReason
        {
            get { return removalReason; }
            set { removalReason = value; }
        }
        #endregion
        #region public methods
        /// <summary>
        /// Returns a new employee with only the two numbers and the names filled in; every other
        /// field keeps the parameterless-constructor defaults. If no row matches, reading a column
        /// throws and the error is logged. The result then holds the requested auto number but an
        /// EmployeeNr of -1.
        /// </summary>
        public ClsEmployee GetEmployeeName(long autoEmployeeNr_, OleDbConnection conn)
        {
            ClsEmployee employee = new ClsEmployee();
            try
            {
                if (autoEmployeeNr_ > 0)
                {
                    string sqlString = "SELECT personalNr, vorname, nachname FROM T_Personal WHERE autoPersonalNr = @personalNr";

                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                    cmd.Parameters.Add(new OleDbParameter("@personalNr", autoEmployeeNr_));

                    OleDbDataReader sqlreader = cmd.ExecuteReader();
                    sqlreader.Read();

                    employee.AutoEmployeeNr = autoEmployeeNr_;
                    employee.EmployeeNr = long.Parse(sqlreader["personalNr"].ToString());
                    employee.FirstName = sqlreader["vorname"].ToString();
                    employee.LastName = sqlreader["nachname"].ToString();
                    // The whole name is rebuilt with the same last-then-first rule as SetMembers,
                    // so both paths show identical names.
                    employee.WholeName = employee.LastName + " " + employee.FirstName;


                    sqlreader.Close();
                    sqlreader.Dispose();
                    cmd.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::GetEmployeeName(long, OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return employee;
        }
        /// <summary>
        /// Adds the seven daily values as whole hours plus a combined decimal part. The decimal
        /// part is summed separately, and which branch below runs depends on its size. The result
        /// is written to workingHoursWeekly, and any exception turns it into -1.
        /// </summary>
        private void CalculateWeeklyWorkingTime()
        {
            try
            {
                // Whole-hour parts only. Example: 8.5, 8.5 and three days of 8 give 8 + 8 + 8 + 8
                // + 8 = 40.
                double zeit = Math.Floor(arbZeitMo) + Math.Floor(arbZeitDi) + Math.Floor(arbZeitMi) + Math.Floor(arbZeitDo) + Math.Floor(arbZeitFr) + Math.Floor(arbZeitSa) + Math.Floor(arbZeitSo);

                // Each decimal part is rounded to two places so that double noise drops out. For
                // example, 8.3 % 1 is slightly above 0.3 and rounds to 0.3; for 8.5, 8.5 and three
                // days of 8 the sum is 1.0.
                double minute = Math.Round(arbZeitMo % 1, 2) + Math.Round(arbZeitDi % 1, 2) + Math.Round(arbZeitMi % 1, 2) + Math.Round(arbZeitDo % 1, 2) + Math.Round(arbZeitFr % 1, 2) + Math.Round(arbZeitSa % 1, 2) + Math.Round(arbZeitSo % 1, 2);
                // A sum of 1 or more is read as decimal hours and converted through minutes.
                // Example: 1.0 gives 60 minutes, that is 1 hour and 0 minutes, so 40 becomes 41. A
                // sum of 1.25 gives 75 minutes, adding 1 + 15/60 = 1.25.
                if (minute >= 1)
                {
                    minute = minute * 60;

                    TimeSpan ts = TimeSpan.FromMinutes(minute);

                    zeit = zeit + ts.Hours + (ts.Minutes / 60d);
                }
                else
                {
                    // Below 1, a sum above 0.59 is carried into a whole hour and the rest past 0.6
                    // is kept. Example: 0.3 + 0.4 = 0.7, so 40 becomes 40 + 1 + 0.1 = 41.1. A sum
                    // of 0.5 is simply added, giving 40.5.
                    if (minute > 0.59 )
                        zeit = zeit + 1 + (minute - 0.6);
                    else
                        zeit = zeit + minute;
                }
                
                workingHoursWeekly = zeit;
            }
            catch (Exception ex)
            {
                // -1 marks a failed calculation. Save and Update write whatever value is here into
                // workingHoursWeekly.
                workingHoursWeekly = -1;
                ClsLog.Instance.LOG_ERR("ClsEmployee::CalculateWeeklyWorkingTime():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }
        /// <summary>
        /// Inserts this employee as a new row on a connection it opens itself. It returns true only
        /// when the insert reports at least one affected row; errors are logged and give false.
        /// </summary>
        public bool Save(string connectionString)
        {
            bool retVal = false;
            // A personnel number of 0 or less, including the -1 from a failed number lookup, is
            // refused and logged without touching the database.
            if (_employeeNr > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    try
                    {
                        string sqlString = "INSERT INTO T_Personal (personalNr, anrede, titel, vorname, nachname, isRegistered, isPotential, erstEintritt, anmeldeDatum, abmeldeDatum, department, versicherungsNr, geburtsdatum, nationalitaet, geschlecht, familienStand, telNr, plz, wohnort, strasse, beiUnfallVerstaendigen, urlaubAnzahl, lastUrlaubUpdate, balanceHours, employedAs, workPermitionPeriod, colectiveContractNr, pauseRegulation, bankName, bankCode, bankAccountNr, bankIban, bankBic, involvementInPercent, monthlyBruttoSalary, salaryBruttoAmount, isApprentice, periodOfApprenticeShip, otherAgreements, notice, additionalFeeNr, arbTagMoActiv, arbTagDiActiv, arbTagMiActiv, arbTagDoActiv, arbTagFrActiv, arbTagSaActiv, arbTagSoActiv, arbZeitMo, arbZeitDi, arbZeitMi, arbZeitDo, arbZeitFr, arbZeitSa, arbZeitSo, workingHoursWeekly, removalReason) VALUES (@personalNr, @anrede, @titel, @vorname, @nachname, @isRegistered, @isPotential, @erstEintritt, @anmeldeDatum, @abmeldeDatum, @department, @versicherungsNr, @geburtsdatum, @nationalitaet, @geschlecht, @familienStand, @telNr, @plz, @wohnort, @strasse, @beiUnfallVerstaendigen, @urlaubAnzahl, @lastUrlaubUpdate, @balanceHours, @employedAs, @workPermitionPeriod, @colectiveContractNr, @pauseRegulation, @bankName, @bankCode, @bankAccountNr, @bankIban, @bankBic, @involvementInPercent, @monthlyBruttoSalary, @salaryBruttoAmount, @isApprentice, @periodOfApprenticeShip, @otherAgreements, @notice, @additionalFeeNr, @arbTagMoActiv, @arbTagDiActiv, @arbTagMiActiv, @arbTagDoActiv, @arbTagFrActiv, @arbTagSaActiv, @arbTagSoActiv, @arbZeitMo, @arbZeitDi, @arbZeitMi, @arbZeitDo, @arbZeitFr, @arbZeitSa, @arbZeitSo, @workingHoursWeekly, @removalReason)";

                        // OleDb binds parameters by position, not by name. Each Add below must
                        // therefore follow the order of the placeholders in the VALUES list.
                        OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                        cmd.Parameters.Add(new OleDbParameter("@personalNr", EmployeeNr));
                        cmd.Parameters.Add(new OleDbParameter("@anrede", this.Salutation));
                        cmd.Parameters.Add(new OleDbParameter("@titel", Title));
                        cmd.Parameters.Add(new OleDbParameter("@vorname", FirstName));
                        cmd.Parameters.Add(new OleDbParameter("@nachname", LastName));
                        // Saving always marks the employee as registered, in memory and in the
                        // row, whatever the flag held before.
                        isRegistered = true;
                        cmd.Parameters.Add(new OleDbParameter("@isRegistered", isRegistered));
                        cmd.Parameters.Add(new OleDbParameter("@isPotential", isPotential));
                        // Dates are bound with an explicit OleDbType.Date so the provider does not
                        // have to infer a type from the DateTime value.
                        OleDbParameter param = new OleDbParameter("@erstEintritt", OleDbType.Date);
                        param.Value = FirstEntry;
                        cmd.Parameters.Add(param);
                        param = new OleDbParameter("@anmeldeDatum", OleDbType.Date);
                        param.Value = RegistrationDate;
                        cmd.Parameters.Add(param);
                        param = new OleDbParameter("@abmeldeDatum", OleDbType.Date);
                        param.Value = ExitDate;
                        cmd.Parameters.Add(param);
                        cmd.Parameters.Add(new OleDbParameter("@department", Department));
                        cmd.Parameters.Add(new OleDbParameter("@versicherungsNr", InsuranceNr));
                        param = new OleDbParameter("@geburtsdatum", OleDbType.Date);
                        param.Value = DateOfBirth;
                        cmd.Parameters.Add(param);
                        cmd.Parameters.Add(new OleDbParameter("@nationalitaet", Nationality));
                        cmd.Parameters.Add(new OleDbParameter("@geschlecht", (int)Gender));
                        cmd.Parameters.Add(new OleDbParameter("@familienStand", (int)FamilyStatus));
                        cmd.Parameters.Add(new OleDbParameter("@telNr", Phone));
                        cmd.Parameters.Add(new OleDbParameter("@plz", Zip));
                        cmd.Parameters.Add(new OleDbParameter("@wohnort", Place));
                        cmd.Parameters.Add(new OleDbParameter("@strasse", Address));
                        cmd.Parameters.Add(new OleDbParameter("@beiUnfallVerstaendigen", ToInformByAccident));
                        cmd.Parameters.Add(new OleDbParameter("@urlaubAnzahl", CountOfHolidayDays));
                        // The last-update date becomes today. Because the yearly credit needs this
                        // year to be earlier than the current one, a new employee gets no extra
                        // credit on an anniversary that falls in the year of saving.
                        _lastHolidayUpdate = DateTime.Today;
                        param = new OleDbParameter("@lastUrlaubUpdate", OleDbType.Date);
                        param.Value = _lastHolidayUpdate;
                        cmd.Parameters.Add(param);
                        param = new OleDbParameter("@balanceHours", OleDbType.Double);
                        param.Value = BalanceHours;
                        cmd.Parameters.Add(param);
                        cmd.Parameters.Add(new OleDbParameter("@employedAs", EmployeedAs));
                        cmd.Parameters.Add(new OleDbParameter("@workPermitionPeriod", WorkPermitionPeriod));
                        cmd.Parameters.Add(new OleDbParameter("@colectiveContractNr", ColectiveContract.EmployeeWorkingContracNr));
                        cmd.Parameters.Add(new OleDbParameter("@pauseRegulation", PauseRegulation));
                        cmd.Parameters.Add(new OleDbParameter("@bankName", BankName));
                        cmd.Parameters.Add(new OleDbParameter("@bankCode", BankCode));
                        cmd.Parameters.Add(new OleDbParameter("@bankAccountNr", BankAccountNumber));
                        cmd.Parameters.Add(new OleDbParameter("@bankIban", BankIban));
                        cmd.Parameters.Add(new OleDbParameter("@bankBic", BankBic));
                        param = new OleDbParameter("@involvementInPercent", OleDbType.Double);
                        param.Value = InvolvementInPercent;
                        cmd.Parameters.Add(param);
                        cmd.Parameters.Add(new OleDbParameter("@monthlyBruttoSalary", IsMonthlyBruttoSalary));
                        // The decimal salary is sent as a Double, matching how the other numeric
                        // amounts in this insert are bound.
                        param = new OleDbParameter("@salaryBruttoAmount", OleDbType.Double);
                        param.Value = SalaryBruttoAmount;
                        cmd.Parameters.Add(param);
                        cmd.Parameters.Add(new OleDbParameter("@isApprentice", IsApprentice));
                        cmd.Parameters.Add(new OleDbParameter("@periodOfApprenticeShip", PeriodOfApprenticeShip));
                        cmd.Parameters.Add(new OleDbParameter("@otherAgreements", OtherAgreements));
                        cmd.Parameters.Add(new OleDbParameter("@notice", notice));
                        cmd.Parameters.Add(new OleDbParameter("@additionalFeeNr", additionalFee.AdditionalFeeNr));
                        cmd.Parameters.Add(new OleDbParameter("@arbTagMoActiv", arbTagMoActiv));
                        cmd.Parameters.Add(new OleDbParameter("@arbTagDiActiv", arbTagDiActiv));
                        cmd.Parameters.Add(new OleDbParameter("@arbTagMiActiv", arbTagMiActiv));
                        cmd.Parameters.Add(new OleDbParameter("@arbTagDoActiv", arbTagDoActiv));
                        cmd.Parameters.Add(new OleDbParameter("@arbTagFrActiv", arbTagFrActiv));
                        cmd.Parameters.Add(new OleDbParameter("@arbTagSaActiv", arbTagSaActiv));
                        cmd.Parameters.Add(new OleDbParameter("@arbTagSoActiv", arbTagSoActiv));
                        param = new OleDbParameter("@arbZeitMo", OleDbType.Double);
                        param.Value = arbZeitMo;
                        cmd.Parameters.Add(param);
                        param = new OleDbParameter("@arbZeitDi", OleDbType.Double);
                        param.Value = arbZeitDi;
                        cmd.Parameters.Add(param);
                        param = new OleDbParameter("@arbZeitMi", OleDbType.Double);
                        param.Value = arbZeitMi;
                        cmd.Parameters.Add(param);
                        cmd.Parameters.Add(new OleDbParameter("@arbZeitDo", arbZeitDo));
                        param = new OleDbParameter("@arbZeitFr", OleDbType.Double);
                        param.Value = arbZeitFr;
                        cmd.Parameters.Add(param); 
                        param = new OleDbParameter("@arbZeitSa", OleDbType.Double);
                        param.Value = arbZeitSa;
                        cmd.Parameters.Add(param);
                        param = new OleDbParameter("@arbZeitSo", OleDbType.Double);
                        param.Value = arbZeitSo;
                        cmd.Parameters.Add(param);
                        param = new OleDbParameter("@workingHoursWeekly", OleDbType.Double);
                        param.Value = workingHoursWeekly;
                        cmd.Parameters.Add(param);
                        cmd.Parameters.Add(new OleDbParameter("@removalReason", removalReason));
                        // After a successful insert the instance counts as existing. Its auto
                        // number is not read back and stays -1, so Update and
                        // UpdateCountOfHolidayDays refuse this instance until it is reloaded from
                        // the database.
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            isExisting = true;
                            retVal = true;
                        }
                        cmd.Dispose();
                        conn.Close();
                        conn.Dispose();

                    }
                    catch (Exception ex)
                    {
                        ClsLog.Instance.LOG_ERR("ClsEmployee::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                    }
                }
                else
                {
                    // A null connection is reported to the user in a dialog rather than only
                    // logged, so this method is meant to be called from UI code.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    retVal = false;
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::Save():Employee-Nr must be greater than 0!", ClsGlobal.COMPONENT_EMPLOYEES);
            }
            return retVal;
        }
        /// <summary>
        /// Rewrites every column of the row whose autoPersonalNr matches, on a connection it opens
        /// itself. It returns true only if at least one row changed.
        /// </summary>
        public bool Update(string connectionString)
        {
            bool retVal = false;
            if (_autoEmployeeNr > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    try
                    {
                        string sqlString = "UPDATE T_Personal SET personalNr=@personalNr, anrede = @anrede, titel = @titel, vorname = @vorname, nachname = @nachname, isRegistered=@isRegistered, isPotential=@isPotential, erstEintritt = @erstEintritt, anmeldeDatum = @anmeldeDatum, abmeldeDatum = @abmeldeDatum, department=@department, versicherungsNr = @versicherungsNr, geburtsdatum = @geburtsdatum, nationalitaet = @nationalitaet, geschlecht = @geschlecht, familienStand = @familienStand, telNr = @telNr, plz = @plz, wohnort = @wohnort, strasse = @strasse, beiUnfallVerstaendigen = @beiUnfallVerstaendigen, urlaubAnzahl=@urlaubAnzahl, balanceHours = @balanceHours, employedAs = @employedAs, workPermitionPeriod = @workPermitionPeriod, colectiveContractNr = @colectiveContractNr, pauseRegulation = @pauseRegulation, bankName = @bankName, bankCode = @bankCode, bankAccountNr = @bankAccountNr, bankIban = @bankIban, bankBic = @bankBic, involvementInPercent = @involvementInPercent, monthlyBruttoSalary = @monthlyBruttoSalary, salaryBruttoAmount = @salaryBruttoAmount, isApprentice = @isApprentice, periodOfApprenticeShip = @periodOfApprenticeShip, otherAgreements = @otherAgreements, notice=@notice, additionalFeeNr=@additionalFeeNr, arbTagMoActiv=@arbTagMoActiv, arbTagDiActiv=@arbTagDiActiv, arbTagMiActiv=@arbTagMiActiv, arbTagDoActiv=@arbTagDoActiv, arbTagFrActiv = @arbTagFrActiv, arbTagSaActiv=@arbTagSaActiv, arbTagSoActiv=@arbTagSoActiv, arbZeitMo=@arbZeitMo, arbZeitDi=@arbZeitDi, arbZeitMi=@arbZeitMi, arbZeitDo=@arbZeitDo, arbZeitFr=@arbZeitFr, arbZeitSa=@arbZeitSa, arbZeitSo=@arbZeitSo, workingHoursWeekly=@workingHoursWeekly, removalReason=@removalReason WHERE autoPersonalNr = @autoPersonalNr";

                        // lastUrlaubUpdate is not in the SET list, so an update never changes the
                        // stored holiday date. personalNr is in the list, so it can be changed
                        // here.
                        OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                        // Parameters are bound by position, so this order must follow the SET list
                        // exactly. Unlike Save, the types here are inferred from the values.
                        cmd.Parameters.Add(new OleDbParameter("@personalNr", EmployeeNr));
                        cmd.Parameters.Add(new OleDbParameter("@anrede", this.Salutation));
                        cmd.Parameters.Add(new OleDbParameter("@titel", Title));
                        cmd.Parameters.Add(new OleDbParameter("@vorname", FirstName));
                        cmd.Parameters.Add(new OleDbParameter("@nachname", LastName));
                        cmd.Parameters.Add(new OleDbParameter("@isRegistered", isRegistered));
                        cmd.Parameters.Add(new OleDbParameter("@isPotential", isPotential));
                        cmd.Parameters.Add(new OleDbParameter("@erstEintritt", FirstEntry));
                        cmd.Parameters.Add(new OleDbParameter("@anmeldeDatum", RegistrationDate));
                        cmd.Parameters.Add(new OleDbParameter("@abmeldeDatum", ExitDate));
                        cmd.Parameters.Add(new OleDbParameter("@department", Department));
                        cmd.Parameters.Add(new OleDbParameter("@versicherungsNr", InsuranceNr));
                        cmd.Parameters.Add(new OleDbParameter("@geburtsdatum", DateOfBirth));
                        cmd.Parameters.Add(new OleDbParameter("@nationalitaet", Nationality));
                        cmd.Parameters.Add(new OleDbParameter("@geschlecht", (int)Gender));
                        cmd.Parameters.Add(new OleDbParameter("@familienStand", (int)FamilyStatus));
                        cmd.Parameters.Add(new OleDbParameter("@telNr", Phone));
                        cmd.Parameters.Add(new OleDbParameter("@plz", Zip));
                        cmd.Parameters.Add(new OleDbParameter("@wohnort", Place));
                        cmd.Parameters.Add(new OleDbParameter("@strasse", Address));
                        cmd.Parameters.Add(new OleDbParameter("@beiUnfallVerstaendigen", ToInformByAccident));
                        cmd.Parameters.Add(new OleDbParameter("@urlaubAnzahl", CountOfHolidayDays));
                        cmd.Parameters.Add(new OleDbParameter("@balanceHours", BalanceHours));
                        cmd.Parameters.Add(new OleDbParameter("@employedAs", EmployeedAs));
                        cmd.Parameters.Add(new OleDbParameter("@workPermitionPeriod", WorkPermitionPeriod));
                        cmd.Parameters.Add(new OleDbParameter("@colectiveContractNr", ColectiveContract.EmployeeWorkingContracNr));
                        cmd.Parameters.Add(new OleDbParameter("@pauseRegulation", PauseRegulation));
                        cmd.Parameters.Add(new OleDbParameter("@bankName", BankName));
                        cmd.Parameters.Add(new OleDbParameter("@bankCode", BankCode));
                        cmd.Parameters.Add(new OleDbParameter("@bankAccountNr", BankAccountNumber));
                        cmd.Parameters.Add(new OleDbParameter("@bankIban", BankIban));
                        cmd.Parameters.Add(new OleDbParameter("@bankBic", BankBic));
                        cmd.Parameters.Add(new OleDbParameter("@involvementInPercent", InvolvementInPercent));
                        cmd.Parameters.Add(new OleDbParameter("@monthlyBruttoSalary", IsMonthlyBruttoSalary));
                        cmd.Parameters.Add(new OleDbParameter("@salaryBruttoAmount", SalaryBruttoAmount));
                        cmd.Parameters.Add(new OleDbParameter("@isApprentice", IsApprentice));
                        cmd.Parameters.Add(new OleDbParameter("@periodOfApprenticeShip", PeriodOfApprenticeShip));
                        cmd.Parameters.Add(new OleDbParameter("@otherAgreements", OtherAgreements));
                        cmd.Parameters.Add(new OleDbParameter("@notice", notice));
                        cmd.Parameters.Add(new OleDbParameter("@additionalFeeNr", additionalFee.AdditionalFeeNr));
                        cmd.Parameters.Add(new OleDbParameter("@arbTagMoActiv", arbTagMoActiv));
                        cmd.Parameters.Add(new OleDbParameter("@arbTagDiActiv", arbTagDiActiv));
                        cmd.Parameters.Add(new OleDbParameter("@arbTagMiActiv", arbTagMiActiv));
                        cmd.Parameters.Add(new OleDbParameter("@arbTagDoActiv", arbTagDoActiv));
                        cmd.Parameters.Add(new OleDbParameter("@arbTagFrActiv", arbTagFrActiv));
                        cmd.Parameters.Add(new OleDbParameter("@arbTagSaActiv", arbTagSaActiv));
                        cmd.Parameters.Add(new OleDbParameter("@arbTagSoActiv", arbTagSoActiv));
                        cmd.Parameters.Add(new OleDbParameter("@arbZeitMo", arbZeitMo));
                        cmd.Parameters.Add(new OleDbParameter("@arbZeitDi", arbZeitDi));
                        cmd.Parameters.Add(new OleDbParameter("@arbZeitMi", arbZeitMi));
                        cmd.Parameters.Add(new OleDbParameter("@arbZeitDo", arbZeitDo));
                        cmd.Parameters.Add(new OleDbParameter("@arbZeitFr", arbZeitFr));
                        cmd.Parameters.Add(new OleDbParameter("@arbZeitSa", arbZeitSa));
                        cmd.Parameters.Add(new OleDbParameter("@arbZeitSo", arbZeitSo));
                        cmd.Parameters.Add(new OleDbParameter("@workingHoursWeekly", workingHoursWeekly));
                        cmd.Parameters.Add(new OleDbParameter("@removalReason", removalReason));

                        // The key parameter goes last because the WHERE placeholder is the last
                        // one in the statement.
                        cmd.Parameters.Add(new OleDbParameter("@autoPersonalNr", AutoEmployeeNr));

                        if (cmd.ExecuteNonQuery() > 0)
                            retVal = true;

                        cmd.Dispose();
                        cmd = null;
                        conn.Close();
                        conn.Dispose();

                    }
                    catch (Exception ex)
                    {
                        ClsLog.Instance.LOG_ERR("ClsEmployee::Update():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    retVal = false;
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::Update():Auto Employee-Nr must be positive!", ClsGlobal.COMPONENT_EMPLOYEES);
            }
            return retVal;
        }
        /// <summary>
        /// Writes the current in-memory holiday count and today's date for this employee on its own
        /// connection. The caller adjusts CountOfHolidayDays first; this method does not add
        /// anything to it.
        /// </summary>
        public bool UpdateCountOfHolidayDays(string connectionString)
        {
            bool retVal = false;
            if (_autoEmployeeNr > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    try
                    {
                        string sqlString = "UPDATE T_Personal SET urlaubAnzahl=@urlaubAnzahl, lastUrlaubUpdate=@lastUrlaubUpdate WHERE autoPersonalNr = @autoPersonalNr";

                        OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                        cmd.Parameters.Add(new OleDbParameter("@urlaubAnzahl", CountOfHolidayDays));
                        cmd.Parameters.Add(new OleDbParameter("@lastUrlaubUpdate", DateTime.Today));
                        cmd.Parameters.Add(new OleDbParameter("@autoPersonalNr", AutoEmployeeNr));

                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            // The in-memory date moves to today only when a row was actually
                            // changed, so a failed write leaves it matching the database.
                            LastHolidayUpdate = DateTime.Today;
                            retVal = true;
                        }
                            
                        cmd.Dispose();
                        cmd = null;
                        conn.Close();
                        conn.Dispose();

                    }
                    catch (Exception ex)
                    {
                        ClsLog.Instance.LOG_ERR("ClsEmployee::UpdateCountOfHolidayDays():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    retVal = false;
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::UpdateCountOfHolidayDays():Auto Employee-Nr must be positive!", ClsGlobal.COMPONENT_EMPLOYEES);
            }
            return retVal;
        }
        /// <summary>
        /// Same update inside the caller's transaction. The connection is left open and nothing is
        /// committed here, so the caller decides whether the change is kept.
        /// </summary>
        public bool UpdateCountOfHolidayDays(OleDbConnection conn, OleDbTransaction transaction)
        {
            bool retVal = false;
            if (_autoEmployeeNr > 0)
            {
                try
                {
                    string sqlString = "UPDATE T_Personal SET urlaubAnzahl=@urlaubAnzahl, lastUrlaubUpdate=@lastUrlaubUpdate WHERE autoPersonalNr = @autoPersonalNr";

                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                    cmd.Transaction = transaction;
                    cmd.Parameters.Add(new OleDbParameter("@urlaubAnzahl", CountOfHolidayDays));
                    cmd.Parameters.Add(new OleDbParameter("@lastUrlaubUpdate", DateTime.Today));
                    cmd.Parameters.Add(new OleDbParameter("@autoPersonalNr", AutoEmployeeNr));

                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        LastHolidayUpdate = DateTime.Today;
                        retVal = true;
                    }

                    cmd.Dispose();
                    cmd = null;
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("ClsEmployee::UpdateCountOfHolidayDays(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::UpdateCountOfHolidayDays(OleDbConnection, OleDbTransaction):Auto Employee-Nr must be positive!", ClsGlobal.COMPONENT_EMPLOYEES);
            }
            return retVal;
        }
        /// <summary>
        /// Stores BalanceHours plus the given amount, but does not change the in-memory
        /// BalanceHours. Example: with 10 in memory and 2.5 passed, the row gets 12.5 while the
        /// property stays 10. A second call with 2.5 again writes 12.5.
        /// </summary>
        public bool UpdateBalanceHours(double additionalBalanceHourse, string connectionString)
        {
            bool retVal = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            if (conn != null)
            {
                try
                {
                    string sqlString = "UPDATE T_Personal SET balanceHours=@balanceHours WHERE autoPersonalNr = @autoPersonalNr";

                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                    // The sum is worked out here in memory from the instance's value, not from the
                    // value currently stored in the row.
                    cmd.Parameters.Add(new OleDbParameter("@balanceHours", BalanceHours + additionalBalanceHourse));
                    cmd.Parameters.Add(new OleDbParameter("@autoPersonalNr", AutoEmployeeNr));

                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        retVal = true;
                    }

                    cmd.Dispose();
                    cmd = null;
                    conn.Close();
                    conn.Dispose();

                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("ClsEmployee::UpdateBalanceHours():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                }
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Same calculation as the overload above, run in the caller's transaction. A null
        /// connection is shown to the user, and the connection is never closed here.
        /// </summary>
        public bool UpdateBalanceHours(double additionalBalanceHourse, OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            if (conn != null)
            {
                try
                {
                    string sqlString = "UPDATE T_Personal SET balanceHours=@balanceHours WHERE autoPersonalNr = @autoPersonalNr";

                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@balanceHours", BalanceHours + additionalBalanceHourse));
                    cmd.Parameters.Add(new OleDbParameter("@autoPersonalNr", AutoEmployeeNr));

                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        retVal = true;
                    }

                    cmd.Dispose();
                    cmd = null;
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("ClsEmployee::UpdateBalanceHours():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                }
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Works only with the passed auto number and flag. The parameter hides the isRegistered
        /// field, so no instance state changes, and the result tells only whether a row matched.
        /// </summary>
        public bool SetIsRegisteredProperty(long uniqueEmployeeNr, bool isRegistered, OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            try
            {
                string sqlString = "UPDATE T_Personal SET isRegistered=@isRegistered WHERE autoPersonalNr = @autoPersonalNr";

                OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@isRegistered", isRegistered));
                cmd.Parameters.Add(new OleDbParameter("@autoPersonalNr", uniqueEmployeeNr));

                if (cmd.ExecuteNonQuery() > 0)
                {
                    retVal = true;
                }

                cmd.Dispose();
                cmd = null;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::SetIsRegisteredProperty():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
            return retVal;
        }
        /// <summary>
        /// Gives one yearly allowance to each registered employee whose registration day and month
        /// equal today's. It returns false if any write fails, and the outcome for each employee is
        /// logged.
        /// </summary>
        public bool YearlyUpdateOfHolidayDays(string connectionString)
        {
            bool retVal = true;
            // The query already restricts rows to today's day and month; the check below repeats
            // that test and adds the year guard.
            List<ClsEmployee> listEmployees = GetAllActiveEmployees(DateTime.Today, connectionString);
            foreach (ClsEmployee employee in listEmployees)
            {
                // The year guard keeps the credit to once a year. If the last update was in an
                // earlier year, the employee is credited; if it was already this year, they are
                // skipped. Someone registered on 29 February matches only in years that contain
                // that day.
                if (employee.RegistrationDate.Day.Equals(DateTime.Today.Day) && employee.RegistrationDate.Month.Equals(DateTime.Today.Month) && employee.LastHolidayUpdate.Year < DateTime.Today.Year)
                {
                    // The in-memory count is raised first, and UpdateCountOfHolidayDays then
                    // writes it. Example: 3.5 days left plus a configured 25 gives 28.5.
                    employee.CountOfHolidayDays += ClsGlobal.cConfig.CountOfYearlyHolidayDays;
                    retVal = retVal && employee.UpdateCountOfHolidayDays(connectionString);
                    if(!retVal)
                        ClsLog.Instance.LOG_ERR("ClsEmployee::YearlyUpdateOfHolidayDays()::Count of holiday days for employee: "+employee.WholeName+" coukld not be updated!", ClsGlobal.COMPONENT_EMPLOYEES);
                    else
                        ClsLog.Instance.LOG_1("ClsEmployee::YearlyUpdateOfHolidayDays()::Count of holiday days for employee: " + employee.WholeName + " successfully updated. Current count of holiday days: "+ employee.CountOfHolidayDays.ToString(), ClsGlobal.COMPONENT_EMPLOYEES);
                }
            }
            return retVal;
        }
        /// <summary>
        /// Same yearly run using the caller's connection and transaction for both the query and
        /// each write, so a rollback undoes every credit together.
        /// </summary>
        public bool YearlyUpdateOfHolidayDays(OleDbConnection conn, OleDbTransaction transaction)
        {
            bool retVal = true;
            List<ClsEmployee> listEmployees = GetAllActiveEmployees(DateTime.Today, conn, transaction);
            foreach (ClsEmployee employee in listEmployees)
            {
                if (employee.RegistrationDate.Day.Equals(DateTime.Today.Day) && employee.RegistrationDate.Month.Equals(DateTime.Today.Month) && employee.LastHolidayUpdate.Year < DateTime.Today.Year)
                {
                    employee.CountOfHolidayDays += ClsGlobal.cConfig.CountOfYearlyHolidayDays;
                    retVal = retVal && employee.UpdateCountOfHolidayDays(conn, transaction);
                    if (!retVal)
                        ClsLog.Instance.LOG_ERR("ClsEmployee::YearlyUpdateOfHolidayDays(OleDbConnection, OleDbTransaction)::Count of holiday days for employee: " + employee.WholeName + " coukld not be updated!", ClsGlobal.COMPONENT_EMPLOYEES);
                    else
                        ClsLog.Instance.LOG_1("ClsEmployee::YearlyUpdateOfHolidayDays(OleDbConnection, OleDbTransaction)::Count of holiday days for employee: " + employee.WholeName + " successfully updated. Current count of holiday days: " + employee.CountOfHolidayDays.ToString(), ClsGlobal.COMPONENT_EMPLOYEES);
                }
            }
            return retVal;
        }
        /// <summary>
        /// Deletes the T_Personal row with the given personnel number. It first deletes
        /// qualifications through this instance's loaded list, and it refuses to delete the
        /// employee when that step reports failure.
        /// </summary>
        public bool Delete(long employeeNr, string connectionString)
        {
            bool retVal = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            if (employeeNr > 0)
            {
                try
                {
                    //Erst löschen der Mitarbeiter-Qualfikationen
                    bool deleted = true;
                    // Delete is called on the first loaded qualification with the passed employee
                    // number. The list must belong to the instance in use; an empty list skips
                    // straight to deleting the employee.
                    if (_listEmployeeQualifications.Count > 0)
                        deleted = _listEmployeeQualifications[0].Delete(employeeNr, connectionString);
                    //Ist Löschen der Mitarbeiter-Qualfikationen ok, dann löschen des Mitarbeiters
                    if (deleted)
                    {
                        // Selects by personalNr, not by the auto number, so it follows the same
                        // key as Exist.
                        string sqlString = "DELETE FROM T_Personal WHERE personalNr = @personalNr";

                        OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                        cmd.Parameters.Add(new OleDbParameter("@personalNr", employeeNr));

                        if (cmd.ExecuteNonQuery() > 0)
                            retVal = true;

                        cmd.Dispose();
                    }
                    else { ClsLog.Instance.LOG_ERR("ClsEmployee::Delete(long):At least one employee qualification could not be deleted. Employee is not deleted!", ClsGlobal.COMPONENT_EMPLOYEES); }
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("ClsEmployee::Delete(long):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::Delete(long):Employee-Nr must be positive!", ClsGlobal.COMPONENT_EMPLOYEES);
            }
            // The connection is closed on every path that reaches this point, including the
            // refused number and a logged failure.
            conn.Close();
            conn.Dispose();
            return retVal;
        }
        /// <summary>
        /// Proposes the largest stored personnel number plus one; for example, a maximum of 57
        /// gives 58. If the scalar is not judged numeric, numbering starts at 1. Any error returns
        /// -1, which Save refuses. This overload opens and closes its own connection from the
        /// configured connection string.
        /// </summary>
        public long GetNextEmployeeNumber()
        {
            long retVal = -1;
            OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
            string sqlString = "SELECT MAX(personalNr) FROM T_Personal";
            try
            {
                OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                // A CommandTimeout of 0 means the command waits without a time limit.
                cmd.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();
                if (util.IsNumeric(cmd.ExecuteScalar()))
                    retVal = Convert.ToInt64(cmd.ExecuteScalar()) + 1;
                else
                    retVal = 1;
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                retVal = -1;
                ClsLog.Instance.LOG_ERR("ClsEmployee::GetNextEmployeeNumber():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            return retVal;
        }
        /// <summary>
        /// Same lookup on a connection the caller owns. The empty finally block means the
        /// connection stays open for the caller to go on using.
        /// </summary>
        public long GetNextEmployeeNumber(OleDbConnection conn)
        {
            long retVal = -1;
            string sqlString = "SELECT MAX(personalNr) FROM T_Personal";
            try
            {
                OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                cmd.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();
                if (util.IsNumeric(cmd.ExecuteScalar()))
                    retVal = Convert.ToInt64(cmd.ExecuteScalar()) + 1;
                else
                    retVal = 1;
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                retVal = -1;
                ClsLog.Instance.LOG_ERR("ClsEmployee::GetNextEmployeeNumber(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
            finally
            {
            }
            return retVal;
        }
        /// <summary>
        /// Runs the lookup inside the caller's transaction, so numbers already inserted by that
        /// transaction raise the maximum.
        /// </summary>
        public long GetNextEmployeeNumber(OleDbConnection conn, OleDbTransaction trans)
        {
            long retVal = -1;
            string sqlString = "SELECT MAX(personalNr) FROM T_Personal";
            try
            {
                OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                cmd.Transaction = trans;
                cmd.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();
                if (util.IsNumeric(cmd.ExecuteScalar()))
                    retVal = Convert.ToInt64(cmd.ExecuteScalar()) + 1;
                else
                    retVal = 1;
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                retVal = -1;
                ClsLog.Instance.LOG_ERR("ClsEmployee::GetNextEmployeeNumber(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
            finally
            {
            }
            return retVal;
        }
        /// <summary>
        /// Tells whether any row has this personnel number, using its own connection from the
        /// configured connection string. Numbers of 0 or less are logged and give false.
        /// </summary>
        public bool Exist(long employeeNr_)
        {
            bool retVal = false;
            try
            {
                if (employeeNr_ > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    string sqlString = "SELECT * FROM T_Personal WHERE personalNr = @personalNr";
                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                    cmd.Parameters.Add(new OleDbParameter("@personalNr", employeeNr_));

                    OleDbDataReader sqlreader = cmd.ExecuteReader();

                    // The loop only records that at least one row came back; how many rows match
                    // does not matter.
                    while (sqlreader.Read())
                    {
                        retVal = true;
                    }

                    sqlreader.Close();
                    sqlreader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else { ClsLog.Instance.LOG_ERR("ClsEmployee::Exist(long): Employee-Nr must be greater than 0!", ClsGlobal.COMPONENT_EMPLOYEES); }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::Exist(long):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
            return retVal;
        }
        /// <summary>
        /// Runs caller-supplied SQL and builds one employee per row. The statement must return
        /// every T_Personal column that SetMembers reads, or each employee ends up partly loaded.
        /// </summary>
        public List<ClsEmployee> GetAllEmployees(String sqlString, String connectionString)
        {
            List<ClsEmployee> listEmployees = new List<ClsEmployee>();
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                    OleDbDataReader sqlreader = cmd.ExecuteReader();
                    while (sqlreader.Read())
                    {
                        // Each employee is built while this reader is still open, and SetMembers
                        // issues further queries on the same connection.
                        ClsEmployee emp = new ClsEmployee(sqlreader, conn);
                        listEmployees.Add(emp);
                    }
                    sqlreader.Close();
                    sqlreader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Null, not an empty list, signals a bad connection or a failed query, so
                    // callers must check for null before iterating.
                    listEmployees = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::GetAllEmployees():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                listEmployees = null;
            }
            return listEmployees;
        }
        /// <summary>
        /// Returns every registered employee ordered by personnel number, on its own connection,
        /// with null on failure.
        /// </summary>
        public List<ClsEmployee> GetAllActiveEmployees(String connectionString)
        {
            List<ClsEmployee> listEmployees = new List<ClsEmployee>();
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    String sqlString = "SELECT * FROM T_Personal WHERE isRegistered=@isRegistered ORDER BY personalNr";
                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                    cmd.Parameters.Add(new OleDbParameter("@isRegistered", true));
                    OleDbDataReader sqlreader = cmd.ExecuteReader();
                    while (sqlreader.Read())
                    {
                        ClsEmployee emp = new ClsEmployee(sqlreader, conn);
                        listEmployees.Add(emp);
                    }
                    sqlreader.Close();
                    sqlreader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    listEmployees = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::GetAllActiveEmployees():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                listEmployees = null;
            }
            return listEmployees;
        }
        /// <summary>
        /// Runs the query in the caller's transaction. The rows are turned into employees without
        /// passing the transaction on, so the nested lookups inside SetMembers run outside it.
        /// </summary>
        public List<ClsEmployee> GetAllActiveEmployees(OleDbConnection conn, OleDbTransaction transaction)
        {
            List<ClsEmployee> listEmployees = new List<ClsEmployee>();
            try
            {
                String sqlString = "SELECT * FROM T_Personal WHERE isRegistered=@isRegistered ORDER BY personalNr";
                OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                cmd.Transaction = transaction;
                cmd.Parameters.Add(new OleDbParameter("@isRegistered", true));
                OleDbDataReader sqlreader = cmd.ExecuteReader();
                while (sqlreader.Read())
                {
                    ClsEmployee emp = new ClsEmployee(sqlreader, conn);
                    listEmployees.Add(emp);
                }
                sqlreader.Close();
                sqlreader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::GetAllActiveEmployees(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                listEmployees = null;
            }
            return listEmployees;
        }
        /// <summary>
        /// Every employee row, unfiltered and unordered, with the transaction passed on to the
        /// nested lookups of each row.
        /// </summary>
        public List<ClsEmployee> GetAllEmployees(OleDbConnection conn, OleDbTransaction trans)
        {
            List<ClsEmployee> listEmployees = new List<ClsEmployee>();
            try
            {
                String sqlString = "SELECT * FROM T_Personal";
                OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                cmd.Transaction = trans;
                OleDbDataReader sqlreader = cmd.ExecuteReader();
                while (sqlreader.Read())
                {
                    ClsEmployee emp = new ClsEmployee(sqlreader, conn, trans);
                    listEmployees.Add(emp);
                }
                sqlreader.Close();
                sqlreader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::GetAllActiveEmployees(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                listEmployees = null;
            }
            return listEmployees;
        }
        /// <summary>
        /// Registered employees whose registration falls on the same day and month as the given
        /// date, in any year; YearlyUpdateOfHolidayDays uses this to find anniversaries.
        /// </summary>
        public List<ClsEmployee> GetAllActiveEmployees(DateTime registrationDate, String connectionString)
        {
            List<ClsEmployee> listEmployees = new List<ClsEmployee>();
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    // Day() and Month() compare only the day and month parts. A given date matches
                    // employees registered on that calendar day of any year, and the year is
                    // ignored.
                    String sqlString = "SELECT * FROM T_Personal WHERE isRegistered=@isRegistered AND Day(anmeldeDatum)=Day(@anmeldeDatum) AND Month(anmeldeDatum)=Month(@anmeldeDatum) ORDER BY personalNr";
                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                    cmd.Parameters.Add(new OleDbParameter("@isRegistered", true));
                    OleDbParameter param = new OleDbParameter("@anmeldeDatum", OleDbType.Date);
                    param.Value = registrationDate;
                    cmd.Parameters.Add(param);
                    OleDbDataReader sqlreader = cmd.ExecuteReader();
                    while (sqlreader.Read())
                    {
                        ClsEmployee emp = new ClsEmployee(sqlreader, conn);
                        listEmployees.Add(emp);
                    }
                    sqlreader.Close();
                    sqlreader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    listEmployees = null;
                }
            }
            catch(Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::GetAllActiveEmployees():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                listEmployees = null;
            }
            return listEmployees;
        }
        /// <summary>
        /// Anniversary query inside the caller's transaction, passing the transaction on to each
        /// employee's nested lookups.
        /// </summary>
        public List<ClsEmployee> GetAllActiveEmployees(DateTime registrationDate, OleDbConnection conn, OleDbTransaction transaction)
        {
            List<ClsEmployee> listEmployees = new List<ClsEmployee>();
            try
            {
                String sqlString = "SELECT * FROM T_Personal WHERE isRegistered=@isRegistered AND Day(anmeldeDatum)=Day(@anmeldeDatum) AND Month(anmeldeDatum)=Month(@anmeldeDatum) ORDER BY personalNr";
                OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                cmd.Transaction = transaction;
                cmd.Parameters.Add(new OleDbParameter("@isRegistered", true));
                OleDbParameter param = new OleDbParameter("@anmeldeDatum", OleDbType.Date);
                param.Value = registrationDate;
                cmd.Parameters.Add(param);
                OleDbDataReader sqlreader = cmd.ExecuteReader();
                while (sqlreader.Read())
                {
                    ClsEmployee emp = new ClsEmployee(sqlreader, conn, transaction);
                    listEmployees.Add(emp);
                }
                sqlreader.Close();
                sqlreader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::GetAllActiveEmployees(DateTime, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                listEmployees = null;
            }
            return listEmployees;
        }
        /// <summary>
        /// Maps a weekday to its activity flag. The default branch is reached only for values
        /// outside the seven defined DayOfWeek members.
        /// </summary>
        public Boolean IsWorkingDay(DayOfWeek dayOfWeek)
        {
            Boolean retVal = false;
            try
            {
                switch (dayOfWeek)
                {
                    case DayOfWeek.Sunday:
                        retVal = arbTagSoActiv;
                        break;
                    case DayOfWeek.Monday:
                        retVal = arbTagMoActiv;
                        break;
                    case DayOfWeek.Tuesday:
                        retVal = arbTagDiActiv;
                        break;
                    case DayOfWeek.Thursday:
                        retVal = arbTagDoActiv;
                        break;
                    case DayOfWeek.Wednesday:
                        retVal = arbTagMiActiv;
                        break;
                    case DayOfWeek.Friday:
                        retVal = arbTagFrActiv;
                        break;
                    case DayOfWeek.Saturday:
                        retVal = arbTagSaActiv;
                        break;
                    default:
                        retVal = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::IsWorkingDay():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Returns the stored hours for the weekday whether or not that day is flagged active;
        /// check IsWorkingDay first to skip inactive days.
        /// </summary>
        public double GetDailyWorkingTime(DayOfWeek dayOfWeek)
        {
            double retVal = 0d;
            try
            {
                switch (dayOfWeek)
                {
                    case DayOfWeek.Sunday:
                        retVal = arbZeitSo;
                        break;
                    case DayOfWeek.Monday:
                        retVal = arbZeitMo;
                        break;
                    case DayOfWeek.Tuesday:
                        retVal = arbZeitDi;
                        break;
                    case DayOfWeek.Thursday:
                        retVal = arbZeitDo;
                        break;
                    case DayOfWeek.Wednesday:
                        retVal = arbZeitMi;
                        break;
                    case DayOfWeek.Friday:
                        retVal = arbZeitFr;
                        break;
                    case DayOfWeek.Saturday:
                        retVal = arbZeitSa;
                        break;
                    default:
                        retVal = 0d;
                        break;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::GetDailyWorkingTime():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                retVal = 0d;
            }
            return retVal;
        }
        /// <summary>
        /// Employees whose exit date lies after their registration date, on a connection from the
        /// configured connection string. An exit on or before the registration date is not counted
        /// as inactive.
        /// </summary>
        public List<ClsEmployee> GetAllInactiveEmployees()
        {
            List<ClsEmployee> listEmployees = new List<ClsEmployee>();
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                // Both dates must be present and the exit strictly later. For example, an exit one
                // day after registration qualifies, while an exit on the same day does not.
                String sqlString = "SELECT * FROM T_Personal WHERE anmeldeDatum IS NOT NULL AND abmeldeDatum IS NOT NULL AND abmeldedatum > anmeldedatum ORDER BY personalNr";
                OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                OleDbDataReader sqlreader = cmd.ExecuteReader();
                while (sqlreader.Read())
                {
                    ClsEmployee emp = new ClsEmployee(sqlreader, conn);
                    listEmployees.Add(emp);
                }
                sqlreader.Close();
                sqlreader.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployee::GetAllInactiveEmployees():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                listEmployees = null;
            }
            return listEmployees;
        }        

        /// <summary>
        /// Builds the last-then-first name fresh from the current name fields, so it reflects edits
        /// that WholeName may not.
        /// </summary>
        public override string ToString()
        {
            return _last_name + " " + _first_name;
        }
        #endregion
    }
}

using System;
using JetOleDb;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Calmeto
{
    /// <summary>
    /// Kunde: the customer entity and its access to the table T_Kunden. The delivery addresses of
    /// a customer live in T_CustomerDeliveryAddress (see CustomerDeliveryAddress).
    /// </summary>
    public class ClsCustomer
    {
        #region Eigenschaften

        /// <summary>
        /// Column list of T_Kunden written by Save and Update, without the key kundenNr. The
        /// parameters are added in this order by AddCustomerParameters, because OleDb binds by
        /// position.
        /// </summary>
        private const string COLUMNS = "kundenname, anrede, titel, firstName, lastName, kontaktperson, positionInFirma, zuHanden, adresse, plz, ort, land, " +
                                       "telefonFirma, telefonPrivat, telefonMobil, fax, mailAdresse, webAdresse, uidNummer, uidText, kommentar, geburtsdatum, " +
                                       "mwStVerrechnen, allowMahnung, skonto, skontoZahlungsziel, rabatt, collectiveAgreement, mergeDeliveryNotePositions, " +
                                       "stundensatz, stundensatzWartung, anreiseKosten, reportLanguage, employeeAcquiredCustomer, responsibleForCustomer, " +
                                       "commercialRegisterNr, creationDate, customerCategoryNr";

        /// <summary>
        /// -1 marks a customer without a database key. Save refuses any value not greater than 0.
        /// </summary>
        private long _customerNr = -1;
        private string _customerName = "";
        private string _salutation = "";
        private string _title = "";
        private string _firstName = "";
        private string _lastName = "";
        private string _contactPerson = "";
        private string _positionInCompany = "";
        private string _zuHanden = "";
        private string _address = "";
        private string _zip = "";
        private string _place = "";
        private string _country = "";
        private string _phoneCompany = "";
        private string _phonePrivate = "";
        private string _phoneMobile = "";
        private string _fax = "";
        private string _mailAddress = "";
        private string _webAddress = "";
        private string _uidNumber = "";
        private string _uidText = "";
        private string _comment = "";
        private DateTime _dateOfBirth = DateTime.MinValue;
        private bool _calculateTax = true;
        private bool _allowReminder = true;
        private double _customerSkonto = 0;
        private int _skontoMaturity = 0;
        private double _rabatt = 0;
        private string _collectiveAgreement = "";
        private bool _mergeDeliveryNotePositions = false;
        private decimal _stundensatz = 0;
        private decimal _stundensatzWartung = 0;
        private decimal _anreiseKosten = 0;
        private ReportLanguages _reportLanguage = ReportLanguages.Deutsch;
        private string _employeeAcquiredCustomer = "";
        private string _responsibleForCustomer = "";
        private string _commercialRegisterNr = "";
        private DateTime _creationDate = DateTime.Today;
        private CustomerCategory _customerCategoryItem = new CustomerCategory();
        // Not stored in T_Kunden: filled by SetCountOfBillsAndBusinessVolume or GetAllCustomers.
        private int _countOfBills = 0;
        private decimal _businessVolume = 0;
        private int _countOfProducts = 0;
        private int _pos = -1;
        // The chosen delivery address of a document and the list of all delivery addresses.
        private bool _deliveryAddressExist = false;
        private CustomerDeliveryAddress _deliveryAddress = new CustomerDeliveryAddress();
        private List<CustomerDeliveryAddress> _listOfDeliveryAddresses = new List<CustomerDeliveryAddress>();

        /// <summary>
        /// Customer default constructor
        /// </summary>
        public ClsCustomer()
        {
        }

        /// <summary>
        /// Copy constructor. The delivery addresses are copied one by one, so the copy can be
        /// edited without changing the source.
        /// </summary>
        public ClsCustomer(ClsCustomer customer)
        {
            // A null source leaves the defaults, as the default constructor does.
            if (customer != null)
            {
                _customerNr = customer.CustomerNr;
                _customerName = customer.CustomerName;
                _salutation = customer.Salutation;
                _title = customer.Title;
                _firstName = customer.FirstName;
                _lastName = customer.LastName;
                _contactPerson = customer.ContactPerson;
                _positionInCompany = customer.PositionInCompany;
                _zuHanden = customer.ZuHanden;
                _address = customer.Address;
                _zip = customer.Zip;
                _place = customer.Place;
                _country = customer.Country;
                _phoneCompany = customer.PhoneCompany;
                _phonePrivate = customer.PhonePrivate;
                _phoneMobile = customer.PhoneMobile;
                _fax = customer.Fax;
                _mailAddress = customer.MailAddress;
                _webAddress = customer.WebAddress;
                _uidNumber = customer.UIDNumber;
                _uidText = customer.UIDText;
                _comment = customer.Comment;
                _dateOfBirth = customer.DateOfBirth;
                _calculateTax = customer.CalculateTax;
                _allowReminder = customer.AllowReminder;
                _customerSkonto = customer.CustomerSkonto;
                _skontoMaturity = customer.SkontoMaturity;
                _rabatt = customer.Rabatt;
                _collectiveAgreement = customer.CollectiveAgreement;
                _mergeDeliveryNotePositions = customer.MergeDeliveryNotePositions;
                _stundensatz = customer.Stundensatz;
                _stundensatzWartung = customer.StundensatzWartung;
                _anreiseKosten = customer.AnreiseKosten;
                _reportLanguage = customer.ReportLanguage;
                _employeeAcquiredCustomer = customer.EmployeeAcquiredCustomer;
                _responsibleForCustomer = customer.ResponsibleForCustomer;
                _commercialRegisterNr = customer.CommercialRegisterNr;
                _creationDate = customer.CreationDate;
                _customerCategoryItem = new CustomerCategory(customer.CustomerCategoryItem);
                _countOfBills = customer.CountOfBills;
                _businessVolume = customer.BusinessVolume;
                _countOfProducts = customer.CountOfProducts;
                _pos = customer.Pos;
                _deliveryAddressExist = customer.DeliveryAddressExist;
                _deliveryAddress = new CustomerDeliveryAddress(customer.DeliveryAddress);
                _listOfDeliveryAddresses = new List<CustomerDeliveryAddress>();
                foreach (CustomerDeliveryAddress cda in customer.ListOfDeliveryAddresses)
                    _listOfDeliveryAddresses.Add(new CustomerDeliveryAddress(cda));
            }
        }

        /// <summary>
        /// Loads the customer with the given number. An empty connection string means the one of
        /// the configuration. Delivery addresses are not loaded (see GetListOfDeliveryAddresses).
        /// </summary>
        public ClsCustomer(long customerNr_, string connectionString_)
        {
            try
            {
                string connectionString = connectionString_;
                if (connectionString == null || connectionString.Length == 0)
                    connectionString = ClsGlobal.cConfig.ConnectionString;

                OleDbConnection conn1 = ClsSqlConnection.GetConnection(connectionString);
                if (conn1 != null)
                {
                    LoadCustomer(customerNr_, conn1, null);
                    conn1.Close();
                    conn1.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception Exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCustomer::ClsCustomer(long, string):\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Loads the customer with the given number over the configured connection; with
        /// withDeliveryAddresses its delivery addresses are read too.
        /// </summary>
        public ClsCustomer(long customerNr_, bool withDeliveryAddresses)
            : this(customerNr_, "")
        {
            if (withDeliveryAddresses)
                GetListOfDeliveryAddresses(customerNr_, ClsGlobal.cConfig.ConnectionString);
        }

        /// <summary>
        /// Loads the customer on the caller's connection, which stays open.
        /// </summary>
        public ClsCustomer(long customerNr_, OleDbConnection conn)
        {
            LoadCustomer(customerNr_, conn, null);
        }

        /// <summary>
        /// Loads the customer on the caller's connection, with delivery addresses on request.
        /// </summary>
        public ClsCustomer(long customerNr_, OleDbConnection conn, bool withDeliveryAddresses)
        {
            LoadCustomer(customerNr_, conn, null);
            if (withDeliveryAddresses && _customerNr > 0)
            {
                List<CustomerDeliveryAddress> list = new CustomerDeliveryAddress().GetAllCustomerDeliveryAddresses(_customerNr, conn);
                if (list != null)
                    _listOfDeliveryAddresses = list;
            }
        }

        /// <summary>
        /// Loads the customer on the caller's connection inside the caller's transaction.
        /// </summary>
        public ClsCustomer(long customerNr_, OleDbConnection conn, OleDbTransaction trans)
        {
            LoadCustomer(customerNr_, conn, trans);
        }

        /// <summary>
        /// A new customer that gets the next free customer number at once. The number is not
        /// reserved: two objects created before either is saved get the same number.
        /// </summary>
        public ClsCustomer(OleDbConnection conn)
        {
            _customerNr = GetNextPrimaryKeyNumber(conn, null);
        }

        /// <summary>
        /// As ClsCustomer(OleDbConnection), inside the caller's transaction.
        /// </summary>
        public ClsCustomer(OleDbConnection conn, OleDbTransaction trans)
        {
            _customerNr = GetNextPrimaryKeyNumber(conn, trans);
        }

        /// <summary>
        /// Reads all customer columns of the current row. The caller must have positioned the
        /// reader with Read.
        /// </summary>
        public ClsCustomer(OleDbDataReader sqlReader)
        {
            SetProperties(sqlReader, true);
        }

        /// <summary>
        /// Reads the current row. With allData false only the columns of a customer list are read
        /// (number, names, contact person, address, phones, mail, collective agreement, category).
        /// </summary>
        public ClsCustomer(OleDbDataReader sqlReader, bool allData)
        {
            SetProperties(sqlReader, allData);
        }

        /// <summary>
        /// The primary key (Kundennummer)
        /// </summary>
        public long CustomerNr { get { return _customerNr; } set { _customerNr = value; } }
        public string CustomerName { get { return _customerName; } set { _customerName = value; } }
        public string Salutation { get { return _salutation; } set { _salutation = value; } }
        public string Title { get { return _title; } set { _title = value; } }
        public string FirstName { get { return _firstName; } set { _firstName = value; } }
        public string LastName { get { return _lastName; } set { _lastName = value; } }
        public string ContactPerson { get { return _contactPerson; } set { _contactPerson = value; } }
        public string PositionInCompany { get { return _positionInCompany; } set { _positionInCompany = value; } }
        public string ZuHanden { get { return _zuHanden; } set { _zuHanden = value; } }
        public string Address { get { return _address; } set { _address = value; } }
        public string Zip { get { return _zip; } set { _zip = value; } }
        public string Place { get { return _place; } set { _place = value; } }
        public string Country { get { return _country; } set { _country = value; } }
        public string PhoneCompany { get { return _phoneCompany; } set { _phoneCompany = value; } }
        public string PhonePrivate { get { return _phonePrivate; } set { _phonePrivate = value; } }
        public string PhoneMobile { get { return _phoneMobile; } set { _phoneMobile = value; } }
        public string Fax { get { return _fax; } set { _fax = value; } }
        public string MailAddress { get { return _mailAddress; } set { _mailAddress = value; } }
        public string WebAddress { get { return _webAddress; } set { _webAddress = value; } }
        public string UIDNumber { get { return _uidNumber; } set { _uidNumber = value; } }
        public string UIDText { get { return _uidText; } set { _uidText = value; } }
        public string Comment { get { return _comment; } set { _comment = value; } }
        public DateTime DateOfBirth { get { return _dateOfBirth; } set { _dateOfBirth = value; } }
        /// <summary>
        /// Mehrwertsteuer verrechnen
        /// </summary>
        public bool CalculateTax { get { return _calculateTax; } set { _calculateTax = value; } }
        /// <summary>
        /// Mahnungen erlaubt
        /// </summary>
        public bool AllowReminder { get { return _allowReminder; } set { _allowReminder = value; } }
        /// <summary>
        /// Skonto in percent
        /// </summary>
        public double CustomerSkonto { get { return _customerSkonto; } set { _customerSkonto = value; } }
        /// <summary>
        /// Skonto payment target in days
        /// </summary>
        public int SkontoMaturity { get { return _skontoMaturity; } set { _skontoMaturity = value; } }
        /// <summary>
        /// Customer rebate in percent
        /// </summary>
        public double Rabatt { get { return _rabatt; } set { _rabatt = value; } }
        public string CollectiveAgreement { get { return _collectiveAgreement; } set { _collectiveAgreement = value; } }
        public bool MergeDeliveryNotePositions { get { return _mergeDeliveryNotePositions; } set { _mergeDeliveryNotePositions = value; } }
        public decimal Stundensatz { get { return _stundensatz; } set { _stundensatz = value; } }
        public decimal StundensatzWartung { get { return _stundensatzWartung; } set { _stundensatzWartung = value; } }
        public decimal AnreiseKosten { get { return _anreiseKosten; } set { _anreiseKosten = value; } }
        public ReportLanguages ReportLanguage { get { return _reportLanguage; } set { _reportLanguage = value; } }
        public string EmployeeAcquiredCustomer { get { return _employeeAcquiredCustomer; } set { _employeeAcquiredCustomer = value; } }
        public string ResponsibleForCustomer { get { return _responsibleForCustomer; } set { _responsibleForCustomer = value; } }
        public string CommercialRegisterNr { get { return _commercialRegisterNr; } set { _commercialRegisterNr = value; } }
        public DateTime CreationDate { get { return _creationDate; } set { _creationDate = value; } }
        public CustomerCategory CustomerCategoryItem { get { return _customerCategoryItem; } set { _customerCategoryItem = value; } }
        /// <summary>
        /// Count of the customer's bills; not stored, see SetCountOfBillsAndBusinessVolume
        /// </summary>
        public int CountOfBills { get { return _countOfBills; } set { _countOfBills = value; } }
        /// <summary>
        /// Net amount of the customer's bills; not stored, see SetCountOfBillsAndBusinessVolume
        /// </summary>
        public decimal BusinessVolume { get { return _businessVolume; } set { _businessVolume = value; } }
        public int CountOfProducts { get { return _countOfProducts; } set { _countOfProducts = value; } }
        /// <summary>
        /// Row number in reports and lists
        /// </summary>
        public int Pos { get { return _pos; } set { _pos = value; } }
        public bool DeliveryAddressExist { get { return _deliveryAddressExist; } set { _deliveryAddressExist = value; } }
        public CustomerDeliveryAddress DeliveryAddress { get { return _deliveryAddress; } set { _deliveryAddress = value; } }
        public List<CustomerDeliveryAddress> ListOfDeliveryAddresses { get { return _listOfDeliveryAddresses; } set { _listOfDeliveryAddresses = value; } }

        #endregion

        #region Memberfunktionen

        /// <summary>
        /// The company name, or first and last name when no company name is set.
        /// </summary>
        public override string ToString()
        {
            if (_customerName.Trim().Length > 0)
                return _customerName;
            else
                return (_firstName + " " + _lastName).Trim();
        }

        /// <summary>
        /// True when both objects hold the same customer number and the same name and address.
        /// </summary>
        public bool Equal(ClsCustomer customer)
        {
            if (customer == null)
                return false;
            return _customerNr == customer.CustomerNr && _customerName.Equals(customer.CustomerName) &&
                   _firstName.Equals(customer.FirstName) && _lastName.Equals(customer.LastName) &&
                   _address.Equals(customer.Address) && _zip.Equals(customer.Zip) && _place.Equals(customer.Place) &&
                   _country.Equals(customer.Country);
        }

        /// <summary>
        /// Checks the entered data before a save: a name (company name, or first or last name) is
        /// needed.
        /// </summary>
        /// <param name="errMessage">the message for the user when the check fails</param>
        public bool Verify(ref string errMessage)
        {
            bool ret = false;
            try
            {
                if (_customerName.Trim().Length == 0 && _firstName.Trim().Length == 0 && _lastName.Trim().Length == 0)
                {
                    errMessage = ClsGlobal.cLanguage.Read("frmCustomerData_msgCustomerNameNotAvailable");
                }
                else
                {
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsCustomer::Verify():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Reads one value of the current row. A join over T_Kunden and another table names a
        /// column both tables have "T_Kunden.column", so that name is tried second. A column the
        /// row does not have gives DBNull.
        /// </summary>
        private static object ReadColumn(OleDbDataReader sqlReader, string column)
        {
            try
            {
                return sqlReader[column];
            }
            catch (IndexOutOfRangeException)
            {
                try
                {
                    return sqlReader["T_Kunden." + column];
                }
                catch (IndexOutOfRangeException)
                {
                    return DBNull.Value;
                }
            }
        }

        private static string ReadString(OleDbDataReader sqlReader, string column)
        {
            object value = ReadColumn(sqlReader, column);
            return value == DBNull.Value ? "" : value.ToString();
        }

        /// <summary>
        /// Sets the properties from the current row of a query over T_Kunden.
        /// </summary>
        private void SetProperties(OleDbDataReader sqlReader, bool allData)
        {
            try
            {
                object value = ReadColumn(sqlReader, "kundenNr");
                if (value != DBNull.Value)
                    _customerNr = long.Parse(value.ToString());
                _customerName = ReadString(sqlReader, "kundenname");
                _firstName = ReadString(sqlReader, "firstName");
                _lastName = ReadString(sqlReader, "lastName");
                _contactPerson = ReadString(sqlReader, "kontaktperson");
                _address = ReadString(sqlReader, "adresse");
                _zip = ReadString(sqlReader, "plz");
                _place = ReadString(sqlReader, "ort");
                _phoneCompany = ReadString(sqlReader, "telefonFirma");
                _phoneMobile = ReadString(sqlReader, "telefonMobil");
                _phonePrivate = ReadString(sqlReader, "telefonPrivat");
                _mailAddress = ReadString(sqlReader, "mailAdresse");
                _collectiveAgreement = ReadString(sqlReader, "collectiveAgreement");
                _customerCategoryItem = new CustomerCategory();
                value = ReadColumn(sqlReader, "customerCategoryNr");
                if (value != DBNull.Value)
                    _customerCategoryItem.CustomerCategoryNr = int.Parse(value.ToString());
                // Only present when the query joins T_CustomerCategory.
                _customerCategoryItem.CustomerCategoryName = ReadString(sqlReader, "customerCategory");

                if (allData)
                {
                    _salutation = ReadString(sqlReader, "anrede");
                    _title = ReadString(sqlReader, "titel");
                    _positionInCompany = ReadString(sqlReader, "positionInFirma");
                    _zuHanden = ReadString(sqlReader, "zuHanden");
                    _country = ReadString(sqlReader, "land");
                    _fax = ReadString(sqlReader, "fax");
                    _webAddress = ReadString(sqlReader, "webAdresse");
                    _uidNumber = ReadString(sqlReader, "uidNummer");
                    _uidText = ReadString(sqlReader, "uidText");
                    _comment = ReadString(sqlReader, "kommentar");
                    value = ReadColumn(sqlReader, "geburtsdatum");
                    if (value != DBNull.Value)
                        _dateOfBirth = DateTime.Parse(value.ToString());
                    value = ReadColumn(sqlReader, "mwStVerrechnen");
                    if (value != DBNull.Value)
                        _calculateTax = bool.Parse(value.ToString());
                    value = ReadColumn(sqlReader, "allowMahnung");
                    if (value != DBNull.Value)
                        _allowReminder = bool.Parse(value.ToString());
                    value = ReadColumn(sqlReader, "skonto");
                    if (value != DBNull.Value)
                        _customerSkonto = double.Parse(value.ToString());
                    value = ReadColumn(sqlReader, "skontoZahlungsziel");
                    if (value != DBNull.Value)
                        _skontoMaturity = int.Parse(value.ToString());
                    value = ReadColumn(sqlReader, "rabatt");
                    if (value != DBNull.Value)
                        _rabatt = double.Parse(value.ToString());
                    value = ReadColumn(sqlReader, "mergeDeliveryNotePositions");
                    if (value != DBNull.Value)
                        _mergeDeliveryNotePositions = bool.Parse(value.ToString());
                    value = ReadColumn(sqlReader, "stundensatz");
                    if (value != DBNull.Value)
                        _stundensatz = decimal.Parse(value.ToString());
                    value = ReadColumn(sqlReader, "stundensatzWartung");
                    if (value != DBNull.Value)
                        _stundensatzWartung = decimal.Parse(value.ToString());
                    value = ReadColumn(sqlReader, "anreiseKosten");
                    if (value != DBNull.Value)
                        _anreiseKosten = decimal.Parse(value.ToString());
                    value = ReadColumn(sqlReader, "reportLanguage");
                    if (value != DBNull.Value)
                        _reportLanguage = (ReportLanguages)int.Parse(value.ToString());
                    _employeeAcquiredCustomer = ReadString(sqlReader, "employeeAcquiredCustomer");
                    _responsibleForCustomer = ReadString(sqlReader, "responsibleForCustomer");
                    _commercialRegisterNr = ReadString(sqlReader, "commercialRegisterNr");
                    value = ReadColumn(sqlReader, "creationDate");
                    if (value != DBNull.Value)
                        _creationDate = DateTime.Parse(value.ToString());
                }
            }
            catch (Exception Exp)
            {
                // A row that fails to parse is logged and gives a partly filled object.
                ClsLog.Instance.LOG_ERR("ClsCustomer::SetProperties(OleDbDataReader, bool):\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Reads the customer with the given number and its category name. With no row the
        /// defaults stay, including CustomerNr = -1.
        /// </summary>
        private void LoadCustomer(long customerNr_, OleDbConnection conn, OleDbTransaction trans)
        {
            try
            {
                if (conn != null && customerNr_ > 0)
                {
                    string SQL_Statement = "SELECT T_Kunden.*, T_CustomerCategory.customerCategory FROM T_Kunden LEFT OUTER JOIN T_CustomerCategory " +
                                           "ON T_Kunden.customerCategoryNr = T_CustomerCategory.customerCategoryNr WHERE T_Kunden.kundenNr = @kundenNr";

                    OleDbCommand Select_Cmd = new OleDbCommand(SQL_Statement, conn);
                    Select_Cmd.Transaction = trans;
                    Select_Cmd.Parameters.Add(new OleDbParameter("@kundenNr", customerNr_));

                    OleDbDataReader sqlReader = Select_Cmd.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        SetProperties(sqlReader, true);
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();

                    Select_Cmd.Dispose();
                }
            }
            catch (Exception Exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCustomer::LoadCustomer(long, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Adds the parameters of all columns in COLUMNS, in that order.
        /// </summary>
        private void AddCustomerParameters(OleDbCommand cmd)
        {
            cmd.Parameters.Add(new OleDbParameter("@kundenname", _customerName));
            cmd.Parameters.Add(new OleDbParameter("@anrede", _salutation));
            cmd.Parameters.Add(new OleDbParameter("@titel", _title));
            cmd.Parameters.Add(new OleDbParameter("@firstName", _firstName));
            cmd.Parameters.Add(new OleDbParameter("@lastName", _lastName));
            cmd.Parameters.Add(new OleDbParameter("@kontaktperson", _contactPerson));
            cmd.Parameters.Add(new OleDbParameter("@positionInFirma", _positionInCompany));
            cmd.Parameters.Add(new OleDbParameter("@zuHanden", _zuHanden));
            cmd.Parameters.Add(new OleDbParameter("@adresse", _address));
            cmd.Parameters.Add(new OleDbParameter("@plz", _zip));
            cmd.Parameters.Add(new OleDbParameter("@ort", _place));
            cmd.Parameters.Add(new OleDbParameter("@land", _country));
            cmd.Parameters.Add(new OleDbParameter("@telefonFirma", _phoneCompany));
            cmd.Parameters.Add(new OleDbParameter("@telefonPrivat", _phonePrivate));
            cmd.Parameters.Add(new OleDbParameter("@telefonMobil", _phoneMobile));
            cmd.Parameters.Add(new OleDbParameter("@fax", _fax));
            cmd.Parameters.Add(new OleDbParameter("@mailAdresse", _mailAddress));
            cmd.Parameters.Add(new OleDbParameter("@webAdresse", _webAddress));
            cmd.Parameters.Add(new OleDbParameter("@uidNummer", _uidNumber));
            cmd.Parameters.Add(new OleDbParameter("@uidText", _uidText));
            cmd.Parameters.Add(new OleDbParameter("@kommentar", _comment));
            OleDbParameter parameter = new OleDbParameter("@geburtsdatum", OleDbType.Date); parameter.Value = _dateOfBirth; cmd.Parameters.Add(parameter);
            cmd.Parameters.Add(new OleDbParameter("@mwStVerrechnen", _calculateTax));
            cmd.Parameters.Add(new OleDbParameter("@allowMahnung", _allowReminder));
            parameter = new OleDbParameter("@skonto", OleDbType.Double); parameter.Value = _customerSkonto; cmd.Parameters.Add(parameter);
            cmd.Parameters.Add(new OleDbParameter("@skontoZahlungsziel", _skontoMaturity));
            parameter = new OleDbParameter("@rabatt", OleDbType.Double); parameter.Value = _rabatt; cmd.Parameters.Add(parameter);
            cmd.Parameters.Add(new OleDbParameter("@collectiveAgreement", _collectiveAgreement));
            cmd.Parameters.Add(new OleDbParameter("@mergeDeliveryNotePositions", _mergeDeliveryNotePositions));
            parameter = new OleDbParameter("@stundensatz", OleDbType.Currency); parameter.Value = _stundensatz; cmd.Parameters.Add(parameter);
            parameter = new OleDbParameter("@stundensatzWartung", OleDbType.Currency); parameter.Value = _stundensatzWartung; cmd.Parameters.Add(parameter);
            parameter = new OleDbParameter("@anreiseKosten", OleDbType.Currency); parameter.Value = _anreiseKosten; cmd.Parameters.Add(parameter);
            cmd.Parameters.Add(new OleDbParameter("@reportLanguage", (int)_reportLanguage));
            cmd.Parameters.Add(new OleDbParameter("@employeeAcquiredCustomer", _employeeAcquiredCustomer));
            cmd.Parameters.Add(new OleDbParameter("@responsibleForCustomer", _responsibleForCustomer));
            cmd.Parameters.Add(new OleDbParameter("@commercialRegisterNr", _commercialRegisterNr));
            parameter = new OleDbParameter("@creationDate", OleDbType.Date); parameter.Value = _creationDate; cmd.Parameters.Add(parameter);
            cmd.Parameters.Add(new OleDbParameter("@customerCategoryNr", _customerCategoryItem != null ? _customerCategoryItem.CustomerCategoryNr : -1));
        }

        /// <summary>
        /// Saves a new customer and its delivery addresses in one transaction.
        /// CustomerNr must already be set (usually from GetNextPrimaryKeyNumber).
        /// </summary>
        /// <returns>true if successful</returns>
        public bool Save()
        {
            bool retVal = false;

            if (_customerNr > 0)
            {
                OleDbConnection conn1 = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                OleDbTransaction trans = null;
                try
                {
                    trans = conn1.BeginTransaction();

                    string SQL_Insert = "INSERT INTO T_Kunden (kundenNr, " + COLUMNS + ") VALUES (@kundenNr, @kundenname, @anrede, @titel, @firstName, @lastName, " +
                                        "@kontaktperson, @positionInFirma, @zuHanden, @adresse, @plz, @ort, @land, @telefonFirma, @telefonPrivat, @telefonMobil, @fax, " +
                                        "@mailAdresse, @webAdresse, @uidNummer, @uidText, @kommentar, @geburtsdatum, @mwStVerrechnen, @allowMahnung, @skonto, " +
                                        "@skontoZahlungsziel, @rabatt, @collectiveAgreement, @mergeDeliveryNotePositions, @stundensatz, @stundensatzWartung, " +
                                        "@anreiseKosten, @reportLanguage, @employeeAcquiredCustomer, @responsibleForCustomer, @commercialRegisterNr, @creationDate, " +
                                        "@customerCategoryNr)";

                    OleDbCommand Insert_Cmd = new OleDbCommand(SQL_Insert, conn1);
                    Insert_Cmd.Transaction = trans;
                    Insert_Cmd.Parameters.Add(new OleDbParameter("@kundenNr", _customerNr));
                    AddCustomerParameters(Insert_Cmd);

                    if (Insert_Cmd.ExecuteNonQuery() > 0)
                        retVal = SaveDeliveryAddresses(conn1, trans);

                    Insert_Cmd.Dispose();

                    if (retVal)
                        trans.Commit();
                    else
                        trans.Rollback();
                }
                catch (Exception Exp)
                {
                    retVal = false;
                    if (trans != null)
                        trans.Rollback();
                    ClsLog.Instance.LOG_ERR("ClsCustomer::Save():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                finally
                {
                    if (conn1 != null)
                    {
                        conn1.Close();
                        conn1.Dispose();
                    }
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsCustomer::Save(): customerNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// Writes the delivery addresses of ListOfDeliveryAddresses under this customer's number.
        /// </summary>
        private bool SaveDeliveryAddresses(OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = true;
            foreach (CustomerDeliveryAddress cda in _listOfDeliveryAddresses)
            {
                cda.CustomerNr = _customerNr;
                if (!cda.Save(conn, trans))
                    retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Updates the customer with the number CustomerNr. Its delivery addresses are replaced by
        /// ListOfDeliveryAddresses. Everything runs in one transaction.
        /// </summary>
        /// <returns>true if successful</returns>
        public bool Update()
        {
            bool retVal = false;

            if (_customerNr > 0)
            {
                OleDbConnection conn1 = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                OleDbTransaction trans = null;
                try
                {
                    trans = conn1.BeginTransaction();

                    string SQL_Update = "UPDATE T_Kunden SET kundenname=@kundenname, anrede=@anrede, titel=@titel, firstName=@firstName, lastName=@lastName, " +
                                        "kontaktperson=@kontaktperson, positionInFirma=@positionInFirma, zuHanden=@zuHanden, adresse=@adresse, plz=@plz, ort=@ort, " +
                                        "land=@land, telefonFirma=@telefonFirma, telefonPrivat=@telefonPrivat, telefonMobil=@telefonMobil, fax=@fax, " +
                                        "mailAdresse=@mailAdresse, webAdresse=@webAdresse, uidNummer=@uidNummer, uidText=@uidText, kommentar=@kommentar, " +
                                        "geburtsdatum=@geburtsdatum, mwStVerrechnen=@mwStVerrechnen, allowMahnung=@allowMahnung, skonto=@skonto, " +
                                        "skontoZahlungsziel=@skontoZahlungsziel, rabatt=@rabatt, collectiveAgreement=@collectiveAgreement, " +
                                        "mergeDeliveryNotePositions=@mergeDeliveryNotePositions, stundensatz=@stundensatz, stundensatzWartung=@stundensatzWartung, " +
                                        "anreiseKosten=@anreiseKosten, reportLanguage=@reportLanguage, employeeAcquiredCustomer=@employeeAcquiredCustomer, " +
                                        "responsibleForCustomer=@responsibleForCustomer, commercialRegisterNr=@commercialRegisterNr, creationDate=@creationDate, " +
                                        "customerCategoryNr=@customerCategoryNr WHERE kundenNr = @kundenNr";

                    OleDbCommand Update_Cmd = new OleDbCommand(SQL_Update, conn1);
                    Update_Cmd.Transaction = trans;
                    // The key comes last, as its placeholder does.
                    AddCustomerParameters(Update_Cmd);
                    Update_Cmd.Parameters.Add(new OleDbParameter("@kundenNr", _customerNr));

                    if (Update_Cmd.ExecuteNonQuery() > 0)
                    {
                        OleDbCommand Delete_Cmd = new OleDbCommand("DELETE FROM T_CustomerDeliveryAddress WHERE customerNr = @customerNr", conn1);
                        Delete_Cmd.Transaction = trans;
                        Delete_Cmd.Parameters.Add(new OleDbParameter("@customerNr", _customerNr));
                        Delete_Cmd.ExecuteNonQuery();
                        Delete_Cmd.Dispose();

                        retVal = SaveDeliveryAddresses(conn1, trans);
                    }
                    Update_Cmd.Dispose();

                    if (retVal)
                        trans.Commit();
                    else
                        trans.Rollback();
                }
                catch (Exception Exp)
                {
                    retVal = false;
                    if (trans != null)
                        trans.Rollback();
                    ClsLog.Instance.LOG_ERR("ClsCustomer::Update():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                finally
                {
                    if (conn1 != null)
                    {
                        conn1.Close();
                        conn1.Dispose();
                    }
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsCustomer::Update(): customerNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// Gives the customer the number newCustomerNr_ in T_Kunden and in every table that refers
        /// to the customer by number. The number must not belong to another customer.
        /// </summary>
        public bool UpdateCustomerNr(long oldCustomerNr_, long newCustomerNr_, string connectionString_)
        {
            bool retVal = false;

            // Nothing to change.
            if (oldCustomerNr_ == newCustomerNr_)
                return true;

            if (newCustomerNr_ <= 0 || Exist(newCustomerNr_, connectionString_))
            {
                ClsLog.Instance.LOG_ERR("ClsCustomer::UpdateCustomerNr(): the new customer number is not valid or exists already: " + newCustomerNr_.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                return false;
            }

            OleDbConnection conn1 = ClsSqlConnection.GetConnection(connectionString_);
            OleDbTransaction trans = null;
            try
            {
                trans = conn1.BeginTransaction();
                // Table and column of every reference to the customer number.
                string[,] references = { { "T_Kunden", "kundenNr" }, { "T_CustomerDeliveryAddress", "customerNr" }, { "T_Fahrzeuge", "kundenNr" },
                                         { "T_Rechnung", "kundenNr" }, { "T_Angebot", "kundenNr" }, { "T_Auftrag", "kundenNr" },
                                         { "T_CreditNote", "customerNr" }, { "T_DeliveryNote", "customerNr" }, { "T_Reminder", "customerNr" },
                                         { "T_DocumentDeliveryAddress", "customerNr" }, { "T_Termin", "customerNr" },
                                         { "T_WorkingHours", "customerNr" }, { "T_ReifenEinlagerung", "customerNr" } };
                for (int i = 0; i < references.GetLength(0); i++)
                {
                    OleDbCommand Update_Cmd = new OleDbCommand("UPDATE " + references[i, 0] + " SET " + references[i, 1] + "=@newCustomerNr WHERE " + references[i, 1] + "=@oldCustomerNr", conn1);
                    Update_Cmd.Transaction = trans;
                    Update_Cmd.Parameters.Add(new OleDbParameter("@newCustomerNr", newCustomerNr_));
                    Update_Cmd.Parameters.Add(new OleDbParameter("@oldCustomerNr", oldCustomerNr_));
                    int count = Update_Cmd.ExecuteNonQuery();
                    Update_Cmd.Dispose();
                    // The customer row itself must exist.
                    if (i == 0 && count <= 0)
                        throw new Exception("Customer " + oldCustomerNr_.ToString() + " not found.");
                }
                trans.Commit();
                retVal = true;
            }
            catch (Exception Exp)
            {
                retVal = false;
                if (trans != null)
                    trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCustomer::UpdateCustomerNr():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            finally
            {
                if (conn1 != null)
                {
                    conn1.Close();
                    conn1.Dispose();
                }
            }
            return retVal;
        }

        /// <summary>
        /// Deletes the customer, its delivery addresses and its cars.
        /// </summary>
        /// <param name="customerNr_">customer number (primary key)</param>
        public bool Delete(long customerNr_)
        {
            bool retVal = false;
            OleDbConnection conn1 = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            if (customerNr_ > 0)
            {
                OleDbTransaction trans = null;
                try
                {
                    trans = conn1.BeginTransaction();

                    OleDbCommand Delete_Cmd = new OleDbCommand("DELETE FROM T_CustomerDeliveryAddress WHERE customerNr = @customerNr", conn1);
                    Delete_Cmd.Transaction = trans;
                    Delete_Cmd.Parameters.Add(new OleDbParameter("@customerNr", customerNr_));
                    Delete_Cmd.ExecuteNonQuery();
                    Delete_Cmd.Dispose();

                    Delete_Cmd = new OleDbCommand("DELETE FROM T_Fahrzeuge WHERE kundenNr = @kundenNr", conn1);
                    Delete_Cmd.Transaction = trans;
                    Delete_Cmd.Parameters.Add(new OleDbParameter("@kundenNr", customerNr_));
                    Delete_Cmd.ExecuteNonQuery();
                    Delete_Cmd.Dispose();

                    Delete_Cmd = new OleDbCommand("DELETE FROM T_Kunden WHERE kundenNr = @kundenNr", conn1);
                    Delete_Cmd.Transaction = trans;
                    Delete_Cmd.Parameters.Add(new OleDbParameter("@kundenNr", customerNr_));
                    // Returns false when no customer had this number.
                    if (Delete_Cmd.ExecuteNonQuery() > 0)
                        retVal = true;
                    Delete_Cmd.Dispose();

                    if (retVal)
                        trans.Commit();
                    else
                        trans.Rollback();
                }
                catch (Exception Exp)
                {
                    retVal = false;
                    if (trans != null)
                        trans.Rollback();
                    ClsLog.Instance.LOG_ERR("ClsCustomer::Delete():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsCustomer::Delete(): customerNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            if (conn1 != null)
            {
                conn1.Close();
                conn1.Dispose();
            }
            return retVal;
        }

        /// <summary>
        /// Runs a query with the given parameters and tells whether it returns a row.
        /// </summary>
        private bool ExistRow(string sqlString, string connectionString, params OleDbParameter[] parameters)
        {
            bool retVal = false;
            try
            {
                OleDbConnection conn1 = ClsSqlConnection.GetConnection(connectionString);
                if (conn1 != null)
                {
                    OleDbCommand Select_Cmd = new OleDbCommand(sqlString, conn1);
                    foreach (OleDbParameter parameter in parameters)
                        Select_Cmd.Parameters.Add(parameter);

                    OleDbDataReader sqlReader = Select_Cmd.ExecuteReader();
                    if (sqlReader.Read())
                        retVal = true;
                    sqlReader.Close();
                    sqlReader.Dispose();
                    Select_Cmd.Dispose();

                    conn1.Close();
                    conn1.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception Exp)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("ClsCustomer::ExistRow():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// Is there a customer with this number?
        /// </summary>
        public bool Exist(long customerNr_, string connectionString_)
        {
            return ExistRow("SELECT kundenNr FROM T_Kunden WHERE kundenNr = @kundenNr", connectionString_,
                            new OleDbParameter("@kundenNr", customerNr_));
        }

        /// <summary>
        /// Is there a customer with this name, zip and place?
        /// </summary>
        public bool Exist(string customerName_, string zip_, string place_, string connectionString_)
        {
            return ExistRow("SELECT kundenNr FROM T_Kunden WHERE kundenname = @kundenname AND plz = @plz AND ort = @ort", connectionString_,
                            new OleDbParameter("@kundenname", customerName_), new OleDbParameter("@plz", zip_), new OleDbParameter("@ort", place_));
        }

        /// <summary>
        /// Is there a customer with this number and these names?
        /// </summary>
        public bool Exist(long customerNr_, string customerName_, string firstName_, string lastName_, string connectionString_)
        {
            return ExistRow("SELECT kundenNr FROM T_Kunden WHERE kundenNr = @kundenNr AND kundenname = @kundenname AND firstName = @firstName AND lastName = @lastName",
                            connectionString_, new OleDbParameter("@kundenNr", customerNr_), new OleDbParameter("@kundenname", customerName_),
                            new OleDbParameter("@firstName", firstName_), new OleDbParameter("@lastName", lastName_));
        }

        /// <summary>
        /// Is there another customer (a number other than customerNr_) with the same company name,
        /// or with the same first and last name?
        /// </summary>
        public bool IsSameCustomerAvailable(string customerNr_, string customerName_, string firstName_, string lastName_, string connectionString_)
        {
            long customerNr = -1;
            long.TryParse(customerNr_, out customerNr);

            bool retVal = false;
            if (customerName_.Trim().Length > 0)
                retVal = ExistRow("SELECT kundenNr FROM T_Kunden WHERE kundenname = @kundenname AND kundenNr <> @kundenNr", connectionString_,
                                  new OleDbParameter("@kundenname", customerName_.Trim()), new OleDbParameter("@kundenNr", customerNr));
            if (!retVal && (firstName_.Trim().Length > 0 || lastName_.Trim().Length > 0))
                retVal = ExistRow("SELECT kundenNr FROM T_Kunden WHERE firstName = @firstName AND lastName = @lastName AND kundenNr <> @kundenNr", connectionString_,
                                  new OleDbParameter("@firstName", firstName_.Trim()), new OleDbParameter("@lastName", lastName_.Trim()), new OleDbParameter("@kundenNr", customerNr));
            return retVal;
        }

        /// <summary>
        /// Get next primary key number: the highest customer number plus one, or the start number
        /// of the customer number cycle when there is no customer yet. -1 on error.
        /// </summary>
        public long GetNextPrimaryKeyNumber(string connectionString_)
        {
            long retVal = -1;
            OleDbConnection conn1 = ClsSqlConnection.GetConnection(connectionString_);
            try
            {
                retVal = GetNextPrimaryKeyNumber(conn1, null);
            }
            finally
            {
                if (conn1 != null)
                {
                    conn1.Close();
                    conn1.Dispose();
                }
            }
            return retVal;
        }

        private long GetNextPrimaryKeyNumber(OleDbConnection conn, OleDbTransaction trans)
        {
            long retVal = -1;
            try
            {
                OleDbCommand Select_Cmd = new OleDbCommand("SELECT MAX(kundenNr) FROM T_Kunden", conn);
                Select_Cmd.Transaction = trans;
                Select_Cmd.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();
                object max = Select_Cmd.ExecuteScalar();
                if (util.IsNumeric(max))
                    retVal = System.Convert.ToInt64(max) + 1;
                else
                {
                    ClsNumberCycles number = new ClsNumberCycles(Documents.Kunden, conn, trans);
                    retVal = number.StartNr;
                }
                Select_Cmd.Dispose();
            }
            catch (Exception Exp)
            {
                retVal = -1;
                ClsLog.Instance.LOG_ERR("ClsCustomer::GetNextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// Runs a query that returns one number column "kundenNr" and gives its value, -1 when
        /// there is none.
        /// </summary>
        private long GetCustomerNr(string sqlString, long customerNr_, string connectionString_)
        {
            long retVal = -1;
            try
            {
                OleDbConnection conn1 = ClsSqlConnection.GetConnection(connectionString_);
                OleDbCommand Select_Cmd = new OleDbCommand(sqlString, conn1);
                Select_Cmd.Parameters.Add(new OleDbParameter("@kundenNr", customerNr_));
                OleDbDataReader sqlReader = Select_Cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    if (!(sqlReader["kundenNr"] == System.DBNull.Value))
                        retVal = long.Parse(sqlReader["kundenNr"].ToString());
                }
                sqlReader.Close();
                sqlReader.Dispose();
                Select_Cmd.Dispose();
                conn1.Close();
                conn1.Dispose();
            }
            catch (Exception Exp)
            {
                retVal = -1;
                ClsLog.Instance.LOG_ERR("ClsCustomer::GetCustomerNr():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// The next higher customer number, -1 when there is none.
        /// </summary>
        public long GetNextCustomerNr(long customerNr_, string connectionString_)
        {
            return GetCustomerNr("SELECT MIN(kundenNr) AS kundenNr FROM T_Kunden WHERE kundenNr > @kundenNr", customerNr_, connectionString_);
        }

        /// <summary>
        /// The next lower customer number, -1 when there is none.
        /// </summary>
        public long GetPreviousCustomerNr(long customerNr_, string connectionString_)
        {
            return GetCustomerNr("SELECT MAX(kundenNr) AS kundenNr FROM T_Kunden WHERE kundenNr < @kundenNr", customerNr_, connectionString_);
        }

        /// <summary>
        /// All customers ordered by name. withDeliveryAddresses also reads each customer's delivery
        /// addresses; withBillInformation also sets the count of bills and the business volume.
        /// An error gives null.
        /// </summary>
        public List<ClsCustomer> GetAllCustomers(string connectionString_, bool withDeliveryAddresses, bool withBillInformation)
        {
            List<ClsCustomer> ret = new List<ClsCustomer>();
            try
            {
                OleDbConnection conn1 = ClsSqlConnection.GetConnection(connectionString_);

                string SQL_Statement = "SELECT T_Kunden.*, T_CustomerCategory.customerCategory FROM T_Kunden LEFT OUTER JOIN T_CustomerCategory " +
                                       "ON T_Kunden.customerCategoryNr = T_CustomerCategory.customerCategoryNr ORDER BY kundenname, lastName, firstName";

                OleDbCommand Select_Cmd = new OleDbCommand(SQL_Statement, conn1);
                OleDbDataReader sqlReader = Select_Cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    ret.Add(new ClsCustomer(sqlReader, true));
                }
                sqlReader.Close();
                sqlReader.Dispose();
                Select_Cmd.Dispose();

                if (withBillInformation)
                    SetBillInformation(ret, DateTime.MinValue, DateTime.MaxValue, conn1);

                if (withDeliveryAddresses)
                {
                    CustomerDeliveryAddress cda = new CustomerDeliveryAddress();
                    foreach (ClsCustomer customer in ret)
                    {
                        List<CustomerDeliveryAddress> list = cda.GetAllCustomerDeliveryAddresses(customer.CustomerNr, conn1);
                        if (list != null)
                            customer.ListOfDeliveryAddresses = list;
                    }
                }

                conn1.Close();
                conn1.Dispose();
            }
            catch (Exception Exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCustomer::GetAllCustomers(string, bool, bool):\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                ret = null;
            }
            return ret;
        }

        /// <summary>
        /// The customers of the given kind with the count and net amount of their bills dated
        /// between startDate and endDate: All, Active (at least one bill in the period), Inactive
        /// (no bill in the period) or Double (the company name, or first and last name, is used by
        /// more than one customer). An error gives null.
        /// </summary>
        public List<ClsCustomer> GetAllCustomers(ClsGlobal.CustomerType customerType, DateTime startDate, DateTime endDate, string connectionString_)
        {
            List<ClsCustomer> ret = new List<ClsCustomer>();
            try
            {
                List<ClsCustomer> all = GetAllCustomers(connectionString_, false, false);
                OleDbConnection conn1 = ClsSqlConnection.GetConnection(connectionString_);
                SetBillInformation(all, startDate, endDate, conn1);
                conn1.Close();
                conn1.Dispose();

                Dictionary<string, int> countOfNames = new Dictionary<string, int>();
                foreach (ClsCustomer customer in all)
                {
                    string key = customer.ToString().Trim().ToUpper();
                    countOfNames[key] = countOfNames.ContainsKey(key) ? countOfNames[key] + 1 : 1;
                }

                foreach (ClsCustomer customer in all)
                {
                    switch (customerType)
                    {
                        case ClsGlobal.CustomerType.Active:
                            if (customer.CountOfBills > 0)
                                ret.Add(customer);
                            break;
                        case ClsGlobal.CustomerType.Inactive:
                            if (customer.CountOfBills == 0)
                                ret.Add(customer);
                            break;
                        case ClsGlobal.CustomerType.Double:
                            if (countOfNames[customer.ToString().Trim().ToUpper()] > 1)
                                ret.Add(customer);
                            break;
                        default:
                            ret.Add(customer);
                            break;
                    }
                }
            }
            catch (Exception Exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCustomer::GetAllCustomers(CustomerType, DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                ret = null;
            }
            return ret;
        }

        /// <summary>
        /// Sets CountOfBills and BusinessVolume of the customers from their bills (not canceled, no
        /// training bills) dated between startDate and endDate.
        /// </summary>
        private void SetBillInformation(List<ClsCustomer> customers, DateTime startDate, DateTime endDate, OleDbConnection conn)
        {
            Dictionary<long, int> countOfBills = new Dictionary<long, int>();
            Dictionary<long, decimal> businessVolume = new Dictionary<long, decimal>();

            OleDbCommand cmd = new OleDbCommand("SELECT kundenNr, COUNT(*) AS countOfBills FROM T_Rechnung WHERE datum BETWEEN @startDate AND @endDate " +
                                                "AND storniert=@storniert AND trainingBill=@trainingBill GROUP BY kundenNr", conn);
            AddBillParameters(cmd, startDate, endDate);
            OleDbDataReader sqlReader = cmd.ExecuteReader();
            while (sqlReader.Read())
            {
                if (!(sqlReader["kundenNr"] == System.DBNull.Value))
                    countOfBills[long.Parse(sqlReader["kundenNr"].ToString())] = int.Parse(sqlReader["countOfBills"].ToString());
            }
            sqlReader.Close();
            sqlReader.Dispose();
            cmd.Dispose();

            cmd = new OleDbCommand("SELECT kundenNr, SUM(T_Rechnungszeilen.nettoPreis) AS businessVolume FROM T_Rechnung, T_Rechnungszeilen " +
                                   "WHERE T_Rechnung.autoRechnungNr=T_Rechnungszeilen.autoRechnungNr AND datum BETWEEN @startDate AND @endDate " +
                                   "AND storniert=@storniert AND trainingBill=@trainingBill GROUP BY kundenNr", conn);
            AddBillParameters(cmd, startDate, endDate);
            sqlReader = cmd.ExecuteReader();
            while (sqlReader.Read())
            {
                if (!(sqlReader["kundenNr"] == System.DBNull.Value) && !(sqlReader["businessVolume"] == System.DBNull.Value))
                    businessVolume[long.Parse(sqlReader["kundenNr"].ToString())] = decimal.Parse(sqlReader["businessVolume"].ToString());
            }
            sqlReader.Close();
            sqlReader.Dispose();
            cmd.Dispose();

            foreach (ClsCustomer customer in customers)
            {
                customer.CountOfBills = countOfBills.ContainsKey(customer.CustomerNr) ? countOfBills[customer.CustomerNr] : 0;
                customer.BusinessVolume = businessVolume.ContainsKey(customer.CustomerNr) ? businessVolume[customer.CustomerNr] : 0;
            }
        }

        private void AddBillParameters(OleDbCommand cmd, DateTime startDate, DateTime endDate)
        {
            OleDbParameter parameter = new OleDbParameter("@startDate", OleDbType.Date); parameter.Value = startDate; cmd.Parameters.Add(parameter);
            parameter = new OleDbParameter("@endDate", OleDbType.Date); parameter.Value = endDate; cmd.Parameters.Add(parameter);
            parameter = new OleDbParameter("@storniert", OleDbType.Boolean); parameter.Value = false; cmd.Parameters.Add(parameter);
            parameter = new OleDbParameter("@trainingBill", OleDbType.Boolean); parameter.Value = false; cmd.Parameters.Add(parameter);
        }

        /// <summary>
        /// Sets CountOfBills and BusinessVolume from all bills of the given customer.
        /// </summary>
        public void SetCountOfBillsAndBusinessVolume(long customerNr_, string connectionString_)
        {
            try
            {
                OleDbConnection conn1 = ClsSqlConnection.GetConnection(connectionString_);
                long ownNr = _customerNr;
                _customerNr = customerNr_;
                SetBillInformation(new List<ClsCustomer> { this }, DateTime.MinValue, DateTime.MaxValue, conn1);
                _customerNr = ownNr;
                conn1.Close();
                conn1.Dispose();
            }
            catch (Exception Exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCustomer::SetCountOfBillsAndBusinessVolume():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Reads the delivery addresses of the given customer into ListOfDeliveryAddresses.
        /// </summary>
        public void GetListOfDeliveryAddresses(long customerNr_, string connectionString_)
        {
            List<CustomerDeliveryAddress> list = new CustomerDeliveryAddress().GetAllCustomerDeliveryAddresses(customerNr_, connectionString_);
            if (list != null)
                _listOfDeliveryAddresses = list;
        }

        /// <summary>
        /// The customers that still have a delivery address in the old columns of T_Kunden
        /// (lieferAdresse, lieferPLZ, lieferOrt, lieferLand), used once by the database update
        /// that moves them to T_CustomerDeliveryAddress. Address, Zip, Place and Country of the
        /// returned objects hold the delivery address. An error gives null.
        /// </summary>
        public List<ClsCustomer> GetAllCustomersWithDeliveryAddresses(OleDbConnection conn)
        {
            List<ClsCustomer> ret = new List<ClsCustomer>();
            try
            {
                OleDbCommand Select_Cmd = new OleDbCommand("SELECT kundenNr, lieferAdresse, lieferPLZ, lieferOrt, lieferLand FROM T_Kunden " +
                                                           "WHERE lieferAdresse IS NOT NULL AND lieferAdresse <> @empty", conn);
                Select_Cmd.Parameters.Add(new OleDbParameter("@empty", ""));
                OleDbDataReader sqlReader = Select_Cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    ClsCustomer customer = new ClsCustomer();
                    customer.CustomerNr = long.Parse(sqlReader["kundenNr"].ToString());
                    customer.Address = sqlReader["lieferAdresse"].ToString();
                    customer.Zip = sqlReader["lieferPLZ"].ToString();
                    customer.Place = sqlReader["lieferOrt"].ToString();
                    customer.Country = sqlReader["lieferLand"].ToString();
                    ret.Add(customer);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                Select_Cmd.Dispose();
            }
            catch (Exception Exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCustomer::GetAllCustomersWithDeliveryAddresses():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                ret = null;
            }
            return ret;
        }

        /// <summary>
        /// Reads the skonto and its payment target of this customer (CustomerNr).
        /// </summary>
        public void GetSkontoDetails(ref int skontoMaturity_, ref double customerSkonto_, string connectionString_)
        {
            try
            {
                if (_customerNr > 0)
                {
                    ClsCustomer customer = new ClsCustomer(_customerNr, connectionString_);
                    if (customer.CustomerNr > 0)
                    {
                        skontoMaturity_ = customer.SkontoMaturity;
                        customerSkonto_ = customer.CustomerSkonto;
                    }
                }
            }
            catch (Exception Exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCustomer::GetSkontoDetails():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// The rebate of the given customer, 0 when there is none.
        /// </summary>
        public double GetRabatt(long customerNr_, string connectionString_)
        {
            return new ClsCustomer(customerNr_, connectionString_).Rabatt;
        }

        /// <summary>
        /// The UID text of the given customer. With fromCountryWhenEmpty an empty text is taken
        /// from the customer's country (T_States).
        /// </summary>
        public string GetUidTextOfCustomers(long customerNr_, string connectionString_, bool fromCountryWhenEmpty)
        {
            string retVal = "";
            try
            {
                ClsCustomer customer = new ClsCustomer(customerNr_, connectionString_);
                retVal = customer.UIDText;
                if (retVal.Trim().Length == 0 && fromCountryWhenEmpty)
                {
                    foreach (ClsCountry country in ClsGlobal.cConfig.CountryArray)
                    {
                        if (country.Country.Equals(customer.Country))
                            retVal = country.CountryUidText;
                    }
                }
            }
            catch (Exception Exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCustomer::GetUidTextOfCustomers():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// The mail address of the given customer, "" when there is none.
        /// </summary>
        public string GetMailAddress(long customerNr_, OleDbConnection conn)
        {
            return new ClsCustomer(customerNr_, conn).MailAddress;
        }

        /// <summary>
        /// The mobile phone number of the given customer.
        /// </summary>
        public string GetMobilePhoneNr(long customerNr_, OleDbConnection conn, OleDbTransaction trans)
        {
            return new ClsCustomer(customerNr_, conn, trans).PhoneMobile;
        }

        /// <summary>
        /// Stores a new mobile phone number for the given customer.
        /// </summary>
        public bool UpdateMobilePhoneNr(long customerNr_, string phoneMobile_, OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            try
            {
                OleDbCommand Update_Cmd = new OleDbCommand("UPDATE T_Kunden SET telefonMobil=@telefonMobil WHERE kundenNr=@kundenNr", conn);
                Update_Cmd.Transaction = trans;
                Update_Cmd.Parameters.Add(new OleDbParameter("@telefonMobil", phoneMobile_));
                Update_Cmd.Parameters.Add(new OleDbParameter("@kundenNr", customerNr_));
                if (Update_Cmd.ExecuteNonQuery() > 0)
                    retVal = true;
                Update_Cmd.Dispose();
            }
            catch (Exception Exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCustomer::UpdateMobilePhoneNr():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// Contact details of the given customer: mail, phones, fax, web address and contact
        /// person.
        /// </summary>
        public void GetContactDetails(long customerNr_, ref string mailAddress, ref string phoneCompany, ref string phoneMobile, ref string phonePrivate,
                                      ref string fax, ref string webAddress, ref string contactPerson, OleDbConnection conn, OleDbTransaction trans)
        {
            ClsCustomer customer = new ClsCustomer(customerNr_, conn, trans);
            if (customer.CustomerNr > 0)
            {
                mailAddress = customer.MailAddress;
                phoneCompany = customer.PhoneCompany;
                phoneMobile = customer.PhoneMobile;
                phonePrivate = customer.PhonePrivate;
                fax = customer.Fax;
                webAddress = customer.WebAddress;
                contactPerson = customer.ContactPerson;
            }
        }

        /// <summary>
        /// Contact details of the given customer plus its travel costs, hourly rates and report
        /// language.
        /// </summary>
        public void GetContactDetails(long customerNr_, ref string mailAddress, ref string phoneCompany, ref string phoneMobile, ref string phonePrivate,
                                      ref string fax, ref string webAddress, ref string contactPerson, ref decimal anreiseKosten, ref decimal stundensatz,
                                      ref decimal stundensatzWartung, ref ReportLanguages reportLanguage, OleDbConnection conn)
        {
            bool mergeDeliveryNotePositions = false;
            GetContactDetails(customerNr_, ref mailAddress, ref phoneCompany, ref phoneMobile, ref phonePrivate, ref fax, ref webAddress, ref contactPerson,
                              ref mergeDeliveryNotePositions, ref anreiseKosten, ref stundensatz, ref stundensatzWartung, ref reportLanguage, conn);
        }

        /// <summary>
        /// As above, plus whether the positions of delivery notes are merged.
        /// </summary>
        public void GetContactDetails(long customerNr_, ref string mailAddress, ref string phoneCompany, ref string phoneMobile, ref string phonePrivate,
                                      ref string fax, ref string webAddress, ref string contactPerson, ref bool mergeDeliveryNotePositions,
                                      ref decimal anreiseKosten, ref decimal stundensatz, ref decimal stundensatzWartung, ref ReportLanguages reportLanguage,
                                      OleDbConnection conn)
        {
            ClsCustomer customer = new ClsCustomer(customerNr_, conn);
            if (customer.CustomerNr > 0)
            {
                mailAddress = customer.MailAddress;
                phoneCompany = customer.PhoneCompany;
                phoneMobile = customer.PhoneMobile;
                phonePrivate = customer.PhonePrivate;
                fax = customer.Fax;
                webAddress = customer.WebAddress;
                contactPerson = customer.ContactPerson;
                mergeDeliveryNotePositions = customer.MergeDeliveryNotePositions;
                anreiseKosten = customer.AnreiseKosten;
                stundensatz = customer.Stundensatz;
                stundensatzWartung = customer.StundensatzWartung;
                reportLanguage = customer.ReportLanguage;
            }
        }

        /// <summary>
        /// The mail address and report language of the given customer.
        /// </summary>
        public void GetContactDetails(long customerNr_, ref string mailAddress, ref ReportLanguages reportLanguage, OleDbConnection conn)
        {
            ClsCustomer customer = new ClsCustomer(customerNr_, conn);
            if (customer.CustomerNr > 0)
            {
                mailAddress = customer.MailAddress;
                reportLanguage = customer.ReportLanguage;
            }
        }

        /// <summary>
        /// The receiver of the special receipts of the cash register (start, month, year, null
        /// and closing receipt), which have no customer.
        /// </summary>
        public static ClsCustomer GetCustomerForSpecialBills()
        {
            return new ClsCustomer();
        }

        #endregion
    }
}

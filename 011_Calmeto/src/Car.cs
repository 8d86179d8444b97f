/*
 * Holds one vehicle record of table T_Fahrzeuge together with its owning customer, and moves it
 * between that table and memory. Instances are filled from a data reader positioned on a row by
 * one of the SetProperties overloads or GetCarValues. These loaders skip DBNull columns, turn
 * dates older than 100 years into DateTime.MinValue and map the stored registration placeholder
 * "-" back to an empty string. Save inserts a row, Update and UpdateCarDataFromDocument rewrite
 * one, Delete removes one, and the Exist overloads look a row up by key. Overloads taking a
 * connection string get their own connection from ClsSqlConnection.GetConnection, while those
 * taking a connection and a transaction work inside the caller's transaction and leave commit and
 * closing to it. The list queries build one Car per row, and GetAllAlerts and IsAlertAvailable
 * compare stored due dates with a reference day; GetAllAlerts adds each hit to its list as a copy
 * of the car with a caption in Notice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    #region class Car
    /// <summary>
    /// Mutable vehicle entity keyed by lfdNr. Save and Update read customer.CustomerNr for
    /// kundenNr, so customer has to be non-null before either is called. Errors are mostly logged
    /// through ClsLog and turned into false, null or default values instead of being thrown.
    /// </summary>
    public class Car
    {
        //***members*****************************************************
        private DateTime alertCompletedDate;
        /// <summary>
        /// Selection flag exposed only through IsChecked; it is neither loaded from the table nor
        /// written to it, and the copy constructor does not carry it over.
        /// </summary>
        bool isChecked = false;
        /// <summary>
        /// Table key; -1 marks a car without an assigned number. Save replaces any value &lt;= 0
        /// with the result of GetNextPrimaryKeyNumber, while Delete, Update,
        /// UpdateCarDataFromDocument and UpdateAlertCompletedDate only log and return false unless
        /// it is positive.
        /// </summary>
        long lfdNr = -1;
        /// <summary>
        /// Owner of the car, null until a constructor or loader assigns it. The keyed constructors
        /// leave it null when their number is not positive or when loading fails before the
        /// customer step.
        /// </summary>
        ClsCustomer customer = null;
        /// <summary>
        /// Empty when the car has no number. The table stores "-" instead: Save writes "-" for
        /// blank or whitespace-only values, and every loader turns a stored "-" back into an empty
        /// string.
        /// </summary>
        string registrationNumber = "";
        double kilometresMileage = 0;
        /// <summary>
        /// DateTime.MinValue means unknown. Loaders also store MinValue when the column holds a
        /// date more than 100 years before today, and Save and Update write that MinValue back
        /// unchanged as a typed Date parameter.
        /// </summary>
        DateTime allowedDate = DateTime.MinValue;
        string identificationNr = "";
        /// <summary>
        /// Read by every loader, including the light list loaders, with the same 100-year floor as
        /// the other dates.
        /// </summary>
        DateTime firstTimeAllowance = DateTime.MinValue;
        string approvalBasis = "";
        DateTime approvalDate = DateTime.MinValue;
        string approvalNr = "";
        string nationalerCode = "";
        string kindOfCar = "";
        /// <summary>
        /// Wraps the fabrikmarke text. Only its TradeMark property is written back. GetAllAlerts
        /// and GetAllInactiveCustomers can restrict their rows to the single value configured in
        /// AlertsOnlyForThisCarTradeMark.
        /// </summary>
        ManufacturerTradeMark manufacturerTradeMark = new ManufacturerTradeMark();
        string tradeName = "";
        string typeOfCar = "";
        string colorOfCar = "";
        int seatsAvailable = 0;
        double emptyWeight = 0;
        double grossWeight = 0;
        string tyreDimension = "";
        string engineIdentificationNr = "";
        /// <summary>
        /// Wrapper around the antriebsart text; only its TypeOfDrive property reaches the table.
        /// </summary>
        TypeOfDriveObject typeOfDrive = new TypeOfDriveObject();
        double maximumSpeed = 0;
        double sweptVolume = 0;
        /// <summary>
        /// Stored as leistungKw. Assigning through the EnginePowerKw property also recomputes
        /// enginePowerPs, which is why the loaders use that property.
        /// </summary>
        double enginePowerKw = 0;
        /// <summary>
        /// Has no column of its own. It is derived from kW when a car is loaded and is kept in step
        /// by the two power setters.
        /// </summary>
        double enginePowerPs = 0;
        double totalFuelConsumption = 0;
        /// <summary>
        /// Stored as co2Ausstoss_g_km with a typed Double parameter.
        /// </summary>
        double co2Emission_g_km = 0;
        string kindOfSticker = "";
        string commercialRegisterNr = "";
        /// <summary>
        /// Wrapper around the getriebeArt text; GearUnit is the value that is written.
        /// </summary>
        GearUnitObject kindOfGearUnit = new GearUnitObject();
        string colorNr = "";
        string securityCode = "";
        string radioCode = "";
        string keyNr = "";
        /// <summary>
        /// Checked by both alert methods in every country.
        /// </summary>
        DateTime nextYearService = DateTime.MinValue;
        /// <summary>
        /// Loaded and saved like the other service dates, but neither alert method looks at it.
        /// </summary>
        DateTime nextKlimaService = DateTime.MinValue;
        string enclosureTyre = "";
        string tyreStockRemoval = "";
        /// <summary>
        /// Written with an untyped parameter, unlike the other double fields, which use
        /// OleDbType.Double.
        /// </summary>
        double truebungszahl = 0;
        /// <summary>
        /// Set to true when a loader reaches its last step or when an insert affects a row. A load
        /// that fails partway leaves it false, which tells a fully read car apart from a partly
        /// filled one.
        /// </summary>
        bool existingCar = false;
        string mast = "";
        string cabin = "";
        /// <summary>
        /// Besides the stored text, GetAllAlerts and GetAllInactiveCustomers overwrite this on
        /// their list copies with a translated caption that names the reason for the entry.
        /// </summary>
        string notice = "";
        /// <summary>
        /// Read with a fallback to "" when the column is missing. UpdateCarDataFromDocument does
        /// not write it.
        /// </summary>
        string notice_2 = "";
        /// <summary>
        /// carLocation and staplerId are also read by the light loaders used for overview lists.
        /// </summary>
        string carLocation = "";
        string staplerId = "";
        /// <summary>
        /// Due date checked by both alert methods; which caption the resulting entry gets depends
        /// on the configured country.
        /// </summary>
        DateTime nextPickerlDate = DateTime.MinValue;
        DateTime nextAuDate = DateTime.MinValue;
        /// <summary>
        /// Stored as a full date. Loaders that find the column missing or unparsable reset it to
        /// MinValue and carry on with the next column.
        /// </summary>
        DateTime baujahr = DateTime.MinValue;
        /// <summary>
        /// Date of the last check. When TruckServiceActive is set, the alert methods treat it as
        /// due two years later.
        /// </summary>
        DateTime lastLaermzertifikatCheck = DateTime.MinValue;
        /// <summary>
        /// Same two-year rule as lastLaermzertifikatCheck.
        /// </summary>
        DateTime lastTachoCheck = DateTime.MinValue;
        /// <summary>
        /// Only checked for alerts when StackerKfzActivated is set.
        /// </summary>
        DateTime nextBatteryService = DateTime.MinValue;
        string batteryElectricityPower = "";
        string batteryElectricalVoltage = "";
        string batteryType = "";
        /// <summary>
        /// Scratch value for the alert scans. Each check stores the due date it is testing here
        /// before computing the remaining days, so the value is only meaningful on the copies added
        /// to a result list.
        /// </summary>
        DateTime alertAppointedDate = DateTime.MinValue;
        /// <summary>
        /// Whole days from the reference moment to alertAppointedDate, taken from TimeSpan.Days,
        /// which truncates toward zero. GetAllAlerts forces it to 1 when the due date is the day
        /// after the reference day.
        /// </summary>
        int daysUtilAlertExpiration = 0;
        /// <summary>
        /// Flag exposed through AlertPrintedOrMailCompleted. It is not persisted here and is not
        /// copied by the copy constructor.
        /// </summary>
        Boolean alertPrintOrMailCompleted = false;
        /// <summary>
        /// Null unless assigned or copied. Update reads ServiceContract.ExistingItem to choose
        /// between updating and saving the contract, so set it before calling Update.
        /// </summary>
        CarServiceContract carServiceContract = null;
        /// <summary>
        /// Filled only by loaders asked to read contract data, from the endDate column of a joined
        /// T_CarServiceContract. Otherwise it stays MinValue, which keeps the contract alert from
        /// firing.
        /// </summary>
        DateTime endDateCarServiceContract = DateTime.MinValue;


        #region destructors, constructors
        //***destructors, constructors***********************************
        //konstruktor
        /// <summary>
        /// Allgemeiner Konstruktor.
        /// </summary>
        public Car()
        {
            // Repeats the field initializers, except that customer becomes an empty ClsCustomer
            // instead of null. The alert scratch fields, carServiceContract and
            // endDateCarServiceContract keep their initializer values.
            lfdNr = -1;
            // The three resetting constructors differ only in this line: ClsCustomer receives
            // nothing, a connection, or a connection plus a transaction.
            customer = new ClsCustomer();
            registrationNumber = "";
            kilometresMileage = 0;
            allowedDate = DateTime.MinValue;
            identificationNr = "";
            firstTimeAllowance = DateTime.MinValue;
            approvalBasis = "";
            approvalDate = DateTime.MinValue;
            approvalNr = "";
            nationalerCode = "";
            kindOfCar = "";
            manufacturerTradeMark = new ManufacturerTradeMark();
            tradeName = "";
            typeOfCar = "";
            colorOfCar = "";
            seatsAvailable = 0;
            emptyWeight = 0;
            grossWeight = 0;
            tyreDimension = "";
            engineIdentificationNr = "";
            typeOfDrive = new TypeOfDriveObject();
            maximumSpeed = 0;
            sweptVolume = 0;
            enginePowerKw = 0;
            enginePowerPs = 0;
            totalFuelConsumption = 0;
            co2Emission_g_km = 0;
            kindOfSticker = "";
            commercialRegisterNr = "";
            kindOfGearUnit = new GearUnitObject();
            colorNr = "";
            securityCode = "";
            radioCode = "";
            keyNr = "";
            nextYearService = DateTime.MinValue;
            nextKlimaService = DateTime.MinValue;
            enclosureTyre = "";
            tyreStockRemoval = "";
            truebungszahl = 0;
            existingCar = false;
            mast = "";
            cabin = "";
            notice = "";
            notice_2 = "";
            carLocation = "";
            staplerId = "";
            nextPickerlDate = DateTime.MinValue;
            nextAuDate = DateTime.MinValue;
            baujahr = DateTime.MinValue;
            lastLaermzertifikatCheck = DateTime.MinValue;
            lastTachoCheck = DateTime.MinValue;
            nextBatteryService = DateTime.MinValue;
            batteryElectricityPower = "";
            batteryElectricalVoltage = "";
            batteryType = "";
            alertCompletedDate = DateTime.MinValue;
        }

        /// <summary>
        /// Same reset as the parameterless constructor; the connection is passed on only to
        /// ClsCustomer.
        /// </summary>
        public Car(JetOleDb.OleDbConnection conn)
        {
            lfdNr = -1;
            customer = new ClsCustomer(conn);
            registrationNumber = "";
            kilometresMileage = 0;
            allowedDate = DateTime.MinValue;
            identificationNr = "";
            firstTimeAllowance = DateTime.MinValue;
            approvalBasis = "";
            approvalDate = DateTime.MinValue;
            approvalNr = "";
            nationalerCode = "";
            kindOfCar = "";
            manufacturerTradeMark = new ManufacturerTradeMark();
            tradeName = "";
            typeOfCar = "";
            colorOfCar = "";
            seatsAvailable = 0;
            emptyWeight = 0;
            grossWeight = 0;
            tyreDimension = "";
            engineIdentificationNr = "";
            typeOfDrive = new TypeOfDriveObject();
            maximumSpeed = 0;
            sweptVolume = 0;
            enginePowerKw = 0;
            enginePowerPs = 0;
            totalFuelConsumption = 0;
            co2Emission_g_km = 0;
            kindOfSticker = "";
            commercialRegisterNr = "";
            kindOfGearUnit = new GearUnitObject();
            colorNr = "";
            securityCode = "";
            radioCode = "";
            keyNr = "";
            nextYearService = DateTime.MinValue;
            nextKlimaService = DateTime.MinValue;
            enclosureTyre = "";
            tyreStockRemoval = "";
            truebungszahl = 0;
            existingCar = false;
            mast = "";
            cabin = "";
            notice = "";
            notice_2 = "";
            carLocation = "";
            staplerId = "";
            nextPickerlDate = DateTime.MinValue;
            nextAuDate = DateTime.MinValue;
            baujahr = DateTime.MinValue;
            lastLaermzertifikatCheck = DateTime.MinValue;
            lastTachoCheck = DateTime.MinValue;
            nextBatteryService = DateTime.MinValue;
            batteryElectricityPower = "";
            batteryElectricalVoltage = "";
            batteryType = "";
            alertCompletedDate = DateTime.MinValue;
        }

        public Car(JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction trans)
        {
            lfdNr = -1;
            // Hands both the connection and the transaction to ClsCustomer; nothing else here
            // touches the database.
            customer = new ClsCustomer(conn, trans);
            registrationNumber = "";
            kilometresMileage = 0;
            allowedDate = DateTime.MinValue;
            identificationNr = "";
            firstTimeAllowance = DateTime.MinValue;
            approvalBasis = "";
            approvalDate = DateTime.MinValue;
            approvalNr = "";
            nationalerCode = "";
            kindOfCar = "";
            manufacturerTradeMark = new ManufacturerTradeMark();
            tradeName = "";
            typeOfCar = "";
            colorOfCar = "";
            seatsAvailable = 0;
            emptyWeight = 0;
            grossWeight = 0;
            tyreDimension = "";
            engineIdentificationNr = "";
            typeOfDrive = new TypeOfDriveObject();
            maximumSpeed = 0;
            sweptVolume = 0;
            enginePowerKw = 0;
            enginePowerPs = 0;
            totalFuelConsumption = 0;
            co2Emission_g_km = 0;
            kindOfSticker = "";
            commercialRegisterNr = "";
            kindOfGearUnit = new GearUnitObject();
            colorNr = "";
            securityCode = "";
            radioCode = "";
            keyNr = "";
            nextYearService = DateTime.MinValue;
            nextKlimaService = DateTime.MinValue;
            enclosureTyre = "";
            tyreStockRemoval = "";
            truebungszahl = 0;
            existingCar = false;
            mast = "";
            cabin = "";
            notice = "";
            notice_2 = "";
            carLocation = "";
            staplerId = "";
            nextPickerlDate = DateTime.MinValue;
            nextAuDate = DateTime.MinValue;
            baujahr = DateTime.MinValue;
            lastLaermzertifikatCheck = DateTime.MinValue;
            lastTachoCheck = DateTime.MinValue;
            nextBatteryService = DateTime.MinValue;
            batteryElectricityPower = "";
            batteryElectricalVoltage = "";
            batteryType = "";
            alertCompletedDate = DateTime.MinValue;
        }

        /// <summary>
        /// Loads the car with key autoCarNr over a connection the caller owns and keeps open.
        /// Contract data is not read. A key &lt;= 0 leaves every field at its initializer value,
        /// including a null customer.
        /// </summary>
        public Car(long autoCarNr, JetOleDb.OleDbConnection conn)
        {
            try
            {
                // Keys <= 0 skip the query entirely.
                if (autoCarNr > 0)
                {
                    {
                        string strSql;
                        strSql = "SELECT * FROM T_Fahrzeuge WHERE lfdNr=@lfdNr";
                        JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, conn);
                        // The key is bound as a parameter rather than concatenated into the SQL
                        // text.
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@lfdNr", autoCarNr));
                        JetOleDb.OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                        // The result of Read is not checked. SetProperties runs even when no row
                        // matched, and ExistingCar becomes true only if SetProperties reaches its
                        // final assignment.
                        sqlReader.Read();
                        // false because this SELECT reads T_Fahrzeuge alone and so has no endDate
                        // column.
                        SetProperties(sqlReader, conn, false);
                        sqlReader.Close();
                        sqlReader.Dispose();
                        sqlCommand.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one in the command itself, is only logged. The
                // constructor then returns a partly filled car instead of throwing.
                ClsLog.Instance.LOG_ERR("Car::Car(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Opens its own connection from connectionString and loads through GetCarValues.
        /// GetCarValues also fetches the customer by kundenNr over the same connection and reads
        /// the contract end date when such a column exists. The connection is closed afterwards.
        /// </summary>
        public Car(long autoCarNr, string connectionString)
        {
            try
            {
                if (autoCarNr > 0)
                {
                    //open connection to database
                    JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    // A null connection is reported to the user in a message box instead of an
                    // exception; the car stays empty.
                    if (conn != null)
                    {
                        string strSql;
                        strSql = "SELECT * FROM T_Fahrzeuge WHERE lfdNr=@lfdNr";
                        JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, conn);
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@lfdNr", autoCarNr));
                        JetOleDb.OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                        sqlReader.Read();
                        // GetCarValues uses conn for the customer lookup while this reader is
                        // still open, so the reader and connection are closed only after it
                        // returns.
                        GetCarValues(sqlReader, conn);
                        sqlReader.Close();
                        sqlReader.Dispose();
                        sqlCommand.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", 
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::Car(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Transaction-aware load: both the SELECT and the customer lookup run inside trans, so
        /// they see rows the caller has written but not yet committed.
        /// </summary>
        public Car(long autoCarNr, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction trans)
        {
            try
            {
                if (autoCarNr > 0)
                {
                    {
                        string strSql;
                        strSql = "SELECT * FROM T_Fahrzeuge WHERE lfdNr=@lfdNr";
                        JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, conn);
                        // The command joins the caller's pending transaction on this connection.
                        sqlCommand.Transaction = trans;
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@lfdNr", autoCarNr));
                        JetOleDb.OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                        sqlReader.Read();
                        // This SetProperties overload reads lfdNr and kundenNr without a DBNull
                        // guard. A NULL in either makes the conversion throw and leaves every
                        // later field unread.
                        SetProperties(sqlReader, conn, trans);
                        sqlReader.Close();
                        sqlReader.Dispose();
                        sqlCommand.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::Car(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Copies every persisted value of car, plus the alert scratch fields and ExistingCar.
        /// GetAllAlerts and GetAllInactiveCustomers rely on this to snapshot a car once per list
        /// entry.
        /// </summary>
        public Car(Car car)
        {
            try
            {
                //General
                CarNr = car.CarNr;
                // Nested objects are rebuilt through their own constructors instead of assigning
                // the source's references.
                customer = new ClsCustomer(car.Customer);
                commercialRegisterNr = car.CommercialRegisterNr;
                CarRegistrationNumber = car.CarRegistrationNumber;
                CarKilometresMileage = car.CarKilometresMileage;
                AllowedDate = car.AllowedDate;
                IdentificationNr = car.IdentificationNr;
                FirstTimeAllowance = car.FirstTimeAllowance;
                ApprovalBasis = car.ApprovalBasis;
                ApprovalDate = car.ApprovalDate;
                ApprovalNr = car.ApprovalNr;
                NationalCode = car.NationalCode;
                KindOfCar = car.KindOfCar;
                ManufacturerTradeMark = new ManufacturerTradeMark(car.ManufacturerTradeMark);
                TradeName = car.TradeName;
                TypeOfCar = car.TypeOfCar;
                ColorOfCar = car.ColorOfCar;
                ColorNr = car.ColorNr;
                CountOfAvailableSeats = car.CountOfAvailableSeats;
                EmptyWeight = car.EmptyWeight;
                GrossWeight = car.GrossWeight;
                TyreDimension = car.TyreDimension;
                EngineIdentificationNr = car.EngineIdentificationNr;
                // The power fields are copied directly. Going through the properties would
                // recompute each from the other with rounding: a loaded 74.4 kW has 101 PS, and
                // setting EnginePowerPs to 101 would change kW to round(101 × 0.735499) = 74.
                enginePowerKw = car.EnginePowerKw;
                enginePowerPs = car.EnginePowerPs;
                TypeOfDrive = new TypeOfDriveObject(car.TypeOfDrive);
                MaximumSpeed = car.MaximumSpeed;
                SweptVolume = car.SweptVolume;
                TotalFuelConsumption = car.TotalFuelConsumption;
                co2Emission_g_km = car.CO2Emission;
                KindOfSticker = car.KindOfSticker;
                KindOfGearUnit = new GearUnitObject(car.KindOfGearUnit);
                SecurityCode = car.SecurityCode;
                RadioCode = car.RadioCode;
                KeyNr = car.KeyNr;
                NextYearService = car.NextYearService;
                NextKlimaService = car.NextKlimaService;
                EnclosureTyre = car.EnclosureTyre;
                TyreStockRemoval = car.TyreStockRemoval;
                Truebungszahl = car.Truebungszahl;
                mast = car.Mast;
                cabin = car.Cabin;
                notice = car.Notice;
                notice_2 = car.Notice_2;
                carLocation = car.CarLocation;
                staplerId = car.StaplerId;
                nextPickerlDate = car.NextPickerlDate;
                nextAuDate = car.NextAuDate;
                baujahr = car.Baujahr;
                lastLaermzertifikatCheck = car.LastLaermzertifikatCheck;
                lastTachoCheck = car.LastTachoCheck;
                nextBatteryService = car.NextBatteryService;
                batteryElectricityPower = car.BatteryElectricityPower;
                batteryElectricalVoltage = car.BatteryElectricalVoltage;
                batteryType = car.BatteryType;
                // The alert scratch values are carried over, so each snapshot keeps the due date
                // and the remaining days computed just before it was taken.
                AlertAppointedDate = car.AlertAppointedDate;
                DaysUtilAlertExpiration = car.DaysUtilAlertExpiration;
                alertCompletedDate = car.AlertCompletedDate;
                existingCar = car.ExistingCar;
                // The contract is duplicated only when present; otherwise the copy's contract
                // stays null. endDateCarServiceContract, isChecked and alertPrintOrMailCompleted
                // are not copied and keep their initial values.
                if (car.ServiceContract != null)
                    this.carServiceContract = new CarServiceContract(car.ServiceContract);
            }
            catch (Exception ex)
            {
                // An exception leaves the copy partly filled and is only logged.
                ClsLog.Instance.LOG_ERR("Car::Car(Car):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Wraps SetProperties for a reader already positioned on a row. The caller keeps ownership
        /// of the reader and the connection and advances the reader itself.
        /// </summary>
        public Car(JetOleDb.OleDbDataReader sqlReader, JetOleDb.OleDbConnection conn, bool queryCarContractData)
        {
            try
            {
                SetProperties(sqlReader, conn, queryCarContractData);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::Car(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Light loader for overview lists; fields that SetProperties(reader, bool) does not read
        /// keep their initializer values.
        /// </summary>
        public Car(JetOleDb.OleDbDataReader sqlReader, bool allData)
        {
            try
            {
                SetProperties(sqlReader, allData);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::Car(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        #endregion //constructors, destructors**************************

        #region IClsCar methods
        #region private methods
        //***private methods**********************************************************
        /// <summary>
        /// Sets the car-values from a database selection (values with corresponsing col-names).
        /// </summary>
        /// <param name="sqlReader"></param>
        /// <param name="allData"></param>
        private void SetProperties(JetOleDb.OleDbDataReader sqlReader, bool allData)
        {
            // Reads only the identifying columns needed for lists. The customer is built from the
            // same row by ClsCustomer(sqlReader, allData); allData is only passed on to it.
            try
            {
                // Dates before this floor count as unset. A value stored 120 years before today
                // becomes DateTime.MinValue, while one from 99 years ago is kept.
                DateTime dtmMinValue = DateTime.Today.AddYears(-100);
                //autonummer
                if (!(sqlReader["lfdNr"] == DBNull.Value))
                    CarNr = Convert.ToInt64(sqlReader["lfdNr"].ToString());
                //Customer
                Customer = new ClsCustomer(sqlReader, allData);
                //Registration number
                if (!(sqlReader["kennzeichen"] == DBNull.Value))
                    CarRegistrationNumber = sqlReader["kennzeichen"].ToString();
                // The table holds "-" for cars without a number; mapping it back to empty gives
                // callers a single representation.
                if (CarRegistrationNumber == "-")
                    CarRegistrationNumber = "";
                //identification number (cahssis number)
                if (!(sqlReader["identNr"] == DBNull.Value))
                    IdentificationNr = sqlReader["identNr"].ToString();
                //first time allowance
                if (!(sqlReader["erstmaligeZulassung"] == DBNull.Value))
                {
                    // DateTime.Parse reads the text in the current culture. If it fails, the
                    // exception ends this method through the outer catch and later columns stay
                    // unread.
                    FirstTimeAllowance = DateTime.Parse(sqlReader["erstmaligeZulassung"].ToString());
                    if (FirstTimeAllowance < dtmMinValue)
                        FirstTimeAllowance = DateTime.MinValue;
                }
                //kind of car
                if (!(sqlReader["fahrzeugArt"] == DBNull.Value))
                    KindOfCar = sqlReader["fahrzeugArt"].ToString();
                //manufacturer trade mark
                if (!(sqlReader["fabrikmarke"] == DBNull.Value))
                    ManufacturerTradeMark = new ManufacturerTradeMark(sqlReader["fabrikmarke"].ToString());
                //trade name
                if (!(sqlReader["handelsbezeichnung"] == DBNull.Value))
                    TradeName = sqlReader["handelsbezeichnung"].ToString();
                //type of car
                if (!(sqlReader["fahrzeugType"] == DBNull.Value))
                    TypeOfCar = sqlReader["fahrzeugType"].ToString();
                //car location
                if (!(sqlReader["carLocation"] == DBNull.Value))
                    carLocation = sqlReader["carLocation"].ToString();
                //stapler id
                if (!(sqlReader["staplerId"] == DBNull.Value))
                    staplerId = sqlReader["staplerId"].ToString();

                // Reached only when every read above succeeded, so ExistingCar true means the row
                // was read completely.
                ExistingCar = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::SetProperties(OleDbDataReader, bool):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Main loader: fills every persisted field from the current row. The customer is built
        /// from the same row by ClsCustomer(sqlReader). leistungKw is assigned through
        /// EnginePowerKw, so the PS value is derived, not read. Up to baujahr a missing column or
        /// an unparsable value ends the method through the outer catch. From there on each column
        /// has its own fallback, so rows from tables without those later columns still load.
        /// </summary>
        private void SetProperties(JetOleDb.OleDbDataReader sqlReader, JetOleDb.OleDbConnection conn, bool queryCarContractData)
        {
            try
            {
                DateTime dtmMinValue = DateTime.Today.AddYears(-100);
                //autonummer
                if (!(sqlReader["lfdNr"] == DBNull.Value))
                    CarNr = Convert.ToInt64(sqlReader["lfdNr"].ToString());
                //Customer
                customer = new ClsCustomer(sqlReader);

                // Only statements that join T_CarServiceContract have an endDate column, so
                // callers set this flag just for them. Otherwise endDateCarServiceContract keeps
                // its previous value.
                if (queryCarContractData)
                {
                    try
                    {
                        if (!(sqlReader["endDate"] == DBNull.Value))
                        {
                            DateTime test;
                            // TryParse instead of Parse, so an unreadable value gives MinValue
                            // instead of aborting the remaining columns.
                            Boolean successDate = DateTime.TryParse(sqlReader["endDate"].ToString(), out test);
                            if (successDate)
                                this.endDateCarServiceContract = test;
                            else
                                this.endDateCarServiceContract = DateTime.MinValue;
                        }
                        else
                        {
                            endDateCarServiceContract = DateTime.MinValue;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when the column is missing from the row. The contract alert then
                        // never fires for this car, because MinValue never falls on or after a
                        // reference day.
                        endDateCarServiceContract = DateTime.MinValue;
                    }
                }

                //firmenbuchNr
                if (!(sqlReader["firmenbuchNr"] == DBNull.Value))
                    commercialRegisterNr = sqlReader["firmenbuchNr"].ToString();
                //Registration number
                if (!(sqlReader["kennzeichen"] == DBNull.Value))
                    CarRegistrationNumber = sqlReader["kennzeichen"].ToString();
                // Same "-" mapping as in the other loaders.
                if (CarRegistrationNumber == "-")
                    CarRegistrationNumber = "";
                //Kilometres mileage
                if (!(sqlReader["km_stand"] == DBNull.Value))
                    CarKilometresMileage = double.Parse(sqlReader["km_stand"].ToString());
                //Allowed date
                if (!(sqlReader["zugelassenAm"] == DBNull.Value))
                {
                    // Same 100-year floor, applied to the field directly instead of through the
                    // property.
                    allowedDate = DateTime.Parse(sqlReader["zugelassenAm"].ToString());
                    if (allowedDate < dtmMinValue)
                        allowedDate = DateTime.MinValue;
                }
                //identification number (cahssis number)
                if (!(sqlReader["identNr"] == DBNull.Value))
                    IdentificationNr = sqlReader["identNr"].ToString();
                //first time allowance
                if (!(sqlReader["erstmaligeZulassung"] == DBNull.Value))
                {
                    // A parse failure in one of these unguarded dates leaves every later field
                    // unread. Only the dates from baujahr on are wrapped one by one.
                    FirstTimeAllowance = DateTime.Parse(sqlReader["erstmaligeZulassung"].ToString());
                    if (FirstTimeAllowance < dtmMinValue)
                        FirstTimeAllowance = DateTime.MinValue;
                }
                //approval basis
                if (!(sqlReader["genehmigungsgrundlage"] == DBNull.Value))
                    ApprovalBasis = sqlReader["genehmigungsgrundlage"].ToString();
                //approval date
                if (!(sqlReader["datumGenehmigung"] == DBNull.Value))
                {
                    ApprovalDate = DateTime.Parse(sqlReader["datumGenehmigung"].ToString());
                    if (ApprovalDate < dtmMinValue)
                        ApprovalDate = DateTime.MinValue;
                }
                //approval nr
                if (!(sqlReader["genehmigungNr"] == DBNull.Value))
                    ApprovalNr = sqlReader["genehmigungNr"].ToString();
                //national code
                if (!(sqlReader["nationalerCode"] == DBNull.Value))
                    NationalCode = sqlReader["nationalerCode"].ToString();
                //kind of car
                if (!(sqlReader["fahrzeugArt"] == DBNull.Value))
                    KindOfCar = sqlReader["fahrzeugArt"].ToString();
                //manufacturer trade mark
                if (!(sqlReader["fabrikmarke"] == DBNull.Value))
                    ManufacturerTradeMark = new ManufacturerTradeMark(sqlReader["fabrikmarke"].ToString());
                //trade name
                if (!(sqlReader["handelsbezeichnung"] == DBNull.Value))
                    TradeName = sqlReader["handelsbezeichnung"].ToString();
                //type of car
                if (!(sqlReader["fahrzeugType"] == DBNull.Value))
                    TypeOfCar = sqlReader["fahrzeugType"].ToString();
                //color of car
                if (!(sqlReader["farbe"] == DBNull.Value))
                    ColorOfCar = sqlReader["farbe"].ToString();
                //color nr
                if (!(sqlReader["farbeNr"] == DBNull.Value))
                    ColorNr = sqlReader["farbeNr"].ToString();
                //count of seats available
                if (!(sqlReader["sitzplaetze"] == DBNull.Value))
                    CountOfAvailableSeats = Convert.ToInt32(sqlReader["sitzplaetze"].ToString());
                //empty weight
                if (!(sqlReader["eigengewicht"] == DBNull.Value))
                    EmptyWeight = double.Parse(sqlReader["eigengewicht"].ToString());
                //gross weight
                if (!(sqlReader["gesamtgewicht"] == DBNull.Value))
                    GrossWeight = double.Parse(sqlReader["gesamtgewicht"].ToString());
                //tyre dimension
                if (!(sqlReader["reifenDimension"] == DBNull.Value))
                    TyreDimension = sqlReader["reifenDimension"].ToString();
                //engine identification number
                if (!(sqlReader["motornummer"] == DBNull.Value))
                    EngineIdentificationNr = sqlReader["motornummer"].ToString();
                //type of drive
                if (!(sqlReader["antriebsart"] == DBNull.Value))
                    TypeOfDrive = new TypeOfDriveObject(sqlReader["antriebsart"].ToString());
                //maximum speed
                if (!(sqlReader["hoechstgeschwind"] == DBNull.Value))
                    MaximumSpeed = double.Parse(sqlReader["hoechstgeschwind"].ToString());
                //swept volume
                if (!(sqlReader["hubraum"] == DBNull.Value))
                    SweptVolume = double.Parse(sqlReader["hubraum"].ToString());
                //engine power (kw)
                if (!(sqlReader["leistungKw"] == DBNull.Value))
                    EnginePowerKw = double.Parse(sqlReader["leistungKw"].ToString());
                //total fuel consumption
                if (!(sqlReader["kraftstoffverbrauchGesamt"] == DBNull.Value))
                    TotalFuelConsumption = double.Parse(sqlReader["kraftstoffverbrauchGesamt"].ToString());
                //CO2-emission
                if (!(sqlReader["co2Ausstoss_g_km"] == DBNull.Value))
                    co2Emission_g_km = double.Parse(sqlReader["co2Ausstoss_g_km"].ToString());
                //kind of sticker
                if (!(sqlReader["plaketteArt"] == DBNull.Value))
                    KindOfSticker = sqlReader["plaketteArt"].ToString();
                //kind of gear unit
                if (!(sqlReader["getriebeArt"] == DBNull.Value))
                    KindOfGearUnit = new GearUnitObject(sqlReader["getriebeArt"].ToString());
                //security code
                if (!(sqlReader["securityCode"] == DBNull.Value))
                    SecurityCode = sqlReader["securityCode"].ToString();
                //radio code
                if (!(sqlReader["radioCode"] == DBNull.Value))
                    RadioCode = sqlReader["radioCode"].ToString();
                //key nr
                if (!(sqlReader["schluesselNr"] == DBNull.Value))
                    KeyNr = sqlReader["schluesselNr"].ToString();
                //next year service
                if (!(sqlReader["naechstesJahresService"] == DBNull.Value))
                {
                    // Service due dates use the same floor. An unset date stays MinValue, and the
                    // alert scans skip it because it never reaches the reference day.
                    NextYearService = DateTime.Parse(sqlReader["naechstesJahresService"].ToString());
                    if (NextYearService < dtmMinValue)
                        NextYearService = DateTime.MinValue;
                }
                //next klimat service
                if (!(sqlReader["naechstesKlimaService"] == DBNull.Value))
                {
                    NextKlimaService = DateTime.Parse(sqlReader["naechstesKlimaService"].ToString());
                    if (NextKlimaService < dtmMinValue)
                        NextKlimaService = DateTime.MinValue;
                }
                //enclosure tyre - Reifeneinlagerung
                if (!(sqlReader["reifenEinlagerung"] == DBNull.Value))
                    EnclosureTyre = sqlReader["reifenEinlagerung"].ToString();
                //tyre stock removal
                if (!(sqlReader["reifenAuslagerung"] == DBNull.Value))
                    TyreStockRemoval = sqlReader["reifenAuslagerung"].ToString();
                //truebungszahl
                if (!(sqlReader["truebungszahl"] == DBNull.Value))
                    Truebungszahl = double.Parse(sqlReader["truebungszahl"].ToString());
                //mast
                if (!(sqlReader["mast"] == DBNull.Value))
                    mast = sqlReader["mast"].ToString();
                //cabin
                if (!(sqlReader["cabin"] == DBNull.Value))
                    cabin = sqlReader["cabin"].ToString();
                //notice
                if (!(sqlReader["notice"] == DBNull.Value))
                    notice = sqlReader["notice"].ToString();
                // DBNull turns into an empty string through ToString, so a NULL value and a
                // missing column both end as "".
                try { notice_2 = sqlReader["notice_2"].ToString(); } catch (Exception ex) { notice_2 = ""; }
                //car location
                if (!(sqlReader["carLocation"] == DBNull.Value))
                    carLocation = sqlReader["carLocation"].ToString();
                //stapler id
                if (!(sqlReader["staplerId"] == DBNull.Value))
                    staplerId = sqlReader["staplerId"].ToString();
                //next pickerl date
                if (!(sqlReader["nextPickerlDate"] == DBNull.Value))
                {
                    nextPickerlDate = DateTime.Parse(sqlReader["nextPickerlDate"].ToString());
                    if (nextPickerlDate < dtmMinValue)
                        nextPickerlDate = DateTime.MinValue;
                }
                //nextAuDate
                if (!(sqlReader["nextAuDate"] == DBNull.Value))
                {
                    nextAuDate = DateTime.Parse(sqlReader["nextAuDate"].ToString());
                    if (nextAuDate < dtmMinValue)
                        nextAuDate = DateTime.MinValue;
                }
                //baujahr
                try
                {
                    // From here on each column has its own try block. A column missing from the
                    // queried table, or an unparsable value, resets only that field, and loading
                    // continues with the next one.
                    if (!(sqlReader["baujahr"] == DBNull.Value))
                    {
                        baujahr = DateTime.Parse(sqlReader["baujahr"].ToString());
                        if (baujahr < dtmMinValue)
                            baujahr = DateTime.MinValue;
                    }
                }
                catch (Exception ex)
                {
                    baujahr = DateTime.MinValue;
                }
                //lastLaermzertifikatCheck
                try
                {
                    if (!(sqlReader["lastLaermzertifikatCheck"] == DBNull.Value))
                    {
                        lastLaermzertifikatCheck = DateTime.Parse(sqlReader["lastLaermzertifikatCheck"].ToString());
                        if (lastLaermzertifikatCheck < dtmMinValue)
                            lastLaermzertifikatCheck = DateTime.MinValue;
                    }
                }
                catch (Exception ex)
                {
                    lastLaermzertifikatCheck = DateTime.MinValue;
                }
                //lastTachoCheck
                try
                {
                    if (!(sqlReader["lastTachoCheck"] == DBNull.Value))
                    {
                        lastTachoCheck = DateTime.Parse(sqlReader["lastTachoCheck"].ToString());
                        if (lastTachoCheck < dtmMinValue)
                            lastTachoCheck = DateTime.MinValue;
                    }
                }
                catch (Exception ex)
                {
                    lastTachoCheck = DateTime.MinValue;
                }
                //nextBatteryService
                try
                {
                    if (!(sqlReader["nextBatteryService"] == DBNull.Value))
                    {
                        nextBatteryService = DateTime.Parse(sqlReader["nextBatteryService"].ToString());
                        if (nextBatteryService < dtmMinValue)
                            nextBatteryService = DateTime.MinValue;
                    }
                }
                catch (Exception ex)
                {
                    nextBatteryService = DateTime.MinValue;
                }
                //batteryElectricityPower
                try
                {
                    if (!(sqlReader["batteryElectricityPower"] == DBNull.Value))
                        batteryElectricityPower = sqlReader["batteryElectricityPower"].ToString();
                }
                catch (Exception ex)
                {
                    batteryElectricityPower = "";
                }
                //batteryElectricalVoltage
                try
                {
                    if (!(sqlReader["batteryElectricalVoltage"] == DBNull.Value))
                        batteryElectricalVoltage = sqlReader["batteryElectricalVoltage"].ToString();
                }
                catch (Exception ex)
                {
                    batteryElectricalVoltage = "";
                }
                //batteryType
                try
                {
                    if (!(sqlReader["batteryType"] == DBNull.Value))
                        batteryType = sqlReader["batteryType"].ToString();
                }
                catch (Exception ex)
                {
                    batteryType = "";
                }
                //alertCompletedDate
                try
                {
                    // No DBNull test is needed: NULL becomes an empty string, which TryParse
                    // rejects, giving MinValue. MinValue means no alert completed yet, so
                    // GetAllAlerts does not hold back alerts for this car.
                    DateTime test;
                    Boolean successDate = DateTime.TryParse(sqlReader["alertCompletedDate"].ToString(), out test);
                    if (successDate)
                        this.alertCompletedDate = test;
                    else
                        this.alertCompletedDate = DateTime.MinValue;
                }
                catch (Exception ex)
                {
                    alertCompletedDate = DateTime.MinValue;
                }

                // Set only after all columns above were handled, so a failing column before
                // baujahr leaves ExistingCar false.
                ExistingCar = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::SetProperties(OleDbDataReader, OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Full loader used by the connection-string constructor. Instead of reading customer
        /// columns from the row, it loads the customer by kundenNr through ClsCustomer(long, conn)
        /// on the same connection, and it always tries the endDate column. A NULL kundenNr makes
        /// the conversion throw, so every field after lfdNr stays unread.
        /// </summary>
        private void GetCarValues(JetOleDb.OleDbDataReader sqlReader, JetOleDb.OleDbConnection conn)
        {
            try
            {
                DateTime dtmMinValue = DateTime.Today.AddYears(-100);
                //autonummer
                if (!(sqlReader["lfdNr"] == DBNull.Value))
                    CarNr = Convert.ToInt64(sqlReader["lfdNr"].ToString());
                //Customer
                customer = new ClsCustomer(Convert.ToInt64(sqlReader["kundenNr"].ToString()), conn);
                //endDate for car service contract
                try
                {
                    // DateTime.Parse throws both for a missing column and for NULL, which arrives
                    // as empty text; either way the contract end date falls back to MinValue.
                    endDateCarServiceContract = DateTime.Parse(sqlReader["endDate"].ToString());
                }
                catch (Exception ex)
                {
                    endDateCarServiceContract = DateTime.MinValue;
                }
                //firmenbuchNr
                if (!(sqlReader["firmenbuchNr"] == DBNull.Value))
                    commercialRegisterNr = sqlReader["firmenbuchNr"].ToString();
                //Registration number
                if (!(sqlReader["kennzeichen"] == DBNull.Value))
                    CarRegistrationNumber = sqlReader["kennzeichen"].ToString();
                if (CarRegistrationNumber == "-")
                    CarRegistrationNumber = "";
                //Kilometres mileage
                if (!(sqlReader["km_stand"] == DBNull.Value))
                    CarKilometresMileage = double.Parse(sqlReader["km_stand"].ToString());
                //Allowed date
                if (!(sqlReader["zugelassenAm"] == DBNull.Value))
                {
                    allowedDate = DateTime.Parse(sqlReader["zugelassenAm"].ToString());
                    if (allowedDate < dtmMinValue)
                        allowedDate = DateTime.MinValue;
                }
                //identification number (cahssis number)
                if (!(sqlReader["identNr"] == DBNull.Value))
                    IdentificationNr = sqlReader["identNr"].ToString();
                //first time allowance
                if (!(sqlReader["erstmaligeZulassung"] == DBNull.Value))
                {
                    FirstTimeAllowance = DateTime.Parse(sqlReader["erstmaligeZulassung"].ToString());
                    if (FirstTimeAllowance < dtmMinValue)
                        FirstTimeAllowance = DateTime.MinValue;
                }
                //approval basis
                if (!(sqlReader["genehmigungsgrundlage"] == DBNull.Value))
                    ApprovalBasis = sqlReader["genehmigungsgrundlage"].ToString();
                //approval date
                if (!(sqlReader["datumGenehmigung"] == DBNull.Value))
                {
                    ApprovalDate = DateTime.Parse(sqlReader["datumGenehmigung"].ToString());
                    if (ApprovalDate < dtmMinValue)
                        ApprovalDate = DateTime.MinValue;
                }
                //approval nr
                if (!(sqlReader["genehmigungNr"] == DBNull.Value))
                    ApprovalNr = sqlReader["genehmigungNr"].ToString();
                //national code
                if (!(sqlReader["nationalerCode"] == DBNull.Value))
                    NationalCode = sqlReader["nationalerCode"].ToString();
                //kind of car
                if (!(sqlReader["fahrzeugArt"] == DBNull.Value))
                    KindOfCar = sqlReader["fahrzeugArt"].ToString();
                //manufacturer trade mark
                if (!(sqlReader["fabrikmarke"] == DBNull.Value))
                    ManufacturerTradeMark = new ManufacturerTradeMark(sqlReader["fabrikmarke"].ToString());
                //trade name
                if (!(sqlReader["handelsbezeichnung"] == DBNull.Value))
                    TradeName = sqlReader["handelsbezeichnung"].ToString();
                //type of car
                if (!(sqlReader["fahrzeugType"] == DBNull.Value))
                    TypeOfCar = sqlReader["fahrzeugType"].ToString();
                //color of car
                if (!(sqlReader["farbe"] == DBNull.Value))
                    ColorOfCar = sqlReader["farbe"].ToString();
                //color nr
                if (!(sqlReader["farbeNr"] == DBNull.Value))
                    ColorNr = sqlReader["farbeNr"].ToString();
                //count of seats available
                if (!(sqlReader["sitzplaetze"] == DBNull.Value))
                    CountOfAvailableSeats = Convert.ToInt32(sqlReader["sitzplaetze"].ToString());
                //empty weight
                if (!(sqlReader["eigengewicht"] == DBNull.Value))
                    EmptyWeight = double.Parse(sqlReader["eigengewicht"].ToString());
                //gross weight
                if (!(sqlReader["gesamtgewicht"] == DBNull.Value))
                    GrossWeight = double.Parse(sqlReader["gesamtgewicht"].ToString());
                //tyre dimension
                if (!(sqlReader["reifenDimension"] == DBNull.Value))
                    TyreDimension = sqlReader["reifenDimension"].ToString();
                //engine identification number
                if (!(sqlReader["motornummer"] == DBNull.Value))
                    EngineIdentificationNr = sqlReader["motornummer"].ToString();
                //type of drive
                if (!(sqlReader["antriebsart"] == DBNull.Value))
                    TypeOfDrive = new TypeOfDriveObject(sqlReader["antriebsart"].ToString());
                //maximum speed
                if (!(sqlReader["hoechstgeschwind"] == DBNull.Value))
                    MaximumSpeed = double.Parse(sqlReader["hoechstgeschwind"].ToString());
                //swept volume
                if (!(sqlReader["hubraum"] == DBNull.Value))
                    SweptVolume = double.Parse(sqlReader["hubraum"].ToString());
                //engine power (kw)
                if (!(sqlReader["leistungKw"] == DBNull.Value))
                    EnginePowerKw = double.Parse(sqlReader["leistungKw"].ToString());
                //total fuel consumption
                if (!(sqlReader["kraftstoffverbrauchGesamt"] == DBNull.Value))
                    TotalFuelConsumption = double.Parse(sqlReader["kraftstoffverbrauchGesamt"].ToString());
                //CO2-emission
                if (!(sqlReader["co2Ausstoss_g_km"] == DBNull.Value))
                    co2Emission_g_km = double.Parse(sqlReader["co2Ausstoss_g_km"].ToString());
                //kind of sticker
                if (!(sqlReader["plaketteArt"] == DBNull.Value))
                    KindOfSticker = sqlReader["plaketteArt"].ToString();
                //kind of gear unit
                if (!(sqlReader["getriebeArt"] == DBNull.Value))
                    KindOfGearUnit = new GearUnitObject(sqlReader["getriebeArt"].ToString());
                //security code
                if (!(sqlReader["securityCode"] == DBNull.Value))
                    SecurityCode = sqlReader["securityCode"].ToString();
                //radio code
                if (!(sqlReader["radioCode"] == DBNull.Value))
                    RadioCode = sqlReader["radioCode"].ToString();
                //key nr
                if (!(sqlReader["schluesselNr"] == DBNull.Value))
                    KeyNr = sqlReader["schluesselNr"].ToString();
                //next year service
                if (!(sqlReader["naechstesJahresService"] == DBNull.Value))
                {
                    NextYearService = DateTime.Parse(sqlReader["naechstesJahresService"].ToString());
                    if (NextYearService < dtmMinValue)
                        NextYearService = DateTime.MinValue;
                }
                //next klimat service
                if (!(sqlReader["naechstesKlimaService"] == DBNull.Value))
                {
                    NextKlimaService = DateTime.Parse(sqlReader["naechstesKlimaService"].ToString());
                    if (NextKlimaService < dtmMinValue)
                        NextKlimaService = DateTime.MinValue;
                }
                //enclosure tyre - Reifeneinlagerung
                if (!(sqlReader["reifenEinlagerung"] == DBNull.Value))
                    EnclosureTyre = sqlReader["reifenEinlagerung"].ToString();
                //tyre stock removal
                if (!(sqlReader["reifenAuslagerung"] == DBNull.Value))
                    TyreStockRemoval = sqlReader["reifenAuslagerung"].ToString();
                //truebungszahl
                if (!(sqlReader["truebungszahl"] == DBNull.Value))
                    Truebungszahl = double.Parse(sqlReader["truebungszahl"].ToString());
                //mast
                if (!(sqlReader["mast"] == DBNull.Value))
                    mast = sqlReader["mast"].ToString();
                //cabin
                if (!(sqlReader["cabin"] == DBNull.Value))
                    cabin = sqlReader["cabin"].ToString();
                //notice
                if (!(sqlReader["notice"] == DBNull.Value))
                    notice = sqlReader["notice"].ToString();
                try { notice_2 = sqlReader["notice_2"].ToString(); } catch (Exception ex) { notice_2 = ""; }
                //car location
                if (!(sqlReader["carLocation"] == DBNull.Value))
                    carLocation = sqlReader["carLocation"].ToString();
                //stapler id
                if (!(sqlReader["staplerId"] == DBNull.Value))
                    staplerId = sqlReader["staplerId"].ToString();
                //next pickerl date
                if (!(sqlReader["nextPickerlDate"] == DBNull.Value))
                {
                    nextPickerlDate = DateTime.Parse(sqlReader["nextPickerlDate"].ToString());
                    if (nextPickerlDate < dtmMinValue)
                        nextPickerlDate = DateTime.MinValue;
                }
                //nextAuDate
                if (!(sqlReader["nextAuDate"] == DBNull.Value))
                {
                    nextAuDate = DateTime.Parse(sqlReader["nextAuDate"].ToString());
                    if (nextAuDate < dtmMinValue)
                        nextAuDate = DateTime.MinValue;
                }
                //baujahr
                try
                {
                    // Same per-column fallbacks as in SetProperties, so a row lacking these later
                    // columns still loads.
                    if (!(sqlReader["baujahr"] == DBNull.Value))
                    {
                        baujahr = DateTime.Parse(sqlReader["baujahr"].ToString());
                        if (baujahr < dtmMinValue)
                            baujahr = DateTime.MinValue;
                    }
                }
                catch (Exception ex)
                {
                    baujahr = DateTime.MinValue;
                }
                //lastLaermzertifikatCheck
                try
                {
                    if (!(sqlReader["lastLaermzertifikatCheck"] == DBNull.Value))
                    {
                        lastLaermzertifikatCheck = DateTime.Parse(sqlReader["lastLaermzertifikatCheck"].ToString());
                        if (lastLaermzertifikatCheck < dtmMinValue)
                            lastLaermzertifikatCheck = DateTime.MinValue;
                    }
                }
                catch (Exception ex)
                {
                    lastLaermzertifikatCheck = DateTime.MinValue;
                }
                //lastTachoCheck
                try
                {
                    if (!(sqlReader["lastTachoCheck"] == DBNull.Value))
                    {
                        lastTachoCheck = DateTime.Parse(sqlReader["lastTachoCheck"].ToString());
                        if (lastTachoCheck < dtmMinValue)
                            lastTachoCheck = DateTime.MinValue;
                    }
                }
                catch (Exception ex)
                {
                    lastTachoCheck = DateTime.MinValue;
                }
                //nextBatteryService
                try
                {
                    if (!(sqlReader["nextBatteryService"] == DBNull.Value))
                    {
                        nextBatteryService = DateTime.Parse(sqlReader["nextBatteryService"].ToString());
                        if (nextBatteryService < dtmMinValue)
                            nextBatteryService = DateTime.MinValue;
                    }
                }
                catch (Exception ex)
                {
                    nextBatteryService = DateTime.MinValue;
                }
                //batteryElectricityPower
                try
                {
                    if (!(sqlReader["batteryElectricityPower"] == DBNull.Value))
                        batteryElectricityPower = sqlReader["batteryElectricityPower"].ToString();
                }
                catch (Exception ex)
                {
                    batteryElectricityPower = "";
                }
                //batteryElectricalVoltage
                try
                {
                    if (!(sqlReader["batteryElectricalVoltage"] == DBNull.Value))
                        batteryElectricalVoltage = sqlReader["batteryElectricalVoltage"].ToString();
                }
                catch (Exception ex)
                {
                    batteryElectricalVoltage = "";
                }
                //batteryType
                try
                {
                    if (!(sqlReader["batteryType"] == DBNull.Value))
                        batteryType = sqlReader["batteryType"].ToString();
                }
                catch (Exception ex)
                {
                    batteryType = "";
                }
                //alertCompletedDate
                try
                {
                    // Parse instead of TryParse; the catch gives the same result, MinValue, for
                    // NULL or unparsable values.
                    alertCompletedDate = DateTime.Parse(sqlReader["alertCompletedDate"].ToString());
                }
                catch (Exception ex)
                {
                    alertCompletedDate = DateTime.MinValue;
                }

                // As in the other loaders, ExistingCar is set only when nothing above escaped to
                // the outer catch.
                ExistingCar = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::GetCarValues(OleDbDataReader, OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Loader for reads inside a transaction. The customer is fetched by kundenNr within trans.
        /// lfdNr is read without a DBNull check, and from mast on every column falls back
        /// individually. Neither endDate nor the contract is read.
        /// </summary>
        private void SetProperties(JetOleDb.OleDbDataReader sqlReader, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction trans)
        {
            try
            {
                DateTime dtmMinValue = DateTime.Today.AddYears(-100);
                //autonummer
                CarNr = Convert.ToInt64(sqlReader["lfdNr"].ToString());
                //Customer
                customer = new ClsCustomer(Convert.ToInt64(sqlReader["kundenNr"].ToString()), conn, trans);
                //firmenbuchNr
                if (!(sqlReader["firmenbuchNr"] == DBNull.Value))
                    commercialRegisterNr = sqlReader["firmenbuchNr"].ToString();
                //Registration number
                if (!(sqlReader["kennzeichen"] == DBNull.Value))
                    CarRegistrationNumber = sqlReader["kennzeichen"].ToString();
                if (CarRegistrationNumber == "-")
                    CarRegistrationNumber = "";
                //Kilometres mileage
                if (!(sqlReader["km_stand"] == DBNull.Value))
                    CarKilometresMileage = double.Parse(sqlReader["km_stand"].ToString());
                //Allowed date
                if (!(sqlReader["zugelassenAm"] == DBNull.Value))
                {
                    allowedDate = DateTime.Parse(sqlReader["zugelassenAm"].ToString());
                    if (allowedDate < dtmMinValue)
                        allowedDate = DateTime.MinValue;
                }
                //identification number (cahssis number)
                if (!(sqlReader["identNr"] == DBNull.Value))
                    IdentificationNr = sqlReader["identNr"].ToString();
                //first time allowance
                if (!(sqlReader["erstmaligeZulassung"] == DBNull.Value))
                {
                    FirstTimeAllowance = DateTime.Parse(sqlReader["erstmaligeZulassung"].ToString());
                    if (FirstTimeAllowance < dtmMinValue)
                        FirstTimeAllowance = DateTime.MinValue;
                }
                //approval basis
                if (!(sqlReader["genehmigungsgrundlage"] == DBNull.Value))
                    ApprovalBasis = sqlReader["genehmigungsgrundlage"].ToString();
                //approval date
                if (!(sqlReader["datumGenehmigung"] == DBNull.Value))
                {
                    ApprovalDate = DateTime.Parse(sqlReader["datumGenehmigung"].ToString());
                    if (ApprovalDate < dtmMinValue)
                        ApprovalDate = DateTime.MinValue;
                }
                //approval nr
                if (!(sqlReader["genehmigungNr"] == DBNull.Value))
                    ApprovalNr = sqlReader["genehmigungNr"].ToString();
                //national code
                if (!(sqlReader["nationalerCode"] == DBNull.Value))
                    NationalCode = sqlReader["nationalerCode"].ToString();
                //kind of car
                if (!(sqlReader["fahrzeugArt"] == DBNull.Value))
                    KindOfCar = sqlReader["fahrzeugArt"].ToString();
                //manufacturer trade mark
                if (!(sqlReader["fabrikmarke"] == DBNull.Value))
                    ManufacturerTradeMark = new ManufacturerTradeMark(sqlReader["fabrikmarke"].ToString());
                //trade name
                if (!(sqlReader["handelsbezeichnung"] == DBNull.Value))
                    TradeName = sqlReader["handelsbezeichnung"].ToString();
                //type of car
                if (!(sqlReader["fahrzeugType"] == DBNull.Value))
                    TypeOfCar = sqlReader["fahrzeugType"].ToString();
                //color of car
                if (!(sqlReader["farbe"] == DBNull.Value))
                    ColorOfCar = sqlReader["farbe"].ToString();
                //color nr
                if (!(sqlReader["farbeNr"] == DBNull.Value))
                    ColorNr = sqlReader["farbeNr"].ToString();
                //count of seats available
                if (!(sqlReader["sitzplaetze"] == DBNull.Value))
                    CountOfAvailableSeats = Convert.ToInt32(sqlReader["sitzplaetze"].ToString());
                //empty weight
                if (!(sqlReader["eigengewicht"] == DBNull.Value))
                    EmptyWeight = double.Parse(sqlReader["eigengewicht"].ToString());
                //gross weight
                if (!(sqlReader["gesamtgewicht"] == DBNull.Value))
                    GrossWeight = double.Parse(sqlReader["gesamtgewicht"].ToString());
                //tyre dimension
                if (!(sqlReader["reifenDimension"] == DBNull.Value))
                    TyreDimension = sqlReader["reifenDimension"].ToString();
                //engine identification number
                if (!(sqlReader["motornummer"] == DBNull.Value))
                    EngineIdentificationNr = sqlReader["motornummer"].ToString();
                //type of drive
                if (!(sqlReader["antriebsart"] == DBNull.Value))
                    TypeOfDrive = new TypeOfDriveObject(sqlReader["antriebsart"].ToString());
                //maximum speed
                if (!(sqlReader["hoechstgeschwind"] == DBNull.Value))
                    MaximumSpeed = double.Parse(sqlReader["hoechstgeschwind"].ToString());
                //swept volume
                if (!(sqlReader["hubraum"] == DBNull.Value))
                    SweptVolume = double.Parse(sqlReader["hubraum"].ToString());
                //engine power (kw)
                if (!(sqlReader["leistungKw"] == DBNull.Value))
                    EnginePowerKw = double.Parse(sqlReader["leistungKw"].ToString());
                //total fuel consumption
                if (!(sqlReader["kraftstoffverbrauchGesamt"] == DBNull.Value))
                    TotalFuelConsumption = double.Parse(sqlReader["kraftstoffverbrauchGesamt"].ToString());
                //CO2-emission
                if (!(sqlReader["co2Ausstoss_g_km"] == DBNull.Value))
                    co2Emission_g_km = double.Parse(sqlReader["co2Ausstoss_g_km"].ToString());
                //kind of sticker
                if (!(sqlReader["plaketteArt"] == DBNull.Value))
                    KindOfSticker = sqlReader["plaketteArt"].ToString();
                //kind of gear unit
                if (!(sqlReader["getriebeArt"] == DBNull.Value))
                    KindOfGearUnit = new GearUnitObject(sqlReader["getriebeArt"].ToString());
                //security code
                if (!(sqlReader["securityCode"] == DBNull.Value))
                    SecurityCode = sqlReader["securityCode"].ToString();
                //radio code
                if (!(sqlReader["radioCode"] == DBNull.Value))
                    RadioCode = sqlReader["radioCode"].ToString();
                //key nr
                if (!(sqlReader["schluesselNr"] == DBNull.Value))
                    KeyNr = sqlReader["schluesselNr"].ToString();
                //next year service
                if (!(sqlReader["naechstesJahresService"] == DBNull.Value))
                {
                    NextYearService = DateTime.Parse(sqlReader["naechstesJahresService"].ToString());
                    if (NextYearService < dtmMinValue)
                        NextYearService = DateTime.MinValue;
                }
                //next klimat service
                if (!(sqlReader["naechstesKlimaService"] == DBNull.Value))
                {
                    NextKlimaService = DateTime.Parse(sqlReader["naechstesKlimaService"].ToString());
                    if (NextKlimaService < dtmMinValue)
                        NextKlimaService = DateTime.MinValue;
                }
                //enclosure tyre - Reifeneinlagerung
                if (!(sqlReader["reifenEinlagerung"] == DBNull.Value))
                    enclosureTyre = sqlReader["reifenEinlagerung"].ToString();
                //tyre stock removal
                if (!(sqlReader["reifenAuslagerung"] == DBNull.Value))
                    TyreStockRemoval = sqlReader["reifenAuslagerung"].ToString();
                //truebungszahl
                if (!(sqlReader["truebungszahl"] == DBNull.Value))
                    Truebungszahl = double.Parse(sqlReader["truebungszahl"].ToString());
                //mast
                try
                {
                    // Wrapped one by one, so a table without these later columns still loads; each
                    // failure resets only its own field.
                    if (!(sqlReader["mast"] == DBNull.Value))
                        mast = sqlReader["mast"].ToString();
                }
                catch (Exception ex)
                {
                    mast = "";
                }
                //cabin
                try
                {
                    if (!(sqlReader["cabin"] == DBNull.Value))
                        cabin = sqlReader["cabin"].ToString();
                }
                catch (Exception ex)
                {
                    cabin = "";
                }
                //notice
                try
                {
                    if (!(sqlReader["notice"] == DBNull.Value))
                        notice = sqlReader["notice"].ToString();
                }
                catch (Exception ex)
                {
                    notice = "";
                }
                try { notice_2 = sqlReader["notice_2"].ToString(); } catch (Exception ex) { notice_2 = ""; }
                //car location
                try
                {
                    if (!(sqlReader["carLocation"] == DBNull.Value))
                        carLocation = sqlReader["carLocation"].ToString();
                }
                catch (Exception ex)
                {
                    carLocation = "";
                }
                //stapler id
                try
                {
                    if (!(sqlReader["staplerId"] == DBNull.Value))
                        staplerId = sqlReader["staplerId"].ToString();
                }
                catch (Exception ex)
                {
                    staplerId = "";
                }
                //next pickerl date
                try
                {
                    if (!(sqlReader["nextPickerlDate"] == DBNull.Value))
                    {
                        nextPickerlDate = DateTime.Parse(sqlReader["nextPickerlDate"].ToString());
                        if (nextPickerlDate < dtmMinValue)
                            nextPickerlDate = DateTime.MinValue;
                    }
                }
                catch (Exception ex)
                {
                    nextPickerlDate = DateTime.MinValue;
                }
                //nextAuDate
                try
                {
                    if (!(sqlReader["nextAuDate"] == DBNull.Value))
                    {
                        nextAuDate = DateTime.Parse(sqlReader["nextAuDate"].ToString());
                        if (nextAuDate < dtmMinValue)
                            nextAuDate = DateTime.MinValue;
                    }
                }
                catch (Exception ex)
                {
                    nextAuDate = DateTime.MinValue;
                }
                //baujahr
                try
                {
                    if (!(sqlReader["baujahr"] == DBNull.Value))
                    {
                        baujahr = DateTime.Parse(sqlReader["baujahr"].ToString());
                        if (baujahr < dtmMinValue)
                            baujahr = DateTime.MinValue;
                    }
                }
                catch (Exception ex)
                {
                    baujahr = DateTime.MinValue;
                }
                //lastLaermzertifikatCheck
                try
                {
                    if (!(sqlReader["lastLaermzertifikatCheck"] == DBNull.Value))
                    {
                        lastLaermzertifikatCheck = DateTime.Parse(sqlReader["lastLaermzertifikatCheck"].ToString());
                        if (lastLaermzertifikatCheck < dtmMinValue)
                            lastLaermzertifikatCheck = DateTime.MinValue;
                    }
                }
                catch (Exception ex)
                {
                    lastLaermzertifikatCheck = DateTime.MinValue;
                }
                //lastTachoCheck
                try
                {
                    if (!(sqlReader["lastTachoCheck"] == DBNull.Value))
                    {
                        lastTachoCheck = DateTime.Parse(sqlReader["lastTachoCheck"].ToString());
                        if (lastTachoCheck < dtmMinValue)
                            lastTachoCheck = DateTime.MinValue;
                    }
                }
                catch (Exception ex)
                {
                    lastTachoCheck = DateTime.MinValue;
                }
                //nextBatteryService
                try
                {
                    if (!(sqlReader["nextBatteryService"] == DBNull.Value))
                    {
                        nextBatteryService = DateTime.Parse(sqlReader["nextBatteryService"].ToString());
                        if (nextBatteryService < dtmMinValue)
                            nextBatteryService = DateTime.MinValue;
                    }
                }
                catch (Exception ex)
                {
                    nextBatteryService = DateTime.MinValue;
                }
                //batteryElectricityPower
                try
                {
                    if (!(sqlReader["batteryElectricityPower"] == DBNull.Value))
                        batteryElectricityPower = sqlReader["batteryElectricityPower"].ToString();
                }
                catch (Exception ex)
                {
                    batteryElectricityPower = "";
                }
                //batteryElectricalVoltage
                try
                {
                    if (!(sqlReader["batteryElectricalVoltage"] == DBNull.Value))
                        batteryElectricalVoltage = sqlReader["batteryElectricalVoltage"].ToString();
                }
                catch (Exception ex)
                {
                    batteryElectricalVoltage = "";
                }
                //batteryType
                try
                {
                    if (!(sqlReader["batteryType"] == DBNull.Value))
                        batteryType = sqlReader["batteryType"].ToString();
                }
                catch (Exception ex)
                {
                    batteryType = "";
                }
                //alertCompletedDate
                try
                {
                    alertCompletedDate = DateTime.Parse(sqlReader["alertCompletedDate"].ToString());
                }
                catch (Exception ex)
                {
                    alertCompletedDate = DateTime.MinValue;
                }

                ExistingCar = true;
            }
            catch (Exception ex)
            {
                // Failures of this overload are logged under the prefix
                // DocumentJob::SetProperties.
                ClsLog.Instance.LOG_ERR("DocumentJob::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        #endregion //private methods
        #region properties
        //***properties**********************************************************
        public long CarNr
        {
            get { return lfdNr; }
            set { lfdNr = value; }
        }
        public ClsCustomer Customer
        {
            get { return customer; }
            set { customer = value; }
        }
        public string CarRegistrationNumber
        {
            get { return registrationNumber; }
            set { registrationNumber = value; }
        }
        public double CarKilometresMileage
        {
            get { return kilometresMileage; }
            set { kilometresMileage = value; }
        }
        public DateTime AllowedDate
        {
            get { return allowedDate; }
            set { allowedDate = value; }
        }
        public string IdentificationNr
        {
            get { return identificationNr; }
            set { identificationNr = value; }
        }
        public DateTime FirstTimeAllowance
        {
            get { return firstTimeAllowance; }
            set { firstTimeAllowance = value; }
        }
        public string ApprovalBasis
        {
            get { return approvalBasis; }
            set { approvalBasis = value; }
        }
        public DateTime ApprovalDate
        {
            get { return approvalDate; }
            set { approvalDate = value; }
        }
        public string ApprovalNr
        {
            get { return approvalNr; }
            set { approvalNr = value; }
        }
        public string NationalCode
        {
            get { return nationalerCode; }
            set { nationalerCode = value; }
        }
        public string KindOfCar
        {
            get { return kindOfCar; }
            set { kindOfCar = value; }
        }
        public ManufacturerTradeMark ManufacturerTradeMark
        {
            get { return manufacturerTradeMark; }
            set { manufacturerTradeMark = value; }
        }
        public string TradeName
        {
            get { return tradeName; }
            set { tradeName = value; }
        }
        public string TypeOfCar
        {
            get { return typeOfCar; }
            set { typeOfCar = value; }
        }
        public string ColorOfCar
        {
            get { return colorOfCar; }
            set { colorOfCar = value; }
        }
        public int CountOfAvailableSeats
        {
            get { return seatsAvailable; }
            set { seatsAvailable = value; }
        }
        public double EmptyWeight
        {
            get { return emptyWeight; }
            set { emptyWeight = value; }
        }
        public double GrossWeight
        {
            get { return grossWeight; }
            set { grossWeight = value; }
        }
        public string TyreDimension
        {
            get { return tyreDimension; }
            set { tyreDimension = value; }
        }
        public string EngineIdentificationNr
        {
            get { return engineIdentificationNr; }
            set { engineIdentificationNr = value; }
        }
        public TypeOfDriveObject TypeOfDrive
        {
            get { return typeOfDrive; }
            set { typeOfDrive = value; }
        }
        public double MaximumSpeed
        {
            get { return maximumSpeed; }
            set { maximumSpeed = value; }
        }
        public double SweptVolume
        {
            get { return sweptVolume; }
            set { sweptVolume = value; }
        }
        /// <summary>
        /// Keeps kW and PS consistent: whichever of the two is set last decides the other.
        /// </summary>
        public double EnginePowerKw
        {
            get { return enginePowerKw; }
            set
            {
                enginePowerKw = value;
                // The PS value is derived with factor 1.359622 and rounded by Math.Round, which
                // sends exact halves to the even neighbour. For example, 74.4 kW gives 101.16,
                // stored as 101 PS. Writing the field rather than the EnginePowerPs property keeps
                // the two setters from calling each other.
                enginePowerPs = Math.Round(this.enginePowerKw * 1.359622, 0);
            }
        }
        public double EnginePowerPs
        {
            get { return enginePowerPs; }
            set
            {
                enginePowerPs = value;
                // The inverse factor 0.735499 is not an exact reciprocal, so rounding can drift
                // over a round trip. 100 PS gives 73.55, stored as 74 kW, and setting 74 kW
                // afterwards would yield 100.61, stored as 101 PS.
                enginePowerKw = Math.Round(this.enginePowerPs * 0.735499, 0);
            }
        }
        public double TotalFuelConsumption
        {
            get { return totalFuelConsumption; }
            set { totalFuelConsumption = value; }
        }
        public double CO2Emission
        {
            get { return co2Emission_g_km; }
            set { co2Emission_g_km = value; }
        }
        public string KindOfSticker
        {
            get { return kindOfSticker; }
            set { kindOfSticker = value; }
        }
        public string CommercialRegisterNr
        {
            get { return commercialRegisterNr; }
            set { commercialRegisterNr = value; }
        }
        public GearUnitObject KindOfGearUnit
        {
            get { return kindOfGearUnit; }
            set { kindOfGearUnit = value; }
        }
        public string ColorNr
        {
            get { return colorNr; }
            set { colorNr = value; }
        }
        public string SecurityCode
        {
            get { return securityCode; }
            set { securityCode = value; }
        }
        public string RadioCode
        {
            get { return radioCode; }
            set { radioCode = value; }
        }
        public string KeyNr
        {
            get { return keyNr; }
            set { keyNr = value; }
        }
        public DateTime NextYearService
        {
            get { return nextYearService; }
            set { nextYearService = value; }
        }
        public DateTime NextKlimaService
        {
            get { return nextKlimaService; }
            set { nextKlimaService = value; }
        }
        public string EnclosureTyre
        {
            get { return enclosureTyre; }
            set { enclosureTyre = value; }
        }
        public string TyreStockRemoval
        {
            get { return tyreStockRemoval; }
            set { tyreStockRemoval = value; }
        }
        public double Truebungszahl
        {
            get { return truebungszahl; }
            set { truebungszahl = value; }
        }
        public Boolean ExistingCar
        {
            get { return existingCar; }
            set { existingCar = value; }
        }
        public string Mast
        {
            get { return mast; }
            set { mast = value; }
        }
        public string Cabin
        {
            get { return cabin; }
            set { cabin = value; }
        }
        public string Notice
        {
            get { return notice; }
            set { notice = value; }
        }
        public string Notice_2
        {
            get { return notice_2; }
            set { notice_2 = value; }
        }
        public string CarLocation
        {
            get { return carLocation; }
            set { carLocation = value; }
        }
        public string StaplerId
        {
            get { return staplerId; }
            set { staplerId = value; }
        }
        public DateTime NextPickerlDate
        {
            get { return nextPickerlDate; }
            set { nextPickerlDate = value; }
        }
        public DateTime NextAuDate
        {
            get { return nextAuDate; }
            set { nextAuDate = value; }
        }
        public DateTime Baujahr
        {
            get { return baujahr; }
            set { baujahr = value; }
        }
        public DateTime LastLaermzertifikatCheck
        {
            get { return lastLaermzertifikatCheck; }
            set { lastLaermzertifikatCheck = value; }
        }
        public DateTime LastTachoCheck
        {
            get { return lastTachoCheck; }
            set { lastTachoCheck = value; }
        }
        public DateTime AlertAppointedDate
        {
            get { return alertAppointedDate; }
            set { alertAppointedDate = value; }
        }
        public int DaysUtilAlertExpiration
        {
            get { return daysUtilAlertExpiration; }
            set { daysUtilAlertExpiration = value; }
        }
        public DateTime NextBatteryService
        {
            get { return nextBatteryService; }
            set { nextBatteryService = value; }
        }
        public string BatteryElectricityPower
        {
            get { return batteryElectricityPower; }
            set { batteryElectricityPower = value; }
        }
        public string BatteryElectricalVoltage
        {
            get { return batteryElectricalVoltage; }
            set { batteryElectricalVoltage = value; }
        }
        public string BatteryType
        {
            get { return batteryType; }
            set { batteryType = value; }
        }
        public bool IsChecked
        {
            get { return isChecked; }
            set { isChecked = value; }
        }
        public DateTime AlertCompletedDate
        {
            get { return alertCompletedDate; }
            set { alertCompletedDate = value; }
        }
        public bool AlertPrintedOrMailCompleted
        {
            get { return alertPrintOrMailCompleted; }
            set { alertPrintOrMailCompleted = value; }
        }
        public CarServiceContract ServiceContract
        {
            get { return carServiceContract; }
            set { carServiceContract = value; }
        }
        #endregion //properties

        #region Sql-methods
        /// <summary>
        /// Returns MAX(lfdNr) + 1 from T_Fahrzeuge, 1 when the maximum is not numeric, or -1 when
        /// the connection or the query fails. The connection is opened from
        /// ClsGlobal.cConfig.ConnectionString and closed in finally. Nothing reserves the number:
        /// if another insert takes it first, Save's Exist check finds the row and Save returns
        /// false.
        /// </summary>
        public long GetNextPrimaryKeyNumber(string connectionString)
        {
            long nextNr = -1;

            JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
            if (conn != null)
            {
                string strSql;
                strSql = "SELECT MAX(lfdNr) FROM T_Fahrzeuge";
                try
                {
                    JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, conn);
                    // A CommandTimeout of 0 lets the MAX query run without a time limit.
                    sqlCommand.CommandTimeout = 0;
                    ClsUtil util = new ClsUtil();
                    // Example: MAX(lfdNr) = 41 yields 42. A result that ClsUtil.IsNumeric rejects
                    // starts numbering at 1.
                    if (util.IsNumeric(sqlCommand.ExecuteScalar()))
                        nextNr = Convert.ToInt64(sqlCommand.ExecuteScalar()) + 1;
                    else
                        nextNr = 1;

                    sqlCommand.Dispose();
                }
                catch (Exception ex)
                {
                    // -1 is the failure marker that Save(conn, trans) checks for before inserting.
                    nextNr = -1;
                    ClsLog.Instance.LOG_ERR("ClsCar::GetNextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
                }
                finally
                {
                    // finally closes the connection both after success and after a logged failure.
                    conn.Close();
                    conn.Dispose();
                }

            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                nextNr = -1;
            }

            return nextNr;
        }

        /// <summary>
        /// Same computation inside the caller's transaction, so rows inserted earlier in that
        /// transaction count toward the maximum. With MAX 41, a first car gets 42 and, once
        /// inserted, a second car gets 43. The caller's connection is left open.
        /// </summary>
        public long GetNextPrimaryKeyNumber(JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction transaction)
        {
            long nextNr = -1;

            // A null connection returns -1 without a log entry or a message.
            if (conn != null)
            {
                string strSql;
                strSql = "SELECT MAX(lfdNr) FROM T_Fahrzeuge";
                try
                {
                    JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, conn);
                    sqlCommand.Transaction = transaction;
                    sqlCommand.CommandTimeout = 0;
                    ClsUtil util = new ClsUtil();
                    if (util.IsNumeric(sqlCommand.ExecuteScalar()))
                        nextNr = Convert.ToInt64(sqlCommand.ExecuteScalar()) + 1;
                    else
                        nextNr = 1;

                    sqlCommand.Dispose();
                }
                catch (Exception ex)
                {
                    nextNr = -1;
                    ClsLog.Instance.LOG_ERR("ClsCar::GetNextPrimaryKeyNumber(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
                }
            }

            return nextNr;
        }

        /// <summary>
        /// Removes the row keyed by this car's lfdNr; the object in memory, including ExistingCar,
        /// is not changed. The affected-row count is not inspected, so the result is true once the
        /// statement executes, even when no row matched.
        /// </summary>
        public bool Delete(string connectionString)
        {
            bool success = false;
            try
            {
                JetOleDb.OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);
                if (sqlConn != null)
                {
                    // Deleting requires an assigned key; a car that was never saved (lfdNr -1)
                    // only produces a log entry.
                    if (lfdNr > 0)
                    {
                        string strSql = "";
                        strSql = "DELETE FROM T_Fahrzeuge WHERE lfdNr = @lfdNr";
                        JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, sqlConn);
                        // The parameter name lacks the @ prefix. OLE DB binds parameters by
                        // position, so it still fills the single placeholder.
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("lfdNr", lfdNr));
                        sqlCommand.ExecuteNonQuery();

                        success = true;
                        sqlCommand.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("Car::Delete(string):Car-Nr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    success = false;
                }

            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::Delete(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// Inserts this car as a new row. A key &lt;= 0 is first replaced by a generated number,
        /// which the instance keeps even if the insert then fails. A key that already exists aborts
        /// with a log entry and false. The insert runs in its own transaction, committed only when
        /// a row was affected. alertCompletedDate, the contract and the PS value are not written.
        /// </summary>
        public bool Save(string connectionString)
        {
            bool success = false;
            if (lfdNr <= 0)
            {
                lfdNr = this.GetNextPrimaryKeyNumber(connectionString);
            }
            // Exist looks up this instance's lfdNr, the same number passed here.
            if (!Exist(lfdNr, connectionString))
            {
                JetOleDb.OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);
                if (sqlConn != null)
                {
                    // The insert command is attached to this transaction below; it is committed or
                    // rolled back according to the affected-row count.
                    JetOleDb.OleDbTransaction transaction = sqlConn.BeginTransaction();
                    try
                    {
                        // The column list, the VALUES placeholders and the Parameters.Add calls
                        // below must stay in the same order. OLE DB binds parameters by position,
                        // not by name.
                        string strSql = "INSERT INTO T_Fahrzeuge (lfdNr, kundenNr, firmenbuchNr, " +
                        "kennzeichen, km_stand, zugelassenAm, identNr, erstmaligeZulassung, " +
                        "genehmigungsgrundlage, datumGenehmigung, genehmigungNr, nationalerCode, " +
                        "fahrzeugArt, fabrikmarke, handelsbezeichnung, fahrzeugType, " +
                        "farbe, farbeNr, sitzplaetze, eigengewicht, gesamtgewicht, reifenDimension, " +
                        "motornummer, antriebsart, hoechstgeschwind, hubraum, leistungKw, " +
                        "kraftstoffverbrauchGesamt, co2Ausstoss_g_km, plaketteArt, getriebeArt, " +
                        "securityCode, radioCode, schluesselNr, naechstesJahresService, naechstesKlimaService, " +
                        "reifenEinlagerung, reifenAuslagerung, truebungszahl, mast, cabin, notice, notice_2, carLocation, staplerId, " +
                        "nextPickerlDate, nextAuDate, baujahr, lastLaermzertifikatCheck, lastTachoCheck, nextBatteryService, " +
                        "batteryElectricityPower, batteryElectricalVoltage, batteryType) " +
                        "VALUES (@lfdNr, @kundenNr, @firmenbuchNr, @kennzeichen, @km_stand, " +
                        "@zugelassenAm, @identNr, @erstmaligeZulassung, @genehmigungsgrundlage, " +
                        "@datumGenehmigung, @genehmigungNr, @nationalerCode, @fahrzeugArt, " +
                        "@fabrikmarke, @handelsbezeichnung, @fahrzeugType, @farbe, @farbeNr, @sitzplaetze, " +
                        "@eigengewicht, @gesamtgewicht, @reifenDimension, @motornummer, @antriebsart, " +
                        "@hoechstgeschwind, @hubraum, @leistungKw, @kraftstoffverbrauchGesamt, " +
                        "@co2Ausstoss_g_km, @plaketteArt, @getriebeArt, @securityCode, @radioCode, " +
                        "@schluesselNr, @naechstesJahresService, @naechstesKlimaService, @reifenEinlagerung, " +
                        "@reifenAuslagerung, @truebungszahl, @mast, @cabin, @notice, @notice_2, @carLocation, @staplerId, @nextPickerlDate, " +
                        "@nextAuDate, @baujahr, @lastLaermzertifikatCheck, @lastTachoCheck, @nextBatteryService, " +
                        "@batteryElectricityPower, @batteryElectricalVoltage, @batteryType)";

                        JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, sqlConn);
                        sqlCommand.Transaction = transaction;

                        //general
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@lfdNr", CarNr));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@kundenNr", customer.CustomerNr));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@firmenbuchNr", commercialRegisterNr));
                        // Blank or whitespace-only numbers are stored as "-", which the loaders
                        // turn back into an empty string.
                        if (registrationNumber.Trim().Length > 0)
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@kennzeichen", registrationNumber));
                        else
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@kennzeichen", "-"));
                        JetOleDb.OleDbParameter para;
                        // Numbers and dates get explicit OleDbType values (Double, Date) instead
                        // of a type inferred from the .NET value; MinValue dates are sent as they
                        // are.
                        para = new JetOleDb.OleDbParameter("@km_stand", JetOleDb.OleDbType.Double);
                        para.Value = kilometresMileage;
                        sqlCommand.Parameters.Add(para);

                        para = new JetOleDb.OleDbParameter("@zugelassenAm", JetOleDb.OleDbType.Date);
                        para.Value = allowedDate;
                        sqlCommand.Parameters.Add(para);
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@identNr", identificationNr));
                        para = new JetOleDb.OleDbParameter("@erstmaligeZulassung", JetOleDb.OleDbType.Date);
                        para.Value = firstTimeAllowance;
                        sqlCommand.Parameters.Add(para);

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@genehmigungsgrundlage", approvalBasis));
                        para = new JetOleDb.OleDbParameter("@datumGenehmigung", JetOleDb.OleDbType.Date);
                        para.Value = approvalDate;
                        sqlCommand.Parameters.Add(para);

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@genehmigungNr", approvalNr));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@nationalerCode", nationalerCode));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@fahrzeugArt", kindOfCar));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@fabrikmarke", manufacturerTradeMark.TradeMark));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@handelsbezeichnung", tradeName));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@fahrzeugType", typeOfCar));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@farbe", colorOfCar));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@farbeNr", colorNr));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@sitzplaetze", seatsAvailable));
                        para = new JetOleDb.OleDbParameter("@eigengewicht", JetOleDb.OleDbType.Double);
                        para.Value = emptyWeight;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@gesamtgewicht", JetOleDb.OleDbType.Double);
                        para.Value = grossWeight;
                        sqlCommand.Parameters.Add(para);
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@reifenDimension", tyreDimension));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@motornummer", engineIdentificationNr));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@antriebsart", typeOfDrive.TypeOfDrive));
                        para = new JetOleDb.OleDbParameter("@hoechstgeschwind", JetOleDb.OleDbType.Double);
                        para.Value = maximumSpeed;
                        sqlCommand.Parameters.Add(para);

                        para = new JetOleDb.OleDbParameter("@hubraum", JetOleDb.OleDbType.Double);
                        para.Value = sweptVolume;
                        sqlCommand.Parameters.Add(para);

                        para = new JetOleDb.OleDbParameter("@leistungKw", JetOleDb.OleDbType.Double);
                        para.Value = enginePowerKw;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@kraftstoffverbrauchGesamt", JetOleDb.OleDbType.Double);
                        para.Value = totalFuelConsumption;
                        sqlCommand.Parameters.Add(para);

                        para = new JetOleDb.OleDbParameter("@co2Ausstoss_g_km", JetOleDb.OleDbType.Double);
                        para.Value = co2Emission_g_km;
                        sqlCommand.Parameters.Add(para);

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@plaketteArt", kindOfSticker));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@getriebeArt", kindOfGearUnit.GearUnit));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@securityCode", securityCode));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@radioCode", radioCode));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@schluesselNr", keyNr));
                        para = new JetOleDb.OleDbParameter("@naechstesJahresService", JetOleDb.OleDbType.Date);
                        para.Value = nextYearService;
                        sqlCommand.Parameters.Add(para);

                        para = new JetOleDb.OleDbParameter("@naechstesKlimaService", JetOleDb.OleDbType.Date);
                        para.Value = nextKlimaService;
                        sqlCommand.Parameters.Add(para);

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@reifenEinlagerung", enclosureTyre));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@reifenAuslagerung", tyreStockRemoval));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@truebungszahl", truebungszahl));

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@mast", mast));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@cabin", cabin));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@notice", notice));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@notice_2", notice_2));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@carLocation", carLocation));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@staplerId", staplerId));
                        para = new JetOleDb.OleDbParameter("@nextPickerlDate", JetOleDb.OleDbType.Date);
                        para.Value = nextPickerlDate;
                        sqlCommand.Parameters.Add(para);

                        para = new JetOleDb.OleDbParameter("@nextAuDate", JetOleDb.OleDbType.Date);
                        para.Value = nextAuDate;
                        sqlCommand.Parameters.Add(para);

                        para = new JetOleDb.OleDbParameter("@baujahr", JetOleDb.OleDbType.Date);
                        para.Value = baujahr;
                        sqlCommand.Parameters.Add(para);

                        para = new JetOleDb.OleDbParameter("@lastLaermzertifikatCheck", JetOleDb.OleDbType.Date);
                        para.Value = lastLaermzertifikatCheck;
                        sqlCommand.Parameters.Add(para);

                        para = new JetOleDb.OleDbParameter("@lastTachoCheck", JetOleDb.OleDbType.Date);
                        para.Value = lastTachoCheck;
                        sqlCommand.Parameters.Add(para);

                        para = new JetOleDb.OleDbParameter("@nextBatteryService", JetOleDb.OleDbType.Date);
                        para.Value = nextBatteryService;
                        sqlCommand.Parameters.Add(para);

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@batteryElectricityPower", batteryElectricityPower));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@batteryElectricalVoltage", batteryElectricalVoltage));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@batteryType", batteryType));

                        // One affected row means the insert happened; only then is the transaction
                        // committed and the car marked as existing.
                        if (sqlCommand.ExecuteNonQuery() > 0)
                        {
                            existingCar = true;
                            success = true;
                        }
                        if (success)
                            transaction.Commit();
                        else
                            transaction.Rollback();

                        // An exception skips these lines and goes to the catch below, which logs
                        // it; Save then returns false.
                        sqlCommand.Dispose();
                        sqlConn.Close();
                        sqlConn.Dispose();
                    }
                    catch (Exception ex)
                    {
                        ClsLog.Instance.LOG_ERR("Car::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    success = false;
                }
            }
            else
            {
                // An existing key is never overwritten here: the car needs a different lfdNr, or
                // has to be stored through Update.
                ClsLog.Instance.LOG_ERR("Car::Save()::car number exists already in the database. Another car number has to be choosed!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// Insert that joins the caller's transaction. Nothing is committed, rolled back or closed
        /// here, so the caller decides the outcome after checking the returned flag. Key generation
        /// runs in the same transaction, so cars saved one after another in one transaction receive
        /// consecutive numbers.
        /// </summary>
        public bool Save(JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction transaction)
        {
            bool success = false;
            if (lfdNr <= 0)
            {
                lfdNr = this.GetNextPrimaryKeyNumber(conn, transaction);
            }
            // -1 means key generation failed; no insert is attempted.
            if (lfdNr != -1)
            {
                // Exist here runs inside the same transaction, so a number already used earlier in
                // the same batch is caught.
                if (!Exist(lfdNr, conn, transaction))
                {
                    if (conn != null)
                    {
                        try
                        {
                            string strSql = "INSERT INTO T_Fahrzeuge (lfdNr, kundenNr, firmenbuchNr, " +
                            "kennzeichen, km_stand, zugelassenAm, identNr, erstmaligeZulassung, " +
                            "genehmigungsgrundlage, datumGenehmigung, genehmigungNr, nationalerCode, " +
                            "fahrzeugArt, fabrikmarke, handelsbezeichnung, fahrzeugType, " +
                            "farbe, farbeNr, sitzplaetze, eigengewicht, gesamtgewicht, reifenDimension, " +
                            "motornummer, antriebsart, hoechstgeschwind, hubraum, leistungKw, " +
                            "kraftstoffverbrauchGesamt, co2Ausstoss_g_km, plaketteArt, getriebeArt, " +
                            "securityCode, radioCode, schluesselNr, naechstesJahresService, naechstesKlimaService, " +
                            "reifenEinlagerung, reifenAuslagerung, truebungszahl, mast, cabin, notice, notice_2, carLocation, staplerId, " +
                            "nextPickerlDate, nextAuDate, baujahr, lastLaermzertifikatCheck, lastTachoCheck, nextBatteryService, " +
                            "batteryElectricityPower, batteryElectricalVoltage, batteryType) " +
                            "VALUES (@lfdNr, @kundenNr, @firmenbuchNr, @kennzeichen, @km_stand, " +
                            "@zugelassenAm, @identNr, @erstmaligeZulassung, @genehmigungsgrundlage, " +
                            "@datumGenehmigung, @genehmigungNr, @nationalerCode, @fahrzeugArt, " +
                            "@fabrikmarke, @handelsbezeichnung, @fahrzeugType, @farbe, @farbeNr, @sitzplaetze, " +
                            "@eigengewicht, @gesamtgewicht, @reifenDimension, @motornummer, @antriebsart, " +
                            "@hoechstgeschwind, @hubraum, @leistungKw, @kraftstoffverbrauchGesamt, " +
                            "@co2Ausstoss_g_km, @plaketteArt, @getriebeArt, @securityCode, @radioCode, " +
                            "@schluesselNr, @naechstesJahresService, @naechstesKlimaService, " +
                            "@reifenEinlagerung, @reifenAuslagerung, @truebungszahl, @mast, @cabin, @notice, @notice_2, @carLocation, @staplerId, " +
                            "@nextPickerlDate, @nextAuDate, @baujahr, @lastLaermzertifikatCheck, @lastTachoCheck, @nextBatteryService, " +
                            "@batteryElectricityPower, @batteryElectricalVoltage, @batteryType)";

                            JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, conn);
                            sqlCommand.Transaction = transaction;

                            //general
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@lfdNr", CarNr));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@kundenNr", customer.CustomerNr));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@firmenbuchNr", commercialRegisterNr));
                            if (registrationNumber.Trim().Length > 0)
                                sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@kennzeichen", registrationNumber));
                            else
                                sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@kennzeichen", "-"));
                            JetOleDb.OleDbParameter para;
                            para = new JetOleDb.OleDbParameter("@km_stand", JetOleDb.OleDbType.Double);
                            para.Value = kilometresMileage;
                            sqlCommand.Parameters.Add(para);

                            para = new JetOleDb.OleDbParameter("@zugelassenAm", JetOleDb.OleDbType.Date);
                            para.Value = allowedDate;
                            sqlCommand.Parameters.Add(para);
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@identNr", identificationNr));
                            para = new JetOleDb.OleDbParameter("@erstmaligeZulassung", JetOleDb.OleDbType.Date);
                            para.Value = firstTimeAllowance;
                            sqlCommand.Parameters.Add(para);

                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@genehmigungsgrundlage", approvalBasis));
                            para = new JetOleDb.OleDbParameter("@datumGenehmigung", JetOleDb.OleDbType.Date);
                            para.Value = approvalDate;
                            sqlCommand.Parameters.Add(para);

                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@genehmigungNr", approvalNr));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@nationalerCode", nationalerCode));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@fahrzeugArt", kindOfCar));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@fabrikmarke", manufacturerTradeMark.TradeMark));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@handelsbezeichnung", tradeName));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@fahrzeugType", typeOfCar));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@farbe", colorOfCar));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@farbeNr", colorNr));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@sitzplaetze", seatsAvailable));
                            para = new JetOleDb.OleDbParameter("@eigengewicht", JetOleDb.OleDbType.Double);
                            para.Value = emptyWeight;
                            sqlCommand.Parameters.Add(para);
                            para = new JetOleDb.OleDbParameter("@gesamtgewicht", JetOleDb.OleDbType.Double);
                            para.Value = grossWeight;
                            sqlCommand.Parameters.Add(para);
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@reifenDimension", tyreDimension));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@motornummer", engineIdentificationNr));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@antriebsart", typeOfDrive.TypeOfDrive));
                            para = new JetOleDb.OleDbParameter("@hoechstgeschwind", JetOleDb.OleDbType.Double);
                            para.Value = maximumSpeed;
                            sqlCommand.Parameters.Add(para);

                            para = new JetOleDb.OleDbParameter("@hubraum", JetOleDb.OleDbType.Double);
                            para.Value = sweptVolume;
                            sqlCommand.Parameters.Add(para);

                            para = new JetOleDb.OleDbParameter("@leistungKw", JetOleDb.OleDbType.Double);
                            para.Value = enginePowerKw;
                            sqlCommand.Parameters.Add(para);
                            para = new JetOleDb.OleDbParameter("@kraftstoffverbrauchGesamt", JetOleDb.OleDbType.Double);
                            para.Value = totalFuelConsumption;
                            sqlCommand.Parameters.Add(para);

                            para = new JetOleDb.OleDbParameter("@co2Ausstoss_g_km", JetOleDb.OleDbType.Double);
                            para.Value = co2Emission_g_km;
                            sqlCommand.Parameters.Add(para);

                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@plaketteArt", kindOfSticker));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@getriebeArt", kindOfGearUnit.GearUnit));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@securityCode", securityCode));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@radioCode", radioCode));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@schluesselNr", keyNr));
                            para = new JetOleDb.OleDbParameter("@naechstesJahresService", JetOleDb.OleDbType.Date);
                            para.Value = nextYearService;
                            sqlCommand.Parameters.Add(para);

                            para = new JetOleDb.OleDbParameter("@naechstesKlimaService", JetOleDb.OleDbType.Date);
                            para.Value = nextKlimaService;
                            sqlCommand.Parameters.Add(para);

                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@reifenEinlagerung", enclosureTyre));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@reifenAuslagerung", tyreStockRemoval));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@truebungszahl", truebungszahl));

                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@mast", mast));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@cabin", cabin));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@notice", notice));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@notice_2", notice_2));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@carLocation", carLocation));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@staplerId", staplerId));
                            para = new JetOleDb.OleDbParameter("@nextPickerlDate", JetOleDb.OleDbType.Date);
                            para.Value = nextPickerlDate;
                            sqlCommand.Parameters.Add(para);

                            para = new JetOleDb.OleDbParameter("@nextAuDate", JetOleDb.OleDbType.Date);
                            para.Value = nextAuDate;
                            sqlCommand.Parameters.Add(para);

                            para = new JetOleDb.OleDbParameter("@baujahr", JetOleDb.OleDbType.Date);
                            para.Value = baujahr;
                            sqlCommand.Parameters.Add(para);

                            para = new JetOleDb.OleDbParameter("@lastLaermzertifikatCheck", JetOleDb.OleDbType.Date);
                            para.Value = lastLaermzertifikatCheck;
                            sqlCommand.Parameters.Add(para);

                            para = new JetOleDb.OleDbParameter("@lastTachoCheck", JetOleDb.OleDbType.Date);
                            para.Value = lastTachoCheck;
                            sqlCommand.Parameters.Add(para);

                            para = new JetOleDb.OleDbParameter("@nextBatteryService", JetOleDb.OleDbType.Date);
                            para.Value = nextBatteryService;
                            sqlCommand.Parameters.Add(para);

                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@batteryElectricityPower", batteryElectricityPower));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@batteryElectricalVoltage", batteryElectricalVoltage));
                            sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@batteryType", batteryType));

                            // On success only the flags change; the row stays uncommitted until
                            // the caller commits.
                            if (sqlCommand.ExecuteNonQuery() > 0)
                            {
                                existingCar = true;
                                success = true;
                            }
                            // The command is disposed, but the connection stays open for the
                            // caller's further work.
                            sqlCommand.Dispose();
                        }
                        catch (Exception ex)
                        {
                            ClsLog.Instance.LOG_ERR("Car::Save(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("Car::Save(OleDbConnection, OleDbTransaction)::Database object is invalid (null). Action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        success = false;
                    }
                }
                else
                {
                    // Duplicate key: nothing is inserted and false is returned, and the caller's
                    // transaction is left as it was.
                    ClsLog.Instance.LOG_ERR("Car::Save(OleDbConnection, OleDbTransaction)::car number exists already in the database. Generated car-number is invalid!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    success = false;
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("Car::Save(OleDbConnection, OleDbTransaction)::Generated car-number is invalid: -1. Action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Rewrites every persisted column of the row keyed by lfdNr, then stores the service
        /// contract in the same transaction. The transaction commits only when the row update
        /// affected a row and the contract call succeeded. Otherwise it rolls back, undoing the car
        /// row together with the contract. Unlike Save, the registration number is written as it
        /// stands, so an empty number is stored empty, not as "-".
        /// </summary>
        public bool Update(string connectionString)
        {
            bool success = false;

            try
            {
                //open connection to database
                JetOleDb.OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);
                if (sqlConn != null)
                {
                    // Both the car update and the contract write run in this transaction.
                    JetOleDb.OleDbTransaction transaction = sqlConn.BeginTransaction();
                    if (lfdNr > 0)
                    {
                        string strSql = "";
                        // The SET list and the Parameters.Add calls share one order, with @lfdNr
                        // added last for the WHERE clause; keep both in step when adding a column.
                        strSql = "UPDATE T_Fahrzeuge SET kundenNr=@kundenNr, firmenbuchNr=@firmenbuchNr, " +
                        "kennzeichen=@kennzeichen, km_stand=@km_stand, zugelassenAm=@zugelassenAm, " +
                        "identNr=@identNr, erstmaligeZulassung=@erstmaligeZulassung, genehmigungsgrundlage=@genehmigungsgrundlage, " +
                        "datumGenehmigung=@datumGenehmigung, genehmigungNr=@genehmigungNr, nationalerCode=@nationalerCode, fahrzeugArt=@fahrzeugArt, " +
                        "fabrikmarke=@fabrikmarke, handelsbezeichnung=@handelsbezeichnung, fahrzeugType=@fahrzeugType, farbe=@farbe, farbeNr=@farbeNr, " +
                        "sitzplaetze=@sitzplaetze, eigengewicht=@eigengewicht, gesamtgewicht=@gesamtgewicht, " +
                        "reifenDimension=@reifenDimension, motornummer=@motornummer, antriebsart=@antriebsart, " +
                        "hoechstgeschwind=@hoechstgeschwind, hubraum=@hubraum, leistungKw=@leistungKw, kraftstoffverbrauchGesamt=@kraftstoffverbrauchGesamt, " +
                        "co2Ausstoss_g_km=@co2Ausstoss_g_km, plaketteArt=@plaketteArt, getriebeArt=@getriebeArt, securityCode=@securityCode, " +
                        "radioCode=@radioCode, schluesselNr=@schluesselNr, naechstesJahresService=@naechstesJahresService, naechstesKlimaService=@naechstesKlimaService, " +
                        "reifenEinlagerung=@reifenEinlagerung, reifenAuslagerung=@reifenAuslagerung, truebungszahl=@truebungszahl, " +
                        "mast=@mast, cabin=@cabin, notice=@notice, notice_2=@notice_2, carLocation=@carLocation, staplerId=@staplerId, " +
                        "nextPickerlDate=@nextPickerlDate, nextAuDate=@nextAuDate, baujahr = @baujahr, " +
                        "lastLaermzertifikatCheck = @lastLaermzertifikatCheck, lastTachoCheck = @lastTachoCheck, " +
                        "nextBatteryService=@nextBatteryService, batteryElectricityPower=@batteryElectricityPower, batteryElectricalVoltage=@batteryElectricalVoltage, batteryType=@batteryType " +
                        "WHERE lfdNr = @lfdNr";
                        JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, sqlConn);
                        sqlCommand.Transaction = transaction;

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@kundenNr", customer.CustomerNr));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@firmenbuchNr", commercialRegisterNr));
                        // No "-" substitution here, unlike in Save and UpdateCarDataFromDocument.
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@kennzeichen", registrationNumber));
                        JetOleDb.OleDbParameter para;
                        para = new JetOleDb.OleDbParameter("@km_stand", JetOleDb.OleDbType.Double);
                        para.Value = kilometresMileage;
                        sqlCommand.Parameters.Add(para);

                        para = new JetOleDb.OleDbParameter("@zugelassenAm", JetOleDb.OleDbType.Date);
                        para.Value = allowedDate;
                        sqlCommand.Parameters.Add(para);

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@identNr", identificationNr));
                        para = new JetOleDb.OleDbParameter("@erstmaligeZulassung", JetOleDb.OleDbType.Date);
                        para.Value = firstTimeAllowance;
                        sqlCommand.Parameters.Add(para);

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@genehmigungsgrundlage", approvalBasis));
                        para = new JetOleDb.OleDbParameter("@datumGenehmigung", JetOleDb.OleDbType.Date);
                        para.Value = approvalDate;
                        sqlCommand.Parameters.Add(para);

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@genehmigungNr", approvalNr));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@nationalerCode", nationalerCode));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@fahrzeugArt", kindOfCar));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@fabrikmarke", manufacturerTradeMark.TradeMark));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@handelsbezeichnung", tradeName));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@fahrzeugType", typeOfCar));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@farbe", colorOfCar));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@farbeNr", colorNr));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@sitzplaetze", seatsAvailable));
                        para = new JetOleDb.OleDbParameter("@eigengewicht", JetOleDb.OleDbType.Double);
                        para.Value = emptyWeight;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@gesamtgewicht", JetOleDb.OleDbType.Double);
                        para.Value = grossWeight;
                        sqlCommand.Parameters.Add(para);
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@reifenDimension", tyreDimension));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@motornummer", engineIdentificationNr));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@antriebsart", typeOfDrive.TypeOfDrive));
                        para = new JetOleDb.OleDbParameter("@hoechstgeschwind", JetOleDb.OleDbType.Double);
                        para.Value = maximumSpeed;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@hubraum", JetOleDb.OleDbType.Double);
                        para.Value = sweptVolume;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@leistungKw", JetOleDb.OleDbType.Double);
                        para.Value = enginePowerKw;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@kraftstoffverbrauchGesamt", JetOleDb.OleDbType.Double);
                        para.Value = totalFuelConsumption;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@co2Ausstoss_g_km", JetOleDb.OleDbType.Double);
                        para.Value = co2Emission_g_km;
                        sqlCommand.Parameters.Add(para);

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@plaketteArt", kindOfSticker));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@getriebeArt", kindOfGearUnit.GearUnit));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@securityCode", securityCode));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@radioCode", radioCode));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@schluesselNr", keyNr));
                        para = new JetOleDb.OleDbParameter("@naechstesJahresService", JetOleDb.OleDbType.Date);
                        para.Value = nextYearService;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@naechstesKlimaService", JetOleDb.OleDbType.Date);
                        para.Value = nextKlimaService;
                        sqlCommand.Parameters.Add(para);

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@reifenEinlagerung", enclosureTyre));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@reifenAuslagerung", tyreStockRemoval));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@truebungszahl", truebungszahl));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@mast", mast));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@cabin", cabin));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@notice", notice));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@notice_2", notice_2));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@carLocation", carLocation));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@staplerId", staplerId));
                        para = new JetOleDb.OleDbParameter("@nextPickerlDate", JetOleDb.OleDbType.Date);
                        para.Value = nextPickerlDate;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@nextAuDate", JetOleDb.OleDbType.Date);
                        para.Value = nextAuDate;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@baujahr", JetOleDb.OleDbType.Date);
                        para.Value = baujahr;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@lastLaermzertifikatCheck", JetOleDb.OleDbType.Date);
                        para.Value = lastLaermzertifikatCheck;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@lastTachoCheck", JetOleDb.OleDbType.Date);
                        para.Value = lastTachoCheck;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@nextBatteryService", JetOleDb.OleDbType.Date);
                        para.Value = nextBatteryService;
                        sqlCommand.Parameters.Add(para);
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@batteryElectricityPower", batteryElectricityPower));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@batteryElectricalVoltage", batteryElectricalVoltage));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@batteryType", batteryType));

                        // Added last because @lfdNr appears last in the statement, after all SET
                        // placeholders.
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@lfdNr", CarNr));

                        // If no row has this key, success stays false and the contract is left
                        // untouched.
                        if (sqlCommand.ExecuteNonQuery() > 0)
                        {
                            // ExistingItem on ServiceContract decides whether the contract is
                            // updated or saved; both calls use the same connection and
                            // transaction.
                            if (ServiceContract.ExistingItem)
                                success = carServiceContract.Update(sqlConn, transaction);
                            else
                                success = carServiceContract.Save(sqlConn, transaction);
                        }
                        // Commits only when both the car and the contract succeeded; a failed
                        // contract write also undoes the car row update.
                        if (success)
                            transaction.Commit();
                        else
                            transaction.Rollback();

                        sqlCommand.Dispose();
                        sqlCommand = null;
                        sqlConn.Close();
                        sqlConn.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("Car::Update(): For existing car, the unique car number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    success = false;
                }

            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::Update():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// Writes back a subset of columns for the row that matches both lfdNr and customerNr.
        /// Columns such as fahrzeugArt, fahrzeugType, farbe, sitzplaetze, plaketteArt,
        /// firmenbuchNr, schluesselNr and notice_2 keep their stored values, and kundenNr is not
        /// changed. No transaction is used. The result is true only when a row matched, so a car
        /// stored under another customer is left alone and false is returned.
        /// </summary>
        public bool UpdateCarDataFromDocument(long customerNr, string connectionString)
        {
            bool success = false;

            try
            {
                // Both numbers must be positive; otherwise the call is only logged and returns
                // false.
                if (lfdNr > 0 && customerNr > 0)
                {
                    //open connection to database
                    JetOleDb.OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);
                    if (sqlConn != null)
                    {
                        string strSql = "UPDATE T_Fahrzeuge SET " +
                        "kennzeichen=@kennzeichen, km_stand=@km_stand, erstmaligeZulassung=@erstmaligeZulassung, " +
                        "identNr=@identNr, nationalerCode=@nationalerCode, fabrikmarke=@fabrikmarke, handelsbezeichnung=@handelsbezeichnung, " +
                        "eigengewicht=@eigengewicht, gesamtgewicht=@gesamtgewicht, motornummer=@motornummer, antriebsart=@antriebsart, hubraum=@hubraum, leistungKw=@leistungKw, " +
                        "getriebeArt=@getriebeArt, " +
                        "securityCode=@securityCode, " +
                        "radioCode=@radioCode, naechstesJahresService=@naechstesJahresService, naechstesKlimaService=@naechstesKlimaService, " +
                        "truebungszahl=@truebungszahl, " +
                        "mast=@mast, cabin=@cabin, notice=@notice, carLocation=@carLocation, staplerId=@staplerId, nextPickerlDate=@nextPickerlDate, nextAuDate=@nextAuDate, " +
                        "baujahr = @baujahr, lastLaermzertifikatCheck = @lastLaermzertifikatCheck, lastTachoCheck = @lastTachoCheck, zugelassenAm=@zugelassenAm, nextBatteryService=@nextBatteryService, " +
                        "batteryElectricityPower=@batteryElectricityPower, batteryElectricalVoltage=@batteryElectricalVoltage, batteryType=@batteryType " +
                        "WHERE lfdNr = @lfdNr AND kundenNr=@kundenNr";
                        JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, sqlConn);

                        // The instance's own registrationNumber becomes "-" when it is empty, so
                        // afterwards CarRegistrationNumber returns "-" until the car is reloaded.
                        // Unlike in Save there is no Trim, so a number made only of spaces is kept
                        // as it is.
                        if (!(registrationNumber.Length > 0))
                            registrationNumber = "-";
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@kennzeichen", registrationNumber));
                        JetOleDb.OleDbParameter para;
                        para = new JetOleDb.OleDbParameter("@km_stand", JetOleDb.OleDbType.Double);
                        para.Value = kilometresMileage;
                        sqlCommand.Parameters.Add(para);

                        para = new JetOleDb.OleDbParameter("@erstmaligeZulassung", JetOleDb.OleDbType.Date);
                        para.Value = firstTimeAllowance;
                        sqlCommand.Parameters.Add(para);

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@identNr", identificationNr));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@nationalerCode", nationalerCode));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@fabrikmarke", manufacturerTradeMark.TradeMark));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@handelsbezeichnung", tradeName));
                        para = new JetOleDb.OleDbParameter("@eigengewicht", JetOleDb.OleDbType.Double);
                        para.Value = emptyWeight;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@gesamtgewicht", JetOleDb.OleDbType.Double);
                        para.Value = grossWeight;
                        sqlCommand.Parameters.Add(para);
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@motornummer", engineIdentificationNr));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@antriebsart", typeOfDrive.TypeOfDrive));
                        para = new JetOleDb.OleDbParameter("@hubraum", JetOleDb.OleDbType.Double);
                        para.Value = sweptVolume;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@leistungKw", JetOleDb.OleDbType.Double);
                        para.Value = enginePowerKw;
                        sqlCommand.Parameters.Add(para);

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@getriebeArt", kindOfGearUnit.GearUnit));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@securityCode", securityCode));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@radioCode", radioCode));
                        para = new JetOleDb.OleDbParameter("@naechstesJahresService", JetOleDb.OleDbType.Date);
                        para.Value = nextYearService;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@naechstesKlimaService", JetOleDb.OleDbType.Date);
                        para.Value = nextKlimaService;
                        sqlCommand.Parameters.Add(para);

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@truebungszahl", truebungszahl));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@mast", mast));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@cabin", cabin));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@notice", notice));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@carLocation", carLocation));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@staplerId", staplerId));
                        para = new JetOleDb.OleDbParameter("@nextPickerlDate", JetOleDb.OleDbType.Date);
                        para.Value = nextPickerlDate;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@nextAuDate", JetOleDb.OleDbType.Date);
                        para.Value = nextAuDate;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@baujahr", JetOleDb.OleDbType.Date);
                        para.Value = baujahr;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@lastLaermzertifikatCheck", JetOleDb.OleDbType.Date);
                        para.Value = lastLaermzertifikatCheck;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@lastTachoCheck", JetOleDb.OleDbType.Date);
                        para.Value = lastTachoCheck;
                        sqlCommand.Parameters.Add(para);
                        // zugelassenAm is added here, after lastTachoCheck, because that is where
                        // it appears in the SET list. Moving only one of the two would shift every
                        // later value into the wrong column.
                        para = new JetOleDb.OleDbParameter("@zugelassenAm", JetOleDb.OleDbType.Date);
                        para.Value = allowedDate;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@nextBatteryService", JetOleDb.OleDbType.Date);
                        para.Value = nextBatteryService;
                        sqlCommand.Parameters.Add(para);
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@batteryElectricityPower", batteryElectricityPower));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@batteryElectricalVoltage", batteryElectricalVoltage));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@batteryType", batteryType));

                        // The two WHERE values come last, lfdNr before kundenNr, matching the
                        // statement.
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@lfdNr", lfdNr));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@kundenNr", customerNr));

                        // Zero affected rows means no car with this key belongs to customerNr.
                        if (sqlCommand.ExecuteNonQuery() > 0)
                        {
                            success = true;
                        }
                        sqlCommand.Dispose();
                        sqlCommand = null;
                        sqlConn.Close();
                        sqlConn.Dispose();
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        success = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Car::UpdateCarDataFromDocument(): Car number and customer number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::UpdateCarDataFromDocument():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// Same column subset and matching rule, run inside the caller's transaction; nothing is
        /// committed or closed here. A null connection is logged and thrown, but the throw lands in
        /// this method's own catch, so the caller simply receives false.
        /// </summary>
        public bool UpdateCarDataFromDocument(long customerNr, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction transaction)
        {
            bool success = false;

            try
            {
                if (lfdNr > 0 && customerNr > 0)
                {
                    if (conn != null)
                    {
                        string strSql = "UPDATE T_Fahrzeuge SET " +
                        "kennzeichen=@kennzeichen, km_stand=@km_stand, erstmaligeZulassung=@erstmaligeZulassung, " +
                        "identNr=@identNr, nationalerCode=@nationalerCode, fabrikmarke=@fabrikmarke, handelsbezeichnung=@handelsbezeichnung, " +
                        "eigengewicht=@eigengewicht, gesamtgewicht=@gesamtgewicht, motornummer=@motornummer, antriebsart=@antriebsart, hubraum=@hubraum, leistungKw=@leistungKw, " +
                        "getriebeArt=@getriebeArt, " +
                        "securityCode=@securityCode, " +
                        "radioCode=@radioCode, naechstesJahresService=@naechstesJahresService, naechstesKlimaService=@naechstesKlimaService, " +
                        "truebungszahl=@truebungszahl, " +
                        "mast=@mast, cabin=@cabin, notice=@notice, carLocation=@carLocation, staplerId=@staplerId, nextPickerlDate=@nextPickerlDate, nextAuDate=@nextAuDate, " +
                        "baujahr = @baujahr, lastLaermzertifikatCheck = @lastLaermzertifikatCheck, lastTachoCheck = @lastTachoCheck, zugelassenAm=@zugelassenAm, nextBatteryService=@nextBatteryService, " +
                        "batteryElectricityPower=@batteryElectricityPower, batteryElectricalVoltage=@batteryElectricalVoltage, batteryType=@batteryType " +
                        "WHERE lfdNr = @lfdNr AND kundenNr=@kundenNr";
                        JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, conn);
                        sqlCommand.Transaction = transaction;

                        // The instance field is changed to "-" here as well when it is empty.
                        if (!(registrationNumber.Length > 0))
                            registrationNumber = "-";
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@kennzeichen", registrationNumber));
                        JetOleDb.OleDbParameter para;
                        para = new JetOleDb.OleDbParameter("@km_stand", JetOleDb.OleDbType.Double);
                        para.Value = kilometresMileage;
                        sqlCommand.Parameters.Add(para);

                        para = new JetOleDb.OleDbParameter("@erstmaligeZulassung", JetOleDb.OleDbType.Date);
                        para.Value = firstTimeAllowance;
                        sqlCommand.Parameters.Add(para);

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@identNr", identificationNr));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@nationalerCode", nationalerCode));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@fabrikmarke", manufacturerTradeMark.TradeMark));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@handelsbezeichnung", tradeName));
                        para = new JetOleDb.OleDbParameter("@eigengewicht", JetOleDb.OleDbType.Double);
                        para.Value = emptyWeight;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@gesamtgewicht", JetOleDb.OleDbType.Double);
                        para.Value = grossWeight;
                        sqlCommand.Parameters.Add(para);
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@motornummer", engineIdentificationNr));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@antriebsart", typeOfDrive.TypeOfDrive));
                        para = new JetOleDb.OleDbParameter("@hubraum", JetOleDb.OleDbType.Double);
                        para.Value = sweptVolume;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@leistungKw", JetOleDb.OleDbType.Double);
                        para.Value = enginePowerKw;
                        sqlCommand.Parameters.Add(para);

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@getriebeArt", kindOfGearUnit.GearUnit));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@securityCode", securityCode));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@radioCode", radioCode));
                        para = new JetOleDb.OleDbParameter("@naechstesJahresService", JetOleDb.OleDbType.Date);
                        para.Value = nextYearService;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@naechstesKlimaService", JetOleDb.OleDbType.Date);
                        para.Value = nextKlimaService;
                        sqlCommand.Parameters.Add(para);

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@truebungszahl", truebungszahl));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@mast", mast));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@cabin", cabin));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@notice", notice));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@carLocation", carLocation));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@staplerId", staplerId));
                        para = new JetOleDb.OleDbParameter("@nextPickerlDate", JetOleDb.OleDbType.Date);
                        para.Value = nextPickerlDate;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@nextAuDate", JetOleDb.OleDbType.Date);
                        para.Value = nextAuDate;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@baujahr", JetOleDb.OleDbType.Date);
                        para.Value = baujahr;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@lastLaermzertifikatCheck", JetOleDb.OleDbType.Date);
                        para.Value = lastLaermzertifikatCheck;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@lastTachoCheck", JetOleDb.OleDbType.Date);
                        para.Value = lastTachoCheck;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@zugelassenAm", JetOleDb.OleDbType.Date);
                        para.Value = allowedDate;
                        sqlCommand.Parameters.Add(para);
                        para = new JetOleDb.OleDbParameter("@nextBatteryService", JetOleDb.OleDbType.Date);
                        para.Value = nextBatteryService;
                        sqlCommand.Parameters.Add(para);
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@batteryElectricityPower", batteryElectricityPower));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@batteryElectricalVoltage", batteryElectricalVoltage));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@batteryType", batteryType));

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@lfdNr", lfdNr));
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@kundenNr", customerNr));

                        if (sqlCommand.ExecuteNonQuery() > 0)
                        {
                            success = true;
                        }
                        sqlCommand.Dispose();
                        sqlCommand = null;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("Car::UpdateCarDataFromDocument(long, OleDbConnection, OleDbTransaction): Connection object is invalid (null)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        throw new Exception("Car::UpdateCarDataFromDocument(long, OleDbConnection, OleDbTransaction): Connection object is invalid (null)!");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Car::UpdateCarDataFromDocument(): Car number and customer number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::UpdateCarDataFromDocument():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// Prüft anhand der eindeutigen Fahrzeug-Nr. ob das Fahrzeug bereits existiert.
        /// </summary>
        /// <param name="uniqueNumber">Eindeutige Fahrzeug-Nr.</param>
        /// <returns>true = Fahrzeug existiert bereits</returns>
        public bool Exist(long uniqueNumber, string connectionString)
        {
            // uniqueNumber only gates the lookup: a value <= 0 returns false without a query. The
            // row searched for is the one keyed by this instance's lfdNr. Errors are logged and
            // reported as false.
            bool exist = false;
            try
            {
                if (uniqueNumber > 0)
                {
                    JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    string strSql;
                    strSql = "SELECT lfdNr FROM T_Fahrzeuge WHERE lfdNr = @lfdNr";
                    JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, conn);
                    sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@lfdNr", lfdNr));
                    JetOleDb.OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                    // The loop only tests whether at least one row came back; the number of rows
                    // does not matter.
                    while (sqlReader.Read())
                    {
                        exist = true;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::Exist(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }

        /// <summary>
        /// Prüft anhand der eindeutgen Fahrzeug-Nr. und der Kunden-Nr. ob das Fahrzeug bereits existiert.
        /// </summary>
        /// <param name="uniqueCarNumber">Eindeutige Fahrzeug-Nr.</param>
        /// <param name="customerNr">Eindeutige Kunden-Nr.</param>
        /// <returns>true = Fahrzeug existiert bereits</returns>
        public bool Exist(long uniqueCarNumber, long customerNr, string connectionString)
        {
            bool exist = false;
            try
            {
                // Matches key and customer together, so a car stored under another customer counts
                // as not existing for customerNr.
                if (uniqueCarNumber > 0)
                {
                    JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    string strSql;
                    strSql = "SELECT lfdNr FROM T_Fahrzeuge WHERE lfdNr = @lfdNr AND kundenNr=@kundenNr";
                    JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, conn);
                    sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@lfdNr", uniqueCarNumber));
                    sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@kundenNr", customerNr));
                    JetOleDb.OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        exist = true;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::Exist(long, long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }

        /// <summary>
        /// Prüft anhand der eindeutigen Fahrzeug-Nr. und der Kunden-Nr. ob das Fahrzeug bereits existiert.
        /// </summary>
        /// <param name="uniqueCarNumber">Eindeutige Fahrzeug-Nr.</param>
        /// <param name="customerNr">Eindeutige Kunden-Nr.</param>
        /// <param name="conn">Database instance.</param>        
        /// <returns>true = Fahrzeug existiert bereits</returns>
        public bool Exist(long uniqueCarNumber, long customerNr, JetOleDb.OleDbConnection conn,
            JetOleDb.OleDbTransaction transaction)
        {
            bool exist = false;
            // No catch in this overload: a null connection is logged and then thrown, and query
            // errors also propagate to the caller.
            if (uniqueCarNumber > 0)
            {
                if (conn != null)
                {
                    string strSql;
                    strSql = "SELECT lfdNr FROM T_Fahrzeuge WHERE lfdNr = @lfdNr AND kundenNr=@kundenNr";
                    JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, conn);
                    sqlCommand.Transaction = transaction;
                    sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@lfdNr", uniqueCarNumber));
                    sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@kundenNr", customerNr));
                    JetOleDb.OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                    while (sqlReader.Read())
                        exist = true;

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Car::Exist(long, long, OleDbConnection, OleDbTransaction): Connection object is invalid (null)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    throw new Exception("Car::Exist(long, long, OleDbConnection, OleDbTransaction): Connection object is invalid (null)!");
                }
            }

            return exist;
        }

        /// <summary>
        /// Prüft anhand der eindeutigen Fahrzeug-Nr. ob das Fahrzeug bereits existiert.
        /// </summary>
        /// <param name="conn">Database instance.</param>
        /// <returns>true = Fahrzeug existiert bereits</returns>
        public bool Exist(long uniqueNumber, JetOleDb.OleDbConnection conn)
        {
            // Uses the caller's connection and leaves it open. As in Exist(long, string), the
            // bound key is this instance's lfdNr.
            bool exist = false;
            try
            {
                if (uniqueNumber > 0)
                {
                    string strSql;
                    strSql = "SELECT lfdNr FROM T_Fahrzeuge WHERE lfdNr = @lfdNr";
                    JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, conn);
                    sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@lfdNr", lfdNr));
                    JetOleDb.OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        exist = true;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::Exist(long, OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }

        public bool Exist(long uniqueNumber, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction trans)
        {
            // Version that runs inside a transaction, used by Save(conn, trans); errors are logged
            // and reported as false.
            bool exist = false;
            try
            {
                if (uniqueNumber > 0)
                {
                    string strSql;
                    strSql = "SELECT lfdNr FROM T_Fahrzeuge WHERE lfdNr = @lfdNr";
                    JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, conn);
                    sqlCommand.Transaction = trans;
                    sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@lfdNr", lfdNr));
                    JetOleDb.OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        exist = true;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::Exist(long, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }

        /// <summary>
        /// Ruft Informationen über alle Fahrzeuge ab (evtl. auch eingeschränkt).
        /// </summary>
        /// <param name="sqlString">Sql-Anfrageformulierung.</param>
        /// <returns>Liste der Fahrzeuge.</returns>
        public List<Car> GetAllCars(string sqlString, string connectionString)
        {
            // Runs caller-supplied SQL text and turns each row into a light Car. The text is
            // executed as given, without parameters. Its rows need the columns read by
            // SetProperties(reader, bool) and by ClsCustomer. A row whose load fails inside the
            // Car constructor is still added, partly filled and with ExistingCar false. Returns an
            // empty list when no rows come back.
            List<Car> carList = new List<Car>();

            try
            {
                JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(sqlString, conn);
                    JetOleDb.OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                    // Passed as the allData argument of Car(reader, bool).
                    Boolean queryCarContractData = false;
                    while (sqlReader.Read())
                    {
                        // The reader stays on the current row for the whole construction; the next
                        // Read moves it on.
                        Car car = new Car(sqlReader, queryCarContractData);
                        carList.Add(car);
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // null, not an empty list, signals a connection problem or an exception, so
                    // callers test for null before iterating.
                    carList = null;
                }

            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::GetAllCars(string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                carList = null;
            }
            return carList;
        }

        public List<Car> GetAllCarsScreenAllCars(string sqlString, string connectionString)
        {
            // Builds list entries by hand instead of through SetProperties, copying customer
            // columns of a joined row into a fresh ClsCustomer. The query must supply kundenNr,
            // kundenname, kontaktperson, adresse, plz, ort, the three telefon columns and
            // mailAdresse; if any is missing the method returns null. firstName, lastName,
            // collectiveAgreement and customerCategoryNr are optional and fall back to defaults.
            List<Car> carList = new List<Car>();

            try
            {
                JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(sqlString, conn);
                    JetOleDb.OleDbDataReader sqlReader = sqlCommand.ExecuteReader();

                    while (sqlReader.Read())
                    {
                        Car car = new Car();
                        //autonummer
                        if (!(sqlReader["lfdNr"] == DBNull.Value))
                            car.CarNr = Convert.ToInt64(sqlReader["lfdNr"].ToString());
                        //Customer
                        car.Customer = new ClsCustomer();
                        car.Customer.Pos = -1;
                        // A NULL kundenNr becomes empty text, the conversion throws, and the outer
                        // catch discards the whole list.
                        car.Customer.CustomerNr = Convert.ToInt64(sqlReader["kundenNr"].ToString());
                        car.Customer.CustomerName = sqlReader["kundenname"].ToString();
                        try
                        {
                            car.Customer.FirstName = sqlReader["firstName"].ToString();
                        }
                        catch (Exception ex)
                        {
                            car.Customer.FirstName = "";
                        }
                        try
                        {
                            car.Customer.LastName = sqlReader["lastName"].ToString();
                        }
                        catch (Exception ex)
                        {
                            car.Customer.LastName = "";
                        }
                        car.Customer.ContactPerson = sqlReader["kontaktperson"].ToString();
                        car.Customer.Address = sqlReader["adresse"].ToString();
                        car.Customer.Zip = sqlReader["plz"].ToString();
                        car.Customer.Place = sqlReader["ort"].ToString();
                        car.Customer.PhoneCompany = sqlReader["telefonFirma"].ToString();
                        car.Customer.PhoneMobile = sqlReader["telefonMobil"].ToString();
                        car.Customer.PhonePrivate = sqlReader["telefonPrivat"].ToString();
                        car.Customer.MailAddress = sqlReader["mailAdresse"].ToString();
                        try
                        {
                            car.Customer.CollectiveAgreement = sqlReader["collectiveAgreement"].ToString();
                        }
                        catch (Exception ex)
                        {
                            car.Customer.CollectiveAgreement = "";
                        }

                        try
                        {
                            // A NULL or missing customerCategoryNr makes the conversion throw, and
                            // the category falls back to a new empty CustomerCategory.
                            int customerCatNr = Convert.ToInt32(sqlReader["customerCategoryNr"].ToString());
                            car.Customer.CustomerCategoryItem = ClsGlobal.cConfig.GetCustomerCategoryItem(customerCatNr);
                        }
                        catch (Exception ex)
                        {
                            car.Customer.CustomerCategoryItem = new CustomerCategory();
                        }

                        //Registration number
                        if (!(sqlReader["kennzeichen"] == DBNull.Value))
                            car.CarRegistrationNumber = sqlReader["kennzeichen"].ToString();
                        if (car.CarRegistrationNumber == "-")
                            car.CarRegistrationNumber = "";

                        //identification number (cahssis number)
                        if (!(sqlReader["identNr"] == DBNull.Value))
                            car.IdentificationNr = sqlReader["identNr"].ToString();
                        //first time allowance
                        DateTime dtmMinValue = DateTime.Today.AddYears(-100);
                        // The date floor is recomputed for every row; it only changes if the loop
                        // runs past midnight.
                        if (!(sqlReader["erstmaligeZulassung"] == DBNull.Value))
                        {
                            car.FirstTimeAllowance = DateTime.Parse(sqlReader["erstmaligeZulassung"].ToString());
                            if (car.FirstTimeAllowance < dtmMinValue)
                                car.FirstTimeAllowance = DateTime.MinValue;
                        }
                        //kind of car
                        if (!(sqlReader["fahrzeugArt"] == DBNull.Value))
                            car.KindOfCar = sqlReader["fahrzeugArt"].ToString();
                        //manufacturer trade mark
                        if (!(sqlReader["fabrikmarke"] == DBNull.Value))
                            car.ManufacturerTradeMark = new ManufacturerTradeMark(sqlReader["fabrikmarke"].ToString());
                        //trade name
                        if (!(sqlReader["handelsbezeichnung"] == DBNull.Value))
                            car.TradeName = sqlReader["handelsbezeichnung"].ToString();
                        //type of car
                        if (!(sqlReader["fahrzeugType"] == DBNull.Value))
                            car.TypeOfCar = sqlReader["fahrzeugType"].ToString();
                        //car location
                        if (!(sqlReader["carLocation"] == DBNull.Value))
                            car.CarLocation = sqlReader["carLocation"].ToString();
                        //stapler id
                        if (!(sqlReader["staplerId"] == DBNull.Value))
                            car.StaplerId = sqlReader["staplerId"].ToString();

                        // Every row that gets this far is marked as existing, even though only a
                        // few columns were read.
                        car.ExistingCar = true;

                        carList.Add(car);
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    carList = null;
                }

            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::GetAllCars(string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                carList = null;
            }
            return carList;
        }

        /// <summary>
        /// Gibt alle Fahrzeuge eines Kunden zurück.
        /// </summary>
        /// <param name="customerNr"></param>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public List<Car> GetAllCustomerCars(long customerNr, string connectionString)
        {
            // Loads every car of one customer through the full SetProperties path. Contract data
            // is not read. Each car's load time is logged at LOG_3, one log call per row. Returns
            // null when the connection is missing or any step throws, and an empty list when the
            // customer has no cars.
            List<Car> carList = new List<Car>();
            try
            {
                string strSql;
                // Implicit join through the comma and the WHERE clause, so the customer columns
                // sit on the same row as the car; a customer without cars returns no rows.
                strSql = "SELECT * FROM T_Fahrzeuge, T_Kunden WHERE T_Kunden.kundenNr = @kundenNr AND T_Fahrzeuge.kundenNr=T_Kunden.kundenNr";
                JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, conn);
                    sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@kundenNr", customerNr));
                    JetOleDb.OleDbDataReader sqlReader = sqlCommand.ExecuteReader();

                    DateTime sta;
                    TimeSpan ts;
                    Boolean queryCarContractData = false;
                    while (sqlReader.Read())
                    {
                        // The timing covers only the Car construction, not the reading of the row.
                        sta = System.DateTime.Now;
                        Car car = new Car(sqlReader, conn, queryCarContractData);
                        DateTime end = System.DateTime.Now;
                        ts = end - sta;
                        ClsLog.Instance.LOG_3("Car::GetAllCustomerCars()::Time messure::Read one car item takes: " + ts.TotalSeconds.ToString() +
                            "s or: " + ts.TotalMilliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        carList.Add(car);
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    carList = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::GetAllCustomerCars(string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                carList = null;
            }
            return carList;
        }

        //Allowed date
        public DateTime GetAllowedDate(string connectionString)
        {
            // Re-reads zugelassenAm for this car's lfdNr and stores it both in the instance and as
            // the return value. The local variable hides the field, hence the this. prefix inside
            // the loop. A NULL value, a missing row or a failure returns MinValue; a NULL leaves
            // the instance field unchanged.
            DateTime allowedDate = DateTime.MinValue;
            string strSql = "SELECT zugelassenAm FROM T_Fahrzeuge WHERE lfdNr=@lfdNr";
            try
            {
                //open connection to database
                JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, conn);
                    sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@lfdNr", lfdNr));
                    JetOleDb.OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                    DateTime dtmMinValue = DateTime.Today.AddYears(-100);
                    while (sqlReader.Read())
                    {
                        if (!(sqlReader["zugelassenAm"] == DBNull.Value))
                        {
                            this.allowedDate = DateTime.Parse(sqlReader["zugelassenAm"].ToString());
                            // Same 100-year floor as in the loaders.
                            if (this.allowedDate < dtmMinValue)
                                this.allowedDate = DateTime.MinValue;

                            // When the column held a date, the return value and the instance field
                            // end up equal.
                            allowedDate = this.allowedDate;
                        }
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    allowedDate = DateTime.MinValue;
                }
            }
            catch (Exception ex)
            {
                allowedDate = DateTime.MinValue;
                ClsLog.Instance.LOG_ERR("Car::GetAllowedDate():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return allowedDate;
        }

        public List<Car> GetAllInactiveCustomers(DateTime start, DateTime end, string connectionString)
        {
            // Lists cars with no row in T_Rechnung (storniert FALSE, dated between start and end
            // inclusive) linked to them through T_CarDetailsOfDocuments by document number and
            // kind. Each entry is a copy whose Notice holds the translated inactivity caption.
            // With AlertsOnlyForThisCarTradeMark set, only cars of that fabrikmarke are
            // considered. Returns null when the connection is missing or on any exception.
            List<Car> dueList = new List<Car>();
            try
            {
                string strSql = "";
                // The configured trade mark chooses between two statements. Its parameter is added
                // only for the filtered one, ahead of the two dates, matching the order of the
                // placeholders.
                if (ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark.Trim().Length > 0)
                {
                    strSql = "SELECT * FROM (SELECT * FROM T_Kunden k " +
                    "LEFT OUTER JOIN T_Fahrzeuge f ON k.kundenNr = f.kundenNr WHERE f.fabrikmarke=@fabrikmarke ORDER BY k.kundenname) " +
                    "AS tblCustomers " +
                    "WHERE NOT EXISTS " +
                    "(SELECT r.kundenNr FROM T_Rechnung r, T_CarDetailsOfDocuments cdod " +
                    "WHERE r.kundenNr = tblCustomers.k.kundenNr AND r.storniert = FALSE AND r.datum BETWEEN @startDate AND @endDate " +
                    "AND (r.autoRechnungNr = cdod.uniqueDocumentNr AND r.kindOfDocument = cdod.kindOfDocument AND cdod.uniqueCarNr = tblCustomers.lfdNr)) " +
                    "ORDER BY tblCustomers.k.kundenname";
                }
                else
                {
                    // Unfiltered statement: the left join keeps customers without any car, and for
                    // them the NOT EXISTS test finds nothing, so they are listed with an empty
                    // car.
                    strSql = "SELECT * FROM (SELECT * FROM T_Kunden LEFT OUTER JOIN T_Fahrzeuge ON T_Kunden.kundenNr = T_Fahrzeuge.kundenNr) " +
                    "WHERE NOT EXISTS " +
                    "(SELECT r.kundenNr FROM T_Rechnung r, T_CarDetailsOfDocuments cdod " +
                    "WHERE r.storniert = FALSE AND r.datum BETWEEN @startDate AND @endDate " +
                    "AND (r.autoRechnungNr = cdod.uniqueDocumentNr AND r.kindOfDocument = cdod.kindOfDocument AND cdod.uniqueCarNr = T_Fahrzeuge.lfdNr)) " +
                    "ORDER BY kundenname";
                }

                JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, conn);
                    if (ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark.Trim().Length > 0)
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@fabrikmarke", ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark));

                    JetOleDb.OleDbParameter para;
                    para = new JetOleDb.OleDbParameter("@startDate", JetOleDb.OleDbType.Date);
                    para.Value = start;
                    sqlCommand.Parameters.Add(para);
                    para = new JetOleDb.OleDbParameter("@endDate", JetOleDb.OleDbType.Date);
                    para.Value = end;
                    sqlCommand.Parameters.Add(para);
                    JetOleDb.OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                    string strInactiveCustomerNotice = ClsGlobal.cLanguage.Read("generally_inactiveCustomerStr");
                    Boolean queryCarContractData = false;
                    while (sqlReader.Read())
                    {
                        // No contract data: this statement has no endDate column.
                        Car car = new Car(sqlReader, conn, queryCarContractData);

                        // Each entry is a copy carrying the inactivity caption in Notice in place
                        // of the stored notice text.
                        Car item = new Car(car);
                        item.notice = strInactiveCustomerNotice;
                        dueList.Add(item);
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dueList = null;
                }

            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::GetAllInactiveCustomers(DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                dueList = null;
            }

            return dueList;
        }

        /// <summary>
        /// Read-only: the value comes only from the loaders, so code outside this class cannot set
        /// it.
        /// </summary>
        public DateTime EndDateCarServiceContract
        {
            get { return endDateCarServiceContract; }
        }

        /// <summary>
        /// Gets all alerts (Pickerl, HU, Nächster Jahresservicetermin, Aupickerl).
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="startDateForAlerts">incl. DateTime.Now must be at least equal or greater than this date</param>
        /// <returns></returns>
        public List<Car> GetAllAlerts(string connectionString, DateTime startDateForAlerts)
        {
            // Scans every customer row, left-joined with cars and their service contracts, and
            // adds one entry per due item. Every check repeats the same test: the due date is on
            // or after the day of startDateForAlerts, it is at most 30 whole days away, and
            // alertCompletedDate lies more than 30 days before startDateForAlerts. On a hit the
            // date and the remaining days are stored on the car, a copy is taken and its Notice
            // set to the caption. One loaded car serves all checks.
            List<Car> dueList = new List<Car>();
            try
            {
                string strSql = "";
                // With AlertsOnlyForThisCarTradeMark set, the WHERE on fabrikmarke also drops
                // customers without cars, because their fabrikmarke is NULL.
                if (ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark.Trim().Length > 0)
                {
                    strSql = "SELECT * FROM T_Kunden " +
                    "LEFT OUTER JOIN (SELECT * FROM " +
                    "T_Fahrzeuge " +
                    "LEFT OUTER " +
                    "JOIN T_CarServiceContract " +
                    "ON T_Fahrzeuge.lfdNr = T_CarServiceContract.carNr) " +
                    "AS T_Fahrzeuge " +
                    "ON T_Kunden.kundenNr = T_Fahrzeuge.kundenNr WHERE T_Fahrzeuge.fabrikmarke=@fabrikmarke ORDER BY kundenname";
                }
                else
                {
                    strSql = "SELECT * FROM T_Kunden " +
                    "LEFT OUTER JOIN (SELECT * FROM " +
                    "T_Fahrzeuge " +
                    "LEFT OUTER " +
                    "JOIN T_CarServiceContract " +
                    "ON T_Fahrzeuge.lfdNr = T_CarServiceContract.carNr) " +
                    "AS T_Fahrzeuge " +
                    "ON T_Kunden.kundenNr = T_Fahrzeuge.kundenNr ORDER BY kundenname";
                }

                JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, conn);
                    if (ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark.Trim().Length > 0)
                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@fabrikmarke", ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark));

                    JetOleDb.OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                    DateTime sta;
                    TimeSpan ts;
                    // Captions are read once before the loop instead of once per row.
                    string strPickerlAlertCaption = ClsGlobal.cLanguage.Read("generally_pickerlAlertStr");
                    string strHuAlertCaption = ClsGlobal.cLanguage.Read("generally_huAlertStr");
                    string strNextYcAlertCaption = ClsGlobal.cLanguage.Read("generally_nextYearServiceAlertStr");
                    string strAuAlertCaption = ClsGlobal.cLanguage.Read("generally_auAlertStr");
                    string strNextLaermZertifikatCaption = ClsGlobal.cLanguage.Read("generally_nextLaermZertifikatCheckStr");
                    string strNextTachoCheckCaption = ClsGlobal.cLanguage.Read("generally_nextTachoCheckStr");
                    string strNextCusDateOfBirthCapt = ClsGlobal.cLanguage.Read("generally_nextCustomerBirthdayStr");
                    string strNextBatteryServiceCaption = ClsGlobal.cLanguage.Read("generally_nextBatteryServiceStr");
                    string strCarServiceContractCaption = ClsGlobal.cLanguage.Read("generally_carServiceContractStr");
                    // The feature switches and the country are read once. The country test ignores
                    // case and accepts two spellings.
                    Boolean stackerKfz = ClsGlobal.cConfig.StackerKfzActivated;
                    Boolean truckService = ClsGlobal.cConfig.TruckServiceActive;
                    Boolean isGermany = (ClsGlobal.cConfig.Country.ToLower().Equals("germany") || ClsGlobal.cConfig.Country.ToLower().Equals("deutschland"));
                    // true because this statement joins T_CarServiceContract, so endDate is
                    // present for the contract check.
                    Boolean queryCarServiceContractData = true;
                    while (sqlReader.Read())
                    {
                        sta = System.DateTime.Now;
                        // A customer row without a car yields a Car whose dates all stay MinValue,
                        // so only the birthday check can add an entry for it.
                        Car originalCarItem = new Car(sqlReader, conn, queryCarServiceContractData);
                        // Germany runs three date checks, using the HU and AU captions. Other
                        // countries check only NextPickerlDate and NextYearService.
                        if (isGermany)   //this alerts are only for Germany
                        {
                            #region Pickerl
                            // Each later check overwrites AlertAppointedDate and
                            // DaysUtilAlertExpiration, which is why every hit is copied right
                            // away.
                            originalCarItem.AlertAppointedDate = originalCarItem.NextPickerlDate;
                            // Compares the start's date part with the stored due date. A due date
                            // of today passes and yields 0 days, because the negative span of a
                            // few hours truncates to 0.
                            if (startDateForAlerts.Date <= originalCarItem.AlertAppointedDate)
                            {
                                // Example: start at 08:00 and due date ten days later at midnight
                                // give a span of 9 days 16 hours, so Days is 9. An unset MinValue
                                // date fails the test above and never reaches this line.
                                originalCarItem.DaysUtilAlertExpiration = (originalCarItem.AlertAppointedDate -
                                    startDateForAlerts).Days;

                                // 30 days is the warning window; a due date 31 or more whole days
                                // away is ignored for now.
                                if (originalCarItem.DaysUtilAlertExpiration <= 30) //30
                                {
                                    // Repeat suppression: if alertCompletedDate is 10 days before
                                    // the start, the span is 10 days and the alert is withheld;
                                    // with MinValue the span is huge and alerts pass. One
                                    // completion date silences every alert kind of the car, not
                                    // just the one that was sent.
                                    if ((startDateForAlerts - originalCarItem.alertCompletedDate).Days > 30)  //30 tage nach der letzten E-Mail, keine neue Warnung mehr senden
                                    {
                                        // Correction for the day before the due date: a start at
                                        // 14:00 and a due date of tomorrow at midnight give a
                                        // 10-hour span and Days 0, which would read as due today,
                                        // so it is set to 1.
                                        if (startDateForAlerts.Date.AddDays(1) == originalCarItem.AlertAppointedDate.Date)
                                            originalCarItem.DaysUtilAlertExpiration = 1;
                                        // Snapshot holding the current date and day count; later
                                        // checks on originalCarItem do not change it.
                                        Car item = new Car(originalCarItem);
                                        // In the Germany branch, NextPickerlDate entries carry the
                                        // HU caption.
                                        item.notice = strHuAlertCaption;
                                        dueList.Add(item);
                                    }
                                }
                            }
                            #endregion
                            #region Next Year Service
                            // Same test for NextYearService; the copy gets its own caption.
                            originalCarItem.AlertAppointedDate = originalCarItem.NextYearService;
                            if (startDateForAlerts.Date <= originalCarItem.AlertAppointedDate)
                            {
                                originalCarItem.DaysUtilAlertExpiration = (originalCarItem.AlertAppointedDate -
                                startDateForAlerts).Days;

                                if (originalCarItem.DaysUtilAlertExpiration <= 30) //30
                                {
                                    if ((startDateForAlerts - originalCarItem.alertCompletedDate).Days > 30)  //30 tage nach der letzten E-Mail, keine neue Warnung mehr senden
                                    {
                                        if (startDateForAlerts.Date.AddDays(1) == originalCarItem.AlertAppointedDate.Date)
                                            originalCarItem.DaysUtilAlertExpiration = 1;
                                        Car item = new Car(originalCarItem);
                                        item.notice = strNextYcAlertCaption;
                                        dueList.Add(item);
                                    }
                                }
                            }
                            #endregion
                            #region HU-Auspickerl
                            // NextAuDate entries get the AU caption; this check exists only in the
                            // Germany branch.
                            originalCarItem.AlertAppointedDate = originalCarItem.NextAuDate;
                            if (startDateForAlerts.Date <= originalCarItem.AlertAppointedDate)
                            {
                                originalCarItem.DaysUtilAlertExpiration = (originalCarItem.AlertAppointedDate -
                                    startDateForAlerts).Days;

                                if (originalCarItem.DaysUtilAlertExpiration <= 30) //30
                                {
                                    if ((startDateForAlerts - originalCarItem.alertCompletedDate).Days > 30)  //30 tage nach der letzten E-Mail, keine neue Warnung mehr senden
                                    {
                                        if (startDateForAlerts.Date.AddDays(1) == originalCarItem.AlertAppointedDate.Date)
                                            originalCarItem.DaysUtilAlertExpiration = 1;
                                        Car item = new Car(originalCarItem);
                                        item.notice = strAuAlertCaption;
                                        dueList.Add(item);
                                    }
                                }
                            }
                            #endregion
                        }
                        else //other countries
                        {
                            #region Pickerl
                            originalCarItem.AlertAppointedDate = originalCarItem.NextPickerlDate;
                            if (startDateForAlerts.Date <= originalCarItem.AlertAppointedDate)
                            {
                                originalCarItem.DaysUtilAlertExpiration = (originalCarItem.AlertAppointedDate -
                                    startDateForAlerts).Days;

                                if (originalCarItem.DaysUtilAlertExpiration <= 30) //30
                                {
                                    if ((startDateForAlerts - originalCarItem.alertCompletedDate).Days > 30)  //30 tage nach der letzten E-Mail, keine neue Warnung mehr senden
                                    {
                                        if (startDateForAlerts.Date.AddDays(1) == originalCarItem.AlertAppointedDate.Date)
                                            originalCarItem.DaysUtilAlertExpiration = 1;
                                        Car item = new Car(originalCarItem);
                                        // Outside Germany, NextPickerlDate entries carry the
                                        // pickerl caption.
                                        item.notice = strPickerlAlertCaption;
                                        dueList.Add(item);
                                    }
                                }
                            }
                            #endregion
                            #region Next Year Service
                            originalCarItem.AlertAppointedDate = originalCarItem.NextYearService;
                            if (startDateForAlerts.Date <= originalCarItem.AlertAppointedDate)
                            {
                                originalCarItem.DaysUtilAlertExpiration = (originalCarItem.AlertAppointedDate -
                                    startDateForAlerts).Days;

                                if (originalCarItem.DaysUtilAlertExpiration <= 30) //30
                                {
                                    if ((startDateForAlerts - originalCarItem.alertCompletedDate).Days > 30)  //30 tage nach der letzten E-Mail, keine neue Warnung mehr senden
                                    {
                                        if (startDateForAlerts.Date.AddDays(1) == originalCarItem.AlertAppointedDate.Date)
                                            originalCarItem.DaysUtilAlertExpiration = 1;
                                        Car item = new Car(originalCarItem);
                                        item.notice = strNextYcAlertCaption;
                                        dueList.Add(item);
                                    }
                                }
                            }
                            #endregion
                        }

                        #region Service Contract
                        // The contract-end check runs in every country. Without contract data
                        // EndDateCarServiceContract is MinValue, and the date test skips it.
                        originalCarItem.AlertAppointedDate = originalCarItem.EndDateCarServiceContract;
                        if (startDateForAlerts.Date <= originalCarItem.AlertAppointedDate)
                        {
                            originalCarItem.DaysUtilAlertExpiration = (originalCarItem.AlertAppointedDate -
                                startDateForAlerts).Days;

                            if (originalCarItem.DaysUtilAlertExpiration <= 30) //30
                            {
                                if ((startDateForAlerts - originalCarItem.alertCompletedDate).Days > 30)  //30 tage nach der letzten E-Mail, keine neue Warnung mehr senden
                                {
                                    if (startDateForAlerts.Date.AddDays(1) == originalCarItem.AlertAppointedDate.Date)
                                        originalCarItem.DaysUtilAlertExpiration = 1;
                                    Car item = new Car(originalCarItem);
                                    item.notice = strCarServiceContractCaption;
                                    dueList.Add(item);
                                }
                            }
                        }
                        #endregion

                        // The truck checks place the due date two years after the last check. An
                        // unset last check (MinValue) gives a date in year 3, long before any
                        // start, so no entry is added.
                        if (truckService)
                        {
                            #region LaermZertifikaCheck
                            // Example: a last check 715 days before the start, with no 29 February
                            // in between, is due 730 − 715 = 15 days after the start and is
                            // listed.
                            originalCarItem.AlertAppointedDate = originalCarItem.LastLaermzertifikatCheck.AddYears(2);
                            if (startDateForAlerts.Date <= originalCarItem.AlertAppointedDate)
                            {
                                originalCarItem.DaysUtilAlertExpiration = (originalCarItem.AlertAppointedDate -
                                    startDateForAlerts).Days;

                                if (originalCarItem.DaysUtilAlertExpiration <= 30) //30
                                {
                                    if ((startDateForAlerts - originalCarItem.alertCompletedDate).Days > 30)  //30 tage nach der letzten E-Mail, keine neue Warnung mehr senden
                                    {
                                        if (startDateForAlerts.Date.AddDays(1) == originalCarItem.AlertAppointedDate.Date)
                                            originalCarItem.DaysUtilAlertExpiration = 1;
                                        Car item = new Car(originalCarItem);
                                        item.Notice = strNextLaermZertifikatCaption;
                                        dueList.Add(item);
                                    }
                                }
                            }
                            #endregion
                            #region TachoCheck
                            // Same two-year rule for the last tacho check.
                            originalCarItem.AlertAppointedDate = originalCarItem.LastTachoCheck.AddYears(2);
                            if (startDateForAlerts.Date <= originalCarItem.AlertAppointedDate)
                            {
                                originalCarItem.DaysUtilAlertExpiration = (originalCarItem.AlertAppointedDate -
                                    startDateForAlerts).Days;

                                if (originalCarItem.DaysUtilAlertExpiration <= 30) //30
                                {
                                    if ((startDateForAlerts - originalCarItem.alertCompletedDate).Days > 30)  //30 tage nach der letzten E-Mail, keine neue Warnung mehr senden
                                    {
                                        if (startDateForAlerts.Date.AddDays(1) == originalCarItem.AlertAppointedDate.Date)
                                            originalCarItem.DaysUtilAlertExpiration = 1;
                                        Car item = new Car(originalCarItem);
                                        item.Notice = strNextTachoCheckCaption;
                                        dueList.Add(item);
                                    }
                                }
                            }
                            #endregion
                        }

                        // Battery alerts run only when StackerKfzActivated is set.
                        if (stackerKfz)
                        {
                            #region Batterie
                            // The field is read directly rather than through NextBatteryService;
                            // both give the same value.
                            originalCarItem.AlertAppointedDate = originalCarItem.nextBatteryService;
                            if (startDateForAlerts.Date <= originalCarItem.AlertAppointedDate)
                            {
                                originalCarItem.DaysUtilAlertExpiration = (originalCarItem.AlertAppointedDate -
                                    startDateForAlerts).Days;

                                if (originalCarItem.DaysUtilAlertExpiration <= 30) //30
                                {
                                    if ((startDateForAlerts - originalCarItem.alertCompletedDate).Days > 30)  //30 tage nach der letzten E-Mail, keine neue Warnung mehr senden
                                    {
                                        if (startDateForAlerts.Date.AddDays(1) == originalCarItem.AlertAppointedDate.Date)
                                            originalCarItem.DaysUtilAlertExpiration = 1;
                                        Car item = new Car(originalCarItem);
                                        item.Notice = strNextBatteryServiceCaption;
                                        dueList.Add(item);
                                    }
                                }
                            }
                            #endregion
                        }

                        #region Birthday
                        // Birthday entries apply only to customers whose date of birth is later
                        // than 70 years before today; a DateOfBirth of DateTime.MinValue fails
                        // this test too.
                        try
                        {
                            if (originalCarItem.Customer.DateOfBirth > DateTime.Today.AddYears(-70))
                            {
                                // Builds this calendar year's birthday from DateTime.Today, not
                                // from startDateForAlerts. A birthday already past this year is
                                // skipped, so from a late-December start an early-January birthday
                                // is not reached. 29 February in a non-leap year makes the
                                // DateTime constructor throw, and the empty catch below skips the
                                // entry.
                                originalCarItem.AlertAppointedDate = new DateTime(DateTime.Today.Year,
                                    originalCarItem.Customer.DateOfBirth.Month, originalCarItem.Customer.DateOfBirth.Day);
                                if (startDateForAlerts.Date <= originalCarItem.AlertAppointedDate)
                                {
                                    originalCarItem.DaysUtilAlertExpiration = (originalCarItem.AlertAppointedDate -
                                        startDateForAlerts).Days;

                                    if (originalCarItem.DaysUtilAlertExpiration <= 30)
                                    {
                                        // Birthday entries are also held back within 30 days of
                                        // alertCompletedDate.
                                        if ((startDateForAlerts - originalCarItem.alertCompletedDate).Days > 30)  //30 tage nach der letzten E-Mail, keine neue Warnung mehr senden
                                        {
                                            if (startDateForAlerts.Date.AddDays(1) == originalCarItem.AlertAppointedDate.Date)
                                                originalCarItem.DaysUtilAlertExpiration = 1;
                                            Car item = new Car(originalCarItem);
                                            item.Notice = strNextCusDateOfBirthCapt;
                                            dueList.Add(item);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception) { }
                        #endregion

                        // The per-row timing covers the load and all checks; the log text uses the
                        // GetAllCustomerCars label.
                        ts = System.DateTime.Now - sta;
                        ClsLog.Instance.LOG_3("Car::GetAllCustomerCars()::Time messure::Read one car item takes: " + ts.TotalSeconds.ToString() +
                            "s or: " + ts.TotalMilliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dueList = null;
                }

            }
            catch (Exception ex)
            {
                // Any exception discards the partial list, and null is returned.
                ClsLog.Instance.LOG_ERR("Car::GetAllCustomerCars(string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                dueList = null;
            }

            return dueList;
        }

        public bool UpdateAlertCompletedDate(DateTime dtm, string connectionString)
        {
            // Writes dtm into alertCompletedDate for this car's row; GetAllAlerts then holds back
            // this car's alerts until more than 30 days have passed since it. Only the table
            // changes: the instance field keeps its old value until the car is reloaded. No
            // transaction is used.
            bool success = false;

            try
            {
                // Requires an assigned key; otherwise the call is logged and returns false.
                if (lfdNr > 0)
                {
                    //open connection to database
                    JetOleDb.OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);
                    if (sqlConn != null)
                    {
                        string strSql = "UPDATE T_Fahrzeuge SET alertCompletedDate=@alertCompletedDate WHERE lfdNr = @lfdNr";
                        JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, sqlConn);
                        JetOleDb.OleDbParameter para;
                        // Typed Date parameter, added before @lfdNr to match the order of the
                        // statement.
                        para = new JetOleDb.OleDbParameter("@alertCompletedDate", JetOleDb.OleDbType.Date);
                        para.Value = dtm;
                        sqlCommand.Parameters.Add(para);

                        sqlCommand.Parameters.Add(new JetOleDb.OleDbParameter("@lfdNr", lfdNr));

                        // true only when a row with this key exists.
                        if (sqlCommand.ExecuteNonQuery() > 0)
                            success = true;
                        sqlCommand.Dispose();
                        sqlCommand = null;
                        sqlConn.Close();
                        sqlConn.Dispose();
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        success = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Car::UpdateAlertCompletedDate(): Car number have to be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Car::UpdateAlertCompletedDate():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        public bool IsAlertAvailable(string connectionString)
        {
            // Quick yes-or-no test for whether any alert is due, stopping at the first hit. It
            // counts from DateTime.Today, reads no contract data, ignores alertCompletedDate and
            // has its own windows: 14 days for the Germany-branch dates, 30 for the others and the
            // truck checks, 20 for battery service, 7 for birthdays. So it can return true for
            // cars GetAllAlerts would hold back, and a contract end alone never makes it true.
            bool success = false;
            try
            {
                // No trade-mark filter here, unlike GetAllAlerts: every customer and car is
                // examined.
                string strSql = "SELECT * FROM T_Kunden LEFT OUTER JOIN T_Fahrzeuge ON T_Kunden.kundenNr = T_Fahrzeuge.kundenNr ORDER BY kundenname";

                JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    JetOleDb.OleDbCommand sqlCommand = new JetOleDb.OleDbCommand(strSql, conn);
                    JetOleDb.OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                    Boolean stackerKfz = ClsGlobal.cConfig.StackerKfzActivated;
                    Boolean truckService = ClsGlobal.cConfig.TruckServiceActive;
                    Boolean isGermany = (ClsGlobal.cConfig.Country.ToLower().Equals("germany") || ClsGlobal.cConfig.Country.ToLower().Equals("deutschland"));
                    Boolean queryCarContractData = false;
                    // Reading stops once success is true; the remaining checks of the current row
                    // still run but cannot set it back to false.
                    while (sqlReader.Read() && !success)
                    {
                        Car car = new Car(sqlReader, conn, queryCarContractData);
                        if (isGermany)   //this alerts are only for Germany
                        {
                            car.AlertAppointedDate = car.NextPickerlDate;
                            if (DateTime.Today <= car.AlertAppointedDate)
                            {
                                car.DaysUtilAlertExpiration = (car.AlertAppointedDate -
                                    System.DateTime.Today).Days;

                                // Today is a midnight value, so the day count is exact: a due date
                                // exactly 14 days ahead still counts.
                                if (car.DaysUtilAlertExpiration <= 14)
                                    success = true;
                            }

                            car.AlertAppointedDate = car.NextYearService;
                            if (DateTime.Today <= car.AlertAppointedDate)
                            {
                                car.DaysUtilAlertExpiration = (car.AlertAppointedDate -
                                    System.DateTime.Today).Days;

                                if (car.DaysUtilAlertExpiration <= 14)
                                    success = true;
                            }

                            car.AlertAppointedDate = car.NextAuDate;
                            if (DateTime.Today <= car.AlertAppointedDate)
                            {
                                car.DaysUtilAlertExpiration = (car.AlertAppointedDate -
                                System.DateTime.Today).Days;

                                if (car.DaysUtilAlertExpiration <= 14)
                                    success = true;
                            }
                        }
                        else
                        {
                            car.AlertAppointedDate = car.NextPickerlDate;
                            if (DateTime.Today <= car.AlertAppointedDate)
                            {
                                car.DaysUtilAlertExpiration = (car.AlertAppointedDate -
                                    System.DateTime.Today).Days;

                                if (car.DaysUtilAlertExpiration <= 30)
                                    success = true;
                            }

                            car.AlertAppointedDate = car.NextYearService;
                            if (DateTime.Today <= car.AlertAppointedDate)
                            {
                                car.DaysUtilAlertExpiration = (car.AlertAppointedDate -
                                    System.DateTime.Today).Days;

                                if (car.DaysUtilAlertExpiration <= 30)
                                    success = true;
                            }
                        }

                        if (truckService)
                        {
                            // Truck checks use the same two-year rule as GetAllAlerts, with a
                            // 30-day window.
                            car.AlertAppointedDate = car.LastLaermzertifikatCheck.AddYears(2);
                            if (DateTime.Today <= car.AlertAppointedDate)
                            {
                                car.DaysUtilAlertExpiration = (car.AlertAppointedDate -
                                    System.DateTime.Today).Days;

                                if (car.DaysUtilAlertExpiration <= 30)
                                    success = true;
                            }
                            car.AlertAppointedDate = car.LastTachoCheck.AddYears(2);
                            if (DateTime.Today <= car.AlertAppointedDate)
                            {
                                car.DaysUtilAlertExpiration = (car.AlertAppointedDate -
                                    System.DateTime.Today).Days;

                                if (car.DaysUtilAlertExpiration <= 30)
                                    success = true;
                            }
                        }

                        if (stackerKfz)
                        {
                            car.AlertAppointedDate = car.nextBatteryService;
                            if (DateTime.Today <= car.AlertAppointedDate)
                            {
                                car.DaysUtilAlertExpiration = (car.AlertAppointedDate -
                                    System.DateTime.Today).Days;

                                // Battery service uses a 20-day window.
                                if (car.DaysUtilAlertExpiration <= 20)
                                    success = true;
                            }
                        }

                        // Birthday check without the age limit used by GetAllAlerts. 29 February
                        // in a non-leap year makes the constructor throw, and the empty catch
                        // skips the check.
                        try
                        {
                            car.AlertAppointedDate = new DateTime(DateTime.Today.Year, car.Customer.DateOfBirth.Month, car.Customer.DateOfBirth.Day);
                            if (DateTime.Today <= car.AlertAppointedDate)
                            {
                                car.DaysUtilAlertExpiration = (car.AlertAppointedDate - System.DateTime.Today).Days;

                                // Birthdays count only within a week.
                                if (car.DaysUtilAlertExpiration <= 7)
                                {
                                    success = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            
                        }
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    success = false;
                }

            }
            catch (Exception ex)
            {
                // Errors are logged and reported as no alert available.
                ClsLog.Instance.LOG_ERR("Car::IsAlertAvailable(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                success = false;
            }

            return success;
        }

        #endregion //Sql-methods              
        #endregion //IClsCar methods
    }
    #endregion //class Car   
}

/*
 * Reads and writes the car data kept with a document in the table T_CarDetailsOfDocuments, where
 * each row is keyed by the pair kindOfDocument and uniqueDocumentNr. The keyed constructors run a
 * SELECT and pass the reader to one of two SetProperties overloads. These copy columns into a held
 * Car object and into the separate acceptanceDate field. Save and Update write the same values
 * back with parameterised INSERT or UPDATE statements on the caller's connection and transaction.
 * Update asks Exist whether the row is there and calls Save when it is not. Errors inside
 * SetProperties, Save, Update and Exist are logged and become a false result or a partly filled
 * car instead of being thrown.
 */
using System;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// Holds one Car and one acceptance date for a single document row. Callers read or replace
    /// them through CurrentCar and AcceptanceDate, then persist them with Save or Update under the
    /// same document key.
    /// </summary>
    public class CarDetailsOfDocuments
    {
        /// <summary>
        /// Is null after a keyed constructor is given a non-positive key. Save and Update then fail
        /// on their first car access inside their try blocks, log the error and return false.
        /// </summary>
        private Car car;
        /// <summary>
        /// Belongs to the document row rather than to the Car. It stays DateTime.MinValue until a
        /// loaded row supplies it or the property setter changes it.
        /// </summary>
        private DateTime acceptanceDate = DateTime.MinValue;
        /// <summary>
        /// Only the two-argument SetProperties reads this flag. When it is false, that overload
        /// copies just the five identifying columns and skips the rest of the row.
        /// </summary>
        private bool fetchAllDataFromDatabase = true;

        /// <summary>
        /// Starts with a Car from its parameterless constructor and reads no row. This suits a new
        /// record that callers fill through CurrentCar before calling Save.
        /// </summary>
        public CarDetailsOfDocuments()
        {
            car = new Car();
        }

        /// <summary>
        /// Builds the Car with the caller's connection and transaction but reads nothing from
        /// T_CarDetailsOfDocuments.
        /// </summary>
        public CarDetailsOfDocuments(OleDbConnection conn, OleDbTransaction trans)
        {
            car = new Car(conn, trans);
        }

        /// <summary>
        /// Holds a new Car object built from the given one, not the caller's reference. Later
        /// changes made through CurrentCar therefore touch that new object.
        /// </summary>
        public CarDetailsOfDocuments(Car car)
        {
            this.car = new Car(car);
        }

        /// <summary>
        /// Loads the row for the given document key without a transaction. If either key part is
        /// zero or negative, no query runs and car is left null. If no row matches, car keeps
        /// whatever new Car(conn) gave it. This constructor has no try block, so an error from the
        /// command or reader reaches the caller.
        /// </summary>
        public CarDetailsOfDocuments(int kindOfDocument, long uniqueDocumentNr, OleDbConnection conn)
        {
            if(kindOfDocument > 0 && uniqueDocumentNr > 0)
            {
                // The Car is built before the query so that SetProperties has an object to fill.
                // It is built with the connection so that car.Exist can later be asked about its
                // number.
                car = new Car(conn);

                string sql = "SELECT * FROM T_CarDetailsOfDocuments WHERE kindOfDocument=@kindOfDocument AND uniqueDocumentNr=@uniqueDocumentNr";

                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", kindOfDocument));
                cmd.Parameters.Add(new OleDbParameter("@uniqueDocumentNr", uniqueDocumentNr));

                OleDbDataReader rd = cmd.ExecuteReader();

                // One Read moves to the first row, and HasRows then tells whether the key matched
                // anything. If several rows share the key, only the first is copied.
                rd.Read();

                if(rd.HasRows)
                {
                    // Takes the two-argument overload, so the current value of
                    // fetchAllDataFromDatabase decides how many columns are copied. Here that
                    // value is the field default of true, so the whole row is read.
                    SetProperties(rd, conn);
                }

                rd.Close();
                rd.Dispose();
                cmd.Dispose();
            }
            else
            {
                car = null;
            }
        }

        /// <summary>
        /// Loads like the three-argument constructor, but the caller chooses between a full load
        /// and a light one. With false, the Car is built without a connection and only the
        /// manufacturer, trade name, registration, identification number and staplerId are copied.
        /// CarNr is never read in that mode, so ExistingCar then rests on the CarNr the
        /// parameterless Car starts with.
        /// </summary>
        public CarDetailsOfDocuments(int kindOfDocument, long uniqueDocumentNr, OleDbConnection conn, bool fetchAllDataFromDatabase)
        {            
            this.fetchAllDataFromDatabase = fetchAllDataFromDatabase;

            if(kindOfDocument > 0 && uniqueDocumentNr > 0)
            {
                // A full load needs a Car tied to the connection because SetProperties may call
                // car.Exist. A light load has no such need and uses the parameterless Car.
                if(this.fetchAllDataFromDatabase)
                    car = new Car(conn);
                else
                    car = new Car();

                string sql = "SELECT * FROM T_CarDetailsOfDocuments WHERE kindOfDocument=@kindOfDocument AND uniqueDocumentNr=@uniqueDocumentNr";

                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", kindOfDocument));
                cmd.Parameters.Add(new OleDbParameter("@uniqueDocumentNr", uniqueDocumentNr));

                OleDbDataReader rd = cmd.ExecuteReader();

                rd.Read();

                // HasRows is checked after the single Read. A key with no matching row skips
                // SetProperties and leaves the freshly built Car as it is.
                if(rd.HasRows)
                {
                    SetProperties(rd, conn);
                }

                rd.Close();
                rd.Dispose();
                cmd.Dispose();

                // Sets the flag back to true once the row is copied, so the light mode applies to
                // this one load only. When the key is invalid this line is not reached and the
                // flag keeps the passed value.
                this.fetchAllDataFromDatabase = true;
            }
            else
            {
                car = null;
            }
        }

        /// <summary>
        /// Loads the row inside the caller's transaction. This constructor always uses the
        /// three-argument SetProperties, which reads every column and has no light mode. No HasRows
        /// check is made here because that overload checks it itself. As with the other keyed
        /// constructors, a non-positive key leaves car null without a query.
        /// </summary>
        public CarDetailsOfDocuments(int kindOfDocument, long uniqueDocumentNr, OleDbConnection conn, OleDbTransaction trans)
        {
            if(kindOfDocument > 0 && uniqueDocumentNr > 0)
            {
                // The Car gets the same connection and transaction that the SELECT below uses.
                car = new Car(conn, trans);

                string sql = "SELECT * FROM T_CarDetailsOfDocuments WHERE kindOfDocument=@kindOfDocument AND uniqueDocumentNr=@uniqueDocumentNr";

                OleDbCommand cmd = new OleDbCommand(sql, conn);
                // Binding the caller's transaction makes this SELECT part of it, like the Save,
                // Update and Exist calls that take a transaction.
                cmd.Transaction = trans;
                
                cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", kindOfDocument));
                cmd.Parameters.Add(new OleDbParameter("@uniqueDocumentNr", uniqueDocumentNr));

                OleDbDataReader rd = cmd.ExecuteReader();

                rd.Read();

                SetProperties(rd, conn, trans);                

                rd.Close();
                rd.Dispose();
                cmd.Dispose();
            }
            else
            {
                car = null;
            }
        }

        /// <summary>
        /// Copies the reader's current row into car and acceptanceDate, so the caller must have
        /// called Read first. Each column is skipped when it holds DBNull, which leaves the Car's
        /// earlier value in place. Numbers and dates go through ToString and then double.Parse or
        /// DateTime.Parse, so they are parsed as text under the current culture. Any exception not
        /// caught by an inner try goes to the outer catch. It is logged there, and the fields
        /// assigned before the failure stay set.
        /// </summary>
        private void SetProperties(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                if(sqlReader.HasRows)
                {
                    // Cutoff for dates treated as unset. For example, a stored date 101 years
                    // before today is below it and becomes DateTime.MinValue, while one 99 years
                    // back is kept.
                    DateTime defaultDateTime = DateTime.Today.AddYears(-100);

                    // These five identifying columns are copied in both full and light mode.
                    if(!(sqlReader["fabrikmarke"] == DBNull.Value))
                        car.ManufacturerTradeMark = new ManufacturerTradeMark(sqlReader["fabrikmarke"].ToString());

                    if(!(sqlReader["handelsbezeichnung"] == DBNull.Value))
                        car.TradeName = sqlReader["handelsbezeichnung"].ToString();

                    if(!(sqlReader["kennzeichen"] == DBNull.Value))
                        car.CarRegistrationNumber = sqlReader["kennzeichen"].ToString();

                    if(!(sqlReader["identNr"] == DBNull.Value))
                        car.IdentificationNr = sqlReader["identNr"].ToString();

                    if(!(sqlReader["staplerId"] == DBNull.Value))
                        car.StaplerId = sqlReader["staplerId"].ToString();

                    // Full mode only. Every column from here to the battery fields is skipped when
                    // the flag is false.
                    if(fetchAllDataFromDatabase)
                    {
                        // Has no DBNull check. A null cell gives an empty string, long.Parse
                        // throws a FormatException, and the outer catch logs it, so all columns
                        // after this one stay unread.
                        car.CarNr = long.Parse(sqlReader["uniqueCarNr"].ToString());

                        if(!(sqlReader["km_stand"] == DBNull.Value))
                            car.CarKilometresMileage = double.Parse(sqlReader["km_stand"].ToString());                        

                        if(!(sqlReader["erstmaligeZulassung"] == DBNull.Value))
                        {
                            car.FirstTimeAllowance = DateTime.Parse(sqlReader["erstmaligeZulassung"].ToString());

                            // A date older than the cutoff is replaced by DateTime.MinValue. The
                            // same rule is applied to each service and check date below.
                            if(car.FirstTimeAllowance < defaultDateTime)
                                car.FirstTimeAllowance = DateTime.MinValue;
                        }

                        if(!(sqlReader["nationalerCode"] == DBNull.Value))
                            car.NationalCode = sqlReader["nationalerCode"].ToString();
                    
                        if(!(sqlReader["eigengewicht"] == DBNull.Value))
                            car.EmptyWeight = double.Parse(sqlReader["eigengewicht"].ToString());

                        if(!(sqlReader["gesamtgewicht"] == DBNull.Value))
                            car.GrossWeight = double.Parse(sqlReader["gesamtgewicht"].ToString());

                        if(!(sqlReader["motornummer"] == DBNull.Value))
                            car.EngineIdentificationNr = sqlReader["motornummer"].ToString();

                        if(!(sqlReader["antriebsart"] == DBNull.Value))
                            car.TypeOfDrive = new TypeOfDriveObject(sqlReader["antriebsart"].ToString());

                        if(!(sqlReader["hubraum"] == DBNull.Value))
                            car.SweptVolume = double.Parse(sqlReader["hubraum"].ToString());

                        if(!(sqlReader["leistungKw"] == DBNull.Value))
                            car.EnginePowerKw = double.Parse(sqlReader["leistungKw"].ToString());

                        if(!(sqlReader["getriebeArt"] == DBNull.Value))
                            car.KindOfGearUnit = new GearUnitObject(sqlReader["getriebeArt"].ToString());

                        if(!(sqlReader["securityCode"] == DBNull.Value))
                            car.SecurityCode = sqlReader["securityCode"].ToString();                        

                        if(!(sqlReader["radioCode"] == DBNull.Value))
                            car.RadioCode = sqlReader["radioCode"].ToString();

                        if(!(sqlReader["naechstesJahresService"] == DBNull.Value))
                        {
                            car.NextYearService = DateTime.Parse(sqlReader["naechstesJahresService"].ToString());

                            if(car.NextYearService < defaultDateTime)
                                car.NextYearService = DateTime.MinValue;
                        }

                        if(!(sqlReader["naechstesKlimaService"] == DBNull.Value))
                        {
                            car.NextKlimaService = DateTime.Parse(sqlReader["naechstesKlimaService"].ToString());

                            if(car.NextKlimaService < defaultDateTime)
                                car.NextKlimaService = DateTime.MinValue;
                        }

                        if(!(sqlReader["truebungszahl"] == DBNull.Value))
                            car.Truebungszahl = double.Parse(sqlReader["truebungszahl"].ToString());

                        if(!(sqlReader["acceptanceDate"] == DBNull.Value))
                        {
                            // The acceptance date is kept on this object, not on the Car, and Save
                            // and Update write it from here.
                            acceptanceDate = DateTime.Parse(sqlReader["acceptanceDate"].ToString());

                            if(acceptanceDate < defaultDateTime)
                                acceptanceDate = DateTime.MinValue;
                        }

                        if(!(sqlReader["mast"] == DBNull.Value))
                            car.Mast = sqlReader["mast"].ToString();
                        
                        if(!(sqlReader["cabin"] == DBNull.Value))
                            car.Cabin = sqlReader["cabin"].ToString();

                        if(!(sqlReader["notice"] == DBNull.Value))
                            car.Notice = sqlReader["notice"].ToString();

                        // Has no DBNull check because DBNull converts to an empty string. The try
                        // covers a table without this column: the indexer then throws and the
                        // value falls back to an empty string.
                        try
                        {
                            car.Notice_2  = sqlReader["notice_2"].ToString();
                        }
                        catch(Exception) // notice2 column not existing
                        {
                            car.Notice_2 = "";
                        }

                        if(!(sqlReader["carLocation"] == DBNull.Value))
                            car.CarLocation = sqlReader["carLocation"].ToString();

                        if(!(sqlReader["nextPickerlDate"] == DBNull.Value))
                        {
                            car.NextPickerlDate = DateTime.Parse(sqlReader["nextPickerlDate"].ToString());

                            if(car.NextPickerlDate < defaultDateTime)
                                car.NextPickerlDate = DateTime.MinValue;
                        }

                        if(!(sqlReader["nextAuDate"] == DBNull.Value))
                        {
                            car.NextAuDate = DateTime.Parse(sqlReader["nextAuDate"].ToString());

                            if(car.NextAuDate < defaultDateTime)
                                car.NextAuDate = DateTime.MinValue;
                        }

                        // The try covers both the column lookup and DateTime.Parse. A missing
                        // column or a date text that cannot be parsed therefore ends as
                        // DateTime.MinValue instead of aborting the rest of the load. The next
                        // three date columns follow the same pattern.
                        try
                        {
                            if (!(sqlReader["baujahr"] == DBNull.Value))
                            {
                                car.Baujahr = DateTime.Parse(sqlReader["baujahr"].ToString());

                                if (car.Baujahr < defaultDateTime)
                                    car.Baujahr = DateTime.MinValue;
                            }
                        }
                        catch (Exception) // baujahr column not existing
                        {
                            car.Baujahr = DateTime.MinValue;
                        }

                        try
                        {
                            if (!(sqlReader["lastLaermzertifikatCheck"] == DBNull.Value))
                            {
                                car.LastLaermzertifikatCheck = DateTime.Parse(sqlReader["lastLaermzertifikatCheck"].ToString());

                                if (car.LastLaermzertifikatCheck < defaultDateTime)
                                    car.LastLaermzertifikatCheck = DateTime.MinValue;
                            }
                        }
                        catch (Exception) // lastLaermzertifikatCheck column not existing
                        {
                            car.LastLaermzertifikatCheck = DateTime.MinValue;
                        }

                        try
                        {
                            if (!(sqlReader["lastTachoCheck"] == DBNull.Value))
                            {
                                car.LastTachoCheck = DateTime.Parse(sqlReader["lastTachoCheck"].ToString());

                                if (car.LastTachoCheck < defaultDateTime)
                                    car.LastTachoCheck = DateTime.MinValue;
                            }
                        }
                        catch (Exception) // lastTachoCheck column not existing
                        {
                            car.LastTachoCheck = DateTime.MinValue;
                        }

                        try
                        {
                            if (!(sqlReader["nextBatteryService"] == DBNull.Value))
                            {
                                car.NextBatteryService = DateTime.Parse(sqlReader["nextBatteryService"].ToString());

                                if (car.NextBatteryService < defaultDateTime)
                                    car.NextBatteryService = DateTime.MinValue;
                            }
                        }
                        catch (Exception) // nextBatteryService column not existing
                        {
                            car.NextBatteryService = DateTime.MinValue;
                        }

                        // The battery columns are strings. A missing column leaves an empty
                        // string, and a DBNull cell leaves the Car's earlier value.
                        try
                        {
                            if (!(sqlReader["batteryElectricityPower"] == DBNull.Value))
                                car.BatteryElectricityPower = sqlReader["batteryElectricityPower"].ToString();
                        }
                        catch (Exception) // batteryElectricityPower column not existing
                        {
                            car.BatteryElectricityPower = "";
                        }

                        try
                        {
                            if (!(sqlReader["batteryElectricalVoltage"] == DBNull.Value))
                                car.BatteryElectricalVoltage = sqlReader["batteryElectricalVoltage"].ToString();
                        }
                        catch (Exception) // batteryElectricalVoltage column not existing
                        {
                            car.BatteryElectricalVoltage = "";
                        }

                        try
                        {
                            if (!(sqlReader["batteryType"] == DBNull.Value))
                                car.BatteryType = sqlReader["batteryType"].ToString();
                        }
                        catch (Exception) // batteryType column not existing
                        {
                            car.BatteryType = "";
                        }
                    }                    

                    // Asks car.Exist only when a positive car number was read. Zero, a negative
                    // number or a light load that never set CarNr marks the car as not existing
                    // without a query.
                    if(car.CarNr > 0)
                        car.ExistingCar = car.Exist(car.CarNr, conn);
                    else
                        car.ExistingCar = false;
                }
            }
            catch(Exception ex)
            {
                // Logs any failure from the copy. The constructor that called this still returns
                // normally, holding a partly filled car.
                ClsLog.Instance.LOG_ERR("CarDetailsOfDocument::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Transaction variant of the row copy. It reads the same columns in a different order,
        /// always in full, and ignores fetchAllDataFromDatabase. The DBNull, cutoff and
        /// missing-column rules match the other overload. It passes the transaction on to
        /// car.Exist, so the lookup sees the caller's pending changes.
        /// </summary>
        private void SetProperties(OleDbDataReader sqlReader, OleDbConnection conn, OleDbTransaction trans)
        {
            try
            {
                if(sqlReader.HasRows)
                {
                    DateTime defaultDateTime = DateTime.Today.AddYears(-100);

                    // Read first and without a DBNull check. A null or unparsable car number
                    // throws here, and every column after it stays unread.
                    car.CarNr = long.Parse(sqlReader["uniqueCarNr"].ToString());

                    if(!(sqlReader["kennzeichen"] == DBNull.Value))
                        car.CarRegistrationNumber = sqlReader["kennzeichen"].ToString();

                    if(!(sqlReader["km_stand"] == DBNull.Value))
                        car.CarKilometresMileage = double.Parse(sqlReader["km_stand"].ToString());                        

                    if(!(sqlReader["identNr"] == DBNull.Value))
                        car.IdentificationNr = sqlReader["identNr"].ToString();

                    // Same cutoff rule as before: dates more than 100 years before today become
                    // DateTime.MinValue.
                    if(!(sqlReader["erstmaligeZulassung"] == DBNull.Value))
                    {
                        car.FirstTimeAllowance = DateTime.Parse(sqlReader["erstmaligeZulassung"].ToString());

                        if(car.FirstTimeAllowance < defaultDateTime)
                            car.FirstTimeAllowance = DateTime.MinValue;
                    }

                    if(!(sqlReader["nationalerCode"] == DBNull.Value))
                        car.NationalCode = sqlReader["nationalerCode"].ToString();

                    if(!(sqlReader["fabrikmarke"] == DBNull.Value))
                        car.ManufacturerTradeMark = new ManufacturerTradeMark(sqlReader["fabrikmarke"].ToString());

                    if(!(sqlReader["handelsbezeichnung"] == DBNull.Value))
                        car.TradeName = sqlReader["handelsbezeichnung"].ToString();

                    if(!(sqlReader["eigengewicht"] == DBNull.Value))
                        car.EmptyWeight = double.Parse(sqlReader["eigengewicht"].ToString());

                    if(!(sqlReader["gesamtgewicht"] == DBNull.Value))
                        car.GrossWeight = double.Parse(sqlReader["gesamtgewicht"].ToString());

                    if(!(sqlReader["motornummer"] == DBNull.Value))
                        car.EngineIdentificationNr = sqlReader["motornummer"].ToString();

                    if(!(sqlReader["antriebsart"] == DBNull.Value))
                        car.TypeOfDrive = new TypeOfDriveObject(sqlReader["antriebsart"].ToString());

                    if(!(sqlReader["hubraum"] == DBNull.Value))
                        car.SweptVolume = double.Parse(sqlReader["hubraum"].ToString());

                    if(!(sqlReader["leistungKw"] == DBNull.Value))
                        car.EnginePowerKw = double.Parse(sqlReader["leistungKw"].ToString());

                    if(!(sqlReader["getriebeArt"] == DBNull.Value))
                        car.KindOfGearUnit = new GearUnitObject(sqlReader["getriebeArt"].ToString());

                    if(!(sqlReader["securityCode"] == DBNull.Value))
                        car.SecurityCode = sqlReader["securityCode"].ToString();

                    if(!(sqlReader["radioCode"] == DBNull.Value))
                        car.RadioCode = sqlReader["radioCode"].ToString();

                    if(!(sqlReader["naechstesJahresService"] == DBNull.Value))
                    {
                        car.NextYearService = DateTime.Parse(sqlReader["naechstesJahresService"].ToString());

                        if(car.NextYearService < defaultDateTime)
                            car.NextYearService = DateTime.MinValue;
                    }

                    if(!(sqlReader["naechstesKlimaService"] == DBNull.Value))
                    {
                        car.NextKlimaService = DateTime.Parse(sqlReader["naechstesKlimaService"].ToString());

                        if(car.NextKlimaService < defaultDateTime)
                            car.NextKlimaService = DateTime.MinValue;
                    }

                    if(!(sqlReader["truebungszahl"] == DBNull.Value))
                        car.Truebungszahl = double.Parse(sqlReader["truebungszahl"].ToString());

                    // Written to this object's acceptanceDate field, not to the Car.
                    if(!(sqlReader["acceptanceDate"] == DBNull.Value))
                    {
                        acceptanceDate = DateTime.Parse(sqlReader["acceptanceDate"].ToString());

                        if(acceptanceDate < defaultDateTime)
                            acceptanceDate = DateTime.MinValue;
                    }

                    if(!(sqlReader["mast"] == DBNull.Value))
                        car.Mast = sqlReader["mast"].ToString();
                        
                    if(!(sqlReader["cabin"] == DBNull.Value))
                        car.Cabin = sqlReader["cabin"].ToString();

                    if(!(sqlReader["notice"] == DBNull.Value))
                        car.Notice = sqlReader["notice"].ToString();

                    // A DBNull cell ends as an empty string through ToString. A missing column is
                    // caught and also gives an empty string.
                    try
                    {
                        car.Notice_2 = sqlReader["notice_2"].ToString();
                    }
                    catch (Exception) // notice_2 column not existing
                    {
                        car.Notice_2 = "";
                    }

                    if(!(sqlReader["carLocation"] == DBNull.Value))
                        car.CarLocation = sqlReader["carLocation"].ToString();

                    if(!(sqlReader["staplerId"] == DBNull.Value))
                        car.StaplerId = sqlReader["staplerId"].ToString();

                    if(!(sqlReader["nextPickerlDate"] == DBNull.Value))
                    {
                        car.NextPickerlDate = DateTime.Parse(sqlReader["nextPickerlDate"].ToString());

                        if(car.NextPickerlDate < defaultDateTime)
                            car.NextPickerlDate = DateTime.MinValue;
                    }

                    if(!(sqlReader["nextAuDate"] == DBNull.Value))
                    {
                        car.NextAuDate = DateTime.Parse(sqlReader["nextAuDate"].ToString());

                        if(car.NextAuDate < defaultDateTime)
                            car.NextAuDate = DateTime.MinValue;
                    }

                    // Each optional date column is wrapped so that a missing column or a failed
                    // parse gives DateTime.MinValue and the load goes on with the next field.
                    try
                    {
                        if (!(sqlReader["baujahr"] == DBNull.Value))                    
                        {
                            car.Baujahr = DateTime.Parse(sqlReader["baujahr"].ToString());

                            if (car.Baujahr < defaultDateTime)
                                car.Baujahr = DateTime.MinValue;
                        }
                    }
                    catch (Exception) // baujahr column not existing
                    {
                        car.Baujahr = DateTime.MinValue;
                    }

                    try
                    {
                        if (!(sqlReader["lastLaermzertifikatCheck"] == DBNull.Value))
                        {
                            car.LastLaermzertifikatCheck = DateTime.Parse(sqlReader["lastLaermzertifikatCheck"].ToString());

                            if (car.LastLaermzertifikatCheck < defaultDateTime)
                                car.LastLaermzertifikatCheck = DateTime.MinValue;
                        }
                    }
                    catch (Exception) // lastLaermzertifikatCheck column not existing
                    {
                        car.LastLaermzertifikatCheck = DateTime.MinValue;
                    }

                    try
                    {
                        if (!(sqlReader["lastTachoCheck"] == DBNull.Value))
                        {
                            car.LastTachoCheck = DateTime.Parse(sqlReader["lastTachoCheck"].ToString());

                            if (car.LastTachoCheck < defaultDateTime)
                                car.LastTachoCheck = DateTime.MinValue;
                        }
                    }
                    catch (Exception) // lastTachoCheck column not existing
                    {
                        car.LastTachoCheck = DateTime.MinValue;
                    }

                    try
                    {
                        if (!(sqlReader["nextBatteryService"] == DBNull.Value))
                        {
                            car.NextBatteryService = DateTime.Parse(sqlReader["nextBatteryService"].ToString());

                            if (car.NextBatteryService < defaultDateTime)
                                car.NextBatteryService = DateTime.MinValue;
                        }
                    }
                    catch (Exception) // nextBatteryService column not existing
                    {
                        car.NextBatteryService = DateTime.MinValue;
                    }

                    // A missing battery column leaves an empty string, while a DBNull cell keeps
                    // the Car's prior value.
                    try
                    {
                        if (!(sqlReader["batteryElectricityPower"] == DBNull.Value))
                            car.BatteryElectricityPower = sqlReader["batteryElectricityPower"].ToString();
                    }
                    catch (Exception) // batteryElectricityPower column not existing
                    {
                        car.BatteryElectricityPower = "";
                    }

                    try
                    {
                        if (!(sqlReader["batteryElectricalVoltage"] == DBNull.Value))
                            car.BatteryElectricalVoltage = sqlReader["batteryElectricalVoltage"].ToString();
                    }
                    catch (Exception) // batteryElectricalVoltage column not existing
                    {
                        car.BatteryElectricalVoltage = "";
                    }

                    try
                    {
                        if (!(sqlReader["batteryType"] == DBNull.Value))
                            car.BatteryType = sqlReader["batteryType"].ToString();
                    }
                    catch (Exception) // batteryType column not existing
                    {
                        car.BatteryType = "";
                    }

                    // Unlike the other overload, there is no positive-number guard here. car.Exist
                    // receives whatever CarNr was parsed, including zero.
                    car.ExistingCar = car.Exist(car.CarNr, conn, trans);
                }
            }
            catch(Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CarDetailsOfDocument::SetProperties(OleDbDataReader, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// The setter stores the given reference as it is, unlike the constructor that takes a Car.
        /// Setting null makes later Save and Update calls log an error and return false.
        /// </summary>
        public Car CurrentCar
        {
            get { return car; }
            set { car = value; }
        }

        /// <summary>
        /// Save and Update write this value to the acceptanceDate column. DateTime.MinValue is
        /// written as it stands when no date was loaded or set.
        /// </summary>
        public DateTime AcceptanceDate
        {
            get { return acceptanceDate; }
            set { acceptanceDate = value; }
        }

        /// <summary>
        /// Inserts a new row for the key without first checking for an existing one, so callers
        /// that may already have a row should call Update. The result is true only when the
        /// database reports at least one inserted row. A non-positive key is logged and returns
        /// false without touching the database, and any exception is logged and also returns false.
        /// </summary>
        public bool Save(int kindOfDocument, long uniqueDocumentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool result = false;

            if(kindOfDocument > 0 && uniqueDocumentNr > 0)
            {
                try
                {
                    // The parameters below are added in the same order as the placeholders in this
                    // VALUES list. Keep the column list, the placeholder list and the Add calls in
                    // step when adding a field.
                    string sql = "INSERT INTO T_CarDetailsOfDocuments (kindOfDocument, uniqueDocumentNr, uniqueCarNr, kennzeichen, km_stand, erstmaligeZulassung, identNr, nationalerCode, fabrikmarke, handelsbezeichnung, eigengewicht, gesamtgewicht, motornummer, antriebsart, hubraum, leistungKw, getriebeArt, securityCode, radioCode, naechstesJahresService, naechstesKlimaService, truebungszahl, acceptanceDate, mast, cabin, notice, notice_2, carLocation, staplerId, nextPickerlDate, nextAuDate, baujahr, lastLaermzertifikatCheck, lastTachoCheck, nextBatteryService, batteryElectricityPower, batteryElectricalVoltage, batteryType) VALUES (@kindOfDocument, @uniqueDocumentNr, @uniqueCarNr, @kennzeichen, @km_stand, @erstmaligeZulassung, @identNr, @nationalerCode, @fabrikmarke, @handelsbezeichnung, @eigengewicht, @gesamtgewicht, @motornummer, @antriebsart, @hubraum, @leistungKw, @getriebeArt, @securityCode, @radioCode, @naechstesJahresService, @naechstesKlimaService, @truebungszahl, @acceptanceDate, @mast, @cabin, @notice, @notice_2, @carLocation, @staplerId, @nextPickerlDate, @nextAuDate, @baujahr, @lastLaermzertifikatCheck, @lastTachoCheck, @nextBatteryService, @batteryElectricityPower, @batteryElectricalVoltage, @batteryType)";

                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Transaction = transaction;

                    cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", kindOfDocument));
                    cmd.Parameters.Add(new OleDbParameter("@uniqueDocumentNr", uniqueDocumentNr));

                    // The car number goes in as held, including zero for a car never matched to a
                    // stored vehicle.
                    cmd.Parameters.Add(new OleDbParameter("@uniqueCarNr", car.CarNr));
                    cmd.Parameters.Add(new OleDbParameter("@kennzeichen", car.CarRegistrationNumber));

                    // Numeric fields get an explicit OleDbType.Double and date fields an explicit
                    // OleDbType.Date. The plain string fields take their type from the value
                    // passed to the constructor.
                    OleDbParameter param = new OleDbParameter("@km_stand", OleDbType.Double);
                    param.Value = car.CarKilometresMileage;
                    cmd.Parameters.Add(param);
                    
                    // A date that loading replaced with DateTime.MinValue, or that was never set,
                    // is written as DateTime.MinValue.
                    param = new OleDbParameter("@erstmaligeZulassung", OleDbType.Date);
                    param.Value = car.FirstTimeAllowance;
                    cmd.Parameters.Add(param);

                    // An identification number longer than 20 characters is blanked before
                    // binding. For example, 21 characters become an empty string while 20 pass
                    // unchanged. The car object itself is changed, so the caller sees the empty
                    // value after Save.
                    if(car.IdentificationNr.Length > 20)
                        car.IdentificationNr = "";

                    cmd.Parameters.Add(new OleDbParameter("@identNr", car.IdentificationNr));                    

                    cmd.Parameters.Add(new OleDbParameter("@nationalerCode", car.NationalCode));
                    // Reads through the nested ManufacturerTradeMark, TypeOfDrive and
                    // KindOfGearUnit objects. If any of them is null, the exception is caught
                    // below, logged, and Save returns false.
                    cmd.Parameters.Add(new OleDbParameter("@fabrikmarke", car.ManufacturerTradeMark.TradeMark));
                    cmd.Parameters.Add(new OleDbParameter("@handelsbezeichnung", car.TradeName));

                    param = new OleDbParameter("@eigengewicht", OleDbType.Double);
                    param.Value = car.EmptyWeight;
                    cmd.Parameters.Add(param);

                    param = new OleDbParameter("@gesamtgewicht", OleDbType.Double);
                    param.Value = car.GrossWeight;
                    cmd.Parameters.Add(param);

                    cmd.Parameters.Add(new OleDbParameter("@motornummer", car.EngineIdentificationNr));
                    cmd.Parameters.Add(new OleDbParameter("@antriebsart", car.TypeOfDrive.TypeOfDrive));

                    param = new OleDbParameter("@hubraum", OleDbType.Double);
                    param.Value = car.SweptVolume;
                    cmd.Parameters.Add(param);

                    param = new OleDbParameter("@leistungKw", OleDbType.Double);
                    param.Value = car.EnginePowerKw;
                    cmd.Parameters.Add(param);

                    cmd.Parameters.Add(new OleDbParameter("@getriebeArt", car.KindOfGearUnit.GearUnit));
                    cmd.Parameters.Add(new OleDbParameter("@securityCode", car.SecurityCode));
                    cmd.Parameters.Add(new OleDbParameter("@radioCode", car.RadioCode));

                    param = new OleDbParameter("@naechstesJahresService", OleDbType.Date);
                    param.Value = car.NextYearService;
                    cmd.Parameters.Add(param);

                    param = new OleDbParameter("@naechstesKlimaService", OleDbType.Date);
                    param.Value = car.NextKlimaService;
                    cmd.Parameters.Add(param);

                    // Passed through the value constructor rather than with an explicit Double
                    // type, so its database type follows the runtime type of car.Truebungszahl.
                    cmd.Parameters.Add(new OleDbParameter("@truebungszahl", car.Truebungszahl));
                    
                    param = new OleDbParameter("@acceptanceDate", OleDbType.Date);
                    // Takes the acceptance date from this object's own field, not from the Car.
                    param.Value = acceptanceDate;
                    cmd.Parameters.Add(param);

                    cmd.Parameters.Add(new OleDbParameter("@mast", car.Mast));
                    cmd.Parameters.Add(new OleDbParameter("@cabin", car.Cabin));
                    cmd.Parameters.Add(new OleDbParameter("@notice", car.Notice));
                    cmd.Parameters.Add(new OleDbParameter("@notice_2", car.Notice_2));
                    cmd.Parameters.Add(new OleDbParameter("@carLocation", car.CarLocation));
                    cmd.Parameters.Add(new OleDbParameter("@staplerId", car.StaplerId));

                    param = new OleDbParameter("@nextPickerlDate", OleDbType.Date);
                    param.Value = car.NextPickerlDate;
                    cmd.Parameters.Add(param);

                    param = new OleDbParameter("@nextAuDate", OleDbType.Date);
                    param.Value = car.NextAuDate;
                    cmd.Parameters.Add(param);

                    param = new OleDbParameter("@baujahr", OleDbType.Date);
                    param.Value = car.Baujahr;
                    cmd.Parameters.Add(param);

                    param = new OleDbParameter("@lastLaermzertifikatCheck", OleDbType.Date);
                    param.Value = car.LastLaermzertifikatCheck;
                    cmd.Parameters.Add(param);

                    param = new OleDbParameter("@lastTachoCheck", OleDbType.Date);
                    param.Value = car.LastTachoCheck;
                    cmd.Parameters.Add(param);

                    param = new OleDbParameter("@nextBatteryService", OleDbType.Date);
                    param.Value = car.NextBatteryService;
                    cmd.Parameters.Add(param);

                    cmd.Parameters.Add(new OleDbParameter("@batteryElectricityPower", car.BatteryElectricityPower));
                    cmd.Parameters.Add(new OleDbParameter("@batteryElectricalVoltage", car.BatteryElectricalVoltage));
                    cmd.Parameters.Add(new OleDbParameter("@batteryType", car.BatteryType));

                    // ExecuteNonQuery returns the affected row count. Only a positive count makes
                    // Save report success.
                    if(cmd.ExecuteNonQuery() > 0)
                    {
                        result = true;
                    }

                    cmd.Dispose();
                }
                catch(Exception ex)
                {
                    // Logs the failure. Because the command runs in the caller's transaction,
                    // committing or rolling back after a false result is up to the caller.
                    ClsLog.Instance.LOG_ERR("CarDetailsOfDocuments::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
                ClsLog.Instance.LOG_ERR("CarDetailsOfDocuments::Save(): The kind of document and unique document number must be poaitive!", ClsGlobal.COMPONENT_VERLOG_LIB);

            return result;
        }


        /// <summary>
        /// Writes the row for the key, inserting it through Save when Exist finds none and
        /// overwriting every data column when one is found. The key check, the existence check and
        /// the write all run on the given connection and transaction. Non-positive keys are logged
        /// and return false, and any exception is logged and returns false.
        /// </summary>
        public bool Update(int kindOfDocument, long uniqueDocumentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool result = false;

            try
            {
                if(kindOfDocument > 0 && uniqueDocumentNr > 0)
                {
                    // Exist runs in the same transaction, so a row inserted earlier in it is
                    // found. If Exist itself fails, it logs and returns false, and Update then
                    // tries an insert.
                    if(!Exist(kindOfDocument, uniqueDocumentNr, conn, transaction))
                    {
                        result = Save(kindOfDocument, uniqueDocumentNr, conn, transaction);
                    }
                    else
                    {
                        // Every data column from Save's list is overwritten, and the key pair
                        // appears only in the WHERE clause. The parameters below follow the SET
                        // list in order and end with the two key values.
                        string sql = "UPDATE T_CarDetailsOfDocuments SET uniqueCarNr=@uniqueCarNr, kennzeichen=@kennzeichen, km_stand=@km_stand, erstmaligeZulassung=@erstmaligeZulassung, identNr=@identNr, nationalerCode=@nationalerCode, fabrikmarke=@fabrikmarke, handelsbezeichnung=@handelsbezeichnung, eigengewicht=@eigengewicht, gesamtgewicht=@gesamtgewicht, motornummer=@motornummer, antriebsart=@antriebsart, hubraum=@hubraum, leistungKw=@leistungKw, getriebeArt=@getriebeArt, securityCode=@securityCode, radioCode=@radioCode, naechstesJahresService=@naechstesJahresService, naechstesKlimaService=@naechstesKlimaService, truebungszahl=@truebungszahl, acceptanceDate=@acceptanceDate, mast=@mast, cabin=@cabin, notice=@notice, notice_2=@notice_2, carLocation=@carLocation, staplerId=@staplerId, nextPickerlDate=@nextPickerlDate, nextAuDate=@nextAuDate, baujahr=@baujahr, lastLaermzertifikatCheck=@lastLaermzertifikatCheck, lastTachoCheck=@lastTachoCheck, nextBatteryService=@nextBatteryService, batteryElectricityPower=@batteryElectricityPower, batteryElectricalVoltage=@batteryElectricalVoltage, batteryType=@batteryType WHERE kindOfDocument = @kindOfDocument AND uniqueDocumentNr = @uniqueDocumentNr";

                        OleDbCommand cmd = new OleDbCommand(sql, conn);
                        cmd.Transaction = transaction;

                        cmd.Parameters.Add(new OleDbParameter("@uniqueCarNr", car.CarNr));
                        cmd.Parameters.Add(new OleDbParameter("@kennzeichen", car.CarRegistrationNumber));

                        OleDbParameter param = new OleDbParameter("@km_stand", OleDbType.Double);
                        param.Value = car.CarKilometresMileage;
                        cmd.Parameters.Add(param);
                        
                        param = new OleDbParameter("@erstmaligeZulassung", OleDbType.Date);
                        param.Value = car.FirstTimeAllowance;
                        cmd.Parameters.Add(param);

                        // Binds the identification number from the car as it is. The
                        // over-20-character blanking done in Save is not repeated here.
                        cmd.Parameters.Add(new OleDbParameter("@identNr", car.IdentificationNr));                        

                        cmd.Parameters.Add(new OleDbParameter("@nationalerCode", car.NationalCode));
                        cmd.Parameters.Add(new OleDbParameter("@fabrikmarke", car.ManufacturerTradeMark.TradeMark));
                        cmd.Parameters.Add(new OleDbParameter("@handelsbezeichnung", car.TradeName));

                        param = new OleDbParameter("@eigengewicht", OleDbType.Double);
                        param.Value = car.EmptyWeight;
                        cmd.Parameters.Add(param);

                        param = new OleDbParameter("@gesamtgewicht", OleDbType.Double);
                        param.Value = car.GrossWeight;
                        cmd.Parameters.Add(param);

                        cmd.Parameters.Add(new OleDbParameter("@motornummer", car.EngineIdentificationNr));
                        cmd.Parameters.Add(new OleDbParameter("@antriebsart", car.TypeOfDrive.TypeOfDrive));

                        param = new OleDbParameter("@hubraum", OleDbType.Double);
                        param.Value = car.SweptVolume;
                        cmd.Parameters.Add(param);

                        param = new OleDbParameter("@leistungKw", OleDbType.Double);
                        param.Value = car.EnginePowerKw;
                        cmd.Parameters.Add(param);

                        cmd.Parameters.Add(new OleDbParameter("@getriebeArt", car.KindOfGearUnit.GearUnit));
                        cmd.Parameters.Add(new OleDbParameter("@securityCode", car.SecurityCode));
                        cmd.Parameters.Add(new OleDbParameter("@radioCode", car.RadioCode));

                        param = new OleDbParameter("@naechstesJahresService", OleDbType.Date);
                        param.Value = car.NextYearService;
                        cmd.Parameters.Add(param);

                        param = new OleDbParameter("@naechstesKlimaService", OleDbType.Date);
                        param.Value = car.NextKlimaService;
                        cmd.Parameters.Add(param);

                        cmd.Parameters.Add(new OleDbParameter("@truebungszahl", car.Truebungszahl));
                        
                        // Uses this object's acceptanceDate field, as Save does.
                        param = new OleDbParameter("@acceptanceDate", OleDbType.Date);
                        param.Value = acceptanceDate;
                        cmd.Parameters.Add(param);

                        cmd.Parameters.Add(new OleDbParameter("@mast", car.Mast));
                        cmd.Parameters.Add(new OleDbParameter("@cabin", car.Cabin));
                        cmd.Parameters.Add(new OleDbParameter("@notice", car.Notice));
                        cmd.Parameters.Add(new OleDbParameter("@notice_2", car.Notice_2));
                        cmd.Parameters.Add(new OleDbParameter("@carLocation", car.CarLocation));
                        cmd.Parameters.Add(new OleDbParameter("@staplerId", car.StaplerId));

                        param = new OleDbParameter("@nextPickerlDate", OleDbType.Date);
                        param.Value = car.NextPickerlDate;
                        cmd.Parameters.Add(param);

                        param = new OleDbParameter("@nextAuDate", OleDbType.Date);
                        param.Value = car.NextAuDate;
                        cmd.Parameters.Add(param);

                        param = new OleDbParameter("@baujahr", OleDbType.Date);
                        param.Value = car.Baujahr;
                        cmd.Parameters.Add(param);

                        param = new OleDbParameter("@lastLaermzertifikatCheck", OleDbType.Date);
                        param.Value = car.LastLaermzertifikatCheck;
                        cmd.Parameters.Add(param);

                        param = new OleDbParameter("@lastTachoCheck", OleDbType.Date);
                        param.Value = car.LastTachoCheck;
                        cmd.Parameters.Add(param);

                        param = new OleDbParameter("@nextBatteryService", OleDbType.Date);
                        param.Value = car.NextBatteryService;
                        cmd.Parameters.Add(param);

                        cmd.Parameters.Add(new OleDbParameter("@batteryElectricityPower", car.BatteryElectricityPower));
                        cmd.Parameters.Add(new OleDbParameter("@batteryElectricalVoltage", car.BatteryElectricalVoltage));
                        cmd.Parameters.Add(new OleDbParameter("@batteryType", car.BatteryType));

                        // The key parameters are added last to match their position in the WHERE
                        // clause, after all the SET placeholders.
                        cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", kindOfDocument));
                        cmd.Parameters.Add(new OleDbParameter("@uniqueDocumentNr", uniqueDocumentNr));


                        // Zero affected rows, for example if the row disappears after the Exist
                        // check, leave result false.
                        if(cmd.ExecuteNonQuery() > 0)
                        {
                            result = true;
                        }

                        cmd.Dispose();
                        cmd = null;
                    }
                }
                else
                    ClsLog.Instance.LOG_ERR("CarDetailsOfDocuments::Update(): Kind of document and unique document number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch(Exception ex)
            {
                // Logs errors from the existence check, the parameter reads or the UPDATE, so a
                // null car or a null nested object ends here with false.
                ClsLog.Instance.LOG_ERR("CarDetailsOfDocuments::Update():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }                                

            return result;
        }

        /// <summary>
        /// Reports whether at least one row has this key, without a transaction. Duplicate rows
        /// also give true. A non-positive key is logged and gives false, and a query error is
        /// logged and also gives false, so callers cannot tell an error from a missing row.
        /// </summary>
        public bool Exist(int kindOfDocument, long uniqueDocumentNumber, OleDbConnection conn)
        {
            bool exist = false;
            
            try
            {
                if(kindOfDocument > 0 && uniqueDocumentNumber > 0)
                {
                    string sql = "SELECT kindOfDocument, uniqueDocumentNr FROM T_CarDetailsOfDocuments WHERE kindOfDocument=@kindOfDocument AND uniqueDocumentNr = @uniqueDocumentNr";

                    OleDbCommand cmd = new OleDbCommand(sql, conn);

                    cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", kindOfDocument));
                    cmd.Parameters.Add(new OleDbParameter("@uniqueDocumentNr", uniqueDocumentNumber));

                    OleDbDataReader rd = cmd.ExecuteReader();

                    // Any row sets the flag, and reading on through further rows leaves it true,
                    // so one match or several give the same answer.
                    while(rd.Read())
                    {
                        exist = true;
                    }

                    rd.Close();
                    rd.Dispose();
                    cmd.Dispose();
                }
                else
                    ClsLog.Instance.LOG_ERR("DocumCarDetailsOfDocuments::Exist: kind of document and unique document number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch(Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CarDetailsOfDocuments::Exist():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            
            return exist;
        }

        /// <summary>
        /// Same check as the overload above, but run inside the caller's transaction. Update relies
        /// on this so that rows written earlier in the same transaction count as existing.
        /// </summary>
        public bool Exist(int kindOfDocument, long uniqueDocumentNumber, OleDbConnection conn, OleDbTransaction trans)
        {
            bool exist = false;

            try
            {
                if(kindOfDocument > 0 && uniqueDocumentNumber > 0)
                {
                    string sql = "SELECT kindOfDocument, uniqueDocumentNr FROM T_CarDetailsOfDocuments WHERE kindOfDocument=@kindOfDocument AND uniqueDocumentNr = @uniqueDocumentNr";

                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    // Ties the SELECT to the caller's transaction, matching the Save or UPDATE
                    // that follows in Update.
                    cmd.Transaction = trans;

                    cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", kindOfDocument));
                    cmd.Parameters.Add(new OleDbParameter("@uniqueDocumentNr", uniqueDocumentNumber));

                    OleDbDataReader rd = cmd.ExecuteReader();

                    while(rd.Read())
                    {
                        exist = true;
                    }

                    rd.Close();
                    rd.Dispose();
                    cmd.Dispose();
                }
                else
                    ClsLog.Instance.LOG_ERR("DocumCarDetailsOfDocuments::Exist: kind of document and unique document number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch(Exception ex)
            {
                // Logs and leaves exist false, which makes Update choose Save.
                ClsLog.Instance.LOG_ERR("CarDetailsOfDocuments::Exist():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }
    }
}

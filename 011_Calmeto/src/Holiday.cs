/*
 * Models one holiday as a name, a date and two flags, and keeps a table of such rows in a database
 * reached through OleDb connections. Each database operation comes in two forms: one opens and
 * closes its own connection from a connection string, the other runs on a caller's connection and
 * transaction and leaves it open. The yearly refresh runs through UpdateHolidays, then
 * UpdateHolidaysOfCountries, then a per-country builder. The builder computes Easter Sunday with
 * GetOsterSonntag, derives the movable feasts from it and upserts each entry through
 * RunHolidayUpdate, which calls Exist and then Update or Save. The IsHoliday overload that takes a
 * year builds the same country lists in memory and checks a date against them without reading the
 * table. Most errors are logged and turned into false or null results instead of being thrown.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Linq;

namespace Calmeto
{
    /// <summary>
    /// Implements IComparable so lists of holidays sort by calendar day. One instance serves both
    /// as a single record and as the entry point for table-wide operations. Methods such as
    /// GetAllHolidays, Delete(string, ...) or UpdateHolidays are called on any instance, for
    /// example a fresh new Holiday() as in UpdateAustriaHolidays, and do not read its fields.
    /// </summary>
    public class Holiday : IComparable<Holiday>
    {
        private int autoNr;
        /// <summary>
        /// Stored in the isFix column. Every holiday created in this file sets it to true,
        /// including the Easter-based ones, so this flag does not separate fixed from movable
        /// dates; isVariable does that.
        /// </summary>
        private bool isFix;
        /// <summary>
        /// Compared with == in IsAustriaHoliday and IsGermanyHoliday, so its time part matters
        /// there. Every date built in this file is at midnight.
        /// </summary>
        private DateTime holidayDate;
        /// <summary>
        /// Doubles as the lookup key: Exist and Update find rows by description = name, not by
        /// autoNr.
        /// </summary>
        private string name;
        /// <summary>
        /// Stored in the variabel column. It is true for the Easter-derived dates built below and
        /// false for those with a fixed month and day.
        /// </summary>
        private bool isVariable;




        //--- construktor ---------------
        public Holiday()
        {
            // -1 stays here until Save or a reader row supplies a real key.
            autoNr = -1;
            isFix = true;
            holidayDate = DateTime.Today;
            name = "";
            isVariable = false;
        }



        //--- construktor ---------------
        public Holiday(string name, DateTime holidayDate, bool isFix, bool isVariable)
        {
            // autoNr is not assigned here, so it keeps the int default 0 until Save sets it.
            this.isFix = isFix;
            this.holidayDate = holidayDate;
            this.name = name;
            this.isVariable = isVariable;
        }



        //--- construktor ---------------
        public Holiday(OleDbDataReader sqlReader)
        {
            // Each column is turned into text and then parsed, so the stored values must have
            // string forms that int.Parse, DateTime.Parse and bool.Parse accept. DateTime.Parse
            // follows the current culture. If one parse throws, the fields assigned before it keep
            // their values and the rest keep type defaults (0, DateTime.MinValue, null, false).
            // The half-filled object is still constructed and handed to the caller.
            try
            {
                autoNr = int.Parse(sqlReader["autoNr"].ToString());
                holidayDate = DateTime.Parse(sqlReader["holidayDate"].ToString());
                name = sqlReader["description"].ToString();
                isVariable = bool.Parse(sqlReader["variabel"].ToString());
                isFix = bool.Parse(sqlReader["isFix"].ToString());
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::Holiday(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }



        //--- construktor ---------------
        public Holiday(Holiday holiday)
        {
            // A null argument throws NullReferenceException on the first read. That exception is
            // caught and logged, and the new instance keeps all type defaults, including autoNr 0
            // and a null name.
            try
            {
                autoNr = holiday.autoNr;
                holidayDate = holiday.holidayDate;
                name = holiday.name;
                isVariable = holiday.isVariable;
                isFix = holiday.isFix;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::Holiday():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }



        //--- property autonr -----------
        public int AutoNr
        {
            set { autoNr = value; }
            get { return (autoNr); }
        }



        //--- property name -------------
        public string Name
        {
            set { name = value; }
            get { return (name); }
        }



        //--- property holidayDate ------
        public DateTime HolidayDate
        {
            // HolidayDay, HolidayMonth and HolidayMonthName read holidayDate on every access, so
            // setting this changes all three.
            set { holidayDate = value; }
            get { return (holidayDate); }
        }



        //--- property isFix ------------
        public bool IsFix
        {
            set { isFix = value; }
            get { return (isFix); }
        }



        //--- property isVariable -------
        public bool IsVariable
        {
            set { isVariable = value; }
            get { return (isVariable); }
        }



        //--- property HollidayDay ------
        public int HolidayDay
        {
            // Read-only views of holidayDate with no setter. They change only through HolidayDate
            // or a constructor.
            get { return holidayDate.Day; }
        }



        //--- property HollidayMonth ----
        public int HolidayMonth
        {
            get { return holidayDate.Month; }
        }



        //--- property HollidayMonthName ----
        public string HolidayMonthName
        {
            get
            {
                // holidayDate.Month is always between 1 and 12, so the default branch is reached
                // only for 12 and gives the December entry. Each branch returns whatever
                // ClsGlobal.cLanguage.Read gives for its key.
                int iMonth = holidayDate.Month;
                string sMonths = "";

                switch (iMonth)
                {
                    case 1: sMonths = ClsGlobal.cLanguage.Read("generally_jan"); break;
                    case 2: sMonths = ClsGlobal.cLanguage.Read("generally_feb"); break;
                    case 3: sMonths = ClsGlobal.cLanguage.Read("generally_mar"); break;
                    case 4: sMonths = ClsGlobal.cLanguage.Read("generally_apr"); break;
                    case 5: sMonths = ClsGlobal.cLanguage.Read("generally_mai"); break;
                    case 6: sMonths = ClsGlobal.cLanguage.Read("generally_jun"); break;
                    case 7: sMonths = ClsGlobal.cLanguage.Read("generally_jul"); break;
                    case 8: sMonths = ClsGlobal.cLanguage.Read("generally_aug"); break;
                    case 9: sMonths = ClsGlobal.cLanguage.Read("generally_sep"); break;
                    case 10: sMonths = ClsGlobal.cLanguage.Read("generally_oct"); break;
                    case 11: sMonths = ClsGlobal.cLanguage.Read("generally_nov"); break;
                    default: sMonths = ClsGlobal.cLanguage.Read("generally_dec"); break;
                }
                return (sMonths);
            }
        }



        //--- save ----------------------
        public bool Save(string connectionString)
        {
            // Returns true only when the INSERT affects a row and the new key is then read back. A
            // row that was inserted but whose key could not be read still gives false, so the
            // result cannot tell those two failures apart.
            bool blSave = false;
            // No Open call follows in this method; the commands run on the connection exactly as
            // GetConnection returns it.
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                // Parameters are added in the same order as their placeholders appear in the
                // statement; keep both orders in step when adding a column. autoNr is not inserted
                // and comes from the database.
                string sqlStr = "INSERT INTO T_Holidays (holidayDate, description, variabel, isFix) VALUES (@holidayDate, @description, @variabel, @isFix)";
                OleDbCommand sqlCom = new OleDbCommand(sqlStr, conn);

                // The date gets an explicit OleDbType.Date, while the other three parameters get
                // their type from the value passed (a string and two bools).
                OleDbParameter param = new OleDbParameter("@holidayDate", OleDbType.Date);
                param.Value = holidayDate;
                sqlCom.Parameters.Add(param);

                sqlCom.Parameters.Add(new OleDbParameter("@description", name));
                sqlCom.Parameters.Add(new OleDbParameter("@variabel", isVariable));
                sqlCom.Parameters.Add(new OleDbParameter("@isFix", isFix));

                // ExecuteNonQuery reports affected rows; when nothing is inserted, blSave stays
                // false and the key lookup is skipped.
                if (sqlCom.ExecuteNonQuery() > 0)
                {
                    // Reuses the same command with new text. SELECT @@IDENTITY returns the last
                    // identity value made on this connection, which is the row just inserted if
                    // nothing else inserted on it in between. The old parameters stay attached,
                    // but the new text has no placeholders.
                    sqlCom.CommandText = "SELECT @@IDENTITY";
                    try
                    {
                        // The scalar result is turned into text and parsed, so a null result
                        // throws here and lands in the inner catch, leaving blSave false.
                        autoNr = int.Parse(sqlCom.ExecuteScalar().ToString());
                        blSave = true;
                    }
                    catch (Exception exp)
                    {
                        ClsLog.Instance.LOG_ERR("Holiday::Save(string)::New value of 'autoNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ClsLog.Instance.LOG_ERR("Holiday::Save(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }

                sqlCom.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::Save(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return blSave;
        }



        //--- save ----------------------
        public bool Save(OleDbConnection conn, OleDbTransaction transaction)
        {
            // Same insert-then-identity sequence as Save(string), but on the caller's connection:
            // the command is enlisted in the given transaction and the connection is not closed.
            // If the caller later rolls back, both the row and the autoNr read here refer to
            // nothing in the table.
            bool blSave = false;

            try
            {
                string sqlStr = "INSERT INTO T_Holidays (holidayDate, description, variabel, isFix) VALUES (@holidayDate, @description, @variabel, @isFix)";
                OleDbCommand sqlCom = new OleDbCommand(sqlStr, conn);
                sqlCom.Transaction = transaction;

                OleDbParameter param = new OleDbParameter("@holidayDate", OleDbType.Date);
                param.Value = holidayDate;
                sqlCom.Parameters.Add(param);

                sqlCom.Parameters.Add(new OleDbParameter("@description", name));
                sqlCom.Parameters.Add(new OleDbParameter("@variabel", isVariable));
                sqlCom.Parameters.Add(new OleDbParameter("@isFix", isFix));

                if (sqlCom.ExecuteNonQuery() > 0)
                {
                    // Runs on the same command and transaction, so the identity query sees the row
                    // inserted just before it.
                    sqlCom.CommandText = "SELECT @@IDENTITY";
                    try
                    {
                        autoNr = int.Parse(sqlCom.ExecuteScalar().ToString());
                        blSave = true;
                    }
                    catch (Exception exp)
                    {
                        ClsLog.Instance.LOG_ERR("Holiday::Save(OleDbConnection, OleDbTransaction)::New value of 'autoNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ClsLog.Instance.LOG_ERR("Holiday::Save(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }

                sqlCom.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::Save(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return blSave;
        }



        //--- update --------------------
        public bool Update(string connectionString)
        {
            // Rows are matched on description, so this overwrites every row whose description
            // equals name with this instance's date and flags. autoNr is neither used nor changed.
            // Renaming is not possible here, because the new name is also the search value.
            // Returns true when at least one row changed.
            bool blUpdate = false;

            // An empty name is refused and logged. This check sits outside the try, so a null name
            // throws NullReferenceException to the caller.
            if (name.Length > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                try
                {
                    // Five placeholders: @description appears twice, once in the SET list and once
                    // in WHERE.
                    string sqlStr = "UPDATE T_Holidays SET " +
                                    "holidayDate=@holidayDate, " +
                                    "description=@description, " +
                                    "variabel=@variabel, " +
                                    "isFix=@isFix " +

                                    "WHERE description=@description";

                    OleDbCommand sqlCom = new OleDbCommand(sqlStr, conn);

                    OleDbParameter param = new OleDbParameter("@holidayDate", OleDbType.Date);
                    param.Value = holidayDate;
                    sqlCom.Parameters.Add(param);

                    sqlCom.Parameters.Add(new OleDbParameter("@description", name));
                    sqlCom.Parameters.Add(new OleDbParameter("@variabel", isVariable));
                    sqlCom.Parameters.Add(new OleDbParameter("@isFix", isFix));

                    // Added a second time so there is one parameter per placeholder, in order;
                    // this fifth one fills the WHERE clause.
                    sqlCom.Parameters.Add(new OleDbParameter("@description", name));

                    if (sqlCom.ExecuteNonQuery() > 0)
                        blUpdate = true;

                    sqlCom.Dispose();
                    sqlCom = null;

                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("Holiday::Update():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("Holiday::Update(): length of the field name must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return blUpdate;
        }



        //--- update --------------------
        public bool Update(OleDbConnection conn, OleDbTransaction transaction)
        {
            // Same matching rule and result as Update(string), run inside the caller's
            // transaction; the connection stays open for the caller.
            bool blUpdate = false;

            if (name.Length > 0)
            {
                try
                {
                    string sqlStr = "UPDATE T_Holidays SET " +
                                    "holidayDate=@holidayDate, " +
                                    "description=@description, " +
                                    "variabel=@variabel, " +
                                    "isFix=@isFix " +

                                    "WHERE description=@description";

                    OleDbCommand sqlCom = new OleDbCommand(sqlStr, conn);
                    sqlCom.Transaction = transaction;

                    OleDbParameter param = new OleDbParameter("@holidayDate", OleDbType.Date);
                    param.Value = holidayDate;
                    sqlCom.Parameters.Add(param);

                    sqlCom.Parameters.Add(new OleDbParameter("@description", name));
                    sqlCom.Parameters.Add(new OleDbParameter("@variabel", isVariable));
                    sqlCom.Parameters.Add(new OleDbParameter("@isFix", isFix));

                    sqlCom.Parameters.Add(new OleDbParameter("@description", name));

                    if (sqlCom.ExecuteNonQuery() > 0)
                        blUpdate = true;

                    sqlCom.Dispose();
                    sqlCom = null;
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("Holiday::Update(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("Holiday::Update(OleDbConnection, OleDbTransaction): length of the field name must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return blUpdate;
        }



        //--- delete --------------------
        public bool Delete(long holidayNr, string connectionString)
        {
            // Deletes by key using the holidayNr argument, not this instance's autoNr. The
            // connection is obtained before the key check and closed at the end on both branches,
            // including when holidayNr is 0 or negative and no statement runs. Returns false when
            // no row has that key.
            bool blDelete = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            if (holidayNr > 0)
            {
                try
                {
                    string sqlStr = "DELETE FROM T_Holidays WHERE autoNr = @autoNr";
                    OleDbCommand sqlCom = new OleDbCommand(sqlStr, conn);
                    sqlCom.Parameters.Add(new OleDbParameter("@autoNr", holidayNr));

                    if (sqlCom.ExecuteNonQuery() > 0)
                        blDelete = true;

                    sqlCom.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("Holiday::Delete():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("Holiday::Delete(): holidayNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            conn.Close();
            conn.Dispose();
            return blDelete;
        }



        //--- exist ---------------------
        public bool Exist(string name, string connectionString)
        {
            // Returns true if at least one row has this description; duplicates are neither
            // counted nor reported. It checks the name argument, not the instance field, although
            // RunHolidayUpdate passes this.name. A null name throws inside the try and is logged,
            // giving false.
            bool blExist = false;

            try
            {
                if (name.Length > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    string sqlStr = "SELECT * FROM T_Holidays WHERE description=@description";
                    OleDbCommand sqlCom = new OleDbCommand(sqlStr, conn);

                    sqlCom.Parameters.Add(new OleDbParameter("@description", name));

                    OleDbDataReader reader = sqlCom.ExecuteReader();
                    // reader.Read() is evaluated before !blExist, so a second row may be fetched
                    // before the loop stops. The body itself runs at most once.
                    while (reader.Read() && !blExist)
                        blExist = true;

                    reader.Close();
                    reader.Dispose();
                    sqlCom.Dispose();

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Holiday::Exist(string, string): The holiday's name must be available!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::Exist(string, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return blExist;
        }



        //--- exist ---------------------
        public bool Exist(string name, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Same check as Exist(string, string), on the caller's connection and inside its
            // transaction, so it also sees rows written earlier in that transaction that are not
            // yet committed.
            bool blExist = false;

            try
            {
                if (name.Length > 0)
                {
                    string sqlStr = "SELECT * FROM T_Holidays WHERE description=@description";
                    OleDbCommand sqlCom = new OleDbCommand(sqlStr, conn);
                    sqlCom.Transaction = transaction;

                    sqlCom.Parameters.Add(new OleDbParameter("@description", name));

                    OleDbDataReader reader = sqlCom.ExecuteReader();
                    while (reader.Read() && !blExist)
                        blExist = true;

                    reader.Close();
                    reader.Dispose();
                    sqlCom.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Holiday::Exist(string, OleDbConnection, OleDbTransaction): The holiday's name must be available!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::Exist(string, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return blExist;
        }



        //--- delete --------------------
        public bool Delete(string sqlString, string connectionString)
        {
            // Executes whatever statement text is passed, without parameters, so it is not limited
            // to DELETE. Returns true only if at least one row was affected. Clearing an already
            // empty table therefore returns false, and UpdateAustriaHolidays ignores that result.
            bool blDelete = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                OleDbCommand sqlCom = new OleDbCommand(sqlString, conn);

                if (sqlCom.ExecuteNonQuery() > 0)
                    blDelete = true;

                sqlCom.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::Delete(string, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            conn.Close();
            conn.Dispose();
            return blDelete;
        }



        //--- delete --------------------
        public bool Delete(string sqlString, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Same as Delete(string, string), but on the caller's connection and transaction; the
            // connection is not closed here.
            bool blDelete = false;

            try
            {
                OleDbCommand sqlCom = new OleDbCommand(sqlString, conn);
                sqlCom.Transaction = transaction;

                if (sqlCom.ExecuteNonQuery() > 0)
                    blDelete = true;

                sqlCom.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::Delete(string, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return blDelete;
        }



        //--- get all holidays ----------
        public List<Holiday> GetAllHolidays(string connectionString)
        {
            // Returns an empty list when the table has no rows and null when anything throws, so
            // callers must handle both. Rows arrive sorted by holidayDate. Each row goes through
            // the reader constructor, which logs parse errors and keeps partially filled objects
            // instead of failing the whole read.
            List<Holiday> listHoliday = new List<Holiday>();
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                string sqlStr = "SELECT * FROM T_Holidays ORDER BY holidayDate";
                OleDbCommand sqlCom = new OleDbCommand(sqlStr, conn);
                OleDbDataReader reader = sqlCom.ExecuteReader();

                while (reader.Read())
                {
                    Holiday hol = new Holiday(reader);
                    listHoliday.Add(hol);
                }

                reader.Close();
                reader.Dispose();
                sqlCom.Dispose();

                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::GetAllHolidays(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                // null, not an empty list, signals failure; any rows already collected are
                // dropped.
                listHoliday = null;
            }
            return (listHoliday);
        }



        //--- is holiday ----------------
        public bool IsHoliday(DateTime dtm, string connectionString)
        {
            // Returns true when some row's holidayDate equals dtm as compared by the database. dtm
            // is sent with its time part, while every date this class writes is at midnight, so
            // pass a date without time of day. Errors are logged and give false.
            bool blHoliday = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                string sqlStr = "SELECT * FROM T_Holidays WHERE holidayDate=@holidayDate";
                OleDbCommand sqlCom = new OleDbCommand(sqlStr, conn);

                OleDbParameter param = new OleDbParameter("@holidayDate", OleDbType.Date);
                param.Value = dtm;
                sqlCom.Parameters.Add(param);

                OleDbDataReader reader = sqlCom.ExecuteReader();

                // The break ends the loop after the first matching row, because only existence
                // matters.
                while (reader.Read() && !blHoliday)
                {
                    blHoliday = true;
                    break;
                }

                reader.Close();
                reader.Dispose();
                sqlCom.Dispose();

                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::IsHoliday(DateTime, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return (blHoliday);
        }



        //--- is holiday ----------------
        public bool IsHoliday(DateTime dtm, OleDbConnection conn, OleDbTransaction trans)
        {
            // Same query as IsHoliday(DateTime, string), inside the caller's transaction and
            // without closing its connection.
            bool blHoliday = false;
            try
            {
                string sqlStr = "SELECT * FROM T_Holidays WHERE holidayDate=@holidayDate";
                OleDbCommand sqlCom = new OleDbCommand(sqlStr, conn);
                sqlCom.Transaction = trans;

                OleDbParameter param = new OleDbParameter("@holidayDate", OleDbType.Date);
                param.Value = dtm;
                sqlCom.Parameters.Add(param);

                OleDbDataReader reader = sqlCom.ExecuteReader();

                while (reader.Read() && !blHoliday)
                {
                    blHoliday = true;
                    break;
                }

                reader.Close();
                reader.Dispose();
                sqlCom.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::IsHoliday(DateTime, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return (blHoliday);
        }



        //--- Update all holidays -------
        public bool UpdateHolidays(string country)
        {
            // Refreshes the table for today's calendar year without checking when that was last
            // done, then writes the last-update stamp through ClsGlobal.cConfig.
            // UpdateHolidaysOfCountries already writes the stamp on success, so it is written
            // twice on this path. The result is false if any step reports failure.
            bool blUpdate = false;

            blUpdate = UpdateHolidaysOfCountries(country, DateTime.Today.Year);
            if (blUpdate)
                blUpdate = ClsGlobal.cConfig.UpdateLastHolidayDate();

            return (blUpdate);
        }



        //--- Update all holidays -------
        public bool UpdateHolidays(string country, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Transactional form of UpdateHolidays(string): the refresh and both stamp writes are
            // handed the caller's connection and transaction.
            bool blUpdate = false;

            blUpdate = UpdateHolidaysOfCountries(country, DateTime.Today.Year, conn, transaction);
            if (blUpdate)
                blUpdate = ClsGlobal.cConfig.UpdateLastHolidayDate(conn, transaction);

            return (blUpdate);
        }



        //--- Update all holidays -------
        public bool UpdateHolidays(string country, int currentYear)
        {
            // Runs only when the stored last-update year differs from today's year; the comparison
            // uses DateTime.Today, not currentYear. Example: with LastHolidayUpdate in 2023 and
            // today in 2024, it refreshes for whatever currentYear was passed. A second call in
            // 2024 logs and returns true without touching the table.
            bool blUpdate = false;

            if (DateTime.Today.Year != ClsGlobal.cConfig.LastHolidayUpdate.Year)
            {
                blUpdate = UpdateHolidaysOfCountries(country, currentYear);
                if (blUpdate)
                    blUpdate = ClsGlobal.cConfig.UpdateLastHolidayDate();
            }
            else
            {
                blUpdate = true;
                ClsLog.Instance.LOG_1("Holiday::UpdateHolidays(string)::Update of holidays is not necessary.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return (blUpdate);
        }



        //--- Update all holidays of countries ------
        private bool UpdateHolidaysOfCountries(string country, int currentYear)
        {
            // Picks the list by comparing the lowercased country with an English and a German name
            // per country. Any other value, including an empty string, gets the default list. The
            // comparisons sit outside any try, so a null country throws to the caller.
            bool blUpdate = false;

            if (country.ToLower().Equals("austria") ||
                country.ToLower().Equals("österreich"))
            {
                blUpdate = UpdateAustriaHolidays(currentYear);
            }
            else if (country.ToLower().Equals("germany") ||
                     country.ToLower().Equals("deutschland"))
            {
                blUpdate = UpdateGermanyHolidays(currentYear);
            }
            else
            {
                blUpdate = UpdateDefaultHolidays(currentYear);
            }

            // The stamp is written here on success, so every path through this method records the
            // update even when the calling UpdateHolidays writes it again.
            if (blUpdate)
                blUpdate = ClsGlobal.cConfig.UpdateLastHolidayDate();

            return (blUpdate);
        }



        //--- Update all holidays of countries ------
        private bool UpdateHolidaysOfCountries(string country, int currentYear, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Same dispatch as the overload above, with every write, stamp included, handed the
            // caller's connection and transaction so they share its commit or rollback.
            bool blUpdate = false;

            if (country.ToLower().Equals("austria") ||
                country.ToLower().Equals("österreich"))
            {
                blUpdate = UpdateAustriaHolidays(currentYear, conn, transaction);
            }
            else if (country.ToLower().Equals("germany") ||
                     country.ToLower().Equals("deutschland"))
            {
                blUpdate = UpdateGermanyHolidays(currentYear, conn, transaction);
            }
            else
            {
                blUpdate = UpdateDefaultHolidays(currentYear, conn, transaction);
            }

            if (blUpdate)
                blUpdate = ClsGlobal.cConfig.UpdateLastHolidayDate(conn, transaction);

            return (blUpdate);
        }



        //--- update all austria holidays -----
        private bool UpdateAustriaHolidays(int currentYear)
        {
            // Austria is the only country whose refresh first empties T_Holidays. When every step
            // succeeds, the table afterwards holds exactly the fourteen entries for currentYear:
            // nine fixed and five Easter-based. The German and default refreshes upsert by name
            // without deleting, so rows under other names stay.
            bool blUpdate = false;

            try
            {
                Holiday holiday = new Holiday();
                // The delete result is discarded, because an empty table makes Delete return false
                // and that must not stop the refresh. The delete opens its own connection from
                // ConnectionString, separate from the ones RunHolidayUpdate opens.
                holiday.Delete("DELETE FROM T_Holidays", ClsGlobal.cConfig.ConnectionString);

                // fix feiertage
                holiday = new Holiday("Neujahr", new DateTime(currentYear, 1, 1), true, false);
                // The first result seeds blUpdate, and each later line joins in with &&. Once
                // blUpdate is false, && skips RunHolidayUpdate, so no further holidays are written
                // and the method returns false. Because the table was just emptied, each call here
                // normally finds no row and inserts.
                blUpdate = holiday.RunHolidayUpdate();

                holiday = new Holiday("Heilige Drei Könige", new DateTime(currentYear, 1, 6), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Staatsfeiertag", new DateTime(currentYear, 5, 1), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Mariä Himmelfahrt", new DateTime(currentYear, 8, 15), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Nationalfeiertag", new DateTime(currentYear, 10, 26), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Allerheiligen", new DateTime(currentYear, 11, 1), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Mariä Empfängnis", new DateTime(currentYear, 12, 8), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Christtag", new DateTime(currentYear, 12, 25), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Stefanitag", new DateTime(currentYear, 12, 26), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());


                // variable Feiertage
                DateTime osterSonntag = GetOsterSonntag(currentYear);

                // Offsets from Easter Sunday: Karfreitag -2, Ostermontag +1, Christi Himmelfahrt
                // +39, Pfingstmontag +50 and Fronleichnam +60. For 2024, with Easter on 31 March,
                // these give 29 March, 1 April, 9 May, 20 May and 30 May.
                holiday = new Holiday("Ostermontag", osterSonntag.AddDays(1), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Karfreitag", osterSonntag.AddDays(-2), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Christi Himmelfahrt", osterSonntag.AddDays(39), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Pfingstmontag", osterSonntag.AddDays(50), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Fronleichnam", osterSonntag.AddDays(60), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::UpdateAustriaHolidays():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                blUpdate = false;
            }

            return (blUpdate);
        }



        //--- update all austria holidays -----
        private bool UpdateAustriaHolidays(int currentYear, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Same sequence as UpdateAustriaHolidays(int), but the delete and every upsert run on
            // the caller's connection and transaction. A rollback by the caller therefore undoes
            // the delete together with the inserts, and Exist inside the transaction sees the
            // emptied table.
            bool blUpdate = false;

            try
            {
                Holiday holiday = new Holiday();
                holiday.Delete("DELETE FROM T_Holidays", conn, transaction);

                // fix feiertage
                holiday = new Holiday("Neujahr", new DateTime(currentYear, 1, 1), true, false);
                blUpdate = holiday.RunHolidayUpdate(conn, transaction);

                holiday = new Holiday("Heilige Drei Könige", new DateTime(currentYear, 1, 6), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Staatsfeiertag", new DateTime(currentYear, 5, 1), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Mariä Himmelfahrt", new DateTime(currentYear, 8, 15), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Nationalfeiertag", new DateTime(currentYear, 10, 26), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Allerheiligen", new DateTime(currentYear, 11, 1), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Mariä Empfängnis", new DateTime(currentYear, 12, 8), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Christtag", new DateTime(currentYear, 12, 25), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Stefanitag", new DateTime(currentYear, 12, 26), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));


                // variable Feiertage
                DateTime osterSonntag = GetOsterSonntag(currentYear);

                holiday = new Holiday("Ostermontag", osterSonntag.AddDays(1), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Karfreitag", osterSonntag.AddDays(-2), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Christi Himmelfahrt", osterSonntag.AddDays(39), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Pfingstmontag", osterSonntag.AddDays(50), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Fronleichnam", osterSonntag.AddDays(60), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::UpdateAustriaHolidays(int, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                blUpdate = false;
            }

            return (blUpdate);
        }



        //--- update all default holidays -----
        private bool UpdateDefaultHolidays(int currentYear)
        {
            // Upserts thirteen entries by name (seven fixed, six Easter-based) without clearing
            // the table first. A row with the same description from an earlier year is moved to
            // currentYear's date, while rows under other names, such as Austrian ones from an
            // earlier refresh, stay in place.
            bool blUpdate = false;

            try
            {
                // fix feiertage
                Holiday holiday = new Holiday("Neujahr", new DateTime(currentYear, 1, 1), true, false);
                // As in the Austrian list, a false result stops all later writes through &&
                // short-circuiting.
                blUpdate = holiday.RunHolidayUpdate();

                holiday = new Holiday("Heilige Drei Könige", new DateTime(currentYear, 1, 6), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Tag der Arbeit", new DateTime(currentYear, 5, 1), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Mariä Himmelfahrt", new DateTime(currentYear, 8, 15), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Allerheiligen", new DateTime(currentYear, 11, 1), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("1. Weihnachtstag", new DateTime(currentYear, 12, 25), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("2. Weihnachtstag", new DateTime(currentYear, 12, 26), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());


                // variable Feiertage
                DateTime osterSonntag = GetOsterSonntag(currentYear);

                // Offsets 0, +1, +39, +49, +50 and +60 days from Easter Sunday. For 2025, with
                // Easter on 20 April, these give 20 and 21 April, 29 May, 8 and 9 June, and 19
                // June.
                holiday = new Holiday("Ostersonntag", osterSonntag, true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Ostermontag", osterSonntag.AddDays(1), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Christi Himmelfahrt", osterSonntag.AddDays(39), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Pfingstsonntag", osterSonntag.AddDays(49), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Pfingstmontag", osterSonntag.AddDays(50), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Fronleichnam", osterSonntag.AddDays(60), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::UpdateDefaultHolidays():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                blUpdate = false;
            }

            return (blUpdate);
        }



        //--- update all default holidays -----
        private bool UpdateDefaultHolidays(int currentYear, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Same thirteen upserts as UpdateDefaultHolidays(int), each run on the caller's
            // connection and transaction.
            bool blUpdate = false;

            try
            {
                // fix feiertage
                Holiday holiday = new Holiday("Neujahr", new DateTime(currentYear, 1, 1), true, false);
                blUpdate = holiday.RunHolidayUpdate(conn, transaction);

                holiday = new Holiday("Heilige Drei Könige", new DateTime(currentYear, 1, 6), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Tag der Arbeit", new DateTime(currentYear, 5, 1), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Mariä Himmelfahrt", new DateTime(currentYear, 8, 15), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Allerheiligen", new DateTime(currentYear, 11, 1), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("1. Weihnachtstag", new DateTime(currentYear, 12, 25), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("2. Weihnachtstag", new DateTime(currentYear, 12, 26), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));


                // variable Feiertage
                DateTime osterSonntag = GetOsterSonntag(currentYear);

                holiday = new Holiday("Ostersonntag", osterSonntag, true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Ostermontag", osterSonntag.AddDays(1), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Christi Himmelfahrt", osterSonntag.AddDays(39), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Pfingstsonntag", osterSonntag.AddDays(49), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Pfingstmontag", osterSonntag.AddDays(50), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Fronleichnam", osterSonntag.AddDays(60), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::UpdateDefaultHolidays(int, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                blUpdate = false;
            }

            return (blUpdate);
        }



        //--- update all germany holidays -----
        private bool UpdateGermanyHolidays(int currentYear)
        {
            // Upserts seventeen entries (nine fixed, eight Easter-based), again without clearing
            // the table first, and stops writing at the first failure.
            bool blUpdate = false;

            try
            {
                // fix feiertage
                Holiday holiday = new Holiday("Neujahr", new DateTime(currentYear, 1, 1), true, false);
                blUpdate = holiday.RunHolidayUpdate();

                holiday = new Holiday("Heilige Drei Könige", new DateTime(currentYear, 1, 6), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Tag der Arbeit", new DateTime(currentYear, 5, 1), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Mariä Himmelfahrt", new DateTime(currentYear, 8, 15), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Tag der dt. Einheit", new DateTime(currentYear, 10, 3), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Reformationstag", new DateTime(currentYear, 10, 31), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Allerheiligen", new DateTime(currentYear, 11, 1), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("1. Weihnachtstag", new DateTime(currentYear, 12, 25), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("2. Weihnachtstag", new DateTime(currentYear, 12, 26), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());


                // variable Feiertage
                DateTime osterSonntag = GetOsterSonntag(currentYear);

                // Gründonnerstag and Karfreitag lie 3 and 2 days before Easter Sunday. With Easter
                // on 31 March 2024, they fall on 28 and 29 March.
                holiday = new Holiday("Ostersonntag", osterSonntag, true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Gründonnerstag", osterSonntag.AddDays(-3), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Karfreitag", osterSonntag.AddDays(-2), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Ostermontag", osterSonntag.AddDays(1), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Christi Himmelfahrt", osterSonntag.AddDays(39), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Pfingstsonntag", osterSonntag.AddDays(49), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Pfingstmontag", osterSonntag.AddDays(50), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());

                holiday = new Holiday("Fronleichnam", osterSonntag.AddDays(60), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate());
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::UpdateGermanyHolidays():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                blUpdate = false;
            }

            return (blUpdate);
        }



        //--- update all germany holidays -----
        private bool UpdateGermanyHolidays(int currentYear, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Same seventeen upserts as UpdateGermanyHolidays(int), on the caller's connection and
            // transaction.
            bool blUpdate = false;

            try
            {
                // fix feiertage
                Holiday holiday = new Holiday("Neujahr", new DateTime(currentYear, 1, 1), true, false);
                blUpdate = holiday.RunHolidayUpdate(conn, transaction);

                holiday = new Holiday("Heilige Drei Könige", new DateTime(currentYear, 1, 6), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Tag der Arbeit", new DateTime(currentYear, 5, 1), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Mariä Himmelfahrt", new DateTime(currentYear, 8, 15), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Tag der dt. Einheit", new DateTime(currentYear, 10, 3), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Reformationstag", new DateTime(currentYear, 10, 31), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Allerheiligen", new DateTime(currentYear, 11, 1), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("1. Weihnachtstag", new DateTime(currentYear, 12, 25), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("2. Weihnachtstag", new DateTime(currentYear, 12, 26), true, false);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));


                // variable Feiertage
                DateTime osterSonntag = GetOsterSonntag(currentYear);

                holiday = new Holiday("Ostersonntag", osterSonntag, true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Gründonnerstag", osterSonntag.AddDays(-3), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Karfreitag", osterSonntag.AddDays(-2), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Ostermontag", osterSonntag.AddDays(1), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Christi Himmelfahrt", osterSonntag.AddDays(39), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Pfingstsonntag", osterSonntag.AddDays(49), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Pfingstmontag", osterSonntag.AddDays(50), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));

                holiday = new Holiday("Fronleichnam", osterSonntag.AddDays(60), true, true);
                blUpdate = (blUpdate && holiday.RunHolidayUpdate(conn, transaction));
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::UpdateGermanyHolidays(int, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                blUpdate = false;
            }

            return (blUpdate);
        }



        //--- get ostersonntag ----------
        private DateTime GetOsterSonntag(int year)
        {
            // y is the year's place in the 19-year lunar cycle; for 2024, 2024 % 19 = 10. All
            // arithmetic below is integer division.
            int y = year % 19;
            int century, paschalFullMoon, tA, result;
            int days;

            century = year / 100;
            // The century terms carry the Gregorian corrections, and result falls in 0 to 29. For
            // 2024: century is 20, so (20 - 5 - 6 + 190 + 15) % 30 = 214 % 30 = 4.
            result = (century - century / 4 - (8 * century + 13) / 25 + 19 * y + 15) % 30;
            // Adjusts two special cases. result / 28 is 1 only for 28 or 29. For 29, the factor is
            // 1 and paschalFullMoon becomes 28. For 28, it becomes 27 only when y is 11 or more,
            // because (21 - y) / 11 is then 0. Every other value passes through unchanged; for
            // 2024, 4 stays 4.
            paschalFullMoon = result - result / 28 *
            (1 - 29 / (result + 1) * ((21 - y) / 11));

            // Gives a weekday offset from 0 to 6. For 2024: (2024 + 506 + 4 + 2 - 20 + 5) % 7 =
            // 2521 % 7 = 1.
            days = (year + year / 4 + paschalFullMoon + 2 - century + century / 4) % 7;

            // Easter Sunday is 28 March plus tA days. tA ranges from -6 to 28, so the date lies
            // between 22 March and 25 April. For 2024, 4 - 1 = 3 gives 31 March.
            tA = paschalFullMoon - days;

            // (tA + 40) / 44 is 1 exactly when tA is 4 or more, which switches to April; month / 4
            // then subtracts 31 from the day. For 2025, tA = 23 gives month 4 and day 23 + 28 - 31
            // = 20. For 2008, tA = -5 gives 23 March.
            int month = 3 + ((tA + 40) / 44);
            int day = tA + 28 - (31 * (month / 4));

            // The DateTime constructor throws for years outside 1 to 9999. Every caller catches
            // that and reports false or null.
            return (new DateTime(year, month, day));
        }



        //-----------------------------------------------------------------------------
        //------------------------  INDIVIDUAL METHODES -------------------------------
        //-----------------------------------------------------------------------------


        //--- run update process --------
        public bool RunHolidayUpdate()
        {
            // Upsert keyed by the holiday's name: an existing description is rewritten through
            // Update, otherwise a new row is inserted through Save. Exist, Update and Save each
            // open their own connection from ClsGlobal.cConfig.ConnectionString, so the check and
            // the write are not in one transaction. If Exist fails with an error, it returns false
            // and a Save is attempted.
            bool blUpdate = false;

            if (Exist(this.name, ClsGlobal.cConfig.ConnectionString))
            {
                if (Update(ClsGlobal.cConfig.ConnectionString))
                {
                    blUpdate = true;
                }
            }
            else
            {
                if (Save(ClsGlobal.cConfig.ConnectionString))
                {
                    blUpdate = true;
                }
            }
            return (blUpdate);
        }



        //--- run update process --------
        public bool RunHolidayUpdate(OleDbConnection conn, OleDbTransaction transaction)
        {
            // Same upsert on the caller's connection and transaction, so the existence check sees
            // rows written earlier in the same transaction.
            bool blUpdate = false;

            if (Exist(this.name, conn, transaction))
            {
                if (Update(conn, transaction))
                {
                    blUpdate = true;
                }
            }
            else
            {
                if (Save(conn, transaction))
                {
                    blUpdate = true;
                }
            }
            return (blUpdate);
        }



        //--- is holiday ----------------
        public bool IsHoliday(int checkForYear, ref string holidayName, DateTime dateForCheck)
        {
            // Checks dateForCheck against lists built in memory for checkForYear; the table is not
            // read. Austria is chosen by cConfig.IsAustria, and Germany by the trimmed, lowercased
            // Country text. Any other country returns false, and holidayName keeps the value set
            // below.
            bool blHoliday = false;
            // Overwrites whatever the caller passed in. The text stays unless a match is found or
            // a list could not be built.
            holidayName = "KEINE ERMITTLUNG";

            if (ClsGlobal.cConfig.IsAustria)
                blHoliday = IsAustriaHoliday(checkForYear, ref holidayName, dateForCheck);
            else if (ClsGlobal.cConfig.Country.Trim().ToLower().Equals("germany") ||
                     ClsGlobal.cConfig.Country.Trim().ToLower().Equals("deutschland"))
                blHoliday = IsGermanyHoliday(checkForYear, ref holidayName, dateForCheck);
            else
                blHoliday = false;

            return (blHoliday);
        }



        //--- is austria holiday -------
        public bool IsAustriaHoliday(int checkForYear, ref string holidayName, DateTime dateForCheck)
        {
            // Matches with DateTime ==, which compares the full tick value, so dateForCheck must
            // be at midnight and within checkForYear. For example, checkForYear 2024 with
            // dateForCheck 1 January 2025 finds nothing. With no match, holidayName stays as it
            // came in. The first match in list order wins: in 2008, Christi Himmelfahrt falls on 1
            // May, and the earlier-added Staatsfeiertag is reported.
            bool blHoliday = false;
            try
            {
                List<Holiday> listHoliday = GetListOfAustriaHolidays(checkForYear);

                if (listHoliday != null)
                {
                    foreach (Holiday holiday in listHoliday)
                    {
                        if (holiday.HolidayDate == dateForCheck)
                        {
                            blHoliday = true;
                            holidayName = holiday.Name;
                            break;
                        }
                    }
                }
                else
                {
                    // The list is null only when the builder's catch ran, for example for a year
                    // that DateTime rejects.
                    blHoliday = false;
                    holidayName = "NICHT ERMITTELT";
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::IsAustriaHoliday(int, ref string, DateTime):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                blHoliday = false;
                holidayName = "NICHT ERMITTELT";
            }
            return (blHoliday);
        }



        //--- is germany holiday -------
        public bool IsGermanyHoliday(int checkForYear, ref string holidayName, DateTime dateForCheck)
        {
            // Same lookup as IsAustriaHoliday, over the German list. On shared dates, fixed
            // entries win because they are added before the Easter-based ones.
            bool blHoliday = false;
            try
            {
                List<Holiday> listHoliday = GetListOfGermanyHolidays(checkForYear);

                if (listHoliday != null)
                {
                    foreach (Holiday holiday in listHoliday)
                    {
                        if (holiday.HolidayDate == dateForCheck)
                        {
                            blHoliday = true;
                            holidayName = holiday.Name;
                            break;
                        }
                    }
                }
                else
                {
                    blHoliday = false;
                    holidayName = "NICHT ERMITTELT";
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::IsGermanyHoliday(int, ref string, DateTime):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                blHoliday = false;
                holidayName = "NICHT ERMITTELT";
            }
            return (blHoliday);
        }



        //--- get all austria holidays
        public List<Holiday> GetListOfAustriaHolidays(int checkForYear)
        {
            // Builds in memory the same fourteen entries, in the same order, that
            // UpdateAustriaHolidays writes to the table; change both together or lookups and table
            // will disagree. Returns null when checkForYear is outside 1 to 9999, because DateTime
            // construction then throws.
            List<Holiday> listHoliday = new List<Holiday>();

            try
            {
                // fix feiertage
                listHoliday.Add(new Holiday("Neujahr", new DateTime(checkForYear, 1, 1), true, false));
                listHoliday.Add(new Holiday("Heilige Drei Könige", new DateTime(checkForYear, 1, 6), true, false));
                listHoliday.Add(new Holiday("Staatsfeiertag", new DateTime(checkForYear, 5, 1), true, false));
                listHoliday.Add(new Holiday("Mariä Himmelfahrt", new DateTime(checkForYear, 8, 15), true, false));
                listHoliday.Add(new Holiday("Nationalfeiertag", new DateTime(checkForYear, 10, 26), true, false));
                listHoliday.Add(new Holiday("Allerheiligen", new DateTime(checkForYear, 11, 1), true, false));
                listHoliday.Add(new Holiday("Mariä Empfängnis", new DateTime(checkForYear, 12, 8), true, false));
                listHoliday.Add(new Holiday("Christtag", new DateTime(checkForYear, 12, 25), true, false));
                listHoliday.Add(new Holiday("Stefanitag", new DateTime(checkForYear, 12, 26), true, false));


                // variable Feiertage
                DateTime osterSonntag = GetOsterSonntag(checkForYear);

                // These entries keep autoNr 0, because the four-argument constructor does not set
                // it.
                listHoliday.Add(new Holiday("Ostermontag", osterSonntag.AddDays(1), true, true));
                listHoliday.Add(new Holiday("Karfreitag", osterSonntag.AddDays(-2), true, true));
                listHoliday.Add(new Holiday("Christi Himmelfahrt", osterSonntag.AddDays(39), true, true));
                listHoliday.Add(new Holiday("Pfingstmontag", osterSonntag.AddDays(50), true, true));
                listHoliday.Add(new Holiday("Fronleichnam", osterSonntag.AddDays(60), true, true));
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::GetListOfAustriaHolidays(int):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                listHoliday = null;
            }
            return listHoliday;
        }



        //--- get all germany holidays
        public List<Holiday> GetListOfGermanyHolidays(int checkForYear)
        {
            // The seventeen German entries written by UpdateGermanyHolidays. Compared with the
            // default table list, these add Tag der dt. Einheit, Reformationstag, Gründonnerstag
            // and Karfreitag. No in-memory default list exists, so IsHoliday answers false for
            // other countries.
            List<Holiday> listHoliday = new List<Holiday>();

            try
            {
                // fix feiertage
                listHoliday.Add(new Holiday("Neujahr", new DateTime(checkForYear, 1, 1), true, false));
                listHoliday.Add(new Holiday("Heilige Drei Könige", new DateTime(checkForYear, 1, 6), true, false));
                listHoliday.Add(new Holiday("Tag der Arbeit", new DateTime(checkForYear, 5, 1), true, false));
                listHoliday.Add(new Holiday("Mariä Himmelfahrt", new DateTime(checkForYear, 8, 15), true, false));
                listHoliday.Add(new Holiday("Tag der dt. Einheit", new DateTime(checkForYear, 10, 3), true, false));
                listHoliday.Add(new Holiday("Reformationstag", new DateTime(checkForYear, 10, 31), true, false));
                listHoliday.Add(new Holiday("Allerheiligen", new DateTime(checkForYear, 11, 1), true, false));
                listHoliday.Add(new Holiday("1. Weihnachtstag", new DateTime(checkForYear, 12, 25), true, false));
                listHoliday.Add(new Holiday("2. Weihnachtstag", new DateTime(checkForYear, 12, 26), true, false));


                // variable Feiertage
                DateTime osterSonntag = GetOsterSonntag(checkForYear);

                listHoliday.Add(new Holiday("Ostersonntag", osterSonntag, true, true));
                listHoliday.Add(new Holiday("Gründonnerstag", osterSonntag.AddDays(-3), true, true));
                listHoliday.Add(new Holiday("Karfreitag", osterSonntag.AddDays(-2), true, true));
                listHoliday.Add(new Holiday("Ostermontag", osterSonntag.AddDays(1), true, true));
                listHoliday.Add(new Holiday("Christi Himmelfahrt", osterSonntag.AddDays(39), true, true));
                listHoliday.Add(new Holiday("Pfingstsonntag", osterSonntag.AddDays(49), true, true));
                listHoliday.Add(new Holiday("Pfingstmontag", osterSonntag.AddDays(50), true, true));
                listHoliday.Add(new Holiday("Fronleichnam", osterSonntag.AddDays(60), true, true));
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Holiday::GetListOfGermanyHolidays(int):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                listHoliday = null;
            }
            return listHoliday;
        }



        //--- toString ------------------
        public override string ToString()
        {
            // Returns name alone, so a holiday shows by its description wherever it is turned into
            // text. This can be null for an instance whose reader row failed before the
            // description was read.
            return (name);
        }

        //--- compareTo -----------------
        public int CompareTo(Holiday other)
        {
            // Orders by calendar day only, ignoring time and name, so two holidays on the same
            // date compare as 0. A null other throws NullReferenceException. For midnight dates,
            // sorting with this matches GetAllHolidays' ORDER BY holidayDate.
            return this.holidayDate.Date.CompareTo(other.holidayDate.Date);
        }
    }
}

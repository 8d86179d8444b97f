/*
 * Maps one row of table T_Pause to an object and does its database work: loading from a data
 * reader, inserting, updating, checking existence, hard-deleting and listing all rows. Each
 * database method takes its own connection from ClsSqlConnection.GetConnection, runs one
 * parameterized command and closes that connection itself, so no connection is shared between
 * calls. Errors are caught and logged through ClsLog, and callers learn of a failure only from a
 * false or null result. Save sets pauseNr and isExisting from the new row, and Update and
 * Delete(string) need a positive pauseNr, so a new pause must be saved before it can update or
 * delete itself.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Linq;

namespace Calmeto
{
    public class Pause
    {
        /// <summary>
        /// Primary key of the T_Pause row; -1 marks a pause that was never saved, and Update and
        /// Delete(string) only act when it is greater than 0.
        /// </summary>
        int pauseNr;
        String name;
        DateTime startTime;
        DateTime endTime;
        String notice;
        /// <summary>
        /// Set to true only by the reader constructor, after every column was read, and by Save,
        /// after the generated key was fetched.
        /// </summary>
        bool isExisting;

        /// <summary>
        /// Builds an unsaved pause on today's date, so DurationInMinutes already returns 30. Its
        /// pauseNr of -1 keeps Update and Delete(string) from sending anything until Save assigns a
        /// key.
        /// </summary>
        public Pause()
        {
            pauseNr = -1;
            name = "";
            startTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 12, 00, 00);    //Default 12:00 Uhr
            endTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 12, 30, 00);      //Default 12:30 Uhr
            notice = "";
            isExisting = false;
        }

        /// <summary>
        /// Reads the row the reader is currently on; the caller must already have advanced it with
        /// Read. Columns are read by name, so the query must return pauseNr, pauseName, startTime,
        /// endTime and notice. A NULL start or end time becomes DateTime.MinValue, which
        /// DurationInMinutes treats as unset. If any step throws, the error is logged and the
        /// fields not yet assigned keep their type defaults (0, null). IsExisting stays false
        /// because it is set last.
        /// </summary>
        public Pause(OleDbDataReader sqlReader)
        {
            try
            {
                this.pauseNr = int.Parse(sqlReader["pauseNr"].ToString());
                this.name = ((String)sqlReader["pauseName"].ToString());
                if (sqlReader["startTime"] != DBNull.Value)
                    this.startTime = DateTime.Parse(sqlReader["startTime"].ToString());
                else
                    this.startTime = DateTime.MinValue;

                if (sqlReader["endTime"] != DBNull.Value)
                    this.endTime = DateTime.Parse(sqlReader["endTime"].ToString());
                else
                    this.endTime = DateTime.MinValue;

                this.notice = sqlReader["notice"].ToString();
                this.isExisting = true;
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("Pause::Pause(OleDbDataReader):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Copies every field of the other pause, including its key and IsExisting, so the copy
        /// refers to the same row. A null argument throws inside the try and is only logged, which
        /// leaves the fields at their type defaults.
        /// </summary>
        public Pause(Pause pause)
        {
            try
            {
                this.pauseNr = pause.PauseNr;
                this.name = pause.Name;
                this.startTime = pause.PauseStart;
                this.endTime = pause.PauseEnd;
                this.notice = pause.Notice;
                this.isExisting = pause.IsExisting;
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("Pause::Pause(Pause):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        public int PauseNr { get { return this.pauseNr; } set { this.pauseNr = value; }}
        public String Name {  get { return this.name; } set { this.name = value; } }
        public DateTime PauseStart { get { return this.startTime; } set { this.startTime = value; } }
        public DateTime PauseEnd { get { return this.endTime; } set { this.endTime = value; } }
        /// <summary>
        /// Minutes from PauseStart to PauseEnd, or -1 when either time is DateTime.MinValue. For
        /// example, 12:00 to 12:45 gives 45.0, and 12:00 to 12:20:30 gives 20.5. An end earlier
        /// than the start gives a negative value.
        /// </summary>
        public double DurationInMinutes
        {
            get
            {
                if (this.startTime != null && this.startTime != DateTime.MinValue &&
                    this.endTime != null && this.endTime != DateTime.MinValue)
                {
                    TimeSpan duration = this.endTime.Subtract(this.startTime);
                    duration = new TimeSpan(duration.Ticks);
                    return duration.TotalMinutes;

                }

                return -1;             
            }
        }
        public String Notice { get { return this.notice; } set { this.notice = value; } }
        public bool IsExisting { get { return this.isExisting; } set { this.isExisting = value; } }


        /// <summary>
        /// Always inserts a new row, even when IsExisting is already true, and then fetches the
        /// generated key. Returns true only when the insert changed a row and the key was read. If
        /// reading the key fails, the row is already inserted, false is returned and pauseNr stays
        /// unchanged.
        /// </summary>
        public bool Save(string connectionString)
        {
            bool blRet = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);


            try
            {
                String query = "INSERT INTO T_Pause (pauseName, startTime, endTime, notice) VALUES (@pauseName, @startTime, @endTime, @notice)";
                OleDbCommand cmd = new OleDbCommand(query, conn);
                // The parameters are added in the order their placeholders appear in the query;
                // keep both orders the same when editing either one.
                cmd.Parameters.Add(new OleDbParameter("@pauseName", this.name));
                OleDbParameter odbParam = new OleDbParameter("@startTime", OleDbType.Date);
                odbParam.Value = this.startTime;
                cmd.Parameters.Add(odbParam);
                odbParam = new OleDbParameter("@endTime", OleDbType.Date);
                odbParam.Value = this.endTime;
                cmd.Parameters.Add(odbParam);
                cmd.Parameters.Add(new OleDbParameter("@notice", this.notice));

                if (cmd.ExecuteNonQuery() > 0)
                {
                    // Reusing the same command keeps the query on the connection that did the
                    // insert, because @@IDENTITY reports the last key generated on that
                    // connection.
                    cmd.CommandText = "SELECT @@IDENTITY";
                    try
                    {
                        this.pauseNr = Int32.Parse(cmd.ExecuteScalar().ToString());
                        this.isExisting = true;
                        blRet = true;
                    }
                    catch (Exception ex)
                    {
                        ClsLog.Instance.LOG_ERR("Pause::Save()::New value of 'pausenNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ClsLog.Instance.LOG_ERR("Pause::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("Pause::Save():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return blRet;
        }

        public bool Update(String connectionString)
        {
            bool blRet = false;
            // A key of 0 or -1 means the pause was never saved or loaded, so nothing is sent and
            // false is returned after logging.
            if (this.pauseNr > 0)
            {

                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);


                try
                {
                    String query = "UPDATE T_Pause SET pauseName=@pauseName, startTime=@startTime, endTime=@endTime, notice=@notice WHERE pauseNr = @pauseNr";
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Parameters.Add(new OleDbParameter("@pauseName", this.name));
                    OleDbParameter odbParam = new OleDbParameter("@startTime", OleDbType.Date);
                    odbParam.Value = this.startTime;
                    cmd.Parameters.Add(odbParam);
                    odbParam = new OleDbParameter("@endTime", OleDbType.Date);
                    odbParam.Value = this.endTime;
                    cmd.Parameters.Add(odbParam);
                    cmd.Parameters.Add(new OleDbParameter("@notice", this.notice));
                    // Added last because @pauseNr is the last placeholder, in the WHERE clause.
                    cmd.Parameters.Add(new OleDbParameter("@pauseNr", this.pauseNr));

                    // True when at least one row has this key; a key with no row returns false
                    // without writing a log entry.
                    if (cmd.ExecuteNonQuery() > 0)
                        blRet = true;

                    cmd.Dispose();
                    cmd = null;
                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception e)
                {
                    ClsLog.Instance.LOG_ERR("Pause::Update():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("Pause::Update(): pauseNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return blRet;
        }

        /// <summary>
        /// Returns true when a row of T_Pause has the given key; the instance's own fields are not
        /// used. The connection comes from ClsGlobal.cConfig.ConnectionString rather than from the
        /// connectionString argument.
        /// </summary>
        public bool Exist(int pauseNr, String connectionString)
        {
            bool blRet = false;
            try
            {
                if (pauseNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    String query = "SELECT * FROM T_Pause WHERE pauseNr=@pauseNr";
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Parameters.Add(new OleDbParameter("@pauseNr", pauseNr));
                    OleDbDataReader reader = cmd.ExecuteReader();
                    // Any row read sets the flag; when there is no row the loop never runs and the
                    // result stays false.
                    while (reader.Read())
                    {
                        blRet = true;
                    }
                    reader.Close();
                    reader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Pause::Exist(int): pauseNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("Pause::Exist(int):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return blRet;
        }
        /// <summary>
        /// Removes the row with the given key from T_Pause, so the row is gone afterwards, unlike
        /// the flag-based delete of Qualification. The connection is taken before the key check and
        /// closed after the if/else, in both branches.
        /// </summary>
        public bool Delete(int pauseNr, String connectionString)
        {
            bool blRet = false;

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            if (pauseNr > 0)
            {
                try
                {
                    String query = "DELETE FROM T_Pause WHERE pauseNr = @pauseNr";
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Parameters.Add(new OleDbParameter("@pauseNr", pauseNr));
                    if (cmd.ExecuteNonQuery() > 0)
                        blRet = true;
                    cmd.Dispose();
                }
                catch (Exception e)
                {
                    ClsLog.Instance.LOG_ERR("Pause::Delete():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("Pause::Delete(): pauseNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            conn.Close();
            conn.Dispose();
            return blRet;
        }

        /// <summary>
        /// Same delete as Delete(int, string), but for this instance's pauseNr. pauseNr and
        /// IsExisting are left as they were, so the object still holds the key of the removed row.
        /// </summary>
        public bool Delete(String connectionString)
        {
            bool blRet = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            if (pauseNr > 0)
            {
                try
                {
                    String query = "DELETE FROM T_Pause WHERE pauseNr = @pauseNr";
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Parameters.Add(new OleDbParameter("@pauseNr", this.pauseNr));
                    if (cmd.ExecuteNonQuery() > 0)
                        blRet = true;
                    cmd.Dispose();
                }
                catch (Exception e)
                {
                    ClsLog.Instance.LOG_ERR("Pause::Delete():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("Pause::Delete(): pauseNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            conn.Close();
            conn.Dispose();
            return blRet;
        }


        /// <summary>
        /// Loads every row of T_Pause through the reader constructor. No rows gives an empty list
        /// and an exception gives null, so callers must check for both. A row whose parsing failed
        /// is still added to the list, with IsExisting false.
        /// </summary>
        public List<Pause> GetAllPauseEntries(string connectionString)
        {
            List<Pause> items = new List<Pause>();
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                String query = "SELECT * FROM T_Pause";

                OleDbCommand cmd = new OleDbCommand(query, conn);

                OleDbDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    Pause itemObj = new Pause(reader);
                    items.Add(itemObj);

                }
                reader.Close();
                reader.Dispose();
                cmd.Dispose();

                conn.Close();
                conn.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("Pause::GetAllPauseEntries(string):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                items = null;
            }
            return items;
        }
    }
}

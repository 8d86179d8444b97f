/*
 * Maps a row of T_Qualifikationen (key qualifikationNr; columns bezeichnung, kuerzel, anmerkung
 * and isDeleted) to an object and does its database work. Deleting is soft: both Delete overloads
 * set isDeleted to true on the row. GetAllQualifications returns only rows whose flag is false,
 * while the Exist methods and the key constructor still find flagged rows. Save inserts a row that
 * is not deleted and stores the generated key, which Update, Delete(string) and Exist() need to be
 * positive. Each method opens and closes its own connection, logs errors through ClsLog and
 * signals failure through false, null or unchanged fields.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Linq;

namespace Calmeto
{
    public class Qualification
    {
        /// <summary>
        /// Key in T_Qualifikationen; it is -1 after the parameterless constructor and is set by
        /// Save or when the object is loaded from a row.
        /// </summary>
        int qualificationNr;
        String name;
        string code;
        string note;
        /// <summary>
        /// Mirrors the soft-delete column. Update never writes it; only Save (false) and the Delete
        /// overloads (true) do.
        /// </summary>
        bool isDeleted;

        public Qualification()
        {
            qualificationNr = -1;
            name = "";
            code = "";
            note = "";
            isDeleted = false;
        }
        /// <summary>
        /// Loads one qualification by key over its own connection. For a key of 0 or less nothing
        /// is queried and nothing is logged, and the fields keep their type defaults (0 and null),
        /// not the -1 and empty strings of the parameterless constructor. If a column fails to
        /// parse, the error is logged and the fields after it stay at their defaults.
        /// </summary>
        public Qualification(int qualificationNr, string connectionString)
        {
            try
            {
                if (qualificationNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    String query = "SELECT * FROM T_Qualifikationen WHERE qualifikationNr = @qualifikationNr";
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Parameters.Add(new OleDbParameter("@qualifikationNr", qualificationNr));
                    OleDbDataReader reader = cmd.ExecuteReader();
                    // Only the first matching row is used.
                    reader.Read();
                    this.qualificationNr = int.Parse(reader["qualifikationNr"].ToString());
                    this.name = ((String)reader["bezeichnung"].ToString());
                    this.code = ((String)reader["kuerzel"].ToString());
                    this.note = ((String)reader["anmerkung"].ToString());
                    // bool.Parse accepts only the text True or False, in any letter case, so the
                    // isDeleted column's value must turn into that text; any other text throws and
                    // is logged.
                    this.isDeleted = bool.Parse(reader["isDeleted"].ToString());
                    reader.Close();
                    reader.Dispose();
                    cmd.Dispose();

                    conn.Close();
                    conn.Dispose();
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("Qualification::Qualification(int):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Reads the row a reader is currently on, after the caller has advanced it;
        /// GetAllQualifications builds its items this way. The fields are set in order, so a parse
        /// error leaves the remaining fields at their defaults and is only logged.
        /// </summary>
        public Qualification(OleDbDataReader sqlReader)
        {
            try
            {
                this.qualificationNr = int.Parse(sqlReader["qualifikationNr"].ToString());
                this.name = sqlReader["bezeichnung"].ToString();
                this.code = sqlReader["kuerzel"].ToString();
                this.note = sqlReader["anmerkung"].ToString();
                this.isDeleted = bool.Parse(sqlReader["isDeleted"].ToString());
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("Qualification::Qualification(OleDbDataReader):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        public int QualificationNr { get { return qualificationNr; } set { qualificationNr = value; }}
        public String Name {  get { return name; } set { name = value; } }
        public string Code { get { return code; } set { code = value; } }
        public string Note { get { return note; } set { note = value; } }
        public bool IsDeleted { get { return isDeleted; } set { isDeleted = value; } }

        public bool Save(string connectionString)
        {
            bool blRet = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                String query = "INSERT INTO T_Qualifikationen (bezeichnung, kuerzel, anmerkung, isDeleted) VALUES (@bezeichnung, @kuerzel, @anmerkung, @isDeleted)";
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.Add(new OleDbParameter("@bezeichnung", this.name));
                cmd.Parameters.Add(new OleDbParameter("@kuerzel", this.code));
                cmd.Parameters.Add(new OleDbParameter("@anmerkung", this.note));
                // Resets the in-memory flag before binding it, so the saved object and its new row
                // both say not deleted, even if the object was marked deleted before.
                isDeleted = false;
                cmd.Parameters.Add(new OleDbParameter("@isDeleted", this.isDeleted));

                if (cmd.ExecuteNonQuery() > 0)
                {
                    cmd.CommandText = "SELECT @@IDENTITY";
                    try
                    {
                        this.qualificationNr = Int32.Parse(cmd.ExecuteScalar().ToString());
                        blRet = true;
                    }
                    catch (Exception ex)
                    {
                        ClsLog.Instance.LOG_ERR("Qualification::Save(string)::New value of 'qualificationNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ClsLog.Instance.LOG_ERR("Qualification::Save(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("Qualification::Save(string):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return blRet;
        }

        /// <summary>
        /// Writes the name, code and note back to the row with this key. isDeleted is not part of
        /// the statement, so Update cannot restore a deleted row. Returns true when at least one
        /// row matched.
        /// </summary>
        public bool Update(String connectionString)
        {
            bool blRet = false;
            if (qualificationNr > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                try
                {
                    String query = "UPDATE T_Qualifikationen SET bezeichnung = @bezeichnung, kuerzel = @kuerzel, anmerkung=@anmerkung WHERE qualifikationNr = @qualifikationNr";
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Parameters.Add(new OleDbParameter("@bezeichnung", this.name));
                    cmd.Parameters.Add(new OleDbParameter("@kuerzel", this.code));
                    cmd.Parameters.Add(new OleDbParameter("@anmerkung", this.note));
                    // Added last to match the placeholder in the WHERE clause, which comes after
                    // the three SET values.
                    cmd.Parameters.Add(new OleDbParameter("@qualifikationNr", this.qualificationNr));

                    if (cmd.ExecuteNonQuery() > 0)
                        blRet = true;

                    cmd.Dispose();
                    cmd = null;
                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception e)
                {
                    ClsLog.Instance.LOG_ERR("Qualification::Update():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("Qualification::Update(): employeeNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return blRet;
        }

        /// <summary>
        /// Soft-deletes the row with the given key by setting its isDeleted column; the row stays
        /// in the table. This instance's isDeleted becomes true whatever key is passed, because the
        /// flag is set on the object before it is bound. The connection is taken before the key
        /// check and closed after the if/else, in both branches.
        /// </summary>
        public bool Delete(int qualificationNr, String connectionString)
        {
            bool blRet = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            if (qualificationNr > 0)
            {
                try
                {
                    String query = "UPDATE T_Qualifikationen SET isDeleted=@isDeleted WHERE qualifikationNr = @qualifikationNr";
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    isDeleted = true;
                    cmd.Parameters.Add(new OleDbParameter("@isDeleted", this.isDeleted));
                    cmd.Parameters.Add(new OleDbParameter("@qualifikationNr", qualificationNr));
                    if (cmd.ExecuteNonQuery() > 0)
                        blRet = true;
                    cmd.Dispose();
                }
                catch (Exception e)
                {
                    ClsLog.Instance.LOG_ERR("Qualification::Delete():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("Qualification::Delete(): QualificationNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            conn.Close();
            conn.Dispose();
            return blRet;
        }

        /// <summary>
        /// Soft-deletes this instance's own row. IsDeleted is already true on the object before the
        /// statement runs, so it stays true even when no row matched and false is returned.
        /// </summary>
        public bool Delete(String connectionString)
        {
            bool blRet = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            if (qualificationNr > 0)
            {
                try
                {
                    String query = "UPDATE T_Qualifikationen SET isDeleted=@isDeleted WHERE qualifikationNr = @qualifikationNr";
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    isDeleted = true;
                    cmd.Parameters.Add(new OleDbParameter("@isDeleted", this.isDeleted));
                    cmd.Parameters.Add(new OleDbParameter("@qualifikationNr", this.qualificationNr));
                    if (cmd.ExecuteNonQuery() > 0)
                        blRet = true;
                    cmd.Dispose();
                }
                catch (Exception e)
                {
                    ClsLog.Instance.LOG_ERR("Qualification::Delete():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("Qualification::Delete(): QualificationNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            conn.Close();
            conn.Dispose();
            return blRet;
        }

        /// <summary>
        /// True when a row has the given key, whether it is deleted or not, since the query does
        /// not filter on isDeleted. The connection comes from ClsGlobal.cConfig.ConnectionString,
        /// and the instance's fields are not used.
        /// </summary>
        public bool Exist(int qualificationNr)
        {
            bool blRet = false;
            try
            {
                if (qualificationNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    String query = "SELECT * FROM T_Qualifikationen WHERE qualifikationNr = @qualifikationNr";
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Parameters.Add(new OleDbParameter("@qualifikationNr", qualificationNr));
                    OleDbDataReader reader = cmd.ExecuteReader();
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
                    ClsLog.Instance.LOG_ERR("Qualification::Exist(int): QualificationNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("Qualification::Exist(int):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return blRet;
        }

        /// <summary>
        /// Same check as Exist(int), but for this instance's qualificationNr; an unsaved object
        /// with key -1 logs an error and returns false.
        /// </summary>
        public bool Exist()
        {
            bool blRet = false;
            try
            {
                if (qualificationNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    String query = "SELECT * FROM T_Qualifikationen WHERE qualifikationNr = @qualifikationNr";
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Parameters.Add(new OleDbParameter("@qualifikationNr", this.qualificationNr));
                    OleDbDataReader reader = cmd.ExecuteReader();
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
                    ClsLog.Instance.LOG_ERR("Qualification::Exist(): QualificationNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("Qualification::Exist():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return blRet;
        }

        /// <summary>
        /// Returns only rows whose isDeleted is false, each built through the reader constructor.
        /// An empty result gives an empty list and an exception gives null.
        /// </summary>
        public List<Qualification> GetAllQualifications(string connectionString)
        {
            List<Qualification> items = new List<Qualification>();
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                String query = "SELECT * FROM T_Qualifikationen WHERE isDeleted=@isDeleted";

                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.Add(new OleDbParameter("@isDeleted", false));
                OleDbDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    Qualification itemObj = new Qualification(reader);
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
                ClsLog.Instance.LOG_ERR("Qualification::GetAllQualifications(string):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                items = null;
            }
            return items;
        }

        /// <summary>
        /// Returns the name alone. For an object made by the key constructor with a key of 0 or
        /// less, the name is null, so this returns null.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}

/*
 * Models one dunning step read from the T_KonfigurationMahnung table and writes its edits back.
 * Each table row becomes one object through the reader-based constructor, and both GetAllReminders
 * overloads build their lists that way. Update writes the current field values back to the row
 * whose mahnungStepNr matches. Every database method catches its own exceptions, logs them, and
 * signals failure through null or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public class ClsReminder
    {

        /// <summary>
        /// Stays -1 until a row sets it, and Update refuses any value of 0 or less.
        /// </summary>
        private int _reminderStepNr = -1;
        private string _name = "";
        private string _subject = "";
        private string _paymentTerms = "";
        private int _fromDays = 14;
        private decimal _reminderExpences = 0;
        private string _footer = "";


        public ClsReminder()
        {
            _reminderStepNr = -1;
            _name = "";
            _subject = "";
            _paymentTerms = "";
            _fromDays = 14;
            _reminderExpences = 0;
            _footer = "";
        }

        /// <summary>
        /// Fills fields in column order, and a parse failure stops at that point. For example, if
        /// abTage does not parse as an integer, the step number, name, subject and payment terms
        /// already hold row values, while FromDays stays 14, ReminderExpences stays 0 and Footer
        /// stays "". The error is logged, and the half-filled object is still returned to the
        /// caller.
        /// </summary>
        public ClsReminder(OleDbDataReader sqlReader)
        {
            try
            {
                _reminderStepNr = int.Parse(sqlReader["mahnungStepNr"].ToString());
                _name = sqlReader["bezeichnung"].ToString();
                _subject = sqlReader["vortext"].ToString();
                _paymentTerms = sqlReader["zahlungsbedingungen"].ToString();
                _fromDays = int.Parse(sqlReader["abTage"].ToString());
                _reminderExpences = decimal.Parse(sqlReader["mahnspesen"].ToString());
                
                // The footer has its own try, so a missing footer column or a read error only
                // empties the footer and keeps the other fields already read.
                try
                {
                    // A database NULL becomes an empty string rather than a null reference.
                    if (sqlReader["footer"] != DBNull.Value)
                        _footer = sqlReader["footer"].ToString();
                    else _footer = "";
                }
                catch (Exception)
                {
                    _footer = "";
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("ClsReminder::ClsReminder(sqlReader):\n" + ClsGlobal.ExpToString(exc),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        public int ReminderStepNr
        {
            get { return _reminderStepNr; }
            set { _reminderStepNr = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }
        public string PaymentTerms
        {
            get { return _paymentTerms; }
            set { _paymentTerms = value; }
        }
        public int FromDays
        {
            get { return _fromDays; }
            set { _fromDays = value; }
        }
        public decimal ReminderExpences
        {
            get { return _reminderExpences; }
            set { _reminderExpences = value; }
        }
        public string Footer
        {
            get { return _footer; }
            set { _footer = value; }
        }

        /// <summary>
        /// Text-based display of this object shows only its name.
        /// </summary>
        public override string ToString()
        {
            return _name;
        }

        /// <summary>
        /// Uses no state of this instance. Reads every row through the caller's connection and
        /// leaves that connection open, so the caller keeps ownership of it. Returns an empty list
        /// for an empty table. It returns null both for a null connection, after a warning box, and
        /// for any exception, so callers must check for null before using the result.
        /// </summary>
        public List<ClsReminder> GetAllReminders(OleDbConnection conn)
        {
            List<ClsReminder> lstReminder = new List<ClsReminder>();


            try
            {
                if (conn != null)
                {
                    // No WHERE or ORDER BY, so rows arrive in whatever order the provider returns
                    // them.
                    string sqlStatementGetReminders = "SELECT * FROM T_KonfigurationMahnung";
                    OleDbCommand sqlcommandGetItem = new OleDbCommand(sqlStatementGetReminders, conn);

                    OleDbDataReader reader2 = sqlcommandGetItem.ExecuteReader();

                    while (reader2.Read())
                    {
                        ClsReminder cR = new ClsReminder(reader2);
                        lstReminder.Add(cR);
                    }
                    reader2.Close();
                    reader2.Dispose();
                    sqlcommandGetItem.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    lstReminder = null;
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("ClsReminders::GetAllReminders():\n" + ClsGlobal.ExpToString(exc),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                lstReminder = null;
            }

            return lstReminder;
        }

        /// <summary>
        /// Opens its own connection from the given string, reads every row, then closes that
        /// connection. Returns an empty list for an empty table and null after a logged exception.
        /// Unlike the other overload, it shows no message box.
        /// </summary>
        public List<ClsReminder> GetAllReminders(string connectionString_)
        {
            List<ClsReminder> lstReminder = new List<ClsReminder>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString_);
                string sqlStatementGetReminders = "SELECT * FROM T_KonfigurationMahnung";

                OleDbCommand sqlcommandGetItem = new OleDbCommand(sqlStatementGetReminders, conn);

                OleDbDataReader reader2 = sqlcommandGetItem.ExecuteReader();

                while (reader2.Read())
                {
                    ClsReminder cR = new ClsReminder(reader2);
                    lstReminder.Add(cR);
                }

                reader2.Close();
                reader2.Dispose();
                sqlcommandGetItem.Dispose();

                conn.Close();
                conn.Dispose();
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("ClsReminders::GetAllReminders():\n" + ClsGlobal.ExpToString(exc),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                lstReminder = null;
            }

            return lstReminder;
        }

        /// <summary>
        /// Returns true only when the UPDATE reports at least one affected row. It never inserts,
        /// so a step number with no matching row gives false. A step number of 0 or less is logged
        /// and rejected before any connection is opened.
        /// </summary>
        public bool Update()
        {
            bool erg = false;

            if (_reminderStepNr > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                try
                {

                    string sqlStatementUpdate = "UPDATE T_KonfigurationMahnung SET bezeichnung=@bezeichnung, " +
                                                "vortext=@vortext, zahlungsbedingungen=@zahlungsbedingungen, " +
                                                "abTage=@abTage, mahnspesen=@mahnspesen, footer=@footer " +
                                                "WHERE mahnungStepNr = @mahnungStepNr";

                    OleDbCommand command = new OleDbCommand(sqlStatementUpdate, conn);
                    // Parameters are added in the same order as their placeholders appear in the
                    // statement, ending with the key used in WHERE.
                    command.Parameters.Add(new OleDbParameter("@bezeichnung", _name));
                    command.Parameters.Add(new OleDbParameter("@vortext", _subject));
                    command.Parameters.Add(new OleDbParameter("@zahlungsbedingungen", _paymentTerms));
                    command.Parameters.Add(new OleDbParameter("@abTage", _fromDays));
                    command.Parameters.Add(new OleDbParameter("@mahnspesen", _reminderExpences));
                    command.Parameters.Add(new OleDbParameter("@footer", _footer));
                    command.Parameters.Add(new OleDbParameter("@mahnungStepNr", _reminderStepNr));
                    // A non-zero count here means the WHERE clause matched a row, not that any
                    // value changed.
                    if (command.ExecuteNonQuery() > 0) erg = true;


                    command.Dispose();
                    command = null;

                    conn.Close();
                    conn.Dispose();

                }
                catch (Exception exc)
                {
                    ClsLog.Instance.LOG_ERR("ClsReminder::Update():\n" + ClsGlobal.ExpToString(exc),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                    erg = false;
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsReminder::Update(): ReminderStepNr must be greater than 0!",
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                erg = false;
            }

            return erg;
        }
    }
}

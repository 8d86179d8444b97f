/*
 * Represents one row of the T_AesKeys table: a Base64 key name, the cash register identification
 * number it belongs to, an in-use flag with its start date, and the row id. Objects are filled
 * either through the setters or from a data reader. The same class also runs the table's queries:
 * insert, existence lookups by key name or by identification number, the search for a free
 * identification number, and the full listing. Database and parsing failures are caught and
 * recorded in IsErrorOccured and ErrorMessage, which the next call may reset or overwrite, so
 * callers read them right after each call.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Linq;

namespace Calmeto.Rksv
{
    public class AesKey
    {
        /// <summary>
        /// Persistence id of the aes key
        /// </summary>
        public long AesKeyNr { get; set; }

        // Aes-Key-Name
        private string aesKeyNameBase64 = "";
        /// <summary>
        /// Empty until a setter or the reader constructor assigns it; Save refuses to insert while
        /// this is empty.
        /// </summary>
        public string AesKeyNameBase64 { get { return aesKeyNameBase64; } }
                /// <summary>
                /// Set together with IsErrorOccured on every failing path. Save and both Exist
                /// overloads clear the flag when they start, GetAllAesKeys clears both, and Check
                /// never clears either.
                /// </summary>
                public string ErrorMessage { get; set; }
        public bool IsErrorOccured { get; set; }

        /// <summary>
        /// Stays -1 until set. Save inserts only when the value is above 0, and Exist(int) rejects
        /// 0 and negatives.
        /// </summary>
        private int kassenIdentNr = -1;
        public int KassenIdentNr { get { return kassenIdentNr; } }

        public bool IsAesKeyInUse { get; set; }
        public DateTime InUSeSinceDate { get; set; }

        #region Constructors

        /// <summary>
        /// Empty constructor
        /// </summary>
        public AesKey()
        {
            // kassenIdentNr starts at -1 and the key name empty, so Save refuses this object until
            // both are set through the setters.
            this.IsErrorOccured = false;
            this.ErrorMessage = "";

            this.AesKeyNr = -1;
            this.aesKeyNameBase64 = "";
            this.kassenIdentNr = -1;

            this.IsAesKeyInUse = false;
            this.InUSeSinceDate = DateTime.MinValue;
        }

        /// <summary>
        /// create object from OleDbDataReader
        /// </summary>
        /// <param name="sqlReader"></param>
        public AesKey(OleDbDataReader sqlReader)
        {
            // Each column is read by name and converted from its ToString text. A column the query
            // does not return, or text that does not parse, raises an exception that the catch
            // turns into the error flag. Fields assigned before the failing column keep their new
            // values.
            try
            {
                this.IsErrorOccured = false;
                this.ErrorMessage = "";

                // A DBNull column leaves the field as initialised. AesKeyNr is then 0 here, not
                // the -1 of the empty constructor, kassenIdentNr stays -1 and InUSeSinceDate stays
                // DateTime.MinValue.
                if (!sqlReader["aesKeysNr"].Equals(System.DBNull.Value)) AesKeyNr = long.Parse(sqlReader["aesKeysNr"].ToString());
                if (!sqlReader["aesKeyName"].Equals(System.DBNull.Value)) aesKeyNameBase64 = sqlReader["aesKeyName"].ToString();
                if (!sqlReader["kassenIdentNr"].Equals(System.DBNull.Value)) kassenIdentNr = int.Parse(sqlReader["kassenIdentNr"].ToString());

                // bool.Parse accepts only "True" or "False" (case-insensitive), and DateTime.Parse
                // uses the current culture, so the provider's text form of these columns has to
                // match.
                if (!sqlReader["isAesKeyInUse"].Equals(System.DBNull.Value)) IsAesKeyInUse = bool.Parse(sqlReader["isAesKeyInUse"].ToString());
                if (!sqlReader["inUSeSinceDate"].Equals(System.DBNull.Value)) InUSeSinceDate = DateTime.Parse(sqlReader["inUSeSinceDate"].ToString());
            }
            catch (Exception ex)
            {
                this.IsErrorOccured = true;
                this.ErrorMessage = "AesKeys::AesKeys(OleDbDataReader):\n" + ex.Message;
            }
        }
        #endregion Constructors

        // Setter
        public void SetAesKeyNameBase64(byte[] input) { aesKeyNameBase64 = Convert.ToBase64String(input); }
        /// <summary>
        /// Stored as given, with no Base64 check; a null stored here makes the length test in Save
        /// throw.
        /// </summary>
        public void SetAesKeyNameBase64(string aesKeyBase64) { aesKeyNameBase64 = aesKeyBase64; }
        public void SetKassenIdentNr(int kassenIdentNr) { this.kassenIdentNr = kassenIdentNr; }

        /// <summary>
        /// Char.IsDigit counts any Unicode decimal digit, not only 0 to 9, so an Arabic-Indic digit
        /// also satisfies the digit rule in Check.
        /// </summary>
        private bool HasDigit(string inputString)
        {
            return inputString.Where(x => Char.IsDigit(x)).Any();
        }

        /// <summary>
        /// char.IsLetter counts any Unicode letter, so 'ä' or 'ß' satisfy the letter rule; the loop
        /// stops at the first letter found.
        /// </summary>
        private bool HasLetter(string inputString)
        {
            bool retVal = false;

            foreach (char c in inputString)
            {
                if (char.IsLetter(c))
                {
                    retVal = true;
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Tests the value in a fixed order and stops at the first rule it breaks, returning false
        /// with a German message for that rule; it returns true only when all rules pass. Traces:
        /// "abc 1234" fails the space test, "abcd123" fails the length test (7 &lt; 8), "abcdefgh"
        /// fails the digit test, and "abcd1234" passes. A passing value leaves IsErrorOccured and
        /// ErrorMessage as they were, and a null value throws NullReferenceException.
        /// </summary>
        public bool Check(string aesKeyValue)
        {
            bool retVal = false;

            if (!aesKeyValue.Equals(""))
            {
                if (!aesKeyValue.Equals(" "))
                {
                    // A value made only of spaces or tabs, such as three spaces, fails here, since
                    // Trim leaves it empty.
                    if (aesKeyValue.Trim().Length > 0)
                    {
                        if (!aesKeyValue.Contains(" "))
                        {
                            // Trim also removes tabs and other whitespace that the space test
                            // above lets through, so such characters at either end do not count
                            // toward the 8.
                            if (aesKeyValue.Trim().Length >= 8)
                            {
                                if (HasDigit(aesKeyValue))
                                {
                                    if (HasLetter(aesKeyValue))
                                    {
                                        retVal = true;
                                    }
                                    else
                                    {
                                        this.IsErrorOccured = true;
                                        this.ErrorMessage = "AesKeys::Check(string)::Der Schlüsselwert muss mindestens einen Buchstaben enthalten. Geben Sie einen Schlüssel bestehend aus Buchstaben (a-z, A-Z) und Ziffern (0...9) ein (Mindestlänge: 8) und wiederholen Sie den Vorgang!";
                                    }
                                }
                                else
                                {
                                    this.IsErrorOccured = true;
                                    this.ErrorMessage = "AesKeys::Check(string)::Der Schlüsselwert muss mindestens eine Ziffer enthalten. Geben Sie einen Schlüssel bestehend aus Buchstaben (a-z, A-Z) und Ziffern (0...9) ein (Mindestlänge: 8) und wiederholen Sie den Vorgang!";
                                }
                            }
                            else
                            {
                                this.IsErrorOccured = true;
                                this.ErrorMessage = "AesKeys::Check(string)::Der Schlüsselwert muss mindestens 8 Zeichen lang sein. Geben Sie einen Schlüssel bestehend aus Buchstaben (a-z, A-Z) und Ziffern (0...9) ein (Mindestlänge: 8) und wiederholen Sie den Vorgang!";
                            }
                        }
                        else
                        {
                            this.IsErrorOccured = true;
                            this.ErrorMessage = "AesKeys::Check(string)::Der Schlüsselwert darf keine Leerzeichen enthalten. Geben Sie einen Schlüssel bestehend aus Buchstaben (a-z, A-Z) und Ziffern (0...9) ein (Mindestlänge: 8) und wiederholen Sie den Vorgang!";
                        }
                    }
                    else
                    {
                        this.IsErrorOccured = true;
                        this.ErrorMessage = "AesKeys::Check(string)::Leerzeichen als Schlüsselwert sind nicht erlaubt. Geben Sie einen Schlüssel bestehend aus Buchstaben und Ziffern ein (Mindestlänge: 8) und wiederholen Sie den Vorgang!";
                    }
                }
                else
                {
                    this.IsErrorOccured = true;
                    this.ErrorMessage = "AesKeys::Check(string)::Leerzeichen als Schlüsselwert ist nicht erlaubt. Geben Sie einen Schlüssel bestehend aus Buchstaben und Ziffern ein (Mindestlänge: 8) und wiederholen Sie den Vorgang!";
                }
            }
            else
            {
                this.IsErrorOccured = true;
                this.ErrorMessage = "AesKeys::Check(string)::Der Wert darf nicht leer sein. Geben Sie einen Schlüssel bestehend aus Buchstaben und Ziffern ein (Mindestlänge: 8) und wiederholen Sie den Vorgang!";
            }

            return retVal;
        }

        /// <summary>
        /// Probes the table in steps of 100 from the given number and returns the first value
        /// Exist(int) reports as unused; with 5 and 105 taken, a start of 5 yields 205. Exist also
        /// returns false when it fails (null connection, database error) or when the number is 0 or
        /// below, so those cases end the loop at once with the current value. Check IsErrorOccured
        /// afterwards.
        /// </summary>
        public int GenerateNewKassenIdentNr(int currentCashRegisterUniqueNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            int retVal = currentCashRegisterUniqueNr;
            bool checkFinished = false;
            while (!checkFinished)
            {
                if (Exist(retVal, conn, transaction)) retVal = retVal + 100;
                else checkFinished = true;
            }

            return retVal;
        }
        /// <summary>
        /// Inserts this object as a new row inside the given transaction and returns true when at
        /// least one row was affected. AesKeyNr is neither written nor read back, so it keeps its
        /// current value after the insert.
        /// </summary>
        public bool Save(OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            this.IsErrorOccured = false;

            // Needs a non-empty key name and a positive identification number; otherwise nothing
            // is executed and the method returns false with the invalid-key message.
            if (AesKeyNameBase64.Length > 0 && this.kassenIdentNr > 0)
            {
                if (conn != null)
                {
                    try
                    {
                        // The parameters below are added in the order of the placeholders in the
                        // VALUES list. Keep that order, since OLE DB binds parameters by position
                        // rather than by name.
                        string sqlQuery = "INSERT INTO T_AesKeys (aesKeyName, isAesKeyInUse, inUSeSinceDate, kassenIdentNr) VALUES (@aesKeyName, @isAesKeyInUse, @inUSeSinceDate, @kassenIdentNr)";
                        OleDbCommand cmd = new OleDbCommand(sqlQuery, conn);
                        cmd.Transaction = trans;

                        // new mechanism for save access
                        cmd.Parameters.Add(new OleDbParameter("@aesKeyName", this.aesKeyNameBase64));
                        cmd.Parameters.Add(new OleDbParameter("@isAesKeyInUse", this.IsAesKeyInUse));
                        // The date parameter is typed explicitly as OleDbType.Date, while the
                        // others take their type from the value.
                        OleDbParameter param = new OleDbParameter("@inUSeSinceDate", JetOleDb.OleDbType.Date);
                        param.Value = this.InUSeSinceDate;
                        cmd.Parameters.Add(param);
                        cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", this.kassenIdentNr));

                        int result = cmd.ExecuteNonQuery();
                        // Check Error
                        if (result > 0) retVal = true;

                        cmd.Dispose();
                    }
                    catch (Exception ex)
                    {
                        this.ErrorMessage = "AesKeys::Save::Exception is occured. " + ex.Message;
                        this.IsErrorOccured = true;
                    }
                }
                else
                {
                    this.ErrorMessage = "AesKeys::Save::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!";
                    this.IsErrorOccured = true;
                }
            }
            else
            {
                this.ErrorMessage = "AesKeys::Save::Invalid AES-Key! The aes key has the length 0.";
                this.IsErrorOccured = false;
            }

            return retVal;
        }

        /// <summary>
        /// check if given aes key already exist in the database
        /// </summary>
        /// <param name="aesKey"></param>
        /// <returns></returns>
        public bool Exist(string aesKey, OleDbConnection conn, OleDbTransaction trans)
        {
            // Returns true when any row has exactly this key name. A false result can mean no
            // match or a failure (empty key, null connection, database error, or a null key
            // raising NullReferenceException inside the try). Callers tell these apart by
            // IsErrorOccured, which is cleared first.
            bool retVal = false;
            IsErrorOccured = false;
            try
            {
                if (aesKey.Length > 0)
                {
                    if (conn != null)
                    {
                        string sqlQuery = "SELECT * FROM T_AesKeys WHERE aesKeyName=@aesKeyName";
                        OleDbCommand cmd = new OleDbCommand(sqlQuery, conn);
                        cmd.Transaction = trans;
                        cmd.Parameters.Add(new OleDbParameter("@aesKeyName", aesKey));
                        // One matching row or several give the same true result.
                        OleDbDataReader reader = cmd.ExecuteReader();

                        while (reader.Read()) retVal = true;
                        reader.Close();
                        reader.Dispose();
                        cmd.Dispose();
                    }
                    else
                    {
                        this.IsErrorOccured = true;
                        this.ErrorMessage = "AesKeys::Exist::Connection Objekt zur Datenbank is null! Der Vorgang kann nicht fortgesetzt werden.";
                    }
                }
                else
                {
                    this.IsErrorOccured = true;
                    this.ErrorMessage = "AesKeys::Exist::Der AES-Schlüssel darf keine leere Zeichenfolge sein!";
                }
            }
            catch (Exception ex)
            {
                IsErrorOccured = true;
                ErrorMessage = "AesKeys::Exist::Es ist ein Fehler aufgetreten. Exception: " + ex.Message;
            }

            return retVal;
        }

        public bool Exist(int kassenIdentNr, OleDbConnection conn, OleDbTransaction trans)
        {
            // Same lookup as the string overload, but by identification number. Numbers of 0 or
            // below are rejected with an error and false, and GenerateNewKassenIdentNr treats
            // false as meaning the number is free.
            bool retVal = false;
            IsErrorOccured = false;
            try
            {
                if (kassenIdentNr > 0)
                {
                    if (conn != null)
                    {
                        string sqlQuery = "SELECT * FROM T_AesKeys WHERE kassenIdentNr=@kassenIdentNr";
                        OleDbCommand cmd = new OleDbCommand(sqlQuery, conn);
                        cmd.Transaction = trans;
                        cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                        OleDbDataReader reader = cmd.ExecuteReader();

                        while (reader.Read()) retVal = true;
                        reader.Close();
                        reader.Dispose();
                        cmd.Dispose();
                    }
                    else
                    {
                        this.IsErrorOccured = true;
                        this.ErrorMessage = "AesKeys::Exist::Connection Objekt zur Datenbank is null! Der Vorgang kann nicht fortgesetzt werden.";
                    }
                }
                else
                {
                    this.IsErrorOccured = true;
                    this.ErrorMessage = "AesKeys::Exist::Ungültiger Kassenidentikationsnummer! Kassenidentifikationsnummer muss größer 0 sein.";
                }
            }
            catch (Exception ex)
            {
                IsErrorOccured = true;
                ErrorMessage = "AesKeys::Exist::Es ist ein Fehler aufgetreten. Exception: " + ex.Message;
            }

            return retVal;
        }

        /// <summary>
        /// get all possible rows from the database table and convert them to a list
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public List<AesKey> GetAllAesKeys(OleDbConnection conn)
        {
            // Reads every row of T_AesKeys without a transaction and builds one AesKey per row
            // through the reader constructor. A row that fails to parse is still added, with its
            // error stored on that item rather than on this object. A query failure returns null
            // instead of an empty list.
            List<AesKey> retVal = new List<AesKey>();
            IsErrorOccured = false;
            ErrorMessage = "";
            try
            {
                string sqlQuery = "SELECT * FROM T_AesKeys";
                OleDbCommand cmd = new OleDbCommand(sqlQuery, conn);
                OleDbDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    AesKey aesKey = new AesKey(reader);
                    retVal.Add(aesKey);
                }
                reader.Close();
                reader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                IsErrorOccured = true;
                ErrorMessage = "AesKeys::AesKeys(OleDbDataReader):\n" + ex.Message;
                retVal = null;
            }

            return retVal;
        }
    }
}

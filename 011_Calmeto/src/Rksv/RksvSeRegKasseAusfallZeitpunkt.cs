/*
 * Stores outage records for a cash register in the table T_RksvSeRegKasseAusfallZeitpunkt. Each
 * record is keyed by a register number and a Base64 key string. Save runs CheckData and then
 * either Update or Insert, choosing by IsExisting, and Insert writes the identity of the new row
 * back into LfdNr. The lookup methods match rows on the register number, the key string and, for
 * "open" lookups, an endeAusfall equal to DateTime.MinValue. They return copies, or fill the
 * current instance. Every method takes the caller's connection and transaction, and catches and
 * logs its own exceptions instead of rethrowing them.
 */
using System;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto.Rksv
{
    /// <summary>
    /// One instance mirrors one table row. IsExisting and LfdNr together decide whether Save
    /// inserts or updates, so a caller that builds a new record must leave both at their defaults.
    /// </summary>
    public class RksvSeRegKasseAusfallZeitpunkt
    {
        /// <summary>
        /// Puts every field into the "unset" state that CheckData and the lookup methods test for:
        /// numbers at -1, strings empty, dates at DateTime.MinValue and flags false.
        /// </summary>
        public RksvSeRegKasseAusfallZeitpunkt()
        {
            // -1 fails the "LfdNr > 0" tests in CheckData, Exist and Update. Only Insert or a
            // lookup gives LfdNr a usable value.
            LfdNr = -1;
            // -1 makes CheckData reject the record until a positive register number is set.
            KassenIdentNr = -1;
            // An empty string rather than null, so the Trim call in CheckData does not throw on a
            // fresh instance.
            AesKeyBase64 = "";
            // DateTime.MinValue counts as "not set": CheckData requires BeginnAusfall to be later
            // than it.
            BeginnAusfall = DateTime.MinValue;
            // DateTime.MinValue here is the value the open-record queries search for in
            // endeAusfall, so a record saved with this default is found by
            // ExistOpenAusfallZeitpunkt and GetLastOpenAusfallZeitpunkt.
            EndeAusfall = DateTime.MinValue;
            IsSeAusfall = false;
            IsRegKasseAusfall = false;
            AusfallBegruendung = "";
            IsAusfallReported = false;
            IsInBetriebNahmeReported = false;
            // False sends Save to Insert. Insert and the lookup methods set it to true once the
            // record has a row behind it.
            IsExisting = false;
        }

        public long LfdNr { get; set; }

        public int KassenIdentNr { get; set; }

        /// <summary>
        /// Part of every lookup key next to KassenIdentNr. CheckData requires it to be non-blank
        /// after trimming.
        /// </summary>
        public string AesKeyBase64 { get; set; }

        public DateTime BeginnAusfall { get; set; }

        /// <summary>
        /// Stays DateTime.MinValue while the record is open. Once set, it must not be earlier than
        /// BeginnAusfall.
        /// </summary>
        public DateTime EndeAusfall { get; set; }

        /// <summary>
        /// CheckData accepts a record only when exactly one of IsSeAusfall and IsRegKasseAusfall is
        /// true.
        /// </summary>
        public bool IsSeAusfall { get; set; }

        public bool IsRegKasseAusfall { get; set; }

        public string AusfallBegruendung { get; set; }

        /// <summary>
        /// Stored in the ausfallReported column. No method here changes it; only the caller does.
        /// </summary>
        public bool IsAusfallReported { get; set; }

        /// <summary>
        /// Stored in the inBetriebNahmeReported column and, like IsAusfallReported, only carried
        /// through.
        /// </summary>
        public bool IsInBetriebNahmeReported { get; set; }

        public bool IsExisting { get; set; }

        /// <summary>
        /// Validates, then writes this record inside the caller's transaction. It returns true only
        /// when CheckData passed and the insert or update touched at least one row. A false result
        /// can mean a null connection, failed validation (which has already shown a message box),
        /// zero affected rows or an exception. The caller stays responsible for commit or rollback.
        /// </summary>
        public bool Save(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;
            ClsLog.Instance.LOG_1("RksvSeRegKasseAusfallZeitpunkt::Save(OleDbConnection, OleDbTransaction): Start ...", ClsGlobal.COMPONENT_VERLOG_LIB);
            try
            {
                if (conn != null)
                {
                    // CheckData runs first, so no SQL is sent for a record that fails validation.
                    // For an existing record, CheckData itself queries the database through Exist.
                    if (CheckData(conn, trans))
                    {
                        // Chosen only by the IsExisting flag, not by whether LfdNr is positive.
                        // Update re-checks both values.
                        if (IsExisting)
                            ret = Update(conn, trans);
                        else
                            ret = Insert(conn, trans);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::Save(OleDbConnection, OleDbTransaction):Connection object is null! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::Save(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>
        /// Returns true only if every rule passes. On a failure it logs the rule and, for most
        /// failures, shows a German message box. The identity check runs first and only for
        /// existing records; the field checks run afterwards for every record.
        /// </summary>
        private bool CheckData(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;
            ClsLog.Instance.LOG_1("RksvSeRegKasseAusfallZeitpunkt::CheckData(OleDbConnection, OleDbTransaction): Start ...", ClsGlobal.COMPONENT_VERLOG_LIB);

            // For an existing record, the row must still be in the database under the same LfdNr,
            // register number and key, so an update cannot move a record to another register or
            // key without being rejected here.
            if (IsExisting)
            {
                if (LfdNr > 0)
                {
                    // Exist queries with the current in-memory values. Changing KassenIdentNr or
                    // AesKeyBase64 on an existing record makes this lookup fail, and Save then
                    // refuses the update.
                    if (Exist(LfdNr, KassenIdentNr, AesKeyBase64, conn, trans))
                    {
                        ret = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::CheckData(OleDbConnection, OleDbTransaction): LfdNr not found in the database. Current LfdNr: " + LfdNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Die LfdNr in der Datenbank nicht gefunden! Die Aktion wird abgebrochen. LfdNr: " + LfdNr.ToString() + ". Software Fehler!");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::CheckData(OleDbConnection, OleDbTransaction): LfdNr must be positive and > 0. Current LfdNr: " + LfdNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Der Datensatzu kann nicht gespeichert werden! Bei einem existierenden Datensatz muss LfdNr positiv und größer 0 sein, LfdNr: " + LfdNr.ToString() + ". Software Fehler!");
                }
            }
            else
            {
                // A new record has no LfdNr yet, so it skips the identity check and goes straight
                // to the field checks.
                ret = true;
            }

            if (ret)
            {
                // The result is reset so that it becomes true again only when the deepest field
                // check succeeds.
                ret = false;
                if (KassenIdentNr > 0)
                {
                    // Whitespace-only keys count as empty: "   " trims to length 0 and is
                    // rejected.
                    if (AesKeyBase64.Trim().Length > 0)
                    {
                        // A missing BeginnAusfall is only logged at LOG_1 level, with no message
                        // box, yet Save still returns false.
                        if (BeginnAusfall > DateTime.MinValue)
                        {
                            // An end equal to MinValue passes (open record). Otherwise the end
                            // must not precede the start: begin 10:00 with end 12:00 passes, begin
                            // 10:00 with end 10:00 passes, begin 10:00 with end 09:00 fails.
                            if ((EndeAusfall == DateTime.MinValue) || ((EndeAusfall > DateTime.MinValue) && (BeginnAusfall <= EndeAusfall)))
                            {
                                // Exclusive-or of the two flags: (true, false) and (false, true)
                                // pass, while (true, true) and (false, false) both fail.
                                if ((IsSeAusfall && !IsRegKasseAusfall) || (!IsSeAusfall && IsRegKasseAusfall))
                                {
                                    ret = true;
                                    ClsLog.Instance.LOG_1("RksvSeRegKasseAusfallZeitpunkt::CheckData(OleDbConnection, OleDbTransaction): Check successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::CheckData(OleDbConnection, OleDbTransaction): Only one of the flags 'IsSeAusfall' and 'IsRegKasseAusfall' can be true or false. Both flags can not be set on the same value. Current value: IsSeAusfall: " + IsSeAusfall.ToString() + ", IsRegKasseAusfall: " + IsRegKasseAusfall.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                                    MessageBox.Show("Beide flags 'IsSeAusfall' and 'IsRegKasseAusfall' haben den gleichen Wert. Das ist unzulässig. Software Fehler!");
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::CheckData(OleDbConnection, OleDbTransaction): Date 'beginnAusfall' and 'EndAusfall' invalid. BeginnAusfall: " + BeginnAusfall.ToString() + ", EndeAusfall: " + EndeAusfall.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                                MessageBox.Show("Das Datum 'BeginnAusfall' darf nicht größer als das Datum 'EndeAusfall' sein." + BeginnAusfall.ToString() + ", EndeAusfall: " + EndeAusfall.ToString() + " - Software Fehler!");
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_1("RksvSeRegKasseAusfallZeitpunkt::CheckData(OleDbConnection, OleDbTransaction): BeginnAusfall not set!!! BeginnAusfall: " + BeginnAusfall.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::CheckData(OleDbConnection, OleDbTransaction): AES-Key is invalid. Current AES-Key: " + AesKeyBase64, ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Der aktuelle AES-Schlüssel ist ungültig, aktueller AES-Schlüssel: " + AesKeyBase64 + ". Software Fehler!");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::CheckData(OleDbConnection, OleDbTransaction): Cash box unique number must be positive and > 0. Current cash box unique number: " + KassenIdentNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Kassenidentifikationsnummer muss positiv und größer 0 sein, aktuelle Kassenidentifikationsnummer: " + KassenIdentNr.ToString() + ". Software Fehler!");
                }
            }
            // The end is logged on every path, whether or not a check failed.
            ClsLog.Instance.LOG_1("RksvSeRegKasseAusfallZeitpunkt::CheckData(OleDbConnection, OleDbTransaction): End ...", ClsGlobal.COMPONENT_VERLOG_LIB);
            return ret;
        }

        /// <summary>
        /// Reports whether at least one row matches all three key values. A non-positive lfdNr
        /// returns false without a query, and a failed query is logged and also returns false.
        /// CheckData uses it, and callers may use it too.
        /// </summary>
        public bool Exist(long lfdNr, int kassenIdentNr, string aesKey, OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;
            try
            {
                if (lfdNr > 0)
                {
                    string query = "SELECT * FROM T_RksvSeRegKasseAusfallZeitpunkt WHERE lfdNr=@lfdNr AND kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64";
                    OleDbCommand com = new OleDbCommand(query, conn);
                    com.Transaction = trans;

                    com.Parameters.Add(new OleDbParameter("@lfdNr", lfdNr));
                    com.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                    com.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", aesKey));
                    // The reader and command are released only on the normal path; an exception
                    // jumps past these lines to the catch.
                    OleDbDataReader reader = com.ExecuteReader();

                    // The loop only detects whether a row exists; no column is read.
                    while (reader.Read())
                        ret = true;

                    reader.Close();
                    reader.Dispose();
                    com.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::Exist(long, int, string, OleDbConnection, OleDbTransaction): LfdNr must be positiv! Current LfdNr: " + lfdNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::Exist(long, int, string, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>
        /// Adds a new row from the current properties. On success it sets LfdNr to the generated
        /// identity and IsExisting to true, so a second Save on the same instance performs an
        /// Update.
        /// </summary>
        private bool Insert(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;
            try
            {
                if (conn != null)
                {
                    // lfdNr is missing from the column list because the database generates it.
                    string query = "INSERT INTO T_RksvSeRegKasseAusfallZeitpunkt (kassenIdentNr, cashRegisterAesKeyBase64, beginnAusfall, endeAusfall, isSeAusfall, isRegKasseAusfall, ausfallBegruendung, ausfallReported, inBetriebNahmeReported) VALUES (@kassenIdentNr, @cashRegisterAesKeyBase64, @beginnAusfall, @endeAusfall, @isSeAusfall, @isRegKasseAusfall, @ausfallBegruendung, @ausfallReported, @inBetriebNahmeReported)";
                    OleDbCommand com = new OleDbCommand(query, conn);
                    com.Transaction = trans;

                    com.Parameters.Add(new OleDbParameter("@kassenIdentNr", KassenIdentNr));
                    com.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", AesKeyBase64));
                    // The dates are bound with an explicit OleDbType.Date type, unlike the other
                    // values, whose type is inferred from the .NET value passed in.
                    OleDbParameter par = new OleDbParameter("@beginnAusfall", OleDbType.Date);
                    par.Value = BeginnAusfall;
                    com.Parameters.Add(par);
                    par = new OleDbParameter("@endeAusfall", OleDbType.Date);
                    par.Value = EndeAusfall;
                    com.Parameters.Add(par);
                    com.Parameters.Add(new OleDbParameter("@isSeAusfall", IsSeAusfall));
                    com.Parameters.Add(new OleDbParameter("@isRegKasseAusfall", IsRegKasseAusfall));
                    com.Parameters.Add(new OleDbParameter("@ausfallBegruendung", AusfallBegruendung));
                    com.Parameters.Add(new OleDbParameter("@ausfallReported", IsAusfallReported));
                    com.Parameters.Add(new OleDbParameter("@inBetriebNahmeReported", IsInBetriebNahmeReported));

                    // Only when a row was written is the identity requested. Zero affected rows
                    // are logged and leave LfdNr and IsExisting unchanged.
                    if (com.ExecuteNonQuery() > 0)
                    {
                        // The same command object, and so the same connection and transaction, is
                        // reused. @@IDENTITY reports the identity last generated on that
                        // connection, which is the row just inserted.
                        com.CommandText = "SELECT @@IDENTITY";
                        // ExecuteScalar's result is converted through its text form, so a null or
                        // non-numeric result throws into the catch below. IsExisting then stays
                        // false even though the row was inserted.
                        LfdNr = long.Parse(com.ExecuteScalar().ToString());
                        IsExisting = true;
                        ret = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::Insert(OleDbConnection, OleDbTransaction):Insert of new record is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    com.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::Insert(OleDbConnection, OleDbTransaction):Connection object is null! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::Insert(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>
        /// Overwrites every column of the row with this LfdNr from the current properties. It
        /// returns true only if at least one row was affected, so a LfdNr missing from the table
        /// yields false without an error log.
        /// </summary>
        private bool Update(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;
            try
            {
                // Repeats the guard from Save and CheckData, because Update can be reached with a
                // LfdNr that was changed after loading.
                if (LfdNr > 0 && IsExisting)
                {
                    string query = "UPDATE T_RksvSeRegKasseAusfallZeitpunkt SET kassenIdentNr=@kassenIdentNr, cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64, beginnAusfall=@beginnAusfall, endeAusfall=@endeAusfall, isSeAusfall=@isSeAusfall, isRegKasseAusfall=@isRegKasseAusfall, ausfallBegruendung=@ausfallBegruendung, ausfallReported=@ausfallReported, inBetriebNahmeReported=@inBetriebNahmeReported WHERE lfdNr=@lfdNr";
                    OleDbCommand com = new OleDbCommand(query, conn);
                    com.Transaction = trans;
                    com.Parameters.Add(new OleDbParameter("@kassenIdentNr", KassenIdentNr));
                    com.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", AesKeyBase64));
                    OleDbParameter par = new OleDbParameter("@beginnAusfall", OleDbType.Date);
                    par.Value = BeginnAusfall;
                    com.Parameters.Add(par);
                    par = new OleDbParameter("@endeAusfall", OleDbType.Date);
                    par.Value = EndeAusfall;
                    com.Parameters.Add(par);
                    com.Parameters.Add(new OleDbParameter("@isSeAusfall", IsSeAusfall));
                    com.Parameters.Add(new OleDbParameter("@isRegKasseAusfall", IsRegKasseAusfall));
                    com.Parameters.Add(new OleDbParameter("@ausfallBegruendung", AusfallBegruendung));
                    com.Parameters.Add(new OleDbParameter("@ausfallReported", IsAusfallReported));
                    com.Parameters.Add(new OleDbParameter("@inBetriebNahmeReported", IsInBetriebNahmeReported));
                    // The key parameter is added last, matching the order in which @lfdNr appears
                    // in the query after the SET values.
                    com.Parameters.Add(new OleDbParameter("@lfdNr", LfdNr));

                    if (com.ExecuteNonQuery() > 0)
                        ret = true;

                    com.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::Update(OleDbConnection, OleDbTransaction): The LfdNr must be positive! LfdNr: " + LfdNr.ToString() + ", IsExisting: " + IsExisting.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::Update(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>
        /// True when the register and key have at least one row whose endeAusfall equals
        /// DateTime.MinValue, meaning a record stored without an end. Errors are logged and give
        /// false.
        /// </summary>
        public bool ExistOpenAusfallZeitpunkt(int kassenIdentNr, string aesKey, OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;
            try
            {
                string query = "SELECT * FROM T_RksvSeRegKasseAusfallZeitpunkt WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND endeAusfall=@endeAusfall";
                OleDbCommand com = new OleDbCommand(query, conn);
                com.Transaction = trans;
                com.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                com.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", aesKey));
                OleDbParameter par = new OleDbParameter("@endeAusfall", OleDbType.Date);
                // Compares against the same MinValue that the constructor and Save write into an
                // unended record.
                par.Value = DateTime.MinValue;
                com.Parameters.Add(par);
                OleDbDataReader reader = com.ExecuteReader();

                while (reader.Read())
                    ret = true;

                reader.Close();
                reader.Dispose();
                com.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::ExistOpenAusfallZeitpunkt(int, string, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>
        /// Returns a new instance filled from a row for this register and key whose endeAusfall
        /// equals DateTime.MinValue. If no row matches, the result is a default instance with
        /// IsExisting false, not null. Null is returned only after an exception.
        /// </summary>
        public RksvSeRegKasseAusfallZeitpunkt GetLastOpenAusfallZeitpunkt(int kassenIdentNr, string aesKey, OleDbConnection conn, OleDbTransaction trans)
        {
            // Created before the query, so the "not found" result is an instance with IsExisting
            // false and LfdNr -1.
            RksvSeRegKasseAusfallZeitpunkt ret = new RksvSeRegKasseAusfallZeitpunkt();

            try
            {
                string query = "SELECT * FROM T_RksvSeRegKasseAusfallZeitpunkt WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND endeAusfall=@endeAusfall";
                OleDbCommand com = new OleDbCommand(query, conn);
                com.Transaction = trans;
                com.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                com.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", aesKey));
                OleDbParameter par = new OleDbParameter("@endeAusfall", OleDbType.Date);
                par.Value = DateTime.MinValue;
                com.Parameters.Add(par);
                OleDbDataReader reader = com.ExecuteReader();

                // Each matching row overwrites the fields. With several open rows the last one
                // read wins, and without ORDER BY the SQL gives no fixed order.
                while (reader.Read())
                {
                    if (reader["lfdNr"] != DBNull.Value)
                        ret.LfdNr = long.Parse(reader["lfdNr"].ToString());
                    if (reader["kassenIdentNr"] != DBNull.Value)
                        ret.KassenIdentNr = int.Parse(reader["kassenIdentNr"].ToString());
                    if (reader["cashRegisterAesKeyBase64"] != DBNull.Value)
                        ret.AesKeyBase64 = reader["cashRegisterAesKeyBase64"].ToString();
                    // Each value is converted through its text form and parsed back. A present
                    // value whose text does not parse throws, and the catch below then returns
                    // null. A DBNull column keeps its constructor default.
                    if (reader["beginnAusfall"] != DBNull.Value)
                        ret.BeginnAusfall = DateTime.Parse(reader["beginnAusfall"].ToString());
                    if (reader["endeAusfall"] != DBNull.Value)
                        ret.EndeAusfall = DateTime.Parse(reader["endeAusfall"].ToString());
                    if (reader["isSeAusfall"] != DBNull.Value)
                        ret.IsSeAusfall = bool.Parse(reader["isSeAusfall"].ToString());
                    if (reader["isRegKasseAusfall"] != DBNull.Value)
                        ret.IsRegKasseAusfall = bool.Parse(reader["isRegKasseAusfall"].ToString());
                    if (reader["ausfallBegruendung"] != DBNull.Value)
                        ret.AusfallBegruendung = reader["ausfallBegruendung"].ToString();
                    if (reader["ausfallReported"] != DBNull.Value)
                        ret.IsAusfallReported = bool.Parse(reader["ausfallReported"].ToString());
                    if (reader["inBetriebNahmeReported"] != DBNull.Value)
                        ret.IsInBetriebNahmeReported = bool.Parse(reader["inBetriebNahmeReported"].ToString());
                    ret.IsExisting = true;
                }

                reader.Close();
                reader.Dispose();
                com.Dispose();
            }
            catch (Exception ex)
            {
                // Discards any fields already copied, so callers see null rather than a
                // half-filled record.
                ret = null;
                ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::GetLastOpenAusfallZeitpunkt(int, string, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>
        /// Returns the record with the highest lfdNr for this register and key, open or closed. It
        /// returns null both when no row exists and when an exception occurs, so unlike the "open"
        /// lookups null does not mean only an error.
        /// </summary>
        public RksvSeRegKasseAusfallZeitpunkt GetLastAusfallZeitpunkt(int kassenIdentNr, string aesKey, OleDbConnection conn, OleDbTransaction trans)
        {
            RksvSeRegKasseAusfallZeitpunkt ret = new RksvSeRegKasseAusfallZeitpunkt();
            bool found = false;
            try
            {
                // The descending sort puts the newest row first, and the loop below copies only
                // that one.
                string query = "SELECT * FROM T_RksvSeRegKasseAusfallZeitpunkt WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 ORDER BY lfdNr DESC";
                OleDbCommand com = new OleDbCommand(query, conn);
                com.Transaction = trans;
                com.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                com.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", aesKey));
                OleDbDataReader reader = com.ExecuteReader();

                // found is set after the first row. The next pass calls Read once more and then
                // stops on !found, so later rows are never copied.
                while (reader.Read() && !found)
                {
                    if (reader["lfdNr"] != DBNull.Value)
                        ret.LfdNr = long.Parse(reader["lfdNr"].ToString());
                    if (reader["kassenIdentNr"] != DBNull.Value)
                        ret.KassenIdentNr = int.Parse(reader["kassenIdentNr"].ToString());
                    if (reader["cashRegisterAesKeyBase64"] != DBNull.Value)
                        ret.AesKeyBase64 = reader["cashRegisterAesKeyBase64"].ToString();
                    if (reader["beginnAusfall"] != DBNull.Value)
                        ret.BeginnAusfall = DateTime.Parse(reader["beginnAusfall"].ToString());
                    if (reader["endeAusfall"] != DBNull.Value)
                        ret.EndeAusfall = DateTime.Parse(reader["endeAusfall"].ToString());
                    if (reader["isSeAusfall"] != DBNull.Value)
                        ret.IsSeAusfall = bool.Parse(reader["isSeAusfall"].ToString());
                    if (reader["isRegKasseAusfall"] != DBNull.Value)
                        ret.IsRegKasseAusfall = bool.Parse(reader["isRegKasseAusfall"].ToString());
                    if (reader["ausfallBegruendung"] != DBNull.Value)
                        ret.AusfallBegruendung = reader["ausfallBegruendung"].ToString();
                    if (reader["ausfallReported"] != DBNull.Value)
                        ret.IsAusfallReported = bool.Parse(reader["ausfallReported"].ToString());
                    if (reader["inBetriebNahmeReported"] != DBNull.Value)
                        ret.IsInBetriebNahmeReported = bool.Parse(reader["inBetriebNahmeReported"].ToString());
                    ret.IsExisting = true;
                    found = true;
                }

                reader.Close();
                reader.Dispose();
                com.Dispose();
            }
            catch (Exception ex)
            {
                ret = null;
                ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::GetLastAusfallZeitpunkt(int, string, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            // Null is returned when nothing was found, which covers the empty table as well as the
            // exception path, where ret is already null.
            if (found)
                return ret;
            else
                return null;
        }
        /// <summary>
        /// Like GetLastOpenAusfallZeitpunkt, but loads the open row into this instance instead of
        /// returning a copy. Nothing signals the outcome: if no row matches, the fields keep their
        /// previous values, and errors are only logged. Callers check IsExisting afterwards, which
        /// is set only when a row was read.
        /// </summary>
        public void SetLastOpenAusfallZeitpunkt(int kassenIdentNr, string aesKey, OleDbConnection conn, OleDbTransaction trans)
        {
            try
            {
                string query = "SELECT * FROM T_RksvSeRegKasseAusfallZeitpunkt WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND endeAusfall=@endeAusfall";
                OleDbCommand com = new OleDbCommand(query, conn);
                com.Transaction = trans;
                com.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                com.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", aesKey));
                // The single value bound here is DateTime.MinValue and fills the one date
                // placeholder in the query.
                OleDbParameter par = new OleDbParameter("@beginnAusfall", OleDbType.Date);
                par.Value = DateTime.MinValue;
                com.Parameters.Add(par);
                OleDbDataReader reader = com.ExecuteReader();

                // As in GetLastOpenAusfallZeitpunkt, several matching rows overwrite one another,
                // and the last row read is kept.
                while (reader.Read())
                {
                    if (reader["lfdNr"] != DBNull.Value)
                        LfdNr = long.Parse(reader["lfdNr"].ToString());
                    if (reader["kassenIdentNr"] != DBNull.Value)
                        KassenIdentNr = int.Parse(reader["kassenIdentNr"].ToString());
                    if (reader["cashRegisterAesKeyBase64"] != DBNull.Value)
                        AesKeyBase64 = reader["cashRegisterAesKeyBase64"].ToString();
                    if (reader["beginnAusfall"] != DBNull.Value)
                        BeginnAusfall = DateTime.Parse(reader["beginnAusfall"].ToString());
                    if (reader["endeAusfall"] != DBNull.Value)
                        EndeAusfall = DateTime.Parse(reader["endeAusfall"].ToString());
                    if (reader["isSeAusfall"] != DBNull.Value)
                        IsSeAusfall = bool.Parse(reader["isSeAusfall"].ToString());
                    if (reader["isRegKasseAusfall"] != DBNull.Value)
                        IsRegKasseAusfall = bool.Parse(reader["isRegKasseAusfall"].ToString());
                    if (reader["ausfallBegruendung"] != DBNull.Value)
                        AusfallBegruendung = reader["ausfallBegruendung"].ToString();
                    if (reader["ausfallReported"] != DBNull.Value)
                        IsAusfallReported = bool.Parse(reader["ausfallReported"].ToString());
                    if (reader["inBetriebNahmeReported"] != DBNull.Value)
                        IsInBetriebNahmeReported = bool.Parse(reader["inBetriebNahmeReported"].ToString());
                    // Set per row read, so an instance that was already marked existing stays
                    // marked even when no row matched this call.
                    IsExisting = true;
                }

                reader.Close();
                reader.Dispose();
                com.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::GetLastOpenAusfallZeitpunkt(int, string, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// Reads the row matching the given lfdNr, register and key into a new instance, whatever
        /// its endeAusfall is. A miss gives a default instance with IsExisting false, and an
        /// exception gives null.
        /// </summary>
        public RksvSeRegKasseAusfallZeitpunkt GetOpenAusfallZeitpunkt(int lfdNr, int kassenIdentNr, string aesKey, OleDbConnection conn, OleDbTransaction trans)
        {
            RksvSeRegKasseAusfallZeitpunkt ret = new RksvSeRegKasseAusfallZeitpunkt();

            try
            {
                // Unlike the other "open" lookups, the query has no endeAusfall condition.
                string query = "SELECT * FROM T_RksvSeRegKasseAusfallZeitpunkt WHERE lfdNr=@lfdNr AND kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64";
                OleDbCommand com = new OleDbCommand(query, conn);
                com.Transaction = trans;
                com.Parameters.Add(new OleDbParameter("@lfdNr", lfdNr));
                com.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                com.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", aesKey));
                OleDbDataReader reader = com.ExecuteReader();

                while (reader.Read())
                {
                    if (reader["lfdNr"] != DBNull.Value)
                        ret.LfdNr = long.Parse(reader["lfdNr"].ToString());
                    if (reader["kassenIdentNr"] != DBNull.Value)
                        ret.KassenIdentNr = int.Parse(reader["kassenIdentNr"].ToString());
                    if (reader["cashRegisterAesKeyBase64"] != DBNull.Value)
                        ret.AesKeyBase64 = reader["cashRegisterAesKeyBase64"].ToString();
                    if (reader["beginnAusfall"] != DBNull.Value)
                        ret.BeginnAusfall = DateTime.Parse(reader["beginnAusfall"].ToString());
                    if (reader["endeAusfall"] != DBNull.Value)
                        ret.EndeAusfall = DateTime.Parse(reader["endeAusfall"].ToString());
                    if (reader["isSeAusfall"] != DBNull.Value)
                        ret.IsSeAusfall = bool.Parse(reader["isSeAusfall"].ToString());
                    if (reader["isRegKasseAusfall"] != DBNull.Value)
                        ret.IsRegKasseAusfall = bool.Parse(reader["isRegKasseAusfall"].ToString());
                    if (reader["ausfallBegruendung"] != DBNull.Value)
                        ret.AusfallBegruendung = reader["ausfallBegruendung"].ToString();
                    if (reader["ausfallReported"] != DBNull.Value)
                        ret.IsAusfallReported = bool.Parse(reader["ausfallReported"].ToString());
                    if (reader["inBetriebNahmeReported"] != DBNull.Value)
                        ret.IsInBetriebNahmeReported = bool.Parse(reader["inBetriebNahmeReported"].ToString());
                    // lfdNr is part of the WHERE clause, so at most the rows with that one number
                    // are read, and IsExisting marks that a row was found.
                    ret.IsExisting = true;
                }

                reader.Close();
                reader.Dispose();
                com.Dispose();
            }
            catch (Exception ex)
            {
                // As in the other loaders, a conversion or query failure discards the partial copy
                // and returns null.
                ret = null;
                ClsLog.Instance.LOG_ERR("RksvSeRegKasseAusfallZeitpunkt::GetOpenAusfallZeitpunkt(long, int, string, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }
    }
}

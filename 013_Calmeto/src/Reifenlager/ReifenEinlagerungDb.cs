/*
 * Loads, lists and saves tire-storage records in the T_ReifenEinlagerung table over OleDb
 * connections. Each public method gets its own connection from ClsSqlConnection and opens a
 * transaction on it; it closes the connection itself on the normal path. Every read runs the main
 * query and maps rows through ReadRecord, which makes further depot, car, tire and rim lookups on
 * the same connection and transaction, or through ReadRecordShort, which reads only the row. Save
 * sends new records to Insert and known ones to Update. Each of these writes the main row, the
 * summer and winter tire and rim rows, the depot state and the customer's mobile number in one
 * transaction, and commits only if every step succeeds.
 */
namespace Calmeto.Reifenlager
{
    using System;
    using System.Collections.Generic;
    using JetOleDb;

    /// <summary>
    /// Database class for the 'ReifenEinlagerung' class
    /// </summary>
    public class ReifenEinlagerungDb
    {
        #region Private Properties
        /// <summary>
        /// Gets or sets the reifen einlagerung model.
        /// </summary>
        /// <value>
        /// The reifen einlagerung model.
        /// </value>
        private ReifenEinlagerung ReifenEinlagerungModel { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ReifenEinlagerungDb"/> class.
        /// </summary>
        public ReifenEinlagerungDb()
        {
            this.ReifenEinlagerungModel = new ReifenEinlagerung();
        }
        #endregion

        #region Public Interface
        /// <summary>
        /// Gets the reifen einlagerung data.
        /// </summary>
        /// <param name="reifenEinlagerungNr">The reifen einlagerung nr.</param>
        /// <param name="connectionString">The connection string.</param>
        /// <returns>
        /// object of type ReifenEinlagerung
        /// </returns>
        public ReifenEinlagerung GetReifenEinlagerung(long reifenEinlagerungNr, string connectionString)
        {
            // The result starts as an empty model, not null. If the number is valid and the
            // connection is open but no row matches, the read loop never runs and this empty
            // instance is returned. Callers therefore see null for invalid input, a missing
            // connection or an error, and an empty object for "not found".
            ReifenEinlagerung result = new ReifenEinlagerung();
            // The connection can come back null or not open, which is why both are checked before
            // any command is built. The checks and the error log come before the key check, so a
            // bad number still ends here with a null result.
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                // A zero or negative number is rejected before any SQL runs: the method logs an
                // error and returns null.
                if (reifenEinlagerungNr > 0)
                {
                    if (conn != null && conn.State == System.Data.ConnectionState.Open)
                    {
                        string selSql = "SELECT * FROM T_ReifenEinlagerung WHERE reifenEinlagerungNr=@reifenEinlagerungNr";
                        // The select runs inside a transaction because ReadRecord passes the same
                        // connection and transaction to the depot, car, tire and rim lookups.
                        // Those nested queries must run on it while this reader is still open.
                        OleDbTransaction trans = conn.BeginTransaction();
                        OleDbCommand selSqlCmd = new OleDbCommand(selSql, conn);
                        selSqlCmd.Transaction = trans;
                        // The parameter is added in the same order as its placeholder appears in
                        // the statement. Later methods keep this ordering for all their
                        // parameters.
                        selSqlCmd.Parameters.Add(new OleDbParameter("@reifenEinlagerungNr", reifenEinlagerungNr));
                        OleDbDataReader reader = selSqlCmd.ExecuteReader();
                        // When several rows share the number, each one is read and the last
                        // overwrites the earlier ones. Normally exactly one row matches.
                        while (reader.Read())
                        {
                            // ReadRecord issues further queries on conn and trans for each row, so
                            // the reader and these lookups share one open transaction.
                            result = this.ReadRecord(reader, conn, trans);
                        }

                        // No statement in this method writes data, so rolling back only ends the
                        // transaction before the reader, command and connection are released. The
                        // list methods commit at the same point instead. The result is the same
                        // either way.
                        trans.Rollback();    // Because only selected commands are used...
                        reader.Close();
                        reader.Dispose();
                        selSqlCmd.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        // When there is no usable connection, this method returns null just as it
                        // does for an invalid number. The caller cannot tell these two cases apart
                        // from the return value alone.
                        ClsLog.Instance.LOG_ERR(
                            "ReifenEinlagerungDb::GetReifenEinlagerung(long, string)::Connection to the database can not be established.",
                            ClsGlobal.COMPONENT_VERLOG_LIB);
                        result = null;
                    }
                }
                else
                {
                    result = null;
                    ClsLog.Instance.LOG_ERR(
                        "ReifenEinlagerungDb::GetReifenEinlagerung(long, string)::ReifenLagerNr must be positiv.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with ClsGlobal.ExpToString and turned into a null
                // result. That includes failed queries, Parse failures in ReadRecord and errors in
                // the nested lookups.
                ClsLog.Instance.LOG_ERR(
                    "ReifenEinlagerungDb::GetReifenEinlagerung(long, string):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Gets all reifen einlagerungs.
        /// </summary>
        /// <param name="startEinlagerungDate">The start einlagerung date.</param>
        /// <param name="endEinlagerungDate">The end einlagerung date.</param>
        /// <param name="kindOfTireStorage">The kind of tire storage.</param>
        /// <param name="connectionString">The connection string.</param>
        /// <returns>
        /// object of type list filed with elements of type ReifenEinlagerung
        /// </returns>
        public List<ReifenEinlagerung> GetAlleReifenEinlagerungen(DateTime startEinlagerungDate, DateTime endEinlagerungDate, KindOfTireStorage kindOfTireStorage, string connectionString)
        {
            // The list starts empty, so a date range without matches returns an empty list. Null
            // is kept for a missing connection or an exception.
            List<ReifenEinlagerung> result = new List<ReifenEinlagerung>();
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                if (conn != null && conn.State == System.Data.ConnectionState.Open)
                {
                    OleDbTransaction trans = conn.BeginTransaction();
                    string sql = "";
                    // Three filters exist here. Both returns every record in the range, and
                    // Eingelagert returns only rows with isReifenEingelagert TRUE. Every other
                    // KindOfTireStorage value, ProfilKleinerAls included, falls into the last
                    // branch and returns only rows with isReifenEingelagert FALSE.
                    if (kindOfTireStorage == KindOfTireStorage.Both)
                    {
                        // BETWEEN includes both bounds. If stored dates carry a time and endDate
                        // is at midnight, records later on that end day are not matched. Rows come
                        // back sorted by record number, highest first.
                        sql = "SELECT * FROM T_ReifenEinlagerung WHERE einlagerungDatum BETWEEN @startDate AND @endDate ORDER BY reifenEinlagerungNr DESC";
                    }
                    else if (kindOfTireStorage == KindOfTireStorage.Eingelagert)
                    {
                        sql = "SELECT * FROM T_ReifenEinlagerung WHERE einlagerungDatum BETWEEN @startDate AND @endDate AND isReifenEingelagert=TRUE ORDER BY reifenEinlagerungNr DESC";
                    }
                    else
                    {
                        sql = "SELECT * FROM T_ReifenEinlagerung WHERE einlagerungDatum BETWEEN @startDate AND @endDate AND isReifenEingelagert=FALSE ORDER BY reifenEinlagerungNr DESC";
                    }

                    OleDbCommand selSqlCmd = new OleDbCommand(sql, conn);
                    selSqlCmd.Transaction = trans;

                    // The dates are bound with an explicit Date type and added in the order
                    // @startDate then @endDate, matching the placeholders in every statement
                    // above.
                    OleDbParameter selSqlArg = new OleDbParameter("@startDate", JetOleDb.OleDbType.Date);
                    selSqlArg.Value = startEinlagerungDate;
                    selSqlCmd.Parameters.Add(selSqlArg);

                    selSqlArg = new OleDbParameter("@endDate", JetOleDb.OleDbType.Date);
                    selSqlArg.Value = endEinlagerungDate;
                    selSqlCmd.Parameters.Add(selSqlArg);

                    OleDbDataReader reader = selSqlCmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // Each row becomes a full ReifenEinlagerung through ReadRecord. That means
                        // several extra queries per row, so the cost grows with the number of
                        // records in the range.
                        result.Add(this.ReadRecord(reader, conn, trans));
                    }

                    // Only selects ran, so committing writes nothing; it just ends the transaction
                    // before the connection is closed.
                    trans.Commit();    // Because only selected commands are used...
                    reader.Close();
                    reader.Dispose();
                    selSqlCmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(
                        "ReifenEinlagerung::GetAlleReifenEinlagerungen(string)::Connection to the database can not be established.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                    // A missing or closed connection yields null rather than an empty list.
                    result = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR(
                    "ReifenEinlagerung::GetAlleReifenEinlagerungen(string):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the profile kleiner als.
        /// </summary>
        /// <value>
        /// The profile kleiner als.
        /// </value>
        public decimal ProfileKleinerAls
        {
            // This threshold is instance state that GetAlleEinlagerungen reads only when the
            // filter is ProfilKleinerAls. Set it on the same instance before that call. At the
            // decimal default of 0, only rows with a negative depth would satisfy the "less than"
            // test.
            get;
            set;
        }

        /// <summary>
        /// Gets all einlagerungen.
        /// </summary>
        /// <param name="startEinlagerungDate">The start einlagerung date.</param>
        /// <param name="endEinlagerungDate">The end einlagerung date.</param>
        /// <returns>
        /// object of type list filed with elements of type ReifenEinlagerungShort
        /// </returns>
        public List<ReifenEinlagerungShort> GetAlleEinlagerungen(DateTime startEinlagerungDate, DateTime endEinlagerungDate, KindOfTireStorage kindOfTireStorage, string connectionString)
        {
            // The caller's code sees three outcomes: an empty list when nothing matches, a list of
            // short rows, or null on a missing connection or an exception.
            List<ReifenEinlagerungShort> result = new List<ReifenEinlagerungShort>();
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                if (conn != null && conn.State == System.Data.ConnectionState.Open)
                {
                    OleDbTransaction trans = conn.BeginTransaction();
                    string sql = "";
                    // Four filters exist here, and all of them sort by storage date, newest first.
                    // Both returns all records in the range, Eingelagert returns stored ones and
                    // Ausgelagert returns removed ones. Any other value uses the tread-depth
                    // query, which does not look at the stored or removed state.
                    if (kindOfTireStorage == KindOfTireStorage.Both)
                    {
                        // Each column is aliased to the exact name ReadRecordShort reads. Renaming
                        // an alias or dropping a column makes that reader's lookup by name fail,
                        // and the exception turns the whole result into null.
                        sql = "SELECT T_ReifenEinlagerung.reifenEinlagerungNr AS reifenEinlagerungNr, T_ReifenEinlagerung.isReifenEingelagert AS isReifenEingelagert, T_ReifenEinlagerung.depotNr AS depotNr, T_ReifenEinlagerung.einlagerungDatum AS einlagerungDatum, T_ReifenEinlagerung.auslagerungDatum AS auslagerungDatum, T_ReifenEinlagerung.kundenname AS kundenname, T_ReifenEinlagerung.ort AS ort, T_ReifenEinlagerung.notiz AS notiz, T_ReifenEinlagerung.kennzeichen AS kennzeichen, T_ReifenEinlagerung.profilTiefeVorneLinks AS profilTiefeVorneLinks, T_ReifenEinlagerung.profilTiefeVorneRechts AS profilTiefeVorneRechts, T_ReifenEinlagerung.profilTiefeHintenLinks AS profilTiefeHintenLinks, T_ReifenEinlagerung.profilTiefeHintenRechts AS profilTiefeHintenRechts FROM T_ReifenEinlagerung WHERE T_ReifenEinlagerung.einlagerungDatum BETWEEN @startDate AND @endDate ORDER BY T_ReifenEinlagerung.einlagerungDatum DESC";
                    }
                    else if (kindOfTireStorage == KindOfTireStorage.Eingelagert)
                    {
                        sql = "SELECT T_ReifenEinlagerung.reifenEinlagerungNr AS reifenEinlagerungNr, T_ReifenEinlagerung.isReifenEingelagert AS isReifenEingelagert, T_ReifenEinlagerung.depotNr AS depotNr, T_ReifenEinlagerung.einlagerungDatum AS einlagerungDatum, T_ReifenEinlagerung.auslagerungDatum AS auslagerungDatum, T_ReifenEinlagerung.kundenname AS kundenname, T_ReifenEinlagerung.ort AS ort, T_ReifenEinlagerung.notiz AS notiz, T_ReifenEinlagerung.kennzeichen AS kennzeichen, T_ReifenEinlagerung.profilTiefeVorneLinks AS profilTiefeVorneLinks, T_ReifenEinlagerung.profilTiefeVorneRechts AS profilTiefeVorneRechts, T_ReifenEinlagerung.profilTiefeHintenLinks AS profilTiefeHintenLinks, T_ReifenEinlagerung.profilTiefeHintenRechts AS profilTiefeHintenRechts FROM T_ReifenEinlagerung WHERE T_ReifenEinlagerung.einlagerungDatum BETWEEN @startDate AND @endDate AND isReifenEingelagert=TRUE ORDER BY T_ReifenEinlagerung.einlagerungDatum DESC";
                    }
                    else if (kindOfTireStorage == KindOfTireStorage.Ausgelagert)
                    {
                        sql = "SELECT T_ReifenEinlagerung.reifenEinlagerungNr AS reifenEinlagerungNr, T_ReifenEinlagerung.isReifenEingelagert AS isReifenEingelagert, T_ReifenEinlagerung.depotNr AS depotNr, T_ReifenEinlagerung.einlagerungDatum AS einlagerungDatum, T_ReifenEinlagerung.auslagerungDatum AS auslagerungDatum, T_ReifenEinlagerung.kundenname AS kundenname, T_ReifenEinlagerung.ort AS ort, T_ReifenEinlagerung.notiz AS notiz, T_ReifenEinlagerung.kennzeichen AS kennzeichen, T_ReifenEinlagerung.profilTiefeVorneLinks AS profilTiefeVorneLinks, T_ReifenEinlagerung.profilTiefeVorneRechts AS profilTiefeVorneRechts, T_ReifenEinlagerung.profilTiefeHintenLinks AS profilTiefeHintenLinks, T_ReifenEinlagerung.profilTiefeHintenRechts AS profilTiefeHintenRechts FROM T_ReifenEinlagerung WHERE T_ReifenEinlagerung.einlagerungDatum BETWEEN @startDate AND @endDate AND isReifenEingelagert=FALSE ORDER BY T_ReifenEinlagerung.einlagerungDatum DESC";
                    }
                    else
                    {
                        // A record matches when any of its four depths is below the threshold. For
                        // example, with a threshold of 3.0 and depths 4.0, 3.5, 2.8 and 4.1, the
                        // 2.8 makes the row qualify. A NULL depth never satisfies its comparison,
                        // but the other three depths can still match.
                        sql = "SELECT T_ReifenEinlagerung.reifenEinlagerungNr AS reifenEinlagerungNr, T_ReifenEinlagerung.isReifenEingelagert AS isReifenEingelagert, T_ReifenEinlagerung.depotNr AS depotNr, T_ReifenEinlagerung.einlagerungDatum AS einlagerungDatum, T_ReifenEinlagerung.auslagerungDatum AS auslagerungDatum, T_ReifenEinlagerung.kundenname AS kundenname, T_ReifenEinlagerung.ort AS ort, T_ReifenEinlagerung.notiz AS notiz, T_ReifenEinlagerung.kennzeichen AS kennzeichen, T_ReifenEinlagerung.profilTiefeVorneLinks AS profilTiefeVorneLinks, T_ReifenEinlagerung.profilTiefeVorneRechts AS profilTiefeVorneRechts, T_ReifenEinlagerung.profilTiefeHintenLinks AS profilTiefeHintenLinks, T_ReifenEinlagerung.profilTiefeHintenRechts AS profilTiefeHintenRechts FROM T_ReifenEinlagerung WHERE T_ReifenEinlagerung.einlagerungDatum BETWEEN @startDate AND @endDate AND ((T_ReifenEinlagerung.profilTiefeVorneLinks < @profileKleinerAls) OR (T_ReifenEinlagerung.profilTiefeVorneRechts  < @profileKleinerAls) OR (T_ReifenEinlagerung.profilTiefeHintenLinks < @profileKleinerAls) OR (T_ReifenEinlagerung.profilTiefeHintenRechts < @profileKleinerAls)) ORDER BY T_ReifenEinlagerung.einlagerungDatum DESC";
                    }
                    
                    OleDbCommand selSqlCmd = new OleDbCommand(sql, conn);
                    selSqlCmd.Transaction = trans;

                    // @startDate and @endDate are added first, in the order they appear in the
                    // WHERE clause of every branch.
                    OleDbParameter selSqlArg = new OleDbParameter("@startDate", JetOleDb.OleDbType.Date);
                    selSqlArg.Value = startEinlagerungDate;
                    selSqlCmd.Parameters.Add(selSqlArg);

                    selSqlArg = new OleDbParameter("@endDate", JetOleDb.OleDbType.Date);
                    selSqlArg.Value = endEinlagerungDate;
                    selSqlCmd.Parameters.Add(selSqlArg);

                    // Only the tread-depth statement contains @profileKleinerAls. The parameter is
                    // added only when the filter is exactly ProfilKleinerAls, so the other
                    // statements get just the two date parameters.
                    if (kindOfTireStorage == KindOfTireStorage.ProfilKleinerAls)
                    {
                        selSqlArg = new OleDbParameter("@profileKleinerAls", JetOleDb.OleDbType.Double);
                        // The decimal threshold is converted to double to match the Double
                        // parameter type. For example, 1.6m is bound as 1.6.
                        selSqlArg.Value = (double)ProfileKleinerAls;
                        selSqlCmd.Parameters.Add(selSqlArg);
                    }

                    OleDbDataReader reader = selSqlCmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // ReadRecordShort reads only the current row and makes no extra queries,
                        // so the whole list costs one query.
                        result.Add(this.ReadRecordShort(reader, conn, trans));
                    }

                    // Only selects ran, so this commit writes nothing and just ends the
                    // transaction before the cleanup.
                    trans.Commit();    // Because only selected commands are used...
                    reader.Close();
                    reader.Dispose();
                    selSqlCmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(
                        "ReifenEinlagerung::GetAlleEinlagerungen(string)::Connection to the database can not be established.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                    // A missing connection gives null, not an empty list.
                    result = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR(
                    "ReifenEinlagerung::GetAlleEinlagerungen(string):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Saves the specified reifen einlagerung.
        /// </summary>
        /// <param name="reifenEinlagerung">The reifen einlagerung.</param>
        /// <param name="connectionString">The connection string.</param>
        /// <returns>
        ///   <c>true</c> if this instance has been saved, otherwise <c>false</c>.
        /// </returns>
        public bool Save(ReifenEinlagerung reifenEinlagerung, string connectionString)
        {
            // The return value is true only when Insert or Update reports that its whole
            // transaction was committed.
            bool result = false;
            try
            {
                // The route depends on IsExisting alone. Insert sets it to true after success and
                // ReadRecord sets it on every loaded record, so saving the same object again goes
                // to Update. A null argument throws here; the exception is caught below and the
                // method returns false.
                if (reifenEinlagerung.IsExisting)
                {
                    result = this.Update(reifenEinlagerung, connectionString);
                }
                else
                {
                    result = this.Insert(reifenEinlagerung, connectionString);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR(
                    "ReifenEinlagerung::Save(ReifenEinlagerungModel, string):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Inserts the specified reifen einlagerung.
        /// </summary>
        /// <param name="reifenEinlagerung">The reifen einlagerung.</param>
        /// <param name="connectionString">The connection string.</param>
        /// <returns>
        /// true, if operation was successful
        /// </returns>
        private bool Insert(ReifenEinlagerung reifenEinlagerung, string connectionString)
        {
            // Every step below shares one transaction: the main row, the read-back of the new key,
            // the four child saves, the depot lock and the phone update. The transaction is
            // committed only when result has become true and rolled back otherwise, so a failure
            // in any child step also removes the main row.
            bool result = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                // If the connection is missing or not open, nothing is written and the method
                // returns false after logging.
                if (conn != null && conn.State == System.Data.ConnectionState.Open)
                {
                    OleDbTransaction trans = conn.BeginTransaction();
                    // The statement has 17 placeholders. Parameters are added below in exactly the
                    // order of this column list, from @depotNr through @isSommerReifenInUse, so a
                    // new column must be added at the same position in both places.
                    string insSql = "INSERT INTO T_ReifenEinlagerung (depotNr, isReifenEingelagert, customerNr, fahrzeugNr, einlagerungDatum, auslagerungDatum, notiz, kennzeichen, kundenname, ort, reifenHerstellerName, anzahlReifenGesamt, profilTiefeVorneLinks, profilTiefeVorneRechts, profilTiefeHintenLinks, profilTiefeHintenRechts, isSommerReifenInUse) VALUES (@depotNr, @isReifenEingelagert, @customerNr, @fahrzeugNr, @einlagerungDatum, @auslagerungDatum, @notiz, @kennzeichen, @kundenname, @ort, @reifenHerstellerName, @anzahlReifenGesamt, @profilTiefeVorneLinks, @profilTiefeVorneRechts, @profilTiefeHintenLinks, @profilTiefeHintenRechts, @isSommerReifenInUse)";
                    OleDbCommand insSqlCmd = new OleDbCommand(insSql, conn);
                    insSqlCmd.Transaction = trans;
                    // Depot, Customer and Fahrzeug must be set. A null one throws here, the
                    // exception is logged by the catch below and false is returned.
                    insSqlCmd.Parameters.Add(new OleDbParameter("@depotNr", reifenEinlagerung.Depot.DepotNr));
                    insSqlCmd.Parameters.Add(new OleDbParameter("@isReifenEingelagert", reifenEinlagerung.IsReifenEingelagert));
                    insSqlCmd.Parameters.Add(new OleDbParameter("@customerNr", reifenEinlagerung.Customer.CustomerNr));
                    insSqlCmd.Parameters.Add(new OleDbParameter("@fahrzeugNr", reifenEinlagerung.Fahrzeug.CarNr));

                    // Both dates are bound with an explicit Date type. The removal date is written
                    // even for tires that are still stored. Update later treats a value above
                    // DateTime.MinValue as a real removal date.
                    OleDbParameter insSqlArg = new OleDbParameter("@einlagerungDatum", JetOleDb.OleDbType.Date);
                    insSqlArg.Value = reifenEinlagerung.EinlagerungDatum;
                    insSqlCmd.Parameters.Add(insSqlArg);

                    insSqlArg = new OleDbParameter("@auslagerungDatum", JetOleDb.OleDbType.Date);
                    insSqlArg.Value = reifenEinlagerung.AuslagerungDatum;
                    insSqlCmd.Parameters.Add(insSqlArg);

                    insSqlCmd.Parameters.Add(new OleDbParameter("@notiz", reifenEinlagerung.Notiz));
                    insSqlCmd.Parameters.Add(new OleDbParameter("@kennzeichen", reifenEinlagerung.Fahrzeug.CarRegistrationNumber));
                    // The kundenname column holds a display name so list queries need no join. A
                    // non-blank CustomerName is used with each CRLF pair replaced by a space, so
                    // "A\r\nB" becomes "A B"; a lone line feed is left as it is. A blank or
                    // whitespace-only CustomerName falls back to LastName, a space, then
                    // FirstName.
                    string strCombined = "";
                    if (reifenEinlagerung.Customer.CustomerName.Trim().Length > 0)
                    {
                        strCombined = reifenEinlagerung.Customer.CustomerName.Replace("\r\n", " ");
                    }
                    else
                    {
                        strCombined = reifenEinlagerung.Customer.LastName + " " + reifenEinlagerung.Customer.FirstName;
                    }

                    insSqlCmd.Parameters.Add(new OleDbParameter("@kundenname", strCombined));
                    insSqlCmd.Parameters.Add(new OleDbParameter("@ort", reifenEinlagerung.Customer.Place));
                    // Insert takes the manufacturer name from the summer tire info whatever
                    // IsSommerReifenInUse says. The count and the four depths below follow that
                    // flag.
                    insSqlCmd.Parameters.Add(new OleDbParameter("@reifenHerstellerName", reifenEinlagerung.ReifenInfosSommer.Hersteller.Name));
                    // The summary columns on the main row copy the tire set in use: summer when
                    // IsSommerReifenInUse is true, otherwise winter. These copied columns are what
                    // the list query returns and what the tread-depth filter compares. Both full
                    // tire sets are still saved separately by ReifenDb below.
                    if (reifenEinlagerung.IsSommerReifenInUse)
                    {
                        insSqlArg = new OleDbParameter("@anzahlReifenGesamt", JetOleDb.OleDbType.Integer);
                        insSqlArg.Value = reifenEinlagerung.ReifenInfosSommer.AnzahlReifenGesamt;
                        insSqlCmd.Parameters.Add(insSqlArg);

                        insSqlArg = new OleDbParameter("@profilTiefeVorneLinks", JetOleDb.OleDbType.Double);
                        insSqlArg.Value = reifenEinlagerung.ReifenInfosSommer.ProfilTiefeVorneLinks;
                        insSqlCmd.Parameters.Add(insSqlArg);

                        insSqlArg = new OleDbParameter("@profilTiefeVorneRechts", JetOleDb.OleDbType.Double);
                        insSqlArg.Value = reifenEinlagerung.ReifenInfosSommer.ProfilTiefeVorneRechts;
                        insSqlCmd.Parameters.Add(insSqlArg);

                        insSqlArg = new OleDbParameter("@profilTiefeHintenLinks", JetOleDb.OleDbType.Double);
                        insSqlArg.Value = reifenEinlagerung.ReifenInfosSommer.ProfilTiefeHintenLinks;
                        insSqlCmd.Parameters.Add(insSqlArg);

                        insSqlArg = new OleDbParameter("@profilTiefeHintenRechts", JetOleDb.OleDbType.Double);
                        insSqlArg.Value = reifenEinlagerung.ReifenInfosSommer.ProfilTiefeHintenRechts;
                        insSqlCmd.Parameters.Add(insSqlArg);
                    }
                    else
                    {
                        insSqlArg = new OleDbParameter("@anzahlReifenGesamt", JetOleDb.OleDbType.Integer);
                        insSqlArg.Value = reifenEinlagerung.ReifenInfosWinter.AnzahlReifenGesamt;
                        insSqlCmd.Parameters.Add(insSqlArg);

                        insSqlArg = new OleDbParameter("@profilTiefeVorneLinks", JetOleDb.OleDbType.Double);
                        insSqlArg.Value = reifenEinlagerung.ReifenInfosWinter.ProfilTiefeVorneLinks;
                        insSqlCmd.Parameters.Add(insSqlArg);

                        insSqlArg = new OleDbParameter("@profilTiefeVorneRechts", JetOleDb.OleDbType.Double);
                        insSqlArg.Value = reifenEinlagerung.ReifenInfosWinter.ProfilTiefeVorneRechts;
                        insSqlCmd.Parameters.Add(insSqlArg);

                        insSqlArg = new OleDbParameter("@profilTiefeHintenLinks", JetOleDb.OleDbType.Double);
                        insSqlArg.Value = reifenEinlagerung.ReifenInfosWinter.ProfilTiefeHintenLinks;
                        insSqlCmd.Parameters.Add(insSqlArg);

                        insSqlArg = new OleDbParameter("@profilTiefeHintenRechts", JetOleDb.OleDbType.Double);
                        insSqlArg.Value = reifenEinlagerung.ReifenInfosWinter.ProfilTiefeHintenRechts;
                        insSqlCmd.Parameters.Add(insSqlArg);
                    }

                    insSqlCmd.Parameters.Add(new OleDbParameter("@isSommerReifenInUse", reifenEinlagerung.IsSommerReifenInUse));
                    // One affected row means the insert worked. The same command is then reused to
                    // read @@IDENTITY on the same connection and transaction, which returns the
                    // key just generated for this row.
                    if (insSqlCmd.ExecuteNonQuery() > 0)
                    {
                        insSqlCmd.CommandText = "SELECT @@IDENTITY";
                        // The scalar is converted through ToString and long.Parse. The new key is
                        // then copied into all four tire and rim objects so that their rows point
                        // to this record before they are saved.
                        reifenEinlagerung.ReifenEinlagerungNr = long.Parse(insSqlCmd.ExecuteScalar().ToString());
                        reifenEinlagerung.ReifenInfosSommer.ReifenEinlagerungNr = reifenEinlagerung.ReifenEinlagerungNr;
                        reifenEinlagerung.ReifenInfosWinter.ReifenEinlagerungNr = reifenEinlagerung.ReifenEinlagerungNr;
                        reifenEinlagerung.FelgenInfosSommer.ReifenEinlagerungNr = reifenEinlagerung.ReifenEinlagerungNr;
                        reifenEinlagerung.FelgenInfosWinter.ReifenEinlagerungNr = reifenEinlagerung.ReifenEinlagerungNr;

                        // The child saves run in a fixed order: summer tires, winter tires, summer
                        // rims, winter rims, then the depot lock. The first one that returns false
                        // ends the chain with result still false, which leads to the rollback
                        // below. Only a failed depot lock gets its own log entry here.
                        ReifenDb reifenDb = new ReifenDb();
                        if (reifenDb.Save(reifenEinlagerung.ReifenInfosSommer, conn, trans) == true)
                        {
                            if (reifenDb.Save(reifenEinlagerung.ReifenInfosWinter, conn, trans) == true)
                            {
                                FelgenDb felgenDb = new FelgenDb();
                                if (felgenDb.Save(reifenEinlagerung.FelgenInfosSommer, conn, trans) == true)
                                {
                                    if (felgenDb.Save(reifenEinlagerung.FelgenInfosWinter, conn, trans) == true)
                                    {
                                        ReifenDepotDb reifenDepotDb = new ReifenDepotDb();
                                        // The depot is marked as locked inside the same
                                        // transaction. A rolled-back insert therefore leaves the
                                        // depot state unchanged as well.
                                        if (reifenDepotDb.SetDepotIsLocked(reifenEinlagerung.Depot.DepotNr, conn, trans) == true)
                                        {
                                            ClsLog.Instance.LOG_1(
                                                "ReifenEinlagerung::Insert(ReifenEinlagerungModel, string):Depot-Nr: " + reifenEinlagerung.Depot.DepotNr.ToString() + " as locked saved.",
                                                ClsGlobal.COMPONENT_VERLOG_LIB);
                                            // The phone save's return value does not affect the
                                            // result. An unchanged number or a failed phone update
                                            // still lets the insert succeed, but an exception
                                            // thrown inside it skips the next two lines and leaves
                                            // result false.
                                            this.SaveCustomerMobilePhoneNumber(reifenEinlagerung.Customer, conn, trans);
                                            // The record is flagged as existing before the commit
                                            // below, so any later Save of this object goes to
                                            // Update.
                                            reifenEinlagerung.IsExisting = true;
                                            result = true;
                                        }
                                        else
                                        {
                                            ClsLog.Instance.LOG_ERR(
                                                "ReifenEinlagerung::Insert(ReifenEinlagerungModel, string):Depot-Nr: " + reifenEinlagerung.Depot.DepotNr.ToString() + " could not be locked!!!",
                                                ClsGlobal.COMPONENT_VERLOG_LIB);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR(
                            "ReifenEinlagerung::Insert(ReifenEinlagerungModel, string):Insert of 'ReifenEinlagerungModel' is failed!",
                            ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    // This is the only commit or rollback decision, and it covers every step
                    // above, including the main insert.
                    if (result == true)
                    {
                        trans.Commit();
                    }
                    else
                    {
                        trans.Rollback();
                    }

                    insSqlCmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    // With no usable connection the method returns false after this log entry.
                    ClsLog.Instance.LOG_ERR(
                        "ReifenEinlagerung::Insert(ReifenEinlagerungModel, string):Connection object is null or connection is not open! The action will be canceled.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step are logged here, and the method returns the value
                // result held when the exception occurred.
                ClsLog.Instance.LOG_ERR(
                    "ReifenEinlagerung::Insert(ReifenEinlagerungModel, string):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        /// <summary>
        /// Updates the specified reifen einlagerung.
        /// </summary>
        /// <param name="reifenEinlagerung">The reifen einlagerung.</param>
        /// <param name="connectionString">The connection string.</param>
        /// <returns>
        /// true, if operation was successful
        /// </returns>
        public bool Update(ReifenEinlagerung reifenEinlagerung, string connectionString)
        {
            // Update is public, so it can be called directly without going through Save. It needs
            // an open connection and a positive ReifenEinlagerungNr, and returns false when either
            // is missing.
            bool result = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                if (conn != null && conn.State == System.Data.ConnectionState.Open)
                {
                    // A zero or negative key is rejected before any transaction is started, and
                    // the method returns false.
                    if (reifenEinlagerung.ReifenEinlagerungNr > 0)
                    {
                        OleDbTransaction trans = conn.BeginTransaction();
                        // The statement has 18 placeholders. The SET values are bound in column
                        // order, and the key for the WHERE clause is added last, after
                        // @isSommerReifenInUse, to keep the order of the statement.
                        string sql = "UPDATE T_ReifenEinlagerung SET depotNr=@depotNr, isReifenEingelagert=@isReifenEingelagert, customerNr=@customerNr, fahrzeugNr=@fahrzeugNr, einlagerungDatum=@einlagerungDatum, auslagerungDatum=@auslagerungDatum, notiz=@notiz, kennzeichen=@kennzeichen, kundenname=@kundenname, ort=@ort, reifenHerstellerName=@reifenHerstellerName, anzahlReifenGesamt=@anzahlReifenGesamt, profilTiefeVorneLinks=@profilTiefeVorneLinks, profilTiefeVorneRechts=@profilTiefeVorneRechts, profilTiefeHintenLinks=@profilTiefeHintenLinks, profilTiefeHintenRechts=@profilTiefeHintenRechts, isSommerReifenInUse=@isSommerReifenInUse WHERE reifenEinlagerungNr=@reifenEinlagerungNr";
                        
                        OleDbCommand updateSqlCmd = new OleDbCommand(sql, conn);
                        updateSqlCmd.Transaction = trans;
                        updateSqlCmd.Parameters.Add(new OleDbParameter("@depotNr", reifenEinlagerung.Depot.DepotNr));
                        updateSqlCmd.Parameters.Add(new OleDbParameter("@isReifenEingelagert", reifenEinlagerung.IsReifenEingelagert));
                        updateSqlCmd.Parameters.Add(new OleDbParameter("@customerNr", reifenEinlagerung.Customer.CustomerNr));
                        updateSqlCmd.Parameters.Add(new OleDbParameter("@fahrzeugNr", reifenEinlagerung.Fahrzeug.CarNr));

                        OleDbParameter updateSqlArg = new OleDbParameter("@einlagerungDatum", JetOleDb.OleDbType.Date);
                        updateSqlArg.Value = reifenEinlagerung.EinlagerungDatum;
                        updateSqlCmd.Parameters.Add(updateSqlArg);

                        updateSqlArg = new OleDbParameter("@auslagerungDatum", JetOleDb.OleDbType.Date);
                        updateSqlArg.Value = reifenEinlagerung.AuslagerungDatum;
                        updateSqlCmd.Parameters.Add(updateSqlArg);

                        updateSqlCmd.Parameters.Add(new OleDbParameter("@notiz", reifenEinlagerung.Notiz));
                        updateSqlCmd.Parameters.Add(new OleDbParameter("@kennzeichen", reifenEinlagerung.Fahrzeug.CarRegistrationNumber));
                        // The display name follows the same rule as in Insert: a non-blank
                        // CustomerName with CRLF pairs replaced by spaces, otherwise LastName, a
                        // space, then FirstName.
                        string strCombined = "";
                        if (reifenEinlagerung.Customer.CustomerName.Trim().Length > 0)
                        {
                            strCombined = reifenEinlagerung.Customer.CustomerName.Replace("\r\n", " ");
                        }
                        else
                        {
                            strCombined = reifenEinlagerung.Customer.LastName + " " + reifenEinlagerung.Customer.FirstName;
                        }

                        updateSqlCmd.Parameters.Add(new OleDbParameter("@kundenname", strCombined));
                        updateSqlCmd.Parameters.Add(new OleDbParameter("@ort", reifenEinlagerung.Customer.Place));
                        // Unlike Insert, the manufacturer name here comes from the same tire set
                        // as the count and depths. That is summer when IsSommerReifenInUse is
                        // true, otherwise winter.
                        if (reifenEinlagerung.IsSommerReifenInUse)
                        {
                            updateSqlCmd.Parameters.Add(new OleDbParameter("@reifenHerstellerName", reifenEinlagerung.ReifenInfosSommer.Hersteller.Name));
                            updateSqlArg = new OleDbParameter("@anzahlReifenGesamt", JetOleDb.OleDbType.Integer);
                            updateSqlArg.Value = reifenEinlagerung.ReifenInfosSommer.AnzahlReifenGesamt;
                            updateSqlCmd.Parameters.Add(updateSqlArg);

                            updateSqlArg = new OleDbParameter("@profilTiefeVorneLinks", JetOleDb.OleDbType.Double);
                            updateSqlArg.Value = reifenEinlagerung.ReifenInfosSommer.ProfilTiefeVorneLinks;
                            updateSqlCmd.Parameters.Add(updateSqlArg);

                            updateSqlArg = new OleDbParameter("@profilTiefeVorneRechts", JetOleDb.OleDbType.Double);
                            updateSqlArg.Value = reifenEinlagerung.ReifenInfosSommer.ProfilTiefeVorneRechts;
                            updateSqlCmd.Parameters.Add(updateSqlArg);

                            updateSqlArg = new OleDbParameter("@profilTiefeHintenLinks", JetOleDb.OleDbType.Double);
                            updateSqlArg.Value = reifenEinlagerung.ReifenInfosSommer.ProfilTiefeHintenLinks;
                            updateSqlCmd.Parameters.Add(updateSqlArg);

                            updateSqlArg = new OleDbParameter("@profilTiefeHintenRechts", JetOleDb.OleDbType.Double);
                            updateSqlArg.Value = reifenEinlagerung.ReifenInfosSommer.ProfilTiefeHintenRechts;
                            updateSqlCmd.Parameters.Add(updateSqlArg);
                        }
                        else
                        {
                            updateSqlCmd.Parameters.Add(new OleDbParameter("@reifenHerstellerName", reifenEinlagerung.ReifenInfosWinter.Hersteller.Name));
                            updateSqlArg = new OleDbParameter("@anzahlReifenGesamt", JetOleDb.OleDbType.Integer);
                            updateSqlArg.Value = reifenEinlagerung.ReifenInfosWinter.AnzahlReifenGesamt;
                            updateSqlCmd.Parameters.Add(updateSqlArg);

                            updateSqlArg = new OleDbParameter("@profilTiefeVorneLinks", JetOleDb.OleDbType.Double);
                            updateSqlArg.Value = reifenEinlagerung.ReifenInfosWinter.ProfilTiefeVorneLinks;
                            updateSqlCmd.Parameters.Add(updateSqlArg);

                            updateSqlArg = new OleDbParameter("@profilTiefeVorneRechts", JetOleDb.OleDbType.Double);
                            updateSqlArg.Value = reifenEinlagerung.ReifenInfosWinter.ProfilTiefeVorneRechts;
                            updateSqlCmd.Parameters.Add(updateSqlArg);

                            updateSqlArg = new OleDbParameter("@profilTiefeHintenLinks", JetOleDb.OleDbType.Double);
                            updateSqlArg.Value = reifenEinlagerung.ReifenInfosWinter.ProfilTiefeHintenLinks;
                            updateSqlCmd.Parameters.Add(updateSqlArg);

                            updateSqlArg = new OleDbParameter("@profilTiefeHintenRechts", JetOleDb.OleDbType.Double);
                            updateSqlArg.Value = reifenEinlagerung.ReifenInfosWinter.ProfilTiefeHintenRechts;
                            updateSqlCmd.Parameters.Add(updateSqlArg);
                        }

                        updateSqlCmd.Parameters.Add(new OleDbParameter("@isSommerReifenInUse", reifenEinlagerung.IsSommerReifenInUse));
                        updateSqlCmd.Parameters.Add(new OleDbParameter("@reifenEinlagerungNr", reifenEinlagerung.ReifenEinlagerungNr));
                        // If no row has this key, zero rows are affected. In that case result
                        // stays false and the transaction is rolled back, and no message is logged
                        // on this path.
                        if (updateSqlCmd.ExecuteNonQuery() > 0)
                        {
                            // The child rows are saved in the same order as in Insert: summer
                            // tires, winter tires, summer rims, winter rims. The first failure
                            // stops the chain and causes a rollback.
                            ReifenDb reifenDb = new ReifenDb();
                            if (reifenDb.Save(reifenEinlagerung.ReifenInfosSommer, conn, trans) == true)
                            {
                                if (reifenDb.Save(reifenEinlagerung.ReifenInfosWinter, conn, trans) == true)
                                {
                                    FelgenDb felgenDb = new FelgenDb();
                                    if (felgenDb.Save(reifenEinlagerung.FelgenInfosSommer, conn, trans) == true)
                                    {
                                        if (felgenDb.Save(reifenEinlagerung.FelgenInfosWinter, conn, trans) == true)
                                        {
                                            ReifenDepotDb reifenDepotDb = new ReifenDepotDb();
                                            // The depot is freed only when the tires are no longer
                                            // stored and a removal date above DateTime.MinValue is
                                            // set. For example, IsReifenEingelagert false with
                                            // AuslagerungDatum still at MinValue leaves the depot
                                            // untouched, and the save still succeeds. This method
                                            // frees depots but never locks one.
                                            if (!reifenEinlagerung.IsReifenEingelagert && reifenEinlagerung.AuslagerungDatum > DateTime.MinValue)
                                            {
                                                // Freeing the depot runs in the same transaction, so
                                                // a failure here rolls back the updated main row and
                                                // all child rows too.
                                                if (reifenDepotDb.SetDepotIsFree(reifenEinlagerung.Depot.DepotNr, conn, trans) == true)
                                                {
                                                    ClsLog.Instance.LOG_1(
                                                        "ReifenEinlagerung::Update(ReifenEinlagerungModel, string):Depot-Nr: " + reifenEinlagerung.Depot.DepotNr.ToString() + " as free saved.",
                                                        ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    this.SaveCustomerMobilePhoneNumber(reifenEinlagerung.Customer, conn, trans);
                                                    result = true;
                                                }
                                                else
                                                {
                                                    ClsLog.Instance.LOG_ERR(
                                                        "ReifenEinlagerung::Update(ReifenEinlagerungModel, string):Depot-Nr: " + reifenEinlagerung.Depot.DepotNr.ToString() + " could not be setet to state free!!!",
                                                        ClsGlobal.COMPONENT_VERLOG_LIB);
                                                }
                                            }
                                            else
                                            {
                                                // For tires still in storage, or with no removal
                                                // date, only the phone number is synced and the
                                                // update counts as successful.
                                                this.SaveCustomerMobilePhoneNumber(reifenEinlagerung.Customer, conn, trans);
                                                result = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // This single decision commits or rolls back all the work above, including
                        // the main UPDATE.
                        if (result == true)
                        {
                            trans.Commit();
                        }
                        else
                        {
                            trans.Rollback();
                        }

                        updateSqlCmd.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        // Invalid keys are logged and return false without touching the database.
                        ClsLog.Instance.LOG_ERR(
                            "ReifenEinlagerung::Update(ReifenEinlagerungModel, string): The 'ReifenEinlagerung-Nr' number must be positive!",
                            ClsGlobal.COMPONENT_VERLOG_LIB);
                        result = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(
                        "ReifenEinlagerung::Update(ReifenEinlagerungModel, string): Connection object is null or connection is not open! The action will be canceled.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                    result = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a null Depot, Customer, Fahrzeug or tire info, is
                // logged here, and the method returns false.
                ClsLog.Instance.LOG_ERR(
                    "ReifenEinlagerung::Update(ReifenEinlagerungModel, string):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Saves the mobile phone number.
        /// </summary>
        /// <param name="customer">The customer.</param>
        /// <param name="conn">The connection.</param>
        /// <param name="trans">The transaction.</param>
        /// <returns>True, if the changed number was saved successfully, otherwise false.</returns>
        private bool SaveCustomerMobilePhoneNumber(ClsCustomer customer, OleDbConnection conn, OleDbTransaction trans)
        {
            // The method returns true only when a changed number was actually written. An
            // unchanged number, a failed update and a customer without a positive number all
            // return false, and Insert and Update ignore this value. Both the read and the write
            // use the caller's connection and transaction, so they commit or roll back with the
            // storage record.
            bool result = false;
            // A customer number of zero or less is treated as a customer not in the database, so
            // the phone number is neither read nor written.
            if (customer.CustomerNr > 0)
            {
                string dbPhoneMobile = customer.GetMobilePhoneNr(customer.CustomerNr, conn, trans);
                // The comparison is an exact, case-sensitive string Equals, so any difference in
                // spacing counts as a change and triggers an update. If PhoneMobile is null the
                // call throws, and the caller's catch logs it and returns false.
                if (customer.PhoneMobile.Equals(dbPhoneMobile) == false)
                {
                    if (customer.UpdateMobilePhoneNr(customer.CustomerNr, customer.PhoneMobile, conn, trans) == true)
                    {
                        ClsLog.Instance.LOG_1(
                            "ReifenEinlagerung::SaveCustomerMobilePhoneNumber(ClsCustomer, OleDbConnection, OleDbTransaction)::Phone number successfully changed.",
                            ClsGlobal.COMPONENT_VERLOG_LIB);
                        result = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR(
                            "ReifenEinlagerung::SaveCustomerMobilePhoneNumber(ClsCustomer, OleDbConnection, OleDbTransaction)::Change of mobile phone number is failed.",
                            ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1(
                        "ReifenEinlagerung::SaveCustomerMobilePhoneNumber(ClsCustomer, OleDbConnection, OleDbTransaction)::Phone number not changed.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_1(
                    "ReifenEinlagerung::SaveCustomerMobilePhoneNumber(ClsCustomer, OleDbConnection, OleDbTransaction)::Customer not in the database. Phone number will not be saved.",
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        /// <summary>
        /// Reads the record.
        /// </summary>
        /// <param name="sqlReader">The SQL reader.</param>
        /// <param name="conn">The connection.</param>
        /// <param name="trans">The transaction.</param>
        /// <returns>
        /// valid object of type ReifenEinlagerung
        /// </returns>
        private ReifenEinlagerung ReadRecord(OleDbDataReader sqlReader, OleDbConnection conn, OleDbTransaction trans)
        {
            // A full record is built in two stages. First the scalar columns are read from the
            // row, each skipped when it is DBNull so the model default remains. Then the related
            // objects are loaded through further queries on conn and trans: the depot, the car,
            // and the tires and rims once each for summer and winter.
            ReifenEinlagerung result = new ReifenEinlagerung();
            if (sqlReader["reifenEinlagerungNr"] != System.DBNull.Value)
            {
                // Values go through ToString and then Parse. Both use the current culture, and
                // bool.Parse accepts the "True" and "False" that Boolean.ToString produces.
                result.ReifenEinlagerungNr = long.Parse(sqlReader["reifenEinlagerungNr"].ToString());
            }

            if (sqlReader["depotNr"] != System.DBNull.Value)
            {
                // The depot number is resolved to a full depot object with its own query inside
                // the caller's transaction.
                int depotNr = int.Parse(sqlReader["depotNr"].ToString());
                ReifenDepotDb reifenDepotDb = new ReifenDepotDb();
                result.Depot = reifenDepotDb.GetReifenDepotData(depotNr, conn, trans);
            }

            if (sqlReader["isReifenEingelagert"] != System.DBNull.Value)
            {
                result.IsReifenEingelagert = bool.Parse(sqlReader["isReifenEingelagert"].ToString());
            }

            if (sqlReader["isSommerReifenInUse"] != System.DBNull.Value)
            {
                result.IsSommerReifenInUse = bool.Parse(sqlReader["isSommerReifenInUse"].ToString());
            }

            if (sqlReader["customerNr"] != System.DBNull.Value)
            {
                long customerNr = long.Parse(sqlReader["customerNr"].ToString());
                // The customer is built only from its number and an empty string, without conn or
                // trans. The car and depot, by contrast, are loaded through the open transaction.
                result.Customer = new ClsCustomer(customerNr, "");   // Ohne Cars
            }

            if (sqlReader["fahrzeugNr"] != System.DBNull.Value)
            {
                long fahrzeugNr = long.Parse(sqlReader["fahrzeugNr"].ToString());
                // The car object is constructed with the open connection and transaction, so its
                // loading runs while the outer reader is still open.
                result.Fahrzeug = new Car(fahrzeugNr, conn, trans);
            }

            if (sqlReader["einlagerungDatum"] != System.DBNull.Value)
            {
                // Dates are read back through DateTime.Parse on the current culture's string form.
                // A column that is DBNull leaves the model's default date.
                result.EinlagerungDatum = DateTime.Parse(sqlReader["einlagerungDatum"].ToString());
            }

            if (sqlReader["auslagerungDatum"] != System.DBNull.Value)
            {
                result.AuslagerungDatum = DateTime.Parse(sqlReader["auslagerungDatum"].ToString());
            }

            if (sqlReader["notiz"] != System.DBNull.Value)
            {
                result.Notiz = sqlReader["notiz"].ToString();
            }

            // The tire and rim lookups are keyed by result.ReifenEinlagerungNr. If that column was
            // DBNull, they run with the model's default key. The boolean argument selects summer
            // (true) or winter (false).
            ReifenDb reifenDb = new ReifenDb();
            result.ReifenInfosSommer = reifenDb.GetReifenData(result.ReifenEinlagerungNr, true, conn, trans);
            result.ReifenInfosWinter = reifenDb.GetReifenData(result.ReifenEinlagerungNr, false, conn, trans);
            FelgenDb felgenDb = new FelgenDb();
            result.FelgenInfosSommer = felgenDb.GetFelgenData(result.ReifenEinlagerungNr, true, conn, trans);
            result.FelgenInfosWinter = felgenDb.GetFelgenData(result.ReifenEinlagerungNr, false, conn, trans);
            // Every loaded record is flagged as existing, so passing it back to Save routes it to
            // Update.
            result.IsExisting = true;
            return result;
        }

        /// <summary>
        /// Reads the record short. A short form of the data reader. For visualization in a list view.
        /// </summary>
        /// <param name="sqlReader">The SQL reader.</param>
        /// <param name="conn">The connection.</param>
        /// <param name="trans">The transaction.</param>
        /// <returns>
        /// valid object of type ReifenEinlagerungShort
        /// </returns>
        private ReifenEinlagerungShort ReadRecordShort(OleDbDataReader sqlReader, OleDbConnection conn, OleDbTransaction trans)
        {
            // The short form reads only aliased columns of the current row and makes no further
            // queries. Some names differ between the two sides: depotNr goes to CustomerDepotNr,
            // ort to Place and notiz to Notice. Kundenname and the four depths come from the
            // summary columns that Insert and Update copy onto the main row.
            ReifenEinlagerungShort result = new ReifenEinlagerungShort();
            if (sqlReader["reifenEinlagerungNr"] != System.DBNull.Value)
            {
                result.ReifenEinlagerungNr = long.Parse(sqlReader["reifenEinlagerungNr"].ToString());
            }

            if (sqlReader["depotNr"] != System.DBNull.Value)
            {
                // Only the depot number is kept here; unlike ReadRecord, no depot object is
                // loaded.
                result.CustomerDepotNr = int.Parse(sqlReader["depotNr"].ToString());
            }

            if (sqlReader["isReifenEingelagert"] != System.DBNull.Value)
            {
                result.IsReifenEingelagert = bool.Parse(sqlReader["isReifenEingelagert"].ToString());
            }

            if (sqlReader["einlagerungDatum"] != System.DBNull.Value)
            {
                result.EinlagerungDatum = DateTime.Parse(sqlReader["einlagerungDatum"].ToString());
            }

            if (sqlReader["auslagerungDatum"] != System.DBNull.Value)
            {
                result.AuslagerungDatum = DateTime.Parse(sqlReader["auslagerungDatum"].ToString());
            }

            if (sqlReader["kundenname"] != System.DBNull.Value)
            {
                // This is the display name stored at save time: CustomerName with CRLF replaced,
                // or "LastName FirstName". It is not re-read from the customer table.
                result.Kundenname = sqlReader["kundenname"].ToString();
            }

            if (sqlReader["ort"] != System.DBNull.Value)
            {
                result.Place = sqlReader["ort"].ToString();
            }

            if (sqlReader["kennzeichen"] != System.DBNull.Value)
            {
                result.Kennzeichen = sqlReader["kennzeichen"].ToString();
            }

            if (sqlReader["notiz"] != System.DBNull.Value)
            {
                result.Notice = sqlReader["notiz"].ToString();
            }

            if (sqlReader["profilTiefeVorneLinks"] != System.DBNull.Value)
            {
                // The depths are the values of the tire set that was in use at the last save,
                // parsed through the current culture's string form. A DBNull depth leaves the
                // model's default.
                result.ProfilTiefeVorneLinks = double.Parse(sqlReader["profilTiefeVorneLinks"].ToString());
            }

            if (sqlReader["profilTiefeVorneRechts"] != System.DBNull.Value)
            {
                result.ProfilTiefeVorneRechts = double.Parse(sqlReader["profilTiefeVorneRechts"].ToString());
            }

            if (sqlReader["profilTiefeHintenLinks"] != System.DBNull.Value)
            {
                result.ProfilTiefeHintenLinks = double.Parse(sqlReader["profilTiefeHintenLinks"].ToString());
            }

            if (sqlReader["profilTiefeHintenRechts"] != System.DBNull.Value)
            {
                result.ProfilTiefeHintenRechts = double.Parse(sqlReader["profilTiefeHintenRechts"].ToString());
            }

            return result;
        }
        #endregion
    }
}

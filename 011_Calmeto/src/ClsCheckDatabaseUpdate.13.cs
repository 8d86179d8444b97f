/*
 * Migrates tire-storage, configuration and cash-register data in a Jet/Access database through OLE
 * DB. Every statement runs on the connection and transaction the caller passes in, and none of
 * these methods commits, so the caller decides whether the changes are kept. The Upd41 methods
 * walk a reader over T_Reifen or T_ReifenEinlagerung and issue one parameterized INSERT or UPDATE
 * per row; CreateReifenWinterRecordsUpd41 also passes each inserted key to
 * CreateFelgenWinterRecordsUpd41. The Upd40 methods each add one column through ExecuteQuery and
 * then fill it with a default value for existing rows. Each method returns a bool; an exception is
 * logged, shown in a message box and returned as false.
 */
using System;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        #region CreateReifenWinterRecordsUpd41(OleDbConnection conn, OleDbTransaction trans)
        /// <summary>
        /// For each T_Reifen row that has a key, inserts a second T_Reifen row that copies the
        /// listed fields but carries the opposite isSommerReifen flag. It then lets
        /// CreateFelgenWinterRecordsUpd41 add the records for that key. It returns true only when
        /// every insert affected a row and every follow-up call succeeded. The first failure ends
        /// the loop and yields false, as does any exception. An empty table yields true.
        /// </summary>
        private bool CreateReifenWinterRecordsUpd41(OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            try
            {
                // Rows are read newest key first. The reader stays open while the per-row inserts
                // run on the same connection and transaction.
                String cmdStrSelect = "SELECT * FROM T_Reifen ORDER BY reifenEinlagerungNr DESC";
                OleDbCommand cmdSelect = new OleDbCommand(cmdStrSelect, conn);
                cmdSelect.Transaction = trans;
                OleDbDataReader osdrDataReader = cmdSelect.ExecuteReader();
                bool breakProcess = false;
                // Read() is evaluated before the flag, so after a failure the reader advances one
                // more row but does not process it, and then the loop ends.
                while (osdrDataReader.Read() && !breakProcess)
                {
                    // Rows with a NULL key are skipped. They insert nothing and do not affect the
                    // result.
                    if (!osdrDataReader["reifenEinlagerungNr"].Equals(DBNull.Value))
                    {
                        //T_Reifen
                        long reifenEinlagerungNr = long.Parse(osdrDataReader["reifenEinlagerungNr"].ToString());
                        // Text fields go through ToString, so a NULL becomes an empty string
                        // instead of an error.
                        string hersteller = osdrDataReader["hersteller"].ToString();
                        string profil = osdrDataReader["profil"].ToString();
                        string groesse = osdrDataReader["groesse"].ToString();
                        // Yes/No values print as True or False, which bool.Parse accepts. A NULL
                        // prints as an empty string, so bool.Parse throws FormatException and the
                        // catch turns the whole run into false.
                        bool komplettRaeder = bool.Parse(osdrDataReader["komplettRaeder"].ToString());
                        bool mischbereifung = bool.Parse(osdrDataReader["mischbereifung"].ToString());
                        bool loseReifen = bool.Parse(osdrDataReader["loseReifen"].ToString());
                        bool vorneGleichHinten = bool.Parse(osdrDataReader["vorneGleichHinten"].ToString());
                        string reifenArt = osdrDataReader["reifenArt"].ToString();
                        // Numbers are formatted and parsed with the current culture on both sides.
                        // A NULL count or tread depth throws here, with the same result as above.
                        long anzahlReifenGesamt = long.Parse(osdrDataReader["anzahlReifenGesamt"].ToString());
                        double profilTiefeVorneLinks = double.Parse(osdrDataReader["profilTiefeVorneLinks"].ToString());
                        double profilTiefeVorneRechts = double.Parse(osdrDataReader["profilTiefeVorneRechts"].ToString());
                        double profilTiefeHintenLinks = double.Parse(osdrDataReader["profilTiefeHintenLinks"].ToString());
                        double profilTiefeHintenRechts = double.Parse(osdrDataReader["profilTiefeHintenRechts"].ToString());
                        string reifenAlter = osdrDataReader["reifenAlter"].ToString();
                        bool isSommerReifen = bool.Parse(osdrDataReader["isSommerReifen"].ToString());
                        OleDbCommand cmd = new OleDbCommand();
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        // The placeholders carry names, but the OLE DB provider binds parameters
                        // by position. The Add calls below must therefore stay in the same order
                        // as this VALUES list.
                        String cmdStr = "INSERT INTO T_Reifen (reifenEinlagerungNr, hersteller, profil, groesse, komplettRaeder, mischbereifung" +
                                        ", loseReifen, vorneGleichHinten, reifenArt, anzahlReifenGesamt, profilTiefeVorneLinks, profilTiefeVorneRechts" +
                                        ", profilTiefeHintenLinks, profilTiefeHintenRechts, reifenAlter, isSommerReifen) " +
                                        "VALUES (@reifenEinlagerungNr, @hersteller, @profil, @groesse, @komplettRaeder, @mischbereifung, @loseReifen, @vorneGleichHinten" +
                                        ", @reifenArt, @anzahlReifenGesamt, @profilTiefeVorneLinks, @profilTiefeVorneRechts, @profilTiefeHintenLinks" +
                                        ", @profilTiefeHintenRechts, @reifenAlter, @isSommerReifen)";
                        cmd.CommandText = cmdStr;
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new OleDbParameter("@reifenEinlagerungNr", reifenEinlagerungNr));
                        cmd.Parameters.Add(new OleDbParameter("@hersteller", hersteller));
                        cmd.Parameters.Add(new OleDbParameter("@profil", profil));
                        cmd.Parameters.Add(new OleDbParameter("@groesse", groesse));
                        cmd.Parameters.Add(new OleDbParameter("@komplettRaeder", komplettRaeder));
                        cmd.Parameters.Add(new OleDbParameter("@mischbereifung", mischbereifung));
                        cmd.Parameters.Add(new OleDbParameter("@loseReifen", loseReifen));
                        cmd.Parameters.Add(new OleDbParameter("@vorneGleichHinten", vorneGleichHinten));
                        cmd.Parameters.Add(new OleDbParameter("@reifenArt", reifenArt));
                        // The count and the four depths get an explicit OleDbType instead of the
                        // type inferred from the CLR value. The long count is sent as a 32-bit
                        // Integer.
                        OleDbParameter osp1 = new OleDbParameter("@anzahlReifenGesamt", OleDbType.Integer);
                        osp1.Value = anzahlReifenGesamt;
                        cmd.Parameters.Add(osp1);
                        OleDbParameter osp2 = new OleDbParameter("@profilTiefeVorneLinks", OleDbType.Double);
                        osp2.Value = profilTiefeVorneLinks;
                        cmd.Parameters.Add(osp2);
                        OleDbParameter osp3 = new OleDbParameter("@profilTiefeVorneRechts", OleDbType.Double);
                        osp3.Value = profilTiefeVorneRechts;
                        cmd.Parameters.Add(osp3);
                        OleDbParameter osp4 = new OleDbParameter("@profilTiefeHintenLinks", OleDbType.Double);
                        osp4.Value = profilTiefeHintenLinks;
                        cmd.Parameters.Add(osp4);
                        OleDbParameter osp5 = new OleDbParameter("@profilTiefeHintenRechts", OleDbType.Double);
                        osp5.Value = profilTiefeHintenRechts;
                        cmd.Parameters.Add(osp5);
                        cmd.Parameters.Add(new OleDbParameter("@reifenAlter", reifenAlter));
                        // The copy gets the negated flag. A source row with isSommerReifen true
                        // produces a row with false, and vice versa. The same negated value is
                        // passed to CreateFelgenWinterRecordsUpd41.
                        cmd.Parameters.Add(new OleDbParameter("@isSommerReifen", !isSommerReifen));
                        // ExecuteNonQuery returns the number of affected rows. A result of 0 means
                        // nothing was inserted; this ends the loop and makes the result false.
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            // A false return from CreateFelgenWinterRecordsUpd41 also ends the
                            // loop. Rows already inserted stay in the open transaction.
                            if (!CreateFelgenWinterRecordsUpd41(reifenEinlagerungNr, !isSommerReifen, conn, trans))
                            {
                                breakProcess = true;
                            }
                        }
                        else
                        {
                            breakProcess = true;
                        }
                        if (cmd != null) cmd.Dispose();
                    }
                }
                // This line is reached only without an exception. True means every keyed row was
                // copied, and that includes the case of no rows at all.
                if (!breakProcess) retVal = true;
                osdrDataReader.Close();
                osdrDataReader.Dispose();
                cmdSelect.Dispose();
            }
            catch (Exception exp)
            {
                // The full exception text goes to the log and only the message goes to the user.
                // The method returns false instead of rethrowing and does not roll back the
                // caller's transaction.
                retVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateReifenWinterRecordsUpd41(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateReifenWinterRecordsUpd41(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }
            return retVal;
        }
        #endregion
        #region UpdateFieldIsSommerReifenInUseUpd41(OleDbConnection conn, OleDbTransaction trans)
        /// <summary>
        /// Sets T_ReifenEinlagerung.isSommerReifenInUse for each T_Reifen key, based on that row's
        /// reifenArt text: true for summer tires, false otherwise. Returns true once the whole
        /// table has been walked, whether or not any storage row matched, and false on any
        /// exception.
        /// </summary>
        private bool UpdateFieldIsSommerReifenInUseUpd41(OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            try
            {
                // Only the key and reifenArt are needed. They are read newest key first.
                String cmdStrSelect = "SELECT T_Reifen.reifenEinlagerungNr AS reifenEinlagerungNr, T_Reifen.reifenArt AS reifenArt FROM T_Reifen ORDER BY T_Reifen.reifenEinlagerungNr DESC";
                OleDbCommand cmdSelect = new OleDbCommand(cmdStrSelect, conn);
                cmdSelect.Transaction = trans;
                OleDbDataReader osdrDataReader = cmdSelect.ExecuteReader();
                // In this method the flag never ends the loop. It only holds the value written to
                // isSommerReifenInUse for the current row.
                bool breakProcess = false;
                while (osdrDataReader.Read())
                {
                    if (!osdrDataReader["reifenEinlagerungNr"].Equals(DBNull.Value))
                    {
                        //T_Reifen
                        long reifenEinlagerungNr = long.Parse(osdrDataReader["reifenEinlagerungNr"].ToString());
                        string reifenArt = osdrDataReader["reifenArt"].ToString();
                        OleDbCommand cmd = new OleDbCommand();
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        String cmdStr = "UPDATE T_ReifenEinlagerung SET isSommerReifenInUse=@isSommerReifenInUse WHERE reifenEinlagerungNr=@reifenEinlagerungNr";
                        cmd.CommandText = cmdStr;
                        cmd.Parameters.Clear();
                        // The comparison ignores surrounding spaces and case. " Sommerreifen " and
                        // "SOMMERREIFEN" give true; any other text, including an empty or NULL
                        // reifenArt, gives false.
                        if (reifenArt.Trim().ToLower().Equals("sommerreifen"))
                        {
                            //Sommerreifen
                            breakProcess = true;
                        }
                        else
                        {
                            //Winterreifen
                            breakProcess = false;
                        }
                        // Parameters bind by position, so the SET value must be added before the
                        // WHERE key.
                        cmd.Parameters.Add(new OleDbParameter("@isSommerReifenInUse", breakProcess));
                        cmd.Parameters.Add(new OleDbParameter("@reifenEinlagerungNr", reifenEinlagerungNr));
                        // The affected-row count is ignored, so a key with no storage row is
                        // skipped silently. When several T_Reifen rows share a key, the row read
                        // last decides the stored value.
                        cmd.ExecuteNonQuery();
                        if (cmd != null) cmd.Dispose();
                    }
                }
                // True means the loop finished. It does not mean any row was updated.
                retVal = true;
                osdrDataReader.Close();
                osdrDataReader.Dispose();
                cmdSelect.Dispose();
            }
            catch (Exception exp)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateFieldIsSommerReifenInUseUpd41(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::UpdateFieldIsSommerReifenInUseUpd41(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }
            return retVal;
        }
        #endregion
        #region UpdateReifenFieldsUpd41(OleDbConnection conn, OleDbTransaction trans)
        /// <summary>
        /// Copies the manufacturer name, the total tire count and the four tread depths from
        /// T_Reifen and T_ReifenHersteller into the T_ReifenEinlagerung row with the same key. The
        /// select is an inner join written in WHERE. Storage rows without a T_Reifen row, or whose
        /// tire row's hersteller has no matching herstellerNr, are therefore left unchanged.
        /// Returns true once all joined rows are processed and false on any exception.
        /// </summary>
        private bool UpdateReifenFieldsUpd41(OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            try
            {
                String cmdStrSelect = "SELECT T_ReifenEinlagerung.reifenEinlagerungNr AS reifenEinlagerungNr, T_Reifen.anzahlReifenGesamt AS anzahlReifenGesamt, " +
                                      "T_ReifenHersteller.name AS name, T_Reifen.profilTiefeVorneLinks AS profilTiefeVorneLinks, T_Reifen.profilTiefeVorneRechts AS profilTiefeVorneRechts, " +
                                      "T_Reifen.profilTiefeHintenLinks AS profilTiefeHintenLinks, T_Reifen.profilTiefeHintenRechts AS profilTiefeHintenRechts " +
                                      "FROM T_ReifenEinlagerung, T_Reifen, T_ReifenHersteller " +
                                      "WHERE T_ReifenEinlagerung.reifenEinlagerungNr=T_Reifen.reifenEinlagerungNr " +
                                      "AND T_Reifen.hersteller=T_ReifenHersteller.herstellerNr ORDER BY T_ReifenEinlagerung.reifenEinlagerungNr DESC";

                OleDbCommand cmdSelect = new OleDbCommand(cmdStrSelect, conn);
                cmdSelect.Transaction = trans;
                OleDbDataReader osdrDataReader = cmdSelect.ExecuteReader();
                while (osdrDataReader.Read())
                {
                    if (!osdrDataReader["reifenEinlagerungNr"].Equals(DBNull.Value))
                    {
                        //T_Reifen
                        long reifenEinlagerungNr = long.Parse(osdrDataReader["reifenEinlagerungNr"].ToString());
                        // int.Parse throws on a NULL or on a count outside the Int32 range, and
                        // the catch then makes the whole run return false.
                        int anzahlReifenGesamt = int.Parse(osdrDataReader["anzahlReifenGesamt"].ToString());
                        string name = osdrDataReader["name"].ToString();
                        double profilTiefeVorneLinks = double.Parse(osdrDataReader["profilTiefeVorneLinks"].ToString());
                        double profilTiefeVorneRechts = double.Parse(osdrDataReader["profilTiefeVorneRechts"].ToString());
                        double profilTiefeHintenLinks = double.Parse(osdrDataReader["profilTiefeHintenLinks"].ToString());
                        double profilTiefeHintenRechts = double.Parse(osdrDataReader["profilTiefeHintenRechts"].ToString());
                        OleDbCommand cmd = new OleDbCommand();
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        // Parameters bind by position, so the order below must be: name, count,
                        // the four depths, then the key.
                        String cmdStr = "UPDATE T_ReifenEinlagerung SET reifenHerstellerName=@reifenHerstellerName, anzahlReifenGesamt=@anzahlReifenGesamt, " +
                                        "profilTiefeVorneLinks=@profilTiefeVorneLinks, profilTiefeVorneRechts=@profilTiefeVorneRechts, " +
                                        "profilTiefeHintenLinks=@profilTiefeHintenLinks, profilTiefeHintenRechts=@profilTiefeHintenRechts WHERE reifenEinlagerungNr=@reifenEinlagerungNr";
                        cmd.CommandText = cmdStr;
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new OleDbParameter("@reifenHerstellerName", name));
                        OleDbParameter osp1 = new OleDbParameter("@anzahlReifenGesamt", OleDbType.Integer);
                        osp1.Value = anzahlReifenGesamt;
                        cmd.Parameters.Add(osp1);
                        OleDbParameter osp2 = new OleDbParameter("@profilTiefeVorneLinks", OleDbType.Double);
                        osp2.Value = profilTiefeVorneLinks;
                        cmd.Parameters.Add(osp2);
                        OleDbParameter osp3 = new OleDbParameter("@profilTiefeVorneRechts", OleDbType.Double);
                        osp3.Value = profilTiefeVorneRechts;
                        cmd.Parameters.Add(osp3);
                        OleDbParameter osp4 = new OleDbParameter("@profilTiefeHintenLinks", OleDbType.Double);
                        osp4.Value = profilTiefeHintenLinks;
                        cmd.Parameters.Add(osp4);
                        OleDbParameter osp5 = new OleDbParameter("@profilTiefeHintenRechts", OleDbType.Double);
                        osp5.Value = profilTiefeHintenRechts;
                        cmd.Parameters.Add(osp5);
                        cmd.Parameters.Add(new OleDbParameter("@reifenEinlagerungNr", reifenEinlagerungNr));
                        // The affected-row count is ignored. If several joined rows share a key,
                        // each one updates the same storage row and the last one read wins.
                        cmd.ExecuteNonQuery();
                        if (cmd != null) cmd.Dispose();
                    }
                }
                retVal = true;
                osdrDataReader.Close();
                osdrDataReader.Dispose();
                cmdSelect.Dispose();
            }
            catch (Exception exp)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateReifenFieldsUpd41(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::UpdateReifenFieldsUpd41(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }
            return retVal;
        }
        #endregion
        #region UpdateCustomerFieldsUpd41(OleDbConnection conn, OleDbTransaction trans)
        /// <summary>
        /// Fills kundenname and ort in each T_ReifenEinlagerung row that has a positive customerNr.
        /// The values come from the customer loaded with that number on the same connection and
        /// transaction. Returns true when all selected rows are processed. Returns false on any
        /// exception, including one raised while loading a customer.
        /// </summary>
        private bool UpdateCustomerFieldsUpd41(OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            try
            {
                // The condition customerNr > 0 also excludes NULL customer numbers, because a
                // comparison with NULL is never true in SQL.
                String cmdStrSelect = "SELECT * FROM T_ReifenEinlagerung WHERE customerNr > 0";
                OleDbCommand cmdSelect = new OleDbCommand(cmdStrSelect, conn);
                cmdSelect.Transaction = trans;
                OleDbDataReader osdrDataReader = cmdSelect.ExecuteReader();
                while (osdrDataReader.Read())
                {
                    // This check additionally skips rows whose key is NULL.
                    if (osdrDataReader["customerNr"] != DBNull.Value && !(osdrDataReader["reifenEinlagerungNr"].Equals(DBNull.Value)))
                    {
                        //T_ReifenEinlagerung
                        long reifenEinlagerungNr = long.Parse(osdrDataReader["reifenEinlagerungNr"].ToString());
                        //Load Customer
                        ClsCustomer customer = new ClsCustomer(long.Parse(osdrDataReader["customerNr"].ToString()), conn, trans);
                        if (customer != null)
                        {
                            // Uses CustomerName when it is non-blank after trimming. Otherwise it
                            // builds "LastName FirstName" with one space: a blank CustomerName
                            // with LastName "X" and FirstName "Y" gives "X Y". If both parts are
                            // empty, the result is a single space.
                            string kundenName = "";
                            if (customer.CustomerName.Trim().Length > 0)
                                kundenName = customer.CustomerName;
                            else
                                kundenName = customer.LastName + " " + customer.FirstName;
                            OleDbCommand cmd = new OleDbCommand();
                            cmd.Connection = conn;
                            cmd.Transaction = trans;
                            // The extra customerNr condition limits the update to the storage row
                            // that references the loaded customer. The four Add calls follow the
                            // placeholder order because binding is positional.
                            String cmdStr = "UPDATE T_ReifenEinlagerung SET kundenname=@kundenname, ort=@ort WHERE reifenEinlagerungNr=@reifenEinlagerungNr " +
                                            "AND customerNr=@customerNr";
                            cmd.CommandText = cmdStr;
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(new OleDbParameter("@kundenname", kundenName));
                            cmd.Parameters.Add(new OleDbParameter("@ort", customer.Place));
                            cmd.Parameters.Add(new OleDbParameter("@reifenEinlagerungNr", reifenEinlagerungNr));
                            cmd.Parameters.Add(new OleDbParameter("@customerNr", customer.CustomerNr));
                            // The affected-row count is ignored. A row that does not match is left
                            // unchanged without an error.
                            cmd.ExecuteNonQuery();
                            if (cmd != null) cmd.Dispose();
                        }
                    }
                }
                retVal = true;
                osdrDataReader.Close();
                osdrDataReader.Dispose();
                cmdSelect.Dispose();
            }
            catch (Exception exp)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateCustomerFieldsUpd41(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::UpdateCustomerFieldsUpd41(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }
            return retVal;
        }
        #endregion
        #region UpdateFieldKennzeichenUpd41(OleDbConnection conn, OleDbTransaction trans)
        /// <summary>
        /// Copies the registration number of the referenced car into kennzeichen for each storage
        /// row with a positive fahrzeugNr. Returns true after all rows are processed and false on
        /// any exception, including one raised while loading a car.
        /// </summary>
        private bool UpdateFieldKennzeichenUpd41(OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            try
            {
                // As with customerNr, the condition > 0 also excludes NULL vehicle numbers.
                String cmdStrSelect = "SELECT * FROM T_ReifenEinlagerung WHERE fahrzeugNr > 0";
                OleDbCommand cmdSelect = new OleDbCommand(cmdStrSelect, conn);
                cmdSelect.Transaction = trans;
                OleDbDataReader osdrDataReader = cmdSelect.ExecuteReader();
                while (osdrDataReader.Read())
                {
                    if (osdrDataReader["fahrzeugNr"] != DBNull.Value && !(osdrDataReader["reifenEinlagerungNr"].Equals(DBNull.Value)))
                    {
                        //T_ReifenEinlagerung
                        long reifenEinlagerungNr = long.Parse(osdrDataReader["reifenEinlagerungNr"].ToString());
                        //Load Car
                        Car car = new Car(long.Parse(osdrDataReader["fahrzeugNr"].ToString()), conn, trans);
                        // Blank or whitespace-only registration numbers are skipped, so an
                        // existing kennzeichen is never overwritten with empty text.
                        if (car != null && car.CarRegistrationNumber.Trim().Length > 0)
                        {
                            OleDbCommand cmd = new OleDbCommand();
                            cmd.Connection = conn;
                            cmd.Transaction = trans;
                            // The update matches both the storage key and the car number. The
                            // three Add calls follow the placeholder order.
                            String cmdStr = "UPDATE T_ReifenEinlagerung SET kennzeichen=@kennzeichen WHERE reifenEinlagerungNr=@reifenEinlagerungNr " +
                                            "AND fahrzeugNr=@fahrzeugNr";
                            cmd.CommandText = cmdStr;
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(new OleDbParameter("@kennzeichen", car.CarRegistrationNumber));
                            cmd.Parameters.Add(new OleDbParameter("@reifenEinlagerungNr", reifenEinlagerungNr));
                            cmd.Parameters.Add(new OleDbParameter("@fahrzeugNr", car.CarNr));
                            cmd.ExecuteNonQuery();
                            if (cmd != null) cmd.Dispose();
                        }
                    }
                }
                retVal = true;
                osdrDataReader.Close();
                osdrDataReader.Dispose();
                cmdSelect.Dispose();
            }
            catch (Exception exp)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateFieldKennzeichenUpd41(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::UpdateFieldKennzeichenUpd41(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }
            return retVal;
        }
        #endregion
        #region HandleTableReifenUpd40(OleDbConnection conn, OleDbTransaction trans)
        /// <summary>
        /// Tabelle: Reifen
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        private bool HandleTableReifenUpd40(OleDbConnection conn, OleDbTransaction trans)
        {
            // Adds the text column reifenAlter (up to 50 characters) to T_Reifen and sets it to
            // empty text on every existing row. Returns true only when the column was created and
            // the fill ran without an exception. If ExecuteQuery reports failure, an error is
            // logged and false is returned without a message box.
            bool retVal = false;
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableReifenUpd40(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                String cmdStr = "ALTER TABLE T_Reifen ADD COLUMN reifenAlter TEXT(50);";
                // ExecuteQuery runs the ALTER TABLE on this command, which already carries conn
                // and trans. Its bool result decides whether the fill runs.
                if (ExecuteQuery(cmd, cmdStr))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableReifenUpd40(OleDbConnection, OleDbTransaction)::In the Table 'T_Reifen' the new column 'reifenAlter' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    //Set values of new field to default values (empty text)
                    cmd.CommandText = "UPDATE T_Reifen SET reifenAlter=@reifenAlter";
                    // The same command object is reused for the fill. Clearing the parameters
                    // drops anything left from the earlier call before the single value is added.
                    cmd.Parameters.Clear();
                    // Every existing row gets empty text, so no row is left NULL in the new
                    // column.
                    cmd.Parameters.Add(new OleDbParameter("@reifenAlter", ""));
                    // The affected-row count is not checked, so an empty table still counts as
                    // success.
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableReifenUpd40(OleDbConnection, OleDbTransaction)::In the Table 'T_Reifen' the values of new field 'reifenAlter' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    retVal = true;
                }
                else
                {
                    // This path is reached when ExecuteQuery returned false. No exception is
                    // raised, and the method returns false.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableReifenUpd40(OleDbConnection, OleDbTransaction)::Column 'reifenAlter' could not be created in the table T_Reifen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                if (retVal)
                {
                    if (cmd != null) cmd.Dispose();
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableReifenUpd40(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                // Any exception from the ALTER, the fill or the logging ends up here. The method
                // returns false and leaves the caller's transaction as it is.
                retVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableReifenUpd40(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableReifenUpd40(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }
            return retVal;
        }
        #endregion
        #region HandleTableConfigurationUpd40(OleDbConnection conn, OleDbTransaction trans)
        /// <summary>
        /// Tabelle: Configuration
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        private bool HandleTableConfigurationUpd40(OleDbConnection conn, OleDbTransaction trans)
        {
            // Adds databaseBackupPath (text up to 255 characters) to T_Konfiguration and sets it
            // to empty text on existing rows. It follows the same create-then-fill steps and
            // result rules as HandleTableReifenUpd40.
            bool retVal = false;
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd40(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                String cmdStr = "ALTER TABLE T_Konfiguration ADD COLUMN databaseBackupPath TEXT(255);";
                // A false result from ExecuteQuery skips the fill and leads to the error log in
                // the else branch.
                if (ExecuteQuery(cmd, cmdStr))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd40(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'databaseBackupPath' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    //Set values of new field to default values (empty text)
                    cmd.CommandText = "UPDATE T_Konfiguration SET databaseBackupPath=@databaseBackupPath";
                    // Clearing the parameters before binding the single SET value keeps the
                    // positional binding aligned with the one placeholder.
                    cmd.Parameters.Clear();
                    string backupPath = "";
                    cmd.Parameters.Add(new OleDbParameter("@databaseBackupPath", backupPath));
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd40(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the values of new field 'databaseBackupPath' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    retVal = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd40(OleDbConnection, OleDbTransaction)::Column 'databaseBackupPath' could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                if (retVal)
                {
                    if (cmd != null) cmd.Dispose();
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd40(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd40(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd40(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }
            return retVal;
        }
        #endregion
        #region HandleCashRegisterDayEndClosingUpd40(OleDbConnection conn, OleDbTransaction trans)
        /// <summary>
        /// Tabelle: CashRegisterDayEndClosing
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        private bool HandleCashRegisterDayEndClosingUpd40(OleDbConnection conn, OleDbTransaction trans)
        {
            // Adds the CURRENCY column summeBankEntnahmen to T_CashRegisterDayEndClosing and sets
            // it to zero on existing rows, so no closing row is left NULL in that column. Returns
            // true only after both steps; returns false when ExecuteQuery fails or an exception
            // occurs.
            bool retVal = false;
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleCashRegisterDayEndClosingUpd40(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                // CURRENCY is the Jet fixed-point money type.
                String cmdStr = "ALTER TABLE T_CashRegisterDayEndClosing ADD COLUMN summeBankEntnahmen CURRENCY;";
                if (ExecuteQuery(cmd, cmdStr))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleCashRegisterDayEndClosingUpd40(OleDbConnection, OleDbTransaction)::In the Table 'T_CashRegisterDayEndClosing' the new column 'summeBankEntnahmen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    //Set values of new field to default values (zero)
                    cmd.CommandText = "UPDATE T_CashRegisterDayEndClosing SET summeBankEntnahmen=@summeBankEntnahmen";
                    cmd.Parameters.Clear();
                    // The parameter is typed as Currency explicitly, and the int 0 assigned below
                    // is sent as that type.
                    OleDbParameter osp = new OleDbParameter("@summeBankEntnahmen", OleDbType.Currency);
                    osp.Value = 0;
                    cmd.Parameters.Add(osp);
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleCashRegisterDayEndClosingUpd40(OleDbConnection, OleDbTransaction)::In the Table 'T_CashRegisterDayEndClosing' the values of new field 'summeBankEntnahmen' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    retVal = true;
                }
                else
                {
                    // This path is reached when ExecuteQuery returned false. It only logs, and the
                    // method returns false.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleCashRegisterDayEndClosingUpd40(OleDbConnection, OleDbTransaction)::Column 'summeBankEntnahmen' could not be created in the table T_CashRegisterDayEndClosing!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                if (retVal)
                {
                    if (cmd != null) cmd.Dispose();
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleCashRegisterDayEndClosingUpd40(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleCashRegisterDayEndClosingUpd40(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleCashRegisterDayEndClosingUpd40(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }
            return retVal;
        }
        #endregion
        #region HandleCashRemovalDepositTableUpd40(OleDbConnection conn, OleDbTransaction trans)
        /// <summary>
        /// Table: CashRemovalDeposit
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        private bool HandleCashRemovalDepositTableUpd40(OleDbConnection conn, OleDbTransaction trans)
        {
            // Adds the Yes/No column isBankRemoval to T_CashRemovalDeposit and sets it to false on
            // every existing row. It uses the same create-then-fill steps and result rules as the
            // other Upd40 methods.
            bool retVal = false;
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleCashRemovalDepositTableUpd40(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                // YESNO is the Jet boolean column type.
                String cmdStr = "ALTER TABLE T_CashRemovalDeposit ADD COLUMN isBankRemoval YESNO;";
                if (ExecuteQuery(cmd, cmdStr))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleCashRemovalDepositTableUpd40(OleDbConnection, OleDbTransaction)::In the Table 'T_CashRemovalDeposit' the new column 'isBankRemoval' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    //Set values of new field to default values which is the same as 'false'
                    cmd.CommandText = "UPDATE T_CashRemovalDeposit SET isBankRemoval=@isBankRemoval";
                    cmd.Parameters.Clear();
                    // The CLR false is bound as a Boolean parameter, so every existing removal or
                    // deposit row reads as not a bank removal.
                    cmd.Parameters.Add(new OleDbParameter("@isBankRemoval", false));
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleCashRemovalDepositTableUpd40(OleDbConnection, OleDbTransaction)::In the Table 'T_CashRemovalDeposit' the values of new field 'isBankRemoval' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    retVal = true;
                }
                else
                {
                    // This path is reached when ExecuteQuery returned false. The column may be
                    // missing, and the method returns false without showing a message box.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleCashRemovalDepositTableUpd40(OleDbConnection, OleDbTransaction)::Column 'isBankRemoval' could not be created in the table T_CashRemovalDeposit!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                if (retVal)
                {
                    if (cmd != null) cmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleCashRemovalDepositTableUpd40(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                // As in the other methods, any exception is logged in full, shown to the user and
                // returned as false.
                retVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleCashRemovalDepositTableUpd40(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleCashRemovalDepositTableUpd40(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }
            return retVal;
        }
        #endregion
    }
}

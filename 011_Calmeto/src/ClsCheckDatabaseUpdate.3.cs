/*
 * Applies one-time schema changes to a Jet database through OLE DB: it drops and adds columns on
 * T_Auftrag, T_Angebot and T_Rechnung, creates the T_CreditNote and T_CreditNoteRows tables, fills
 * newly added columns with starting values for existing rows, and copies abholTermin text into the
 * pickUpDate column of T_FahrzeugAuftrag. The per-table methods receive one shared OleDbCommand
 * and pass it to ExecuteQuery for each ALTER statement; ExecuteQuery swaps in the SQL text and
 * turns an exception into a logged false. Each step sits inside the success branch of the step
 * before it, so the first failing step ends the chain, is logged by column name, and makes the
 * method return false. Steps that succeeded before a failure are not undone here, and running a
 * method again starts over from its first statement, including statements already applied. Each
 * method catches exceptions itself, reports them through ClsLog and returns a bool.
 */
using System;
using JetOleDb;
using System.Windows.Forms;
namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        /// <summary>
        /// Runs one non-query statement on the caller's command and reports success as a bool
        /// instead of throwing. The per-table methods chain their ALTER statements on this result.
        /// </summary>
        private bool ExecuteQuery(OleDbCommand cmd, string cmd_text)
        {
            bool isOk = false;
            try
            {
                // Overwrites whatever CommandText the shared command held before. Only CommandText
                // changes; any parameters already added to cmd stay attached.
                cmd.CommandText = cmd_text;
                cmd.ExecuteNonQuery();
                isOk = true;
            }
            catch (Exception ex)
            {
                // Any exception from the statement, such as a failing ALTER, is logged here with
                // full details and becomes false. Callers learn of the failure only through the
                // return value and add their own column-specific log line.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::ExecuteQuery(OleDbCommand, string):\n"
                        + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isOk = false;
            }
            return isOk;
        }
        /// <summary>
        /// Copies each accepted abholTermin value of T_FahrzeugAuftrag into pickUpDate as a
        /// DateTime, matching rows by lfdNr. Example: a row with lfdNr 42 whose abholTermin text
        /// ClsUtil.IsDate accepts gets one UPDATE that sets pickUpDate to the parsed date for lfdNr
        /// 42. Rows whose text IsDate rejects are skipped without a log entry. The method returns
        /// false only when an exception escapes the loop. An UPDATE that changes no row is logged
        /// but leaves the result true.
        /// </summary>
        private bool CopyAbholTerminDataToNewField(OleDbConnection conn)
        {
            bool isOk = true;
            try
            {
                // The WHERE clause already drops null values. The DBNull check inside the loop
                // repeats that guard for each row.
                String cmd_text = @"SELECT * FROM T_FahrzeugAuftrag WHERE abholTermin IS NOT NULL;";
                OleDbCommand cmd = new OleDbCommand(cmd_text, conn);
                OleDbDataReader reader = cmd.ExecuteReader();
                ClsUtil util = new ClsUtil();
                String newDateString = "";
                long jobNr = -1;
                while (reader.Read())
                {
                     // Reset for every row so that text from the previous row cannot carry over
                     // into this one.
                     newDateString = "";
                    if (!((reader["abholTermin"]) == DBNull.Value))
                    {
                        newDateString = (reader["abholTermin"]).ToString();
                        // IsDate screens the text before DateTime.Parse, which throws on text it
                        // cannot read. A throw there would end the whole loop through the catch
                        // below and skip all remaining rows.
                        if (util.IsDate(newDateString))
                        {
                            // lfdNr is read as text and parsed to Int64. A value that is not a
                            // whole number throws and aborts the remaining rows.
                            jobNr = Int64.Parse(reader["lfdNr"].ToString());
                            DateTime pickUpDate = DateTime.Parse(newDateString);
                            // A new parameterised command is built for each qualifying row and
                            // runs on the same connection while the reader is still open.
                            cmd_text = "UPDATE T_FahrzeugAuftrag SET pickUpDate = @abholTermin " +
                                    "WHERE lfdNr=@lfdNr;";
                            OleDbCommand cmdUpdt = new OleDbCommand(cmd_text, conn);
                            // The parameters are added in the order their placeholders appear in
                            // the UPDATE text, date first and key second. Keep that order when
                            // editing the statement.
                            cmdUpdt.Parameters.Add(new OleDbParameter("@abholTermin", pickUpDate));
                            cmdUpdt.Parameters.Add(new OleDbParameter("@lfdNr", jobNr));
                            // ExecuteNonQuery returns the number of rows changed. Zero means no
                            // row matched this lfdNr; that case is logged with the job number but
                            // does not change isOk.
                            if (cmdUpdt.ExecuteNonQuery() > 0)
                            { /* do nothing... */ }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CopyAbholTerminDataToNewField(OleDbConnection):"
                                    + "Error is occured. The copy of abholTermin data to the new column is failed! UniqueJobNr: " + jobNr, ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            cmdUpdt.Dispose();
                        }
                    }
                }
                // These lines run only when the loop finishes without an exception.
                cmd.Dispose();
                cmd = null;
                reader.Close();
                reader.Dispose();
            }
            catch (Exception ex)
            {
                // Unlike the other methods here, this path also shows the exception message in a
                // MessageBox. That call blocks until the user dismisses it.
                isOk = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CopyAbholTerminDataToNewField(OleDbConnection):\n"
                                        + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CopyAbholTerminDataToNewField(OleDbConnection):\n" + ex.Message);
            }
            return isOk;
        }
        /// <summary>
        /// Creates T_CreditNote and then T_CreditNoteRows on one command. It returns true only when
        /// both CREATE TABLE statements succeed. If the first succeeds and the second throws, the
        /// method returns false while T_CreditNote remains in the database.
        /// </summary>
        private bool HandleCreditNoteTables(OleDbConnection conn)
        {
            bool isOk = false;
            try
            {
                // autoCreditNoteNr is a COUNTER primary key. The YESNO columns get defaults, so
                // rows inserted without them start as False, except calculateTax, which defaults
                // to True.
                string newTableSql = @"CREATE TABLE T_CreditNote (autoCreditNoteNr COUNTER NOT NULL, "
                            + "prefix TEXT(20), creditNoteNr LONG NOT NULL, prefixContainsYear YESNO Default False, "
                            + "prefixContainsMonth YESNO Default False, separator TEXT(5), suffix TEXT(20), "
                            + "reportName TEXT(100), subject LONGTEXT, paymentTerms LONGTEXT, footer LONGTEXT, "
                            + "creationDate DATE NOT NULL, referenceText TEXT (20), "
                            + "calculateTax YESNO Default True, employeeNr LONG, employeeFirstName TEXT(30), "
                            + "employeeLastName TEXT(30), customerNr LONG, salutation TEXT(80), customerName TEXT(100), "
                            + "contactPerson TEXT(100), titel TEXT(100), uidNummer TEXT(50), address TEXT(200), zip TEXT(10), "
                            + "place TEXT(100), country TEXT(100), zuHanden TEXT(255), isCanceled YESNO Default False, "
                            + "isPaid YESNO Default False, isCopy YESNO Default False, CONSTRAINT PrimaryKeyS PRIMARY KEY(autoCreditNoteNr))";

                OleDbCommand command = new OleDbCommand(newTableSql, conn);
                command.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleCreditNoteTables(OleDbCommand)::" +
                                               "Table T_CreditNote successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // autoCreditNoteNr here is a plain LONG NOT NULL with the same name as the COUNTER
                // key of T_CreditNote. This statement declares no FOREIGN KEY constraint between
                // the two tables.
                string rowTableSql = @"CREATE TABLE T_CreditNoteRows (creditNoteRowNr COUNTER NOT NULL, "
                                   + "autoCreditNoteNr LONG NOT NULL, productNr LONG NOT NULL, producerProductNr TEXT(50), productName TEXT(255), categoryName TEXT(100), description LONGTEXT, "
                                   + "productPrice CURRENCY NOT NULL, quantity DOUBLE, unit TEXT(50), rabatePercent SINGLE, taxPercent SINGLE, "
                                   + "CONSTRAINT PrimaryKeyS PRIMARY KEY(creditNoteRowNr))";

                // The command is reused with new text. It carries no parameters, so only
                // CommandText has to change.
                command.CommandText = rowTableSql;
                command.ExecuteNonQuery();
                // isOk becomes true only after both CREATE statements have run.
                isOk = true;

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleCreditNoteTables(OleDbCommand)::" +
                                               "Tables T_CreditNote and T_CreditNoteRows successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                isOk = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleCreditNoteTables(OleDbCommand):\n"
                                        + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isOk;
        }
        /// <summary>
        /// Adds seven columns to T_Auftrag one ALTER at a time, each only after the previous one
        /// succeeded. It then fills them for every existing row: the two prefix flags false,
        /// separator, subject, paymentTerms and footer empty, and calculateTax true. It also resets
        /// bezeichnung, externalReferenceNr, prefix and suffix to empty and status to 1.
        /// kindOfDocument and reportDescJob are taken from a ClsNumberCycles built for
        /// Documents.Auftrag. It returns true only when every ALTER and UPDATE completed.
        /// </summary>
        private bool HandleTable_T_Auftrag(OleDbCommand cmd)
        {
            bool isOk = false;
            try
            {
                // Order matters here. A failure at separator, for example, leaves
                // prefixContainsYear and prefixContainsMonth added and the later columns missing,
                // and the method returns false.
                string sqlText = "ALTER TABLE T_Auftrag ADD prefixContainsYear YESNO;";
                if (ExecuteQuery(cmd, sqlText))
                {
                    sqlText = "ALTER TABLE T_Auftrag ADD prefixContainsMonth YESNO;";
                    if (ExecuteQuery(cmd, sqlText))
                    {
                        sqlText = "ALTER TABLE T_Auftrag ADD separator TEXT(5);";
                        if (ExecuteQuery(cmd, sqlText))
                        {
                            sqlText = "ALTER TABLE T_Auftrag ADD calculateTax YESNO;";
                            if (ExecuteQuery(cmd, sqlText))
                            {
                                sqlText = "ALTER TABLE T_Auftrag ADD subject LONGTEXT;";
                                // Failures at subject, paymentTerms or footer have no else branch.
                                // They are recorded only by ExecuteQuery's exception log, and the
                                // method returns false.
                                if (ExecuteQuery(cmd, sqlText))
                                {
                                    sqlText = "ALTER TABLE T_Auftrag ADD paymentTerms LONGTEXT;";
                                    if (ExecuteQuery(cmd, sqlText))
                                    {
                                        sqlText = "ALTER TABLE T_Auftrag ADD footer LONGTEXT;";
                                        if (ExecuteQuery(cmd, sqlText))
                                        {
                                            // The UPDATEs use fresh commands on the same
                                            // connection. The shared cmd is used only for the
                                            // ALTER statements.
                                            OleDbCommand cmdAuftragSetNewCols = new OleDbCommand();
                                            cmdAuftragSetNewCols.Connection = cmd.Connection;
                                            cmdAuftragSetNewCols.CommandText = "UPDATE T_Auftrag SET prefixContainsYear=@prefixContainsYear, "
                                                    + "prefixContainsMonth=@prefixContainsMonth, separator=@separator, "
                                                    + "subject=@subject, paymentTerms=@paymentTerms, footer=@footer;";
                                            // The Boolean flags get an explicit OleDbType before
                                            // Value is set. The text parameters below are built
                                            // from name and value alone.
                                            OleDbParameter p = new OleDbParameter("@prefixContainsYear", JetOleDb.OleDbType.Boolean);
                                            p.Value = false;
                                            cmdAuftragSetNewCols.Parameters.Add(p);
                                            p = new OleDbParameter("@prefixContainsMonth", JetOleDb.OleDbType.Boolean);
                                            p.Value = false;
                                            cmdAuftragSetNewCols.Parameters.Add(p);
                                            cmdAuftragSetNewCols.Parameters.Add(new JetOleDb.OleDbParameter("@separator", ""));
                                            cmdAuftragSetNewCols.Parameters.Add(new JetOleDb.OleDbParameter("@subject", ""));
                                            cmdAuftragSetNewCols.Parameters.Add(new JetOleDb.OleDbParameter("@paymentTerms", ""));
                                            cmdAuftragSetNewCols.Parameters.Add(new JetOleDb.OleDbParameter("@footer", ""));
                                            cmdAuftragSetNewCols.ExecuteNonQuery();
                                            cmdAuftragSetNewCols.Dispose();
                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Auftrag(OleDbConnection)::" +
                                                "In the Table 'T_Auftrag' the new number cycle fields successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            // The cycle object supplies KindOfDocument, cast to
                                            // int, and NameKindOfDocument for the Auftrag document
                                            // type. Both values are written into every row by the
                                            // next UPDATE.
                                            ClsNumberCycles cycle = new ClsNumberCycles(Documents.Auftrag);
                                            OleDbCommand cmdUpdtCols = new OleDbCommand();
                                            cmdUpdtCols.Connection = cmd.Connection;
                                            // This UPDATE has no WHERE clause. Every T_Auftrag row
                                            // therefore loses its previous bezeichnung,
                                            // externalReferenceNr, prefix and suffix, and gets
                                            // status 1.
                                            cmdUpdtCols.CommandText = @"UPDATE T_Auftrag SET bezeichnung=@bezeichnung, "
                                                + "externalReferenceNr=@externalReferenceNr, "
                                                + "status=@status, prefix=@prefix, kindOfDocument=@kindOfDocument, "
                                                + "reportDescJob=@reportDescJob, suffix=@suffix;";
                                            cmdUpdtCols.Parameters.Add(new OleDbParameter("@bezeichnung", ""));
                                            cmdUpdtCols.Parameters.Add(new OleDbParameter("@externalReferenceNr", ""));
                                            cmdUpdtCols.Parameters.Add(new OleDbParameter("@status", 1));
                                            cmdUpdtCols.Parameters.Add(new OleDbParameter("@prefix", ""));
                                            cmdUpdtCols.Parameters.Add(new OleDbParameter("@kindOfDocument", (int)cycle.KindOfDocument));
                                            cmdUpdtCols.Parameters.Add(new OleDbParameter("@reportDescJob", cycle.NameKindOfDocument));
                                            cmdUpdtCols.Parameters.Add(new JetOleDb.OleDbParameter("@suffix", ""));
                                            cmdUpdtCols.ExecuteNonQuery();
                                            cmdUpdtCols.Dispose();
                                            cmdUpdtCols = new OleDbCommand();
                                            cmdUpdtCols.Connection = cmd.Connection;
                                            // calculateTax is set in its own statement, to true,
                                            // unlike the two prefix flags above, which start as
                                            // false.
                                            cmdUpdtCols.CommandText = "UPDATE T_Auftrag SET calculateTax=@calculateTax;";
                                            p = new OleDbParameter("@calculateTax", JetOleDb.OleDbType.Boolean);
                                            p.Value = true;
                                            cmdUpdtCols.Parameters.Add(p);
                                            cmdUpdtCols.ExecuteNonQuery();
                                            cmdUpdtCols.Dispose();
                                            // This line is reached only after all three UPDATEs
                                            // ran without an exception. Any throw before it goes
                                            // to the catch and returns false.
                                            isOk = true;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Auftrag(OleDbCommand)::Column 'calculateTax' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Auftrag(OleDbCommand)::Column 'separator' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Auftrag(OleDbCommand)::Column 'prefixContainsMonth' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Auftrag(OleDbCommand)::Column 'prefixContainsYear' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Auftrag(OleDbCommand):\n"
                                        + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isOk = false;
            }
            return isOk;
        }
        /// <summary>
        /// Drops rabatt, nettoBetrag, mwstBetrag and bruttoBetrag from T_Angebot. It then adds
        /// jobCreated, billCreated, kindOfDocument, suffix, prefixContainsYear, prefixContainsMonth
        /// and separator, each step nested in the previous step's success. jobCreated and
        /// billCreated are set false and kindOfDocument is set to 2 on all rows. The four
        /// number-cycle columns are filled only for rows whose pauschalAngebot is false. The method
        /// returns true only if the chain reaches the last UPDATE.
        /// </summary>
        private bool HandleTable_T_Angebot(OleDbCommand cmd)
        {
            bool isOk = false;
            try
            {
                // The four drops run first, and dropping a column discards its stored values. The
                // ADD statements below run only once all four columns are gone.
                string sqlText = "ALTER TABLE T_Angebot DROP COLUMN rabatt";
                if (ExecuteQuery(cmd, sqlText))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbConnection)::In the Table 'T_Angebot' the field 'rabatt' successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    sqlText = "ALTER TABLE T_Angebot DROP COLUMN nettoBetrag";
                    if (ExecuteQuery(cmd, sqlText))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbConnection)::In the Table 'T_Angebot' the field 'nettoBetrag' successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        sqlText = "ALTER TABLE T_Angebot DROP COLUMN mwstBetrag";
                        if (ExecuteQuery(cmd, sqlText))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbConnection)::In the Table 'T_Angebot' the field 'mwstBetrag' successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            sqlText = "ALTER TABLE T_Angebot DROP COLUMN bruttoBetrag";
                            if (ExecuteQuery(cmd, sqlText))
                            {
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbConnection)::In the Table 'T_Angebot' the field 'bruttoBetrag' successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                sqlText = "ALTER TABLE T_Angebot ADD jobCreated YESNO;";
                                if (ExecuteQuery(cmd, sqlText))
                                {
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbConnection)::In the Table 'T_Angebot' the new field 'jobCreated' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    // This UPDATE runs directly on the shared cmd rather than
                                    // through ExecuteQuery, so an exception here goes straight to
                                    // the catch at the end.
                                    cmd.CommandText = "UPDATE T_Angebot SET jobCreated=@jobCreated;";
                                    // The parameter is built from the name and the bool value
                                    // false, without an explicit OleDbType, and it binds to every
                                    // row because there is no WHERE clause.
                                    cmd.Parameters.Add(new OleDbParameter("@jobCreated", false));
                                    cmd.ExecuteNonQuery();
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbConnection)::In the Table 'T_Angebot' the values of new field 'jobCreated' successfully set to false.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    sqlText = "ALTER TABLE T_Angebot ADD billCreated YESNO;";

                                    if (ExecuteQuery(cmd, sqlText))
                                    {
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbConnection)::In the Table 'T_Angebot' the new field 'billCreated' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        cmd.CommandText = "UPDATE T_Angebot SET billCreated=@billCreated;";
                                        // Clear removes the @jobCreated parameter still attached
                                        // to the shared cmd, so only @billCreated is bound to this
                                        // statement.
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.Add(new OleDbParameter("@billCreated", false));
                                        cmd.ExecuteNonQuery();
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbConnection)::In the Table 'T_Angebot' the values of new field 'billCreated' successfully set to false.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                        // Number cycles handling...
                                        ClsNumberCycles angebot = new ClsNumberCycles(Documents.Angebot);
                                        ClsNumberCycles angeboteXt = new ClsNumberCycles(Documents.AngebotTextuell);

                                        sqlText = "ALTER TABLE T_Angebot ADD kindOfDocument INT;";
                                        if (ExecuteQuery(cmd, sqlText))
                                        {
                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbConnection)::In the Table 'T_Angebot' the new field 'kindOfDocument' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            // Every T_Angebot row gets the literal value 2. There
                                            // is no WHERE clause, and Clear below first removes
                                            // the @billCreated parameter left from the previous
                                            // UPDATE.
                                            cmd.CommandText = "UPDATE T_Angebot SET kindOfDocument=@kindOfDocument";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", 2));
                                            cmd.ExecuteNonQuery();
                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbConnection)::In the Table 'T_Angebot' the values of new field 'kindOfDocument' successfully set to corresponding values.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            sqlText = "ALTER TABLE T_Angebot ADD suffix TEXT(20);";
                                            if (ExecuteQuery(cmd, sqlText))
                                            {
                                                sqlText = "ALTER TABLE T_Angebot ADD prefixContainsYear YESNO;";
                                                if (ExecuteQuery(cmd, sqlText))
                                                {
                                                    sqlText = "ALTER TABLE T_Angebot ADD prefixContainsMonth YESNO;";
                                                    if (ExecuteQuery(cmd, sqlText))
                                                    {
                                                        sqlText = "ALTER TABLE T_Angebot ADD separator TEXT(5);";
                                                        if (ExecuteQuery(cmd, sqlText))
                                                        {
                                                            // A separate command carries the number-cycle
                                                            // UPDATE, so the shared cmd's leftover
                                                            // @kindOfDocument parameter does not mix with these
                                                            // five.
                                                            OleDbCommand cmdAngebot = new OleDbCommand();
                                                            cmdAngebot.Connection = cmd.Connection;
                                                            // The filter pauschalAngebot=@pauschalAngebot, bound
                                                            // to false, limits the update to rows where that
                                                            // flag is false. Rows with the flag true keep
                                                            // whatever the ALTER statements left in the four new
                                                            // columns.
                                                            cmdAngebot.CommandText = "UPDATE T_Angebot SET suffix=@suffix, "
                                                                    + "prefixContainsYear=@prefixContainsYear, "
                                                                    + "prefixContainsMonth=@prefixContainsMonth, "
                                                                    + "separator=@separator WHERE pauschalAngebot=@pauschalAngebot";
                                                            cmdAngebot.Parameters.Add(new OleDbParameter("@suffix", ""));
                                                            // The two flags get an explicit Boolean OleDbType,
                                                            // and suffix and separator get empty strings. The
                                                            // parameters are added in the order the placeholders
                                                            // appear.
                                                            OleDbParameter p = new OleDbParameter("@prefixContainsYear", JetOleDb.OleDbType.Boolean);
                                                            p.Value = false;
                                                            cmdAngebot.Parameters.Add(p);
                                                            p = new OleDbParameter("@prefixContainsMonth", JetOleDb.OleDbType.Boolean);
                                                            p.Value = false;
                                                            cmdAngebot.Parameters.Add(p);
                                                            cmdAngebot.Parameters.Add(new OleDbParameter("@separator", ""));
                                                            // The fifth parameter belongs to the WHERE clause
                                                            // and is therefore added last, matching its position
                                                            // in the statement.
                                                            cmdAngebot.Parameters.Add(new OleDbParameter("@pauschalAngebot", false));
                                                            cmdAngebot.ExecuteNonQuery();
                                                            cmdAngebot.CommandText = "UPDATE T_Angebot SET suffix=@suffix, "
                                                                + "prefixContainsYear=@prefixContainsYear, "
                                                                + "prefixContainsMonth=@prefixContainsMonth, "
                                                                + "separator=@separator";
                                                            cmdAngebot.Dispose();
                                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbConnection)::In the Table 'T_Angebot' the new number cycle fields successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                            // isOk is set only at the end of the innermost
                                                            // branch. Every else branch below logs which step
                                                            // failed and leaves it false.
                                                            isOk = true;
                                                        }
                                                        else
                                                        {
                                                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbCommand)::Column 'separator' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbCommand)::Column 'prefixContainsMonth' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    }
                                                }
                                                else
                                                {
                                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbCommand)::Column 'prefixContainsYear' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                }
                                            }
                                            else
                                            {
                                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbCommand)::Column 'suffix' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            }
                                        }
                                        else
                                        {
                                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbCommand)::Column 'kindOfDocument' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        }
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbCommand)::Column 'billCreated' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbCommand)::Column 'jobCreated' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbCommand)::Delete of column 'bruttoBetrag' from table T_Angebot failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbCommand)::Delete of column 'mwstBetrag' from table T_Angebot failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbCommand)::Delete of column 'nettoBetrag' from table T_Angebot failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbCommand)::Delete of column 'rabatt' from table T_Angebot failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbCommand):\n"
                                        + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isOk = false;
            }
            return isOk;
        }
        /// <summary>
        /// Same shape as the T_Angebot migration. It drops rabatt, nettoBetrag, mwstBetrag and
        /// bruttoBetrag from T_Rechnung, then adds kindOfDocument, suffix, prefixContainsYear,
        /// prefixContainsMonth and separator, stopping at the first failure. kindOfDocument is set
        /// to 1 on all rows. The number-cycle columns are filled for every row, because this UPDATE
        /// has no pauschalAngebot filter. This migration adds no jobCreated or billCreated columns.
        /// </summary>
        private bool HandleTable_T_Rechnung(OleDbCommand cmd)
        {
            bool isOk = false;
            try
            {
                string sqlText = "ALTER TABLE T_Rechnung DROP COLUMN rabatt";
                if (ExecuteQuery(cmd, sqlText))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Rechnung(OleDbConnection)::In the Table 'T_Rechnung' the field 'rabatt' successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    sqlText = "ALTER TABLE T_Rechnung DROP COLUMN nettoBetrag";
                    if (ExecuteQuery(cmd, sqlText))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Rechnung(OleDbConnection)::In the Table 'T_Rechnung' the field 'nettoBetrag' successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        sqlText = "ALTER TABLE T_Rechnung DROP COLUMN mwstBetrag";
                        if (ExecuteQuery(cmd, sqlText))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Rechnung(OleDbConnection)::In the Table 'T_Rechnung' the field 'mwstBetrag' successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            sqlText = "ALTER TABLE T_Rechnung DROP COLUMN bruttoBetrag";
                            // Unlike the three drops before it, a successful bruttoBetrag drop
                            // writes no success log line. The chain moves straight on to the
                            // number-cycle columns.
                            if (ExecuteQuery(cmd, sqlText))
                            {
                                // Number cycles handling...
                                ClsNumberCycles rechnung = new ClsNumberCycles(Documents.Rechnung);
                                sqlText = "ALTER TABLE T_Rechnung ADD kindOfDocument INT;";
                                if (ExecuteQuery(cmd, sqlText))
                                {
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Rechnung(OleDbConnection)::In the Table 'T_Rechnung' the new field 'kindOfDocument' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    // Every T_Rechnung row gets the literal value 1, through the
                                    // shared cmd and without a WHERE clause.
                                    cmd.CommandText = "UPDATE T_Rechnung SET kindOfDocument=@kindOfDocument";
                                    cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", 1));
                                    cmd.ExecuteNonQuery();
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbConnection)::In the Table 'T_Rechnung' the values of new field 'kindOfDocument' successfully set to corresponding values.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    sqlText = "ALTER TABLE T_Rechnung ADD suffix TEXT(20);";
                                    if (ExecuteQuery(cmd, sqlText))
                                    {
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Rechnung(OleDbConnection)::In the Table 'T_Rechnung' the new field 'suffix' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        sqlText = "ALTER TABLE T_Rechnung ADD prefixContainsYear YESNO;";
                                        if (ExecuteQuery(cmd, sqlText))
                                        {
                                            sqlText = "ALTER TABLE T_Rechnung ADD prefixContainsMonth YESNO;";
                                            if (ExecuteQuery(cmd, sqlText))
                                            {
                                                sqlText = "ALTER TABLE T_Rechnung ADD separator TEXT(5);";
                                                if (ExecuteQuery(cmd, sqlText))
                                                {
                                                    // A fresh command on the same connection carries the
                                                    // four-value UPDATE. Its parameters are added in
                                                    // placeholder order: suffix, the two flags, then
                                                    // separator.
                                                    OleDbCommand cmdRechnung = new OleDbCommand();
                                                    cmdRechnung.Connection = cmd.Connection;
                                                    cmdRechnung.CommandText = "UPDATE T_Rechnung SET suffix=@suffix, "
                                                            + "prefixContainsYear=@prefixContainsYear, "
                                                            + "prefixContainsMonth=@prefixContainsMonth, " + "separator=@separator;";
                                                    // suffix and separator start as empty strings and
                                                    // both prefix flags as false. The flags get an
                                                    // explicit Boolean OleDbType before their value is
                                                    // set.
                                                    cmdRechnung.Parameters.Add(new OleDbParameter("@suffix", ""));
                                                    OleDbParameter p = new OleDbParameter("@prefixContainsYear", JetOleDb.OleDbType.Boolean);
                                                    p.Value = false;
                                                    cmdRechnung.Parameters.Add(p);
                                                    p = new OleDbParameter("@prefixContainsMonth", JetOleDb.OleDbType.Boolean);
                                                    p.Value = false;
                                                    cmdRechnung.Parameters.Add(p);
                                                    cmdRechnung.Parameters.Add(new OleDbParameter("@separator", ""));
                                                    cmdRechnung.ExecuteNonQuery();
                                                    cmdRechnung.Dispose();
                                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Rechnung(OleDbConnection)::In the Table 'T_Rechnung' the values of new numeric cycle fields successfully set to corresponding values.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    // This line is reached only after every drop, ALTER
                                                    // and UPDATE above succeeded. The else branches
                                                    // below name the step that stopped the chain.
                                                    isOk = true;
                                                }
                                                else
                                                {
                                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Rechnung(OleDbCommand)::Column 'separator' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                }
                                            }
                                            else
                                            {
                                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Rechnung(OleDbCommand)::Column 'prefixContainsMonth' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            }
                                        }
                                        else
                                        {
                                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Rechnung(OleDbCommand)::Column 'prefixContainsYear' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        }
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Rechnung(OleDbCommand)::Column 'suffix' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Rechnung(OleDbCommand)::Column 'kindOfDocument' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Rechnung(OleDbCommand)::Delete of column 'bruttoBetrag' from table T_Rechnung failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Rechnung(OleDbCommand)::Delete of column 'mwstBetrag' from table T_Rechnung failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Rechnung(OleDbCommand)::Delete of column 'nettoBetrag' from table T_Rechnung failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Rechnung(OleDbCommand)::Delete of column 'rabatt' from table T_Rechnung failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                // Any exception inside the chain lands here and returns false. This includes the
                // kindOfDocument UPDATE, which runs directly on cmd and bypasses ExecuteQuery.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Rechnung(OleDbCommand):\n" +
                                ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isOk = false;
            }
            return isOk;
        }
    }
}

/*
 * Migrates a Jet database schema for update step 23. Four methods each add INTEGER columns
 * (barType and/or kassenIdentNr) to an existing table through ExecuteQuery, set every row to -1,
 * then overwrite selected rows with a real value. A fifth method creates the
 * T_CashRegisterDayEndClosing table and two indexes. All five bind a command to the caller's
 * connection and transaction, so their DDL and UPDATEs run inside that transaction, and commit or
 * rollback is left to the caller. Each returns true only when every step ran; a failed column
 * creation is logged and returns false, and any exception is logged, shown in a MessageBox and
 * also returns false.
 */
using System;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        //...........................................................................
        private bool HandleTableBillBookingsUpd23(OleDbConnection conn, OleDbTransaction trans)
        {
            // Stays false unless the end of the success path is reached, so a failed column
            // creation, a logged error or an exception all return false.
            bool handleTableBillBooking = false;
            // One command object is reused for every statement in the method; its CommandText and
            // Parameters are replaced before each execution.
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillBookingsUpd23(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Binding to the caller's connection and transaction puts the ALTER TABLE
                // statements and all UPDATEs into that transaction; this method neither commits
                // nor rolls back.
                cmd.Connection = conn;
                cmd.Transaction = trans;

                string sqlStr;

                // barType is added first; if this fails, nothing else in the method runs and false
                // is returned.
                sqlStr = "ALTER TABLE T_Rechnungsbuchungen ADD COLUMN barType INTEGER;";

                if (ExecuteQuery(cmd, sqlStr))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillBookingsUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnungsbuchungen' the new field 'barType' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // kassenIdentNr is only attempted after barType was created. If it fails, the
                    // barType column added above stays in the transaction and the method returns
                    // false without filling either column.
                    sqlStr = "ALTER TABLE T_Rechnungsbuchungen ADD COLUMN kassenIdentNr INTEGER;";

                    if (ExecuteQuery(cmd, sqlStr))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillBookingsUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnungsbuchungen' the new field 'kassenIdentNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // Every existing row first gets -1, so rows outside the later filtered
                        // update keep -1. The filtered update must run after this one, or its
                        // values would be overwritten.
                        cmd.CommandText = "UPDATE T_Rechnungsbuchungen SET kassenIdentNr=@kassenIdentNr";
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@kassenIdentNr", -1));
                        cmd.ExecuteNonQuery();

                        // The configured register number is written only when the status returned
                        // for the cash-register module name is true; otherwise every row keeps -1.
                        bool moduModuleStatusCashRegister = ClsGlobal.cConfig.GetModuleStatusFromModuleActivationStatusList(ClsGlobal.cConfig.ModuleNameCashRegister);

                        if (moduModuleStatusCashRegister)
                        {
                            // Only bookings dated on or after the start of the current calendar
                            // year receive CashRegisterUniqueNr; older bookings keep -1. Unlike
                            // the bill and credit-note methods, there is no cash filter here.
                            cmd.CommandText = "UPDATE T_Rechnungsbuchungen SET kassenIdentNr=@kassenIdentNr WHERE datum >= @datum";
                            // Clearing is needed because the -1 parameter from the previous
                            // statement is still attached to the reused command.
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(new JetOleDb.OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));
                            // The cutoff is passed as a typed Date parameter. With DateTime.Today
                            // in year Y the cutoff is Y-01-01 00:00:00, so a booking from the last
                            // evening of year Y-1 stays -1, while one at midnight on the first day
                            // of Y is included by the >= comparison.
                            JetOleDb.OleDbParameter datumParam = new JetOleDb.OleDbParameter("@datum", JetOleDb.OleDbType.Date);
                            datumParam.Value = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0); // use the first day of the current year, e.g. 01.01.2023 00:00:00
                            // Parameters are added in the order their placeholders appear in the
                            // SQL text (kassenIdentNr, then datum); keep both in the same order
                            // when editing the statement.
                            cmd.Parameters.Add(datumParam);
                            cmd.ExecuteNonQuery();

                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillBookingsUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnungsbuchungen' the value of new field 'kassenIdentNr' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }

                        // barType follows the same pattern: every row is set to -1 first and the
                        // per-name updates below overwrite it. A booking whose payment_type text
                        // equals none of the listed names keeps -1.
                        cmd.CommandText = "UPDATE T_Rechnungsbuchungen SET barType=@barType";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", -1));
                        cmd.ExecuteNonQuery();

                        // The next thirteen updates map payment_type text to a BarPaymentType
                        // member. Überweisung, Zahlschein and Erlagschein map to None; Bar and
                        // Bargeld to Bargeld; Bankomat, Kreditkarte and Kontokarte to Karten;
                        // Gutschrift, Check, Gutschein and Barcheck to Andere; PayPal to Online.
                        cmd.CommandText = "UPDATE T_Rechnungsbuchungen SET barType=@barType WHERE payment_type=@payment_type";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.None));
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Überweisung"));
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "UPDATE T_Rechnungsbuchungen SET barType=@barType WHERE payment_type=@payment_type";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.None));
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Zahlschein"));
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "UPDATE T_Rechnungsbuchungen SET barType=@barType WHERE payment_type=@payment_type";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.None));
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Erlagschein"));
                        cmd.ExecuteNonQuery();

                        // Bar and Bargeld are mapped here on the name alone. In the T_PaymentTypes
                        // migration the same names are mapped only when useForCashTrans is also
                        // true.
                        cmd.CommandText = "UPDATE T_Rechnungsbuchungen SET barType=@barType WHERE payment_type=@payment_type";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Bargeld));
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Bar"));
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "UPDATE T_Rechnungsbuchungen SET barType=@barType WHERE payment_type=@payment_type";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Bargeld));
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Bargeld"));
                        cmd.ExecuteNonQuery();

                        // Three card-style names share the Karten value, so later reports grouping
                        // by barType cannot tell them apart; payment_type itself is left
                        // unchanged.
                        cmd.CommandText = "UPDATE T_Rechnungsbuchungen SET barType=@barType WHERE payment_type=@payment_type";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Karten));
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Bankomat"));
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "UPDATE T_Rechnungsbuchungen SET barType=@barType WHERE payment_type=@payment_type";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Karten));
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Kreditkarte"));
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "UPDATE T_Rechnungsbuchungen SET barType=@barType WHERE payment_type=@payment_type";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Karten));
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Kontokarte"));
                        cmd.ExecuteNonQuery();

                        // Andere covers four unrelated names; each needs its own statement because
                        // the WHERE compares payment_type for equality with one string.
                        cmd.CommandText = "UPDATE T_Rechnungsbuchungen SET barType=@barType WHERE payment_type=@payment_type";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Andere));
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Gutschrift"));
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "UPDATE T_Rechnungsbuchungen SET barType=@barType WHERE payment_type=@payment_type";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Andere));
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Check"));
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "UPDATE T_Rechnungsbuchungen SET barType=@barType WHERE payment_type=@payment_type";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Andere));
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Gutschein"));
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "UPDATE T_Rechnungsbuchungen SET barType=@barType WHERE payment_type=@payment_type";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Andere));
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Barcheck"));
                        cmd.ExecuteNonQuery();

                        // PayPal is the only name mapped to Online. A new payment name needs its
                        // own update here and in HandleTablePaymentTypesUpd23 to keep both tables
                        // mapped alike.
                        cmd.CommandText = "UPDATE T_Rechnungsbuchungen SET barType=@barType WHERE payment_type=@payment_type";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Online));
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "PayPal"));
                        cmd.ExecuteNonQuery();

                        // Reached only when all UPDATEs ran without throwing. An update that
                        // matches no rows is not treated as an error.
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillBookingsUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnungsbuchungen' the value of new field 'barType' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // Set only after both columns exist and every back-fill update has
                        // finished.
                        handleTableBillBooking = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableBillBookingsUpd23(OleDbConnection, OleDbTransaction)::Column 'kassenIdentNr' could not be created in the table T_Rechnungsbuchungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableBillBookingsUpd23(OleDbConnection, OleDbTransaction)::Column 'barType' could not be created in the table T_Rechnungsbuchungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // The command is disposed here only when the flag is true; on the false path and
                // after an exception this method does not dispose it.
                if (handleTableBillBooking)
                {
                    if (cmd != null)
                        cmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillBookingsUpd23(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception e)
            {
                // Any exception from a statement or from the configuration lookup lands here.
                // Statements already executed on the transaction are not undone by this method, so
                // the caller has only the false result to act on.
                handleTableBillBooking = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableBillBookingsUpd23(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                // MessageBox.Show is modal, so the update stops until the user closes it. Only
                // e.Message is shown, while ClsGlobal.ExpToString writes the fuller exception text
                // to the log.
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableBillBookingsUpd23(OleDbConnection, OleDbTransaction):\n" + e.Message);
            }

            return handleTableBillBooking;
        }
        //...........................................................................

        //...........................................................................
        private bool HandleTablePaymentTypesUpd23(OleDbConnection conn, OleDbTransaction trans)
        {
            // Stays false unless the column was created and every update ran.
            bool handleTablePaymentTypes = false;
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePaymentTypesUpd23(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Bound to the caller's transaction like the other methods, so the column and its
                // values commit or roll back together with the rest of step 23.
                cmd.Connection = conn;
                cmd.Transaction = trans;

                string sqlStr;

                // Only barType is added to T_PaymentTypes; this table gets no kassenIdentNr column
                // in this step.
                sqlStr = "ALTER TABLE T_PaymentTypes ADD COLUMN barType INTEGER;";

                if (ExecuteQuery(cmd, sqlStr))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePaymentTypesUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_PaymentTypes' the new field 'barType' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    cmd.CommandText = "UPDATE T_PaymentTypes SET barType=@barType";
                    // Clearing first makes sure the statement carries exactly one parameter,
                    // whatever the shared command held before.
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", -1));
                    // Every row is reset to -1 before the targeted updates, so unmatched names and
                    // rows filtered out below keep -1.
                    cmd.ExecuteNonQuery();

                    // The three None mappings apply to matching names regardless of
                    // useForCashTrans.
                    cmd.CommandText = "UPDATE T_PaymentTypes SET barType=@barType WHERE payment_type=@payment_type";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.None));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Überweisung"));
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "UPDATE T_PaymentTypes SET barType=@barType WHERE payment_type=@payment_type";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.None));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Zahlschein"));
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "UPDATE T_PaymentTypes SET barType=@barType WHERE payment_type=@payment_type";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.None));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Erlagschein"));
                    cmd.ExecuteNonQuery();

                    // From here on each mapping also requires useForCashTrans to be true. For
                    // example, a row named Bankomat with useForCashTrans false keeps -1, while a
                    // booking with the same name in T_Rechnungsbuchungen becomes Karten.
                    cmd.CommandText = "UPDATE T_PaymentTypes SET barType=@barType WHERE payment_type=@payment_type AND useForCashTrans=@useForCashTrans";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Bargeld));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Bar"));
                    // Three parameters are added in placeholder order: barType, payment_type,
                    // useForCashTrans. The same order is repeated in each statement below.
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@useForCashTrans", true));
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "UPDATE T_PaymentTypes SET barType=@barType WHERE payment_type=@payment_type AND useForCashTrans=@useForCashTrans";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Bargeld));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Bargeld"));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@useForCashTrans", true));
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "UPDATE T_PaymentTypes SET barType=@barType WHERE payment_type=@payment_type AND useForCashTrans=@useForCashTrans";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Karten));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Bankomat"));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@useForCashTrans", true));
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "UPDATE T_PaymentTypes SET barType=@barType WHERE payment_type=@payment_type AND useForCashTrans=@useForCashTrans";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Karten));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Kreditkarte"));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@useForCashTrans", true));
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "UPDATE T_PaymentTypes SET barType=@barType WHERE payment_type=@payment_type AND useForCashTrans=@useForCashTrans";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Karten));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Kontokarte"));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@useForCashTrans", true));
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "UPDATE T_PaymentTypes SET barType=@barType WHERE payment_type=@payment_type AND useForCashTrans=@useForCashTrans";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Andere));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Gutschrift"));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@useForCashTrans", true));
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "UPDATE T_PaymentTypes SET barType=@barType WHERE payment_type=@payment_type AND useForCashTrans=@useForCashTrans";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Andere));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Check"));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@useForCashTrans", true));
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "UPDATE T_PaymentTypes SET barType=@barType WHERE payment_type=@payment_type AND useForCashTrans=@useForCashTrans";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Andere));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Gutschein"));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@useForCashTrans", true));
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "UPDATE T_PaymentTypes SET barType=@barType WHERE payment_type=@payment_type AND useForCashTrans=@useForCashTrans";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Andere));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "Barcheck"));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@useForCashTrans", true));
                    cmd.ExecuteNonQuery();

                    // PayPal, too, becomes Online only when useForCashTrans is true.
                    cmd.CommandText = "UPDATE T_PaymentTypes SET barType=@barType WHERE payment_type=@payment_type AND useForCashTrans=@useForCashTrans";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barType", BarPaymentType.Online));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@payment_type", "PayPal"));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@useForCashTrans", true));
                    cmd.ExecuteNonQuery();

                    // Unlike the bookings migration, no separate success message is logged for the
                    // back-fill; only the end message follows.
                    handleTablePaymentTypes = true;
                }
                else
                {
                    // If the column could not be added, all updates are skipped and false is
                    // returned.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePaymentTypesUpd23(OleDbConnection, OleDbTransaction)::Column 'barType' could not be created in the table T_PaymentTypes!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // Disposal again happens only on the success path.
                if (handleTablePaymentTypes)
                {
                    if (cmd != null)
                        cmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePaymentTypesUpd23(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception e)
            {
                // Same handling as the other methods: log the full exception, show its message,
                // return false and leave the transaction to the caller.
                handleTablePaymentTypes = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePaymentTypesUpd23(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTablePaymentTypesUpd23(OleDbConnection, OleDbTransaction):\n" + e.Message);
            }

            return handleTablePaymentTypes;
        }
        //...........................................................................

        //...........................................................................
        private bool HandleTableCreditNotesUpd23(OleDbConnection conn, OleDbTransaction trans)
        {
            // Stays false unless the column was added and both updates ran.
            bool handleTableCreditNotes = false;
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCreditNotesUpd23(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.Connection = conn;
                cmd.Transaction = trans;

                string sqlStr;

                // Only kassenIdentNr is added to T_CreditNote; no barType column is created here.
                sqlStr = "ALTER TABLE T_CreditNote ADD COLUMN kassenIdentNr INTEGER;";

                if (ExecuteQuery(cmd, sqlStr))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCreditNotesUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_CreditNote' the new field 'kassenIdentNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Every credit note first gets -1, which the filtered update below overwrites
                    // for qualifying rows.
                    cmd.CommandText = "UPDATE T_CreditNote SET kassenIdentNr=@kassenIdentNr";
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@kassenIdentNr", -1));
                    cmd.ExecuteNonQuery();

                    // Same gate as for bookings: without the cash-register module status, all
                    // credit notes keep -1.
                    bool moduModuleStatusCashRegister = ClsGlobal.cConfig.GetModuleStatusFromModuleActivationStatusList(ClsGlobal.cConfig.ModuleNameCashRegister);

                    if (moduModuleStatusCashRegister)
                    {
                        // Only credit notes with isBar true and creationDate on or after the start
                        // of the current year get the register number. For example, a non-cash
                        // credit note from this year, or a cash one from last year, keeps -1.
                        cmd.CommandText = "UPDATE T_CreditNote SET kassenIdentNr=@kassenIdentNr WHERE isBar=@isBar AND creationDate >= @creationDate";
                        // Removes the -1 parameter left on the reused command by the previous
                        // statement.
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@isBar", true));
                        // Typed date parameter. Placeholder order is kassenIdentNr, isBar,
                        // creationDate, matching the Add calls.
                        JetOleDb.OleDbParameter datumParam = new JetOleDb.OleDbParameter("@creationDate", JetOleDb.OleDbType.Date);
                        datumParam.Value = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0); // use the first day of the current year, e.g. 01.01.2023 00:00:00
                        cmd.Parameters.Add(datumParam);
                        cmd.ExecuteNonQuery();
                    }

                    // Logged whether or not the module branch ran, so it also appears when every
                    // row was left at -1.
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCreditNotesUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_CreditNote' the value of new field 'kassenIdentNr' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // True after column creation and the back-fill, independent of the module
                    // status.
                    handleTableCreditNotes = true;
                }
                else
                {
                    // Column creation failed, so no updates run and false is returned.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableCreditNotesUpd23(OleDbConnection, OleDbTransaction)::Column 'kassenIdentNr' could not be created in the table T_CreditNote!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // Dispose only on success, as in the other methods.
                if (handleTableCreditNotes)
                {
                    if (cmd != null)
                        cmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCreditNotesUpd23(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception e)
            {
                // Any exception returns false; earlier work on the transaction stays for the
                // caller to handle.
                handleTableCreditNotes = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableCreditNotesUpd23(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableCreditNotesUpd23(OleDbConnection, OleDbTransaction):\n" + e.Message);
            }

            return handleTableCreditNotes;
        }
        //...........................................................................

        //...........................................................................
        private bool HandleTableRechnungUpd23(OleDbConnection conn, OleDbTransaction trans)
        {
            // Stays false unless the column was added and the updates ran.
            bool handleTableRechnung = false;
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungUpd23(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.Connection = conn;
                cmd.Transaction = trans;

                string sqlStr;

                // Adds kassenIdentNr to T_Rechnung; as with credit notes, no barType column is
                // added to this table.
                sqlStr = "ALTER TABLE T_Rechnung ADD COLUMN kassenIdentNr INTEGER;";

                if (ExecuteQuery(cmd, sqlStr))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the new field 'kassenIdentNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // All bills start at -1 before the filtered assignment.
                    cmd.CommandText = "UPDATE T_Rechnung SET kassenIdentNr=@kassenIdentNr";
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@kassenIdentNr", -1));
                    cmd.ExecuteNonQuery();

                    // The register number is written only when the cash-register module status is
                    // true.
                    bool moduModuleStatusCashRegister = ClsGlobal.cConfig.GetModuleStatusFromModuleActivationStatusList(ClsGlobal.cConfig.ModuleNameCashRegister);

                    if (moduModuleStatusCashRegister)
                    {
                        // Only bills with barBill true and datum on or after the current year's
                        // first day get CashRegisterUniqueNr. This is the same filter shape as for
                        // credit notes, whereas bookings are filtered on datum alone.
                        cmd.CommandText = "UPDATE T_Rechnung SET kassenIdentNr=@kassenIdentNr WHERE barBill=@barBill AND datum >= @datum";
                        // Clears the earlier -1 parameter so the three placeholders below bind to
                        // exactly three values.
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));
                        cmd.Parameters.Add(new JetOleDb.OleDbParameter("@barBill", true));
                        // Placeholder order is kassenIdentNr, barBill, datum; the Add calls follow
                        // it.
                        JetOleDb.OleDbParameter datumParam = new JetOleDb.OleDbParameter("@datum", JetOleDb.OleDbType.Date);
                        datumParam.Value = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0); // use the first day of the current year, e.g. 01.01.2023 00:00:00
                        cmd.Parameters.Add(datumParam);
                        cmd.ExecuteNonQuery();
                    }

                    // Logged on both the module and non-module paths.
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the value of new field 'kassenIdentNr' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // True once the column exists and the back-fill finished.
                    handleTableRechnung = true;
                }
                else
                {
                    // No updates run after a failed ALTER TABLE; false is returned.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungUpd23(OleDbConnection, OleDbTransaction)::Column 'kassenIdentNr' could not be created in the table T_Rechnung!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // Disposal only when the flag is true.
                if (handleTableRechnung)
                {
                    if (cmd != null)
                        cmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungUpd23(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception e)
            {
                // Exception path: log, show the message and return false without rolling back.
                handleTableRechnung = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungUpd23(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableRechnungUpd23(OleDbConnection, OleDbTransaction):\n" + e.Message);
            }

            return handleTableRechnung;
        }
        //...........................................................................

        //...........................................................................
        private bool CreateTableCashRegisterDayEndClosingUpd23(OleDbConnection conn, OleDbTransaction trans)
        {
            // Stays false unless the table and both indexes were created.
            bool createcTable = false;

            // The start and finish log lines are outside the try, so both appear even when
            // creation fails.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCashRegisterDayEndClosingUpd23()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                // Created inside the try, so it is disposed only when all three statements
                // succeed.
                OleDbCommand cmd = new OleDbCommand();

                cmd.Connection = conn;
                cmd.Transaction = trans;

                // The table and its primary key are created in one statement. lfdNr is a COUNTER
                // (auto-number) column constrained as primary key PrimaryKeyS; money fields are
                // CURRENCY, flags YESNO, and text fields have maximum lengths of 50, 100 and 255.
                cmd.CommandText = "CREATE TABLE T_CashRegisterDayEndClosing (lfdNr COUNTER NOT NULL, createdOn DATE, "
                                  + "employeeWholeName TEXT(50), kassenIdentNr INTEGER, companyName TEXT(100), zBonNumber INTEGER, "
                                  + "countOfSaledProducts INTEGER, countOfBarBills INTEGER, sumOfTrainingBills CURRENCY, sumOfCanceledBills CURRENCY, "
                                  + "sumOfRebatte CURRENCY, sumOfCreditNotes CURRENCY, sumOfNullSales CURRENCY, isPrinted YESNO, isEmptied YESNO, "
                                  + "kassenStandStart CURRENCY, umsatzBarGeld CURRENCY, umsatzKarten CURRENCY, umsatzAndereBarZahlungsarten CURRENCY, "
                                  + "summeEinlagen CURRENCY, summeEntnahmen CURRENCY, kassenStandSoll CURRENCY, kassenStandIst CURRENCY, "
                                  + "differenzBetrag CURRENCY, zielBestandNaechsterTag CURRENCY, notice TEXT(255), CONSTRAINT PrimaryKeyS PRIMARY KEY(lfdNr))";
                // Any failure here, such as the table already existing, throws into the catch, and
                // the index statements below do not run.
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCashRegisterDayEndClosingUpd23(OleDbConnection, OleDbTransaction)::Table T_CashRegisterDayEndClosing successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Indexes can only be created after the table exists, so this order is required.
                cmd.CommandText = "CREATE INDEX createdOn_IDX ON T_CashRegisterDayEndClosing (createdOn)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCashRegisterDayEndClosingUpd23()::Index 'createdOn_IDX' in the table T_CashRegisterDayEndClosing successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The second index is on kassenIdentNr, the same register-number column the other
                // methods add to bills, bookings and credit notes.
                cmd.CommandText = "CREATE INDEX kassenIdentNr_IDX ON T_CashRegisterDayEndClosing (kassenIdentNr)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCashRegisterDayEndClosingUpd23()::Index 'kassenIdentNr_IDX' in the table T_CashRegisterDayEndClosing successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Reached only after the table and both indexes exist.
                cmd.Dispose();

                // True only when all three DDL statements completed.
                createcTable = true;
            }
            catch (Exception e)
            {
                // Any DDL already executed stays in the caller's transaction; this method only
                // reports false.
                createcTable = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableCashRegisterDayEndClosingUpd23(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableCashRegisterDayEndClosingUpd23(OleDbConnection, OleDbTransaction):\n" + e.Message);
            }

            // Logged on both the success and the failure path.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCashRegisterDayEndClosingUpd23()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return createcTable;
        }
        //...........................................................................
    } // public class ClsCheckDatabaseUpdate 
} // namespace Calmeto

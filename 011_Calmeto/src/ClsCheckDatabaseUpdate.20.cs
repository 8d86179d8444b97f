/*
 * Schema upgrade steps for the Jet database behind a cash register, each run on a connection and
 * transaction supplied by the caller. Two methods create new tables of per-tax-rate sales rows,
 * each with an index on its parent key. Three others add columns to T_Monatsbeleg, T_Jahresbeleg
 * and T_GtSpeicherstand and then fill them, either with zeros or with turnover recomputed through
 * CashRegisterDayEndClosing. Every method returns true on success and false on failure, logging
 * through ClsLog and showing a MessageBox when an exception is caught. None of them commits or
 * rolls back, so what happens to the transaction is left to the caller. Column additions go
 * through the shared ExecuteQuery helper, whose bool result gates every later step.
 */
using System;
using JetOleDb;
using System.Windows.Forms;

using Registrierkasse;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        /// <summary>
        /// Creates T_TagesbelegProduktGruppenSteuerSaetze, one row per tax rate of a daily
        /// product-group entry. steuerSatzNr is a Jet COUNTER (auto-numbered) primary key,
        /// tagesProduktGruppeNr is a 32-bit LONG link to the parent, taxPercent is a DOUBLE and
        /// salesVolume is a fixed-point CURRENCY amount. The table must not exist yet; if it does,
        /// CREATE TABLE throws and the method returns false.
        /// </summary>
        private bool CreateTableTagesbelegProduktGruppenSteuerSaetzeUpd24(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableTagesbelegProduktGruppenSteuerSaetzeUpd24()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                cmd.CommandText = "CREATE TABLE T_TagesbelegProduktGruppenSteuerSaetze (steuerSatzNr COUNTER NOT NULL, " +
                                                                                          "tagesProduktGruppeNr LONG, " +
                                                                                          "taxPercent DOUBLE, " +
                                                                                          "salesVolume CURRENCY, " +
                                                                                          "CONSTRAINT PrimaryKeyS PRIMARY KEY(steuerSatzNr))";
                // The index can only be created after this statement succeeds, because it refers
                // to the new table.
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableTagesbelegProduktGruppenSteuerSaetzeUpd24(OleDbConnection, OleDbTransaction)::Table T_TagesbelegProduktGruppenSteuerSaetze successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The index on tagesProduktGruppeNr lets all tax rows of one product group be
                // found without scanning the whole table.
                cmd.CommandText = "CREATE INDEX tagesProduktGruppeNr_IDX ON T_TagesbelegProduktGruppenSteuerSaetze (tagesProduktGruppeNr)";
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableTagesbelegProduktGruppenSteuerSaetzeUpd24()::Index 'tagesProduktGruppeNr_IDX' in the table T_TagesbelegProduktGruppenSteuerSaetze successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.Dispose();

                ret = true;
            }
            catch (Exception exp)
            {
                // Either statement can fail and land here. If the index is the one that fails, the
                // table already exists inside the caller's transaction, and only a rollback there
                // removes it.
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableTagesbelegProduktGruppenSteuerSaetzeUpd24(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);

                // MessageBox.Show blocks until the user closes it, so the upgrade pauses on this
                // dialog before returning false.
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableTagesbelegProduktGruppenSteuerSaetzeUpd24(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }

            // The start and finish lines are logged outside the try, so the finished line is
            // written even after an error.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableTagesbelegProduktGruppenSteuerSaetzeUpd24()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return ret;
        }

        /// <summary>
        /// Adds the monatsSumme column to T_Monatsbeleg and, once it exists, recomputes stored
        /// totals. It corrects the January 2016 monthly records of registers 1 and 2 and the
        /// grand-total counters of register 1 from the bill data. Returns false if the column
        /// cannot be added or any query throws.
        /// </summary>
        private bool HandleTableMonatsbelegUpd23(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;
            // One command object is shared by ExecuteQuery and every UPDATE below, so each block
            // resets its parameters before adding its own.
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd23(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.Connection = conn;
                cmd.Transaction = trans;

                String query = "ALTER TABLE T_Monatsbeleg ADD COLUMN monatsSumme CURRENCY;";

                // Everything in this branch depends on the column existing, because the UPDATE
                // statements write monatsSumme.
                if (ExecuteQuery(cmd, query))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_Monatsbeleg' the new field 'monatsSumme' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    Monatsbeleg mb = new Monatsbeleg();
                    CashRegisterDayEndClosing dayEndClosing = new CashRegisterDayEndClosing(0, true);

                    // fromDate and toDate are reused for each period below; every block sets both
                    // before use.
                    DateTime fromDate = DateTime.MinValue;
                    DateTime toDate = DateTime.MinValue;

                    decimal valueCanceledBills = 0;
                    decimal valueBarGeld = 0;
                    decimal valueKarten = 0;
                    decimal valueAndereBarArten = 0;

                    decimal valueTurnover = 0;
                    decimal valueMonatsSumme = 0;

                    // The third argument matches the register number used in this block's UPDATE.
                    // If register 1 has no January 2016 record, this correction is skipped.
                    if (mb.Exist(2016, 1, 1, conn, trans))
                    {
                        fromDate = new DateTime(2016, 1, 1, 0, 0, 0);
                        // The range covers all of January 2016, up to the last second at 23:59:59
                        // on the 31st.
                        toDate = new DateTime(2016, 01, 31, 23, 59, 59);

                        valueCanceledBills = dayEndClosing.GetSumOfCanceledBills(fromDate, toDate, 1, conn, trans);

                        valueBarGeld = dayEndClosing.GetUmsatzBarGeld(fromDate, toDate, 1, conn, trans);
                        valueKarten = dayEndClosing.GetUmsatzKarten(fromDate, toDate, 1, conn, trans);
                        valueAndereBarArten = dayEndClosing.GetUmsatzAndereBarArten(fromDate, toDate, 1, conn, trans);

                        // Turnover is cash plus cards plus other payment types minus cancelled
                        // bills. For example, 1000 + 500 + 50 - 20 gives 1530, which is written to
                        // both summeAlleBarBelege and monatsSumme.
                        valueTurnover = valueBarGeld + valueKarten + valueAndereBarArten - valueCanceledBills;
                        valueMonatsSumme = valueTurnover;

                        cmd.CommandText = "UPDATE T_Monatsbeleg SET summeAlleBarBelege=@summeAlleBarBelege, monatsSumme=@monatsSumme WHERE kassenIdentNr=@kassenIdentNr AND monat=@monat AND jahr=@jahr";
                        // OleDb with Jet binds parameters by position, not by name. Any parameters
                        // left on cmd from earlier use would shift every value, so they must be
                        // cleared first.
                        cmd.Parameters.Clear();

                        // The order of the Add calls must follow the placeholder order in the
                        // statement: summeAlleBarBelege, monatsSumme, kassenIdentNr, monat, jahr.
                        OleDbParameter parameter = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                        parameter.Value = valueTurnover;
                        cmd.Parameters.Add(parameter);

                        parameter = new OleDbParameter("@monatsSumme", OleDbType.Currency);
                        parameter.Value = valueMonatsSumme;
                        cmd.Parameters.Add(parameter);

                        cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", 1));
                        cmd.Parameters.Add(new OleDbParameter("@monat", 1));
                        cmd.Parameters.Add(new OleDbParameter("@jahr", 2016));

                        // Only the January 2016 row of register 1 is changed, because it is
                        // matched on register, month and year together.
                        cmd.ExecuteNonQuery();

                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd23(OleDbConnection, OleDbTransaction)::Zählerstände für Monatsbeleg 'Jänner 2016' wurde korrigiert! Kassenidentifikationsnummer: 1", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    // This block applies the same correction to register 2 over the same January
                    // range. Its values overwrite the variables from the register 1 block, whose
                    // results were already written.
                    if (mb.Exist(2016, 1, 2, conn, trans))
                    {
                        fromDate = new DateTime(2016, 1, 1, 0, 0, 0);
                        toDate = new DateTime(2016, 01, 31, 23, 59, 59);

                        valueCanceledBills = dayEndClosing.GetSumOfCanceledBills(fromDate, toDate, 2, conn, trans);

                        valueBarGeld = dayEndClosing.GetUmsatzBarGeld(fromDate, toDate, 2, conn, trans);
                        valueKarten = dayEndClosing.GetUmsatzKarten(fromDate, toDate, 2, conn, trans);
                        valueAndereBarArten = dayEndClosing.GetUmsatzAndereBarArten(fromDate, toDate, 2, conn, trans);

                        valueTurnover = valueBarGeld + valueKarten + valueAndereBarArten - valueCanceledBills;
                        valueMonatsSumme = valueTurnover;

                        cmd.CommandText = "UPDATE T_Monatsbeleg SET summeAlleBarBelege=@summeAlleBarBelege, monatsSumme=@monatsSumme WHERE kassenIdentNr=@kassenIdentNr AND monat=@monat AND jahr=@jahr";
                        cmd.Parameters.Clear();

                        OleDbParameter parameter = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                        parameter.Value = valueTurnover;
                        cmd.Parameters.Add(parameter);

                        parameter = new OleDbParameter("@monatsSumme", OleDbType.Currency);
                        parameter.Value = valueMonatsSumme;
                        cmd.Parameters.Add(parameter);

                        cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", 2));
                        cmd.Parameters.Add(new OleDbParameter("@monat", 1));
                        cmd.Parameters.Add(new OleDbParameter("@jahr", 2016));

                        cmd.ExecuteNonQuery();

                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd23(OleDbConnection, OleDbTransaction)::Zählerstände für Monatsbeleg 'Jänner 2016' wurde korrigiert! Kassenidentifikationsnummer: 2", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    // Register 1's grand-total row is corrected only if it exists; no other
                    // register's row is touched here.
                    GtSpeicherstand grossSt = new GtSpeicherstand();

                    if (grossSt.Exist(1, conn, trans))
                    {
                        fromDate = new DateTime(2016, 1, 1, 0, 0, 0);
                        // toDate is the current time truncated to whole seconds, so the range runs
                        // from the start of 2016 up to the moment of the upgrade.
                        toDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

                        valueCanceledBills = dayEndClosing.GetSumOfCanceledBills(fromDate, toDate, 1, conn, trans);

                        valueBarGeld = dayEndClosing.GetUmsatzBarGeld(fromDate, toDate, 1, conn, trans);
                        valueKarten = dayEndClosing.GetUmsatzKarten(fromDate, toDate, 1, conn, trans);
                        valueAndereBarArten = dayEndClosing.GetUmsatzAndereBarArten(fromDate, toDate, 1, conn, trans);

                        // This first sum, covering everything since 1 January 2016, becomes both
                        // speicherStand and jahresSpeicherStand.
                        valueTurnover = valueBarGeld + valueKarten + valueAndereBarArten - valueCanceledBills;

                        // The second sum starts at 1 February 2016 and becomes
                        // monatsSpeicherStand. For example, with 5000 since January and 3200 since
                        // February, speicherStand and jahresSpeicherStand get 5000 and
                        // monatsSpeicherStand gets 3200.
                        fromDate = new DateTime(2016, 2, 1, 0, 0, 0);
                        toDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

                        valueCanceledBills = dayEndClosing.GetSumOfCanceledBills(fromDate, toDate, 1, conn, trans);

                        valueBarGeld = dayEndClosing.GetUmsatzBarGeld(fromDate, toDate, 1, conn, trans);
                        valueKarten = dayEndClosing.GetUmsatzKarten(fromDate, toDate, 1, conn, trans);
                        valueAndereBarArten = dayEndClosing.GetUmsatzAndereBarArten(fromDate, toDate, 1, conn, trans);

                        valueMonatsSumme = valueBarGeld + valueKarten + valueAndereBarArten - valueCanceledBills;

                        // This statement needs the kassenIdentNr, monatsSpeicherStand and
                        // jahresSpeicherStand columns that HandleTableGtSpeicherstandUpd23 adds,
                        // so that method must run before this one.
                        cmd.CommandText = "UPDATE T_GtSpeicherstand SET speicherStand=@speicherStand, monatsSpeicherStand=@monatsSpeicherStand, jahresSpeicherStand=@jahresSpeicherStand WHERE kassenIdentNr=@kassenIdentNr";

                        cmd.Parameters.Clear();

                        // The parameter order again mirrors the placeholders: speicherStand,
                        // monatsSpeicherStand, jahresSpeicherStand, kassenIdentNr.
                        OleDbParameter parameter = new OleDbParameter("@speicherStand", OleDbType.Currency);
                        parameter.Value = valueTurnover;
                        cmd.Parameters.Add(parameter);

                        parameter = new OleDbParameter("@monatsSpeicherStand", OleDbType.Currency);
                        parameter.Value = valueMonatsSumme;
                        cmd.Parameters.Add(parameter);

                        parameter = new OleDbParameter("@jahresSpeicherStand", OleDbType.Currency);
                        parameter.Value = valueTurnover;
                        cmd.Parameters.Add(parameter);

                        cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", 1));

                        cmd.ExecuteNonQuery();

                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd23(OleDbConnection, OleDbTransaction)::Werte in der Tabelle GtSpeicherstand wurden korrigiert! Kassenidentifikationsnummer: 1", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_Monatsbeleg' the values of new fields 'monatsSumme', 'tagesSpeicherStand', 'monatsSpeicherStand' and 'jahresSpeicherStand' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    ret = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd23(OleDbConnection, OleDbTransaction)::Column 'monatsSumme' could not be created in the table T_Monatsbeleg!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                if (ret)
                {
                    if (cmd != null)
                        cmd.Dispose();
                }

                // This end line is inside the try, so it does not appear in the log when an
                // exception is thrown.
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd23(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                // Exceptions from the sum queries or the UPDATEs end here. The new column may
                // already exist, and only the transaction passed in can undo it.
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd23(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);

                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd23(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }

            return ret;
        }

        /// <summary>
        /// Adds jahresSumme to T_Jahresbeleg and sets it to zero in every row, since the UPDATE has
        /// no WHERE clause. The UPDATE runs only when ExecuteQuery reports that the column was
        /// added.
        /// </summary>
        private bool HandleTableJahresbelegUpd23(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableJahresbelegUpd23(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.Connection = conn;
                cmd.Transaction = trans;

                String query = "ALTER TABLE T_Jahresbeleg ADD COLUMN jahresSumme CURRENCY;";

                // A false result from ExecuteQuery skips the UPDATE; only the error line is logged
                // and false is returned.
                if (ExecuteQuery(cmd, query))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableJahresbelegUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_Jahresbeleg' the new field 'jahresSumme' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    cmd.CommandText = "UPDATE T_Jahresbeleg SET jahresSumme=@jahresSumme";

                    OleDbParameter parameter = new OleDbParameter("@jahresSumme", OleDbType.Currency);
                    // Existing rows get a new Jet column as NULL, so this sets them all to zero.
                    parameter.Value = 0;
                    cmd.Parameters.Add(parameter);

                    cmd.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableJahresbelegUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_Jahresbeleg' the values of new fields 'jahresSumme', 'tagesSpeicherStand', 'monatsSpeicherStand' and 'jahresSpeicherStand' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    ret = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableJahresbelegUpd23(OleDbConnection, OleDbTransaction)::Column 'jahresSumme' could not be created in the table T_Jahresbeleg!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                if (ret)
                {
                    if (cmd != null)
                        cmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableJahresbelegUpd23(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableJahresbelegUpd23(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);

                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableJahresbelegUpd23(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }

            return ret;
        }

        /// <summary>
        /// Extends T_GtSpeicherstand with kassenIdentNr, three CURRENCY counters and cashBillNr,
        /// then initialises every existing row. The five ALTER TABLE statements run strictly in
        /// order, each only if the one before succeeded. The first failure logs which column failed
        /// and ends the chain with false, while columns already added stay until the caller's
        /// transaction is rolled back.
        /// </summary>
        private bool HandleTableGtSpeicherstandUpd23(Int64 lastCashBillNr, OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd23(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.Connection = conn;
                cmd.Transaction = trans;

                String query = "ALTER TABLE T_GtSpeicherstand ADD COLUMN kassenIdentNr INTEGER;";

                // A false result leaves ret false and drops to the matching else branch, which
                // names the column that could not be created.
                if (ExecuteQuery(cmd, query))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the new field 'kassenIdentNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    query = "ALTER TABLE T_GtSpeicherstand ADD COLUMN tagesSpeicherStand CURRENCY;";

                    if (ExecuteQuery(cmd, query))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the new field 'tagesSpeicherStand' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        query = "ALTER TABLE T_GtSpeicherstand ADD COLUMN monatsSpeicherStand CURRENCY;";

                        if (ExecuteQuery(cmd, query))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the new field 'monatsSpeicherStand' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            query = "ALTER TABLE T_GtSpeicherstand ADD COLUMN jahresSpeicherStand CURRENCY;";

                            if (ExecuteQuery(cmd, query))
                            {
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the new field 'jahresSpeicherStand' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                query = "ALTER TABLE T_GtSpeicherstand ADD COLUMN cashBillNr LONG;";

                                if (ExecuteQuery(cmd, query))
                                {
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the new field 'cashBillNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                    // There is no WHERE clause, so every row gets the same
                                    // register number and the same starting values.
                                    cmd.CommandText = "UPDATE T_GtSpeicherstand SET kassenIdentNr=@kassenIdentNr, " +
                                                                                    "speicherStand=@speicherStand, " +
                                                                                    "tagesSpeicherStand=@tagesSpeicherStand, " +
                                                                                    "monatsSpeicherStand=@monatsSpeicherStand, " +
                                                                                    "jahresSpeicherStand=@jahresSpeicherStand, " +
                                                                                    "cashBillNr=@cashBillNr";

                                    // Binding is positional, so this first Add fills kassenIdentNr
                                    // with the register number from the global configuration.
                                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));

                                    OleDbParameter parameter = new OleDbParameter("@speicherStand", OleDbType.Currency);
                                    // All four counters start at zero, so the totals count from
                                    // this upgrade onward.
                                    parameter.Value = 0;
                                    cmd.Parameters.Add(parameter);

                                    parameter = new OleDbParameter("@tagesSpeicherStand", OleDbType.Currency);
                                    parameter.Value = 0;
                                    cmd.Parameters.Add(parameter);

                                    parameter = new OleDbParameter("@monatsSpeicherStand", OleDbType.Currency);
                                    parameter.Value = 0;
                                    cmd.Parameters.Add(parameter);

                                    parameter = new OleDbParameter("@jahresSpeicherStand", OleDbType.Currency);
                                    parameter.Value = 0;
                                    cmd.Parameters.Add(parameter);

                                    // cashBillNr stores the number one below lastCashBillNr; for
                                    // example, a lastCashBillNr of 120 is stored as 119.
                                    cmd.Parameters.Add(new OleDbParameter("@cashBillNr", (lastCashBillNr - 1)));

                                    cmd.ExecuteNonQuery();

                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd23(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the values of new fields 'kassenIdentNr', 'tagesSpeicherStand', 'monatsSpeicherStand' and 'jahresSpeicherStand' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                    ret = true;
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd23(OleDbConnection, OleDbTransaction)::Column 'cashBillNr' could not be created in the table T_GtSpeicherstand!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd23(OleDbConnection, OleDbTransaction)::Column 'jahresSpeicherStand' could not be created in the table T_GtSpeicherstand!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd23(OleDbConnection, OleDbTransaction)::Column 'monatsSpeicherStand' could not be created in the table T_GtSpeicherstand!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd23(OleDbConnection, OleDbTransaction)::Column 'tagesSpeicherStand' could not be created in the table T_GtSpeicherstand!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd23(OleDbConnection, OleDbTransaction)::Column 'kassenIdentNr' could not be created in the table T_GtSpeicherstand!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                if (ret)
                {
                    if (cmd != null)
                        cmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd23(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd23(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);

                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd23(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }

            return ret;
        }

        /// <summary>
        /// Creates T_CashRegisterDayEndClosingRows, which holds per-tax-rate sales lines of a
        /// day-end closing, linked by dayEndClosingUniqueNr and keyed by an auto-numbered rowNr. It
        /// follows the same steps as CreateTableTagesbelegProduktGruppenSteuerSaetzeUpd24 and
        /// returns false if the table already exists or either statement throws.
        /// </summary>
        private bool CreateTableCashRegisterDayEndClosingRowsUpd23(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCashRegisterDayEndClosingRowsUpd23()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                cmd.CommandText = "CREATE TABLE T_CashRegisterDayEndClosingRows (rowNr COUNTER NOT NULL, " +
                                                                                             "dayEndClosingUniqueNr LONG, " +
                                                                                             "taxPercent DOUBLE, " +
                                                                                             "salesVolume CURRENCY, " +
                                                                                             "CONSTRAINT PrimaryKeyS PRIMARY KEY(rowNr))";
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCashRegisterDayEndClosingRowsUpd23(OleDbConnection, OleDbTransaction)::Table T_CashRegisterDayEndClosingRows successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The index lets all rows of one closing be read by dayEndClosingUniqueNr without
                // scanning the table.
                cmd.CommandText = "CREATE INDEX dayEndClosingUniqueNr_IDX ON T_CashRegisterDayEndClosingRows (dayEndClosingUniqueNr)";
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCashRegisterDayEndClosingRowsUpd23()::Index 'dayEndClosingUniqueNr_IDX' in the table T_CashRegisterDayEndClosingRows successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.Dispose();

                ret = true;
            }
            catch (Exception exp)
            {
                // A failure here may leave the table created without its index until the caller's
                // transaction is rolled back.
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableCashRegisterDayEndClosingRowsUpd23(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);

                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableCashRegisterDayEndClosingRowsUpd23(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCashRegisterDayEndClosingRowsUpd23()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return ret;
        }
    }
}

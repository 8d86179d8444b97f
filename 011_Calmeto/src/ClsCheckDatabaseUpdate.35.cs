/*
 * Schema-upgrade steps for a Jet database reached through OleDb, each run on a caller-supplied
 * connection and transaction and reporting success as a bool. One adds a yes/no column to
 * T_Rechnung and sets it to false on every existing row. One creates T_CircularBills with an
 * auto-number key and two indexes. One adds two integer number-cycle columns to a table the caller
 * names. Column additions go through ExecuteQuery, whose boolean result decides whether a step
 * continues, while other statements run directly, so their exceptions reach the catch, which logs,
 * shows a message box and returns false; committing or rolling back is left to the caller.
 */
using System;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        private bool CreateFieldIsCircularBill(OleDbConnection conn, OleDbTransaction trans)
        {
            bool blnReturn = false;
            // The command is bound to the caller's transaction so the new column and its default
            // values are committed or rolled back together with the rest of the upgrade.
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                cmd.Connection = conn;
                cmd.Transaction = trans;

                ClsLog.Instance.LOG_3("ClsCheckDatabaseUpdate::CreateFieldIsCircularBill(OleDbConnection)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                
                // YESNO is the Jet boolean type; if ExecuteQuery reports false, no default is
                // written and the method returns false.
                string myQuery = "ALTER TABLE T_Rechnung ADD isCircularBill YESNO;";
                if (ExecuteQuery(cmd, myQuery))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldIsCircularBill(OleDbConnection)::In the Table 'T_Rechnung' the new field 'isCircularBill' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // set default value
                    cmd.CommandText = "UPDATE T_Rechnung SET isCircularBill=@isCircularBill";
                    // OleDb binds parameters by position, so this single parameter fills the only
                    // placeholder in the UPDATE.
                    cmd.Parameters.Add(new OleDbParameter("@isCircularBill", false));
                    cmd.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldIsCircularBill(OleDbConnection)::In the Table 'T_Rechnung' the values of new field 'isCircularBill' successfully set to the default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    blnReturn = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldIsCircularBill(OleDbCommand)::Column 'isCircularBill' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // The command is disposed only when both steps succeeded.
                if (blnReturn)
                {
                    if (cmd != null) cmd.Dispose();
                }
            }
            catch (Exception ex)
            {
                blnReturn = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldIsCircularBill(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // The message box blocks the calling thread until the user closes it, and only
                // then is false returned.
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateFieldIsCircularBill(OleDbConnection):\n" + ex.Message);
            }

            return blnReturn;
        }

        // create circle bills table
        private bool CreateTableCircularBills(OleDbConnection conn, OleDbTransaction trans)
        {
            bool blnReturn = false;
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // COUNTER gives circularBillNr an auto-incrementing value, and it is also the
                // primary key.
                cmd.CommandText = "CREATE TABLE T_CircularBills (circularBillNr COUNTER NOT NULL, billNr LONG, timeInterval INTEGER, startDate DATE, countOfReplication INTEGER, countOfCreatedCircularBills INTEGER, lastCreationDate DATE, CONSTRAINT PrimaryKeyS PRIMARY KEY(circularBillNr))";
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCircularBills()::Table T_CircularBills successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The indexes must come after CREATE TABLE because they refer to its columns.
                cmd.CommandText = "CREATE INDEX billNr_IDX ON T_CircularBills (billNr)";
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCircularBills()::Index 'billNr_IDX' in the table T_CircularBills successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.CommandText = "CREATE INDEX startDate_IDX ON T_CircularBills (startDate)";
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCircularBills()::Index 'startDate_IDX' in the table T_CircularBills successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                blnReturn = true;
            }
            catch (Exception ex)
            {
                blnReturn = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableCircularBills(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableCircularBills(OleDbConnection):\n" + ex.Message);
            }

            return blnReturn;
        }
        /// <summary>
        /// tableName is joined into the SQL text as it stands, so it must be a valid table name in
        /// this database. For example, "T_A" yields "ALTER TABLE T_A ADD numberCycleMonth
        /// INTEGER;".
        /// </summary>
        private bool CreateAdditionalNumberCycleFields(String tableName, OleDbConnection conn, OleDbTransaction trans)
        {
            bool blnReturn = false;
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                cmd.Connection = conn;
                cmd.Transaction = trans;

                ClsLog.Instance.LOG_3("ClsCheckDatabaseUpdate::CreateAdditionalNumberCycleFields(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                string myQuery = "ALTER TABLE " + tableName + " ADD numberCycleMonth INTEGER;";
                // The year column is tried only after the month column was added. If the month
                // column succeeds and the year column fails, the result is false, but the month
                // column stays in the caller's transaction.
                if (ExecuteQuery(cmd, myQuery))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalNumberCycleFields(OleDbConnection, OleDbTransaction)::In the Table '" + tableName + "' the new field 'numberCycleMonth' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    myQuery = "ALTER TABLE " + tableName + " ADD numberCycleYear INTEGER;";
                    if (ExecuteQuery(cmd, myQuery))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalNumberCycleFields(OleDbConnection, OleDbTransaction)::In the Table '" + tableName + "' the new field 'numberCycleYear' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        blnReturn = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateAdditionalNumberCycleFields(OleDbConnection, OleDbTransaction)::Column 'numberCycleYear' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateAdditionalNumberCycleFields(OleDbConnection, OleDbTransaction)::Column 'numberCycleMonth' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // As in CreateFieldIsCircularBill, the command is disposed only when both columns
                // were created.
                if (blnReturn)
                {
                    if (cmd != null) cmd.Dispose();
                }
            }
            catch (Exception ex)
            {
                blnReturn = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateAdditionalNumberCycleFields(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateAdditionalNumberCycleFields(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            return blnReturn;
        }
    }
}

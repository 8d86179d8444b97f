/*
 * Upgrades the schema of a Jet/Access database inside a transaction that the caller supplies: it
 * creates and seeds a warehouse table, ties the stock table to a warehouse number with a
 * two-column primary key, adds battery columns to two vehicle tables and adds one text column to
 * the configuration table. Each method is a private step that receives the same open connection
 * and transaction, runs its statements through OleDbCommand objects enlisted in that transaction,
 * and reports the outcome as a bool. Column additions go through the class's ExecuteQuery helper,
 * whose true or false result decides whether the follow-up statements run. Failures are logged and
 * shown in a message box instead of being rethrown, so callers learn of them only from a false
 * return value. None of these methods commits or rolls back the transaction.
 */
using System;
using System.Windows.Forms;
using JetOleDb;

namespace Calmeto{
    #region class ClsCheckDatabaseUpdate
    /// <summary>
    /// Class-description: 
    /// The CheckDatabaseUpdate is responsible for checking whether the basic infrastructure of the .mdb database is in place and adapting
    /// it to the SW requirements.
    /// </summary>
    public partial class ClsCheckDatabaseUpdate{
        #region HandleTableWarehouseManagement()
        /// <summary>
        /// Extend the table for the quantities of products by the warehouse number.
        /// </summary>
        private bool HandleTableWarehouseManagement(OleDbConnection conn, OleDbTransaction trans){
            // Becomes true once the lagerNr column exists and has been filled, after the key
            // rework has been attempted; errors while dropping or recreating the key do not change
            // it.
            bool bRet = false;
            // One command object carries the ALTER, the UPDATE and the constraint statements in
            // turn, so all of them run on the same connection and transaction.
            OleDbCommand createCmd = new OleDbCommand();
            try{
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableWarehouseManagement(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                createCmd.Connection = conn;
                createCmd.Transaction = trans;
                // In Jet DDL, LONG is a 32-bit integer column. The column has to exist first
                // because both the UPDATE and the new composite key below refer to it.
                string query_sql = "ALTER TABLE T_WarehouseManagement ADD COLUMN lagerNr LONG;";
                if (ExecuteQuery(createCmd, query_sql)){
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableWarehouseManagement(OleDbConnection, OleDbTransaction)::In the Table 'T_WarehouseManagement' the new field 'lagerNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
  
                    // Existing rows get NULL in the new column, and primary key columns may not
                    // hold NULL, so every row is set to 1 before the composite key is built.
                    // Example: rows with productNr 10 and 11 become keys (1,10) and (1,11).
                    // Because lagerNr is 1 everywhere, the new key is unique only where productNr
                    // is already unique on its own.
                    createCmd.CommandText = "UPDATE T_WarehouseManagement SET lagerNr=@lagerNr";
                    // OleDb binds parameters by position, not by name, so this single parameter
                    // fills the single placeholder and its name is only a label.
                    createCmd.Parameters.Add(new OleDbParameter("@lagerNr", 1));
                    createCmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableWarehouseManagement(OleDbConnection, OleDbTransaction)::In the Table 'T_WarehouseManagement' the values of new field 'lagerNr' successfully set to default value (all products allocated to the central warehouse).", ClsGlobal.COMPONENT_VERLOG_LIB);
       
                    try{
                        // A table holds only one primary key, so the old one must be dropped
                        // before the new one can be added. The constraint is first tried under the
                        // name PrimaryKey and, if that throws, under PK_ID_no in the nested catch.
                        createCmd.CommandText = "ALTER TABLE T_WarehouseManagement DROP CONSTRAINT PrimaryKey";
                        createCmd.ExecuteNonQuery();
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableWarehouseManagement(OleDbConnection, OleDbTransaction)::In the Table 'T_WarehouseManagement' the current primary key constraint successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    catch (Exception ex){
                        // A failed drop is logged but not rethrown, so execution moves on to the
                        // second name and then to the key creation in either case.
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableWarehouseManagement(OleDbConnection, OleDbTransaction)::delete Index 'PrimaryKey' in the table T_WarehouseManagement failed! Error Message: " + ex.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                        try{
                            createCmd.CommandText = "ALTER TABLE T_WarehouseManagement DROP CONSTRAINT PK_ID_no";
                            createCmd.ExecuteNonQuery();
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableWarehouseManagement(OleDbConnection, OleDbTransaction)::In the Table 'T_WarehouseManagement' the current primary key constraint successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                        catch (Exception exInner){
                            // If neither name can be dropped, the method still goes on to the ADD
                            // CONSTRAINT below, whose own failure is again only logged.
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableWarehouseManagement(OleDbConnection, OleDbTransaction)::delete Index 'PK_ID_no' in the table T_WarehouseManagement failed! Error Message: " + exInner.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    // Create new Primary Key (= combination with two fields --> lagerNr & productNr)
                    try{
                        // The new key reuses the name PrimaryKey and combines lagerNr with
                        // productNr, so one product can have one row per warehouse.
                        createCmd.CommandText = "ALTER TABLE T_WarehouseManagement ADD CONSTRAINT PrimaryKey PRIMARY KEY(lagerNr, productNr)";
                        createCmd.ExecuteNonQuery();
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableWarehouseManagement(OleDbConnection, OleDbTransaction)::In the Table 'T_WarehouseManagement' the new primary key constraint successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    catch (Exception ex){
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableWarehouseManagement(OleDbConnection, OleDbTransaction)::Create index 'PrimaryKey' (lagerNr, productNr) in the table T_WarehouseManagement failed! Error Message: " + ex.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    // This line is reached even when the key creation failed, so true here
                    // reflects the added and filled column, not the key.
                    bRet = true;
                }
                else{
                    // ExecuteQuery returned false, so neither the UPDATE nor any key step ran and
                    // the method returns false.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableWarehouseManagement(OleDbConnection, OleDbTransaction)::Column 'lagerNr' could not be created in the table T_WarehouseManagement!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                if (bRet == true)
                    createCmd?.Dispose();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableWarehouseManagement(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex){
                // Any exception not handled above, including one from the UPDATE, ends up here: it
                // is logged in full through ExpToString, shown in a modal message box that blocks
                // until dismissed, and turned into a false return.
                bRet = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableWarehouseManagement(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB); 
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableWarehouseManagement(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }
            return bRet;
        }
        #endregion

        #region FillTableLager()
        /// <summary>
        /// Here the !!!central warehouse!!! will be created.
        /// </summary>
        private bool FillTableLager(OleDbConnection conn, OleDbTransaction trans){
            // Starts true and is cleared when the insert reports no affected rows or when an
            // exception is caught.
            bool bRet = true;
            try{
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::FillTableLager()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // lagerNr is left out because it is the COUNTER column of T_Lager, so Jet assigns
                // it on insert.
                string insertSql = "INSERT INTO T_Lager (lagerName, shortDescription, centralWarehouse, activ) VALUES (@lagerName, @shortDescription, @centralWarehouse, @activ)";
                OleDbCommand cmd = new OleDbCommand(insertSql, conn);
                cmd.Transaction = trans;
                // Parameters must be added in the same order as the placeholders in VALUES,
                // because OleDb matches them by position: name, short description, central flag,
                // active flag. The same literal text goes into both the name and the short
                // description.
                cmd.Parameters.Add(new OleDbParameter("@lagerName", "Zentrallager"));
                cmd.Parameters.Add(new OleDbParameter("@shortDescription", "Zentrallager"));
                // Both YESNO flags are set to true, marking this row as the central warehouse and
                // as active.
                cmd.Parameters.Add(new OleDbParameter("@centralWarehouse", true));
                cmd.Parameters.Add(new OleDbParameter("@activ", true));
                // ExecuteNonQuery returns the number of affected rows, and a single-row INSERT
                // yields 1, so 0 or less means nothing was stored. Running the method twice
                // inserts a second central row, because T_Lager has no unique constraint other
                // than the counter key.
                if (cmd.ExecuteNonQuery() <= 0)
                    bRet = false;
                cmd.Dispose();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::FillTableLager()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex){
                bRet = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::FillTableLager(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB); 
                MessageBox.Show("ClsCheckDatabaseUpdate::FillTableLager(OleDbConnection):\n" + ex.Message);
            }
            return bRet;
        }
        #endregion

        #region CreateTableLager()
        /// <summary>
        /// Create the table for the warehouses (location & description).
        /// </summary>
        private bool CreateTableLager(OleDbConnection conn, OleDbTransaction trans){
            // Set true only after CREATE TABLE has executed; if T_Lager already exists, Jet raises
            // an error and the catch makes the result false.
            bool bRet = false;
            // Unlike the other steps, the start and finish log calls sit outside the try, so both
            // run even when creation fails.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableLager()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            try{
                OleDbCommand createCmd = new OleDbCommand();
                createCmd.Connection = conn;
                createCmd.Transaction = trans;
                // COUNTER makes lagerNr an auto-incrementing Long key, with the constraint named
                // PrimaryKeyS. In a new table Jet numbers the first row 1, which is the value
                // HandleTableWarehouseManagement writes into every stock row. TEXT(50) and
                // TEXT(255) cap the name and description lengths, and the two YESNO columns hold
                // boolean flags.
                createCmd.CommandText = "CREATE TABLE T_Lager (lagerNr COUNTER NOT NULL, lagerName TEXT(50), shortDescription TEXT(255), centralWarehouse YESNO, activ YESNO, CONSTRAINT PrimaryKeyS PRIMARY KEY(lagerNr))";
                createCmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableLager(OleDbConnection, OleDbTransaction)::Table T_Lager successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                bRet = true;
            }
            catch (Exception ex){
                bRet = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableLager(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB); 
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableLager(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableLager()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return bRet;
        }
        #endregion

        #region CreateAdditionalStackerKfzFieldsInTableDetailsOfDocuments()
        /// <summary>
        /// Adds four battery columns to T_CarDetailsOfDocuments, one ALTER at a time, each
        /// attempted only if the previous one succeeded. It returns true only when all four have
        /// been added; columns added before a failure remain within the transaction.
        /// </summary>
        private bool CreateAdditionalStackerKfzFieldsInTableDetailsOfDocuments(OleDbConnection conn, OleDbTransaction trans){
            bool bRet = false;
            OleDbCommand createCmd = new OleDbCommand();
            try{
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                createCmd.Connection = conn;
                createCmd.Transaction = trans;
                // Column types: DATE for nextBatteryService, TEXT(7) for batteryElectricityPower
                // and batteryElectricalVoltage, and TEXT(30) for batteryType; longer text does not
                // fit these columns.
                string query_sql = "ALTER TABLE T_CarDetailsOfDocuments ADD COLUMN nextBatteryService DATE;";
                if (ExecuteQuery(createCmd, query_sql)){
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::In the Table 'T_CarDetailsOfDocuments' the new field 'nextBatteryService' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    query_sql = "ALTER TABLE T_CarDetailsOfDocuments ADD COLUMN batteryElectricityPower TEXT(7);";
                    if (ExecuteQuery(createCmd, query_sql)){
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::In the Table 'T_CarDetailsOfDocuments' the new field 'batteryElectricityPower' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        query_sql = "ALTER TABLE T_CarDetailsOfDocuments ADD COLUMN batteryElectricalVoltage TEXT(7);";
                        if (ExecuteQuery(createCmd, query_sql)){
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::In the Table 'T_CarDetailsOfDocuments' the new field 'batteryElectricalVoltage' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            query_sql = "ALTER TABLE T_CarDetailsOfDocuments ADD COLUMN batteryType TEXT(30);";
                            if (ExecuteQuery(createCmd, query_sql)){
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::In the Table 'T_CarDetailsOfDocuments' the new field 'batteryType' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                // Only this innermost success sets bRet. Example: if
                                // batteryElectricalVoltage fails, nextBatteryService and
                                // batteryElectricityPower are already added, batteryType is never
                                // tried, and the method returns false.
                                bRet = true;
                            }
                            else{
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::Column 'batteryType' could not be created in the table T_CarDetailsOfDocuments!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else{
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::Column 'batteryElectricalVoltage' could not be created in the table T_CarDetailsOfDocuments!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else{
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::Column 'batteryElectricityPower' could not be created in the table T_CarDetailsOfDocuments!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else{
                    // The else branches mirror the chain from the inside out, so the single error
                    // line that is written names the first column that failed.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::Column 'nextBatteryService' could not be created in the table T_CarDetailsOfDocuments!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                if (bRet == true)
                    createCmd?.Dispose();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex){
                bRet = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }
            return bRet;
        }
        #endregion

        #region CreateAdditionalStackerKfzFields()
        /// <summary>
        /// Runs the same four-column chain as
        /// CreateAdditionalStackerKfzFieldsInTableDetailsOfDocuments, with identical names and
        /// types, but on T_Fahrzeuge. A failure stops the chain at that column, and true is
        /// returned only if all four columns are added.
        /// </summary>
        private bool CreateAdditionalStackerKfzFields(OleDbConnection conn, OleDbTransaction trans){
            bool bRet = false;
            OleDbCommand createCmd = new OleDbCommand();
            try{
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFields(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                createCmd.Connection = conn;
                createCmd.Transaction = trans;
                string query_sql = "ALTER TABLE T_Fahrzeuge ADD COLUMN nextBatteryService DATE;";
                if (ExecuteQuery(createCmd, query_sql)){
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFields(OleDbConnection, OleDbTransaction)::In the Table 'T_Fahrzeuge' the new field 'nextBatteryService' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    query_sql = "ALTER TABLE T_Fahrzeuge ADD COLUMN batteryElectricityPower TEXT(7);";
                    if (ExecuteQuery(createCmd, query_sql)){
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFields(OleDbConnection, OleDbTransaction)::In the Table 'T_Fahrzeuge' the new field 'batteryElectricityPower' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        query_sql = "ALTER TABLE T_Fahrzeuge ADD COLUMN batteryElectricalVoltage TEXT(7);";
                        if (ExecuteQuery(createCmd, query_sql)){
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFields(OleDbConnection, OleDbTransaction)::In the Table 'T_Fahrzeuge' the new field 'batteryElectricalVoltage' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            query_sql = "ALTER TABLE T_Fahrzeuge ADD COLUMN batteryType TEXT(30);";
                            if (ExecuteQuery(createCmd, query_sql)){
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFields(OleDbConnection, OleDbTransaction)::In the Table 'T_Fahrzeuge' the new field 'batteryType' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                // bRet is set only here, so a partly completed chain returns false
                                // even though its earlier columns remain.
                                bRet = true;
                            }
                            else{
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFields(OleDbConnection, OleDbTransaction)::Column 'batteryType' could not be created in the table T_Fahrzeuge!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else{
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFields(OleDbConnection, OleDbTransaction)::Column 'batteryElectricalVoltage' could not be created in the table T_Fahrzeuge!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else{
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFields(OleDbConnection, OleDbTransaction)::Column 'batteryElectricityPower' could not be created in the table T_Fahrzeuge!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else{
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFields(OleDbConnection, OleDbTransaction)::Column 'nextBatteryService' could not be created in the table T_Fahrzeuge!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                if (bRet == true)
                    createCmd?.Dispose();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFields(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex){
                // Exceptions from ExecuteQuery or the logger end up here and return false after
                // the modal message box.
                bRet = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFields(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateAdditionalStackerKfzFields(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }
            return bRet;
        }
        #endregion

        #region CreateConfigKeyAlertsOnlyForThisCarTradeMark()
        /// <summary>
        /// Nur für die "Meldung"-Message an den Kunden bzw. die Infomeldungen.
        /// </summary>
        private bool CreateConfigKeyAlertsOnlyForThisCarTradeMark(OleDbConnection conn, OleDbTransaction trans){
            bool bRet = false;
            OleDbCommand createCmd = new OleDbCommand();
            try{
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateConfigKeyAlertsOnlyForThisCarTradeMark(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                createCmd.Connection = conn;
                createCmd.Transaction = trans;
                // TEXT(50) caps the stored trade mark value at 50 characters.
                string query_sql = "ALTER TABLE T_Konfiguration ADD COLUMN alertsOnlyForThisCarTradeMark TEXT(50);";
                if (ExecuteQuery(createCmd, query_sql)){
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateConfigKeyAlertsOnlyForThisCarTradeMark(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new field 'alertsOnlyForThisCarTradeMark' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Without this UPDATE, existing rows would hold NULL in the new column; the
                    // unconditional statement sets every current row to an empty text. The ALTER
                    // gives the column no DEFAULT clause, so rows added later get no value from
                    // this code.
                    createCmd.CommandText = "UPDATE T_Konfiguration SET alertsOnlyForThisCarTradeMark=@alertsOnlyForThisCarTradeMark";
                    // Positional binding again: this one parameter fills the one placeholder in
                    // the UPDATE.
                    createCmd.Parameters.Add(new OleDbParameter("@alertsOnlyForThisCarTradeMark", ""));
                    createCmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateConfigKeyAlertsOnlyForThisCarTradeMark(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the values of new field 'alertsOnlyForThisCarTradeMark' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
      
                    // If the UPDATE throws, this line is skipped and the catch returns false, even
                    // though the column has already been added.
                    bRet = true;
                }
                else{
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateConfigKeyAlertsOnlyForThisCarTradeMark(OleDbConnection, OleDbTransaction)::Column 'alertsOnlyForThisCarTradeMark' could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                if (bRet == true)
                    createCmd?.Dispose();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateConfigKeyAlertsOnlyForThisCarTradeMark(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex){
                // Failures are handled as in the other steps: a detailed log entry, a modal
                // message box and a false result, with nothing rethrown to the caller.
                bRet = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateConfigKeyAlertsOnlyForThisCarTradeMark(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateConfigKeyAlertsOnlyForThisCarTradeMark(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }
            return bRet;
        }
        #endregion
    }
    #endregion class ClsCheckDatabaseUpdate
}

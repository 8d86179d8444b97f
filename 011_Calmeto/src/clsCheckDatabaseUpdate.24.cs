/*
 * Applies 2.0 schema changes to a Jet/Access database. Each step is a private method of
 * ClsCheckDatabaseUpdate that runs its SQL on one command bound to the caller's connection and
 * transaction, then reports success as a bool. The quantity columns of T_WarehouseManagement
 * become DOUBLE, T_Personal and T_Kunden gain text columns filled with empty strings,
 * T_PersonalRemovalReason is created, and seven row tables gain a lagerNr column set to 1 on every
 * existing row. Within a method the statements are chained, so a later one runs only after the
 * earlier ones succeeded. No method commits or rolls back; exceptions are logged, shown in a
 * message box and turned into false.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JetOleDb;
using Calmeto;

namespace Calmeto
{
    /// <summary>
    /// Behandlung Up Datenbank Änderungen
    /// </summary>
    public partial class ClsCheckDatabaseUpdate
    {
        /// <summary>
        /// 2.0 updates: schema update for quantity fields from integer to double.
        /// </summary>
        /// <param name="conn">Connection to the data base</param>
        /// <param name="trans">Transaction object</param>
        /// <returns>True: no error.</returns>
        private bool HandleQuantityFieldsUpd20(OleDbConnection conn, OleDbTransaction trans)
        {
            // Starts false and is set true only at the end of the success chain, so an early exit
            // from the nested ifs or a jump to the catch yields false.
            bool bOK = false;  // Initialisierung

            // Declared before the try, so it is still in scope for the disposal step further down;
            // one command object carries both ALTER statements.
            OleDbCommand workCmd = new OleDbCommand();    // interner Vorbereitung des Daten->DataReader

            try
            {
                // The start and end entries bracket the method in the log; an exception skips the
                // end entry because it jumps straight to the catch.
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleQuantityFieldsUpd20(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Both properties are set before any statement runs, so every ALTER goes through
                // the caller's connection inside its transaction, which the caller alone commits
                // or rolls back.
                workCmd.Connection = conn;
                workCmd.Transaction = trans;

                //**********************************************
                // 1. Tabelle: T_WarehouseManagement          //
                //********************************************
                string strCommand = "ALTER TABLE T_WarehouseManagement ALTER COLUMN minStock DOUBLE;";
                // ALTER COLUMN changes the type of minStock in place rather than adding a column;
                // once it is DOUBLE, a stock limit such as 2.5 can be stored. A false from
                // ExecuteQuery skips the second ALTER entirely.
                if (ExecuteQuery(workCmd, strCommand))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleQuantityFieldsUpd20(OleDbConnection, OleDbTransaction)::In the Table 'T_WarehouseManagement' the new field 'minStock_tmp' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Reached only after minStock was changed, so this method never alters
                    // warehouseStock on its own.
                    strCommand = "ALTER TABLE T_WarehouseManagement ALTER COLUMN warehouseStock DOUBLE;";
                    if (ExecuteQuery(workCmd, strCommand))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleQuantityFieldsUpd20(OleDbConnection, OleDbTransaction)::In the Table 'T_WarehouseManagement' the new field 'warehouseStock_tmp' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // Set only when both columns have been changed.
                        bOK = true;
                    }
                    else
                    {
                        // minStock has already been altered at this point, and this method does
                        // not undo it; the outcome rests with the caller's transaction.
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleQuantityFieldsUpd20(OleDbConnection, OleDbTransaction)::Column 'warehouseStock_tmp' could not be created in the table T_WarehouseManagement!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // With minStock unchanged, warehouseStock is left untouched as well and the
                    // method returns false.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleQuantityFieldsUpd20(OleDbConnection, OleDbTransaction)::Column 'minStock_tmp' could not be created in the table T_WarehouseManagement!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // Disposal happens only when every step succeeded; workCmd is not used after this
                // block.
                if (bOK == true)
                {
                    // Ressourcen freigeben
                    if (workCmd != null)
                        workCmd.Dispose();

                    // <<< Abschlußverarbeitung
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleQuantityFieldsUpd20(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                // Any exception raised inside the try, from logging or from a statement, lands
                // here and forces a false result.
                bOK = false;

                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleQuantityFieldsUpd20(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                // The message box is modal, so the update run waits here on every exception until
                // the user closes it.
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::HandleQuantityFieldsUpd20(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            // True only when both ALTER statements succeeded and no exception occurred.
            return bOK;
        }

        /// <summary>
        /// 2.0 updates: new fields
        /// 
        /// field removalReason
        /// 
        /// </summary>
        /// <param name="conn">Connection to the data base</param>
        /// <param name="trans">Transaction object</param>
        /// <returns>True: no error.</returns>
        private bool HandleTablePersonalUpd20(OleDbConnection conn, OleDbTransaction trans)
        {
            // Only the branch that both adds and fills removalReason sets this to true.
            bool bOK = false;  // Initialisierung

            // Shared by the ALTER and the following UPDATE; its Parameters collection is empty at
            // this point.
            OleDbCommand workCmd = new OleDbCommand();    // interner Vorbereitung des Daten->DataReader

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonalUpd20(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Both statements run through the caller's connection within its transaction;
                // nothing here commits.
                workCmd.Connection = conn;
                workCmd.Transaction = trans;

                //****************************************
                // 1. new column: T_Personal           //
                //**************************************

                // removalReason TEXT(30);
                string strCommand = "ALTER TABLE T_Personal ADD COLUMN removalReason TEXT(30);";
                // Adds removalReason as a text column of at most 30 characters. A false from
                // ExecuteQuery skips the fill step, so the method returns false.
                if (ExecuteQuery(workCmd, strCommand))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonalUpd20(OleDbConnection, OleDbTransaction)::In the Table 'T_Personal' the new field 'removalReason' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // The UPDATE has no WHERE clause, so every existing row gets the value; with
                    // 40 staff rows, all 40 hold an empty string afterwards instead of NULL.
                    workCmd.CommandText = "UPDATE T_Personal SET removalReason=@removalReason";
                    // The empty string is passed as a parameter value rather than written into the
                    // SQL text.
                    workCmd.Parameters.Add(new OleDbParameter("@removalReason", ""));
                    // Called directly instead of through ExecuteQuery, so a failure here surfaces
                    // as an exception handled by the catch below.
                    workCmd.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonalUpd20(OleDbConnection, OleDbTransaction)::In the Table 'T_Personal' the values of new field 'removalReason' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Set only after both the new column and its fill succeeded.
                    bOK = true;
                }
                else
                {
                    // No UPDATE runs on this path, because the column it would fill does not
                    // exist.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonalUpd20(OleDbConnection, OleDbTransaction)::Column 'removalReason' could not be created in the table T_Personal!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // Disposal is limited to the success path; workCmd is not touched after this
                // block.
                if (bOK == true)
                {
                    // Ressourcen freigeben
                    if (workCmd != null)
                        workCmd.Dispose();

                    // <<< Abschlußverarbeitung
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonalUpd20(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                // Covers exceptions from the ALTER path and from the direct ExecuteNonQuery call
                // alike.
                bOK = false;

                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonalUpd20(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Modal dialog: the update run pauses here until the user dismisses it.
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::HandleTablePersonalUpd20(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            // True only when removalReason was added and filled without an exception.
            return bOK;
        }

        /// <summary>
        /// 2.0 updates: new tables
        /// 
        /// table T_PersonalRemovalReason 
        /// 
        /// </summary>
        /// <param name="conn">Connection to the data base</param>
        /// <param name="trans">Transaction object</param>
        /// <returns>True: no error.</returns>
        private bool CreateTablePersonalRemovalReasonUpd20(OleDbConnection conn, OleDbTransaction trans)
        {
            // Becomes true only after CREATE TABLE ran without throwing.
            bool bOK = false;  // Initialisierung

            // This start entry is written before the try, and the finished entry after the catch,
            // so both appear whether creation succeeds or fails.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTablePersonalRemovalReasonUpd20()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                // Unlike the other methods here, no statement goes through ExecuteQuery; the
                // command is created inside the try and is out of scope after it.
                OleDbCommand workCmd = new OleDbCommand();
                workCmd.Connection = conn;
                workCmd.Transaction = trans;

                // 1. Neue Tabelle: Austrittsgründe des Personals
                workCmd.CommandText = "CREATE TABLE T_PersonalRemovalReason (lfdNr COUNTER NOT NULL, removalReason TEXT(30), shortDescription TEXT(255), CONSTRAINT PrimaryKeyS PRIMARY KEY(lfdNr))";
                // If the table already exists or the statement fails for another reason,
                // ExecuteNonQuery throws and the catch turns the result into false.
                workCmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTablePersonalRemovalReasonUpd20(OleDbConnection, OleDbTransaction)::Table T_PersonalRemovalReason successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Alles in Ordnung...
                bOK = true;
            }
            catch (Exception exc)
            {
                // Any exception from creating the command or from executing the CREATE TABLE ends
                // here.
                bOK = false;

                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTablePersonalRemovalReasonUpd20(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Modal dialog: execution stops here until the user closes it, then falls through
                // to the finished log entry.
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::CreateTablePersonalRemovalReasonUpd20(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            // Runs on both paths, because the catch does not return early.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTablePersonalRemovalReasonUpd20()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            // True only when T_PersonalRemovalReason was created in this run.
            return bOK;
        }


        /// <summary>
        /// 2.0 updates: new fields
        /// 
        /// field employeeAcquiredCustomer, responsibleForCustomer, commercialRegisterNr
        /// 
        /// </summary>
        /// <param name="conn">Connection to the data base</param>
        /// <param name="trans">Transaction object</param>
        /// <returns>True: no error.</returns>
        private bool HandleTableCustomerUpd20(OleDbConnection conn, OleDbTransaction trans)
        {
            // Set true only at the innermost level, after all three columns were added and filled.
            bool bOK = false;  // Initialisierung

            // Carries all six statements of this method, so its Parameters collection keeps
            // everything added to it below.
            OleDbCommand workCmd = new OleDbCommand();    // interner Vorbereitung des Daten->DataReader

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerUpd20(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Every ALTER and UPDATE runs through the caller's connection inside its
                // transaction.
                workCmd.Connection = conn;
                workCmd.Transaction = trans;

                //****************************************
                // 1. new column: T_Customer           //
                //**************************************

                // employeeAcquiredCustomer TEXT(65);
                string strCommand = "ALTER TABLE T_Kunden ADD COLUMN employeeAcquiredCustomer TEXT(65);";
                // The statement targets T_Kunden and adds employeeAcquiredCustomer with room for
                // up to 65 characters. A false here skips all three columns.
                if (ExecuteQuery(workCmd, strCommand))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerUpd20(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the new field 'employeeAcquiredCustomer' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // No WHERE clause: every customer row is updated, so 250 rows means 250 rows
                    // now holding an empty string.
                    workCmd.CommandText = "UPDATE T_Kunden SET employeeAcquiredCustomer=@employeeAcquiredCustomer";
                    // Parameters is never cleared in this method, so the collection grows by one
                    // entry with each UPDATE; every entry added here holds an empty string.
                    workCmd.Parameters.Add(new OleDbParameter("@employeeAcquiredCustomer", ""));
                    // Called directly, so a failure throws into the catch rather than reaching the
                    // else branches.
                    workCmd.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerUpd20(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the values of new field 'employeeAcquiredCustomer' successfully set to default value (all products allocated to the central warehouse).", ClsGlobal.COMPONENT_VERLOG_LIB);


                    // responsibleForCustomer TEXT(65);
                    strCommand = "ALTER TABLE T_Kunden ADD COLUMN responsibleForCustomer TEXT(65);";
                    // Runs only after the first column was added and filled;
                    // responsibleForCustomer is also 65 characters wide.
                    if (ExecuteQuery(workCmd, strCommand))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerUpd20(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the new field 'responsibleForCustomer' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // Same no-WHERE fill as above, applied to every row of T_Kunden.
                        workCmd.CommandText = "UPDATE T_Kunden SET responsibleForCustomer=@responsibleForCustomer";
                        // After this Add the collection holds two entries, both empty strings.
                        workCmd.Parameters.Add(new OleDbParameter("@responsibleForCustomer", ""));
                        workCmd.ExecuteNonQuery();

                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerUpd20(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the values of new field 'responsibleForCustomer' successfully set to default value (all products allocated to the central warehouse).", ClsGlobal.COMPONENT_VERLOG_LIB);


                        // commercialRegisterNr TEXT(30)
                        strCommand = "ALTER TABLE T_Kunden ADD COLUMN commercialRegisterNr TEXT(30);";
                        // The third and last column, commercialRegisterNr, is 30 characters wide
                        // and is reached only if both earlier columns were added.
                        if (ExecuteQuery(workCmd, strCommand))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerUpd20(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the new field 'commercialRegisterNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            workCmd.CommandText = "UPDATE T_Kunden SET commercialRegisterNr=@commercialRegisterNr";
                            // This is the third entry in the collection, again an empty string.
                            workCmd.Parameters.Add(new OleDbParameter("@commercialRegisterNr", ""));
                            workCmd.ExecuteNonQuery();

                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerUpd20(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the values of new field 'commercialRegisterNr' successfully set to default value (all products allocated to the central warehouse).", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // Reached only when all three columns exist and were filled.
                            bOK = true;
                        }
                    }
                }
                else
                {
                    // This branch belongs to the first ALTER only. If the second or third
                    // ExecuteQuery returns false, the method returns false without writing an
                    // entry here, and the columns already added stay in the caller's transaction.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableCustomerUpd20(OleDbConnection, OleDbTransaction)::Column 'employeeAcquiredCustomer' could not be created in the table T_Kunden!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // The command is disposed only on the full success path.
                if (bOK == true)
                {
                    // Ressourcen freigeben
                    if (workCmd != null)
                        workCmd.Dispose();

                    // <<< Abschlußverarbeitung
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerUpd20(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                // Covers exceptions from any of the six statements or from logging.
                bOK = false;

                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableCustomerUpd20(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Modal dialog: the update run blocks until the user closes it.
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableCustomerUpd20(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            // True only when employeeAcquiredCustomer, responsibleForCustomer and
            // commercialRegisterNr were all added and filled.
            return bOK;
        }

        /// <summary>
        /// MDS import 2.0 creates a warehouse number for the central warehouse.
        /// We need to set the value for table quotationLines.
        /// warehouse number for products:
        /// 
        ///     warehouse number = 1  // will be automatically created by importing MDS
        /// 
        /// </summary>
        /// <param name="conn">Connection to the data base</param>
        /// <param name="trans">Transaction object</param>
        /// <returns>True: no error.</returns>
        private bool UpdateTableAngebotszeilen(OleDbConnection conn, OleDbTransaction trans)
        {
            // Set true only after lagerNr was both added and filled.
            bool bOK = false;  // Initialisierung

            // Used for the ALTER and then the UPDATE, so the single parameter added below is the
            // only one in its collection.
            OleDbCommand workCmd = new OleDbCommand();    // interner Vorbereitung des Daten->DataReader

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableAngebotszeilen(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Ties both statements to the caller's connection and transaction; committing is
                // left to the caller.
                workCmd.Connection = conn;
                workCmd.Transaction = trans;

                //****************************************
                // 1. new column: warehouse number    //
                //**************************************

                // lagerNr LONG;
                string strCommand = "ALTER TABLE T_Angebotszeilen ADD COLUMN lagerNr LONG;";
                // Adds lagerNr as a LONG column to T_Angebotszeilen. A false from ExecuteQuery
                // skips the fill and the method returns false.
                if (ExecuteQuery(workCmd, strCommand))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableAngebotszeilen(OleDbConnection, OleDbTransaction)::In the Table 'T_Angebotszeilen' the new field 'lagerNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // No WHERE clause: with three existing rows, all three end up with lagerNr 1.
                    // The ADD COLUMN has no DEFAULT, so only rows present now receive this value.
                    workCmd.CommandText = "UPDATE T_Angebotszeilen SET lagerNr=@lagerNr";
                    // 1 is passed as an int parameter value.
                    workCmd.Parameters.Add(new OleDbParameter("@lagerNr", 1));
                    // Called directly, so a failure throws and is handled by the catch below.
                    workCmd.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableAngebotszeilen(OleDbConnection, OleDbTransaction)::In the Table 'T_Angebotszeilen' the values of new field 'lagerNr' successfully set to default value (all products allocated to the central warehouse).", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Set only after lagerNr exists and every row holds 1.
                    bOK = true;
                }
                else
                {
                    // No UPDATE is attempted when the column could not be added.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTableAngebotszeilen(OleDbConnection, OleDbTransaction)::Column 'lagerNr' could not be created in the table T_Angebotszeilen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // Disposal happens only on the success path.
                if (bOK == true)
                {
                    // Ressourcen freigeben
                    if (workCmd != null)
                        workCmd.Dispose();

                    // <<< Abschlußverarbeitung
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableAngebotszeilen(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                // Any exception in the ALTER or UPDATE path ends here with a false result.
                bOK = false;

                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTableAngebotszeilen(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                // The modal box blocks the update run until the user dismisses it.
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::UpdateTableAngebotszeilen(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            // True only when the column was added and filled without an exception.
            return bOK;
        }

        /// <summary>
        /// MDS import 2.0 creates a warehouse number for the central warehouse.
        /// We need to set the value for table T_CarServiceContractProductList.
        /// warehouse number for products:
        /// 
        ///     warehouse number = 1  // will be automatically created by importing MDS
        /// 
        /// </summary>
        /// <param name="conn">Connection to the data base</param>
        /// <param name="trans">Transaction object</param>
        /// <returns>True: no error.</returns>
        private bool UpdateTableCarServiceContractProductList(OleDbConnection conn, OleDbTransaction trans)
        {
            // Becomes true only after the add-and-fill sequence completes.
            bool bOK = false;  // Initialisierung

            // Holds the ALTER and then the UPDATE for T_CarServiceContractProductList.
            OleDbCommand workCmd = new OleDbCommand();    // interner Vorbereitung des Daten->DataReader

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableCarServiceContractProductList(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Statements join the caller's transaction; this method does not commit.
                workCmd.Connection = conn;
                workCmd.Transaction = trans;

                //****************************************
                // 1. new column: warehouse number    //
                //**************************************

                // lagerNr LONG;
                string strCommand = "ALTER TABLE T_CarServiceContractProductList ADD COLUMN lagerNr LONG;";
                // Adds lagerNr as a LONG column to T_CarServiceContractProductList; a false result
                // skips the fill.
                if (ExecuteQuery(workCmd, strCommand))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableCarServiceContractProductList(OleDbConnection, OleDbTransaction)::In the Table 'T_CarServiceContractProductList' the new field 'lagerNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Every existing row is set, because there is no WHERE clause; rows inserted
                    // later are not covered by this statement.
                    workCmd.CommandText = "UPDATE T_CarServiceContractProductList SET lagerNr=@lagerNr";
                    workCmd.Parameters.Add(new OleDbParameter("@lagerNr", 1));
                    // Executed directly, so an error surfaces as an exception rather than as a
                    // false return.
                    workCmd.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableCarServiceContractProductList(OleDbConnection, OleDbTransaction)::In the Table 'T_CarServiceContractProductList' the values of new field 'lagerNr' successfully set to default value (all products allocated to the central warehouse).", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Set only after both statements have run.
                    bOK = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTableCarServiceContractProductList(OleDbConnection, OleDbTransaction)::Column 'lagerNr' could not be created in the table T_CarServiceContractProductList!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // Disposal is limited to the success path.
                if (bOK == true)
                {
                    // Ressourcen freigeben
                    if (workCmd != null)
                        workCmd.Dispose();

                    // <<< Abschlußverarbeitung
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableCarServiceContractProductList(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                // Exceptions from either statement produce false here.
                bOK = false;

                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTableCarServiceContractProductList(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::UpdateTableCarServiceContractProductList(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            // True when lagerNr was added to T_CarServiceContractProductList and set to 1
            // everywhere.
            return bOK;
        }

        /// <summary>
        /// MDS import 2.0 creates a warehouse number for the central warehouse.
        /// We need to set the value for table T_CreditNoteRows.
        /// warehouse number for products:
        /// 
        ///     warehouse number = 1  // will be automatically created by importing MDS
        /// 
        /// </summary>
        /// <param name="conn">Connection to the data base</param>
        /// <param name="trans">Transaction object</param>
        /// <returns>True: no error.</returns>
        private bool UpdateTableCreditNoteRow(OleDbConnection conn, OleDbTransaction trans)
        {
            // False unless both the ALTER and the UPDATE complete.
            bool bOK = false;  // Initialisierung

            // One command is reused for both statements on T_CreditNoteRows.
            OleDbCommand workCmd = new OleDbCommand();    // interner Vorbereitung des Daten->DataReader

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableCreditNoteRow(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                workCmd.Connection = conn;
                // Runs inside the caller's transaction, like every other method in this class
                // part.
                workCmd.Transaction = trans;

                //****************************************
                // 1. new column: warehouse number    //
                //**************************************

                // lagerNr LONG;
                string strCommand = "ALTER TABLE T_CreditNoteRows ADD COLUMN lagerNr LONG;";
                // Adds lagerNr as a LONG column to T_CreditNoteRows; the fill below runs only if
                // this returns true.
                if (ExecuteQuery(workCmd, strCommand))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableCreditNoteRow(OleDbConnection, OleDbTransaction)::In the Table 'T_CreditNoteRows' the new field 'lagerNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Sets lagerNr on every row, e.g. ten credit note rows all get 1.
                    workCmd.CommandText = "UPDATE T_CreditNoteRows SET lagerNr=@lagerNr";
                    workCmd.Parameters.Add(new OleDbParameter("@lagerNr", 1));
                    // A failure here throws into the catch rather than taking the else branch.
                    workCmd.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableCreditNoteRow(OleDbConnection, OleDbTransaction)::In the Table 'T_CreditNoteRows' the values of new field 'lagerNr' successfully set to default value (all products allocated to the central warehouse).", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Reached only after the column exists and every existing row holds 1.
                    bOK = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTableCreditNoteRow(OleDbConnection, OleDbTransaction)::Column 'lagerNr' could not be created in the table T_CreditNoteRows!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // Disposal happens only when both steps succeeded.
                if (bOK == true)
                {
                    // Ressourcen freigeben
                    if (workCmd != null)
                        workCmd.Dispose();

                    // <<< Abschlußverarbeitung
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableCreditNoteRow(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                // Any exception turns the result into false.
                bOK = false;

                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTableCreditNoteRow(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::UpdateTableCreditNoteRow(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            // True only for a completed add-and-fill on T_CreditNoteRows.
            return bOK;
        }

        /// <summary>
        /// MDS import 2.0 creates a warehouse number for the central warehouse.
        /// We need to set the value for table T_ProductOrderRow.
        /// warehouse number for products:
        /// 
        ///     warehouse number = 1  // will be automatically created by importing MDS
        /// 
        /// </summary>
        /// <param name="conn">Connection to the data base</param>
        /// <param name="trans">Transaction object</param>
        /// <returns>True: no error.</returns>
        private bool UpdateTableProductOrderRow(OleDbConnection conn, OleDbTransaction trans)
        {
            // Stays false unless lagerNr is added and filled.
            bool bOK = false;  // Initialisierung

            // Carries the ALTER and the UPDATE for T_ProductOrderRow.
            OleDbCommand workCmd = new OleDbCommand();    // interner Vorbereitung des Daten->DataReader

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableProductOrderRow(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                workCmd.Connection = conn;
                // Ties both statements to the caller's transaction.
                workCmd.Transaction = trans;

                //****************************************
                // 1. new column: warehouse number    //
                //**************************************

                // lagerNr LONG;
                string strCommand = "ALTER TABLE T_ProductOrderRow ADD COLUMN lagerNr LONG;";
                // Adds lagerNr as a LONG column to T_ProductOrderRow; false skips the UPDATE.
                if (ExecuteQuery(workCmd, strCommand))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableProductOrderRow(OleDbConnection, OleDbTransaction)::In the Table 'T_ProductOrderRow' the new field 'lagerNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // No WHERE clause, so all existing order rows get 1; the column has no DEFAULT
                    // for later inserts.
                    workCmd.CommandText = "UPDATE T_ProductOrderRow SET lagerNr=@lagerNr";
                    workCmd.Parameters.Add(new OleDbParameter("@lagerNr", 1));
                    // Throws on failure, which the catch below turns into false.
                    workCmd.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableProductOrderRow(OleDbConnection, OleDbTransaction)::In the Table 'T_ProductOrderRow' the values of new field 'lagerNr' successfully set to default value (all products allocated to the central warehouse).", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Set once both statements have completed.
                    bOK = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTableProductOrderRow(OleDbConnection, OleDbTransaction)::Column 'lagerNr' could not be created in the table T_ProductOrderRow!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // The command is disposed only on success.
                if (bOK == true)
                {
                    // Ressourcen freigeben
                    if (workCmd != null)
                        workCmd.Dispose();

                    // <<< Abschlußverarbeitung
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableProductOrderRow(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                // Exceptions from either statement end here.
                bOK = false;

                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTableProductOrderRow(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::UpdateTableProductOrderRow(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            // True only when T_ProductOrderRow now carries lagerNr 1 on every row.
            return bOK;
        }

        /// <summary>
        /// MDS import 2.0 creates a warehouse number for the central warehouse.
        /// We need to set the value for table T_Rechnungszeilen.
        /// warehouse number for products:
        /// 
        ///     warehouse number = 1  // will be automatically created by importing MDS
        /// 
        /// </summary>
        /// <param name="conn">Connection to the data base</param>
        /// <param name="trans">Transaction object</param>
        /// <returns>True: no error.</returns>
        private bool UpdateTableBillRows(OleDbConnection conn, OleDbTransaction trans)
        {
            // Set true only at the end of the add-and-fill sequence.
            bool bOK = false;  // Initialisierung

            // Used for both statements against T_Rechnungszeilen.
            OleDbCommand workCmd = new OleDbCommand();    // interner Vorbereitung des Daten->DataReader

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableBillRows(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                workCmd.Connection = conn;
                // Statements join the caller's transaction, which this method never commits.
                workCmd.Transaction = trans;

                //****************************************
                // 1. new column: warehouse number    //
                //**************************************

                // lagerNr LONG;
                string strCommand = "ALTER TABLE T_Rechnungszeilen ADD COLUMN lagerNr LONG;";
                // The statement targets T_Rechnungszeilen and adds lagerNr as LONG; a false result
                // skips the fill.
                if (ExecuteQuery(workCmd, strCommand))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableBillRows(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnungszeilen' the new field 'lagerNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Every existing row gets lagerNr 1, because there is no WHERE clause.
                    workCmd.CommandText = "UPDATE T_Rechnungszeilen SET lagerNr=@lagerNr";
                    workCmd.Parameters.Add(new OleDbParameter("@lagerNr", 1));
                    // Executed directly, so an error arrives as an exception in the catch.
                    workCmd.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableBillRows(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnungszeilen' the values of new field 'lagerNr' successfully set to default value (all products allocated to the central warehouse).", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Reached only after the column exists and every row holds 1.
                    bOK = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTableBillRows(OleDbConnection, OleDbTransaction)::Column 'lagerNr' could not be created in the table T_Rechnungszeilen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // Disposal happens only on the success path.
                if (bOK == true)
                {
                    // Ressourcen freigeben
                    if (workCmd != null)
                        workCmd.Dispose();

                    // <<< Abschlußverarbeitung
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableBillRows(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                // Any exception forces false.
                bOK = false;

                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTableBillRows(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::UpdateTableBillRows(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            // True when lagerNr was added to T_Rechnungszeilen and filled.
            return bOK;
        }

        /// <summary>
        /// MDS import 2.0 creates a warehouse number for the central warehouse.
        /// We need to set the value for table T_JobRows.
        /// warehouse number for products:
        /// 
        ///     warehouse number = 1  // will be automatically created by importing MDS
        /// 
        /// </summary>
        /// <param name="conn">Connection to the data base</param>
        /// <param name="trans">Transaction object</param>
        /// <returns>True: no error.</returns>
        private bool UpdateTableJobRows(OleDbConnection conn, OleDbTransaction trans)
        {
            // False until both the ALTER and the UPDATE have completed.
            bool bOK = false;  // Initialisierung

            // Holds both statements for T_AuftragZeile.
            OleDbCommand workCmd = new OleDbCommand();    // interner Vorbereitung des Daten->DataReader

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableJobRows(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                workCmd.Connection = conn;
                // Runs within the caller's transaction.
                workCmd.Transaction = trans;

                //****************************************
                // 1. new column: warehouse number    //
                //**************************************

                // lagerNr LONG;
                string strCommand = "ALTER TABLE T_AuftragZeile ADD COLUMN lagerNr LONG;";
                // The statement targets T_AuftragZeile and adds lagerNr as LONG; a false result
                // skips the fill.
                if (ExecuteQuery(workCmd, strCommand))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableJobRows(OleDbConnection, OleDbTransaction)::In the Table 'T_AuftragZeile' the new field 'lagerNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // No WHERE clause: all existing rows of T_AuftragZeile are set to 1.
                    workCmd.CommandText = "UPDATE T_AuftragZeile SET lagerNr=@lagerNr";
                    workCmd.Parameters.Add(new OleDbParameter("@lagerNr", 1));
                    // Throws on failure rather than returning false.
                    workCmd.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableJobRows(OleDbConnection, OleDbTransaction)::In the Table 'T_AuftragZeile' the values of new field 'lagerNr' successfully set to default value (all products allocated to the central warehouse).", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Set only after the column was added and filled.
                    bOK = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTableJobRows(OleDbConnection, OleDbTransaction)::Column 'lagerNr' could not be created in the table T_JobRows!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // The command is disposed on the success path only.
                if (bOK == true)
                {
                    // Ressourcen freigeben
                    if (workCmd != null)
                        workCmd.Dispose();

                    // <<< Abschlußverarbeitung
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableJobRows(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                // Exceptions from either statement end here with false.
                bOK = false;

                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTableJobRows(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::UpdateTableJobRows(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            // True only when T_AuftragZeile gained lagerNr and every row holds 1.
            return bOK;
        }

        /// <summary>
        /// MDS import 2.0 creates a warehouse number for the central warehouse.
        /// We need to set the value for table T_DeliveryNoteRows.
        /// warehouse number for products:
        /// 
        ///     warehouse number = 1  // will be automatically created by importing MDS
        /// 
        /// </summary>
        /// <param name="conn">Connection to the data base</param>
        /// <param name="trans">Transaction object</param>
        /// <returns>True: no error.</returns>
        private bool UpdateTableDeliveryNoteRows(OleDbConnection conn, OleDbTransaction trans)
        {
            // Set true only after the add-and-fill sequence completes.
            bool bOK = false;  // Initialisierung

            // Reused for the ALTER and then the UPDATE on T_DeliveryNoteRows.
            OleDbCommand workCmd = new OleDbCommand();    // interner Vorbereitung des Daten->DataReader

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableDeliveryNoteRows(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                workCmd.Connection = conn;
                // Both statements run inside the caller's transaction; committing is the caller's
                // job.
                workCmd.Transaction = trans;

                //****************************************
                // 1. new column: warehouse number    //
                //**************************************
                // lagerNr LONG;
                string strCommand = "ALTER TABLE T_DeliveryNoteRows ADD COLUMN lagerNr LONG;";
                // Adds lagerNr as a LONG column to T_DeliveryNoteRows; a false result skips the
                // UPDATE.
                if (ExecuteQuery(workCmd, strCommand))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableDeliveryNoteRows(OleDbConnection, OleDbTransaction)::In the Table 'T_DeliveryNoteRows' the new field 'lagerNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Every existing delivery note row gets lagerNr 1; without a DEFAULT, rows
                    // inserted later are not covered.
                    workCmd.CommandText = "UPDATE T_DeliveryNoteRows SET lagerNr=@lagerNr";
                    workCmd.Parameters.Add(new OleDbParameter("@lagerNr", 1));
                    // A failure here throws and is caught below.
                    workCmd.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableDeliveryNoteRows(OleDbConnection, OleDbTransaction)::In the Table 'T_DeliveryNoteRows' the values of new field 'lagerNr' successfully set to default value (all products allocated to the central warehouse).", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Reached only when both statements succeeded.
                    bOK = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTableDeliveryNoteRows(OleDbConnection, OleDbTransaction)::Column 'lagerNr' could not be created in the table T_DeliveryNoteRows!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // Disposal happens only on success.
                if (bOK == true)
                {
                    // Ressourcen freigeben
                    if (workCmd != null)
                        workCmd.Dispose();

                    // <<< Abschlußverarbeitung
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTableDeliveryNoteRows(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                // Any exception in this method yields false.
                bOK = false;

                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTableDeliveryNoteRows(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::UpdateTableDeliveryNoteRows(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            // True only when T_DeliveryNoteRows has lagerNr and every existing row holds 1.
            return bOK;
        }
    }
}

/*
 * Upgrades the Jet database schema step by step. Each method adds one or more columns to an
 * existing table with ALTER TABLE and then fills the new columns for rows already stored. Every
 * method creates one OleDbCommand bound to the caller's connection and transaction and reuses it
 * for all its statements. Where a method adds several columns, each later column is tried only if
 * ExecuteQuery reported success for the one before, so the first failure stops the chain and is
 * logged under that column's name. A method returns true only once its fill step has run; any
 * exception is logged, shown in a message box and turned into false, and what happens to the open
 * transaction is left to the caller.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// This Class implementes all update methods to update the customer database based on its version number.
    /// </summary>
    public partial class ClsCheckDatabaseUpdate
    {
        /// <summary>
        /// This method creates new columns in the table  T_Konfiguration 
        /// </summary>
        /// <param name="conn">DB-Connection</param>
        /// <param name="trans">Transactiond</param>
        private bool CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection conn, OleDbTransaction trans)
        {
            // RV is set to true in exactly one place, after the final UPDATE; every failed ALTER
            // leaves it false, and the catch block forces it back to false.
            bool RV = false;
            OleDbCommand cmd;
            string sqlCmd;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // A single command serves every statement in this method, so all fifteen ALTERs
                // and the closing UPDATE run on the caller's connection inside the caller's
                // transaction.
                cmd = new OleDbCommand
                {
                    Connection = conn,
                    Transaction = trans
                };
                #region Add companyOwner
                // In Jet SQL, TEXT(n) sets the column's maximum length in characters, so
                // companyOwner holds at most 100. If this first ALTER fails, nothing else is
                // attempted and the method returns false.
                sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN companyOwner TEXT(100);";
                // This is the outermost of fifteen nested success checks; each deeper level adds
                // the next column, and each else branch at the bottom logs which column stopped
                // the chain.
                if (this.ExecuteQuery(cmd, sqlCmd))
                {
                    ClsLog.Instance.LOG_1(
                        "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'companyOwner' successfully created.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                    #endregion Add companyOwner

                    #region Add companyAddress
                    // The address gets the widest text column of this group, at 255 characters.
                    sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN companyAddress TEXT(255);";
                    if (this.ExecuteQuery(cmd, sqlCmd))
                    {
                        ClsLog.Instance.LOG_1(
                            "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'companyAddress' successfully created.",
                            ClsGlobal.COMPONENT_VERLOG_LIB);
                        #endregion Add companyAddress
                        #region Add companyZip
                        // The postal code column is limited to 20 characters.
                        sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN companyZip TEXT(20);";
                        if (this.ExecuteQuery(cmd, sqlCmd))
                        {
                            ClsLog.Instance.LOG_1(
                                "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'companyZip' successfully created.",
                                ClsGlobal.COMPONENT_VERLOG_LIB);
                            #endregion Add companyZip
                            #region Add companyPlace
                            sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN companyPlace TEXT(100);";
                            if (this.ExecuteQuery(cmd, sqlCmd))
                            {
                                ClsLog.Instance.LOG_1(
                                    "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'companyPlace' successfully created.",
                                    ClsGlobal.COMPONENT_VERLOG_LIB);
                                #endregion Add companyPlace
                                #region Add companyPhone
                                // The phone, mobile and fax columns all use the same 50-character
                                // limit.
                                sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN companyPhone TEXT(50);";
                                if (this.ExecuteQuery(cmd, sqlCmd))
                                {
                                    ClsLog.Instance.LOG_1(
                                        "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'companyPhone' successfully created.",
                                        ClsGlobal.COMPONENT_VERLOG_LIB);
                                    #endregion Add companyPhone
                                    #region Add companyMobile
                                    sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN companyMobile TEXT(50);";
                                    if (this.ExecuteQuery(cmd, sqlCmd))
                                    {
                                        ClsLog.Instance.LOG_1(
                                            "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'companyMobile' successfully created.",
                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                                        #endregion Add companyMobile
                                        #region Add companyFax
                                        sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN companyFax TEXT(50);";
                                        if (this.ExecuteQuery(cmd, sqlCmd))
                                        {
                                            ClsLog.Instance.LOG_1(
                                                "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'companyFax' successfully created.",
                                                ClsGlobal.COMPONENT_VERLOG_LIB);
                                            #endregion Add companyFax
                                            #region Add companyMail
                                            // Mail and web are also limited to 50 characters, so a
                                            // longer value written later is rejected by the
                                            // database.
                                            sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN companyMail TEXT(50);";
                                            if (this.ExecuteQuery(cmd, sqlCmd))
                                            {
                                                ClsLog.Instance.LOG_1(
                                                    "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'companyMail' successfully created.",
                                                    ClsGlobal.COMPONENT_VERLOG_LIB);
                                                #endregion Add companyMail
                                                #region Add companyWeb
                                                sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN companyWeb TEXT(50);";
                                                if (this.ExecuteQuery(cmd, sqlCmd))
                                                {
                                                    ClsLog.Instance.LOG_1(
                                                        "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'companyWeb' successfully created.",
                                                        ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    #endregion Add companyWeb
                                                    #region Add companyBankName
                                                    // The three bank columns differ in size: the name
                                                    // may be 100 characters, the IBAN 50 and the BIC 30.
                                                    sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN companyBankName TEXT(100);";
                                                    if (this.ExecuteQuery(cmd, sqlCmd))
                                                    {
                                                        ClsLog.Instance.LOG_1(
                                                            "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'companyBankName' successfully created.",
                                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        #endregion Add companyBankName
                                                        #region Add companyBankIban
                                                        sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN companyBankIban TEXT(50);";
                                                        if (this.ExecuteQuery(cmd, sqlCmd))
                                                        {
                                                            ClsLog.Instance.LOG_1(
                                                                "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'companyBankIban' successfully created.",
                                                                ClsGlobal.COMPONENT_VERLOG_LIB);
                                                            #endregion Add companyBankIban
                                                            #region Add companyBankBic
                                                            sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN companyBankBic TEXT(30);";
                                                            if (this.ExecuteQuery(cmd, sqlCmd))
                                                            {
                                                                ClsLog.Instance.LOG_1(
                                                                    "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'companyBankBic' successfully created.",
                                                                    ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                #endregion Add companyBankBic
                                                                #region Add companyUstId
                                                                // companyUstId and the following companyId are both
                                                                // 30-character text columns.
                                                                sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN companyUstId TEXT(30);";
                                                                if (this.ExecuteQuery(cmd, sqlCmd))
                                                                {
                                                                    ClsLog.Instance.LOG_1(
                                                                        "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'companyUstId' successfully created.",
                                                                        ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                    #endregion Add companyUstId
                                                                    #region Add companyId
                                                                    sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN companyId TEXT(30);";
                                                                    if (this.ExecuteQuery(cmd, sqlCmd))
                                                                    {
                                                                        ClsLog.Instance.LOG_1(
                                                                            "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'companyId' successfully created.",
                                                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                        #endregion Add companyId
                                                                        #region Add companyLogo
                                                                        // LONGBINARY holds raw bytes. This is the only
                                                                        // non-text column here, and the UPDATE below never
                                                                        // sets it, so after the update companyLogo stays
                                                                        // empty in every row.
                                                                        sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN companyLogo LONGBINARY;";
                                                                        if (this.ExecuteQuery(cmd, sqlCmd))
                                                                        {
                                                                            ClsLog.Instance.LOG_1(
                                                                                "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'companyLogo' successfully created.",
                                                                                ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                            #endregion Add companyLogo

                                                                            #region Set default value
                                                                            // The statement has no WHERE clause, so all rows of
                                                                            // T_Konfiguration get the same values; on an empty
                                                                            // table it changes nothing and the method still
                                                                            // succeeds.
                                                                            cmd.CommandText = "UPDATE T_Konfiguration SET companyOwner=@companyOwner, companyAddress=@companyAddress, companyZip=@companyZip, companyPlace=@companyPlace, companyPhone=@companyPhone, companyMobile=@companyMobile, companyFax=@companyFax, companyMail=@companyMail, companyWeb=@companyWeb, companyBankName=@companyBankName, companyBankIban=@companyBankIban, companyBankBic=@companyBankBic, companyUstId=@companyUstId, companyId=@companyId";
                                                                            // Clearing the collection makes sure exactly the
                                                                            // fourteen parameters added below are bound.
                                                                            cmd.Parameters.Clear();
                                                                            // OleDb binds parameters by position, not by name,
                                                                            // so these Add calls must follow the order of the
                                                                            // placeholders in the SQL text; swapping two lines
                                                                            // would write each value into the other column.
                                                                            cmd.Parameters.Add(new OleDbParameter("@companyOwner", ""));
                                                                            cmd.Parameters.Add(new OleDbParameter("@companyAddress", ""));
                                                                            cmd.Parameters.Add(new OleDbParameter("@companyZip", ""));
                                                                            cmd.Parameters.Add(new OleDbParameter("@companyPlace", ""));
                                                                            cmd.Parameters.Add(new OleDbParameter("@companyPhone", ""));
                                                                            cmd.Parameters.Add(new OleDbParameter("@companyMobile", ""));
                                                                            cmd.Parameters.Add(new OleDbParameter("@companyFax", ""));
                                                                            cmd.Parameters.Add(new OleDbParameter("@companyMail", ""));
                                                                            cmd.Parameters.Add(new OleDbParameter("@companyWeb", ""));
                                                                            cmd.Parameters.Add(new OleDbParameter("@companyBankName", ""));
                                                                            cmd.Parameters.Add(new OleDbParameter("@companyBankIban", ""));
                                                                            cmd.Parameters.Add(new OleDbParameter("@companyBankBic", ""));
                                                                            cmd.Parameters.Add(new OleDbParameter("@companyUstId", ""));
                                                                            cmd.Parameters.Add(new OleDbParameter("@companyId", ""));

                                                                            // The affected-row count is not checked. A database
                                                                            // error throws here and is handled by the catch
                                                                            // block, which returns false.
                                                                            cmd.ExecuteNonQuery();
                                                                            ClsLog.Instance.LOG_1(
                                                                                "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the values of new fields successfully set to default value.",
                                                                                ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                            // Success is declared only after all fifteen columns
                                                                            // exist and the text columns have been filled.
                                                                            RV = true;
                                                                            #endregion Set default value
                                                                        }
                                                                        else
                                                                        {
                                                                            // On this path the fourteen columns added before
                                                                            // companyLogo are not removed here; they stay in the
                                                                            // caller's transaction and the method returns false.
                                                                            ClsLog.Instance.LOG_ERR(
                                                                                "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'companyLogo' could not be created in the table T_Konfiguration!",
                                                                                ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        ClsLog.Instance.LOG_ERR(
                                                                            "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'companyId' could not be created in the table T_Konfiguration!",
                                                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    ClsLog.Instance.LOG_ERR(
                                                                        "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'companyUstId' could not be created in the table T_Konfiguration!",
                                                                        ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                ClsLog.Instance.LOG_ERR(
                                                                    "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'companyBankBic' could not be created in the table T_Konfiguration!",
                                                                    ClsGlobal.COMPONENT_VERLOG_LIB);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            ClsLog.Instance.LOG_ERR(
                                                                "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'companyBankIban' could not be created in the table T_Konfiguration!",
                                                                ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ClsLog.Instance.LOG_ERR(
                                                            "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'companyBankName' could not be created in the table T_Konfiguration!",
                                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    }
                                                }
                                                else
                                                {
                                                    ClsLog.Instance.LOG_ERR(
                                                        "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'companyWeb' could not be created in the table T_Konfiguration!",
                                                        ClsGlobal.COMPONENT_VERLOG_LIB);
                                                }
                                            }
                                            else
                                            {
                                                ClsLog.Instance.LOG_ERR(
                                                    "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'companyMail' could not be created in the table T_Konfiguration!",
                                                    ClsGlobal.COMPONENT_VERLOG_LIB);
                                            }
                                        }
                                        else
                                        {
                                            ClsLog.Instance.LOG_ERR(
                                                "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'companyFax' could not be created in the table T_Konfiguration!",
                                                ClsGlobal.COMPONENT_VERLOG_LIB);
                                        }
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_ERR(
                                            "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'companyMobile' could not be created in the table T_Konfiguration!",
                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR(
                                        "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'companyPhone' could not be created in the table T_Konfiguration!",
                                        ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR(
                                    "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'companyPlace' could not be created in the table T_Konfiguration!",
                                    ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR(
                                "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'companyZip' could not be created in the table T_Konfiguration!",
                                ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR(
                            "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'companyAddress' could not be created in the table T_Konfiguration!",
                            ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(
                        "ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'CompanyOwner' could not be created in the table T_Konfiguration!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                #region clean up
                if (RV) cmd?.Dispose();
                #endregion clean up

                // This end entry is written on both the success path and the failure path of the
                // column chain, but not after an exception.
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::end.",
                ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception E)
            {
                // Any exception from the command, including one thrown by ExecuteNonQuery, ends up
                // here and yields false whatever RV held before.
                RV = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction):\n" +
                                        ClsGlobal.ExpToString(E), ClsGlobal.COMPONENT_VERLOG_LIB);
                // The dialog blocks until the user closes it, and it shows only E.Message, while
                // the log entry above receives the text built by ExpToString.
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateCompanyDataColumnsInTableConfigurationUpd46(OleDbConnection, OleDbTransaction):\n" + E.Message);
            }

            // A caller must treat false as a reason not to finish this update, since some columns
            // may already have been added inside its transaction.
            return RV;
        }
        /// <summary>
        /// This method creates new columns in the table  T_Konfiguration for globalId and showGiudedConfigScreen
        /// </summary>
        /// <param name="conn">DB-Connection</param>
        /// <param name="trans">Transactiond</param>
        private bool CreateColumnsGlobalIdAndShowGuidedScreenInTableConfigurationUpd46(OleDbConnection conn, OleDbTransaction trans)
        {
            // As in the method above, RV becomes true only after the fill step; every failed ALTER
            // and every exception leaves it false.
            bool RV = false;
            OleDbCommand cmd;
            string sqlCmd;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnsGlobalIdAndShowGuidedScreenInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The command shares the caller's connection and transaction, and the same pair is
                // handed to CreateGlobalId further down.
                cmd = new OleDbCommand
                {
                    Connection = conn,
                    Transaction = trans
                };

                #region Add globalId
                // globalId and globalIdClear are both 255-character text columns; each is added
                // only if the one before it was created.
                sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN globalId TEXT(255);";
                if (this.ExecuteQuery(cmd, sqlCmd))
                {
                    ClsLog.Instance.LOG_1(
                        "ClsCheckDatabaseUpdate::CreateColumnsGlobalIdAndShowGuidedScreenInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'globalId' successfully created.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                    #endregion Add globalId
                    #region Add globalIdClear
                    sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN globalIdClear TEXT(255);";
                    if (this.ExecuteQuery(cmd, sqlCmd))
                    {
                        ClsLog.Instance.LOG_1(
                            "ClsCheckDatabaseUpdate::CreateColumnsGlobalIdAndShowGuidedScreenInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'globalIdClear' successfully created.",
                            ClsGlobal.COMPONENT_VERLOG_LIB);
                        #endregion Add globalIdClear

                        #region showQuidedConfigScreen
                        // YESNO is Jet's boolean column type; the name is used exactly as spelled
                        // here, and any code that reads or writes it must use the same spelling.
                        sqlCmd = "ALTER TABLE T_Konfiguration ADD COLUMN showQuidedConfigScreen YESNO;";
                        if (this.ExecuteQuery(cmd, sqlCmd))
                        {
                            ClsLog.Instance.LOG_1(
                                "ClsCheckDatabaseUpdate::CreateColumnsGlobalIdAndShowGuidedScreenInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'showQuidedConfigScreen' successfully created.",
                                ClsGlobal.COMPONENT_VERLOG_LIB);
                            #endregion showQuidedConfigScreen

                            #region Set default value
                            // No WHERE clause, so every row of T_Konfiguration receives these
                            // three defaults.
                            cmd.CommandText = "UPDATE T_Konfiguration SET globalId=@globalId, globalIdClear=@globalIdClear, showQuidedConfigScreen=@showQuidedConfigScreen";
                            cmd.Parameters.Clear();
                            // Both ID columns are seeded with the literal INIT before
                            // CreateGlobalId runs.
                            cmd.Parameters.Add(new OleDbParameter("@globalId", "INIT"));
                            cmd.Parameters.Add(new OleDbParameter("@globalIdClear", "INIT"));
                            // The flag starts as false for every existing row; OleDb infers a
                            // boolean parameter type from the .NET bool value.
                            cmd.Parameters.Add(new OleDbParameter("@showQuidedConfigScreen", false));

                            // This fill must run after all three ALTERs, because the UPDATE names
                            // all three columns and would fail if any were missing.
                            cmd.ExecuteNonQuery();
                            ClsLog.Instance.LOG_1(
                                "ClsCheckDatabaseUpdate::CreateColumnsGlobalIdAndShowGuidedScreenInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the values of new fields 'globalId' and 'showQuidedConfigScreen' successfully set to default value.",
                                ClsGlobal.COMPONENT_VERLOG_LIB);
                            // CreateGlobalId is called only after the columns exist and hold their
                            // defaults, and it runs on the same connection and transaction so it
                            // sees those uncommitted changes.
                            if (ClsGlobal.cConfig.CreateGlobalId(conn, trans, true) == false)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnsGlobalIdAndShowGuidedScreenInTableConfigurationUpd46()::globalid could not be created and saved! Possible the company name is empty.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            // A false result from CreateGlobalId is only logged; it does not
                            // change the outcome, so the method still returns true once the
                            // columns exist and hold their defaults.
                            RV = true;
                            #endregion Set default value
                        }
                        else
                        {
                            // If this third ALTER fails, globalId and globalIdClear have already
                            // been added, no defaults are written, and the method returns false.
                            ClsLog.Instance.LOG_ERR(
                                "ClsCheckDatabaseUpdate::CreateColumnsGlobalIdAndShowGuidedScreenInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'showQuidedConfigScreen' could not be created in the table T_Konfiguration!",
                                ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR(
                            "ClsCheckDatabaseUpdate::CreateColumnsGlobalIdAndShowGuidedScreenInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'globalIdClear' could not be created in the table T_Konfiguration!",
                            ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // A failure on the first column means no ALTER has taken effect and no further
                    // statement runs.
                    ClsLog.Instance.LOG_ERR(
                        "ClsCheckDatabaseUpdate::CreateColumnsGlobalIdAndShowGuidedScreenInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::Column 'globalId' could not be created in the table T_Konfiguration!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                #region clean up
                if (RV) cmd?.Dispose();
                #endregion clean up

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnsGlobalIdAndShowGuidedScreenInTableConfigurationUpd46(OleDbConnection, OleDbTransaction)::end.",
                ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception E)
            {
                // This also covers exceptions thrown inside CreateGlobalId, which turn an
                // otherwise successful update into false.
                RV = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnsGlobalIdAndShowGuidedScreenInTableConfigurationUpd46(OleDbConnection, OleDbTransaction):\n" +
                                        ClsGlobal.ExpToString(E), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateColumnsGlobalIdAndShowGuidedScreenInTableConfigurationUpd46(OleDbConnection, OleDbTransaction):\n" + E.Message);
            }

            return RV;
        }

        /// <summary>
        /// Creates a new column (type 'Date') in the customer table and also initialize it for existing data.
        /// </summary>
        private bool CreateColumnCustomerCreationDateInTableCustomerUpd45(OleDbConnection conn, OleDbTransaction trans)
        {
            // This method adds a single column, so RV depends only on that ALTER and the UPDATE
            // that follows it.
            bool RV = false;
            OleDbCommand cmd;
            string sqlCmd;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnCustomerCreationDateInTableCustomerUpd45(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The command carries the caller's transaction, so the new customer column and its
                // fill are committed or discarded together by the caller.
                cmd = new OleDbCommand
                {
                    Connection = conn,
                    Transaction = trans
                };

                #region Add creationDate
                // DATE is Jet's date/time column type; the column is added to T_Kunden, the
                // customer table named in the log messages.
                sqlCmd = "ALTER TABLE T_Kunden ADD COLUMN creationDate DATE;";
                if (this.ExecuteQuery(cmd, sqlCmd))
                {
                    ClsLog.Instance.LOG_1(
                        "ClsCheckDatabaseUpdate::CreateColumnCustomerCreationDateInTableCustomerUpd45(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the new column 'creationDate' successfully created.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Without a WHERE clause, every customer already in T_Kunden gets the same
                    // creationDate.
                    cmd.CommandText = "UPDATE T_Kunden SET creationDate=@creationDate";
                    cmd.Parameters.Clear();
                    // Existing customers get 1 January 1900 as their creation date, so no existing
                    // row keeps an empty value in the new column.
                    cmd.Parameters.Add(new OleDbParameter("@creationDate", new DateTime(1900,1,1)));

                    // As in the other fills, the row count is ignored and only an exception marks
                    // failure.
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1(
                        "ClsCheckDatabaseUpdate::CreateColumnCustomerCreationDateInTableCustomerUpd45(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the values of new field 'creationDate' successfully set to default value.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                    // RV turns true only after both the ALTER and the UPDATE have succeeded.
                    RV = true;
                }
                else
                {
                    // When the ALTER fails, the UPDATE is skipped, because it would reference a
                    // column that does not exist.
                    ClsLog.Instance.LOG_ERR(
                        "ClsCheckDatabaseUpdate::CreateColumnCustomerCreationDateInTableCustomerUpd45(OleDbConnection, OleDbTransaction)::Column 'creationDate' could not be created in the table T_Kunden!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                #endregion Add creationDate

                #region clean up
                if (RV) cmd?.Dispose();
                #endregion clean up

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnCustomerCreationDateInTableCustomerUpd45(OleDbConnection, OleDbTransaction)::end.",
                ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception E)
            {
                // Any exception, whether from the ALTER path or from the UPDATE, yields false
                // after logging and the dialog.
                RV = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnCustomerCreationDateInTableCustomerUpd45(OleDbConnection, OleDbTransaction):\n" +
                                        ClsGlobal.ExpToString(E), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateColumnCustomerCreationDateInTableCustomerUpd45(OleDbConnection, OleDbTransaction):\n" + E.Message);
            }

            return RV;
        }

        /// <summary>
        /// Creates a new column customerName in the table T_AuftragAufwand and tries to assign the data from the associated job to each entry in this table
        /// </summary>
        /// <param name="conn">DB connection</param>
        /// <param name="trans">DB transaction</param>
        private bool CreateColumnCustomerNameInTableauftragAufwandUpd44(OleDbConnection conn, OleDbTransaction trans)
        {
            // RV becomes true after the per-job loop finishes, even if the loop updated no rows.
            bool RV = false;
            OleDbCommand cmd;
            string sqlCmd;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnCustomerNameInTableauftragAufwandUpd44(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // From and To both come from the local clock and span the ten years up to now;
                // they are passed only to GetAllJobActivities, which decides which activities fall
                // in that window.
                DateTime From = System.DateTime.Now.AddYears(-10);
                DateTime To = System.DateTime.Now;

                // get all job activities 
                JobActivityTimes jat = new JobActivityTimes();
                // The activities are read before the ALTER, using the configured connection string
                // rather than conn and trans, so the list does not depend on the new column.
                List<JobActivityTimes> lJat = jat.GetAllJobActivities(From, To, ClsGlobal.cConfig.ConnectionString);

                // Only the ALTER and the per-job UPDATEs below go through this command and the
                // caller's transaction.
                cmd = new OleDbCommand
                {
                    Connection = conn,
                    Transaction = trans
                };

                // customerName is a 100-character text column in T_AuftragAufwand.
                sqlCmd = "ALTER TABLE T_AuftragAufwand ADD COLUMN customerName TEXT(100);";
                if (this.ExecuteQuery(cmd, sqlCmd))
                {
                    ClsLog.Instance.LOG_1(
                        "ClsCheckDatabaseUpdate::CreateColumnCustomerNameInTableauftragAufwandUpd44(OleDbConnection, OleDbTransaction)::In the Table 'T_AuftragAufwand' the new column 'customerName' successfully created.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                    
                    // set the customerName value determined from the related job document

                    if (lJat.Count > 0)
                    {
                        // Each activity triggers its own document lookup and UPDATE; when several
                        // activities share a JobNr, the same rows are updated again with the name
                        // from a fresh DocumentJob.
                        foreach (JobActivityTimes tactj in lJat)
                        {
                            // create a document
                            DocumentJob doc = new DocumentJob(tactj.JobNr);

                            if (doc != null)
                            {
                                // The type test is also false when Receiver is null, so jobs whose
                                // receiver is missing or is not a ClsCustomer leave their rows
                                // without a customer name.
                                if (doc.Receiver is ClsCustomer)
                                {
                                    // Every T_AuftragAufwand row with a matching auftragNr gets
                                    // the name, not just the single activity being iterated.
                                    cmd.CommandText = "UPDATE T_AuftragAufwand SET customerName=@customerName WHERE auftragNr = @auftragNr";
                                    cmd.Parameters.Clear();
                                    // The stored text is whatever ClsCustomer.ToString returns; a
                                    // value longer than the 100-character column is rejected by
                                    // the database, which throws and makes the whole method return
                                    // false.
                                    cmd.Parameters.Add(new OleDbParameter("@customerName", ((ClsCustomer)doc.Receiver).ToString()));
                                    // The parameters are added in the same order as their
                                    // placeholders (customerName first, then auftragNr), because
                                    // OleDb binds them by position.
                                    cmd.Parameters.Add(new OleDbParameter("@auftragNr", tactj.JobNr));
                                    // A failure for any single job throws, aborts the loop and
                                    // fails the whole method; rows updated earlier in the loop
                                    // remain part of the caller's transaction.
                                    cmd.ExecuteNonQuery();
                                }
                                
                            }
                        }
                    }
                    // This success entry is written even when the list was empty or no receiver
                    // was a ClsCustomer, in which case no row received a name.
                    ClsLog.Instance.LOG_1(
                        "ClsCheckDatabaseUpdate::CreateColumnCustomerNameInTableauftragAufwandUpd44(OleDbConnection, OleDbTransaction)::In the Table 'T_AuftragAufwand' the values of new field 'customerName' successfully set to default value.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                    // True means the column exists and every matching job was processed, not that
                    // every row now has a customerName.
                    RV = true;
                }
                else
                {
                    // If the ALTER fails, the activity list read above goes unused and no UPDATE
                    // runs.
                    ClsLog.Instance.LOG_ERR(
                        "ClsCheckDatabaseUpdate::CreateColumnCustomerNameInTableauftragAufwandUpd44(OleDbConnection, OleDbTransaction)::Column 'customerName' could not be created in the table T_AuftragAufwand!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                #region clean up
                if (RV) cmd?.Dispose();
                #endregion clean up

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnCustomerNameInTableauftragAufwandUpd44(OleDbConnection, OleDbTransaction)::end.",
                ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception E)
            {
                // Exceptions from GetAllJobActivities, from building a DocumentJob or from any
                // UPDATE all end up here and yield false.
                RV = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnCustomerNameInTableauftragAufwandUpd44(OleDbConnection, OleDbTransaction):\n" +
                                        ClsGlobal.ExpToString(E), ClsGlobal.COMPONENT_VERLOG_LIB);
                // As in the other methods, the dialog blocks the calling thread until the user
                // closes it.
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateColumnCustomerNameInTableauftragAufwandUpd44(OleDbConnection, OleDbTransaction):\n" + E.Message);
            }

            // The caller receives false both for a failed ALTER and for an exception raised
            // partway through the per-job updates.
            return RV;
        }
    }
}

/*
 * Moves the T_Personal table to a newer column layout inside a transaction the caller supplies,
 * and writes starting values into the new columns for the rows already there. HandleTablePersonal
 * sends every statement through one command bound to the given connection and transaction, so its
 * changes commit or roll back with the rest of the caller's unit of work. Three added columns act
 * as gates: each goes through ExecuteQuery, and if one is not created the remaining steps are
 * skipped and false is returned. After the gates, each further column change runs in its own try
 * block so that a failure is only logged, and a single UPDATE then writes defaults into 31
 * columns. Any exception outside those inner blocks is logged, shown in a message box and turned
 * into a false result.
 */
using System;
using JetOleDb;
using System.Windows.Forms;
namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        /// <summary>
        /// Returns true only when all three gate columns were created and the closing UPDATE ran.
        /// The caller keeps ownership of conn and trans: nothing here opens, commits, rolls back or
        /// closes them. A false result therefore says nothing about how much of the schema was
        /// already changed; any statements that ran before the failure are still pending in the
        /// caller's transaction.
        /// </summary>
        private bool HandleTablePersonal(OleDbConnection conn, OleDbTransaction trans)
        {
            // Starts false and is set true in exactly one place, right after the closing UPDATE.
            // Every other path leaves it false: a failed gate never reaches the assignment, and
            // the outer catch sets it back to false explicitly.
            bool bOk = false;
            // One command object serves every statement in the method. CommandText and the
            // Parameters collection are overwritten or extended step by step, so each step runs on
            // whatever state the previous step left on the command.
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                // The connection is never opened here, so the caller must pass one that is already
                // open; setting the transaction as well makes each statement part of the caller's
                // transaction.
                cmd.Connection = conn;
                cmd.Transaction = trans;

                ClsLog.Instance.LOG_3("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                // YESNO is the Jet SQL boolean column type. This ALTER is the first gate: only
                // when ExecuteQuery reports success does any further step run; otherwise the
                // method logs the isRegistered error below and returns false.
                string sSqlAlter = "ALTER TABLE T_Personal ADD isRegistered YESNO;";
                if (ExecuteQuery(cmd, sSqlAlter))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'isRegistered' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // This UPDATE has no WHERE clause, so it targets every row that T_Personal
                    // holds at this point.
                    cmd.CommandText = "UPDATE T_Personal SET isRegistered=@isRegistered";
                    // The parameter is appended to the command's collection, which is not cleared
                    // until just before the closing UPDATE. As a result, the parameters from this
                    // UPDATE and the next one pile up on the shared command.
                    cmd.Parameters.Add(new OleDbParameter("@isRegistered", true));
                    // This statement has no inner try block, so an exception here jumps straight
                    // to the outer catch: no further column is added and the method returns false.
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the values of new field 'isRegistered' successfully set to the value: ''", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Second gate: this step is reached only after isRegistered was created and
                    // filled. A failure here is logged in the matching else branch further down.
                    sSqlAlter = "ALTER TABLE T_Personal ADD isPotential YESNO;";
                    if (ExecuteQuery(cmd, sSqlAlter))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'isPotential' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // Like the isRegistered fill, this UPDATE has no WHERE clause and targets
                        // every existing row. The closing UPDATE later writes isPotential again
                        // with the same false value.
                        cmd.CommandText = "UPDATE T_Personal SET isPotential=@isPotential";
                        cmd.Parameters.Add(new OleDbParameter("@isPotential", false));
                        cmd.ExecuteNonQuery();
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the values of new field 'isPotential' successfully set to corresponding values.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // Third gate. TEXT(70) is a text column limited to 70 characters.
                        // department is not part of the closing UPDATE, so existing rows get no
                        // value for it from this method.
                        sSqlAlter = "ALTER TABLE T_Personal ADD department TEXT(70);";
                        if (ExecuteQuery(cmd, sSqlAlter))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'department' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            //employedAs
                            try
                            {
                                // From here on, every schema change sits in its own try block. A
                                // column that cannot be added is logged, the next statement still
                                // runs, and none of these failures changes the method's result.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD employedAs TEXT(70);";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'employedAs' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                // This catch takes any exception, not only a duplicate-column
                                // error, and always logs the same fixed text. The exception object
                                // itself is not passed to the log.
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'employedAs' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //workPermitionPeriod
                            try
                            {
                                // TEXT(30) limits the value to 30 characters. The closing UPDATE
                                // writes an empty string into this column for the existing rows.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD workPermitionPeriod TEXT(30);";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'workPermitionPeriod' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'workPermitionPeriod' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //colectiveContract -Delete (Column) - Informationen haben wir in colectiveContractNr
                            try
                            {
                                // The drop runs before colectiveContractNr is added below. If the
                                // drop fails, for example because the column is already gone, the
                                // failure is only logged and the add still runs.
                                cmd.CommandText = "ALTER TABLE T_Personal DROP COLUMN colectiveContract";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the field 'colectiveContract' successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                // When the drop succeeds, the column's data goes with it; no
                                // statement in this method copies that data anywhere first.
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the field 'colectiveContract' could not be deleted!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //colectiveContractNr
                            try
                            {
                                // INT column. Like department and additionalFeeNr, it is left out
                                // of the closing UPDATE, so rows already present receive no value
                                // for it here.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD colectiveContractNr INT;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'colectiveContractNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'colectiveContractNr' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //pauseRegulation
                            try
                            {
                                // TEXT(100) column. The closing UPDATE writes an empty string into
                                // it for existing rows.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD pauseRegulation TEXT(100);";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'pauseRegulation' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'pauseRegulation' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //bankName
                            try
                            {
                                // The five bank columns bankName, bankCode, bankAccountNr,
                                // bankIban and bankBic are added one at a time, with lengths 50,
                                // 10, 30, 50 and 20. Each one gets an empty string in the closing
                                // UPDATE.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD bankName TEXT(50);";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'bankName' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'bankName' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //bankCode
                            try
                            {
                                // At 10 characters, this is the shortest limit among the text
                                // columns this method adds. Keep the column length and any values
                                // written into it in agreement.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD bankCode TEXT(10);";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'bankCode' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'bankCode' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //bankAccountNr
                            try
                            {
                                cmd.CommandText = "ALTER TABLE T_Personal ADD bankAccountNr TEXT(30);";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'bankAccountNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'bankAccountNr' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //bankIban
                            try
                            {
                                cmd.CommandText = "ALTER TABLE T_Personal ADD bankIban TEXT(50);";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'bankIban' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'bankIban' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //bankBic
                            try
                            {
                                // This is the last of the bank columns. If any of the five was not
                                // created, the closing UPDATE refers to a missing column and fails
                                // as a whole.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD bankBic TEXT(20);";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'bankBic' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'bankBic' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //involvementInPercent
                            try
                            {
                                // DOUBLE column. The closing UPDATE sets it to 0 through a
                                // parameter whose type is set explicitly to OleDbType.Double.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD involvementInPercent DOUBLE;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'involvementInPercent' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'involvementInPercent' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //monthlyBruttoSalary
                            try
                            {
                                // This column is YESNO, a boolean, not a number; the amount itself
                                // goes into salaryBruttoAmount below. The closing UPDATE sets this
                                // flag to true for existing rows.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD monthlyBruttoSalary YESNO;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'monthlyBruttoSalary' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'monthlyBruttoSalary' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //salaryBruttoAmount
                            try
                            {
                                // CURRENCY is the Jet fixed-point money type. The matching
                                // parameter is created with OleDbType.Currency, so the 0 it
                                // carries is typed to fit this column.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD salaryBruttoAmount CURRENCY;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'salaryBruttoAmount' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'salaryBruttoAmount' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //isApprentice
                            try
                            {
                                // YESNO column. The closing UPDATE sets it to false for existing
                                // rows.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD isApprentice YESNO;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'isApprentice' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'isApprentice' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //periodOfApprenticeShip
                            try
                            {
                                // TEXT(70) column, the same length as department and employedAs.
                                // The closing UPDATE writes an empty string into it.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD periodOfApprenticeShip TEXT(70);";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'periodOfApprenticeShip' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'periodOfApprenticeShip' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //otherAgreements
                            try
                            {
                                // TEXT(255) is the largest length used in this method;
                                // otherAgreements and notice both use it.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD otherAgreements TEXT(255);";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'otherAgreements' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'otherAgreements' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //notice
                            try
                            {
                                cmd.CommandText = "ALTER TABLE T_Personal ADD notice TEXT(255);";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'notice' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'notice' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //additionalFeeNr
                            try
                            {
                                // INT column. Like colectiveContractNr, it is not written by the
                                // closing UPDATE.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD additionalFeeNr INT;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'additionalFeeNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'additionalFeeNr' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //arbTagMoActiv
                            try
                            {
                                // Seven YESNO columns follow, one per weekday in the order Mo, Di,
                                // Mi, Do, Fr, Sa, So. The closing UPDATE sets the first five to
                                // true and Sa and So to false.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD arbTagMoActiv YESNO;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'arbTagMoActiv' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'arbTagMoActiv' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //arbTagDiActiv
                            try
                            {
                                // Same pattern as the Mo flag. A failure here is logged and does
                                // not stop the remaining weekday flags from being added.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD arbTagDiActiv YESNO;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'arbTagDiActiv' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'arbTagDiActiv' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //arbTagMiActiv
                            try
                            {
                                cmd.CommandText = "ALTER TABLE T_Personal ADD arbTagMiActiv YESNO;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'arbTagMiActiv' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'arbTagMiActiv' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //arbTagDoActiv
                            try
                            {
                                cmd.CommandText = "ALTER TABLE T_Personal ADD arbTagDoActiv YESNO;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'arbTagDoActiv' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'arbTagDoActiv' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //arbTagFrActiv
                            try
                            {
                                // Fr is the last flag that the closing UPDATE sets to true.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD arbTagFrActiv YESNO;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'arbTagFrActiv' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'arbTagFrActiv' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //arbTagSaActiv
                            try
                            {
                                // Sa and So are the two flags that the closing UPDATE sets to
                                // false.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD arbTagSaActiv YESNO;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'arbTagSaActiv' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'arbTagSaActiv' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //arbTagSoActiv
                            try
                            {
                                cmd.CommandText = "ALTER TABLE T_Personal ADD arbTagSoActiv YESNO;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'arbTagSoActiv' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'arbTagSoActiv' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //arbZeitMo
                            try
                            {
                                // Seven DOUBLE columns follow, one per weekday in the same order
                                // as the flags. The closing UPDATE writes 8 for Mo to Fr and 0 for
                                // Sa and So.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD arbZeitMo DOUBLE;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'arbZeitMo' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'arbZeitMo' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //arbZeitDi
                            try
                            {
                                cmd.CommandText = "ALTER TABLE T_Personal ADD arbZeitDi DOUBLE;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'arbZeitDi' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'arbZeitDi' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //arbZeitMi
                            try
                            {
                                cmd.CommandText = "ALTER TABLE T_Personal ADD arbZeitMi DOUBLE;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'arbZeitMi' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'arbZeitMi' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //arbZeitDo
                            try
                            {
                                cmd.CommandText = "ALTER TABLE T_Personal ADD arbZeitDo DOUBLE;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'arbZeitDo' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'arbZeitDo' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //arbZeitFr
                            try
                            {
                                // Fr is the last day that receives 8 from the closing UPDATE.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD arbZeitFr DOUBLE;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'arbZeitFr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'arbZeitFr' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //arbZeitSa
                            try
                            {
                                cmd.CommandText = "ALTER TABLE T_Personal ADD arbZeitSa DOUBLE;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'arbZeitSa' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'arbZeitSa' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //arbZeitSo
                            try
                            {
                                // So is the last day column; it receives 0 from the closing
                                // UPDATE, just like Sa.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD arbZeitSo DOUBLE;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'arbZeitSo' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'arbZeitSo' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //workingHoursWeekly
                            try
                            {
                                // DOUBLE column. The closing UPDATE writes 40, which equals the
                                // sum of the weekday values it writes: 5 × 8 + 2 × 0 = 40. The
                                // code does not derive it from them; both are literals, so
                                // changing one needs the other changed by hand.
                                cmd.CommandText = "ALTER TABLE T_Personal ADD workingHoursWeekly DOUBLE;";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::In the Table 'T_Personal' the new field 'workingHoursWeekly' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception e)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Exception::In the Table 'T_Personal' the new field 'workingHoursWeekly' could not be created. The field exists already!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            //Update of all existing columns in the database
                            cmd.CommandText = "UPDATE T_Personal SET isPotential=@isPotential, employedAs=@employedAs, workPermitionPeriod=@workPermitionPeriod, pauseRegulation=@pauseRegulation, bankName=@bankName, bankCode=@bankCode, bankAccountNr=@bankAccountNr, bankIban=@bankIban, bankBic=@bankBic, involvementInPercent=@involvementInPercent, monthlyBruttoSalary=@monthlyBruttoSalary, salaryBruttoAmount=@salaryBruttoAmount, isApprentice=@isApprentice, periodOfApprenticeShip=@periodOfApprenticeShip, otherAgreements=@otherAgreements, notice=@notice, arbTagMoActiv=@arbTagMoActiv, arbTagDiActiv=@arbTagDiActiv, arbTagMiActiv=@arbTagMiActiv, arbTagDoActiv=@arbTagDoActiv, arbTagFrActiv=@arbTagFrActiv, arbTagSaActiv=@arbTagSaActiv, arbTagSoActiv=@arbTagSoActiv, arbZeitMo=@arbZeitMo, arbZeitDi=@arbZeitDi, arbZeitMi=@arbZeitMi, arbZeitDo=@arbZeitDo, arbZeitFr=@arbZeitFr, arbZeitSa=@arbZeitSa, arbZeitSo=@arbZeitSo, workingHoursWeekly=@workingHoursWeekly;";
                            // Clearing drops the parameters left over from the isRegistered and
                            // isPotential UPDATEs. The SQL lists 31 placeholders, and exactly 31
                            // parameters are added below in the same order, so a new column needs
                            // its placeholder and its parameter at matching positions. With no
                            // WHERE clause, every row is overwritten, including rows in columns
                            // that already existed and already held data. If any listed column
                            // does not exist, this statement throws and the method returns false.
                            cmd.Parameters.Clear();
                            // isPotential is set to false again here, the same value the earlier
                            // UPDATE targeted.
                            cmd.Parameters.Add(new OleDbParameter("@isPotential", false));
                            // Text columns get an empty string rather than NULL, so existing rows
                            // end up with non-null text in all nine text columns listed.
                            cmd.Parameters.Add(new OleDbParameter("@employedAs", ""));
                            cmd.Parameters.Add(new OleDbParameter("@workPermitionPeriod", ""));
                            cmd.Parameters.Add(new OleDbParameter("@pauseRegulation", ""));
                            cmd.Parameters.Add(new OleDbParameter("@bankName", ""));
                            cmd.Parameters.Add(new OleDbParameter("@bankCode", ""));
                            cmd.Parameters.Add(new OleDbParameter("@bankAccountNr", ""));
                            cmd.Parameters.Add(new OleDbParameter("@bankIban", ""));
                            cmd.Parameters.Add(new OleDbParameter("@bankBic", ""));
                            // The type is fixed explicitly as Double and the value is assigned
                            // afterwards. This differs from the booleans and strings, whose type
                            // follows from the value passed to the constructor.
                            OleDbParameter p = new OleDbParameter("@involvementInPercent", OleDbType.Double);
                            p.Value = 0;//0%
                            cmd.Parameters.Add(p);
                            // true is written into monthlyBruttoSalary for every existing row.
                            cmd.Parameters.Add(new OleDbParameter("@monthlyBruttoSalary", true));
                            // The variable p is reused, but each assignment creates a new
                            // parameter object, so parameters already added keep their own types
                            // and values.
                            p = new OleDbParameter("@salaryBruttoAmount", OleDbType.Currency);
                            p.Value = 0;//0€
                            cmd.Parameters.Add(p);
                            cmd.Parameters.Add(new OleDbParameter("@isApprentice", false));
                            cmd.Parameters.Add(new OleDbParameter("@periodOfApprenticeShip", ""));
                            cmd.Parameters.Add(new OleDbParameter("@otherAgreements", ""));
                            cmd.Parameters.Add(new OleDbParameter("@notice", ""));
                            // Mo to Fr flags are true; Sa and So follow as false.
                            cmd.Parameters.Add(new OleDbParameter("@arbTagMoActiv", true));
                            cmd.Parameters.Add(new OleDbParameter("@arbTagDiActiv", true));
                            cmd.Parameters.Add(new OleDbParameter("@arbTagMiActiv", true));
                            cmd.Parameters.Add(new OleDbParameter("@arbTagDoActiv", true));
                            cmd.Parameters.Add(new OleDbParameter("@arbTagFrActiv", true));
                            cmd.Parameters.Add(new OleDbParameter("@arbTagSaActiv", false));
                            cmd.Parameters.Add(new OleDbParameter("@arbTagSoActiv", false));
                            // Each weekday hour column gets its own Double-typed parameter, in the
                            // same order as in the SQL text.
                            p = new OleDbParameter("@arbZeitMo", OleDbType.Double);
                            p.Value = 8;//8 Std Arbeitszeit geplant
                            cmd.Parameters.Add(p);
                            p = new OleDbParameter("@arbZeitDi", OleDbType.Double);
                            p.Value = 8;
                            cmd.Parameters.Add(p);
                            p = new OleDbParameter("@arbZeitMi", OleDbType.Double);
                            p.Value = 8;
                            cmd.Parameters.Add(p);
                            p = new OleDbParameter("@arbZeitDo", OleDbType.Double);
                            p.Value = 8;
                            cmd.Parameters.Add(p);
                            p = new OleDbParameter("@arbZeitFr", OleDbType.Double);
                            p.Value = 8;
                            cmd.Parameters.Add(p);
                            p = new OleDbParameter("@arbZeitSa", OleDbType.Double);
                            // Sa and So get 0 hours, matching their false flags above.
                            p.Value = 0;//default
                            cmd.Parameters.Add(p);
                            p = new OleDbParameter("@arbZeitSo", OleDbType.Double);
                            p.Value = 0;//default
                            cmd.Parameters.Add(p);
                            // 40 is the weekly total written alongside the per-day values.
                            p = new OleDbParameter("@workingHoursWeekly", OleDbType.Double);
                            p.Value = 40;//default 40Std.
                            cmd.Parameters.Add(p);
                            // If this statement throws, control goes to the outer catch and bOk
                            // stays false, while every schema change made before it remains
                            // pending in the caller's transaction.
                            cmd.ExecuteNonQuery();
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection)::Update of new fields in the table T_Personal is done.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // This is the only point where the method records success.
                            bOk = true;
                        }
                        else
                        {
                            // Reached when department was not created. isRegistered and
                            // isPotential have already been added and filled inside the
                            // transaction; whether they stay depends on what the caller does with
                            // it.
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbCommand)::Column 'department' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        // Reached when isPotential was not created. isRegistered has already been
                        // added and filled within the caller's transaction.
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbCommand)::Column 'isPotential' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // Reached when the first gate fails. In this case no other statement in the
                    // method has run.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbCommand)::Column 'isRegistered' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                // The command is disposed here only on the path where bOk became true.
                if (bOk)
                {
                    if (cmd != null) cmd.Dispose();
                }
                // This end entry is written on every path that does not throw, including the three
                // gate failures, so seeing it in the log does not imply success.
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTablePersonal()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                // Setting false again covers an exception thrown at any point, even after a gate
                // had passed.
                bOk = false;
                // ClsGlobal.ExpToString formats the full exception for the log, while the message
                // box shows only ex.Message.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // MessageBox.Show blocks the calling thread until the user closes it. The
                // exception is not rethrown, so callers only see the false return value.
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTablePersonal(OleDbConnection):\n" + ex.Message);
            }
            // The caller is expected to use this value to decide what to do with the transaction
            // it owns.
            return bOk;
        }
    }
}

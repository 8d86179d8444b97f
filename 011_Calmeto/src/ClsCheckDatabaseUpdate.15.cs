/*
 * Schema and data migration steps for several database update levels, each run against an OleDb
 * Jet connection inside a transaction the caller supplies. The update 39 and 33 steps create new
 * tables with an auto-numbered key and one lookup index. The update 34 step drops three columns
 * from T_Konfiguration. The update 36 step corrects the stored total cash counter of an RKSV
 * register, taking the new value either from the day-end closing calculation or from the net
 * card-receipt sum since the last start receipt, and then records the change in the system
 * journal. Each Create/Handle step catches its own exceptions and returns a bool, so the caller
 * decides whether to commit or roll back the shared transaction.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Linq;
using System.Windows.Forms;
using Calmeto.Rksv;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        #region Update 39

        /// <summary>
        /// Creates T_RegieDetails with an auto-numbered regieDetailNr key and an index on
        /// regieReportNr. Both statements run on one command enlisted in the caller's transaction,
        /// so if the index fails, the table creation stays pending in that transaction until the
        /// caller commits or rolls back. Any exception returns false after logging and showing a
        /// message box.
        /// </summary>
        private bool CreateTableRegieDetailUpd39(OleDbConnection conn, OleDbTransaction trans)
        {
            bool success = false;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRegieDetailUpd39()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // One command object is reused for both statements. Setting Transaction as well as
                // Connection keeps the DDL inside the caller's transaction.
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // In Jet DDL, COUNTER is an auto-incrementing long key. regieReportNr is a plain
                // LONG with no foreign key, so its link to a report exists only by value.
                // nameOfRegieDetail holds at most 20 characters and description at most 255.
                cmd.CommandText = "CREATE TABLE T_RegieDetails (regieDetailNr COUNTER NOT NULL, regieReportNr LONG, kindOfRegieDetail INTEGER, nameOfRegieDetail TEXT(20) ,description TEXT(255), CONSTRAINT PrimaryKeyS PRIMARY KEY(regieDetailNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRegieDetailUpd39()::Table T_RegieDetails successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The index lets queries that filter on regieReportNr avoid a full table scan.
                cmd.CommandText = "CREATE INDEX regieReportNr_IDX ON T_RegieDetails (regieReportNr)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRegieDetailUpd39()::Index 'regieReportNr_IDX' in the table T_RegieDetails successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // This is reached only after both statements succeeded. An exception from either
                // one skips it, and the catch block forces false.
                success = true;

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRegieDetailUpd39()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                success = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableRegieDetailUpd39(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                // The message box blocks until the user dismisses it, so the update run pauses
                // here before false is returned.
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableRegieDetailUpd39(OleDbConnection):\n" + exp.Message);
            }

            return success;
        }

        #endregion

        #region Update 39

        /// <summary>
        /// Creates T_RegieFoto, whose regieDetailNr column holds a T_RegieDetails key by value,
        /// plus an index on that column. It works like CreateTableRegieDetailUpd39. No foreign key
        /// is declared, so the two tables can be created in either order.
        /// </summary>
        private bool CreateTableRegieFotoUpd39(OleDbConnection conn, OleDbTransaction trans)
        {
            bool success = false;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRegieFotoUpd39()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // fotoPath holds a path string of at most 255 characters. No binary image column
                // is defined, so the table stores only the reference.
                cmd.CommandText = "CREATE TABLE T_RegieFoto (lfdFotoNr COUNTER NOT NULL, regieDetailNr LONG, description TEXT(255), fotoPath TEXT(255), CONSTRAINT PrimaryKeyS PRIMARY KEY(lfdFotoNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRegieFotoUpd39()::Table T_RegieFoto successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The index lets queries that filter on regieDetailNr avoid a full table scan.
                cmd.CommandText = "CREATE INDEX regieDetailNr_IDX ON T_RegieFoto (regieDetailNr)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRegieFotoUpd39()::Index 'regieDetailNr_IDX' in the table T_RegieFoto successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                success = true;

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRegieFotoUpd39()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                success = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableRegieFotoUpd39(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableRegieFotoUpd39(OleDbConnection):\n" + exp.Message);
            }

            return success;
        }

        #endregion

        #region Update 36

        /// <summary>
        /// Corrects gesamtKassenStandCent for this register when RKSV is active. If the day-end
        /// closing function has data, its computed target cash level replaces the counter outright.
        /// Otherwise the net card sum since the last start receipt is handed to
        /// GtSpeicherstand.UpdateGesamtKassenStandCent. A successful correction is followed by a
        /// journal entry, and the method returns true only if that entry is saved as well. With
        /// RKSV inactive, nothing is written and true is returned.
        /// </summary>
        private bool HandleGesamtKassenStandUpd36(OleDbConnection conn, OleDbTransaction trans)
        {
            bool success = false;
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.Connection = conn;
                cmd.Transaction = trans;

                //Only if the RKSV functionality is activ, then we make update
                if (ClsGlobal.cConfig.RegKasseStatus != KasseStatus.RKSV_NOT_ACTIV)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::RKSV functionality is activ...", ClsGlobal.COMPONENT_VERLOG_LIB);

                    //DayAndClosing
                    decimal umsatzErlosCorection = -1;
                    // The closing object gets a correction of -1, no storno flag, and the same
                    // connection and transaction. Its reads therefore see any uncommitted changes
                    // already made in this transaction.
                    bool umsatzErloesStorno = false;
                    CashRegisterDayEndClosing cashRegisterDayEndClosing = new CashRegisterDayEndClosing(umsatzErlosCorection, umsatzErloesStorno, conn, trans);
                    if (cashRegisterDayEndClosing != null)
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Check if the function DayAndClosing is in use...", ClsGlobal.COMPONENT_CASH_REGISTER);

                        // IsDataAvailable selects the branch. With data present, the closing
                        // calculation is the source of the corrected total. Without it, the
                        // card-sum path further below is used.
                        if (cashRegisterDayEndClosing.IsDataAvailable(ClsGlobal.cConfig.CashRegisterUniqueNr, conn, trans))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::The function DayAndClosing is in use.", ClsGlobal.COMPONENT_CASH_REGISTER);
                            // Start runs the closing calculation as of the current time. Its
                            // outcome is read from ErrorOccured and ErrorMessage rather than from
                            // a return value.
                            cashRegisterDayEndClosing.Start(DateTime.Now, conn, trans);
                            if (!cashRegisterDayEndClosing.ErrorOccured)
                            {
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::The DayAndClosing data found...", ClsGlobal.COMPONENT_CASH_REGISTER);
                                // KassenStandSoll is a euro amount. It is converted to cents with
                                // GetAmountInCent before being written.
                                decimal correctedGesamtKassenStandEur = cashRegisterDayEndClosing.KassenStandSoll;

                                //Read current gesamtKassenStandCent value and receiptc-number
                                GtSpeicherstand gtSpeicherstand = new GtSpeicherstand(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, conn, trans);
                                if (gtSpeicherstand != null)
                                {
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Objekt 'GtSpeicherstand' created.. Next receipt-nr: " + gtSpeicherstand.NextCashBillNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::GesamtKassenStandCent current value: " + gtSpeicherstand.GesamtKassenStandCent.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::GesamtKassenStandCent corrected value: " + correctedGesamtKassenStandEur.ToString() + " (EUR).", ClsGlobal.COMPONENT_VERLOG_LIB);

                                    // The old value is kept for the journal text, because
                                    // gtSpeicherstand is replaced by a freshly loaded instance
                                    // after the write.
                                    decimal gesamtKassenStandCentCurrentOld = gtSpeicherstand.GesamtKassenStandCent;
                                    // For example, a target of 1234.567 EUR rounds to 1234.57 and
                                    // becomes 123457 cents.
                                    long gesamtKassenStandCentCorrect = GetAmountInCent(correctedGesamtKassenStandEur);

                                    //Update the GesamtKassenStandCentValue
                                    success = UpdateDatabaseGesamtSpeicherstandCent(gesamtKassenStandCentCorrect, ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, conn, trans);
                                    if (success)
                                    {
                                        // The object is re-read from the database because the
                                        // earlier instance still holds the value from before the
                                        // write.
                                        gtSpeicherstand = new GtSpeicherstand(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, conn, trans);
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::GesamtKassenStandCent successfully updated. Current value: " + gtSpeicherstand.GesamtKassenStandCent.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                                        //Save update data in the system-journal
                                        WriteDep WriteDepForSystemUpdate = new WriteDep();
                                        // The same journal text is used in the card-sum branch
                                        // below. Only messageDetail differs between the two paths.
                                        string message = "Seit dem RKSV Update zählt der Gesamtkassenzähler (Bargeld-Zähler) auch Konto- und Kreditkarten Umsätze mit. Der Fehler wird durch das Update 3.0.36.0 behoben und Zähler korrigiert.";
                                        // The old and new counters are reported in cents here,
                                        // while the journal call below receives the euro total
                                        // from the reloaded object.
                                        string messageDetail = "Gesamtkassenzähler vor dem Update: " + gesamtKassenStandCentCurrentOld.ToString() + " (Cent)" + ", der korrigierte Gesamtkassenzähler: " + gtSpeicherstand.GesamtKassenStandCent.ToString() + " (Cent)";
                                        string addInfo1 = "";
                                        // The journal write uses the same transaction. If the
                                        // caller rolls back on false, the counter change and the
                                        // journal entry are undone together.
                                        bool isSaved = WriteDepForSystemUpdate.SaveUpdateMessageToJournal(message, messageDetail, addInfo1, gtSpeicherstand.GesamtKassenStandEur, conn, trans);
                                        if (isSaved)
                                        {
                                            success = true;
                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Journal entry successfully saved!!!", ClsGlobal.COMPONENT_VERLOG_LIB); ;
                                        }
                                        else
                                        {
                                            success = false;
                                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Journal entry could not be saved!!!", ClsGlobal.COMPONENT_VERLOG_LIB); ;
                                        }
                                    }
                                    else
                                    {
                                        //It has to be mentioned by the admin that the gesamtKassenStandValue is maybe not correct. He must be inform about it!!!
                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Update of GesamtKassenStandCent is failed!!! Calmeto has to be informed.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                }
                                else
                                {
                                    success = false;
                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Objekt 'GtSpeicherstand' is NULL. Update will be canceled!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }

                            }
                            else
                            {
                                success = false;
                                // success stays false on this path, so a failed closing
                                // calculation leaves the counter untouched.
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Error occured. The method cashRegisterDayEndClosing.Start is failed! Error message: " + cashRegisterDayEndClosing.ErrorMessage, ClsGlobal.COMPONENT_CASH_REGISTER);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::The function DayAndClosing is not in use.", ClsGlobal.COMPONENT_CASH_REGISTER);

                            //Read first start receipt
                            RksvDepModule rksvDepModule = new RksvDepModule();
                            // The ErstelltAm timestamp of the last stored start receipt becomes
                            // the lower bound of the card-receipt range.
                            Calmeto.Rksv.RksvReceiptPackage startReceipt = rksvDepModule.GetLastStoredStartReceipt(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, conn, trans);
                            if (startReceipt != null)
                            {
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Start receipt loaded...", ClsGlobal.COMPONENT_VERLOG_LIB);

                                // This yields the net card amount from ErstelltAm until now. See
                                // GetSumOfCardReceipts for how cancellations and a missing list
                                // affect the value.
                                decimal cardReceiptsAmount = GetSumOfCardReceipts(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, startReceipt.ErstelltAm, conn, trans);
                                //Read current gesamtKassenStandCent value and receiptc-number
                                GtSpeicherstand gtSpeicherstand = new GtSpeicherstand(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, conn, trans);

                                // Only a positive net amount triggers a correction. Zero or any
                                // negative value goes to the else branch, which reports success
                                // without writing anything.
                                if (cardReceiptsAmount > 0)
                                {
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Card amount: " + cardReceiptsAmount.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                                    if (gtSpeicherstand != null)
                                    {
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Objekt 'GtSpeicherstand' created.. Next receipt-nr: " + gtSpeicherstand.NextCashBillNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::GesamtKassenStandCent current value: " + gtSpeicherstand.GesamtKassenStandCent.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Cards receipt amount: " + cardReceiptsAmount.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                                        decimal gesamtKassenStandCentCurrentOld = gtSpeicherstand.GesamtKassenStandCent;

                                        //Update the GesamtKassenStandCentValue
                                        success = gtSpeicherstand.UpdateGesamtKassenStandCent(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, cardReceiptsAmount, false, conn, trans);
                                        if (success)
                                        {
                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::GesamtKassenStandCent successfully updated. Current value: " + gtSpeicherstand.GesamtKassenStandCent.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                                            //Save update data in the system-journal
                                            WriteDep WriteDepForSystemUpdate = new WriteDep();
                                            string message = "Seit dem RKSV Update zählt der Gesamtkassenzähler (Bargeld-Zähler) auch Konto- und Kreditkarten Umsätze mit. Der Fehler wird durch das Update 3.0.36.0 behoben und Zähler korrigiert.";
                                            // The detail text mixes units: the old and new
                                            // counters in cents, the card sum in euros.
                                            string messageDetail = "Gesamtkassenzähler vor dem Update: " + gesamtKassenStandCentCurrentOld.ToString() + " (Cent)" + ", Summe der Kartenumsätze seit der Initialisierung der RKSV Kasse: " + cardReceiptsAmount.ToString() + " (EUR)" + ", korrigierte Gesamtkassenzähler: " + gtSpeicherstand.GesamtKassenStandCent.ToString() + " (Cent)";
                                            string addInfo1 = "";
                                            bool isSaved = WriteDepForSystemUpdate.SaveUpdateMessageToJournal(message, messageDetail, addInfo1, gtSpeicherstand.GesamtKassenStandEur, conn, trans);
                                            if (isSaved)
                                            {
                                                success = true;
                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Journal entry successfully saved!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            }
                                            else
                                            {
                                                success = false;
                                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Journal entry could not be saved!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            }
                                        }
                                        else
                                        {
                                            //It has to be mentioned by the admin that the gesamtKassenStandValue is maybe not correct. He must be inform about it!!!
                                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Update of GesamtKassenStandCent is failed!!! Calmeto has to be informed.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        }
                                    }
                                    else
                                    {
                                        success = false;
                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Objekt 'GtSpeicherstand' is NULL. Update will be canceled!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                }
                                else
                                {
                                    // There is nothing to correct, so the step counts as
                                    // successful and the counter is only logged.
                                    success = true;
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Update not neccessary, cards amount is 0. GesamtKassenStandCent current value: " + gtSpeicherstand.GesamtKassenStandCent.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Cards receipt amount: " + cardReceiptsAmount.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Read of last start receipt is failed!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                // Without a start receipt there is no lower bound for the card
                                // sum, so the step fails without changing the counter.
                                success = false;
                            }

                        }

                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::Read of table DayAndClosing is failed!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        success = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction)::RKSV functionality is not activ. Update not neccessary.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    // An inactive RKSV register needs no correction, so this path returns success
                    // rather than failure.
                    success = true;
                }


            }
            catch (Exception exp)
            {
                // Any exception, including one thrown by GetSumOfCardReceipts or the RKSV helper
                // objects, ends here with false.
                success = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleGesamtKassenStandUpd36(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }

            return success;
        }

        /// <summary>
        /// Converts a euro amount to whole cents in two rounding steps: first to two decimals, then
        /// the scaled value to zero decimals, then a cast to long. Math.Round on decimal uses
        /// banker's rounding by default, so an exact midpoint goes to the even neighbour: 12.345
        /// becomes 12.34 and 1234 cents, while 12.355 becomes 12.36 and 1236 cents. Negative
        /// amounts keep their sign, so -5.5 gives -550. A result outside the long range throws
        /// OverflowException at the cast.
        /// </summary>
        public long GetAmountInCent(decimal amount)
        {
            decimal wert = Math.Round(amount, 2);
            long cent = 0;
            // After the first rounding, wert * 100 is already a whole number. This second round
            // only removes the fractional scale before the cast.
            cent += (long)Math.Round(wert * 100, 0);

            return cent;
        }

        /// <summary>
        /// Overwrites gesamtKassenStandCent in T_GtSpeicherstand for the row that matches both the
        /// register number and the cashRegisterAesKeyBase64 value. It returns true only when at
        /// least one row changed. No matching row, or an exception (logged, with no message box),
        /// returns false.
        /// </summary>
        private bool UpdateDatabaseGesamtSpeicherstandCent(long gesamtKassenStandCent, int uniqueCashBoxNr, string cashRegisterAesKeyBase64, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool success = false;

            try
            {
                string sqlCmd = "";
                OleDbCommand cmd = new OleDbCommand();

                cmd.Transaction = transaction;

                sqlCmd = "UPDATE T_GtSpeicherstand SET gesamtKassenStandCent = @gesamtKassenStandCent WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64";

                // OLE DB providers for Jet bind parameters by position, not by name. These Add
                // calls must stay in the order their placeholders appear in the SQL.
                cmd.Parameters.Add(new OleDbParameter("@gesamtKassenStandCent", gesamtKassenStandCent));
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashBoxNr));
                cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));

                cmd.Connection = conn;
                cmd.CommandText = sqlCmd;
                // ExecuteNonQuery returns the number of affected rows. Zero means no row matched
                // the register and key, and success stays false.
                if (cmd.ExecuteNonQuery() > 0) success = true;

                cmd.Dispose();
                cmd = null;

            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateDatabaseGesamtSpeicherstandCent(long, int, string, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// Returns the net card amount from startDateTime until now: the sum of non-canceled card
        /// receipts minus the sum of canceled ones. For example, valid 150.00 and canceled 30.00
        /// give 120.00; valid 20.00 and canceled 50.00 give -30.00; equal sums give 0. An empty
        /// list gives 0 and a null list gives -1. There is no try block, so exceptions from
        /// GetRksvReceipts propagate to the caller's catch.
        /// </summary>
        private decimal GetSumOfCardReceipts(int cashRegisterUniqueNr, string cashRegisterAesKeyBase64, DateTime startDateTime, OleDbConnection conn, OleDbTransaction trans)
        {
            decimal cardSum = 0;


            DateTime startDate = startDateTime;
            // The upper bound of the range is the moment this method is called.
            DateTime endDate = DateTime.Now;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::GetSumOfCardReceipts(OleDbConnection, OleDbTransaction)::start...", ClsGlobal.COMPONENT_VERLOG_LIB);

            BillBookings bills = new BillBookings();

            // Only receipts of payment type Karten are requested, filtered by register number and
            // key string, within the start/end range.
            List<BillBookings> rksvReceiptList = bills.GetRksvReceipts(startDate, endDate, BarPaymentType.Karten, cashRegisterUniqueNr, cashRegisterAesKeyBase64, conn, trans);
            if (rksvReceiptList != null)
            {

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::GetSumOfCardReceipts(OleDbConnection, OleDbTransaction)::Receipt list loaded. Count of receipts: " + rksvReceiptList.Count.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                if (rksvReceiptList.Count > 0)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::GetSumOfCardReceipts(OleDbConnection, OleDbTransaction)::Receipt list cointains receipts...", ClsGlobal.COMPONENT_VERLOG_LIB);

                    decimal sumValidCardReceipts = default(decimal);
                    decimal sumCanceledCardReceipts = default(decimal);

                    foreach (BillBookings rec in rksvReceiptList)
                    {
                        // Each BookingAmount goes into exactly one of the two sums, depending on
                        // IsCanceled. Canceled receipts therefore reduce the result instead of
                        // being ignored.
                        if (!rec.IsCanceled)
                            sumValidCardReceipts += rec.BookingAmount;
                        else
                            sumCanceledCardReceipts += rec.BookingAmount;
                    }

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::GetSumOfCardReceipts(OleDbConnection, OleDbTransaction)::Amount of canceled receipts: " + sumCanceledCardReceipts.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::GetSumOfCardReceipts(OleDbConnection, OleDbTransaction)::Amount of valid receipts: " + sumValidCardReceipts.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                    // The three branches together equal sumValidCardReceipts -
                    // sumCanceledCardReceipts. For valid 20 and canceled 50, the second branch
                    // gives (50 - 20) * -1 = -30.
                    if (sumValidCardReceipts > sumCanceledCardReceipts)
                    {
                        cardSum = sumValidCardReceipts - sumCanceledCardReceipts;
                    }
                    else if (sumValidCardReceipts < sumCanceledCardReceipts)
                    {
                        cardSum = (sumCanceledCardReceipts - sumValidCardReceipts) * -1;
                    }
                    else
                        cardSum = default(decimal);

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::GetSumOfCardReceipts(OleDbConnection, OleDbTransaction)::Amount of all receipts: " + cardSum.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                }
                else
                {
                    // An empty list leaves cardSum at its initial 0. The caller's positive-amount
                    // check then skips the correction.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::GetSumOfCardReceipts(OleDbConnection, OleDbTransaction)::Receipt list is empty. Changes not neccessary.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::GetSumOfCardReceipts(OleDbConnection, OleDbTransaction)::Invalid receiptList. The list is NULL!", ClsGlobal.COMPONENT_VERLOG_LIB);

                // -1 marks a null list. The update 36 caller treats it like any other non-positive
                // amount and writes nothing.
                cardSum = -1;
            }

            return cardSum;
        }

        #endregion

        #region Update 34

        /// <summary>
        /// Drops three columns from T_Konfiguration in sequence, stopping at the first failure.
        /// Each later statement runs only if ExecuteQuery reported success for the previous one.
        /// The drops run in the caller's transaction, so after a partial failure the earlier drops
        /// stay pending there. The method returns true only when all three succeed; an exception
        /// returns false and shows a message box.
        /// </summary>
        private bool HandleTableConfigurationUpd34(OleDbConnection conn, OleDbTransaction trans)
        {
            bool success = false;

            OleDbCommand cmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd34(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.Connection = conn;
                cmd.Transaction = trans;

                string sql = "ALTER TABLE T_Konfiguration DROP COLUMN mswt_1";
                // ExecuteQuery receives the shared command and the SQL text, and its bool result
                // drives the rest of the chain.
                success = ExecuteQuery(cmd, sql);
                if (success)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd34(OleDbConnection, OleDbTransaction)::The column 'mwst_1' successfully deleted from the Table 'T_Konfiguration'", ClsGlobal.COMPONENT_VERLOG_LIB);

                    sql = "ALTER TABLE T_Konfiguration DROP COLUMN mswt_2";
                    success = ExecuteQuery(cmd, sql);
                    if (success)
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd34(OleDbConnection, OleDbTransaction)::The column 'mwst_2' successfully deleted from the Table 'T_Konfiguration'", ClsGlobal.COMPONENT_VERLOG_LIB);

                        sql = "ALTER TABLE T_Konfiguration DROP COLUMN standardMwSt";
                        success = ExecuteQuery(cmd, sql);
                        if (success)
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd34(OleDbConnection, OleDbTransaction)::The column 'standardMwSt' successfully deleted from the Table 'T_Konfiguration'", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // This is reached only when all three drops succeeded. Every failure
                            // branch leaves success at the false returned by ExecuteQuery.
                            success = true;

                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd34(OleDbConnection, OleDbTransaction)::Column 'standardMwSt' could not be deleted from the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }

                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd34(OleDbConnection, OleDbTransaction)::Column 'mswt_2' could not be deleted from the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd34(OleDbConnection, OleDbTransaction)::Column 'mswt_1' could not be deleted from the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                if (success)
                {
                    if (cmd != null)
                        cmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd34(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                success = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd34(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd34(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }

            return success;
        }

        #endregion

        #region Update 33

        /// <summary>
        /// Creates T_RksvSeRegKasseAusfallZeitpunkt, keyed by an auto-numbered lfdNr, with register
        /// number, key string, two mandatory dates, four YESNO flags and a 100-character reason
        /// text, plus an index on kassenIdentNr. Unlike the other table creators, it logs start and
        /// finish outside the try block, so the finish line is written on failure too.
        /// </summary>
        private bool CreateTableRksvSeRegKasseAusfallzeitpunktUpd33(OleDbConnection conn, OleDbTransaction trans)
        {
            bool success = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRksvSeRegKasseAusfallzeitpunktUpd33()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;


                // beginnAusfall and endeAusfall are NOT NULL, so every insert must supply both
                // dates. cashRegisterAesKeyBase64 and ausfallBegruendung are each limited to 100
                // characters.
                cmd.CommandText = "CREATE TABLE T_RksvSeRegKasseAusfallZeitpunkt (lfdNr COUNTER NOT NULL, kassenIdentNr INTEGER, cashRegisterAesKeyBase64 TEXT(100), beginnAusfall DATE NOT NULL, endeAusfall DATE NOT NULL, isSeAusfall YESNO, isRegKasseAusfall YESNO, ausfallBegruendung TEXT(100), ausfallReported YESNO, inBetriebNahmeReported YESNO, CONSTRAINT PrimaryKeyS PRIMARY KEY(lfdNr))";
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRksvSeRegKasseAusfallzeitpunktUpd33(OleDbConnection, OleDbTransaction)::Table T_RksvDepRows successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // kassenIdentNr is indexed so that queries filtering by register number avoid a
                // full table scan.
                cmd.CommandText = "CREATE INDEX kassenIdentNr_IDX ON T_RksvSeRegKasseAusfallZeitpunkt (kassenIdentNr)";
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRksvSeRegKasseAusfallzeitpunktUpd33()::Index 'kassenIdentNr_IDX' in the table T_RksvSeRegKasseAusfallZeitpunkt successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.Dispose();

                // success is set only after both statements ran without throwing.
                success = true;
            }
            catch (Exception exp)
            {
                success = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableRksvSeRegKasseAusfallzeitpunktUpd33(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableRksvSeRegKasseAusfallzeitpunktUpd33(OleDbConnection, OleDbTransaction):\n" + exp.Message);

            }

            // This line runs after both the success and the failure path, so the log always shows
            // the step finishing.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRksvSeRegKasseAusfallzeitpunktUpd33()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return success;

        }

        #endregion
    }
}

/*
 * Creates and signs cash register receipts of several kinds and keeps the stored receipt chain
 * consistent. Sales, booking, cancellation, training and start receipts run inside a connection
 * and transaction supplied by the caller. Null, closing, collective, month and year receipts open
 * their own connection. Every receipt path except the start receipt first requires that the next
 * number from GtSpeicherstand is exactly one above the last stored receipt; the start receipt
 * requires the number 1. The bill and booking then go to RksvEncryptionOperations, which encrypts
 * or marks the turnover field, chains to the previous receipt, signs through the configured smart
 * card and saves bill, booking, receipt package and journal entries. HandleDepSicherung exports
 * the stored range as JSON and copies the database; outcomes come back as a bool plus messages in
 * the caller's RksvResultInfo, and self-opened connections commit only on a true result.
 */
using System;
using System.Collections.Generic;

namespace Calmeto.Rksv
{
    /// <summary>
    /// Callers construct one instance, call one or more Handle methods and then read the four
    /// status flags. Each call overwrites only the flags it touches, so a flag keeps the value left
    /// by an earlier call until a method resets it. The private doNotSaveBill switch is the one
    /// piece of state that changes how the shared signing routine behaves between calls.
    /// </summary>
    public class RksvSpecialBills
    {
        #region internal variables

        /// <summary>
        /// While true, RksvEncryptionOperations skips DbSave of the bill and its journal entry, but
        /// the booking, the receipt package and the receipt journal entry are still written.
        /// HandleRksvBookingBeleg is the one method that raises it. It lowers it again right after
        /// its signing call returns, so later calls on the same instance save their bills normally.
        /// </summary>
        private bool doNotSaveBill = false;

        #endregion internal variables

        #region constructor

        /// <summary>
        /// Decides at construction time whether a collective receipt is due. It asks RksvDepModule
        /// whether the next-to-last stored receipt was created while the security device was
        /// damaged, using the register number and AES key held in the global configuration.
        /// RksvEncryptionOperations checks the last stored receipt instead and overwrites the
        /// result after each good signature.
        /// </summary>
        public RksvSpecialBills()
        {
            // All four flags and the save switch start at false, so a missing connection or a
            // failed query below leaves IsSammelBelegNotwendig at false rather than at an
            // undefined value.
            IsDepBackupNecassary = false;
            IsSammelBelegNotwendig = false;
            doNotSaveBill = false;
            IsYearReceiptNecassary = false;
            IsMonthReceiptNecassary = false;
            // Receives the error state of the query; it is read only after the call has assigned
            // it.
            bool errorOccured;

            // A fresh module per query; its ErrMessage carries the reason when errorOccured comes
            // back true.
            RksvDepModule depModule = new RksvDepModule();

            // This check uses the global connection string. A null connection skips the whole
            // check with only a log entry, and the constructor still completes with
            // IsSammelBelegNotwendig false.
            JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            if (conn != null)
            {
                // The transaction exists so the query can be passed the same connection and
                // transaction pair that RksvDepModule expects from all its callers.
                JetOleDb.OleDbTransaction trans = conn.BeginTransaction();

                // The out parameter tells a query failure apart from a plain false answer, so an
                // error does not look like "no collective receipt needed".
                bool checkSammelBeleg = depModule.IsNextToLastReceiptCreatedWithDemagedSecurityDevice(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, out errorOccured, conn, trans);

                // On a query error the flag stays false and only a log line is written; the
                // constructor neither throws nor reports this to the caller.
                if (errorOccured == true)
                {
                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvSpecialBills) + $"()::Verlog can not check the state of the next to last receipt! The action will be canceled. Error message: {depModule.ErrMessage}", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                else
                {
                    // A true answer means the device was damaged for that receipt; the flag tells
                    // the caller to run HandleRksvSammelBeleg.
                    if (checkSammelBeleg == true)
                    {
                        IsSammelBelegNotwendig = true;
                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvSpecialBills) + $"()::The security device ist ok again. The 'Sammelbeleg' is neccessary.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    else
                    {
                        IsSammelBelegNotwendig = false;
                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvSpecialBills) + $"()::The 'Sammelbeleg' not neccessary.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }

                // The transaction is rolled back whatever the answer, so constructing this object
                // leaves the database as it was.
                trans.Rollback();
                trans.Dispose();

                // The connection is closed and disposed here because nothing outside the
                // constructor holds it.
                conn.Close();
                conn.Dispose();
            }
            else
            {
                // No database access happened, so the flags keep their false start values.
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvSpecialBills) + $"()::Database connection is null. The Check 'Sammelbeleg' can not be executed!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #endregion constructor

        #region public properties

        /// <summary>
        /// Set to true at two places, after HandleRksvMonatsBeleg or HandleRksvJahresBeleg stored a
        /// new month or year receipt and its number. Both methods reset it to false on entry, so
        /// after either call it describes that call alone.
        /// </summary>
        public bool IsDepBackupNecassary { get; private set; }

        /// <summary>
        /// Reset by HandleRksvJahresBeleg on entry and set to true as soon as RksvDepModule reports
        /// that a year receipt is still due, before the receipt is built, so it stays true even
        /// when creating the receipt fails.
        /// </summary>
        public bool IsYearReceiptNecassary { get; private set; }

        /// <summary>
        /// Copied from RksvDepModule.IsMonthOrYearReceiptNecassary during HandleRksvMonatsBeleg
        /// right after the availability check, and cleared again when that method finds that no
        /// month receipt is needed.
        /// </summary>
        public bool IsMonthReceiptNecassary { get; private set; }

        /// <summary>
        /// Written by the constructor and again after each smart card signature of the expected
        /// length in RksvEncryptionOperations, from RksvDepModule's check of the stored receipts.
        /// </summary>
        public bool IsSammelBelegNotwendig { get; private set; }



        #endregion public properties


        #region public functions

        //Das Erstellen des Exportformates von Belegsdaten
        public bool HandleDepSicherung(DateTime currentDate, bool afterMonthReceipt, string choosedDirectory, int cashRegisterUniqueNr, string base64AesKey, RksvResultInfo rksvResultInfo, string connectionString)
        {
            // Exports all receipts from the last stored start receipt up to the end receipt into a
            // JSON file in choosedDirectory and then copies the database file there. The end
            // receipt is the month receipt of the previous month when afterMonthReceipt is true,
            // otherwise the year receipt of the previous calendar year. Returns true once the
            // export file is written, even if recording the backup date or copying the database
            // fails, and also returns true when no start receipt is found and no lookup reported
            // an error.
            bool retVal = false;

            // The checks run in the order register number, key, connection string and directory;
            // the first failing one returns false before any database access, with a single
            // message in rksvResultInfo.
            if (cashRegisterUniqueNr <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::CashRegisterUniqueNr is invalid: {cashRegisterUniqueNr}", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Kassenidentifikationsnummer ist ungültig: " + cashRegisterUniqueNr);
                return false;
            }
            else if (base64AesKey == null || base64AesKey.Length <= 0)
            {
                // Only null and the empty string fail; the key's content is not checked here.
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::base64AesKey is invalid (null or empty)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("AES-Schlüssel ist ungültig (NULL oder leer)!");
                return false;
            }
            else if (connectionString == null || connectionString.Trim().Length <= 0)
            {
                // A connection string made of spaces counts as empty because it is trimmed before
                // the length test.
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::Connection string is invalid (null or empty)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("ConnectionString ist ungültig (NULL oder leer)!");
                return false;
            }
            else if (choosedDirectory == null || choosedDirectory.Trim().Length <= 0 || !System.IO.Directory.Exists(choosedDirectory))
            {
                // The directory must already exist; this method does not create it.
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::Output directory for backup of DEP is invalid (null or empty) or not exists! Backup of DEP will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Das ausgewählte Verzeichnis für die Sicherung des DEP ist ungültig!");
                return false;
            }
            else
            {
                // The key is masked in the log line so the log never contains it.
                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::Parameters are valid. afterMonthReceipt: {afterMonthReceipt}, choosedDirectory: {choosedDirectory}, CashRegisterUniqueNr: {cashRegisterUniqueNr}, base64AesKey: *****", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            // This method opens its own connection; every lookup and write below shares one
            // transaction, which is committed only if retVal ends true.
            JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            if (conn != null)
            {
                // The transaction begins before the lookups so that the export reads the same
                // state it may later commit.
                JetOleDb.OleDbTransaction trans = conn.BeginTransaction();
                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::Database connection is created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                
                // One module instance serves all lookups; its ErrMessage is checked after the
                // start receipt lookup.
                RksvDepModule depModule = new RksvDepModule();

                //Ende-Beleg lesen (von Vormonat)
                bool monthOrYearReceiptCheckOK = false;
                // Stays null unless the availability check succeeded and the stored receipt could
                // be loaded.
                RksvReceiptPackage endReceipt;
                // afterMonthReceipt selects which closing receipt ends the exported range; the
                // start of the range is the same in both cases.
                if (afterMonthReceipt)
                {
                    // The month receipt is loaded for currentDate.Month - 1 of the same year; a
                    // currentDate in month 5, for example, loads the month receipt of month 4. The
                    // load is skipped when the availability check fails or rksvResultInfo already
                    // holds an error.
                    monthOrYearReceiptCheckOK = depModule.IsMonthReceiptAvailable(currentDate, cashRegisterUniqueNr, base64AesKey, rksvResultInfo, conn, trans);
                    if (monthOrYearReceiptCheckOK == true && rksvResultInfo.ErrorOccured == false)
                        endReceipt = depModule.GetStoredMonthReceipt(currentDate.Year, currentDate.Month - 1, cashRegisterUniqueNr, base64AesKey, rksvResultInfo, conn, trans);
                    else
                        endReceipt = null;
                }
                else
                {
                    // For the year case the stored year receipt of currentDate.Year - 1 is loaded
                    // after the same kind of availability check.
                    monthOrYearReceiptCheckOK = depModule.IsYearReceiptAvailable(currentDate, cashRegisterUniqueNr, base64AesKey, rksvResultInfo, conn, trans);
                    if (monthOrYearReceiptCheckOK == true && rksvResultInfo.ErrorOccured == false)
                        endReceipt = depModule.GetStoredYearReceipt(currentDate.Year - 1, cashRegisterUniqueNr, base64AesKey, rksvResultInfo, conn, trans);
                    else
                        endReceipt = null;
                }

                // All three conditions must hold; otherwise the last else branch reports a missing
                // month or year receipt and returns false.
                if (endReceipt != null && monthOrYearReceiptCheckOK == true && rksvResultInfo.ErrorOccured == false)
                {
                    // The start receipt is looked up next; it is the latest stored start receipt,
                    // which marks the beginning of the range.
                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::End-receipt founded.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    //Start-Beleg lesen
                    RksvReceiptPackage startReceipt = depModule.GetLastStoredStartReceipt(cashRegisterUniqueNr, base64AesKey, conn, trans);
                    // A non-empty ErrMessage on the module counts as failure even when a receipt
                    // object came back.
                    if (startReceipt != null && depModule.ErrMessage.Trim().Length <= 0)
                    {
                        // Both ends of the range are now known; the following checks validate
                        // their numbers and types before any export data is built.
                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::Start-receipt founded.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // DEP numbers must be positive and strictly increasing from start to end.
                        // Start 1 and end 480 pass, while start 480 and end 480, or an end of 0,
                        // fail.
                        if (startReceipt.RksvDepNr > 0 && endReceipt.RksvDepNr > 0 && endReceipt.RksvDepNr > startReceipt.RksvDepNr)
                        {
                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::StartReceiptNr and EndReceipt numbers are valid.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // The types are checked here on the stored receipts and again after
                            // the export is built by CheckFirstAndLastReceiptImPackage, on the
                            // first and last entries of the built package.
                            if (startReceipt.TypeOfReceipt == RksvTypeOfReceipt.RKSV_START_BELEG
                                 && (endReceipt.TypeOfReceipt == RksvTypeOfReceipt.RKSV_MONATS_BELEG || endReceipt.TypeOfReceipt == RksvTypeOfReceipt.RKSV_JAHRES_BELEG)
                                )
                            {
                                // The type of the end receipt is logged because either a month or
                                // a year receipt may close the range.
                                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::StartReceiptNr has type 'RKSV_START_BELEG' and end-receipt has type {endReceipt.TypeOfReceipt.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);

                                // BackupDEP builds the export object for the DEP number range from
                                // startReceipt to endReceipt on the same transaction.
                                RksvDEPExportFormat rksvDEPExportFormat = depModule.BackupDEP(cashRegisterUniqueNr, base64AesKey, startReceipt.RksvDepNr, endReceipt.RksvDepNr, conn, trans);
                                // A null export object fails the backup before any file is
                                // touched.
                                if (rksvDEPExportFormat != null)
                                {
                                    // The built package must contain exactly one group whose first
                                    // receipt is a start receipt and whose last receipt is a month
                                    // or year receipt; a failed check leaves its own message in
                                    // rksvResultInfo.
                                    if (CheckFirstAndLastReceiptImPackage(rksvDEPExportFormat, rksvResultInfo) == true)
                                    {
                                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::Start-receipt has type 'RKSV_START_BELEG' and end-receipt has type {endReceipt.TypeOfReceipt.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);

                                        // The file name is built from the chosen directory, the
                                        // company name from the configuration and the register
                                        // number; a blank name cancels the export.
                                        string fileName = CashBoxUtils.GetDepBackupFileName(choosedDirectory, ClsGlobal.cConfig.CompanyName, cashRegisterUniqueNr);

                                        // The name is trimmed before the test, so a name made only
                                        // of spaces is rejected as well.
                                        if (!fileName.Trim().Equals(""))
                                        {
                                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::File name for DEP backup: {fileName}", ClsGlobal.COMPONENT_VERLOG_LIB);

                                            // An existing file of that name is deleted first, so
                                            // exporting twice to the same name replaces the
                                            // earlier file instead of adding to it.
                                            if (System.IO.File.Exists(fileName))
                                                System.IO.File.Delete(fileName);

                                            // This marker text is handed to DumpJSONRepOfObject
                                            // together with the export object.
                                            string signMachineCodeRepOfReceip = "------------DEP-EXPORT-FORMAT------------";

                                            // retVal becomes true only if the JSON dump reports
                                            // success; the steps below can add messages but do not
                                            // set it back to false.
                                            retVal = CashBoxUtils.DumpJSONRepOfObject(rksvDEPExportFormat, fileName, false, signMachineCodeRepOfReceip);
                                            // From here on the export file exists, so later
                                            // failures no longer fail the whole backup.
                                            if (retVal == true)
                                            {
                                                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()()::DEP-backup successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                                //Datum der letzten DEP-Sicherung in der lokalen Konfiguration updaten
                                                if (!ClsGlobal.cConfig.UpdateCashRegisterJournalBackupDate())
                                                {
                                                    // A failed update of the backup date in the local
                                                    // configuration is logged and reported as a message,
                                                    // but the export is not treated as failed.
                                                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::Date of the last DEP-backup can not be set in the local configuration.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    rksvResultInfo.SetError("Datum der letzten Sicherung des DEP konnte nicht in der lokalen Konfiguration aktualisiert werden!");
                                                    // The message set on the line above stays visible to
                                                    // the caller as information.
                                                    rksvResultInfo.ErrorOccured = false;        //Retval is set to TRUE just because the DEP-BackupDate can not be saved. There is no need to cancel the export.
                                                }

                                                //DB Backup ausfuehren
                                                if (RunBackupDb(choosedDirectory, rksvResultInfo))
                                                {
                                                    // The database copy goes into the same directory as
                                                    // the export file. When it fails, RunBackupDb leaves
                                                    // its message in rksvResultInfo and retVal stays
                                                    // true because the export itself was written.
                                                    retVal = true;
                                                }
                                                else
                                                {
                                                    //retVal bleibt true, da die Erstellung der DEP-Exportdatei erfolgreich war.
                                                }
                                            }
                                            else
                                            {
                                                // Nothing was written to the file, so retVal stays
                                                // false and the transaction is rolled back below.
                                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::DEP entries could not be written in the output file!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                rksvResultInfo.SetError("DEP Einträge konnten nicht in der Zieldatei geschrieben werden!");
                                            }
                                        }
                                        else
                                        {
                                            // The file name is included in the message so the
                                            // caller can see which name was rejected.
                                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::Invalid output file. Action will be canceled! Output file: {fileName}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            rksvResultInfo.SetError("Zieldatei für DEP Sicherung ist ungültig! Dateiname: " + fileName);
                                        }
                                    }
                                    else
                                    {
                                        // This branch is reached when the built package fails
                                        // CheckFirstAndLastReceiptImPackage; the message repeats
                                        // the types of the stored start and end receipts.
                                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::The type of start-receipt or of the last receipt is invalid! Start-receipt type: {startReceipt.TypeOfReceipt.ToString()}, last receipt type: {endReceipt.TypeOfReceipt.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        rksvResultInfo.SetError("Die Type des ersten oder des letzten Beleges ist ungültig. Die Type des Startbeleges: " + startReceipt.TypeOfReceipt.ToString() + ", die Type des letzten Beleges: " + endReceipt.TypeOfReceipt.ToString());
                                    }
                                }
                                else
                                {
                                    // BackupDEP returned no export object; no file was created.
                                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::The generated object 'rksvDEPExportFormat' (list of receipts) is invalid (null)", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    rksvResultInfo.SetError("Die genrierte Liste des Belege ('rksvDEPExportFormat') ist ungültig (null)");
                                }
                            }
                            else
                            {
                                // Reached when the stored start receipt is not of the start type
                                // or the end receipt is neither a month nor a year receipt.
                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::Start-receipt or last receipt hat wrong type! Start-receipt type: {startReceipt.TypeOfReceipt.ToString()}, last receipt type: {endReceipt.TypeOfReceipt.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                rksvResultInfo.SetError("Die Type des ersten oder des letzten Beleges ist ungültig. Die Type des Startbeleges: " + startReceipt.TypeOfReceipt.ToString() + ", die Type des letzten Beleges: " + endReceipt.TypeOfReceipt.ToString());
                            }
                        }
                        else
                        {
                            // Reached when one of the DEP numbers is 0 or less, or the end number
                            // is not larger than the start number.
                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::Invalid table numbers of start-receipt or last receipt! Start-receipt number: {startReceipt.RksvDepNr.ToString()}, last receipt number: {endReceipt.RksvDepNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                            rksvResultInfo.SetError("Fortlaufende Nummer des ersten oder des letzten Beleges ist ungültig. Die Nummer des Startbeleges: " + startReceipt.RksvDepNr.ToString() + ", die Nummer des letzten Beleges: " + endReceipt.RksvDepNr.ToString());
                        }
                    }
                    else
                    {
                        // Without a start receipt the outcome depends on whether a lookup recorded
                        // an error: a recorded error fails the backup, otherwise there is nothing
                        // to export and the method reports success.
                        if (rksvResultInfo.ErrorOccured == true)
                        {
                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::Start receipt could not be found! Error message: {rksvResultInfo.Message}", ClsGlobal.COMPONENT_VERLOG_LIB);
                            retVal = false;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::Start receipt could not be found! Error message: {rksvResultInfo.Message}", ClsGlobal.COMPONENT_VERLOG_LIB);
                            // The current message is set again and ErrorOccured is cleared on the
                            // next line, so the caller still sees the text but the call counts as
                            // successful.
                            rksvResultInfo.SetError(rksvResultInfo.Message);
                            rksvResultInfo.ErrorOccured = false;
                            // The transaction is committed in this case, although nothing was
                            // exported.
                            retVal = true;          //there are no data for DEP backup, therefore true is returned that the application can carry on rest actions.
                        }
                    }
                }
                else
                {
                    // Covers a failed availability check, a month or year receipt that could not
                    // be loaded, and an error left by either lookup; each of these returns false.
                    if (rksvResultInfo.ErrorOccured == true)
                    {
                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::Month or year receipt for last month not found! Error message: {rksvResultInfo.Message}", ClsGlobal.COMPONENT_VERLOG_LIB);
                        retVal = false;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::Month or year receipt for last month not found! Error message: {rksvResultInfo.Message}", ClsGlobal.COMPONENT_VERLOG_LIB);
                        // Without a recorded error a generic message is set, so the caller still
                        // learns why nothing was exported.
                        rksvResultInfo.SetError("Monats- oder Jahresbeleg nicht gefunden! Die Aktion wird abgebrochen.");
                        retVal = false;
                    }
                }

                // Commits the lookups and anything written through the transaction only on
                // success; every other outcome rolls back.
                if (retVal == true)
                    trans.Commit();
                else
                    trans.Rollback();
            }
            else
            {
                // No connection was opened, so there is no transaction to finish.
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleDepSicherung) + $"()::Database connection is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Datenbankverbindung ist NULL. Die Aktion wird abgebrochen!");
                retVal = false;
            }            

            // true means an export file was written, or that there was nothing to export.
            return retVal;
        }

        //Erstellen eines RKSV Standard Beleges
        public bool HandleRksvStandardBeleg(DocumentBill rksvStandardBill, BillBookings rksvBooking, int cashRegisterUniqueNr, string base64AesKey, RksvResultInfo rksvResultInfo, CashRegisterPaymentType paymentType, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction transaction)
        {
            // Signs a sales receipt for a bill paid with a cash payment type, inside the
            // connection and transaction supplied by the caller, who decides whether to commit.
            // Unlike the special receipts, it persists the turnover counter and receipt number
            // through UpdateSpeicherstand before signing. The tax split of the bill is copied into
            // the booking, so changes made on the bill, such as discounts, reach the signed
            // amounts.
            bool retVal = false;

            // Each check returns false at once with a message; nothing is read or written until
            // all checks pass.
            if (rksvBooking == null)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::Object 'booking' is invalid (null)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Buchung ist ungültig (NULL)");
                return false;
            }

            // Zero or a negative register number is rejected before any database access.
            if (cashRegisterUniqueNr <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::CashRegisterUniqueNr is invalid: {cashRegisterUniqueNr}", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Kassenidentifikationsnummer ist ungültig: " + cashRegisterUniqueNr);
                return false;
            }

            // The key is needed below for GtSpeicherstand, for the stored receipts and for the
            // turnover encryption.
            if (base64AesKey == null || base64AesKey.Length <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::base64AesKey is invalid (null or empty)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("AES-Schlüssel ist ungültig (NULL oder leer)!");
                return false;
            }

            // Only the connection is checked here; the transaction is passed on as given.
            if (conn == null)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::Database connection objekt is invalid (null)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Database connection object is invalid (NULL)!");
                return false;
            }

            // Only payment types accepted by CashBoxUtils.IsBarPaymentType pass; other payment
            // types get no receipt from this method.
            if (!CashBoxUtils.IsBarPaymentType(paymentType))
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::Payment type is no BAR payment type! Payment type: {paymentType.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Es wurde keine BAR Zahlungsart ausgewählt! Zahlungsart: " + paymentType.ToString());
                return false;
            }

            // The bill is checked after the payment type, so a null bill with a non-cash payment
            // type reports the payment type first.
            if (rksvStandardBill == null)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::rksvStandardBill is invalid (null)", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Objekt 'rksvStandardBill' ist ungültig (null)!");
                return false;
            }

            // Training bills are signed by HandleRksvTrainingBeleg; passing one here is rejected.
            if (rksvStandardBill.IsTraining)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::rksvStandardBill is a training bill. Wrong handling, wrong method!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("rksvStandardBill is a training bill.Wrong handling, wrong method!");
                return false;
            }

            // The key is masked in the log line.
            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::Parameters are valid. CashRegisterUniqueNr: {cashRegisterUniqueNr.ToString()}, base64AesKey: *****, Payment type: {paymentType.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);

            // GtSpeicherstand is built from this register's stored state through the caller's
            // transaction and supplies NextCashBillNr and SpeicherstandCent.
            GtSpeicherstand s = new GtSpeicherstand(cashRegisterUniqueNr, base64AesKey, conn, transaction);
            if (s != null)
            {
                // The next receipt number is logged before it is validated, so a rejected number
                // is still visible in the log.
                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::Objekt 'GtSpeicherstand' created.. Next receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The booking receives the key and register number used for signing and for the
                // stored receipt package.
                rksvBooking.CashRegisterAesKeyBase64 = base64AesKey;
                rksvBooking.KassenIdentNr = cashRegisterUniqueNr;
                // The bill also receives the register number, so the saved bill and the booking
                // refer to the same register.
                rksvStandardBill.KassenIdentNr = cashRegisterUniqueNr;
                // MinValue marks that this booking covers no time range; month and year receipts
                // are the ones that set a real value.
                rksvBooking.RksvZeitbereichNullbeleg = DateTime.MinValue;
                // The booking time is the current local time and becomes the receipt date in the
                // signed data.
                rksvBooking.DateOfBooking = DateTime.Now;
                rksvBooking.BillTaxDetails = new Calmeto.Bill.BillTaxData(rksvStandardBill.BillTaxDetails);        //umsatzsteuerverteilung aus der Rechnung bekommen, da Änderungen durch Skonto etc. sonst verloren gehen.

                // A fresh module provides the last stored receipt for the number comparison.
                RksvDepModule depModule = new RksvDepModule();
                // The last stored receipt is read through the caller's transaction, so it reflects
                // writes the caller made earlier in the same transaction.
                RksvReceiptPackage lastReceipt = depModule.GetLastStoredReceipt(cashRegisterUniqueNr, base64AesKey, conn, transaction);

                // Receipt number rules: a last receipt must exist with a number of 1 or higher,
                // the new number must be above 1 because 1 belongs to the start receipt, and it
                // must be exactly one more than the last, e.g. a last receipt 41 allows only 42.
                if (lastReceipt != null && lastReceipt.UniqueReceiptNr >= 1)
                {
                    // A next number of 1 or less would mean no start receipt has been issued yet,
                    // which this method does not handle.
                    if (s.NextCashBillNr > 1)
                    {
                        // The difference is tested for exactly 1, so both a gap and a repeated
                        // number are refused.
                        if (s.NextCashBillNr - lastReceipt.UniqueReceiptNr == 1)
                        {
                            // The validated number becomes the booking's receipt number and enters
                            // the signed data.
                            rksvBooking.ReceiptNr = s.NextCashBillNr;
                            // The type decides how RksvEncryptionOperations chains and signs, and
                            // which receipts may fall back to the damaged-device form.
                            rksvBooking.TypeOfReceipt = RksvTypeOfReceipt.RKSV_STANDARD_BELEG;

                            // Both the last and the new number are logged so a gap can be traced
                            // later.
                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::Letzte verwendete Beleg-Nr: {lastReceipt.UniqueReceiptNr.ToString()}, neue Beleg-Nr: {rksvBooking.ReceiptNr.ToString()} generiert.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::Zahlungsart: {rksvBooking.PaymentType}, Bartype: {rksvBooking.BarType.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);


                            // The counter and number are persisted before signing, so the
                            // SpeicherstandCent read from s below comes from the same object after
                            // this update. A failure here returns false before anything is signed.
                            if (s.UpdateSpeicherstand(rksvBooking.TypeOfReceipt, rksvBooking.BarType, cashRegisterUniqueNr, base64AesKey, rksvBooking.ReceiptNr, rksvBooking.BillTaxDetails, conn, transaction))
                            {
                                // The counter is now updated; if signing fails below, the caller's
                                // rollback is what undoes it.
                                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::Generated receipt-nr and turn over counter successfully saved into database.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                // Marking the booking neither training nor cancelled makes
                                // RksvEncryptionOperations encrypt the real turnover counter
                                // instead of a fixed marker.
                                rksvBooking.IsTraining = false;
                                rksvBooking.IsCanceled = false;

                                // Signing, saving the bill and booking, the receipt package and
                                // the journal entries all happen in this call; its failures write
                                // their own messages, so none is added here.
                                if (RksvEncryptionOperations(rksvStandardBill, rksvBooking, paymentType, cashRegisterUniqueNr, base64AesKey, s.SpeicherstandCent, conn, transaction, rksvResultInfo))
                                {
                                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::RKSV encrypt operations successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    retVal = true;
                                }
                                else
                                {
                                    // retVal stays false; the message in rksvResultInfo comes from
                                    // RksvEncryptionOperations.
                                    retVal = false;
                                }
                            }
                            else
                            {
                                // Reached when UpdateSpeicherstand fails; nothing has been signed
                                // or saved by this method.
                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::The generated receipt-nr could not be saved into database. Receipt-Nr: {rksvBooking.ReceiptNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                rksvResultInfo.SetError("Beleg-Nr für den aktuellen Standardbeleg konnte nicht in der Datenbank gespeichert werden. Beleg-Nr: " + rksvBooking.ReceiptNr.ToString());
                                retVal = false;
                            }
                        }
                        else
                        {
                            // A gap or a repeated number, e.g. last 41 with next 43 or next 41,
                            // stops the receipt without changes.
                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::Difference between last receipt-nr and new receipt-nr is not 1. Generated (new) receipt number is invalid!!! Last receipt-nr: {lastReceipt.UniqueReceiptNr.ToString()}, new, generated receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                            rksvResultInfo.SetError("die differenz zwischen der letzten Beleg-Nr und der neuen, generierten Beleg-Nr ist größer als 1. Ungültige Beleg-Nr!!! Die Aktion wird ohne Veränderungen abgebrochen");
                            retVal = false;
                        }
                    }
                    else
                    {
                        // Reached when GtSpeicherstand offers number 1 or less, which only a start
                        // receipt may use.
                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::Invalid receipt number for 'standard-beleg'. Receipt-Nr: 1 can only be used for 'Startbeleg'. Generated Receipt-Nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                        rksvResultInfo.SetError("Ungültige Beleg-Nr für den Standardbeleg generiert. Beleg-Nr: 1 darf nur für den Startbeleg verwendet werden. Generierte Beleg-Nr: " + s.NextCashBillNr.ToString());
                        retVal = false;
                    }
                }
                else
                {
                    // Without a stored last receipt the new number cannot be checked, so the
                    // receipt is refused.
                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::Last receipt-nr could not be determined. Last receipt-nr will be nedeed for comparision with new one!!! New receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rksvResultInfo.SetError("Die nächste Beleg-Nr wurde generiert aber die Gültigkeit konnte nicht überprüft werden. Die Aktion wird ohne Veränderungen abgebrochen!!!");
                    retVal = false;
                }

            }
            else
            {
                // Reached only if GtSpeicherstand is null.
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::Objekt 'GtSpeicherstand' is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Die Summenspeicher-Abfrage ist fehlgeschlagen. Die Aktion wird abgebrochen!");
                retVal = false;
            }

            // true means the receipt was signed, or stored in the damaged-device form, and all
            // records were saved on the caller's transaction.
            return retVal;
        }

        //Erstellen eines RKSV Buchungsbeleges
        public bool HandleRksvBookingBeleg(DocumentBill rksvStandardBill, BillBookings rksvBooking, int cashRegisterUniqueNr, string base64AesKey, RksvResultInfo rksvResultInfo, CashRegisterPaymentType paymentType, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction transaction)
        {
            // Signs a booking receipt for a cash payment type inside the caller's transaction. It
            // uses the standard receipt type and updates counter and number first, like
            // HandleRksvStandardBeleg, but the booking amount goes entirely into the zero tax rate
            // and doNotSaveBill keeps the bill itself from being saved. Cancelled bills are
            // refused in addition to the checks of the standard receipt.
            bool retVal = false;

            // The validation order matches the standard receipt, with one extra check for
            // cancelled bills at the end.
            if (rksvBooking == null)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::Object 'booking' is invalid (null)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Buchung ist ungültig (NULL)");
                return false;
            }

            if (cashRegisterUniqueNr <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::CashRegisterUniqueNr is invalid: {cashRegisterUniqueNr}", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Kassenidentifikationsnummer ist ungültig: " + cashRegisterUniqueNr);
                return false;
            }

            if (base64AesKey == null || base64AesKey.Length <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::base64AesKey is invalid (null or empty)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("AES-Schlüssel ist ungültig (NULL oder leer)!");
                return false;
            }

            if (conn == null)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::Database connection objekt is invalid (null)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Database connection object is invalid (NULL)!");
                return false;
            }

            // Only payment types accepted by CashBoxUtils.IsBarPaymentType lead to a booking
            // receipt.
            if (!CashBoxUtils.IsBarPaymentType(paymentType))
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::Payment type is no BAR payment type! Payment type: {paymentType.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Es wurde keine BAR Zahlungsart ausgewählt! Zahlungsart: " + paymentType.ToString());
                return false;
            }

            if (rksvStandardBill == null)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::rksvStandardBill is invalid (null)", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Objekt 'rksvStandardBill' ist ungültig (null)!");
                return false;
            }

            // Training bills are refused here as well.
            if (rksvStandardBill.IsTraining)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::rksvStandardBill is a training bill. Wrong handling, wrong method!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("rksvStandardBill is a training bill.Wrong handling, wrong method!");
                return false;
            }

            // A cancelled source bill cannot receive a new booking receipt.
            if (rksvStandardBill.IsCanceled)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::rksvStandardBill is a canceled bill. New receipts can not be created for canceled bills!!! Wrong handling.", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("rksvStandardBill ist storniert. Für stornierte Rechnungen können keine Belege erstellt werden!!!");
                return false;
            }

            // The key is masked in the log line.
            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::Parameters are valid. CashRegisterUniqueNr: {cashRegisterUniqueNr.ToString()}, base64AesKey: *****, Payment type: {paymentType.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
            
            // Supplies the next receipt number and the counter state for this register, through
            // the caller's transaction.
            GtSpeicherstand s = new GtSpeicherstand(cashRegisterUniqueNr, base64AesKey, conn, transaction);
            if (s != null)
            {
                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::Objekt 'GtSpeicherstand' created.. Next receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The booking receives key and register number for signing and for the receipt
                // package; the bill is not given the register number here, since it is not saved
                // on this path.
                rksvBooking.CashRegisterAesKeyBase64 = base64AesKey;
                rksvBooking.KassenIdentNr = cashRegisterUniqueNr;
                // No covered time range for this receipt type.
                rksvBooking.RksvZeitbereichNullbeleg = DateTime.MinValue;
                rksvBooking.DateOfBooking = DateTime.Now;
                // A fresh BillTaxData replaces any split from the bill, so the bill's tax rates do
                // not reach the signed receipt; a BookingAmount of 50.00 is signed as 50.00 in the
                // zero-rate field.
                rksvBooking.BillTaxDetails = new Calmeto.Bill.BillTaxData();
                rksvBooking.BillTaxDetails.UstBetragSatzNullBrutto = rksvBooking.BookingAmount;                  //Buchungsbeleg ist IMMER mit Steuersatz 0%

                RksvDepModule depModule = new RksvDepModule();
                // The last stored receipt is read for the number comparison.
                RksvReceiptPackage lastReceipt = depModule.GetLastStoredReceipt(cashRegisterUniqueNr, base64AesKey, conn, transaction);

                // The same three number rules as the standard receipt: a last receipt exists, the
                // new number is above 1, and the new number is the last plus one.
                if (lastReceipt != null && lastReceipt.UniqueReceiptNr >= 1)
                {
                    if (s.NextCashBillNr > 1)
                    {
                        if (s.NextCashBillNr - lastReceipt.UniqueReceiptNr == 1)
                        {
                            // The validated number becomes the receipt number of the booking.
                            rksvBooking.ReceiptNr = s.NextCashBillNr;
                            // The standard receipt type is used; inside RksvEncryptionOperations
                            // this path differs from a sales receipt only through the
                            // doNotSaveBill switch.
                            rksvBooking.TypeOfReceipt = RksvTypeOfReceipt.RKSV_STANDARD_BELEG;

                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::Letzte verwendete Beleg-Nr: {lastReceipt.UniqueReceiptNr.ToString()}, neue Beleg-Nr: {rksvBooking.ReceiptNr.ToString()} generiert.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::Zahlungsart: {rksvBooking.PaymentType}, Bartype: {rksvBooking.BarType.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // Counter and number are persisted before signing, with the zero-rate
                            // tax split built above.
                            if (s.UpdateSpeicherstand(rksvBooking.TypeOfReceipt, rksvBooking.BarType, cashRegisterUniqueNr, base64AesKey, rksvBooking.ReceiptNr, rksvBooking.BillTaxDetails, conn, transaction))
                            {
                                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::Generated receipt-nr and updated turn over counter successfully saved into database.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                // Neither training nor cancelled, so the real turnover counter is
                                // encrypted.
                                rksvBooking.IsTraining = false;
                                rksvBooking.IsCanceled = false;

                                // Raised just for the signing call so the shared
                                // RksvEncryptionOperations skips the bill save and the bill
                                // journal entry; each outcome below lowers it again.
                                doNotSaveBill = true;

                                // Returns after booking, receipt package and receipt journal entry
                                // were written, or after its first failure.
                                if (RksvEncryptionOperations(rksvStandardBill, rksvBooking, paymentType, cashRegisterUniqueNr, base64AesKey, s.SpeicherstandCent, conn, transaction, rksvResultInfo))
                                {
                                    // Lowered at once so later calls on this instance save their
                                    // bills again.
                                    doNotSaveBill = false;
                                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::RKSV encrypt operations successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    retVal = true;
                                }
                                else
                                {
                                    // Lowered on failure as well, for the same reason as on
                                    // success.
                                    doNotSaveBill = false;
                                    retVal = false;
                                }
                            }
                            else
                            {
                                // The flag was not raised on this path; setting it keeps the field
                                // at false.
                                doNotSaveBill = false;
                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::The generated receipt-nr could not be saved into database. Receipt-Nr: {rksvBooking.ReceiptNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                rksvResultInfo.SetError("Beleg-Nr für den aktuellen Standardbeleg konnte nicht in der Datenbank gespeichert werden. Beleg-Nr: " + rksvBooking.ReceiptNr.ToString());
                                retVal = false;
                            }
                        }
                        else
                        {
                            // A gap or a repeated number stops the receipt without changes.
                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::Difference between last receipt-nr and new receipt-nr is not 1. Generated (new) receipt number is invalid!!! Last receipt-nr: {lastReceipt.UniqueReceiptNr.ToString()}, new, generated receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                            rksvResultInfo.SetError("die differenz zwischen der letzten Beleg-Nr und der neuen, generierten Beleg-Nr ist größer als 1. Ungültige Beleg-Nr!!! Die Aktion wird ohne Veränderungen abgebrochen");
                            retVal = false;
                        }
                    }
                    else
                    {
                        // The switch is cleared here too, although this branch never raised it.
                        doNotSaveBill = false;
                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::Invalid receipt number for 'standard-beleg'. Receipt-Nr: 1 can only be used for 'Startbeleg'. Generated Receipt-Nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                        rksvResultInfo.SetError("Ungültige Beleg-Nr für den Standardbeleg generiert. Beleg-Nr: 1 darf nur für den Startbeleg verwendet werden. Generierte Beleg-Nr: " + s.NextCashBillNr.ToString());
                        retVal = false;
                    }
                }
                else
                {
                    // Without a stored last receipt the new number cannot be checked, so the
                    // receipt is refused.
                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::Last receipt-nr could not be determined. Last receipt-nr is nedeed for comparision with new one!!! New receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rksvResultInfo.SetError("Die nächste Beleg-Nr wurde generiert aber die Gültigkeit konnte nicht überprüft werden. Die Aktion wird ohne Veränderungen abgebrochen!!!");
                    retVal = false;
                }
            }
            else
            {
                // Reached only if GtSpeicherstand is null; the switch stays false.
                doNotSaveBill = false;
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvBookingBeleg) + $"()::Objekt 'GtSpeicherstand' is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Die Summenspeicher-Abfrage ist fehlgeschlagen. Die Aktion wird abgebrochen!");
                retVal = false;
            }

            // true means the booking and its receipt package were stored on the caller's
            // transaction.
            return retVal;
        }

        //Erstellen eines RKSV Storno-Beleges
        public bool HandleRksvStornoBeleg(DocumentBill rksvStornoBill, BillBookings rksvBooking, string cancelReason, int cashRegisterUniqueNr, string base64AesKey, RksvResultInfo rksvResultInfo, CashRegisterPaymentType paymentType, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction transaction)
        {
            // Signs a cancellation receipt for a cash payment type inside the caller's
            // transaction. It follows the standard receipt sequence, updating counter and number
            // before signing, but sets the RKSV_STORNO_BELEG type and IsCanceled, which make
            // RksvEncryptionOperations negate positive tax amounts and sign the STO marker instead
            // of the encrypted counter.
            bool retVal = false;

            // The checks match the standard receipt; cancelled bills are not refused here because
            // the bill passed in is the cancellation itself.
            if (rksvBooking == null)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::Object 'booking' is invalid (null)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Buchung ist ungültig (NULL)");
                return false;
            }

            if (cashRegisterUniqueNr <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::CashRegisterUniqueNr is invalid: {cashRegisterUniqueNr}", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Kassenidentifikationsnummer ist ungültig: " + cashRegisterUniqueNr);
                return false;
            }

            if (base64AesKey == null || base64AesKey.Length <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::base64AesKey is invalid (null or empty)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("AES-Schlüssel ist ungültig (NULL oder leer)!");
                return false;
            }

            if (conn == null)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::Database connection objekt is invalid (null)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Database connection object is invalid (NULL)!");
                return false;
            }

            // Only cash payment types accepted by CashBoxUtils.IsBarPaymentType lead to a
            // cancellation receipt.
            if (!CashBoxUtils.IsBarPaymentType(paymentType))
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::Payment type is no BAR payment type! Payment type: {paymentType.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Es wurde keine BAR Zahlungsart ausgewählt! Zahlungsart: " + paymentType.ToString());
                return false;
            }

            if (rksvStornoBill == null)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::rksvStandardBill is invalid (null)", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Objekt 'rksvStandardBill' ist ungültig (null)!");
                return false;
            }

            // Training bills are refused, as for the standard receipt.
            if (rksvStornoBill.IsTraining)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::rksvStandardBill is a training bill. Wrong handling, wrong method!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("rksvStandardBill is a training bill.Wrong handling, wrong method!");
                return false;
            }

            // The key is masked in the log line.
            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::Parameters are valid. CashRegisterUniqueNr: {cashRegisterUniqueNr.ToString()}, base64AesKey: *****, Payment type: {paymentType.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);

            // Supplies the next receipt number and counter state through the caller's transaction.
            GtSpeicherstand s = new GtSpeicherstand(cashRegisterUniqueNr, base64AesKey, conn, transaction);
            if (s != null)
            {
                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::Objekt 'GtSpeicherstand' created.. Next receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Key and register number go onto the booking, and the register number onto the
                // bill, which is saved later.
                rksvBooking.CashRegisterAesKeyBase64 = base64AesKey;
                rksvBooking.KassenIdentNr = cashRegisterUniqueNr;
                rksvStornoBill.KassenIdentNr = cashRegisterUniqueNr;
                // No covered time range for this receipt type.
                rksvBooking.RksvZeitbereichNullbeleg = DateTime.MinValue;
                // The receipt date is the current local time.
                rksvBooking.DateOfBooking = DateTime.Now;

                rksvBooking.BillTaxDetails = new Calmeto.Bill.BillTaxData(rksvStornoBill.BillTaxDetails);          //umsatzsteuerverteilung aus der Rechnung bekommen, da Änderungen durch Skonto etc. sonst verloren gehen.

                RksvDepModule depModule = new RksvDepModule();
                // The last stored receipt is read for the number comparison.
                RksvReceiptPackage lastReceipt = depModule.GetLastStoredReceipt(cashRegisterUniqueNr, base64AesKey, conn, transaction);

                // The same number rules as the standard receipt: last receipt present, new number
                // above 1, and exactly one more than the last.
                if (lastReceipt != null && lastReceipt.UniqueReceiptNr >= 1)
                {
                    if (s.NextCashBillNr > 1)
                    {
                        if (s.NextCashBillNr - lastReceipt.UniqueReceiptNr == 1)
                        {
                            // The validated number becomes the receipt number of this
                            // cancellation.
                            rksvBooking.ReceiptNr = s.NextCashBillNr;
                            // The cancellation type makes RksvEncryptionOperations sign positive
                            // tax amounts as negative values, e.g. 20.00 as -20.00.
                            rksvBooking.TypeOfReceipt = RksvTypeOfReceipt.RKSV_STORNO_BELEG;

                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::Letzte verwendete Beleg-Nr: {lastReceipt.UniqueReceiptNr.ToString()}, neue Beleg-Nr: {rksvBooking.ReceiptNr.ToString()} generiert.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::Zahlungsart: {rksvBooking.PaymentType}, Bartype: {rksvBooking.BarType.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);


                            // The counter is updated for the cancellation as well, using the
                            // bill's tax split; how UpdateSpeicherstand treats this type is
                            // decided inside GtSpeicherstand.
                            if (s.UpdateSpeicherstand(rksvBooking.TypeOfReceipt, rksvBooking.BarType, cashRegisterUniqueNr, base64AesKey, rksvBooking.ReceiptNr, rksvBooking.BillTaxDetails, conn, transaction))
                            {
                                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::Generated receipt-nr and turn over counter successfully saved into database.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                rksvBooking.IsTraining = false;
                                // IsCanceled true selects the STO marker for the turnover field in
                                // RksvEncryptionOperations.
                                rksvBooking.IsCanceled = true;

                                // Signs and stores the cancellation; failures write their own
                                // messages.
                                if (RksvEncryptionOperations(rksvStornoBill, rksvBooking, paymentType, cashRegisterUniqueNr, base64AesKey, s.SpeicherstandCent, conn, transaction, rksvResultInfo))
                                {
                                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::RKSV encrypt operations successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    retVal = true;
                                }
                                else
                                {
                                    retVal = false;
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::The generated receipt-nr could not be saved into database. Receipt-Nr: {rksvBooking.ReceiptNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                rksvResultInfo.SetError("Beleg-Nr für den aktuellen Standardbeleg konnte nicht in der Datenbank gespeichert werden. Beleg-Nr: " + rksvBooking.ReceiptNr.ToString());
                                retVal = false;
                            }
                        }
                        else
                        {
                            // A gap or a repeated number stops the cancellation without changes.
                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::Difference between last receipt-nr and new receipt-nr is not 1. Generated (new) receipt number is invalid!!! Last receipt-nr: {lastReceipt.UniqueReceiptNr.ToString()}, new, generated receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                            rksvResultInfo.SetError("Die differenz zwischen der letzten Beleg-Nr und der neuen, generierten Beleg-Nr ist größer als 1. Ungültige Beleg-Nr!!! Die Aktion wird ohne Veränderungen abgebrochen");
                            retVal = false;
                        }
                    }
                    else
                    {
                        // Number 1 or less is refused because only a start receipt may use 1.
                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::Invalid receipt number for 'standard-beleg'. Receipt-Nr: 1 can only be used for 'Startbeleg'. Generated Receipt-Nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                        rksvResultInfo.SetError("Ungültige Beleg-Nr für den Standardbeleg generiert. Beleg-Nr: 1 darf nur für den Startbeleg verwendet werden. Generierte Beleg-Nr: " + s.NextCashBillNr.ToString());
                        retVal = false;
                    }
                }
                else
                {
                    // Without a stored last receipt the new number cannot be checked.
                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::Last receipt-nr could not be determined. Last receipt-nr will be nedeed for comparision with new one!!! New receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rksvResultInfo.SetError("Die nächste Beleg-Nr wurde generiert aber die Gültigkeit konnte nicht überprüft werden. Die Aktion wird ohne Veränderungen abgebrochen!!!");
                    retVal = false;
                }

            }
            else
            {
                // Reached only if GtSpeicherstand is null.
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStornoBeleg) + $"()::Objekt 'GtSpeicherstand' is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Die Summenspeicher-Abfrage ist fehlgeschlagen. Die Aktion wird abgebrochen!");
                retVal = false;
            }

            // true means the cancellation was signed, or stored in the damaged-device form, on the
            // caller's transaction.
            return retVal;
        }

        //Erstellen eines RKSV Monatsbeleg
        public bool HandleRksvMonatsBeleg(DateTime currentDate, int cashRegisterUniqueNr, string base64AesKey, RksvResultInfo rksvResultInfo, string connectionString)
        {
            // Creates the month receipt for the month before currentDate on its own connection, if
            // RksvDepModule reports one is needed and none exists yet. Returns true as well when
            // no receipt is needed or one already exists, and sets IsDepBackupNecassary after a
            // new one is stored, which tells the caller to run HandleDepSicherung.
            bool retVal = false;
            // Both flags are reset so that values from an earlier call on this instance do not
            // survive this one.
            IsDepBackupNecassary = false;
            IsMonthReceiptNecassary = false;

            // A default DateTime equals MinValue and is rejected here.
            if (currentDate <= DateTime.MinValue)
            {
                //ungültiges Monatsdatum
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Current date is invalid (null or MinValue)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Das zu prüfende Datum ist ungültig (null oder MinValue)!");
                return false;
            }

            // A currentDate in January is refused because the previous month is December, which
            // receives a year receipt from HandleRksvJahresBeleg; this also keeps
            // currentDate.Month - 1 at 1 or higher below.
            if (currentDate.Month == 1)
            {
                //Monatsbeleg kann im Dezember nicht erstellt werden
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Current date is invalid. Month receipt can not be created for december!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Das zu prüfende Datum ist ungültig. Monat Dezember enthält keinen Monats- sondern Jahresbeleg!");
                return false;
            }

            // Zero or a negative register number is refused before any database access.
            if (cashRegisterUniqueNr <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::CashRegisterUniqueNr is invalid: {cashRegisterUniqueNr}", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Kassenidentifikationsnummer ist ungültig: " + cashRegisterUniqueNr);
                return false;
            }

            if (base64AesKey == null || base64AesKey.Length <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::base64AesKey is invalid (null or empty)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("AES-Schlüssel ist ungültig (NULL oder leer)!");
                return false;
            }

            // A connection string made of spaces counts as empty because it is trimmed first.
            if (connectionString == null || connectionString.Trim().Length <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Connection string is invalid (null or empty)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("ConnectionString ist ungültig (NULL oder leer)!");
                return false;
            }

            // The key is masked in the log line.
            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Parameters are valid. CurrentDate: {currentDate.ToString()}, CashRegisterUniqueNr: {cashRegisterUniqueNr.ToString()}, base64AesKey: *****", ClsGlobal.COMPONENT_VERLOG_LIB);

            // This method opens its own connection from the given string; all reads and writes
            // share one transaction.
            JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            if (conn != null)
            {
                // The transaction covers the availability check, the receipt, the counter and the
                // number update.
                JetOleDb.OleDbTransaction trans = conn.BeginTransaction();
                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Database connection is created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                
                // One module instance serves the availability check and the last receipt lookup.
                RksvDepModule depModule = new RksvDepModule();

                //prüfen ob Monatsbeleg für Vormonat schon vorhanden ist
                bool isMonatsbeleg = depModule.IsMonthReceiptAvailable(currentDate, cashRegisterUniqueNr, base64AesKey, rksvResultInfo, conn, trans);
                // The need flag is copied right after the availability check, so callers see it
                // even when a receipt already exists.
                IsMonthReceiptNecassary = depModule.IsMonthOrYearReceiptNecassary;
                // Only a missing receipt with no reported error leads to creation; an existing
                // receipt or an error goes to the else branch at the end of this method.
                if (isMonatsbeleg == false && rksvResultInfo.ErrorOccured == false)
                {
                    // A missing receipt is created only if the module also says one is needed.
                    if (depModule.IsMonthOrYearReceiptNecassary == true)
                    {
                        // Supplies the next number and the counter value that is encrypted into
                        // the receipt.
                        GtSpeicherstand s = new GtSpeicherstand(cashRegisterUniqueNr, base64AesKey, conn, trans);
                        if (s != null)
                        {
                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Objekt 'GtSpeicherstand' created. Next receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // The month bill is a template with one zero-priced position and
                            // zeroed tax fields, dated now.
                            DocumentBill rksvMonatsBill = GetMonatsBillObject();
                            BillBookings rksvMonatsBooking = new BillBookings();
                            // The covered range ends on the last day of the previous month at
                            // 23:59:59; for a currentDate in March, DaysInMonth returns 28 or 29
                            // for February of that year.
                            rksvMonatsBooking.RksvZeitbereichNullbeleg = new DateTime(currentDate.Year, currentDate.Month - 1, DateTime.DaysInMonth(currentDate.Year, currentDate.Month - 1), 23, 59, 59);

                            if (rksvMonatsBill != null)
                            {
                                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Objekt 'rksvMonatsBill' created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                // Key and register number go onto booking and bill, as for the
                                // other receipt types.
                                rksvMonatsBooking.CashRegisterAesKeyBase64 = base64AesKey;
                                rksvMonatsBill.KassenIdentNr = cashRegisterUniqueNr;
                                rksvMonatsBooking.KassenIdentNr = cashRegisterUniqueNr;
                                // Unlike the year receipt, the booking date is the current time,
                                // not the end of the covered month.
                                rksvMonatsBooking.DateOfBooking = DateTime.Now;
                                // The booking copies the template's zeroed tax split.
                                rksvMonatsBooking.BillTaxDetails = new Calmeto.Bill.BillTaxData(rksvMonatsBill.BillTaxDetails);

                                // A nonzero sum would mean the template carries an amount; the
                                // receipt is refused then.
                                decimal sumOfTax = rksvMonatsBooking.GetSumOfTaxDetails();
                                if (sumOfTax == 0)                                                  //Summe der MwSt Bereiche ist 0 weil der monatsbeleg nur 0 Pos. enthält
                                {
                                    // The last stored receipt is read for the number comparison.
                                    RksvReceiptPackage lastReceipt = depModule.GetLastStoredReceipt(cashRegisterUniqueNr, base64AesKey, conn, trans);
                                    // Same number rules as the sales receipts: last receipt
                                    // present, new number above 1, and exactly one more than the
                                    // last.
                                    if (lastReceipt != null && lastReceipt.UniqueReceiptNr >= 1)
                                    {
                                        if (s.NextCashBillNr > 1)
                                        {
                                            if (s.NextCashBillNr - lastReceipt.UniqueReceiptNr == 1)
                                            {
                                                // The validated number becomes the receipt number of
                                                // the month receipt.
                                                rksvMonatsBooking.ReceiptNr = s.NextCashBillNr;
                                                // The month receipt type lets a later export end its
                                                // range at this receipt.
                                                rksvMonatsBooking.TypeOfReceipt = RksvTypeOfReceipt.RKSV_MONATS_BELEG;

                                                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Letzte verwendete Beleg-Nr: {lastReceipt.UniqueReceiptNr.ToString()}, neue Beleg-Nr: {rksvMonatsBooking.ReceiptNr.ToString()} generiert.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                                // Neither training nor cancelled, so the real
                                                // turnover counter value is encrypted.
                                                rksvMonatsBooking.IsTraining = false;
                                                rksvMonatsBooking.IsCanceled = false;

                                                // No payment type is passed because the receipt
                                                // carries no payment; SpeicherstandCent comes
                                                // unchanged from GtSpeicherstand since no counter
                                                // update ran before.
                                                if (RksvEncryptionOperations(rksvMonatsBill, rksvMonatsBooking, CashRegisterPaymentType.None, cashRegisterUniqueNr, base64AesKey, s.SpeicherstandCent, conn, trans, rksvResultInfo))
                                                {
                                                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::RKSV encrypt operations successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                                    // Here the number is stored only after signing and
                                                    // saving succeeded, unlike the sales receipts that
                                                    // update counter and number first; a failure rolls
                                                    // back the whole transaction below.
                                                    if (s.UpdateCashBillNr(rksvMonatsBooking.TypeOfReceipt, cashRegisterUniqueNr, base64AesKey, rksvMonatsBooking.ReceiptNr, conn, trans) == true)
                                                    {
                                                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Generated receipt-nr successfully saved into database.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                                        // The caller reads this flag to decide whether to
                                                        // run HandleDepSicherung with afterMonthReceipt
                                                        // true.
                                                        IsDepBackupNecassary = true;
                                                        retVal = true;
                                                    }
                                                    else
                                                    {
                                                        // Reached when UpdateCashBillNr fails; the receipt
                                                        // saved by the signing call is rolled back together
                                                        // with it.
                                                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::The generated receipt-nr could not be saved into database. Receipt-Nr: {rksvMonatsBooking.ReceiptNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        rksvResultInfo.SetError("Beleg-Nr für den aktuellen Monatsbeleg konnte nicht in der Datenbank gespeichert werden. Beleg-Nr: " + rksvMonatsBooking.ReceiptNr.ToString());
                                                        retVal = false;
                                                    }
                                                }
                                                else
                                                {
                                                    // The signing call already wrote its message.
                                                    retVal = false;
                                                }

                                            }
                                            else
                                            {
                                                // A gap or a repeated number stops the month receipt
                                                // without changes.
                                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Difference between last receipt-nr and new receipt-nr is not 1. Generated (new) receipt number is invalid!!! Last receipt-nr: {lastReceipt.UniqueReceiptNr.ToString()}, new, generated receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                rksvResultInfo.SetError("Die differenz zwischen der letzten Beleg-Nr und der neuen, generierten Beleg-Nr ist größer als 1. Ungültige Beleg-Nr!!! Die Aktion wird ohne Veränderungen abgebrochen");
                                                retVal = false;
                                            }
                                        }
                                        else
                                        {
                                            // Number 1 or less is refused because only the start
                                            // receipt may use it.
                                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Invalid receipt number for 'monatsbeleg'. Receipt-Nr: 1 can only be used for 'Startbeleg'. Generated Receipt-Nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            rksvResultInfo.SetError("Ungültige Beleg-Nr für den Monatsbeleg generiert. Beleg-Nr: 1 darf nur für Startbeleg verwendet werden. Generierte Beleg-Nr: " + s.NextCashBillNr.ToString());
                                            retVal = false;
                                        }
                                    }
                                    else
                                    {
                                        // Without a stored last receipt the new number cannot be
                                        // checked.
                                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Last receipt-nr could not be determined. Last receipt-nr will be nedeed for comparision with new one!!! New receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        rksvResultInfo.SetError("Die nächste Beleg-Nr wurde generiert aber die Gültigkeit konnte nicht überprüft werden. Die Aktion wird ohne Veränderungen abgebrochen!!!");
                                        retVal = false;
                                    }
                                }
                                else
                                {
                                    // The template produced a tax sum other than 0, which this
                                    // receipt type does not allow.
                                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Sum of tax amounts of current months receipt is bigger than 0 EUR. Invalid sum of tax amounts! Sum: {sumOfTax.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    rksvResultInfo.SetError("Die Summe der MwSt Beträge für den aktuellen Monatsbeleg ist größer 0. Ungültiger Monatsbeleg. Summe der MwSt Beträge: " + sumOfTax.ToString());
                                    retVal = false;
                                }
                            }
                            else
                            {
                                // The template builder returned null.
                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Objekt 'rksvMonatsBill' is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                rksvResultInfo.SetError("Standard Monatsbeleg konnte nicht generiert werden. Die Aktion wird abgebrochen!");
                                retVal = false;
                            }
                        }
                        else
                        {
                            // Reached only if GtSpeicherstand is null.
                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Objekt 'GtSpeicherstand' is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            rksvResultInfo.SetError("Die Summenspeicher-Abfrage ist fehlgeschlagen. Die Aktion wird abgebrochen!");
                            retVal = false;
                        }                        
                    }
                    else
                    {
                        // No receipt needed counts as success; the LOG_ERR call only writes a log
                        // line.
                        retVal = true;
                        IsMonthReceiptNecassary = false;
                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Month receipt is not neccessary.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    // Finishes the transaction of this branch: commit on success, rollback on
                    // failure.
                    if (conn != null)
                    {
                        if (retVal == true)
                            trans.Commit();
                        else
                            trans.Rollback();
                    }
                }
                else
                {
                    // Reached when a month receipt already exists or the availability check
                    // reported an error.
                    if (IsMonthReceiptNecassary == true)
                    {
                        // With an error recorded by the check, the call fails and rksvResultInfo
                        // keeps the check's message.
                        if (rksvResultInfo.ErrorOccured == true)
                        {
                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Month receipt check is failed! Error message: {rksvResultInfo.Message}", ClsGlobal.COMPONENT_VERLOG_LIB);
                            retVal = false;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Month receipt for last month not neccessary! Already available.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            // The text is kept as information while ErrorOccured is cleared on the
                            // next line, so the call still counts as successful.
                            rksvResultInfo.SetError("Monatsbeleg für das letzte Monat ist bereits vorhanden.");
                            rksvResultInfo.ErrorOccured = false;
                            retVal = true;
                        }
                    }
                    else
                    {
                        // Reached when no month receipt is needed in this branch; ErrorOccured is
                        // cleared and the call succeeds.
                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Month receipt for last month not neccessary! Already available.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        rksvResultInfo.ErrorOccured = false;
                        retVal = true;
                    }
                }
            }
            else
            {
                // No connection could be opened, so nothing was checked or written.
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Database connection is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Datenbankverbindung ist NULL. Die Aktion wird abgebrochen!");
                retVal = false;
            }

            // true means a month receipt was created, was not needed, or already existed.
            return retVal;
        }

        //Erstellen eines RKSV Jahresbeleg
        public bool HandleRksvJahresBeleg(DateTime currentDate, int cashRegisterUniqueNr, string base64AesKey, RksvResultInfo rksvResultInfo, string connectionString)
        {
            // Creates the year receipt that closes the previous calendar year. It runs only for a
            // currentDate in January, requires a working security device, and creates the receipt
            // only when RksvDepModule reports one is due and none exists. The bill and booking are
            // dated at the end of the closed year, and IsDepBackupNecassary is set after a new
            // receipt is stored.
            bool retVal = false;
            // Both flags are reset so that values from an earlier call do not survive this one.
            IsDepBackupNecassary = false;
            IsYearReceiptNecassary = false;

            // A default DateTime equals MinValue and is refused.
            if (currentDate <= DateTime.MinValue)
            {
                //ungültiges Monatsdatum
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Current date is invalid (null or MinValue)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Das zu prüfende Datum ist ungültig (null oder MinValue)!");
                return false;
            }

            // Any month other than January fails; the year used below is currentDate.Year - 1.
            if (currentDate.Month != 1)
            {
                //jahresbeleg kann nur im Jänner erstellt werden
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Current date is invalid. Yearly receipt can only be created in january for the last december! Current date: {currentDate.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Das zu prüfende Datum ist ungültig. Der Jahresbeleg kann nur im Jänner für das letzte Dezember erstellt werden! Das zu prüfende Datum: " + currentDate.ToString());
                return false;
            }

            // Zero or a negative register number is refused before any database access.
            if (cashRegisterUniqueNr <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::CashRegisterUniqueNr is invalid: {cashRegisterUniqueNr}", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Kassenidentifikationsnummer ist ungültig: " + cashRegisterUniqueNr);
                return false;
            }

            if (base64AesKey == null || base64AesKey.Length <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::base64AesKey is invalid (null or empty)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("AES-Schlüssel ist ungültig (NULL oder leer)!");
                return false;
            }

            // A connection string made of spaces counts as empty because it is trimmed first.
            if (connectionString == null || connectionString.Trim().Length <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Connection string is invalid (null or empty)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("ConnectionString ist ungültig (NULL oder leer)!");
                return false;
            }

            // The key is masked in the log line.
            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Parameters are valid. CurrentDate: {currentDate.ToString()}, CashRegisterUniqueNr: {cashRegisterUniqueNr.ToString()}, base64AesKey: *****", ClsGlobal.COMPONENT_VERLOG_LIB);

            // The security device check comes before any database access; without a ready device
            // no connection is opened.
            if (ClsGlobal.cConfig.CheckSicherheitseinrichtung())     //Prüfen ob Signatureinheit vorhanden und OK ist
            {
                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Security device is ready.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // This method opens its own connection from the given string; all reads and writes
                // share one transaction.
                JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                if (conn != null)
                {
                    JetOleDb.OleDbTransaction trans = conn.BeginTransaction();
                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Database connection is created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // One module instance serves the availability check and the last receipt
                    // lookup.
                    RksvDepModule depModule = new RksvDepModule();

                    //prüfen ob Jahresbeleg schon vorhanden ist
                    bool isJahresbeleg = depModule.IsYearReceiptAvailable(currentDate, cashRegisterUniqueNr, base64AesKey, rksvResultInfo, conn, trans);
                    // Only a missing receipt with no reported error leads to creation; the else
                    // branch at the end covers the rest.
                    if (isJahresbeleg == false && rksvResultInfo.ErrorOccured == false)
                    {
                        // The module decides whether the closed year still needs a receipt.
                        if (depModule.IsMonthOrYearReceiptNecassary)
                        {
                            // Set before the receipt is built, so callers see that a year receipt
                            // was due even when creating it fails.
                            IsYearReceiptNecassary = true;
                            // Supplies the next number and the counter value that is encrypted
                            // into the receipt.
                            GtSpeicherstand s = new GtSpeicherstand(cashRegisterUniqueNr, base64AesKey, conn, trans);
                            if (s != null)
                            {
                                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Objekt 'GtSpeicherstand' created. Next receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);

                                // The booking is created first because its covered time range also
                                // dates the bill.
                                BillBookings rksvJahresBooking = new BillBookings();
                                // The covered range ends on December 31 of the previous year at
                                // 23:59:59, computed through DaysInMonth for month 12.
                                rksvJahresBooking.RksvZeitbereichNullbeleg = new DateTime(currentDate.Year - 1, 12, DateTime.DaysInMonth(currentDate.Year - 1, 12), 23, 59, 59);
                                // The template bill is dated at that same end of year.
                                DocumentBill rksvJahresBill = GetJahresBillObject(rksvJahresBooking.RksvZeitbereichNullbeleg);



                                if (rksvJahresBill != null)
                                {
                                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Objekt 'rksvJahresBill' created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                    // Key and register number go onto booking and bill.
                                    rksvJahresBooking.CashRegisterAesKeyBase64 = base64AesKey;
                                    rksvJahresBill.KassenIdentNr = cashRegisterUniqueNr;
                                    rksvJahresBooking.KassenIdentNr = cashRegisterUniqueNr;
                                    rksvJahresBooking.DateOfBooking = rksvJahresBooking.RksvZeitbereichNullbeleg;           //Für den Jahresbeleg wird Buchungsdatum auf Zeitbereichsnullbeleg gesetzt
                                    // The booking copies the template's zeroed tax split.
                                    rksvJahresBooking.BillTaxDetails = new Calmeto.Bill.BillTaxData(rksvJahresBill.BillTaxDetails);

                                    // The sum must be 0 because the template has a single zero
                                    // position.
                                    decimal sumOfTax = rksvJahresBooking.GetSumOfTaxDetails();
                                    if (sumOfTax == 0)                                                  //Summe der MwSt Bereiche ist 0 weil der Jahresbeleg nur 0 Pos. enthält
                                    {
                                        // The last stored receipt is read for the number
                                        // comparison.
                                        RksvReceiptPackage lastReceipt = depModule.GetLastStoredReceipt(cashRegisterUniqueNr, base64AesKey, conn, trans);
                                        // Same number rules as the month receipt: last receipt
                                        // present, new number above 1, and exactly one more than
                                        // the last.
                                        if (lastReceipt != null && lastReceipt.UniqueReceiptNr >= 1)
                                        {
                                            if (s.NextCashBillNr > 1)
                                            {
                                                if (s.NextCashBillNr - lastReceipt.UniqueReceiptNr == 1)
                                                {
                                                    // The validated number becomes the receipt number of
                                                    // the year receipt.
                                                    rksvJahresBooking.ReceiptNr = s.NextCashBillNr;
                                                    // The year receipt type lets a later export end its
                                                    // range here, and RksvEncryptionOperations refuses
                                                    // the damaged-device form for this type.
                                                    rksvJahresBooking.TypeOfReceipt = RksvTypeOfReceipt.RKSV_JAHRES_BELEG;

                                                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Letzte verwendete Beleg-Nr: {lastReceipt.UniqueReceiptNr.ToString()}, neue Beleg-Nr: {rksvJahresBooking.ReceiptNr.ToString()} generiert.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                                    // Neither training nor cancelled, so the real
                                                    // counter value is encrypted.
                                                    rksvJahresBooking.IsTraining = false;
                                                    rksvJahresBooking.IsCanceled = false;

                                                    // Signing must yield a real signature for this type;
                                                    // a device failure during signing returns false.
                                                    if (RksvEncryptionOperations(rksvJahresBill, rksvJahresBooking, CashRegisterPaymentType.None, cashRegisterUniqueNr, base64AesKey, s.SpeicherstandCent, conn, trans, rksvResultInfo))
                                                    {
                                                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::RKSV encrypt operations successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                                        // The receipt number is stored only after signing
                                                        // and saving succeeded.
                                                        if (s.UpdateCashBillNr(rksvJahresBooking.TypeOfReceipt, cashRegisterUniqueNr, base64AesKey, rksvJahresBooking.ReceiptNr, conn, trans) == true)
                                                        {
                                                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Generated receipt-nr successfully saved into database.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                                            // The caller reads this flag to decide whether to
                                                            // run HandleDepSicherung with afterMonthReceipt
                                                            // false.
                                                            IsDepBackupNecassary = true;
                                                            retVal = true;
                                                        }
                                                        else
                                                        {
                                                            // Reached when UpdateCashBillNr fails; the
                                                            // transaction is rolled back below.
                                                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::The generated receipt-nr could not be saved into database. Receipt-Nr: {rksvJahresBooking.ReceiptNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                            rksvResultInfo.SetError("Beleg-Nr für den aktuellen Jahresbeleg konnte nicht in der Datenbank gespeichert werden. Beleg-Nr: " + rksvJahresBooking.ReceiptNr.ToString());
                                                            retVal = false;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The signing call already wrote its message.
                                                        retVal = false;
                                                    }

                                                }
                                                else
                                                {
                                                    // A gap or a repeated number stops the year receipt
                                                    // without changes.
                                                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Difference between last receipt-nr and new receipt-nr is not 1. Generated (new) receipt number is invalid!!! Last receipt-nr: {lastReceipt.UniqueReceiptNr.ToString()}, new, generated receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    rksvResultInfo.SetError("Die differenz zwischen der letzten Beleg-Nr und der neuen, generierten Beleg-Nr ist größer als 1. Ungültige Beleg-Nr!!! Die Aktion wird ohne Veränderungen abgebrochen");
                                                    retVal = false;
                                                }
                                            }
                                            else
                                            {
                                                // Number 1 or less is refused because only the start
                                                // receipt may use it.
                                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Invalid receipt number for 'jahresbeleg'. Receipt-Nr: 1 can only be used for 'Startbeleg'. Generated Receipt-Nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                rksvResultInfo.SetError("Ungültige Beleg-Nr für den Jahresbeleg generiert. Beleg-Nr: 1 darf nur für Startbeleg verwendet werden. Generierte Beleg-Nr: " + s.NextCashBillNr.ToString());
                                                retVal = false;
                                            }
                                        }
                                        else
                                        {
                                            // Without a stored last receipt the new number cannot
                                            // be checked.
                                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Last receipt-nr could not be determined. Last receipt-nr will be nedeed for comparision with new one!!! New receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            rksvResultInfo.SetError("Die nächste Beleg-Nr wurde generiert aber die Gültigkeit konnte nicht überprüft werden. Die Aktion wird ohne Veränderungen abgebrochen!!!");
                                            retVal = false;
                                        }
                                    }
                                    else
                                    {
                                        // The template produced a tax sum other than 0, which this
                                        // receipt type does not allow.
                                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Sum of tax amounts of current year receipt is bigger than 0 EUR. Invalid sum of tax amounts! Sum: {sumOfTax.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        rksvResultInfo.SetError("Die Summe der MwSt Beträge für den aktuellen Jahresbeleg ist größer 0. Ungültiger Jahresbeleg. Summe der MwSt Beträge: " + sumOfTax.ToString());
                                        retVal = false;
                                    }
                                }
                                else
                                {
                                    // The template builder returned null.
                                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Objekt 'rksvJahresBill' is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    rksvResultInfo.SetError("Standard Jahresbeleg konnte nicht generiert werden. Die Aktion wird abgebrochen!");
                                    retVal = false;
                                }
                            }
                            else
                            {
                                // Reached only if GtSpeicherstand is null.
                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Objekt 'GtSpeicherstand' is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                rksvResultInfo.SetError("Die Summenspeicher-Abfrage ist fehlgeschlagen. Die Aktion wird abgebrochen!");
                                retVal = false;
                            }                            
                        }
                        else
                        {
                            // When RksvDepModule reports no need, the method succeeds without
                            // writing a receipt; the log call just records that.
                            retVal = true;
                            IsYearReceiptNecassary = false;
                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvMonatsBeleg) + $"()::Month receipt is not neccessary.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }

                        // Finishes the transaction of this branch: commit on success, rollback on
                        // failure.
                        if (conn != null)
                        {
                            if (retVal == true)
                                trans.Commit();
                            else
                                trans.Rollback();
                        }
                    }
                    else
                    {
                        if (IsYearReceiptNecassary == true)
                        {
                            if (rksvResultInfo.ErrorOccured == true)
                            {
                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Yearly-receipt check is failed! Error message: {rksvResultInfo.Message}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                retVal = false;
                            }
                            else
                            {
                                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Yearly-receipt for last december not neccessary! Already available.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                rksvResultInfo.SetError("Der Jahresbeleg für den letzten Dezember ist bereits vorhanden.");
                                rksvResultInfo.ErrorOccured = false;
                                retVal = true;
                            }
                        }
                        else
                        {
                            // This branch clears ErrorOccured and returns true.
                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Year receipt for not neccessary! Already available.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            rksvResultInfo.ErrorOccured = false;
                            retVal = true;
                        }
                    }
                }
                else
                {
                    // No connection could be opened, so nothing was checked or written.
                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Database connection is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rksvResultInfo.SetError("Datenbankverbindung ist NULL. Die Aktion wird abgebrochen!");
                    retVal = false;
                }
            }
            else //kein funktionierende Signatureinheit
            {
                // No connection was opened because the device check failed first.
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvJahresBeleg) + $"()::Security device is not OK. Yearly receipt can only be created with a valid signatur! Security device has to be OK for creation of yearly receipt.", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Die Signatureinheit ist nicht vorhanden oder im Fehlerzustand! Der Jahresbeleg kann nur mit der funktionierenden Signatureinheit erstellt werden. Die Aktion wird abgebrochen!");
                retVal = false;
            }

            // true means a year receipt was created, was not needed, or already existed.
            return retVal;
        }

        //Erstellen eines RKSV Trainingbeleges
        public bool HandleRksvTrainingBeleg(DocumentBill rksvTrainingBill, BillBookings rksvBooking, int cashRegisterUniqueNr, string base64AesKey, RksvResultInfo rksvResultInfo, CashRegisterPaymentType paymentType, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction transaction)
        {
            // Signs a training receipt inside the caller's transaction. It requires IsTraining on
            // the bill, signs the TRA marker instead of the encrypted counter, and stores the
            // receipt number through UpdateCashBillNr after signing instead of calling
            // UpdateSpeicherstand before it. The receipt still takes its place in the numbered,
            // chained sequence.
            bool retVal = false;

            // The checks mirror the standard receipt, with the training test reversed.
            if (rksvBooking == null)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvTrainingBeleg) + $"()::Object 'booking' is invalid (null)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Buchung ist ungültig (NULL)");
                return false;
            }

            if (cashRegisterUniqueNr <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvTrainingBeleg) + $"()::CashRegisterUniqueNr is invalid: {cashRegisterUniqueNr}", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Kassenidentifikationsnummer ist ungültig: " + cashRegisterUniqueNr);
                return false;
            }

            if (base64AesKey == null || base64AesKey.Length <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvTrainingBeleg) + $"()::base64AesKey is invalid (null or empty)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("AES-Schlüssel ist ungültig (NULL oder leer)!");
                return false;
            }

            if (conn == null)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvTrainingBeleg) + $"()::Database connection objekt is invalid (null)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Database connection object is invalid (NULL)!");
                return false;
            }

            // Training receipts still require a cash payment type here, although
            // CashRegisterPaymentType.None is what the signing call below receives.
            if (!CashBoxUtils.IsBarPaymentType(paymentType))
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStandardBeleg) + $"()::Payment type is no BAR payment type! Payment type: {paymentType.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Es wurde keine BAR Zahlungsart ausgewählt! Zahlungsart: " + paymentType.ToString());
                return false;
            }

            if (rksvTrainingBill == null)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvTrainingBeleg) + $"()::rksvStandardBill is invalid (null).", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Objekt 'rksvStandardBill' ist ungültig (null).");
                return false;
            }

            // A bill without the training flag belongs to HandleRksvStandardBeleg and is refused
            // here.
            if (!rksvTrainingBill.IsTraining)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvTrainingBeleg) + $"()::rksvStandardBill is not a training bill. Wrong handling, wrong method!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Das Objekt 'rksvStandardBill' ist kein Trainingbeleg. Fehler in der Software! Es wurden keine Änderungen durchgeführt.");
                return false;
            }

            // The key is masked in the log line.
            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvTrainingBeleg) + $"()::Parameters are valid. CashRegisterUniqueNr: {cashRegisterUniqueNr.ToString()}, base64AesKey: *****, Payment type: {paymentType.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);

            // Supplies the next receipt number and the counter value passed to the signing call.
            GtSpeicherstand s = new GtSpeicherstand(cashRegisterUniqueNr, base64AesKey, conn, transaction);
            if (s != null)
            {
                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvTrainingBeleg) + $"()::Objekt 'GtSpeicherstand' created. Next receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Key and register number go onto booking and bill, which is saved during signing.
                rksvBooking.CashRegisterAesKeyBase64 = base64AesKey;
                rksvTrainingBill.KassenIdentNr = cashRegisterUniqueNr;
                rksvBooking.KassenIdentNr = cashRegisterUniqueNr;
                // No covered time range for this receipt type.
                rksvBooking.RksvZeitbereichNullbeleg = DateTime.MinValue;
                rksvBooking.DateOfBooking = DateTime.Now;
                rksvBooking.BillTaxDetails = new Calmeto.Bill.BillTaxData(rksvTrainingBill.BillTaxDetails);          //umsatzsteuerverteilung aus der Rechnung bekommen, da Änderungen durch Skonto etc. sonst verloren gehen.

                RksvDepModule depModule = new RksvDepModule();
                // The last stored receipt is read for the number comparison.
                RksvReceiptPackage lastReceipt = depModule.GetLastStoredReceipt(cashRegisterUniqueNr, base64AesKey, conn, transaction);

                // Same number rules as the sales receipts: last receipt present, new number above
                // 1, and exactly one more than the last.
                if (lastReceipt != null && lastReceipt.UniqueReceiptNr >= 1)
                {
                    if (s.NextCashBillNr > 1)
                    {
                        if (s.NextCashBillNr - lastReceipt.UniqueReceiptNr == 1)
                        {
                            // Training receipts use the same number sequence as real receipts.
                            rksvBooking.ReceiptNr = s.NextCashBillNr;
                            // The training type is one of those that
                            // GetPreviousReceiptJWSRepresentation chains to the last stored
                            // receipt.
                            rksvBooking.TypeOfReceipt = RksvTypeOfReceipt.RKSV_TRAINING_BELEG;

                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvTrainingBeleg) + $"()::Letzte verwendete Beleg-Nr: {lastReceipt.UniqueReceiptNr.ToString()}, neue Beleg-Nr: {rksvBooking.ReceiptNr.ToString()} generiert.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // IsTraining true selects the TRA marker for the turnover field in
                            // RksvEncryptionOperations.
                            rksvBooking.IsTraining = true;
                            rksvBooking.IsCanceled = false;

                            // No payment type is passed to the signing call.
                            if (RksvEncryptionOperations(rksvTrainingBill, rksvBooking, CashRegisterPaymentType.None, cashRegisterUniqueNr, base64AesKey, s.SpeicherstandCent, conn, transaction, rksvResultInfo))
                            {
                                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvTrainingBeleg) + $"()::RKSV encrypt operations successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                // The number is stored after signing and saving succeeded; the
                                // caller's transaction holds both.
                                if (s.UpdateCashBillNr(rksvBooking.TypeOfReceipt, cashRegisterUniqueNr, base64AesKey, rksvBooking.ReceiptNr, conn, transaction) == true)
                                {
                                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvTrainingBeleg) + $"()::Generated receipt-nr successfully saved into database.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    retVal = true;
                                }
                                else
                                {
                                    // Reached when UpdateCashBillNr fails; the caller's rollback
                                    // undoes the saved receipt.
                                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvTrainingBeleg) + $"()::The generated receipt-nr could not be saved into database. Receipt-Nr: {rksvBooking.ReceiptNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    rksvResultInfo.SetError("Beleg-Nr für den aktuellen Trainingbeleg konnte nicht in der Datenbank gespeichert werden. Beleg-Nr: " + rksvBooking.ReceiptNr.ToString());
                                    retVal = false;
                                }
                            }
                            else
                            {
                                // The signing call already wrote its message.
                                retVal = false;
                            }
                        }
                        else
                        {
                            // A gap or a repeated number stops the training receipt without
                            // changes.
                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvTrainingBeleg) + $"()::Difference between last receipt-nr and new receipt-nr is not 1. Generated (new) receipt number is invalid!!! Last receipt-nr: {lastReceipt.UniqueReceiptNr.ToString()}, new, generated receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                            rksvResultInfo.SetError("Die differenz zwischen der letzten Beleg-Nr und der neuen, generierten Beleg-Nr ist größer als 1. Ungültige Beleg-Nr!!! Die Aktion wird ohne Veränderungen abgebrochen");
                            retVal = false;
                        }
                    }
                    else
                    {
                        // Number 1 or less is refused because only the start receipt may use it.
                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvTrainingBeleg) + $"()::Invalid receipt number for 'trainingbeleg'. Receipt-Nr: 1 can only be used for 'Startbeleg'. Generated Receipt-Nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                        rksvResultInfo.SetError("Ungültige Beleg-Nr für den Trainingbeleg generiert. Beleg-Nr: 1 darf nur für Startbeleg verwendet werden. Generierte Beleg-Nr: " + s.NextCashBillNr.ToString());
                        retVal = false;
                    }
                }
                else
                {
                    // Without a stored last receipt the new number cannot be checked.
                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvTrainingBeleg) + $"()::Last receipt-nr could not be determined. Last receipt-nr will be nedeed for comparision with new one!!! New receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rksvResultInfo.SetError("Die nächste Beleg-Nr wurde generiert aber die Gültigkeit konnte nicht überprüft werden. Die Aktion wird ohne Veränderungen abgebrochen!!!");
                    retVal = false;
                }
            }
            else
            {
                // Reached only if GtSpeicherstand is null.
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvTrainingBeleg) + $"()::Objekt 'GtSpeicherstand' is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Die Summenspeicher-Abfrage ist fehlgeschlagen. Die Aktion wird abgebrochen!");
                retVal = false;
            }

            // true means the training receipt was signed and stored on the caller's transaction.
            return retVal;
        }

        //Erstellen eines RKSV Nullbelegs
        public bool HandleRksvNullBeleg(int cashRegisterUniqueNr, string base64AesKey, RksvResultInfo rksvResultInfo)
        {
            // Creates a null receipt on a connection opened from the global connection string. The
            // template bill has one zero position, so the tax sum must be 0; the receipt is then
            // numbered, signed and stored, and the number is persisted after signing. No security
            // device check precedes it, so a damaged device yields the damaged-device form.
            bool retVal = false;

            // Only register number and key are checked; the connection comes from the
            // configuration.
            if (cashRegisterUniqueNr <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvNullBeleg) + $"()::CashRegisterUniqueNr is invalid: {cashRegisterUniqueNr}", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Kassenidentifikationsnummer ist ungültig: " + cashRegisterUniqueNr);
                return false;
            }

            if (base64AesKey == null || base64AesKey.Length <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvNullBeleg) + $"()::base64AesKey is invalid (null or empty)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("AES-Schlüssel ist ungültig (NULL oder leer)!");
                return false;
            }

            // The key is masked in the log line.
            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvNullBeleg) + $"()::Parameters are valid. CashRegisterUniqueNr: {cashRegisterUniqueNr.ToString()}, base64AesKey: *****", ClsGlobal.COMPONENT_VERLOG_LIB);

            // The connection string is taken from the global configuration, not from a parameter.
            JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            if (conn != null)
            {
                // One transaction covers the counter read, the receipt and the number update.
                JetOleDb.OleDbTransaction trans = conn.BeginTransaction();
                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvNullBeleg) + $"()::Database connection is created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Supplies the next number and the counter value that is encrypted into the null
                // receipt.
                GtSpeicherstand s = new GtSpeicherstand(cashRegisterUniqueNr, base64AesKey, conn, trans);
                if (s != null)
                {
                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvNullBeleg) + $"()::Objekt 'GtSpeicherstand' created. Next receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);

                    BillBookings rksvBooking = new BillBookings();
                    // A zero-amount template bill dated now, addressed to the special-bill
                    // customer.
                    DocumentBill rksvNullBill = GetNullBillObject();

                    if (rksvNullBill != null)
                    {
                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvNullBeleg) + $"()::Objekt 'rksvNullBill' created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // Key and register number go onto booking and bill.
                        rksvBooking.CashRegisterAesKeyBase64 = base64AesKey;
                        rksvNullBill.KassenIdentNr = cashRegisterUniqueNr;
                        rksvBooking.KassenIdentNr = cashRegisterUniqueNr;
                        // No covered time range for this receipt type.
                        rksvBooking.RksvZeitbereichNullbeleg = DateTime.MinValue;
                        rksvBooking.DateOfBooking = DateTime.Now;
                        // The booking copies the template's zeroed tax split.
                        rksvBooking.BillTaxDetails = new Calmeto.Bill.BillTaxData(rksvNullBill.BillTaxDetails);

                        decimal sumOfTax = rksvBooking.GetSumOfTaxDetails();
                        // A nonzero sum would mean the template carries an amount; the receipt is
                        // refused then.
                        if (sumOfTax == 0)                                                  //Summe der MwSt Bereiche ist 0 weil der Nullbeleg nur 0 Pos. enthält
                        {
                            RksvDepModule depModule = new RksvDepModule();
                            // The last stored receipt is read for the number comparison.
                            RksvReceiptPackage lastReceipt = depModule.GetLastStoredReceipt(cashRegisterUniqueNr, base64AesKey, conn, trans);

                            // Same number rules as the other receipts: last receipt present, new
                            // number above 1, and exactly one more than the last.
                            if (lastReceipt != null && lastReceipt.UniqueReceiptNr >= 1)
                            {
                                if (s.NextCashBillNr > 1)
                                {
                                    if (s.NextCashBillNr - lastReceipt.UniqueReceiptNr == 1)
                                    {
                                        // The validated number becomes the receipt number of the
                                        // null receipt.
                                        rksvBooking.ReceiptNr = s.NextCashBillNr;
                                        rksvBooking.TypeOfReceipt = RksvTypeOfReceipt.RKSV_NULL_BELEG;

                                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvNullBeleg) + $"()::Letzte verwendete Beleg-Nr: {lastReceipt.UniqueReceiptNr.ToString()}, neue Beleg-Nr: {rksvBooking.ReceiptNr.ToString()} generiert.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                        // Neither training nor cancelled, so the real counter
                                        // value is encrypted into the null receipt.
                                        rksvBooking.IsTraining = false;
                                        rksvBooking.IsCanceled = false;

                                        // No payment type is passed because the receipt carries no
                                        // payment.
                                        if (RksvEncryptionOperations(rksvNullBill, rksvBooking, CashRegisterPaymentType.None, cashRegisterUniqueNr, base64AesKey, s.SpeicherstandCent, conn, trans, rksvResultInfo))
                                        {
                                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvNullBeleg) + $"()::RKSV encrypt operations successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                            // The number is stored only after signing and saving
                                            // succeeded.
                                            if (s.UpdateCashBillNr(rksvBooking.TypeOfReceipt, cashRegisterUniqueNr, base64AesKey, rksvBooking.ReceiptNr, conn, trans) == true)
                                            {
                                                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvNullBeleg) + $"()::Generated receipt-nr successfully saved into database.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                retVal = true;
                                            }
                                            else
                                            {
                                                // Reached when UpdateCashBillNr fails; the
                                                // transaction is rolled back below.
                                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvNullBeleg) + $"()::The generated receipt-nr could not be saved into database. Receipt-Nr: {rksvBooking.ReceiptNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                rksvResultInfo.SetError("Beleg-Nr für den aktuellen Nullbeleg konnte nicht in der Datenbank gespeichert werden. Beleg-Nr: " + rksvBooking.ReceiptNr.ToString());
                                                retVal = false;
                                            }
                                        }
                                        else
                                        {
                                            retVal = false;
                                        }
                                    }
                                    else
                                    {
                                        // A gap or a repeated number stops the null receipt
                                        // without changes.
                                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvNullBeleg) + $"()::Difference between last receipt-nr and new receipt-nr is not 1. Generated (new) receipt number is invalid!!! Last receipt-nr: {lastReceipt.UniqueReceiptNr.ToString()}, new, generated receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        rksvResultInfo.SetError("Die differenz zwischen der letzten Beleg-Nr und der neuen, generierten Beleg-Nr ist größer als 1. Ungültige Beleg-Nr!!! Die Aktion wird ohne Veränderungen abgebrochen");
                                        retVal = false;
                                    }
                                }
                                else
                                {
                                    // Number 1 or less is refused because only the start receipt
                                    // may use it.
                                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvNullBeleg) + $"()::Invalid receipt number for 'nullbeleg'. Receipt-Nr: 1 can only be used for 'Startbeleg'. Generated Receipt-Nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    rksvResultInfo.SetError("Ungültige Beleg-Nr für den Nullbeleg generiert. Beleg-Nr: 1 darf nur für Startbeleg verwendet werden. Generierte Beleg-Nr: " + s.NextCashBillNr.ToString());
                                    retVal = false;
                                }
                            }
                            else
                            {
                                // Without a stored last receipt the new number cannot be checked.
                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvNullBeleg) + $"()::Last receipt-nr could not be determined. Last receipt-nr will be nedeed for comparision with new one!!! New receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                rksvResultInfo.SetError("Die nächste Beleg-Nr wurde generiert aber die Gültigkeit konnte nicht überprüft werden. Die Aktion wird ohne Veränderungen abgebrochen!!!");
                                retVal = false;
                            }
                        }
                        else
                        {
                            // The template produced a tax sum other than 0.
                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvNullBeleg) + $"()::Sum of tax amounts of current null receipt is bigger than 0 EUR. Invalid sum of tax amounts! Sum: {sumOfTax.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                            rksvResultInfo.SetError("Die Summe der MwSt Beträge für den aktuellen Nullbeleg ist größer 0. Ungültiger Nullbeleg. Summe der MwSt Beträge: " + sumOfTax.ToString());
                            retVal = false;
                        }
                    }
                    else
                    {
                        // The template builder returned null.
                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvNullBeleg) + $"()::Objekt 'rksvNullBill' is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        rksvResultInfo.SetError("Standard Nullbeleg konnte nicht generiert werden. Die Aktion wird abgebrochen!");
                        retVal = false;
                    }
                }
                else
                {
                    // Reached only if GtSpeicherstand is null.
                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvNullBeleg) + $"()::Objekt 'GtSpeicherstand' is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rksvResultInfo.SetError("Die Summenspeicher-Abfrage ist fehlgeschlagen. Die Aktion wird abgebrochen!");
                    retVal = false;
                }

                // Finishes the transaction: commit on success, rollback on failure.
                if (conn != null)
                {
                    if (retVal == true)
                        trans.Commit();
                    else
                        trans.Rollback();
                }
            }
            else
            {
                // No connection could be opened, so nothing was written.
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvNullBeleg) + $"()::Database connection is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Datenbankverbindung ist NULL. Die Aktion wird abgebrochen!");
                retVal = false;
            }

            // true means the null receipt was stored and committed.
            return retVal;
        }

        //Erstellen eines RKSV Schlussbelegs
        public bool HandleRksvEndBeleg(int cashRegisterUniqueNr, string base64AesKey, RksvResultInfo rksvResultInfo)
        {
            // Creates the closing receipt on a connection opened from the global connection
            // string. It follows the null receipt step by step, differing in the template text and
            // the RKSV_SCHLUSS_BELEG type; no security device check precedes it, so a damaged
            // device yields the damaged-device form.
            bool retVal = false;

            // Only register number and key are checked; the connection comes from the
            // configuration.
            if (cashRegisterUniqueNr <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvEndBeleg) + $"()::CashRegisterUniqueNr is invalid: {cashRegisterUniqueNr}", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Kassenidentifikationsnummer ist ungültig: " + cashRegisterUniqueNr);
                return false;
            }

            if (base64AesKey == null || base64AesKey.Length <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvEndBeleg) + $"()::base64AesKey is invalid (null or empty)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("AES-Schlüssel ist ungültig (NULL oder leer)!");
                return false;
            }

            // The key is masked in the log line.
            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvEndBeleg) + $"()::Parameters are valid. CashRegisterUniqueNr: {cashRegisterUniqueNr.ToString()}, base64AesKey: *****", ClsGlobal.COMPONENT_VERLOG_LIB);

            // The connection string comes from the global configuration.
            JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            if (conn != null)
            {
                // One transaction covers the counter read, the receipt and the number update.
                JetOleDb.OleDbTransaction trans = conn.BeginTransaction();
                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvEndBeleg) + $"()::Database connection is created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Supplies the next number and the counter value that is encrypted into the
                // closing receipt.
                GtSpeicherstand s = new GtSpeicherstand(cashRegisterUniqueNr, base64AesKey, conn, trans);
                if (s != null)
                {
                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvEndBeleg) + $"()::Objekt 'GtSpeicherstand' created. Next receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);

                    BillBookings rksvBooking = new BillBookings();
                    // A zero-amount template bill dated now.
                    DocumentBill rksvEndBill = GetEndBillObject();

                    if (rksvEndBill != null)
                    {
                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvEndBeleg) + $"()::Objekt 'rksvEndBill' created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // Key and register number go onto booking and bill.
                        rksvBooking.CashRegisterAesKeyBase64 = base64AesKey;
                        rksvEndBill.KassenIdentNr = cashRegisterUniqueNr;
                        rksvBooking.KassenIdentNr = cashRegisterUniqueNr;
                        // No covered time range for this receipt type.
                        rksvBooking.RksvZeitbereichNullbeleg = DateTime.MinValue;
                        rksvBooking.DateOfBooking = DateTime.Now;
                        // The booking copies the template's zeroed tax split.
                        rksvBooking.BillTaxDetails = new Calmeto.Bill.BillTaxData(rksvEndBill.BillTaxDetails);

                        decimal sumOfTax = rksvBooking.GetSumOfTaxDetails();
                        // A nonzero sum refuses the receipt, as for the other zero-amount
                        // receipts.
                        if (sumOfTax == 0)
                        {
                            RksvDepModule depModule = new RksvDepModule();
                            // The last stored receipt is read for the number comparison.
                            RksvReceiptPackage lastReceipt = depModule.GetLastStoredReceipt(cashRegisterUniqueNr, base64AesKey, conn, trans);

                            // Same number rules: last receipt present, new number above 1, and
                            // exactly one more than the last.
                            if (lastReceipt != null && lastReceipt.UniqueReceiptNr >= 1)
                            {
                                if (s.NextCashBillNr > 1)
                                {
                                    if (s.NextCashBillNr - lastReceipt.UniqueReceiptNr == 1)
                                    {
                                        // The validated number becomes the receipt number of the
                                        // closing receipt.
                                        rksvBooking.ReceiptNr = s.NextCashBillNr;
                                        // The closing type is chained to the last stored receipt
                                        // like the other types.
                                        rksvBooking.TypeOfReceipt = RksvTypeOfReceipt.RKSV_SCHLUSS_BELEG;

                                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvEndBeleg) + $"()::Letzte verwendete Beleg-Nr: {lastReceipt.UniqueReceiptNr.ToString()}, neue Beleg-Nr: {rksvBooking.ReceiptNr.ToString()} generiert.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                        // Neither training nor cancelled, so the real counter
                                        // value is encrypted.
                                        rksvBooking.IsTraining = false;
                                        rksvBooking.IsCanceled = false;

                                        // No payment type is passed because the receipt carries no
                                        // payment.
                                        if (RksvEncryptionOperations(rksvEndBill, rksvBooking, CashRegisterPaymentType.None, cashRegisterUniqueNr, base64AesKey, s.SpeicherstandCent, conn, trans, rksvResultInfo))
                                        {
                                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvEndBeleg) + $"()::RKSV encrypt operations successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                            // The number is stored only after signing and saving
                                            // succeeded.
                                            if (s.UpdateCashBillNr(rksvBooking.TypeOfReceipt, cashRegisterUniqueNr, base64AesKey, rksvBooking.ReceiptNr, conn, trans) == true)
                                            {
                                                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvEndBeleg) + $"()::Generated receipt-nr successfully saved into database.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                retVal = true;
                                            }
                                            else
                                            {
                                                // Reached when UpdateCashBillNr fails; the
                                                // transaction is rolled back below.
                                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvEndBeleg) + $"()::The generated receipt-nr could not be saved into database. Receipt-Nr: {rksvBooking.ReceiptNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                rksvResultInfo.SetError("Beleg-Nr für den aktuellen Schlussbeleg konnte nicht in der Datenbank gespeichert werden. Beleg-Nr: " + rksvBooking.ReceiptNr.ToString());
                                                retVal = false;
                                            }
                                        }
                                        else
                                        {
                                            retVal = false;
                                        }
                                    }
                                    else
                                    {
                                        // A gap or a repeated number stops the closing receipt
                                        // without changes.
                                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvEndBeleg) + $"()::Difference between last receipt-nr and new receipt-nr is not 1. Generated (new) receipt number is invalid!!! Last receipt-nr: {lastReceipt.UniqueReceiptNr.ToString()}, new, generated receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        rksvResultInfo.SetError("Die Differenz zwischen der letzten Beleg-Nr und der neuen, generierten Beleg-Nr ist größer als 1. Ungültige Beleg-Nr!!! Die Aktion wird ohne Veränderungen abgebrochen");
                                        retVal = false;
                                    }
                                }
                                else
                                {
                                    // Number 1 or less is refused because only the start receipt
                                    // may use it.
                                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvEndBeleg) + $"()::Invalid receipt number for 'Schlussbeleg'. Receipt-Nr: 1 can only be used for 'Startbeleg'. Generated Receipt-Nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    rksvResultInfo.SetError("Ungültige Beleg-Nr für den Schlussbeleg generiert. Beleg-Nr: 1 darf nur für Startbeleg verwendet werden. Generierte Beleg-Nr: " + s.NextCashBillNr.ToString());
                                    retVal = false;
                                }
                            }
                            else
                            {
                                // Without a stored last receipt the new number cannot be checked.
                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvEndBeleg) + $"()::Last receipt-nr could not be determined. Last receipt-nr will be nedeed for comparision with new one!!! New receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                rksvResultInfo.SetError("Die nächste Beleg-Nr wurde generiert aber die Gültigkeit konnte nicht überprüft werden. Die Aktion wird ohne Veränderungen abgebrochen!!!");
                                retVal = false;
                            }
                        }
                        else
                        {
                            // The template produced a tax sum other than 0.
                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvEndBeleg) + $"()::Sum of tax amounts of current end-receipt is bigger than 0 EUR. Invalid sum of tax amounts! Sum: {sumOfTax.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                            rksvResultInfo.SetError("Die Summe der MwSt Beträge für den aktuellen Schlussbeleg ist größer 0. Ungültiger Schlussbeleg. Summe der MwSt Beträge: " + sumOfTax.ToString());
                            retVal = false;
                        }
                    }
                    else
                    {
                        // The template builder returned null.
                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvEndBeleg) + $"()::Objekt 'rksvEndBill' is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        rksvResultInfo.SetError("Standard Schlussbeleg konnte nicht generiert werden. Die Aktion wird abgebrochen!");
                        retVal = false;
                    }
                }
                else
                {
                    // Reached only if GtSpeicherstand is null.
                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvEndBeleg) + $"()::Objekt 'GtSpeicherstand' is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rksvResultInfo.SetError("Die Summenspeicher-Abfrage ist fehlgeschlagen. Die Aktion wird abgebrochen!");
                    retVal = false;
                }

                // Finishes the transaction: commit on success, rollback on failure.
                if (conn != null)
                {
                    if (retVal == true)
                        trans.Commit();
                    else
                        trans.Rollback();
                }
            }
            else
            {
                // No connection could be opened, so nothing was written.
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvEndBeleg) + $"()::Database connection is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Datenbankverbindung ist NULL. Die Aktion wird abgebrochen!");
                retVal = false;
            }

            // true means the closing receipt was stored and committed.
            return retVal;
        }

        //Erstellen eines RKSV Sammelbelegs
        public bool HandleRksvSammelBeleg(int cashRegisterUniqueNr, string base64AesKey, RksvResultInfo rksvResultInfo)
        {
            // Creates the collective receipt that follows receipts made with a damaged security
            // device. It requires a working device, opens its own connection from the global
            // configuration, and builds a bill whose single position describes the first and last
            // failed receipt, their total and their dates. After signing, the number is persisted,
            // and the transaction commits only on success.
            bool retVal = false;

            // Only register number and key are checked before the device check.
            if (cashRegisterUniqueNr <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::CashRegisterUniqueNr is invalid: {cashRegisterUniqueNr}", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Kassenidentifikationsnummer ist ungültig: " + cashRegisterUniqueNr);
                return false;
            }

            if (base64AesKey == null || base64AesKey.Length <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::base64AesKey is invalid (null or empty)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("AES-Schlüssel ist ungültig (NULL oder leer)!");
                return false;
            }

            // The key is masked in the log line.
            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::Parameters are valid. CashRegisterUniqueNr: {cashRegisterUniqueNr.ToString()}, base64AesKey: *****", ClsGlobal.COMPONENT_VERLOG_LIB);

            // Without a ready device no connection is opened, because this receipt needs a real
            // signature.
            if (ClsGlobal.cConfig.CheckSicherheitseinrichtung())     //Prüfen ob Signatureinheit vorhanden und OK ist
            {
                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::Security device is ready.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The connection string comes from the global configuration.
                JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                if (conn != null)
                {
                    // One transaction covers the failed receipt lookup, the receipt and the number
                    // update.
                    JetOleDb.OleDbTransaction trans = conn.BeginTransaction();
                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::Database connection is created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Supplies the next number and the counter value that is encrypted into the
                    // receipt.
                    GtSpeicherstand s = new GtSpeicherstand(cashRegisterUniqueNr, base64AesKey, conn, trans);
                    if (s != null)
                    {
                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::Objekt 'Summenspeicher' ist valid. Next receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // The bill comes back null when the list of failed receipts cannot be read
                        // or one of them cannot be decoded; the reason is already in
                        // rksvResultInfo.
                        DocumentBill rksvSammelBill = GetSammelBillObject(cashRegisterUniqueNr, base64AesKey, rksvResultInfo, conn, trans);

                        BillBookings rksvBooking = new BillBookings();
                        // No covered time range for this receipt type.
                        rksvBooking.RksvZeitbereichNullbeleg = DateTime.MinValue;

                        if (rksvSammelBill != null)
                        {
                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::Objekt 'rksvSammelBill' created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // Key and register number go onto booking and bill.
                            rksvBooking.CashRegisterAesKeyBase64 = base64AesKey;
                            rksvSammelBill.KassenIdentNr = cashRegisterUniqueNr;
                            rksvBooking.KassenIdentNr = cashRegisterUniqueNr;
                            // The receipt date is the current local time.
                            rksvBooking.DateOfBooking = DateTime.Now;
                            // The booking copies the template's zeroed tax split.
                            rksvBooking.BillTaxDetails = new Calmeto.Bill.BillTaxData(rksvSammelBill.BillTaxDetails);

                            // The position has price 0 and quantity 1, so the tax sum is still 0;
                            // the total of the failed receipts appears only in the position's
                            // text.
                            decimal sumOfTax = rksvBooking.GetSumOfTaxDetails();
                            if (sumOfTax == 0)                                                  //Summe der MwSt Bereiche ist 0 weil der Sammelbeleg nur 0 Pos. enthält
                            {
                                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::Sum of tax amounts is 0. Valid set of tax amounts.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                RksvDepModule depModule = new RksvDepModule();
                                // The last stored receipt is read for the number comparison.
                                RksvReceiptPackage lastReceipt = depModule.GetLastStoredReceipt(cashRegisterUniqueNr, base64AesKey, conn, trans);

                                // Same number rules: last receipt present, new number above 1, and
                                // exactly one more than the last.
                                if (lastReceipt != null && lastReceipt.UniqueReceiptNr >= 1)
                                {
                                    if (s.NextCashBillNr > 1)
                                    {
                                        if (s.NextCashBillNr - lastReceipt.UniqueReceiptNr == 1)
                                        {
                                            // The validated number becomes the receipt number of
                                            // the collective receipt.
                                            rksvBooking.ReceiptNr = s.NextCashBillNr;
                                            // The collective type makes RksvEncryptionOperations
                                            // refuse the damaged-device form.
                                            rksvBooking.TypeOfReceipt = RksvTypeOfReceipt.RKSV_SAMMEL_BELEG;

                                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::Letzte verwendete Beleg-Nr: {lastReceipt.UniqueReceiptNr.ToString()}, neue Beleg-Nr: {rksvBooking.ReceiptNr.ToString()} generiert.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                            // Neither training nor cancelled, so the real counter
                                            // value is encrypted.
                                            rksvBooking.IsTraining = false;
                                            rksvBooking.IsCanceled = false;

                                            // A failed signature returns false here instead of
                                            // producing a damaged-device receipt.
                                            if (RksvEncryptionOperations(rksvSammelBill, rksvBooking, CashRegisterPaymentType.None, cashRegisterUniqueNr, base64AesKey, s.SpeicherstandCent, conn, trans, rksvResultInfo))
                                            {
                                                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::RKSV encrypt operations successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                                // The number is stored only after signing and saving
                                                // succeeded.
                                                if (s.UpdateCashBillNr(rksvBooking.TypeOfReceipt, cashRegisterUniqueNr, base64AesKey, rksvBooking.ReceiptNr, conn, trans) == true)
                                                {
                                                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::Generated receipt-nr successfully saved into database.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    retVal = true;
                                                }
                                                else
                                                {
                                                    // Reached when UpdateCashBillNr fails; the
                                                    // transaction is rolled back below.
                                                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::The generated receipt-nr could not be saved into database. Receipt-Nr: {rksvBooking.ReceiptNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    rksvResultInfo.SetError("Beleg-Nr für den aktuellen Sammelbeleg konnte nicht in der Datenbank gespeichert werden. Beleg-Nr: " + rksvBooking.ReceiptNr.ToString());
                                                    retVal = false;
                                                }
                                            }
                                            else
                                            {
                                                retVal = false;
                                            }
                                        }
                                        else
                                        {
                                            // A gap or a repeated number stops the collective
                                            // receipt without changes.
                                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::Difference between last receipt-nr and new receipt-nr is not 1. Generated (new) receipt number is invalid!!! Last receipt-nr: {lastReceipt.UniqueReceiptNr.ToString()}, new, generated receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            rksvResultInfo.SetError("Die differenz zwischen der letzten Beleg-Nr und der neuen, generierten Beleg-Nr ist größer als 1. Ungültige Beleg-Nr!!! Die Aktion wird ohne Veränderungen abgebrochen");
                                            retVal = false;
                                        }
                                    }
                                    else
                                    {
                                        // Number 1 or less is refused because only the start
                                        // receipt may use it.
                                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::Invalid receipt number for 'Sammelbeleg'. Receipt-Nr: 1 can only be used for 'Startbeleg'. Generated Receipt-Nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        rksvResultInfo.SetError("Ungültige Beleg-Nr für den Sammelbeleg generiert. Beleg-Nr: 1 darf nur für Startbeleg verwendet werden. Generierte Beleg-Nr: " + s.NextCashBillNr.ToString());
                                        retVal = false;
                                    }
                                }
                                else
                                {
                                    // Without a stored last receipt the new number cannot be
                                    // checked.
                                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::Last receipt-nr could not be determined. Last receipt-nr will be nedeed for comparision with new one!!! New receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    rksvResultInfo.SetError("Die nächste Beleg-Nr wurde generiert aber die Gültigkeit konnte nicht überprüft werden. Die Aktion wird ohne Veränderungen abgebrochen!!!");
                                    retVal = false;
                                }
                            }
                            else
                            {
                                // The template produced a tax sum other than 0.
                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::Sum of tax amounts of current sammel-receipt is bigger than 0 EUR. Invalid sum of tax amounts! Sum: {sumOfTax.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                rksvResultInfo.SetError("Die Summe der MwSt Beträge für den aktuellen Sammelbeleg ist größer 0. Ungültiger Sammelbeleg. Summe der MwSt Beträge: " + sumOfTax.ToString());
                                retVal = false;
                            }
                        }
                        else
                        {
                            // Reached when the failed receipt description could not be built.
                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::Default sammel-receipt object is invalid (DocumentBill is null)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            rksvResultInfo.SetError("Standard 'Sammelbeleg' konnte nicht generiert werden. Die Aktion wird abgebrochen!");
                            retVal = false;
                        }
                    }
                    else
                    {
                        // Reached only if GtSpeicherstand is null.
                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::GtSpeicherstand object is invalid (null)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        rksvResultInfo.SetError("Summenspeicher kann nicht ausgelesen werden. Der Objekt ist ungültig (null)! Die Aktion wird abgebrochen!");
                        retVal = false;
                    }

                    // Finishes the transaction: commit on success, rollback on failure.
                    if (conn != null)
                    {
                        if (retVal == true)
                            trans.Commit();
                        else
                            trans.Rollback();
                    }
                }
                else
                {
                    // No connection could be opened, so nothing was written.
                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::Database connection is null. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rksvResultInfo.SetError("Datenbankverbindung ist NULL. Die Aktion wird abgebrochen!");
                    retVal = false;
                }
            }
            else
            {
                // No connection was opened because the device check failed first.
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvSammelBeleg) + $"()::Security device is not OK. Sammel-receipt can only be created with a valid signatur! Security device has to be OK for creation of sammel-receipt.", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Die Signatureinheit ist nicht vorhanden oder im Fehlerzustand! Der Sammelbeleg kann nur mit der funktionierenden Signatureinheit erstellt werden. Die Aktion wird abgebrochen!");
                retVal = false;
            }

            // true means the collective receipt was stored and committed.
            return retVal;
        }

        //Erstellen eines RKSV Startbeleges
        public bool HandleRksvStartBeleg(int cashRegisterUniqueNr, DateTime datumInbetriebnahme, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction transaction, RksvResultInfo rksvResultInfo)
        {
            // Creates the first receipt of a register inside the caller's transaction, dated at
            // the commissioning date. It requires a working security device, the AES key from the
            // configuration and a next receipt number of exactly 1, and it compares with no
            // earlier receipt. The number is persisted through UpdateCashBillNr after signing, and
            // the caller commits or rolls back.
            bool retVal = false;

            // Zero or a negative register number is refused.
            if (cashRegisterUniqueNr <= 0)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::CashRegisterUniqueNr is invalid: {cashRegisterUniqueNr}", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Kassenidentifikationsnummer ist ungültig: " + cashRegisterUniqueNr);
                return false;
            }

            // Only the exact MinValue is refused; any other date is accepted as commissioning
            // date.
            if (datumInbetriebnahme == DateTime.MinValue)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::DatumInbetriebnahme is invalid: {datumInbetriebnahme.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Datum der Inbetriebnahme ist ungültig: " + datumInbetriebnahme.ToString());
                return false;
            }

            // Both connection and transaction are required because this method opens neither.
            if (conn == null)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::Database connection is invalid (null).", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Die Verbinding zur Datenbank ist ungültig (null).");
                return false;
            }

            // Unlike the other methods that take a transaction from the caller, this one checks
            // the transaction for null.
            if (transaction == null)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::Database transaction object is invalid (null).", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Transaktionsobjekt ist ungültig (null).");
                return false;
            }

            // The commissioning date is logged; there is no key parameter to mask.
            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::Parameters are valid. CashRegisterUniqueNr: {cashRegisterUniqueNr.ToString()}, datumInbetriebnahme: {datumInbetriebnahme.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);

            // Without a ready device nothing is read or written.
            if (ClsGlobal.cConfig.CheckSicherheitseinrichtung())     //Prüfen ob Signatureinheit vorhanden und OK ist
            {
                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::Security device is ready.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The key comes from the global configuration, not from a parameter.
                string base64Key = ClsGlobal.cConfig.AesKeyBase64;
                if (base64Key != null && base64Key.Length > 0)
                {
                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::AES-Key ist valid.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Supplies the next number, which must be 1, and the counter value encrypted
                    // into the receipt.
                    GtSpeicherstand s = new GtSpeicherstand(cashRegisterUniqueNr, base64Key, conn, transaction);
                    if (s != null)
                    {
                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::Objekt 'Summenspeicher' ist valid. Next receipt-nr: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // A zero-amount template bill dated at the commissioning date.
                        DocumentBill rksvStartBill = GetStartBillObject(datumInbetriebnahme);
                        BillBookings rksvBooking = new BillBookings();
                        // The booking, and so the signed receipt date, is the commissioning date
                        // rather than the current time.
                        rksvBooking.DateOfBooking = datumInbetriebnahme;
                        // No covered time range for the start receipt.
                        rksvBooking.RksvZeitbereichNullbeleg = DateTime.MinValue;

                        if (rksvStartBill != null)
                        {
                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::Objekt 'rksvStartBill' created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // Key and register number go onto booking and bill.
                            rksvBooking.CashRegisterAesKeyBase64 = base64Key;
                            rksvStartBill.KassenIdentNr = cashRegisterUniqueNr;
                            rksvBooking.KassenIdentNr = cashRegisterUniqueNr;
                            // The booking copies the template's zeroed tax split.
                            rksvBooking.BillTaxDetails = new Calmeto.Bill.BillTaxData(rksvStartBill.BillTaxDetails);

                            // The sum must be 0 because the template holds one zero position.
                            decimal sumOfTax = rksvBooking.GetSumOfTaxDetails();
                            if (sumOfTax == 0)                                                  //Summe der MwSt Bereiche ist 0 weil der Startbeleg nur 0 Pos. enthält
                            {
                                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::Sum of tax amounts is 0. Valid set of tax amounts.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                // Receipt number 1 belongs to the start receipt; any other value,
                                // e.g. 2 on a register that already has receipts, is refused. No
                                // last receipt is read on this path.
                                if (s.NextCashBillNr == 1)
                                {
                                    // The number 1 becomes the receipt number.
                                    rksvBooking.ReceiptNr = s.NextCashBillNr;
                                    // The start type makes GetPreviousReceiptJWSRepresentation
                                    // return null, so the chain value is computed without a
                                    // predecessor.
                                    rksvBooking.TypeOfReceipt = RksvTypeOfReceipt.RKSV_START_BELEG;

                                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::Beleg-Nr: {rksvBooking.ReceiptNr.ToString()} generiert.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                    // Neither training nor cancelled, so the real counter value is
                                    // encrypted.
                                    rksvBooking.IsTraining = false;
                                    rksvBooking.IsCanceled = false;

                                    // A failed signature returns false here because the start
                                    // receipt cannot use the damaged-device form.
                                    if (RksvEncryptionOperations(rksvStartBill, rksvBooking, CashRegisterPaymentType.None, cashRegisterUniqueNr, base64Key, s.SpeicherstandCent, conn, transaction, rksvResultInfo))
                                    {
                                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::RKSV encrypt operations successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                        // The number is stored only after signing and saving
                                        // succeeded.
                                        if (s.UpdateCashBillNr(rksvBooking.TypeOfReceipt, cashRegisterUniqueNr, base64Key, rksvBooking.ReceiptNr, conn, transaction) == true)
                                        {
                                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::Generated receipt-nr successfully saved into database.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            retVal = true;
                                        }
                                        else
                                        {
                                            // Reached when UpdateCashBillNr fails; the caller's
                                            // rollback undoes the saved receipt.
                                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::The generated receipt-nr could not be saved into database. Receipt-Nr: {rksvBooking.ReceiptNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            rksvResultInfo.SetError("Beleg-Nr für den aktuellen Nullbeleg konnte nicht in der Datenbank gespeichert werden. Beleg-Nr: " + rksvBooking.ReceiptNr.ToString());
                                            retVal = false;
                                        }
                                    }
                                    else
                                    {
                                        retVal = false;
                                    }
                                }
                                else
                                {
                                    // Reached when GtSpeicherstand offers a number other than 1.
                                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::Invalid receipt number generated: {s.NextCashBillNr.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    rksvResultInfo.SetError("Ungültige Beleg-Nr für den Startbeleg generiert. Für Startbeleg darf nur Beleg-Nr: 1 verwendet werden. Generierte Beleg-Nr: " + s.NextCashBillNr.ToString());
                                    retVal = false;
                                }
                            }
                            else
                            {
                                // The template produced a tax sum other than 0.
                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::Sum of tax amounts of current start receipt is bigger than 0 EUR. Invalid sum of tax amounts! Sum: {sumOfTax.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                rksvResultInfo.SetError("Die Summe der MwSt Beträge für den aktuellen Startbeleg ist größer 0. Ungültiger Startbeleg. Summe der MwSt Beträge: " + sumOfTax.ToString());
                                retVal = false;
                            }
                        }
                        else
                        {
                            // The template builder returned null.
                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::Default start receipt object is invalid (DocumentBill is null)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            rksvResultInfo.SetError("Standard 'Startbeleg' konnte nicht generiert werden. Die Aktion wird abgebrochen!");
                            retVal = false;
                        }
                    }
                    else
                    {
                        // Reached only if GtSpeicherstand is null.
                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::GtSpeicherstand object is invalid (null)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        rksvResultInfo.SetError("Summenspeicher kann nicht ausgelesen werden. Der Objekt ist ungültig (null)! Die Aktion wird abgebrochen!");
                        retVal = false;
                    }
                }
                else
                {
                    // The configured key is null or empty.
                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::base64AesKey is invalid (null or empty)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rksvResultInfo.SetError("AES-Schlüssel ist ungültig (NULL oder leer)! Die Aktion wird abgebrochen!");
                    retVal = false;
                }
            }
            else
            {
                // Nothing was read or written because the device check failed first.
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(HandleRksvStartBeleg) + $"()::Security device is not OK. Start receipt can only be created with a valid signatur! Security device has to be OK for creation of start receipt.", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Die Signatureinheit ist nicht vorhanden oder im Fehlerzustand! Der Startbeleg kann nur mit der funktionierenden Signatureinheit erstellt werden. Die Aktion wird abgebrochen!");
                retVal = false;
            }

            // true means the start receipt was signed and stored on the caller's transaction.
            return retVal;
        }


        #endregion public functions

        #region private functions

        //Die aktuelle Buchung verschlüsseln
        private bool RksvEncryptionOperations(DocumentBill rksvBill, BillBookings rksvBooking, CashRegisterPaymentType barPaymentType, int cashRegisterUniqueNr, string base64AesKey, long speicherstandCent, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction transaction, RksvResultInfo rksvResultInfo)
        {
            // Shared core of every receipt type. It picks the signing suite, prepares the five tax
            // amounts, encrypts or marks the turnover field, chains to the previous receipt, signs
            // through the smart card or falls back to the damaged-device form, and then saves
            // bill, booking, receipt package and journal entries on the given transaction. It
            // returns false at the first failing step; start, year and collective receipts also
            // fail when signing fails, while other types continue in the damaged-device form.
            bool retVal;

            //RKSuite aus der SmartCard auslesen (wenn RKSuite R1 (AT1) nicht gelesen werden kann, was im Fehlerfall möglich ist, dann wird zuerst versucht die RKSuite aus dem letzen Beleg zu bekommen. Dies ist nur eine Sicherung falls die Signatureinheit eine Tages nach der RKSuite 1 angemeldet wird.
            //Wenn RKSuite aus dem Speicher auch nicht ausgelesen werden kann (R1AT1 ist nicht im letzten Beleg), dann muss die Standarrechnung ohne Speicherung(sowohl in der Datenbank, noch in der FIBU) abgebrochen wird. Für Schlussbeleg, Startbeleg und Jahresbeleg ist das noch egal, da diese Belege auch ohne die Signatureinheit erstellt werden können
            RKSuite rkSuite = ClsGlobal.cConfig.RksvSmartCardObject.GetRkSuite();
            // The suite handed to the JWS builders below; it stays null when neither the card nor
            // the last receipt supplies one.
            RKSuite rkSuiteInLetztenBeleg = null;

            // The certificate serial number for the signed data; it stays empty unless the card or
            // the last receipt provides one.
            string signMachineCodeCertifikateSerialNumberUtf8 = "";

            // A null suite from the card triggers the fallback to the last stored receipt, which
            // is allowed only when the device registration flag in the configuration is set.
            if (rkSuite == null)
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + "()::The parameter from security device could not be read. The security device is damaged!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                // The card's status, last error message and last error code are logged together to
                // help diagnose the failure.
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"()::The state of the security device: {ClsGlobal.cConfig.RksvSmartCardObject.SeStatus.ToString()}, last error message: {ClsGlobal.cConfig.RksvSmartCardObject.LastErrorMsg}, last error code: {ClsGlobal.cConfig.RksvSmartCardObject.LastErrorCode.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + "()::Security device information from last receipt will be loaded.", ClsGlobal.COMPONENT_VERLOG_LIB);

                if (ClsGlobal.cConfig.RksvRegistrationOfSecurityDeviceByFonIsDone == true)
                {
                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + "()::Security device is not UNREGISTERED. The data from last receipt can be used.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // A fresh module reads the last stored receipt through the same transaction.
                    RksvDepModule depModule = new RksvDepModule();

                    RksvReceiptPackage lastBeleg = depModule.GetLastStoredReceipt(cashRegisterUniqueNr, base64AesKey, conn, transaction);
                    if (lastBeleg != null)
                    {
                        // Only the R1_AT1 suite is recognised in the last receipt; its certificate
                        // serial number is reused, so the new receipt carries the same certificate
                        // reference as the one before.
                        if (lastBeleg.MachineCodeRkSuite == RKSuite.R1_AT1.GetSuiteID())
                        {
                            rkSuite = RKSuite.R1_AT1;
                            rkSuiteInLetztenBeleg = RKSuite.R1_AT1;
                            signMachineCodeCertifikateSerialNumberUtf8 = lastBeleg.MachineCodeCertifikateSerialNumber;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + "()::RkSuite from last receipt can not be determined! Security device information can not be established. The action will be canceled!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + "()::Last receipt could not be loaded! Security device information can not be established. The action will be canceled!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // Without the registration flag the last receipt is not consulted.
                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + "()::Security device is UNREGISTERED. Currently the company has no security device. The creation of receipt has to be canceled!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                // The card is asked again for the suite, and its hex certificate serial number is
                // converted to a UTF-8 string.
                rkSuiteInLetztenBeleg = ClsGlobal.cConfig.RksvSmartCardObject.GetRkSuite();
                signMachineCodeCertifikateSerialNumberUtf8 = CashBoxUtils.GetUtf8(ClsGlobal.cConfig.RksvSmartCardObject.SignaturCertifikatSerialHex); //Hex-codierte Zertifikatsnummer

                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + "()::RKSV parameter and security device successfully loaded.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            // Register number and receipt number enter the signed data as UTF-8 strings of their
            // decimal form.
            string cashRegisterUniqueNrUTF8 = CashBoxUtils.GetUtf8(cashRegisterUniqueNr.ToString());
            string receiptUniqueNrUTF8 = CashBoxUtils.GetUtf8(rksvBooking.ReceiptNr.ToString());
            // The booking date set by the caller becomes the receipt date in the signed data.
            DateTime dateOfBooking = rksvBooking.DateOfBooking;

            decimal taxSetNormalBrutto;
            decimal taxSetErmaessigt1_Brutto;
            decimal taxSetErmaessigt2_Brutto;
            decimal taxSetNullBrutto;
            decimal taxSetBesonderBrutto;
            // Cancellation and credit receipts sign their amounts as negative values: each
            // positive amount is multiplied by -1, e.g. 12.50 becomes -12.50, while 0 and negative
            // inputs leave the field at 0.
            if (rksvBooking.TypeOfReceipt == RksvTypeOfReceipt.RKSV_STORNO_BELEG || rksvBooking.TypeOfReceipt == RksvTypeOfReceipt.RKSV_GUTSCHRIFT_BELEG)
            {
                taxSetNormalBrutto = 0;         //muss auf 0 gesetzt werden, ansonsten kommt Fehlermeldung 'die Funktion wird bereits mit ungültigem Inhalt verwendet!'
                taxSetErmaessigt1_Brutto = 0;   //muss auf 0 gesetzt werden, ansonsten kommt Fehlermeldung 'die Funktion wird bereits mit ungültigem Inhalt verwendet!'
                taxSetErmaessigt2_Brutto = 0;   //muss auf 0 gesetzt werden, ansonsten kommt Fehlermeldung 'die Funktion wird bereits mit ungültigem Inhalt verwendet!'
                taxSetNullBrutto = 0;           //muss auf 0 gesetzt werden, ansonsten kommt Fehlermeldung 'die Funktion wird bereits mit ungültigem Inhalt verwendet!'
                taxSetBesonderBrutto = 0;       //muss auf 0 gesetzt werden, ansonsten kommt Fehlermeldung 'die Funktion wird bereits mit ungültigem Inhalt verwendet!'

                if (rksvBooking.BillTaxDetails.UstBetragSatzNormalBrutto > 0)
                    taxSetNormalBrutto = rksvBooking.BillTaxDetails.UstBetragSatzNormalBrutto * -1;

                if (rksvBooking.BillTaxDetails.UstBetragSatzErmaessigtBrutto_1 > 0)
                    taxSetErmaessigt1_Brutto = rksvBooking.BillTaxDetails.UstBetragSatzErmaessigtBrutto_1 * -1;

                if (rksvBooking.BillTaxDetails.UstBetragSatzErmaessigtBrutto_2 > 0)
                    taxSetErmaessigt2_Brutto = rksvBooking.BillTaxDetails.UstBetragSatzErmaessigtBrutto_2 * -1;

                if (rksvBooking.BillTaxDetails.UstBetragSatzNullBrutto > 0)
                    taxSetNullBrutto = rksvBooking.BillTaxDetails.UstBetragSatzNullBrutto * -1;

                if (rksvBooking.BillTaxDetails.UstBetragSatzExtraBrutto > 0)
                    taxSetBesonderBrutto = rksvBooking.BillTaxDetails.UstBetragSatzExtraBrutto * -1;
            }
            else
            {
                // All other types sign the amounts as stored, including the zero amounts of the
                // special receipts.
                taxSetNormalBrutto = rksvBooking.BillTaxDetails.UstBetragSatzNormalBrutto;
                taxSetErmaessigt1_Brutto = rksvBooking.BillTaxDetails.UstBetragSatzErmaessigtBrutto_1;
                taxSetErmaessigt2_Brutto = rksvBooking.BillTaxDetails.UstBetragSatzErmaessigtBrutto_2;
                taxSetNullBrutto = rksvBooking.BillTaxDetails.UstBetragSatzNullBrutto;
                taxSetBesonderBrutto = rksvBooking.BillTaxDetails.UstBetragSatzExtraBrutto;
            }
            
            string encryptedTurnOverValueBase64;
            // The turnover field takes one of three forms: Base64 of TRA for training receipts,
            // Base64 of STO for cancelled ones, or the counter in cents encrypted with the
            // register number, receipt number, suite, configured byte length and AES key. The
            // training check comes first, so a booking marked both ways gets TRA.
            if (rksvBooking.IsTraining)
                encryptedTurnOverValueBase64 = CashBoxUtils.Base64Encode("TRA");
            else if (rksvBooking.IsCanceled)
                encryptedTurnOverValueBase64 = CashBoxUtils.Base64Encode("STO");
            else
                encryptedTurnOverValueBase64 = RksvCashBoxOperations.EncryptTurnOverCounter(cashRegisterUniqueNrUTF8, receiptUniqueNrUTF8, rkSuite, speicherstandCent, ClsGlobal.cConfig.TurnOverCounterLengthInBytes, base64AesKey);  //aktueller Umsatzzähler (Sum all invoice amount from the cash box starting with 0 as a counter)
            // A null or empty result stops the receipt before anything is chained or saved.
            if (encryptedTurnOverValueBase64 != null && encryptedTurnOverValueBase64.Length > 0)
            {
                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"()::turn over counter successfully encryypted.", ClsGlobal.COMPONENT_VERLOG_LIB);

                string previousReceiptJWSRepresentation;
                // The previous receipt's JWS string is the basis of the chain value; the start
                // receipt uses null instead.
                bool retValOk = GetPreviousReceiptJWSRepresentation(cashRegisterUniqueNr, base64AesKey, rksvBooking.TypeOfReceipt, out previousReceiptJWSRepresentation, conn, transaction);
                if (retValOk == true)
                {
                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"()::Previous receipt JWS-Representation found.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // The chain value ties this receipt to the previous one; a null or empty
                    // result aborts.
                    string chainValueBase64 = RksvCashBoxOperations.CalculateChainValue(previousReceiptJWSRepresentation, cashRegisterUniqueNrUTF8, rkSuite);
                    if (chainValueBase64 != null && chainValueBase64.Length > 0)
                    {
                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"()::Chain value successfully calculated.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // The representation collects the fields in signing order; the same chain
                        // value is also stored on the booking as UTF-8 on the next line.
                        RksvReceiptRepresentationForSignature rksvReceiptRepresentationForSignature = GetRksvReceiptRepresentationForSignature(cashRegisterUniqueNrUTF8, receiptUniqueNrUTF8, dateOfBooking, taxSetNormalBrutto, taxSetErmaessigt1_Brutto, taxSetErmaessigt2_Brutto, taxSetNullBrutto, taxSetBesonderBrutto, encryptedTurnOverValueBase64, signMachineCodeCertifikateSerialNumberUtf8, chainValueBase64);
                        rksvBooking.SignatureValuePreviousReceiptUtf8 = CashBoxUtils.GetUtf8(chainValueBase64);

                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"()::Rksv receipt representation for signature successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // This Base64url string is what the card signs; it does not yet contain a
                        // signature.
                        string jwsBase64UrlDataToBeSigned = rksvReceiptRepresentationForSignature.GetJwsBase64UrlDataToBeSigned(rkSuiteInLetztenBeleg);
                        if (jwsBase64UrlDataToBeSigned != null)
                        {
                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"()::String for signing successfyully created (base64url).", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // The card signs the UTF-8 bytes of the Base64url string.
                            byte[] jwsBase64UrlDataToBeSigned_ToByteArray = System.Text.Encoding.UTF8.GetBytes(jwsBase64UrlDataToBeSigned);

                            byte[] signature;
                            int retValInt = 0;
                            // A return value of 0 counts as success; any other code is handled as
                            // a device failure below.
                            retValInt = ClsGlobal.cConfig.RksvSmartCardObject.Sign(jwsBase64UrlDataToBeSigned_ToByteArray, out signature);

                            string el3_signMachineCodeValueQR_base64url = "";
                            string signMachineCodeRepOfReceipt = "";
                            if (retValInt == 0)
                            {
                                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + "(...)::Receipt signatur successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                // Only a 64-byte signature is accepted; any other length is
                                // handled like a failed device.
                                if (signature.Length == 64)
                                {
                                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::The length of signatur is 64 byte - OK.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                    bool errorOccured;
                                    RksvDepModule depModule = new RksvDepModule();
                                    // Whether the last stored receipt was made with a damaged
                                    // device decides IsSammelBelegNotwendig; the current receipt
                                    // is not stored yet at this point.
                                    bool checkSammelBelegNecessary = depModule.IsLastReceiptCreatedWithDemagedSecurityDevice(cashRegisterUniqueNr, base64AesKey, out errorOccured, conn, transaction);
                                    if (errorOccured == true)
                                    {
                                        rksvResultInfo.SetError("Beim Versuch den Status des letzten Beleges zu erfragen ist ein Fehler aufgetreten! Das System kann nicht feststellen ob der Sammelbeleg notwendig ist oder nicht. Kontaktieren Sie den Hersteller! Die Aktion wird abgebrochen.\nFehlermeldung: " + depModule.ErrMessage);
                                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::Verlog can not check the state of the last receipt! The action will be canceled. Error message: {depModule.ErrMessage}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        retVal = false;
                                    }
                                    else
                                    {
                                        if (checkSammelBelegNecessary == true)
                                        {
                                            IsSammelBelegNotwendig = true;
                                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::The security device ist ok again. The 'Sammelbeleg' is neccessary.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        }
                                        else
                                        {
                                            IsSammelBelegNotwendig = false;
                                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::The 'Sammelbeleg' not neccessary.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        }
                                    }

                                    // A good signature marks the device as working in the
                                    // configuration, inside the same transaction.
                                    ClsGlobal.cConfig.HandleSecurityDeviceStatus(true, conn, transaction);

                                    // The card's Base64url signature is read only for the log line
                                    // that follows.
                                    el3_signMachineCodeValueQR_base64url = ClsGlobal.cConfig.RksvSmartCardObject.SignaturB64Url;

                                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::Signatur: {el3_signMachineCodeValueQR_base64url}", ClsGlobal.COMPONENT_VERLOG_LIB);

                                    // The signature is converted to the concatenated form used by
                                    // JWS before it is Base64url-encoded into the representation.
                                    byte[] converDER = RksvCryptoUtil.ConvertDEREncodedSignatureToJWSConcatenated(signature);

                                    if (converDER != null)
                                    {
                                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::DER encoding successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                        rksvReceiptRepresentationForSignature.SignatureCurrentReceiptBase64Url = CashBoxUtils.Base64url(converDER);
                                        // The machine-readable code combines the signed data and
                                        // the Base64url signature and is later stored as the JWS
                                        // representation of the receipt package.
                                        signMachineCodeRepOfReceipt = rksvReceiptRepresentationForSignature.GetJwsBase64UrlDataWithSignatur(rkSuiteInLetztenBeleg);

                                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::SignMachineCodeRepOfReceipt (Maschinenlesbarer code) successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                        retVal = true;
                                    }
                                    else
                                    {
                                        // The earlier message is kept in front of the new text.
                                        rksvResultInfo.SetError(rksvResultInfo.Message + ". Bei DER-Verschlüsselung ist ein Fehler aufgetreten. Das ist Zeichen für Ausfall der Registrierkasse. Kontaktieren Sie den Hersteller! Die Aktion wird abgebrochen.");
                                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::DER encoding is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        retVal = false;
                                    }

                                }
                                else
                                {
                                    // The actual length is logged for diagnosis.
                                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::The signatur is invalid! The length of signatur has to be 64 byte. Current length of signatur: {signature.Length.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    // A wrong length marks the device as failed in the
                                    // configuration, on the same transaction.
                                    ClsGlobal.cConfig.HandleSecurityDeviceStatus(false, conn, transaction);

                                    // Start, year and collective receipts need a real signature
                                    // and stop here; other types continue with the damaged-device
                                    // representation and count as success.
                                    if (rksvBooking.TypeOfReceipt == RksvTypeOfReceipt.RKSV_START_BELEG || rksvBooking.TypeOfReceipt == RksvTypeOfReceipt.RKSV_JAHRES_BELEG || rksvBooking.TypeOfReceipt == RksvTypeOfReceipt.RKSV_SAMMEL_BELEG)
                                    {
                                        rksvResultInfo.SetError(rksvResultInfo.Message + ". Signatureinheit ist ausgefallen! Die Aktion wird abgebrochen. START_BELEG, JAHRES_BELEG and SAMMEL_BELEG können nur mit einer funktionierenden Signatureinheit erstellt werden. Die Aktion wird abgebrochen!");
                                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::START_BELEG, JAHRES_BELEG and SAMMEL_BELEG can only be created if the security device is in order. Currently the security devise is out of order. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        retVal = false;
                                    }
                                    else
                                    {
                                        rksvResultInfo.SetError(rksvResultInfo.Message + ". Signatureinheit ist ausgefallen! Der Beleg mit dem Text 'Signatureinheit ausgefallen' statt der Signatur wird erstellt.");
                                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::SignMachineCodeRepOfReceipt (Maschinenlesbarer code with Text: 'Signatureinheit ausgefallen') successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                        // The damaged-device representation replaces the signature
                                        // with a fixed text, so the receipt can still be stored
                                        // and chained.
                                        signMachineCodeRepOfReceipt = rksvReceiptRepresentationForSignature.GetJwsBase64UrlSignatureDeviceIsDamagedDataToBeSigned(rkSuiteInLetztenBeleg);
                                        retVal = true;
                                    }
                                }
                            }
                            else
                            {
                                // X4 prints the return code as four hex digits, e.g. 255 as 00FF.
                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::Creation of signatur is failed! Return-Code = 0x{retValInt.ToString("X4")}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::RksvSmartCardObject Last error: {ClsGlobal.cConfig.RksvSmartCardObject.LastErrorCode}", ClsGlobal.COMPONENT_VERLOG_LIB);

                                // A failed signature marks the device as failed in the
                                // configuration, on the same transaction.
                                ClsGlobal.cConfig.HandleSecurityDeviceStatus(false, conn, transaction);

                                // Same rule as for a wrong signature length: these three types
                                // stop, others continue in the damaged-device form.
                                if (rksvBooking.TypeOfReceipt == RksvTypeOfReceipt.RKSV_START_BELEG || rksvBooking.TypeOfReceipt == RksvTypeOfReceipt.RKSV_JAHRES_BELEG || rksvBooking.TypeOfReceipt == RksvTypeOfReceipt.RKSV_SAMMEL_BELEG)
                                {
                                    rksvResultInfo.SetError(rksvResultInfo.Message + ". Signatureinheit ist ausgefallen! Die Aktion wird abgebrochen. START_BELEG, JAHRES_BELEG and SAMMEL_BELEG können nur mit einer funktionierenden Signatureinheit erstellt werden. Die Aktion wird abgebrochen!");
                                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::START_BELEG, JAHRES_BELEG and SAMMEL_BELEG can only be created if the security device is in order. Currently the security devise is out of order. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    retVal = false;
                                }
                                else
                                {
                                    rksvResultInfo.SetError(rksvResultInfo.Message + ". Signatureinheit ist ausgefallen! Der Beleg mit dem Text 'Signatureinheit ausgefallen' statt der Signatur wird erstellt.");
                                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::SignMachineCodeRepOfReceipt (Maschinenlesbarer code with Text: 'Signatureinheit ausgefallen') successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                    // The damaged-device representation lets the receipt be stored
                                    // and chained without a signature.
                                    signMachineCodeRepOfReceipt = rksvReceiptRepresentationForSignature.GetJwsBase64UrlSignatureDeviceIsDamagedDataToBeSigned(rkSuiteInLetztenBeleg);
                                    retVal = true;
                                }
                            }

                            // From here on the receipt has a machine-readable code and is
                            // persisted: bill first, then booking, receipt package and journal
                            // entries.
                            if (retVal == true)
                            {
                                // doNotSaveBill skips only the bill and its journal entry; retVal
                                // stays true and the booking path below still runs.
                                if (doNotSaveBill == false)
                                {
                                    // The bill is saved first because its UniqueNr is needed for
                                    // the booking and the receipt package.
                                    retVal = rksvBill.DbSave(conn, transaction);

                                    WriteDep writeDep = new WriteDep();

                                    if (retVal == true)
                                    {
                                        // The saved bill's number links the booking to it before
                                        // the booking is stored.
                                        rksvBooking.AutoBillNr = rksvBill.UniqueNr;
                                        ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::Bill successfully saved (DocumentBill)!", ClsGlobal.COMPONENT_VERLOG_LIB);

                                        // The journal call receives retVal so it can record
                                        // whether the bill was saved; the payment type goes in as
                                        // its enum name.
                                        if (writeDep.NewBillToJournal(retVal, rksvBill, barPaymentType.ToString(), conn, transaction))
                                        {
                                            retVal = true;
                                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"()::New bill entry successfully saved into journal.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        }
                                        else
                                        {
                                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"()::New bill entry could not be saved into journal! Error message: {writeDep.ErrorMessage}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            rksvResultInfo.SetError("Die Speicherung der neuen Rechnung im Journal ist fehlgeschlagen! Die Aktion wird abgebrochen. Fehlermeldung: " + writeDep.ErrorMessage);
                                            retVal = false;
                                        }
                                    }
                                    else
                                    {
                                        // Even after a failed bill save a journal entry is
                                        // attempted with retVal false; either way the method
                                        // returns false.
                                        if (writeDep.NewBillToJournal(retVal, rksvBill, barPaymentType.ToString(), conn, transaction))
                                        {
                                            retVal = false;
                                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"()::The creation of bill: '{rksvBill.NumberCycle.ToString()}' is failed. The journal entry successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            rksvResultInfo.SetError("Die Speicherung der neuen Rechnung '" + rksvBill.NumberCycle.ToString() + "' ist fehlgeschlagen. Der Eintrag im Journal wurde erfolgreich erstellt. Die Aktion wird abgebrochen. Fehlermeldung: " + writeDep.ErrorMessage);
                                        }
                                        else
                                        {
                                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"()::The creation of bill: '{rksvBill.NumberCycle.ToString()}' is failed. The creation of Journal entry ist also failed! Error message: {writeDep.ErrorMessage}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            rksvResultInfo.SetError("Die Speicherung der neuen Rechnung '" + rksvBill.NumberCycle.ToString() + "' ist fehlgeschlagen! Auch die Erstellung eines Journal Eintrages ist fehlgeschlagen! Die Aktion wird abgebrochen. Fehlermeldung: " + writeDep.ErrorMessage);
                                            retVal = false;
                                        }
                                    }
                                }

                                if (retVal == true)
                                {
                                    // The booking is saved before the receipt package, whose
                                    // UniqueBookingNr is read from it.
                                    if (rksvBooking.Save(conn, transaction))
                                    {
                                        // The bill's Receiver is cast to ClsCustomer for the
                                        // customer fields of the receipt package.
                                        RksvReceiptPackage rp = HandleRksvDEP(cashRegisterUniqueNr, rksvBill, rksvBooking, barPaymentType, speicherstandCent, (ClsCustomer)rksvBill.Receiver, signMachineCodeRepOfReceipt, conn, transaction);
                                        if (rp != null)
                                        {
                                            ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::Receipt successfully saved (BillBooking)!", ClsGlobal.COMPONENT_VERLOG_LIB);

                                            WriteDep writeDep = new WriteDep();
                                            // The receipt journal entry is written after the
                                            // package is stored, so it can refer to the stored
                                            // package.
                                            if (writeDep.NewReceiptToJournal(retVal, rksvBill, rp, conn, transaction))
                                            {
                                                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"()::New receipt entry successfully saved into journal.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                retVal = true;
                                            }
                                            else
                                            {
                                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::Save new receipt to journal is failed! Error message: {writeDep.ErrorMessage}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                rksvResultInfo.SetError(writeDep.ErrorMessage + ". Der neue Beleg konnte im Journal nicht gespeichert werden! Die Aktion wird abgebrochen.");
                                                retVal = false;
                                            }
                                        }
                                        else
                                        {
                                            // The message from the package step is kept in front
                                            // of the new text.
                                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + "(...)::" + $"DEP entry could not be saved! {rksvResultInfo.Message}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            rksvResultInfo.SetError(rksvResultInfo.Message + ". Der Eintrag im Datenerfassungsprotokoll konnte nicht erstellt werden! Die Aktion wird abgebrochen.");
                                            retVal = false;
                                        }
                                    }
                                    else
                                    {
                                        // Reached when the booking could not be saved; no package
                                        // or receipt journal entry is written.
                                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::Receipt could not be saved (BillBooking)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        rksvResultInfo.SetError("Die Speicherung des Beleges in der Datenbank ist fehlgeschlagen! Die Aktion wird abgebrochen.");
                                        retVal = false;
                                    }
                                }
                                else
                                {
                                    // Reached when the bill save or its journal entry failed
                                    // above.
                                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::Bill could not be saved (DocumentBill)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    rksvResultInfo.SetError("Die Speicherung der Zielrechnung in der Datenbank ist fehlgeschlagen! Die Aktion wird abgebrochen.");
                                    retVal = false;
                                }

                            }
                            else
                            {
                                // Signing failed for a type that may not use the damaged-device
                                // form; nothing was saved.
                                retVal = false;
                            }
                        }
                        else
                        {
                            // The data to be signed could not be built.
                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::Receipt representation for signature (JWS) object is invalid!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            rksvResultInfo.SetError("Base64Url String für die Signierung konnte nicht erstellt werden! Die Aktion wird abgebrochen.");
                            retVal = false;
                        }

                    }
                    else
                    {
                        // The chain value could not be computed, so nothing was signed.
                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::Calculation of chain valie is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        rksvResultInfo.SetError("Die Berechnung des Verkettungswertes ist fehlgeschlagen! Die Aktion wird abgebrochen.");
                        retVal = false;
                    }
                }
                else
                {
                    // No predecessor could be found for a type that needs one.
                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::Previous receipt JWS representation not found or not valid!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rksvResultInfo.SetError("Die Ermittlung der Signatur des vorhergehenden Belegs wurde fehlgeschlagen! Die Aktion wird abgebrochen.");
                    retVal = false;
                }
            }
            else
            {
                // The turnover field could not be produced.
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(RksvEncryptionOperations) + $"(...)::Turnover encryption is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Die Verschlüsselung des Umsatzzählers ist fehlgeschlagen! Die Aktion wird abgebrochen.");
                retVal = false;
            }

            // true means the receipt was signed, or stored in the damaged-device form, and all
            // records were saved on the given transaction.
            return retVal;
        }

        //vordefiniertes Rechnungsobjekt zu erstellen
        private static DocumentBill GetStartBillObject(DateTime datumInbetriebnahme)
        {
            // Builds an unsaved start bill dated at commissioning, with one position of price 0
            // and quantity 0 at the normal tax rate, addressed to the special-bill customer.
            // Callers then check that the tax sum is 0.
            DocumentBill tempBill = new DocumentBill();
            tempBill.Date = datumInbetriebnahme;

            // The bill is marked paid and not cash, cancelled or training; these flags travel with
            // the saved bill.
            tempBill.IsBar = false;
            tempBill.IsCanceled = false;
            tempBill.IsPaid = true;
            tempBill.IsTraining = false;
            tempBill.CalculateTaxActiv = true;
            // Special receipts are addressed to one customer obtained from ClsCustomer rather than
            // a real buyer.
            ClsCustomer customer = ClsCustomer.GetCustomerForSpecialBills();

            tempBill.Receiver = customer;
            tempBill.ShortDescription = "Startbeleg";

            DocumentTableRow pt = new DocumentTableRow();
            // The position follows the bill's tax calculation setting.
            pt.CalculateTax = tempBill.CalculateTaxActiv;
            pt.Name = "Startbeleg";
            pt.SalesPrice = 0;
            pt.PositionQuantity = 0;
            pt.PositionTaxPercent = ClsGlobal.cConfig.TaxNormal;
            tempBill.AddPosition(pt);

            // The tax split is computed from the positions and then any nonzero field is forced to
            // 0, so the signed amounts are zero whatever BillTaxData derives from the template.
            tempBill.BillTaxDetails = new Calmeto.Bill.BillTaxData(tempBill.TotalBruttoAmount, tempBill.DocumentPositions);

            if (tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_1 != 0 || tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_2 != 0 || tempBill.BillTaxDetails.UstBetragSatzExtraBrutto != 0 || tempBill.BillTaxDetails.UstBetragSatzNormalBrutto != 0 || tempBill.BillTaxDetails.UstBetragSatzNullBrutto != 0)
            {
                tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_1 = 0;
                tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_2 = 0;
                tempBill.BillTaxDetails.UstBetragSatzExtraBrutto = 0;
                tempBill.BillTaxDetails.UstBetragSatzNormalBrutto = 0;
                tempBill.BillTaxDetails.UstBetragSatzNullBrutto = 0;
            }

            // The payment time equals the commissioning date.
            tempBill.BillPaymentTime = datumInbetriebnahme;
            tempBill.IsCopyOfDocument = false;
            tempBill.IsLow19Activated = false;

            tempBill.IsSkontoUsed = false;

            // KindOfBill is SmallCompany when the configuration marks the small-company rule as in
            // use, otherwise BruttoBill.
            if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
            {
                tempBill.KindOfBill = ClsGlobal.KindOfBill.SmallCompany;
            }
            else
            {
                tempBill.KindOfBill = ClsGlobal.KindOfBill.BruttoBill;
            }

            // No discount is applied to a special receipt.
            tempBill.SkontoPercent = 0;

            return tempBill;
        }

        //vordefiniertes Rechnungsobjekt zu erstellen für einen Sammelbeleg
        private static DocumentBill GetSammelBillObject(int kassenIdentNr, string aesKey, RksvResultInfo rksvResultInfo, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction trans)
        {
            // Builds the collective bill dated now, with one position of price 0 and quantity 1
            // whose description lists the failed receipts. The bill is assembled first and null is
            // returned afterwards when that description could not be built.
            DocumentBill tempBill = new DocumentBill();
            tempBill.Date = DateTime.Now;

            // The same flags as the other special bills: paid, not cash, not cancelled, not
            // training.
            tempBill.IsBar = false;
            tempBill.IsCanceled = false;
            tempBill.IsPaid = true;
            tempBill.IsTraining = false;
            tempBill.CalculateTaxActiv = true;
            // The bill is addressed to the special-bill customer.
            ClsCustomer customer = ClsCustomer.GetCustomerForSpecialBills();

            tempBill.Receiver = customer;
            tempBill.ShortDescription = "Sammelbeleg";

            string handelsueblicheBezeichnung = "";
            // The description and its validity come from the failed receipts of this register,
            // read through the caller's transaction.
            bool hbValidOK = GetSammelBelegHandelsueblicheBezeichnung(kassenIdentNr, aesKey, rksvResultInfo, conn, trans, out handelsueblicheBezeichnung);

            DocumentTableRow pt = new DocumentTableRow();
            pt.CalculateTax = tempBill.CalculateTaxActiv;
            pt.Name = "Sammelbeleg";
            // The position's description carries the text with receipt range, total and dates.
            pt.ProductDescription = handelsueblicheBezeichnung;
            pt.SalesPrice = 0;
            // Quantity 1, unlike the 0 of the other templates, with the price still 0.
            pt.PositionQuantity = 1;
            pt.PositionTaxPercent = ClsGlobal.cConfig.TaxNormal;
            tempBill.AddPosition(pt);

            // The tax split is computed from the single position.
            tempBill.BillTaxDetails = new Calmeto.Bill.BillTaxData(tempBill.TotalBruttoAmount, tempBill.DocumentPositions);

            // Any nonzero tax field is forced to 0, so the collective receipt signs zero amounts.
            if (tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_1 != 0 || tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_2 != 0 || tempBill.BillTaxDetails.UstBetragSatzExtraBrutto != 0 || tempBill.BillTaxDetails.UstBetragSatzNormalBrutto != 0 || tempBill.BillTaxDetails.UstBetragSatzNullBrutto != 0)
            {
                tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_1 = 0;
                tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_2 = 0;
                tempBill.BillTaxDetails.UstBetragSatzExtraBrutto = 0;
                tempBill.BillTaxDetails.UstBetragSatzNormalBrutto = 0;
                tempBill.BillTaxDetails.UstBetragSatzNullBrutto = 0;
            }

            // The payment time equals the bill date.
            tempBill.BillPaymentTime = tempBill.Date;
            tempBill.IsCopyOfDocument = false;
            tempBill.IsLow19Activated = false;

            tempBill.IsSkontoUsed = false;

            // KindOfBill follows the small-company setting in the configuration.
            if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
            {
                tempBill.KindOfBill = ClsGlobal.KindOfBill.SmallCompany;
            }
            else
            {
                tempBill.KindOfBill = ClsGlobal.KindOfBill.BruttoBill;
            }

            tempBill.SkontoPercent = 0;

            // A failed description discards the assembled bill.
            if (hbValidOK == true)
                return tempBill;
            else
                return null;
        }

        //Handelsübliche Bezeichnung für einen Sammelbeleg zu generieren
        private static bool GetSammelBelegHandelsueblicheBezeichnung(int kassenIdentNr, string aesKey, RksvResultInfo rksvResultInfo, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction trans, out string handelsueblicheBezeichnung)
        {
            // Reads the receipts created with a failed device, adds up the amounts of those whose
            // machine-readable code carries the damaged-device marker, and writes a text with the
            // first and last receipt numbers, the total and their dates. Returns false with an
            // empty text when the list is missing, a QR code cannot be created or an amount cannot
            // be parsed.
            bool retVal = false;

            RksvDepModule depModule = new RksvDepModule();
            // A failure here and a null list below lead to the same empty text and false result.
            if (depModule != null)
            {
                // The list is ordered newest first, as the comments further down note.
                List<RksvReceiptPackage> failedReceipts = depModule.GetLastFailedReceipts(kassenIdentNr, aesKey, conn, trans);
                if (failedReceipts != null)
                {
                    RksvReceiptRepresentationForSignature rksvReceiptRepresentationForSignature = new RksvReceiptRepresentationForSignature();
                    // Each RksvQRcode receives this damaged-device text along with the stored
                    // receipt.
                    string signMachineCodeRepOfReceipt = rksvReceiptRepresentationForSignature.SignatureDeviceIsDamagedTextUtf8;

                    string uniqueReceiptNrErsterBeleg_ = "";
                    string uniqueReceiptNrErsterBeleg = "";
                    decimal summeAllBelegBetrag_ = 0;
                    string dateTimeLetzterBeleg = "";
                    string dateTimeErsterBeleg_ = "";
                    retVal = true;                                          //Wenn die Feler-Start-End-Quit Berichte vorher erstellt worden sind, kann es betragen die ungültigen Belegen geben (not neccessary condition). Das Sammelbeleg wird als Ersatzbeleg akzeptiert und erstellt.
                    // The loop stops at the first receipt whose code cannot be created or parsed.
                    foreach (RksvReceiptPackage receipt in failedReceipts)
                    {
                        // The QR code object decodes the stored receipt so its amounts and marker
                        // can be read.
                        RksvQRcode qRcode = new RksvQRcode(receipt, signMachineCodeRepOfReceipt);
                        if (qRcode.Create())
                        {
                            // Only receipts whose code shows the damaged device add to the total;
                            // others are skipped.
                            if (qRcode.IsMachineCodeSecDeviceWasDamaged == true)
                            {
                                try
                                {
                                    // All five tax fields of the code are parsed as decimals and
                                    // added, e.g. 10.00 normal and 5.00 reduced add 15.00; a parse
                                    // failure stops the loop.
                                    summeAllBelegBetrag_ += decimal.Parse(qRcode.MachineCodeValueSumTaxBesonders);
                                    summeAllBelegBetrag_ += decimal.Parse(qRcode.MachineCodeValueSumTaxErmaessigt_1);
                                    summeAllBelegBetrag_ += decimal.Parse(qRcode.MachineCodeValueSumTaxErmaessigt_2);
                                    summeAllBelegBetrag_ += decimal.Parse(qRcode.MachineCodeValueSumTaxNormal);
                                    summeAllBelegBetrag_ += decimal.Parse(qRcode.MachineCodeValueSumTaxNull);
                                }
                                catch (Exception exp)
                                {
                                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(GetSammelBelegHandelsueblicheBezeichnung) + $"()::QR-Code for receipt number {receipt.UniqueReceiptNr.ToString()} can not be created. 'Maschinenlesbarer code' can not be checked!!! Do not use the cash box until the problem is not clerified." + Environment.NewLine + Environment.NewLine + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                                    // The exception text is appended to the message for the user.
                                    rksvResultInfo.SetError("QR-Code für den Beleg mit der Nummer: " + receipt.UniqueReceiptNr.ToString() + " kann nicht erstellt werden! Maschinenlesbarer code kann nicht gelesen werden!!! Vor der weiteren Verwendung Ihrer Registrierkasse, kontaktieren Sie bitte Ihren Hersteller." + Environment.NewLine + Environment.NewLine + exp.Message);
                                    retVal = false;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // A receipt that cannot be decoded makes the whole description fail.
                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(GetSammelBelegHandelsueblicheBezeichnung) + $"()::QR-Code for receipt number {receipt.UniqueReceiptNr.ToString()} can not be created. 'Maschinenlesbarer code' can not be checked!!! Do not use the cash box until the problem is not clerified.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            rksvResultInfo.SetError("QR-Code für den Beleg mit der Nummer: " + receipt.UniqueReceiptNr.ToString() + " kann nicht erstellt werden! Maschinenlesbarer code kann nicht gelesen werden!!! Vor der weiteren Verwendung Ihrer Registrierkasse, kontaktieren Sie bitte Ihren Hersteller.");
                            retVal = false;
                            break;
                        }
                    }

                    // The text is built only when every receipt in the list was processed without
                    // failure.
                    if (retVal == true)
                    {
                        uniqueReceiptNrErsterBeleg_ = failedReceipts[failedReceipts.Count-1].UniqueReceiptNr.ToString();     //Achtung - der In der failedReceipts Liste kommt der erster Beleg als letzter Eintrag und umgekehrt, der letzte Beleg als erster Eintrag (so wird ins Datenbank geschrieben).
                        dateTimeErsterBeleg_ = failedReceipts[failedReceipts.Count-1].MachineCodeReceiptDate;

                        uniqueReceiptNrErsterBeleg = failedReceipts[0].UniqueReceiptNr.ToString();                  //Achtung - der In der failedReceipts Liste kommt der erster Beleg als letzter Eintrag und umgekehrt, der letzte Beleg als erster Eintrag (so wird ins Datenbank geschrieben).
                        // Because the list is newest first, index 0 gives the last receipt's date
                        // and Count - 1 gives the first.
                        dateTimeLetzterBeleg = failedReceipts[0].MachineCodeReceiptDate;

                        // Failed receipts stored as [57, 56, 55] with a total of 1234.5 give
                        // "Sammelbeleg: 55 - 57( 1234.50 ), Startdatum: date of 55, Enddatum: date
                        // of 57", where N2 formats the total with two decimals and the current
                        // culture's group separators.
                        handelsueblicheBezeichnung = "Sammelbeleg: " + uniqueReceiptNrErsterBeleg_ + " - " + uniqueReceiptNrErsterBeleg + "( " + String.Format("{0:N2}", summeAllBelegBetrag_) + " ), Startdatum: " + dateTimeErsterBeleg_ + ", Enddatum: " + dateTimeLetzterBeleg;
                    }
                    else
                    {
                        // A failed decode leaves the description empty.
                        handelsueblicheBezeichnung = "";
                    }
                }
                else
                {
                    // The out value is assigned on each path, so callers always receive a string.
                    handelsueblicheBezeichnung = "";
                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(GetSammelBelegHandelsueblicheBezeichnung) + $"()::Last failed receipts not found or the object 'rksvDepModule' is invalid (null)! {depModule.ErrMessage}", ClsGlobal.COMPONENT_VERLOG_LIB);
                    // The module's error message is appended for the user.
                    rksvResultInfo.SetError("Belege mit ausgefallener Signatureinheit wurden nicht gefunden oder das Objekt 'rksvDepModule' ist ungültig (null)! Vor der weiteren Verwendung Ihrer Registrierkasse kontaktieren Sie bitte den Hersteller!" + Environment.NewLine + Environment.NewLine + depModule.ErrMessage);
                    retVal = false;
                }
            }
            else
            {
                // Reached only if the module reference is null.
                handelsueblicheBezeichnung = "";
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(GetSammelBelegHandelsueblicheBezeichnung) + $"()::Object 'rksvDepModule' is invalid (null)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Objekt 'rksvDepModule' ist ungültig (null)! Vor der weiteren Verwendung Ihrer Registrierkasse kontaktieren Sie bitte den Hersteller!");
                retVal = false;
            }
            // true means the description text is ready to use.
            return retVal;
        }

        //vordefiniertes Rechnungsobjekt zu erstellen
        private static DocumentBill GetNullBillObject()
        {
            // Builds an unsaved null bill dated now, with one position of price 0 and quantity 0
            // at the normal tax rate, addressed to the special-bill customer.
            DocumentBill tempBill = new DocumentBill();
            tempBill.Date = DateTime.Now;

            // Same flags as the other special bills: paid, not cash, not cancelled, not training.
            tempBill.IsBar = false;
            tempBill.IsCanceled = false;
            tempBill.IsPaid = true;
            tempBill.IsTraining = false;
            tempBill.CalculateTaxActiv = true;
            ClsCustomer customer = ClsCustomer.GetCustomerForSpecialBills();

            tempBill.Receiver = customer;
            tempBill.ShortDescription = "Nullbeleg";

            DocumentTableRow pt = new DocumentTableRow();
            pt.CalculateTax = tempBill.CalculateTaxActiv;
            pt.Name = "Nullbeleg";
            pt.SalesPrice = 0;
            pt.PositionQuantity = 0;
            pt.PositionTaxPercent = ClsGlobal.cConfig.TaxNormal;
            tempBill.AddPosition(pt);

            // The tax split is computed from the single zero position.
            tempBill.BillTaxDetails = new Calmeto.Bill.BillTaxData(tempBill.TotalBruttoAmount, tempBill.DocumentPositions);

            // Any nonzero tax field is forced to 0, so the null receipt signs zero amounts.
            if (tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_1 != 0 || tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_2 != 0 || tempBill.BillTaxDetails.UstBetragSatzExtraBrutto != 0 || tempBill.BillTaxDetails.UstBetragSatzNormalBrutto != 0 || tempBill.BillTaxDetails.UstBetragSatzNullBrutto != 0)
            {
                tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_1 = 0;
                tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_2 = 0;
                tempBill.BillTaxDetails.UstBetragSatzExtraBrutto = 0;
                tempBill.BillTaxDetails.UstBetragSatzNormalBrutto = 0;
                tempBill.BillTaxDetails.UstBetragSatzNullBrutto = 0;
            }

            // The payment time equals the bill date.
            tempBill.BillPaymentTime = tempBill.Date;
            tempBill.IsCopyOfDocument = false;
            tempBill.IsLow19Activated = false;

            tempBill.IsSkontoUsed = false;

            // KindOfBill follows the small-company setting in the configuration.
            if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
            {
                tempBill.KindOfBill = ClsGlobal.KindOfBill.SmallCompany;
            }
            else
            {
                tempBill.KindOfBill = ClsGlobal.KindOfBill.BruttoBill;
            }

            tempBill.SkontoPercent = 0;

            return tempBill;
        }

        //vordefiniertes Rechnungsobjekt zu erstellen
        private static DocumentBill GetEndBillObject()
        {
            // Builds an unsaved closing bill dated now, with one position of price 0 and quantity
            // 0 at the normal tax rate; only the texts differ from the null bill.
            DocumentBill tempBill = new DocumentBill();
            tempBill.Date = DateTime.Now;

            tempBill.IsBar = false;
            tempBill.IsCanceled = false;
            tempBill.IsPaid = true;
            tempBill.IsTraining = false;
            tempBill.CalculateTaxActiv = true;
            ClsCustomer customer = ClsCustomer.GetCustomerForSpecialBills();

            tempBill.Receiver = customer;
            tempBill.ShortDescription = "Schlussbeleg";

            DocumentTableRow pt = new DocumentTableRow();
            pt.CalculateTax = tempBill.CalculateTaxActiv;
            pt.Name = "Schlussbeleg";
            pt.SalesPrice = 0;
            pt.PositionQuantity = 0;
            pt.PositionTaxPercent = ClsGlobal.cConfig.TaxNormal;
            tempBill.AddPosition(pt);

            // The tax split is computed from the single zero position.
            tempBill.BillTaxDetails = new Calmeto.Bill.BillTaxData(tempBill.TotalBruttoAmount, tempBill.DocumentPositions);

            // Any nonzero tax field is forced to 0, so the closing receipt signs zero amounts.
            if (tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_1 != 0 || tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_2 != 0 || tempBill.BillTaxDetails.UstBetragSatzExtraBrutto != 0 || tempBill.BillTaxDetails.UstBetragSatzNormalBrutto != 0 || tempBill.BillTaxDetails.UstBetragSatzNullBrutto != 0)
            {
                tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_1 = 0;
                tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_2 = 0;
                tempBill.BillTaxDetails.UstBetragSatzExtraBrutto = 0;
                tempBill.BillTaxDetails.UstBetragSatzNormalBrutto = 0;
                tempBill.BillTaxDetails.UstBetragSatzNullBrutto = 0;
            }

            // The payment time equals the bill date.
            tempBill.BillPaymentTime = tempBill.Date;
            tempBill.IsCopyOfDocument = false;
            tempBill.IsLow19Activated = false;

            tempBill.IsSkontoUsed = false;

            // KindOfBill follows the small-company setting in the configuration.
            if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
            {
                tempBill.KindOfBill = ClsGlobal.KindOfBill.SmallCompany;
            }
            else
            {
                tempBill.KindOfBill = ClsGlobal.KindOfBill.BruttoBill;
            }

            tempBill.SkontoPercent = 0;

            return tempBill;
        }

        //vordefiniertes Rechnungsobjekt zu erstellen
        private static DocumentBill GetMonatsBillObject()
        {
            // Builds an unsaved month bill dated now rather than at the end of the covered month;
            // the covered range is carried by the booking instead.
            DocumentBill tempBill = new DocumentBill();
            tempBill.Date = DateTime.Now;

            tempBill.IsBar = false;
            tempBill.IsCanceled = false;
            tempBill.IsPaid = true;
            tempBill.IsTraining = false;
            tempBill.CalculateTaxActiv = true;
            ClsCustomer customer = ClsCustomer.GetCustomerForSpecialBills();

            tempBill.Receiver = customer;
            tempBill.ShortDescription = "Monatsbeleg";

            DocumentTableRow pt = new DocumentTableRow();
            pt.CalculateTax = tempBill.CalculateTaxActiv;
            pt.Name = "Monatsbeleg";
            pt.SalesPrice = 0;
            pt.PositionQuantity = 0;
            pt.PositionTaxPercent = ClsGlobal.cConfig.TaxNormal;
            tempBill.AddPosition(pt);

            // The tax split is computed from the single zero position.
            tempBill.BillTaxDetails = new Calmeto.Bill.BillTaxData(tempBill.TotalBruttoAmount, tempBill.DocumentPositions);

            // Any nonzero tax field is forced to 0, so the month receipt signs zero amounts.
            if (tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_1 != 0 || tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_2 != 0 || tempBill.BillTaxDetails.UstBetragSatzExtraBrutto != 0 || tempBill.BillTaxDetails.UstBetragSatzNormalBrutto != 0 || tempBill.BillTaxDetails.UstBetragSatzNullBrutto != 0)
            {
                tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_1 = 0;
                tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_2 = 0;
                tempBill.BillTaxDetails.UstBetragSatzExtraBrutto = 0;
                tempBill.BillTaxDetails.UstBetragSatzNormalBrutto = 0;
                tempBill.BillTaxDetails.UstBetragSatzNullBrutto = 0;
            }

            // The payment time equals the bill date.
            tempBill.BillPaymentTime = tempBill.Date;
            tempBill.IsCopyOfDocument = false;
            tempBill.IsLow19Activated = false;

            tempBill.IsSkontoUsed = false;

            // KindOfBill follows the small-company setting in the configuration.
            if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
            {
                tempBill.KindOfBill = ClsGlobal.KindOfBill.SmallCompany;
            }
            else
            {
                tempBill.KindOfBill = ClsGlobal.KindOfBill.BruttoBill;
            }

            tempBill.SkontoPercent = 0;

            return tempBill;
        }

        //vordefiniertes Rechnungsobjekt zu erstellen
        private static DocumentBill GetJahresBillObject(DateTime dateTime)
        {
            // Builds an unsaved year bill dated at the given time, which HandleRksvJahresBeleg
            // sets to the end of the closed year; the position is the same zero position as in the
            // other templates.
            DocumentBill tempBill = new DocumentBill();
            tempBill.Date = dateTime;

            tempBill.IsBar = false;
            tempBill.IsCanceled = false;
            tempBill.IsPaid = true;
            tempBill.IsTraining = false;
            tempBill.CalculateTaxActiv = true;
            ClsCustomer customer = ClsCustomer.GetCustomerForSpecialBills();

            tempBill.Receiver = customer;
            tempBill.ShortDescription = "Jahresbeleg";

            DocumentTableRow pt = new DocumentTableRow();
            pt.CalculateTax = tempBill.CalculateTaxActiv;
            pt.Name = "Jahresbeleg";
            pt.SalesPrice = 0;
            pt.PositionQuantity = 0;
            pt.PositionTaxPercent = ClsGlobal.cConfig.TaxNormal;
            tempBill.AddPosition(pt);

            // The tax split is computed from the single zero position.
            tempBill.BillTaxDetails = new Calmeto.Bill.BillTaxData(tempBill.TotalBruttoAmount, tempBill.DocumentPositions);

            // Any nonzero tax field is forced to 0, so the year receipt signs zero amounts.
            if (tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_1 != 0 || tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_2 != 0 || tempBill.BillTaxDetails.UstBetragSatzExtraBrutto != 0 || tempBill.BillTaxDetails.UstBetragSatzNormalBrutto != 0 || tempBill.BillTaxDetails.UstBetragSatzNullBrutto != 0)
            {
                tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_1 = 0;
                tempBill.BillTaxDetails.UstBetragSatzErmaessigtBrutto_2 = 0;
                tempBill.BillTaxDetails.UstBetragSatzExtraBrutto = 0;
                tempBill.BillTaxDetails.UstBetragSatzNormalBrutto = 0;
                tempBill.BillTaxDetails.UstBetragSatzNullBrutto = 0;
            }

            // The payment time equals the given end-of-year date.
            tempBill.BillPaymentTime = tempBill.Date;
            tempBill.IsCopyOfDocument = false;
            tempBill.IsLow19Activated = false;

            tempBill.IsSkontoUsed = false;

            // KindOfBill follows the small-company setting in the configuration.
            if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
            {
                tempBill.KindOfBill = ClsGlobal.KindOfBill.SmallCompany;
            }
            else
            {
                tempBill.KindOfBill = ClsGlobal.KindOfBill.BruttoBill;
            }

            tempBill.SkontoPercent = 0;

            return tempBill;
        }

        //String der signiert werden muss erstellen, als Base64url (Signatur ist nicht im String enthalten)
        private static RksvReceiptRepresentationForSignature GetRksvReceiptRepresentationForSignature(string el2_cashboxID, string el3_receiptID, System.DateTime el4_timeAndData, decimal el5_taxSet_NORMAL, decimal el6_taxSet_ERMAESSIGT1, decimal el7_taxSet_ERMAESSIGT2, decimal el8_taxSet_NULL, decimal el9_taxSet_BESONDERS, string el10_encryptedTurnOverValueBase64, string el11_certificateSerialNumberUtf8, string el12_chainValueBase64)
        {
            // Copies the receipt fields numbered el2 to el12 into a new representation object, in
            // the order the signed data uses them. Only the chain value is converted to UTF-8
            // here; the other strings arrive already converted by the caller.
            RksvReceiptRepresentationForSignature rksvReceiptRepresentationForSignature = new RksvReceiptRepresentationForSignature();

            rksvReceiptRepresentationForSignature.KassenIdentNrUtf8 = el2_cashboxID;
            rksvReceiptRepresentationForSignature.ReceiptNrUtf8 = el3_receiptID;
            rksvReceiptRepresentationForSignature.ReceiptDateAndTime = el4_timeAndData;
            rksvReceiptRepresentationForSignature.SumTaxNormal = el5_taxSet_NORMAL;
            rksvReceiptRepresentationForSignature.SumTaxErmaessigt1 = el6_taxSet_ERMAESSIGT1;
            rksvReceiptRepresentationForSignature.SumTaxErmaessigt2 = el7_taxSet_ERMAESSIGT2;
            rksvReceiptRepresentationForSignature.SumTaxNull = el8_taxSet_NULL;
            rksvReceiptRepresentationForSignature.SumTaxBesonders = el9_taxSet_BESONDERS;
            rksvReceiptRepresentationForSignature.EncryptedTurnoverValueBase64 = el10_encryptedTurnOverValueBase64;
            rksvReceiptRepresentationForSignature.SignatureCertificateSerialNrHexUtf8 = el11_certificateSerialNumberUtf8;
            // The chain value arrives as Base64 and is stored as UTF-8, matching what
            // RksvEncryptionOperations stores on the booking.
            rksvReceiptRepresentationForSignature.SignatureValuePreviousReceiptUtf8 = CashBoxUtils.GetUtf8(el12_chainValueBase64);

            return rksvReceiptRepresentationForSignature;
        }

        //Einen DEP-Eintrag erstellen
        private static RksvReceiptPackage HandleRksvDEP(int cashRegisterUniqueNr, DocumentBill rksvBill, BillBookings rksvBooking, CashRegisterPaymentType barPaymentType, long summenSpeicherStandInCent, ClsCustomer customer, string signMachineCodeRepOfReceipt, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction transaction)
        {
            // Builds the receipt package for the data capture log from register number, bill,
            // booking, payment type, counter value and customer, stores it through RksvDepModule
            // and attaches it to the booking. Returns null when storing fails or any step inside
            // throws.
            RksvReceiptPackage retVal = new RksvReceiptPackage();

            try
            {
                RksvDepModule depModule = new RksvDepModule();

                // The machine-readable code, signed or in damaged-device form, becomes the
                // package's JWS representation.
                retVal.JwsCompactRepresentation = signMachineCodeRepOfReceipt;          //Signatur des Belegs
                retVal.KassenIdentNr = cashRegisterUniqueNr;
                retVal.TypeOfReceipt = rksvBooking.TypeOfReceipt;
                // Bill, booking and receipt numbers link the package to the records saved just
                // before.
                retVal.UniqueBillNr = rksvBill.UniqueNr;
                retVal.UniqueBookingNr = rksvBooking.BookingNr;
                retVal.UniqueReceiptNr = rksvBooking.ReceiptNr;
                retVal.CashRegisterAesKeyBase64 = rksvBooking.CashRegisterAesKeyBase64;
                retVal.DokumentNr = rksvBill.NumberCycle.ToString();
                retVal.PaymentType = barPaymentType;
                // The counter value in cents is stored as it was passed in by the signing routine.
                retVal.SummenSpeicherStandInCent = summenSpeicherStandInCent;
                // Customer fields come from the special-bill customer or the bill's real receiver.
                retVal.KundenAdresse = customer.Address;
                retVal.KundenLand = customer.Country;
                retVal.KundenName = customer.ToString();
                retVal.KundenNr = customer.CustomerNr;
                retVal.KundenOrt = customer.Place;
                retVal.KundenPlz = customer.Zip;
                retVal.UidNummer = customer.UIDNumber;
                // MinValue for receipts without a covered range, or the end of the covered month
                // or year.
                retVal.ZeitbereichNullbeleg = rksvBooking.RksvZeitbereichNullbeleg;

                // The damaged-device prefix depends on what the package reports after
                // JwsCompactRepresentation was set above, so that assignment must come first.
                if (retVal.IsMachineCodeSecDeviceWasDamaged == true)
                    retVal.Beschreibung = "Signatureinheit ausgefallen, " + rksvBooking.BillDuplicateNotice;
                else
                    retVal.Beschreibung = rksvBooking.BillDuplicateNotice;

                RksvReceiptPosition rksvReceiptPosition = new RksvReceiptPosition();

                // The package is stored through the caller's transaction.
                if (depModule.StoreReceipt(retVal, conn, transaction) == false)
                {
                    ClsLog.Instance.LOG_ERR("RksvSpecialBills::HandleRksvDEP()::Error: " + depModule.ErrMessage, ClsGlobal.COMPONENT_VERLOG_LIB);
                    retVal = null;
                }
                else
                {
                    // The booking keeps the stored package for later use by its owner.
                    rksvBooking.ReceiptPackage = retVal;
                }
            }
            catch (Exception expt)
            {
                // An exception turns into a null result; the caller then reports a failed DEP
                // entry.
                retVal = null;
                ClsLog.Instance.LOG_ERR("RksvSpecialBills::HandleRksvDEP():\n" + ClsGlobal.ExpToString(expt), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        //liefert die zusammengesetzte Signatur des vorigen Beleges für den vorliegenden Buchungstyp.
        private bool GetPreviousReceiptJWSRepresentation(int cashRegisterUniqueNr, string base64AesKey, RksvTypeOfReceipt rksvTypeOfReceipt, out string previousReceiptJWSRepresentation, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction transaction)
        {
            // Returns the JWS string of the last stored receipt as predecessor for chaining. The
            // start receipt gets null and true, a listed type without any stored receipt gets an
            // empty string and false, and a type outside the list gets an empty string and false.
            bool retVal = false;

            // The start receipt has no predecessor; null is passed on to the chain value
            // calculation.
            if (rksvTypeOfReceipt == RksvTypeOfReceipt.RKSV_START_BELEG)
            {
                previousReceiptJWSRepresentation = null;
                retVal = true;
                ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(GetPreviousReceiptJWSRepresentation) + "()::receipt type is 'START_BELEG'. The value 'NULL' will be used.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            else if (rksvTypeOfReceipt == RksvTypeOfReceipt.RKSV_NULL_BELEG || rksvTypeOfReceipt == RksvTypeOfReceipt.RKSV_GUTSCHRIFT_BELEG || rksvTypeOfReceipt == RksvTypeOfReceipt.RKSV_STANDARD_BELEG || rksvTypeOfReceipt == RksvTypeOfReceipt.RKSV_STORNO_BELEG || rksvTypeOfReceipt == RksvTypeOfReceipt.RKSV_TRAINING_BELEG || rksvTypeOfReceipt == RksvTypeOfReceipt.RKSV_MONATS_BELEG || rksvTypeOfReceipt == RksvTypeOfReceipt.RKSV_JAHRES_BELEG || rksvTypeOfReceipt == RksvTypeOfReceipt.RKSV_SCHLUSS_BELEG || rksvTypeOfReceipt == RksvTypeOfReceipt.RKSV_SAMMEL_BELEG)
            {
                // The predecessor is whatever GetLastStoredReceipt returns for this register, read
                // through the caller's transaction.
                RksvDepModule depModule = new RksvDepModule();
                RksvReceiptPackage lastReceipt = depModule.GetLastStoredReceipt(cashRegisterUniqueNr, base64AesKey, conn, transaction);     //es wird gesucht nach dem letzen Beleg - somit wird die zusammengesetzte Signatur des letzen Belegs geliefert.
                if (lastReceipt != null)
                {
                    // The stored JWS string of that receipt is returned unchanged.
                    previousReceiptJWSRepresentation = lastReceipt.JwsCompactRepresentation;
                    retVal = true;
                    ClsLog.Instance.LOG_1(nameof(RksvSpecialBills) + "::" + nameof(GetPreviousReceiptJWSRepresentation) + $"()::last receipt found, previousReceiptJWSRepresentation: {previousReceiptJWSRepresentation}", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                else
                {
                    // Without a stored receipt no chain value can be computed.
                    retVal = false;
                    previousReceiptJWSRepresentation = "";
                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(GetPreviousReceiptJWSRepresentation) + $"()::last receipt could not be found. PreviousReceiptJWSRepresentation invalid.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                // Reached for receipt types outside the listed ones.
                retVal = false;
                previousReceiptJWSRepresentation = "";
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(GetPreviousReceiptJWSRepresentation) + $"()::Invalid rksvTypeOfReceipt: {rksvTypeOfReceipt.ToString()}. PreviousReceiptJWSRepresentation can not be initialized!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// Copies the database file named in the configuration into destinationPath under the name
        /// from ClsUtil.GetDatabaseBackupName and records the backup date. Returns false with a
        /// localized message when the directory is missing or the copy fails, and turns any
        /// exception into a message in rksvResultInfo.
        /// </summary>
        private bool RunBackupDb(string destinationPath, RksvResultInfo rksvResultInfo)
        {
            bool retVal = false;
            try
            {
                ClsUtil cUtil = new ClsUtil();
                ClsLog.Instance.LOG_1("RksvSpecialBills::RunBackupDb():backup of database will be executed ...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The directory is checked again here, since this method may be called on its own.
                if (System.IO.Directory.Exists(destinationPath))
                {
                    // The backup file name comes from ClsUtil.
                    string dbBackupName = cUtil.GetDatabaseBackupName();

                    // Path.Combine joins directory and file name.
                    if (cUtil.CopyFile(ClsGlobal.cConfig.DatabasePath, System.IO.Path.Combine(destinationPath, dbBackupName)))
                    {
                        ClsLog.Instance.LOG_1("RksvSpecialBills::RunBackupDb():backup of database successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // The backup date is recorded only after a successful copy.
                        ClsGlobal.cConfig.UpdateDatabaseBackupDate();
                        ClsLog.Instance.LOG_1("RksvSpecialBills::RunBackupDb():backup date in the configuration updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ClsLog.Instance.LOG_1("RksvSpecialBills::RunBackupDb():backup of database was successfull.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        retVal = true;
                    }
                    else
                    {
                        // The message text is read from the language resources.
                        rksvResultInfo.SetError(ClsGlobal.cLanguage.Read("frmBackupDb_msgBackupDbFailed"));
                        ClsLog.Instance.LOG_ERR("RksvSpecialBills::RunBackupDb():during the backup of database is an error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RksvSpecialBills::RunBackupDb():Destination path for backup of database not found! Destination path: " + destinationPath, ClsGlobal.COMPONENT_VERLOG_LIB);
                    // The message text is read from the language resources.
                    rksvResultInfo.SetError(ClsGlobal.cLanguage.Read("frmDep_msgDestinationPathForDbBackupNotFound"));
                }
            }
            catch (Exception expt)
            {
                ClsLog.Instance.LOG_ERR("RksvSpecialBills::RunBackupDb():\n" + ClsGlobal.ExpToString(expt), ClsGlobal.COMPONENT_VERLOG_LIB);
                // The exception message goes to the caller; the full exception goes to the log.
                rksvResultInfo.SetError("RksvSpecialBills::RunBackupDb()::Error::" + expt.Message);
            }
            return retVal;
        }

        //nach der erstellung des rksvDEPExportFormat die erste und letzte element prüfen
        private bool CheckFirstAndLastReceiptImPackage(RksvDEPExportFormat rksvDEPExportFormat, RksvResultInfo rksvResultInfo)
        {
            // Checks the built export before it is written: exactly one package, a non-null first
            // and last receipt, the first a start receipt and the last a month or year receipt.
            // Returns false with a message in rksvResultInfo on the first failing check.
            bool retVal = false;

            // A null export object fails immediately.
            if (rksvDEPExportFormat != null)
            {
                if (rksvDEPExportFormat.BelegPackage != null && rksvDEPExportFormat.BelegPackage.Length == 1)       //Package muss immer genau 1 Element haben, angelehnt an die Technische Richtlinie.
                {
                    // ZusaetzlicheBelegeDaten is indexed directly; the elements at index 0 and at
                    // Length - 1 are checked for null before their types are read.
                    if (rksvDEPExportFormat.BelegPackage[0].ZusaetzlicheBelegeDaten[0] != null)     //erstes Element untersuchen
                    {
                        // For a single-receipt package the first and last element are the same
                        // receipt.
                        if (rksvDEPExportFormat.BelegPackage[0].ZusaetzlicheBelegeDaten[rksvDEPExportFormat.BelegPackage[0].ZusaetzlicheBelegeDaten.Length - 1] != null)      //letztes Element untersuchen
                        {
                            RksvReceiptPackage firstReceipt = rksvDEPExportFormat.BelegPackage[0].ZusaetzlicheBelegeDaten[0];
                            RksvReceiptPackage lastReceipt = rksvDEPExportFormat.BelegPackage[0].ZusaetzlicheBelegeDaten[rksvDEPExportFormat.BelegPackage[0].ZusaetzlicheBelegeDaten.Length - 1];
                            // The first receipt must be the start receipt that opened the exported
                            // range.
                            if (firstReceipt.TypeOfReceipt == RksvTypeOfReceipt.RKSV_START_BELEG)
                            {
                                // The last receipt must be the closing month or year receipt.
                                if (lastReceipt.TypeOfReceipt == RksvTypeOfReceipt.RKSV_MONATS_BELEG || lastReceipt.TypeOfReceipt == RksvTypeOfReceipt.RKSV_JAHRES_BELEG)
                                {
                                    retVal = true;
                                }
                                else
                                {
                                    // The last receipt's number and type are reported for
                                    // diagnosis.
                                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(CheckFirstAndLastReceiptImPackage) + $"()::Type of last receipt is not 'RKSV_MONATS_BELEG' or 'RKSV_JAHRES_BELEG'. Last receipt number: {lastReceipt.UniqueReceiptNr.ToString()}, type: {lastReceipt.TypeOfReceipt.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    rksvResultInfo.SetError("Die Type des letzten Beleges ist nicht 'RKSV_MONATS_BELEG' oder 'RKSV_JAHRES_BELEG'. Beleg-Nr des letzten Beleges : " + lastReceipt.UniqueReceiptNr.ToString() + ", die Type des letzten Beleges: " + lastReceipt.TypeOfReceipt.ToString());
                                }
                            }
                            else
                            {
                                // The first receipt's number and type are reported for diagnosis.
                                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(CheckFirstAndLastReceiptImPackage) + $"()::Type of first receipt is not 'RKSV_START_BELEG'. First receipt number: {firstReceipt.UniqueReceiptNr.ToString()}, type: {firstReceipt.TypeOfReceipt.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                                rksvResultInfo.SetError("Die Type des ersten Beleges ist nicht 'RKSV_START_BELEG'. Beleg-Nr des ersten Beleges : " + firstReceipt.UniqueReceiptNr.ToString() + ", die Type des ersten Beleges: " + firstReceipt.TypeOfReceipt.ToString());
                            }
                        }
                        else
                        {
                            // The last element is null.
                            ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(CheckFirstAndLastReceiptImPackage) + $"()::Last element of the list 'rksvDEPExportFormat.BelegPackage[0].ZusaetzlicheBelegeDaten' is not RksvReceiptPackage!!! Action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            rksvResultInfo.SetError("Die Type des letzten Elementes in der Liste ist nicht 'RksvReceiptPackage'. Die Sicherung des DEP wird abgebrochen!");
                        }
                    }
                    else
                    {
                        // The first element is null.
                        ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(CheckFirstAndLastReceiptImPackage) + $"()::First element of the list 'rksvDEPExportFormat.BelegPackage[0].ZusaetzlicheBelegeDaten' is not RksvReceiptPackage!!! Action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        rksvResultInfo.SetError("Die Type des ersten Elementes in der Liste ist nicht 'RksvReceiptPackage'. Die Sicherung des DEP wird abgebrochen!");
                    }
                }
                else
                {
                    // The package array is null or does not hold exactly one element.
                    ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(CheckFirstAndLastReceiptImPackage) + $"()::Object 'rksvDEPExportFormat.BelegPackage' is invalid (null or empty).", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rksvResultInfo.SetError("Die Liste der Belege ist ungültig. Die Liste ist entweder null oder enthält keine Daten");
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR(nameof(RksvSpecialBills) + "::" + nameof(CheckFirstAndLastReceiptImPackage) + $"()::Object 'rksvDEPExportFormat' is invalid (null or empty).", ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("Das Objekt 'rksvDEPExportFormat' ist ungültig (null).");
            }
            // true only when every check above passed.
            return retVal;
        }
        #endregion private functions
    }
}

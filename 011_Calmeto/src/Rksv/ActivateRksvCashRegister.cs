/*
 * Switches a cash register from "not active" into RKSV mode inside one database transaction, and
 * reports the outcome through ErrorOccured and LastErrorMsg instead of exceptions.
 * StartRksvActivation runs a fixed chain of private steps. The chain registers the old cash
 * register number, generates a new AES key and number, exports the old DEP entries and backs up
 * the database, resets DEP and counters, checks the security device, then creates the start
 * receipt and stores the new state. Each step returns bool and writes its own error text, and a
 * false result stops the chain. The global ClsGlobal.cConfig is shared state that these steps read
 * and write, and the outcome is journalled before the transaction is committed or rolled back.
 */
using Calmeto.Reports;
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using JetOleDb;
using System.IO;
using System.Windows.Forms;

namespace Calmeto.Rksv
{
    /// <summary>
    /// Error state is kept in the public properties rather than thrown, so a caller has to read
    /// ErrorOccured and LastErrorMsg after StartRksvActivation returns to learn whether the run
    /// succeeded.
    /// </summary>
    public class ActivateRksvCashRegister
    {
        // ***************************************************************************************************
        #region "Properties"

        // *** Property ErrorOccured ***
        public Boolean ErrorOccured
        {
            // Set to true by a failing step; StartRksvActivation checks it at the very end to
            // decide whether to restore the journal backup date. The AES key save failures copy
            // AesKeyGenerated.IsErrorOccured into it instead of a literal true.
            get;
            set;
        }

        // *** Property LastErrorMsg ***
        public String LastErrorMsg
        {
            // Holds German user text. A successful run also writes a sentence here, so a non-empty
            // value alone does not mean failure.
            get;
            set;
        }

        // *** Property ExportDepPath ***
        public String ExportDepPath
        {
            // Folder handed to CashBoxUtils.GetDepFileName; the database backup copy is also
            // written to the directory of the DEP file built from it.
            get;
            set;
        }

        // *** Property AesKeyGenerated
        public AesKey AesKeyGenerated
        {
            // One AesKey instance serves two rows in a run: first the placeholder row for the old
            // number, then the new key. Its values are overwritten with Set calls before each
            // Save.
            get;
            set;
        }

        #endregion
        // ***************************************************************************************************
        #region "Constructors & Destructors"

        // *** Contructor ActivateRksvCashRegister ***
        public ActivateRksvCashRegister()
        {
            // This constructor leaves AesKeyGenerated unset, and the activation steps dereference
            // it without a null check.
            LastErrorMsg = "";
            ErrorOccured = false;
            ExportDepPath = "";
        }


        // *** Contructor ActivateRksvCashRegister(string exportDepPath) ***
        public ActivateRksvCashRegister(String exportDepPath)
        {
            LastErrorMsg = "";
            ErrorOccured = false;
            ExportDepPath = exportDepPath;
            // Only this constructor creates AesKeyGenerated. SaveCurrentKassenIdToDatabase and
            // GenerateCashRegisterAesKeyAndKassenIdentNr depend on it, so an activation run needs
            // this constructor or a property assignment first.
            AesKeyGenerated = new AesKey();
        }

        #endregion
        // ***************************************************************************************************
        #region "Public Methods"

        // *** StartRksvActivation()
        public void StartRksvActivation(ListLabel LL)
        {
            // Single success flag. It becomes true only in the innermost branch after every step
            // succeeded, and it alone selects commit or rollback further down.
            Boolean retVal = false;

            // Save initial value of JournalBackupDate in local config. Date will be set back to this value if Activate of RKSV failed!!!
            DateTime dtJournalBackupDate = ClsGlobal.cConfig.CashRegisterJournalBackupDate;

            // RKSV ist nicht aktiviert
            if (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_NOT_ACTIV)
            {
                // Only the RKSV_NOT_ACTIV status lets the activation run; any other status goes to
                // the final else branch and fails without touching the database.
                ClsLog.Instance.LOG_1("ActivateRksvCashRegister::ActivateRksvCashRegister(string)::RKSV is not activ.", ClsGlobal.COMPONENT_CONFIGURATION);

                // DB Connection holen
                OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                //
                DateTime dtStartDate = new DateTime(2016, 01, 1, 00, 00, 00);
                // The DEP export covers everything from the start of 2016 up to this moment. For
                // example, a run at 10:15 today exports all entries from 2016-01-01 00:00 through
                // 10:15 today.
                DateTime dtEndDate = DateTime.Now;

                // Without a connection no transaction is opened and nothing is written, so there
                // is nothing to roll back.
                if (conn != null)
                {
                    // Every database step below receives this connection and transaction. The
                    // configuration calls SaveRksvSmartCardStatus, SaveRksvActivState,
                    // SaveRksvInitilisationDetails and SaveCashRegisterUniqueNr are called without
                    // them.
                    OleDbTransaction transaction = conn.BeginTransaction();

                    // Die Variablen retten, falls der Vorgang abgebrochen wird
                    String ErsteAesKey = ClsGlobal.cConfig.AesKeyBase64;
                    // Captured before GenerateCashRegisterAesKeyAndKassenIdentNr replaces
                    // CashRegisterUniqueNr in the configuration. The DEP export, the reset and the
                    // rollback branch all use this old number.
                    int ErsteKassenId = ClsGlobal.cConfig.CashRegisterUniqueNr;
                    //
                    WriteDep cDepInit;

                    // Aktuelle KasseId in die Datenbank und die neue KassenId in die Datenbank und in die Konfiguration
                    if (SaveCurrentKassenIdToDatabase(ClsGlobal.cConfig.CashRegisterUniqueNr, conn, transaction))
                    {
                        // After this succeeds, ClsGlobal.cConfig.CashRegisterUniqueNr holds the
                        // new number while ErsteKassenId keeps the old one. For example, with old
                        // 5 and new 17, export and reset run for 5 and the start receipt is
                        // created for 17.
                        if (GenerateCashRegisterAesKeyAndKassenIdentNr(ClsGlobal.cConfig.CashRegisterUniqueNr, conn, transaction)){
                            ClsLog.Instance.LOG_1("ActivateRksvCashRegister::ActivateRksvCashRegister(string)::AES-Key generated.", ClsGlobal.COMPONENT_CONFIGURATION);

                            // Die Erfolge des Backups der DEF-Einträge muss in der DB gespeichert werden! Hier ist aber nur die Konfiguration aktualiesiert worden. Wenn der Vorgang abgebrochen wird, dann gehen die Werte verloren!!!
                            bool bDepBackuped = false;

                            // bDepBackuped is always false at this point, and it is passed in the
                            // position of ExportDepEntries' desc parameter.
                            if (ExportDepEntries(ErsteKassenId, ExportDepPath, dtStartDate, dtEndDate, bDepBackuped, conn, transaction))
                            {
                                ClsLog.Instance.LOG_1("ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Backup of DEP entries executed.", ClsGlobal.COMPONENT_CONFIGURATION);

                                // The reset uses the old number together with ErsteAesKey, which
                                // was read before the new key was saved into the configuration.
                                if (ResetCashRegister(ErsteKassenId, ErsteAesKey, conn, transaction))
                                {
                                    ClsLog.Instance.LOG_1("ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Cash counters reseted.", ClsGlobal.COMPONENT_CONFIGURATION);

                                    // The security device is checked only after DEP and counters
                                    // were reset. A failed check still records the failed state
                                    // through SaveRksvSmartCardStatus(false) in the else branch.
                                    if (CheckSicherheitsEinrichtung())
                                    {
                                        // Aktuellen Status der Sicherheitseinrichtung ist OK -> in der Datenbank hinterlegen
                                        if (ClsGlobal.cConfig.SaveRksvSmartCardStatus(true))
                                        {
                                            ClsLog.Instance.LOG_1("ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Sicherheitseinrichtung ist OK. Der Status erfolgreich in der Datenbank gespeichert.", ClsGlobal.COMPONENT_CONFIGURATION);

                                            // One timestamp is used for both the start receipt and
                                            // the stored initialisation details, so the two agree.
                                            DateTime rksvInitilisationDate = DateTime.Now;
                                            RksvResultInfo rksvResultInfo = new RksvResultInfo();

                                            // The start receipt is created for the new number.
                                            // rksvResultInfo is filled by the call and supplies
                                            // the message text if it fails.
                                            if (CreateStartReceipt(ClsGlobal.cConfig.CashRegisterUniqueNr, rksvInitilisationDate, conn, transaction, rksvResultInfo))
                                            {
                                                // The active flag is stored as false here, while the
                                                // next call stores status RKSV_INITIALIZED with
                                                // true. Both saves must succeed before the run
                                                // counts as successful.
                                                if (ClsGlobal.cConfig.SaveRksvActivState(false))
                                                {
                                                    // Die wichtigsten Informationen über die Initialisierung in die Konfigurationsdatei speichern
                                                    if (ClsGlobal.cConfig.SaveRksvInitilisationDetails(KasseStatus.RKSV_INITIALIZED, true, rksvInitilisationDate))
                                                    {
                                                        // Registrierkasse Information Report
                                                        // Informationen über RKSV-Registrierkasse als Report -> munipulationssicher drucken
                                                        PrintCashRegisterInformation(LL);

                                                        // Printing happens before this line, but
                                                        // PrintCashRegisterInformation catches its own
                                                        // exceptions and the user may decline printing, so
                                                        // neither outcome changes the result.
                                                        retVal = true;
                                                        ErrorOccured = false;
                                                        LastErrorMsg = "ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Die Initialisierung der Registrierkasse erfolgreich durchgeführt.";
                                                        ClsLog.Instance.LOG_1("ActivateRksvCashRegister::ActivateRksvCashRegister(string)::The initialisation of cash register is successful.", ClsGlobal.COMPONENT_CONFIGURATION);
                                                    }
                                                    else
                                                    {
                                                        ErrorOccured = true;
                                                        LastErrorMsg = "ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Die Details der erfolgreichen Initialisierung der Registrierkasse konnten nicht erfolgreich in der lokalen Konfiguration gespeichert werden. Die Aktion wird abgebrochen!";
                                                        ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Details of the successful initialisation of cash register could not be saved into local configuration. The action will be canceled!", ClsGlobal.COMPONENT_CONFIGURATION);
                                                    }
                                                }
                                                else
                                                {
                                                    ErrorOccured = true;
                                                    LastErrorMsg = "ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Der Status der Property IsRksvActiv kann nach einer erfolgreichen Initialisierung der Registrierkasse nicht in der lokalen Konfiguration gespeichert werden. Die Aktion wird abgebrochen!";
                                                    ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Value of property IsRksvActiv could not be saved. The action will be canceled!", ClsGlobal.COMPONENT_CONFIGURATION);
                                                }
                                            }
                                            else
                                            {
                                                ErrorOccured = true;
                                                // Combines a German prefix with the message returned
                                                // by the start receipt handling.
                                                LastErrorMsg = "Startbeleg konnte nicht erstellt werden! " + rksvResultInfo.Message;
                                                ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ActivateRksvCashRegister(string)::New start receipt could not be created! " + rksvResultInfo.Message, ClsGlobal.COMPONENT_CONFIGURATION);
                                            }

                                        }
                                        else
                                        {
                                            ErrorOccured = true;
                                            LastErrorMsg = "ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Nach der erfolgreichen Initialisierung der Registrierkasse könnte der Status der Sicherheitseinrichtung nicht in der Datenbank gespeichert werden. Die Aktion wird abgebrochen!";
                                            ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Initialisation is successful but the state of the SmartCard could not be saved into database. The action will be canceled!", ClsGlobal.COMPONENT_CONFIGURATION);
                                        }
                                    }
                                    else
                                    {
                                        // A failed device check always ends the run with
                                        // ErrorOccured true; the two branches differ only in
                                        // whether the failed status could be stored.
                                        if (ClsGlobal.cConfig.SaveRksvSmartCardStatus(false))
                                        {
                                            ErrorOccured = true;
                                            LastErrorMsg = "ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Sicherheitseinrichtung ist ausgefallen und der Status wurde erfolgreich in die Datenbank gespeichert. Die Aktion wird abgebrochen!";
                                            ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Sicherheitseinrichtung ist ausgefallen und der Status wurde erfolgreich in die Datenbank gespeichert. Die Aktion wird abgebrochen!", ClsGlobal.COMPONENT_CONFIGURATION);
                                        }
                                        else
                                        {
                                            ErrorOccured = true;
                                            LastErrorMsg = "ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Sicherheitseinrichtung ist ausgefallen und der Status konnte nicht in die Datenbank gespeichert werden. Die Aktion wird abgebrochen!";
                                            ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Sicherheitseinrichtung ist ausgefallen und der Status konnte nicht in die Datenbank gespeichert werden. Die Aktion wird abgebrochen!", ClsGlobal.COMPONENT_CONFIGURATION);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Write to journal
                    cDepInit = new WriteDep();

                    // A false value here covers every step in the chain, including those without
                    // an else branch above. Those steps set their own ErrorOccured and
                    // LastErrorMsg, so this block only journals the outcome and commits or rolls
                    // back.
                    if (retVal) // Vorgang erfolgreich
                    {
                        // A journal write failure is only logged, and the transaction is still
                        // committed.
                        if (!cDepInit.RegKasseInitialisationToJournal(true, "", conn, transaction)) { ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Cash box initialisation step could not be written to the journal!!!", ClsGlobal.COMPONENT_CONFIGURATION); };

                        transaction.Commit();
                    }
                    else // Vorgang abgebrochen
                    {
                        // Puts the old number back into the in-memory configuration before the
                        // failure is journalled with LastErrorMsg as its reason.
                        ClsGlobal.cConfig.CashRegisterUniqueNr = ErsteKassenId;

                        if (!cDepInit.RegKasseInitialisationToJournal(false, LastErrorMsg, conn, transaction)) { ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Cash box initialisation step could not be written to the journal!!!", ClsGlobal.COMPONENT_CONFIGURATION); };

                        // The rollback is issued after the journal call, which received the same
                        // transaction.
                        transaction.Rollback();
                    }

                    // Closed and disposed on both the commit and the rollback path.
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ErrorOccured = true;
                    LastErrorMsg = "ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Connection Objekt hat den Wert NULL. Die Aktion wird abgebrochen!";
                    ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Database connection is null. The action will be canceled!", ClsGlobal.COMPONENT_CONFIGURATION);
                }
            }
            else
            {
                // Any status other than RKSV_NOT_ACTIV, not only an active one, ends here.
                ErrorOccured = true;
                LastErrorMsg = "ActivateRksvCashRegister::ActivateRksvCashRegister(string)::Die Registrierkasse ist bereits aktiviert. Die Aktion wird abgebrochen!";
                ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ActivateRksvCashRegister(string)::The cash register (RKSV) is already activ. The action will be canceled!", ClsGlobal.COMPONENT_CONFIGURATION);
            }

            // Set initial value of JournalBackupDate in local config. Date will be set back to this value if Activate of RKSV failed!!!
            if (ErrorOccured){
                // ExportDepEntries may already have advanced the journal backup date through
                // UpdateCashRegisterJournalBackupDate. On any recorded error the value read at the
                // start is put back.
                ClsGlobal.cConfig.CashRegisterJournalBackupDate = dtJournalBackupDate;
            }
        }

        #endregion
        // ***************************************************************************************************
        #region "Private Methods"

        // *** CheckSicherheitsEinrichtung() ***
        private bool CheckSicherheitsEinrichtung()
        {
            // Returns true only if the new device object is initialized, GetInfo returns 0 and
            // SeStatus equals OK. Each of the three failure branches sets the error fields with
            // the device's own LastErrorCode and LastErrorMsg.
            bool retVal = false;

            // reload crypto library on os/4590 in case there are ideas to continue using old objects
            if (ClsGlobal.cConfig.RksvSmartCardObject != null)
                ClsGlobal.cConfig.RksvSmartCardObject.UnloadCryptoLibrary();

            // The new object replaces the global one. PrintCashRegisterInformation later reads the
            // certificate serial from this same object.
            ClsGlobal.cConfig.RksvSmartCardObject = new RksvSmartCard();

            // Sicherheitseinrichtung wurde initialisiert
            if (ClsGlobal.cConfig.RksvSmartCardObject.IsInitialized)
            {
                int giRetVal = ClsGlobal.cConfig.RksvSmartCardObject.GetInfo();

                // Any return value other than 0 counts as failure, even before the status is
                // looked at.
                if (giRetVal == 0)
                { 
                    if (ClsGlobal.cConfig.RksvSmartCardObject.SeStatus.Equals(SicherheitseinrichtungStatus.OK))
                    {
                        retVal = true;
                    }
                    else
                    {
                        ErrorOccured = true;
                        LastErrorMsg = "ActivateRksvCashRegister::CheckSicherheitsEinrichtung()::Die Sicherheitseinrichtung ist nicht OK. Die Aktion wird abgebrochen! Fehler: "
                                             + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorCode + ", " + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorMsg;
                        ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::CheckSicherheitsEinrichtung()::Die Sicherheitseinrichtung ist nicht OK. Die Aktion wird abgebrochen! Fehler: "
                                                + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorCode + ", " + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorMsg, ClsGlobal.COMPONENT_CONFIGURATION);
                    }
                }
                else
                {
                    ErrorOccured = true;
                    LastErrorMsg = "ActivateRksvCashRegister::CheckSicherheitsEinrichtung()::Die Sicherheitseinrichtung ist nicht OK. Die Aktion wird abgebrochen! Fehler: "
                                             + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorCode + ", " + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorMsg;
                    ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::CheckSicherheitsEinrichtung()::Die Sicherheitseinrichtung ist nicht OK. Die Aktion wird abgebrochen! Fehler: "
                                            + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorCode + ", " + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorMsg, ClsGlobal.COMPONENT_CONFIGURATION);
                }
            }
            else
            {
                ErrorOccured = true;
                LastErrorMsg = "ActivateRksvCashRegister::CheckSicherheitsEinrichtung()::Die Sicherheitseinrichtung wurde nicht initialisiert. Die Aktion wird abgebrochen! Fehler: " 
                                             + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorCode + ", " + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorMsg;
                ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::CheckSicherheitsEinrichtung()::Die Sicherheitseinrichtung wurde nicht initialisiert. Die Aktion wird abgebrochen! Fehler: "
                                        + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorCode + ", " + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorMsg, ClsGlobal.COMPONENT_CONFIGURATION);
            }

            return retVal;
        }

        // *** SaveCurrentKassenIdToDatabase() ***
        private bool SaveCurrentKassenIdToDatabase(int cashRegisterUniqueNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Makes sure the current, pre-activation number has a row in the key table, so the old
            // number is known as used. It returns true either when the row already exists or when
            // the placeholder row was saved.
            bool retVal = false;

            // Eine Prüfung, ob die Kassenidentifikationsnummer bereits vorhanden ist, muss hier gemacht werden, denn es ist möglich, dass die im EPOS laufende Kasse selber kein RKSV-Spezifische Dinge wie Jahres-, Monats-, Tagesbelege, ... gebucht hat, jedoch sind einige von diesen Specialbelege bereits getätigt.
            AesKey aesKey = new AesKey();

            // An existing row means success with nothing written, which covers numbers that
            // already got rows from special receipts.
            if (!aesKey.Exist(cashRegisterUniqueNr, conn, transaction)) // Kassenidentifikationsnummer exitiert nicht
            {
                // Dummy Wert weil die Spalte AesKeyNameBase64 in der DB den NOT_NULL-Constraint hat
                AesKeyGenerated.SetAesKeyNameBase64("dummy aes key");
                // The placeholder row is marked as not in use, carries DateTime.MinValue as its
                // start date and is keyed by the old number passed in.
                AesKeyGenerated.IsAesKeyInUse = false;
                AesKeyGenerated.InUSeSinceDate = DateTime.MinValue;
                AesKeyGenerated.SetKassenIdentNr(cashRegisterUniqueNr);

                if (AesKeyGenerated.Save(conn, transaction))
                {
                    retVal = true;
                }
                else
                {
                    // The error fields are copied from the AesKey object, so ErrorOccured takes
                    // whatever IsErrorOccured reports.
                    ErrorOccured = AesKeyGenerated.IsErrorOccured;
                    LastErrorMsg = AesKeyGenerated.ErrorMessage;
                    ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::SaveCurrentKassenIdToDatabase(string)::The saving of the cash box 2016 cash register unique number in the database is failed! Error message: " + LastErrorMsg, ClsGlobal.COMPONENT_CONFIGURATION);
                }
            }
            else
            {
                retVal = true;
            }

            return retVal;
        }

        // *** GenerateCashRegisterAesKeyAndKassenIdentNr() ***
        private bool GenerateCashRegisterAesKeyAndKassenIdentNr(int cashRegisterUniqueNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Generates a new AES key and a new cash register number, saves both in the database
            // and the configuration, and switches CashRegisterUniqueNr to the new number. It
            // returns true only when all four saves succeed.
            bool retVal = false;
            

            // Wiederholung wird abgebrochen wenn retVal == true oder User die Wiederholung abbricht
            bool lRepeat = false;

            // Despite its name, lRepeat ends the loop when true. Only the key-collision branch can
            // leave it false, which is when the user answers Yes to retry with a fresh key.
            while (!lRepeat)
            {
                // 9.3.5 Kassenidentifikationsnummer und Schlüsselgenerierung
                // 
                // 9.4 Initialisierung des RKSV-Moduls
                // Die Initialisierung muss vom Anwender selbst durchgeführt werden und besteht aus folgenden Schritten:
                //  -  Generierung einer Kassenidentifikationsnummer (Eindeutigkeit muss gewährt sein)
                //  -  Generierung des AES-256-Schlüssels Kx (Eindeutigkeit muss gewährt sein, vgl. Abschnitt 9.3.5)
                // 
                // 9.3.5 Kassenidentifikationsnummer und Schlüsselgenerierung
                //  -  Jede Kassenidentifikationsnummer, die vom Registrierkassenmodul verwendet wird, muss mit Aktivierung des Moduls aktiviert werden. Die verwendete AES-256-Schlüssel muss ebenso wie die Kassenidentifikationsnummer eindeutig sein (vgl. Anhang C)
                // 
                // 9.7.2 Startbeleg
                //  -  Bei einer Erstinbetriebnahme (1. Aktivierung) ist der Start-ZDA-Beleg zumindest mit dem Datum der Erstinbetriebnahme der Sicherheitseinrichtung einzuspeichern.
                //  -  Bei der einer Kassenübernahme (Austausch der Sicherheitseinrichtung), muss der ZDA-Beleg der "alten" Kasse noch ausgestellt werden, und der Start-ZDA im Umfang einer Erstinbetriebnahme unter Berücksichtigung der ZDA des "alten" Startbelegs und der Zahlungen auf dieser Kasse mit dem Übernahmedatum der Kasse ausgestellt werden (Prinzip der Summenfortschreibung).
                //  -  Bei der Stilllegung eines Registrierkassenmoduls muss der „ZDA – Stilllegung eines Kassensystems“ im Umfang eines Start-ZDA mit dem Schlüssel „Kx0“ mit der Stilllegung unter Berücksichtigung der ZDAs der einzelnen Kassen und Zahlungsbelegen ausgestellt werden (Prinzip der Summenfortschreibung).
                // 
                // 9.7.2 Initialbeleg
                // Ein Initialbeleg ist stets zu erstellen, wenn
                // a. eine neue Belegsignaturerstellungseinheit in Betrieb genommen wird (Erstinbetriebnahme, d.h. Signatur mit dem Schlüssel „Null“ aus einem Depvorgang),
                // b. eine Belegsignaturerstellungseinheit außer Betrieb genommen wird.
                // In beiden Fällen ist die Bekanntgabe an die Registrierkasse unverzüglich über die vorgeschriebene Schnittstelle vorzusehen.
                // Wird eine Belegsignaturerstellungseinheit ersetzt („Kassenübergabe“), werden zwei Initalbelege benötigt: Zunächst ein ersetzender Initialbeleg b, der mit dem Schlüssel der „alten“ Belegsignaturerstellungseinheit signiert wird, gefolgt von einem initialen Start-ZDA mittels Gesamtübernahmen eines kummulierten ZDA-Wertes und der Rechenkreisdaten der „vorigen“ Belegsignaturerstellungseinheit, der mit dem Schlüssel der „neuen“ Belegsignaturerstellungseinheit signiert wird.Da der Belegkreis durch die Verwendung verschiedener Schlüssel unterbrochen wird, kann der Belegnr im ZDA auf Null gesetzt werden.
                // 
                // C.3.3 Schlüsselgenerierung (gültig ab 01.01.2018)
                // Bei jeder Erstinbetriebnahme ist ein neuer Schlüssel für die Signatur cf zu generieren (Zufallszahl der Länge 256 Bit / kryptographischer Zufallsgenerator).
                // Die Prüffähigkeit der ausgestellten Rechungen ist daher nach der Tausch einer Kasse (Ausbau und Stilllegung, Kassenübergabe) nicht mehr gegeben, sobald diese mit dem (neuen) Signaturschlüssel signiert wurden. Der einmal verwendete Signaturschlüssel muss daher bis zum Rechnungslegungsende aufbewahrt werden.

                ClsLog.Instance.LOG_1("ActivateRksvCashRegister::GenerateCashRegisterAesKeyAndKassenIdentNr(string)::Before generate AES key and cashbox registry no.", ClsGlobal.COMPONENT_CONFIGURATION);

                // Versuche einen "unique" AES-256 Key zu generieren
                string strAesKeyBase64 = RksvCryptoUtil.GenerateAesKey();

                // Bei AES-256-Schlüssel alleine ist diese Prüfung nicht ausreichend, weil durch eine Austausch oder der Fehlern (z.B. bei zwei Kasssen wird derselbe Schlüssel verwendet) in der Übertragung von Schlüssel zwischen Kassen und FOnline die Prüfung bzgl. 'Schlüssel bereits vorhanden?' ungültig wird.
                if (strAesKeyBase64.Length > 0)
                {
                    // The new key must not already be stored; a collision does not fail at once
                    // but asks the user whether to try again.
                    if (!AesKeyGenerated.Exist(strAesKeyBase64, conn, transaction))
                    {
                        // The -1 is always replaced. A customer-defined number above 0 wins;
                        // otherwise AesKey generates one from the current number.
                        int cashBoxUniqueNr = -1;

                        // if customer defined cash box unique nr., than use this value!
                        if (ClsGlobal.cConfig.CustomerDefinedCashBoxNr > 0)
                            cashBoxUniqueNr = ClsGlobal.cConfig.CustomerDefinedCashBoxNr;
                        else 
                            cashBoxUniqueNr = AesKeyGenerated.GenerateNewKassenIdentNr(cashRegisterUniqueNr, conn, transaction);

                        // Prüfung bzgl. zufälliger Wiederholung der Kassenidentifikationsnummer
                        if (!AesKeyGenerated.Exist(cashBoxUniqueNr, conn, transaction))
                        {
                            // The new key row is marked in use from now and bound to the new
                            // number, reusing the object that held the placeholder row.
                            AesKeyGenerated.SetAesKeyNameBase64(strAesKeyBase64);
                            AesKeyGenerated.IsAesKeyInUse = true;
                            AesKeyGenerated.InUSeSinceDate = DateTime.Now;
                            AesKeyGenerated.SetKassenIdentNr(cashBoxUniqueNr);

                            // The database row is saved first, then the configuration, then the
                            // in-memory number; a failure at any stage stops the loop with retVal
                            // false.
                            if (AesKeyGenerated.Save(conn, transaction))
                            {
                                // Schlüssel und Kassenidentifikationsnummer in der Konfigurationsdatei speichern
                                if (ClsGlobal.cConfig.SaveAesKeyAndKassenIdentNr(AesKeyGenerated.AesKeyNameBase64, cashBoxUniqueNr, conn, transaction))
                                {
                                    // Cash register unique nr. neu setzten und in der Konfigurationsdatei speichern
                                    ClsGlobal.cConfig.CashRegisterUniqueNr = cashBoxUniqueNr;

                                    // The new number is set in memory before
                                    // SaveCashRegisterUniqueNr, which takes no argument and
                                    // persists what the configuration currently holds.
                                    if (ClsGlobal.cConfig.SaveCashRegisterUniqueNr())
                                    {
                                        retVal = true;
                                        // Both flags are set together: retVal reports success and
                                        // lRepeat leaves the loop.
                                        lRepeat = true;
                                    }
                                    else
                                    {
                                        ErrorOccured = true;
                                        LastErrorMsg = "Neue Kassenidentifikatoinsnummer konnte nicht in der lokalen Konfiguration gespeichert werden. Die Aktion wird abgebrochen!";
                                        ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::GenerateCashRegisterAesKeyAndKassenIdentNr(string)::The save of the new cash register unique number in the configuration is failed!", ClsGlobal.COMPONENT_CONFIGURATION);

                                        lRepeat = true;
                                    }
                                }
                                else
                                {
                                    ErrorOccured = true;
                                    LastErrorMsg = "Definierter AES-Schlüssel kann in der Konfiguration nicht gespeichert werden. Die Aktion wird abgebrochen!";
                                    ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::GenerateCashRegisterAesKeyAndKassenIdentNr(string)::The save of the new aes key in the configuration is failed!", ClsGlobal.COMPONENT_CONFIGURATION);

                                    lRepeat = true;
                                }
                            }
                            else
                            {
                                ErrorOccured = AesKeyGenerated.IsErrorOccured;
                                LastErrorMsg = AesKeyGenerated.ErrorMessage;
                                ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::GenerateCashRegisterAesKeyAndKassenIdentNr(string)::The save of the new aes key is failed! Error message: " + LastErrorMsg, ClsGlobal.COMPONENT_CONFIGURATION);

                                lRepeat = true;
                            }
                        }
                        else
                        {
                            ErrorOccured = true;
                            LastErrorMsg = "Definierter Kassenidentifikationsnummer: " + cashBoxUniqueNr.ToString() + " wurde bereits verwendet! Die Aktion wird abgebrochen.";
                            ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::GenerateCashRegisterAesKeyAndKassenIdentNr(string)::New cash box unique number: " + cashBoxUniqueNr.ToString() + " is already used! The action will be canceled.", ClsGlobal.COMPONENT_CONFIGURATION);

                            // A number that is already used ends the run without retry, even when
                            // it was generated rather than customer-defined; only a key collision
                            // can repeat.
                            lRepeat = true;
                        }
                    }
                    else
                    {
                        // The dialog text comes from the language resource. Answering No ends the
                        // loop with retVal false and without setting ErrorOccured or LastErrorMsg.
                        String msg = ClsGlobal.cLanguage.Read("frmGetAesKey_msgAesKeyExists");

                        DialogResult drRepeat = MessageBox.Show(msg, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (drRepeat == DialogResult.Yes)
                            lRepeat = false;
                        else
                            lRepeat = true;
                    }
                }
                else
                {
                    // An empty key string from RksvCryptoUtil is treated as a generation failure
                    // and is not retried.
                    ErrorOccured = true;
                    LastErrorMsg = "Beim Definieren von AES-Schlüssel ist ein Fehler aufgetreten. Die Aktion wird abgebrochen!";
                    ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::GenerateCashRegisterAesKeyAndKassenIdentNr(string)::The new AES key could not be generated!", ClsGlobal.COMPONENT_CONFIGURATION);
                    lRepeat = true;
                }
            }

            return retVal;
        }

        // *** PrintCashRegisterInformation() ***
        public void PrintCashRegisterInformation(ListLabel LL)
        {
            // Frage den Benutzer, ob das Dokument sofort ausgedruckt wird
            string Msg = "Die wichtigen Registrierkasse-Informationen werden ausgedruckt." + Environment.NewLine + "Einige dieser Informationen z.B. AES-Schlüssel werden in der" 
                         + Environment.NewLine + "Kommunikation mit Finanzamt benötigt. Bewahren Sie das Dokument gut auf." + Environment.NewLine + Environment.NewLine 
                         + "Möchten Sie das Dokument ausdrucken?";

            // If the user answers No, nothing is printed and the method returns without further
            // messages.
            DialogResult drAnswer = MessageBox.Show(Msg, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (drAnswer == DialogResult.Yes)
            {
                // Every exception from report setup or printing is caught below, so this method
                // never throws to StartRksvActivation.
                try
                {
                    HandleRksvCashRegisterInformationReport rep = new HandleRksvCashRegisterInformationReport(LL);

                    // The label file is looked up under the configured reports path; it is printed
                    // only if it exists.
                    string strReportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_RKSV_CASH_REGISTER_INFORMATION_REPORT);

                    // lets do the report if the label file exists.
                    if (File.Exists(strReportFile))
                    {
                        rep.AbsReportFile = strReportFile;
                        rep.PrintedOn = DateTime.Now;
                        // Date, number and key are read back from the configuration, so the report
                        // shows the values saved earlier in the activation run.
                        rep.CashRegisterInitialisationDate = ClsGlobal.cConfig.RksvInitilisationDate;
                        rep.ReceiptTitle = "Verlog Registrierkasse - RKSV Initialisierung";
                        rep.ReceiptDescription = "Ihre Registrierkasse wurde erfolgreich initialisiert.Hier finden Sie die wichtigsten Informationen. Bewahren Sie dieses Dokument gut auf.";
                        rep.CashRegisterUniqueNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                        rep.CashRegisterType = ClsGlobal.cConfig.CashRegisterType;
                        // Relies on RksvSmartCardObject having been set, which
                        // CheckSicherheitsEinrichtung does before this method is reached during
                        // activation.
                        rep.SecurityDeviceSerialNr = ClsGlobal.cConfig.RksvSmartCardObject.SignaturCertifikatSerialHex;
                        rep.AesKey = ClsGlobal.cConfig.AesKeyBase64;

                        // A list with exactly one placeholder item makes the report print a single
                        // time.
                        List<DummyItem> dummyList = new List<DummyItem>();
                        dummyList.Add(new DummyItem());
                        bool printToPrinter = true;

                        // Designer and preview are turned off, so the report goes straight to the
                        // printer.
                        rep.Designer = false;
                        rep.Preview = false;
                        rep.CreateReport(dummyList, printToPrinter);
                    }
                    else
                    {
                        // A missing label file only shows a message and does not mark the
                        // activation as failed.
                        DialogResult result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                catch (Exception e)
                {
                    // The exception is shown to the user and logged in full, then swallowed.
                    MessageBox.Show("ActivateRksvCashRegister::PrintCashRegisterInformation()::Error:: See verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::PrintCashRegisterInformation():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
        }

        // *** CreateStartReceipt() ***
        private bool CreateStartReceipt(int cashRegisterUniqueNr, DateTime rksvInitilisationDate, OleDbConnection conn, OleDbTransaction transaction, RksvResultInfo rksvResultInfo)
        {
            // Delegates to RksvSpecialBills; the error details come back through rksvResultInfo,
            // not through ErrorOccured.
            bool retVal = false;

            // Hier wird der Start-Beleg erzeugt
            RksvSpecialBills cRksvSpecialBill = new RksvSpecialBills();
            // Uses the caller's connection and transaction, so the start receipt is part of the
            // activation transaction.
            retVal = cRksvSpecialBill.HandleRksvStartBeleg(cashRegisterUniqueNr, rksvInitilisationDate, conn, transaction, rksvResultInfo);

            return retVal;
        }

        // *** ResetCashRegister() ***
        //
        // DEP-Einträge und Summenspeicher werden zurückgesetzt.
        //
        private bool ResetCashRegister(int cashRegisterUniqueNr, string aesKeyBase64, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Resets the DEP first and the counters second. The && order means the counters are
            // left untouched when the DEP reset fails.
            bool retVal = false;

            // The number and key passed in are the pre-activation values from StartRksvActivation.
            if (ResetDep(cashRegisterUniqueNr, aesKeyBase64, conn, transaction))
            {
                if (ResetSummenspeicher(cashRegisterUniqueNr, conn, transaction))
                    retVal = true;
            }
            

            return retVal;
        }

        /// <summary>
        /// Resets all yearly receipts of the given number and sets the error fields if Jahresbeleg
        /// reports failure.
        /// </summary>
        private bool ResetYearlyReceipts(int cashRegisterUniqueNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool retVal = false;

            Jahresbeleg jahresbeleg = new Jahresbeleg();

            if (jahresbeleg.ResetAllYearlyReceipts(cashRegisterUniqueNr, conn, transaction))
            {
                retVal = true;
            }
            else
            {
                ErrorOccured = true;
                LastErrorMsg = "ActivateRksvCashRegister::ResetYearlyReceipts(int, OleDbConnection, OleDbTransaction)::Beim Versuch die Jahresbelege zu reseten ist ein Fehler aufgetreten. Mehr Informationen finden Sie in der Log-Datei! Die Aktion wird abgebrochen!";
                ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ResetYearlyReceipts(int, OleDbConnection, OleDbTransaction)::Cash register yearly receipts could not be reseted. The action will be canceled!", ClsGlobal.COMPONENT_CONFIGURATION);
            }

            return retVal;
        }
        /// <summary>
        /// Same pattern as the yearly reset, applied to the monthly receipts through Monatsbeleg.
        /// </summary>
        private bool ResetMonthReceipts(int cashRegisterUniqueNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool retVal = false;

            Monatsbeleg monatsbeleg = new Monatsbeleg();

            if (monatsbeleg.ResetAllMonthReceipts(cashRegisterUniqueNr, conn, transaction))
            {
                retVal = true;
            }
            else
            {
                ErrorOccured = true;
                LastErrorMsg = "ActivateRksvCashRegister::ResetMonthReceipts(int, OleDbConnection, OleDbTransaction)::Beim Versuch die Monatsbelege zu reseten ist ein Fehler aufgetreten. Mehr Informationen finden Sie in der Log-Datei! Die Aktion wird abgebrochen!";
                ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ResetMonthReceipts(int, OleDbConnection, OleDbTransaction)::Cash register monthly receipts could not be reseted. The action will be canceled!", ClsGlobal.COMPONENT_CONFIGURATION);
            }

            return retVal;
        }
        /// <summary>
        /// Same pattern again, applied to the daily receipts through Tagesbeleg.
        /// </summary>
        private bool ResetDailyReceipts(int cashRegisterUniqueNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool retVal = false;

            Tagesbeleg tagesbeleg = new Tagesbeleg();

            if (tagesbeleg.ResetAllDailyReceipts(cashRegisterUniqueNr, conn, transaction))
            {
                retVal = true;
            }
            else
            {
                ErrorOccured = true;
                LastErrorMsg = "ActivateRksvCashRegister::ResetDailyReceipts(int, OleDbConnection, OleDbTransaction)::Beim Versuch die Tagesbelege zu reseten ist ein Fehler aufgetreten. Mehr Informationen finden Sie in der Log-Datei! Die Aktion wird abgebrochen!";
                ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ResetDailyReceipts(int, OleDbConnection, OleDbTransaction)::Cash register daily receipts could not be reseted. The action will be canceled!", ClsGlobal.COMPONENT_CONFIGURATION);
            }

            return retVal;
        }

        /// <summary>
        /// Resets all counter states of the given number within the caller's transaction, and sets
        /// the error fields on failure.
        /// </summary>
        private bool ResetSummenspeicher(int cashRegisterUniqueNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool retVal = false;

            // GtSpeicherstand performs the actual reset; this method only translates its bool into
            // the error properties.
            GtSpeicherstand gtInit = new GtSpeicherstand();

            // Summenspeichers neu setzten
            if (gtInit.ResetAlleSpeicherStaende(cashRegisterUniqueNr, conn, transaction))
            {
                retVal = true;
            }
            else
            {
                ErrorOccured = true;
                LastErrorMsg = "ActivateRksvCashRegister::ResetSummenspeicher(int, OleDbConnection, OleDbTransaction)::Beim Versuch die Summenspeicher zu reseten ist ein Fehler aufgetreten. Mehr Informationen finden Sie in der Log-Datei! Die Aktion wird abgebrochen!";
                ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ResetSummenspeicher(int, OleDbConnection, OleDbTransaction)::Cash register counters could not be reseted. The action will be canceled!", ClsGlobal.COMPONENT_CONFIGURATION);
            }

            return retVal;
        }

        /// <summary>
        /// Resets every DEP entry of the given number using the given key, and sets the error
        /// fields if RksvDepModule reports failure.
        /// </summary>
        private bool ResetDep(int cashRegisterUniqueNr, string aesKeyBase65, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool retVal = false;

            Dep recieptPackage = new Dep();
            RksvDepModule rksvDepMod = new RksvDepModule();

            if (rksvDepMod.ResetAllRksvDepEntries(cashRegisterUniqueNr, aesKeyBase65, conn, transaction))
            {
                retVal = true;
            }
            else
            {
                ErrorOccured = true;
                LastErrorMsg = "ActivateRksvCashRegister::ResetDep(int, OleDbConnection, OleDbTransaction)::Beim Versuch das DEP zu reseten ist ein Fehler aufgetreten. Mehr Informationen finden Sie in der Log-Datei! Die Aktion wird abgebrochen!";
                ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ResetDep(int, OleDbConnection, OleDbTransaction)::DEP could not be reseted. The action will be canceled!", ClsGlobal.COMPONENT_CONFIGURATION);
            }

            return retVal;
        }

        // *** ExportDepEntries() ***
        //

        private bool ExportDepEntries(int cashRegisterUniqueNr, String exportPath, DateTime startDate, DateTime endDate, bool desc, OleDbConnection conn, OleDbTransaction trans)
        {
            // Returns true once the JSON file is written. After that it updates the journal backup
            // date and copies the database next to the file.
            bool retVal = false;

            RksvDepModule rksvDepMod = new RksvDepModule();

            // in all cases generate json string, even if no entries available.
            RksvDEPExportFormat gng = rksvDepMod.ExportDEP(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, startDate, endDate, desc, ClsGlobal.cConfig.ConnectionString);

            // A null export result means the entries could not be queried, and nothing is written.
            if (gng != null)
            {
                // An empty or blank file name from CashBoxUtils stops the export with a
                // language-resource error message.
                string depFile = CashBoxUtils.GetDepFileName(exportPath, startDate, endDate);

                if (!depFile.Trim().Equals(""))
                {
                    ClsLog.Instance.LOG_1("ActivateRksvCashRegister::ExportDepEntries()::Dep file name: " + depFile, ClsGlobal.COMPONENT_CONFIGURATION);

                    // Any older file with the same name is deleted, so the dump always starts from
                    // an empty file.
                    if (File.Exists(depFile))
                        File.Delete(depFile);

                    string comment = "------------DEP-EXPORT-FORMAT------------";

                    // in any case create the file.
                    retVal = CashBoxUtils.DumpJSONRepOfObject(gng, depFile, false, comment);

                    // A failed dump sets the error fields from the language resource and returns
                    // false.
                    if (retVal)
                    {
                        ClsLog.Instance.LOG_1("ActivateRksvCashRegister::ExportDepEntries()::DEP-Exportes successfully executed.", ClsGlobal.COMPONENT_CONFIGURATION);

                        // update in the database that dep was exported.

                        if (!ClsGlobal.cConfig.UpdateCashRegisterJournalBackupDate())
                        {
                            // A failed update of the journal backup date is logged and shown to
                            // the user, but it does not stop the export.
                            ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ExportDepEntries()::Datum des letzen DEP-Exportes konnte nicht in der Datenbank aktualisiert werden.", ClsGlobal.COMPONENT_CONFIGURATION);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmDep_msgUpdateCashRegisterJournalBackupDateFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }

                        // Back up the database into the folder of the DEP file.
                        if (RunDatabaseBackup(Path.GetDirectoryName(depFile), conn, trans))
                        {
                            retVal = true;
                        }
                    }
                    else
                    {
                        ErrorOccured = true;
                        LastErrorMsg = ClsGlobal.cLanguage.Read("frmDep_msgExportDepFailed");
                        ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ExportDepEntries()::DEP-Export failed!!!", ClsGlobal.COMPONENT_CONFIGURATION);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ExportDepEntries()::The name of the dep file could not be created. Export is canceled!", ClsGlobal.COMPONENT_CONFIGURATION);

                    ErrorOccured = true;
                    LastErrorMsg = ClsGlobal.cLanguage.Read("frmDep_msgCreateDepFileFailed");
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::ExportDepEntries()::Receipt packages could not be quiered in the database. Export is canceled!", ClsGlobal.COMPONENT_CONFIGURATION);

                ErrorOccured = true;
                LastErrorMsg = ClsGlobal.cLanguage.Read("frmDep_msgExportDepFailed");
            }

            return retVal;
        }

        //
        private bool RunDatabaseBackup(string destinationPath, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Copies the database file into destinationPath under a name from ClsUtil, then stores
            // the backup date within the caller's transaction. It returns true only when both
            // succeed.
            bool retVal = false;

            ClsUtil cUtils = new ClsUtil();

            // The target directory has to exist already, because it is not created here.
            if (Directory.Exists(destinationPath))
            {
                string backupDatabaseName = cUtils.GetDatabaseBackupName();

                // ClsGlobal.cConfig.DatabasePath is the source, and the copy is named by
                // GetDatabaseBackupName.
                if (cUtils.CopyFile(ClsGlobal.cConfig.DatabasePath, Path.Combine(destinationPath, backupDatabaseName)))
                {
                    // The backup date is written with the activation transaction, so it is
                    // committed or rolled back together with the rest of the run.
                    if (ClsGlobal.cConfig.UpdateDatabaseBackupDate(conn, transaction))
                    {
                        retVal = true;
                    }
                    else
                    {
                        ErrorOccured = true;
                        LastErrorMsg = "ActivateRksvCashRegister::RunDatabaseBakup()::Datum der letzten Sicherung der Datenbank wurde nicht aktualisiert. Die Aktion wird abgebrochen!";
                        ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::RunDatabaseBakup()::DatabaseBackupDate could not be updated. The action will be canceled!", ClsGlobal.COMPONENT_CONFIGURATION);
                    }
                }
                else
                {
                    ErrorOccured = true;
                    LastErrorMsg = "ActivateRksvCashRegister::RunDatabaseBakup()::Beim Sichern der Datenbank ist ein Fehler aufgetreten. Die Aktion wird abgebrochen!";
                    ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::RunDatabaseBakup()::During the backup of database is error occured. The action will be canceled!", ClsGlobal.COMPONENT_CONFIGURATION);
                }
            }
            else
            {
                ErrorOccured = true;
                LastErrorMsg = "ActivateRksvCashRegister::RunDatabaseBakup()::Das Zielverzeichnis für die Sicherung der aktuellen Datenbank wurde nicht gefunden. Die Aktion wird abgebrochen! Zielverzeichnis: " + destinationPath;
                ClsLog.Instance.LOG_ERR("ActivateRksvCashRegister::RunDatabaseBakup():Destination path for backup of database not found! Destination path: " + destinationPath, ClsGlobal.COMPONENT_CONFIGURATION);
            }

            return retVal;
        }

        #endregion
    }
}

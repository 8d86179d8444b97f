/*
 * Registers and deregisters the cash box with the tax office's FinanzOnline service, either by a
 * web-service call or by only recording that the user did it by hand. Both handlers read their
 * state from ClsGlobal.cConfig and ask yes/no questions first. They then check that the
 * certificate file exists, collect login data in frmWebServiceBmf, build a SyteFen.WebService and
 * read its ResultWebService after the call. A return code of "0" leads to saving the new status
 * and the login data in the configuration and writing a journal entry through
 * WriteJournalForFinanzamtActions. Deregistration also creates the end receipt through
 * CreateEndReceipt, which the manual deregistration path calls as well.
 */
using Calmeto.Rksv;
using SyteFen;
using SyteFen.Container;
using Verlog_Lib = Calmeto;
using System;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmConfiguration : Verlog_Lib.AlgoForm
    {
        /// <summary>
        /// Handles the cash-box registration process. The registration can be done manually OR automatically via webservice:
        /// 1. check if cash-box is already registered
        /// 2. if not registered, check if security device is initialised
        /// </summary>
        private void cmdRegKasseAnmelden_Click(object sender, EventArgs e)
        {
            // Holds the cancel flag copied from the login dialog; it starts false so that a
            // missing assignment would count as "not canceled".
            bool b = false;
            // These three strings are the text, value and result handed to
            // WriteJournalForFinanzamtActions. Only the failure branches fill them; the success
            // branch builds its own locals.
            string txtToSave = "";
            string valToSave = "";
            string resToSave = "";

            // Every branch below ends in a log entry and a message box, so a click can be traced
            // in the log.
            ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAnmelden_Click():Start of cash box registration...", ClsGlobal.COMPONENT_CONFIGURATION);

            // test if cash-boxh is already registered
            if (!ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone)
            {
                // The handler goes further only while the "registered by FinanzOnline" flag is
                // false. Otherwise it goes straight to the "already registered" branch.
                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAnmelden_Click():Cash box not yet registered. RksvRegistrationOfCashBoxByFonDone: " + ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);

                // check cash-box status
                if (ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_SE_REGISTERED)
                {
                    // The cash box may only be registered once its status is RKSV_SE_REGISTERED,
                    // meaning the security device was registered first; any other status falls to
                    // the refusal branch.
                    ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAnmelden_Click():Security device registered. Status: " + ClsGlobal.cConfig.RegKasseStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                    // enforce if the registring process from webservice should be handled
                    DialogResult d = MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_questionRegisterCashBoxManuallyOrAutomatically"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Yes chooses automatic registration through the web service. No means the
                    // user has already registered by hand, and the code only records that in the
                    // configuration.
                    if (d == DialogResult.Yes)
                    {
                        ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAnmelden_Click():Cash box will be automatically over verlog registered.", ClsGlobal.COMPONENT_CONFIGURATION);
                        // The && short-circuits, so SeStatus is read only when
                        // CheckSicherheitseinrichtung returns true. Both must hold before any
                        // login data is asked for; otherwise the user is told to check the device.
                        if (ClsGlobal.cConfig.CheckSicherheitseinrichtung() && (ClsGlobal.cConfig.RksvSmartCardObject.SeStatus == SicherheitseinrichtungStatus.OK))
                        {
                            // From here on the security device is known to report OK; the state is
                            // logged for later tracing.
                            ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAnmelden_Click():Security device is OK. State: " + ClsGlobal.cConfig.RksvSmartCardObject.SeStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                            // enforce the registering of cash box via webservice of REZS
                            d = MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_questionRegisterCashBox"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            // A second confirmation is needed before the web service is contacted.
                            // Answering No only writes a log entry and changes nothing.
                            if (d == DialogResult.Yes)
                            {
                                // The user has now confirmed both questions, so the web-service
                                // path begins.
                                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAnmelden_Click():User confirmed second question...", ClsGlobal.COMPONENT_CONFIGURATION);

                                // first request the login data for automatic call of FinanzOnline
                                b = false;
                                // change produktive to test FinanzOnline webservice environment
                                ModusUebermittlung modusUebertragung = ModusUebermittlung.PRODUKTIVE_UMGEBUNG;

                                // When the configuration asks for the test account, the
                                // transmission mode switches from the production environment to
                                // TEST. A message box tells the user so that a test registration
                                // is not mistaken for a real one.
                                if (ClsGlobal.cConfig.UseWebServiceTestAccount)
                                {
                                    MessageBox.Show("WebService Test Zugang in Verwendung");
                                    modusUebertragung = ModusUebermittlung.TEST;
                                }

                                // The four login values stay empty strings unless the dialog fills
                                // them.
                                string teilnehmerId = "";
                                string benutzerId = "";
                                string benutzerPin = "";
                                string herstellerUid = "";

                                // The certificate path comes from the configuration. Its existence
                                // is checked before the login dialog opens, so the user is not
                                // asked for credentials that could not be used.
                                string certificateFile = ClsGlobal.cConfig.FinanzOnlineCertificateFile;

                                if (File.Exists(certificateFile))
                                {
                                    // Only reached when the certificate file exists on disk.
                                    ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAnmelden_Click():Finanzamt certificate exists.", ClsGlobal.COMPONENT_CONFIGURATION);
                                    // The same dialog is opened with (false, true) in the
                                    // deregistration handler, which also reads its
                                    // BegruendungAusfallAbmeldung. All values are copied out
                                    // inside the using block, before the dialog is disposed.
                                    using (frmWebServiceBmf frm = new frmWebServiceBmf(false, false))
                                    {
                                        frm.ShowDialog();
                                        // When IsCanceled is true, the whole web-service part is
                                        // skipped and only the cancel log entry is written.
                                        b = frm.IsCanceled;
                                        teilnehmerId = frm.TeilnehmerId;
                                        benutzerId = frm.BenutzerId;
                                        benutzerPin = frm.BenutzerPin;
                                        herstellerUid = frm.HerstellerUid;
                                    }

                                    if (!b)
                                    {
                                        // Login data is available; the dialog was not canceled.
                                        ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAnmelden_Click():FON data entered...", ClsGlobal.COMPONENT_CONFIGURATION);
                                        // The service object bundles the transmission mode, the
                                        // three login values, the manufacturer UID and the
                                        // certificate path. A new instance is built for each
                                        // click.
                                        SyteFen.WebService webService = new SyteFen.WebService(modusUebertragung, teilnehmerId, benutzerId, benutzerPin, herstellerUid, certificateFile);
                                        // Fixed codes passed to RegistrierenRegKasse. begruenderAb
                                        // and kassenCode are sent as empty strings.
                                        string verfahren = "1";
                                        string begruenderAb = "";
                                        string inbetriebnahmeArt = "1";
                                        string kassenTyp = "1";
                                        string kassenCode = "";

                                        // The wait cursor stays on until the final reset at the
                                        // end of the handler, which every path reaches.
                                        this.Cursor = Cursors.WaitCursor;
                                        // The cash register number is sent as its string form,
                                        // together with the base64 AES key from the configuration.
                                        // The outcome is not returned; it is read afterwards from
                                        // ResultWebService.
                                        webService.RegistrierenRegKasse(verfahren, kassenTyp, begruenderAb, inbetriebnahmeArt, ClsGlobal.cConfig.CashRegisterUniqueNr.ToString(), kassenCode, ClsGlobal.cConfig.AesKeyBase64);

                                        // A null result means the outcome is unknown, which is
                                        // handled separately at the end of this block.
                                        Result r = webService.ResultWebService;

                                        if (r != null)
                                        {
                                            // Only the exact string "0" counts as success. Any
                                            // other code, including an empty one, goes to the
                                            // failure branch.
                                            if (r.ReturnCode == "0")
                                            {
                                                // registration OK -> update cash-box configuration
                                                if (ClsGlobal.cConfig.SaveRksvRegistrationCashBoxByFonDetails(KasseStatus.RKSV_IN_USE, true, DateTime.Now))
                                                {
                                                    // save webservice data
                                                    if (ClsGlobal.cConfig.SaveRksvWebServiceData(teilnehmerId, benutzerId, benutzerPin))
                                                        ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAnmelden_Click():Webservice data successfully saved.", ClsGlobal.COMPONENT_CONFIGURATION);
                                                    else
                                                        ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseAnmelden_Click():Webservice data could not be saved.", ClsGlobal.COMPONENT_CONFIGURATION);

                                                    // On success the configuration was updated with
                                                    // status RKSV_IN_USE, the done flag true and the
                                                    // current time. The login data was then saved. If
                                                    // that second save fails, it is only logged and does
                                                    // not change the outcome shown to the user.
                                                    string regKasseTxt = "Ihre Registrierkasse wurde erfolgreich beim Finanzamt registriert.";
                                                    string regKasseVal = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
                                                    string regKasseRes = "";

                                                    // A journal entry records the successful
                                                    // registration with the cash register number.
                                                    WriteJournalForFinanzamtActions(regKasseTxt, regKasseVal, regKasseRes);

                                                    // The log keeps the return code and the service's
                                                    // original message for later checks.
                                                    ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAnmelden_Click():Cash box successfully registered! Return code: " + r.ReturnCode + ", original message: " + r.OriginalMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                                    // The user sees the same success text that went into
                                                    // the journal.
                                                    MessageBox.Show("Ihre Registrierkasse wurde erfolgreich beim Finanzamt registriert.", "Verlog", MessageBoxButtons.OK);
                                                }
                                                else
                                                {
                                                    // The service accepted the registration, but the
                                                    // local status could not be saved. The remote
                                                    // success is still written to the journal so it can
                                                    // be traced.
                                                    txtToSave = "Die Registrierkasse wurde erfolgreich beim Finanzamt registriert und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!!";
                                                    valToSave = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
                                                    resToSave = "";

                                                    // The journal entry for this case carries no result
                                                    // text.
                                                    WriteJournalForFinanzamtActions(txtToSave, valToSave, resToSave);

                                                    // Unlike the success log, this log also includes the
                                                    // login and logout messages of the call.
                                                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseAnmelden_Click():Registation of cash box by FinanzOnline could not be saved in the local configuration. The action is failed! Return code: " + r.ReturnCode + ", original message: " + r.OriginalMessage + ", login message: " + r.LoginMessage + ", logout message: " + r.LogoutMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                                    MessageBox.Show("Die Registrierkasse wurde erfolgreich beim Finanzamt registriert und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", MessageBoxButtons.OK);
                                                }
                                            }
                                            else
                                            {
                                                // A non-zero return code means the tax office
                                                // refused or failed the registration.
                                                txtToSave = "Ihre Registrierkasse konnte nicht registriert werden!";
                                                valToSave = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();

                                                // The journal result is cut to 255 characters. A
                                                // 300-character message, for example, is stored as
                                                // its first 255 characters, while the log and the
                                                // message box still show it in full.
                                                if (r.OriginalMessage.Length > 255)
                                                    resToSave = r.OriginalMessage.Substring(0, 255);
                                                else
                                                    resToSave = r.OriginalMessage;

                                                // The failed attempt is journaled together with the
                                                // shortened service message.
                                                WriteJournalForFinanzamtActions(txtToSave, valToSave, resToSave);

                                                // The full messages go to the log, including the
                                                // login and logout messages.
                                                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseAnmelden_Click():Register of cash box is failed! Return code: " + r.ReturnCode + ", original message: " + r.OriginalMessage + ", login message: " + r.LoginMessage + ", logout message: " + r.LogoutMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                                // The user sees the full original message from the
                                                // service.
                                                MessageBox.Show("Ihre Registrierkasse konnte nicht registriert werden! " + r.OriginalMessage, "Verlog", MessageBoxButtons.OK);
                                            }
                                        }
                                        else
                                        {
                                            // With a null result the code cannot tell whether the
                                            // registration happened. The journal entry and the
                                            // message both send the user to check FinanzOnline
                                            // directly, and no configuration change is made.
                                            txtToSave = "Das Ergebnis der aktuellen WebService Aktion (Reg-Kasse Registrierung) konnte nicht ermittelt werden. Das Ergebnis muss über FinanzOnline überprüft werden!";
                                            valToSave = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
                                            resToSave = "";

                                            WriteJournalForFinanzamtActions(txtToSave, valToSave, resToSave);

                                            // Logged as an error so the unknown outcome stands out
                                            // in the log.
                                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseAnmelden_Click():Result of web service function is null. Result has to be checked manually. Check FinanzOnline portal", ClsGlobal.COMPONENT_CONFIGURATION);
                                            MessageBox.Show("Das Ergebnis der aktuellen WebService Aktion konnte nicht ermittelt werden. Das Ergebnis muss über FinanzOnline überprüft werden!", "Verlog", MessageBoxButtons.OK);
                                        }
                                    }
                                    else
                                    {
                                        // The user canceled the login dialog; nothing was sent and
                                        // nothing was saved.
                                        ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAnmelden_Click():Entering of FON data canceled by user!", ClsGlobal.COMPONENT_CONFIGURATION);
                                    }
                                }
                                else
                                {
                                    // Without the certificate file no web-service call is
                                    // attempted. The configured path is logged to help find the
                                    // installation problem.
                                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseAnmelden_Click():FinanzOnline certificate not found. WebService functions can not be used without this certificate file! Current certificate file: " + certificateFile, ClsGlobal.COMPONENT_CONFIGURATION);
                                    MessageBox.Show("Das Finanzamtszertifikat wurde nicht gefunden! Ohne des Zertifikats kann die Verbindung zum Finanzamt nicht hergestellt werden. Überprüfen Sie Ihre Verlog installation.", "Verlog", MessageBoxButtons.OK);
                                }
                            }
                            else
                            {
                                // The user declined the second confirmation; the handler only logs
                                // this.
                                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAnmelden_Click():User canceled second question...", ClsGlobal.COMPONENT_CONFIGURATION);
                            }
                        }
                        else
                        {
                            // Reached when the device check fails or SeStatus is not OK; the
                            // current status is logged.
                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseAnmelden_Click():Security device not found or security device is not connected. Status: " + ClsGlobal.cConfig.RksvSmartCardObject.SeStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                            MessageBox.Show("Überprüfen Sie Ihre Sicherheitseinrichtung und stellen Sie fest dass diese in Betrieb ist und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        // save that user has registered manually the cash-box
                        if (ClsGlobal.cConfig.SaveRksvRegistrationCashBoxByFonDetails(KasseStatus.RKSV_IN_USE, true, DateTime.Now))
                        {
                            // This is the manual path, taken when the user answered No to the
                            // first question. It saves the same status, flag and timestamp as a
                            // successful web-service registration, but makes no call and writes no
                            // journal entry.
                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseAnmelden_Click():Cash box manually registered! Verlog configuration is updated.", ClsGlobal.COMPONENT_CONFIGURATION);
                            MessageBox.Show("Ihre Registrierkasse wurde manuell beim Finanzamt registriert. Diese Information wurde in der Konfiguration gespeichert.", "Verlog", MessageBoxButtons.OK);
                        }
                        else
                        {
                            // The manual registration could not be recorded in the configuration,
                            // so the user is told to contact the manufacturer.
                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseAnmelden_Click():Manually registation of cash box by FinanzOnline could not be saved in the local configuration. The action is failed!", ClsGlobal.COMPONENT_CONFIGURATION);
                            MessageBox.Show("Ihre Registrierkasse wurde manuell beim Finanzamt registriert und diese Information konnte nicht in der Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", MessageBoxButtons.OK);
                        }
                    }
                }
                else
                {
                    // The status is not RKSV_SE_REGISTERED, so registration is refused; the
                    // security device has to be registered first.
                    this.Cursor = Cursors.Default;
                    ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAnmelden_Click():Register of cash box can only be executed if the security device is registered first! The status of cash box: " + ClsGlobal.cConfig.RegKasseStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterCashBoxActivationCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // The done flag is already set, so a second registration is not attempted.
                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseAnmelden_Click():The cash box is already registered! The action is canceled.", ClsGlobal.COMPONENT_CONFIGURATION);
                MessageBox.Show("Ihre Registrierkasse ist bereits registriert.", "Verlog", MessageBoxButtons.OK);
            }

            // This cursor reset runs at the end of every path through the handler.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handles the cash-box unregistration process. After a successfull webservice call the special bill should
        /// be created also (E_BELEG)
        /// </summary>
        private void cmdRegKasseDeaktivieren_Click(object sender, EventArgs e)
        {
            // Deregistration is offered only in these four statuses. Any other status goes to the
            // refusal branch at the end.
            if ((ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_IN_USE) || 
                (ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_KASSE_NOK) ||
                (ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_SE_NOK) ||
                (ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_KASSE_REGISTERED))
            {
                // Yes chooses deregistration through the web service. No goes to the manual
                // branch, which records the deregistration and still creates the end receipt.
                DialogResult d = MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_questionUnregisterCashBoxManuallyOrAutomatically"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (d == DialogResult.Yes)
                {
                    // A second confirmation is needed before the web service is contacted. No ends
                    // the handler without a log entry.
                    d = MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_questionUnregisterCashBox"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (d == DialogResult.Yes)
                    {
                        // first request the login data for automatic call of FinanzOnline
                        bool b = false;
                        // The mode is chosen the same way as for registration: production unless
                        // the configuration asks for the test account.
                        ModusUebermittlung modusUebertragung = ModusUebermittlung.PRODUKTIVE_UMGEBUNG;

                        if (ClsGlobal.cConfig.UseWebServiceTestAccount)
                        {
                            MessageBox.Show("WebService Test Zugang in Verwendung");
                            modusUebertragung = ModusUebermittlung.TEST;
                        }

                        // The login values stay empty unless the dialog fills them.
                        string teilnehmerId = "";
                        string benutzerId = "";
                        string benutzerPin = "";
                        string herstellerUid = "";
                        // The default reason is ANDERER_GRUND; the dialog's answer can change it
                        // below.
                        AusserBetriebNahmeSeOderRegKasse aussbetriebnahmegrund = AusserBetriebNahmeSeOderRegKasse.ANDERER_GRUND;

                        string certificateFile = ClsGlobal.cConfig.FinanzOnlineCertificateFile;

                        // As with registration, the login dialog opens only when the certificate
                        // file exists.
                        if (File.Exists(certificateFile))
                        {
                            // The second constructor flag differs from registration. The dialog
                            // also returns a reason text for the deregistration.
                            using (frmWebServiceBmf frm = new frmWebServiceBmf(false, true))
                            {
                                frm.ShowDialog();
                                b = frm.IsCanceled;
                                teilnehmerId = frm.TeilnehmerId;
                                benutzerId = frm.BenutzerId;
                                benutzerPin = frm.BenutzerPin;
                                herstellerUid = frm.HerstellerUid;
                                // Only the exact string "DEFEKT" maps to SONST_DEFEKT. Any other
                                // text, including an empty one or a different case such as
                                // "defekt", maps to ANDERER_GRUND.
                                if (frm.BegruendungAusfallAbmeldung == "DEFEKT") aussbetriebnahmegrund = AusserBetriebNahmeSeOderRegKasse.SONST_DEFEKT;
                                else aussbetriebnahmegrund = AusserBetriebNahmeSeOderRegKasse.ANDERER_GRUND;
                            }

                            // When IsCanceled is false, the call proceeds with the collected data.
                            if (!b)
                            {
                                // A fresh service instance is built with the mode, the
                                // credentials, the manufacturer UID and the certificate path.
                                SyteFen.WebService webService = new SyteFen.WebService(modusUebertragung, teilnehmerId, benutzerId, benutzerPin, herstellerUid, certificateFile);
                                // Fixed codes for the deregistration call. standort is sent as an
                                // empty string.
                                string verfahren = "1";
                                string standort = "";
                                string inbetriebnahmeArt = "1";
                                string aussBetriebnahmeArt = "1";

                                // The wait cursor is reset at the end of the handler.
                                this.Cursor = Cursors.WaitCursor;
                                // The reason chosen in the dialog is passed last. As with
                                // registration, the outcome is read afterwards from
                                // ResultWebService.
                                webService.AusserBetriebNahmeRegKasse(verfahren, aussBetriebnahmeArt, standort, inbetriebnahmeArt, ClsGlobal.cConfig.CashRegisterUniqueNr.ToString(), aussbetriebnahmegrund);

                                // A null result is handled as an unknown outcome further down.
                                Result r = webService.ResultWebService;

                                if (r != null)
                                {
                                    // Only "0" is treated as success.
                                    if (r.ReturnCode == "0")
                                    {
                                        // unregister OK -> update cash-box configuration
                                        if (ClsGlobal.cConfig.SaveRksvUnRegistrationCashBoxByFonDetails())
                                        {
                                            // save webservice data
                                            if (ClsGlobal.cConfig.SaveRksvWebServiceData(teilnehmerId, benutzerId, benutzerPin))
                                                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseDeaktivieren_Click():Webservice data successfully saved.", ClsGlobal.COMPONENT_CONFIGURATION);
                                            else
                                                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseDeaktivieren_Click():Webservice data could not be saved.", ClsGlobal.COMPONENT_CONFIGURATION);

                                            // The end receipt is created only after the local
                                            // deregistration was saved. If that save fails, this
                                            // path creates no end receipt. rksvResultInfo collects
                                            // the message that is logged when creation fails.
                                            RksvResultInfo rksvResultInfo = new RksvResultInfo();
                                            if (CreateEndReceipt(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, rksvResultInfo))
                                            {
                                                // This is the full success case: deregistered at the
                                                // tax office, saved locally, and the end receipt
                                                // created.
                                                string regKasseTxt = "Ihre Registrierkasse wurde erfolgreich beim Finanzamt abgemeldet und der Schlussbeleg wurde erfolgreich erstellt.";
                                                string regKasseVal = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
                                                string regKasseRes = "";

                                                WriteJournalForFinanzamtActions(regKasseTxt, regKasseVal, regKasseRes);

                                                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseDeaktivieren_Click():Cash box successfully unregistered and endreceipt successfully created! Return code: " + r.ReturnCode + ", original message: " + r.OriginalMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                                // The user is also asked to print the final invoice
                                                // and the end receipt.
                                                MessageBox.Show("Ihre Registrierkasse wurde erfolgreich beim Finanzamt abgemeldet und der Schlussbeleg wurde erfolgreich erstellt." + Environment.NewLine + "Drucken Sie die Schlussrechnung und auch den Schlussbeleg aus.", "Verlog", MessageBoxButtons.OK);
                                            }
                                            else
                                            {
                                                // The tax office accepted the deregistration and the
                                                // configuration was saved, but the end receipt
                                                // failed. The journal records this.
                                                string regKasseTxt = "Ihre Registrierkasse wurde erfolgreich beim Finanzamt abgemeldet aber der Schlussbeleg konnte nicht erstellt werden.";
                                                string regKasseVal = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
                                                string regKasseRes = "";

                                                WriteJournalForFinanzamtActions(regKasseTxt, regKasseVal, regKasseRes);

                                                // The log combines the web-service messages with the
                                                // end receipt's own message from rksvResultInfo.
                                                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseDeaktivieren_Click():Cash box successfully unregistered and the creation of endreceipt is failed! Webservice return code: " + r.ReturnCode + ", original webservice message: " + r.OriginalMessage + ", end-receipt message: " + rksvResultInfo.Message, ClsGlobal.COMPONENT_CONFIGURATION);
                                                MessageBox.Show("Ihre Registrierkasse wurde erfolgreich beim Finanzamt abgemeldet aber der Schlussbeleg konnte nicht erstellt werden. Informieren Sie Calmeto Support!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }
                                        }
                                        else
                                        {
                                            // The remote deregistration succeeded but the local
                                            // save failed. No end receipt is created on this path;
                                            // the journal still records the remote success.
                                            string txtToSave = "Die Registrierkasse wurde erfolgreich beim Finanzamt abgemeldet und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!";
                                            string valToSave = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
                                            string resToSave = "";

                                            WriteJournalForFinanzamtActions(txtToSave, valToSave, resToSave);

                                            // The full web-service messages go to the log.
                                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseDeaktivieren_Click():Unregistation of cash box by FinanzOnline could not be saved in the local configuration. The action is failed! Return code: " + r.ReturnCode + ", original message: " + r.OriginalMessage + ", login message: " + r.LoginMessage + ", logout message: " + r.LogoutMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                            MessageBox.Show("Die Registrierkasse wurde erfolgreich beim Finanzamt abgemeldet und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", MessageBoxButtons.OK);
                                        }
                                    }
                                    else
                                    {
                                        // In this failure branch the journal result stays empty;
                                        // the registration handler stores the original message
                                        // instead.
                                        string txtToSave = "Ihre Registrierkasse konnte nicht abgemeldet werden!";
                                        string valToSave = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
                                        string resToSave = "";

                                        WriteJournalForFinanzamtActions(txtToSave, valToSave, resToSave);

                                        ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseDeaktivieren_Click():Unregister of cash box is failed! Return code: " + r.ReturnCode + ", original message: " + r.OriginalMessage + ", login message: " + r.LoginMessage + ", logout message: " + r.LogoutMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                        // The message box shows both OriginalMessage and Message
                                        // from the result.
                                        MessageBox.Show("Ihre Registrierkasse konnte nicht abgemeldet werden! " + r.OriginalMessage + Environment.NewLine + r.Message, "Verlog", MessageBoxButtons.OK);
                                    }
                                }
                                else
                                {
                                    // A null result is only logged and shown here. Unlike in the
                                    // registration handler, no journal entry is written.
                                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseDeaktivieren_Click():Result of web service function is null. Result has to be checked manually. Check FinanzOnline portal", ClsGlobal.COMPONENT_CONFIGURATION);
                                    MessageBox.Show("Das Ergebnis der aktuellen WebService Aktion konnte nicht ermittelt werden. Das Ergebnis muss über FinanzOnline überprüft werden!", "Verlog", MessageBoxButtons.OK);
                                }
                            }
                            else
                            {
                                // The login dialog was canceled, so no call was made.
                                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseDeaktivieren_Click():Entering of FON data canceled by user!", ClsGlobal.COMPONENT_CONFIGURATION);
                            }
                        }
                        else
                        {
                            // The certificate is missing, so no web-service call is attempted. The
                            // configured path is logged.
                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseDeaktivieren_Click():FinanzOnline certificate not found. WebService functions can not be used without this certificate file! Current certificate file: " + certificateFile, ClsGlobal.COMPONENT_CONFIGURATION);
                            MessageBox.Show("Das Finanzamtszertifikat wurde nicht gefunden! Ohne des Zertifikats kann die Verbindung zum Finanzamt nicht hergestellt werden. Überprüfen Sie Ihre Verlog installation.", "Verlog", MessageBoxButtons.OK);
                        }
                    }
                }
                else
                {
                    // Manual path: saving the deregistration and creating the end receipt are
                    // tried independently. The four possible outcomes each get their own log entry
                    // and message.
                    bool unRegOK = false;

                    // save that user has unregistered manually the cash-box
                    if (ClsGlobal.cConfig.SaveRksvUnRegistrationCashBoxByFonDetails())
                        unRegOK = true;

                    // create the end receipt
                    RksvResultInfo rksvResultInfo = new RksvResultInfo();
                    // The end receipt is created even when the local save failed, unlike on the
                    // web-service path.
                    if (CreateEndReceipt(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, rksvResultInfo))
                    {
                        // The end receipt succeeded; unRegOK decides whether the configuration was
                        // updated as well.
                        if (unRegOK)
                        {
                            // Both steps succeeded.
                            ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseDeaktivieren_Click():Cash box manually unregistered, Verlog configuration is updated and end-receipt successfully created!", ClsGlobal.COMPONENT_CONFIGURATION);
                            MessageBox.Show("Ihre Registrierkasse wurde manuell beim Finanzamt abgemeldet und der Schlussbeleg wurde erfolgreich erstellt." + Environment.NewLine + "Drucken Sie die Schlussrechnung und auch den Schlussbeleg aus.", "Verlog", MessageBoxButtons.OK);
                        }
                        else
                        {
                            // The end receipt exists but the configuration was not updated; the
                            // user is asked to print and report.
                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseDeaktivieren_Click():Cash box manually unregistered, Verlog configuration could not be updated and end-receipt successfully created!", ClsGlobal.COMPONENT_CONFIGURATION);
                            MessageBox.Show("Ihre Registrierkasse wurde manuell beim Finanzamt abgemeldet aber diese Information konnte nicht in der Verlog Konfiguration gespeichert werden. Der Schlussbeleg wurde erfolgreich erstellt." + Environment.NewLine + "Drucken Sie die Schlussrechnung und den Schlussbeleg aus und informieren Sie Calmeto Support!", "Verlog", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        // The end receipt failed; its message from rksvResultInfo is shown or
                        // logged.
                        if (unRegOK)
                        {
                            // Only the end receipt failed. The message is shown to the user as
                            // well.
                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseDeaktivieren_Click():Manually unregistation of cash box by FinanzOnline successfully saved in the local configuration! Endreceipt could not be created. Message: " + rksvResultInfo.Message, ClsGlobal.COMPONENT_CONFIGURATION);
                            MessageBox.Show("Ihre Registrierkasse wurde manuell beim Finanzamt abgemeldet aber der Schlussbeleg konnte nicht erstellt werden. Informieren Sie Calmeto Support!" + Environment.NewLine + "Message: " + rksvResultInfo.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // Both steps failed. The message is logged but not shown in the box.
                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseDeaktivieren_Click():Manually unregistation of cash box by FinanzOnline could not be saved in the local configuration and the end receipt could not be created. The action is failed! Message: " + rksvResultInfo.Message, ClsGlobal.COMPONENT_CONFIGURATION);
                            MessageBox.Show("Ihre Registrierkasse wurde manuell beim Finanzamt abgemeldet, diese Inormation konnte nicht in der lokalen Konfiguration gespeichert werden und der Schlussbeleg konnte nicht erstellt werden. Informieren Sie Calmeto Support!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            else
            {
                // The status is outside the four allowed values, so deregistration is refused with
                // a localized message.
                this.Cursor = Cursors.Default;
                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseDeaktivieren_Click():Register of cash box can only be executed if the cash box is in one of the folowing states: RKSV_IN_USE, RKSV_KASSE_NOK, RKSV_SE_NOK! The status of cash box: " + ClsGlobal.cConfig.RegKasseStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterUnregisterCashBoxCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // This cursor reset runs at the end of every path through the handler.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Creates a new RksvSpecialBills for each call and returns HandleRksvEndBeleg's result
        /// unchanged. Details are written into the caller's rksvResultInfo, whose Message the
        /// callers log when the result is false.
        /// </summary>
        private bool CreateEndReceipt(int cashRegisterUniqueNr, string aesKey, RksvResultInfo rksvResultInfo)
        {
            bool ret = false;
            RksvSpecialBills rksvSpecialBills = new RksvSpecialBills();

            ret = rksvSpecialBills.HandleRksvEndBeleg(cashRegisterUniqueNr, aesKey, rksvResultInfo);

            return ret;
        }
    }
}

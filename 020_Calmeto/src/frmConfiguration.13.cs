/*
 * Two click handlers drive cash-box actions against the FinanzOnline web service: one checks the
 * stored start receipt, the other reports a failed signature unit. Both follow the same shape. A
 * status gate on ClsGlobal.cConfig comes first, then a Yes/No choice between an automatic
 * web-service path and a manual path, and the automatic path continues with a second confirmation,
 * a credentials dialog and one WebService call whose outcome is read afterwards from
 * ResultWebService. The configuration status is written only after a return code of "0" or when
 * the user picks the manual path, so a failed or unknown web-service outcome leaves the stored
 * state as it was. Each handler finishes by setting the cursor back to the default after whichever
 * branch ran.
 */
using System;
using SyteFen;
using SyteFen.Container;
using Calmeto.Rksv;
using JetOleDb;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmConfiguration : AlgoForm
    {
        /// <summary>
        /// Verifies the cash box's last stored start receipt, either by sending its QR
        /// representation to the web service check or by recording a manual check the user did
        /// elsewhere; on success the configuration status becomes RKSV_KASSE_REGISTERED. Any
        /// mismatch, load error or missing result ends the automatic path before the configuration
        /// is touched.
        /// </summary>
        private void cmdRegKasseCheckStartReceipt_Click(object sender, EventArgs e)
        {
            ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Start check of start receipt...", ClsGlobal.COMPONENT_CONFIGURATION);
            // The check is offered only when registration by FON is recorded and the status is one
            // of these four values; any other status drops to the final else, which shows a
            // canceled message and changes nothing.
            if ((ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone == true) && ((ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_IN_USE) ||
                                                                                   (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_KASSE_NOK) ||
                                                                                   (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_KASSE_REGISTERED) ||
                                                                                   (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_SE_NOK)))
            {
                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Check of start receipt is allowed. RksvRegistrationOfCashBoxByFonDone: " + ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone.ToString() + 
                    ", state: " + ClsGlobal.cConfig.RegKasseStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                // Yes selects the automatic check over the web service; No selects the manual
                // path, which only records a check the user has done outside this program.
                var result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_questionCheckStartReceiptManuallyOrAutomatically"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)         // Automatic
                {
                    ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Check of start receipt will be executed over verlog automatically.", ClsGlobal.COMPONENT_CONFIGURATION);
                    // Because && evaluates left to right and stops on false, SeStatus is read only
                    // after CheckSicherheitseinrichtung has returned true; both conditions are
                    // needed to go on.
                    if ((ClsGlobal.cConfig.CheckSicherheitseinrichtung() == true) && (ClsGlobal.cConfig.RksvSmartCardObject.SeStatus == SicherheitseinrichtungStatus.OK))
                    {
                        ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Security device is OK. State: " + ClsGlobal.cConfig.RksvSmartCardObject.SeStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                        // Second confirmation before contacting the service; this if has no else,
                        // so answering No falls through to the cursor reset with nothing logged or
                        // changed.
                        result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_questionCheckStartReceipt"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():User confirmed a second question.", ClsGlobal.COMPONENT_CONFIGURATION);
                            bool fonCanceled = false;
                            // REAL is the default; the test account flag switches to TEST and
                            // tells the user first, so a test run is visible before any
                            // credentials are entered.
                            ModusUebermittlung modus = ModusUebermittlung.REAL;
                            if (ClsGlobal.cConfig.UseWebServiceTestAccount)
                            {
                                MessageBox.Show("WebService Test Zugang in Verwendung");
                                modus = ModusUebermittlung.TEST;
                            }
                            // Credentials start empty and are filled only from the dialog below;
                            // they go into the WebService constructor and, after a successful
                            // check, into the configuration.
                            string teilnehmerId = "";
                            string benutzerId = "";
                            string passwort = "";
                            string idHersteller = "";
                            string certificateFile = ClsGlobal.cConfig.FinanzOnlineCertificateFile;

                            // The certificate file is checked before the credentials dialog opens,
                            // so a missing file aborts without asking the user for anything.
                            if (System.IO.File.Exists(certificateFile))
                            {
                                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Finanzamt certificate exists.", ClsGlobal.COMPONENT_CONFIGURATION);
                                // Every value is copied out inside the using block, while the form
                                // still exists; the form is disposed as soon as the block ends.
                                using (var frm = new frmWebServiceBmf(false, false))
                                {
                                    frm.ShowDialog();
                                    fonCanceled = frm.IsCanceled;
                                    teilnehmerId = frm.TeilnehmerId;
                                    benutzerId = frm.BenutzerId;
                                    passwort = frm.BenutzerPin;
                                    idHersteller = frm.HerstellerUid;
                                }
                                // A canceled dialog only logs and the handler ends; the cursor is
                                // still the default because the wait cursor is set further down.
                                if (fonCanceled == false)
                                {
                                    ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():FON data entered.", ClsGlobal.COMPONENT_CONFIGURATION);
                                    // Holds mode, credentials, manufacturer id and certificate
                                    // path for the single service call made below.
                                    WebService FinanzOnline = new WebService(modus, teilnehmerId, benutzerId, passwort, idHersteller, certificateFile);
                                    
                                    // These fixed literals are passed unchanged as positional
                                    // arguments of BelegPruefung; securityDeviceId stays empty.
                                    string vendor = "1";
                                    string securityDeviceId = "";
                                    string cashBoxNrr = "1";
                                    string inBetrieb = "1";
                                    ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Get last start receipt...", ClsGlobal.COMPONENT_CONFIGURATION);
                                    // The wait cursor covers the database load and the service
                                    // call and is only cleared by the reset at the end of the
                                    // handler.
                                    this.Cursor = Cursors.WaitCursor;
                                    RksvDepModule dep = new RksvDepModule();
                                    // Loads the most recent start receipt stored for this cash
                                    // register number and AES key; a failed load shows up either
                                    // as null or as text in dep.ErrMessage, both checked below.
                                    RksvReceiptPackage receiptPackage = dep.GetLastStoredStartReceipt(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, ClsGlobal.cConfig.ConnectionString);
                                    if (receiptPackage != null)
                                    {
                                        // An empty or whitespace-only ErrMessage is the success
                                        // signal; any text aborts even when a package was
                                        // returned, and that text is shown to the user.
                                        if (dep.ErrMessage.Trim().Length <= 0)
                                        {
                                            // The receipt's cash register number and AES key must
                                            // both equal the current configuration, so a receipt
                                            // belonging to another cash box or key is never sent
                                            // for checking.
                                            if (receiptPackage.KassenIdentNr == ClsGlobal.cConfig.CashRegisterUniqueNr)
                                            {
                                                if (receiptPackage.CashRegisterAesKeyBase64 == ClsGlobal.cConfig.AesKeyBase64)
                                                {
                                                    string jwsCompactRepresentation = receiptPackage.JwsCompactRepresentation;
                                                    // QR code
                                                    string maschinenLesbarerCode = CashBoxUtils.GetQRCodeRepresentationFromJWSCompactRepresentation(jwsCompactRepresentation);
                                                    ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():jwsCompactRepresentation: " + jwsCompactRepresentation, ClsGlobal.COMPONENT_CONFIGURATION);
                                                    ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():maschinenLesbarerCode: " + maschinenLesbarerCode, ClsGlobal.COMPONENT_CONFIGURATION);

                                                    // The call returns nothing itself; its outcome is
                                                    // read from ResultWebService right after, and that
                                                    // property can be null when no result could be
                                                    // determined.
                                                    FinanzOnline.BelegPruefung(inBetrieb, cashBoxNrr, vendor, securityDeviceId, maschinenLesbarerCode);
                                                    Result result1 = FinanzOnline.ResultWebService;
                                                    if (result1 != null)
                                                    {
                                                        // Only the exact string "0" counts as success; any
                                                        // other return code, an empty one included, takes
                                                        // the failure branch and leaves the configuration
                                                        // unchanged.
                                                        if (result1.ReturnCode == "0")
                                                        {
                                                            // The status RKSV_KASSE_REGISTERED with the check
                                                            // flag and the current time is saved first; the
                                                            // credentials are saved only if that save succeeds.
                                                            if (ClsGlobal.cConfig.SaveRksvCheckStartReceiptDetails(KasseStatus.RKSV_KASSE_REGISTERED, true, DateTime.Now) == true)
                                                            {
                                                                // A failed credentials save is only logged; the user
                                                                // still gets the success message because the status
                                                                // is already stored.
                                                                if (ClsGlobal.cConfig.SaveRksvWebServiceData(teilnehmerId, benutzerId, passwort) == true)
                                                                    ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Webservice data successfully saved.", ClsGlobal.COMPONENT_CONFIGURATION);
                                                                else
                                                                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Webservice data could not be saved.", ClsGlobal.COMPONENT_CONFIGURATION);

                                                                // Journal entry for actions towards the tax office:
                                                                // action text, the cash register number, and an
                                                                // empty third value on success.
                                                                string action = "Der Startbeleg wurde erfolgreich überprüft.";
                                                                string value1 = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
                                                                string value2 = "";
                                                                WriteJournalForFinanzamtActions(action, value1, value2);

                                                                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Start receipt successfully checked! Return code: " + result1.ReturnCode + ", original message: " + result1.OriginalMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                                                // The verification message returned by the service
                                                                // is appended to the fixed success text.
                                                                MessageBox.Show("Der Startbeleg wurde erfolgreich überprüft. " + result1.VerificationMessage, "Verlog", MessageBoxButtons.OK);
                                                            }
                                                            else
                                                            {
                                                                // The service accepted the receipt but the local
                                                                // status was not stored, so the journal records the
                                                                // check as passed while the configuration keeps its
                                                                // old status.
                                                                string action = "Der Startbeleg wurde erfolgreich von Finanzamt überprüft und das Ergebnis konnte nicht in die Verlog Konfiguration gespeichert werden!";
                                                                string value1 = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
                                                                string value2 = "";
                                                                WriteJournalForFinanzamtActions(action, value1, value2);

                                                                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Check of start receipt by FinanzOnline could not be saved in the local configuration. The action is failed! Return code: " + result1.ReturnCode +
                                                                                   ", original message: " + result1.OriginalMessage + ", login message: " + result1.LoginMessage + ", logout message: " + result1.LogoutMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                                                MessageBox.Show("Der Startbeleg wurde erfolgreich von Finanzamt überprüft und das Ergebnis konnte nicht in die Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", MessageBoxButtons.OK);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            string action = "Die Übeprüfung des Startbeleges ist fehlgeschlagen!";
                                                            string value1 = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
                                                            string value2 = "";
                                                            // The journal's third value is capped at 255
                                                            // characters; a 300-character message, for example,
                                                            // keeps its first 255, while the log line and the
                                                            // message box below still carry the full text.
                                                            if (result1.OriginalMessage.Length > 255)
                                                                value2 = result1.OriginalMessage.Substring(0, 255);
                                                            else
                                                                value2 = result1.OriginalMessage;
                                                            WriteJournalForFinanzamtActions(action, value1, value2);

                                                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Check of start receipt is failed! Return code: " + result1.ReturnCode + ", original message: " + result1.OriginalMessage +
                                                                                   ", login message: " + result1.LoginMessage + ", logout message: " + result1.LogoutMessage + ", Verification message: " +
                                                                                   result1.VerificationMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                                            // Original, general and verification messages are
                                                            // shown on separate lines so the user sees the
                                                            // service's reason for the rejection.
                                                            MessageBox.Show("Die Übeprüfung des Startbeleges ist fehlgeschlagen! " + Environment.NewLine + result1.OriginalMessage + Environment.NewLine + result1.Message + Environment.NewLine + result1.VerificationMessage, "Verlog", MessageBoxButtons.OK);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A null result means the outcome is unknown;
                                                        // nothing is saved or journaled, and the user is
                                                        // sent to the FinanzOnline portal to find out there.
                                                        ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Result of web service function is null. Result has to be checked manually. Check FinanzOnline portal",
                                                                               ClsGlobal.COMPONENT_CONFIGURATION);
                                                        MessageBox.Show("Das Ergebnis der aktuellen WebService Aktion konnte nicht ermittelt werden. Das Ergebnis muss über FinanzOnline überprüft werden!",
                                                                       "Verlog", MessageBoxButtons.OK);
                                                    }
                                                }
                                                else
                                                {
                                                    // An AES key mismatch ends the check before any
                                                    // service call; it is recorded only in the log and a
                                                    // message box, not in the journal.
                                                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():The AES-Key of the current cash box and the AES-Key of the start receipt are different!!! Software error. Check can not be executed.", ClsGlobal.COMPONENT_CONFIGURATION);
                                                    MessageBox.Show("Der AES-Schlüssel der aktuellen Registrierkasse und AES-Schlüssel des ermittelten Startbeleges sind unterschiedlich. Softwarefehler. Informieren Sie bitte den Hersteller. Die Überprüfung wird abgebrochen.", "Verlog", MessageBoxButtons.OK);
                                                }
                                            }
                                            else
                                            {
                                                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():The cash register unique number of the current cash box and the cash register unique number of the start receipt are different!!! Software error. Check can not be executed.", ClsGlobal.COMPONENT_CONFIGURATION);
                                                MessageBox.Show("Die Kassenidentifikationsnummer der aktuellen Registrierkasse und die Kassenidentifikationsnummer des ermittelten Startbeleges sind unterschiedlich. Softwarefehler. Informieren Sie bitte den Hersteller. Die Überprüfung wird abgebrochen.", "Verlog", MessageBoxButtons.OK);
                                            }
                                        }
                                        else
                                        {
                                            // The load reported an error; its text is logged and
                                            // shown as is, and no service call is made.
                                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():The load of the start receipt is failed. Error message: " + dep.ErrMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                            MessageBox.Show("Die Ermittlung des aktuellen Startbeleges ist fehlgeschlagen. Fehlermeldung: " + dep.ErrMessage, "Verlog", MessageBoxButtons.OK);
                                        }
                                    }
                                    else
                                    {
                                        // A null package means no start receipt could be loaded,
                                        // so there is nothing to send.
                                        ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():The load of the start receipt is failed. ReceiptPackage is null!", ClsGlobal.COMPONENT_CONFIGURATION);
                                        MessageBox.Show("Der ermittlte Startbelege ist ungültig (null).", "Verlog", MessageBoxButtons.OK);
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Entering of FON data canceled by user!", ClsGlobal.COMPONENT_CONFIGURATION);
                                }
                            }
                            else
                            {
                                // The log line includes the configured certificate path so a wrong
                                // setting can be spotted.
                                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():FinanzOnline certificate not found. WebService functions can not be used without this certificate file! Current certificate file: " + certificateFile, ClsGlobal.COMPONENT_CONFIGURATION);
                                MessageBox.Show("Das Finanzamtszertifikat wurde nicht gefunden! Ohne des Zertifikats kann die Verbindung zum Finanzamt nicht hergestellt werden. Überprüfen Sie Ihre Verlog installation.", "Verlog", MessageBoxButtons.OK);
                            }
                        }
                    }
                    else
                    {
                        // Reached when the device check fails or SeStatus is not OK; nothing is
                        // sent or saved.
                        ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Security device not found or security device is not connected. Status: " + ClsGlobal.cConfig.RksvSmartCardObject.SeStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                        MessageBox.Show("Überprüfen Sie Ihre Sicherheitseinrichtung und stellen Sie fest dass diese in Betrieb ist und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    // Manual path: no web service call, no device check and no journal entry; the
                    // handler only updates the configuration.
                    ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Check of start receipt executed manually over FON.", ClsGlobal.COMPONENT_CONFIGURATION);
                    // The status is raised to RKSV_KASSE_REGISTERED only from RKSV_KASSE_NOK; with
                    // RKSV_IN_USE, RKSV_KASSE_REGISTERED or RKSV_SE_NOK, a repeated manual check
                    // changes nothing and only informs the user.
                    if ((ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone == true) && (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_KASSE_NOK))
                    {
                        if (ClsGlobal.cConfig.SaveRksvCheckStartReceiptDetails(KasseStatus.RKSV_KASSE_REGISTERED, true, DateTime.Now) == true)
                        {
                            ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Start receipt manually checked!", ClsGlobal.COMPONENT_CONFIGURATION);
                            MessageBox.Show("Der Startbeleg wurde manuell überprüft. Verlog Konfiguration wurde aktualisiert", "Verlog", MessageBoxButtons.OK);
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Manually check of start receipt by FinanzOnline could not be saved in the local configuration. The action is failed!", ClsGlobal.COMPONENT_CONFIGURATION);
                            MessageBox.Show("Die manuelle Überprüfung des Startbeleges wurde durchgeführt und das Ergebnis konnte nicht in die Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():Start receipt manually checked! No status change neccessary.", ClsGlobal.COMPONENT_CONFIGURATION);
                        MessageBox.Show("Der Startbeleg wurde ein weiteres mal manuell überprüft. Es ist nicht notwendig die Verlog Konfiguration zu aktualisieren", "Verlog", MessageBoxButtons.OK);
                    }
                }
            }
            else
            {
                this.Cursor = Cursors.Default;
                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckStartReceipt_Click():The check of start receipt can only be executed if the system has one of following states: RKSV_KASSE_REGISTERED, RKSV_IN_USE, RKSV_KASSE_NOK, RKSV_SE_NOK and the cash box is registered! The current status of cash box: " + 
                    ClsGlobal.cConfig.RegKasseStatus.ToString() , ClsGlobal.COMPONENT_CONFIGURATION);
                // The canceled text comes from the language resource under this key, unlike most
                // messages in this handler, which are fixed strings.
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterCheckOfStartReceiptCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Reached after every branch, clearing the wait cursor that the automatic path may
            // have set.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reports a failed signature unit either through the web service, using the stored start
        /// of the outage, or as a manual report; either way, a successful outcome stores status
        /// RKSV_SE_NOK in the configuration.
        /// </summary>
        private void cmdSignaturEinheitAusfall_Click(object sender, EventArgs e)
        {
            // Unlike the start receipt check, this gate ignores the registration flag and does not
            // accept RKSV_KASSE_NOK; only these three statuses allow a report.
            if ((ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_IN_USE) ||
                (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_KASSE_REGISTERED) ||
                (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_SE_NOK))
            {
                // Yes leads to the automatic report over the web service; No records a manual
                // report straight away.
                DialogResult result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_questionSecurityDeviceOutOfOrderManuallyOrAutomatically"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Second confirmation; this if has no else, so No ends the handler with
                    // nothing changed.
                    result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_questionSecurityDeviceOutOfOrder"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        bool fonCanceled = false;
                        ModusUebermittlung modus = ModusUebermittlung.REAL;
                        if (ClsGlobal.cConfig.UseWebServiceTestAccount)
                        {
                            MessageBox.Show("WebService Test Zugang in Verwendung");
                            modus = ModusUebermittlung.TEST;
                        }
                        string teilnehmerId = "";
                        string benutzerId = "";
                        string passwort = "";
                        string idHersteller = "";
                        // The signature certificate serial of the smart card object is read before
                        // the dialog and identifies the failed unit in the report.
                        string serial = ClsGlobal.cConfig.RksvSmartCardObject.SignaturCertifikatSerialHex;
                        // SONSTIGE is the starting reason and stays when the dialog returns none
                        // of the three known texts.
                        AusfallSeOderRegKasseBegruendung begruendung = AusfallSeOderRegKasseBegruendung.SONSTIGE;
                        string certificateFile = ClsGlobal.cConfig.FinanzOnlineCertificateFile;
                        if (System.IO.File.Exists(certificateFile))
                        {
                            // This dialog is created with true as its first argument, and besides
                            // the credentials its reason text is read too, all inside the using
                            // block.
                            using (var frm = new frmWebServiceBmf(true, false))
                            {
                                frm.ShowDialog();
                                fonCanceled = frm.IsCanceled;
                                teilnehmerId = frm.TeilnehmerId;
                                benutzerId = frm.BenutzerId;
                                passwort = frm.BenutzerPin;
                                idHersteller = frm.HerstellerUid;
                                // The reason text is compared exactly, case included: "VERLUST",
                                // "SIGNATUREINHEIT DEFEKT" and "REGISTRIERKASSE DEFEKT" map to
                                // their enum values, and any other text, for example "verlust" in
                                // lower case, ends as SONSTIGE.
                                if (frm.BegruendungAusfallAbmeldung == "VERLUST")
                                    begruendung = AusfallSeOderRegKasseBegruendung.VERLUST;
                                else
                                    if (frm.BegruendungAusfallAbmeldung == "SIGNATUREINHEIT DEFEKT")
                                        begruendung = AusfallSeOderRegKasseBegruendung.SIGNATUREINHEIT_DEFEKT;
                                    else
                                        if (frm.BegruendungAusfallAbmeldung == "REGISTRIERKASSE DEFEKT")
                                            begruendung = AusfallSeOderRegKasseBegruendung.REGISTRIERKASSE_DEFEKT;
                                        else
                                            begruendung = AusfallSeOderRegKasseBegruendung.SONSTIGE;
                            }

                            if (fonCanceled == false)
                            {
                                WebService FinanzOnline = new WebService(modus, teilnehmerId, benutzerId, passwort, idHersteller, certificateFile);
                                // Fixed literals passed unchanged as positional arguments of
                                // AusfallSignatureinheit; securityDeviceId stays empty.
                                string vendor = "1";
                                string securityDeviceId = "";
                                string cashBoxNr = "1";
                                string inBetrieb = "1";
                                // Starts as the current time but is replaced below by the stored
                                // outage start; the report is never sent with this first value,
                                // because a missing start aborts.
                                DateTime zeitpunktAusfall = DateTime.Now;
                                // The connection and transaction exist only for the lookup of the
                                // open outage record; they are committed and closed before the
                                // service is contacted.
                                OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                                OleDbTransaction transaction = connection.BeginTransaction();

                                this.Cursor = Cursors.WaitCursor;
                                // The new instance only serves to call
                                // GetLastOpenAusfallZeitpunkt; its return value replaces it and
                                // may be null when no open outage is stored.
                                RksvSeRegKasseAusfallZeitpunkt outfalTime = new RksvSeRegKasseAusfallZeitpunkt();
                                outfalTime = outfalTime.GetLastOpenAusfallZeitpunkt(ClsGlobal.cConfig.CashRegisterUniqueNr,
                                                                                    ClsGlobal.cConfig.AesKeyBase64, connection, transaction);
                                transaction.Commit();
                                transaction.Dispose();
                                connection.Close();
                                connection.Dispose();

                                // The report needs a real start time: a null record or a
                                // BeginnAusfall equal to DateTime.MinValue aborts without calling
                                // the service.
                                if ((outfalTime != null) && (outfalTime.BeginnAusfall > DateTime.MinValue))
                                {
                                    zeitpunktAusfall = outfalTime.BeginnAusfall;

                                    // The outage is reported with its stored start rather than the
                                    // current time, together with the device serial and the chosen
                                    // reason.
                                    FinanzOnline.AusfallSignatureinheit(vendor, cashBoxNr, securityDeviceId, inBetrieb,
                                                                        serial, begruendung, zeitpunktAusfall);
                                    Result result1 = FinanzOnline.ResultWebService;
                                    if (result1 != null)
                                    {
                                        // As in the start receipt check, only the exact string "0"
                                        // counts as success.
                                        if (result1.ReturnCode == "0")
                                        {
                                            // RKSV_SE_NOK is stored only after the service
                                            // accepted the report; the credentials are saved
                                            // afterwards, and a failure there is only logged.
                                            if // jetzt sofort Status Verschiebung
                                                (ClsGlobal.cConfig.SaveRksvAusfallSignatureinheit(KasseStatus.RKSV_SE_NOK))
                                            {
                                                if (ClsGlobal.cConfig.SaveRksvWebServiceData(teilnehmerId, benutzerId, passwort) == true)
                                                    ClsLog.Instance.LOG_1("frmConfiguration::cmdSignaturEinheitAusfall_Click():Webservice data successfully saved.", ClsGlobal.COMPONENT_CONFIGURATION);
                                                else
                                                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdSignaturEinheitAusfall_Click():Webservice data could not be saved.", ClsGlobal.COMPONENT_CONFIGURATION);

                                                ClsLog.Instance.LOG_1("frmConfiguration::cmdSignaturEinheitAusfall_Click():Security device is out of order. Successfully reported to BMF and saved to the configuration! Return code: " + result1.ReturnCode + 
                                                    ", original message: " + result1.OriginalMessage + ", Verification message: " + result1.VerificationMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                                MessageBox.Show("Der Ausfall Ihrer Signatureinheit wurde erfolgreich beim Finanzamt gemeldet.", "Verlog", MessageBoxButtons.OK);
                                            }
                                            else
                                            {
                                                // The tax office has the report but the local status
                                                // was not saved, so the configuration still shows
                                                // the earlier status.
                                                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdSignaturEinheitAusfall_Click():Security device is out of order. Successfully reported to BMF but this issue could not be saved to the local configuration. The action is failed! Return code: " + result1.ReturnCode +
                                                                       ", original message: " + result1.OriginalMessage + ", login message: " + result1.LoginMessage + ", logout message: " + result1.LogoutMessage + ", Verification message: " +
                                                                       result1.VerificationMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                                MessageBox.Show("Der Ausfall Ihrer Signatureinheit wurde erfolgreich beim Finanzamt gemeldet und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", MessageBoxButtons.OK);
                                            }
                                        }
                                        else
                                        {
                                            // A rejected report stores nothing; the log carries
                                            // the return code and every message, and the user sees
                                            // the original, general and verification messages.
                                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdSignaturEinheitAusfall_Click():Security device is out of order! The reporting of this issue to the BMF failed. Return code: " + result1.ReturnCode + ", original message: " + result1.OriginalMessage +
                                                                    ", login message: " + result1.LoginMessage + ", logout message: " + result1.LogoutMessage + ", verification message: " + result1.VerificationMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                            MessageBox.Show("Der Ausfall Ihrer Signatureinheit konnte beim Finanzamt nicht gemeldet werden!" + Environment.NewLine + result1.OriginalMessage + Environment.NewLine + result1.Message + Environment.NewLine + result1.VerificationMessage, "Verlog", MessageBoxButtons.OK);
                                        }
                                    }
                                    else
                                    {
                                        // Unknown outcome: the status stays unchanged and no
                                        // credentials are saved; the portal has to be checked.
                                        ClsLog.Instance.LOG_ERR("frmConfiguration::cmdSignaturEinheitAusfall_Click():Result of web service function is null. Result has to be checked manually. Check FinanzOnline portal", ClsGlobal.COMPONENT_CONFIGURATION);
                                        MessageBox.Show("Das Ergebnis der aktuellen WebService Aktion konnte nicht ermittelt werden. Das Ergebnis muss über FinanzOnline überprüft werden!", "Verlog", MessageBoxButtons.OK);
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdSignaturEinheitAusfall_Click():Start of smart card failure not found! Action will be canceled.", ClsGlobal.COMPONENT_CONFIGURATION);
                                    MessageBox.Show("Begin des Ausfalles Ihrer Signatireinheit konnte nicht ermittelt werden. Die Aktion wird abgebrochen.", "Verlog", MessageBoxButtons.OK);
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_1("frmConfiguration::cmdSignaturEinheitAusfall_Click():Entering of FON data canceled by user!", ClsGlobal.COMPONENT_CONFIGURATION);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdSignaturEinheitAusfall_Click():FinanzOnline certificate not found. WebService functions can not be used without this certificate file! Current certificate file: " + certificateFile, ClsGlobal.COMPONENT_CONFIGURATION);
                            MessageBox.Show("Das Finanzamtszertifikat wurde nicht gefunden! Ohne des Zertifikats kann die Verbindung zum Finanzamt nicht hergestellt werden. Überprüfen Sie Ihre Verlog installation.", "Verlog", MessageBoxButtons.OK);
                        }
                    }
                }
                else
                {
                    // Manual path: RKSV_SE_NOK is stored at once, with no certificate check, no
                    // outage lookup and no web service call.
                    if // jetzt sofort Status Verschiebung
                        (ClsGlobal.cConfig.SaveRksvAusfallSignatureinheit(KasseStatus.RKSV_SE_NOK))
                    {
                        ClsLog.Instance.LOG_1("frmConfiguration::cmdSignaturEinheitAusfall_Click():Security device is out of order. Issue manually reported to BMF and saved to the configuration!", ClsGlobal.COMPONENT_CONFIGURATION);
                        MessageBox.Show("Der Ausfall Ihrer Signatureinheit wurde manuell beim Finanzamt gemeldet.", "Verlog", MessageBoxButtons.OK);
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmConfiguration::cmdSignaturEinheitAusfall_Click():Security device is out of order. Issue manually reported to the BMF but this information could not be saved to the local configuration. The action is failed!", ClsGlobal.COMPONENT_CONFIGURATION);
                        MessageBox.Show("Der Ausfall Ihrer Signatureinheit wurde manuell beim Finanzamt gemeldet und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", MessageBoxButtons.OK);
                    }
                }
            }
            else
            {
                this.Cursor = Cursors.Default;
                ClsLog.Instance.LOG_1("frmConfiguration::cmdSignaturEinheitAusfall_Click():If the security device is out of order, the reporting to the BMF can only be executed if the security device is in one of the folowing states: RKSV_IN_USE, RKSV_KASSE_NOK, RKSV_SE_NOK! The status of cash box: " +
                                       ClsGlobal.cConfig.RegKasseStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                // The canceled text comes from the language resource under this key.
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterSecurityDeviceOutOfOrderReportingCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Final cursor reset after every branch, including the automatic path that set the
            // wait cursor before the outage lookup.
            this.Cursor = Cursors.Default;
        }
    }
}

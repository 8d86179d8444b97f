/*
 * Reports state changes of the cash register and its security device to the BMF web service, or
 * records them as reported manually, and offers two small directory helpers. Each of the three
 * reporting handlers checks ClsGlobal.cConfig.RegKasseStatus first, then asks whether to report
 * through the web service or manually, and for the web service path asks for confirmation. It then
 * picks live or test mode, checks that the FinanzOnline certificate file exists, collects
 * credentials in frmWebServiceBmf, calls a WebService method and reads its outcome from
 * ResultWebService. Only a ReturnCode of "0" leads to saving the new state and the entered
 * credentials to ClsGlobal.cConfig, and the manual path saves the state without any network call.
 * Re-commissioning the security device also reads the last open failure record from the database
 * and uses its end time as the reported date.
 */
using System;
using System.Windows.Forms;
using SyteFen;
using Calmeto.Rksv;
using SyteFen.Container;
using JetOleDb;

namespace Calmeto
{
	public partial class frmConfiguration : AlgoForm
	{
        /// <summary>
        /// Reports a cash register failure. It is allowed only in status RKSV_IN_USE or
        /// RKSV_SE_NOK, and after a successful report or a manual report it stores RKSV_KASSE_NOK
        /// through SaveRksvAusfallRegistrierkasse.
        /// </summary>
        private void cmdRegKasseAusfall_Click(object sender, System.EventArgs e)
        {
            // Status gate: any other status only logs the current status and shows an information
            // message, so nothing is sent and nothing is saved.
            if ((ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_IN_USE) || (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_SE_NOK))
            {
                // The answer picks the route. Yes leads to the web service path, and No, the only
                // other button, goes to the manual branch further down, which only updates the
                // local configuration.
                System.Windows.Forms.DialogResult vrlgConfigRegKasseAusfallReportManuallyInsteadOfBmf = System.Windows.Forms.MessageBox.Show(
                    ClsGlobal.cLanguage.Read("frmConfiguration_questionCashBoxOutOfOrderManuallyOrAutomatically"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (vrlgConfigRegKasseAusfallReportManuallyInsteadOfBmf == System.Windows.Forms.DialogResult.Yes)
                {
                    // A second confirmation reuses the same variable. Answering No here ends the
                    // handler with no change, and only the cursor reset at the end runs.
                    vrlgConfigRegKasseAusfallReportManuallyInsteadOfBmf = System.Windows.Forms.MessageBox.Show(
                    ClsGlobal.cLanguage.Read("frmConfiguration_questionCashBoxOutOfOrder"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (vrlgConfigRegKasseAusfallReportManuallyInsteadOfBmf == System.Windows.Forms.DialogResult.Yes)
                    {
                        // get webservice data from BMF
                        bool blnIsCanceled = false;
                        // Live mode is the default. With the test account flag set, the mode
                        // becomes TEST and a message box tells the user before any data is
                        // entered.
                        ModusUebermittlung eModusUebermittlung = ModusUebermittlung.ACTIVE;
                        if (ClsGlobal.cConfig.UseWebServiceTestAccount)
                        {
                            System.Windows.Forms.MessageBox.Show("WebService Test Zugang in Verwendung");
                            eModusUebermittlung = ModusUebermittlung.TEST;
                        }
                        // These stay empty until the dialog fills them, and they are only used
                        // when the dialog was not canceled.
                        string strTeilnehmerId = "";
                        string strBenutzerId = "";
                        string strBenutzerPin = "";
                        string strHerstellerUid = "";
                        string strSignaturCertifikatSerial = ClsGlobal.cConfig.RksvSmartCardObject.SignaturCertifikatSerialHex;
                        // This default is kept when the dialog returns a reason text that matches
                        // none of the three compared values.
                        AusfallSeOderRegKasseBegruendung eAusfallBegruendung = AusfallSeOderRegKasseBegruendung.RKSV_STOERUNG;
                        string strFinanzOnlineCertificateFile = ClsGlobal.cConfig.FinanzOnlineCertificateFile;
                        // The certificate file must exist before the dialog is shown. If it is
                        // missing, the path is logged and shown as an error, and no request is
                        // sent.
                        if (System.IO.File.Exists(strFinanzOnlineCertificateFile))
                        {
                            // Unlike the other two handlers, this one passes true as the first
                            // argument, and only this handler reads BegruendungAusfallAbmeldung
                            // afterwards.
                            using (frmWebServiceBmf dlg = new frmWebServiceBmf(true, false))
                            {
                                // All values are read after ShowDialog returns but still inside
                                // the using block, before the dialog is disposed.
                                dlg.ShowDialog();
                                blnIsCanceled = dlg.IsCanceled;
                                strTeilnehmerId = dlg.TeilnehmerId;
                                strBenutzerId = dlg.BenutzerId;
                                strBenutzerPin = dlg.BenutzerPin;
                                strHerstellerUid = dlg.HerstellerUid;
                                // These are exact, case-sensitive string comparisons. For example,
                                // "Verlust" in mixed case matches none of them and falls to
                                // RKSV_STOERUNG.
                                if (dlg.BegruendungAusfallAbmeldung == "VERLUST")
                                    eAusfallBegruendung = AusfallSeOderRegKasseBegruendung.RKSV_VERLUST;
                                else if(dlg.BegruendungAusfallAbmeldung == "SIGNATUREINHEIT DEFEKT")
                                    eAusfallBegruendung = AusfallSeOderRegKasseBegruendung.RKSV_SIGNATUREINHEIT_DEFEKT;
                                else if (dlg.BegruendungAusfallAbmeldung == "REGISTRIERKASSE DEFEKT")
                                    eAusfallBegruendung = AusfallSeOderRegKasseBegruendung.RKSV_REGISTRIERKASSE_DEFEKT;
                                else
                                    eAusfallBegruendung = AusfallSeOderRegKasseBegruendung.RKSV_STOERUNG;
                            }
                            // If the user canceled, only a log line is written, and neither the
                            // web service nor the configuration is touched.
                            if (blnIsCanceled == false)
                            {
                                // The client is built from the chosen mode, the credentials just
                                // entered and the certificate path checked above.
                                WebService vrlgCashRegisterFailure = new WebService(
                                    eModusUebermittlung, strTeilnehmerId, strBenutzerId, strBenutzerPin, strHerstellerUid, strFinanzOnlineCertificateFile);
                                // These fixed strings are passed unchanged to the web service call
                                // as its first four arguments.
                                string strErstellung = "1";
                                string strNachricht = "";
                                string strEncoding = "1";
                                string strDruck = "1";

                                // set cash box failure in BMF webservices
                                DateTime dtBeginn = DateTime.Now;
                                // The wait cursor stays until the unconditional reset at the end
                                // of the handler, so it covers the blocking web service call.
                                this.Cursor = Cursors.WaitCursor;

                                // Sends the cash register unique number as a string, the chosen
                                // reason and the current time as the start. The call returns
                                // nothing, and its outcome is read from ResultWebService below.
                                vrlgCashRegisterFailure.AusfallRegKasse(
                                    strErstellung, strEncoding, strNachricht, strDruck, 
                                    ClsGlobal.cConfig.CashRegisterUniqueNr.ToString(), eAusfallBegruendung, dtBeginn);

                                Result vrlgSeFailureResult = vrlgCashRegisterFailure.ResultWebService;
                                // A null result means the outcome is unknown. The local status is
                                // left as it was, and the user is told to check FinanzOnline.
                                if (vrlgSeFailureResult != null)
                                {
                                    // Only the string "0" counts as success. Any other code is
                                    // treated as a rejection and shown to the user.
                                    if (vrlgSeFailureResult.ReturnCode == "0")
                                    {
                                        // The new status is saved before the credentials. If this
                                        // save fails, the credentials are not saved either, even
                                        // though the service has already accepted the report, and
                                        // the user is told to contact the manufacturer.
                                        if (ClsGlobal.cConfig.SaveRksvAusfallRegistrierkasse(KasseStatus.RKSV_KASSE_NOK))
                                        {
                                            // A failure to store the credentials is only logged.
                                            // The success message below is still shown because the
                                            // status was saved.
                                            if (ClsGlobal.cConfig.SaveRksvWebServiceData(strTeilnehmerId, strBenutzerId, strBenutzerPin))
                                                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAusfall_Click():Webservice data successfully saved.", ClsGlobal.COMPONENT_CONFIGURATION);
                                            else
                                                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseAusfall_Click():Webservice data could not be saved.", ClsGlobal.COMPONENT_CONFIGURATION);
                                            // The success log keeps the return code and the
                                            // service's original and verification messages for
                                            // later tracing.
                                            ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAusfall_Click():Cash box is out of order. Successfully reported to BMF and saved to the configuration! Return code: "
                                            + vrlgSeFailureResult.ReturnCode + ", original message: " + vrlgSeFailureResult.OriginalMessage + ", Verification message: " + vrlgSeFailureResult.VerificationMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                            System.Windows.Forms.MessageBox.Show("Der Ausfall Ihrer Registrierkasse wurde erfolgreich beim Finanzamt gemeldet.", "Verlog", MessageBoxButtons.OK);
                                        }
                                        else
                                        {
                                            // Service success but a local save failure is logged
                                            // with the login and logout messages as well, since
                                            // the two sides now disagree.
                                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseAusfall_Click():CashBox is out of order. Successfully reported to BMF but this issue could not be saved to the local configuration. The action is failed! Return code: "
                                            + vrlgSeFailureResult.ReturnCode + ", original message: " + vrlgSeFailureResult.OriginalMessage + ", login message: " + vrlgSeFailureResult.LoginMessage + ", logout message: " + vrlgSeFailureResult.LogoutMessage + ", Verification message: " + vrlgSeFailureResult.VerificationMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                            System.Windows.Forms.MessageBox.Show("Der Ausfall Ihrer Registrierkasse wurde erfolgreich beim Finanzamt gemeldet und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", MessageBoxButtons.OK);
                                        }
                                    }
                                    else
                                    {
                                        // Rejection path: the status is not changed, and the user
                                        // sees the original message, the message and the
                                        // verification message, each on its own line.
                                        ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseAusfall_Click():Cash box is out of order! The reporting of this issue to the BMF failed. Return code: "
                                        + vrlgSeFailureResult.ReturnCode + ", original message: " + vrlgSeFailureResult.OriginalMessage + ", login message: " + vrlgSeFailureResult.LoginMessage + ", logout message: " + vrlgSeFailureResult.LogoutMessage + ", verification message: " + vrlgSeFailureResult.VerificationMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                        System.Windows.Forms.MessageBox.Show("Der Ausfall Ihrer Registrierkasse konnte beim Finanzamt nicht gemeldet werden!" 
                                            + Environment.NewLine + vrlgSeFailureResult.OriginalMessage + Environment.NewLine + vrlgSeFailureResult.Message
                                            + Environment.NewLine + vrlgSeFailureResult.VerificationMessage, "Verlog", MessageBoxButtons.OK);
                                    }
                                }
                                else
                                {
                                    // This null-result case does the same as in the other two
                                    // handlers: it logs an error and points the user to
                                    // FinanzOnline.
                                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseAusfall_Click():Result of web service function is null. Result has to be checked manually. Check FinanzOnline portal", ClsGlobal.COMPONENT_CONFIGURATION);
                                    System.Windows.Forms.MessageBox.Show("Das Ergebnis der aktuellen WebService Aktion konnte nicht ermittelt werden. Das Ergebnis muss über FinanzOnline überprüft werden!", "Verlog", MessageBoxButtons.OK);
                                }
                            }
                            else
                            {
                                // Cancel in the credentials dialog ends the action with this
                                // informational log only.
                                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAusfall_Click():Entering of FON data canceled by user!", ClsGlobal.COMPONENT_CONFIGURATION);
                            }
                        }
                        else
                        {
                            // The missing certificate path is written to the log so the
                            // installation can be checked.
                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseAusfall_Click():FinanzOnline certificate not found. WebService functions can not be used without this certificate file! Current certificate file: "
                                                                    + strFinanzOnlineCertificateFile, ClsGlobal.COMPONENT_CONFIGURATION);
                            System.Windows.Forms.MessageBox.Show("Das Finanzamtszertifikat wurde nicht gefunden! Ohne des Zertifikats kann die Verbindung zum Finanzamt nicht hergestellt werden. Überprüfen Sie Ihre Verlog installation.", "Verlog", MessageBoxButtons.OK);
                        }
                    }
                }
                else
                {
                    // Manual branch: it only saves RKSV_KASSE_NOK locally, with no web service
                    // call and no credentials stored.
                    if (ClsGlobal.cConfig.SaveRksvAusfallRegistrierkasse(KasseStatus.RKSV_KASSE_NOK))
                    {
                        ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAusfall_Click():Cash box is out of order. Issue manually reported to BMF and saved to the configuration!", ClsGlobal.COMPONENT_CONFIGURATION);
                        System.Windows.Forms.MessageBox.Show("Der Ausfall Ihrer Registrierkasse wurde manuell beim Finanzamt gemeldet.", "Verlog", MessageBoxButtons.OK);
                    }
                    else
                    {
                        // A failed local save is reported to the user as a failed action that
                        // needs the manufacturer.
                        ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseAusfall_Click():Cash box is out of order. Issue manually reported to the BMF but this information could not be saved to the local configuration. The action is failed!", ClsGlobal.COMPONENT_CONFIGURATION);
                        System.Windows.Forms.MessageBox.Show("Der Ausfall Ihrer Registrierkasse wurde manuell beim Finanzamt gemeldet und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", MessageBoxButtons.OK);
                    }
                }
            }
            else
            {
                this.Cursor = Cursors.Default;
                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseAusfall_Click():If the cash box is out of order, the reporting to the BMF can only be executed if the cash box is in one of the folowing states: RKSV_IN_USE, and RKSV_SE_NOK! The status of cash box: "
                    + ClsGlobal.cConfig.RegKasseStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                // The refusal text comes from the language resources, while the log line above
                // records the actual status.
                System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterCashBoxOutOfOrderReportingCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Runs on every path, including refusals, cancels and errors shown by message box, so
            // the cursor always returns to default.
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Reports that the security device is back in service. It is allowed in status
        /// RKSV_KASSE_NOK or RKSV_SE_NOK, sends the signature certificate serial, and uses as its
        /// date the end time of the last open failure stored in the database.
        /// </summary>
        private void cmdSignaturEinheitWiederInBetriebNahme_Click(object sender, System.EventArgs e)
        {
            // Any other status only logs and shows an information message from the language
            // resources.
            if ((ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_KASSE_NOK) || (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_SE_NOK))
            {
                // Yes leads to the web service path, and No goes to the manual branch, which only
                // calls SaveRksvWiederInBetriebNahmeSignatureinheit.
                System.Windows.Forms.DialogResult vrlgConfigSeAusfallReportManuallyInsteadOfBmf = System.Windows.Forms.MessageBox.Show(
                    ClsGlobal.cLanguage.Read("frmConfiguration_questionSecurityDeviceAgainInOrderManuallyOrAutomatically"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (vrlgConfigSeAusfallReportManuallyInsteadOfBmf == System.Windows.Forms.DialogResult.Yes)
                {
                    // Answering No to this confirmation leaves everything unchanged.
                    vrlgConfigSeAusfallReportManuallyInsteadOfBmf = System.Windows.Forms.MessageBox.Show(
                    ClsGlobal.cLanguage.Read("frmConfiguration_questionSecurityDeviceAgainInOrder"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (vrlgConfigSeAusfallReportManuallyInsteadOfBmf == System.Windows.Forms.DialogResult.Yes)
                    {
                        // get webservice data from BMF
                        bool blnIsCanceled = false;
                        // Mode selection is the same as in the failure report: TEST when the test
                        // account flag is set, otherwise ACTIVE.
                        ModusUebermittlung eModusUebermittlung = ModusUebermittlung.ACTIVE;
                        if (ClsGlobal.cConfig.UseWebServiceTestAccount)
                        {
                            System.Windows.Forms.MessageBox.Show("WebService Test Zugang in Verwendung");
                            eModusUebermittlung = ModusUebermittlung.TEST;
                        }
                        string strTeilnehmerId = "";
                        string strBenutzerId = "";
                        string strBenutzerPin = "";
                        string strHerstellerUid = "";
                        // The hex serial of the smart card's signature certificate is sent with
                        // the re-commissioning call further down.
                        string strSignaturCertifikatSerial = ClsGlobal.cConfig.RksvSmartCardObject.SignaturCertifikatSerialHex;
                        string strFinanzOnlineCertificateFile = ClsGlobal.cConfig.FinanzOnlineCertificateFile;
                        // Without the certificate file no dialog is shown and no request is made.
                        if (System.IO.File.Exists(strFinanzOnlineCertificateFile))
                        {
                            // Both arguments are false here, and no reason is read from the dialog
                            // afterwards.
                            using (frmWebServiceBmf dlg = new frmWebServiceBmf(false, false))
                            {
                                dlg.ShowDialog();
                                blnIsCanceled = dlg.IsCanceled;
                                strTeilnehmerId = dlg.TeilnehmerId;
                                strBenutzerId = dlg.BenutzerId;
                                strBenutzerPin = dlg.BenutzerPin;
                                strHerstellerUid = dlg.HerstellerUid;
                            }
                            // Only an uncanceled dialog leads to the database read and the web
                            // service call.
                            if (blnIsCanceled == false)
                            {
                                WebService vrlgSmartCardReInService = new WebService(
                                    eModusUebermittlung, strTeilnehmerId, strBenutzerId, strBenutzerPin, strHerstellerUid, strFinanzOnlineCertificateFile);
                                string strErstellung = "1";
                                string strNachricht = "";
                                string strEncoding = "1";
                                string strDruck = "1";

                                // This current time is replaced by the stored failure end before
                                // it is used, because the request is only sent when that end time
                                // is known.
                                DateTime dtBeginn = DateTime.Now;
                                // if in configuration ending time of smart card failure exists use this as end date for webservice data
                                OleDbConnection oConnFailure = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                                OleDbTransaction oTransFailure = oConnFailure.BeginTransaction();

                                this.Cursor = Cursors.WaitCursor;

                                // The new instance only serves to call
                                // GetLastOpenAusfallZeitpunkt, whose returned object replaces it.
                                // The AES key from the configuration is passed along with the cash
                                // register number.
                                RksvSeRegKasseAusfallZeitpunkt vrlgSeAusfallZeitpunkt = new RksvSeRegKasseAusfallZeitpunkt();
                                vrlgSeAusfallZeitpunkt = vrlgSeAusfallZeitpunkt.GetLastOpenAusfallZeitpunkt(
                                    ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, oConnFailure, oTransFailure);
                                oTransFailure.Commit();
                                oTransFailure.Dispose();
                                oConnFailure.Close();
                                oConnFailure.Dispose();
                                // A missing record, or one whose EndeAusfall is still
                                // DateTime.MinValue, counts as "end not found" and aborts with the
                                // message at the bottom of this block. For example, a failure with
                                // no recorded end sends nothing.
                                if (vrlgSeAusfallZeitpunkt != null && vrlgSeAusfallZeitpunkt.EndeAusfall > DateTime.MinValue)
                                {
                                    // The stored end of the failure becomes the date reported to
                                    // the service.
                                    dtBeginn = vrlgSeAusfallZeitpunkt.EndeAusfall;
                                    // The outcome of this call is read from ResultWebService, not
                                    // from a return value.
                                    vrlgSmartCardReInService.WiederInBetriebNahmeSignatureinheit(
                                        strErstellung, strEncoding, strNachricht, strDruck, strSignaturCertifikatSerial, dtBeginn);

                                    Result vrlgSeReInBetriebResult = vrlgSmartCardReInService.ResultWebService;
                                    if (vrlgSeReInBetriebResult != null)
                                    {
                                        // As in the other handlers, only ReturnCode "0" counts as
                                        // success.
                                        if (vrlgSeReInBetriebResult.ReturnCode == "0")
                                        {
                                            // The state save takes no status argument, unlike the
                                            // failure report. The credentials are saved only after
                                            // it succeeds.
                                            if (ClsGlobal.cConfig.SaveRksvWiederInBetriebNahmeSignatureinheit())
                                            {
                                                // A failure to save the credentials is logged but
                                                // does not change the success message.
                                                if (ClsGlobal.cConfig.SaveRksvWebServiceData(strTeilnehmerId, strBenutzerId, strBenutzerPin))
                                                    ClsLog.Instance.LOG_1("frmConfiguration::cmdSignaturEinheitWiederInBetriebNahme_Click():Webservice data successfully saved.", ClsGlobal.COMPONENT_CONFIGURATION);
                                                else
                                                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdSignaturEinheitWiederInBetriebNahme_Click():Webservice data could not be saved.", ClsGlobal.COMPONENT_CONFIGURATION);
                                                ClsLog.Instance.LOG_1("frmConfiguration::cmdSignaturEinheitWiederInBetriebNahme_Click():Security device is in order again. Successfully reported to BMF and saved to the configuration! Return code: "
                                                + vrlgSeReInBetriebResult.ReturnCode + ", original message: " + vrlgSeReInBetriebResult.OriginalMessage + ", Verification message: " + vrlgSeReInBetriebResult.VerificationMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                                System.Windows.Forms.MessageBox.Show("Die Wiederinbetriebnahme Ihrer Signatureinheit wurde erfolgreich beim Finanzamt gemeldet.", "Verlog", MessageBoxButtons.OK);
                                            }
                                            else
                                            {
                                                // The report was accepted by the service but not
                                                // stored locally, which is logged with all result
                                                // messages.
                                                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdSignaturEinheitWiederInBetriebNahme_Click():Security device is in order again. Successfully reported to BMF but this issue could not be saved to the local configuration. The action is failed! Return code: "
                                                + vrlgSeReInBetriebResult.ReturnCode + ", original message: " + vrlgSeReInBetriebResult.OriginalMessage + ", login message: " + vrlgSeReInBetriebResult.LoginMessage + ", logout message: " + vrlgSeReInBetriebResult.LogoutMessage
                                                + ", Verification message: " + vrlgSeReInBetriebResult.VerificationMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                                System.Windows.Forms.MessageBox.Show("Die Inbetriebnahme Ihrer Signatureinheit wurde erfolgreich beim Finanzamt gemeldet und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", MessageBoxButtons.OK);
                                            }
                                        }
                                        else
                                        {
                                            // On rejection the configuration is left as it was,
                                            // and the service's messages are shown to the user.
                                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdSignaturEinheitWiederInBetriebNahme_Click():Security device is in order again. The reporting of this issue to the BMF failed. Return code: "
                                            + vrlgSeReInBetriebResult.ReturnCode + ", original message: " + vrlgSeReInBetriebResult.OriginalMessage + ", login message: " + vrlgSeReInBetriebResult.LoginMessage + ", logout message: " + vrlgSeReInBetriebResult.LogoutMessage + ", verification message: " + vrlgSeReInBetriebResult.VerificationMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                            System.Windows.Forms.MessageBox.Show("Die Wiederinbetriebnahme Ihrer Signatureinheit konnte beim Finanzamt nicht gemeldet werden!" 
                                                + Environment.NewLine + vrlgSeReInBetriebResult.OriginalMessage + Environment.NewLine + vrlgSeReInBetriebResult.Message
                                                + Environment.NewLine + vrlgSeReInBetriebResult.VerificationMessage,
                                                "Verlog", MessageBoxButtons.OK);
                                        }
                                    }
                                    else
                                    {
                                        // The outcome is unknown, so nothing is saved locally.
                                        ClsLog.Instance.LOG_ERR("frmConfiguration::cmdSignaturEinheitWiederInBetriebNahme_Click():Result of web service function is null. Result has to be checked manually. Check FinanzOnline portal", ClsGlobal.COMPONENT_CONFIGURATION);
                                        System.Windows.Forms.MessageBox.Show("Das Ergebnis der aktuellen WebService Aktion konnte nicht ermittelt werden. Das Ergebnis muss über FinanzOnline überprüft werden!", "Verlog", MessageBoxButtons.OK);
                                    }
                                }
                                else
                                {
                                    // Aborts when no usable failure end was found, so no web
                                    // service call is made.
                                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdSignaturEinheitWiederInBetriebNahme_Click():end of smart card failure not found! Action will be canceled.", ClsGlobal.COMPONENT_CONFIGURATION);
                                    System.Windows.Forms.MessageBox.Show("Ende des Ausfalles Ihrer Signatireinheit konnte nicht ermittelt werden. Die Aktion wird abgebrochen.", "Verlog", MessageBoxButtons.OK);
                                }
                            }
                            else
                            {
                                // Cancel in the credentials dialog only writes a log line.
                                ClsLog.Instance.LOG_1("frmConfiguration::cmdSignaturEinheitWiederInBetriebNahme_Click():Entering of FON data canceled by user!", ClsGlobal.COMPONENT_CONFIGURATION);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdSignaturEinheitWiederInBetriebNahme_Click():FinanzOnline certificate not found. WebService functions can not be used without this certificate file! Current certificate file: "
                                                                    + strFinanzOnlineCertificateFile, ClsGlobal.COMPONENT_CONFIGURATION);
                            System.Windows.Forms.MessageBox.Show("Das Finanzamtszertifikat wurde nicht gefunden! Ohne des Zertifikats kann die Verbindung zum Finanzamt nicht hergestellt werden. Überprüfen Sie Ihre Verlog installation.", "Verlog", MessageBoxButtons.OK);
                        }
                    }
                }
                else
                {
                    // Manual branch: it records re-commissioning locally without contacting the
                    // service or storing credentials.
                    if (ClsGlobal.cConfig.SaveRksvWiederInBetriebNahmeSignatureinheit())
                    {
                        ClsLog.Instance.LOG_1("frmConfiguration::cmdSignaturEinheitWiederInBetriebNahme_Click():Security device is in order again. Issue manually reported to BMF and saved to the configuration!", ClsGlobal.COMPONENT_CONFIGURATION);
                        System.Windows.Forms.MessageBox.Show("Die Wiederinbetriebnahme Ihrer Signatureinheit wurde manuell beim Finanzamt gemeldet.", "Verlog", MessageBoxButtons.OK);
                    }
                    else
                    {
                        // A failed local save is shown to the user as a failed action.
                        ClsLog.Instance.LOG_ERR("frmConfiguration::cmdSignaturEinheitWiederInBetriebNahme_Click():Security device is in order again. Issue manually reported to the BMF but this information could not be saved to the local configuration. The action is failed!", ClsGlobal.COMPONENT_CONFIGURATION);
                        System.Windows.Forms.MessageBox.Show("Die Wiederinbetriebnahme Ihrer Signatureinheit wurde manuell beim Finanzamt gemeldet und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", MessageBoxButtons.OK);
                    }
                }
            }
            else
            {
                this.Cursor = Cursors.Default;
                ClsLog.Instance.LOG_1("frmConfiguration::cmdSignaturEinheitWiederInBetriebNahme_Click():If the security device is in order again, the reporting to the BMF can only be executed if the security device is in one of the folowing states: RKSV_KASSE_NOK or RKSV_SE_NOK! The current state of cash box: "
                    + ClsGlobal.cConfig.RegKasseStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                // The refusal text comes from the language resources, and the log above records
                // the current status.
                System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterSecurityDeviceAgainInOrderReportingCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Runs on every path and restores the cursor set to wait during the web service call.
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Reports that the cash register is back in service. Unlike the other two handlers it is
        /// allowed only in status RKSV_KASSE_NOK, it sends the current time with no reason, and it
        /// reads nothing from the database.
        /// </summary>
        private void cmdRegKasseWiederInBetriebNahme_Click(object sender, System.EventArgs e)
        {
            // Any other status is refused with a log line and an information message.
            if (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_KASSE_NOK)
            {
                // Yes leads to the web service path, and No records the re-commissioning as
                // manually reported.
                System.Windows.Forms.DialogResult vrlgConfigRegKasseReInBetriebReportManuallyInsteadOfBmf = System.Windows.Forms.MessageBox.Show(
                    ClsGlobal.cLanguage.Read("frmConfiguration_questionCashBoxAgainInOrderManuallyOrAutomatically"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (vrlgConfigRegKasseReInBetriebReportManuallyInsteadOfBmf == System.Windows.Forms.DialogResult.Yes)
                {
                    // Answering No to this confirmation ends the handler with no change.
                    vrlgConfigRegKasseReInBetriebReportManuallyInsteadOfBmf = System.Windows.Forms.MessageBox.Show(
                    ClsGlobal.cLanguage.Read("frmConfiguration_questionCashBoxAgainInOrder"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (vrlgConfigRegKasseReInBetriebReportManuallyInsteadOfBmf == System.Windows.Forms.DialogResult.Yes)
                    {
                        // get webservice data from BMF
                        bool blnIsCanceled = false;
                        // Live mode unless the test account flag is set, in which case TEST is
                        // used and announced.
                        ModusUebermittlung eModusUebermittlung = ModusUebermittlung.ACTIVE;
                        if (ClsGlobal.cConfig.UseWebServiceTestAccount)
                        {
                            System.Windows.Forms.MessageBox.Show("WebService Test Zugang in Verwendung");
                            eModusUebermittlung = ModusUebermittlung.TEST;
                        }
                        string strTeilnehmerId = "";
                        string strBenutzerId = "";
                        string strBenutzerPin = "";
                        string strHerstellerUid = "";
                        string strSignaturCertifikatSerial = ClsGlobal.cConfig.RksvSmartCardObject.SignaturCertifikatSerialHex;
                        string strFinanzOnlineCertificateFile = ClsGlobal.cConfig.FinanzOnlineCertificateFile;
                        // A missing certificate file stops the action before any credentials are
                        // asked for.
                        if (System.IO.File.Exists(strFinanzOnlineCertificateFile))
                        {
                            // Same dialog arguments as the security device handler, so no reason
                            // is read.
                            using (frmWebServiceBmf dlg = new frmWebServiceBmf(false, false))
                            {
                                dlg.ShowDialog();
                                blnIsCanceled = dlg.IsCanceled;
                                strTeilnehmerId = dlg.TeilnehmerId;
                                strBenutzerId = dlg.BenutzerId;
                                strBenutzerPin = dlg.BenutzerPin;
                                strHerstellerUid = dlg.HerstellerUid;
                            }
                            // Only when the dialog was not canceled is the request built and sent.
                            if (blnIsCanceled == false)
                            {
                                WebService vrlgCashRegisterReInService = new WebService(
                                    eModusUebermittlung, strTeilnehmerId, strBenutzerId, strBenutzerPin, strHerstellerUid, strFinanzOnlineCertificateFile);
                                string strErstellung = "1";
                                string strNachricht = "";
                                string strEncoding = "1";
                                string strDruck = "1";

                                // The current time is sent as the re-commissioning date.
                                DateTime dtBeginn = DateTime.Now;

                                this.Cursor = Cursors.WaitCursor;
                                // Sends the cash register unique number as a string together with
                                // the fixed strings, and the outcome is read from
                                // ResultWebService.
                                vrlgCashRegisterReInService.WiederInBetriebNahmeRegKasse(
                                    strErstellung, strEncoding, strNachricht, strDruck, 
                                    ClsGlobal.cConfig.CashRegisterUniqueNr.ToString(), dtBeginn);

                                Result vrlgSeFailureResult = vrlgCashRegisterReInService.ResultWebService;
                                // Null means the result could not be determined, and the user is
                                // sent to FinanzOnline to check it.
                                if (vrlgSeFailureResult != null)
                                {
                                    // Success requires ReturnCode "0". Only then is
                                    // SaveRksvWiederInBetriebNahmeRegistrierkasse called, followed
                                    // by the credentials save.
                                    if (vrlgSeFailureResult.ReturnCode == "0")
                                    {
                                        if (ClsGlobal.cConfig.SaveRksvWiederInBetriebNahmeRegistrierkasse())
                                        {
                                            // Failure to store the credentials is only logged.
                                            if (ClsGlobal.cConfig.SaveRksvWebServiceData(strTeilnehmerId, strBenutzerId, strBenutzerPin))
                                                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseWiederInBetriebNahme_Click():Webservice data successfully saved.", ClsGlobal.COMPONENT_CONFIGURATION);
                                            else
                                                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseWiederInBetriebNahme_Click():Webservice data could not be saved.", ClsGlobal.COMPONENT_CONFIGURATION);
                                            ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseWiederInBetriebNahme_Click():Cash box is in order again. Successfully reported to BMF and saved to the configuration! Return code: "
                                            + vrlgSeFailureResult.ReturnCode + ", original message: " + vrlgSeFailureResult.OriginalMessage + ", Verification message: " + vrlgSeFailureResult.VerificationMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                            System.Windows.Forms.MessageBox.Show("Die Inbetriebnahme Ihrer Registrierkasse wurde erfolgreich beim Finanzamt gemeldet.", "Verlog", MessageBoxButtons.OK);
                                        }
                                        else
                                        {
                                            // A service success with a failed local save leaves
                                            // the two sides out of step, which is logged in full
                                            // and shown as an error.
                                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseWiederInBetriebNahme_Click():CashBox is in order again. Successfully reported to BMF but this issue could not be saved to the local configuration. The action is failed! Return code: "
                                            + vrlgSeFailureResult.ReturnCode + ", original message: " + vrlgSeFailureResult.OriginalMessage + ", login message: " + vrlgSeFailureResult.LoginMessage + ", logout message: " + vrlgSeFailureResult.LogoutMessage + ", Verification message: " + vrlgSeFailureResult.VerificationMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                            System.Windows.Forms.MessageBox.Show("Die Inbetriebnahme Ihrer Registrierkasse wurde erfolgreich beim Finanzamt gemeldet und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", MessageBoxButtons.OK);
                                        }
                                    }
                                    else
                                    {
                                        // On rejection nothing is saved, and the service messages
                                        // are shown.
                                        ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseWiederInBetriebNahme_Click():Cash box is in order again. The reporting of this issue to the BMF failed. Return code: "
                                        + vrlgSeFailureResult.ReturnCode + ", original message: " + vrlgSeFailureResult.OriginalMessage + ", login message: " + vrlgSeFailureResult.LoginMessage + ", logout message: " + vrlgSeFailureResult.LogoutMessage + ", verification message: " + vrlgSeFailureResult.VerificationMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                        System.Windows.Forms.MessageBox.Show("Die Inbetriebnahme Ihrer Registrierkasse konnte beim Finanzamt nicht gemeldet werden!"
                                            + Environment.NewLine + vrlgSeFailureResult.OriginalMessage + Environment.NewLine + vrlgSeFailureResult.Message
                                            + Environment.NewLine + vrlgSeFailureResult.VerificationMessage, "Verlog", MessageBoxButtons.OK);
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseWiederInBetriebNahme_Click():Result of web service function is null. Result has to be checked manually. Check FinanzOnline portal", ClsGlobal.COMPONENT_CONFIGURATION);
                                    System.Windows.Forms.MessageBox.Show("Das Ergebnis der aktuellen WebService Aktion konnte nicht ermittelt werden. Das Ergebnis muss über FinanzOnline überprüft werden!", "Verlog", MessageBoxButtons.OK);
                                }
                            }
                            else
                            {
                                // A canceled dialog only writes a log line.
                                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseWiederInBetriebNahme_Click():Entering of FON data canceled by user!", ClsGlobal.COMPONENT_CONFIGURATION);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseWiederInBetriebNahme_Click():FinanzOnline certificate not found. WebService functions can not be used without this certificate file! Current certificate file: "
                                                                    + strFinanzOnlineCertificateFile, ClsGlobal.COMPONENT_CONFIGURATION);
                            System.Windows.Forms.MessageBox.Show("Das Finanzamtszertifikat wurde nicht gefunden! Ohne des Zertifikats kann die Verbindung zum Finanzamt nicht hergestellt werden. Überprüfen Sie Ihre Verlog installation.", "Verlog", MessageBoxButtons.OK);
                        }
                    }
                }
                else
                {
                    // Manual branch: it saves the re-commissioned state locally, with no network
                    // call and no credentials stored.
                    if (ClsGlobal.cConfig.SaveRksvWiederInBetriebNahmeRegistrierkasse())
                    {
                        ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseWiederInBetriebNahme_Click():Cash box is in order again. Issue manually reported to BMF and saved to the configuration!", ClsGlobal.COMPONENT_CONFIGURATION);
                        System.Windows.Forms.MessageBox.Show("Die Inbetriebnahme Ihrer Registrierkasse wurde manuell beim Finanzamt gemeldet.", "Verlog", MessageBoxButtons.OK);
                    }
                    else
                    {
                        // A failed local save is reported as a failed action that needs the
                        // manufacturer.
                        ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseWiederInBetriebNahme_Click():Cash box is in order again. Issue manually reported to the BMF but this information could not be saved to the local configuration. The action is failed!", ClsGlobal.COMPONENT_CONFIGURATION);
                        System.Windows.Forms.MessageBox.Show("Die Inbetriebnahme Ihrer Registrierkasse wurde manuell beim Finanzamt gemeldet und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", MessageBoxButtons.OK);
                    }
                }
            }
            else
            {
                this.Cursor = Cursors.Default;
                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseWiederInBetriebNahme_Click():If the cash box is in order again, the reporting to the BMF can only be executed if the cash box is in the folowing state: RKSV_SE_NOK! The current state of cash box: "
                    + ClsGlobal.cConfig.RegKasseStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                // The refusal text comes from the language resources.
                System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterCashBoxAgainInOrderReportingCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Resets the cursor on every path, including after the wait cursor set before the web
            // service call.
            this.Cursor = Cursors.Default;
        }

		/// <summary>
		/// Opens the PDF report directory in Explorer.
		/// </summary>
		private void cmdOpenPdfRegieReportsDirectory_Click(object sender, System.EventArgs e)
		{
			// A blank or whitespace-only path opens nothing. The check trims, but the untrimmed
			// text is passed on.
			if(this.txtPdfRegieReportsDirectory.Text.Trim().Length>0)
			{
				ClsUtil clsU = new ClsUtil();
				clsU.OpenDirectoryWithExplorer(txtPdfRegieReportsDirectory.Text);
			}
		}

		/// <summary>
		/// Lets the user pick the database backup directory and writes the result straight into the
		/// text box.
		/// </summary>
		private void cmdDatabaseBackupPath_Click(object sender, System.EventArgs e)
		{
			// Any exception from choosing the directory is shown with its message and logged with
			// full details through ClsGlobal.ExpToString, so the form stays open.
			try
			{
				ClsUtil clsU = new ClsUtil();
				this.txtDatabaseBackupPath.Text = clsU.ChooseDirectory();
			}
			catch(Exception ex)
			{
				MessageBox.Show("frmConfiguration::cmdDatabaseBackupPath_Click()::Error: !\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmConfiguration::cmdDatabaseBackupPath_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
			}
		}

	}
}

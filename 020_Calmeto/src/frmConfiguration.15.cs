/*
 * Handles part of the configuration window: the manual check of one signed cash register receipt
 * against the FinanzOnline web service, opening folders, choosing or removing the company logo,
 * selecting all text when a company field gets focus, and picking a default customer. The receipt
 * check moves through three handlers. cmdRegKasseCheckReceipt_Click checks the registration state
 * and the security device, then opens frmSearchRksvReceipts modally. That form raises
 * EventChoosedRksvReceipt or EventCancelRksvReceiptSelection while it is still open.
 * EventChoosedRksvReceipt asks for credentials, sends the receipt's converted code to
 * SyteFen.WebService and, on return code "0", stores state RKSV_IN_USE and the credentials in
 * ClsGlobal.cConfig. Choosing a default customer sets a flag that a background worker clears about
 * two seconds later.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Calmeto.Rksv;
using SyteFen.Container;

namespace Calmeto
{
    public partial class frmConfiguration : AlgoForm
    {
        //-------------------------------------------------------------------------
        #region Private attributes, properties and methods
        //-------------------------------------------------------------------------

        /// <summary>
        /// Check for rksv receipt in finanz online portal (receipt number, cash box identifier, ...).
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void cmdRegKasseCheckReceipt_Click(object sender, EventArgs e)
        {
            // The check is allowed only when the FinanzOnline cash box registration is recorded
            // and the status is RKSV_KASSE_REGISTERED, RKSV_IN_USE, RKSV_KASSE_NOK or RKSV_SE_NOK.
            // For example, the flag true with RKSV_IN_USE passes, but the flag true with any other
            // status, or the flag false with any status, goes to the else branch.
            ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckReceipt_Click():Start check of one of the RKSV receipts...", ClsGlobal.COMPONENT_CONFIGURATION);
            //
            // check if the check of one of the RKSV receipts is allowed
            if (
                ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone &&
                (
                    (
                        ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_KASSE_REGISTERED ||
                        ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_IN_USE ||
                        ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_KASSE_NOK
                    ) ||
                    ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_SE_NOK
                )
            )
            {
                // Both the flag and the status are logged, so the log shows which allowed
                // combination let the check through.
                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckReceipt_Click():Check of receipt is allowed. RksvRegistrationOfCashBoxByFonDone: " + ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone.ToString() + ", state: " + ClsGlobal.cConfig.RegKasseStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckReceipt_Click():Check of the receipt will be executed automatically.", ClsGlobal.COMPONENT_CONFIGURATION);
                //
                // check security device
                if (ClsGlobal.cConfig.CheckSicherheitseinrichtung() && ClsGlobal.cConfig.RksvSmartCardObject.SeStatus == SicherheitseinrichtungStatus.OK)
                {
                    // Reached only when CheckSicherheitseinrichtung returns true and SeStatus is
                    // OK. Because of the short-circuit &&, SeStatus is read for the decision only
                    // after the first check has passed.
                    ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckReceipt_Click():Security device is OK. State: " + ClsGlobal.cConfig.RksvSmartCardObject.SeStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                    //
                    // show a question to the user
                    DialogResult result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_questionCheckReceipt"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Any answer other than Yes ends the handler without opening the search form.
                    // The cursor is still reset at the end of the method.
                    if (result == DialogResult.Yes)
                    {
                        //
                        // user confirm a question
                        ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckReceipt_Click():User confirmed a question. Check of receipt will be executed.", ClsGlobal.COMPONENT_CONFIGURATION);
                        //
                        // Show screen "one rksv receipt can be selected"
                        ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckReceipt_Click():Screen select one rksv receipt will be shown...", ClsGlobal.COMPONENT_CONFIGURATION);
                        // The search form is owned by this window. Its two events are wired before
                        // ShowDialog, so the selection or cancel handler runs while the dialog is
                        // open. ShowDialog returns only after the dialog closes.
                        frmSearchRksvReceipts receipt = new frmSearchRksvReceipts();
                        receipt.Owner = this;
                        receipt.CancelRksvReceiptSelection += new EventHandler(EventCancelRksvReceiptSelection);
                        receipt.ChoosedRksvReceipt += new System.EventHandler<ClsObjectEventArgs>(EventChoosedRksvReceipt);
                        receipt.ShowDialog();
                    }
                }
                else
                {
                    //
                    // security device problem
                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseCheckReceipt_Click():Security device not found or security device is not connected. Status: " + ClsGlobal.cConfig.RksvSmartCardObject.SeStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                    // A missing device and a non-OK status get the same message. The log line
                    // above records the actual SeStatus so the two cases can be told apart.
                    MessageBox.Show("Überprüfen Sie Ihre Sicherheitseinrichtung und stellen Sie fest dass diese in Betrieb ist und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK);
                }
            }
            else
            {
                this.Cursor = Cursors.Default;
                // The log lists the required states and the current status, so a refused check can
                // be traced to the state that blocked it.
                ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseCheckReceipt_Click():The check of start receipt can only be executed if the system has one of following states: RKSV_KASSE_REGISTERED, RKSV_IN_USE, RKSV_KASSE_NOK, RKSV_SE_NOK and the cash box is registered! The current status of cash box: " + ClsGlobal.cConfig.RegKasseStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterCheckOfStartReceiptCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Runs on every path through this handler. EventChoosedRksvReceipt sets the wait
            // cursor and does not reset it, so this is where the cursor returns to default once
            // the modal search dialog has closed.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Cancel of choosing of a rksv receipt .
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void EventCancelRksvReceiptSelection(object sender, EventArgs e)
        {
            // Only informs the user and logs. No configuration value or cash box state changes
            // when the selection is cancelled.
            MessageBox.Show("Die Überprüfung des Beleges wurde abgebrochen!", "Verlog", MessageBoxButtons.OK);
            ClsLog.Instance.LOG_1("frmConfiguration::EventCancelRksvReceiptSelection():The check of rksv receipt is canceled by user!", ClsGlobal.COMPONENT_CONFIGURATION);
        }

        /// <summary>
        /// Event receipt is choosed on screen to select one rksv receipt.
        /// Start of check functionality.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void EventChoosedRksvReceipt(object sender, ClsObjectEventArgs e)
        {
            // The checks run from the outside in: null argument, object type, certificate file,
            // credentials dialog, then receipt package and signature. Each failing level shows its
            // own message and stops before the web service is called.
            if (e != null)
            {
                // Only a BillBookings object is accepted. Any other object in e.Object is reported
                // as an invalid selection and nothing else happens.
                if (e.Object is BillBookings)
                {
                    //
                    // contents object type
                    BillBookings receipt = (BillBookings)e.Object;
                    //
                    // receipt informationen
                    ClsLog.Instance.LOG_1("frmConfiguration::EventChoosedRksvReceipt():Selected rksv receipt-nr: " + receipt.ReceiptPackage.JsonReceiptNr + ", receipt type: " + receipt.ReceiptPackage.JsonTypeOfReceipt + ", customer number: " + receipt.ReceiptPackage.JsonKundenNr, ClsGlobal.COMPONENT_CONFIGURATION);
                    //
                    // FinanzOnline credentials
                    bool isCanceled = false;
                    // Production FinanzOnline is the default. The test account setting switches
                    // the mode before the web service object is built, and the mode cannot change
                    // after that.
                    SyteFen.Container.ModusUebermittlung modusUebermittlung = ModusUebermittlung.FinanzOnline;
                    //
                    // test account?
                    if (ClsGlobal.cConfig.UseWebServiceTestAccount)
                    {
                        // The user is told the test access is active before any credentials are
                        // asked for, so a check against the test endpoint is not mistaken for a
                        // real one.
                        MessageBox.Show("WebService Test Zugang in Verwendung");
                        //
                        // use test account
                        ClsLog.Instance.LOG_1("frmConfiguration::EventChoosedRksvReceipt():web service test account is in use!", ClsGlobal.COMPONENT_CONFIGURATION);
                        modusUebermittlung = ModusUebermittlung.FinanzOnlineTest;
                    }
                    // The credentials start empty and are filled only from the dialog. If the
                    // dialog is cancelled, they are never used or saved.
                    string teilnehmerId = "";
                    string benutzerId = "";
                    string benutzerPin = "";
                    string herstellerUid = "";
                    // The certificate path comes from the configuration and must name an existing
                    // file. Otherwise the credentials dialog is never shown and the certificate
                    // error branch runs instead.
                    string certificateFilePath = ClsGlobal.cConfig.FinanzOnlineCertificateFile;
                    //
                    // check if file exists
                    if (File.Exists(certificateFilePath))
                    {
                        ClsLog.Instance.LOG_1("frmConfiguration::EventChoosedRksvReceipt():Finanzamt certificate exists.", ClsGlobal.COMPONENT_CONFIGURATION);
                        // The credential values and the cancel flag are copied out inside the
                        // using block, before the dialog is disposed. Both constructor flags are
                        // passed as false.
                        using (frmWebServiceBmf fon = new frmWebServiceBmf(false,false))
                        {
                            fon.ShowDialog();
                            isCanceled = fon.IsCanceled;
                            teilnehmerId = fon.TeilnehmerId;
                            benutzerId = fon.BenutzerId;
                            benutzerPin = fon.BenutzerPin;
                            herstellerUid = fon.HerstellerUid;
                        }

                        // A cancelled credentials dialog only logs. Nothing is sent to
                        // FinanzOnline and nothing is saved.
                        if (!isCanceled)
                        {
                            ClsLog.Instance.LOG_1("frmConfiguration::EventChoosedRksvReceipt():FON data entered.", ClsGlobal.COMPONENT_CONFIGURATION);

                            // Web service.
                            SyteFen.WebService webService = new SyteFen.WebService(modusUebermittlung, teilnehmerId, benutzerId, benutzerPin, herstellerUid, certificateFilePath);

                            // The timeouts are passed to BelegPruefung as strings. Login, web
                            // service and receipt check timeouts are "1", and the logout timeout
                            // is left empty.
                            string loginTimeout = "1";
                            string logoutTimeout = "";
                            string webServiceTimeout = "1";
                            string belegpruefungTimeout = "1";

                            ClsLog.Instance.LOG_1("frmConfiguration::EventChoosedRksvReceipt():Get last start receipt...", ClsGlobal.COMPONENT_CONFIGURATION);
                            // The wait cursor covers the web service call. This method never
                            // resets it, so it stays set until the caller resets it.
                            this.Cursor = Cursors.WaitCursor;
                            //
                            // check receipt package
                            if (receipt.ReceiptPackage != null)
                            {
                                // The signature length is measured after Trim, so a
                                // whitespace-only value counts as empty. For example, "   " gives
                                // length 0 and goes to the invalid-signature branch without a web
                                // service call.
                                if(receipt.ReceiptPackage.JwsCompactRepresentation.Trim().Length > 0)
                                {
                                    //
                                    // extract compact representation
                                    string jwsCompactRepresentation = receipt.ReceiptPackage.JwsCompactRepresentation;
                                    // The compact JWS stored with the receipt is converted, and
                                    // the converted string, not the JWS itself, is what
                                    // BelegPruefung sends. Both strings are logged so they can be
                                    // compared later.
                                    string maschinenLesbarerCode = CashBoxUtils.GetQRCodeRepresentationFromJWSCompactRepresentation(jwsCompactRepresentation);
                                    ClsLog.Instance.LOG_1("frmConfiguration::EventChoosedRksvReceipt():jwsCompactRepresentation: " + jwsCompactRepresentation, ClsGlobal.COMPONENT_CONFIGURATION);
                                    ClsLog.Instance.LOG_1("frmConfiguration::EventChoosedRksvReceipt():maschinenLesbarerCode: " + maschinenLesbarerCode, ClsGlobal.COMPONENT_CONFIGURATION);
                                    // get result of webservice 
                                    webService.BelegPruefung(belegpruefungTimeout, webServiceTimeout, loginTimeout, logoutTimeout, maschinenLesbarerCode);
                                    // BelegPruefung's outcome is read afterwards from
                                    // ResultWebService. A null result means the outcome is
                                    // unknown, and the user is sent to check it in the
                                    // FinanzOnline portal.
                                    Result result = webService.ResultWebService;
                                    //
                                    if (result != null)
                                    {
                                        // Only the exact string "0" counts as success. Any other
                                        // code, including an empty one, goes to the failure
                                        // branch, which shows Message, OriginalMessage and
                                        // VerificationMessage together.
                                        if (result.ReturnCode == "0")
                                        {
                                            //
                                            // check is successfull
                                            // save check in local configuration
                                            if (ClsGlobal.cConfig.SaveRksvCheckStartReceiptDetails(KasseStatus.RKSV_IN_USE, true, DateTime.Now))
                                            {
                                                //
                                                // save web service data
                                                if (ClsGlobal.cConfig.SaveRksvWebServiceData(teilnehmerId, benutzerId, benutzerPin))
                                                {
                                                    // The status is saved first, as RKSV_IN_USE with a
                                                    // true flag and the current local time; the
                                                    // credentials are saved only after that. Participant
                                                    // id, user id and PIN are stored, but the
                                                    // manufacturer UID from the dialog is not passed to
                                                    // SaveRksvWebServiceData.
                                                    ClsLog.Instance.LOG_1("frmConfiguration::EventChoosedRksvReceipt():Webservice data successfully saved.", ClsGlobal.COMPONENT_CONFIGURATION);
                                                }
                                                else
                                                {
                                                    ClsLog.Instance.LOG_ERR("frmConfiguration::EventChoosedRksvReceipt():Webservice data could not be saved.", ClsGlobal.COMPONENT_CONFIGURATION);
                                                }
                                                //
                                                // user message
                                                ClsLog.Instance.LOG_1("frmConfiguration::EventChoosedRksvReceipt():Rksv receipt successfully checked! Return code: " + result.ReturnCode + ", original message: " + result.OriginalMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                                // Success is reported whenever the status save
                                                // succeeded, even if saving the credentials failed.
                                                // A failed credential save appears only in the error
                                                // log.
                                                MessageBox.Show("Der RKSV Beleg wurde erfolgreich überprüft. " + result.VerificationMessage, "Verlog", MessageBoxButtons.OK);
                                            }
                                            else
                                            {
                                                ClsLog.Instance.LOG_ERR("frmConfiguration::EventChoosedRksvReceipt():Check of rksv receipt by FinanzOnline could not be saved in the local configuration. The action is failed! Return code: " + result.ReturnCode + ", original message: " + result.OriginalMessage + ", login message: " + result.LoginMessage + ", logout message: " + result.LogoutMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                                // Reached when FinanzOnline accepted the receipt but
                                                // SaveRksvCheckStartReceiptDetails returned false.
                                                // The local status did not change, the credentials
                                                // are not saved, and the user is asked to contact
                                                // the manufacturer.
                                                MessageBox.Show("Der RKSV Beleg wurde erfolgreich von Finanzamt überprüft und das Ergebnis konnte nicht in die Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", MessageBoxButtons.OK);
                                            } 
                                        }
                                        else
                                        {
                                            //
                                            // check failed
                                            ClsLog.Instance.LOG_ERR("frmConfiguration::EventChoosedRksvReceipt():Check of rksv receipt is failed! Return code: " + result.ReturnCode + ", original message: " + result.OriginalMessage + ", login message: " + result.LoginMessage + ", logout message: " + result.LogoutMessage + ", Verification message: " + result.VerificationMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                                            // The failure message shows the service's own texts
                                            // line by line so the user can see why the check
                                            // failed. The log also records the login and logout
                                            // messages.
                                            MessageBox.Show("Die Übeprüfung des RKSV Beleges ist fehlgeschlagen! " + Environment.NewLine + result.Message + Environment.NewLine + result.OriginalMessage + Environment.NewLine + result.VerificationMessage, "Verlog", MessageBoxButtons.OK);
                                        }
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_ERR("frmConfiguration::EventChoosedRksvReceipt():Result of web service function is null. Result has to be checked manually. Check FinanzOnline portal", ClsGlobal.COMPONENT_CONFIGURATION);
                                        // The local configuration is left untouched when the
                                        // result is null, because the outcome of the check is
                                        // unknown.
                                        MessageBox.Show("Das Ergebnis der aktuellen WebService Aktion konnte nicht ermittelt werden. Das Ergebnis muss über FinanzOnline überprüft werden!", "Verlog", MessageBoxButtons.OK);
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("frmConfiguration::EventChoosedRksvReceipt():Receipt package is invalid. The length of the JwsCompactRepresentation is 0!", ClsGlobal.COMPONENT_CONFIGURATION);
                                    // An empty signature stops the action before the web service
                                    // is called. No status or credentials are saved.
                                    MessageBox.Show("Der ermittlte RKSV Beleg ist ungültig. Die Länge der Signatur ist 0. Die Aktion wird abgebrochen!", "Verlog", MessageBoxButtons.OK);
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("frmConfiguration::EventChoosedRksvReceipt():Receipt package is invalid!", ClsGlobal.COMPONENT_CONFIGURATION);
                                // A receipt without a package is rejected at the same point, after
                                // the wait cursor has already been set.
                                MessageBox.Show("Der ermittlte RKSV Beleg ist ungültig. Die Aktion wird abgebrochen!", "Verlog", MessageBoxButtons.OK);
                            }
                        }
                        else
                        {
                            // Cancelling the credentials dialog is logged only. The user sees no
                            // further message.
                            ClsLog.Instance.LOG_1("frmConfiguration::EventChoosedRksvReceipt():Entering of FON data canceled by user!", ClsGlobal.COMPONENT_CONFIGURATION);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmConfiguration::EventChoosedRksvReceipt():FinanzOnline certificate not found. WebService functions can not be used without this certificate file! Current certificate file: " + certificateFilePath, ClsGlobal.COMPONENT_CONFIGURATION);
                        // Without the certificate file, no web service object is created and no
                        // credentials are asked for. The log records the path that was checked.
                        MessageBox.Show("Das Finanzamtszertifikat wurde nicht gefunden! Ohne des Zertifikats kann die Verbindung zum Finanzamt nicht hergestellt werden. Überprüfen Sie Ihre Verlog installation.", "Verlog", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    // The user sees a message and the log gets an entry. The search form is not
                    // reopened from here.
                    MessageBox.Show("Ausgewählter Beleg ist ungültig! Wiederholen Sie die Auswahl des Beleges.", "Verlog", MessageBoxButtons.OK);
                    ClsLog.Instance.LOG_1("frmConfiguration::EventChoosedRksvReceipt():The selected rksv receipt is invalid (not BillBookings object)!", ClsGlobal.COMPONENT_CONFIGURATION);
                }
            }
            else
            {
                // A null argument is handled the same way as a wrong object type: a message and a
                // log entry, with no check started.
                MessageBox.Show("Ausgewählter Beleg ist null! Wiederholen Sie die Auswahl des Beleges.", "Verlog", MessageBoxButtons.OK);
                ClsLog.Instance.LOG_1("frmConfiguration::EventChoosedRksvReceipt():The selected rksv receipt is invalid (null)!", ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Open database directory.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void cmdOpenDatabaseDirectory_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank or whitespace-only path does nothing. Otherwise only the folder part of
                // the path is opened; for example, a text of dir\verlog.db opens dir.
                if (txtDbAbsPath.Text.Trim().Length > 0)
                {
                    ClsUtil util = new ClsUtil();
                    util.OpenDirectoryWithExplorer(Path.GetDirectoryName(txtDbAbsPath.Text));
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or opening the folder path is shown to the user and
                // logged with its full details through ExpToString.
                MessageBox.Show("frmConfiguration::cmdOpenDatabaseDirectory_Click()::Error::" + ex.Message + "\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdOpenDatabaseDirectory_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Text company address is entered.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void txtCompanyAddress_Enter(object sender, EventArgs e)
        {
            // Selecting the whole text when the field gets focus lets the user replace it just by
            // typing. SelectionLength uses the current text length, so an empty field selects
            // nothing.
            txtCompanyAddress.SelectionStart = 0;
            txtCompanyAddress.SelectionLength = txtCompanyAddress.Text.Length;
        }

        /// <summary>
        /// Text company zip is entered.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void txtCompanyZip_Enter(object sender, EventArgs e)
        {
            // Same select-all-on-focus for the zip field.
            txtCompanyZip.SelectionStart = 0;
            txtCompanyZip.SelectionLength = txtCompanyZip.Text.Length;
        }

        /// <summary>
        /// Text company place is entered.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void txtCompanyPlace_Enter(object sender, EventArgs e)
        {
            // Same select-all-on-focus for the place field.
            txtCompanyPlace.SelectionStart = 0;
            txtCompanyPlace.SelectionLength = txtCompanyPlace.Text.Length;
        }

        /// <summary>
        /// Text company bank name is entered.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void txtCompanyBankName_Enter(object sender, EventArgs e)
        {
            // Same select-all-on-focus for the bank name field.
            txtCompanyBankName.SelectionStart = 0;
            txtCompanyBankName.SelectionLength = txtCompanyBankName.Text.Length;
        }

        /// <summary>
        /// Text company iban is entered.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void txtCompanyIban_Enter(object sender, EventArgs e)
        {
            // Same select-all-on-focus for the IBAN field.
            txtCompanyIban.SelectionStart = 0;
            txtCompanyIban.SelectionLength = txtCompanyIban.Text.Length;
        }

        /// <summary>
        /// Text company bic is entered.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void txtCompanyBic_Enter(object sender, EventArgs e)
        {
            // Same select-all-on-focus for the BIC field.
            txtCompanyBic.SelectionStart = 0;
            txtCompanyBic.SelectionLength = txtCompanyBic.Text.Length;
        }

        /// <summary>
        /// Text company phone is entered.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void txtCompanyPhone_Enter(object sender, EventArgs e)
        {
            // Same select-all-on-focus for the phone field.
            txtCompanyPhone.SelectionStart = 0;
            txtCompanyPhone.SelectionLength = txtCompanyPhone.Text.Length;
        }

        /// <summary>
        /// Text company mobile is entered.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void txtCompanyMobile_Enter(object sender, EventArgs e)
        {
            // Same select-all-on-focus for the mobile field.
            txtCompanyMobile.SelectionStart = 0;
            txtCompanyMobile.SelectionLength = txtCompanyMobile.Text.Length;
        }

        /// <summary>
        /// Text company fax is entered.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void txtCompanyFax_Enter(object sender, EventArgs e)
        {
            // Same select-all-on-focus for the fax field.
            txtCompanyFax.SelectionStart = 0;
            txtCompanyFax.SelectionLength = txtCompanyFax.Text.Length;
        }

        /// <summary>
        /// Text company mail is entered.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void txtCompanyMail_Enter(object sender, EventArgs e)
        {
            // Same select-all-on-focus for the mail field.
            txtCompanyMail.SelectionStart = 0;
            txtCompanyMail.SelectionLength = txtCompanyMail.Text.Length;
        }

        /// <summary>
        /// Text company webaddress is entered.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void txtCompanyWebAddress_Enter(object sender, EventArgs e)
        {
            // Same select-all-on-focus for the web address field.
            txtCompanyWebAddress.SelectionStart = 0;
            txtCompanyWebAddress.SelectionLength = txtCompanyWebAddress.Text.Length;
        }

        /// <summary>
        /// Text company ust-nr. is entered.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void txtCompanyUstNr_Enter(object sender, EventArgs e)
        {
            // Same select-all-on-focus for the VAT number field.
            txtCompanyUstNr.SelectionStart = 0;
            txtCompanyUstNr.SelectionLength = txtCompanyUstNr.Text.Length;
        }

        /// <summary>
        /// Text company identifier is entered.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void txtCompanyId_Enter(object sender, EventArgs e)
        {
            // Same select-all-on-focus for the company identifier field.
            txtCompanyId.SelectionStart = 0;
            txtCompanyId.SelectionLength = txtCompanyId.Text.Length;
        }

        /// <summary>
        /// Text company owner is entered.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void txtCompanyOwner_Enter(object sender, EventArgs e)
        {
            // Same select-all-on-focus for the owner field.
            txtCompanyOwner.SelectionStart = 0;
            txtCompanyOwner.SelectionLength = txtCompanyOwner.Text.Length;
        }

        /// <summary>
        /// Choose logo.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void cmdChooseLogo_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            // Only JPEG, GIF and PNG files are listed. The text before the bar is the label shown
            // in the dialog, and the part after it is the list of patterns separated by
            // semicolons.
            fd.Filter = "Bilder (*.jpg, *.jpeg, *.jpe, *.gif, *.png) | *.jpg; *.jpeg; *.jpe; *.gif; *.png";

            if (fd.ShowDialog() == DialogResult.OK)
            {
                // The chosen image replaces the preview immediately. Cancelling the dialog leaves
                // the current logo in place, and nothing is written to the configuration here.
                Bitmap bmp = new Bitmap(fd.FileName);
                picCompanyLogo.Image = bmp;
            }
        }

        /// <summary>
        /// Remove current picture.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void cmdRemoveLogo_Click(object sender, EventArgs e)
        {
            // The user must confirm because, as the message says, templates no longer show a logo
            // once it is removed. The preview is cleared only on Yes.
            DialogResult result = MessageBox.Show("Wenn Sie das Logo entfernen, wird das Logo in Ihren Vorlagen nicht mehr dargestellt." + Environment.NewLine + "Möchten Sie das Logo des Unternehmens entfernen?", "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                picCompanyLogo.Image = null;
            }
        }

        /// <summary>
        /// Open explorer with verlog log files and other analyse needed files (uploaded or downloaded from or to a web service).
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void cmdPrepareAnalyseFiles_Click(object sender, EventArgs e)
        {
            try
            {
                // The log folder is opened only if it exists. A missing folder is skipped
                // silently, with no message and no log entry.
                if (Directory.Exists(ClsGlobal.cConfig.VerlogLogFileFolderPath))
                {
                    ClsUtil util = new ClsUtil();
                    util.OpenDirectoryWithExplorer(ClsGlobal.cConfig.VerlogLogFileFolderPath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmConfiguration::cmdPrepareAnalyseFiles_Click()::Error::" + ex.Message + "\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdPrepareAnalyseFiles_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Search customer.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void CmdSearchCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                // disable search button
                cmdSearchDefaultCustomer.Enabled = false;

                // Show is non-modal and returns at once. The search button is therefore re-enabled
                // right after the search window opens, not after it closes, and the chosen
                // customer arrives later through ChoosedCustomer.
                frmSearchCustomer searching = new frmSearchCustomer();
                searching.Owner = this;
                searching.ChoosedCustomer += new System.EventHandler<ClsObjectEventArgs>(SetSearchedCustomerToComboBox);
                searching.Show();

                // enable search button
                cmdSearchDefaultCustomer.Enabled = true;
            }
            catch (Exception ex)
            {
                // enable search button
                cmdSearchDefaultCustomer.Enabled = true;

                ClsLog.Instance.LOG_ERR("frmConfigurationDetails::cmdSearchCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Choose searched customer
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void SetSearchedCustomerToComboBox(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    // Only selections raised with ShowForUpdate are applied. Any other state is
                    // ignored without a message or log entry.
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        try
                        {
                            // The flag is set before DefaultCustomer changes. It stays true for
                            // about two seconds: bgw_DoWork sleeps 2000 ms, then
                            // bgw_RunWorkerCompleted sets it back to false.
                            customerChoosedFromSearchScreen = true;

                            // The selected customer is written straight into the global
                            // configuration. The text box shows the customer's ToString text, not
                            // a separately formatted number.
                            ClsGlobal.cConfig.DefaultCustomer = (ClsCustomer)e.Object;
                            txtDefaultCustomerNr.Text = ClsGlobal.cConfig.DefaultCustomer.ToString();


                            // A new worker is started for each selection. Two selections in quick
                            // succession start two workers, and the first one to finish clears the
                            // flag.
                            BackgroundWorker bgw = new BackgroundWorker();
                            bgw.DoWork+=new DoWorkEventHandler(bgw_DoWork);
                            bgw.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);
                            bgw.RunWorkerAsync();
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                else
                {
                    // A selection event without an object is logged as a usage error. No message
                    // is shown and the configuration stays unchanged.
                    ClsLog.Instance.LOG_ERR("frmConfiguration::SetSearchedCustomerToComboBox()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_CONFIGURATION);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmConfiguration::SetSearchedCustomerToComboBox()::Error: Display of searched customer in the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::SetSearchedCustomerToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Ready
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The worker was started from a UI event handler, so RunWorkerCompleted is raised back
            // on the UI thread. The field is therefore reset on the same thread that set it.
            customerChoosedFromSearchScreen = false;
        }

        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // The sleep runs on a thread-pool thread, so the window stays responsive during the
            // two-second delay.
            Thread.Sleep(2000);
        }

        /// <summary>
        /// Default customer is in use enable disable textbox and search button.
        /// </summary>
        /// <param name="sender">Object that cause event.</param>
        /// <param name="e">Information about event.</param>
        private void ChkDefaultCustomerInUse_CheckedChanged(object sender, EventArgs e)
        {
            // The customer number box is disabled in both branches, so a default customer can be
            // set only through the search button. That button is enabled only while the checkbox
            // is ticked.
            if (chkDefaultCustomerInUse.Checked)
            {
                txtDefaultCustomerNr.Enabled = false;
                cmdSearchDefaultCustomer.Enabled = true;
            }
            else
            {
                txtDefaultCustomerNr.Enabled = false;
                cmdSearchDefaultCustomer.Enabled = false;
            }
        }
        #endregion
        //-------------------------------------------------------------------------

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // This is the usual designer cleanup. The designer-created components are disposed
            // only when Dispose is called explicitly, not from a finalizer, and base.Dispose runs
            // in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Takes the signature unit out of service with FinanzOnline when the user presses the matching
 * configuration button. The handler first checks the register status kept in ClsGlobal.cConfig. It
 * then either calls the SyteFen web service with credentials entered in frmWebServiceBmf, or only
 * records that the unit was unregistered by hand. After a successful call it saves the credentials
 * and the new status back into ClsGlobal.cConfig and writes a journal entry through
 * WriteJournalForFinanzamtActions. Every outcome is logged through ClsLog and shown in a
 * MessageBox.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Calmeto;

public partial class frmConfiguration : AlgoForm
{
	/// <summary>
	/// Runs two user questions, the web service call and the local status update in that order, so
	/// no status is saved before the remote result is known.
	/// </summary>
	private void cmdRegKasseSeDeaktivieren_Click(object sender, EventArgs e)
	{
		// Only these five status values allow unregistering; any other status goes straight to the
		// information message in the final else branch.
		if(ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_IN_USE ||
			ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_KASSE_NOK ||
			ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_SE_NOK ||
			ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_KASSE_REGISTERED ||
			ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_SE_REGISTERED )
		{
			DialogResult Result;
			// Answering No here does not cancel; it means the unit was already unregistered by
			// hand and leads to the local-only branch further down.
			Result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_questionUnregisterSecurityDeviceManuallyOrAutomatically"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (Result == DialogResult.Yes) //Abmelden von der FinanzOnline
			{
				// Second confirmation for the web service path; answering No ends the handler
				// without logging or changing anything.
				Result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_questionUnregisterSecurityDevice"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (Result == DialogResult.Yes)
				{
          bool bCanceld = false;
          // The production endpoint is the default and is replaced by the test endpoint only when
          // the configuration flag for the test account is set.
          var cModus = SyteFen.Container.ModusUebermittlung.PRODUKTION;
          if (ClsGlobal.cConfig.UseWebServiceTestAccount)
          {
            MessageBox.Show("WebService Test Zugang in Verwendung");
            cModus = SyteFen.Container.ModusUebermittlung.ENTWICKLUNG_TEST;
          }
          string sTn = "";
          string sBn = "";
          string sPin = "";
          string sHersteller = "";
          // The serial of the smart card's signature certificate is what identifies the signature
          // unit to the web service call below.
          string sSignaturCert = ClsGlobal.cConfig.RksvSmartCardObject.SignaturCertifikatSerialHex;
          // This default reason only remains if the certificate file is missing; otherwise the
          // dialog's answer always overwrites it.
          var cAbmeldeGrund = SyteFen.Container.AusserBetriebNahmeSeOderRegKasse.ANGEREGTE_ABMELDUNG; //Abmelden wird von Verlog initiiert.
          string sFonCert = ClsGlobal.cConfig.FinanzOnlineCertificateFile;
          // Without the FinanzOnline certificate file no connection is attempted; the error branch
          // reports the configured path.
          if (File.Exists(sFonCert))
          {
            // All dialog values are copied into locals inside the using block, because the dialog
            // is disposed once the block ends.
            using (frmWebServiceBmf BMF = new frmWebServiceBmf(false, true))
            {
              BMF.ShowDialog();
              bCanceld = BMF.IsCanceled;
              sTn = BMF.TeilnehmerId;
              sBn = BMF.BenutzerId;
              sPin = BMF.BenutzerPin;
              sHersteller = BMF.HerstellerUid;
              // Only the exact string "DEFEKT" selects the defective reason; any other value,
              // including an empty one, counts as an anticipated unregistration.
              if (BMF.BegruendungAusfallAbmeldung == "DEFEKT")
                cAbmeldeGrund = SyteFen.Container.AusserBetriebNahmeSeOderRegKasse.DEFEKTHAFTE_ABMELDUNG; //Kasse ist defekt.
              else
                cAbmeldeGrund = SyteFen.Container.AusserBetriebNahmeSeOderRegKasse.ANGEREGTE_ABMELDUNG; //Abmelden wird von Verlog initiiert.

            }
            // A cancelled dialog sends nothing and changes no configuration; it is only logged.
            if (!bCanceld)
            {
              SyteFen.WebService cWeb = new SyteFen.WebService(cModus, sTn, sBn, sPin, sHersteller, sFonCert);
              // These identifiers are passed as fixed values, with an empty signature-unit
              // identifier, rather than being read from the configuration.
              string sLocalKasseShortname = "1";
              string sSicherheitseinrichtungsIdentifier = "";
              string sBetriebsstandortId = "1";
              string sKassenNr = "1";
              // The wait cursor set here is reset at the end of the method, whichever branch runs.
              Cursor = Cursors.WaitCursor;
              SyteFen.Container.Result cResult = null;
              // The call returns nothing that is used here; its outcome is read afterwards from
              // the ResultWebService property.
              cWeb.AusserBetriebNahmeSignatureinheit(sLocalKasseShortname, sBetriebsstandortId, sSicherheitseinrichtungsIdentifier, sKassenNr, sSignaturCert, cAbmeldeGrund);
              cResult = cWeb.ResultWebService;
              // A null result means the outcome is unknown, so no local state is changed and the
              // user must check FinanzOnline directly.
              if (cResult != null)
              {
                // The return code is compared as a string; every value other than "0" is handled
                // as a failed unregistration.
                if (cResult.ReturnCode == "0") //Erfolgreich abgemeldet.
                {
                  // Credentials are stored only after a successful call; a failed save is logged
                  // but does not stop the status update that follows.
                  if (ClsGlobal.cConfig.SaveRksvWebServiceData(sTn, sBn, sPin))
                    ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeDeaktivieren_Click():Webservice data successfully saved.", ClsGlobal.COMPONENT_CONFIGURATION);
                  else
                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeDeaktivieren_Click():Webservice data could not be saved.", ClsGlobal.COMPONENT_CONFIGURATION);
                  // With the manual-registration flag set and one of these three states, the
                  // current status is saved unchanged. Other combinations, such as
                  // RKSV_KASSE_REGISTERED, match neither branch, so a successful call then only
                  // saves the credentials.
                  if (ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone &&
                    (ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_IN_USE || ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_KASSE_NOK ||
                     ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_SE_NOK)) //Wenn manuelle Registrierung durchgeführt wurde.
                  {
                    ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeDeaktivieren_Click():Security device successfully unregistered! Return code: " + cResult.ReturnCode + ", original message: " + cResult.OriginalMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                    // Passing the current status keeps the register state as it is; the return
                    // value only decides which journal text and message follow.
                    if (ClsGlobal.cConfig.SaveRksvUnRegistrationOfSecurityDeviceByFonDetails(ClsGlobal.cConfig.RegKasseStatus))
                    {
                      string sJournalHeader = "Ihre Signatureinheit wurde erfolgreich beim Finanzamt abgemeldet.";
                      string sJournalMessage = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr;
                      string sJournalData = "";
                      // The journal entry records the outcome with the cash register number; no
                      // extra data is attached on success.
                      WriteJournalForFinanzamtActions(sJournalHeader, sJournalMessage, sJournalData);
                      ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeDeaktivieren_Click():Security device successfully unregistered! Return code: " + cResult.ReturnCode + ", original message: " + cResult.OriginalMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                      MessageBox.Show("Ihre Signatureinheit wurde erfolgreich beim Finanzamt abgemeldet.", "Verlog", MessageBoxButtons.OK);
                    }
                    else
                    {
                      // Here FinanzOnline already has the unit unregistered but the local
                      // configuration does not, so the journal and the user are told to contact
                      // the manufacturer.
                      string sJournalHeader = "Die Signatureinheit wurde erfolgreich beim Finanzamt abgemeldet und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!";
                      string sJournalMessage = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr;
                      string sJournalData = "";
                      WriteJournalForFinanzamtActions(sJournalHeader, sJournalMessage, sJournalData);
                      ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeDeaktivieren_Click():Unregistation of security device by FinanzOnline could not be saved in the local configuration. The action is failed! Return code: " + cResult.ReturnCode + ", original message: " + cResult.OriginalMessage + ", login message: " + cResult.LoginMessage + ", logout message: " + cResult.LogoutMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                      MessageBox.Show("Die Signatureinheit wurde erfolgreich beim Finanzamt abgemeldet und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", MessageBoxButtons.OK);
                    }
                  }
                  else if (!ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone && ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_SE_REGISTERED) //Wenn automatische Registrierung durchgeführt wurde.
                  {
                    // After automatic registration a successful unregistration sets the status
                    // back to RKSV_INITIALIZED.
                    if (ClsGlobal.cConfig.SaveRksvUnRegistrationOfSecurityDeviceByFonDetails(Rksv.KasseStatus.RKSV_INITIALIZED))
                    {
                      string sJournalHeader = "Ihre Signatureinheit wurde erfolgreich beim Finanzamt abgemeldet.";
                      string sJournalMessage = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr;
                      string sJournalData = "";
                      WriteJournalForFinanzamtActions(sJournalHeader, sJournalMessage, sJournalData);
                      ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeDeaktivieren_Click():Security device successfully unregistered! Return code: " + cResult.ReturnCode + ", original message: " + cResult.OriginalMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                      MessageBox.Show("Ihre Signatureinheit wurde erfolgreich beim Finanzamt abgemeldet.", "Verlog", MessageBoxButtons.OK);
                    }
                    else
                    {
                      // Same mismatch as in the manual-registration case: done remotely but not
                      // saved locally.
                      string sJournalHeader = "Die Signatureinheit wurde erfolgreich beim Finanzamt abgemeldet und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!";
                      string sJournalMessage = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr;
                      string sJournalData = "";
                      WriteJournalForFinanzamtActions(sJournalHeader, sJournalMessage, sJournalData);
                      ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeDeaktivieren_Click():Unregistation of security device by FinanzOnline could not be saved in the local configuration. The action is failed! Return code: " + cResult.ReturnCode + ", original message: " + cResult.OriginalMessage + ", login message: " + cResult.LoginMessage + ", logout message: " + cResult.LogoutMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                      MessageBox.Show("Die Signatureinheit wurde erfolgreich beim Finanzamt abgemeldet und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", MessageBoxButtons.OK);
                    }
                  }
                }
                else //Abmeldung nicht durchgeführt!
                {
                  // Failure path: nothing is saved to the configuration, only the journal, the log
                  // and the message record the attempt.
                  string sJournalHeader = "Ihre Signatureinheit konnte nicht abgemeldet werden!";
                  string sJournalMessage = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr;
                  string sJournalData = "";
                  // The journal data keeps at most 255 characters; a 300-character message is
                  // stored as characters 0 to 254, while the log and message box get the full
                  // text.
                  if (cResult.OriginalMessage.Length > 255)
                    sJournalData = cResult.OriginalMessage.Substring(0, 255);
                  else
                    sJournalData = cResult.OriginalMessage;
                  WriteJournalForFinanzamtActions(sJournalHeader, sJournalMessage, sJournalData);
                  ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeDeaktivieren_Click():Unregister of security device is failed! Return code: " + cResult.ReturnCode + ", original message: " + cResult.OriginalMessage + ", login message: " + cResult.LoginMessage + ", logout message: " + cResult.LogoutMessage + ", verification message: " + cResult.VerificationMessage, ClsGlobal.COMPONENT_CONFIGURATION);
                  // The user sees the untruncated original message together with the general and
                  // verification messages.
                  MessageBox.Show("Ihre Signatureinheit konnte nicht abgemeldet werden!" + Environment.NewLine + cResult.OriginalMessage + Environment.NewLine + cResult.Message + Environment.NewLine + cResult.VerificationMessage, "Verlog", MessageBoxButtons.OK);
                }
              }
              else
              {
                // The log asks for a manual check because it is unknown whether FinanzOnline
                // processed the request.
                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeDeaktivieren_Click():Result of web service function is null. Result has to be checked manually. Check FinanzOnline portal", ClsGlobal.COMPONENT_CONFIGURATION);
                MessageBox.Show("Das Ergebnis der aktuellen WebService Aktion konnte nicht ermittelt werden. Das Ergebnis muss über FinanzOnline überprüft werden!", "Verlog", MessageBoxButtons.OK);
              }
            }
            else
            {
              // Cancelling the credentials dialog ends the action with only this log entry.
              ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeDeaktivieren_Click():Entering of FON data canceled by user!", ClsGlobal.COMPONENT_CONFIGURATION);
            }
          }
          else
          {
            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeDeaktivieren_Click():FinanzOnline certificate not found. WebService functions can not be used without this certificate file! Current certificate file: " + sFonCert, ClsGlobal.COMPONENT_CONFIGURATION);
            MessageBox.Show("Das Finanzamtszertifikat wurde nicht gefunden! Ohne des Zertifikats kann die Verbindung zum Finanzamt nicht hergestellt werden. Überprüfen Sie Ihre Verlog installation.", "Verlog", MessageBoxButtons.OK);
          }
        }
			}
			else //Manuell vom Finanzamt abgemeldet
			{
				// For a manually registered register the unit's status needs no change, so nothing
				// is saved and the user is only informed.
				if (ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone && (ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_IN_USE ||
					ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_KASSE_NOK || ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_SE_NOK)) //Wenn manuelle Registrierung durchgeführt wurde.
				{
					ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeDeaktivieren_Click():Security device manually unregistered! Status change not neccessary.", ClsGlobal.COMPONENT_CONFIGURATION);
					MessageBox.Show("Ihre Signatureinheit wurde manuell beim Finanzamt abgemeldet. Eine Statusänderung im Verlog nicht notwendig.", "Verlog", MessageBoxButtons.OK);
				}
				else if (!ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone && ClsGlobal.cConfig.RegKasseStatus == Rksv.KasseStatus.RKSV_SE_REGISTERED) //Wenn automatische Registrierung durchgeführt wurde.
				{
					// For an automatic registration the status is reset to RKSV_INITIALIZED
					// locally, without any web service call.
					if (ClsGlobal.cConfig.SaveRksvUnRegistrationOfSecurityDeviceByFonDetails(Rksv.KasseStatus.RKSV_INITIALIZED))
					{
						ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeDeaktivieren_Click():Security device manually unregistered! Status saved in the configuration.", ClsGlobal.COMPONENT_CONFIGURATION);
						MessageBox.Show("Ihre Signatureinheit wurde manuell beim Finanzamt abgemeldet. Die Statusänderung gespeichert.", "Verlog", MessageBoxButtons.OK);
					}
					else
					{
						// A failed save leaves the old status in the configuration even though the
						// unit is already unregistered with FinanzOnline.
						ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeDeaktivieren_Click():Statuch changing  in the lokally configuratin not possible. The action is failed!", ClsGlobal.COMPONENT_CONFIGURATION);
						MessageBox.Show("Die Signatureinheit wurde manuell beim Finanzamt abgemeldet und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", MessageBoxButtons.OK);
					}
				}
			}

		}
		else
		{
      Cursor = Cursors.Default;
      ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeDeaktivieren_Click():Unregister of security device can only be executed if the security device is in one of the folowing states: RKSV_IN_USE, RKSV_KASSE_NOK, RKSV_SE_NOK! The status of cash box: " + ClsGlobal.cConfig.RegKasseStatus, ClsGlobal.COMPONENT_CONFIGURATION);
			// The text shown comes from the language resource, while the log entry above carries
			// the current status for diagnosis.
			MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterUnregisterSecurityDeviceCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
    // Restores the cursor on every path, including after the wait cursor set before the web
    // service call.
    Cursor = Cursors.Default;
  }
}

/*
 * Registers the cash register's signature device with the FinanzOnline web service, or records
 * that it was registered manually, when the user clicks the button. The handler first checks the
 * persisted registration flag and the cash-box status in ClsGlobal.cConfig. It then asks whether
 * to register automatically or to record a manual registration. The automatic path needs a working
 * security device, a second confirmation, an existing certificate file and credentials from a
 * dialog before it calls the web service. Depending on the result it saves the new status and the
 * credentials, writes a journal entry through WriteJournalForFinanzamtActions and informs the
 * user.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Calmeto.Rksv;

namespace Calmeto
{
	public partial class frmConfiguration : AlgoForm
	{
		/// <summary>
		/// Every path ends at the final cursor reset; nothing is returned, and all outcomes are
		/// reported only through the log, message boxes, saved configuration and journal entries.
		/// </summary>
		private void cmdRegKasseSeAnmelden_Click(Object eventSender, EventArgs eventArgs)
		{
			ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeAnmelden_Click():Start of registation of security device...", ClsGlobal.COMPONENT_CONFIGURATION);
			// Once the flag is set, the handler only reports that the device is already
			// registered; no status or state test below is reached.
			if (!ClsGlobal.cConfig.RksvRegistrationOfSecurityDeviceByFonIsDone)
			{
				ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeAnmelden_Click():security device not yet registered.", ClsGlobal.COMPONENT_CONFIGURATION);
					// Since && binds tighter than ||, the handler proceeds when the status is
					// RKSV_IN_USE or RKSV_KASSE_REGISTERED whatever the flag is, or when the cash
					// box is not yet registered and the status is RKSV_INITIALIZED or
					// RKSV_SE_REGISTERED. For example, flag true with status RKSV_INITIALIZED
					// falls through to the refusal branch below.
					if (!ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone && (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_INITIALIZED || ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_SE_REGISTERED) || (ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone && ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_KASSE_REGISTERED) || ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_IN_USE || ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_KASSE_REGISTERED)
					{
						ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeAnmelden_Click():The initialization of cash box is done. Security device can be registered.", ClsGlobal.COMPONENT_CONFIGURATION);
						// Yes leads to the automatic web-service registration; No leads to the
						// branch that only records a manual registration.
						System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_questionRegisterSecurityDeviceManuallyOrAutomatically"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (result == System.Windows.Forms.DialogResult.Yes)
						{
							ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeAnmelden_Click():User confirmed first question.", ClsGlobal.COMPONENT_CONFIGURATION);
							// Both the device check and an OK card status are required; otherwise
							// the user is asked to check the device and repeat the action.
							if (ClsGlobal.cConfig.CheckSicherheitseinrichtung() && ClsGlobal.cConfig.RksvSmartCardObject.SeStatus == SicherheitseinrichtungStatus.OK)
							{
								ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeAnmelden_Click():security device and chipcard is ok. Status: " + ClsGlobal.cConfig.RksvSmartCardObject.SeStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
								// A No on this second confirmation ends the handler without any
								// message or log entry.
								result = System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_questionRegisterSecurityDevice"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
								if (result == System.Windows.Forms.DialogResult.Yes)
								{
									ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeAnmelden_Click():User confirmed second question.", ClsGlobal.COMPONENT_CONFIGURATION);
									var isCanceled = false;
									// Production is the default; the test endpoint is used only
									// when the configuration asks for the test account, and the
									// user is told so.
									SyteFen.Container.ModusUebermittlung transmissionMode = SyteFen.Container.ModusUebermittlung.Produktion;
									if (ClsGlobal.cConfig.UseWebServiceTestAccount)
									{ // webservice
										System.Windows.Forms.MessageBox.Show("WebService Test Zugang in Verwendung");
										transmissionMode = SyteFen.Container.ModusUebermittlung.Test;
									}


									// The credentials start empty and are filled only from the
									// dialog; they are passed unchanged to the web service and
									// later saved.
									string strTeilnehmerId = "";
									string strBenutzerId = "";
									string strBenutzerPin = "";
									string strHerstellerUid = "";
									string strCertFilePath = ClsGlobal.cConfig.FinanzOnlineCertificateFile;

									// The certificate path is both checked here and handed to the
									// web service constructor, so a missing file stops the process
									// before any dialog or network call.
									if (System.IO.File.Exists(strCertFilePath))
									{
										ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeAnmelden_Click():BMF certificate exists.", ClsGlobal.COMPONENT_CONFIGURATION);

										// The entered values are copied out inside the using
										// block, before the dialog is disposed, so they stay
										// available for the web call and the later save.
										using (Calmeto.frmWebServiceBmf frmWebServiceBmfDialog = new Calmeto.frmWebServiceBmf(false, false))
										{
											frmWebServiceBmfDialog.ShowDialog();
											isCanceled = frmWebServiceBmfDialog.IsCanceled;
											strTeilnehmerId = frmWebServiceBmfDialog.TeilnehmerId;
											strBenutzerId = frmWebServiceBmfDialog.BenutzerId;
											strBenutzerPin = frmWebServiceBmfDialog.BenutzerPin;
											strHerstellerUid = frmWebServiceBmfDialog.HerstellerUid;
										}
										// A cancelled dialog only logs the cancellation; no web
										// call is made and nothing is saved.
										if (!isCanceled)
										{
											ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeAnmelden_Click():FON data entered.", ClsGlobal.COMPONENT_CONFIGURATION);

											SyteFen.WebService webService1 = null;
											webService1 = new SyteFen.WebService(transmissionMode, strTeilnehmerId, strBenutzerId, strBenutzerPin, strHerstellerUid, strCertFilePath);

											// These request parameters are fixed strings and enum
											// values, so only the certificate serial number varies
											// between registrations.
											string strVersion = "1";
											string strDatenort = "signatureinheit";
											string strPositionen = "1";
											string strSammelbestaetigung = "1";
											SyteFen.Container.SignaturEinheit SignaturEinheit = SyteFen.Container.SignaturEinheit.SignatureErsteller;
											SyteFen.Container.VertrauensDienstAnbieter VertrauensDienstAnbieter = SyteFen.Container.VertrauensDienstAnbieter.AustriaCard;
											// The serial number of the signing certificate is read
											// from the smart card object checked earlier and
											// identifies the device being registered.
											string strZertifikatNr = ClsGlobal.cConfig.RksvSmartCardObject.SignaturCertifikatSerialHex;
											ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeAnmelden_Click():Signatureinheit: " + SignaturEinheit.ToString() + ", Vertrauensdienstanbieter: " + VertrauensDienstAnbieter.ToString() + ", certificate serial number: " + strZertifikatNr.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);

											// The wait cursor stays until the final reset at the
											// end of the handler, covering the blocking web call.
											this.Cursor = Cursors.WaitCursor;
											webService1.RegistrierenSignatureinheit(strVersion, strSammelbestaetigung, strDatenort, strPositionen, SignaturEinheit, VertrauensDienstAnbieter, strZertifikatNr);
											// The outcome is read from the ResultWebService
											// property after the call rather than from a return
											// value; null means the outcome is unknown.
											SyteFen.Container.Result ERGEBNIS = webService1.ResultWebService;
											if (ERGEBNIS != null)
											{
												// Success is the string "0"; any other return code
												// goes to the failure branch, which journals the
												// error message.
												if (ERGEBNIS.ReturnCode == "0")
												{
													// Before the cash box itself is registered, a
													// successful call moves the status to
													// RKSV_SE_REGISTERED together with the registration
													// flag and the current time.
													if (!ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone && (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_INITIALIZED || ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_SE_REGISTERED))
													{
														if (ClsGlobal.cConfig.SaveRksvRegistrationOfSecurityDeviceByFonDetails(KasseStatus.RKSV_SE_REGISTERED, true, DateTime.Now))
														{
															// A failed credential save is only logged; the
															// status save above still counts as success and the
															// user sees the success message.
															if (ClsGlobal.cConfig.SaveRksvWebServiceData(strTeilnehmerId, strBenutzerId, strBenutzerPin)) ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeAnmelden_Click():Webservice data successfully saved.", ClsGlobal.COMPONENT_CONFIGURATION); else ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeAnmelden_Click():Webservice data could not be saved.", ClsGlobal.COMPONENT_CONFIGURATION);
															string strText = "Die Signatureinheit wurde erfolgreich beim Finanzamt registriert.";
															string strAdditionalText = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
															string strTransactionId = "";
															// The success journal entry carries the cash
															// register number and an empty transaction id.
															WriteJournalForFinanzamtActions(strText, strAdditionalText, strTransactionId);
															ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeAnmelden_Click():Security device successfully registered! Return code: " + ERGEBNIS.ReturnCode + ", original message: " + ERGEBNIS.OriginalMessage, ClsGlobal.COMPONENT_CONFIGURATION);
															System.Windows.Forms.MessageBox.Show("Die Signatureinheit wurde erfolgreich beim Finanzamt registriert.", "Verlog", System.Windows.Forms.MessageBoxButtons.OK);
														}
														else
														{
															// Here the device is registered remotely but the
															// local flag is not saved, so the journal and the
															// message both record the mismatch and tell the user
															// to contact the manufacturer.
															string strText = "Die Signatureinheit wurde erfolgreich beim Finanzamt registriert und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!!";
															string strAdditionalText = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
															string strTransactionId = "";
															WriteJournalForFinanzamtActions(strText, strAdditionalText, strTransactionId);
															ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeAnmelden_Click():Registation of security device by FinanzOnline could not be saved in the locally configuration. The action is failed! Return code: " + ERGEBNIS.ReturnCode + ", original message: " + ERGEBNIS.OriginalMessage + ", login message: " + ERGEBNIS.LoginMessage + ", logout message: " + ERGEBNIS.LogoutMessage, ClsGlobal.COMPONENT_CONFIGURATION);
															System.Windows.Forms.MessageBox.Show("Die Signatureinheit wurde erfolgreich beim Finanzamt registriert und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", System.Windows.Forms.MessageBoxButtons.OK);
														}
													}
													else
													{
														// This is reached for the post-registration states,
														// which the block below handles; it only logs.
														ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeAnmelden_Click():Cash box is registered or state is not RKSV_INITIALIZED or RKSV_SE_REGISTERED!!! RksvRegistrationOfCashBoxByFonDone: " + ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone.ToString() + ", State: " + ClsGlobal.cConfig.RegKasseStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
													}
													// This block is tested independently of the one
													// above. With the flag true and status RKSV_IN_USE
													// it saves; with the flag false and status
													// RKSV_IN_USE, neither block saves and only the log
													// line above is written.
													if (ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone && (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_KASSE_REGISTERED || ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_IN_USE || ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_KASSE_REGISTERED))
													{
														// In this path the success message is shown before
														// the save is attempted, so a failed save follows
														// with a second message.
														ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeAnmelden_Click():Security device successfully registered! Status change not neccessary. Return code: " + ERGEBNIS.ReturnCode + ", original message: " + ERGEBNIS.OriginalMessage, ClsGlobal.COMPONENT_CONFIGURATION);
														System.Windows.Forms.MessageBox.Show("Die Signatureinheit wurde erfolgreich beim Finanzamt registriert.", "Verlog", System.Windows.Forms.MessageBoxButtons.OK);
														// Passing the current status keeps it unchanged;
														// only the registration flag and its time are
														// updated.
														if (ClsGlobal.cConfig.SaveRksvRegistrationOfSecurityDeviceByFonDetails(ClsGlobal.cConfig.RegKasseStatus, true, DateTime.Now))
														{
															if (ClsGlobal.cConfig.SaveRksvWebServiceData(strTeilnehmerId, strBenutzerId, strBenutzerPin)) ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeAnmelden_Click():Webservice data successfully saved.", ClsGlobal.COMPONENT_CONFIGURATION); else ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeAnmelden_Click():Webservice data could not be saved.", ClsGlobal.COMPONENT_CONFIGURATION);
															string strText = "Die Signatureinheit wurde erfolgreich beim Finanzamt registriert.";
															string strAdditionalText = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
															string strTransactionId = "";
															WriteJournalForFinanzamtActions(strText, strAdditionalText, strTransactionId);
														}
														else
														{
															string strText = "Die Signatureinheit wurde erfolgreich beim Finanzamt registriert und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!!";
															string strAdditionalText = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
															string strTransactionId = "";
															WriteJournalForFinanzamtActions(strText, strAdditionalText, strTransactionId);
															ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeAnmelden_Click():Registation of security device by FinanzOnline could not be saved in the locally configuration. The action is failed! Return code: " + ERGEBNIS.ReturnCode + ", original message: " + ERGEBNIS.OriginalMessage + ", login message: " + ERGEBNIS.LoginMessage + ", logout message: " + ERGEBNIS.LogoutMessage, ClsGlobal.COMPONENT_CONFIGURATION);
															System.Windows.Forms.MessageBox.Show("Die Signatureinheit wurde erfolgreich beim Finanzamt registriert und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", System.Windows.Forms.MessageBoxButtons.OK);
														}
													}
												}
												else
												{
													// On a non-zero return code nothing is saved; the
													// journal and the message carry the service's
													// original message.
													string strText = "Die Signatureinheit konnte nicht registriert werden!";
													string strAdditionalText = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
													string strTransactionId = "";
													// The journal's transaction id takes at most 255
													// characters; a 300-character message is stored as
													// its first 255.
													if (ERGEBNIS.OriginalMessage.Length > 255) strTransactionId = ERGEBNIS.OriginalMessage.Substring(0, 255); else strTransactionId = ERGEBNIS.OriginalMessage;
													WriteJournalForFinanzamtActions(strText, strAdditionalText, strTransactionId);
													ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeAnmelden_Click():Register of security device is failed! Return code: " + ERGEBNIS.ReturnCode + ", original message: " + ERGEBNIS.OriginalMessage + ", login message: " + ERGEBNIS.LoginMessage + ", logout message: " + ERGEBNIS.LogoutMessage, ClsGlobal.COMPONENT_CONFIGURATION);
													System.Windows.Forms.MessageBox.Show("Die Signatureinheit konnte nicht registriert werden! " + ERGEBNIS.OriginalMessage, "Verlog", System.Windows.Forms.MessageBoxButtons.OK);
												}
											}
											else
											{
												// With no result object, nothing is saved or
												// journaled, and the user is told to check the
												// outcome in FinanzOnline.
												ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeAnmelden_Click():Result of web service function is null. Result has to be checked manually. Check FinanzOnline", ClsGlobal.COMPONENT_CONFIGURATION);
												System.Windows.Forms.MessageBox.Show("Ergebnis der aktuellen WebService Funktion konnte nicht ermittelt werden. Das Ergebnis muss über FinanzOnline überprüft werden!", "Verlog", System.Windows.Forms.MessageBoxButtons.OK);
											} // SignaturEinheitRegistrieren
										}
										else
										{
											ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeAnmelden_Click():Entering of FON data canceled by user!", ClsGlobal.COMPONENT_CONFIGURATION);
										} // isCanceled
									} // exist Cert path
									else
									{
										// Without the certificate file the web service cannot be
										// built, so only the error is logged and shown.
										ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeAnmelden_Click():FinanzOnline certificate not found. WebService functions can not be used without this certificate file! Certificate file: " + strCertFilePath, ClsGlobal.COMPONENT_CONFIGURATION);
										System.Windows.Forms.MessageBox.Show("Das Finanzamtszertifikat wurde nicht gefunden! Ohne des Zertifikats kann die Verbindung zum Finanzamt nicht hergestellt werden. Überprüfen Sie Ihre Verlog installation.", "Verlog", System.Windows.Forms.MessageBoxButtons.OK);
									}
								}
							}
							else
							{
								// Reached when the device check fails or the card status is not
								// OK; the user is asked to fix the device and retry.
								ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeAnmelden_Click():Security device not found or security device is not connected. Status: " + ClsGlobal.cConfig.RksvSmartCardObject.SeStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
								System.Windows.Forms.MessageBox.Show("Überprüfen Sie Ihre Sicherheitseinrichtung und stellen Sie fest dass diese in Betrieb ist und wiederholen Sie den Vorgang!", "Verlog", System.Windows.Forms.MessageBoxButtons.OK);
							}
						}
						else
						{
							// The manual path makes no web call, asks for no credentials and
							// writes no journal entry.
							ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeAnmelden_Click():Security device manuelly registered.", ClsGlobal.COMPONENT_CONFIGURATION);
							// Before the cash box is registered, the manual registration is stored
							// as RKSV_SE_REGISTERED with the flag and the current time.
							if (!ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone && (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_INITIALIZED || ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_SE_REGISTERED))
							{
								if (ClsGlobal.cConfig.SaveRksvRegistrationOfSecurityDeviceByFonDetails(KasseStatus.RKSV_SE_REGISTERED, true, DateTime.Now))
								{
									ClsLog.Instance.LOG_1("frmConfiguration::cmdRegKasseSeAnmelden_Click():Security device manually registered!", ClsGlobal.COMPONENT_CONFIGURATION);
									System.Windows.Forms.MessageBox.Show("Die Signatureinheit wurde manuell beim Finanzamt registriert. Die Angabe wurde im Verlog gespeichert.", "Verlog", System.Windows.Forms.MessageBoxButtons.OK);
								}
								else
								{
									ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeAnmelden_Click():Manually registation of security device by FinanzOnline could not be saved in the locally configuration. The action is failed!", ClsGlobal.COMPONENT_CONFIGURATION);
									System.Windows.Forms.MessageBox.Show("Die Signatureinheit wurde manuell beim Finanzamt registriert und das Ergebnis konnte nicht in der Verlog Konfiguration gespeichert werden!!! Melden Sie sich beim Hersteller.", "Verlog", System.Windows.Forms.MessageBoxButtons.OK);
								}
							}
							// For cash-box-registered states the manual path only shows the
							// message; no save is called here, unlike the automatic path.
							if (ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone && (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_KASSE_REGISTERED || ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_IN_USE || ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_KASSE_REGISTERED))
							{
								ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeAnmelden_Click():Security device manually registered!", ClsGlobal.COMPONENT_CONFIGURATION);
								System.Windows.Forms.MessageBox.Show("Die Signatureinheit wurde manuell beim Finanzamt registriert. Die Angabe wurde im Verlog gespeichert.", "Verlog", System.Windows.Forms.MessageBoxButtons.OK);
							}
						}
					}
					else
				{
					this.Cursor = Cursors.Default;
					// Cash-box states outside the accepted set end here with a localized notice.
					ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeAnmelden_Click():Register of security device can only be eecuted if the initialisation of cash box is done! The status of cash box: " + ClsGlobal.cConfig.RegKasseStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
					System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterSeActivationCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			else
			{
				// Reached when the registration flag is already set; the current status is logged
				// for reference.
				ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRegKasseSeAnmelden_Click():Security device is already registered! The status of cash box: " + ClsGlobal.cConfig.RegKasseStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
				System.Windows.Forms.MessageBox.Show("Ihre Signatureinheit ist bereits angemeldet.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			// This reset covers every path that reaches the end, including the one that set the
			// wait cursor before the web call.
			this.Cursor = Cursors.Default;
		}
	}
}

/*
 * Handles the configuration form's one-time RKSV activation of the cash register, together with a
 * few small input and print handlers. The activation click handler first requires status
 * RKSV_NOT_ACTIV and two confirmations. It then checks the country, the company name and the
 * register number, and asks for a DEP export folder. After that it runs ActivateRksvCashRegister,
 * copies the resulting configuration values into the form fields, and records the outcome through
 * WriteJournalForFinanzamtActions. That method reads the register total and saves the action
 * inside one database transaction, which it commits or rolls back. The tax text boxes select their
 * whole text on focus, and the print button prints register information once RKSV is no longer
 * inactive.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// This is the configuration form 
    /// </summary>
    public partial class frmConfiguration : AlgoForm
    {
        /// <summary>
        /// Activation is offered only while the status is RKSV_NOT_ACTIV. Every guard that fails
        /// before the activation call logs, resets the cursor and shows a message, leaving the
        /// configuration untouched. Exceptions from any step, including the activation itself, end
        /// in the catch block below.
        /// </summary>
        private void cmdRksvRegistrierkasseInitialisieren_Click(object sender, EventArgs e)
        {
            ClsUtil u = new ClsUtil();
            // Empty means no folder was chosen; the check further down treats it as a user cancel.
            string pathForDep = "";

            // The wait cursor is set before the try block, so every branch and the catch block
            // must restore it; the reset after the outer if covers the two paths where the user
            // declines a question.
            this.Cursor = Cursors.WaitCursor;
            ClsLog.Instance.LOG_1("frmConfiguration::cmdRksvRegistrierkasseInitialisieren():start of initialisation of the cash register (RKSV)...", ClsGlobal.COMPONENT_CONFIGURATION);

            try
            {
                //initialize cash register with RKSV specific info
                if (ClsGlobal.cConfig.RegKasseStatus == Calmeto.Rksv.KasseStatus.RKSV_NOT_ACTIV)
                {
                    ClsLog.Instance.LOG_1("frmConfiguration::cmdRksvRegistrierkasseInitialisieren():initialisation of the cash register (RKSV) is allowed. Status: " + ClsGlobal.cConfig.RegKasseStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                    // Builds the first confirmation text, which recommends running the day closing
                    // before activation, with blank lines between its paragraphs.
                    string s = "Wenn Sie die Funktion Tagesabschluss verwenden, sollen Sie vor der Aktivierung der RKSV Funktion, den Tagesabschluss durchführen.";
                    s = s + Environment.NewLine + Environment.NewLine;
                    s = s + "Folgende Vorgehensweise wird von uns vorgeschlagen:" + Environment.NewLine;
                    s = s + "1 - Tagesabschluss am ABEND durchführen" + Environment.NewLine;
                    s = s + "2 - RKSV Funktion aktivieren" + Environment.NewLine + Environment.NewLine;
                    s += "Wollen Sie die Funktion jetzt durchführen und RKSV aktivieren?";
                    // Answering No here only writes a log entry; the later checks and the
                    // activation are skipped.
                    DialogResult result = MessageBox.Show(s, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        ClsLog.Instance.LOG_1("frmConfiguration::cmdRksvRegistrierkasseInitialisieren():User confirmed the proccessing of initialisation...", ClsGlobal.COMPONENT_CONFIGURATION);
                        // The second confirmation text comes from the language resources instead
                        // of the hard-coded German text.
                        result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_activateRksvCashRegisterQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            ClsLog.Instance.LOG_1("frmConfiguration::cmdRksvRegistrierkasseInitialisieren():User confirmed the second question...", ClsGlobal.COMPONENT_CONFIGURATION);
                            // The checks run in a fixed order: country, then company name, then
                            // register number; the first one that fails ends the handler. A
                            // company name made only of spaces counts as missing because it is
                            // trimmed first.
                            if (ClsGlobal.cConfig.IsAustria)
                            {
                                if (ClsGlobal.cConfig.CompanyName.Trim().Length > 0)
                                {
                                    // A register number of zero or below is rejected before any
                                    // folder dialog is opened.
                                    if (ClsGlobal.cConfig.CashRegisterUniqueNr > 0)
                                    {
                                        // If a journal path is configured and the folder exists,
                                        // the dialog opens there; otherwise the overload without a
                                        // start folder is used.
                                        if (ClsGlobal.cConfig.CashRegisterJournalPath.Length > 0 && Directory.Exists(ClsGlobal.cConfig.CashRegisterJournalPath))
                                            pathForDep = u.ChooseDirectory(ClsGlobal.cConfig.CashRegisterJournalPath, ClsGlobal.cLanguage.Read("generally_choice_directory_for_dep_message"));
                                        else
                                            pathForDep = u.ChooseDirectory(ClsGlobal.cLanguage.Read("generally_choice_directory_for_dep_message"));
                                        
                                        ClsLog.Instance.LOG_1("frmConfiguration::cmdRksvRegistrierkasseInitialisieren():Choosed directory for DEP export: " + pathForDep, ClsGlobal.COMPONENT_CONFIGURATION);

                                        // Only a non-empty path continues to the activation; an
                                        // empty result is reported as a cancel with nothing
                                        // changed.
                                        if (!pathForDep.Equals(""))
                                        {
                                            ClsLog.Instance.LOG_1("frmConfiguration::cmdRksvRegistrierkasseInitialisieren():Choosed directory for DEP export is valid.", ClsGlobal.COMPONENT_CONFIGURATION);
                                            ClsLog.Instance.LOG_1("frmConfiguration::cmdRksvRegistrierkasseInitialisieren():Start initialization process...", ClsGlobal.COMPONENT_CONFIGURATION);

                                            // The activation receives the chosen DEP folder and
                                            // the form's LL object. It reports failure through
                                            // ErrorOccured and LastErrorMsg rather than by
                                            // throwing, so both outcomes are handled here.
                                            Rksv.ActivateRksvCashRegister ar = new Rksv.ActivateRksvCashRegister(pathForDep);
                                            ar.StartRksvActivation(LL);

                                            if (!ar.ErrorOccured)
                                            {
                                                //write the result back to the configuration screen
                                                txtCashRegisterUniqueNr.Text = ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
                                                // The fields are refreshed from the global
                                                // configuration after activation, so the screen
                                                // shows whatever number, key and active flag the
                                                // configuration now holds.
                                                txtAesKey.Text = ClsGlobal.cConfig.AesKeyBase64;
                                                chkIsRksvActiv.Checked = ClsGlobal.cConfig.IsRksvActiv;

                                                string c = "Registrierkasse erfolgreich initialisiert";
                                                string c1 = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
                                                string c2 = "";

                                                // On success the journal entry holds the success
                                                // text and the register number, with an empty third
                                                // description.
                                                WriteJournalForFinanzamtActions(c, c1, c2);

                                                ClsLog.Instance.LOG_1("frmConfiguration::cmdRksvRegistrierkasseInitialisieren():The initialisation of cash register (RKSV) is successful.", ClsGlobal.COMPONENT_CONFIGURATION);

                                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterInitialisationDone"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                            else
                                            {
                                                string c = "Initialisierung der Registrierkasse ist fehlgeschlagen!";
                                                string c1 = "Kassenidentifikationsnummer: " + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString();
                                                string c2 = "";
                                                // The journal copy of the error is cut to 255
                                                // characters. For example, a 300-character message
                                                // stores only its first 255 characters, while the
                                                // log and the message box still get the full text.
                                                if (ar.LastErrorMsg.Length > 255)
                                                    c2 = ar.LastErrorMsg.Substring(0, 255);
                                                else
                                                    c2 = ar.LastErrorMsg;

                                                WriteJournalForFinanzamtActions(c, c1, c2);

                                                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRksvRegistrierkasseInitialisieren():" + ar.LastErrorMsg, ClsGlobal.COMPONENT_CONFIGURATION);

                                                MessageBox.Show(ar.LastErrorMsg, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }

                                            // Restores the cursor on both the success and the
                                            // error path of the activation.
                                            this.Cursor = Cursors.Default;
                                        }
                                        else
                                        {
                                            this.Cursor = Cursors.Default;
                                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRksvRegistrierkasseInitialisieren():The activation of cash register (RKSV) canceled by user. Nothing has been changed!", ClsGlobal.COMPONENT_CONFIGURATION);
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterActivationCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }

                                    }
                                    else
                                    {
                                        this.Cursor = Cursors.Default;
                                        ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRksvRegistrierkasseInitialisieren():The cash register unique number is invalid. The action is canceled! Nothing has been changed!", ClsGlobal.COMPONENT_CONFIGURATION);
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterUniqueNrInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                                else
                                {
                                    this.Cursor = Cursors.Default;
                                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRksvRegistrierkasseInitialisieren():The company name is not available. The action is canceled! Nothing has been changed!", ClsGlobal.COMPONENT_CONFIGURATION);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterCompanyNameInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }

                            }
                            else
                            {
                                this.Cursor = Cursors.Default;
                                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRksvRegistrierkasseInitialisieren():The coountry is not Austria. This function can only be used in Austria! Nothing has been changed!", ClsGlobal.COMPONENT_CONFIGURATION);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCountryNotAustria"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                        }
                        else
                        {
                            ClsLog.Instance.LOG_1("frmConfiguration::cmdRksvRegistrierkasseInitialisieren():User canceled second question...", ClsGlobal.COMPONENT_CONFIGURATION);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmConfiguration::cmdRksvRegistrierkasseInitialisieren():User canceled first question...", ClsGlobal.COMPONENT_CONFIGURATION);
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRksvRegistrierkasseInitialisieren():Cash box already initialized! Current cash box state: " + ClsGlobal.cConfig.RegKasseStatus.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                    // This message is hard-coded German text, unlike the other guard messages,
                    // which come from the language resources.
                    MessageBox.Show("Die Registrierkasse wurde bereits initialisiert!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Shows the exception message to the user, and then logs the full exception text
                // built by ClsGlobal.ExpToString.
                System.Windows.Forms.MessageBox.Show("frmConfiguration::cmdRksvRegistrierkasseInitialisieren()::Error::" + ex.Message + "\nSee verlog.log for more details.\n" + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdRksvRegistrierkasseInitialisieren():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// This function writes the result of the FINANZAMT actions to the DB.
        /// </summary>
        private bool WriteJournalForFinanzamtActions(string description_1, string description_2, string description_3)
        {
            // Returns true only when the save succeeds and the transaction is committed. It
            // returns false after a rollback or after any exception, which is also shown and
            // logged here.
            bool result = false;

            try
            {
                //----create database connection and transaction
                JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                // The total is read and the DEP action is saved on the same connection and
                // transaction, so the read and the save are part of one commit or rollback.
                JetOleDb.OleDbTransaction trans = conn.BeginTransaction();

                // GtSpeicherstand is built from the register number and the Base64 AES key in the
                // configuration; its GesamtKassenStandEur is the amount stored with the action.
                GtSpeicherstand st = new GtSpeicherstand(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, conn, trans);

                //save DEP action
                WriteDep dep = new WriteDep();
                decimal euroKassensummeIntern = st.GesamtKassenStandEur;

                // The three description texts are passed through unchanged; the caller limits the
                // third one to 255 characters for error entries.
                if (dep.SaveCashRegisterFinanzamtAction(st.GesamtKassenStandEur, description_1, description_2, description_3, conn, trans))
                {
                    trans.Commit();
                    result = true;
                }
                else
                {
                    trans.Rollback();
                    result = false;
                }

                //----close db connection
                conn.Close();
                // The connection is closed and disposed on both the commit and the rollback path.
                conn.Dispose();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("frmConfiguration::WriteJournalForFinanzamtActions()::Error::" + ex.Message + "\nSee verlog.log for more details.\n" + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::WriteJournalForFinanzamtActions():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
                // Any exception, whether it comes from opening the connection, from
                // GtSpeicherstand or from the save, turns into a false result instead of reaching
                // the caller.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Selects the whole text when the box gets focus, so typing replaces the old tax rate. For
        /// example, the text "20" gives SelectionStart 0 and SelectionLength 2.
        /// </summary>
        private void txtTaxNormal_Enter(object sender, EventArgs e)
        {
            txtTaxNormal.SelectionStart = 0;
            txtTaxNormal.SelectionLength = txtTaxNormal.Text.Length;
        }

        /// <summary>
        /// Same select-all-on-focus behaviour for the first reduced tax rate box.
        /// </summary>
        private void txtTaxErmaessigt_1_Enter(object sender, EventArgs e)
        {
            txtTaxErmaessigt_1.SelectionStart = 0;
            txtTaxErmaessigt_1.SelectionLength = txtTaxErmaessigt_1.Text.Length;
        }

        /// <summary>
        /// Same select-all-on-focus behaviour for the second reduced tax rate box.
        /// </summary>
        private void txtTaxErmaessigt_2_Enter(object sender, EventArgs e)
        {
            txtTaxErmaessigt_2.SelectionStart = 0;
            txtTaxErmaessigt_2.SelectionLength = txtTaxErmaessigt_2.Text.Length;
        }

        /// <summary>
        /// Same select-all-on-focus behaviour for the zero tax rate box.
        /// </summary>
        private void txtTaxNull_Enter(object sender, EventArgs e)
        {
            txtTaxNull.SelectionStart = 0;
            txtTaxNull.SelectionLength = txtTaxNull.Text.Length;
        }

        /// <summary>
        /// Same select-all-on-focus behaviour for the extra tax rate box.
        /// </summary>
        private void txtTaxExtra_Enter(object sender, EventArgs e)
        {
            txtTaxExtra.SelectionStart = 0;
            txtTaxExtra.SelectionLength = txtTaxExtra.Text.Length;
        }

        /// <summary>
        /// Prints register information only after RKSV has left the not-active status. While the
        /// status is still RKSV_NOT_ACTIV the click does nothing and shows no message.
        /// </summary>
        private void cmdPrintRksvInfos_Click(object sender, EventArgs e)
        {
            if (ClsGlobal.cConfig.RegKasseStatus != Rksv.KasseStatus.RKSV_NOT_ACTIV)
            {
                // Printing also needs the smart card object in the configuration; when it is null,
                // the user is told to restart and try again.
                if (ClsGlobal.cConfig.RksvSmartCardObject != null)
                {
                    // The parameterless constructor is used here because printing needs no DEP
                    // export folder.
                    Calmeto.Rksv.ActivateRksvCashRegister ar = new Rksv.ActivateRksvCashRegister();
                    ar.PrintCashRegisterInformation(this.LL);
                }
                else
                    MessageBox.Show("Signatureinheit wurde nicht vollständig initialisiert. Starten Sie Verlog neu und versuchen Sie erneut!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }
    }
}

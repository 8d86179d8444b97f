/*
 * Fills this configuration form's combo boxes, either with fixed entries or with manufacturer
 * trade marks read from the database, and wires the form's buttons and checkboxes. The buttons
 * open folders, open child windows or text editors, and build a cash register journal folder.
 * Several pairs of checkboxes keep each other consistent by setting each other's Checked property,
 * which runs the partner's CheckedChanged handler. Those chains stop because CheckedChanged fires
 * only when the value actually changes. The loaders catch every exception, show a message box and
 * log the full exception through ClsLog, so a failed load leaves a partly filled box instead of
 * ending the form. The database compression handlers write CompressDbIsRunning straight onto the
 * shared ClsGlobal.cConfig object, while most other handlers only change controls.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;

namespace Calmeto
{
    public partial class frmConfiguration  
    {
        #region Allgemein
        #region LoadVerlogDocumentsComboBoxes
        /// <summary>
        /// Both document-type combo boxes get the same entries in the same order, so an index or
        /// item in one matches the other. The first entry in each is a blank item mapped to
        /// Documents.None, so "nothing selected" is a real entry. Any new document type must
        /// be added to both lists at the same position.
        /// </summary>
        private void LoadVerlogDocumentsComboBoxes()
        {
            // An exception from a language lookup or a combo box call ends the filling at that
            // point, so the two boxes can end up with a different number of items if it happens
            // between the paired adds.
            try
            {
                // Clearing both lists first makes a repeated call produce the same entries instead
                // of appending a second set.
                cmbKindOfDocument.Items.Clear();
                cmbKindOfDocumentTextBlock.Items.Clear();
                cmbKindOfDocument.Items.Add(new ClsComboBoxItem("", Documents.None));
                cmbKindOfDocumentTextBlock.Items.Add(new ClsComboBoxItem("", Documents.None));

                // Each label comes from ClsGlobal.cLanguage.Read with a fixed key, so the visible
                // text follows the active language while the Documents value stored in the item
                // does not change; comparing selections by value stays valid in every language.
                cmbKindOfDocument.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_offer"), Documents.Angebot));
                cmbKindOfDocumentTextBlock.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_offer"), Documents.Angebot));
                cmbKindOfDocument.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_text_offer"), Documents.AngebotTextuell));
                cmbKindOfDocumentTextBlock.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_text_offer"), Documents.AngebotTextuell));
                cmbKindOfDocument.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_product"), Documents.Artikel));
                cmbKindOfDocumentTextBlock.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_product"), Documents.Artikel));
                cmbKindOfDocument.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_job"), Documents.Auftrag));
                cmbKindOfDocumentTextBlock.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_job"), Documents.Auftrag));
                cmbKindOfDocument.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_delivery_note"), Documents.Lieferschein));
                cmbKindOfDocumentTextBlock.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_delivery_note"), Documents.Lieferschein));
                cmbKindOfDocument.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_customer"), Documents.Kunden));
                cmbKindOfDocumentTextBlock.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_customer"), Documents.Kunden));
                cmbKindOfDocument.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_reminder"), Documents.Mahnung));
                cmbKindOfDocumentTextBlock.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_reminder"), Documents.Mahnung));
                cmbKindOfDocument.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_bill"), Documents.Rechnung));
                cmbKindOfDocumentTextBlock.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_bill"), Documents.Rechnung));
                cmbKindOfDocument.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_product_order"), Documents.Bestellung));
                cmbKindOfDocumentTextBlock.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_product_order"), Documents.Bestellung));
                cmbKindOfDocument.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_invoice_related_credit_memo"), Documents.Gutschrift));
                cmbKindOfDocumentTextBlock.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_invoice_related_credit_memo"), Documents.Gutschrift));
                cmbKindOfDocument.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_offer_list"), Documents.Angebotsliste));
                cmbKindOfDocumentTextBlock.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_offer_list"), Documents.Angebotsliste));
                cmbKindOfDocument.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_customer_list"), Documents.Kundenliste));
                cmbKindOfDocumentTextBlock.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_document_customer_list"), Documents.Kundenliste));
            }
            catch (Exception ex)
            {
                // The user sees a short error with only the exception message, while
                // ClsGlobal.ExpToString builds the full exception text for the log entry under the
                // configuration component.
                MessageBox.Show("frmConfiguration::LoadLanguagesToComboBox()()::Error: Load of languages to the ComboBox failed!\n" +
                                "See verlog.log for more details.\n" + ex.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmConfiguration::LoadLanguagesToComboBox()():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        #endregion

        #region LoadIntervalsForDbBackupComboBox
        /// <summary>
        /// Fills the backup interval box with an empty-labelled entry valued -1 for no choice,
        /// followed by 7, 14, 21 and 28, whose labels and values are the same numbers, so the
        /// selected item's value can be used directly.
        /// </summary>
        private void LoadIntervalsForDbBackupComboBox()
        {
            try
            {
                // Clearing first keeps repeated calls from stacking a second set of five entries.
                cmbDbBackupInterval.Items.Clear();
                cmbDbBackupInterval.Items.Add(new ClsComboBoxItem("", -1));
                cmbDbBackupInterval.Items.Add(new ClsComboBoxItem("7", 7));
                cmbDbBackupInterval.Items.Add(new ClsComboBoxItem("14", 14));
                cmbDbBackupInterval.Items.Add(new ClsComboBoxItem("21", 21));
                cmbDbBackupInterval.Items.Add(new ClsComboBoxItem("28", 28));
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmConfiguration::LoadIntervalsForDbBackupComboBox()()::Error: Load of intervals for backup of database is failed!\n" +
                                "See verlog.log for more details.\n" + ex.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmConfiguration::LoadIntervalsForDbBackupComboBox()():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        #endregion

        #region LoadLogLevelsToComboBox
        /// <summary>
        /// Unlike the document and interval boxes there is no blank first item here, so the list
        /// holds only the three levels 1, 2 and 3, with matching labels and values.
        /// </summary>
        private void LoadLogLevelsToComboBox()
        {
            try
            {
                cmbLogLevel.Items.Clear();
                cmbLogLevel.Items.Add(new ClsComboBoxItem("1", 1));
                cmbLogLevel.Items.Add(new ClsComboBoxItem("2", 2));
                cmbLogLevel.Items.Add(new ClsComboBoxItem("3", 3));
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmConfiguration::LoadLogLevelsToComboBox()()::Error: Load of log levels to combo box failed!\n" +
                                "See verlog.log for more details.\n" + ex.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmConfiguration::LoadLogLevelsToComboBox()():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        #endregion

        #region LoadManufacturerTradeMarkToComboBox
        /// <summary>
        /// This procedure loads all manufacturer trade mark
        /// to the combo box within the configuration sub-screen.
        /// </summary>
        private void LoadManufacturerTradeMarkToComboBox()
        {
            try
            {
                // With FormattingEnabled off, no Format event or format string is applied to the
                // item text. BeginUpdate stops the box from redrawing on every Add until EndUpdate
                // is reached.
                cmbAlertsOnlyForThisCarTradeMark.FormattingEnabled = false;
                cmbAlertsOnlyForThisCarTradeMark.BeginUpdate();
                cmbAlertsOnlyForThisCarTradeMark.Items.Clear();
                // The first entry pairs an empty label with a freshly constructed
                // ManufacturerTradeMark instead of null, so code that reads the selected value
                // also gets an object for the blank choice.
                cmbAlertsOnlyForThisCarTradeMark.Items.Add(new ClsComboBoxItem("", new ManufacturerTradeMark()));

                ManufacturerTradeMark cManufacturerTradeMark = new ManufacturerTradeMark();
                // All trade marks are read through the configured connection string on every call.
                // A database error thrown here goes to the catch below, leaving only the blank
                // entry in the box.
                List<ManufacturerTradeMark> list = cManufacturerTradeMark.GetAllManufacturerTradeMark(ClsGlobal.cConfig.ConnectionString);
                if (list.Count >= 1)
                {
                    ManufacturerTradeMark cManufacturerTradeMarkTemp = new ManufacturerTradeMark();
                    // Items are added in the order the list returns them, each labelled with its
                    // TradeMark and carrying the whole object as its value. An empty list skips
                    // the loop, so only the blank entry remains.
                    for (int y = 0; y < list.Count; y++)
                    {
                        cManufacturerTradeMarkTemp = list[y];
                        cmbAlertsOnlyForThisCarTradeMark.Items.Add(new ClsComboBoxItem(cManufacturerTradeMarkTemp.TradeMark, cManufacturerTradeMarkTemp));
                    }
                }

                cmbAlertsOnlyForThisCarTradeMark.EndUpdate();
            }
            catch (Exception ex1)
            {
                MessageBox.Show("frmConfiguration::LoadManufacturerTradeMarkToComboBox()::Error: Load of customers to the ComboBox failed!\n" +
                                "See verlog.log for more details.\n" + ex1.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmConfiguration::LoadManufacturerTradeMarkToComboBox():\n" + ClsGlobal.ExpToString(ex1), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Layout is suspended for the whole drag and resumed once at ResizeEnd, which applies the
        /// pending layout in one pass instead of at every intermediate size. These two handlers
        /// work only as a pair: without the ResizeEnd call, layout would stay suspended.
        /// </summary>
        private void frmConfiguration_ResizeBegin(object sender, EventArgs e)
        {
            this.SuspendLayout();
        }

        private void frmConfiguration_ResizeEnd(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        #endregion
        #endregion

        #region Company Parameter
        #region chkSmallCompanyLowInUse_CheckedChanged
        /// <summary>
        /// The text box is usable only while the checkbox is ticked. Disabling it keeps its current
        /// text, so the value is still there when the box is ticked again.
        /// </summary>
        private void chkSmallCompanyLowInUse_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSmallCompanyLowInUse.Checked)
                txtSmallCompanyLowText.Enabled = true;
            else
                txtSmallCompanyLowText.Enabled = false;
        }
        #endregion
        #endregion

        #region General Parameter
        #region TAB - General Paths

        #region cmdOpenPdfBillDirectory_Click
        /// <summary>
        /// cmdOpenPdfBillDirectory_Click() - Open the directory that is for
        /// saving generated Pdf - Bills.
        /// </summary>
        private void cmdOpenPdfBillDirectory_Click(object sender, EventArgs e)
        {
            // Only a path containing non-whitespace characters is passed on, and the untrimmed
            // text is what reaches OpenDirectoryWithExplorer. An empty or blank field makes the
            // click do nothing; every PDF directory button below repeats this guard with its own
            // text box.
            if (txtPdfBillDirectory.Text.Trim().Length > 0)
            {
                // A new ClsUtil is created on each click; no instance is kept between clicks.
                ClsUtil cUtil = new ClsUtil();
                cUtil.OpenDirectoryWithExplorer(txtPdfBillDirectory.Text);
            }
        }
        #endregion

        #region cmdOpenPdfOfferDirectory_Click
        /// <summary>
        /// cmdOpenPdfOfferDirectory_Click() - Open the directory that is for
        /// saving generated Pdf - Offers.
        /// </summary>
        private void cmdOpenPdfOfferDirectory_Click(object sender, EventArgs e)
        {
            if (txtPdfOfferDirectory.Text.Trim().Length > 0)
            {
                ClsUtil cUtil = new ClsUtil();
                cUtil.OpenDirectoryWithExplorer(txtPdfOfferDirectory.Text);
            }
        }
        #endregion

        #region cmdOpenPdfJobDirectory_Click
        /// <summary>
        /// cmdOpenPdfJobDirectory_Click() - Open the directory that is for
        /// saving generated Pdf - Jobs.
        /// </summary>
        private void cmdOpenPdfJobDirectory_Click(object sender, EventArgs e)
        {
            if (txtPdfJobDirectory.Text.Trim().Length > 0)
            {
                ClsUtil cUtil = new ClsUtil();
                cUtil.OpenDirectoryWithExplorer(txtPdfJobDirectory.Text);
            }
        }
        #endregion

        #region cmdOpenPdfCreditNoteDirectory_Click
        /// <summary>
        /// cmdOpenPdfCreditNoteDirectory_Click() - Open the directory that is for
        /// saving generated Pdf - Credit-Notes.
        /// </summary>
        private void cmdOpenPdfCreditNoteDirectory_Click(object sender, EventArgs e)
        {
            if (txtPdfCreditNoteDirectory.Text.Trim().Length > 0)
            {
                ClsUtil cUtil = new ClsUtil();
                cUtil.OpenDirectoryWithExplorer(txtPdfCreditNoteDirectory.Text);
            }
        }
        #endregion

        #region cmdOpenPdfRemindersDirectory_Click
        /// <summary>
        /// cmdOpenPdfRemindersDirectory_Click() - Open the directory that is for
        /// saving generated Pdf - Reminders.
        /// </summary>
        private void cmdOpenPdfRemindersDirectory_Click(object sender, EventArgs e)
        {
            if (txtPdfRemindersDirectory.Text.Trim().Length > 0)
            {
                ClsUtil cUtil = new ClsUtil();
                cUtil.OpenDirectoryWithExplorer(txtPdfRemindersDirectory.Text);
            }
        }
        #endregion

        #region cmdOpenPdfProductOrderDirectory_Click
        /// <summary>
        /// cmdOpenPdfProductOrderDirectory_Click() - Open the directory that is for
        /// saving generated Pdf-Product-Orders.
        /// </summary>
        private void cmdOpenPdfProductOrderDirectory_Click(object sender, EventArgs e)
        {
            // This button reads txtPdfProductOrdersDirectory, with a plural name unlike the button
            // itself; each PDF button reads only its own text box.
            if (txtPdfProductOrdersDirectory.Text.Trim().Length > 0)
            {
                ClsUtil cUtil = new ClsUtil();
                cUtil.OpenDirectoryWithExplorer(txtPdfProductOrdersDirectory.Text);
            }
        }
        #endregion

        #region cmdOpenPdfDeliveryNotesDirectory_Click
        /// <summary>
        /// cmdOpenPdfDeliveryNotesDirectory_Click() - Open the directory that is for
        /// saving generated Pdf - Delivery-Notes.
        /// </summary>
        private void cmdOpenPdfDeliveryNotesDirectory_Click(object sender, EventArgs e)
        {
            if (txtPdfDeliveryNotesDirectory.Text.Trim().Length > 0)
            {
                ClsUtil cUtil = new ClsUtil();
                cUtil.OpenDirectoryWithExplorer(txtPdfDeliveryNotesDirectory.Text);
            }
        }
        #endregion
        #endregion // TAB - Pfade

        #region TAB Stock related
        #region chkLagerabgleichUeberRechnungen_CheckedChanged
        /// <summary>
        /// The two Lagerabgleich checkboxes are mutually exclusive, so ticking one clears the
        /// other. Clearing the partner runs its handler, which does nothing because the partner is
        /// now unchecked, so the chain stops there. Both boxes may still be unchecked at the same
        /// time.
        /// </summary>
        private void chkLagerabgleichUeberRechnungen_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLagerabgleichUeberRechnungen.Checked)
                chkLagerabgleichUeberLieferscheine.Checked = false;
        }
        #endregion

        #region chkLagerabgleichUeberLieferscheine_CheckedChanged
        private void chkLagerabgleichUeberLieferscheine_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLagerabgleichUeberLieferscheine.Checked)
                chkLagerabgleichUeberRechnungen.Checked = false;
        }
        #endregion
        #endregion

        #region TAB System-Paths
        #region cmdOpenImportExternalFilesPath_Click
        private void cmdOpenImportExternalFilesPath_Click(object sender, EventArgs e)
        {
            ClsUtil cUtil = new ClsUtil();
            // Whatever ChooseDirectory returns replaces the text box content directly.
            txtImportExternalFilesPath.Text = cUtil.ChooseDirectory();
        }
        #endregion
        #endregion

        #region TAB - Zeiterfassung
        #region cmdQualifications_Click
        private void cmdQualifications_Click(object sender, EventArgs e)
        {
            // Each click creates a new form instance and shows it without blocking. Setting Owner
            // to this keeps it in front of the configuration form and minimizes and closes it
            // together with its owner. Repeated clicks open further copies, and the other time
            // tracking buttons below follow the same pattern.
            frmQualifications cFrmQual = new frmQualifications();
            cFrmQual.Owner = this;
            cFrmQual.Show();
        }
        #endregion

        #region cmdWorkingContracts_Click
        private void cmdWorkingContracts_Click(object sender, EventArgs e)
        {
            frmEmployeeWorkingContract cFrmContracts = new frmEmployeeWorkingContract();
            cFrmContracts.Owner = this;
            cFrmContracts.Show();
        }
        #endregion

        #region cmdAdditionalFees_Click
        private void cmdAdditionalFees_Click(object sender, EventArgs e)
        {
            frmAdditionalFee cFrmAdditionalFee = new frmAdditionalFee();
            cFrmAdditionalFee.Owner = this;
            cFrmAdditionalFee.Show();
        }
        #endregion

        #region cmdDefineAbsences_Click
        private void cmdDefineAbsences_Click(object sender, EventArgs e)
        {
            frmAbsences cFrmAbsences = new frmAbsences();
            cFrmAbsences.Owner = this;
            cFrmAbsences.Show();
        }
        #endregion

        #region cmdHolidays_Click
        private void cmdHolidays_Click(object sender, EventArgs e)
        {
            frmHolidays cFrmHolidays = new frmHolidays();
            cFrmHolidays.Owner = this;
            cFrmHolidays.Show();
        }
        #endregion

        #region cmdDefinePausen_Click
        private void cmdDefinePausen_Click(object sender, EventArgs e)
        {
            frmPause cFrmPause = new frmPause();
            cFrmPause.Owner = this;
            cFrmPause.Show();
        }
        #endregion
        #endregion

        #region TAB - Mwst
        #region chkActivateLow19_CheckedChanged
        private void chkActivateLow19_CheckedChanged(object sender, EventArgs e)
        {
            // Activating the option re-enables the in-use box and restores its tick from the
            // stored UseLow19 value in ClsGlobal.cConfig, not from its last on-screen state.
            // Deactivating disables the box and leaves it unticked.
            if (chkActivateLow19.Checked)
            {
                chkLow19InUse.Enabled = true;
                chkLow19InUse.Checked = ClsGlobal.cConfig.UseLow19;
            }
            else
            {
                chkLow19InUse.Enabled = false;
                chkLow19InUse.Checked = false;
            }
        }
        #endregion
        #endregion
        #endregion

        #region Document Parameter
        #region TAB - Allgemein
        #region cmdEditSubject_Click
        private void cmdEditSubject_Click(object sender, EventArgs e)
        {
            // An editor is created for each click. ShowDialog(this) blocks until it closes, and
            // the using block then disposes it.
            using (frmTextEditor cFrmTextEditor = new frmTextEditor())
            {
                cFrmTextEditor.EditedText = txtSubject.Text;
                var saveResult = cFrmTextEditor.ShowDialog(this);
                // Only OK writes the edited text back; any other result leaves txtSubject
                // unchanged. The payment terms, footer and reminder buttons below follow the same
                // pattern: copy the text in, edit it, copy it back on OK.
                if (saveResult == DialogResult.OK)
                {
                    txtSubject.Text = cFrmTextEditor.EditedText;
                }
            }
        }
        #endregion

        #region cmdEditPaymentTerms_Click
        private void cmdEditPaymentTerms_Click(object sender, EventArgs e)
        {
            using (frmTextEditor cFrmTextEditor = new frmTextEditor())
            {
                cFrmTextEditor.EditedText = txtPaymentTerms.Text;
                var saveResult = cFrmTextEditor.ShowDialog(this);
                if (saveResult == DialogResult.OK)
                {
                    txtPaymentTerms.Text = cFrmTextEditor.EditedText;
                }
            }
        }
        #endregion

        #region cmdEditFooter_Click
        private void cmdEditFooter_Click(object sender, EventArgs e)
        {
            using (frmTextEditor cFrmTextEditor = new frmTextEditor())
            {
                cFrmTextEditor.EditedText = txtFooter.Text;
                var saveResult = cFrmTextEditor.ShowDialog(this);
                if (saveResult == DialogResult.OK)
                {
                    txtFooter.Text = cFrmTextEditor.EditedText;
                }
            }
        }
        #endregion
        #endregion

        #region TAB Erinnerungen
        #region cmdEditReminderSubject_Click
        private void cmdEditReminderSubject_Click(object sender, EventArgs e)
        {
            using (frmTextEditor cFrmTextEditor = new frmTextEditor())
            {
                // The reminder texts live in their own text boxes, separate from the general
                // subject, payment terms and footer, so the two sets are edited independently.
                cFrmTextEditor.EditedText = txtReminderSubject.Text;
                var saveResult = cFrmTextEditor.ShowDialog(this);
                if (saveResult == DialogResult.OK)
                {
                    txtReminderSubject.Text = cFrmTextEditor.EditedText;
                }
            }
        }
        #endregion

        #region cmdEditReminderPaymentTerms_Click
        private void cmdEditReminderPaymentTerms_Click(object sender, EventArgs e)
        {
            using (frmTextEditor cFrmTextEditor = new frmTextEditor())
            {
                cFrmTextEditor.EditedText = txtReminderPaymentTerms.Text;
                var saveResult = cFrmTextEditor.ShowDialog(this);
                if (saveResult == DialogResult.OK)
                {
                    txtReminderPaymentTerms.Text = cFrmTextEditor.EditedText;
                }
            }
        }
        #endregion

        #region cmdEditReminderFooter_Click
        private void cmdEditReminderFooter_Click(object sender, EventArgs e)
        {
            using (frmTextEditor cFrmTextEditor = new frmTextEditor())
            {
                cFrmTextEditor.EditedText = txtReminderFooter.Text;
                var saveResult = cFrmTextEditor.ShowDialog(this);
                if (saveResult == DialogResult.OK)
                {
                    txtReminderFooter.Text = cFrmTextEditor.EditedText;
                }
            }
        }
        #endregion
        #endregion
        #endregion

        #region Cash Register Parameter
        #region cmdChooseCashRegisterJournalPath_Click

        /// <summary>
        /// The journal folder name is built from the company name and cash register number held in
        /// ClsGlobal.cConfig, not from controls on this form.
        /// </summary>
        private void cmdChooseCashRegisterJournalPath_Click(object sender, EventArgs e)
        {
            try
            {
                ClsUtil cUtil = new ClsUtil();
                // The directory is chosen before the company name and register number are checked.
                // With an invalid configuration the chooser is still shown, followed only by the
                // information message.
                string sChoosenDir = cUtil.ChooseDirectory();

                // Both conditions must hold. A blank company name, or a register number of zero or
                // less, skips folder creation and shows the localized information message instead.
                if (ClsGlobal.cConfig.CompanyName.Trim().Length > 0 &&
                    ClsGlobal.cConfig.CashRegisterUniqueNr > 0)
                {
                    // The name is normalized by removing spaces, dots and commas and by spelling
                    // out umlauts and ß. Because Replace is case-sensitive, upper and lower case
                    // are listed separately, and all other characters are kept. Example: "Äpfel &
                    // Öl, Süd." becomes "Aepfel&OelSued"; with register number 3 the suffix step
                    // below turns it into "Aepfel&OelSued_3_type_3".
                    string sDirForJournal = ClsGlobal.cConfig.CompanyName.Replace(" ", "");
                    sDirForJournal = sDirForJournal.Replace(".", "");
                    sDirForJournal = sDirForJournal.Replace(",", "");
                    sDirForJournal = sDirForJournal.Replace("ä", "ae");
                    sDirForJournal = sDirForJournal.Replace("Ä", "Ae");
                    sDirForJournal = sDirForJournal.Replace("ö", "oe");
                    sDirForJournal = sDirForJournal.Replace("Ö", "Oe");
                    sDirForJournal = sDirForJournal.Replace("Ü", "Ue");
                    sDirForJournal = sDirForJournal.Replace("ü", "ue");
                    sDirForJournal = sDirForJournal.Replace("ß", "ss");
                    // The register number is appended in its ToString form between underscores,
                    // followed by the fixed suffix.
                    sDirForJournal = sDirForJournal + "_" + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString().Trim() + "_type_3";

                    // Path.Combine joins the chosen directory and the generated name. The folder
                    // is created only if it is missing, and CreateDirectory also creates any
                    // missing parent folders along the way.
                    sDirForJournal = Path.Combine(sChoosenDir, sDirForJournal);
                    if (!Directory.Exists(sDirForJournal))
                        Directory.CreateDirectory(sDirForJournal);

                    // The text box receives the full combined path only after the folder exists.
                    txtCashRegisterJournalPath.Text = sDirForJournal;
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgCompanyNameAndCashRegisterUniqueNotValid"),
                            "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from CreateDirectory, is shown and logged. In that
                // case the text box keeps its previous value, because it is assigned only after
                // the folder has been created.
                MessageBox.Show("frmConfiguration::cmdChooseCashRegisterJournalPath_Click()::Error: !\n" +
                                "See verlog.log for more details.\n" + ex.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdChooseCashRegisterJournalPath_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        #endregion
        #endregion

        #region Datenbank Parameter

        #region cmdDepReset_Click
        private void cmdDepReset_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region chkManualCompressDb_CheckedChanged
        /// <summary>
        /// chkManualCompressDb_CheckedChanged() - En-/disable the functionality
        /// to compress the database manually.
        /// </summary>
        private void chkManualCompressDb_CheckedChanged(object sender, EventArgs e)
        {
            // While isScreenLoaded is false this handler and its automatic counterpart do nothing,
            // so changes to the checkboxes made before it is set touch neither the shared
            // configuration nor the other controls.
            if (isScreenLoaded)
            {
                // Manual and automatic compression are kept opposite. Ticking manual clears
                // automatic; if automatic was ticked, its handler runs as unticked, sets the flag
                // false again, re-ticks manual (already ticked, so no further event) and enables
                // the button.
                if (chkManualCompressDb.Checked)
                {
                    ClsGlobal.cConfig.CompressDbIsRunning = false;
                    chkAutomaticCompressActivated.Checked = false;
                    cmdManualCompressDb.Enabled = true;
                }
                else
                {
                    // Unticking manual ticks automatic, whose handler then shows the automatic
                    // compression message. That message therefore also appears when the user only
                    // unticks manual.
                    ClsGlobal.cConfig.CompressDbIsRunning = true;
                    chkAutomaticCompressActivated.Checked = true;
                    cmdManualCompressDb.Enabled = false;
                }
            }
        }
        #endregion

        #region chkAutomaticCompressActivated_CheckedChanged
        /// <summary>
        /// chkAutomaticCompressActivated_CheckedChanged() - En-/disable the
        /// automatic functionality to compress the database.
        /// </summary>
        private void chkAutomaticCompressActivated_CheckedChanged(object sender, EventArgs e)
        {
            if (isScreenLoaded)
            {
                // The information message is shown before any state changes. Clearing manual
                // afterwards runs its handler, which sets the flag true again and re-ticks
                // automatic (already ticked, so no further event).
                if (chkAutomaticCompressActivated.Checked)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgRunAutomaticCompressDb"), "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);

                    ClsGlobal.cConfig.CompressDbIsRunning = true;
                    cmdManualCompressDb.Enabled = false;
                    chkManualCompressDb.Checked = false;
                }
                else
                {
                    // Unticking automatic re-ticks manual, whose handler sets the flag false and
                    // clears automatic (already clear), so both boxes end up opposite and the flag
                    // ends up false.
                    ClsGlobal.cConfig.CompressDbIsRunning = false;
                    chkManualCompressDb.Checked = true;
                    cmdManualCompressDb.Enabled = true;
                }
            }
        }
        #endregion

        #region cmdManualCompressDb_Click
        /// <summary>
        /// cmdManualCompressDb_Click() - Manual start the functionality
        /// to compress the database used for Verlog.
        /// </summary>
        private void cmdManualCompressDb_Click(object sender, EventArgs e)
        {
            // This handler only sets CompressDbIsRunning on the shared configuration object before
            // informing the user; it runs no compression itself.
            ClsGlobal.cConfig.CompressDbIsRunning = true;

            MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgRunManualCompressDb"), "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        #endregion

        #endregion

        #region POS-Printer Parameter

        #region chkPosPrinterInUse_CheckedChanged

        /// <summary>
        /// Ticking enables the printer name, template default and printer selection controls but
        /// restores no earlier ticks. Unticking disables all three and clears both checkboxes, so
        /// turning the printer back on starts with them unticked. The printer name text is kept
        /// either way.
        /// </summary>
        private void chkPosPrinterInUse_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPosPrinterInUse.Checked)
            {
                chkPosTemplateIsDefault.Enabled = true;
                txtPosPrinterName.Enabled = true;
                chkProvidePrinterSelection.Enabled = true;
            }
            else
            {
                txtPosPrinterName.Enabled = false;
                chkPosTemplateIsDefault.Checked = false;
                chkPosTemplateIsDefault.Enabled = false;
                chkProvidePrinterSelection.Enabled = false;
                chkProvidePrinterSelection.Checked = false;
            }
        }

        #endregion

        #endregion
    }
}

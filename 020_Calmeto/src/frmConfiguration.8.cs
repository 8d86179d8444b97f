/*
 * Copies the stored program settings held in ClsGlobal.cConfig into the controls of the
 * configuration form, and fills the supporting combo boxes and lists. LoadConfiguration does most
 * of the work: it sets text boxes, check boxes and combo selections, and calls LoadNumberCycles,
 * LoadTextBlocks and LoadReminderTextBlocks to fill three list views. Those list views read each
 * row object through AspectGetter delegates. LoadConfiguration matches stored strings against
 * items already in the country and language combo boxes, so whatever LoadCountriesToComboBox and
 * LoadLanguagesToComboBox have put there beforehand decides whether a stored value is matched or
 * appended. ShowNumberCyclesPreview builds a sample document number from the number-cycle editing
 * controls. Each method catches its own exceptions, shows them in a message box and logs them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmConfiguration : AlgoForm
    {
        #region Methods

        /// <summary>
        /// Shows the configurations from configuration base class in the GUI.
        /// </summary>
        private void LoadConfiguration()
        {
            // Used only near the end, to turn the three stored time values (minimum pause, opening
            // start, opening end) into display text via GetFormattedTime.
            ClsUtil cUtil = new ClsUtil();

            // One try block covers every assignment, so an exception at any point leaves all later
            // controls unfilled. The catch and the isScreenLoaded assignment after it still run.
            try
            {
                // Shared match flag for every combo box search below. It is reset before each
                // search because each loop condition stops as soon as the flag is true.
                bool found = false;

                // Loads the appropriate configuration settings into the GUI

                #region Company

                // Country - ComboBox

                for (int i = 0; i < cmbCountry.Items.Count && found == false; i++)
                {
                    // Compares the item's ToString text with the stored string using
                    // case-sensitive Equals. Items may be ClsCountry objects rather than strings,
                    // so their ToString decides the match. The loop ends at the first hit.
                    if (cmbCountry.Items[i].ToString().Equals(ClsGlobal.cConfig.Country))
                    {
                        // FindStringExact searches the displayed item text ignoring case and
                        // returns the first such item. If two items differ only in case, it can
                        // select a different index than the one just compared.
                        cmbCountry.SelectedIndex = cmbCountry.FindStringExact(ClsGlobal.cConfig.Country);
                        // Ends the loop through its found == false condition, so later items are
                        // not examined.
                        found = true;
                    }
                }
                // A stored country that matches no item is appended as a plain string and
                // selected. The saved value therefore stays visible even when the combo box list
                // does not contain it.
                if (!found)
                {
                    // The appended item is a string, not a ClsCountry, so the combo box can hold
                    // items of mixed types after this.
                    cmbCountry.Items.Add(ClsGlobal.cConfig.Country);
                    // IndexOf uses Equals on the string just added, which returns its new position
                    // at the end of the list.
                    cmbCountry.SelectedIndex = cmbCountry.Items.IndexOf(ClsGlobal.cConfig.Country);
                }
                // Without this reset the language loop below would not run at all, because its
                // condition requires found == false.
                found = false;

                // Language - ComboBox

                for (int i = 0; i < cmbLanguage.Items.Count && found == false; i++)
                {
                    // Same case-sensitive text match as for the country, applied to the language
                    // items.
                    if (cmbLanguage.Items[i].ToString().Equals(ClsGlobal.cConfig.Language))
                    {
                        // Selection by case-insensitive exact text, as for the country.
                        cmbLanguage.SelectedIndex = cmbLanguage.FindStringExact(ClsGlobal.cConfig.Language);
                        // Stops the language loop at the first match.
                        found = true;
                    }
                }
                // An unknown stored language is kept visible by appending it and selecting it.
                if (!found)
                {
                    // The stored language string becomes a new last item of the combo box.
                    cmbLanguage.Items.Add(ClsGlobal.cConfig.Language);
                    // Selects the item just appended, found by string equality.
                    cmbLanguage.SelectedIndex = cmbLanguage.Items.IndexOf(ClsGlobal.cConfig.Language);
                }

                // Company logo

                if (ClsGlobal.cConfig.CompanyLogo != null)
                    picCompanyLogo.Image = new System.Drawing.Bitmap(ClsGlobal.cConfig.CompanyLogo); // #43/A

                // Company Owner
                txtCompanyOwner.Text = ClsGlobal.cConfig.CompanyOwner;

                // Company address
                txtCompanyAddress.Text = ClsGlobal.cConfig.CompanyAddress;

                // CompanyBankName
                txtCompanyBankName.Text = ClsGlobal.cConfig.CompanyBankName;

                // CompanyBankBic
                txtCompanyBic.Text = ClsGlobal.cConfig.CompanyBankBic;

                // CompanyBankFax
                txtCompanyFax.Text = ClsGlobal.cConfig.CompanyFax;

                // CompanyBankIban
                txtCompanyIban.Text = ClsGlobal.cConfig.CompanyBankIban;

                // CompanyBankIdentifier
                txtCompanyId.Text = ClsGlobal.cConfig.CompanyId;

                // CompanyBankMail
                txtCompanyMail.Text = ClsGlobal.cConfig.CompanyMail;

                // CompanyBankMobile
                txtCompanyMobile.Text = ClsGlobal.cConfig.CompanyMobile;

                // CompanyBankPhone
                txtCompanyPhone.Text = ClsGlobal.cConfig.CompanyPhone;

                // Company Place
                txtCompanyPlace.Text = ClsGlobal.cConfig.CompanyPlace;

                // Company Ust.-Nr.
                txtCompanyUstNr.Text = ClsGlobal.cConfig.CompanyUstId;

                // Company Zip
                txtCompanyZip.Text = ClsGlobal.cConfig.CompanyZip;

                // Company web address
                txtCompanyWebAddress.Text = ClsGlobal.cConfig.CompanyWeb;

                #endregion

                #region General

                // Currency
                txtCurrency.Text = ClsGlobal.cConfig.Currency;

                // TaxNormal
                txtTaxNormal.Text = ClsGlobal.cConfig.TaxNormal.ToString();

                // TaxErmaessigt_1
                txtTaxErmaessigt_1.Text = ClsGlobal.cConfig.TaxReduced_1.ToString();

                // TaxErmaessigt_2
                txtTaxErmaessigt_2.Text = ClsGlobal.cConfig.TaxReduced_2.ToString();

                // TaxNull
                txtTaxNull.Text = ClsGlobal.cConfig.TaxNull.ToString();

                // TaxExtra
                txtTaxExtra.Text = ClsGlobal.cConfig.TaxExtra.ToString();

                // ShowMaturityDate
                chkShowMaturityDate.Checked = ClsGlobal.cConfig.ShowMaturityDate;

                // ShowTaxDetailsInReport
                chkShowTaxDetailsInReport.Checked = ClsGlobal.cConfig.ShowTaxDetailsInReport;

                #endregion

                #region Discount

                // chkSkontoActivated
                chkSkontoActivated.Checked = ClsGlobal.cConfig.IsSkontoActivated;

                // ShowSkontoInBill
                chkShowSkontoInBill.Checked = ClsGlobal.cConfig.ShowSkontoAmountInBill;

                // SkontoAmount
                txtSkontoStandard.Text = ClsGlobal.cConfig.SkontoDefaultPercentValue.ToString();

                // SkontoDueDate
                txtSkontoDefaultDateOfPayment.Text = ClsGlobal.cConfig.SkontoDefaultTimeForPayment.ToString();

                // UseCustomerRebate
                optUseCustomerRebate.Checked = ClsGlobal.cConfig.UseCustomerRebate;

                // UseProductRebate
                optUseProductRebate.Checked = ClsGlobal.cConfig.UseProductRebate;

                #endregion

                #region Customer

                // ShowAllCustomersInSearch
                chkSearchMaskShowAllCustomers.Checked = ClsGlobal.cConfig.ShowAllCustomersInSearchScreen;

                // ShowAllProdcutsInSearch
                chkSearchMaskShowAllProducts.Checked = ClsGlobal.cConfig.ShowAllProductsInSearchScreen;

                // chkUseOutlookForAppointments
                chkUseOutlookForAppointments.Checked = ClsGlobal.cConfig.UseOutlookForAppointments;

                #endregion

                #region Reports

                // Pre-printed paper - CheckBox

                chkUsePreprintedPaper.Checked = ClsGlobal.cConfig.UsePrePrintedReports;

                // Net offer is the default - CheckBox
                chkCreateNettoOfferIsDefault.Checked = ClsGlobal.cConfig.NettoOfferIsDefault;

                // CountOfBills (how much printouts)
                txtCountOfAutomaticalBillPrintouts.Text = ClsGlobal.cConfig.CountOfBillPrintouts.ToString();

                // CountOfReminders
                txtCountOfAutomaticalOtherPrintouts.Text = ClsGlobal.cConfig.CountOfRemaindPrintouts.ToString();

                // CreatePdfAfterBillSaving
                chkCreatePdfAfterBillSaving.Checked = ClsGlobal.cConfig.CreatePdfAfterBillSaving;

                // PdfBillDirectory
                txtPdfBillDirectory.Text = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "bill");

                // PdfOfferDirectory
                txtPdfOfferDirectory.Text = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "offer");

                // PdfJobDirectory
                txtPdfJobDirectory.Text = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "job");

                // PdfCreditNoteDirectory
                txtPdfCreditNoteDirectory.Text = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "creditNote");

                // PdfRemindersDirectory
                txtPdfRemindersDirectory.Text = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "reminders");

                // PdfProductOrdersDirectory
                txtPdfProductOrdersDirectory.Text = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "productOrders");

                // PdfDeliveryNotesDirectory
                txtPdfDeliveryNotesDirectory.Text = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "deliveryNotes");

                // RegiePdfDirectory
                txtPdfRegieReportsDirectory.Text = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "regie");

                // Directory with photo files regie report
                txtRegieFotoDirectory.Text = ClsGlobal.cConfig.RegieFotoDirectory;

                #endregion

                // This and the two text-block loaders below have their own try/catch. A failure
                // inside them is reported separately and does not stop the rest of
                // LoadConfiguration.
                LoadNumberCycles();

                #region TextBlocks

                // Loads the text blocks for all kind of documents (Bills etc.) in the table
                LoadTextBlocks();

                #endregion

                #region ReminderConfig

                // Loads the text blocks which can be used for materinders in the table
                LoadReminderTextBlocks();

                #endregion

                #region Database

                // DatabaseVersion - Textbox
                txtDbVersion.Text = ClsGlobal.cConfig.DBVersion;

                // DatabasePath - Textbox
                txtDbAbsPath.Text = ClsGlobal.cConfig.DatabasePath;

                // DatabaseBackUpPath - Textbox
                if (Directory.Exists(ClsGlobal.cConfig.DatabaseBackupPath))
                    txtDatabaseBackupPath.Text = ClsGlobal.cConfig.DatabaseBackupPath;
                else
                    txtDatabaseBackupPath.Text = "";

                // ActivateDatabaseBackup - Checkbox
                chkActivateDbBackup.Checked = ClsGlobal.cConfig.ActivateDatabaseBackup;

                // DatabaseLastBackUpDate - Textbox
                txtLastDbBackupDate.Text = ClsGlobal.cConfig.LastDatabaseBackupDate.ToShortDateString();

                // ShowButtonMaterialAllowance
                chkShowButtonMaterialAllowance.Checked = ClsGlobal.cConfig.ShowButtonMaterialAllowance;

                // DatabaseBackupInterval
                found = false;
                // The backup-interval items are ClsComboBoxItem objects. They are matched by
                // comparing their ToString text with the interval's ToString text, and the loop
                // stops at the first match.
                for (int i = 0; (i < cmbDbBackupInterval.Items.Count) && found == false; i++)
                {
                    // String == here is an ordinal, case-sensitive comparison of the two texts.
                    if (((ClsComboBoxItem)cmbDbBackupInterval.Items[i]).ToString() == ClsGlobal.cConfig.DatabaseBackupInterval.ToString())
                    {
                        // Selects by case-insensitive exact display text, like the other combo
                        // boxes.
                        cmbDbBackupInterval.SelectedIndex = cmbDbBackupInterval.FindStringExact(ClsGlobal.cConfig.DatabaseBackupInterval.ToString());
                        // Stops the interval search.
                        found = true;
                    }
                }
                // An interval value with no matching item is added rather than dropped.
                if (!found)
                {
                    // The new item carries the interval's text as its display value and the
                    // interval itself as its second argument.
                    cmbDbBackupInterval.Items.Add(new ClsComboBoxItem(ClsGlobal.cConfig.DatabaseBackupInterval.ToString(), ClsGlobal.cConfig.DatabaseBackupInterval));
                    cmbDbBackupInterval.SelectedIndex = cmbDbBackupInterval.Items.IndexOf(ClsGlobal.cConfig.DatabaseBackupInterval.ToString());
                }

                #endregion

                #region Miscellaneous

                // FullScreenMode
                chkFullScreenMode.Checked = ClsGlobal.cConfig.FullScreenMode;

                // ResolveBruttoRoundingError
                chkResolveBruttoRoundingError.Checked = ClsGlobal.cConfig.ResolveBruttoRoundingError;

                // LogLevel
                found = false;
                // Log-level items are also ClsComboBoxItem objects matched by their text.
                for (int i = 0; (i < cmbLogLevel.Items.Count) && found == false; i++)
                {
                    // Ordinal text comparison of item and stored log level.
                    if (((ClsComboBoxItem)cmbLogLevel.Items[i]).ToString() == ClsGlobal.cConfig.LogLevel.ToString())
                    {
                        // Selection by case-insensitive exact text.
                        cmbLogLevel.SelectedIndex = cmbLogLevel.FindStringExact(ClsGlobal.cConfig.LogLevel.ToString());
                        // Stops the log-level search.
                        found = true;
                    }
                }
                // Unlike the country, language and backup-interval searches, an unknown log level
                // is not added. The first item is selected instead.
                if (!found)
                {
                    // If the log-level combo box has no items, this assignment throws
                    // ArgumentOutOfRangeException. The outer catch handles it, and every control
                    // after this point stays unfilled.
                    cmbLogLevel.SelectedIndex = 0;
                }

                // UpdateSpecificIdentifier
                if (ClsGlobal.cConfig.UpdateSpecificIdentifier.Length > 0)
                    txtUpdateSpecificIdentifier.Text = ClsGlobal.cConfig.UpdateSpecificIdentifier;

                // MinCountOfOpenBillsForInfoCenter
                txtMinCountOfOpenBillsForInfoCenter.Text = ClsGlobal.cConfig.MinCountOfOpenBillsForInfoCenter.ToString();

                // CustomerNameInAppointmentSubject
                chkCustomerNameInSubject.Checked = ClsGlobal.cConfig.CustomerNameInAppointmentSubject;

                // SmallCompanyLowInUse
                chkSmallCompanyLowInUse.Checked = ClsGlobal.cConfig.IsSmallCompanyLowInUse;

                // SmallCompanyLowText
                txtSmallCompanyLowText.Text = ClsGlobal.cConfig.SmallCompanyLowText;
                // The small-company text box is editable only when the stored small-company flag
                // is on. Its text is loaded in either case.
                if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                    txtSmallCompanyLowText.Enabled = true;
                else
                    txtSmallCompanyLowText.Enabled = false;

                // ActivateLow19
                chkActivateLow19.Checked = ClsGlobal.cConfig.ActivateLow19;

                // The UseLow19 value is shown only when ActivateLow19 is on. Otherwise the box is
                // unchecked regardless of the stored UseLow19 value.
                if (ClsGlobal.cConfig.ActivateLow19)
                    chkLow19InUse.Checked = ClsGlobal.cConfig.UseLow19;
                else
                    chkLow19InUse.Checked = false;

                // ActivateDR
                chkActivateDR.Checked = ClsGlobal.cConfig.ActivateDR;

                // DRPercent
                txtDrPercent.Text = ClsGlobal.cConfig.DRPercent.ToString();

                // ActivateHR
                chkActivateHR.Checked = ClsGlobal.cConfig.ActivateHR;

                // HRPercent
                txtHrPercent.Text = ClsGlobal.cConfig.HRPercent.ToString();

                // RecallHR
                chkRecallHr.Checked = ClsGlobal.cConfig.RecallHR;

                // RecallHRAfterMonths
                txtRecallHRAfterMonths.Text = ClsGlobal.cConfig.RecallHRAfterMonths.ToString();

                // ActivateBGK
                chkActivateBGK.Checked = ClsGlobal.cConfig.ActivateBGK;

                // BGKPercent
                txtBGKPercent.Text = ClsGlobal.cConfig.BGKPercent.ToString();

                // ActivateBV
                chkActivateBV.Checked = ClsGlobal.cConfig.ActivateBV;

                // BVPercent
                txtBVPercent.Text = ClsGlobal.cConfig.BVPercent.ToString();

                // ActivateBSCH
                chkActivateBSCH.Checked = ClsGlobal.cConfig.ActivateBSCH;

                // BSCHPercent
                txtBSCHPercent.Text = ClsGlobal.cConfig.BSCHPercent.ToString();

                // SubtractSkontoInPartBills
                chkSubstractSkontoInPartBills.Checked = ClsGlobal.cConfig.SubstractSkontoInPartBills;

                // LastNameFirst
                chkLastNameFirst.Checked = ClsGlobal.cConfig.LastNameFirst;

                // DefaultCustomer
                chkDefaultCustomerInUse.Checked = ClsGlobal.cConfig.IsDefaultCustomerInUse;
                // When DefaultCustomer is null, the number text box is left with whatever text it
                // already held.
                if (ClsGlobal.cConfig.DefaultCustomer != null)
                    txtDefaultCustomerNr.Text = ClsGlobal.cConfig.DefaultCustomer.ToString();
                // DisableMessageBoxes
                chkDisableMessageBoxes.Checked = ClsGlobal.cConfig.DisableMessageBoxes;
                // Reads the check box just set from IsDefaultCustomerInUse. Only the search
                // button's enabled state depends on it.
                if (chkDefaultCustomerInUse.Checked == true)
                {
                    // The customer number cannot be typed here, because the text box is disabled.
                    txtDefaultCustomerNr.Enabled = false;
                    // The search button is usable only while the default customer option is on.
                    cmdSearchDefaultCustomer.Enabled = true;
                }

                else
                {
                    // The text box is disabled in this branch as well.
                    txtDefaultCustomerNr.Enabled = false;
                    // With the option off, the search button is disabled too.
                    cmdSearchDefaultCustomer.Enabled = false;
                }

                // CountOfYearlyHolidayDays
                txtCountOfYearlyHolidayDays.Text = ClsGlobal.cConfig.CountOfYearlyHolidayDays.ToString();

                // CreateSuggestionForAutomaticalStockUpdateFromBill
                chkLagerabgleichUeberRechnungen.Checked = ClsGlobal.cConfig.LagerAbgleichMitRechnung;

                // CreateSuggestionForAutomaticalStockUpdateFromDeliveryNote
                chkLagerabgleichUeberLieferscheine.Checked = ClsGlobal.cConfig.LagerAbgleichMitLieferschein;

                // MergeDeliveryNotePositions
                chkMergeDeliveryNotePositions.Checked = ClsGlobal.cConfig.MergeDeliveryNotePositions;

                // IntraCommunitySupplyText
                txtIntraCommunitySupplyText.Text = ClsGlobal.cConfig.IntraCommunitySupplyText;

                // ImportExternalFilesPath
                txtImportExternalFilesPath.Text = ClsGlobal.cConfig.ImportExternalFilesPath;

                // MinLengthOfPause   
                txtMinLengthOfPause.Text = cUtil.GetFormattedTime(ClsGlobal.cConfig.MinLengthOfPause);

                // OpeningTimeStart   
                txtOpeningTimeStart.Text = cUtil.GetFormattedTime(ClsGlobal.cConfig.OpeningTimeStart);

                // OpeningTimeEnd   
                txtOpeningTimeEnd.Text = cUtil.GetFormattedTime(ClsGlobal.cConfig.OpeningTimeEnd);

                // CloseScreen 
                chkCloseScreenAfterPrint.Checked = ClsGlobal.cConfig.CloseScreensAfterPrint;

                // AutomaticCompressActivated
                if (ClsGlobal.cConfig.IsAutomaticCompressDbActive == false)
                {
                    // Manual and automatic compression are set as opposites, so exactly one of the
                    // two boxes is checked after this block.
                    chkManualCompressDb.Checked = true;
                    // Clears the automatic box when automatic compression is stored as off.
                    chkAutomaticCompressActivated.Checked = false;
                }
                else
                {
                    // Clears the manual box when automatic compression is active.
                    chkManualCompressDb.Checked = false;
                    // Checks the automatic box to match the stored setting.
                    chkAutomaticCompressActivated.Checked = true;
                }

                // PosPrinterName
                txtPosPrinterName.Text = ClsGlobal.cConfig.PosPrinterName.Trim();

                // PosPrinterInUse
                if (ClsGlobal.cConfig.IsPosPrinterInUse) {
                    // With the POS printer in use, the printer name becomes editable.
                    txtPosPrinterName.Enabled = true;
                    // Mirrors the stored IsPosPrinterInUse flag.
                    chkPosPrinterInUse.Checked = true;

                    // PosTemplateIsDefault
                    chkPosTemplateIsDefault.Enabled = true;
                    // Printer selection is offered only while the POS printer is in use.
                    chkProvidePrinterSelection.Enabled = true;
                    // Loads the stored printer-selection choice into the now enabled box.
                    chkProvidePrinterSelection.Checked = ClsGlobal.cConfig.ProvidePrinterSelection;
                    // The template-default box shows the stored value only in this branch. In the
                    // else branch it is always cleared.
                    if (ClsGlobal.cConfig.IsPosTemplateIsDefault)
                        chkPosTemplateIsDefault.Checked = true;
                    else
                        chkPosTemplateIsDefault.Checked = false;
                }
                else
                {
                    // Without a POS printer, the name field becomes read-only but keeps the
                    // trimmed stored name.
                    txtPosPrinterName.Enabled = false;
                    // Mirrors the stored flag being off.
                    chkPosPrinterInUse.Checked = false;
                    // Cleared here regardless of the stored IsPosTemplateIsDefault value.
                    chkPosTemplateIsDefault.Checked = false;
                    // The template-default box cannot be changed while no POS printer is used.
                    chkPosTemplateIsDefault.Enabled = false;
                    // Printer selection is locked as well.
                    chkProvidePrinterSelection.Enabled = false;
                    // The stored printer-selection value is still loaded into the disabled box, so
                    // it stays visible.
                    chkProvidePrinterSelection.Checked = ClsGlobal.cConfig.ProvidePrinterSelection;
                }

                // AlertsOnlyForThisCarTradeMark
                if (!ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark.Trim().Equals(""))
                {
                    // Reset before the trademark search, which runs only for a stored value that
                    // is not blank after trimming.
                    found = false;

                    // Searches the trademark items in order and stops at the first match.
                    for (int i = 0; i < cmbAlertsOnlyForThisCarTradeMark.Items.Count && found == false; i++)
                    {
                        // Case-sensitive comparison of the item's text with the untrimmed stored
                        // value. A value with surrounding spaces therefore matches no item.
                        if (cmbAlertsOnlyForThisCarTradeMark.Items[i].ToString().Equals(ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark))
                        {
                            // Unlike the other searches, this one selects by the loop index
                            // itself, not through FindStringExact.
                            cmbAlertsOnlyForThisCarTradeMark.SelectedIndex = i;
                            // Ends the trademark loop.
                            found = true;
                        }
                    }
                    // An unknown trademark is appended and selected so the stored value remains
                    // visible.
                    if (!found)
                    {
                        // The stored trademark becomes a new last item.
                        cmbAlertsOnlyForThisCarTradeMark.Items.Add(ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark);
                        // Selects the item just appended, found by string equality.
                        cmbAlertsOnlyForThisCarTradeMark.SelectedIndex = cmbAlertsOnlyForThisCarTradeMark.Items.IndexOf(ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark);
                    }
                }
                else
                {
                    // A blank stored trademark selects the first item. An empty combo box is left
                    // with no selection instead of throwing.
                    if (cmbAlertsOnlyForThisCarTradeMark.Items.Count > 0)
                        cmbAlertsOnlyForThisCarTradeMark.SelectedIndex = 0;
                }

                // KleinMaterialSatz
                if (ClsGlobal.cConfig.KleinMaterialSatz > 0)
                    txtKleinMaterialSatz.Text = ClsGlobal.cConfig.KleinMaterialSatz.ToString();
                else
                    txtKleinMaterialSatz.Text = "0";

                //LanguageCode
                txtLanguageCode.Text = ClsGlobal.cConfig.LanguageCode;

                // DealerId
                txtDealerId.Text = ClsGlobal.cConfig.DealerId;

                // CompanyName
                txtCompanyName.Text = ClsGlobal.cConfig.CompanyName;

                // FunctionOffer
                chkFunctionOfferVisible.Checked = ClsGlobal.cConfig.IsFunctionOfferVisible;

                // FunctionJob
                chkFunctionJobVisible.Checked = ClsGlobal.cConfig.IsFunctionJobVisible;

                // FunctionBill
                chkFunctionBillVisible.Checked = ClsGlobal.cConfig.IsFunctionBillVisible;

                //FunctionCreditNote
                chkFunctionCreditNoteVisible.Checked = ClsGlobal.cConfig.IsFunctionCreditNoteVisible;

                // The cash register fields are filled only when the cash register module is
                // activated. Otherwise those controls keep whatever they already held.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                {
                    // IsRksvActiv
                    chkIsRksvActiv.Checked = ClsGlobal.cConfig.IsRksvActiv; //#RKSV

                    // AesKeyBase64
                    txtAesKey.Text = ClsGlobal.cConfig.AesKeyBase64; //#RKSV

                    // CashRegisterUniqueNr
                    txtCashRegisterUniqueNr.Text = ClsGlobal.cConfig.CashRegisterUniqueNr.ToString(); //#RKSV

                    // CashRegisterType
                    txtCashRegisterType.Text = ClsGlobal.cConfig.CashRegisterType; //#RKSV

                    // CashRegisterJournalPath
                    txtCashRegisterJournalPath.Text = ClsGlobal.cConfig.CashRegisterJournalPath; //#RKSV

                    // CashRegisterJournalBackupDate
                    if(ClsGlobal.cConfig.CashRegisterJournalBackupDate > new DateTime(2010, 1, 1))
                        txtCashRegisterJournalBackupDate.Text = ClsGlobal.cConfig.CashRegisterJournalBackupDate.ToString(); //#RKSV

                    // CashBillStartNr
                    txtCashBillStartNr.Text = ClsGlobal.cConfig.CashBillStartNr.ToString();

                    // PrintReceiptOnBill
                    chkPrintReceiptOnBill.Checked = ClsGlobal.cConfig.PrintReceiptOnBill;
                }
                #endregion
            }
            catch (Exception e)
            {
                // Reports any failure from the configuration block above. The full exception text
                // goes to the log below, while the message box shows only e.Message.
                MessageBox.Show("frmConfiguration::SetConfiguration()::Error: Set of configuration to the GUI failed!\n"
                                + "See verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Logs the full exception, formatted by ClsGlobal.ExpToString, under the
                // configuration component.
                ClsLog.Instance.LOG_ERR("frmConfiguration::SetConfiguration():\n"
                                        + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_CONFIGURATION);
            }

            // Set after the try/catch, so it becomes true even when loading stopped partway
            // through.
            isScreenLoaded = true;
        }

        /// <summary>
        /// Shows a preview of the documen number cycle.
        /// </summary>
        private void ShowNumberCyclesPreview()
        {
            // Accumulates the preview in this order: year and separator, then month and separator,
            // then the prefix in front, then start number and suffix.
            string strValue = "";

            // Any exception is shown and logged, and the preview text box keeps its previous
            // content.
            try
            {
                // Without a document kind chosen, nothing is built and the previous preview text
                // stays as it is.
                if (cmbKindOfDocument.Text.Length > 0)
                {
                    // The current year is taken from the system clock at the moment of preview,
                    // not from any stored value.
                    if (chkPrefixContainsYear.Checked == true)
                    {
                        // Replaces the empty start value with the year digits.
                        strValue = DateTime.Now.Year.ToString();
                        // The separator follows the year. With the month also enabled it separates
                        // year and month, for example year, "-", month, "-".
                        strValue += txtSeparator.Text;
                    }

                    // The month part comes after the year part, so with both enabled the order is
                    // year, separator, month, separator.
                    if (chkPrefixContainsMonth.Checked == true)
                    {
                        // Month.ToString() has length 1 for months 1 through 9. A "0" is inserted
                        // for those, so March becomes "03" and December stays "12".
                        if (DateTime.Now.Month.ToString().Length == 1)
                            strValue = strValue + "0" + DateTime.Now.Month.ToString(); //Standard.. it shows January as 1 maybe there is another solution for that  e.g. properties from language
                        else
                            strValue += DateTime.Now.Month.ToString();

                        // Separator after the month. With the month on, the year off and separator
                        // "-", March gives "03-".
                        strValue += txtSeparator.Text;
                    }

                    // An empty prefix adds nothing.
                    if (txtPrefix_.Text.Length > 0)
                    {
                        // The prefix is prepended after the date parts are built, so it ends up
                        // before them. For example, prefix "RE" and "03-" give "RE03-".
                        strValue = txtPrefix_.Text + strValue;
                    }

                    // The start number text is appended as typed, without parsing. Continuing the
                    // example, start "100" gives "RE03-100".
                    strValue += txtStartNr.Text;
                    // The suffix is appended last. An empty suffix leaves "RE03-100" unchanged.
                    strValue += txtSuffix.Text;

                    // The finished preview is written out only inside the document-kind check
                    // above.
                    txtNumberCyclePreview.Text = strValue;
                }
            }
            catch (Exception e)
            {
                // Shows the exception message for a failed preview build.
                MessageBox.Show("frmConfiguration::ShowNumberCyclesPreview()::Error::" + e.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Logs the full exception under the configuration component.
                ClsLog.Instance.LOG_ERR("frmConfiguration::ShowNumberCyclesPreview():\n"
                                        + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Loads the number cycles in to the list.
        /// </summary>
        private void LoadNumberCycles()
        {
            // A failure while loading the number cycles is caught here, so the caller continues
            // with its remaining steps.
            try
            {
                // Layout is suspended while the list is cleared and refilled, and resumed after
                // SetObjects.
                lstNumberCycles.SuspendLayout();
                // Removes the current rows before the new objects are set.
                lstNumberCycles.Items.Clear();

                // Every getter casts the row object to ClsNumberCycles, so each entry in
                // NumberCyclesArray must be of that type. Otherwise the cast throws when a column
                // value is read.
                colKindOfDocument.AspectGetter = delegate (object x) { return ((ClsNumberCycles)x).NameKindOfDocument; };
                // Shows the year flag of each number cycle.
                colPrefixContainsYear.AspectGetter = delegate (object x) { return ((ClsNumberCycles)x).PrefixContainsYear; };
                // Shows the month flag of each number cycle.
                colPrefixContainsMonth.AspectGetter = delegate (object x) { return ((ClsNumberCycles)x).PrefixContainsMonth; };
                // Shows the separator text.
                colSeparator.AspectGetter = delegate (object x) { return ((ClsNumberCycles)x).Separator; };
                // Shows the prefix text.
                colPrefix.AspectGetter = delegate (object x) { return ((ClsNumberCycles)x).Prefix; };
                // Shows the start number.
                colStartNr.AspectGetter = delegate (object x) { return ((ClsNumberCycles)x).StartNr; };
                // Shows the suffix text.
                colSuffix.AspectGetter = delegate (object x) { return ((ClsNumberCycles)x).Suffix; };

                // Hands the stored number cycles to the list. The getters above supply each
                // column's value per object.
                lstNumberCycles.SetObjects(ClsGlobal.cConfig.NumberCyclesArray);

                // Restores layout after the rows are in place.
                lstNumberCycles.ResumeLayout();
            }
            catch (Exception e)
            {
                // Shows the message for a failed load of the number-cycle table.
                MessageBox.Show("frmConfiguration::LoadNumberCycles()::Error: Load of number cycles into the table failed!\n"
                                + "See verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Logs the full exception for the number-cycle load.
                ClsLog.Instance.LOG_ERR("frmConfiguration::LoadNumberCycles():\n"
                                        + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Loads the TextBlocks in the list.
        /// </summary>
        private void LoadTextBlocks()
        {
            // Catches failures while filling the text-block table so that LoadConfiguration can go
            // on.
            try
            {
                // Layout is suspended during the rebuild of the text-block list.
                lvlTextBlocks.SuspendLayout();
                // Clears the old rows.
                lvlTextBlocks.Items.Clear();

                // Each getter casts to ClsTextBlocks, so TextBlocksArray must hold only that type.
                colTextBlockForDocument.AspectGetter = delegate (object x) { return ((ClsTextBlocks)x).NameKindOfDocument; };
                // Shows the block's name.
                colTextBlockName.AspectGetter = delegate (object x) { return ((ClsTextBlocks)x).Name; };
                // Shows the report the block belongs to.
                colReportName.AspectGetter = delegate (object x) { return ((ClsTextBlocks)x).ReportName; };
                // Shows whether the block is the default for its document kind.
                colTextBlockIsDefault.AspectGetter = delegate (object x) { return ((ClsTextBlocks)x).StandardForThisDocument; };
                // Shows the subject text.
                colTextBlockSubject.AspectGetter = delegate (object x) { return ((ClsTextBlocks)x).Subject; };
                // Shows the payment terms text.
                colTextBlockPaymentTerms.AspectGetter = delegate (object x) { return ((ClsTextBlocks)x).PaymentTerms; };
                // Shows the footer text.
                colTextBlockFooter.AspectGetter = delegate (object x) { return ((ClsTextBlocks)x).Footer; };
                // Shows the block number.
                colTextBlockNr.AspectGetter = delegate (object x) { return ((ClsTextBlocks)x).TextBlockNr; };

                // Sets the stored text blocks as the list's rows.
                lvlTextBlocks.SetObjects(ClsGlobal.cConfig.TextBlocksArray);

                // Resumes layout after SetObjects.
                lvlTextBlocks.ResumeLayout();
            }
            catch (Exception e)
            {
                // Shows the message for a failed text-block load.
                MessageBox.Show("frmConfiguration::LoadTextBlocks()::Error: Load of text blocks into the table failed!\n"
                                + "See verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Logs the full exception for the text-block load.
                ClsLog.Instance.LOG_ERR("frmConfiguration::LoadTextBlocks():\n"
                                        + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Loads the TextBlocks in the list.
        /// </summary>
        private void LoadReminderTextBlocks()
        {
            // Catches failures while filling the reminder table.
            try
            {
                // Layout is suspended during the rebuild of the reminder list.
                lvReminder.SuspendLayout();
                // Clears the old rows.
                lvReminder.Items.Clear();

                // Each getter casts to ClsReminder, so ReminderConfigArray must hold only that
                // type.
                colReminderName.AspectGetter = delegate (object x) { return ((ClsReminder)x).Name; };
                // The interval column displays the FromDays value.
                colReminderInterval.AspectGetter = delegate (object x) { return ((ClsReminder)x).FromDays; };
                // The costs column displays ReminderExpences.
                colReminderCosts.AspectGetter = delegate (object x) { return ((ClsReminder)x).ReminderExpences; };
                // Shows the reminder subject.
                colReminderSubject.AspectGetter = delegate (object x) { return ((ClsReminder)x).Subject; };
                // Shows the reminder payment terms.
                colReminderPaymentTerms.AspectGetter = delegate (object x) { return ((ClsReminder)x).PaymentTerms; };
                // Shows the reminder step number.
                colReminderStepNr.AspectGetter = delegate (object x) { return ((ClsReminder)x).ReminderStepNr; };
                // Shows the reminder footer.
                colReminderFooter.AspectGetter = delegate (object x) { return ((ClsReminder)x).Footer; };

                // Sets the stored reminder configurations as the list's rows.
                lvReminder.SetObjects(ClsGlobal.cConfig.ReminderConfigArray);

                // Resumes layout after SetObjects.
                lvReminder.ResumeLayout();
            }
            catch (Exception e)
            {
                // Shows the message for a failed reminder load.
                MessageBox.Show("frmConfiguration::LoadReminderTextBlocks()::Error: Load of reminder text blocks into the table failed!\n"
                                + "See verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Logs the full exception for the reminder load.
                ClsLog.Instance.LOG_ERR("frmConfiguration::LoadReminderTextBlocks():\n"
                                        + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Loads the array of countries into the country comboBox
        /// </summary>
        private void LoadCountriesToComboBox()
        {
            // Catches failures while filling the country combo box.
            try
            {
                // Index 0 is the blank entry added below, so only a selection above 0 is worth
                // restoring.
                int iSelectedIndex = -1;

                // Remembers the current selection by position before the items are cleared.
                if (cmbCountry.SelectedIndex > 0)
                    iSelectedIndex = cmbCountry.SelectedIndex;

                // Clearing the items also clears the selection, which is why the index was saved
                // first.
                cmbCountry.Items.Clear();

                // Add empty item
                cmbCountry.Items.Add(new ClsCountry());

                // Add all countries to ComboBox
                if (ClsGlobal.cConfig.CountryArray.Count > 1)
                {
                    // Runs only when CountryArray has more than one entry. With a single entry,
                    // only the blank item is added.
                    foreach (ClsCountry country in ClsGlobal.cConfig.CountryArray)
                    {
                        // The ClsCountry objects are added themselves, so their ToString supplies
                        // the displayed text and the text LoadConfiguration matches against.
                        cmbCountry.Items.Add(country);
                    }
                }

                // Restores by position, not by value. If the refilled list is shorter than the
                // saved index, the assignment throws and the catch below reports it.
                if (iSelectedIndex > 0)
                    cmbCountry.SelectedIndex = iSelectedIndex;
            }
            catch (Exception e)
            {
                // Shows the message for a failed country load.
                MessageBox.Show("frmConfiguration::LoadCountriesToComboBox()::Error: Load of countries to the ComboBox failed!\n"
                                + "See verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Logs the full exception for the country load.
                ClsLog.Instance.LOG_ERR("frmConfiguration::LoadCountriesToComboBox():\n"
                                        + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Loads the array of languages into the language comboBox
        /// </summary>
        private void LoadLanguagesToComboBox()
        {
            // Catches failures while filling the language combo box.
            try
            {
                // Add empty item
                cmbLanguage.Items.Clear();
                // An empty string at index 0 serves as the blank choice.
                cmbLanguage.Items.Add("");

                // Add all languages to ComboBox
                if (ClsGlobal.cConfig.LanguageArray.Count > 1)
                {
                    // Languages are added only when LanguageArray has more than one entry.
                    foreach (string sLanguage in ClsGlobal.cConfig.LanguageArray)
                    {
                        // Adds each language string as its own item.
                        cmbLanguage.Items.Add(sLanguage);
                    }
                }
            }
            catch (Exception e)
            {
                // No selection is restored in this method, so the combo box has nothing selected
                // until LoadConfiguration or the user sets one.
                MessageBox.Show("frmConfiguration::LoadLanguagesToComboBox::Error: Load of languages to the ComboBox failed!\n"
                                + "See verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Logs the full exception for the language load.
                ClsLog.Instance.LOG_ERR("frmConfiguration::LoadLanguagesToComboBox()():\n"
                                        + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        #endregion
    }
}

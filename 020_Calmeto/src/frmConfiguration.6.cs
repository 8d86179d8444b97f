/*
 * Copies the values entered on the configuration form into the shared ClsGlobal.cConfig object and
 * persists them inside one database transaction. SaveConfiguration first validates the entries,
 * then opens a connection and a transaction and reads the cash register memory state, whose total
 * is handed to each journal entry. Each setting is compared with its stored value; where they
 * differ, ConfigChangeToJournal records the old and new value through the same connection and
 * transaction before the property is overwritten. After cConfig.Save succeeds, the method creates
 * the global id, optionally refreshes document footers, reloads language texts, raises change
 * events and commits; otherwise it rolls back.
 */
using SyteFen;
using System;
using JetOleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
  public partial class frmConfiguration : AlgoForm
  {
    /// <summary>
    /// Returns true only when validation passes, cConfig.Save reports success and the commit goes
    /// through. It returns false when validation fails, when Save returns false, or when any
    /// exception is thrown on the way, including parse errors from the form fields.
    /// </summary>
    private bool SaveConfiguration()
    {
      // Stays false until the end of the successful Save branch, and it alone chooses between
      // Commit and Rollback further down; the catch block forces it back to false.
      bool success = false;
      // Deferred flag: the language object is reset and reloaded only after the configuration has
      // been saved, not at the moment the change is detected.
      bool languageChanged = false;
      // Helper whose IsNumeric check guards most of the numeric conversions below, so that bad
      // text is skipped instead of throwing.
      ClsUtil clsUtil = new ClsUtil();
      try
      {
        // When CheckConfigurationEntries returns false, no connection is opened and nothing is
        // written. The method then returns false without showing a message of its own.
        if (this.CheckConfigurationEntries())
        {
          // This connection and transaction are passed to every ConfigChangeToJournal call, the
          // holiday updates, Save and CreateGlobalId, so the database writes of one save share a
          // single transaction.
          OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
          OleDbTransaction trans = conn.BeginTransaction();
          // Evaluated once and handed to every journal call, so all entries of this save use the
          // same module state. The cash register block further down asks IsModulActivated again
          // for its own decision.
          bool moduleKSActivated = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister);
          // Built from the register number and key as they stand before any setting is changed.
          // Its GesamtKassenStandEur is the register total passed to each journal call, and the
          // next receipt number is logged here for tracing.
          GtSpeicherstand cashRegisterMemoryContent = new GtSpeicherstand(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, conn, trans);
          ClsLog.Instance.LOG_1("frmConfiguration::SaveConfiguration()::Objekt 'GtSpeicherstand' created. Next receipt-nr: " + cashRegisterMemoryContent.NextCashBillNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
          // The country comparison ignores case and surrounding spaces. For example, a stored
          // "Germany" and a selected " germany " count as unchanged, yet the else branch still
          // copies the selected text, so the form's spelling is stored without a journal entry.
          if (!ClsGlobal.cConfig.Country.Trim().ToLower().Equals(this.cmbCountry.Text.Trim().ToLower()))
          {
            // The journal call must come before the assignment, because it reads the old country
            // from cConfig as its "before" value.
            this.ConfigChangeToJournal(moduleKSActivated, "Land", ClsGlobal.cConfig.Country, this.cmbCountry.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.Country = this.cmbCountry.Text;
            // CheckCountry receives the new country right after it is stored. The holiday refresh
            // below reads cConfig.Country, so it must run after the assignment.
            ClsGlobal.cConfig.CheckCountry(this.cmbCountry.Text);
            // Holiday data is rebuilt only when the employees module is active; otherwise a
            // country change leaves the holiday tables as they are.
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
            {
              // A failed holiday update is only logged. It neither stops the save nor causes a
              // rollback.
              if (new Holiday().UpdateHolidays(ClsGlobal.cConfig.Country, conn, trans))
              {
                this.ConfigChangeToJournal(moduleKSActivated, "Liste der Feiertage", "-", "-", cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
                ClsLog.Instance.LOG_1("frmMain::frmMain::Holidays successfully updated.", ClsGlobal.COMPONENT_VERLOG);
              }
              else
                ClsLog.Instance.LOG_ERR("frmMain::frmMain::Update of holidays failed!", ClsGlobal.COMPONENT_VERLOG);
              // The yearly holiday-day update runs in the same transaction. A false result only
              // skips its journal entry.
              if (new ClsEmployee().YearlyUpdateOfHolidayDays(conn, trans))
                this.ConfigChangeToJournal(moduleKSActivated, "Anzahl Urlaubstage für Mitarbeiter geändert", "-", "-", cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            }
          }
          else
            ClsGlobal.cConfig.Country = this.cmbCountry.Text;
          // This is an exact, case-sensitive comparison. The new language text itself is written
          // to cConfig further down, whether or not it changed.
          if (!ClsGlobal.cConfig.Language.Equals(this.cmbLanguage.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Sprache geändert", ClsGlobal.cConfig.Language, this.cmbLanguage.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            // Checked after a successful Save to reset the language object, load the new file and
            // refresh the texts of open forms.
            languageChanged = true;
          }
          // Most checkbox settings follow this shape: compare the stored bool with the checkbox,
          // journal old and new values as bool.ToString() (for example "False" to "True"), then
          // assign. When they are equal, nothing is journaled or written.
          if (ClsGlobal.cConfig.CloseScreensAfterPrint != this.chkCloseScreenAfterPrint.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Fenster schließen nach dem Druckvorgang", ClsGlobal.cConfig.CloseScreensAfterPrint.ToString(), this.chkCloseScreenAfterPrint.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.CloseScreensAfterPrint = this.chkCloseScreenAfterPrint.Checked;
          }
          // With an empty manufacturer list the restriction is cleared. With items present, blank
          // text also clears it, without a journal entry.
          if (this.cmbAlertsOnlyForThisCarTradeMark.Items.Count > 0)
          {
            if (this.cmbAlertsOnlyForThisCarTradeMark.Text.Trim().Equals(""))
              ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark = "";
            else
            {
              // Any non-blank text is journaled and stored, even when it equals the current value,
              // because this branch does not compare first.
              this.ConfigChangeToJournal(moduleKSActivated, "Erinnerungen nur für den ausgewählten Hersteller geändert", ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark, this.cmbAlertsOnlyForThisCarTradeMark.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
              ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark = this.cmbAlertsOnlyForThisCarTradeMark.Text;
            }
          }
          else
            ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark = "";
          // Non-numeric text leaves the stored percentage unchanged without a message.
          // double.Parse uses the current culture, so the decimal separator follows the system
          // settings.
          if (clsUtil.IsNumeric((object) this.txtKleinMaterialSatz.Text))
          {
            if (ClsGlobal.cConfig.KleinMaterialSatz != double.Parse(this.txtKleinMaterialSatz.Text))
              this.ConfigChangeToJournal(moduleKSActivated, "Kleinmaterial Prozentsatz geändert", ClsGlobal.cConfig.KleinMaterialSatz.ToString(), this.txtKleinMaterialSatz.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            // A negative number is not stored. For example, "-5" keeps the previous percentage.
            if (double.Parse(this.txtKleinMaterialSatz.Text) >= 0.0)
              ClsGlobal.cConfig.KleinMaterialSatz = double.Parse(this.txtKleinMaterialSatz.Text);
          }
          // The text box is trimmed before the comparison, so "de " against a stored "de" is not
          // treated as a change.
          if (!this.txtLanguageCode.Text.Trim().Equals(ClsGlobal.cConfig.LanguageCode))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Sprachschlüssel geändert", ClsGlobal.cConfig.LanguageCode, this.txtLanguageCode.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.LanguageCode = this.txtLanguageCode.Text;
          }
          if (!this.txtDealerId.Text.Trim().Equals(ClsGlobal.cConfig.DealerId))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Händler-Nr geändert", ClsGlobal.cConfig.DealerId, this.txtDealerId.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.DealerId = this.txtDealerId.Text;
          }
          // Assigned unconditionally here; the flag set above is what triggers the language reload
          // after saving.
          ClsGlobal.cConfig.Language = this.cmbLanguage.Text;
          if (!ClsGlobal.cConfig.Currency.Equals(this.txtCurrency.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Währung geändert", ClsGlobal.cConfig.Currency, this.txtCurrency.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.Currency = this.txtCurrency.Text;
          }
          if (clsUtil.IsNumeric((object) this.txtTaxNormal.Text))
          {
            if (ClsGlobal.cConfig.TaxNormal != Convert.ToDouble(this.txtTaxNormal.Text))
              this.ConfigChangeToJournal(moduleKSActivated, "Ust Satz Normal geändert", ClsGlobal.cConfig.TaxNormal.ToString(), this.txtTaxNormal.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            // Assigned even when equal, which leaves the value unchanged in that case.
            ClsGlobal.cConfig.TaxNormal = Convert.ToDouble(this.txtTaxNormal.Text);
          }
          if (clsUtil.IsNumeric((object) this.txtTaxErmaessigt_1.Text))
          {
            if (ClsGlobal.cConfig.TaxReduced_1 != Convert.ToDouble(this.txtTaxErmaessigt_1.Text))
              this.ConfigChangeToJournal(moduleKSActivated, "Ust Satz Ermässigt 1 geändert", ClsGlobal.cConfig.TaxReduced_1.ToString(), this.txtTaxErmaessigt_1.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.TaxReduced_1 = Convert.ToDouble(this.txtTaxErmaessigt_1.Text);
          }
          if (clsUtil.IsNumeric((object) this.txtTaxErmaessigt_2.Text))
          {
            if (ClsGlobal.cConfig.TaxReduced_2 != Convert.ToDouble(this.txtTaxErmaessigt_2.Text))
              this.ConfigChangeToJournal(moduleKSActivated, "Ust Satz Ermässigt 2 geändert", ClsGlobal.cConfig.TaxReduced_2.ToString(), this.txtTaxErmaessigt_2.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.TaxReduced_2 = Convert.ToDouble(this.txtTaxErmaessigt_2.Text);
          }
          if (clsUtil.IsNumeric((object) this.txtTaxNull.Text))
          {
            if (ClsGlobal.cConfig.TaxNull != Convert.ToDouble(this.txtTaxNull.Text))
              this.ConfigChangeToJournal(moduleKSActivated, "Ust Satz Null geändert", ClsGlobal.cConfig.TaxNull.ToString(), this.txtTaxNull.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.TaxNull = Convert.ToDouble(this.txtTaxNull.Text);
          }
          if (clsUtil.IsNumeric((object) this.txtTaxExtra.Text))
          {
            if (ClsGlobal.cConfig.TaxExtra != Convert.ToDouble(this.txtTaxExtra.Text))
              this.ConfigChangeToJournal(moduleKSActivated, "Ust Satz Besonders geändert", ClsGlobal.cConfig.TaxExtra.ToString(), this.txtTaxExtra.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.TaxExtra = Convert.ToDouble(this.txtTaxExtra.Text);
          }
          if (ClsGlobal.cConfig.ShowMaturityDate != this.chkShowMaturityDate.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Fälligkeitsdatum anzeigen geändert", ClsGlobal.cConfig.ShowMaturityDate.ToString(), this.chkShowMaturityDate.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.ShowMaturityDate = this.chkShowMaturityDate.Checked;
          }
          if (ClsGlobal.cConfig.ShowTaxDetailsInReport != this.chkShowTaxDetailsInReport.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Anzeige der Betragsaufteilung nach Steuerarten wurde geändert.", ClsGlobal.cConfig.ShowTaxDetailsInReport.ToString(), this.chkShowTaxDetailsInReport.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.ShowTaxDetailsInReport = this.chkShowTaxDetailsInReport.Checked;
          }
          if (ClsGlobal.cConfig.IsSkontoActivated != this.chkSkontoActivated.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Skonto aktiviert geändert", ClsGlobal.cConfig.IsSkontoActivated.ToString(), this.chkSkontoActivated.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.IsSkontoActivated = this.chkSkontoActivated.Checked;
          }
          if (ClsGlobal.cConfig.ShowSkontoAmountInBill != this.chkShowSkontoInBill.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Skonto in Rechnung anz. geändert", ClsGlobal.cConfig.ShowSkontoAmountInBill.ToString(), this.chkShowSkontoInBill.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.ShowSkontoAmountInBill = this.chkShowSkontoInBill.Checked;
          }
          // Uses the same numeric guard and compare-journal-assign order as the tax rates.
          if (clsUtil.IsNumeric((object) this.txtSkontoStandard.Text))
          {
            if (ClsGlobal.cConfig.SkontoDefaultPercentValue != Convert.ToDouble(this.txtSkontoStandard.Text))
              this.ConfigChangeToJournal(moduleKSActivated, "Skonto geändert", ClsGlobal.cConfig.SkontoDefaultPercentValue.ToString(), this.txtSkontoStandard.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.SkontoDefaultPercentValue = Convert.ToDouble(this.txtSkontoStandard.Text);
          }
          // There is no numeric check here. A non-numeric payment term makes Convert.ToInt32
          // throw, which ends in the catch block with a message and a false result.
          if (ClsGlobal.cConfig.SkontoDefaultTimeForPayment != Convert.ToInt32(this.txtSkontoDefaultDateOfPayment.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Skonto Zahlungsziel geändert", ClsGlobal.cConfig.SkontoDefaultTimeForPayment.ToString(), this.txtSkontoDefaultDateOfPayment.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.SkontoDefaultTimeForPayment = Convert.ToInt32(this.txtSkontoDefaultDateOfPayment.Text);
          }
          // The customer and product rebate options are compared independently, so a change to
          // both writes two journal entries.
          if (ClsGlobal.cConfig.UseCustomerRebate != this.optUseCustomerRebate.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Kundenrabatt verw. geändert", ClsGlobal.cConfig.UseCustomerRebate.ToString(), this.optUseCustomerRebate.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.UseCustomerRebate = this.optUseCustomerRebate.Checked;
          }
          if (ClsGlobal.cConfig.UseProductRebate != this.optUseProductRebate.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Produktrabatt verw. geändert", ClsGlobal.cConfig.UseProductRebate.ToString(), this.optUseProductRebate.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.UseProductRebate = this.optUseProductRebate.Checked;
          }
          // Both sides are trimmed, so differences in surrounding whitespace alone do not count as
          // a change. When the folder does change, the untrimmed text is stored.
          if (!ClsGlobal.cConfig.RegieFotoDirectory.Trim().Equals(this.txtRegieFotoDirectory.Text.Trim()))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Ordner für Regie-Fotos", ClsGlobal.cConfig.RegieFotoDirectory, this.txtRegieFotoDirectory.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.RegieFotoDirectory = this.txtRegieFotoDirectory.Text;
          }
          if (ClsGlobal.cConfig.ShowAllCustomersInSearchScreen != this.chkSearchMaskShowAllCustomers.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Option 'Alle Kunden in der Suchmaske anzeigen' wurde geändert", ClsGlobal.cConfig.ShowAllCustomersInSearchScreen.ToString(), this.chkSearchMaskShowAllCustomers.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.ShowAllCustomersInSearchScreen = this.chkSearchMaskShowAllCustomers.Checked;
          }
          if (ClsGlobal.cConfig.ShowAllProductsInSearchScreen != this.chkSearchMaskShowAllProducts.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Option 'Alle Produkte in der Suchmaske anzeigen' wurde geändert", ClsGlobal.cConfig.ShowAllProductsInSearchScreen.ToString(), this.chkSearchMaskShowAllProducts.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.ShowAllProductsInSearchScreen = this.chkSearchMaskShowAllProducts.Checked;
          }
          if (ClsGlobal.cConfig.UseOutlookForAppointments != this.chkUseOutlookForAppointments.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Option 'MS Outlook für die Verwaltung der Termine' wurde geändert", ClsGlobal.cConfig.UseOutlookForAppointments.ToString(), this.chkUseOutlookForAppointments.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.UseOutlookForAppointments = this.chkUseOutlookForAppointments.Checked;
          }
          if (ClsGlobal.cConfig.UsePrePrintedReports != this.chkUsePreprintedPaper.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Option 'Vorgedruckte Vorlagen in Verwendung' wurde geändert", ClsGlobal.cConfig.UsePrePrintedReports.ToString(), this.chkUsePreprintedPaper.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.UsePrePrintedReports = this.chkUsePreprintedPaper.Checked;
          }
          // The && short-circuits before Convert.ToInt32 can throw. Non-numeric text keeps the old
          // count without a message or journal entry.
          if (clsUtil.IsNumeric((object) this.txtCountOfAutomaticalBillPrintouts.Text) && ClsGlobal.cConfig.CountOfBillPrintouts != Convert.ToInt32(this.txtCountOfAutomaticalBillPrintouts.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Option 'Anzahl der automatisch gedruckten Dokumente' wurde geändert", ClsGlobal.cConfig.CountOfBillPrintouts.ToString(), this.txtCountOfAutomaticalBillPrintouts.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.CountOfBillPrintouts = Convert.ToInt32(this.txtCountOfAutomaticalBillPrintouts.Text);
          }
          // Assigned without a numeric check or a journal entry. Non-numeric text throws and lands
          // in the catch block.
          ClsGlobal.cConfig.CountOfRemaindPrintouts = Convert.ToInt32(this.txtCountOfAutomaticalOtherPrintouts.Text);
          // Set by changes to the bank name, BIC, IBAN, company id or USt-Id. It is read after a
          // successful save to offer a footer update.
          bool isBankDataChanged = false;
          // These five values are captured before the comparisons below overwrite cConfig.
          // UpdateFooterData then receives the previous values, while cConfig already holds the
          // new ones.
          string bankName = ClsGlobal.cConfig.CompanyBankName;
          string bankIban = ClsGlobal.cConfig.CompanyBankIban;
          string bankBic = ClsGlobal.cConfig.CompanyBankBic;
          string ustId = ClsGlobal.cConfig.CompanyUstId;
          string companyId = ClsGlobal.cConfig.CompanyId;
          // The netto offer default follows the compare, journal and assign pattern. The material
          // allowance button setting below it is copied without a journal entry.
          if (ClsGlobal.cConfig.NettoOfferIsDefault != this.chkCreateNettoOfferIsDefault.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Netto Angebote erstellen geändert", ClsGlobal.cConfig.NettoOfferIsDefault.ToString(), this.chkCreateNettoOfferIsDefault.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.NettoOfferIsDefault = this.chkCreateNettoOfferIsDefault.Checked;
          }
          ClsGlobal.cConfig.ShowButtonMaterialAllowance = this.chkShowButtonMaterialAllowance.Checked;
          if (!ClsGlobal.cConfig.CompanyName.Equals(this.txtCompanyName.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Firmenname geändert", ClsGlobal.cConfig.CompanyName, this.txtCompanyName.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.CompanyName = this.txtCompanyName.Text;
          }
          if (!ClsGlobal.cConfig.CompanyOwner.Equals(this.txtCompanyOwner.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Inhaber des Unternehmens geändert", ClsGlobal.cConfig.CompanyOwner, this.txtCompanyOwner.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.CompanyOwner = this.txtCompanyOwner.Text;
          }
          // new Bitmap(Image) draws the picture into a separate bitmap, so the stored logo is not
          // the picture box's Image object. When no image is shown, the logo is cleared. Neither
          // case is journaled.
          if (this.picCompanyLogo.Image != null)
            ClsGlobal.cConfig.CompanyLogo = new Bitmap(this.picCompanyLogo.Image);
          else
            ClsGlobal.cConfig.CompanyLogo = (Bitmap) null;
          // The company text fields use string.Equals, which is case-sensitive and does not trim,
          // so a changed letter case or an added trailing space is journaled as a change.
          if (!ClsGlobal.cConfig.CompanyAddress.Equals(this.txtCompanyAddress.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Firmenadresse geändert", ClsGlobal.cConfig.CompanyAddress, this.txtCompanyAddress.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.CompanyAddress = this.txtCompanyAddress.Text;
          }
          // Of the company fields, only bank name, BIC, IBAN, company id and USt-Id also raise
          // isBankDataChanged; the others are only journaled and assigned.
          if (!ClsGlobal.cConfig.CompanyBankName.Equals(this.txtCompanyBankName.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Name der Bank geändert", ClsGlobal.cConfig.CompanyBankName, this.txtCompanyBankName.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            isBankDataChanged = true;
            ClsGlobal.cConfig.CompanyBankName = this.txtCompanyBankName.Text;
          }
          if (!ClsGlobal.cConfig.CompanyBankBic.Equals(this.txtCompanyBic.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "BIC geändert", ClsGlobal.cConfig.CompanyBankBic, this.txtCompanyBic.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            isBankDataChanged = true;
            ClsGlobal.cConfig.CompanyBankBic = this.txtCompanyBic.Text;
          }
          if (!ClsGlobal.cConfig.CompanyFax.Equals(this.txtCompanyFax.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Fax-Nr geändert", ClsGlobal.cConfig.CompanyFax, this.txtCompanyFax.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.CompanyFax = this.txtCompanyFax.Text;
          }
          if (!ClsGlobal.cConfig.CompanyBankIban.Equals(this.txtCompanyIban.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "IBAN geändert", ClsGlobal.cConfig.CompanyBankIban, this.txtCompanyIban.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            isBankDataChanged = true;
            ClsGlobal.cConfig.CompanyBankIban = this.txtCompanyIban.Text;
          }
          if (!ClsGlobal.cConfig.CompanyId.Equals(this.txtCompanyId.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Firmenbuchnummer geändert", ClsGlobal.cConfig.CompanyId, this.txtCompanyId.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            isBankDataChanged = true;
            ClsGlobal.cConfig.CompanyId = this.txtCompanyId.Text;
          }
          if (!ClsGlobal.cConfig.CompanyMail.Equals(this.txtCompanyMail.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Firmen E-Mail Adresse geändert", ClsGlobal.cConfig.CompanyMail, this.txtCompanyMail.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.CompanyMail = this.txtCompanyMail.Text;
          }
          if (!ClsGlobal.cConfig.CompanyMobile.Equals(this.txtCompanyMobile.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Firmen Handy-Nr. geändert", ClsGlobal.cConfig.CompanyMobile, this.txtCompanyMobile.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.CompanyMobile = this.txtCompanyMobile.Text;
          }
          if (!ClsGlobal.cConfig.CompanyPhone.Equals(this.txtCompanyPhone.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Firmen Festnetz-Nr. geändert", ClsGlobal.cConfig.CompanyPhone, this.txtCompanyPhone.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.CompanyPhone = this.txtCompanyPhone.Text;
          }
          if (!ClsGlobal.cConfig.CompanyPlace.Equals(this.txtCompanyPlace.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Firmen Ort geändert", ClsGlobal.cConfig.CompanyPlace, this.txtCompanyPlace.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.CompanyPlace = this.txtCompanyPlace.Text;
          }
          if (!ClsGlobal.cConfig.CompanyUstId.Equals(this.txtCompanyUstNr.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Firmen Ust-Id geändert", ClsGlobal.cConfig.CompanyUstId, this.txtCompanyUstNr.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            isBankDataChanged = true;
            ClsGlobal.cConfig.CompanyUstId = this.txtCompanyUstNr.Text;
          }
          if (!ClsGlobal.cConfig.CompanyZip.Equals(this.txtCompanyZip.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Firmen PLZ geändert", ClsGlobal.cConfig.CompanyZip, this.txtCompanyZip.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.CompanyZip = this.txtCompanyZip.Text;
          }
          if (!ClsGlobal.cConfig.CompanyWeb.Equals(this.txtCompanyWebAddress.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Firmen Web-Adresse geändert", ClsGlobal.cConfig.CompanyWeb, this.txtCompanyWebAddress.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.CompanyWeb = this.txtCompanyWebAddress.Text;
          }
          // Both compression flags simply take the checkbox state, with no comparison or journal
          // entry.
          if (this.chkAutomaticCompressActivated.Checked)
          {
            ClsGlobal.cConfig.CompressDbIsRunning = true;
            ClsGlobal.cConfig.IsAutomaticCompressDbActive = true;
          }
          else
          {
            ClsGlobal.cConfig.CompressDbIsRunning = false;
            ClsGlobal.cConfig.IsAutomaticCompressDbActive = false;
          }
          // The stored name is compared with the trimmed text. The journal entry is written before
          // the new printer has been checked for existence.
          if (!ClsGlobal.cConfig.PosPrinterName.Equals(this.txtPosPrinterName.Text.Trim()))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "BON-Druckername geändert", ClsGlobal.cConfig.PosPrinterName, this.txtPosPrinterName.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            // Blank text after trimming skips the assignment, so the stored printer name stays as
            // it was.
            if (this.txtPosPrinterName.Text.Trim().Length > 0)
            {
              // Only a printer that IsPosPrinterAvailableImSystem finds is stored. Otherwise a
              // message is shown and the text box is set back to the stored name, and the save
              // continues with the remaining settings.
              if (this.IsPosPrinterAvailableImSystem(this.txtPosPrinterName.Text.Trim()))
                ClsGlobal.cConfig.PosPrinterName = this.txtPosPrinterName.Text.Trim();
              else
              {
                MessageBox.Show("Der konfigurierte BON-Drucker im System nicht gefunden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtPosPrinterName.Text = ClsGlobal.cConfig.PosPrinterName.Trim();
              }
            }
          }
          if (!ClsGlobal.cConfig.DatabaseBackupPath.Equals(this.txtDatabaseBackupPath.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Ordner für die Sicherung der Datenbank geändert", ClsGlobal.cConfig.DatabaseBackupPath, this.txtDatabaseBackupPath.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.DatabaseBackupPath = this.txtDatabaseBackupPath.Text;
          }
          // Journals a toggle of the POS printer option.
          if (ClsGlobal.cConfig.IsPosPrinterInUse != this.chkPosPrinterInUse.Checked)
            this.ConfigChangeToJournal(moduleKSActivated, "BON-Drucker in Verwendung geändert", ClsGlobal.cConfig.IsPosPrinterInUse.ToString(), this.chkPosPrinterInUse.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
          // The same condition is tested again, so one toggle writes a second journal entry with
          // different wording. Both branches below leave IsPosPrinterInUse equal to the checkbox
          // state.
          if (ClsGlobal.cConfig.IsPosPrinterInUse != this.chkPosPrinterInUse.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Option 'BON-Drucker in Verwendung' wurde geändert", ClsGlobal.cConfig.IsPosPrinterInUse.ToString(), this.chkPosPrinterInUse.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            if (this.chkPosPrinterInUse.Checked)
              ClsGlobal.cConfig.IsPosPrinterInUse = this.chkPosPrinterInUse.Checked;
            else
              ClsGlobal.cConfig.IsPosPrinterInUse = false;
          }
          // Either branch ends with the option equal to the checkbox state. The printer-selection
          // option below uses the same shape.
          if (ClsGlobal.cConfig.IsPosTemplateIsDefault != this.chkPosTemplateIsDefault.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Option 'BON-Drucker Vorlage ist Standard' wurde geändert", ClsGlobal.cConfig.IsPosTemplateIsDefault.ToString(), this.chkPosTemplateIsDefault.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            if (this.chkPosTemplateIsDefault.Checked)
              ClsGlobal.cConfig.IsPosTemplateIsDefault = true;
            else
              ClsGlobal.cConfig.IsPosTemplateIsDefault = false;
          }
          if (ClsGlobal.cConfig.ProvidePrinterSelection != this.chkProvidePrinterSelection.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Option 'Druckerauswahl anbieten' wurde geändert", ClsGlobal.cConfig.ProvidePrinterSelection.ToString(), this.chkProvidePrinterSelection.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            if (this.chkProvidePrinterSelection.Checked)
              ClsGlobal.cConfig.ProvidePrinterSelection = true;
            else
              ClsGlobal.cConfig.ProvidePrinterSelection = false;
          }
          if (ClsGlobal.cConfig.CreatePdfAfterBillSaving != this.chkCreatePdfAfterBillSaving.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Verhalten bei Erstellung der PDF-Dokumente geändert", ClsGlobal.cConfig.CreatePdfAfterBillSaving.ToString(), this.chkCreatePdfAfterBillSaving.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.CreatePdfAfterBillSaving = this.chkCreatePdfAfterBillSaving.Checked;
          }
          // Each function-visibility option is journaled with its label and the old and new bool
          // value, then assigned. Unchanged options are left untouched.
          if (ClsGlobal.cConfig.IsFunctionOfferVisible != this.chkFunctionOfferVisible.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Funktion 'Angebot' ist aktiv: ", ClsGlobal.cConfig.IsFunctionOfferVisible.ToString(), this.chkFunctionOfferVisible.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.IsFunctionOfferVisible = this.chkFunctionOfferVisible.Checked;
          }
          if (ClsGlobal.cConfig.IsFunctionJobVisible != this.chkFunctionJobVisible.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Funktion 'Aufträge' ist aktiv: ", ClsGlobal.cConfig.IsFunctionJobVisible.ToString(), this.chkFunctionJobVisible.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.IsFunctionJobVisible = this.chkFunctionJobVisible.Checked;
          }
          if (ClsGlobal.cConfig.IsFunctionBillVisible != this.chkFunctionBillVisible.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Funktion 'Rechnungen' ist aktiv: ", ClsGlobal.cConfig.IsFunctionBillVisible.ToString(), this.chkFunctionBillVisible.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.IsFunctionBillVisible = this.chkFunctionBillVisible.Checked;
          }
          if (ClsGlobal.cConfig.IsFunctionCreditNoteVisible != this.chkFunctionCreditNoteVisible.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Funktion 'Gutschriften' ist aktiv: ", ClsGlobal.cConfig.IsFunctionCreditNoteVisible.ToString(), this.chkFunctionCreditNoteVisible.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.IsFunctionCreditNoteVisible = this.chkFunctionCreditNoteVisible.Checked;
          }
          // The cash register fields are read only while that module is active; otherwise their
          // stored values are kept.
          if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
          {
            // The receipt start number is parsed as a long. The numeric check runs first, so bad
            // text is skipped rather than thrown.
            if (clsUtil.IsNumeric((object) this.txtCashBillStartNr.Text) && ClsGlobal.cConfig.CashBillStartNr != Convert.ToInt64(this.txtCashBillStartNr.Text))
            {
              this.ConfigChangeToJournal(moduleKSActivated, "Feld 'Beleg-Start-Nr' wurde geändert", ClsGlobal.cConfig.CashBillStartNr.ToString(), this.txtCashBillStartNr.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
              ClsGlobal.cConfig.CashBillStartNr = Convert.ToInt64(this.txtCashBillStartNr.Text);
            }
            // Compares the string form of the stored int. A non-numeric entry is still journaled,
            // but it is stored only if IsNumeric accepts it.
            if (!ClsGlobal.cConfig.CashRegisterUniqueNr.ToString().Equals(this.txtCashRegisterUniqueNr.Text))
              this.ConfigChangeToJournal(moduleKSActivated, "Kassenidentifikationsnummer geändert", ClsGlobal.cConfig.CashRegisterUniqueNr.ToString(), this.txtCashRegisterUniqueNr.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            if (clsUtil.IsNumeric((object) this.txtCashRegisterUniqueNr.Text))
              ClsGlobal.cConfig.CashRegisterUniqueNr = Convert.ToInt32(this.txtCashRegisterUniqueNr.Text);
            if (!ClsGlobal.cConfig.CashRegisterJournalPath.Equals(this.txtCashRegisterJournalPath.Text))
              this.ConfigChangeToJournal(moduleKSActivated, "Datenerfassungsprotokoll-Speicherort geändert", ClsGlobal.cConfig.CashRegisterJournalPath, this.txtCashRegisterJournalPath.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            // A path is accepted only when it is non-empty and names an existing directory. A
            // blank entry clears a previously set path. A path to a missing directory leaves the
            // stored value unchanged, even though the change may already have been journaled.
            if (this.txtCashRegisterJournalPath.Text.Length > 0 && Directory.Exists(this.txtCashRegisterJournalPath.Text))
              ClsGlobal.cConfig.CashRegisterJournalPath = this.txtCashRegisterJournalPath.Text;
            else if (ClsGlobal.cConfig.CashRegisterJournalPath.Trim().Length > 0 && this.txtCashRegisterJournalPath.Text.Trim().Equals(""))
              ClsGlobal.cConfig.CashRegisterJournalPath = this.txtCashRegisterJournalPath.Text.Trim();
            if (clsUtil.IsDate((object) this.txtCashRegisterJournalBackupDate))
              ClsGlobal.cConfig.CashRegisterJournalBackupDate = Convert.ToDateTime((object) this.txtCashRegisterJournalBackupDate);
            if (ClsGlobal.cConfig.PrintReceiptOnBill != this.chkPrintReceiptOnBill.Checked)
            {
              this.ConfigChangeToJournal(moduleKSActivated, "'Beleg auf der Rechnung drucken' geändert", ClsGlobal.cConfig.PrintReceiptOnBill.ToString(), this.chkPrintReceiptOnBill.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
              ClsGlobal.cConfig.PrintReceiptOnBill = this.chkPrintReceiptOnBill.Checked;
            }
          }
          // Handled outside the cash register block, so it is saved whether or not that module is
          // active.
          if (ClsGlobal.cConfig.SubstractSkontoInPartBills != this.chkSubstractSkontoInPartBills.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "'Skonto in Teilrechnungen abziehen' geändert", ClsGlobal.cConfig.SubstractSkontoInPartBills.ToString(), this.chkSubstractSkontoInPartBills.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.SubstractSkontoInPartBills = this.chkSubstractSkontoInPartBills.Checked;
          }
          if (ClsGlobal.cConfig.LastNameFirst != this.chkLastNameFirst.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "'Nachname zuerst anzeigen' geändert", ClsGlobal.cConfig.LastNameFirst.ToString(), this.chkLastNameFirst.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.LastNameFirst = this.chkLastNameFirst.Checked;
          }
          if (ClsGlobal.cConfig.IsDefaultCustomerInUse != this.chkDefaultCustomerInUse.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "'Standardkunde für Rechnungen in Verwendung' geändert", ClsGlobal.cConfig.IsDefaultCustomerInUse.ToString(), this.chkDefaultCustomerInUse.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.IsDefaultCustomerInUse = this.chkDefaultCustomerInUse.Checked;
          }
          // The null check keeps ToString from being called on a missing default customer. The
          // entry compares the customer's string form with the number typed in the text box.
          if ((object) ClsGlobal.cConfig.DefaultCustomer != null && !ClsGlobal.cConfig.DefaultCustomer.ToString().Equals(this.txtDefaultCustomerNr.Text))
            this.ConfigChangeToJournal(moduleKSActivated, "Standardkunde", ClsGlobal.cConfig.DefaultCustomer.ToString(), this.txtDefaultCustomerNr.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
          if (ClsGlobal.cConfig.DisableMessageBoxes != this.chkDisableMessageBoxes.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "'Info Fenster unterdrucken' geändert", ClsGlobal.cConfig.DisableMessageBoxes.ToString(), this.chkDisableMessageBoxes.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.DisableMessageBoxes = this.chkDisableMessageBoxes.Checked;
          }
          // Raised through RaiseOptionActivateDbBackupChanged only after Save succeeds, so
          // listeners never see a change that was not persisted.
          bool isOptionDbBackupChanged = false;
          if (ClsGlobal.cConfig.ActivateDatabaseBackup != this.chkActivateDbBackup.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Option 'Datenbank Sicherung aktivieren' wurde geändert", ClsGlobal.cConfig.ActivateDatabaseBackup.ToString(), this.chkActivateDbBackup.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            isOptionDbBackupChanged = true;
          }
          // Assigned unconditionally; an unchanged value is simply written back.
          ClsGlobal.cConfig.ActivateDatabaseBackup = this.chkActivateDbBackup.Checked;
          // The interval comes from a combo box. The numeric check prevents Convert.ToInt32 from
          // throwing on free text.
          if (clsUtil.IsNumeric((object) this.cmbDbBackupInterval.Text) && ClsGlobal.cConfig.DatabaseBackupInterval != Convert.ToInt32(this.cmbDbBackupInterval.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Option 'Interval für Datenbanksicherung' geändert", ClsGlobal.cConfig.DatabaseBackupInterval.ToString(), this.cmbDbBackupInterval.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.DatabaseBackupInterval = Convert.ToInt32(this.cmbDbBackupInterval.Text);
          }
          if (ClsGlobal.cConfig.FullScreenMode != this.chkFullScreenMode.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Option 'Vollbildschirm Modus' wurde geändert", ClsGlobal.cConfig.FullScreenMode.ToString(), this.chkFullScreenMode.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.FullScreenMode = this.chkFullScreenMode.Checked;
          }
          if (ClsGlobal.cConfig.ResolveBruttoRoundingError != this.chkResolveBruttoRoundingError.Checked)
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Option 'Rundungsproblem bei Bruttopreisen entschärfen' wurde geändert", ClsGlobal.cConfig.ResolveBruttoRoundingError.ToString(), this.chkResolveBruttoRoundingError.Checked.ToString(), cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.ResolveBruttoRoundingError = this.chkResolveBruttoRoundingError.Checked;
          }
          // A non-numeric log level is ignored, and the previous level stays in effect.
          if (clsUtil.IsNumeric((object) this.cmbLogLevel.Text) && ClsGlobal.cConfig.LogLevel != Convert.ToInt32(this.cmbLogLevel.Text))
          {
            this.ConfigChangeToJournal(moduleKSActivated, "Option 'Log-Level' geändert", ClsGlobal.cConfig.LogLevel.ToString(), this.cmbLogLevel.Text, cashRegisterMemoryContent.GesamtKassenStandEur, conn, trans);
            ClsGlobal.cConfig.LogLevel = Convert.ToInt32(this.cmbLogLevel.Text);
          }
          // Trimmed before storing, so whitespace-only input becomes an empty identifier.
          if (this.txtUpdateSpecificIdentifier.Text.Trim().Length > 0)
            ClsGlobal.cConfig.UpdateSpecificIdentifier = this.txtUpdateSpecificIdentifier.Text.Trim();
          else
            ClsGlobal.cConfig.UpdateSpecificIdentifier = "";
          bool isOptionOpenBillsChanged = false;
          // Only sets a flag, with no journal entry. Non-numeric text makes Convert.ToInt32 throw
          // into the catch block.
          if (ClsGlobal.cConfig.MinCountOfOpenBillsForInfoCenter != Convert.ToInt32(this.txtMinCountOfOpenBillsForInfoCenter.Text))
            isOptionOpenBillsChanged = true;
          ClsGlobal.cConfig.MinCountOfOpenBillsForInfoCenter = Convert.ToInt32(this.txtMinCountOfOpenBillsForInfoCenter.Text);
          ClsGlobal.cConfig.CustomerNameInAppointmentSubject = this.chkCustomerNameInSubject.Checked;
          ClsGlobal.cConfig.IsSmallCompanyLowInUse = this.chkSmallCompanyLowInUse.Checked;
          ClsGlobal.cConfig.SmallCompanyLowText = this.txtSmallCompanyLowText.Text;
          ClsGlobal.cConfig.ActivateLow19 = this.chkActivateLow19.Checked;
          ClsGlobal.cConfig.UseLow19 = this.chkLow19InUse.Checked;
          ClsGlobal.cConfig.ActivateDR = this.chkActivateDR.Checked;
          ClsGlobal.cConfig.DRPercent = Convert.ToDouble(this.txtDrPercent.Text);
          ClsGlobal.cConfig.ActivateHR = this.chkActivateHR.Checked;
          ClsGlobal.cConfig.HRPercent = Convert.ToDouble(this.txtHrPercent.Text);
          ClsGlobal.cConfig.RecallHR = this.chkRecallHr.Checked;
          ClsGlobal.cConfig.RecallHRAfterMonths = Convert.ToInt32(this.txtRecallHRAfterMonths.Text);
          ClsGlobal.cConfig.ActivateBGK = this.chkActivateBGK.Checked;
          ClsGlobal.cConfig.BGKPercent = Convert.ToDouble(this.txtBGKPercent.Text);
          ClsGlobal.cConfig.ActivateBV = this.chkActivateBV.Checked;
          ClsGlobal.cConfig.BVPercent = Convert.ToDouble(this.txtBVPercent.Text);
          ClsGlobal.cConfig.ActivateBSCH = this.chkActivateBSCH.Checked;
          ClsGlobal.cConfig.BSCHPercent = Convert.ToDouble(this.txtBSCHPercent.Text);
          ClsGlobal.cConfig.LagerAbgleichMitRechnung = this.chkLagerabgleichUeberRechnungen.Checked;
          ClsGlobal.cConfig.LagerAbgleichMitLieferschein = this.chkLagerabgleichUeberLieferscheine.Checked;
          ClsGlobal.cConfig.MergeDeliveryNotePositions = this.chkMergeDeliveryNotePositions.Checked;
          ClsGlobal.cConfig.IntraCommunitySupplyText = this.txtIntraCommunitySupplyText.Text;
          ClsGlobal.cConfig.ImportExternalFilesPath = this.txtImportExternalFilesPath.Text;
          // A non-numeric day count is skipped, and the previous count stays.
          if (clsUtil.IsNumeric((object) this.txtCountOfYearlyHolidayDays.Text))
            ClsGlobal.cConfig.CountOfYearlyHolidayDays = int.Parse(this.txtCountOfYearlyHolidayDays.Text);
          // Expects "HH:MM", with hours at characters 0–1 and minutes at 3–4. For example, "01:30"
          // gives 1*60+30 = 90 minutes. Text shorter than five characters makes Substring throw
          // ArgumentOutOfRangeException, which is caught below.
          string hr = this.txtMinLengthOfPause.Text.Substring(0, 2);
          string min = this.txtMinLengthOfPause.Text.Substring(3, 2);
          if (clsUtil.IsNumeric((object) hr) && clsUtil.IsNumeric((object) min))
            ClsGlobal.cConfig.MinLengthOfPause = int.Parse(hr) * 60 + int.Parse(min);
          // The opening time is stored as today's date with the parsed hour and minute and zero
          // seconds; for example, "08:15" gives today at 08:15:00. An hour above 23 or a minute
          // above 59 passes IsNumeric but makes the DateTime constructor throw.
          string startHr = this.txtOpeningTimeStart.Text.Substring(0, 2);
          string startMin = this.txtOpeningTimeStart.Text.Substring(3, 2);
          if (clsUtil.IsNumeric((object) startHr) && clsUtil.IsNumeric((object) startMin))
            ClsGlobal.cConfig.OpeningTimeStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, int.Parse(startHr), int.Parse(startMin), 0);
          // The closing time is parsed the same way as the opening time, with the same length and
          // range rules.
          string endHr = this.txtOpeningTimeEnd.Text.Substring(0, 2);
          string endMin = this.txtOpeningTimeEnd.Text.Substring(3, 2);
          if (clsUtil.IsNumeric((object) endHr) && clsUtil.IsNumeric((object) endMin))
            ClsGlobal.cConfig.OpeningTimeEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, int.Parse(endHr), int.Parse(endMin), 0);
          // Only the result of Save decides success. The in-memory cConfig already holds the new
          // values at this point, whether Save succeeds or not.
          if (ClsGlobal.cConfig.Save(conn, trans))
          {
            // A failure to create the global id is only logged and does not change the result.
            if (!ClsGlobal.cConfig.CreateGlobalId(conn, trans, false))
              ClsLog.Instance.LOG_ERR("frmConfiguration::SaveConfiguration()::globalid could not be created and saved!", ClsGlobal.COMPONENT_CONFIGURATION);
            // The question is asked only when bank-related data changed. "No" leaves the footers
            // as they are; "Yes" passes the values captured before the edits.
            if (isBankDataChanged && MessageBox.Show("Sie haben Bankdaten verändert und die Bankdaten kommen in der Fußzeile Ihrer Dokumente z.B. Rechnung, Angebot usw. vor." + Environment.NewLine + Environment.NewLine + "Möchten Sie auch die Fußzeile aktualisieren?", "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
              this.UpdateFooterData(bankName, bankIban, bankBic, ustId, companyId);
            if (languageChanged)
            {
              // The order matters: reset the language object, point cConfig at the file for the
              // new language, load that file, and then call SetTexts on every open AlgoForm so
              // already-open windows switch language too.
              ClsGlobal.cLanguage.ResetLanguageObject();
              ClsGlobal.cConfig.SetLanguageFile(ClsGlobal.cConfig.Language);
              ClsGlobal.cLanguage.AddLanguage(ClsGlobal.cConfig.LanguageFile);
              foreach (Form openForm in Application.OpenForms)
              {
                if (openForm is AlgoForm)
                  (openForm as AlgoForm).SetTexts();
              }
            }
            // The events are raised after Save returned true but before the commit below.
            if (isOptionDbBackupChanged)
              this.RaiseOptionActivateDbBackupChanged();
            if (isOptionOpenBillsChanged)
              this.RaiseMinCountOpenBillsChanged();
            success = true;
          }
          else
          {
            // When Save returns false, the user sees the localized failure message and success
            // stays false, which leads to the rollback.
            MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgSaveOfConfigurationFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          // Commits only after every step above succeeded; otherwise the transaction is rolled
          // back.
          if (success)
            trans.Commit();
          else
            trans.Rollback();
          // The connection is closed and disposed here on the normal path.
          conn.Close();
          conn.Dispose();
        }
      }
      catch (Exception ex)
      {
        // Any exception from parsing, Substring, the DateTime constructor or the database ends
        // here. It is shown to the user and logged with details, and the method returns false.
        MessageBox.Show("frmConfiguration::SaveConfiguration()::Error: Save of configuration failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ClsLog.Instance.LOG_ERR("frmConfiguration::SaveConfiguration():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
        success = false;
      }
      return success;
    }
  }
}

/*
 * Validates the configuration form before its values are accepted, and rewrites stored footers
 * when company bank or registration details change. CheckConfigurationEntries runs a fixed chain
 * of checks and stops at the first failure, which shows a message and yields false. The helper
 * checks it calls also put fields for disabled features back to defaults. UpdateFooterData
 * receives the previous values of five company fields and swaps in the current values held by
 * ClsGlobal.cConfig, saving each text block and reminder footer through Update.
 * IsPosPrinterAvailableImSystem looks a printer name up among the installed printers.
 */
namespace Calmeto 
{
    using System;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Windows.Forms;

    public partial class frmConfiguration : AlgoForm
    {
        /// <summary>
        /// Only the old values come in as parameters; the new ones are read from ClsGlobal.cConfig.
        /// The configuration must already hold the new company data when this runs, or each
        /// replacement writes back the same text.
        /// </summary>
        private void UpdateFooterData(string companyBankNameOld, string companyIbanOld, string companyBicOld, string companyUstIdOld, string companyIdOld)
        {
            foreach (ClsTextBlocks block in ClsGlobal.cConfig.TextBlocksArray)
            {
                // Only blocks of kind Angebot, AngebotTextuell, Bestellung, Rechnung, Lieferschein
                // or None are rewritten; blocks of any other kind keep their footer untouched.
                if ((((block.KindOfDocument == Documents.Angebot) || (block.KindOfDocument == Documents.AngebotTextuell)) || ((block.KindOfDocument == Documents.Bestellung) || (block.KindOfDocument == Documents.Rechnung))) || ((block.KindOfDocument == Documents.Lieferschein) || (block.KindOfDocument == Documents.None)) || (block.KindOfDocument == Documents.Lieferschein))
                {
                    string str = block.Footer;
                    // A blank or whitespace-only old value is skipped. Replacing an empty string
                    // makes String.Replace throw, and replacing a lone space would change every
                    // space in the footer.
                    if (companyBankNameOld.Trim().Length > 0)
                    {
                        // String.Replace changes every occurrence, so a footer holding "Bank A"
                        // twice gets "Bank B" in both places when the bank name changes from "Bank
                        // A" to "Bank B".
                        if (str.IndexOf(companyBankNameOld, 0) > -1)
                        {
                            str = str.Replace(companyBankNameOld, ClsGlobal.cConfig.CompanyBankName);
                        }
                    }
                    if (companyIbanOld.Trim().Length > 0)
                    {
                        if (str.IndexOf(companyIbanOld, 0) > -1)
                        {
                            str = str.Replace(companyIbanOld, ClsGlobal.cConfig.CompanyBankIban);
                        }
                    }
                    if (companyBicOld.Trim().Length > 0)
                    {
                        if (str.IndexOf(companyBicOld, 0) > -1)
                        {
                            str = str.Replace(companyBicOld, ClsGlobal.cConfig.CompanyBankBic);
                        }
                    }
                    if (companyUstIdOld.Trim().Length > 0)
                    {
                        if (str.IndexOf(companyUstIdOld, 0) > -1)
                        {
                            str = str.Replace(companyUstIdOld, ClsGlobal.cConfig.CompanyUstId);
                        }
                    }
                    if (companyIdOld.Trim().Length > 0)
                    {
                        if (str.IndexOf(companyIdOld, 0) > -1)
                        {
                            str = str.Replace(companyIdOld, ClsGlobal.cConfig.CompanyId);
                        }
                    }
                    // Each selected block is written back and saved even when none of the five
                    // values occurred in its footer.
                    block.Footer = str;
                    block.Update();
                }
            }
            // Reminder footers are handled for every reminder with no kind filter. Unlike text
            // blocks, they get the tax and company identifiers appended when the old values were
            // blank.
            foreach (ClsReminder reminder in ClsGlobal.cConfig.ReminderConfigArray)
            {
                string str2 = reminder.Footer;
                if (companyBankNameOld.Trim().Length > 0)
                {
                    if (str2.IndexOf(companyBankNameOld, 0) > -1)
                    {
                        str2 = str2.Replace(companyBankNameOld, ClsGlobal.cConfig.CompanyBankName);
                    }
                }
                if (companyIbanOld.Trim().Length > 0)
                {
                    if (str2.IndexOf(companyIbanOld, 0) > -1)
                    {
                        str2 = str2.Replace(companyIbanOld, ClsGlobal.cConfig.CompanyBankIban);
                    }
                }
                if (companyBicOld.Trim().Length > 0)
                {
                    if (str2.IndexOf(companyBicOld, 0) > -1)
                    {
                        str2 = str2.Replace(companyBicOld, ClsGlobal.cConfig.CompanyBankBic);
                    }
                }
                if (companyUstIdOld.Trim().Length > 0)
                {
                    if (str2.IndexOf(companyUstIdOld, 0) > -1)
                    {
                        str2 = str2.Replace(companyUstIdOld, ClsGlobal.cConfig.CompanyUstId);
                    }
                }
                else
                {
                    // With no old Ust-Id there is nothing to replace, so the new one goes on a
                    // line of its own. Footer "F" with new Ust-Id "U1" becomes "F", a newline,
                    // then "Ust-Id: U1".
                    str2 = str2 + Environment.NewLine + "Ust-Id: " + ClsGlobal.cConfig.CompanyUstId;
                }
                if (companyIdOld.Trim().Length > 0)
                {
                    if (str2.IndexOf(companyIdOld, 0) > -1)
                    {
                        str2 = str2.Replace(companyIdOld, ClsGlobal.cConfig.CompanyId);
                    }
                }
                else if (companyUstIdOld.Trim().Length > 0)
                {
                    // Footer "F U0" with old Ust-Id "U0", new Ust-Id "U1" and new id "C2" ends as
                    // "F U1; Firmenbuchnummer: C2".
                    str2 = str2 + "; Firmenbuchnummer: " + ClsGlobal.cConfig.CompanyId;
                }
                else
                {
                    str2 = str2 + Environment.NewLine + "Firmenbuchnummer: " + ClsGlobal.cConfig.CompanyId;
                }
                // Each reminder is saved, and the blank-old-value branches above add their text
                // again on every call that reaches them.
                reminder.Footer = str2;
                reminder.Update();
            }
        }

        /// <summary>
        /// The match is case-insensitive and by containment, so an installed printer called
        /// "Kitchen POS 1" matches the name "pos". Containment already covers exact equality. An
        /// empty name matches any installed printer, and with no printers installed the result is
        /// false.
        /// </summary>
        private bool IsPosPrinterAvailableImSystem(string posPrinterName)
        {
            bool flag = false;
            foreach (string str in PrinterSettings.InstalledPrinters)
            {
                if (str.ToLower().Contains(posPrinterName.ToLower()) || str.ToLower().Equals(posPrinterName.ToLower()))
                {
                    flag = true;
                }
                // The loop stops at the first installed printer that matches.
                if (flag)
                {
                    break;
                }
            }
            return flag;
        }

        /// <summary>
        /// The checks run in this order: country, company name, language, currency, tax values, the
        /// skonto values, the two printout counts, backup interval, log level, small-company text,
        /// the six checkbox/textbox pairs, the minimum count of open bills, then the cash register
        /// number. True comes back only when every check passes.
        /// </summary>
        private bool CheckConfigurationEntries()
        {
            bool flag = false;
            try
            {
                ClsUtil util = new ClsUtil();
                if (this.cmbCountry.Text.Length > 0)
                {
                    if (this.txtCompanyName.Text.Length > 0)
                    {
                        if (this.cmbLanguage.Text.Length > 0)
                        {
                            if (this.txtCurrency.Text.Length > 0)
                            {
                                // CheckTaxValues and CheckSkontoValues show their own messages. A
                                // failure in either drops straight to the return below with flag
                                // still false and no further message.
                                if (this.CheckTaxValues())
                                {
                                    if (this.CheckSkontoValues())
                                    {
                                        if (util.IsNumeric(this.txtCountOfAutomaticalBillPrintouts.Text))
                                        {
                                            if (util.IsNumeric(this.txtCountOfAutomaticalOtherPrintouts.Text))
                                            {
                                                // CheckDatabaseBackupInterval shows no message of
                                                // its own, so its failure is reported by the else
                                                // branch further down.
                                                if (this.CheckDatabaseBackupInterval())
                                                {
                                                    // The log level combo text must be numeric; any
                                                    // other text stops the whole check here.
                                                    if (!util.IsNumeric(this.cmbLogLevel.Text))
                                                    {
                                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgLogLevelEntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                        return flag;
                                                    }
                                                    // CheckCmallCompanyEntries shows its own message on
                                                    // failure, so falling through leaves flag false and
                                                    // returns without another message.
                                                    if (this.CheckCmallCompanyEntries())
                                                    {
                                                        // Each checkbox/textbox pair is checked in turn, and
                                                        // the first one that fails decides which message
                                                        // appears. The sixth pair is checked against a month
                                                        // count rather than a percent box.
                                                        if (!this.CheckRuecklassEntries(this.chkActivateDR, this.txtDrPercent))
                                                        {
                                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgDREntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                            return flag;
                                                        }
                                                        if (!this.CheckRuecklassEntries(this.chkActivateHR, this.txtHrPercent))
                                                        {
                                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgHREntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                            return flag;
                                                        }
                                                        if (!this.CheckRuecklassEntries(this.chkRecallHr, this.txtRecallHRAfterMonths))
                                                        {
                                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgRecallHREntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                            return flag;
                                                        }
                                                        if (!this.CheckRuecklassEntries(this.chkActivateBGK, this.txtBGKPercent))
                                                        {
                                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgBGKEntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                            return flag;
                                                        }
                                                        if (!this.CheckRuecklassEntries(this.chkActivateBV, this.txtBVPercent))
                                                        {
                                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgBVEntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                            return flag;
                                                        }
                                                        if (!this.CheckRuecklassEntries(this.chkActivateBSCH, this.txtBSCHPercent))
                                                        {
                                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgBSCHEntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                            return flag;
                                                        }
                                                        // A failure here shows a message but does not return
                                                        // at once; flag stays false and is returned after
                                                        // the nested blocks close.
                                                        if (!util.IsNumeric(this.txtMinCountOfOpenBillsForInfoCenter.Text))
                                                        {
                                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgMinCountOfOpenBillsForInfoCenterEntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                        }
                                                        else
                                                        {
                                                            // The cash register number is only required to be
                                                            // numeric while the cash register module is active;
                                                            // otherwise its text is ignored.
                                                            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                                                            {
                                                                if (!util.IsNumeric(this.txtCashRegisterUniqueNr.Text))
                                                                {
                                                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgCashRegisterUniqueNrNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                                    return flag;
                                                                }
                                                                flag = true;
                                                            }
                                                            else
                                                            {
                                                                flag = true;
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgDbBackupIntervalEntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                }
                                                return flag;
                                            }
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgCountOfAutomaticalOtherPrintoutsEntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return flag;
                                        }
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgCountOfAutomaticalBillPrintoutsEntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                }
                                return flag;
                            }
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgCurrencyEntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return flag;
                        }
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgLanguageEntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return flag;
                    }
                    // Unlike the other messages, this one is fixed German text rather than read
                    // through cLanguage. Focus moves to the company name box so the user can type
                    // straight away.
                    MessageBox.Show("Geben Sie die Name des Unternehmens ein und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtCompanyName.Focus();
                    return flag;
                }
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgCountryEntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception exception)
            {
                // Any exception thrown during the checks is shown with its message and logged in
                // full under the configuration component, and the method then reports failure.
                MessageBox.Show("frmConfiguration::CheckConfigurationEntries()::Error: Check of configuration entries failed!\nSee verlog.log for more details.\n" + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmConfiguration::CheckConfigurationEntries():\n" + ClsGlobal.ExpToString(exception), ClsGlobal.COMPONENT_CONFIGURATION);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Checks a checkbox together with the text box that holds its value. When the box is
        /// ticked, the text must be numeric. When it is not ticked, the check always passes and any
        /// non-numeric text is overwritten with "0", so unchecking can change what the user typed.
        /// </summary>
        private bool CheckRuecklassEntries(CheckBox checkBox_, TextBox textBox_)
        {
            bool flag = false;
            try
            {
                ClsUtil util = new ClsUtil();
                if (checkBox_.Checked)
                {
                    if (util.IsNumeric(textBox_.Text))
                    {
                        flag = true;
                    }
                }
                else
                {
                    if (!util.IsNumeric(textBox_.Text))
                    {
                        textBox_.Text = "0";
                    }
                    flag = true;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("frmConfiguration::CheckRuecklassEntries()::Error: Check of ruecklass configuration entries failed!\nSee verlog.log for more details.\n" + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmConfiguration::CheckRuecklassEntries():\n" + ClsGlobal.ExpToString(exception), ClsGlobal.COMPONENT_CONFIGURATION);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// When the small-company option is ticked, its text must not be empty; any characters
        /// pass, spaces included. The message for an empty text is shown here rather than by the
        /// caller.
        /// </summary>
        private bool CheckCmallCompanyEntries()
        {
            bool flag = false;
            try
            {
                ClsUtil util = new ClsUtil();
                if (this.chkSmallCompanyLowInUse.CheckState == CheckState.Checked)
                {
                    if (this.txtSmallCompanyLowText.Text.Length > 0)
                    {
                        flag = true;
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgSmallCompanyLowEntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    flag = true;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("frmConfiguration::CheckCmallCompanyEntries()::Error: Check of small company configuration entries failed!\nSee verlog.log for more details.\n" + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmConfiguration::CheckCmallCompanyEntries():\n" + ClsGlobal.ExpToString(exception), ClsGlobal.COMPONENT_CONFIGURATION);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// When backup is active, the interval must be numeric. No message is shown here;
        /// CheckConfigurationEntries reports the failure.
        /// </summary>
        private bool CheckDatabaseBackupInterval()
        {
            bool flag = false;
            try
            {
                ClsUtil util = new ClsUtil();
                if (this.chkActivateDbBackup.CheckState == CheckState.Checked)
                {
                    if (util.IsNumeric(this.cmbDbBackupInterval.Text))
                    {
                        flag = true;
                    }
                }
                else
                {
                    if (!util.IsNumeric(this.cmbDbBackupInterval.Text))
                    {
                        // With backup inactive, a non-numeric interval is replaced by the list
                        // item reading exactly "7". If no such item exists, FindStringExact
                        // returns -1 and no item is left selected.
                        this.cmbDbBackupInterval.SelectedIndex = this.cmbDbBackupInterval.FindStringExact("7");
                    }
                    flag = true;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("frmConfiguration::CheckDatabaseBackupInterval()::Error: Check of configuration database backup entries failed!\nSee verlog.log for more details.\n" + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmConfiguration::CheckDatabaseBackupInterval():\n" + ClsGlobal.ExpToString(exception), ClsGlobal.COMPONENT_CONFIGURATION);
                flag = false;
            }
            return flag;
        }

        private bool CheckTaxValues()
        {
            bool flag = false;
            try
            {
                ClsUtil util = new ClsUtil();
                // All five tax fields must be numeric at once. A single message covers every
                // field, so the user is not told which one failed.
                if ((((util.IsNumeric(this.txtTaxNormal.Text) && util.IsNumeric(this.txtTaxErmaessigt_1.Text)) && util.IsNumeric(this.txtTaxErmaessigt_2.Text)) && util.IsNumeric(this.txtTaxNull.Text)) && util.IsNumeric(this.txtTaxExtra.Text))
                {
                    // The zero rate is forced to "0" whatever number was typed, so "5" becomes "0"
                    // and the check still passes. double.Parse uses the current culture.
                    if (double.Parse(this.txtTaxNull.Text) != 0.0)
                    {
                        this.txtTaxNull.Text = "0";
                    }
                    flag = true;
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgUstEntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("frmConfiguration::CheckTaxValues()::Error: Check of configuration tax values failed!\nSee verlog.log for more details.\n" + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmConfiguration::CheckTaxValues():\n" + ClsGlobal.ExpToString(exception), ClsGlobal.COMPONENT_CONFIGURATION);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// When skonto is active, both the standard rate and the default payment period must be
        /// numeric, and each has its own message. The rate is checked first, so only its message
        /// shows when both are wrong.
        /// </summary>
        private bool CheckSkontoValues()
        {
            bool flag = false;
            try
            {
                ClsUtil util = new ClsUtil();
                if (this.chkSkontoActivated.CheckState == CheckState.Checked)
                {
                    if (util.IsNumeric(this.txtSkontoStandard.Text))
                    {
                        if (util.IsNumeric(this.txtSkontoDefaultDateOfPayment.Text))
                        {
                            flag = true;
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgSkontoStandardZahlungszielEntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgStandardSkontoEntryNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // With skonto inactive, the check always passes after any non-numeric field
                    // has been reset to "0".
                    if (!util.IsNumeric(this.txtSkontoStandard.Text))
                    {
                        this.txtSkontoStandard.Text = "0";
                    }
                    if (!util.IsNumeric(this.txtSkontoDefaultDateOfPayment.Text))
                    {
                        this.txtSkontoDefaultDateOfPayment.Text = "0";
                    }
                    flag = true;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("frmConfiguration::CheckSkontoValues()::Error: Check of configuration skonto values failed!\nSee verlog.log for more details.\n" + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmConfiguration::CheckSkontoValues():\n" + ClsGlobal.ExpToString(exception), ClsGlobal.COMPONENT_CONFIGURATION);
                flag = false;
            }
            return flag;
        }
    }
}

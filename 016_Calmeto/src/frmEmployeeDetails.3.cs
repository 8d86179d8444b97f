/*
 * Keeps an employee object in step with the edit controls of the employee detail screen, and fills
 * a report object from that employee. Each control's change handler writes its value straight into
 * currentEmployeeObject. Numbers and day times are parsed only when the text passes
 * ClsUtil.IsNumeric, so the object always holds the last valid state shown on screen.
 * SetReportData later copies that state field by field into a HandleEmployeeDetailsReport,
 * together with text blocks, number cycles, the .lst file name and today's date. Buttons open the
 * salutation editor and the removal-reason screens. The editor's DataChanged event reloads the
 * salutation combo, and a chosen removal reason reaches the employee through the reason text box.
 */
using System;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Screen to show all details of an employee
    /// </summary>
    public partial class frmEmployeeDetails : AlgoForm
    {
        #region ...Picture report...
        #region ...Screen & file handling...

        /// <summary>
        /// Fills the given report object from currentEmployeeObject, so every edit made through the
        /// handlers below must already be stored in that object before this is called. Any
        /// exception is caught here and reported to the user and the log, and is not rethrown, so
        /// the caller cannot tell a partly filled report from a complete one.
        /// </summary>
        private void SetReportData(HandleEmployeeDetailsReport employeeDetailReport, // The report object
                                   string reportFile) // The file-name of the .lst file
        {
            // Everything after the first failing assignment is skipped, so a failure part way
            // through leaves the report with only the earlier fields set.
            try
            {
                // Initialize ClsTextBlocks to access the current default texts
                employeeDetailReport.TextBlock = new ClsTextBlocks();

                // Initialize ClsNumberCycles to access the current default numbers
                employeeDetailReport.NumberCycle = new ClsNumberCycles();

                // Pass the .lst file name to the report
                employeeDetailReport.AbsReportFile = reportFile;

                // Pass the creation date
                employeeDetailReport.ReportCreationDate = DateTime.Today;

                // Set report params
                employeeDetailReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;

                // From here on, each value is read from the employee object rather than from the
                // controls, so it reflects whatever the change handlers last wrote.
                employeeDetailReport.Address = this.currentEmployeeObject.Address;
                employeeDetailReport.ArbTagDiActiv = this.currentEmployeeObject.ArbTagDiActiv;
                employeeDetailReport.ArbTagDoActiv = this.currentEmployeeObject.ArbTagDoActiv;
                employeeDetailReport.ArbTagFrActiv = this.currentEmployeeObject.ArbTagFrActiv;
                employeeDetailReport.ArbTagMiActiv = this.currentEmployeeObject.ArbTagMiActiv;
                employeeDetailReport.ArbTagMoActiv = this.currentEmployeeObject.ArbTagMoActiv;
                employeeDetailReport.ArbTagSaActiv = this.currentEmployeeObject.ArbTagSaActiv;
                employeeDetailReport.ArbTagSoActiv = this.currentEmployeeObject.ArbTagSoActiv;
                employeeDetailReport.ArbZeitDi = this.currentEmployeeObject.ArbZeitDi;
                employeeDetailReport.ArbZeitDo = this.currentEmployeeObject.ArbZeitDo;
                employeeDetailReport.ArbZeitFr = this.currentEmployeeObject.ArbZeitFr;
                employeeDetailReport.ArbZeitMi = this.currentEmployeeObject.ArbZeitMi;
                employeeDetailReport.ArbZeitMo = this.currentEmployeeObject.ArbZeitMo;
                employeeDetailReport.ArbZeitSa = this.currentEmployeeObject.ArbZeitSa;
                employeeDetailReport.ArbZeitSo = this.currentEmployeeObject.ArbZeitSo;
                employeeDetailReport.BalanceHours = this.currentEmployeeObject.BalanceHours;
                employeeDetailReport.BankAccountNumber = this.currentEmployeeObject.BankAccountNumber;
                employeeDetailReport.BankBic = this.currentEmployeeObject.BankBic;
                employeeDetailReport.BankCode = this.currentEmployeeObject.BankCode;
                employeeDetailReport.BankIban = this.currentEmployeeObject.BankIban;
                employeeDetailReport.BankName = this.currentEmployeeObject.BankName;
                // Only the contract's Name reaches the report, and the contract object is
                // dereferenced. If ColectiveContract is null, the exception jumps to the catch,
                // and every field from here down stays unset on the report.
                employeeDetailReport.ColectiveContract = this.currentEmployeeObject.ColectiveContract.Name;
                employeeDetailReport.CountOfHolidayDays = this.currentEmployeeObject.CountOfHolidayDays;
                employeeDetailReport.DateOfBirth = this.currentEmployeeObject.DateOfBirth;
                employeeDetailReport.Department = this.currentEmployeeObject.Department;
                employeeDetailReport.EmployeedAs = this.currentEmployeeObject.EmployeedAs;
                employeeDetailReport.ExitDate = this.currentEmployeeObject.ExitDate;
                // The report gets the display text of family status and gender, not the enum
                // values that the combo handlers store.
                employeeDetailReport.FamilyStatus = this.currentEmployeeObject.FamilyStatusText;
                employeeDetailReport.FirstEntry = this.currentEmployeeObject.FirstEntry;
                employeeDetailReport.FirstName = this.currentEmployeeObject.FirstName;
                employeeDetailReport.Gender = this.currentEmployeeObject.GenderText;
                employeeDetailReport.InsuranceNr = this.currentEmployeeObject.InsuranceNr;
                employeeDetailReport.InvolvementInPercent = this.currentEmployeeObject.InvolvementInPercent;
                employeeDetailReport.IsApprentice = this.currentEmployeeObject.IsApprentice;
                employeeDetailReport.IsMonthlyBruttoSalary = this.currentEmployeeObject.IsMonthlyBruttoSalary;
                employeeDetailReport.IsPotential = this.currentEmployeeObject.IsPotential;
                employeeDetailReport.IsRegistered = this.currentEmployeeObject.IsRegistered;
                employeeDetailReport.LastHolidayUpdate = this.currentEmployeeObject.LastHolidayUpdate;
                employeeDetailReport.LastName = this.currentEmployeeObject.LastName;
                employeeDetailReport.Nationality = this.currentEmployeeObject.Nationality;
                employeeDetailReport.Notice = this.currentEmployeeObject.Notice;
                employeeDetailReport.OtherAgreements = this.currentEmployeeObject.OtherAgreements;
                employeeDetailReport.PauseRegulation = this.currentEmployeeObject.PauseRegulation;
                employeeDetailReport.PeriodOfApprenticeShip = this.currentEmployeeObject.PeriodOfApprenticeShip;
                employeeDetailReport.Phone = this.currentEmployeeObject.Phone;
                employeeDetailReport.Place = this.currentEmployeeObject.Place;
                employeeDetailReport.RegistrationDate = this.currentEmployeeObject.RegistrationDate;
                employeeDetailReport.SalaryBruttoAmount = this.currentEmployeeObject.SalaryBruttoAmount;
                employeeDetailReport.Salutation = this.currentEmployeeObject.Salutation;
                employeeDetailReport.Title = this.currentEmployeeObject.Title;
                employeeDetailReport.ToInformByAccident = this.currentEmployeeObject.ToInformByAccident;
                employeeDetailReport.WeeklyWorkingTime = this.currentEmployeeObject.WeeklyWorkingTime;
                employeeDetailReport.WholeName = this.currentEmployeeObject.WholeName;
                employeeDetailReport.WorkPermitionPeriod = this.currentEmployeeObject.WorkPermitionPeriod;
                employeeDetailReport.Zip = this.currentEmployeeObject.Zip;

                // Uses DateTime.Today, like ReportCreationDate above, so both dates carry midnight
                // as their time part.
                employeeDetailReport.DocumentCreationDate = DateTime.Today;

                // The removal reason is the plain text that txtRemovalReason_TextChanged copied
                // into the employee, whether it was typed in or picked through the removal-reason
                // search screen.
                employeeDetailReport.EmployeeRemovalReason = currentEmployeeObject.RemovalReason;
            }
            catch (Exception erx)
            {
                // Shows the exception message to the user first and then writes the full exception
                // text to the employee component's log.
                MessageBox.Show("frmEmployeeDetails::SetReportData()::Error:: See verlog.log for more details.\n" + erx.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Logs the whole exception as formatted by ClsGlobal.ExpToString, not just its
                // message, under the employees component.
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::SetReportData():\n" + ClsGlobal.ExpToString(erx),
                    ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        #endregion ...Screen & file handling...
        #endregion ...Picture report...

        #region ...Event handler...
        /// <summary>
        /// Stores Monday's daily working time from text such as "08:30" and then refreshes the
        /// weekly total box. The six handlers below do the same for the other weekdays.
        /// </summary>
        private void txtArbZeitMontag_TextChanged(object sender, EventArgs e)
        {
            // Acts only when the text is exactly five characters long, so partial input such as
            // "08:3" leaves both the day value and the weekly box unchanged.
            if (txtArbZeitMontag.Text.Length == 5)
            {
                ClsUtil util = new ClsUtil();
                // Hours come from characters 0 and 1 and minutes from characters 3 and 4. The
                // character at index 2 is never checked, so any separator is accepted.
                string hours = txtArbZeitMontag.Text.Substring(0, 2);
                string minutes = txtArbZeitMontag.Text.Substring(3, 2);

                // If either part is not numeric, the day value keeps its previous value, but the
                // weekly box below is still refreshed.
                if (util.IsNumeric(hours) &&  util.IsNumeric(minutes))
                {
                    // Joins hours and minutes with a comma and parses the result with the current
                    // culture. Where the decimal separator is a comma, "08:30" becomes 8.3.
                    currentEmployeeObject.ArbZeitMo = double.Parse(hours + "," + minutes);
                }

                // Reads WeeklyWorkingTime back from the employee after the day value has been set,
                // and rounds it to two places, e.g. 38.456 becomes 38.46.
                double ww = Math.Round(currentEmployeeObject.WeeklyWorkingTime,2);
                string wwh = ww.ToString();

                // ToString follows the current culture, so a comma decimal separator is swapped
                // for a dot, and the box shows "38.46" either way.
                txtWeeklyWorkingTime.Text = wwh.Replace(",", ".");
            }
        }

        /// <summary>
        /// Tuesday version of the Monday handler: same five-character check, same split at
        /// positions 0–1 and 3–4, result stored in ArbZeitDi.
        /// </summary>
        private void txtArbZeitDienstag_TextChanged(object sender, EventArgs e)
        {
            if (txtArbZeitDienstag.Text.Length == 5)
            {
                ClsUtil util = new ClsUtil();
                string hours = txtArbZeitDienstag.Text.Substring(0, 2);
                string minutes = txtArbZeitDienstag.Text.Substring(3, 2);

                if (util.IsNumeric(hours) && util.IsNumeric(minutes))
                {
                    // Same comma join and culture-dependent parse as Monday; a non-numeric part
                    // leaves ArbZeitDi unchanged.
                    currentEmployeeObject.ArbZeitDi = double.Parse(hours + "," + minutes);
                }

                double ww = Math.Round(currentEmployeeObject.WeeklyWorkingTime, 2);
                string wwh = ww.ToString();

                txtWeeklyWorkingTime.Text = wwh.Replace(",", ".");
            }
        }

        /// <summary>
        /// Wednesday version of the Monday handler, storing into ArbZeitMi.
        /// </summary>
        private void txtArbZeitMittwoch_TextChanged(object sender, EventArgs e)
        {
            if (txtArbZeitMittwoch.Text.Length == 5)
            {
                ClsUtil util = new ClsUtil();
                string hours = txtArbZeitMittwoch.Text.Substring(0, 2);
                string minutes = txtArbZeitMittwoch.Text.Substring(3, 2);

                if (util.IsNumeric(hours) && util.IsNumeric(minutes))
                {
                    currentEmployeeObject.ArbZeitMi = double.Parse(hours + "," + minutes);
                }

                double ww = Math.Round(currentEmployeeObject.WeeklyWorkingTime, 2);
                string wwh = ww.ToString();

                txtWeeklyWorkingTime.Text = wwh.Replace(",", ".");
            }
        }

        /// <summary>
        /// Thursday version of the Monday handler, storing into ArbZeitDo.
        /// </summary>
        private void txtArbZeitDonnerstag_TextChanged(object sender, EventArgs e)
        {
            if (txtArbZeitDonnerstag.Text.Length == 5)
            {
                ClsUtil util = new ClsUtil();
                string hours = txtArbZeitDonnerstag.Text.Substring(0, 2);
                string minutes = txtArbZeitDonnerstag.Text.Substring(3, 2);

                if (util.IsNumeric(hours) && util.IsNumeric(minutes))
                {
                    currentEmployeeObject.ArbZeitDo = double.Parse(hours + "," + minutes);
                }

                double ww = Math.Round(currentEmployeeObject.WeeklyWorkingTime, 2);
                string wwh = ww.ToString();

                txtWeeklyWorkingTime.Text = wwh.Replace(",", ".");
            }
        }

        /// <summary>
        /// Friday version of the Monday handler, storing into ArbZeitFr.
        /// </summary>
        private void txtArbZeitFreitag_TextChanged(object sender, EventArgs e)
        {
            if (txtArbZeitFreitag.Text.Length == 5)
            {
                ClsUtil util = new ClsUtil();
                string hours = txtArbZeitFreitag.Text.Substring(0, 2);
                string minutes = txtArbZeitFreitag.Text.Substring(3, 2);

                if (util.IsNumeric(hours) && util.IsNumeric(minutes))
                {
                    currentEmployeeObject.ArbZeitFr = double.Parse(hours + "," + minutes);
                }

                double ww = Math.Round(currentEmployeeObject.WeeklyWorkingTime, 2);
                string wwh = ww.ToString();

                txtWeeklyWorkingTime.Text = wwh.Replace(",", ".");
            }
        }

        /// <summary>
        /// Saturday version of the Monday handler, storing into ArbZeitSa.
        /// </summary>
        private void txtArbZeitSamstag_TextChanged(object sender, EventArgs e)
        {
            if (txtArbZeitSamstag.Text.Length == 5)
            {
                ClsUtil util = new ClsUtil();
                string hours = txtArbZeitSamstag.Text.Substring(0, 2);
                string minutes = txtArbZeitSamstag.Text.Substring(3, 2);

                if (util.IsNumeric(hours) && util.IsNumeric(minutes))
                {
                    currentEmployeeObject.ArbZeitSa = double.Parse(hours + "," + minutes);
                }

                double ww = Math.Round(currentEmployeeObject.WeeklyWorkingTime, 2);
                string wwh = ww.ToString();

                txtWeeklyWorkingTime.Text = wwh.Replace(",", ".");
            }
        }

        /// <summary>
        /// Sunday version of the Monday handler, storing into ArbZeitSo.
        /// </summary>
        private void txtArbZeitSonntag_TextChanged(object sender, EventArgs e)
        {
            if (txtArbZeitSonntag.Text.Length == 5)
            {
                ClsUtil util = new ClsUtil();
                string hours = txtArbZeitSonntag.Text.Substring(0, 2);
                string minutes = txtArbZeitSonntag.Text.Substring(3, 2);

                if (util.IsNumeric(hours) && util.IsNumeric(minutes))
                {
                    currentEmployeeObject.ArbZeitSo = double.Parse(hours + "," + minutes);
                }
                double ww = Math.Round(currentEmployeeObject.WeeklyWorkingTime, 2);
                string wwh = ww.ToString();

                txtWeeklyWorkingTime.Text = wwh.Replace(",", ".");
            }
        }

        /// <summary>
        /// The seven day checkboxes each mirror their checked state into the matching ArbTag…Activ
        /// flag, which SetReportData then passes to the report unchanged.
        /// </summary>
        private void chkArbTagMontag_CheckedChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.ArbTagMoActiv = chkArbTagMontag.Checked;
        }

        private void chkArbTagDienstag_CheckedChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.ArbTagDiActiv = chkArbTagDienstag.Checked;
        }

        private void chkArbTagMittwoch_CheckedChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.ArbTagMiActiv = chkArbTagMittwoch.Checked;
        }

        private void chkArbTagDonnerstag_CheckedChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.ArbTagDoActiv = chkArbTagDonnerstag.Checked;
        }

        private void chkArbTagFreitag_CheckedChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.ArbTagFrActiv = chkArbTagFreitag.Checked;
        }

        private void chkArbTagSamstag_CheckedChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.ArbTagSaActiv = chkArbTagSamstag.Checked;
        }

        private void chkArbTagSonntag_CheckedChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.ArbTagSoActiv = chkArbTagSonntag.Checked;
        }

        /// <summary>
        /// Closes the screen. Because every handler writes into currentEmployeeObject as soon as a
        /// control changes, the edits already sit in that object; nothing here saves or discards
        /// them.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtEmployeeNr_TextChanged(object sender, EventArgs e)
        {
            // Non-numeric text leaves EmployeeNr at its last value. Typing "12a" after "12" keeps
            // 12.
            if (new ClsUtil().IsNumeric((txtEmployeeNr).Text))
            {
                currentEmployeeObject.EmployeeNr = long.Parse(txtEmployeeNr.Text);
            }
        }

        private void txtFirstName_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.FirstName = txtFirstName.Text;
        }

        private void txtLastName_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.LastName = txtLastName.Text;
        }

        private void txtDateOfBirth_ValueChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.DateOfBirth = txtDateOfBirth.Value;
        }

        private void cmbFamilyStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Casts the selected item's Tag to the family status enum. This needs a selected item:
            // with SelectedIndex at -1, the Items indexer throws before the cast.
            ClsEmployee.FamilyStatusType cbItem =
                (ClsEmployee.FamilyStatusType) ((ClsComboBoxItem) cmbFamilyStatus.Items[cmbFamilyStatus.SelectedIndex]).Tag;
            currentEmployeeObject.FamilyStatus = cbItem;
        }

        private void cmbGender_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pattern as family status, for the gender enum; it also needs an item to be
            // selected.
            ClsEmployee.GenderType cbItem =
                (ClsEmployee.GenderType) ((ClsComboBoxItem) cmbGender.Items[cmbGender.SelectedIndex]).Tag;
            currentEmployeeObject.Gender = cbItem;
        }

        private void txtInsuranceNr_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.InsuranceNr = txtInsuranceNr.Text;
        }

        private void txtNationality_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.Nationality = txtNationality.Text;
        }

        private void txtFirstEntry_ValueChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.FirstEntry = txtFirstEntry.Value;
        }

        private void txtRegistrationDate_ValueChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.RegistrationDate = txtRegistrationDate.Value;
        }

        /// <summary>
        /// Changes only how the exit-date picker is displayed, switching it to the short date
        /// format. This handler does not write the picked value to the employee.
        /// </summary>
        private void txtExitDate_ValueChanged(object sender, EventArgs e)
        {
            txtExitDate.Format = DateTimePickerFormat.Short;
            txtExitDate.CustomFormat = "dd.MM.yyyy";
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.Address = txtAddress.Text;
        }

        private void txtZip_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.Zip = txtZip.Text;
        }

        private void txtPlace_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.Place = txtPlace.Text;
        }

        private void txtPhone_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.Phone = txtPhone.Text;
        }

        private void cmbEmployedAs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores only the qualification's Name string, not the Qualification object.
            // SetReportData passes that same string on as EmployeedAs.
            Qualification cbItem =
                (Qualification) ((ClsComboBoxItem) cmbEmployedAs.Items[cmbEmployedAs.SelectedIndex]).Tag;
            currentEmployeeObject.EmployeedAs = cbItem.Name;
        }

        private void txtDepartment_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.Department = txtDepartment.Text;
        }

        private void txtWorkPermitionPeriod_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.WorkPermitionPeriod = txtWorkPermitionPeriod.Text;
        }

        private void chkIsPotential_CheckedChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.IsPotential = chkIsPotential.Checked;
        }

        private void txtInvolvementInPercent_TextChanged(object sender, EventArgs e)
        {
            // Updates the percentage only when IsNumeric accepts the text; otherwise the last
            // valid value stays in place.
            if (new ClsUtil().IsNumeric(txtInvolvementInPercent.Text))
            {
                currentEmployeeObject.InvolvementInPercent = double.Parse((txtInvolvementInPercent.Text));
            }
        }

        private void cmbColectiveContract_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the qualification, the whole contract object is kept, because SetReportData
            // later reads its Name.
            EmployeeWorkingContract cbItem =
                (EmployeeWorkingContract) ((ClsComboBoxItem) cmbColectiveContract.Items[cmbColectiveContract.SelectedIndex])
                .Tag;
            currentEmployeeObject.ColectiveContract = cbItem;
        }

        private void txtPauseRegulation_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.PauseRegulation = txtPauseRegulation.Text;
        }

        private void txtCountOfHolidayDays_TextChanged(object sender, EventArgs e)
        {
            // Same numeric guard as the percentage, for the number of holiday days.
            if (new ClsUtil().IsNumeric(txtCountOfHolidayDays.Text))
            {
                currentEmployeeObject.CountOfHolidayDays = double.Parse(txtCountOfHolidayDays.Text);
            }
        }

        private void txtWeeklyWorkingTime_TextChanged(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
        }

        private void cmbAdditionalFees_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Casts the selected item's Tag to AdditionalFee, as the other combo handlers do.
            AdditionalFee cbItem =
                (AdditionalFee) ((ClsComboBoxItem) cmbAdditionalFees.Items[cmbAdditionalFees.SelectedIndex]).Tag;
            // Assigns a new AdditionalFee built from the selected one, not the combo item's own
            // object.
            currentEmployeeObject.AdditionalFeeList = new AdditionalFee(cbItem);
        }

        private void chkIsMonthlyBruttoSalary_CheckedChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.IsMonthlyBruttoSalary = chkIsMonthlyBruttoSalary.Checked;
        }

        private void txtSalaryBruttoAmount_TextChanged(object sender, EventArgs e)
        {
            // The amount is parsed as decimal rather than double. Non-numeric text keeps the
            // previous amount.
            if (new ClsUtil().IsNumeric(txtSalaryBruttoAmount.Text))
            {
                currentEmployeeObject.SalaryBruttoAmount = decimal.Parse(txtSalaryBruttoAmount.Text);
            }
        }

        private void chkIsApprentice_CheckedChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.IsApprentice = chkIsApprentice.Checked;
        }

        private void txtPeriodOfApprenticeShip_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.PeriodOfApprenticeShip = txtPeriodOfApprenticeShip.Text;
        }

        private void txtBankName_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.BankName = txtBankName.Text;
        }

        private void txtBankCode_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.BankCode = txtBankCode.Text;
        }

        private void txtBankAccountNr_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.BankAccountNumber = txtBankAccountNr.Text;
        }

        private void txtBankBic_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.BankBic = txtBankBic.Text;
        }

        private void txtBankIban_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.BankIban = txtBankIban.Text;
        }

        private void txtToInformByAccident_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.ToInformByAccident = txtToInformByAccident.Text;
        }

        private void txtOtherAgreements_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.OtherAgreements = txtOtherAgreements.Text;
        }

        private void txtNotice_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.Notice = txtNotice.Text;
        }

        private void cmbSalutation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the salutation's name text, not the Salutation object. Like the other combos,
            // it needs a selected item.
            Salutation cbItem = (Salutation)((ClsComboBoxItem)cmbSalutation.Items[cmbSalutation.SelectedIndex]).Tag;
            currentEmployeeObject.Salutation = cbItem.SalutationName;            
        }

        private void cmbTitle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Title items carry the title string itself in Tag, so it is stored without
            // conversion.
            String cbItem = (String)((ClsComboBoxItem)cmbTitle.Items[cmbTitle.SelectedIndex]).Tag;
            currentEmployeeObject.Title = cbItem;
        }

        private void txtBalanceHours_TextChanged(object sender, EventArgs e)
        {
            // Same numeric guard as the other number fields, for the hours balance.
            if (new ClsUtil().IsNumeric(txtBalanceHours.Text))
            {
                currentEmployeeObject.BalanceHours = double.Parse((txtBalanceHours.Text));
            }
        }
        #endregion ...Event handler...

        /// <summary>
        /// Opens the salutation editor as a separate window and subscribes to its DataChanged
        /// event, so the salutation combo is reloaded whenever the editor reports a change.
        /// </summary>
        private void cmdSalutation_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled while the window is created and wired up.
                cmdSalutation.Enabled = false;
                // Open the screen that allows to edit all salutation data
                frmSalutations screenToShowSalutationDetails = new frmSalutations();

                screenToShowSalutationDetails.Owner = this;
                // This subscription is attached to the new editor instance, so each click opens a
                // separate editor with its own subscription.
                screenToShowSalutationDetails.DataChanged +=
                    new EventHandler<EventArgs>(OnScreenSalutationsIsClosed);
                // Show is not modal and returns at once, so the button below is re-enabled right
                // away, while the editor is still open.
                screenToShowSalutationDetails.Show();

                cmdSalutation.Enabled = true;
            }
            catch (Exception erx)
            {
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::cmdSalutation_Click():\n" + ClsGlobal.ExpToString(erx),
                                        ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Runs on the editor's DataChanged event, not only when the editor closes.
        /// </summary>
        private void OnScreenSalutationsIsClosed(object sender, EventArgs e)
        {
            // Refills the salutation combo so that edited salutations show up on this screen.
            LoadSalutationsToComboBox();                    
        }

        /// <summary>
        /// Opens the removal-reason search as a modal dialog. The choice comes back through the
        /// ChoosedRemovalReason event, not through a return value.
        /// </summary>
        private void cmdSearchRemovalReason_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled for as long as the dialog is open.
                cmdSearchRemovalReason.Enabled = false;

                frmChooseRemovalReason searchRemovalReasonsScreen = new frmChooseRemovalReason();
                searchRemovalReasonsScreen.Owner = this;
                // Must be subscribed before ShowDialog, since the event is raised while the dialog
                // is open.
                searchRemovalReasonsScreen.ChoosedRemovalReason += new EventHandler<ClsObjectEventArgs>(OnChoosedRemovalReason);
                searchRemovalReasonsScreen.ShowDialog(); 

                // Runs only after the modal dialog has closed.
                cmdSearchRemovalReason.Enabled = true; 
            }
            catch (Exception erx)
            {
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::cmdSearchRemovalReason_Click():\n" + ClsGlobal.ExpToString(erx),
                                        ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Receives the reason chosen in the search dialog and puts its text into txtRemovalReason.
        /// That in turn fires txtRemovalReason_TextChanged, which copies it into the employee.
        /// </summary>
        private void OnChoosedRemovalReason(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // A null Object is treated as a caller error: it is logged and nothing is shown.
                if (e.Object != null)
                {
                    // Only the ShowForUpdate state (a chosen reason) fills the text; other states are ignored.
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        // If Object is not a RemovalReason, the cast throws, and this empty catch
                        // skips the update without showing or logging anything.
                        try
                        {
                            RemovalReason removalReasonToScreen = (RemovalReason)e.Object;
                            // Setting Text raises TextChanged, which is how the chosen reason
                            // reaches currentEmployeeObject.RemovalReason.
                            txtRemovalReason.Text = removalReasonToScreen.Reason;
                        }
                        catch (Exception) { }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmEmployeeDetails::OnChoosedRemovalReason()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_EMPLOYEES);
                }
            }
            catch (Exception erx)
            {
                // Any failure outside the inner cast block is shown to the user and then logged in
                // full.
                MessageBox.Show("frmEmployeeDetails::OnChoosedRemovalReason()::Error: Display of searched removal reason failed!\nSee verlog.log for more details.\n" + erx.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::OnChoosedRemovalReason():\n" + ClsGlobal.ExpToString(erx),
                    ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Both typed text and text set by OnChoosedRemovalReason end up in RemovalReason;
        /// SetReportData reads it from there.
        /// </summary>
        private void txtRemovalReason_TextChanged(object sender, EventArgs e)
        {
            currentEmployeeObject.RemovalReason = txtRemovalReason.Text;
        }

        /// <summary>
        /// Opens the screen for editing the stored removal reasons as a modal dialog. The button is
        /// re-enabled only after that dialog closes.
        /// </summary>
        private void cmdEditRemovalReasons_Click(object sender, EventArgs e)
        {
            try
            {
                cmdEditRemovalReasons.Enabled = false;

                // No event is subscribed on this screen, so changes made there do not alter
                // txtRemovalReason or the employee.
                Form editRemovalReasonsScreen = new frmEmployeeRemovalReason();

                editRemovalReasonsScreen.Owner = this;
                editRemovalReasonsScreen.ShowDialog();

                cmdEditRemovalReasons.Enabled = true; 
            }
            catch (Exception erx)
            {
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::cmdEditRemovalReasons_Click():\n" + ClsGlobal.ExpToString(erx),
                                        ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Frees the designer-created components when disposing, then hands over to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes components only on an explicit dispose and when the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called in both cases so the base form can release its own resources.
            base.Dispose(disposing);
        }

    }
}

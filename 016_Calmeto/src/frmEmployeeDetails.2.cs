/*
 * Fills the employee detail form from a ClsEmployee, checks and stores the edited record, and
 * starts the master-data sheet report for preview or printing. ShowExistingEmployee looks up
 * stored values in the combo boxes and appends any value the list lacks, while ShowNewEmployee
 * fills the same text, date and checkbox controls but sets each combo box to its first entry. Both
 * raise _formLoaded only while they fill the controls. Save runs CheckData first, then uses
 * currentEmployeeObject.IsExisting to choose between an update and an insert, each behind a Yes/No
 * prompt, and calls FireEmployeeChangedEvent with Updated or Added only after the database call
 * returns true. The preview button and PrintEmployeeDetails both end in CreateReport and differ
 * only in the preview flag; ShowExistingEmployee, ShowNewEmployee, CheckData, Save, CreateReport
 * and PrintEmployeeDetails each catch their own exceptions, show them and log them without
 * rethrowing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmEmployeeDetails : AlgoForm
    {
        #region Private Function - LoadExisingItem
        /// <summary>
        /// Zeigt die Details des existierenden Mitarbeiters an.
        /// </summary>
        /// <param name="employee"></param>
        private void ShowExistingEmployee(ClsEmployee employee)
        {
            // Everything below runs inside one try block, so a failure in any assignment stops the
            // fill at that control; the catch still resets _formLoaded so the flag is not left
            // raised.
            try
            {
                // _formLoaded is true only while the controls are being filled from the record,
                // and it goes back to false at the end of the try block and in the catch.
                _formLoaded = true;
                ClsLog.Instance.LOG_3("frmEmployeeDetails::ShowExistingEmployee()::The existing item (" + currentEmployeeObject.EmployeeNr.ToString() + ") will be loaded....", ClsGlobal.COMPONENT_EMPLOYEES);
                // Numbers of zero or below are treated as unset, so the text box keeps whatever it
                // held before instead of showing 0 or a negative value.
                if (employee.AutoEmployeeNr > 0)
                {
                    txtAutoEmployeeNr.Text = employee.AutoEmployeeNr.ToString();
                }
                if (employee.EmployeeNr > 0)
                {
                    txtEmployeeNr.Text = employee.EmployeeNr.ToString();
                }

                // btmp records whether a matching combo entry was found, and it is reset before
                // each combo so one lookup cannot end the next.
                bool btmp = false;
                if (employee.Salutation.Length > 0)
                {
                    // The loop condition includes !btmp, so the scan stops right after the first
                    // item whose text equals the stored salutation.
                    for (int i = 0; i < cmbSalutation.Items.Count && !btmp; i++)
                    {
                        if (((ClsComboBoxItem)cmbSalutation.Items[i]).ToString().Equals(employee.Salutation))
                        {
                            // FindStringExact searches by displayed text and ignores case, so it
                            // selects the first entry whose text matches case-insensitively,
                            // normally the item the loop just found.
                            cmbSalutation.SelectedIndex = cmbSalutation.FindStringExact(employee.Salutation);
                            btmp = true;
                        }
                    }
                    if (!btmp)
                    {
                        // A salutation the list does not contain is appended with the stored
                        // string as both text and value, so a value saved earlier still appears
                        // even if the list no longer offers it.
                        cmbSalutation.Items.Add(new ClsComboBoxItem(employee.Salutation, employee.Salutation));
                        cmbSalutation.SelectedIndex = cmbSalutation.Items.IndexOf(employee.Salutation);
                    }
                }
                else
                {
                    // An empty salutation selects the first entry; the count check is needed
                    // because setting SelectedIndex to 0 on an empty list throws.
                    if (cmbSalutation.Items.Count > 0)
                    {
                        cmbSalutation.SelectedIndex = 0;
                    }
                }

                btmp = false;
                // Title follows the same find-or-append pattern as the salutation, with the same
                // first-entry fallback for an empty value.
                if (employee.Title.Length > 0)
                {
                    for (int i = 0; i < cmbTitle.Items.Count && !btmp; i++)
                    {
                        if (((ClsComboBoxItem)cmbTitle.Items[i]).ToString().Equals(employee.Title))
                        {
                            cmbTitle.SelectedIndex = cmbTitle.FindStringExact(employee.Title);
                            btmp = true;
                        }
                    }
                    if (!btmp)
                    {
                        cmbTitle.Items.Add(new ClsComboBoxItem(employee.Title, employee.Title));
                        cmbTitle.SelectedIndex = cmbTitle.Items.IndexOf(employee.Title);
                    }
                }
                else
                {
                    if (cmbTitle.Items.Count > 0)
                        cmbTitle.SelectedIndex = 0;
                }

                txtFirstName.Text = employee.FirstName;
                txtLastName.Text = employee.LastName;

                // DateTime.MinValue means no date. Writing it to the picker would fall below the
                // picker's minimum date and throw, so in that case the picker keeps its current
                // value.
                if (employee.DateOfBirth > DateTime.MinValue)
                {
                    txtDateOfBirth.Value = employee.DateOfBirth;
                }

                btmp = false;
                // Family status is matched by its display text, but an appended item stores the
                // FamilyStatus field as its value. There is no empty check here, so even an empty
                // text goes through the lookup and may be appended.
                string familyStatus = employee.FamilyStatusText;
                for (int i = 0; i < cmbFamilyStatus.Items.Count && !btmp; i++)
                {
                    if (((ClsComboBoxItem)cmbFamilyStatus.Items[i]).ToString().Equals(familyStatus))
                    {
                        cmbFamilyStatus.SelectedIndex = cmbFamilyStatus.FindStringExact(familyStatus);
                        btmp = true;
                    }
                }
                if (!btmp)
                {
                    cmbFamilyStatus.Items.Add(new ClsComboBoxItem(familyStatus, employee.FamilyStatus));
                    cmbFamilyStatus.SelectedIndex = cmbFamilyStatus.Items.IndexOf(familyStatus);
                }

                btmp = false;
                // Gender uses the same split as family status: the text is used for matching and
                // display, and the Gender field is used as the appended item's value.
                string gender = employee.GenderText;
                for (int i = 0; i < cmbGender.Items.Count && !btmp; i++)
                {
                    if (((ClsComboBoxItem)cmbGender.Items[i]).ToString().Equals(gender))
                    {
                        cmbGender.SelectedIndex = cmbGender.FindStringExact(gender);
                        btmp = true;
                    }
                }
                if (!btmp)
                {
                    cmbGender.Items.Add(new ClsComboBoxItem(gender, employee.Gender));
                    cmbGender.SelectedIndex = cmbGender.Items.IndexOf(gender);
                }
                txtInsuranceNr.Text = employee.InsuranceNr;
                txtNationality.Text = employee.Nationality;

                // First entry and registration date skip the MinValue placeholder in the same way
                // as the birth date.
                if (employee.FirstEntry > DateTime.MinValue)
                {
                    txtFirstEntry.Value = employee.FirstEntry;
                }

                if (employee.RegistrationDate > DateTime.MinValue)
                {
                    txtRegistrationDate.Value = employee.RegistrationDate;
                }
               // The exit date uses Equals rather than a greater-than test, so only exactly
               // DateTime.MinValue counts as no exit date.
               if (!employee.ExitDate.Equals(DateTime.MinValue))
                {
                    txtExitDate.Format = DateTimePickerFormat.Short;
                    // Save reads CustomFormat to decide whether an exit date exists, and a single
                    // space there means none, so writing a real pattern marks the picker as
                    // holding a date. While Format is Short, the picker shows the culture's short
                    // date pattern, not this string.
                    txtExitDate.CustomFormat = "dd.MM.yyyy";
                    txtExitDate.Value = employee.ExitDate;
                }

                

                txtAddress.Text = employee.Address;
                txtZip.Text = employee.Zip;
                txtPlace.Text = employee.Place;
                txtPhone.Text = employee.Phone;

                txtDepartment.Text = employee.Department;
                txtWorkPermitionPeriod.Text = employee.WorkPermitionPeriod;

                chkIsPotential.Checked = employee.IsPotential;

                txtInvolvementInPercent.Text = employee.InvolvementInPercent.ToString();

                txtPauseRegulation.Text = employee.PauseRegulation;
                txtCountOfHolidayDays.Text = employee.CountOfHolidayDays.ToString();
                txtBalanceHours.Text = employee.BalanceHours.ToString();
                chkIsMonthlyBruttoSalary.Checked = employee.IsMonthlyBruttoSalary;
                // Convert.ToDecimal lets N2 apply whatever numeric type is stored; N2 gives two
                // decimals with group separators in the current culture, so 2500.5 becomes
                // 2,500.50 under en-US or 2.500,50 under de-DE.
                txtSalaryBruttoAmount.Text = string.Format("{0:N2}", Convert.ToDecimal(employee.SalaryBruttoAmount));
                chkIsApprentice.Checked = employee.IsApprentice;
                txtPeriodOfApprenticeShip.Text = employee.PeriodOfApprenticeShip;
                txtBankName.Text = employee.BankName;
                txtBankCode.Text = employee.BankCode;
                txtBankAccountNr.Text = employee.BankAccountNumber;
                txtBankBic.Text = employee.BankBic;
                txtBankIban.Text = employee.BankIban;
                txtToInformByAccident.Text = employee.ToInformByAccident;
                txtOtherAgreements.Text = employee.OtherAgreements;
                txtNotice.Text = employee.Notice;

                btmp = false;
                // Employed-as adds a null check before the length check; null and empty both
                // select the first entry, and any other text goes through find-or-append.
                if (employee.EmployeedAs != null)
                {
                    if (employee.EmployeedAs.Length > 0)
                    {
                        for (int i = 0; i < cmbEmployedAs.Items.Count && !btmp; i++)
                        {
                            if (((ClsComboBoxItem)cmbEmployedAs.Items[i]).ToString().Equals(employee.EmployeedAs))
                            {
                                cmbEmployedAs.SelectedIndex = cmbEmployedAs.FindStringExact(employee.EmployeedAs);
                                btmp = true;
                            }
                        }
                        if (!btmp)
                        {
                            // An unknown job description is appended with the string as both text
                            // and value, the same as salutation and title.
                            cmbEmployedAs.Items.Add(new ClsComboBoxItem(employee.EmployeedAs, employee.EmployeedAs));
                            cmbEmployedAs.SelectedIndex = cmbEmployedAs.Items.IndexOf(employee.EmployeedAs);
                        }
                    }
                    else
                    {
                        if (cmbEmployedAs.Items.Count > 0)
                        {
                            cmbEmployedAs.SelectedIndex = 0;
                        }
                    }
                }
                else
                {
                    if (cmbEmployedAs.Items.Count > 0)
                    {
                        cmbEmployedAs.SelectedIndex = 0;
                    }
                }

                btmp = false;
                // The additional fee object is matched by its ToString text, while an appended
                // item keeps the object itself as its value.
                if (employee.AdditionalFeeList != null)
                {
                    if (employee.AdditionalFeeList.ToString().Length > 0)
                    {
                        for (int i = 0; i < cmbAdditionalFees.Items.Count && !btmp; i++)
                        {
                            if (((ClsComboBoxItem)cmbAdditionalFees.Items[i]).ToString().Equals(employee.AdditionalFeeList.ToString()))
                            {
                                cmbAdditionalFees.SelectedIndex = cmbAdditionalFees.FindStringExact(employee.AdditionalFeeList.ToString());
                                btmp = true;
                            }
                        }
                        if (!btmp)
                        {
                            cmbAdditionalFees.Items.Add(new ClsComboBoxItem(employee.AdditionalFeeList.ToString(), employee.AdditionalFeeList));
                            cmbAdditionalFees.SelectedIndex = cmbAdditionalFees.Items.IndexOf(employee.AdditionalFeeList);
                        }
                    }
                    else
                    {
                        if (cmbAdditionalFees.Items.Count > 0)
                        {
                            cmbAdditionalFees.SelectedIndex = 0;
                        }
                    }
                }
                else
                {
                    if (cmbAdditionalFees.Items.Count > 0)
                    {
                        cmbAdditionalFees.SelectedIndex = 0;
                    }
                }

                btmp = false;
                // Collective contract repeats the fee handling: it is matched by ToString text,
                // appended with the object as value, and set to the first entry when null or when
                // its text is empty.
                if (employee.ColectiveContract != null)
                {
                    if (employee.ColectiveContract.ToString().Length > 0)
                    {
                        for (int i = 0; i < cmbColectiveContract.Items.Count && !btmp; i++)
                        {
                            if (((ClsComboBoxItem)cmbColectiveContract.Items[i]).ToString().Equals(employee.ColectiveContract.ToString()))
                            {
                                cmbColectiveContract.SelectedIndex = cmbColectiveContract.FindStringExact(employee.ColectiveContract.ToString());
                                btmp = true;
                            }
                        }
                        if (!btmp)
                        {
                            cmbColectiveContract.Items.Add(new ClsComboBoxItem(employee.ColectiveContract.ToString(), employee.ColectiveContract));
                            cmbColectiveContract.SelectedIndex = cmbColectiveContract.Items.IndexOf((employee.ColectiveContract).ToString());
                        }
                    }
                    else
                    {
                        if(cmbColectiveContract.Items.Count > 0)
                            cmbColectiveContract.SelectedIndex = 0;
                    }
                }
                else
                {
                    if (cmbColectiveContract.Items.Count > 0)
                        cmbColectiveContract.SelectedIndex = 0;
                }

                // ClsUtil supplies the time formatting for the seven daily working-time fields
                // below.
                ClsUtil cUtil = new ClsUtil();

                // WeeklyWorkingTime is shown with plain ToString, while each daily time goes
                // through GetFormattedTime.
                txtWeeklyWorkingTime.Text = employee.WeeklyWorkingTime.ToString();
                txtArbZeitMontag.Text = cUtil.GetFormattedTime(employee.ArbZeitMo);
                txtArbZeitDienstag.Text = cUtil.GetFormattedTime(employee.ArbZeitDi);
                txtArbZeitMittwoch.Text = cUtil.GetFormattedTime(employee.ArbZeitMi);
                txtArbZeitDonnerstag.Text = cUtil.GetFormattedTime(employee.ArbZeitDo);
                txtArbZeitFreitag.Text = cUtil.GetFormattedTime(employee.ArbZeitFr);
                txtArbZeitSamstag.Text = cUtil.GetFormattedTime(employee.ArbZeitSa);
                txtArbZeitSonntag.Text = cUtil.GetFormattedTime(employee.ArbZeitSo);

                // Each weekday checkbox mirrors its own flag on the record; the time boxes above
                // are filled whether or not the day is marked active.
                chkArbTagMontag.Checked = employee.ArbTagMoActiv;
                chkArbTagDienstag.Checked = employee.ArbTagDiActiv;
                chkArbTagMittwoch.Checked = employee.ArbTagMiActiv;
                chkArbTagDonnerstag.Checked = employee.ArbTagDoActiv;
                chkArbTagFreitag.Checked = employee.ArbTagFrActiv;
                chkArbTagSamstag.Checked = employee.ArbTagSaActiv;
                chkArbTagSonntag.Checked = employee.ArbTagSoActiv;

                txtRemovalReason.Text = employee.RemovalReason;

                ClsLog.Instance.LOG_3("frmEmployeeDetails::ShowExistingEmployee()::The existing item is presented on the screen.", ClsGlobal.COMPONENT_EMPLOYEES);

                _formLoaded = false;
            }

            catch (Exception ex)
            {
                // The error is shown to the user and the full exception goes to the log under the
                // employee component; nothing is rethrown, so the caller carries on with a partly
                // filled form.
                MessageBox.Show("frmEmployeeDetails::ShowExistingEmployee()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message,
                                      "Verlog",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::ShowExistingEmployee():\n" + ClsGlobal.ExpToString(ex),
                                                                                   ClsGlobal.COMPONENT_EMPLOYEES);
                _formLoaded = false;

            }
        }

        #endregion

        #region Private Function - ShowNewEmployee
        /// <summary>
        /// Zeigt die Details des neuen Mitarbeiters an.
        /// </summary>
        /// <param name="employee"></param>
        private void ShowNewEmployee(ClsEmployee employee)
        {
            // Fills the form for a record that is not stored yet: text, date and checkbox fields
            // come from the object, but the combo boxes are set to their first entry instead of
            // being looked up.
            try
            {
                _formLoaded = true;
                ClsLog.Instance.LOG_3("frmEmployeeDetails::ShowNewEmployee()::The new item (" + currentEmployeeObject.EmployeeNr.ToString() + ") will be loaded....", ClsGlobal.COMPONENT_EMPLOYEES);

                if (employee.AutoEmployeeNr > 0)
                {
                    txtAutoEmployeeNr.Text = employee.AutoEmployeeNr.ToString();
                }

                // Unlike the existing-record path, the employee number is written here even when
                // it is 0 or negative.
                txtEmployeeNr.Text = employee.EmployeeNr.ToString();

                // Each combo box is set only when it holds items, because SelectedIndex 0 on an
                // empty list throws.
                if(cmbSalutation.Items.Count > 0)
                    cmbSalutation.SelectedIndex = 0;

                if (cmbTitle.Items.Count > 0)
                    cmbTitle.SelectedIndex = 0;

                txtFirstName.Text = employee.FirstName;
                txtLastName.Text = employee.LastName;

                if (employee.DateOfBirth > DateTime.MinValue)
                {
                    txtDateOfBirth.Value = employee.DateOfBirth;
                }

                if (cmbFamilyStatus.Items.Count > 0)
                    cmbFamilyStatus.SelectedIndex = 0;

                if (cmbGender.Items.Count > 0)
                    cmbGender.SelectedIndex = 0;
                txtInsuranceNr.Text = employee.InsuranceNr;
                txtNationality.Text = employee.Nationality;

                if (employee.FirstEntry > DateTime.MinValue)
                {
                    txtFirstEntry.Value = employee.FirstEntry;
                }

                if (employee.RegistrationDate > DateTime.MinValue)
                {
                    txtRegistrationDate.Value = employee.RegistrationDate;
                }

                // The exit date is handled as for an existing record, including the CustomFormat
                // change that Save reads later.
                if (!employee.ExitDate.Equals(DateTime.MinValue))
                {
                    txtExitDate.Format = DateTimePickerFormat.Short;
                    txtExitDate.CustomFormat = "dd.MM.yyyy";
                    txtExitDate.Value = employee.ExitDate;
                }

                txtAddress.Text = employee.Address;
                txtZip.Text = employee.Zip;
                txtPlace.Text = employee.Place;
                txtPhone.Text = employee.Phone;


                if (cmbEmployedAs.Items.Count > 0)
                    cmbEmployedAs.SelectedIndex = 0;

                txtDepartment.Text = employee.Department;
                txtWorkPermitionPeriod.Text = employee.WorkPermitionPeriod;

                chkIsPotential.Checked = employee.IsPotential;

                txtInvolvementInPercent.Text = employee.InvolvementInPercent.ToString();

                if (cmbColectiveContract.Items.Count > 0)
                    cmbColectiveContract.SelectedIndex = 0;

                txtPauseRegulation.Text = employee.PauseRegulation;
                txtCountOfHolidayDays.Text = employee.CountOfHolidayDays.ToString();
                txtBalanceHours.Text = employee.BalanceHours.ToString();
                chkIsMonthlyBruttoSalary.Checked = employee.IsMonthlyBruttoSalary;
                txtSalaryBruttoAmount.Text = string.Format("{0:N2}", Convert.ToDecimal(employee.SalaryBruttoAmount));
                chkIsApprentice.Checked = employee.IsApprentice;
                txtPeriodOfApprenticeShip.Text = employee.PeriodOfApprenticeShip;
                txtBankName.Text = employee.BankName;
                txtBankCode.Text = employee.BankCode;
                txtBankAccountNr.Text = employee.BankAccountNumber;
                txtBankBic.Text = employee.BankBic;
                txtBankIban.Text = employee.BankIban;
                txtToInformByAccident.Text = employee.ToInformByAccident;
                txtOtherAgreements.Text = employee.OtherAgreements;
                txtNotice.Text = employee.Notice;

                if (cmbAdditionalFees.Items.Count > 0)
                {
                    cmbAdditionalFees.SelectedIndex = 0;
                }

                ClsUtil cUtil = new ClsUtil();

                txtWeeklyWorkingTime.Text = employee.WeeklyWorkingTime.ToString();
                txtArbZeitMontag.Text = cUtil.GetFormattedTime(employee.ArbZeitMo);
                txtArbZeitDienstag.Text = cUtil.GetFormattedTime(employee.ArbZeitDi);
                txtArbZeitMittwoch.Text = cUtil.GetFormattedTime(employee.ArbZeitMi);
                txtArbZeitDonnerstag.Text = cUtil.GetFormattedTime(employee.ArbZeitDo);
                txtArbZeitFreitag.Text = cUtil.GetFormattedTime(employee.ArbZeitFr);
                txtArbZeitSamstag.Text = cUtil.GetFormattedTime(employee.ArbZeitSa);
                txtArbZeitSonntag.Text = cUtil.GetFormattedTime(employee.ArbZeitSo);

                chkArbTagMontag.Checked = employee.ArbTagMoActiv;
                chkArbTagDienstag.Checked = employee.ArbTagDiActiv;
                chkArbTagMittwoch.Checked = employee.ArbTagMiActiv;
                chkArbTagDonnerstag.Checked = employee.ArbTagDoActiv;
                chkArbTagFreitag.Checked = employee.ArbTagFrActiv;
                chkArbTagSamstag.Checked = employee.ArbTagSaActiv;
                chkArbTagSonntag.Checked = employee.ArbTagSoActiv;

                txtRemovalReason.Text = employee.RemovalReason;

                ClsLog.Instance.LOG_3("frmEmployeeDetails::ShowNewEmployee()::The new item is presented.", ClsGlobal.COMPONENT_EMPLOYEES);
                // The flag is cleared only after every control has been filled, and the catch
                // below clears it on failure.
                _formLoaded = false;
            }

            catch (Exception ex)
            {
                // As with an existing record, the user sees the message, the log gets the full
                // exception, and the form stays partly filled.
                MessageBox.Show("frmEmployeeDetails::ShowNewEmployee()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message,
                                      "Verlog",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::ShowNewEmployee():\n" + ClsGlobal.ExpToString(ex),
                                                                                   ClsGlobal.COMPONENT_EMPLOYEES);
                _formLoaded = false;

            }
        }

        #endregion

        #region Private Events

        /// <summary>
        /// Speichert die Daten des bestehenden bzw. neuen Mitarbeiters.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Save does all the work: it validates, asks the user to confirm, and then updates or
            // inserts.
            Save();
        }

        private void cmdCreatePdf_Click(object sender, EventArgs e)
        {
            ;
        }

        private void cmdSendMail_Click(object sender, EventArgs e)
        {
            ;
        }

        /// <summary>
        /// Bereitet die Stammdatenblatt zur Vorschau vor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            // true asks CreateReport for an on-screen preview, and this path skips the printer
            // check that PrintEmployeeDetails performs.
            bool btmp = true;
            CreateReport(btmp);
        }

        /// <summary>
        /// Bereitet die Stammdatenblatt zur Drucken vor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // Printing goes through PrintEmployeeDetails so that printer availability is checked
            // before any report is built.
            PrintEmployeeDetails();
        }

        /// <summary>
        /// Dient zur Überprüfung der erfassten Daten im Formular für den bestehenden bzw. neuen Mitarbeiter.
        /// </summary>
        private bool CheckData()
        {
            // The result starts as false, so every path returns false except a non-empty numeric
            // employee number, including the path through an exception.
            bool blReturn = false;
            try
            {
                ClsUtil cUtil = new ClsUtil();

                // The emptiness test uses the trimmed text, but IsNumeric receives the untrimmed
                // text, so how input with surrounding spaces is judged depends on
                // ClsUtil.IsNumeric.
                if (txtEmployeeNr.Text.Trim().Length > 0)
                {
                    if (cUtil.IsNumeric(txtEmployeeNr.Text))
                    {
                        blReturn = true;
                    }
                    else
                    {
                        // Both failures show the same message text, and only the log entry tells a
                        // non-numeric number apart from a missing one.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmEmployeeDetails_msgEmployeeNrNotValid"),
                                        "Verlog",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        ClsLog.Instance.LOG_ERR("frmEmployeeDetails::CheckData()::Employee-Nr has to be numeric value!", ClsGlobal.COMPONENT_EMPLOYEES);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmEmployeeDetails_msgEmployeeNrNotValid"),
                                        "Verlog",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                    ClsLog.Instance.LOG_ERR("frmEmployeeDetails::CheckData()::Employee-Nr not entered!", ClsGlobal.COMPONENT_EMPLOYEES);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmEmployeeDetails::CheckData()::Error: See verlog.log for more details.\n" + ex.Message,
                                           "Verlog",
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::CheckData():\n" + ClsGlobal.ExpToString(ex),
                                                                                ClsGlobal.COMPONENT_EMPLOYEES);
            }

            return blReturn;
        }

        /// <summary>
        /// Speichert die Daten des Mitarbeiters.
        /// </summary>
        private void Save()
        {
            try
            {
                // The log line reads EmployeeNr from currentEmployeeObject before any form value
                // has been checked.
                ClsLog.Instance.LOG_1("frmEmployeeDetails::Save()::Employee (" + currentEmployeeObject.EmployeeNr.ToString() + ") will be saved...", ClsGlobal.COMPONENT_EMPLOYEES);
                // Nothing is written unless CheckData accepts the employee number, and CheckData
                // has already shown its own message when it returns false.
                if(CheckData())
                {
                    if (!currentEmployeeObject.IsExisting)
                    {
                        // A new record gets AutoEmployeeNr -1 before saving, a value
                        // ShowExistingEmployee would leave off the form because it only shows
                        // numbers above zero.
                        currentEmployeeObject.AutoEmployeeNr = -1;
                    }

                    // A CustomFormat of exactly one space is the no-exit-date state, and ExitDate
                    // then becomes DateTime.MinValue, the same value the Show methods treat as
                    // empty.
                    if (txtExitDate.CustomFormat.Equals(" "))
                    {
                        currentEmployeeObject.ExitDate = DateTime.MinValue;
                    }
                    else
                    {
                        currentEmployeeObject.ExitDate = txtExitDate.Value;
                        // The cutoff lies twenty years before today. An exit five years ago is
                        // later than the cutoff and gives IsRegistered false, while an exit
                        // twenty-five years ago, or exactly on the cutoff, gives true. Without an
                        // exit date, IsRegistered is not touched.
                        DateTime dtmXYears = DateTime.Today.AddYears(-20);
                        if(currentEmployeeObject.ExitDate > dtmXYears)
                        {
                            currentEmployeeObject.IsRegistered = false;
                        }
                        else
                        {
                            currentEmployeeObject.IsRegistered = true;
                        }
                    }
                    
                    // The choice between update and insert comes from the object's IsExisting
                    // flag, not from anything in the form.
                    if (currentEmployeeObject.IsExisting)
                    {
                        ClsLog.Instance.LOG_1("frmEmployeeDetails::Save()::Update of existing employee will be processed...", ClsGlobal.COMPONENT_EMPLOYEES);
                        // Answering No ends the save without any further message or log entry.
                        if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmEmployeeDetails_msgQuestionChangeEmployee"),
                                            "Verlog",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Update receives the configured connection string and reports success
                            // as a bool, and only true leads to the success message and the
                            // Updated event.
                            if (currentEmployeeObject.Update(ClsGlobal.cConfig.ConnectionString))
                            {
                                ClsLog.Instance.LOG_1("frmEmployeeDetails::Save()::Existing employee : " + currentEmployeeObject.WholeName + " successfully changed.",
                                                                                ClsGlobal.COMPONENT_EMPLOYEES);

                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmEmployeeDetails_msgUpdateSuccessfully"),
                                    "Verlog",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);

                                // Updated tells listeners that an existing record
                                // changed. The employee object itself goes along as the payload.
                                ClsObjectEventArgs e = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated,
                                                                     "Existing employee changed", (object)currentEmployeeObject);
                                // MessageBox.Show blocks, so listeners run only after the user has
                                // closed the success message; this form is passed as the sender.
                                FireEmployeeChangedEvent((object)this, e);

                            }
                            else
                            {
                                // A failed update is logged at level 1 and shown as a warning, and
                                // listeners are not notified.
                                ClsLog.Instance.LOG_1("frmEmployeeDetails::Save()::Changing of existing employee: " + currentEmployeeObject.WholeName + " failed!",
                                                                                                ClsGlobal.COMPONENT_EMPLOYEES);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmEmployeeDetails_msgUpdateFailed"),
                                    "Verlog",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                            }
                        }

                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmEmployeeDetails::Save()::Save new employee will be processed...", ClsGlobal.COMPONENT_EMPLOYEES);
                        if (!currentEmployeeObject.IsExisting)
                        {
                            // A new record also needs a Yes from the user before anything is
                            // checked against the database.
                            if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmEmployeeDetails_msgQuestionSaveEmployee"),
                                                "Verlog",
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question) == DialogResult.Yes)
                            {

                                // Exist is asked about the entered employee number before the
                                // insert, so a duplicate number is refused with a message and
                                // nothing is saved.
                                if (currentEmployeeObject.Exist(currentEmployeeObject.EmployeeNr))
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmEmployeeDetails_msgNewEmployeeNrExistAlready"),
                                    "Verlog",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                }
                                else
                                {

                                    // Added is raised only after the insert succeeds,
                                    // which lets listeners tell a new record apart from an update.
                                    if (currentEmployeeObject.Save(ClsGlobal.cConfig.ConnectionString))
                                    {

                                        ClsLog.Instance.LOG_1("frmEmployeeDetails::Save()::New employee: " + currentEmployeeObject.WholeName + " successfully saved.",
                                                                                        ClsGlobal.COMPONENT_EMPLOYEES);

                                        ClsGlobal.cLanguage.Read("frmEmployeeDetails_msgSaveSuccessfully");
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmEmployeeDetails_msgSaveSuccessfully"),
                                            "Verlog",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);

                                        ClsObjectEventArgs e = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Added,
                                                                             "New employee saved", (object)currentEmployeeObject);
                                        // As on the update path, listeners run only after the
                                        // success message has been closed.
                                        FireEmployeeChangedEvent((object)this, e);

                                    }
                                    else
                                    {
                                        // A failed insert shows a warning and logs an error, and
                                        // no event is raised.
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmEmployeeDetails_msgSaveFailed"),
                                            "Verlog",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);

                                        ClsLog.Instance.LOG_ERR("frmEmployeeDetails::Save()::Save of new employee data is failed!",
                                                                                        ClsGlobal.COMPONENT_EMPLOYEES);
                                    }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmEmployeeDetails_msgEmployeeNrExistAlready"),
                                            "Verlog",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);

                            ClsLog.Instance.LOG_ERR("frmEmployeeDetails::Save()::Error: employee number "
                                                         + currentEmployeeObject.EmployeeNr.ToString()
                                                         + " exist in the database.", ClsGlobal.COMPONENT_EMPLOYEES);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation, the database calls or FireEmployeeChangedEvent
                // ends here, where it is shown and logged without being rethrown.
                MessageBox.Show("frmEmployeeDetails::Save()::Error: Save of employee is failed!\nSee verlog.log for more details.\n" + ex.Message,
                                           "Verlog",
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::Save():\n" + ClsGlobal.ExpToString(ex),
                                                                                ClsGlobal.COMPONENT_EMPLOYEES);

            }
        }

        #endregion

        #region Report Stuff

        /// <summary>
        /// Initialisiert den Report.
        /// </summary>
        /// <param name="preview"></param>
        private void CreateReport(bool preview)
        {
            try
            {
                // The report handler is constructed with LL and configured step by step before its
                // own CreateReport produces the output.
                HandleEmployeeDetailsReport report = new HandleEmployeeDetailsReport(LL);

                // The layout file is looked up in the configured reports folder, and when it is
                // missing the user gets a message and no report is attempted.
                string reportfile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_EMPLOYEE_DETAILS);
                if (System.IO.File.Exists(reportfile))
                {
                    report.PreviewLimitation = false;
                    // SetReportData receives the handler and the file path before the output mode
                    // is chosen.
                    SetReportData(report, reportfile);

                    //Data Filter
                    List<string> EmpNrFilterList = new List<string>();
                    // The filter list passed to the report holds exactly one entry.
                    EmpNrFilterList.Add("only tmp string. will not be used in report");

                    // btmp is the inverse of preview, so printing gives true and preview gives
                    // false. The same print-or-not value goes to ShowReportHeading together with
                    // UsePrePrintedReports.
                    bool btmp = false;
                    if (!preview)
                    {
                        btmp = true;
                        report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);
                    }
                    else
                    {
                        btmp = false;
                        report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                    }

                    report.Designer = false;
                    // Preview takes the caller's flag directly, while the report's CreateReport
                    // below receives the inverted flag.
                    report.Preview = preview;

                    report.CreateReport(EmpNrFilterList, btmp);
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmEmployeeDetails_msgReportNotExist"),
                        "Verlog",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception exc)
            {
                // Errors from building or running the report end here, so they never reach the
                // preview or print button handlers.
                MessageBox.Show("frmEmployeeDetails::CreateReport()::Error:: See verlog.log for more details.\n" + exc.Message,
                                           "Verlog",
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::CreateReport():\n" + ClsGlobal.ExpToString(exc),
                                                                                ClsGlobal.COMPONENT_EMPLOYEES);

            }
        }

        /// <summary>
        /// Starte Druck des Stammdatenblatt.
        /// </summary>
        private void PrintEmployeeDetails()
        {
            try
            {
                // IsPrinterAvailable comes from the configuration; when it is false the user is
                // told and no report is built.
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    bool btmp = false;
                    // false tells CreateReport to print rather than preview, which also makes it
                    // pass true as the print flag to the report.
                    CreateReport(btmp);
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msg_printer_not_available"),
                                        "Verlog",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmEmployeeDetails::PrintEmployeeDetails()::Error: See verlog.log for more details.\n" + ex.Message,
                                            "Verlog",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeDetails::PrintEmployeeDetails():\n" + ClsGlobal.ExpToString(ex),
                                                                                ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }
        #endregion
    }
}

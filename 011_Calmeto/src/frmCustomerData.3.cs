/*
 * Handles the customer data form: it checks the entered customer before it is saved, closes the
 * form with a prompt when there is unsaved input, and opens helper screens for salutations,
 * categories, delivery addresses, number changes, employee search and the product list. Each
 * helper screen reports back through an event, and the matching handler here reloads a combo box
 * or writes the result into a text field. The delivery address list and the selected customer are
 * held in form fields. Next and previous buttons swap the selected customer for a neighbour loaded
 * from the database and redraw the form. Zip and place lookups go through a shared mapping
 * instance, and the UID number is checked when its field loses focus.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmCustomerData : AlgoForm
    {
        /// <summary>
        /// Returns true only when every check passes. The checks run in this order: the customer's
        /// own Verify, the category, the birthday, the rebate, the skonto, and then the skonto
        /// payment days. Only the first failing check is logged and shown to the user, so there is
        /// at most one message per call. It can also change the form: a non-numeric rebate or
        /// skonto text is overwritten with "0" before the range check.
        /// </summary>
        private bool CheckData(ClsCustomer customer)
        {
            // Stays false on every error path, including an exception caught below, so callers can
            // treat false as "do not save".
            bool valueForReturn = false;
            ClsUtil util = new ClsUtil();

            try
            {
                string strErrorMessage = "";
                // Verify fills strErrorMessage when it fails, and that text is shown unchanged in
                // the last else branch.
                if (customer.Verify(ref strErrorMessage))
                {
                    // A category counts as chosen only if its name is not blank after trimming.
                    if (customer.CustomerCategoryItem.CustomerCategoryName.Trim().Length > 0)
                    {
                        // An empty birthday is allowed. A non-empty one must pass IsDate,
                        // otherwise the birthday message is shown.
                        if(txtDateOfBirth.Text.Trim().Length <= 0 || (txtDateOfBirth.Text.Trim().Length > 0 && util.IsDate(txtDateOfBirth.Text)))
                        { 
                            // Blank or non-numeric rebate text is treated as zero and written back
                            // into the field, so the user sees the value that was actually
                            // checked.
                            if (!util.IsNumeric(txtRebatte.Text))
                            {
                                txtRebatte.Text = "0";
                            }
                            double dblValue = Convert.ToDouble(txtRebatte.Text);
                            // The rebate must lie in 0 to 100 inclusive. For example, "100" passes
                            // and "100.5" or "-1" fails.
                            if (dblValue >=0 && dblValue <= 100)
                            {
                                // The skonto field gets the same zero default as the rebate. The
                                // skonto value then reuses dblValue, so from here on dblValue
                                // holds the skonto, not the rebate.
                                if (!util.IsNumeric(txtSkonto.Text)) txtSkonto.Text = "0";
                                dblValue = Convert.ToDouble(txtSkonto.Text);
                                if (dblValue >= 0 && dblValue <= 100)
                                {
                                    // The payment day check depends on the skonto. A skonto above
                                    // zero needs a payment day count above zero.
                                    if (util.IsNumeric(txtSkontoPaymentDate.Text))
                                    {
                                        // Convert.ToInt32 throws for a fractional text such as
                                        // "7.5" even if IsNumeric accepts it, and that exception
                                        // ends in the catch block.
                                        int intValue = Convert.ToInt32(txtSkontoPaymentDate.Text);
                                        // Example: skonto 2 with 14 days passes here. Skonto 2
                                        // with 0 days goes to the warning branch. Skonto 0 with
                                        // any day count falls through to the final else and
                                        // passes.
                                        if (dblValue > 0 && intValue > 0)
                                        {
                                            valueForReturn = true;
                                        }
                                        else if (dblValue > 0 && intValue == 0)
                                        {
                                            ClsLog.Instance.LOG_1("frmCCustomerData::CheckData():Warning: skonto payment value not entered!", ClsGlobal.COMPONENT_CUSTOMERS);
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerData_msgSkontoPaymentDateHasWrongValue"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        else
                                        {
                                            // Reached for every combination not caught by the two
                                            // conditions above, most commonly skonto 0.
                                            valueForReturn = true;
                                        }
                                    }
                                    else
                                    {
                                        // Without a numeric day count, a skonto of 0 is still
                                        // accepted, but a positive skonto is rejected with the
                                        // same payment date message.
                                        if(dblValue > 0)
                                        {
                                            ClsLog.Instance.LOG_1("frmCCustomerData::CheckData():Warning: skonto payment value not entered!", ClsGlobal.COMPONENT_CUSTOMERS);
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerData_msgSkontoPaymentDateHasWrongValue"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        else
                                        {
                                            valueForReturn = true;
                                        }
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_1("frmCCustomerData::CheckData():Warning: skonto value is wrong!", ClsGlobal.COMPONENT_CUSTOMERS);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerData_msgSkontoWrongValue"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_1("frmCCustomerData::CheckData():Warning: rebatte value is wrong!", ClsGlobal.COMPONENT_CUSTOMERS);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerData_msgRebatteWrongValue"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_1("frmCCustomerData::CheckData():Entered birthday value is invalid. The value is not date!", ClsGlobal.COMPONENT_CUSTOMERS);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerData_msgBirthdayHasNotValidValue"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmCCustomerData::CheckData():Customer category not choosed!", ClsGlobal.COMPONENT_CUSTOMERS);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerData_msgCutomerCategoryNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmCCustomerData::CheckData():Error message: " + strErrorMessage, ClsGlobal.COMPONENT_CUSTOMERS);
                    MessageBox.Show(strErrorMessage, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // The user sees the short exception message, and the full exception text goes to
                // the log.
                MessageBox.Show("frmCustomerData::CheckData()::An error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerData::CheckData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }

            return valueForReturn;
        }

        /// <summary>
        /// The button is disabled while the decision runs so that repeated clicks cannot stack
        /// dialogs. It is enabled again after Close, which matters when the user keeps the form
        /// open.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            cmdClose.Enabled = false;

            /* if customer number exists, the data are saved . So the screen can be closed */
            if (txtCustomerNr.Text.Trim().Length > 0)
            {
                Close();
            }
            else
            /* but if no customer number exists this means, that the customer data of this customer are not saved */
            {
                /* if data entered, the user will be asked to save the customer data before the screen is closed */
                if (txtCustomerName.Text.Trim().Length > 0 || txtFirstName.Text.Trim().Length > 0 || txtLastName.Text.Trim().Length > 0 || txtAddress.Text.Trim().Length > 0)
                {
                    // Answering Yes closes the form without saving the entered data. Any other
                    // answer leaves the form open with its input intact.
                    DialogResult result = MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUsavedDataAvailable"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        Close();
                    }
                }
                /* else the customer data are empty and the screen can be closed withou ask the user */
                else
                {
                    Close();
                }
            }

            cmdClose.Enabled = true;
        }

        /// <summary>
        /// Changing the country refreshes the UID hint text that belongs to the chosen country.
        /// </summary>
        private void cmbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetUidInformation();
        }

        /// <summary>
        /// Reads the selected combo box entry, whose Tag holds a ClsCountry, and shows that
        /// country's UID text.
        /// </summary>
        private void SetUidInformation()
        {
            try
            {
                // With no selection SelectedIndex is -1, and the indexer throws. The catch below
                // reports that case.
                ClsComboBoxItem comboBoxItem = (ClsComboBoxItem)cmbCountry.Items[cmbCountry.SelectedIndex];
                ClsCountry selectedCountry = (ClsCountry)comboBoxItem.Tag;
                // A missing Tag or a country number of -1 clears the UID text instead of showing
                // one.
                if (selectedCountry != null && selectedCountry.CountryNr != -1)
                {
                    txtUidText.Text = selectedCountry.CountryUidText;
                }
                else
                {
                    txtUidText.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCustomerData::SetUidInformation()::An error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerData::SetUidInformation():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }


        /// <summary>
        /// Passes the search text to the shared filter for the customer details list view. Column
        /// index 0 means only the first column is matched.
        /// </summary>
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            int filterColumn = 0;
            ClsGlobal.TimedFilter(lvCustomerDetails, txtSearchItem.Text, filterColumn);
        }

        /// <summary>
        /// Leaving the country control moves the focus straight to the delivery addresses button.
        /// </summary>
        private void cmdCountry_Leave(object sender, EventArgs e)
        {
            cmdCustomerDeliveryAddresses.Focus();
        }

        /// <summary>
        /// Opens the salutation screen without blocking. The button therefore comes back at once,
        /// and each click opens a new screen with its own DataChanged subscription.
        /// </summary>
        private void cmdSalutation_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSalutation.Enabled = false;
                frmSalutations screenSalutations = new frmSalutations();
                screenSalutations.Owner = this;
                // When the salutation screen reports a change, the salutation combo box is
                // reloaded so that new or renamed entries can be chosen.
                screenSalutations.DataChanged += new EventHandler<EventArgs>(OnScreenSalutationsIsClosed);
                screenSalutations.Show();
                cmdSalutation.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdSalutation.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmCustomerData::cmdSalutation_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        private void OnScreenSalutationsIsClosed(object sender, EventArgs e)
        {
            LoadSalutationsToComboBox();
        }


        /// <summary>
        /// Opens the delivery address editor as a modal dialog, so the button stays disabled until
        /// that dialog closes.
        /// </summary>
        private void cmdCustomerDeliveryAddresses_Click(object sender, EventArgs e)
        {
            try
            {
                cmdCustomerDeliveryAddresses.Enabled = false;

                ClsUtil util = new ClsUtil();
                // A customer number of -1 is passed when the number field is not numeric, for
                // example for a customer that has not been saved yet.
                long customerNr = -1;
                if(util.IsNumeric(txtCustomerNr.Text))
                    customerNr = long.Parse(txtCustomerNr.Text);
                // The display name is the company name when one is entered. Otherwise first and
                // last name are joined with no separator.
                string customerName = "";
                if (txtCustomerName.Text.Trim().Length > 0)
                    customerName = txtCustomerName.Text;
                else 
                    customerName = txtFirstName.Text + txtLastName.Text;
                // The current list is handed to the editor, and the editor's result comes back
                // through DataChanged.
                frmCustomerDeliveryAddresses screenCustotmerDeliveryAddresses = new frmCustomerDeliveryAddresses(customerNr, customerName, listOfCustomerDeliveryAddresses);
                screenCustotmerDeliveryAddresses.Owner = this;
                screenCustotmerDeliveryAddresses.DataChanged += new EventHandler<DeliveryAddressesArgs>(OnScreenDeliveryAddressesChanged);
                screenCustotmerDeliveryAddresses.ShowDialog();
                cmdCustomerDeliveryAddresses.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdCustomerDeliveryAddresses.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmCustomerData::cmdCustomerDeliveryAddresses_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }


        private void OnScreenDeliveryAddressesChanged(object sender, DeliveryAddressesArgs e)
        {
            // Replaces the field with a new list built from the event's items. Later additions or
            // removals in the event's collection therefore do not change the form's list.
            listOfCustomerDeliveryAddresses = new List<CustomerDeliveryAddress>(e.ListOfDeliveryAddresses);
        }

        /// <summary>
        /// Lets the user pick a different number for this customer. It only does something when the
        /// number field already holds a numeric value.
        /// </summary>
        private void cmdChangeCustomerNr_Click(object sender, EventArgs e)
        {
            try
            {
                cmdChangeCustomerNr.Enabled = false;
                ClsUtil util = new ClsUtil();
                if (util.IsNumeric(txtCustomerNr.Text))
                {
                    // The number cycle is seeded with the current customer number, so the change
                    // screen starts from the value already shown.
                    ClsNumberCycles numberCycleForCustomers = new ClsNumberCycles(Documents.Kunden);
                    numberCycleForCustomers.StartNr = long.Parse(txtCustomerNr.Text);
                    frmChangeNumberCycleNr screenChangeNumberCycleNr = new frmChangeNumberCycleNr(numberCycleForCustomers, "frmCustomerData_");

                    screenChangeNumberCycleNr.Owner = this;
                    screenChangeNumberCycleNr.NumberCycleChanged += new EventHandler<ClsObjectEventArgs>(OnNumberCycleChanged);
                    // The screen opens without blocking, and its result arrives later through
                    // OnNumberCycleChanged.
                    screenChangeNumberCycleNr.Show();
                }
                cmdChangeCustomerNr.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdChangeCustomerNr.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmCustomerData::cmdChangeCustomerNr_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Applies a number chosen on the change screen. Only ShowForUpdate events with a number
        /// above zero are handled.
        /// </summary>
        private void OnNumberCycleChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // A null payload is logged as a usage error and does not change the form.
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        // Any exception inside this inner block, such as a failed cast of the
                        // payload, is swallowed without a log entry or message.
                        try
                        {
                            ClsNumberCycles numberCycle = (ClsNumberCycles)e.Object;
                            if (numberCycle.StartNr > 0)
                            {
                                // The chosen number is compared with the field as text. If they
                                // match, nothing changes and only a log line is written.
                                if (numberCycle.StartNr.ToString().Equals(txtCustomerNr.Text))
                                {
                                    ClsLog.Instance.LOG_1("frmCustomerData::OnNumberCycleChanged()::Customer number not changed!", ClsGlobal.COMPONENT_BILL);
                                }
                                else
                                {
                                    ClsCustomer customer = new ClsCustomer();
                                    // A number already used by another customer in the database is
                                    // refused with a message, and the field keeps its old value.
                                    if (customer.Exist(numberCycle.StartNr, ClsGlobal.cConfig.ConnectionString))
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerData_msgChangedCustomerStartNrExistAlready"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        ClsLog.Instance.LOG_1("frmCustomerData::OnNumberCycleChanged()::Changed customer number exists already in the database. You must choose another number. Entered customer number: " + numberCycle.NumberCycleNr.ToString(), ClsGlobal.COMPONENT_CUSTOMERS);
                                    }
                                    else
                                    {
                                        txtCustomerNr.Text = numberCycle.ToString();
                                        ClsLog.Instance.LOG_1("frmCustomerData::OnNumberCycleChanged()::Customer number changed by user.", ClsGlobal.COMPONENT_CUSTOMERS);
                                    }
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmCustomerData::OnNumberCycleChanged()::Usage error in application!!! ClsObjectEventArgs Object is null.", ClsGlobal.COMPONENT_CUSTOMERS);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCustomerData::OnNumberCycleChanged()::Error: Set changed job number to the fields failed!!!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerData::OnNumberCycleChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Opens the employee search as a modal dialog. The chosen employee is written into the
        /// "acquired by" field through OnShowEmployeeAcquiredCustomer.
        /// </summary>
        private void cmdShowEmployeeAcquiredCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                cmdShowEmployeeAcquiredCustomer.Enabled = false;
                frmSearchEmployees screenSearchEmployees = new frmSearchEmployees();
                screenSearchEmployees.Owner = this;
                screenSearchEmployees.ChoosedEmployee += new EventHandler<ClsObjectEventArgs>(OnShowEmployeeAcquiredCustomer);
                screenSearchEmployees.ShowDialog();
                cmdShowEmployeeAcquiredCustomer.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdShowEmployeeAcquiredCustomer.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmCustomerData::cmdShowEmployeeAcquiredCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Writes the chosen employee's full name into the acquired-by field. Payloads that are not
        /// ShowForUpdate, or that carry an employee number of 0 or less, are ignored.
        /// </summary>
        private void OnShowEmployeeAcquiredCustomer(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        try
                        {
                            // A payload that is not a ClsEmployee fails this cast and is logged by
                            // the inner catch.
                            ClsEmployee customer = (ClsEmployee)e.Object;
                            if (customer.EmployeeNr > 0)
                            {
                                txtEmployeeAcquiredCustomer.Text = customer.WholeName;
                            }
                        }
                        catch (Exception ex)
                        {
                            ClsLog.Instance.LOG_ERR("frmCustomerData::OnShowEmployeeAcquiredCustomer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmCustomerData::OnShowEmployeeAcquiredCustomer()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_CUSTOMERS);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCustomerData::OnShowEmployeeAcquiredCustomer()::Error: Display of searched customer in the text field failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerData::OnShowEmployeeAcquiredCustomer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }


        /// <summary>
        /// Uses the same modal employee search, but routes the choice to the responsible-employee
        /// field.
        /// </summary>
        private void cmdShowResponsibleForCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                cmdShowEmployeeAcquiredCustomer.Enabled = false;
                frmSearchEmployees screenSearchEmployees = new frmSearchEmployees();
                screenSearchEmployees.Owner = this;
                screenSearchEmployees.ChoosedEmployee += new EventHandler<ClsObjectEventArgs>(OnShowResponsibleForCustomer);
                screenSearchEmployees.ShowDialog();
                cmdShowEmployeeAcquiredCustomer.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdShowEmployeeAcquiredCustomer.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmCustomerData::cmdShowResponsibleForCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Works the same way as the acquired-by handler, except that the name goes into
        /// txtResponsibleForCustomer.
        /// </summary>
        private void OnShowResponsibleForCustomer(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        try
                        {
                            ClsEmployee customer = (ClsEmployee)e.Object;
                            if (customer.EmployeeNr > 0)
                            {
                                txtResponsibleForCustomer.Text = customer.WholeName;
                            }
                        }
                        catch (Exception ex)
                        {
                            ClsLog.Instance.LOG_ERR("frmCustomerData::OnShowResponsibleForCustomer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmCustomerData::OnShowResponsibleForCustomer()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_CUSTOMERS);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCustomerData::OnShowResponsibleForCustomer()::Error: Display of searched customer in the text field failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerData::OnShowResponsibleForCustomer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }


        /// <summary>
        /// The product list needs a customer loaded into the form. With no selected customer, an
        /// error is logged and the user gets a message instead.
        /// </summary>
        private void cmdCustomerProductList_Click(object sender, EventArgs e)
        {
            try
            {
                if (_selectedCustomer != null)
                {
                    // The wait cursor covers the time taken to find or create the list window. The
                    // catch also resets it so that it is not left on after an error.
                    this.Cursor = Cursors.WaitCursor;
                    ShowScreenCustomerProductList(_selectedCustomer);
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmCustomerData::cmdCustomerProductList_Click():: this function is only for existing customers available!", ClsGlobal.COMPONENT_CUSTOMERS);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerData_msgCutomerProductListNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmCustomerData::cmdCustomerProductList_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerData::cmdCustomerProductList_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Allows only one product list window. If one is already open it is brought to the front,
        /// and the customer passed in is not applied to it.
        /// </summary>
        private void ShowScreenCustomerProductList(ClsCustomer c)
        {
            try
            {
                frmCustomerProductList screenCustomerProductList = null;
                // When several windows of this type are open, the last one found in OpenForms is
                // the one used.
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm is frmCustomerProductList)
                    {
                        screenCustomerProductList = (frmCustomerProductList)openForm;
                    }
                }

                if (screenCustomerProductList == null)
                {
                    // A new window is created only for a non-null customer. Otherwise nothing
                    // happens.
                    if (c != null)
                    {
                        screenCustomerProductList = new frmCustomerProductList(c);
                        screenCustomerProductList.Show();
                    }
                }
                else
                {
                    screenCustomerProductList.Activate();
                    screenCustomerProductList.BringToFront();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCustomerData::ShowScreenCustomerData()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerData::ShowScreenCustomerData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Opens the customer category screen without blocking. When it reports changes, the
        /// category combo box is reloaded so that the list of categories stays current.
        /// </summary>
        private void cmdCustomerCategory_Click(object sender, EventArgs e)
        {
            try
            {
                cmdCustomerCategory.Enabled = false;

                frmCustomerCategory screenCustomerCategory;
                screenCustomerCategory = new frmCustomerCategory();
                screenCustomerCategory.Owner = this;

                screenCustomerCategory.DataChanged += new EventHandler<EventArgs>(OnCustomerCategoryDataChanged);
                screenCustomerCategory.Show();
                cmdCustomerCategory.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdCustomerCategory.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmCustomerData::cmdCustomerCategory_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
        private void OnCustomerCategoryDataChanged(object sender, EventArgs e)
        {
            LoadCustomerCategoriesToComboBox();
        }

        /// <summary>
        /// Moves to the customer after the current one. It does nothing when no customer is loaded
        /// or when the current one has not been saved to the database.
        /// </summary>
        private void cmdNextCustomer_Click(object sender, EventArgs e)
        {
            cmdNextCustomer.Enabled = false;
            /* check first if the data are available in the database */
            if (_selectedCustomer != null && _selectedCustomer.Exist(_selectedCustomer.CustomerNr, ClsGlobal.cConfig.ConnectionString))
            {
                /* if the data are saved in the database, the screen searches the next customer */
                long nextCustomerNr = new ClsCustomer().GetNextCustomerNr(_selectedCustomer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                // A result of 0 or less means there is no next customer, and the form keeps
                // showing the current one.
                if (nextCustomerNr > 0)
                {
                    /* if the next customer is available in the datbase, the screen shows the data of this customer */
                    _selectedCustomer = new ClsCustomer(nextCustomerNr, "");
                    _selectedCustomer.SetCountOfBillsAndBusinessVolume(nextCustomerNr, ClsGlobal.cConfig.ConnectionString);
                    _selectedCustomer.GetListOfDeliveryAddresses(nextCustomerNr, ClsGlobal.cConfig.ConnectionString);
                    HandleCustomerData();
                }
            }
            cmdNextCustomer.Enabled = true;
        }

        /// <summary>
        /// Mirrors the next-customer button but asks for the preceding customer number. It has the
        /// same rule that only saved customers can be left this way.
        /// </summary>
        private void cmdPreviousCustomer_Click(object sender, EventArgs e)
        {
            cmdPreviousCustomer.Enabled = false;
            /* check first if the data are available in the database */
            if (_selectedCustomer != null && _selectedCustomer.Exist(_selectedCustomer.CustomerNr, ClsGlobal.cConfig.ConnectionString))
            {
                /* if the data are saved in the database, the screen searches the previous customer */
                long previousCustomerNr = new ClsCustomer().GetPreviousCustomerNr(_selectedCustomer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                // A result of 0 or less means there is no previous customer, and nothing changes.
                if (previousCustomerNr > 0)
                {
                    /* if the previous customer is available in the datbase, the screen shows the data of this customer */
                    _selectedCustomer = new ClsCustomer(previousCustomerNr, "");
                    _selectedCustomer.SetCountOfBillsAndBusinessVolume(previousCustomerNr, ClsGlobal.cConfig.ConnectionString);
                    _selectedCustomer.GetListOfDeliveryAddresses(previousCustomerNr, ClsGlobal.cConfig.ConnectionString);
                    HandleCustomerData();
                }
            }
            cmdPreviousCustomer.Enabled = true;
        }

        /// <summary>
        /// Fills the place from the zip code using the shared mapping instance. Whatever GetPlace
        /// returns, including an empty result, replaces the place text.
        /// </summary>
        private void cmdGetPlace_Click(object sender, EventArgs e)
        {
            cmdGetPlace.Enabled = false;
            txtPlace.Text = Calmeto.Customer.AutZipPlaceMapping.Instance.GetPlace(txtZip.Text);
            cmdGetPlace.Enabled = true;
        }

        /// <summary>
        /// Does the reverse lookup: the zip code is filled from the entered place and overwrites
        /// the zip text.
        /// </summary>
        private void cmdGetZip_Click(object sender, EventArgs e)
        {
            cmdGetZip.Enabled = false;
            txtZip.Text = Calmeto.Customer.AutZipPlaceMapping.Instance.GetZip(txtPlace.Text);
            cmdGetZip.Enabled = true;
        }

        /// <summary>
        /// Pressing Enter in the zip field runs the same lookup as the place button.
        /// </summary>
        private void txtZip_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtPlace.Text = Calmeto.Customer.AutZipPlaceMapping.Instance.GetPlace(txtZip.Text);
            }
        }

        /// <summary>
        /// Pressing Enter in the place field runs the same lookup as the zip button.
        /// </summary>
        private void txtPlace_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtZip.Text = Calmeto.Customer.AutZipPlaceMapping.Instance.GetZip(txtPlace.Text);
            }
        }

        /// <summary>
        /// Checks the UID number against the country shown in the combo box when the field loses
        /// focus. An empty field is not checked.
        /// </summary>
        private void txtUidNumber_Leave(object sender, EventArgs e)
        {
            if(txtUidNumber.Text.Trim().Length > 0)
            {
                ClsUtil util = new ClsUtil();
                string errMessage = "";
                // The validator writes its reason into errMessage. The message only informs the
                // user and does not keep the focus in the field.
                if(!util.IsUidNumberValid(cmbCountry.Text, txtUidNumber.Text, ref errMessage))
                    MessageBox.Show(errMessage, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Releases the form's component container only during explicit disposal, then lets the
        /// base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

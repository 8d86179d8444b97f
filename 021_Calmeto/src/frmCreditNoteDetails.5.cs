/*
 * Handlers of the credit note form that move data between the controls and the credit note held in
 * currentCreditNoteObject: the customer, employee, date, reference, number and text block fields
 * write into it as they change, and handlers for changes raised by the credit note and by helper
 * screens write back into the controls. The _formLoaded flag must be true whenever the form
 * selects a combo box entry itself, so the selection handlers do not take that entry over as a
 * user choice. Positions are entered in input fields whose amounts are recalculated on every
 * change, then added to the credit note and shown in the list. currentChoosedProduct holds the
 * product behind those input fields. The buttons save, print, preview, export or mail the credit
 * note, and SetReportData hands its data to the report object.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using combit.ListLabel23;

namespace Calmeto
{
    public partial class frmCreditNoteDetails : AlgoForm
    {
        /// <summary>
        /// Three void, parameterless delegate types; any method with no arguments and no result,
        /// such as LoadCustomersToComboBox, fits each of them.
        /// </summary>
        private delegate void LoadContensOfComboBoxesDelegate();
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        private delegate void SetTextsDelegate();

        #region Customer

        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only a choice of the user is taken; while a credit note is shown (_formLoaded)
                // the selection is set by the screen itself. Index 0 gives an empty customer.
                if (!_formLoaded && cmbCustomer.SelectedIndex >= 0)
                {
                    // Every item of cmbCustomer is expected to be a ClsComboBoxItem whose Tag is a
                    // ClsCustomer; another item type makes the cast throw and the catch block only
                    // logs it.
                    ClsCustomer tempCustomer = (ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag;

                    // The customer is loaded again by number, so the credit note gets the stored
                    // data and not the list entry.
                    tempCustomer = new ClsCustomer(tempCustomer.CustomerNr, "");
                    // The text boxes are filled first, and their TextChanged handlers write into
                    // the receiver that is still in place; the next statement then replaces that
                    // receiver with tempCustomer, which already holds the same stored values.
                    SetValuesToCustomerFields(tempCustomer);
                    currentCreditNoteObject.Receiver = tempCustomer;
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged: the combo box keeps the new selection, and if the
                // failure came before the receiver was set, the credit note keeps its previous
                // customer.
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::cmbCustomer_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// This runs when the user types and also whenever a selection or an assignment changes the
        /// shown text, so the receiver's name always follows what the box shows; unlike the
        /// selection handler, it has no _formLoaded check.
        /// </summary>
        private void cmbCustomer_TextChanged(object sender, EventArgs e)
        {
            // A name typed in the box is the credit note's customer name.
            ((ClsCustomer)currentCreditNoteObject.Receiver).CustomerName = cmbCustomer.Text;
        }

        /// <summary>
        /// Shows the address data of the customer and takes over its tax setting. A customer that
        /// is not stored (number 0 or less) always has tax calculated.
        /// </summary>
        private void SetValuesToCustomerFields(ClsCustomer customer)
        {
            try
            {
                // Each assignment raises the TextChanged handler of its box, which writes the
                // value back into currentCreditNoteObject.Receiver, so the receiver ends up
                // holding this customer's address data.
                txtCustomerAddress.Text = customer.Address;
                txtCustomerPlace.Text = customer.Place;
                txtCustomerZip.Text = customer.Zip;
                txtCustomerCountry.Text = customer.Country;
                txtZuHanden.Text = customer.ZuHanden;
                txtUidNr.Text = customer.UIDNumber;

                // Small-company credit notes keep tax calculation switched off.
                if (!ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                {
                    // Example: a stored customer number 17 whose CalculateTax is false switches
                    // tax off for the credit note, while a typed, unstored customer with number 0
                    // always gets tax switched on.
                    if (customer.CustomerNr > 0)
                        currentCreditNoteObject.CalculateTaxActiv = customer.CalculateTax;
                    else
                        currentCreditNoteObject.CalculateTaxActiv = true;
                    // The check box follows the credit note's flag; CalculateTmpPositionPrice
                    // reads the check box, not the flag, when it works out the amounts of the
                    // position being entered.
                    chkCalculateTax.Checked = currentCreditNoteObject.CalculateTaxActiv;
                }

                // The tooltip of the customer box is rebuilt for each customer shown, so it never
                // describes an earlier selection.
                SetToolTippToCustomerField(customer, true);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::SetValuesToCustomerFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// The credit note got another customer (search screen or new customer): the customer is
        /// selected in the combo box and its data are shown.
        /// </summary>
        private void OnDocumentCustomerChanged(object sender, DocumentCustomerChangedEventArgs e)
        {
            try
            {
                // isFound stops the search at the first matching entry; formLoaded keeps the
                // caller's flag so it can be put back unchanged after the selection.
                bool isFound = false;
                bool formLoaded = _formLoaded;
                // The selection below must not load the customer a second time.
                _formLoaded = true;

                // The loop ends at the first entry with the same customer number, even if later
                // entries share that number.
                for (int i = 0; i < cmbCustomer.Items.Count && !isFound; i++)
                {
                    // Matching goes by customer number only; a customer with number 0 therefore
                    // matches the first entry whose number is 0.
                    if (((ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[i]).Tag).CustomerNr == e.Customer.CustomerNr)
                    {
                        cmbCustomer.SelectedIndex = i;
                        isFound = true;
                    }
                }

                // With no matching entry, the error is logged and the first entry is selected if
                // the list has any, while the fields below still show the customer from the event.
                if (!isFound)
                {
                    ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::OnDocumentCustomerChanged()::Customer is not available in the ComboBox!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                    if (cmbCustomer.Items.Count > 0)
                        cmbCustomer.SelectedIndex = 0;
                }

                // The flag is restored before the fields are filled, so the selection handler is
                // back to its normal state once the customer is shown.
                _formLoaded = formLoaded;
                // The fields come from e.Customer itself, not from the combo box entry, so a
                // customer missing from the list is still shown in full.
                SetValuesToCustomerFields(e.Customer);

                // Only the masked start of the customer's text goes into the log; MaskCustomerName
                // turns it into three letters and stars.
                ClsLog.Instance.LOG_1("frmCreditNoteDetails::OnDocumentCustomerChanged()::Customer changed by user. Following customer will be currently used: " + MaskCustomerName(e.Customer.ToString()), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
            catch (Exception ex)
            {
                // Unlike most handlers here, this failure is shown to the user as well as logged.
                MessageBox.Show("frmCreditNoteDetails::OnDocumentCustomerChanged()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::OnDocumentCustomerChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// The search screen opens with Show, not ShowDialog, so this method returns at once; the
        /// chosen customer arrives later through the ChoosedCustomer event.
        /// </summary>
        private void cmdSearchCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSearchCustomer.Enabled = false;
                frmSearchCustomer customerScreen = new frmSearchCustomer();
                customerScreen.Owner = this;
                // SetSearchedCustomerToComboBox receives the choice and sets the credit note's
                // receiver.
                customerScreen.ChoosedCustomer += new EventHandler<ClsObjectEventArgs>(SetSearchedCustomerToComboBox);
                customerScreen.Show();
                cmdSearchCustomer.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdSearchCustomer.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::cmdSearchCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// The customer chosen in the search screen becomes the credit note's customer; the
        /// credit note then raises DocumentCustomerChangedEvent, which shows it.
        /// </summary>
        private void SetSearchedCustomerToComboBox(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // A null object is a usage error and is only logged; a non-null object with any
                // state other than ShowForUpdate is ignored without a log entry.
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        // The customer is loaded again by its number, so the receiver holds the
                        // stored data rather than the object handed over by the search screen.
                        currentCreditNoteObject.Receiver = new ClsCustomer(((ClsCustomer)e.Object).CustomerNr, "");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::SetSearchedCustomerToComboBox()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_CREDIT_NOTE);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditNoteDetails::SetSearchedCustomerToComboBox()::Error: Display of searched customer in the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::SetSearchedCustomerToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        private void cmdCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                // The customer functions open below the button.
                Button button = (Button)sender;
                // (0, button height) in the button's client coordinates is its bottom left corner;
                // PointToScreen turns it into screen coordinates, so the menu opens right under
                // the button.
                Point location = button.PointToScreen(new Point(0, button.Height));
                contextMenuCustomerFunctions.Show(location);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::cmdCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        private void menuItemOpenScreenNewCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog blocks until the customer screen closes, so the button stays disabled
                // for the whole time the screen is open.
                cmdCustomer.Enabled = false;
                frmCustomerData customerScreen = new frmCustomerData();
                customerScreen.Owner = this;
                // OnNewCustomerCreated receives the saved customer while the dialog is still open.
                customerScreen.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(OnNewCustomerCreated);
                customerScreen.ShowDialog();
                cmdCustomer.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdCustomer.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::menuItemOpenScreenNewCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// A new customer is added to the list and becomes the credit note's customer.
        /// </summary>
        private void OnNewCustomerCreated(object sender, ClsObjectEventArgs e)
        {
            // Only a customer reported as Added is taken; every other state leaves the list and
            // the credit note unchanged.
            if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.Added)
            {
                ((Form)sender).Close();
                ClsCustomer customer = (ClsCustomer)e.Object;
                // The new customer is added at the end of the list with its display text, so
                // OnDocumentCustomerChanged can find it by number.
                cmbCustomer.Items.Add(new ClsComboBoxItem(customer.ToString(), customer));
                // A new ClsCustomer built from the saved customer becomes the receiver; the list
                // entry keeps the object from the event.
                currentCreditNoteObject.Receiver = new ClsCustomer(customer);
            }
        }

        private void menuItemOpenScreenEditCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the database reads below and is set back on both the
                // success and the error path.
                this.Cursor = Cursors.WaitCursor;
                ClsCustomer customer = (ClsCustomer)currentCreditNoteObject.Receiver;

                // Only a stored customer (number above 0) can be edited; a typed customer has no
                // record, so the user gets a message and the attempt is logged.
                if (customer != null && customer.CustomerNr > 0)
                {
                    // The stored customer is edited, not the data of this credit note.
                    customer = new ClsCustomer(customer.CustomerNr, "");
                    // Bill count, business volume and delivery addresses are loaded into the
                    // freshly loaded customer, so the edit screen has all of its data.
                    customer.SetCountOfBillsAndBusinessVolume(customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                    customer.GetListOfDeliveryAddresses(customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                    // The edit screen opens without blocking, so the cursor is reset as soon as
                    // the screen is shown.
                    ShowScreenCustomerData(customer);
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::menuItemOpenScreenEditCustomer_Click():: edit of customer can not be started. No stored customer is chosen!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgEditCustomerFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmCreditNoteDetails::menuItemOpenScreenEditCustomer_Click()::Error is occured! The customer can not be edited.\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::menuItemOpenScreenEditCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        private void ShowScreenCustomerData(ClsCustomer customer)
        {
            // The screen gets no Owner here and opens with Show; its changes come back only
            // through CustomerDataChanged.
            frmCustomerData customerScreen = new frmCustomerData(customer);
            customerScreen.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(OnCustomerDataChanged);
            customerScreen.Show();
        }

        /// <summary>
        /// A changed stored customer: the list is loaded again and the customer's new data are
        /// taken into the credit note.
        /// </summary>
        private void OnCustomerDataChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // Only a customer reported as Updated is taken; other states are ignored.
                if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                {
                    ClsCustomer changedCustomer = (ClsCustomer)e.Object;
                    // The list is loaded again so that its entries show the changed data of the
                    // customer.
                    LoadCustomersToComboBox();
                    // The receiver is replaced by a new ClsCustomer built from the changed
                    // customer, so the credit note takes over its new data.
                    currentCreditNoteObject.Receiver = new ClsCustomer(changedCustomer);
                    ClsLog.Instance.LOG_1("frmCreditNoteDetails::OnCustomerDataChanged()::existing customer " + MaskCustomerName(changedCustomer.CustomerName) + " changed.", ClsGlobal.COMPONENT_CREDIT_NOTE);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditNoteDetails::OnCustomerDataChanged()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::OnCustomerDataChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// Edits the customer data of this credit note only; the address fields write their text
        /// into the receiver themselves.
        /// </summary>
        private void menuItemOpenScreenCustomerEditor_Click(object sender, EventArgs e)
        {
            // The editor starts with the receiver's current values, which may already differ from
            // the stored customer because the fields write into the receiver.
            ClsCustomer customer = (ClsCustomer)currentCreditNoteObject.Receiver;
            using (frmTextEditorCustomer editor = new frmTextEditorCustomer())
            {
                editor.CustomerName = customer.CustomerName;
                editor.Address = customer.Address;
                editor.Zip = customer.Zip;
                editor.Place = customer.Place;
                editor.Country = customer.Country;
                editor.UidNr = customer.UIDNumber;
                editor.ZuHanden = customer.ZuHanden;
                // On Cancel nothing is taken over; the using block disposes the editor on every
                // path.
                if (editor.ShowDialog(this) == DialogResult.OK)
                {
                    // Setting the combo box text goes through cmbCustomer_TextChanged, which
                    // writes the name into the receiver like the address boxes do.
                    cmbCustomer.Text = editor.CustomerName;
                    txtCustomerAddress.Text = editor.Address;
                    txtCustomerZip.Text = editor.Zip;
                    txtCustomerPlace.Text = editor.Place;
                    txtCustomerCountry.Text = editor.Country;
                    txtUidNr.Text = editor.UidNr;
                    txtZuHanden.Text = editor.ZuHanden;
                }
            }
        }

        /// <summary>
        /// The six address handlers here write their box straight into the receiver on every
        /// keystroke and on every assignment by code; each cast expects the receiver to be a
        /// ClsCustomer.
        /// </summary>
        private void txtCustomerAddress_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentCreditNoteObject.Receiver).Address = txtCustomerAddress.Text;
        }

        private void txtCustomerPlace_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentCreditNoteObject.Receiver).Place = txtCustomerPlace.Text;
        }

        private void txtCustomerZip_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentCreditNoteObject.Receiver).Zip = txtCustomerZip.Text;
        }

        private void txtCustomerCountry_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentCreditNoteObject.Receiver).Country = txtCustomerCountry.Text;
        }

        private void txtZuHanden_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentCreditNoteObject.Receiver).ZuHanden = txtZuHanden.Text;
        }

        private void txtUidNr_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentCreditNoteObject.Receiver).UIDNumber = txtUidNr.Text;
        }

        /// <summary>
        /// Only the start of the name goes into the log: "Anders" gives "And*****", "Bo" gives
        /// "B*****".
        /// </summary>
        private string MaskCustomerName(string customerName)
        {
            // Both checks use the trimmed length: "Eva" has length 3, fails the first test and
            // gives "E*****"; a name of only spaces gives an empty string.
            if (customerName.Trim().Length > 3)
                return customerName.Substring(0, 3) + "*****";
            else if (customerName.Trim().Length > 0)
                return customerName.Substring(0, 1) + "*****";
            else
                return "";
        }

        /// <summary>
        /// The text has one heading and value per field, with blank lines between blocks; the
        /// contact block takes the contact person and the company phone.
        /// </summary>
        private void SetToolTippToCustomerField(ClsCustomer customer, bool setToolTips)
        {
            string strContent = "";
            // The only call shown, in SetValuesToCustomerFields, passes true; with false the box
            // gets an empty tooltip text.
            if (setToolTips)
            {
                // Only a stored customer gets the detailed text; a number of 0 or less gets the
                // short German notice instead.
                if (customer.CustomerNr > 0)
                {
                    strContent = "Kunde" + Environment.NewLine + customer.CustomerName + Environment.NewLine + Environment.NewLine;
                    strContent = strContent + "Adresse" + Environment.NewLine + customer.Address + Environment.NewLine + Environment.NewLine;
                    strContent = strContent + "PLZ" + Environment.NewLine + customer.Zip + Environment.NewLine + Environment.NewLine;
                    strContent = strContent + "Ort" + Environment.NewLine + customer.Place + Environment.NewLine + Environment.NewLine;
                    strContent = strContent + "Land" + Environment.NewLine + customer.Country + Environment.NewLine + Environment.NewLine;
                    strContent = strContent + "Kontakt: " + Environment.NewLine + customer.ContactPerson + Environment.NewLine + customer.PhoneCompany + Environment.NewLine + Environment.NewLine;
                    strContent = strContent + "UID-Nr" + Environment.NewLine + customer.UIDNumber + Environment.NewLine;
                }
                else
                {
                    strContent = "Keine Informationen vorhanden!";
                }
            }
            // SetToolTip runs in every case, so the previous tooltip text of the box is always
            // replaced.
            customerToolTip.SetToolTip(cmbCustomer, strContent);
        }

        #endregion

        #region Employee, date, number and reference

        private void cmbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the empty employee; it never becomes the credit note's employee.
                if (!_formLoaded && cmbEmployee.SelectedIndex > 0)
                {
                    // The Tag of the selected entry is expected to be a ClsEmployee; while the
                    // form sets the selection itself (_formLoaded) nothing is taken over.
                    currentCreditNoteObject.Employee = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[cmbEmployee.SelectedIndex]).Tag;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::cmbEmployee_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        private void cmdSearchEmployee_Click(object sender, EventArgs e)
        {
            try
            {
                // The search screen is modal, so the button stays disabled until it closes; the
                // choice arrives through ChoosedEmployee.
                cmdSearchEmployee.Enabled = false;
                frmSearchEmployees employeeScreen = new frmSearchEmployees();
                employeeScreen.Owner = this;
                employeeScreen.ChoosedEmployee += new EventHandler<ClsObjectEventArgs>(SetSearchedEmployeeToComboBox);
                employeeScreen.ShowDialog();
                cmdSearchEmployee.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdSearchEmployee.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::cmdSearchEmployee_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        private void SetSearchedEmployeeToComboBox(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                {
                    ClsEmployee employee = (ClsEmployee)e.Object;
                    // The credit note takes the searched employee even when the combo box cannot
                    // show it.
                    currentCreditNoteObject.Employee = employee;
                    // The entry is found by its exact display text; selecting it runs
                    // cmbEmployee_SelectedIndexChanged, which sets the employee again from that
                    // entry's Tag.
                    int index = cmbEmployee.FindStringExact(employee.ToString());
                    // With no match the combo box keeps its previous selection, while the credit
                    // note already holds the searched employee.
                    if (index >= 0)
                        cmbEmployee.SelectedIndex = index;
                    else
                        ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::SetSearchedEmployeeToComboBox()::selected employee not found in the combobox or the employee is deleted!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::SetSearchedEmployeeToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        private void txtDate_ValueChanged(object sender, EventArgs e)
        {
            // Every change of the date picker goes straight into the credit note's date.
            currentCreditNoteObject.Date = txtDate.Value;
        }

        private void txtReferenceText_TextChanged(object sender, EventArgs e)
        {
            // CheckData refuses a reference text longer than 20 characters.
            currentCreditNoteObject.ReferenceText = txtReferenceText.Text;
        }

        private void cmdChangeCreditNoteNr_Click(object sender, EventArgs e)
        {
            try
            {
                cmdChangeCreditNoteNr.Enabled = false;
                // The Tag of txtCreditNoteNr holds the number cycle that is currently shown, and
                // the number screen starts from it.
                frmChangeNumberCycleNr numberScreen = new frmChangeNumberCycleNr((ClsNumberCycles)txtCreditNoteNr.Tag, "frmCreditNoteDetails_");
                numberScreen.NumberCycleChanged += new EventHandler<ClsObjectEventArgs>(OnNumberCycleChanged);
                numberScreen.Owner = this;
                // The number screen is modal, so the button stays disabled until it closes;
                // OnNumberCycleChanged receives the new number.
                numberScreen.ShowDialog();
                cmdChangeCreditNoteNr.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdChangeCreditNoteNr.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::cmdChangeCreditNoteNr_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// A number chosen in the number screen is taken only if no credit note has it yet;
        /// otherwise the shown number goes back to the credit note's own.
        /// </summary>
        private void OnNumberCycleChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                {
                    ClsNumberCycles numberCycle = (ClsNumberCycles)e.Object;
                    // A start number of 0 or less is ignored, so the shown number stays as it is.
                    if (numberCycle.StartNr > 0)
                    {
                        // Example: choosing 1005 when a credit note with number 1005 is already
                        // stored shows the message and puts the credit note's own number back into
                        // the box and its Tag.
                        if (currentCreditNoteObject.DbExist(numberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgChangedCreditNoteStartNrExistAlready"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtCreditNoteNr.Text = currentCreditNoteObject.NumberCycle.ToString();
                            // The Tag is reset too, so the next run of the number screen starts
                            // from the credit note's own number cycle again.
                            txtCreditNoteNr.Tag = currentCreditNoteObject.NumberCycle;
                        }
                        else
                        {
                            // The credit note raises DocumentNumberCycleChangedEvent, which shows
                            // the new number.
                            currentCreditNoteObject.NumberCycle = numberCycle;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditNoteDetails::OnNumberCycleChanged()::Error: Set changed credit note number to the fields failed!!!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::OnNumberCycleChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        #endregion

        #region Text block

        private void cmdChooseTextBlock_Click(object sender, EventArgs e)
        {
            try
            {
                // The text block screen is modal; the choice arrives through ChoosedTextBlock
                // before ShowDialog returns.
                frmSearchTextBlock textBlockScreen = new frmSearchTextBlock();
                textBlockScreen.Owner = this;
                textBlockScreen.ChoosedTextBlock += new EventHandler<ClsObjectEventArgs>(SetSearchedTextBlock);
                textBlockScreen.ShowDialog();
                // Focus moves to the report name only after the screen has closed, with its text
                // selected for overtyping.
                txtNameForReport.Focus();
                txtNameForReport.SelectAll();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::cmdChooseTextBlock_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        private void SetSearchedTextBlock(object sender, ClsObjectEventArgs e)
        {
            // The credit note gets a copy of the chosen text block and raises
            // DocumentTextBlockChangedEvent, which shows it.
            if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                currentCreditNoteObject.TextBlock = new ClsTextBlocks((ClsTextBlocks)e.Object);
        }

        private void OnDocumentTextBlockChanged(object sender, DocumentTextBlockChangedEventArgs e)
        {
            try
            {
                // These assignments raise the TextChanged handlers of the boxes, which write the
                // values back into the credit note's text block.
                txtNameForReport.Text = e.TextBlock.ReportName;
                txtReportSubjectText.Rtf = e.TextBlock.Subject;
                txtReportPaymentTerms.Rtf = e.TextBlock.PaymentTerms;
                txtReportFooterText.Rtf = e.TextBlock.Footer;

                // The log entry names the text block through its ToString text.
                ClsLog.Instance.LOG_1("frmCreditNoteDetails::OnDocumentTextBlockChanged()::Text block changed by user. Following text block will be currently used: " + e.TextBlock.ToString(), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditNoteDetails::OnDocumentTextBlockChanged()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::OnDocumentTextBlockChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        private void txtNameForReport_TextChanged(object sender, EventArgs e)
        {
            // The report name is kept as plain text, unlike the three rich text boxes whose RTF is
            // kept.
            currentCreditNoteObject.TextBlock.ReportName = txtNameForReport.Text;
        }

        private void txtReportSubjectText_TextChanged(object sender, EventArgs e)
        {
            // The credit note keeps the RTF of the text boxes.
            currentCreditNoteObject.TextBlock.Subject = txtReportSubjectText.Rtf;
        }

        private void txtReportPaymentTerms_TextChanged(object sender, EventArgs e)
        {
            currentCreditNoteObject.TextBlock.PaymentTerms = txtReportPaymentTerms.Rtf;
        }

        private void txtReportFooterText_TextChanged(object sender, EventArgs e)
        {
            currentCreditNoteObject.TextBlock.Footer = txtReportFooterText.Rtf;
        }

        #endregion

        #region Positions

        /// <summary>
        /// Shows the positions of the credit note in the list.
        /// </summary>
        private void SetCreditNoteRowsToListView(List<DocumentTableRow> creditNoteRows)
        {
            try
            {
                // Layout is suspended while the list is rebuilt and resumed on both the success
                // and the error path.
                this.Cursor = Cursors.WaitCursor;
                this.SuspendLayout();

                // The list is emptied before the getters are set and the new rows are handed over.
                lvCreditNoteRows.Items.Clear();
                lvCreditNoteRows.VirtualListSize = 0;

                // The list holds DocumentTableRow objects, and the getters that cast to ClsProduct
                // rely on each row also being a ClsProduct; a product number of 0 or less shows as
                // an empty cell, and the cast to object lets both branches share one type.
                colProductNr.AspectGetter = delegate (object x) { return ((ClsProduct)x).ProductNr > 0 ? (object)((ClsProduct)x).ProductNr : ""; };
                colSupplierProductNr.AspectGetter = delegate (object x) { return ((ClsProduct)x).SupplierProductNr; };
                colProductName.AspectGetter = delegate (object x) { return ((ClsProduct)x).Name; };
                colProductCategory.AspectGetter = delegate (object x) { return ((ClsProduct)x).ProductCategoryName; };
                // The warehouse name is shown only for products with UseWarehouse; otherwise the
                // cell is empty.
                colWarehouse.AspectGetter = delegate (object x) { return !((ClsProduct)x).UseWarehouse ? "" : ((ClsProduct)x).WarehouseManagementDetails.WarehouseName; };
                // The price, quantity, tax, rebate and end amount columns show the position's own
                // values, not those of the product.
                colSalesPrice.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionPrice; };
                colQuantity.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionQuantity; };
                colProductUnit.AspectGetter = delegate (object x) { return ((ClsProduct)x).Unit; };
                colTaxPercent.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionTaxPercent; };
                colRebatte.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionRebattePercent; };
                colEndAmount.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionBruttoAmount; };

                // SetObjects hands the whole list to the control, and the getters above produce
                // each cell from a row.
                lvCreditNoteRows.SetObjects(creditNoteRows);
                lvCreditNoteRows.Update();

                this.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmCreditNoteDetails::SetCreditNoteRowsToListView()::Error: The Load of credit note rows to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::SetCreditNoteRowsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// The chosen position goes into the input fields, so it can be changed or deleted.
        /// </summary>
        private void lvCreditNoteRows_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DocumentTableRow row = (DocumentTableRow)lvCreditNoteRows.SelectedObject;
                if (row != null)
                {
                    // SetValuesToProductFields first fills the fields with product defaults
                    // (quantity 1, sales price, configured rebate); the lines below then overwrite
                    // them with the position's values, so this order must stay.
                    SetValuesToProductFields(row);
                    // The chosen position becomes the current product, so editing the product or
                    // adding a position works from it.
                    currentChoosedProduct = new ClsProduct(row);

                    cmbProduct.Text = row.Name;
                    txtProductDescription.Text = row.ProductDescription;
                    txtSupplierProductNr.Text = row.SupplierProductNr;
                    // The position's own quantity, price, rebate and tax replace what the product
                    // would give.
                    txtQuantity.Text = row.PositionQuantity.ToString();
                    // The price is shown with two decimals in the current culture's number format.
                    txtPrice.Text = string.Format("{0:N2}", row.PositionPrice);
                    txtRebatte.Text = row.PositionRebattePercent.ToString();
                    // Example: a position saved with tax off has PositionTaxPercent 0 and
                    // TaxPercent 20; if the credit note now calculates tax, the box shows 20
                    // rather than 0.
                    if (row.PositionTaxPercent == 0 && currentCreditNoteObject.CalculateTaxActiv)
                        txtTaxPercent.Text = row.TaxPercent.ToString();
                    else
                        txtTaxPercent.Text = row.PositionTaxPercent.ToString();
                }
            }
            catch (Exception ex)
            {
                // A failure is shown to the user and logged; the fields may then be filled only in
                // part.
                MessageBox.Show("frmCreditNoteDetails::lvCreditNoteRows_SelectedIndexChanged()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::lvCreditNoteRows_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the empty product that clears the input fields.
                if (cmbProduct.SelectedIndex > 0)
                {
                    // The entry's Tag is expected to be a ClsProduct; index 0 and no selection
                    // (-1) take no product.
                    ClsProduct product = (ClsProduct)((ClsComboBoxItem)cmbProduct.Items[cmbProduct.SelectedIndex]).Tag;
                    SetValuesToProductFields(product);
                    currentChoosedProduct = new ClsProduct(product);
                    // After a product is chosen, the cursor goes to the quantity with its text
                    // selected, ready to be typed over.
                    txtQuantity.Focus();
                    txtQuantity.SelectAll();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::cmbProduct_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// Puts the product into the input fields: name, unit, description, quantity 1, sales
        /// price, rebate (product or customer rebate, as configured) and tax.
        /// </summary>
        private void SetValuesToProductFields(ClsProduct product)
        {
            try
            {
                int index = -1;
                // Only a stored product (number above 0) is looked up in the list; the loop stops
                // at the first entry with that number.
                if (product.ProductNr > 0)
                {
                    for (int i = 0; i < cmbProduct.Items.Count && index < 0; i++)
                    {
                        if (((ClsProduct)((ClsComboBoxItem)cmbProduct.Items[i]).Tag).ProductNr == product.ProductNr)
                            index = i;
                    }
                }
                if (index >= 0)
                {
                    // Setting a different index runs cmbProduct_SelectedIndexChanged, which fills
                    // the fields from the list entry before this call goes on and fills them again
                    // from the product passed in; the check keeps a call from that handler from
                    // selecting again.
                    if (cmbProduct.SelectedIndex != index)
                        cmbProduct.SelectedIndex = index;
                }
                else
                {
                    // A product missing from the list, or one that is not stored, only shows its
                    // name in the box.
                    cmbProduct.Text = product.Name;
                }

                // A unit that is in the list is selected; any other unit is shown as free text.
                int unitIndex = cmbUnits.FindStringExact(product.Unit);
                if (unitIndex >= 0)
                    cmbUnits.SelectedIndex = unitIndex;
                else
                    cmbUnits.Text = product.Unit;

                txtProductDescription.Text = product.ProductDescription;
                txtSupplierProductNr.Text = product.SupplierProductNr;
                // Each assignment from here on raises a TextChanged handler that runs
                // CalculateTmpPositionPrice, so the position amounts follow at once.
                txtQuantity.Text = "1";
                // Example: a sales price of 1234.5 is shown as "1,234.50" under an English
                // culture.
                txtPrice.Text = string.Format("{0:N2}", product.SalesPrice);

                // Only one rebate source is used; with both or none the rebate is 0.
                if (_useProductRebatte && !_useCustomerRebatte)
                {
                    // Example: with only the product rebate switched on, a product rebate of 5
                    // gives "5"; with both switches on or both off the rebate shown is 0.
                    txtRebatte.Text = product.Rebatte.ToString();
                }
                else if (!_useProductRebatte && _useCustomerRebatte)
                {
                    ClsCustomer customer = (ClsCustomer)currentCreditNoteObject.Receiver;
                    // The customer rebate is read from the database by the receiver's customer
                    // number each time a product is set.
                    txtRebatte.Text = customer.GetRabatt(customer.CustomerNr, ClsGlobal.cConfig.ConnectionString).ToString();
                }
                else
                {
                    txtRebatte.Text = "0";
                }

                txtTaxPercent.Text = product.TaxPercent.ToString();
                SetToolTippToProductFields(product, true);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::SetValuesToProductFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        private void SetToolTippToProductFields(ClsProduct product, bool setToolTips)
        {
            // The same text goes to all eight position input controls, so hovering over any of
            // them shows the product details.
            string toolTipText = "";
            if (setToolTips)
            {
                // Only a stored product gets its name, number and supplier product number; any
                // other gets the short German notice.
                if (product.ProductNr > 0)
                {
                    toolTipText = "Produktname" + Environment.NewLine + product.Name + Environment.NewLine + Environment.NewLine;
                    toolTipText = toolTipText + "Produktnummer" + Environment.NewLine + product.ProductNr.ToString() + Environment.NewLine + Environment.NewLine;
                    toolTipText = toolTipText + "Lieferanten-Produktnummer" + Environment.NewLine + product.SupplierProductNr + Environment.NewLine;
                }
                else
                {
                    toolTipText = "Keine Informationen vorhanden!";
                }
            }
            productToolTip.SetToolTip(cmbProduct, toolTipText);
            productToolTip.SetToolTip(txtProductDescription, toolTipText);
            productToolTip.SetToolTip(txtSupplierProductNr, toolTipText);
            productToolTip.SetToolTip(cmbUnits, toolTipText);
            productToolTip.SetToolTip(txtQuantity, toolTipText);
            productToolTip.SetToolTip(txtPrice, toolTipText);
            productToolTip.SetToolTip(txtRebatte, toolTipText);
            productToolTip.SetToolTip(txtTaxPercent, toolTipText);
        }

        private void cmdSearchProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // The product search is modal; the choice arrives through ChoosedProduct before
                // ShowDialog returns, then focus moves to the quantity.
                cmdSearchProduct.Enabled = false;
                frmSearchProduct productScreen = new frmSearchProduct();
                productScreen.Owner = this;
                productScreen.ChoosedProduct += SetSearchedProductToComboBox;
                productScreen.ShowDialog();
                cmdSearchProduct.Enabled = true;
                txtQuantity.Focus();
                txtQuantity.SelectAll();
            }
            catch (Exception ex)
            {
                cmdSearchProduct.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::cmdSearchProduct_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        private void SetSearchedProductToComboBox(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                {
                    // The searched product fills the fields and becomes the current product;
                    // objects in any state other than ShowForUpdate are ignored.
                    ClsProduct product = (ClsProduct)e.Object;
                    SetValuesToProductFields(product);
                    currentChoosedProduct = new ClsProduct(product);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditNoteDetails::SetSearchedProductToComboBox()::Error: Display of searched product to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::SetSearchedProductToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        private void cmbUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After a unit is chosen, the cursor moves on to the quantity with its text selected.
            txtQuantity.Focus();
            txtQuantity.SelectAll();
        }

        private void cmbUnits_Leave(object sender, EventArgs e)
        {
            // The number of decimals depends on the unit, so the quantity is formatted again when
            // the unit box is left.
            CheckQuantityFormat();
        }

        private void cmdUnits_Click(object sender, EventArgs e)
        {
            try
            {
                frmUnits unitsScreen = new frmUnits();
                unitsScreen.Owner = this;
                // Units added there appear in the list once the screen is closed.
                unitsScreen.ScreenUnitsIsClosed += new EventHandler<EventArgs>(OnScreenUnitsIsClosed);
                // The units screen opens without blocking; the unit list is loaded again only when
                // ScreenUnitsIsClosed is raised.
                unitsScreen.Show();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::cmdUnits_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        private void OnScreenUnitsIsClosed(object sender, EventArgs e)
        {
            LoadProductUnitsToComboBox();
        }

        private void txtQuantity_TextChanged(object sender, EventArgs e)
        {
            // Quantity, price, rebate and tax percent changes all run CalculateTmpPositionPrice,
            // so the amount boxes always follow the input.
            CalculateTmpPositionPrice();
        }

        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            CheckQuantityFormat();
        }

        /// <summary>
        /// Quantities get two decimals, in cubic meters three.
        /// </summary>
        private void CheckQuantityFormat()
        {
            // Text that IsNumeric rejects stays as it is. Example: "2.5" becomes "2.500" for a
            // cubic meter unit and "2.50" otherwise, under a culture with a decimal point.
            if (new ClsUtil().IsNumeric(txtQuantity.Text))
            {
                // Writing the formatted text back raises txtQuantity_TextChanged and so
                // recalculates the amounts.
                if (ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text))
                    txtQuantity.Text = string.Format("{0:f3}", double.Parse(txtQuantity.Text));
                else
                    txtQuantity.Text = string.Format("{0:f2}", double.Parse(txtQuantity.Text));
            }
        }

        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateTmpPositionPrice();
        }

        private void txtRebatte_TextChanged(object sender, EventArgs e)
        {
            CalculateTmpPositionPrice();
        }

        private void txtTaxPercent_TextChanged(object sender, EventArgs e)
        {
            CalculateTmpPositionPrice();
        }

        /// <summary>
        /// Shows the amounts of the position being entered. Text that is not a positive number
        /// counts as 0; without tax calculation the tax is 0.
        /// </summary>
        private void CalculateTmpPositionPrice()
        {
            try
            {
                // A temporary row, never added to the credit note, that is used only to let
                // DocumentTableRow.Calculate work out the amounts.
                DocumentTableRow tempItem = new DocumentTableRow();
                ClsUtil util = new ClsUtil();

                // The cubic meter flag is set on the temporary row just as on a real position.
                tempItem.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text);

                // Example: a price of "-5" or "abc" counts as 0, and "12.50" is taken as 12.50;
                // quantity, rebate and tax percent below follow the same rule.
                if (util.IsNumeric(txtPrice.Text) && decimal.Parse(txtPrice.Text) > 0)
                    tempItem.PositionPrice = decimal.Parse(txtPrice.Text);
                else
                    tempItem.PositionPrice = 0;

                if (util.IsNumeric(txtQuantity.Text) && double.Parse(txtQuantity.Text) > 0)
                    tempItem.PositionQuantity = double.Parse(txtQuantity.Text);
                else
                    tempItem.PositionQuantity = 0;

                if (util.IsNumeric(txtRebatte.Text) && double.Parse(txtRebatte.Text) > 0)
                    tempItem.PositionRebattePercent = double.Parse(txtRebatte.Text);
                else
                    tempItem.PositionRebattePercent = 0;

                // The check box decides here, not the credit note's flag; unchecked, the tax
                // percent is forced to 0 whatever the field holds.
                if (chkCalculateTax.Checked)
                {
                    tempItem.CalculateTax = true;
                    if (util.IsNumeric(txtTaxPercent.Text) && double.Parse(txtTaxPercent.Text) > 0)
                        tempItem.PositionTaxPercent = double.Parse(txtTaxPercent.Text);
                    else
                        tempItem.PositionTaxPercent = 0;
                }
                else
                {
                    tempItem.CalculateTax = false;
                    tempItem.PositionTaxPercent = 0;
                }

                // Calculate fills the amount, rebate, net, tax and gross amounts that are read
                // below.
                tempItem.Calculate();

                // Each amount is shown with two decimals; if anything above throws, the error is
                // only logged and the boxes keep their previous values.
                txtPositionPrice.Text = String.Format("{0:N2}", tempItem.PositionAmount);
                txtPositionRebatte.Text = String.Format("{0:N2}", tempItem.PositionRebatteAmount);
                txtPositionNettoPrice.Text = String.Format("{0:N2}", tempItem.PositionNettoAmount);
                txtPositionTaxPrice.Text = String.Format("{0:N2}", tempItem.PositionTaxAmount);
                txtPositionBruttoPrice.Text = String.Format("{0:N2}", tempItem.PositionBruttoAmount);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CalculateTmpPositionPrice():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        private void cmdEnterBruttoPrice_Click(object sender, EventArgs e)
        {
            // The gross price entered is turned into the net price with the tax percent of the
            // position.
            string description = ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgEnterBruttoPriceDescription");
            // The returned text replaces the price, and txtPrice_TextChanged then recalculates the
            // position amounts.
            txtPrice.Text = ClsGlobal.EnterBruttoPrice(description, txtTaxPercent.Text);
        }

        /// <summary>
        /// The three position buttons only hand on to the methods that hold the checks and the
        /// work.
        /// </summary>
        private void cmdNewPosition_Click(object sender, EventArgs e)
        {
            CreateNewTablePosition();
        }

        private void cmdChangePosition_Click(object sender, EventArgs e)
        {
            ChangeExistingTablePosition();
        }

        private void cmdDeletePosition_Click(object sender, EventArgs e)
        {
            DeletePosition();
        }

        /// <summary>
        /// Adds a position built from the input fields; a canceled credit note is not changed.
        /// Product number, category and warehouse come from the chosen product, the texts and
        /// amounts from the fields.
        /// </summary>
        private void CreateNewTablePosition()
        {
            try
            {
                // A canceled credit note gets no new positions; the user gets a message and the
                // refusal is logged at level 1.
                if (!currentCreditNoteObject.IsCanceled)
                {
                    // Nothing is built unless CheckProductData returns true; a Convert call below
                    // that still meets text that is not a number throws, and the catch block shows
                    // a message.
                    if (CheckProductData())
                    {
                        ClsUtil util = new ClsUtil();
                        // The product is a new object built from currentChoosedProduct, or an
                        // empty product when none was chosen; its warehouse data go into the row.
                        ClsProduct product = currentChoosedProduct != null ? new ClsProduct(currentChoosedProduct) : new ClsProduct();

                        DocumentTableRow row = new DocumentTableRow();
                        // Without a chosen product the position gets number 0, no category and no
                        // warehouse use, so it counts as a typed position.
                        row.ProductNr = currentChoosedProduct != null ? product.ProductNr : 0;
                        row.ProductCategoryName = currentChoosedProduct != null ? product.ProductCategoryName : "";
                        row.SupplierProductNr = txtSupplierProductNr.Text;
                        // Name, description, supplier product number and unit come from the
                        // fields, so texts changed in the editors go into the position.
                        row.Name = cmbProduct.Text;
                        row.ProductDescription = txtProductDescription.Text;
                        row.Unit = cmbUnits.Text;
                        row.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text);
                        row.PositionQuantity = Convert.ToDouble(txtQuantity.Text);
                        row.PositionPrice = Convert.ToDecimal(txtPrice.Text);
                        row.PositionRebattePercent = Convert.ToDouble(txtRebatte.Text);
                        row.UseWarehouse = currentChoosedProduct != null && product.UseWarehouse;
                        row.WarehouseManagementDetails = new WarehouseManagement(product.WarehouseManagementDetails);

                        // The position follows the tax setting of the credit note.
                        row.CalculateTax = currentCreditNoteObject.CalculateTaxActiv;
                        // TaxPercent always keeps the entered percent. Example: tax off and a
                        // field value of "20" give TaxPercent 20 and PositionTaxPercent 0, from
                        // which lvCreditNoteRows_SelectedIndexChanged can show 20 again.
                        row.TaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                        row.PositionTaxPercent = row.CalculateTax ? Convert.ToDouble(txtTaxPercent.Text) : 0;

                        // Positions are numbered 1..n; DeletePosition keeps that order.
                        row.Pos = currentCreditNoteObject.DocumentPositions.Count + 1;

                        // The input fields are cleared only when AddPosition accepts the row; on
                        // refusal they stay filled so the entry can be tried again.
                        if (currentCreditNoteObject.AddPosition(row))
                            ClearProductPositionFields();
                        else
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgSaveNewPositionFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmCreditNoteDetails::CreateNewTablePosition()::Credit note is canceled. Canceled credit notes can not be changed!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgUpdateFailedCreditNoteIsCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditNoteDetails::CreateNewTablePosition()::Error: Create new position is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CreateNewTablePosition():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        private void cmdProducts_Click(object sender, EventArgs e)
        {
            try
            {
                // The product functions open below the button.
                Button button = (Button)sender;
                // The product functions menu opens at the button's bottom left corner, the same
                // way as the customer menu.
                Point location = button.PointToScreen(new Point(0, button.Height));
                contextMenuProductFunctions.Show(location);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::cmdProducts_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        private void menuItemOpenScreenNewProduct_Click(object sender, EventArgs e)
        {
            try
            {
                cmdProducts.Enabled = false;
                // The frm field holds the product screen while it is open, so OnNewProductCreated
                // can close it; it is set back to null once the dialog has returned.
                frm = new frmProductData();
                frm.Owner = this;
                // OnNewProductCreated receives the saved product while the dialog is still open.
                frm.ProductDataChanged += new EventHandler<ClsObjectEventArgs>(OnNewProductCreated);
                frm.ShowDialog();
                frm = null;
                cmdProducts.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdProducts.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::menuItemOpenScreenNewProduct_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// A new product is added to the list and put into the input fields.
        /// </summary>
        private void OnNewProductCreated(object sender, ClsObjectEventArgs e)
        {
            // Only a product reported as Added is taken; other states leave the list and the
            // fields as they are.
            if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.Added)
            {
                // Closing the screen ends the ShowDialog call in
                // menuItemOpenScreenNewProduct_Click, which then clears frm and enables the
                // button.
                if (frm != null)
                    frm.Close();
                ClsProduct product = (ClsProduct)e.Object;
                // The new product is added at the end of the list, so SetValuesToProductFields can
                // find it by number and select it.
                cmbProduct.Items.Add(new ClsComboBoxItem(product.ToString(), product));
                SetValuesToProductFields(product);
                currentChoosedProduct = new ClsProduct(product);
            }
        }

        private void menuItemOpenScreenEditProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // The stored product of the chosen position or product is edited.
                if (currentChoosedProduct != null && currentChoosedProduct.ProductNr > 0)
                {
                    // The warehouse number is passed on only when the warehouse module is active;
                    // otherwise -1 is passed.
                    long warehouseNr = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement) ? currentChoosedProduct.WarehouseManagementDetails.WarehouseNr : -1;
                    // The product is loaded fresh from the database with its number and the
                    // warehouse number, so the edit screen shows the stored data.
                    ClsProduct product = new ClsProduct(warehouseNr, currentChoosedProduct.ProductNr, ClsGlobal.cConfig.ConnectionString);
                    frmProductData productScreen = new frmProductData(product);
                    productScreen.ProductDataChanged += new EventHandler<ClsObjectEventArgs>(OnProductDataChanged);
                    // The edit screen opens without blocking; its changes come back through
                    // ProductDataChanged.
                    productScreen.Show();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgEditProductFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditNoteDetails::menuItemOpenScreenEditProduct_Click()::Error is occured! The product can not be edited.\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::menuItemOpenScreenEditProduct_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// A changed stored product: the list is loaded again and its new data go into the input
        /// fields.
        /// </summary>
        private void OnProductDataChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // Only a product reported as Updated is taken; the screen that reported it is
                // closed first.
                if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                {
                    ((Form)sender).Close();
                    // The product list is loaded again before the fields are filled, so the
                    // updated entry can be found and selected by number.
                    LoadProductsToComboBox();
                    SetValuesToProductFields((ClsProduct)e.Object);
                    currentChoosedProduct = new ClsProduct((ClsProduct)e.Object);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::OnProductDataChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// Edits the texts of the position being entered; they are taken back only on OK. The
        /// category comes from the chosen product, as this screen has no category field.
        /// </summary>
        private void menuItemOpenScreenEditProductData_Click(object sender, EventArgs e)
        {
            using (frmTextEditorProducts editor = new frmTextEditorProducts())
            {
                editor.Product = cmbProduct.Text;
                // The editor gets only the texts of the position being entered; the group name and
                // category fields are shown disabled.
                editor.ProductGroupNameEnabled = false;
                editor.ProductDescription = txtProductDescription.Text;
                // Without a chosen product the category is shown as empty.
                editor.CategoryName = currentChoosedProduct != null ? currentChoosedProduct.ProductCategoryName : "";
                editor.CategoryNameEnabled = false;
                editor.SupplierProductNr = txtSupplierProductNr.Text;
                // On OK only the name, description and supplier product number are taken back; on
                // Cancel the fields stay as they were.
                if (editor.ShowDialog(this) == DialogResult.OK)
                {
                    cmbProduct.Text = editor.Product;
                    txtProductDescription.Text = editor.ProductDescription;
                    txtSupplierProductNr.Text = editor.SupplierProductNr;
                }
            }
        }

        private void editierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A plain text editor for the description only; on OK its text replaces the
            // description box.
            using (frmTextEditor editor = new frmTextEditor())
            {
                editor.EditedText = txtProductDescription.Text;
                if (editor.ShowDialog(this) == DialogResult.OK)
                    txtProductDescription.Text = editor.EditedText;
            }
        }

        private void cmdShowPositions_Click(object sender, EventArgs e)
        {
            ShowPositionPanel();
        }

        private void cmdHidePositions_Click(object sender, EventArgs e)
        {
            HidePositionPanel();
        }

        private void ShowPositionPanel()
        {
            // Column 9 of algoLayoutTableMain holds the position entry panel; a width of 400
            // shows it and 0 hides it.
            algoLayoutTableMain.ColumnStyles[9].SizeType = SizeType.Absolute;
            algoLayoutTableMain.ColumnStyles[9].Width = 400;
        }

        private void HidePositionPanel()
        {
            // The same column as ShowPositionPanel, set back to width 0.
            algoLayoutTableMain.ColumnStyles[9].SizeType = SizeType.Absolute;
            algoLayoutTableMain.ColumnStyles[9].Width = 0;
        }

        #endregion

        #region Buttons

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // The button stays disabled while Save runs, so a second click saves nothing twice.
            cmdSave.Enabled = false;
            Save();
            cmdSave.Enabled = true;
        }

        /// <summary>
        /// Saves the credit note as a training (test) credit note: the training mode is switched
        /// on only around Save, which marks the credit note with it. An existing real credit note
        /// cannot become a test one.
        /// </summary>
        private void cmdSaveTestCreditNote_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the check and the save run.
            cmdSaveTestCreditNote.Enabled = false;
            // Example: an existing real credit note is refused; a new credit note, or an existing
            // credit note that is already a training one, is saved in training mode.
            if (currentCreditNoteObject.ExistingDocument && !currentCreditNoteObject.IsTraining)
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreditNoteIsNotTrainingCreditNote"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The previous training mode is kept and put back after Save, so the setting holds
                // only for this one save.
                bool trainingMode = ClsGlobal.cConfig.TrainingMode;
                ClsGlobal.cConfig.TrainingMode = true;
                Save();
                ClsGlobal.cConfig.TrainingMode = trainingMode;
            }
            cmdSaveTestCreditNote.Enabled = true;
        }

        /// <summary>
        /// A new credit note with a customer or positions asks before the unsaved data are lost.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Example: an existing credit note always closes at once; a new one closes at once
            // only when the customer box is blank and the list has no positions, otherwise the
            // user must confirm with Yes.
            if (!currentCreditNoteObject.ExistingDocument && (cmbCustomer.Text.Trim().Length > 0 || lvCreditNoteRows.Items.Count > 0))
            {
                if (MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUsavedDataAvailable"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    this.Close();
            }
            else
            {
                this.Close();
            }
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // Print, preview, PDF and mail each disable their button while the work runs and
            // enable it again afterwards.
            cmdPrint.Enabled = false;
            PrintCreditNote();
            cmdPrint.Enabled = true;
        }

        private void cmdPreview_Click(object sender, EventArgs e)
        {
            cmdPreview.Enabled = false;
            // The preview goes through CreateReport with true.
            CreateReport(true);
            cmdPreview.Enabled = true;
        }

        private void cmdCreatePdf_Click(object sender, EventArgs e)
        {
            // UniqueNr is looked up in the database before the PDF is made; a credit note that is
            // not stored only gets a message.
            cmdCreatePdf.Enabled = false;
            // Only a stored credit note becomes a PDF.
            if (currentCreditNoteObject.DbExist(currentCreditNoteObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                CreatePdfReport(false);
            else
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreatePdfFileNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            cmdCreatePdf.Enabled = true;
        }

        private void cmdSendMail_Click(object sender, EventArgs e)
        {
            cmdSendMail.Enabled = false;
            // Mailing has the same rule as the PDF: the credit note must be stored.
            if (currentCreditNoteObject.DbExist(currentCreditNoteObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                CreatePdfReport(true);
            else
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreatePdfFileNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            cmdSendMail.Enabled = true;
        }

        #endregion

        #region Report

        /// <summary>
        /// Hands the credit note's texts, customer, employee and cash register data to the
        /// report.
        /// </summary>
        private void SetReportData(HandleStandardCreditNoteReport creditNoteReport, string reportFile)
        {
            try
            {
                // The report gets a new ClsTextBlocks built from the credit note's text block, so
                // the plain text set below goes to that object and not to the credit note.
                creditNoteReport.TextBlock = new ClsTextBlocks(currentCreditNoteObject.TextBlock);
                // The report takes the plain text of the boxes; their RTF goes along separately.
                creditNoteReport.TextBlock.Subject = txtReportSubjectText.Text;
                creditNoteReport.TextBlock.PaymentTerms = txtReportPaymentTerms.Text;
                creditNoteReport.TextBlock.Footer = txtReportFooterText.Text;
                creditNoteReport.SubjectRtf = txtReportSubjectText.Rtf;
                creditNoteReport.PaymentTermsRtf = txtReportPaymentTerms.Rtf;
                creditNoteReport.FooterRtf = txtReportFooterText.Rtf;
                creditNoteReport.NumberCycle = currentCreditNoteObject.NumberCycle;
                creditNoteReport.AbsReportFile = reportFile;
                // The creation date of the report is today, while the document date below comes
                // from the credit note.
                creditNoteReport.ReportCreationDate = DateTime.Today;
                // With pre-printed report paper the report heading is hidden.
                creditNoteReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                creditNoteReport.ReferenceText = currentCreditNoteObject.ReferenceText;

                // A credit note saved in training mode always shows the training text.
                creditNoteReport.IsTrainingsModeActiv = currentCreditNoteObject.IsTraining || ClsGlobal.cConfig.TrainingMode;
                // The training text is read from the language file only when the report is in
                // training mode; otherwise it is empty.
                creditNoteReport.TrainingsText = creditNoteReport.IsTrainingsModeActiv ? ClsGlobal.cLanguage.Read("generally_msgCreatedImTrainingsmode") : "";

                creditNoteReport.IsBarBill = currentCreditNoteObject.IsBar;
                creditNoteReport.CashBillNr = currentCreditNoteObject.CashBillNr;
                creditNoteReport.SumAllCashBills = currentCreditNoteObject.SumAllCashBills;
                // An existing credit note keeps the cash register number stored with it; a new one
                // takes the number configured now.
                creditNoteReport.CashRegisterUniqueNr = currentCreditNoteObject.ExistingDocument ? currentCreditNoteObject.KassenIdentNr : ClsGlobal.cConfig.CashRegisterUniqueNr;
                creditNoteReport.CashRegisterType = ClsGlobal.cConfig.CashRegisterType;

                // customer data
                ClsCustomer customer = (ClsCustomer)currentCreditNoteObject.Receiver;
                creditNoteReport.Address = customer.Address;
                creditNoteReport.Country = customer.Country;
                // A blank customer name falls back to the customer's ToString text, so the report
                // always has a name line.
                creditNoteReport.CustomerName = customer.CustomerName.Trim().Length > 0 ? customer.CustomerName : customer.ToString();
                creditNoteReport.FirstName = customer.FirstName;
                creditNoteReport.LastName = customer.LastName;
                creditNoteReport.CustomerNr = customer.CustomerNr;
                creditNoteReport.UIDNumber = customer.UIDNumber;
                creditNoteReport.UIDText = customer.UIDText;
                creditNoteReport.Zip = customer.Zip;
                creditNoteReport.ZuHanden = customer.ZuHanden;
                creditNoteReport.Place = customer.Place;
                creditNoteReport.Salutation = customer.Salutation;
                // Phone priority is mobile, then private, then company.
                if (customer.PhoneMobile.Trim().Length > 0)
                    creditNoteReport.CustomerContactPhone = customer.PhoneMobile;
                else if (customer.PhonePrivate.Trim().Length > 0)
                    creditNoteReport.CustomerContactPhone = customer.PhonePrivate;
                else
                    creditNoteReport.CustomerContactPhone = customer.PhoneCompany;
                creditNoteReport.ContactPerson = customer.ContactPerson;
                creditNoteReport.ReportLanguage = customer.ReportLanguage;

                // employee and document data
                creditNoteReport.DocumentCreationDate = currentCreditNoteObject.Date;
                // Employee number, first name and last name come from the credit note's employee.
                creditNoteReport.EmployeeCode = currentCreditNoteObject.Employee.EmployeeNr.ToString();
                creditNoteReport.EmployeeFirstName = currentCreditNoteObject.Employee.FirstName;
                creditNoteReport.EmployeeLastName = currentCreditNoteObject.Employee.LastName;

                creditNoteReport.SmallCompanyLowInUse = ClsGlobal.cConfig.IsSmallCompanyLowInUse;
                creditNoteReport.SmallCompanyLowText = ClsGlobal.cConfig.SmallCompanyLowText;
                // Taxes are shown on the report only when the credit note calculates tax.
                creditNoteReport.ShowTax = currentCreditNoteObject.CalculateTaxActiv;
                creditNoteReport.IsCanceled = currentCreditNoteObject.IsCanceled;
                creditNoteReport.IsPaid = currentCreditNoteObject.IsPaid;
                creditNoteReport.IsCopyOfDocument = currentCreditNoteObject.IsCopyOfDocument;
            }
            catch (Exception ex)
            {
                // A failure stops at that point, so the report keeps only the values set before
                // it; the user is told and the error is logged.
                MessageBox.Show("frmCreditNoteDetails::SetReportData()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::SetReportData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        private void LL_PrintJobInfo(object sender, PrintJobInfoEventArgs e)
        {
            // The print job event of the report library only writes a level 3 log entry with the
            // credit note's number.
            ClsLog.Instance.LOG_3("frmCreditNoteDetails::LL_PrintJobInfo()::Print job of the credit note " + currentCreditNoteObject.NumberCycle.ToString() + " reported.", ClsGlobal.COMPONENT_CREDIT_NOTE);
        }

        #endregion
    }
}

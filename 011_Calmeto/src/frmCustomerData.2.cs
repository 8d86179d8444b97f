/*
 * Fills the customer form from an existing customer or with defaults for a new one, loads that
 * customer's documents into an object list view, and turns the form's fields back into a customer
 * record that is inserted or updated. ShowExistingCustomerData reads the shared _selectedCustomer
 * and starts a thread running SetCustomerDocuments, which moves back to the UI thread before it
 * touches the list view. ShowNewCustomerData takes a fresh number from GetNextPrimaryKeyNumber
 * instead. cmdSave_Click builds a new ClsCustomer from the controls, passes it to CheckData, then
 * saves or updates it and raises the changed and closed events. The fill and button methods catch
 * and log their own exceptions.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Registrierkasse;
namespace Calmeto
{
    public partial class frmCustomerData : AlgoForm
    {
        /// <summary>
        /// Copies every field of _selectedCustomer into the controls. The documents list is loaded
        /// separately by the thread started first. Each combo box is first searched for an item
        /// whose text equals the stored value. If none matches, salutation, category and title get
        /// a new item added, so an unknown value is still shown and written back on save. Country
        /// falls back to the first entry instead. _selectedCustomer must be set before the call,
        /// because a null customer throws here and the catch only reports the error.
        /// </summary>
        private void ShowExistingCustomerData()
        {
            try
            {
                // SetCustomerDocuments runs on this new thread and marshals itself back to the UI
                // thread. The rest of this method goes on filling fields without waiting for the
                // documents.
                Thread newThread = new Thread(new ThreadStart(SetCustomerDocuments));
                newThread.Priority = ThreadPriority.Normal;
                newThread.Start();

                // Builds a new list from the customer's delivery addresses, so adding or removing
                // entries on the form does not change the customer's own list. The address objects
                // themselves are shared. cmdSave_Click hands this list to the record it saves.
                listOfCustomerDeliveryAddresses = new List<CustomerDeliveryAddress>(_selectedCustomer.ListOfDeliveryAddresses);

                txtCustomerNr.Text = _selectedCustomer.CustomerNr.ToString();
                // A creation date 99 or more years in the past is shown as empty. This covers the
                // fallback date that cmdSave_Click stores when the field is blank or not a valid
                // date.
                if (_selectedCustomer.CreationDate <= DateTime.Today.AddYears(-99))
                    txtCreationDate.Text = "";
                else
                    txtCreationDate.Text = _selectedCustomer.CreationDate.ToShortDateString();

                bool exists = false;
                // The !exists test ends the scan at the first match. The same pattern is repeated
                // below for the other combo boxes.
                for (int i = 0; i < cmbSalutation.Items.Count && !exists; i++)
                {
                    if (((ClsComboBoxItem)cmbSalutation.Items[i]).ToString().Equals(_selectedCustomer.Salutation))
                    {
                        // FindStringExact ignores case and returns the first matching item, so the
                        // index is looked up again rather than taken from i.
                        cmbSalutation.SelectedIndex = cmbSalutation.FindStringExact(_selectedCustomer.Salutation);
                        exists = true;
                    }
                }
                if (!exists)
                {
                    // The stored salutation is not in the list, so it is wrapped in a new
                    // Salutation and added. cmdSave_Click later reads it back through
                    // cmbSalutation.Text.
                    Salutation newSalutation = new Salutation(_selectedCustomer.Salutation);
                    cmbSalutation.Items.Add(new ClsComboBoxItem(newSalutation.SalutationName, newSalutation));
                    cmbSalutation.SelectedIndex = cmbSalutation.Items.IndexOf(_selectedCustomer.Salutation);
                }

                exists = false;
                for (int i = 0; i < cmbCustomerCategory.Items.Count && !exists; i++)
                {
                    // Categories are matched by name only. The CustomerCategory kept in the item's
                    // Tag is what cmdSave_Click saves.
                    if (((ClsComboBoxItem)cmbCustomerCategory.Items[i]).ToString().Equals(_selectedCustomer.CustomerCategoryItem.CustomerCategoryName))
                    {
                        cmbCustomerCategory.SelectedIndex = i;
                        exists = true;
                    }
                }
                if (!exists)
                {
                    // A CustomerCategory built from the customer's own item becomes the Tag of the
                    // added entry, so cmdSave_Click reads a category object back out of the Tag.
                    CustomerCategory newCustomerCategory = new CustomerCategory(_selectedCustomer.CustomerCategoryItem);
                    cmbCustomerCategory.Items.Add(
                        new ClsComboBoxItem(newCustomerCategory.CustomerCategoryName, newCustomerCategory));
                    cmbCustomerCategory.SelectedIndex = cmbCustomerCategory.Items.IndexOf(_selectedCustomer.CustomerCategoryItem.CustomerCategoryName);
                }

                txtCustomerName.Text = _selectedCustomer.CustomerName;
                txtFirstName.Text = _selectedCustomer.FirstName;
                txtLastName.Text = _selectedCustomer.LastName;
                txtPhoneCompany.Text = _selectedCustomer.PhoneCompany;
                txtFax.Text = _selectedCustomer.Fax;
                txtPhoneMobil.Text = _selectedCustomer.PhoneMobile;
                txtPhonePrivate.Text = _selectedCustomer.PhonePrivate;
                txtMailAddress.Text = _selectedCustomer.MailAddress;
                txtWebAddress.Text = _selectedCustomer.WebAddress;
                txtZuHanden.Text = _selectedCustomer.ZuHanden;
                txtContactPerson.Text = _selectedCustomer.ContactPerson;

                exists = false;
                for (int i = 0; i < cmbTitle.Items.Count && !exists; i++)
                {
                    if (((ClsComboBoxItem)cmbTitle.Items[i]).ToString().Equals(_selectedCustomer.Title))
                    {
                        cmbTitle.SelectedIndex = cmbTitle.FindStringExact(_selectedCustomer.Title);
                        exists = true;
                    }
                }
                if (!exists)
                {
                    // Titles have no wrapper type: the title string is both the display text and
                    // the Tag.
                    cmbTitle.Items.Add(new ClsComboBoxItem(_selectedCustomer.Title, _selectedCustomer.Title));
                    cmbTitle.SelectedIndex = cmbTitle.Items.IndexOf(_selectedCustomer.Title);
                }

                txtPosition.Text = _selectedCustomer.PositionInCompany;
                // The birth date uses a 100-year limit rather than 99. The fallback date written
                // by cmdSave_Click lies further back than 100 years, so it comes back as an empty
                // field.
                if (_selectedCustomer.DateOfBirth <= DateTime.Today.AddYears(-100))
                    txtDateOfBirth.Text = "";
                else
                    txtDateOfBirth.Text = _selectedCustomer.DateOfBirth.ToShortDateString();
                txtAddress.Text = _selectedCustomer.Address;
                txtZip.Text = _selectedCustomer.Zip;
                txtPlace.Text = _selectedCustomer.Place;

                exists = false;
                for (int i = 0; i < cmbCountry.Items.Count && !exists; i++)
                {
                    if (((ClsComboBoxItem)cmbCountry.Items[i]).ToString().Equals(_selectedCustomer.Country))
                    {
                        cmbCountry.SelectedIndex = cmbCountry.FindStringExact(_selectedCustomer.Country);
                        exists = true;
                    }
                }
                // An unknown country is not added. The first country is selected instead, so
                // saving without a change writes that country's name in place of the stored one.
                if (!exists)
                {
                    if (cmbCountry.Items.Count > 0)
                        cmbCountry.SelectedIndex = 0;
                }
                exists = false;
                // Report languages are matched by the enum value in each item's Tag, not by text.
                // If nothing matches, the combo box keeps whatever it had selected.
                for (int i = 0; i < cmbReportLanguage.Items.Count && !exists; i++)
                {
                    ReportLanguages reportLanguage = (ReportLanguages)((ClsComboBoxItem)cmbReportLanguage.Items[i]).Tag;
                    if (reportLanguage == _selectedCustomer.ReportLanguage)
                    {
                        cmbReportLanguage.SelectedIndex = i;
                        exists = true;
                    }
                }

                chkCalculateTax.Checked = _selectedCustomer.CalculateTax;
                chkAllowReminder.Checked = _selectedCustomer.AllowReminder;
                // Rebate, skonto and skonto maturity are written with the current culture, and
                // cmdSave_Click parses them back with the Convert methods, which also use the
                // current culture.
                txtRebatte.Text = _selectedCustomer.Rabatt.ToString();
                txtSkonto.Text = _selectedCustomer.CustomerSkonto.ToString();
                txtSkontoPaymentDate.Text = _selectedCustomer.SkontoMaturity.ToString();
                txtUidNumber.Text = _selectedCustomer.UIDNumber;
                txtUidText.Text = _selectedCustomer.UIDText;
                txtComment.Text = _selectedCustomer.Comment;
                txtCollectiveAgreement.Text = _selectedCustomer.CollectiveAgreement;
                chkMergeDeliveryNotePositions.Checked = _selectedCustomer.MergeDeliveryNotePositions;

                // N2 gives two decimals with the culture's group separator. For example, 1234.5 is
                // shown as 1,234.50 under an English culture, and the save path parses that text
                // back into a decimal.
                txtAnreiseKosten.Text = string.Format("{0:N2}", _selectedCustomer.AnreiseKosten);
                txtStundensatz.Text = string.Format("{0:N2}", _selectedCustomer.Stundensatz);
                txtStundensatzWartung.Text = string.Format("{0:N2}", _selectedCustomer.StundensatzWartung);

                txtCountOfBills.Text = _selectedCustomer.CountOfBills.ToString();
                // BusinessVolume goes through Convert.ToDecimal before formatting, so it is shown
                // in the same two-decimal style as the cost fields.
                txtCustomerBusinessVolume.Text = string.Format("{0:N2}", Convert.ToDecimal(_selectedCustomer.BusinessVolume));

                txtCommercialRegisterNr.Text = _selectedCustomer.CommercialRegisterNr;
                txtEmployeeAcquiredCustomer.Text = _selectedCustomer.EmployeeAcquiredCustomer;
                txtResponsibleForCustomer.Text = _selectedCustomer.ResponsibleForCustomer;
            }
            catch(Exception ex)
            {
                MessageBox.Show("frmCustomerData::ShowExistingCustomerData()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message,
                                 "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerData::ShowExistingCustomerData():\n" +
                               ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);

            }
        }
        /// <summary>
        /// Loads the selected customer's documents into lvCustomerDetails. It is first called from
        /// the worker thread started in ShowExistingCustomerData, and then again on the UI thread
        /// through Invoke. Only that second call does any work. Each step is timed and written to
        /// the log at level 3.
        /// </summary>
        private void SetCustomerDocuments()
        {
            try
            {
                // If the window handle exists, the method calls itself on the UI thread and the
                // worker thread's call ends there. If no handle exists, nothing is loaded at all.
                if (this.InvokeRequired || !this.IsHandleCreated)
                {
                    // Before the window exists (the constructor's call) nothing is shown here, from this
                    // thread: the form's Load shows the customer again once the window is there.
                    if (this.IsHandleCreated)
                        this.Invoke(new LoadCustomerDocumentsDelegate(SetCustomerDocuments));
                }
                else
                {

                    // The timing logs print TimeSpan.Seconds and TimeSpan.Milliseconds, which are
                    // parts of the span and not totals. A step that takes 1.25 s is logged as "1s
                    // or: 250ms".
                    DateTime start = DateTime.Now;
                    lvCustomerDetails.Items.Clear();
                    DateTime end = DateTime.Now;
                    TimeSpan duration = end - start;
                    ClsLog.Instance.LOG_3("frmCustomerData::SetCustomerDocuments()::Time messure::Action: Clear ListView items takes: " +
                                    duration.Seconds.ToString() + "s or: " + duration.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_CUSTOMERS);

                    CustomerDocuments cCustomerDoc= new CustomerDocuments();
                    start = DateTime.Now;
                    // This branch runs on the UI thread, so the database query for the customer's
                    // documents also runs there and holds the form until it returns.
                    var listOfCustomerDocs = cCustomerDoc.GetAllCustomerDocuments(_selectedCustomer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                    end = DateTime.Now;
                    duration = end - start;
                    ClsLog.Instance.LOG_3("frmCustomerData::SetCustomerDocuments()::Time messure::Action: GetAllCustomerDocuments takes: " +
                                    duration.Seconds.ToString() + "s or: " + duration.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_CUSTOMERS);
                    
                    start = DateTime.Now;
                    // Each column's AspectGetter casts the row object to CustomerDocuments and
                    // reads one property. A null row gives an empty string instead of throwing.
                    colDate.AspectGetter = delegate (object x)
                    {
                        if (x != null)
                            return ((CustomerDocuments)x).Date;
                        else
                            return "";
                    };
                    colDocument.AspectGetter = delegate (object x)
                    {
                        if (x != null)
                            return ((CustomerDocuments)x).KindOfDocument;
                        else
                            return "";
                    };
                    colNumber.AspectGetter = delegate (object x)
                    {
                        if (x != null)
                            return ((CustomerDocuments)x).DocumentNr;
                        else
                            return "";
                    };
                    // The getters are assigned again on every call, which replaces the earlier
                    // delegates rather than adding to them.
                    colRow.AspectGetter = delegate (object x)
                    {
                        if (x != null)
                            return ((CustomerDocuments)x).Pos;
                        else
                            return "";
                    };
                    end = DateTime.Now;
                    duration = end - start;
                    ClsLog.Instance.LOG_3("frmCustomerData::SetCustomerDocuments()::Time messure::Action: Set AspectGetters takes: " +
                                    duration.Seconds.ToString() + "s or: " + duration.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_CUSTOMERS);

                    start = DateTime.Now;
                    // SetObjects replaces the list view's rows with the fetched documents. The log
                    // line after it reads Count, so a null result would throw into the catch
                    // below.
                    lvCustomerDetails.SetObjects(listOfCustomerDocs);
                    end = DateTime.Now;
                    duration = end - start;
                    ClsLog.Instance.LOG_3("frmCustomerData::SetCustomerDocuments()::Time messure::Action: SetObjects to ListView takes : " +
                                    duration.Seconds.ToString() + "s or: " + duration.Milliseconds.ToString() + "ms for " + listOfCustomerDocs.Count.ToString() + " items.", 
                                    ClsGlobal.COMPONENT_CUSTOMERS);

                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("frmCustomerData::SetCustomerDocuments()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message,
                                 "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerData::SetCustomerDocuments():\n" +
                               ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
        /// <summary>
        /// Prepares the form for a customer that does not exist yet. A blank ClsCustomer supplies
        /// the default values, and its number comes from the database's next primary key. The
        /// delivery address list is not touched here.
        /// </summary>
        private void ShowNewCustomerData()
        {
            try
            {
                ClsCustomer cCustomer = new ClsCustomer();
                // The number is only displayed here. cmdSave_Click keeps it if it is numeric,
                // above zero and still unused when the user saves; otherwise it fetches a new one.
                cCustomer.CustomerNr = cCustomer.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);

                txtCreationDate.Text = DateTime.Today.ToShortDateString();
                txtCustomerNr.Text = cCustomer.CustomerNr.ToString();
                if (cmbSalutation.Items.Count > 0)
                    cmbSalutation.SelectedIndex = 0;
                // The second category entry, index 1, is the default for new customers, while the
                // other combo boxes default to their first entry.
                if (cmbCustomerCategory.Items.Count > 0)
                    cmbCustomerCategory.SelectedIndex = 1;
                txtCustomerName.Text = cCustomer.CustomerName;
                txtFirstName.Text = cCustomer.FirstName;
                txtLastName.Text = cCustomer.LastName;
                txtPhoneCompany.Text = cCustomer.PhoneCompany;
                txtFax.Text = cCustomer.Fax;
                txtPhoneMobil.Text = cCustomer.PhoneMobile;
                txtPhonePrivate.Text = cCustomer.PhonePrivate;
                txtMailAddress.Text = cCustomer.MailAddress;
                txtWebAddress.Text = cCustomer.WebAddress;
                txtZuHanden.Text = cCustomer.ZuHanden;
                txtContactPerson.Text = cCustomer.ContactPerson;
                if (cmbTitle.Items.Count > 0)
                    cmbTitle.SelectedIndex = 0;
                txtPosition.Text = cCustomer.PositionInCompany;

                // A blank customer's birth date shows as an empty field only when it equals
                // DateTime.MinValue. The 100-year rule used for existing customers does not apply
                // here.
                if (cCustomer.DateOfBirth == DateTime.MinValue)
                    txtDateOfBirth.Text = "";
                else
                    txtDateOfBirth.Text = cCustomer.DateOfBirth.ToShortDateString();
                txtAddress.Text = cCustomer.Address;
                txtZip.Text = cCustomer.Zip;
                txtPlace.Text = cCustomer.Place;

                bool exists = false;
                for (int i = 0; i < cmbCountry.Items.Count && !exists; i++)
                {
                    // The country from the configuration is preselected. SetUidInformation is
                    // called right after the selection, in both the found and the fallback branch.
                    if (((ClsComboBoxItem)cmbCountry.Items[i]).ToString().Equals(ClsGlobal.cConfig.Country))
                    {
                        // BeginUpdate and EndUpdate hold back the combo box's redrawing while the
                        // index changes.
                        cmbCountry.BeginUpdate();
                        cmbCountry.SelectedIndex = i;
                        cmbCountry.EndUpdate();
                        SetUidInformation();
                        exists = true;
                    }
                }
                if (!exists)
                {
                    // This runs with no Count check, so an empty country list throws here and ends
                    // in the catch below.
                    cmbCountry.SelectedIndex = 0;
                    SetUidInformation();
                }

                if (cmbReportLanguage.Items.Count > 0)
                    cmbReportLanguage.SelectedIndex = 0;

                chkCalculateTax.Checked = cCustomer.CalculateTax;
                chkAllowReminder.Checked = cCustomer.AllowReminder;
                txtRebatte.Text = cCustomer.Rabatt.ToString();
                txtSkonto.Text = cCustomer.CustomerSkonto.ToString();
                txtSkontoPaymentDate.Text = cCustomer.SkontoMaturity.ToString();
                txtUidNumber.Text = cCustomer.UIDNumber;
                txtComment.Text = cCustomer.Comment;
                txtCollectiveAgreement.Text = cCustomer.CollectiveAgreement;
                chkMergeDeliveryNotePositions.Checked = cCustomer.MergeDeliveryNotePositions;
                // A new customer has no bills yet, so the count and business volume are set
                // directly rather than read from the blank record.
                txtCountOfBills.Text = "0";
                txtCustomerBusinessVolume.Text = string.Format("{0:N2}", Convert.ToDecimal(0));

                txtAnreiseKosten.Text = string.Format("{0:N2}", cCustomer.AnreiseKosten);
                txtStundensatz.Text = string.Format("{0:N2}", cCustomer.Stundensatz);
                txtStundensatzWartung.Text = string.Format("{0:N2}", cCustomer.StundensatzWartung);

                txtCommercialRegisterNr.Text = cCustomer.CommercialRegisterNr;
                txtEmployeeAcquiredCustomer.Text = cCustomer.EmployeeAcquiredCustomer;
                txtResponsibleForCustomer.Text = cCustomer.ResponsibleForCustomer;
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCustomerData::ShowNewCustomerData()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message,
                                 "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerData::ShowNewCustomerData():\n" +
                               ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
        /// <summary>
        /// Opens the country editor as a modal dialog owned by this form. The button stays disabled
        /// until ShowDialog returns or an exception is caught, which prevents a second click from
        /// opening another editor.
        /// </summary>
        private void cmdCountry_Click(object sender, EventArgs e)
        {
            try
            {
                cmdCountry.Enabled = false;
                frmCountry cFrmCountry = new frmCountry();
                cFrmCountry.Owner = this;
                // Subscribes before ShowDialog, so the country combo box is refilled when the
                // editor reports that it has closed.
                cFrmCountry.ScreenCountryIsClosed += new EventHandler<EventArgs>(OnScreenCountryIsClosed);
                cFrmCountry.ShowDialog();
                cmdCountry.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdCountry.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmCustomerData::cmdCountry_Click():\n" +
                               ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
        /// <summary>
        /// Reloads the country list after the country editor closes, so countries added or changed
        /// there can be chosen.
        /// </summary>
        private void OnScreenCountryIsClosed(object sender, EventArgs e)
        {
            LoadComboBoxCountries();
        }
        /// <summary>
        /// Saves the form as a new customer or as an update. First it decides the customer number
        /// and whether the record is new. Then it copies every control into a fresh ClsCustomer,
        /// substituting defaults for blank or invalid input. It lets CheckData reject the record
        /// and asks before saving a duplicate name. The save button is disabled for the whole run.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // True only when the number is not yet in the database or the text was not numeric. It
            // selects Save instead of Update below.
            bool newCustomer = false;
            try
            {
                cmdSave.Enabled = false;
                ClsUtil cClsUtil = new ClsUtil();
                ClsCustomer cClsCust = new ClsCustomer();

                // Set only when _selectedCustomer already exists in the database. Only in that
                // case can the number typed in the textbox differ from the stored one, and it is
                // then renumbered through UpdateCustomerNr.
                bool gotCustomerNr = false;


                // For an existing customer the textbox value is used as the new number, even if it
                // was edited. Non-numeric text makes Convert.ToInt64 throw, which ends in the
                // catch.
                if (_selectedCustomer != null && _selectedCustomer.Exist(_selectedCustomer.CustomerNr, ClsGlobal.cConfig.ConnectionString))
                {
                    cClsCust.CustomerNr = Convert.ToInt64(txtCustomerNr.Text);
                    gotCustomerNr = true;
                }
                else
                {
                    if (cClsUtil.IsNumeric(txtCustomerNr.Text))
                    {
                        // With no loaded customer, the typed number decides the outcome. An unused
                        // number creates a new customer; a number already in use updates that
                        // customer without renumbering.
                        if (!cClsCust.Exist(Convert.ToInt64(txtCustomerNr.Text), ClsGlobal.cConfig.ConnectionString))
                        {
                            newCustomer = true;
                            // A new number of zero or below is replaced. For example, "0" that is
                            // not in the database becomes the result of GetNextPrimaryKeyNumber,
                            // while "57" is kept as 57.
                            if(long.Parse(txtCustomerNr.Text)>0)
                                cClsCust.CustomerNr = Convert.ToInt64(txtCustomerNr.Text);
                            else
                                cClsCust.CustomerNr = cClsCust.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                        }
                        else
                        {
                            cClsCust.CustomerNr = Convert.ToInt64(txtCustomerNr.Text);
                        }
                    }
                    else
                    {
                        // Non-numeric or empty text always creates a new customer with the next
                        // primary key.
                        newCustomer = true;
                        cClsCust.CustomerNr = cClsCust.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                    }
                }

                cClsCust.Salutation = cmbSalutation.Text;
                cClsCust.CustomerName = txtCustomerName.Text;
                cClsCust.FirstName = txtFirstName.Text;
                cClsCust.LastName = txtLastName.Text;
                cClsCust.PhoneCompany = txtPhoneCompany.Text;
                cClsCust.Fax = txtFax.Text;
                cClsCust.PhoneMobile = txtPhoneMobil.Text;
                cClsCust.PhonePrivate = txtPhonePrivate.Text;
                cClsCust.MailAddress = txtMailAddress.Text;
                cClsCust.WebAddress = txtWebAddress.Text;
                cClsCust.ZuHanden = txtZuHanden.Text;
                cClsCust.ContactPerson = txtContactPerson.Text;
                cClsCust.Title = cmbTitle.Text;
                cClsCust.PositionInCompany = txtPosition.Text;

                // An empty or unparsable date is replaced with a fixed early date, not rejected.
                // The fill method shows that date as an empty field again.
                if (txtDateOfBirth.Text.Trim().Length > 0)
                {
                    if (cClsUtil.IsDate(txtDateOfBirth.Text))
                        cClsCust.DateOfBirth = Convert.ToDateTime(txtDateOfBirth.Text);
                    else
                        cClsCust.DateOfBirth = new DateTime(1900, 1, 1);
                }
                else
                {
                    cClsCust.DateOfBirth = new DateTime(1900, 1, 1);
                }

                if (txtCreationDate.Text.Trim().Length > 0)
                {
                    if (cClsUtil.IsDate(txtCreationDate.Text))
                        cClsCust.CreationDate = Convert.ToDateTime(txtCreationDate.Text);
                    else
                        cClsCust.CreationDate = new DateTime(1900, 1, 1);
                }
                else
                {
                    cClsCust.CreationDate = new DateTime(1900, 1, 1);
                }

                cClsCust.Address = txtAddress.Text;
                cClsCust.Zip = txtZip.Text;
                cClsCust.Place = txtPlace.Text;
                cClsCust.Country = cmbCountry.Text;

                // The report language and category are read from the Tag of the selected item.
                // With nothing selected, the index is -1 and the lookup throws into the catch.
                cClsCust.ReportLanguage = (ReportLanguages)((ClsComboBoxItem)cmbReportLanguage.Items[cmbReportLanguage.SelectedIndex]).Tag;
                cClsCust.CustomerCategoryItem = (CustomerCategory)((ClsComboBoxItem)cmbCustomerCategory.Items[cmbCustomerCategory.SelectedIndex]).Tag;

                // Saves the form's own copy of the delivery addresses, which was made in
                // ShowExistingCustomerData.
                cClsCust.ListOfDeliveryAddresses = listOfCustomerDeliveryAddresses;

                cClsCust.CalculateTax = chkCalculateTax.Checked;
                cClsCust.AllowReminder = chkAllowReminder.Checked;
                // Numeric fields that fail IsNumeric are stored as zero, so invalid input is
                // dropped silently rather than reported.
                if (cClsUtil.IsNumeric(txtRebatte.Text))
                    cClsCust.Rabatt = Convert.ToDouble(txtRebatte.Text);
                else
                    cClsCust.Rabatt = 0;
                if (cClsUtil.IsNumeric(txtSkonto.Text))
                    cClsCust.CustomerSkonto = Convert.ToDouble(txtSkonto.Text);
                else
                    cClsCust.CustomerSkonto = 0;
                if (cClsUtil.IsNumeric(txtSkontoPaymentDate.Text))
                    cClsCust.SkontoMaturity = Convert.ToInt32(txtSkontoPaymentDate.Text);
                else
                    cClsCust.SkontoMaturity = 0;
                cClsCust.UIDNumber = txtUidNumber.Text;
                cClsCust.UIDText = txtUidText.Text;
                cClsCust.Comment = txtComment.Text;
                cClsCust.CollectiveAgreement = txtCollectiveAgreement.Text;
                cClsCust.MergeDeliveryNotePositions = chkMergeDeliveryNotePositions.Checked;

                if (cClsUtil.IsNumeric(txtAnreiseKosten.Text))
                    cClsCust.AnreiseKosten = Convert.ToDecimal(txtAnreiseKosten.Text);
                else
                    cClsCust.AnreiseKosten = decimal.Zero;

                if (cClsUtil.IsNumeric(txtStundensatz.Text))
                    cClsCust.Stundensatz = Convert.ToDecimal(txtStundensatz.Text);
                else
                    cClsCust.Stundensatz = decimal.Zero;

                if (cClsUtil.IsNumeric(txtStundensatzWartung.Text))
                    cClsCust.StundensatzWartung = Convert.ToDecimal(txtStundensatzWartung.Text);
                else
                    cClsCust.StundensatzWartung = decimal.Zero;

                cClsCust.CommercialRegisterNr = txtCommercialRegisterNr.Text;
                cClsCust.ResponsibleForCustomer = txtResponsibleForCustomer.Text;
                cClsCust.EmployeeAcquiredCustomer = txtEmployeeAcquiredCustomer.Text;

                // False lets the save go ahead. It becomes true only when the user declines to
                // save a record whose name matches an existing customer.
                bool ContNewCustomer = false;
                if (CheckData(cClsCust))
                {
                    // The duplicate-name check is skipped when an existing, loaded customer is
                    // being edited.
                    if (!gotCustomerNr)
                    {
                        if (cClsCust.IsSameCustomerAvailable(txtCustomerNr.Text, cClsCust.CustomerName, 
                                    cClsCust.FirstName, cClsCust.LastName, ClsGlobal.cConfig.ConnectionString))
                        {
                            DialogResult dialogResult = MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerData_msgSameCustomerNameExistAlready"),
                                               "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            // Answering Yes continues with the save despite the matching customer.
                            // Answering No skips saving and leaves the form open with its input.
                            if (dialogResult == DialogResult.Yes)
                                ContNewCustomer = false;
                            else
                                ContNewCustomer = true;
                        }
                        else
                        {
                            ContNewCustomer = false;
                        }
                    }
                    else
                    {
                        ContNewCustomer = false;
                    }

                    if (!ContNewCustomer)
                    {
                        // On success the form's number field takes the saved number and
                        // _selectedCustomer becomes the new record. The Added event and the closed
                        // event are raised in that order.
                        if (newCustomer)
                        {
                            if (cClsCust.Save())
                            {
                                txtCustomerNr.Text = cClsCust.CustomerNr.ToString();
                                ClsLog.Instance.LOG_1("frmCCustomerData::CheckData():: new customer successfully saved.", ClsGlobal.COMPONENT_CUSTOMERS);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerData_msgNewCustomerSaveSuccessfully"), "Verlog",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                _selectedCustomer = cClsCust;
                                ClsObjectEventArgs args = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Added, "New customer added", cClsCust);
                                FireCustomerDataChanged(args);
                                FireScreenCustomerDataIsClosed();
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("frmCCustomerData::CheckData():: save of new customer failed!", ClsGlobal.COMPONENT_CUSTOMERS);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerData_msgNewCustomerSaveFailed"), "Verlog",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            if (gotCustomerNr)
                            {
                                // The stored number is changed first, from the loaded customer's
                                // number to the one in the textbox. The other fields are written
                                // only if that renumbering succeeds, so a failure leaves the
                                // record unchanged.
                                if (cClsCust.UpdateCustomerNr(_selectedCustomer.CustomerNr, cClsCust.CustomerNr, ClsGlobal.cConfig.ConnectionString))
                                {
                                    if (cClsCust.Update())
                                    {
                                        ClsLog.Instance.LOG_1("frmCCustomerData::cmdSave_Click():: customer data successfully updated.", ClsGlobal.COMPONENT_CUSTOMERS);
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerData_msgCustomerUpdateSuccessfully"),
                                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        ClsObjectEventArgs args = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "New customer added", cClsCust);
                                        FireCustomerDataChanged(args);
                                        FireScreenCustomerDataIsClosed();
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_ERR("frmCCustomerData::cmdSave_Click():: update of customer data failed!", ClsGlobal.COMPONENT_CUSTOMERS);
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerData_msgNewCustomerUpdateFailed"),
                                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("frmCustomerData::cmdSave_Click():: Customer number could not be updated!", ClsGlobal.COMPONENT_CUSTOMERS);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerData_msgUpdateOfCustomerNrFailed"),
                                                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                // This path updates an existing number typed for an unloaded
                                // customer. Here the events are raised before the success message,
                                // whereas the other branches show the message first.
                                if (cClsCust.Update())
                                {
                                    ClsObjectEventArgs args = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "New customer added", cClsCust);
                                    FireCustomerDataChanged(args);
                                    FireScreenCustomerDataIsClosed();
                                    ClsLog.Instance.LOG_1("frmCCustomerData::cmdSave_Click():: customer data successfully updated.", ClsGlobal.COMPONENT_CUSTOMERS);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerData_msgCustomerUpdateSuccessfully"),
                                                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("frmCCustomerData::cmdSave_Click():: update of customer data failed!", ClsGlobal.COMPONENT_CUSTOMERS);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerData_msgNewCustomerUpdateFailed"),
                                                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }

                    }

                }
                // Also reached when CheckData rejects the record or the user declines the
                // duplicate prompt, so the button is usable again in every case that ends without
                // an exception.
                cmdSave.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdSave.Enabled = true;
                MessageBox.Show("frmCustomerData::cmdSave_Click()::An error is occured!\nSee verlog.log for more details.\n" + ex.Message,
                                 "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerData::cmdSave_Click():\n" +
                               ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
    }
}

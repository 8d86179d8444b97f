/*
 * Lets the user edit one vehicle held in currentCar, check the input, and either insert it as a
 * new car or update the stored one. It also keeps the customer combo box and its detail text boxes
 * in step with currentCar.Customer. Helper dialogs are opened for manufacturers, masts and cabins,
 * and each reloads its combo box when its data changes. Reports are previewed through the List &
 * Label based HandleCarDetailsReport. Blank date pickers are marked by a CustomFormat of a single
 * space; the ValueChanged handlers clear that marker and the save routine reads it, so both sides
 * must use the same marker.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;

using System.IO;

using combit.ListLabel23;

namespace Calmeto
{
    public partial class frmCarDetails : AlgoForm
    {

        #region Eventhandler
        /// <summary>
        /// Raised through FireEditCustomerData; subscribers receive the customer wrapped in
        /// ClsObjectEventArgs.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> EditCustomerData;
        /// <summary>
        /// Copies nothing and checks only for subscribers, so firing with no handlers attached is a
        /// no-op rather than a NullReferenceException.
        /// </summary>
        protected void FireEditCustomerData(object sender, ClsObjectEventArgs handledObjectArgs)
        {
            if (EditCustomerData != null) //Any subscribers?
                EditCustomerData(sender, handledObjectArgs);
        }
        /// <summary>
        /// Only the Updated state changes the form; any other state is just logged, and a null
        /// payload is logged as a usage error without touching currentCar.
        /// </summary>
        private void OnCustomerDataChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if(e.Object!=null)
                {
                    // A direct cast, so a payload that is not a ClsCustomer throws and ends up in
                    // the catch block below.
                    ClsCustomer customer = (ClsCustomer)e.Object;

                    if(e.StateInfo==ClsGlobal.ObjectEventState.Updated)
                    {
                        // The combo box is reloaded before SetCustomer runs, because SetCustomer
                        // finds the customer by scanning the combo items and would otherwise
                        // search the old, possibly renamed entries.
                        currentCar.Customer = customer;
                        LoadCustomersToComboBox();
                        SetCustomer();
                        ClsLog.Instance.LOG_1("frmCarDetails::OnCustomerDataChanged()::existing customer " + customer.CustomerName + " changed.", ClsGlobal.COMPONENT_CUSTOMERS);
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmCarDetails::OnCustomerDataChanged()::no customer data changed.", ClsGlobal.COMPONENT_CUSTOMERS);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmCarDetails::OnCustomerDataChanged()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_CUSTOMERS);
                }                
            }
            catch (Exception ex)
            {
                // Failures are shown to the user and also logged; the log entry is filed under the
                // cars component, not the customers one used above.
                MessageBox.Show("frmCarDetails::OnCustomerDataChanged()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::OnCustomerDataChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }
        }
        #endregion

        /// <summary>
        /// Selects the combo entry that matches currentCar.Customer and copies that customer's
        /// number, address, place, zip and phones into the text boxes. It is called after the combo
        /// box is (re)filled and after the user picks a customer.
        /// </summary>
        private void SetCustomer()
        {
            try
            {
                bool custFound = false;
                // The search key is a copy built from currentCar.Customer, so the loop compares
                // against it without touching the car's own customer object.
                ClsCustomer searchedCustomer = new ClsCustomer(currentCar.Customer);

                // The loop stops at the first match because custFound is part of the loop
                // condition; later duplicates are never considered.
                for (int i = 0; i < cmbCustomer.Items.Count && !custFound; i++)
                {
                    ClsCustomer customer = new ClsCustomer((ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[i]).Tag);

                    // A match needs both numbers to be positive and equal and the names to be
                    // equal. A customer with number 0, such as an empty placeholder entry,
                    // therefore never matches; e.g. number 12 named "Huber" matches only an item
                    // with number 12 and exactly the same name.
                    if (customer.CustomerNr > 0 && searchedCustomer.CustomerNr > 0 && customer.CustomerNr == searchedCustomer.CustomerNr && customer.CustomerName.Equals(searchedCustomer.CustomerName))
                    {
                        cmbCustomer.SelectedIndex = i;
                        txtCustomerNr.Text = currentCar.Customer.CustomerNr.ToString();
                        txtAddress.Text = currentCar.Customer.Address;
                        txtPlace.Text = currentCar.Customer.Place;
                        txtZip.Text = currentCar.Customer.Zip;
                        txtPhoneMobile.Text = currentCar.Customer.PhoneMobile;
                        txtPhonePrivate.Text = currentCar.Customer.PhonePrivate;
                        custFound = true;
                    }
                }
                // With no match, the first item is selected if there is one; the text boxes keep
                // whatever they showed before, and an empty list leaves the selection untouched.
                if (!custFound)
                {
                    if (cmbCustomer.Items.Count > 0)
                        cmbCustomer.SelectedIndex = 0;                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCarDetails::SetCustomer()::Error: Display of searched customer in the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::SetCustomer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }
        }        

        /// <summary>
        /// Validates in a fixed order and stops at the first rule that fails, showing one localized
        /// message for it and returning false. The rules are that a customer must be chosen, and
        /// that outside stacker mode a registration number must be given and the identification
        /// number must be blank or exactly 17 characters.
        /// </summary>
        private bool CheckData()
        {
            bool success = false;

            if (cmbCustomer.Text.Trim().Length > 0)
            {
                // In stacker mode the registration number may be empty; the save step then stores
                // "-" instead.
                if (txtRegistrationNumber.Text.Trim().Length > 0 || ClsGlobal.cConfig.StackerKfzActivated)
                {
                    if(ClsGlobal.cConfig.StackerKfzActivated)
                    {
                        success = true;
                    }
                    else
                    {
                        // The length test uses the untrimmed text, so 16 characters plus a
                        // trailing space counts as 17 and passes, while 16 characters alone show
                        // the invalid-number message; whitespace only counts as blank.
                        if (txtIdentificationNr.Text.Length == 17 || txtIdentificationNr.Text.Trim().Equals(""))
                        {
                            success = true;
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarDetails_msgIdentificationNumberNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }                    
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarDetails_msgRegistrationNumberNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }                
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarDetails_msgCustomerNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return success;
        }

        /// <summary>
        /// Copies every control into currentCar once CheckData passes, asks for confirmation, then
        /// calls Update for a car that already exists or Save for a new one. After success it shows
        /// the car number and fires FireCarChanged. All properties are assigned before the question
        /// is asked, so answering No leaves currentCar changed in memory but not stored.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                ClsUtil util = new ClsUtil();

                if (CheckData())
                {                    
                    // A positive number already in txtCarNr is kept; empty, non-numeric or
                    // non-positive text gets a fresh key from GetNextPrimaryKeyNumber, e.g. "0" or
                    // "abc" both lead to the database query.
                    if(util.IsNumeric(txtCarNr.Text))
                    {
                        long carNr = long.Parse(txtCarNr.Text);
                        if (carNr > 0)
                            currentCar.CarNr = carNr;
                        else
                            currentCar.CarNr = currentCar.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                    }
                    else
                    {
                        currentCar.CarNr = currentCar.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                    }                    

                    // The customer is taken from the selected combo item's Tag rather than from
                    // cmbCustomer.Text, which CheckData only tested for being non-empty.
                    currentCar.Customer = (ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag;
                    
                    // A CustomFormat of " " means the user never set this date, so
                    // DateTime.MinValue is stored as the empty value; the same rule repeats for
                    // every date picker below.
                    if(txtAllowedDate.CustomFormat.Equals(" "))
                        currentCar.AllowedDate = DateTime.MinValue;
                    else
                        currentCar.AllowedDate = txtAllowedDate.Value;

                    if (txtNextPickerlDate.CustomFormat.Equals(" "))
                        currentCar.NextPickerlDate = DateTime.MinValue;
                    else
                        currentCar.NextPickerlDate = txtNextPickerlDate.Value;

                    if (txtNextAuDate.CustomFormat.Equals(" "))
                        currentCar.NextAuDate = DateTime.MinValue;
                    else
                        currentCar.NextAuDate = txtNextAuDate.Value;

                    // Numeric fields go through GetDoubleValue, so unparsable or non-positive
                    // input is stored as 0 instead of aborting the save.
                    currentCar.CO2Emission = GetDoubleValue(txtCo2Emission_g_km.Text);

                    currentCar.ColorNr = txtColorNr.Text;
                    currentCar.ColorOfCar = txtColorOfCar.Text;
                    currentCar.EmptyWeight = GetDoubleValue(txtEmptyWeight.Text);
                    currentCar.EnclosureTyre = txtEnclosureTyre.Text;
                    currentCar.EngineIdentificationNr= txtEngineIdentificationNr.Text;
                    currentCar.EnginePowerKw = GetDoubleValue(txtEnginePowerKw.Text);
                    currentCar.EnginePowerPs = GetDoubleValue(txtEnginePowerPs.Text);
                    
                    if(txtFirstTimeAllowance.CustomFormat.Equals(" "))
                        currentCar.FirstTimeAllowance = DateTime.MinValue;
                    else
                        currentCar.FirstTimeAllowance = txtFirstTimeAllowance.Value;

                    currentCar.GrossWeight = GetDoubleValue(txtGrossWeight.Text);
                    currentCar.IdentificationNr = txtIdentificationNr.Text;
                    currentCar.KeyNr = txtKeyNr.Text;
                    currentCar.CarKilometresMileage = GetDoubleValue(txtKilometresMileage.Text);
                    currentCar.KindOfCar = txtKindOfCar.Text;
                    currentCar.KindOfSticker = txtKindOfSticker.Text;
                    currentCar.MaximumSpeed = GetDoubleValue(txtMaximumSpeed.Text);
                    currentCar.NationalCode = txtNationalerCode.Text;

                    if (txtNextKlimaService.CustomFormat.Equals(" "))
                        currentCar.NextKlimaService = DateTime.MinValue;
                    else
                        currentCar.NextKlimaService = txtNextKlimaService.Value;

                    if (txtNextYearService.CustomFormat.Equals(" "))
                        currentCar.NextYearService = DateTime.MinValue;
                    else
                        currentCar.NextYearService = txtNextYearService.Value;

                    currentCar.RadioCode = txtRadioCode.Text;

                    // An empty or blank registration number, which CheckData only allows in
                    // stacker mode, is saved as "-".
                    if (txtRegistrationNumber.Text.Trim().Length == 0)
                        currentCar.CarRegistrationNumber = "-";
                    else
                        currentCar.CarRegistrationNumber = txtRegistrationNumber.Text;

                    // The double is truncated toward zero, so an accepted "4.7" would become 4
                    // seats.
                    currentCar.CountOfAvailableSeats = (int)GetDoubleValue(txtSeatsAvailable.Text);
                    currentCar.SecurityCode = txtSecurityCode.Text;
                    currentCar.SweptVolume = GetDoubleValue(txtSweptVolume.Text);
                    currentCar.TotalFuelConsumption = GetDoubleValue(txtTotalFuelConsumption.Text);
                    currentCar.TradeName = txtTradeName.Text;
                    currentCar.Truebungszahl = GetDoubleValue(txtTruebungszahl.Text);
                    currentCar.TypeOfCar = txtTypeOfCar.Text;
                    currentCar.TyreDimension = txtTyreDimension.Text;
                    currentCar.TyreStockRemoval = txtTyreStockRemoval.Text;

                    // Gear unit, manufacturer and drive type are read from the selected item's
                    // Tag; these combo boxes need a selected item at this point, because the index
                    // is used directly.
                    currentCar.KindOfGearUnit = (GearUnitObject)((ClsComboBoxItem)cmbKindOfGearUnit.Items[cmbKindOfGearUnit.SelectedIndex]).Tag;
                    currentCar.ManufacturerTradeMark = (ManufacturerTradeMark)((ClsComboBoxItem)cmbManufacturerTradeMark.Items[cmbManufacturerTradeMark.SelectedIndex]).Tag;
                    currentCar.TypeOfDrive = (TypeOfDriveObject)((ClsComboBoxItem)cmbTypeOfDrive.Items[cmbTypeOfDrive.SelectedIndex]).Tag;

                    currentCar.Notice = txtNotice.Text;
                    currentCar.Notice_2 = txtNotice_2.Text;
                    // The service contract is stored as RTF markup, not as plain text, so
                    // formatting entered in the rich text box is kept.
                    currentCar.ServiceContract.ContractText = txtServiceContractText.Rtf;

                    // Outside stacker mode every stacker field is reset to an empty string or
                    // DateTime.MinValue, so values typed earlier or loaded with the car are not
                    // written back.
                    if (ClsGlobal.cConfig.StackerKfzActivated)
                    {
                        currentCar.CarLocation = txtCarLocation.Text;
                        currentCar.StaplerId = txtStaplerId.Text;
                        
                        // Only the Mast and Cabin strings of the selected CarMast and CarCabin
                        // objects are stored, not the objects themselves.
                        currentCar.Mast = ((CarMast)((ClsComboBoxItem)cmbMast.Items[cmbMast.SelectedIndex]).Tag).Mast;
                        currentCar.Cabin = ((CarCabin)((ClsComboBoxItem)cmbCabin.Items[cmbCabin.SelectedIndex]).Tag).Cabin;

                        if (txtBaujahr.CustomFormat.Equals(" "))
                            currentCar.Baujahr = DateTime.MinValue;
                        else
                            currentCar.Baujahr = txtBaujahr.Value;

                        if (txtNextBatteryService.CustomFormat.Equals(" "))
                            currentCar.NextBatteryService = DateTime.MinValue;
                        else
                            currentCar.NextBatteryService = txtNextBatteryService.Value;

                        currentCar.BatteryElectricalVoltage = txtBatteryElectricalVoltage.Text;
                        currentCar.BatteryElectricityPower = txtBatteryElectricityPower.Text;
                        currentCar.BatteryType = txtBatteryType.Text;
                    }
                    else
                    {
                        currentCar.CarLocation = "";
                        currentCar.StaplerId = "";
                        currentCar.Mast = "";
                        currentCar.Cabin = "";
                        currentCar.Baujahr = DateTime.MinValue;
                        currentCar.NextBatteryService = DateTime.MinValue;
                        currentCar.BatteryElectricalVoltage = "";
                        currentCar.BatteryElectricityPower = "";
                        currentCar.BatteryType = "";
                    }

                    // The truck checks follow the same pattern: read from the pickers only when
                    // truck service is active, otherwise cleared to DateTime.MinValue.
                    if(ClsGlobal.cConfig.TruckServiceActive)
                    {
                        if (txtLastLaermarmzertifikatCheck.CustomFormat.Equals(" "))
                            currentCar.LastLaermzertifikatCheck = DateTime.MinValue;
                        else
                            currentCar.LastLaermzertifikatCheck = txtLastLaermarmzertifikatCheck.Value;

                        if (txtLastTachoCheck.CustomFormat.Equals(" "))
                            currentCar.LastTachoCheck = DateTime.MinValue;
                        else
                            currentCar.LastTachoCheck = txtLastTachoCheck.Value;
                    }
                    else
                    {
                        currentCar.LastLaermzertifikatCheck = DateTime.MinValue;
                        currentCar.LastTachoCheck = DateTime.MinValue;
                    }
                    

                    // ExistingCar decides between Update and Save; each path asks its own
                    // confirmation question, and No skips the database and all messages.
                    if (currentCar.ExistingCar)
                    {
                        string question = ClsGlobal.cLanguage.Read("frmCarDetails_msgQuestionChangeCarData");
                        DialogResult result = MessageBox.Show(question, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if(result==DialogResult.Yes)
                        {
                            if (currentCar.Update(ClsGlobal.cConfig.ConnectionString))
                            {
                                // The number is written back to txtCarNr so that a key produced by
                                // GetNextPrimaryKeyNumber becomes visible and is reused on the
                                // next save.
                                txtCarNr.Text = currentCar.CarNr.ToString();
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarDetails_msgUpdateSuccessfully"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ClsLog.Instance.LOG_1("frmCarDetails::Save()::Existing car with the number: " + currentCar.CarNr.ToString() + " successfully changed.", ClsGlobal.COMPONENT_CARS);

                                // Listeners are told the car was Updated; the new-car path further
                                // down fires the same state and differs only in its description
                                // text.
                                ClsObjectEventArgs e_Event = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Existing car data changed", currentCar);
                                FireCarChanged(e_Event);
                            }
                            else
                            {
                                // Failures are logged at the normal level and shown as
                                // information, not as errors; currentCar keeps the values from the
                                // form.
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarDetails_msgUpdateFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ClsLog.Instance.LOG_1("frmCarDetails::Save()::Update of existing car with the number: " + currentCar.CarNr.ToString() + " failed!", ClsGlobal.COMPONENT_CARS);
                            }
                        }
                        
                    }
                    else
                    {
                        string question = ClsGlobal.cLanguage.Read("frmCarDetails_msgQuestionSaveCarData");
                        DialogResult result = MessageBox.Show(question, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if(result==DialogResult.Yes)
                        {
                            if (currentCar.Save(ClsGlobal.cConfig.ConnectionString))
                            {
                                txtCarNr.Text = currentCar.CarNr.ToString();
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarDetails_msgSaveSuccessfully"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ClsLog.Instance.LOG_1("frmCarDetails::Save()::New car with the number: " + currentCar.CarNr.ToString() + " successfully saved.", ClsGlobal.COMPONENT_CARS);

                                // Uses the Updated state here too, so subscribers cannot tell an
                                // insert from an update by the state alone.
                                ClsObjectEventArgs e_Event = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "New car data saved", currentCar);
                                FireCarChanged(e_Event);
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarDetails_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ClsLog.Instance.LOG_1("frmCarDetails::Save()::Save of new car with the number: " + currentCar.CarNr.ToString() + " failed!", ClsGlobal.COMPONENT_CARS);
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Any exception during collection or storage, e.g. a combo box with no selected
                // item, is shown with its message and fully logged; no partial rollback of
                // currentCar takes place.
                MessageBox.Show("frmcarDetails::cmdSave_Click()::An error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmcarDetails::cmdSave_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }            
        }

        /// <summary>
        /// Returns the parsed value only when ClsUtil.IsNumeric accepts the text and the number is
        /// above zero; otherwise 0. Example: "150" gives 150, while "-5", "0" and "abc" all give 0.
        /// </summary>
        private double GetDoubleValue(string text)
        {
            double val = 0;
            ClsUtil util = new ClsUtil();
            if(util.IsNumeric(text))
            {
                // double.Parse uses the current culture, so IsNumeric and this call must agree on
                // the decimal separator for a value to get through.
                double d_temp = double.Parse(text);
                if (d_temp > 0)
                    val = d_temp;
            }

            return val;
        }

        /// <summary>
        /// Picking a date replaces the " " blank marker with "dd.MM.yyyy", which is what the save
        /// step checks to decide that the date is set. Each ValueChanged handler below does the
        /// same for its own picker.
        /// </summary>
        private void txtNextYearService_ValueChanged(object sender, EventArgs e)
        {
            txtNextYearService.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            txtNextYearService.CustomFormat = "dd.MM.yyyy";
        }

        private void txtNextKlimaService_ValueChanged(object sender, EventArgs e)
        {
            txtNextKlimaService.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            txtNextKlimaService.CustomFormat = "dd.MM.yyyy";
        }

        private void txtFirstTimeAllowance_ValueChanged(object sender, EventArgs e)
        {
            txtFirstTimeAllowance.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            txtFirstTimeAllowance.CustomFormat = "dd.MM.yyyy";
        }

        private void txtAllowedDate_ValueChanged(object sender, EventArgs e)
        {
            txtAllowedDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            txtAllowedDate.CustomFormat = "dd.MM.yyyy";
        }

        private void txtNextBatteryService_ValueChanged(object sender, EventArgs e)
        {
            txtNextBatteryService.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            txtNextBatteryService.CustomFormat = "dd.MM.yyyy";
        }

        /// <summary>
        /// Closing discards anything not yet saved; no confirmation is asked.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// On leaving the kW box its value is converted into the PS box with ClsUtil.KwToPs. The PS
        /// box is written only when the text differs, so an unchanged value is not rewritten.
        /// </summary>
        private void txtEnginePowerKw_Leave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            if (util.IsNumeric(txtEnginePowerKw.Text))
            {
                double d_temp = util.KwToPs(double.Parse(txtEnginePowerKw.Text));
                // The comparison uses double.ToString with the current culture, the same format
                // that is written, so an equal result leaves the box untouched.
                if(!d_temp.ToString().Equals(txtEnginePowerPs.Text))
                {
                    txtEnginePowerPs.Text = d_temp.ToString();
                }
            }
        }

        /// <summary>
        /// The reverse conversion from PS to kW; because both run only on Leave, editing one box
        /// never starts an endless update loop with the other.
        /// </summary>
        private void txtEnginePowerPs_Leave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            if (util.IsNumeric(txtEnginePowerPs.Text))
            {
                double d_temp = util.PsToKw(double.Parse(txtEnginePowerPs.Text));
                if (!d_temp.ToString().Equals(txtEnginePowerKw.Text))
                {
                    txtEnginePowerKw.Text = d_temp.ToString();
                }
            }
        }

        /// <summary>
        /// Rebuilds currentCar.Customer from the chosen entry's number and loads that customer's
        /// delivery addresses, then calls SetCustomer to refresh the text boxes. An entry with
        /// number 0 or less becomes an empty ClsCustomer instead.
        /// </summary>
        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is used directly, so this handler expects a real selection when
            // it fires.
            currentCar.Customer = (ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag;
            if (currentCar.Customer.CustomerNr > 0)
            {
                // The combo item's own object is not kept; a new ClsCustomer is built from its
                // number, so changes made to it do not reach the object stored in the item's Tag.
                currentCar.Customer = new ClsCustomer(currentCar.Customer.CustomerNr, "");
                currentCar.Customer.GetListOfDeliveryAddresses(currentCar.Customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
            }
            else
            {
                currentCar.Customer = new ClsCustomer();
            }

            SetCustomer();
        }

        /// <summary>
        /// Opens the manufacturer dialog modally with this button disabled while it is shown. The
        /// DataChanged subscription reloads the manufacturer combo box whenever the dialog reports
        /// changes.
        /// </summary>
        private void cmdManufacturerTradeMark_Click(object sender, EventArgs e)
        {
            try
            {
                cmdManufacturerTradeMark.Enabled = false;
                frmManufacturerTradeMark frmManufacturerTradeMark = new frmManufacturerTradeMark();
                frmManufacturerTradeMark.DataChanged += OnScreenManufacturerTradeMarkIsClosed;
                // ShowDialog blocks until the dialog closes, so the button is enabled again only
                // afterwards; if an exception is raised it is only logged.
                frmManufacturerTradeMark.ShowDialog();
                cmdManufacturerTradeMark.Enabled = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCarDetails::cmdManufacturerTradeMark_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }
        }

        private void OnScreenManufacturerTradeMarkIsClosed(object sender, EventArgs e)
        {
            LoadManufacturerTradeMarkToComboBox();
        }

        /// <summary>
        /// Same pattern for masts, but this dialog also gets this form as Owner; the mast combo box
        /// is reloaded through OnScreenMastDataChanged.
        /// </summary>
        private void cmdMast_Click(object sender, EventArgs e)
        {
            try
            {
                cmdMast.Enabled = false;
                frmCarMast frmCarMast = new frmCarMast();
                frmCarMast.Owner = this;
                frmCarMast.DataChanged += OnScreenMastDataChanged;
                frmCarMast.ShowDialog();
                cmdMast.Enabled = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCarDetails::cmdMast_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }

        }

        private void OnScreenMastDataChanged(object sender, EventArgs e)
        {
            LoadMastsToComboBox();
        }

        /// <summary>
        /// Same pattern for cabins, with this form as Owner and the cabin combo box reloaded
        /// through OnScreenCabinDataChanged.
        /// </summary>
        private void cmdCabin_Click(object sender, EventArgs e)
        {
            try
            {
                cmdCabin.Enabled = false;
                frmCarCabin frmCarCabin = new frmCarCabin();
                frmCarCabin.Owner = this;
                frmCarCabin.DataChanged += OnScreenCabinDataChanged;
                frmCarCabin.ShowDialog();
                cmdCabin.Enabled = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCarDetails::cmdCabin_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }
        }

        private void OnScreenCabinDataChanged(object sender, EventArgs e)
        {
            LoadCabinsToComboBox();
        }

        private void txtNextPickerlDate_ValueChanged(object sender, EventArgs e)
        {
            txtNextPickerlDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            txtNextPickerlDate.CustomFormat = "dd.MM.yyyy";
        }

        private void txtNextAuDate_ValueChanged(object sender, EventArgs e)
        {
            txtNextAuDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            txtNextAuDate.CustomFormat = "dd.MM.yyyy";
        }

        private void txtLastLaermarmzertifikatCheck_ValueChanged(object sender, EventArgs e)
        {
            txtLastLaermarmzertifikatCheck.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            txtLastLaermarmzertifikatCheck.CustomFormat = "dd.MM.yyyy";
        }

        private void txtLastTachoCheck_ValueChanged(object sender, EventArgs e)
        {
            txtLastTachoCheck.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            txtLastTachoCheck.CustomFormat = "dd.MM.yyyy";
        }

        private void txtBaujahr_ValueChanged(object sender, EventArgs e)
        {
            txtBaujahr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            txtBaujahr.CustomFormat = "dd.MM.yyyy";
        }

        /// <summary>
        /// Upper-cases each typed letter before it reaches the box. Only keystrokes pass through
        /// KeyPress, so text pasted in or set by code is not converted here.
        /// </summary>
        private void txtRegistrationNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            //convert to uppercase
            if (Char.IsLower(e.KeyChar))
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
        }

        /// <summary>
        /// Same upper-casing for the identification number; it does not change the length that
        /// CheckData tests.
        /// </summary>
        private void txtIdentificationNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            //convert to uppercase
            if (Char.IsLower(e.KeyChar))
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
        }

        /// <summary>
        /// With service contract text present, shows a menu under the button to choose between the
        /// car data report and the contract report; otherwise previews the car data report at once.
        /// </summary>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            if(txtServiceContractText.Text.Length>0)
            {
                Button cmd_sender = (Button)sender;
                // The point (0, button height) is the button's lower-left corner in client
                // coordinates; PointToScreen turns it into screen coordinates, which the context
                // menu expects.
                Point p_Point = new Point(0, cmd_sender.Height);
                p_Point = cmd_sender.PointToScreen(p_Point);
                contextMenuServiceContract.Show(p_Point);
            }
            else
            {
                bool preview = true;
                CreateReport(preview);
            }
        }

        private void toolStripCarData_Click(object sender, EventArgs e)
        {
            try
            {
                // cmdPreview is disabled while the report runs, so a second click cannot start
                // another preview; if an exception is raised it is only logged.
                cmdPreview.Enabled = false;

                bool preview = true;
                CreateReport(preview);

                cmdPreview.Enabled = true;
            }
            catch(Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCarDetails::toolStripCarData_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }
        }

        private void toolStripServiceContract_Click(object sender, EventArgs e)
        {
            try
            {
                cmdPreview.Enabled = false;

                bool preview = true;
                // The second argument passed to CreateReportServiceContract is false here.
                CreateReportServiceContract(preview, false);

                cmdPreview.Enabled = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCarDetails::toolStripServiceContract_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Looks up the car details report file under the configured reports path and shows a
        /// warning if it does not exist. Otherwise it fills the report with currentCar and ten
        /// empty table rows, then previews or prints it.
        /// </summary>
        private void CreateReport(bool preview)
        {
            try
            {
                HandleCarDetailsReport carDetailReport = new HandleCarDetailsReport(LL);
                string str_ReportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_KFZ_DETAILS);

                if (File.Exists(str_ReportFile))
                {
                    carDetailReport.PreviewLimitation = false;

                    // SetReportData sets ShowReportHeading, but the preview and print branches
                    // below set it again, so the value chosen there is the one the report uses.
                    SetReportData(carDetailReport, str_ReportFile);

                    List<CarDetailsTableItem> items = new List<CarDetailsTableItem>();

                    CarDetailsTableItem tableItem = new CarDetailsTableItem();

                    // Ten rows with Pos "1" to "10" and no other content are passed, giving the
                    // report a fixed number of numbered lines.
                    for (int i = 1; i <= 10; i++)
                    {
                        tableItem = new CarDetailsTableItem();
                        tableItem.Pos = i.ToString();
                        items.Add(tableItem);
                    }

                    bool b_Bounding;

                    // Preview runs with bounding false and print with bounding true, and
                    // ShowReportHeading is given the matching flag so the heading choice can
                    // differ between screen and paper.
                    if (preview)
                    {
                        b_Bounding = false;
                        carDetailReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                    }
                    else
                    {
                        b_Bounding = true;
                        carDetailReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);
                    }

                    // Designer false runs the report itself rather than opening the layout
                    // designer.
                    carDetailReport.Designer = false;

                    carDetailReport.Preview = preview;
                    carDetailReport.CreateReport(items, b_Bounding);
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarDetails_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCarDetails::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Hands the report its file, today's date, the heading flag and currentCar. CreateReport
        /// calls this before it chooses preview or print settings.
        /// </summary>
        private void SetReportData(HandleCarDetailsReport carDetailReport, string reportFile)
        {
            try
            {
                carDetailReport.AbsReportFile = reportFile;
                carDetailReport.ReportCreationDate = DateTime.Today;
                // The heading is shown only when pre-printed forms are not in use, since those
                // forms already carry a heading.
                carDetailReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                carDetailReport.CarData = currentCar;
            }
            catch(Exception ex)
            {
                MessageBox.Show("frmCarDetails::SetReportData()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::SetReportData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }
        }
    }
}

/*
 * Fills the car-details form from the shared `currentCar` object and handles the buttons and menu
 * items for picking, creating and editing the car's customer. Two fill paths exist.
 * `ShowExistingCarData` copies the stored values, matches each lookup combo box to the car's value
 * and loads the service contract from the database. `ShowNewCarData` copies the same fields but
 * resets combos, notes and the service contract to defaults. Both paths need the combo boxes
 * already filled with `ClsComboBoxItem` entries before they run. The customer handlers open other
 * screens and then refresh the customer combo or `currentCar.Customer`, calling `SetCustomer`
 * after the customer object is replaced.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Registrierkasse;

namespace Calmeto
{
	public partial class frmCarDetails : AlgoForm
    {
        /// <summary>
        /// Copies every field of a stored car into the controls and selects the matching lookup
        /// entries. It then replaces `currentCar.ServiceContract` with one loaded by car number
        /// from the configured connection string. Any exception stops the fill where it happened,
        /// shows a message box and writes the error log; fields set before the failure keep their
        /// new values.
        /// </summary>
        private void ShowExistingCarData()
        {
            try
            {
                txtCarNr.Text = currentCar.CarNr.ToString();
                // Unlike the new-car path, the customer number is written even when it is zero or
                // negative.
                txtCustomerNr.Text = currentCar.Customer.CustomerNr.ToString();
                txtAddress.Text = currentCar.Customer.Address;
                txtPhoneMobile.Text = currentCar.Customer.PhoneMobile;
                txtPhonePrivate.Text = currentCar.Customer.PhonePrivate;
                // `DateTime.MinValue` is the "no date stored" marker. For unset dates the picker's
                // format, custom format and value are left as they were, and only set dates are
                // switched to the short format.
                if (!currentCar.AllowedDate.Equals(DateTime.MinValue))
                {
                    // The same three steps repeat for every date picker: set the format, set the
                    // custom format string, then assign the value.
                    txtAllowedDate.Format = DateTimePickerFormat.Short;
                    txtAllowedDate.CustomFormat = "dd.MM.yyyy";
                    txtAllowedDate.Value = currentCar.AllowedDate;
                }
                if (!currentCar.NextPickerlDate.Equals(DateTime.MinValue))
                {
                    txtNextPickerlDate.Format = DateTimePickerFormat.Short;
                    txtNextPickerlDate.CustomFormat = "dd.MM.yyyy";
                    txtNextPickerlDate.Value = currentCar.NextPickerlDate;
                }
                if (!currentCar.NextAuDate.Equals(DateTime.MinValue))
                {
                    txtNextAuDate.Format = DateTimePickerFormat.Short;
                    txtNextAuDate.CustomFormat = "dd.MM.yyyy";
                    txtNextAuDate.Value = currentCar.NextAuDate;
                }
                if (!currentCar.LastLaermzertifikatCheck.Equals(DateTime.MinValue))
                {
                    txtLastLaermarmzertifikatCheck.Format = DateTimePickerFormat.Short;
                    txtLastLaermarmzertifikatCheck.CustomFormat = "dd.MM.yyyy";
                    txtLastLaermarmzertifikatCheck.Value = currentCar.LastLaermzertifikatCheck;
                }
                if (!currentCar.LastTachoCheck.Equals(DateTime.MinValue))
                {
                    txtLastTachoCheck.Format = DateTimePickerFormat.Short;
                    txtLastTachoCheck.CustomFormat = "dd.MM.yyyy";
                    txtLastTachoCheck.Value = currentCar.LastTachoCheck;
                }
                if (!currentCar.Baujahr.Equals(DateTime.MinValue))
                {
                    txtBaujahr.Format = DateTimePickerFormat.Short;
                    txtBaujahr.CustomFormat = "dd.MM.yyyy";
                    txtBaujahr.Value = currentCar.Baujahr;
                }
                if (!currentCar.NextBatteryService.Equals(DateTime.MinValue))
                {
                    txtNextBatteryService.Format = DateTimePickerFormat.Short;
                    txtNextBatteryService.CustomFormat = "dd.MM.yyyy";
                    txtNextBatteryService.Value = currentCar.NextBatteryService;
                }
                // String properties go straight into the text boxes, while numeric ones below are
                // written only when greater than zero, so a zero value leaves its box as it was.
                txtBatteryElectricalVoltage.Text = currentCar.BatteryElectricalVoltage;
                txtBatteryElectricityPower.Text = currentCar.BatteryElectricityPower;
                txtBatteryType.Text = currentCar.BatteryType;
                // A CO2 value of 0 or less is treated as "not entered" and the box is not touched.
                if (currentCar.CO2Emission > 0)
                    txtCo2Emission_g_km.Text = currentCar.CO2Emission.ToString();
                txtColorNr.Text = currentCar.ColorNr;
                txtColorOfCar.Text = currentCar.ColorOfCar;
                if (currentCar.EmptyWeight > 0)
                    txtEmptyWeight.Text = currentCar.EmptyWeight.ToString();
                txtEnclosureTyre.Text = currentCar.EnclosureTyre;
                txtEngineIdentificationNr.Text = currentCar.EngineIdentificationNr;
                // The PS value is written only inside the kW check, so a car with PS set but kW at
                // 0 shows neither; the new-car path checks the two separately.
                if (currentCar.EnginePowerKw > 0)
                {
                    txtEnginePowerKw.Text = currentCar.EnginePowerKw.ToString();
                    txtEnginePowerPs.Text = currentCar.EnginePowerPs.ToString();
                }
                if (!currentCar.FirstTimeAllowance.Equals(DateTime.MinValue))
                {
                    txtFirstTimeAllowance.Format = DateTimePickerFormat.Short;
                    txtFirstTimeAllowance.CustomFormat = "dd.MM.yyyy";
                    txtFirstTimeAllowance.Value = currentCar.FirstTimeAllowance;
                }
                if (currentCar.GrossWeight > 0)
                    txtGrossWeight.Text = currentCar.GrossWeight.ToString();
                txtIdentificationNr.Text = currentCar.IdentificationNr;
                txtKeyNr.Text = currentCar.KeyNr;
                if (currentCar.CarKilometresMileage > 0)
                    txtKilometresMileage.Text = currentCar.CarKilometresMileage.ToString();
                txtKindOfCar.Text = currentCar.KindOfCar;
                txtKindOfSticker.Text = currentCar.KindOfSticker;
                if (currentCar.MaximumSpeed > 0)
                    txtMaximumSpeed.Text = currentCar.MaximumSpeed.ToString();
                txtNationalerCode.Text = currentCar.NationalCode;
                if (!currentCar.NextKlimaService.Equals(DateTime.MinValue))
                {
                    txtNextKlimaService.Format = DateTimePickerFormat.Short;
                    txtNextKlimaService.CustomFormat = "dd.MM.yyyy";
                    txtNextKlimaService.Value = currentCar.NextKlimaService;
                }
                if (!currentCar.NextYearService.Equals(DateTime.MinValue))
                {
                    txtNextYearService.Format = DateTimePickerFormat.Short;
                    txtNextYearService.CustomFormat = "dd.MM.yyyy";
                    txtNextYearService.Value = currentCar.NextYearService;
                }
                txtPlace.Text = currentCar.Customer.Place;
                txtRadioCode.Text = currentCar.RadioCode;
                txtRegistrationNumber.Text = currentCar.CarRegistrationNumber;
                if (currentCar.CountOfAvailableSeats > 0)
                    txtSeatsAvailable.Text = currentCar.CountOfAvailableSeats.ToString();
                txtSecurityCode.Text = currentCar.SecurityCode;
                if (currentCar.SweptVolume > 0)
                    txtSweptVolume.Text = currentCar.SweptVolume.ToString();
                if (currentCar.TotalFuelConsumption > 0)
                    txtTotalFuelConsumption.Text = currentCar.TotalFuelConsumption.ToString();
                txtTradeName.Text = currentCar.TradeName;
                if (currentCar.Truebungszahl > 0)
                    txtTruebungszahl.Text = currentCar.Truebungszahl.ToString();
                txtTypeOfCar.Text = currentCar.TypeOfCar;
                txtTyreDimension.Text = currentCar.TyreDimension;
                txtTyreStockRemoval.Text = currentCar.TyreStockRemoval;
                txtZip.Text = currentCar.Customer.Zip;
                // Runs after the customer text fields are filled, so whatever `SetCustomer` does
                // sees the address fields already in place.
                SetCustomer();
                
                // `found` is reused by each of the lookup-matching loops below and reset to false
                // before each one.
                bool found = false;
                // Wraps the car's stored gear-unit value so its `GearUnit` text can be compared
                // with the text held in each combo item's Tag.
                GearUnitObject currentGearUnit = new GearUnitObject(currentCar.KindOfGearUnit);
                // The `!found` term in the condition ends the loop after the first match.
                for (int i = 0; i < cmbKindOfGearUnit.Items.Count && !found; i++)
                {
                    // Each combo item must be a `ClsComboBoxItem` whose Tag is a `GearUnitObject`;
                    // any other item makes the cast throw, and the outer catch reports it.
                    GearUnitObject gearUnit = new GearUnitObject((GearUnitObject)((ClsComboBoxItem)cmbKindOfGearUnit.Items[i]).Tag);
                    if (currentGearUnit.GearUnit.Equals(gearUnit.GearUnit))
                    {
                        // The selection is made with `FindStringExact` on the display text, not
                        // with `i`, so it picks the first item whose text equals the gear-unit
                        // string, ignoring case.
                        cmbKindOfGearUnit.SelectedIndex = cmbKindOfGearUnit.FindStringExact(currentGearUnit.GearUnit);
                        found = true;
                        // `continue` only ends this pass; the loop then stops because `found` is
                        // true.
                        continue;
                    }
                }
                // If no item matched, the first item is selected instead, provided the list is not
                // empty.
                if (!found)
                {
                    if (cmbKindOfGearUnit.Items.Count > 0)
                        cmbKindOfGearUnit.SelectedIndex = 0;
                }

                found = false;
                // Same match-then-fallback pattern as the gear unit, comparing the `TradeMark`
                // text of the car's value with each item's Tag.
                ManufacturerTradeMark currentTradeMark = new ManufacturerTradeMark(currentCar.ManufacturerTradeMark);
                for (int i = 0; i < cmbManufacturerTradeMark.Items.Count && !found; i++)
                {
                    ManufacturerTradeMark tradeMark = new ManufacturerTradeMark((ManufacturerTradeMark)((ClsComboBoxItem)cmbManufacturerTradeMark.Items[i]).Tag);
                    if (currentTradeMark.TradeMark.Equals(tradeMark.TradeMark))
                    {
                        cmbManufacturerTradeMark.SelectedIndex = cmbManufacturerTradeMark.FindStringExact(currentTradeMark.TradeMark);
                        found = true;
                        continue;
                    }
                }
                if (!found)
                {
                    if (cmbManufacturerTradeMark.Items.Count > 0)
                        cmbManufacturerTradeMark.SelectedIndex = 0;
                }

                found = false;
                // Same pattern for the type of drive, comparing `TypeOfDrive` strings.
                TypeOfDriveObject currentTypeOfDrive = new TypeOfDriveObject(currentCar.TypeOfDrive);
                for (int i = 0; i < cmbTypeOfDrive.Items.Count && !found; i++)
                {
                    TypeOfDriveObject typeOfDrive = new TypeOfDriveObject((TypeOfDriveObject)((ClsComboBoxItem)cmbTypeOfDrive.Items[i]).Tag);
                    if (currentTypeOfDrive.TypeOfDrive.Equals(typeOfDrive.TypeOfDrive))
                    {
                        cmbTypeOfDrive.SelectedIndex = cmbTypeOfDrive.FindStringExact(currentTypeOfDrive.TypeOfDrive);
                        found = true;
                        continue;
                    }
                }
                if (!found)
                {
                    if (cmbTypeOfDrive.Items.Count > 0)
                        cmbTypeOfDrive.SelectedIndex = 0;
                }

                txtNotice.Text = currentCar.Notice;
                txtNotice_2.Text = currentCar.Notice_2;
                // Location, stapler id, mast and cabin are filled only when the stacker feature is
                // switched on in the configuration; otherwise those controls are not touched.
                if (ClsGlobal.cConfig.StackerKfzActivated)
                {
                    txtCarLocation.Text = currentCar.CarLocation;
                    txtStaplerId.Text = currentCar.StaplerId;

                    found = false;
                    // Mast matching follows the same loop, comparing `Mast` strings with a
                    // fallback to the first item.
                    CarMast currentMast = new CarMast(currentCar.Mast);
                    for (int i = 0; i < cmbMast.Items.Count && !found; i++)
                    {
                        CarMast mast = new CarMast((CarMast)((ClsComboBoxItem)cmbMast.Items[i]).Tag);
                        if (currentMast.Mast.Equals(mast.Mast))
                        {
                            cmbMast.SelectedIndex = cmbMast.FindStringExact(currentMast.Mast);
                            found = true;
                            continue;
                        }
                    }
                    if (!found)
                    {
                        if (cmbMast.Items.Count > 0)
                            cmbMast.SelectedIndex = 0;
                    }

                    found = false;
                    // Cabin matching follows the same loop, comparing `Cabin` strings.
                    CarCabin currentCabin = new CarCabin(currentCar.Cabin);
                    for (int i = 0; i < cmbCabin.Items.Count && !found; i++)
                    {
                        CarCabin cabin = new CarCabin((CarCabin)((ClsComboBoxItem)cmbCabin.Items[i]).Tag);
                        if (currentCabin.Cabin.Equals(cabin.Cabin))
                        {
                            cmbCabin.SelectedIndex = cmbCabin.FindStringExact(currentCabin.Cabin);
                            found = true;
                            continue;
                        }
                    }
                    if (!found)
                    {
                        if (cmbCabin.Items.Count > 0)
                            cmbCabin.SelectedIndex = 0;
                    }
                }

                // Replaces any contract already on the car with one built from the car number and
                // connection string, so the screen always shows what that constructor loads.
                currentCar.ServiceContract = new CarServiceContract(currentCar.CarNr, ClsGlobal.cConfig.ConnectionString);

                // These assignments are unconditional, unlike the car dates; a contract date
                // outside the picker's allowed range would throw and end the fill through the
                // outer catch.
                txtStartDate.Value = currentCar.ServiceContract.StartDate;
                txtEndDate.Value = currentCar.ServiceContract.EndDate;
                // Only non-empty contract text is loaded, so an empty text leaves the rich text
                // box as it was.
                if (currentCar.ServiceContract.ContractText != "")
                {
                    try
                    {
                        // `RichTextBox.Rtf` throws `ArgumentException` on text that is not valid
                        // RTF. The empty catch ignores that, leaving the box unchanged while the
                        // rest of the contract still loads.
                        txtServiceContractText.Rtf = currentCar.ServiceContract.ContractText;
                    }
                    catch (Exception) { }
                }

                // `N2` gives two decimals with group separators in the current culture, e.g.
                // 1234.5 becomes "1,234.50" under en-US or "1.234,50" under de-DE.
                txtServiceGrossKosten.Text = string.Format("{0:N2}", currentCar.ServiceContract.ServiceGrossKosten);
                txtServicekleinKosten.Text = string.Format("{0:N2}", currentCar.ServiceContract.ServiceKleinKosten);

                // Linked product numbers of 0 or less count as "no product", so their boxes are
                // left as they were; the names are always written.
                if (currentCar.ServiceContract.LinkedProductNrSmallService > 0)
                    txtLinkedProductNrSmallService.Text = currentCar.ServiceContract.LinkedProductNrSmallService.ToString();
                txtLinkedProductNameSmallService.Text = currentCar.ServiceContract.LinkedProductNameSmallService;
                if (currentCar.ServiceContract.LinkedProductNrBigService > 0)
                    txtLinkedProductNrBigService.Text = currentCar.ServiceContract.LinkedProductNrBigService.ToString();
                txtLinkedProductNameBigService.Text = currentCar.ServiceContract.LinkedProductNameBigService;
            }
            catch (Exception ex)
            {
                // The message box shows only the exception message, while the full exception text
                // goes to the error log under the cars component.
                MessageBox.Show("frmCarDetails::ShowExistingCarData()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::ShowExistingCarData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Prepares the form for a car not yet stored: car fields are copied like the stored-car
        /// path, but combos, notes and stacker fields are reset. A fresh service contract is built
        /// in memory, starting today and ending one year later, with zero costs and no text. No
        /// database is read here.
        /// </summary>
        private void ShowNewCarData()
        {
            try
            {
                txtCarNr.Text = currentCar.CarNr.ToString();
                // A new car may have no customer yet, so the customer number is shown only when it
                // is positive.
                if (currentCar.Customer.CustomerNr > 0)
                    txtCustomerNr.Text = currentCar.Customer.CustomerNr.ToString();
                txtAddress.Text = currentCar.Customer.Address;
                txtPhoneMobile.Text = currentCar.Customer.PhoneMobile;
                txtPhonePrivate.Text = currentCar.Customer.PhonePrivate;
                if (!currentCar.AllowedDate.Equals(DateTime.MinValue))
                {
                    txtAllowedDate.Format = DateTimePickerFormat.Short;
                    txtAllowedDate.CustomFormat = "dd.MM.yyyy";
                    txtAllowedDate.Value = currentCar.AllowedDate;
                }
                if (!currentCar.NextPickerlDate.Equals(DateTime.MinValue))
                {
                    txtNextPickerlDate.Format = DateTimePickerFormat.Short;
                    txtNextPickerlDate.CustomFormat = "dd.MM.yyyy";
                    txtNextPickerlDate.Value = currentCar.NextPickerlDate;
                }
                if (!currentCar.NextAuDate.Equals(DateTime.MinValue))
                {
                    txtNextAuDate.Format = DateTimePickerFormat.Short;
                    txtNextAuDate.CustomFormat = "dd.MM.yyyy";
                    txtNextAuDate.Value = currentCar.NextAuDate;
                }
                if (!currentCar.LastLaermzertifikatCheck.Equals(DateTime.MinValue))
                {
                    txtLastLaermarmzertifikatCheck.Format = DateTimePickerFormat.Short;
                    txtLastLaermarmzertifikatCheck.CustomFormat = "dd.MM.yyyy";
                    txtLastLaermarmzertifikatCheck.Value = currentCar.LastLaermzertifikatCheck;
                }
                if (!currentCar.LastTachoCheck.Equals(DateTime.MinValue))
                {
                    txtLastTachoCheck.Format = DateTimePickerFormat.Short;
                    txtLastTachoCheck.CustomFormat = "dd.MM.yyyy";
                    txtLastTachoCheck.Value = currentCar.LastTachoCheck;
                }
                if (!currentCar.Baujahr.Equals(DateTime.MinValue))
                {
                    txtBaujahr.Format = DateTimePickerFormat.Short;
                    txtBaujahr.CustomFormat = "dd.MM.yyyy";
                    txtBaujahr.Value = currentCar.Baujahr;
                }
                if (!currentCar.NextBatteryService.Equals(DateTime.MinValue))
                {
                    txtNextBatteryService.Format = DateTimePickerFormat.Short;
                    txtNextBatteryService.CustomFormat = "dd.MM.yyyy";
                    txtNextBatteryService.Value = currentCar.NextBatteryService;
                }
                txtBatteryElectricalVoltage.Text = currentCar.BatteryElectricalVoltage;
                txtBatteryElectricityPower.Text = currentCar.BatteryElectricityPower;
                txtBatteryType.Text = currentCar.BatteryType;
                if (currentCar.CO2Emission > 0)
                    txtCo2Emission_g_km.Text = currentCar.CO2Emission.ToString();
                txtColorNr.Text = currentCar.ColorNr;
                txtColorOfCar.Text = currentCar.ColorOfCar;
                if (currentCar.EmptyWeight > 0)
                    txtEmptyWeight.Text = currentCar.EmptyWeight.ToString();
                txtEnclosureTyre.Text = currentCar.EnclosureTyre;
                txtEngineIdentificationNr.Text = currentCar.EngineIdentificationNr;
                // Here kW and PS are checked and written independently, so either can appear
                // without the other.
                if (currentCar.EnginePowerKw > 0)
                    txtEnginePowerKw.Text = currentCar.EnginePowerKw.ToString();
                if (currentCar.EnginePowerPs > 0)
                    txtEnginePowerPs.Text = currentCar.EnginePowerPs.ToString();
                if (!currentCar.FirstTimeAllowance.Equals(DateTime.MinValue))
                {
                    txtFirstTimeAllowance.Format = DateTimePickerFormat.Short;
                    txtFirstTimeAllowance.CustomFormat = "dd.MM.yyyy";
                    txtFirstTimeAllowance.Value = currentCar.FirstTimeAllowance;
                }
                if (currentCar.GrossWeight > 0)
                    txtGrossWeight.Text = currentCar.GrossWeight.ToString();
                txtIdentificationNr.Text = currentCar.IdentificationNr;
                txtKeyNr.Text = currentCar.KeyNr;
                if (currentCar.CarKilometresMileage > 0)
                    txtKilometresMileage.Text = currentCar.CarKilometresMileage.ToString();
                txtKindOfCar.Text = currentCar.KindOfCar;
                txtKindOfSticker.Text = currentCar.KindOfSticker;
                if (currentCar.MaximumSpeed > 0)
                    txtMaximumSpeed.Text = currentCar.MaximumSpeed.ToString();
                txtNationalerCode.Text = currentCar.NationalCode;
                if (!currentCar.NextKlimaService.Equals(DateTime.MinValue))
                {
                    txtNextKlimaService.Format = DateTimePickerFormat.Short;
                    txtNextKlimaService.CustomFormat = "dd.MM.yyyy";
                    txtNextKlimaService.Value = currentCar.NextKlimaService;
                }
                if (!currentCar.NextYearService.Equals(DateTime.MinValue))
                {
                    txtNextYearService.Format = DateTimePickerFormat.Short;
                    txtNextYearService.CustomFormat = "dd.MM.yyyy";
                    txtNextYearService.Value = currentCar.NextYearService;
                }
                txtPlace.Text = currentCar.Customer.Place;
                txtRadioCode.Text = currentCar.RadioCode;
                txtRegistrationNumber.Text = currentCar.CarRegistrationNumber;
                if (currentCar.CountOfAvailableSeats > 0)
                    txtSeatsAvailable.Text = currentCar.CountOfAvailableSeats.ToString();
                txtSecurityCode.Text = currentCar.SecurityCode;
                if (currentCar.SweptVolume > 0)
                    txtSweptVolume.Text = currentCar.SweptVolume.ToString();
                if (currentCar.TotalFuelConsumption > 0)
                    txtTotalFuelConsumption.Text = currentCar.TotalFuelConsumption.ToString();
                txtTradeName.Text = currentCar.TradeName;
                if (currentCar.Truebungszahl > 0)
                    txtTruebungszahl.Text = currentCar.Truebungszahl.ToString();
                txtTypeOfCar.Text = currentCar.TypeOfCar;
                txtTyreDimension.Text = currentCar.TyreDimension;
                txtTyreStockRemoval.Text = currentCar.TyreStockRemoval;
                txtZip.Text = currentCar.Customer.Zip;

                // All lookups, including the customer combo, fall back to their first entry, since
                // a new car has no stored choices to match.
                if (cmbCustomer.Items.Count > 0)
                    cmbCustomer.SelectedIndex = 0;

                if (cmbKindOfGearUnit.Items.Count > 0)
                    cmbKindOfGearUnit.SelectedIndex = 0;

                if (cmbManufacturerTradeMark.Items.Count > 0)
                    cmbManufacturerTradeMark.SelectedIndex = 0;

                if (cmbTypeOfDrive.Items.Count > 0)
                    cmbTypeOfDrive.SelectedIndex = 0;

                // Notes are cleared rather than copied from `currentCar`.
                txtNotice.Text = "";
                txtNotice_2.Text = "";
                if (ClsGlobal.cConfig.StackerKfzActivated)
                {
                    txtCarLocation.Text = "";
                    txtStaplerId.Text = "";
                    if (cmbMast.Items.Count > 0)
                        cmbMast.SelectedIndex = 0;
                    if (cmbCabin.Items.Count > 0)
                        cmbCabin.SelectedIndex = 0;
                }

                // Replaces whatever contract the car held with a fresh object whose defaults are
                // set explicitly below; nothing is loaded by car number.
                currentCar.ServiceContract = new CarServiceContract();
                currentCar.ServiceContract.StartDate = DateTime.Today;
                // `AddYears(1)` keeps day and month, except that 29 February becomes 28 February
                // in a non-leap year.
                currentCar.ServiceContract.EndDate = DateTime.Today.AddYears(1);
                currentCar.ServiceContract.ContractText = "";
                currentCar.ServiceContract.ServiceGrossKosten = 0;
                currentCar.ServiceContract.ServiceKleinKosten = 0;

                txtStartDate.Value = currentCar.ServiceContract.StartDate;
                txtEndDate.Value = currentCar.ServiceContract.EndDate;
                txtServiceGrossKosten.Text = string.Format("{0:N2}", currentCar.ServiceContract.ServiceGrossKosten);
                txtServicekleinKosten.Text = string.Format("{0:N2}", currentCar.ServiceContract.ServiceKleinKosten);

                // Whether these numbers appear depends on the defaults of the parameterless
                // `CarServiceContract` constructor, because the lines above do not set them.
                if (currentCar.ServiceContract.LinkedProductNrSmallService > 0)
                    txtLinkedProductNrSmallService.Text = currentCar.ServiceContract.LinkedProductNrSmallService.ToString();
                // Product names are blanked regardless of the contract's values.
                txtLinkedProductNameSmallService.Text = "";
                if (currentCar.ServiceContract.LinkedProductNrBigService > 0)
                    txtLinkedProductNrBigService.Text = currentCar.ServiceContract.LinkedProductNrBigService.ToString();
                txtLinkedProductNameBigService.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCarDetails::ShowNewCarData()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::ShowNewCarData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Opens the customer context menu directly under the clicked button, so the handler works
        /// for any Button it is attached to.
        /// </summary>
        private void cmdCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                Button button = (Button)sender;
                // In client coordinates (0, Height) is the button's bottom-left corner. For a
                // 23-pixel-high button that is (0, 23), which `PointToScreen` then turns into
                // screen coordinates for the menu.
                Point ptLowerLeft = new Point(0, button.Height);
                ptLowerLeft = button.PointToScreen(ptLowerLeft);
                contextMenuCustomerFunctions.Show(ptLowerLeft);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCarDetails::cmdCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Opens the new-customer screen as a modal dialog and keeps the customer button disabled
        /// while it is open.
        /// </summary>
        private void menuItemOpenScreenNewCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                cmdCustomer.Enabled = false;

                frmCustomerData newCustomerScreen = new frmCustomerData();
                newCustomerScreen.Owner = this;
                // When the customer screen reports it has closed, the customer combo box is
                // reloaded so a newly created customer can be chosen.
                newCustomerScreen.ScreenCustomerDataIsClosed += this.OnScreenCustomerDataIsClosed;
                // `ShowDialog` blocks until the dialog closes, so the button is enabled again only
                // afterwards.
                newCustomerScreen.ShowDialog();

                cmdCustomer.Enabled = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCarDetails::menuItemOpenScreenNewCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Opens the customer screen for the car's current customer once a combo entry past the
        /// first one is selected.
        /// </summary>
        private void menuItemOpenScreenEditCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Index 0 is excluded; it is the entry the new-car path selects by default.
                if (cmbCustomer.Items.Count > 0 && cmbCustomer.SelectedIndex > 0)
                {
                    // The customer edited is `currentCar.Customer`, not the object behind the
                    // combo entry, so the two must already agree.
                    ClsCustomer customer = currentCar.Customer;
                    // A missing customer or a number below 1 cannot be edited; the failure is
                    // logged and a localized message is shown instead.
                    if (customer == null || (customer.CustomerNr < 1))
                    {
                        ClsLog.Instance.LOG_ERR("frmCustomerData::menuItemOpenScreenEditCustomer_Click():: edit of customer can not be started. Selected customer can not be intepretated!", ClsGlobal.COMPONENT_CARS);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarDetails_msgEditCustomerFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Bill count, business volume and delivery addresses are fetched by
                        // customer number before the object is passed to the customer screen.
                        customer.SetCountOfBillsAndBusinessVolume(customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                        customer.GetListOfDeliveryAddresses(customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                        ShowScreenCustomerData(customer);
                    }
                }
                // The wait cursor is restored both here and in the catch block, so an error does
                // not leave it stuck.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmCarDetails::menuItemOpenScreenEditCustomer_Click()::Error is occured! The customer can not be edited.\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::menuItemOpenScreenEditCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Reloads the customer combo box each time the customer screen reports it has closed.
        /// </summary>
        void OnScreenCustomerDataIsClosed(object sender, EventArgs e)
        {
            LoadCustomersToComboBox();
        }
        
        /// <summary>
        /// Opens the customer search as a modal dialog; a customer chosen there arrives through
        /// `ChoosedCustomer` while the dialog is still open.
        /// </summary>
        private void cmdSearchCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSearchCustomer.Enabled = false;
                frmSearchCustomer searchScreen = new frmSearchCustomer();
                searchScreen.Owner = this;
                // A new handler is attached on each click, to a new search screen each time.
                searchScreen.ChoosedCustomer += new EventHandler<ClsObjectEventArgs>(SetSearchedCustomerToComboBox);
                searchScreen.ShowDialog();

                cmdSearchCustomer.Enabled = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmCarDetails::cmdSearchCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Receives the customer chosen in the search screen and makes it the car's customer.
        /// </summary>
        private void SetSearchedCustomerToComboBox(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    // Only `ShowForUpdate` is acted on; any other state is ignored with no log
                    // entry.
                    switch (e.StateInfo)
                    {
                        case ClsGlobal.ObjectEventState.ShowForUpdate:             // search a customer to show details for edit
                            {
                                try
                                {
                                    ClsCustomer foundCustomer = (ClsCustomer)e.Object;
                                    // Delivery addresses are loaded before the customer is
                                    // assigned. If this throws, the inner empty catch skips the
                                    // assignment and the car keeps its previous customer.
                                    foundCustomer.GetListOfDeliveryAddresses(foundCustomer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                                    currentCar.Customer = foundCustomer;
                                    // `SetCustomer` is called after `currentCar.Customer` is
                                    // replaced, so it works with the newly chosen customer.
                                    SetCustomer();
                                }
                                catch (Exception) { }
                            }
                            break;
                    }
                }
                else
                {
                    // A null object is treated as a programming error: it is logged, not shown to
                    // the user.
                    ClsLog.Instance.LOG_ERR("frmCarDetails::SetSearchedCustomerToComboBox()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_CARS);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCarDetails::SetSearchedCustomerToComboBox()::Error: Display of searched customer in the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::SetSearchedCustomerToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Shows the customer screen for `selectedCustomer`. It looks first for an open
        /// `frmCustomerData` and branches on whether one exists. In both branches
        /// `OnCustomerDataChanged` is attached to the form that ends up in `pfrmCustomerData`.
        /// </summary>
        private void ShowScreenCustomerData(ClsCustomer selectedCustomer)
        {
            try
            {
                frmCustomerData pfrmCustomerData = null;
                
                // look for an already opened customer screen
                foreach (Form frm in Application.OpenForms)
                {
                    // found the opened form
                    if (frm is frmCustomerData)
                    {
                        // The loop does not break, so if several customer screens are open the
                        // last one in `Application.OpenForms` is used.
                        pfrmCustomerData = (frmCustomerData)frm;
                    }
                }

                // the form is opened the first time
                if (pfrmCustomerData == null)
                {
                    // Set the customer object
                    if (selectedCustomer != null)
                    {
                        // The customer is passed through the constructor. The form is then shown
                        // non-modally with `Show`, so this method returns at once.
                        pfrmCustomerData = new frmCustomerData(selectedCustomer);
                    }
                    
                    // Catch the event, if the customer data are changed
                    pfrmCustomerData.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(OnCustomerDataChanged);
                    
                    // show the screen
                    pfrmCustomerData.Show();
                }
                else
                {
                    // Set the customer object
                    if (selectedCustomer != null)
                    {
                        // With a customer given, this branch also builds a new form, replacing the
                        // reference to the open one found above.
                        pfrmCustomerData = new frmCustomerData(selectedCustomer);
                    }
                    
                    // Catch the event, if the customer data are changed
                    pfrmCustomerData.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(OnCustomerDataChanged);
                    
                    // activate the screen
                    pfrmCustomerData.Activate();
                    // `Activate` and `BringToFront` put the referenced form on top, and it is then
                    // maximized.
                    pfrmCustomerData.BringToFront();
                    pfrmCustomerData.WindowState = FormWindowState.Maximized;
                }
            }
            catch (Exception ex)
            {
                // Errors here are both shown and logged, like in the data-filling methods, unlike
                // the button handlers above, which only log.
                MessageBox.Show("frmCarDetails::ShowScreenCustomerData()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::ShowScreenCustomerData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }
        }
    }
}

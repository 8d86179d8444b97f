/*
 * Rearranges the car details screen at runtime by moving label and editor pairs between the two
 * layout tables, algoLayoutTableMain and algoLayoutTable1, and picks how the current car is shown.
 * ChangeFieldPositionsInScreen handles one pair at a time. For each pair it adds the label and
 * editor to the target table, gives each a cell, widens the editor over two columns, and then
 * takes the pair out of the other table. At the end it drops the tpExtended page from tabCarData.
 * HandleCarData reads the shared currentCar field and calls either ShowExistingCarData or
 * ShowNewCarData. Both methods catch any exception, show it in an error box and log it under the
 * cars component, so the caller never sees it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmCarDetails : AlgoForm
    {

        /// <summary>
        /// Cell coordinates are (column, row). Main table pairs go to columns 0/1 or 4/5, and
        /// algoLayoutTable1 pairs go to 0/1 or 5/6. When changing a block, check that its row is
        /// not already used by another pair in the same table, because nothing here compares one
        /// SetCellPosition call against another.
        /// </summary>
        private void ChangeFieldPositionsInScreen()
        {
            // One try covers every step. An exception part way through leaves the pairs moved so
            // far in their new places, and leaves the rest, including the tab removal, undone.
            try
            {
                // Registration number goes to row 13 of the main table, with the label in column 0
                // and the text box starting at column 1.
                algoLayoutTableMain.Controls.Add(lblRegistrationNumber);
                algoLayoutTableMain.Controls.Add(txtRegistrationNumber);
                algoLayoutTableMain.SetCellPosition(lblRegistrationNumber, new TableLayoutPanelCellPosition(0, 13));
                algoLayoutTableMain.SetCellPosition(txtRegistrationNumber, new TableLayoutPanelCellPosition(1, 13));
                // A span of 2 lets the text box fill columns 1 and 2. Every editor below repeats
                // this pattern, so inputs line up wider than their labels.
                algoLayoutTableMain.SetColumnSpan(txtRegistrationNumber, 2);
                algoLayoutTable1.Controls.Remove(lblRegistrationNumber);
                algoLayoutTable1.Controls.Remove(txtRegistrationNumber);

                // Here the pair moves the other way: next battery service goes from the main table
                // into algoLayoutTable1 at row 6, and its removal from the main table follows just
                // below.
                algoLayoutTable1.Controls.Add(lblNextBatteryService);
                algoLayoutTable1.Controls.Add(txtNextBatteryService);
                algoLayoutTable1.SetCellPosition(lblNextBatteryService, new TableLayoutPanelCellPosition(0, 6));
                algoLayoutTable1.SetCellPosition(txtNextBatteryService, new TableLayoutPanelCellPosition(1, 6));
                algoLayoutTable1.SetColumnSpan(txtNextBatteryService, 2);

                algoLayoutTableMain.Controls.Remove(lblNextBatteryService);
                algoLayoutTableMain.Controls.Remove(txtNextBatteryService);
                // Main table rows 13 to 16 are filled in turn by registration number, next klima
                // service, next AU date and first time allowance, so these four end up stacked
                // under one another.
                algoLayoutTableMain.Controls.Add(lblNextKlimaService);
                algoLayoutTableMain.Controls.Add(txtNextKlimaService);
                algoLayoutTableMain.SetCellPosition(lblNextKlimaService, new TableLayoutPanelCellPosition(0, 14));
                algoLayoutTableMain.SetCellPosition(txtNextKlimaService, new TableLayoutPanelCellPosition(1, 14));
                algoLayoutTableMain.SetColumnSpan(txtNextKlimaService, 2);
                algoLayoutTable1.Controls.Remove(lblNextKlimaService);
                algoLayoutTable1.Controls.Remove(txtNextKlimaService);

                algoLayoutTableMain.Controls.Add(lblNextAuDate);
                algoLayoutTableMain.Controls.Add(txtNextAuDate);
                algoLayoutTableMain.SetCellPosition(lblNextAuDate, new TableLayoutPanelCellPosition(0, 15));
                algoLayoutTableMain.SetCellPosition(txtNextAuDate, new TableLayoutPanelCellPosition(1, 15));
                algoLayoutTableMain.SetColumnSpan(txtNextAuDate, 2);
                algoLayoutTable1.Controls.Remove(lblNextAuDate);
                algoLayoutTable1.Controls.Remove(txtNextAuDate);

                algoLayoutTableMain.Controls.Add(lblFirstTimeAllowance);
                algoLayoutTableMain.Controls.Add(txtFirstTimeAllowance);
                algoLayoutTableMain.SetCellPosition(lblFirstTimeAllowance, new TableLayoutPanelCellPosition(0, 16));
                algoLayoutTableMain.SetCellPosition(txtFirstTimeAllowance, new TableLayoutPanelCellPosition(1, 16));
                algoLayoutTableMain.SetColumnSpan(txtFirstTimeAllowance, 2);
                algoLayoutTable1.Controls.Remove(lblFirstTimeAllowance);
                algoLayoutTable1.Controls.Remove(txtFirstTimeAllowance);

                // Kilometres mileage is not added or removed, only given a new cell in
                // algoLayoutTable1 (column 5, row 4). It heads the right-hand stack that runs down
                // rows 4 to 15 of that table.
                algoLayoutTable1.SetCellPosition(lblKilometresMileage, new TableLayoutPanelCellPosition(5, 4));
                algoLayoutTable1.SetCellPosition(txtKilometresMileage, new TableLayoutPanelCellPosition(6, 4));
                algoLayoutTable1.SetColumnSpan(txtKilometresMileage, 2);

                // Gear unit uses a combo box instead of a text box, but it follows the same add,
                // place, span and remove steps.
                algoLayoutTable1.Controls.Add(lblKindOfGearUnit);
                algoLayoutTable1.Controls.Add(cmbKindOfGearUnit);
                algoLayoutTable1.SetCellPosition(lblKindOfGearUnit, new TableLayoutPanelCellPosition(5, 5));
                algoLayoutTable1.SetCellPosition(cmbKindOfGearUnit, new TableLayoutPanelCellPosition(6, 5));
                algoLayoutTable1.SetColumnSpan(cmbKindOfGearUnit, 2);
                algoLayoutTableMain.Controls.Remove(lblKindOfGearUnit);
                algoLayoutTableMain.Controls.Remove(cmbKindOfGearUnit);

                algoLayoutTable1.Controls.Add(lblColorOfCar);
                algoLayoutTable1.Controls.Add(txtColorOfCar);
                algoLayoutTable1.SetCellPosition(lblColorOfCar, new TableLayoutPanelCellPosition(5, 6));
                algoLayoutTable1.SetCellPosition(txtColorOfCar, new TableLayoutPanelCellPosition(6, 6));
                algoLayoutTable1.SetColumnSpan(txtColorOfCar, 2);
                algoLayoutTableMain.Controls.Remove(lblColorOfCar);
                algoLayoutTableMain.Controls.Remove(txtColorOfCar);

                algoLayoutTable1.Controls.Add(lblTyreDimension);
                algoLayoutTable1.Controls.Add(txtTyreDimension);
                algoLayoutTable1.SetCellPosition(lblTyreDimension, new TableLayoutPanelCellPosition(5, 7));
                algoLayoutTable1.SetCellPosition(txtTyreDimension, new TableLayoutPanelCellPosition(6, 7));
                algoLayoutTable1.SetColumnSpan(txtTyreDimension, 2);
                algoLayoutTableMain.Controls.Remove(lblTyreDimension);
                algoLayoutTableMain.Controls.Remove(txtTyreDimension);

                // Allowed date goes to row 1 of the main table, above the group in rows 13 to 16,
                // rather than being appended to that group.
                algoLayoutTableMain.Controls.Add(lblAllowedDate);
                algoLayoutTableMain.Controls.Add(txtAllowedDate);
                algoLayoutTableMain.SetCellPosition(lblAllowedDate, new TableLayoutPanelCellPosition(0, 1));
                algoLayoutTableMain.SetCellPosition(txtAllowedDate, new TableLayoutPanelCellPosition(1, 1));
                algoLayoutTableMain.SetColumnSpan(txtAllowedDate, 2);
                algoLayoutTable1.Controls.Remove(lblAllowedDate);
                algoLayoutTable1.Controls.Remove(txtAllowedDate);

                // Nationaler code and, next, engine power go to the right-hand side of the main
                // table, at rows 5 and 12. The label is in column 4 and the editor spans columns 5
                // and 6.
                algoLayoutTableMain.Controls.Add(lblNationalerCode);
                algoLayoutTableMain.Controls.Add(txtNationalerCode);
                algoLayoutTableMain.SetCellPosition(lblNationalerCode, new TableLayoutPanelCellPosition(4, 5));
                algoLayoutTableMain.SetCellPosition(txtNationalerCode, new TableLayoutPanelCellPosition(5, 5));
                algoLayoutTableMain.SetColumnSpan(txtNationalerCode, 2);
                algoLayoutTable1.Controls.Remove(lblNationalerCode);
                algoLayoutTable1.Controls.Remove(txtNationalerCode);

                algoLayoutTableMain.Controls.Add(lblEnginePowerPs);
                algoLayoutTableMain.Controls.Add(txtEnginePowerPs);
                algoLayoutTableMain.SetCellPosition(lblEnginePowerPs, new TableLayoutPanelCellPosition(4, 12));
                algoLayoutTableMain.SetCellPosition(txtEnginePowerPs, new TableLayoutPanelCellPosition(5, 12));
                algoLayoutTableMain.SetColumnSpan(txtEnginePowerPs, 2);
                algoLayoutTable1.Controls.Remove(lblEnginePowerPs);
                algoLayoutTable1.Controls.Remove(txtEnginePowerPs);

                algoLayoutTable1.Controls.Add(lblKindOfCar);
                algoLayoutTable1.Controls.Add(txtKindOfCar);
                algoLayoutTable1.SetCellPosition(lblKindOfCar, new TableLayoutPanelCellPosition(5, 8));
                algoLayoutTable1.SetCellPosition(txtKindOfCar, new TableLayoutPanelCellPosition(6, 8));
                algoLayoutTable1.SetColumnSpan(txtKindOfCar, 2);
                algoLayoutTableMain.Controls.Remove(lblKindOfCar);
                algoLayoutTableMain.Controls.Remove(txtKindOfCar);

                // Swept volume, Baujahr, car location and stapler id stay in algoLayoutTable1 and
                // are only given rows 9 to 12 of the right-hand stack, with no Add or Remove.
                algoLayoutTable1.SetCellPosition(lblSweptVolume, new TableLayoutPanelCellPosition(5, 9));
                algoLayoutTable1.SetCellPosition(txtSweptVolume, new TableLayoutPanelCellPosition(6, 9));
                algoLayoutTable1.SetColumnSpan(txtSweptVolume, 2);
                algoLayoutTable1.SetCellPosition(lblBaujahr, new TableLayoutPanelCellPosition(5, 10));
                algoLayoutTable1.SetCellPosition(txtBaujahr, new TableLayoutPanelCellPosition(6, 10));
                algoLayoutTable1.SetColumnSpan(txtBaujahr, 2);
                algoLayoutTable1.SetCellPosition(lblCarLocation, new TableLayoutPanelCellPosition(5, 11));
                algoLayoutTable1.SetCellPosition(txtCarLocation, new TableLayoutPanelCellPosition(6, 11));
                algoLayoutTable1.SetColumnSpan(txtCarLocation, 2);
                algoLayoutTable1.SetCellPosition(lblStaplerId, new TableLayoutPanelCellPosition(5, 12));
                algoLayoutTable1.SetCellPosition(txtStaplerId, new TableLayoutPanelCellPosition(6, 12));
                algoLayoutTable1.SetColumnSpan(txtStaplerId, 2);
                // Mast and cabin each have a combo box and a cmd control, and both controls of
                // each pair are given the same cell and span, at rows 13 and 14.
                algoLayoutTable1.SetCellPosition(lblMast, new TableLayoutPanelCellPosition(5, 13));
                algoLayoutTable1.SetCellPosition(cmbMast, new TableLayoutPanelCellPosition(6, 13));
                algoLayoutTable1.SetColumnSpan(cmbMast, 2);
                algoLayoutTable1.SetCellPosition(cmdMast, new TableLayoutPanelCellPosition(6, 13));
                algoLayoutTable1.SetColumnSpan(cmdMast, 2);
                algoLayoutTable1.SetCellPosition(lblCabin, new TableLayoutPanelCellPosition(5, 14));
                algoLayoutTable1.SetCellPosition(cmbCabin, new TableLayoutPanelCellPosition(6, 14));
                algoLayoutTable1.SetColumnSpan(cmbCabin, 2);
                algoLayoutTable1.SetCellPosition(cmdCabin, new TableLayoutPanelCellPosition(6, 14));
                algoLayoutTable1.SetColumnSpan(cmdCabin, 2);

                // Last Laermarmzertifikat check and last tacho check fill rows 0 and 2 on the
                // right side of the main table, from column 4 to column 6.
                algoLayoutTableMain.Controls.Add(lblLastLaermarmzertifikatCheck);
                algoLayoutTableMain.Controls.Add(txtLastLaermarmzertifikatCheck);
                algoLayoutTableMain.SetCellPosition(lblLastLaermarmzertifikatCheck, new TableLayoutPanelCellPosition(4, 0));
                algoLayoutTableMain.SetCellPosition(txtLastLaermarmzertifikatCheck, new TableLayoutPanelCellPosition(5, 0));
                algoLayoutTableMain.SetColumnSpan(txtLastLaermarmzertifikatCheck, 2);
                algoLayoutTable1.Controls.Remove(lblLastLaermarmzertifikatCheck);
                algoLayoutTable1.Controls.Remove(txtLastLaermarmzertifikatCheck);

                algoLayoutTableMain.Controls.Add(lblLastTachoCheck);
                algoLayoutTableMain.Controls.Add(txtLastTachoCheck);
                algoLayoutTableMain.SetCellPosition(lblLastTachoCheck, new TableLayoutPanelCellPosition(4, 2));
                algoLayoutTableMain.SetCellPosition(txtLastTachoCheck, new TableLayoutPanelCellPosition(5, 2));
                algoLayoutTableMain.SetColumnSpan(txtLastTachoCheck, 2);
                algoLayoutTable1.Controls.Remove(lblLastTachoCheck);
                algoLayoutTable1.Controls.Remove(txtLastTachoCheck);

                // Battery power and voltage move into rows 15 and 16 on the left of
                // algoLayoutTable1, and battery type takes row 15 on the right. The three battery
                // fields therefore end up together at the bottom of that table.
                algoLayoutTable1.Controls.Add(lblBatteryElectricityPower);
                algoLayoutTable1.Controls.Add(txtBatteryElectricityPower);
                algoLayoutTable1.SetCellPosition(lblBatteryElectricityPower, new TableLayoutPanelCellPosition(0, 15));
                algoLayoutTable1.SetCellPosition(txtBatteryElectricityPower, new TableLayoutPanelCellPosition(1, 15));
                algoLayoutTable1.SetColumnSpan(txtBatteryElectricityPower, 2);
                algoLayoutTableMain.Controls.Remove(lblBatteryElectricityPower);
                algoLayoutTableMain.Controls.Remove(txtBatteryElectricityPower);

                algoLayoutTable1.Controls.Add(lblBatteryElectricalVoltage);
                algoLayoutTable1.Controls.Add(txtBatteryElectricalVoltage);
                algoLayoutTable1.SetCellPosition(lblBatteryElectricalVoltage, new TableLayoutPanelCellPosition(0, 16));
                algoLayoutTable1.SetCellPosition(txtBatteryElectricalVoltage, new TableLayoutPanelCellPosition(1, 16));
                algoLayoutTable1.SetColumnSpan(txtBatteryElectricalVoltage, 2);
                algoLayoutTableMain.Controls.Remove(lblBatteryElectricalVoltage);
                algoLayoutTableMain.Controls.Remove(txtBatteryElectricalVoltage);

                algoLayoutTable1.Controls.Add(lblBatteryType);
                algoLayoutTable1.Controls.Add(txtBatteryType);
                algoLayoutTable1.SetCellPosition(lblBatteryType, new TableLayoutPanelCellPosition(5, 15));
                algoLayoutTable1.SetCellPosition(txtBatteryType, new TableLayoutPanelCellPosition(6, 15));
                algoLayoutTable1.SetColumnSpan(txtBatteryType, 2);
                algoLayoutTableMain.Controls.Remove(lblBatteryType);
                algoLayoutTableMain.Controls.Remove(txtBatteryType);

                // Remove detaches the page from tabCarData without disposing it, so it and any
                // controls still on it are no longer shown.
                tabCarData.TabPages.Remove(tpExtended);
            }
            catch (Exception ex)
            {
                // The box names the method and points the user to verlog.log. The full exception
                // text goes only into the log call below.
                MessageBox.Show("frmCarDetails::ChangeFieldPositionsInScreen()::See verlog.log for more details.\n" + ex.Message,
                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // ClsGlobal.ExpToString formats the exception for the log entry, which is filed
                // under the cars component.
                ClsLog.Instance.LOG_ERR("frmCarDetails::ChangeFieldPositionsInScreen():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }

        }

        /// <summary>
        /// Chooses the display path from currentCar. A positive CarNr means an existing car.
        /// Otherwise, a customer with a positive number and a non-empty name also counts as
        /// existing, and anything else is shown as a new car.
        /// </summary>
        private void HandleCarData()
        {
            try
            {
                // The null test comes before CarNr because && skips the right side when currentCar
                // is null. For example, CarNr 17 goes straight to ShowExistingCarData.
                if (currentCar != null && currentCar.CarNr > 0)
                {
                    ShowExistingCarData();
                }
                else
                {
                    // This branch is reached when currentCar is null or CarNr is 0 or less. For
                    // example, CarNr 0 with CustomerNr 5 and a non-empty name goes to
                    // ShowExistingCarData, while CustomerNr 5 with an empty name, or CustomerNr 0,
                    // goes to ShowNewCarData.
                    if (currentCar.Customer.CustomerNr > 0 && currentCar.Customer.CustomerName.Length > 0)
                        ShowExistingCarData();
                    else
                        ShowNewCarData();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the checks or from either Show method ends here. The caller
                // gets no exception, so this error box and the log entry below are the only signs
                // of the failure.
                MessageBox.Show("frmCarDetails::HandleCarData()::Error is occured!\n" +
                                    "See verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::HandleCarData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CARS);
            }
        }
    }
}

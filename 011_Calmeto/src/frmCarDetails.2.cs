/*
 * Fills four drop-down lists of the car details form: cabins from a database query using the
 * configured connection string, text offer templates from the global configuration, and drive
 * types and gear units from newly constructed list objects. Each loader clears its combo box and
 * then adds an entry with empty text wrapping a new blank object, so index 0 stands for "no
 * choice" and real entries start at index 1. Every item is a ClsComboBoxItem that pairs display
 * text with its source object. Errors are caught inside each loader, shown to the user and logged
 * under the cars component, so they never reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmCarDetails : AlgoForm
    {
        #region Comboboxen befuellen
        private void LoadCabinsToComboBox()
        {
            try
            {
                this.cmbCabin.FormattingEnabled = false;
                // Repainting is suspended from here until EndUpdate, so the box is not redrawn
                // once for each added cabin.
                this.cmbCabin.BeginUpdate();
                this.cmbCabin.Items.Clear();
                // This blank first entry lets the user leave the cabin empty.
                this.cmbCabin.Items.Add(new ClsComboBoxItem("", new CarCabin()));
                //load the cabins and save them in the list
                CarCabin cabins = new CarCabin();
                // The cabins are read again from the database on every call, so calling this again
                // picks up changed rows.
                List<CarCabin> allcabins = cabins.GetAllCarCabins(ClsGlobal.cConfig.ConnectionString);
                // With no cabins, the box holds only the blank entry.
                if (allcabins.Count >= 1)
                {
                    CarCabin row = new CarCabin();
                    for (int i = 0; i < allcabins.Count; i++)
                    {
                        // The CarCabin created just above is only a starting value and is replaced
                        // by each element here.
                        row = allcabins[i];
                        // The Cabin property is shown, and the whole CarCabin object is kept in
                        // the item so the selected record can be read back later.
                        this.cmbCabin.Items.Add(new ClsComboBoxItem(row.Cabin, row));
                    }
                }// allcabins.Count >= 1

                this.cmbCabin.EndUpdate();

            }
            catch (Exception exp)
            {
                // The user sees only the short message, while the full exception text goes to the
                // log on the next line; the exception is swallowed so the form keeps running.
                MessageBox.Show("frmCarDetails::LoadCabinsToComboBox()::Error: Load of cabins to the ComboBox failed!" + "\n" + "See verlog.log for more details." + "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::LoadCAbinsToComboBox():" + "\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Unlike the other loaders, this one does not call BeginUpdate or EndUpdate, so the box
        /// may redraw as each item is added.
        /// </summary>
        private void LoadTextTemplatesToComboBox()
        {
            try
            {
                this.cmbChooseTextTemplate.Items.Clear();
                this.cmbChooseTextTemplate.Items.Add(new ClsComboBoxItem("", new TextOfferTemplate()));
                //load the text templates and add them to the list
                TextOfferTemplate templ = new TextOfferTemplate();
                // The templates come from configuration already held in memory, not from a new
                // database query.
                if (ClsGlobal.cConfig.TextOfferTemplateList.Count >= 1)
                {
                    foreach (TextOfferTemplate textTempl in ClsGlobal.cConfig.TextOfferTemplateList)
                    {
                        // The display text is the template's ToString result, not a single
                        // property.
                        this.cmbChooseTextTemplate.Items.Add(new ClsComboBoxItem(textTempl.ToString(), textTempl));
                    }
                }

            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCarDetails::LoadTextTemplatesToComboBox()::Error: Load of text templates to the ComboBox failed!" + "\n" + "See verlog.log for more details." + "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::LoadTextTemplatesToComboBox():" + "\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        private void LoadTypeOfDriveToComboBox()
        {
            try
            {
                this.cmbTypeOfDrive.FormattingEnabled = false;
                this.cmbTypeOfDrive.BeginUpdate();
                this.cmbTypeOfDrive.Items.Clear();
                // The blank entry at index 0 lets the drive type stay unset.
                this.cmbTypeOfDrive.Items.Add(new ClsComboBoxItem("", new TypeOfDriveObject()));
                //load the typeOfDrives and save them in the list
                TypeOfDriveList typeOfDrives = new TypeOfDriveList();
                // The drive types come from a new TypeOfDriveList, and no connection string is
                // passed in.
                List<TypeOfDriveObject> allTypeOfDrives = typeOfDrives.AllTypeOfDrives;
                if (allTypeOfDrives.Count >= 1)
                {
                    TypeOfDriveObject row = new TypeOfDriveObject();
                    for (int i = 0; i < allTypeOfDrives.Count; i++)
                    {
                        row = allTypeOfDrives[i];
                        // Each entry shows the TypeOfDrive text and keeps the TypeOfDriveObject
                        // itself for later lookup.
                        this.cmbTypeOfDrive.Items.Add(new ClsComboBoxItem(row.TypeOfDrive, row));
                    }
                }// allTypeOfDrives.Count >= 1

                this.cmbTypeOfDrive.EndUpdate();

            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCarDetails::LoadTypeOfDriveToComboBox()::Error: Load of customers to the ComboBox failed!" + "\n" + "See verlog.log for more details." + "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::LoadTypeOfDriveToComboBox():" + "\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }

        }

        private void LoadKindOfGearUnitToComboBox()
        {
            try
            {
                this.cmbKindOfGearUnit.FormattingEnabled = false;
                this.cmbKindOfGearUnit.BeginUpdate();
                this.cmbKindOfGearUnit.Items.Clear();
                this.cmbKindOfGearUnit.Items.Add(new ClsComboBoxItem("", new GearUnitObject()));
                //load the gearunits and save them in the list
                GearUnitList gearUnits = new GearUnitList();
                // The gear units come from a new GearUnitList, in the same way as the drive types.
                List<GearUnitObject> allGearUnits = gearUnits.AllGearUnits;
                if (allGearUnits.Count >= 1)
                {
                    GearUnitObject row = new GearUnitObject();
                    for (int i = 0; i < allGearUnits.Count; i++)
                    {
                        row = allGearUnits[i];
                        // The GearUnit text is shown, and the GearUnitObject is kept in the item.
                        this.cmbKindOfGearUnit.Items.Add(new ClsComboBoxItem(row.GearUnit, row));
                    }
                }// allGearUnits.Count >= 1

                this.cmbKindOfGearUnit.EndUpdate();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCarDetails::LoadKindOfGearUnitToComboBox()::Error: Load of customers to the ComboBox failed!" + "\n" + "See verlog.log for more details." + "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::LoadKindOfGearUnitToComboBox():" + "\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }

        }

        #endregion
    }
}

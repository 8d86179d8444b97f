using System;
using System.Drawing;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using BrightIdeasSoftware;
using com.combit.ListLabel23.Constants;
using com.combit.ListLabel23.ListLabelInterop;

namespace Calmeto
{
    /// <summary>
    /// The representation class for the form with delivery note details
    /// </summary>
    public partial class frmDeliveryNoteDetails : AlgoForm
    {
        #region Misc methods
        /// <summary>
        /// Sets the messages to the algo masked boxes
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                //Check if this method is called from another thread as the main thread
                if (this.InvokeRequired)
                {
                    // Control members may only be touched on the UI thread. The call is marshalled
                    // there, and this invocation stops.
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                    return;
                }

                ClsLog.Instance.LOG_3("frmDeliveryNoteDetails::SetTextsAlgoMaskedBox()::Set texts to the algo masked boxes...", ClsGlobal.COMPONENT_DELIVERY_NOTE);

                // The cursor is reset in the catch block as well, so an error does not leave the
                // wait cursor showing.
                Cursor = Cursors.WaitCursor;

                ClsGlobal.SetAlgoMaskedBoxMessages(this);

                Cursor = Cursors.Default;

            }
            catch (Exception exp)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmDeliveryNoteDetails::SetTextsAlgoMaskedBox()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Allows to load the system text of the screen in the selected language
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                //Check if this method is called from another thread as the main thread
                //Invoke the delegate if it is like that
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts));
                    return;
                }

                ClsLog.Instance.LOG_3("frmDeliveryNoteDetails::SetTexts()::Set texts to the screen...", ClsGlobal.COMPONENT_DELIVERY_NOTE);

                // Keys are built from the form name plus an underscore, for example
                // "frmDeliveryNoteDetails_" followed by the control name.
                ClsGlobal.SetTextsRecursively(this, this.Name + "_");

                editierenToolStripMenuItem.Text = ClsGlobal.cLanguage.Read("generally_msg_menu_item_edit");
                // This is the text ObjectListView shows when the position list has no rows.
                lvDeliveryNoteRows.EmptyListMsg = ClsGlobal.cLanguage.Read(this.Name + "_msgNoEntriesAvailable");

                menuItemOpenScreenNewProduct.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewProduct");
                menuItemOpenScreenEditProduct.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditProduct");
                menuItemOpenScreenEditProductData.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditProductData");
                menuItemOpenScreenNewCustomer.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewCustomer");
                menuItemOpenScreenEditCustomer.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCustomer");
                menuItemOpenScreenCustomerEditor.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCustomerData");
                menuItemOpenScreenNewCar.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewCar");
                menuItemOpenScreenEditCar.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCar");

                //Set the tool tipps for the buttons
                ToolTip Buttontip = new ToolTip();
                // A new ToolTip is created on every call, so calling SetTexts again after a
                // language change attaches another set of tips.
                Buttontip.IsBalloon = true;
                Buttontip.InitialDelay = 1000;
                Buttontip.ShowAlways = false;
                Buttontip.UseFading = true;
                Buttontip.ToolTipIcon = ToolTipIcon.Info;
                Buttontip.SetToolTip(cmdSave, ClsGlobal.cLanguage.Read(this.Name + "_toolTippSaveDocument"));
                Buttontip.SetToolTip(cmdCreatePdf, ClsGlobal.cLanguage.Read(this.Name + "_toolTippCreatePdfDocument"));
                Buttontip.SetToolTip(cmdSendMail, ClsGlobal.cLanguage.Read(this.Name + "_toolTippSendMailDocument"));
                Buttontip.SetToolTip(cmdPreview, ClsGlobal.cLanguage.Read(this.Name + "_toolTippPreviewDocument"));
                Buttontip.SetToolTip(cmdPrint, ClsGlobal.cLanguage.Read(this.Name + "_toolTippPrintDocument"));
                Buttontip.SetToolTip(cmdNewPosition, ClsGlobal.cLanguage.Read(this.Name + "_toolTippCreateNewPositionDocument"));
                Buttontip.SetToolTip(cmdChangePosition, ClsGlobal.cLanguage.Read(this.Name + "_toolTippChangePositionDocument"));
                Buttontip.SetToolTip(cmdDeletePosition, ClsGlobal.cLanguage.Read(this.Name + "_toolTippDeletePositionDocument"));
                Buttontip.SetToolTip(cmdChangeDeliveryNoteNr, ClsGlobal.cLanguage.Read(this.Name + "_toolTippChangeDeliveryNoteNr"));
                Buttontip.SetToolTip(cmdSearchEmployee, ClsGlobal.cLanguage.Read(this.Name + "_toolTippSearchEmployee"));
                Buttontip.SetToolTip(cmdSearchCustomer, ClsGlobal.cLanguage.Read(this.Name + "_toolTippSearchCustomer"));
                Buttontip.SetToolTip(cmdCustomer, ClsGlobal.cLanguage.Read("generally_toolTippContextMenuCustomerFunctions"));
                Buttontip.SetToolTip(cmdSearchProduct, ClsGlobal.cLanguage.Read(this.Name + "_toolTippSearchProduct"));
                Buttontip.SetToolTip(cmdProducts, ClsGlobal.cLanguage.Read("generally_toolTippContextMenuProductFunctions"));
                Buttontip.SetToolTip(cmdUnits, ClsGlobal.cLanguage.Read(this.Name + "_toolTippUnits"));
                Buttontip.SetToolTip(cmdChooseTextBlock, ClsGlobal.cLanguage.Read(this.Name + "_toolTippChooseTextBlock"));
                Buttontip.SetToolTip(cmdSearchChoosedDeliveryAddress, ClsGlobal.cLanguage.Read(this.Name + "_toolTippSearchDeliveryAddress"));
                Buttontip.SetToolTip(cmdShowChoosedDeliveryAddress, ClsGlobal.cLanguage.Read(this.Name + "_toolTippEditDeliveryAddress"));
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmDeliveryNoteDetails::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + exp.Message,
                                 "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Loads the content of all combo boxes
        /// </summary>
        private async Task LoadContensOfComboBoxes()
        {
            try
            {
                //Check if this method is called from another thread as the main thread
                //Invoke the delegate if it is like that
                if (this.InvokeRequired)
                {
                    // The loaders below run one after another, in order: customers, employees,
                    // products, units.
                    this.Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes));
                    return;
                }

                ClsLog.Instance.LOG_3("frmDeliveryNoteDetails::LoadContensOfComboBoxes()::The content of the combo boxes will be loaded...", ClsGlobal.COMPONENT_DELIVERY_NOTE);

                // Each step waits for the previous one. An exception in any step ends the
                // remaining loads and shows one message.
                await LoadCustomersToComboBoxAsync();
                await LoadEmployeesToComboBoxAsync();
                await LoadProductsToComboBoxAsync();
                await LoadProductUnitsToComboBoxAsync();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmDeliveryNoteDetails::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" +
                                 exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Loads customer to the combo box asynchronously
        /// </summary>
        private async Task LoadCustomersToComboBoxAsync()
        {
            // The worker thread only calls LoadCustomersToComboBox, which marshals itself back to
            // the UI thread with Invoke. The query and the filling then run there.
            await Task.Run(() => { LoadCustomersToComboBox(); });
        }


        /// <summary>
        /// Loads customers to the comboBox CustomerName
        /// </summary>
        private void LoadCustomersToComboBox()
        {
            try
            {
                //Check if this method is called from another thread as the main thread
                //Invoke the delegate if it is like that
                if (this.InvokeRequired)
                {
                    this.Invoke(new LoadContensOfCustomersComboBoxDelegate(LoadCustomersToComboBox));
                    return;
                }

                // BeginUpdate holds back repainting while the list is rebuilt, and EndUpdate shows
                // the result in one repaint.
                cmbCustomer.FormattingEnabled = false;
                cmbCustomer.BeginUpdate();
                cmbCustomer.Items.Clear();

                //Add an empty item to combo box
                cmbCustomer.Items.Add(new ClsComboBoxItem("", new ClsCustomer()));

                List<ClsCustomer> lstCustomers = new List<ClsCustomer>();
                // GetAllCustomers is called with both flags false. An empty result leaves only the
                // blank entry.
                lstCustomers = new ClsCustomer().GetAllCustomers(ClsGlobal.cConfig.ConnectionString, false, false);

                //get the customers from the database and add them to the combo box collection
                if (lstCustomers.Count >= 1)
                {
                    foreach (ClsCustomer item in lstCustomers)
                    {
                        cmbCustomer.Items.Add(new ClsComboBoxItem(item.ToString(), item));
                    }
                }

                cmbCustomer.EndUpdate();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmDeliveryNoteDetails::LoadCustomersToComboBox()::Error: Load of customers to the ComboBox failed!\nSee verlog.log for more details.\n" +
                                 exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::LoadCustomersToComboBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Loads employees to the combo box asynchronously
        /// </summary>
        private async Task LoadEmployeesToComboBoxAsync()
        {
            await Task.Run(() => { LoadEmployeesToComboBox(); });
        }

        /// <summary>
        /// Loads employee to the comboBox Employee
        /// </summary>
        private void LoadEmployeesToComboBox()
        {
            try
            {
                //Check if this method is called from another thread as the main thread
                //Invoke the delegate if it is like that
                if (this.InvokeRequired)
                {
                    this.Invoke(new LoadContensOfEmployeesComboBoxDelegate(LoadEmployeesToComboBox));
                    return;
                }

                // When the module is off, the list is not cleared and keeps any earlier content.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
                {
                    cmbEmployee.Items.Clear();

                    //Add an empty item to combo box
                    cmbEmployee.Items.Add(new ClsComboBoxItem("", new ClsEmployee()));

                    List<ClsEmployee> lstEmployees = new List<ClsEmployee>();
                    lstEmployees = new ClsEmployee().GetAllActiveEmployees(ClsGlobal.cConfig.ConnectionString);

                    //Show the active employees in the combo box
                    if (lstEmployees.Count >= 1)
                    {
                        foreach (ClsEmployee emp in lstEmployees)
                        {
                            cmbEmployee.Items.Add(new ClsComboBoxItem(emp.ToString(), emp));
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::LoadEmployeesToComboBox()::Module employees is not activated. Content for combo box employees can not be loaded!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmDeliveryNoteDetails::LoadEmployeesToComboBox()::Error: Load of employees to the ComboBox failed!\nSee verlog.log for more details.\n" +
                                 exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::LoadEmployeesToComboBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Loads content to the products combo box asynchronously
        /// </summary>
        private async Task LoadProductsToComboBoxAsync()
        {
            await Task.Run(() => { LoadProductsToComboBox(); });
        }

        /// <summary>
        /// Loads the products to the products combo box from database
        /// </summary>
        private void LoadProductsToComboBox()
        {
            try
            {
                //Check if this method is called from another thread as the main thread
                //Invoke the delegate if it is like that
                if (this.InvokeRequired)
                {
                    this.Invoke(new LoadContensOfProductsComboBoxDelegate(LoadProductsToComboBox));
                    return;
                }

                cmbProduct.FormattingEnabled = false;
                cmbProduct.BeginUpdate();
                cmbProduct.Items.Clear();

                //Add an empty item to combo box
                cmbProduct.Items.Add(new ClsComboBoxItem("", new ClsProduct()));

                List<ClsProduct> lstProducts = new List<ClsProduct>();
                lstProducts = new ClsProduct().GetAllProducts(ClsGlobal.cConfig.ConnectionString);

                //get the products from the database and add them to the combo box collection    
                if (lstProducts.Count >= 1)
                {
                    List<ClsComboBoxItem> items = new List<ClsComboBoxItem>();
                    for (int i = 0; i < lstProducts.Count; i++)
                    {
                        items.Add(new ClsComboBoxItem(lstProducts[i].ToString(), lstProducts[i]));
                    }
                    // All product items are added in one AddRange call instead of one Add per
                    // product.
                    cmbProduct.Items.AddRange(items.ToArray());
                }

                cmbProduct.EndUpdate();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmDeliveryNoteDetails::LoadProductsToComboBox()::Error: Load of products to the ComboBox failed!\nSee verlog.log for more details.\n" +
                                 exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::LoadProductsToComboBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Loads the content of the combo box cmbProductUnits asynchronously
        /// </summary>
        private async Task LoadProductUnitsToComboBoxAsync()
        {
            await Task.Run(() => { LoadProductUnitsToComboBox(); });
        }

        /// <summary>
        /// Loads the content of the combo box cmbProductUnits
        /// </summary>
        private void LoadProductUnitsToComboBox()
        {
            try
            {
                //Check if this method is called from another thread as the main thread
                //Invoke the delegate if it is like that
                if (this.InvokeRequired)
                {
                    this.Invoke(new LoadContensOfProductUnitsComboBoxDelegate(LoadProductUnitsToComboBox));
                    return;
                }

                // The units list is rebuilt without BeginUpdate. Index 0 is again a blank entry.
                cmbUnits.Items.Clear();

                //Add an empty item to combo box
                cmbUnits.Items.Add(new ClsComboBoxItem("", new ClsProductUnit()));

                List<ClsProductUnit> lstProductUnits = new List<ClsProductUnit>();
                // An empty result leaves only the blank unit entry.
                lstProductUnits = new ClsProductUnit().GetAllProductUnits(ClsGlobal.cConfig.ConnectionString);
                if (lstProductUnits.Count >= 1)
                {
                    foreach (ClsProductUnit item in lstProductUnits)
                    {
                        cmbUnits.Items.Add(new ClsComboBoxItem(item.ToString(), item));
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmDeliveryNoteDetails::LoadProductUnitsToComboBox()::Error: Load of product units to the ComboBox failed!\nSee verlog.log for more details.\n" +
                                 exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::LoadProductUnitsToComboBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }
        #endregion

        #region Load delivery note details
        /// <summary>
        /// Shows the current existing delivery note on the form
        /// </summary>
        private void ShowExistingDeliveryNote(DocumentDeliveryNote docDeliveryNote)
        {
            try
            {
                // Raised for the whole load so that change handlers can tell values set here from
                // user edits. It is reset both at the end and in the catch block, so an error
                // cannot leave the form stuck in loading mode.
                _formLoaded = true;

                ClsLog.Instance.LOG_3("frmDeliveryNoteDetails::ShowExistingDeliveryNote()::The existing item (" + currentDeliveryNoteObject.NumberCycle.ToString() + ") will be loaded....", ClsGlobal.COMPONENT_DELIVERY_NOTE);

                // Only positive numbers are shown. For 0 or less the field keeps whatever text it
                // already had.
                if (docDeliveryNote.UniqueNr > 0)
                    txtAutoDeliveryNoteNr.Text = docDeliveryNote.UniqueNr.ToString();

                chkCalculateTax.Checked = docDeliveryNote.CalculateTaxActiv;
                chkCalculateTax.Enabled = true;

                // The Tag keeps the whole number cycle object, and the text holds only its
                // ToString form. A StartNr of 0 or less leaves both untouched.
                if (docDeliveryNote.NumberCycle.StartNr > 0)
                {
                    txtDeliveryNoteNr.Text = docDeliveryNote.NumberCycle.ToString();
                    txtDeliveryNoteNr.Tag = docDeliveryNote.NumberCycle;
                }
                txtDate.Value = docDeliveryNote.Date;
                txtReferenceDocument.Text = docDeliveryNote.ReferenceDocument;

                // Canceled takes precedence over bill created. A canceled note that also has a
                // bill still shows the canceled state.
                if (docDeliveryNote.IsCanceled)
                {
                    lblDeliveryNoteState.Text = ClsGlobal.cLanguage.Read(this.Name + "_msgStateDeliveryNoteCanceled");
                    pictureBoxBillStatus.Image = Calmeto.Properties.Resources.icoBillCanceled;
                }
                else if (docDeliveryNote.IsBillCreated)
                {
                    lblDeliveryNoteState.Text = ClsGlobal.cLanguage.Read(this.Name + "_msgStateBillCreated");
                    pictureBoxBillStatus.Image = Calmeto.Properties.Resources.icoBillPaid;
                }
                else
                {
                    lblDeliveryNoteState.Text = ClsGlobal.cLanguage.Read(this.Name + "_msgStateBillNotCreated");
                    pictureBoxBillStatus.Image = Calmeto.Properties.Resources.icoBillOpen;
                }

                //Check if the employee combo box contains the employee, which is added to the receipt. If that is like that show the nr and the firstname + lastname of the employee
                bool bNeeded = false;
                // This relies on the combo boxes being filled beforehand. The loop stops at the
                // first entry whose EmployeeNr matches, and the blank first entry takes part in
                // the comparison too.
                for (int empCounter = 0; empCounter < cmbEmployee.Items.Count && !bNeeded; empCounter++)
                {
                    ClsEmployee comboBoxCompareEmp = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[empCounter]).Tag;
                    if (comboBoxCompareEmp.EmployeeNr == docDeliveryNote.Employee.EmployeeNr)
                    {
                        // The selection is found again by the exact WholeName text, not by the
                        // counter. If no item text matches, FindStringExact returns -1 and the
                        // selection is cleared.
                        cmbEmployee.SelectedIndex = cmbEmployee.FindStringExact(docDeliveryNote.Employee.WholeName);
                        // The note now points to the combo box's own employee instance instead of
                        // the one it was loaded with.
                        docDeliveryNote.Employee = comboBoxCompareEmp;
                        bNeeded = true;
                    }
                }

                //If the combox box not contains the employee, write the name of the employee from the delivery note into the combobox
                if (!bNeeded)
                {
                    // This covers an employee who is inactive, deleted or from a deactivated
                    // module. The name is still shown as free text, but nothing is selected.
                    cmbEmployee.Text = docDeliveryNote.Employee.WholeName;
                }

                //Check if delivery data are available - if available than the checkbox useDelivery should be set to true
                //The reason for this is that the default value for all checkboxed is true
                chkUseDeliveryAddress.Checked = !docDeliveryNote.UseCustomerBillAddress;

                //Requests if the rebatte from product should be used or from customer
                _useCustomerRebatte = docDeliveryNote.UseCustomerRebatte;
                _useProductRebatte = docDeliveryNote.UseProductRebatte;

                //Check if the combobox NO contains the customer, which is added to the receipt. If that is like that show the nr and the name of the customer
                bNeeded = false;
                ClsCustomer delNoteCustomer = (ClsCustomer) docDeliveryNote.Receiver;
                for (int customerCounter = 0; customerCounter < cmbCustomer.Items.Count && !bNeeded; customerCounter++)
                {
                    // The comparison uses a new ClsCustomer built from the item's Tag, so the
                    // instance stored in the combo box is left alone during the comparison.
                    ClsCustomer comboBoxCompareCustomer = new ClsCustomer((ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[customerCounter]).Tag);
                    // A match needs positive numbers on both sides, equal CustomerNr and Equals.
                    // This keeps the blank first entry (a default customer) from matching an
                    // unnumbered note customer.
                    if (comboBoxCompareCustomer.CustomerNr > 0 && delNoteCustomer.CustomerNr > 0 && comboBoxCompareCustomer.CustomerNr == delNoteCustomer.CustomerNr &&
                        comboBoxCompareCustomer.Equal(delNoteCustomer))
                    {
                        // For customers the selection is made by index, unlike the employee lookup
                        // by name.
                        cmbCustomer.SelectedIndex = customerCounter;

                        ((ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag).DeliveryAddress = delNoteCustomer.DeliveryAddress;
                        ((ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag).DeliveryAddressExist = delNoteCustomer.DeliveryAddressExist;

                        bNeeded = true;
                    }
                }

                //If the combox box not contains the customer, write the name of the customer from the delivery note into the combobox
                if (!bNeeded)
                {
                    // If the customer is not in the list, the stored name is shown as text. With
                    // no name at all, the blank first entry is chosen.
                    if (delNoteCustomer.CustomerName.Length > 0)
                        cmbCustomer.Text = delNoteCustomer.CustomerName;
                    else if (cmbCustomer.Items.Count > 0)
                        cmbCustomer.SelectedIndex = 0;
                }
               
               SetValuesToCustomerFields(delNoteCustomer);

                //Load values of current new position
                txtShortDescription.Text = this.currentDeliveryNoteObject.ShortDescription;
                chkCalculateTax.Checked = docDeliveryNote.CalculateTaxActiv;

                // These reset the entry fields for a new position. Index 0 is the blank item added
                // when each list is filled.
                if (cmbProduct.Items.Count > 0)
                    cmbProduct.SelectedIndex = 0;

                if (cmbUnits.Items.Count > 0)
                    cmbUnits.SelectedIndex = 0;

                txtProductDescription.Text = "";
                txtQuantity.Text = "0";
                // N2 uses the current culture. Zero shows as "0.00" with an English culture and
                // "0,00" with a German one.
                txtPurchasePrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
                txtRebatte.Text = "0";
                // The tax rate for a new position always starts at the configured normal rate,
                // whatever rates the existing positions use.
                txtTaxPercent.Text = ClsGlobal.cConfig.TaxNormal.ToString();
                txtPositionPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionRebatte.Text = "0";
                txtPositionNettoPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionTaxPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionBruttoPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));


                //Show the delivery note items
                SetDeliveryNoteRowsToListView(docDeliveryNote.DocumentPositions);

                //Set the end values of the delivery note
                txtEndBruttoPrice.Text = string.Format("{0:N2}", Convert.ToDecimal(docDeliveryNote.TotalBruttoAmount));
                // The totals come from the stored note and are not recomputed from the listed
                // positions.
                txtEndNettoPrice.Text = string.Format("{0:N2}", Convert.ToDecimal(docDeliveryNote.TotalNettoAmount));
                txtEndTaxPrice.Text = string.Format("{0:N2}", Convert.ToDecimal(docDeliveryNote.TotalTaxAmount));

                //Load textblock values
                txtNameForReport.Text = docDeliveryNote.TextBlock.ReportName;
                // The report texts are loaded as RTF. The stored strings must be valid RTF, or the
                // assignment throws and the catch below reports it.
                txtReportSubjectText.Rtf = docDeliveryNote.TextBlock.Subject;
                txtReportPaymentTerms.Rtf = docDeliveryNote.TextBlock.PaymentTerms;
                txtReportFooterText.Rtf = docDeliveryNote.TextBlock.Footer;

                //Show car data
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                {
                    // The car tab is found by control name and cast. A missing or renamed
                    // tpCarData or cntCarData control throws, and the catch below reports it.
                    // Without a car on the note, an empty Car is shown.
                    if (docDeliveryNote.CarData != null)
                    {
                        ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car(docDeliveryNote.CarData);
                    }
                    else
                        ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car();
                }
                ClsLog.Instance.LOG_3("frmDeliveryNoteDetails::ShowExistingDeliveryNote()::The existing item is presented on the screen.", ClsGlobal.COMPONENT_DELIVERY_NOTE);

                // The flag is cleared only after every field has been set, so the handlers treat
                // later changes as user edits.
                _formLoaded = false;
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmDeliveryNoteDetails::ShowExistingDeliveryNote()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message,
                                 "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::ShowExistingDeliveryNote():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
                _formLoaded = false;
            }
        }
        #endregion
    }
}

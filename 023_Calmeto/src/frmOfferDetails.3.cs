/*
 * Loads offer documents into the offer detail form and keeps the form's controls in step when the
 * document, its number cycle, customer or text block changes. ShowExistingOffer and ShowNewOffer
 * copy a DocumentTableOffer into the header, customer, report-text and product entry controls,
 * with _formLoaded set to true while they run and back to false at the end or in their catch. The
 * change handlers copy data from their event arguments into the controls and, for positions and
 * text blocks, into currentOfferObject. SetOfferRowsToListView binds position rows to the
 * ObjectListView through per-column aspect getters. Picking a row copies it back into the entry
 * fields, and the search button opens a modal product search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using BrightIdeasSoftware;

namespace Calmeto
{
    public partial class frmOfferDetails : AlgoForm
    {
        #region Methods
        /// <summary>
        /// Fills every header, customer, entry and report field from a stored offer. The employee
        /// is matched by EmployeeNr but selected by its WholeName through FindStringExact, so the
        /// first combo entry with that exact text is chosen. The customer must match both by number
        /// and by Equal.
        /// </summary>
        private void ShowExistingOffer(DocumentTableOffer docOffer)
        {
            try
            {
                ClsLog.Instance.LOG_1("frmOfferDetails::ShowExistingOffer()::The existing standard offer (" + docOffer.NumberCycle.ToString() + ") will be loaded.", ClsGlobal.COMPONENT_OFFER);
                // Stays true until every field is set. The catch also resets it, so a failed load
                // never leaves it set.
                _formLoaded = true;

                // A UniqueNr of zero or less leaves txtAutoOfferNr with whatever text it already
                // had.
                if (docOffer.UniqueNr > 0)
                {
                    txtAutoOfferNr.Text = docOffer.UniqueNr.ToString();
                }
                // Tag holds the number cycle object itself beside its text. A StartNr of zero or
                // less leaves both the text and the Tag unchanged.
                if (docOffer.NumberCycle.StartNr > 0)
                {
                    txtOfferNr.Text = docOffer.NumberCycle.ToString();
                    txtOfferNr.Tag = docOffer.NumberCycle;
                }
                txtDate.Value = docOffer.Date;

                // Set the employee
                bool found = false;
                // The found flag ends the loop at the first employee whose number matches.
                for (int e = 0; e < cmbEmployee.Items.Count && !found; e++)
                {
                    ClsEmployee employee = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[e]).Tag;
                    if (employee.EmployeeNr == docOffer.Employee.EmployeeNr)
                    {
                        cmbEmployee.SelectedIndex = cmbEmployee.FindStringExact(docOffer.Employee.WholeName);
                        // The offer now points to the combo's own employee instance, not the one
                        // that came with the document.
                        docOffer.Employee = employee;
                        found = true;
                    }
                }
                // With no matching employee, only the stored name is written into the combo text.
                if (!found)
                {
                    cmbEmployee.Text = docOffer.Employee.WholeName;
                }

                // The checkbox is the inverse of the flag: an offer that uses the customer bill
                // address shows the delivery address box unchecked.
                chkUseDeliveryAddress.Checked = !docOffer.UseCustomerBillAddress;
                txtShortDescription.Text = docOffer.ShortDescription;
                chkTotalAmountsInvisible.Checked = docOffer.TotalAmountsInvisible;
                chkCalculateTax.Checked = docOffer.CalculateTaxActiv;
                _useCustomerRebatte = docOffer.UseCustomerRebatte;
                _useProductRebatte = docOffer.UseProductRebatte;

                // Set the customer
                ClsCustomer customerFromDB = (ClsCustomer)docOffer.Receiver;
                // The customer fields are filled from the stored customer before the combo is
                // searched, so they hold the stored data even when no combo entry matches.
                SetValuesToCustomerFields(customerFromDB);
                found = false;
                for (int e = 0; e < cmbCustomer.Items.Count && !found; e++)
                {
                    // Each combo box customer is copied before comparing, so Equal runs on a copy
                    // and not on the item stored in the list.
                    ClsCustomer customer = new ClsCustomer((ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[e]).Tag);
                    // A customer number of zero or less never matches. Besides equal numbers,
                    // Equal must also hold, so a stored customer whose data differs from the list
                    // entry is shown as text only.
                    if (customer.CustomerNr > 0 && customerFromDB.CustomerNr > 0 && customer.CustomerNr == customerFromDB.CustomerNr && customer.Equal(customerFromDB))
                    {
                        cmbCustomer.SelectedIndex = e;
                        // Due to performance reasons the ShortDelivery-Address is not loadet in the ComboBox. Because this, the ShortDelivery-Address must be copied from the object given by the dataBase to a new Object from the ComboBox-Item.
                        ((ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag).DeliveryAddress = customerFromDB.DeliveryAddress;
                        ((ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag).DeliveryAddressExist = customerFromDB.DeliveryAddressExist;
                        found = true;
                    }
                }
                // Example: a stored customer with CustomerNr 0 and name "Miller" never matches and
                // appears as text. A stored customer with an empty name falls back to the first
                // combo entry, if there is one.
                if (!found)
                {
                    if (customerFromDB.CustomerName.Length > 0)
                    {
                        cmbCustomer.Text = customerFromDB.CustomerName;
                    }
                    else
                    {
                        if (cmbCustomer.Items.Count > 0) cmbCustomer.SelectedIndex = 0;
                    }
                }

                // The product entry area is reset for a new position: quantity "0", rebates "0"
                // and tax percent from the configured normal rate.
                if (cmbProduct.Items.Count > 0) cmbProduct.SelectedIndex = 0;
                if (cmbUnits.Items.Count > 0) cmbUnits.SelectedIndex = 0;
                txtProductDescription.Text = "";
                txtSupplierProductNr.Text = "";
                txtQuantity.Text = "0";
                // N2 formats with two decimals under the current culture, so zero shows as "0.00"
                // or "0,00" depending on the culture.
                txtPurchasePrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtRebatte.Text = "0";
                txtTaxPercent.Text = ClsGlobal.cConfig.TaxNormal.ToString();
                txtPositionPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionRebatte.Text = "0";
                txtPositionNettoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionTaxPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionBruttoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));

                // Rows are bound before the totals are written. The totals below come from the
                // amounts stored in the document, not from a sum over the rows.
                SetOfferRowsToListView(docOffer.DocumentPositions);

                // N2 rounds and groups: a stored 1234.567 shows as "1,234.57" in an en-US culture.
                txtEndBruttoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(docOffer.TotalBruttoAmount));
                txtEndNettoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(docOffer.TotalNettoAmount));
                txtEndTaxPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(docOffer.TotalTaxAmount));

                // Save for report
                txtNameForReport.Text = docOffer.TextBlock.ReportName;
                // These assignments go through the Rtf property, so each text block field must
                // hold valid RTF. Otherwise the assignment throws, the catch runs, and the car
                // data below is never loaded.
                txtReportSubjectText.Rtf = docOffer.TextBlock.Subject;
                txtReportPaymentTerms.Rtf = docOffer.TextBlock.PaymentTerms;
                txtReportFooterText.Rtf = docOffer.TextBlock.Footer;

                // Set the car data
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                {
                    // Car data is applied only when the car module is active and the offer carries
                    // car data. The tab receives a new Car built from it. If a control named
                    // tpCarData or cntCarData is missing, the lookup yields null and the call
                    // throws into the catch.
                    if (docOffer.CarData != null)
                    {
                        ((TabCarData)tabOffer.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car(docOffer.CarData);
                    }
                }

                // Reset only after every control has been filled.
                _formLoaded = false;
                ClsLog.Instance.LOG_1("frmOfferDetails::ShowExistingOffer()::Load of existing standard offer is finished", ClsGlobal.COMPONENT_OFFER);
            }
            catch (Exception exp)
            {
                // Fields already set before the failure keep their values; the error is shown and
                // logged.
                MessageBox.Show("frmOfferDetails::ShowExistingOffer()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::ShowExistingOffer():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_OFFER);
                _formLoaded = false;
            }

        }
        /// <summary>
        /// Prepares the form for a new offer: the first employee and customer are selected, the
        /// delivery address is unchecked, all amounts are zero and report texts come from the
        /// document. The list view is not filled and no car data is set here.
        /// </summary>
        private void ShowNewOffer(DocumentTableOffer docOffer)
        {
            try
            {
                ClsLog.Instance.LOG_1("frmOfferDetails::ShowNewOffer()::The new standard offer (" + docOffer.NumberCycle.ToString() + " will be loaded...", ClsGlobal.COMPONENT_OFFER);
                _formLoaded = true;

                // A UniqueNr of zero or less leaves the text box as it is.
                if (docOffer.UniqueNr > 0)
                {
                    txtAutoOfferNr.Text = docOffer.UniqueNr.ToString();
                }
                // The number cycle object is kept in Tag so it travels with its displayed text.
                if (docOffer.NumberCycle.StartNr > 0)
                {
                    txtOfferNr.Text = docOffer.NumberCycle.ToString();
                    txtOfferNr.Tag = docOffer.NumberCycle;
                }
                txtDate.Value = docOffer.Date;

                // Each combo falls back to its first entry, and only when it has items.
                if (cmbEmployee.Items.Count > 0) cmbEmployee.SelectedIndex = 0;
                if (cmbCustomer.Items.Count > 0) cmbCustomer.SelectedIndex = 0;
                chkUseDeliveryAddress.Checked = false;
                chkCalculateTax.Checked = docOffer.CalculateTaxActiv;
                txtShortDescription.Text = docOffer.ShortDescription;
                chkTotalAmountsInvisible.Checked = docOffer.TotalAmountsInvisible;
                _useCustomerRebatte = docOffer.UseCustomerRebatte;
                _useProductRebatte = docOffer.UseProductRebatte;

                if (cmbProduct.Items.Count > 0) cmbProduct.SelectedIndex = 0;
                if (cmbUnits.Items.Count > 0) cmbUnits.SelectedIndex = 0;
                txtProductDescription.Text = "";
                txtSupplierProductNr.Text = "";
                txtQuantity.Text = "0";
                txtPurchasePrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtRebatte.Text = "0";
                txtTaxPercent.Text = ClsGlobal.cConfig.TaxNormal.ToString();
                txtPositionPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionRebatte.Text = "0";
                txtPositionNettoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionTaxPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionBruttoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));

                // The totals are zero because no rows are bound in this method.
                txtEndBruttoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtEndNettoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtEndTaxPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));

                // Save for report
                txtNameForReport.Text = docOffer.TextBlock.ReportName;
                // The report texts are assigned through Rtf, so invalid RTF throws here and ends
                // the load in the catch.
                txtReportFooterText.Rtf = docOffer.TextBlock.Footer;
                txtReportPaymentTerms.Rtf = docOffer.TextBlock.PaymentTerms;
                txtReportSubjectText.Rtf = docOffer.TextBlock.Subject;

                // If there are no employees defined, we have to set the static value for this
                if (currentOfferObject.Employee.AutoEmployeeNr == -1)
                {
                    currentOfferObject.Employee.EmployeeNr = -1;
                }

                // Cleared only after all fields are set; the catch clears it too.
                _formLoaded = false;
                ClsLog.Instance.LOG_1("frmOfferDetails::ShowNewOffer()::Load of new standard offer is finished", ClsGlobal.COMPONENT_OFFER);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmOfferDetails::ShowNewOffer()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::ShowNewOffer():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_OFFER);
                _formLoaded = false;
            }
        }
        /// <summary>
        /// Runs when the document's positions change. The event's document replaces
        /// currentOfferObject, is cast to DocumentTableOffer (any other type throws into the
        /// catch), and is re-bound to the list before the totals are rewritten.
        /// </summary>
        private void OnDocumentPositionChanged(object sender, DocumentChangedEventArgs e)
        {
            try
            {
                ClsLog.Instance.LOG_1("frmOfferDetails::OnDocumentPositionChanged()::Document positions changed. The table will be updated.", ClsGlobal.COMPONENT_OFFER);
                currentOfferObject = (DocumentTableOffer)e.Doc;
                // Rebuilding the list from currentOfferObject means the list shows exactly the
                // positions of the document that arrived with the event.
                SetOfferRowsToListView(currentOfferObject.DocumentPositions);
                
                lvOfferRows.RefreshObject(lvOfferRows);

                ClsLog.Instance.LOG_1("frmOfferDetails::OnDocumentPositionChanged()::Document positions changed. The total amounts will be updated.", ClsGlobal.COMPONENT_OFFER);
                // The totals are formatted straight from the document's amounts without
                // Convert.ToDecimal; N2 still gives two decimals.
                txtEndNettoPrice.Text = String.Format("{0:N2}", currentOfferObject.TotalNettoAmount);
                txtEndTaxPrice.Text = String.Format("{0:N2}", currentOfferObject.TotalTaxAmount);
                txtEndBruttoPrice.Text = String.Format("{0:N2}", currentOfferObject.TotalBruttoAmount);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmOfferDetails::OnDocumentPositionChanged()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::OnDocumentPositionChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Keeps the offer number text and its Tag number cycle object in step whenever the cycle
        /// changes.
        /// </summary>
        private void OnDocumentNumberCycleChanged(object sender, DocumentNumberCycleChangedEventArgs e)
        {
            try
            {
                txtOfferNr.Text = e.NumberCycle.ToString();
                txtOfferNr.Tag = e.NumberCycle;
                ClsLog.Instance.LOG_1("frmOfferDetails::SetChangedOfferNumber()::Offer number changed by user. Following offer will be currently used: " + txtOfferNr.Text, ClsGlobal.COMPONENT_OFFER);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmOfferDetails::OnDocumentNumberCycleChanged()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::OnDocumentNumberCycleChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Selects the first combo customer whose CustomerNr equals the event customer's, matching
        /// by number only, and fills the customer fields from the event customer. With the car
        /// module active and the customer not picked from the search screen, it then loads that
        /// customer's cars.
        /// </summary>
        private void OnDocumentCustomerChanged(object sender, DocumentCustomerChangedEventArgs e)
        {
            try
            {
                bool set = false;
                cmbCustomer.Refresh();
                // The set flag stops the loop at the first matching number.
                for (int i = 0; i < cmbCustomer.Items.Count && set == false; i++)
                {
                    ClsCustomer Customer = (ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[i]).Tag;
                    if (Customer.CustomerNr == e.Customer.CustomerNr)
                    {
                        cmbCustomer.SelectedIndex = i;
                        SetValuesToCustomerFields(e.Customer);

                        // Set data car from selected customer
                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                        {
                            // If the car is searched from the "Search car"-Screen the date must not be exist by opening the customers-screen.
                            // This because is the car already defined and set and no other one is required.
                            if (!customerChoosedFromSearchScreen)
                            {
                                Car searchCarsObject = new Car();
                                // Cars are read from the database on every customer change that
                                // reaches this branch.
                                List<Car> allCustomerCars = searchCarsObject.GetAllCustomerCars(e.Customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                                // With exactly one car, the car tab is cleared and filled with a
                                // copy. With several, a picker opens. With none, the tab is only
                                // cleared.
                                if (allCustomerCars.Count == 1)
                                {
                                    ((TabCarData)tabOffer.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                                    ((TabCarData)tabOffer.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car(allCustomerCars[0]);
                                }
                                else if (allCustomerCars.Count > 1)
                                {
                                    // Show is non-modal, so this handler returns at once. The
                                    // chosen car arrives later through ChoosedCar and
                                    // SetSearchedCarToTabPage, and each call creates a new window
                                    // with its own subscription.
                                    frmSearchCustomerCar srchCustomerCars = new frmSearchCustomerCar(allCustomerCars);
                                    srchCustomerCars.Owner = this;
                                    srchCustomerCars.ChoosedCar += new EventHandler<ClsObjectEventArgs>(SetSearchedCarToTabPage);
                                    srchCustomerCars.Show();
                                }
                                else
                                {
                                    ((TabCarData)tabOffer.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                                }
                            }
                        }
                        // The customer name is masked before it goes to the log.
                        ClsLog.Instance.LOG_1("frmOfferDetails::OnDocumentCustomerChanged()::Customer changed by user. Following customer will be currently used: " + MaskCustomerName(e.Customer.ToString()), ClsGlobal.COMPONENT_OFFER);
                        set = true;
                    }
                }
                // With no combo entry matching the number, the customer fields keep their previous
                // values, the error is logged, and the first combo entry is selected.
                if(!set)
                {
                    ClsLog.Instance.LOG_ERR("frmOfferDetails::OnDocumentCustomerChanged()::Usage error in application!!! Customer was found in the search screen but in ComboBox is the customer not available!", ClsGlobal.COMPONENT_OFFER);
                    
                    if (cmbCustomer.Items.Count > 0) cmbCustomer.SelectedIndex = 0;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmOfferDetails::OnDocumentCustomerChanged()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::OnDocumentCustomerChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Shows the new text block, then copies it into currentOfferObject.TextBlock property by
        /// property. The offer keeps its own TextBlock instance instead of referring to
        /// e.TextBlock.
        /// </summary>
        private void OnDocumentTextBlockChanged(object sender, DocumentTextBlockChangedEventArgs e)
        {
            try
            {
                // The display comes first: if an Rtf assignment throws, nothing is copied into
                // currentOfferObject.
                txtNameForReport.Text = e.TextBlock.ReportName;
                txtReportSubjectText.Rtf = e.TextBlock.Subject;
                txtReportPaymentTerms.Rtf = e.TextBlock.PaymentTerms;
                txtReportFooterText.Rtf = e.TextBlock.Footer;

                // Each property is copied one at a time; a property not listed here keeps its old
                // value on the offer.
                currentOfferObject.TextBlock.Footer = e.TextBlock.Footer;
                currentOfferObject.TextBlock.KindOfDocument = e.TextBlock.KindOfDocument;
                currentOfferObject.TextBlock.Name = e.TextBlock.Name;
                currentOfferObject.TextBlock.NameKindOfDocument = e.TextBlock.NameKindOfDocument;
                currentOfferObject.TextBlock.PaymentTerms = e.TextBlock.PaymentTerms;
                currentOfferObject.TextBlock.ReportName = e.TextBlock.ReportName;
                currentOfferObject.TextBlock.StandardForThisDocument = e.TextBlock.StandardForThisDocument;
                currentOfferObject.TextBlock.Subject = e.TextBlock.Subject;
                currentOfferObject.TextBlock.TextBlockNr = e.TextBlock.TextBlockNr;
                ClsLog.Instance.LOG_1("frmOfferDetails::OnDocumentTextBlockChanged()::Text block changed by user. Following text block will be currently used: " + e.TextBlock.ToString(), ClsGlobal.COMPONENT_OFFER);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmOfferDetails::OnDocumentTextBlockChanged()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::OnDocumentTextBlockChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Clears the list, sets the aspect getter of every column again on each call, binds
        /// offerRows and logs the time of each step. The getters cast every row both to ClsProduct
        /// and to DocumentTableRow, so each object in offerRows must support both casts.
        /// </summary>
        private void SetOfferRowsToListView(List<DocumentTableRow> offerRows)
        {
            try
            {
                // The wait cursor and suspended layout are undone both at the end and in the
                // catch.
                this.Cursor = Cursors.WaitCursor;
                SuspendLayout();
                DateTime start = DateTime.Now;
                
                lvOfferRows.Items.Clear();
                // The virtual size is reset together with the items, so nothing from the previous
                // binding stays in the list.
                lvOfferRows.VirtualListSize = 0;
                DateTime stop = DateTime.Now;
                TimeSpan processTime = stop - start;
                // Seconds and Milliseconds are components, not totals: a step taking 1.25 s logs
                // "1s or: 250ms".
                ClsLog.Instance.LOG_3("frmOfferDetails::SetOfferRowsToListView()::Time messure::Action: Clear ListView items takes: " + processTime.Seconds.ToString() + "s or: " + processTime.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_OFFER);

                start = DateTime.Now;
                colPos.AspectGetter = delegate(object x)
                {
                    return ((ClsProduct)x).Pos;
                };
                colEndAmount.AspectGetter = delegate(object x)
                {
                    return ((DocumentTableRow)x).PositionBruttoAmount;
                };
                colProductCategory.AspectGetter = delegate(object x)
                {
                    return ((ClsProduct)x).ProductCategoryName;
                };
                colWarehouse.AspectGetter = delegate(object x)
                {
                    // WarehouseManagementDetails is read only when UseWarehouse is true; otherwise
                    // the cell is empty.
                    if (((ClsProduct)x).UseWarehouse)
                        return ((ClsProduct)x).WarehouseManagementDetails.WarehouseName;
                    else
                        return "";
                };
                colProductName.AspectGetter = delegate(object x)
                {
                    return ((ClsProduct)x).Name;
                };
                colProductNr.AspectGetter = delegate(object x)
                {
                    // A product number of zero or less shows an empty cell, so this column returns
                    // either a number or a string.
                    if (((ClsProduct)x).ProductNr > 0)
                        return ((ClsProduct)x).ProductNr;
                    else
                        return "";
                };
                colProductUnit.AspectGetter = delegate(object x)
                {
                    return ((ClsProduct)x).Unit;
                };
                colQuantity.AspectGetter = delegate(object x)
                {
                    return ((DocumentTableRow)x).PositionQuantity;
                };
                colRebatte.AspectGetter = delegate(object x)
                {
                    return ((DocumentTableRow)x).PositionRebattePercent;
                };
                colSalesPrice.AspectGetter = delegate(object x)
                {
                    return ((DocumentTableRow)x).PositionPrice;
                };
                colSupplierProductNr.AspectGetter = delegate(object x)
                {
                    return ((ClsProduct)x).SupplierProductNr;
                };
                colTaxPercent.AspectGetter = delegate(object x)
                {
                    return ((DocumentTableRow)x).PositionTaxPercent;
                };

                stop = DateTime.Now;
                processTime = stop - start;
                ClsLog.Instance.LOG_3("frmOfferDetails::SetOfferRowsToListView()::Time messure::Action: Set AspectGetters takes: " + processTime.Seconds.ToString() + "s or: " + processTime.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_OFFER);

                start = DateTime.Now;
                // SetObjects binds the given list as the model objects; Update then repaints the
                // control.
                lvOfferRows.SetObjects(offerRows);
                lvOfferRows.Update();
                stop = DateTime.Now;
                processTime = stop - start;
                ClsLog.Instance.LOG_3("frmOfferDetails::SetOfferRowsToListView()::Time messure::Action: SetObjects to ListView takes : " + processTime.Seconds.ToString() + "s or: " + processTime.Milliseconds.ToString() + "ms for " + offerRows.Count.ToString() + " items.", ClsGlobal.COMPONENT_OFFER);

                ResumeLayout();
                this.Cursor = Cursors.Default;

                
            }
            catch (Exception exp)
            {
                // Layout and cursor are restored before the message box, so the box does not
                // appear over a wait cursor.
                ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmOfferDetails::SetOfferRowsToListView()::Error: The Load of offer rows to the table failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::SetOfferRowsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_OFFER);
            }
        }
        #endregion

        #region Listview events
        /// <summary>
        /// Copies the selected row into the product entry fields and keeps a new ClsProduct built
        /// from it in currentChoosedProduct. With no selection, SelectedObject is null and the
        /// fields stay as they are, but focus still moves to the quantity box.
        /// </summary>
        private void lvOfferRows_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                DocumentTableRow ProductOfListView = (DocumentTableRow)lvOfferRows.SelectedObject;
                if (ProductOfListView != null)
                {
                    ClsProduct ProductFromDatabase = ProductOfListView;
                    SetValuesToProductFields(ProductFromDatabase);
                    this.currentChoosedProduct = new ClsProduct(ProductFromDatabase);
                    // The combo text is written only when it differs from the row's name.
                    if(cmbProduct.Text != ProductOfListView.Name)
                        cmbProduct.Text = ProductOfListView.Name;
                    txtProductGroupName.Text = ProductOfListView.ProductGroupName;
                    txtQuantity.Text = ((DocumentTableRow)ProductOfListView).PositionQuantity.ToString();
                    txtSupplierProductNr.Text = ProductOfListView.SupplierProductNr;
                    // The purchase price box is filled only when the configuration shows purchase
                    // prices; otherwise it keeps its previous text.
                    if(ClsGlobal.cConfig.ShowPurchasePriceInDocumentScreens)
                        txtPurchasePrice.Text = String.Format("{0:N2}", Convert.ToDecimal(ProductOfListView.PurchasePrice));
                    // With ResolveBruttoRoundingError set, the full stored precision is shown:
                    // 12.3456 stays "12.3456". Otherwise N2 shows "12.35".
                    if (ClsGlobal.cConfig.ResolveBruttoRoundingError)
                        txtPrice.Text = Convert.ToDecimal(ProductOfListView.PositionPrice).ToString();
                    else
                        txtPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(ProductOfListView.PositionPrice));
                    txtRebatte.Text = ProductOfListView.PositionRebattePercent.ToString();
                    // A row tax of 0 while tax calculation is active shows the product's own
                    // TaxPercent: row 0, product 19 gives "19". With tax calculation off, the
                    // row's 0 is shown as is.
                    if (((DocumentTableRow)ProductOfListView).PositionTaxPercent == 0 && currentOfferObject.CalculateTaxActiv)
                        txtTaxPercent.Text = ProductOfListView.TaxPercent.ToString();
                    else
                        txtTaxPercent.Text = ((DocumentTableRow)ProductOfListView).PositionTaxPercent.ToString();
                }

                
                this.Cursor = Cursors.Default;
                txtQuantity.Focus();
            }
            catch (Exception exp)
            {
                // The catch restores the cursor before showing the error.
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmOfferDetails::lvOfferRows_SelectedIndexChanged()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::lvOfferRows_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_OFFER);
            }
        }
        #endregion

        #region Button events
        /// <summary>
        /// Opens the product search modally while the button is disabled against a second click. A
        /// product picked in the dialog arrives through ChoosedProduct and
        /// SetSearchedProductToComboBox while the dialog is still open. Each click creates a new
        /// dialog with its own subscription.
        /// </summary>
        private void cmdSearchProduct_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSearchProduct.Enabled = false;
                frmSearchProduct srchProduct = new frmSearchProduct();
                srchProduct.Owner = this;
                srchProduct.ChoosedProduct += new EventHandler<ClsObjectEventArgs>(SetSearchedProductToComboBox);
                srchProduct.ShowDialog();
                // This runs after ShowDialog has returned, so it applies to the closed dialog.
                srchProduct.WindowState = System.Windows.Forms.FormWindowState.Normal;
                // After the search, focus moves to the quantity box with its text selected, so the
                // quantity can be typed over straight away.
                txtQuantity.Focus();
                txtQuantity.SelectAll();
                cmdSearchProduct.Enabled = true;
            }
            catch (Exception exp)
            {
                // The button is re-enabled on failure too. This catch only logs and shows no
                // message box.
                cmdSearchProduct.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmOfferDetails::cmdSearchProduct_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_OFFER);
            }
        }
        #endregion
    }
}

/*
 * Puts a product order onto this form and keeps the screen in step with later changes to it.
 * SetTexts applies translated labels and tooltips, and LoadContensOfComboBoxes fills the supplier,
 * employee, product, unit and category pickers. ShowExistingProductOrder or ShowNewProductOrder
 * then select entries in those pickers and copy the order's values into the controls, so the
 * pickers have to be loaded first. While the Show methods write, they hold _formLoaded at true and
 * set it back to false at the end or on error. The three On... handlers redraw the positions and
 * totals, the order number or the supplier selection when their event fires, and every method
 * catches its own exceptions, shows a message box and logs the details.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace Calmeto
{
    public partial class frmProductOrderData : AlgoForm
    {
        /// <summary>
        /// Applies the translated texts for the current language. When called from a thread other
        /// than the UI thread, it hands the whole call to the UI thread and does no work on the
        /// calling thread.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Invoke waits until the UI thread has run SetTexts again. On that call
                    // InvokeRequired is false, so the else branch runs once and the calls don't
                    // recurse further.
                    this.Invoke(new SetTextsDelegate(SetTexts), new object[] { });
                }
                else
                {
                    ClsLog.Instance.LOG_3("frmProductOrderDetails::SetTexts()::Set texts to the screen...", ClsGlobal.COMPONENT_PRODUCTS);
                    // Texts are looked up with this form's key prefix. The menu items and tooltips
                    // below use their own full keys, so they are set one by one.
                    ClsGlobal.SetTextsRecursively(this, "frmProductOrderData_");
                    // The list view shows this text in place of rows when it holds no positions.
                    lvAllProductOrderRows.EmptyListMsg = ClsGlobal.cLanguage.Read("frmProductOrderData_msgNoEntriesAvailable");

                    // Tool tipps
                    menuItemOpenScreenNewProduct.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewProduct");
                    menuItemOpenScreenEditProduct.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditProduct");
                    menuItemOpenScreenEditProductData.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditProductData");
                    menuItemOpenScreenNewSupplier.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenSuppliers");

                    // Every tooltip below is registered on this one ToolTip object, so they all
                    // share these display settings.
                    ToolTip m_ToolTipp = new ToolTip();
                    m_ToolTipp.IsBalloon = true;
                    // InitialDelay is in milliseconds, so a tip appears one second after the
                    // pointer rests on a control. With ShowAlways false, tips appear only while
                    // the form is active.
                    m_ToolTipp.InitialDelay = 1000;
                    m_ToolTipp.ShowAlways = false;
                    m_ToolTipp.UseFading = true;
                    m_ToolTipp.ToolTipIcon = ToolTipIcon.Info;

                    // Buttons
                    m_ToolTipp.SetToolTip(this.cmdSave, ClsGlobal.cLanguage.Read("frmProductOrderData_toolTippSaveDocument"));
                    m_ToolTipp.SetToolTip(this.cmdCreatePdf, ClsGlobal.cLanguage.Read("frmProductOrderData_toolTippCreatePdfDocument"));
                    m_ToolTipp.SetToolTip(this.cmdSendMail, ClsGlobal.cLanguage.Read("frmProductOrderData_toolTippSendMailDocument"));
                    m_ToolTipp.SetToolTip(this.cmdPreview, ClsGlobal.cLanguage.Read("frmProductOrderData_toolTippPreviewDocument"));
                    m_ToolTipp.SetToolTip(this.cmdPrint, ClsGlobal.cLanguage.Read("frmProductOrder_toolTippPrintDocument"));

                    m_ToolTipp.SetToolTip(this.cmdNewPosition, ClsGlobal.cLanguage.Read("frmProductOrderData_toolTippCreateNewPositionDocument"));
                    m_ToolTipp.SetToolTip(this.cmdChangePosition, ClsGlobal.cLanguage.Read("frmProductOrderData_toolTippChangePositionDocument"));
                    m_ToolTipp.SetToolTip(this.cmdDeletePosition, ClsGlobal.cLanguage.Read("frmProductOrderData_toolTippDeletePositionDocument"));

                    m_ToolTipp.SetToolTip(this.cmdChangeProductOrderNr, ClsGlobal.cLanguage.Read("frmProductOrderData_toolTippChangeProductOrderNr"));
                    m_ToolTipp.SetToolTip(this.cmdSearchEmployee, ClsGlobal.cLanguage.Read("frmProductOrderData_toolTippSearchEmployee"));
                    m_ToolTipp.SetToolTip(this.cmdSearchSupplier, ClsGlobal.cLanguage.Read("frmProductOrderData_toolTippSearchSupplier"));
                    m_ToolTipp.SetToolTip(this.cmdSupplier, ClsGlobal.cLanguage.Read("frmProductOrderData_toolTippSupplier"));
                    m_ToolTipp.SetToolTip(this.cmdSearchProduct, ClsGlobal.cLanguage.Read("frmProductOrderData_toolTippSearchProduct"));
                    m_ToolTipp.SetToolTip(this.cmdProducts, ClsGlobal.cLanguage.Read("generally_toolTippContextMenuProductFunctions"));
                    m_ToolTipp.SetToolTip(this.cmdUnits, ClsGlobal.cLanguage.Read("frmProductOrderData_toolTippUnits"));
                    m_ToolTipp.SetToolTip(this.cmdChooseTextBlock, ClsGlobal.cLanguage.Read("frmProductOrderData_toolTippChooseTextBlock"));
                    m_ToolTipp.SetToolTip(this.chkIsProductRetourDoc, ClsGlobal.cLanguage.Read("frmShowAllProductOrders_toolTipIsProductOrder"));
                }
            }
            catch (Exception ex)
            {
                // Shows a short message with the exception text and logs the full exception. Any
                // texts applied before the failure stay on the screen.
                MessageBox.Show("frmProductOrderData::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderData::SetTexts():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Refills all lookup combo boxes from the database, marshalling to the UI thread first in
        /// the same way as SetTexts.
        /// </summary>
        private void LoadContensOfComboBoxes()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes), new object[] { });
                }
                else
                {
                    // Each loader catches its own exceptions, so one failing loader shows its own
                    // message and the loaders after it still run. The Show methods select items by
                    // index and cast each item's Tag, so they depend on these lists already being
                    // filled.
                    LoadSuppliersToComboBox();
                    LoadEmployeesToComboBox();
                    LoadProductsToComboBox();
                    LoadProductUnitsToComboBox();
                    LoadProductCategoriesToComboBox();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmProductOrderData::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderData::LoadContensOfComboBoxes():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Loads the all productCategories from the database to the combo box.
        /// </summary>
        private void LoadProductCategoriesToComboBox()
        {
            try
            {
                // Each loader clears its list and puts a blank item holding an empty entity at
                // index 0. That index is always present and acts as the "nothing chosen" entry
                // that the Show methods fall back to.
                cmbProductCategory.Items.Clear();
                cmbProductCategory.Items.Add(new ClsComboBoxItem("", new ClsProductCategory()));
                List<ClsProductCategory> oProductCategorys = new List<ClsProductCategory>();
                ClsProductCategory oProductCategory = new ClsProductCategory();
                oProductCategorys = oProductCategory.GetAllProductCategories(ClsGlobal.cConfig.ConnectionString);
                // If no categories come back, the combo box keeps only the blank entry.
                if (oProductCategorys.Count >= 1)
                {
                    for (int i = 0; i < oProductCategorys.Count; i++)
                    {
                        // The item's display text comes from the category's ToString, and the
                        // category object itself travels with the item.
                        cmbProductCategory.Items.Add(new ClsComboBoxItem(oProductCategorys[i].ToString(), oProductCategorys[i]));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmProductOrderData::LoadProductCategoriesToComboBox()::Error: Load of product categores to the ComboBox failed!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderData::LoadProductCategoriesToComboBox():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Loads the all suppliers from the database to the combo box.
        /// </summary>
        private void LoadSuppliersToComboBox()

        {
            try
            {
                // The list is cleared first, so a repeated call rebuilds the entries and doesn't
                // add duplicates.
                cmbSupplier.Items.Clear();
                cmbSupplier.Items.Add(new ClsComboBoxItem("", new Supplier()));
                List<Supplier> oSuppliers = new List<Supplier>();
                Supplier oSupplier = new Supplier();
                oSuppliers = oSupplier.GetAllSuppliers(ClsGlobal.cConfig.ConnectionString, false);
                if (oSuppliers.Count >= 1)
                {
                    foreach (var item in oSuppliers)
                    {
                        // Other code casts each item's Tag to Supplier, so only Supplier objects
                        // may be stored here.
                        cmbSupplier.Items.Add(new ClsComboBoxItem(item.ToString(), item));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmProductOrderData::LoadSuppliersToComboBox()::Error: Load of suppliers to the ComboBox failed!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderData::LoadSuppliersToComboBox():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Load all employees from the database to the combo box.
        /// </summary>
        private void LoadEmployeesToComboBox()
        {
            try
            {
                // When the employees module is off, the combo box is neither cleared nor filled
                // and only a log entry is written. The Count checks in the Show methods then skip
                // selecting anything if the list is empty.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
                {
                    cmbEmployee.Items.Clear();
                    cmbEmployee.Items.Add(new ClsComboBoxItem("", new ClsEmployee()));
                    List<ClsEmployee> oEmployees = new List<ClsEmployee>();
                    ClsEmployee oEmployee = new ClsEmployee();
                    // Only active employees are loaded. An order whose employee is missing from
                    // this list is not matched by ShowExistingProductOrder, which then falls back
                    // to index 0.
                    oEmployees = oEmployee.GetAllActiveEmployees(ClsGlobal.cConfig.ConnectionString);
                    if (oEmployees.Count >= 1)
                    {
                        foreach (var item in oEmployees)
                        {
                            cmbEmployee.Items.Add(new ClsComboBoxItem(item.ToString(), item));
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmProductOrderDetails::LoadEmployeesToComboBox()::Module employees is not activated. Content for combo box employees can not be loaded!", ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmProductOrderDetails::LoadEmployeesToComboBox()::Error: Load of employees to the ComboBox failed!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::LoadEmployeesToComboBox():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Loads the all products from the database to the combo box.
        /// </summary>
        private void LoadProductsToComboBox()
        {
            try
            {
                // BeginUpdate stops the control from repainting while the possibly long product
                // list is added. Together with AddRange, the list is drawn once, at EndUpdate.
                cmbProduct.FormattingEnabled = false;
                cmbProduct.BeginUpdate();

                cmbProduct.Items.Clear();
                cmbProduct.Items.Add(new ClsComboBoxItem("", new ClsProduct()));
                List<ClsProduct> oProducts = new List<ClsProduct>();
                ClsProduct oProduct = new ClsProduct();
                oProducts = oProduct.GetAllProducts(ClsGlobal.cConfig.ConnectionString);
                List<ClsComboBoxItem> items = new List<ClsComboBoxItem>();
                if (oProducts.Count >= 1)
                {
                    for (int i = 0; i < oProducts.Count; i++)
                    {
                        // The items are first collected in a plain list so the combo box receives
                        // them in a single AddRange call.
                        items.Add(new ClsComboBoxItem(oProducts[i].ToString(), oProducts[i]));
                    }
                    //Add all of them in one step
                    cmbProduct.Items.AddRange(items.ToArray());
                }

                // Repainting resumes here, after the blank entry and every product have been
                // added.
                cmbProduct.EndUpdate();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmProductOrderData::LoadProductsToComboBox()::Error: Load of products to the ComboBox failed!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderData::LoadProductsToComboBox():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Loads the all product units from the database to the combo box.
        /// </summary>
        private void LoadProductUnitsToComboBox()
        {
            try
            {
                // Same pattern as the other loaders: the list is cleared, the blank unit goes at
                // index 0 and the loaded units follow.
                cmbUnits.Items.Clear();
                cmbUnits.Items.Add(new ClsComboBoxItem("", new ClsProductUnit()));
                List<ClsProductUnit> oProductUnits = new List<ClsProductUnit>();
                ClsProductUnit oProductUnit = new ClsProductUnit();
                oProductUnits = oProductUnit.GetAllProductUnits(ClsGlobal.cConfig.ConnectionString);
                if (oProductUnits.Count >= 1)
                {
                    foreach (var item in oProductUnits)
                    {
                        // Display text comes from the unit's ToString; the unit object is stored
                        // alongside it.
                        cmbUnits.Items.Add(new ClsComboBoxItem(item.ToString(), item));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmProductOrderData::LoadProductUnitsToComboBox()::Error: Load of product units to the ComboBox failed!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderData::LoadProductUnitsToComboBox():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Copies a stored order into the controls: header, supplier, employee, positions, totals,
        /// report texts and delivery note number. It also clears the position editor fields so a
        /// new position can be entered.
        /// </summary>
        private void ShowExistingProductOrder(DocumentProductOrder productOrder)
        {
            try
            {
                _formLoaded = true;
                // This log line reads currentProductOrderObject and not the parameter, so that
                // field must already be set before this method is called.
                ClsLog.Instance.LOG_3("frmProductOrderDetails::ShowExistingProductOrder()::The existing product order (" + currentProductOrderObject.NumberCycle.ToString() + ") will be loaded....", ClsGlobal.COMPONENT_PRODUCTS);
                txtShortDescription.Text = productOrder.ShortDescription;
                // The order number box first gets UniqueNr when it is positive, and is overwritten
                // with the number cycle text when the cycle's StartNr is positive. Example:
                // UniqueNr 17 and StartNr 0 show "17", while any positive StartNr shows the
                // cycle's ToString. In that case the cycle object is also stored in the Tag.
                if (productOrder.UniqueNr > 0) txtProductOrderNr.Text = productOrder.UniqueNr.ToString();
                txtOrderDate.Value = productOrder.Date;
                chkCalculateTax.Checked = productOrder.CalculateTaxActiv;
                if (productOrder.NumberCycle.StartNr > 0)
                {
                    txtProductOrderNr.Text = productOrder.NumberCycle.ToString();
                    txtProductOrderNr.Tag = productOrder.NumberCycle;
                }
                SetProductOrderStateToScreenLabel();

                // Receiver
                Supplier oSupplier = (Supplier)productOrder.Receiver;
                // A combo entry counts as this supplier only when both numbers are positive and
                // equal and the names match exactly. A supplier number of 0 therefore never
                // matches. The flag in the loop condition stops the search at the first match.
                bool objectInComboFound = false;
                for (int i = 0; i < cmbSupplier.Items.Count && objectInComboFound == false; i++)
                {
                    // The cast relies on LoadSuppliersToComboBox having stored a Supplier in every
                    // item's Tag.
                    Supplier oSupplierInCombo = (Supplier)((ClsComboBoxItem)cmbSupplier.Items[i]).Tag;
                    if (oSupplierInCombo.SupplierNr > 0 && oSupplier.SupplierNr > 0 && oSupplierInCombo.SupplierNr == oSupplier.SupplierNr && oSupplierInCombo.SupplierName.Equals(oSupplier.SupplierName))
                    {
                        cmbSupplier.SelectedIndex = i;
                        objectInComboFound = true;

                    }
                }
                // Wenn der Lieferant nicht gefunden wird, z.B. von Warenzugang erstellt und wieder geladen, dann das über den Suchbegriff aufsetzten
                if (objectInComboFound == false)
                {
                    // No item is selected here: the name is only written into the combo box's edit
                    // text. A supplier without a name selects the blank entry instead.
                    if (oSupplier.SupplierName.Length > 0)
                    {
                        cmbSupplier.Text = oSupplier.SupplierName;
                    }
                    else
                    {
                        if (cmbSupplier.Items.Count > 0) cmbSupplier.SelectedIndex = 0;
                    }
                }

                // The supplier detail fields are filled from the order's own supplier object,
                // whether or not a combo entry matched.
                SetValuesToSupplierFields(oSupplier);

                // Employee
                objectInComboFound = false;
                // Entries are matched on EmployeeNr, but the selected index comes from
                // FindStringExact on the employee's ToString. If no entry has exactly that text,
                // FindStringExact returns -1, which leaves nothing selected.
                for (int i = 0; i < cmbEmployee.Items.Count && objectInComboFound == false; i++)
                {
                    ClsEmployee oEmployeeInCombo = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[i]).Tag;
                    if (oEmployeeInCombo.EmployeeNr == productOrder.Employee.EmployeeNr)
                    {
                        cmbEmployee.SelectedIndex = cmbEmployee.FindStringExact(productOrder.Employee.ToString());
                        objectInComboFound = true;
                    }
                }
                if (objectInComboFound == false)
                {
                    if (cmbEmployee.Items.Count > 0) cmbEmployee.SelectedIndex = 0;
                }
                // The product and unit pickers go back to the blank entry, and the position fields
                // below are set to zero for the next new position.
                if (cmbProduct.Items.Count > 0) cmbProduct.SelectedIndex = 0;
                if (cmbUnits.Items.Count > 0) cmbUnits.SelectedIndex = 0;

                txtProductDescription.Text = "";
                // The format "{0:N2}" gives two decimals with the current culture's separators, so
                // 0 shows as 0.00 or 0,00 depending on culture.
                txtPurchasePrice.Text = String.Format("{0:N2}", Convert.ToDecimal(0));
                txtSupplierProductNr.Text = "";
                txtPurchaseQuantity.Text = "0";
                txtPurchasePrice.Text = String.Format("{0:N2}", Convert.ToDecimal(0));
                txtPurchaseRebatte.Text = "0";
                // A new position starts with the configured normal tax rate.
                txtTaxPercent.Text = ClsGlobal.cConfig.TaxNormal.ToString();
                txtPositionPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(0));
                txtPositionRebatte.Text = "0";
                txtPositionNettoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(0));
                txtPositionTaxPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(0));
                txtPositionBruttoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(0));
                // The totals below come from the order's stored amounts and are not recalculated
                // from the rows placed in the list view.
                SetProductOrderRowsToListView(productOrder.DocumentPositions);
                txtEndNettoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(productOrder.TotalNettoAmount));
                txtEndTaxPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(productOrder.TotalTaxAmount));
                txtEndBruttoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(productOrder.TotalBruttoAmount));
                //ReportName
                txtReportName.Text = productOrder.TextBlock.ReportName;
                // Setting Rtf throws ArgumentException when the text is not valid RTF. The catch
                // below then reports the error, and the fields after this line keep their previous
                // contents.
                txtReportSubject.Rtf = productOrder.TextBlock.Subject;
                txtReportPaymentTerms.Rtf = productOrder.TextBlock.PaymentTerms;
                txtReportFooter.Rtf = productOrder.TextBlock.Footer;

                // Lieferschein-Nr. des externen Lieferanten
                txtSupplierDeliveryNoteNr.Text = productOrder.SupplierDeliveryNoteNr;
                chkIsProductRetourDoc.Checked = productOrder.IsProductRetourDoc;

                ClsLog.Instance.LOG_3("frmProductOrderDetails::ShowExistingProductOrder()::The existing product order is presented on the screen.", ClsGlobal.COMPONENT_PRODUCTS);
                _formLoaded = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmProductOrderData::ShowExistingProductOrder()::Error is occured!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderData::ShowExistingProductOrder():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
                // The flag is also reset on failure, so an error part-way through does not leave
                // it at true.
                _formLoaded = false;
            }
        }

        /// <summary>
        /// Prepares the screen for an order that has not been saved yet. Unlike
        /// ShowExistingProductOrder, it turns tax calculation on, resets every picker to its blank
        /// entry and does not fill the positions list view or the supplier detail fields.
        /// </summary>
        private void ShowNewProductOrder(DocumentProductOrder productOrder)
        {
            try
            {
                _formLoaded = true;
                ClsLog.Instance.LOG_3("frmProductOrderDetails::ShowNewProductOrder()::The new product order (" + currentProductOrderObject.NumberCycle.ToString() + ") will be loaded....", ClsGlobal.COMPONENT_PRODUCTS);
                txtShortDescription.Text = productOrder.ShortDescription;
                if (productOrder.UniqueNr > 0) txtProductOrderNr.Text = productOrder.UniqueNr.ToString();
                txtOrderDate.Value = productOrder.Date;
                chkCalculateTax.Checked = true;
                // The tax setting is written back to currentProductOrderObject and not to the
                // parameter, so that field must refer to the order being edited.
                currentProductOrderObject.CalculateTaxActiv = chkCalculateTax.Checked;
                if (productOrder.NumberCycle.StartNr > 0)
                {
                    txtProductOrderNr.Text = productOrder.NumberCycle.ToString();
                    txtProductOrderNr.Tag = productOrder.NumberCycle;
                }
                SetProductOrderStateToScreenLabel();
                if (cmbSupplier.Items.Count > 0) cmbSupplier.SelectedIndex = 0;
                if (cmbEmployee.Items.Count > 0) cmbEmployee.SelectedIndex = 0;
                if (cmbProduct.Items.Count > 0) cmbProduct.SelectedIndex = 0;
                if (cmbUnits.Items.Count > 0) cmbUnits.SelectedIndex = 0;
                txtProductDescription.Text = "";
                txtPurchasePrice.Text = String.Format("{0:N2}", Convert.ToDecimal(0));
                txtPurchaseQuantity.Text = "0";
                txtPurchasePrice.Text = String.Format("{0:N2}", Convert.ToDecimal(0));
                txtPurchaseRebatte.Text = "0";
                // The tax field defaults to the configured normal rate, as it does for an existing
                // order.
                txtTaxPercent.Text = ClsGlobal.cConfig.TaxNormal.ToString();
                txtPositionPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(0));
                txtPositionRebatte.Text = "0";
                txtPositionNettoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(0));
                txtPositionTaxPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(0));
                txtPositionBruttoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(0));
                // Totals come from the order object, so a new order shows whatever amounts it
                // already holds.
                txtEndNettoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(productOrder.TotalNettoAmount));
                txtEndTaxPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(productOrder.TotalTaxAmount));
                txtEndBruttoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(productOrder.TotalBruttoAmount));
                txtReportName.Text = productOrder.TextBlock.ReportName;
                txtReportSubject.Rtf = productOrder.TextBlock.Subject;
                txtReportPaymentTerms.Rtf = productOrder.TextBlock.PaymentTerms;
                txtReportFooter.Rtf = productOrder.TextBlock.Footer;

                // Lieferschein-Nr. des externen Lieferanten
                txtSupplierDeliveryNoteNr.Text = productOrder.SupplierDeliveryNoteNr;
                chkIsProductRetourDoc.Checked = productOrder.IsProductRetourDoc;

                // When AutoEmployeeNr is -1, EmployeeNr is set to -1 as well, so both numbers of
                // the current order's employee agree.
                if (currentProductOrderObject.Employee.AutoEmployeeNr == -1)
                {
                    currentProductOrderObject.Employee.EmployeeNr = -1;
                }
                ClsLog.Instance.LOG_3("frmProductOrderDetails::ShowNewProductORder()::The new product order is presented.", ClsGlobal.COMPONENT_PRODUCTS);
                // The flag goes back to false only after every field has been written.
                _formLoaded = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmProductOrderData::ShowNewProductOrder()::Error is occured!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderData::ShowNewProductOrder():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
                _formLoaded = false;
            }
        }

        /// <summary>
        /// On Document Position changed, update order positions table and summary.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDocumentPositionChanged(object sender, DocumentChangedEventArgs e)
        {
            // Takes the changed document from the event as the form's current order, then redraws
            // the positions and the totals. There is no InvokeRequired check here, so the event
            // must be raised on the UI thread.
            try
            {
                ClsLog.Instance.LOG_1("frmProductOrderDetails::OnDocumentPositionChanged()::Document positions changed. The table will be updated.", ClsGlobal.COMPONENT_PRODUCTS);
                // The field is replaced before anything is displayed, so this refresh and any
                // later code use the changed document. If e.Doc is not a DocumentProductOrder, the
                // cast throws and the catch reports it.
                currentProductOrderObject = (DocumentProductOrder)e.Doc;
                // Update the position list view
                SetProductOrderRowsToListView(currentProductOrderObject.DocumentPositions);
                ClsLog.Instance.LOG_1("frmProductOrderDetails::OnDocumentPositionChanged()::Document positions changed. The total amounts will be updated.", ClsGlobal.COMPONENT_PRODUCTS);
                // Update the summary
                txtEndNettoPrice.Text = String.Format("{0:N2}", currentProductOrderObject.TotalNettoAmount);
                txtEndTaxPrice.Text = String.Format("{0:N2}", currentProductOrderObject.TotalTaxAmount);
                txtEndBruttoPrice.Text = String.Format("{0:N2}", currentProductOrderObject.TotalBruttoAmount);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmProductORderDetails::OnDocumentPositionChanged()::Error is occured!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::OnDocumentPositionChanged():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Shows the number cycle chosen by the user. The text box shows it as text, and its Tag
        /// stores the cycle object in the same way the Show methods do.
        /// </summary>
        private void OnDocumentNumberCycleChanged(object sender, DocumentNumberCycleChangedEventArgs e)
        {
            try
            {
                txtProductOrderNr.Text = e.NumberCycle.ToString();
                txtProductOrderNr.Tag = e.NumberCycle;
                ClsLog.Instance.LOG_1("frmProductOrderDetails::OnDocumentNumberCycleChanged()::ProductOrder number changed by user. Following product order will be currently used: " + txtProductOrderNr.Text, ClsGlobal.COMPONENT_PRODUCTS);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmProductOrderDetails::OnDocumentNumberCycleChanged()::Error is occured!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::OnDocumentNumberCycleChanged():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Selects the supplier chosen in the search screen and sets tax calculation from that
        /// supplier's country. Entries are matched on SupplierNr alone, without the positive-number
        /// and name checks that ShowExistingProductOrder uses.
        /// </summary>
        private void OnDocumentSupplierChanged(object sender, DocumentSupplierChangedEventArgs e)
        {
            try
            {
                bool objectInComboFound = false;
                for (int i = 0; i < cmbSupplier.Items.Count && objectInComboFound == false; i++)
                {
                    Supplier oSupplierInCombo = (Supplier)((ClsComboBoxItem)cmbSupplier.Items[i]).Tag;
                    if (oSupplierInCombo.SupplierNr == e.Supplier.SupplierNr)
                    {
                        cmbSupplier.SelectedIndex = i;
                        // The detail fields are filled from the event's supplier, while the tax
                        // decision below reads the country of the matching combo entry.
                        SetValuesToSupplierFields(e.Supplier);

                        // An empty country turns tax on. Otherwise tax is on only when the country
                        // equals the configured country, compared in lower case. Example:
                        // configured "Germany" and supplier "germany" give checked; "Austria"
                        // gives unchecked. A null Country throws here and ends in the catch.
                        if (oSupplierInCombo.Country.ToLower().Equals(""))
                        {
                            chkCalculateTax.Checked = true;
                        }
                        else
                        {
                            if (oSupplierInCombo.Country.ToLower().Equals(ClsConfiguration.Instance.Country.ToLower()))
                                chkCalculateTax.Checked = true;
                            else
                                chkCalculateTax.Checked = false;
                        }
                        ClsLog.Instance.LOG_1("frmProductOrderDetails::OnDocumentSupplierChanged()::Supplier changed by user. Following supplier will be currently used: " + e.Supplier.ToString(), ClsGlobal.COMPONENT_PRODUCTS);
                        objectInComboFound = true;
                    }
                }
                // When no entry has that supplier number, an error is logged and the blank entry
                // is selected. The tax checkbox and the supplier detail fields are left as they
                // were.
                if (objectInComboFound == false)
                {
                    ClsLog.Instance.LOG_ERR("frmProductOrderDetails::OnDocumentSupplierChanged()::Usage error in application!!! Supplier was found in the search screen but in ComboBox is the supplier not available!", ClsGlobal.COMPONENT_PRODUCTS);
                    if (cmbSupplier.Items.Count > 0) cmbSupplier.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmProductOrderDetails::OnDocumentSupplierChanged()::Error is occured!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::OnDocumentSupplierChanged():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
    }
}

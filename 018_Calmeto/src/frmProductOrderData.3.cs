/*
 * Handles the product order form's interactions. It fills the row list view from DocumentTableRow
 * objects and copies a selected row back into the entry fields. It also recomputes a preview of
 * the position amounts whenever the quantity, price, rebate or tax text changes. Buttons open
 * helper dialogs for supplier, product, units, searches, the number cycle and the text block, and
 * subscribe to their events; those handlers reload combo boxes or write the chosen object into the
 * form or into currentProductOrderObject. Modal dialogs are opened with ShowDialog, so their
 * events fire before the calling click handler continues. Most handlers catch exceptions and log
 * them under the products component, and some also show a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Calmeto.Properties;

namespace Calmeto
{
    public partial class frmProductOrderData : AlgoForm
    {
        #region Events
        /// <summary>
        /// Applies a text block chosen elsewhere. The report name goes into a plain text box, while
        /// subject, payment terms and footer are assigned as RTF. The order's existing TextBlock
        /// object is then updated field by field rather than being replaced by e.TextBlock.
        /// </summary>
        private void OnDocumentTextBlockChanged(Object sender, DocumentTextBlockChangedEventArgs e)
        {
            try
            {
                txtReportName.Text = e.TextBlock.ReportName;
                txtReportSubject.Rtf = e.TextBlock.Subject;
                txtReportPaymentTerms.Rtf = e.TextBlock.PaymentTerms;
                txtReportFooter.Rtf = e.TextBlock.Footer;
                this.currentProductOrderObject.TextBlock.Footer = e.TextBlock.Footer;
                this.currentProductOrderObject.TextBlock.KindOfDocument = e.TextBlock.KindOfDocument;
                this.currentProductOrderObject.TextBlock.Name = e.TextBlock.Name;
                this.currentProductOrderObject.TextBlock.NameKindOfDocument = e.TextBlock.NameKindOfDocument;
                this.currentProductOrderObject.TextBlock.PaymentTerms = e.TextBlock.PaymentTerms;
                this.currentProductOrderObject.TextBlock.ReportName = e.TextBlock.ReportName;
                this.currentProductOrderObject.TextBlock.StandardForThisDocument = e.TextBlock.StandardForThisDocument;
                this.currentProductOrderObject.TextBlock.Subject = e.TextBlock.Subject;
                this.currentProductOrderObject.TextBlock.TextBlockNr = e.TextBlock.TextBlockNr;

                ClsLog.Instance.LOG_1("frmProductOrderDetails::OnDocumentTextBlockChanged()::Text block changed by user. Following text block will be currently used: " + e.TextBlock.ToString(), ClsGlobal.COMPONENT_PRODUCTS);
            }
            #region Exception handling
            catch (Exception expE)
            {
                // Errors are both shown to the user and written to the log with the full exception
                // text from ClsGlobal.ExpToString.
                System.Windows.Forms.MessageBox.Show("frmProductOrderDetails::OnDocumentTextBlockChanged()::Error is occured!\nSee verlog.log for more details.\n" + expE.Message,
                "Verlog",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Stop);

                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::OnDocumentTextBlockChanged():\n" +
                ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }
            #endregion
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds the rows table from productOrderRows in three steps: it clears the list,
        /// installs one AspectGetter per column, then hands the whole list to SetObjects. Each step
        /// is timed with DateTime.Now and logged at level 3. Layout is suspended and the wait
        /// cursor shown for the whole run; both are restored on the success path and again in the
        /// catch, so a failure does not leave the form suspended or busy.
        /// </summary>
        private void SetProductOrderRowsToListView(List<DocumentTableRow> productOrderRows)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.SuspendLayout();

                DateTime StartTime;
                DateTime EndTime;

                StartTime = System.DateTime.Now;
                // Items are cleared and VirtualListSize is reset to zero before the new objects
                // are set, so no rows from the previous call remain.
                lvAllProductOrderRows.Items.Clear();
                lvAllProductOrderRows.VirtualListSize = 0;
                EndTime = System.DateTime.Now;
                TimeSpan tsFirst = EndTime - StartTime;
                // Seconds and Milliseconds are the separate parts of the span, not totals: a 1.25
                // s span logs as 1s and 250ms.
                ClsLog.Instance.LOG_3("frmProductOrderData::SetProductOrderRowsToListView()::Time messure::Action: Clear ListView items takes: " + tsFirst.Seconds.ToString() + "s or: " +
                tsFirst.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_PRODUCTS);

                // The getters are reassigned on every call; each receives one row object and
                // returns the value shown in its column.
                StartTime = System.DateTime.Now;
                this.colProductNr.AspectGetter = delegate (object x)
                {
                    // A product number of zero or below shows as an empty cell instead of the
                    // number, so 0 displays blank while 15 displays 15.
                    if (((ClsProduct)x).ProductNr > 0)
                        return ((ClsProduct)x).ProductNr;
                    else
                        return "";
                };

                // The first three columns read product fields through a ClsProduct cast and the
                // remaining columns cast to DocumentTableRow, so every object in the list has to
                // be usable as both.
                this.colProductName.AspectGetter = delegate (object x)
                {
                    return ((ClsProduct)x).Name;
                };

                this.colSupplierProductNr.AspectGetter = delegate (object x)
                {
                    return ((ClsProduct)x).SupplierProductNr;
                };

                this.colPurchasedQuantity.AspectGetter = delegate (object x)
                {
                    return ((DocumentTableRow)x).PositionQuantity;
                };

                this.colDeliveredQuantity.AspectGetter = delegate (object x)
                {
                    return ((DocumentTableRow)x).DeliveredQuantity;
                };

                this.colPurchasePrice.AspectGetter = delegate (object x)
                {
                    return ((DocumentTableRow)x).PositionPrice;
                };

                this.colPurchaseRebatte.AspectGetter = delegate (object x)
                {
                    return ((DocumentTableRow)x).PositionRebatteAmount;
                };

                this.colNettoPrice.AspectGetter = delegate (object x)
                {
                    return ((DocumentTableRow)x).PositionNettoAmount;
                };

                this.colTaxPercent.AspectGetter = delegate (object x)
                {
                    return ((DocumentTableRow)x).PositionTaxPercent;
                };


                this.colTaxPrice.AspectGetter = delegate (object x)
                {
                    return ((DocumentTableRow)x).PositionTaxAmount;
                };

                this.colBruttoPrice.AspectGetter = delegate (object x)
                {
                    return ((DocumentTableRow)x).PositionBruttoAmount;
                };

                EndTime = System.DateTime.Now;
                tsFirst = EndTime - StartTime;
                ClsLog.Instance.LOG_3("frmProductOrderData::SetProductOrderRowsToListView()::Time messure::Action: Set AspectGetters takes: " + tsFirst.Seconds.ToString() + "s or: " +
                 tsFirst.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_PRODUCTS);

                StartTime = System.DateTime.Now;
                // SetObjects replaces the whole content with productOrderRows; Update then
                // repaints the control before the timing is taken.
                lvAllProductOrderRows.SetObjects(productOrderRows);
                lvAllProductOrderRows.Update();
                EndTime = System.DateTime.Now;
                tsFirst = EndTime - StartTime;
                ClsLog.Instance.LOG_3("frmProductOrderData::SetProductOrderRowsToListView()::Time messure::Action: SetObjects to ListView takes : " + tsFirst.Seconds.ToString() + "s or: " +
                tsFirst.Milliseconds.ToString() + "ms for " + productOrderRows.Count.ToString() + " items.", ClsGlobal.COMPONENT_PRODUCTS);

                this.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            #region Exception handling
            catch (Exception expE)
            {
                // Mirrors the success path so layout and cursor are restored before the message
                // box appears.
                this.ResumeLayout();
                this.Cursor = Cursors.Default;

                System.Windows.Forms.MessageBox.Show("frmProductOrderData::SetProductOrderRowsToListView()::Error: The Load of product orders to the table failed!\nSee verlog.log for more details.\n" + expE.Message,
                 "Verlog",
                 System.Windows.Forms.MessageBoxButtons.OK,
                 System.Windows.Forms.MessageBoxIcon.Stop);

                ClsLog.Instance.LOG_ERR("frmProductOrderData::SetProductOrderRowsToListView():\n" +
                ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }
            #endregion

        }

        /// <summary>
        /// Copies the selected row into the entry fields for editing. With no selection,
        /// SelectedObject is null and nothing is copied, but the cursor is still reset and focus
        /// still moves to the quantity box.
        /// </summary>
        private void lvAllProductOrderRows_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                DocumentTableRow selectedProductOrderRow = (DocumentTableRow)lvAllProductOrderRows.SelectedObject;

                if (selectedProductOrderRow != null)
                {
                    // The row is assigned to a ClsProduct variable and passed to
                    // SetValuesToProductFields, which fills the product part of the form before
                    // the row-specific values below are written.
                    ClsProduct currentProduct = selectedProductOrderRow;
                    this.SetValuesToProductFields(currentProduct);

                    // Text is assigned only when it differs, because setting a combo box's Text
                    // can select a matching item and raise its change events, which when wired to
                    // cmbProduct_SelectedIndexChanged would refill the fields from the combo item
                    // and replace currentChoosedProduct.
                    if (cmbProduct.Text != selectedProductOrderRow.Name) // The correct set of product in combobox
                        cmbProduct.Text = selectedProductOrderRow.Name;

                    txtProductDescription.Text = selectedProductOrderRow.ProductDescription;
                    txtSupplierProductNr.Text = selectedProductOrderRow.SupplierProductNr;
                    txtPurchaseQuantity.Text = selectedProductOrderRow.PositionQuantity.ToString();
                    // PositionPrice is converted to decimal and shown with N2, two decimals with
                    // group separators, so 1234.5 appears as 1,234.50 under an English culture.
                    txtPurchasePrice.Text = String.Format("{0:N2}", Convert.ToDecimal(selectedProductOrderRow.PositionPrice));
                    txtPurchaseRebatte.Text = selectedProductOrderRow.PositionRebattePercent.ToString();

                    // A row tax percent of 0 while the order calculates tax falls back to the
                    // product's TaxPercent; for example, PositionTaxPercent 0 with TaxPercent 19
                    // shows 19. Otherwise, including whenever tax calculation is off, the row's
                    // own value is shown.
                    if (selectedProductOrderRow.PositionTaxPercent == 0 && this.currentProductOrderObject.CalculateTaxActiv)
                        txtTaxPercent.Text = selectedProductOrderRow.TaxPercent.ToString();
                    else
                        txtTaxPercent.Text = selectedProductOrderRow.PositionTaxPercent.ToString();
                }

                this.Cursor = Cursors.Default;

                txtPurchaseQuantity.Focus();

            }
            #region Exception handling
            catch (Exception expE)
            {
                this.Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show("frmProductOrderDetails::lvAllProductOrderRows_SelectedIndexChanged()::Error: " + expE.Message,
                "Verlog",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Stop);

                ClsLog.Instance.LOG_ERR("frmBillDetails::lvAllProductOrderRows_SelectedIndexChanged():\n" +
                ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }
            #endregion
        }

        /// <summary>
        /// Opens the supplier context menu directly below the clicked button. The point (0, Height)
        /// is the button's bottom-left corner in its own coordinates, which PointToScreen converts
        /// to the screen position Show expects. A sender that is not a Button fails the cast and is
        /// only logged.
        /// </summary>
        private void cmdSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = (Button)sender;

                var triggerPoint = new Point(0, btn.Height);
                triggerPoint = btn.PointToScreen(triggerPoint);
                contextMenuSupplierFunctions.Show(triggerPoint);
            }
            #region Exception handling
            catch (Exception expE)
            {
                // Failures here are only logged; no message is shown to the user.
                ClsLog.Instance.LOG_ERR("frmProductOrderData::cmdSupplier_Click():\n" + ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }
            #endregion
        }

        /// <summary>
        /// Opens the new-supplier dialog modally. The SupplierDataChanged subscription is made
        /// before ShowDialog, so each change raised while the dialog is open reloads the supplier
        /// combo box through OnLoadSuppliersToComboBox.
        /// </summary>
        private void menuItemOpenScreenNewSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                frmSupplier frmSupplierDlg = new frmSupplier();
                frmSupplierDlg.Owner = this;
                frmSupplierDlg.SupplierDataChanged += new EventHandler<EventArgs>(this.OnLoadSuppliersToComboBox);
                frmSupplierDlg.ShowDialog();
            }
            #region Exception handling
            catch (Exception expE)
            {
                ClsLog.Instance.LOG_ERR("frmProductOrderData::menuItemOpenScreenNewSupplier_Click():\n" + ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }
            #endregion
        }

        /// <summary>
        /// Forwards to LoadSuppliersToComboBox once for every SupplierDataChanged the supplier
        /// dialog raises.
        /// </summary>
        private void OnLoadSuppliersToComboBox(Object sender, EventArgs e)
        {
            this.LoadSuppliersToComboBox();
        }

        /// <summary>
        /// Same placement logic as cmdSupplier_Click, here for the product context menu.
        /// </summary>
        private void cmdProducts_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = (Button)sender;

                var triggerPoint = new Point(0, btn.Height);
                triggerPoint = btn.PointToScreen(triggerPoint);
                contextMenuProductFunctions.Show(triggerPoint);
            }
            #region Exception handling
            catch (Exception expE)
            {
                ClsLog.Instance.LOG_ERR("frmProductOrderData::cmdProducts_Click():\n" + ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }
            #endregion
        }

        /// <summary>
        /// The products button stays disabled while the modal product dialog is open and is enabled
        /// again once ShowDialog returns. FormProductDataClosed triggers a reload of the product
        /// combo box through OnFormProductDataClosed.
        /// </summary>
        private void menuItemOpenScreenNewProduct_Click(object sender, EventArgs e)
        {
            try
            {
                cmdProducts.Enabled = false;

                frmProductData frmProductDataDlg = new frmProductData();
                frmProductDataDlg.Owner = this;
                frmProductDataDlg.FormProductDataClosed += new EventHandler<EventArgs>(this.OnFormProductDataClosed);
                frmProductDataDlg.ShowDialog();

                cmdProducts.Enabled = true;

            }

            #region Exception handling
            catch (Exception expE)
            {
                ClsLog.Instance.LOG_ERR("frmProductOrderDataData::menuItemOpenScreenNewProduct_Click():\n" + ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }
            #endregion
        }

        private void OnFormProductDataClosed(Object sender, EventArgs e)
        {
            this.LoadProductsToComboBox();
        }

        /// <summary>
        /// Opens the units dialog modelessly, so this method returns at once and the order form
        /// stays usable. The units combo box is reloaded only when the dialog raises
        /// ScreenUnitsIsClosed. WindowState is set to Normal after Show so the dialog appears in
        /// its normal size.
        /// </summary>
        private void cmdUnits_Click(object sender, EventArgs e)
        {
            try
            {
                frmUnits frmUnitsDlg = new frmUnits();
                frmUnitsDlg.Owner = this;
                frmUnitsDlg.ScreenUnitsIsClosed += new EventHandler<EventArgs>(this.OnScreenUnitsIsClosed);
                frmUnitsDlg.Show();
                frmUnitsDlg.WindowState = FormWindowState.Normal;
            }
            #region Exception handling
            catch (Exception expE)
            {
                ClsLog.Instance.LOG_ERR("frmProductOrderData::cmdUnits_Click():\n" + ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }
            #endregion
        }

        private void OnScreenUnitsIsClosed(Object sender, EventArgs e)
        {
            LoadProductUnitsToComboBox();
        }

        /// <summary>
        /// The modal supplier search raises ChoosedSupplier while it is open, and
        /// SetSearchedSupplierToComboBox selects that supplier in cmbSupplier before this method
        /// continues.
        /// </summary>
        private void cmdSearchSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                frmSearchSupplier frmSearchSupplierDlg = new frmSearchSupplier();
                frmSearchSupplierDlg.Owner = this;
                frmSearchSupplierDlg.ChoosedSupplier += new EventHandler<ClsObjectEventArgs>(SetSearchedSupplierToComboBox);
                frmSearchSupplierDlg.ShowDialog();
            }
            #region Exception handling
            catch (Exception expE)
            {
                ClsLog.Instance.LOG_ERR("frmProductOrderData::cmdSearchSupplier_Click():\n" + ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }
            #endregion
        }

        /// <summary>
        /// Selects the searched supplier in cmbSupplier. Only ShowForUpdate events are acted on and
        /// other states are ignored, while a null object is logged as a usage error. Errors inside
        /// the matching block are swallowed by the inner catch, so only failures outside it reach
        /// the message box.
        /// </summary>
        private void SetSearchedSupplierToComboBox(Object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        try
                        {
                            Supplier searchedSupplier = (Supplier)e.Object;
                            bool foundedSupplier = false;
                            // Items are matched by SupplierNr through the Supplier in each combo
                            // item's Tag, and the loop stops at the first match. The selection
                            // itself uses FindStringExact on the supplier name, so with two items
                            // of the same name the first such name is selected.
                            for (int i = 0; i < cmbSupplier.Items.Count && foundedSupplier == false; i++)
                            {
                                Supplier compSupplier = (Supplier)((ClsComboBoxItem)cmbSupplier.Items[i]).Tag;
                                if (compSupplier.SupplierNr == searchedSupplier.SupplierNr)
                                {
                                    cmbSupplier.SelectedIndex = cmbSupplier.FindStringExact(searchedSupplier.SupplierName);
                                    foundedSupplier = true;
                                }
                            }
                            // A supplier missing from the list falls back to the first item; an
                            // empty list leaves the selection unchanged.
                            if (foundedSupplier == false)
                            {
                                if (cmbSupplier.Items.Count > 0)
                                    cmbSupplier.SelectedIndex = 0;
                            }
                        }
                        catch (Exception)
                        {
                            // Nothing to do...
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmProductOrderData::SetSearchedSupplierToComboBox()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            #region Exception handling
            catch (Exception expE)
            {
                System.Windows.Forms.MessageBox.Show("frmProductOrderData::SetSearchedSupplierToComboBox()::Error: Display of searched suppliers to the ComboBox failed!\nSee verlog.log for more details.\n" + expE.Message,
                    "Verlog",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Stop);

                ClsLog.Instance.LOG_ERR("frmProductOrderData::SetSearchedSupplierToComboBox():\n" +
                ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }

            #endregion
        }

        /// <summary>
        /// Copies address, place, zip and country into the supplier text boxes, then updates the
        /// supplier tooltip through SetToolTippToSupplierField with true. A null supplier throws on
        /// the first access and is only logged.
        /// </summary>
        private void SetValuesToSupplierFields(Supplier supplier)
        {
            try
            {
                txtSupplierAddress.Text = supplier.Address;
                txtSupplierPlace.Text = supplier.Place;
                txtSupplierZip.Text = supplier.Zip;
                txtSupplierCountry.Text = supplier.Country;

                SetToolTippToSupplierField(supplier, true);

            }
            #region Exception handling
            catch (Exception expE)
            {
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::SetValuesToSupplierFields():\n" +
                ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }
            #endregion
        }

        /// <summary>
        /// The number cycle to edit is read from txtProductOrderNr.Tag, so that Tag has to hold a
        /// ClsNumberCycles. The button is disabled while the modal dialog runs, and
        /// OnNumberCycleChanged handles the result.
        /// </summary>
        private void cmdChangeProductOrderNr_Click(object sender, EventArgs e)
        {
            try
            {
                cmdChangeProductOrderNr.Enabled = false;

                ClsNumberCycles numCycle = (ClsNumberCycles)txtProductOrderNr.Tag;

                frmChangeNumberCycleNr frmChangeNumberCycleNrDlg = new frmChangeNumberCycleNr(numCycle, "frmProductOrderData_");
                frmChangeNumberCycleNrDlg.Owner = this;
                frmChangeNumberCycleNrDlg.NumberCycleChanged += new EventHandler<ClsObjectEventArgs>(OnNumberCycleChanged);
                frmChangeNumberCycleNrDlg.ShowDialog();

                cmdChangeProductOrderNr.Enabled = true;
            }
            #region Exception handling
            catch (Exception expE)
            {
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::cmdChangeProductOrderNr_Click():\n" + ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }
            #endregion

        }

        /// <summary>
        /// Accepts a changed order number cycle only when its StartNr is above zero and DbExist
        /// does not find StartNr, as a string, in the database. On a clash the user is told, and
        /// the number box text and Tag are restored from currentProductOrderObject.NumberCycle.
        /// Otherwise the new cycle is stored in the order object. A StartNr of 0 or less is ignored
        /// without any message.
        /// </summary>
        private void OnNumberCycleChanged(Object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        try
                        {
                            ClsNumberCycles changedProductOrderNr = (ClsNumberCycles)e.Object;

                            if (changedProductOrderNr.StartNr > 0)
                            {
                                if (this.currentProductOrderObject.DbExist(changedProductOrderNr.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                                {
                                    System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgChangedProductOrderStartNrExistAlready"),
                                    "Verlog",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Asterisk);

                                    // Restore old product order number
                                    this.txtProductOrderNr.Text = this.currentProductOrderObject.NumberCycle.ToString();
                                    // Restoring the Tag as well means the next change dialog,
                                    // which reads this Tag, starts from the order's current cycle
                                    // again.
                                    this.txtProductOrderNr.Tag = this.currentProductOrderObject.NumberCycle;
                                    ClsLog.Instance.LOG_1("frmProductOrderDetails::OnNumberCycleChanged()::Changed product order number  exists already in the database. You must choose another start number. Entered product order number: " + changedProductOrderNr.NumberCycleNr.ToString(), ClsGlobal.COMPONENT_PRODUCTS);
                                }
                                else
                                {
                                    this.currentProductOrderObject.NumberCycle = changedProductOrderNr;
                                    ClsLog.Instance.LOG_1("frmProductOrderDetails::OnNumberCycleChanged()::Product order number changed by user. New product order number saved in current product order object.", ClsGlobal.COMPONENT_PRODUCTS);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Nothing to do...
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmProductOrderDetails::OnNumberCycleChanged()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            #region Exception handling
            catch (Exception expE)
            {
                System.Windows.Forms.MessageBox.Show("frmProductOrderDetails::OnNumberCycleChanged()::Error: Set changed product order number to the fields failed!!!\nSee verlog.log for more details.\n" + expE.Message,
                "Verlog",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Stop);

                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::OnNumberCycleChanged():\n" +
                ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }
            #endregion
        }

        /// <summary>
        /// Opens the modal product search, which fills the product fields through ChoosedProduct
        /// while it is open. After it closes, the button is re-enabled and the quantity text is
        /// focused and selected for overwriting. The catch re-enables the button too.
        /// </summary>
        private void cmdSearchProduct_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSearchProduct.Enabled = false;

                frmSearchProduct frmSearchProductDlg = new frmSearchProduct();
                frmSearchProductDlg.Owner = this;
                frmSearchProductDlg.ChoosedProduct += new EventHandler<ClsObjectEventArgs>(SetSearchedProductToComboBox);
                frmSearchProductDlg.ShowDialog();
                frmSearchProductDlg.WindowState = FormWindowState.Normal;
                cmdSearchProduct.Enabled = true;
                this.txtPurchaseQuantity.Focus();
                this.txtPurchaseQuantity.SelectAll();
            }
            #region Exception handling
            catch (Exception expE)
            {
                cmdSearchProduct.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmProductOrderData::cmdSearchProduct_Click():\n" + ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }
            #endregion
        }

        /// <summary>
        /// Fills the product fields from the searched product and keeps a new ClsProduct built from
        /// it as currentChoosedProduct. As with the supplier search, only ShowForUpdate is handled,
        /// errors inside are swallowed, and a null object is logged.
        /// </summary>
        private void SetSearchedProductToComboBox(Object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        try
                        {
                            ClsProduct searchedProduct = (ClsProduct)e.Object;
                            this.SetValuesToProductFields(searchedProduct);

                            this.currentChoosedProduct = new ClsProduct(searchedProduct);

                            this.txtPurchaseQuantity.SelectAll();
                            this.txtPurchaseQuantity.Focus();
                        }
                        catch (Exception)
                        {
                            // Nothing to do...
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmProductOrderData::SetSearchedProductToComboBox()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            #region Exception handling
            catch (Exception expE)
            {
                System.Windows.Forms.MessageBox.Show("frmProductOrderData::SetSearchedProductToComboBox()::Error: Display of searched product to the ComboBox failed!\nSee verlog.log for more details.\n" + expE.Message,
                    "Verlog",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Stop);

                ClsLog.Instance.LOG_ERR("frmProductOrderData::SetSearchedProductToComboBox():\n" +
                ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }

            #endregion
        }

        /// <summary>
        /// Quantity is reformatted both when the quantity box loses focus and when the unit combo
        /// box does, so changing the unit adjusts the decimals of an already entered quantity.
        /// </summary>
        private void txtPurchaseQuantity_Leave(object sender, EventArgs e)
        {
            this.CheckQuantityFormat();
        }

        private void cmbUnits_Leave(object sender, EventArgs e)
        {
            this.CheckQuantityFormat();
        }

        /// <summary>
        /// Rewrites a numeric quantity with a fixed number of decimals: three when
        /// ClsGlobal.IsUnitCubikMeterInUse reports cubic meters for the unit text, otherwise two.
        /// For example, 2.5 becomes 2.500 or 2.50, and non-numeric text is left as typed. Assigning
        /// Text raises the box's TextChanged, which reruns the position preview when
        /// txtPurchaseQuantity_TextChanged is attached.
        /// </summary>
        private void CheckQuantityFormat()
        {
            ClsUtil utilConvert = new ClsUtil();
            //Format number fixed
            if (utilConvert.IsNumeric(txtPurchaseQuantity.Text))
            {
                if (ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text))
                    this.txtPurchaseQuantity.Text = string.Format("{0:f3}", double.Parse(this.txtPurchaseQuantity.Text));
                else
                    this.txtPurchaseQuantity.Text = string.Format("{0:f2}", double.Parse(this.txtPurchaseQuantity.Text));
            }
        }

        /// <summary>
        /// Opens the modal text block search. A chosen block replaces the order's TextBlock through
        /// SetSearchedTextBlock, and focus then goes to the report name with its text selected.
        /// </summary>
        private void cmdChooseTextBlock_Click(object sender, EventArgs e)
        {
            try
            {
                frmSearchTextBlock frmSearchTextBlockDlg = new frmSearchTextBlock();
                frmSearchTextBlockDlg.Owner = this;
                frmSearchTextBlockDlg.ChoosedTextBlock += new EventHandler<ClsObjectEventArgs>(SetSearchedTextBlock);
                frmSearchTextBlockDlg.ShowDialog();
                this.txtReportName.Focus();
                this.txtReportName.SelectAll();
            }
            #region Exception handling
            catch (Exception expE)
            {
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::cmdSearchTextBlock_Click():\n" +ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }
            #endregion
        }

        /// <summary>
        /// Replaces currentProductOrderObject.TextBlock with a new ClsTextBlocks built from the
        /// chosen block. Unlike OnDocumentTextBlockChanged, it writes none of the report text boxes
        /// itself.
        /// </summary>
        private void SetSearchedTextBlock(Object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        try
                        {
                            ClsTextBlocks txtBlock = (ClsTextBlocks)e.Object;
                            this.currentProductOrderObject.TextBlock = new ClsTextBlocks(txtBlock);
                        }
                        catch (Exception)
                        {
                            // Nothing to do...
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmProductOrderDetails::SetSearchedTextBlock()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            #region Exception handling
            catch (Exception expE)
            {
                System.Windows.Forms.MessageBox.Show("frmProductOrderDetails::SetSearchedTextBlock()::Error: Display of searched text block to the ComboBox failed!\nSee verlog.log for more details.\n" + expE.Message,
                    "Verlog",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Stop);

                ClsLog.Instance.LOG_ERR("frmBillDetails::SetSearchedTextBlock():\n" +
                ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }

            #endregion
        }

        /// <summary>
        /// Shows a preview of one position's amounts without changing the order or the list. A
        /// fresh DocumentTableRow is filled from the entry boxes, its Calculate method computes the
        /// amounts, and five result boxes receive them in N2 format.
        /// </summary>
        private void CalculateTmpPositionPrice()
        {
            try
            {
                DocumentTableRow currentProductOrderRow = new DocumentTableRow();

                ClsUtil utilConvert = new ClsUtil();
                // The row is told whether the chosen unit is cubic meters before Calculate runs,
                // using the same check as CheckQuantityFormat.
                currentProductOrderRow.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(this.cmbUnits.Text);

                // Each input falls back to 0 when it is not numeric or not above zero. The &&
                // short-circuits, so Parse runs only after IsNumeric accepts the text; a price of
                // abc or -5 both yield 0.
                if (utilConvert.IsNumeric(this.txtPurchasePrice.Text) && decimal.Parse(this.txtPurchasePrice.Text) > 0.0M)
                    currentProductOrderRow.PositionPrice = decimal.Parse(this.txtPurchasePrice.Text);
                else
                    currentProductOrderRow.PositionPrice = 0.0M;

                if (utilConvert.IsNumeric(this.txtPurchaseQuantity.Text) && double.Parse(this.txtPurchaseQuantity.Text) > 0)
                    currentProductOrderRow.PositionQuantity = double.Parse(this.txtPurchaseQuantity.Text);
                else
                    currentProductOrderRow.PositionQuantity = 0.0;

                if (utilConvert.IsNumeric(this.txtPurchaseRebatte.Text) && Convert.ToDouble(this.txtPurchaseRebatte.Text) > 0.00)
                    currentProductOrderRow.PositionRebattePercent = double.Parse(this.txtPurchaseRebatte.Text);
                else
                    currentProductOrderRow.PositionRebattePercent = 0.0;

                // With tax calculation unchecked, CalculateTax is false and the tax percent is
                // forced to 0 whatever the box holds. When it is checked, a non-numeric or
                // non-positive percent also becomes 0.
                if (this.chkCalculateTax.Checked)
                {
                    currentProductOrderRow.CalculateTax = true;
                    if (utilConvert.IsNumeric(this.txtTaxPercent.Text) && Convert.ToDouble(this.txtTaxPercent.Text) > 0.00)
                        currentProductOrderRow.PositionTaxPercent = double.Parse(this.txtTaxPercent.Text);
                    else
                        currentProductOrderRow.PositionTaxPercent = 0.0;
                }
                else
                {
                    currentProductOrderRow.CalculateTax = false;
                    currentProductOrderRow.PositionTaxPercent = 0.0;
                }

                currentProductOrderRow.Calculate();

                this.txtPositionPrice.Text = String.Format("{0:N2}", currentProductOrderRow.PositionAmount);
                this.txtPositionRebatte.Text = String.Format("{0:N2}", currentProductOrderRow.PositionRebatteAmount);
                this.txtPositionNettoPrice.Text = String.Format("{0:N2}", currentProductOrderRow.PositionNettoAmount);
                this.txtPositionTaxPrice.Text = String.Format("{0:N2}", currentProductOrderRow.PositionTaxAmount);
                this.txtPositionBruttoPrice.Text = String.Format("{0:N2}", currentProductOrderRow.PositionBruttoAmount);
            }
            #region Exception handling
            catch (Exception expE)
            {
                // Failures are only logged, with no message box, so typing is never interrupted;
                // the result boxes then keep their previous text.
                ClsLog.Instance.LOG_ERR("frmProductOrderData::CalculateTmpPositionPrice():\n" + ClsGlobal.ExpToString(expE), ClsGlobal.COMPONENT_PRODUCTS);
            }
            #endregion
        }
        /// <summary>
        /// Recalculates on each text change of the quantity box, as the next three handlers do for
        /// price, rebate and tax. Text set by code, such as in
        /// lvAllProductOrderRows_SelectedIndexChanged, therefore also refreshes the preview.
        /// </summary>
        private void txtPurchaseQuantity_TextChanged(object sender, EventArgs e)
        {
            this.CalculateTmpPositionPrice();
        }

        private void txtPurchasePrice_TextChanged(object sender, EventArgs e)
        {
            this.CalculateTmpPositionPrice();
        }

        private void txtPurchaseRebatte_TextChanged(object sender, EventArgs e)
        {
            this.CalculateTmpPositionPrice();
        }

        private void txtTaxPercent_TextChanged(object sender, EventArgs e)
        {
            this.CalculateTmpPositionPrice();
        }

        /// <summary>
        /// A negative index, as when nothing is selected, exits without touching the fields.
        /// Otherwise the ClsProduct in the selected item's Tag fills the product fields and a new
        /// ClsProduct built from it becomes currentChoosedProduct. The quantity box then gets focus
        /// with its text selected.
        /// </summary>
        private void cmbProduct_SelectedIndexChanged(Object sender, EventArgs e)
        {
            if (cmbProduct.SelectedIndex < 0)
                return;

            var product = (ClsProduct)((ClsComboBoxItem)cmbProduct.Items[cmbProduct.SelectedIndex]).Tag;
            this.SetValuesToProductFields(product);
            this.currentChoosedProduct = new ClsProduct(product);

            this.txtPurchaseQuantity.Focus();
            this.txtPurchaseQuantity.SelectAll();
        }

        #endregion
    }
}

/*
 * Fills the job form's position inputs from products and keeps the customer, car and employee
 * pickers in sync with the job being edited. SetValuesToProductFields is the shared routine for
 * the product paths: the row list, the product combo, the search dialog and newly created products
 * all pass through it. The row, combo and search paths also keep a new ClsProduct built from the
 * choice in currentChoosedProduct. Search and data-entry dialogs report back through
 * ClsObjectEventArgs events, and their handlers push the chosen object into combo boxes and into
 * currentJobObject. With the KFZ module active, a product whose number matches the current car's
 * service contract gets the contract price and a list of included items before it is shown.
 * Customer picks load delivery addresses and become the job's Receiver; a BackgroundWorker keeps
 * customerChoosedFromSearchScreen true for about two seconds after a search pick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using combit.ListLabel23;
using System.ComponentModel;


namespace Calmeto
{
    public partial class frmJobDetails : AlgoForm
    {
        #region Methods

        /// <summary>
        /// Fills the position inputs from the row selected in lvJobRows. SetValuesToProductFields
        /// runs first and writes master-data defaults (quantity 1, sales price, default rebate and
        /// tax). Quantity, price, rebate and tax are then overwritten with the values stored on the
        /// row, so the row's own values win. When the selection is cleared (SelectedObject null),
        /// nothing is filled, but the cursor is still reset and focus still moves to quantity.
        /// </summary>
        private void lvJobRows_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The same object is read as a DocumentTableRow for the position values and, cast
                // to ClsProduct, for the product master data.
                DocumentTableRow product = (DocumentTableRow)lvJobRows.SelectedObject;
                if (product != null)
                {
                    ClsProduct prod = (ClsProduct)product;
                    
                    SetValuesToProductFields(prod);

                    //Merke currentChoosedProduct (Bei Serviceverträge - Plus-o-Rabatte oder Plus-o-Aufschlüge anwenden)
                    currentChoosedProduct = new ClsProduct(prod);

                    // Text is assigned only when the names differ, so the entry
                    // SetValuesToProductFields selected is left as it is when the name already
                    // matches.
                    if (cmbProduct.Text != ((ClsProduct)product).Name) cmbProduct.Text = ((ClsProduct)product).Name;
                    txtProductDescription.Text = ((ClsProduct)product).ProductDescription;
                    txtSupplierProductNr.Text = ((ClsProduct)product).SupplierProductNr;
                    // From here on the values come from the document position, replacing the
                    // defaults written above; for example the "1" quantity becomes the stored
                    // PositionQuantity.
                    txtQuantity.Text = product.PositionQuantity.ToString();

                    //Kalkulation zum Anzeigen
                    if (ClsGlobal.cConfig.ShowPurchasePriceInDocumentScreens)
                    {
                        //Kalkulation
                        txtPurchasePrice.Text = string.Format("{0:N2}", Convert.ToDecimal(((ClsProduct)product).PurchasePrice));
                    }

                    // With ResolveBruttoRoundingError the price keeps full decimal precision, e.g.
                    // 12.3456 shows as "12.3456"; otherwise N2 rounds to two places, e.g. "12.35",
                    // with separators taken from the current culture.
                    if (ClsGlobal.cConfig.ResolveBruttoRoundingError)
                    {
                        txtPrice.Text = Convert.ToDecimal(product.PositionPrice).ToString();
                    }
                    else
                    {
                        txtPrice.Text = string.Format("{0:N2}", Convert.ToDecimal(product.PositionPrice));
                    }

                    txtRebatte.Text = product.PositionRebattePercent.ToString();

                    // A position tax of 0 counts as unset only when the document calculates tax;
                    // the product's own rate is then shown. Example: position 0, CalculateTaxActiv
                    // true, product rate 19 gives "19". In every other case the position rate is
                    // shown as stored, including 0.
                    if (product.PositionTaxPercent == 0 && ((DocumentTable)currentJobObject).CalculateTaxActiv)
                    {
                        //Falls Steuer im Dokument nicht gesetzt, dann Steuer des Produktes verwenden
                        txtTaxPercent.Text = ((ClsProduct)product).TaxPercent.ToString();
                    }
                    else
                    {
                        //Steuer vom DokumentPos verwenden
                        txtTaxPercent.Text = product.PositionTaxPercent.ToString();
                    }
                }

                // Placed after the if block so the cursor is reset whether or not a row is
                // selected; the catch resets it as well.
                this.Cursor = Cursors.Default;

                txtQuantity.Focus();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmJobDetails::lvJobRows_SelectedIndexChanged()::Error: " + ex.Message, "Verlog",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmJobDetails::lvJobRows_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Opens the product search modally. The pick arrives through ChoosedProduct, which
        /// SetSearchedProductToComboBox handles while ShowDialog is still blocking. The button is
        /// disabled while the dialog is open and is re-enabled on both the normal path and the
        /// error path.
        /// </summary>
        private void cmdSearchProduct_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSearchProduct.Enabled = false;

                frmSearchProduct s = new frmSearchProduct();
                s.Owner = this;
                s.ChoosedProduct += new EventHandler<ClsObjectEventArgs>(SetSearchedProductToComboBox);
                s.ShowDialog();

                // Runs only after ShowDialog has returned, that is, after the search dialog has
                // closed.
                s.WindowState = FormWindowState.Normal;

                cmdSearchProduct.Enabled = true;

                // Selecting the text before focusing lets the next keystrokes replace the
                // quantity.
                txtQuantity.SelectAll();
                txtQuantity.Focus();
            }
            catch (Exception ex)
            {
                cmdSearchProduct.Enabled = true;

                ClsLog.Instance.LOG_ERR("frmJobDetails::cmdSearchProduct_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Handles the search dialog's ChoosedProduct event. Only the ShowForUpdate state is acted
        /// on; other states are ignored, and a null object is only logged. The inner try swallows
        /// every failure, so a bad cast or a failed service-contract lookup leaves the fields
        /// unchanged with no message. Only errors outside that block reach the message box.
        /// </summary>
        private void SetSearchedProductToComboBox(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        try
                        {
                            // The price and description changes below are made on this object
                            // itself. currentChoosedProduct then receives a new ClsProduct built
                            // from the adjusted object.
                            ClsProduct productChoosed = (ClsProduct)e.Object;

                            //Set smallservice / bigservice values and linked product
                            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                            {
                                // The car tab is found by control name, "tpCarData" and then
                                // "cntCarData". A missing control or a null CurrentCar throws, and
                                // the inner catch then drops the pick.
                                if (((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract != null)
                                {
                                    // Small-service match: the contract's ServiceKleinKosten
                                    // replaces the sales price, and each item flagged SmallService
                                    // is added as "quantity x name, ". Example: items 2 x Oil and
                                    // 1 x Filter give "2 x Oil, 1 x Filter, ", which is trimmed
                                    // below and appended directly to the description.
                                    if (productChoosed.ProductNr == ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.LinkedProductNrSmallService)
                                    {
                                        //Kleiner-Service
                                        productChoosed.SalesPrice = ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceKleinKosten;
                                        List<CarServiceContractProductListItem> productItems = ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceProductItems;
                                        string housing = "";
                                        foreach (CarServiceContractProductListItem item in productItems)
                                        {
                                            if (item.SmallService) housing += item.Quantity.ToString() + " x " + item.Product.Name + ", ";
                                        }

                                        // Cuts the trailing ", ". At least one flagged item is
                                        // needed: with none, housing is empty, Substring gets a
                                        // length of -2 and throws, and the inner catch leaves the
                                        // fields untouched.
                                        housing = housing.Substring(0, housing.Length - 2);
                                        productChoosed.ProductDescription = productChoosed.ProductDescription + housing;
                                    }
                                    else if (productChoosed.ProductNr == ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.LinkedProductNrBigService)
                                    {
                                        //Großer-Service
                                        productChoosed.SalesPrice = ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceGrossKosten;
                                        // Builds the item list exactly as the small-service branch
                                        // does; only the price source differs
                                        // (ServiceGrossKosten).
                                        List<CarServiceContractProductListItem> productItems = ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceProductItems;
                                        string housing = "";
                                        foreach (CarServiceContractProductListItem item in productItems)
                                        {
                                            if (item.SmallService) housing += item.Quantity.ToString() + " x " + item.Product.Name + ", ";
                                        }

                                        housing = housing.Substring(0, housing.Length - 2);
                                        productChoosed.ProductDescription = productChoosed.ProductDescription + housing;
                                    }
                                }
                            }

                            // Called after the contract adjustments so the user sees the contract
                            // price and the extended description.
                            SetValuesToProductFields(productChoosed);

                            //Merke currentChoosedProduct (Bei Serviceverträge - Plus-o-Rabatte oder Plus-o-Aufschlüge anwenden)
                            currentChoosedProduct = new ClsProduct(productChoosed);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmJobDetails::SetSearchedProductToComboBox()::Usage error in application!!! ClsObjectEventArgs Object is null.", ClsGlobal.COMPONENT_JOB);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmJobDetails::SetSearchedProductToComboBox()::Error: Display of searched product to the ComboBox failed!\nSee verlog.log for more details.\n" +
                    ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmJobDetails::SetSearchedProductToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Writes a product's master data into every position input. It selects the matching
        /// product, category and unit entries, or types the raw text when no entry matches. It then
        /// sets description and supplier number, resets quantity to "1", formats the prices, picks
        /// the rebate source and sets the tax, and finally refreshes the tooltips. Callers that
        /// restore a saved position overwrite some of these values afterwards. Errors are only
        /// logged, so the fields can be left partly filled.
        /// </summary>
        private void SetValuesToProductFields(ClsProduct product)
        {
            try
            {
                //Product
                if (product.ProductNr > 0)
                {
                    // For a positive ProductNr the first combo entry with the same number is
                    // selected. A ProductNr of 0 or less is treated as a free-text product, and
                    // only its name is typed into the combo.
                    bool productFound = false;
                    for (int i = 0; i < cmbProduct.Items.Count && !productFound; i++)
                    {
                        ClsProduct prod = (ClsProduct)((ClsComboBoxItem)cmbProduct.Items[i]).Tag;
                        if (prod.ProductNr == product.ProductNr)
                        {
                            // If this index differs from the current one,
                            // cmbProduct_SelectedIndexChanged is raised and calls this method
                            // again for the combo entry's own product.
                            cmbProduct.SelectedIndex = i;
                            productFound = true;
                        }
                    }

                    // When no entry matches, for example because the product was deleted, the name
                    // stays as free text and an error is logged. Filling still continues.
                    if (!productFound)
                    {
                        cmbProduct.Text = product.Name;
                        ClsLog.Instance.LOG_ERR("frmJobDetails::SetValuesToProductFields()::selected product not found in the combobox or the product is deleted!", ClsGlobal.COMPONENT_JOB);
                    }
                }
                else
                {
                    cmbProduct.Text = product.Name;
                }

                //ProductCategory
                bool found = false;
                // The first category is preselected as a fallback and replaced on a name match.
                // The match is selected through FindStringExact on the display text; if that text
                // differs from the category name, the result is -1 and the selection is cleared.
                if(cmbProductCategory.Items.Count > 0 ) cmbProductCategory.SelectedIndex = 0;
                for (int i = 0; i < cmbProductCategory.Items.Count && !found; i++)
                {
                    ClsProductCategory category = (ClsProductCategory)((ClsComboBoxItem)cmbProductCategory.Items[i]).Tag;
                    // string.Equals compares ordinally and is case-sensitive, so "Oil" and "oil"
                    // do not match.
                    if (category.CategoryName.Equals(product.ProductCategoryName))
                    {
                       cmbProductCategory.SelectedIndex = cmbProductCategory.FindStringExact(product.ProductCategoryName);
                       found = true;
                    }
                }  

                if (!found)
                {
                    cmbProductCategory.Text = product.ProductCategoryName;
                }

                //Units
                found = false;
                // Units follow the same scheme as categories but without a preselected fallback;
                // == on strings is also ordinal and case-sensitive.
                for (int i = 0; i < cmbUnits.Items.Count && !found; i++)
                {
                    ClsProductUnit unit = (ClsProductUnit)((ClsComboBoxItem)cmbUnits.Items[i]).Tag;
                    if (unit.UnitName == product.Unit)
                    {
                        cmbUnits.SelectedIndex = cmbUnits.FindStringExact(product.Unit);
                        found = true;
                    }
                }

                if (!found)
                {
                    cmbUnits.Text = product.Unit;
                }

                //ProductDescription
                txtProductDescription.Text = product.ProductDescription;
                txtSupplierProductNr.Text = product.SupplierProductNr;

                // Quantity always restarts at 1 when a product's master data is applied.
                txtQuantity.Text = "1";

                //Kalkulation zum Anzeigen
                if (ClsGlobal.cConfig.ShowPurchasePriceInDocumentScreens)
                {
                    //Kalkulation
                    txtPurchasePrice.Text = string.Format("{0:N2}", Convert.ToDecimal(product.PurchasePrice));
                }

                // Uses the same precision rule as the row path: full decimal precision with
                // ResolveBruttoRoundingError, otherwise two places with N2.
                if (ClsGlobal.cConfig.ResolveBruttoRoundingError)
                {
                    txtPrice.Text = Convert.ToDecimal(product.SalesPrice).ToString();
                }
                else
                {
                    txtPrice.Text = string.Format("{0:N2}", Convert.ToDecimal(product.SalesPrice));
                }

                //Rebatte - if configured
                if (_useProductRebatte && !_useCustomerRebatte)
                {
                    // The product rebate is used only when _useProductRebatte alone is set, and
                    // the customer rebate only when _useCustomerRebatte alone is set. Both flags
                    // set or neither gives "0".
                    txtRebatte.Text = product.Rebatte.ToString();
                }
                else if (!_useProductRebatte && _useCustomerRebatte)
                {
                    try
                    {
                        // Reads the customer behind the current combo selection and asks it for
                        // its rebate over the configured connection. With no selection the index
                        // is -1 and the indexer throws. That case, like any lookup failure, ends
                        // in the catch, which writes "0".
                        ClsCustomer cust = (ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag;
                        txtRebatte.Text = cust.GetRabatt(cust.CustomerNr, ClsGlobal.cConfig.ConnectionString).ToString();
                    }
                    catch (Exception)
                    {
                        txtRebatte.Text = "0";
                    }
                }
                else
                {
                    txtRebatte.Text = "0";
                }

                //Tax - if Small Company is in use
                if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                {
                    // Small-company mode forces 0 % tax regardless of the product's rate.
                    txtTaxPercent.Text = "0";
                }
                else
                {
                    txtTaxPercent.Text = product.TaxPercent.ToString();
                }

                //Show product set values to ToolTip-Control on the screen
                SetToolTippToProductFields(product, true);


                //Scroll to first postion
                txtQuantity.ScrollToCaret();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::SetValuesToProductFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Applies the product chosen in cmbProduct, with the same service-contract handling as the
        /// search path. This handler has no try/catch, so exceptions from the lookups below go to
        /// whatever raised the event.
        /// </summary>
        private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The Tag object is used directly, so the contract price and description changes below
            // are stored on the combo entry's own product.
            ClsProduct product = (ClsProduct)((ClsComboBoxItem)cmbProduct.Items[cmbProduct.SelectedIndex]).Tag;

            //Set smallservice / bigservice values and linked product
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
            {
                if (((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract != null)
                {
                    // Small-service match: the price comes from ServiceKleinKosten, and the items
                    // flagged SmallService are listed as in SetSearchedProductToComboBox.
                    if (product.ProductNr == ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.LinkedProductNrSmallService)
                    {
                        //Kleiner-Service
                        product.SalesPrice = ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceKleinKosten;
                        List<CarServiceContractProductListItem> productItems = ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceProductItems;
                        string housing = "";
                        foreach (CarServiceContractProductListItem item in productItems)
                        {
                            if (item.SmallService) housing += item.Quantity.ToString() + " x " + item.Product.Name + ", ";
                        }

                        // Same trim rule as the search path. With no flagged items Substring
                        // throws, and with no catch here the handler exits before any field is
                        // filled.
                        housing = housing.Substring(0, housing.Length - 2);
                        product.ProductDescription = product.ProductDescription + housing;
                    }
                    else if (product.ProductNr == ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.LinkedProductNrBigService)
                    {
                        //Großer-Service
                        product.SalesPrice = ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceGrossKosten;
                        List<CarServiceContractProductListItem> productItems = ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceProductItems;
                        string housing = "";
                        foreach (CarServiceContractProductListItem item in productItems)
                        {
                            if (item.SmallService) housing += item.Quantity.ToString() + " x " + item.Product.Name + ", ";
                        }

                        housing = housing.Substring(0, housing.Length - 2);
                        product.ProductDescription = product.ProductDescription + housing;
                    }
                }
            }

            // Inside SetValuesToProductFields the first entry with this ProductNr is normally the
            // selected one, so reassigning SelectedIndex there raises no new event.
            SetValuesToProductFields(product);

            //Merke currentChoosedProduct (Bei Serviceverträge - Plus-o-Rabatte oder Plus-o-Aufschlüge anwenden)
            currentChoosedProduct = new ClsProduct(product);

            // Focus goes to quantity and its text is selected, ready to be overwritten.
            txtQuantity.Focus();
            txtQuantity.SelectAll();
        }

        /// <summary>
        /// After a unit pick, focus returns to quantity with its text selected for overwrite.
        /// </summary>
        private void cmbUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtQuantity.SelectAll();
            txtQuantity.Focus();
        }

        /// <summary>
        /// Opens the units screen non-modally. Because Show returns at once, the button is
        /// re-enabled immediately. The unit list is reloaded only when the screen raises
        /// ScreenUnitsIsClosed.
        /// </summary>
        private void cmdUnits_Click(object sender, EventArgs e)
        {
            try
            {
                cmdUnits.Enabled = false;

                frmUnits s = new frmUnits();
                s.Owner = this;
                s.ScreenUnitsIsClosed += new EventHandler<EventArgs>(OnScreenUnitsIsClosed);
                s.Show();

                s.WindowState = FormWindowState.Normal;

                cmdUnits.Enabled = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::cmdUnits_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Reloads cmbUnits so units added or changed in the units screen appear in the list.
        /// </summary>
        private void OnScreenUnitsIsClosed(object sender, EventArgs e)
        {
            LoadProductUnitsToComboBox();
        }

        /// <summary>
        /// Shows the product menu just below the button: (0, Height) is the button's bottom-left
        /// corner in its own coordinates, converted to screen coordinates. A sender that is not a
        /// Button makes the cast throw, and the error is logged.
        /// </summary>
        private void cmdProducts_Click(object sender, EventArgs e)
        {
            try
            {
                Button tstrip = (Button)sender;
                Point p = new Point(0, tstrip.Height);
                p = tstrip.PointToScreen(p);
                contextMenuProductFunctions.Show(p);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::cmdProducts_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Opens the product data screen modally and keeps it in frmProductDataScreen so
        /// OnNewProductCreated can close it once a product has been added.
        /// </summary>
        private void menuItemOpenScreenNewProduct_Click(object sender, EventArgs e)
        {
            try
            {
                cmdProducts.Enabled = false;

                frmProductDataScreen = new frmProductData();
                frmProductDataScreen.Owner = this;
                frmProductDataScreen.ProductDataChanged += new System.EventHandler<ClsObjectEventArgs>(OnNewProductCreated);
                frmProductDataScreen.ShowDialog();

                cmdProducts.Enabled = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::menuItemOpenScreenNewProduct_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Reacts to ProductDataChanged. For Added, it closes the data screen, appends the new
        /// product to cmbProduct, selects it and fills the fields. For Updated, it reloads the
        /// whole product list. Any other state is ignored.
        /// </summary>
        private void OnNewProductCreated(object sender, ClsObjectEventArgs e)
        {
            if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
            {
                if (frmProductDataScreen != null)
                {
                    frmProductDataScreen.Close();
                    frmProductDataScreen = null;
                }

                cmbProduct.Items.Add(new ClsComboBoxItem(((ClsProduct)e.Object).ToString(), (ClsProduct)e.Object));
                // The appended entry always gets a new index, so cmbProduct_SelectedIndexChanged
                // runs here and fills the fields and currentChoosedProduct. The explicit call
                // below then fills the fields once more.
                cmbProduct.SelectedIndex = cmbProduct.Items.Count - 1;
                SetValuesToProductFields((ClsProduct)e.Object);
            }
            else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
            {
                LoadProductsToComboBox();
            }
        }

        /// <summary>
        /// Shows the customer menu below the button, using the same coordinate conversion as
        /// cmdProducts_Click.
        /// </summary>
        private void cmdCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                Button tstrip = (Button)sender;
                Point p = new Point(0, tstrip.Height);
                p = tstrip.PointToScreen(p);
                contextMenuCustomerFunctions.Show(p);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::cmdCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Opens the customer data screen non-modally and keeps it in frmCustomerDataScreen so
        /// OnNewCustomerCreated can close it. The button is re-enabled right away because Show does
        /// not block.
        /// </summary>
        private void menuItemOpenScreenNewCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                cmdCustomer.Enabled = false;

                frmCustomerDataScreen = new frmCustomerData();
                frmCustomerDataScreen.Owner = this;
                frmCustomerDataScreen.CustomerDataChanged += new System.EventHandler<ClsObjectEventArgs>(OnNewCustomerCreated);
                frmCustomerDataScreen.Show();

                cmdCustomer.Enabled = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::menuItemOpenScreenNewCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// For Added, it closes the data screen, appends and selects the new customer, then fills
        /// the customer fields. For Updated, it closes the screen, reloads the list, restores the
        /// previous selection and fills the fields from the event's object. Any other state is
        /// ignored.
        /// </summary>
        private void OnNewCustomerCreated(object sender, ClsObjectEventArgs e)
        {
            if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
            {
                if (frmCustomerDataScreen != null)
                {
                    frmCustomerDataScreen.Close();
                    frmCustomerDataScreen = null;
                }

                cmbCustomer.Items.Add(new ClsComboBoxItem(((ClsCustomer)e.Object).ToString(), (ClsCustomer)e.Object));
                // Selecting the new entry raises cmbCustomer_SelectedIndexChanged. When
                // _formLoaded is false, that handler also reloads the customer by number and sets
                // it as the job's Receiver.
                cmbCustomer.SelectedIndex = cmbCustomer.Items.Count - 1;
                SetValuesToCustomerFields((ClsCustomer)e.Object);
            }
            else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
            {
                if (frmCustomerDataScreen != null)
                {
                    frmCustomerDataScreen.Close();
                    frmCustomerDataScreen = null;
                }

                // The selection is kept by position, not by customer, and restored by index after
                // the reload.
                int indexSelection = cmbCustomer.SelectedIndex;

                LoadCustomersToComboBox();
                cmbCustomer.SelectedIndex = indexSelection;
                SetValuesToCustomerFields((ClsCustomer)e.Object);
            }
        }

        /// <summary>
        /// With the KFZ module active, the customer-and-car search is opened; otherwise the plain
        /// customer search opens. Both are non-modal and both report to
        /// SetSearchedCustomerToComboBox.
        /// </summary>
        private void cmdSearchCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSearchCustomer.Enabled = false;

                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                {
                    frmSearchCustomerCar s = new frmSearchCustomerCar();
                    s.Owner = this;
                    s.ChoosedCar += new EventHandler<ClsObjectEventArgs>(SetSearchedCustomerToComboBox);
                    s.Show();
                }
                else
                {
                    frmSearchCustomer s = new frmSearchCustomer();
                    s.Owner = this;
                    s.ChoosedCustomer += new EventHandler<ClsObjectEventArgs>(SetSearchedCustomerToComboBox);
                    s.Show();
                }

                cmdSearchCustomer.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdSearchCustomer.Enabled = true;

                ClsLog.Instance.LOG_ERR("frmJobDetails::cmdSearchCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Handles ChoosedCar and ChoosedCustomer. With KFZ active, a Car resets the car tab and
        /// loads a new Car built from the pick; any other object is cast to a customer, and the car
        /// tab is cleared. A customer is rebuilt from its number, its delivery addresses are
        /// loaded, and it becomes the job's Receiver. Only ShowForUpdate is acted on, and failures
        /// inside the inner try are swallowed.
        /// </summary>
        private void SetSearchedCustomerToComboBox(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        try
                        {
                            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                            {
                                if (e.Object is Car)
                                {
                                    // Every branch sets customerChoosedFromSearchScreen; the
                                    // BackgroundWorker started below clears it again after the
                                    // delay.
                                    customerChoosedFromSearchScreen = true;
                                    Car carChoosed = (Car)e.Object;
                                    ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                                    ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car(carChoosed);
                                    if (carChoosed.Customer != null)
                                    {
                                        // Replaced by a ClsCustomer built from the customer number
                                        // alone, whose delivery addresses are then loaded for that
                                        // number.
                                        carChoosed.Customer = new ClsCustomer(carChoosed.Customer.CustomerNr, "");
                                        carChoosed.Customer.GetListOfDeliveryAddresses(carChoosed.Customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                                        (currentJobObject).Receiver = carChoosed.Customer;
                                    }
                                }
                                else
                                {
                                    customerChoosedFromSearchScreen = true;
                                    ClsCustomer cust = (ClsCustomer)e.Object;
                                    ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                                    cust = new ClsCustomer(((ClsCustomer)e.Object).CustomerNr, "");
                                    cust.GetListOfDeliveryAddresses(cust.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                                    (currentJobObject).Receiver = cust;
                                }
                            }
                            else
                            {
                                // Without KFZ, the search result object itself becomes the
                                // Receiver after its delivery addresses are loaded; no new
                                // customer is built from its number.
                                customerChoosedFromSearchScreen = true;
                                ClsCustomer cust = (ClsCustomer)e.Object;
                                cust.GetListOfDeliveryAddresses(cust.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                                (currentJobObject).Receiver = cust;
                            }

                            // The worker only sleeps in bgw_DoWork; its completion handler then
                            // resets the flag, so the flag stays true for roughly 2000 ms after
                            // the pick. A new worker is created for each pick, so overlapping
                            // picks each reset the flag when their own delay ends.
                            BackgroundWorker bgw = new BackgroundWorker();
                            bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
                            bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);
                            bgw.RunWorkerAsync();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmJobDetails::SetSearchedCustomerToComboBox()::Usage error in application!!! ClsObjectEventArgs Object is null.", ClsGlobal.COMPONENT_JOB);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmJobDetails::SetSearchedCustomerToComboBox()::Error: Display of searched product to the ComboBox failed!\nSee verlog.log for more details.\n" +
                    ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmJobDetails::SetSearchedCustomerToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        //Gives time to the automatic event to abort
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The worker was started from the UI thread, so in WinForms this completion handler
            // runs on the UI thread and the flag is written there.
            customerChoosedFromSearchScreen = false;
        }

        //Gives time to the automatic event to abort
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Blocks only the worker thread, not the UI. This sleep alone sets how long the flag
            // stays true.
            System.Threading.Thread.Sleep(2000);
        }

        /// <summary>
        /// Loads a searched car into the car tab: the fields are cleared, then CurrentCar is set to
        /// a new Car built from the event object. Only ShowForUpdate is acted on, failures in the
        /// inner try are swallowed, and a null object is only logged.
        /// </summary>
        private void SetSearchedCarToTabPage(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        try
                        {
                            ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                            ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car((Car)e.Object);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmJobDetails::SetSearchedCarToTabPage()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_JOB);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmJobDetails::SetSearchedCarToTabPage()::Error: Display of searched customer in the ComboBox failed!\nSee verlog.log for more details.\n" +
                    ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmJobDetails::SetSearchedCarToTabPage():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Employee search is modal, so the pick arrives through ChoosedEmployee while ShowDialog
        /// is still blocking.
        /// </summary>
        private void cmdSearchEmployee_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSearchEmployee.Enabled = false;

                frmSearchEmployees s = new frmSearchEmployees();
                s.Owner = this;
                s.ChoosedEmployee += new EventHandler<ClsObjectEventArgs>(SetSearchedEmployeeToComboBox);
                s.ShowDialog();

                cmdSearchEmployee.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdSearchEmployee.Enabled = true;

                ClsLog.Instance.LOG_ERR("frmJobDetails::cmdSearchEmployee_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Sets the job's Employee to the picked object first, then tries to select the matching
        /// combo entry. For an EmployeeNr of 0 or less, the combo is left untouched. When the
        /// number is not in the list, an error is logged and the first entry is selected.
        /// </summary>
        private void SetSearchedEmployeeToComboBox(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        try
                        {
                            ClsEmployee empl = (ClsEmployee)e.Object;
                            currentJobObject.Employee = empl;

                            if (empl.EmployeeNr > 0)
                            {
                                bool foundSelectedItemEmployee = false;
                                for (int i = 0; i < cmbEmployee.Items.Count && !foundSelectedItemEmployee; i++)
                                {
                                    ClsEmployee empTemp = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[i]).Tag;
                                    if (empTemp.EmployeeNr == empl.EmployeeNr)
                                    {
                                        // The entry is matched by number but selected by display
                                        // text through FindStringExact(empl.ToString()), and a
                                        // text mismatch gives -1. A changed index raises
                                        // cmbEmployee_SelectedIndexChanged, which can replace
                                        // currentJobObject.Employee with the combo entry's own
                                        // object.
                                        cmbEmployee.SelectedIndex = cmbEmployee.FindStringExact(empl.ToString());
                                        foundSelectedItemEmployee = true;
                                    }
                                }

                                if (!foundSelectedItemEmployee)
                                {
                                    //Just select first searched element
                                    ClsLog.Instance.LOG_ERR("frmJobDetails::SetSearchedEmployeeToComboBox()::selected employee not found in the combobox or the employee is deleted!", ClsGlobal.COMPONENT_JOB);
                                    // Index 0 is skipped by cmbEmployee_SelectedIndexChanged (it
                                    // requires > 0), so the picked employee stays on the job.
                                    if (cmbEmployee.Items.Count > 0) cmbEmployee.SelectedIndex = 0;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmJobDetails::SetSearchedEmployeeToComboBox()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_JOB);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmJobDetails::SetSearchedEmployeeToComboBox()::Error: Display of searched customer in the ComboBox failed!\nSee verlog.log for more details.\n" +
                    ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmJobDetails::SetSearchedEmployeeToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Writes the selected employee into the job only while _formLoaded is false. The check is
        /// &gt; 0, so selecting the first entry never changes Employee here. Each accepted change
        /// is logged with the job number.
        /// </summary>
        private void cmbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Merken falls ein Mitarbeiter bereits beim Vorgang ausgewählt wurde und es nur geändert wird.
            try
            {
                if (!_formLoaded)
                {
                    if (cmbEmployee.SelectedIndex > 0)
                    {
                        ClsEmployee employee = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[cmbEmployee.SelectedIndex]).Tag;
                        currentJobObject.Employee = employee;
                        ClsLog.Instance.LOG_1("frmJobDetails::cmbEmployee_SelectedIndexChanged()::Job-Nr: " + currentJobObject.NumberCycle + ", employee choosed: " + (currentJobObject.Employee).ToString(), ClsGlobal.COMPONENT_JOB);
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::cmbEmployee_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Applies a newly selected customer while _formLoaded is false. customerChangeInProgress
        /// blocks nested runs: a selection change raised during the update is skipped. The customer
        /// is rebuilt from its number, its delivery addresses are loaded, the fields are filled,
        /// and it becomes the Receiver. The name is passed through MaskCustomerName before logging.
        /// With no selection the index is -1, the lookup throws, and the error is logged.
        /// </summary>
        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_formLoaded)
                {
                    if (!customerChangeInProgress)
                    {
                        customerChangeInProgress = true;
                        ClsCustomer cust = (ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag;
                        cust = new ClsCustomer(cust.CustomerNr, "");
                        cust.GetListOfDeliveryAddresses(cust.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                        SetValuesToCustomerFields(cust);
                        (currentJobObject).Receiver = cust;
                        ClsLog.Instance.LOG_1("frmJobDetails::cmbCustomer_SelectedIndexChanged()::Job-Nr: " + currentJobObject.NumberCycle +
                            ", Customer choosed: " + MaskCustomerName(cust.CustomerName), ClsGlobal.COMPONENT_JOB);
                        customerChangeInProgress = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::cmbCustomer_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }
        #endregion
    }
}

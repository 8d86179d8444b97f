/*
 * Event handlers and helpers of the product order form that move product data between the input
 * fields and the position list of currentProductOrderObject. Choosing a product fills the fields
 * through SetValuesToProductFields. The new-position button runs CreateNewTablePosition, which
 * builds a DocumentTableRow from the fields and checks it with CheckProductData; for an unsaved
 * return document it also checks stock with IsProductCountAvailable, then adds the row and resets
 * the fields with ClearProductPositionFields. Deleting finds the selected row's index in the
 * container, asks the user, removes the position from the database when it exists there, and then
 * removes it from the container. A saved return document blocks new, change and delete actions,
 * and most methods log any exception instead of passing it on.
 */
using BrightIdeasSoftware;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmProductOrderData : AlgoForm
    {
        #region "private methods"

        /// <summary>
        /// Set the values of the choosed product to the form fields
        /// </summary>
        /// <param name="product">all data about one product</param>
        private void SetValuesToProductFields(ClsProduct product)
        {
            // Any exception while filling the fields is logged and swallowed, so the form can be
            // left partly filled, for example with the product set but the unit unchanged.
            try
            {
                #region "set product"

                //set product nr
                if (product.ProductNr > 0)
                {
                    // A ProductNr greater than zero means the product should be in the combobox;
                    // this flag ends the search loop at the first match.
                    bool selected = false;
                    // This is a linear search over the combobox items. For example, product 42
                    // stored in the item at index 3 stops the loop after four checks and selects
                    // index 3.
                    for (int i = 0; i < cmbProduct.Items.Count && !selected; i++)
                    {
                        // Every item must be a ClsComboBoxItem whose Tag holds a ClsProduct; any
                        // other item raises an InvalidCastException, which the catch below logs.
                        ClsProduct prod = (ClsProduct)((ClsComboBoxItem)cmbProduct.Items[i]).Tag;
                        if (prod.ProductNr == product.ProductNr)
                        {
                            // Changing SelectedIndex raises the combobox's SelectedIndexChanged
                            // event, so any handler attached to it runs before the category and
                            // unit fields are set.
                            cmbProduct.SelectedIndex = i;
                            selected = true;
                        }
                    }

                    //if product was not found in the combobox
                    if (!selected)
                    {
                        //assign text
                        cmbProduct.Text = product.Name;

                        // The product name is still shown as text, but no item is selected, so the
                        // combobox no longer matches any list entry.
                        ClsLog.Instance.LOG_ERR("frmProductOrderData::SetValuesToProductFields()::selected product not found in the combobox or the product is deleted!", ClsGlobal.COMPONENT_PRODUCTS);
                    }
                }
                else
                {
                    // A ProductNr of zero or less marks a product that is not in the list, so only
                    // its name is shown.
                    cmbProduct.Text = product.Name;
                }

                #endregion

                #region "set category"

                // The first category is selected before the search, so a product whose category is
                // missing from the list starts from a known selection before its name is written
                // as text.
                bool foundElementOfCB = false;
                if (cmbProductCategory.Items.Count > 0)
                    cmbProductCategory.SelectedIndex = 0;
                // A category counts as a match only when CategoryName equals ProductCategoryName
                // exactly, case included; a null ProductCategoryName never matches.
                for (int i = 0; i < cmbProductCategory.Items.Count && !foundElementOfCB; ++i)
                {
                    // This expects each category item to be a ClsComboBoxItem whose Tag holds a
                    // ClsProductCategory; a null CategoryName throws on the Equals call below.
                    ClsProductCategory prodCategory = (ClsProductCategory)((ClsComboBoxItem)cmbProductCategory.Items[i]).Tag;
                    if (prodCategory.CategoryName.Equals(product.ProductCategoryName))
                    {
                        // The selected index comes from FindStringExact on the display text, not
                        // from the loop index i, and FindStringExact ignores case. If no display
                        // text matches, it returns -1 and the selection is cleared.
                        cmbProductCategory.SelectedIndex = cmbProductCategory.FindStringExact(product.ProductCategoryName);
                        foundElementOfCB = true;
                    }
                }

                //if category was not found in the combobox
                if (!foundElementOfCB)
                {
                    //assign text
                    cmbProductCategory.Text = product.ProductCategoryName;
                }

                #endregion

                #region "set unit"

                //set unit nr
                bool foundElement = false;
                // The unit search uses the same pattern as the category search, comparing UnitName
                // with the == operator for strings.
                for (int i = 0; i < cmbUnits.Items.Count && !foundElement; i++)
                {
                    ClsProductUnit prodUnit = (ClsProductUnit)((ClsComboBoxItem)cmbUnits.Items[i]).Tag;
                    if (prodUnit.UnitName == product.Unit)
                    {
                        // As with the category, the index comes from FindStringExact on the unit
                        // name, which gives -1 and clears the selection when no display text
                        // matches.
                        cmbUnits.SelectedIndex = cmbUnits.FindStringExact(product.Unit);
                        foundElement = true;
                    }
                }

                //if unit was not found in the combobox
                if (!foundElement)
                {
                    //assign text
                    cmbUnits.Text = product.Unit;
                }

                #endregion

                // Description and supplier number are copied straight from the product; the row
                // built later reads these fields again, so edits made here reach the position.
                txtProductDescription.Text = product.ProductDescription;
                txtSupplierProductNr.Text = product.SupplierProductNr;

                // Each product choice resets the quantity to 1 and the rebate to 0, whatever was
                // typed before.
                txtPurchaseQuantity.Text = "1";
                // N2 formats with two decimals and the current culture's separators. For example,
                // 12.5 becomes "12.50", or "12,50" under a German culture. CheckProductData and
                // CreateNewTablePosition later parse this same text.
                txtPurchasePrice.Text = String.Format("{0:N2}", Convert.ToDecimal(product.PurchasePrice));
                txtPurchaseRebatte.Text = "0";
                // The tax percent is written unformatted in the current culture, for example "19"
                // or "7,5".
                txtTaxPercent.Text = product.TaxPercent.ToString();

                //show the tooltipp for the product fields
                SetToolTippToProductFields(product, true);

                // The caret scroll runs after all fields and tooltips are set, so it is the last
                // step of filling the fields.
                txtPurchaseQuantity.ScrollToCaret();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmProductOrderData::SetValuesToProductFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }


        /// <summary>
        /// After the selection of the supplier
        /// </summary>
        /// <param name="sender">the sender of the event</param>
        /// <param name="e">the event args</param>
        private void cmbSupplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Errors, including an out-of-range index when the typed supplier text has no match,
            // are logged here and not shown to the user.
            try
            {
                // The handler acts only while _formLoaded is false; once that flag is true,
                // supplier changes do nothing here.
                if (!_formLoaded)
                {
                    // This realigns the selection with the typed text. If FindStringExact finds
                    // nothing, it returns -1, and indexing Items with -1 on the next line throws.
                    cmbSupplier.SelectedIndex = cmbSupplier.FindStringExact(cmbSupplier.Text);

                    // A new Supplier is built from the one stored in the item's Tag, and that new
                    // object is what the document receives as Receiver.
                    Supplier supplier = new Supplier((Supplier)((ClsComboBoxItem)cmbSupplier.Items[cmbSupplier.SelectedIndex]).Tag);
                    SetValuesToSupplierFields(supplier);

                    // Receiver is assigned only after the supplier fields are filled, so an
                    // exception in SetValuesToSupplierFields leaves the previous receiver in
                    // place.
                    currentProductOrderObject.Receiver = supplier;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::cmbSupplier_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Leaving the field is the only time the short description is copied into the document, so
        /// text typed without leaving the field is not stored.
        /// </summary>
        private void txtShortDescription_Leave(object sender, EventArgs e)
        {
            currentProductOrderObject.ShortDescription = txtShortDescription.Text;
        }

        /// <summary>
        /// A document that already exists closes at once. A new document asks for confirmation only
        /// when a supplier is entered or at least one position is listed.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            if (!currentProductOrderObject.ExistingDocument)
            {
                //ask the user if the datum is not saved
                if (cmbSupplier.Text.Trim().Length > 0 || lvAllProductOrderRows.Items.Count > 0)
                {
                    // Only a Yes answer closes the form; No keeps it open with all entered data.
                    DialogResult dlgResult = MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUsavedDataAvailable"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dlgResult == DialogResult.Yes)
                    {
                        this.Close();
                    }
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Choosing a unit moves the focus to the quantity and selects its text, so typing replaces
        /// the current value.
        /// </summary>
        private void cmbUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtPurchaseQuantity.Focus();
            txtPurchaseQuantity.SelectAll();
        }

        /// <summary>
        /// Once a return document is saved, the button only shows a message that it can no longer
        /// be changed; every other document goes on to add a position.
        /// </summary>
        private void cmdNewPosition_Click(object sender, EventArgs e)
        {
            if (currentProductOrderObject.ExistingDocument && currentProductOrderObject.IsProductRetourDoc)
                MessageBox.Show("Nach der Speicherung eines Retourenscheines ist eine nachträgliche Änderung nicht mehr möglich", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                CreateNewTablePosition();
        }


        /// <summary>
        /// Create a new position for the current bill
        /// </summary>
        private void CreateNewTablePosition()
        {
            // Any exception is both shown to the user and logged, and no position is added.
            try
            {
                ClsUtil myUtil = new ClsUtil();


                // The document must be neither canceled nor closed; canceled is tested first, so a
                // document that is both gets the canceled message.
                if (!((DocumentTable)currentProductOrderObject).IsCanceled)
                {
                    if (!currentProductOrderObject.IsClosed)
                    {
                        //check if there is a product
                        if (cmbProduct.Items.Count > 0)
                        {
                            // Only ProductNr, UseWarehouse and WarehouseManagementDetails of this
                            // product reach the new row; every other row value is read from the
                            // form fields.
                            ClsProduct product = null;

                            //select an existing product
                            if (currentChoosedProduct != null)
                            {
                                // A copy of the chosen product is used, so changes to it do not
                                // affect currentChoosedProduct.
                                product = new ClsProduct(currentChoosedProduct);
                            }
                            else //the product is not in the database, so create a new one
                            {
                                // With no chosen product, the entry is treated as a free product
                                // with ProductNr 0 that does not use a warehouse;
                                // IsProductCountAvailable rejects such a product on return
                                // documents.
                                product = new ClsProduct();
                                product.ProductNr = 0;
                                product.SupplierProductNr = txtSupplierProductNr.Text;
                                product.ProductCategoryName = ""; //set default category
                                product.Unit = cmbUnits.Text;
                                product.ProductDescription = "";
                                product.Name = cmbProduct.Text;
                                // Text that is not numeric becomes 0 instead of throwing; the row
                                // values below follow the same rule.
                                if (myUtil.IsNumeric(txtPurchasePrice.Text))
                                    product.PurchasePrice = decimal.Parse(txtPurchasePrice.Text);
                                else
                                    product.PurchasePrice = 0;
                                if (myUtil.IsNumeric(txtTaxPercent.Text))
                                    product.TaxPercent = double.Parse(txtTaxPercent.Text);
                                else
                                    product.TaxPercent = 0;
                                product.Activ = true;
                                product.UseWarehouse = false;
                            }

                            //check the data of the different fields
                            if (CheckProductData())
                            {
                                DocumentTableRow row = new DocumentTableRow();
                                row.ProductNr = product.ProductNr;
                                row.SupplierProductNr = txtSupplierProductNr.Text;
                                row.ProductCategoryName = cmbProductCategory.Text;
                                row.Unit = cmbUnits.Text;
                                // The cubic-meter flag is worked out from the unit text as
                                // entered, not from the product record.
                                row.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text);
                                row.ProductDescription = txtProductDescription.Text;
                                row.Name = cmbProduct.Text;
                                if (myUtil.IsNumeric(txtPurchasePrice.Text))
                                    row.PositionPrice = decimal.Parse(txtPurchasePrice.Text);
                                else
                                    row.PositionPrice = 0;
                                if (myUtil.IsNumeric(txtPurchaseQuantity.Text))
                                    row.PositionQuantity = double.Parse(txtPurchaseQuantity.Text);
                                else
                                    row.PositionQuantity = 0;
                                if (myUtil.IsNumeric(txtPurchaseRebatte.Text))
                                    row.PositionRebattePercent = double.Parse(txtPurchaseRebatte.Text);
                                else
                                    row.PositionRebattePercent = 0;
                                row.UseWarehouse = product.UseWarehouse;
                                // The warehouse details are passed to a new WarehouseManagement
                                // object, so the row does not share that object with the product.
                                row.WarehouseManagementDetails = new WarehouseManagement(product.WarehouseManagementDetails);
                                // When tax calculation is off, the tax percent is forced to 0
                                // whatever the tax field holds.
                                if (chkCalculateTax.Checked)
                                {
                                    row.CalculateTax = true;
                                    if (myUtil.IsNumeric(txtTaxPercent.Text))
                                        row.PositionTaxPercent = double.Parse(txtTaxPercent.Text);
                                    else
                                        row.PositionTaxPercent = 0;
                                }
                                else
                                {
                                    row.CalculateTax = false;
                                    row.PositionTaxPercent = 0;
                                }
                                // Positions are numbered from 1; with three positions already
                                // present, the new row gets Pos 4.
                                row.Pos = currentProductOrderObject.DocumentPositions.Count + 1; //the next pos index

                                // Only unsaved return documents check stock before adding; for all
                                // other documents this flag stays true.
                                bool isProductRetourRow = true;
                                //if the document is existing, so you should have put it directly into the database and can't aggregate some rows during one return proccess 
                                if (!currentProductOrderObject.ExistingDocument)
                                {
                                    if (currentProductOrderObject.IsProductRetourDoc)
                                    {
                                        if (!IsProductCountAvailable(row))
                                        {
                                            isProductRetourRow = false;
                                        }
                                    }
                                }

                                if (isProductRetourRow)
                                {
                                    //add the position to the container
                                    if (currentProductOrderObject.AddPosition(row))
                                        ClearProductPositionFields();
                                    else
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgSaveNewPositionFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                    else
                    {
                        // A closed order is logged at level 1 and the user is told that only open
                        // orders can be changed.
                        ClsLog.Instance.LOG_1("frmProductOrderDetails::CreateNewTablePosition()::Product order is closed. Only opened product orders can be changed!", ClsGlobal.COMPONENT_PRODUCTS);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgEditNotAllowedProductOrderIsClosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmProductOrderDetails::CreateNewTablePosition()::Product order is canceled. Canceled product orders can not be changed!", ClsGlobal.COMPONENT_PRODUCTS);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgEditNotAllowedProductOrderIsCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // The user sees the exception text together with a pointer to the log file, and
                // the full exception is logged right after.
                MessageBox.Show("frmProductOrderDetails::CreateNewTablePosition()::Error: Create new position is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::CreateNewTablePosition():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }


        /// <summary>
        /// Check if the requested count of product is in the warehouse for returns
        /// </summary>
        /// <param name="row">the new product row</param>
        /// <param name="originalRow">the original row or null if the hole row is a product for the return but not already in the container all products for the return</param>
        /// <returns>if the requested count of a product for a return is more as there is in the warehouse, so no return is possible</returns>
        private bool IsProductCountAvailable(DocumentTableRow row, DocumentTableRow originalRow = null)
        {
            // There is no try block here, so an exception, for example from a position with null
            // warehouse details, goes to the caller; CreateNewTablePosition catches it.
            bool isAvailable = false;

            //check the rights of the product - only products from the warehouse can be used for returns!
            if (row.ProductNr <= 0)
            {
                ClsLog.Instance.LOG_1("frmProductOrderDetails::IsProductCountAvailable()::Product-Nr: " + row.ProductNr.ToString() + ", This function can only be used for products from warehouse", ClsGlobal.COMPONENT_PRODUCTS);
                MessageBox.Show("Diese Funktion kann nur für lagergeführte Produkte verwendet werden. Wählen Sie ein Produkt aus dem Lager aus!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (!row.UseWarehouse)
            {
                ClsLog.Instance.LOG_1("frmProductOrderDetails::IsProductCountAvailable()::UseWarehouse: " + row.UseWarehouse.ToString() + ", This function can only be used for products from warehouse", ClsGlobal.COMPONENT_PRODUCTS);
                MessageBox.Show("Diese Funktion kann nur für lagergeführte Produkte verwendet werden. Wählen Sie ein Produkt aus dem Lager aus!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (row.WarehouseManagementDetails == null)
            {
                ClsLog.Instance.LOG_1("frmProductOrderDetails::IsProductCountAvailable()::row.WarehouseManagementDetails is NULL. This function can only be used for products from warehouse", ClsGlobal.COMPONENT_PRODUCTS);
                MessageBox.Show("Diese Funktion kann nur für lagergeführte Produkte verwendet werden. Wählen Sie ein Produkt aus dem Lager aus!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            //check the position quantity
            if (row.PositionQuantity <= 0)
            {
                ClsLog.Instance.LOG_1("frmProductOrderDetails::IsProductCountAvailable()::Product-Nr: " + row.ProductNr.ToString() + ", Entered quantity is 0. Quantity > 0 is nedeed!", ClsGlobal.COMPONENT_PRODUCTS);
                MessageBox.Show("Geben Sie bitte die Menge ein und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            //get the available count of products
            double availableStockLevel = row.GetStockLevel(row.WarehouseManagementDetails.WarehouseNr, ClsGlobal.cConfig.ConnectionString);
            // The amount needed starts with the new row's quantity and adds every listed position
            // for the same product in the same warehouse.
            double neededStockLevel = row.PositionQuantity;

            //if existing rows are available, so you should sum the quantity of each row
            if (originalRow != null)
            {
                foreach (DocumentTableRow item in ((DocumentTableGenerally)currentProductOrderObject).DocumentPositions)
                {
                    //dont calculate the product if it is the original object
                    if (item.ProductNr == originalRow.ProductNr && item.PositionQuantity == originalRow.PositionQuantity)
                    {
                    }
                    else
                    {
                        // Positions count only when product number and warehouse number both
                        // match; the same product in another warehouse does not reduce this
                        // warehouse's stock.
                        if (item.ProductNr == row.ProductNr && item.WarehouseManagementDetails.WarehouseNr == row.WarehouseManagementDetails.WarehouseNr)
                        {
                            neededStockLevel += item.PositionQuantity;
                        }
                    }
                }
            }
            else //sum up all existing rows
            {
                // With no original row, all matching positions are added. For example, with stock
                // 10, listed positions of 3 and 4, and a new row of 5, the total needed is 12.
                foreach (DocumentTableRow item in ((DocumentTableGenerally)currentProductOrderObject).DocumentPositions)
                {
                    if (item.ProductNr == row.ProductNr && item.WarehouseManagementDetails.WarehouseNr == row.WarehouseManagementDetails.WarehouseNr)
                    {
                        neededStockLevel += item.PositionQuantity;
                    }
                }
            }


            // Equal amounts pass. In the example above, 12 is more than 10, so the check fails
            // with a message; with a new row of 3, the total is 10 and it passes.
            if (neededStockLevel <= availableStockLevel)
            {
                isAvailable = true;
            }
            else //the needed stock level is greater then the available stock level
            {
                ClsLog.Instance.LOG_1("frmProductOrderDetails::IsProductCountAvailable()::This product can not be used for 'Retourenschein'. Lager: " + row.WarehouseManagementDetails.WarehouseName + ", Nedeed stocklevel: " + neededStockLevel.ToString() + ", available count of products: " + availableStockLevel.ToString(), ClsGlobal.COMPONENT_PRODUCTS);
                MessageBox.Show("Die gesamte, angeforderte Menge ist im Lager nicht vorhanden! Korrigieren Sie die Menge oder wählen Sie ein anderes Produkt aus.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return isAvailable;
        }


        /// <summary>
        /// Clear the product position fields
        /// </summary>
        private void ClearProductPositionFields()
        {
            // Errors during the reset are logged and not shown, so fields can stay partly cleared.
            try
            {
                // The product and unit go back to the first list entry when the list has any
                // items; empty lists are left as they are.
                if (cmbProduct.Items.Count > 0)
                    cmbProduct.SelectedIndex = 0;
                if (cmbUnits.Items.Count > 0)
                    cmbUnits.SelectedIndex = 0;
                // After a reset the quantity is 0, while choosing a product sets it to 1.
                txtPurchaseQuantity.Text = "0";
                // The format receives the string "0", which is inserted unchanged, so the field
                // shows "0".
                txtPurchasePrice.Text = String.Format("{0:N2}", "0");
                txtSupplierProductNr.Text = "";
                txtPurchaseRebatte.Text = "0";
                // The tax field returns to the configured normal rate, not to the last product's
                // rate.
                txtTaxPercent.Text = ClsGlobal.cConfig.TaxNormal.ToString();
                if (cmbProductCategory.Items.Count > 0)
                    cmbProductCategory.SelectedIndex = 0;

                // This runs after the comboboxes are reset, so whatever currentChoosedProduct held
                // is cleared, and the next new position becomes a free product until a product is
                // chosen again.
                currentChoosedProduct = null;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::ClearProductPositionFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }


        /// <summary>
        /// Check the data of the several fields before save
        /// </summary>
        /// <returns>all ok?</returns>
        private bool CheckProductData()
        {
            // The result stays false unless every check passes, including when an exception is
            // caught.
            bool res = false;

            try
            {
                ClsUtil myUtil = new ClsUtil();
                // Checks run in a fixed order: product text, price, quantity, quantity not
                // negative, unit, tax, rebate. Only the first failure is reported, and its field
                // gets the focus.
                if (cmbProduct.Text.Trim().Length > 0)
                {
                    if (myUtil.IsNumeric(txtPurchasePrice.Text))
                    {
                        if (myUtil.IsNumeric(txtPurchaseQuantity.Text))
                        {
                            if (Convert.ToDouble(txtPurchaseQuantity.Text) >= 0)
                            {
                                if (cmbUnits.Text.Trim().Length > 0)
                                {
                                    if (myUtil.IsNumeric(txtTaxPercent.Text))
                                    {
                                        if (myUtil.IsNumeric(txtPurchaseRebatte.Text))
                                        {
                                            res = true;
                                        }
                                        else
                                        {
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgProductRebatteNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            ClsLog.Instance.LOG_ERR("frmProductOrderDetails::CheckProductData()::Product rebatte is not valid (not numeric)!", ClsGlobal.COMPONENT_PRODUCTS);
                                            txtPurchaseRebatte.Focus();   
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgProductTaxNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        ClsLog.Instance.LOG_ERR("frmProductOrderDetails::CheckProductData()::Product tax is not entered!", ClsGlobal.COMPONENT_PRODUCTS);
                                        txtTaxPercent.Focus();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgProductUnitNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    ClsLog.Instance.LOG_ERR("frmProductOrderDetails::CheckProductData()::Product unit is not entered!", ClsGlobal.COMPONENT_PRODUCTS);
                                    cmbUnits.Focus();
                                }
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgProductQuantityNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::CheckProductData()::Product quantity is not valid. The value of quantity must be greater then 0!", ClsGlobal.COMPONENT_PRODUCTS);
                                txtPurchaseQuantity.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgNoProductQuantityNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ClsLog.Instance.LOG_ERR("frmProductOrderDetails::CheckProductData()::Product quantity is not entered!", ClsGlobal.COMPONENT_PRODUCTS);
                            txtPurchaseQuantity.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgPurchasePriceNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ClsLog.Instance.LOG_ERR("frmProductOrderDetails::CheckProductData()::Purchase price is not entered!", ClsGlobal.COMPONENT_PRODUCTS);
                        txtPurchasePrice.Focus();
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgNoProductChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClsLog.Instance.LOG_ERR("frmProductOrderDetails::CheckProductData()::Product not choosed!", ClsGlobal.COMPONENT_PRODUCTS);
                    cmbProduct.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::CheckProductData()::Error: Check of product fields is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::CheckProductData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
            return res;
        }

        /// <summary>
        /// Like the new-position button, deleting is blocked for return documents that are already
        /// saved.
        /// </summary>
        private void cmdDeletePosition_Click(object sender, EventArgs e)
        {
            if (currentProductOrderObject.ExistingDocument && currentProductOrderObject.IsProductRetourDoc)
                MessageBox.Show("Nach der Speicherung eines Retourenscheines ist eine nachträgliche Änderung nicht mehr möglich", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                DeletePosition();
        }

        /// <summary>
        /// Delete the highlighted position
        /// </summary>
        private void DeletePosition()
        {
            // The same guard order as CreateNewTablePosition applies here: canceled is checked
            // first, then closed, and any exception is shown and logged.
            try
            {
                //not canceled and not closed?
                if (!((DocumentTable)currentProductOrderObject).IsCanceled)
                {
                    if (!currentProductOrderObject.IsClosed)
                    {
                        // SelectedObject of the ObjectListView gives the model object of the
                        // selected line, or null when nothing is selected, in which case nothing
                        // happens.
                        DocumentTableRow row = (DocumentTableRow)lvAllProductOrderRows.SelectedObject;

                        if (row != null)
                        {
                            // The container index is found by matching position number, product
                            // number, supplier number, name and category of the selected row; -1
                            // means no position matches.
                            int index = ((DocumentTable)currentProductOrderObject).GetPositionIndex(row.Pos, row.ProductNr, row.SupplierProductNr, row.Name, row.ProductCategoryName);
                            if (index > -1)
                            {
                                DocumentTableRow rowDb = currentProductOrderObject.GetPosition(index);
                                // This flag becomes true only when the row is the last open
                                // position of an order that is not a return document. It is passed
                                // to DbDeletePosition, and a different question is shown to the
                                // user.
                                bool furtherOpenPositions = false;
                                string messageBoxText = "";
                                // The other positions are checked for delivery state; the row
                                // being deleted is left out by its PositionUniqueNr.
                                if (IsFurtherOpenPositionsAvailable(rowDb.PositionUniqueNr, currentProductOrderObject))
                                {
                                    messageBoxText = ClsGlobal.cLanguage.Read("frmProductOrderData_msgQuestionDeletePosition");
                                }
                                else //this is the last not finalized position
                                {
                                    if (currentProductOrderObject.IsProductRetourDoc)
                                    {
                                        messageBoxText = ClsGlobal.cLanguage.Read("frmProductOrderData_msgQuestionDeletePosition");
                                    }
                                    else
                                    {
                                        furtherOpenPositions = true;
                                        messageBoxText = ClsGlobal.cLanguage.Read("frmProductOrderData_msgQuestionDeletePositionCloseProductOrder");
                                    }
                                }

                                DialogResult dlgRes = MessageBox.Show(messageBoxText, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dlgRes == DialogResult.Yes)
                                {
                                    // Closed positions are never deleted, even after the user
                                    // answers Yes.
                                    if (!rowDb.IsClosed)
                                    {
                                        //delete position in the database
                                        if (currentProductOrderObject.DbExistPosition(currentProductOrderObject.UniqueNr, rowDb.PositionUniqueNr, ClsGlobal.cConfig.ConnectionString))
                                        {
                                            if (!currentProductOrderObject.DbDeletePosition(rowDb.PositionUniqueNr, furtherOpenPositions, ClsGlobal.cConfig.ConnectionString))
                                            {
                                                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::DeletePosition()::Delete of position in the database failed!", ClsGlobal.COMPONENT_PRODUCTS);
                                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgPositionDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            }
                                            else
                                            {
                                                // Listeners are told that the order changed only
                                                // after a successful database delete.
                                                ClsObjectEventArgs e = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Product order row is deleted", currentProductOrderObject);
                                                FireProductOrderChangedEvent(this, e);
                                                ClsLog.Instance.LOG_3("frmProductOrderDetails::DeletePosition()::The product order position is deleted.", ClsGlobal.COMPONENT_PRODUCTS);
                                            }
                                        }
                                        //delete the position in the container
                                        if (currentProductOrderObject.DeletePosition(index))
                                        {
                                            ClearProductPositionFields();
                                        }
                                        else
                                        {
                                            ClsLog.Instance.LOG_ERR("frmProductOrderDetails::DeletePosition::Delete of position failed!(DeletePosition(index)", ClsGlobal.COMPONENT_PRODUCTS);
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgPositionDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        }
                                    }
                                    else //position is closed - no changes allowed
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgProductOrderIsClosedChanheNotAllowed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }
                            else //no row is selected
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmProductOrderDetails::DeletePosition()::Product order is closed. Only opened product orders can be changed!", ClsGlobal.COMPONENT_PRODUCTS);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgEditNotAllowedProductOrderIsClosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmProductOrderDetails::DeletePosition()::Product order is canceled. Canceled product orders can not be changed!", ClsGlobal.COMPONENT_PRODUCTS);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgEditNotAllowedProductOrderIsCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmProductOrderDetails::DeletePosition()::Error: Delete of position is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::DeletePosition():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }


        /// <summary>
        /// Check if there are further open positions available
        /// </summary>
        /// <param name="positionUniqueNr">the unique number of the position which is to be deleted</param>
        /// <param name="currentProductOrderObject">the current document including all positions</param>
        /// <returns>further open posiitons available?</returns>
        private bool IsFurtherOpenPositionsAvailable(long positionUniqueNr, DocumentProductOrder currentProductOrderObject)
        {
            // An empty position list, or one holding only the position being deleted, gives false.
            bool isFurtherOpenPositionsAvailable = false;
            // The loop reads the positions of the passed document object, not the form's field of
            // the same name.
            foreach (DocumentTableRow item in currentProductOrderObject.DocumentPositions)
            {
                //dont check the position to delete
                if (positionUniqueNr != item.PositionUniqueNr)
                {
                    //check if the position is open
                    if (item.DeliveredQuantity != item.PositionQuantity)
                    {
                        isFurtherOpenPositionsAvailable = true;
                        // The loop stops at the first open position, since one is enough for the
                        // answer.
                        break;
                    }
                }
            }
            return isFurtherOpenPositionsAvailable;
        }

        /// <summary>
        /// Changing a position is blocked for saved return documents, like adding and deleting.
        /// </summary>
        private void cmdChangePosition_Click(object sender, EventArgs e)
        {
            if (currentProductOrderObject.ExistingDocument && currentProductOrderObject.IsProductRetourDoc)
                MessageBox.Show("Nach der Speicherung eines Retourenscheines ist eine nachträgliche Änderung nicht mehr möglich", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                ChangeExistingTablePosition();
        }

        #endregion

    }
}

using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Die Klasse frmBillDetails zeigt eine einzelne Rechnung im Detail an.
    /// </summary>
    public partial class frmBillDetails : AlgoForm
    {
        #region Controls

        private TabControl tabBill;
        private TabPage tpBill;
        private AlgoLayoutTable algoLayoutTableMain;
        private Panel panel8;
        private Button cmdSearchCustomer;
        private Button cmdCustomer;
        private FastObjectListView lvBillRows;
        private OLVColumn colPos;
        private OLVColumn colProductNr;
        private OLVColumn colSupplierProductNr;
        private OLVColumn colProductName;
        private OLVColumn colProductCategory;
        private OLVColumn colWarehouse;
        private OLVColumn colSalesPrice;
        private OLVColumn colQuantity;
        private OLVColumn colProductUnit;
        private OLVColumn colTaxPercent;
        private OLVColumn colRebatte;
        private OLVColumn colNettoAmount;
        private OLVColumn colTaxAmount;
        private OLVColumn colBruttoAmount;
        private Label lblShowIntraCommunitySupplyTextInReport;
        private CheckBox chkShowIntraCommunitySupplyTextInReport;
        private CheckBox chkIsBillPaid;
        private Panel panel3;
        private Button cmdChangeBillNr;
        private Panel panel5;
        private Button cmdSearchEmployee;
        private Panel panel11;
        private Button cmdPaymentTypeBankomat;
        private Button cmdPaymentTypeCreditCard;
        private Button cmdPaymentTypeBar;
        private Label lblCustomer;
        private ComboBox cmbCustomer;
        private Label lblEmployee;
        private ComboBox cmbEmployee;
        private Label lblBillNr;
        private AlgoMaskedTextBox txtBillNr;
        private Label lblDate;
        private DateTimePicker txtDate;
        private AlgoMaskedTextBox txtAutoBillNr;
        private Label lblReferenceNr;
        private AlgoMaskedTextBox txtExternalJobNr;
        private ComboBox cmbPaymentType;
        private Label lblIsBillPaid;
        private AlgoMaskedTextBox txtShortDescription;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblSkonto;
        private AlgoMaskedTextBox txtSkontoPercent;
        private Label lblPercentChar;
        private AlgoMaskedTextBox txtEndBruttoPrice;
        private Label lblEndBruttoPrice;
        private Label lblEndNettoPrice;
        private AlgoMaskedTextBox txtEndNettoPrice;
        private Label lblEndTaxPrice;
        private AlgoMaskedTextBox txtEndTaxPrice;
        private AlgoMaskedTextBox txtEndSkontoAmount;
        private Label lblCountOfPrintouts;
        private Label lblShortDescription;
        private Panel panel6;
        private AlgoLayoutTable algoLayoutTablePosition;
        private Button cmdSearchProduct;
        private AlgoMaskedTextBox txtTaxPercent;
        private Button cmdEnterBruttoPrice;
        private Button cmdProducts;
        private Label lblTaxPercent;
        private AlgoMaskedTextBox txtRebatte;
        private AlgoMaskedTextBox txtPrice;
        private AlgoMaskedTextBox txtPurchasePrice;
        private Label lblSalesRebatte;
        private Panel panel1;
        private Label lblDescriptionPosPrices;
        private Label lblSalesPrice;
        private AlgoMaskedTextBox txtSupplierProductNr;
        private Label lblPurchasePrice;
        private AlgoMaskedTextBox txtQuantity;
        private ComboBox cmbUnits;
        private Label lblSalesQuantity;
        private Label lblSupplierProductNr;
        private ComboBox cmbProductCategory;
        private Label lblUnit;
        private AlgoMaskedTextBox txtProductDescription;
        private ContextMenuStrip contextMenuStripProductDescription;
        private ToolStripMenuItem editierenToolStripMenuItem;
        private Label lblProductCategory;
        private Label lblProductGroupName;
        private Label lblProductDescription;
        private Label lblProduct;
        private AlgoMaskedTextBox txtProductGroupName;
        private AlgoMaskedTextBox txtPositionRebatte;
        private AlgoMaskedTextBox txtPositionNettoPrice;
        private AlgoMaskedTextBox txtPositionTaxPrice;
        private AlgoMaskedTextBox txtPositionBruttoPrice;
        private Label lblPositionRebatte;
        private Label lblPositionNettoPrice;
        private Label lblPositionTaxPrice;
        private Label lblPositionBruttoPrice;
        private ComboBox cmbProduct;
        private AlgoMaskedTextBox txtPositionPrice;
        private Label lblPositionPrice;
        private Button cmdUnits;
        private Button cmdNewPosition;
        private Button cmdChangePosition;
        private Button cmdDeletePosition;
        private Button cmdMovePositionUp;
        private Button cmdMovePositionDown;
        private Label lblCalculateTax;
        private CheckBox chkCalculateTax;
        private Label lblLow19Activated;
        private CheckBox chkLow19Activated;
        private AlgoMaskedTextBox txtCountOfPrintouts;
        private Button cmdPartBillDetails;
        private TabPage tpBillAddresses;
        private AlgoLayoutTable algoLayoutTable4;
        private AlgoMaskedTextBox txtIntraCommunitySupplyText;
        private AlgoRichTextBox txtReportFooterText;
        private AlgoMaskedTextBox txtLow19Text;
        private AlgoMaskedTextBox txtNameForReport;
        private Label lblNameForReport;
        private AlgoMaskedTextBox txtCustomerZip;
        private AlgoMaskedTextBox txtCustomerPlace;
        private Label lblUidNr;
        private Label lblZip;
        private Label lblChooseOtherTextBlock;
        private Button cmdChooseTextBlock;
        private Label lblCustomerAddress;
        private AlgoMaskedTextBox txtCustomerAddress;
        private AlgoRichTextBox txtReportSubjectText;
        private Label lblCustomerPlace;
        private Label lblCountry;
        private AlgoMaskedTextBox txtCustomerCountry;
        private Label lblZuHanden;
        private AlgoMaskedTextBox txtZuHanden;
        private AlgoMaskedTextBox txtUidNr;
        private Label lblReportSubjectText;
        private Label lblIntraCommunitySupplyText;
        private Label lblShowLow19TextInReport;
        private Label lblLow19Text;
        private AlgoRichTextBox txtReportPaymentTerms;
        private Label lblReportPaymentTerms;
        private Label lblReportFooterText;
        private CheckBox chkShowLow19TextInReport;
        private TabPage tpExtended;
        private AlgoLayoutTable algoLayoutTable1;
        private Panel panel17;
        private Button cmdSearchChoosedDeliveryAddress;
        private Button cmdShowChoosedDeliveryAddress;
        private Label lblAllowReminder;
        private CheckBox chkAllowReminder;
        private Label lblUseDeliveryAddress;
        private CheckBox chkUseDeliveryAddress;
        private Panel panel10;
        private DateTimePicker txtTrafficPeriod;
        private Label lblTrafficPeriod;
        private Label lblEmployeeActivities;
        private Button cmdEmployeeActivities;
        private Button cmdAmountInCategories;
        private Button cmdKleinMaterialKostenBerechnen;
        private Button cmdMassCalculation;
        private Label lblCreatedImTrainingMode;
        private Label lblCancelReason;
        private Label lblBillStatus;
        private Label lblScreenDescription;
        private ContextMenuStrip contextMenuProductFunctions;
        private ToolStripMenuItem menuItemOpenScreenNewProduct;
        private ToolStripMenuItem menuItemOpenScreenEditProduct;
        private ToolStripMenuItem menuItemOpenScreenEditProductData;
        private ContextMenuStrip contextMenuCustomerFunctions;
        private ToolStripMenuItem menuItemOpenScreenNewCustomer;
        private ToolStripMenuItem menuItemOpenScreenEditCustomer;
        private ToolStripMenuItem menuItemOpenScreenCustomerEditor;
        private ToolStripMenuItem menuItemOpenScreenNewCar;
        private ToolStripMenuItem menuItemOpenScreenEditCar;
        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelKopf;
        private AlgoPictureBox algoPictureBox1;
        private TableLayoutPanel tableLayoutPanelBody;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox pictureBoxBillStatus;
        private TableLayoutPanel tableLayoutPanel3;
        private Button cmdShowPositions;
        private Button cmdHidePositions;
        private TableLayoutPanel tableLayoutPanelSteuerung;
        private Button cmdSave;
        private Button cmdCreatePdf;
        private Button cmdSendMail;
        private Button cmdClose;
        private Button cmdPreview;
        private Button cmdPrint;
        private Button cmdCancelBill;
        private Button cmdSaveTestBill;

        #endregion

        /// <summary>
        /// Loads the bill rows into the virtual ObjectListView. It clears the list, binds the
        /// column getters, then sets the objects, logging the time of each step.
        /// </summary>
        private void SetBillRowsToListView(List<DocumentTableRow> billRows)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SuspendLayout();

                DateTime t1 = DateTime.Now;

                //Clear the content
                lvBillRows.Items.Clear();
                // The list is virtual, so its size is reset too. Otherwise the view could still
                // ask for rows of the previous bill.
                lvBillRows.VirtualListSize = 0;

                DateTime t2 = DateTime.Now;
                TimeSpan ts = t2 - t1;
                // ts.Seconds and ts.Milliseconds are components, not totals. A duration of 1.25 s
                // logs "1s or: 250ms".
                ClsLog.Instance.LOG_3("frmBillDetails::SetBillRowsToListView()::Time messure::Action: Clear ListView items takes: " + ts.Seconds + "s or: " + ts.Milliseconds + "ms.", ClsGlobal.COMPONENT_BILL);

                t1 = DateTime.Now;
                {
                    //AspectGetters are now used as lamda functions. This is a change after update of the third party component ObjectListView with a new version
                    colPos.AspectGetter = delegate (object x) { return ((ClsProduct)((DocumentTableRow)x)).Pos; };
                    colBruttoAmount.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionBruttoAmount; };
                    colTaxAmount.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionTaxAmount; };
                    colNettoAmount.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionNettoAmount; };
                    colProductCategory.AspectGetter = delegate (object x) { return ((ClsProduct)((DocumentTableRow)x)).ProductCategoryName; };
                    colWarehouse.AspectGetter = delegate (object x)
                    {
                        // Products without warehouse management show an empty cell, and
                        // WarehouseManagementDetails is not read for them.
                        if (((ClsProduct)((DocumentTableRow)x)).UseWarehouse)
                            return ((ClsProduct)((DocumentTableRow)x)).WarehouseManagementDetails.WarehouseName; else return "";
                    };
                    colProductName.AspectGetter = delegate (object x) { return ((ClsProduct)((DocumentTableRow)x)).Name; };
                    colProductNr.AspectGetter = delegate (object x)
                    {
                        // Rows with product number 0 or less, which are free-text positions, show
                        // an empty cell instead of 0.
                        if (((ClsProduct)((DocumentTableRow)x)).ProductNr > 0)
                            return ((ClsProduct)((DocumentTableRow)x)).ProductNr; else return "";
                    };
                    colProductUnit.AspectGetter = delegate (object x) { return ((ClsProduct)((DocumentTableRow)x)).Unit; };
                    colQuantity.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionQuantity; };
                    colRebatte.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionRebattePercent; };
                    colSalesPrice.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionPrice; };
                    colSupplierProductNr.AspectGetter = delegate (object x) { return ((ClsProduct)((DocumentTableRow)x)).SupplierProductNr; };
                    colTaxPercent.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionTaxPercent; };
                }
                t2 = DateTime.Now;
                ts = t2 - t1;
                ClsLog.Instance.LOG_3("frmBillDetails::SetBillRowsToListView()::Time messure::Action: Set AspectGetters takes: " + ts.Seconds + "s or: " + ts.Milliseconds
                    + "ms", ClsGlobal.COMPONENT_BILL);

                t1 = DateTime.Now;
                //Set the content
                lvBillRows.SetObjects(billRows);
                lvBillRows.Update();

                t2 = DateTime.Now;
                ts = t2 - t1;
                ClsLog.Instance.LOG_3("frmBillDetails::SetBillRowsToListView()::Time messure::Action: SetObjects to ListView takes : " + ts.Seconds + "s or: " + ts.Milliseconds + "ms for " + billRows.Count + " items.", ClsGlobal.COMPONENT_BILL);

                ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Layout and cursor are restored on failure too; otherwise the form would stay
                // suspended with a wait cursor.
                ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmBillDetails::SetBillRowsToListView()::Error: The Load of bill rows to the table failed!\nSee verlog.log for more details.\n" + ex.Message,
                           "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::SetBillRowsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Copies the selected bill row into the input fields for editing. Row values (position
        /// price, quantity, rebate, tax) override the product defaults that
        /// SetValuesToProductFields set first. That is why that call must come before the
        /// assignments below.
        /// </summary>
        private void lvBillRows_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                DocumentTableRow selectedItem = (DocumentTableRow)lvBillRows.SelectedObject;
                if (selectedItem != null)
                {
                    ClsProduct p = (ClsProduct)selectedItem;
                    SetValuesToProductFields(p);

                    // Assigns only when the text differs, to avoid rewriting the combo text
                    // needlessly.
                    if (cmbProduct.Text != selectedItem.Name)
                        cmbProduct.Text = selectedItem.Name;

                    txtProductDescription.Text = selectedItem.ProductDescription;

                    txtProductGroupName.Text = selectedItem.ProductGroupName;

                    txtSupplierProductNr.Text = selectedItem.SupplierProductNr;

                    txtQuantity.Text = selectedItem.PositionQuantity.ToString();

                    if (ClsGlobal.cConfig.ShowPurchasePriceInDocumentScreens)
                        txtPurchasePrice.Text = string.Format("{0:N2}", Convert.ToDecimal(selectedItem.PurchasePrice));

                    // With ResolveBruttoRoundingError the full decimal is kept, so 12.3456 stays
                    // 12.3456. Otherwise N2 shows two decimals with the culture's group separator,
                    // for example "12.35".
                    if (ClsGlobal.cConfig.ResolveBruttoRoundingError)
                        txtPrice.Text = Convert.ToDecimal(selectedItem.PositionPrice).ToString();
                    else
                        txtPrice.Text = string.Format("{0:N2}", Convert.ToDecimal(selectedItem.PositionPrice));

                    txtRebatte.Text = selectedItem.PositionRebattePercent.ToString();

                    // A row stored with 0 % tax on a bill that calculates tax shows the product's
                    // own tax rate instead. Bills without tax calculation keep the 0.
                    if (selectedItem.PositionTaxPercent == 0 && currentBillObject.CalculateTaxActiv == true)
                        txtTaxPercent.Text = (selectedItem).TaxPercent.ToString();
                    else
                        txtTaxPercent.Text = selectedItem.PositionTaxPercent.ToString();
                }
                this.Cursor = Cursors.Default;
                txtQuantity.Focus();
            }
			catch (Exception ex)
			{
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmBillDetails::lvBillRows_SelectedIndexChanged()::Error: " + ex.Message,
                           "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::lvBillRows_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        private void cmdSearchProduct_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSearchProduct.Enabled = false;
                frmSearchProduct frm = new frmSearchProduct();
                frm.Owner = this;
                frm.ChoosedProduct += SetSearchedProductToComboBox;
                // ShowDialog blocks, so the button stays disabled for the whole search. The chosen
                // product arrives through ChoosedProduct before the dialog returns.
                frm.ShowDialog();
                frm.WindowState = FormWindowState.Normal;
                cmdSearchProduct.Enabled = true;
                txtQuantity.Focus();
                txtQuantity.SelectAll();
            }
            catch (Exception ex)
            {
                cmdSearchProduct.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdSearchProduct_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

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
                            ClsProduct pp = (ClsProduct)e.Object;
                            SetProductData(pp);
                        }
                        catch (Exception) { }
                    }
                }
                else
                {
                    // A null object is only logged; no field is changed.
                    ClsLog.Instance.LOG_ERR("frmBillDetails::SetSearchedProductToComboBox()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_BILL);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::SetSearchedProductToComboBox()::Error: Display of searched product to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message,
                           "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::SetSearchedProductToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Fills the product fields from a product picked in the search dialog. With the KFZ module
        /// active and a service contract on the current car, a product matching the contract's
        /// small or big service product number gets the contract's package price. The names of the
        /// included items are appended to its description. These values are written into the passed
        /// product before the copy in currentChoosedProduct is taken.
        /// </summary>
        private void SetProductData(ClsProduct product)
        {
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
            {
                if (((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract != null)
                {
                    if (product.ProductNr == (((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.LinkedProductNrSmallService))
                    {
                        product.SalesPrice = ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceKleinKosten;
                        var productListItems = ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceProductItems;
	                    string includedProducts = "";
                        // Only items flagged SmallService are listed for the small service. For
                        // example, items "2 x Oil" and "1 x Filter" build "2 x Oil, 1 x Filter, "
                        // before trimming.
                        foreach (var item in productListItems)
                        {
                            if (item.SmallService)
                                includedProducts += item.Quantity + " x " + item.Product.Name + ", ";
                        }
                        // Drops the trailing ", " so the example ends as "2 x Oil, 1 x Filter".
                        // When no item matches, the string stays empty and the guard skips the
                        // Substring, which would throw on a length below 2.
                        if (includedProducts.Length >= 2)
                            includedProducts = includedProducts.Substring(0, includedProducts.Length - 2);
                        // The list is appended straight after the existing description, with no
                        // separator.
                        product.ProductDescription = product.ProductDescription + includedProducts;
                    }
                    else if (product.ProductNr == (((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.LinkedProductNrBigService))
                    {
                        product.SalesPrice = ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceGrossKosten;
                        var productListItems = ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceProductItems;
                        string includedProducts = "";
                        // The big service takes the complement of the small one: every item not
                        // flagged SmallService.
                        foreach (var item in productListItems)
                        {
                            if (!item.SmallService)
                                includedProducts += item.Quantity + " x " + item.Product.Name + ", ";
                        }
                        if (includedProducts.Length >= 2)
                            includedProducts = includedProducts.Substring(0, includedProducts.Length - 2);
                        product.ProductDescription = product.ProductDescription + includedProducts;
                    }
                }
            }
            SetValuesToProductFields(product);
            currentChoosedProduct = new ClsProduct(product);
            txtQuantity.SelectAll();
            txtQuantity.Focus();
        }

        /// <summary>
        /// Resets every product input from the given product. Quantity always restarts at "1", and
        /// the rebate is chosen by the product/customer rebate flags. Any exception is logged only,
        /// so fields after the failing one keep their old values.
        /// </summary>
        private void SetValuesToProductFields(ClsProduct product)
        {
            try
            {
                //Set product name
                if (product.ProductNr > 0)
                {
                    bool found = false;
                    for (int n = 0; n < cmbProduct.Items.Count && found == false; n++)
                    {
                        ClsProduct p = (ClsProduct)((ClsComboBoxItem)cmbProduct.Items[n]).Tag;
                        if (p.ProductNr == product.ProductNr)
                        {
                            cmbProduct.SelectedIndex = n;
                            found = true;
                        }
                    }
                    // The product has a number but is not in the list, for example when it was
                    // deleted. Its name is still shown as text so the row stays readable.
                    if (found == false)
                    {
                        cmbProduct.Text = product.Name;
                        ClsLog.Instance.LOG_ERR("frmBillDetails::SetSearchedProductToComboBox()::selected product not found in the combobox or the product is deleted!", ClsGlobal.COMPONENT_BILL);
                    }
                }
                else
                {
                    cmbProduct.Text = product.Name;
                }

                //Set procuct category
                bool setted = false;
                // Preselects the first category so that a stale selection from the previous
                // product does not survive when no name matches.
                if(cmbProductCategory.Items.Count > 0) cmbProductCategory.SelectedIndex = 0;
                for (int n = 0; n < cmbProductCategory.Items.Count && setted == false; n++)
                {
                    ClsProductCategory pc = (ClsProductCategory)((ClsComboBoxItem)cmbProductCategory.Items[n]).Tag;
                    // Equals is case-sensitive here, while FindStringExact ignores case. If the
                    // list holds two names differing only by case, the selected index can be the
                    // first of them.
                    if (pc.CategoryName.Equals(product.ProductCategoryName))
                    {
                        cmbProductCategory.SelectedIndex = cmbProductCategory.FindStringExact(product.ProductCategoryName);
                        setted = true;
                    }
                }
                if (setted == false)
                {
                    cmbProductCategory.Text = product.ProductCategoryName;
                }

                //Set unit
                setted = false;
                for (int n = 0; n < cmbUnits.Items.Count && setted == false; n++)
                {
                    ClsProductUnit up = (ClsProductUnit)((ClsComboBoxItem)cmbUnits.Items[n]).Tag;
                    if (up.UnitName == product.Unit)
                    {
                        cmbUnits.SelectedIndex = cmbUnits.FindStringExact(product.Unit);
                        setted = true;
                    }
                }
                if (setted == false)
                {
                    cmbUnits.Text = product.Unit;
                }

                txtProductDescription.Text = product.ProductDescription;
                txtSupplierProductNr.Text = product.SupplierProductNr;

                txtQuantity.Text = "1";

                if (ClsGlobal.cConfig.ShowPurchasePriceInDocumentScreens)
                    txtPurchasePrice.Text = string.Format("{0:N2}", Convert.ToDecimal(product.PurchasePrice));

                if (ClsGlobal.cConfig.ResolveBruttoRoundingError)
                    txtPrice.Text = Convert.ToDecimal(product.SalesPrice).ToString();
                else
                    txtPrice.Text = string.Format("{0:N2}", Convert.ToDecimal(product.SalesPrice));

                // Exactly one of the two rebate flags must be set to take a rebate. Both set or
                // both cleared gives "0".
                if (_useProductRebatte == true && _useCustomerRebatte == false)
                {
                    txtRebatte.Text = product.Rebatte.ToString();
                }
                else if (_useProductRebatte == false && _useCustomerRebatte == true)
                {
                    try
                    {
                        // With no customer selected, SelectedIndex is -1 and the indexer throws.
                        // The catch then falls back to a rebate of "0".
                        ClsCustomer c = (ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag;
                        txtRebatte.Text = c.GetRabatt(c.CustomerNr, ClsGlobal.cConfig.ConnectionString).ToString();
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

                txtTaxPercent.Text = product.TaxPercent.ToString();

                //Set tool tip to product fields
                SetToolTippToProductFields(product, true);

                txtQuantity.ScrollToCaret();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::SetValuesToProductFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// With setToolTips false, the tooltips of all product fields are cleared by setting empty
        /// text.
        /// </summary>
        private void SetToolTippToProductFields(ClsProduct product, bool setToolTips)
        {
            string ToolTipText = "";
            if (setToolTips)
            {
                if (product.ProductNr > 0)
                {
                    ToolTipText = "Produktname" + Environment.NewLine + product.Name + Environment.NewLine + Environment.NewLine;
                    ToolTipText += "Produktnummer" + Environment.NewLine + product.ProductNr + Environment.NewLine + Environment.NewLine;
                    ToolTipText += "Lieferanten-Produktnummer" + Environment.NewLine + product.SupplierProductNr + Environment.NewLine;
                }
                else
                {
                    ToolTipText = "Keine Informationen vorhanden!";
                }
            }
            productToolTip.SetToolTip(cmbProduct, ToolTipText);
            productToolTip.SetToolTip(txtProductGroupName, ToolTipText);
            productToolTip.SetToolTip(txtProductDescription, ToolTipText);
            productToolTip.SetToolTip(txtSupplierProductNr, ToolTipText);
            productToolTip.SetToolTip(cmbProductCategory, ToolTipText);
            productToolTip.SetToolTip(cmbUnits, ToolTipText);
            productToolTip.SetToolTip(txtQuantity, ToolTipText);
            productToolTip.SetToolTip(txtPurchasePrice, ToolTipText);
            productToolTip.SetToolTip(txtPrice, ToolTipText);
            productToolTip.SetToolTip(txtRebatte, ToolTipText);
            productToolTip.SetToolTip(txtTaxPercent, ToolTipText);
        }

        /// <summary>
        /// Same contract pricing as SetProductData, applied when a product is picked in the combo
        /// box. Selecting an item from code, as OnNewProductData does, raises this handler too.
        /// </summary>
        private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler casts the selected item's Tag straight away, so it expects SelectedIndex
            // to point at an existing item.
            ClsProduct product = (ClsProduct)((ClsComboBoxItem)cmbProduct.Items[cmbProduct.SelectedIndex]).Tag;
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
            {
                if (((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract != null)
                {
                    if (product.ProductNr == (((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.LinkedProductNrSmallService))
                    {
                        product.SalesPrice = ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceKleinKosten;
                        var productListItems = ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceProductItems;
						string includedProducts = "";
                        foreach (var item in productListItems)
                        {
                            if (item.SmallService)
                                includedProducts += item.Quantity + " x " + item.Product.Name + ", ";
                        }
                        if (includedProducts.Length >= 2)
                            includedProducts = includedProducts.Substring(0, includedProducts.Length - 2);
                        product.ProductDescription = product.ProductDescription + includedProducts;
                    }
                    else if (product.ProductNr == (((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.LinkedProductNrBigService))
                    {
                        product.SalesPrice = ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceGrossKosten;
                        var productListItems = ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceProductItems;
						string includedProducts = "";
                        foreach (var item in productListItems)
                        {
                            if (!item.SmallService)
                                includedProducts += item.Quantity + " x " + item.Product.Name + ", ";
                        }
                        if (includedProducts.Length >= 2)
                            includedProducts = includedProducts.Substring(0, includedProducts.Length - 2);
                        product.ProductDescription = product.ProductDescription + includedProducts;
                    }
                }
            }
            SetValuesToProductFields(product);
            currentChoosedProduct = new ClsProduct(product);
            txtQuantity.Focus();
            txtQuantity.SelectAll();
        }

        private void cmbUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtQuantity.Focus();
            txtQuantity.SelectAll();
        }

        private void cmdUnits_Click(object sender, EventArgs e)
        {
            try
            {
                cmdUnits.Enabled = false;
                frmUnits frmNewScreen = new frmUnits();
                frmNewScreen.Owner = this;
                frmNewScreen.ScreenUnitsIsClosed += OnScreenUnitsIsClosed;
                // The units screen is not modal, so the button is enabled again right away. The
                // units list is reloaded once the screen reports it is closed.
                frmNewScreen.Show();
                frmNewScreen.WindowState = FormWindowState.Normal;
                cmdUnits.Enabled = true;
                txtQuantity.Focus();
                txtQuantity.SelectAll();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdUnits_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        private void OnScreenUnitsIsClosed(object sender, EventArgs e)
        {
            LoadProductUnitsToComboBox();
        }

        private void cmdProducts_Click(object sender, EventArgs e)
        {
            try
            {
                cmdProducts.Enabled = false;
                Button b = (Button)sender;
                Point p = new Point(0, b.Height);
                p = b.PointToScreen(p);
                // Opens the product menu directly below the button, at its bottom-left corner in
                // screen coordinates. Show returns at once, so the button is enabled again
                // immediately.
                contextMenuProductFunctions.Show(p);
                cmdProducts.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdProducts.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdProducts_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        private void menuItemOpenScreenNewProduct_Click(object sender, EventArgs e)
        {
            try
            {
                cmdProducts.Enabled = false;
                frmProductDataScreen = new frmProductData();
                frmProductDataScreen.Owner = this;
                frmProductDataScreen.ProductDataChanged += OnNewProductData;
                // The new product screen is modal. For a created product, the handler below closes
                // it and clears the field before ShowDialog returns.
                frmProductDataScreen.ShowDialog();
                cmdProducts.Enabled = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::menuItemOpenScreenNewProduct_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        private void OnNewProductData(object sender, ClsObjectEventArgs e)
        {
            if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
            {
                if (frmProductDataScreen != null)
                {
                    frmProductDataScreen.Close();
                    frmProductDataScreen = null;
                }
                // The new product is appended at the end, so the last index selects it. Selecting
                // it also raises cmbProduct_SelectedIndexChanged, which fills the fields before
                // this call fills them again.
                cmbProduct.Items.Add(new ClsComboBoxItem(((ClsProduct)e.Object).ToString(), (ClsProduct)e.Object));
                cmbProduct.SelectedIndex = (cmbProduct.Items.Count - 1);
                SetValuesToProductFields((ClsProduct)e.Object);
            }
            else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
            {
                // A changed product only reloads the list; the input fields keep their current
                // values.
                LoadProductsToComboBox();
            }
        }

        private void OnFormProductDataClosed(object sender, EventArgs e)
        {
        }

        private void cmdCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                cmdCustomer.Enabled = false;
                Button b = (Button)sender;
                Point p = new Point(0, b.Height);
                p = b.PointToScreen(p);
                contextMenuCustomerFunctions.Show(p);
                cmdCustomer.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdCustomer.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        private void menuItemOpenScreenNewCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                cmdCustomer.Enabled = false;
                frmCustomerDataScreen = new frmCustomerData();
                frmCustomerDataScreen.Owner = this;
                frmCustomerDataScreen.CustomerDataChanged += OnNewCustomerCreated;
                // The customer screen is not modal; results come back through CustomerDataChanged.
                frmCustomerDataScreen.Show();
                cmdCustomer.Enabled = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::menuItemOpenScreenNewCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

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
                cmbCustomer.SelectedIndex = (cmbCustomer.Items.Count - 1);
                SetValuesToCustomerFields((ClsCustomer)e.Object);
            }
            else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
            {
                if (frmCustomerDataScreen != null)
                {
                    frmCustomerDataScreen.Close();
                    frmCustomerDataScreen = null;
                }
                // The previous index is restored after the reload. This relies on the reloaded
                // list keeping the customer at the same position.
                int selectedIndex = cmbCustomer.SelectedIndex;
                LoadCustomersToComboBox();
                cmbCustomer.SelectedIndex = selectedIndex;
                SetValuesToCustomerFields((ClsCustomer)e.Object);
            }
        }

        private void OnScreenCustomerDataIsClosed(object sender, EventArgs e)
        {
        }

        private void cmdSearchCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSearchCustomer.Enabled = false;

                // With the KFZ module, customers are searched through their cars. Both search
                // screens report to the same handler.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                {
					frmSearchCustomerCar frm = new frmSearchCustomerCar();
                    frm.Owner = this;
                    frm.ChoosedCar += SetSearchedCustomerToComboBox;
                    frm.Show();
				}
				else
                {
                    frmSearchCustomer frm = new frmSearchCustomer();
                    frm.Owner = this;
                    frm.ChoosedCustomer += SetSearchedCustomerToComboBox;
					frm.Show();
                }

                cmdSearchCustomer.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdSearchCustomer.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdSearchCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }
    }
}

/*
 * Handles the delivery note form's buttons and dialog callbacks, and adds, changes and deletes
 * note positions. The number-cycle and employee buttons open modal dialogs that report back
 * through ClsObjectEventArgs handlers. Those handlers act only when Object is non-null and
 * StateInfo is ShowForUpdate, and they write the result into the shared currentDeliveryNoteObject.
 * The position buttons call CreateNewTablePosition, ChangeExistingTablePosition or DeletePosition.
 * Each of these refuses to touch a canceled note or one whose bill has been created, and otherwise
 * turns the product input fields into DocumentTableRow data on the note. PDF and mail actions
 * first check that the note is stored in the database, then share CreatePdfReport.
 */
using System;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    public partial class frmDeliveryNoteDetails : AlgoForm
    {
        #region private delegates

        /// <summary>
        /// Handles the text block chosen in the search dialog. Only events with state ShowForUpdate
        /// change the note. A null object is logged as a usage error and leaves the note unchanged.
        /// </summary>
        private void SetSearchedTextBlock(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        // A failing cast, for example an Object that is not a ClsTextBlocks, lands
                        // in this empty catch. The note keeps its previous text block, and nothing
                        // is shown or logged.
                        try
                        {
                            ClsTextBlocks cBlock = (ClsTextBlocks)e.Object;
                            // The note receives a ClsTextBlocks built from the chosen block
                            // instead of the reference the dialog passed in.
                            this.currentDeliveryNoteObject.TextBlock = new ClsTextBlocks(cBlock);
                        }
                        catch (Exception) { }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetSearchedTextBlock()::" +
                        "Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                }
            }
            catch (Exception ex)
            {
                // The outer catch handles failures outside the inner try. It shows ex.Message in a
                // modal box and writes the full exception text to the log.
                MessageBox.Show("frmDeliveryNoteDetails::SetSearchedTextBlock()::" +
                    "Error: Display of searched text block to the ComboBox failed!\n" +
                    "See verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetSearchedTextBlock():" +
                    "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Opens the number-cycle dialog seeded with the cycle stored in txtDeliveryNoteNr.Tag. The
        /// dialog reports the user's choice through NumberCycleChanged into OnNumberCycleChanged
        /// while it is open.
        /// </summary>
        private void cmdChangeDeliveryNoteNr_Click(Object sender, EventArgs e)
        {
            try
            {
                // The button is disabled so that a second click cannot open another dialog while
                // this one is being set up.
                cmdChangeDeliveryNoteNr.Enabled = false;
                // The Tag must hold a ClsNumberCycles or null. Any other type throws
                // InvalidCastException, and the catch below then re-enables the button.
                frmChangeNumberCycleNr oFrmChangeDeliveryNoteNr = new frmChangeNumberCycleNr((ClsNumberCycles)txtDeliveryNoteNr.Tag, "frmDeliveryNoteDetails_");
                // The handler is attached before ShowDialog because the event is raised while the
                // modal dialog is still running.
                oFrmChangeDeliveryNoteNr.NumberCycleChanged += new EventHandler<ClsObjectEventArgs>(OnNumberCycleChanged);
                oFrmChangeDeliveryNoteNr.Owner = this;
                // ShowDialog blocks until the dialog closes, so the button is re-enabled only
                // after the user has finished there.
                oFrmChangeDeliveryNoteNr.ShowDialog();
                cmdChangeDeliveryNoteNr.Enabled = true;
            }
            catch (Exception ex)
            {
                // The button is re-enabled on failure as well, so it is not left disabled. This
                // path only logs and shows no message.
                cmdChangeDeliveryNoteNr.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::cmdChangeDeliveryNoteNr_Click():" +
                    "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Accepts a new number cycle only when its StartNr is positive and no delivery note with
        /// that number exists in the database. A StartNr of zero or less is ignored without a
        /// message.
        /// </summary>
        private void OnNumberCycleChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        try
                        {
                            ClsNumberCycles cNC = (ClsNumberCycles)e.Object;

                            if (cNC.StartNr > 0)
                            {
                                // The start number is checked as a string, so StartNr 1050 makes
                                // DbExist look up "1050".
                                if (this.currentDeliveryNoteObject.DbExist(cNC.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgChangedDeliveryNoteStartNrExistAlready"), "Verlog",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // On a conflict, both the text and the Tag are reset to the
                                    // note's current NumberCycle. This keeps the displayed number
                                    // and the cycle handed to the next dialog in step with the
                                    // note.
                                    txtDeliveryNoteNr.Text = this.currentDeliveryNoteObject.NumberCycle.ToString();
                                    txtDeliveryNoteNr.Tag = this.currentDeliveryNoteObject.NumberCycle;
                                    ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::OnNumberCycleChanged()::Changed delivery note number exists already in the " +
                                        "database. You have to choose another start number. Entered delivery note number: " + cNC.NumberCycleNr.ToString(),
                                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                }
                                else
                                {
                                    // This branch sets only the note's NumberCycle. It does not
                                    // write txtDeliveryNoteNr itself.
                                    this.currentDeliveryNoteObject.NumberCycle = cNC;
                                    ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::OnNumberCycleChanged()::Delivery note number changed by user. " +
                                        "New delivery note number saved in current delivery note object.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::OnNumberCycleChanged()::" +
                        "Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmDeliveryNoteDetails::OnNumberCycleChanged()::" +
                    "Error: Set changed bill number to the fields failed!!!" + "\n" +
                    "See verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::OnNumberCycleChanged():" +
                    "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Opens the employee search dialog modally. Its ChoosedEmployee event feeds
        /// SetSearchedEmployeeToComboBox while the dialog is open.
        /// </summary>
        private void cmdSearchEmployee_Click(Object sender, EventArgs e)
        {
            try
            {
                cmdSearchEmployee.Enabled = false;
                frmSearchEmployees oFrmSearchEmployee = new frmSearchEmployees();
                oFrmSearchEmployee.Owner = this;
                oFrmSearchEmployee.ChoosedEmployee += new EventHandler<ClsObjectEventArgs>(SetSearchedEmployeeToComboBox);
                oFrmSearchEmployee.ShowDialog();
                // The button is enabled again once ShowDialog returns; the catch below does the
                // same when anything fails.
                cmdSearchEmployee.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdSearchEmployee.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::cmdSearchEmployee_Click():" +
                    "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Stores the chosen employee on the note, then tries to show the same employee in
        /// cmbEmployee by matching EmployeeNr.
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
                            ClsEmployee cEmployee = (ClsEmployee)e.Object;
                            // The employee is stored before the number check. An employee with
                            // EmployeeNr 0 therefore still goes onto the note, but the combo box
                            // is left untouched.
                            this.currentDeliveryNoteObject.Employee = cEmployee;
                            if (cEmployee.EmployeeNr > 0)
                            {
                                bool blnItemIsSelected = false;
                                // Each item's Tag is cast to ClsEmployee. The flag stops the loop
                                // at the first item whose EmployeeNr matches. An item with a
                                // different Tag type throws, and the inner catch swallows the
                                // exception.
                                for (int i = 0; i < cmbEmployee.Items.Count && !blnItemIsSelected; i++)
                                {
                                    if (((ClsEmployee)(((ClsComboBoxItem)cmbEmployee.Items[i]).Tag)).EmployeeNr == cEmployee.EmployeeNr)
                                    {
                                        // The index comes from a text search on
                                        // cEmployee.ToString(), not from i. If no item text
                                        // matches exactly, FindStringExact returns -1, which
                                        // clears the selection.
                                        cmbEmployee.SelectedIndex = cmbEmployee.FindStringExact(cEmployee.ToString());
                                        blnItemIsSelected = true;
                                    }
                                }
                                if (!blnItemIsSelected)
                                {
                                    ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetSearchedEmployeeToComboBox()::" +
                                        "selected employee not found in the combobox or the employee is deleted!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                    // When no item matches, the first entry is selected as a
                                    // fallback. An empty combo box keeps its current state.
                                    if (cmbEmployee.Items.Count > 0)
                                    {
                                        cmbEmployee.SelectedIndex = 0;
                                    }
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetSearchedEmployeeToComboBox()::" +
                        "Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                }
            }
            catch (Exception ex)
            {
                // Errors outside the inner try are shown with ex.Message and logged in full.
                MessageBox.Show("frmDeliveryNoteDetails::SetSearchedEmployeeToComboBox()::" +
                    "Error: Display of searched customer in the ComboBox failed!\n" +
                    "See verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetSearchedEmployeeToComboBox():" +
                    "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Asks for confirmation before closing only for a note that is not an existing document
        /// and has data entered. Existing documents close straight away.
        /// </summary>
        private void cmdClose_Click(Object sender, EventArgs e)
        {
            //Check unsaved data before exit
            if (!this.currentDeliveryNoteObject.ExistingDocument)
            {
                // Trim makes a customer text of only spaces count as empty. A single listed row is
                // enough to count as unsaved data.
                if (cmbCustomer.Text.Trim().Length > 0 || lvDeliveryNoteRows.Items.Count > 0)
                {
                    // Answering No leaves the form open with all its data.
                    if (MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUsavedDataAvailable"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                        System.Windows.Forms.DialogResult.Yes)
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
        /// The three position buttons only forward to the routines further down. Those routines do
        /// their own state checks and error handling.
        /// </summary>
        private void cmdNewPosition_Click(object sender, EventArgs e)
        {
            CreateNewTablePosition();
        }

        private void cmdChangePosition_Click(object sender, EventArgs e)
        {
            ChangeExistingTablePosition();
        }

        private void cmdDeletePosition_Click(object sender, EventArgs e)
        {
            DeletePosition();
        }

        /// <summary>
        /// Save is disabled while the synchronous Save call runs, which blocks repeated clicks.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            cmdSave.Enabled = false;
            Save();
            cmdSave.Enabled = true;
        }

        /// <summary>
        /// A PDF is made only for a note already stored in the database under its UniqueNr.
        /// Otherwise the user gets an info message.
        /// </summary>
        private void cmdCreatePdf_Click(object sender, EventArgs e)
        {
            try
            {
                cmdCreatePdf.Enabled = false;
                if (this.currentDeliveryNoteObject.DbExist(this.currentDeliveryNoteObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                {
                    bool blnSendMail = false;
                    // The first argument, false, means no mail is sent. cmdSendMail_Click calls
                    // the same routine with true.
                    CreatePdfReport(blnSendMail, false);
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgCreatePdfFileNotPossible"),
                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                cmdCreatePdf.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmDeliveryNoteDetails::cmdCreatePdf_Click()::" +
                    "Error: See verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::cmdCreatePdf_Click():" +
                    "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Works the same way as cmdCreatePdf_Click, but passes true as the first argument of
        /// CreatePdfReport.
        /// </summary>
        private void cmdSendMail_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSendMail.Enabled = false;
                if (this.currentDeliveryNoteObject.DbExist(this.currentDeliveryNoteObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                {
                    bool blnSendMail = true;
                    CreatePdfReport(blnSendMail, false);
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgCreatePdfFileNotPossible"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                cmdSendMail.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmDeliveryNoteDetails::cmdSendMail_Click()::" +
                    "Error: See verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::cmdSendMail_Click():" +
                    "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Calls CreateReport with true; per the inline comment, that allows printing from the
        /// preview.
        /// </summary>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            cmdPreview.Enabled = false;
            bool blnPrintIsPossible = true;
            CreateReport(blnPrintIsPossible);//true -> print is possible 
            cmdPreview.Enabled = true;
        }

        /// <summary>
        /// The print button is disabled only for the duration of the synchronous PrintDeliveryNote
        /// call.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            cmdPrint.Enabled = false;
            PrintDeliveryNote();
            cmdPrint.Enabled = true;
        }

        #endregion

        #region private functions

        /// <summary>
        /// Builds a new position from the input fields and appends it to the note. Checks run in
        /// order: not canceled, no bill yet, product list non-empty, then CheckProductData. The
        /// product input fields are cleared only after AddPosition succeeds.
        /// </summary>
        private void CreateNewTablePosition()
        {
            try
            {
                // ClsUtil is used here only for its IsNumeric checks before each parse.
                ClsUtil cUtil = new ClsUtil();
                if (!this.currentDeliveryNoteObject.IsCanceled)
                {
                    if (!this.currentDeliveryNoteObject.IsBillCreated)
                    {
                        // With no items in cmbProduct, the method does nothing and shows no
                        // message.
                        if (cmbProduct.Items.Count > 0)
                        {
                            ClsProduct cSetProduct = null;
                            //Create new product if it does not exist yet
                            if (this.currentChoosedProduct != null)
                            {
                                // A product picked from the list is copied through the ClsProduct
                                // constructor, keeping its numbers, category and warehouse
                                // settings.
                                cSetProduct = new ClsProduct(this.currentChoosedProduct);
                            }
                            else
                            {
                                // A product not picked from the list is assembled from the typed
                                // name, unit and prices. ProductNr is 0, the number, category and
                                // description are empty, and warehouse use is off.
                                cSetProduct = new ClsProduct();
                                cSetProduct.ProductNr = 0;
                                cSetProduct.SupplierProductNr = "";
                                cSetProduct.ProductCategoryName = "";
                                cSetProduct.Unit = cmbUnits.Text;
                                cSetProduct.ProductDescription = "";
                                cSetProduct.Name = cmbProduct.Text;
                                // Each price is parsed only when IsNumeric accepts the text. Empty
                                // or non-numeric text such as "abc" becomes zero instead of
                                // throwing.
                                if (cUtil.IsNumeric(txtPurchasePrice.Text))
                                {
                                    cSetProduct.PurchasePrice = Decimal.Parse(txtPurchasePrice.Text);
                                }
                                else
                                {
                                    cSetProduct.PurchasePrice = Decimal.Zero;
                                }
                                if (cUtil.IsNumeric(txtPrice.Text))
                                {
                                    cSetProduct.SalesPrice = Decimal.Parse(txtPrice.Text);
                                }
                                else
                                {
                                    cSetProduct.SalesPrice = Decimal.Zero;
                                }
                                if (cUtil.IsNumeric(txtTaxPercent.Text))
                                {
                                    cSetProduct.TaxPercent = Double.Parse(txtTaxPercent.Text);
                                }
                                else
                                {
                                    cSetProduct.TaxPercent = 0;
                                }
                                cSetProduct.Activ = true;
                                cSetProduct.UseWarehouse = false;
                            }
                            // CheckProductData runs after the product is built. When it returns
                            // false, this method adds no row and shows nothing itself.
                            if (CheckProductData())
                            {
                                // The row takes product number, supplier number and category from
                                // cSetProduct. Name, unit, description, prices, quantity and
                                // rebate come from the form fields, so edited text overrides the
                                // catalog values.
                                DocumentTableRow cSetRow = new DocumentTableRow();
                                cSetRow.ProductNr = cSetProduct.ProductNr;
                                cSetRow.SupplierProductNr = cSetProduct.SupplierProductNr;
                                cSetRow.ProductCategoryName = cSetProduct.ProductCategoryName;
                                cSetRow.Unit = cmbUnits.Text;
                                // The cubic-meter flag is derived from the unit text the user
                                // selected, not from the product.
                                cSetRow.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text);
                                cSetRow.ProductDescription = txtProductDescription.Text;
                                cSetRow.Name = cmbProduct.Text;
                                if (cUtil.IsNumeric(txtPurchasePrice.Text))
                                {
                                    cSetRow.PurchasePrice = Decimal.Parse(txtPurchasePrice.Text);
                                }
                                else
                                {
                                    cSetRow.PurchasePrice = Decimal.Zero;
                                }
                                if (cUtil.IsNumeric(txtPrice.Text))
                                {
                                    cSetRow.PositionPrice = Decimal.Parse(txtPrice.Text);
                                }
                                else
                                {
                                    cSetRow.PositionPrice = Decimal.Zero;
                                }
                                if (cUtil.IsNumeric(txtQuantity.Text))
                                {
                                    cSetRow.PositionQuantity = Double.Parse(txtQuantity.Text);
                                }
                                else
                                {
                                    cSetRow.PositionQuantity = 0;
                                }
                                if (cUtil.IsNumeric(txtRebatte.Text))
                                {
                                    cSetRow.PositionRebattePercent = Double.Parse(txtRebatte.Text);
                                }
                                else
                                {
                                    cSetRow.PositionRebattePercent = 0;
                                }
                                cSetRow.UseWarehouse = cSetProduct.UseWarehouse;
                                // The warehouse details are built from the product's details. For
                                // a typed-in product, they are whatever a default ClsProduct
                                // holds.
                                cSetRow.WarehouseManagementDetails = new WarehouseManagement(cSetProduct.WarehouseManagementDetails);
                                // Tax applies only when the checkbox is ticked. An unticked box
                                // forces 0 percent, whatever txtTaxPercent contains.
                                if (chkCalculateTax.Checked)
                                {
                                    cSetRow.CalculateTax = true;
                                    if (cUtil.IsNumeric(txtTaxPercent.Text))
                                    {
                                        cSetRow.PositionTaxPercent = Double.Parse(txtTaxPercent.Text);
                                    }
                                    else
                                    {
                                        cSetRow.PositionTaxPercent = 0;
                                    }
                                }
                                else
                                {
                                    cSetRow.CalculateTax = false;
                                    cSetRow.PositionTaxPercent = 0;
                                }
                                // The next position number is count plus one; with 3 rows, the new
                                // row gets Pos 4. This relies on positions being numbered 1 to n,
                                // which DeletePosition restores after each removal.
                                cSetRow.Pos = currentDeliveryNoteObject.DocumentPositions.Count + 1;
                                // The fields are cleared only on success, so after a failed add
                                // the user still has the entered values to retry.
                                if (this.currentDeliveryNoteObject.AddPosition(cSetRow))
                                {
                                    ClearProductPositionFields();
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgSaveNewPositionFailed"), "Verlog",
                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::CreateNewTablePosition()::This delivery note is closed. The bill has been created!",
                            ClsGlobal.COMPONENT_DELIVERY_NOTE);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgBillIsAlreadyCreated"),
                            "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::CreateNewTablePosition()::This delivery note is canceled. The changrs not allowed!",
                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgDeliveryNoteIsCanceled"),
                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception e)
            {
                // Any exception is shown with its message and logged in full; the note keeps
                // whatever state it reached.
                MessageBox.Show("frmDeliveryNoteDetails::CreateNewTablePosition()::" +
                    "Error: Create new position is failed!\nSee verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CreateNewTablePosition():" +
                    "\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Overwrites the selected list row with the current input fields and hands it to the note
        /// at its index. Guards match CreateNewTablePosition, but CheckProductData runs before the
        /// selection is read.
        /// </summary>
        private void ChangeExistingTablePosition()
        {
            try
            {
                if (!this.currentDeliveryNoteObject.IsCanceled)
                {
                    if (!this.currentDeliveryNoteObject.IsBillCreated)
                    {
                        if (CheckProductData())
                        {
                            // SelectedObject is null when no row is selected in the
                            // ObjectListView. That case leads to the NoSelectedRowFound message
                            // below.
                            DocumentTableRow cChangeRow = (DocumentTableRow)lvDeliveryNoteRows.SelectedObject;
                            if (cChangeRow != null)
                            {
                                // The row is located in the note by Pos together with product
                                // number, supplier number, name and category. A negative result
                                // means no matching position was found.
                                int intIndex = this.currentDeliveryNoteObject.GetPositionIndex(cChangeRow.Pos,
                                    cChangeRow.ProductNr, cChangeRow.SupplierProductNr, cChangeRow.Name, cChangeRow.ProductCategoryName);
                                if (cChangeRow != null && intIndex >= 0)
                                {
                                    ClsUtil cUtil = new ClsUtil();
                                    // The product numbers and warehouse data come from
                                    // currentChoosedProduct, not from the row. Changing a row
                                    // therefore also reassigns it to the product chosen now.
                                    ClsProduct cSetProduct = new ClsProduct(this.currentChoosedProduct);
                                    // The fields are written onto the selected row object itself
                                    // before UpdatePosition is called. If the update then fails,
                                    // those changes remain on that object.
                                    cChangeRow.ProductNr = cSetProduct.ProductNr;
                                    cChangeRow.SupplierProductNr = cSetProduct.SupplierProductNr;
                                    cChangeRow.ProductCategoryName = cSetProduct.ProductCategoryName;
                                    cChangeRow.ProductDescription = txtProductDescription.Text;
                                    cChangeRow.Name = cmbProduct.Text;
                                    cChangeRow.Unit = cmbUnits.Text;
                                    cChangeRow.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text);
                                    // Here the tax flag comes from the note's CalculateTaxActiv
                                    // instead of chkCalculateTax. The tax percent below is taken
                                    // from the field whichever flag is set.
                                    cChangeRow.CalculateTax = this.currentDeliveryNoteObject.CalculateTaxActiv;
                                    if (cUtil.IsNumeric(txtQuantity.Text))
                                    {
                                        // As with adding, text that IsNumeric rejects falls back
                                        // to zero rather than throwing.
                                        cChangeRow.PositionQuantity = Convert.ToDouble(txtQuantity.Text);
                                    }
                                    else
                                    {
                                        cChangeRow.PositionQuantity = 0;
                                    }
                                    if (cUtil.IsNumeric(txtPurchasePrice.Text))
                                    {
                                        cChangeRow.PurchasePrice = Convert.ToDecimal(txtPurchasePrice.Text);
                                    }
                                    else
                                    {
                                        cChangeRow.PurchasePrice = Decimal.Zero;
                                    }
                                    if (cUtil.IsNumeric(txtPrice.Text))
                                    {
                                        cChangeRow.PositionPrice = Convert.ToDecimal(txtPrice.Text);
                                    }
                                    else
                                    {
                                        cChangeRow.PositionPrice = Decimal.Zero;
                                    }
                                    if (cUtil.IsNumeric(txtRebatte.Text))
                                    {
                                        cChangeRow.PositionRebattePercent = Convert.ToDouble(txtRebatte.Text);
                                    }
                                    else
                                    {
                                        cChangeRow.PositionRebattePercent = 0;
                                    }
                                    cChangeRow.UseWarehouse = cSetProduct.UseWarehouse;
                                    cChangeRow.WarehouseManagementDetails = new WarehouseManagement(cSetProduct.WarehouseManagementDetails);
                                    // Both PositionTaxPercent and TaxPercent receive the same
                                    // value from txtTaxPercent.
                                    if (cUtil.IsNumeric(txtTaxPercent.Text))
                                    {
                                        cChangeRow.PositionTaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                                    }
                                    else
                                    {
                                        cChangeRow.PositionTaxPercent = 0;
                                    }
                                    if (cUtil.IsNumeric(txtTaxPercent.Text))
                                    {
                                        cChangeRow.TaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                                    }
                                    else
                                    {
                                        cChangeRow.TaxPercent = 0;
                                    }
                                    // UpdatePosition gets the index found above. The input fields
                                    // are cleared only when it reports success.
                                    if (this.currentDeliveryNoteObject.UpdatePosition(intIndex, cChangeRow))
                                    {
                                        ClearProductPositionFields();
                                    }
                                    else
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgPositionUpdateFailed"),
                                            "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgNoSelectedRowFound"),
                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                // This message covers the case where nothing is selected in the
                                // list at all.
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgNoSelectedRowFound"),
                                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::ChangeExistingTablePosition()::This delivery note is closed. The bill has been created!",
                            ClsGlobal.COMPONENT_DELIVERY_NOTE);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgBillIsAlreadyCreated"),
                            "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::ChangeExistingTablePosition()::This delivery note is canceled. The changes not allowed!",
                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgDeliveryNoteIsCanceled"),
                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception e)
            {
                // Errors are shown with their message and logged with the full exception text.
                MessageBox.Show("frmDeliveryNoteDetails::ChangeExistingTablePosition()::" +
                    "Error: Change of existing position is failed!\nSee verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::ChangeExistingTablePosition():" +
                    "\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Removes the selected position after the user confirms. A position already stored in the
        /// database is deleted there first, then taken out of the note, and the remaining rows are
        /// renumbered.
        /// </summary>
        private void DeletePosition()
        {
            try
            {
                if (!this.currentDeliveryNoteObject.IsCanceled)
                {
                    if (!this.currentDeliveryNoteObject.IsBillCreated)
                    {
                        DocumentTableRow cDeleteRow = (DocumentTableRow)lvDeliveryNoteRows.SelectedObject;
                        // With no selected row, the method returns without any message.
                        if (cDeleteRow != null)
                        {
                            int intIndex = this.currentDeliveryNoteObject.GetPositionIndex(cDeleteRow.Pos,
                                cDeleteRow.ProductNr, cDeleteRow.SupplierProductNr, cDeleteRow.Name, cDeleteRow.ProductCategoryName);
                            // GetPositionIndex returns -1 when the selected row matches no
                            // position in the note.
                            if (intIndex > -1)
                            {
                                // The note's own row is fetched by index to get its
                                // PositionUniqueNr for the database calls.
                                DocumentTableRow cDocPos = this.currentDeliveryNoteObject.GetPosition(intIndex);
                                if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgQuestionDeletePosition"),
                                    "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    bool blnIsDeleted = false;
                                    // The database delete runs only when the position exists
                                    // there. A position that was never saved skips this step and
                                    // counts as deleted.
                                    if (this.currentDeliveryNoteObject.DbExistPosition(this.currentDeliveryNoteObject.UniqueNr,
                                        cDocPos.PositionUniqueNr, ClsGlobal.cConfig.ConnectionString))
                                    {
                                        // If the database delete fails, the in-memory list is left
                                        // as it is, so the note and the database still hold the
                                        // same position.
                                        if (!this.currentDeliveryNoteObject.DbDeletePosition(cDocPos.PositionUniqueNr,
                                            ClsGlobal.cConfig.ConnectionString))
                                        {
                                            ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::DeletePosition()::Delete of" +
                                                " position in the database failed!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgPositionDeleteFailed"), "Verlog", MessageBoxButtons.OK,
                                                MessageBoxIcon.Exclamation);
                                        }
                                        else
                                        {
                                            blnIsDeleted = true;
                                            ClsLog.Instance.LOG_3("frmDeliveryNoteDetails::DeletePosition()::The position is deleted.",
                                                ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                        }
                                    }
                                    else
                                    {
                                        blnIsDeleted = true;
                                    }
                                    if (blnIsDeleted)
                                    {
                                        // The position is removed from the note only after the
                                        // database step has succeeded or was not needed.
                                        if (this.currentDeliveryNoteObject.DeletePosition(intIndex))
                                        {
                                            ClearProductPositionFields();
                                            //Actualize position nrs
                                            int intPositionNr = 1;
                                            // The remaining rows are renumbered 1 to n in list
                                            // order. Deleting Pos 2 from 1, 2, 3, 4 leaves 1, 3,
                                            // 4, which become 1, 2, 3. This keeps the
                                            // count-plus-one numbering in CreateNewTablePosition
                                            // free of duplicates.
                                            foreach (DocumentTableRow cRow in this.currentDeliveryNoteObject.DocumentPositions)
                                            {
                                                cRow.Pos = intPositionNr;
                                                intPositionNr++;
                                            }
                                        }
                                        else
                                        {
                                            // If removal from the note fails after a successful
                                            // database delete, the failure is logged and reported,
                                            // and the row stays listed.
                                            ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::DeletePosition::Delete of position failed!" +
                                                "(DeletePosition(index)", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgPositionDeleteFailed"), "Verlog",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::DeletePosition()::This delivery note is closed. The bill has been created. The action can not be procceded!",
                            ClsGlobal.COMPONENT_DELIVERY_NOTE);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgBillIsAlreadyCreated"),
                            "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::DeletePosition()::This delivery note is canceled. The changes not allowed!",
                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgDeliveryNoteIsCanceled"),
                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception e)
            {
                // Any exception during the delete is shown with its message and logged in full.
                MessageBox.Show("frmDeliveryNoteDetails::DeletePosition()::" +
                    "Error: Delete of position is failed!\nSee verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::DeletePosition():" +
                    "\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        #endregion
    }
}

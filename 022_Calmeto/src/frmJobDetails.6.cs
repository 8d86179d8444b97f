/*
 * Manages the positions of the job open in the details form and saves the job. Values typed or
 * picked in the position controls become a DocumentTableRow, which CreateNewTablePosition adds to
 * currentJobObject and ChangeExistingTablePosition writes back over the row selected in lvJobRows.
 * DeletePosition removes a row, from the database first when it is already stored there. Save then
 * writes the whole job through DbSave or DbUpdate and notifies the rest of the program through
 * events. currentChoosedProduct is state these methods share: it is read when a row is built and
 * cleared by ClearProductPositionFields after each successful add or change.
 */
using System;
using System.Windows.Forms;
using BrightIdeasSoftware;
using static Calmeto.ClsGlobal;

namespace Calmeto
{
    public partial class frmJobDetails : AlgoForm
    {
        #region LogicJob

        /// <summary>
        /// Builds a new DocumentTableRow from the position input fields and appends it to the
        /// current job. A product chosen from the list (currentChoosedProduct) supplies the product
        /// number and warehouse data. Without one, a free product with ProductNr 0 and no warehouse
        /// use is built from the typed text. The row is added only after CheckProductData passes
        /// and, for a zero or negative amount, only after the user confirms. Any exception is shown
        /// and logged.
        /// </summary>
        private void CreateNewTablePosition()
        {
            try
            {
                ClsUtil uti = new ClsUtil();

                // Nothing happens when the product combo box holds no items, so without a product
                // list no position can be added.
                if (cmbProduct.Items.Count > 0)
                {
                    ClsProduct currProduct = null;
                    if (currentChoosedProduct != null)
                    {
                        // A new ClsProduct is built from the chosen product rather than used
                        // directly. The log line reads its warehouse number, so
                        // WarehouseManagementDetails has to be set on the chosen product.
                        currProduct = new ClsProduct(currentChoosedProduct);
                        ClsLog.Instance.LOG_1("frmJobDetails::CreateNewTablePosition()::Job-Nr: " + currentJobObject.NumberCycle.ToString() + ", Product choosed: " + currProduct.Name 
                                                + ", Warehouse product: " + currProduct.UseWarehouse.ToString() + ", warehouse-nr: " + currProduct.WarehouseManagementDetails.WarehouseNr.ToString(), ClsGlobal.COMPONENT_JOB);
                    }
                    else
                    {
                        // Covers a product typed freely into the combo box, with ProductNr 0
                        // marking it as not taken from the product list. Further down, only
                        // ProductNr, UseWarehouse and WarehouseManagementDetails of this object
                        // are read; the prices and tax set here are not carried into the row.
                        currProduct = new ClsProduct();

                        currProduct.ProductNr = 0;
                        currProduct.SupplierProductNr = txtSupplierProductNr.Text;
                        currProduct.ProductCategoryName = "";
                        currProduct.Unit = cmbUnits.Text;
                        currProduct.ProductDescription = "";
                        currProduct.Name = cmbProduct.Text;

                        // Each numeric field is parsed only when IsNumeric accepts its text;
                        // otherwise zero is used, so an empty or non-numeric price gives 0 instead
                        // of an exception.
                        if (uti.IsNumeric(txtPurchasePrice.Text))
                            currProduct.PurchasePrice = decimal.Parse(txtPurchasePrice.Text);
                        else
                            currProduct.PurchasePrice = decimal.Zero;

                        if (uti.IsNumeric(txtPrice.Text))
                            currProduct.SalesPrice = decimal.Parse(txtPrice.Text);
                        else
                            currProduct.SalesPrice = decimal.Zero;

                        if (uti.IsNumeric(txtTaxPercent.Text))
                            currProduct.TaxPercent = double.Parse(txtTaxPercent.Text);
                        else
                            currProduct.TaxPercent = 0;

                        currProduct.Activ = true;
                        currProduct.UseWarehouse = false;
                    }

                    // CheckProductData decides whether the entered data are acceptable; when it
                    // returns false the method ends without adding anything and without a message
                    // of its own here.
                    if (CheckProductData())
                    {
                        DocumentTableRow tableRow = new DocumentTableRow();

                        // Apart from the product number and warehouse data, the row takes its
                        // values from the input controls, not from currProduct, so a picked
                        // product's name or price is stored as the user last edited it.
                        tableRow.ProductNr = currProduct.ProductNr;
                        tableRow.SupplierProductNr = txtSupplierProductNr.Text;
                        tableRow.ProductCategoryName = cmbProductCategory.Text;
                        tableRow.Unit = cmbUnits.Text;
                        // The cubic-metre flag is derived from the unit text at creation time and
                        // stored with the row.
                        tableRow.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text);
                        tableRow.ProductDescription = txtProductDescription.Text;
                        tableRow.Name = cmbProduct.Text;

                        if (uti.IsNumeric(txtPurchasePrice.Text))
                            tableRow.PurchasePrice = decimal.Parse(txtPurchasePrice.Text);
                        else
                            tableRow.PurchasePrice = decimal.Zero;

                        if (uti.IsNumeric(txtPrice.Text))
                            tableRow.PositionPrice = decimal.Parse(txtPrice.Text);
                        else
                            tableRow.PositionPrice = decimal.Zero;

                        if (uti.IsNumeric(txtQuantity.Text))
                            tableRow.PositionQuantity = double.Parse(txtQuantity.Text);
                        else
                            tableRow.PositionQuantity = 0;

                        if (uti.IsNumeric(txtRebatte.Text))
                            tableRow.PositionRebattePercent = double.Parse(txtRebatte.Text);
                        else
                            tableRow.PositionRebattePercent = 0;

                        tableRow.UseWarehouse = currProduct.UseWarehouse;
                        // The row gets its own new WarehouseManagement instance built from the
                        // product's details, so it does not share the product's object.
                        tableRow.WarehouseManagementDetails = new WarehouseManagement(currProduct.WarehouseManagementDetails);

                        ClsLog.Instance.LOG_1("frmJobDetails::CreateNewTablePosition()::Job-Nr: " + currentJobObject.NumberCycle.ToString() + ", Create new position: " + tableRow.Name
                                                + ", Warehouse product: " + tableRow.UseWarehouse.ToString() + ", warehouse-nr: " + tableRow.WarehouseManagementDetails.WarehouseNr.ToString(), ClsGlobal.COMPONENT_JOB);

                        // Tax is taken over only when the tax checkbox is ticked; otherwise
                        // CalculateTax is false and the rate is 0, whatever txtTaxPercent holds.
                        if (chkCalculateTax.Checked)
                        {
                            tableRow.CalculateTax = true;

                            if (uti.IsNumeric(txtTaxPercent.Text))
                                tableRow.PositionTaxPercent = double.Parse(txtTaxPercent.Text);
                            else
                                tableRow.PositionTaxPercent = 0;
                        }
                        else
                        {
                            tableRow.CalculateTax = false;
                            tableRow.PositionTaxPercent = 0;
                        }

                        // PositionAmount is read only after price, quantity, rebate and tax have
                        // all been set on the row.
                        bool saveIt = false;
                        // A zero or negative amount, for example quantity 0 or price 0, asks the
                        // user first. Yes adds the row anyway. No focuses the price field and then
                        // the quantity field, so when both are zero the quantity field ends up
                        // with focus, and nothing is added.
                        if (tableRow.PositionAmount <= Decimal.Zero)
                        {
                            DialogResult result = MessageBox.Show(cLanguage.Read("frmJobDetails_msgQuestionPositionAmountWrong"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                saveIt = true;
                            }
                            else
                            {
                                if (tableRow.PositionPrice <= Decimal.Zero)
                                {
                                    txtPrice.Focus();
                                    txtPrice.SelectAll();
                                }

                                if (tableRow.PositionQuantity <= 0)
                                {
                                    txtQuantity.Focus();
                                    txtQuantity.SelectAll();
                                }
                            }
                        }
                        else
                        {
                           saveIt = true;
                        }

                        if (saveIt)
                        {
                            // Positions are numbered from 1 in list order; with three positions
                            // already in the job, the new one gets Pos 4.
                            tableRow.Pos = currentJobObject.DocumentPositions.Count + 1;
                            // Only when AddPosition reports success are the inputs cleared, which
                            // also resets currentChoosedProduct, and the list scrolled so its last
                            // row is the top visible item.
                            if (currentJobObject.AddPosition(tableRow)) // documentTable als Reference
                            {
                                ClearProductPositionFields();
                                if (lvJobRows.Items.Count > 0)
                                {
                                    lvJobRows.TopItemIndex = lvJobRows.Items.Count - 1;
                                }
                            }
                            else
                                MessageBox.Show(cLanguage.Read("frmJobDetails_msgSaveNewPositionFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmJobDetails::CreateNewTablePosition()::Error: Create new position is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::CreateNewTablePosition():\n" + ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Writes the edited input fields back into the position selected in lvJobRows and hands it
        /// to currentJobObject.UpdatePosition. It runs only when CheckProductData passes. When no
        /// row is selected or the position cannot be found in the job, an information message is
        /// shown instead.
        /// </summary>
        private void ChangeExistingTablePosition()
        {
            try
            {
                // übertragen der veränderten Productdata in die Table die angeklickt wurde!
                if (CheckProductData())
                {
                    DocumentTableRow pos = (DocumentTableRow)lvJobRows.SelectedObject;

                    if (pos != null)
                    {
                        // The index is looked up by Pos, product number, supplier number, name and
                        // category before those fields are overwritten below; after the edit they
                        // would no longer match the stored position.
                        int index = currentJobObject.GetPositionIndex(pos.Pos, pos.ProductNr, pos.SupplierProductNr, pos.Name, pos.ProductCategoryName);
                        if (pos != null && index >= 0)
                        {
                            ClsUtil uti = new ClsUtil();
                            // Precondition: currentChoosedProduct is not null, since its members
                            // are read directly; a null product ends in the catch block below.
                            ClsProduct currChoosedProduct = currentChoosedProduct;

                            pos.ProductNr = currChoosedProduct.ProductNr;
                            pos.SupplierProductNr = txtSupplierProductNr.Text;
                            pos.ProductCategoryName = cmbProductCategory.Text;
                            pos.ProductDescription = txtProductDescription.Text;
                            pos.Name = cmbProduct.Text;
                            pos.Unit = cmbUnits.Text;
                            pos.IsUnitCubikMeterUsed = IsUnitCubikMeterInUse(cmbUnits.Text);
                            // CalculateTax is taken from the job's CalculateTaxActiv flag, not
                            // from the checkbox read in CreateNewTablePosition.
                            pos.CalculateTax = currentJobObject.CalculateTaxActiv;

                            if (uti.IsNumeric(txtQuantity.Text))
                                pos.PositionQuantity = Convert.ToDouble(txtQuantity.Text);
                            else
                                pos.PositionQuantity = 0;

                            if (uti.IsNumeric(txtPurchasePrice.Text))
                                pos.PurchasePrice = decimal.Parse(txtPurchasePrice.Text);
                            else
                                pos.PurchasePrice = decimal.Zero;

                            if (uti.IsNumeric(txtPrice.Text))
                                pos.PositionPrice = Convert.ToDecimal(txtPrice.Text);
                            else
                                pos.PositionPrice = decimal.Zero;

                            if (uti.IsNumeric(txtRebatte.Text))
                                pos.PositionRebattePercent = Convert.ToDouble(txtRebatte.Text);
                            else
                                pos.PositionRebattePercent = 0;

                            // The tax text is written to both PositionTaxPercent and TaxPercent,
                            // so after an edit both hold the same rate.
                            if (uti.IsNumeric(txtTaxPercent.Text))
                                pos.PositionTaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                            else
                                pos.PositionTaxPercent = 0;

                            if (uti.IsNumeric(txtTaxPercent.Text))
                                pos.TaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                            else
                                pos.TaxPercent = 0;

                            pos.UseWarehouse = currChoosedProduct.UseWarehouse;
                            pos.WarehouseManagementDetails = new WarehouseManagement(currChoosedProduct.WarehouseManagementDetails);

                            ClsLog.Instance.LOG_1("frmJobDetails::ChangeExistingTablePosition()::Job-Nr: " + currentJobObject.NumberCycle.ToString() + ", Change position: " + pos.Name 
                                                    + ", Warehouse product: " + pos.UseWarehouse.ToString() + ", warehouse-nr: " + pos.WarehouseManagementDetails.WarehouseNr.ToString(), ClsGlobal.COMPONENT_JOB);

                            // The selected object itself has been edited in place. UpdatePosition
                            // stores it at the found index, and on success RefreshObject redraws
                            // its list row before the inputs are cleared.
                            if (currentJobObject.UpdatePosition(index, pos))
                            {
                                lvJobRows.RefreshObject(pos);
                                ClearProductPositionFields();
                            }
                            else
                            {
                                // create error warning
                                MessageBox.Show(cLanguage.Read("frmJobDetails_msgPositionUpdateFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                            MessageBox.Show(cLanguage.Read("frmJobDetails_msgNoSelectedRowFound") , "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(cLanguage.Read("frmJobDetails_msgNoSelectedRowFound") , "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmJobDetails::ChangeExistingTablePosition()::Error: Change of existing position is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::ChangeExistingTablePosition():\n" + ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Removes the selected position after a yes/no question. A position already stored in the
        /// database is deleted there first, and it is removed from the job only when that succeeds.
        /// A position not yet in the database is removed from the job directly. Afterwards the
        /// remaining positions are renumbered.
        /// </summary>
        private void DeletePosition()
        {
            try
            {
                DocumentTableRow pos = ((DocumentTableRow)lvJobRows.SelectedObject);
                if (pos != null)
                {
                    int index = currentJobObject.GetPositionIndex(pos.Pos, pos.ProductNr, pos.SupplierProductNr, pos.Name, pos.ProductCategoryName);

                    // A negative index means the selected row is not part of the job, and the user
                    // is told that no selected row was found.
                    if (index > -1)
                    {
                        DialogResult result = MessageBox.Show(cLanguage.Read("frmJobDetails_msgQuestionDeletePosition"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            // The position is read back from the job by index, so the database
                            // check uses the job's own PositionUniqueNr.
                            DocumentTableRow currDocPos = (DocumentTableRow)currentJobObject.GetPosition(index);

                            // goahead gates the in-memory removal. It stays false when the
                            // database delete fails, so the job keeps the position the database
                            // still holds.
                            bool goahead = false;
                            // Delete an existing position in the Database: 
                            if (currentJobObject.DbExistPosition(currentJobObject.UniqueNr, currDocPos.PositionUniqueNr, ClsGlobal.cConfig.ConnectionString))
                            {
                                if (!currentJobObject.DbDeletePosition(((DocumentTableRow)currDocPos).PositionUniqueNr, ClsGlobal.cConfig.ConnectionString))
                                {
                                    ClsLog.Instance.LOG_ERR("frmJobDetails::DeletePosition()::Delete of position in the database failed!", ClsGlobal.COMPONENT_JOB);
                                    MessageBox.Show(cLanguage.Read("frmJobDetails_msgPositionDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    goahead = true;
                                    // Sending the change to other parts of the programm:
                                    ClsObjectEventArgs e = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Job row is deleted", currentJobObject);
                                    // The changed event is fired right after the database delete,
                                    // before the position is removed from the job's list.
                                    FireJobChangedEvent(this, e);
                                }
                            }
                            else
                            {
                                goahead = true;
                            }

                            if (goahead)
                            {
                                if (currentJobObject.DeletePosition(index))
                                {
                                    ClearProductPositionFields();

                                    // Renumbering keeps Pos continuous from 1. Deleting position 2
                                    // of 1, 2, 3 leaves rows numbered 1 and 2, so the next new
                                    // position gets 3 through Count + 1 in CreateNewTablePosition.
                                    int posNr = 1;
                                    foreach (DocumentTableRow newRows in currentJobObject.DocumentPositions)
                                    {
                                        newRows.Pos = posNr;
                                        posNr += 1;
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("frmJobDetails::DeletePosition::Delete of position failed!(DeletePosition(index)", ClsGlobal.COMPONENT_JOB);
                                    MessageBox.Show(cLanguage.Read("frmJobDetails_msgPositionDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                    else
                        MessageBox.Show(cLanguage.Read("frmJobDetails_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmJobDetails::DeletePosition()::Error: Delete of position is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::DeletePosition():\n" + ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Resets all position input controls to their defaults: the first entry of each combo box,
        /// empty texts, zero amounts, the configured normal tax rate and no chosen product. Errors
        /// are only logged, not shown.
        /// </summary>
        private void ClearProductPositionFields()
        {
            try
            {
                // Each combo box is reset only when it has items, because SelectedIndex 0 on an
                // empty list throws.
                if (cmbProduct.Items.Count > 0)
                    cmbProduct.SelectedIndex = 0;

                if (cmbUnits.Items.Count > 0)
                    cmbUnits.SelectedIndex = 0;

                txtProductDescription.Text = "";

                if (cmbProductCategory.Items.Count > 0)
                    cmbProductCategory.SelectedIndex = 0;

                txtQuantity.Text = "0";
                txtSupplierProductNr.Text = "";

                txtPurchasePrice.Text = string.Format("{0:N2}", "0");
                txtPrice.Text = string.Format("{0:N2}", "0");

                txtRebatte.Text = "0";
                // The tax field is refilled with cConfig.TaxNormal, so the next position starts
                // with the normal rate.
                txtTaxPercent.Text = cConfig.TaxNormal.ToString();

                // Cleared last, so after a completed reset the next CreateNewTablePosition builds
                // a free product unless a product is chosen again.
                currentChoosedProduct = null;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::ClearProductPositionFields():\n" + ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Saves the job. It checks the job number, the customer and that positions exist, then
        /// updates an existing document with DbUpdate or stores a new one with DbSave, each only
        /// after a yes/no question. On success other parts of the program are notified through
        /// FireJobChangedEvent. A new job also fires FireJobCreatedFromOtherDocumentEvent and may
        /// be printed. Failures are shown and logged.
        /// </summary>
        private void Save()
        {
            try
            {
                // For a new document whose number is already in the database, a fresh number comes
                // from DbGetNextPrimaryKeyNumber before any other check, so the StartNr check
                // below sees the new value.
                if (!currentJobObject.ExistingDocument)
                {
                    if (currentJobObject.DbExist(currentJobObject.NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                    {
                        ClsLog.Instance.LOG_1("frmJobDetails::Save()::Job-Nr (" + currentJobObject.NumberCycle.ToString() + ") exist already. New one will be generated!", ClsGlobal.COMPONENT_JOB);
                        // Number aktualisieren:                    
                        currentJobObject.NumberCycle.StartNr = currentJobObject.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                        ClsLog.Instance.LOG_1("frmJobDetails::Save()::New generated Job-Nr: " + currentJobObject.NumberCycle.ToString(), ClsGlobal.COMPONENT_JOB);
                    }
                }

                ClsLog.Instance.LOG_1("frmJobDetails::Save()::Job will be saved...", ClsGlobal.COMPONENT_JOB);
                // A StartNr of 0 or less is treated as invalid and stops the save with a warning.
                if (currentJobObject.NumberCycle.StartNr > 0)
                {
                    // customer existiert schon?
                    ClsCustomer cust = (ClsCustomer)currentJobObject.Receiver;
                    // A customer counts as given when the company name, the first name or the last
                    // name is non-blank after trimming; at least one of them is required.
                    if ((cust.CustomerName.Trim().Length > 0) || (cust.FirstName.Trim().Length > 0 || cust.LastName.Trim().Length > 0))
                    {
                        // Bei Fehler in db:Check ob der Customer im system ist
                        if (!cust.Exist(cust.CustomerNr, cust.CustomerName, cust.FirstName, cust.LastName, ClsGlobal.cConfig.ConnectionString))
                            ((ClsCustomer)currentJobObject.Receiver).CustomerNr = -1;

                        // Job (Auftrag) aktualisieren:
                        if (lvJobRows.Items.Count > 0)
                        {
                            // Only if list has at least one record save the document
                            currentJobObject.JobName = txtJobName.Text;
                            currentJobObject.CalculateTaxActiv = chkCalculateTax.Checked;

                            // A CustomFormat of a single space is how the pickup date picker shows
                            // no date, and the job then gets DateTime.MinValue as its pickup date.
                            if (txtPickUpDate.CustomFormat.Equals(" "))
                                currentJobObject.PickUpDate = DateTime.MinValue;

                            if (currentJobObject.ExistingDocument)
                            {
                                // Update Job als Auftrag (im aktuellen Table)
                                ClsLog.Instance.LOG_1("frmJobDetails::Save()::Update existing job will be processed...", ClsGlobal.COMPONENT_JOB);

                                // An existing job may not switch between gross and net. With tax
                                // now off and stored totals of 119 gross over 100 net, the save is
                                // refused. With tax now on and gross equal to net, both 100, it is
                                // refused as well. Totals of zero pass.
                                if (!currentJobObject.CalculateTaxActiv &&
                                    (currentJobObject.TotalBruttoAmount > decimal.Zero && currentJobObject.TotalNettoAmount > decimal.Zero && currentJobObject.TotalBruttoAmount > currentJobObject.TotalNettoAmount))
                                {
                                    // Brutto -> Netto           
                                    ClsLog.Instance.LOG_1("frmJobDetails::Save()::Changing of existing brutto job to netto is not allowed. Changing of CheckBox 'mwstVerrechnen' is not allowed! - Job-Nr: " + currentJobObject.NumberCycle.ToString(), ClsGlobal.COMPONENT_JOB);
                                    MessageBox.Show(cLanguage.Read("frmJobDetails_msgChangejobBruttoToNettoNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else if (currentJobObject.CalculateTaxActiv &&
                                    (currentJobObject.TotalBruttoAmount > decimal.Zero && currentJobObject.TotalNettoAmount > decimal.Zero && currentJobObject.TotalBruttoAmount == currentJobObject.TotalNettoAmount))
                                {
                                    // Netto -> Brutto
                                    ClsLog.Instance.LOG_1("frmJobDetails::Save()::Changing of existing netto job to brutto is not allowed. Changing of CheckBox 'mwstVerrechnen' is not allowed! - Job-Nr: " + currentJobObject.NumberCycle.ToString(), ClsGlobal.COMPONENT_JOB);
                                    MessageBox.Show(cLanguage.Read("frmJobDetails_msgChangeJobNettoToBruttoNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    DialogResult result = MessageBox.Show(cLanguage.Read("frmJobDetails_msgSaveQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (result == DialogResult.Yes)
                                    {
                                        // Car data from the car tab are attached only when the KFZ
                                        // module is active; otherwise CarData is set to null.
                                        if (IsModulActivated(cConfig.ModuleNameKFZ))
                                            currentJobObject.CarData = ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar;
                                        else
                                            currentJobObject.CarData = null;

                                        // After a successful DbUpdate, changed car data are saved
                                        // for the customer, the user is told, and an Updated event
                                        // is fired.
                                        if (((DocumentBase)currentJobObject).DbUpdate(ClsGlobal.cConfig.ConnectionString))
                                        {
                                            if (IsModulActivated(cConfig.ModuleNameKFZ))
                                            {
                                                ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).SaveChangedCarData(cust.CustomerNr);
                                            }

                                            ClsLog.Instance.LOG_1("frmJobDetails::Save()::Existing job with job-nr: " + currentJobObject.NumberCycle.ToString() + " successfully changed.", ClsGlobal.COMPONENT_JOB);
                                            MessageBox.Show(cLanguage.Read("frmJobDetails_msgJobSuccessfullyChanged"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                            // Sending the change to other parts of the programm:
                                            ClsObjectEventArgs e = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Existing table job changed", currentJobObject);
                                            FireJobChangedEvent(this, e);
                                        }
                                        else
                                        {
                                            ClsLog.Instance.LOG_1("frmJobDetails::Save()::Changing of existing job with job-nr: " + currentJobObject.NumberCycle.ToString() + " failed!", ClsGlobal.COMPONENT_JOB);
                                            MessageBox.Show(cLanguage.Read("frmJobDetails_msgChangeJobFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Save Job als Auftrag (im aktuellen Table)
                                ClsLog.Instance.LOG_1("frmJobDetails::Save()::Save new job will be processed...", ClsGlobal.COMPONENT_JOB);

                                DialogResult result = MessageBox.Show(cLanguage.Read("frmJobDetails_msgSaveQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (result == DialogResult.Yes)
                                {
                                    // The job number is checked a second time, just before DbSave,
                                    // and replaced with the next primary key number if it is
                                    // already taken.
                                    if (currentJobObject.DbExist(currentJobObject.NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString)) 
                                    {
                                        ClsLog.Instance.LOG_ERR("frmJobDetails::Save()::Job number " + currentJobObject.NumberCycle.StartNr.ToString() + " exist in the database.", ClsGlobal.COMPONENT_JOB);
                                        currentJobObject.NumberCycle.StartNr = currentJobObject.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                                        ClsLog.Instance.LOG_ERR("frmJobDetails::Save()::The new job number is generated and will be used: " + currentJobObject.NumberCycle.StartNr.ToString(), ClsGlobal.COMPONENT_JOB);
                                    }

                                    // Daten in den aktuellen Table speichern: 
                                    if (IsModulActivated(cConfig.ModuleNameKFZ))
                                        currentJobObject.CarData = ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar;
                                    else
                                        currentJobObject.CarData = null;

                                    if (((DocumentBase)currentJobObject).DbSave(ClsGlobal.cConfig.ConnectionString))
                                    {
                                        // Aktuelle Table Job ist jetzt als Auftrag im System enstanden
                                        // d.h.: muss nur noch update behandelt werden
                                        ((DocumentBase)currentJobObject).ExistingDocument = true;

                                        if (IsModulActivated(cConfig.ModuleNameKFZ))
                                        {
                                            // Car data for a new job are saved only when
                                            // cust.CustomerNr is above 0.
                                            if (cust.CustomerNr > 0)
                                                ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).SaveChangedCarData(cust.CustomerNr);
                                        }

                                        bool printed = false;                                     
                                        string log = cLanguage.Read("frmJobDetails_msgNewjobSuccessfullySaved");
                                        // With a printer available, the success message also asks
                                        // whether to print; without one, the user only gets the
                                        // success text with a printer note.
                                        if (cConfig.IsPrinterAvailable)
                                        {
                                            log += Environment.NewLine + Environment.NewLine;
                                            log += cLanguage.Read("frmJobDetails_msgPrintQuestion");
                                            result = MessageBox.Show(log, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                            if (result == DialogResult.Yes)
                                            {
                                                Print();
                                                printed = true;
                                            }
                                        }
                                        else
                                        {
                                            log += Environment.NewLine + Environment.NewLine;
                                            log += cLanguage.Read("frmjobDetails_msgPrinterNotAvailable");
                                            MessageBox.Show(log, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }

                                        // Sending the change to other parts of the programm:
                                        ClsObjectEventArgs e = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Added, "New job saved", currentJobObject);
                                        FireJobChangedEvent(this, e);
                                        FireJobCreatedFromOtherDocumentEvent(this, new ClsDllEventArgs(ClsDllEventArgs.DllEventState.DataChanged, "New job on the base of offer is created"));
                                        // The form closes itself only when CloseScreensAfterPrint
                                        // is set and the job was printed in this call.
                                        if (ClsGlobal.cConfig.CloseScreensAfterPrint)
                                        { if (printed) Close(); }
                                    }
                                    else
                                    {
                                        // Als nicht gespeichert kennzeichnen:
                                        ((DocumentBase)currentJobObject).ExistingDocument = false;

                                        // Invalide markandieren, da er nicht gespeichert wurde
                                        ((DocumentBase)currentJobObject).UniqueNr = -1;

                                        // At this point the job is marked as not existing and its
                                        // UniqueNr set to -1, so a retry goes through the new-job
                                        // branch again.
                                        MessageBox.Show(cLanguage.Read("frmJobDetails_msgSaveNewJobFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ClsLog.Instance.LOG_ERR("frmJobDetails::Save()::Save of job is failed!", ClsGlobal.COMPONENT_JOB);
                                    }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(cLanguage.Read("frmJobDetails_msgPositionsNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmJobDetails::Save()::No positions available!", ClsGlobal.COMPONENT_JOB);
                        }
                    }
                    else
                    {
                        MessageBox.Show(cLanguage.Read("frmJobDetails_msgCustomerDataNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmJobDetails::Save()::Customer name is not available!", ClsGlobal.COMPONENT_JOB);
                    }
                }
                else
                {
                    MessageBox.Show(cLanguage.Read("frmJobDetails_msgJobNrNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ClsLog.Instance.LOG_ERR("frmJobDetails::Save()::Job-Nr is not valid. Job-Nr: " + currentJobObject.NumberCycle.StartNr.ToString(), ClsGlobal.COMPONENT_JOB);
                }
            }
            catch (Exception ex)
            {
                // Any exception during the save ends here: the message shows its text and the full
                // details go to the log.
                MessageBox.Show("frmJobDetails::Save()::Error: Save of job is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::Save():\n" + ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }
        #endregion

    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    public partial class frmOfferDetails : AlgoForm
    {
        /// <summary>
        /// Adds a new line item to the current offer from the entry fields; nothing happens while
        /// the product list is empty or the field check fails.
        /// </summary>
        private void CreateNewTablePosition()
        {
            try
            {
                ClsUtil cUtil = new ClsUtil();
                if (cmbProduct.Items.Count > 0)
                {
                    ClsProduct product = null;
                    // A chosen catalogue product is copied; otherwise a free-text product with
                    // number 0 is built from the fields, so rows without a catalogue entry can be
                    // added too.
                    if (currentChoosedProduct != null)
                    {
                        product = new ClsProduct(currentChoosedProduct);
                    }
                    else
                    {
                        product = new ClsProduct();
                        product.ProductNr = 0;
                        product.SupplierProductNr = this.txtSupplierProductNr.Text;
                        product.ProductCategoryName = "";
                        product.Unit = cmbUnits.Text;
                        product.ProductDescription = this.txtProductDescription.Text;
                        product.Name = cmbProduct.Text;
                        // Non-numeric input falls back to zero instead of raising an error, here
                        // and in every field parse below.
                        if (cUtil.IsNumeric(txtPurchasePrice.Text))
                            product.PurchasePrice = Decimal.Parse(txtPurchasePrice.Text);
                        else
                            product.PurchasePrice = decimal.Zero;
                        if (cUtil.IsNumeric(txtPrice.Text))
                            product.SalesPrice = Decimal.Parse(txtPrice.Text);
                        else
                            product.SalesPrice = decimal.Zero;
                        // In small company mode tax is never applied, whatever the tax field
                        // holds.
                        if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                        {
                            product.TaxPercent = 0;
                        }
                        else
                        {
                            if (cUtil.IsNumeric(txtTaxPercent.Text))
                                product.TaxPercent = Double.Parse(txtTaxPercent.Text);
                            else
                                product.TaxPercent = 0;
                        }
                        product.Activ = true;
                        product.UseWarehouse = false;
                    }

                    if (this.CheckProductData())
                    {
                        DocumentTableRow row = new DocumentTableRow();
                        row.ProductNr = product.ProductNr;
                        row.SupplierProductNr = this.txtSupplierProductNr.Text;
                        row.ProductCategoryName = product.ProductCategoryName;
                        row.Unit = this.cmbUnits.Text;
                        row.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text);
                        row.ProductDescription = this.txtProductDescription.Text;
                        row.ProductGroupName = this.txtProductGroupName.Text;
                        row.Name = cmbProduct.Text;

                        if (cUtil.IsNumeric(this.txtPurchasePrice.Text))
                            row.PurchasePrice = Decimal.Parse(txtPurchasePrice.Text);
                        else
                            row.PurchasePrice = decimal.Zero;

                        if (cUtil.IsNumeric(txtPrice.Text))
                            row.PositionPrice = Decimal.Parse(txtPrice.Text);
                        else
                            row.PositionPrice = decimal.Zero;

                        if (cUtil.IsNumeric(txtQuantity.Text))
                            row.PositionQuantity = Double.Parse(this.txtQuantity.Text);
                        else
                            row.PositionQuantity = 0;

                        if (cUtil.IsNumeric(txtRebatte.Text))
                            row.PositionRebattePercent = Double.Parse(this.txtRebatte.Text);
                        else
                            row.PositionRebattePercent = 0;


                        // The image is only loaded when a path is set and the file exists, so a
                        // missing file does not stop the row from being added.
                        if (product.ImagePath.Length > 0 && File.Exists(product.ImagePath))
                            row.ProductImage = Image.FromFile(product.ImagePath);

                        row.UseWarehouse = product.UseWarehouse;
                        row.WarehouseManagementDetails = new Calmeto.WarehouseManagement(product.WarehouseManagementDetails);

                        // In small company mode the row is untaxed; otherwise the tax checkbox
                        // decides whether the entered percent is used or forced to 0.
                        if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                        {
                            row.CalculateTax = false;
                            row.PositionTaxPercent = 0;
                        }
                        else
                        {
                            if (this.chkCalculateTax.Checked)
                            {
                                row.CalculateTax = true;
                                if (cUtil.IsNumeric(txtTaxPercent.Text))
                                    row.PositionTaxPercent = Double.Parse(this.txtTaxPercent.Text);
                                else
                                    row.PositionTaxPercent = 0;

                            }
                            else
                            {
                                row.CalculateTax = false;
                                row.PositionTaxPercent = 0;
                            }
                        }

                        // New positions are numbered one past the current count, which stays
                        // gapless because deletions renumber the rows.
                        row.Pos = currentOfferObject.DocumentPositions.Count + 1;

                        if (currentOfferObject.AddPosition(row))
                        {
                            this.ClearProductPositionFields();
                            // Scrolls the list to the last item so the newly added row is visible.
                            if (this.lvOfferRows.Items.Count > 0)
                            {
                                this.lvOfferRows.TopItemIndex = this.lvOfferRows.Items.Count - 1;
                            }
                        }
                        else
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgSaveNewPositionFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ce)
            {
                MessageBox.Show("frmOfferDetails::CreateNewTablePosition()::Error: Create new position is failed!\nSee verlog.log for more details.\n" + ce.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::CreateNewTablePosition():\n" + ClsGlobal.ExpToString(ce), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Overwrites the selected row with the current field values and stores it back at its
        /// index in the offer.
        /// </summary>
        private void ChangeExistingTablePosition()
        {
            try
            {
                if (this.CheckProductData())
                {
                    DocumentTableRow selectedRow = (DocumentTableRow)this.lvOfferRows.SelectedObject;
                    if (selectedRow != null)
                    {
                        // The row is found by position number together with its product fields; a
                        // result below 0 means it is no longer part of the offer.
                        int position = currentOfferObject.GetPositionIndex(selectedRow.Pos, selectedRow.ProductNr, selectedRow.SupplierProductNr, selectedRow.Name, selectedRow.ProductCategoryName);
                        if (selectedRow != null && position >= 0)
                        {
                            ClsUtil cUtil = new ClsUtil();
                            ClsProduct prod = new ClsProduct(currentChoosedProduct);
                            selectedRow.ProductNr = prod.ProductNr;
                            selectedRow.SupplierProductNr = this.txtSupplierProductNr.Text;
                            selectedRow.ProductCategoryName = prod.ProductCategoryName;
                            selectedRow.ProductCategoryName = selectedRow.ProductCategoryName;
                            selectedRow.ProductGroupName = this.txtProductGroupName.Text;
                            selectedRow.ProductDescription = this.txtProductDescription.Text;
                            selectedRow.Name = cmbProduct.Text;
                            selectedRow.Unit = cmbUnits.Text;
                            selectedRow.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text);
                            // The row's tax flag follows the offer-wide setting, not the tax
                            // checkbox used when adding rows.
                            selectedRow.CalculateTax = currentOfferObject.CalculateTaxActiv;

                            if (cUtil.IsNumeric(txtQuantity.Text))
                                selectedRow.PositionQuantity = Convert.ToDouble(txtQuantity.Text);
                            else
                                selectedRow.PositionQuantity = 0;

                            if (cUtil.IsNumeric(txtPurchasePrice.Text))
                                selectedRow.PurchasePrice = Convert.ToDecimal(txtPurchasePrice.Text);
                            else
                                selectedRow.PurchasePrice = decimal.Zero;

                            if (cUtil.IsNumeric(txtPrice.Text))
                                selectedRow.PositionPrice = Convert.ToDecimal(txtPrice.Text);
                            else
                                selectedRow.PositionPrice = decimal.Zero;

                            if (cUtil.IsNumeric(txtRebatte.Text))
                                selectedRow.PositionRebattePercent = Convert.ToDouble(txtRebatte.Text);
                            else
                                selectedRow.PositionRebattePercent = 0;

                            if (cUtil.IsNumeric(txtTaxPercent.Text))
                                selectedRow.PositionTaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                            else
                                selectedRow.PositionTaxPercent = 0;

                            if (cUtil.IsNumeric(txtTaxPercent.Text))
                                selectedRow.PositionTaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                            else
                                selectedRow.PositionTaxPercent = 0;

                            if (prod.ImagePath.Length > 0 && File.Exists(prod.ImagePath))
                                selectedRow.ProductImage = Image.FromFile(prod.ImagePath);

                            selectedRow.UseWarehouse = prod.UseWarehouse;
                            selectedRow.WarehouseManagementDetails = new Calmeto.WarehouseManagement(prod.WarehouseManagementDetails);

                            if (currentOfferObject.UpdatePosition(position, selectedRow))
                                this.ClearProductPositionFields();
                            else
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgPositionUpdateFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ce)
            {
                MessageBox.Show("frmOfferDetails::ChangeExistingTablePosition()::Error: Change of existing position is failed!\nSee verlog.log for more details.\n" + ce.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::ChangeExistingTablePosition():\n" + ClsGlobal.ExpToString(ce), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Deletes the selected row after confirmation, first from the database if it was already
        /// stored there, then from the offer in memory.
        /// </summary>
        private void DeletePosition()
        {
            try
            {
                DocumentTableRow selectedRow = (DocumentTableRow)this.lvOfferRows.SelectedObject;
                if (selectedRow != null)
                {
                    int index = currentOfferObject.GetPositionIndex(selectedRow.Pos, selectedRow.ProductNr, selectedRow.SupplierProductNr, selectedRow.Name, selectedRow.ProductCategoryName);
                    if (index > -1)
                    {
                        DialogResult res = MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgQuestionDeletePosition"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (res == DialogResult.Yes)
                        {
                            DocumentTableRow rowToRemove = currentOfferObject.GetPosition(index);
                            bool proceed = false;
                            // A row that was never saved exists only in memory and can be removed
                            // directly; a saved row is removed from memory only after the database
                            // delete succeeded.
                            if (currentOfferObject.DbExistPosition(currentOfferObject.UniqueNr, rowToRemove.PositionUniqueNr, ClsGlobal.cConfig.ConnectionString))
                            {
                                if (!currentOfferObject.DbDeletePosition(rowToRemove.PositionUniqueNr, ClsGlobal.cConfig.ConnectionString))
                                {
                                    ClsLog.Instance.LOG_ERR("frmOfferDetails::DeletePosition()::Delete of position in the database failed!", ClsGlobal.COMPONENT_OFFER);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgPositionDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    proceed = true;
                                    ClsObjectEventArgs args = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ddlStatusChanged, "Offer row is deleted", currentOfferObject);
                                    // Listeners are notified as soon as the database row is gone,
                                    // because the stored offer has changed.
                                    FireOfferChangedEvent(this, args);
                                }
                            }
                            else
                            {
                                proceed = true;
                            }

                            if (proceed)
                            {
                                if (currentOfferObject.DeletePosition(index))
                                {
                                    this.ClearProductPositionFields();
                                    // Positions are renumbered from 1 so they stay consecutive
                                    // after the removal, e.g. deleting position 2 of 4 leaves 1,
                                    // 2, 3.
                                    int pos = 1;
                                    foreach (DocumentTableRow row in currentOfferObject.DocumentPositions)
                                    {
                                        row.Pos = pos;
                                        pos++;
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("frmOfferDetails::DeletePosition::Delete of position failed!(DeletePosition(index)", ClsGlobal.COMPONENT_OFFER);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgPositionDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                    else
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ce)
            {
                MessageBox.Show("frmOfferDetails::DeletePosition()::Error: Delete of position is failed!\nSee verlog.log for more details.\n" + ce.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::DeletePosition():\n" + ClsGlobal.ExpToString(ce), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Resets the entry fields to defaults after a row was added, changed or deleted, and drops
        /// the chosen product so the next add starts as free text unless a product is picked again.
        /// </summary>
        private void ClearProductPositionFields()
        {
            try
            {
                if (cmbProduct.Items.Count > 0)
                    cmbProduct.SelectedIndex = 0;
                if (cmbUnits.Items.Count > 0)
                    cmbUnits.SelectedIndex = 0;
                this.txtProductDescription.Text = "";
                this.txtQuantity.Text = "0";
                this.txtSupplierProductNr.Text = "";
                // Formatting the string "0" with N2 leaves it as "0", because numeric format
                // strings are ignored for strings.
                this.txtPurchasePrice.Text = String.Format("{0:N2}", "0");
                this.txtPrice.Text = String.Format("{0:N2}", "0");
                this.txtRebatte.Text = "0";
                // The tax field is preset with the configured normal tax.
                this.txtTaxPercent.Text = ClsGlobal.cConfig.TaxNormal.ToString();
                currentChoosedProduct = null;
            }
            catch (Exception ce)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::ClearProductPositionFields():\n" + ClsGlobal.ExpToString(ce), ClsGlobal.COMPONENT_OFFER);
            }
        }

        private delegate void CreateJobDelegate(object objBillType);

        /// <summary>
        /// Builds a new unsaved job from the saved, uncancelled offer and opens it in the job
        /// module; objBillType must be a BillType value, boxed because of the delegate signature.
        /// </summary>
        private void CreateJob(object objBillType)
        {
            try
            {
                // Calls from another thread are marshalled to the UI thread, because the method
                // sets the cursor, shows message boxes and opens the job editor.
                if (this.InvokeRequired)
                {
                    CreateJobDelegate dl = new CreateJobDelegate(CreateJob);
                    this.Invoke(dl, new object[] { objBillType });
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Only an offer that already exists in the database can be turned into a job.
                    if (currentOfferObject.ExistingDocument)
                    {
                        //Offer must not be canceled
                        if (!currentOfferObject.IsCanceled)
                        {
                            BillType billType = (BillType)objBillType;
                            DocumentJob newJob = new DocumentJob();
                            newJob.NumberCycle = new ClsNumberCycles(Documents.JOB);
                            long nextNr = newJob.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                            // The job number cycle starts from the next free primary key only when
                            // the database returns a value above 1; otherwise the cycle keeps its
                            // own start number.
                            if (nextNr > 1)
                                newJob.NumberCycle.StartNr = nextNr;
                            newJob.TextBlock = new ClsTextBlocks(Documents.JOB);
                            newJob.JobName = currentOfferObject.ShortDescription;
                            newJob.AcceptanceDate = DateTime.Now;
                            newJob.CalculateTaxActiv = currentOfferObject.CalculateTaxActiv;
                            newJob.CustomerDescriptionOfJob = "";
                            newJob.Date = DateTime.Now;
                            newJob.DocumentPositions = new List<DocumentTableRow>();
                            DocumentTableRow row;
                            int pos = 1;

                            foreach (DocumentTableRow r in currentOfferObject.DocumentPositions)
                            {
                                // Each offer row is copied, so the changes below to quantity, tax
                                // and position leave the offer's own rows untouched.
                                row = new DocumentTableRow(r);
                                //Send to customers 1 as minimum amount
                                if (row.PositionQuantity == 0)
                                    row.PositionQuantity = 1;

                                // The bill type overrides both the job-level and the row-level tax
                                // flags for every row, so the offer's own CalculateTax settings
                                // only survive for bill types not listed here.
                                if (billType == BillType.INVOICE)
                                {
                                    newJob.CalculateTaxActiv = true;
                                    row.CalculateTax = true;
                                    ((ClsCustomer)newJob.Receiver).CalculateTax = true;
                                }
                                else if (billType == BillType.INVOICE_WITHOUT_TAX)
                                {
                                    newJob.CalculateTaxActiv = false;
                                    row.CalculateTax = false;
                                    row.PositionTaxPercent = 0;
                                    ((ClsCustomer)newJob.Receiver).CalculateTax = false;
                                }
                                else if (billType == BillType.BILL_OF_DELIVERY)
                                {
                                    newJob.CalculateTaxActiv = false;
                                    row.CalculateTax = false;
                                    row.PositionTaxPercent = 0;
                                    ((ClsCustomer)newJob.Receiver).CalculateTax = false;
                                }

                                // This runs after the bill type branch, so INVOICE rows always
                                // reach the tax lookup and the two untaxed bill types always end
                                // here with a percent of 0.
                                if (row.CalculateTax)
                                {

                                    if (row.ProductNr > 0)
                                    {
                                        // A positive percent already on the row is kept as it is;
                                        // only a zero or negative percent is looked up from the
                                        // product's stored tax.
                                        if (row.PositionTaxPercent <= 0)
                                        {

                                            // GetCurrentTax signals its outcome by value: -2 means
                                            // the product is missing from the database and the
                                            // configured normal tax is used with a notice, any
                                            // value above -1 is taken as the rate, and anything
                                            // else aborts the whole job creation through the catch
                                            // block below.
                                            double tax = row.GetCurrentTax(row.ProductNr, ClsGlobal.cConfig.ConnectionString);
                                            if (tax == -2)
                                            {
                                                row.PositionTaxPercent = ClsGlobal.cConfig.TaxNormal;
                                                MessageBox.Show("Das Produkt " + row.Name + " mit der Produkt-Nr: " + row.ProductNr.ToString() + " kann in der Datenbank nicht gefunden werden. Der MwSt-Satz kann nicht ermittelt werden! "
                                                             + "Es wird der Standard MwSt-Satz angewendet.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            }
                                            else if (tax > -1)
                                                row.PositionTaxPercent = tax;
                                            else
                                                throw new ArgumentException("Tax for the product: " + row.Name + "(" + row.ProductNr.ToString() + ") could not be determined! This action will be canceled!!!");
                                        }
                                    }
                                    //If product has not product number than used the normal tax
                                    if (!(row.ProductNr > 0))
                                    {
                                        // Rows without a product number cannot be looked up, so a
                                        // missing or non-positive percent falls back to the
                                        // configured normal tax, e.g. a free-text line with 0 gets
                                        // TaxNormal.
                                        if (row.PositionTaxPercent <= 0)
                                        {
                                            row.PositionTaxPercent = ClsGlobal.cConfig.TaxNormal;
                                        }
                                    }
                                }
                                else
                                {
                                    // Untaxed rows carry a zero percent, so a stale rate copied
                                    // from the offer never reaches the job.
                                    row.PositionTaxPercent = 0;
                                }

                                // Positions are renumbered from 1 in offer order for the job.
                                row.Pos = pos;
                                newJob.AddPosition(row);
                                pos++;
                            }
                            newJob.Employee = currentOfferObject.Employee;
                            // The job is marked as not yet saved, so the job module treats it as a
                            // new document.
                            newJob.ExistingDocument = false;
                            // The job keeps a reference to its source offer through the external
                            // order number text and the offer number.
                            newJob.ExternalOrderNumber = currentOfferObject.NumberCycle.ToString();
                            newJob.IsBillCreated = false;
                            newJob.JobStatus = StateTypes.IN_WORK;
                            newJob.MehrArbeitenBisEur = 0;
                            newJob.MehrArbeitenDurchfuehren = false;
                            newJob.MehrArbeitenNachAbsprache = true;
                            newJob.OfferNr = currentOfferObject.NumberCycle.StartNr;
                            newJob.Receiver = currentOfferObject.Receiver;
                            ((ClsCustomer)newJob.Receiver).CalculateTax = true;
                            newJob.ResultDescriptionOfJob = "";
                            newJob.SkontoPercent = currentOfferObject.SkontoPercent;
                            newJob.UseCustomerBillAddress = currentOfferObject.UseCustomerBillAddress;
                            newJob.UseCustomerRebatte = currentOfferObject.UseCustomerRebatte;
                            newJob.UseProductRebatte = currentOfferObject.UseProductRebatte;
                            newJob.IsSkontoUsed = false;
                            newJob.IsKfzModulInUse = currentOfferObject.IsKfzModulInUse;
                            if (currentOfferObject.CarData != null)
                                newJob.CarData = new Car(currentOfferObject.CarData);

                            VerlogDLL verlogDllJobObject = ClsGlobal.GetVerlogDllObject(ClsGlobal.cConfig.DllNameJobs);
                            if (verlogDllJobObject != null)
                            {
                                // The handler forwards the job module's event as an offer change,
                                // so the offer list is refreshed after the job is created.
                                verlogDllJobObject.DLLEvent += new DLLEventHandler(verlogDllJobObject_DLLEvent);
                                verlogDllJobObject.ShowAlternate(newJob, true);
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("frmOfferDetails::CreateJob::This action is available only for not canceled offers!", ClsGlobal.COMPONENT_OFFER);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgGetJobObjectFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("frmOfferDetails::CreateJob::This action is available only for not canceled offers!", ClsGlobal.COMPONENT_OFFER);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgOfferIsCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmOfferDetails::CreateJob::This action is available only for existing offers!", ClsGlobal.COMPONENT_OFFER);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgOfferNotSaved"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ce)
            {
                // The cursor is reset here as well, because an exception skips the reset at the
                // end of the normal path.
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmOfferDetails::CreateJob()::Error: Job can not be created! See verlog.log for more details.\n" + ce.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::CreateJob():\n" + ClsGlobal.ExpToString(ce), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Any event from the job module is treated as a job created from this offer and passed on
        /// as a changed offer, so listeners can reload the offer table.
        /// </summary>
        private void verlogDllJobObject_DLLEvent(object sender, ClsDllEventArgs e)
        {
            try
            {
                ClsObjectEventArgs eventArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ddlStatusChanged, "Job created on the base of the offer. Table with all offer have to be updated", currentOfferObject);
                FireOfferChangedEvent(this, eventArgs);
            }
            catch (Exception ce)
            {
                MessageBox.Show("frmOfferDetails::verlogDllJobObject_DLLEvent()::Error: See verlog.log for more details.\n" + ce.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::verlogDllJobObject_DLLEvent():\n" + ClsGlobal.ExpToString(ce), ClsGlobal.COMPONENT_OFFER);
            }
        }
    }
}

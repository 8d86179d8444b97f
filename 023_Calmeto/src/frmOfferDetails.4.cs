/*
 * Handles position entry, follow-up documents and control events of the offer details form; every
 * edit ends up in currentOfferObject, the offer the form shows. A position flows from the entry
 * fields through CheckProductData into a DocumentTableRow, which AddPosition or UpdatePosition
 * stores; ClearProductPositionFields then resets the fields and sets currentChoosedProduct to
 * null. That field decides whether the next position comes from a catalogue product or is free
 * text. The flags _formLoaded, customerChangeInProgress and customerChoosedFromSearchScreen keep
 * changes made in code from acting like user choices. Jobs are built on a worker thread started by
 * AskBillType that hands the work back to the form thread, while delivery notes, PDFs, mails and
 * prints need a stored offer and the preview does not.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using BrightIdeasSoftware;

namespace Calmeto
{
    public partial class frmOfferDetails : AlgoForm
    {
        /// <summary>
        /// Builds one new position from the entry fields and appends it to the offer. The product
        /// behind the row is either currentChoosedProduct (a product picked in the combo box or the
        /// search screen) or a free product made from the typed text with ProductNr 0. Texts,
        /// prices, quantity, rebate and tax always come from the fields; the product only adds its
        /// number, category, image and warehouse data. Any exception is shown to the user and
        /// logged, and the offer stays as it was unless AddPosition had already succeeded.
        /// </summary>
        private void CreateNewTablePosition()
        {
            try
            {
                // ClsUtil supplies IsNumeric, so every amount below is parsed only after a check;
                // text that is not a number becomes 0 and does not throw.
                ClsUtil cUtil = new ClsUtil();
                // With an empty product list nothing happens at all, not even a message, and no
                // position is created.
                if (cmbProduct.Items.Count > 0)
                {
                    ClsProduct product = null;
                    // A chosen product keeps its catalogue number, which CreateJob later uses to
                    // look the tax up in the database.
                    if (currentChoosedProduct != null)
                    {
                        product = new ClsProduct(currentChoosedProduct);
                    }
                    else
                    {
                        // Free-text position: ProductNr 0 marks that no catalogue product stands
                        // behind it, so later steps such as CreateJob fall back to the configured
                        // normal tax.
                        product = new ClsProduct();
                        product.ProductNr = 0;
                        product.SupplierProductNr = this.txtSupplierProductNr.Text;
                        product.ProductCategoryName = "";
                        product.Unit = cmbUnits.Text;
                        product.ProductDescription = this.txtProductDescription.Text;
                        product.Name = cmbProduct.Text;
                        // The free product gets the same prices and tax the row receives below,
                        // e.g. a price box holding "abc" gives a sales price of 0.
                        if (cUtil.IsNumeric(txtPurchasePrice.Text))
                            product.PurchasePrice = Decimal.Parse(txtPurchasePrice.Text);
                        else
                            product.PurchasePrice = decimal.Zero;
                        if (cUtil.IsNumeric(txtPrice.Text))
                            product.SalesPrice = Decimal.Parse(txtPrice.Text);
                        else
                            product.SalesPrice = decimal.Zero;
                        // With the small-company setting on, tax is never charged, so the percent
                        // is 0 whatever the tax box shows.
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
                        // A free product has no stock, so the row built from it below gets
                        // UseWarehouse false.
                        product.Activ = true;
                        product.UseWarehouse = false;
                    }

                    // When CheckProductData returns false nothing is added and the fields keep
                    // their text for correction.
                    if (this.CheckProductData())
                    {
                        // Each value is read from the entry fields, not from the product, so text
                        // the user changed after picking a product is what the row keeps.
                        DocumentTableRow row = new DocumentTableRow();
                        row.ProductNr = product.ProductNr;
                        row.SupplierProductNr = this.txtSupplierProductNr.Text;
                        row.ProductCategoryName = product.ProductCategoryName;
                        row.Unit = this.cmbUnits.Text;
                        // The unit text decides whether quantities of this row are treated as
                        // cubic meters, the same check txtQuantity_Leave uses for three decimals.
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

                        // Quantity and rebate are doubles, prices are decimals; a blank or
                        // non-numeric quantity gives a row with quantity 0.
                        if (cUtil.IsNumeric(txtQuantity.Text))
                            row.PositionQuantity = Double.Parse(this.txtQuantity.Text);
                        else
                            row.PositionQuantity = 0;

                        if (cUtil.IsNumeric(txtRebatte.Text))
                            row.PositionRebattePercent = Double.Parse(this.txtRebatte.Text);
                        else
                            row.PositionRebattePercent = 0;


                        // The image is loaded only when the product names a path and that file
                        // exists; otherwise ProductImage stays unset.
                        if (product.ImagePath.Length > 0 && File.Exists(product.ImagePath))
                            row.ProductImage = Image.FromFile(product.ImagePath);

                        // Warehouse flag and details come from the product, so a free product adds
                        // a row without warehouse use.
                        row.UseWarehouse = product.UseWarehouse;
                        row.WarehouseManagementDetails = new Calmeto.WarehouseManagement(product.WarehouseManagementDetails);

                        // Tax rule of the row: small company means no tax; otherwise the check box
                        // decides, and only with the box checked the typed percent is used, e.g.
                        // checked with "19" gives 19, unchecked gives 0.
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

                        // The new row is numbered after the last one, e.g. with 3 positions it
                        // gets 4; DeletePosition renumbers after every removal so this count stays
                        // consecutive.
                        row.Pos = currentOfferObject.DocumentPositions.Count + 1;

                        // Only a successful AddPosition clears the fields; on failure a warning is
                        // shown and the typed values remain.
                        if (currentOfferObject.AddPosition(row))
                        {
                            this.ClearProductPositionFields();
                            // After adding, the list is scrolled so the last row, the one just
                            // added, is at the top of the view.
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
                // The message and the log both carry the exception; the position is not added when
                // the exception happens before AddPosition.
                MessageBox.Show("frmOfferDetails::CreateNewTablePosition()::Error: Create new position is failed!\nSee verlog.log for more details.\n" + ce.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::CreateNewTablePosition():\n" + ClsGlobal.ExpToString(ce), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Writes the entry fields into the row selected in lvOfferRows and stores it back with
        /// UpdatePosition. The row's index in the offer is looked up with its current values before
        /// any of them are overwritten, since the lookup key (position, product number, supplier
        /// number, name, category) changes with the edit. Text, unit, quantity, prices, rebate and
        /// tax percent come from the fields; number, category, image and warehouse data come from
        /// currentChoosedProduct.
        /// </summary>
        private void ChangeExistingTablePosition()
        {
            try
            {
                if (this.CheckProductData())
                {
                    // SelectedObject of the ObjectListView is the model object of the selected
                    // row, or null when no row is selected.
                    DocumentTableRow selectedRow = (DocumentTableRow)this.lvOfferRows.SelectedObject;
                    if (selectedRow != null)
                    {
                        // The lookup must run before the assignments below; afterwards the row no
                        // longer matches its stored key.
                        int position = currentOfferObject.GetPositionIndex(selectedRow.Pos, selectedRow.ProductNr, selectedRow.SupplierProductNr, selectedRow.Name, selectedRow.ProductCategoryName);
                        // A negative index means the selected row was not found among the offer
                        // positions, which is reported like a missing selection.
                        if (selectedRow != null && position >= 0)
                        {
                            // Non-numeric text below gives 0, as in CreateNewTablePosition.
                            ClsUtil cUtil = new ClsUtil();
                            // Product number, category, image and warehouse settings of the
                            // changed row are taken from currentChoosedProduct.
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
                            // Here the tax flag follows the offer's CalculateTaxActiv, the value
                            // chkCalculateTax_Click keeps in line with the check box.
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

                            // The tax percent is taken from the text box whatever the tax flag is.
                            if (cUtil.IsNumeric(txtTaxPercent.Text))
                                selectedRow.PositionTaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                            else
                                selectedRow.PositionTaxPercent = 0;

                            if (cUtil.IsNumeric(txtTaxPercent.Text))
                                selectedRow.PositionTaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                            else
                                selectedRow.PositionTaxPercent = 0;

                            // The image is replaced only when the product has an existing image
                            // file; otherwise the row keeps the image it had.
                            if (prod.ImagePath.Length > 0 && File.Exists(prod.ImagePath))
                                selectedRow.ProductImage = Image.FromFile(prod.ImagePath);

                            selectedRow.UseWarehouse = prod.UseWarehouse;
                            selectedRow.WarehouseManagementDetails = new Calmeto.WarehouseManagement(prod.WarehouseManagementDetails);

                            // UpdatePosition stores the row at the index found above; success
                            // clears the fields, failure shows a warning and keeps them.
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
                        // Reached when nothing is selected in the list.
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
        /// Removes the selected position after the user confirms. A position already stored is
        /// first deleted in the database with its PositionUniqueNr; only when that succeeds is it
        /// removed from the offer in memory, so list and database never disagree. A position not
        /// yet stored is removed in memory only. After a removal all positions are numbered again
        /// from 1.
        /// </summary>
        private void DeletePosition()
        {
            try
            {
                DocumentTableRow selectedRow = (DocumentTableRow)this.lvOfferRows.SelectedObject;
                if (selectedRow != null)
                {
                    // The index is found by the row's values, the same key
                    // ChangeExistingTablePosition uses.
                    int index = currentOfferObject.GetPositionIndex(selectedRow.Pos, selectedRow.ProductNr, selectedRow.SupplierProductNr, selectedRow.Name, selectedRow.ProductCategoryName);
                    if (index > -1)
                    {
                        DialogResult res = MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgQuestionDeletePosition"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (res == DialogResult.Yes)
                        {
                            // The row is read from the offer by index, so its PositionUniqueNr is
                            // the one held in the offer.
                            DocumentTableRow rowToRemove = currentOfferObject.GetPosition(index);
                            bool proceed = false;
                            // The database check uses the offer's UniqueNr and the position's
                            // PositionUniqueNr; a position added since the last save is not found
                            // and skips the database step.
                            if (currentOfferObject.DbExistPosition(currentOfferObject.UniqueNr, rowToRemove.PositionUniqueNr, ClsGlobal.cConfig.ConnectionString))
                            {
                                // A failed database delete is logged and shown, and proceed stays
                                // false so the row stays in the offer.
                                if (!currentOfferObject.DbDeletePosition(rowToRemove.PositionUniqueNr, ClsGlobal.cConfig.ConnectionString))
                                {
                                    ClsLog.Instance.LOG_ERR("frmOfferDetails::DeletePosition()::Delete of position in the database failed!", ClsGlobal.COMPONENT_OFFER);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgPositionDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    proceed = true;
                                    // Subscribers hear of the change as an update of this offer
                                    // right after the database delete, before the position leaves
                                    // the list.
                                    ClsObjectEventArgs args = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Offer row is deleted", currentOfferObject);
                                    FireOfferChangedEvent(this, args);
                                }
                            }
                            else
                            {
                                // Nothing is stored yet, so the position can go from memory
                                // directly.
                                proceed = true;
                            }

                            if (proceed)
                            {
                                if (currentOfferObject.DeletePosition(index))
                                {
                                    this.ClearProductPositionFields();
                                    // Renumbering keeps Pos consecutive, e.g. deleting position 2
                                    // of 1, 2, 3, 4 leaves rows numbered 1, 2, 3, which
                                    // CreateNewTablePosition relies on when it numbers the next
                                    // row count plus one.
                                    int pos = 1;
                                    foreach (DocumentTableRow row in currentOfferObject.DocumentPositions)
                                    {
                                        row.Pos = pos;
                                        pos++;
                                    }
                                }
                                else
                                {
                                    // DeletePosition(index) failing after a successful database
                                    // delete leaves the row in the list but gone from the
                                    // database.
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
                // Errors are shown with the exception text and logged with the full exception.
                MessageBox.Show("frmOfferDetails::DeletePosition()::Error: Delete of position is failed!\nSee verlog.log for more details.\n" + ce.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::DeletePosition():\n" + ClsGlobal.ExpToString(ce), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Resets the entry fields to their starting values and forgets the chosen product.
        /// Selecting the first combo entries can raise cmbProduct_SelectedIndexChanged, which fills
        /// the fields from that entry and may set currentChoosedProduct; the assignments after it
        /// overwrite those values, and currentChoosedProduct is cleared last so it is null
        /// afterwards in every case.
        /// </summary>
        private void ClearProductPositionFields()
        {
            try
            {
                // With empty lists the combo boxes are left as they are.
                if (cmbProduct.Items.Count > 0)
                    cmbProduct.SelectedIndex = 0;
                if (cmbUnits.Items.Count > 0)
                    cmbUnits.SelectedIndex = 0;
                this.txtProductDescription.Text = "";
                // Quantity starts at 0 and rebate at 0, so the preview amounts drop to 0 through
                // the TextChanged handlers.
                this.txtQuantity.Text = "0";
                this.txtSupplierProductNr.Text = "";
                this.txtPurchasePrice.Text = String.Format("{0:N2}", "0");
                this.txtPrice.Text = String.Format("{0:N2}", "0");
                this.txtRebatte.Text = "0";
                // The tax box starts with the configured normal tax, not with the last used
                // percent.
                this.txtTaxPercent.Text = ClsGlobal.cConfig.TaxNormal.ToString();
                // Must stay after the combo selection above, or a value set by
                // cmbProduct_SelectedIndexChanged would survive.
                currentChoosedProduct = null;
            }
            catch (Exception ce)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::ClearProductPositionFields():\n" + ClsGlobal.ExpToString(ce), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Matches CreateJob so the method can call itself through Invoke on the form thread.
        /// </summary>
        private delegate void CreateJobDelegate(object objBillType);

        /// <summary>
        /// Builds a job document from the stored, not cancelled offer and opens it in the jobs
        /// module chosen by configuration. AskBillType starts it on a new thread; the first call
        /// only hands itself to the form thread through Invoke, and all work runs there. The bill
        /// type sets the tax of the job and of every row: Brutto taxes, Netto and Low19Bill do not.
        /// Positions are numbered again from 1, quantity 0 becomes 1, and a taxed row without
        /// percent gets one from the database or the normal tax.
        /// </summary>
        private void CreateJob(object objBillType)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    CreateJobDelegate dl = new CreateJobDelegate(CreateJob);
                    // Invoke waits until the call has run on the form thread, so the worker thread
                    // ends only after the job screen was opened or an error shown.
                    this.Invoke(dl, new object[] { objBillType });
                }
                else
                {
                    // The wait cursor is reset at the end of the branch and also in the catch
                    // block.
                    this.Cursor = Cursors.WaitCursor;
                    // Offers that were never saved cannot become a job; the user is told to save
                    // first.
                    if (currentOfferObject.ExistingDocument)
                    {
                        //Offer must not be canceled
                        if (!currentOfferObject.IsCanceled)
                        {
                            // AskBillType never starts this method for BillType.Cancel, so one of
                            // the chosen bill types arrives here boxed as object.
                            BillType billType = (BillType)objBillType;
                            DocumentJob newJob = new DocumentJob();
                            // The job takes the number cycle of job documents; a next key greater
                            // than 1 from the database becomes its start number, e.g. 58 gives
                            // StartNr 58, while 1 or less keeps the cycle's own start number.
                            newJob.NumberCycle = new ClsNumberCycles(Documents.Auftrag);
                            long nextNr = newJob.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                            if (nextNr > 1)
                                newJob.NumberCycle.StartNr = nextNr;
                            // Text blocks of job documents, not those of the offer, are used for
                            // the new job.
                            newJob.TextBlock = new ClsTextBlocks(Documents.Auftrag);
                            newJob.JobName = currentOfferObject.ShortDescription;
                            newJob.AcceptanceDate = DateTime.Now;
                            newJob.CalculateTaxActiv = currentOfferObject.CalculateTaxActiv;
                            newJob.CustomerDescriptionOfJob = "";
                            newJob.Date = DateTime.Now;
                            // The job gets its own position list, filled row by row below.
                            newJob.DocumentPositions = new List<DocumentTableRow>();
                            DocumentTableRow row;
                            int pos = 1;

                            // Each offer position is turned into a new DocumentTableRow with the
                            // row constructor; the quantity and tax changes below are made on that
                            // new row.
                            foreach (DocumentTableRow r in currentOfferObject.DocumentPositions)
                            {
                                row = new DocumentTableRow(r);
                                //Send to customers 1 as minimum amount
                                if (row.PositionQuantity == 0)
                                    row.PositionQuantity = 1;

                                // The bill type overrides the tax flag of each row and of the job;
                                // a bill type other than these three leaves the row's own flag.
                                if (billType == BillType.Brutto)
                                {
                                    newJob.CalculateTaxActiv = true;
                                    row.CalculateTax = true;
                                    ((ClsCustomer)newJob.Receiver).CalculateTax = true;
                                }
                                else if (billType == BillType.Netto)
                                {
                                    newJob.CalculateTaxActiv = false;
                                    row.CalculateTax = false;
                                    row.PositionTaxPercent = 0;
                                    ((ClsCustomer)newJob.Receiver).CalculateTax = false;
                                }
                                else if (billType == BillType.Low19Bill)
                                {
                                    newJob.CalculateTaxActiv = false;
                                    row.CalculateTax = false;
                                    row.PositionTaxPercent = 0;
                                    ((ClsCustomer)newJob.Receiver).CalculateTax = false;
                                }

                                // This runs after the bill type branch, so Brutto rows always
                                // reach the tax lookup and the two untaxed bill types always end
                                // here with a percent of 0.
                                if (row.CalculateTax)
                                {

                                    // Only a catalogue row with no percent is looked up: a result
                                    // of -2 means the product was not found and the normal tax is
                                    // used with a message to the user; any result above -1, 0
                                    // included, is taken; anything else throws, which reaches the
                                    // catch block and cancels the whole job.
                                    if (row.ProductNr > 0)
                                    {
                                        if (row.PositionTaxPercent <= 0)
                                        {

                                            // Example: a stored product with 19 gives 19; one not
                                            // found gives -2 and the configured normal tax; -1
                                            // stops the job creation.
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
                                        // A free row with no percent gets the configured normal
                                        // tax, e.g. a free text line with 0 becomes taxed at
                                        // TaxNormal.
                                        if (row.PositionTaxPercent <= 0)
                                        {
                                            row.PositionTaxPercent = ClsGlobal.cConfig.TaxNormal;
                                        }
                                    }
                                }
                                else
                                {
                                    // A row without tax always carries percent 0, which also
                                    // covers the Netto and Low19Bill cases.
                                    row.PositionTaxPercent = 0;
                                }

                                // Numbering starts again at 1 in the job, in the order of the
                                // offer positions.
                                row.Pos = pos;
                                newJob.AddPosition(row);
                                pos++;
                            }
                            // The header of the job copies employee, receiver, discount percent,
                            // address and rebate options and car data from the offer.
                            newJob.Employee = currentOfferObject.Employee;
                            newJob.ExistingDocument = false;
                            // The offer number as text is the job's external order number, while
                            // OfferNr keeps its numeric start number.
                            newJob.ExternalOrderNumber = currentOfferObject.NumberCycle.ToString();
                            newJob.IsBillCreated = false;
                            newJob.JobStatus = StateTypes.InWork;
                            // The three extra-work settings start with these fixed values for
                            // every job made from an offer.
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
                            // The discount percent is copied, but its use starts switched off.
                            newJob.IsSkontoUsed = false;
                            newJob.IsKfzModulInUse = currentOfferObject.IsKfzModulInUse;
                            // Car data are copied only when the offer has any.
                            if (currentOfferObject.CarData != null)
                                newJob.CarData = new Car(currentOfferObject.CarData);

                            // The jobs module is found by the DLL name in the configuration; when
                            // it cannot be loaded the user gets a warning and no job is shown.
                            VerlogDLL verlogDllJobObject = ClsGlobal.GetVerlogDllObject(ClsGlobal.cConfig.DllNameJobs);
                            if (verlogDllJobObject != null)
                            {
                                // The handler is added before ShowAlternate so an event raised by
                                // the jobs screen reaches verlogDllJobObject_DLLEvent.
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
                    // Reached after every branch above, so the normal cursor comes back when no
                    // exception occurred.
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ce)
            {
                // An exception skips the reset above, so the cursor is set back here before the
                // message.
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmOfferDetails::CreateJob()::Error: Job can not be created! See verlog.log for more details.\n" + ce.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::CreateJob():\n" + ClsGlobal.ExpToString(ce), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Any event of the jobs module, whatever its arguments, is passed on as an update of this
        /// offer so subscribers refresh their view of it.
        /// </summary>
        private void verlogDllJobObject_DLLEvent(object sender, ClsDllEventArgs e)
        {
            try
            {
                ClsObjectEventArgs eventArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Job created on the base of the offer. Table with all offer have to be updated", currentOfferObject);
                FireOfferChangedEvent(this, eventArgs);
            }
            catch (Exception ce)
            {
                MessageBox.Show("frmOfferDetails::verlogDllJobObject_DLLEvent()::Error: See verlog.log for more details.\n" + ce.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::verlogDllJobObject_DLLEvent():\n" + ClsGlobal.ExpToString(ce), ClsGlobal.COMPONENT_OFFER);
            }
        }

        #region Handlers of the screen controls

        /// <summary>
        /// Fills the address fields from the chosen customer. A customer with a number takes its
        /// own tax setting into the offer; a new customer (number zero or less) always calculates
        /// tax.
        /// </summary>
        private void SetValuesToCustomerFields(ClsCustomer customer)
        {
            // Each text assignment below raises the field's TextChanged handler, which writes the
            // same value back into the offer's receiver.
            try
            {
                txtCustomerAddress.Text = customer.Address;
                txtCustomerPlace.Text = customer.Place;
                txtCustomerZip.Text = customer.Zip;
                txtCustomerCountry.Text = customer.Country;
                txtZuHanden.Text = customer.ZuHanden;
                txtUidNr.Text = customer.UIDNumber;
                // Example: a stored customer with tax switched off turns tax off for the offer; a
                // customer with number 0 turns it on.
                if (customer.CustomerNr > 0)
                    currentOfferObject.CalculateTaxActiv = customer.CalculateTax;
                else
                    currentOfferObject.CalculateTaxActiv = true;
                // Setting Checked in code does not raise Click, so chkCalculateTax_Click and its
                // check against existing positions do not run here.
                chkCalculateTax.Checked = currentOfferObject.CalculateTaxActiv;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::SetValuesToCustomerFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Fills the position fields from a product: a catalogue product is selected in the combo
        /// box, a free one is shown by name. The quantity starts at 1; the rebate comes from the
        /// product or the customer as configured.
        /// </summary>
        private void SetValuesToProductFields(ClsProduct product)
        {
            // Errors only reach the log; fields already set keep their new values.
            try
            {
                if (product.ProductNr > 0)
                {
                    bool productFound = false;
                    // The search stops at the first combo entry with the same product number.
                    for (int i = 0; i < cmbProduct.Items.Count && !productFound; i++)
                    {
                        ClsProduct prod = (ClsProduct)((ClsComboBoxItem)cmbProduct.Items[i]).Tag;
                        if (prod.ProductNr == product.ProductNr)
                        {
                            // Setting the index raises cmbProduct_SelectedIndexChanged only when it
                            // changes; the values passed in are set below either way.
                            if (cmbProduct.SelectedIndex != i) cmbProduct.SelectedIndex = i;
                            productFound = true;
                        }
                    }
                    // A catalogue product missing from the list (e.g. deleted) is still shown by
                    // name, and the miss is logged.
                    if (!productFound)
                    {
                        cmbProduct.Text = product.Name;
                        ClsLog.Instance.LOG_ERR("frmOfferDetails::SetValuesToProductFields()::selected product not found in the combobox or the product is deleted!", ClsGlobal.COMPONENT_OFFER);
                    }
                }
                else
                {
                    cmbProduct.Text = product.Name;
                }

                // The unit is matched by the unit object's name, then selected by FindStringExact
                // on the list text, so both texts must agree; a unit not in the list is typed into
                // the box instead.
                bool found = false;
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
                    cmbUnits.Text = product.Unit;

                txtProductDescription.Text = product.ProductDescription;
                txtSupplierProductNr.Text = product.SupplierProductNr;
                // Quantity starts at 1 whatever quantity was typed before.
                txtQuantity.Text = "1";

                // Without this setting the purchase price box keeps its previous text.
                if (ClsGlobal.cConfig.ShowPurchasePriceInDocumentScreens)
                    txtPurchasePrice.Text = string.Format("{0:N2}", Convert.ToDecimal(product.PurchasePrice));

                // With ResolveBruttoRoundingError the price keeps all its stored decimals, e.g.
                // 8.4034 stays at four places, while N2 would show 8.40 with the culture's
                // separators.
                if (ClsGlobal.cConfig.ResolveBruttoRoundingError)
                    txtPrice.Text = Convert.ToDecimal(product.SalesPrice).ToString();
                else
                    txtPrice.Text = string.Format("{0:N2}", Convert.ToDecimal(product.SalesPrice));

                // Exactly one rebate source must be active; with both or neither the rebate is 0.
                if (_useProductRebatte && !_useCustomerRebatte)
                {
                    txtRebatte.Text = product.Rebatte.ToString();
                }
                else if (!_useProductRebatte && _useCustomerRebatte)
                {
                    try
                    {
                        // The customer chosen in the combo box gives the rebate; with no
                        // selection the indexer throws and the rebate is 0.
                        ClsCustomer cust = (ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag;
                        // The customer's rebate is read from the database by customer number each
                        // time a product is chosen.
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

                // Small-company setting: tax percent shown as 0 whatever the product holds.
                if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                    txtTaxPercent.Text = "0";
                else
                    txtTaxPercent.Text = product.TaxPercent.ToString();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::SetValuesToProductFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Takes the product chosen in the search screen into the position fields.
        /// </summary>
        private void SetSearchedProductToComboBox(object sender, ClsObjectEventArgs e)
        {
            // Errors are shown to the user and logged.
            try
            {
                // A null object is logged as a programming error and nothing changes.
                if (e.Object != null)
                {
                    // A cancelled search hands over -1 instead of a product and changes nothing.
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate && e.Object is ClsProduct)
                    {
                        ClsProduct productChoosed = (ClsProduct)e.Object;
                        // Filling the fields can change the combo selection and with it
                        // currentChoosedProduct; setting it afterwards makes the searched product
                        // the chosen one.
                        SetValuesToProductFields(productChoosed);
                        currentChoosedProduct = new ClsProduct(productChoosed);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmOfferDetails::SetSearchedProductToComboBox()::Usage error in application!!! ClsObjectEventArgs Object is null.", ClsGlobal.COMPONENT_OFFER);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmOfferDetails::SetSearchedProductToComboBox()::Error: Display of searched product to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::SetSearchedProductToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Shows a car chosen in a search screen in the car tab: the tab's fields are cleared, then
        /// the car is set. The tab and its control are found by name, so a missing one fails with
        /// an exception that is only logged.
        /// </summary>
        private void SetSearchedCarToTabPage(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                {
                    ((TabCarData)tabOffer.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                    ((TabCarData)tabOffer.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car((Car)e.Object);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::SetSearchedCarToTabPage():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Shortens a name to a few letters plus five asterisks: a trimmed length above 3 keeps the
        /// first three characters, e.g. "Abcdef" gives "Abc*****"; a length of 1 to 3 keeps one,
        /// e.g. "Ab" gives "A*****"; blank text gives an empty string.
        /// </summary>
        private string MaskCustomerName(string customerName)
        {
            if (customerName.Trim().Length > 3)
                return customerName.Substring(0, 3) + "*****";
            else if (customerName.Trim().Length > 0)
                return customerName.Substring(0, 1) + "*****";
            else
                return "";
        }

        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only a choice of the user changes the offer; filling the form sets _formLoaded.
                if (!_formLoaded && !customerChangeInProgress && cmbCustomer.SelectedIndex >= 0)
                {
                    // The flag is set before the receiver changes, so a SelectedIndexChanged
                    // raised while the receiver is being set is ignored instead of starting a
                    // second change.
                    customerChangeInProgress = true;
                    // The Tag of each combo entry holds the customer object the entry stands for.
                    ClsCustomer cust = (ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag;
                    // Loaded again by number, with its delivery addresses; the receiver change
                    // fills the fields through OnDocumentCustomerChanged.
                    cust = new ClsCustomer(cust.CustomerNr, "");
                    cust.GetListOfDeliveryAddresses(cust.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                    currentOfferObject.Receiver = cust;
                    customerChangeInProgress = false;
                }
            }
            catch (Exception ex)
            {
                // Cleared again on failure, otherwise every later customer choice would be
                // ignored.
                customerChangeInProgress = false;
                ClsLog.Instance.LOG_ERR("frmOfferDetails::cmbCustomer_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Every text change of the customer box, typed or from a selection, becomes the receiver's
        /// name, so a free-typed name needs no list entry.
        /// </summary>
        private void cmbCustomer_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentOfferObject.Receiver).CustomerName = cmbCustomer.Text;
        }

        private void cmbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the empty entry and sets no employee.
                if (!_formLoaded && cmbEmployee.SelectedIndex > 0)
                    currentOfferObject.Employee = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[cmbEmployee.SelectedIndex]).Tag;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::cmbEmployee_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Also raised when code sets SelectedIndex, as ClearProductPositionFields and
        /// OnNewProductCreated do; SetValuesToProductFields sets the index only when it differs, so
        /// calling it from here does not raise this handler again.
        /// </summary>
        private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbProduct.SelectedIndex >= 0)
                {
                    // Errors only reach the log; the fields may then be partly filled.
                    ClsProduct product = (ClsProduct)((ClsComboBoxItem)cmbProduct.Items[cmbProduct.SelectedIndex]).Tag;
                    SetValuesToProductFields(product);
                    // The empty first entry leaves no chosen product, so the next position is
                    // free text.
                    if (product.ProductNr > 0)
                        currentChoosedProduct = new ClsProduct(product);
                    else
                        currentChoosedProduct = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::cmbProduct_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Shows the amounts of the position being entered, from the entry fields. Text that is
        /// not a number, zero or negative counts as 0.
        /// </summary>
        private void CalculateTmpPositionPrice()
        {
            try
            {
                // The temporary row is never added to the offer; it only carries the entry values
                // through DocumentTableRow.Calculate, so the preview uses the same calculation as
                // stored positions.
                DocumentTableRow tempItem = new DocumentTableRow();
                ClsUtil util = new ClsUtil();

                tempItem.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text);
                // Example: price "abc" or "-5" counts as 0, "12,50" as 12.50 in a culture with
                // comma decimals.
                if (util.IsNumeric(txtPrice.Text) && decimal.Parse(txtPrice.Text) > 0)
                    tempItem.PositionPrice = decimal.Parse(txtPrice.Text);
                else
                    tempItem.PositionPrice = 0;
                if (util.IsNumeric(txtQuantity.Text) && double.Parse(txtQuantity.Text) > 0)
                    tempItem.PositionQuantity = double.Parse(txtQuantity.Text);
                else
                    tempItem.PositionQuantity = 0;
                if (util.IsNumeric(txtRebatte.Text) && double.Parse(txtRebatte.Text) > 0)
                    tempItem.PositionRebattePercent = double.Parse(txtRebatte.Text);
                else
                    tempItem.PositionRebattePercent = 0;
                // With tax off, the tax percent is 0 whatever the text box holds.
                tempItem.CalculateTax = chkCalculateTax.Checked;
                if (chkCalculateTax.Checked && util.IsNumeric(txtTaxPercent.Text) && double.Parse(txtTaxPercent.Text) > 0)
                    tempItem.PositionTaxPercent = double.Parse(txtTaxPercent.Text);
                else
                    tempItem.PositionTaxPercent = 0;

                // Calculate fills the amounts read below: position amount, rebate, net, tax and
                // gross.
                tempItem.Calculate();

                // All five amounts are shown with two decimals.
                txtPositionPrice.Text = String.Format("{0:N2}", tempItem.PositionAmount);
                txtPositionRebatte.Text = String.Format("{0:N2}", tempItem.PositionRebatteAmount);
                txtPositionNettoPrice.Text = String.Format("{0:N2}", tempItem.PositionNettoAmount);
                txtPositionTaxPrice.Text = String.Format("{0:N2}", tempItem.PositionTaxAmount);
                txtPositionBruttoPrice.Text = String.Format("{0:N2}", tempItem.PositionBruttoAmount);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::CalculateTmpPositionPrice():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// This and the following three handlers recalculate the preview amounts on every text
        /// change.
        /// </summary>
        private void txtPurchaseQuantity_TextChanged(object sender, EventArgs e)
        {
            CalculateTmpPositionPrice();
        }

        private void txtPurchasePrice_TextChanged(object sender, EventArgs e)
        {
            CalculateTmpPositionPrice();
        }

        private void txtPurchaseRebatte_TextChanged(object sender, EventArgs e)
        {
            CalculateTmpPositionPrice();
        }

        private void txtTaxPercent_TextChanged(object sender, EventArgs e)
        {
            CalculateTmpPositionPrice();
        }

        /// <summary>
        /// Wired to the quantity and the unit field: the quantity keeps three decimals for cubic
        /// meters and two for every other unit, e.g. 1,5 becomes 1,500 or 1,50.
        /// </summary>
        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            // Text that is not a number is left as typed.
            if (new ClsUtil().IsNumeric(txtQuantity.Text))
            {
                if (ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text))
                    txtQuantity.Text = string.Format("{0:f3}", double.Parse(txtQuantity.Text));
                else
                    txtQuantity.Text = string.Format("{0:f2}", double.Parse(txtQuantity.Text));
            }
        }

        /// <summary>
        /// A change of unit reformats the quantity too, e.g. switching to cubic meters turns 1,50
        /// into 1,500.
        /// </summary>
        private void cmbUnits_Leave(object sender, EventArgs e)
        {
            txtQuantity_Leave(sender, e);
        }

        /// <summary>
        /// The tax option may only be changed while the offer has no positions; otherwise the box
        /// goes back to the offer's setting. The handler is wired twice (designer and
        /// constructor), so the second run finds box and offer agreeing and changes nothing.
        /// </summary>
        private void chkCalculateTax_Click(object sender, EventArgs e)
        {
            // The check compares the box with the offer, so a click that changes nothing passes
            // the else branch with the same value.
            if (lvOfferRows.Items.Count > 0 && chkCalculateTax.Checked != currentOfferObject.CalculateTaxActiv)
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgChangeOptionCalculateTaxNotAllowed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Put back to the offer's value; this assignment does not raise Click again.
                chkCalculateTax.Checked = currentOfferObject.CalculateTaxActiv;
            }
            else
            {
                currentOfferObject.CalculateTaxActiv = chkCalculateTax.Checked;
            }
            // The preview is recalculated in both branches, since the tax percent of the preview
            // follows the check box.
            CalculateTmpPositionPrice();
        }

        /// <summary>
        /// These handlers write each edit straight into the offer, so the report and any save see
        /// the form's current text.
        /// </summary>
        private void txtCustomerAddress_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentOfferObject.Receiver).Address = txtCustomerAddress.Text;
        }

        private void txtCustomerPlace_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentOfferObject.Receiver).Place = txtCustomerPlace.Text;
        }

        private void txtCustomerZip_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentOfferObject.Receiver).Zip = txtCustomerZip.Text;
        }

        private void txtCustomerCountry_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentOfferObject.Receiver).Country = txtCustomerCountry.Text;
        }

        private void txtZuHanden_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentOfferObject.Receiver).ZuHanden = txtZuHanden.Text;
        }

        private void txtUidNr_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentOfferObject.Receiver).UIDNumber = txtUidNr.Text;
        }

        /// <summary>
        /// The picked date becomes the offer date at once.
        /// </summary>
        private void txtDate_ValueChanged(object sender, EventArgs e)
        {
            currentOfferObject.Date = txtDate.Value;
        }

        private void txtShortDescription_TextChanged(object sender, EventArgs e)
        {
            currentOfferObject.ShortDescription = txtShortDescription.Text;
        }

        private void txtNameForReport_TextChanged(object sender, EventArgs e)
        {
            // The report name is part of the offer's text block, which a chosen text block
            // replaces as a whole.
            currentOfferObject.TextBlock.ReportName = txtNameForReport.Text;
        }

        /// <summary>
        /// The offer keeps the RTF markup of the subject, payment terms and footer.
        /// </summary>
        private void txtReportSubjectText_TextChanged(object sender, EventArgs e)
        {
            currentOfferObject.TextBlock.Subject = txtReportSubjectText.Rtf;
        }

        private void txtReportPaymentTerms_TextChanged(object sender, EventArgs e)
        {
            currentOfferObject.TextBlock.PaymentTerms = txtReportPaymentTerms.Rtf;
        }

        private void txtReportFooterText_TextChanged(object sender, EventArgs e)
        {
            currentOfferObject.TextBlock.Footer = txtReportFooterText.Rtf;
        }

        /// <summary>
        /// Selecting all text on entry lets typing replace the description.
        /// </summary>
        private void txtProductDescription_Enter(object sender, EventArgs e)
        {
            txtProductDescription.SelectAll();
        }

        private void editierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The description changes only when the user confirms the editor with OK.
            using (frmTextEditor frm = new frmTextEditor())
            {
                frm.EditedText = txtProductDescription.Text;
                if (frm.ShowDialog(this) == DialogResult.OK)
                    txtProductDescription.Text = frm.EditedText;
            }
        }

        /// <summary>
        /// ClsGlobal.EnterBruttoPrice gets the prompt text and the current tax percent text, and
        /// its result replaces the price text.
        /// </summary>
        private void cmdEnterBruttoPrice_Click(object sender, EventArgs e)
        {
            string description = ClsGlobal.cLanguage.Read("frmOfferDetails_msgEnterBruttoPriceDescription");
            txtPrice.Text = ClsGlobal.EnterBruttoPrice(description, txtTaxPercent.Text);
        }

        /// <summary>
        /// The small-material price is the net total of all non-service positions times the
        /// configured rate; with no such total or rate the price box keeps its text.
        /// </summary>
        private void cmdKleinMaterialKostenBerechnen_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled while the positions are checked and enabled again on
                // success and on error.
                cmdKleinMaterialKostenBerechnen.Enabled = false;
                decimal totalPositionAmount = 0;
                foreach (DocumentTableRow position in currentOfferObject.DocumentPositions)
                {
                    // IsServiceCategory checks the category of each position against the database,
                    // one query per position.
                    if (!position.IsServiceCategory(position.ProductCategoryName, ClsGlobal.cConfig.ConnectionString))
                        totalPositionAmount += position.PositionNettoAmount;
                }
                // No non-service total or a rate of 0 or less leaves the price box as it was.
                if (totalPositionAmount > 0 && ClsGlobal.cConfig.KleinMaterialSatz > 0)
                    txtPrice.Text = string.Format("{0:N2}", totalPositionAmount * (decimal)(ClsGlobal.cConfig.KleinMaterialSatz / 100));
                cmdKleinMaterialKostenBerechnen.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdKleinMaterialKostenBerechnen.Enabled = true;
                MessageBox.Show("frmOfferDetails::cmdKleinMaterialKostenBerechnen_Click()::Error is occured! \nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::cmdKleinMaterialKostenBerechnen_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// The result is written below the product description, and its value becomes the
        /// quantity: three decimals for cubic meters, two otherwise.
        /// </summary>
        private void cmdMassCalculation_Click(object sender, EventArgs e)
        {
            // The dialog is modal; using disposes it once it closes.
            using (frmMassCalculation frm = new frmMassCalculation())
            {
                // The handler is added before ShowDialog so a result from the dialog reaches
                // OnMassCalculationResult while it is open.
                frm.CalculationResult += new EventHandler<MassCalculationEventArgs>(OnMassCalculationResult);
                frm.ShowDialog(this);
            }
        }

        private void OnMassCalculationResult(object sender, MassCalculationEventArgs e)
        {
            // An existing description keeps its text and gets the calculation on a new line; an
            // empty one is replaced.
            if (txtProductDescription.Text.Trim().Length > 0)
                txtProductDescription.Text = txtProductDescription.Text + Environment.NewLine + e.Result.ContentString;
            else
                txtProductDescription.Text = e.Result.ContentString;

            ClsUtil cUtil = new ClsUtil();
            // RoundComercial rounds the result to the number of places the unit needs before it
            // becomes the quantity text.
            if (ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text))
                txtQuantity.Text = cUtil.RoundComercial((decimal)e.Result.Result, 3).ToString();
            else
                txtQuantity.Text = cUtil.RoundComercial((decimal)e.Result.Result, 2).ToString();
        }

        /// <summary>
        /// Column 9 of algoLayoutTableMain holds the positions panel; a width of 400 shows it and
        /// 0 hides it.
        /// </summary>
        private void ShowPositionPanel()
        {
            // Absolute sizing is set with the width, so the column gets exactly 400 pixels
            // whatever its former size type.
            algoLayoutTableMain.ColumnStyles[9].SizeType = SizeType.Absolute;
            algoLayoutTableMain.ColumnStyles[9].Width = 400;
        }

        private void HidePositionPanel()
        {
            algoLayoutTableMain.ColumnStyles[9].SizeType = SizeType.Absolute;
            // Width 0 hides the column without removing its controls.
            algoLayoutTableMain.ColumnStyles[9].Width = 0;
        }

        private void cmdShowPositions_Click(object sender, EventArgs e)
        {
            ShowPositionPanel();
        }

        private void cmdHidePositions_Click(object sender, EventArgs e)
        {
            HidePositionPanel();
        }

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
        /// Errors only reach the log.
        /// </summary>
        private void cmdUnits_Click(object sender, EventArgs e)
        {
            try
            {
                // The units screen is not modal; the unit list is reloaded when it closes.
                frmUnits s = new frmUnits();
                s.Owner = this;
                // Reloading on close brings units added or changed there into cmbUnits.
                s.ScreenUnitsIsClosed += new EventHandler<EventArgs>(OnScreenUnitsIsClosed);
                s.Show();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::cmdUnits_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        private void OnScreenUnitsIsClosed(object sender, EventArgs e)
        {
            LoadProductUnitsToComboBox();
        }

        /// <summary>
        /// Opens the button's context menu directly under it.
        /// </summary>
        private void cmdProducts_Click(object sender, EventArgs e)
        {
            // The menu opens at the button's lower left corner, converted to screen coordinates.
            Button button = (Button)sender;
            contextMenuProductFunctions.Show(button.PointToScreen(new Point(0, button.Height)));
        }

        /// <summary>
        /// Same placement as the product menu, for the customer functions.
        /// </summary>
        private void cmdCustomer_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            contextMenuCustomerFunctions.Show(button.PointToScreen(new Point(0, button.Height)));
        }

        private void cmdSearchCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                // With the car module on, the search returns a car or a customer.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                {
                    frmSearchCustomerCar s = new frmSearchCustomerCar();
                    s.Owner = this;
                    // Both search screens report to SetSearchedCustomerToComboBox, which accepts a
                    // car or a customer, and both are shown without blocking the form.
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
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::cmdSearchCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// The chosen customer (or the customer of the chosen car) becomes the receiver. While
        /// customerChoosedFromSearchScreen is set, the receiver change does not ask for the car
        /// again; a worker clears the flag two seconds later.
        /// </summary>
        private void SetSearchedCustomerToComboBox(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                {
                    // cust stays null when a car has no customer, so the car is shown but the
                    // receiver stays.
                    ClsCustomer cust = null;
                    if (e.Object is Car)
                    {
                        Car carChoosed = (Car)e.Object;
                        ((TabCarData)tabOffer.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                        ((TabCarData)tabOffer.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car(carChoosed);
                        // The customer of the car is loaded again by number, like a customer
                        // chosen directly.
                        if (carChoosed.Customer != null)
                            cust = new ClsCustomer(carChoosed.Customer.CustomerNr, "");
                    }
                    else if (e.Object is ClsCustomer)
                    {
                        // With the car module on, a customer chosen without a car clears the car
                        // tab, so no car from an earlier choice stays with the new customer.
                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                            ((TabCarData)tabOffer.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                        cust = new ClsCustomer(((ClsCustomer)e.Object).CustomerNr, "");
                    }
                    if (cust != null)
                    {
                        // The flag must be set before Receiver changes, because the receiver
                        // change reads it.
                        customerChoosedFromSearchScreen = true;
                        // Delivery addresses are loaded before the customer becomes the receiver.
                        cust.GetListOfDeliveryAddresses(cust.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                        currentOfferObject.Receiver = cust;

                        // The worker only waits two seconds on a pool thread; RunWorkerCompleted
                        // runs on the form thread, which created the worker, so the flag is
                        // cleared there.
                        BackgroundWorker bgw = new BackgroundWorker();
                        bgw.DoWork += delegate { Thread.Sleep(2000); };
                        bgw.RunWorkerCompleted += delegate { customerChoosedFromSearchScreen = false; };
                        bgw.RunWorkerAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmOfferDetails::SetSearchedCustomerToComboBox()::Error: Display of searched customer in the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::SetSearchedCustomerToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        private void cmdSearchEmployee_Click(object sender, EventArgs e)
        {
            try
            {
                // The employee search is modal; the choice arrives through
                // SetSearchedEmployeeToComboBox while it is open.
                frmSearchEmployees s = new frmSearchEmployees();
                s.Owner = this;
                s.ChoosedEmployee += new EventHandler<ClsObjectEventArgs>(SetSearchedEmployeeToComboBox);
                s.ShowDialog();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::cmdSearchEmployee_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// The chosen employee is set on the offer and selected in the combo box, found by number.
        /// </summary>
        private void SetSearchedEmployeeToComboBox(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                {
                    ClsEmployee empl = (ClsEmployee)e.Object;
                    currentOfferObject.Employee = empl;
                    // The first entry with the same employee number is selected; with none, the
                    // offer still has the employee but the combo box keeps its selection.
                    for (int i = 0; i < cmbEmployee.Items.Count; i++)
                    {
                        if (((ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[i]).Tag).EmployeeNr == empl.EmployeeNr)
                        {
                            // This raises cmbEmployee_SelectedIndexChanged, which sets the same
                            // employee from the list entry unless the form is loading.
                            cmbEmployee.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::SetSearchedEmployeeToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        private void cmdChooseTextBlock_Click(object sender, EventArgs e)
        {
            try
            {
                // Modal; the chosen block arrives through SetSearchedTextBlock.
                frmSearchTextBlock screen = new frmSearchTextBlock();
                screen.Owner = this;
                screen.ChoosedTextBlock += new EventHandler<ClsObjectEventArgs>(SetSearchedTextBlock);
                screen.ShowDialog();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::cmdChooseTextBlock_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// The chosen text block replaces the offer's; OnDocumentTextBlockChanged then shows it. A
        /// cancel hands over -1 instead of a text block and changes nothing.
        /// </summary>
        private void SetSearchedTextBlock(object sender, ClsObjectEventArgs e)
        {
            if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate && e.Object is ClsTextBlocks)
                currentOfferObject.TextBlock = new ClsTextBlocks((ClsTextBlocks)e.Object);
        }

        private void cmdChangeOfferNr_Click(object sender, EventArgs e)
        {
            try
            {
                // The Tag of the offer number box holds the current number cycle the dialog starts
                // from.
                frmChangeNumberCycleNr changeOfferNr = new frmChangeNumberCycleNr((ClsNumberCycles)txtOfferNr.Tag, "frmOfferDetails_");
                changeOfferNr.NumberCycleChanged += new EventHandler<ClsObjectEventArgs>(OnNumberCycleChanged);
                changeOfferNr.Owner = this;
                // Modal; the new number arrives through OnNumberCycleChanged.
                changeOfferNr.ShowDialog();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::cmdChangeOfferNr_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Takes the number chosen in the change-number dialog, unless an offer with that number is
        /// already stored. Setting NumberCycle shows it through OnDocumentNumberCycleChanged.
        /// </summary>
        private void OnNumberCycleChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                {
                    ClsNumberCycles cycle = (ClsNumberCycles)e.Object;
                    // A start number of 0 or less is ignored without a message.
                    if (cycle.StartNr > 0)
                    {
                        // Example: choosing 1005 when an offer 1005 is stored shows a message and
                        // keeps the current number.
                        if (currentOfferObject.DbExist(cycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgChangedOfferStartNrExistAlready"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Box text and Tag go back to the offer's cycle, dropping whatever the
                            // dialog wrote into them.
                            txtOfferNr.Text = currentOfferObject.NumberCycle.ToString();
                            txtOfferNr.Tag = currentOfferObject.NumberCycle;
                        }
                        else
                        {
                            currentOfferObject.NumberCycle = cycle;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmOfferDetails::OnNumberCycleChanged()::Error: Set changed offer number to the fields failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::OnNumberCycleChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        private void chkUseDeliveryAddress_CheckedChanged(object sender, EventArgs e)
        {
            // Filling the form sets _formLoaded; only a change of the user loads the addresses.
            if (!_formLoaded)
                SetUseDeliveryAddress();
        }

        /// <summary>
        /// Runs the same choice as the check box, so a new address can be picked while the box
        /// stays checked.
        /// </summary>
        private void cmdSearchChoosedDeliveryAddress_Click(object sender, EventArgs e)
        {
            if (!_formLoaded)
                SetUseDeliveryAddress();
        }

        /// <summary>
        /// Loads the delivery addresses of the chosen customer and takes one for the offer while
        /// the box is checked: none unchecks the box again, one is taken as it is, several are
        /// offered for choice.
        /// </summary>
        private void SetUseDeliveryAddress()
        {
            try
            {
                // Called from another thread, the method runs itself on the form thread and
                // returns.
                if (InvokeRequired)
                {
                    Invoke(new UseDeliveryAddressDelegate(SetUseDeliveryAddress));
                    return;
                }
                ClsCustomer receiver = (ClsCustomer)currentOfferObject.Receiver;
                if (receiver.CustomerNr > 0)
                {
                    // The address list is read from the database on every call, for checked and
                    // unchecked box alike.
                    receiver.ListOfDeliveryAddresses = new CustomerDeliveryAddress().GetAllCustomerDeliveryAddresses(receiver.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                    if (chkUseDeliveryAddress.Checked)
                    {
                        if (receiver.ListOfDeliveryAddresses.Count == 0)
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgDeliveryAddressDataNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Unchecking in code raises CheckedChanged, which calls this method
                            // again with the box off and sets an empty delivery address.
                            chkUseDeliveryAddress.Checked = false;
                        }
                        else if (receiver.ListOfDeliveryAddresses.Count == 1)
                        {
                            receiver.DeliveryAddress = receiver.ListOfDeliveryAddresses[0];
                        }
                        else
                        {
                            // With several addresses the user picks one; a cancel keeps the box
                            // checked and the former delivery address.
                            using (frmSearchDeliveryAddress screen = new frmSearchDeliveryAddress(receiver.ListOfDeliveryAddresses))
                            {
                                if (screen.ShowDialog(this) == DialogResult.OK)
                                    receiver.DeliveryAddress = screen.DeliveryAddress;
                            }
                        }
                    }
                    else
                    {
                        // An unchecked box means no delivery address, shown by an empty one.
                        receiver.DeliveryAddress = new CustomerDeliveryAddress();
                    }
                }
                else
                {
                    // A customer without a number has no stored addresses, so the delivery address
                    // is always empty.
                    receiver.DeliveryAddress = new CustomerDeliveryAddress();
                    if (chkUseDeliveryAddress.Checked)
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgDeliveryAddressDataNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        chkUseDeliveryAddress.Checked = false;
                    }
                }
                // The bill address is used exactly when the box is unchecked at the end, e.g.
                // after the automatic uncheck above it is used again.
                currentOfferObject.UseCustomerBillAddress = !chkUseDeliveryAddress.Checked;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::SetUseDeliveryAddress():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        private void cmdShowChoosedDeliveryAddress_Click(object sender, EventArgs e)
        {
            try
            {
                ClsCustomer receiver = (ClsCustomer)currentOfferObject.Receiver;
                // An empty address text means no delivery address was chosen yet.
                if (chkUseDeliveryAddress.Checked && receiver.DeliveryAddress.Address.Length > 0)
                {
                    // Modal; the edited address replaces the receiver's only on OK.
                    using (frmEditCustomerDeliveryAddress screen = new frmEditCustomerDeliveryAddress(receiver.DeliveryAddress))
                    {
                        if (screen.ShowDialog(this) == DialogResult.OK)
                            receiver.DeliveryAddress = screen.DeliveryAddress;
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgDeliveryAddressNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::cmdShowChoosedDeliveryAddress_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        private void menuItemOpenScreenNewCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                // Not modal; a save there comes back through OnNewCustomerCreated.
                frmCustomerDataScreen = new frmCustomerData();
                // frmCustomerDataScreen is the field OnNewCustomerCreated closes after a save.
                frmCustomerDataScreen.Owner = this;
                frmCustomerDataScreen.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(OnNewCustomerCreated);
                frmCustomerDataScreen.Show();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::menuItemOpenScreenNewCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        private void menuItemOpenScreenEditCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                ClsCustomer customer = (ClsCustomer)currentOfferObject.Receiver;
                // An unsaved customer (number 0 or less) cannot be edited, and a message says so.
                if (customer != null && customer.CustomerNr > 0)
                {
                    // Loaded again by number, so the editor shows the stored data.
                    customer = new ClsCustomer(customer.CustomerNr, "");
                    // Bill count and business volume are loaded for the editor along with the
                    // delivery addresses.
                    customer.SetCountOfBillsAndBusinessVolume(customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                    customer.GetListOfDeliveryAddresses(customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                    // Not modal, like the new-customer screen; a save comes back through
                    // OnNewCustomerCreated.
                    frmCustomerDataScreen = new frmCustomerData(customer);
                    frmCustomerDataScreen.Owner = this;
                    frmCustomerDataScreen.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(OnNewCustomerCreated);
                    frmCustomerDataScreen.Show();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgEditCustomerFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::menuItemOpenScreenEditCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// A new customer is added to the combo box and becomes the receiver; after an update the
        /// list is loaded again and the edited customer is the receiver.
        /// </summary>
        private void OnNewCustomerCreated(object sender, ClsObjectEventArgs e)
        {
            if (e.StateInfo == ClsGlobal.ObjectEventState.Added || e.StateInfo == ClsGlobal.ObjectEventState.Updated)
            {
                // The customer screen held in frmCustomerDataScreen is closed and released before
                // the list changes.
                if (frmCustomerDataScreen != null)
                {
                    frmCustomerDataScreen.Close();
                    frmCustomerDataScreen = null;
                }
                // Other states, e.g. a delete, change nothing here.
                ClsCustomer cust = (ClsCustomer)e.Object;
                if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
                    cmbCustomer.Items.Add(new ClsComboBoxItem(cust.ToString(), cust));
                else
                    LoadCustomersToComboBox();
                // As in cmbCustomer_SelectedIndexChanged, setting Receiver fills the customer
                // fields.
                currentOfferObject.Receiver = new ClsCustomer(cust);
            }
        }

        /// <summary>
        /// Edits the customer data of this offer only; they are saved with the offer, not in the
        /// customer list.
        /// </summary>
        private void menuItemOpenScreenCustomerEditor_Click(object sender, EventArgs e)
        {
            // Only the offer's receiver is edited; no customer record is loaded or stored.
            ClsCustomer customer = (ClsCustomer)currentOfferObject.Receiver;
            using (frmTextEditorCustomer editor = new frmTextEditorCustomer())
            {
                editor.CustomerName = customer.CustomerName;
                editor.Address = customer.Address;
                editor.Zip = customer.Zip;
                editor.Place = customer.Place;
                editor.Country = customer.Country;
                editor.UidNr = customer.UIDNumber;
                editor.ZuHanden = customer.ZuHanden;
                if (editor.ShowDialog(this) == DialogResult.OK)
                {
                    // The fields write their text into the receiver themselves.
                    cmbCustomer.Text = editor.CustomerName;
                    txtCustomerAddress.Text = editor.Address;
                    txtCustomerZip.Text = editor.Zip;
                    txtCustomerPlace.Text = editor.Place;
                    txtCustomerCountry.Text = editor.Country;
                    txtUidNr.Text = editor.UidNr;
                    txtZuHanden.Text = editor.ZuHanden;
                }
            }
        }

        private void menuItemOpenScreenNewProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // The new-product screen is modal; OnNewProductCreated closes it after an add.
                frmProductDataScreen = new frmProductData();
                frmProductDataScreen.Owner = this;
                frmProductDataScreen.ProductDataChanged += new EventHandler<ClsObjectEventArgs>(OnNewProductCreated);
                frmProductDataScreen.ShowDialog();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::menuItemOpenScreenNewProduct_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        private void menuItemOpenScreenEditProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // The product is loaded for its warehouse when the warehouse module is active,
                // otherwise -1 stands for no warehouse.
                ClsProduct editProduct = null;
                if (currentChoosedProduct != null && ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                    editProduct = new ClsProduct(currentChoosedProduct.WarehouseManagementDetails.WarehouseNr, currentChoosedProduct.ProductNr, ClsGlobal.cConfig.ConnectionString);
                else if (currentChoosedProduct != null)
                    editProduct = new ClsProduct(-1, currentChoosedProduct.ProductNr, ClsGlobal.cConfig.ConnectionString);

                // A product that could not be loaded (number 0 or less) or no chosen product at
                // all shows a message instead of the editor.
                if (editProduct != null && editProduct.ProductNr > 0)
                {
                    frmProductDataScreen = new frmProductData(editProduct);
                    frmProductDataScreen.Owner = this;
                    frmProductDataScreen.ProductDataChanged += new EventHandler<ClsObjectEventArgs>(OnNewProductCreated);
                    // Not modal; a save comes back through OnNewProductCreated.
                    frmProductDataScreen.Show();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgEditProductFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::menuItemOpenScreenEditProduct_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// A new product is added to the combo box and taken into the fields; after an update the
        /// list is loaded again.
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
                // Selecting the new last entry raises cmbProduct_SelectedIndexChanged, which fills
                // the fields and makes it the chosen product.
                cmbProduct.SelectedIndex = cmbProduct.Items.Count - 1;
            }
            else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
            {
                // After an update the product list is loaded again with the changed data.
                LoadProductsToComboBox();
            }
        }

        /// <summary>
        /// Edits the texts of the position being entered; they are taken back only on OK.
        /// </summary>
        private void menuItemOpenScreenEditProductData_Click(object sender, EventArgs e)
        {
            using (frmTextEditorProducts editor = new frmTextEditorProducts())
            {
                editor.Product = cmbProduct.Text;
                editor.ProductDescription = txtProductDescription.Text;
                editor.SupplierProductNr = txtSupplierProductNr.Text;
                // Category and group cannot be changed here; only name, description and supplier
                // number come back.
                editor.CategoryNameEnabled = false;
                editor.ProductGroupNameEnabled = false;
                if (editor.ShowDialog(this) == DialogResult.OK)
                {
                    cmbProduct.Text = editor.Product;
                    txtProductDescription.Text = editor.ProductDescription;
                    txtSupplierProductNr.Text = editor.SupplierProductNr;
                }
            }
        }

        private void menuItemOpenScreenNewCar_Click(object sender, EventArgs e)
        {
            try
            {
                // The new car is preset with a customer built from the offer's receiver.
                Car newCar = new Car();
                newCar.Customer = new ClsCustomer((ClsCustomer)currentOfferObject.Receiver);
                ShowScreenCarDetails(newCar);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::menuItemOpenScreenNewCar_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        private void menuItemOpenScreenEditCar_Click(object sender, EventArgs e)
        {
            try
            {
                // The car shown in the car tab is opened for editing.
                ShowScreenCarDetails(((TabCarData)tabOffer.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::menuItemOpenScreenEditCar_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// A car saved in the car screen comes back through OnCarChanged into the car tab.
        /// </summary>
        private void ShowScreenCarDetails(Car car)
        {
            // Not modal; several car screens may be open at once, each reporting through
            // OnCarChanged.
            frmCarDetails carScreen = new frmCarDetails(car);
            carScreen.Owner = this;
            carScreen.CarChanged += new EventHandler<ClsObjectEventArgs>(OnCarChanged);
            carScreen.Show();
        }

        private void OnCarChanged(object sender, ClsObjectEventArgs e)
        {
            // Only an update with a car replaces the car tab's content.
            if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.Updated)
            {
                ((TabCarData)tabOffer.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                ((TabCarData)tabOffer.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car((Car)e.Object);
            }
        }

        /// <summary>
        /// A saved offer closes at once. A new one asks first, but only when a customer was
        /// entered or positions exist.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Example: a new offer with a customer name but no positions asks first; a new offer
            // with neither closes at once.
            if (!currentOfferObject.ExistingDocument && (cmbCustomer.Text.Trim().Length > 0 || lvOfferRows.Items.Count > 0))
            {
                if (MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUsavedDataAvailable"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    Close();
            }
            else
            {
                Close();
            }
        }

        private void frmOfferDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The column layout is kept for the next time the screen opens.
            byte[] state = lvOfferRows.SaveState();
            // SaveState returning null means nothing is written.
            if (state != null)
            {
                // The layout is written into the folder set by ObjectListViewStateFolder.
                Common.ObjectListColumnsHandler handler = new Common.ObjectListColumnsHandler(ClsConfiguration.Instance.ObjectListViewStateFolder);
                handler.SaveOfferDetailsOlvColumnStates(state);
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // The button is off while Save runs, so a second click cannot start another save.
            cmdSave.Enabled = false;
            Save();
            cmdSave.Enabled = true;
        }

        private void cmdPreview_Click(object sender, EventArgs e)
        {
            cmdPreview.Enabled = false;
            // The preview also works for an offer not yet saved; CreateReport then sets
            // PreviewLimitation.
            CreateReport(true, currentOfferObject.IsKfzModulInUse);
            cmdPreview.Enabled = true;
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // Disabled while printing, like the other report buttons.
            cmdPrint.Enabled = false;
            Print();
            cmdPrint.Enabled = true;
        }

        /// <summary>
        /// Prints the offer when a printer is available and the offer is stored in the database.
        /// </summary>
        private void Print()
        {
            try
            {
                // Without an available printer nothing is printed and a message says so.
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    // Only an offer stored in the database, found by its UniqueNr, can be printed.
                    if (currentOfferObject.DbExist(currentOfferObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                        CreateReport(false, currentOfferObject.IsKfzModulInUse);
                    else
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgPrintReportNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msg_printer_not_available"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmOfferDetails::Print()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::Print():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        private void cmdCreatePdf_Click(object sender, EventArgs e)
        {
            cmdCreatePdf.Enabled = false;
            // CreatePdfOrMail(false) writes a PDF only; cmdSendMail_Click passes true to mail it
            // as well.
            CreatePdfOrMail(false);
            cmdCreatePdf.Enabled = true;
        }

        private void cmdSendMail_Click(object sender, EventArgs e)
        {
            cmdSendMail.Enabled = false;
            CreatePdfOrMail(true);
            cmdSendMail.Enabled = true;
        }

        /// <summary>
        /// A PDF is made, and mailed when sendMail is set, only for an offer stored in the
        /// database.
        /// </summary>
        private void CreatePdfOrMail(bool sendMail)
        {
            try
            {
                // The database check uses the offer's UniqueNr, as printing does.
                if (currentOfferObject.DbExist(currentOfferObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                    CreatePdfReport(sendMail, currentOfferObject.IsKfzModulInUse);
                else
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgCreatePdfFileNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmOfferDetails::CreatePdfOrMail()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::CreatePdfOrMail():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// The offer layout: the KFZ one when the car module is in use, the standard one otherwise.
        /// </summary>
        private string GetOfferReportFile(bool isKfzModulInUse)
        {
            // Both layouts are looked up in the configured reports folder.
            if (isKfzModulInUse)
                return Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_KFZ_STANDARD_OFFER);
            else
                return Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_STANDARD_OFFER);
        }

        /// <summary>
        /// Previews or prints the offer with its positions. It shows a message instead when the
        /// layout file is missing or the offer has no customer name or no positions.
        /// </summary>
        private void CreateReport(bool preview, bool isKfzModulInUse)
        {
            try
            {
                string reportFile = GetOfferReportFile(isKfzModulInUse);
                if (File.Exists(reportFile))
                {
                    // An offer without customer name or without positions gets a message instead
                    // of a report.
                    if (((ClsCustomer)currentOfferObject.Receiver).CustomerName.Length > 0 && currentOfferObject.DocumentPositions.Count > 0)
                    {
                        // The report handler receives LL.
                        HandleStandardOfferReport offerReport = new HandleStandardOfferReport(LL);
                        // Offers not yet saved are rendered with PreviewLimitation set.
                        offerReport.PreviewLimitation = !currentOfferObject.ExistingDocument;
                        // SetReportData fills the report from the offer and layout file before the
                        // flags below are set.
                        ClsGlobal.SetReportData(currentOfferObject, offerReport, reportFile, isKfzModulInUse);
                        // The offer decides whether total amounts are hidden in the report.
                        offerReport.TotalAmountsInvisible = currentOfferObject.TotalAmountsInvisible;
                        // Preview passes false and printing passes true, after SetReportData.
                        offerReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, !preview);
                        offerReport.Designer = false;
                        offerReport.Preview = preview;
                        // The offer's positions are passed as the report rows.
                        offerReport.CreateReport(currentOfferObject.DocumentPositions, false);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmOfferDetails::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Writes the offer as a PDF into the "offer" folder under VerlogPdfPath, and mails it to
        /// the receiver's address when sendMail is set. After a PDF without mail, the user may open
        /// that folder.
        /// </summary>
        private void CreatePdfReport(bool sendMail, bool isKfzModulInUse)
        {
            try
            {
                // Customer name and positions are checked before the layout file, the reverse
                // order of CreateReport.
                if (((ClsCustomer)currentOfferObject.Receiver).CustomerName.Length > 0 && currentOfferObject.DocumentPositions.Count > 0)
                {
                    string reportFile = GetOfferReportFile(isKfzModulInUse);
                    if (File.Exists(reportFile))
                    {
                        ClsUtil u = new ClsUtil();
                        // PDFs of offers go into the "offer" folder under the configured PDF path.
                        string dir = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "offer");
                        // The file name comes from GetPdfFileName with the customer text and the
                        // offer start number.
                        string pdfFile = Path.Combine(dir, u.GetPdfFileName(cmbCustomer.Text, currentOfferObject.NumberCycle.StartNr, 15));

                        HandleStandardOfferReport offerReport = new HandleStandardOfferReport(LL);
                        ClsGlobal.SetReportData(currentOfferObject, offerReport, reportFile, isKfzModulInUse);
                        offerReport.TotalAmountsInvisible = currentOfferObject.TotalAmountsInvisible;
                        // Mailing passes false and saving a PDF to disk passes true.
                        offerReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, !sendMail);
                        offerReport.Designer = false;
                        offerReport.Preview = false;
                        // The mail address of the receiver is passed along; it is used only when
                        // sendMail is true.
                        if (offerReport.CreatePdfReport(currentOfferObject.DocumentPositions, this.Handle, reportFile, "PDF Files|*.PDF", "PDF", pdfFile, sendMail, ((ClsCustomer)currentOfferObject.Receiver).MailAddress))
                        {
                            if (!sendMail)
                            {
                                if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgPdfDocumentSuccessfullyCreated"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // The folder is opened only when the user answers yes and the
                                    // folder exists.
                                    if (Directory.Exists(dir))
                                        u.OpenDirectoryWithExplorer(dir);
                                }
                            }
                        }
                        else
                        {
                            // A false result of CreatePdfReport gives a message; no exception is
                            // thrown.
                            MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgCreationOfPdfDocumentFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmOfferDetails::CreatePdfReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::CreatePdfReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// The bill type is asked first; the job or bill is then built on its own thread, which
        /// hands the work back to the form thread, so the dialog can close first.
        /// </summary>
        private void cmdCreateJob_Click(object sender, EventArgs e)
        {
            // Job and bill differ only in the method AskBillType starts, CreateJob here and
            // CreateBill below.
            AskBillType(new ParameterizedThreadStart(CreateJob));
        }

        private void cmdCreateBill_Click(object sender, EventArgs e)
        {
            AskBillType(new ParameterizedThreadStart(CreateBill));
        }

        /// <summary>
        /// Shows the bill type dialog modally and starts the given method on a new thread once per
        /// chosen type, passing the type as its argument. Cancel starts nothing. The started thread
        /// is a foreground thread, so it keeps running until its work on the form thread has
        /// finished.
        /// </summary>
        private void AskBillType(ParameterizedThreadStart create)
        {
            try
            {
                using (frmBillType billType = new frmBillType())
                {
                    billType.ChoosedBillType += delegate (object s, BillTypeArgs args)
                    {
                        // Each choice event starts its own thread; the dialog itself only reports
                        // the type.
                        if (args.BillType != BillType.Cancel)
                            new Thread(create).Start(args.BillType);
                    };
                    billType.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmOfferDetails::AskBillType()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::AskBillType():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Hands a delivery note built from the saved offer to the delivery-note module kept in
        /// Tag. When the module reports the note saved, the offer is marked as having one.
        /// </summary>
        private void cmdCreateDeliveryNote_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a saved offer can give a delivery note.
                if (currentOfferObject.ExistingDocument)
                {
                    DocumentDeliveryNote deliveryNote = new DocumentDeliveryNote();
                    deliveryNote.NumberCycle = new ClsNumberCycles(Documents.Lieferschein);
                    // Same number rule as in CreateJob: a next key above 1 becomes the start
                    // number.
                    long nextNr = deliveryNote.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                    if (nextNr > 1) deliveryNote.NumberCycle.StartNr = nextNr;
                    deliveryNote.TextBlock = new ClsTextBlocks(Documents.Lieferschein);
                    // The note gets a receiver built from the offer's receiver; employee, tax and
                    // address options are taken over as they are.
                    deliveryNote.Receiver = new ClsCustomer((ClsCustomer)currentOfferObject.Receiver);
                    deliveryNote.Employee = currentOfferObject.Employee;
                    deliveryNote.Date = DateTime.Now;
                    deliveryNote.CalculateTaxActiv = currentOfferObject.CalculateTaxActiv;
                    deliveryNote.UseCustomerBillAddress = currentOfferObject.UseCustomerBillAddress;
                    deliveryNote.UseCustomerRebatte = currentOfferObject.UseCustomerRebatte;
                    deliveryNote.UseProductRebatte = currentOfferObject.UseProductRebatte;
                    // The offer number is kept as the reference of the note.
                    deliveryNote.ReferenceDocument = currentOfferObject.NumberCycle.ToString();
                    // The short description is cut to 30 characters, e.g. a 42-character text
                    // keeps its first 30.
                    if (currentOfferObject.ShortDescription.Length > 30)
                        deliveryNote.ShortDescription = currentOfferObject.ShortDescription.Substring(0, 30);
                    else
                        deliveryNote.ShortDescription = currentOfferObject.ShortDescription;
                    deliveryNote.ExistingDocument = false;
                    deliveryNote.IsKfzModulInUse = currentOfferObject.IsKfzModulInUse;
                    if (currentOfferObject.CarData != null) deliveryNote.CarData = new Car(currentOfferObject.CarData);
                    // Positions are numbered again from 1 in the note, in offer order.
                    int pos = 1;
                    foreach (DocumentTableRow row in currentOfferObject.DocumentPositions)
                    {
                        DocumentTableRow tr = new DocumentTableRow(row);
                        tr.Pos = pos++;
                        deliveryNote.AddPosition(tr);
                    }
                    // The Tag of the button holds the module entry of the delivery-note module.
                    VerlogModule deliveryNoteModule = ((ClsModule)cmdCreateDeliveryNote.Tag).ObjectModule;
                    // Removing before adding keeps a single subscription, however often the button
                    // is clicked.
                    deliveryNoteModule.ModuleEvent -= OnDeliveryNoteModuleEvent;
                    deliveryNoteModule.ModuleEvent += OnDeliveryNoteModuleEvent;
                    deliveryNoteModule.ShowAlternate(deliveryNote, true);
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgOfferNotSaved"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmOfferDetails::cmdCreateDeliveryNote_Click()::Error: Delivery note can not be created! See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::cmdCreateDeliveryNote_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// The saved note (DataChanged) marks the offer; the subscription ends with it, so a later
        /// note made elsewhere does not mark this offer.
        /// </summary>
        private void OnDeliveryNoteModuleEvent(object sender, ClsModuleEventArgs e)
        {
            if (e.StateInfo == ClsModuleEventArgs.ModuleEventState.DataChanged)
            {
                ((VerlogModule)sender).ModuleEvent -= OnDeliveryNoteModuleEvent;
                // The flag on the offer is set only when storing it succeeded; the update event is
                // fired either way.
                if (currentOfferObject.SaveDeliveryNoteCreated(ClsGlobal.cConfig.ConnectionString))
                    currentOfferObject.IsDeliveryNoteCreated = true;
                FireOfferChangedEvent(this, new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Delivery note created on the base of the offer. Table with all offer have to be updated", currentOfferObject));
            }
        }

        #endregion
    }
}

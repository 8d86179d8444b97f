/*
 * Lets the user edit an order position, save a product order or return document to the database,
 * show its state, and preview or print it as a report. The save path runs cmdSave_Click → Save →
 * CheckData, then either DbUpdate for an existing document or DbSave for a new one. After that it
 * refreshes the status label, may offer printing, and raises FireProductOrderChangedEvent to the
 * parent form. Printing runs through PrintBill → CreateReport → SetReportData. All methods share
 * currentProductOrderObject, whose Receiver is cast to Supplier, plus the form's edit controls.
 * Failures are reported with a MessageBox and a ClsLog entry; exceptions are caught in each method
 * and not rethrown.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    public partial class frmProductOrderData : AlgoForm
    {
        // --- Private functions ---
        // -------------------------
        private void ChangeExistingTablePosition()
        {
            // Writes the edit-field values back into the row selected in lvAllProductOrderRows and
            // passes it to UpdatePosition. The guards run in this order: order canceled, order
            // closed, CheckProductData, a row selected, row not closed. Each failing guard except
            // CheckProductData shows a message and leaves the position unchanged.
            try
            {
                if (!currentProductOrderObject.IsCanceled)
                {
                    if (!currentProductOrderObject.IsClosed)
                    {
                        // When CheckProductData returns false the method ends here; this method
                        // shows no message for that case.
                        if (CheckProductData() == true)
                        {
                            DocumentTableRow positionData = (DocumentTableRow)lvAllProductOrderRows.SelectedObject;
                            if (positionData != null)
                            {
                                // The lookup matches on the row's current position, product
                                // number, supplier number, name and category, so it has to run
                                // before those same fields are overwritten further down.
                                int index = currentProductOrderObject.GetPositionIndex(positionData.Pos, positionData.ProductNr, positionData.SupplierProductNr,
                                                                                      positionData.Name, positionData.ProductCategoryName);
                                // A row that is itself closed may not be changed, even when the
                                // order as a whole is still open.
                                if (!positionData.IsClosed)
                                {
                                    // A negative index means no stored position matched the
                                    // selected row, which is reported with the same
                                    // no-selected-row message as an empty selection.
                                    if (positionData != null && index >= 0)
                                    {
                                        ClsUtil util = new ClsUtil();
                                        // Only the product number is taken from the chosen product
                                        // object; every other field below comes straight from the
                                        // form controls.
                                        ClsProduct product = new ClsProduct(currentChoosedProduct);

                                        // Save changed data to positionData
                                        positionData.ProductNr = product.ProductNr;
                                        // From here on the selected row object itself is
                                        // overwritten field by field before UpdatePosition is
                                        // called, so an early return later in this method leaves
                                        // those new values on the row.
                                        positionData.SupplierProductNr = txtSupplierProductNr.Text;
                                        positionData.ProductCategoryName = cmbProductCategory.Text;
                                        positionData.ProductDescription = txtProductDescription.Text;
                                        positionData.Name = cmbProduct.Text;
                                        positionData.Unit = cmbUnits.Text;
                                        // The cubic-meter flag is derived from the unit text each
                                        // time, so changing the unit combo also changes this flag.
                                        positionData.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text);
                                        // The tax flag comes from the order, not from
                                        // chkCalculateTax. Save copies the checkbox into
                                        // CalculateTaxActiv only when saving, so positions edited
                                        // before that use the order's earlier value.
                                        positionData.CalculateTax = currentProductOrderObject.CalculateTaxActiv;

                                        // Each numeric field falls back to zero when IsNumeric
                                        // rejects its text. For example, a quantity of "abc"
                                        // becomes 0 and is stored without any warning.
                                        if (util.IsNumeric(txtPurchaseQuantity.Text))
                                            positionData.PositionQuantity = Convert.ToDouble(txtPurchaseQuantity.Text);
                                        else
                                            positionData.PositionQuantity = 0;

                                        if (util.IsNumeric(txtPurchasePrice.Text))
                                            positionData.PositionPrice = Convert.ToDecimal(txtPurchasePrice.Text);
                                        else
                                            positionData.PositionPrice = System.Decimal.Zero;

                                        if (util.IsNumeric(txtPurchaseRebatte.Text))
                                            positionData.PositionRebattePercent = Convert.ToDouble(txtPurchaseRebatte.Text);
                                        else
                                            positionData.PositionRebattePercent = 0;

                                        // PositionTaxPercent and TaxPercent are both filled from
                                        // txtTaxPercent, so after this edit they always hold the
                                        // same value.
                                        if (util.IsNumeric(txtTaxPercent.Text))
                                            positionData.PositionTaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                                        else
                                            positionData.PositionTaxPercent = 0;

                                        if (util.IsNumeric(txtTaxPercent.Text))
                                            positionData.TaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                                        else
                                            positionData.TaxPercent = 0;

                                        // This flag is only turned false by the stock-count check
                                        // for unsaved return documents below; in every other case
                                        // the update proceeds.
                                        bool sucess = true;

                                        // The count check applies only to documents not yet in the
                                        // database. Saved return documents cannot reach this point
                                        // in a changeable state through cmdSave_Click anyway.
                                        if (this.currentProductOrderObject.ExistingDocument == false)
                                        {
                                            // docRow is the stored position at the same index,
                                            // fetched before the update, so
                                            // IsProductCountAvailable receives both the old row
                                            // and the edited row.
                                            DocumentTableRow docRow = this.currentProductOrderObject.GetPosition(index);
                                            // If the requested count is not available, nothing is
                                            // updated and the fields are kept. This method shows
                                            // no message for that case.
                                            if (currentProductOrderObject.IsProductRetourDoc == true && IsProductCountAvailable(positionData, docRow) == false)
                                            {
                                                sucess = false;
                                            }
                                        }

                                        if (sucess == true)
                                        {
                                            // On failure the method returns without clearing the
                                            // fields, so the user can correct them and try again.
                                            if (this.currentProductOrderObject.UpdatePosition(index, positionData) == false)
                                            {
                                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgPositionUpdateFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                return;
                                            }

                                            // Reinit position data
                                            ClearProductPositionFields();
                                        }
                                    }
                                    else
                                    {
                                        // Reached when the selected row no longer matches any
                                        // stored position.
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                                else
                                {
                                    // Shown when the selected position itself is closed.
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgProductOrderIsClosedChanheNotAllowed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                // Shown when no row is selected in the list.
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    else
                    {
                        // A closed order blocks position edits; the log entry and the user message
                        // are both written.
                        ClsLog.Instance.LOG_1("frmProductOrderDetails::ChangeExistingTablePosition()::Product order is closed. Only opened product orders can be changed!", ClsGlobal.COMPONENT_PRODUCTS);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgEditNotAllowedProductOrderIsClosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Canceled is checked before closed, so an order that is both reports the
                    // canceled message.
                    ClsLog.Instance.LOG_1("frmProductOrderDetails::ChangeExistingTablePosition()::Product order is canceled. Canceled product orders can not be changed!", ClsGlobal.COMPONENT_PRODUCTS);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgEditNotAllowedProductOrderIsCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                // The exception text is shown to the user and the full details go to the log. The
                // edited row may already hold some new values at this point.
                MessageBox.Show("frmProductOrderDetails::ChangeExistingTablePosition()::Error: Change of existing position is failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::ChangeExistingTablePosition():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        // Speichern-Button gedrückt
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // A return document that is already saved cannot be saved again; every other case goes
            // on to Save.
            if (this.currentProductOrderObject.ExistingDocument == true && currentProductOrderObject.IsProductRetourDoc == true)
                MessageBox.Show("Nach der Speicherung eines Retourenscheines ist eine nachträgliche Änderung nicht mehr möglich", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                Save();
        }

        /// <summary>
        /// Save first resolves number clashes for new documents, then validates with CheckData,
        /// then branches into updating an existing document or inserting a new one. A No answer at
        /// either confirmation leaves the database untouched.
        /// </summary>
        private void Save()
        {
            try
            {
                // For a new document whose StartNr is already taken, a fresh number is fetched
                // from DbGetNextPrimaryKeyNumber before validation, so the DbExist check further
                // down normally passes.
                if (currentProductOrderObject.ExistingDocument == false)      // Keine bestehende Rechnung -> prüfen, ob Rechnungsnummer in DB bereits existiert
                {
                    // The number is compared as its string form, while PrintBill checks existence
                    // by UniqueNr instead.
                    if (currentProductOrderObject.DbExist(currentProductOrderObject.NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                    {
                        // log
                        ClsLog.Instance.LOG_1("frmProductOrderDetails::Save()::ProductOrder-Nr (" + currentProductOrderObject.NumberCycle.ToString() + ") exist already. New one will be generated!", ClsGlobal.COMPONENT_PRODUCTS);

                        // Rechnungsnummer existiert bereits -> erzeuge neue Rechnungsnummer
                        currentProductOrderObject.NumberCycle.StartNr = currentProductOrderObject.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);

                        // log
                        ClsLog.Instance.LOG_1("frmProductOrderDetails::Save()::New generated ProductOrder-Nr: " + currentProductOrderObject.NumberCycle.ToString(), ClsGlobal.COMPONENT_PRODUCTS);
                    }
                }

                // log
                ClsLog.Instance.LOG_1("frmProductOrderDetails::Save()::Product order (" + currentProductOrderObject.NumberCycle.ToString() + ") will be saved...", ClsGlobal.COMPONENT_PRODUCTS);

                // Prüfen, ob alle notwendigen Daten übermittelt wurden
                if (CheckData() == true)
                {
                    Supplier supplier = (Supplier)currentProductOrderObject.Receiver;
                    // The checkbox value is copied into the order before any database write, so
                    // the stored tax flag always reflects the checkbox at save time.
                    currentProductOrderObject.CalculateTaxActiv = chkCalculateTax.Checked;

                    // For existing documents, closed is checked before canceled, and the user must
                    // then confirm with Yes; answering No does nothing.
                    if (currentProductOrderObject.ExistingDocument == true)  // Änderung bestehender Rechnung
                    {
                        ClsLog.Instance.LOG_1("frmProductOderDetails::Save()::Update existing product order will be processed...", ClsGlobal.COMPONENT_PRODUCTS);
                        if (currentProductOrderObject.IsClosed == false)
                        {
                            if (currentProductOrderObject.IsCanceled == false)
                            {
                                string msg = ClsGlobal.cLanguage.Read("frmProductOrderData_msgUpdateProductOrderIsNotPrinted");

                                DialogResult result = MessageBox.Show(msg, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (result == DialogResult.Yes)
                                {
                                    // On success the label is refreshed, the user is told, and an
                                    // Updated event is raised to the parent. On failure only a
                                    // message and a log line follow, and no event is raised.
                                    if (currentProductOrderObject.DbUpdate(ClsGlobal.cConfig.ConnectionString))   // Update der bestehenden Rechnung
                                    {
                                        // Bildschirmanzeige des Status updaten
                                        SetProductOrderStateToScreenLabel();

                                        // log
                                        ClsLog.Instance.LOG_1("frmProductOrderDetails::Save()::Existing product order with number: " + currentProductOrderObject.NumberCycle.ToString() + " successfully changed.", ClsGlobal.COMPONENT_PRODUCTS);

                                        // Änderung erfolgreich -> Nachricht an Anwender -> fertig
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgProductOrderSuccessfullyChanged"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                        // raise event to parent form
                                        ClsObjectEventArgs e2 = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Existing product order changed",
                                                                                     currentProductOrderObject);
                                        // The parent form receives the same order object in the
                                        // event arguments.
                                        FireProductOrderChangedEvent(this, e2);
                                    }
                                    else
                                    {
                                        // log
                                        ClsLog.Instance.LOG_1("frmProductOrderDetails::Save()::Changing of existing product order with number: " + currentProductOrderObject.NumberCycle.ToString() + " failed!", ClsGlobal.COMPONENT_PRODUCTS);

                                        // Änderung erfolglos -> Nachricht an Anwender -> fertig
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgChangeProductOrderFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }
                            else
                            {
                                // log
                                ClsLog.Instance.LOG_1("frmProductOrderDetails::Save()::Product order is canceled. Canceled product orders can not be changed!", ClsGlobal.COMPONENT_PRODUCTS);

                                // Reached when an existing, still-open order is canceled.
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgEditNotAllowedProductOrderIsCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            // log
                            ClsLog.Instance.LOG_1("frmProductOrderDetails::Save()::Product order is closed. Only opened product orders can be changed!", ClsGlobal.COMPONENT_PRODUCTS);

                            // Reached for existing orders that are closed; CheckData also rejects
                            // closed orders before this point.
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgEditNotAllowedProductOrderIsClosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else      // Neue Rechnung speichern
                    {
                        // log
                        if (currentProductOrderObject.IsProductRetourDoc == true)
                            ClsLog.Instance.LOG_1("frmProductOrderDetails::Save()::Save new 'retourenschein' will be processed...", ClsGlobal.COMPONENT_PRODUCTS);
                        else
                            ClsLog.Instance.LOG_1("frmProductOrderDetails::Save()::Save new product order will be processed...", ClsGlobal.COMPONENT_PRODUCTS);

                        // This is a second number check immediately before the insert. If the
                        // number is taken, an error is shown and nothing is saved.
                        if (currentProductOrderObject.DbExist(currentProductOrderObject.NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString) == false)  // Prüfung, ob Auftragsnummer bereits vorhanden
                        {
                            DialogResult result = DialogResult.None;
                            // Return documents and ordinary orders differ only in the question and
                            // success texts, and in the status set below.
                            if (currentProductOrderObject.IsProductRetourDoc == true)
                                result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgSaveQuestionRetourenDoc"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            else
                                result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgSaveQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (result == DialogResult.Yes)
                            {
                                // wenn speichern
                                if (currentProductOrderObject.IsProductRetourDoc == true)
                                {
                                    // Return documents are stored with OrderStatus None, which the
                                    // status label then shows as the return-document suffix.
                                    currentProductOrderObject.OrderStatus = DocumentProductOrder.ProductOrderState.None;
                                }

                                // On success the status label is refreshed, a message with an
                                // optional print prompt is shown, and an Added event is raised.
                                if (currentProductOrderObject.DbSave(ClsGlobal.cConfig.ConnectionString) == true)      // Neue Rechnung wird in der DB gespeichert
                                {
                                    // log
                                    ClsLog.Instance.LOG_1("frmProductOrderDetails::Save()::New product order with number: " + currentProductOrderObject.NumberCycle.ToString() + " successfully saved.", ClsGlobal.COMPONENT_PRODUCTS);

                                    // Bildschirmanzeige des Status updaten
                                    SetProductOrderStateToScreenLabel();

                                    // Neuer Datensatz: Speichern erfolgreich -> Nachricht an Anwender -> zur Rechnungsanzeige wecheln
                                    string msg = "";
                                    // The success text is picked by document type and then
                                    // extended with either the print question or a
                                    // printer-unavailable note.
                                    if (currentProductOrderObject.IsProductRetourDoc == true)
                                        msg = ClsGlobal.cLanguage.Read("frmProductOrderData_msgNewRetourenDocSuccessfullySaved");
                                    else
                                        msg = ClsGlobal.cLanguage.Read("frmProductOrderData_msgNewProductOrderSuccessfullySaved");

                                    // Printing is only offered when a printer is configured.
                                    // PrintBill then confirms the record exists by UniqueNr, which
                                    // DbSave has just stored.
                                    if (ClsGlobal.cConfig.IsPrinterAvailable == true)
                                    {
                                        msg = msg + Environment.NewLine + Environment.NewLine;
                                        msg += ClsGlobal.cLanguage.Read("frmProductOrderData_msgPrintQuestion");
                                        result = MessageBox.Show(msg, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                        // Declining to print still falls through to raise the
                                        // Added event.
                                        if (result == DialogResult.Yes)
                                        {
                                            // wenn drucken
                                            PrintBill();
                                        }
                                    }
                                    else
                                    {
                                        // Without a printer the user only gets an information
                                        // message; the save itself stays successful.
                                        msg = msg + Environment.NewLine + Environment.NewLine;
                                        msg += ClsGlobal.cLanguage.Read("frmProductOrderData_msgPrinterNotAvailable");
                                        MessageBox.Show(msg, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }

                                    // raise event to parent form
                                    ClsObjectEventArgs e2 = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Added, "New product order saved",
                                                                                         currentProductOrderObject);
                                    // The event is raised whether or not the user printed.
                                    FireProductOrderChangedEvent(this, e2);
                                }
                                else
                                {
                                    // Fehler beim Speichern
                                    currentProductOrderObject.ExistingDocument = false;
                                    // After a failed insert the order is marked as new again with
                                    // UniqueNr -1, so the next Save takes the new-document path
                                    // once more.
                                    currentProductOrderObject.UniqueNr = -1;

                                    // No event is raised for a failed insert.
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgSaveNewProductOrderFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ClsLog.Instance.LOG_ERR("frmProductOrderDetails::Save()::Save of product order is failed!", ClsGlobal.COMPONENT_PRODUCTS);
                                }
                            }
                        }
                        else
                        {
                            // log
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgSaveFailedProductOrderNrExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // The clashing number is logged so it can be traced afterwards.
                            ClsLog.Instance.LOG_ERR("frmProductOrderDetails::Save()::Error: Product order number " + currentProductOrderObject.NumberCycle.StartNr.ToString() + " exist in the database.", ClsGlobal.COMPONENT_PRODUCTS);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmProductOrderDetails::Save()::Error: Save of product order is failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Any exception in the save path lands here. Whatever DbSave or DbUpdate already
                // completed is not undone by this method.
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::Save():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Builds the status text and icon in two steps. The base text comes from canceled, closed,
        /// return-document or edit state, and a suffix is then appended according to OrderStatus.
        /// </summary>
        private void SetProductOrderStateToScreenLabel()
        {
            // Canceled takes priority over closed, and closed over the return-document and edit
            // cases.
            if (currentProductOrderObject.IsCanceled == true)
            {
                lblProductOrderStatus.Text = ClsGlobal.cLanguage.Read("frmProductOrderData_msgStatusCanceled");
                pictureBoxBillStatus.Image = Properties.Resources.icoBillCanceled;
            }
            else if (currentProductOrderObject.IsClosed == true)
            {
                lblProductOrderStatus.Text = ClsGlobal.cLanguage.Read("frmProductOrderData_msgStatusClosed");
                pictureBoxBillStatus.Image = Properties.Resources.icoBillPaid;
            }
            else
            {
                // A saved return document is shown as closed, matching cmdSave_Click, which blocks
                // further saves for it.
                if (currentProductOrderObject.IsProductRetourDoc == true && currentProductOrderObject.ExistingDocument == true)
                {
                    lblProductOrderStatus.Text = ClsGlobal.cLanguage.Read("frmProductOrderData_msgStatusClosed");
                    pictureBoxBillStatus.Image = Properties.Resources.icoBillPaid;
                }
                else if (currentProductOrderObject.IsProductRetourDoc == true && currentProductOrderObject.ExistingDocument == false)
                {
                    lblProductOrderStatus.Text = ClsGlobal.cLanguage.Read("frmProductOrderData_msgStatusEdit");
                    pictureBoxBillStatus.Image = Properties.Resources.icoBillPaid;
                }
                else
                {
                    lblProductOrderStatus.Text = ClsGlobal.cLanguage.Read("frmProductOrderData_msgStatusEdit");
                    pictureBoxBillStatus.Image = Properties.Resources.icoBillCanceled;
                }
            }


            // The suffix is appended with +=, so this step relies on the base text set just above.
            // Any OrderStatus value other than the four listed gets no suffix. For example, a
            // saved return document with status None reads as the closed text followed by " (
            // Retourenschein )".
            if (currentProductOrderObject.OrderStatus == DocumentProductOrder.ProductOrderState.None)
            {
                if (currentProductOrderObject.IsProductRetourDoc == true)
                    lblProductOrderStatus.Text += " ( Retourenschein )";
                else
                    lblProductOrderStatus.Text += " ( " + ClsGlobal.cLanguage.Read("frmProductOrderData_msgStatusNew") + " )";
            }
            else if (currentProductOrderObject.OrderStatus == DocumentProductOrder.ProductOrderState.Ordered)
            {
                lblProductOrderStatus.Text += " ( " + ClsGlobal.cLanguage.Read("frmProductOrderData_msgStatusOrdered") + " )";
            }
            else if (currentProductOrderObject.OrderStatus == DocumentProductOrder.ProductOrderState.PartialDelivered)
            {
                lblProductOrderStatus.Text += " ( " + ClsGlobal.cLanguage.Read("frmProductOrderData_msgStatusPartialDelivered") + " )";
            }
            else if (currentProductOrderObject.OrderStatus == DocumentProductOrder.ProductOrderState.FullDelivered)
            {
                lblProductOrderStatus.Text += " ( " + ClsGlobal.cLanguage.Read("frmProductOrderData_msgStatusFullDelivered") + " )";
            }
        }

        /// <summary>
        /// Prüfung, ob alle Textboxen und Combos gefüllt sind
        /// </summary>
        /// <returns></returns>
        private bool CheckData()
        {
            // ret stays false unless every check passes, and an exception also yields false, so
            // Save proceeds only on a clean pass.
            bool ret = false;

            try
            {
                // A StartNr of zero or below is rejected before the supplier is looked at.
                if (currentProductOrderObject.NumberCycle.StartNr > 0)
                {
                    // The cast assumes Receiver is a Supplier; any other type throws and is caught
                    // below.
                    Supplier supplier = (Supplier)currentProductOrderObject.Receiver;
                    string errMsg = "";
                    // Verify fills errMsg, and that text is shown to the user exactly as it comes
                    // back.
                    if (supplier.Verify(ref errMsg) == true)
                    {
                        // Only closed is checked here; Save checks the canceled state itself for
                        // existing documents.
                        if (currentProductOrderObject.IsClosed == false)
                        {
                            // An order needs at least one position before it can be saved.
                            if (currentProductOrderObject.DocumentPositions.Count > 0)
                            {
                                ret = true;
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgPositionsNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::CheckData()::No positions available!", ClsGlobal.COMPONENT_PRODUCTS);
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgEditNotAllowedProductOrderIsClosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            ClsLog.Instance.LOG_ERR("frmProductOrderDetails::CheckData()::The product order is closed. Changing of closed product orders is not allowed!", ClsGlobal.COMPONENT_PRODUCTS);
                        }
                    }
                    else
                    {
                        MessageBox.Show(errMsg, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        ClsLog.Instance.LOG_ERR("frmProductOrderDetails::CheckData()::Supplier data not complete!::Error message: " + errMsg, ClsGlobal.COMPONENT_PRODUCTS);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgProductOrderNrNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ClsLog.Instance.LOG_ERR("frmProductOrderDetails::CheckData()::Product order number is not valid. Product order number: " + currentProductOrderObject.NumberCycle.StartNr.ToString(), ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmProductOrderDetails::CheckData()::Error: See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::CheckData():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }

            // Each failing check has already shown its own message, so callers only need the
            // boolean.
            return ret;
        }

        private void cmdPreview_Click(object sender, EventArgs e)
        {
            // Preview mode passes true; PrintBill passes false for an actual print.
            bool preview = true;

            CreateReport(preview);
        }

        /// <summary>
        /// Requires the report template at VerlogReportsPath combined with REPORT_PRODUCT_ORDER, a
        /// non-empty supplier name and at least one position; otherwise only a message is shown.
        /// </summary>
        private void CreateReport(bool preview)
        {
            try
            {
                HandleProductOrderReport productOrderReport = new HandleProductOrderReport(LL);

                string reportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_PRODUCT_ORDER);
                if (File.Exists(reportFile))
                {
                    // A null SupplierName throws here and is reported through the catch below.
                    if (((Supplier)currentProductOrderObject.Receiver).SupplierName.Length > 0 && currentProductOrderObject.DocumentPositions.Count > 0)
                    {
                        // Unsaved documents get PreviewLimitation set to true; saved ones do not.
                        if (currentProductOrderObject.ExistingDocument == true)
                            productOrderReport.PreviewLimitation = false;
                        else
                            productOrderReport.PreviewLimitation = true;

                        // SetReportData also sets ShowReportHeading, but the assignment right
                        // after this overwrites it, so the value from ClsGlobal.ShowReportHeading
                        // for preview or print is the one used.
                        SetReportData(productOrderReport, reportFile);

                        // Get all rows from order
                        System.Collections.Generic.List<DocumentTableRow> rows = currentProductOrderObject.DocumentPositions;

                        // Set print definition
                        if (preview)
                            productOrderReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                        else
                            productOrderReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);

                        // The report is always run outside designer mode from this form.
                        productOrderReport.Designer = false;
                        productOrderReport.Preview = preview;
                        productOrderReport.CreateReport(rows);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmProductOrderDetails::CreateReport()::Error:: See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::CreateReport():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Copies the text blocks, supplier data and employee data from the order and the form into
        /// the report handler before CreateReport runs.
        /// </summary>
        private void SetReportData(HandleProductOrderReport productOrderReport, string reportFile)
        {
            try
            {
                // The subject, payment terms and footer go over both as plain text and as Rtf from
                // the same rich text boxes.
                productOrderReport.TextBlock = currentProductOrderObject.TextBlock;
                productOrderReport.TextBlock.Subject = txtReportSubject.Text;
                productOrderReport.TextBlock.PaymentTerms = txtReportPaymentTerms.Text;
                productOrderReport.TextBlock.Footer = txtReportFooter.Text;
                productOrderReport.SubjectRtf = txtReportSubject.Rtf;

                productOrderReport.PaymentTermsRtf = txtReportPaymentTerms.Rtf;
                productOrderReport.FooterRtf = txtReportFooter.Rtf;
                productOrderReport.NumberCycle = currentProductOrderObject.NumberCycle;
                productOrderReport.AbsReportFile = reportFile;
                productOrderReport.ReportCreationDate = DateTime.Today;
                // This heading value is replaced afterwards in CreateReport.
                productOrderReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;

                // The supplier's fields fill the report's customer fields; for example, SupplierNr
                // is shown as CustomerNr.
                Supplier supplier = (Supplier)currentProductOrderObject.Receiver;
                productOrderReport.Address = supplier.Address;
                productOrderReport.Country = supplier.Country;
                productOrderReport.CustomerName = supplier.SupplierName;
                productOrderReport.CustomerNr = supplier.SupplierNr;
                productOrderReport.UIDNumber = supplier.UidNr;
                productOrderReport.Zip = supplier.Zip;
                productOrderReport.Place = supplier.Place;
                productOrderReport.OwnCustomerNr = supplier.OwnCustomerNr;
                productOrderReport.DocumentCreationDate = currentProductOrderObject.Date;
                // A null Employee throws here. Because this method catches without rethrowing,
                // CreateReport then goes on with whatever fields were set before the failure.
                productOrderReport.EmployeeCode = currentProductOrderObject.Employee.EmployeeNr.ToString();
                productOrderReport.EmployeeFirstName = currentProductOrderObject.Employee.FirstName;
                productOrderReport.EmployeeLastName = currentProductOrderObject.Employee.LastName;
                productOrderReport.ShowSkonto = ClsGlobal.cConfig.ShowSkontoAmountInBill;

                // ShowTax follows the checkbox at report time, which can differ from the order's
                // stored CalculateTaxActiv until the next save.
                if (this.chkCalculateTax.Checked == true)
                    productOrderReport.ShowTax = true;
                else
                    productOrderReport.ShowTax = false;

                // The canceled and closed flags are passed along as they are, for the report to
                // use.
                productOrderReport.IsCanceled = currentProductOrderObject.IsCanceled;
                productOrderReport.IsClosed = currentProductOrderObject.IsClosed;
                productOrderReport.ShortDescription = currentProductOrderObject.ShortDescription;
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmProductOrderDetails::SetReportData()::Error:: See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::SetReportData():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // The print button goes through the same printer and database checks as the print
            // offer after saving.
            PrintBill();
        }

        /// <summary>
        /// Prints only when a printer is configured and the order is found in the database by
        /// UniqueNr, so an order that has never been saved, or whose insert failed, is not printed.
        /// </summary>
        private void PrintBill()
        {
            try
            {
                if (ClsGlobal.cConfig.IsPrinterAvailable == true)
                {
                    // Hier muss geprüft werden, ob die Bestellung tatsächlich schon in der DB gespeichert ist
                    if (currentProductOrderObject.DbExist(currentProductOrderObject.UniqueNr, ClsGlobal.cConfig.ConnectionString) == true)
                    {
                        // false means a real print, as opposed to the preview started by
                        // cmdPreview_Click.
                        bool preview = false;

                        CreateReport(preview);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgPrintReportNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Without a configured printer, the database is not queried at all.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msg_printer_not_available"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmProductOrderDetails::PrintBill()::Error: See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::PrintBill():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
    }
}

/*
 * Fills and refreshes the delivery-note detail form: resetting every field for a new note,
 * reacting to events that change the positions, number cycle, customer, text block, chosen car or
 * chosen product, and loading the position rows into the list view. Most handlers write into the
 * shared currentDeliveryNoteObject as well as the controls, so that object and the screen stay in
 * step. Selecting a customer may open a car picker, and picking a product may open a search
 * dialog. Both pickers send their choice back through the ChoosedCar and ChoosedProduct event
 * handlers. SetValuesToProductFields is the common step that puts a product into the entry fields,
 * and the list selection and product search both go through it. Every public path catches its own
 * exceptions and writes them to the delivery-note log component.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Der Detailansicht der Lieferscheine
    /// </summary>
    public partial class frmDeliveryNoteDetails : AlgoForm
    {
        /// <summary>
        /// Legt die Werte der Lieferschein-Maske fest
        /// </summary>
        /// <param name="docDeliveryNote">Der neue Lieferschein, welcher angezeigt werden soll</param>
        private void ShowNewDeliveryNote(DocumentDeliveryNote docDeliveryNote)
        {
            // Resets the whole mask to an empty new note. Fields that the passed document does not
            // fill get fixed defaults, and the form's rebate mode is reloaded from configuration.
            try
            {
                // The flag is true only while this method sets the controls. Both the success path
                // and the catch reset it to false, so an error cannot leave it set.
                _formLoaded = true;
                ClsLog.Instance.LOG_3("frmDeliveryNoteDetails::ShowNewDeliveryNote()::The new item (" + currentDeliveryNoteObject.NumberCycle.ToString() + ") will be loaded....", ClsGlobal.COMPONENT_DELIVERY_NOTE);

                // A UniqueNr of 0 or less writes nothing, so the box keeps whatever text it held
                // before.
                if (docDeliveryNote.UniqueNr > 0)
                {
                    txtAutoDeliveryNoteNr.Text = docDeliveryNote.UniqueNr.ToString();
                }

                // Status text and icon always show the open state for a new note, whatever the
                // document carries.
                lblDeliveryNoteState.Text = ClsGlobal.cLanguage.Read("generally_status_newDeliveryNote");
                pictureBoxBillStatus.Image = Properties.Resources.icoBillOpen;
                // The checkbox is first forced off and enabled. Further down it is set again to
                // the document's actual tax flag, so it ends enabled and matching the document.
                chkCalculateTax.Checked = false;
                chkCalculateTax.Enabled = true;

                // The number box is filled only when the number cycle has a start number above
                // zero. Text shows the cycle's string form, and Tag keeps the cycle object for
                // later use.
                if (docDeliveryNote.NumberCycle.StartNr > 0)
                {
                    txtDeliveryNoteNr.Text = docDeliveryNote.NumberCycle.ToString();
                    txtDeliveryNoteNr.Tag = docDeliveryNote.NumberCycle;
                }

                txtDate.Value = docDeliveryNote.Date;

                // The reference box shows no text, but its Tag still holds the document's
                // reference, so the link is kept without being displayed.
                txtReferenceDocument.Text = "";
                txtReferenceDocument.Tag = docDeliveryNote.ReferenceDocument;

                //Erster Eintrag wird im Combobox angezeigt (Dummy-Eintrag -> AutoEmployeeNr = -1)
                if (cmbEmployee.Items.Count > 0)
                {
                    // Index 0 is picked so the combobox never shows a real employee preselected;
                    // an empty list is left alone.
                    cmbEmployee.SelectedIndex = 0;
                }

                //Erster Eintrag wird im Combobox angezeigt (Dummy-Eintrag)
                if (cmbCustomer.Items.Count > 0)
                {
                    cmbCustomer.SelectedIndex = 0;
                }

                // The short description comes from the form's current note object, not from the
                // passed document.
                txtShortDescription.Text = currentDeliveryNoteObject.ShortDescription;
                chkUseDeliveryAddress.Checked = false;

                // The tax flag is copied onto the current note object first, and the checkbox then
                // mirrors that object.
                currentDeliveryNoteObject.CalculateTaxActiv = docDeliveryNote.CalculateTaxActiv;
                chkCalculateTax.Checked = currentDeliveryNoteObject.CalculateTaxActiv;
                // These two flags choose how SetValuesToProductFields fills the rebate box:
                // product rebate, customer rebate, or zero.
                _useCustomerRebatte = ClsGlobal.cConfig.UseCustomerRebate;
                _useProductRebatte = ClsGlobal.cConfig.UseProductRebate;

                // Product and unit comboboxes fall back to their first entry, as long as they hold
                // any entries.
                if (cmbProduct.Items.Count > 0)
                {
                    cmbProduct.SelectedIndex = 0;
                }

                if (cmbUnits.Items.Count > 0)
                {
                    cmbUnits.SelectedIndex = 0;
                }

                txtProductDescription.Text = "";
                txtQuantity.Text = "0";
                // "{0:N2}" gives two decimals with the current culture's separators, so zero shows
                // as "0.00" or "0,00" depending on locale. All price and total boxes below are
                // reset the same way.
                txtPurchasePrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
                txtRebatte.Text = "0";
                // A new position starts with the configured normal tax rate, not with zero.
                txtTaxPercent.Text = ClsGlobal.cConfig.TaxNormal.ToString();
                txtPositionPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionRebatte.Text = "0";
                txtPositionNettoPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionTaxPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionBruttoPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
                txtEndBruttoPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
                txtEndNettoPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));
                txtEndTaxPrice.Text = string.Format("{0:N2}", Convert.ToDecimal("0"));

                // Wichtige Textbausteine
                txtNameForReport.Text = docDeliveryNote.TextBlock.ReportName;
                // These are rich text boxes fed through their Rtf property. Text that is not valid
                // RTF makes the setter throw, and that ends up in this method's catch.
                txtReportFooterText.Rtf = docDeliveryNote.TextBlock.Footer;
                txtReportPaymentTerms.Rtf = docDeliveryNote.TextBlock.PaymentTerms;
                txtReportSubjectText.Rtf = docDeliveryNote.TextBlock.Subject;

                //Required for KFZ Modul
                if (docDeliveryNote.IsKfzModulInUse)
                {
                    ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car();
                }

                // When the selected employee is the dummy entry (AutoEmployeeNr -1), EmployeeNr is
                // also set to -1, so both numbers mark that no employee is chosen.
                if (currentDeliveryNoteObject.Employee.AutoEmployeeNr == -1)
                {
                    currentDeliveryNoteObject.Employee.EmployeeNr = -1;
                }

                ClsLog.Instance.LOG_3("frmDeliveryNoteDetails::ShowNewDeliveryNote()::The new item is presented.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                // Cleared on the normal path. The catch clears it too.
                _formLoaded = false;
            }
            catch (Exception exp)
            {
                // Shows the error to the user and also logs the full exception, then clears the
                // loading flag.
                MessageBox.Show("frmDeliveryNoteDetails::ShowNewDeliveryNote()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::ShowNewDeliveryNote():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
                _formLoaded = false;
            }
        }

        #region Callbacks durch GUI-Events

        /// <summary>
        /// Aktualisiert das Lieferschein-Objekt mit den aktuellen Positionen und Betragen
        /// </summary>
        /// <param name="sender">Das Objekt, welches das Event auslöst.</param>
        /// <param name="e">Enthält das geänderte Dokument.</param>
        private void OnDocumentPositionChanged(object sender, DocumentChangedEventArgs e)
        {
            // Runs after the positions change. It swaps in the updated document, reloads every
            // row, and rewrites the three total boxes.
            try
            {
                ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::OnDocumentPositionChanged()::Document positions changed. The table will be updated.", ClsGlobal.COMPONENT_DELIVERY_NOTE);

                // The event's document replaces the form's current note object, so later handlers
                // work on this instance. If the document is not a DocumentDeliveryNote, the cast
                // throws and the catch handles it.
                currentDeliveryNoteObject = (DocumentDeliveryNote)e.Doc;

                // Die Positionen werden neu in die Tabelle geladen.
                SetDeliveryNoteRowsToListView(currentDeliveryNoteObject.DocumentPositions);

                // Damit auch die Summen, Steuern und Rabatt der Zeile mitgezaehlt werden muss die Grid-View manuell aktualisiert werden
                lvDeliveryNoteRows.RefreshObject(lvDeliveryNoteRows);

                ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::OnDocumentPositionChanged()::Document positions changed. The total amounts will be updated.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                // Totals are not summed here. They are read from the document object and only
                // formatted to two decimals.
                txtEndNettoPrice.Text = string.Format("{0:N2}", currentDeliveryNoteObject.TotalNettoAmount);
                txtEndTaxPrice.Text = string.Format("{0:N2}", currentDeliveryNoteObject.TotalTaxAmount);
                txtEndBruttoPrice.Text = string.Format("{0:N2}", currentDeliveryNoteObject.TotalBruttoAmount);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmDeliveryNoteDetails::OnDocumentPositionChanged()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::OnDocumentPositionChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Event von der Werkzeugleiste, um einen neusten oder ältesten Lieferschein anzuzeigen
        /// </summary>
        /// <param name="sender">Das Objekt, welches das Event auslöst.</param>
        /// <param name="e">Enthält den Nummernkreis.</param>
        private void OnDocumentNumberCycleChanged(object sender, DocumentNumberCycleChangedEventArgs e)
        {
            // Puts the number cycle from the toolbar event into the number box. The Text/Tag split
            // is the same as for a new note.
            try
            {
                // The log line below reads the box text back, so it records exactly what is shown.
                txtDeliveryNoteNr.Text = e.NumberCycle.ToString();
                txtDeliveryNoteNr.Tag = e.NumberCycle;

                ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::OnDocumentNumberCycleChanged()::Delivery note number changed by user. Following bill will be currently used: " + txtDeliveryNoteNr.Text, ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmDeliveryNoteDetails::OnDocumentNumberCycleChanged()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::OnDocumentNumberCycleChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Event von der Suche, um einen anderen Kunden zu übernehmen
        /// </summary>
        /// <param name="sender">Das Objekt, welches das Event auslöst.</param>
        /// <param name="e">Enthält den Kunden.</param>
        private void OnDocumentCustomerChanged(object sender, DocumentCustomerChangedEventArgs e)
        {
            // Looks up the customer from the event in the combobox by CustomerNr and selects it.
            // For a match it refreshes the customer info area and may load the customer's cars.
            try
            {
                // Linear search that ends at the first item with a matching CustomerNr. Each
                // item's Tag must hold a ClsCustomer, or the cast throws into the catch.
                bool IsFirmFound = false;
                int index = 0;

                while (index < cmbCustomer.Items.Count && !IsFirmFound)
                {
                    // Matching uses CustomerNr only, so two entries with the same number resolve
                    // to the first one.
                    if (((ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[index]).Tag).CustomerNr == e.Customer.CustomerNr)
                    {
                        cmbCustomer.SelectedIndex = index;

                        //Kundendaten (zusätzlicher Info-Bereich) aktualisieren
                        SetValuesToCustomerFields(e.Customer);


                        //Hole KFZ-Daten, wenn Kunde ein KFZ besitzt und der Kunde nicht bereits im Searchscreen gewählt wurde
                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ) && !customerChoosedFromSearchScreen)
                        {
                            // The car lookup runs only with the car module active and only when
                            // the customer was not chosen from the search screen. It loads all
                            // cars of this customer from the database.
                            List<Car> availableCars = new Car().GetAllCustomerCars(e.Customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                            // One car is placed straight into the car tab after clearing it. Zero
                            // cars only clears the tab. Two or more open a picker.
                            if (availableCars.Count == 1)
                            {
                                ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                                ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car(availableCars[0]);

                            }
                            else if (availableCars.Count > 1)
                            {
                                // The picker is opened with Show, not ShowDialog, so this method
                                // carries on and logs at once. The chosen car arrives later
                                // through SetSearchedCarToTabPage.
                                frmSearchCustomerCar frmCarSearch = new frmSearchCustomerCar(availableCars);
                                frmCarSearch.Owner = this;
                                frmCarSearch.ChoosedCar += SetSearchedCarToTabPage;
                                frmCarSearch.Show();
                            }
                            else
                            {
                                ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                            }
                        }

                        // The customer name passes through MaskCustomerName before it reaches the
                        // log.
                        ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::OnDocumentCustomerChanged()::Customer changed by user. Following customer will be currently used: " + MaskCustomerName(e.Customer.ToString()) , ClsGlobal.COMPONENT_DELIVERY_NOTE);

                        // Setting the flag ends the loop. The index is still incremented once
                        // more, but it is not used after that.
                        IsFirmFound = true;
                    }
                    index++;
                }

                // A customer not present in the combobox is logged as an error, and the selection
                // falls back to the first entry if there is one.
                if (!IsFirmFound)
                {
                    ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::OnDocumentCustomerChanged()::Usage error in application!!! Customer was found in the search screen but in ComboBox is the customer not available!", ClsGlobal.COMPONENT_DELIVERY_NOTE);

                    if (cmbCustomer.Items.Count > 0)
                    {
                        cmbCustomer.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmDeliveryNoteDetails::OnDocumentCustomerChanged()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::OnDocumentCustomerChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Event vom Suchfenster: Wenn eine Kombi mit dem Kunden verwendet wird -> Dann wählt Benutzer hier einen Wagen
        /// </summary>
        /// <param name="sender">Das Objekt, welches das Event auslöst.</param>
        /// <param name="e">Enthält das Kfz-Objekt</param>
        private void SetSearchedCarToTabPage(object sender, ClsObjectEventArgs e)
        {
            // Handles the car picker's choice. Only a non-null object sent with the ShowForUpdate
            // state is put into the car tab.
            try
            {
                // A null object is not acted on; it is only logged as an error.
                if (e.Object != null)
                {
                    // Only a ShowForUpdate state takes over the car; other states leave the car fields
                    // as they are.
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate) //Dann wurde der Benutzer im Suchenfenster übernommen
                    {
                        // Any exception from the cast or the tab assignment is swallowed here and
                        // never reaches the outer catch, so a bad object leaves the car tab as it
                        // was, or already cleared.
                        try
                        {
                            ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                            ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car((Car)e.Object);
                        }
                        catch { }
                    }
                }
                else
                {
                    // Only a null object is logged. Other states with a non-null object are
                    // ignored without a log entry.
                    ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetSearchedCarToTabPage()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmDeliveryNoteDetails::SetSearchedCarToTabPage()::Error: Display of searched customer in the ComboBox failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetSearchedCarToTabPage():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Event von der Suche, um einen anderen Textbaustein aufzurufen
        /// </summary>
        /// <param name="sender">Das Objekt, welches das Event auslöst.</param>
        /// <param name="e">Enthält den Textbaustein.</param>
        private void OnDocumentTextBlockChanged(object sender, DocumentTextBlockChangedEventArgs e)
        {
            // Shows the chosen text block's report name, subject, payment terms and footer, then
            // copies the block into the note.
            try
            {
                txtNameForReport.Text = e.TextBlock.ReportName;
                txtReportSubjectText.Rtf = e.TextBlock.Subject;
                txtReportPaymentTerms.Rtf = e.TextBlock.PaymentTerms;
                txtReportFooterText.Rtf = e.TextBlock.Footer;

                // Nine fields are copied one by one into the note's existing TextBlock instead of
                // replacing the reference. Anything else that holds that same TextBlock therefore
                // sees the new values.
                currentDeliveryNoteObject.TextBlock.Footer = e.TextBlock.Footer;
                currentDeliveryNoteObject.TextBlock.KindOfDocument = e.TextBlock.KindOfDocument;
                currentDeliveryNoteObject.TextBlock.Name = e.TextBlock.Name;
                currentDeliveryNoteObject.TextBlock.NameKindOfDocument = e.TextBlock.NameKindOfDocument;
                currentDeliveryNoteObject.TextBlock.PaymentTerms = e.TextBlock.PaymentTerms;
                currentDeliveryNoteObject.TextBlock.ReportName = e.TextBlock.ReportName;
                currentDeliveryNoteObject.TextBlock.StandardForThisDocument = e.TextBlock.StandardForThisDocument;
                currentDeliveryNoteObject.TextBlock.Subject = e.TextBlock.Subject;
                currentDeliveryNoteObject.TextBlock.TextBlockNr = e.TextBlock.TextBlockNr;

                ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::OnDocumentTextBlockChanged()::Text block changed by user. Following text block will be currently used: " + e.TextBlock.ToString(), ClsGlobal.COMPONENT_DELIVERY_NOTE);

            }
            catch (Exception exp)
            {
                MessageBox.Show("frmDeliveryNoteDetails::OnDocumentTextBlockChanged()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::OnDocumentTextBlockChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        #endregion

        #region Lieferscheinzeile (Objekt MyLVI)

        /// <summary>
        /// Lädt die Daten aus den Lieferschein-Positionen in die ListView-Liste
        /// </summary>
        /// <param name="deliveryNoteRows">Liste der Lieferscheinpositionen</param>
        private void SetDeliveryNoteRowsToListView(List<DocumentTableRow> deliveryNoteRows)
        {
            // Clears the list and reattaches a value getter to each column, then hands the rows to
            // the list view. The rows themselves are not changed.
            try
            {
                // Wait cursor and suspended layout are undone at the end of both the normal path
                // and the catch, so an error does not leave the form suspended.
                this.Cursor = Cursors.WaitCursor;
                this.SuspendLayout(); //Zeichnet die Form und anderen Child-Controls nicht mehr, bis ResumeLayout() aufgerufen wird

                // Listeninhalt löschen
                lvDeliveryNoteRows.Items.Clear();
                // The virtual size is set back to zero along with the items, so nothing from the
                // earlier list stays behind.
                lvDeliveryNoteRows.VirtualListSize = 0;

                // Und neu zuweisen, damit auch tatsächlich die aktuellen Werte angezeigt werden
                colBruttoAmount.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionBruttoAmount; };
                // Each getter casts the row object. Rows are DocumentTableRow, and the ClsProduct
                // casts on the same objects also work, so the product columns read product fields
                // from the row itself.
                colTaxAmount.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionTaxAmount; };
                colNettoAmount.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionNettoAmount; };
                colProductCategory.AspectGetter = delegate (object x) { return ((ClsProduct)x).ProductCategoryName; };
                // The warehouse column is empty for products without warehouse use, and
                // WarehouseManagementDetails is read only when UseWarehouse is true.
                colWarehouse.AspectGetter = delegate (object x) { return !((ClsProduct)x).UseWarehouse ? "" : ((ClsProduct)x).WarehouseManagementDetails.WarehouseName; };
                colProductName.AspectGetter = delegate (object x) { return ((ClsProduct)x).Name; };
                // ProductNr 0 or below shows as an empty cell. The cast to object lets both
                // branches of the conditional share one type.
                colProductNr.AspectGetter = delegate (object x) { return ((ClsProduct)x).ProductNr > 0 ? (object)((ClsProduct)x).ProductNr : ""; };
                colProductUnit.AspectGetter = delegate (object x) { return ((ClsProduct)x).Unit; };
                colQuantity.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionQuantity; };
                colRebatte.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionRebattePercent; };
                colSalesPrice.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionPrice; };
                colSupplierProductNr.AspectGetter = delegate (object x) { return ((ClsProduct)x).SupplierProductNr; };
                colTaxPercent.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionTaxPercent; };

                // Neu zuweisen
                lvDeliveryNoteRows.SetObjects(deliveryNoteRows);
                // Forces a repaint after the new rows are set, while layout is still suspended.
                lvDeliveryNoteRows.Update();

                //Grund: SuspendLayout() siehe oben
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmDeliveryNoteDetails::SetDeliveryNoteRowsToListView()::Error: The Load of bill rows to the table failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetDeliveryNoteRowsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Event wird ausgelöst wenn ein anderer Eintrag in der ListView ausgewählt wird
        /// </summary>
        /// <param name="sender">Das Objekt, welches das Event auslöst</param>
        /// <param name="e">Wird nicht genutzt.</param>
        private void lvDeliveryNoteRows_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Puts the selected row into the entry fields. It fills in the product data first,
            // then overwrites it with this row's own position values.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // SelectedObject is null when nothing is selected. In that case only the cursor is
                // reset and focus moves to the quantity box.
                DocumentTableRow theChoosedLvi = (DocumentTableRow)lvDeliveryNoteRows.SelectedObject;
                if (theChoosedLvi != null)
                {
                    // The row is used directly as a product, so SetValuesToProductFields fills
                    // name, unit, description and the product's default price, rebate and tax.
                    ClsProduct product = theChoosedLvi;
                    SetValuesToProductFields(product);

                    // A new ClsProduct is built from the row and kept as the current product,
                    // separate from the row held in the list.
                    currentChoosedProduct = new ClsProduct(product);
                    // The product text is written only when it differs, which avoids a needless
                    // change on the combobox.
                    if (cmbProduct.Text != theChoosedLvi.Name)
                    {
                        cmbProduct.Text = theChoosedLvi.Name;
                    }

                    txtProductDescription.Text = theChoosedLvi.ProductDescription;
                    // Quantity, price and rebate from the row replace the values
                    // SetValuesToProductFields just wrote. For example, its default quantity "1"
                    // becomes the row's quantity. Without this order the catalog values would
                    // show.
                    txtQuantity.Text = theChoosedLvi.PositionQuantity.ToString();

                    // The purchase price box is refreshed only when configuration allows it to be
                    // shown. Otherwise it keeps its previous text.
                    if (ClsGlobal.cConfig.ShowPurchasePriceInDocumentScreens) { txtPurchasePrice.Text = string.Format("{0:N2}", Convert.ToDecimal(theChoosedLvi.PurchasePrice)); }
                    txtPrice.Text = string.Format("{0:N2}", Convert.ToDecimal(theChoosedLvi.PositionPrice));
                    txtRebatte.Text = theChoosedLvi.PositionRebattePercent.ToString();

                    // A position tax of exactly 0 while tax calculation is on shows the product's
                    // tax instead. With position 0, product 19 and tax on, the box shows 19. With
                    // tax off it shows 0.
                    if (theChoosedLvi.PositionTaxPercent == 0.00 && currentDeliveryNoteObject.CalculateTaxActiv)
                    {
                        txtTaxPercent.Text = theChoosedLvi.TaxPercent.ToString();
                    }
                    else
                    {
                        txtTaxPercent.Text = theChoosedLvi.PositionTaxPercent.ToString();
                    }
                }

                this.Cursor = Cursors.Default;
                txtQuantity.Focus();
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmDeliveryNotesDetails::lvDeliveryNoteRows_SelectedIndexChanged()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNotesDetails::lvDeliveryNoteRows_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }
        #endregion

        #region Produkte

        /// <summary>
        /// Öffnet das Suchen-Fenster zum Suchen eines Produkts
        /// </summary>
        /// <param name="sender">Das Objekt, welches das Event auslöst</param>
        /// <param name="e">Wird nicht genutzt</param>
        private void cmdSearchProduct_Click(object sender, EventArgs e)
        {
            // Opens the product search as a modal dialog. The button is disabled while the dialog
            // is open and enabled again afterwards.
            try
            {
                cmdSearchProduct.Enabled = false;

                frmSearchProduct frmSearch = new frmSearchProduct();
                frmSearch.Owner = this;
                // The choice comes back through SetSearchedProductToComboBox, which runs while the
                // dialog is still open.
                frmSearch.ChoosedProduct += SetSearchedProductToComboBox;
                // ShowDialog blocks until the search window closes, so the lines below run only
                // afterwards.
                frmSearch.ShowDialog();
                frmSearch.WindowState = FormWindowState.Normal;

                cmdSearchProduct.Enabled = true;
                txtQuantity.Focus();
                txtQuantity.SelectAll();
            }
            catch (Exception exp)
            {
                // Errors are only logged here, with no message box for the user.
                ClsLog.Instance.LOG_ERR("frmDeliveryNotesDetails::cmdSearchProduct_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Sucht ein angelegtes Produkt und legt es ins ComboBox (Suchen-Fenster)
        /// </summary>
        /// <param name="sender">Das Objekt, welches das Event auslöst</param>
        /// <param name="e">Enthält das Produkt-Objekt</param>
        private void SetSearchedProductToComboBox(object sender, ClsObjectEventArgs e)
        {
            // Takes a product chosen in the search window. With the car module it may adjust the
            // price and description from the current car's service contract, then fills the entry
            // fields.
            try
            {
                // A null object is only logged. A non-null object is used only when the state is
                // ShowForUpdate.
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate) //Dann wurde das Produkt im Suchenfenster übernommen
                    {
                        // Everything inside this block, including the contract lookups, is covered
                        // by the empty catch further down. On any failure the entry fields are
                        // simply left unchanged.
                        try
                        {
                            // The object from the event is cast and changed in place. Its price
                            // and description are set before a copy is stored.
                            ClsProduct choosedProduct = (ClsProduct)e.Object;

                            // Ggf. Produktpreis für Großer/Kleiner Dienst im Kfz-Service Vertrag aktualisieren
                            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ) && ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract != null)
                            {
                                // For the product linked as the small service, the sales price
                                // becomes the contract's small-service cost.
                                if (choosedProduct.ProductNr == ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.LinkedProductNrSmallService)
                                {
                                    choosedProduct.SalesPrice = ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceKleinKosten;
                                    List<CarServiceContractProductListItem> smallServiceProducts = ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceProductItems;
                                    string smallServiceProductNames = "";
                                    // Each contract item flagged SmallService adds "quantity x
                                    // name, ". Items 2×Oil and 1×Filter give "2 x Oil, 1 x Filter,
                                    // ".
                                    foreach (CarServiceContractProductListItem prod in smallServiceProducts)
                                    {
                                        if (prod.SmallService)
                                        {
                                            smallServiceProductNames += prod.Quantity + " x " + prod.Product.Name + ", ";
                                        }
                                    }
                                    // Cuts the trailing ", ", so the example becomes "2 x Oil, 1 x
                                    // Filter". An empty list skips the Substring, since the length
                                    // is under 2.
                                    if (smallServiceProductNames.Length >= 2)
                                    {
                                        smallServiceProductNames = smallServiceProductNames.Substring(0, smallServiceProductNames.Length - 2);
                                    }
                                    // The list is joined straight onto the existing description,
                                    // with no separator in between.
                                    choosedProduct.ProductDescription = choosedProduct.ProductDescription + smallServiceProductNames;
                                }
                                else if (choosedProduct.ProductNr == ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.LinkedProductNrBigService)
                                {
                                    // For the product linked as the big service, the sales price
                                    // becomes the contract's big-service cost. The appended list
                                    // is then built the same way as in the branch above.
                                    choosedProduct.SalesPrice = ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceGrossKosten;
                                    List<CarServiceContractProductListItem> smallServiceProducts = ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceProductItems;
                                    string smallServiceProductNames = "";
                                    foreach (CarServiceContractProductListItem prod in smallServiceProducts)
                                    {
                                        if (prod.SmallService)
                                        {
                                            smallServiceProductNames += prod.Quantity + " x " + prod.Product.Name + ", ";
                                        }
                                    }
                                    // Same trailing ", " trim as above. An empty string is left as
                                    // it is.
                                    if (smallServiceProductNames.Length >= 2)
                                    {
                                        smallServiceProductNames = smallServiceProductNames.Substring(0, smallServiceProductNames.Length - 2);
                                    }
                                    choosedProduct.ProductDescription = choosedProduct.ProductDescription + smallServiceProductNames;
                                }
                            }

                            // Fields are filled from the possibly changed product, then a copy is
                            // kept as the current product for later use.
                            SetValuesToProductFields(choosedProduct);
                            currentChoosedProduct = new ClsProduct(choosedProduct);
                            txtQuantity.SelectAll();
                            txtQuantity.Focus();
                        }
                        catch { }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetSearchedProductToComboBox()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmDeliveryNoteDetails::SetSearchedProductToComboBox()::Error: Display of searched product to the ComboBox failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetSearchedProductToComboBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Legt ein Produkt in die Eingabefelder
        /// </summary>
        /// <param name="product">Das Produkt, welches in die Eingabefelder gelegt werden soll</param>
        private void SetValuesToProductFields(ClsProduct product)
        {
            // Puts a product into the entry fields: product and unit comboboxes, description,
            // quantity 1, prices, rebate by the form's rebate mode, tax, and tooltips.
            try
            {
                // Only products with a number above zero are looked up in the combobox. Others are
                // shown as free text by name.
                if (product.ProductNr > 0)
                {
                    bool IsFirmFound = false;
                    int index = 0;

                    while (index < cmbProduct.Items.Count && !IsFirmFound)
                    {
                        // Matching is by ProductNr and stops at the first match. Every item's Tag
                        // must hold a ClsProduct.
                        if (((ClsProduct)((ClsComboBoxItem)cmbProduct.Items[index]).Tag).ProductNr == product.ProductNr)
                        {
                            cmbProduct.SelectedIndex = index;
                            IsFirmFound = true;
                        }
                        index++;
                    }

                    // A numbered product that is not in the list is still shown by name, and the
                    // miss is logged.
                    if (!IsFirmFound)
                    {
                        cmbProduct.Text = product.Name;
                        ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetValuesToProductFields()::selected product not found in the combobox or the product is deleted!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                    }
                }
                else
                {
                    cmbProduct.Text = product.Name;
                }

                // The unit search compares each item's UnitName with the product's unit.
                bool foundUnit = false;
                int i = 0;

                //Tag hat den Wert ClsComboBoxItem.Tag -> Laufvariable i damit das Item im ComboBox gefunden wird
                while (i < cmbUnits.Items.Count && !foundUnit)
                {
                    if (((ClsProductUnit)((ClsComboBoxItem)cmbUnits.Items[i]).Tag).UnitName == product.Unit)
                    {
                        // On a match, the entry is selected by its exact display text.
                        cmbUnits.SelectedIndex = cmbUnits.FindStringExact(product.Unit);
                        foundUnit = true;
                    }
                    i++;
                }

                // A unit not in the list is written as free text into the combobox.
                if (!foundUnit)
                {
                    cmbUnits.Text = product.Unit;
                }

                txtProductDescription.Text = product.ProductDescription;
                // A freshly filled product always starts with quantity 1. The list selection
                // handler overwrites this with the row's quantity.
                txtQuantity.Text = "1";
                if (ClsGlobal.cConfig.ShowPurchasePriceInDocumentScreens) { txtPurchasePrice.Text = string.Format("{0:N2}", Convert.ToDecimal(product.PurchasePrice)); }  // Einkaufspreis
                txtPrice.Text = string.Format("{0:N2}", Convert.ToDecimal(product.SalesPrice));

                // Rebate rule: only product rebate on uses the product's rebate, and only customer
                // rebate on asks the database for the selected customer's rebate. Both on or both
                // off gives "0".
                if (_useProductRebatte && !_useCustomerRebatte)
                {
                    txtRebatte.Text = product.Rebatte.ToString();
                }
                else if (!_useProductRebatte && _useCustomerRebatte)
                {
                    // Any failure here, such as no customer selected (SelectedIndex -1) or a
                    // failed database call, sets the rebate to "0" instead of stopping the method.
                    try
                    {
                        ClsCustomer currChoosedCustomer = (ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag;
                        txtRebatte.Text = currChoosedCustomer.GetRabatt(currChoosedCustomer.CustomerNr, ClsGlobal.cConfig.ConnectionString).ToString();
                    }
                    catch
                    {
                        txtRebatte.Text = "0";
                    }
                }
                else
                {
                    txtRebatte.Text = "0";
                }

                // Tax is taken from the product. The list selection handler may replace it
                // afterwards with the position's tax.
                txtTaxPercent.Text = product.TaxPercent.ToString();

                SetToolTippToProductFields(product, true);
                txtQuantity.ScrollToCaret();
            }
            catch (Exception exp)
            {
                // Errors are only logged. Fields written before the failure keep their new values.
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetValuesToProductFields():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        #endregion
    }
}

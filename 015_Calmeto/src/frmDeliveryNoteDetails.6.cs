/*
 * Prints, validates and saves the delivery note held in currentDeliveryNoteObject, resets the
 * product entry fields, and reacts to the tax-calculation checkbox. Save runs CheckData first. It
 * then either updates a stored note after a brutto/netto consistency check and a confirmation, or
 * inserts a new one. Afterwards it refreshes the status label and icon, may create a PDF, may
 * offer PrintDeliveryNote, and raises change events. Every method works on the same note object
 * and the form's controls. Exceptions are caught, shown or logged, and not rethrown, so callers
 * such as Save keep running after a failed print.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmDeliveryNoteDetails : AlgoForm
    {
        #region private methods

        /// <summary>
        /// Prints delivery note.
        /// </summary>
        private void PrintDeliveryNote()
        {
            // Two guards run in order: the configured printer availability, then whether the note
            // already exists in the database under its UniqueNr. Only when both pass is the report
            // created and the copy flag stored.
            try
            {
                // Check if a printer is available
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    // Check of delivery note nr exist in database
                    if (currentDeliveryNoteObject.DbExist(currentDeliveryNoteObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                    {
                        // CreateReport is called with preview false. The copy flag is written only
                        // after CreateReport returns, so an exception while printing leaves the
                        // flag unset and lands in the catch below.
                        Boolean preview = false;
                        // Create a report
                        this.CreateReport(preview);
                        // Set flag -  delivery note is printed
                        currentDeliveryNoteObject.SetDeliveryNoteCopyFlag(ClsGlobal.cConfig.ConnectionString);
                    }
                    else
                    {
                        // A note that is not yet stored cannot be printed, so nothing is printed
                        // and no flag is set.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgPrintReportNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msg_printer_not_available"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exp)
            {
                // The user sees only exp.Message. The full text from ExpToString goes to the log,
                // and the exception is not passed on to the caller.
                MessageBox.Show("frmDeliveryNoteDetails::PrintDeliveryNote()::Error: See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::PrintDeliveryNote():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Clears product fields.
        /// </summary>
        private void ClearProductPositionFields()
        {
            // Puts the position entry controls back to their defaults after a position is handled,
            // and drops the selected product.
            try
            {
                // Setting SelectedIndex to 0 on an empty ComboBox throws
                // ArgumentOutOfRangeException, so the first item is selected only when the list
                // has items.
                if (cmbProduct.Items.Count > 0)
                {
                    cmbProduct.SelectedIndex = 0;
                }
                if (cmbUnits.Items.Count > 0)
                {
                    cmbUnits.SelectedIndex = 0;
                }
                txtQuantity.Text = "0";
                // The argument is the string "0", not a number, so the N2 format is not applied
                // and the text becomes plain "0".
                txtPurchasePrice.Text = string.Format("{0:N2}", "0");
                txtPrice.Text = string.Format("{0:N2}", "0");
                txtRebatte.Text = "0";
                // The tax field defaults to the configured normal rate, turned into text with the
                // current culture's ToString.
                txtTaxPercent.Text = ClsGlobal.cConfig.TaxNormal.ToString();
                // With no chosen product left, later price logic cannot reuse the previous
                // product's data.
                currentChoosedProduct = null;
            }
            catch (Exception exp)
            {
                // Unlike the other methods, failures here are only logged and no message box is
                // shown.
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::ClearProductPositionFields():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Checks delivery note data.
        /// </summary>
        /// <returns>True if check of data passed.</returns>
        private Boolean CheckData()
        {
            // Starts false and is set true only in the innermost branch, so any failed check or
            // caught exception makes the method return false.
            Boolean check = false;

            // The checks run in a fixed order: a number cycle StartNr above 0, the note not
            // canceled, customer data verified, no bill created, and at least one position. The
            // first failure shows a localized warning and logs it, and the remaining checks are
            // skipped.
            try
            {
                // NumberCycle-ID is init?
                if (currentDeliveryNoteObject.NumberCycle.StartNr > 0)
                {
                    // Is delivery note not canceled?
                    if (!currentDeliveryNoteObject.IsCanceled)
                    {
                        // Verify customer data
                        ClsCustomer cCustomer = (ClsCustomer)currentDeliveryNoteObject.Receiver;
                        // Verify fills this through ref. On failure it is shown as the warning
                        // text as it stands, without a language lookup.
                        String msg = "";
                        // The receiver is cast to ClsCustomer. Any other receiver type throws
                        // InvalidCastException, which the catch turns into a false result.
                        if (cCustomer.Verify(ref msg))
                        {
                            // It is possible to change delivery note only, if no bill is already created
                            if (!currentDeliveryNoteObject.IsBillCreated)
                            {
                                // Check delivery note positions
                                if (currentDeliveryNoteObject.DocumentPositions.Count > 0)
                                {
                                    // Only reached when every earlier condition held.
                                    check = true;
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgPositionsNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CheckData()::No positions available!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                }
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgBillIsAlreadyCreated"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CheckData()::The bill is already createdfor this delivery note. Changing is not allowed!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                            }
                        }
                        else
                        {
                            // The customer's own verification message is shown, and the same text
                            // is appended to the log entry.
                            MessageBox.Show(msg, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CheckData()::Customer data not complete!::Error message: " + msg, ClsGlobal.COMPONENT_DELIVERY_NOTE);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgDeliveryNoteIsCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CheckData()::Delivery note is canceled. Changes not allowed!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgDeliveryNoteNrNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The rejected StartNr is logged, for example 0 when the number cycle was
                    // never initialised.
                    ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CheckData()::Delivery note number is not valid. DeliveryNote-Nr: " + currentDeliveryNoteObject.NumberCycle.StartNr.ToString(), ClsGlobal.COMPONENT_DELIVERY_NOTE);
                }
            }
            catch (Exception exp)
            {
                // An exception leaves check at false, so Save treats it like failed validation.
                MessageBox.Show("frmDeliveryNoteDetails::CheckData()::Error: See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CheckData():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }

            return check;
        }

        /// <summary>
        /// Saves delivery note data.
        /// </summary>
        private void Save()
        {
            // Save goes through renumbering, validation, customer lookup and syncing of the tax
            // flag. It then branches into updating an existing note or inserting a new one. Each
            // outcome is reported to the user and logged.
            try
            {
                // Renumbering applies only to notes not yet stored. It happens before CheckData,
                // so the new number is kept on the object even if validation then fails.
                if (!currentDeliveryNoteObject.ExistingDocument)
                {
                    // Here existence is tested by StartNr as text, not by UniqueNr as in
                    // PrintDeliveryNote.
                    if (currentDeliveryNoteObject.DbExist(currentDeliveryNoteObject.NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                    {
                        ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::Save()::DeliveryNote-Nr (" + currentDeliveryNoteObject.NumberCycle.ToString() + ") exist already. New one will be generated!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                        // The clash is resolved by taking the next primary key number from the
                        // database. For example, a StartNr already present in the table is
                        // replaced by that next number, and the replacement is logged.
                        currentDeliveryNoteObject.NumberCycle.StartNr = currentDeliveryNoteObject.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                        ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::Save()::New generated DeliveryNote-Nr: " + currentDeliveryNoteObject.NumberCycle.ToString(), ClsGlobal.COMPONENT_DELIVERY_NOTE);
                    }
                }
                ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::Save()::Delivery note (" + currentDeliveryNoteObject.NumberCycle.ToString() + ") will be saved...", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                // CheckData has already shown its own message on failure, so nothing more happens
                // here when it returns false.
                if (CheckData())
                {
                    // The cast yields the same customer object that Receiver holds, so the
                    // CustomerNr assignment below is visible through cCust too.
                    ClsCustomer cCust = (ClsCustomer)currentDeliveryNoteObject.Receiver;

                    // A customer not found by number, name, first name and last name gets
                    // CustomerNr -1. In the new-note branch this stops car data from being saved,
                    // because that step needs a CustomerNr above 0.
                    if (!cCust.Exist(cCust.CustomerNr, cCust.CustomerName, cCust.FirstName, cCust.LastName, ClsGlobal.cConfig.ConnectionString))
                    {
                        ((ClsCustomer)currentDeliveryNoteObject.Receiver).CustomerNr = -1;
                    }

                    // Set choosed option of calculate tax.
                    currentDeliveryNoteObject.CalculateTaxActiv = chkCalculateTax.Checked;

                    // Is existing delivery note, only update!
                    if (currentDeliveryNoteObject.ExistingDocument)
                    {
                        // Before updating, the checkbox state (already copied into
                        // CalculateTaxActiv) must match how the stored totals were calculated.
                        ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::Save()::Update of existing delivery note will be processed...", ClsGlobal.COMPONENT_DELIVERY_NOTE);

                        // Set true when the checkbox contradicts the stored totals. In that case
                        // the update is skipped after the warning.
                        bool CheckCalculateTax = false;
                        // The deliverynote exist as brutto -  was the option calculate tax not checked?
                        if (!currentDeliveryNoteObject.CalculateTaxActiv && currentDeliveryNoteObject.TotalBruttoAmount > 0 && currentDeliveryNoteObject.TotalNettoAmount > 0 && currentDeliveryNoteObject.TotalBruttoAmount > currentDeliveryNoteObject.TotalNettoAmount)
                        {
                            // Brutto above netto means tax was included. Example: brutto 120 and
                            // netto 100 with the box unchecked is rejected. Totals of 0 skip both
                            // checks.
                            CheckCalculateTax = true;
                            ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::Save()::Changing of existing brutto delivery note to netto is not allowed. Changing of CheckBox 'mwstVerrechnen' is not allowed! - Deliverynote-Nr: " + currentDeliveryNoteObject.NumberCycle.ToString(), ClsGlobal.COMPONENT_DELIVERY_NOTE);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgChangeBruttoToNettoNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // deliverynote exist as netto - was option calculate tax checked?
                        else if (currentDeliveryNoteObject.CalculateTaxActiv && currentDeliveryNoteObject.TotalBruttoAmount > 0 && currentDeliveryNoteObject.TotalNettoAmount > 0 && currentDeliveryNoteObject.TotalBruttoAmount == currentDeliveryNoteObject.TotalNettoAmount)
                        {
                            // Equal totals mean no tax was added. Example: brutto 100 and netto
                            // 100 with the box checked is rejected.
                            CheckCalculateTax = true;
                            ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::Save()::Changing of existing netto delivery note to brutto is not allowed. Changing of CheckBox 'mwstVerrechnen' is not allowed! - DeliveryNote-Nr: " + currentDeliveryNoteObject.NumberCycle.ToString(), ClsGlobal.COMPONENT_DELIVERY_NOTE);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliverynoteDetails_msgChangeNettoToBruttoNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        if (!CheckCalculateTax)
                        {
                            // An update is only attempted while no bill exists for the note.
                            if (!currentDeliveryNoteObject.IsBillCreated)
                            {
                                // Answering No ends Save without a message and without touching
                                // the database.
                                if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgQuestionChangeDeliveryNote"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // CarData
                                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                                    {
                                        // The car data control is looked up by the names tpCarData
                                        // and cntCarData. If either name does not match, the
                                        // string indexer yields null and the member access throws,
                                        // which the outer catch reports.
                                        currentDeliveryNoteObject.CarData = ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar;
                                    }
                                    else
                                    {
                                        // With the car module off, CarData is cleared so the
                                        // object does not carry car data into the update.
                                        currentDeliveryNoteObject.CarData = null;
                                    }

                                    // Update the delivery note object.
                                    if (currentDeliveryNoteObject.DbUpdate(ClsGlobal.cConfig.ConnectionString))
                                    {
                                        // CarData
                                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                                        {
                                            ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).SaveChangedCarData(cCust.CustomerNr);
                                        }

                                        // Is delivery note canceled?
                                        if (currentDeliveryNoteObject.IsCanceled)
                                        {
                                            // The status chain is exclusive: canceled wins, then
                                            // bill created, else open. Each state sets both the
                                            // label text and the icon.
                                            this.lblDeliveryNoteState.Text = ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgStateDeliveryNoteCanceled");
                                            this.pictureBoxBillStatus.Image = Calmeto.Properties.Resources.icoBillCanceled;
                                        }
                                        else if (currentDeliveryNoteObject.IsBillCreated)
                                        {
                                            this.lblDeliveryNoteState.Text = ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgStateBillCreated");
                                            this.pictureBoxBillStatus.Image = Calmeto.Properties.Resources.icoBillPaid;
                                        }
                                        else
                                        {
                                            this.lblDeliveryNoteState.Text = ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgStateBillNotCreated");
                                            this.pictureBoxBillStatus.Image = Calmeto.Properties.Resources.icoBillOpen;
                                        }

                                        // Create PDF document
                                        if (ClsGlobal.cConfig.CreatePdfAfterBillSaving)
                                        {
                                            // The PDF is produced with preview false, only when
                                            // the configuration asks for it after saving.
                                            Boolean preview = false;
                                            // Create a pdf document
                                            this.CreatePdfReport(preview, true);
                                            ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::Save()::PDF document automatically created...", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                        }

                                        ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::Save()::Existing delivery note with number: " + currentDeliveryNoteObject.NumberCycle.ToString() + " successfully changed.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                        // The success message comes before the change event is
                                        // raised below.
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgSuccessfullyChanged"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        // The event arguments carry state Updated, a short text
                                        // and the note object itself.
                                        ClsObjectEventArgs args = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Existing delivery note changed", this.currentDeliveryNoteObject);
                                        // Listeners are told about the change only on success,
                                        // with state Updated and the note object attached.
                                        FireDeliveryNoteChangedEvent(this, args);
                                    }
                                    else
                                    {
                                        // When DbUpdate returns false, the status display is not
                                        // refreshed and no event is raised.
                                        ClsLog.Instance.LOG_1("frmDeliverynoteDetails::Save()::Changing of existing delivery note with the number: " + this.currentDeliveryNoteObject.NumberCycle.ToString() + " failed!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgChangeDeliveryNoteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }
                            else
                            {
                                // Reached when the note already has a bill. The stored note is
                                // left as it is.
                                ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::Save()::The bill is already created for this delivery note. Changing is not allowed!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgBillIsAlreadyCreated"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                    // New delivery note will be created.
                    else
                    {
                        // Insert path for a note that has not been stored yet.
                        ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::Save()::Save new delivery note will be processed...", ClsGlobal.COMPONENT_DELIVERY_NOTE);

                        // Delivery note exist already?
                        if (!currentDeliveryNoteObject.DbExist(currentDeliveryNoteObject.NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                        {
                            // The existence check is repeated here, after the renumbering step,
                            // and the user must confirm before anything is written.
                            if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgSaveQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // CarData
                                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                                {
                                    // Car data is picked up the same way as in the update branch,
                                    // by control names.
                                    currentDeliveryNoteObject.CarData = ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar;
                                }
                                else
                                {
                                    currentDeliveryNoteObject.CarData = null;
                                }

                                // Save the delivery note object.
                                if (currentDeliveryNoteObject.DbSave(ClsGlobal.cConfig.ConnectionString))
                                {
                                    ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::Save()::New delivery note with the number: " + currentDeliveryNoteObject.NumberCycle.ToString() + " successfully saved.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                    // Marking the document as existing sends any later Save on
                                    // this form down the update branch instead of inserting the
                                    // note again.
                                    currentDeliveryNoteObject.ExistingDocument = true;

                                    // CarData
                                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ) && cCust.CustomerNr > 0)
                                    {
                                        ((TabCarData)tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).SaveChangedCarData(cCust.CustomerNr);
                                    }

                                    // Is delivery note canceled?
                                    if (currentDeliveryNoteObject.IsCanceled)
                                    {
                                        this.lblDeliveryNoteState.Text = ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgStateDeliveryNoteCanceled");
                                        this.pictureBoxBillStatus.Image = Calmeto.Properties.Resources.icoBillCanceled;
                                    }

                                    if (currentDeliveryNoteObject.IsBillCreated)
                                    {
                                        this.lblDeliveryNoteState.Text = ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgStateBillCreated");
                                        this.pictureBoxBillStatus.Image = Calmeto.Properties.Resources.icoBillPaid;
                                    }
                                    else
                                    {
                                        // Newly saved notes normally have no bill yet, so this
                                        // open state is the usual display after an insert.
                                        this.lblDeliveryNoteState.Text = ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgStateBillNotCreated");
                                        this.pictureBoxBillStatus.Image = Calmeto.Properties.Resources.icoBillOpen;
                                    }

                                    // Create PDF document
                                    if (ClsGlobal.cConfig.CreatePdfAfterBillSaving)
                                    {
                                        // The PDF step matches the update branch, with preview
                                        // false.
                                        Boolean preview = false;
                                        // Create a pdf document
                                        this.CreatePdfReport(preview, true);
                                        ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::Save()::PDF document automatically created...", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                    }

                                    // The success text is built first, and a print question or a
                                    // printer warning is appended after two line breaks, so the
                                    // user sees one combined dialog.
                                    string msg = ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgNewDeliveryNoteSuccessfullySaved");

                                    // Printer available?
                                    if (ClsGlobal.cConfig.IsPrinterAvailable)
                                    {
                                        msg += System.Environment.NewLine + System.Environment.NewLine;
                                        msg += ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgPrintQuestion");

                                        // Yes prints through PrintDeliveryNote, which checks the
                                        // printer and the stored UniqueNr again.
                                        if (MessageBox.Show(msg, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            // PrintDeliveryNote catches its own errors, so a
                                            // failed print does not stop the events below from
                                            // being raised.
                                            PrintDeliveryNote();
                                        }
                                    }
                                    else
                                    {
                                        // Without a printer, the dialog only informs and offers
                                        // OK.
                                        msg += System.Environment.NewLine + System.Environment.NewLine;
                                        msg += ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgPrinterNotAvailable");
                                        MessageBox.Show(msg, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }

                                    // A new note raises Added to its listeners and also the
                                    // event for notes created from another document.
                                    ClsObjectEventArgs args = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Added, "New delivery note saved", this.currentDeliveryNoteObject);
                                    // Both events are raised after the print dialog closes, so
                                    // listeners refresh only once the user has answered.
                                    FireDeliveryNoteChangedEvent(this, args);
                                    // The module event carries state DataChanged.
                                    FireDeliveryNoteCreatedFromOtherDocumentEvent(this, new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.DataChanged, "New delivery note on the base of offer is created"));
                                }
                                else
                                {
                                    // ExistingDocument stays false after a failed DbSave, so a
                                    // repeated Save tries the insert again.
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgSaveNewDeliveryNoteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::Save()::Save of delivery note is failed!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                }
                            }
                        }
                        else
                        {
                            // A number that already exists blocks the insert. Nothing is written,
                            // and the number is logged.
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgSaveFailedDeliveryNoteNrExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::Save()::Error: Delivery note number " + currentDeliveryNoteObject.NumberCycle.StartNr.ToString() + " exist in the database.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception inside Save ends it here with a message and a log entry. Steps
                // already done, such as a database write, are not undone by this handler.
                MessageBox.Show("frmDeliveryNoteDetails::Save()::Error: Save of delivery note is failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::Save():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Check product data.
        /// </summary>
        /// <returns>True if data ok.</returns>
        private Boolean CheckProductData()
        {
            // Starts false and becomes true only when every field check passes, or stays false if
            // an exception is caught.
            Boolean check = false;

            // Fields are checked in order: product text, price, quantity numeric, quantity above
            // 0, unit text, tax and rebate. The first failure shows a message, logs it and moves
            // focus to the offending control.
            try
            {
                // A new ClsUtil instance is created on every call, only for its IsNumeric checks.
                ClsUtil cUtil = new ClsUtil();

                // The combo's text is tested rather than SelectedIndex, so any non-blank text
                // passes whether or not it matches a list item.
                if (cmbProduct.Text.Trim().Length > 0)
                {
                    // Price, tax and rebate get only the IsNumeric test, with no range check in
                    // this method.
                    if (cUtil.IsNumeric(txtPrice.Text))
                    {
                        if (cUtil.IsNumeric(txtQuantity.Text))
                        {
                            if (Convert.ToDouble(txtQuantity.Text) > 0)
                            {
                                // Like the product, the unit passes on any non-blank combo text.
                                if (cmbUnits.Text.Trim().Length > 0)
                                {
                                    if (cUtil.IsNumeric(txtTaxPercent.Text))
                                    {
                                        if (cUtil.IsNumeric(txtRebatte.Text))
                                        {
                                            // Reached only when all seven conditions held.
                                            check = true;
                                        }
                                        else
                                        {
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgProductRebatteNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CheckProductData()::Product rebatte is not valid (not numeric)!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                            // Focus moves to the failing field so the user can
                                            // correct it at once.
                                            txtRebatte.Focus();
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgProductTaxNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CheckProductData()::Product tax is not entered!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                        txtTaxPercent.Focus();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgProductUnitNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CheckProductData()::Product unit is not entered!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                    cmbUnits.Focus();
                                }
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgProductQuantityNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CheckProductData()::Product quantity is not valid. The value of quantity must be greater then 0!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                                txtQuantity.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgNoProductQuantityNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CheckProductData()::Product quantity is not entered!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                            txtQuantity.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgNoProductPriceNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CheckProductData()::Product price is not entered!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                        txtPrice.Focus();
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgNoProductChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CheckProductData()::Product not choosed!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                    cmbProduct.Focus();
                }
            }
            catch (Exception exp)
            {
                // Parse or control errors are reported and the method returns false.
                MessageBox.Show("frmDeliveryNoteDetails::CheckProductData()::Error: Check of product fields is failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CheckProductData():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }

            // Callers get true only when every check in the chain passed.
            return check;
        }

        #endregion private methods

        #region private methods -> EventHandling

        /// <summary>
        /// Click of chkCalculateTax.
        /// </summary>
        /// <param name="sender">Object that fires the event.</param>
        /// <param name="e">The EventArgs that contains the event data.</param>
        private void chkCalculateTax_Click(object sender, EventArgs e)
        {
            // Casting sender to CheckBox throws InvalidCastException if the handler is attached to
            // another control type.
            CheckBox tmpCheck = (CheckBox)sender;

            // Each branch either refuses the change while positions exist or flips the box, then
            // copies the result into CalculateTaxActiv. Example: with three rows in
            // lvDeliveryNoteRows the box keeps its state, a message is shown and the note's flag
            // is not changed.
            if (tmpCheck.Checked)
            {
                // Options not allowed if ListView contains any positions.
                if (lvDeliveryNoteRows.Items.Count > 0)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgChangeOptionCalculateTaxNotAllowed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The box is held checked because existing positions were calculated under the
                    // current tax setting.
                    tmpCheck.Checked = true;
                }
                else
                {
                    // Copy the current value
                    tmpCheck.Checked = false;
                    // The box was just set to false, so false is stored on the note object.
                    currentDeliveryNoteObject.CalculateTaxActiv = chkCalculateTax.Checked;
                }
            }
            else
            {
                // Options not allowed if ListView contains any positions.
                if (lvDeliveryNoteRows.Items.Count > 0)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgChangeOptionCalculateTaxNotAllowed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The box is held unchecked for the same reason, because positions already
                    // exist.
                    tmpCheck.Checked = false;
                }
                else
                {
                    // Copy the current value
                    tmpCheck.Checked = true;
                    // The box was just set to true, so true is stored on the note object.
                    currentDeliveryNoteObject.CalculateTaxActiv = chkCalculateTax.Checked;
                }
            }

            // The temporary position price is recalculated in every case, including when the
            // change was refused.
            CalculateTmpPositionPrice();
        }

        #endregion private methods -> EventHandling
    }
}

/*
 * Holds the save, validation, tax-option, closing and report logic of the credit note details
 * form, all working on the shared currentCreditNoteObject. Save first makes sure a new note has a
 * free number, then runs CheckData and splits into an update path for notes that already exist and
 * an insert path for new ones. The insert path may also write a journal entry in its own database
 * transaction and then updates the status label and icon. CreateReport and CreatePdfReport both
 * need a customer name, at least one position and the standard credit note report file, and fill
 * the report handler through SetReportData before it renders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using JetOleDb;
using System.Windows.Forms;
using System.IO;
using BrightIdeasSoftware;
using combit.ListLabel23;
using Calmeto.Common;

namespace Calmeto
{
    public partial class frmCreditNoteDetails : AlgoForm
    {
        /// <summary>
        /// Saves the current credit note after asking the user, either as an update of a stored
        /// note or as a new insert, and raises the changed event so listeners can react; every
        /// failure is logged and shown in a message box, and no return value reports the outcome.
        /// </summary>
        private void Save()
        {
            try
            {
                // Only a new note can collide with a stored number. If its StartNr is already in
                // the database, the next free primary key number replaces it, so a note opened as
                // 1005 while 1005 already exists may be saved under a new number.
                if (!currentCreditNoteObject.ExistingDocument)
                { 
                    if (currentCreditNoteObject.DbExist(currentCreditNoteObject.NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                    {
                        ClsLog.Instance.LOG_1("frmCreditNoteDetails::Save()::CreditNote-Nr (" + currentCreditNoteObject.NumberCycle.ToString() + ") exist already. New one will be generated!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                        currentCreditNoteObject.NumberCycle.StartNr = currentCreditNoteObject.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                        ClsLog.Instance.LOG_1("frmCreditNoteDetails::Save()::New generated CreditNote-Nr: " + currentCreditNoteObject.NumberCycle.ToString(), ClsGlobal.COMPONENT_CREDIT_NOTE);
                    }
                }

                // Nothing is written unless CheckData passes; when it fails, Save ends after this
                // log line without any further dialog from this method.
                ClsLog.Instance.LOG_1("frmCreditNoteDetails::Save()::CreditNote (" + currentCreditNoteObject.NumberCycle.ToString() + ") will be saved...", ClsGlobal.COMPONENT_CREDIT_NOTE);
                if (CheckData())
                {
                    // Wenn der Kunde nicht existiert, dann muss die Kundennummer auf -1 gesetzt werden.
                    ClsCustomer cCustomer = (ClsCustomer)currentCreditNoteObject.Receiver;
                    // A receiver that cannot be matched by number and names gets CustomerNr -1
                    // before saving, so the note does not point at a customer record that does not
                    // exist.
                    if (!cCustomer.Exist(cCustomer.CustomerNr, cCustomer.CustomerName, cCustomer.FirstName, cCustomer.LastName, ClsGlobal.cConfig.ConnectionString))
                        ((ClsCustomer)currentCreditNoteObject.Receiver).CustomerNr = -1;

                    // The tax option is read from the checkbox here, before the netto/brutto
                    // guards below, so those guards compare the current checkbox state with the
                    // stored totals.
                    currentCreditNoteObject.CalculateTaxActiv = chkCalculateTax.Checked;

                    // An existing note is saved through DbUpdate and a new one through DbSave; the
                    // ExistingDocument flag decides which path runs.
                    if (currentCreditNoteObject.ExistingDocument)
                    {
                        // A saved note may not switch between netto and brutto. With tax now
                        // unchecked but stored totals of brutto 120 and netto 100, brutto is
                        // greater than netto, so the note was stored with tax and the update is
                        // refused with this message.
                        ClsLog.Instance.LOG_1("frmCreditNoteDetails::Save()::Update existing credit note will be processed...", ClsGlobal.COMPONENT_CREDIT_NOTE);
                        // Netto-/ Brutto-Check   
                        if (!currentCreditNoteObject.CalculateTaxActiv && currentCreditNoteObject.TotalBruttoAmount > 0 && currentCreditNoteObject.TotalNettoAmount > 0 && currentCreditNoteObject.TotalBruttoAmount > currentCreditNoteObject.TotalNettoAmount)
                        {
                            ClsLog.Instance.LOG_1("frmCreditNoteDetails::Save()::Changing of existing brutto credit note to netto is not allowed. Changing of CheckBox 'mwstVerrechnen' is not allowed! - CreditNote-Nr: " + currentCreditNoteObject.NumberCycle.ToString(), ClsGlobal.COMPONENT_CREDIT_NOTE);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgChangeCreditNoteBruttoToNettoNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else if (currentCreditNoteObject.CalculateTaxActiv && currentCreditNoteObject.TotalBruttoAmount > 0 && currentCreditNoteObject.TotalNettoAmount > 0 && currentCreditNoteObject.TotalBruttoAmount == currentCreditNoteObject.TotalNettoAmount)
                        {
                            // This is the opposite case: tax is now checked, but brutto and netto
                            // are equal and both above zero (for example 100 and 100), so the note
                            // was stored without tax and the update is refused.
                            ClsLog.Instance.LOG_1("frmCreditNoteDetails::Save()::Changing of existing netto credit note to brutto is not allowed. Changing of CheckBox 'mwstVerrechnen' is not allowed! - CreditNote-Nr: " + currentCreditNoteObject.NumberCycle.ToString(), ClsGlobal.COMPONENT_CREDIT_NOTE);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgChangeCreditNoteNettoToBruttoNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            // Canceled notes are never updated; only notes that are not canceled
                            // get as far as the confirmation question.
                            if (!currentCreditNoteObject.IsCanceled)
                            {
                                string sMessage = "";
                                // The question text depends on IsCopyOfDocument, so the user is
                                // told whether the note being changed has already been printed.
                                if (currentCreditNoteObject.IsCopyOfDocument)
                                    sMessage = ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgUpdateCreditNoteIsAlreadyPrinted");
                                else
                                    sMessage = ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgUpdateCreditNoteIsNotPrinted");

                                // The update runs only when the user answers Yes; No ends Save
                                // with no change and no event.
                                DialogResult qResult = MessageBox.Show(sMessage, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (qResult == DialogResult.Yes)
                                {
                                    // The current Speicherstand is loaded fresh from the database
                                    // and stored in SumAllCashBills, so the saved note carries the
                                    // value current at the moment of saving.
                                    GtSpeicherstand speicherStand = new GtSpeicherstand();
                                    speicherStand.Load(ClsGlobal.cConfig.ConnectionString);

                                    currentCreditNoteObject.IsBar = chkIsBar.Checked;
                                    currentCreditNoteObject.SumAllCashBills = speicherStand.Speicherstand;
                                    // The training mode flag is copied from the configuration on
                                    // every save, so an update made in training mode is marked as
                                    // training.
                                    currentCreditNoteObject.IsTraining = ClsGlobal.cConfig.TrainingMode;

                                    // The cash, total and training fields set just above are
                                    // written together with the rest of the note by DbUpdate; a
                                    // false result shows the failure message and raises no event.
                                    if (currentCreditNoteObject.DbUpdate(ClsGlobal.cConfig.ConnectionString))
                                    {
                                        ClsLog.Instance.LOG_1("frmCreditNoteDetails::Save()::Existing credit note with credit note-nr: " + currentCreditNoteObject.NumberCycle.ToString() + " successfully changed.", ClsGlobal.COMPONENT_CREDIT_NOTE);
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreditNoteSuccessfullyChanged"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                        // Listeners receive the state Updated together with the
                                        // note object, so they can refresh their view of this
                                        // credit note.
                                        ClsObjectEventArgs e = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Existing credit note changed", currentCreditNoteObject);
                                        FireCreditNoteChangedEvent(this, e);
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_1("frmCreditNoteDetails::Save()::Changing of existing credit note with credit note-nr: " + currentCreditNoteObject.NumberCycle.ToString() + " failed!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgChangeCreditNoteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    }
                                }
                            }
                            else
                            {
                                // A canceled note reaches this branch without any database access;
                                // the user only sees why the change was refused.
                                ClsLog.Instance.LOG_1("frmCreditNoteDetails::Save()::Credit note is canceled. Canceled credit notes can not be changed!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgUpdateFailedCreditNoteIsCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }									
                    }
                    else
                    {
                        // The insert path repeats the number check, because the regenerated number
                        // or a concurrent save could still collide; a taken number ends in the
                        // error message at the bottom of this branch.
                        ClsLog.Instance.LOG_1("frmCreditNoteDetails::Save()::Save new credit note will be processed...", ClsGlobal.COMPONENT_CREDIT_NOTE);
                        if (!currentCreditNoteObject.DbExist(currentCreditNoteObject.NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                        {
                            // The new note is written only after the user confirms; No leaves
                            // everything unsaved.
                            DialogResult qResult = MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgSaveQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (qResult == DialogResult.Yes)
                            {
                                // A newly saved note always starts as not canceled and not paid,
                                // and the cash flag comes from chkIsBar.
                                currentCreditNoteObject.IsCanceled = false;
                                currentCreditNoteObject.IsPaid = false;
                                currentCreditNoteObject.IsBar = chkIsBar.Checked;
                                // As in the update path, the Speicherstand and training flag are
                                // taken at save time and stored with the note.
                                GtSpeicherstand speicherStand = new GtSpeicherstand();
                                speicherStand.Load(ClsGlobal.cConfig.ConnectionString);
                                currentCreditNoteObject.SumAllCashBills = speicherStand.Speicherstand;
                                currentCreditNoteObject.IsTraining = ClsGlobal.cConfig.TrainingMode;

                                // DbSave gets only the connection string, and it finishes before
                                // the journal transaction below is opened, so the note row is not
                                // part of that transaction.
                                if (currentCreditNoteObject.DbSave(ClsGlobal.cConfig.ConnectionString))
                                {
                                    // The journal entry is written only when the cash register
                                    // module is activated and the configuration is for Austria;
                                    // otherwise the code goes straight on to the status display.
                                    ClsLog.Instance.LOG_3("frmCreditNoteDetails::Save()::New credit note (" + currentCreditNoteObject.NumberCycle.ToString() + ") successfully saved.", ClsGlobal.COMPONENT_CREDIT_NOTE);

                                    // Write journal entry for the new credit note (only when Austria)
                                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) && ClsGlobal.cConfig.IsAustria)
                                    {
                                        // A separate connection and transaction hold the journal
                                        // write, so a failed journal write can be rolled back
                                        // without touching the credit note saved just before.
                                        OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                                        OleDbTransaction transaction = conn.BeginTransaction();

                                        bool commitTransaction = false;
                                        WriteDep writeDep = new WriteDep();
                                        // NewCreditNoteToJournal gets the note, the open
                                        // connection and the transaction; on false its
                                        // ErrorMessage is logged and shown, and the transaction is
                                        // rolled back below.
                                        if (!writeDep.NewCreditNoteToJournal(true, currentCreditNoteObject, "", conn, transaction))
                                        {
                                            ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::Save()::Save Journal entry to the database is failed! Error message: " + writeDep.ErrorMessage, ClsGlobal.COMPONENT_CREDIT_NOTE);
                                            MessageBox.Show("Die Erstellung der neuen Gutschrift konnte nicht im Journal eingetragen werden!!!\n" + writeDep.ErrorMessage, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);					
                                        }
                                        else
                                        {
                                            commitTransaction = true;
                                        }
                                        // Commit happens only after the journal write succeeded;
                                        // any other result rolls back, so no partial journal entry
                                        // is left on this connection.
                                        if (commitTransaction)
                                            transaction.Commit();
                                        else
                                            transaction.Rollback();

                                        // The connection is closed and disposed right after commit
                                        // or rollback, because it exists only for this journal
                                        // entry.
                                        conn.Close();
                                        conn.Dispose();
                                    }

                                    // From now on the note counts as stored, so the next Save call
                                    // takes the update path and no longer inserts.
                                    currentCreditNoteObject.ExistingDocument = true;

                                    // IsCanceled and IsPaid were both set to false before DbSave,
                                    // so unless DbSave changes them the open status text and icon
                                    // are the ones shown.
                                    if (currentCreditNoteObject.IsCanceled)
                                    {
                                        this.lblCreditNoteStatus.Text = ClsGlobal.cLanguage.Read("frmCreditnoteDetails_msgCreditnoteStatusCanceled");
                                        this.lblCreditNoteStatus.ForeColor = Color.White;
                                        this.pictureBoxBillStatus.Image = Calmeto.Properties.Resources.icoBillCanceled;
                                    }
                                    else if (currentCreditNoteObject.IsPaid && !currentCreditNoteObject.IsCanceled)
                                    {
                                        this.lblCreditNoteStatus.Text = ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreditNoteStatusPaid");
                                        this.lblCreditNoteStatus.ForeColor = Color.White;
                                        this.pictureBoxBillStatus.Image = Calmeto.Properties.Resources.icoBillPaid;
                                    }
                                    else if (!currentCreditNoteObject.IsPaid && !currentCreditNoteObject.IsCanceled)
                                    {
                                        this.lblCreditNoteStatus.Text = ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreditNoteStatusOpen");
                                        this.lblCreditNoteStatus.ForeColor = Color.White;
                                        this.pictureBoxBillStatus.Image = Calmeto.Properties.Resources.icoBillOpen;
                                    }

                                    // The success message is extended: with a printer available it
                                    // asks whether to print now, and without one it adds the
                                    // printer-missing notice.
                                    string sMessage = ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgNewCreditNoteSuccessfullySaved");
                                    if (ClsGlobal.cConfig.IsPrinterAvailable)
                                    {
                                        sMessage = sMessage + Environment.NewLine + Environment.NewLine;
                                        sMessage += ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgPrintQuestion");
                                        qResult = MessageBox.Show(sMessage, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                        if (qResult == DialogResult.Yes)
                                        {
                                            // Printing is offered only after a successful insert,
                                            // so PrintCreditNote always works on a note that has
                                            // just been stored.
                                            PrintCreditNote();
                                        }
                                    }
                                    else
                                    {
                                        sMessage = sMessage + Environment.NewLine + Environment.NewLine;
                                        sMessage += ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgPrinterNotAvailable");
                                        MessageBox.Show(sMessage, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }

                                    // The event state Added, unlike Updated in the update path,
                                    // lets listeners tell a new credit note from a changed one.
                                    ClsObjectEventArgs e = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Added, "New table credit note saved", currentCreditNoteObject);
                                    FireCreditNoteChangedEvent(this, e);
                                }
                                else
                                {
                                    // On a failed insert the note is marked as not stored and
                                    // UniqueNr is reset to -1, so a later Save tries the insert
                                    // path again.
                                    currentCreditNoteObject.ExistingDocument = false;
                                    currentCreditNoteObject.UniqueNr = -1;
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgSaveNewCreditNoteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);						
                                    ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::Save()::Save of credit note is failed!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                                }
                            }
                        }
                        else
                        {
                            // The number was taken between the first check at the top of Save and
                            // this one, so the insert is refused and the user has to save again.
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgSaveFailedCreditNoteNrExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::Save()::Error: Credit note number " + currentCreditNoteObject.NumberCycle.StartNr.ToString() + " exist in the database.", ClsGlobal.COMPONENT_CREDIT_NOTE);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in Save, including those from the dialogs or the database calls,
                // ends here; the user sees the exception message and the full detail goes to the
                // log.
                MessageBox.Show("frmCreditNoteDetails::Save()::Error: Save of credit note is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// Checks the product input fields in a fixed order: product, price, quantity, quantity
        /// greater than zero, unit, tax percent, rebate. The first field that fails gets a message,
        /// a log entry and the focus, and later fields are not checked; the result is true only
        /// when every check passes.
        /// </summary>
        private bool CheckProductData()
        {
            bool res = false;

            try
            {
                ClsUtil util = new ClsUtil();
                // A product text made only of spaces counts as empty after Trim and fails this
                // check.
                if (this.cmbProduct.Text.Trim().Length > 0)
                {
                    if (util.IsNumeric(this.txtPrice.Text))
                    {
                        if (util.IsNumeric(this.txtQuantity.Text))
                        {
                            if (Convert.ToDouble(this.txtQuantity.Text) > 0)
                            {
                                if (this.cmbUnits.Text.Trim().Length > 0)
                                {
                                    if (util.IsNumeric(this.txtTaxPercent.Text))
                                    {
                                        if (util.IsNumeric(this.txtRebatte.Text))
                                        {
                                            // The rebate is the last field checked, so true is
                                            // returned only after all six earlier checks have
                                            // passed.
                                            res = true;
                                        }
                                        else
                                        {
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgProductRebatteNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CheckProductData()::Product rebatte is not valid (not numeric)!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                                            this.txtRebatte.Focus();
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgProductTaxNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CheckProductData()::Product tax is not entered!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                                        this.txtTaxPercent.Focus();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgProductUnitNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CheckProductData()::Product unit is not entered!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                                    this.cmbUnits.Focus();
                                }
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgProductQuantityNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CheckProductData()::Product quantity is not valid. The value of quantity must be greater then 0!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                                this.txtQuantity.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgNoProductQuantityNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CheckProductData()::Product quantity is not entered!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                            this.txtQuantity.Focus();
                        }    
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgNoProductPriceNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CheckProductData()::Product price is not entered!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                        this.txtPrice.Focus();
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgNoProductChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CheckProductData()::Product not choosed!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                    this.cmbProduct.Focus();
                }
            }
            catch (Exception ex)
            {
                // An exception during the checks leaves res at false, so callers treat it like
                // invalid input.
                MessageBox.Show("frmCreditNoteDetails::CheckProductData()::Error: Check of product fields is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CheckProductData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
            return res;
        }

        /// <summary>
        /// Handles clicks on the calculate-tax checkbox. When the credit note list already has
        /// rows, a message is shown and the box is set to the value it had when the handler
        /// started; with no rows the box is flipped and the new value is copied into
        /// CalculateTaxActiv. Both paths end by recalculating the position price being edited.
        /// </summary>
        private void chkCalculateTax_Click(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            if (chk.Checked)
            {
                // Existing rows were priced under the current tax setting, so the option cannot
                // change while any row is in the list.
                if (this.lvCreditNoteRows.Items.Count > 0)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgChangeOptionCalculateTaxNotAllowed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    chk.Checked = true;
                }
                else
                {
                    chk.Checked = false;
                    this.currentCreditNoteObject.CalculateTaxActiv = chkCalculateTax.Checked;
                }
            }
            else
            {
                if (this.lvCreditNoteRows.Items.Count > 0)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgChangeOptionCalculateTaxNotAllowed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    chk.Checked = false;
                }
                else
                {
                    chk.Checked = true;
                    this.currentCreditNoteObject.CalculateTaxActiv = chkCalculateTax.Checked;
                }
            }
            // The position price is recalculated even when the change was refused, so its display
            // matches whatever the checkbox shows now.
            CalculateTmpPositionPrice();
        }

        /// <summary>
        /// Stores the column layout of the rows list before the form closes, then detaches the
        /// selection handler and disposes the list, so no selection event reaches a list that is
        /// being torn down.
        /// </summary>
        private void frmCreditNoteDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ColumnStates speichern
            byte[] state = this.lvCreditNoteRows.SaveState();

            // SaveState can return null; in that case no layout is written and the saved layout
            // stays as it was.
            if (state != null)
            {
                ObjectListColumnsHandler colHandler = new ObjectListColumnsHandler(ClsConfiguration.Instance.ObjectListViewStateFolder);
                colHandler.SaveCreditNoteDetailsOlvColumnStates(state);
            }

            // The handler is removed before Dispose, so the selection handler is not called while
            // the list is being disposed.
            this.lvCreditNoteRows.SelectedIndexChanged -= new EventHandler(lvCreditNoteRows_SelectedIndexChanged);
            lvCreditNoteRows.Dispose();
        }

        /// <summary>
        /// Builds the standard credit note report and shows it as a preview or sends it to print,
        /// depending on preview. It first needs the report file on disk and then a customer name
        /// and at least one position; each missing piece shows its own message instead of a report.
        /// </summary>
        private void CreateReport(bool preview)
        {
            try
            {
                // Set the report params in customers reportHandler
                HandleStandardCreditNoteReport myReportHandler = new HandleStandardCreditNoteReport(LL);
                string reportName = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_STANDARD_CREDIT_NOTE);
                if (File.Exists(reportName))
                {
                    // An empty customer name or a note without positions blocks the report,
                    // because there would be nothing meaningful to print.
                    if (((ClsCustomer)currentCreditNoteObject.Receiver).CustomerName.Length > 0 && currentCreditNoteObject.DocumentPositions.Count > 0)
                    {
                        // A note that is not yet stored gets PreviewLimitation true, so unsaved
                        // notes are rendered with that limitation and stored ones without it.
                        if (currentCreditNoteObject.ExistingDocument)
                            myReportHandler.PreviewLimitation = false;
                        else
                            myReportHandler.PreviewLimitation = true;
                        // SetReportData runs before the heading and mode flags are set, and the
                        // report is only produced by the final CreateReport call, after all flags
                        // are in place.
                        SetReportData(myReportHandler, reportName);
                        List<DocumentTableRow> billPositions = currentCreditNoteObject.DocumentPositions;
                        // ShowReportHeading gets false as second argument for a preview and true
                        // for printing, together with the pre-printed reports setting, so preview
                        // and print can differ in whether the heading appears.
                        if (preview)
                            myReportHandler.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                        else
                            myReportHandler.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);

                        myReportHandler.Designer = false;
                        myReportHandler.Preview = preview;
                        myReportHandler.CreateReport(billPositions);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);	
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown and logged without rethrowing, so a failed report never
                // interrupts the form.
                MessageBox.Show("frmCreditNoteDetails::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }

        }

        /// <summary>
        /// Exports the credit note as a PDF into the creditNote folder under the configured PDF
        /// path, and optionally hands it to mail using the customer's mail address. It checks
        /// customer and positions before the report file, the reverse of CreateReport.
        /// </summary>
        private void CreatePdfReport(bool sendMail)
        {
            try
            {
                if (((ClsCustomer)currentCreditNoteObject.Receiver).CustomerName.Length > 0 && currentCreditNoteObject.DocumentPositions.Count > 0)
                {
                    // Set the report params in customers reportHandler
                    HandleStandardCreditNoteReport myReportHandler = new HandleStandardCreditNoteReport(LL);
                    string reportName = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_STANDARD_CREDIT_NOTE);
                    if (File.Exists(reportName))
                    {
                        string pdfFilter = "PDF Files|*.PDF";
                        string pdfDefExt = "PDF";
                        // The creditNote subfolder is used both for the target file name and,
                        // after a successful export, as the folder the user may open.
                        string pdfPath = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "creditNote");
                        ClsUtil util = new ClsUtil();
                        // The file name is built by GetPdfFileName from the customer combo text,
                        // the note's StartNr and 15, and is then placed inside the creditNote
                        // folder.
                        string pdfFileName = util.GetPdfFileName(cmbCustomer.Text, currentCreditNoteObject.NumberCycle.StartNr, 15);
                        pdfFileName = Path.Combine(pdfPath, pdfFileName);
                        SetReportData(myReportHandler, reportName);
                        // A mailed PDF uses false as second argument to ShowReportHeading and a
                        // saved PDF uses true, matching preview and print in CreateReport.
                        if (sendMail)
                            myReportHandler.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                        else
                            myReportHandler.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);
                        List<DocumentTableRow> CreditNotePositions = currentCreditNoteObject.DocumentPositions;
                        myReportHandler.Designer = false;
                        myReportHandler.Preview = false;
                        // CreatePdfReport gets the window handle, filter, default extension and
                        // file name for the PDF and returns false on failure, which leads to the
                        // generic creation-failed message below.
                        if (myReportHandler.CreatePdfReport(CreditNotePositions, this.Handle, reportName, pdfFilter, pdfDefExt, pdfFileName, sendMail, ((ClsCustomer)currentCreditNoteObject.Receiver).MailAddress))
                        {
                            // Only a PDF that is not mailed leads to the offer to open the target
                            // folder; after mailing nothing more is asked.
                            if (!sendMail)
                            {
                                string msg = ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgPdfDocumentSuccessfullyCreated");
                                DialogResult qResult = MessageBox.Show(msg, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (qResult == DialogResult.Yes)
                                {
                                    string temp = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "creditNote");
                                    // Explorer is opened only if the folder exists, so a missing
                                    // folder just skips this step without a message.
                                    if (Directory.Exists(temp))
                                    {
                                        util.OpenDirectoryWithExplorer(temp);
                                    }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgCreationOfPdfDocumentFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // This catch logs under the CreateReport name, so log entries from the PDF export
                // carry that method name.
                MessageBox.Show("frmCreditNoteDetails::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }
    }
}

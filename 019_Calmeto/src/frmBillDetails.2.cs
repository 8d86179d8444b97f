/*
 * Runs the actions of the bill screen on the bill held in currentBillObject: checking and saving,
 * booking payments, canceling, changing the bill number, editing positions and making reports.
 * Save runs CheckData, which calls CheckPositions, and then TakeOverFieldsToBill to copy the
 * screen into the bill. It then either updates a stored bill or calls SaveNewBill. SaveNewBill
 * writes the bill, its booking, the cash register totals and journal, and the delivery note marks
 * in one OleDb transaction, and rolls all of them back on any failure. Cash payments are signed
 * through RksvSpecialBills whenever IsRksvSigningActive holds. The payment buttons pick a payment
 * type by name and pass it to BookPayment, while previews, prints and PDFs all use the report
 * object LL and the layout chosen by GetReportFile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Calmeto.Rksv;
using JetOleDb;


namespace Calmeto
{
    public partial class frmBillDetails : AlgoForm
    {
        /// <summary>
        /// The bill this screen edits. Every method here reads and changes this one object, and
        /// CancelBill replaces it through SetCurrentBill with a copy freshly loaded from the
        /// database.
        /// </summary>
        DocumentBill currentBillObject;
        /// <summary>
        /// Report engine object handed to every report helper created in this class
        /// (HandleRksvReceiptReport, HandleStandardBillReport).
        /// </summary>
        private combit.ListLabel23.ListLabel LL;

        /// <summary>
        /// Returns true when the bill calculates tax and at least one position has netto equal to
        /// brutto, a tax amount of 0 and 0 %; the count of such positions is logged. Example: three
        /// positions, one of them at 0 %, gives count 1 and so true. With tax calculation off the
        /// loop is skipped and the result is false. With no positions at all, count equals Count (0
        /// == 0), so the result is also true; CheckData only calls this after making sure positions
        /// exist.
        /// </summary>
        private bool CheckPositions()
        {
            bool res = false;
            int count = 0;
            if (currentBillObject.CalculateTaxActiv)
            {
                foreach (DocumentTableRow docTablePos in currentBillObject.DocumentPositions)
                {
                    // A position is counted only when all three tests hold: a position at 0 %
                    // whose netto and brutto still differ is not counted.
                    if (docTablePos.PositionNettoAmount == docTablePos.PositionBruttoAmount && docTablePos.PositionTaxAmount == 0 && docTablePos.PositionTaxPercent == 0)
                    {
                        count++;
                    }
                }

                if (count > 0 || count == currentBillObject.DocumentPositions.Count)
                {
                    res = true;
                    // The log names the bill by its number cycle StartNr, because a new bill has
                    // no database number yet.
                    ClsLog.Instance.LOG_ERR("frmBillDetails::CheckPositions()::Error: Bill number " + currentBillObject.NumberCycle.StartNr.ToString() 
                    + ". Positions with 0% tax found! Count of such positions: " + count.ToString(), ClsGlobal.COMPONENT_BILL);                    
                }
            }
            
            return res;
        }

        /// <summary>
        /// Builds the RKSV receipt of a booking and previews or prints it. It picks the receipt
        /// printer or the A4 layout, fills the customer data from the booking's ReceiptPackage and
        /// creates the QR code, and only then runs the report. Each failure ends with a message box
        /// and a log entry. The wait cursor is reset on the normal path, the failure paths and the
        /// exception path.
        /// </summary>
        private void CreateRksvReport(Boolean preview, BillBookings billBooking, Boolean usePos, String printerName = "")
        {
            try
            {
                // NewBooking starts every booking with ReceiptNr -1, so a booking that has not
                // been given a receipt number above 0 is refused here with a warning.
                if (billBooking != null && billBooking.ReceiptNr > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    HandleRksvReceiptReport report = new HandleRksvReceiptReport(LL);
                    
                    String reportFile = "";

                    // usePos selects the receipt printer (BON) layout; any other call uses the A4
                    // layout. Both are looked up in the reports folder from the configuration.
                    if (usePos)
                        reportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_RKSV_CASH_REGISTER_RECEIPT_BON);
                    else
                        reportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_RKSV_CASH_REGISTER_RECEIPT_A4);

                    // Without the layout file nothing is built: the user is warned and the missing
                    // path is logged.
                    if (File.Exists(reportFile))
                    {
                        report.AbsReportFile = reportFile;
                        report.Designer = false;
                        report.Preview = preview;

                        // The customer fields come from the receipt package stored with the
                        // booking, not from the bill on the screen. Salutation and the name parts
                        // stay empty; only the combined customer name is filled.
                        report.Salutation = "";
                        report.CustomerNr = billBooking.ReceiptPackage.KundenNr;
                        report.CustomerName = billBooking.ReceiptPackage.KundenName;
                        report.LastName = "";
                        report.FirstName = "";
                        report.Address = billBooking.ReceiptPackage.KundenAdresse;
                        report.Zip = billBooking.ReceiptPackage.KundenPlz;
                        report.Place = billBooking.ReceiptPackage.KundenOrt;
                        report.Country = billBooking.ReceiptPackage.KundenLand;
                        report.UIDNumber = billBooking.ReceiptPackage.UidNummer;

                        // The training text is set on every receipt; the booking's IsTraining flag
                        // is passed beside it.
                        report.TrainingsText = "TRAININGSBELEG";
                        report.IsTrainingsModeActiv = billBooking.IsTraining;

                        report.ZielRechnungNr = billBooking.ReceiptPackage.DokumentNr;

                        // The document date is the booking date, while the report creation date is
                        // the time of printing.
                        report.DocumentCreationDate = billBooking.DateOfBooking;
                        report.ReceiptAmount = billBooking.BookingAmount;
                        report.PaymentType = billBooking.PaymentType;

                        report.ReportCreationDate = DateTime.Now;

                        // The text block is created for no document kind and then named for the
                        // receipt; the employee fields are left empty.
                        report.TextBlock = new ClsTextBlocks(Documents.None);

                        // Beleg
                        report.TextBlock.ReportName = "Beleg";
                        report.EmployeeCode = "";
                        report.EmployeeFirstName = "";
                        report.EmployeeLastName = "";
                        report.EmployeeSalutation = "";

                        report.ReceiptNr = billBooking.ReceiptNr;

                        // The running cash total shown on the receipt is taken from the receipt
                        // package, not recomputed here.
                        report.SummenSpeicherStandInEur = billBooking.ReceiptPackage.SummenSpeicherStandInEur;

                        report.CashRegisterType = ClsGlobal.cConfig.CashRegisterType;
                        report.CashRegisterUniqueNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                        // is canceled or booking
                        report.ReceiptType = Calmeto.Rksv.CashBoxUtils.GetTypeOfReceiptString(billBooking.TypeOfReceipt);

                        // Storno
                        report.IsCanceled = billBooking.IsCanceled;

                        report.BillDuplicateNotice = "Rechnungskopie";
                        report.ReportLanguage = ReportLanguages.Deutsch;

                        ClsUtil util = new ClsUtil();

                        // The signature representation supplies the text for a damaged signature
                        // device. The same text goes into the QR code and onto the report.
                        RksvReceiptRepresentationForSignature cashRegisterSignature = new RksvReceiptRepresentationForSignature();

                        RksvQRcode qrCode = new RksvQRcode(billBooking.ReceiptPackage, cashRegisterSignature.SignatureDeviceIsDamagedTextUtf8);

                        // Create() builds the QR image from the receipt package. If it returns
                        // false, no report is made and the user gets a warning that the action is
                        // canceled.
                        if (qrCode.Create())
                        {
                            report.RksvQrCodeBitmap = qrCode.QR_CODE_IMAGE;
                            report.RksvSignatureDeviceIsDamagedText = cashRegisterSignature.SignatureDeviceIsDamagedTextUtf8;
                            report.IsRksvActiv = true;
                            report.IsRksvReceipt = true;
                            report.RksvReceiptType = billBooking.TypeOfReceipt;
                            // Whether the security device was damaged is read from the QR code
                            // object after Create(), not from the booking.
                            report.IsRksvSecurityDeviceWasDamaged = qrCode.IsMachineCodeSecDeviceWasDamaged;

                            // The second argument is true for printing and false for preview.
                            // Together with the pre-printed paper setting it decides whether the
                            // heading is shown.
                            if (preview)
                                report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                            else
                                report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);

                            // The report gets a list with one empty item as its data source; all
                            // printed values come from the properties set above.
                            DummyItem dummy = new DummyItem();

                            List<DummyItem> source = new List<DummyItem>();

                            source.Add(dummy);

                            bool showProgressWindow = !preview;

                            // Every branch passes the printer name and the one-item list, and the
                            // name is trimmed in the A4 and fallback branches. An empty or blank
                            // name reaches CreateReport as an empty string.
                            if (usePos && printerName.Trim().Length > 0)
                            {
                                report.CreateReport(printerName, source, false);
                            }
                            else if (!usePos && printerName.Trim().Length > 0)
                            {
                                report.CreateReport(printerName.Trim(), source, false);
                            }
                            else
                            {
                                report.CreateReport(printerName.Trim(), source, false);
                            }
                        }
                        else
                        {
                            MessageBox.Show("QR-Code konnte nicht erzeugt werden! Die Aktion wird abgebrochen.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmBillBookings::CreateRksvReport()::QR-Code could not be created! Action will be canceled.", ClsGlobal.COMPONENT_OPEN_BILLS);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Die Verlog Bericht-Datei existiert nicht! Kontaktieren Sie unseren Support.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmBillBookings::CreateRksvReport()::Verlog report: " + reportFile + " does not exist!", ClsGlobal.COMPONENT_OPEN_BILLS);
                    }

                    // Reached after a printed receipt, a failed QR code or a missing layout alike,
                    // so the cursor is back to normal in all three cases.
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("Der aktuelle Beleg ist ungültig. Die Aktion kann nicht ausgeführt werden!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ClsLog.Instance.LOG_ERR("frmBillBookings::CreateRksvReport()::Der aktuelle Beleg ist ungültig. Die Aktion kann nicht ausgeführt werden!", ClsGlobal.COMPONENT_OPEN_BILLS);
                }

            }
            catch (Exception ex)
            {
                // Any exception while building or printing resets the cursor first, then shows its
                // message and logs the full exception text.
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmBillBookings::CreateRksvReport()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::CreateRksvReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

            #region Save

        /// <summary>
        /// The button is disabled while Save runs, so a second click cannot start another save.
        /// Save(true) asks the user before writing.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            cmdSave.Enabled = false;
            Save(true);
            cmdSave.Enabled = true;
        }

        /// <summary>
        /// Saves the bill as a test (training) bill: the training mode is switched on around the
        /// question and the save. A stored bill that is not a training bill cannot be saved so.
        /// </summary>
        private void cmdSaveTestBill_Click(object sender, EventArgs e)
        {
            cmdSaveTestBill.Enabled = false;
            // A stored bill that is not a training bill cannot be saved as a training bill. A new
            // bill, or a stored training bill, goes on to the question.
            if (currentBillObject.ExistingDocument && !currentBillObject.IsTraining)
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgBillIsNotTrainingBill"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The global TrainingMode is switched on because Save copies it into the bill's
                // IsTraining flag. The old value is put back afterwards, whether the user answered
                // Yes or No.
                bool trainingMode = ClsGlobal.cConfig.TrainingMode;
                ClsGlobal.cConfig.TrainingMode = true;
                if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgSaveQuestionTrainingMode"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Save(false): the question just asked is the confirmation, so Save asks no
                    // second question for either a new or a stored bill.
                    Save(false);
                }
                ClsGlobal.cConfig.TrainingMode = trainingMode;
            }
            // After a successful save the bill is stored, so the test button stays disabled; it
            // remains enabled only while the bill is still new.
            cmdSaveTestBill.Enabled = !currentBillObject.ExistingDocument;
        }

        /// <summary>
        /// Checks the bill before it is saved: a bill number, not canceled, a customer, at least
        /// one position. Positions without tax on a bill that calculates tax are saved only when
        /// the user agrees.
        /// </summary>
        private bool CheckData()
        {
            bool check = false;
            try
            {
                // The checks run in order and stop at the first failure, each with its own message
                // and log entry. check stays false unless every step passes; a StartNr of 0 or
                // less fails the first step.
                if (currentBillObject.NumberCycle.StartNr > 0)
                {
                    // A bill that is canceled, or for which a canceling bill was already made, can
                    // no longer be saved.
                    if (!currentBillObject.IsCanceled && !currentBillObject.CanceledBillCreated)
                    {
                        // Receiver is cast to ClsCustomer. Verify fills msg with the reason, which
                        // is shown under the warning text.
                        ClsCustomer customer = (ClsCustomer)currentBillObject.Receiver;
                        string msg = "";
                        if (customer.Verify(ref msg))
                        {
                            if (currentBillObject.DocumentPositions.Count > 0)
                            {
                                if (CheckPositions())
                                {
                                    // The answer decides: Yes lets a bill with 0 % positions be
                                    // saved, No makes CheckData return false and stops the save.
                                    check = MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgPositionsWithoutTaxQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                                }
                                else
                                {
                                    check = true;
                                }
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgPositionsNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ClsLog.Instance.LOG_ERR("frmBillDetails::CheckData()::No positions available!", ClsGlobal.COMPONENT_BILL);
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgCustomerDataNotAvailable") + Environment.NewLine + msg, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmBillDetails::CheckData()::Customer data not complete!::Error message: " + msg, ClsGlobal.COMPONENT_BILL);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgBillAlreadyCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmBillDetails::CheckData()::Bill is canceled. Changes not allowed!", ClsGlobal.COMPONENT_BILL);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgBillNrNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ClsLog.Instance.LOG_ERR("frmBillDetails::CheckData()::Bill number is not valid: " + currentBillObject.NumberCycle.StartNr.ToString(), ClsGlobal.COMPONENT_BILL);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::CheckData()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::CheckData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
            return check;
        }

        /// <summary>
        /// Takes the settings of the screen into the bill before it is saved.
        /// </summary>
        private void TakeOverFieldsToBill()
        {
            ClsUtil util = new ClsUtil();
            // Each screen setting is written into the bill field by field; the date fields take
            // the picker values.
            currentBillObject.CalculateTaxActiv = chkCalculateTax.Checked;
            currentBillObject.IsLow19Activated = chkLow19Activated.Checked;
            currentBillObject.Low19Text = txtLow19Text.Text;
            currentBillObject.ShowLow19TextInReport = chkShowLow19TextInReport.Checked;
            currentBillObject.IntraCommunitySupplyText = txtIntraCommunitySupplyText.Text;
            currentBillObject.ShowIntraCommunitySupplyTextInReport = chkShowIntraCommunitySupplyTextInReport.Checked;
            currentBillObject.AllowReminder = chkAllowReminder.Checked;
            currentBillObject.Date = txtDate.Value;
            currentBillObject.TraficPeriod = txtTrafficPeriod.Value;
            currentBillObject.ShortDescription = txtShortDescription.Text;
            currentBillObject.ExternalOrderNumber = txtExternalJobNr.Text;
            // The rebate choices come from the form fields _useCustomerRebatte and
            // _useProductRebatte, not from controls.
            currentBillObject.UseCustomerRebatte = _useCustomerRebatte;
            currentBillObject.UseProductRebatte = _useProductRebatte;
            // The bill address is used exactly when the delivery address box is not ticked.
            currentBillObject.UseCustomerBillAddress = !chkUseDeliveryAddress.Checked;
            // A skonto text that is not numeric, such as an empty field, is stored as 0 rather
            // than stopping the save.
            if (util.IsNumeric(txtSkontoPercent.Text))
                currentBillObject.SkontoPercent = double.Parse(txtSkontoPercent.Text);
            else
                currentBillObject.SkontoPercent = 0;

            // Car data is taken from the car tab's control only when the KFZ module is active;
            // otherwise the bill carries no car.
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                currentBillObject.CarData = ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar;
            else
                currentBillObject.CarData = null;

            // A customer that is not stored (typed into the list) is saved with the number -1.
            ClsCustomer customer = (ClsCustomer)currentBillObject.Receiver;
            // Exist checks the customer's number and names against the database. A customer not
            // found there gets number -1, which later makes Save skip storing car data.
            if (!customer.Exist(customer.CustomerNr, customer.CustomerName, customer.FirstName, customer.LastName, ClsGlobal.cConfig.ConnectionString))
                customer.CustomerNr = -1;
        }

        /// <summary>
        /// Saves the bill: a new bill with the next free number of the number cycle (and, when it
        /// is marked paid, the booking of its payment), a stored bill as an update.
        /// </summary>
        /// <param name="askQuestion">false: the user has already agreed (test bill).</param>
        private void Save(bool askQuestion)
        {
            try
            {
                // Only a new bill can take another number; a stored bill keeps the number it was
                // saved with.
                if (!currentBillObject.ExistingDocument)
                {
                    // The number shown may be taken meanwhile; the next free number is used then.
                    if (currentBillObject.DbExist(currentBillObject.NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                    {
                        ClsLog.Instance.LOG_1("frmBillDetails::Save()::Bill-Nr (" + currentBillObject.NumberCycle.ToString() + ") exist already. New one will be generated!", ClsGlobal.COMPONENT_BILL);
                        // DbGetNextPrimaryKeyNumber supplies the new StartNr. Assigning
                        // NumberCycle to itself runs its setter again with the changed value.
                        currentBillObject.NumberCycle.StartNr = currentBillObject.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                        currentBillObject.NumberCycle = currentBillObject.NumberCycle;
                    }
                }

                // CheckData runs after the number change, so its StartNr test sees the number that
                // will be saved. TakeOverFieldsToBill runs only for a bill that passed every
                // check.
                if (!CheckData()) return;

                TakeOverFieldsToBill();

                if (currentBillObject.ExistingDocument)
                {
                    // With askQuestion false (the test bill path), the change is written without
                    // asking; a No answer returns with nothing written.
                    if (askQuestion && MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgQuestionChangeBill"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;

                    if (currentBillObject.DbUpdate(ClsGlobal.cConfig.ConnectionString))
                    {
                        // Car data is saved only for a customer with a stored number above 0;
                        // TakeOverFieldsToBill sets unknown customers to -1.
                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ) && ((ClsCustomer)currentBillObject.Receiver).CustomerNr > 0)
                            ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).SaveChangedCarData(((ClsCustomer)currentBillObject.Receiver).CustomerNr);

                        // SetBillState refreshes the screen from the bill before the success
                        // message and the Updated event.
                        SetBillState(currentBillObject);
                        ClsLog.Instance.LOG_1("frmBillDetails::Save()::Existing bill " + currentBillObject.NumberCycle.ToString() + " successfully changed.", ClsGlobal.COMPONENT_BILL);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgSuccessfullyChanged"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Listeners get the Updated event with the bill object only after the
                        // database update succeeded.
                        FireBillChangedEvent(new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Existing bill changed", currentBillObject));
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmBillDetails::Save()::Changing of existing bill " + currentBillObject.NumberCycle.ToString() + " failed!", ClsGlobal.COMPONENT_BILL);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgChangeBillFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // The number is checked once more just before the insert. If it is taken now,
                    // the save stops with a warning and nothing is written.
                    if (currentBillObject.DbExist(currentBillObject.NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgSaveFailedBillNrExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmBillDetails::Save()::Error: Bill number " + currentBillObject.NumberCycle.StartNr.ToString() + " exist in the database.", ClsGlobal.COMPONENT_BILL);
                        return;
                    }

                    // A bill marked paid needs its payment type, which is booked with it.
                    ClsPaymentMethods paymentMethod = null;
                    if (chkIsBillPaid.Checked)
                    {
                        // Index 0 of the payment combo is not a payment type, so a paid bill with
                        // index 0 stops with a warning and focus moves to the combo.
                        // SetClickedPaymentType also starts its search at 1.
                        if (cmbPaymentType.SelectedIndex > 0)
                        {
                            paymentMethod = (ClsPaymentMethods)((ClsComboBoxItem)cmbPaymentType.Items[cmbPaymentType.SelectedIndex]).Tag;
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgPaymentTypeNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cmbPaymentType.Focus();
                            return;
                        }
                    }

                    if (askQuestion && MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgSaveQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;

                    // The training flag comes from the global setting, which cmdSaveTestBill_Click
                    // switches on only for test bills.
                    currentBillObject.IsTraining = ClsGlobal.cConfig.TrainingMode;

                    RksvResultInfo rksvResult = null;
                    // rksvResult stays null unless the RKSV path ran; only then can an error code
                    // and message be added to the failure text.
                    if (SaveNewBill(paymentMethod, ref rksvResult))
                    {
                        // Once saved, the bill counts as stored: its database number is shown, and
                        // the payment type and test save are locked while cancel becomes possible.
                        currentBillObject.ExistingDocument = true;
                        txtAutoBillNr.Text = currentBillObject.UniqueNr.ToString();
                        cmbPaymentType.Enabled = false;
                        cmdSaveTestBill.Enabled = false;
                        cmdCancelBill.Enabled = true;
                        SetBillState(currentBillObject);

                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ) && ((ClsCustomer)currentBillObject.Receiver).CustomerNr > 0)
                            ((TabCarData)tabBill.Controls["tpCarData"].Controls["cntCarData"]).SaveChangedCarData(((ClsCustomer)currentBillObject.Receiver).CustomerNr);

                        ClsLog.Instance.LOG_1("frmBillDetails::Save()::New bill " + currentBillObject.NumberCycle.ToString() + " successfully saved.", ClsGlobal.COMPONENT_BILL);

                        // With PDF creation after saving switched on, CreatePdfReport runs with
                        // afterSaving true, so the user is not asked to open the folder.
                        if (ClsGlobal.cConfig.CreatePdfAfterBillSaving)
                        {
                            CreatePdfReport(false, true);
                        }

                        string msg = ClsGlobal.cLanguage.Read("frmBillDetails_msgNewBillSuccessfullySaved");
                        // The print question is added to the success message only when a printer
                        // is available; Yes prints through PrintBill, which also marks the bill as
                        // printed.
                        if (ClsGlobal.cConfig.IsPrinterAvailable)
                        {
                            msg += Environment.NewLine + Environment.NewLine + ClsGlobal.cLanguage.Read("frmBillDetails_msgPrintQuestion");
                            if (MessageBox.Show(msg, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                PrintBill();
                        }
                        else
                        {
                            MessageBox.Show(msg, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        // The Added event goes out after the messages, so listeners see the bill
                        // in its final, stored state.
                        FireBillChangedEvent(new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Added, "New bill saved", currentBillObject));
                    }
                    else
                    {
                        string msg = ClsGlobal.cLanguage.Read("frmBillDetails_msgSaveNewBillFailed");
                        // The RKSV error code and message are added only when the signing path ran
                        // and reported an error.
                        if (rksvResult != null && rksvResult.ErrorOccured)
                            msg += Environment.NewLine + "Error code: " + rksvResult.ErrorCode.ToString() + Environment.NewLine + "Error message: " + rksvResult.Message;
                        MessageBox.Show(msg, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmBillDetails::Save()::Save of bill is failed!", ClsGlobal.COMPONENT_BILL);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::Save()::Error: Save of bill is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// True when cash payments are signed as RKSV receipts: the cash register module is
        /// active in Austria and the register is in use.
        /// </summary>
        private bool IsRksvSigningActive()
        {
            // All four conditions must hold. Every register status other than not active and not
            // OK counts as in use.
            return ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) && ClsGlobal.cConfig.IsAustria
                && ClsGlobal.cConfig.RegKasseStatus != KasseStatus.RKSV_NOT_ACTIV && ClsGlobal.cConfig.RegKasseStatus != KasseStatus.RKSV_KASSE_NOK;
        }

        /// <summary>
        /// A booking of the given amount with the given payment type for this cash register.
        /// </summary>
        private BillBookings NewBooking(ClsPaymentMethods paymentMethod, decimal amount)
        {
            // Callers always pass a payment method: SaveNewBill only when one was chosen, and
            // BookPaymentOfExistingBill only after BookPayment checked it for null.
            BillBookings booking = new BillBookings();
            booking.BookingAmount = amount;
            // The payment text and its cash type are copied from the payment method; the booking
            // time is the current moment.
            booking.PaymentType = paymentMethod.PaymentMethod;
            booking.BarType = paymentMethod.BarType;
            booking.DateOfBooking = DateTime.Now;
            booking.IsTraining = currentBillObject.IsTraining;
            // Without the cash register module, the booking's register number is -1.
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                booking.KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
            else
                booking.KassenIdentNr = -1;
            // ReceiptNr -1 and type NONE mean no receipt yet. CreateRksvReport refuses any booking
            // whose ReceiptNr is not above 0.
            booking.ReceiptNr = -1;
            booking.TypeOfReceipt = RksvTypeOfReceipt.NONE;
            return booking;
        }

        /// <summary>
        /// Stores a new bill in one transaction: the bill with its positions, the booking of a
        /// paid bill (cash payments signed as RKSV receipt while the register is in use, or
        /// counted in the cash register's totals and journal without it) and the billed mark of
        /// the delivery notes it is made from.
        /// </summary>
        private bool SaveNewBill(ClsPaymentMethods paymentMethod, ref RksvResultInfo rksvResult)
        {
            bool saved = false;
            // A null connection stops here with a message and false, before any transaction is
            // begun.
            OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
            if (conn == null)
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Every write below uses conn and trans. A failure at any step therefore rolls back
            // the bill, its booking, the cash totals, the journal entry and the delivery note
            // marks together.
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                BillBookings booking = null;
                bool isCashPayment = false;
                // A chosen payment method marks the bill paid today, cash or not as the method
                // says, with a booking over the full brutto amount; no method leaves it unpaid and
                // not cash.
                if (paymentMethod != null)
                {
                    currentBillObject.IsPaid = true;
                    currentBillObject.IsBar = paymentMethod.UseForCashTransactions;
                    currentBillObject.BillPaymentTime = DateTime.Today;
                    isCashPayment = paymentMethod.UseForCashTransactions;
                    booking = NewBooking(paymentMethod, currentBillObject.TotalBruttoAmount);
                }
                else
                {
                    currentBillObject.IsPaid = false;
                    currentBillObject.IsBar = false;
                }

                bool cashRegister = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister);

                // Only a cash payment with a booking and active signing takes the RKSV route. A
                // card payment, an unpaid bill or an inactive register goes the plain route.
                if (booking != null && isCashPayment && IsRksvSigningActive())
                {
                    // The RKSV receipt saves the bill and its booking itself.
                    rksvResult = new RksvResultInfo();
                    // The payment text is mapped to the cash register payment type that the RKSV
                    // handler needs.
                    CashRegisterPaymentType paymentType = CashBoxUtils.GetPaymentMethod(paymentMethod.PaymentMethod);
                    RksvSpecialBills rksvSpecialBills = new RksvSpecialBills();
                    // Training and standard receipts go to separate RKSV handlers. Both get the
                    // bill, the booking, the register number, the key and the open transaction.
                    if (currentBillObject.IsTraining)
                        saved = rksvSpecialBills.HandleRksvTrainingBeleg(currentBillObject, booking, ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, rksvResult, paymentType, conn, trans);
                    else
                        saved = rksvSpecialBills.HandleRksvStandardBeleg(currentBillObject, booking, ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, rksvResult, paymentType, conn, trans);
                }
                else
                {
                    GtSpeicherstand speicherstand = null;
                    // The register totals are used only for a cash bill while the cash register
                    // module is active; speicherstand stays null otherwise.
                    if (cashRegister && isCashPayment)
                    {
                        // A cash bill gets the next cash bill number and the running cash total
                        // (training bills leave the total as it is).
                        speicherstand = new GtSpeicherstand();
                        speicherstand.Load(ClsGlobal.cConfig.CashRegisterUniqueNr, conn, trans);
                        // Example: a stored total of 1000.00 and a bill of 250.00 gives
                        // SumAllCashBills 1250.00 for a real bill; a training bill keeps 1000.00.
                        currentBillObject.CashBillNr = speicherstand.NextCashBillNr;
                        if (currentBillObject.IsTraining)
                            currentBillObject.SumAllCashBills = speicherstand.Speicherstand;
                        else
                            currentBillObject.SumAllCashBills = speicherstand.Speicherstand + currentBillObject.TotalBruttoAmount;
                    }

                    // The booking is linked to the bill through the bill's UniqueNr, which is read
                    // after DbSave.
                    saved = currentBillObject.DbSave(conn, trans);

                    if (saved && booking != null)
                    {
                        booking.AutoBillNr = currentBillObject.UniqueNr;
                        saved = booking.Save(conn, trans);
                    }

                    // The cash bill number is always stored. The running total is raised by the
                    // bill amount only for real bills, matching SumAllCashBills above.
                    if (saved && speicherstand != null)
                    {
                        saved = speicherstand.SaveCashBillNr(currentBillObject.CashBillNr, conn, trans);
                        if (saved && !currentBillObject.IsTraining)
                            saved = speicherstand.SaveSpeicherStand(currentBillObject.TotalBruttoAmount, true, conn, trans);
                    }

                    // With the cash register module every new bill goes into the journal, paid or
                    // not; an unpaid bill is written with an empty payment text.
                    if (saved && cashRegister)
                    {
                        WriteDep writeDep = new WriteDep();
                        string paymentText = paymentMethod != null ? paymentMethod.PaymentMethod : "";
                        if (!writeDep.NewBillToJournal(true, currentBillObject, paymentText, conn, trans))
                        {
                            saved = false;
                            ClsLog.Instance.LOG_ERR("frmBillDetails::SaveNewBill()::The bill could not be written to the journal!", ClsGlobal.COMPONENT_BILL);
                        }
                    }
                }

                // The delivery notes the bill is made from get the bill's number.
                if (saved && kindOfSourceDocuments == Documents.Lieferschein)
                {
                    DocumentDeliveryNote deliveryNote = new DocumentDeliveryNote();
                    foreach (long deliveryNoteNr in sourceDocumentNumbers)
                    {
                        // After the first note that cannot be marked, saved is false and the
                        // remaining notes are skipped by the saved test. The whole transaction is
                        // then rolled back.
                        if (saved && !deliveryNote.SaveCreatedBillNr(deliveryNoteNr, currentBillObject.NumberCycle.ToString(), conn, trans))
                        {
                            saved = false;
                            ClsLog.Instance.LOG_ERR("frmBillDetails::SaveNewBill()::Delivery note " + deliveryNoteNr.ToString() + " could not be marked as billed!", ClsGlobal.COMPONENT_BILL);
                        }
                    }
                }

                if (saved)
                {
                    // currentBillBooking is kept only after the commit, and only for a booking
                    // that IsRksvBill reports as an RKSV receipt.
                    trans.Commit();
                    if (booking != null && booking.IsRksvBill()) currentBillBooking = booking;
                }
                else
                {
                    trans.Rollback();
                    // The bill is not stored: it keeps no number of the database.
                    currentBillObject.UniqueNr = -1;
                    // The in-memory paid flag is reset as well, so the screen does not show an
                    // unsaved payment.
                    currentBillObject.IsPaid = false;
                }
            }
            catch (Exception ex)
            {
                saved = false;
                // The rollback is wrapped in its own try, so an error in it is ignored and the
                // original exception is the one logged.
                try { trans.Rollback(); } catch (Exception) { }
                currentBillObject.UniqueNr = -1;
                ClsLog.Instance.LOG_ERR("frmBillDetails::SaveNewBill():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
            finally
            {
                // The connection is closed and disposed on every path: after a commit, a rollback
                // or an exception.
                conn.Close();
                conn.Dispose();
            }
            return saved;
        }

        #endregion

        #region Payment

        /// <summary>
        /// The cash button takes the first cash-transaction payment type whose name contains "bar".
        /// BookPayment shows a warning when none matches.
        /// </summary>
        private void cmdPaymentTypeBar_Click(object sender, EventArgs e)
        {
            cmdPaymentTypeBar.Enabled = false;
            BookPayment(SetClickedPaymentType("bar", true));
            cmdPaymentTypeBar.Enabled = true;
        }

        private void cmdPaymentTypeCreditCard_Click(object sender, EventArgs e)
        {
            cmdPaymentTypeCreditCard.Enabled = false;
            // Card payment prefers a cash-transaction method named "kredit...", else
            // "kartenzahlung".
            ClsPaymentMethods paymentMethod = SetClickedPaymentType("kredit", true);
            // Only when no "kredit" type exists is "kartenzahlung" searched; a null from both
            // searches makes BookPayment warn.
            if (paymentMethod == null) paymentMethod = SetClickedPaymentType("kartenzahlung", true);
            BookPayment(paymentMethod);
            cmdPaymentTypeCreditCard.Enabled = true;
        }

        /// <summary>
        /// Same search order as for card payment: first "bankomat", then "kartenzahlung", among
        /// cash-transaction types only.
        /// </summary>
        private void cmdPaymentTypeBankomat_Click(object sender, EventArgs e)
        {
            cmdPaymentTypeBankomat.Enabled = false;
            ClsPaymentMethods paymentMethod = SetClickedPaymentType("bankomat", true);
            if (paymentMethod == null) paymentMethod = SetClickedPaymentType("kartenzahlung", true);
            BookPayment(paymentMethod);
            cmdPaymentTypeBankomat.Enabled = true;
        }

        /// <summary>
        /// Marks the bill paid and selects the first payment type whose name contains the given
        /// text (among the cash-transaction types only, when cashOnly is set). Returns it, or null
        /// when there is none.
        /// </summary>
        private ClsPaymentMethods SetClickedPaymentType(string paymentTypeText, bool cashOnly)
        {
            // The search starts at 1 because index 0 is not a payment type; Save treats
            // SelectedIndex 0 as no type chosen.
            for (int i = 1; i < cmbPaymentType.Items.Count; i++)
            {
                ClsPaymentMethods paymentMethod = (ClsPaymentMethods)((ClsComboBoxItem)cmbPaymentType.Items[i]).Tag;
                // The payment name is lowered before the test, so the search text must be lower
                // case. Example: a type named "Bankomat" matches "bankomat".
                if ((!cashOnly || paymentMethod.UseForCashTransactions) && paymentMethod.PaymentMethod.ToLower().Contains(paymentTypeText))
                {
                    // Only a new bill gets the paid box ticked here. A stored bill becomes paid
                    // only through BookPaymentOfExistingBill.
                    if (!currentBillObject.ExistingDocument) chkIsBillPaid.Checked = true;
                    cmbPaymentType.SelectedIndex = i;
                    return paymentMethod;
                }
            }
            return null;
        }

        /// <summary>
        /// Books the payment of the bill with the clicked payment type: a new bill is saved as
        /// paid, a stored open bill gets the booking of its open amount.
        /// </summary>
        private void BookPayment(ClsPaymentMethods paymentMethod)
        {
            try
            {
                // The checks run in order: no type found, a new bill, a canceled bill, an already
                // paid bill, and otherwise a question before booking.
                if (paymentMethod == null)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgPaymentTypeNotFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (!currentBillObject.ExistingDocument)
                {
                    // For a new bill, Save reads what SetClickedPaymentType set: the ticked paid
                    // box and the combo pointing at the type. Save then asks its own question.
                    Save(true);
                }
                else if (currentBillObject.IsCanceled || currentBillObject.CanceledBillCreated)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgBillAlreadyCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (currentBillObject.IsPaid)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgBillIsAlreadyPaid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgQuestionBookPayment") + " " + paymentMethod.PaymentMethod, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    RksvResultInfo rksvResult = null;
                    // rksvResult is filled only when the RKSV path ran, so a plain failure shows
                    // just the general text.
                    if (BookPaymentOfExistingBill(paymentMethod, ref rksvResult))
                    {
                        SetBillState(currentBillObject);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgPaymentBooked"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        FireBillChangedEvent(new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Payment of the bill booked", currentBillObject));
                    }
                    else
                    {
                        string msg = ClsGlobal.cLanguage.Read("frmBillDetails_msgPaymentBookingFailed");
                        if (rksvResult != null && rksvResult.ErrorOccured)
                            msg += Environment.NewLine + "Error code: " + rksvResult.ErrorCode.ToString() + Environment.NewLine + "Error message: " + rksvResult.Message;
                        MessageBox.Show(msg, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::BookPayment()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::BookPayment():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Books the open amount of the stored bill in one transaction (a cash payment signed as
        /// RKSV receipt while the register is in use) and marks the bill paid.
        /// </summary>
        private bool BookPaymentOfExistingBill(ClsPaymentMethods paymentMethod, ref RksvResultInfo rksvResult)
        {
            bool saved = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
            // Without a connection it returns false with no message of its own; BookPayment then
            // shows the failure text.
            if (conn == null) return false;
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                BillBookings bookings = new BillBookings();
                // The open amount is brutto minus what is already booked, read inside the
                // transaction. Example: brutto 500.00 with 200.00 paid gives a booking of 300.00.
                decimal openAmount = currentBillObject.TotalBruttoAmount - bookings.GetPaidAmount(currentBillObject.UniqueNr, conn, trans);
                BillBookings booking = NewBooking(paymentMethod, openAmount);
                booking.AutoBillNr = currentBillObject.UniqueNr;

                // A cash payment with active signing is booked as an RKSV receipt; any other
                // payment is saved as a plain booking.
                if (paymentMethod.UseForCashTransactions && IsRksvSigningActive())
                {
                    rksvResult = new RksvResultInfo();
                    CashRegisterPaymentType paymentType = CashBoxUtils.GetPaymentMethod(paymentMethod.PaymentMethod);
                    saved = new RksvSpecialBills().HandleRksvBookingBeleg(currentBillObject, booking, ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, rksvResult, paymentType, conn, trans);
                }
                else
                {
                    saved = booking.Save(conn, trans);
                }

                // The bill row is updated through UpdateSkontoDetails in the same transaction. If
                // that fails, the booking is rolled back too.
                if (saved)
                    saved = currentBillObject.UpdateSkontoDetails(currentBillObject.UniqueNr, true, false, currentBillObject.SkontoPercent, 0, conn, trans);

                if (saved)
                {
                    // The in-memory flags change only after the commit, so a failed booking leaves
                    // the bill object as it was.
                    trans.Commit();
                    currentBillObject.IsPaid = true;
                    if (booking.IsRksvBill()) currentBillBooking = booking;
                    if (paymentMethod.UseForCashTransactions)
                    {
                        currentBillObject.IsBar = true;
                        // UpdateBillBarStatus runs after the commit on its own connection string,
                        // outside the transaction, so a failure there does not undo the booking.
                        currentBillObject.UpdateBillBarStatus(currentBillObject.UniqueNr, currentBillObject.CashBillNr, true, currentBillObject.SumAllCashBills, currentBillObject.IsTraining, ClsGlobal.cConfig.ConnectionString);
                    }
                }
                else
                {
                    trans.Rollback();
                }
            }
            catch (Exception ex)
            {
                saved = false;
                try { trans.Rollback(); } catch (Exception) { }
                // Any exception rolls back the booking and the bill update and returns false; the
                // rollback's own errors are ignored.
                ClsLog.Instance.LOG_ERR("frmBillDetails::BookPaymentOfExistingBill():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            return saved;
        }

        #endregion

        #region Cancel, number, close

        private void cmdCancelBill_Click(object sender, EventArgs e)
        {
            CancelBill();
        }

        /// <summary>
        /// Asks for the reason of a cancellation; it is stored as "storniert: &lt;bill nr&gt;;
        /// &lt;reason&gt;", at most 100 characters. Empty when the user gives none.
        /// </summary>
        private string GetStornoCancelReason(string orgBillNr)
        {
            string ret = string.Empty;
            // The dialog writes the typed text into ret. An empty result returns "", which
            // CancelBill treats as stopping the cancellation.
            InputBox.ShowDialog("Verlog", ClsGlobal.cLanguage.Read("frmBillDetails_msgCancelInputBoxCaptionName"), out ret);
            if (string.IsNullOrEmpty(ret)) return "";
            ret = "storniert: " + orgBillNr + "; " + ret;
            // Example: bill number "1005" adds 17 characters ("storniert: 1005; "), so a
            // 95-character reason gives 112 characters, and only the first 100 are kept.
            if (ret.Length > 100) return ret.Substring(0, 100);
            return ret;
        }

        /// <summary>
        /// Cancels the stored bill: a canceling bill with the negated amounts and the cancel reason
        /// is made (RKSV signed while the register is in use), the bill is marked canceled and the
        /// delivery notes billed with it are canceled too.
        /// </summary>
        private void CancelBill()
        {
            try
            {
                // The button is disabled and the wait cursor shown during the cancellation. Both
                // are restored at the end and in the catch, and the button is enabled again only
                // for a stored bill.
                cmdCancelBill.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                bool kfz = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);

                // A bill that was never stored, or whose number is 0 or less, cannot be canceled.
                if (!currentBillObject.ExistingDocument || currentBillObject.UniqueNr <= 0)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgBillNotSaved"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) && ClsGlobal.cConfig.IsCashRegisterDayEndClosingProcessed)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgCashRegisterDayEndClosingAlreadyRuns"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The bill is reloaded from the database, so the checks use the stored state
                    // rather than the screen's.
                    DocumentBill orgDocument = new DocumentBill(currentBillObject.UniqueNr, ClsGlobal.cConfig.ConnectionString, kfz);
                    // The bill counts as already canceled by either its own flag or a database
                    // check by StartNr.
                    if (orgDocument.IsCanceled || orgDocument.DbIsBillCanceled(orgDocument.NumberCycle.StartNr, ClsGlobal.cConfig.ConnectionString))
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgBillAlreadyCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (orgDocument.CanceledBillCreated)
                    {
                        // When a canceling bill already exists, its number is added to the
                        // message.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgCancelBillFailedCancelBillAlreadyCreated") + " " + orgDocument.CanceledBillNr, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        BillBookings bb = new BillBookings();
                        string msgQuestion;
                        // A paid bill, or one with any bookings, gets the question that warns
                        // about bookings; any other bill gets the plain cancel question.
                        if (orgDocument.IsPaid || bb.Exist(orgDocument.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                            msgQuestion = ClsGlobal.cLanguage.Read("frmBillDetails_msgCancelBillBookingsFound");
                        else
                            msgQuestion = ClsGlobal.cLanguage.Read("frmBillDetails_msgQuestionForCancelBill");

                        if (MessageBox.Show(msgQuestion, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            string orgBillNr = orgDocument.NumberCycle.ToString();
                            string cancelReason = GetStornoCancelReason(orgBillNr);
                            // Without a reason the cancellation stops silently, with no message.
                            if (cancelReason != "")
                            {
                                // The canceling bill starts as a second copy loaded from the same
                                // stored bill. UniqueNr -1 marks it as not yet stored before it
                                // goes to the cancel methods with the original and the reason.
                                DocumentBill cancelBill = new DocumentBill(orgDocument.UniqueNr, ClsGlobal.cConfig.ConnectionString, kfz);
                                cancelBill.UniqueNr = -1;

                                bool canceled = false;
                                // With active signing, the cancellation runs in its own
                                // transaction that is committed or rolled back here. A null
                                // connection leaves canceled false and shows the failure message.
                                if (IsRksvSigningActive())
                                {
                                    OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                                    if (conn != null)
                                    {
                                        OleDbTransaction trans = conn.BeginTransaction();
                                        canceled = cancelBill.DbCancelRksvBill(orgDocument, cancelBill, cancelReason, conn, trans);
                                        if (canceled) trans.Commit(); else trans.Rollback();
                                        conn.Close();
                                        conn.Dispose();
                                    }
                                }
                                else
                                {
                                    // Without signing, DbCancelBill gets only the connection
                                    // string and handles its own database work.
                                    canceled = cancelBill.DbCancelBill(orgDocument, cancelBill, cancelReason, ClsGlobal.cConfig.ConnectionString);
                                }

                                if (canceled)
                                {
                                    // The delivery notes are canceled after the bill and outside
                                    // its transaction. A failure here leaves the bill canceled and
                                    // only changes the success message.
                                    bool deliveryNotesFailed = false;
                                    DocumentDeliveryNote dn = new DocumentDeliveryNote();
                                    // Delivery notes are found by the original bill's number text,
                                    // the same text SaveNewBill stored on them.
                                    if (dn.Exist(orgBillNr, ClsGlobal.cConfig.ConnectionString))
                                    {
                                        if (!dn.CancelDeliveryNote(orgBillNr, ClsGlobal.cConfig.ConnectionString))
                                        {
                                            deliveryNotesFailed = true;
                                            ClsLog.Instance.LOG_ERR("frmBillDetails::CancelBill()::Error: The cancel of delivery notes failed!", ClsGlobal.COMPONENT_BILL);
                                        }
                                    }

                                    // The screen shows the bill as it is stored now.
                                    SetCurrentBill(new DocumentBill(orgDocument.UniqueNr, ClsGlobal.cConfig.ConnectionString, kfz));
                                    // The reloaded bill is marked as stored before SetBillState
                                    // refreshes the screen and the Updated event is sent.
                                    currentBillObject.ExistingDocument = true;
                                    SetBillState(currentBillObject);

                                    if (deliveryNotesFailed)
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgCancelBillSuccessfulyCancelDeliveryNoteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    else
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgCancelBillSuccessfuly"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                    FireBillChangedEvent(new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Bill canceled", currentBillObject));
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgCancelBillFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                }
                this.Cursor = Cursors.Default;
                cmdCancelBill.Enabled = currentBillObject.ExistingDocument;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cmdCancelBill.Enabled = currentBillObject.ExistingDocument;
                MessageBox.Show("frmBillDetails::CancelBill()::Error is occured! The bill can not be canceled.\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::CancelBill():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Changes the number of a new bill in the number cycle dialog.
        /// </summary>
        private void cmdChangeBillNr_Click(object sender, EventArgs e)
        {
            try
            {
                cmdChangeBillNr.Enabled = false;
                // A stored bill keeps its number; only a new bill can open the change dialog.
                if (currentBillObject.ExistingDocument)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgChangeBillNrNotAllowed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The dialog starts from the number cycle kept in txtBillNr.Tag and reports
                    // the choice through OnNumberCycleChanged.
                    frmChangeNumberCycleNr changeBillNr = new frmChangeNumberCycleNr((ClsNumberCycles)txtBillNr.Tag, "frmBillDetails_");
                    changeBillNr.NumberCycleChanged += new EventHandler<ClsObjectEventArgs>(OnNumberCycleChanged);
                    changeBillNr.Owner = this;
                    changeBillNr.ShowDialog();
                }
                cmdChangeBillNr.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdChangeBillNr.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdChangeBillNr_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Takes the number chosen in the change-number dialog, unless a bill with that number is
        /// already stored.
        /// </summary>
        private void OnNumberCycleChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // Only a ShowForUpdate event with an object is taken; anything else leaves the
                // bill unchanged.
                if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                {
                    ClsNumberCycles numberCycle = (ClsNumberCycles)e.Object;
                    // A StartNr of 0 or less is ignored.
                    if (numberCycle.StartNr > 0)
                    {
                        if (currentBillObject.DbExist(numberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgChangedBillStartNrExistAlready"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // On a taken number, the text and the Tag of the number field go back
                            // to the bill's current number cycle.
                            txtBillNr.Text = currentBillObject.NumberCycle.ToString();
                            txtBillNr.Tag = currentBillObject.NumberCycle;
                            ClsLog.Instance.LOG_1("frmBillDetails::OnNumberCycleChanged()::Changed bill number exists already in the database: " + numberCycle.ToString(), ClsGlobal.COMPONENT_BILL);
                        }
                        else
                        {
                            // Only a number not yet stored becomes the bill's number cycle; Save
                            // checks it again before inserting.
                            currentBillObject.NumberCycle = numberCycle;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::OnNumberCycleChanged()::Error: Set changed bill number to the fields failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::OnNumberCycleChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// A stored bill closes at once; a new one asks first when a customer or positions were
        /// entered.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // A new bill with customer text or at least one row asks before closing; a No keeps
            // the form open.
            if (!currentBillObject.ExistingDocument && (cmbCustomer.Text.Trim().Length > 0 || lvBillRows.GetItemCount() > 0))
            {
                if (MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUsavedDataAvailable"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    Close();
            }
            else
            {
                Close();
            }
        }

        #endregion

        #region Employee and text block

        /// <summary>
        /// The button is disabled while the modal search runs. A chosen employee arrives through
        /// SetSearchedEmployeeToComboBox.
        /// </summary>
        private void cmdSearchEmployee_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSearchEmployee.Enabled = false;
                frmSearchEmployees screen = new frmSearchEmployees();
                screen.Owner = this;
                screen.ChoosedEmployee += new EventHandler<ClsObjectEventArgs>(SetSearchedEmployeeToComboBox);
                screen.ShowDialog();
                cmdSearchEmployee.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdSearchEmployee.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdSearchEmployee_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// The employee chosen in the search becomes the employee of the bill.
        /// </summary>
        private void SetSearchedEmployeeToComboBox(object sender, ClsObjectEventArgs e)
        {
            if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
            {
                ClsEmployee employee = (ClsEmployee)e.Object;
                // The bill gets the chosen employee even when the combo has no entry with that
                // number.
                currentBillObject.Employee = employee;
                for (int i = 0; i < cmbEmployee.Items.Count; i++)
                {
                    // The combo entry is matched by EmployeeNr; the first match is selected and
                    // the loop stops.
                    if (((ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[i]).Tag).EmployeeNr == employee.EmployeeNr)
                    {
                        cmbEmployee.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        private void cmdChooseTextBlock_Click(object sender, EventArgs e)
        {
            try
            {
                // The modal search reports its choice through SetSearchedTextBlock; afterwards
                // focus goes to the report name field with its text selected.
                frmSearchTextBlock screen = new frmSearchTextBlock();
                screen.Owner = this;
                screen.ChoosedTextBlock += new EventHandler<ClsObjectEventArgs>(SetSearchedTextBlock);
                screen.ShowDialog();
                txtNameForReport.Focus();
                txtNameForReport.SelectAll();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdChooseTextBlock_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// The chosen text block replaces the bill's; OnDocumentTextBlockChanged shows it.
        /// </summary>
        private void SetSearchedTextBlock(object sender, ClsObjectEventArgs e)
        {
            // A new ClsTextBlocks is built from the chosen one, so the bill holds its own text
            // block object.
            if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate && e.Object is ClsTextBlocks)
                currentBillObject.TextBlock = new ClsTextBlocks((ClsTextBlocks)e.Object);
        }

        #endregion

        #region Positions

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
        /// Moves the selected position one place down.
        /// </summary>
        private void cmdMovePositionDown_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens without a selected row, or when the bill is canceled
                // (IsBillChangeable then shows its message).
                DocumentTableRow row = (DocumentTableRow)lvBillRows.SelectedObject;
                if (row != null && IsBillChangeable())
                {
                    // The position is found by its number, product numbers, name and category
                    // together, since the row object comes from the list view.
                    int index = currentBillObject.GetPositionIndex(row.Pos, row.ProductNr, row.SupplierProductNr, row.Name, row.ProductCategoryName);
                    // The last position (index Count-1) cannot move down, and a row not found (-1)
                    // is skipped.
                    if (index >= 0 && index < currentBillObject.DocumentPositions.Count - 1)
                    {
                        currentBillObject.ChangePositionPlace(index, index + 1);
                        // Example: positions 1, 2, 3 with 2 selected: index 1 moves to place 2,
                        // then Pos is set to 1, 2, 3 in the new list order and the list view is
                        // refilled.
                        int pos = 1;
                        foreach (DocumentTableRow r in currentBillObject.DocumentPositions) r.Pos = pos++;
                        SetBillRowsToListView(currentBillObject.DocumentPositions);
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdMovePositionDown_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Positions of a canceled bill cannot be changed.
        /// </summary>
        private bool IsBillChangeable()
        {
            // A canceled bill, or one that already has a canceling bill, cannot have its positions
            // added, changed, moved or deleted.
            if (currentBillObject.IsCanceled || currentBillObject.CanceledBillCreated)
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgBillAlreadyCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the fields of the position being entered: product name, numeric price, a
        /// quantity above 0, a unit, numeric tax and rebate.
        /// </summary>
        private bool CheckProductData()
        {
            ClsUtil util = new ClsUtil();
            string msgKey = null;
            Control field = null;
            // The first failing test wins and its field gets the focus. Example: quantity "0" is
            // numeric, so it passes the numeric test and then fails the above-0 test.
            if (cmbProduct.Text.Trim().Length == 0) { msgKey = "frmBillDetails_msgNoProductChoosed"; field = cmbProduct; }
            else if (!util.IsNumeric(txtPrice.Text)) { msgKey = "frmBillDetails_msgNoProductPriceNotEntered"; field = txtPrice; }
            else if (!util.IsNumeric(txtQuantity.Text)) { msgKey = "frmBillDetails_msgNoProductQuantityNotEntered"; field = txtQuantity; }
            else if (Convert.ToDouble(txtQuantity.Text) <= 0) { msgKey = "frmBillDetails_msgProductQuantityNotValid"; field = txtQuantity; }
            else if (cmbUnits.Text.Trim().Length == 0) { msgKey = "frmBillDetails_msgProductUnitNotEntered"; field = cmbUnits; }
            else if (!util.IsNumeric(txtTaxPercent.Text)) { msgKey = "frmBillDetails_msgProductTaxNotValid"; field = txtTaxPercent; }
            else if (!util.IsNumeric(txtRebatte.Text)) { msgKey = "frmBillDetails_msgProductRebatteNotValid"; field = txtRebatte; }

            // msgKey is the language key of the failure; it is shown and logged, and field is set
            // whenever msgKey is.
            if (msgKey != null)
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read(msgKey), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ClsLog.Instance.LOG_ERR("frmBillDetails::CheckProductData()::" + msgKey, ClsGlobal.COMPONENT_BILL);
                field.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills a row from the fields of the position being entered; the product number,
        /// category and warehouse come from the chosen product.
        /// </summary>
        private void SetRowFromFields(DocumentTableRow row, ClsProduct product)
        {
            ClsUtil util = new ClsUtil();
            row.ProductNr = product.ProductNr;
            row.SupplierProductNr = txtSupplierProductNr.Text;
            row.ProductCategoryName = cmbProductCategory.Text;
            row.ProductGroupName = txtProductGroupName.Text;
            row.Unit = cmbUnits.Text;
            row.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text);
            row.ProductDescription = txtProductDescription.Text;
            row.Name = cmbProduct.Text;
            // Every numeric field that is not numeric is stored as 0 rather than rejected;
            // CheckProductData already rejects a bad price, quantity, tax or rebate.
            row.PurchasePrice = util.IsNumeric(txtPurchasePrice.Text) ? decimal.Parse(txtPurchasePrice.Text) : 0;
            row.PositionPrice = util.IsNumeric(txtPrice.Text) ? decimal.Parse(txtPrice.Text) : 0;
            row.PositionQuantity = util.IsNumeric(txtQuantity.Text) ? double.Parse(txtQuantity.Text) : 0;
            row.PositionRebattePercent = util.IsNumeric(txtRebatte.Text) ? double.Parse(txtRebatte.Text) : 0;
            // The warehouse settings come from the product, and a new WarehouseManagement is built
            // from the product's details for the row.
            row.UseWarehouse = product.UseWarehouse;
            row.WarehouseManagementDetails = new WarehouseManagement(product.WarehouseManagementDetails);
            // Without tax calculation the position carries 0 % tax.
            row.CalculateTax = chkCalculateTax.Checked;
            if (chkCalculateTax.Checked)
                row.PositionTaxPercent = util.IsNumeric(txtTaxPercent.Text) ? double.Parse(txtTaxPercent.Text) : 0;
            else
                row.PositionTaxPercent = 0;
            // TaxPercent keeps the typed rate even without tax calculation. Example: 20 typed with
            // tax off gives PositionTaxPercent 0 and TaxPercent 20.
            row.TaxPercent = util.IsNumeric(txtTaxPercent.Text) ? double.Parse(txtTaxPercent.Text) : 0;
        }

        /// <summary>
        /// Adds a position built from the entry fields (a product from the list, or free text).
        /// </summary>
        private void CreateNewTablePosition()
        {
            try
            {
                if (IsBillChangeable() && CheckProductData())
                {
                    // The product chosen from the list is used only while its name still equals
                    // the combo text. Once the text was edited, the position is built on an empty
                    // product as free text.
                    ClsProduct product = currentChoosedProduct != null && currentChoosedProduct.Name == cmbProduct.Text ? new ClsProduct(currentChoosedProduct) : new ClsProduct();
                    DocumentTableRow row = new DocumentTableRow();
                    SetRowFromFields(row, product);
                    // The new position is numbered after the last existing one.
                    row.Pos = currentBillObject.DocumentPositions.Count + 1;
                    // If AddPosition refuses the row, the entry fields stay filled and a message
                    // is shown.
                    if (currentBillObject.AddPosition(row))
                    {
                        ClearProductPositionFields();
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgSaveNewPositionFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::CreateNewTablePosition()::Error: Create new position is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::CreateNewTablePosition():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Writes the entry fields into the selected position.
        /// </summary>
        private void ChangeExistingTablePosition()
        {
            try
            {
                if (IsBillChangeable() && CheckProductData())
                {
                    DocumentTableRow row = (DocumentTableRow)lvBillRows.SelectedObject;
                    // A missing selection or a row not found gives -1 and the no-row message.
                    int index = row == null ? -1 : currentBillObject.GetPositionIndex(row.Pos, row.ProductNr, row.SupplierProductNr, row.Name, row.ProductCategoryName);
                    if (index >= 0)
                    {
                        // Without a matching list product, the row itself, cast to ClsProduct,
                        // keeps its product number and warehouse data.
                        ClsProduct product = currentChoosedProduct != null && currentChoosedProduct.Name == cmbProduct.Text ? new ClsProduct(currentChoosedProduct) : new ClsProduct((ClsProduct)row);
                        // The selected row object is changed in place before UpdatePosition stores
                        // it at its index.
                        SetRowFromFields(row, product);
                        if (currentBillObject.UpdatePosition(index, row))
                            ClearProductPositionFields();
                        else
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgPositionUpdateFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::ChangeExistingTablePosition()::Error: Change of existing position is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::ChangeExistingTablePosition():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Removes the selected position after asking; a stored position is deleted from the
        /// database at once. The positions are numbered again.
        /// </summary>
        private void DeletePosition()
        {
            try
            {
                if (!IsBillChangeable()) return;
                DocumentTableRow row = (DocumentTableRow)lvBillRows.SelectedObject;
                int index = row == null ? -1 : currentBillObject.GetPositionIndex(row.Pos, row.ProductNr, row.SupplierProductNr, row.Name, row.ProductCategoryName);
                if (index < 0)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgQuestionDeletePosition"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                DocumentTableRow position = currentBillObject.GetPosition(index);
                bool deleted = true;
                // Only a stored bill's stored position is deleted in the database at once.
                // Positions not yet saved are just removed from the list.
                if (currentBillObject.UniqueNr > 0 && currentBillObject.DbExistPosition(currentBillObject.UniqueNr, position.PositionUniqueNr, ClsGlobal.cConfig.ConnectionString))
                {
                    deleted = currentBillObject.DbDeletePosition(position.PositionUniqueNr, ClsGlobal.cConfig.ConnectionString);
                }
                // If the database delete fails, the position stays in the list and a failure
                // message is shown.
                if (deleted && currentBillObject.DeletePosition(index))
                {
                    ClearProductPositionFields();
                    // The remaining positions are numbered from 1 in list order, and the list view
                    // is refilled.
                    int pos = 1;
                    foreach (DocumentTableRow r in currentBillObject.DocumentPositions) r.Pos = pos++;
                    SetBillRowsToListView(currentBillObject.DocumentPositions);
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgPositionDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBillDetails::DeletePosition()::Error: Delete of position is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::DeletePosition():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        #endregion

        #region Reports

        /// <summary>
        /// The bill layout: the KFZ bill with the KFZ module, the part bill layout for part and
        /// final bills, else the standard bill.
        /// </summary>
        private string GetReportFile(bool isKfzModulInUse)
        {
            // The KFZ layout wins whenever the module is active, even for part bills.
            if (isKfzModulInUse)
                return Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_KFZ_STANDARD_BILL);
            // First, further and final part bills share one layout; every other kind of bill uses
            // the standard layout.
            if (currentBillObject.KindOfBill == ClsGlobal.KindOfBill.EndPartBill || currentBillObject.KindOfBill == ClsGlobal.KindOfBill.FirstPartBill
                || currentBillObject.KindOfBill == ClsGlobal.KindOfBill.FurtherPartBills)
                return Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_PART_BILL);
            return Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_STANDARD_BILL);
        }

        /// <summary>
        /// Shows the bill as preview, or prints it. A customer and positions are needed.
        /// </summary>
        private void CreateReport(bool preview)
        {
            try
            {
                bool isKfzModulInUse = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);
                string reportFile = GetReportFile(isKfzModulInUse);
                // The layout file is checked before the data. CreatePdfReport checks in the
                // opposite order.
                if (!File.Exists(reportFile))
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ClsLog.Instance.LOG_ERR("frmBillDetails::CreateReport()::Verlog report: " + reportFile + " does not exist!", ClsGlobal.COMPONENT_BILL);
                    return;
                }
                // A preview or print needs a customer name and at least one position.
                if (((ClsCustomer)currentBillObject.Receiver).CustomerName.Length == 0 || currentBillObject.DocumentPositions.Count == 0)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // pdfCreationOrBillPrintInExecution is true while the report runs and is reset on
                // both the normal and the exception path.
                pdfCreationOrBillPrintInExecution = true;
                this.Cursor = Cursors.WaitCursor;
                HandleStandardBillReport billReport = new HandleStandardBillReport(LL);
                // SetReportData fills the report from the bill, using the payment text shown in
                // the combo.
                SetReportData(billReport, reportFile, isKfzModulInUse, cmbPaymentType.Text);
                // The heading argument is true for printing and false for preview, as in
                // CreateRksvReport.
                billReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, !preview);
                billReport.Designer = false;
                billReport.Preview = preview;
                // The report gets a new list holding the bill's positions, not the bill's own
                // collection.
                billReport.CreateReport(new List<DocumentTableRow>(currentBillObject.DocumentPositions));
                this.Cursor = Cursors.Default;
                pdfCreationOrBillPrintInExecution = false;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                pdfCreationOrBillPrintInExecution = false;
                MessageBox.Show("frmBillDetails::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Prints the stored bill and marks it as printed (a later print is a copy).
        /// </summary>
        private void PrintBill()
        {
            // Printing needs a printer and a bill stored under its UniqueNr; otherwise the user
            // only gets a message.
            if (!ClsGlobal.cConfig.IsPrinterAvailable)
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgPrinterNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (!currentBillObject.DbExist(currentBillObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgPrintReportNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                CreateReport(false);
                // CreateReport handles its own errors, so the copy mark is stored and set on the
                // object whenever CreateReport returns.
                currentBillObject.SetBillCopyFlag(ClsGlobal.cConfig.ConnectionString);
                currentBillObject.IsCopyOfDocument = true;
            }
        }

        private void cmdPreview_Click(object sender, EventArgs e)
        {
            cmdPreview.Enabled = false;
            CreateReport(true);
            cmdPreview.Enabled = true;
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            cmdPrint.Enabled = false;
            PrintBill();
            cmdPrint.Enabled = true;
        }

        private void cmdCreatePdf_Click(object sender, EventArgs e)
        {
            cmdCreatePdf.Enabled = false;
            // Only a bill stored under its UniqueNr can become a PDF; sendMail false writes the
            // file without mail.
            if (currentBillObject.DbExist(currentBillObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                CreatePdfReport(false, false);
            else
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgCreatePdfFileNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            cmdCreatePdf.Enabled = true;
        }

        private void cmdSendMail_Click(object sender, EventArgs e)
        {
            cmdSendMail.Enabled = false;
            // Mail also needs the stored bill; sendMail true passes the customer's mail address on
            // with the PDF.
            if (currentBillObject.DbExist(currentBillObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                CreatePdfReport(true, false);
            else
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgCreatePdfFileNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            cmdSendMail.Enabled = true;
        }

        /// <summary>
        /// Writes the bill as PDF into the bill folder under VerlogPdfPath, and offers it for mail
        /// to the customer when sendMail is set.
        /// </summary>
        /// <param name="afterSaving">true: made automatically after saving, without asking to open the folder.</param>
        private void CreatePdfReport(bool sendMail, bool afterSaving)
        {
            try
            {
                ClsCustomer customer = (ClsCustomer)currentBillObject.Receiver;
                // The PDF needs a customer name and at least one position before the layout is
                // even looked up.
                if (customer.CustomerName.Length == 0 || currentBillObject.DocumentPositions.Count == 0)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                bool isKfzModulInUse = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);
                string reportFile = GetReportFile(isKfzModulInUse);
                if (!File.Exists(reportFile))
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                pdfCreationOrBillPrintInExecution = true;
                // The PDF folder is the configured PDF path plus the bill folder name from the
                // configuration.
                string pdfPath = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, ClsGlobal.cConfig.DllNameBill);
                ClsUtil util = new ClsUtil();
                // The file name is built by GetPdfFileName from the customer text in the combo and
                // the bill's StartNr.
                string pdfFileName = Path.Combine(pdfPath, util.GetPdfFileName(cmbCustomer.Text, currentBillObject.NumberCycle.StartNr, 15));

                HandleStandardBillReport billReport = new HandleStandardBillReport(LL);
                SetReportData(billReport, reportFile, isKfzModulInUse, cmbPaymentType.Text);
                // The heading argument is true for a plain PDF and false for mail.
                billReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, !sendMail);
                billReport.Designer = false;
                billReport.Preview = false;

                // CreatePdfReport gets the positions, this window's handle, the layout, the PDF
                // filter, the target file, the mail switch and the customer's mail address; it
                // returns false on failure.
                if (billReport.CreatePdfReport(new List<DocumentTableRow>(currentBillObject.DocumentPositions), this.Handle, reportFile, "PDF Files|*.PDF", "PDF", pdfFileName, sendMail, customer.MailAddress))
                {
                    ClsLog.Instance.LOG_1("frmBillDetails::CreatePdfReport()::PDF document created: " + pdfFileName, ClsGlobal.COMPONENT_BILL);
                    // The question to open the folder is asked only for a PDF made by hand; it is
                    // not asked after mail or after saving, and the folder must exist.
                    if (!sendMail && !afterSaving)
                    {
                        if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgPdfDocumentSuccessfullyCreated"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (Directory.Exists(pdfPath)) util.OpenDirectoryWithExplorer(pdfPath);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgCreationOfPdfDocumentFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                pdfCreationOrBillPrintInExecution = false;
            }
            catch (Exception ex)
            {
                // The running flag is reset before the error is shown and logged, so later prints
                // and PDFs are not blocked by it.
                pdfCreationOrBillPrintInExecution = false;
                MessageBox.Show("frmBillDetails::CreatePdfReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::CreatePdfReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        #endregion

    }
}

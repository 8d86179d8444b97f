/*
 * Handles the user actions of the bill bookings form: recalculating the skonto (cash discount)
 * when its inputs change, opening the payment-method editor, saving, training-saving and deleting
 * bookings, and producing receipts and bill copies through List & Label report classes. Report
 * output starts from the booking selected in lvAllBookings. HandleReport checks the printer
 * configuration (POS template as default, POS printer forced, or A4) and then calls
 * CreateRksvReport for bookings that are RKSV (Austrian cash-register regulation) bills or
 * CreateUnbarReport for the rest. Both builders fill a report object from the booking and
 * currentBill, hand it a single placeholder row, and pick a CreateReport overload based on whether
 * a printer name is present. The bill print and preview buttons reload the bill from the database
 * by currentBill.UniqueNr and pass it, with the selected payment type, to CreateReportBill.
 */
using Calmeto;
using Calmeto.Rksv;
using BrightIdeasSoftware;
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmBillBookings : AlgoForm
    {
        //calculate skonto
        private void txtBookingAmount_Leave(object sender, EventArgs e)
        {
            // The flag is set before the calculation call, so it is already true when
            // CalculateSkontoFromPercent runs. Leaving the amount field always recalculates, even
            // when chkNoAutomaticSkontoCalculation is checked.
            newBookingAmount = true;
            CalculateSkontoFromPercent();
        }

        /// <summary>
        /// Both branches recalculate under the same condition and differ only in which field gets
        /// focus: the percent field when skonto is switched on, the booking amount when it is
        /// switched off.
        /// </summary>
        private void chkSkontoUsed_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSkontoUsed.Checked == true)
            {
                // Focus plus SelectAll lets the user type a new percentage straight over the old
                // one.
                txtSkontoPercentValue.Focus();
                txtSkontoPercentValue.SelectAll();
                // Automatic calculation runs only while the opt-out checkbox is unchecked, so
                // manually entered skonto amounts survive toggling.
                if (!chkNoAutomaticSkontoCalculation.Checked)
                {
                    CalculateSkontoFromPercent();
                }
            }
            else
            {
                txtBookingAmount.Focus();
                txtBookingAmount.SelectAll();
                if (!chkNoAutomaticSkontoCalculation.Checked)
                {
                    CalculateSkontoFromPercent();
                }
            }
        }
        /// <summary>
        /// Fires on every keystroke, so while automatic calculation is on the skonto is
        /// recalculated for each partial value (for example "2" and then "25" when typing 25).
        /// </summary>
        private void txtSkontoPercentValue_TextChanged(object sender, EventArgs e)
        {
            if (!chkNoAutomaticSkontoCalculation.Checked)
            {
                CalculateSkontoFromPercent();
            }
        }

        /// <summary>
        /// Opens the payment-method editor as a modal dialog and reloads the payment combo box once
        /// the editor reports that it has closed.
        /// </summary>
        private void cmdPaymentType_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled while the dialog is open, which blocks a second editor
                // from opening. The catch block enables it again if an error occurs.
                cmdPaymentType.Enabled = false;
                frmPaymentMethods frmPaymentMethods = new frmPaymentMethods();
                frmPaymentMethods.Owner = this;
                // The handler is attached before ShowDialog because ShowDialog blocks until the
                // dialog closes. A subscription made after it would miss the close notification.
                frmPaymentMethods.ScreenPaymentMethodsIsClosed += new EventHandler<EventArgs>(OnScreenPaymentMethodsIsClosed);
                frmPaymentMethods.ShowDialog();
                cmdPaymentType.Enabled = true;
            }
            catch (Exception vErr)
            {
                cmdPaymentType.Enabled = true;
                MessageBox.Show("frmBillBookings::cmdPaymentType_Click()::Error: " + vErr.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::cmdPaymentType_Click():\n" + ClsGlobal.ExpToString(vErr), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Refills cmbPaymentType so methods added or changed in the editor can be selected right
        /// away.
        /// </summary>
        private void OnScreenPaymentMethodsIsClosed(object sender, EventArgs e)
        {
            LoadPaymentTypesToComboBox();
        }

        /// <summary>
        /// Disabling the button for the duration of ClearFields prevents repeated clicks while the
        /// fields are reset.
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            cmdNew.Enabled = false;
            ClearFields();
            cmdNew.Enabled = true;
        }

        /// <summary>
        /// Chooses the save path. An existing training bill is refused. Otherwise Save runs only
        /// when the cash-register module is activated and RKSV is not active. Every other
        /// combination, including a deactivated module, goes through SaveRksv.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            cmdSave.Enabled = false;
            // A training bill that already exists may not receive normal bookings. Training
            // bookings are saved through cmdSaveTestBooking_Click instead.
            if (currentBill.ExistingDocument && currentBill.IsTraining)
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_BillIsTrainingBill"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) && ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_NOT_ACTIV)
                {
                    Save();
                }
                else
                {
                    SaveRksv();
                }
            }
            cmdSave.Enabled = true;
        }

        /// <summary>
        /// Delete does the work. The button is disabled only while it runs.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            cmdDelete.Enabled = false;
            Delete();
            cmdDelete.Enabled = true;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtSkontoAmount_Enter(object sender, EventArgs e)
        {
            txtSkontoAmount.SelectAll();
        }

        /// <summary>
        /// Saves a booking in training mode. A real bill that already exists is refused, which
        /// mirrors the check in cmdSave_Click.
        /// </summary>
        private void cmdSaveTestBooking_Click(object sender, EventArgs e)
        {
            cmdSaveTestBooking.Enabled = false;
            if (currentBill.ExistingDocument && !currentBill.IsTraining)
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_BillIsNotTrainingBill"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The global training flag is switched on before the confirmation and the Save
                // call, so Save sees it, and switched off again whether or not the user confirms.
                ClsGlobal.cConfig.TrainingMode = true;
                DialogResult vResult = MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgSaveQuestionTrainingMode"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (vResult == DialogResult.Yes)
                {
                    Save();
                }
                // Resetting here keeps later normal saves from being marked as training.
                ClsGlobal.cConfig.TrainingMode = false;
            }
            cmdSaveTestBooking.Enabled = true;
        }

        /// <summary>
        /// Preview passes false for the POS template. HandleReport then decides the template itself
        /// from the printer configuration.
        /// </summary>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            cmdPreview.Enabled = false;
            bool vPreview = true;
            HandleReport(vPreview, false);
            cmdPreview.Enabled = true;
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            cmdPrint.Enabled = false;
            // Stores the configured default in the form field and passes it along. HandleReport
            // overwrites its own parameter of the same name in every branch that creates a report,
            // so the value passed here does not choose the template.
            usePosTemplate = ClsGlobal.cConfig.IsPosTemplateIsDefault;
            bool vPreview = false;
            ClsLog.Instance.LOG_1("frmBillBookings::cmdPrint_Click()::Receipt will be printed.", ClsGlobal.COMPONENT_OPEN_BILLS);
            HandleReport(vPreview, usePosTemplate);
            cmdPrint.Enabled = true;
        }

        /// <summary>
        /// Creates the receipt for the booking selected in lvAllBookings, either as a preview or as
        /// a print. Three printer cases are checked in order: a POS printer with the POS template
        /// as default, a POS printer without that default (POS template forced), and otherwise A4.
        /// In each case an RKSV bill goes to CreateRksvReport and any other booking goes to
        /// CreateUnbarReport.
        /// </summary>
        private void HandleReport(bool preview, bool usePosTemplate)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // With no selected row, the else branch logs the problem and shows the
                // no-selection message instead of creating a report.
                if (lvAllBookings.SelectedObjects.Count > 0)
                {
                    BillBookings vBillBooking = (BillBookings)lvAllBookings.SelectedObject;
                    // The cast gives null if the selected object is null, which is reported with
                    // the same message as an empty selection.
                    if (vBillBooking == null)
                    {
                        ClsLog.Instance.LOG_ERR("frmBillBookings::HandleReport():: Preview/Print can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_OPEN_BILLS);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Preview does not check IsPrinterAvailable. Only real printing requires
                        // an available printer.
                        if (preview)
                        {
                            // A POS printer counts only when its name is non-empty after trimming,
                            // so a name of blanks falls through to the A4 branch.
                            if (ClsGlobal.cConfig.IsPosPrinterInUse && ClsGlobal.cConfig.IsPosTemplateIsDefault && ClsGlobal.cConfig.PosPrinterName.Trim().Length > 0)
                            {
                                ClsLog.Instance.LOG_1("frmBillBookings::HandleReport()::POS printer in use.", ClsGlobal.COMPONENT_OPEN_BILLS);
                                // Inside this branch IsPosTemplateIsDefault is true, so both POS
                                // branches end with usePosTemplate set to true.
                                usePosTemplate = ClsGlobal.cConfig.IsPosTemplateIsDefault;
                                if (vBillBooking.IsRksvBill())
                                    CreateRksvReport(preview, vBillBooking, usePosTemplate, ClsGlobal.cConfig.PosPrinterName.Trim());
                                else
                                    CreateUnbarReport(preview, vBillBooking, usePosTemplate, ClsGlobal.cConfig.PosPrinterName.Trim());
                            }
                            else if (ClsGlobal.cConfig.IsPosPrinterInUse && !ClsGlobal.cConfig.IsPosTemplateIsDefault && ClsGlobal.cConfig.PosPrinterName.Trim().Length > 0)
                            {
                                // A configured POS printer forces the POS template even though it
                                // is not the default.
                                ClsLog.Instance.LOG_1("frmBillBookings::HandleReport()::POS printer is configured an have to be used.", ClsGlobal.COMPONENT_OPEN_BILLS);
                                usePosTemplate = true;
                                if (vBillBooking.IsRksvBill())
                                    CreateRksvReport(preview, vBillBooking, usePosTemplate, ClsGlobal.cConfig.PosPrinterName.Trim());
                                else
                                    CreateUnbarReport(preview, vBillBooking, usePosTemplate, ClsGlobal.cConfig.PosPrinterName.Trim());
                            }
                            else
                            {
                                // In preview the A4 case still passes the trimmed POS printer
                                // name. When that name is non-empty, the report builder uses its
                                // named-printer overload instead of the default one.
                                ClsLog.Instance.LOG_1("frmBillBookings::HandleReport()::A4 printer in use.", ClsGlobal.COMPONENT_OPEN_BILLS);
                                usePosTemplate = false;
                                if (vBillBooking.IsRksvBill())
                                    CreateRksvReport(preview, vBillBooking, usePosTemplate, ClsGlobal.cConfig.PosPrinterName.Trim());
                                else
                                    CreateUnbarReport(preview, vBillBooking, usePosTemplate, ClsGlobal.cConfig.PosPrinterName.Trim());
                            }
                        }
                        else
                        {
                            // When no printer is available, printing is only logged and the user
                            // sees no message.
                            if (ClsGlobal.cConfig.IsPrinterAvailable)
                            {
                                // The three printing branches repeat the preview decisions, except
                                // that the A4 branch passes no printer name.
                                if (ClsGlobal.cConfig.IsPosPrinterInUse && ClsGlobal.cConfig.IsPosTemplateIsDefault && ClsGlobal.cConfig.PosPrinterName.Trim().Length > 0)
                                {
                                    ClsLog.Instance.LOG_1("frmBillBookings::HandleReport()::POS printer in use.", ClsGlobal.COMPONENT_OPEN_BILLS);
                                    usePosTemplate = ClsGlobal.cConfig.IsPosTemplateIsDefault;
                                    if (vBillBooking.IsRksvBill())
                                        CreateRksvReport(preview, vBillBooking, usePosTemplate, ClsGlobal.cConfig.PosPrinterName.Trim());
                                    else
                                        CreateUnbarReport(preview, vBillBooking, usePosTemplate, ClsGlobal.cConfig.PosPrinterName.Trim());
                                }
                                else if (ClsGlobal.cConfig.IsPosPrinterInUse && !ClsGlobal.cConfig.IsPosTemplateIsDefault && ClsGlobal.cConfig.PosPrinterName.Trim().Length > 0)
                                {
                                    ClsLog.Instance.LOG_1("frmBillBookings::HandleReport()::POS printer is configured an have to be used.", ClsGlobal.COMPONENT_OPEN_BILLS);
                                    usePosTemplate = true;
                                    if (vBillBooking.IsRksvBill())
                                        CreateRksvReport(preview, vBillBooking, usePosTemplate, ClsGlobal.cConfig.PosPrinterName.Trim());
                                    else
                                        CreateUnbarReport(preview, vBillBooking, usePosTemplate, ClsGlobal.cConfig.PosPrinterName.Trim());
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_1("frmBillBookings::HandleReport()::A4 printer in use.", ClsGlobal.COMPONENT_OPEN_BILLS);
                                    usePosTemplate = false;
                                    // Because printerName falls back to its default of "", the
                                    // builders use their CreateReport(items, designer) overload
                                    // for A4 printing.
                                    if (vBillBooking.IsRksvBill())
                                        CreateRksvReport(preview, vBillBooking, usePosTemplate);
                                    else
                                        CreateUnbarReport(preview, vBillBooking, usePosTemplate);
                                }
                            }
                            else
                                ClsLog.Instance.LOG_1("frmBillBookings::HandleReport()::Printer not available.", ClsGlobal.COMPONENT_OPEN_BILLS);
                        }
                    }
                }
                else
                {
                    // Reached when the grid has no selection at all.
                    ClsLog.Instance.LOG_ERR("frmBillBookings::HandleReport():: Preview/Print of receipt can not be started. No row is selected!", ClsGlobal.COMPONENT_OPEN_BILLS);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Restores the cursor on the normal path. The catch block restores it when an
                // exception is thrown.
                Cursor = Cursors.Default;
            }
            catch (Exception vErr)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmBillBookings::HandleReport(bool)::Error: " + vErr.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::HandleReport(bool):\n" + ClsGlobal.ExpToString(vErr), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Builds the receipt for a booking that is not an RKSV bill. It uses the POS or A4 receipt
        /// template from the reports folder, takes bill data from currentBill and booking data from
        /// billBooking, and creates the report only if the template file exists. Errors are shown
        /// and logged, not rethrown.
        /// </summary>
        private void CreateUnbarReport(bool preview, BillBookings billBooking, bool usePosTemplate, string printerName = "")
        {
            try
            {
                // LL is the List & Label instance that the report handler renders with.
                HandleCashRegisterBillBookingReceiptReport vCashRegisterReport = new HandleCashRegisterBillBookingReceiptReport(LL);
                string vVerlogReceiptBonFile = "";
                // usePosTemplate picks between the narrow POS layout and the standard bill-booking
                // receipt layout. Both are resolved against VerlogReportsPath.
                if (usePosTemplate)
                {
                    vVerlogReceiptBonFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_CASH_REGISTER_POS_BILL_BOOKING_RECEIPT);
                }
                else
                {
                    vVerlogReceiptBonFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_CASH_REGISTER_BILL_BOOKING_RECEIPT);
                }
                // A missing template file produces a warning and no report.
                if (File.Exists(vVerlogReceiptBonFile))
                {
                    // Whether the bill is a cash bill comes from currentBill, not from the
                    // booking, and it decides the receipt title below.
                    vCashRegisterReport.IsBarBill = currentBill.IsBar;
                    vCashRegisterReport.AbsReportFile = vVerlogReceiptBonFile;
                    vCashRegisterReport.BillNr = currentBill.NumberCycle.ToString();
                    vCashRegisterReport.BookingUniqueNr = billBooking.BookingNr;
                    vCashRegisterReport.DocumentCreationDate = billBooking.DateOfBooking;
                    vCashRegisterReport.BookingAmount = billBooking.BookingAmount;
                    vCashRegisterReport.Zahlungsart = billBooking.PaymentType;
                    vCashRegisterReport.ReportCreationDate = DateTime.Now;
                    vCashRegisterReport.IsTrainingsModeActiv = currentBill.IsTraining;
                    vCashRegisterReport.TrainingsText = ClsGlobal.cLanguage.Read("frmBillDetails_msgTrainingText");
                    // Cash bills print as "Beleg" and all other bills as "Rechnungsbuchung".
                    if (vCashRegisterReport.IsBarBill)
                        vCashRegisterReport.ReceiptTitle = "Beleg"; 
                    else
                        vCashRegisterReport.ReceiptTitle = "Rechnungsbuchung"; 
                    // The skonto values are bill totals from currentBill, so every booking of the
                    // bill shows the same skonto.
                    vCashRegisterReport.SkontoInUse = currentBill.IsSkontoUsed;
                    vCashRegisterReport.SkontoPercent = currentBill.SkontoPercent;
                    vCashRegisterReport.SkontoAmount = currentBill.TotalSkontoAmount;
                    // The employee fields are sent empty, so the template gets blank strings and
                    // not missing fields.
                    vCashRegisterReport.EmployeeCode = "";
                    vCashRegisterReport.EmployeeFirstName = "";
                    vCashRegisterReport.EmployeeLastName = "";
                    vCashRegisterReport.EmployeeSalutation = "";
                    vCashRegisterReport.CashBillNr = currentBill.CashBillNr;
                    vCashRegisterReport.CashRegisterType = ClsGlobal.cConfig.CashRegisterType;
                    vCashRegisterReport.CashRegisterUniqueNr = billBooking.KassenIdentNr;
                    vCashRegisterReport.SumAllCashBills = 0.0M;
                    // The report data arrives through properties, so the list holds one
                    // placeholder row and the layout is rendered exactly once.
                    List<DummyItem> items = new List<DummyItem>();
                    items.Add(new DummyItem());
                    // designer is false for preview and true for print. It is used only by the
                    // CreateReport(items, designer) call below, while the Designer property is
                    // always set to false.
                    bool designer = false;
                    if (preview)
                    {
                        designer = false;
                        vCashRegisterReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                    }
                    else
                    {
                        designer = true;
                        vCashRegisterReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);
                    }
                    vCashRegisterReport.Designer = false;
                    vCashRegisterReport.Preview = preview;
                    // When a printer name is present, a named-printer overload is used with false
                    // as its last argument. The POS case passes the name as received (already
                    // trimmed by HandleReport) and the other case trims it again. With no name the
                    // report uses the designer flag computed above.
                    if(usePosTemplate && printerName.Trim().Length > 0)
                        vCashRegisterReport.CreateReport(printerName, items, false);
                    else if (!usePosTemplate && printerName.Trim().Length > 0)
                        vCashRegisterReport.CreateReport(printerName.Trim(), items, false);
                    else
                        vCashRegisterReport.CreateReport(items, designer);
                }
                else
                {
                    // A missing template file shows this warning and nothing is rendered.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception vErr)
            {
                MessageBox.Show("frmBillBookings::CreateUnbarReport(bool, Tagesbeleg)::Error:: See verlog.log for more details.\n" + vErr.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::CreateUnbarReport(bool, Tagesbeleg):\n" + ClsGlobal.ExpToString(vErr), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Builds the RKSV receipt for a booking. A report is created only if the booking is not
        /// null, has a receipt number above zero, the template exists and the QR code can be built.
        /// Each failed check shows a German warning and logs it.
        /// </summary>
        private void CreateRksvReport(bool preview, BillBookings billBooking, bool usePos, string printerName = "")
        {
            try
            {
                if (billBooking != null)
                {
                    // A receipt number of zero or below is treated as an invalid receipt, so no
                    // report is created.
                    if (billBooking.ReceiptNr > 0)
                    {
                        // This branch sets the wait cursor and resets it before leaving. The catch
                        // block also resets it if an exception is thrown after this point.
                        Cursor = Cursors.WaitCursor;
                        HandleRksvReceiptReport vReceipt = new HandleRksvReceiptReport(LL);
                        string vRksvReportNameAndPath = "";
                        // usePos selects the receipt-roll (BON) template, otherwise the A4
                        // template.
                        if (usePos)
                            vRksvReportNameAndPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_RKSV_CASH_REGISTER_RECEIPT_BON);
                        else
                            vRksvReportNameAndPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_RKSV_CASH_REGISTER_RECEIPT_A4);
                        if (File.Exists(vRksvReportNameAndPath))
                        {
                            vReceipt.AbsReportFile = vRksvReportNameAndPath;
                            vReceipt.Designer = false;
                            vReceipt.Preview = preview;
                            vReceipt.Salutation = "";
                            // The customer, address and tax-ID fields come from the booking's
                            // ReceiptPackage. Salutation and first and last name are sent empty.
                            vReceipt.CustomerNr = billBooking.ReceiptPackage.KundenNr;
                            vReceipt.CustomerName = billBooking.ReceiptPackage.KundenName;
                            vReceipt.LastName = "";
                            vReceipt.FirstName = "";
                            vReceipt.Address = billBooking.ReceiptPackage.KundenAdresse; 
                            vReceipt.Zip = billBooking.ReceiptPackage.KundenPlz;
                            vReceipt.Place = billBooking.ReceiptPackage.KundenOrt;
                            vReceipt.Country = billBooking.ReceiptPackage.KundenLand;
                            vReceipt.UIDNumber = billBooking.ReceiptPackage.UidNummer;
                            vReceipt.TrainingsText = "TRAININGSBELEG";
                            vReceipt.IsTrainingsModeActiv = billBooking.IsTraining;
                            vReceipt.ZielRechnungNr = billBooking.ReceiptPackage.DokumentNr;
                            vReceipt.DocumentCreationDate = billBooking.DateOfBooking;
                            vReceipt.ReceiptAmount = billBooking.BookingAmount;
                            vReceipt.PaymentType = billBooking.PaymentType;
                            vReceipt.ReportCreationDate = DateTime.Now;
                            // A text block with Documents.None carries only the report name
                            // "Beleg".
                            vReceipt.TextBlock = new ClsTextBlocks(Documents.None);
                            vReceipt.TextBlock.ReportName = "Beleg";
                            vReceipt.EmployeeCode = "";
                            vReceipt.EmployeeFirstName = "";
                            vReceipt.EmployeeLastName = "";
                            vReceipt.EmployeeSalutation = "";
                            vReceipt.ReceiptNr = billBooking.ReceiptNr;
                            vReceipt.SummenSpeicherStandInEur = billBooking.ReceiptPackage.SummenSpeicherStandInEur;
                            vReceipt.CashRegisterType = ClsGlobal.cConfig.CashRegisterType;
                            // The register number comes from the current configuration, not from
                            // the booking, unlike CreateUnbarReport, which uses the booking's
                            // KassenIdentNr.
                            vReceipt.CashRegisterUniqueNr = ClsGlobal.cConfig.CashRegisterUniqueNr; 
                            // The numeric receipt type is passed both as display text here and as
                            // the raw value in RksvReceiptType below.
                            vReceipt.ReceiptType = CashBoxUtils.GetTypeOfReceiptString(billBooking.TypeOfReceipt);
                            vReceipt.IsCanceled = billBooking.IsCanceled;
                            vReceipt.BillDuplicateNotice = "Rechnungskopie";
                            vReceipt.ReportLanguage = ReportLanguages.Deutsch;
                            ClsUtil vUtil = new ClsUtil();
                            // The damaged-device text is read from this object and passed both to
                            // the QR code and to the report, so the two show the same text.
                            RksvReceiptRepresentationForSignature vReceiptForSignature = new RksvReceiptRepresentationForSignature();
                            // The QR code is built from the booking's receipt package. Without a
                            // successful Create, no receipt is produced.
                            RksvQRcode qrCode = new RksvQRcode(billBooking.ReceiptPackage, vReceiptForSignature.SignatureDeviceIsDamagedTextUtf8);
                            if (qrCode.Create())
                            {
                                vReceipt.RksvQrCodeBitmap = qrCode.QR_CODE_IMAGE;
                                vReceipt.RksvSignatureDeviceIsDamagedText = vReceiptForSignature.SignatureDeviceIsDamagedTextUtf8;
                                vReceipt.IsRksvActiv = true;
                                vReceipt.IsRksvReceipt = true;
                                vReceipt.RksvReceiptType = billBooking.TypeOfReceipt;
                                // Taken from the QR code, so the report shows the damaged-device
                                // state that was encoded.
                                vReceipt.IsRksvSecurityDeviceWasDamaged = qrCode.IsMachineCodeSecDeviceWasDamaged;
                                // A preview passes false and a print passes true to
                                // ShowReportHeading, together with the pre-printed-paper setting.
                                if (preview)
                                    vReceipt.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                                else
                                    vReceipt.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);
                                // A single placeholder row, as in CreateUnbarReport, makes the
                                // layout render once from the property values.
                                DummyItem dummy = new DummyItem();
                                List<DummyItem> items = new List<DummyItem>();
                                items.Add(dummy);
                                // vDesigner is true when printing and false in preview. It only
                                // reaches the overload without a printer name.
                                bool vDesigner = !preview;
                                // Same choice of overload as in CreateUnbarReport: any non-empty
                                // printer name sends the report to that printer with false as the
                                // last argument.
                                if (usePos && printerName.Trim().Length > 0)
                                    vReceipt.CreateReport(printerName, items, false);
                                else if (!usePos && printerName.Trim().Length > 0)
                                    vReceipt.CreateReport(printerName.Trim(), items, false);
                                else
                                    vReceipt.CreateReport(items, vDesigner);
                            }
                            else
                            {
                                // A failed QR code cancels the receipt completely.
                                MessageBox.Show("QR-Code konnte nicht erzeugt werden! Die Aktion wird abgebrochen.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ClsLog.Instance.LOG_ERR("frmBillBookings::CreateRksvReport()::QR-Code could not be created! Action will be canceled.", ClsGlobal.COMPONENT_OPEN_BILLS);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Die Verlog Bericht-Datei existiert nicht! Kontaktieren Sie unseren Support.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmBillBookings::CreateRksvReport()::Verlog report: " + vRksvReportNameAndPath + " does not exist!", ClsGlobal.COMPONENT_OPEN_BILLS);
                        }
                        // Reached after success or after either warning inside this branch, so the
                        // wait cursor never stays set there.
                        Cursor = Cursors.Default;
                    }
                    else
                    {
                        MessageBox.Show("Der aktuelle Beleg ist ungültig. Die Aktion kann nicht ausgeführt werden!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmBillBookings::CreateRksvReport()::Der aktuelle Beleg ist ungültig. Die Aktion kann nicht ausgeführt werden!", ClsGlobal.COMPONENT_OPEN_BILLS);
                    }
                }
                else
                {
                    MessageBox.Show("Der aktuelle Beleg ist ungültig. Die Aktion kann nicht ausgeführt werden!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ClsLog.Instance.LOG_ERR("frmBillBookings::CreateRksvReport()::Der aktuelle Beleg ist ungültig. Die Aktion kann nicht ausgeführt werden!", ClsGlobal.COMPONENT_OPEN_BILLS);
                }
            }
            catch (Exception vErr)
            {
                // Resets the cursor because an exception can occur after the wait cursor was set.
                Cursor = Cursors.Default;
                MessageBox.Show("frmBillBookings::CreateRksvReport()::Error is occured!\nSee verlog.log for more details.\n" + vErr.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::CreateRksvReport():\n" + ClsGlobal.ExpToString(vErr), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Prints a copy of the whole bill. The bill is reloaded from the database with
        /// currentBill.UniqueNr and passed to PrintBill with the selected booking and payment type.
        /// </summary>
        private void cmdPrintBill_Click(object sender, EventArgs e)
        {
            cmdPrintBill.Enabled = false;
            Cursor = Cursors.WaitCursor;
            // A missing selection is only logged. The bill is still printed with a null booking.
            BillBookings vBillBooking = (BillBookings)lvAllBookings.SelectedObject;
            if (vBillBooking == null)
            {
                ClsLog.Instance.LOG_1("frmBillBookings::cmdPreviewBill_Click():: no booking is selected!", ClsGlobal.COMPONENT_OPEN_BILLS);
            }
            // The KFZ module flag is passed to the DocumentBill constructor and is later read back
            // through IsKfzModulInUse.
            bool vIsKfzModulInUse = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);
            DocumentBill vBill = new DocumentBill(currentBill.UniqueNr, ClsGlobal.cConfig.ConnectionString, vIsKfzModulInUse);
            // Printing goes ahead only if the loaded bill has the same UniqueNr as the form's
            // current bill.
            if ((vBill != null) && (vBill.UniqueNr == currentBill.UniqueNr))
            {
                string vPaymentType = "";
                // With no entry selected, the payment type stays an empty string.
                if (cmbPaymentType.SelectedIndex >= 0)
                {
                    // Each combo item keeps its ClsPaymentMethods object in Tag, and only its
                    // PaymentMethod text is used.
                    ClsPaymentMethods vPayMeth = (ClsPaymentMethods)((ClsComboBoxItem)cmbPaymentType.Items[cmbPaymentType.SelectedIndex]).Tag;
                    vPaymentType = vPayMeth.PaymentMethod;
                }
                bool vPrintBillOnPos = false;
                // POS output needs three things: a POS printer in use, the POS template as
                // default, and a non-blank printer name. For example, an in-use POS printer named
                // "  " leaves vPrintBillOnPos false.
                if (ClsGlobal.cConfig.IsPosPrinterInUse == true && ClsGlobal.cConfig.IsPosTemplateIsDefault && ClsGlobal.cConfig.PosPrinterName.Trim().Length > 0)
                    vPrintBillOnPos = true;
                ClsLog.Instance.LOG_1("frmBillBookings::cmdPrintBill_Click()::The bill will be printed.", ClsGlobal.COMPONENT_OPEN_BILLS);
                PrintBill(vBill, vBillBooking, vPaymentType, vPrintBillOnPos, ClsGlobal.cConfig.PosPrinterName.Trim());
            }
            cmdPrintBill.Enabled = true;
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same as cmdPrintBill_Click, except that it ends in PreviewBill and writes its own log
        /// line.
        /// </summary>
        private void cmdPreviewBill_Click(object sender, EventArgs e)
        {
            cmdPreviewBill.Enabled = false;
            Cursor = Cursors.WaitCursor;
            BillBookings vBillBooking = (BillBookings)lvAllBookings.SelectedObject;
            if (vBillBooking == null)
            {
                ClsLog.Instance.LOG_1("frmBillBookings::cmdPreviewBill_Click():: no booking is selected!", ClsGlobal.COMPONENT_OPEN_BILLS);
            }
            bool vIsKfzModulInUse = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);
            // The bill is reloaded from the database instead of taken from currentBill, so the
            // preview shows the stored state.
            DocumentBill vBill = new DocumentBill(currentBill.UniqueNr, ClsGlobal.cConfig.ConnectionString, vIsKfzModulInUse);
            if ((vBill != null) && (vBill.UniqueNr == currentBill.UniqueNr))
            {
                string vPaymentType = "";
                if (cmbPaymentType.SelectedIndex >= 0)
                {
                    ClsPaymentMethods vPayMeth = (ClsPaymentMethods)((ClsComboBoxItem)cmbPaymentType.Items[cmbPaymentType.SelectedIndex]).Tag;
                    vPaymentType = vPayMeth.PaymentMethod;
                }
                bool vPrintBillOnPos = false;
                if (ClsGlobal.cConfig.IsPosPrinterInUse == true && ClsGlobal.cConfig.IsPosTemplateIsDefault && ClsGlobal.cConfig.PosPrinterName.Trim().Length > 0)
                    vPrintBillOnPos = true;
                ClsLog.Instance.LOG_1("frmBillBookings::cmdPreviewBill_Click()::The bill will be shown in preview.", ClsGlobal.COMPONENT_OPEN_BILLS);
                PreviewBill(vBill, vBillBooking, vPaymentType, vPrintBillOnPos, ClsGlobal.cConfig.PosPrinterName.Trim());
            }
            cmdPreviewBill.Enabled = true;
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Passes designer as true to CreateReportBill and returns true unless that call throws.
        /// Errors are shown and logged, not rethrown.
        /// </summary>
        private bool PreviewBill(DocumentBill currentBillObject, BillBookings booking, string paymentType, bool printBillOnPosPrinter, string posPrinterName = "")
        {
            bool vLastResult = false;
            try
            {
                bool designer = true;
                CreateReportBill(currentBillObject, booking, designer, currentBillObject.IsKfzModulInUse, paymentType, printBillOnPosPrinter, posPrinterName);
                vLastResult = true;
            }
            catch (Exception vErr)
            {
                MessageBox.Show("frmBillBookings::PreviewBill()::Error: See verlog.log for more details.\n" + vErr.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::PreviewBill():\n" + ClsGlobal.ExpToString(vErr), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
            return vLastResult;
        }
        /// <summary>
        /// Prints the bill only when a printer is available and the bill exists in the database. It
        /// then sets the copy flag and returns true. Each refused check shows a message and returns
        /// false.
        /// </summary>
        private bool PrintBill(DocumentBill currentBillObject, BillBookings booking, string paymentType, bool printBillOnPosPrinter, string posPrinterName = "")
        {
            bool vLastResult = false;
            try
            {
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    // Checks the stored record with the bill's UniqueNr, so a bill that was
                    // deleted meanwhile is not printed.
                    if (currentBillObject.DbExist(currentBillObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                    {
                        // Printing passes false where PreviewBill passes true.
                        bool designer = false;
                        CreateReportBill(currentBillObject, booking, designer, currentBillObject.IsKfzModulInUse, paymentType, printBillOnPosPrinter, posPrinterName);
                        // Runs after CreateReportBill, so an exception while creating the report
                        // skips the flag. A preview never sets it.
                        currentBillObject.SetBillCopyFlag(ClsGlobal.cConfig.ConnectionString);
                        vLastResult = true;
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgPrintReportNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msg_printer_not_available"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception vErr)
            {
                MessageBox.Show("frmBillBookings::PrintBill()::Error: See verlog.log for more details.\n" + vErr.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::PrintBill():\n" + ClsGlobal.ExpToString(vErr), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
            // False when a check refused printing or an exception was caught, true only after the
            // report was created and the copy flag was set.
            return vLastResult;
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Calmeto.Rksv;


namespace Calmeto
{
    public partial class frmBillDetails : AlgoForm
    {
        DocumentBill currentBillObject;
        private combit.ListLabel23.ListLabel LL;

        /// <summary>
        /// Returns true and logs an error when tax calculation is on and at least one bill line has
        /// equal net and gross amounts with zero tax amount and zero tax percent. When tax
        /// calculation is off, no lines are checked and the result is always false.
        /// </summary>
        private bool CheckPositions()
        {
            bool res = false;
            int count = 0;
            if (currentBillObject.CalculateTaxActiv)
            {
                foreach (DocumentTableRow docTablePos in currentBillObject.DocumentPositions)
                {
                    // All three conditions must hold, so a line with a nonzero percent but a zero
                    // tax amount is not counted.
                    if (docTablePos.PositionNettoAmount == docTablePos.PositionBruttoAmount && docTablePos.PositionTaxAmount == 0 && docTablePos.PositionTaxPercent == 0)
                    {
                        count++;
                    }
                }

                // With count never negative, this test is true exactly when at least one line is
                // untaxed; an empty position list leaves count at 0 and the result false.
                if (count > 0 || count == currentBillObject.DocumentPositions.Count)
                {
                    res = true;
                    ClsLog.Instance.LOG_ERR("frmBillDetails::CheckPositions()::Error: Bill number " + currentBillObject.NumberCycle.StartNr.ToString() 
                    + ". Positions with 0% tax found! Count of such positions: " + count.ToString(), ClsGlobal.COMPONENT_BILL);                    
                }
            }
            
            return res;
        }

        /// <summary>
        /// Builds and prints or previews the signed cash register receipt for one booking. The
        /// booking must be non-null with a receipt number above zero; otherwise only a warning is
        /// shown and logged. usePos selects the slip layout, otherwise the A4 layout is used.
        /// </summary>
        private void CreateRksvReport(Boolean preview, BillBookings billBooking, Boolean usePos, String printerName = "")
        {
            try
            {
                if (billBooking != null && billBooking.ReceiptNr > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    HandleRksvReceiptReport report = new HandleRksvReceiptReport(LL);
                    
                    String reportFile = "";

                    if (usePos)
                        reportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_RKSV_CASH_REGISTER_RECEIPT_BON);
                    else
                        reportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_RKSV_CASH_REGISTER_RECEIPT_A4);

                    // A missing layout file stops the action here, before any report field or QR
                    // code is built.
                    if (File.Exists(reportFile))
                    {
                        report.AbsReportFile = reportFile;
                        report.Designer = false;
                        report.Preview = preview;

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

                        report.TrainingsText = "TRAININGSBELEG";
                        report.IsTrainingsModeActiv = billBooking.IsTraining;

                        report.ZielRechnungNr = billBooking.ReceiptPackage.DokumentNr;

                        report.DocumentCreationDate = billBooking.DateOfBooking;
                        report.ReceiptAmount = billBooking.BookingAmount;
                        report.PaymentType = billBooking.PaymentType;

                        report.ReportCreationDate = DateTime.Now;

                        report.TextBlock = new ClsTextBlocks(Documents.None);

                        // Beleg
                        report.TextBlock.ReportName = "Beleg";
                        report.EmployeeCode = "";
                        report.EmployeeFirstName = "";
                        report.EmployeeLastName = "";
                        report.EmployeeSalutation = "";

                        report.ReceiptNr = billBooking.ReceiptNr;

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

                        RksvReceiptRepresentationForSignature cashRegisterSignature = new RksvReceiptRepresentationForSignature();

                        // The QR code is built from the booking's receipt package and the same
                        // damaged-device text that is later passed to the report, so the printed
                        // text and the encoded data come from one source.
                        RksvQRcode qrCode = new RksvQRcode(billBooking.ReceiptPackage, cashRegisterSignature.SignatureDeviceIsDamagedTextUtf8);

                        // When the QR code cannot be created, nothing is printed and the user is
                        // warned, so no receipt leaves without its code.
                        if (qrCode.Create())
                        {
                            report.RksvQrCodeBitmap = qrCode.QR_CODE_IMAGE;
                            report.RksvSignatureDeviceIsDamagedText = cashRegisterSignature.SignatureDeviceIsDamagedTextUtf8;
                            report.IsRksvActiv = true;
                            report.IsRksvReceipt = true;
                            report.RksvReceiptType = billBooking.TypeOfReceipt;
                            report.IsRksvSecurityDeviceWasDamaged = qrCode.IsMachineCodeSecDeviceWasDamaged;

                            // The heading flag differs only by whether output goes to preview or
                            // to a printer, combined with the pre-printed report setting.
                            if (preview)
                                report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                            else
                                report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);

                            // The report receives a list of exactly one placeholder item, so the
                            // layout renders a single receipt from the values set above.
                            DummyItem dummy = new DummyItem();

                            List<DummyItem> source = new List<DummyItem>();

                            source.Add(dummy);

                            bool showProgressWindow = !preview;

                            // All three branches call the same method with showProgressWindow
                            // unused; only the slip branch passes the printer name untrimmed. An
                            // empty name reaches the last branch as an empty string.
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

                    // The cursor is reset only on this path and in the catch block; an invalid
                    // booking never set the wait cursor.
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
                // Any exception is reported to the user with its message and logged in full; it is
                // not rethrown.
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmBillBookings::CreateRksvReport()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::CreateRksvReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

    }
}

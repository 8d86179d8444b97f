/*
 * Prints or previews a bill from the bookings form through a report handler built on the List &
 * Label library. CreateReportBill picks a template file by car module, part-bill kind and
 * POS-printer choice. It checks that the file exists and that the bill has a customer name and at
 * least one position, then calls SetBillReportData to fill the handler before asking it to create
 * the report. SetBillReportData copies text blocks, cash register, training, RKSV receipt, payment
 * QR code, customer, delivery, skonto, tax, cancel, car and part-bill data into the handler,
 * partly reading the current selection of cmbPaymentType. The payment-type buttons set that
 * selection through SetClickedPaymentType by substring match on the method names.
 */
using Calmeto.Rksv;
using combit.ListLabel23;
using System;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmBillBookings : AlgoForm
    {
        /// <summary>
        /// Builds and outputs one bill report. With preview true the handler shows a preview;
        /// otherwise it prints, to posPrinterName when printBillOnPosPrinter is set and the name is
        /// not blank. Any exception, including one from the customer cast, ends in a message box
        /// and a log entry, so nothing is thrown to the caller.
        /// </summary>
        private void CreateReportBill(DocumentBill currentBillObject, BillBookings booking, bool preview,
                                      bool isKfzModulInUse, string paymentType, bool printBillOnPosPrinter,
                                      string posPrinterName)
        {
            try
            {
                /*
                 * Create report service and support class.
                 */
                HandleStandardBillReport reportHandler = new HandleStandardBillReport(LL);
                string reportFile = "";
                // The car module wins over the bill kind: a part bill with the car module in use
                // still gets a car template, never the part-bill template.
                if (isKfzModulInUse)
                {
                    if (printBillOnPosPrinter)
                        reportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath,
                                                     ClsGlobal.REPORT_KFZ_STANDARD_POS_BILL);
                    else
                        reportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath,
                                                     ClsGlobal.REPORT_KFZ_STANDARD_BILL);
                }
                else
                {
                    // All three part-bill kinds share one template, and in this branch the
                    // POS-printer flag has no effect on which template is chosen.
                    if ((currentBillObject.KindOfBill == ClsGlobal.KindOfBill.EndPartBill) ||
                        (currentBillObject.KindOfBill == ClsGlobal.KindOfBill.FirstPartBill) ||
                        (currentBillObject.KindOfBill == ClsGlobal.KindOfBill.FurtherPartBills))
                    {
                        reportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath,
                                                     ClsGlobal.REPORT_PART_BILL);
                    }
                    else
                    {
                        if (printBillOnPosPrinter)
                            reportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath,
                                                         ClsGlobal.REPORT_STANDARD_POS_BILL);
                        else
                            reportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath,
                                                         ClsGlobal.REPORT_STANDARD_BILL);
                    }
                }

                // Every branch above assigns a path, so only a missing file on disk leads to the
                // warning below, and then nothing is printed.
                if (System.IO.File.Exists(reportFile))
                {
                    // A customer name of length zero or a bill without positions stops here. A
                    // name of only blanks passes this test; SetBillReportData then falls back to
                    // last and first name.
                    if (((ClsCustomer)currentBillObject.Receiver).CustomerName.Length > 0 && (currentBillObject.DocumentPositions.Count > 0))
                    {
                        // New, not yet stored documents get a limited preview; SetBillReportData
                        // sets the same flag again by the same rule.
                        if (currentBillObject.ExistingDocument)
                            reportHandler.PreviewLimitation = false;
                        else
                            reportHandler.PreviewLimitation = true;

                        SetBillReportData(currentBillObject, booking, reportHandler, reportFile, isKfzModulInUse, paymentType);
                        // The list copy constructor gives the handler its own list, so changes it
                        // makes to the list do not affect currentBillObject.DocumentPositions; the
                        // row objects themselves are the same instances.
                        System.Collections.Generic.List<DocumentTableRow> myData
                                 = new System.Collections.Generic.List<DocumentTableRow>(currentBillObject.DocumentPositions);
                        // This must come after SetBillReportData, which also sets
                        // ShowReportHeading (from UsePrePrintedReports alone); the value computed
                        // here, which also depends on preview versus print, is the one that stays.
                        if (preview)
                            reportHandler.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                        else
                            reportHandler.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);

                        reportHandler.Designer = false;
                        reportHandler.Preview = preview;

                        // The POS printer is used only when both the flag is set and the trimmed
                        // name is not empty; otherwise an empty printer name is passed and the
                        // last argument is true.
                        if ((printBillOnPosPrinter) && (posPrinterName.Trim().Length > 0))
                            reportHandler.CreateReport(posPrinterName.Trim(), myData, false);
                        else
                            reportHandler.CreateReport("", myData, true);
                    }
                    else
                    {
                        // Reached when the customer name is empty or the bill has no positions.
                        System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible"), "Verlog",
                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgReportNotExist"), "Verlog",
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // The log entry below carries the full exception text from ExpToString, while the
                // box shows only the message.
                System.Windows.Forms.MessageBox.Show("frmBillBookings::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message,
                                "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Fills every report field the templates read. It may temporarily change
        /// currentBillObject.CalculateTaxActiv and restores it. Exceptions are caught here, so when
        /// called from CreateReportBill the report is still created with the fields set up to the
        /// point of failure.
        /// </summary>
        private void SetBillReportData(DocumentBill currentBillObject, BillBookings booking, HandleStandardBillReport billReport,
                                               string reportFile, bool isKfzModulInUse, string paymentType)
        {
            try
            {
                if (currentBillObject.ExistingDocument)
                    billReport.PreviewLimitation = false;
                else
                    billReport.PreviewLimitation = true;

                billReport.TextBlock = currentBillObject.TextBlock;
                // One RichTextBox is reused as a converter for subject, payment terms and footer;
                // each set of Rtf or Text replaces the previous content, so the three conversions
                // do not mix.
                System.Windows.Forms.RichTextBox tempRtf = new System.Windows.Forms.RichTextBox();
                // A text containing "ansi" is treated as RTF and loaded through Rtf; any other
                // text is loaded as plain text. Either way the box then yields both a plain-text
                // and an RTF form.
                if (currentBillObject.TextBlock.Subject.Contains("ansi"))
                    tempRtf.Rtf = currentBillObject.TextBlock.Subject;
                else
                    tempRtf.Text = currentBillObject.TextBlock.Subject;

                // The plain-text form goes into the text block and the RTF form into a separate
                // property, so templates can use either; plain input gets an RTF form generated by
                // the control.
                billReport.TextBlock.Subject = tempRtf.Text;
                billReport.SubjectRtf = tempRtf.Rtf;

                if (currentBillObject.TextBlock.PaymentTerms.Contains("ansi"))
                    tempRtf.Rtf = currentBillObject.TextBlock.PaymentTerms;
                else
                    tempRtf.Text = currentBillObject.TextBlock.PaymentTerms;

                billReport.TextBlock.PaymentTerms = tempRtf.Text;
                billReport.PaymentTermsRtf = tempRtf.Rtf;

                if (currentBillObject.TextBlock.Footer.Contains("ansi"))
                    tempRtf.Rtf = currentBillObject.TextBlock.Footer;
                else
                    tempRtf.Text = currentBillObject.TextBlock.Footer;

                billReport.TextBlock.Footer = tempRtf.Text;
                billReport.FooterRtf = tempRtf.Rtf;

                billReport.NumberCycle = currentBillObject.NumberCycle;
                billReport.AbsReportFile = reportFile;
                // The report date is today, while DocumentCreationDate further below carries the
                // bill's own date.
                billReport.ReportCreationDate = DateTime.Today;
                // CreateReportBill overwrites this value after this method returns.
                billReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;

                // With RKSV active, a new bill shows the configured register number and a stored
                // bill keeps the number saved with it; the tax details are only passed in this
                // case.
                if (ClsGlobal.cConfig.RegKasseStatus != Calmeto.Rksv.KasseStatus.RKSV_NOT_ACTIV)
                {
                    if (!currentBillObject.ExistingDocument)
                        billReport.CashRegisterUniqueNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                    else
                        billReport.CashRegisterUniqueNr = currentBillObject.KassenIdentNr;


                    billReport.BillTax = currentBillObject.BillTaxDetails;
                }

                // Training rules: a bill marked as training always shows the training text;
                // otherwise, with the global training mode on, the flag is set and only new
                // documents get the text; with it off, flag and text are cleared.
                if (currentBillObject.IsTraining)
                {
                    billReport.TrainingsText = ClsGlobal.cLanguage.Read("frmBillDetails_msgTrainingText");
                    billReport.IsTrainingsModeActiv = true;
                }
                else
                {
                    if (ClsGlobal.cConfig.TrainingMode)
                    {
                        if (currentBillObject.ExistingDocument)
                        {
                            billReport.IsTrainingsModeActiv = true;
                            billReport.TrainingsText = "";
                        }
                        else
                        {
                            billReport.IsTrainingsModeActiv = true;
                            billReport.TrainingsText = ClsGlobal.cLanguage.Read("frmBillDetails_msgTrainingText");
                        }
                    }
                    else
                    {
                        billReport.IsTrainingsModeActiv = false;
                        billReport.TrainingsText = "";
                    }
                }

                billReport.PaymentType = paymentType;

                // Without RKSV, the cash bill number and flag come from the stored bill, except
                // for a new paid bill whose selected payment method is a cash method, which gets
                // the next number from the stored counter.
                if (ClsGlobal.cConfig.RegKasseStatus == Calmeto.Rksv.KasseStatus.RKSV_NOT_ACTIV)
                {
                    if (currentBillObject.ExistingDocument)
                    {
                        billReport.IsBarBill = currentBillObject.IsBar;
                        billReport.CashBillNr = currentBillObject.CashBillNr;
                        billReport.CashRegisterUniqueNr = currentBillObject.KassenIdentNr;
                    }
                    else
                    {
                        if (currentBillObject.IsPaid)
                        {
                            // The combo must have both a non-blank text and a selected index;
                            // otherwise the values stored on the bill are used, as in the other
                            // else branches.
                            if ((cmbPaymentType.Text.Trim().Length > 0) && (cmbPaymentType.SelectedIndex > -1))
                            {
                                billReport.IsBarBill = ((ClsPaymentMethods)((ClsComboBoxItem)cmbPaymentType.Items[
                                                                cmbPaymentType.SelectedIndex]).Tag).UseForCashTransactions;

                                if (billReport.IsBarBill)
                                {
                                    // The counter is loaded from the database on each call, so the
                                    // number shown is the value stored at that moment.
                                    GtSpeicherstand data = new GtSpeicherstand();
                                    data.Load(ClsGlobal.cConfig.ConnectionString);
                                    billReport.CashBillNr = data.NextCashBillNr;
                                    billReport.CashRegisterUniqueNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                                }
                                else
                                {
                                    billReport.IsBarBill = currentBillObject.IsBar;
                                    billReport.CashBillNr = currentBillObject.CashBillNr;
                                }
                            }
                            else
                            {
                                billReport.IsBarBill = currentBillObject.IsBar;
                                billReport.CashBillNr = currentBillObject.CashBillNr;
                            }
                        }
                        else
                        {
                            billReport.IsBarBill = currentBillObject.IsBar;
                            billReport.CashBillNr = currentBillObject.CashBillNr;
                        }
                    }

                    // These two fields are set only when RKSV is not active; with RKSV,
                    // CashRegisterType may still be set in the receipt block below.
                    billReport.SumAllCashBills = currentBillObject.SumAllCashBills;
                    billReport.CashRegisterType = ClsGlobal.cConfig.CashRegisterType;
                }

                /*
                 * RKSV BEGIN
                 */
                billReport.IsRksvActiv = false;
                // Both flags start false and are only set true when the RKSV QR code is created,
                // so a failed QR code leaves the report without RKSV receipt output.
                billReport.IsRksvReceipt = false;

                // Receipt data is added only when the configuration asks for it, a booking was
                // passed and that booking is an RKSV bill; a null booking skips the whole block.
                if (ClsGlobal.cConfig.PrintReceiptOnBill)
                {
                    if (booking != null)
                    {
                        if (booking.IsRksvBill())
                        {
                            billReport.RksvReceiptNr = booking.ReceiptNr;
                            billReport.SummenSpeicherStandInEur = booking.ReceiptPackage.SummenSpeicherStandInEur;
                            billReport.CashRegisterType = ClsGlobal.cConfig.CashRegisterType;
                            billReport.RksvCashBoxUniqueNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                            billReport.IsCanceled = booking.IsCanceled;

                            // Fixed duplicate notice text, set for every RKSV receipt regardless
                            // of IsCopyOfDocument.
                            billReport.BillDuplicateNotice = "Rechnungskopie";

                            billReport.ReceiptAmount = booking.BookingAmount;
                            billReport.RksvReceiptDate = booking.DateOfBooking;
                            billReport.RksvPaymentType = booking.PaymentType;

                            ClsUtil cUtil = new ClsUtil();

                            RksvReceiptRepresentationForSignature rc = new RksvReceiptRepresentationForSignature();
                            // The QR code is built from the booking's receipt package together
                            // with the damaged-device text of a new representation object, and the
                            // same text is passed to the report below.
                            RksvQRcode qrcode = new RksvQRcode(booking.ReceiptPackage, rc.SignatureDeviceIsDamagedTextUtf8);
                            // If Create returns false, the receipt number, amount, date and
                            // payment type set above stay on the report, but no QR bitmap or
                            // receipt type is set and the RKSV flags stay false.
                            if (qrcode.Create())
                            {
                                billReport.RksvQrCodeBitmap = qrcode.QR_CODE_IMAGE;
                                billReport.RksvSignatureDeviceIsDamagedText = rc.SignatureDeviceIsDamagedTextUtf8;
                                billReport.RksvReceiptType = booking.TypeOfReceipt;
                                // Only the collective receipt type sets this flag; any other type
                                // clears it.
                                if (billReport.RksvReceiptType == RksvTypeOfReceipt.RKSV_SAMMEL_BELEG)
                                    billReport.IsRksvSammelReceipt = true;
                                else
                                    billReport.IsRksvSammelReceipt = false;

                                billReport.RksvReceiptTypeText = Calmeto.Rksv.CashBoxUtils.GetTypeOfReceiptString(booking.TypeOfReceipt);

                                billReport.IsRksvSecurityDeviceWasDamaged = booking.ReceiptPackage.IsMachineCodeSecDeviceWasDamaged;

                                billReport.IsRksvActiv = true;
                                billReport.IsRksvReceipt = true;
                                // The null-receipt flag is derived from the receipt type by the
                                // RKSV utility, separately from the collective flag.
                                billReport.IsRksvNullReceipt = Rksv.CashBoxUtils.IsRksvNullBeleg(booking.TypeOfReceipt);
                            }


                        }
                    }
                }

                // **** PAYMENT- QR-CODE BEGIN

                var qrCodeData = new BezahlCode();
                // The payment QR code uses the gross total as amount and the number cycle as
                // payment reason. On failure only a log entry is written and the two QR fields are
                // left unset.
                qrCodeData.Amount = currentBillObject.TotalBruttoAmount;
                qrCodeData.Reason = currentBillObject.NumberCycle.ToString();
                qrCodeData.Create();
                if (!qrCodeData.IsErrorOccured)
                {
                    billReport.BezahlQrCode = qrCodeData.QR_CODE_IMAGE;
                    billReport.BezahlQrCodeUri = qrCodeData.UriBezahlCode;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmBillDetails::SetReportData():QR-Code for payment can not be created! Error message: " +
                                                qrCodeData.ErrorMessage, ClsGlobal.COMPONENT_BILL);
                }

                // **** PAYMENT- QR-CODE END

                ClsCustomer customer = (ClsCustomer)currentBillObject.Receiver;
                billReport.Address = customer.Address;
                billReport.Country = customer.Country;

                // Uses the company name when it has non-blank content; otherwise builds "LastName
                // FirstName", e.g. last name Huber and first name Anna give "Huber Anna".
                if (customer.CustomerName.Trim().Length > 0)
                    billReport.CustomerName = customer.CustomerName;
                else
                    billReport.CustomerName = customer.LastName + " " + customer.FirstName;

                billReport.CustomerNr = customer.CustomerNr;
                billReport.UIDNumber = customer.UIDNumber;
                billReport.UIDText = customer.UIDText;
                billReport.Zip = customer.Zip;
                billReport.ZuHanden = customer.ZuHanden;
                billReport.Place = customer.Place;
                billReport.Salutation = customer.Salutation;

                // Phone priority is mobile, then private, then company; the company number is
                // taken even when it is blank, so the result may be empty.
                string contactPhone = "";
                if (customer.PhoneMobile.Trim().Length > 0)
                    contactPhone = customer.PhoneMobile;
                else
                {
                    if (customer.PhonePrivate.Trim().Length > 0)
                        contactPhone = customer.PhonePrivate;
                    else
                    {
                        contactPhone = customer.PhoneCompany;
                    }
                }

                billReport.CustomerContactPhone = contactPhone;
                billReport.ContactPerson = customer.ContactPerson;
                billReport.ReportLanguage = customer.ReportLanguage;

                // Delivery fields are filled from the customer's delivery address only when the
                // bill does not use the customer bill address; otherwise all of them are set to
                // empty strings.
                if (!currentBillObject.UseCustomerBillAddress)
                {
                    billReport.DeliveryCompanyName = customer.DeliveryAddress.CompanyName;
                    billReport.DeliveryAddress = customer.DeliveryAddress.Address;
                    billReport.DeliveryContactMail = customer.DeliveryAddress.ContactMail;
                    billReport.DeliveryContactPerson = customer.DeliveryAddress.ContactPerson;
                    billReport.DeliveryContactPhone = customer.DeliveryAddress.ContactPhone;
                    billReport.DeliveryCountry = customer.DeliveryAddress.Country;
                    billReport.DeliveryPlace = customer.DeliveryAddress.Place;
                    billReport.DeliveryPositionInCompany = customer.DeliveryAddress.PositionInCompany;
                    billReport.DeliveryZip = customer.DeliveryAddress.Zip;
                }
                else
                {
                    billReport.DeliveryCompanyName = "";
                    billReport.DeliveryAddress = "";
                    billReport.DeliveryContactMail = "";
                    billReport.DeliveryContactPerson = "";
                    billReport.DeliveryContactPhone = "";
                    billReport.DeliveryCountry = "";
                    billReport.DeliveryPlace = "";
                    billReport.DeliveryPositionInCompany = "";
                    billReport.DeliveryZip = "";
                }
                billReport.DocumentCreationDate = currentBillObject.Date;
                // EmployeeNr is converted to text for the template.
                billReport.EmployeeCode = currentBillObject.Employee.EmployeeNr.ToString();
                billReport.EmployeeFirstName = currentBillObject.Employee.FirstName;
                billReport.EmployeeLastName = currentBillObject.Employee.LastName;
                billReport.IsLow19Activated = currentBillObject.IsLow19Activated;
                billReport.Low19Text = currentBillObject.Low19Text;

                billReport.ShowSkonto = ClsGlobal.cConfig.ShowSkontoAmountInBill;
                billReport.ExternalOrderNumber = currentBillObject.ExternalOrderNumber;

                /*
                * If skonto amount are shown in bill report than calculate tax must bee activated. 
                * But if this is low 19% bill the calculataion of the total tax amount of this bill is ZERO and skonto amount
                * will be ZERO too. To prevent this we must set CalculateTaxActive to false to show the skonto amount. Before we
                * store the current calculate tax flag! 
                * After welse the skonto amount in bill report is ZERO.
                */
                bool currentCalculateTaxActive = currentBillObject.CalculateTaxActiv;
                // TotalSkontoAmount is read while the flag is off for low-19 bills, as the comment
                // above explains.
                if (currentBillObject.IsLow19Activated)
                    currentBillObject.CalculateTaxActiv = false;

                billReport.SkontoAmount = currentBillObject.TotalSkontoAmount;

                // The restore must happen before ShowTax is read from the same flag below; without
                // it a low-19 bill would always report ShowTax as false.
                currentBillObject.CalculateTaxActiv = currentCalculateTaxActive;
                billReport.SkontoMaturity = customer.SkontoMaturity;
                billReport.SkontoPercent = currentBillObject.SkontoPercent;

                billReport.SmallCompanyLowInUse = ClsGlobal.cConfig.IsSmallCompanyLowInUse;
                billReport.SmallCompanyLowText = ClsGlobal.cConfig.SmallCompanyLowText;


                /*
                 * To minimise short/empty verlog template files all features of reports was build in unique code,
                 * otherwise it must be three template files versions for report are necessary. For Example:
                 * - CalculateTaxActive = default
                 * - CalculateTaxActive and IsLow19Activated
                 * - IsLow19Activated and CalculateTaxActive
                 * 
                 * But the company handling of the tax can is dependent on the customer country code, so if the country
                 * code is the same as the country of the seller's country than always tax will be calculated and shown
                 * in potin and report.
                 * is IsLow19Activate ist true than the tax will be calculated correctly (196% default) because this value was
                 * store in the system. So, if this value are store in the system especially for low 19 bills the tax amount are correct.
                 * So with this solution, if the reports has already correct tax amounts delivered for all bills (low 19 or regular)
                 * than no calculation active flag in template file necessary, hence use always the same template file with CalculateTaxActive to TRUE
                 */
                billReport.ShowTax = currentBillObject.CalculateTaxActiv;
                billReport.IsCanceled = currentBillObject.IsCanceled;
                // Without cancel details the reason is empty and the date is DateTime.MinValue,
                // which templates can test as "no cancel date".
                if (currentBillObject.CanceledBillDetails != null)
                {
                    billReport.CancelingReason = currentBillObject.CanceledBillDetails.CancelReason;
                    billReport.CancelingDate = currentBillObject.CanceledBillDetails.CancelDate;
                }
                else
                {
                    billReport.CancelingReason = "";
                    billReport.CancelingDate = DateTime.MinValue;
                }
                billReport.IsCopyOfDocument = currentBillObject.IsCopyOfDocument;
                billReport.IsPaid = currentBillObject.IsPaid;
                billReport.IsSkontoUsed = ClsGlobal.cConfig.IsSkontoActivated;
                billReport.NextReminderDate = currentBillObject.NextReminderDate;
                billReport.BillPaymentTime = currentBillObject.BillPaymentTime;
                billReport.ReminderCharges = currentBillObject.ReminderCharges;
                billReport.ReminderStatus = currentBillObject.ReminderStatus;
                billReport.ShortDescription = currentBillObject.ShortDescription;
                billReport.TrafficPeriod = currentBillObject.TraficPeriod;

                /*
                 * IS INTRA COMMUNITY SUPPLY:
                 * 
                 * is this documment a intra community supply or a customer with another country code and no tax amount charged. the calcaulate tax flag
                 * dont will be checked here, because it will be checked in report_*.vl and the text will be shown if ShowTax is FALSE
                 */

                if (!customer.Country.Equals(ClsGlobal.cConfig.Country) && (currentBillObject.TotalTaxAmount == 0))
                {
                    // Reached only when the customer country differs from the configured country
                    // and the total tax is exactly zero. Example: a foreign customer with UID
                    // number and zero tax gives true; the same customer without UID, or a domestic
                    // customer, gives false.
                    if (customer.UIDNumber.Trim().Length > 0)
                    {
                        billReport.IsIntraCommunitySupply = true;
                    }
                    else
                    {
                        billReport.IsIntraCommunitySupply = false;
                    }
                }
                else
                {
                    billReport.IsIntraCommunitySupply = false;
                }

                // Text and show flags are passed as stored on the bill, independent of the
                // IsIntraCommunitySupply result above.
                billReport.IntraCommunitySupplyText = currentBillObject.IntraCommunitySupplyText;
                billReport.ShowIntraCommunitySupplyTextInReport = currentBillObject.ShowIntraCommunitySupplyTextInReport;
                billReport.ShowLow19TextInReport = currentBillObject.ShowLow19TextInReport;

                // Each position's net amount is added to either the service or the material total
                // depending on its category, so the two totals together equal the sum of all
                // position net amounts. The sums build on the handler's current totals, so filling
                // the same handler twice would count positions twice.
                foreach (Calmeto.DocumentTableRow docRow in currentBillObject.DocumentPositions)
                {
                    if (docRow.IsServiceCategory(docRow.ProductCategoryName, ClsGlobal.cConfig.ConnectionString))
                        billReport.TotalNettoServiceAmount = billReport.TotalNettoServiceAmount +
                                                                    docRow.PositionNettoAmount;
                    else
                        billReport.TotalNettoMaterialAmount = billReport.TotalNettoMaterialAmount +
                                                                    docRow.PositionNettoAmount;
                }

                /*
                 * IS CAR MODUL ACTIV AND CurrentBillObject HAS ANY CAR DATA
                 */
                billReport.IsCarModulInUse = isKfzModulInUse;
                // The car data is passed as a new Car built from the bill's car data, and only
                // when the car module is in use.
                if (isKfzModulInUse)
                {
                    billReport.CarData = new Car(currentBillObject.CarData);
                    billReport.AcceptanceDate = currentBillObject.AcceptanceDate;
                }

                /*
                 * IS PART BILL
                 */
                if ((currentBillObject.KindOfBill == ClsGlobal.KindOfBill.EndPartBill) ||
                    (currentBillObject.KindOfBill == ClsGlobal.KindOfBill.FirstPartBill) ||
                    (currentBillObject.KindOfBill == ClsGlobal.KindOfBill.FurtherPartBills))
                {
                    // Part-bill fields are set only for the three part-bill kinds; for other bills
                    // IsPartBill and IsEndBill keep the handler's defaults.
                    billReport.PartBillDetails = currentBillObject.PartBillDetails;
                    billReport.IsPartBill = true;
                    if (currentBillObject.KindOfBill == ClsGlobal.KindOfBill.EndPartBill)
                        billReport.IsEndBill = true;
                    else
                        billReport.IsEndBill = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("frmBillBookings::SetReportData()::Error:: See verlog.log for more details.\n" + ex.Message,
                                "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::SetReportData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// The button is disabled while the selection runs; only payment methods marked for cash
        /// transactions whose name contains "bar" are considered.
        /// </summary>
        private void cmdPaymentTypeBar_Click(object sender, EventArgs e)
        {
            cmdPaymentTypeBar.Enabled = false;
            SetClickedPaymentType("bar", true);
            cmdPaymentTypeBar.Enabled = true;
        }

        private void cmdPaymentTypeCreditCard_Click(object sender, EventArgs e)
        {
            cmdPaymentTypeCreditCard.Enabled = false;
            // Tries a cash method containing "kredit" first and falls back to "kartenzahlung"; if
            // neither matches, the selection is unchanged.
            if (!SetClickedPaymentType("kredit", true))
            {
                SetClickedPaymentType("kartenzahlung", true);
            }

            cmdPaymentTypeCreditCard.Enabled = true;
        }

        private void cmdPaymentTypeBankomat_Click(object sender, EventArgs e)
        {
            cmdPaymentTypeBankomat.Enabled = false;
            // Same fallback as the credit card button, starting with "bankomat".
            if (!SetClickedPaymentType("bankomat", true))
            {
                SetClickedPaymentType("kartenzahlung", true);
            }

            cmdPaymentTypeBankomat.Enabled = true;
        }

        private void cmdPaymentTypeErlagschein_Click(object sender, EventArgs e)
        {
            cmdPaymentTypeErlagschein.Enabled = false;
            // Searches all payment methods, not only cash ones, trying the three name parts in
            // order and stopping at the first that matches.
            if (!SetClickedPaymentType("überweis", false))
            {
                if (!SetClickedPaymentType("zahlsch", false))
                {
                    SetClickedPaymentType("erlagsch", false);
                }
            }

            cmdPaymentTypeErlagschein.Enabled = true;
        }

        /// <summary>
        /// Selects the first combo entry, in list order, whose payment method name in lower case
        /// contains choosedPaymentType; the search text is not lowered, so callers pass it in lower
        /// case. With checkBarPaymentTypeOnly set, entries not marked for cash transactions are
        /// skipped. Returns false and leaves the selection unchanged when nothing matches. Example:
        /// names "Bar" and "Barscheck", both cash, with "bar" select index 0.
        /// </summary>
        private bool SetClickedPaymentType(string choosedPaymentType, bool checkBarPaymentTypeOnly)
        {
            bool res = false;

            if (checkBarPaymentTypeOnly)
            {
                for (int i = 0; i < cmbPaymentType.Items.Count && !res; i++)
                {
                    ClsPaymentMethods paymentMethodValues = ((ClsPaymentMethods)((ClsComboBoxItem)cmbPaymentType.Items[i]).Tag);
                    if (paymentMethodValues.UseForCashTransactions)
                    {
                        if (paymentMethodValues.PaymentMethod.ToLower().Contains(choosedPaymentType))
                        {
                            cmbPaymentType.SelectedIndex = i;
                            res = true;
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < cmbPaymentType.Items.Count && !res; i++)
                {
                    ClsPaymentMethods paymentMethodValues = ((ClsPaymentMethods)((ClsComboBoxItem)cmbPaymentType.Items[i]).Tag);
                    if (paymentMethodValues.PaymentMethod.ToLower().Contains(choosedPaymentType))
                    {
                        cmbPaymentType.SelectedIndex = i;
                        res = true;
                    }
                }
            }

            return res;
        }

        private void tableLayoutPanelDataArea_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer component container when called from Dispose and then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Builds a standard bill report object from the bill being edited, the form's controls and the
 * global configuration, and handles this form's closing and editing events. SetReportData reads
 * currentBillObject, the optional currentBillBooking and ClsGlobal.cConfig. It picks values
 * according to whether the document already exists, whether RKSV cash register mode is active,
 * training mode and the tax checkboxes. It then adds payment and RKSV QR codes, customer,
 * delivery, skonto, reminder, cancellation, category totals, car and part bill data. The
 * TextChanged handlers write each edited value straight back into currentBillObject or its
 * Receiver cast to ClsCustomer, so a later SetReportData call sees those edits. The click and
 * selection handlers open helper dialogs or the customer screen, and the closing handler saves the
 * bill rows list layout and waits briefly for a running PDF creation or print.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto   
{
    using Calmeto.Common;
    using Calmeto.Rksv;

    public partial class frmBillDetails : Calmeto.AlgoForm
    {
        /// <summary>
        /// Fills billReport in one pass. reportFile becomes the absolute report path,
        /// isKfzModulInUse decides whether car data is attached, and paymentType is passed through
        /// unchanged. An exception stops the filling part way; it is shown and logged, and the
        /// caller gets no signal, so billReport may be only partly filled.
        /// </summary>
        private void SetReportData(HandleStandardBillReport billReport, string reportFile, bool isKfzModulInUse, string paymentType)
        {
            try
            {
                // Only a document whose ExistingDocument flag is true is previewed without
                // limitation; every other document gets PreviewLimitation set to true.
                if (this.currentBillObject.ExistingDocument) billReport.PreviewLimitation = false;
                else billReport.PreviewLimitation = true;
                // The report's text block is built from the bill's text block. Its subject,
                // payment terms and footer are then replaced with the plain Text of the three rich
                // text boxes, while the RTF forms go into the separate SubjectRtf, PaymentTermsRtf
                // and FooterRtf properties.
                billReport.TextBlock = new ClsTextBlocks(this.currentBillObject.TextBlock);
                billReport.TextBlock.Subject = this.txtReportSubjectText.Text;
                billReport.TextBlock.PaymentTerms = this.txtReportPaymentTerms.Text;
                billReport.TextBlock.Footer = this.txtReportFooterText.Text;
                billReport.SubjectRtf = this.txtReportSubjectText.Rtf;
                billReport.PaymentTermsRtf = this.txtReportPaymentTerms.Rtf;
                billReport.FooterRtf = this.txtReportFooterText.Rtf;
                billReport.NumberCycle = this.currentBillObject.NumberCycle;
                billReport.AbsReportFile = reportFile;
                // The report creation date is always today, while DocumentCreationDate further
                // down carries the bill's own date.
                billReport.ReportCreationDate = DateTime.Today;

                billReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;                      // does not show heading if preprinted is true

                // set values for receipt printings
                if (ClsGlobal.cConfig.RegKasseStatus != global::Calmeto.Rksv.KasseStatus.RKSV_NOT_ACTIV)
                {
                    // With RKSV active, a new document takes the cash register number from the
                    // current configuration, while an existing document keeps the number stored on
                    // the bill.
                    if (!this.currentBillObject.ExistingDocument)
                    {
                        billReport.CashRegisterUniqueNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                    }
                    else
                    {
                        billReport.CashRegisterUniqueNr = this.currentBillObject.KassenIdentNr;
                    }

                    billReport.BillTax = this.currentBillObject.BillTaxDetails;           // set BillTaxDetails for receipt print
                }

                // shows the tax details if configured as true
                if (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_NOT_ACTIV && ClsGlobal.cConfig.ShowTaxDetailsInReport)
                {
                    // Without RKSV, tax details reach the report only when ShowTaxDetailsInReport
                    // is set; otherwise BillTax is not assigned in this method.
                    billReport.BillTax = this.currentBillObject.BillTaxDetails;           // set BillTaxDetails for  bill print
                }
                
                // is set automatically independent of config training mode
                if (this.currentBillObject.IsTraining)
                {
                    // A bill flagged as training always prints with the translated training text,
                    // whatever the current configuration says.
                    billReport.TrainingsText = ClsGlobal.cLanguage.Read("frmBillDetails_msgTrainingText");
                    billReport.IsTrainingsModeActiv = true;
                }
                else
                {
                    // For a bill not flagged as training, configured training mode still marks the
                    // report as training. An existing document then gets an empty training text
                    // and a new one gets the translated text. With training mode off, both the
                    // flag and the text are cleared.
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

                //
                // depending on the profit law
                //
                if (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_NOT_ACTIV)
                {
                    // Cash bill data is filled only when RKSV is off. An existing document reuses
                    // its stored bar flag, cash bill number and register number.
                    if (this.currentBillObject.ExistingDocument)
                    {
                        billReport.IsBarBill = this.currentBillObject.IsBar;
                        billReport.CashBillNr = this.currentBillObject.CashBillNr;
                        billReport.CashRegisterUniqueNr = this.currentBillObject.KassenIdentNr;                         // only necessary with Rksv
                    }
                    else       // new creation
                    {
                        // A new document marked as paid, with a payment type chosen, takes the bar
                        // flag from that payment method. Its cash bill number is NextCashBillNr
                        // from a GtSpeicherstand loaded from the database at this moment.
                        if (this.chkIsBillPaid.Checked)
                        {
                            // Both a non-blank combo text and a real selection are needed. A
                            // SelectedIndex of -1 or a whitespace-only text falls back to the
                            // bill's stored bar flag and cash bill number.
                            if (cmbPaymentType.Text.Trim().Length > 0 && cmbPaymentType.SelectedIndex > -1)
                            {
                                // The selected item's Tag is cast to ClsPaymentMethods; a Tag of
                                // another type throws and ends in the catch block below.
                                billReport.IsBarBill = ((ClsPaymentMethods)((ClsComboBoxItem)cmbPaymentType.Items[cmbPaymentType.SelectedIndex]).Tag).UseForCashTransactions;
                                GtSpeicherstand tsumme = new GtSpeicherstand();
                                tsumme.Load(ClsGlobal.cConfig.ConnectionString);
                                billReport.CashBillNr = tsumme.NextCashBillNr;
                                billReport.CashRegisterUniqueNr = ClsGlobal.cConfig.CashRegisterUniqueNr;                // only necessary with Rksv

                            }
                            else
                            {
                                billReport.IsBarBill = this.currentBillObject.IsBar;
                                billReport.CashBillNr = this.currentBillObject.CashBillNr;
                            }

                        }
                        else
                        {
                            // An unpaid new bill keeps its stored bar flag and cash bill number;
                            // chkIsBillPaid_CheckedChanged also keeps the payment combo box
                            // disabled in this state.
                            billReport.IsBarBill = this.currentBillObject.IsBar;
                            billReport.CashBillNr = this.currentBillObject.CashBillNr;
                        }

                    }

                    // These two values are set only in the non-RKSV branch; CashRegisterType is
                    // assigned again below when an RKSV receipt is printed.
                    billReport.SumAllCashBills = this.currentBillObject.SumAllCashBills;
                    billReport.CashRegisterType = ClsGlobal.cConfig.CashRegisterType;
                }

                // Both RKSV flags start false. They become true only when the receipt branch below
                // reaches a successfully created QR code, so a failed QR code leaves the report
                // printing as a plain bill.
                billReport.IsRksvActiv = false;                                                 // Print receipt deactivated for billreport
                billReport.IsRksvReceipt = false;

                // Receipt data needs PrintReceiptOnBill, a non-null currentBillBooking and
                // IsRksvBill() returning true. The receipt number, amounts, dates and payment type
                // are copied before the QR code is attempted, so they are set even when Create
                // fails.
                if (ClsGlobal.cConfig.PrintReceiptOnBill)
                {
                    if (this.currentBillBooking != null)
                    {
                        if (this.currentBillBooking.IsRksvBill())
                        {
                            billReport.RksvReceiptNr = this.currentBillBooking.ReceiptNr;
                            billReport.SummenSpeicherStandInEur = currentBillBooking.ReceiptPackage.SummenSpeicherStandInEur;
                            billReport.CashRegisterType = ClsGlobal.cConfig.CashRegisterType;
                            billReport.RksvCashBoxUniqueNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                            billReport.IsCanceled = this.currentBillBooking.IsCanceled;
                            // The duplicate notice is a fixed literal rather than a text read
                            // through cLanguage like the other texts here.
                            billReport.BillDuplicateNotice = "Rechnungskopie";                           // Hinweis auf dem Beleg für Rechnungskopie
                            billReport.ReceiptAmount = currentBillBooking.BookingAmount;
                            billReport.RksvReceiptDate = currentBillBooking.DateOfBooking;
                            billReport.RksvPaymentType = currentBillBooking.PaymentType;


                            // --- regarding compact shortform
                            ClsUtil util = new ClsUtil();
                            // The signature device damaged text from this object is used twice: it
                            // is passed into the QR code and printed on the report.
                            RksvReceiptRepresentationForSignature rrrfs = new RksvReceiptRepresentationForSignature();

                            // generate a RKSV relevant QR-Code
                            RksvQRcode qr = new RksvQRcode(currentBillBooking.ReceiptPackage, rrrfs.SignatureDeviceIsDamagedTextUtf8);

                            // Only a successful Create() attaches the QR image and the receipt
                            // type details; a false return leaves both RKSV flags false.
                            if (qr.Create())
                            {
                                billReport.RksvQrCodeBitmap = qr.QR_CODE_IMAGE;
                                billReport.RksvSignatureDeviceIsDamagedText = rrrfs.SignatureDeviceIsDamagedTextUtf8;

                                // set receipt type of the receipt packe / booking
                                billReport.RksvReceiptType = this.currentBillBooking.TypeOfReceipt;
                                // IsRksvSammelReceipt is true only for the RKSV_SAMMEL_BELEG
                                // receipt type and false for every other type.
                                if (billReport.RksvReceiptType == RksvTypeOfReceipt.RKSV_SAMMEL_BELEG)
                                    billReport.IsRksvSammelReceipt = true;
                                else
                                    billReport.IsRksvSammelReceipt = false;
                                
                                // The readable receipt type text and the null receipt flag both
                                // come from CashBoxUtils for the same TypeOfReceipt value.
                                billReport.RksvReceiptTypeText = CashBoxUtils.GetTypeOfReceiptString(this.currentBillBooking.TypeOfReceipt);
                                billReport.IsRksvSecurityDeviceWasDamaged = this.currentBillBooking.ReceiptPackage.IsMachineCodeSecDeviceWasDamaged;
                                billReport.IsRksvActiv = true;
                                billReport.IsRksvReceipt = true;
                                billReport.IsRksvNullReceipt = CashBoxUtils.IsRksvNullBeleg(this.currentBillBooking.TypeOfReceipt);
                            }
                        }
                    }
                }

                // The payment QR code uses the bill's gross total as the amount and the number
                // cycle's string form as the payment reason.
                BezahlCode oPayment = new BezahlCode();
                oPayment.Amount = this.currentBillObject.TotalBruttoAmount;
                oPayment.Reason = this.currentBillObject.NumberCycle.ToString();
                oPayment.Create();            // create a payment qr-code

                // first check for error
                if (!oPayment.IsErrorOccured)
                {
                    // The image and its URI are attached only when no error was flagged by
                    // Create().
                    billReport.BezahlQrCode = oPayment.QR_CODE_IMAGE;
                    billReport.BezahlQrCodeUri = oPayment.UriBezahlCode;
                }
                else
                {
                    // A failed payment QR code is only logged. BezahlQrCode and BezahlQrCodeUri
                    // are then not assigned here, and processing carries on with the customer
                    // data.
                    ClsLog.Instance.LOG_ERR("frmBillDetails::SetReportData():QR-Code for payment can not be created! Error message: " + oPayment.ErrorMessage, ClsGlobal.COMPONENT_BILL);
                }

                // customer data
                ClsCustomer customer = (ClsCustomer)this.currentBillObject.Receiver;

                // set customer data for report
                billReport.Address = customer.Address;
                billReport.Country = customer.Country;
                // A CustomerName that is empty after trimming falls back to the customer's
                // ToString() text.
                if (customer.CustomerName.Trim().Length > 0) billReport.CustomerName = customer.CustomerName;
                else billReport.CustomerName = customer.ToString();
                billReport.FirstName = customer.FirstName;
                billReport.LastName = customer.LastName;
                billReport.CustomerNr = customer.CustomerNr;
                billReport.UIDNumber = customer.UIDNumber;
                billReport.UIDText = customer.UIDText;
                billReport.Zip = customer.Zip;
                billReport.ZuHanden = customer.ZuHanden;
                billReport.Place = customer.Place;
                billReport.Salutation = customer.Salutation;

                string customerContactPhone = "";
                // The contact phone is the first non-blank of the mobile and private numbers;
                // otherwise the company number is used, even if it is empty. Example: a mobile of
                // spaces only and a private number "0123" give "0123".
                if (customer.PhoneMobile.Trim().Length > 0)
                {
                    customerContactPhone = customer.PhoneMobile;
                }
                else if (customer.PhonePrivate.Trim().Length > 0)
                {
                    customerContactPhone = customer.PhonePrivate;
                }
                else
                {
                    customerContactPhone = customer.PhoneCompany;
                }

                billReport.CustomerContactPhone = customerContactPhone;
                billReport.ContactPerson = customer.ContactPerson;
                billReport.ReportLanguage = customer.ReportLanguage;
                

                // set delivery data for report
                if (!this.currentBillObject.UseCustomerBillAddress)
                {
                    // When the bill does not use the customer's billing address, the nine delivery
                    // fields come from the customer's DeliveryAddress. Otherwise all nine are set
                    // to empty strings, so the report never keeps whatever delivery values
                    // billReport held before.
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

                //
                // employee data
                //
                billReport.DocumentCreationDate = this.currentBillObject.Date;
                // EmployeeNr is converted to its string form for the report.
                billReport.EmployeeCode = this.currentBillObject.Employee.EmployeeNr.ToString();
                billReport.EmployeeFirstName = this.currentBillObject.Employee.FirstName;
                billReport.EmployeeLastName = this.currentBillObject.Employee.LastName;                

                // IsLow19Activated on the report comes from the checkbox, while the skonto step
                // below checks the bill's own IsLow19Activated.
                billReport.IsLow19Activated = this.chkLow19Activated.Checked;
                billReport.Low19Text = this.currentBillObject.Low19Text;

                // billreport properties
                billReport.ShowSkonto = ClsGlobal.cConfig.ShowSkontoAmountInBill;
                billReport.ExternalOrderNumber = this.currentBillObject.ExternalOrderNumber;

                // calculation of skonto amount disregard the low19, if low19 activated
                bool calculateTaxActiv = currentBillObject.CalculateTaxActiv;
                // When the bill has Low19 activated, TotalSkontoAmount is read while
                // CalculateTaxActiv is temporarily false. The saved value is then put back, so the
                // skonto amount ignores tax while the bill keeps its setting.
                if (this.currentBillObject.IsLow19Activated) currentBillObject.CalculateTaxActiv = false;
                billReport.SkontoAmount = this.currentBillObject.TotalSkontoAmount;
                currentBillObject.CalculateTaxActiv = calculateTaxActiv;

                billReport.SkontoMaturity = customer.SkontoMaturity;
                billReport.SkontoPercent = currentBillObject.SkontoPercent;
                billReport.SmallCompanyLowInUse = ClsGlobal.cConfig.IsSmallCompanyLowInUse;   // check if Kleinunternehmerregelung is configured
                billReport.SmallCompanyLowText = ClsGlobal.cConfig.SmallCompanyLowText;
                // ShowTax reads CalculateTaxActiv after the restore above, so it reflects the
                // bill's setting, not the temporary false.
                billReport.ShowTax = this.currentBillObject.CalculateTaxActiv;
                billReport.IsCanceled = this.currentBillObject.IsCanceled;

                // set cancel informations
                if (this.currentBillObject.CanceledBillDetails != null)
                {
                    billReport.CancelingReason = this.currentBillObject.CanceledBillDetails.CancelReason;
                    billReport.CancelingDate = this.currentBillObject.CanceledBillDetails.CancelDate;
                }
                else
                {
                    // Without CanceledBillDetails, the report gets an empty cancel reason and
                    // DateTime.MinValue as the cancel date.
                    billReport.CancelingReason = "";
                    billReport.CancelingDate = DateTime.MinValue;
                }

                billReport.IsCopyOfDocument = this.currentBillObject.IsCopyOfDocument;
                billReport.IsPaid = this.currentBillObject.IsPaid;
                billReport.IsSkontoUsed = ClsGlobal.cConfig.IsSkontoActivated;              // determine if skonto calculation is activated

                // introduced for Reminder
                billReport.NextReminderDate = this.currentBillObject.NextReminderDate;
                // Reminder date, payment time, charges and status are passed from the bill
                // unchanged.
                billReport.BillPaymentTime = this.currentBillObject.BillPaymentTime;
                billReport.ReminderCharges = this.currentBillObject.ReminderCharges;
                billReport.ReminderStatus = this.currentBillObject.ReminderStatus;

                // new introduced ShortDescription
                billReport.ShortDescription = currentBillObject.ShortDescription;
                billReport.TrafficPeriod = currentBillObject.TraficPeriod;

                // set IntraCommunitySupply properties
                if (!customer.Country.Equals(ClsGlobal.cConfig.Country) && currentBillObject.TotalTaxAmount == 0)
                {
                    // This branch runs only for a customer country different from the configured
                    // one and a total tax amount of exactly zero. The intra checkbox alone decides
                    // IsIntraCommunitySupply: checked gives true, unchecked gives false.
                    // ShowLow19TextInReport is set false here only when the Low19 box is
                    // unchecked; the checked case is settled further down.
                    if (chkShowIntraCommunitySupplyTextInReport.Checked && !chkShowLow19TextInReport.Checked)
                    {
                        billReport.IsIntraCommunitySupply = true;
                        billReport.ShowLow19TextInReport = false;
                    }
                    else if (chkShowIntraCommunitySupplyTextInReport.Checked && chkShowLow19TextInReport.Checked)
                    {
                        billReport.IsIntraCommunitySupply = true;
                    }
                    else if (!chkShowIntraCommunitySupplyTextInReport.Checked && !chkShowLow19TextInReport.Checked)
                    {
                        billReport.IsIntraCommunitySupply = false;
                        billReport.ShowLow19TextInReport = false;
                    }
                    else if (!chkShowIntraCommunitySupplyTextInReport.Checked && chkShowLow19TextInReport.Checked)
                    {
                        billReport.IsIntraCommunitySupply = false;
                    }
                    else
                    {
                        billReport.IsIntraCommunitySupply = false;
                    }
                }
                else
                {
                    // Customers in the configured country, and any bill with a non-zero total tax,
                    // are never marked as intra community supply.
                    billReport.IsIntraCommunitySupply = false;
                }

                // pass intra community supply text and ShowIntraCommunitySupplyTextInReport marker to the report
                billReport.IntraCommunitySupplyText = this.txtIntraCommunitySupplyText.Text;
                // Unlike IsIntraCommunitySupply, this marker is the raw checkbox state and is set
                // regardless of country or tax.
                billReport.ShowIntraCommunitySupplyTextInReport = this.chkShowIntraCommunitySupplyTextInReport.Checked;     // marker if info shall be printet in report

                // --------- new introduced Low-19 marker -------------------
                
                // first we have to check if intracommunity supply is set TRUE
                // in this case Lo19 will be set to false, because both can not be used
                // if the user has selected this case !
                if (this.chkShowLow19TextInReport.Checked)
                {
                    // Intra community text wins over Low19 text. For example, with both boxes
                    // checked on a tax-free foreign bill, IsIntraCommunitySupply is true and
                    // ShowLow19TextInReport ends false. With the Low19 box unchecked, this block
                    // leaves the earlier value. The loop after it adds each position's net amount
                    // to the report's service or material total, depending on its product
                    // category.
                    if (!billReport.ShowIntraCommunitySupplyTextInReport) 
                        billReport.ShowLow19TextInReport = true;
                    else
                        billReport.ShowLow19TextInReport = false;
                }

                // total amount in service and material categories
                foreach (DocumentTableRow docPosition in this.currentBillObject.DocumentPositions)
                {
                    // determines if the position is in a material category or in the service category 
                    // if the position is in the service category, the position net amount will be added to the total net amount for service
                    // if the position is in the material category, the position net amount will be added to the total net amount for material
                    if (((ClsProduct)docPosition).IsServiceCategory(((ClsProduct)docPosition).ProductCategoryName, ClsGlobal.cConfig.ConnectionString))
                        billReport.TotalNettoServiceAmount += docPosition.PositionNettoAmount;
                    else
                        billReport.TotalNettoMaterialAmount += docPosition.PositionNettoAmount;

                }

                // Car data is attached only when the car module is in use. An existing document
                // builds a Car from the bill's stored CarData. A new one takes CurrentCar from the
                // cntCarData control on the tpCarData tab, looked up by name and cast to
                // TabCarData.
                billReport.IsCarModulInUse = isKfzModulInUse;
                if (isKfzModulInUse)
                {
                    if (this.currentBillObject.ExistingDocument)
                        billReport.CarData = new global::Calmeto.Car(this.currentBillObject.CarData);
                    else
                        billReport.CarData = ((TabCarData)this.tabBill.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar;

                    billReport.AcceptanceDate = this.currentBillObject.AcceptanceDate;
                }

                // Partbill report additional data
                if (!(currentBillObject.KindOfBill != ClsGlobal.KindOfBill.EndPartBill && currentBillObject.KindOfBill != ClsGlobal.KindOfBill.FirstPartBill) || currentBillObject.KindOfBill == ClsGlobal.KindOfBill.FurtherPartBills)
                {
                    // The condition above is true for EndPartBill, FirstPartBill and
                    // FurtherPartBills. For EndPartBill, for example, the inner test is false and
                    // its negation true. Any other KindOfBill leaves PartBillDetails, IsPartBill
                    // and IsEndBill unassigned.
                    billReport.PartBillDetails = this.currentBillObject.PartBillDetails;
                    billReport.IsPartBill = true;
                    if (currentBillObject.KindOfBill == ClsGlobal.KindOfBill.EndPartBill)
                        billReport.IsEndBill = true;
                    else
                        billReport.IsEndBill = false;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and logged with the full exception text; the method
                // then returns normally.
                System.Windows.Forms.MessageBox.Show("frmBillDetails::SetReportData()::" + "Error::" + " See verlog.log for more details.\n" + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::SetReportData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }


        /// <summary>
        /// form closing
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        private void frmBillDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            // save columnstate of the olv in the bill rows tab
            byte[] olvRowsColumnState = this.lvBillRows.SaveState();

            // When SaveState yields null, nothing is saved. Otherwise the column layout goes to
            // the configured ObjectListViewStateFolder through ObjectListColumnsHandler.
            if (olvRowsColumnState != null)
            {
                ObjectListColumnsHandler objectListColumnsHandler = new ObjectListColumnsHandler(ClsConfiguration.Instance.ObjectListViewStateFolder);
                objectListColumnsHandler.SaveBillDetailsOlvColumnStates(olvRowsColumnState);
            }

            // The selection handler is detached before Dispose, so lvBillRows_SelectedIndexChanged
            // is no longer called for this list once it is being disposed.
            this.lvBillRows.SelectedIndexChanged -= lvBillRows_SelectedIndexChanged;
            this.lvBillRows.Dispose();

            // wait for execution is finished
            for (int waiterTimes = 0; waiterTimes < 10; waiterTimes++)
            {
                // The flag is checked ten times, with a one-second sleep on each check where it is
                // still set, so closing is held back by at most about ten seconds. Because the
                // sleep blocks the UI thread, only work on another thread can clear the flag
                // meanwhile.
                if (this.pdfCreationOrBillPrintInExecution)
                {
                    Thread.Sleep(1000);
                }
            }
        }



        #region bill detail events

        #region changed events

        /// <summary>
        /// posted address changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCustomerAddress_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)this.currentBillObject.Receiver).Address = this.txtCustomerAddress.Text;
        }

        /// <summary>
        /// posted place changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCustomerPlace_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)this.currentBillObject.Receiver).Place = this.txtCustomerPlace.Text;
        }

        /// <summary>
        /// posted zip changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCustomerZip_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)this.currentBillObject.Receiver).Zip = this.txtCustomerZip.Text;
        }

        /// <summary>
        /// posted country changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCustomerCountry_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)this.currentBillObject.Receiver).Country = this.txtCustomerCountry.Text;
        }

        /// <summary>
        /// posted addrss ZuHanden changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtZuHanden_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)this.currentBillObject.Receiver).ZuHanden = this.txtZuHanden.Text;
        }

        /// <summary>
        /// posted UID-Number changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtUidNr_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)this.currentBillObject.Receiver).UIDNumber = this.txtUidNr.Text;
        }

        /// <summary>
        /// posted IsPaid changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkIsBillPaid_CheckedChanged(object sender, EventArgs e)
        {
            // A payment type can be chosen only while the bill is marked paid, which matches
            // SetReportData reading cmbPaymentType only in that state.
            if (this.chkIsBillPaid.Checked)
            {
                this.cmbPaymentType.Enabled = true;
            }
            else
            {
                this.cmbPaymentType.Enabled = false;
            }
        }

        /// <summary>
        /// posted ReportName changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNameForReport_TextChanged(object sender, EventArgs e)
        {
            this.currentBillObject.TextBlock.ReportName = this.txtNameForReport.Text;
        }

        /// <summary>
        /// posted ReportSubject changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtReportSubjectText_TextChanged(object sender, EventArgs e)
        {
            // Subject, payment terms and footer are stored in the bill's text block as RTF;
            // SetReportData later replaces them with plain Text in the report's text block and
            // passes the RTF separately.
            this.currentBillObject.TextBlock.Subject = this.txtReportSubjectText.Rtf;
        }

        /// <summary>
        /// posted PaymentTerms changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtReportPaymentTerms_TextChanged(object sender, EventArgs e)
        {
            this.currentBillObject.TextBlock.PaymentTerms = this.txtReportPaymentTerms.Rtf;
        }

        /// <summary>
        /// posted FooterText changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtReportFooterText_TextChanged(object sender, EventArgs e)
        {
            this.currentBillObject.TextBlock.Footer = this.txtReportFooterText.Rtf;
        }

        /// <summary>
        /// postet Low19Text changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLow19Text_TextChanged(object sender, EventArgs e)
        {
            // The Low19 text is written both to the bill and to the receiver's UIDText, so the
            // report's UIDText field carries the Low19 text after any edit here.
            this.currentBillObject.Low19Text = this.txtLow19Text.Text;

            // also change UIDText with addition Low19-Text
            ((ClsCustomer)this.currentBillObject.Receiver).UIDText = this.txtLow19Text.Text;
        }

        /// <summary>
        /// postet ShortDescription changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtShortDescription_TextChanged(object sender, EventArgs e)
        {
            currentBillObject.ShortDescription = txtShortDescription.Text;
        }


        // ContextMenustrip event regarding product description

        /// <summary>
        /// Postet OpeningEvent of contexmenustrip event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStripProductDescription_Opening(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Posted click event of editing of product description from contextmwnustrip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void editierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The editor is modal and disposed by the using block. The product description is
            // replaced only when the dialog returns OK, so any other result keeps the old text.
            using (global::Calmeto.frmTextEditor dlg = new global::Calmeto.frmTextEditor())
            {
                dlg.EditedText = this.txtProductDescription.Text;
                System.Windows.Forms.DialogResult dlgResult = dlg.ShowDialog(this);

                if (dlgResult == System.Windows.Forms.DialogResult.OK)
                {
                    this.txtProductDescription.Text = dlg.EditedText;
                }
            }
        }

        #endregion changed events

        #region click events

        /// <summary>
        /// posted click event for showing the screen to get bruttoprice
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdEnterBruttoPrice_Click(object sender, EventArgs e)
        {
            // The button is disabled while EnterBruttoPrice runs, so it cannot be clicked again.
            // The returned string replaces the price text, and the current tax percent text is
            // passed along.
            this.cmdEnterBruttoPrice.Enabled = false;
            string title = ClsGlobal.cLanguage.Read("frmBillDetails_msgEnterBruttoPriceDescription");
            this.txtPrice.Text = ClsGlobal.EnterBruttoPrice(title, this.txtTaxPercent.Text);
            this.cmdEnterBruttoPrice.Enabled = true;
        }

        /// <summary>
        /// posted click event for showing the screen with employee activity times
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdEmployeeActivities_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled while the job number is parsed and the window opens,
                // and it is re-enabled on every path, including errors.
                this.cmdEmployeeActivities.Enabled = false;
                if (this.txtExternalJobNr.Text.Trim().Length > 0)
                {
                    ClsNumberCycles numberCycle = new ClsNumberCycles(Documents.Auftrag);
                    // The free-text job number is turned into a number through the number cycles
                    // for Documents.Auftrag. A result of zero or less opens nothing and shows no
                    // message.
                    long externalJobNr = numberCycle.GetStartNrFromString(this.txtExternalJobNr.Text);
                    if (externalJobNr > 0)
                    {
                        // The activity window is modeless and owned by this form.
                        frmJobActivityTimes dlg = new frmJobActivityTimes(externalJobNr);
                        dlg.Owner = this;
                        dlg.Show();
                    }
                }
                else
                {
                    // An empty or whitespace-only job number shows an information message instead.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_cmdJobNrNotAvailable"), "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                this.cmdEmployeeActivities.Enabled = true;
            }
            catch (Exception ex)
            {
                this.cmdEmployeeActivities.Enabled = true;
                System.Windows.Forms.MessageBox.Show("frmBillDetails::cmdEmployeeActivities_Click()::" + "Error::" + " See verlog.log for more details.\n" + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdEmployeeActivities_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }


        #endregion click events

        /// <summary>
        /// posted external job number changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtExternalJobNr_TextChanged(object sender, EventArgs e)
        {
            // The typed external job number becomes the bill's ExternalOrderNumber, which
            // SetReportData copies to the report.
            this.currentBillObject.ExternalOrderNumber = this.txtExternalJobNr.Text;
        }

        #region selected index events

        /// <summary>
        /// posted selected index event for changing the employee / order clerk
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The employee is written to the bill only while _formLoaded is false. Index 0 is
                // never applied. Any exception is only logged, with no message box.
                if (!this._formLoaded)
                {
                    if (this.cmbEmployee.SelectedIndex > 0)
                    {
                        ClsEmployee employee = (ClsEmployee)((ClsComboBoxItem)this.cmbEmployee.Items[this.cmbEmployee.SelectedIndex]).Tag;
                        this.currentBillObject.Employee = employee;
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmbEmployee_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// posted click event ...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdAmountInCategories_Click(object sender, EventArgs e)
        {
            // The bill's positions are handed to a modeless dialog owned by this form.
            frmAmountsInCategories dlg = new frmAmountsInCategories(this.currentBillObject.DocumentPositions);
            dlg.Owner = this;
            dlg.Show();
        }

        /// <summary>
        /// Posted click event to open the screen for editing the customer of the bill.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemOpenScreenEditCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset both on the normal path and in the catch block.
                this.Cursor = Cursors.WaitCursor;

                // get details for the chosen customer from database
                if (this.cmbCustomer.Items.Count > 0 && this.cmbCustomer.SelectedIndex > 0)
                {
                    // This needs a selected entry beyond index 0; otherwise nothing happens. The
                    // receiver is used only for its CustomerNr. A fresh ClsCustomer is built from
                    // that number and filled from the database with bill count, business volume
                    // and delivery addresses before the edit screen opens.
                    ClsCustomer customerDetails = (ClsCustomer)this.currentBillObject.Receiver;                     

                    if (customerDetails != null && customerDetails.CustomerNr > 0)
                    {
                        customerDetails = new ClsCustomer(customerDetails.CustomerNr, "");
                        customerDetails.SetCountOfBillsAndBusinessVolume(customerDetails.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                        customerDetails.GetListOfDeliveryAddresses(customerDetails.CustomerNr, ClsGlobal.cConfig.ConnectionString);

                        // show the edit customer screen
                        ShowScreenCustomerData(customerDetails);
                    }
                    else
                    {
                        // A null receiver, or a customer number of zero or less, is logged and
                        // reported to the user as a failed edit.
                        ClsLog.Instance.LOG_ERR("frmBillDetails::menuItemOpenScreenEditCustomer_Click():: edit of customer can not be started. Selected customer can not be intepretated!", ClsGlobal.COMPONENT_BILL);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgEditCustomerFailed"), "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show("frmBillDetails::menuItemOpenScreenEditCustomer_Click()::" + "Error is occured! The customer can not be edited.\nSee verlog.log for more details.\n" + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::menuItemOpenScreenEditCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// shows the screen to edit customer data with given or created customer instance
        /// </summary>
        /// <param name="c">customer object</param>
        private void ShowScreenCustomerData(ClsCustomer c)
        {
            try
            {
                // All open forms are searched; if several customer screens are open, the last one
                // in OpenForms is kept.
                frmCustomerData f = null;
                // check if a screen customer data has already opened
                foreach (Form frm in System.Windows.Forms.Application.OpenForms)
                {
                    if (frm is frmCustomerData)
                    {
                        f = (frmCustomerData)frm;
                    }
                }

                if (f == null)
                {
                    if (c != null)
                    {
                        // With no customer screen open, a new one is created for c, subscribed to
                        // CustomerDataChanged and shown.
                        f = new frmCustomerData(c);
                    }

                    f.CustomerDataChanged += OnCustomerDataChanged;
                    f.Show();
                }
                else
                {
                    if (c != null)
                    {
                        // When a customer screen is already open and c is given, a new
                        // frmCustomerData for c replaces the found one before the handler is
                        // attached and Activate, BringToFront and maximizing are applied. With c
                        // null, the found screen itself is brought forward.
                        f = new frmCustomerData(c);
                    }

                    f.CustomerDataChanged += OnCustomerDataChanged;
                    f.Activate();
                    f.BringToFront();
                    f.WindowState = FormWindowState.Maximized;                    
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged, and the method returns without opening a screen.
                System.Windows.Forms.MessageBox.Show("frmBillDetails::ShowScreenCustomerData()::" + "Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::ShowScreenCustomerData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        #endregion selected index events

        #endregion
    }
}

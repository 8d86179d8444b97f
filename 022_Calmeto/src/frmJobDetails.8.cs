/*
 * Handles several actions of the job details form: it derives a small-material price from the job
 * positions, previews or prints a pro forma bill, opens a window of amounts per category, shows or
 * hides the positions column, and turns a saved job into a new delivery note. The pro forma path
 * runs from the preview or print click, through PrintProFormaReport when printing, to
 * CreateProFormaReport. That method picks a template with GetReportFile, fills a new
 * HandleStandardBillReport through SetProFormaReportData and then creates the report. All of these
 * read or write the form's shared currentJobObject and the global settings in ClsGlobal.cConfig.
 * Most methods catch errors, show them in a message box and log them, so a failure never leaves
 * the form.
 */
using System;
using System.IO;
using Calmeto;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Calmeto
{
    public partial class frmJobDetails : AlgoForm
    {
        #region Calculation with category

        private void cmdKleinMaterialKostenBerechnen_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled while the positions are summed, because each
                // IsServiceCategory call takes a connection string and may query the database. It
                // is enabled again both after a normal run and in the catch block.
                cmdKleinMaterialKostenBerechnen.Enabled = false;
                string connectionString = ClsGlobal.cConfig.ConnectionString;
                decimal price = 0;
                decimal totalPositionAmount = 0;

                // Only non-service positions count toward the base. Example: a material row of 800
                // and a service row of 300 give a base of 800. This is the same split
                // SetProFormaReportData uses, so the base equals the report's
                // TotalNettoMaterialAmount.
                foreach (DocumentTableRow position in currentJobObject.DocumentPositions)
                {
                    if (position.IsServiceCategory(position.ProductCategoryName,connectionString) == false)
                    {
                        totalPositionAmount += position.PositionNettoAmount;
                    }
                }

                // When the base or the configured rate is not above zero, txtPrice keeps its
                // current text and nothing is written.
                if (totalPositionAmount > 0 &&  ClsGlobal.cConfig.KleinMaterialSatz>0)
                {
                    // The configured rate is a percent and is divided by 100 before it is applied.
                    // Example: a base of 800 with a rate of 5 gives 800 * 0.05 = 40.
                    price = totalPositionAmount * (decimal)(ClsGlobal.cConfig.KleinMaterialSatz / 100);
                    
                    // Format N2 gives two decimals with the group and decimal separators of the
                    // current culture, so 40 is shown as "40.00" or "40,00".
                    txtPrice.Text = string.Format("{0:N2}",price);
                }
                cmdKleinMaterialKostenBerechnen.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdKleinMaterialKostenBerechnen.Enabled = true;
                // The message shows the exception text to the user, and the full exception is
                // written to the log below.
                MessageBox.Show("frmJobDetails::cmdKleinMaterialKostenBerechnen_Click()::Error is occured! \nSee verlog.log for more details.\n" + ex.Message, "Verlog",MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmJobDetails::cmdKleinMaterialKostenBerechnen_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        #endregion Calculation with category


        #region JobName

        private void txtJobName_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so the job object always holds the current name. The
            // delivery note later takes its short description from this value.
            currentJobObject.JobName = txtJobName.Text;
        }
        #endregion JobName

        #region ProForma-Rechnung
        //*********************************************************************
        private void cmdPreviewProForma_Click(object sender, EventArgs e)
        //*********************************************************************
        {
            cmdPreviewProForma.Enabled = false;
            // Preview mode is passed on to CreateProFormaReport. It also decides which heading
            // setting the report gets there.
            bool preview = true;

            /// if sale point is active, a sale point printer is used
            bool isPosPrintActive = false;
            // The sale point printer is used only when all three settings hold: the POS printer is
            // in use, the POS template is the default, and a printer name other than blank is
            // configured. The same test is repeated in the print handler.
            if(ClsGlobal.cConfig.IsPosPrinterInUse && ClsGlobal.cConfig.IsPosTemplateIsDefault && ClsGlobal.cConfig.PosPrinterName.Trim().Length > 0)
                isPosPrintActive = true;

            // Preview does not check IsPrinterAvailable. Only the print path through
            // PrintProFormaReport does.
            CreateProFormaReport(preview, currentJobObject.IsKfzModulInUse, isPosPrintActive, ClsGlobal.cConfig.PosPrinterName.Trim());
            
            cmdPreviewProForma.Enabled = true;
        }

        //*********************************************************************
        private void cmdPrintProForma_Click(object sender, EventArgs e)
        //*********************************************************************
        {
            // Disabled during the call so that a second click cannot start another print while
            // this one runs.
            cmdPrintProForma.Enabled = false;

            /// if sale point is active, a sale point printer is used 
            bool isPosPrintActive = false;
            if(ClsGlobal.cConfig.IsPosPrinterInUse && ClsGlobal.cConfig.IsPosTemplateIsDefault && ClsGlobal.cConfig.PosPrinterName.Trim().Length > 0)
                isPosPrintActive = true;
            
            // The name is trimmed here and again in CreateProFormaReport, so padding in the
            // setting cannot reach the printer call.
            PrintProFormaReport(isPosPrintActive, ClsGlobal.cConfig.PosPrinterName.Trim());

            cmdPrintProForma.Enabled = true;
        }

        //*********************************************************************
        private bool PrintProFormaReport(bool printBillOnPosPrinter, string posPrinterName)
        //*********************************************************************
        {
            
            // The result is true only when the report call was made. CreateProFormaReport handles
            // its own errors, so true does not mean the printer produced output.
            bool printActiv = false;
            try
            {
                // When no printer is available, the user gets a message and the report is never
                // built.
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    bool preview = false;
                    // preview false makes CreateProFormaReport send the report to the printer
                    // instead of opening a preview.
                    CreateProFormaReport(preview, currentJobObject.IsKfzModulInUse, printBillOnPosPrinter, posPrinterName );

                    printActiv = true;
                }
                else
                {   
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msg_printer_not_available"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception e)
            {
                MessageBox.Show("frmJobDetails::PrintProFormaReport()::Error: See verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmjobDetails::PrintProFormaReport():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_JOB);

            }

            return printActiv;
        }

        //*********************************************************************
        private void CreateProFormaReport(bool preview,bool isKfzModulInUse, bool printBillOnPosPrinter, string posPrinterName)
        ////*********************************************************************
        {

            try
            {
                // A new report object is created for each call, so no values from an earlier pro
                // forma bill carry over, including the running netto totals added up in
                // SetProFormaReportData.
                HandleStandardBillReport billReport = new HandleStandardBillReport(this.LL);

                string reportFile = "";
                
                /// get report template file
                reportFile = GetReportFile(isKfzModulInUse, printBillOnPosPrinter);

                // check first if billing data are available
                // and is report file available
                if (File.Exists(reportFile))
                {
                    // Both a customer name with at least one character and at least one position
                    // are needed. A name of only spaces passes here, and SetProFormaReportData
                    // then falls back to last and first name.
                    if (((ClsCustomer)currentJobObject.Receiver).CustomerName.Length > 0 && currentJobObject.DocumentPositions.Count > 0)
                    {

                        // SetProFormaReportData catches and logs its own errors and does not
                        // rethrow. After a failure there, this method still goes on to set the
                        // heading and create the report.
                        SetProFormaReportData(billReport, reportFile, isKfzModulInUse);
                        // This runs after SetProFormaReportData on purpose. The heading value set
                        // here replaces the one set in that method, and the second argument
                        // differs between preview (false) and print (true).
                        if (preview)
                            billReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                        else
                            billReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);

                        // Builds a new list holding the job's positions, so the report gets its
                        // own list object instead of the job's collection.
                        List<DocumentTableRow> docList = new List<DocumentTableRow>(currentJobObject.DocumentPositions);

                        // Designer false and Preview set from the argument choose between a
                        // preview window and direct output.
                        billReport.Designer = false;
                        billReport.Preview = preview;
                        //Report aufruf

                        if (printBillOnPosPrinter && posPrinterName.Trim().Length > 0)
                            billReport.CreateReport(posPrinterName.Trim(), docList, false);
                        else
                            billReport.CreateReport("", docList, true);

                        // Reached only after CreateReport returns without an exception.
                        ClsLog.Instance.LOG_1("frmjobDetails::CreateProFormaReport()::Bill is sent to the printer/preview.", ClsGlobal.COMPONENT_JOB);
                    }
                    else
                    {
                        // Missing customer name or positions stop the action with an informational
                        // message, and no report is built.
                        ClsLog.Instance.LOG_ERR("frmBillDetails::CreateProFormaReport()::Bill is not complete. The action is canceled.", ClsGlobal.COMPONENT_JOB);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // The full template path is logged so that a missing file can be found. The
                    // user only sees the language text.
                    ClsLog.Instance.LOG_ERR("frmBillDetails::CreateProFormaReport()::The report template file not found ( " + reportFile + " ). The action is canceled." , ClsGlobal.COMPONENT_JOB);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception e)
            {
                // Any exception from building or creating the report ends up here, so the callers'
                // buttons are enabled again afterwards.
                MessageBox.Show("frmBillDetails::CreateProFormaReport()::Error:: See verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::CreateProFormaReport():\n"+ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_JOB);
            }
        }


        //*********************************************************************
        private string GetReportFile(bool isKfzModulInUse, bool posPrinter)
        ////*********************************************************************
        {
            // Four templates are possible, chosen by two flags, and all of them sit in the
            // configured reports folder. Example: the Kfz module in use with a POS printer gives
            // REPORT_KFZ_STANDARD_POS_BILL.
            string reportFile = "";
            

            if (isKfzModulInUse)
            {
                if(posPrinter)
                    reportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_KFZ_STANDARD_POS_BILL);
                else
                    reportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_KFZ_STANDARD_BILL);
            }
            else
            {

                if (posPrinter)
                    reportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_STANDARD_POS_BILL);
                else
                    reportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_STANDARD_BILL);
            }



            // The path is only combined here. CreateProFormaReport checks that the file exists.
            return reportFile;
        }


        //*********************************************************************
        private void SetProFormaReportData(HandleStandardBillReport billReport, string reportFile, bool isKfzModulInUse)
        ////*********************************************************************
        {
            try
            {
                // An unsaved job gets PreviewLimitation true, and a saved job gets false.
                if (currentJobObject.ExistingDocument)
                    billReport.PreviewLimitation = false;
                else
                    billReport.PreviewLimitation = true;


                // The text blocks are loaded for a bill. Report name and document kind are then
                // replaced so the output reads as a pro forma bill.
                billReport.TextBlock = new ClsTextBlocks(Documents.Rechnung);
                /// ist wichtig ! 
                billReport.TextBlock.ReportName = "Proforma Rechnung";
                
                /// ist wichtig ! 
                billReport.TextBlock.NameKindOfDocument = "Proforma Rechnung";
                // Subject, payment terms and footer are taken as RTF straight from the form's
                // editors, so unsaved edits appear in the report.
                billReport.SubjectRtf = txtReportSubjectText.Rtf;
                billReport.PaymentTermsRtf = txtReportPaymentTerms.Rtf;
                billReport.FooterRtf = txtReportFooterText.Rtf;
                // A new number cycle is built from the job's cycle, and the StartNr changes below
                // apply only to that new object.
                billReport.NumberCycle = new ClsNumberCycles(currentJobObject.NumberCycle);
                
                if (currentJobObject.ExistingDocument)
                {
                    // For a saved job, the job number text is used as the external order number.
                    // StartNr is 0 in both branches, so the pro forma bill gets no running number
                    // of its own.
                    billReport.ExternalOrderNumber = billReport.NumberCycle.ToString();
                    billReport.NumberCycle.StartNr = 0;
                }
                else
                {
                    billReport.ExternalOrderNumber = "";
                    billReport.NumberCycle.StartNr = 0;
                }
                

                // The template path chosen by GetReportFile is the one the report loads.
                billReport.AbsReportFile = reportFile;
                // The creation date is today, while DocumentCreationDate further down keeps the
                // job's own date.
                billReport.ReportCreationDate = DateTime.Today;
                // The caller CreateProFormaReport sets this property again after this method
                // returns, and that later value is the one used.
                billReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                billReport.TrainingsText = "";
                billReport.IsTrainingsModeActiv = false;
                billReport.PaymentType = "";

                // ************************************************************
                /// bar rechnung
                //cash
                billReport.IsBarBill = false;
                // All cash and RKSV fields are set to neutral values (false, -1, 0, empty,
                // NO_RKSV_BELEG), so the pro forma bill is never marked as a cash or register
                // receipt.
                billReport.CashBillNr = -1;
                billReport.CashRegisterUniqueNr = -1;
                billReport.SumAllCashBills = 0;
                billReport.CashRegisterType = "";
                // RKSV part: Registrierkasendaten, sind bar bill marker notwendig
                billReport.IsRksvActiv = false;
                billReport.IsRksvReceipt = false;
                billReport.RksvReceiptNr = -1;
                billReport.SummenSpeicherStandInEur = 0;
                billReport.RksvCashBoxUniqueNr = -1;
                /// storno
                billReport.IsCanceled = false;
                // No duplicate notice and no received amount are printed on a pro forma bill.
                billReport.BillDuplicateNotice = "";
                billReport.ReceiptAmount = 0;
                // RKSV part: Registrierkasendaten
                billReport.RksvPaymentType = "";
                billReport.RksvSignatureDeviceIsDamagedText = "";
                // NO_RKSV_BELEG keeps the receipt type in the state that matches the cleared RKSV
                // flags.
                billReport.RksvReceiptType = Calmeto.Rksv.RksvTypeOfReceipt.NO_RKSV_BELEG;
                billReport.IsRksvSammelReceipt = false;
                billReport.RksvReceiptTypeText= "";
                billReport.IsRksvSecurityDeviceWasDamaged = false;
                billReport.IsRksvActiv = false;
                billReport.IsRksvReceipt = false;
                billReport.IsRksvNullReceipt = false;
                // ************************************************************
                
                ClsCustomer receiver = (ClsCustomer)currentJobObject.Receiver;
                // The address fields come from the job's receiver, which is cast to ClsCustomer
                // just as in CreateProFormaReport.
                billReport.Address = receiver.Address;
                billReport.Country = receiver.Country;

                // The test uses the trimmed name. Example: a name of two spaces passed the check
                // in the caller, but here it trims to empty, so the report shows last name, a
                // space and first name instead.
                if(receiver.CustomerName.Trim().Length > 0)
                    billReport.CustomerName = receiver.CustomerName;
                else
                    billReport.CustomerName = receiver.LastName + " " + receiver.FirstName;
                
                billReport.FirstName = receiver.FirstName;
                billReport.LastName = receiver.LastName;
                billReport.CustomerNr = receiver.CustomerNr;
                billReport.UIDNumber = receiver.UIDNumber;
                billReport.UIDText = receiver.UIDText;
                billReport.Zip = receiver.Zip;
                billReport.ZuHanden = receiver.ZuHanden;
                billReport.Place = receiver.Place;
                billReport.Salutation = receiver.Salutation;
                // The receiver's report language is passed on to the report.
                billReport.ReportLanguage = receiver.ReportLanguage;

                // ************************************************************
                billReport.DeliveryCompanyName = "";
                billReport.DeliveryAddress = "";
                billReport.DeliveryContactMail = "";
                billReport.DeliveryContactPerson = "";
                billReport.DeliveryContactPhone = "";
                billReport.DeliveryCountry = "";
                billReport.DeliveryPlace = "";
                billReport.DeliveryPositionInCompany = "";
                billReport.DeliveryZip = "";
                // ************************************************************
                
                billReport.DocumentCreationDate = currentJobObject.Date;
                // set employee data (who does the report)
                billReport.EmployeeCode = "";
                billReport.EmployeeFirstName = "";
                billReport.EmployeeLastName = "";
                billReport.IsLow19Activated = false;
                billReport.Low19Text = "";

                // ************************************************************
                billReport.ShowSkonto = false;
                
                // The job's tax flag is read and written back unchanged around the skonto amount.
                bool oldValue = currentJobObject.CalculateTaxActiv;
                billReport.SkontoAmount = 0;
                currentJobObject.CalculateTaxActiv = oldValue;

                billReport.SkontoMaturity = receiver.SkontoMaturity;
                billReport.SkontoPercent = 0;
                // ************************************************************

                // UKleingewerbe start ( types are important)
                billReport.SmallCompanyLowInUse = ClsGlobal.cConfig.IsSmallCompanyLowInUse;
                billReport.SmallCompanyLowText = ClsGlobal.cConfig.SmallCompanyLowText;

                // UKleingewerbe end

                /// Calculati tax true/false 
                billReport.ShowTax = currentJobObject.CalculateTaxActiv;
                // Cancel, copy, paid and skonto states are all cleared, because a pro forma bill
                // is none of these.
                billReport.IsCanceled = false;
                billReport.CancelingReason = "";
                billReport.CancelingDate = DateTime.MinValue;
                
                billReport.IsCopyOfDocument = false;
                billReport.IsPaid = false;

                billReport.IsSkontoUsed = false;
                
                // DateTime.MinValue is used for the reminder, payment and traffic dates that do
                // not apply, and reminder charges and status are 0.
                billReport.NextReminderDate = DateTime.MinValue;
                billReport.BillPaymentTime = DateTime.MinValue;
                billReport.ReminderCharges = 0;
                billReport.ReminderStatus = 0;
                billReport.ShortDescription = "";
                billReport.TrafficPeriod = DateTime.MinValue;
                



                // ************************************************************
                /// innergemeinschaftliche Lieferung
                /// EU Länder
                billReport.IsIntraCommunitySupply = false;
                billReport.IntraCommunitySupplyText = "";
                billReport.ShowIntraCommunitySupplyTextInReport = false;
                billReport.ShowLow19TextInReport = false;
                // *******************************************************************

                foreach (DocumentTableRow pos in currentJobObject.DocumentPositions)
                {
                    // Each position goes into exactly one of two totals. Example: rows of 800
                    // material and 300 service give a service total of 300 and a material total of
                    // 800. The same category test splits the base for the small-material price.
                    if (pos.IsServiceCategory(pos.ProductCategoryName, ClsGlobal.cConfig.ConnectionString))
                        billReport.TotalNettoServiceAmount += pos.PositionNettoAmount;
                    else
                        billReport.TotalNettoMaterialAmount += pos.PositionNettoAmount;

                }

                //***********************************************

                billReport.IsCarModulInUse = isKfzModulInUse;
                // Car data and acceptance date are set only when the Kfz module is in use.
                // Otherwise the report keeps its default values for them.
                if (isKfzModulInUse)
                {
                    // A new Car is built from the job's car data and handed to the report.
                    billReport.CarData = new Car(currentJobObject.CarData);
                    billReport.AcceptanceDate = currentJobObject.AcceptanceDate;
                }

                // The report is marked as neither a part bill nor an end bill.
                billReport.IsPartBill = false;
                billReport.IsEndBill = false;

            }
            catch (Exception e)
            {
                // Errors are shown and logged here and not rethrown.
                MessageBox.Show("frmJobDetails::SetProFormaReportData()::Error:: See verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::SetProFormaReportData():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_JOB);
            }
        }



        #endregion ProForma-Rechnung


        #region Amount in categories
        
        //*********************************************************************
        private void cmdAmountInCategories_Click(object sender, EventArgs e)
        //*********************************************************************
        {
            // The dialog is opened with Show and not ShowDialog, so this handler returns at once
            // and the button is enabled again while the dialog is still open.
            cmdAmountInCategories.Enabled = false;
            
            // The dialog gets the job's live position collection and not a copy of the list.
            frmAmountsInCategories dialog = new frmAmountsInCategories(currentJobObject.DocumentPositions);
            // Setting Owner keeps the dialog above this form and lets it be minimized and closed
            // together with it.
            dialog.Owner = this;
            dialog.Show();
           
            

            cmdAmountInCategories.Enabled = true;
        }

        #endregion Amount in categories


        #region Activate/ Deactivate Positions

        private void cmdShowPositions_Click(object sender, EventArgs e)
        {
            ShowPositionPanel();
        }

        private void cmdHidePositions_Click(object sender, EventArgs e)
        {
            HidePositionPanel();
        }

        private void ShowPositionPanel()
        {
            
            // Column 9 of the main layout holds the positions panel. Setting SizeType to Absolute
            // makes the pixel width apply, and 400 shows the column.
            algoLayoutTableMain.ColumnStyles[9].SizeType = SizeType.Absolute;
            algoLayoutTableMain.ColumnStyles[9].Width = 400;
        }

        private void HidePositionPanel()
        {
            // Width 0 with Absolute sizing hides the column while its controls stay in the layout,
            // so ShowPositionPanel can bring it back.
            algoLayoutTableMain.ColumnStyles[9].SizeType = SizeType.Absolute;
            algoLayoutTableMain.ColumnStyles[9].Width = 0;
        }

        #endregion


      

        private void cmdCreateDeliveryNote_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is enabled again after both the saved and the unsaved path, and also
                // in the catch block.
                cmdCreateDeliveryNote.Enabled = false;
                // Only a saved job is turned into a delivery note. The note is handed to the
                // delivery-note module kept in Tag, which the constructor set only for an active
                // (licensed) module.
                if (currentJobObject.ExistingDocument)
                {
                    // The note gets the next primary key from the database as its number start.
                    // Example: a next key of 57 sets StartNr to 57, while a key of 1 or less keeps
                    // the start the delivery-note cycle already has.
                    DocumentDeliveryNote deliveryNote = new DocumentDeliveryNote();
                    deliveryNote.NumberCycle = new ClsNumberCycles(Documents.Lieferschein);
                    long nextNr = deliveryNote.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                    if (nextNr > 1) deliveryNote.NumberCycle.StartNr = nextNr;
                    deliveryNote.TextBlock = new ClsTextBlocks(Documents.Lieferschein);
                    // The receiver is built anew from the job's customer, while the employee
                    // object is handed over as it is.
                    deliveryNote.Receiver = new ClsCustomer((ClsCustomer)currentJobObject.Receiver);
                    deliveryNote.Employee = currentJobObject.Employee;
                    deliveryNote.Date = DateTime.Now;
                    // The tax and rebate settings come from the job, so the note's prices are
                    // calculated the same way as the job's.
                    deliveryNote.CalculateTaxActiv = currentJobObject.CalculateTaxActiv;
                    deliveryNote.UseCustomerBillAddress = currentJobObject.UseCustomerBillAddress;
                    deliveryNote.UseCustomerRebatte = currentJobObject.UseCustomerRebatte;
                    deliveryNote.UseProductRebatte = currentJobObject.UseProductRebatte;
                    // The job number is kept as the reference of the note, as the bill keeps it as
                    // its external order number.
                    deliveryNote.ReferenceDocument = currentJobObject.NumberCycle.ToString();
                    // The short description is cut to 30 characters. Example: a job name of 45
                    // characters keeps only its first 30.
                    if (currentJobObject.JobName.Length > 30)
                        deliveryNote.ShortDescription = currentJobObject.JobName.Substring(0, 30);
                    else
                        deliveryNote.ShortDescription = currentJobObject.JobName;
                    // ExistingDocument false marks the note as not yet stored.
                    deliveryNote.ExistingDocument = false;
                    deliveryNote.IsKfzModulInUse = currentJobObject.IsKfzModulInUse;
                    // Car data is copied over only when the job has any, whatever the Kfz flag
                    // says.
                    if (currentJobObject.CarData != null) deliveryNote.CarData = new Car(currentJobObject.CarData);

                    // Each position is a new row built from the job's row, and rows are renumbered
                    // from 1 in list order. Example: three rows get Pos 1, 2 and 3, whatever
                    // numbers they had in the job.
                    int pos = 1;
                    foreach (DocumentTableRow currentRow in currentJobObject.DocumentPositions)
                    {
                        DocumentTableRow tr = new DocumentTableRow(currentRow);
                        tr.Pos = pos;
                        deliveryNote.AddPosition(tr);
                        pos++;
                    }

                    ClsLog.Instance.LOG_1("frmJobDetails::cmdCreateDeliveryNote_Click()::Lieferschein aus Auftrag " + currentJobObject.NumberCycle.ToString() + " wird erstellt.", ClsGlobal.COMPONENT_JOB);
                    // true: the delivery-note screen shows the prepared content; the note is new
                    // (ExistingDocument false), so it is inserted when saved there.
                    ((ClsModule)cmdCreateDeliveryNote.Tag).ObjectModule.ShowAlternate(deliveryNote, true);
                }
                else
                {
                    // An unsaved job has no number to reference, so the action stops with a
                    // message, and no note is created.
                    ClsLog.Instance.LOG_ERR("frmJobDetails::cmdCreateDeliveryNote_Click()::This action is available only for existing jobs!", ClsGlobal.COMPONENT_JOB);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgJobIsNotSaved"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                cmdCreateDeliveryNote.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdCreateDeliveryNote.Enabled = true;
                // The message tells the user the note was not created, and the full exception goes
                // to the log.
                MessageBox.Show("frmJobDetails::cmdCreateDeliveryNote_Click()::Error: Delivery note can not be created! See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::cmdCreateDeliveryNote_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose. Base
            // cleanup then runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

  

    
}

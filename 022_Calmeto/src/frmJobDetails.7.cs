/*
 * Builds the job report from the job in currentJobObject and from the form's fields, and handles
 * most of the form's events. CreateReport (preview or print) and CreatePdfReport (file or mail)
 * each check the report template and the job, fill a HandleJobReport through SetReportData, pad
 * the positions to ten rows and hand them over. The TextChanged and CheckedChanged handlers write
 * field values straight into currentJobObject and its ClsCustomer receiver, and that is the data
 * the reports later read. Handlers that must not react while the form is being filled check
 * _formLoaded. Delivery addresses are loaded through a worker thread that marshals back to the UI
 * thread with Invoke. The activity buttons record start and end times for an employee, but only
 * for a saved job that is Open or InWork.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;

namespace Calmeto
{
    public partial class frmJobDetails : AlgoForm
    {
        #region CreateReport(bool preview)

        /// <summary>
        /// Creates the job report on screen (preview true) or on the printer (preview false).
        /// Nothing is built unless the template file exists, the receiver has a non-empty name and
        /// the job has at least one position. Each failed check ends in its own message box. Every
        /// exception is shown and logged here, so callers such as cmdPreview_Click and Print get no
        /// error back and need no try block of their own.
        /// </summary>
        private void CreateReport(bool preview, bool isKfzModulInUse)
        {
            // Everything below, including the ClsCustomer cast of the receiver, runs inside this
            // try, so a receiver of another type ends in the catch at the bottom.
            try
            {
                // preview: == false => print report, == true => preview report on screen
                HandleJobReport jobReport = new HandleJobReport(LL);
                // The template path is built before any check, because its existence is the first
                // condition tested.
                string repFile = "";
                // The car-module template replaces the normal job template when isKfzModulInUse is
                // set. Both are looked up in VerlogReportsPath.
                if (isKfzModulInUse)
                    repFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_KFZ_JOB);
                else
                    repFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_JOB);

                // A missing template file skips every other step and only shows the
                // report-not-found message further down.
                if (File.Exists(repFile))
                {
                    // The name test uses the untrimmed length, so a name of only spaces passes
                    // here. SetReportData then prints the customer's ToString() in its place.
                    if (((ClsCustomer)currentJobObject.Receiver).CustomerName.Length > 0 &&
                        currentJobObject.DocumentPositions.Count > 0)
                    {
                        // A job not yet stored as a document gets PreviewLimitation switched on; a
                        // stored one gets it switched off.
                        if (currentJobObject.ExistingDocument)
                            jobReport.PreviewLimitation = false;
                        else
                            jobReport.PreviewLimitation = true;

                        // SetReportData fills the customer, employee, text and car data and writes
                        // a default ShowReportHeading. The heading is set again further down, so
                        // that assignment must stay after this call. SetReportData catches and
                        // shows its own errors, and this method still goes on to create the report
                        // with whatever was set.
                        SetReportData(jobReport, repFile, isKfzModulInUse);

                        // The report receives a new list built through the DocumentTableRow
                        // constructor that takes a row. The padding rows added below therefore
                        // never enter currentJobObject.DocumentPositions.
                        List<DocumentTableRow> dtRows = new List<DocumentTableRow>();
                        foreach (DocumentTableRow dtr in currentJobObject.DocumentPositions)
                        {
                            DocumentTableRow newDtr = new DocumentTableRow(dtr);
                            dtRows.Add(newDtr);
                        }

                        // The report always gets at least ten rows. With 3 positions, i runs from
                        // 3 to 9, and filler rows with Pos 4 to 10 are added. With 12 positions
                        // nothing is added and all 12 are passed.
                        if (dtRows.Count < 10)
                        {
                            for (int i = dtRows.Count; i < 10; i++)
                            {
                                DocumentTableRow newDtr = new DocumentTableRow();
                                newDtr.Pos = i + 1;
                                // Each filler row carries a single space as its description rather
                                // than an empty text.
                                newDtr.ProductDescription = " ";
                                dtRows.Add(newDtr);
                            }
                        }

                        // The pre-printed-paper setting is combined with a second argument: false
                        // for the preview and true for printing. This overrides the default
                        // written by SetReportData.
                        if (preview)
                            jobReport.ShowReportHeading =
                                ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                        else
                            jobReport.ShowReportHeading =
                                ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);

                        // The designer stays off, and Preview carries the caller's choice of
                        // screen or printer into HandleJobReport.
                        jobReport.Designer = false;
                        jobReport.Preview = preview;

                        jobReport.CreateReport(dtRows);
                    }
                    else
                    {
                        // Reached when the receiver name is empty or the job has no positions.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible"), "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // Reached when the template file for the chosen module is missing in
                    // VerlogReportsPath.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgReportNotExist"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                // The message box shows only ex.Message. The log gets the full text from
                // ClsGlobal.ExpToString under the job component.
                MessageBox.Show("frmJobDetails::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::CreateReport():\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_JOB);
            }
        }

        #endregion

        #region CreatePdfReport(bool sendMail)

        /// <summary>
        /// Writes the job report as a PDF into the job folder below VerlogPdfPath. With sendMail
        /// set, it also passes the receiver's mail address so HandleJobReport can mail it. Unlike
        /// CreateReport, it checks the customer name and positions before the template file.
        /// Success and failure are reported to the user through message boxes, not returned to the
        /// caller.
        /// </summary>
        private void CreatePdfReport(bool sendMail, bool isKfzModulInUse)
        {
            try
            {
                // Same name and position test as in CreateReport: untrimmed name length above 0
                // and at least one position.
                if (((ClsCustomer)currentJobObject.Receiver).CustomerName.Length > 0 &&
                    currentJobObject.DocumentPositions.Count > 0)
                {
                    HandleJobReport jobReport = new HandleJobReport(LL);
                    string repFile = "";
                    if (isKfzModulInUse)
                        repFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_KFZ_JOB);
                    else
                        repFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_JOB);

                    // Without the template, no file name is built and no PDF is created.
                    if (File.Exists(repFile))
                    {
                        // Filter and extension are handed to HandleJobReport.CreatePdfReport
                        // together with the target path built below.
                        string fileFilter = "PDF Files|*.PDF";
                        string ext = "PDF";
                        // The target folder is VerlogPdfPath\job. The same path is built again
                        // further down to open it in Explorer.
                        string dir = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "job");
                        ClsUtil u = new ClsUtil();
                        // The file name comes from ClsUtil.GetPdfFileName, using the text typed in
                        // the customer combo box (not the receiver's stored name) and the job's
                        // start number. It is then placed in the job folder.
                        string pdfFile = u.GetPdfFileName(cmbCustomer.Text, currentJobObject.NumberCycle.StartNr, 15);
                        pdfFile = Path.Combine(dir, pdfFile);

                        // ShowReportHeading is set right after this call, so it overrides the
                        // default that SetReportData writes.
                        SetReportData(jobReport, repFile, isKfzModulInUse);

                        // Mailing passes false and a plain file passes true as the second argument
                        // to ShowReportHeading.
                        if (sendMail)
                            jobReport.ShowReportHeading =
                                ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                        else
                            jobReport.ShowReportHeading =
                                ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);

                        // Same copying and padding to ten rows as in CreateReport. Print and PDF
                        // show the same rows only while both blocks stay alike.
                        List<DocumentTableRow> dtRows = new List<DocumentTableRow>();
                        foreach (DocumentTableRow dtr in currentJobObject.DocumentPositions)
                        {
                            DocumentTableRow newDtr = new DocumentTableRow(dtr);
                            dtRows.Add(newDtr);
                        }

                        if (dtRows.Count < 10)
                        {
                            for (int i = dtRows.Count; i < 10; i++)
                            {
                                DocumentTableRow newDtr = new DocumentTableRow();
                                newDtr.Pos = i + 1;
                                newDtr.ProductDescription = " ";
                                dtRows.Add(newDtr);
                            }
                        }

                        // The designer is off and Preview is false, because the output goes to a
                        // file rather than to the screen.
                        jobReport.Designer = false;
                        jobReport.Preview = false;
                        // Returns true on success. It receives the rows, the form's window handle,
                        // the template path, filter, extension and target path, the mail flag and
                        // the receiver's mail address.
                        if (jobReport.CreatePdfReport(dtRows, this.Handle, repFile, fileFilter, ext, pdfFile, sendMail, ((ClsCustomer)currentJobObject.Receiver).MailAddress))
                        {
                            // After a mail nothing more is asked. After a plain file the user may
                            // choose to open the job folder.
                            if (!sendMail)
                            {
                                string message = ClsGlobal.cLanguage.Read("frmJobDetails_msgPdfDocumentSuccessfullyCreated");
                                DialogResult attemptForUserSupport = MessageBox.Show(message, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (attemptForUserSupport == DialogResult.Yes)
                                {
                                    string directory = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "job");
                                    // Explorer is opened only if the folder exists; otherwise the
                                    // answer Yes does nothing.
                                    if (Directory.Exists(directory))
                                    {
                                        u.OpenDirectoryWithExplorer(directory);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Shown whenever HandleJobReport.CreatePdfReport returns false,
                            // whether for a file or a mail.
                            MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgCreationOfPdfDocumentFailed"),
                                "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgReportNotExist"), "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // Same handling as in CreateReport: the message text for the user, the full
                // exception text in the log.
                MessageBox.Show("frmJobDetails::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::CreateReport():\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_JOB);
            }
        }

        #endregion

        #region SetReportData(HandleJobReport jobReport, string reportFile)

        /// <summary>
        /// Copies everything the job report shows into jobReport: text blocks, number cycle,
        /// template path, customer data, delivery address, employee, tax and discount settings, job
        /// dates and texts and, for the car module, the car. The values come partly from
        /// currentJobObject and partly straight from the form's text boxes. It catches its own
        /// exceptions, so a failure leaves jobReport partly filled while the caller carries on.
        /// </summary>
        private void SetReportData(HandleJobReport jobReport, string reportFile, bool isKfzModulInUse)
        {
            try
            {
                // The ClsUtil instance is created here but not used in the code that follows.
                ClsUtil u = new ClsUtil();

                // The report's text block starts from the job's text block. Its subject, payment
                // terms and footer are then replaced by the plain text of the boxes. The job's own
                // text block holds Rtf, which the TextChanged handlers further down write into it.
                jobReport.TextBlock = new ClsTextBlocks(currentJobObject.TextBlock);
                jobReport.TextBlock.Subject = txtReportSubjectText.Text;
                jobReport.TextBlock.PaymentTerms = txtReportPaymentTerms.Text;
                jobReport.TextBlock.Footer = txtReportFooterText.Text;
                // The formatted versions of the same three boxes go separately into the Rtf
                // properties, so the report has both plain and formatted text.
                jobReport.SubjectRtf = txtReportSubjectText.Rtf;
                jobReport.PaymentTermsRtf = txtReportPaymentTerms.Rtf;
                jobReport.FooterRtf = txtReportFooterText.Rtf;
                // The job's number cycle is passed on as it is.
                jobReport.NumberCycle = currentJobObject.NumberCycle;

                // The absolute template path chosen by the caller, which picks between the car and
                // the normal template.
                jobReport.AbsReportFile = reportFile;

                // The report date is today's date, not a date stored with the job.
                jobReport.ReportCreationDate = DateTime.Today;
                // Default heading: shown unless pre-printed paper is configured. Both callers
                // overwrite it after this method returns.
                jobReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;

                // The receiver is cast once here and used for all customer fields below.
                ClsCustomer cust = (ClsCustomer)currentJobObject.Receiver;

                jobReport.Address = cust.Address;
                jobReport.Country = cust.Country;
                // Blank or space-only names fall back to the customer's ToString(). Example: the
                // name "  " passes the callers' length check (2) but trims to 0 here, so
                // ToString() is printed.
                if (cust.CustomerName.Trim().Length > 0)
                    jobReport.CustomerName = cust.CustomerName;
                else
                    jobReport.CustomerName = cust.ToString();
                jobReport.FirstName = cust.FirstName;
                jobReport.LastName = cust.LastName;
                jobReport.CustomerNr = cust.CustomerNr;
                jobReport.UIDNumber = cust.UIDNumber;
                jobReport.UIDText = cust.UIDText;
                jobReport.Zip = cust.Zip;
                jobReport.ZuHanden = cust.ZuHanden;
                jobReport.Place = cust.Place;
                jobReport.Salutation = cust.Salutation;
                jobReport.ReportLanguage = cust.ReportLanguage;
                // The contact phone is taken in this order: mobile, then private, then company.
                // The company number is taken even when it is empty, so three blank numbers give
                // an empty phone.
                string phoneNr = "";
                if (cust.PhoneMobile.Trim().Length > 0)
                {
                    phoneNr = cust.PhoneMobile;
                }
                else
                {
                    if (cust.PhonePrivate.Trim().Length > 0)
                    {
                        phoneNr = cust.PhonePrivate;
                    }
                    else
                    {
                        phoneNr = cust.PhoneCompany;
                    }
                }

                jobReport.CustomerContactPhone = phoneNr;
                // The contact person comes from the customer, independent of the delivery address
                // below.
                jobReport.ContactPerson = cust.ContactPerson;

                jobReport.ReportLanguage = cust.ReportLanguage;
                // UseCustomerBillAddress false means a separate delivery address is used, and its
                // nine fields are copied from the receiver's DeliveryAddress.
                if (!currentJobObject.UseCustomerBillAddress)
                {
                    jobReport.DeliveryCompanyName = cust.DeliveryAddress.CompanyName;
                    jobReport.DeliveryAddress = cust.DeliveryAddress.Address;
                    jobReport.DeliveryContactMail = cust.DeliveryAddress.ContactMail;
                    jobReport.DeliveryContactPerson = cust.DeliveryAddress.ContactPerson;
                    jobReport.DeliveryContactPhone = cust.DeliveryAddress.ContactPhone;
                    jobReport.DeliveryCountry = cust.DeliveryAddress.Country;
                    jobReport.DeliveryPlace = cust.DeliveryAddress.Place;
                    jobReport.DeliveryPositionInCompany = cust.DeliveryAddress.PositionInCompany;
                    jobReport.DeliveryZip = cust.DeliveryAddress.Zip;
                }
                else
                {
                    // With the bill address in use, all delivery fields are set to empty strings,
                    // so no values from an earlier report remain in jobReport.
                    jobReport.DeliveryCompanyName = "";
                    jobReport.DeliveryAddress = "";
                    jobReport.DeliveryContactMail = "";
                    jobReport.DeliveryContactPerson = "";
                    jobReport.DeliveryContactPhone = "";
                    jobReport.DeliveryCountry = "";
                    jobReport.DeliveryPlace = "";
                    jobReport.DeliveryPositionInCompany = "";
                    jobReport.DeliveryZip = "";
                }

                // The employee number is handed to the report as text; the other employee fields
                // are copied as they are.
                jobReport.EmployeeCode = currentJobObject.Employee.EmployeeNr.ToString();
                jobReport.EmployeeFirstName = currentJobObject.Employee.FirstName;
                jobReport.EmployeeLastName = currentJobObject.Employee.LastName;
                jobReport.EmployeeSalutation = currentJobObject.Employee.Salutation;
                jobReport.EmployeeTitle = currentJobObject.Employee.Title;

                // Job name and, below, the job-specific texts come from currentJobObject, not from
                // the form.
                jobReport.JobName = currentJobObject.JobName;

                // Low19InUse follows the global setting, and its text is the customer's UIDText,
                // the same value already given to UIDText.
                jobReport.Low19InUse = ClsGlobal.cConfig.UseLow19;
                jobReport.Low19Text = cust.UIDText;
                // Whether discount appears depends on the global setting. Amount and percent come
                // from the job; the maturity comes from the customer.
                jobReport.ShowSkonto = ClsGlobal.cConfig.IsSkontoActivated;
                jobReport.SkontoAmount = currentJobObject.TotalSkontoAmount;
                jobReport.SkontoMaturity = cust.SkontoMaturity;
                jobReport.SkontoPercent = currentJobObject.SkontoPercent;

                // The small-company rule and its text come only from the configuration.
                jobReport.SmallCompanyLowInUse = ClsGlobal.cConfig.IsSmallCompanyLowInUse;
                jobReport.SmallCompanyLowText = ClsGlobal.cConfig.SmallCompanyLowText;

                // The tax column follows the job's CalculateTaxActiv, which chkCalculateTax_Click
                // keeps in line with the check box.
                jobReport.ShowTax = currentJobObject.CalculateTaxActiv;

                // Acceptance and pick-up dates are the values the date pickers wrote into the job.
                jobReport.AcceptanceDate = currentJobObject.AcceptanceDate;
                jobReport.PickUpDate = currentJobObject.PickUpDate;
                jobReport.CustomerProblemDescription = currentJobObject.CustomerDescriptionOfJob;
                jobReport.ExternalReferenceNr = currentJobObject.ExternalOrderNumber;
                jobReport.ResultDescription = currentJobObject.ResultDescriptionOfJob;
                // The three extra-work values are kept by txtMehrArbeitenBisEur_TextChanged and
                // the two exclusive check boxes.
                jobReport.MehrArbeitenBisEur = currentJobObject.MehrArbeitenBisEur;
                jobReport.MehrArbeitenDurchfuehren = currentJobObject.MehrArbeitenDurchfuehren;
                jobReport.MehrArbeitenNachAbsprache = currentJobObject.MehrArbeitenNachAbsprache;

                // The report learns the module choice even when no car data follows.
                jobReport.IsCarModulInUse = isKfzModulInUse;

                // Car data is set only with the car module. A stored job uses a new Car built from
                // its saved car data; a new job takes the car currently shown in the car tab.
                if (isKfzModulInUse)
                {
                    if (currentJobObject.ExistingDocument)
                    {
                        jobReport.CarData = new Car(currentJobObject.CarData);
                    }
                    else
                    {
                        // The car tab is found by the control names tpCarData and cntCarData. If
                        // either is missing, the lookup yields null, reading CurrentCar throws,
                        // and the catch below shows and logs it.
                        jobReport.CarData = ((TabCarData)this.tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown here, and the caller does not learn of it.
                MessageBox.Show("frmJobDetails::SetReportData()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::SetReportData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        #endregion

        #region Events

        #region Menu Item Events

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Records the start of work on this job for the chosen employee. It runs only for a saved
        /// job (UniqueNr &gt; 0) whose status is Open or InWork. Canceled and finished jobs get a
        /// message; any other status does nothing. An Open job moves to InWork once the start is
        /// saved. The button is disabled for the run and re-enabled on both the normal and the
        /// error path.
        /// </summary>
        private void cmdStartActivityOnJob_Click(object sender, EventArgs e)
        {
            try
            {
                cmdStartActivityOnJob.Enabled = false;

                // UniqueNr 0 or below means the job has never been saved, so there is nothing to
                // attach an activity to.
                if (currentJobObject.UniqueNr > 0)
                {
                    if (currentJobObject.JobStatus == StateTypes.Open || currentJobObject.JobStatus == StateTypes.InWork)
                    {
                        ClsEmployee employee;
                        // Index 0 counts as no selection, and so does -1. The fallback is a new
                        // ClsEmployee, whose number the checks below test.
                        if (cmbEmployee.SelectedIndex > 0)
                            employee = (ClsEmployee)((ClsComboBoxItem)(cmbEmployee.Items[cmbEmployee.SelectedIndex])).Tag;
                        else
                            employee = new ClsEmployee();

                        bool retVal = false;
                        // The question is asked only if the employee list has entries. Answering
                        // No stops here; Yes goes on with the number of the empty employee. With
                        // an empty list there is no question at all.
                        if (cmbEmployee.Items.Count > 0)
                        {
                            // if no employee is choosed, we will not save the activity time
                            if (!(employee.EmployeeNr > 0))
                            {
                                string msg = ClsGlobal.cLanguage.Read("frmJobDetails_msgEmployeeForActivityNotChoosed");
                                DialogResult attemptForUserSupport = MessageBox.Show(msg, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (attemptForUserSupport == DialogResult.No)
                                    retVal = true;
                            }
                        }

                        // retVal true means the user declined to go on without an employee.
                        if (!retVal)
                        {
                            // close all open activities for the choosed employee
                            if (currentJobObject.ExistOpenActivity(employee.EmployeeNr, ClsGlobal.cConfig.ConnectionString))
                            {
                                // This ExistOpenActivity overload receives no job number, unlike
                                // the one in the end handler. Any open activities it finds are
                                // closed with the current time before the new one starts. A failed
                                // close is only reported, and the start is saved anyway.
                                if (!currentJobObject.CloseAllOpenActivities(employee.EmployeeNr, DateTime.Now, ClsGlobal.cConfig.ConnectionString))
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgCloseOpenJobActivitiesFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }

                            // One timestamp is taken and used for the saved start.
                            DateTime now = DateTime.Now;
                            string actionType = "AF";
                            bool isInvoice = false;
                            // The action type "AF" and isInvoice false are passed unchanged,
                            // together with the job's start number, the receiver's ToString(), the
                            // employee number and the time.
                            if (currentJobObject.SaveJobStartActivityTime(currentJobObject.NumberCycle.StartNr, ((ClsCustomer)currentJobObject.Receiver).ToString(), employee.EmployeeNr, now, actionType, isInvoice, ClsGlobal.cConfig.ConnectionString))
                            {
                                // Only an Open job moves on; a job already InWork keeps its
                                // status.
                                if (currentJobObject.JobStatus == StateTypes.Open)
                                {
                                    for (int i = 0; i < cmbJobStatus.Items.Count; i++)
                                    {
                                        // Every combo item tagged InWork is selected, and the
                                        // status is saved to the database. Selecting it also
                                        // updates currentJobObject.JobStatus through
                                        // cmbJobStatus_SelectedIndexChanged, unless _formLoaded is
                                        // set.
                                        StateTypes st = (StateTypes)((ClsComboBoxItem)cmbJobStatus.Items[i]).Tag;
                                        if (st == StateTypes.InWork)
                                        {
                                            cmbJobStatus.SelectedIndex = i;
                                            currentJobObject.SaveStatus(currentJobObject.UniqueNr, StateTypes.InWork, ClsGlobal.cConfig.ConnectionString);
                                        }
                                    }
                                }

                                // Shown after a saved start, whether or not the status changed.
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgSaveStartActivitySuccessful"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgSaveStartActivityFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                    }
                    else if (currentJobObject.JobStatus == StateTypes.Canceled)
                    {
                        // Canceled and finished jobs only get a message; no activity is written.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgJobStatusIsCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (currentJobObject.JobStatus == StateTypes.Finished)
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgJobStatusIsFinished"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                    }
                }
                else
                {
                    // An unsaved job gets this message instead of an activity.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgDocumentNotSaved"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                cmdStartActivityOnJob.Enabled = true;
            }
            catch (Exception ex)
            {
                // The button is enabled again here too, so an error does not leave it disabled.
                cmdStartActivityOnJob.Enabled = true;
                MessageBox.Show("frmJobDetails::cmdStartActivityOnJob_Click()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::cmdStartActivityOnJob_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Counterpart of the start handler, with the same saved-job, status and employee checks.
        /// It looks for an open activity of this employee on this job and stores the current time
        /// as its end. With none open, a message says so. Unlike the start handler, the button is
        /// disabled before the try block.
        /// </summary>
        private void cmdEndActivityOnJob_Click(object sender, EventArgs e)
        {
            cmdEndActivityOnJob.Enabled = false;

            try
            {
                if (currentJobObject.UniqueNr > 0)
                {
                    if (currentJobObject.JobStatus == StateTypes.Open || currentJobObject.JobStatus == StateTypes.InWork)
                    {
                        ClsEmployee employee;
                        // Same employee choice as in the start handler: index 0 or no selection
                        // gives an empty employee.
                        if (cmbEmployee.SelectedIndex > 0)
                            employee = (ClsEmployee)((ClsComboBoxItem)(cmbEmployee.Items[cmbEmployee.SelectedIndex])).Tag;
                        else
                            employee = new ClsEmployee();

                        // Same rule as when starting: with entries in the list and no employee
                        // chosen, answering No stops the handler.
                        bool retVal = false;
                        if (cmbEmployee.Items.Count > 0)
                        {
                            // if no employee is choosed, we will not save the activity time
                            if (!(employee.EmployeeNr > 0))
                            {
                                string msg = ClsGlobal.cLanguage.Read("frmJobDetails_msgEmployeeForActivityNotChoosed");
                                DialogResult attemptForUserSupport = MessageBox.Show(msg, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (attemptForUserSupport == DialogResult.No)
                                    retVal = true;
                            }
                        }

                        if (!retVal)
                        {
                            // Here the overload with the job's start number is used, so only an
                            // activity on this job counts.
                            if (currentJobObject.ExistOpenActivity(currentJobObject.NumberCycle.StartNr, employee.EmployeeNr, ClsGlobal.cConfig.ConnectionString))
                            {
                                DateTime endTime = DateTime.Now;
                                // The end time is stored for this job's start number and this
                                // employee.
                                if (currentJobObject.SaveJobEndActivityTime(currentJobObject.NumberCycle.StartNr, employee.EmployeeNr, endTime, ClsGlobal.cConfig.ConnectionString))
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgSaveStartActivitySuccessful"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgSaveStartActivityFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                            else
                            {
                                // Nothing is open for this employee on this job, so no end time is
                                // written.
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgNoOpenActivityAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                    }
                    else if (currentJobObject.JobStatus == StateTypes.Canceled)
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgJobStatusIsCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (currentJobObject.JobStatus == StateTypes.Finished)
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgJobStatusIsFinished"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgDocumentNotSaved"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                cmdEndActivityOnJob.Enabled = true;
            }
            catch (Exception ex)
            {
                // The button is enabled again on the error path as well.
                cmdEndActivityOnJob.Enabled = true;
                MessageBox.Show("frmJobDetails::cmdEndActivityOnJob_Click()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::cmdEndActivityOnJob_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Each customer field writes into the receiver on every change, so the reports read what
        /// the boxes show. The receiver is cast to ClsCustomer each time.
        /// </summary>
        private void txtCustomerAddress_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentJobObject.Receiver).Address = txtCustomerAddress.Text;
        }

        private void txtCustomerPlace_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentJobObject.Receiver).Place = txtCustomerPlace.Text;
        }

        private void txtCustomerZip_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentJobObject.Receiver).Zip = txtCustomerZip.Text;
        }

        private void txtCustomerCountry_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentJobObject.Receiver).Country = txtCustomerCountry.Text;
        }

        private void txtZuHanden_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentJobObject.Receiver).ZuHanden = txtZuHanden.Text;
        }

        private void txtUidNr_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentJobObject.Receiver).UIDNumber = txtUidNr.Text;
        }

        private void txtNameForReport_TextChanged(object sender, EventArgs e)
        {
            // The report name is kept in the job's text block.
            currentJobObject.TextBlock.ReportName = txtNameForReport.Text;
        }

        private void txtReportSubjectText_TextChanged(object sender, EventArgs e)
        {
            // Subject, payment terms and footer are stored in the job's text block as Rtf, which
            // keeps formatting. SetReportData reads the boxes' plain text and Rtf separately.
            currentJobObject.TextBlock.Subject = txtReportSubjectText.Rtf;
        }

        private void txtReportPaymentTerms_TextChanged(object sender, EventArgs e)
        {
            currentJobObject.TextBlock.PaymentTerms = txtReportPaymentTerms.Rtf;
        }

        private void txtReportFooterText_TextChanged(object sender, EventArgs e)
        {
            currentJobObject.TextBlock.Footer = txtReportFooterText.Rtf;
        }

        private void txtAcceptanceDate_ValueChanged(object sender, EventArgs e)
        {
            // The picker's value goes into the job directly, and SetReportData passes it on to the
            // report.
            currentJobObject.AcceptanceDate = txtAcceptanceDate.Value;
        }

        private void txtPickUpDate_ValueChanged(object sender, EventArgs e)
        {
            // The picker's format properties are set on every change, before the value is stored
            // in PickUpDate.
            txtPickUpDate.Format = DateTimePickerFormat.Short;
            txtPickUpDate.CustomFormat = "dd.MM.yyyy";

            currentJobObject.PickUpDate = txtPickUpDate.Value;
        }


        private void txtExternalReferenceNr_TextChanged(object sender, EventArgs e)
        {
            // Read by SetReportData as ExternalReferenceNr.
            currentJobObject.ExternalOrderNumber = txtExternalReferenceNr.Text;
        }

        private void editierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The product description is edited in a larger editor and written back only on OK.
            // The using block disposes the dialog afterwards.
            using (frmTextEditor frm = new frmTextEditor())
            {
                frm.EditedText = txtProductDescription.Text;
                DialogResult retVal = frm.ShowDialog(this);
                if (retVal == DialogResult.OK)
                {
                    txtProductDescription.Text = frm.EditedText;
                }
            }
        }

        private void txtCustomerProblemDescription_TextChanged(object sender, EventArgs e)
        {
            // The customer's and the result descriptions are stored on every change and printed
            // through SetReportData.
            currentJobObject.CustomerDescriptionOfJob = txtCustomerProblemDescription.Text;
        }

        private void txtJobResult_TextChanged(object sender, EventArgs e)
        {
            currentJobObject.ResultDescriptionOfJob = txtJobResult.Text;
        }

        private void txtMehrArbeitenBisEur_TextChanged(object sender, EventArgs e)
        {
            ClsUtil u = new ClsUtil();

            // Text that ClsUtil.IsNumeric accepts is parsed with decimal.Parse. Anything else,
            // including an empty box, stores 0. Example: "abc" gives 0.
            if (u.IsNumeric(txtMehrArbeitenBisEur.Text))
                currentJobObject.MehrArbeitenBisEur = decimal.Parse(txtMehrArbeitenBisEur.Text);
            else
                currentJobObject.MehrArbeitenBisEur = Decimal.Zero;
        }

        private void chkMehrArbeitenDurchfuehren_CheckedChanged(object sender, EventArgs e)
        {
            // The two extra-work boxes stay exclusive: exactly one is checked, and the job's two
            // flags follow. Setting the other box raises its CheckedChanged, whose branch sets
            // this box to the value it already has, so no further event fires. Example: checking
            // this box unchecks NachAbsprache; that handler sets this box true, which is no
            // change, and the flags end as Durchfuehren true and NachAbsprache false.
            if (chkMehrArbeitenDurchfuehren.Checked)
            {
                chkMehrArbeitenNachAbsprache.Checked = false;
                currentJobObject.MehrArbeitenDurchfuehren = true;
                currentJobObject.MehrArbeitenNachAbsprache = false;
            }
            else
            {
                chkMehrArbeitenNachAbsprache.Checked = true;
                currentJobObject.MehrArbeitenDurchfuehren = false;
                currentJobObject.MehrArbeitenNachAbsprache = true;
            }
        }

        private void chkMehrArbeitenNachAbsprache_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the handler above. Unchecking one box always checks the other, so both
            // boxes can never be unchecked at the same time.
            if (chkMehrArbeitenNachAbsprache.Checked)
            {
                chkMehrArbeitenDurchfuehren.Checked = false;
                currentJobObject.MehrArbeitenDurchfuehren = false;
                currentJobObject.MehrArbeitenNachAbsprache = true;
            }
            else
            {
                chkMehrArbeitenDurchfuehren.Checked = true;
                currentJobObject.MehrArbeitenDurchfuehren = true;
                currentJobObject.MehrArbeitenNachAbsprache = false;
            }
        }

        private void cmdEnterBruttoPrice_Click(object sender, EventArgs e)
        {
            // The gross-price dialog receives the current tax percent text. Its result replaces
            // the price, and txtPrice_TextChanged then recalculates the position.
            string description = ClsGlobal.cLanguage.Read("frmJobDetails_msgEnterBruttoPriceDescription");
            txtPrice.Text = ClsGlobal.EnterBruttoPrice(description, txtTaxPercent.Text);
        }

        private void cmdEmployeeActivities_Click(object sender, EventArgs e)
        {
            cmdEmployeeActivities.Enabled = false;
            // The activity window is shown non-modal with this form as owner, so the button is
            // enabled again right away.
            frmJobActivityTimes frm = new frmJobActivityTimes(currentJobObject.NumberCycle.StartNr);
            frm.Owner = this;
            frm.Show();
            cmdEmployeeActivities.Enabled = true;
        }

        private void chkUseDeliveryAddress_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Reacts only outside form loading; while _formLoaded is set, filling the form
                // does not load addresses. The work runs in SetUseDeliveryAddress, started on a
                // new thread that re-invokes it on the UI thread, so this handler returns first.
                if (!_formLoaded)
                {
                    Thread thr = new Thread(new ThreadStart(SetUseDeliveryAddress));
                    thr.Priority = ThreadPriority.Normal;
                    thr.Start();
                }
            }
            catch (Exception ex)
            {
                // Only thread creation and start can fail here. Errors inside
                // SetUseDeliveryAddress are logged by that method itself.
                ClsLog.Instance.LOG_ERR("frmJobDetails::chkUseDeliveryAddress_CheckedChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        private void cmdSearchChoosedDeliveryAddress_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_formLoaded)
                {
                    // Same path as the check box: reloads the addresses and chooses again through
                    // SetUseDeliveryAddress.
                    Thread thr = new Thread(new ThreadStart(SetUseDeliveryAddress));
                    thr.Priority = ThreadPriority.Normal;
                    thr.Start();
                }

            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::cmdSearchChoosedDeliveryAddress_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        private void cmdShowChoosedDeliveryAddress_Click(object sender, EventArgs e)
        {
            try
            {
                // This throws when no customer is selected; the catch logs it.
                ClsCustomer tempCustomer = (ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag;

                // The editor opens only when the check box is set and the combo box customer has a
                // non-empty address. Both other cases show the same message.
                if (chkUseDeliveryAddress.Checked)
                {
                    if (tempCustomer.DeliveryAddress.Address.Length > 0)
                    {
                        using (frmEditCustomerDeliveryAddress screenDeliverAdresses = new frmEditCustomerDeliveryAddress(tempCustomer.DeliveryAddress))
                        {
                            // On OK the edited address is stored on both the combo box customer
                            // and the job's receiver so the two stay the same.
                            if (screenDeliverAdresses.ShowDialog(this) == DialogResult.OK)
                            {
                                ((ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag).DeliveryAddress = screenDeliverAdresses.DeliveryAddress;
                                ((ClsCustomer)currentJobObject.Receiver).DeliveryAddress = screenDeliverAdresses.DeliveryAddress;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgDeliveryAddressNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgDeliveryAddressNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::cmdShowChoosedDeliveryAddress_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Loads the delivery addresses of the chosen customer and takes one for the job while the
        /// box is checked: none unchecks the box again, one is taken as it is, several are offered
        /// for choice. Started on a worker thread, it runs itself again on the UI thread.
        /// </summary>
        private void SetUseDeliveryAddress()
        {
            try
            {
                // When called from a worker thread, InvokeRequired is true. The method then runs
                // again on the UI thread and this call returns, so all control access below
                // happens on the UI thread.
                if (InvokeRequired)
                {
                    Invoke(new UseDeliveryAddressDelegate(SetUseDeliveryAddress));
                    return;
                }
                // With no selection (index -1) this line throws; the catch logs it and nothing
                // changes.
                ClsCustomer tempCustomer = (ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[cmbCustomer.SelectedIndex]).Tag;
                // Accepted are a stored customer (number above 0) or number -1 with text in the
                // box. Example: -1 with an empty box skips loading and clears the delivery
                // addresses.
                if (tempCustomer.CustomerNr > 0 || ((tempCustomer.CustomerNr == -1) && (cmbCustomer.Text.Length > 0)))
                {
                    ((ClsCustomer)currentJobObject.Receiver).ListOfDeliveryAddresses = new CustomerDeliveryAddress().GetAllCustomerDeliveryAddresses(tempCustomer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                    // After this line the combo box customer and the receiver refer to the same
                    // list object.
                    tempCustomer.ListOfDeliveryAddresses = ((ClsCustomer)currentJobObject.Receiver).ListOfDeliveryAddresses;
                    if (chkUseDeliveryAddress.Checked)
                    {
                        // With no addresses the user is told, and the box is unchecked. That
                        // raises CheckedChanged again, which outside form loading starts another
                        // run that takes the unchecked branch below.
                        if (tempCustomer.ListOfDeliveryAddresses.Count == 0)
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgDeliveryAddressDataNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            chkUseDeliveryAddress.Checked = false;
                            // UseCustomerBillAddress is the opposite of the box, which gives true
                            // here because the box was just cleared.
                            currentJobObject.UseCustomerBillAddress = !chkUseDeliveryAddress.Checked;
                        }
                        else if (tempCustomer.ListOfDeliveryAddresses.Count == 1)
                        {
                            ((ClsCustomer)currentJobObject.Receiver).DeliveryAddress = tempCustomer.ListOfDeliveryAddresses[0];
                            // A single address is taken without asking and set on both customer
                            // objects.
                            tempCustomer.DeliveryAddress = tempCustomer.ListOfDeliveryAddresses[0];
                            currentJobObject.UseCustomerBillAddress = !chkUseDeliveryAddress.Checked;
                        }
                        else
                        {
                            // With several addresses the user picks one; on cancel nothing changes.
                            using (frmSearchDeliveryAddress screenDeliverAdresses = new frmSearchDeliveryAddress(tempCustomer.ListOfDeliveryAddresses))
                            {
                                if (screenDeliverAdresses.ShowDialog(this) == DialogResult.OK)
                                {
                                    ((ClsCustomer)currentJobObject.Receiver).DeliveryAddress = screenDeliverAdresses.DeliveryAddress;
                                    tempCustomer.DeliveryAddress = screenDeliverAdresses.DeliveryAddress;
                                    // Only after a pick does the job switch to the delivery
                                    // address (UseCustomerBillAddress false).
                                    currentJobObject.UseCustomerBillAddress = !chkUseDeliveryAddress.Checked;
                                }
                            }
                        }
                    }
                    else
                    {
                        ((ClsCustomer)currentJobObject.Receiver).DeliveryAddress = new CustomerDeliveryAddress();
                        // Box unchecked: both customers get an empty delivery address, and the job
                        // uses the bill address.
                        tempCustomer.DeliveryAddress = new CustomerDeliveryAddress();
                        currentJobObject.UseCustomerBillAddress = true;
                    }
                }
                else
                {
                    ((ClsCustomer)currentJobObject.Receiver).DeliveryAddress = new CustomerDeliveryAddress();
                    // Without a usable customer, both delivery addresses are reset, and
                    // UseCustomerBillAddress keeps its value.
                    tempCustomer.DeliveryAddress = new CustomerDeliveryAddress();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::SetUseDeliveryAddress():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// The typed or selected name goes into the receiver. CreateReport and CreatePdfReport
        /// check this name before building a report.
        /// </summary>
        private void cmbCustomer_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)currentJobObject.Receiver).CustomerName = cmbCustomer.Text;
        }

        private void cmbJobStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a choice of the user changes the job; filling the form sets _formLoaded.
            if (!_formLoaded && cmbJobStatus.SelectedIndex >= 0)
                currentJobObject.JobStatus = (StateTypes)((ClsComboBoxItem)cmbJobStatus.Items[cmbJobStatus.SelectedIndex]).Tag;
        }

        /// <summary>
        /// Shows the amounts of the position being entered, from the entry fields. Text that is
        /// not a number, zero or negative counts as 0.
        /// </summary>
        private void CalculateTmpPositionPrice()
        {
            try
            {
                // A throwaway row is filled from the entry fields and calculated. It is never
                // added to the job.
                DocumentTableRow tempItem = new DocumentTableRow();
                ClsUtil util = new ClsUtil();

                // The cubic meter flag is set before Calculate, because it is part of the row the
                // calculation works on.
                tempItem.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text);

                // Each field must pass IsNumeric and be above zero; otherwise 0 is used. Example:
                // price "-5" or "x" gives 0.
                if (util.IsNumeric(txtPrice.Text) && decimal.Parse(txtPrice.Text) > 0)
                    tempItem.PositionPrice = decimal.Parse(txtPrice.Text);
                else
                    tempItem.PositionPrice = 0;

                if (util.IsNumeric(txtQuantity.Text) && double.Parse(txtQuantity.Text) > 0)
                    tempItem.PositionQuantity = double.Parse(txtQuantity.Text);
                else
                    tempItem.PositionQuantity = 0;

                if (util.IsNumeric(txtRebatte.Text) && double.Parse(txtRebatte.Text) > 0)
                    tempItem.PositionRebattePercent = double.Parse(txtRebatte.Text);
                else
                    tempItem.PositionRebattePercent = 0;

                // With tax off, the tax percent is 0 whatever the text box holds.
                tempItem.CalculateTax = chkCalculateTax.Checked;
                // Tax percent counts only when the tax box is checked and the text is a positive
                // number.
                if (chkCalculateTax.Checked && util.IsNumeric(txtTaxPercent.Text) && double.Parse(txtTaxPercent.Text) > 0)
                    tempItem.PositionTaxPercent = double.Parse(txtTaxPercent.Text);
                else
                    tempItem.PositionTaxPercent = 0;

                tempItem.Calculate();

                // Results are shown with two decimals and group separators (format N2) in the
                // current culture.
                txtPositionPrice.Text = String.Format("{0:N2}", tempItem.PositionAmount);
                txtPositionRebatte.Text = String.Format("{0:N2}", tempItem.PositionRebatteAmount);
                txtPositionNettoPrice.Text = String.Format("{0:N2}", tempItem.PositionNettoAmount);
                txtPositionTaxPrice.Text = String.Format("{0:N2}", tempItem.PositionTaxAmount);
                txtPositionBruttoPrice.Text = String.Format("{0:N2}", tempItem.PositionBruttoAmount);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::CalculateTmpPositionPrice():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Every change of quantity, price, discount or tax percent recalculates the preview
        /// amounts at once.
        /// </summary>
        private void txtQuantity_TextChanged(object sender, EventArgs e)
        {
            CalculateTmpPositionPrice();
        }

        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateTmpPositionPrice();
        }

        private void txtRebatte_TextChanged(object sender, EventArgs e)
        {
            CalculateTmpPositionPrice();
        }

        private void txtTaxPercent_TextChanged(object sender, EventArgs e)
        {
            CalculateTmpPositionPrice();
        }

        /// <summary>
        /// Wired to the quantity and the unit field: the quantity keeps three decimals for cubic
        /// meters and two for every other unit, e.g. 1,5 becomes 1,500 or 1,50.
        /// </summary>
        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            // Text that is not a number is left as typed; only numbers are reformatted.
            if (new ClsUtil().IsNumeric(txtQuantity.Text))
            {
                if (ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text))
                    txtQuantity.Text = string.Format("{0:f3}", double.Parse(txtQuantity.Text));
                else
                    txtQuantity.Text = string.Format("{0:f2}", double.Parse(txtQuantity.Text));
            }
        }

        /// <summary>
        /// The tax option may only be changed while the job has no positions; otherwise the box
        /// goes back to the job's setting. The handler is wired twice (designer and Init), so the
        /// second run finds box and job agreeing and changes nothing.
        /// </summary>
        private void chkCalculateTax_Click(object sender, EventArgs e)
        {
            // Example: two positions are listed, the job has no tax, and the user ticks the box.
            // The message appears and the box goes back to unchecked.
            if (lvJobRows.Items.Count > 0 && chkCalculateTax.Checked != currentJobObject.CalculateTaxActiv)
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgChangeOptionCalculateTaxNotAllowed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                chkCalculateTax.Checked = currentJobObject.CalculateTaxActiv;
            }
            else
            {
                currentJobObject.CalculateTaxActiv = chkCalculateTax.Checked;
            }

            // The amounts are recalculated either way, so the preview follows the box's final
            // state.
            CalculateTmpPositionPrice();
        }

        private void cmdChooseTextBlock_Click(object sender, EventArgs e)
        {
            try
            {
                // Modal search dialog. A chosen text block arrives through ChoosedTextBlock in
                // SetSearchedTextBlock. Afterwards the report name field gets the focus with its
                // text selected.
                frmSearchTextBlock screen = new frmSearchTextBlock();
                screen.Owner = this;
                screen.ChoosedTextBlock += new EventHandler<ClsObjectEventArgs>(SetSearchedTextBlock);
                screen.ShowDialog();
                txtNameForReport.Focus();
                txtNameForReport.SelectAll();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::cmdChooseTextBlock_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// The chosen text block replaces the job's; OnDocumentTextBlockChanged then shows it. A
        /// cancel hands over -1 instead of a text block and changes nothing.
        /// </summary>
        private void SetSearchedTextBlock(object sender, ClsObjectEventArgs e)
        {
            if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate && e.Object is ClsTextBlocks)
                currentJobObject.TextBlock = new ClsTextBlocks((ClsTextBlocks)e.Object);
        }

        private void cmdChangeJobNr_Click(object sender, EventArgs e)
        {
            try
            {
                cmdChangeJobNr.Enabled = false;
                // txtJobNr.Tag holds the job's current ClsNumberCycles, which the dialog starts
                // from. A new number comes back through OnNumberCycleChanged.
                frmChangeNumberCycleNr changeJobNr = new frmChangeNumberCycleNr((ClsNumberCycles)txtJobNr.Tag, "frmJobDetails_");
                changeJobNr.NumberCycleChanged += new EventHandler<ClsObjectEventArgs>(OnNumberCycleChanged);
                changeJobNr.Owner = this;
                changeJobNr.ShowDialog();
                cmdChangeJobNr.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdChangeJobNr.Enabled = true;
                ClsLog.Instance.LOG_ERR("frmJobDetails::cmdChangeJobNr_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Takes the number chosen in the change-number dialog, unless a job with that number is
        /// already in the database. Setting NumberCycle shows it through
        /// OnDocumentNumberCycleChanged.
        /// </summary>
        private void OnNumberCycleChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                {
                    ClsNumberCycles numberCycle = (ClsNumberCycles)e.Object;
                    // Start numbers of zero or below are ignored.
                    if (numberCycle.StartNr > 0)
                    {
                        // The new start number is checked against the database as text. If it is
                        // taken, the field and its tag go back to the job's current number cycle,
                        // and the attempt is logged.
                        if (currentJobObject.DbExist(numberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgChangedJobStartNrExistAlready"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtJobNr.Text = currentJobObject.NumberCycle.ToString();
                            txtJobNr.Tag = currentJobObject.NumberCycle;
                            ClsLog.Instance.LOG_1("frmJobDetails::OnNumberCycleChanged()::Changed job number exists already in the database: " + numberCycle.ToString(), ClsGlobal.COMPONENT_JOB);
                        }
                        else
                        {
                            currentJobObject.NumberCycle = numberCycle;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmJobDetails::OnNumberCycleChanged()::Error: Set changed job number to the fields failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::OnNumberCycleChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// A saved job closes at once. A new one asks first, but only when a customer was entered
        /// or positions exist.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            if (!currentJobObject.ExistingDocument && (cmbCustomer.Text.Trim().Length > 0 || lvJobRows.Items.Count > 0))
            {
                if (MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUsavedDataAvailable"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    Close();
            }
            else
            {
                Close();
            }
        }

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

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // These buttons are disabled while their action runs and enabled again afterwards.
            cmdSave.Enabled = false;
            Save();
            cmdSave.Enabled = true;
        }

        private void cmdPreview_Click(object sender, EventArgs e)
        {
            cmdPreview.Enabled = false;
            // The preview needs neither a printer nor a database check, unlike Print.
            CreateReport(true, currentJobObject.IsKfzModulInUse);
            cmdPreview.Enabled = true;
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            cmdPrint.Enabled = false;
            Print();
            cmdPrint.Enabled = true;
        }

        /// <summary>
        /// Prints the job when a printer is available and the job is stored in the database.
        /// </summary>
        private void Print()
        {
            try
            {
                // Printing needs a configured printer and a job stored in the database.
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    // Existence is checked by UniqueNr, so an unsaved job cannot be printed.
                    if (currentJobObject.DbExist(currentJobObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                        CreateReport(false, currentJobObject.IsKfzModulInUse);
                    else
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgPrintReportNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msg_printer_not_available"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmJobDetails::Print()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::Print():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        private void cmdCreatePdf_Click(object sender, EventArgs e)
        {
            cmdCreatePdf.Enabled = false;
            CreatePdfOrMail(false);
            cmdCreatePdf.Enabled = true;
        }

        private void cmdSendMail_Click(object sender, EventArgs e)
        {
            cmdSendMail.Enabled = false;
            CreatePdfOrMail(true);
            cmdSendMail.Enabled = true;
        }

        /// <summary>
        /// A PDF is made, and mailed when sendMail is set, only for a job stored in the database.
        /// </summary>
        private void CreatePdfOrMail(bool sendMail)
        {
            try
            {
                // Same existence check by UniqueNr as in Print; the template and job data checks
                // follow in CreatePdfReport.
                if (currentJobObject.DbExist(currentJobObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                    CreatePdfReport(sendMail, currentJobObject.IsKfzModulInUse);
                else
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgCreatePdfFileNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmJobDetails::CreatePdfOrMail()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::CreatePdfOrMail():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// The bill type is asked first; the bill is then built by CreateBill on its own thread,
        /// which hands the work back to the form thread, so the dialog can close first.
        /// </summary>
        private void cmdCreateBill_Click(object sender, EventArgs e)
        {
            try
            {
                cmdCreateBill.Enabled = false;
                frmBillType billType = new frmBillType();
                billType.Owner = this;
                billType.ChoosedBillType += new EventHandler<BillTypeArgs>(billType_ChoosedBillType);
                billType.ShowDialog();
                cmdCreateBill.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdCreateBill.Enabled = true;
                MessageBox.Show("frmJobDetails::cmdCreateBill_Click()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::cmdCreateBill_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        private void billType_ChoosedBillType(object sender, BillTypeArgs e)
        {
            // Cancel creates nothing. Any other type is passed to CreateBill as the thread
            // argument.
            if (e.BillType != BillType.Cancel)
            {
                Thread thrExecute = new Thread(new ParameterizedThreadStart(CreateBill));
                thrExecute.Start(e.BillType);
            }
        }

        /// <summary>
        /// The result is written below the product description, and its value becomes the
        /// quantity: three decimals for cubic meters, two otherwise.
        /// </summary>
        private void cmdMassCalculation_Click(object sender, EventArgs e)
        {
            using (frmMassCalculation frm = new frmMassCalculation())
            {
                frm.CalculationResult += new EventHandler<MassCalculationEventArgs>(OnMassCalculationResult);
                frm.ShowDialog(this);
            }
        }

        private void OnMassCalculationResult(object sender, MassCalculationEventArgs e)
        {
            // An existing description keeps its text and gets the result on a new line; an empty
            // one is replaced.
            if (txtProductDescription.Text.Trim().Length > 0)
                txtProductDescription.Text = txtProductDescription.Text + Environment.NewLine + e.Result.ContentString;
            else
                txtProductDescription.Text = e.Result.ContentString;

            ClsUtil cUtil = new ClsUtil();
            // Writing txtQuantity triggers txtQuantity_TextChanged, which recalculates the
            // position.
            if (ClsGlobal.IsUnitCubikMeterInUse(cmbUnits.Text))
                txtQuantity.Text = cUtil.RoundComercial((decimal)e.Result.Result, 3).ToString();
            else
                txtQuantity.Text = cUtil.RoundComercial((decimal)e.Result.Result, 2).ToString();
        }

        private void frmJobDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The column layout is kept for the next time the screen opens.
            byte[] state = lvJobRows.SaveState();
            // SaveState may return null, and then nothing is stored.
            if (state != null)
            {
                Common.ObjectListColumnsHandler handler = new Common.ObjectListColumnsHandler(ClsConfiguration.Instance.ObjectListViewStateFolder);
                handler.SaveJobDetailsOlvColumnStates(state);
            }

            // The selection handler is detached before the list view is disposed, so it no longer
            // runs on the closing list.
            lvJobRows.SelectedIndexChanged -= lvJobRows_SelectedIndexChanged;
            lvJobRows.Dispose();
        }

        private void menuItemOpenScreenEditCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                ClsCustomer customer = (ClsCustomer)currentJobObject.Receiver;
                // Only a receiver with a stored customer number can be opened; a typed, unsaved
                // customer gets the failure message.
                if (customer != null && customer.CustomerNr > 0)
                {
                    // Loaded again by number, so the editor shows the stored data; a save there
                    // comes back through OnNewCustomerCreated.
                    customer = new ClsCustomer(customer.CustomerNr, "");
                    customer.SetCountOfBillsAndBusinessVolume(customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                    customer.GetListOfDeliveryAddresses(customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                    // The customer screen is non-modal and kept in frmCustomerDataScreen.
                    frmCustomerDataScreen = new frmCustomerData(customer);
                    frmCustomerDataScreen.Owner = this;
                    frmCustomerDataScreen.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(OnNewCustomerCreated);
                    frmCustomerDataScreen.Show();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgEditCustomerFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::menuItemOpenScreenEditCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        private void menuItemOpenScreenEditProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // The product is loaded for its warehouse when the warehouse module is active,
                // otherwise -1 stands for no warehouse.
                ClsProduct editProduct = null;
                if (currentChoosedProduct != null && ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                    editProduct = new ClsProduct(currentChoosedProduct.WarehouseManagementDetails.WarehouseNr, currentChoosedProduct.ProductNr, ClsGlobal.cConfig.ConnectionString);
                else if (currentChoosedProduct != null)
                    editProduct = new ClsProduct(-1, currentChoosedProduct.ProductNr, ClsGlobal.cConfig.ConnectionString);

                // Only a product with a number above 0 opens the product screen. With no chosen
                // product, the failure message is shown.
                if (editProduct != null && editProduct.ProductNr > 0)
                {
                    frmProductDataScreen = new frmProductData(editProduct);
                    frmProductDataScreen.Owner = this;
                    frmProductDataScreen.ProductDataChanged += new EventHandler<ClsObjectEventArgs>(OnNewProductCreated);
                    frmProductDataScreen.Show();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgEditProductFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::menuItemOpenScreenEditProduct_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Edits the texts of the position being entered; they are taken back only on OK.
        /// </summary>
        private void menuItemOpenScreenEditProductData_Click(object sender, EventArgs e)
        {
            using (frmTextEditorProducts editor = new frmTextEditorProducts())
            {
                editor.Product = cmbProduct.Text;
                // The product group name is locked in the editor; the category can be edited.
                editor.ProductGroupNameEnabled = false;
                editor.ProductDescription = txtProductDescription.Text;
                editor.CategoryName = cmbProductCategory.Text;
                editor.CategoryNameEnabled = true;
                editor.SupplierProductNr = txtSupplierProductNr.Text;
                if (editor.ShowDialog(this) == DialogResult.OK)
                {
                    cmbProduct.Text = editor.Product;
                    txtProductDescription.Text = editor.ProductDescription;
                    cmbProductCategory.Text = editor.CategoryName;
                    txtSupplierProductNr.Text = editor.SupplierProductNr;
                }
            }
        }

        /// <summary>
        /// Edits the customer data of this job only; they are saved with the job, not in the
        /// customer list.
        /// </summary>
        private void menuItemOpenScreenCustomerEditor_Click(object sender, EventArgs e)
        {
            ClsCustomer customer = (ClsCustomer)currentJobObject.Receiver;
            using (frmTextEditorCustomer editor = new frmTextEditorCustomer())
            {
                editor.CustomerName = customer.CustomerName;
                editor.Address = customer.Address;
                editor.Zip = customer.Zip;
                editor.Place = customer.Place;
                editor.Country = customer.Country;
                editor.UidNr = customer.UIDNumber;
                editor.ZuHanden = customer.ZuHanden;
                if (editor.ShowDialog(this) == DialogResult.OK)
                {
                    // The address fields write their text into the receiver themselves.
                    cmbCustomer.Text = editor.CustomerName;
                    txtCustomerAddress.Text = editor.Address;
                    txtCustomerZip.Text = editor.Zip;
                    txtCustomerPlace.Text = editor.Place;
                    txtCustomerCountry.Text = editor.Country;
                    txtUidNr.Text = editor.UidNr;
                    txtZuHanden.Text = editor.ZuHanden;
                }
            }
        }

        private void menuItemOpenScreenNewCar_Click(object sender, EventArgs e)
        {
            try
            {
                // The new car gets a customer built from the job's receiver, and the car screen
                // opens non-modal.
                Car newCar = new Car();
                newCar.Customer = new ClsCustomer((ClsCustomer)currentJobObject.Receiver);
                ShowScreenCarDetails(newCar);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::menuItemOpenScreenNewCar_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        private void menuItemOpenScreenEditCar_Click(object sender, EventArgs e)
        {
            try
            {
                // Edits the car shown in the car tab, found by control name as in SetReportData.
                ShowScreenCarDetails(((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::menuItemOpenScreenEditCar_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// The car screen edits a copy; a saved car comes back through OnCarChanged into the car
        /// tab.
        /// </summary>
        private void ShowScreenCarDetails(Car car)
        {
            frmCarDetails carScreen = new frmCarDetails(car);
            carScreen.Owner = this;
            carScreen.CarChanged += new EventHandler<ClsObjectEventArgs>(OnCarChanged);
            carScreen.Show();
        }

        private void OnCarChanged(object sender, ClsObjectEventArgs e)
        {
            // Only an Updated event that carries a car replaces the tab's car. The tab's fields
            // are cleared first, then a new Car built from the event's object is set.
            if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.Updated)
            {
                ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car((Car)e.Object);
            }
        }

        /// <summary>
        /// Keeps the first three characters of names longer than three after trimming, otherwise
        /// the first one, and appends five asterisks. Examples: "Kunde" gives "Kun*****", "Ab"
        /// gives "A*****", and only spaces give "". The test trims but Substring does not, so "
        /// Kun" (trimmed length 3) gives " *****".
        /// </summary>
        private string MaskCustomerName(string customerName)
        {
            if (customerName.Trim().Length > 3)
                return customerName.Substring(0, 3) + "*****";
            else if (customerName.Trim().Length > 0)
                return customerName.Substring(0, 1) + "*****";
            else
                return "";
        }

        /// <summary>
        /// Shows the chosen customer's data as a tooltip of the customer field. With setToolTips
        /// false the tooltip text becomes empty.
        /// </summary>
        private void SetToolTippToCustomerField(ClsCustomer customer, bool setToolTips)
        {
            string strContent = "";
            if (setToolTips)
            {
                // Customers without a stored number (0 or -1) get a fixed German text saying no
                // information is available, instead of their data.
                if (customer.CustomerNr > 0)
                {
                    strContent = "Kunde" + Environment.NewLine + customer.CustomerName + Environment.NewLine + Environment.NewLine;
                    strContent += "Adresse" + Environment.NewLine + customer.Address + Environment.NewLine + Environment.NewLine;
                    strContent += "PLZ" + Environment.NewLine + customer.Zip + Environment.NewLine + Environment.NewLine;
                    strContent += "Ort" + Environment.NewLine + customer.Place + Environment.NewLine + Environment.NewLine;
                    strContent += "Land" + Environment.NewLine + customer.Country + Environment.NewLine + Environment.NewLine;
                    strContent += "UID-Nr" + Environment.NewLine + customer.UIDNumber + Environment.NewLine;
                }
                else
                {
                    strContent = "Keine Informationen vorhanden!";
                }
            }
            // The tooltip is always set, so an empty text clears an earlier one.
            customerToolTip.SetToolTip(cmbCustomer, strContent);
        }

        /// <summary>
        /// With setToolTips false, the tooltips of all product fields are cleared.
        /// </summary>
        private void SetToolTippToProductFields(ClsProduct product, bool setToolTips)
        {
            string toolTipText = "";
            if (setToolTips)
            {
                if (product.ProductNr > 0)
                {
                    // Name, product number and supplier product number, each under a German label
                    // and separated by blank lines.
                    toolTipText = "Produktname" + Environment.NewLine + product.Name + Environment.NewLine + Environment.NewLine;
                    toolTipText += "Produktnummer" + Environment.NewLine + product.ProductNr + Environment.NewLine + Environment.NewLine;
                    toolTipText += "Lieferanten-Produktnummer" + Environment.NewLine + product.SupplierProductNr + Environment.NewLine;
                }
                else
                {
                    toolTipText = "Keine Informationen vorhanden!";
                }
            }
            // The same text goes to all ten entry fields of the position, so each of them shows or
            // clears it together.
            productToolTip.SetToolTip(cmbProduct, toolTipText);
            productToolTip.SetToolTip(txtProductDescription, toolTipText);
            productToolTip.SetToolTip(txtSupplierProductNr, toolTipText);
            productToolTip.SetToolTip(cmbProductCategory, toolTipText);
            productToolTip.SetToolTip(cmbUnits, toolTipText);
            productToolTip.SetToolTip(txtQuantity, toolTipText);
            productToolTip.SetToolTip(txtPurchasePrice, toolTipText);
            productToolTip.SetToolTip(txtPrice, toolTipText);
            productToolTip.SetToolTip(txtRebatte, toolTipText);
            productToolTip.SetToolTip(txtTaxPercent, toolTipText);
        }



        #endregion



        #endregion
    }
}

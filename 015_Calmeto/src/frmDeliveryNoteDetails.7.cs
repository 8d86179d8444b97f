/*
 * Builds delivery note reports, either printed or previewed or exported as PDF, from the form's
 * current delivery note object. The same object also takes in the edits made in the customer and
 * report text fields, and the form opens the product, customer and car screens from here.
 * CreateReport and CreatePdfReport both check that the report template file exists and that the
 * receiver has a name and at least one position. Each then calls SetReportData, which copies the
 * customer, delivery address, employee, text blocks and document flags into a new
 * HandleDeliveryNoteReport, and finally hands the note's position list to the handler. The
 * TextChanged handlers write into currentDeliveryNoteObject as the user types, so SetReportData
 * reads the latest values. The product and customer screens report back through ProductDataChanged
 * and CustomerDataChanged, which reload the combo boxes and refill the fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.IO;

using Calmeto.Common;


using BrightIdeasSoftware;

namespace Calmeto {
    public partial class frmDeliveryNoteDetails : AlgoForm
	{
		//-----------------------------------------------------------------------
		private void CreateReport(bool preview)
		{
			// Any exception while the report is built is shown in a message box and written to the
			// log, and it is not passed on to the caller.
			try
			{
				// The handler is created here and filled step by step below; CreateReport is
				// called on it only after all data and flags are set.
				HandleDeliveryNoteReport report = new HandleDeliveryNoteReport(LL);

                // The template path is the configured reports folder joined with the delivery note
                // report file name, and CreatePdfReport builds the same path.
                string reportPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_DELIVERY_NOTE);

                // Without the template file, nothing is built and only a warning is shown.
                if (File.Exists(reportPath))
                {
                    // A report is made only when the receiver's CustomerName is non-empty and the
                    // note has at least one position. Receiver must be a ClsCustomer, or the cast
                    // throws into the catch below. The length is taken without trimming, so a name
                    // made only of spaces passes this check, and SetReportData then uses
                    // receiver.ToString() as the name.
                    if (((ClsCustomer)currentDeliveryNoteObject.Receiver).CustomerName.Length > 0 && currentDeliveryNoteObject.DocumentPositions.Count > 0)
                    {
                        // PreviewLimitation is false for a document that already exists and true
                        // for a new one.
                        if (currentDeliveryNoteObject.ExistingDocument)
                        {
                            report.PreviewLimitation = false;
                        }
                        else
                        {
                            report.PreviewLimitation = true;
                        }

                        // Both branches end in SetReportData. A new document first gets CarData
                        // from the car tab when the car module is active. SetReportData then sets
                        // CarData again from the same tab if the note's own car module flag is
                        // set.
                        if (currentDeliveryNoteObject.ExistingDocument)
                        {
                            // report data
                            this.SetReportData(report, reportPath);
                        }
                        else
                        {
                            // The car tab is found by the control names "tpCarData" and
                            // "cntCarData". If either name does not match, the lookup yields null,
                            // .CurrentCar throws, and the catch below reports the error.
                            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                            {
                                report.CarData = (this.tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"] as TabCarData).CurrentCar;
                            }

                            // report data
                            this.SetReportData(report, reportPath);
                        }

                        // text blocks for the report
                        report.TextBlock.Subject = this.txtReportSubjectText.Text;
                        // These lines repeat the plain text and RTF assignments already made in
                        // SetReportData, so the report holds the current content of the three text
                        // boxes either way.
                        report.TextBlock.PaymentTerms = this.txtReportPaymentTerms.Text;
                        report.TextBlock.Footer = this.txtReportFooterText.Text;

                        report.SubjectRtf = this.txtReportSubjectText.Rtf;
                        report.PaymentTermsRtf = this.txtReportPaymentTerms.Rtf;
                        report.FooterRtf = this.txtReportFooterText.Rtf;

                        // table rows
                        List<DocumentTableRow> reportRows = currentDeliveryNoteObject.DocumentPositions;

                        // printerPreview is always the inverse of preview, and so is the flag
                        // passed to ShowReportHeading. For example, preview true passes false to
                        // CreateReport and false to ShowReportHeading.
                        bool printerPreview = false;
                        if (preview)
                        {
                            printerPreview = false;
                            // This value replaces the ShowReportHeading value that SetReportData
                            // derived from UsePrePrintedReports alone.
                            report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                        }
                        else
                        {
                            printerPreview = true;
                            report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);
                        }

                        // Designer and Preview are set just before CreateReport so that the call
                        // runs with these modes.
                        report.Designer = false;
                        report.Preview = preview;
                        // reportRows is the note's own DocumentPositions list, passed by reference
                        // and not copied.
                        report.CreateReport(reportRows, printerPreview);
                    }
                    else
                    {
                        // Reached when the receiver has no name or the note has no positions.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible"),
                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
			catch (Exception ex)
			{
				// The user sees only the exception message, and the full text from ExpToString
				// goes to the log under the delivery note component.
				MessageBox.Show("frmDeliveryNoteDetails::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}


        //-----------------------------------------------------------------------
        private void CreatePdfReport(bool sendMail, bool fromBill = false)
        {
            // As in CreateReport, failures are shown and logged here and not passed on.
            try
            {
                // customer exist?
                if (((ClsCustomer)currentDeliveryNoteObject.Receiver).CustomerName.Length > 0 && currentDeliveryNoteObject.DocumentPositions.Count > 0)
                {
                    // The checks run in the reverse order of CreateReport: customer and positions
                    // first, then the template file.
                    HandleDeliveryNoteReport report = new HandleDeliveryNoteReport(LL);

                    string reportPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_DELIVERY_NOTE);

                    // A missing template stops the export with a warning.
                    if (File.Exists(reportPath))
                    {
                        // define auto-print to pdf
                        string reportExportFormat = "PDF Files|*.PDF";
                        // The file dialog filter "PDF Files|*.PDF" and the format name "PDF" are
                        // handed to the handler's PDF export below.
                        string reportExportFormatName = "PDF";
                        
                        // PDFs go into the "deliveryNotes" subfolder of the configured PDF path.
                        // After a successful export the same folder is opened.
                        string pdfPath = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "deliveryNotes");

                        ClsUtil util = new ClsUtil();
                        // The file name comes from GetPdfFileName with the customer combo text and
                        // the start number of the note's number cycle. The next line places it in
                        // the PDF folder.
                        string pdfFileName = util.GetPdfFileName(cmbCustomer.Text, currentDeliveryNoteObject.NumberCycle.StartNr, 15);
                        pdfFileName = Path.Combine(pdfPath, pdfFileName);

                        // report data
                        SetReportData(report, reportPath);

                        // When sendMail is true the heading flag passed is false, and otherwise
                        // true. Either way this replaces the value SetReportData set.
                        if (sendMail)
                        {
                            report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                        }
                        else
                        {
                            report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);
                        }

                        // table rows
                        List<DocumentTableRow> reportRows = currentDeliveryNoteObject.DocumentPositions;
                        // The PDF export never uses the designer or preview mode.
                        report.Designer = false;
                        report.Preview = false;
                        // The handler gets the form's window handle, the template path, the export
                        // format, the target file, the sendMail flag and the receiver's mail
                        // address, and returns whether the PDF was created. Only a true result
                        // takes the success path.
                        if (report.CreatePdfReport(reportRows, this.Handle, reportPath, reportExportFormat, reportExportFormatName, pdfFileName, sendMail, ((ClsCustomer)currentDeliveryNoteObject.Receiver).MailAddress))
                        {
                            // The offer to open the folder appears only for a plain export: not
                            // when mailing and not when called with fromBill true. For example,
                            // sendMail false and fromBill true creates the PDF silently.
                            if (!sendMail && !fromBill)
                            {
                                if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgPdfDocumentSuccessfullyCreated"), "Verlog",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // This rebuilds the same folder path as pdfPath above.
                                    string path = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "deliveryNotes");

                                    // The explorer is opened only if the folder exists; otherwise
                                    // the Yes answer does nothing.
                                    if (Directory.Exists(path))
                                    {
                                        util.OpenDirectoryWithExplorer(path);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A false result from the handler gives this warning and no exception.
                            MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgCreationOfPdfDocumentFailed"), "Verlog",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNotesDetails_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // Reached when the receiver has no name or the note has no positions.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible"),
                                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmDeliveryNoteDetails::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }


        //-----------------------------------------------------------------------
        private void SetReportData(HandleDeliveryNoteReport deliveryNoteReport, string reportFile)
        {
            // Exceptions here are shown and logged and not rethrown. The calling method then goes
            // on with whatever was filled before the failure.
            try
            {
                // report data
                deliveryNoteReport.TextBlock = new ClsTextBlocks(currentDeliveryNoteObject.TextBlock);

                deliveryNoteReport.TextBlock.Subject = this.txtReportSubjectText.Text;
                deliveryNoteReport.TextBlock.PaymentTerms = this.txtReportPaymentTerms.Text;
                deliveryNoteReport.TextBlock.Footer = this.txtReportFooterText.Text;

                deliveryNoteReport.SubjectRtf = this.txtReportSubjectText.Rtf;
                deliveryNoteReport.PaymentTermsRtf = this.txtReportPaymentTerms.Rtf;
                deliveryNoteReport.FooterRtf = this.txtReportFooterText.Rtf;

                // The number cycle is passed on as it is in the note, and AbsReportFile is the
                // template path the caller checked.
                deliveryNoteReport.NumberCycle = currentDeliveryNoteObject.NumberCycle;
                deliveryNoteReport.AbsReportFile = reportFile;

                // The creation date is DateTime.Today, the date without a time part, while
                // DocumentCreationDate below is the note's own date.
                deliveryNoteReport.ReportCreationDate = DateTime.Today;

                // This is only a default: without pre-printed forms the heading is shown. Both
                // callers overwrite it afterwards.
                deliveryNoteReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;

                // customer data
                ClsCustomer receiver = (ClsCustomer)currentDeliveryNoteObject.Receiver;
                // The receiver is cast to ClsCustomer once above, and all customer fields are read
                // from it.
                deliveryNoteReport.Address = receiver.Address;
                deliveryNoteReport.Country = receiver.Country;
                // A name that is blank after trimming is replaced by the receiver's ToString()
                // text.
                if (receiver.CustomerName.Trim().Length > 0)
                {
                    deliveryNoteReport.CustomerName = receiver.CustomerName;
                }
                else
                {
                    deliveryNoteReport.CustomerName = receiver.ToString();
                }
                deliveryNoteReport.FirstName = receiver.FirstName;
                deliveryNoteReport.LastName = receiver.LastName;
                deliveryNoteReport.CustomerNr = receiver.CustomerNr;
                deliveryNoteReport.UIDNumber = receiver.UIDNumber;
                deliveryNoteReport.UIDText = receiver.UIDText;
                deliveryNoteReport.Zip = receiver.Zip;
                deliveryNoteReport.ZuHanden = receiver.ZuHanden;
                deliveryNoteReport.Place = receiver.Place;
                deliveryNoteReport.Salutation = receiver.Salutation;
                // The contact phone is the first non-blank number in the order mobile, private,
                // company. For example, a blank mobile and a filled private number give the
                // private number. The company number is used even when it is blank too.
                string contactPhone = "";
                if (receiver.PhoneMobile.Trim().Length > 0)
                {
                    contactPhone = receiver.PhoneMobile;
                }
                else if (receiver.PhonePrivate.Trim().Length > 0)
                {
                    contactPhone = receiver.PhonePrivate;
                }
                else
                {
                    contactPhone = receiver.PhoneCompany;
                }
                deliveryNoteReport.CustomerContactPhone = contactPhone;
                deliveryNoteReport.ContactPerson = receiver.ContactPerson;
                deliveryNoteReport.ReportLanguage = receiver.ReportLanguage;

                // show delivery address
                if (!currentDeliveryNoteObject.UseCustomerBillAddress)
                {
                    deliveryNoteReport.DeliveryCompanyName = receiver.DeliveryAddress.CompanyName;
                    deliveryNoteReport.DeliveryAddress = receiver.DeliveryAddress.Address;
                    deliveryNoteReport.DeliveryContactMail = receiver.DeliveryAddress.ContactMail;
                    deliveryNoteReport.DeliveryContactPerson = receiver.DeliveryAddress.ContactPerson;
                    deliveryNoteReport.DeliveryContactPhone = receiver.DeliveryAddress.ContactPhone;
                    deliveryNoteReport.DeliveryCountry = receiver.DeliveryAddress.Country;
                    deliveryNoteReport.DeliveryPlace = receiver.DeliveryAddress.Place;
                    deliveryNoteReport.DeliveryPositionInCompany = receiver.DeliveryAddress.PositionInCompany;
                    deliveryNoteReport.DeliveryZip = receiver.DeliveryAddress.Zip;
                }
                else
                {
                    deliveryNoteReport.DeliveryCompanyName = "";
                    deliveryNoteReport.DeliveryAddress = "";
                    deliveryNoteReport.DeliveryContactMail = "";
                    deliveryNoteReport.DeliveryContactPerson = "";
                    deliveryNoteReport.DeliveryContactPhone = "";
                    deliveryNoteReport.DeliveryCountry = "";
                    deliveryNoteReport.DeliveryPlace = "";
                    deliveryNoteReport.DeliveryPositionInCompany = "";
                    deliveryNoteReport.DeliveryZip = "";
                }

                // document data
                deliveryNoteReport.DocumentCreationDate = currentDeliveryNoteObject.Date;
                // Employee must be set on the note; the employee number is passed as text.
                deliveryNoteReport.EmployeeCode = currentDeliveryNoteObject.Employee.EmployeeNr.ToString();
                deliveryNoteReport.EmployeeFirstName = currentDeliveryNoteObject.Employee.FirstName;
                deliveryNoteReport.EmployeeLastName = currentDeliveryNoteObject.Employee.LastName;

                currentDeliveryNoteObject.CalculateTaxActiv = currentDeliveryNoteObject.CalculateTaxActiv;
                // The tax display follows the note's CalculateTaxActiv flag.
                deliveryNoteReport.ShowTax = currentDeliveryNoteObject.CalculateTaxActiv;

                // The copy, bill-created and canceled flags are copied as they are.
                deliveryNoteReport.IsCopyOfDocument = currentDeliveryNoteObject.IsCopyOfDocument;
                deliveryNoteReport.IsBillCreated = currentDeliveryNoteObject.IsBillCreated;
                deliveryNoteReport.IsCanceled = currentDeliveryNoteObject.IsCanceled;

                deliveryNoteReport.ShortDescription = currentDeliveryNoteObject.ShortDescription;
                deliveryNoteReport.BillNumber = currentDeliveryNoteObject.BillNumber;
                deliveryNoteReport.ReferenceDocument = currentDeliveryNoteObject.ReferenceDocument;
                deliveryNoteReport.ReferenceNumber = currentDeliveryNoteObject.ReferenceNumber;

                // Car data depends on the note's own car module flag and not on module activation.
                // An existing document uses a new Car built from the note's stored car data, and a
                // new document uses the car currently shown in the car tab.
                deliveryNoteReport.IsCarModulInUse = currentDeliveryNoteObject.IsKfzModulInUse;
                if (deliveryNoteReport.IsCarModulInUse)
                {
                    if (currentDeliveryNoteObject.ExistingDocument)
                    {
                        deliveryNoteReport.CarData = new Car(currentDeliveryNoteObject.CarData);
                    }
                    else
                    {
                        deliveryNoteReport.CarData = (this.tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"] as TabCarData).CurrentCar;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmDeliveryNoteDetails::SetReportData()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetReportData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }


        //-----------------------------------------------------------------------
        private void frmDeliveryNoteDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            // save column states from grid
            byte[] olvColumnsState = this.lvDeliveryNoteRows.SaveState();
            // SaveState can return null, and only a non-null state is stored.
            if (olvColumnsState != null)
            {
                // The column states are written to the ObjectListView state folder from the
                // configuration.
                ObjectListColumnsHandler olvh = new ObjectListColumnsHandler(ClsConfiguration.Instance.ObjectListViewStateFolder);
                olvh.SaveDeliveryNoteDetailsOlvColumnStates(olvColumnsState);
            }

            // The selection handler is detached first, then the grid is disposed as part of
            // closing.
            this.lvDeliveryNoteRows.SelectedIndexChanged -= lvDeliveryNoteRows_SelectedIndexChanged;
            this.lvDeliveryNoteRows.Dispose();
        }


        //-----------------------------------------------------------------------
        private void txtCustomerAddress_TextChanged(object sender, EventArgs e)
        {
            (currentDeliveryNoteObject.Receiver as ClsCustomer).Address = this.txtCustomerAddress.Text;
        }


        //-----------------------------------------------------------------------
        private void txtCustomerPlace_TextChanged(object sender, EventArgs e)
        {
            (currentDeliveryNoteObject.Receiver as ClsCustomer).Place = this.txtCustomerPlace.Text;
        }


        //-----------------------------------------------------------------------
        private void txtCustomerZip_TextChanged(object sender, EventArgs e)
        {
            (currentDeliveryNoteObject.Receiver as ClsCustomer).Zip = this.txtCustomerZip.Text;
        }


        //-----------------------------------------------------------------------
        private void txtCustomerCountry_TextChanged(object sender, EventArgs e)
        {
            (currentDeliveryNoteObject.Receiver as ClsCustomer).Country = this.txtCustomerCountry.Text;
        }


        //-----------------------------------------------------------------------
        private void txtZuHanden_TextChanged(object sender, EventArgs e)
        {
            (currentDeliveryNoteObject.Receiver as ClsCustomer).ZuHanden = this.txtZuHanden.Text;
        }


        //-----------------------------------------------------------------------
        private void txtUidNr_TextChanged(object sender, EventArgs e)
        {
            (currentDeliveryNoteObject.Receiver as ClsCustomer).UIDNumber = this.txtUidNr.Text;
        }


        //-----------------------------------------------------------------------
        private void txtNameForReport_TextChanged(object sender, EventArgs e)
        {
            // The report name is stored in the note's text block as plain Text.
            currentDeliveryNoteObject.TextBlock.ReportName = this.txtNameForReport.Text;
        }


        //-----------------------------------------------------------------------
        private void txtReportSubjectText_TextChanged(object sender, EventArgs e)
        {
            // Unlike the report name, the subject is stored as RTF, and the same holds for payment
            // terms and footer below.
            currentDeliveryNoteObject.TextBlock.Subject = this.txtReportSubjectText.Rtf;
        }


        //-----------------------------------------------------------------------
        private void txtReportPaymentTerms_TextChanged(object sender, EventArgs e)
        {
            // Stored as RTF in the note's text block.
            currentDeliveryNoteObject.TextBlock.PaymentTerms = this.txtReportPaymentTerms.Rtf;
        }


        //-----------------------------------------------------------------------
        private void txtReportFooterText_TextChanged(object sender, EventArgs e)
        {
            // Stored as RTF in the note's text block.
            currentDeliveryNoteObject.TextBlock.Footer = this.txtReportFooterText.Rtf;
        }


        //-----------------------------------------------------------------------
        private void txtShortDescription_TextChanged(object sender, EventArgs e)
        {
            // The short description goes to the report through SetReportData.
            currentDeliveryNoteObject.ShortDescription = this.txtShortDescription.Text;
        }


        //-----------------------------------------------------------------------
        private void txtReferenceDocument_TextChanged(object sender, EventArgs e)
        {
            // The reference document goes to the report through SetReportData.
            currentDeliveryNoteObject.ReferenceDocument = this.txtReferenceDocument.Text;
        }


        //-----------------------------------------------------------------------
        private void editierenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The editor is disposed by the using block whatever the result.
            using (frmTextEditor frm = new frmTextEditor())
            {
                frm.EditedText = this.txtProductDescription.Text;
                // Only OK copies the edited text back, and any other result leaves the description
                // unchanged.
                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    this.txtProductDescription.Text = frm.EditedText;
                }
            }
        }


        //-----------------------------------------------------------------------
        private void cmbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Errors here are only logged and not shown to the user.
            try
            {
                // Nothing is taken while _formLoaded is true, and index 0 is never taken as an
                // employee.
                if (!_formLoaded && this.cmbEmployee.SelectedIndex > 0)
                {
                    // The employee is the Tag of the selected ClsComboBoxItem.
                    ClsEmployee emp = (ClsEmployee)((ClsComboBoxItem)this.cmbEmployee.Items[this.cmbEmployee.SelectedIndex]).Tag;
                    currentDeliveryNoteObject.Employee = emp;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::cmbEmployee_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }


        //-----------------------------------------------------------------------
        private void menuItemOpenScreenEditProduct_Click(object sender, EventArgs e)
        {
            // Both editing paths for a product go through EditProduct.
            EditProduct();
        }


        //-----------------------------------------------------------------------
        private void EditProduct()
        {
            try
            {
                // The wait cursor is reset on both the normal path and the exception path.
                this.Cursor = Cursors.WaitCursor;

                ClsProduct editProduct = null;

                // With warehouse management active, the product is loaded for the chosen product's
                // warehouse number; otherwise -1 is passed as the warehouse. currentChoosedProduct
                // must be set in both cases.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                {
                    // The product is loaded again by number with the configured connection string
                    // instead of reusing the chosen object.
                    editProduct = new ClsProduct(currentChoosedProduct.WarehouseManagementDetails.WarehouseNr,
                                                    currentChoosedProduct.ProductNr,
                                                    ClsGlobal.cConfig.ConnectionString);
                }
                else
                {
                    editProduct = new ClsProduct(-1, currentChoosedProduct.ProductNr, ClsGlobal.cConfig.ConnectionString);
                }

                // A ProductNr above 0 counts as a loaded product; anything else is logged and
                // reported to the user.
                if (editProduct != null && editProduct.ProductNr > 0)
                {
                    this.ShowScreenProductData(editProduct);
                }
                else
                {
                    // Besides the log entry, the user gets a localized message.
                    ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::EditProduct():: edit of product can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgEditProductFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The user sees the exception message, and the full text goes to the log.
                MessageBox.Show("frmDeliveryNoteDetails::EditProduct()::Error is occured! The product can not be edited.\nSee verlog.log for more details.\n" + ex.Message,
                                "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::EditCustomer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }


        //-----------------------------------------------------------------------
        private void ShowScreenProductData(ClsProduct edit)
        {
            try
            {
                // search ProductData-instance
                frmProductData toShow = null;
                // The loop keeps the last open frmProductData it finds.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm is frmProductData)
                    {
                        toShow = (frmProductData)frm;
                    }
                }
                // With no product screen open, a new one is made for edit, subscribed and shown
                // modelessly.
                if (toShow == null)
                {
                    if (edit != null)
                    {
                        toShow = new frmProductData(edit);
                    }
                                
                    // Each pass adds one more subscription to ProductDataChanged on the form held
                    // in toShow.
                    toShow.ProductDataChanged += new EventHandler<ClsObjectEventArgs>(OnProductDataChanged);
                    toShow.Show();
                }
                else
                {
                    // If a product screen is already open and edit is non-null, toShow is replaced
                    // by a new frmProductData for edit. The subscription and the Activate,
                    // BringToFront and maximize calls then go to that new instance and not to the
                    // one found.
                    if (edit != null)
                    {
                        toShow = new frmProductData(edit);
                    }

                    toShow.ProductDataChanged += new EventHandler<ClsObjectEventArgs>(OnProductDataChanged);
                    toShow.Activate();
                    toShow.BringToFront();
                    // The screen ends up maximized.
                    toShow.WindowState = FormWindowState.Maximized;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmDeliveryNoteDetails::ShowScreenProductData()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::ShowScreenProductData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }


        //-----------------------------------------------------------------------
        private void OnProductDataChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // real product object is set?
                if (e.Object != null)
                {
                    // The event object is treated as a ClsProduct; any other type throws into the
                    // catch.
                    ClsProduct changedProductObject = (ClsProduct)e.Object;

                    // existing product is changed
                    if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                    {
                        // load all products without filter
                        int index = this.cmbProduct.SelectedIndex;
                        // The product list is reloaded and the old selection is restored by its
                        // position in the list, not by product number.
                        LoadProductsToComboBox();
                        this.cmbProduct.SelectedIndex = index;

                        // The product fields are refilled from the changed product itself.
                        this.SetValuesToProductFields((ClsProduct)e.Object);

                        // For products the log shows the full name.
                        ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::OnProductDataChanged()::existing product " + changedProductObject.Name + " changed.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                    }
                    // nothing is changed
                    else
                    {
                        // Any state other than Updated is only logged.
                        ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::OnProductDataChanged()::no product data changed.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                    }

                    // close frmProductData if open
                    foreach (Form frm in Application.OpenForms)
                    {
                        // The first product screen found is closed, whether or not the data
                        // changed. The break ends the loop right after Close, so the enumeration
                        // does not go on over a collection the close may change.
                        if (frm is frmProductData)
                        {
                            frm.Close();
                            break;
                        }
                    }
                }
                else
                {
                    // A null event object is logged as an error and not shown to the user.
                    ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::OnProductDataChanged()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmDeliveryNoteDetails::OnProductDataChanged()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::OnProductDataChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }


        //-----------------------------------------------------------------------
        private void menuItemOpenScreenEditCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                // The cursor is reset after the check, also when no customer is selected and
                // nothing else happens.
                this.Cursor = Cursors.WaitCursor;

                // customer entry available?
                if (this.cmbCustomer.Items.Count > 0 && this.cmbCustomer.SelectedIndex > 0)
                {
                    // load customer object data
                    ClsCustomer customer = (ClsCustomer)currentDeliveryNoteObject.Receiver;

                    // Only a receiver with a CustomerNr above 0 is edited. It is loaded again by
                    // number, and its bill counts, business volume and delivery addresses are
                    // fetched before the screen opens.
                    if (customer != null && customer.CustomerNr > 0)
                    {
                        // The empty string is passed as the constructor's second argument.
                        customer = new ClsCustomer(customer.CustomerNr, "");

                        // load counted bills and revenue
                        customer.SetCountOfBillsAndBusinessVolume(customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);

                        // load delivery addresses
                        customer.GetListOfDeliveryAddresses(customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);

                        // show customer data
                        this.ShowScreenCustomerData(customer);
                    }
                    else
                    {
                        // Logged and reported when the receiver is missing or has no customer
                        // number.
                        ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::menuItemOpenScreenEditCustomer_Click():: edit of customer can not be started. Selected customer can not be intepretated!", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgEditCustomerFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The user sees the exception message, and the full text goes to the log.
                MessageBox.Show("frmDeliveryNoteDetails::menuItemOpenScreenEditCustomer_Click()::Error is occured! The customer can not be edited.\nSee verlog.log for more details.\n" + ex.Message,
                                "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::menuItemOpenScreenEditCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }


        //-----------------------------------------------------------------------
        private void ShowScreenCustomerData(ClsCustomer edit)
        {
            try
            {
                // search for CustomerData instance
                frmCustomerData toShow = null;
                // As for products, the last open frmCustomerData found is kept.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm is frmCustomerData)
                    {
                        toShow = (frmCustomerData)frm;
                    }
                }
                // With no customer screen open, a new one is made for edit, subscribed and shown
                // modelessly.
                if (toShow == null)
                {
                    if (edit != null)
                    {
                        toShow = new frmCustomerData(edit);
                    }
                    toShow.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(OnCustomerDataChanged);
                    toShow.Show();
                }
                else
                {
                    // If a customer screen is open and edit is non-null, a new frmCustomerData
                    // replaces the found one in toShow. The subscription and the Activate,
                    // BringToFront and maximize calls go to that new instance.
                    if (edit != null)
                    {
                        toShow = new frmCustomerData(edit);
                    }
                    toShow.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(OnCustomerDataChanged);
                    toShow.Activate();
                    toShow.BringToFront();
                    // The screen ends up maximized.
                    toShow.WindowState = FormWindowState.Maximized;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmDeliveryNoteDetails::ShowScreenCustomerData()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::ShowScreenCustomerData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }


        //-----------------------------------------------------------------------
        private void OnCustomerDataChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // real customer object is set?
                if (e.Object != null)
                {
                    // The event object is treated as a ClsCustomer; any other type throws into the
                    // catch.
                    ClsCustomer changedCustomerObject = (ClsCustomer)e.Object;

                    // existing customer is changed
                    if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                    {
                        // load all customers without filter
                        LoadCustomersToComboBox();

                        // set customer in combobox
                        bool isSetted = false;
                        // After the reload, the changed customer is found again by CustomerNr and
                        // not by position. isSetted stops the loop at the first match; with no
                        // match the selection is left as the reload set it.
                        for (int i = 0; i < this.cmbCustomer.Items.Count && isSetted == false; i++)
                        {
                            // Every item's Tag is cast to ClsCustomer.
                            ClsCustomer customerOfCombo = (ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[i]).Tag;

                            if (customerOfCombo.CustomerNr == changedCustomerObject.CustomerNr)
                            {
                                // Setting SelectedIndex raises the combo's SelectedIndexChanged
                                // event.
                                this.cmbCustomer.SelectedIndex = i;
                                isSetted = true;
                            }
                        }

                        // The customer fields are filled from the event object after the combo
                        // selection.
                        this.SetValuesToCustomerFields((ClsCustomer)e.Object);

                        // The name is masked with MaskCustomerName before it goes into the log.
                        ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::OnCustomerDataChanged()::existing customer " +
                                                 this.MaskCustomerName(changedCustomerObject.CustomerName) +
                                                 " changed.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                    }
                    // nothing is changed
                    else
                    {
                        // Any state other than Updated is only logged.
                        ClsLog.Instance.LOG_1("frmDeliveryNoteDetails::OnCustomerDataChanged()::no customer data changed.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                    }
                }
                else
                {
                    // A null event object is logged as an error and not shown to the user.
                    ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::OnCustomerDataChanged()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmDeliveryNoteDetails::OnCustomerDataChanged()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::OnCustomerDataChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        //-----------------------------------------------------------------------
        private void menuItemOpenScreenEditProductData_Click(object sender, EventArgs e)
        {
            // The texts of the position being entered are edited; they are taken back only on
            // OK. Category and supplier product number come from the chosen product, as this
            // screen has no fields for them.
            using (frmTextEditorProducts editor = new frmTextEditorProducts())
            {
                // The editor starts with the combo text and the description typed so far, not with
                // stored product data.
                editor.Product = this.cmbProduct.Text;
                editor.ProductGroupNameEnabled = false;
                editor.ProductDescription = this.txtProductDescription.Text;
                // Without a chosen product, the category and supplier number start empty.
                editor.CategoryName = this.currentChoosedProduct != null ? this.currentChoosedProduct.ProductCategoryName : "";
                editor.CategoryNameEnabled = false;
                editor.SupplierProductNr = this.currentChoosedProduct != null ? this.currentChoosedProduct.SupplierProductNr : "";
                if (editor.ShowDialog(this) == DialogResult.OK)
                {
                    // The returned product text is written into the combo's text and does not
                    // select a list item.
                    this.cmbProduct.Text = editor.Product;
                    this.txtProductDescription.Text = editor.ProductDescription;
                }
            }
        }


        //-----------------------------------------------------------------------
        private void menuItemOpenScreenCustomerEditor_Click(object sender, EventArgs e)
        {
            // Edits the customer data of this delivery note only; the address fields write their
            // text into the receiver themselves.
            ClsCustomer customer = (ClsCustomer)this.currentDeliveryNoteObject.Receiver;
            using (frmTextEditorCustomer editor = new frmTextEditorCustomer())
            {
                // The editor is prefilled from the receiver's current values.
                editor.CustomerName = customer.CustomerName;
                editor.Address = customer.Address;
                editor.Zip = customer.Zip;
                editor.Place = customer.Place;
                editor.Country = customer.Country;
                editor.UidNr = customer.UIDNumber;
                editor.ZuHanden = customer.ZuHanden;
                if (editor.ShowDialog(this) == DialogResult.OK)
                {
                    // The returned values are written into the form's controls. The TextChanged
                    // handlers of the address, zip, place, country, UID and ZuHanden boxes carry
                    // them into the receiver.
                    this.cmbCustomer.Text = editor.CustomerName;
                    this.txtCustomerAddress.Text = editor.Address;
                    this.txtCustomerZip.Text = editor.Zip;
                    this.txtCustomerPlace.Text = editor.Place;
                    this.txtCustomerCountry.Text = editor.Country;
                    this.txtUidNr.Text = editor.UidNr;
                    this.txtZuHanden.Text = editor.ZuHanden;
                }
            }
        }


        //-----------------------------------------------------------------------
        private void menuItemOpenScreenNewCar_Click(object sender, EventArgs e)
        {
            try
            {
                // The new car is given a ClsCustomer built from the note's receiver, and that
                // customer object is passed to the car screen.
                Car newCar = new Car();
                newCar.Customer = new ClsCustomer((ClsCustomer)this.currentDeliveryNoteObject.Receiver);
                this.ShowScreenCarDetails(newCar);
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the user sees no message.
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::menuItemOpenScreenNewCar_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }


        //-----------------------------------------------------------------------
        private void menuItemOpenScreenEditCar_Click(object sender, EventArgs e)
        {
            try
            {
                // The car currently shown in the car tab is passed to the car screen as it is.
                this.ShowScreenCarDetails(((TabCarData)this.tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::menuItemOpenScreenEditCar_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }


        //-----------------------------------------------------------------------
        private void ShowScreenCarDetails(Car car)
        {
            // The car screen edits a copy; a saved car comes back through OnCarChanged into the
            // car tab.
            frmCarDetails carScreen = new frmCarDetails(car);
            // The car screen is owned by this form and shown modelessly, so this form stays usable
            // while it is open.
            carScreen.Owner = this;
            // The handler is added on every opening, one per new car screen.
            carScreen.CarChanged += new EventHandler<ClsObjectEventArgs>(OnCarChanged);
            carScreen.Show();
        }


        //-----------------------------------------------------------------------
        private void OnCarChanged(object sender, ClsObjectEventArgs e)
        {
            // Only an Updated event with a car object changes the tab. The fields are cleared
            // first, then a new Car built from the event object becomes the tab's current car.
            if (e.Object != null && e.StateInfo == ClsGlobal.ObjectEventState.Updated)
            {
                ((TabCarData)this.tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                ((TabCarData)this.tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car((Car)e.Object);
            }
        }


        //-----------------------------------------------------------------------
        private void cmdMassCalculation_Click(object sender, EventArgs e)
        {
            // Both events are subscribed before the dialog opens, because they are raised while it
            // is shown.
            frmMassCalculation frm = new frmMassCalculation();
            frm.Canceled += this.frm_Canceled;
            frm.CalculationResult += this.frm_CalculationResult;
            // ShowDialog blocks until the calculation window closes, and the window is disposed
            // right after.
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Handles the result of the mass calculation dialog.
        /// </summary>
        private void frm_CalculationResult(object sender, MassCalculationEventArgs e)
        {
            // The result text goes on a new line below an existing description.
            if (this.txtProductDescription.Text.Trim().Length > 0)
                this.txtProductDescription.Text = this.txtProductDescription.Text + Environment.NewLine + e.Result.ContentString;
            else
                this.txtProductDescription.Text = e.Result.ContentString;

            // The rounded value is written with decimal.ToString(), so the decimal separator
            // follows the current culture.
            ClsUtil cUtil = new ClsUtil();
            // Cubic-meter quantities keep three decimals and all others two.
            if (ClsGlobal.IsUnitCubikMeterInUse(this.cmbUnits.Text))
                this.txtQuantity.Text = cUtil.RoundComercial((decimal)e.Result.Result, 3).ToString();
            else
                this.txtQuantity.Text = cUtil.RoundComercial((decimal)e.Result.Result, 2).ToString();
        }

        private void frm_Canceled(object sender, EventArgs e)
        {

        }


        //-----------------------------------------------------------------------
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
            // Column 9 of algoLayoutTableMain holds the position entry panel; a width of 400
            // shows it and 0 hides it.
            this.algoLayoutTableMain.ColumnStyles[9].SizeType = SizeType.Absolute;
            // SizeType is set to Absolute just before, so the width counts in pixels and not as a
            // percentage of the table.
            this.algoLayoutTableMain.ColumnStyles[9].Width = 400;
        }

        private void HidePositionPanel()
        {
            // The column is made Absolute again before it is set to width 0.
            this.algoLayoutTableMain.ColumnStyles[9].SizeType = SizeType.Absolute;
            this.algoLayoutTableMain.ColumnStyles[9].Width = 0;
        }


        //-----------------------------------------------------------------------
        private string MaskCustomerName(string customerName)
        {
            // Only the start of the name goes into the log: "Anders" gives "And*****", "Bo"
            // gives "B*****".
            if (customerName.Trim().Length > 3)
                return customerName.Substring(0, 3) + "*****";
            else if (customerName.Trim().Length > 0)
                return customerName.Substring(0, 1) + "*****";
            else
                return "";
        }


        //-----------------------------------------------------------------------
        private void SetToolTippToCustomerField(ClsCustomer customer, bool setToolTips)
        {
            // The text starts empty and stays so when setToolTips is false.
            string strContent = "";
            if (setToolTips)
            {
                // A customer with a number above 0 gets the full block with name, address, zip,
                // place, country, contact and UID number, each under a German label with a blank
                // line between blocks.
                if (customer.CustomerNr > 0)
                {
                    strContent = "Kunde" + Environment.NewLine + customer.CustomerName + Environment.NewLine + Environment.NewLine;
                    strContent = strContent + "Adresse" + Environment.NewLine + customer.Address + Environment.NewLine + Environment.NewLine;
                    strContent = strContent + "PLZ" + Environment.NewLine + customer.Zip + Environment.NewLine + Environment.NewLine;
                    strContent = strContent + "Ort" + Environment.NewLine + customer.Place + Environment.NewLine + Environment.NewLine;
                    strContent = strContent + "Land" + Environment.NewLine + customer.Country + Environment.NewLine + Environment.NewLine;
                    // The contact block shows the contact person and only the company phone, not
                    // the mobile or private number.
                    strContent = strContent + "Kontakt: " + Environment.NewLine + customer.ContactPerson + Environment.NewLine + customer.PhoneCompany + Environment.NewLine + Environment.NewLine;
                    strContent = strContent + "UID-Nr" + Environment.NewLine + customer.UIDNumber + Environment.NewLine;
                }
                else
                {
                    // Customers without a number get the fixed German "no information" text.
                    strContent = "Keine Informationen vorhanden!";
                }
            }
            // With setToolTips false the text stays empty, which shows no tooltip.
            this.customerToolTip.SetToolTip(this.cmbCustomer, strContent);
        }


        //-----------------------------------------------------------------------
        private void SetToolTippToProductFields(ClsProduct product, bool setToolTips)
        {
            // The text starts empty and stays so when setToolTips is false.
            string toolTipText = "";
            if (setToolTips)
            {
                // A product with a number above 0 shows its name, product number and supplier
                // product number; otherwise the fixed "no information" text is used.
                if (product.ProductNr > 0)
                {
                    toolTipText = "Produktname" + Environment.NewLine + product.Name + Environment.NewLine + Environment.NewLine;
                    // The product number is turned into text for the tooltip.
                    toolTipText = toolTipText + "Produktnummer" + Environment.NewLine + product.ProductNr.ToString() + Environment.NewLine + Environment.NewLine;
                    toolTipText = toolTipText + "Lieferanten-Produktnummer" + Environment.NewLine + product.SupplierProductNr + Environment.NewLine;
                }
                else
                {
                    toolTipText = "Keine Informationen vorhanden!";
                }
            }

            // The same product text is put on every product input.
            this.productToolTip.SetToolTip(this.cmbProduct, toolTipText);
            this.productToolTip.SetToolTip(this.txtProductDescription, toolTipText);
            this.productToolTip.SetToolTip(this.cmbUnits, toolTipText);
            this.productToolTip.SetToolTip(this.txtQuantity, toolTipText);
            this.productToolTip.SetToolTip(this.txtPrice, toolTipText);
            this.productToolTip.SetToolTip(this.txtRebatte, toolTipText);
            this.productToolTip.SetToolTip(this.txtTaxPercent, toolTipText);
        }
    }
}

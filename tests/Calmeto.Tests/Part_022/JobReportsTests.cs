using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using combit.ListLabel23;
using Xunit;

namespace Calmeto.Tests.Part_022
{
    /// <summary>
    /// Issue 23, part 022: preview, print, PDF and mail of a job, the pro-forma bill, and the job
    /// list's preview and print, written by the List &amp; Label stand-in.
    /// </summary>
    public class JobReportsTests
    {
        public JobReportsTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        static string LastReport() => File.ReadAllText(ListLabel.LastOutputFile);

        /// <summary>The machine has a default printer (the configuration finds none under the test display).</summary>
        static void PrinterAvailable() =>
            typeof(ClsConfiguration).GetField("_isPrinterAvailable", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ClsGlobal.cConfig, true);

        [Fact]
        public void PreviewHandsTheJobAndItsPositionsToTheReport()
        {
            using (var s = new JobScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmJobDetails details = JobScreens.NewJobFromList();
                JobScreens.ChooseCustomer(details, customer);
                JobScreens.AddPosition(details, "Service", "2", "50,00");
                JobScreens.Control<TextBox>(details, "txtJobName").Text = "Ölwechsel";

                JobScreens.Click(details, "cmdPreview");

                string report = LastReport();
                Assert.Contains("Project: " + Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_JOB), report);
                Assert.Contains("Destination: Preview", report);
                Assert.Contains("Data.JobName = Ölwechsel", report);
                Assert.Contains("Data.CustomerName = Huber GmbH", report);
                Assert.Contains("Data.JobNr = " + JobScreens.Control<TextBox>(details, "txtJobNr").Text, report);
                // The report gets at least ten rows: the position and nine blank ones.
                string[] rows = report.Substring(report.IndexOf("[Data]")).Split('\n').Skip(1).Where(l => l.Trim().Length > 0).ToArray();
                Assert.Equal(10, rows.Length);
                Assert.Contains("Name = Service", rows[0]);
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void MissingReportTemplateIsReported()
        {
            using (var s = new JobScreens())
            {
                File.Delete(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_JOB));
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmJobDetails details = JobScreens.NewJobFromList();
                JobScreens.ChooseCustomer(details, customer);
                JobScreens.AddPosition(details, "Service", "2", "50,00");

                JobScreens.Click(details, "cmdPreview");

                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmJobDetails_msgReportNotExist") }, s.Messages);
            }
        }

        [Fact]
        public void PrintGoesToThePrinterOnlyForASavedJobWithAPrinter()
        {
            using (var s = new JobScreens())
            {
                frmJobDetails details = JobScreens.SavedNewJob(s.SaveCustomer("Huber GmbH"));
                s.Messages.Clear();

                JobScreens.Click(details, "cmdPrint");
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("generally_msg_printer_not_available") }, s.Messages);

                PrinterAvailable();
                JobScreens.Click(details, "cmdPrint");
                string report = LastReport();
                Assert.Contains("Destination: Normal", report);
                Assert.Contains("Data.JobName = Ölwechsel", report);
            }
        }

        [Fact]
        public void PdfIsWrittenIntoTheJobFolderAndMailedToTheCustomer()
        {
            using (var s = new JobScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                customer.MailAddress = "office@huber.at";
                Assert.True(customer.Update());
                frmJobDetails details = JobScreens.SavedNewJob(customer);
                s.Answer = text => DialogResult.No;

                JobScreens.Click(details, "cmdCreatePdf");
                string pdf = ListLabel.LastOutputFile;
                Assert.Equal(Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "job"), Path.GetDirectoryName(pdf));
                Assert.EndsWith(".pdf", pdf, StringComparison.OrdinalIgnoreCase);
                Assert.Contains("Destination: Export", LastReport());
                Assert.Contains(ClsGlobal.cLanguage.Read("frmJobDetails_msgPdfDocumentSuccessfullyCreated"), s.Messages);

                JobScreens.Click(details, "cmdSendMail");
                string mail = LastReport();
                Assert.Contains("ExportSendAsMail = 1", mail);
                Assert.Contains("MailTo = office@huber.at", mail);
            }
        }

        [Fact]
        public void PdfOfAnUnsavedJobIsRefused()
        {
            using (var s = new JobScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmJobDetails details = JobScreens.NewJobFromList();
                JobScreens.ChooseCustomer(details, customer);
                JobScreens.AddPosition(details, "Service", "2", "50,00");
                string before = ListLabel.LastOutputFile;

                JobScreens.Click(details, "cmdCreatePdf");

                Assert.Equal(before, ListLabel.LastOutputFile);
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmJobDetails_msgCreatePdfFileNotPossible") }, s.Messages);
            }
        }

        [Fact]
        public void ProFormaBillIsPreviewedAndPrintedFromTheJob()
        {
            using (var s = new JobScreens())
            {
                frmJobDetails details = JobScreens.SavedNewJob(s.SaveCustomer("Huber GmbH"));
                string jobNr = JobScreens.Control<TextBox>(details, "txtJobNr").Text;
                s.Messages.Clear();

                JobScreens.Click(details, "cmdPreviewProForma");
                string report = LastReport();
                Assert.Contains("Project: " + Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_STANDARD_BILL), report);
                Assert.Contains("Destination: Preview", report);
                Assert.Contains("Proforma Rechnung", report);
                Assert.Contains(jobNr, report);
                Assert.Contains("Name = Service", report);

                JobScreens.Click(details, "cmdPrintProForma");
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("generally_msg_printer_not_available") }, s.Messages);
            }
        }
    }
}

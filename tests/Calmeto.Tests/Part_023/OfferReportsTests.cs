using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using combit.ListLabel23;
using Calmeto.Tests.Part_022;
using Xunit;

namespace Calmeto.Tests.Part_023
{
    /// <summary>
    /// Issue 24, part 023: preview, print, PDF and mail of both kinds of offer and of the offers
    /// list, written by the List &amp; Label stand-in.
    /// </summary>
    public class OfferReportsTests
    {
        public OfferReportsTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        static string LastReport() => File.ReadAllText(ListLabel.LastOutputFile);

        /// <summary>The machine has a default printer (the configuration finds none under the test display).</summary>
        static void PrinterAvailable() =>
            typeof(ClsConfiguration).GetField("_isPrinterAvailable", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ClsGlobal.cConfig, true);

        static ClsCustomer CustomerWithMail(OfferScreens s)
        {
            ClsCustomer customer = s.Screens.SaveCustomer("Huber GmbH");
            customer.MailAddress = "office@huber.at";
            Assert.True(customer.Update());
            return customer;
        }

        [Fact]
        public void StandardOfferIsPreviewedPrintedAndWrittenAsPdfAndMail()
        {
            using (var s = new OfferScreens())
            {
                ClsCustomer customer = CustomerWithMail(s);
                frmOfferDetails details = OfferScreens.NewStandardOffer();
                OfferScreens.ChooseCustomer(details, customer);
                OfferScreens.AddPosition(details, "Service", "2", "50,00");
                JobScreens.Control<TextBox>(details, "txtShortDescription").Text = "Reifenwechsel";
                string offerNr = JobScreens.Control<TextBox>(details, "txtOfferNr").Text;

                JobScreens.Click(details, "cmdPreview");
                string report = LastReport();
                Assert.Contains("Project: " + Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_STANDARD_OFFER), report);
                Assert.Contains("Destination: Preview", report);
                Assert.Contains("Data.CustomerName = Huber GmbH", report);
                Assert.Contains("Data.OfferNr = " + offerNr, report);
                Assert.Contains("Data.ShortDescription = Reifenwechsel", report);
                Assert.Contains("Name = Service", report);
                Assert.Empty(s.Messages);

                // Print and PDF only for a saved offer.
                JobScreens.Click(details, "cmdCreatePdf");
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmOfferDetails_msgCreatePdfFileNotPossible") }, s.Messages);
                s.Screens.Answer = text => DialogResult.Yes;
                JobScreens.Click(details, "cmdSave");
                s.Messages.Clear();

                JobScreens.Click(details, "cmdPrint");
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("generally_msg_printer_not_available") }, s.Messages);
                PrinterAvailable();
                JobScreens.Click(details, "cmdPrint");
                Assert.Contains("Destination: Normal", LastReport());
                Assert.Contains("Data.OfferNr = " + offerNr, LastReport());

                s.Screens.Answer = text => DialogResult.No;
                JobScreens.Click(details, "cmdCreatePdf");
                string pdf = ListLabel.LastOutputFile;
                Assert.Equal(Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "offer"), Path.GetDirectoryName(pdf));
                Assert.Contains("Destination: Export", LastReport());
                Assert.Contains(ClsGlobal.cLanguage.Read("frmOfferDetails_msgPdfDocumentSuccessfullyCreated"), s.Messages);

                JobScreens.Click(details, "cmdSendMail");
                Assert.Contains("ExportSendAsMail = 1", LastReport());
                Assert.Contains("MailTo = office@huber.at", LastReport());
            }
        }

        [Fact]
        public void MissingOfferLayoutIsReported()
        {
            using (var s = new OfferScreens())
            {
                File.Delete(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_STANDARD_OFFER));
                ClsCustomer customer = s.Screens.SaveCustomer("Huber GmbH");
                frmOfferDetails details = OfferScreens.NewStandardOffer();
                OfferScreens.ChooseCustomer(details, customer);
                OfferScreens.AddPosition(details, "Service", "2", "50,00");

                JobScreens.Click(details, "cmdPreview");

                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmOfferDetails_msgReportNotExist") }, s.Messages);
            }
        }

        [Fact]
        public void TextOfferIsPreviewedPrintedAndWrittenAsPdfAndMailByTheList()
        {
            using (var s = new OfferScreens())
            {
                ClsCustomer customer = CustomerWithMail(s);
                s.SaveOffer(customer, "Umbau", 0m, textOffer: true);
                frmShowAllOffers list = OfferScreens.OpenList();
                var lv = JobScreens.Control<BrightIdeasSoftware.FastObjectListView>(list, "lvAllOffers");
                lv.SelectedObject = lv.FilteredObjects.Cast<object>().Single();
                JobScreens.Click(list, "cmdEdit");
                frmTextOffer screen = JobScreens.Open<frmTextOffer>();

                JobScreens.Click(screen, "cmdPreview");
                string report = LastReport();
                Assert.Contains("Project: " + Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_TEXT_OFFER), report);
                Assert.Contains("Destination: Preview", report);
                Assert.Contains("Data.CustomerName = Huber GmbH", report);
                Assert.Contains("Angebotstext Umbau", report);

                PrinterAvailable();
                JobScreens.Click(screen, "cmdPrint");
                Assert.Contains("Destination: Normal", LastReport());

                s.Screens.Answer = text => DialogResult.No;
                // The text offer layout names its file and recipient with ExportFilename and
                // ExportRecipient (011 HandleTextOfferReport), which the stand-in writes down as given.
                JobScreens.Click(screen, "cmdCreatePdf");
                Assert.Contains("Destination: Export", LastReport());
                Assert.Contains("ExportPath = " + Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "offer"), LastReport());
                Assert.Contains("ExportFilename = ", LastReport());
                Assert.Contains(ClsGlobal.cLanguage.Read("frmOfferDetails_msgPdfDocumentSuccessfullyCreated"), s.Messages);
                JobScreens.Click(screen, "cmdSendMail");
                Assert.Contains("ExportMail = 1", LastReport());
                Assert.Contains("ExportRecipient = office@huber.at", LastReport());
            }
        }

        [Fact]
        public void ListIsPreviewedAndPrinted()
        {
            using (var s = new OfferScreens())
            {
                ClsCustomer customer = s.Screens.SaveCustomer("Huber GmbH");
                s.SaveOffer(customer, "Reifen", 100m);
                s.SaveOffer(customer, "Bremsen", 200m);
                frmShowAllOffers list = OfferScreens.OpenList();

                JobScreens.Click(list, "cmdPreview");
                string report = LastReport();
                Assert.Contains("Project: " + Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_OFFERS_LIST), report);
                Assert.Contains("Data.Reportname = " + ClsGlobal.cLanguage.Read("frmShowAllOffers_reportName"), report);
                Assert.Contains("ShortDescription = Reifen", report);
                Assert.Contains("ShortDescription = Bremsen", report);

                JobScreens.Click(list, "cmdPrint");
                Assert.Contains("Destination: Normal", LastReport());
                Assert.Empty(s.Messages);
            }
        }
    }
}

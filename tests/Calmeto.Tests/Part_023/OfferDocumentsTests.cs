using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Calmeto.Tests.Part_022;
using Xunit;

namespace Calmeto.Tests.Part_023
{
    /// <summary>
    /// Issue 24, part 023: a job (part 022), a bill (part 019) and a delivery note (part 015) made
    /// from a saved offer; the offer's status follows once the other plug-in has saved the document.
    /// </summary>
    public class OfferDocumentsTests
    {
        public OfferDocumentsTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        /// <summary>Chooses the bill type in the bill-type dialog (radio button name) and confirms it.</summary>
        static void ChooseBillType(OfferScreens s, string option)
        {
            s.Screens.OnDialog = form =>
            {
                JobScreens.Control<RadioButton>(form, option).Checked = true;
                JobScreens.Control<Button>(form, "cmdOk").PerformClick();
            };
        }

        static bool OfferFlag(OfferScreens s, string column) => Convert.ToBoolean(s.Scalar("SELECT " + column + " FROM T_Angebot"));

        [Fact]
        public void JobIsPreparedFromTheOfferAndTheOfferMarkedWhenTheJobIsSaved()
        {
            using (var s = new OfferScreens())
            {
                ClsGlobal.LoadedVerlogDLLs.Add(new verlogDLL_job());
                ClsCustomer customer = s.Screens.SaveCustomer("Huber GmbH");
                frmOfferDetails details = OfferScreens.SavedNewOffer(customer);
                string offerNr = JobScreens.Control<TextBox>(details, "txtOfferNr").Text;
                ChooseBillType(s, "rdoBruttoBill");

                JobScreens.Click(details, "cmdCreateJob");
                JobScreens.Until(() => JobScreens.Open<frmJobDetails>() != null, 3000);

                frmJobDetails jobScreen = JobScreens.Open<frmJobDetails>();
                var job = (DocumentJob)JobScreens.Field(jobScreen, "currentJobObject");
                Assert.Equal(offerNr, job.ExternalOrderNumber);
                Assert.Equal("Reifenwechsel", job.JobName);
                Assert.Equal(customer.CustomerNr, ((ClsCustomer)job.Receiver).CustomerNr);
                Assert.Equal(100m, job.TotalNettoAmount);
                Assert.False(OfferFlag(s, "jobCreated"));

                JobScreens.Click(jobScreen, "cmdSave");

                Assert.Equal(1, s.Count("T_Auftrag"));
                Assert.True(OfferFlag(s, "jobCreated"));
            }
        }

        [Fact]
        public void BillIsPreparedFromTheOfferAndTheOfferMarkedBilledWhenItIsSaved()
        {
            using (var s = new OfferScreens())
            {
                ClsGlobal.LoadedVerlogDLLs.Add(new verlogDLL_bill());
                ClsCustomer customer = s.Screens.SaveCustomer("Huber GmbH");
                frmOfferDetails details = OfferScreens.SavedNewOffer(customer);
                string offerNr = JobScreens.Control<TextBox>(details, "txtOfferNr").Text;
                ChooseBillType(s, "rdoBruttoBill");

                JobScreens.Click(details, "cmdCreateBill");
                JobScreens.Until(() => JobScreens.Open<frmBillDetails>() != null, 3000);

                frmBillDetails billScreen = JobScreens.Open<frmBillDetails>();
                var bill = (DocumentBill)JobScreens.Field(billScreen, "currentBillObject");
                Assert.Equal(offerNr, bill.ExternalOrderNumber);
                Assert.Equal(ClsGlobal.KindOfBill.BruttoBill, bill.KindOfBill);
                Assert.Equal(120m, bill.TotalBruttoAmount);
                Assert.False(OfferFlag(s, "billCreated"));

                JobScreens.Click(billScreen, "cmdSave");

                Assert.Equal(1, s.Count("T_Rechnung"));
                Assert.True(OfferFlag(s, "billCreated"));
            }
        }

        [Fact]
        public void TaxFreeEuBillNeedsTheCustomersVatNumber()
        {
            using (var s = new OfferScreens())
            {
                ClsGlobal.LoadedVerlogDLLs.Add(new verlogDLL_bill());
                frmOfferDetails details = OfferScreens.SavedNewOffer(s.Screens.SaveCustomer("Huber GmbH"));
                s.Messages.Clear();
                ChooseBillType(s, "rdoLow19Bill");

                JobScreens.Click(details, "cmdCreateBill");
                JobScreens.Pump(500);

                Assert.Null(JobScreens.Open<frmBillDetails>());
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmOfferDetails_msgUIDNumberNotDefined") }, s.Messages);
            }
        }

        [Fact]
        public void DeliveryNoteIsMadeInTheModuleAndTheOfferMarked()
        {
            using (var s = new OfferScreens())
            {
                // The module as the main window keeps it once its licence check passed.
                ClsGlobal.LoadedVerlogModules.Add(new ClsModule(new Verlog_m_DeliveryNote(), ClsGlobal.cConfig.ModuleNameDeliveryNote, true, true));
                frmOfferDetails details = OfferScreens.SavedNewOffer(s.Screens.SaveCustomer("Huber GmbH"));
                string offerNr = JobScreens.Control<TextBox>(details, "txtOfferNr").Text;

                JobScreens.Click(details, "cmdCreateDeliveryNote");
                frmDeliveryNoteDetails noteScreen = JobScreens.Open<frmDeliveryNoteDetails>();
                var note = (DocumentDeliveryNote)JobScreens.Field(noteScreen, "currentDeliveryNoteObject");
                Assert.Equal(offerNr, note.ReferenceDocument);
                Assert.Equal("Service", Assert.Single(note.DocumentPositions).Name);

                JobScreens.Click(noteScreen, "cmdSave");

                Assert.Equal(1, s.Count("T_DeliveryNote"));
                Assert.True(OfferFlag(s, "isDeliveryNoteCreated"));
            }
        }

        [Fact]
        public void DocumentsOfAnUnsavedOfferAreRefused()
        {
            using (var s = new OfferScreens())
            {
                ClsGlobal.LoadedVerlogDLLs.Add(new verlogDLL_job());
                ClsGlobal.LoadedVerlogModules.Add(new ClsModule(new Verlog_m_DeliveryNote(), ClsGlobal.cConfig.ModuleNameDeliveryNote, true, true));
                ClsCustomer customer = s.Screens.SaveCustomer("Huber GmbH");
                frmOfferDetails details = OfferScreens.NewStandardOffer();
                OfferScreens.ChooseCustomer(details, customer);
                OfferScreens.AddPosition(details, "Service", "1", "80,00");
                ChooseBillType(s, "rdoBruttoBill");

                JobScreens.Click(details, "cmdCreateJob");
                JobScreens.Pump(500);
                JobScreens.Click(details, "cmdCreateDeliveryNote");

                Assert.Null(JobScreens.Open<frmJobDetails>());
                Assert.Null(JobScreens.Open<frmDeliveryNoteDetails>());
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmOfferDetails_msgOfferNotSaved"), ClsGlobal.cLanguage.Read("frmOfferDetails_msgOfferNotSaved") }, s.Messages);
            }
        }

        [Fact]
        public void JobAndBillButtonsStayOffWithoutTheirPlugIns()
        {
            using (var s = new OfferScreens())
            {
                frmOfferDetails details = OfferScreens.NewStandardOffer();

                Assert.False(JobScreens.Control<Button>(details, "cmdCreateJob").Enabled);
                Assert.False(JobScreens.Control<Button>(details, "cmdCreateBill").Enabled);
                Assert.False(JobScreens.Control<Button>(details, "cmdCreateDeliveryNote").Enabled);
            }
        }
    }
}

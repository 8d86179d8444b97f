using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Calmeto.Tests.Part_022
{
    /// <summary>
    /// Issue 23, part 022: a bill (bill plug-in) and a delivery note (delivery-note module) made
    /// from a job, and the employee activity times on a job.
    /// </summary>
    public class JobDocumentsTests
    {
        public JobDocumentsTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        /// <summary>
        /// Test double of the bill plug-in (part 019, "bill"): keeps the bill the job hands it and,
        /// as the bill plug-in does once the bill is saved, reports back through DLLEvent.
        /// </summary>
        sealed class BillPlugIn : VerlogDLL
        {
            public DocumentBill Bill;
            public bool Existing;
            public BillPlugIn() { NameVerlogDLL = ClsGlobal.cConfig.DllNameBill; }
            public override void ShowAlternate(object obj, bool existingObject) { Bill = (DocumentBill)obj; Existing = existingObject; }
            public void ReportSaved() { OnDllEvent(new ClsDllEventArgs(ClsDllEventArgs.DllEventState.DataChanged, "Bill saved")); }
        }

        /// <summary>Test double of the delivery-note module (part 015): keeps the note the job hands it.</summary>
        sealed class DeliveryNoteModule : VerlogModule
        {
            public DocumentDeliveryNote Note;
            public override void ShowAlternate(object obj, bool existingObject) { Note = (DocumentDeliveryNote)obj; }
        }

        static BillPlugIn LoadBillPlugIn()
        {
            var plugIn = new BillPlugIn();
            ClsGlobal.LoadedVerlogDLLs.Add(plugIn);
            return plugIn;
        }

        /// <summary>Chooses the bill type in the bill-type dialog (radio button name) and confirms it.</summary>
        static Action<Form> ChooseBillType(string option) => form =>
        {
            JobScreens.Control<RadioButton>(form, option).Checked = true;
            JobScreens.Control<Button>(form, "cmdOk").PerformClick();
        };

        static void CreateBill(JobScreens s, frmJobDetails details, string option)
        {
            s.OnDialog = ChooseBillType(option);
            JobScreens.Call(details, "cmdCreateBill_Click", null, EventArgs.Empty);
            JobScreens.Pump(500);
        }

        [Fact]
        public void BillIsPreparedFromTheSavedJobAndTheJobMarkedBilledWhenItIsSaved()
        {
            using (var s = new JobScreens())
            {
                BillPlugIn plugIn = LoadBillPlugIn();
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmJobDetails details = JobScreens.SavedNewJob(customer);
                string jobNr = JobScreens.Control<TextBox>(details, "txtJobNr").Text;

                CreateBill(s, details, "rdoBruttoBill");
                JobScreens.Until(() => plugIn.Bill != null, 3000);

                Assert.NotNull(plugIn.Bill);
                Assert.True(plugIn.Existing);
                Assert.Equal(customer.CustomerNr, ((ClsCustomer)plugIn.Bill.Receiver).CustomerNr);
                Assert.Equal(jobNr, plugIn.Bill.ExternalOrderNumber);
                Assert.Equal("Ölwechsel", plugIn.Bill.ShortDescription);
                Assert.True(plugIn.Bill.CalculateTaxActiv);
                Assert.Equal(ClsGlobal.KindOfBill.BruttoBill, plugIn.Bill.KindOfBill);
                DocumentTableRow row = Assert.Single(plugIn.Bill.DocumentPositions);
                Assert.Equal(20.0, row.PositionTaxPercent);
                Assert.Equal(100m, plugIn.Bill.TotalNettoAmount);
                Assert.False(Convert.ToBoolean(s.Env.Scalar("SELECT verrechnet FROM T_Auftrag")));

                plugIn.ReportSaved();
                JobScreens.Pump();

                Assert.True(Convert.ToBoolean(s.Env.Scalar("SELECT verrechnet FROM T_Auftrag")));
                Assert.Equal((int)StateTypes.Finished, Convert.ToInt32(s.Env.Scalar("SELECT status FROM T_Auftrag")));
            }
        }

        [Fact]
        public void NetBillCarriesNoTaxAndATaxFreeEuBillNeedsTheCustomersVatNumber()
        {
            using (var s = new JobScreens())
            {
                BillPlugIn plugIn = LoadBillPlugIn();
                frmJobDetails details = JobScreens.SavedNewJob(s.SaveCustomer("Huber GmbH"));

                CreateBill(s, details, "rdoLow19Bill");
                Assert.Null(plugIn.Bill);
                Assert.Contains(ClsGlobal.cLanguage.Read("frmJobDetails_msgUIDNumberNotDefined"), s.Messages);

                CreateBill(s, details, "rdoNettoBill");
                JobScreens.Until(() => plugIn.Bill != null, 3000);
                Assert.False(plugIn.Bill.CalculateTaxActiv);
                Assert.Equal(ClsGlobal.KindOfBill.NettoBill, plugIn.Bill.KindOfBill);
                Assert.Equal(0.0, Assert.Single(plugIn.Bill.DocumentPositions).PositionTaxPercent);
            }
        }

        [Fact]
        public void BillOfAnUnsavedJobIsRefused()
        {
            using (var s = new JobScreens())
            {
                BillPlugIn plugIn = LoadBillPlugIn();
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmJobDetails details = JobScreens.NewJobFromList();
                JobScreens.ChooseCustomer(details, customer);
                JobScreens.AddPosition(details, "Service", "1", "80,00");

                CreateBill(s, details, "rdoBruttoBill");

                Assert.Null(plugIn.Bill);
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmJobDetails_msgJobIsNotSaved") }, s.Messages);
            }
        }

        [Fact]
        public void ActivityTimesOfTheJobAreShownAndAnOpenOneStopsTheBill()
        {
            using (var s = new JobScreens())
            {
                BillPlugIn plugIn = LoadBillPlugIn();
                frmJobDetails details = JobScreens.SavedNewJob(s.SaveCustomer("Huber GmbH"));
                var job = (DocumentJob)JobScreens.Field(details, "currentJobObject");
                // An employee starts work on the job, as the time recording books it.
                DateTime start = DateTime.Now.AddHours(-2);
                Assert.True(job.SaveJobStartActivityTime(job.NumberCycle.StartNr, "Huber GmbH", 7, start, "AF", false, s.ConnectionString));

                // The activities button (shown with the employees module) lists the job's times.
                JobScreens.Call(details, "cmdEmployeeActivities_Click", null, EventArgs.Empty);
                JobScreens.Pump();
                frmJobActivityTimes times = JobScreens.Open<frmJobActivityTimes>();
                Assert.NotNull(times);
                Assert.Single(JobScreens.Control<BrightIdeasSoftware.FastObjectListView>(times, "lvActivities").FilteredObjects.Cast<object>());

                CreateBill(s, details, "rdoBruttoBill");
                Assert.Null(plugIn.Bill);
                Assert.Contains(ClsGlobal.cLanguage.Read("frmJobDetails_msgBillCanNotBeCreatedOpenActivitiesAvailable"), s.Messages);

                Assert.True(job.SaveJobEndActivityTime(job.NumberCycle.StartNr, 7, DateTime.Now, s.ConnectionString));
                CreateBill(s, details, "rdoBruttoBill");
                JobScreens.Until(() => plugIn.Bill != null, 3000);
                Assert.NotNull(plugIn.Bill);
            }
        }

        [Fact]
        public void DeliveryNoteIsHandedToTheActiveDeliveryNoteModule()
        {
            using (var s = new JobScreens())
            {
                // The module as the main window keeps it once its licence check passed.
                var module = new DeliveryNoteModule();
                ClsGlobal.LoadedVerlogModules.Add(new ClsModule(module, ClsGlobal.cConfig.ModuleNameDeliveryNote, true, true));
                frmJobDetails details = JobScreens.SavedNewJob(s.SaveCustomer("Huber GmbH"));
                string jobNr = JobScreens.Control<TextBox>(details, "txtJobNr").Text;

                JobScreens.Click(details, "cmdCreateDeliveryNote");

                Assert.NotNull(module.Note);
                Assert.False(module.Note.ExistingDocument);
                Assert.Equal(jobNr, module.Note.ReferenceDocument);
                Assert.Equal("Huber GmbH", ((ClsCustomer)module.Note.Receiver).CustomerName);
                Assert.Equal("Service", Assert.Single(module.Note.DocumentPositions).Name);
            }
        }

        [Fact]
        public void DeliveryNoteButtonStaysOffWithoutAnActiveModule()
        {
            using (var s = new JobScreens())
            {
                // Loaded, but its licence check refused it.
                ClsGlobal.LoadedVerlogModules.Add(new ClsModule(new DeliveryNoteModule(), ClsGlobal.cConfig.ModuleNameDeliveryNote, false, false));
                frmJobDetails details = JobScreens.NewJobFromList();

                Assert.False(JobScreens.Control<Button>(details, "cmdCreateDeliveryNote").Enabled);
            }
        }
    }
}

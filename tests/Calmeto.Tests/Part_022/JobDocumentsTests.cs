using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Calmeto.Tests.Part_022
{
    /// <summary>
    /// Issue 23, part 022: a bill made from a job in the bill plug-in (part 019), a delivery note
    /// made from a job in the delivery-note module (part 015), and the employee activity times of
    /// a job.
    /// </summary>
    public class JobDocumentsTests
    {
        public JobDocumentsTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        /// <summary>The bill plug-in as the main window loads it (DLL\verlogDLL_bill.dll).</summary>
        static void LoadBillPlugIn() => ClsGlobal.LoadedVerlogDLLs.Add(new verlogDLL_bill());

        /// <summary>Chooses the bill type in the bill-type dialog (radio button name) and confirms it.</summary>
        static void CreateBill(JobScreens s, frmJobDetails details, string option)
        {
            s.OnDialog = form =>
            {
                JobScreens.Control<RadioButton>(form, option).Checked = true;
                JobScreens.Control<Button>(form, "cmdOk").PerformClick();
            };
            JobScreens.Call(details, "cmdCreateBill_Click", null, EventArgs.Empty);
            JobScreens.Until(() => JobScreens.Open<frmBillDetails>() != null, 1500);
        }

        static DocumentBill PreparedBill() => (DocumentBill)JobScreens.Field(JobScreens.Open<frmBillDetails>(), "currentBillObject");

        [Fact]
        public void BillIsPreparedFromTheSavedJobAndTheJobMarkedBilledWhenItIsSaved()
        {
            using (var s = new JobScreens())
            {
                LoadBillPlugIn();
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmJobDetails details = JobScreens.SavedNewJob(customer);
                string jobNr = JobScreens.Control<TextBox>(details, "txtJobNr").Text;

                CreateBill(s, details, "rdoBruttoBill");

                DocumentBill bill = PreparedBill();
                Assert.Equal(customer.CustomerNr, ((ClsCustomer)bill.Receiver).CustomerNr);
                Assert.Equal(jobNr, bill.ExternalOrderNumber);
                Assert.Equal("Ölwechsel", bill.ShortDescription);
                Assert.Equal(ClsGlobal.KindOfBill.BruttoBill, bill.KindOfBill);
                Assert.Equal(20.0, Assert.Single(bill.DocumentPositions).PositionTaxPercent);
                Assert.Equal(100m, bill.TotalNettoAmount);
                Assert.False(Convert.ToBoolean(s.Env.Scalar("SELECT verrechnet FROM T_Auftrag")));

                JobScreens.Click(JobScreens.Open<frmBillDetails>(), "cmdSave");

                Assert.Equal(1, Convert.ToInt32(s.Env.Scalar("SELECT COUNT(*) FROM T_Rechnung")));
                Assert.True(Convert.ToBoolean(s.Env.Scalar("SELECT verrechnet FROM T_Auftrag")));
                Assert.Equal((int)StateTypes.Finished, Convert.ToInt32(s.Env.Scalar("SELECT status FROM T_Auftrag")));
            }
        }

        [Fact]
        public void NetBillCarriesNoTaxAndATaxFreeEuBillNeedsTheCustomersVatNumber()
        {
            using (var s = new JobScreens())
            {
                LoadBillPlugIn();
                frmJobDetails details = JobScreens.SavedNewJob(s.SaveCustomer("Huber GmbH"));

                CreateBill(s, details, "rdoLow19Bill");
                Assert.Null(JobScreens.Open<frmBillDetails>());
                Assert.Contains(ClsGlobal.cLanguage.Read("frmJobDetails_msgUIDNumberNotDefined"), s.Messages);

                CreateBill(s, details, "rdoNettoBill");
                DocumentBill bill = PreparedBill();
                Assert.False(bill.CalculateTaxActiv);
                Assert.Equal(ClsGlobal.KindOfBill.NettoBill, bill.KindOfBill);
                Assert.Equal(0.0, Assert.Single(bill.DocumentPositions).PositionTaxPercent);
            }
        }

        [Fact]
        public void BillOfAnUnsavedJobIsRefused()
        {
            using (var s = new JobScreens())
            {
                LoadBillPlugIn();
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmJobDetails details = JobScreens.NewJobFromList();
                JobScreens.ChooseCustomer(details, customer);
                JobScreens.AddPosition(details, "Service", "1", "80,00");

                CreateBill(s, details, "rdoBruttoBill");

                Assert.Null(JobScreens.Open<frmBillDetails>());
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmJobDetails_msgJobIsNotSaved") }, s.Messages);
            }
        }

        [Fact]
        public void ActivityTimesOfTheJobAreShownAndAnOpenOneStopsTheBill()
        {
            using (var s = new JobScreens())
            {
                LoadBillPlugIn();
                frmJobDetails details = JobScreens.SavedNewJob(s.SaveCustomer("Huber GmbH"));
                var job = (DocumentJob)JobScreens.Field(details, "currentJobObject");
                // An employee starts work on the job, as the time recording books it.
                Assert.True(job.SaveJobStartActivityTime(job.NumberCycle.StartNr, "Huber GmbH", 7, DateTime.Now.AddHours(-2), "AF", false, s.ConnectionString));

                // The activities button (shown with the employees module) lists the job's times.
                JobScreens.Call(details, "cmdEmployeeActivities_Click", null, EventArgs.Empty);
                JobScreens.Pump();
                frmJobActivityTimes times = JobScreens.Open<frmJobActivityTimes>();
                Assert.NotNull(times);
                Assert.Single(JobScreens.Control<BrightIdeasSoftware.FastObjectListView>(times, "lvActivities").FilteredObjects.Cast<object>());

                CreateBill(s, details, "rdoBruttoBill");
                Assert.Null(JobScreens.Open<frmBillDetails>());
                Assert.Contains(ClsGlobal.cLanguage.Read("frmJobDetails_msgBillCanNotBeCreatedOpenActivitiesAvailable"), s.Messages);

                Assert.True(job.SaveJobEndActivityTime(job.NumberCycle.StartNr, 7, DateTime.Now, s.ConnectionString));
                CreateBill(s, details, "rdoBruttoBill");
                Assert.NotNull(JobScreens.Open<frmBillDetails>());
            }
        }

        [Fact]
        public void DeliveryNoteIsMadeInTheActiveDeliveryNoteModule()
        {
            using (var s = new JobScreens())
            {
                // The module as the main window keeps it once its licence check passed.
                ClsGlobal.LoadedVerlogModules.Add(new ClsModule(new Verlog_m_DeliveryNote(), ClsGlobal.cConfig.ModuleNameDeliveryNote, true, true));
                frmJobDetails details = JobScreens.SavedNewJob(s.SaveCustomer("Huber GmbH"));
                string jobNr = JobScreens.Control<TextBox>(details, "txtJobNr").Text;

                JobScreens.Click(details, "cmdCreateDeliveryNote");
                frmDeliveryNoteDetails noteScreen = JobScreens.Open<frmDeliveryNoteDetails>();
                var note = (DocumentDeliveryNote)JobScreens.Field(noteScreen, "currentDeliveryNoteObject");
                Assert.False(note.ExistingDocument);
                Assert.Equal(jobNr, note.ReferenceDocument);
                Assert.Equal("Huber GmbH", ((ClsCustomer)note.Receiver).CustomerName);
                Assert.Equal("Service", Assert.Single(note.DocumentPositions).Name);

                JobScreens.Click(noteScreen, "cmdSave");

                Assert.Equal(1, Convert.ToInt32(s.Env.Scalar("SELECT COUNT(*) FROM T_DeliveryNote")));
                Assert.Equal(1, Convert.ToInt32(s.Env.Scalar("SELECT COUNT(*) FROM T_DeliveryNoteRows")));
            }
        }

        [Fact]
        public void DeliveryNoteButtonStaysOffWithoutAnActiveModule()
        {
            using (var s = new JobScreens())
            {
                // Loaded, but its licence check refused it.
                ClsGlobal.LoadedVerlogModules.Add(new ClsModule(new Verlog_m_DeliveryNote(), ClsGlobal.cConfig.ModuleNameDeliveryNote, false, false));
                frmJobDetails details = JobScreens.NewJobFromList();

                Assert.False(JobScreens.Control<Button>(details, "cmdCreateDeliveryNote").Enabled);
            }
        }
    }
}

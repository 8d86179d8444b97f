using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

namespace Calmeto.Tests.Part_022
{
    /// <summary>Issue 23, part 022: the job list (frmShowAllJobs) as the plug-in's Show() opens it.</summary>
    public class JobListTests
    {
        public JobListTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        static frmShowAllJobs OpenList()
        {
            new verlogDLL_job().Show();
            frmShowAllJobs list = JobScreens.Open<frmShowAllJobs>();
            JobScreens.Until(() => Rows(list).Length > 0, 3000);
            return list;
        }

        static FastObjectListView ListView(frmShowAllJobs list) => JobScreens.Control<FastObjectListView>(list, "lvAllJobs");

        static DocumentJob[] Rows(frmShowAllJobs list) => ListView(list).FilteredObjects.Cast<DocumentJob>().ToArray();

        static void Select(frmShowAllJobs list, string jobName)
        {
            FastObjectListView lv = ListView(list);
            lv.SelectedObject = Rows(list).First(j => j.JobName == jobName);
            JobScreens.Pump();
        }

        static void Search(frmShowAllJobs list, string option)
        {
            JobScreens.Control<RadioButton>(list, option).Checked = true;
            JobScreens.Click(list, "cmdSearch");
        }

        [Fact]
        public void ListShowsTheJobsAndFiltersByBillingStatusAndSearchText()
        {
            using (var s = new JobScreens())
            {
                ClsCustomer huber = s.SaveCustomer("Huber GmbH");
                ClsCustomer maier = s.SaveCustomer("Maier KG");
                s.SaveJob(huber, "Ölwechsel", 100m);
                s.SaveJob(maier, "Reifenwechsel", 60m, billed: true, status: StateTypes.Finished);
                s.SaveJob(maier, "Bremsen", 250m, status: StateTypes.InWork);

                frmShowAllJobs list = OpenList();
                Assert.Equal(3, Rows(list).Length);

                Search(list, "optShowPaid");
                Assert.Equal(new[] { "Reifenwechsel" }, Rows(list).Select(j => j.JobName));

                Search(list, "optShowNotPaid");
                Assert.Equal(new[] { "Bremsen", "Ölwechsel" }, Rows(list).Select(j => j.JobName).OrderBy(n => n));

                Search(list, "optShowStatusInWork");
                Assert.Equal(new[] { "Bremsen" }, Rows(list).Select(j => j.JobName));

                Search(list, "optShowAll");
                Search(list, "optShowAllStatus");
                JobScreens.Control<TextBox>(list, "txtSearchItem").Text = "Maier";
                JobScreens.Until(() => Rows(list).Length == 2);
                Assert.Equal(new[] { "Bremsen", "Reifenwechsel" }, Rows(list).Select(j => j.JobName).OrderBy(n => n));
            }
        }

        [Fact]
        public void ContextMenuMarksAJobBilledNotBilledAndOpen()
        {
            using (var s = new JobScreens())
            {
                DocumentJob job = s.SaveJob(s.SaveCustomer("Huber GmbH"), "Ölwechsel", 100m, status: StateTypes.InWork);
                frmShowAllJobs list = OpenList();
                Func<bool> billed = () => Convert.ToBoolean(s.Env.Scalar("SELECT verrechnet FROM T_Auftrag"));
                Func<int> status = () => Convert.ToInt32(s.Env.Scalar("SELECT status FROM T_Auftrag"));

                Select(list, "Ölwechsel");
                JobScreens.Control<ToolStripMenuItem>(list, "menuItemAuftragAlsVerrechnetSetzen").PerformClick();
                JobScreens.Pump();
                Assert.True(billed());
                Assert.Equal((int)StateTypes.Finished, status());
                Assert.True(Rows(list).Single().IsBillCreated);

                Select(list, "Ölwechsel");
                JobScreens.Control<ToolStripMenuItem>(list, "menuItemAuftragAlsNichtVerrechnetSetzen").PerformClick();
                JobScreens.Pump();
                Assert.False(billed());
                Assert.Equal((int)StateTypes.InWork, status());

                Select(list, "Ölwechsel");
                JobScreens.Control<ToolStripMenuItem>(list, "menuItemAuftragStatusAlsOffenSetzen").PerformClick();
                JobScreens.Pump();
                Assert.Equal((int)StateTypes.Open, status());
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void BilledJobIsNotMarkedBilledTwiceNorDeleted()
        {
            using (var s = new JobScreens())
            {
                s.SaveJob(s.SaveCustomer("Huber GmbH"), "Ölwechsel", 100m, billed: true, status: StateTypes.Finished);
                frmShowAllJobs list = OpenList();

                Select(list, "Ölwechsel");
                JobScreens.Control<ToolStripMenuItem>(list, "menuItemAuftragAlsVerrechnetSetzen").PerformClick();
                JobScreens.Pump();
                Select(list, "Ölwechsel");
                JobScreens.Click(list, "cmdDelete");

                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmShowAllJobs_msgJobIsAlreadyCharged"), ClsGlobal.cLanguage.Read("frmShowAllJobs_msgBillIsCreatedDeleteJobFailed") }, s.Messages);
                Assert.Equal(1, Convert.ToInt32(s.Env.Scalar("SELECT COUNT(*) FROM T_Auftrag")));
            }
        }

        [Fact]
        public void DeleteRemovesTheJobAfterTheQuestion()
        {
            using (var s = new JobScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                s.SaveJob(customer, "Ölwechsel", 100m);
                s.SaveJob(customer, "Bremsen", 250m);
                frmShowAllJobs list = OpenList();

                s.Answer = text => DialogResult.No;
                Select(list, "Bremsen");
                JobScreens.Click(list, "cmdDelete");
                Assert.Equal(2, Rows(list).Length);

                s.Answer = text => DialogResult.Yes;
                Select(list, "Bremsen");
                JobScreens.Click(list, "cmdDelete");

                Assert.Equal(new[] { "Ölwechsel" }, Rows(list).Select(j => j.JobName));
                Assert.Equal("Ölwechsel", s.Env.Scalar("SELECT bezeichnung FROM T_Auftrag"));
            }
        }

        [Fact]
        public void ActionWithoutSelectedJobAsksForOne()
        {
            using (var s = new JobScreens())
            {
                s.SaveJob(s.SaveCustomer("Huber GmbH"), "Ölwechsel", 100m);
                frmShowAllJobs list = OpenList();

                JobScreens.Click(list, "cmdEdit");
                JobScreens.Click(list, "cmdCopyJob");

                string ask = ClsGlobal.cLanguage.Read("frmShowAllJobs_msgNoSelectedRowAvailable");
                Assert.Equal(new[] { ask, ask }, s.Messages);
                Assert.Null(JobScreens.Open<frmJobDetails>());
            }
        }

        [Fact]
        public void EditedJobIsSavedAndTheListShowsIt()
        {
            using (var s = new JobScreens())
            {
                s.SaveJob(s.SaveCustomer("Huber GmbH"), "Ölwechsel", 100m);
                frmShowAllJobs list = OpenList();
                Select(list, "Ölwechsel");

                JobScreens.Click(list, "cmdEdit");
                frmJobDetails details = JobScreens.Open<frmJobDetails>();
                TextBox name = JobScreens.Control<TextBox>(details, "txtJobName");
                Assert.Equal("Ölwechsel", name.Text);
                name.Text = "Ölwechsel und Filter";
                JobScreens.AddPosition(details, "Filter", "1", "20,00");
                JobScreens.Click(details, "cmdSave");

                Assert.Contains(ClsGlobal.cLanguage.Read("frmJobDetails_msgJobSuccessfullyChanged"), s.Messages);
                Assert.Equal(1, Convert.ToInt32(s.Env.Scalar("SELECT COUNT(*) FROM T_Auftrag")));
                var saved = new DocumentJob(Convert.ToInt64(s.Env.Scalar("SELECT lfdNr FROM T_Auftrag")), false);
                Assert.Equal("Ölwechsel und Filter", saved.JobName);
                Assert.Equal(2, saved.DocumentPositions.Count);
                JobScreens.Until(() => Rows(list).Any(j => j.JobName == "Ölwechsel und Filter"), 3000);
                Assert.Equal(120m, Rows(list).Single().TotalNettoAmount);
            }
        }

        [Fact]
        public void CopiedJobIsSavedAsANewOpenJobWithItsOwnNumber()
        {
            using (var s = new JobScreens())
            {
                DocumentJob original = s.SaveJob(s.SaveCustomer("Huber GmbH"), "Ölwechsel", 100m, status: StateTypes.InWork);
                frmShowAllJobs list = OpenList();
                Select(list, "Ölwechsel");

                JobScreens.Click(list, "cmdCopyJob");
                frmJobDetails details = JobScreens.Open<frmJobDetails>();
                // The copy keeps customer and positions; name and status start anew.
                Assert.Equal("", JobScreens.Control<TextBox>(details, "txtJobName").Text);
                Assert.Single(JobScreens.Control<FastObjectListView>(details, "lvJobRows").FilteredObjects.Cast<object>());
                JobScreens.Control<TextBox>(details, "txtJobName").Text = "Ölwechsel 2";
                JobScreens.Click(details, "cmdSave");

                Assert.Equal(2, Convert.ToInt32(s.Env.Scalar("SELECT COUNT(*) FROM T_Auftrag")));
                var copy = new DocumentJob(Convert.ToInt64(s.Env.Scalar("SELECT lfdNr FROM T_Auftrag WHERE bezeichnung = 'Ölwechsel 2'")), false);
                Assert.NotEqual(original.NumberCycle.StartNr, copy.NumberCycle.StartNr);
                Assert.Equal(StateTypes.Open, copy.JobStatus);
                Assert.Equal("Huber GmbH", ((ClsCustomer)copy.Receiver).CustomerName);
                Assert.Equal(100m, copy.TotalNettoAmount);
            }
        }

        [Fact]
        public void ListIsPreviewedAndPrintedWithTheShownJobs()
        {
            using (var s = new JobScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                s.SaveJob(customer, "Ölwechsel", 100m);
                s.SaveJob(customer, "Bremsen", 250m, billed: true, status: StateTypes.Finished);
                frmShowAllJobs list = OpenList();
                Search(list, "optShowNotPaid");

                JobScreens.Click(list, "cmdPreview");
                string report = System.IO.File.ReadAllText(combit.ListLabel23.ListLabel.LastOutputFile);
                Assert.Contains("Project: " + System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_JOBS_LIST), report);
                Assert.Contains("Destination: Preview", report);
                Assert.Contains(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgShowNotPaidJobs"), report);
                Assert.Contains("JobName = Ölwechsel", report);
                Assert.DoesNotContain("JobName = Bremsen", report);

                JobScreens.Click(list, "cmdPrint");
                Assert.Contains("Destination: Normal", System.IO.File.ReadAllText(combit.ListLabel23.ListLabel.LastOutputFile));
                Assert.Empty(s.Messages);
            }
        }
    }
}

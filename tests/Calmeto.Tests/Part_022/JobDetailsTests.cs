using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using JetOleDb;
using Xunit;

namespace Calmeto.Tests.Part_022
{
    /// <summary>Issue 23, part 022: the job screen (frmJobDetails) as the job list and the main window open it.</summary>
    public class JobDetailsTests
    {
        public JobDetailsTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        static frmJobDetails NewJobFromList()
        {
            new verlogDLL_job().Show();
            JobScreens.Click(JobScreens.Open<frmShowAllJobs>(), "cmdNew");
            return JobScreens.Open<frmJobDetails>();
        }

        static void ChooseCustomer(frmJobDetails details, ClsCustomer customer)
        {
            var cmb = JobScreens.Control<ComboBox>(details, "cmbCustomer");
            cmb.SelectedIndex = Enumerable.Range(0, cmb.Items.Count).First(i => ((ClsCustomer)((ClsComboBoxItem)cmb.Items[i]).Tag).CustomerNr == customer.CustomerNr);
            JobScreens.Pump();
        }

        static void AddPosition(frmJobDetails details, string name, string quantity, string price, string tax = "20")
        {
            JobScreens.Control<ComboBox>(details, "cmbProduct").Text = name;
            JobScreens.Control<ComboBox>(details, "cmbUnits").Text = "Std";
            JobScreens.Control<TextBox>(details, "txtQuantity").Text = quantity;
            JobScreens.Control<TextBox>(details, "txtPrice").Text = price;
            JobScreens.Control<TextBox>(details, "txtTaxPercent").Text = tax;
            JobScreens.Click(details, "cmdNewPosition");
        }

        static int CountJobs(JobScreens s) => Convert.ToInt32(s.Env.Scalar("SELECT COUNT(*) FROM T_Auftrag"));

        [Fact]
        public void NewJobIsSavedWithItsNumberCustomerAndPositions()
        {
            using (var s = new JobScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmJobDetails details = NewJobFromList();
                ChooseCustomer(details, customer);
                AddPosition(details, "Service", "2", "50,00");
                JobScreens.Control<TextBox>(details, "txtJobName").Text = "Ölwechsel";

                JobScreens.Click(details, "cmdSave");

                Assert.Equal(1, CountJobs(s));
                long uniqueNr = Convert.ToInt64(s.Env.Scalar("SELECT lfdNr FROM T_Auftrag"));
                var saved = new DocumentJob(uniqueNr, false);
                Assert.Equal("Ölwechsel", saved.JobName);
                Assert.Equal(customer.CustomerNr, ((ClsCustomer)saved.Receiver).CustomerNr);
                Assert.Equal(JobScreens.Control<TextBox>(details, "txtJobNr").Text, saved.NumberCycle.ToString());
                DocumentTableRow row = Assert.Single(saved.DocumentPositions);
                Assert.Equal("Service", row.Name);
                Assert.Equal(100m, saved.TotalNettoAmount);
                Assert.Equal(120m, saved.TotalBruttoAmount);
            }
        }

        [Fact]
        public void JobWithoutCustomerIsRefused()
        {
            using (var s = new JobScreens())
            {
                frmJobDetails details = NewJobFromList();
                AddPosition(details, "Service", "1", "80,00");

                JobScreens.Click(details, "cmdSave");

                Assert.Equal(0, CountJobs(s));
                Assert.Contains(ClsGlobal.cLanguage.Read("frmJobDetails_msgCustomerDataNotAvailable"), s.Messages);
            }
        }
    }
}

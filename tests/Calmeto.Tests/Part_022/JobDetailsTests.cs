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

        static int CountJobs(JobScreens s) => Convert.ToInt32(s.Env.Scalar("SELECT COUNT(*) FROM T_Auftrag"));

        [Fact]
        public void NewJobIsSavedWithItsNumberCustomerAndPositions()
        {
            using (var s = new JobScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmJobDetails details = JobScreens.NewJobFromList();
                JobScreens.ChooseCustomer(details, customer);
                JobScreens.AddPosition(details, "Service", "2", "50,00");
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
                frmJobDetails details = JobScreens.NewJobFromList();
                JobScreens.AddPosition(details, "Service", "1", "80,00");

                JobScreens.Click(details, "cmdSave");

                Assert.Equal(0, CountJobs(s));
                Assert.Contains(ClsGlobal.cLanguage.Read("frmJobDetails_msgCustomerDataNotAvailable"), s.Messages);
            }
        }

        [Fact]
        public void NewJobFromTheMainWindowKeepsItsPreparedNumberAndTellsTheHost()
        {
            using (var s = new JobScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                // As the main window's new-order button prepares the job (010 frmMain.cmdNewOrder_Click).
                var job = new DocumentJob();
                job.NumberCycle = new ClsNumberCycles(Documents.Auftrag);
                job.NumberCycle.StartNr = 40;
                job.TextBlock = new ClsTextBlocks(Documents.Auftrag);
                var plugIn = new verlogDLL_job();
                int hostEvents = 0;
                plugIn.DLLEvent += (sender, e) => { if (e.StateInfo == ClsDllEventArgs.DllEventState.DataChanged) hostEvents++; };

                plugIn.ShowAlternate(job, false);
                frmJobDetails details = JobScreens.Open<frmJobDetails>();
                Assert.Equal(job.NumberCycle.ToString(), JobScreens.Control<TextBox>(details, "txtJobNr").Text);
                JobScreens.ChooseCustomer(details, customer);
                JobScreens.AddPosition(details, "Service", "1", "80,00");
                JobScreens.Click(details, "cmdSave");

                Assert.Equal(40L, Convert.ToInt64(s.Env.Scalar("SELECT auftragNr FROM T_Auftrag")));
                Assert.Equal(1, hostEvents);
                Assert.Contains(ClsGlobal.cLanguage.Read("frmJobDetails_msgSaveQuestion"), s.Messages);
            }
        }

        [Fact]
        public void JobWithoutPositionsIsRefused()
        {
            using (var s = new JobScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmJobDetails details = JobScreens.NewJobFromList();
                JobScreens.ChooseCustomer(details, customer);

                JobScreens.Click(details, "cmdSave");

                Assert.Equal(0, CountJobs(s));
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmJobDetails_msgPositionsNotAvailable") }, s.Messages);
            }
        }

        [Fact]
        public void NoToTheSaveQuestionSavesNothing()
        {
            using (var s = new JobScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmJobDetails details = JobScreens.NewJobFromList();
                JobScreens.ChooseCustomer(details, customer);
                JobScreens.AddPosition(details, "Service", "1", "80,00");
                s.Answer = text => DialogResult.No;

                JobScreens.Click(details, "cmdSave");

                Assert.Equal(0, CountJobs(s));
            }
        }

        [Fact]
        public void PositionsAreChangedAndDeletedAndTheTotalsFollow()
        {
            using (var s = new JobScreens())
            {
                frmJobDetails details = JobScreens.NewJobFromList();
                // The entry fields show the amounts of the position being typed.
                JobScreens.Control<TextBox>(details, "txtQuantity").Text = "3";
                JobScreens.Control<TextBox>(details, "txtPrice").Text = "10,00";
                JobScreens.Control<TextBox>(details, "txtTaxPercent").Text = "20";
                Assert.Equal("36,00", JobScreens.Control<TextBox>(details, "txtPositionBruttoPrice").Text);

                JobScreens.AddPosition(details, "Arbeit", "1", "100,00");
                JobScreens.AddPosition(details, "Material", "2", "50,00");
                TextBox netto = JobScreens.Control<TextBox>(details, "txtEndNettoPrice"), brutto = JobScreens.Control<TextBox>(details, "txtEndBruttoPrice");
                Assert.Equal("200,00", netto.Text);
                Assert.Equal("240,00", brutto.Text);

                var rows = JobScreens.Control<BrightIdeasSoftware.FastObjectListView>(details, "lvJobRows");
                rows.SelectedObject = rows.FilteredObjects.Cast<DocumentTableRow>().First(r => r.Name == "Arbeit");
                JobScreens.Pump();
                JobScreens.Control<TextBox>(details, "txtPrice").Text = "150,00";
                JobScreens.Click(details, "cmdChangePosition");
                Assert.Equal("250,00", netto.Text);

                rows.SelectedObject = rows.FilteredObjects.Cast<DocumentTableRow>().First(r => r.Name == "Material");
                JobScreens.Pump();
                JobScreens.Click(details, "cmdDeletePosition");

                DocumentTableRow left = Assert.Single(rows.FilteredObjects.Cast<DocumentTableRow>());
                Assert.Equal("Arbeit", left.Name);
                Assert.Equal(1, left.Pos);
                Assert.Equal("150,00", netto.Text);
                Assert.Equal("180,00", brutto.Text);
            }
        }

        [Fact]
        public void PositionWithoutUnitIsRefused()
        {
            using (var s = new JobScreens())
            {
                frmJobDetails details = JobScreens.NewJobFromList();
                JobScreens.Control<ComboBox>(details, "cmbProduct").Text = "Service";
                JobScreens.Control<TextBox>(details, "txtQuantity").Text = "1";
                JobScreens.Control<TextBox>(details, "txtPrice").Text = "10,00";

                JobScreens.Click(details, "cmdNewPosition");

                Assert.Empty(JobScreens.Control<BrightIdeasSoftware.FastObjectListView>(details, "lvJobRows").FilteredObjects.Cast<object>());
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmJobDetails_msgProductUnitNotEntered") }, s.Messages);
            }
        }

        [Fact]
        public void JobNumberIsChangedAndANumberInUseRefused()
        {
            using (var s = new JobScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                DocumentJob other = s.SaveJob(customer, "Bremsen", 100m);
                frmJobDetails details = JobScreens.NewJobFromList();
                TextBox jobNr = JobScreens.Control<TextBox>(details, "txtJobNr");
                string shown = jobNr.Text;
                string wanted = other.NumberCycle.StartNr.ToString();
                s.OnDialog = form =>
                {
                    JobScreens.Control<TextBox>(form, "txtNumberCycleStartNr").Text = wanted;
                    JobScreens.Control<Button>(form, "cmdNumberCycleOk").PerformClick();
                };

                JobScreens.Click(details, "cmdChangeJobNr");
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmJobDetails_msgChangedJobStartNrExistAlready") }, s.Messages);
                Assert.Equal(shown, jobNr.Text);

                wanted = "500";
                JobScreens.Click(details, "cmdChangeJobNr");
                Assert.NotEqual(shown, jobNr.Text);
                JobScreens.ChooseCustomer(details, customer);
                JobScreens.AddPosition(details, "Service", "1", "80,00");
                JobScreens.Click(details, "cmdSave");

                Assert.Equal(1, Convert.ToInt32(s.Env.Scalar("SELECT COUNT(*) FROM T_Auftrag WHERE auftragNr = 500")));
            }
        }

        [Fact]
        public void StatusChosenInTheScreenIsSaved()
        {
            using (var s = new JobScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmJobDetails details = JobScreens.NewJobFromList();
                JobScreens.ChooseCustomer(details, customer);
                JobScreens.AddPosition(details, "Service", "1", "80,00");
                var status = JobScreens.Control<ComboBox>(details, "cmbJobStatus");
                status.SelectedIndex = Enumerable.Range(0, status.Items.Count).First(i => (StateTypes)((ClsComboBoxItem)status.Items[i]).Tag == StateTypes.InWork);

                JobScreens.Click(details, "cmdSave");

                Assert.Equal((int)StateTypes.InWork, Convert.ToInt32(s.Env.Scalar("SELECT status FROM T_Auftrag")));
            }
        }

        static ClsCustomer CustomerWithDeliveryAddress(JobScreens s)
        {
            ClsCustomer customer = s.SaveCustomer("Huber GmbH");
            var address = new CustomerDeliveryAddress { CustomerNr = customer.CustomerNr, CompanyName = "Huber Lager", Address = "Lagerstraße 5", Zip = "2000", Place = "Stockerau", Country = "Österreich" };
            OleDbConnection conn = ClsSqlConnection.GetConnection(s.ConnectionString);
            try { Assert.True(address.Save(conn)); } finally { conn.Close(); }
            return customer;
        }

        [Fact]
        public void DeliveryAddressOfTheCustomerIsUsedForTheJob()
        {
            using (var s = new JobScreens())
            {
                ClsCustomer customer = CustomerWithDeliveryAddress(s);
                frmJobDetails details = JobScreens.NewJobFromList();
                JobScreens.ChooseCustomer(details, customer);
                JobScreens.AddPosition(details, "Service", "1", "80,00");
                var job = (DocumentJob)JobScreens.Field(details, "currentJobObject");

                JobScreens.Control<CheckBox>(details, "chkUseDeliveryAddress").Checked = true;
                JobScreens.Until(() => ((ClsCustomer)job.Receiver).DeliveryAddress.Address == "Lagerstraße 5", 3000);

                Assert.False(job.UseCustomerBillAddress);
                JobScreens.Click(details, "cmdPreview");
                string report = System.IO.File.ReadAllText(combit.ListLabel23.ListLabel.LastOutputFile);
                Assert.Contains("Data.DeliveryAddress = Lagerstraße 5", report);
                Assert.Contains("Data.DeliveryPlace = Stockerau", report);
            }
        }

        [Fact]
        public void CustomerWithoutDeliveryAddressKeepsTheBillAddress()
        {
            using (var s = new JobScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmJobDetails details = JobScreens.NewJobFromList();
                JobScreens.ChooseCustomer(details, customer);
                var check = JobScreens.Control<CheckBox>(details, "chkUseDeliveryAddress");

                check.Checked = true;
                JobScreens.Until(() => s.Messages.Count > 0, 3000);
                JobScreens.Pump();

                Assert.False(check.Checked);
                Assert.True(((DocumentJob)JobScreens.Field(details, "currentJobObject")).UseCustomerBillAddress);
                Assert.Single(s.Messages);
            }
        }

        /// <summary>A service position of 100,00 and material positions of 2 x 50,00, in their categories.</summary>
        static frmJobDetails JobWithServiceAndMaterial()
        {
            Assert.True(new ClsProductCategory(901, "Arbeitszeit", true).Save());
            Assert.True(new ClsProductCategory(902, "Ersatzteile", false).Save());
            frmJobDetails details = JobScreens.NewJobFromList();
            JobScreens.AddPosition(details, "Arbeit", "1", "100,00", category: "Arbeitszeit");
            JobScreens.AddPosition(details, "Filter", "2", "50,00", category: "Ersatzteile");
            return details;
        }

        [Fact]
        public void AmountsInCategoriesAreShownPerCategory()
        {
            using (var s = new JobScreens())
            {
                frmJobDetails details = JobWithServiceAndMaterial();

                JobScreens.Click(details, "cmdAmountInCategories");

                frmAmountsInCategories amounts = JobScreens.Open<frmAmountsInCategories>();
                Assert.NotNull(amounts);
                var rows = JobScreens.Control<BrightIdeasSoftware.FastObjectListView>(amounts, "lvCategories").FilteredObjects.Cast<object>().ToArray();
                Assert.Equal(2, rows.Length);
                Assert.Equal("200,00", JobScreens.Control<Label>(amounts, "lblTotalValue").Text);
            }
        }

        [Fact]
        public void SmallMaterialCostsAreTheRateOfTheNonServicePositions()
        {
            using (var s = new JobScreens())
            {
                ClsGlobal.cConfig.KleinMaterialSatz = 10;
                frmJobDetails details = JobWithServiceAndMaterial();

                // The button works with the vehicle module; its handler is called as the button would.
                JobScreens.Call(details, "cmdKleinMaterialKostenBerechnen_Click", null, EventArgs.Empty);

                Assert.Equal("10,00", JobScreens.Control<TextBox>(details, "txtPrice").Text);
            }
        }

        [Fact]
        public void MassCalculationGivesTheQuantityAndItsDescription()
        {
            using (var s = new JobScreens())
            {
                ClsGlobal.cConfig.ShowButtonMaterialAllowance = true;
                frmJobDetails details = JobScreens.NewJobFromList();
                JobScreens.Control<ComboBox>(details, "cmbUnits").Text = "m";
                s.OnDialog = form =>
                {
                    JobScreens.Control<TextBox>(form, "txtPieces").Text = "2";
                    JobScreens.Control<TextBox>(form, "txtLength").Text = "3";
                    JobScreens.Control<Button>(form, "cmdOk").PerformClick();
                };

                JobScreens.Click(details, "cmdMassCalculation");
                JobScreens.Pump(300);

                Assert.Equal(6m, decimal.Parse(JobScreens.Control<TextBox>(details, "txtQuantity").Text));
                Assert.Equal("2 Stk x Länge: 3 m", JobScreens.Control<TextBox>(details, "txtProductDescription").Text);
            }
        }

        /// <summary>A click on the check box, as the mouse gives it (it toggles, then raises Click).</summary>
        static void ClickCheckBox(CheckBox box)
        {
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
            JobScreens.Pump();
        }

        [Fact]
        public void TaxOptionIsLockedOnceTheJobHasPositions()
        {
            using (var s = new JobScreens())
            {
                frmJobDetails details = JobScreens.NewJobFromList();
                var job = (DocumentJob)JobScreens.Field(details, "currentJobObject");
                var tax = JobScreens.Control<CheckBox>(details, "chkCalculateTax");
                Assert.True(tax.Checked);

                ClickCheckBox(tax);
                Assert.False(tax.Checked);
                Assert.False(job.CalculateTaxActiv);
                ClickCheckBox(tax);
                Assert.True(job.CalculateTaxActiv);

                JobScreens.AddPosition(details, "Service", "1", "80,00");
                ClickCheckBox(tax);

                Assert.True(tax.Checked);
                Assert.True(job.CalculateTaxActiv);
                Assert.Single(s.Messages);
            }
        }
    }
}

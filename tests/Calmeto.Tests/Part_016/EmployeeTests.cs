using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using S = Calmeto.Tests.Part_016.PersonalScreens;

namespace Calmeto.Tests.Part_016
{
    /// <summary>
    /// Part 016: the staff module (Verlog_m_Personal), its menu (frmEmployeeMain), the employee
    /// list (frmShowAllEmployees) and the employee screen (frmEmployeeDetails) with its removal
    /// reason dialogs.
    /// </summary>
    public class EmployeeTests
    {
        public EmployeeTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        static object Column(PersonalScreens s, string column, long employeeNr) =>
            s.Env.Scalar("SELECT " + column + " FROM T_Personal WHERE personalNr=@nr", new JetOleDb.OleDbParameter("@nr", employeeNr));

        static frmEmployeeDetails EditFromList(frmShowAllEmployees list, long employeeNr)
        {
            S.SelectRow<ClsEmployee>(list, "lvAllEmployees", r => r.EmployeeNr == employeeNr);
            S.Click(list, "cmdEdit");
            S.Pump(300);
            return S.Open<frmEmployeeDetails>();
        }

        [Fact]
        public void ModuleRefusedByTheLicenceCheckStillOpensTheStaffMenuOnceAndReportsNotLicenced()
        {
            using (var s = new PersonalScreens())
            {
                var events = new List<ClsModuleEventArgs>();
                VerlogModule module = ModuleFile.Load("Verlog_M_Personal.dll", "Verlog_m_Personal", events);

                module.CheckLicense();
                Assert.False(module.IsLicenseValid);
                Assert.Equal(ClsGlobal.cConfig.ModuleNameEmployees, module.NameVerlogModule);

                module.Show();
                module.Show();
                S.Pump(300);

                Assert.Single(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "frmEmployeeMain");
                Assert.Equal(ClsModuleEventArgs.ModuleEventState.NotLicenced, Assert.Single(events).StateInfo);
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void ListShowsTheRegisteredEmployeesAndTheSearchNarrowsThem()
        {
            using (var s = new PersonalScreens())
            {
                var huber = s.SaveEmployee("Huber", "Anna");
                var maier = s.SaveEmployee("Maier", "Bernd");

                frmShowAllEmployees list = s.OpenFromMenu<frmShowAllEmployees>("cmdAllEmployees");
                Assert.Equal(new[] { huber.EmployeeNr, maier.EmployeeNr }, S.Rows<ClsEmployee>(list, "lvAllEmployees").Select(e => e.EmployeeNr).OrderBy(n => n));

                S.Control<TextBox>(list, "txtSearchItem").Text = "Maier";
                S.Pump();
                Assert.Equal("Bernd", Assert.Single(S.Rows<ClsEmployee>(list, "lvAllEmployees")).FirstName);
            }
        }

        [Fact]
        public void NewEmployeeFromTheMenuIsSavedWithItsDataWorkingWeekContractAndFees()
        {
            using (var s = new PersonalScreens())
            {
                Assert.True(new EmployeeWorkingContract { Name = "KV Metallgewerbe" }.Save(ClsGlobal.cConfig.ConnectionString));
                Assert.True(new AdditionalFee { Name = "Sonntagszuschlag" }.Save(ClsGlobal.cConfig.ConnectionString));

                frmEmployeeDetails details = s.OpenFromMenu<frmEmployeeDetails>("cmdNewEmployee");
                Assert.Equal("1", S.Control<Control>(details, "txtEmployeeNr").Text);
                S.Control<Control>(details, "txtLastName").Text = "Gruber";
                S.Control<Control>(details, "txtFirstName").Text = "Karl";
                S.Control<Control>(details, "txtAddress").Text = "Ringstraße 5";
                S.Control<DateTimePicker>(details, "txtFirstEntry").Value = new DateTime(2020, 3, 1);
                S.Control<CheckBox>(details, "chkArbTagSamstag").Checked = true;
                S.Control<Control>(details, "txtArbZeitSamstag").Text = "04.00";
                S.Control<Control>(details, "txtCountOfHolidayDays").Text = "30";
                S.Choose<EmployeeWorkingContract>(S.Control<ComboBox>(details, "cmbColectiveContract"), c => c.Name == "KV Metallgewerbe");
                S.Choose<AdditionalFee>(S.Control<ComboBox>(details, "cmbAdditionalFees"), f => f.Name == "Sonntagszuschlag");

                S.Click(details, "cmdSave");

                Assert.Equal(new[] { S.Text("frmEmployeeDetails_msgQuestionSaveEmployee"), S.Text("frmEmployeeDetails_msgSaveSuccessfully") }, s.Messages);
                ClsEmployee stored = s.Stored(1);
                Assert.Equal("Gruber Karl", stored.LastName + " " + stored.FirstName);
                Assert.Equal("Ringstraße 5", stored.Address);
                Assert.Equal(new DateTime(2020, 3, 1), stored.FirstEntry.Date);
                Assert.True(stored.ArbTagSaActiv);
                Assert.Equal(4, stored.ArbZeitSa);
                Assert.Equal(30, stored.CountOfHolidayDays);
                Assert.Equal("KV Metallgewerbe", stored.ColectiveContract.Name);
                Assert.Equal("Sonntagszuschlag", stored.AdditionalFeeList.Name);
            }
        }

        [Fact]
        public void EmployeeWithoutNumberOrWithATakenNumberIsRefusedWithItsMessage()
        {
            using (var s = new PersonalScreens())
            {
                var huber = s.SaveEmployee("Huber", "Anna");
                frmEmployeeDetails details = s.OpenFromMenu<frmEmployeeDetails>("cmdNewEmployee");
                S.Control<Control>(details, "txtLastName").Text = "Gruber";

                S.Control<Control>(details, "txtEmployeeNr").Text = "";
                S.Click(details, "cmdSave");
                Assert.Equal(new[] { S.Text("frmEmployeeDetails_msgEmployeeNrNotValid") }, s.Messages);

                s.Messages.Clear();
                S.Control<Control>(details, "txtEmployeeNr").Text = huber.EmployeeNr.ToString();
                S.Click(details, "cmdSave");
                Assert.Equal(new[] { S.Text("frmEmployeeDetails_msgQuestionSaveEmployee"), S.Text("frmEmployeeDetails_msgNewEmployeeNrExistAlready") }, s.Messages);

                Assert.Equal(1L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_Personal")));
            }
        }

        [Fact]
        public void EmployeeEditedFromTheListIsUpdatedAndTheListShowsTheChange()
        {
            using (var s = new PersonalScreens())
            {
                var huber = s.SaveEmployee("Huber", "Anna");
                frmShowAllEmployees list = s.OpenFromMenu<frmShowAllEmployees>("cmdAllEmployees");

                frmEmployeeDetails details = EditFromList(list, huber.EmployeeNr);
                Assert.Equal("Huber", S.Control<Control>(details, "txtLastName").Text);
                S.Control<Control>(details, "txtFirstName").Text = "Annemarie";
                S.Click(details, "cmdSave");

                Assert.Equal(new[] { S.Text("frmEmployeeDetails_msgQuestionChangeEmployee"), S.Text("frmEmployeeDetails_msgUpdateSuccessfully") }, s.Messages);
                Assert.Equal("Annemarie", Column(s, "vorname", huber.EmployeeNr));
                Assert.Equal("Annemarie", Assert.Single(S.Rows<ClsEmployee>(list, "lvAllEmployees")).FirstName);
            }
        }

        [Fact]
        public void EmployeeDeletedFromTheListIsGoneAndDeleteWithoutSelectionAsksForOne()
        {
            using (var s = new PersonalScreens())
            {
                var huber = s.SaveEmployee("Huber", "Anna");
                var maier = s.SaveEmployee("Maier", "Bernd");
                frmShowAllEmployees list = s.OpenFromMenu<frmShowAllEmployees>("cmdAllEmployees");

                S.Click(list, "cmdDelete");
                Assert.Equal(new[] { S.Text("frmShowAllEmployees_msgNoSelectedRowAvailable") }, s.Messages);

                s.Messages.Clear();
                S.SelectRow<ClsEmployee>(list, "lvAllEmployees", r => r.EmployeeNr == huber.EmployeeNr);
                S.Click(list, "cmdDelete");

                Assert.Equal(new[] { S.Text("frmShowAllEmployees_msgDeleteQuestion") }, s.Messages);
                Assert.Null(s.Stored(huber.EmployeeNr));
                Assert.Equal(maier.EmployeeNr, Assert.Single(S.Rows<ClsEmployee>(list, "lvAllEmployees")).EmployeeNr);
            }
        }

        [Fact]
        public void EmployeeDeregisteredWithAnExitDateAndAChosenRemovalReasonLeavesTheListOfRegistered()
        {
            using (var s = new PersonalScreens())
            {
                var huber = s.SaveEmployee("Huber", "Anna");
                frmShowAllEmployees list = s.OpenFromMenu<frmShowAllEmployees>("cmdAllEmployees");
                frmEmployeeDetails details = EditFromList(list, huber.EmployeeNr);

                // The reasons are kept in their own dialog; the reason is then picked in the choice dialog.
                s.OnDialog = dialog =>
                {
                    S.Control<Control>(dialog, "txtRemovalReason").Text = "Kündigung";
                    S.Control<Control>(dialog, "txtShortDescription").Text = "durch den Dienstnehmer";
                    S.Click(dialog, "cmdSave");
                    dialog.Close();
                };
                S.Click(details, "cmdEditRemovalReasons");
                Assert.Equal("durch den Dienstnehmer", s.Env.Scalar("SELECT shortDescription FROM T_PersonalRemovalReason WHERE removalReason='Kündigung'"));

                s.OnDialog = dialog =>
                {
                    S.SelectRow<RemovalReason>(dialog, "lvRemovalReasons", r => r.Reason == "Kündigung");
                    S.Click(dialog, "cmdChoose");
                };
                S.Click(details, "cmdSearchRemovalReason");
                Assert.Equal("Kündigung", S.Control<Control>(details, "txtRemovalReason").Text);

                S.Control<DateTimePicker>(details, "txtExitDate").Value = DateTime.Today.AddDays(-1);
                S.Click(details, "cmdSave");

                Assert.Equal(S.Text("frmEmployeeDetails_msgUpdateSuccessfully"), s.Messages.Last());
                ClsEmployee stored = s.Stored(huber.EmployeeNr);
                Assert.False(stored.IsRegistered);
                Assert.Equal(DateTime.Today.AddDays(-1), stored.ExitDate.Date);
                Assert.Equal("Kündigung", stored.RemovalReason);
                Assert.Empty(S.Rows<ClsEmployee>(list, "lvAllEmployees"));
            }
        }

        [Fact]
        public void PreviewAndPrintOfTheEmployeeDataAndOfTheListHandTheEmployeesToTheReport()
        {
            using (var s = new PersonalScreens())
            {
                var huber = s.SaveEmployee("Huber", "Anna");
                s.SaveEmployee("Maier", "Bernd");
                frmShowAllEmployees list = s.OpenFromMenu<frmShowAllEmployees>("cmdAllEmployees");

                string listPreview = File.ReadAllText(S.ReportOf(() => S.Click(list, "cmdPreview")));
                Assert.Contains("Huber", listPreview);
                Assert.Contains("Maier", listPreview);

                // Printing asks the printer check first.
                Assert.Null(S.ReportOf(() => S.Click(list, "cmdPrint")));
                s.PrinterAvailable();
                Assert.Contains("Bernd", File.ReadAllText(S.ReportOf(() => S.Click(list, "cmdPrint"))));

                frmEmployeeDetails details = EditFromList(list, huber.EmployeeNr);
                string preview = File.ReadAllText(S.ReportOf(() => S.Click(details, "cmdPreview")));
                Assert.Contains("Huber", preview);
                Assert.DoesNotContain("Maier", preview);
                Assert.Contains("Anna", File.ReadAllText(S.ReportOf(() => S.Click(details, "cmdPrint"))));
                Assert.DoesNotContain(s.Messages, m => m.Contains("Error"));
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using S = Calmeto.Tests.Part_017.RegieScreens;

namespace Calmeto.Tests.Part_017
{
    /// <summary>
    /// Part 017: the Regie module (Verlog_m_Regie), its report list (frmShowAllRegies), the report
    /// screen (frmRegieReport) and its employee-line and work-detail dialogs.
    /// </summary>
    public class RegieReportTests
    {
        public RegieReportTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        static long Count(RegieScreens s, string table) => Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM " + table));

        /// <summary>A small picture file, as a photo taken on the site.</summary>
        static string Picture(RegieScreens s, string name)
        {
            string path = Path.Combine(s.Env.Settings.Home, name);
            using (var bmp = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.OrangeRed);
                bmp.Save(path, ImageFormat.Png);
            }
            return path;
        }

        static frmRegieReport EditFromList(frmShowAllRegies list, long nr)
        {
            S.SelectRow<RegieReport>(list, "lvAllRegies", r => r.RegieReportNr == nr);
            S.Click(list, "cmdEdit");
            S.Pump(300);
            return S.Open<frmRegieReport>();
        }

        /// <summary>Shows the tab with the work-detail and employee lines (their buttons act only when shown).</summary>
        static void LinesTab(frmRegieReport report)
        {
            TabControl tabs = S.Control<TabControl>(report, "tabControl1");
            tabs.SelectedTab = S.Control<TabPage>(report, "tabPageExtended");
            S.Pump();
        }

        /// <summary>Fills the employee-line dialog and confirms it.</summary>
        static Action<Form> EmployeeLine(string name, DateTime day, double from, double to, int pause) => dialog =>
        {
            S.Control<TextBox>(dialog, "txtEmployeeName").Text = name;
            S.Control<DateTimePicker>(dialog, "dtmDate").Value = day;
            S.Control<DateTimePicker>(dialog, "dtmWorkingTimeFrom").Value = day.AddHours(from);
            S.Control<DateTimePicker>(dialog, "dtmWorkingTimeTo").Value = day.AddHours(to);
            S.Control<NumericUpDown>(dialog, "numPauseDuration").Value = pause;
            S.Click(dialog, "cmdOk");
        };

        [Fact]
        public void ModuleRefusedByTheLicenceCheckStillOpensTheReportListOnceAndReportsNotLicenced()
        {
            using (var s = new RegieScreens())
            {
                var events = new List<ClsModuleEventArgs>();
                VerlogModule module = ModuleFile.Load("Verlog_M_Regie.dll", "Verlog_m_Regie", events);

                module.CheckLicense();
                Assert.False(module.IsLicenseValid);
                Assert.Equal(ClsGlobal.cConfig.ModuleNameRegie, module.NameVerlogModule);

                module.Show();
                module.Show();
                S.Pump(300);

                Assert.Single(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "frmShowAllRegies");
                Assert.Equal(ClsModuleEventArgs.ModuleEventState.NotLicenced, Assert.Single(events).StateInfo);
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void ListShowsTheReportsOfTheLastMonthTheSearchNarrowsThemAndAWiderPeriodFindsOlderOnes()
        {
            using (var s = new RegieScreens())
            {
                var halle = s.SaveReport("Bau GmbH", "Halle 3", DateTime.Today);
                var dach = s.SaveReport("Holz KG", "Dachstuhl", DateTime.Today.AddDays(-3));
                var old = s.SaveReport("Bau GmbH", "Keller", DateTime.Today.AddMonths(-3));

                frmShowAllRegies list = s.OpenList();
                Func<IEnumerable<long>> shown = () => S.Rows<RegieReport>(list, "lvAllRegies").Select(r => r.RegieReportNr).OrderBy(n => n);
                Assert.Equal(new[] { halle.RegieReportNr, dach.RegieReportNr }, shown());

                S.Control<Control>(list, "txtSearchItem").Text = "Dach";
                S.Pump();
                Assert.Equal(new[] { dach.RegieReportNr }, shown());

                S.Control<Control>(list, "txtSearchItem").Text = "";
                S.Control<DateTimePicker>(list, "txtStartDate").Value = DateTime.Today.AddMonths(-4);
                S.Click(list, "cmdSearch");
                Assert.Equal(new[] { halle.RegieReportNr, dach.RegieReportNr, old.RegieReportNr }, shown());
            }
        }

        [Fact]
        public void NewReportWithCustomerWeekCarsEmployeeLinesAndAWorkDetailWithPhotoIsSavedAndListed()
        {
            using (var s = new RegieScreens())
            {
                s.SaveCustomer("Bau GmbH", "buero@bau.at");
                var day = new DateTime(2024, 3, 6);
                frmShowAllRegies list = s.OpenList();
                S.Control<DateTimePicker>(list, "txtStartDate").Value = day.AddDays(-1);
                S.Click(list, "cmdNew");
                S.Pump(300);
                frmRegieReport report = S.Open<frmRegieReport>();
                Assert.Equal("", S.Control<Control>(report, "txtRegieReportNr").Text);

                s.OnDialog = dialog =>
                {
                    S.SelectRow<ClsCustomer>(dialog, "lvCustomers", c => c.CustomerName == "Bau GmbH");
                    S.Click(dialog, "cmdChoose");
                };
                S.Click(report, "cmdSearchCustomer");
                Assert.Equal("Bau GmbH", S.Control<Control>(report, "txtCustomerName").Text);
                Assert.Equal("buero@bau.at", S.Control<Control>(report, "txtMailAddress").Text);

                S.Control<DateTimePicker>(report, "dtmCreationDate").Value = day;
                Assert.Equal("10", S.Control<Control>(report, "txtKW").Text);
                S.Control<Control>(report, "txtReportName").Text = "Regie Halle 3";
                S.Control<Control>(report, "txtTitel").Text = "Halle 3, Zubau";
                S.Control<Control>(report, "txtKfz_1").Text = "W-123AB";
                S.Call(report, "txtKfz_1_Leave", report, EventArgs.Empty);
                S.Control<Control>(report, "txtAnmerkung").Text = "Mehraufwand wegen Regen";
                S.Call(report, "txtAnmerkung_Leave", report, EventArgs.Empty);

                LinesTab(report);
                s.OnDialog = EmployeeLine("Max Huber", day, 7, 16, 30);
                S.Click(report, "cmdNewEmployeeDetail");
                s.OnDialog = EmployeeLine("Eva Berger", day, 8, 16, 30);
                S.Click(report, "cmdNewEmployeeDetail");
                Assert.Equal("16 Std.", S.Control<Control>(report, "txtSumOfWorkingHours").Text);

                string picture = Picture(s, "baustelle.png");
                s.OnDialog = dialog =>
                {
                    var kind = S.Control<ComboBox>(dialog, "cmbKindOfRegieDetail");
                    kind.SelectedIndex = Enumerable.Range(0, kind.Items.Count).First(i => kind.Items[i].ToString() == "Restarbeiten");
                    S.Control<TextBox>(dialog, "txtDetailDescription").Text = "Fugen nachgezogen";
                    S.Call(dialog, "AddFotos", new object[] { new[] { picture } });
                    S.Click(dialog, "cmdOk");
                };
                S.Click(report, "cmdNewRegieDetail");
                Assert.Equal("Fugen nachgezogen", Assert.Single(S.Rows<RegieDetail>(report, "lvRegieDetails")).DetailDescription);

                S.Click(report, "cmdSave");

                Assert.Equal(new[] { "Möchten Sie die Daten speichern?", "Neuer Regiebericht wurde erfolgreich gespeichert." }, s.Messages);
                RegieReport listed = Assert.Single(S.Rows<RegieReport>(list, "lvAllRegies"));
                var stored = new RegieReport(listed.RegieReportNr, ClsGlobal.cConfig.ConnectionString);
                Assert.Equal("Bau GmbH|buero@bau.at|Regie Halle 3|Halle 3, Zubau|W-123AB|Mehraufwand wegen Regen|10",
                    string.Join("|", stored.CustomerName, stored.MailAddress, stored.ReportName, stored.Titel, stored.Kfz_1, stored.Anmerkung, stored.KW));
                Assert.Equal(day, stored.CreationDate.Date);
                Assert.Equal(new[] { "Eva Berger 7,5 30", "Max Huber 8,5 30" }, stored.RegieEmployees.Select(e => e.EmployeeName + " " + e.HoursSum + " " + e.PauseDuration).OrderBy(x => x));
                Assert.Equal(day.AddHours(7), stored.RegieEmployees.Single(e => e.EmployeeName == "Max Huber").WorkingTimeFrom);
                RegieDetail detail = Assert.Single(stored.RegieDetails);
                Assert.Equal(KindOfRegieDetailEnum.Restarbeiten, detail.KindOfRegieDetail);
                Assert.Equal("Restarbeiten", detail.NameOfRegieDetail);
                RegieFoto foto = Assert.Single(detail.FotoAlbum);
                Assert.Equal("baustelle", foto.Description);
                Assert.True(File.Exists(foto.FotoPath));
                Assert.Equal(Path.Combine(ClsGlobal.cConfig.RegieFotoDirectory, detail.RegieDetailNr.ToString(), "baustelle.png"), foto.FotoPath);
                Assert.NotNull(foto.FotoImage);
            }
        }

        [Fact]
        public void ReportEditedFromTheListChangesAndRemovesLinesAndDropsARemovedPhotoWithItsFile()
        {
            using (var s = new RegieScreens())
            {
                var day = new DateTime(2024, 3, 6);
                var saved = new RegieReport { CustomerName = "Bau GmbH", ReportName = "Regie Halle 3", Titel = "Halle 3", CreationDate = DateTime.Today };
                saved.RegieEmployees.Add(new RegieEmployee { EmployeeName = "Max Huber", WorkingTimeFrom = day.AddHours(7), WorkingTimeTo = day.AddHours(16), PauseDuration = 30, HoursSum = 8.5 });
                saved.RegieEmployees.Add(new RegieEmployee { EmployeeName = "Eva Berger", WorkingTimeFrom = day.AddHours(8), WorkingTimeTo = day.AddHours(12), PauseDuration = 0, HoursSum = 4 });
                var withPhoto = new RegieDetail { KindOfRegieDetail = KindOfRegieDetailEnum.Mehraufwand, NameOfRegieDetail = "Mehraufwand", DetailDescription = "Fundament" };
                string picture = Picture(s, "fundament.png");
                withPhoto.FotoAlbum.Add(new RegieFoto(ClsGlobal.cConfig.RegieFotoDirectory) { FotoPath = picture, Description = "Fundament", FotoImage = Image.FromFile(picture), IsImageValid = true });
                saved.RegieDetails.Add(withPhoto);
                saved.RegieDetails.Add(new RegieDetail { KindOfRegieDetail = KindOfRegieDetailEnum.Sonstiges, NameOfRegieDetail = "Sonstiges", DetailDescription = "Aufräumen" });
                Assert.True(saved.Save(ClsGlobal.cConfig.ConnectionString));
                string storedPhoto = saved.RegieDetails[0].FotoAlbum[0].FotoPath;
                Assert.True(File.Exists(storedPhoto));

                frmShowAllRegies list = s.OpenList();
                frmRegieReport report = EditFromList(list, saved.RegieReportNr);
                Assert.Equal("12,5 Std.", S.Control<Control>(report, "txtSumOfWorkingHours").Text);

                // Max works until 17:00; Eva's line is removed.
                LinesTab(report);
                S.SelectRow<RegieEmployee>(report, "lvRegieEmployees", e => e.EmployeeName == "Max Huber");
                s.OnDialog = EmployeeLine("Max Huber", day, 7, 17, 30);
                S.Click(report, "cmdEditEmployeeDetail");
                S.SelectRow<RegieEmployee>(report, "lvRegieEmployees", e => e.EmployeeName == "Eva Berger");
                S.Click(report, "cmdRemoveEmployeeDetail");
                Assert.Equal("9,5 Std.", S.Control<Control>(report, "txtSumOfWorkingHours").Text);

                // The photo is taken out of the first work detail; the second detail is deleted.
                S.SelectRow<RegieDetail>(report, "lvRegieDetails", d => d.DetailDescription == "Fundament");
                s.OnDialog = dialog =>
                {
                    S.Control<ListBox>(dialog, "lstFotos").SelectedIndex = 0;
                    S.Click(dialog, "cmdRemoveFoto");
                    S.Control<TextBox>(dialog, "txtDetailDescription").Text = "Fundament verstärkt";
                    S.Click(dialog, "cmdOk");
                };
                S.Click(report, "cmdEditRegieDetail");
                S.SelectRow<RegieDetail>(report, "lvRegieDetails", d => d.DetailDescription == "Aufräumen");
                S.Click(report, "cmdDeleteRegieDetail");
                Assert.Equal(new[] { "Möchten Sie die selektierte Zeile entfernen?", "Um Änderungen zu speichern, müssen Sie den 'Button' Spechern betätigen." }, s.Messages);

                s.Messages.Clear();
                S.Click(report, "cmdSave");
                Assert.Equal(new[] { "Möchten Sie die Daten speichern?", "Der aktuelle Regiebericht wurde erfolgreich aktualisiert." }, s.Messages);

                var stored = new RegieReport(saved.RegieReportNr, ClsGlobal.cConfig.ConnectionString);
                RegieEmployee max = Assert.Single(stored.RegieEmployees);
                Assert.Equal(9.5, max.HoursSum);
                Assert.Equal(day.AddHours(17), max.WorkingTimeTo);
                RegieDetail detail = Assert.Single(stored.RegieDetails);
                Assert.Equal("Fundament verstärkt", detail.DetailDescription);
                Assert.Empty(detail.FotoAlbum);
                Assert.False(File.Exists(storedPhoto));
                Assert.Equal(0L, Count(s, "T_RegieFoto"));
            }
        }

        [Fact]
        public void ReportDeletedFromTheListIsGoneWithItsLinesAndEditOrDeleteWithoutSelectionAsksForOne()
        {
            using (var s = new RegieScreens())
            {
                var halle = s.SaveReport("Bau GmbH", "Halle 3", DateTime.Today);
                var dach = s.SaveReport("Holz KG", "Dachstuhl", DateTime.Today);
                frmShowAllRegies list = s.OpenList();

                S.Click(list, "cmdEdit");
                S.Click(list, "cmdDelete");
                Assert.Equal(new[] { "Selektieren Sie die Zeile und wiederholen Sie den Vorgang!", "Selektieren Sie eine Zeile und wiederholen Sie den Eintrag!" }, s.Messages);
                Assert.Null(S.Open<frmRegieReport>());

                s.Messages.Clear();
                S.SelectRow<RegieReport>(list, "lvAllRegies", r => r.RegieReportNr == halle.RegieReportNr);
                S.Click(list, "cmdDelete");
                Assert.Equal(new[] { "Möchten Sie den selektierten Eintrag löschen?" }, s.Messages);
                Assert.Equal(dach.RegieReportNr, Assert.Single(S.Rows<RegieReport>(list, "lvAllRegies")).RegieReportNr);
                Assert.Equal(1L, Count(s, "T_RegieReports"));
                Assert.Equal(1L, Count(s, "T_RegieEmployees"));
                Assert.Equal(1L, Count(s, "T_RegieDetails"));
            }
        }

        [Fact]
        public void EmployeeLineWithoutNameOrEndingBeforeItsStartIsRefusedAndAnAbortedDialogAddsNothing()
        {
            using (var s = new RegieScreens())
            {
                var day = new DateTime(2024, 3, 6);
                using (var dialog = new frmRegieMitarbeiterDetail(null))
                {
                    dialog.Show();
                    S.Pump();
                    S.Control<DateTimePicker>(dialog, "dtmDate").Value = day;
                    S.Control<DateTimePicker>(dialog, "dtmWorkingTimeFrom").Value = day.AddHours(16);
                    S.Control<DateTimePicker>(dialog, "dtmWorkingTimeTo").Value = day.AddHours(8);
                    S.Click(dialog, "cmdOk");
                    S.Control<TextBox>(dialog, "txtEmployeeName").Text = "Max Huber";
                    S.Click(dialog, "cmdOk");
                    Assert.Equal(new[] { "Bitte geben Sie den Namen des Mitarbeiters ein.", "Die Arbeitszeit ist ungültig. Das Ende muss nach dem Beginn und der Pause liegen." }, s.Messages);
                    Assert.True(dialog.ActionCanceled);
                    Assert.Null(dialog.CurrentEmployeeDetails);
                }

                frmShowAllRegies list = s.OpenList();
                S.Click(list, "cmdNew");
                S.Pump(300);
                frmRegieReport report = S.Open<frmRegieReport>();
                LinesTab(report);
                s.OnDialog = dialog =>
                {
                    S.Control<TextBox>(dialog, "txtEmployeeName").Text = "Max Huber";
                    S.Click(dialog, "cmdAbort");
                };
                S.Click(report, "cmdNewEmployeeDetail");
                Assert.Empty(S.Rows<RegieEmployee>(report, "lvRegieEmployees"));
                Assert.Equal(0L, Count(s, "T_RegieEmployees"));

                // Saving answered with No writes nothing.
                s.Answer = text => DialogResult.No;
                S.Click(report, "cmdSave");
                Assert.Equal(0L, Count(s, "T_RegieReports"));
            }
        }

        [Fact]
        public void PreviewPrintPdfAndMailOfAReportHandItsDataLinesAndPhotosToTheReport()
        {
            using (var s = new RegieScreens())
            {
                var saved = s.SaveReport("Bau GmbH", "Halle 3", DateTime.Today);
                saved.MailAddress = "buero@bau.at";
                Assert.True(saved.Save(ClsGlobal.cConfig.ConnectionString));
                frmShowAllRegies list = s.OpenList();
                frmRegieReport report = EditFromList(list, saved.RegieReportNr);

                string preview = File.ReadAllText(S.ReportOf(() => S.Click(report, "cmdPreview")));
                Assert.Contains("Data.CustomerName = Bau GmbH", preview);
                Assert.Contains("Data.Titel = Halle 3", preview);
                Assert.Contains("Data.SumOfWorkingHours = 8,5 Std.", preview);
                Assert.Contains("RegieDetailList = [Calmeto.RegieDetail] | RegieFotoList = [] | RegieEmployeesList = [Calmeto.RegieEmployee]", preview);

                // Printing asks the printer check first.
                Assert.Null(S.ReportOf(() => S.Click(report, "cmdPrint")));
                Assert.Equal(ClsGlobal.cLanguage.Read("generally_msg_printer_not_available"), s.Messages.Last());
                s.PrinterAvailable();
                Assert.Contains("Data.KW = ", File.ReadAllText(S.ReportOf(() => S.Click(report, "cmdPrint"))));

                // The PDF goes to the regie folder of the PDF path; the question to open the folder is answered No.
                s.Answer = text => DialogResult.No;
                string pdf = S.ReportOf(() => S.Click(report, "cmdCreatePdf"));
                Assert.Equal(Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "regie"), Path.GetDirectoryName(pdf));
                Assert.EndsWith(".pdf", pdf);
                Assert.Contains("Bau-GmbH", Path.GetFileName(pdf));
                Assert.Contains("Data.ReportName = Regie Halle 3", File.ReadAllText(pdf));
                Assert.Equal("PDF Dokument erfolgreich erstellt. Möchten Sie das Verzeichnis öffnen in dem das PDF-Dokument gespeichert wurde?", s.Messages.Last());

                // The mail goes out with the same PDF, made again.
                s.Messages.Clear();
                File.Delete(pdf);
                S.Click(report, "cmdSendMail");
                string mail = File.ReadAllText(pdf);
                Assert.Contains("ExportSendAsMail = 1", mail);
                Assert.Contains("MailTo = buero@bau.at", mail);
                Assert.Empty(s.Messages);

                // Without the layout in the reports folder nothing is made.
                File.Delete(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_REGIE_REPORT));
                Assert.Null(S.ReportOf(() => S.Click(report, "cmdPreview")));
                Assert.Equal(ClsGlobal.cLanguage.Read("frmOfferDetails_msgReportNotExist"), s.Messages.Last());
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JetOleDb;
using Xunit;
using static Calmeto.Tests.VerlogRun.InVerlog;

namespace Calmeto.Tests
{
    /// <summary>010 Verlog.exe: the start, the main window's functions and the program's end, as the user meets them.</summary>
    public class MainScreenTests
    {
        // Runs SQL on a test database through the Jet stand-in, as the program reaches it.
        static object Sql(string database, string sql)
        {
            using (var conn = new OleDbConnection { ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + database + ";" })
            {
                conn.Open();
                return new OleDbCommand(sql, conn).ExecuteScalar();
            }
        }

        static void CompanyIs(string database) => Sql(database, "UPDATE T_Konfiguration SET companyName='Werkstatt Test' WHERE konfigNr=1");

        static bool IsMain(Form f) => f.GetType().Name == "frmMain";

        // ---- scripts: run inside the program for each form that opens ----

        static void LookAndClose(Form f)
        {
            if (!IsMain(f)) return;
            After(f, 1500, () =>
            {
                Note("visible", f.Visible);
                Note("version", Application.ProductVersion);
                Note("info", Find<Button>(f, "cmdInfo").Enabled);
                Note("close", Find<Button>(f, "cmdClose").Enabled);
                Note("dlls", ClsGlobal.LoadedVerlogDLLs.Cast<VerlogDLL>().Select(d => d.NameVerlogDLL).ToArray());
                Note("customersButton", Find<Button>(f, "cmdCustomerAdministration").Enabled && Find<Button>(f, "cmdCustomerAdministration").Tag is VerlogDLL);
                Note("modules", ClsGlobal.LoadedVerlogModules.Count);
                Note("carsButton", Find<Button>(f, "cmdCars").Enabled);
                Note("employeesButton", Find<Button>(f, "cmdEmployees").Enabled);
                foreach (string icon in new[] { "algoBlinkImageOpenBillsReminder", "algoBlinkImageDBBackup" })
                    Note(icon, Find<AlgoBlinkImage>(f, icon).AlgoShownControlStatus.ToString());
                Close(f);
            });
        }

        static void NoteMainAndEnd(Form f)
        {
            if (IsMain(f)) Note("main", true);
            else Note("screen", f.GetType().Name);
            After(f, 1500, End);
        }

        static void Backup(Form f)
        {
            if (IsMain(f)) After(f, 1500, () => { Find<Button>(f, "cmdBackup").PerformClick(); Close(f); });
            else if (f.GetType().Name == "frmBackupDb")
            {
                Find<TextBox>(f, "txtBackupPath").Text = Given<string>("folder");
                Find<Button>(f, "cmdBackup").PerformClick();
                Note("lastBackup", ClsGlobal.cConfig.LastDatabaseBackupDate);
                f.Close();
            }
        }

        static void BackupNowhere(Form f)
        {
            if (IsMain(f)) After(f, 1500, () => { Find<Button>(f, "cmdBackup").PerformClick(); Close(f); });
            else if (f.GetType().Name == "frmBackupDb")
            {
                var finished = f.GetType().GetEvent("DatabaseBackupFinished");
                finished.AddEventHandler(f, Delegate.CreateDelegate(finished.EventHandlerType, typeof(MainScreenTests).GetMethod(nameof(BackupFinished), BindingFlags.NonPublic | BindingFlags.Static)));
                Find<TextBox>(f, "txtBackupPath").Text = Given<string>("folder");
                Find<Button>(f, "cmdBackup").PerformClick();
                f.Close();
            }
        }

        static void BackupFinished() => Note("finished", true);

        static void Info(Form f)
        {
            if (IsMain(f)) After(f, 1500, () => { Find<Button>(f, "cmdInfo").PerformClick(); Close(f); });
            else if (f.GetType().Name == "frmInfo")
            {
                Note("shown", Find<Label>(f, "lblVersionValue").Text + " " + Find<Label>(f, "lblCompanyValue").Text);
                f.Close();
            }
        }

        static void ActivateModules(Form f)
        {
            if (IsMain(f)) After(f, 1500, () => Click(Find<LinkLabel>(f, "lnkActivateVerlogModules")));
            else if (f.GetType().Name == "frmActivateModules")
                After(f, 1000, () =>
                {
                    Note("checked", new[] { "chkActivateKfz", "chkActivateTermine", "chkActivatePersonal" }.Count(c => Find<CheckBox>(f, c).Checked));
                    Note("accounting", Find<CheckBox>(f, "chkActivateAccounting").Enabled);
                    Find<Button>(f, "cmdSave").PerformClick();
                    f.Close();
                    Close(Main);
                });
        }

        // The wizard adds each page's fields when it shows the page: a field is filled once it is there.
        static void Fill(Form f, string field, string text)
        {
            Control[] found = f.Controls.Find(field, true);
            if (found.Length == 1) found[0].Text = text;
        }

        static void Guided(Form f)
        {
            if (f.GetType().Name != "frmGuidedConfigScreen") return;
            After(f, 1000, () =>
            {
                Button next = Find<Button>(f, "cmdNextPage");
                for (int page = 0; page < 10 && next.Enabled; page++)
                {
                    next.PerformClick();
                    Fill(f, "txtFirmenname", "Autohaus Probe");
                    Fill(f, "txtBankName", "Testbank");
                    Fill(f, "txtIBAN", "AT611904300234573201");
                    Fill(f, "txtBIC", "TESTATW1");
                }
                Find<Button>(f, "cmdSave").PerformClick();
                Form main = Main;
                main.BeginInvoke(new Action(() => Close(main)));
            });
        }

        static void CheckForUpdates(Form f)
        {
            if (!IsMain(f)) return;
            After(f, 2000, () =>
            {
                Click(Find<LinkLabel>(f, "lnkCheckForUpdates"));
                When(f, () => AppDomain.CurrentDomain.GetData("messages") != null, () => Close(f));
            });
        }

        static void CloseAtOnce(Form f)
        {
            if (IsMain(f)) After(f, 1500, () => { Note("closing", true); Close(f); });
        }

        // ---- the jobs ----

        [Fact]
        public void StartsOnTheShippedDatabaseAndShowsTheMainWindow()
        {
            using (var run = new VerlogRun(prepareDatabase: CompanyIs))
            {
                Assert.True(run.Run(LookAndClose));

                Assert.True(run.Noted<bool>("visible"));
                Assert.Equal("3.0.52.0", run.Noted<string>("version"));
                Assert.True(run.Noted<bool>("info"));
                Assert.Empty(run.Messages);
            }
        }

        [Fact]
        public void EmptyCompanyNameAsksForItAndOpensTheConfiguration()
        {
            using (var run = new VerlogRun())
            {
                run.Run(NoteMainAndEnd);

                Assert.Equal("Geben Sie die Name Ihres Unternehmens in der Maske Konfiguration ein und speichern Sie Ihre Angabe!", run.Messages.First());
                Assert.Equal("frmConfiguration", run.Noted<string>("screen"));
            }
        }

        [Fact]
        public void SecondStartOnlySaysThatVerlogIsRunning()
        {
            using (var run = new VerlogRun(prepareDatabase: CompanyIs))
            using (var first = new Mutex(true, "1985fa31-0254-4cb9-862c-e5eb311dddb9"))
            {
                Assert.True(run.Run(NoteMainAndEnd));
                first.ReleaseMutex();

                Assert.Equal(new[] { "Verlog is running already. Only one instance of Verlog is allowed!" }, run.Messages);
                Assert.Null(run.Noted<object>("main"));
            }
        }

        [Fact]
        public void SecondStartBesideAFirstInAnotherProcessOnlySaysThatVerlogIsRunning()
        {
            // The first start's process, here one that holds the program's instance lock on its file.
            string lockFile = Path.Combine(Path.GetTempPath(), "1985fa31-0254-4cb9-862c-e5eb311dddb9.lock");
            var holder = new System.Diagnostics.ProcessStartInfo("python3", "-c \"import fcntl,sys,time; f=open(sys.argv[1],'a'); fcntl.lockf(f,fcntl.LOCK_EX,1,0); print(1,flush=True); time.sleep(60)\" " + lockFile)
            { UseShellExecute = false, RedirectStandardOutput = true };
            using (var first = System.Diagnostics.Process.Start(holder))
            using (var run = new VerlogRun(prepareDatabase: CompanyIs))
            {
                first.StandardOutput.ReadLine();
                try { Assert.True(run.Run(NoteMainAndEnd)); }
                finally { first.Kill(); }

                Assert.Equal(new[] { "Verlog is running already. Only one instance of Verlog is allowed!" }, run.Messages);
                Assert.Null(run.Noted<object>("main"));
            }
        }

        [Fact]
        public void MissingDatabaseEndsTheStartWithItsMessage()
        {
            using (var run = new VerlogRun(withDatabase: false))
            {
                Assert.True(run.Run(NoteMainAndEnd));

                Assert.Single(run.Messages);
                Assert.StartsWith("Die Datenbank wurde nicht gefunden!", run.Messages[0]);
                Assert.Null(run.Noted<object>("main"));
            }
        }

        [Fact]
        public void DatabaseOfANewerVersionDisablesTheFunctions()
        {
            using (var run = new VerlogRun(prepareDatabase: db => { CompanyIs(db); Sql(db, "UPDATE T_Konfiguration SET DBVersion='3.0.99' WHERE konfigNr=1"); }))
            {
                Assert.True(run.Run(LookAndClose));

                Assert.Contains(run.Messages, m => m.StartsWith("Verlog Version ist nicht aktuell."));
                Assert.False(run.Noted<bool>("info"));
                Assert.True(run.Noted<bool>("close"));
            }
        }

        [Fact]
        public void LoadsThePlugInsAndOffersNoModuleWhoseLicenceIsRefused()
        {
            using (var run = new VerlogRun(prepareDatabase: CompanyIs))
            {
                Assert.True(run.Run(LookAndClose));

                Assert.Contains("customers", run.Noted<string[]>("dlls"));
                Assert.Contains("configuration", run.Noted<string[]>("dlls"));
                Assert.True(run.Noted<bool>("customersButton"));
                Assert.NotEmpty(Directory.GetFiles(Path.Combine(SettingsFolder.Bin, "Module"), "Verlog_M_*.dll"));
                Assert.Equal(0, run.Noted<int>("modules"));
                Assert.False(run.Noted<bool>("carsButton"));
                Assert.False(run.Noted<bool>("employeesButton"));
                Assert.Empty(run.Messages);
            }
        }

        [Fact]
        public void InfoCenterWarnsOfOpenBillsAboveTheLimitAndOfADueBackup()
        {
            using (var run = new VerlogRun(prepareDatabase: db =>
            {
                CompanyIs(db);
                Sql(db, "UPDATE T_Konfiguration SET activateDBBackup=True, lastDBBackupDate='2024-01-01 00:00:00' WHERE konfigNr=1");
                for (int i = 0; i < 6; i++)
                    Sql(db, "INSERT INTO T_Rechnung (bezahlt, storniert, canceledBillCreated, trainingBill, mahnungStatus, allowMahnung, nextMahnungDatum) " +
                            "VALUES (False, False, False, False, 0, True, '2024-01-01 00:00:00')");
            }))
            {
                Assert.True(run.Run(LookAndClose));

                foreach (string icon in new[] { "algoBlinkImageOpenBillsReminder", "algoBlinkImageDBBackup" })
                    Assert.Equal("ShowWarning", run.Noted<string>(icon));
            }
        }

        [Fact]
        public void InfoCenterShowsNoAlarmWithFewOpenBillsAndARecentBackup()
        {
            using (var run = new VerlogRun(prepareDatabase: db =>
            {
                CompanyIs(db);
                Sql(db, "UPDATE T_Konfiguration SET activateDBBackup=True, lastDBBackupDate='" + DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00' WHERE konfigNr=1");
                Sql(db, "INSERT INTO T_Rechnung (bezahlt, storniert, canceledBillCreated, trainingBill, mahnungStatus, allowMahnung, nextMahnungDatum) " +
                        "VALUES (False, False, False, False, 0, True, '" + DateTime.Today.AddDays(10).ToString("yyyy-MM-dd") + " 00:00:00')");
            }))
            {
                Assert.True(run.Run(LookAndClose));

                foreach (string icon in new[] { "algoBlinkImageOpenBillsReminder", "algoBlinkImageDBBackup" })
                    Assert.Equal("ShowOK", run.Noted<string>(icon));
            }
        }

        [Fact]
        public void BackupFromTheMainWindowWritesACopyToTheBackupFolder()
        {
            using (var run = new VerlogRun(prepareDatabase: CompanyIs))
            {
                string folder = Path.Combine(run.Folder, "backup");
                Directory.CreateDirectory(folder);
                run.Give("folder", folder);

                Assert.True(run.Run(Backup));

                // The copy is the database as it was before the backup date was saved.
                string copy = Path.Combine(folder, DateTime.Today.ToString("yyyyMMdd") + "_verlog.mdb");
                Assert.Equal("Werkstatt Test", Sql(copy, "SELECT companyName FROM T_Konfiguration WHERE konfigNr=1"));
                Assert.Equal(new DateTime(2024, 1, 1), Convert.ToDateTime(Sql(copy, "SELECT lastDBBackupDate FROM T_Konfiguration WHERE konfigNr=1")));
                Assert.Equal(DateTime.Today, Convert.ToDateTime(Sql(run.Database, "SELECT lastDBBackupDate FROM T_Konfiguration WHERE konfigNr=1")));
                Assert.Equal(new[] { "Die Datenbank wurde erfolgreich gesichert." }, run.Messages);
                Assert.Equal(DateTime.Today, run.Noted<DateTime>("lastBackup"));
            }
        }

        [Fact]
        public void BackupIntoAMissingFolderSaysSoAndWritesNothing()
        {
            using (var run = new VerlogRun(prepareDatabase: CompanyIs))
            {
                run.Give("folder", Path.Combine(run.Folder, "nowhere"));

                Assert.True(run.Run(BackupNowhere));

                Assert.Equal(new[] { "Das Zielverzeichnis für die Datenbanksicherung wurde nicht gefunden." }, run.Messages);
                Assert.Null(run.Noted<object>("finished"));
                Assert.False(Directory.Exists(Path.Combine(run.Folder, "nowhere")));
            }
        }

        [Fact]
        public void InfoWindowOpens()
        {
            using (var run = new VerlogRun(prepareDatabase: CompanyIs))
            {
                Assert.True(run.Run(Info));

                Assert.Equal("3.0.52.0 Werkstatt Test", run.Noted<string>("shown"));
            }
        }

        [Fact]
        public void ActivateModulesShowsEachModulesStateAndSavesTheSwitches()
        {
            using (var run = new VerlogRun(prepareDatabase: CompanyIs))
            {
                Assert.True(run.Run(ActivateModules));

                Assert.Equal(0, run.Noted<int>("checked"));
                Assert.False(run.Noted<bool>("accounting"));
                Assert.Equal(new[] { "Die Einstellungen der Module wurden erfolgreich gespeichert." }, run.Messages);
                Assert.Equal("0", new HandleXmlConfiguration(run.SettingsFile).ReadXmlConfiguration().ModuleKfzValue);
            }
        }

        [Fact]
        public void GuidedFirstConfigurationSavesTheCompanyData()
        {
            using (var run = new VerlogRun(prepareDatabase: db => Sql(db, "UPDATE T_Konfiguration SET showQuidedConfigScreen=True WHERE konfigNr=1")))
            {
                Assert.True(run.Run(Guided));

                Assert.Equal(new[] { "Ihre neue Rechnungssoftware Verlog wurde erfolgreich eingerichtet." }, run.Messages);
                Assert.Equal("Autohaus Probe", Sql(run.Database, "SELECT companyName FROM T_Konfiguration WHERE konfigNr=1"));
                Assert.Equal(false, Convert.ToBoolean(Sql(run.Database, "SELECT showQuidedConfigScreen FROM T_Konfiguration WHERE konfigNr=1")));
            }
        }

        [Fact]
        public void UpdateCheckReportsThatNoUpdateWasFound()
        {
            using (var run = new VerlogRun(prepareDatabase: CompanyIs))
            {
                Assert.True(run.Run(CheckForUpdates));

                Assert.Equal(new[] { "Es wurden keine neue Updates gefunden." }, run.Messages);
            }
        }

        [Fact]
        public void ClosingTheWindowEndsTheProgram()
        {
            using (var run = new VerlogRun(prepareDatabase: CompanyIs))
            {
                Assert.True(run.Run(CloseAtOnce, 20000));

                Assert.True(run.Noted<bool>("closing"));
                Assert.Empty(run.Messages);
            }
        }
    }
}

using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JetOleDb;
using Xunit;
using static Calmeto.Tests.VerlogRun.InVerlog;

namespace Calmeto.Tests.Part_025
{
    /// <summary>
    /// Issue 26 from the running program (bin/Verlog.exe): it loads verlogDLL_Reminder, enables the
    /// reminders button, the info center warns of the overdue bill, and a reminder made from the
    /// reminders screen turns the info center back to OK.
    /// </summary>
    public class ReminderMainWindowTests
    {
        /// <summary>
        /// The database the program starts on: company name given, and an overdue unpaid bill saved
        /// through Verlog_Lib (on a settings file of this process pointing at that database).
        /// </summary>
        static void WithOverdueBill(string database)
        {
            using (var conn = new OleDbConnection { ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + database + ";" })
            {
                conn.Open();
                new OleDbCommand("UPDATE T_Konfiguration SET companyName='Werkstatt Test' WHERE konfigNr=1", conn).ExecuteNonQuery();
            }
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "VerlogNet");
            Directory.CreateDirectory(folder);
            new HandleXmlConfiguration(Path.Combine(folder, "verlog.exe.config")).SaveXmlConfiguration(new XmlConfiguration { DbPath = database });
            ClsGlobal._tmpApplicationPath = SettingsFolder.Bin;
            ClsGlobal.cLanguage = ClsLanguage.Instance;
            ClsGlobal.cConfig = new ClsConfiguration();
            try
            {
                string cs = ClsGlobal.cConfig.ConnectionString;
                var customer = new ClsCustomer { CustomerName = "Huber GmbH", Address = "Hauptstraße 1", Zip = "1010", Place = "Wien", Country = "Österreich" };
                customer.CustomerNr = customer.GetNextPrimaryKeyNumber(cs);
                Assert.True(customer.Save());
                var bill = new DocumentBill { Receiver = customer, Date = DateTime.Today.AddDays(-20), CalculateTaxActiv = true, AllowReminder = true, NextReminderDate = DateTime.Today.AddDays(-2) };
                bill.NumberCycle = new ClsNumberCycles(Documents.Rechnung);
                bill.TextBlock = new ClsTextBlocks(Documents.Rechnung);
                var row = new DocumentTableRow { Name = "Service", CalculateTax = true, PositionTaxPercent = 20 };
                row.PositionPrice = 100m;
                row.PositionQuantity = 1;
                Assert.True(bill.AddPosition(row));
                Assert.True(bill.DbSave(cs));
            }
            finally
            {
                ClsGlobal.cConfig = null;
            }
        }

        static string ReminderIcon(Form main) => Find<AlgoBlinkImage>(main, "algoBlinkImageReminder").AlgoShownControlStatus.ToString();

        /// <summary>Inside the program: the user's way from the main window to a saved reminder.</summary>
        static void Remind(Form f)
        {
            switch (f.GetType().Name)
            {
                case "frmMain":
                    After(f, 1500, () =>
                    {
                        Button reminders = Find<Button>(f, "cmdReminders");
                        Note("dlls", ClsGlobal.LoadedVerlogDLLs.Cast<VerlogDLL>().Select(d => d.NameVerlogDLL).ToArray());
                        Note("button", reminders.Enabled && reminders.Tag is VerlogDLL);
                        Note("before", ReminderIcon(f));
                        reminders.PerformClick();
                    });
                    break;
                case "frmShowAllReminders":
                    After(f, 1500, () =>
                    {
                        // The list's own types come from the plug-in as the program loaded it: reached by name.
                        Control list = Find<Control>(f, "lvOutstandingBills");
                        object bill = ((IEnumerable)list.GetType().GetProperty("FilteredObjects").GetValue(list)).Cast<object>().Single();
                        list.GetType().GetProperty("SelectedObject").SetValue(list, bill);
                        Find<Button>(f, "cmdNewReminder").PerformClick();
                    });
                    break;
                case "frmReminderDetails":
                    After(f, 1000, () =>
                    {
                        Note("bill", Find<Control>(f, "txtBillNr").Text);
                        ComboBox steps = Find<ComboBox>(f, "cmbReminderStep");
                        steps.SelectedIndex = steps.FindStringExact("Zahlungserinnerung");
                        // Its questions are answered with their first button (Yes, OK).
                        Find<Button>(f, "cmdSave").PerformClick();
                        Note("after", ReminderIcon(Main));
                        f.Close();
                        Close(Main);
                    });
                    break;
            }
        }

        [Fact]
        public void ProgramLoadsThePlugInAndItsReminderUpdatesTheInfoCenter()
        {
            using (var run = new VerlogRun(prepareDatabase: WithOverdueBill))
            {
                Assert.True(run.Run(Remind));

                Assert.Contains("reminders", run.Noted<string[]>("dlls"));
                Assert.True(run.Noted<bool>("button"));
                Assert.Equal("ShowWarning", run.Noted<string>("before"));
                Assert.StartsWith(DateTime.Today.Year + "/", run.Noted<string>("bill"));
                Assert.Equal("ShowOK", run.Noted<string>("after"));
                Assert.Contains("Die Mahnung wurde erfolgreich gespeichert.", string.Join("\n", run.Messages));
                using (var conn = new OleDbConnection { ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + run.Database + ";" })
                {
                    conn.Open();
                    Assert.Equal("Zahlungserinnerung", new OleDbCommand("SELECT reminderName FROM T_Reminder", conn).ExecuteScalar());
                }
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using combit.ListLabel23;
using Calmeto.Tests.Part_024;
using Xunit;
using static Calmeto.Tests.Part_024.OpenBillsDesk;

namespace Calmeto.Tests.Part_025
{
    /// <summary>
    /// Test helper for part 025: overdue bills on the desk of part 024 (fresh database, settings folder,
    /// language file, blank report layouts, dialogs answered), and the reminder screens reached as the
    /// program reaches them: the plug-in's Show(), the list's buttons, the reminder screen's buttons.
    /// </summary>
    public static class ReminderScreens
    {
        /// <summary>An unpaid bill (120,00 gross) whose next reminder date has passed, at the given reminder step.</summary>
        public static DocumentBill Overdue(OpenBillsDesk desk, string customer, int step = 0, Action<DocumentBill> more = null) =>
            desk.Bill(desk.Customer(customer), 100m, b =>
            {
                b.AllowReminder = true;
                b.ReminderStatus = step;
                b.NextReminderDate = DateTime.Today.AddDays(-2);
                more?.Invoke(b);
            });

        public static frmShowAllReminders ShowPlugIn(verlogDLL_Reminder plugIn = null)
        {
            (plugIn ?? new verlogDLL_Reminder()).Show();
            FormHost.Pump(500);
            return Open<frmShowAllReminders>();
        }

        public static FastObjectListView Outstanding(frmShowAllReminders screen) => Get<FastObjectListView>(screen, "lvOutstandingBills");
        public static FastObjectListView Reminders(frmShowAllReminders screen) => Get<FastObjectListView>(screen, "lvReminders");
        public static FastObjectListView Expired(frmShowAllReminders screen) => Get<FastObjectListView>(screen, "lvExpiredReminders");

        public static long[] Bills(FastObjectListView list) => list.FilteredObjects.Cast<DocumentBill>().Select(b => b.UniqueNr).ToArray();
        public static long[] ReminderNrs(frmShowAllReminders screen) => Reminders(screen).FilteredObjects.Cast<DocumentReminder>().Select(r => r.UniqueNr).ToArray();

        /// <summary>Selects the bill in the outstanding list and presses "new reminder".</summary>
        public static frmReminderDetails NewReminder(frmShowAllReminders screen, DocumentBill bill)
        {
            var list = Outstanding(screen);
            list.SelectedObject = list.FilteredObjects.Cast<DocumentBill>().First(b => b.UniqueNr == bill.UniqueNr);
            Click(screen, "cmdNewReminder_Click");
            FormHost.Pump(300);
            return Open<frmReminderDetails>();
        }

        /// <summary>Shows the created reminders' tab, selects the reminder and presses "edit".</summary>
        public static frmReminderDetails EditReminder(frmShowAllReminders screen, long reminderNr)
        {
            Get<TabControl>(screen, "tabReminderData").SelectedIndex = 1;
            FormHost.Pump(100);
            var list = Reminders(screen);
            list.SelectedObject = list.FilteredObjects.Cast<DocumentReminder>().First(r => r.UniqueNr == reminderNr);
            Click(screen, "cmdEdit_Click");
            FormHost.Pump(300);
            return Open<frmReminderDetails>();
        }

        /// <summary>Chooses the reminder step by its name in the step box (as the user picks it).</summary>
        public static void Step(frmReminderDetails details, string name)
        {
            ComboBox steps = Get<ComboBox>(details, "cmbReminderStep");
            steps.SelectedIndex = steps.FindStringExact(name);
            FormHost.Pump(50);
        }

        /// <summary>A new reminder of the given step for the bill, saved from the reminder screen (its questions answered Yes).</summary>
        public static long SaveNewReminder(OpenBillsDesk desk, frmShowAllReminders screen, DocumentBill bill, string step)
        {
            var details = NewReminder(screen, bill);
            Step(details, step);
            Click(details, "cmdSave_Click");
            long nr = Convert.ToInt64(desk.Env.Scalar("SELECT MAX(reminderNr) FROM T_Reminder"));
            details.Close();
            FormHost.Pump(100);
            return nr;
        }

        public static string Read(string key) => ClsGlobal.cLanguage.Read(key);

        /// <summary>The List &amp; Label stand-in's output of the report the last click made.</summary>
        public static string ReportOutput(string before)
        {
            Assert.NotEqual(before, ListLabel.LastOutputFile);
            return File.ReadAllText(ListLabel.LastOutputFile);
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using combit.ListLabel23;
using Calmeto.Tests.Part_024;
using Xunit;
using static Calmeto.Tests.Part_024.OpenBillsDesk;
using static Calmeto.Tests.Part_025.ReminderScreens;

namespace Calmeto.Tests.Part_025
{
    /// <summary>
    /// Issue 26: part 025 (verlogDLL_Reminder): the outstanding bills and the reminders, creating,
    /// editing and deleting a reminder, "no reminder", search, the info center's update, and the
    /// reminder's and the list's reports, each started where the program starts it: the plug-in's
    /// Show() and the screens' handlers.
    /// </summary>
    public class ReminderTests
    {
        static int Int(OpenBillsDesk desk, string sql) => Convert.ToInt32(desk.Env.Scalar(sql));
        static DateTime Date(OpenBillsDesk desk, string sql) => DateTime.Parse(desk.Env.Scalar(sql).ToString());

        [Fact]
        public void ShowListsTheOverdueUnpaidBillsByTheReminderStepsAndTheReminders()
        {
            using (var desk = new OpenBillsDesk())
            {
                var due = Overdue(desk, "Huber GmbH");
                var secondStep = Overdue(desk, "Maier KG", step: 2);
                Overdue(desk, "Not yet", more: b => b.NextReminderDate = DateTime.Today.AddDays(3));
                Overdue(desk, "Paid", more: b => b.IsPaid = true);
                Overdue(desk, "Training", more: b => b.IsTraining = true);
                Overdue(desk, "No reminders", more: b => b.AllowReminder = false);
                var lastStep = Overdue(desk, "Last step", step: 3);

                var screen = ShowPlugIn();

                Assert.Equal(new[] { due.UniqueNr, secondStep.UniqueNr }, Bills(Outstanding(screen)));
                Assert.Equal(new[] { lastStep.UniqueNr }, Bills(Expired(screen)));
                Assert.Equal(Read("generally_countOfOutstandingBills") + " 2", Get<Label>(screen, "lblCountOfItems").Text);
                Assert.Equal("1. Mahnung", Outstanding(screen).FilteredObjects.Cast<DocumentBill>().Last().ReminderName);

                long nr = SaveNewReminder(desk, screen, due, "Zahlungserinnerung");
                Assert.Equal(new[] { nr }, ReminderNrs(screen));
                Assert.Empty(desk.Dialogs.Messages.Where(m => m.Contains("Error")));
            }
        }

        [Fact]
        public void NewReminderIsSavedWithItsStepDatesAndFeeAndMovesTheBillOn()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = Overdue(desk, "Huber GmbH");
                var screen = ShowPlugIn();
                var details = NewReminder(screen, bill);
                Assert.Equal(bill.NumberCycle.ToString(), Get<AlgoMaskedTextBox>(details, "txtBillNr").Text);
                Assert.Equal("Huber GmbH", Get<AlgoMaskedTextBox>(details, "txtCustomer").Text);

                Step(details, "1. Mahnung");
                Assert.Equal("5,00", Get<AlgoMaskedTextBox>(details, "txtReminderExpences").Text);
                Assert.Equal(DateTime.Today.AddDays(28), Get<DateTimePicker>(details, "txtNextReminderDate").Value.Date);
                Click(details, "cmdSave_Click");

                Assert.Equal(new[] { Read("frmReminderDetails_msgSaveQuestion"),
                    Read("frmReminderDetails_msgNewReminderSuccessfullySaved") + Environment.NewLine + Environment.NewLine + Read("frmReminderDetails_msgPrinterNotAvailable") },
                    desk.Dialogs.Messages);
                Assert.Equal(2, Int(desk, "SELECT reminderStepNr FROM T_Reminder WHERE autoBillNr=" + bill.UniqueNr));
                Assert.Equal("1. Mahnung", desk.Env.Scalar("SELECT reminderName FROM T_Reminder WHERE autoBillNr=" + bill.UniqueNr));
                Assert.Equal(DateTime.Today, Date(desk, "SELECT reminderDate FROM T_Reminder WHERE autoBillNr=" + bill.UniqueNr).Date);
                Assert.Equal("5", desk.Env.Scalar("SELECT reminderExpences FROM T_ReminderRow").ToString());
                Assert.Equal("120", desk.Env.Scalar("SELECT receiptAmount FROM T_ReminderRow").ToString());
                Assert.Equal(bill.NumberCycle.ToString(), desk.Env.Scalar("SELECT receiptNr FROM T_ReminderRow"));

                var stored = desk.Stored(bill);
                Assert.Equal(2, stored.ReminderStatus);
                Assert.Equal(5m, stored.ReminderCharges);
                Assert.Equal(DateTime.Today.AddDays(28), stored.NextReminderDate.Date);
                // The list follows: the bill is no longer due, the reminder is listed.
                Assert.Empty(Bills(Outstanding(screen)));
                Assert.Single(ReminderNrs(screen));
            }
        }

        [Fact]
        public void ExistingReminderOpensFromTheListAndItsChangesAreSaved()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = Overdue(desk, "Huber GmbH");
                var screen = ShowPlugIn();
                long nr = SaveNewReminder(desk, screen, bill, "Zahlungserinnerung");

                var details = EditReminder(screen, nr);
                Assert.Equal("Zahlungserinnerung", Get<ComboBox>(details, "cmbReminderStep").Text);
                Assert.Equal("Huber GmbH", Get<AlgoMaskedTextBox>(details, "txtCustomer").Text);
                Get<AlgoMaskedTextBox>(details, "txtSubjectText").Text = "Bitte zahlen Sie bis Monatsende.";
                Step(details, "1. Mahnung");
                Get<AlgoMaskedTextBox>(details, "txtSubjectText").Text = "Bitte zahlen Sie bis Monatsende.";
                Click(details, "cmdSave_Click");

                Assert.Contains(Read("frmReminderDetails_msgReminderSuccessfullyChanged"), desk.Dialogs.Messages);
                Assert.Equal("Bitte zahlen Sie bis Monatsende.", desk.Env.Scalar("SELECT reminderSubject FROM T_Reminder WHERE reminderNr=" + nr));
                Assert.Equal(2, Int(desk, "SELECT reminderStepNr FROM T_Reminder WHERE reminderNr=" + nr));
                Assert.Equal(2, desk.Stored(bill).ReminderStatus);
                Assert.Equal(1, Int(desk, "SELECT COUNT(*) FROM T_ReminderRow WHERE reminderNr=" + nr));
            }
        }

        [Fact]
        public void DeleteRemovesTheChosenReminderAfterTheQuestion()
        {
            using (var desk = new OpenBillsDesk())
            {
                var huber = Overdue(desk, "Huber GmbH");
                var maier = Overdue(desk, "Maier KG");
                var screen = ShowPlugIn();
                long keep = SaveNewReminder(desk, screen, huber, "Zahlungserinnerung");
                long drop = SaveNewReminder(desk, screen, maier, "Zahlungserinnerung");

                Get<TabControl>(screen, "tabReminderData").SelectedIndex = 1;
                Reminders(screen).SelectedObject = Reminders(screen).FilteredObjects.Cast<DocumentReminder>().First(r => r.UniqueNr == drop);
                desk.Dialogs.Answer("No");
                Click(screen, "cmdDelete_Click");
                Assert.Equal(2, Int(desk, "SELECT COUNT(*) FROM T_Reminder"));

                Click(screen, "cmdDelete_Click");
                Assert.Equal(Read("frmShowAllReminders_msgDeleteReminderQuestion"), desk.Dialogs.Messages.Last());
                Assert.Equal(new[] { keep }, ReminderNrs(screen));
                Assert.Equal(keep, Convert.ToInt64(desk.Env.Scalar("SELECT reminderNr FROM T_Reminder")));
            }
        }

        [Fact]
        public void NoReminderTakesTheBillOffTheOutstandingList()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = Overdue(desk, "Huber GmbH");
                var other = Overdue(desk, "Maier KG");
                var screen = ShowPlugIn();
                Outstanding(screen).SelectedObject = Outstanding(screen).FilteredObjects.Cast<DocumentBill>().First(b => b.UniqueNr == bill.UniqueNr);
                Click(screen, "cmdNoReminder_Click");

                Assert.Equal(new[] { Read("frmShowAllReminders_msgQuestionDeleteFromReminderList") }, desk.Dialogs.Messages);
                Assert.Equal(-1, desk.Stored(bill).ReminderStatus);
                Assert.Equal(new[] { other.UniqueNr }, Bills(Outstanding(screen)));
                Assert.Empty(Bills(Expired(screen)));
            }
        }

        [Fact]
        public void SearchFiltersTheBillsAndLoadsTheRemindersOfThePeriod()
        {
            using (var desk = new OpenBillsDesk())
            {
                var huber = Overdue(desk, "Huber GmbH");
                var maier = Overdue(desk, "Maier KG");
                var screen = ShowPlugIn();
                long nr = SaveNewReminder(desk, screen, maier, "Zahlungserinnerung");
                Overdue(desk, "Huber Söhne");

                Get<AlgoMaskedTextBox>(screen, "txtSearchStrOutstandingBills").Text = "huber";
                Assert.Equal(new[] { huber.UniqueNr }, Bills(Outstanding(screen)));
                Assert.Equal(Read("generally_countOfOutstandingBills") + " 1", Get<Label>(screen, "lblCountOfItems").Text);

                // A period that ended before today's reminder: none; the search button loads it anew.
                Get<DateTimePicker>(screen, "txtStartDate").Value = DateTime.Today.AddMonths(-2);
                Get<DateTimePicker>(screen, "txtEndDate").Value = DateTime.Today.AddDays(-1);
                Click(screen, "cmdSearch_Click");
                Assert.Empty(ReminderNrs(screen));
                Get<DateTimePicker>(screen, "txtEndDate").Value = DateTime.Today.AddDays(1);
                Click(screen, "cmdSearch_Click");
                Assert.Equal(new[] { nr }, ReminderNrs(screen));

                Get<AlgoMaskedTextBox>(screen, "txtSearchStrReminders").Text = "huber";
                Assert.Empty(ReminderNrs(screen));
            }
        }

        [Fact]
        public void SavedReminderTellsTheHostToUpdateItsInfoCenter()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = Overdue(desk, "Huber GmbH");
                var plugIn = new verlogDLL_Reminder();
                var events = new List<ClsDllEventArgs.DllEventState>();
                plugIn.DLLEvent += (s, e) => events.Add(e.StateInfo);
                var screen = ShowPlugIn(plugIn);
                Assert.True(new DocumentBill().ExistOutstandingBills(desk.Cs));

                SaveNewReminder(desk, screen, bill, "Zahlungserinnerung");

                Assert.Equal(ClsDllEventArgs.DllEventState.RefreshInfoCenter, Assert.Single(events));
                Assert.False(new DocumentBill().ExistOutstandingBills(desk.Cs));
            }
        }

        [Fact]
        public void ReminderGoesToPdfMailPreviewAndPrinter()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = Overdue(desk, "Huber GmbH");
                var screen = ShowPlugIn();
                long nr = SaveNewReminder(desk, screen, bill, "1. Mahnung");
                var details = EditReminder(screen, nr);
                string pdf = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "reminder", new ClsUtil().GetPdfFileName("Huber GmbH", nr, 25));

                desk.Dialogs.Answer("No");
                Click(details, "cmdCreatePdf_Click");
                Assert.Equal(Read("frmReminderDetails_msgPdfDocumentSuccessfullyCreated"), desk.Dialogs.Messages.Last());
                Assert.Equal(pdf, ListLabel.LastOutputFile);
                string output = File.ReadAllText(pdf);
                Assert.Contains("Destination: Export", output);
                Assert.Contains("Data.CustomerName = Huber GmbH", output);
                Assert.Contains("Data.Reportname = 1. Mahnung", output);
                Assert.Contains("Data.TotalReminderExpencesAmount = 5", output);
                Assert.Contains("ReceiptNr = " + bill.NumberCycle, output);

                File.Delete(pdf);
                int messages = desk.Dialogs.Messages.Count;
                Click(details, "cmdSendMail_Click");
                Assert.Equal(messages, desk.Dialogs.Messages.Count);
                Assert.Contains("MAPIClient = 1", File.ReadAllText(pdf));
                Assert.Contains("MAPIFileName = " + Path.GetFileName(pdf), File.ReadAllText(pdf));

                string before = ListLabel.LastOutputFile;
                Click(details, "cmdPreview_Click");
                string preview = ReportOutput(before);
                Assert.Contains("Destination: Preview", preview);
                Assert.Contains("ReminderExpences = 5", preview);

                desk.PrinterAvailable();
                before = ListLabel.LastOutputFile;
                Click(details, "cmdPrint_Click");
                Assert.Contains("Destination: Normal", ReportOutput(before));
            }
        }

        [Fact]
        public void ListOfRemindersGoesToPreviewAndPrinter()
        {
            using (var desk = new OpenBillsDesk())
            {
                var huber = Overdue(desk, "Huber GmbH");
                var maier = Overdue(desk, "Maier KG");
                var screen = ShowPlugIn();
                SaveNewReminder(desk, screen, huber, "Zahlungserinnerung");
                SaveNewReminder(desk, screen, maier, "1. Mahnung");
                Get<TabControl>(screen, "tabReminderData").SelectedIndex = 1;

                string before = ListLabel.LastOutputFile;
                Click(screen, "cmdPreview_Click");
                string preview = ReportOutput(before);
                Assert.Contains("verlog_all_reminders.lst", preview);
                Assert.Contains("Destination: Preview", preview);
                Assert.Contains("Data.Reportname = " + Read("frmShowAllReminders_reportName"), preview);
                Assert.Contains("CustomerName = Maier KG", preview);
                Assert.Contains("ReminderName = 1. Mahnung", preview);
                Assert.Contains("CustomerName = Huber GmbH", preview);

                desk.PrinterAvailable();
                before = ListLabel.LastOutputFile;
                Click(screen, "cmdPrint_Click");
                Assert.Contains("Destination: Normal", ReportOutput(before));
            }
        }

        // ---- rules and error paths ----

        [Fact]
        public void ReminderWithoutAStepIsNotSaved()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = Overdue(desk, "Huber GmbH");
                var details = NewReminder(ShowPlugIn(), bill);
                Get<DateTimePicker>(details, "txtNextReminderDate").Value = DateTime.Today.AddDays(14);
                Click(details, "cmdSave_Click");
                Click(details, "cmdPreview_Click");

                Assert.Equal(new[] { Read("frmReminderDetails_msgReminderStepNotChoosed"), Read("frmReminderDetails_msgReminderStepNotChoosed") }, desk.Dialogs.Messages);
                Assert.Equal(0, Int(desk, "SELECT COUNT(*) FROM T_Reminder"));
                Assert.Equal(0, desk.Stored(bill).ReminderStatus);
            }
        }

        [Fact]
        public void NextReminderDateBeforeTodayIsRefused()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = Overdue(desk, "Huber GmbH");
                var details = NewReminder(ShowPlugIn(), bill);
                Step(details, "Zahlungserinnerung");
                Get<DateTimePicker>(details, "txtNextReminderDate").Value = DateTime.Today.AddDays(-1);
                Click(details, "cmdSave_Click");

                Assert.Equal(new[] { Read("frmReminderDetails_msgNextReminderDateIsInvalid") }, desk.Dialogs.Messages);
                Assert.Equal(0, Int(desk, "SELECT COUNT(*) FROM T_Reminder"));
            }
        }

        [Fact]
        public void UnsavedReminderHasNoPdfMailOrPrintoutButAPreview()
        {
            using (var desk = new OpenBillsDesk())
            {
                desk.PrinterAvailable();
                var bill = Overdue(desk, "Huber GmbH");
                var details = NewReminder(ShowPlugIn(), bill);
                Step(details, "Zahlungserinnerung");
                Click(details, "cmdCreatePdf_Click");
                Click(details, "cmdSendMail_Click");
                Click(details, "cmdPrint_Click");
                Assert.Equal(new[] { Read("frmReminderDetails_msgCreatePdfFileNotPossible"), Read("frmReminderDetails_msgCreatePdfFileNotPossible"),
                    Read("frmReminderDetails_msgPrintReportNotPossible") }, desk.Dialogs.Messages);

                string before = ListLabel.LastOutputFile;
                Click(details, "cmdPreview_Click");
                Assert.Contains("Data.CustomerName = Huber GmbH", ReportOutput(before));
            }
        }

        [Fact]
        public void PrintingWithoutAPrinterOnlySaysSo()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = Overdue(desk, "Huber GmbH");
                var screen = ShowPlugIn();
                long nr = SaveNewReminder(desk, screen, bill, "Zahlungserinnerung");
                int messages = desk.Dialogs.Messages.Count;
                string before = ListLabel.LastOutputFile;

                Click(EditReminder(screen, nr), "cmdPrint_Click");
                Click(screen, "cmdPrint_Click");

                Assert.Equal(new[] { Read("generally_msg_printer_not_available"), Read("generally_msgPrinterNotAvailable") }, desk.Dialogs.Messages.Skip(messages));
                Assert.Equal(before, ListLabel.LastOutputFile);
            }
        }

        [Fact]
        public void NewReminderWithoutAChosenBillOnlySaysSo()
        {
            using (var desk = new OpenBillsDesk())
            {
                Overdue(desk, "Huber GmbH");
                var screen = ShowPlugIn();
                Click(screen, "cmdNewReminder_Click");
                Click(screen, "cmdNoReminder_Click");

                Assert.Equal(new[] { Read("frmShowAllReminders_msgNoSelectedRowAvailable"), Read("frmShowAllReminders_msgNoSelectedRowAvailable") }, desk.Dialogs.Messages);
                Assert.Null(Open<frmReminderDetails>());
            }
        }

        [Fact]
        public void ReturnKeyOnAnOutstandingBillOpensItsNewReminder()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = Overdue(desk, "Huber GmbH");
                var screen = ShowPlugIn();
                var list = Outstanding(screen);
                list.SelectedObject = list.FilteredObjects.Cast<DocumentBill>().Single();
                Call(screen, "lvOutstandingBills_KeyDown", list, new KeyEventArgs(Keys.Return));
                FormHost.Pump(300);

                Assert.Equal(bill.NumberCycle.ToString(), Get<AlgoMaskedTextBox>(Open<frmReminderDetails>(), "txtBillNr").Text);
            }
        }

        [Fact]
        public void LastStepMovesTheBillToTheExpiredReminders()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = Overdue(desk, "Huber GmbH", step: 2);
                var screen = ShowPlugIn();
                var details = NewReminder(screen, bill);
                Step(details, "2. Mahnung");
                // The next reminder date comes from the step (42 days); the expired list takes the
                // bill once that date has passed.
                Click(details, "cmdSave_Click");
                Assert.Equal(3, desk.Stored(bill).ReminderStatus);
                Assert.Empty(Bills(Outstanding(screen)));

                desk.Env.Execute("UPDATE T_Rechnung SET nextMahnungDatum=@d", new JetOleDb.OleDbParameter("@d", DateTime.Today.AddDays(-1)));
                details.Close();
                screen.Close();
                FormHost.Pump(100);
                Assert.Equal(new[] { bill.UniqueNr }, Bills(Expired(ShowPlugIn())));
            }
        }
    }
}

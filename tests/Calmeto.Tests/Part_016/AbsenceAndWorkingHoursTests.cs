using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using S = Calmeto.Tests.Part_016.PersonalScreens;

namespace Calmeto.Tests.Part_016
{
    /// <summary>
    /// Part 016: vacation (frmVacation), sick leave (frmStaffIllness), working hours
    /// (frmWorkingHours) and the job activity times (011 frmChangeJobActivityTimes) as the staff
    /// menu opens them.
    /// </summary>
    public class AbsenceAndWorkingHoursTests
    {
        public AbsenceAndWorkingHoursTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        // A week without public holidays: Monday 11 to Friday 15 March 2024.
        static readonly DateTime Monday = new DateTime(2024, 3, 11);

        static long Count(PersonalScreens s, string sql, long autoEmployeeNr) =>
            Convert.ToInt64(s.Env.Scalar(sql, new JetOleDb.OleDbParameter("@nr", autoEmployeeNr)));

        static long Bookings(PersonalScreens s, ClsEmployee e, string code) =>
            Count(s, "SELECT COUNT(*) FROM T_WorkingHours WHERE employeeNr=@nr AND bookingOperation='" + code + "'", e.AutoEmployeeNr);

        [Fact]
        public void VacationBookedForAWeekLowersTheRemainingLeaveBooksItsDaysAndIsDeletedWithThem()
        {
            using (var s = new PersonalScreens())
            {
                var huber = s.SaveEmployee("Huber", "Anna", holidayDays: 25);
                frmVacation vacation = s.OpenFromMenu<frmVacation>("cmdVacation");
                S.Control<DateTimePicker>(vacation, "txtYear").Value = Monday;

                S.Choose<ClsEmployee>(S.Control<ComboBox>(vacation, "cmbEmployee"), e => e.EmployeeNr == huber.EmployeeNr);
                Assert.Equal("25", S.Control<Control>(vacation, "txtCountOfHolidayDays").Text);
                S.Control<DateTimePicker>(vacation, "txtVacationBeginn").Value = Monday;
                S.Control<DateTimePicker>(vacation, "txtVacationEnd").Value = Monday.AddDays(4);
                S.Click(vacation, "cmdSave");

                Assert.Empty(s.Messages);
                Vacation row = Assert.Single(S.Rows<Vacation>(vacation, "lvVacation"));
                Assert.Equal(5, row.VacationRequierement);
                Assert.Equal(25, row.VacationDaysBefor);
                Assert.Equal(20, row.VacationDaysAfter);
                Assert.Equal(20, s.Stored(huber.EmployeeNr).CountOfHolidayDays);
                Assert.Equal(5, Bookings(s, huber, "UR"));

                // The screen opened again shows the lowered remaining leave for the employee.
                vacation.Close();
                vacation = s.OpenFromMenu<frmVacation>("cmdVacation");
                S.Control<DateTimePicker>(vacation, "txtYear").Value = Monday;
                S.Click(vacation, "cmdSearch");
                S.Choose<ClsEmployee>(S.Control<ComboBox>(vacation, "cmbEmployee"), e => e.EmployeeNr == huber.EmployeeNr);
                Assert.Equal("20", S.Control<Control>(vacation, "txtCountOfHolidayDays").Text);

                S.SelectRow<Vacation>(vacation, "lvVacation", v => v.VacationNr == row.VacationNr);
                S.Click(vacation, "cmdDelete");
                Assert.Equal(new[] { S.Text("frmVacation_msgDeleteQuestion") }, s.Messages);
                Assert.Empty(S.Rows<Vacation>(vacation, "lvVacation"));
                Assert.Equal(0L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_PersonalUrlaub")));
                Assert.Equal(0, Bookings(s, huber, "UR"));
            }
        }

        [Fact]
        public void VacationWithoutEmployeeEndingBeforeItBeginsOrOverAnotherBookingIsRefused()
        {
            using (var s = new PersonalScreens())
            {
                var huber = s.SaveEmployee("Huber", "Anna");
                frmVacation vacation = s.OpenFromMenu<frmVacation>("cmdVacation");
                S.Control<DateTimePicker>(vacation, "txtYear").Value = Monday;
                S.Control<DateTimePicker>(vacation, "txtVacationBeginn").Value = Monday;
                S.Control<DateTimePicker>(vacation, "txtVacationEnd").Value = Monday.AddDays(1);

                S.Click(vacation, "cmdSave");
                Assert.Equal(new[] { S.Text("frmVacation_msgEmployeeNotEntered") }, s.Messages);

                s.Messages.Clear();
                S.Choose<ClsEmployee>(S.Control<ComboBox>(vacation, "cmbEmployee"), e => e.EmployeeNr == huber.EmployeeNr);
                S.Control<DateTimePicker>(vacation, "txtVacationBeginn").Value = Monday.AddDays(2);
                S.Click(vacation, "cmdSave");
                Assert.Equal(new[] { S.Text("frmVacation_msgVacationBeginnNotValid") }, s.Messages);

                // A day of the week is already booked as sick leave.
                s.Messages.Clear();
                var sick = new WorkingHours { Employee = huber, Customer = new ClsCustomer(), BookingOperation = "KR", StartTime = Monday.AddDays(1), EndTime = Monday.AddDays(1), CountOfHours = 8, DailyWorkingTime = 8, JobDescription = "" };
                Assert.True(sick.Save(ClsGlobal.cConfig.ConnectionString));
                S.Control<DateTimePicker>(vacation, "txtVacationBeginn").Value = Monday;
                S.Control<DateTimePicker>(vacation, "txtVacationEnd").Value = Monday.AddDays(4);
                S.Click(vacation, "cmdSave");
                Assert.Equal(new[] { S.Text("frmVacation_msgTimePeriodNotFree") }, s.Messages);

                Assert.Equal(0L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_PersonalUrlaub")));
                Assert.Equal(25, s.Stored(huber.EmployeeNr).CountOfHolidayDays);
            }
        }

        [Fact]
        public void SickLeaveBookedForThreeDaysBooksItsDaysAndIsDeletedWithThemAndOneBeginningTomorrowIsRefused()
        {
            using (var s = new PersonalScreens())
            {
                var huber = s.SaveEmployee("Huber", "Anna");
                frmStaffIllness illness = s.OpenFromMenu<frmStaffIllness>("cmdSicknessAbsence");
                S.Control<DateTimePicker>(illness, "txtYear").Value = Monday;

                S.Choose<ClsEmployee>(S.Control<ComboBox>(illness, "cmbEmployee"), e => e.EmployeeNr == huber.EmployeeNr);
                S.Control<DateTimePicker>(illness, "txtBeginn").Value = DateTime.Today.AddDays(1);
                S.Click(illness, "cmdSave");
                Assert.Equal(new[] { S.Text("frmStaffIllness_msgBeginnNotValid") }, s.Messages);

                s.Messages.Clear();
                S.Control<DateTimePicker>(illness, "txtBeginn").Value = Monday;
                S.Control<DateTimePicker>(illness, "txtEnd").Value = Monday.AddDays(2);
                S.Control<CheckBox>(illness, "chkWorkAccident").Checked = true;
                S.Click(illness, "cmdSave");

                Assert.Empty(s.Messages);
                StaffIllnessEntry row = Assert.Single(S.Rows<StaffIllnessEntry>(illness, "lvStaffIllness"));
                Assert.Equal(3, row.CountOfDays);
                Assert.True(row.WorkAccident);
                Assert.Equal(3, Bookings(s, huber, "KR"));

                S.SelectRow<StaffIllnessEntry>(illness, "lvStaffIllness", r => r.StattIllnessNr == row.StattIllnessNr);
                S.Click(illness, "cmdDelete");
                Assert.Equal(new[] { S.Text("frmStaffIllness_msgDeleteQuestion") }, s.Messages);
                Assert.Empty(S.Rows<StaffIllnessEntry>(illness, "lvStaffIllness"));
                Assert.Equal(0, Bookings(s, huber, "KR"));
            }
        }

        [Fact]
        public void WorkingDayBookedWithItsHoursGoesToTheBalanceAndTheDayButtonsStepThroughTheDays()
        {
            using (var s = new PersonalScreens())
            {
                var huber = s.SaveEmployee("Huber", "Anna");
                frmWorkingHours hours = s.OpenFromMenu<frmWorkingHours>("cmdWorkingHours");
                S.Control<DateTimePicker>(hours, "txtYear").Value = Monday;

                var begin = S.Control<DateTimePicker>(hours, "txtBeginn");
                begin.Value = Monday.AddHours(7);
                S.Click(hours, "cmdNextDate");
                Assert.Equal(Monday.AddDays(1).AddHours(7), begin.Value);
                Assert.Equal(begin.Value, S.Control<DateTimePicker>(hours, "txtEnd").Value);
                S.Click(hours, "cmdPreviousDate");
                S.Click(hours, "cmdPreviousDate");
                Assert.Equal(Monday.AddDays(-1).AddHours(7), begin.Value);
                S.Click(hours, "cmdNextDate");

                S.Choose<ClsEmployee>(S.Control<ComboBox>(hours, "cmbEmployee"), e => e.EmployeeNr == huber.EmployeeNr);
                S.Control<DateTimePicker>(hours, "txtEnd").Value = Monday.AddHours(17);
                S.Control<Control>(hours, "txtCountOfHours").Text = "9,5";
                S.Control<Control>(hours, "txtJobDescription").Text = "Montage";
                S.Click(hours, "cmdSave");

                Assert.Empty(s.Messages);
                WorkingHours row = Assert.Single(S.Rows<WorkingHours>(hours, "lvWorkingHours"));
                Assert.Equal(9.5, row.CountOfHours);
                Assert.Equal(8, row.DailyWorkingTime);
                Assert.Equal(1.5, row.BalanceHours);
                Assert.Equal(1.5, s.Stored(huber.EmployeeNr).BalanceHours);

                // A second booking on the same day is refused; deleting the day takes its balance back.
                S.Choose<ClsEmployee>(S.Control<ComboBox>(hours, "cmbEmployee"), e => e.EmployeeNr == huber.EmployeeNr);
                begin.Value = Monday.AddHours(18);
                S.Control<DateTimePicker>(hours, "txtEnd").Value = Monday.AddHours(19);
                S.Control<Control>(hours, "txtCountOfHours").Text = "1";
                S.Click(hours, "cmdSave");
                Assert.Equal(new[] { S.Text("frmWorkingHours_msgTimePeriodNotFree") }, s.Messages);

                s.Messages.Clear();
                S.SelectRow<WorkingHours>(hours, "lvWorkingHours", r => r.WorkingHoursNr == row.WorkingHoursNr);
                S.Click(hours, "cmdDelete");
                Assert.Equal(new[] { S.Text("frmWorkingHours_msgDeleteQuestion") }, s.Messages);
                Assert.Empty(S.Rows<WorkingHours>(hours, "lvWorkingHours"));
                Assert.Equal(0, s.Stored(huber.EmployeeNr).BalanceHours);
            }
        }

        [Fact]
        public void DayStartPausesAndEndBookedAsActivitiesAreTakenOverAsTheWorkedHoursOfTheDay()
        {
            using (var s = new PersonalScreens())
            {
                var huber = s.SaveEmployee("Huber", "Anna");
                // The activity screen lists employees only with the staff module loaded and active,
                // as the main window has it after a passing licence check.
                ClsGlobal.LoadedVerlogModules.Add(new ClsModule(new Verlog_m_Personal(), ClsGlobal.cConfig.ModuleNameEmployees, true, true));
                frmChangeJobActivityTimes activities = s.OpenFromMenu<frmChangeJobActivityTimes>("cmdEmployeeActivites");
                foreach (var booking in new[] { Tuple.Create("Arbeitsbeginn", 7.0), Tuple.Create("Pausenbeginn", 12.0), Tuple.Create("Pausenende", 12.5), Tuple.Create("Arbeitsende", 16.0) })
                {
                    S.Choose<ClsEmployee>(S.Control<ComboBox>(activities, "cmbEmployee"), e => e.EmployeeNr == huber.EmployeeNr);
                    S.Choose<WorkingProcessStep>(S.Control<ComboBox>(activities, "cmbWorkingProcessStep"), w => w.ToString() == booking.Item1);
                    S.Control<DateTimePicker>(activities, "txtStartTime").Value = Monday.AddHours(booking.Item2);
                    S.Click(activities, "cmdSave");
                }
                Assert.Equal(4L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_AuftragAufwand")));
                Assert.All(s.Messages, m => Assert.Equal("Möchten Sie den neuen Datensatz hinzufügen?", m));
                activities.Close();

                s.Messages.Clear();
                frmWorkingHours hours = s.OpenFromMenu<frmWorkingHours>("cmdWorkingHours");
                S.Control<DateTimePicker>(hours, "txtYear").Value = Monday;
                S.Click(hours, "cmdApplyBookings");

                Assert.Empty(s.Messages);
                WorkingHours row = Assert.Single(S.Rows<WorkingHours>(hours, "lvWorkingHours"));
                Assert.Equal(Monday.AddHours(7), row.StartTime);
                Assert.Equal(Monday.AddHours(16), row.EndTime);
                // 07:00 to 16:00 less the half hour pause.
                Assert.Equal(8.5, row.CountOfHours);
                Assert.Equal(0.5, s.Stored(huber.EmployeeNr).BalanceHours);
            }
        }

        [Fact]
        public void TimeSheetOfTheMonthIsPreviewedAndPrintedWithTheBookedDays()
        {
            using (var s = new PersonalScreens())
            {
                var huber = s.SaveEmployee("Huber", "Anna");
                var day = new WorkingHours { Employee = huber, Customer = new ClsCustomer(), BookingOperation = "", StartTime = Monday.AddHours(7), EndTime = Monday.AddHours(16), CountOfHours = 9, JobDescription = "", WorkingHoursNr = -1 };
                string message = ""; bool blocked = false;
                Assert.True(day.HandleSave(day, ref message, ref blocked));

                frmWorkingHours hours = s.OpenFromMenu<frmWorkingHours>("cmdWorkingHours");
                S.Control<DateTimePicker>(hours, "txtYear").Value = Monday;
                S.Click(hours, "cmdSearch");

                // Without an employee chosen the sheet is not made.
                Assert.Null(S.ReportOf(() => S.Click(hours, "cmdPreview")));
                Assert.Equal("Wählen Sie einen Mitarbeiter aus, zeigen seine Daten in der Tabelle und wiederholen Sie den Vorgang!", Assert.Single(s.Messages));

                S.Choose<ClsEmployee>(S.Control<ComboBox>(hours, "cmbEmployee"), e => e.EmployeeNr == huber.EmployeeNr);
                string preview = File.ReadAllText(S.ReportOf(() => S.Click(hours, "cmdPreview")));
                Assert.Contains("Huber", preview);
                Assert.Contains("K 07:00", preview);
                Assert.Contains("G 16:00", preview);

                s.PrinterAvailable();
                Assert.Contains("Anna", File.ReadAllText(S.ReportOf(() => S.Click(hours, "cmdPrint"))));
            }
        }
    }
}

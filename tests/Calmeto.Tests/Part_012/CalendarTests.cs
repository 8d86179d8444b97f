using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Calmeto.Tests.Part_012
{
    /// <summary>
    /// Part 012: the appointments module (Verlog_m_Appointments), its calendar (frmCalendar) with
    /// the day view, the appointment screen (frmAppointment), the series dialog
    /// (frmAppointmentSerialType), the special products dialog and the appointment report.
    /// </summary>
    public class CalendarTests
    {
        // A Monday, so that the work week and the week start on known days.
        static readonly DateTime Monday = new DateTime(2031, 3, 3);

        static Calendar.DayView DayView(frmCalendar calendar) => CalendarScreens.Control<Calendar.DayView>(calendar, "dayView1");

        /// <summary>Selects a time range in the day view, as a drag over the grid does.</summary>
        static void SelectRange(frmCalendar calendar, DateTime start, DateTime end)
        {
            typeof(Calendar.DayView).GetMethod("SelectRange", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(DayView(calendar), new object[] { start, end });
        }

        /// <summary>Selects the appointment in the day view, as a click on it does.</summary>
        static void SelectAppointment(frmCalendar calendar, string subject)
        {
            VerlogAppointment app = CalendarScreens.Shown(calendar).First(a => a.Subject == subject);
            typeof(Calendar.DayView).GetMethod("SelectAppointment", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(DayView(calendar), new object[] { app });
        }

        /// <summary>Fills the open appointment screen and saves it.</summary>
        static void FillAndSave(Form form, string subject, DateTime start, DateTime end, string place = null)
        {
            CalendarScreens.Control<AlgoMaskedTextBox>(form, "txtSubject").Text = subject;
            if (place != null) CalendarScreens.Control<TextBox>(form, "txtPlace").Text = place;
            CalendarScreens.Control<DateTimePicker>(form, "txtStartDate").Value = start;
            CalendarScreens.Control<DateTimePicker>(form, "txtStartTime").Value = start;
            CalendarScreens.Control<DateTimePicker>(form, "txtEndDate").Value = end;
            CalendarScreens.Control<DateTimePicker>(form, "txtEndTime").Value = end;
            CalendarScreens.Click(form, "cmdSave");
        }

        [Fact]
        public void ModuleRefusedByTheLicenceCheckStillOpensTheCalendarOnceAndReportsNotLicenced()
        {
            using (var s = new CalendarScreens())
            {
                var events = new List<ClsModuleEventArgs>();
                VerlogModule module = ModuleFile.Load("Verlog_M_Appointments.dll", "Verlog_m_Appointments", events);

                module.CheckLicense();
                Assert.False(module.IsLicenseValid);
                Assert.Equal(ClsGlobal.cConfig.ModuleNameAppointments, module.NameVerlogModule);

                module.Show();
                module.Show();
                CalendarScreens.Pump(300);

                // The loaded file is a copy of its own, so its form is told by the type name.
                Assert.Single(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "frmCalendar");
                Assert.Equal(ClsModuleEventArgs.ModuleEventState.NotLicenced, Assert.Single(events).StateInfo);
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void DayWorkWeekWeekAndMonthViewsShowTheStoredAppointmentsOfThePickedDate()
        {
            using (var s = new CalendarScreens())
            {
                s.SaveAppointment("Montag", Monday.AddHours(9));
                s.SaveAppointment("Freitag", Monday.AddDays(4).AddHours(10));
                s.SaveAppointment("Sonntag", Monday.AddDays(6).AddHours(11));
                s.SaveAppointment("Monatsende", new DateTime(2031, 3, 28, 8, 0, 0));
                s.SaveAppointment("April", new DateTime(2031, 4, 15, 8, 0, 0));
                frmCalendar calendar = s.OpenCalendar();

                CalendarScreens.Click(calendar, "cmdDailyView");
                CalendarScreens.PickDate(calendar, Monday);
                Assert.Equal(1, DayView(calendar).DaysToShow);
                Assert.Equal(new[] { "Montag" }, CalendarScreens.Shown(calendar).Select(a => a.Subject));

                // The multi-day views start on the first day of the week of the current culture.
                var week = new[] { Tuple.Create("Montag", Monday.AddHours(9)), Tuple.Create("Freitag", Monday.AddDays(4).AddHours(10)), Tuple.Create("Sonntag", Monday.AddDays(6).AddHours(11)) };
                DateTime weekStart = new ClsUtil().GetFirstDayInWeek(Monday.AddDays(2));
                Func<int, IEnumerable<string>> inDays = days => week.Where(w => w.Item2 >= weekStart && w.Item2 <= weekStart.AddDays(days)).Select(w => w.Item1);
                CalendarScreens.Click(calendar, "cmdWorkingWeekView");
                CalendarScreens.PickDate(calendar, Monday.AddDays(2));
                Assert.Equal(5, DayView(calendar).DaysToShow);
                Assert.Equal(weekStart, DayView(calendar).StartDate);
                Assert.Equal(inDays(5), CalendarScreens.Shown(calendar).Select(a => a.Subject));

                CalendarScreens.Click(calendar, "cmdWeekView");
                Assert.Equal(7, DayView(calendar).DaysToShow);
                Assert.Equal(inDays(7), CalendarScreens.Shown(calendar).Select(a => a.Subject));
                Assert.Contains("Freitag", inDays(7));

                CalendarScreens.Click(calendar, "cmdMonthlyView");
                Assert.Equal(31, DayView(calendar).DaysToShow);
                Assert.Contains("Monatsende", CalendarScreens.Shown(calendar).Select(a => a.Subject));

                // Another month is loaded from the database when it is picked.
                CalendarScreens.Click(calendar, "cmdDailyView");
                CalendarScreens.PickDate(calendar, new DateTime(2031, 4, 15));
                Assert.Equal(new[] { "April" }, CalendarScreens.Shown(calendar).Select(a => a.Subject));
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void NewAppointmentFromTheButtonIsSavedWithPlaceCustomerAndColourAndShown()
        {
            using (var s = new CalendarScreens())
            {
                var customer = s.SaveCustomer("Huber GmbH");
                frmCalendar calendar = s.OpenCalendar();
                CalendarScreens.Click(calendar, "cmdDailyView");
                CalendarScreens.PickDate(calendar, Monday);
                s.OnDialog = form =>
                {
                    var customers = CalendarScreens.Control<ComboBox>(form, "cmbCustomers");
                    customers.SelectedIndex = Enumerable.Range(0, customers.Items.Count).First(i => ((ClsCustomer)((ClsComboBoxItem)customers.Items[i]).Tag).CustomerNr == customer.CustomerNr);
                    CalendarScreens.Control<Label>(form, "lblBackgroundColor").BackColor = Color.LightGreen;
                    FillAndSave(form, "Reifenwechsel", Monday.AddHours(9), Monday.AddHours(10), "Halle 1");
                };

                CalendarScreens.Click(calendar, "cmdNewApointment");

                Assert.Equal(new[] { "Reifenwechsel 2031-03-03 09:00-10:00" }, s.StoredAppointments());
                var stored = new VerlogAppointment().GetAllAppointments(Monday, Monday.AddDays(1), ClsGlobal.cConfig.ConnectionString).Single();
                Assert.Equal("Halle 1", stored.Place);
                Assert.Equal(customer.CustomerNr, stored.Customer.CustomerNr);
                Assert.Equal(Color.LightGreen.ToArgb(), stored.Color.ToArgb());
                Assert.Equal(60, stored.Duration);
                Assert.Equal(new[] { "Reifenwechsel" }, CalendarScreens.Shown(calendar).Select(a => a.Subject));
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void NewAppointmentFromASelectedTimeRangeTakesTheRange()
        {
            using (var s = new CalendarScreens())
            {
                frmCalendar calendar = s.OpenCalendar();
                CalendarScreens.Click(calendar, "cmdDailyView");
                CalendarScreens.PickDate(calendar, Monday);
                SelectRange(calendar, Monday.AddHours(14), Monday.AddHours(15.5));
                DateTime shownStart = DateTime.MinValue, shownEnd = DateTime.MinValue;
                s.OnDialog = form =>
                {
                    shownStart = CalendarScreens.Control<DateTimePicker>(form, "txtStartDate").Value.Date + CalendarScreens.Control<DateTimePicker>(form, "txtStartTime").Value.TimeOfDay;
                    shownEnd = CalendarScreens.Control<DateTimePicker>(form, "txtEndDate").Value.Date + CalendarScreens.Control<DateTimePicker>(form, "txtEndTime").Value.TimeOfDay;
                    CalendarScreens.Control<AlgoMaskedTextBox>(form, "txtSubject").Text = "Service";
                    CalendarScreens.Click(form, "cmdSave");
                };

                CalendarScreens.Click(calendar, "cmdNewApointment");

                Assert.Equal(Monday.AddHours(14), shownStart);
                Assert.Equal(Monday.AddHours(15.5), shownEnd);
                Assert.Equal(new[] { "Service 2031-03-03 14:00-15:30" }, s.StoredAppointments());
            }
        }

        [Fact]
        public void AppointmentEndingBeforeItStartsOrWithoutSubjectIsRefused()
        {
            using (var s = new CalendarScreens())
            {
                frmCalendar calendar = s.OpenCalendar();
                bool closed = false;
                s.OnDialog = form =>
                {
                    FillAndSave(form, "Rückwärts", Monday.AddHours(10), Monday.AddHours(9));
                    FillAndSave(form, "  ", Monday.AddHours(9), Monday.AddHours(10));
                    closed = !form.Visible;
                    CalendarScreens.Click(form, "cmdClose");
                };

                CalendarScreens.Click(calendar, "cmdNewApointment");

                Assert.Equal(new[] { CalendarScreens.Text("frmAppointment_msgDateValuesNotValid"), CalendarScreens.Text("frmAppointment_msgSubjectNotEntered") }, s.Messages);
                Assert.False(closed);
                Assert.Empty(s.StoredAppointments());
            }
        }

        [Fact]
        public void OpenedAppointmentIsChangedAndSaved()
        {
            using (var s = new CalendarScreens())
            {
                s.SaveAppointment("Service", Monday.AddHours(9));
                frmCalendar calendar = s.OpenCalendar();
                CalendarScreens.Click(calendar, "cmdDailyView");
                CalendarScreens.PickDate(calendar, Monday);
                SelectAppointment(calendar, "Service");
                string shownSubject = null;
                s.OnDialog = form =>
                {
                    shownSubject = CalendarScreens.Control<AlgoMaskedTextBox>(form, "txtSubject").Text;
                    FillAndSave(form, "Service und Pickerl", Monday.AddHours(11), Monday.AddHours(12));
                };

                CalendarScreens.Call(calendar, "dayView1_DoubleClick", DayView(calendar), EventArgs.Empty);

                Assert.Equal("Service", shownSubject);
                Assert.Equal(new[] { "Service und Pickerl 2031-03-03 11:00-12:00" }, s.StoredAppointments());
                Assert.Equal(new[] { "Service und Pickerl" }, CalendarScreens.Shown(calendar).Select(a => a.Subject));
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void DeletedAppointmentLeavesDatabaseAndCalendarOnlyWhenConfirmed()
        {
            using (var s = new CalendarScreens())
            {
                s.SaveAppointment("Service", Monday.AddHours(9));
                s.SaveAppointment("Bleibt", Monday.AddHours(13));
                frmCalendar calendar = s.OpenCalendar();
                CalendarScreens.Click(calendar, "cmdDailyView");
                CalendarScreens.PickDate(calendar, Monday);
                s.OnDialog = form =>
                {
                    CalendarScreens.Click(form, "cmdDelete");
                    if (!((frmAppointment)form).AppointmentIsDeleted) CalendarScreens.Click(form, "cmdClose");
                };

                s.Answer = text => DialogResult.No;
                SelectAppointment(calendar, "Service");
                CalendarScreens.Call(calendar, "dayView1_DoubleClick", DayView(calendar), EventArgs.Empty);
                Assert.Equal(2, s.StoredAppointments().Count);

                s.Answer = text => DialogResult.Yes;
                SelectAppointment(calendar, "Service");
                CalendarScreens.Call(calendar, "dayView1_DoubleClick", DayView(calendar), EventArgs.Empty);

                Assert.Equal(new[] { "Bleibt 2031-03-03 13:00-14:00" }, s.StoredAppointments());
                Assert.Equal(new[] { "Bleibt" }, CalendarScreens.Shown(calendar).Select(a => a.Subject));
                Assert.Equal(new[] { CalendarScreens.Text("frmAppointment_msgQuestionDelete"), CalendarScreens.Text("frmAppointment_msgQuestionDelete"), CalendarScreens.Text("frmAppointment_msgDeleteIsSuccessfully") }, s.Messages);
            }
        }

        /// <summary>Makes a weekly series through the series dialog of a new appointment.</summary>
        static void NewWeeklySeries(CalendarScreens s, frmCalendar calendar, DateTime lastDay)
        {
            s.OnDialog = form =>
            {
                if (form is frmAppointmentSerialType)
                {
                    CalendarScreens.Control<RadioButton>(form, "optWeekly").Checked = true;
                    CalendarScreens.Control<DateTimePicker>(form, "txtCycleEndDate").Value = lastDay;
                    CalendarScreens.Click(form, "cmdOk");
                }
                else
                {
                    CalendarScreens.Control<AlgoMaskedTextBox>(form, "txtSubject").Text = "Wochenservice";
                    CalendarScreens.Control<DateTimePicker>(form, "txtStartDate").Value = Monday.AddHours(8);
                    CalendarScreens.Control<DateTimePicker>(form, "txtStartTime").Value = Monday.AddHours(8);
                    CalendarScreens.Control<DateTimePicker>(form, "txtEndDate").Value = Monday.AddHours(9);
                    CalendarScreens.Control<DateTimePicker>(form, "txtEndTime").Value = Monday.AddHours(9);
                    CalendarScreens.Click(form, "cmdSerialType");
                    Assert.True(CalendarScreens.Control<Label>(form, "lblSerialAppointment").Visible);
                    CalendarScreens.Click(form, "cmdSave");
                }
            };
            CalendarScreens.Click(calendar, "cmdNewApointment");
        }

        [Fact]
        public void WeeklySeriesIsSavedWithItsOccurrencesAndShownInTheCalendar()
        {
            using (var s = new CalendarScreens())
            {
                frmCalendar calendar = s.OpenCalendar();
                CalendarScreens.Click(calendar, "cmdMonthlyView");
                CalendarScreens.PickDate(calendar, Monday);

                NewWeeklySeries(s, calendar, Monday.AddDays(20));

                Assert.Equal(new[] { "Wochenservice 2031-03-03 08:00-09:00", "Wochenservice 2031-03-10 08:00-09:00", "Wochenservice 2031-03-17 08:00-09:00" }, s.StoredAppointments());
                var series = new VerlogAppointment().GetAllAppointments(Monday, Monday.AddMonths(1), ClsGlobal.cConfig.ConnectionString);
                Assert.All(series, a => Assert.True(a.IsCyclic));
                Assert.All(series, a => Assert.Equal(AppointmentType.Weekly, a.SerialTyp));
                Assert.Single(series.Select(a => a.AppointmentCycleNr).Distinct());
                Assert.Equal(series.Min(a => a.AppointmentNr), series[0].AppointmentCycleNr);
                Assert.Equal(3, CalendarScreens.Shown(calendar).Count(a => a.Subject == "Wochenservice"));
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void SeriesDialogRefusesAnEndTimeBeforeTheStartTimeAndCanRemoveTheSeries()
        {
            using (var s = new CalendarScreens())
            {
                var app = new VerlogAppointment { StartDate = Monday.AddHours(10), EndDate = Monday.AddHours(11) };
                using (var dialog = new frmAppointmentSerialType())
                {
                    dialog.Appointment = new VerlogAppointment(app);
                    s.OnDialog = form =>
                    {
                        Assert.True(CalendarScreens.Control<RadioButton>(form, "optWeekly").Checked);
                        Assert.Equal(Monday.AddDays(7).Date, CalendarScreens.Control<DateTimePicker>(form, "txtCycleEndDate").Value.Date);
                        CalendarScreens.Control<RadioButton>(form, "optDaily").Checked = true;
                        CalendarScreens.Control<DateTimePicker>(form, "txtEndTime").Value = Monday.AddHours(9);
                        CalendarScreens.Click(form, "cmdOk");
                        CalendarScreens.Control<DateTimePicker>(form, "txtEndTime").Value = Monday.AddHours(10.5);
                        CalendarScreens.Click(form, "cmdOk");
                    };
                    app.CycleEnd = Monday.AddDays(7);

                    Assert.Equal(DialogResult.OK, dialog.ShowDialog());

                    Assert.Equal(new[] { CalendarScreens.Text("frmAppointment_msgDateValuesNotValid") }, s.Messages);
                    Assert.True(dialog.Appointment.IsCyclic);
                    Assert.Equal(AppointmentType.Daily, dialog.Appointment.SerialTyp);
                    Assert.Equal(Monday.AddHours(10), dialog.Appointment.CycleStart);
                    Assert.Equal(Monday.AddDays(7).AddHours(10.5), dialog.Appointment.CycleEnd);
                }

                using (var dialog = new frmAppointmentSerialType())
                {
                    var cyclic = new VerlogAppointment(app) { IsCyclic = true, SerialTyp = AppointmentType.Monthly };
                    dialog.Appointment = cyclic;
                    s.OnDialog = form => CalendarScreens.Click(form, "cmdRemoveSerial");

                    Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                    Assert.False(dialog.Appointment.IsCyclic);
                    Assert.Equal(AppointmentType.None, dialog.Appointment.SerialTyp);
                }
            }
        }

        [Fact]
        public void WholeSeriesIsDeletedWhenAskedAndOnlyOneDateOtherwise()
        {
            using (var s = new CalendarScreens())
            {
                frmCalendar calendar = s.OpenCalendar();
                CalendarScreens.Click(calendar, "cmdMonthlyView");
                CalendarScreens.PickDate(calendar, Monday);
                NewWeeklySeries(s, calendar, Monday.AddDays(20));
                CalendarScreens.Click(calendar, "cmdDailyView");
                CalendarScreens.PickDate(calendar, Monday.AddDays(7));
                s.OnDialog = form => CalendarScreens.Click(form, "cmdDelete");

                s.Answer = text => DialogResult.No;
                SelectAppointment(calendar, "Wochenservice");
                CalendarScreens.Call(calendar, "dayView1_DoubleClick", DayView(calendar), EventArgs.Empty);
                Assert.Equal(new[] { "Wochenservice 2031-03-03 08:00-09:00", "Wochenservice 2031-03-17 08:00-09:00" }, s.StoredAppointments());

                s.Answer = text => DialogResult.Yes;
                CalendarScreens.PickDate(calendar, Monday.AddDays(14));
                SelectAppointment(calendar, "Wochenservice");
                CalendarScreens.Call(calendar, "dayView1_DoubleClick", DayView(calendar), EventArgs.Empty);

                Assert.Empty(s.StoredAppointments());
                Assert.Equal(CalendarScreens.Text("frmAppointment_msgQuestionDeleteWholeCycle"), s.Messages[0]);
            }
        }

        [Fact]
        public void SpecialProductsAreKeptInTheirFileAndTheChosenOneGoesIntoTheNotes()
        {
            using (var s = new CalendarScreens())
            {
                using (var notes = new frmAppointment())
                {
                    notes.Show();
                    var dialog = new frmSpecialProducts();
                    dialog.Owner = notes;
                    dialog.ChoosedSpecialProduct += (EventHandler<ClsObjectEventArgs>)Delegate.CreateDelegate(typeof(EventHandler<ClsObjectEventArgs>), notes, "SetChoosedProductToApp");
                    dialog.Show();
                    CalendarScreens.Pump();

                    foreach (string name in new[] { "Ventil", "Felgenschloss" })
                    {
                        CalendarScreens.Control<TextBox>(dialog, "txtProductName").Text = name;
                        CalendarScreens.Click(dialog, "cmdAdd");
                    }
                    Assert.Equal(new[] { "Ventil", "Felgenschloss" }, File.ReadAllLines(ClsGlobal.cConfig.SpecialProductsFile));

                    var list = CalendarScreens.Control<ListBox>(dialog, "lstSpecialProducts");
                    list.SelectedIndex = 0;
                    CalendarScreens.Click(dialog, "cmdDelete");
                    Assert.Equal(new[] { "Felgenschloss" }, File.ReadAllLines(ClsGlobal.cConfig.SpecialProductsFile));

                    list.SelectedIndex = 0;
                    CalendarScreens.Click(dialog, "cmdChoose");

                    Assert.False(dialog.Visible);
                    Assert.EndsWith(Environment.NewLine + "Felgenschloss", CalendarScreens.Control<AlgoMaskedTextBox>(notes, "txtText").Text);
                    Assert.Empty(s.Messages);
                }
            }
        }

        [Fact]
        public void PreviewAndPrintOfTheSelectedAppointmentHandItToTheReportAndPrintNeedsAPrinter()
        {
            using (var s = new CalendarScreens())
            {
                var customer = s.SaveCustomer("Huber GmbH");
                var app = new VerlogAppointment { Subject = "Reifenwechsel", StartDate = Monday.AddHours(9), EndDate = Monday.AddHours(10), Place = "Halle 1", Customer = customer };
                app.Save(ClsGlobal.cConfig.ConnectionString);
                frmCalendar calendar = s.OpenCalendar();
                CalendarScreens.Click(calendar, "cmdDailyView");
                CalendarScreens.PickDate(calendar, Monday);
                SelectAppointment(calendar, "Reifenwechsel");

                string preview = CalendarScreens.ReportOf(() => CalendarScreens.Click(calendar, "cmdPreviewAppointment"));
                string refused = CalendarScreens.ReportOf(() => CalendarScreens.Click(calendar, "cmdPrintAppointment"));
                s.PrinterAvailable();
                string print = CalendarScreens.ReportOf(() => CalendarScreens.Click(calendar, "cmdPrintAppointment"));

                string text = File.ReadAllText(preview);
                Assert.Contains(ClsGlobal.REPORT_APPOINTMENT, text);
                Assert.Contains("Destination: Preview", text);
                Assert.Contains("Reifenwechsel", text);
                Assert.Contains("Huber GmbH", text);
                Assert.Null(refused);
                Assert.Equal(new[] { CalendarScreens.Text("generally_msg_printer_not_available") }, s.Messages);
                Assert.Contains("Destination: Normal", File.ReadAllText(print));
            }
        }
    }
}

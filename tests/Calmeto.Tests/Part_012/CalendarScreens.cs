using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calmeto.Tests.VerlogLib;

namespace Calmeto.Tests.Part_012
{
    /// <summary>
    /// Test helper for part 012 (appointments): a fresh database and settings (LibEnvironment), the
    /// shipped language file, no plug-in or module loaded, the appointment report template in the
    /// reports folder (the stand-in renderer only needs the file), and the modal dialogs answered
    /// from a timer on the screen's thread: message boxes by Answer (their texts are kept in
    /// Messages), other modal forms by OnDialog.
    /// </summary>
    public sealed class CalendarScreens : IDisposable
    {
        public LibEnvironment Env { get; } = new LibEnvironment();
        public List<string> Messages { get; } = new List<string>();
        /// <summary>Answer to a message box with a choice (Yes/No); a box with only OK gets OK.</summary>
        public Func<string, DialogResult> Answer { get; set; } = text => DialogResult.Yes;
        /// <summary>Handles a modal form other than a message box (fill it, click its buttons).</summary>
        public Action<Form> OnDialog { get; set; }

        readonly Timer timer = new Timer { Interval = 25 };
        readonly HashSet<Form> seen = new HashSet<Form>();

        public CalendarScreens()
        {
            ClsLanguage.Instance.ResetLanguageObject();
            ClsGlobal.cLanguage = ClsLanguage.Instance;
            ClsGlobal.cLanguage.AddLanguage(Path.Combine(SettingsFolder.Bin, "verlog_ger.xml"));
            ClsGlobal.LoadedVerlogDLLs = new ArrayList();
            ClsGlobal.LoadedVerlogModules = new ArrayList();
            File.WriteAllText(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_APPOINTMENT), "");
            timer.Tick += (s, e) => AnswerDialogs();
            timer.Start();
        }

        /// <summary>A customer stored in the database, as the customer screen saves one.</summary>
        public ClsCustomer SaveCustomer(string name)
        {
            var customer = new ClsCustomer { CustomerName = name, Address = "Hauptstraße 1", Zip = "1010", Place = "Wien", Country = "Österreich", PhoneCompany = "01 234567" };
            customer.CustomerNr = customer.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
            if (!customer.Save()) throw new InvalidOperationException("customer not saved");
            return customer;
        }

        /// <summary>An appointment stored in the database, as the appointment screen saves a single one.</summary>
        public VerlogAppointment SaveAppointment(string subject, DateTime start, int minutes = 60)
        {
            var app = new VerlogAppointment { Subject = subject, StartDate = start, EndDate = start.AddMinutes(minutes), Duration = minutes };
            if (!app.Save(ClsGlobal.cConfig.ConnectionString)) throw new InvalidOperationException("appointment not saved");
            app.UpdateAppointmentCycleNr(app.AppointmentNr, ClsGlobal.cConfig.ConnectionString);
            app.AppointmentCycleNr = app.AppointmentNr;
            app.IsExisting = true;
            return app;
        }

        /// <summary>Opens the calendar as the main window's appointments button does: through the module's Show.</summary>
        public frmCalendar OpenCalendar()
        {
            new Verlog_m_Appointments().Show();
            Pump(300);
            return Open<frmCalendar>();
        }

        /// <summary>The appointments the day view is given for the days it shows.</summary>
        public static List<VerlogAppointment> Shown(frmCalendar calendar)
        {
            var args = new Calendar.ResolveAppointmentsEventArgs();
            Call(calendar, "dayView1_ResolveAppointments", Control<Calendar.DayView>(calendar, "dayView1"), args);
            return args.Appointments.Cast<VerlogAppointment>().OrderBy(a => a.StartDate).ToList();
        }

        /// <summary>Picks a date in the month calendar, as a click on it does.</summary>
        public static void PickDate(frmCalendar calendar, DateTime date)
        {
            var month = Control<MonthCalendar>(calendar, "monthCalendar");
            month.SetDate(date);
            Call(calendar, "monthCalendar_DateSelected", month, new DateRangeEventArgs(date, date));
            Pump();
        }

        /// <summary>Rows of T_Termin as "subject start-end" texts, ordered by start.</summary>
        public List<string> StoredAppointments()
        {
            var list = new VerlogAppointment().GetAllAppointments(new DateTime(2000, 1, 1), new DateTime(2100, 1, 1), ClsGlobal.cConfig.ConnectionString);
            return list.OrderBy(a => a.StartDate).Select(a => a.Subject + " " + a.StartDate.ToString("yyyy-MM-dd HH:mm") + "-" + a.EndDate.ToString("HH:mm")).ToList();
        }

        public static string Text(string key) => ClsGlobal.cLanguage.Read(key);

        /// <summary>Runs an action and returns the report file the List &amp; Label stand-in wrote for it (null: none).</summary>
        public static string ReportOf(Action action)
        {
            string before = combit.ListLabel23.ListLabel.LastOutputFile;
            action();
            string after = combit.ListLabel23.ListLabel.LastOutputFile;
            return after != before ? after : null;
        }

        /// <summary>Lets print jobs through the printer check (there is no printer on the test machine).</summary>
        public void PrinterAvailable() => typeof(ClsConfiguration).GetField("_isPrinterAvailable", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ClsGlobal.cConfig, true);

        void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || seen.Contains(form)) continue;
                if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    seen.Add(form);
                    string text = (string)Field(form, "msgbox_text");
                    Messages.Add(text);
                    var buttons = (MessageBoxButtons)Field(form, "msgbox_buttons");
                    form.DialogResult = buttons == MessageBoxButtons.OK ? DialogResult.OK : Answer(text);
                }
                else if (form.Modal && OnDialog != null)
                {
                    seen.Add(form);
                    // Later, outside the timer's tick: the handler may open further modal dialogs.
                    form.BeginInvoke((Action)(() => OnDialog(form)));
                }
            }
        }

        /// <summary>A field of a form (the program's screens keep their controls in private fields).</summary>
        public static object Field(object owner, string name) => FormHost.Field(owner, name);

        public static T Control<T>(object owner, string name) where T : class => (T)Field(owner, name);

        /// <summary>Calls a private method of a screen, as its button or event would.</summary>
        public static object Call(object owner, string name, params object[] args) => FormHost.Call(owner, name, args);

        /// <summary>Clicks a button of a screen and lets the screen handle what follows.</summary>
        public static void Click(object owner, string button)
        {
            object control = Field(owner, button);
            if (control is ToolStripItem)
                ((ToolStripItem)control).PerformClick();
            else
                ((Button)control).PerformClick();
            Pump();
        }

        public static void Pump(int ms = 100) => FormHost.Pump(ms);

        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

        public void Dispose()
        {
            timer.Stop();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            timer.Dispose();
            Env.Dispose();
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calmeto.Tests.VerlogLib;

namespace Calmeto.Tests.Part_017
{
    /// <summary>
    /// Test helper for part 017 (Regie reports): a fresh database and settings (LibEnvironment), the
    /// shipped language file, no plug-in or module loaded, the Regie report template in the reports folder
    /// (the stand-in renderer only needs the file), and the message boxes of the screens answered
    /// from a timer on the screen's thread by Answer (their texts are kept in Messages).
    /// </summary>
    public sealed class RegieScreens : IDisposable
    {
        public LibEnvironment Env { get; } = new LibEnvironment();
        public List<string> Messages { get; } = new List<string>();
        /// <summary>Answer to a message box with a choice (Yes/No); a box with only OK gets OK.</summary>
        public Func<string, DialogResult> Answer { get; set; } = text => DialogResult.Yes;
        /// <summary>Called for each other dialog window that shows up while a screen waits on it.</summary>
        public Action<Form> OnDialog { get; set; }

        readonly Timer timer = new Timer { Interval = 25 };
        readonly HashSet<Form> seen = new HashSet<Form>();

        public RegieScreens()
        {
            ClsLanguage.Instance.ResetLanguageObject();
            ClsGlobal.cLanguage = ClsLanguage.Instance;
            ClsGlobal.cLanguage.AddLanguage(Path.Combine(SettingsFolder.Bin, "verlog_ger.xml"));
            ClsGlobal.LoadedVerlogDLLs = new ArrayList();
            ClsGlobal.LoadedVerlogModules = new ArrayList();
            foreach (string report in new[] { ClsGlobal.REPORT_REGIE_REPORT })
                File.WriteAllText(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, report), "");
            timer.Tick += (s, e) => AnswerDialogs();
            timer.Start();
        }

        /// <summary>Opens the report list as the main window's Regie button does: through the module's Show.</summary>
        public frmShowAllRegies OpenList()
        {
            new Verlog_m_Regie().Show();
            Pump(300);
            return Open<frmShowAllRegies>();
        }

        /// <summary>A customer stored in the database, as the customer screen saves one.</summary>
        public ClsCustomer SaveCustomer(string name, string mail)
        {
            var customer = new ClsCustomer { CustomerName = name, Address = "Hauptstraße 1", Zip = "1010", Place = "Wien", Country = "Österreich", MailAddress = mail };
            customer.CustomerNr = customer.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
            if (!customer.Save()) throw new InvalidOperationException("customer not saved");
            return customer;
        }

        /// <summary>
        /// A report stored as the report screen saves a new one: with one employee line (07:00 to
        /// 16:00, 30 minutes pause, 8.5 hours) and one work-detail line without photos.
        /// </summary>
        public RegieReport SaveReport(string customer, string title, DateTime creationDate)
        {
            var report = new RegieReport { CustomerName = customer, ReportName = "Regie " + title, Titel = title, CreationDate = creationDate, KW = frmRegieReport.GetWeekNumber(creationDate).ToString() };
            report.RegieEmployees.Add(new RegieEmployee { EmployeeName = "Max Huber", WorkingTimeFrom = creationDate.Date.AddHours(7), WorkingTimeTo = creationDate.Date.AddHours(16), PauseDuration = 30, HoursSum = 8.5 });
            report.RegieDetails.Add(new RegieDetail { KindOfRegieDetail = KindOfRegieDetailEnum.Mehraufwand, NameOfRegieDetail = "Mehraufwand", DetailDescription = "Fundament verstärkt" });
            if (!report.Save(ClsGlobal.cConfig.ConnectionString)) throw new InvalidOperationException("report not saved");
            return report;
        }

        /// <summary>Rows of an object list (after its filter).</summary>
        public static List<T> Rows<T>(object screen, string list) => Control<BrightIdeasSoftware.FastObjectListView>(screen, list).FilteredObjects.Cast<T>().ToList();

        /// <summary>Selects the row of an object list that the predicate picks, as a click on it does.</summary>
        public static void SelectRow<T>(object screen, string list, Func<T, bool> pick)
        {
            var lv = Control<BrightIdeasSoftware.FastObjectListView>(screen, list);
            lv.SelectedIndex = Rows<T>(screen, list).FindIndex(r => pick(r));
            Pump();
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
                    OnDialog(form);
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

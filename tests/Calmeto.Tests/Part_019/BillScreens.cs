using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Calmeto.Tests.VerlogLib;

namespace Calmeto.Tests.Part_019
{
    /// <summary>
    /// Test helper for part 019 (bills): a fresh database and settings folder (LibEnvironment), the
    /// shipped language file, blank report project files (the List &amp; Label stand-in needs the
    /// file), no plug-in or module loaded unless a test activates one, and the modal dialogs of the
    /// screens answered from a timer on the screens' thread: message boxes by Answer (their texts are
    /// kept in Messages), other modal forms by OnDialog.
    /// </summary>
    public sealed class BillScreens : IDisposable
    {
        public LibEnvironment Env { get; }
        public List<string> Messages { get; } = new List<string>();
        /// <summary>Answer to a message box with a choice (Yes/No); a box with only OK gets OK.</summary>
        public Func<string, DialogResult> Answer { get; set; } = text => DialogResult.Yes;
        /// <summary>Handles a modal form other than a message box (fill it, close it).</summary>
        public Action<Form> OnDialog { get; set; }

        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 25 };
        readonly HashSet<Form> seen = new HashSet<Form>();

        public BillScreens()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT");
            Env = new LibEnvironment();
            ClsLog.Instance.UpdateInstance(Env.Settings.Home, 1);
            ClsLanguage.Instance.ResetLanguageObject();
            ClsGlobal.cLanguage = ClsLanguage.Instance;
            ClsGlobal.cLanguage.AddLanguage(Path.Combine(SettingsFolder.Bin, "..", "010_Calmeto", "verlog_ger.xml"));
            ClsGlobal.LoadedVerlogDLLs = new ArrayList();
            ClsGlobal.LoadedVerlogModules = new ArrayList();
            foreach (FieldInfo f in typeof(ClsGlobal).GetFields(BindingFlags.Public | BindingFlags.Static))
                if (f.Name.StartsWith("REPORT_") && f.FieldType == typeof(string))
                    File.WriteAllText(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, (string)f.GetValue(null)), "");
            timer.Tick += (s, e) => AnswerDialogs();
            timer.Start();
        }

        public string Cs => ClsGlobal.cConfig.ConnectionString;

        /// <summary>A module the host has loaded and whose licence passed (what frmMain records after the check).</summary>
        public void ModuleActive(string name) => ClsGlobal.LoadedVerlogModules.Add(new ClsModule(null, name, true, true));

        /// <summary>This machine has a default printer (ClsConfiguration reads it once at start).</summary>
        public void PrinterAvailable() => typeof(ClsConfiguration).GetField("_isPrinterAvailable", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ClsGlobal.cConfig, true);

        /// <summary>A customer stored as the customer screen stores one.</summary>
        public ClsCustomer Customer(string name)
        {
            var customer = new ClsCustomer { CustomerName = name, Address = "Hauptstraße 1", Zip = "1010", Place = "Wien", Country = "Österreich", CalculateTax = true, MailAddress = "office@example.invalid" };
            customer.CustomerNr = customer.GetNextPrimaryKeyNumber(Cs);
            if (!customer.Save()) throw new InvalidOperationException("customer not saved");
            return customer;
        }

        public object Scalar(string sql) => Env.Scalar(sql);
        public int Count(string sql) => Convert.ToInt32(Env.Scalar(sql));

        /// <summary>The screen of the given type that is open, or null.</summary>
        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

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
                    // Posted, so the timer's tick has ended when the dialog's buttons open further
                    // modal windows (which the timer answers in turn).
                    // A handler that fails closes the dialog, so the test goes on (and fails) instead of waiting.
                    form.BeginInvoke((Action)(() =>
                    {
                        try { OnDialog(form); }
                        catch (Exception e) { Messages.Add("Dialog handler failed: " + e.Message); form.Close(); }
                    }));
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
            Control<Button>(owner, button).PerformClick();
            Pump();
        }

        public static void Pump(int ms = 100) => FormHost.Pump(ms);

        /// <summary>Pumps until the condition holds (some screens load their lists on other threads).</summary>
        public static void Until(Func<bool> condition, int timeoutMs = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition() && DateTime.Now < end) FormHost.Pump(20);
        }

        public void Dispose()
        {
            timer.Stop();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            timer.Dispose();
            ClsGlobal.LoadedVerlogModules = null;
            Env.Dispose();
        }
    }
}

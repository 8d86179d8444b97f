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
using Xunit;

namespace Calmeto.Tests.Part_024
{
    /// <summary>
    /// Test helper for part 024: a fresh database and settings folder (LibEnvironment) with the shipped
    /// language file and blank report layouts (the List &amp; Label stand-in needs a project file),
    /// bills saved through DocumentBill, and the screens' private controls and handlers reached as the
    /// user would reach them.
    /// </summary>
    public sealed class OpenBillsDesk : IDisposable
    {
        public LibEnvironment Env { get; }
        /// <summary>Answers every dialog of the test (Yes / OK unless told otherwise) and keeps the messages.</summary>
        public Dialogs Dialogs { get; }
        public string Cs => ClsGlobal.cConfig.ConnectionString;
        readonly string logFolder = ClsLog.Instance.DestDir;

        public OpenBillsDesk()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT");
            Env = new LibEnvironment();
            try
            {
                ClsLog.Instance.UpdateInstance(Env.Settings.Home, 1);
                ClsGlobal.cLanguage.AddLanguage(Path.Combine(SettingsFolder.Bin, "..", "010_Calmeto", "verlog_ger.xml"));
                ClsGlobal.LoadedVerlogModules = new ArrayList();
                ClsGlobal.LoadedVerlogDLLs = new ArrayList();
                // The shipped blank report layouts, put in place as start.sh does.
                foreach (string layout in Directory.GetFiles(Path.Combine(SettingsFolder.Bin, "..", "011_Calmeto", "Reports")))
                    File.Copy(layout, Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, Path.GetFileName(layout)), true);
            }
            catch
            {
                Env.Dispose();
                throw;
            }
            Dialogs = new Dialogs();
        }

        /// <summary>A module the host has loaded and whose licence passed (what frmMain records after the check).</summary>
        public void ModuleActive(string name) => ClsGlobal.LoadedVerlogModules.Add(new ClsModule(null, name, true, true));

        /// <summary>This machine has a default printer (ClsConfiguration reads it once at start).</summary>
        public void PrinterAvailable() => typeof(ClsConfiguration).GetField("_isPrinterAvailable", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ClsGlobal.cConfig, true);

        public ClsCustomer Customer(string name)
        {
            var customer = new ClsCustomer { CustomerName = name, Address = "Hauptstraße 1", Zip = "1010", Place = "Wien", Country = "Österreich" };
            customer.CustomerNr = customer.GetNextPrimaryKeyNumber(Cs);
            Assert.True(customer.Save());
            return customer;
        }

        /// <summary>A bill of one position at 20 % tax, numbered and saved as the bill screen does it.</summary>
        public DocumentBill Bill(ClsCustomer customer, decimal netto, Action<DocumentBill> more = null)
        {
            var bill = new DocumentBill { Receiver = customer, Date = DateTime.Today, CalculateTaxActiv = true };
            bill.NumberCycle = new ClsNumberCycles(Documents.Rechnung);
            long nextNr = bill.DbGetNextPrimaryKeyNumber(Cs);
            if (nextNr > 1) bill.NumberCycle.StartNr = nextNr;
            bill.TextBlock = new ClsTextBlocks(Documents.Rechnung);
            var row = new DocumentTableRow { Name = "Service", CalculateTax = true, PositionTaxPercent = 20 };
            row.PositionPrice = netto;
            row.PositionQuantity = 1;
            Assert.True(bill.AddPosition(row));
            more?.Invoke(bill);
            if (!bill.DbSave(Cs)) { DumpLog(); Assert.True(false, "bill not saved"); }
            return bill;
        }

        public void DumpLog()
        {
            foreach (string f in Directory.GetFiles(Path.Combine(Env.Settings.Home, "log")))
                Console.WriteLine(f + ":\n" + File.ReadAllText(f));
        }

        public DocumentBill Stored(DocumentBill bill) => new DocumentBill(bill.UniqueNr, Cs, false);

        public static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        public static object Call(object o, string method, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            return m.Invoke(o, args);
        }

        /// <summary>Clicks a handler of a screen (name_Click etc.) as the button does.</summary>
        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
            FormHost.Pump(50);
        }

        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

        public void Dispose()
        {
            Dialogs.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            FormHost.Pump();
            ClsGlobal.LoadedVerlogModules = null;
            ClsGlobal.LoadedVerlogDLLs = null;
            ClsLog.Instance.DestDir = logFolder;
            Env.Dispose();
        }
    }

    /// <summary>
    /// Test helper: answers the modal dialogs a screen opens while a test runs on the UI thread. Message
    /// boxes are answered with the button texts given to Answer in turn (Yes / OK when none is left) and
    /// their texts kept; other modal screens go to OnForm.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        readonly Queue<string> answers = new Queue<string>();
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        public List<string> Messages { get; } = new List<string>();
        public Action<Form> OnForm { get; set; }

        public Dialogs()
        {
            timer.Tick += Tick;
            timer.Start();
        }

        /// <summary>The buttons the next message boxes are answered with, in turn.</summary>
        public void Answer(params string[] buttons)
        {
            foreach (string b in buttons) answers.Enqueue(b);
        }

        void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || !f.Modal || seen.Contains(f))
                    continue;
                seen.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    Console.WriteLine("message box: " + Messages.Last());
                    var buttons = f.Controls.OfType<Button>().ToList();
                    string answer = answers.Count > 0 ? answers.Dequeue() : (buttons.Any(b => b.Text == "Yes") ? "Yes" : "OK");
                    buttons.First(b => b.Text == answer).PerformClick();
                }
                else if (OnForm != null)
                {
                    // Run from the message loop, not inside this tick, so that the timer answers the
                    // message boxes the screen opens in turn.
                    f.BeginInvoke((Action)(() => OnForm(f)));
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}

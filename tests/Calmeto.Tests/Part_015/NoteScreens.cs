using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calmeto.Tests.VerlogLib;

namespace Calmeto.Tests.Part_015
{
    /// <summary>
    /// Test helper for parts 015 (delivery notes) and 021 (credit notes): a fresh database and
    /// settings (LibEnvironment), the shipped language file, no plug-in or module loaded, the
    /// report templates in the settings folder's reports folder (the stand-in renderer only needs
    /// the file), and the modal dialogs of the screens answered from a timer on the screen's
    /// thread: message boxes by Answer (their texts are kept in Messages), other modal forms by
    /// OnDialog.
    /// </summary>
    public sealed class NoteScreens : IDisposable
    {
        public LibEnvironment Env { get; } = new LibEnvironment();
        public List<string> Messages { get; } = new List<string>();
        /// <summary>Answer to a message box with a choice (Yes/No); a box with only OK gets OK.</summary>
        public Func<string, DialogResult> Answer { get; set; } = text => DialogResult.Yes;
        /// <summary>Handles a modal form other than a message box (fill it, click its buttons).</summary>
        public Action<Form> OnDialog { get; set; }

        readonly Timer timer = new Timer { Interval = 25 };
        readonly HashSet<Form> seen = new HashSet<Form>();

        public NoteScreens()
        {
            ClsLanguage.Instance.ResetLanguageObject();
            ClsGlobal.cLanguage = ClsLanguage.Instance;
            ClsGlobal.cLanguage.AddLanguage(Path.Combine(SettingsFolder.Bin, "verlog_ger.xml"));
            ClsGlobal.LoadedVerlogDLLs = new ArrayList();
            ClsGlobal.LoadedVerlogModules = new ArrayList();
            foreach (string report in new[] { ClsGlobal.REPORT_DELIVERY_NOTE, ClsGlobal.REPORT_ALL_DELIVERY_NOTES_LIST,
                                              ClsGlobal.REPORT_STANDARD_CREDIT_NOTE, ClsGlobal.REPORT_ALL_CREDIT_NOTES_LIST, ClsGlobal.REPORT_STANDARD_BILL })
                File.WriteAllText(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, report), "");
            Directory.CreateDirectory(ClsGlobal.cConfig.VerlogPdfPath);
            timer.Tick += (s, e) => AnswerDialogs();
            timer.Start();
        }

        public string ConnectionString => ClsGlobal.cConfig.ConnectionString;

        /// <summary>The machine has a printer (the configuration found a default printer).</summary>
        public void PrinterAvailable() => typeof(ClsConfiguration).GetField("_isPrinterAvailable", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ClsGlobal.cConfig, true);

        /// <summary>A customer stored in the database, as the customer screen saves one.</summary>
        public ClsCustomer SaveCustomer(string name, string uidNumber = "")
        {
            var customer = new ClsCustomer { CustomerName = name, Address = "Hauptstraße 1", Zip = "1010", Place = "Wien", Country = "Österreich", UIDNumber = uidNumber, CalculateTax = true };
            customer.CustomerNr = customer.GetNextPrimaryKeyNumber(ConnectionString);
            if (!customer.Save()) throw new InvalidOperationException("customer not saved");
            return customer;
        }

        static DocumentTableRow Row(string name, decimal price, double quantity = 1) =>
            new DocumentTableRow { Pos = 1, Name = name, Unit = "Stk", CalculateTax = true, PositionTaxPercent = 20, TaxPercent = 20, PositionPrice = price, PositionQuantity = quantity };

        /// <summary>A stored delivery note of the customer with one position (net price, 20 % tax).</summary>
        public DocumentDeliveryNote SaveDeliveryNote(ClsCustomer customer, string description, decimal price, bool billed = false, DateTime? date = null)
        {
            // Without the vehicle module the screen saves a note without car data.
            var note = new DocumentDeliveryNote { Receiver = new ClsCustomer(customer), ShortDescription = description, Date = date ?? DateTime.Today, CalculateTaxActiv = true, IsBillCreated = billed, CarData = null };
            note.AddPosition(Row(description + " Material", price));
            if (!note.DbSave(ConnectionString)) throw new InvalidOperationException("delivery note not saved");
            note.ExistingDocument = true;
            return note;
        }

        /// <summary>A stored credit note of the customer with one position (net price, 20 % tax).</summary>
        public DocumentCreditNote SaveCreditNote(ClsCustomer customer, string reference, decimal price, DateTime? date = null)
        {
            var note = new DocumentCreditNote { Receiver = new ClsCustomer(customer), ReferenceText = reference, Date = date ?? DateTime.Today, CalculateTaxActiv = true };
            note.AddPosition(Row(reference + " Gutschrift", price));
            if (!note.DbSave(ConnectionString)) throw new InvalidOperationException("credit note not saved");
            note.ExistingDocument = true;
            return note;
        }

        /// <summary>The last file the List &amp; Label stand-in wrote, as text (null if none since `since`).</summary>
        public static string ReportOutput(string since)
        {
            string file = combit.ListLabel23.ListLabel.LastOutputFile;
            return file == null || file == since ? null : File.ReadAllText(file);
        }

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
                    // Run outside this tick, so message boxes the dialog opens are answered too;
                    // a dialog the test cannot handle is closed instead of hanging the test.
                    Form dialog = form;
                    dialog.BeginInvoke(new Action(() =>
                    {
                        try { OnDialog(dialog); }
                        catch (Exception e) { Messages.Add("dialog " + dialog.GetType().Name + ": " + e.Message); dialog.Close(); }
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
            Button b = Control<Button>(owner, button);
            // A button on another tab page is clicked after going to that page, as a user does.
            for (Control c = b.Parent; c != null; c = c.Parent)
                if (c is TabPage page && page.Parent is TabControl tabs)
                    tabs.SelectedTab = page;
            b.PerformClick();
            Pump();
        }

        /// <summary>Clicks a menu item of a screen's context menu.</summary>
        public static void Menu(object owner, string item)
        {
            Control<ToolStripMenuItem>(owner, item).PerformClick();
            Pump();
        }

        public static void Pump(int ms = 100) => FormHost.Pump(ms);

        /// <summary>Pumps until the condition holds (the screens set texts and lists on other threads).</summary>
        public static void Until(Func<bool> condition, int timeoutMs = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition() && DateTime.Now < end) FormHost.Pump(20);
        }

        public void Dispose()
        {
            timer.Stop();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            timer.Dispose();
            Env.Dispose();
        }
    }
}

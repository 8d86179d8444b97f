using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calmeto.Tests.VerlogLib;

namespace Calmeto.Tests.Part_013
{
    /// <summary>
    /// Test helper for part 013 (tyre storage): a fresh database and settings (LibEnvironment), the
    /// shipped language file, no plug-in or module loaded, the storage receipt and list templates in
    /// the reports folder (the stand-in renderer only needs the file), and the message boxes of the
    /// screens answered from a timer on the screen's thread by Answer (their texts are kept in
    /// Messages).
    /// </summary>
    public sealed class TyreScreens : IDisposable
    {
        public LibEnvironment Env { get; } = new LibEnvironment();
        public List<string> Messages { get; } = new List<string>();
        /// <summary>Answer to a message box with a choice (Yes/No); a box with only OK gets OK.</summary>
        public Func<string, DialogResult> Answer { get; set; } = text => DialogResult.Yes;

        readonly Timer timer = new Timer { Interval = 25 };
        readonly HashSet<Form> seen = new HashSet<Form>();

        public TyreScreens()
        {
            ClsLanguage.Instance.ResetLanguageObject();
            ClsGlobal.cLanguage = ClsLanguage.Instance;
            ClsGlobal.cLanguage.AddLanguage(Path.Combine(SettingsFolder.Bin, "verlog_ger.xml"));
            ClsGlobal.LoadedVerlogDLLs = new ArrayList();
            ClsGlobal.LoadedVerlogModules = new ArrayList();
            foreach (string report in new[] { ClsGlobal.REPORT_REIFENLAGER_EINLAGERUNG_REPORT, ClsGlobal.REPORT_REIFENLAGER_EINLAGERUNG_LIST })
                File.WriteAllText(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, report), "");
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

        /// <summary>Opens the storage list as the main window's tyre storage button does: through the module's Show.</summary>
        public frmStartReifenlager OpenStorageList()
        {
            new Verlog_m_CarTyreWarehouse().Show();
            Pump(300);
            return Open<frmStartReifenlager>();
        }

        /// <summary>
        /// A storage record of the customer saved as the storage screen saves a new one (summer set,
        /// next free depot), optionally taken out again (as the screen saves a removal date).
        /// </summary>
        public Calmeto.Reifenlager.ReifenEinlagerung SaveStorage(ClsCustomer customer, string plate, decimal tread, bool takenOut = false, DateTime? storedOn = null)
        {
            var record = new Calmeto.Reifenlager.ReifenEinlagerung();
            record.Customer = new ClsCustomer(customer.CustomerNr, "");
            record.Fahrzeug.CarRegistrationNumber = plate;
            record.IsReifenEingelagert = true;
            record.IsSommerReifenInUse = true;
            record.EinlagerungDatum = storedOn ?? DateTime.Today;
            record.ReifenInfosSommer.AnzahlReifenGesamt = 4;
            record.ReifenInfosSommer.ProfilTiefeVorneLinks = tread;
            record.ReifenInfosSommer.ProfilTiefeVorneRechts = tread;
            record.ReifenInfosSommer.ProfilTiefeHintenLinks = tread;
            record.ReifenInfosSommer.ProfilTiefeHintenRechts = tread;
            var db = new Calmeto.Reifenlager.ReifenEinlagerungDb();
            if (!db.Save(record, ClsGlobal.cConfig.ConnectionString)) throw new InvalidOperationException("storage not saved");
            if (takenOut)
            {
                record.IsReifenEingelagert = false;
                record.AuslagerungDatum = record.EinlagerungDatum.AddDays(1);
                if (!db.Save(record, ClsGlobal.cConfig.ConnectionString)) throw new InvalidOperationException("storage not taken out");
            }
            return record;
        }

        /// <summary>The list's rows (after the search filter).</summary>
        public static List<ReifenEinlagerungShort> Rows(frmStartReifenlager list) => Control<BrightIdeasSoftware.FastObjectListView>(list, "lvAllEinlagerungen").FilteredObjects.Cast<ReifenEinlagerungShort>().ToList();

        /// <summary>Selects the record's row in the list, as a click on it does.</summary>
        public static void SelectRow(frmStartReifenlager list, long nr)
        {
            var lv = Control<BrightIdeasSoftware.FastObjectListView>(list, "lvAllEinlagerungen");
            lv.SelectedIndex = Rows(list).FindIndex(r => r.ReifenEinlagerungNr == nr);
            Pump();
        }

        /// <summary>Chooses the entry of a list box whose item is the object the predicate picks.</summary>
        public static void Choose<T>(ComboBox cmb, Func<T, bool> pick)
        {
            cmb.SelectedIndex = Enumerable.Range(0, cmb.Items.Count).First(i => pick((T)((ClsComboBoxItem)cmb.Items[i]).Tag));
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

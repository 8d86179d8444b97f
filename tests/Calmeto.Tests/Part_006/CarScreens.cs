using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calmeto.Tests.VerlogLib;

namespace Calmeto.Tests.Part_006
{
    /// <summary>
    /// Test helper for part 006: a fresh database and settings (LibEnvironment) with no plug-in or
    /// module loaded, the car report templates in the reports folder (the stand-in renderer only
    /// needs the file), and the modal dialogs of the car screens answered from a timer on the
    /// screen's thread: message boxes by Answer (their texts are kept in Messages), other modal
    /// forms by OnDialog.
    /// </summary>
    public sealed class CarScreens : IDisposable
    {
        public LibEnvironment Env { get; } = new LibEnvironment();
        public List<string> Messages { get; } = new List<string>();
        /// <summary>Answer to a message box with a choice (Yes/No); a box with only OK gets OK.</summary>
        public Func<string, DialogResult> Answer { get; set; } = text => DialogResult.Yes;
        /// <summary>Handles a modal form other than a message box (fill it, click its buttons).</summary>
        public Action<Form> OnDialog { get; set; }

        readonly Timer timer = new Timer { Interval = 25 };
        readonly HashSet<Form> seen = new HashSet<Form>();

        public CarScreens()
        {
            // The shipped language file, so that the screens' messages carry their texts.
            ClsGlobal.cLanguage.ResetLanguageObject();
            ClsGlobal.cLanguage = ClsLanguage.Instance;
            ClsGlobal.cLanguage.AddLanguage(Path.Combine(SettingsFolder.Bin, "verlog_ger.xml"));
            ClsGlobal.LoadedVerlogDLLs = new ArrayList();
            ClsGlobal.LoadedVerlogModules = new ArrayList();
            foreach (string report in new[] { ClsGlobal.REPORT_ALL_KFZ_LIST, ClsGlobal.REPORT_KFZ_DETAILS, ClsGlobal.REPORT_KFZ_SERVICE_CONTRACT })
                File.WriteAllText(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, report), "");
            timer.Tick += (s, e) => AnswerDialogs();
            timer.Start();
        }

        /// <summary>A customer stored in the database, as the customer screen saves one.</summary>
        public ClsCustomer SaveCustomer(string name)
        {
            var customer = new ClsCustomer { CustomerName = name, Address = "Hauptstraße 1", Zip = "1010", Place = "Wien", Country = "Österreich", PhoneMobile = "0664 123456" };
            customer.CustomerNr = customer.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
            if (!customer.Save()) throw new InvalidOperationException("customer not saved");
            return customer;
        }

        /// <summary>A car of the customer stored in the database, as the car screen saves one.</summary>
        public Car SaveCar(ClsCustomer customer, string registration, DateTime nextYearService = default(DateTime), DateTime nextPickerlDate = default(DateTime))
        {
            var car = new Car { Customer = customer, CarRegistrationNumber = registration, TradeName = "Golf", NextYearService = nextYearService, NextPickerlDate = nextPickerlDate };
            car.CarNr = car.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
            if (!car.Save(ClsGlobal.cConfig.ConnectionString)) throw new InvalidOperationException("car not saved");
            return car;
        }

        /// <summary>Opens the car list as the main window's car button does: through the module's Show.</summary>
        public frmShowAllCars OpenCarList()
        {
            new Verlog_m_KFZ().Show();
            Pump(300);
            return Open<frmShowAllCars>();
        }

        /// <summary>The list's rows (after the search filter).</summary>
        public static List<Car> Rows(frmShowAllCars list) => Control<BrightIdeasSoftware.FastObjectListView>(list, "lvAllCars").FilteredObjects.Cast<Car>().ToList();

        /// <summary>Selects the car's row in the list, as a click on it does.</summary>
        public static void SelectCar(frmShowAllCars list, string registration)
        {
            var lv = Control<BrightIdeasSoftware.FastObjectListView>(list, "lvAllCars");
            lv.SelectedIndex = Rows(list).FindIndex(c => c.CarRegistrationNumber == registration);
            Pump();
        }

        /// <summary>Opens the details screen of the car from the list (row selected, Edit clicked).</summary>
        public static frmCarDetails EditCar(frmShowAllCars list, string registration)
        {
            SelectCar(list, registration);
            Click(list, "cmdEdit");
            Pump(300);
            return Open<frmCarDetails>();
        }

        /// <summary>The text of a message key in the shipped language file.</summary>
        public static string Text(string key) => ClsGlobal.cLanguage.Read(key);

        /// <summary>Runs an action and returns the report file the List &amp; Label stand-in wrote for it (null: none).</summary>
        public static string ReportOf(Action action)
        {
            string before = combit.ListLabel23.ListLabel.LastOutputFile;
            action();
            string after = combit.ListLabel23.ListLabel.LastOutputFile;
            return after != before ? after : null;
        }

        /// <summary>Chooses the customer in a screen's customer box, as a person picks it from the list.</summary>
        public static void ChooseCustomer(ComboBox cmb, ClsCustomer customer)
        {
            cmb.SelectedIndex = Enumerable.Range(0, cmb.Items.Count).First(i => ((ClsCustomer)((ClsComboBoxItem)cmb.Items[i]).Tag).CustomerNr == customer.CustomerNr);
            Pump();
        }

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

        /// <summary>Lets print jobs through the printer check (there is no printer on the test machine).</summary>
        public void PrinterAvailable() => typeof(ClsConfiguration).GetField("_isPrinterAvailable", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ClsGlobal.cConfig, true);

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

        /// <summary>Pumps until the condition holds.</summary>
        public static void Until(Func<bool> condition, int timeoutMs = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition() && DateTime.Now < end) FormHost.Pump(20);
        }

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

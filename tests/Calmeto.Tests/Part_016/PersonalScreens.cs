using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calmeto.Tests.VerlogLib;

namespace Calmeto.Tests.Part_016
{
    /// <summary>
    /// Test helper for part 016 (staff): a fresh database and settings (LibEnvironment), the shipped
    /// language file, no plug-in or module loaded, the staff report templates in the reports folder
    /// (the stand-in renderer only needs the file), and the message boxes of the screens answered
    /// from a timer on the screen's thread by Answer (their texts are kept in Messages).
    /// </summary>
    public sealed class PersonalScreens : IDisposable
    {
        public LibEnvironment Env { get; } = new LibEnvironment();
        public List<string> Messages { get; } = new List<string>();
        /// <summary>Answer to a message box with a choice (Yes/No); a box with only OK gets OK.</summary>
        public Func<string, DialogResult> Answer { get; set; } = text => DialogResult.Yes;
        /// <summary>Called for each other dialog window that shows up while a screen waits on it.</summary>
        public Action<Form> OnDialog { get; set; }

        readonly Timer timer = new Timer { Interval = 25 };
        readonly HashSet<Form> seen = new HashSet<Form>();

        public PersonalScreens()
        {
            ClsLanguage.Instance.ResetLanguageObject();
            ClsGlobal.cLanguage = ClsLanguage.Instance;
            ClsGlobal.cLanguage.AddLanguage(Path.Combine(SettingsFolder.Bin, "verlog_ger.xml"));
            ClsGlobal.LoadedVerlogDLLs = new ArrayList();
            ClsGlobal.LoadedVerlogModules = new ArrayList();
            foreach (string report in new[] { ClsGlobal.REPORT_ALL_EMPLOYEE_LIST, ClsGlobal.REPORT_EMPLOYEE_DETAILS, ClsGlobal.REPORT_KFZ_EMPLOYEE_WORKING_HOURS })
                File.WriteAllText(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, report), "");
            timer.Tick += (s, e) => AnswerDialogs();
            timer.Start();
        }

        /// <summary>Opens the staff menu as the main window's employees button does: through the module's Show.</summary>
        public frmEmployeeMain OpenMenu()
        {
            new Verlog_m_Personal().Show();
            Pump(300);
            return Open<frmEmployeeMain>();
        }

        /// <summary>Clicks a tile of the staff menu and returns the screen it opened.</summary>
        public T OpenFromMenu<T>(string button) where T : Form
        {
            frmEmployeeMain menu = Open<frmEmployeeMain>() ?? OpenMenu();
            Click(menu, button);
            Pump(300);
            return Open<T>();
        }

        /// <summary>
        /// An employee stored in the database as the details screen saves a new one: next number,
        /// Monday to Friday at 8 hours, 25 days of leave; returned as read back (with its database key).
        /// </summary>
        public ClsEmployee SaveEmployee(string lastName, string firstName, double holidayDays = 25)
        {
            var employee = new ClsEmployee { LastName = lastName, FirstName = firstName, RegistrationDate = DateTime.Today.AddYears(-1), FirstEntry = DateTime.Today.AddYears(-1), DateOfBirth = new DateTime(1980, 5, 1), CountOfHolidayDays = holidayDays, IsRegistered = true };
            employee.EmployeeNr = employee.GetNextEmployeeNumber();
            employee.ArbTagMoActiv = employee.ArbTagDiActiv = employee.ArbTagMiActiv = employee.ArbTagDoActiv = employee.ArbTagFrActiv = true;
            employee.ArbZeitMo = employee.ArbZeitDi = employee.ArbZeitMi = employee.ArbZeitDo = employee.ArbZeitFr = 8;
            employee.AutoEmployeeNr = -1;
            if (!employee.Save(ClsGlobal.cConfig.ConnectionString)) throw new InvalidOperationException("employee not saved");
            return Stored(employee.EmployeeNr);
        }

        /// <summary>The stored employee with the number, as the program reads it back.</summary>
        public ClsEmployee Stored(long employeeNr) =>
            new ClsEmployee().GetAllEmployees("SELECT * FROM T_Personal", ClsGlobal.cConfig.ConnectionString).SingleOrDefault(e => e.EmployeeNr == employeeNr);

        /// <summary>Chooses the entry of a combo box whose item is the object the predicate picks.</summary>
        public static void Choose<T>(ComboBox cmb, Func<T, bool> pick)
        {
            cmb.SelectedIndex = Enumerable.Range(0, cmb.Items.Count).First(i => ((ClsComboBoxItem)cmb.Items[i]).Tag is T && pick((T)((ClsComboBoxItem)cmb.Items[i]).Tag));
            Pump();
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

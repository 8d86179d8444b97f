using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calmeto.Tests.VerlogLib;

namespace Calmeto.Tests.Part_022
{
    /// <summary>
    /// Test helper for part 022: a fresh database and settings (LibEnvironment), the shipped
    /// language file, no plug-in or
    /// module loaded, the report templates in the settings folder's reports folder (the stand-in
    /// renderer only needs the file), and the modal dialogs of the screens answered from a timer on
    /// the screen's thread: message boxes by Answer (their texts are kept in Messages), other
    /// modal forms by OnDialog.
    /// </summary>
    public sealed class JobScreens : IDisposable
    {
        public LibEnvironment Env { get; } = new LibEnvironment();
        public List<string> Messages { get; } = new List<string>();
        /// <summary>Answer to a message box with a choice (Yes/No); a box with only OK gets OK.</summary>
        public Func<string, DialogResult> Answer { get; set; } = text => DialogResult.Yes;
        /// <summary>Handles a modal form other than a message box (fill it, click its buttons).</summary>
        public Action<Form> OnDialog { get; set; }

        readonly Timer timer = new Timer { Interval = 25 };
        readonly HashSet<Form> seen = new HashSet<Form>();

        public JobScreens()
        {
            // The shipped language file, as the start puts it in the settings folder.
            ClsLanguage.Instance.ResetLanguageObject();
            ClsGlobal.cLanguage = ClsLanguage.Instance;
            ClsGlobal.cLanguage.AddLanguage(Path.Combine(SettingsFolder.Bin, "verlog_ger.xml"));
            ClsGlobal.LoadedVerlogDLLs = new ArrayList();
            ClsGlobal.LoadedVerlogModules = new ArrayList();
            foreach (string report in new[] { ClsGlobal.REPORT_JOB, ClsGlobal.REPORT_ALL_JOBS_LIST, ClsGlobal.REPORT_STANDARD_BILL })
                File.WriteAllText(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, report), "");
            timer.Tick += (s, e) => AnswerDialogs();
            timer.Start();
        }

        public string ConnectionString => ClsGlobal.cConfig.ConnectionString;

        /// <summary>A customer stored in the database, as the customer screen saves one.</summary>
        public ClsCustomer SaveCustomer(string name, string uidNumber = "")
        {
            var customer = new ClsCustomer { CustomerName = name, Address = "Hauptstraße 1", Zip = "1010", Place = "Wien", Country = "Österreich", UIDNumber = uidNumber, CalculateTax = true };
            customer.CustomerNr = customer.GetNextPrimaryKeyNumber(ConnectionString);
            if (!customer.Save()) throw new InvalidOperationException("customer not saved");
            return customer;
        }

        /// <summary>A stored job of the customer with one position (net price, quantity 1, 20 % tax).</summary>
        public DocumentJob SaveJob(ClsCustomer customer, string name, decimal price, bool billed = false, StateTypes status = StateTypes.Open)
        {
            var job = new DocumentJob { Receiver = new ClsCustomer(customer), JobName = name, AcceptanceDate = DateTime.Today, Date = DateTime.Today, CalculateTaxActiv = true, IsBillCreated = billed, JobStatus = status };
            job.NumberCycle = new ClsNumberCycles(Documents.Auftrag);
            long nr = job.DbGetNextPrimaryKeyNumber(ConnectionString);
            if (nr > 1) job.NumberCycle.StartNr = nr;
            job.TextBlock = new ClsTextBlocks(Documents.Auftrag);
            // No vehicle data, as the job screen saves a job without the vehicle module.
            job.CarData = null;
            job.AddPosition(new DocumentTableRow { Pos = 1, Name = name + " Arbeit", Unit = "Std", CalculateTax = true, PositionTaxPercent = 20, PositionPrice = price, PositionQuantity = 1 });
            if (!job.DbSave(ConnectionString)) throw new InvalidOperationException("job not saved");
            job.ExistingDocument = true;
            return job;
        }

        /// <summary>A new job screen, as the job list's New button opens it.</summary>
        public static frmJobDetails NewJobFromList()
        {
            new verlogDLL_job().Show();
            JobScreens.Click(JobScreens.Open<frmShowAllJobs>(), "cmdNew");
            return JobScreens.Open<frmJobDetails>();
        }

        public static void ChooseCustomer(frmJobDetails details, ClsCustomer customer)
        {
            var cmb = JobScreens.Control<ComboBox>(details, "cmbCustomer");
            cmb.SelectedIndex = Enumerable.Range(0, cmb.Items.Count).First(i => ((ClsCustomer)((ClsComboBoxItem)cmb.Items[i]).Tag).CustomerNr == customer.CustomerNr);
            JobScreens.Pump();
        }

        public static void AddPosition(frmJobDetails details, string name, string quantity, string price, string tax = "20", string category = "")
        {
            JobScreens.Control<ComboBox>(details, "cmbProductCategory").Text = category;
            JobScreens.Control<ComboBox>(details, "cmbProduct").Text = name;
            JobScreens.Control<ComboBox>(details, "cmbUnits").Text = "Std";
            JobScreens.Control<TextBox>(details, "txtQuantity").Text = quantity;
            JobScreens.Control<TextBox>(details, "txtPrice").Text = price;
            JobScreens.Control<TextBox>(details, "txtTaxPercent").Text = tax;
            JobScreens.Click(details, "cmdNewPosition");
        }

        /// <summary>A new job with the customer, one position (2 x 50,00 at 20 %) and a name, saved in its screen.</summary>
        public static frmJobDetails SavedNewJob(ClsCustomer customer, string name = "Ölwechsel")
        {
            frmJobDetails details = NewJobFromList();
            ChooseCustomer(details, customer);
            AddPosition(details, "Service", "2", "50,00");
            Control<TextBox>(details, "txtJobName").Text = name;
            Click(details, "cmdSave");
            return details;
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
                    // Run after this tick, so that the timer answers what the dialog opens in turn.
                    form.BeginInvoke(new Action(() => OnDialog(form)));
                }
            }
        }

        /// <summary>A field of a form (the program's screens keep their controls in private fields).</summary>
        public static object Field(object owner, string name) => FormHost.Field(owner, name);

        public static T Control<T>(object owner, string name) where T : class => (T)Field(owner, name);

        /// <summary>Calls a private method of a screen, as its button or event would.</summary>
        public static object Call(object owner, string name, params object[] args) => FormHost.Call(owner, name, args);

        /// <summary>
        /// Clicks a button of a screen (it must be shown and enabled, as for the user) and lets the
        /// screen handle what follows.
        /// </summary>
        public static void Click(object owner, string button)
        {
            Button b = Control<Button>(owner, button);
            if (!b.Visible || !b.Enabled) throw new InvalidOperationException(button + " cannot be clicked (visible " + b.Visible + ", enabled " + b.Enabled + ")");
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(b, new object[] { EventArgs.Empty });
            Pump();
        }

        public static void Pump(int ms = 100) => FormHost.Pump(ms);

        /// <summary>Pumps until the condition holds (the screens load their lists on other threads).</summary>
        public static void Until(Func<bool> condition, int timeoutMs = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition() && DateTime.Now < end) FormHost.Pump(20);
        }

        public void Dispose()
        {
            // The screens fill their lists and texts from threads started in Load, which hand the
            // work back to the screen; that is let finish before the screens go.
            Pump(300);
            timer.Stop();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            timer.Dispose();
            Env.Dispose();
        }
    }
}

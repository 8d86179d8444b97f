using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calmeto.Tests.VerlogLib;

namespace Calmeto.Tests.Part_020
{
    /// <summary>
    /// Test helper for part 020: a fresh database and settings (LibEnvironment), the shipped language
    /// file, no plug-in or module loaded, and the modal dialogs of the screens answered from a timer
    /// on the screen's thread: message boxes by Answer (their texts are kept in Messages), other modal
    /// forms and the folder dialog by the actions queued with When.
    /// </summary>
    public sealed class ConfigurationDesk : IDisposable
    {
        public LibEnvironment Env { get; }
        public List<string> Messages { get; } = new List<string>();
        /// <summary>Answer to a message box with a choice (Yes/No); a box with only OK gets OK.</summary>
        public Func<string, DialogResult> Answer { get; set; } = text => DialogResult.Yes;
        /// <summary>The DLL events the plug-in raised to the host.</summary>
        public List<ClsDllEventArgs> DllEvents { get; } = new List<ClsDllEventArgs>();

        readonly Timer timer = new Timer { Interval = 25 };
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly List<KeyValuePair<Type, Action<Form>>> actions = new List<KeyValuePair<Type, Action<Form>>>();

        /// <param name="applicationFolder">The program's folder (ClsGlobal._tmpApplicationPath): where
        /// the configuration looks for the tax office's certificate; bin/ when null.</param>
        public ConfigurationDesk(string applicationFolder = null)
        {
            Env = new LibEnvironment(false);
            ClsGlobal._tmpApplicationPath = applicationFolder ?? SettingsFolder.Bin;
            ReadConfiguration();
            // The shipped language file, as the start puts it in the settings folder.
            ClsLanguage.Instance.ResetLanguageObject();
            ClsGlobal.cLanguage = ClsLanguage.Instance;
            ClsGlobal.cLanguage.AddLanguage(Path.Combine(SettingsFolder.Bin, "verlog_ger.xml"));
            ClsGlobal.LoadedVerlogDLLs = new ArrayList();
            ClsGlobal.LoadedVerlogModules = new ArrayList();
            timer.Tick += (s, e) => AnswerDialogs();
            timer.Start();
        }

        public string ConnectionString => ClsGlobal.cConfig.ConnectionString;

        /// <summary>What to do with the next modal form of type T (or the next dialog form of a CommonDialog T).</summary>
        public ConfigurationDesk When<T>(Action<T> action) where T : class
        {
            actions.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => action(typeof(CommonDialog).IsAssignableFrom(typeof(T)) ? (T)(object)Owner(f) : (T)(object)f)));
            return this;
        }

        /// <summary>The folder dialog's answer: the folder chosen, or Cancel for null.</summary>
        public ConfigurationDesk ChooseFolder(string folder)
        {
            return When<FolderBrowserDialog>(d =>
            {
                if (folder != null) d.SelectedPath = folder;
                Form form = Application.OpenForms.Cast<Form>().Last(f => Owner(f) == d);
                form.DialogResult = folder != null ? DialogResult.OK : DialogResult.Cancel;
            });
        }

        /// <summary>Opens the configuration as the main window's button does (the plug-in's Show) and waits until it shows the configuration.</summary>
        public frmConfiguration OpenConfiguration()
        {
            var plugIn = new verlogDLL_configuration();
            plugIn.DLLEvent += (s, e) => DllEvents.Add(e);
            plugIn.Show();
            frmConfiguration screen = Open<frmConfiguration>();
            if (screen == null) throw new InvalidOperationException("the configuration did not open: " + string.Join(" | ", Messages));
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!(bool)Field(screen, "isScreenLoaded") && DateTime.Now < end) Pump(20);
            Pump(100);
            return screen;
        }

        /// <summary>Brings a tab of the configuration to the front, as the user clicks it (its lists select rows only then).</summary>
        public static void ShowTab(frmConfiguration screen, string tabPage)
        {
            Control<TabControl>(screen, "tabControlConfiguration").SelectedTab = Control<TabPage>(screen, tabPage);
            Pump(50);
        }

        /// <summary>Closes the open screens and reads settings and database again, as a new start of the program does.</summary>
        public void Restart()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            ReadConfiguration();
        }

        /// <summary>Reads settings and database as the program's start does (010 frmMain), including
        /// the number cycles and text blocks the configuration shows and checks.</summary>
        static void ReadConfiguration()
        {
            ClsGlobal.cConfig = new ClsConfiguration();
            ClsGlobal.cConfig.NumberCyclesArray = new ClsNumberCycles().GetAllNumberCycles(ClsGlobal.cConfig.ConnectionString);
            ClsGlobal.cConfig.TextBlocksArray = new ClsTextBlocks().GetAllTextBlocks(ClsGlobal.cConfig.ConnectionString);
        }

        /// <summary>The screen of the given type that is open, or null.</summary>
        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

        public static void Pump(int ms = 0)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do { Application.DoEvents(); System.Threading.Thread.Sleep(5); } while (DateTime.Now < end);
        }

        static object Owner(Form f)
        {
            FieldInfo owner = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
            return owner != null ? owner.GetValue(f) : null;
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
                else if (form.Modal)
                {
                    object owner = Owner(form);
                    Type type = owner is CommonDialog ? owner.GetType() : form.GetType();
                    int i = actions.FindIndex(a => a.Key.IsAssignableFrom(type));
                    if (i < 0) continue;
                    seen.Add(form);
                    Action<Form> action = actions[i].Value;
                    actions.RemoveAt(i);
                    // Run from the dialog's message loop, not inside this tick: Mono fires no tick
                    // while one runs, and the action may open message boxes that need answering.
                    form.BeginInvoke((MethodInvoker)(() => action(form)));
                }
            }
        }

        /// <summary>A field of a screen (the program's screens keep their controls in private fields).</summary>
        public static object Field(object owner, string name) => FormHost.Field(owner, name);

        public static T Control<T>(object owner, string name) where T : class => (T)Field(owner, name);

        /// <summary>Calls a private method of a screen, as its button or event would.</summary>
        public static object Call(object owner, string name, params object[] args) => FormHost.Call(owner, name, args);

        /// <summary>Clicks a control of a screen (raises its Click as the user's click does, also on a tab not in front).</summary>
        public static void Click(object owner, string control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Control<Control>(owner, control), new object[] { EventArgs.Empty });
            Pump(20);
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            Env.Dispose();
        }
    }
}

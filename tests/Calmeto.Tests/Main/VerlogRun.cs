using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto.Tests
{
    /// <summary>
    /// Test helper for 010: starts bin/Verlog.exe as the user's start does (Program.Main, in an application
    /// domain of its own, so the program sees its own version and settings), on a
    /// settings folder of the test's own: a fresh database, the settings file written through Verlog_Lib's
    /// HandleXmlConfiguration and the shipped language file. Inside the program every message box is noted
    /// (its text) and answered with its first button, and every other form that opens is handed to the
    /// test's script (a static method taking the Form); the script ends the program as the user does.
    /// </summary>
    public sealed class VerlogRun : IDisposable
    {
        static readonly string Root = Path.GetFullPath(Path.Combine(SettingsFolder.Bin, ".."));

        readonly SettingsFolder _settings = new SettingsFolder();
        readonly Dictionary<string, object> _given = new Dictionary<string, object>();
        AppDomain _domain;

        public string Database { get; }
        public string Folder => _settings.Home;
        public string SettingsFile => Path.Combine(_settings.VerlogFolder, "verlog.exe.config");

        public VerlogRun(bool withDatabase = true, Action<string> prepareDatabase = null)
        {
            PlugInsBesideTheStartedProgram();
            Database = Path.Combine(_settings.Home, "db", "verlog.mdb");
            if (withDatabase)
            {
                FreshDatabase.Create(Path.GetDirectoryName(Database));
                prepareDatabase?.Invoke(Database);
            }
            Directory.CreateDirectory(_settings.VerlogFolder);
            new HandleXmlConfiguration(SettingsFile).SaveXmlConfiguration(new XmlConfiguration { DbPath = Database, LogLevel = 1 });
            File.Copy(Path.Combine(Root, "010_Calmeto", "verlog_ger.xml"), Path.Combine(_settings.VerlogFolder, "verlog_ger.xml"));
        }

        // Under Mono the start folder (Application.StartupPath) is the started program's, here the test
        // runner's: the plug-ins and modules the build put into bin/ are placed there as bin/ has them.
        static void PlugInsBesideTheStartedProgram()
        {
            foreach (string sub in new[] { "DLL", "Module" })
            {
                string from = Path.Combine(SettingsFolder.Bin, sub), to = Path.Combine(Application.StartupPath, sub);
                Directory.CreateDirectory(to);
                if (Directory.Exists(from))
                    foreach (string f in Directory.GetFiles(from, "*.dll"))
                        File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
            }
        }

        /// <summary>Runs the program until it ends (or ms milliseconds passed, then it is ended and false returned).</summary>
        public bool Run(Action<Form> script, int ms = 60000)
        {
            _domain = AppDomain.CreateDomain("Verlog", null, new AppDomainSetup { ApplicationBase = Root, PrivateBinPath = "bin;tests/Calmeto.Tests/bin" });
            _domain.SetData("script", script == null ? null : script.Method.DeclaringType.AssemblyQualifiedName + "|" + script.Method.Name);
            _domain.SetData("end", DateTime.Now.AddMilliseconds(ms));
            foreach (var g in _given) _domain.SetData(g.Key, g.Value);
            // A thread of its own, as a process has: it ends with the program, which frees the
            // single-instance mutex the program took.
            Exception failure = null;
            var user = new Thread(() =>
            {
                try
                {
                    _domain.DoCallBack(InVerlog.Install);
                    _domain.ExecuteAssembly(Path.Combine(SettingsFolder.Bin, "Verlog.exe"));
                    _domain.DoCallBack(InVerlog.Forget);
                }
                catch (Exception e) { failure = e; }
            });
            user.SetApartmentState(ApartmentState.STA);
            user.Start();
            user.Join();
            if (failure != null) throw failure;
            return _domain.GetData("timedOut") == null;
        }

        /// <summary>A value the script reads inside the program (InVerlog.Given).</summary>
        public void Give(string key, object value) => _given[key] = value;

        public string[] Messages => (string[])_domain.GetData("messages") ?? new string[0];
        public T Noted<T>(string key) => (T)_domain.GetData(key);

        public void Dispose()
        {
            if (_domain != null) try { AppDomain.Unload(_domain); } catch (CannotUnloadAppDomainException) { }
            // The ended program's drawing objects are finalized now, not while the next one draws
            // (Mono's drawing library is not safe for use from two threads at once).
            GC.Collect();
            GC.WaitForPendingFinalizers();
            _settings.Dispose();
        }

        /// <summary>What runs inside the program's domain.</summary>
        public static class InVerlog
        {
            static readonly Type MessageBoxForm = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);

            static readonly HashSet<Form> seen = new HashSet<Form>();

            static volatile bool ended;

            public static void Install()
            {
                AppDomain d = AppDomain.CurrentDomain;
                string[] script = ((string)d.GetData("script"))?.Split('|');
                MethodInfo step = script == null ? null : Type.GetType(script[0]).GetMethod(script[1], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                var messages = new List<string>();
                // Mono's link labels now and then paint before their link areas are measured inside the
                // test runner (ArgumentNullException "region" from LinkLabelPainter; the program started
                // alone has not shown it): noted, and the program goes on as after an error the user closes.
                var windowErrors = new List<string>();
                Application.ThreadException += (s, e) => { windowErrors.Add(e.Exception.Message); d.SetData("windowErrors", windowErrors.ToArray()); };
                // The watcher is a thread of its own that touches the window system only after the
                // program's start has set it up (visual styles); it acts on a form through the form's queue.
                var watcher = new Thread(() =>
                {
                    Thread.Sleep(500);
                    while (!ended)
                    {
                        Thread.Sleep(50);
                        List<Form> forms;
                        try { forms = Application.OpenForms.Cast<Form>().ToList(); }
                        catch (InvalidOperationException) { continue; }
                        foreach (Form f in forms)
                        {
                            if (!f.IsHandleCreated || !seen.Add(f)) continue;
                            if (f.GetType() == MessageBoxForm)
                            {
                                messages.Add((string)MessageBoxForm.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                                d.SetData("messages", messages.ToArray());
                                Button first = ((Button[])MessageBoxForm.GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).First(b => b != null);
                                f.BeginInvoke(new Action(first.PerformClick));
                            }
                            else if (step != null && f.GetType().Name != "frmSplashScreen")
                            {
                                Form form = f;
                                form.BeginInvoke(new Action(() => step.Invoke(null, new object[] { form })));
                            }
                        }
                        if (DateTime.Now > (DateTime)d.GetData("end"))
                        {
                            d.SetData("timedOut", true);
                            foreach (Form f in forms.Where(f => f.GetType().Name != "frmSplashScreen"))
                                f.BeginInvoke(new Action(f.Dispose));
                            break;
                        }
                    }
                }) { IsBackground = true };
                watcher.Start();
            }

            /// <summary>After the program ended: the windows it left undisposed (its dialogs) are disposed.</summary>
            public static void Forget()
            {
                ended = true;
                foreach (Form f in seen.Where(f => !f.IsDisposed))
                    try { f.Dispose(); } catch (Exception) { }
            }

            /// <summary>Runs the action on the form's thread once the condition holds (checked every 200 ms).</summary>
            public static void When(Form f, Func<bool> condition, Action action)
            {
                var t = new System.Windows.Forms.Timer { Interval = 200 };
                t.Tick += (s, e) => { if (!condition()) return; t.Dispose(); action(); };
                f.BeginInvoke(new Action(t.Start));
            }

            /// <summary>Runs the action on the form's thread after ms milliseconds (time for the form's own start threads).</summary>
            public static void After(Form f, int ms, Action action)
            {
                var t = new System.Windows.Forms.Timer { Interval = ms };
                t.Tick += (s, e) => { t.Dispose(); action(); };
                f.BeginInvoke(new Action(t.Start));
            }

            public static void Note(string key, object value) => AppDomain.CurrentDomain.SetData(key, value);
            public static T Given<T>(string key) => (T)AppDomain.CurrentDomain.GetData(key);

            public static Form Main => Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "frmMain");

            public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

            /// <summary>Ends the program as the user does: the main window's close button.</summary>
            public static void Close(Form main) => Find<Button>(main, "cmdClose").PerformClick();

            /// <summary>Ends the program where it can not be closed: its windows are destroyed.</summary>
            public static void End()
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name != "frmSplashScreen").ToList()) f.Dispose();
            }

            /// <summary>A click on a link label, as the user's click raises it.</summary>
            public static void Click(LinkLabel link) =>
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }
    }
}

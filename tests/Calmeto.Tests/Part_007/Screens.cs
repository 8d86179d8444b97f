using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calmeto.Tests.VerlogLib;
using JetOleDb;

namespace Calmeto.Tests.Part_007
{
    /// <summary>
    /// Test helper for the customer and product screens (parts 007, 008): a fresh database and
    /// settings (LibEnvironment), the shipped language file as the start puts it in place, no
    /// plug-in or module loaded, and the dialogs the screens open answered by Dialogs. Closes every
    /// screen left open at the end.
    /// </summary>
    public sealed class Screens : IDisposable
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public LibEnvironment Env { get; } = new LibEnvironment();
        public Dialogs Dialogs { get; }

        public Screens()
        {
            ClsLanguage.Instance.ResetLanguageObject();
            ClsGlobal.cLanguage = ClsLanguage.Instance;
            ClsGlobal.cLanguage.AddLanguage(Path.Combine(SettingsFolder.Bin, "verlog_ger.xml"));
            ClsGlobal.LoadedVerlogDLLs = new ArrayList();
            ClsGlobal.LoadedVerlogModules = new ArrayList();
            Dialogs = new Dialogs();
        }

        /// <summary>The text of a language key; fails when the shipped language file lacks it.</summary>
        public static string Text(string key)
        {
            string text = ClsGlobal.cLanguage.Read(key);
            if (text.Length == 0) throw new InvalidOperationException("language key missing: " + key);
            return text;
        }

        /// <summary>The report layout in the settings folder's reports folder (the stand-in renderer only needs the file).</summary>
        public static void PutReport(string report)
        {
            Directory.CreateDirectory(ClsGlobal.cConfig.VerlogReportsPath);
            File.WriteAllText(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, report), "");
        }

        /// <summary>The last screen of type T that is open, or null.</summary>
        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

        public static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Members).GetValue(form);

        /// <summary>Sets the text of a control of the screen, as typing does.</summary>
        public static void Type(object form, string control, string text) => Field<Control>(form, control).Text = text;

        /// <summary>Runs a handler of the screen (a button's Click …) as the click does, then lets the screen update.</summary>
        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, Members).Invoke(form, new object[] { null, EventArgs.Empty });
            FormHost.Pump(200);
        }

        public int Count(string sql, params OleDbParameter[] parameters) => Convert.ToInt32(Env.Scalar(sql, parameters));

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                form.Close();
            FormHost.Pump(100);
            Dialogs.Dispose();
            Env.Dispose();
            if (Dialogs.Failure != null)
                throw new InvalidOperationException("a dialog of the test failed: " + Dialogs.Failure.Message, Dialogs.Failure);
        }
    }
}

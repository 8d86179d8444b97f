using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using JetOleDb;

namespace Calmeto.Tests.VerlogLib
{
    /// <summary>
    /// Test helper: a settings folder of the test's own with a fresh database, its settings file
    /// (verlog.exe.config, as CreateXmlConfig writes it) and the configuration the program reads
    /// from both at start (ClsGlobal.cConfig, ClsGlobal.cLanguage).
    /// </summary>
    public sealed class LibEnvironment : IDisposable
    {
        public SettingsFolder Settings { get; } = new SettingsFolder();
        public string DatabasePath { get; }
        public string ConfigFile => Path.Combine(Settings.VerlogFolder, "verlog.exe.config");

        /// <param name="readConfiguration">false: only the database and the settings file are made.</param>
        public LibEnvironment(bool readConfiguration = true)
        {
            DatabasePath = FreshDatabase.Create(Path.Combine(Settings.Home, "db"));
            Directory.CreateDirectory(Settings.VerlogFolder);
            new HandleXmlConfiguration(ConfigFile).SaveXmlConfiguration(new XmlConfiguration { DbPath = DatabasePath });
            ClsGlobal._tmpApplicationPath = SettingsFolder.Bin;
            ClsGlobal.cLanguage = ClsLanguage.Instance;
            if (readConfiguration)
                ClsGlobal.cConfig = new ClsConfiguration();
        }

        /// <summary>Runs SQL on the test's database (to prepare it or read back what the code wrote).</summary>
        public object Scalar(string sql, params OleDbParameter[] parameters)
        {
            OleDbConnection conn = ClsSqlConnection.GetConnection(ConnectionString);
            try
            {
                var cmd = new OleDbCommand(sql, conn);
                foreach (var p in parameters) cmd.Parameters.Add(p);
                return cmd.ExecuteScalar();
            }
            finally { conn.Close(); }
        }

        public int Execute(string sql, params OleDbParameter[] parameters)
        {
            OleDbConnection conn = ClsSqlConnection.GetConnection(ConnectionString);
            try
            {
                var cmd = new OleDbCommand(sql, conn);
                foreach (var p in parameters) cmd.Parameters.Add(p);
                return cmd.ExecuteNonQuery();
            }
            finally { conn.Close(); }
        }

        /// <summary>The connection string the program builds for the database (ClsConfiguration).</summary>
        public string ConnectionString => "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DatabasePath + ";Jet OLEDB:Engine Type=5;Jet OLEDB:Database Password=<DB_PASSWORD>;";

        /// <summary>
        /// Runs ClsCheckDatabaseUpdate.CheckForUpdates as the program's start does, in an
        /// application domain whose entry assembly carries the program's version (the check
        /// compares the database version with Application.ProductVersion, which is the entry
        /// assembly's; in this process that is the test runner). The entry assembly is made here
        /// with the version of bin/Verlog.exe. Returns 1 for a true result plus 2 when the
        /// application counts as up to date.
        /// </summary>
        public int RunDatabaseCheckAsProgram()
        {
            string version = AssemblyName.GetAssemblyName(Path.Combine(SettingsFolder.Bin, "Verlog.exe")).Version.ToString();
            string folder = Path.Combine(Settings.Home, "host");
            Directory.CreateDirectory(folder);
            var name = new AssemblyName("VerlogVersionHost") { Version = new Version(version) };
            AssemblyBuilder ab = AppDomain.CurrentDomain.DefineDynamicAssembly(name, AssemblyBuilderAccess.Save, folder);
            ab.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyInformationalVersionAttribute).GetConstructor(new[] { typeof(string) }), new object[] { version }));
            ModuleBuilder mb = ab.DefineDynamicModule("VerlogVersionHost", "VerlogVersionHost.exe");
            TypeBuilder tb = mb.DefineType("Host", TypeAttributes.Public | TypeAttributes.Abstract | TypeAttributes.Sealed);
            MethodBuilder main = tb.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(int), new[] { typeof(string[]) });
            ILGenerator il = main.GetILGenerator();
            il.Emit(OpCodes.Call, typeof(LibEnvironment).GetMethod(nameof(CheckDatabaseAtStart)));
            il.Emit(OpCodes.Ret);
            tb.CreateType();
            ab.SetEntryPoint(main, PEFileKinds.ConsoleApplication);
            ab.Save("VerlogVersionHost.exe");

            AppDomain domain = AppDomain.CreateDomain("Verlog", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                return domain.ExecuteAssembly(Path.Combine(folder, "VerlogVersionHost.exe"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>The start's configuration read and database check (run in the program's domain).</summary>
        public static int CheckDatabaseAtStart()
        {
            ClsGlobal._tmpApplicationPath = SettingsFolder.Bin;
            ClsGlobal.cConfig = ClsConfiguration.Instance;
            ClsGlobal.cLanguage = ClsLanguage.Instance;
            var check = new ClsCheckDatabaseUpdate(ClsGlobal.cConfig.DatabasePath);
            bool ok = check.CheckForUpdates();
            return (ok ? 1 : 0) + (check.IsApplicationUpToDate ? 2 : 0);
        }

        public void Dispose()
        {
            ClsGlobal.cConfig = null;
            Settings.Dispose();
        }
    }
}

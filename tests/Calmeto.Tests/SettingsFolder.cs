using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// Tests share the process environment (settings folder) and the one WinForms display: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Calmeto.Tests
{
    /// <summary>
    /// A settings folder of a test's own: a temp folder stands for the user's home. Under Mono,
    /// SpecialFolder.ApplicationData is $XDG_CONFIG_HOME (else $HOME/.config, HOME read once per process),
    /// so XDG_CONFIG_HOME is pointed at it for this process and both for programs started by Run.
    /// </summary>
    public sealed class SettingsFolder : IDisposable
    {
        /// <summary>The repository's bin/, where the build puts the program.</summary>
        public static readonly string Bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "bin"));

        readonly string _oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public string Home { get; } = Path.Combine(Path.GetTempPath(), "calmeto-test-" + Guid.NewGuid().ToString("N"));
        public string ApplicationData => Path.Combine(Home, ".config");
        /// <summary>The program's settings folder: &lt;ApplicationData&gt;/VerlogNet.</summary>
        public string VerlogFolder => Path.Combine(ApplicationData, "VerlogNet");

        public SettingsFolder()
        {
            Directory.CreateDirectory(ApplicationData);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ApplicationData);
        }

        /// <summary>Starts bin/&lt;program&gt; under mono as a user would, waits for it to end, returns its exit code.</summary>
        public int Run(string program, int timeoutMs = 60000)
        {
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, program) + "\"") { UseShellExecute = false, WorkingDirectory = Home };
            psi.EnvironmentVariables["HOME"] = Home;
            psi.EnvironmentVariables["XDG_CONFIG_HOME"] = ApplicationData;
            using (var p = Process.Start(psi))
            {
                if (!p.WaitForExit(timeoutMs)) { p.Kill(); throw new TimeoutException(program + " did not end within " + timeoutMs + " ms"); }
                return p.ExitCode;
            }
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldConfigHome);
            try { Directory.Delete(Home, true); } catch (IOException) { }
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;

namespace Calmeto.Tests.Part_022
{
    public class ExploreTmp
    {
        readonly ITestOutputHelper output;
        public ExploreTmp(ITestOutputHelper o) { output = o; }

        [Fact]
        public void OpenScreens()
        {
            using (var s = new JobScreens())
            {
                var dll = new verlogDLL_job();
                output.WriteLine("name " + dll.NameVerlogDLL);
                dll.Show();
                JobScreens.Pump(2000);
                foreach (Form f in Application.OpenForms) output.WriteLine("open: " + f.GetType().Name + " " + f.Visible);
                System.Diagnostics.Process.Start("sh", "-c \"import -window root /tmp/022_list.png\"").WaitForExit();
                dll.ShowAlternate(new DocumentJob(), false);
                JobScreens.Pump(2000);
                foreach (Form f in Application.OpenForms) output.WriteLine("open: " + f.GetType().Name + " " + f.Visible);
                System.Diagnostics.Process.Start("sh", "-c \"import -window root /tmp/022_details.png\"").WaitForExit();
                foreach (var m in s.Messages) output.WriteLine("MSG: " + m);
                foreach (var f in System.IO.Directory.GetFiles(s.Env.Settings.Home, "*.log", System.IO.SearchOption.AllDirectories)) output.WriteLine(f + "\n" + System.IO.File.ReadAllText(f));
            }
        }
    }
}

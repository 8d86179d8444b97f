using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using S = Calmeto.Tests.Part_017.RegieScreens;

namespace Calmeto.Tests.Part_017
{
    public class ExploreTmp017
    {
        static void Shot(string name)
        {
            S.Pump(500);
            Directory.CreateDirectory("/tmp/shots");
            var p = Process.Start(new ProcessStartInfo("import", "-window root /tmp/shots/" + name + ".png") { UseShellExecute = false });
            p.WaitForExit();
        }

        [Fact]
        public void Explore()
        {
            using (var s = new RegieScreens())
            {
                var r = s.SaveReport("Bau GmbH", "Halle 3", DateTime.Today);
                var list = s.OpenList();
                Shot("017_list");
                S.SelectRow<RegieReport>(list, "lvAllRegies", x => x.RegieReportNr == r.RegieReportNr);
                S.Click(list, "cmdEdit");
                S.Pump(500);
                var rep = S.Open<frmRegieReport>();
                Shot("017_report");
                var tab = S.Control<TabControl>(rep, "tabControl1");
                if (tab != null && tab.TabPages.Count > 1) { tab.SelectedIndex = 1; Shot("017_report_tab2"); }
                var d1 = new frmRegieMitarbeiterDetail(r.RegieEmployees[0]); d1.Show(); Shot("017_employee_dialog"); d1.Close();
                var img = "/tmp/shots/017_list.png";
                var d2 = new frmRegieDetail(r.RegieDetails[0]); d2.Show(); S.Pump(); S.Call(d2, "AddFotos", new object[] { new[] { img } }); Shot("017_detail_dialog"); d2.Close();
                File.WriteAllLines("/tmp/shots/017_messages.txt", s.Messages);
            }
        }
    }
}

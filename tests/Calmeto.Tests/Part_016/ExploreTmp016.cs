using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Calmeto.Tests.Part_016
{
    public class ExploreTmp016
    {
        static void Shot(string name)
        {
            PersonalScreens.Pump(500);
            Directory.CreateDirectory("/tmp/shots");
            var p = Process.Start(new ProcessStartInfo("import", "-window root /tmp/shots/" + name + ".png") { UseShellExecute = false });
            p.WaitForExit();
        }

        [Fact]
        public void Explore()
        {
            using (var s = new PersonalScreens())
            {
                var e1 = s.SaveEmployee("Huber", "Anna");
                var menu = s.OpenMenu();
                Shot("016_menu");
                var list = s.OpenFromMenu<frmShowAllEmployees>("cmdAllEmployees");
                Shot("016_list");
                list.Close();
                var det = s.OpenFromMenu<frmEmployeeDetails>("cmdNewEmployee");
                Shot("016_details");
                foreach (var f in typeof(frmEmployeeDetails).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Where(f => f.FieldType == typeof(TabControl)))
                {
                    var tc = (TabControl)f.GetValue(det);
                    for (int i = 1; i < tc.TabPages.Count; i++) { tc.SelectedIndex = i; Shot("016_details_tab" + i); }
                }
                det.Close();
                var vac = s.OpenFromMenu<frmVacation>("cmdVacation");
                Shot("016_vacation");
                vac.Close();
                var ill = s.OpenFromMenu<frmStaffIllness>("cmdSicknessAbsence");
                Shot("016_illness");
                ill.Close();
                var wh = s.OpenFromMenu<frmWorkingHours>("cmdWorkingHours");
                Shot("016_workinghours");
                wh.Close();
                var act = s.OpenFromMenu<frmChangeJobActivityTimes>("cmdEmployeeActivites");
                Shot("016_activities");
                act.Close();
                var rr = new frmEmployeeRemovalReason(); rr.Show();
                Shot("016_removalreasons"); rr.Close();
                var cr = new frmChooseRemovalReason(); cr.Show();
                Shot("016_chooseremoval"); cr.Close();
                File.WriteAllLines("/tmp/shots/016_messages.txt", s.Messages);
            }
        }
    }
}

using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
using Calmeto.Tests.Part_015;

namespace Calmeto.Tests.Part_015
{
    public class SmokeTmp015
    {
        readonly ITestOutputHelper o; public SmokeTmp015(ITestOutputHelper o_) { o = o_; }
        static void Shot(string name)
        {
            NoteScreens.Pump(1500);
            var p = Process.Start(new ProcessStartInfo("sh", "-c \"import -window root /tmp/" + name + ".png\"") { UseShellExecute = false });
            p.WaitForExit();
        }
        [Fact]
        public void Screens()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT");
            using (var s = new NoteScreens())
            {
                var c = s.SaveCustomer("Huber GmbH");
                s.SaveDeliveryNote(c, "Lieferung A", 100m);
                s.SaveCreditNote(c, "Ref 1", 50m);
                new Verlog_m_DeliveryNote().Show();
                var list = NoteScreens.Open<frmShowAllDeliveryNotes>();
                
                Shot("dn_list");
                NoteScreens.Click(list, "cmdNew");
                var det = NoteScreens.Open<frmDeliveryNoteDetails>();
                Shot("dn_details");
                o.WriteLine(string.Join("\n", s.Messages));
                det.Close(); list.Close();
                new verlogDLL_creditNote().Show();
                var cl = NoteScreens.Open<frmShowAllCreditNotes>();
                
                Shot("cn_list");
                NoteScreens.Click(cl, "cmdNew");
                Shot("cn_details");
                o.WriteLine(string.Join("\n", s.Messages));
            }
        }
    }
}

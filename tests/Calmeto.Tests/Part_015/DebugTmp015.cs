using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
namespace Calmeto.Tests.Part_015
{
    public class DebugTmp015
    {
        readonly ITestOutputHelper o; public DebugTmp015(ITestOutputHelper o_) { o = o_; }
        [Fact]
        public void Dbg()
        {
            using (var s = new NoteScreens())
            {
                string logDir = Path.Combine(s.Env.Settings.Home, "logs");
                ClsLog.Instance.UpdateInstance(logDir, 3);
                var c = s.SaveCustomer("Huber GmbH");
                s.SaveDeliveryNote(c, "Lieferung A", 100m);
                new Verlog_m_DeliveryNote().Show();
                var list = NoteScreens.Open<frmShowAllDeliveryNotes>();
                NoteScreens.Pump(500);
                NoteScreens.Click(list, "cmdNew");
                var det = NoteScreens.Open<frmDeliveryNoteDetails>();
                NoteScreens.Pump(1000);
                o.WriteLine("nr=" + NoteScreens.Control<TextBox>(det, "txtDeliveryNoteNr").Text + " msgs=" + string.Join("|", s.Messages));
                foreach (var f in Directory.GetFiles(logDir, "*", SearchOption.AllDirectories)) File.Copy(f, "/tmp/dbg015.log", true);
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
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
                var textBlock = new ClsTextBlocks(Documents.Lieferschein) { Name = "Baustelle", ReportName = "Baustellenlieferschein", Subject = "", PaymentTerms = "", Footer = "" };
                textBlock.TextBlockNr = textBlock.GetNextPrimaryKeyNumber();
                o.WriteLine("save " + textBlock.Save() + " nr " + textBlock.TextBlockNr);
                o.WriteLine("rows " + s.Env.Scalar("SELECT COUNT(*) FROM T_TextBlocks"));
                var details = DeliveryNoteDetailsTests.NewNoteFromList();
                s.OnDialog = form =>
                {
                    var lv = NoteScreens.Control<FastObjectListView>(form, "lvTextBlocks");
                    NoteScreens.Until(() => lv.GetItemCount() > 0);
                    o.WriteLine("items " + string.Join(",", lv.FilteredObjects.Cast<ClsTextBlocks>().Select(t => t.ReportName + "/" + t.KindOfDocument)));
                    lv.SelectedObject = lv.FilteredObjects.Cast<ClsTextBlocks>().First(t => t.ReportName == "Baustellenlieferschein");
                    NoteScreens.Click(form, "cmdChoose");
                };
                NoteScreens.Click(details, "cmdChooseTextBlock");
                o.WriteLine("name " + NoteScreens.Control<TextBox>(details, "txtNameForReport").Text + " msgs " + string.Join("|", s.Messages));
            }
        }
    }
}

using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Calmeto.Tests.Part_015;
using Xunit;

namespace Calmeto.Tests.Part_021
{
    /// <summary>Issue 22, part 021: the plug-in class and the list of credit notes (frmShowAllCreditNotes) it opens.</summary>
    public class CreditNoteListTests
    {
        public CreditNoteListTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        static frmShowAllCreditNotes OpenList()
        {
            new verlogDLL_creditNote().Show();
            return NoteScreens.Open<frmShowAllCreditNotes>();
        }

        static DocumentCreditNote[] Rows(frmShowAllCreditNotes list) =>
            NoteScreens.Control<FastObjectListView>(list, "lvAllCreditNotes").FilteredObjects.Cast<DocumentCreditNote>().ToArray();

        static void Select(frmShowAllCreditNotes list, string reference)
        {
            NoteScreens.Control<FastObjectListView>(list, "lvAllCreditNotes").SelectedObject = Rows(list).First(c => c.ReferenceText == reference);
            NoteScreens.Pump();
        }

        static void Cancel(frmShowAllCreditNotes list)
        {
            NoteScreens.Call(list, "cmdCancelCreditNote_Click", null, EventArgs.Empty);
            NoteScreens.Pump();
        }

        static string[] References(frmShowAllCreditNotes list) => Rows(list).Select(c => c.ReferenceText).OrderBy(r => r).ToArray();

        [Fact]
        public void PlugInRegistersUnderItsNameAndOpensANewCreditNote()
        {
            using (var s = new NoteScreens())
            {
                var plugIn = new verlogDLL_creditNote();
                Assert.Equal(ClsGlobal.cConfig.DllNameCreditNotes, plugIn.NameVerlogDLL);

                // the main window's new credit note button
                plugIn.ShowAlternate(new DocumentCreditNote(), false);

                frmCreditNoteDetails details = NoteScreens.Open<frmCreditNoteDetails>();
                Assert.True(details.Visible);
                Assert.Equal(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreditNoteStatusNew"), NoteScreens.Control<Label>(details, "lblCreditNoteStatus").Text);
                Assert.Equal(1, ((ClsNumberCycles)NoteScreens.Control<TextBox>(details, "txtCreditNoteNr").Tag).StartNr);
            }
        }

        [Fact]
        public void ListShowsTheCreditNotesAndFiltersByDateAndSearchText()
        {
            using (var s = new NoteScreens())
            {
                ClsCustomer huber = s.SaveCustomer("Huber GmbH");
                ClsCustomer maier = s.SaveCustomer("Maier KG");
                s.SaveCreditNote(huber, "Retoure A", 100m);
                s.SaveCreditNote(maier, "Retoure B", 60m);
                s.SaveCreditNote(maier, "Alt", 10m, date: DateTime.Today.AddMonths(-3));

                frmShowAllCreditNotes list = OpenList();
                Assert.Equal(new[] { "Retoure A", "Retoure B" }, References(list));
                Assert.Equal("192,00", NoteScreens.Control<TextBox>(list, "txtTotalBruttoAmount").Text);

                NoteScreens.Control<DateTimePicker>(list, "txtStartDate").Value = DateTime.Today.AddMonths(-4);
                NoteScreens.Click(list, "cmdSearch");
                Assert.Equal(3, Rows(list).Length);

                NoteScreens.Control<TextBox>(list, "txtSearchItem").Text = "Maier";
                NoteScreens.Until(() => Rows(list).Length == 2);
                Assert.Equal(new[] { "Alt", "Retoure B" }, References(list));

                // an end before the start is refused with its message
                NoteScreens.Control<DateTimePicker>(list, "txtEndDate").Value = DateTime.Today.AddMonths(-5);
                NoteScreens.Click(list, "cmdSearch");
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgWrondDateValues") }, s.Messages);
            }
        }

        [Fact]
        public void ContextMenuMarksACreditNoteDoneAndOpen()
        {
            using (var s = new NoteScreens())
            {
                s.SaveCreditNote(s.SaveCustomer("Huber GmbH"), "Retoure", 100m);
                frmShowAllCreditNotes list = OpenList();
                Func<bool> paid = () => Convert.ToBoolean(s.Env.Scalar("SELECT isPaid FROM T_CreditNote"));

                Select(list, "Retoure");
                NoteScreens.Menu(list, "menuItemGutschriftAufErledigtSetzen");
                Assert.True(paid());
                Assert.True(Rows(list).Single().IsPaid);

                Select(list, "Retoure");
                NoteScreens.Menu(list, "menuItemGutschriftAufOffenSetzen");
                Assert.False(paid());

                // open again: only the notice comes
                Select(list, "Retoure");
                NoteScreens.Menu(list, "menuItemGutschriftAufOffenSetzen");
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgCreditNoteAlreadyOpen") }, s.Messages);
            }
        }

        [Fact]
        public void CancelMarksTheCreditNoteCanceledOnceAndItIsNotSetDone()
        {
            using (var s = new NoteScreens())
            {
                s.SaveCreditNote(s.SaveCustomer("Huber GmbH"), "Retoure", 100m);
                frmShowAllCreditNotes list = OpenList();

                // the designer keeps the cancel button hidden: its handler is called as the button would
                Select(list, "Retoure");
                Cancel(list);
                Assert.True(Convert.ToBoolean(s.Env.Scalar("SELECT isCanceled FROM T_CreditNote")));
                Assert.True(Rows(list).Single().IsCanceled);

                Select(list, "Retoure");
                Cancel(list);
                Select(list, "Retoure");
                NoteScreens.Menu(list, "menuItemGutschriftAufErledigtSetzen");

                string canceled = ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgCreditNoteAlreadyCanceled");
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgQuestionForCancelCreditNote"), canceled, canceled }, s.Messages);
                Assert.False(Convert.ToBoolean(s.Env.Scalar("SELECT isPaid FROM T_CreditNote")));
            }
        }

        [Fact]
        public void DeleteRemovesTheCreditNoteAfterTheQuestion()
        {
            using (var s = new NoteScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                s.SaveCreditNote(customer, "Retoure A", 100m);
                s.SaveCreditNote(customer, "Retoure B", 60m);
                frmShowAllCreditNotes list = OpenList();

                s.Answer = text => DialogResult.No;
                Select(list, "Retoure B");
                NoteScreens.Click(list, "cmdDelete");
                Assert.Equal(2, Rows(list).Length);

                s.Answer = text => DialogResult.Yes;
                Select(list, "Retoure B");
                NoteScreens.Click(list, "cmdDelete");

                Assert.Equal(new[] { "Retoure A" }, References(list));
                Assert.Equal(1, Convert.ToInt32(s.Env.Scalar("SELECT COUNT(*) FROM T_CreditNoteRows")));
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgDeleteCreditNotesQuestionReferenceAvailable"), ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgDeleteCreditNotesQuestionReferenceAvailable") }, s.Messages);
            }
        }

        [Fact]
        public void ActionWithoutSelectedCreditNoteAsksForOne()
        {
            using (var s = new NoteScreens())
            {
                s.SaveCreditNote(s.SaveCustomer("Huber GmbH"), "Retoure", 100m);
                frmShowAllCreditNotes list = OpenList();

                NoteScreens.Click(list, "cmdEdit");
                NoteScreens.Click(list, "cmdDelete");

                string ask = ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgNoSelectedRowAvailable");
                Assert.Equal(new[] { ask, ask }, s.Messages);
                Assert.Null(NoteScreens.Open<frmCreditNoteDetails>());
            }
        }

        [Fact]
        public void ListPreviewAndPrintHandTheShownCreditNotesToTheReport()
        {
            using (var s = new NoteScreens())
            {
                s.SaveCreditNote(s.SaveCustomer("Huber GmbH"), "Retoure A", 100m);
                s.SaveCreditNote(s.SaveCustomer("Maier KG"), "Retoure B", 60m);
                frmShowAllCreditNotes list = OpenList();
                NoteScreens.Control<TextBox>(list, "txtSearchItem").Text = "Maier";
                NoteScreens.Until(() => Rows(list).Length == 1);

                string before = combit.ListLabel23.ListLabel.LastOutputFile;
                NoteScreens.Click(list, "cmdPreview");
                string preview = NoteScreens.ReportOutput(before);
                Assert.Contains("Preview", preview);
                Assert.Contains("Maier KG", preview);
                Assert.DoesNotContain("Huber GmbH", preview);

                s.PrinterAvailable();
                before = combit.ListLabel23.ListLabel.LastOutputFile;
                NoteScreens.Click(list, "cmdPrint");
                Assert.Contains("Maier KG", NoteScreens.ReportOutput(before));
            }
        }
    }
}

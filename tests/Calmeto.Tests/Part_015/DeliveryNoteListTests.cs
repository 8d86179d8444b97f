using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

namespace Calmeto.Tests.Part_015
{
    /// <summary>Issue 16, part 015: the module class and the list of delivery notes (frmShowAllDeliveryNotes) it opens.</summary>
    public class DeliveryNoteListTests
    {
        public DeliveryNoteListTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        static frmShowAllDeliveryNotes OpenList()
        {
            new Verlog_m_DeliveryNote().Show();
            return NoteScreens.Open<frmShowAllDeliveryNotes>();
        }

        static FastObjectListView ListView(frmShowAllDeliveryNotes list) => NoteScreens.Control<FastObjectListView>(list, "lvAllDeliveryNotes");

        static DocumentDeliveryNote[] Rows(frmShowAllDeliveryNotes list) => ListView(list).FilteredObjects.Cast<DocumentDeliveryNote>().ToArray();

        static void Select(frmShowAllDeliveryNotes list, string description)
        {
            ListView(list).SelectedObject = Rows(list).First(n => n.ShortDescription == description);
            NoteScreens.Pump();
        }

        static void Search(frmShowAllDeliveryNotes list, string option)
        {
            NoteScreens.Control<RadioButton>(list, option).Checked = true;
            NoteScreens.Click(list, "cmdSearch");
        }

        static string[] Descriptions(frmShowAllDeliveryNotes list) => Rows(list).Select(n => n.ShortDescription).OrderBy(d => d).ToArray();

        [Fact]
        public void ModuleKeepsItsLicenceCheckAndTellsTheHost()
        {
            using (var s = new NoteScreens())
            {
                var module = new Verlog_m_DeliveryNote();
                Assert.Equal(ClsGlobal.cConfig.ModuleNameDeliveryNote, module.NameVerlogModule);
                ClsModuleEventArgs told = null;
                ((VerlogModule)module).ModuleEvent += (sender, e) => told = e;

                module.CheckLicense();
                module.Show();

                // no key exists: the licence check refuses, and the host hears it
                Assert.False(module.IsLicenseValid);
                Assert.Equal(ClsModuleEventArgs.ModuleEventState.NotLicenced, told.StateInfo);
            }
        }

        [Fact]
        public void ShowAlternateOpensANoteMadeElsewhereAlsoBesideAnOpenOne()
        {
            using (var s = new NoteScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                var fromJob = new DocumentDeliveryNote { Receiver = new ClsCustomer(customer), ShortDescription = "aus Auftrag", CarData = null };
                var module = new Verlog_m_DeliveryNote();

                module.ShowAlternate(fromJob, false);
                module.ShowAlternate(new DocumentDeliveryNote { Receiver = new ClsCustomer(customer), ShortDescription = "zweiter", CarData = null }, false);
                NoteScreens.Pump();

                frmDeliveryNoteDetails[] open = Application.OpenForms.OfType<frmDeliveryNoteDetails>().ToArray();
                Assert.Equal(2, open.Length);
                Assert.All(open, f => Assert.True(f.Visible));
                Assert.Equal("aus Auftrag", NoteScreens.Control<TextBox>(open[0], "txtShortDescription").Text);
            }
        }

        [Fact]
        public void ListShowsTheNotesAndFiltersByStatusAndSearchText()
        {
            using (var s = new NoteScreens())
            {
                ClsCustomer huber = s.SaveCustomer("Huber GmbH");
                ClsCustomer maier = s.SaveCustomer("Maier KG");
                s.SaveDeliveryNote(huber, "Kabel", 100m);
                s.SaveDeliveryNote(maier, "Fliesen", 60m, billed: true);
                s.SaveDeliveryNote(maier, "Rohre", 250m);
                s.SaveDeliveryNote(maier, "Alt", 10m, date: DateTime.Today.AddMonths(-6));

                frmShowAllDeliveryNotes list = OpenList();
                Assert.Equal(new[] { "Fliesen", "Kabel", "Rohre" }, Descriptions(list));
                Assert.Equal("410,00", NoteScreens.Control<TextBox>(list, "txtTotalNettoAmount").Text);

                Search(list, "optShowStatusPaid");
                Assert.Equal(new[] { "Fliesen" }, Descriptions(list));

                Search(list, "optShowStatusNotPaid");
                Assert.Equal(new[] { "Kabel", "Rohre" }, Descriptions(list));

                Search(list, "optShowAllStatus");
                NoteScreens.Control<DateTimePicker>(list, "txtStartDate").Value = DateTime.Today.AddYears(-1);
                NoteScreens.Click(list, "cmdSearch");
                Assert.Equal(4, Rows(list).Length);

                NoteScreens.Control<TextBox>(list, "txtSearchItem").Text = "Maier";
                NoteScreens.Until(() => Rows(list).Length == 3);
                Assert.Equal(new[] { "Alt", "Fliesen", "Rohre" }, Descriptions(list));
                Assert.Equal("320,00", NoteScreens.Control<TextBox>(list, "txtTotalNettoAmount").Text);
            }
        }

        [Fact]
        public void ContextMenuMarksANoteBilledAndNotBilled()
        {
            using (var s = new NoteScreens())
            {
                s.SaveDeliveryNote(s.SaveCustomer("Huber GmbH"), "Kabel", 100m);
                frmShowAllDeliveryNotes list = OpenList();
                Func<bool> billed = () => Convert.ToBoolean(s.Env.Scalar("SELECT isBillCreated FROM T_DeliveryNote"));

                Select(list, "Kabel");
                NoteScreens.Menu(list, "menuItemLieferscheinAlsVerrechnetSetzen");
                Assert.True(billed());
                Assert.True(Rows(list).Single().IsBillCreated);

                // a second time is refused with its message
                Select(list, "Kabel");
                NoteScreens.Menu(list, "menuItemLieferscheinAlsVerrechnetSetzen");
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgDeliveryNoteIsAlreadyCharged") }, s.Messages);

                Select(list, "Kabel");
                NoteScreens.Menu(list, "menuItemLieferscheinAlsNichtVerrechnetSetzen");
                Assert.False(billed());
                Assert.False(Rows(list).Single().IsBillCreated);
            }
        }

        [Fact]
        public void CancelMarksTheNoteCanceledButNotABilledOne()
        {
            using (var s = new NoteScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                s.SaveDeliveryNote(customer, "Kabel", 100m);
                s.SaveDeliveryNote(customer, "Fliesen", 60m, billed: true);
                frmShowAllDeliveryNotes list = OpenList();

                Select(list, "Fliesen");
                NoteScreens.Click(list, "cmdCancel");
                Select(list, "Kabel");
                NoteScreens.Click(list, "cmdCancel");

                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgCancelNotAllowedBillIsAvailable"), ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgCancelQuestion") }, s.Messages);
                Search(list, "optShowStatusCanceled");
                Assert.Equal(new[] { "Kabel" }, Descriptions(list));
                // canceled notes count in no total
                Search(list, "optShowAllStatus");
                Assert.Equal("60,00", NoteScreens.Control<TextBox>(list, "txtTotalNettoAmount").Text);
            }
        }

        [Fact]
        public void DeleteRemovesTheNoteAfterTheQuestion()
        {
            using (var s = new NoteScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                s.SaveDeliveryNote(customer, "Kabel", 100m);
                s.SaveDeliveryNote(customer, "Fliesen", 60m);
                frmShowAllDeliveryNotes list = OpenList();

                s.Answer = text => DialogResult.No;
                Select(list, "Fliesen");
                NoteScreens.Click(list, "cmdDelete");
                Assert.Equal(2, Rows(list).Length);

                s.Answer = text => DialogResult.Yes;
                Select(list, "Fliesen");
                NoteScreens.Click(list, "cmdDelete");

                Assert.Equal(new[] { "Kabel" }, Descriptions(list));
                Assert.Equal("Kabel", s.Env.Scalar("SELECT shortDescription FROM T_DeliveryNote"));
                Assert.Equal(1, Convert.ToInt32(s.Env.Scalar("SELECT COUNT(*) FROM T_DeliveryNoteRows")));
            }
        }

        [Fact]
        public void ActionWithoutSelectedNoteAsksForOne()
        {
            using (var s = new NoteScreens())
            {
                s.SaveDeliveryNote(s.SaveCustomer("Huber GmbH"), "Kabel", 100m);
                frmShowAllDeliveryNotes list = OpenList();

                NoteScreens.Click(list, "cmdEdit");
                NoteScreens.Click(list, "cmdCancel");
                NoteScreens.Click(list, "cmdDelete");

                string ask = ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgNoSelectedRowAvailable");
                Assert.Equal(new[] { ask, ask, ask }, s.Messages);
                Assert.Null(NoteScreens.Open<frmDeliveryNoteDetails>());
            }
        }

        [Fact]
        public void ListPreviewAndPrintHandTheShownNotesToTheReport()
        {
            using (var s = new NoteScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                s.SaveDeliveryNote(customer, "Kabel", 100m);
                s.SaveDeliveryNote(s.SaveCustomer("Maier KG"), "Fliesen", 60m);
                frmShowAllDeliveryNotes list = OpenList();
                NoteScreens.Control<TextBox>(list, "txtSearchItem").Text = "Huber";
                NoteScreens.Until(() => Rows(list).Length == 1);

                string before = combit.ListLabel23.ListLabel.LastOutputFile;
                NoteScreens.Click(list, "cmdPreview");
                string preview = NoteScreens.ReportOutput(before);
                Assert.Contains("Preview", preview);
                Assert.Contains("Huber GmbH", preview);
                Assert.DoesNotContain("Maier KG", preview);

                // without a printer only the message comes
                before = combit.ListLabel23.ListLabel.LastOutputFile;
                NoteScreens.Click(list, "cmdPrint");
                Assert.Null(NoteScreens.ReportOutput(before));
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("generally_msgPrinterNotAvailable") }, s.Messages);

                s.PrinterAvailable();
                NoteScreens.Click(list, "cmdPrint");
                Assert.Contains("Huber GmbH", NoteScreens.ReportOutput(before));
            }
        }

        [Fact]
        public void CheckedNotesAreBilledThroughTheBillPlugInAndMarkedBilled()
        {
            using (var s = new NoteScreens())
            {
                ClsGlobal.LoadedVerlogDLLs.Add(new verlogDLL_bill());
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                s.SaveDeliveryNote(customer, "Kabel", 100m);
                s.SaveDeliveryNote(customer, "Fliesen", 60m);
                s.SaveDeliveryNote(customer, "Rohre", 30m);
                frmShowAllDeliveryNotes list = OpenList();
                foreach (DocumentDeliveryNote note in Rows(list).Where(n => n.ShortDescription != "Rohre")) note.IsChecked = true;
                s.OnDialog = form =>
                {
                    NoteScreens.Control<RadioButton>(form, "rdoBruttoBill").Checked = true;
                    NoteScreens.Click(form, "cmdOk");
                };

                NoteScreens.Click(list, "cmdCreateBill");
                NoteScreens.Until(() => NoteScreens.Open<frmBillDetails>() != null);
                frmBillDetails bill = NoteScreens.Open<frmBillDetails>();
                NoteScreens.Pump(500);
                NoteScreens.Click(bill, "cmdSave");
                NoteScreens.Until(() => Rows(list).Count(n => n.IsBillCreated) == 2);

                Assert.Equal(1, Convert.ToInt32(s.Env.Scalar("SELECT COUNT(*) FROM T_Rechnung")));
                Assert.Equal(2, Convert.ToInt32(s.Env.Scalar("SELECT COUNT(*) FROM T_Rechnungszeilen")));
                Assert.Equal(new[] { "Fliesen", "Kabel" }, Rows(list).Where(n => n.IsBillCreated).Select(n => n.ShortDescription).OrderBy(d => d));
                Assert.All(Rows(list).Where(n => n.IsBillCreated), n => Assert.NotEqual("", n.BillNumber));
                Assert.False(Rows(list).Single(n => n.ShortDescription == "Rohre").IsBillCreated);
            }
        }

        [Fact]
        public void NotesOfDifferentCustomersAreNotBilledTogether()
        {
            using (var s = new NoteScreens())
            {
                ClsGlobal.LoadedVerlogDLLs.Add(new verlogDLL_bill());
                s.SaveDeliveryNote(s.SaveCustomer("Huber GmbH"), "Kabel", 100m);
                s.SaveDeliveryNote(s.SaveCustomer("Maier KG"), "Fliesen", 60m);
                frmShowAllDeliveryNotes list = OpenList();

                NoteScreens.Click(list, "cmdCreateBill");
                foreach (DocumentDeliveryNote note in Rows(list)) note.IsChecked = true;
                NoteScreens.Click(list, "cmdCreateBill");

                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgNoDeliveryNoteSelected"), ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgDifferentCustomerOfSelectedDeliveryNotes") }, s.Messages);
                Assert.Null(NoteScreens.Open<frmBillType>());
                Assert.Null(NoteScreens.Open<frmBillDetails>());
            }
        }
    }
}

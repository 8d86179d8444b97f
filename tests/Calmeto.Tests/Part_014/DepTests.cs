using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calmeto.Rksv;
using Newtonsoft.Json.Linq;
using Xunit;
using static Calmeto.Tests.Part_014.CashRegisterDesk;

namespace Calmeto.Tests.Part_014
{
    /// <summary>
    /// Issue 15, part 014: the journals of the register on the module's screens. The RKSV DEP is
    /// shown, searched and exported in the export format (JSON) with the list of QR codes; the
    /// older journal (DEP 2016) is shown, searched and exported as CSV. Each export also backs up
    /// the database into the chosen folder, which the module passes on to the host.
    /// </summary>
    public class DepTests
    {
        static string Folder(CashRegisterDesk desk, string name) => Directory.CreateDirectory(Path.Combine(desk.Env.Settings.Home, name)).FullName;

        /// <summary>Yes to every question but the offer to open the folder.</summary>
        static void DoNotOpenTheFolder(CashRegisterDesk desk) =>
            desk.Desk.Answer = text => text == ClsGlobal.cLanguage.Read("frmDep_msgExportDepSuccessfuly") ? DialogResult.No : DialogResult.Yes;

        [Fact]
        public void TheRksvDepIsSearchedAndExportedWithItsQrCodesAndTheDatabase()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                BillBookings first = desk.CashPayment(12.50m);
                desk.CashPayment(30m);
                desk.OpenMain();
                frmRksvDep screen = desk.OpenFromMain<frmRksvDep>("cmdRksvDep");
                Assert.Equal(3, Rows<RksvReceiptPackage>(screen, "lvDepEntries").Count);
                Control<TextBox>(screen, "txtSearchItem").Text = "START_BELEG";
                Assert.Equal(RksvTypeOfReceipt.RKSV_START_BELEG, Rows<RksvReceiptPackage>(screen, "lvDepEntries").Single().TypeOfReceipt);
                Control<TextBox>(screen, "txtSearchItem").Text = "";
                string export = Folder(desk, "export");
                desk.Desk.ChooseFolder(export);
                DoNotOpenTheFolder(desk);

                Click(screen, "cmdExportDep");

                string depFile = Directory.GetFiles(export, "*.json", SearchOption.AllDirectories).Single(f => Path.GetFileName(f).StartsWith("dep-export__"));
                JObject dep = JObject.Parse(File.ReadAllText(depFile));
                string[] receipts = dep["Belege-Gruppe"][0]["Belege-kompakt"].Select(t => (string)t).ToArray();
                Assert.Equal(3, receipts.Length);
                Assert.Contains(desk.Dep().Single(r => r.UniqueReceiptNr == first.ReceiptNr).JwsCompactRepresentation, receipts);
                string qrFile = Directory.GetFiles(export, "*.json", SearchOption.AllDirectories).Single(f => Path.GetFileName(f).StartsWith("qr-code.rep-export__"));
                Assert.Equal(3, JArray.Parse(File.ReadAllText(qrFile)).Count);
                Assert.Single(Directory.GetFiles(export, "*.mdb", SearchOption.AllDirectories));
                Assert.Equal(DateTime.Today, ClsGlobal.cConfig.CashRegisterJournalBackupDate.Date);
                Assert.Contains(desk.ModuleEvents, e => e.StateInfo == ClsModuleEventArgs.ModuleEventState.RefreshInfoCenter);
            }
        }

        [Fact]
        public void TheOlderDepIsSearchedAndExportedAsCsvWithTheDatabase()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.PayInCash(desk.Bill(("Winterreifen", "Reifen", 100m, 20)));
                desk.PayInCash(desk.Bill(("Ölwechsel", "Service", 60m, 20)));
                desk.OpenMain();
                frmDep screen = desk.OpenFromMain<frmDep>("cmdDep");
                Assert.Equal(2, Rows<Dep>(screen, "lvDepEntries").Count);
                Dep bill = Rows<Dep>(screen, "lvDepEntries").Single(d => d.PositionList.Any(r => r.ProduktName == "Winterreifen"));
                Control<TextBox>(screen, "txtSearchItem").Text = bill.DokumentNr;
                Assert.Same(bill, Rows<Dep>(screen, "lvDepEntries").Single());
                Control<BrightIdeasSoftware.ObjectListView>(screen, "lvDepEntries").SelectedObject = bill;
                Assert.Contains(Rows<DepRow>(screen, "lvDepEntryPositions"), r => r.ProduktName == "Winterreifen");
                string export = Folder(desk, "export");
                desk.Desk.ChooseFolder(export);
                DoNotOpenTheFolder(desk);

                Click(screen, "cmdExportDep");

                string[] lines = File.ReadAllLines(Directory.GetFiles(export, "DEP_*.csv").Single());
                Assert.StartsWith("Satzart;LfdNr;ErstelltAm;", lines[0]);
                Assert.Contains(lines, l => l.StartsWith("Beleg;" + bill.LfdNr + ";"));
                Assert.Contains(lines, l => l.StartsWith("Position;" + bill.LfdNr + ";") && l.Contains(";Winterreifen;"));
                Assert.Single(Directory.GetFiles(export, "*.mdb"));
                Assert.Contains(desk.ModuleEvents, e => e.StateInfo == ClsModuleEventArgs.ModuleEventState.RefreshInfoCenter);
            }
        }

        [Fact]
        public void AnEmptyJournalIsNotExported()
        {
            using (var desk = new CashRegisterDesk())
            {
                frmDep screen = desk.OpenFromMain<frmDep>("cmdDep");
                Control<DateTimePicker>(screen, "txtStartDate").Value = DateTime.Today.AddYears(-3);
                Control<DateTimePicker>(screen, "txtEndDate").Value = DateTime.Today.AddYears(-3);
                Click(screen, "cmdSearch");

                Click(screen, "cmdExportDep");

                Assert.Equal(ClsGlobal.cLanguage.Read("frmDep_msgExportNotPossibleNothingToDo"), Assert.Single(desk.Messages));
            }
        }

        [Fact]
        public void ACancelledFolderChoiceExportsNothing()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                frmRksvDep screen = desk.OpenFromMain<frmRksvDep>("cmdRksvDep");
                desk.Desk.ChooseFolder(null);

                Click(screen, "cmdExportDep");

                Assert.Empty(desk.ModuleEvents.Where(e => e.StateInfo == ClsModuleEventArgs.ModuleEventState.RefreshInfoCenter));
                Assert.Equal(ClsGlobal.cLanguage.Read("frmDep_msgExportDepQuestion"), Assert.Single(desk.Messages));
            }
        }
    }
}

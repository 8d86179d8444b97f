using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Calmeto.Tests.Part_019
{
    /// <summary>
    /// Issue 20, part 019: bills made from other documents through the plug-in's ShowAlternate
    /// (main window's new-bill button, a job, delivery notes) and what happens to the source once
    /// the bill is saved.
    /// </summary>
    public class BillSourcesTests
    {
        /// <summary>The bill plug-in as the main window loads and registers it.</summary>
        static verlogDLL_bill LoadPlugIn()
        {
            var plugIn = new verlogDLL_bill();
            ClsGlobal.LoadedVerlogDLLs.Add(plugIn);
            return plugIn;
        }

        static DocumentBill PreparedBill(ClsCustomer customer, decimal price)
        {
            var bill = new DocumentBill { Receiver = new ClsCustomer(customer), CalculateTaxActiv = true, ShortDescription = "Aus Vorlage" };
            bill.AddPosition(new DocumentTableRow { Pos = 1, Name = "Service", Unit = "Std", CalculateTax = true, PositionTaxPercent = 20, PositionPrice = price, PositionQuantity = 1 });
            return bill;
        }

        [Fact]
        public void MainWindowsNewBillOpensAnEmptyNewBill()
        {
            using (var s = new BillScreens())
            {
                verlogDLL_bill plugIn = LoadPlugIn();
                ClsCustomer customer = s.Customer("Huber GmbH");

                plugIn.ShowAlternate(new DocumentBill(), false);
                frmBillDetails details = BillScreens.Open<frmBillDetails>();
                Assert.NotNull(details);
                Assert.Equal(0, BillScreens.Control<BrightIdeasSoftware.FastObjectListView>(details, "lvBillRows").GetItemCount());
                Assert.Equal("", BillScreens.Control<ComboBox>(details, "cmbCustomer").Text);

                BillDetailsTests.ChooseCustomer(details, customer);
                BillDetailsTests.AddPosition(details, "Service", "1", "10,00");
                BillScreens.Click(details, "cmdSave");
                Assert.Equal(1, s.Count("SELECT COUNT(*) FROM T_Rechnung"));
            }
        }

        [Fact]
        public void PreparedBillIsShownAndReportedToTheCallerOnceSaved()
        {
            using (var s = new BillScreens())
            {
                verlogDLL_bill plugIn = LoadPlugIn();
                var events = new List<ClsDllEventArgs.DllEventState>();
                plugIn.DLLEvent += (sender, e) => events.Add(e.StateInfo);
                ClsCustomer customer = s.Customer("Huber GmbH");

                plugIn.ShowAlternate(PreparedBill(customer, 80m), true);
                frmBillDetails details = BillScreens.Open<frmBillDetails>();
                Assert.Equal("Huber GmbH", BillScreens.Control<ComboBox>(details, "cmbCustomer").Text);
                Assert.Equal("Aus Vorlage", BillScreens.Control<TextBox>(details, "txtShortDescription").Text);
                Assert.Equal(1, BillScreens.Control<BrightIdeasSoftware.FastObjectListView>(details, "lvBillRows").GetItemCount());
                Assert.Equal("96,00", BillScreens.Control<TextBox>(details, "txtEndBruttoPrice").Text);
                Assert.Empty(events);

                BillScreens.Click(details, "cmdSave");

                Assert.Equal(1, s.Count("SELECT COUNT(*) FROM T_Rechnung"));
                Assert.Equal(ClsDllEventArgs.DllEventState.DataChanged, Assert.Single(events));
                Assert.Equal(customer.CustomerNr, ((ClsCustomer)BillDetailsTests.StoredBill(s).Receiver).CustomerNr);
            }
        }

        [Fact]
        public void BillFromAJobMarksTheJobBilledWhenSaved()
        {
            using (var s = new BillScreens())
            {
                LoadPlugIn();
                ClsCustomer customer = s.Customer("Huber GmbH");
                var job = new DocumentJob { Receiver = new ClsCustomer(customer), JobName = "Ölwechsel", AcceptanceDate = DateTime.Today, Date = DateTime.Today, CalculateTaxActiv = true };
                job.NumberCycle = new ClsNumberCycles(Documents.Auftrag);
                job.TextBlock = new ClsTextBlocks(Documents.Auftrag);
                job.AddPosition(new DocumentTableRow { Pos = 1, Name = "Arbeit", Unit = "Std", CalculateTax = true, PositionTaxPercent = 20, PositionPrice = 50m, PositionQuantity = 2 });
                job.CarData = null;     // no car: DbSave would store a blank car on a second connection (see SaveDeliveryNote)
                Assert.True(job.DbSave(s.Cs));
                job.ExistingDocument = true;

                // the job as the job list opens it for editing
                new verlogDLL_job().Show();
                var jobList = BillScreens.Open<frmShowAllJobs>();
                var jobRows = BillScreens.Control<BrightIdeasSoftware.FastObjectListView>(jobList, "lvAllJobs");
                BillScreens.Until(() => jobRows.GetItemCount() > 0);
                jobRows.SelectedObject = jobRows.FilteredObjects.Cast<object>().First();
                BillScreens.Pump();
                BillScreens.Click(jobList, "cmdEdit");
                var jobScreen = BillScreens.Open<frmJobDetails>();
                s.OnDialog = form =>
                {
                    if (form is frmBillType)
                    {
                        BillScreens.Control<RadioButton>(form, "rdoBruttoBill").Checked = true;
                        BillScreens.Control<Button>(form, "cmdOk").PerformClick();
                    }
                };
                BillScreens.Call(jobScreen, "cmdCreateBill_Click", null, EventArgs.Empty);
                BillScreens.Pump(500);

                frmBillDetails details = BillScreens.Open<frmBillDetails>();
                Assert.NotNull(details);
                Assert.Equal(job.NumberCycle.ToString(), BillScreens.Control<TextBox>(details, "txtExternalJobNr").Text);
                Assert.False(Convert.ToBoolean(s.Scalar("SELECT verrechnet FROM T_Auftrag")));

                BillScreens.Click(details, "cmdSave");

                DocumentBill bill = BillDetailsTests.StoredBill(s);
                Assert.Equal(job.NumberCycle.ToString(), bill.ExternalOrderNumber);
                Assert.Equal(100m, bill.TotalNettoAmount);
                Assert.True(Convert.ToBoolean(s.Scalar("SELECT verrechnet FROM T_Auftrag")));
            }
        }

        [Fact]
        public void BillFromDeliveryNotesMarksThemBilledWithItsNumber()
        {
            using (var s = new BillScreens())
            {
                verlogDLL_bill plugIn = LoadPlugIn();
                ClsCustomer customer = s.Customer("Huber GmbH");
                long noteNr = SaveDeliveryNote(s, customer);

                plugIn.ShowAlternate(PreparedBill(customer, 40m), true, Documents.Lieferschein, new List<long> { noteNr });
                frmBillDetails details = BillScreens.Open<frmBillDetails>();
                BillScreens.Click(details, "cmdSave");

                DocumentBill bill = BillDetailsTests.StoredBill(s);
                Assert.True(Convert.ToBoolean(s.Scalar("SELECT isBillCreated FROM T_DeliveryNote WHERE deliveryNoteNr=" + noteNr)));
                Assert.Equal(bill.NumberCycle.ToString(), s.Scalar("SELECT billNumber FROM T_DeliveryNote WHERE deliveryNoteNr=" + noteNr));
            }
        }

        [Fact]
        public void CancelingABillFromDeliveryNotesCancelsTheDeliveryNotes()
        {
            using (var s = new BillScreens())
            {
                verlogDLL_bill plugIn = LoadPlugIn();
                ClsCustomer customer = s.Customer("Huber GmbH");
                long noteNr = SaveDeliveryNote(s, customer);
                plugIn.ShowAlternate(PreparedBill(customer, 40m), true, Documents.Lieferschein, new List<long> { noteNr });
                frmBillDetails details = BillScreens.Open<frmBillDetails>();
                BillScreens.Click(details, "cmdSave");
                DocumentBill original = BillDetailsTests.StoredBill(s);

                s.OnDialog = form =>
                {
                    TextBox reason = form.Controls.OfType<TextBox>().FirstOrDefault();
                    if (reason != null) { reason.Text = "Falscher Kunde"; form.DialogResult = DialogResult.OK; }
                };
                BillScreens.Click(details, "cmdCancelBill");

                Assert.Contains(ClsGlobal.cLanguage.Read("frmBillDetails_msgCancelBillSuccessfuly"), s.Messages);
                Assert.True(new DocumentBill(original.UniqueNr, s.Cs, false).CanceledBillCreated);
                DocumentBill cancel = BillDetailsTests.StoredBill(s, "WHERE storniert=True");
                Assert.Equal(original.NumberCycle.ToString(), cancel.ExternalOrderNumber);
                Assert.Equal("storniert: " + original.NumberCycle.ToString() + "; Falscher Kunde", cancel.CanceledBillDetails.CancelReason);
                Assert.True(Convert.ToBoolean(s.Scalar("SELECT isCanceled FROM T_DeliveryNote WHERE deliveryNoteNr=" + noteNr)));

                // a second cancellation is refused
                BillScreens.Click(details, "cmdCancelBill");
                Assert.Equal(2, s.Count("SELECT COUNT(*) FROM T_Rechnung"));
            }
        }

        [Fact]
        public void CancelWithoutReasonCancelsNothing()
        {
            using (var s = new BillScreens())
            {
                ClsCustomer customer = s.Customer("Huber GmbH");
                verlogDLL_bill plugIn = LoadPlugIn();
                plugIn.ShowAlternate(PreparedBill(customer, 40m), true);
                frmBillDetails details = BillScreens.Open<frmBillDetails>();
                BillScreens.Click(details, "cmdSave");

                s.OnDialog = form => form.DialogResult = DialogResult.Cancel;
                BillScreens.Click(details, "cmdCancelBill");

                Assert.Equal(1, s.Count("SELECT COUNT(*) FROM T_Rechnung"));
                Assert.False(BillDetailsTests.StoredBill(s).CanceledBillCreated);
            }
        }

        /// <summary>A delivery note of the customer stored through its document class; returns its number.</summary>
        static long SaveDeliveryNote(BillScreens s, ClsCustomer customer)
        {
            var note = new DocumentDeliveryNote { Receiver = new ClsCustomer(customer), Date = DateTime.Today, CalculateTaxActiv = true };
            note.NumberCycle = new ClsNumberCycles(Documents.Lieferschein);
            long nr = note.DbGetNextPrimaryKeyNumber(s.Cs);
            if (nr > 1) note.NumberCycle.StartNr = nr;
            note.TextBlock = new ClsTextBlocks(Documents.Lieferschein);
            note.AddPosition(new DocumentTableRow { Pos = 1, Name = "Service", Unit = "Std", CalculateTax = true, PositionTaxPercent = 20, PositionPrice = 40m, PositionQuantity = 1 });
            // No car: DbSave stores a blank car on a second connection while its own transaction is
            // pending; over SQLite that write is refused and Car.Save leaves its connection and
            // transaction open, which then takes the later writes of the screens.
            note.CarData = null;
            Assert.True(note.DbSave(s.Cs));
            return note.NumberCycle.StartNr;
        }
    }
}

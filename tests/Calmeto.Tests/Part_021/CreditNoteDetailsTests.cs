using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Calmeto.Tests.Part_015;
using Xunit;

namespace Calmeto.Tests.Part_021
{
    /// <summary>Issue 22, part 021: the credit note screen (frmCreditNoteDetails) as the plug-in and its list open it.</summary>
    public class CreditNoteDetailsTests
    {
        public CreditNoteDetailsTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        /// <summary>The plug-in's list (the main window's credit note button), then its new button.</summary>
        static frmCreditNoteDetails NewCreditNoteFromList()
        {
            new verlogDLL_creditNote().Show();
            NoteScreens.Click(NoteScreens.Open<frmShowAllCreditNotes>(), "cmdNew");
            return NoteScreens.Open<frmCreditNoteDetails>();
        }

        /// <summary>Opens the one stored credit note from the list with its edit button.</summary>
        static frmCreditNoteDetails EditFromList()
        {
            new verlogDLL_creditNote().Show();
            var list = NoteScreens.Open<frmShowAllCreditNotes>();
            var lv = NoteScreens.Control<FastObjectListView>(list, "lvAllCreditNotes");
            lv.SelectedObject = lv.FilteredObjects.Cast<object>().First();
            NoteScreens.Click(list, "cmdEdit");
            return NoteScreens.Open<frmCreditNoteDetails>();
        }

        static FastObjectListView Rows(frmCreditNoteDetails details) => NoteScreens.Control<FastObjectListView>(details, "lvCreditNoteRows");

        static int CountCreditNotes(NoteScreens s) => Convert.ToInt32(s.Env.Scalar("SELECT COUNT(*) FROM T_CreditNote"));

        static DocumentCreditNote StoredCreditNote(NoteScreens s) =>
            new DocumentCreditNote(Convert.ToInt64(s.Env.Scalar("SELECT MAX(autoCreditNoteNr) FROM T_CreditNote")));

        [Fact]
        public void NewCreditNoteIsSavedWithItsNumberCustomerEmployeePositionsAndTotals()
        {
            using (var s = new NoteScreens())
            {
                ClsGlobal.LoadedVerlogModules.Add(new ClsModule(null, ClsGlobal.cConfig.ModuleNameEmployees, true, true));
                var employee = new ClsEmployee { EmployeeNr = 7, FirstName = "Anna", LastName = "Berger", IsRegistered = true };
                Assert.True(employee.Save(s.ConnectionString));
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmCreditNoteDetails details = NewCreditNoteFromList();
                Assert.Equal(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreditNoteStatusNew"), NoteScreens.Control<Label>(details, "lblCreditNoteStatus").Text);
                DeliveryNoteDetailsTests.ChooseCustomer(details, customer);
                var employees = NoteScreens.Control<ComboBox>(details, "cmbEmployee");
                employees.SelectedIndex = employees.FindStringExact(employee.ToString());
                NoteScreens.Control<TextBox>(details, "txtReferenceText").Text = "Retoure 4711";
                DeliveryNoteDetailsTests.AddPosition(details, "Kabel", "2", "50,00");
                // a gross price of 24 at 20 % tax is a net price of 20
                s.OnDialog = form =>
                {
                    form.Controls.OfType<TextBox>().Single().Text = "24";
                    ((Button)form.AcceptButton).PerformClick();
                };
                NoteScreens.Control<ComboBox>(details, "cmbProduct").Text = "Dübel";
                NoteScreens.Control<ComboBox>(details, "cmbUnits").Text = "Stk";
                NoteScreens.Control<TextBox>(details, "txtQuantity").Text = "1";
                NoteScreens.Control<TextBox>(details, "txtTaxPercent").Text = "20";
                NoteScreens.Click(details, "cmdEnterBruttoPrice");
                Assert.Equal("20,00", NoteScreens.Control<TextBox>(details, "txtPrice").Text);
                Assert.Equal("24,00", NoteScreens.Control<TextBox>(details, "txtPositionBruttoPrice").Text);
                NoteScreens.Click(details, "cmdNewPosition");

                Assert.Equal("120,00", NoteScreens.Control<TextBox>(details, "txtEndNettoPrice").Text);
                Assert.Equal("144,00", NoteScreens.Control<TextBox>(details, "txtEndBruttoPrice").Text);
                string shownNumber = NoteScreens.Control<TextBox>(details, "txtCreditNoteNr").Text;

                NoteScreens.Click(details, "cmdSave");

                Assert.Equal(1, CountCreditNotes(s));
                DocumentCreditNote saved = StoredCreditNote(s);
                Assert.Equal(shownNumber, saved.NumberCycle.ToString());
                Assert.Equal(customer.CustomerNr, ((ClsCustomer)saved.Receiver).CustomerNr);
                Assert.Equal(7, saved.Employee.EmployeeNr);
                Assert.Equal("Retoure 4711", saved.ReferenceText);
                Assert.Equal(new[] { "Kabel", "Dübel" }, saved.DocumentPositions.Select(p => p.Name));
                Assert.Equal(120m, saved.TotalNettoAmount);
                Assert.Equal(144m, saved.TotalBruttoAmount);
                Assert.False(saved.IsTraining);
                Assert.Contains(s.Messages, m => m.StartsWith(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgNewCreditNoteSuccessfullySaved")));
                Assert.Equal(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreditNoteStatusOpen"), NoteScreens.Control<Label>(details, "lblCreditNoteStatus").Text);
                // the list that opened the screen shows the new credit note
                var list = NoteScreens.Open<frmShowAllCreditNotes>();
                Assert.Single(NoteScreens.Control<FastObjectListView>(list, "lvAllCreditNotes").FilteredObjects.Cast<DocumentCreditNote>());
            }
        }

        [Fact]
        public void CreditNoteWithoutCustomerIsRefused()
        {
            using (var s = new NoteScreens())
            {
                frmCreditNoteDetails details = NewCreditNoteFromList();
                DeliveryNoteDetailsTests.AddPosition(details, "Kabel", "1", "80,00");

                NoteScreens.Click(details, "cmdSave");

                Assert.Equal(0, CountCreditNotes(s));
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmCustomerData_msgCustomerNameNotAvailable") }, s.Messages);
            }
        }

        [Fact]
        public void CreditNoteWithoutPositionsOrWithTooLongReferenceIsRefused()
        {
            using (var s = new NoteScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmCreditNoteDetails details = NewCreditNoteFromList();
                DeliveryNoteDetailsTests.ChooseCustomer(details, customer);
                NoteScreens.Click(details, "cmdSave");
                DeliveryNoteDetailsTests.AddPosition(details, "Kabel", "1", "80,00");
                NoteScreens.Control<TextBox>(details, "txtReferenceText").Text = "Eine viel zu lange Referenz";
                NoteScreens.Click(details, "cmdSave");

                Assert.Equal(0, CountCreditNotes(s));
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgPositionsNotAvailable"), ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgReferenceTextTooLong") }, s.Messages);
            }
        }

        [Fact]
        public void TestSaveStoresATrainingCreditNoteButNotOverARealOne()
        {
            using (var s = new NoteScreens())
            {
                // the test save button is there with the cash register module
                ClsGlobal.LoadedVerlogModules.Add(new ClsModule(null, ClsGlobal.cConfig.ModuleNameCashRegister, true, true));
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmCreditNoteDetails details = NewCreditNoteFromList();
                DeliveryNoteDetailsTests.ChooseCustomer(details, customer);
                DeliveryNoteDetailsTests.AddPosition(details, "Kabel", "1", "80,00");

                NoteScreens.Click(details, "cmdSaveTestCreditNote");

                Assert.True(StoredCreditNote(s).IsTraining);
                Assert.False(ClsGlobal.cConfig.TrainingMode);
                details.Close();

                s.SaveCreditNote(customer, "echt", 50m);
                s.Messages.Clear();
                frmCreditNoteDetails real = OpenNewest();
                NoteScreens.Click(real, "cmdSaveTestCreditNote");
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreditNoteIsNotTrainingCreditNote") }, s.Messages);
                Assert.False(StoredCreditNote(s).IsTraining);
            }
        }

        /// <summary>Opens the newest stored credit note from the open list.</summary>
        static frmCreditNoteDetails OpenNewest()
        {
            var list = NoteScreens.Open<frmShowAllCreditNotes>();
            NoteScreens.Click(list, "cmdSearch");
            var lv = NoteScreens.Control<FastObjectListView>(list, "lvAllCreditNotes");
            lv.SelectedObject = lv.FilteredObjects.Cast<DocumentCreditNote>().OrderByDescending(c => c.UniqueNr).First();
            NoteScreens.Click(list, "cmdEdit");
            return NoteScreens.Open<frmCreditNoteDetails>();
        }

        [Fact]
        public void PositionsAreReorderedByDragAndDrop()
        {
            using (var s = new NoteScreens())
            {
                frmCreditNoteDetails details = NewCreditNoteFromList();
                DeliveryNoteDetailsTests.AddPosition(details, "Erste", "1", "10,00");
                DeliveryNoteDetailsTests.AddPosition(details, "Zweite", "1", "20,00");
                DeliveryNoteDetailsTests.AddPosition(details, "Dritte", "1", "30,00");
                FastObjectListView rows = Rows(details);

                // the user drags the third row onto the first one
                rows.SelectedObject = rows.FilteredObjects.Cast<DocumentTableRow>().Single(r => r.Name == "Dritte");
                NoteScreens.Pump();
                Invoke(rows, "OnItemDrag", new ItemDragEventArgs(MouseButtons.Left, null));
                Rectangle first = rows.Items[0].Bounds;
                Invoke(rows, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, first.X + 5, first.Y + first.Height / 2, 0));
                NoteScreens.Pump();

                DocumentTableRow[] ordered = rows.FilteredObjects.Cast<DocumentTableRow>().ToArray();
                Assert.Equal(new[] { "Dritte", "Erste", "Zweite" }, ordered.Select(r => r.Name));
                Assert.Equal(new[] { 1, 2, 3 }, ordered.Select(r => (int)r.Pos));
            }
        }

        static void Invoke(object owner, string method, params object[] args) =>
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);

        [Fact]
        public void ProductFromTheSearchFillsThePosition()
        {
            using (var s = new NoteScreens())
            {
                var product = new ClsProduct { Name = "Kantholz", Unit = "m", SalesPrice = 12.5m, TaxPercent = 20, Activ = true, SupplierProductNr = "KH-1" };
                product.ProductNr = product.GetNextPrimaryKeyNumber(s.ConnectionString);
                Assert.True(product.Save(s.ConnectionString));
                frmCreditNoteDetails details = NewCreditNoteFromList();
                s.OnDialog = form =>
                {
                    var lv = NoteScreens.Control<FastObjectListView>(form, "lvProducts");
                    NoteScreens.Until(() => lv.GetItemCount() > 0);
                    lv.SelectedObject = lv.FilteredObjects.Cast<ClsProduct>().First(p => p.Name == "Kantholz");
                    NoteScreens.Click(form, "cmdChoose");
                };

                NoteScreens.Click(details, "cmdSearchProduct");
                Assert.Equal("Kantholz", NoteScreens.Control<ComboBox>(details, "cmbProduct").Text);
                Assert.Equal("KH-1", NoteScreens.Control<TextBox>(details, "txtSupplierProductNr").Text);
                NoteScreens.Control<TextBox>(details, "txtQuantity").Text = "4";
                NoteScreens.Click(details, "cmdNewPosition");

                DocumentTableRow row = Assert.Single(Rows(details).FilteredObjects.Cast<DocumentTableRow>());
                Assert.Equal(product.ProductNr, row.ProductNr);
                Assert.Equal("m", row.Unit);
                Assert.Equal(50m, row.PositionNettoAmount);
                Assert.Equal("60,00", NoteScreens.Control<TextBox>(details, "txtEndBruttoPrice").Text);
            }
        }

        [Fact]
        public void EditedCreditNoteIsUpdatedAfterTheQuestion()
        {
            using (var s = new NoteScreens())
            {
                s.SaveCreditNote(s.SaveCustomer("Huber GmbH"), "Retoure", 100m);
                frmCreditNoteDetails details = EditFromList();
                Assert.Equal("Retoure", NoteScreens.Control<TextBox>(details, "txtReferenceText").Text);
                FastObjectListView rows = Rows(details);
                rows.SelectedObject = rows.FilteredObjects.Cast<object>().Single();
                NoteScreens.Pump();
                NoteScreens.Control<TextBox>(details, "txtQuantity").Text = "3";
                NoteScreens.Click(details, "cmdChangePosition");
                NoteScreens.Control<TextBox>(details, "txtReferenceText").Text = "Retoure 2";

                NoteScreens.Click(details, "cmdSave");

                Assert.Equal(1, CountCreditNotes(s));
                DocumentCreditNote saved = StoredCreditNote(s);
                Assert.Equal(300m, saved.TotalNettoAmount);
                Assert.Equal("Retoure 2", saved.ReferenceText);
                Assert.Contains(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreditNoteSuccessfullyChanged"), s.Messages);
            }
        }

        [Fact]
        public void CanceledCreditNoteIsNotChanged()
        {
            using (var s = new NoteScreens())
            {
                DocumentCreditNote note = s.SaveCreditNote(s.SaveCustomer("Huber GmbH"), "Retoure", 100m);
                Assert.True(note.DbCancelCreditNote(note.NumberCycle.StartNr, s.ConnectionString));
                frmCreditNoteDetails details = EditFromList();
                Assert.Equal(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreditNoteStatusCanceled"), NoteScreens.Control<Label>(details, "lblCreditNoteStatus").Text);

                DeliveryNoteDetailsTests.AddPosition(details, "Kabel", "1", "80,00");
                NoteScreens.Click(details, "cmdSave");

                string refused = ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgUpdateFailedCreditNoteIsCanceled");
                Assert.Equal(new[] { refused, refused }, s.Messages);
                Assert.Equal(1, Convert.ToInt32(s.Env.Scalar("SELECT COUNT(*) FROM T_CreditNoteRows")));
            }
        }

        [Fact]
        public void ChangedNumberIsSavedAndATakenNumberIsRefused()
        {
            using (var s = new NoteScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                s.SaveCreditNote(customer, "Retoure", 100m);
                frmCreditNoteDetails details = NewCreditNoteFromList();
                string number = "1";
                s.OnDialog = form =>
                {
                    NoteScreens.Control<TextBox>(form, "txtNumberCycleStartNr").Text = number;
                    NoteScreens.Click(form, "cmdNumberCycleOk");
                };

                NoteScreens.Click(details, "cmdChangeCreditNoteNr");
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgChangedCreditNoteStartNrExistAlready") }, s.Messages);
                Assert.Equal(2, ((ClsNumberCycles)NoteScreens.Control<TextBox>(details, "txtCreditNoteNr").Tag).StartNr);

                number = "40";
                NoteScreens.Click(details, "cmdChangeCreditNoteNr");
                Assert.EndsWith("40", NoteScreens.Control<TextBox>(details, "txtCreditNoteNr").Text);
                DeliveryNoteDetailsTests.ChooseCustomer(details, customer);
                DeliveryNoteDetailsTests.AddPosition(details, "Kabel", "1", "80,00");
                NoteScreens.Click(details, "cmdSave");

                Assert.Equal(40, Convert.ToInt64(s.Env.Scalar("SELECT MAX(creditNoteNr) FROM T_CreditNote")));
            }
        }

        [Fact]
        public void PreviewPrintPdfAndMailOfACreditNoteGoToTheReport()
        {
            using (var s = new NoteScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                s.SaveCreditNote(customer, "Retoure", 100m);
                s.Answer = text => DialogResult.No;
                frmCreditNoteDetails details = EditFromList();

                string before = combit.ListLabel23.ListLabel.LastOutputFile;
                NoteScreens.Click(details, "cmdPreview");
                string preview = NoteScreens.ReportOutput(before);
                Assert.Contains("Preview", preview);
                Assert.Contains("Data.CustomerName = Huber GmbH", preview);
                Assert.Contains("Data.ReferenceText = Retoure", preview);
                Assert.Contains("Retoure Gutschrift", preview);

                // without a printer only the message comes
                before = combit.ListLabel23.ListLabel.LastOutputFile;
                NoteScreens.Click(details, "cmdPrint");
                Assert.Null(NoteScreens.ReportOutput(before));
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("generally_msg_printer_not_available") }, s.Messages);
                s.PrinterAvailable();
                NoteScreens.Click(details, "cmdPrint");
                Assert.Contains("Data.CreditNoteNr = GU-", NoteScreens.ReportOutput(before));
                Assert.True(Convert.ToBoolean(s.Env.Scalar("SELECT isCopy FROM T_CreditNote")));

                NoteScreens.Click(details, "cmdCreatePdf");
                string pdf = combit.ListLabel23.ListLabel.LastOutputFile;
                Assert.StartsWith(Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "creditNote"), pdf);
                Assert.Contains(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgPdfDocumentSuccessfullyCreated"), s.Messages);

                NoteScreens.Click(details, "cmdSendMail");
                Assert.Contains("SendAsMail", File.ReadAllText(combit.ListLabel23.ListLabel.LastOutputFile));
            }
        }

        [Fact]
        public void UnsavedCreditNoteIsNotPrintedNorMadePdf()
        {
            using (var s = new NoteScreens())
            {
                s.PrinterAvailable();
                frmCreditNoteDetails details = NewCreditNoteFromList();
                DeliveryNoteDetailsTests.AddPosition(details, "Kabel", "1", "80,00");
                NoteScreens.Click(details, "cmdPrint");
                NoteScreens.Click(details, "cmdCreatePdf");

                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgPrintReportNotPossible"), ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreatePdfFileNotPossible") }, s.Messages);
            }
        }
    }
}

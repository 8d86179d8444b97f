using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using JetOleDb;
using Xunit;

namespace Calmeto.Tests.Part_015
{
    /// <summary>Issue 16, part 015: the delivery note screen (frmDeliveryNoteDetails) as the module's list opens it.</summary>
    public class DeliveryNoteDetailsTests
    {
        public DeliveryNoteDetailsTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        /// <summary>The module's list (the main window's delivery note button, behind the licence check), then its new button.</summary>
        internal static frmDeliveryNoteDetails NewNoteFromList()
        {
            new Verlog_m_DeliveryNote().Show();
            NoteScreens.Click(NoteScreens.Open<frmShowAllDeliveryNotes>(), "cmdNew");
            return Loaded(NoteScreens.Open<frmDeliveryNoteDetails>());
        }

        /// <summary>The screen fills its lists on other threads; waits until customers and units are there.</summary>
        internal static frmDeliveryNoteDetails Loaded(frmDeliveryNoteDetails details)
        {
            NoteScreens.Until(() => NoteScreens.Control<ComboBox>(details, "cmbCustomer").Items.Count > 1 && NoteScreens.Control<ComboBox>(details, "cmbUnits").Items.Count > 1);
            NoteScreens.Pump();
            return details;
        }

        internal static void ChooseCustomer(Form details, ClsCustomer customer)
        {
            var cmb = NoteScreens.Control<ComboBox>(details, "cmbCustomer");
            cmb.SelectedIndex = Enumerable.Range(0, cmb.Items.Count).First(i => ((ClsCustomer)((ClsComboBoxItem)cmb.Items[i]).Tag).CustomerNr == customer.CustomerNr);
            NoteScreens.Pump();
        }

        internal static void AddPosition(Form details, string name, string quantity, string price, string rebate = "0")
        {
            NoteScreens.Control<ComboBox>(details, "cmbProduct").Text = name;
            NoteScreens.Control<ComboBox>(details, "cmbUnits").Text = "Stk";
            NoteScreens.Control<TextBox>(details, "txtQuantity").Text = quantity;
            NoteScreens.Control<TextBox>(details, "txtPrice").Text = price;
            NoteScreens.Control<TextBox>(details, "txtTaxPercent").Text = "20";
            NoteScreens.Control<TextBox>(details, "txtRebatte").Text = rebate;
            NoteScreens.Click(details, "cmdNewPosition");
        }

        static int CountNotes(NoteScreens s) => Convert.ToInt32(s.Env.Scalar("SELECT COUNT(*) FROM T_DeliveryNote"));

        static DocumentDeliveryNote StoredNote(NoteScreens s) =>
            new DocumentDeliveryNote(Convert.ToInt64(s.Env.Scalar("SELECT MAX(autoDeliveryNoteNr) FROM T_DeliveryNote")), false);

        [Fact]
        public void NewNoteIsSavedWithItsNumberCustomerPositionsAndTotals()
        {
            using (var s = new NoteScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmDeliveryNoteDetails details = NewNoteFromList();
                ChooseCustomer(details, customer);
                NoteScreens.Control<TextBox>(details, "txtShortDescription").Text = "Baustelle Linz";
                AddPosition(details, "Kabel", "2", "50,00");
                AddPosition(details, "Dübel", "1", "20,00", rebate: "10");

                // net 100 + 18, tax 23,60, gross 141,60 before saving
                Assert.Equal("118,00", NoteScreens.Control<TextBox>(details, "txtEndNettoPrice").Text);
                Assert.Equal("141,60", NoteScreens.Control<TextBox>(details, "txtEndBruttoPrice").Text);
                string shownNumber = NoteScreens.Control<TextBox>(details, "txtDeliveryNoteNr").Text;

                NoteScreens.Click(details, "cmdSave");

                Assert.Equal(1, CountNotes(s));
                DocumentDeliveryNote saved = StoredNote(s);
                Assert.Equal(shownNumber, saved.NumberCycle.ToString());
                Assert.Equal(1, saved.NumberCycle.StartNr);
                Assert.Equal(customer.CustomerNr, ((ClsCustomer)saved.Receiver).CustomerNr);
                Assert.Equal("Baustelle Linz", saved.ShortDescription);
                Assert.Equal(new[] { "Kabel", "Dübel" }, saved.DocumentPositions.Select(p => p.Name));
                Assert.Equal(118m, saved.TotalNettoAmount);
                Assert.Equal(141.6m, saved.TotalBruttoAmount);
                Assert.Contains(s.Messages, m => m.StartsWith(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgNewDeliveryNoteSuccessfullySaved")));
                // the list that opened the screen shows the new note
                var list = NoteScreens.Open<frmShowAllDeliveryNotes>();
                Assert.Single(NoteScreens.Control<FastObjectListView>(list, "lvAllDeliveryNotes").FilteredObjects.Cast<DocumentDeliveryNote>());
            }
        }

        [Fact]
        public void NoteWithoutCustomerIsRefused()
        {
            using (var s = new NoteScreens())
            {
                s.SaveCustomer("Huber GmbH");
                frmDeliveryNoteDetails details = NewNoteFromList();
                AddPosition(details, "Kabel", "1", "80,00");

                NoteScreens.Click(details, "cmdSave");

                Assert.Equal(0, CountNotes(s));
                Assert.Contains(ClsGlobal.cLanguage.Read("frmCustomerData_msgCustomerNameNotAvailable"), s.Messages);
            }
        }

        [Fact]
        public void PositionWithoutQuantityOrUnitIsRefused()
        {
            using (var s = new NoteScreens())
            {
                frmDeliveryNoteDetails details = NewNoteFromList();
                AddPosition(details, "Kabel", "0", "80,00");
                NoteScreens.Control<ComboBox>(details, "cmbUnits").Text = "";
                NoteScreens.Control<TextBox>(details, "txtQuantity").Text = "1";
                NoteScreens.Click(details, "cmdNewPosition");

                Assert.Empty(NoteScreens.Control<FastObjectListView>(details, "lvDeliveryNoteRows").FilteredObjects.Cast<object>());
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgProductQuantityNotValid"), ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgProductUnitNotEntered") }, s.Messages);
            }
        }

        [Fact]
        public void ProductFromTheSearchAndTheMassCalculationFillThePosition()
        {
            using (var s = new NoteScreens())
            {
                var product = new ClsProduct { Name = "Kantholz", Unit = "m", SalesPrice = 12.5m, TaxPercent = 20, Activ = true };
                product.ProductNr = product.GetNextPrimaryKeyNumber(s.ConnectionString);
                Assert.True(product.Save(s.ConnectionString));
                frmDeliveryNoteDetails details = NewNoteFromList();
                s.OnDialog = form =>
                {
                    if (form is frmSearchProduct)
                    {
                        var lv = NoteScreens.Control<FastObjectListView>(form, "lvProducts");
                        NoteScreens.Until(() => lv.GetItemCount() > 0);
                        lv.SelectedObject = lv.FilteredObjects.Cast<ClsProduct>().First(p => p.Name == "Kantholz");
                        NoteScreens.Click(form, "cmdChoose");
                    }
                    else if (form is frmMassCalculation)
                    {
                        NoteScreens.Control<TextBox>(form, "txtPieces").Text = "2";
                        NoteScreens.Control<TextBox>(form, "txtLength").Text = "3";
                        NoteScreens.Click(form, "cmdOk");
                    }
                };

                NoteScreens.Click(details, "cmdSearchProduct");
                Assert.Equal("Kantholz", NoteScreens.Control<ComboBox>(details, "cmbProduct").Text);
                Assert.Equal("12,50", NoteScreens.Control<TextBox>(details, "txtPrice").Text);
                NoteScreens.Call(details, "cmdMassCalculation_Click", null, EventArgs.Empty);
                Assert.Equal("6", NoteScreens.Control<TextBox>(details, "txtQuantity").Text);
                Assert.NotEqual("", NoteScreens.Control<TextBox>(details, "txtProductDescription").Text);
                NoteScreens.Click(details, "cmdNewPosition");

                DocumentTableRow row = Assert.Single(NoteScreens.Control<FastObjectListView>(details, "lvDeliveryNoteRows").FilteredObjects.Cast<DocumentTableRow>());
                Assert.Equal(product.ProductNr, row.ProductNr);
                Assert.Equal(6, row.PositionQuantity);
                Assert.Equal(75m, row.PositionNettoAmount);
            }
        }

        [Fact]
        public void TextBlockChosenInTheSearchIsSavedWithTheNote()
        {
            using (var s = new NoteScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                var textBlock = new ClsTextBlocks(Documents.Lieferschein) { Name = "Baustelle", ReportName = "Baustellenlieferschein", Subject = "", PaymentTerms = "", Footer = "" };
                textBlock.TextBlockNr = textBlock.GetNextPrimaryKeyNumber();
                Assert.True(textBlock.Save());
                // the text blocks the main window reads at its start
                ClsGlobal.cConfig.TextBlocksArray = new ClsTextBlocks().GetAllTextBlocks(s.ConnectionString);
                frmDeliveryNoteDetails details = NewNoteFromList();
                s.OnDialog = form =>
                {
                    var lv = NoteScreens.Control<FastObjectListView>(form, "lvTextBlocks");
                    NoteScreens.Until(() => lv.GetItemCount() > 0);
                    lv.SelectedObject = lv.FilteredObjects.Cast<ClsTextBlocks>().First(t => t.ReportName == "Baustellenlieferschein");
                    NoteScreens.Click(form, "cmdChoose");
                };
                ChooseCustomer(details, customer);
                AddPosition(details, "Kabel", "1", "80,00");

                NoteScreens.Click(details, "cmdChooseTextBlock");
                Assert.Equal("Baustellenlieferschein", NoteScreens.Control<TextBox>(details, "txtNameForReport").Text);
                NoteScreens.Click(details, "cmdSave");

                Assert.Equal("Baustellenlieferschein", s.Env.Scalar("SELECT reportName FROM T_DeliveryNote"));
            }
        }

        [Fact]
        public void DeliveryAddressOfTheCustomerIsSavedWithTheNote()
        {
            using (var s = new NoteScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                OleDbConnection conn = ClsSqlConnection.GetConnection(s.ConnectionString);
                var address = new CustomerDeliveryAddress { CustomerNr = customer.CustomerNr, CompanyName = "Huber Lager", Address = "Lagerweg 5", Zip = "4020", Place = "Linz", Country = "Österreich" };
                Assert.True(address.Save(conn));
                conn.Close();
                frmDeliveryNoteDetails details = NewNoteFromList();
                ChooseCustomer(details, customer);
                NoteScreens.Control<CheckBox>(details, "chkUseDeliveryAddress").Checked = true;
                NoteScreens.Pump(300);
                AddPosition(details, "Kabel", "1", "80,00");

                NoteScreens.Click(details, "cmdSave");

                Assert.Equal("Lagerweg 5", s.Env.Scalar("SELECT address FROM T_DocumentDeliveryAddress"));
                DocumentDeliveryNote saved = StoredNote(s);
                Assert.False(saved.UseCustomerBillAddress);
                Assert.Equal("Linz", ((ClsCustomer)saved.Receiver).DeliveryAddress.Place);
            }
        }

        [Fact]
        public void EditedNoteIsUpdatedAfterTheQuestion()
        {
            using (var s = new NoteScreens())
            {
                DocumentDeliveryNote note = s.SaveDeliveryNote(s.SaveCustomer("Huber GmbH"), "Lieferung", 100m);
                frmDeliveryNoteDetails details = OpenFromList("cmdEdit");
                var rows = NoteScreens.Control<FastObjectListView>(details, "lvDeliveryNoteRows");
                rows.SelectedObject = rows.FilteredObjects.Cast<object>().Single();
                NoteScreens.Pump();
                NoteScreens.Control<TextBox>(details, "txtQuantity").Text = "3";
                NoteScreens.Click(details, "cmdChangePosition");
                Assert.Equal("360,00", NoteScreens.Control<TextBox>(details, "txtEndBruttoPrice").Text);

                NoteScreens.Click(details, "cmdSave");

                Assert.Equal(1, CountNotes(s));
                Assert.Equal(3, Convert.ToDouble(s.Env.Scalar("SELECT quantity FROM T_DeliveryNoteRows")));
                Assert.Equal(300m, StoredNote(s).TotalNettoAmount);
                Assert.Contains(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgSuccessfullyChanged"), s.Messages);
            }
        }

        [Fact]
        public void BilledNoteIsNotChanged()
        {
            using (var s = new NoteScreens())
            {
                s.SaveDeliveryNote(s.SaveCustomer("Huber GmbH"), "Lieferung", 100m, billed: true);
                frmDeliveryNoteDetails details = OpenFromList("cmdEdit");

                AddPosition(details, "Kabel", "1", "80,00");
                NoteScreens.Click(details, "cmdSave");

                Assert.Equal(1, Convert.ToInt32(s.Env.Scalar("SELECT COUNT(*) FROM T_DeliveryNoteRows")));
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgBillIsAlreadyCreated"), ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgBillIsAlreadyCreated") }, s.Messages);
            }
        }

        [Fact]
        public void CopyOfANoteIsSavedAsANewNoteWithTheNextNumber()
        {
            using (var s = new NoteScreens())
            {
                DocumentDeliveryNote original = s.SaveDeliveryNote(s.SaveCustomer("Huber GmbH"), "Lieferung", 100m);
                frmDeliveryNoteDetails details = OpenFromList("cmdCopyDeliveryNote");
                Assert.Equal(2, ((ClsNumberCycles)NoteScreens.Control<TextBox>(details, "txtDeliveryNoteNr").Tag).StartNr);

                NoteScreens.Click(details, "cmdSave");

                Assert.Equal(2, CountNotes(s));
                DocumentDeliveryNote copy = StoredNote(s);
                Assert.Equal(2, copy.NumberCycle.StartNr);
                Assert.Equal("Huber GmbH", ((ClsCustomer)copy.Receiver).CustomerName);
                Assert.Equal("Lieferung Material", copy.DocumentPositions.Single().Name);
                Assert.Equal("", copy.ShortDescription);
            }
        }

        [Fact]
        public void ChangedNumberIsSavedAndATakenNumberIsRefused()
        {
            using (var s = new NoteScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                s.SaveDeliveryNote(customer, "Lieferung", 100m);
                frmDeliveryNoteDetails details = NewNoteFromList();
                string number = "1";
                s.OnDialog = form =>
                {
                    NoteScreens.Control<TextBox>(form, "txtNumberCycleStartNr").Text = number;
                    NoteScreens.Click(form, "cmdNumberCycleOk");
                };

                NoteScreens.Click(details, "cmdChangeDeliveryNoteNr");
                Assert.Contains(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgChangedDeliveryNoteStartNrExistAlready"), s.Messages);
                Assert.Equal(2, ((ClsNumberCycles)NoteScreens.Control<TextBox>(details, "txtDeliveryNoteNr").Tag).StartNr);

                number = "50";
                NoteScreens.Click(details, "cmdChangeDeliveryNoteNr");
                Assert.EndsWith("50", NoteScreens.Control<TextBox>(details, "txtDeliveryNoteNr").Text);
                ChooseCustomer(details, customer);
                AddPosition(details, "Kabel", "1", "80,00");
                NoteScreens.Click(details, "cmdSave");

                Assert.Equal(50, Convert.ToInt64(s.Env.Scalar("SELECT MAX(deliveryNoteNr) FROM T_DeliveryNote")));
            }
        }

        [Fact]
        public void PreviewPrintPdfAndMailOfANoteGoToTheReport()
        {
            using (var s = new NoteScreens())
            {
                s.SaveDeliveryNote(s.SaveCustomer("Huber GmbH"), "Lieferung", 100m);
                s.PrinterAvailable();
                s.Answer = text => DialogResult.No;
                frmDeliveryNoteDetails details = OpenFromList("cmdEdit");

                string before = combit.ListLabel23.ListLabel.LastOutputFile;
                NoteScreens.Click(details, "cmdPreview");
                string preview = NoteScreens.ReportOutput(before);
                Assert.Contains("Preview", preview);
                Assert.Contains("Data.CustomerName = Huber GmbH", preview);
                Assert.Contains("Lieferung Material", preview);

                before = combit.ListLabel23.ListLabel.LastOutputFile;
                NoteScreens.Click(details, "cmdPrint");
                Assert.Contains("Data.DeliveryNoteNr = LI-", NoteScreens.ReportOutput(before));
                Assert.True(Convert.ToBoolean(s.Env.Scalar("SELECT documentCopy FROM T_DeliveryNote")));

                NoteScreens.Click(details, "cmdCreatePdf");
                string pdf = combit.ListLabel23.ListLabel.LastOutputFile;
                Assert.StartsWith(Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "deliveryNotes"), pdf);
                Assert.Contains(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgPdfDocumentSuccessfullyCreated"), s.Messages);

                NoteScreens.Click(details, "cmdSendMail");
                Assert.Contains("SendAsMail", File.ReadAllText(combit.ListLabel23.ListLabel.LastOutputFile));
            }
        }

        [Fact]
        public void UnsavedNoteIsNotPrintedNorMadePdf()
        {
            using (var s = new NoteScreens())
            {
                s.PrinterAvailable();
                frmDeliveryNoteDetails details = NewNoteFromList();
                AddPosition(details, "Kabel", "1", "80,00");
                NoteScreens.Click(details, "cmdPrint");
                NoteScreens.Click(details, "cmdCreatePdf");

                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgPrintReportNotPossible"), ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgCreatePdfFileNotPossible") }, s.Messages);
            }
        }

        /// <summary>Opens the one stored note from the list with the given button (edit or copy).</summary>
        static frmDeliveryNoteDetails OpenFromList(string button)
        {
            new Verlog_m_DeliveryNote().Show();
            var list = NoteScreens.Open<frmShowAllDeliveryNotes>();
            var lv = NoteScreens.Control<FastObjectListView>(list, "lvAllDeliveryNotes");
            lv.SelectedObject = lv.FilteredObjects.Cast<object>().First();
            NoteScreens.Click(list, button);
            return Loaded(NoteScreens.Open<frmDeliveryNoteDetails>());
        }
    }
}

using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Calmeto.Tests.Part_022;
using Xunit;

namespace Calmeto.Tests.Part_023
{
    /// <summary>Issue 24, part 023: the standard offer (frmOfferDetails) as the offers list and the main window open it.</summary>
    public class OfferDetailsTests
    {
        public OfferDetailsTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        [Fact]
        public void NewStandardOfferIsSavedWithItsNumberCustomerPositionsAndTotals()
        {
            using (var s = new OfferScreens())
            {
                ClsCustomer customer = s.Screens.SaveCustomer("Huber GmbH");
                frmOfferDetails details = OfferScreens.NewStandardOffer();
                OfferScreens.ChooseCustomer(details, customer);
                Assert.Equal("Hauptstraße 1", JobScreens.Control<TextBox>(details, "txtCustomerAddress").Text);
                JobScreens.Control<TextBox>(details, "txtQuantity").Text = "2";
                JobScreens.Control<TextBox>(details, "txtPrice").Text = "50,00";
                Assert.Equal("120,00", JobScreens.Control<TextBox>(details, "txtPositionBruttoPrice").Text);
                OfferScreens.AddPosition(details, "Service", "2", "50,00");
                OfferScreens.AddPosition(details, "Material", "1", "30,00");
                Assert.Equal("130,00", JobScreens.Control<TextBox>(details, "txtEndNettoPrice").Text);
                Assert.Equal("156,00", JobScreens.Control<TextBox>(details, "txtEndBruttoPrice").Text);
                JobScreens.Control<TextBox>(details, "txtShortDescription").Text = "Reifenwechsel";

                JobScreens.Click(details, "cmdSave");

                Assert.Equal(1, s.Count("T_Angebot"));
                var saved = new DocumentTableOffer(Convert.ToInt64(s.Scalar("SELECT autoAngebotNr FROM T_Angebot")), false);
                Assert.Equal(JobScreens.Control<TextBox>(details, "txtOfferNr").Text, saved.NumberCycle.ToString());
                Assert.Equal("Reifenwechsel", saved.ShortDescription);
                Assert.Equal(customer.CustomerNr, ((ClsCustomer)saved.Receiver).CustomerNr);
                Assert.Equal(new[] { "Service", "Material" }, saved.DocumentPositions.Select(r => r.Name).ToArray());
                Assert.Equal(130m, saved.TotalNettoAmount);
                Assert.Equal(156m, saved.TotalBruttoAmount);
                Assert.Contains(ClsGlobal.cLanguage.Read("frmOfferDetails_msgNewOfferSuccessfullySaved") + Environment.NewLine + Environment.NewLine + ClsGlobal.cLanguage.Read("frmOfferDetails_msgPrinterNotAvailable"), s.Messages);
            }
        }

        [Fact]
        public void OfferWithoutCustomerIsRefused()
        {
            using (var s = new OfferScreens())
            {
                frmOfferDetails details = OfferScreens.NewStandardOffer();
                OfferScreens.AddPosition(details, "Service", "1", "80,00");

                JobScreens.Click(details, "cmdSave");

                Assert.Equal(0, s.Count("T_Angebot"));
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmOfferDetails_msgCustomerDataNotAvailable") }, s.Messages);
            }
        }

        [Fact]
        public void NewOfferFromTheMainWindowIsSavedAndListedLater()
        {
            using (var s = new OfferScreens())
            {
                ClsCustomer customer = s.Screens.SaveCustomer("Huber GmbH");
                // The main window's new-offer button (010 frmMain.cmdNewOffer_Click), no list open.
                new verlogDLL_offer().ShowAlternate();
                frmOfferDetails details = JobScreens.Open<frmOfferDetails>();
                Assert.NotNull(details);
                OfferScreens.ChooseCustomer(details, customer);
                OfferScreens.AddPosition(details, "Service", "1", "80,00");

                JobScreens.Click(details, "cmdSave");

                Assert.Equal(1, s.Count("T_Angebot"));
                Assert.Equal(OfferScreens.Offer(details).NumberCycle.StartNr, Convert.ToInt64(s.Scalar("SELECT angebotNr FROM T_Angebot")));
            }
        }

        [Fact]
        public void OfferWithoutPositionsIsRefusedAndNoToTheQuestionSavesNothing()
        {
            using (var s = new OfferScreens())
            {
                ClsCustomer customer = s.Screens.SaveCustomer("Huber GmbH");
                frmOfferDetails details = OfferScreens.NewStandardOffer();
                OfferScreens.ChooseCustomer(details, customer);
                JobScreens.Click(details, "cmdSave");
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmOfferDetails_msgPositionsNotAvailable") }, s.Messages);

                OfferScreens.AddPosition(details, "Service", "1", "80,00");
                s.Screens.Answer = text => DialogResult.No;
                JobScreens.Click(details, "cmdSave");

                Assert.Equal(0, s.Count("T_Angebot"));
            }
        }

        [Fact]
        public void PositionWithoutUnitIsRefusedAndAPositionIsChangedAndDeleted()
        {
            using (var s = new OfferScreens())
            {
                frmOfferDetails details = OfferScreens.NewStandardOffer();
                JobScreens.Control<ComboBox>(details, "cmbProduct").Text = "Service";
                JobScreens.Control<TextBox>(details, "txtQuantity").Text = "1";
                JobScreens.Control<TextBox>(details, "txtPrice").Text = "10,00";
                JobScreens.Click(details, "cmdNewPosition");
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmOfferDetails_msgProductUnitNotEntered") }, s.Messages);
                Assert.Empty(OfferScreens.Offer(details).DocumentPositions);

                OfferScreens.AddPosition(details, "Service", "1", "10,00");
                OfferScreens.AddPosition(details, "Material", "3", "5,00");
                var lv = JobScreens.Control<BrightIdeasSoftware.FastObjectListView>(details, "lvOfferRows");
                lv.SelectedObject = OfferScreens.Offer(details).DocumentPositions[0];
                JobScreens.Pump();
                Assert.Equal("Service", JobScreens.Control<ComboBox>(details, "cmbProduct").Text);
                JobScreens.Control<TextBox>(details, "txtQuantity").Text = "4";
                JobScreens.Click(details, "cmdChangePosition");
                Assert.Equal(55m, OfferScreens.Offer(details).TotalNettoAmount);

                lv.SelectedObject = OfferScreens.Offer(details).DocumentPositions[0];
                JobScreens.Pump();
                JobScreens.Click(details, "cmdDeletePosition");
                Assert.Equal("Material", Assert.Single(OfferScreens.Offer(details).DocumentPositions).Name);
                Assert.Equal(1, OfferScreens.Offer(details).DocumentPositions[0].Pos);
                Assert.Equal("15,00", JobScreens.Control<TextBox>(details, "txtEndNettoPrice").Text);
            }
        }

        [Fact]
        public void TaxOptionIsKeptOnceThereArePositions()
        {
            using (var s = new OfferScreens())
            {
                frmOfferDetails details = OfferScreens.NewStandardOffer();
                CheckBox tax = JobScreens.Control<CheckBox>(details, "chkCalculateTax");
                Assert.True(tax.Checked);
                OfferScreens.AddPosition(details, "Service", "1", "10,00");

                // A click of the user: the box toggles, then its Click handlers run.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tax, new object[] { EventArgs.Empty });
                JobScreens.Pump();

                Assert.True(tax.Checked);
                Assert.True(OfferScreens.Offer(details).CalculateTaxActiv);
                Assert.Contains(ClsGlobal.cLanguage.Read("frmOfferDetails_msgChangeOptionCalculateTaxNotAllowed"), s.Messages);
            }
        }

        [Fact]
        public void OfferNumberIsChangedButNotToOneThatIsTaken()
        {
            using (var s = new OfferScreens())
            {
                DocumentTableOffer stored = s.SaveOffer(s.Screens.SaveCustomer("Huber GmbH"), "Reifen", 100m);
                frmOfferDetails details = OfferScreens.NewStandardOffer();
                TextBox offerNr = JobScreens.Control<TextBox>(details, "txtOfferNr");
                string before = offerNr.Text;

                // What the change-number screen hands back (ShowForUpdate with the new cycle).
                var taken = new ClsNumberCycles(OfferScreens.Offer(details).NumberCycle) { StartNr = stored.NumberCycle.StartNr };
                JobScreens.Call(details, "OnNumberCycleChanged", null, new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "", taken));
                Assert.Equal(before, offerNr.Text);
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmOfferDetails_msgChangedOfferStartNrExistAlready") }, s.Messages);

                var free = new ClsNumberCycles(OfferScreens.Offer(details).NumberCycle) { StartNr = 500 };
                JobScreens.Call(details, "OnNumberCycleChanged", null, new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "", free));
                Assert.Equal(500, OfferScreens.Offer(details).NumberCycle.StartNr);
                Assert.Equal(free.ToString(), offerNr.Text);
            }
        }

        [Fact]
        public void ChosenTextBlockGoesIntoTheOffer()
        {
            using (var s = new OfferScreens())
            {
                // The main window reads the text blocks at its start (010 frmMain).
                ClsGlobal.cConfig.TextBlocksArray = new ClsTextBlocks().GetAllTextBlocks(s.Screens.ConnectionString);
                frmOfferDetails details = OfferScreens.NewStandardOffer();
                s.Screens.OnDialog = form =>
                {
                    var lv = JobScreens.Control<BrightIdeasSoftware.FastObjectListView>(form, "lvTextBlocks");
                    lv.SelectedObject = lv.FilteredObjects.Cast<ClsTextBlocks>().First(t => t.Name == "Lieferschein Standard");
                    JobScreens.Control<Button>(form, "cmdChoose").PerformClick();
                };

                // The button is on the page with the addresses and texts.
                JobScreens.Control<TabControl>(details, "tabOffer").SelectedTab = JobScreens.Control<TabPage>(details, "tpOfferAddresses");
                JobScreens.Pump();
                JobScreens.Click(details, "cmdChooseTextBlock");

                Assert.Equal("Lieferschein", JobScreens.Control<TextBox>(details, "txtNameForReport").Text);
                Assert.Equal("Lieferschein", OfferScreens.Offer(details).TextBlock.ReportName);
                Assert.Contains("Kontrollieren Sie die Lieferung", JobScreens.Control<AlgoRichTextBox>(details, "txtReportSubjectText").Text);
            }
        }

        [Fact]
        public void CustomerWithOneCarPutsTheCarIntoTheOfferWithTheCarModule()
        {
            using (var s = new OfferScreens())
            {
                ClsGlobal.LoadedVerlogModules.Add(new ClsModule(new Verlog_m_KFZ(), ClsGlobal.cConfig.ModuleNameKFZ, true, true));
                ClsCustomer customer = s.Screens.SaveCustomer("Huber GmbH");
                var car = new Car { Customer = customer, ManufacturerTradeMark = new ManufacturerTradeMark("Skoda"), TradeName = "Octavia", IdentificationNr = "VIN-1", CarRegistrationNumber = "W-123" };
                Assert.True(car.Save(s.Screens.ConnectionString));
                frmOfferDetails details = OfferScreens.NewStandardOffer();

                OfferScreens.ChooseCustomer(details, customer);
                var tab = (TabCarData)JobScreens.Control<TabControl>(details, "tabOffer").Controls["tpCarData"].Controls["cntCarData"];
                Assert.Equal("Octavia", tab.CurrentCar.TradeName);
                OfferScreens.AddPosition(details, "Service", "1", "80,00");
                JobScreens.Click(details, "cmdSave");

                var saved = new DocumentTableOffer(Convert.ToInt64(s.Scalar("SELECT autoAngebotNr FROM T_Angebot")), true);
                Assert.Equal("W-123", saved.CarData.CarRegistrationNumber);
            }
        }
    }
}

using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Calmeto.Tests.Part_022;
using Xunit;

namespace Calmeto.Tests.Part_023
{
    /// <summary>Issue 24, part 023: the offers list (frmShowAllOffers) as the plug-in's Show() opens it.</summary>
    public class OfferListTests
    {
        public OfferListTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        static FastObjectListView ListView(frmShowAllOffers list) => JobScreens.Control<FastObjectListView>(list, "lvAllOffers");

        static string[] Rows(frmShowAllOffers list) => ListView(list).FilteredObjects.Cast<DocumentTableOffer>().Select(o => o.ShortDescription).OrderBy(n => n).ToArray();

        static void Select(frmShowAllOffers list, string shortDescription)
        {
            ListView(list).SelectedObject = ListView(list).FilteredObjects.Cast<DocumentTableOffer>().First(o => o.ShortDescription == shortDescription);
            JobScreens.Pump();
        }

        static void Search(frmShowAllOffers list, string option)
        {
            JobScreens.Control<RadioButton>(list, option).Checked = true;
            JobScreens.Click(list, "cmdSearch");
        }

        [Fact]
        public void ListShowsTheOffersAndFiltersByStatusAndSearchText()
        {
            using (var s = new OfferScreens())
            {
                ClsCustomer huber = s.Screens.SaveCustomer("Huber GmbH");
                ClsCustomer maier = s.Screens.SaveCustomer("Maier KG");
                s.SaveOffer(huber, "Reifen", 100m);
                DocumentTableOffer billed = s.SaveOffer(maier, "Bremsen", 250m);
                DocumentTableOffer withJob = s.SaveOffer(maier, "Service", 80m);
                s.SaveOffer(huber, "Umbau", 0m, textOffer: true);
                Assert.True(billed.SaveBillCreated(billed.NumberCycle.StartNr, s.Screens.ConnectionString));
                Assert.True(withJob.SaveJobCreated(withJob.NumberCycle.StartNr, s.Screens.ConnectionString));

                frmShowAllOffers list = OfferScreens.OpenList();
                Assert.Equal(new[] { "Bremsen", "Reifen", "Service", "Umbau" }, Rows(list));

                Search(list, "optShowStatusOpen");
                Assert.Equal(new[] { "Reifen", "Umbau" }, Rows(list));
                Search(list, "optShowStatusPaid");
                Assert.Equal(new[] { "Bremsen" }, Rows(list));
                Search(list, "optShowStatusJobCreated");
                Assert.Equal(new[] { "Service" }, Rows(list));
                Search(list, "optShowAllStatus");
                Assert.Equal(4, Rows(list).Length);

                JobScreens.Control<TextBox>(list, "txtSearchItem").Text = "Maier";
                JobScreens.Pump();
                Assert.Equal(new[] { "Bremsen", "Service" }, Rows(list));
                Assert.Equal("330,00", JobScreens.Control<TextBox>(list, "txtTotalNettoAmount").Text);
            }
        }

        [Fact]
        public void StartAfterEndIsRefused()
        {
            using (var s = new OfferScreens())
            {
                s.SaveOffer(s.Screens.SaveCustomer("Huber GmbH"), "Reifen", 100m);
                frmShowAllOffers list = OfferScreens.OpenList();
                JobScreens.Control<DateTimePicker>(list, "txtStartDate").Value = DateTime.Today.AddDays(2);

                JobScreens.Click(list, "cmdSearch");

                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmShowAllOffers_msgWrondDateValues") }, s.Messages);
                Assert.Equal(new[] { "Reifen" }, Rows(list));
            }
        }

        [Fact]
        public void NewAsksForTheKindOfOfferAndOpensTheStandardOrTheTextOffer()
        {
            using (var s = new OfferScreens())
            {
                frmShowAllOffers list = OfferScreens.OpenList();
                JobScreens.Click(list, "cmdNew");
                Assert.NotNull(JobScreens.Open<frmChooseNewKindOfOffer>());
                JobScreens.Click(JobScreens.Open<frmChooseNewKindOfOffer>(), "cmdStandardOffer");
                Assert.Null(JobScreens.Open<frmChooseNewKindOfOffer>());
                frmOfferDetails details = JobScreens.Open<frmOfferDetails>();
                Assert.False(OfferScreens.Offer(details).IsTextOffer);
                Assert.Equal(OfferScreens.Offer(details).NumberCycle.ToString(), JobScreens.Control<TextBox>(details, "txtOfferNr").Text);

                frmTextOffer textOffer = OfferScreens.NewTextOffer();
                Assert.NotNull(textOffer);
                Assert.False(OfferScreens.Offer(textOffer).ExistingDocument);
                Assert.Equal(OfferScreens.Offer(textOffer).NumberCycle.ToString(), JobScreens.Control<TextBox>(textOffer, "txtOfferNr").Text);
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void EditOpensTheStoredOfferWithItsCustomerSelected()
        {
            using (var s = new OfferScreens())
            {
                ClsCustomer huber = s.Screens.SaveCustomer("Huber GmbH");
                s.SaveOffer(huber, "Reifen", 100m);
                frmShowAllOffers list = OfferScreens.OpenList();
                Select(list, "Reifen");

                JobScreens.Click(list, "cmdEdit");

                frmOfferDetails details = JobScreens.Open<frmOfferDetails>();
                Assert.True(OfferScreens.Offer(details).ExistingDocument);
                ComboBox cmb = JobScreens.Control<ComboBox>(details, "cmbCustomer");
                Assert.Equal(huber.CustomerNr, ((ClsCustomer)((ClsComboBoxItem)cmb.SelectedItem).Tag).CustomerNr);
                Assert.Equal("Reifen", JobScreens.Control<TextBox>(details, "txtShortDescription").Text);
                Assert.Equal("120,00", JobScreens.Control<TextBox>(details, "txtEndBruttoPrice").Text);

                // A changed position is saved into the stored offer, and the list shows it.
                OfferScreens.AddPosition(details, "Ventil", "1", "10,00");
                JobScreens.Click(details, "cmdSave");
                Assert.Contains(ClsGlobal.cLanguage.Read("frmOfferDetails_msgOfferSuccessfullyChanged"), s.Messages);
                Assert.Equal(1, s.Count("T_Angebot"));
                Assert.Equal(2, s.Count("T_Angebotszeilen"));
                Assert.Equal("110,00", JobScreens.Control<TextBox>(list, "txtTotalNettoAmount").Text);
            }
        }

        [Fact]
        public void CopyMakesANewOfferWithTheNextNumber()
        {
            using (var s = new OfferScreens())
            {
                DocumentTableOffer source = s.SaveOffer(s.Screens.SaveCustomer("Huber GmbH"), "Reifen", 100m);
                frmShowAllOffers list = OfferScreens.OpenList();
                Select(list, "Reifen");

                JobScreens.Click(list, "cmdCopyOffer");

                frmOfferDetails details = JobScreens.Open<frmOfferDetails>();
                DocumentTableOffer copy = OfferScreens.Offer(details);
                Assert.False(copy.ExistingDocument);
                Assert.Equal(source.NumberCycle.StartNr + 1, copy.NumberCycle.StartNr);
                Assert.Equal("", JobScreens.Control<TextBox>(details, "txtShortDescription").Text);
                JobScreens.Control<TextBox>(details, "txtShortDescription").Text = "Reifen 2";
                JobScreens.Click(details, "cmdSave");

                Assert.Equal(2, s.Count("T_Angebot"));
                Assert.Equal(new[] { "Reifen", "Reifen 2" }, Rows(list));
            }
        }

        [Fact]
        public void DeleteAsksAndRemovesTheOffer()
        {
            using (var s = new OfferScreens())
            {
                ClsCustomer huber = s.Screens.SaveCustomer("Huber GmbH");
                s.SaveOffer(huber, "Reifen", 100m);
                s.SaveOffer(huber, "Bremsen", 200m);
                frmShowAllOffers list = OfferScreens.OpenList();

                Select(list, "Reifen");
                s.Screens.Answer = text => DialogResult.No;
                JobScreens.Click(list, "cmdDelete");
                Assert.Equal(2, s.Count("T_Angebot"));

                Select(list, "Reifen");
                s.Screens.Answer = text => DialogResult.Yes;
                JobScreens.Click(list, "cmdDelete");
                Assert.Equal(1, s.Count("T_Angebot"));
                Assert.Equal(1, s.Count("T_Angebotszeilen"));
                Assert.Equal(new[] { "Bremsen" }, Rows(list));
                Assert.Equal(ClsGlobal.cLanguage.Read("frmShowAllOffers_msgQuestionDeleteOffer"), s.Messages.Last());
            }
        }
    }
}

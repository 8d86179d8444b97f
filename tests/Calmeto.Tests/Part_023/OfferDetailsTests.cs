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
    }
}

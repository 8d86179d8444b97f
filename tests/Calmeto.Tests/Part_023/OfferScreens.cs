using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calmeto.Tests.Part_022;

namespace Calmeto.Tests.Part_023
{
    /// <summary>
    /// Test helper for part 023: the environment and dialog answering of JobScreens (fresh
    /// database, language file, no plug-in loaded, message boxes answered and kept), the offer
    /// layouts in the reports folder, and the steps a user takes on the offer screens.
    /// </summary>
    public sealed class OfferScreens : IDisposable
    {
        public JobScreens Screens { get; } = new JobScreens();

        public OfferScreens()
        {
            foreach (string report in new[] { ClsGlobal.REPORT_STANDARD_OFFER, ClsGlobal.REPORT_TEXT_OFFER, ClsGlobal.REPORT_ALL_OFFERS_LIST })
                File.WriteAllText(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, report), "");
        }

        public System.Collections.Generic.List<string> Messages => Screens.Messages;
        public object Scalar(string sql) => Screens.Env.Scalar(sql);
        public int Count(string table) => Convert.ToInt32(Scalar("SELECT COUNT(*) FROM " + table));

        /// <summary>The offers list, as the main window's offers button opens it.</summary>
        public static frmShowAllOffers OpenList()
        {
            new verlogDLL_offer().Show();
            return JobScreens.Open<frmShowAllOffers>();
        }

        /// <summary>The list's New button, then the kind of offer in the choice screen.</summary>
        public static T NewFromList<T>(string choice) where T : Form
        {
            frmShowAllOffers list = JobScreens.Open<frmShowAllOffers>() ?? OpenList();
            JobScreens.Click(list, "cmdNew");
            JobScreens.Click(JobScreens.Open<frmChooseNewKindOfOffer>(), choice);
            return JobScreens.Open<T>();
        }

        public static frmOfferDetails NewStandardOffer() => NewFromList<frmOfferDetails>("cmdStandardOffer");
        public static frmTextOffer NewTextOffer() => NewFromList<frmTextOffer>("cmdTextOffer");

        public static DocumentTableOffer Offer(Form screen) => (DocumentTableOffer)JobScreens.Field(screen, "currentOfferObject");

        public static void ChooseCustomer(Form screen, ClsCustomer customer)
        {
            var cmb = JobScreens.Control<ComboBox>(screen, "cmbCustomer");
            cmb.SelectedIndex = Enumerable.Range(0, cmb.Items.Count).First(i => ((ClsCustomer)((ClsComboBoxItem)cmb.Items[i]).Tag).CustomerNr == customer.CustomerNr);
            JobScreens.Pump();
        }

        public static void AddPosition(frmOfferDetails details, string name, string quantity, string price, string tax = "20")
        {
            JobScreens.Control<ComboBox>(details, "cmbProduct").Text = name;
            JobScreens.Control<ComboBox>(details, "cmbUnits").Text = "Std";
            JobScreens.Control<TextBox>(details, "txtQuantity").Text = quantity;
            JobScreens.Control<TextBox>(details, "txtPrice").Text = price;
            JobScreens.Control<TextBox>(details, "txtTaxPercent").Text = tax;
            JobScreens.Click(details, "cmdNewPosition");
        }

        /// <summary>A new standard offer with the customer and one position (2 x 50,00 at 20 %), saved in its screen.</summary>
        public static frmOfferDetails SavedNewOffer(ClsCustomer customer, string shortDescription = "Reifenwechsel")
        {
            frmOfferDetails details = NewStandardOffer();
            ChooseCustomer(details, customer);
            AddPosition(details, "Service", "2", "50,00");
            JobScreens.Control<TextBox>(details, "txtShortDescription").Text = shortDescription;
            JobScreens.Click(details, "cmdSave");
            return details;
        }

        /// <summary>A stored offer of the customer with one position, as the offer screen saves one.</summary>
        public DocumentTableOffer SaveOffer(ClsCustomer customer, string shortDescription, decimal price, bool textOffer = false)
        {
            var offer = new DocumentTableOffer { Receiver = new ClsCustomer(customer), ShortDescription = shortDescription, Date = DateTime.Today, CalculateTaxActiv = true, IsTextOffer = textOffer };
            if (textOffer)
                offer.TextOfferContent = @"{\rtf1\ansi Angebotstext " + shortDescription + @"\par}";
            else
                offer.AddPosition(new DocumentTableRow { Pos = 1, Name = shortDescription + " Arbeit", Unit = "Std", CalculateTax = true, PositionTaxPercent = 20, PositionPrice = price, PositionQuantity = 1 });
            if (!offer.DbSave(Screens.ConnectionString)) throw new InvalidOperationException("offer not saved");
            offer.ExistingDocument = true;
            return offer;
        }

        public void Dispose() => Screens.Dispose();
    }
}

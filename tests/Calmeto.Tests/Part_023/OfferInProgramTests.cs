using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Calmeto.Tests.VerlogRun.InVerlog;

namespace Calmeto.Tests.Part_023
{
    /// <summary>Issue 24, part 023: the program loads the offer plug-in (bin/DLL/verlogDLL_offer.dll) and its buttons open it.</summary>
    public class OfferInProgramTests
    {
        static void CompanyIs(string database)
        {
            using (var conn = new JetOleDb.OleDbConnection { ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + database + ";" })
            {
                conn.Open();
                new JetOleDb.OleDbCommand("UPDATE T_Konfiguration SET companyName='Werkstatt Test' WHERE konfigNr=1", conn).ExecuteNonQuery();
            }
        }

        // Runs inside the program for each form that opens.
        static void OpenOffers(Form f)
        {
            if (f.GetType().Name == "frmMain")
            {
                After(f, 1500, () =>
                {
                    Button offers = Find<Button>(f, "cmdOffers");
                    Note("offersButton", offers.Enabled && offers.Tag is VerlogDLL && ((VerlogDLL)offers.Tag).NameVerlogDLL == "offer");
                    Note("newOfferButton", Find<Button>(f, "cmdNewOffer").Enabled);
                    offers.PerformClick();
                });
            }
            else if (f is frmShowAllOffers)
            {
                After(f, 1000, () =>
                {
                    Note("list", f.Visible);
                    f.Close();
                    Find<Button>(Main, "cmdNewOffer").PerformClick();
                });
            }
            else if (f is frmOfferDetails)
            {
                After(f, 1000, () =>
                {
                    Note("newOffer", f.Visible && Find<TextBox>(f, "txtOfferNr").Text.Length > 0);
                    f.Close();
                    Close(Main);
                });
            }
        }

        [Fact]
        public void OffersButtonOpensTheListAndNewOfferButtonANewOffer()
        {
            using (var run = new VerlogRun(prepareDatabase: CompanyIs))
            {
                Assert.True(run.Run(OpenOffers));

                Assert.True(run.Noted<bool>("offersButton"));
                Assert.True(run.Noted<bool>("newOfferButton"));
                Assert.True(run.Noted<bool>("list"));
                Assert.True(run.Noted<bool>("newOffer"));
                Assert.Empty(run.Messages);
            }
        }
    }
}

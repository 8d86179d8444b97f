using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static Calmeto.Tests.Part_020.ConfigurationDesk;

namespace Calmeto.Tests.Part_020
{
    /// <summary>020 configuration: the company's data, logo, taxes and currency.</summary>
    public class CompanyDataTests
    {
        [Fact]
        public void CompanyLogoTaxesAndCurrencyAreSavedAndShownAgainAfterARestart()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                Control<AlgoMaskedTextBox>(screen, "txtCompanyName").Text = "Autohaus Berger";
                Control<AlgoMaskedTextBox>(screen, "txtCompanyAddress").Text = "Hauptstraße 7";
                Control<AlgoMaskedTextBox>(screen, "txtCompanyIban").Text = "AT611904300234573201";
                Control<AlgoMaskedTextBox>(screen, "txtCurrency").Text = "CHF";
                Control<AlgoMaskedTextBox>(screen, "txtTaxNormal").Text = "19";
                Control<AlgoMaskedTextBox>(screen, "txtTaxErmaessigt_1").Text = "7";
                Control<PictureBox>(screen, "picCompanyLogo").Image = new Bitmap(40, 20);

                Click(screen, "cmdSave");

                // The bank data changed: the question whether to update the document footers comes first.
                Assert.Equal(2, desk.Messages.Count);
                Assert.StartsWith("Sie haben Bankdaten verändert", desk.Messages[0]);
                Assert.Equal(ClsGlobal.cLanguage.Read("frmConfiguration_msgSaveOfConfigurationSuccessfully"), desk.Messages[1]);
                desk.Restart();
                screen = desk.OpenConfiguration();
                Assert.Equal("Autohaus Berger", Control<AlgoMaskedTextBox>(screen, "txtCompanyName").Text);
                Assert.Equal("Hauptstraße 7", Control<AlgoMaskedTextBox>(screen, "txtCompanyAddress").Text);
                Assert.Equal("AT611904300234573201", Control<AlgoMaskedTextBox>(screen, "txtCompanyIban").Text);
                Assert.Equal("CHF", Control<AlgoMaskedTextBox>(screen, "txtCurrency").Text);
                Assert.Equal(19.0, double.Parse(Control<AlgoMaskedTextBox>(screen, "txtTaxNormal").Text));
                Assert.Equal(7.0, double.Parse(Control<AlgoMaskedTextBox>(screen, "txtTaxErmaessigt_1").Text));
                Assert.Equal(new Size(40, 20), Control<PictureBox>(screen, "picCompanyLogo").Image.Size);
            }
        }

        [Fact]
        public void AnInvalidTaxValueIsRefusedWithItsMessageAndNothingIsSaved()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                Control<AlgoMaskedTextBox>(screen, "txtCompanyName").Text = "Autohaus Berger";
                Control<AlgoMaskedTextBox>(screen, "txtTaxNormal").Text = "zwanzig";

                Click(screen, "cmdSave");

                Assert.Equal(ClsGlobal.cLanguage.Read("frmConfiguration_msgUstEntryNotValid"), Assert.Single(desk.Messages));
                desk.Restart();
                Assert.Equal("", ClsGlobal.cConfig.CompanyName);
            }
        }

        [Fact]
        public void AnEmptyCompanyNameIsRefusedAndTheScreenStaysOpen()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                Control<AlgoMaskedTextBox>(screen, "txtCompanyName").Text = "";

                Click(screen, "cmdSave");
                Click(screen, "cmdClose");

                Assert.Equal(2, desk.Messages.Count);
                Assert.StartsWith("Geben Sie die Name des Unternehmens ein", desk.Messages[0]);
                Assert.StartsWith("Geben Sie die Name Ihres Unternehmens ein", desk.Messages[1]);
                Assert.Same(screen, Open<frmConfiguration>());
            }
        }
    }
}

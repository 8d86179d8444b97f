using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Calmeto.Tests.Part_022;
using Xunit;

namespace Calmeto.Tests.Part_023
{
    /// <summary>Issue 24, part 023: the free-text offer (frmTextOffer) with its templates.</summary>
    public class TextOfferTests
    {
        public TextOfferTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        static AlgoRichTextBox Text(frmTextOffer screen) => JobScreens.Control<AlgoRichTextBox>(screen, "artbText");

        /// <summary>Saves the text of the screen as a new template under the name typed into the input box.</summary>
        static void SaveAsTemplate(OfferScreens s, frmTextOffer screen, string name)
        {
            s.Screens.OnDialog = form =>
            {
                form.Controls.OfType<TextBox>().Single().Text = name;
                form.AcceptButton.PerformClick();
            };
            JobScreens.Click(screen, "cmdSaveAsTemplate");
            s.Screens.OnDialog = null;
        }

        static void ChooseTemplate(frmTextOffer screen, string name)
        {
            ComboBox cmb = JobScreens.Control<ComboBox>(screen, "cmbChooseTextOfferTemplate");
            cmb.SelectedIndex = cmb.FindStringExact(name);
            JobScreens.Pump();
        }

        [Fact]
        public void TextOfferFromATemplateIsSavedWithItsText()
        {
            using (var s = new OfferScreens())
            {
                ClsCustomer customer = s.Screens.SaveCustomer("Huber GmbH");
                frmTextOffer screen = OfferScreens.NewTextOffer();
                Text(screen).Rtf = @"{\rtf1\ansi Wir bieten Ihnen den Umbau an.\par}";
                SaveAsTemplate(s, screen, "Umbau Angebot");
                TextOfferTemplate template = Assert.Single(ClsGlobal.cConfig.TextOfferTemplateList);
                Assert.Equal(Path.Combine(ClsGlobal.cConfig.VerlogTextOfferTemplatesPath, "UmbauAngebot.rtf"), template.TemplatePath);
                Assert.Contains("Umbau Angebot=" + template.TemplatePath, File.ReadAllText(ClsGlobal.cConfig.VerlogTextOfferTemplateConfigFile));
                screen.Close();

                screen = OfferScreens.NewTextOffer();
                Assert.Equal("", Text(screen).Text.Trim());
                ChooseTemplate(screen, "Umbau Angebot");
                Assert.Equal("Wir bieten Ihnen den Umbau an.", Text(screen).Text.Trim());
                OfferScreens.ChooseCustomer(screen, customer);
                Assert.Equal("Wien", JobScreens.Control<TextBox>(screen, "txtCustomerPlace").Text);
                JobScreens.Control<TextBox>(screen, "txtShortDescription").Text = "Umbau";

                JobScreens.Click(screen, "cmdSave");

                Assert.Equal(1, s.Count("T_Angebot"));
                var saved = new DocumentTableOffer(Convert.ToInt64(s.Scalar("SELECT autoAngebotNr FROM T_Angebot")), false);
                Assert.True(saved.IsTextOffer);
                Assert.Equal("Umbau", saved.ShortDescription);
                Assert.Equal(customer.CustomerNr, ((ClsCustomer)saved.Receiver).CustomerNr);
                Assert.Contains("Wir bieten Ihnen den Umbau an.", saved.TextOfferContent);
                Assert.Equal(JobScreens.Control<TextBox>(screen, "txtOfferNr").Text, saved.NumberCycle.ToString());
            }
        }

        [Fact]
        public void EditedTemplateIsStoredAndShownAgain()
        {
            using (var s = new OfferScreens())
            {
                frmTextOffer screen = OfferScreens.NewTextOffer();
                Text(screen).Rtf = @"{\rtf1\ansi Alter Text\par}";
                SaveAsTemplate(s, screen, "Umbau");
                ChooseTemplate(screen, "Umbau");

                JobScreens.Click(screen, "cmdEditTemplate");
                frmTextTemplate editor = JobScreens.Open<frmTextTemplate>();
                Assert.Equal("Umbau", JobScreens.Control<TextBox>(editor, "txtTemplateName").Text);
                JobScreens.Control<AlgoRichTextBox>(editor, "artbText").Rtf = @"{\rtf1\ansi Neuer Text\par}";
                JobScreens.Click(editor, "cmdSave");

                Assert.Contains("Neuer Text", File.ReadAllText(Path.Combine(ClsGlobal.cConfig.VerlogTextOfferTemplatesPath, "Umbau.rtf")));
                Assert.Equal("Umbau", JobScreens.Control<ComboBox>(screen, "cmbChooseTextOfferTemplate").Text);
                Assert.Equal("Neuer Text", Text(screen).Text.Trim());
            }
        }

        [Fact]
        public void EditTemplateWithoutChosenTemplateIsRefused()
        {
            using (var s = new OfferScreens())
            {
                frmTextOffer screen = OfferScreens.NewTextOffer();

                JobScreens.Click(screen, "cmdEditTemplate");

                Assert.Null(JobScreens.Open<frmTextTemplate>());
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmOfferDetails_msgTemplateNotChoosed") }, s.Messages);
            }
        }

        [Fact]
        public void TextOfferWithoutTextOrCustomerIsRefused()
        {
            using (var s = new OfferScreens())
            {
                ClsCustomer customer = s.Screens.SaveCustomer("Huber GmbH");
                frmTextOffer screen = OfferScreens.NewTextOffer();
                Text(screen).Rtf = @"{\rtf1\ansi Angebot\par}";
                JobScreens.Click(screen, "cmdSave");

                OfferScreens.ChooseCustomer(screen, customer);
                Text(screen).Rtf = "";
                JobScreens.Click(screen, "cmdSave");

                Assert.Equal(0, s.Count("T_Angebot"));
                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmOfferDetails_msgCustomerDataNotAvailable"), ClsGlobal.cLanguage.Read("frmOfferDetails_msgOfferTextNotAvailable") }, s.Messages);
            }
        }

        [Fact]
        public void StoredTextOfferOpensFromTheListAndIsChanged()
        {
            using (var s = new OfferScreens())
            {
                ClsCustomer customer = s.Screens.SaveCustomer("Huber GmbH");
                s.SaveOffer(customer, "Umbau", 0m, textOffer: true);
                frmShowAllOffers list = OfferScreens.OpenList();
                var lv = JobScreens.Control<BrightIdeasSoftware.FastObjectListView>(list, "lvAllOffers");
                lv.SelectedObject = lv.FilteredObjects.Cast<object>().Single();
                JobScreens.Click(list, "cmdEdit");

                frmTextOffer screen = JobScreens.Open<frmTextOffer>();
                Assert.Equal("Angebotstext Umbau", Text(screen).Text.Trim());
                Assert.Equal("Huber GmbH", JobScreens.Control<ComboBox>(screen, "cmbCustomer").Text);
                Text(screen).Rtf = @"{\rtf1\ansi Angebotstext neu\par}";
                JobScreens.Click(screen, "cmdSave");

                Assert.Equal(1, s.Count("T_Angebot"));
                Assert.Contains("Angebotstext neu", Convert.ToString(s.Scalar("SELECT offerText FROM T_PauschalAngebotText")));
                Assert.Contains(ClsGlobal.cLanguage.Read("frmOfferDetails_msgOfferSuccessfullyChanged"), s.Messages);
            }
        }
    }
}

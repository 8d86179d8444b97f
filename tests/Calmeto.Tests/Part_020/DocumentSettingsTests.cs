using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using JetOleDb;
using Xunit;
using static Calmeto.Tests.Part_020.ConfigurationDesk;

namespace Calmeto.Tests.Part_020
{
    /// <summary>020 configuration: number cycles, text blocks, reminder steps, folders, database backup and compression, network mode.</summary>
    public class DocumentSettingsTests
    {
        static OleDbParameter P(string name, object value) => new OleDbParameter(name, value);

        static void SelectNumberCycle(frmConfiguration screen, Documents kind)
        {
            ShowTab(screen, "tabPageNumberCycles");
            var list = Control<FastObjectListView>(screen, "lstNumberCycles");
            list.SelectedObject = list.FilteredObjects.Cast<ClsNumberCycles>().Single(c => c.KindOfDocument == kind);
            Call(screen, "lstNumberCycles_SelectedIndexChanged", list, EventArgs.Empty);
        }

        [Fact]
        public void TheNumberCycleOfADocumentKindIsChanged()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                SelectNumberCycle(screen, Documents.Rechnung);
                Control<MaskedTextBox>(screen, "txtPrefix_").Text = "RE-";
                Control<AlgoMaskedTextBox>(screen, "txtStartNr").Text = "500";

                Click(screen, "cmdNumberCycleUpdateLine");

                Assert.Empty(desk.Messages);
                Assert.Equal("RE-", desk.Env.Scalar("SELECT prefix FROM T_NumberCycles WHERE kindOfDocument=@k", P("@k", (int)Documents.Rechnung)));
                Assert.Equal(500, Convert.ToInt32(desk.Env.Scalar("SELECT startNr FROM T_NumberCycles WHERE kindOfDocument=@k", P("@k", (int)Documents.Rechnung))));
            }
        }

        [Fact]
        public void AStartNumberBelowTheNextFreeNumberIsRefused()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                SelectNumberCycle(screen, Documents.Rechnung);
                Control<AlgoMaskedTextBox>(screen, "txtStartNr").Text = "0";

                Click(screen, "cmdNumberCycleUpdateLine");

                Assert.StartsWith(ClsGlobal.cLanguage.Read("frmConfiguration_msgNumberCycleStartNrNotValid"), Assert.Single(desk.Messages));
                Assert.Equal(1, Convert.ToInt32(desk.Env.Scalar("SELECT startNr FROM T_NumberCycles WHERE kindOfDocument=@k", P("@k", (int)Documents.Rechnung))));
            }
        }

        static void ChooseTextBlockKind(frmConfiguration screen, Documents kind)
        {
            var combo = Control<ComboBox>(screen, "cmbKindOfDocumentTextBlock");
            combo.SelectedIndex = combo.Items.Cast<ClsComboBoxItem>().ToList().FindIndex(i => (Documents)i.Tag == kind);
        }

        [Fact]
        public void ANewTextBlockForOffersIsStored()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                ChooseTextBlockKind(screen, Documents.Angebot);
                Control<TextBox>(screen, "txtTextBlockName").Text = "Angebot Reifen";
                Control<TextBox>(screen, "txtSubject").Text = "Wir bieten Ihnen an:";
                Control<TextBox>(screen, "txtFooter").Text = "Gültig 30 Tage";

                Click(screen, "cmdTextBlockAssumeNewLine");

                Assert.Empty(desk.Messages);
                Assert.Equal("Wir bieten Ihnen an:", desk.Env.Scalar("SELECT subject FROM T_TextBlocks WHERE nameOfTextBlock=@n AND kindOfDocument=@k", P("@n", "Angebot Reifen"), P("@k", (int)Documents.Angebot)));
            }
        }

        [Fact]
        public void ATextBlockWithoutNameIsRefused()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                object count = desk.Env.Scalar("SELECT COUNT(*) FROM T_TextBlocks");
                ChooseTextBlockKind(screen, Documents.Angebot);

                Click(screen, "cmdTextBlockAssumeNewLine");

                Assert.Equal(ClsGlobal.cLanguage.Read("frmConfiguration_msgTextBlockNameNotExist"), Assert.Single(desk.Messages));
                Assert.Equal(count, desk.Env.Scalar("SELECT COUNT(*) FROM T_TextBlocks"));
            }
        }

        [Fact]
        public void ASecondDefaultTextBlockOfAKindIsRefused()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                object count = desk.Env.Scalar("SELECT COUNT(*) FROM T_TextBlocks");
                ChooseTextBlockKind(screen, Documents.Angebot);
                Control<TextBox>(screen, "txtTextBlockName").Text = "Zweiter Standard";
                Control<CheckBox>(screen, "chkTextBlockIsDefaultForThisDocument").Checked = true;

                Click(screen, "cmdTextBlockAssumeNewLine");

                Assert.Equal(ClsGlobal.cLanguage.Read("frmConfiguration_msgDefaultTextBlockForDocumentExist"), Assert.Single(desk.Messages));
                Assert.Equal(count, desk.Env.Scalar("SELECT COUNT(*) FROM T_TextBlocks"));
            }
        }

        [Fact]
        public void AReminderStepIsChanged()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                ShowTab(screen, "tabPageReminder");
                var list = Control<FastObjectListView>(screen, "lvReminder");
                list.SelectedObject = list.FilteredObjects.Cast<ClsReminder>().Single(r => r.ReminderStepNr == 2);
                Call(screen, "lvReminder_SelectedIndexChanged", list, EventArgs.Empty);
                Control<TextBox>(screen, "txtReminderName").Text = "Erste Mahnung";
                Control<AlgoMaskedTextBox>(screen, "txtReminderFromDays").Text = "30";
                Control<AlgoMaskedTextBox>(screen, "txtReminderExpences").Text = "7";

                Click(screen, "cmdReminderUpdateLine");

                Assert.Empty(desk.Messages);
                Assert.Equal("Erste Mahnung", desk.Env.Scalar("SELECT bezeichnung FROM T_KonfigurationMahnung WHERE mahnungStepNr=2"));
                Assert.Equal(30, Convert.ToInt32(desk.Env.Scalar("SELECT abTage FROM T_KonfigurationMahnung WHERE mahnungStepNr=2")));
                Assert.Equal(7m, Convert.ToDecimal(desk.Env.Scalar("SELECT mahnspesen FROM T_KonfigurationMahnung WHERE mahnungStepNr=2")));
            }
        }

        [Fact]
        public void AReminderStepWithoutNameIsRefused()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                Control<AlgoMaskedTextBox>(screen, "txtReminderStepNr").Text = "1";
                Control<TextBox>(screen, "txtReminderName").Text = "";

                Click(screen, "cmdReminderUpdateLine");

                Assert.Equal(ClsGlobal.cLanguage.Read("frmConfiguration_msgReminderNameNotEntered"), Assert.Single(desk.Messages));
                Assert.Equal("Zahlungserinnerung", desk.Env.Scalar("SELECT bezeichnung FROM T_KonfigurationMahnung WHERE mahnungStepNr=1"));
            }
        }

        [Fact]
        public void TheBackupFolderAndTheBackupAndCompressionOptionsAreSavedAndTheHostIsTold()
        {
            using (var desk = new ConfigurationDesk())
            {
                string backup = Directory.CreateDirectory(Path.Combine(desk.Env.Settings.Home, "sicherung")).FullName;
                frmConfiguration screen = desk.OpenConfiguration();
                Control<AlgoMaskedTextBox>(screen, "txtCompanyName").Text = "Autohaus Berger";
                desk.ChooseFolder(backup);
                Click(screen, "cmdDatabaseBackupPath");
                Control<CheckBox>(screen, "chkActivateDbBackup").Checked = !ClsGlobal.cConfig.ActivateDatabaseBackup;
                var interval = Control<ComboBox>(screen, "cmbDbBackupInterval");
                interval.SelectedIndex = interval.FindStringExact("14");
                Control<AlgoMaskedTextBox>(screen, "txtMinCountOfOpenBillsForInfoCenter").Text = "9";
                // Automatic compression instead of the manual one (the screen tells what that means).
                Control<CheckBox>(screen, "chkManualCompressDb").Checked = false;

                Click(screen, "cmdSave");

                Assert.Equal(ClsGlobal.cLanguage.Read("frmConfiguration_msgRunAutomaticCompressDb"), desk.Messages.First());
                Assert.Equal(ClsGlobal.cLanguage.Read("frmConfiguration_msgSaveOfConfigurationSuccessfully"), desk.Messages.Last());
                Assert.Contains(desk.DllEvents, e => e.StateInfo == ClsDllEventArgs.DllEventState.ActivateDbBackupChanged);
                Assert.Contains(desk.DllEvents, e => e.StateInfo == ClsDllEventArgs.DllEventState.OpenBillsChanged);
                bool activated = ClsGlobal.cConfig.ActivateDatabaseBackup;
                desk.Restart();
                Assert.Equal(backup, ClsGlobal.cConfig.DatabaseBackupPath);
                Assert.Equal(activated, ClsGlobal.cConfig.ActivateDatabaseBackup);
                Assert.Equal(14, ClsGlobal.cConfig.DatabaseBackupInterval);
                Assert.Equal(9, ClsGlobal.cConfig.MinCountOfOpenBillsForInfoCenter);
                Assert.True(ClsGlobal.cConfig.IsAutomaticCompressDbActive);
            }
        }

        [Fact]
        public void ThePdfFoldersAreThoseOfTheSettingsFolderAndAMissingOneIsReported()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                string regie = Control<AlgoMaskedTextBox>(screen, "txtPdfRegieReportsDirectory").Text;
                if (Directory.Exists(regie)) Directory.Delete(regie, true);

                Click(screen, "cmdOpenPdfRegieReportsDirectory");

                Assert.Equal(Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "bill"), Control<AlgoMaskedTextBox>(screen, "txtPdfBillDirectory").Text);
                Assert.True(Directory.Exists(Control<AlgoMaskedTextBox>(screen, "txtPdfBillDirectory").Text));
                Assert.Equal(Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "regie"), regie);
                Assert.Equal(ClsGlobal.cLanguage.Read("frmConfiguration_lblDirectoryNotExists"), Assert.Single(desk.Messages));
            }
        }

        [Fact]
        public void TheDatabaseIsMovedToANetworkFolderAndUsedFromTheNextStart()
        {
            using (var desk = new ConfigurationDesk())
            {
                string share = Directory.CreateDirectory(Path.Combine(desk.Env.Settings.Home, "netzwerk")).FullName;
                frmConfiguration screen = desk.OpenConfiguration();
                desk.When<frmNetworkOperating>(network =>
                {
                    Control<AlgoMaskedTextBox>(network, "txtDbNewPlace").Text = share;
                    Call(network, "lblDbMoveStep_3_LinkClicked", network, null);
                    network.Close();
                });

                Click(screen, "cmdActivateNetwork");

                Assert.Equal(2, desk.Messages.Count);
                Assert.StartsWith(ClsGlobal.cLanguage.Read("frmNetworkOperating_msgDbSuccessfullyMoved"), desk.Messages[0]);
                Assert.Equal(ClsGlobal.cLanguage.Read("frmNetworkOperating_msgRebootAppl"), desk.Messages[1]);
                desk.Restart();
                Assert.Equal(Path.Combine(share, "verlog.mdb"), ClsGlobal.cConfig.DatabasePath);
                Assert.True(File.Exists(ClsGlobal.cConfig.DatabasePath));
            }
        }

        [Fact]
        public void TheDatabaseIsNotMovedOntoAnotherDatabase()
        {
            using (var desk = new ConfigurationDesk())
            {
                string share = Directory.CreateDirectory(Path.Combine(desk.Env.Settings.Home, "netzwerk")).FullName;
                File.WriteAllText(Path.Combine(share, "verlog.mdb"), "eine andere Datenbank");
                frmConfiguration screen = desk.OpenConfiguration();
                desk.When<frmNetworkOperating>(network =>
                {
                    Control<AlgoMaskedTextBox>(network, "txtDbNewPlace").Text = share;
                    Call(network, "lblDbMoveStep_3_LinkClicked", network, null);
                    network.Close();
                });

                Click(screen, "cmdActivateNetwork");

                Assert.Equal(ClsGlobal.cLanguage.Read("frmNetworkOperating_msgDestDirContainsAlreadyDB"), Assert.Single(desk.Messages));
                Assert.Equal("eine andere Datenbank", File.ReadAllText(Path.Combine(share, "verlog.mdb")));
                desk.Restart();
                Assert.Equal(desk.Env.DatabasePath, ClsGlobal.cConfig.DatabasePath);
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;
using static Calmeto.Tests.Part_020.ConfigurationDesk;

namespace Calmeto.Tests.Part_020
{
    /// <summary>020 configuration: licences view, default customer, POS printer; the plug-in as the main window uses it.</summary>
    public class OtherSettingsTests
    {
        [Fact]
        public void ThePlugInOpensTheConfigurationOnceAndTellsTheHostItIsThere()
        {
            using (var desk = new ConfigurationDesk())
            {
                var plugIn = new verlogDLL_configuration();
                plugIn.DLLEvent += (s, e) => desk.DllEvents.Add(e);
                Assert.Equal(ClsGlobal.cConfig.DllNameConfiguration, plugIn.NameVerlogDLL);
                Assert.Equal(typeof(VerlogDLL), typeof(verlogDLL_configuration).BaseType);

                plugIn.Show();
                plugIn.Show();
                using (var host = new Form())
                {
                    host.Controls.Add(plugIn);
                    host.Show();
                    Pump(50);
                }

                Assert.Single(Application.OpenForms.OfType<frmConfiguration>());
                Assert.Equal(ClsDllEventArgs.DllEventState.Ok, Assert.Single(desk.DllEvents).StateInfo);
            }
        }

        [Fact]
        public void WithoutLicenceNothingIsShownAndALicenceFileIsNotAccepted()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                int forms = Application.OpenForms.Count;
                Click(screen, "cmdLicenses");
                File.WriteAllText(Path.Combine(ClsGlobal.cConfig.UserApplicationDataFolder, "verlog.lic"), "keine Lizenz");

                Click(screen, "cmdLicenses");

                Assert.Empty(desk.Messages);
                Assert.Equal(forms, Application.OpenForms.Count);
                Assert.False(ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister));
            }
        }

        static ClsCustomer SaveCustomer(ConfigurationDesk desk, string name)
        {
            var customer = new ClsCustomer { CustomerName = name, Address = "Hauptstraße 1", Zip = "1010", Place = "Wien", Country = "Österreich", CalculateTax = true };
            customer.CustomerNr = customer.GetNextPrimaryKeyNumber(desk.ConnectionString);
            Assert.True(customer.Save());
            return customer;
        }

        [Fact]
        public void TheDefaultCustomerIsChosenSavedAndShownAgainAfterARestart()
        {
            using (var desk = new ConfigurationDesk())
            {
                SaveCustomer(desk, "Laufkunde");
                ClsCustomer cash = SaveCustomer(desk, "Barverkauf");
                frmConfiguration screen = desk.OpenConfiguration();
                Control<AlgoMaskedTextBox>(screen, "txtCompanyName").Text = "Autohaus Berger";
                Control<CheckBox>(screen, "chkDefaultCustomerInUse").Checked = true;
                Click(screen, "cmdSearchDefaultCustomer");
                frmSearchCustomer search = Open<frmSearchCustomer>();
                var list = Control<FastObjectListView>(search, "lvCustomers");
                list.SelectedObject = list.FilteredObjects.Cast<ClsCustomer>().Single(c => c.CustomerNr == cash.CustomerNr);
                Click(search, "cmdChoose");
                Assert.Equal("Barverkauf", Control<AlgoMaskedTextBox>(screen, "txtDefaultCustomerNr").Text);

                Click(screen, "cmdSave");

                desk.Restart();
                Assert.True(ClsGlobal.cConfig.IsDefaultCustomerInUse);
                Assert.Equal(cash.CustomerNr, ClsGlobal.cConfig.DefaultCustomer.CustomerNr);
                screen = desk.OpenConfiguration();
                Assert.Equal("Barverkauf", Control<AlgoMaskedTextBox>(screen, "txtDefaultCustomerNr").Text);
            }
        }

        [Fact]
        public void TheDefaultCustomerIsSearchedOnlyWhileItIsInUse()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                var inUse = Control<CheckBox>(screen, "chkDefaultCustomerInUse");
                inUse.Checked = true;
                inUse.Checked = false;

                Assert.False(Control<Button>(screen, "cmdSearchDefaultCustomer").Enabled);
                Assert.False(Control<AlgoMaskedTextBox>(screen, "txtDefaultCustomerNr").Enabled);
            }
        }

        [Fact]
        public void APosPrinterIsUsedOnlyWhenTheSystemHasIt()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                Control<AlgoMaskedTextBox>(screen, "txtCompanyName").Text = "Autohaus Berger";
                Control<CheckBox>(screen, "chkPosPrinterInUse").Checked = true;
                Control<AlgoMaskedTextBox>(screen, "txtPosPrinterName").Text = "Bondrucker TM-T88";

                Click(screen, "cmdSave");

                Assert.Contains("Der konfigurierte BON-Drucker im System nicht gefunden.", desk.Messages);
                desk.Restart();
                Assert.True(ClsGlobal.cConfig.IsPosPrinterInUse);
                Assert.Equal("", ClsGlobal.cConfig.PosPrinterName);
            }
        }

        [Fact]
        public void WithoutPosPrinterItsOptionsAreOffAndLocked()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                var inUse = Control<CheckBox>(screen, "chkPosPrinterInUse");
                inUse.Checked = true;
                Control<CheckBox>(screen, "chkPosTemplateIsDefault").Checked = true;
                Control<CheckBox>(screen, "chkProvidePrinterSelection").Checked = true;

                inUse.Checked = false;

                Assert.False(Control<CheckBox>(screen, "chkPosTemplateIsDefault").Checked);
                Assert.False(Control<CheckBox>(screen, "chkProvidePrinterSelection").Checked);
                Assert.False(Control<AlgoMaskedTextBox>(screen, "txtPosPrinterName").Enabled);
            }
        }
    }
}

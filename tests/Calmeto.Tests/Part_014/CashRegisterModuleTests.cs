using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Calmeto.Tests.Part_014.CashRegisterDesk;

namespace Calmeto.Tests.Part_014
{
    /// <summary>
    /// Issue 15, part 014: the module as the host loads it (Module/Verlog_M_CashRegister.dll, class
    /// derived directly from VerlogModule) and its licence check, which the refusing licence
    /// stand-in keeps closed.
    /// </summary>
    public class CashRegisterModuleTests
    {
        [Fact]
        public void TheHostFindsTheModuleAndItsLicenceIsRefused()
        {
            using (var desk = new CashRegisterDesk())
            {
                Assembly module = Assembly.LoadFrom(Path.Combine(SettingsFolder.Bin, "Module", "Verlog_M_CashRegister.dll"));
                Type entry = module.GetTypes().Single(t => t.IsPublic && t.BaseType != null && t.BaseType.Name == "VerlogModule");
                var cashRegister = (VerlogModule)Activator.CreateInstance(entry);
                Assert.Equal(ClsGlobal.cConfig.ModuleNameCashRegister, cashRegister.NameVerlogModule);

                cashRegister.CheckLicense();

                Assert.False(cashRegister.IsLicenseValid);
            }
        }

        [Fact]
        public void ShowOpensTheMenuOnceAndTellsTheHostTheLicenceState()
        {
            using (var desk = new CashRegisterDesk())
            {
                frmCashRegisterMain main = desk.OpenMain();
                desk.OpenMain();

                Assert.Single(Application.OpenForms.OfType<frmCashRegisterMain>());
                Assert.Equal(ClsModuleEventArgs.ModuleEventState.NotLicenced, Assert.Single(desk.ModuleEvents).StateInfo);
                Assert.True(Control<Button>(main, "cmdRksvDep").Enabled);
            }
        }
    }
}

using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Calmeto.Tests
{
    /// <summary>005 CreateXmlConfig.exe: writes the settings file Verlog reads (&lt;ApplicationData&gt;/VerlogNet/verlog.exe.config).</summary>
    public class CreateXmlConfigTests
    {
        static readonly string[] Modules = { "PartBill", "Projects", "Termine", "Personal", "WarehouseManagement", "Kfz",
            "Accounting", "Transporte", "DeliveryNote", "CashRegister", "Regie", "CarTyreWarehouse" };

        // Read as XmlConfiguration's XmlSerializer reads it: root <XmlConfiguration>, one element per property.
        // TODO once Verlog_Lib builds: read it through HandleXmlConfiguration/XmlConfiguration instead.
        static void AssertSettings(string file)
        {
            XElement root = XDocument.Load(file).Root;
            Assert.Equal("XmlConfiguration", root.Name.LocalName);
            Assert.Equal(Path.Combine(SettingsFolder.Bin, "verlog.mdb"), (string)root.Element("DbPath"));
            Assert.Equal(1, (int)root.Element("LogLevel"));
            Assert.All(Modules, m => Assert.Equal("0", (string)root.Element("Module" + m + "Value")));
        }

        [Fact]
        public void WritesTheSettingsFileWhereVerlogReadsItAndCloses()
        {
            using (var s = new SettingsFolder())
            {
                Assert.Equal(0, s.Run("CreateXmlConfig.exe"));

                Assert.Equal(new[] { "verlog.exe.config" }, Directory.GetFiles(s.VerlogFolder).Select(Path.GetFileName));
                AssertSettings(Path.Combine(s.VerlogFolder, "verlog.exe.config"));
                Assert.False(File.Exists(Path.Combine(SettingsFolder.Bin, "Verlog.EXE.config")));
            }
        }

        [Fact]
        public void SecondRunOverwritesTheFile()
        {
            using (var s = new SettingsFolder())
            {
                string file = Path.Combine(s.VerlogFolder, "verlog.exe.config");
                Assert.Equal(0, s.Run("CreateXmlConfig.exe"));
                File.WriteAllText(file, "<XmlConfiguration><DbPath>/old/place/verlog.mdb</DbPath><LogLevel>3</LogLevel>" + new string(' ', 4000) + "</XmlConfiguration>");

                Assert.Equal(0, s.Run("CreateXmlConfig.exe"));

                AssertSettings(file);
            }
        }

        [Fact]
        public void FailureToWriteEndsSilently()
        {
            using (var s = new SettingsFolder())
            {
                File.WriteAllText(s.VerlogFolder, "a file where the folder belongs");

                Assert.Equal(0, s.Run("CreateXmlConfig.exe"));

                Assert.Equal("a file where the folder belongs", File.ReadAllText(s.VerlogFolder));
            }
        }
    }
}

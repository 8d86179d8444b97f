using System.IO;
using Xunit;

namespace Calmeto.Tests.VerlogLib
{
    /// <summary>Issue 8: the configuration the program reads at start (settings file and T_Konfiguration).</summary>
    public class ConfigurationTests
    {
        [Fact]
        public void ConfigurationIsReadFromSettingsFileAndDatabase()
        {
            using (var env = new LibEnvironment())
            {
                ClsConfiguration config = ClsGlobal.cConfig;
                Assert.True(config.ConfigurationSuccessfullyRead);
                Assert.Equal(env.DatabasePath, config.DatabasePath);
                Assert.Equal("3.0.52", config.DBVersion);
                Assert.Contains(env.DatabasePath, config.ConnectionString);
                Assert.NotEmpty(config.PaymentMethodsArray);
                Assert.NotEmpty(config.CountryArray);
            }
        }

        [Fact]
        public void WithoutSettingsFileNothingIsRead()
        {
            using (var env = new LibEnvironment(readConfiguration: false))
            {
                File.Delete(env.ConfigFile);
                var config = new ClsConfiguration();
                Assert.False(config.ConfigurationSuccessfullyRead);
                Assert.Equal("", config.ConnectionString);
            }
        }

        [Fact]
        public void DatabaseFileMustBeNamedVerlogMdb()
        {
            using (var env = new LibEnvironment(readConfiguration: false))
            {
                string other = Path.Combine(Path.GetDirectoryName(env.DatabasePath), "other.mdb");
                File.Copy(env.DatabasePath, other);
                new HandleXmlConfiguration(env.ConfigFile).SaveXmlConfiguration(new XmlConfiguration { DbPath = other });
                Assert.False(new ClsConfiguration().ConfigurationSuccessfullyRead);
            }
        }
    }
}

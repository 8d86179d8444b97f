using System.IO;
using JetOleDb;
using Xunit;

namespace Calmeto.Tests.VerlogLib
{
    /// <summary>Issue 8: the database version check at start (ClsCheckDatabaseUpdate.CheckForUpdates).</summary>
    public class DatabaseVersionTests
    {
        const int OkAndUpToDate = 3, OkButApplicationTooOld = 1;

        [Fact]
        public void ShippedDatabaseIsUpToDate()
        {
            using (var env = new LibEnvironment(readConfiguration: false))
            {
                Assert.Equal(OkAndUpToDate, env.RunDatabaseCheckAsProgram());
                Assert.Equal("3.0.52", env.Scalar("SELECT DBVersion FROM T_Konfiguration"));
                // No update step ran, so no backup was made before one.
                Assert.False(File.Exists(env.DatabasePath + ".bak"));
            }
        }

        [Fact]
        public void DatabaseOneVersionOlderIsUpdatedTo3_0_52()
        {
            using (var env = new LibEnvironment(readConfiguration: false))
            {
                // The database as it was before update 3.0.52 (which adds these four columns).
                foreach (string column in new[] { "lastNameFirst", "isDefaultCustomerInUse", "defaultCustomerNr", "disableMessageBoxes" })
                    env.Execute("ALTER TABLE T_Konfiguration DROP COLUMN " + column);
                env.Execute("UPDATE T_Konfiguration SET DBVersion=@DBVersion", new OleDbParameter("@DBVersion", "3.0.51"));

                Assert.Equal(OkAndUpToDate, env.RunDatabaseCheckAsProgram());

                Assert.Equal("3.0.52", env.Scalar("SELECT DBVersion FROM T_Konfiguration"));
                Assert.Equal("True", env.Scalar("SELECT lastNameFirst FROM T_Konfiguration").ToString());
                Assert.Equal("False", env.Scalar("SELECT disableMessageBoxes FROM T_Konfiguration").ToString());
                Assert.True(File.Exists(env.DatabasePath + ".bak"));
            }
        }

        [Fact]
        public void DatabaseNewerThanProgramLeavesProgramOutOfDate()
        {
            using (var env = new LibEnvironment(readConfiguration: false))
            {
                env.Execute("UPDATE T_Konfiguration SET DBVersion=@DBVersion", new OleDbParameter("@DBVersion", "3.0.53"));
                Assert.Equal(OkButApplicationTooOld, env.RunDatabaseCheckAsProgram());
                Assert.Equal("3.0.53", env.Scalar("SELECT DBVersion FROM T_Konfiguration"));
            }
        }
    }
}

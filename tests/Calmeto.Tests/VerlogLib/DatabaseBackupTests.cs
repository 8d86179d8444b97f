using System;
using System.IO;
using Xunit;

namespace Calmeto.Tests.VerlogLib
{
    /// <summary>Issue 8: the database backup to the backup folder (ClsUtil.BackupDatabase).</summary>
    public class DatabaseBackupTests
    {
        [Fact]
        public void DatabaseIsCopiedToTheBackupFolder()
        {
            using (var env = new LibEnvironment())
            {
                string folder = Path.Combine(env.Settings.Home, "backup");
                Directory.CreateDirectory(folder);

                Assert.True(new ClsUtil().BackupDatabase(ClsGlobal.cConfig.DatabasePath, folder));

                string copy = Path.Combine(folder, DateTime.Today.ToLongDateString() + "_verlog.mdb");
                Assert.Equal(File.ReadAllBytes(env.DatabasePath), File.ReadAllBytes(copy));
                // A second backup on the same day replaces the first.
                Assert.True(new ClsUtil().BackupDatabase(ClsGlobal.cConfig.DatabasePath, folder));
                Assert.Single(Directory.GetFiles(folder));
            }
        }

        [Fact]
        public void MissingDatabaseIsNotBackedUp()
        {
            using (var env = new LibEnvironment())
            {
                string folder = Path.Combine(env.Settings.Home, "backup");
                Directory.CreateDirectory(folder);

                Assert.False(new ClsUtil().BackupDatabase(Path.Combine(env.Settings.Home, "verlog.mdb"), folder));
                Assert.Empty(Directory.GetFiles(folder));
            }
        }
    }
}

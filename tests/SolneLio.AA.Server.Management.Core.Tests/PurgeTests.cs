using System;
using System.IO;
using System.Reflection;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;
using Xunit;

namespace SolneLio.AA.Server.Management.Core.Tests
{
    public class PurgeTests : IDisposable
    {
        readonly string _Dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public PurgeTests()
        {
            Directory.CreateDirectory(_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(_Dir, true);
        }

        string Backup(string name, int daysOld)
        {
            string path = Path.Combine(_Dir, name);
            File.WriteAllText(path, name);
            File.SetLastWriteTime(path, DateTime.Now.AddDays(-daysOld));
            return path;
        }

        // The purge reaches a domain folder only through the Active Administrator share (a host
        // here), so the folder step is run directly with the cut-off the purge sets.
        void PurgeDomainDir(DateTime olderThan)
        {
            Type purge = typeof(MsPurgeADBackups);
            purge.GetField("_OlderThan", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, olderThan);
            purge.GetMethod("ProcessDomainDir", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { _Dir });
        }

        [Fact]
        public void BackupsOlderThanTheCutOffAreDeleted()
        {
            string old = Backup("old.dat", 40);
            string oldZip = Backup("old.zip", 40);
            string recent = Backup("recent.dat", 1);

            PurgeDomainDir(DateTime.Now.AddDays(-30));

            Assert.False(File.Exists(old));
            Assert.False(File.Exists(oldZip));
            Assert.True(File.Exists(recent));
        }

        [Fact]
        public void WhenAllBackupsAreOldTheTwoNewestAreKept()
        {
            string oldest = Backup("a.dat", 50);
            string newer = Backup("b.dat", 45);
            string newest = Backup("c.dat", 40);

            PurgeDomainDir(DateTime.Now.AddDays(-30));

            Assert.False(File.Exists(oldest));
            Assert.True(File.Exists(newer));
            Assert.True(File.Exists(newest));
        }

        [Fact]
        public void ANewerNonBackupFileDoesNotCostTheLastTwoBackups()
        {
            string oldest = Backup("a.dat", 50);
            string newer = Backup("b.dat", 45);
            string newest = Backup("c.dat", 40);
            Backup("purge.log", 1);

            PurgeDomainDir(DateTime.Now.AddDays(-30));

            Assert.False(File.Exists(oldest));
            Assert.True(File.Exists(newer));
            Assert.True(File.Exists(newest));
        }

        [Fact]
        public void OnlyDatAndZipFilesAreDeleted()
        {
            string log = Backup("old.log", 40);
            Backup("recent.dat", 1);

            PurgeDomainDir(DateTime.Now.AddDays(-30));

            Assert.True(File.Exists(log));
        }
    }
}

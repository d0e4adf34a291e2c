/*
 * Tests that CachedInfo survives a save and reload, and that its history matches a file only while
 * the file's name, size and write time are unchanged. Each test instance gets its own temporary
 * file to stand for an imported CSV, and Dispose deletes it. Save hands its XML to the callback
 * given to Load, so a test keeps that text in a local and passes it to a second Load.
 */
using BankManager.Models;
using BankManager.Services;
using System;
using System.IO;
using Xunit;

namespace BankManager.Tests
{
    public class CachedInfoTests : IDisposable
    {
        /// <summary>
        /// Path.GetTempFileName creates an empty file, so the FileInfo has a real size of 0 and a
        /// real write time for StampHistory to record.
        /// </summary>
        private readonly string _csvPath = Path.GetTempFileName();

        public void Dispose() => File.Delete(_csvPath);

        [Fact]
        public void SaveThenLoadKeepsTransactionsAndHistory()
        {
            string saved = null;
            // A null text gives an empty cache, and the callback only captures the XML that Save
            // produces.
            var cachedInfo = CachedInfo.Load(null, xml => saved = xml);
            Assert.Empty(cachedInfo.Trans);
            // AccountID and ValidationError are set so the round trip shows they are serialized
            // too.
            cachedInfo.Trans.Add(new Transaction { Date = new DateTime(2024, 5, 1), Credit = 12.5, Account = "SAV-001", AccountID = 1, ValidationError = "Invalid debit 'x'" });
            cachedInfo.StampHistory(new FileInfo(_csvPath));
            cachedInfo.Save();

            // A no-op writer is enough because the loaded copy is never saved.
            var loaded = CachedInfo.Load(saved, xml => { });
            var tran = Assert.Single(loaded.Trans);
            Assert.Equal(new DateTime(2024, 5, 1), tran.Date);
            Assert.Equal(12.5, tran.Credit);
            Assert.Equal(1, tran.AccountID);
            Assert.Equal("Invalid debit 'x'", tran.ValidationError);
            // The history entry only matches if the name, the size and LastWriteTimeUtc all come
            // back from the XML unchanged.
            Assert.NotNull(loaded.LookupHistory(new FileInfo(_csvPath)));
        }

        [Fact]
        public void LookupHistoryFindsOnlyTheSameFileAndStampReplacesIt()
        {
            var cachedInfo = CachedInfo.Load(null, xml => { });
            var file = new FileInfo(_csvPath);
            Assert.Null(cachedInfo.LookupHistory(file));

            var before = DateTime.Now;
            cachedInfo.StampHistory(file);
            // Stamping the same file twice leaves one entry, because StampHistory first removes
            // any entry that matches.
            cachedInfo.StampHistory(file);
            Assert.Single(cachedInfo.History);
            // ImportTimestamp is DateTime.Now at the time of the stamp, so it falls between before
            // and the time of this check.
            Assert.InRange(cachedInfo.LookupHistory(file).ImportTimestamp, before, DateTime.Now);

            // Writing "Date" changes the size from 0 to 4 bytes and updates the write time, so the
            // stored entry no longer matches.
            File.WriteAllText(_csvPath, "Date");
            Assert.Null(cachedInfo.LookupHistory(new FileInfo(_csvPath)));
        }
    }
}

using BankManager.Enums;
using BankManager.Models;
using BankManager.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BankManager.Tests
{
    public class ImportUtilTests : IDisposable
    {
        private readonly string _workFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        public void Dispose() => Directory.Delete(_workFolder, true);

        private string CachePath => Path.Combine(_workFolder, "CachedInfo.xml");

        private static string CacheXml(params Transaction[] trans)
        {
            string saved = null;
            var cachedInfo = CachedInfo.Load(null, xml => saved = xml);
            cachedInfo.Trans.AddRange(trans);
            cachedInfo.Save();
            return saved;
        }

        /// <summary>
        /// Shows the preview as the host does, and acts on the open form from a timer.
        /// </summary>
        private static bool ShowPreview(ImportUtil util, Action<Form> act)
        {
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    var form = Application.OpenForms.OfType<FormBankManager>().FirstOrDefault();
                    if (form == null || !form.Visible)
                        return;
                    timer.Stop();
                    act(form);
                };
                timer.Start();
                return util.ShowPreviewNonModal();
            }
        }

        [Fact]
        public void PaymentBatchIsReturnedAndAcceptedRowsLeaveTheCache()
        {
            File.WriteAllText(CachePath, CacheXml(
                new Transaction { Description = "Rent", Credit = 100, Debit = 10 },
                new Transaction { Description = "Deposit", Debit = 50 },
                new Transaction { Description = "Power", Credit = 30 },
                new Transaction { Description = "Bad", ValidationError = "Invalid date 'x'" }));
            var util = new ImportUtil();
            util.InitByWorkFolder(_workFolder);

            var created = ShowPreview(util, form =>
            {
                ((ComboBox)form.Controls.Find("comboBoxCreate", true).Single()).SelectedItem = "Payment Batch";
                ((Button)form.Controls.Find("buttonCreate", true).Single()).PerformClick();
            });

            Assert.True(created);
            var batch = util.FinalBatch;
            Assert.Equal(2, batch.Count);
            Assert.Equal(new[] { "Rent", "Power" }, new[] { batch.GetItem(0).Description, batch.GetItem(1).Description });
            Assert.All(new[] { batch.GetItem(0), batch.GetItem(1) }, a => Assert.Equal(BatchProcessType.Payments, a.Batch));
            Assert.Equal(-90, batch.GetItem(0).NetEffect);
            Assert.Equal(-30, batch.GetItem(1).NetEffect);
            Assert.Null(batch.GetItem(2));
            Assert.Null(batch.GetItem(-1));

            util.AcceptBatch();
            Assert.Equal(0, util.FinalBatch.Count);
            var reloaded = new ImportUtil();
            reloaded.InitByWorkFolder(_workFolder);
            Assert.False(ShowPreview(reloaded, form => form.Close()));
            Assert.Equal(0, reloaded.FinalBatch.Count);
            var left = CachedInfo.Load(File.ReadAllText(CachePath), xml => { }).Trans;
            Assert.Equal(new[] { "Deposit", "Bad" }, left.Select(a => a.Description));
        }

        [Fact]
        public void PersistentStoreReadsAndWritesTheCacheUnderOneKey()
        {
            var store = new Dictionary<string, string>();
            var util = new ImportUtil();
            util.PersistentStoreRead += data => data.Value = store.TryGetValue(data.Key, out var value) ? value : null;
            util.PersistentStoreWrite += data => store[data.Key] = data.Value;

            util.InitByPersistentStore();
            util.AcceptBatch();
            Assert.Empty(CachedInfo.Load(store["CachedInfo"], xml => { }).Trans);

            store["CachedInfo"] = CacheXml(new Transaction { Description = "Rent", Credit = 100 });
            var reloaded = new ImportUtil();
            reloaded.PersistentStoreRead += data => data.Value = store[data.Key];
            reloaded.PersistentStoreWrite += data => store[data.Key] = data.Value;
            reloaded.InitByPersistentStore();
            store.Clear();
            reloaded.AcceptBatch();
            Assert.Equal("Rent", CachedInfo.Load(store["CachedInfo"], xml => { }).Trans.Single().Description);
        }

        [Fact]
        public void ShowPreviewBeforeInitThrows()
        {
            Assert.Throws<InvalidOperationException>(() => new ImportUtil().ShowPreviewNonModal());
        }
    }
}

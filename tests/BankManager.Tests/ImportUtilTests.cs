/*
 * Drives ImportUtil end to end against a temporary work folder that holds CachedInfo.xml.
 * ShowPreviewNonModal blocks in ShowDialog, so WinForms timers, which tick on the same message
 * loop, find the open form and its dialogs and press buttons on them. CacheXml builds cache text
 * with CachedInfo itself, so a test can seed the file before init, and SavedCache reads back what
 * was written. The tests then check FinalBatch and what AcceptBatch, RejectBatch and the form's
 * buttons leave in the cache file or in the store.
 */
using BankManager.Enums;
using BankManager.Models;
using BankManager.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace BankManager.Tests
{
    public class ImportUtilTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own uniquely named folder, which Dispose deletes with the
        /// cache and CSV inside it.
        /// </summary>
        private readonly string _workFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        public void Dispose() => Directory.Delete(_workFolder, true);

        /// <summary>
        /// This is the same path that InitByWorkFolder builds from the work folder.
        /// </summary>
        private string CachePath => Path.Combine(_workFolder, "CachedInfo.xml");

        /// <summary>
        /// The seed text goes through CachedInfo.Save, so it has exactly the format that Load reads
        /// back.
        /// </summary>
        private static string CacheXml(params Transaction[] trans)
        {
            string saved = null;
            var cachedInfo = CachedInfo.Load(null, xml => saved = xml);
            cachedInfo.Trans.AddRange(trans);
            cachedInfo.Save();
            return saved;
        }

        /// <summary>
        /// The name is always statement.csv, so each call overwrites the previous file.
        /// </summary>
        private string WriteCsv(params string[] lines)
        {
            var path = Path.Combine(_workFolder, "statement.csv");
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>
        /// The file is read again on each access, and File.ReadAllText throws if nothing has saved
        /// it yet.
        /// </summary>
        private CachedInfo SavedCache => CachedInfo.Load(File.ReadAllText(CachePath), xml => { });

        /// <summary>
        /// Shows the preview as the host does, and acts on the open form from a timer.
        /// </summary>
        private static bool ShowPreview(ImportUtil util, Action<Form> act)
        {
            Exception failure = null;
            // A WinForms timer ticks on the UI thread inside the dialog's message loop, so it can
            // reach the form while ShowPreviewNonModal is blocked.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The form may not exist or be shown yet; until it is, each tick just returns
                    // and the timer keeps polling.
                    var form = Application.OpenForms.OfType<FormBankManager>().FirstOrDefault();
                    if (form == null || !form.Visible)
                        return;
                    // The timer stops before act runs, so act runs once, even while act's own
                    // presses pump further messages.
                    timer.Stop();
                    try
                    {
                        act(form);
                    }
                    catch (Exception ex)
                    {
                        // Thrown out of the form's loop, it would leave the form open for the next test.
                        failure = ex;
                        // Closing the form ends ShowDialog, so ShowPreviewNonModal returns and the
                        // failure can be rethrown below.
                        form.Close();
                    }
                };
                timer.Start();
                var created = util.ShowPreviewNonModal();
                if (failure != null)
                    ExceptionDispatchInfo.Capture(failure).Throw();
                return created;
            }
        }

        /// <summary>
        /// Presses a button of the preview and answers the dialogs it opens, in order: each is a
        /// dialog's title, then the text of the button to press in it or, for the file dialog, the
        /// path to open. A timer answers them, as a modal dialog blocks the press until it closes.
        /// A dialog not expected next is closed and fails the test.
        /// </summary>
        private static void Press(Form form, string buttonName, params string[] titlesAndAnswers)
        {
            // The queue alternates titles and answers, and each dialog takes two entries.
            var expected = new Queue<string>(titlesAndAnswers);
            // Only the first unexpected title is kept, so later dialogs don't hide the first
            // mismatch.
            string unexpected = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Any visible form other than the preview is taken to be the dialog being
                    // answered.
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(a => a != form && a.Visible);
                    if (dialog == null)
                        return;
                    // A dialog that is wrong or extra is closed so the blocked press can return,
                    // and the test then fails on its title.
                    if (expected.Count == 0 || expected.Peek() != dialog.Text)
                    {
                        unexpected = unexpected ?? dialog.Text;
                        dialog.Close();
                        return;
                    }
                    expected.Dequeue();
                    var answer = expected.Dequeue();
                    var controls = Descendants(dialog).ToList();
                    // Ampersands are removed because they mark access keys in button text.
                    Func<string, Button> button = text => controls.OfType<Button>().First(a => a.Text.Replace("&", "") == text);
                    // A rooted path means the file dialog, so the answer is typed in rather than
                    // used as a button text.
                    if (Path.IsPathRooted(answer))
                    {
                        // The file's folder is opened first: Mono's dialog refuses a file while
                        // the folder it shows (the last one used, or the Desktop) does not exist.
                        var fileName = controls.OfType<ComboBox>().First(a => a.DropDownStyle == ComboBoxStyle.DropDown);
                        fileName.Text = Path.GetDirectoryName(answer);
                        button("Open").PerformClick();
                        fileName.Text = answer;
                        // Once the file is typed, the shared click below presses Open.
                        answer = "Open";
                    }
                    button(answer).PerformClick();
                };
                timer.Start();
                ((Button)form.Controls.Find(buttonName, true).Single()).PerformClick();
            }
            // After the press returns, there must have been no stray dialog, and every queued
            // answer must have been used.
            Assert.Null(unexpected);
            Assert.Empty(expected);
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Controls holds only direct children, so this recurses to reach buttons and combo
            // boxes nested inside containers.
            return control.Controls.Cast<Control>().SelectMany(a => new[] { a }.Concat(Descendants(a)));
        }

        [Fact]
        public void PaymentBatchIsReturnedAndAcceptedRowsLeaveTheCache()
        {
            // The seed has four rows: two with credits, one with only a debit, and one with a
            // validation error.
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

            // The test expects only Rent and Power, the error-free rows with a credit, marked
            // Payments. NetEffect is Debit minus Credit, so Rent is 10 − 100 = −90 and Power is 0
            // − 30 = −30.
            Assert.True(created);
            var batch = util.FinalBatch;
            Assert.Equal(2, batch.Count);
            Assert.Equal(new[] { "Rent", "Power" }, new[] { batch.GetItem(0).Description, batch.GetItem(1).Description });
            Assert.All(new[] { batch.GetItem(0), batch.GetItem(1) }, a => Assert.Equal(BatchProcessType.Payments, a.Batch));
            Assert.Equal(-90, batch.GetItem(0).NetEffect);
            Assert.Equal(-30, batch.GetItem(1).NetEffect);
            // Indexes outside 0..Count − 1 give null rather than throwing.
            Assert.Null(batch.GetItem(2));
            Assert.Null(batch.GetItem(-1));

            // AcceptBatch removes rows with List.Contains. Transaction has no Equals of its own,
            // so a row is removed only if the batch holds the same object as the cache.
            util.AcceptBatch();
            // AcceptBatch ends by calling RejectBatch, so FinalBatch is empty afterwards.
            Assert.Equal(0, util.FinalBatch.Count);
            var reloaded = new ImportUtil();
            reloaded.InitByWorkFolder(_workFolder);
            // Closing without Create returns false and leaves FinalBatch empty.
            Assert.False(ShowPreview(reloaded, form => form.Close()));
            Assert.Equal(0, reloaded.FinalBatch.Count);
            // The rows that were not in the batch stay in the saved cache, in their original
            // order.
            Assert.Equal(new[] { "Deposit", "Bad" }, SavedCache.Trans.Select(a => a.Description));
        }

        [Fact]
        public void PersistentStoreReadsAndWritesTheCacheUnderOneKey()
        {
            // The dictionary plays the part of the host's store, with one entry per key.
            var store = new Dictionary<string, string>();
            var util = new ImportUtil();
            util.PersistentStoreRead += data => data.Value = store.TryGetValue(data.Key, out var value) ? value : null;
            util.PersistentStoreWrite += data => store[data.Key] = data.Value;

            // The key is missing, so the handler sets Value to null and the cache starts empty.
            util.InitByPersistentStore();
            // Even with an empty batch, AcceptBatch saves, and the save is what creates the
            // CachedInfo key.
            util.AcceptBatch();
            Assert.Empty(CachedInfo.Load(store["CachedInfo"], xml => { }).Trans);

            store["CachedInfo"] = CacheXml(new Transaction { Description = "Rent", Credit = 100 });
            var reloaded = new ImportUtil();
            // This handler indexes the store directly and would throw on a missing key; the line
            // above has set it.
            reloaded.PersistentStoreRead += data => data.Value = store[data.Key];
            reloaded.PersistentStoreWrite += data => store[data.Key] = data.Value;
            reloaded.InitByPersistentStore();
            // Clearing the store after init shows that the cache is held in memory and that the
            // write creates the key again.
            store.Clear();
            reloaded.AcceptBatch();
            Assert.Equal("Rent", CachedInfo.Load(store["CachedInfo"], xml => { }).Trans.Single().Description);
        }

        [Fact]
        public void ShowPreviewBeforeInitThrows()
        {
            // _cachedInfo stays null until one of the Init methods runs, so the preview refuses to
            // open.
            Assert.Throws<InvalidOperationException>(() => new ImportUtil().ShowPreviewNonModal());
        }

        [Fact]
        public void ImportFileShowsTotalsAndSavesRowsAndHistory()
        {
            // The Bad row's date fails to parse, but the row is still imported. Payments total
            // 125.50 of credit, and receipts total the 300 and 20 debits, which is 320.
            var csv = WriteCsv("Date,Description,Debit,Credit",
                               "2024-05-01,Rent,,125.50",
                               "2024-05-02,Deposit,300,",
                               "x,Bad,20,");
            var util = new ImportUtil();
            util.InitByWorkFolder(_workFolder);

            ShowPreview(util, form =>
            {
                Press(form, "buttonImport", "Select CSV file", csv);
                Func<string, string> text = name => form.Controls.Find(name, true).Single().Text;
                // The N format uses the current culture, which matches how the expected text is
                // produced.
                Assert.Equal(125.5.ToString("N"), text("textBoxPayment"));
                Assert.Equal(320.0.ToString("N"), text("textBoxReceipt"));
                Assert.Equal(125.5.ToString("N"), text("textBoxAllPayment"));
                Assert.Equal(320.0.ToString("N"), text("textBoxAllReceipt"));
                // Delete is expected to be enabled while a row with an error is listed.
                Assert.True(form.Controls.Find("buttonDelete", true).Single().Enabled);
                form.Close();
            });

            var saved = SavedCache;
            // The row with the error is saved along with the others.
            Assert.Equal(new[] { "Rent", "Deposit", "Bad" }, saved.Trans.Select(a => a.Description));
            Assert.NotNull(saved.LookupHistory(new FileInfo(csv)));
        }

        [Fact]
        public void ImportOfAnImportedFileAsksThenKeepsAppendsOrReplaces()
        {
            var csv = WriteCsv("Date,Description", "2024-05-01,Rent", "2024-05-02,Power");
            var util = new ImportUtil();
            util.InitByWorkFolder(_workFolder);

            ShowPreview(util, form =>
            {
                Press(form, "buttonImport", "Select CSV file", csv);
                // This takes a snapshot after the first import, to compare after the "No" answer.
                var saved = File.ReadAllText(CachePath);

                // Answering No to Possible Duplication leaves the cache file byte for byte as it
                // was.
                Press(form, "buttonImport", "Select CSV file", csv, "Possible Duplication", "No");
                Assert.Equal(saved, File.ReadAllText(CachePath));

                // Yes, then No to Confirm Replace, appends the file's two rows again, for 4 in
                // all.
                Press(form, "buttonImport", "Select CSV file", csv, "Possible Duplication", "Yes", "Confirm Replace", "No");
                Assert.Equal(4, SavedCache.Trans.Count);

                // Yes and Yes leaves only the file's own two rows.
                Press(form, "buttonImport", "Select CSV file", csv, "Possible Duplication", "Yes", "Confirm Replace", "Yes");
                Assert.Equal(new[] { "Rent", "Power" }, SavedCache.Trans.Select(a => a.Description));
                form.Close();
            });
        }

        [Fact]
        public void ImportOfAHeaderOnlyFileShowsEmptyFileAndAddsNothing()
        {
            var csv = WriteCsv("Date,Description");
            var util = new ImportUtil();
            util.InitByWorkFolder(_workFolder);

            ShowPreview(util, form =>
            {
                Press(form, "buttonImport", "Select CSV file", csv, "Empty File", "OK");
                form.Close();
            });

            // Nothing was added, so nothing was saved and the cache file was never created.
            Assert.False(File.Exists(CachePath));
        }

        [Fact]
        public void DeleteRowRemovesOnlyRowsWithErrors()
        {
            // Of the three seeded rows, two carry a ValidationError.
            File.WriteAllText(CachePath, CacheXml(
                new Transaction { Description = "Rent", Credit = 100 },
                new Transaction { Description = "Bad", Credit = 5, ValidationError = "Invalid date 'x'" },
                new Transaction { Description = "Worse", ValidationError = "Invalid module 'Bank'" }));
            var util = new ImportUtil();
            util.InitByWorkFolder(_workFolder);

            ShowPreview(util, form =>
            {
                Press(form, "buttonDelete", "Confirm Delete", "Yes");
                // With no error rows left, Delete is disabled.
                Assert.False(form.Controls.Find("buttonDelete", true).Single().Enabled);
                form.Close();
            });

            Assert.Equal("Rent", SavedCache.Trans.Single().Description);
        }

        [Fact]
        public void ClearEmptiesTheCacheAndKeepsHistory()
        {
            var csv = WriteCsv("Date,Description", "2024-05-01,Rent");
            var util = new ImportUtil();
            util.InitByWorkFolder(_workFolder);

            ShowPreview(util, form =>
            {
                Press(form, "buttonImport", "Select CSV file", csv);
                // Press is given no answers, so any dialog opened by Clear would fail the test.
                Press(form, "buttonClear");
                form.Close();
            });

            var saved = SavedCache;
            Assert.Empty(saved.Trans);
            Assert.NotNull(saved.LookupHistory(new FileInfo(csv)));
        }

        [Fact]
        public void CreateWithAnEmptyListShowsAMessageAndKeepsThePreviewOpen()
        {
            var util = new ImportUtil();
            util.InitByWorkFolder(_workFolder);

            Assert.False(ShowPreview(util, form =>
            {
                // With an empty cache, Create shows a Bank Manager message, and the preview stays
                // open until closed here.
                Press(form, "buttonCreate", "Bank Manager", "OK");
                Assert.True(form.Visible);
                form.Close();
            }));
        }

        [Fact]
        public void RejectBatchEmptiesFinalBatchAndKeepsTheCache()
        {
            File.WriteAllText(CachePath, CacheXml(new Transaction { Description = "Rent", Credit = 100 }));
            var saved = File.ReadAllText(CachePath);
            var util = new ImportUtil();
            util.InitByWorkFolder(_workFolder);

            // With the combo selection left as it opens, Create gives a one-row batch from the
            // seeded credit row.
            Assert.True(ShowPreview(util, form => Press(form, "buttonCreate")));
            Assert.Equal(1, util.FinalBatch.Count);

            util.RejectBatch();
            Assert.Equal(0, util.FinalBatch.Count);
            // RejectBatch only resets FinalBatch; the cache file is left exactly as it was seeded.
            Assert.Equal(saved, File.ReadAllText(CachePath));
        }
    }
}

using BankManager.Models;
using BankManager.Services;
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BankManager
{
    /// <summary>
    /// The class the host creates. The cache behind the preview is kept either in a file of the
    /// work folder or, through the PersistentStoreRead and PersistentStoreWrite events, in the
    /// host's own store.
    /// </summary>
    [ComVisible(true), Guid("5C3F6E1A-8B2D-4F7E-9A41-2D6B0C8E7F13"), ProgId("BankManager.ImportUtil")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(ICOMPersistentStoreEvents))]
    public class ImportUtil : IImportUtil
    {
        private const string cachedInfoFileName = "CachedInfo.xml";
        private const string cachedInfoKey = "CachedInfo";

        private CachedInfo _cachedInfo;
        private TransactionArray _finalBatch = new TransactionArray(Enumerable.Empty<Transaction>());

        public event PersistentStoreAccessDelegate PersistentStoreRead;
        public event PersistentStoreAccessDelegate PersistentStoreWrite;

        public ITransactionArray FinalBatch => _finalBatch;

        public void InitByWorkFolder(string workFolder)
        {
            var path = Path.Combine(workFolder, cachedInfoFileName);
            _cachedInfo = CachedInfo.Load(File.Exists(path) ? File.ReadAllText(path) : null,
                                          xml => File.WriteAllText(path, xml));
        }

        /// <summary>
        /// A null Value after the read, or no handler, means the host holds no cache yet.
        /// </summary>
        public void InitByPersistentStore()
        {
            var data = new PersistentStoreData { Key = cachedInfoKey };
            PersistentStoreRead?.Invoke(data);
            _cachedInfo = CachedInfo.Load(data.Value,
                                          xml => PersistentStoreWrite?.Invoke(new PersistentStoreData { Key = cachedInfoKey, Value = xml }));
        }

        public bool ShowPreviewNonModal()
        {
            if (_cachedInfo == null)
                throw new InvalidOperationException("Call InitByWorkFolder or InitByPersistentStore first.");

            using (var form = new FormBankManager(_cachedInfo))
            {
                var created = form.ShowDialog() == DialogResult.OK;
                _finalBatch = new TransactionArray(created ? form.GetSubmittedBatch() : Enumerable.Empty<Transaction>());
                return created;
            }
        }

        /// <summary>
        /// The batch's transactions leave the cache, so they are not offered again.
        /// </summary>
        public void AcceptBatch()
        {
            _cachedInfo.Trans.RemoveAll(_finalBatch.Contains);
            _cachedInfo.Save();
            RejectBatch();
        }

        public void RejectBatch()
        {
            _finalBatch = new TransactionArray(Enumerable.Empty<Transaction>());
        }
    }
}

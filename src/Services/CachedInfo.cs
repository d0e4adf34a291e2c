using BankManager.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace BankManager.Services
{
    /// <summary>
    /// What the preview keeps between runs: the imported transactions and the import history.
    /// Both are saved together as one XML text; where that text is kept is chosen by whoever
    /// creates the cache through Load.
    /// </summary>
    public class CachedInfo
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(CachedInfo));

        private Action<string> _write;

        public List<Transaction> Trans { get; set; } = new List<Transaction>();

        public List<ImportHistory> History { get; set; } = new List<ImportHistory>();

        /// <summary>
        /// Reads a cache from its saved XML; a null or empty text (no cache yet) gives an empty
        /// cache. Save hands the XML to write.
        /// </summary>
        public static CachedInfo Load(string xml, Action<string> write)
        {
            var cachedInfo = string.IsNullOrEmpty(xml)
                ? new CachedInfo()
                : (CachedInfo)serializer.Deserialize(new StringReader(xml));
            cachedInfo._write = write;
            return cachedInfo;
        }

        public void Save()
        {
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, this);
                _write(writer.ToString());
            }
        }

        /// <summary>
        /// Returns the history entry of the same file (same name, size and last write time), or
        /// null when the file was never imported.
        /// </summary>
        public ImportHistory LookupHistory(FileInfo fileInfo)
        {
            return History.Find(a => IsSameFile(a, fileInfo));
        }

        /// <summary>
        /// Records the file as imported now, replacing an older entry for the same file.
        /// </summary>
        public void StampHistory(FileInfo fileInfo)
        {
            History.RemoveAll(a => IsSameFile(a, fileInfo));
            History.Add(new ImportHistory
            {
                FileName = fileInfo.Name,
                FileSize = fileInfo.Length,
                LastWriteTimeUtc = fileInfo.LastWriteTimeUtc,
                ImportTimestamp = DateTime.Now
            });
        }

        private static bool IsSameFile(ImportHistory history, FileInfo fileInfo)
        {
            return history.FileName == fileInfo.Name &&
                   history.FileSize == fileInfo.Length &&
                   history.LastWriteTimeUtc == fileInfo.LastWriteTimeUtc;
        }
    }
}

using System;

namespace BankManager.Models
{
    /// <summary>
    /// A CSV file the import utility has handled: the file is known by its name, size and last
    /// write time, and ImportTimestamp records when it was imported.
    /// </summary>
    public class ImportHistory
    {
        public string FileName { get; set; }
        public long FileSize { get; set; }
        public DateTime LastWriteTimeUtc { get; set; }
        public DateTime ImportTimestamp { get; set; }
    }
}

using BankManager.Enums;
using System;
using System.Runtime.InteropServices;

namespace BankManager.Models
{
    /// <summary>
    /// One bank statement line, as read from the CSV file and kept in the cache.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Transaction : ITransaction
    {
        public DateTime Date { get; set; }
        public string Account { get; set; }
        public int AccountID { get; set; }
        public BatchProcessType Batch { get; set; } = BatchProcessType.Collective;
        // Module details not specified in the bank statement
        public ModuleType Module { get; set; } = ModuleType.Unknown;
        public double Debit { get; set; }
        public double Credit { get; set; }
        public double NetEffect { get; set; }
        public string Description { get; set; }
        public string Project { get; set; }
        public string Reference { get; set; }
        public string TaxRate { get; set; }
        public string Extra1 { get; set; }
        public string Extra2 { get; set; }
        public string Extra3 { get; set; }
        public string ValidationError { get; set; }
    }
}

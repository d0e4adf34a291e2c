using System.Runtime.InteropServices;

namespace BankManager.Models
{
    /// <summary>
    /// Read-only view for COM clients, which index with GetItem from 0 to Count - 1 instead of
    /// enumerating.
    /// </summary>
    [ComVisible(true), Guid("F441CB2F-0131-41D1-8834-5C21EE71FF26")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITransactionArray
    {
        /// <summary>
        /// Count of transactions.
        /// </summary>
        [DispId(1)]
        int Count { get; }

        /// <summary>
        /// Gets a transaction by index.
        /// </summary>
        /// <param name="index">Index to use</param>
        /// <returns>Transaction at given index, if available</returns>
        [DispId(1000)]
        ITransaction GetItem(int index);
    }
}

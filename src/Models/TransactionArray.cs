using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace BankManager.Models
{
    /// <summary>
    /// A fixed list of transactions for COM clients, which index it from 0 to Count - 1.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TransactionArray : ITransactionArray
    {
        private readonly List<Transaction> _items;

        public TransactionArray(IEnumerable<Transaction> items)
        {
            _items = new List<Transaction>(items);
        }

        public int Count => _items.Count;

        /// <summary>
        /// Returns null outside 0..Count - 1.
        /// </summary>
        public ITransaction GetItem(int index)
        {
            return index >= 0 && index < _items.Count ? _items[index] : null;
        }

        internal bool Contains(Transaction transaction) => _items.Contains(transaction);
    }
}

using System.Runtime.InteropServices;

namespace BankManager.Enums
{
    /// <summary>
    /// Method of processing multiple transactions in a batch
    /// </summary>
    [ComVisible(true)]
    public enum BatchProcessType
    {
        /// <summary>
        /// Collective processing. For multiple transactions,
        /// individual header information is lost, but
        /// detail lines are still processed uniquely.
        /// 
        /// In order to use this option, some bank
        /// statement fields must be omitted or overwritten
        /// on the integration side of things. Only
        /// the description is retained, and only if
        /// there is a single transaction in the batch.
        /// </summary>
        Collective = 0,

        /// <summary>
        /// All imported transactions are payment to suppliers.
        /// </summary>
        Payments = 1,

        /// <summary>
        /// All imported transactions are receipts from customers.
        /// </summary>
        Receipts = 2
    }
}

using System.Runtime.InteropServices;

namespace BankManager.Enums
{
    /// <summary>
    /// Type of module for transcation subaccount priority
    /// </summary>
    [ComVisible(true)]
    public enum ModuleType
    {
        /// <summary>
        /// Module details not specified in the bank statement.
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// General ledger subaccounts take priority.
        /// </summary>
        GL = 0,

        /// <summary>
        /// Customer subaccounts take priority.
        /// </summary>
        Customers = 1,

        /// <summary>
        /// Supplier subaccounts take priority.
        /// </summary>
        Suppliers = 2
    }
}

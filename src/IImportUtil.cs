using BankManager.Enums;
using BankManager.Models;
using System.Runtime.InteropServices;

namespace BankManager
{
    /// <summary>
    /// Lets managed code raise the persistent store events with the same signature as
    /// ICOMPersistentStoreEvents.
    /// </summary>
    public delegate void PersistentStoreAccessDelegate(ICOMPersistentStoreData data);

    /// <summary>
    /// Dual interface: COM clients may bind by vtable order as well as DispId, so reordering or
    /// inserting members breaks existing hosts.
    /// </summary>
    [ComVisible(true), Guid("99164F2A-104A-47D1-B976-2A3728B88310")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IImportUtil
    {
        #region public methods 

        /// <summary>
        /// Initializes the bank statement import tool with a target work folder.
        /// </summary>
        /// <param name="workFolder">Work folder flat file extract tools use.</param>
        [DispId(1000)]
        void InitByWorkFolder(string workFolder);

        /// <summary>
        /// Initializes the bank statement import tool using the PersistentStore event.
        /// </summary>
        /// <remarks>
        /// Fires when PersistentStoreRead or PersistentStoreWrite occurs.
        /// Use this to serialize and deserialize saved settings.
        /// Dependent on bridge implementation.
        /// 
        /// Persistent store queries do NOT provide a default value, allowing for null detection
        /// (key not found). This can be used to alert the user of missing configuration.
        /// </remarks>
        [DispId(1001)]
        void InitByPersistentStore();
        #endregion
        #region properties 

        /// <summary>
        /// Gets the final batch of transactions that have been imported and are
        /// ready for application integration.
        /// </summary>
        [DispId(1)]
        ITransactionArray FinalBatch { get; }
        #endregion
        #region actions / methods 

        /// <summary>
        /// Displays the preview UI for import purposes.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">
        /// Thrown when Init() has not been called.
        /// </exception>
        [DispId(1002)]
        bool ShowPreviewNonModal();

        /// <summary>
        /// Accepts the final batch of transactions and flushes the batch cache.
        /// </summary>
        [DispId(1003)]
        void AcceptBatch();

        /// <summary>
        /// Rejects the batch and flushes the batch cache.
        /// </summary>
        [DispId(1004)]
        void RejectBatch();
        #endregion
    }
}

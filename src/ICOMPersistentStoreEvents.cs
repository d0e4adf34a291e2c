using BankManager.Models;
using System.Runtime.InteropServices;

namespace BankManager
{
    /// <summary>
    /// IDispatch-only source interface, so the host receives these callbacks by DispId; keep the
    /// ids stable.
    /// </summary>
    [ComVisible(true), Guid("450220F8-2C08-48A6-897C-F4E8ED49C2DE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICOMPersistentStoreEvents
    {
        /// <summary>
        /// Occurs when a persistent store item is requested, but not found
        /// </summary>
        [DispId(1)]
        void PersistentStoreRead(ICOMPersistentStoreData data);

        /// <summary>
        /// Occurs whenever an item persistent store item is updated
        /// </summary>
        [DispId(2)]
        void PersistentStoreWrite(ICOMPersistentStoreData data);
    }
}

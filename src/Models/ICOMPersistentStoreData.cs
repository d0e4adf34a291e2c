/*
 * A string key and value pair that COM clients read and write, and that the persistent store
 * events receive.
 */
using System;
using System.Runtime.InteropServices;

namespace BankManager.Models
{
    [ComVisible(true), Guid("EE2CC7F7-D072-49D6-B100-9791F9A45B39")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICOMPersistentStoreData
    {
        [DispId(1)]
        string Key { get; set; }

        [DispId(2)]
        string Value { get; set; }
    }
}

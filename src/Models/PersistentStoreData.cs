using System.Runtime.InteropServices;

namespace BankManager.Models
{
    /// <summary>
    /// The key and value handed to the host with each persistent store event.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class PersistentStoreData : ICOMPersistentStoreData
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}

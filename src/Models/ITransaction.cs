using BankManager.Enums;
using System;
using System.Runtime.InteropServices;

namespace BankManager.Models
{
    /// <summary>
    /// Dual interface exposed to the host; member order and DispIds are part of the binary contract
    /// and must not change.
    /// </summary>
    [ComVisible(true), Guid("43D2EC34-1E21-45BE-BCF0-21CC32CAD4E4")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITransaction
    {
        /// <summary>
        /// Date of transaction as found in the OFX or CSV file
        /// </summary>
        [DispId(1)]
        DateTime Date { get; set; }

        /// <summary>
        /// The account code (aka "Account ID") as it appears in the DESKManager
        /// application. The format is <c>XXX-NNN</c>, and is a code with no
        /// spaces: an alphanumeric, hyphen, and numeric code. 
        /// </summary>
        [DispId(2)]
        string Account { get; set; }

        /// <summary>
        /// The numeric portion of the account code "Account ID". In the account
        /// code <c>SAV-001</c>, this numeric ID is <c>1</c>.
        /// This property is used by the import tool in general ledger applications.
        /// </summary>
        [DispId(3)]
        int AccountID { get; set; }

        /// <summary>
        /// The method of batch processing. See summary for
        /// <seealso cref="BatchProcessType"/>.
        /// </summary>
        [DispId(4)]
        BatchProcessType Batch { get; set; }

        /// <summary>
        /// The module types which takes subaccount code priority.
        /// </summary>
        [DispId(5)]
        ModuleType Module { get; set; }

        /// <summary>
        /// Debit amount. Null translates to 0.00 in the integration layer.
        /// </summary>
        [DispId(6)]
        double Debit { get; set; }

        /// <summary>
        /// Credit amount. Null translates to 0.00 in the integration layer.
        /// </summary>
        [DispId(7)]
        double Credit { get; set; }

        /// <summary>
        /// Convenience method of calculating the net balance.
        /// This value is not calculated by the import tool,
        /// but by the preview form.
        /// </summary>
        [DispId(8)]
        double NetEffect { get; set; }

        /// <summary>
        /// Description / name / memo of the transaction. Appears as the payment / receipt
        /// name or description, subject to how batch is processed 
        /// (see <seealso cref="BatchProcessType"/>).
        /// </summary>
        [DispId(9)]
        string Description { get; set; }

        /// <summary>
        /// The integration side is not required to use this.
        /// Intended to fill 'project / job' fields.
        /// </summary>
        [DispId(10)]
        string Project { get; set; }

        /// <summary>
        /// Additional reference entered by the user. Appears as the reference field in DESKManager.
        /// </summary>
        [DispId(11)]
        string Reference { get; set; }

        /// <summary>
        /// Not yet implemented.
        /// </summary>
        [DispId(12)]
        string TaxRate { get; set; }

        /// <summary>
        /// Reserved for future use / extensions
        /// </summary>
        [DispId(13)]
        string Extra1 { get; set; }

        /// <summary>
        /// Reserved for future use / extensions
        /// </summary>
        [DispId(14)]
        string Extra2 { get; set; }

        /// <summary>
        /// Reserved for future use / extensions
        /// </summary>
        [DispId(15)]
        string Extra3 { get; set; }

        /// <summary>
        /// If <c>null</c> value, transaction is validated.
        /// Otherwise, indicates a validation error: the import tool
        /// names each field of the CSV line that could not be read.
        /// </summary>
        [DispId(16)]
        string ValidationError { get; set; }
    }
}

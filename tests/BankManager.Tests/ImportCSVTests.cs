/*
 * Runs ImportCSV.Import on a temporary file that the Import helper writes line by line. The tests
 * cover column lookup by header name, quoted fields, field errors that keep the row, and the null
 * and empty-list results. Each test instance owns one path, which every call overwrites and
 * Dispose deletes.
 */
using BankManager.Enums;
using BankManager.Models;
using BankManager.Services;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace BankManager.Tests
{
    public class ImportCSVTests : IDisposable
    {
        private readonly string _path = Path.GetTempFileName();

        public void Dispose() => File.Delete(_path);

        /// <summary>
        /// Overwrites the same file on each call, so one test can import several contents in turn.
        /// </summary>
        private List<Transaction> Import(params string[] lines)
        {
            File.WriteAllLines(_path, lines);
            return ImportCSV.Import(_path);
        }

        [Fact]
        public void ReadsColumnsByNameWithQuotedFieldsAndSkipsBlankLines()
        {
            // The header is out of order and mixed in case, and it has an unknown Extra column.
            // The first data row quotes a description that holds a comma and doubled quotes. The
            // empty line must be skipped.
            var trans = Import(
                "Module,credit,Extra,DEBIT,Account,Description,Reference,Project,Date",
                "Suppliers,125.50,x,,SAV-001,\"Rent, \"\"May\"\"\",R1,P9,2024-05-01",
                "",
                "customers,,y,1e3,CHQ-042,Deposit,,,2024-05-02");

            // Two rows come back because the blank line is filtered out before parsing.
            Assert.Equal(2, trans.Count);
            var rent = trans[0];
            Assert.Equal(new DateTime(2024, 5, 1), rent.Date);
            // "Rent, ""May""" becomes Rent, "May": the comma stays inside the quotes, and each ""
            // becomes one quote.
            Assert.Equal("Rent, \"May\"", rent.Description);
            Assert.Equal("R1", rent.Reference);
            Assert.Equal("P9", rent.Project);
            Assert.Equal(125.5, rent.Credit);
            Assert.Equal(0, rent.Debit);
            Assert.Equal("SAV-001", rent.Account);
            // The digits after the hyphen, "001", parse to 1.
            Assert.Equal(1, rent.AccountID);
            Assert.Equal(ModuleType.Suppliers, rent.Module);
            // The CSV has no batch column, so Batch keeps the Collective default.
            Assert.Equal(BatchProcessType.Collective, rent.Batch);
            Assert.Null(rent.ValidationError);
            // "1e3" is read with NumberStyles.Float, which allows an exponent, giving 1000.
            // CHQ-042 gives 42, and lower-case "customers" matches because module names are
            // compared ignoring case.
            Assert.Equal(1000, trans[1].Debit);
            Assert.Equal(42, trans[1].AccountID);
            Assert.Equal(ModuleType.Customers, trans[1].Module);
        }

        [Fact]
        public void EmptyModuleAndAccountAreNotErrors()
        {
            // An empty account or module is skipped by the length checks, so Module stays Unknown,
            // AccountID stays 0 and no error is recorded.
            var tran = Assert.Single(Import("Date,Account,Module", "2024-05-01,,"));
            Assert.Equal(ModuleType.Unknown, tran.Module);
            Assert.Equal(0, tran.AccountID);
            Assert.Null(tran.ValidationError);
        }

        /// <summary>
        /// Each row has exactly one bad field. "SAV001" has no hyphen for the pattern to match. "1"
        /// is refused because module text is compared against names, not numbers.
        /// </summary>
        [Theory]
        [InlineData("x,1,2,SAV-001,GL", "Invalid date 'x'")]
        [InlineData("2024-05-01,1.2.3,2,SAV-001,GL", "Invalid debit '1.2.3'")]
        [InlineData("2024-05-01,1,abc,SAV-001,GL", "Invalid credit 'abc'")]
        [InlineData("2024-05-01,1,2,SAV001,GL", "Invalid account 'SAV001'")]
        [InlineData("2024-05-01,1,2,SAV-001,Bank", "Invalid module 'Bank'")]
        [InlineData("2024-05-01,1,2,SAV-001,1", "Invalid module '1'")]
        public void RowWithUnreadableFieldIsKeptWithItsError(string row, string error)
        {
            // The trailing "Kept" description shows that the rest of a row with an error is still
            // read.
            var tran = Assert.Single(Import("Date,Debit,Credit,Account,Module,Description", row + ",Kept"));
            Assert.StartsWith(error, tran.ValidationError);
            Assert.Equal("Kept", tran.Description);
        }

        [Fact]
        public void HeaderOnlyGivesEmptyList()
        {
            // A header with no rows gives an empty list, not null.
            Assert.Empty(Import("Date,Description"));
        }

        [Fact]
        public void NoDateColumnOrUnreadableFileGivesNull()
        {
            // This covers three null cases: a header without Date, an empty file whose missing
            // header has no Date, and a missing file, whose FileNotFoundException is an
            // IOException.
            Assert.Null(Import("Description,Debit", "Rent,1"));
            Assert.Null(Import());
            Assert.Null(ImportCSV.Import(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv")));
        }
    }
}

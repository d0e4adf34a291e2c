using BankManager.Enums;
using BankManager.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace BankManager.Services
{
    /// <summary>
    /// Reads a bank statement CSV file. The first line is a header naming the columns (Date,
    /// Description, Reference, Debit, Credit, Account, Project, Module) in any order; other
    /// columns are ignored.
    /// </summary>
    public static class ImportCSV
    {
        // XXX-NNN: the numeric part after the hyphen is the AccountID.
        private static readonly Regex accountPattern = new Regex(@"^[A-Za-z0-9]+-(\d+)$");

        /// <summary>
        /// Returns the file's transactions; null when the file can't be read or its header has no
        /// Date column, and an empty list when it has no data rows. A row with a field that can't
        /// be read is still returned, with ValidationError naming the field and its value.
        /// </summary>
        public static List<Transaction> Import(string path)
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(path);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return null;
            }

            var header = lines.Length > 0 ? SplitLine(lines[0]) : new List<string>();
            var columns = header.Select((name, idx) => new { name, idx })
                                .GroupBy(a => a.name, StringComparer.OrdinalIgnoreCase)
                                .ToDictionary(g => g.Key, g => g.First().idx, StringComparer.OrdinalIgnoreCase);
            if (!columns.ContainsKey("Date"))
                return null;

            return lines.Skip(1)
                        .Where(line => !string.IsNullOrWhiteSpace(line))
                        .Select(line => ReadRow(SplitLine(line), columns))
                        .ToList();
        }

        private static Transaction ReadRow(List<string> fields, Dictionary<string, int> columns)
        {
            Func<string, string> field = name =>
                columns.TryGetValue(name, out var idx) && idx < fields.Count ? fields[idx] : string.Empty;
            var errors = new List<string>();
            var tran = new Transaction
            {
                Description = field("Description"),
                Reference = field("Reference"),
                Account = field("Account"),
                Project = field("Project")
            };

            var date = field("Date");
            if (DateTime.TryParse(date, CultureInfo.CurrentCulture, DateTimeStyles.None, out var parsedDate))
                tran.Date = parsedDate;
            else
                errors.Add($"Invalid date '{date}'");

            tran.Debit = ReadAmount(field("Debit"), "debit", errors);
            tran.Credit = ReadAmount(field("Credit"), "credit", errors);

            if (tran.Account.Length > 0)
            {
                var match = accountPattern.Match(tran.Account);
                if (match.Success && int.TryParse(match.Groups[1].Value, out var accountId))
                    tran.AccountID = accountId;
                else
                    errors.Add($"Invalid account '{tran.Account}'");
            }

            var module = field("Module");
            if (module.Length > 0)
            {
                var moduleType = new ModuleType?[] { ModuleType.GL, ModuleType.Customers, ModuleType.Suppliers }
                    .FirstOrDefault(a => string.Equals(a.ToString(), module, StringComparison.OrdinalIgnoreCase));
                if (moduleType.HasValue)
                    tran.Module = moduleType.Value;
                else
                    errors.Add($"Invalid module '{module}'");
            }

            tran.ValidationError = errors.Any() ? string.Join("; ", errors) : null;
            return tran;
        }

        /// <summary>
        /// Amounts use '.' as the decimal point whatever the culture; empty means 0.
        /// </summary>
        private static double ReadAmount(string value, string fieldName, List<string> errors)
        {
            if (value.Length == 0)
                return 0;
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var amount))
                return amount;
            errors.Add($"Invalid {fieldName} '{value}'");
            return 0;
        }

        /// <summary>
        /// Splits one line on commas. A field in double quotes may hold commas, and "" inside it
        /// stands for one quote. Fields are trimmed.
        /// </summary>
        private static List<string> SplitLine(string line)
        {
            var fields = new List<string>();
            var current = new StringBuilder();
            var quoted = false;
            for (var i = 0; i < line.Length; i++)
            {
                var c = line[i];
                if (quoted)
                {
                    if (c != '"')
                        current.Append(c);
                    else if (i + 1 < line.Length && line[i + 1] == '"')
                        current.Append(line[++i]);
                    else
                        quoted = false;
                }
                else if (c == '"')
                    quoted = true;
                else if (c == ',')
                {
                    fields.Add(current.ToString().Trim());
                    current.Clear();
                }
                else
                    current.Append(c);
            }
            fields.Add(current.ToString().Trim());
            return fields;
        }
    }
}

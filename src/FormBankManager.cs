/*
 * Shows the cached transactions in three read-only grids (payments, receipts and all) and lets the
 * user import CSV files into the cache, delete rows that failed validation, clear everything, and
 * pick which batch to create. Every change goes to the shared CachedInfo list, is saved, and is
 * followed by RefreshGridData and EnableDisableButton, because the grids hold list snapshots, not
 * live views. The batch combo box and the tab control are kept in step, so the grid on screen is
 * the one IsGridEmpty checks. Pressing Create closes the form with DialogResult.OK, after which
 * GetSubmittedBatch tags and returns the chosen transactions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace BankManager
{
    using BankManager.Controls;
    using BankManager.Enums;
    using BankManager.Helpers;
    using BankManager.Models;
    using BankManager.Services;

    public partial class FormBankManager : Form
    {
        private const string title = "Bank Manager";
        private const string emptyBatchMessage = "List is empty. There is no batch to be created.";

        private const string csvFileHandledTitle = "Possible Duplication";
        /// <summary>
        /// {0} is the file name, {1} its last write time and {2} the earlier import time; both
        /// times use the short general "g" format.
        /// </summary>
        private const string csvFileHandledMessageFmt = "The selected file ({0}, modified {1:g}) was previously handled by the import utility on {2:g}. " +
                                                     "Do you still wish to proceed with the import?";

        private const string importFileEmptyTitle = "Empty File";
        private const string importFileEmptyMessage = "The selected file contains no transaction. Nothing being imported.";

        private const string importReplaceOrAppendTitle = "Confirm Replace";
        /// <summary>
        /// Yes, No and Cancel map to replace, append and abort in ImportCsvFile.
        /// </summary>
        private const string importReplaceOrAppendMessage = "Would you like to permanently replace ALL existing records?\nChoose 'No' to append imported transactions.\nChoose 'Cancel' to abort the import.";

        private const string deleteRowsTitle = "Confirm Delete";
        private const string deleteRowsMessage = "Continue delete row(s) with error?";

        /// <summary>
        /// Holds the transaction list and the import history; the form changes both in place and
        /// persists them with Save.
        /// </summary>
        private readonly CachedInfo _cachedInfo;

        public FormBankManager(CachedInfo cachedInfo)
        {
            InitializeComponent();
            dataGridViewPayment.RowHeadersWidth = 50;
            // Turning off auto-generation means only the columns added below appear; their names
            // match the TransactionRow properties (Row, Date, Description, Reference, Payment,
            // ValidationText aside).
            dataGridViewPayment.AutoGenerateColumns = false;
            dataGridViewPayment.Columns.Add(ColumnBuilder.TextBox("Validation").Width(30).NoHeaderText().Build());
            dataGridViewPayment.Columns.Add(ColumnBuilder.TextBox("Row").Width(50).ContentAlignMidCenter().Build());
            dataGridViewPayment.Columns.Add(ColumnBuilder.ShortDate("Date").Width(100).ContentAlignMidCenter().ContentFormat("d").Build());
            dataGridViewPayment.Columns.Add(ColumnBuilder.TextBox("Description").AutoSizeFill(100).Build());
            dataGridViewPayment.Columns.Add(ColumnBuilder.TextBox("Reference").Width(180).Build());
            dataGridViewPayment.Columns.Add(ColumnBuilder.Currency("Payment").Width(100).Build());
            // Runs FormatErrorRow for each cell painted, which marks invalid rows by reading the
            // bound TransactionRow.
            dataGridViewPayment.CellFormatting += (object sender, DataGridViewCellFormattingEventArgs e) =>
            {
                FormatErrorRow((DataGridView)sender, e.RowIndex, e.ColumnIndex);
            };
            // Clearing the selection on every change keeps rows from ever showing as selected, so
            // the pink error colour stays visible.
            dataGridViewPayment.SelectionChanged += (object sender, EventArgs e) => { ((DataGridView)sender).ClearSelection(); };
            // Keeps the total box under the Payment column whenever any column is resized,
            // including the fill column that changes with the form width.
            dataGridViewPayment.ColumnWidthChanged += (object sender, DataGridViewColumnEventArgs e) => { DoLayoutForTextBoxPayment(); };

            dataGridViewReceipt.RowHeadersWidth = 50;
            dataGridViewReceipt.AutoGenerateColumns = false;
            dataGridViewReceipt.Columns.Add(ColumnBuilder.TextBox("Validation").Width(30).NoHeaderText().Build());
            dataGridViewReceipt.Columns.Add(ColumnBuilder.TextBox("Row").Width(50).ContentAlignMidCenter().Build());
            dataGridViewReceipt.Columns.Add(ColumnBuilder.ShortDate("Date").Width(100).ContentAlignMidCenter().ContentFormat("d").Build());
            dataGridViewReceipt.Columns.Add(ColumnBuilder.TextBox("Description").AutoSizeFill(100).Build());
            dataGridViewReceipt.Columns.Add(ColumnBuilder.TextBox("Reference").Width(180).Build());
            dataGridViewReceipt.Columns.Add(ColumnBuilder.Currency("Receipt").Width(100).Build());
            dataGridViewReceipt.CellFormatting += (object sender, DataGridViewCellFormattingEventArgs e) =>
            {
                FormatErrorRow((DataGridView)sender, e.RowIndex, e.ColumnIndex);
            };
            dataGridViewReceipt.SelectionChanged += (object sender, EventArgs e) => { ((DataGridView)sender).ClearSelection(); };
            dataGridViewReceipt.ColumnWidthChanged += (object sender, DataGridViewColumnEventArgs e) => { DoLayoutForTextBoxReceipt(); };

            dataGridViewAll.RowHeadersWidth = 50;
            dataGridViewAll.AutoGenerateColumns = false;
            dataGridViewAll.Columns.Add(ColumnBuilder.TextBox("Validation").Width(30).NoHeaderText().Build());
            dataGridViewAll.Columns.Add(ColumnBuilder.TextBox("Row").Width(50).ContentAlignMidCenter().Build());
            dataGridViewAll.Columns.Add(ColumnBuilder.ShortDate("Date").Width(100).ContentAlignMidCenter().ContentFormat("d").Build());
            dataGridViewAll.Columns.Add(ColumnBuilder.TextBox("Description").AutoSizeFill(100).Build());
            dataGridViewAll.Columns.Add(ColumnBuilder.TextBox("Reference").Width(180).Build());
            dataGridViewAll.Columns.Add(ColumnBuilder.Currency("Receipt").Width(100).Build());
            dataGridViewAll.Columns.Add(ColumnBuilder.Currency("Payment").Width(100).Build());
            dataGridViewAll.CellFormatting += (object sender, DataGridViewCellFormattingEventArgs e) =>
            {
                FormatErrorRow((DataGridView)sender, e.RowIndex, e.ColumnIndex);
            };
            dataGridViewAll.SelectionChanged += (object sender, EventArgs e) => { ((DataGridView)sender).ClearSelection(); };
            dataGridViewAll.ColumnWidthChanged += (object sender, DataGridViewColumnEventArgs e) => { DoLayoutForTextBoxAll(); };

            _cachedInfo = cachedInfo;
        }

        private IEnumerable<Transaction> AllTransactions
        {
            get
            {
                return _cachedInfo.Trans;
            }
        }

        /// <summary>
        /// A transaction counts as a payment when Credit is above zero and as a receipt when Debit
        /// is above zero, so one with both lands in both lists and one with neither shows only
        /// under All.
        /// </summary>
        private IEnumerable<Transaction> PaymentTransactions
        {
            get
            {
                return _cachedInfo.Trans.Where(a => a.Credit > 0);
            }
        }

        private IEnumerable<Transaction> ReceiptTransactions
        {
            get
            {
                return _cachedInfo.Trans.Where(a => a.Debit > 0);
            }
        }

        /// <summary>
        /// Picks the set by the combo index: 1 gives payments, 2 receipts, and any other index,
        /// including 0, all transactions. Each one gets its Batch tag and NetEffect set before the
        /// set is returned.
        /// </summary>
        public IEnumerable<Transaction> GetSubmittedBatch()
        {
            if (comboBoxCreate.SelectedIndex == 1)
            {
                foreach (var tran in this.PaymentTransactions)
                {
                    tran.Batch = BatchProcessType.Payments;
                    // For example, Debit 0 and Credit 25.50 give a NetEffect of -25.50.
                    tran.NetEffect = tran.Debit - tran.Credit;
                }
                // The returned sequence is the lazy filter over the cached list, so it reflects
                // the list at the time it is enumerated.
                return this.PaymentTransactions;
            }
            else if (comboBoxCreate.SelectedIndex == 2)
            {
                foreach (var tran in this.ReceiptTransactions)
                {
                    tran.Batch = BatchProcessType.Receipts;
                    tran.NetEffect = tran.Debit - tran.Credit;
                }
                return this.ReceiptTransactions;
            }

            foreach (var tran in this.AllTransactions)
            {
                tran.Batch = BatchProcessType.Collective;
                tran.NetEffect = tran.Debit - tran.Credit;
            }
            return this.AllTransactions;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The grids are filled before ControlSetting, so the first footer layout sees the
            // loaded columns and totals.
            this.RefreshGridData();
            this.ControlSetting();
        }

        private void ControlSetting()
        {
            // Setting index 0 fires comboBoxCreate_SelectedIndexChanged, which already selects the
            // All tab; the next line sets it directly as well.
            comboBoxCreate.SelectedIndex = 0;
            tabControl.SelectedTab = tabPageAll;

            this.EnableDisableButton();
        }

        /// <summary>
        /// Enables Delete Row only while at least one transaction carries a non-empty
        /// ValidationError; the All set contains every transaction, so its check covers the other
        /// two.
        /// </summary>
        private void EnableDisableButton()
        {
            if (this.PaymentTransactions.Where(a => !string.IsNullOrEmpty(a.ValidationError)).Any() ||
                this.ReceiptTransactions.Where(a => !string.IsNullOrEmpty(a.ValidationError)).Any() ||
                this.AllTransactions.Where(a => !string.IsNullOrEmpty(a.ValidationError)).Any())
            {
                buttonDelete.Enabled = true;
            }
            else
            {
                buttonDelete.Enabled = false;
            }
        }

        private void ImportCsvFile(string csvFilepath)
        {
            var activeFileInfo = new FileInfo(csvFilepath);

            // See if this file was already processed before.
            var activeHist = _cachedInfo.LookupHistory(activeFileInfo);
            if (activeHist != null)
            {
                // Warns when the cached history already has an entry for this file, and stops if
                // the user answers No.
                var message = string.Format(csvFileHandledMessageFmt, activeFileInfo.Name, activeFileInfo.LastWriteTime, activeHist.ImportTimestamp);
                
                if (MessageBox.Show(
                        this, message, csvFileHandledTitle,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    return;                     // Cancel
                }
            }

            // A null result ends the import silently, while an empty list is reported to the user.
            var importTransactions = ImportCSV.Import(csvFilepath);
            
            if (importTransactions == null)
                return;
            
            if (!importTransactions.Any())
            {
                MessageBox.Show(this, importFileEmptyMessage, importFileEmptyTitle);
                return;
            }

            // The replace-or-append question is asked only when the cache already holds
            // transactions; an empty cache just receives the import.
            if (_cachedInfo.Trans.Any())
            {
                var result = MessageBox.Show(
                                this, importReplaceOrAppendMessage, importReplaceOrAppendTitle,
                                MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                if (result == DialogResult.Yes)
                {
                    _cachedInfo.Trans.Clear();
                }
            }

            // The file is stamped in the history only after its rows are added, so a file whose
            // import was declined or was empty is not recorded.
            _cachedInfo.Trans.AddRange(importTransactions);
            _cachedInfo.StampHistory(activeFileInfo);
            _cachedInfo.Save();

            this.RefreshGridData();
            this.EnableDisableButton();
        }

        /// <summary>
        /// Lines the payment total box up under the Payment column: footer column 0 is set to reach
        /// the column's left edge plus 2 pixels, and the box, which has no left margin, begins
        /// there.
        /// </summary>
        private void DoLayoutForTextBoxPayment()
        {
            // Controls on tab pages that are not selected are not visible, so only the grid on the
            // shown tab is measured.
            if (dataGridViewPayment.Visible)
            {
                // The rectangle is in grid client coordinates; for example a column at X 730 and
                // width 100 gives a footer column of 732 and a box width of 99.
                var colRect = dataGridViewPayment.GetColumnDisplayRectangle(dataGridViewPayment.Columns["Payment"].Index, false);
                uxPaymentFooterTableLayoutPanel.ColumnStyles[0].Width = 2 + colRect.X;
                // One pixel less than the column because the box has a right margin of 1, so box
                // plus margin span the column width.
                textBoxPayment.Width = colRect.Width - 1;
            }
        }

        private void DoLayoutForTextBoxReceipt()
        {
            if (dataGridViewReceipt.Visible)
            {
                var colRect = dataGridViewReceipt.GetColumnDisplayRectangle(dataGridViewReceipt.Columns["Receipt"].Index, false);
                uxReceiptFooterTableLayoutPanel.ColumnStyles[0].Width = 2 + colRect.X;
                textBoxReceipt.Width = colRect.Width - 1;
            }
        }

        /// <summary>
        /// Only the receipt box is placed by column 0; the payment box sits in the next auto-sized
        /// footer column and begins right after the receipt box plus its 1-pixel margin, which is
        /// where the adjacent Payment column starts.
        /// </summary>
        private void DoLayoutForTextBoxAll()
        {
            if (dataGridViewAll.Visible)
            {
                var colRectReceipt = dataGridViewAll.GetColumnDisplayRectangle(dataGridViewAll.Columns["Receipt"].Index, false);
                var colRectPayment = dataGridViewAll.GetColumnDisplayRectangle(dataGridViewAll.Columns["Payment"].Index, false);
                uxViewAllFooterTableLayoutPanel.ColumnStyles[0].Width = 2 + colRectReceipt.X;
                textBoxAllReceipt.Width = colRectReceipt.Width - 1;
                textBoxAllPayment.Width = colRectPayment.Width - 1;
            }
        }

        /// <summary>
        /// Acts only when the Validation cell (column 0) is formatted, once per row, setting the
        /// cell's error icon text and a pink back colour for the whole row.
        /// </summary>
        private void FormatErrorRow(DataGridView dataGridView, int rowIndex, int columnIndex)
        {
            if (columnIndex == 0)
            {
                DataGridViewRow row = dataGridView.Rows[rowIndex];
                // Rows are bound to TransactionRow objects; any other bound item leaves the row
                // unchanged.
                var transRow = row.DataBoundItem as TransactionRow;
                if (transRow != null && !string.IsNullOrEmpty(transRow.ValidationText))
                {
                    row.Cells[0].ErrorText = transRow.ValidationText;
                    row.DefaultCellStyle.BackColor = Color.Pink;
                }
            }
        }

        /// <summary>
        /// Binding wrapper for one grid row: adds a 1-based row number and exposes Debit as Receipt
        /// and Credit as Payment under the names the grid columns use.
        /// </summary>
        private class TransactionRow
        {
            public TransactionRow(Transaction transaction, int row)
            { 
                this.Transaction = transaction;
                this.Row = row;
            }

            public Transaction Transaction { get; }
            public int Row { get; }
            public DateTime Date { get { return this.Transaction.Date; } }
            public string Description { get { return this.Transaction.Description; } }
            public string Reference { get { return this.Transaction.Reference; } }
            public double Receipt { get { return this.Transaction.Debit; } }
            public double Payment { get { return this.Transaction.Credit; } }
            public string ValidationText { get { return this.Transaction.ValidationError; } }
        }


        #region Event Handlers

        /// <summary>
        /// Moves focus off the combo box once its list closes.
        /// </summary>
        private void comboBoxCreate_DropDownClosed(object sender, EventArgs e)
        {
            tabControl.Focus();
        }

        /// <summary>
        /// Numbers rows from 1 within each grid, so a transaction can have a different Row value in
        /// the All grid than in the Payments or Receipts grid. ToList makes a snapshot, so later
        /// changes to the cache show only after this runs again.
        /// </summary>
        private void PopulateGridView(DataGridView dataGrid, IEnumerable<Transaction> trans)
        {
            dataGrid.DataSource = trans.Select((tran, idx) => new TransactionRow(tran, idx + 1)).ToList();
        }

        /// <summary>
        /// Refills all three grids and the four totals; the "N" format gives group separators and
        /// two decimals under most cultures, for example 1234.5 as 1,234.50.
        /// </summary>
        private void RefreshGridData()
        {
            this.PopulateGridView(dataGridViewPayment, this.PaymentTransactions);
            this.PopulateGridView(dataGridViewReceipt, this.ReceiptTransactions);
            this.PopulateGridView(dataGridViewAll, this.AllTransactions);

            textBoxPayment.Text = this.PaymentTransactions.Sum(a => a.Credit).ToString("N");
            textBoxReceipt.Text = this.ReceiptTransactions.Sum(a => a.Debit).ToString("N");

            // The All tab's totals are the same payment and receipt sums shown on the other two
            // tabs.
            textBoxAllPayment.Text = this.PaymentTransactions.Sum(a => a.Credit).ToString("N");
            textBoxAllReceipt.Text = this.ReceiptTransactions.Sum(a => a.Debit).ToString("N");
        }

        /// <summary>
        /// Uses the same index meaning as the combo box: 0 All, 1 Payments, 2 Receipts; any other
        /// index counts as empty, which blocks Create.
        /// </summary>
        private bool IsGridEmpty(int selectedBatch)
        {
            switch (selectedBatch)
            {
                case 0:
                    return dataGridViewAll.RowCount == 0;
                case 1:
                    return dataGridViewPayment.RowCount == 0;
                case 2:
                    return dataGridViewReceipt.RowCount == 0;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Switches the tab to the grid of the chosen batch; changing the tab does not change the
        /// combo box.
        /// </summary>
        private void comboBoxCreate_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxCreate.SelectedIndex)
            {
                case 0:
                    tabControl.SelectedTab = tabPageAll;
                    break;
                case 1:
                    tabControl.SelectedTab = tabPagePayment;
                    break;
                case 2:
                    tabControl.SelectedTab = tabPageReceipt;
                    break;
                default:
                    tabControl.SelectedTab = tabPageAll;
                    break;
            }
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            if (openFileDialogImport.ShowDialog() == DialogResult.OK)
            {
                ImportCsvFile(openFileDialogImport.FileName);
            }
        }

        /// <summary>
        /// Refuses to finish when the chosen batch has no rows, judged by the grid's row count, not
        /// by the cached list.
        /// </summary>
        private void buttonCreate_Click(object sender, EventArgs e)
        {
            if (IsGridEmpty(comboBoxCreate.SelectedIndex))
            {
                MessageBox.Show(emptyBatchMessage, title);
                return;
            }

            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Empties and saves the transaction list without asking; the import history is left as it
        /// is.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            _cachedInfo.Trans.Clear();
            _cachedInfo.Save();
            this.RefreshGridData();
            this.EnableDisableButton();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show(this, deleteRowsMessage, deleteRowsTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return;

            // Removes every transaction with a validation error, whatever tab or batch is
            // selected, then saves.
            _cachedInfo.Trans.RemoveAll(a => !string.IsNullOrEmpty(a.ValidationError));
            _cachedInfo.Save();

            this.RefreshGridData();
            this.EnableDisableButton();
        }

        /// <summary>
        /// All three layouts are requested; only the one whose grid is now visible changes its
        /// footer.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoLayoutForTextBoxPayment();
            DoLayoutForTextBoxReceipt();
            DoLayoutForTextBoxAll();
        }
        #endregion
    }
}

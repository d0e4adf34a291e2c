/*
 * Builds configured DataGridView columns through chained calls. Each setter records an optional
 * choice and returns the same builder. Build then asks the subclass for a fresh column, copies
 * every recorded choice onto it, and fills any choice left unset from virtual defaults that the
 * nested subclasses override. The static TextBox, Currency and ShortDate factories pick the
 * subclass, so a caller writes, for example, ColumnBuilder.Currency("Amount").Width(80).Build().
 * One integer field serves as either pixel width or fill weight, depending on the final auto-size
 * mode.
 */
using System.Windows.Forms;
namespace BankManager.Helpers
{
    public abstract class ColumnBuilder
    {
        /// <summary>
        /// Fixed at construction. The constructor also copies it into header text and data property
        /// name, so a column named Amount binds to an Amount property unless PropName changes it.
        /// </summary>
        private readonly string _name;
        private string _headerText;
        // if null, set to the column's name
        private string _dataPropName;
        // defaults to no format
        private string _contentFormat;
        // if null, set to default
        private DataGridViewContentAlignment? _headerAlignment;
        /// <summary>
        /// Nullable settings stay null until a setter runs, which lets Build tell an unset value
        /// from an explicit one and use the subclass default only for the unset ones.
        /// </summary>
        private DataGridViewContentAlignment? _contentAlignment;
        private DataGridViewAutoSizeColumnMode? _autoSizeMode;
        /// <summary>
        /// Columns are read-only unless Editable is called, and no method here turns read-only back
        /// on.
        /// </summary>
        private bool _readOnly = true;
        // width is ignored unless auto-size mode is Fill or None
        private int _width = 100;
        private DataGridViewColumnSortMode? _sortMode;

        public ColumnBuilder(string name)
        {
            _name = name;
            _headerText = name;
            _dataPropName = name;
        }
        public ColumnBuilder NoHeaderText()
        {
            _headerText = string.Empty;
            return this;
        }
        public ColumnBuilder HeaderText(string header)
        {
            _headerText = header;
            return this;
        }
        public ColumnBuilder PropName(string propName)
        {
            _dataPropName = propName;
            return this;
        }
        public ColumnBuilder ContentFormat(string format)
        {
            _contentFormat = format;
            return this;
        }
        public ColumnBuilder HeaderAlignMidLeft()
        {
            _headerAlignment = DataGridViewContentAlignment.MiddleLeft;
            return this;
        }
        public ColumnBuilder HeaderAlignMidCenter()
        {
            _headerAlignment = DataGridViewContentAlignment.MiddleCenter;
            return this;
        }
        public ColumnBuilder HeaderAlignMidRight()
        {
            _headerAlignment = DataGridViewContentAlignment.MiddleRight;
            return this;
        }
        public ColumnBuilder ContentAlignMidLeft()
        {
            _contentAlignment = DataGridViewContentAlignment.MiddleLeft;
            return this;
        }
        public ColumnBuilder ContentAlignMidCenter()
        {
            _contentAlignment = DataGridViewContentAlignment.MiddleCenter;
            return this;
        }
        public ColumnBuilder ContentAlignMidRight()
        {
            _contentAlignment = DataGridViewContentAlignment.MiddleRight;
            return this;
        }
        public ColumnBuilder AutoSizeByHeaderOnly()
        {
            _autoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            return this;
        }
        public ColumnBuilder AutoSizeByHeaderAndDisplayedCells()
        {
            _autoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            return this;
        }
        public ColumnBuilder AutoSizeByDisplayedCellsOnly()
        {
            _autoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            return this;
        }
        public ColumnBuilder AutoSizeByAllCellsOnly()
        {
            _autoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            return this;
        }
        /// <summary>
        /// Stores the weight in the width field, and Build copies it to FillWeight, so two Fill
        /// columns weighted 100 and 300 split the spare width one to three.
        /// </summary>
        public ColumnBuilder AutoSizeFill(int fillWeight)
        {
            // width = fill weight
            _autoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            _width = fillWeight;
            return this;
        }
        /// <summary>
        /// Forces mode None so that Build applies the width. Sizing calls overwrite each other and
        /// the last one wins: Width(80) then AutoSizeByHeaderOnly() ignores the 80, and Width(80)
        /// then AutoSizeFill(2) leaves a fill weight of 2.
        /// </summary>
        public ColumnBuilder Width(int width)
        {
            _autoSizeMode = DataGridViewAutoSizeColumnMode.None;
            _width = width;
            return this;
        }
        public ColumnBuilder NotSortable()
        {
            _sortMode = DataGridViewColumnSortMode.NotSortable;
            return this;
        }
        public ColumnBuilder AutoSort()
        {
            _sortMode = DataGridViewColumnSortMode.Automatic;
            return this;
        }
        public ColumnBuilder ProgramSort()
        {
            _sortMode = DataGridViewColumnSortMode.Programmatic;
            return this;
        }
        public ColumnBuilder Editable()
        {
            _readOnly = false;
            return this;
        }
        /// <summary>
        /// Each call makes a new column from the current settings, so one builder can produce
        /// several identical columns, and later setter calls affect only later builds.
        /// </summary>
        public DataGridViewColumn Build()
        {
            var col = CreateColumn();
            col.Name = _name;
            col.HeaderText = _headerText;
            col.DataPropertyName = _dataPropName;
            // A null format, whether left unset or passed to ContentFormat, falls back to the
            // subclass default.
            col.DefaultCellStyle.Format = _contentFormat ?? DefaultContentFormat;
            col.HeaderCell.Style.Alignment = _headerAlignment ?? DefaultHeaderAlignment;
            col.DefaultCellStyle.Alignment = _contentAlignment ?? DefaultContentAlignment;
            col.AutoSizeMode = _autoSizeMode ?? DefaultAutoSizeMode;
            col.SortMode = _sortMode ?? DefaultColumnSortMode;
            col.ReadOnly = _readOnly;
            // Reads the mode just assigned, so any mode other than Fill or None leaves the stored
            // width unused.
            switch (col.AutoSizeMode)
            {
                case DataGridViewAutoSizeColumnMode.Fill:
                    col.FillWeight = _width;
                    break;
                case DataGridViewAutoSizeColumnMode.None:
                    col.Width = _width;
                    break;

            }
            return col;
        }
        protected abstract DataGridViewColumn CreateColumn();
        protected virtual string DefaultContentFormat => string.Empty;
        protected virtual DataGridViewContentAlignment DefaultHeaderAlignment =>
            DataGridViewContentAlignment.MiddleCenter;
        protected virtual DataGridViewContentAlignment DefaultContentAlignment =>
            DataGridViewContentAlignment.MiddleLeft;
        protected virtual DataGridViewAutoSizeColumnMode DefaultAutoSizeMode =>
            DataGridViewAutoSizeColumnMode.AllCells;
        protected virtual DataGridViewColumnSortMode DefaultColumnSortMode =>
            DataGridViewColumnSortMode.NotSortable;
        /// <summary>
        /// The factories return the private subclasses typed as the base class, so callers see only
        /// the fluent methods.
        /// </summary>
        public static ColumnBuilder TextBox(string name) =>
            new TextBoxColumnBuilder(name);
        public static ColumnBuilder Currency(string name) =>
            new CurrencyColumnBuilder(name);
        public static ColumnBuilder ShortDate(string name) =>
            new ShortDateColumnBuilder(name);
        private class TextBoxColumnBuilder : ColumnBuilder
        {
            public TextBoxColumnBuilder(string name) : base(name)
            {

            }
            protected override DataGridViewColumn CreateColumn() =>
                new DataGridViewTextBoxColumn();
        }
        /// <summary>
        /// Reuses the text box column and right-aligns both header and cells. The N format groups
        /// digits using the current culture's number format.
        /// </summary>
        private class CurrencyColumnBuilder : TextBoxColumnBuilder
        {
            public CurrencyColumnBuilder(string name) : base(name)
            {

            }
            protected override string DefaultContentFormat => "N"; // 1,234.00
            protected override DataGridViewContentAlignment DefaultHeaderAlignment =>
                DataGridViewContentAlignment.MiddleRight;
            protected override DataGridViewContentAlignment DefaultContentAlignment =>
                DataGridViewContentAlignment.MiddleRight;
        }
        /// <summary>
        /// Centres the cells and keeps the base class's centred header. The d format is the current
        /// culture's short date pattern.
        /// </summary>
        private class ShortDateColumnBuilder : TextBoxColumnBuilder
        {
            public ShortDateColumnBuilder(string name) : base(name)
            {

            }
            protected override string DefaultContentFormat => "d"; // 9/25/2017
            protected override DataGridViewContentAlignment DefaultContentAlignment =>
                DataGridViewContentAlignment.MiddleCenter;
        }
    }
}

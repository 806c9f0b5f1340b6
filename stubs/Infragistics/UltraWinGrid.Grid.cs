// Stand-in for Infragistics UltraWinGrid (UltraGrid, bands, columns, rows, cells): plain WinForms,
// only the members that src/ uses. The grid binds its DataSource at once, reads and writes the bound
// DataRows, keeps the values of unbound columns per row, raises InitializeLayout,
// InitializeRow, CellChange, BeforeCellUpdate and AfterCellUpdate (never an event again from inside
// its own handler), and shows band 0 in a DataGridView named "band0" with, below it, the active
// row's child rows in a DataGridView named "band1".
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);

    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    public class InitializeRowEventArgs : EventArgs
    {
        internal InitializeRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    /// <summary>
    /// Holds only NewValue and Cancel in this stub, while the Infragistics class also gives the
    /// cell being updated; a handler here has to find the cell another way, for example through
    /// ActiveCell.
    /// </summary>
    public class BeforeCellUpdateEventArgs : CancelEventArgs
    {
        internal BeforeCellUpdateEventArgs(object newValue)
        {
            NewValue = newValue;
        }

        public object NewValue { get; private set; }
    }

    public class CellEventArgs : EventArgs
    {
        internal CellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    /// <summary>
    /// Carries no data in this stub, while the Infragistics event arguments give the row that was
    /// double-clicked; a handler here has to read the row from ActiveRow or another source instead.
    /// </summary>
    public class DoubleClickRowEventArgs : EventArgs
    {
    }

    /// <summary>Rows as they were when the collection was asked for.</summary>
    public sealed class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly List<UltraGridRow> _rows;

        internal RowsCollection(List<UltraGridRow> rows)
        {
            _rows = rows;
        }

        public UltraGridRow this[int index]
        {
            get { return _rows[index]; }
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return _rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A row of a band: a DataRow of the source, plus the values of the unbound columns.</summary>
    public class UltraGridRow
    {
        private readonly Dictionary<UltraGridColumn, UltraGridCell> _cells = new Dictionary<UltraGridColumn, UltraGridCell>();

        internal UltraGridRow(UltraGrid grid, UltraGridBand band, UltraGridRow parent, object listObject)
        {
            Grid = grid;
            Band = band;
            ParentRow = parent;
            ListObject = listObject;
            Cells = new CellsCollection(this);
            ChildBands = new ChildBandsCollection(this);
        }

        public CellsCollection Cells { get; private set; }
        public ChildBandsCollection ChildBands { get; private set; }
        public UltraGridRow ParentRow { get; private set; }

        /// <summary>The row's position among its band's rows (under its parent row) as they are now.</summary>
        public int Index
        {
            get { return Grid.IndexOf(this); }
        }

        internal readonly UltraGrid Grid;
        internal readonly UltraGridBand Band;
        internal readonly object ListObject;
        internal readonly Dictionary<UltraGridColumn, object> Unbound = new Dictionary<UltraGridColumn, object>();

        internal UltraGridCell Cell(UltraGridColumn column)
        {
            UltraGridCell cell;
            if (!_cells.TryGetValue(column, out cell))
                _cells.Add(column, cell = new UltraGridCell(this, column));
            return cell;
        }
    }

    public sealed class CellsCollection
    {
        private readonly UltraGridRow _row;

        internal CellsCollection(UltraGridRow row)
        {
            _row = row;
        }

        public UltraGridCell this[string key]
        {
            get { return _row.Cell(_row.Band.Columns[key]); }
        }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }

        public UltraGridBand Band
        {
            get { return Column.Band; }
        }

        /// <summary>
        /// The bound value (DBNull when the DataRow holds none) or the unbound one. Setting it raises
        /// BeforeCellUpdate and, unless cancelled, writes it (null becomes DBNull in a DataRow) and
        /// raises AfterCellUpdate.
        /// </summary>
        public object Value
        {
            get { return Row.Grid.ValueOf(this); }
            set { Row.Grid.SetValue(this, value); }
        }
    }

    public sealed class ChildBandsCollection
    {
        private readonly UltraGridRow _row;

        internal ChildBandsCollection(UltraGridRow row)
        {
            _row = row;
        }

        public UltraGridChildBand this[int index]
        {
            get { return new UltraGridChildBand(_row, _row.Band.ChildBandList[index]); }
        }
    }

    public class UltraGridChildBand
    {
        private readonly UltraGridRow _parent;
        private readonly UltraGridBand _band;

        internal UltraGridChildBand(UltraGridRow parent, UltraGridBand band)
        {
            _parent = parent;
            _band = band;
        }

        public RowsCollection Rows
        {
            get { return _parent.Grid.PublicRows(_parent.Grid.ChildRows(_parent, _band)); }
        }
    }

    public class UltraGrid : UltraGridBase
    {
        private readonly BandView _main;
        private readonly BandView _child;
        private readonly Splitter _splitter;
        private DataShape _shape;
        private Dictionary<object, UltraGridRow> _rows = new Dictionary<object, UltraGridRow>(SameObject.Instance);
        private readonly Queue<UltraGridRow> _toInitialize = new Queue<UltraGridRow>();
        private bool _initializingRows;
        private bool _binding;
        private bool _rebuilding;
        private bool _rebuildPending;
        private bool _inBeforeCellUpdate;
        private bool _inAfterCellUpdate;
        private bool _inCellChange;
        private int _writing;
        private int _uiDepth;
        private UltraGridRow _childOwner;
        private Tuple<BandView, int, int> _pendingEdit;

        /// <summary>Above zero while the stand-in itself changes what the DataGridViews show.</summary>
        internal int Quiet;

        public UltraGrid()
        {
            _main = new BandView(this) { Name = "band0", Dock = DockStyle.Fill };
            _splitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };
            _child = new BandView(this) { Name = "band1", Dock = DockStyle.Bottom, Height = 150, Visible = false };
            Controls.Add(_main);
            Controls.Add(_splitter);
            Controls.Add(_child);
        }

        public event InitializeRowEventHandler InitializeRow;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event CellEventHandler AfterCellUpdate;
        public event CellEventHandler CellChange;

        /// <summary>Raised when the user double-clicks a row.</summary>
        public event DoubleClickRowEventHandler DoubleClickRow;

        public UltraGridRow ActiveRow { get; private set; }
        public UltraGridCell ActiveCell { get; private set; }

        /// <summary>Band 0's rows, read from the source as it is now.</summary>
        public RowsCollection Rows
        {
            get { return PublicRows(RootRows()); }
        }

        public void DataBind()
        {
            Bind();
        }

        /// <summary>Commits the edit in progress.</summary>
        public void UpdateData()
        {
            EndEdits();
        }

        public bool PerformAction(UltraGridAction action)
        {
            // Only ExitEditMode does anything in this stub, and every other action is ignored, yet
            // true is still returned; Infragistics carries out the requested action and returns
            // whether it could.
            if (action == UltraGridAction.ExitEditMode) EndEdits();
            return true;
        }

        /// <summary>Shows the source's current rows again, then repaints.</summary>
        public override void Refresh()
        {
            RequestRebuild();
            base.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _shape != null && _shape.Notifier != null) _shape.Notifier.ListChanged -= OnListChanged;
            base.Dispose(disposing);
        }

        internal override RowsCollection LayoutRows()
        {
            return Rows;
        }

        internal override void OnLayoutChanged()
        {
            RequestRebuild();
        }

        // ---- binding and rows ----

        internal override void Bind()
        {
            if (_shape != null && _shape.Notifier != null) _shape.Notifier.ListChanged -= OnListChanged;
            _rows = new Dictionary<object, UltraGridRow>(SameObject.Instance);
            _toInitialize.Clear();
            _main.RowMap.Clear();
            _child.RowMap.Clear();
            _pendingEdit = null;
            _childOwner = null;
            ActiveRow = null;
            ActiveCell = null;
            _binding = true;
            try
            {
                _shape = DisplayLayout.Build(DataSource);
                if (_shape != null)
                {
                    OnInitializeLayout();
                    foreach (var row in RootRows()) Touch(row);
                    InitializeNewRows();
                }
            }
            finally
            {
                _binding = false;
            }
            if (_shape != null && _shape.Notifier != null) _shape.Notifier.ListChanged += OnListChanged;
            Rebuild();
        }

        private void Touch(UltraGridRow row)
        {
            foreach (var band in row.Band.ChildBandList)
                foreach (var child in ChildRows(row, band))
                    Touch(child);
        }

        private UltraGridBand Band0
        {
            get { return DisplayLayout.Bands.List.Count > 0 ? DisplayLayout.Bands.List[0] : null; }
        }

        internal RowsCollection PublicRows(List<UltraGridRow> rows)
        {
            InitializeNewRows();
            return new RowsCollection(rows);
        }

        private List<UltraGridRow> RootRows()
        {
            var band0 = Band0;
            if (_shape == null || band0 == null) return new List<UltraGridRow>();
            return _shape.Items().Select(item => RowFor(band0, null, item)).ToList();
        }

        internal List<UltraGridRow> ChildRows(UltraGridRow parent, UltraGridBand band)
        {
            var dataRow = parent.ListObject as DataRow;
            if (dataRow == null || band.Relation == null
                || dataRow.RowState == DataRowState.Detached || dataRow.RowState == DataRowState.Deleted)
                return new List<UltraGridRow>();
            return dataRow.GetChildRows(band.Relation).Select(r => RowFor(band, parent, r)).ToList();
        }

        internal int IndexOf(UltraGridRow row)
        {
            return (row.ParentRow == null ? RootRows() : ChildRows(row.ParentRow, row.Band)).IndexOf(row);
        }

        private UltraGridRow RowFor(UltraGridBand band, UltraGridRow parent, object item)
        {
            UltraGridRow row;
            if (!_rows.TryGetValue(item, out row) || row.Band != band)
            {
                _rows[item] = row = new UltraGridRow(this, band, parent, item);
                _toInitialize.Enqueue(row);
            }
            return row;
        }

        /// <summary>Raises InitializeRow once for each row made since the last time.</summary>
        private void InitializeNewRows()
        {
            if (_initializingRows) return;
            _initializingRows = true;
            try
            {
                while (_toInitialize.Count > 0)
                {
                    var row = _toInitialize.Dequeue();
                    var handler = InitializeRow;
                    if (handler != null) handler(this, new InitializeRowEventArgs(row));
                }
            }
            finally
            {
                _initializingRows = false;
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (_writing == 0) RequestRebuild();
        }

        // ---- values ----

        internal object ValueOf(UltraGridCell cell)
        {
            if (cell.Column.Field != null) return cell.Column.Field.Get(cell.Row.ListObject);
            object value;
            return cell.Row.Unbound.TryGetValue(cell.Column, out value) ? value : null;
        }

        internal void SetValue(UltraGridCell cell, object value)
        {
            if (!_inBeforeCellUpdate && BeforeCellUpdate != null)
            {
                var e = new BeforeCellUpdateEventArgs(value);
                _inBeforeCellUpdate = true;
                try
                {
                    BeforeCellUpdate(this, e);
                }
                finally
                {
                    _inBeforeCellUpdate = false;
                }
                if (e.Cancel)
                {
                    ShowValue(cell);
                    return;
                }
            }

            if (cell.Column.Field != null)
            {
                _writing++;
                try
                {
                    cell.Column.Field.Set(cell.Row.ListObject, value);
                }
                finally
                {
                    _writing--;
                }
            }
            else
            {
                object kept;
                try
                {
                    kept = Values.ConvertTo(value, cell.Column.DataType);
                }
                catch (Exception)
                {
                    kept = value;
                }
                cell.Row.Unbound[cell.Column] = kept;
            }
            ShowValue(cell);

            if (!_inAfterCellUpdate && AfterCellUpdate != null)
            {
                _inAfterCellUpdate = true;
                try
                {
                    AfterCellUpdate(this, new CellEventArgs(cell));
                }
                finally
                {
                    _inAfterCellUpdate = false;
                }
            }
        }

        private void RaiseCellChange(UltraGridCell cell)
        {
            if (_inCellChange || CellChange == null) return;
            _inCellChange = true;
            try
            {
                CellChange(this, new CellEventArgs(cell));
            }
            finally
            {
                _inCellChange = false;
            }
        }

        // ---- what is shown ----

        private void RequestRebuild()
        {
            if (_binding || _rebuilding || _uiDepth > 0)
                _rebuildPending = true;
            else
                Rebuild();
        }

        private void Rebuild()
        {
            if (IsDisposed) return;
            _rebuilding = true;
            try
            {
                var rows = RootRows();
                InitializeNewRows();
                _rebuildPending = false;
                if (ActiveRow != null && !Alive(ActiveRow, rows))
                {
                    ActiveRow = null;
                    ActiveCell = null;
                }
                Fill(_main, Band0, rows);
                FillChild();
            }
            finally
            {
                _rebuilding = false;
            }
        }

        private bool Alive(UltraGridRow row, List<UltraGridRow> rootRows)
        {
            if (row.ParentRow == null) return rootRows.Contains(row);
            return Alive(row.ParentRow, rootRows) && ChildRows(row.ParentRow, row.Band).Contains(row);
        }

        private static UltraGridRow TopRow(UltraGridRow row)
        {
            while (row.ParentRow != null) row = row.ParentRow;
            return row;
        }

        /// <summary>Shows below band 0 the child rows of the active row (or of its band-0 ancestor).</summary>
        private void FillChild()
        {
            var band0 = Band0;
            var childBand = band0 == null ? null : band0.ChildBandList.FirstOrDefault();
            _child.Visible = childBand != null;
            _splitter.Visible = childBand != null;
            _childOwner = ActiveRow == null ? null : TopRow(ActiveRow);
            var rows = childBand == null || _childOwner == null ? new List<UltraGridRow>() : ChildRows(_childOwner, childBand);
            InitializeNewRows();
            Fill(_child, childBand, rows);
        }

        private void Fill(BandView view, UltraGridBand band, List<UltraGridRow> rows)
        {
            Quiet++;
            try
            {
                if (view.IsCurrentCellInEditMode) view.CancelEdit();
                if (_pendingEdit != null && _pendingEdit.Item1 == view) _pendingEdit = null;
                view.Rows.Clear();
                view.Columns.Clear();
                view.RowMap.Clear();
                if (band == null) return;
                view.ColumnHeadersVisible = band.ColHeadersVisible;
                var columns = band.ShownColumns();
                foreach (var column in columns)
                    view.Columns.Add(MakeColumn(band, column));
                if (columns.Count == 0) return;
                view.FitHeaders();
                foreach (var row in rows)
                {
                    var index = view.Rows.Add(columns.Select(c => Display(c, ValueOf(row.Cell(c)))).ToArray());
                    view.Rows[index].Tag = row;
                    view.RowMap[row] = index;
                }
                ShowActive(view);
            }
            finally
            {
                Quiet--;
            }
        }

        private static DataGridViewColumn MakeColumn(UltraGridBand band, UltraGridColumn column)
        {
            DataGridViewColumn shown;
            var choices = Choices(column);
            if (choices != null)
                shown = new ChoiceColumn(choices.Select(i => i.DisplayText).ToArray());
            else if (IsBool(column))
                shown = new DataGridViewCheckBoxColumn();
            else
                shown = new DataGridViewTextBoxColumn();
            var group = band.GroupOf(column);
            shown.Name = column.Key;
            shown.HeaderText = group == null ? column.Header.Caption : group.Key + Environment.NewLine + column.Header.Caption;
            shown.Tag = column;
            shown.SortMode = DataGridViewColumnSortMode.NotSortable;
            shown.ReadOnly = !band.Editable(column);
            if (column.Width > 0) shown.Width = column.Width;
            return shown;
        }

        /// <summary>Puts the DataGridView's current cell on the active cell (band 0: on its band-0 row), or on none.</summary>
        internal void ShowActive(BandView view)
        {
            Quiet++;
            try
            {
                int rowIndex;
                var row = ActiveRow;
                if (row != null && !view.RowMap.ContainsKey(row)) row = TopRow(row);
                if (row != null && view.RowMap.TryGetValue(row, out rowIndex) && view.Columns.Count > 0)
                {
                    var columnIndex = ActiveCell == null ? -1 : ColumnIndex(view, ActiveCell.Column);
                    view.CurrentCell = view.Rows[rowIndex].Cells[Math.Max(columnIndex, 0)];
                }
                else if (view.CurrentCell != null)
                {
                    view.CurrentCell = null;
                }
            }
            finally
            {
                Quiet--;
            }
        }

        private static int ColumnIndex(BandView view, UltraGridColumn column)
        {
            for (var i = 0; i < view.Columns.Count; i++)
                if (view.Columns[i].Tag == column) return i;
            return -1;
        }

        private void ShowValue(UltraGridCell cell)
        {
            foreach (var view in new[] { _main, _child })
            {
                int rowIndex;
                if (!view.RowMap.TryGetValue(cell.Row, out rowIndex)) continue;
                var columnIndex = ColumnIndex(view, cell.Column);
                if (columnIndex < 0) continue;
                Quiet++;
                try
                {
                    view.Rows[rowIndex].Cells[columnIndex].Value = Display(cell.Column, ValueOf(cell));
                }
                finally
                {
                    Quiet--;
                }
            }
        }

        private static List<ValueListItem> Choices(UltraGridColumn column)
        {
            var editor = column.EditorControl as UltraComboEditor;
            return editor == null ? null : editor.ItemList();
        }

        private static bool IsBool(UltraGridColumn column)
        {
            return column.DataType == typeof(bool) || column.DataType == typeof(bool?);
        }

        /// <summary>What a cell shows: the matching choice's text, a bool for a check box, or text.</summary>
        private static object Display(UltraGridColumn column, object value)
        {
            var choices = Choices(column);
            if (choices != null)
            {
                var item = choices.FirstOrDefault(i => Values.Text(i.DataValue) == Values.Text(value));
                return item != null ? item.DisplayText : Values.Text(value);
            }
            if (IsBool(column)) return value is bool ? value : null;
            return Values.Text(value);
        }

        /// <summary>Turns what the user left in a cell back into a value of the column.</summary>
        private static bool TryParse(UltraGridColumn column, object shown, out object value)
        {
            value = null;
            var choices = Choices(column);
            if (choices != null)
            {
                var text = Values.Text(shown);
                var item = choices.FirstOrDefault(i => i.DisplayText == text);
                value = item != null ? item.DataValue : (text.Length == 0 ? null : text);
                return true;
            }
            if (IsBool(column))
            {
                if (shown is CheckState) value = (CheckState)shown == CheckState.Checked;
                else if (shown is bool) value = shown;
                return true;
            }
            var type = column.DataType;
            var s = shown as string ?? Values.Text(shown);
            if (type == null || type == typeof(string) || type == typeof(object))
            {
                value = s;
                return true;
            }
            if (s.Length == 0) return true;
            try
            {
                value = Values.ConvertTo(s, type);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // ---- what the user does on screen ----

        private UltraGridCell CellAt(BandView view, int rowIndex, int columnIndex)
        {
            var row = (UltraGridRow)view.Rows[rowIndex].Tag;
            return row.Cell((UltraGridColumn)view.Columns[columnIndex].Tag);
        }

        private void BeginUi()
        {
            _uiDepth++;
        }

        private void EndUi()
        {
            _uiDepth--;
            if (_uiDepth == 0 && _rebuildPending) Rebuild();
        }

        internal void OnCurrentCellChanged(BandView view)
        {
            if (Quiet > 0 || view.CurrentCell == null) return;
            BeginUi();
            try
            {
                var cell = CellAt(view, view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
                ActiveRow = cell.Row;
                ActiveCell = cell;
                if (view == _main && TopRow(cell.Row) != _childOwner)
                {
                    if (_child.IsCurrentCellInEditMode) _child.EndEdit();
                    FillChild();
                }
            }
            finally
            {
                EndUi();
            }
        }

        internal void OnCellDoubleClick(BandView view, DataGridViewCellEventArgs e)
        {
            if (Quiet > 0 || e.RowIndex < 0 || DoubleClickRow == null) return;
            BeginUi();
            try
            {
                DoubleClickRow(this, new DoubleClickRowEventArgs());
            }
            finally
            {
                EndUi();
            }
        }

        internal void OnCellBeginEdit(BandView view, DataGridViewCellCancelEventArgs e)
        {
            if (Quiet > 0 || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var column = (UltraGridColumn)view.Columns[e.ColumnIndex].Tag;
            if (!column.Band.Editable(column)) e.Cancel = true;
        }

        /// <summary>
        /// A value the user changed: while the cell is in edit mode it raises CellChange and waits for
        /// the edit to end; otherwise it raises CellChange and is committed at once.
        /// </summary>
        internal void OnCellValueChanged(BandView view, DataGridViewCellEventArgs e)
        {
            if (Quiet > 0 || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            BeginUi();
            try
            {
                var cell = CellAt(view, e.RowIndex, e.ColumnIndex);
                var current = view.CurrentCell;
                var editing = view.IsCurrentCellInEditMode && current != null
                              && current.RowIndex == e.RowIndex && current.ColumnIndex == e.ColumnIndex;
                if (editing)
                {
                    _pendingEdit = Tuple.Create(view, e.RowIndex, e.ColumnIndex);
                    RaiseCellChange(cell);
                }
                else
                {
                    RaiseCellChange(cell);
                    Commit(view, e.RowIndex, e.ColumnIndex);
                }
            }
            finally
            {
                EndUi();
            }
        }

        internal void OnCellEndEdit(BandView view, DataGridViewCellEventArgs e)
        {
            if (Quiet > 0 || _pendingEdit == null) return;
            if (_pendingEdit.Item1 != view || _pendingEdit.Item2 != e.RowIndex || _pendingEdit.Item3 != e.ColumnIndex) return;
            _pendingEdit = null;
            BeginUi();
            try
            {
                Commit(view, e.RowIndex, e.ColumnIndex);
            }
            finally
            {
                EndUi();
            }
        }

        private void Commit(BandView view, int rowIndex, int columnIndex)
        {
            if (rowIndex >= view.Rows.Count || columnIndex >= view.Columns.Count) return;
            var cell = CellAt(view, rowIndex, columnIndex);
            object value;
            if (TryParse(cell.Column, view.Rows[rowIndex].Cells[columnIndex].Value, out value))
                SetValue(cell, value);
            else
                ShowValue(cell);
        }

        private void EndEdits()
        {
            foreach (var view in new[] { _main, _child })
                if (view.IsCurrentCellInEditMode) view.EndEdit();
            var pending = _pendingEdit;
            if (pending == null) return;
            _pendingEdit = null;
            BeginUi();
            try
            {
                Commit(pending.Item1, pending.Item2, pending.Item3);
            }
            finally
            {
                EndUi();
            }
        }
    }

    /// <summary>The DataGridView that shows one band; it keeps Mono from choosing a current cell by itself.</summary>
    internal sealed class BandView : DataGridView
    {
        private readonly UltraGrid _grid;
        internal readonly Dictionary<UltraGridRow, int> RowMap = new Dictionary<UltraGridRow, int>();

        internal BandView(UltraGrid grid)
        {
            _grid = grid;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToOrderColumns = false;
            MultiSelect = false;
            // A header in a group shows the group on one line and the caption under it, wrapped in full.
            ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            CurrentCellChanged += (s, e) => _grid.OnCurrentCellChanged(this);
            CellBeginEdit += (s, e) => _grid.OnCellBeginEdit(this, e);
            CellValueChanged += (s, e) => _grid.OnCellValueChanged(this, e);
            CellEndEdit += (s, e) => _grid.OnCellEndEdit(this, e);
            CellDoubleClick += (s, e) => _grid.OnCellDoubleClick(this, e);
            // Mono leaves the current cell where it was when a row selector is clicked; it moves to that row.
            MouseDown += (s, e) =>
            {
                var hit = HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.RowHeader) CurrentCell = Rows[hit.RowIndex].Cells[0];
            };
            DataError += (s, e) => e.ThrowException = false;
        }

        /// <summary>Makes the header row as tall as its tallest header; Mono does not size it by itself.</summary>
        internal void FitHeaders()
        {
            var font = ColumnHeadersDefaultCellStyle.Font ?? Font;
            var height = Columns.Cast<DataGridViewColumn>()
                .Max(c => TextRenderer.MeasureText(c.HeaderText, font, new Size(c.Width - 6, 0), TextFormatFlags.WordBreak | TextFormatFlags.NoPadding).Height);
            ColumnHeadersHeight = Math.Max(height + 8, 23);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            Quietly(() => base.OnHandleCreated(e));
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            Quietly(() => base.OnBindingContextChanged(e));
        }

        // Mono picks a current cell by itself here; the grid ignores it and shows its own active row.
        private void Quietly(Action action)
        {
            _grid.Quiet++;
            try
            {
                action();
            }
            finally
            {
                _grid.Quiet--;
            }
            _grid.ShowActive(this);
        }
    }

    /// <summary>A column whose cells offer a fixed list of texts in a drop-down list while edited.</summary>
    internal sealed class ChoiceColumn : DataGridViewColumn
    {
        internal readonly string[] Choices;

        internal ChoiceColumn(string[] choices) : base(new ChoiceCell())
        {
            Choices = choices;
        }

        public override object Clone()
        {
            var copy = new ChoiceColumn(Choices);
            copy.Name = Name;
            copy.HeaderText = HeaderText;
            copy.Tag = Tag;
            copy.ReadOnly = ReadOnly;
            copy.Width = Width;
            return copy;
        }
    }

    internal sealed class ChoiceCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get { return typeof(ChoiceEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(string); }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            var editor = (ChoiceEditingControl)DataGridView.EditingControl;
            editor.Start(((ChoiceColumn)OwningColumn).Choices, Convert.ToString(initialFormattedValue, CultureInfo.CurrentCulture));
        }
    }

    /// <summary>The drop-down list shown in a ChoiceCell while it is edited.</summary>
    internal sealed class ChoiceEditingControl : ComboBox, IDataGridViewEditingControl
    {
        private bool _starting;

        public ChoiceEditingControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        internal void Start(string[] choices, string text)
        {
            _starting = true;
            try
            {
                Items.Clear();
                Items.AddRange(choices.Cast<object>().ToArray());
                SelectedIndex = Array.IndexOf(choices, text);
            }
            finally
            {
                _starting = false;
            }
            EditingControlValueChanged = false;
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }

        public object EditingControlFormattedValue
        {
            get { return SelectedIndex < 0 ? string.Empty : (string)SelectedItem; }
            set { SelectedIndex = Items.IndexOf(Convert.ToString(value, CultureInfo.CurrentCulture)); }
        }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.Default; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            var key = keyData & Keys.KeyCode;
            return key == Keys.Up || key == Keys.Down || key == Keys.Home || key == Keys.End || !dataGridViewWantsInputKey;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_starting || EditingControlDataGridView == null) return;
            EditingControlValueChanged = true;
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }
    }
}

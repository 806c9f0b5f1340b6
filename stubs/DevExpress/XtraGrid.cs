// Stand-in for DevExpress XtraGrid (GridControl, GridView, GridColumn, RowClick): plain WinForms,
// only the members that src/ uses. The GridControl shows, in a read-only DataGridView docked inside
// it, its DataSource (a list of objects, or a BindingSource) with the main view's visible columns in
// VisibleIndex order; clicking a row focuses it and raises the view's RowClick with its RowHandle
// (the row's index), and GetFocusedRow gives that row's object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        private readonly DataGridView _rows;
        private object _dataSource;
        private BaseView _mainView;
        private bool _initializing;
        private int _quiet;
        private List<object> _items = new List<object>();

        public GridControl()
        {
            ViewCollection = new ViewCollection();
            // Every cell here is read-only, whatever OptionsColumn.AllowEdit or ReadOnly say; a
            // DevExpress GridView lets cells be edited unless those options forbid it.
            _rows = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RowHeadersVisible = false
            };
            _rows.CurrentCellChanged += (s, e) =>
            {
                if (_quiet == 0 && _rows.CurrentCell != null) FocusRow(_rows.CurrentCell.RowIndex);
            };
            _rows.CellClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                FocusRow(e.RowIndex);
                var view = _mainView as GridView;
                if (view != null) view.OnRowClick(e.RowIndex);
            };
            Controls.Add(_rows);
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                RefreshDataSource();
            }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                RefreshDataSource();
            }
        }

        public ViewCollection ViewCollection { get; private set; }

        /// <summary>Reads the DataSource again and shows it.</summary>
        public void RefreshDataSource()
        {
            if (_initializing) return;
            _quiet++;
            try
            {
                _rows.Rows.Clear();
                _rows.Columns.Clear();
                var list = _dataSource == null ? null : ListBindingHelper.GetList(_dataSource) as IEnumerable;
                _items = list == null ? new List<object>() : list.Cast<object>().ToList();
                var view = _mainView as GridView;
                if (view == null) return;
                // Focus is cleared on each load, so GetFocusedRow gives null until a row is
                // clicked or made current; a DevExpress GridView focuses its first row once data
                // arrives.
                view.FocusedRowHandle = -1;
                var properties = _dataSource == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(_dataSource);
                var columns = view.Columns.List.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                foreach (var column in columns)
                {
                    var shown = new DataGridViewTextBoxColumn { Name = column.FieldName, HeaderText = column.Caption ?? column.FieldName };
                    if (column.Width > 0) shown.Width = column.Width;
                    _rows.Columns.Add(shown);
                }
                foreach (var item in _items)
                    _rows.Rows.Add(columns.Select(c =>
                    {
                        var property = c.FieldName == null ? null : properties.Find(c.FieldName, true);
                        var value = property == null ? null : property.GetValue(item);
                        return (object)(value == null ? string.Empty : value.ToString());
                    }).ToArray());
                _rows.CurrentCell = null;
            }
            finally
            {
                _quiet--;
            }
        }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            RefreshDataSource();
        }

        internal object Row(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < _items.Count ? _items[rowHandle] : null;
        }

        private void FocusRow(int rowHandle)
        {
            var view = _mainView as GridView;
            if (view != null) view.FocusedRowHandle = rowHandle;
        }
    }

    public sealed class ViewCollection
    {
        /// <summary>
        /// The views are dropped here, unlike DevExpress, which adds them to the grid's view list;
        /// only MainView is shown.
        /// </summary>
        public void AddRange(BaseView[] views)
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowClickEventArgs : EventArgs
    {
        internal RowClickEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }

    public class GridView : BaseView
    {
        public GridView()
        {
            Columns = new GridColumnCollection();
            OptionsView = new GridOptionsView();
        }

        public GridColumnCollection Columns { get; private set; }
        public GridOptionsView OptionsView { get; private set; }

        public event RowClickEventHandler RowClick;

        /// <summary>The object of the focused row, or null when none is focused.</summary>
        public object GetFocusedRow()
        {
            return GridControl == null ? null : GridControl.Row(FocusedRowHandle);
        }

        internal int FocusedRowHandle = -1;

        internal void OnRowClick(int rowHandle)
        {
            var handler = RowClick;
            if (handler != null) handler(this, new RowClickEventArgs(rowHandle));
        }
    }

    public class GridOptionsView
    {
        /// <summary>
        /// Kept but never used: no group panel is drawn, while DevExpress shows the group panel by
        /// default.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public sealed class GridColumnCollection
    {
        internal readonly List<GridColumn> List = new List<GridColumn>();

        public void AddRange(GridColumn[] columns)
        {
            List.AddRange(columns);
        }
    }

    public class GridColumn
    {
        public GridColumn()
        {
            AppearanceHeader = new AppearanceObject();
            OptionsColumn = new OptionsColumn();
        }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        /// <summary>
        /// The header appearance is kept but not applied to the shown column headers, unlike
        /// DevExpress.
        /// </summary>
        public AppearanceObject AppearanceHeader { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; }
        public bool ReadOnly { get; set; }
    }
}

// Stand-in for Infragistics UltraWinGrid's layout (DisplayLayout, Override, bands, columns, headers,
// groups): plain .NET, only the members that src/ uses. Settings that only change looks keep their
// value and nothing more; Hidden, Width, captions, VisiblePosition, CellActivation, AllowUpdate,
// EditorControl, groups and ColHeadersVisible shape what the grid shows and lets the user edit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Like the other enums here, Activation holds only the members in use, while Infragistics
    /// defines more (its Activation also has ActivateOnly).
    /// </summary>
    public enum Activation { AllowEdit, NoEdit, Disabled }

    public enum AllowAddNew { No, Yes }

    public enum CellClickAction { RowSelect, EditAndSelectText }

    public enum HeaderClickAction { SortMulti }

    public enum ScrollBounds { ScrollToFill }

    public enum ScrollStyle { Immediate }

    public enum ViewStyleBand { OutlookGroupBy }

    public enum ColumnStyle { DoubleNonNegative }

    public enum UltraGridAction { ExitEditMode }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        internal InitializeLayoutEventArgs(UltraGridLayout layout)
        {
            Layout = layout;
        }

        public UltraGridLayout Layout { get; private set; }
    }

    /// <summary>The layout of a grid or combo: its bands (built from the data) and its settings.</summary>
    public class UltraGridLayout
    {
        private readonly List<UltraGridBand> _serialized = new List<UltraGridBand>();

        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid;
            Bands = new BandsCollection();
            Override = new UltraGridOverride(grid.OnLayoutChanged);
            GroupByBox = new GroupByBox();
        }

        public UltraGridBase Grid { get; private set; }

        public BandsCollection Bands { get; private set; }

        /// <summary>Bands written by the designer; their settings go to the bound columns of the same key.</summary>
        public List<UltraGridBand> BandsSerializer
        {
            get { return _serialized; }
        }

        public UltraGridOverride Override { get; private set; }

        /// <summary>Band 0's rows.</summary>
        public RowsCollection Rows
        {
            get { return Grid.LayoutRows(); }
        }

        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public GroupByBox GroupByBox { get; private set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }

        /// <summary>Makes the bands for a source: band 0 keyed by the table's name, then a band per DataRelation.</summary>
        internal DataShape Build(object source)
        {
            Bands.List.Clear();
            if (source == null) return null;
            var shape = DataShape.From(source);
            var band0 = AddBand(shape.Key, null, shape.Fields);
            if (shape.Table != null)
                AddChildBands(band0, shape.Table);
            foreach (var band in Bands.List)
                ApplySerialized(band);
            return shape;
        }

        private UltraGridBand AddBand(string key, UltraGridBand parent, IEnumerable<DataField> fields)
        {
            var band = new UltraGridBand(key, parent == null ? -1 : parent.Index) { Layout = this, Index = Bands.List.Count };
            foreach (var field in fields)
                band.Columns.Add(new UltraGridColumn(field.Name) { Field = field }, true);
            Bands.List.Add(band);
            if (parent != null) parent.ChildBandList.Add(band);
            return band;
        }

        private void AddChildBands(UltraGridBand parent, DataTable table)
        {
            foreach (DataRelation relation in table.ChildRelations)
                AddBand(relation.RelationName, parent, DataShape.Columns(relation.ChildTable)).Relation = relation;
        }

        private void ApplySerialized(UltraGridBand band)
        {
            var saved = _serialized.FirstOrDefault(b => b.Key == band.Key)
                        ?? (band.Index == 0 ? _serialized.FirstOrDefault(b => b.ParentIndex < 0) : null);
            if (saved == null) return;
            band.ColHeadersVisible = saved.ColHeadersVisible;
            foreach (var column in band.Columns)
            {
                if (!saved.Columns.Exists(column.Key)) continue;
                var from = saved.Columns[column.Key];
                column.Hidden = from.Hidden;
                column.Width = from.Width;
                column.CellActivation = from.CellActivation;
                column.Header.VisiblePosition = from.Header.VisiblePosition;
                column.Header.SetCaption(from.Header.RawCaption);
            }
        }
    }

    public sealed class BandsCollection
    {
        internal readonly List<UltraGridBand> List = new List<UltraGridBand>();

        public UltraGridBand this[int index]
        {
            get { return List[index]; }
        }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance PromptAppearance { get; set; }
    }

    public class UltraGridOverride
    {
        private readonly Action _changed;
        private DefaultableBoolean _allowUpdate;

        internal UltraGridOverride(Action changed)
        {
            _changed = changed;
        }

        /// <summary>False makes the cells read-only for the user.</summary>
        public DefaultableBoolean AllowUpdate
        {
            get { return _allowUpdate; }
            set
            {
                _allowUpdate = value;
                _changed();
            }
        }

        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleHeader { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public Appearance RowAppearance { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
    }

    public class UltraGridBand
    {
        private bool _colHeadersVisible = true;

        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            ParentIndex = parentIndex;
            Columns = new ColumnsCollection(this);
            Groups = new GroupsCollection(this);
            Override = new UltraGridOverride(Changed);
        }

        public string Key { get; private set; }
        public UltraGridLayout Layout { get; internal set; }
        public ColumnsCollection Columns { get; private set; }
        public GroupsCollection Groups { get; private set; }
        public UltraGridOverride Override { get; private set; }

        public bool ColHeadersVisible
        {
            get { return _colHeadersVisible; }
            set
            {
                _colHeadersVisible = value;
                Changed();
            }
        }

        public bool GroupHeadersVisible { get; set; }

        internal int ParentIndex;
        internal int Index;
        internal DataRelation Relation;
        internal readonly List<UltraGridBand> ChildBandList = new List<UltraGridBand>();

        internal void Changed()
        {
            if (Layout != null) Layout.Grid.OnLayoutChanged();
        }

        /// <summary>The columns shown: those not hidden, by VisiblePosition.</summary>
        internal List<UltraGridColumn> ShownColumns()
        {
            return Columns.List.Where(c => !c.Hidden)
                .OrderBy(c => c.Header.VisiblePosition).ThenBy(c => c.Index).ToList();
        }

        internal UltraGridGroup GroupOf(UltraGridColumn column)
        {
            return Groups.List.FirstOrDefault(g => g.Columns.List.Contains(column));
        }

        /// <summary>Whether the user may edit the column's cells: AllowUpdate not False and CellActivation AllowEdit.</summary>
        internal bool Editable(UltraGridColumn column)
        {
            var allow = Override.AllowUpdate;
            if (allow == DefaultableBoolean.Default && Layout != null) allow = Layout.Override.AllowUpdate;
            return allow != DefaultableBoolean.False && column.CellActivation == Activation.AllowEdit;
        }
    }

    public sealed class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand _band;
        internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band)
        {
            _band = band;
        }

        public int Count
        {
            get { return List.Count; }
        }

        public UltraGridColumn this[int index]
        {
            get { return List[index]; }
        }

        public UltraGridColumn this[string key]
        {
            get
            {
                var column = Find(key);
                if (column == null) throw new ArgumentException("Key not found: " + key, "key");
                return column;
            }
        }

        public bool Exists(string key)
        {
            return Find(key) != null;
        }

        /// <summary>Adds an unbound column; each row keeps its own value for it.</summary>
        public UltraGridColumn Add(string key, string caption)
        {
            var column = new UltraGridColumn(key);
            column.Header.Caption = caption;
            Add(column, true);
            return column;
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns)
                Add(column, false);
        }

        /// <summary>Adds a column at the end; a new one is also placed last on screen.</summary>
        internal void Add(UltraGridColumn column, bool placeLast)
        {
            column.Band = _band;
            column.Index = List.Count;
            if (placeLast) column.Header.VisiblePosition = List.Count;
            List.Add(column);
            _band.Changed();
        }

        private UltraGridColumn Find(string key)
        {
            return List.FirstOrDefault(c => c.Key == key)
                ?? List.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            return List.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraGridColumn
    {
        private bool _hidden;
        private int _width;
        private Activation _cellActivation;
        private Control _editorControl;
        private Type _dataType;
        private Appearance _cellAppearance;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this);
        }

        public string Key { get; private set; }
        public ColumnHeader Header { get; private set; }
        public object Tag { get; set; }

        public bool Hidden
        {
            get { return _hidden; }
            set { _hidden = value; Changed(); }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; Changed(); }
        }

        /// <summary>Disabled or NoEdit make the cells read-only for the user.</summary>
        public Activation CellActivation
        {
            get { return _cellActivation; }
            set { _cellActivation = value; Changed(); }
        }

        /// <summary>An UltraComboEditor here makes its items the cell's choices.</summary>
        public Control EditorControl
        {
            get { return _editorControl; }
            set { _editorControl = value; Changed(); }
        }

        /// <summary>The bound field's type; for an unbound column, the type its values are kept as.</summary>
        public Type DataType
        {
            get { return Field != null ? Field.Type : _dataType; }
            set { _dataType = value; Changed(); }
        }

        public Appearance CellAppearance
        {
            get { return _cellAppearance ?? (_cellAppearance = new Appearance()); }
            set { _cellAppearance = value; }
        }

        public ColumnStyle Style { get; set; }
        public MaskMode MaskDisplayMode { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }

        internal UltraGridBand Band;
        internal DataField Field;
        internal int Index;

        internal void Changed()
        {
            if (Band != null) Band.Changed();
        }
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn _column;
        private string _caption;
        private int _visiblePosition;
        private Appearance _appearance;

        internal ColumnHeader(UltraGridColumn column)
        {
            _column = column;
        }

        /// <summary>The header's text; the column's key until one is given.</summary>
        public string Caption
        {
            get { return _caption ?? _column.Key; }
            set { SetCaption(value); }
        }

        public int VisiblePosition
        {
            get { return _visiblePosition; }
            set { _visiblePosition = value; _column.Changed(); }
        }

        public Appearance Appearance
        {
            get { return _appearance ?? (_appearance = new Appearance()); }
            set { _appearance = value; }
        }

        public object Editor { get; set; }

        internal string RawCaption
        {
            get { return _caption; }
        }

        internal void SetCaption(string caption)
        {
            _caption = caption;
            _column.Changed();
        }
    }

    public sealed class GroupsCollection
    {
        private readonly UltraGridBand _band;
        internal readonly List<UltraGridGroup> List = new List<UltraGridGroup>();

        internal GroupsCollection(UltraGridBand band)
        {
            _band = band;
        }

        public UltraGridGroup Add(string key)
        {
            var group = new UltraGridGroup(key, _band);
            List.Add(group);
            _band.Changed();
            return group;
        }
    }

    /// <summary>A header over some columns: its key heads the captions of its columns on screen.</summary>
    public class UltraGridGroup
    {
        internal UltraGridGroup(string key, UltraGridBand band)
        {
            Key = key;
            Header = new GroupHeader();
            Columns = new GroupColumnsCollection(band);
        }

        /// <summary>
        /// Key is internal in this stub, whereas UltraGridGroup.Key is public in Infragistics.
        /// </summary>
        internal string Key { get; private set; }
        public object Tag { get; set; }
        public GroupHeader Header { get; private set; }
        public GroupColumnsCollection Columns { get; private set; }
    }

    public class GroupHeader
    {
        private Appearance _appearance;

        public Appearance Appearance
        {
            get { return _appearance ?? (_appearance = new Appearance()); }
            set { _appearance = value; }
        }
    }

    public sealed class GroupColumnsCollection
    {
        private readonly UltraGridBand _band;
        internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();

        internal GroupColumnsCollection(UltraGridBand band)
        {
            _band = band;
        }

        public void Add(UltraGridColumn column)
        {
            List.Add(column);
            _band.Changed();
        }
    }

    /// <summary>What UltraGrid and UltraCombo share: DataSource, DisplayLayout, InitializeLayout, CalcManager.</summary>
    public abstract class UltraGridBase : Control, ISupportInitialize
    {
        private object _dataSource;
        private bool _initializing;

        internal UltraGridBase()
        {
            DisplayLayout = new UltraGridLayout(this);
        }

        public UltraGridLayout DisplayLayout { get; private set; }

        public UltraCalcManager CalcManager { get; set; }

        /// <summary>Binds at once (after EndInit while the designer is initializing).</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                if (!_initializing) Bind();
            }
        }

        public event InitializeLayoutEventHandler InitializeLayout;

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            if (_dataSource != null) Bind();
        }

        internal abstract void Bind();

        internal virtual void OnLayoutChanged()
        {
        }

        internal virtual RowsCollection LayoutRows()
        {
            return new RowsCollection(new List<UltraGridRow>());
        }

        internal void OnInitializeLayout()
        {
            var handler = InitializeLayout;
            if (handler != null) handler(this, new InitializeLayoutEventArgs(DisplayLayout));
        }
    }
}

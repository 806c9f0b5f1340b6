// Stand-in for the data side of Infragistics UltraWinGrid (what UltraGrid, UltraCombo and
// UltraComboEditor read from a DataSource): plain ADO.NET and TypeDescriptor, internal only.
// A source is a DataTable, a DataView or an UltraDataSource.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>One field of the items of a source: a DataColumn of a DataRow, or a field an UltraDataSource declares.</summary>
    internal abstract class DataField
    {
        internal string Name;
        internal Type Type;
        internal abstract object Get(object item);
        internal abstract void Set(object item, object value);
    }

    internal sealed class ColumnField : DataField
    {
        private readonly DataColumn _column;

        internal ColumnField(DataColumn column)
        {
            _column = column;
            Name = column.ColumnName;
            Type = column.DataType;
        }

        internal override object Get(object item)
        {
            var row = (DataRow)item;
            // A column taken out of its table, or a removed row, has no value left to show.
            if (_column.Table == null || _column.Table != row.Table
                || row.RowState == DataRowState.Detached || row.RowState == DataRowState.Deleted)
                return DBNull.Value;
            return row[_column];
        }

        internal override void Set(object item, object value)
        {
            ((DataRow)item)[_column] = value == null || value is DBNull ? DBNull.Value : Values.ConvertTo(value, Type);
        }
    }

    /// <summary>A field declared by an UltraDataSource: it has a name and a type but never any rows.</summary>
    internal sealed class DeclaredField : DataField
    {
        internal DeclaredField(string name, Type type)
        {
            Name = name;
            Type = type;
        }

        internal override object Get(object item)
        {
            return null;
        }

        internal override void Set(object item, object value)
        {
        }
    }

    /// <summary>What a DataSource offers: a key, its fields in order, its items (read live) and its change notice.</summary>
    internal sealed class DataShape
    {
        internal string Key;
        internal readonly List<DataField> Fields = new List<DataField>();
        internal DataTable Table;
        internal IBindingList Notifier;
        private Func<IEnumerable<object>> _items = Enumerable.Empty<object>;

        internal IEnumerable<object> Items()
        {
            return _items();
        }

        internal DataField Field(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            return Fields.FirstOrDefault(f => f.Name == name)
                ?? Fields.FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        internal static DataShape From(object source)
        {
            var shape = new DataShape();
            var table = source as DataTable;
            var view = source as DataView;
            if (table != null) view = table.DefaultView;
            if (view != null)
            {
                shape.Table = view.Table;
                shape.Key = view.Table.TableName;
                shape.Notifier = view;
                shape.Fields.AddRange(Columns(view.Table));
                shape._items = () => view.Cast<DataRowView>().Select(r => (object)r.Row).ToList();
                return shape;
            }

            var dataSource = source as UltraDataSource;
            if (dataSource != null)
            {
                shape.Key = "Band 0";
                foreach (var column in dataSource.Band.Columns.List)
                    shape.Fields.Add(new DeclaredField(column.Key, column.DataType));
                return shape;
            }

            throw new NotSupportedException("This stand-in binds a DataTable, a DataView or an UltraDataSource, not "
                                            + source.GetType().FullName + ".");
        }

        internal static IEnumerable<DataField> Columns(DataTable table)
        {
            return table.Columns.Cast<DataColumn>().Select(c => (DataField)new ColumnField(c));
        }
    }

    internal static class Values
    {
        /// <summary>The text a value compares and shows as: "" for null and DBNull.</summary>
        internal static string Text(object value)
        {
            return value == null || value is DBNull ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Converts a value to a type, or gives it back unchanged when it already fits or cannot be converted.</summary>
        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull || type == null) return value;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value)) return value;
            var converter = TypeDescriptor.GetConverter(target);
            if (converter.CanConvertFrom(value.GetType()))
                return converter.ConvertFrom(null, CultureInfo.CurrentCulture, value);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
            return value;
        }
    }

    /// <summary>Compares keys by reference, so each DataRow keeps its own grid row.</summary>
    internal sealed class SameObject : IEqualityComparer<object>
    {
        internal static readonly SameObject Instance = new SameObject();

        bool IEqualityComparer<object>.Equals(object x, object y)
        {
            return ReferenceEquals(x, y);
        }

        int IEqualityComparer<object>.GetHashCode(object obj)
        {
            return RuntimeHelpers.GetHashCode(obj);
        }
    }
}

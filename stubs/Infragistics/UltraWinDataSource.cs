// Stand-in for Infragistics UltraWinDataSource (UltraDataSource, its band and columns): plain .NET,
// only the members that src/ uses. As a grid's or combo's DataSource it gives its declared columns
// (key and DataType) and no rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataSource : Component, ISupportInitialize
    {
        public UltraDataSource(IContainer container)
        {
            if (container != null) container.Add(this);
            Band = new UltraDataBand();
        }

        public UltraDataBand Band { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraDataBand
    {
        internal UltraDataBand()
        {
            Columns = new UltraDataColumnsCollection();
        }

        public UltraDataColumnsCollection Columns { get; private set; }
    }

    public sealed class UltraDataColumnsCollection
    {
        internal readonly List<UltraDataColumn> List = new List<UltraDataColumn>();

        internal UltraDataColumnsCollection()
        {
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn column in columns)
                List.Add(column);
        }
    }

    public class UltraDataColumn
    {
        public UltraDataColumn(string key)
        {
            Key = key;
            DataType = typeof(string);
        }

        internal string Key { get; private set; }

        public Type DataType { get; set; }
    }
}

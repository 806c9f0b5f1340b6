// Stand-in for the shared part of Infragistics.Win (Appearance, ValueListItem and the common enums):
// plain .NET, only the members that src/ uses. Appearance settings only change looks, so they keep
// their value and nothing more.
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum UIElementBorderStyle { Solid, Dotted, Dashed, Etched, Rounded1, RaisedSoft, WindowsVista }

    public enum GradientStyle { Vertical, Horizontal, VerticalBump }

    public enum GradientAlignment { Element }

    public enum HeaderStyle { Standard, WindowsXPCommand }

    public enum HAlign { Center, Right }

    public enum TextTrimming { EllipsisCharacter }

    public enum AutoCompleteMode { None, SuggestAppend }

    public enum EmbeddableElementDisplayStyle { Default }

    public class Appearance
    {
        private FontData _fontData;

        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor3DBase { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public HAlign TextHAlign { get; set; }
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
        public TextTrimming TextTrimming { get; set; }

        public FontData FontData
        {
            get { return _fontData ?? (_fontData = new FontData()); }
        }
    }

    public class FontData
    {
        public string BoldAsString { get; set; }
    }

    /// <summary>One choice of a combo editor: the value kept and the text shown.</summary>
    public class ValueListItem
    {
        private string _displayText;

        public object DataValue { get; set; }

        /// <summary>The text shown; when none was given, the value's text.</summary>
        public string DisplayText
        {
            get { return _displayText ?? (DataValue == null ? string.Empty : DataValue.ToString()); }
            set { _displayText = value; }
        }
    }

    public sealed class ValueListItemsCollection
    {
        internal readonly List<ValueListItem> List = new List<ValueListItem>();
        private readonly System.Action _changed;

        internal ValueListItemsCollection(System.Action changed)
        {
            _changed = changed;
        }

        public void AddRange(ValueListItem[] items)
        {
            List.AddRange(items);
            _changed();
        }

        internal void Replace(IEnumerable<ValueListItem> items)
        {
            List.Clear();
            List.AddRange(items);
            _changed();
        }
    }
}

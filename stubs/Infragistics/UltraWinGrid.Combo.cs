// Stand-in for Infragistics UltraCombo (the grid drop-down): plain WinForms, only the members that
// src/ uses. It binds its DataSource like the grid (DisplayLayout.Bands[0].Columns, InitializeLayout),
// turns the rows into choices through ValueMember and DisplayMember, and shows them in a drop-down
// list (a ComboBox docked inside it). The choice logic is shared with UltraComboEditor.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraComboStyle { DropDownList }

    public class UltraCombo : UltraGridBase
    {
        private readonly ChoiceList _choices;
        private DataShape _shape;
        private string _displayMember;
        private string _valueMember;

        public UltraCombo()
        {
            _choices = new ChoiceList(this, () =>
            {
                var handler = ValueChanged;
                if (handler != null) handler(this, EventArgs.Empty);
            });
        }

        /// <summary>Raised when the chosen value changes, by code or by the user.</summary>
        public event EventHandler ValueChanged;

        public string DisplayMember
        {
            get { return _displayMember; }
            set
            {
                _displayMember = value;
                _choices.SetItems(ChoiceList.ItemsOf(_shape, _valueMember, _displayMember), true);
            }
        }

        public string ValueMember
        {
            get { return _valueMember; }
            set
            {
                _valueMember = value;
                _choices.SetItems(ChoiceList.ItemsOf(_shape, _valueMember, _displayMember), true);
            }
        }

        /// <summary>The chosen row's value; setting it chooses the row whose value equals it (a value of another type matches none), null chooses none.</summary>
        public object Value
        {
            get { return _choices.Value; }
            set { _choices.ChooseValue(value); }
        }

        /// <summary>The chosen row's display text ("" when none).</summary>
        public override string Text
        {
            get { return _choices.Text; }
        }

        public UltraComboStyle DropDownStyle { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public CharacterCasing CharacterCasing { get; set; }

        internal override void Bind()
        {
            _shape = DisplayLayout.Build(DataSource);
            if (_shape != null) OnInitializeLayout();
            _choices.SetItems(ChoiceList.ItemsOf(_shape, _valueMember, _displayMember), false);
        }
    }
}

namespace Infragistics.Win
{
    using Infragistics.Win.UltraWinGrid;

    /// <summary>The choices of a combo, the one chosen, and the drop-down list that shows them.</summary>
    internal sealed class ChoiceList
    {
        private readonly ComboBox _box;
        private readonly Action _valueChanged;
        private List<ValueListItem> _items = new List<ValueListItem>();
        private int _index = -1;
        private int _quiet;

        internal ChoiceList(Control host, Action valueChanged)
        {
            _valueChanged = valueChanged;
            _box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
            _box.SelectedIndexChanged += (s, e) =>
            {
                if (_quiet == 0) Choose(_box.SelectedIndex);
            };
            host.Controls.Add(_box);
        }

        internal List<ValueListItem> Items
        {
            get { return _items; }
        }

        internal object Value
        {
            get
            {
                if (_index < 0) return null;
                var value = _items[_index].DataValue;
                return value is DBNull ? null : value;
            }
        }

        internal string Text
        {
            get { return _index < 0 ? string.Empty : _items[_index].DisplayText; }
        }

        /// <summary>Replaces the choices; the same position stays chosen when asked, otherwise none is.</summary>
        internal void SetItems(List<ValueListItem> items, bool keepIndex)
        {
            var oldIndex = _index;
            var oldValue = Value;
            _items = items;
            _quiet++;
            try
            {
                _box.Items.Clear();
                _box.Items.AddRange(items.Select(i => (object)i.DisplayText).ToArray());
            }
            finally
            {
                _quiet--;
            }
            Apply(keepIndex && oldIndex < items.Count ? oldIndex : -1, oldIndex, oldValue);
        }

        internal void ChooseValue(object value)
        {
            Choose(value == null || value is DBNull ? -1 : _items.FindIndex(i => Equals(i.DataValue, value)));
        }

        /// <summary>Chooses the item at a position (-1 for none); ValueChanged follows when the choice changed.</summary>
        internal void Choose(int index)
        {
            if (index < -1 || index >= _items.Count) throw new ArgumentOutOfRangeException("index");
            Apply(index, _index, Value);
        }

        private void Apply(int index, int oldIndex, object oldValue)
        {
            _index = index;
            _quiet++;
            try
            {
                if (_box.SelectedIndex != index) _box.SelectedIndex = index;
            }
            finally
            {
                _quiet--;
            }
            if (oldIndex != index || !Equals(oldValue, Value)) _valueChanged();
        }

        /// <summary>One choice per item of the source: value from ValueMember, text from DisplayMember (each falling back on the other, then on the first field).</summary>
        internal static List<ValueListItem> ItemsOf(DataShape shape, string valueMember, string displayMember)
        {
            if (shape == null || shape.Fields.Count == 0) return new List<ValueListItem>();
            var valueField = shape.Field(valueMember) ?? shape.Field(displayMember) ?? shape.Fields[0];
            var displayField = shape.Field(displayMember) ?? valueField;
            return shape.Items()
                .Select(item => new ValueListItem { DataValue = valueField.Get(item), DisplayText = Values.Text(displayField.Get(item)) })
                .ToList();
        }
    }
}

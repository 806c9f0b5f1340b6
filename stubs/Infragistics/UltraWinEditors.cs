// Stand-in for Infragistics UltraWinEditors (UltraTextEditor, UltraComboEditor): plain WinForms,
// only the members that src/ uses. The text editor is a TextBox; the combo editor shows its items
// (designer ValueListItems, or the rows of its DataSource) in a drop-down list and, used as a grid
// column's EditorControl, gives the grid cells the same choices.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraComboEditor : Control, ISupportInitialize
    {
        private readonly ChoiceList _choices;
        private object _dataSource;
        private DataShape _shape;
        private string _displayMember;
        private string _valueMember;

        public UltraComboEditor()
        {
            _choices = new ChoiceList(this, () =>
            {
                var handler = ValueChanged;
                if (handler != null) handler(this, EventArgs.Empty);
            });
            Items = new ValueListItemsCollection(() => _choices.SetItems(new List<ValueListItem>(Items.List), true));
        }

        /// <summary>Raised when the chosen value changes, by code or by the user.</summary>
        public event EventHandler ValueChanged;

        /// <summary>The choices; a DataSource replaces them with one item per row.</summary>
        public ValueListItemsCollection Items { get; private set; }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                _shape = value == null ? null : DataShape.From(value);
                if (_shape == null) return;
                _choices.SetItems(new List<ValueListItem>(), false);
                Rebuild();
            }
        }

        public string DisplayMember
        {
            get { return _displayMember; }
            set
            {
                _displayMember = value;
                Rebuild();
            }
        }

        public string ValueMember
        {
            get { return _valueMember; }
            set
            {
                _valueMember = value;
                Rebuild();
            }
        }

        /// <summary>The chosen item's DataValue; setting it chooses the item whose value reads the same as text, null chooses none.</summary>
        public object Value
        {
            get { return _choices.Value; }
            set { _choices.ChooseValue(value); }
        }

        /// <summary>The chosen item's display text ("" when none).</summary>
        public override string Text
        {
            get { return _choices.Text; }
        }

        /// <summary>Chooses the item at a position; -1 chooses none.</summary>
        public int SelectedIndex
        {
            set { _choices.Choose(value); }
        }

        public AutoCompleteMode AutoCompleteMode { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal List<ValueListItem> ItemList()
        {
            return _choices.Items;
        }

        private void Rebuild()
        {
            if (_shape != null) Items.Replace(ChoiceList.ItemsOf(_shape, _valueMember, _displayMember));
        }
    }
}

// Stand-in for DevExpress XtraEditors (CheckEdit, ProgressBarControl, their Properties, and the
// appearance object that ProgressPanel and GridColumn carry) and DevExpress.LookAndFeel
// (LookAndFeelStyle, UserLookAndFeel): plain WinForms, only the members that src/ and frm_Base use.
// CheckEdit is a CheckBox with Properties.Caption shown beside the box; the looks keep their value.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; private set; }

        /// <summary>The state as a value: true or false (anything but true unchecks).</summary>
        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool && (bool)value; }
        }
    }

    public class RepositoryItemCheckEdit : ISupportInitialize
    {
        private readonly CheckEdit _owner;

        internal RepositoryItemCheckEdit(CheckEdit owner)
        {
            _owner = owner;
        }

        /// <summary>The text shown beside the box.</summary>
        public string Caption
        {
            get { return _owner.Text; }
            set { _owner.Text = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ProgressBarControl : Control
    {
        public ProgressBarControl()
        {
            Properties = new RepositoryItemProgressBar();
        }

        public RepositoryItemProgressBar Properties { get; private set; }
    }

    public class RepositoryItemProgressBar : ISupportInitialize
    {
        public RepositoryItemProgressBar()
        {
            LookAndFeel = new UserLookAndFeel();
        }

        public UserLookAndFeel LookAndFeel { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class AppearanceObject
    {
        public AppearanceObject()
        {
            Options = new AppearanceOptions();
        }

        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; private set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Office2003, Skin }

    public class UserLookAndFeel
    {
        public Color SkinMaskColor { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
    }
}

// Stand-in for Infragistics.Win.Misc (UltraLabel, UltraGroupBox): plain WinForms, only the members
// that src/ uses. The label is a Label and the group box a GroupBox showing its Text; their
// appearance settings only keep their value.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyleOuter { get; set; }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; }
        public Appearance ContentAreaAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

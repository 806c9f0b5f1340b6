// Stand-in for the small Infragistics pieces the screens and frm_Base only configure:
// UltraCalcManager (UltraWinCalcManager), MaskMode (UltraWinMaskedEdit), UltraToolbarsManager and
// UltraToolbarsDockArea (UltraWinToolbars; frm_Base's bar is its own), UltraStatusBar
// (UltraWinStatusBar, a label showing its Text). Plain WinForms, only the members that are used.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinCalcManager
{
    public class UltraCalcManager : Component
    {
        public UltraCalcManager(IContainer container)
        {
            if (container != null) container.Add(this);
        }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { IncludeLiterals }
}

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager(IContainer container)
        {
            if (container != null) container.Add(this);
            MenuSettings = new ToolbarSettings();
            ToolbarSettings = new ToolbarSettings();
        }

        public bool HideToolbars { get; set; }
        public bool MdiMergeable { get; set; }
        public ToolbarSettings MenuSettings { get; private set; }
        public ToolbarSettings ToolbarSettings { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ToolbarSettings
    {
        public bool ForceSerialization { get; set; }
    }

    public class UltraToolbarsDockArea : Control
    {
    }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public class UltraStatusBar : Label, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

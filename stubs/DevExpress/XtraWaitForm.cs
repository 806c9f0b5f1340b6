// Stand-in for DevExpress XtraWaitForm's ProgressPanel: a plain WinForms Control whose appearance
// settings keep their value; only the members that frm_Base and src/ use.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Control
    {
        public ProgressPanel()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }
    }
}

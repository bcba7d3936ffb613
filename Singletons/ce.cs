using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Singletons
{
    /// <summary>
    /// The pen dialog PenEditor opens: exk is the pen being edited, shown in the grid exn; exl is the editor service.
    /// </summary>
    public sealed class ce : Form
    {
        public DordeVex.PenWR exk;
        public IWindowsFormsEditorService exl;
        public PropertyGrid exn;

        public ce()
        {
            exn = new PropertyGrid();
            exn.Dock = DockStyle.Fill;
            Controls.Add(exn);
        }
    }
}

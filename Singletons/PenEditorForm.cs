using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Singletons
{
    /// <summary>
    /// The pen dialog PenEditor opens: Pen is the pen being edited, shown in the grid Grid; EditorService is the editor service.
    /// </summary>
    public sealed class PenEditorForm : Form
    {
        public DordeVex.PenWR Pen;
        public IWindowsFormsEditorService EditorService;
        public PropertyGrid Grid;

        public PenEditorForm()
        {
            Grid = new PropertyGrid();
            Grid.Dock = DockStyle.Fill;
            Controls.Add(Grid);
        }
    }
}

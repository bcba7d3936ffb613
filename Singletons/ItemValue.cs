using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Singletons
{
    /// <summary>
    /// The list control of the editor forms: Fill() fills it from a list; Value is its value, CellColor its colour,
    /// Repaint() repaints it.
    /// </summary>
    public sealed class ItemValue : ListBox
    {
        public int Value;
        public Color CellColor;

        public void Repaint()
        {
            Invalidate();
        }

        public void Fill(ArrayList list)
        {
            Items.Clear();
            Items.AddRange(list.ToArray());
        }
    }
}

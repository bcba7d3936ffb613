using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Singletons
{
    /// <summary>
    /// The list control of the editor forms: ffx() fills it from a list; fey is its value, qgw its colour,
    /// fhl() repaints it.
    /// </summary>
    public sealed class ItemValue : ListBox
    {
        public int fey;
        public Color qgw;

        public void fhl()
        {
            Invalidate();
        }

        public void ffx(ArrayList list)
        {
            Items.Clear();
            Items.AddRange(list.ToArray());
        }
    }
}

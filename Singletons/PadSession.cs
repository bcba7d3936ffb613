using System.Windows.Forms;

namespace Singletons
{
    /// <summary>
    /// The card studio's signature-pad session, shown as a panel in MainForm5.
    /// </summary>
    public sealed class PadSession : UserControl
    {
        /// <summary>Sets the caption the panel shows.</summary>
        public void SetCaption(string caption)
        {
            Text = caption;
        }
    }
}

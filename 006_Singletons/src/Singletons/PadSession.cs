using System.Drawing;
using System.Windows.Forms;
using signotec.STPadLibNet;
using STPadLibNet_Demo_App;

namespace Singletons
{
    /// <summary>
    /// The card studio's signature-pad session, shown as a panel in MainForm5. The capture runs in
    /// the signature station (MainWindow): created, it connects the first pad, starts a capture and
    /// reports the pad's own confirm and cancel buttons through SavedFile.
    /// </summary>
    public sealed class PadSession : UserControl
    {
        /// <summary>Sets the caption the panel shows.</summary>
        public void efj(string caption)
        {
            Text = caption;
        }

        /// <summary>
        /// Shows the station's pad in SignaturePadForm2 and returns the confirmed signature, or null
        /// when the capture was cancelled.
        /// </summary>
        public Bitmap Capture(int mode)
        {
            MainWindow station = new MainWindow("");
            bool closed = false;
            try
            {
                using (SignaturePadForm2 form = new SignaturePadForm2(this, station.STPad, mode))
                {
                    // Raised from the pad's thread once the station has taken the image and closed
                    // the capture.
                    station.SavedFile += delegate
                    {
                        closed = true;
                        Bitmap signature = station.Processing ? station.CurrentSignature : null;
                        form.BeginInvoke(new MethodInvoker(delegate
                        {
                            form.Signature = signature;
                            form.DialogResult = signature != null ? DialogResult.OK : DialogResult.Cancel;
                        }));
                    };
                    form.ShowDialog();
                    return form.Signature;
                }
            }
            finally
            {
                if (!closed)
                {
                    try { station.CloseCapture(); }
                    catch (STPadException) { }
                }
                station.Dispose();
            }
        }
    }
}

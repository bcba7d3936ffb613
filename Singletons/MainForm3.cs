/*
 * A Windows Forms window whose setup, cleanup and message handling are steered by integers read
 * from ResourceStore. The constructor reads two settings before building the component container.
 * Dispose and WndProc each turn a condition into 0 or 1 and compare it with a stored value, so
 * that value decides whether cleanup runs and whether a message reaches the base handler or
 * messageHook instead.
 */
namespace Singletons {
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public sealed partial class MainForm3 : Form, IFormHost {
        private System.ComponentModel.IContainer components = null;
        private System.Drawing.Image pendingImage;
        private System.Drawing.Bitmap cachedBitmap;
        private string statusText;
        private bool isReadOnly;
        private int startupDelay;
        private ResourceHandle resourceHandle;
        private System.Action messageHook;

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            ClientSize = new System.Drawing.Size(800, 600);
        }

        private void ReleaseResources() {
            if (components != null)
                components.Dispose();
            if (pendingImage != null)
                pendingImage.Dispose();
            if (cachedBitmap != null)
                cachedBitmap.Dispose();
        }

        private void ProcessHookMessage() {
            // Invokes the delegate without a null check; WndProc tests messageHook for null before
            // calling here, and any other caller must do the same.
            messageHook();
        }

        public MainForm3() {
            pendingImage = null;
            cachedBitmap = null;
            statusText = "";
            isReadOnly = ResourceStore.GetValue(37256) != 0;
            startupDelay = ResourceStore.GetValue(37260);
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            // Cleanup runs only when the 0/1 form of disposing differs from the stored value; for
            // example, with a stored 0, disposing true gives 1 ≠ 0 and runs it, while base.Dispose
            // runs either way.
            bool a = (disposing ? 1 : 0) == ResourceStore.GetValue(36556);
            if (!a) {
                ReleaseResources();
                // The null check skips Dispose when no handle was ever obtained.
                a = resourceHandle == null;
                if (!a) {
                    resourceHandle.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        protected override void WndProc(ref Message m) {

            bool a = (m.Msg == ResourceStore.GetValue(37112)
                ? 1
                : 0) == ResourceStore.GetValue(37116);
            // When the comparison fails, base.WndProc is skipped: the message goes to messageHook
            // if one is set, otherwise it gets no handling at all.
            if (!a) {
                a = messageHook == null;
                if (!a)
                    ProcessHookMessage();
            } else
                base.WndProc(ref m);
        }
    }
}

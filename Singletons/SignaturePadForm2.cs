/*
 * A modal capture dialog built around a signature pad control. The constructor links the given pad
 * to the on-screen control, and the OK, Clear and Cancel buttons drive the pad's capture.
 * Signature receives the confirmed image, and DialogResult becomes OK only after that image is
 * saved, so a caller that sees OK can read Signature. A pad error shows its message and keeps the
 * dialog open.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using signotec.STPadLibNet;

namespace Singletons
{
    public sealed partial class SignaturePadForm2 : Form
    {
        private STPadLibControl stPadControl;
        private Button btnOK;
        private Button btnClear;
        private Button btnCancel;
        private PadSession padSession;
        private IContainer components = null;
        /// <summary>
        /// Null until OK succeeds, and set back to null by Cancel.
        /// </summary>
        public Bitmap Signature = null;
        private STPadLib stPad = null;
        private int mode = 0;

        /// <summary>
        /// The pad can be handed to stPadControl only after InitializeComponent has created that
        /// control.
        /// </summary>
        public SignaturePadForm2(PadSession session, STPadLib pad, int modeValue)
        {
            InitializeComponent();
            padSession = session;
            stPad = pad;
            stPadControl.STPad = pad;
            mode = modeValue;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Converts between the client area and the outer window size. With a 4 px frame border and
        /// a 23 px caption, a 300 by 200 window gives 292 by 169, and setting 292 by 169 restores
        /// 300 by 200. Hidden serialization keeps the designer from writing this alongside Size.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Localizable(false)]
        public Size ScaledSize
        {
            get
            {
                Size result = default(Size);
                Size border = SystemInformation.FrameBorderSize;
                result.Width = Width - 2 * border.Width;
                border = SystemInformation.FrameBorderSize;
                result.Height = Height - SystemInformation.CaptionHeight - 2 * border.Height;
                return result;
            }
            set
            {
                Size result = default(Size);
                Size border = SystemInformation.FrameBorderSize;
                result.Width = value.Width + 2 * border.Width;
                border = SystemInformation.FrameBorderSize;
                result.Height = value.Height + SystemInformation.CaptionHeight + 2 * border.Height;
                Size = result;
            }
        }

        /// <summary>
        /// The pad control sits at (8, 8) and measures 320 by 160, with the buttons in a row at y
        /// 176. The client size of 336 by 207 is 8 + 320 + 8 wide and 176 + 23 + 8 high. Through
        /// AcceptButton and CancelButton, Enter triggers OK and Escape triggers Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            stPadControl = new STPadLibControl();
            btnOK = new Button();
            btnClear = new Button();
            btnCancel = new Button();
            stPadControl.SetBounds(8, 8, 320, 160);
            btnOK.SetBounds(8, 176, 75, 23);
            btnClear.SetBounds(89, 176, 75, 23);
            btnCancel.SetBounds(170, 176, 75, 23);
            btnOK.Text = "OK";
            btnClear.Text = "Clear";
            btnCancel.Text = "Cancel";
            btnOK.Click += btnOK_Click;
            btnClear.Click += btnClear_Click;
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new Control[] { stPadControl, btnOK, btnClear, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(336, 207);
        }

        /// <summary>
        /// Confirms the capture and keeps the image the way the station does on the pad's own
        /// confirm button: 300 dpi, pen width 4, black.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                stPad.SignatureConfirm();
                Signature = stPad.SignatureSaveAsStreamEx(300, 0, 0, 4, Color.Black, (SignatureImageFlag)0);
            }
            catch (STPadException ex)
            {
                MessageBox.Show(ex.Message);
                // Returning before DialogResult is set keeps the dialog open, so the user can try
                // again.
                return;
            }
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        private void btnClear_Click(object sender, System.EventArgs e)
        {
            try
            {
                stPad.SignatureRetry();
            }
            catch (STPadException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // SignatureCancel is called only while SignatureState shows a capture running; in
            // either case the dialog closes without an image.
            if (stPad.SignatureState)
                stPad.SignatureCancel();
            Signature = null;
            DialogResult = DialogResult.Cancel;
        }
    }
}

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
    }
}

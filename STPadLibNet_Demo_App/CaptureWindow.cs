/*
 * Hosts a signature-capture control in a form, binds it to a caller-supplied STPadLib instance,
 * and forwards colour, pen-width and mirror-mode settings to it. Size is redefined to mean the
 * client area: setting it adds the frame borders and caption height, and getting it subtracts
 * them.
 */
using System.Windows.Forms;
using System.Drawing;

using signotec.STPadLibNet;

namespace STPadLibNet_Demo_App
{
    public partial class CaptureWindow : System.Windows.Forms.Form
    {
        STPadLibControl capturesig;

        public CaptureWindow( STPadLib stPadLib )
        {
            this.capturesig = new STPadLibControl();
            this.InitializeComponent();

            // This must run after InitializeComponent, because InitializeComponent assigns a new
            // control to capturesig.
            capturesig.ControlSetSTPadLib( stPadLib );
        }

        public void SetControlBackColor( Color color )
        {
            capturesig.ControlBackColor = color;
        }

        public void SetControlRectColor( Color color )
        {
            capturesig.ControlRectColor = color;
        }

        public void SetControlPenColor( Color color )
        {
            capturesig.ControlPenColor = color;
        }

        public void SetControlPenWidth( int width )
        {
            capturesig.ControlPenWidth = width;
        }

        public void SetControlMirrorDisplay( int value )
        {
            // The int is cast to MirrorMode without checking, so undefined values pass through
            // unchanged.
            capturesig.ControlMirrorDisplay = (MirrorMode)value;
        }
        
        /// <summary>
        /// Because of "new", only calls made through a CaptureWindow reference reach this property;
        /// calls through Form use base.Size.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Localizable( false )]
        public new Size Size
        {
            get
            {
                return new Size
                {
                    Width  = this.Width - ( 2 * SystemInformation.FrameBorderSize.Width ), 
                    Height = this.Height - ( SystemInformation.CaptionHeight + ( 2 * SystemInformation.FrameBorderSize.Height ) ) 
                };
            }
            set
            {
                Size size = new Size( );
                // With 4-pixel borders and a 23-pixel caption, a 284x264 request becomes an outer
                // size of 292x295.
                size.Width = value.Width + ( 2 * SystemInformation.FrameBorderSize.Width );
                size.Height = value.Height + ( SystemInformation.CaptionHeight + ( 2 * SystemInformation.FrameBorderSize.Height ) ); 
                base.Size = size;
            }
        }

        private void CaptureWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}

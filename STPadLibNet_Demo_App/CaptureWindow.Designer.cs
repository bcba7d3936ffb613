using System.Windows.Forms;
using System.ComponentModel;

namespace STPadLibNet_Demo_App
{
    public partial class CaptureWindow : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.capturesig = new signotec.STPadLibNet.STPadLibControl();

            this.SuspendLayout();
            // 
            // capturesig
            // 
            this.capturesig.Anchor = ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) );
            this.capturesig.AutoScrollMargin = new System.Drawing.Size( 0, 0 );
            this.capturesig.AutoScrollMinSize = new System.Drawing.Size( 0, 0 );
            this.capturesig.ControlAppName = "CaptureSigDemo";
            this.capturesig.ControlBackColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
            this.capturesig.ControlMirrorDisplay = signotec.STPadLibNet.MirrorMode.StickBottomRight;
            this.capturesig.ControlPenColor = System.Drawing.Color.FromArgb( 0, 0, 255 );
            this.capturesig.ControlPenWidth = 0;
            this.capturesig.ControlRectColor = System.Drawing.Color.FromArgb( 238, 121, 0 );
            this.capturesig.DeviceLedDefaultFlag = true;
            this.capturesig.DisplayRotation = 0;
            this.capturesig.DisplayScrollSpeed = 100;
            this.capturesig.Location = new System.Drawing.Point( 0, 0 );
            this.capturesig.Name = "capturesig";
            this.capturesig.Size = new System.Drawing.Size( 284, 264 );
            this.capturesig.TabIndex = 0;
            // 
            // CaptureSig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 284, 264 );
            this.Controls.Add( this.capturesig );
            this.Name = "CaptureSig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CaptureSig";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( CaptureWindow_FormClosed );
            
            this.ResumeLayout( false );
        }
    }
}

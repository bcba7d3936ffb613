/*
 * Builds a fixed-size dialog centered on screen, with an image, a text label and an OK button in a
 * bottom panel. Clicking the button closes the dialog.
 */
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Text;
using App;

namespace STPadLibNet_Demo_App
{
    public class PadServiceMessageBox : Form
    {
        private Label mLabel;
        private PictureBox mErr;
        private Panel mPanel;
        private Button mButton;

        private IContainer mComponents = null;

        public PadServiceMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the component container only when managed resources are being released and the
        /// container has been set. The base form then releases its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (mComponents != null))
            {
                mComponents.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager lManager;
            
            lManager = new ComponentResourceManager(typeof(PadServiceMessageBox));
            mLabel = new System.Windows.Forms.Label();
            mErr = new System.Windows.Forms.PictureBox();
            mPanel = new System.Windows.Forms.Panel();
            mButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mErr)).BeginInit();
            this.mPanel.SuspendLayout();
            this.SuspendLayout();

            this.mLabel.AutoSize = true;
            this.mLabel.Location = new System.Drawing.Point(68, 27);
            this.mLabel.Name = ResourceLoader.GetString(17702);
            this.mLabel.Size = new System.Drawing.Size(480, 78);
            this.mLabel.TabIndex = 4;
            this.mLabel.Text = lManager.GetString(ResourceLoader.GetString(23591));

            this.mErr.Image = ((System.Drawing.Image)(lManager.GetObject(ResourceLoader.GetString(23614))));
            this.mErr.Location = new System.Drawing.Point(26, 27);
            this.mErr.Name = ResourceLoader.GetString(23677);
            this.mErr.Size = new System.Drawing.Size(36, 36);
            this.mErr.TabIndex = 3;
            this.mErr.TabStop = false;

            this.mPanel.BackColor = System.Drawing.SystemColors.Control;
            this.mPanel.Controls.Add(this.mButton);
            this.mPanel.Location = new System.Drawing.Point(0, 128);
            this.mPanel.Name = ResourceLoader.GetString(23728);
            this.mPanel.Size = new System.Drawing.Size(560, 54);
            this.mPanel.TabIndex = 5;

            this.mButton.Location = new System.Drawing.Point(468, 16);
            this.mButton.Name = ResourceLoader.GetString(23741);
            this.mButton.Size = new System.Drawing.Size(80, 27);
            this.mButton.TabIndex = 0;
            this.mButton.Text = ResourceLoader.GetString(13333);
            this.mButton.UseVisualStyleBackColor = true;
            this.mButton.Click += new System.EventHandler(this.OkButton_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(559, 182);
            this.Controls.Add(this.mPanel);
            this.Controls.Add(this.mLabel);
            this.Controls.Add(this.mErr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ResourceLoader.GetString(23798);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ResourceLoader.GetString(8734);
            ((System.ComponentModel.ISupportInitialize)(this.mErr)).EndInit();
            this.mPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

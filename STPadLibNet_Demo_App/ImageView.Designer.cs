namespace STPadLibNet_Demo_App {
    partial class ImageView {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageView));
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(284, 264);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(App.ResourceLoader.mb(9020))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = App.ResourceLoader.mb(13117);
            this.Text = App.ResourceLoader.mb(4967);
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ImageView_Load);
            this.ResumeLayout(false);
        }
    }
}

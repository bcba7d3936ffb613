namespace STPadLibNet_Demo_App {
    partial class URLPrompt {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(URLPrompt));
            this.button3 = new System.Windows.Forms.Button();
            this.TextBoxURL = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.button3.Location = new System.Drawing.Point(340, 38);
            this.button3.Name = App.ResourceLoader.mb(13316);
            this.button3.Size = new System.Drawing.Size(67, 23);
            this.button3.TabIndex = 0;
            this.button3.Text = App.ResourceLoader.mb(13333);
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.TextBoxURL.Location = new System.Drawing.Point(13, 13);
            this.TextBoxURL.Name = App.ResourceLoader.mb(17310);
            this.TextBoxURL.Size = new System.Drawing.Size(393, 20);
            this.TextBoxURL.TabIndex = 1;
            this.AcceptButton = this.button3;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(419, 70);
            this.Controls.Add(this.TextBoxURL);
            this.Controls.Add(this.button3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(App.ResourceLoader.mb(9020))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = App.ResourceLoader.mb(17331);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = App.ResourceLoader.mb(17350);
            this.Load += new System.EventHandler(this.URLPrompt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button3;
        public System.Windows.Forms.TextBox TextBoxURL;
    }
}

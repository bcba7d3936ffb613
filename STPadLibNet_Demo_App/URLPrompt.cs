using System;
using System.Drawing;
using System.Windows.Forms;

namespace STPadLibNet_Demo_App {
    public partial class URLPrompt : Form {
        public URLPrompt() {
            InitializeComponent();

            // Assuming windows dpi scaling is not 100%, if run on a small screen (eg. Surface Pro with 1920x1080 pixels, windows 125%), we need to adjust the size and locations to cater for no controls are hidden
            using (Graphics graphics = this.CreateGraphics()) {
                // At 144 dpi the font is scaled by 96 / 144, so 9 pt becomes 6 pt.
                if (graphics.DpiX != 96f) this.Font = new Font(this.Font.FontFamily, this.Font.Size * 96f / graphics.DpiX, this.Font.Style, this.Font.Unit, this.Font.GdiCharSet, this.Font.GdiVerticalFont);
            }

        }

        /// <summary>
        /// Returns OK without checking the address. The caller reads TextBoxURL, which may be
        /// empty.
        /// </summary>
        private void button3_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void URLPrompt_Load(object sender, EventArgs e) {

        }
    }
}

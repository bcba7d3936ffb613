/*
 * Shows a fixed-size, always-on-top window that displays its BackgroundImage, which must already
 * be set before Load runs. On load, a 768x1366 image is halved to 384x683 with bicubic
 * interpolation, and the window is then sized so the image fills the client area exactly.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace STPadLibNet_Demo_App {
    public partial class ImageView : Form {
        public ImageView() {
            InitializeComponent();
        }

        private void ImageView_Load(object sender, EventArgs e) {
            if (BackgroundImage.Width == 768 && BackgroundImage.Height == 1366) { // Make ST Pad image smaller to fit its window
                const float targetWidth = 768f / 2f;
                var resized = ResizeImage(BackgroundImage, targetWidth);
                BackgroundImage = resized;
            }
            Width = BackgroundImage.Width + (2 * SystemInformation.FixedFrameBorderSize.Width);
            Height = BackgroundImage.Height + SystemInformation.CaptionHeight + (2 * SystemInformation.FixedFrameBorderSize.Height);
        }

        /// <summary>
        /// The height keeps the width's scale factor, so the aspect ratio is kept: 384 / 768 = 0.5,
        /// and 0.5 * 1366 = 683. The casts to int truncate any fraction, and the caller receives a
        /// new bitmap.
        /// </summary>
        private static Bitmap ResizeImage(Image image, float targetWidth) {
            float resizeFactor = targetWidth / image.Width; // 384 pixel wide target
            float targetHeight = resizeFactor * image.Height; // 683 pixel height target
            var destRect = new Bitmap((int)targetWidth, (int)targetHeight);

            using (var graphics = Graphics.FromImage(destRect)) {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(image, new Rectangle(0, 0, (int)targetWidth, (int)targetHeight));
            }

            return destRect;
        }

    }
}

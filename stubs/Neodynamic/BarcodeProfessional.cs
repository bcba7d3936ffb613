// Stand-in for Neodynamic.SDK (Barcode Professional): the BarcodeProfessional members BarC calls,
// drawing the bars through ZXing.Net.
using System;
using System.Drawing;
using ZXing;

namespace Neodynamic.SDK
{
    /// <summary>
    /// AddChecksum, BarRatio, DisplayChecksum, FitBarsAreaToSize and QRCodeEncoding are never read
    /// in this stub, so setting them changes nothing here, unlike the library, which applies them
    /// when drawing.
    /// </summary>
    public enum Symbology { Code128 = 0, Code39, Code93, Codabar, Ean13, Ean8, UpcA, UpcE, Interleaved2of5, QRCode, DataMatrix, Pdf417, Aztec }

    public enum BarcodeUnit { Inch = 0, Millimeter, Centimeter, Pixel }

    public enum QRCodeEncoding { }

    public enum Rotate { None = 0, Degree90, Degree180, Degree270 }

    public class BarcodeProfessional
    {
        public string Code = "";
        public BarcodeUnit BarcodeUnit;
        public Color BackColor = Color.White;
        public Color ForeColor = Color.Black;
        public Symbology Symbology;
        public QRCodeEncoding QRCodeEncoding;
        public bool AddChecksum;
        public double BarRatio;
        public Font Font = new Font(FontFamily.GenericSansSerif, 8f);
        public bool DisplayCode;
        public bool DisplayChecksum;
        public Rotate Rotate;
        public bool FitBarsAreaToSize;

        static readonly BarcodeFormat[] formats = { BarcodeFormat.CODE_128, BarcodeFormat.CODE_39, BarcodeFormat.CODE_93, BarcodeFormat.CODABAR,
            BarcodeFormat.EAN_13, BarcodeFormat.EAN_8, BarcodeFormat.UPC_A, BarcodeFormat.UPC_E, BarcodeFormat.ITF, BarcodeFormat.QR_CODE,
            BarcodeFormat.DATA_MATRIX, BarcodeFormat.PDF_417, BarcodeFormat.AZTEC };

        /// <summary>Draws the symbol into the box given in BarcodeUnit units (pixels of g for Pixel).</summary>
        public void DrawOnCanvas(Graphics g, PointF location, SizeF size)
        {
            float ux = UnitToPixels(g.DpiX), uy = UnitToPixels(g.DpiY);
            RectangleF box = new RectangleF(location.X * ux, location.Y * uy, size.Width * ux, size.Height * uy);
            if (Code == null || Code == "" || !(box.Width > 0) || !(box.Height > 0) || float.IsInfinity(box.Width) || float.IsInfinity(box.Height))
                return;
            bool turned = Rotate == Rotate.Degree90 || Rotate == Rotate.Degree270;
            float w = turned ? box.Height : box.Width, h = turned ? box.Width : box.Height;
            ZXing.Common.BitMatrix m = new MultiFormatWriter().encode(Code, formats[(int)Symbology % formats.Length], 0, 0, null);
            var state = g.Save();
            g.TranslateTransform(box.X + box.Width / 2, box.Y + box.Height / 2);
            g.RotateTransform((int)Rotate * 90);
            g.TranslateTransform(-w / 2, -h / 2);
            using (Brush back = new SolidBrush(BackColor))
                g.FillRectangle(back, 0, 0, w, h);
            float textH = DisplayCode ? Font.GetHeight(g) : 0;
            float cw = w / m.Width, ch = (h - textH) / m.Height;
            using (Brush fore = new SolidBrush(ForeColor))
            {
                for (int y = 0; y < m.Height; y++)
                    for (int x = 0; x < m.Width; x++)
                        if (m[x, y])
                            g.FillRectangle(fore, x * cw, y * ch, cw, ch);
                if (DisplayCode)
                    g.DrawString(Code, Font, fore, new RectangleF(0, h - textH, w, textH), new StringFormat { Alignment = StringAlignment.Center });
            }
            g.Restore(state);
        }

        float UnitToPixels(float dpi)
        {
            switch (BarcodeUnit)
            {
                case BarcodeUnit.Inch: return dpi;
                case BarcodeUnit.Millimeter: return dpi / 25.4f;
                case BarcodeUnit.Centimeter: return dpi / 2.54f;
                default: return 1f;
            }
        }
    }
}

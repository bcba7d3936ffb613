namespace Singletons
{
    /// <summary>
    /// Shared image-tuning values kept in static fields, so every user of the type reads and
    /// changes the same copy.
    /// </summary>
    public sealed class ImageTuning
    {
        public static float Scale;
        public static float Gamma;
        public static float Threshold;
        public static ushort MaxLevel;
        public static byte Channels;
        public static byte Depth;

        private delegate byte ByteTransform(ref byte nSrc, ref byte nDst);

        private delegate void ColorTransform(byte sR, byte sG, byte sB, ref byte dR, ref byte dG, ref byte dB);
        /// <summary>
        /// Members start at 1, so default(StepKind), which is 0, matches no named member.
        /// </summary>
        public enum StepKind
        {
            Step01 = 1,
            Step02 = 2,
            Step03 = 3,
            Step04 = 4,
            Step05 = 5,
            Step06 = 6,
            Step07 = 7,
            Step08 = 8,
            Step09 = 9,
            Step10 = 10,
            Step11 = 11,
            Step12 = 12,
            Step13 = 13,
            Step14 = 14,
            Step15 = 15,
            Step16 = 16,
            Step17 = 17,
            Step18 = 18,
            Step19 = 19,
            Step20 = 20,
            Step21 = 21,
            Step22 = 22,
            Step23 = 23,
            Blend = 24,
        }

        /// <summary>
        /// Tunes image in place with the shared Gamma; a Gamma of 0 (unset) leaves it as it is.
        /// </summary>
        public void Apply(System.Drawing.Image image)
        {
            if (Gamma <= 0f)
                return;
            using (System.Drawing.Image copy = (System.Drawing.Image)image.Clone())
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(image))
            using (System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes())
            {
                attributes.SetGamma(Gamma);
                g.DrawImage(copy, new System.Drawing.Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, System.Drawing.GraphicsUnit.Pixel, attributes);
            }
        }

        /// <summary>
        /// Mixes the part of source at (sx, sy) into the area (x, y, width, height) of target pixel
        /// by pixel. Blend multiplies, so a white source pixel leaves target unchanged, a grey one
        /// darkens it and a black one makes it black.
        /// </summary>
        public void Apply(System.Drawing.Image target, int x, int y, int width, int height, System.Drawing.Image source, int sx, int sy, StepKind kind)
        {
            System.Drawing.Bitmap dst = (System.Drawing.Bitmap)target, src = (System.Drawing.Bitmap)source;
            ColorTransform multiply = delegate (byte sR, byte sG, byte sB, ref byte dR, ref byte dG, ref byte dB) { dR = (byte)(dR * sR / 255); dG = (byte)(dG * sG / 255); dB = (byte)(dB * sB / 255); };
            for (int j = 0; j < height; j++)
                for (int i = 0; i < width; i++)
                {
                    System.Drawing.Color s = src.GetPixel(sx + i, sy + j), d = dst.GetPixel(x + i, y + j);
                    byte r = d.R, g = d.G, b = d.B;
                    multiply(s.R, s.G, s.B, ref r, ref g, ref b);
                    dst.SetPixel(x + i, y + j, System.Drawing.Color.FromArgb(d.A, r, g, b));
                }
        }
    }
}

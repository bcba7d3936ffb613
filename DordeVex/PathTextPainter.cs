using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DordeVex
{
    public enum PathTextAlignment { Left = 0, Center = 1, Right = 2 }

    public enum PathTextLineAlignment { Top = 0, Center = 1, Bottom = 2 }

    /// <summary>Writes text letter by letter along a path, each letter turned to the path's direction.</summary>
    public static class PathTextPainter
    {
        public static void DrawTextOnPath(Graphics g, string text, Font font, Brush brush, PathTextAlignment align, PathTextLineAlignment lineAlign, int letterSpace, float letterAngle, GraphicsPath path)
        {
            if (string.IsNullOrEmpty(text) || path == null || path.PointCount < 2)
                return;
            // Flattening a clone leaves the caller's path intact and turns its curves into
            // straight segments that can be walked.
            GraphicsPath flat = (GraphicsPath)path.Clone();
            flat.Flatten();
            PointF[] pts = flat.PathPoints;
            float total = 0;
            for (int i = 1; i < pts.Length; i++)
                total += Distance(pts[i - 1], pts[i]);
            float[] widths = new float[text.Length];
            float textLength = 0;
            for (int i = 0; i < text.Length; i++)
            {
                // Each width includes letterSpace, the last letter's too, so textLength counts one
                // trailing space.
                widths[i] = g.MeasureString(text[i].ToString(), font, PointF.Empty, StringFormat.GenericTypographic).Width + letterSpace;
                textLength += widths[i];
            }
            // Example: with a path 200 long and text 120 long, Center starts at 40 and Right at
            // 80. Text longer than the path gives a negative start.
            float at = align == PathTextAlignment.Center ? (total - textLength) / 2 : align == PathTextAlignment.Right ? total - textLength : 0;
            float lift = lineAlign == PathTextLineAlignment.Center ? font.GetHeight(g) / 2 : lineAlign == PathTextLineAlignment.Bottom ? font.GetHeight(g) : 0;
            GraphicsState state = g.Save();
            // After the increment, widths[i - 1] is the width of the letter just drawn.
            for (int i = 0; i < text.Length; i++, at += widths[i - 1])
            {
                float walked = 0;
                for (int j = 1; j < pts.Length; j++)
                {
                    float seg = Distance(pts[j - 1], pts[j]);
                    // Each letter is placed at its centre, at + widths[i] / 2. Letters that fall
                    // before the path start or past its end are not drawn, and zero-length
                    // segments are passed over so nothing divides by zero.
                    if (seg > 0 && walked + seg >= at + widths[i] / 2 && at >= 0)
                    {
                        // Example: walked 30, seg 20 and a centre at 40 give t = 0.5.
                        float t = (at + widths[i] / 2 - walked) / seg;
                        float angle = (float)(Math.Atan2(pts[j].Y - pts[j - 1].Y, pts[j].X - pts[j - 1].X) * 180 / Math.PI);
                        // Each letter's transform replaces the caller's, and the saved state
                        // restores it after the loop.
                        g.ResetTransform();
                        g.TranslateTransform(pts[j - 1].X + (pts[j].X - pts[j - 1].X) * t, pts[j - 1].Y + (pts[j].Y - pts[j - 1].Y) * t);
                        g.RotateTransform(angle + letterAngle);
                        g.DrawString(text[i].ToString(), font, brush, -widths[i] / 2, -lift, StringFormat.GenericTypographic);
                        break;
                    }
                    walked += seg;
                }
            }
            g.Restore(state);
            flat.Dispose();
        }

        static float Distance(PointF a, PointF b)
        {
            return (float)Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
        }
    }
}

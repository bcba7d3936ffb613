using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DordeVex
{
    /// <summary>
    /// An arc of the ellipse in the box from (X, Y) to (X1, Y1), from StartAngle over SweepAngle
    /// degrees; filled, it is drawn as the pie slice.
    /// </summary>
    [Serializable]
    public class ArcElement : Element
    {
        /// <summary>
        /// GDI+ measures angles clockwise from the x-axis with y pointing down, so 180 over 180 is
        /// the upper half of the ellipse.
        /// </summary>
        public float StartAngle = 180f;
        public float SweepAngle = 180f;

        public ArcElement(int x, int y, int x1, int y1)
        {
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y1;
            Selected = false;
            InitializeElement();
            rot = false;
        }

        public override void AddToPath(GraphicsPath path, int x, int y, float zoom)
        {
            // Width and height are kept at 1 or more before zoom, so a box with X1 <= X or Y1 <= Y
            // still gives a non-empty pie.
            path.AddPie((X + x) * zoom, (Y + y) * zoom, Math.Max(1, X1 - X) * zoom, Math.Max(1, Y1 - Y) * zoom, StartAngle, SweepAngle);
        }

        public override void Draw(Graphics g, int x, int y, float zoom)
        {
            if (!IsVisible())
                return;
            RectangleF r = new RectangleF((X + x) * zoom, (Y + y) * zoom, Math.Max(1, X1 - X) * zoom, Math.Max(1, Y1 - Y) * zoom);
            using (Pen pen = new Pen(Selected ? SystemColors.Highlight : LineColor, GetPenWidth(zoom)))
            {
                pen.DashStyle = DashStyle;
                // Rotation turns about the box centre. Example: box (0,0)-(100,50) at zoom 1 turns
                // about (50,25). The saved transform is put back below, so later drawing is not
                // rotated.
                Matrix m = g.Transform;
                g.TranslateTransform(r.X + r.Width / 2, r.Y + r.Height / 2);
                g.RotateTransform(_rotation);
                g.TranslateTransform(-(r.X + r.Width / 2), -(r.Y + r.Height / 2));
                if (Filled)
                    using (Brush b = GetBrush(x, y, zoom))
                        g.FillPie(b, r.X, r.Y, r.Width, r.Height, StartAngle, SweepAngle);
                // The border is the arc alone, without the radii of the slice.
                if (!Filled || ShowBorder)
                    g.DrawArc(pen, r, StartAngle, SweepAngle);
                g.Transform = m;
            }
        }

        public override Element CloneElement()
        {
            ArcElement copy = new ArcElement(X, Y, X1, Y1);
            copy.CopyBaseFrom(this);
            copy.StartAngle = StartAngle;
            copy.SweepAngle = SweepAngle;
            return copy;
        }

        public override void CopyFrom(Element e)
        {
            CopyCommon(e, this);
            // e must be an ArcElement, or the cast throws.
            StartAngle = ((ArcElement)e).StartAngle;
            SweepAngle = ((ArcElement)e).SweepAngle;
        }
    }
}

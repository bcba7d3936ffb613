using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DordeVex
{
    /// <summary>
    /// Selection frame laid over an element: a copy of its bounds and rotation with handles. It
    /// starts with the eleven frame handles SelRect places; SelPoly and SelGraph append theirs.
    /// </summary>
    [Serializable]
    public class AbstractSel : Element
    {
        public const int HANDLE_SIZE = 8;
        public const int ROT_DISTANCE = 20;
        public const int MIN_WIDTH = 10;
        public const int MIN_HEIGHT = 10;
        public const int SUB_PICTURE_HANDLE_LENGTH = 10;
        public const int SUB_PICTURE_HANDLE_HEIGHT = 10;

        public List<Handle> handles = new List<Handle>();

        /// <summary>Handle side, distance of the rotation handle, and the extra spans SelRect adds.</summary>
        protected int p = HANDLE_SIZE;
        protected int bbActree = ROT_DISTANCE;
        protected int sH, sK, sL, sC;

        public AbstractSel(Element e)
        {
            X = e.X;
            Y = e.Y;
            X1 = e.X1;
            Y1 = e.Y1;
            rot = e.rot;
            _rotation = e._rotation;
            sonoUnaLinea = e.sonoUnaLinea;
            Selected = false;
            foreach (string name in new string[] { "Resize_TL", "Resize_TR", "Resize_BR", "Resize_BL", "Resize_Top", "Resize_Bottom",
                "Resize_Left", "Resize_Left", "Resize_Bottom", "Resize_Top", "Resize_Right" })
                handles.Add(new Handle(name));
            RefreshPoints();
        }

        protected int W { get { return X1 - X; } }
        protected int H { get { return Y1 - Y; } }
        protected int h { get { return Y1 - Y; } }
        protected int ChSize { get { return (X1 - X) / 2; } }

        /// <summary>Sine of angle, where right is the size of a right angle.</summary>
        public static float Sine(int angle, int right)
        {
            return (float)Math.Sin(angle * Math.PI / (2 * right));
        }

        /// <summary>Length projected on the axis turned by angle degrees.</summary>
        public static float ProjectedLength(int angle, int length)
        {
            return (float)(length * Math.Cos(angle * Math.PI / 180));
        }

        /// <summary>Places the rotation handle on the turned frame.</summary>
        public void RuotaHandle()
        {
            foreach (Handle hd in handles)
                if (hd.Name == "Rot")
                {
                    PointF c = RotateAboutOrigin(new PointF(0, -(H / 2 + ROT_DISTANCE)), _rotation);
                    hd.SetRect(X + W / 2 + c.X - p / 2, Y + H / 2 + c.Y - p / 2);
                }
        }

        public Handle SelRotHandle() { return new Handle("Rot"); }
        public Handle SelTopHandle() { return new Handle("Resize_Top"); }
        public Handle SelBottomHandle() { return new Handle("Resize_Bottom"); }
        public Handle SelLeftHandle() { return new Handle("Resize_Left"); }
        public Handle SelRightHandle() { return new Handle("Resize_Right"); }
        public Handle SelRight_TopHandle() { return new Handle("Resize_TR"); }
        public Handle SelRight_BottomHandle() { return new Handle("Resize_BR"); }
        public Handle SelLeft_TopHandle() { return new Handle("Resize_TL"); }
        public Handle SelLeft_BottomHandle() { return new Handle("Resize_BL"); }

        public PointHandle PointHandle(PointWr point)
        {
            PointHandle hd = new PointHandle(point);
            hd.Index = handles.Count;
            return hd;
        }

        public NewPointHandle NewPointHandle(PointWr point, int index)
        {
            return new NewPointHandle(point, index);
        }

        /// <summary>A drag of a handle: the frame takes the edit and every handle shows again.</summary>
        public virtual void ApplyHandleState(int dx, int dy, string type)
        {
            Resize(dx, dy, type);
            foreach (Handle hd in handles)
                hd.visible = true;
        }

        /// <summary>Hides the frame handles.</summary>
        public virtual void HideHandles(float ratioX, float ratioY)
        {
            foreach (Handle hd in handles)
                if (!(hd is PointHandle) && !(hd is NewPointHandle))
                    hd.visible = false;
        }

        public virtual void DrawDashedOutline(Graphics g, int x, int y, float zoom)
        {
        }

        /// <summary>Draws the visible handles (selected ones red), then the outline.</summary>
        public override void Draw(Graphics g, int x, int y, float zoom)
        {
            using (Pen pen = new Pen(Color.Black))
                foreach (Handle hd in handles)
                {
                    if (!hd.visible)
                        continue;
                    Point c = hd.Centre(this);
                    RectangleF r = new RectangleF((c.X + x - p / 2f) * zoom, (c.Y + y - p / 2f) * zoom, p * zoom, p * zoom);
                    Brush b = hd.Selected ? Brushes.Red : Brushes.White;
                    if (hd is NewPointHandle)
                    {
                        g.FillEllipse(b, r);
                        g.DrawEllipse(pen, r.X, r.Y, r.Width, r.Height);
                    }
                    else
                    {
                        g.FillRectangle(b, r);
                        g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                    }
                }
            DrawDashedOutline(g, x, y, zoom);
        }
    }
}

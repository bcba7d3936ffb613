using System;
using System.Drawing;

namespace DordeVex
{
    /// <summary>
    /// A grip of a selection frame. A named handle sits on the frame edge its name gives
    /// ("Resize_TL", "Resize_Top", ..., "Rot"); an unnamed one at the place SetRect gave it.
    /// </summary>
    [Serializable]
    public class Handle
    {
        public string Name = "";
        public Rectangle Rect;
        public bool visible = true;
        private bool selected;

        public Handle()
        {
        }

        public Handle(string name)
        {
            Name = name;
        }

        public virtual bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }

        public bool IsSelected
        {
            get { return Selected; }
            set { Selected = value; }
        }

        public void SetRect(float x, float y)
        {
            Rect = new Rectangle((int)x, (int)y, AbstractSel.HANDLE_SIZE, AbstractSel.HANDLE_SIZE);
        }

        /// <summary>Centre of the handle in canvas units for the frame s.</summary>
        public virtual Point Centre(AbstractSel s)
        {
            int mx = s.X + (s.X1 - s.X) / 2, my = s.Y + (s.Y1 - s.Y) / 2;
            switch (Name)
            {
                case "Resize_TL": return new Point(s.X, s.Y);
                case "Resize_Top": return new Point(mx, s.Y);
                case "Resize_TR": return new Point(s.X1, s.Y);
                case "Resize_Right": return new Point(s.X1, my);
                case "Resize_BR": return new Point(s.X1, s.Y1);
                case "Resize_Bottom": return new Point(mx, s.Y1);
                case "Resize_BL": return new Point(s.X, s.Y1);
                case "Resize_Left": return new Point(s.X, my);
                case "Rot": return new Point(mx, s.Y - AbstractSel.ROT_DISTANCE);
            }
            return new Point(Rect.X + Rect.Width / 2, Rect.Y + Rect.Height / 2);
        }
    }

    /// <summary>
    /// Grip on a vertex. Its selection is the vertex's own selected flag, so selecting points in a
    /// rectangle selects their handles.
    /// </summary>
    [Serializable]
    public class PointHandle : Handle
    {
        public PointWr Point;
        public int Index;

        public PointHandle(PointWr point)
        {
            Point = point;
        }

        public override bool Selected
        {
            get { return Point.selected; }
            set { Point.selected = value; }
        }

        public void Move(int dx, int dy)
        {
            Point.X += dx;
            Point.Y += dy;
        }

        public override Point Centre(AbstractSel s)
        {
            return new Point(s.X + Point.X, s.Y + Point.Y);
        }
    }

    /// <summary>
    /// Grip that offers a new vertex at its own point; Index tells where it goes. In a graph it is
    /// bound to the vertex or the arc it grows from.
    /// </summary>
    [Serializable]
    public class NewPointHandle : Handle
    {
        private PointWr point;
        public int Index;
        private PointWr boundPoint;
        private GraphArc boundArc;

        public NewPointHandle(PointWr point, int index)
        {
            this.point = point;
            Index = index;
        }

        public PointWr GetPoint()
        {
            return point;
        }

        public void setBoundTo(PointWr vertex)
        {
            boundPoint = vertex;
        }

        public void setBoundTo(GraphArc arc)
        {
            boundArc = arc;
        }

        /// <summary>The offered point.</summary>
        public PointWr OfferedPoint()
        {
            return point;
        }

        /// <summary>The arc the handle is bound to, or null.</summary>
        public GraphArc BoundArc()
        {
            return boundArc;
        }

        /// <summary>The vertex the handle is bound to, or null.</summary>
        public PointWr BoundPoint()
        {
            return boundPoint;
        }

        public override Point Centre(AbstractSel s)
        {
            return new Point(s.X + point.X, s.Y + point.Y);
        }
    }
}

using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DordeVex
{
    /// <summary>
    /// Elements joined into one. Its bounds enclose the members; moving, drawing and hit-testing
    /// pass to them, as does restoring an undo state, and GetChildren hands them back on ungroup.
    /// </summary>
    [Serializable]
    public class Group : Element
    {
        /// <summary>
        /// The constructor keeps the caller's list rather than a copy, and GetChildren returns that
        /// same list.
        /// </summary>
        private ArrayList members;

        public Group(ArrayList members)
        {
            this.members = members;
            // Members are deselected so that only the group's dotted frame shows selection.
            foreach (Element e in members)
                e.Selected = false;
            UpdateBounds();
            InitializeElement();
            IamGroup = true;
            rot = false;
        }

        private void UpdateBounds()
        {
            // The first member sets all four bounds outright. Example: (0,0)-(10,10) and
            // (5,-3)-(20,8) give (0,-3)-(20,10). An empty list leaves the bounds unchanged.
            bool first = true;
            foreach (Element e in members)
            {
                if (first || e.X < X) X = e.X;
                if (first || e.Y < Y) Y = e.Y;
                if (first || e.X1 > X1) X1 = e.X1;
                if (first || e.Y1 > Y1) Y1 = e.Y1;
                first = false;
            }
        }

        public override ArrayList GetChildren()
        {
            return members;
        }

        public override void Draw(Graphics g, int x, int y, float zoom)
        {
            foreach (Element e in members)
                e.Draw(g, x, y, zoom);
            if (Selected)
                using (Pen pen = new Pen(SystemColors.Highlight))
                {
                    pen.DashStyle = DashStyle.Dot;
                    g.DrawRectangle(pen, (X + x) * zoom, (Y + y) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);
                }
        }

        public override void Move(int dx, int dy)
        {
            // The group's own bounds move along with the members, so the frame stays around them.
            base.Move(dx, dy);
            foreach (Element e in members)
                e.Move(dx, dy);
        }

        /// <summary>
        /// Only members count, so empty space inside the frame is not a hit.
        /// </summary>
        public override bool HitTest(int x, int y)
        {
            foreach (Element e in members)
                if (e.HitTest(x, y))
                    return true;
            return false;
        }

        public override Element CloneElement()
        {
            ArrayList copies = new ArrayList();
            foreach (Element e in members)
                copies.Add(e.Clone());
            Group copy = new Group(copies);
            copy.CopyBaseFrom(this);
            return copy;
        }

        public override void CopyFrom(Element e)
        {
            CopyCommon(e, this);
            // Members are paired by index, so e must be a Group with at least as many members.
            for (int i = 0; i < members.Count; i++)
                ((Element)members[i]).CopyFrom((Element)((Group)e).members[i]);
        }
    }
}

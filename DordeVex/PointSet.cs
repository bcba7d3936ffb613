/*
 * Holds a polyline or polygon shape whose vertices are PointWr offsets from the element's X,Y
 * corner, and draws, hit-tests, selects, scales and clones it. UpdateBounds keeps that frame
 * tight: it sets X1,Y1 from the largest offsets, then shifts the origin so the smallest offsets
 * become zero. RefreshPoints records each vertex's start position, which Resize later scales by
 * the ratio of the new box size to the recorded one. Draw and AppendToPath turn the offsets into
 * zoomed absolute PointF arrays and pick lines, curves or polygons from the point count and the
 * Closed and Curved flags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using Singletons;

namespace DordeVex
{
    /// <summary>
    /// Vertex shape; every entry of points is a PointWr relative to X,Y, so moving the element
    /// moves all points without touching the list.
    /// </summary>
    [Serializable()]
    public class PointSet : Element
    {
        /// <summary>
        /// Offsets from X,Y; after UpdateBounds the smallest X and smallest Y among them are zero.
        /// </summary>
        public System.Collections.ArrayList points;
        bool _curved=false;
        bool _closed=false;

        /// <summary>
        /// The list is kept by reference, not copied. UpdateBounds then replaces X1,Y1 and may move
        /// X,Y, and RefreshPoints snapshots the normalised points for later resizing.
        /// </summary>
        public PointSet(int x, int y, int x1, int y1, System.Collections.ArrayList wireLine)
        {

            X = x;
            Y = y;
            X1 = x1;
            Y1 = y1;
            this.Selected = false;
            this.points = wireLine;
            UpdateBounds();
            RefreshPoints();
            this.Angle = 0;
            this.rot = false;
        }

        #region properties
        /// <summary>
        /// Edited as a raw ArrayList; UpdateBounds is not called here, so bounds go stale until
        /// something else calls it.
        /// </summary>
        [DisplayName("Points")]
        [Editor(typeof(ArrayListEditor), typeof(UITypeEditor))]
        [Description("Points")]
        [Category("Polygon")]
        public System.Collections.ArrayList Points
        {
            get { return this.points; }
            set { this.points = value; }
        }

        [Category("Polygon")]
        [Description("Curved")]
        [DisplayName("Curved")]
        public bool Curved
        {
            get { return this._curved; }
            set { this._curved = value; }
        }

        [Category("Polygon")]
        [Description("Closed")]
        [DisplayName("Closed")]
        public bool Closed
        {
            get { return this._closed; }
            set { this._closed = value; }
        }
        [Category("Description")]
        [DisplayName("Type")]
        [Description("Rectangle")]
        public string ObjectType
        {
            get { return "Polygon"; }
        }
        /// <summary>
        /// Backed by _rotation, which is separate from Angle, the value Draw and _changeScale
        /// rotate by.
        /// </summary>
        [DisplayName("RotationAngle")]
        [Description("Rotation angle")]
        public int RotationAngle
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        #endregion
        /// <summary>
        /// Shifts points so their minimum is zero and moves X,Y by the same amount, keeping
        /// absolute positions. For X=100,Y=50 with points (5,3),(10,8): points become (0,0),(5,5)
        /// and X,Y become 105,53.
        /// </summary>
        private void _moveControlToZero()
        {
            int x = 0;
            int y = 0;
            if (points != null)
            {
                
                // Seeds the minimum with the first point; an empty list leaves 0,0 and nothing
                // moves.
                foreach (PointWr p in points)
                {
                    x = p.X;
                    y = p.Y;
                    break;
                }
                foreach (PointWr p in points)
                {
                    if (p.X < x)
                        x = p.X;
                    if (p.Y < y)
                        y = p.Y;
                }
                // Uses the minimum found above; mutates the shared PointWr objects in place.
                foreach (PointWr p in points)
                {
                    p.X = p.X - x;
                    p.Y = p.Y - y;
                }
                // Compensates the offset change so absolute coordinates are unchanged; X1,Y1 need
                // no update.
                this.X = this.X + x;
                this.Y = this.Y + y;
            }
        }
        /// <summary>
        /// Returns new PointWr copies in absolute coordinates; changing them does not affect this
        /// shape.
        /// </summary>
        public ArrayList GetAbsolutePoints()
        {
            ArrayList _curvedPoints = new ArrayList();

            foreach (PointWr pt in points)
            {
                int i = _curvedPoints.Add(new PointWr(pt.X + this.X, pt.Y + this.Y));
            }
            return _curvedPoints;
        }
        /// <summary>
        /// Maximum starts at zero, so X1,Y1 are at least X,Y at this point. X1,Y1 are set before
        /// the shift because X+max is the same absolute edge either way.
        /// </summary>
        public void UpdateBounds()
        {
            int x = 0;
            int y = 0;
            if (points != null)
            {
                foreach (PointWr p in points)
                {
                    if (p.X > x)
                        x = p.X;
                    if (p.Y > y)
                        y = p.Y;
                }
                Y1 = Y + y;
                X1 = X + x;
                _moveControlToZero();
            }
        }
        public void AddPoint(Point pt)
        {
            int indx = points.Add(new PointWr(pt));
        }
        /// <summary>
        /// Removes only the first point equal to pt.
        /// </summary>
        public void RemovePoint(Point pt)
        {
            foreach (PointWr p in points)
                if (p.point == pt)
                {
                    points.Remove(p);
                    // Leaving at once avoids continuing a foreach over a list that was just
                    // modified, which would throw on the next step.
                    return;
                }
        }

        /// <summary>
        /// The start positions saved here are the base that Resize scales from, so call this before
        /// a resize gesture begins.
        /// </summary>
        public override void RefreshPoints()
        {
            base.RefreshPoints();
            foreach (PointWr p in points)
            {
                p.SaveStart();
            }
        }
        /// <summary>
        /// Scales every point from its saved start rather than its current spot, so repeated calls
        /// during one drag don't compound.
        /// </summary>
        public override void Resize(int a, int b, string e)
        {
            base.Resize(a, b, e);
            // Ratio of current width to the width recorded at start, for example 150/100 gives
            // 1.5; a zero start width gives 1 to avoid dividing by zero.
            float x = (startX1 - startX) != 0 ? (this.X1 - this.X) / (float)(startX1 - startX) : 1f;
            float y = (startY1 - startY) != 0 ? (this.Y1 - this.Y) / (float)(startY1 - startY) : 1f;
            foreach (PointWr p in points)
            {

                p.ScaleFromStart(
                    x,
                    y);
            }
        }
        /// <summary>
        /// Starts from the X..X1, Y..Y1 box and widens it to cover every absolute point.
        /// </summary>
        public override bool HitTest(int x, int y)
        {
            int left = this.X;
            int top = this.Y;
            int right = this.X1;
            int bottom = this.Y1;
            foreach (PointWr p in points)
            {
                if (left > this.X + p.X)
                    left = this.X + p.X;
                if (top > this.Y + p.Y)
                    top = this.Y + p.Y;
                if (right < this.X + p.X)
                    right = this.X + p.X;
                if (bottom < this.Y + p.Y)
                    bottom = this.Y + p.Y;
            }
            // Rectangle.Contains excludes the right and bottom edges.
            Rectangle r = new Rectangle(left, top, right - left, bottom - top);
            return r.Contains(x, y);
        }
        public override void SnapToGrid(int scale)
        {
            base.SnapToGrid(scale);
            if (points != null)
            {
                foreach (PointWr p in points)
                {
                    // Integer division truncates toward zero: with scale 10, 27 becomes 20 and -7
                    // becomes 0.
                    p.X = scale * (p.X / scale);
                    p.Y = scale * (p.Y / scale);
                }
            }
        }

        /// <summary>
        /// Ignores a and b; only bakes a positive Angle into the point offsets.
        /// </summary>
        public override void _changeScale(float a, float b)
        {
            float varX;
            float varY;
            if (this.Angle > 0)
            {
                // Integer division before the float assignment, so a width of 101 gives a centre
                // of 50; these are local coordinates because points are relative to X,Y.
                varX = (this.X1 - this.X) / 2;
                varY = (this.Y1 - this.Y) / 2;
                foreach (PointWr p in points)
                {
                    p.RotateAround(varX, varY, this.Angle);
                }
                // Reset so Draw does not rotate the already-rotated points a second time.
                this.Angle = 0;
            }
        }
        /// <summary>
        /// Each point is nudged by the current Width or Height; the box is recomputed afterwards.
        /// </summary>
        public void ApplyFlags(bool reverseX, bool reverseY)
        {
            foreach (PointWr p in points)
            {
                if (reverseX)
                    p.NudgeX(this.Width);
                if (reverseY)
                    p.NudgeY(this.Height);
            }

            // Renormalises the origin and X1,Y1 after the points moved.
            this.UpdateBounds();
        }
        public override void ResetSelection()
        {
            foreach (PointWr p in points)
            {
                p.selected = false;
            }
        }
        /// <summary>
        /// The selection box is in absolute coordinates, so each offset gets X,Y added; if x1&lt;x
        /// or y1&lt;y the width or height is negative and no point is selected.
        /// </summary>
        public override void testSelect(int x, int y, int x1, int y1)
        {
            foreach (PointWr p in points)
            {
                p.selected = false;
                Rectangle r = new Rectangle(x, y, x1 - x, y1 - y);
                // Sets the flag for every point, so points outside the box are also cleared.
                if (r.Contains(p.X + X, p.Y + Y))
                {
                    p.selected = true;
                }
                else
                    p.selected = false;
            }
        }

        /// <summary>
        /// Deep copy: each PointWr is cloned, so the copy's points can change independently.
        /// </summary>
        public override Element Clone()
        {
            System.Collections.ArrayList _curvedPoints = new ArrayList();
            if (points != null)
            {
                foreach (PointWr p in points)
                {
                    int i = _curvedPoints.Add(p.Clone());
                }
            }

            // The constructor normalises bounds and resets Angle to 0, so Angle is restored below.
            PointSet objectSet = new PointSet(X, Y, X1, Y1, _curvedPoints);
            objectSet.linedColor = this.linedColor;
            objectSet.backColor = this.backColor;
            objectSet.RotationAngle = this.RotationAngle;
            objectSet.filled = this.filled;
            objectSet.lineJoin = this.lineJoin;
            objectSet.LinedWeight = this.LinedWeight;
            objectSet.sonoUnaLinea = sonoUnaLinea;
            objectSet.Angle = this.Angle;
            objectSet.linedImage = this.linedImage;
            objectSet.locked = this.locked;
            objectSet.variableName = this.variableName;
            objectSet.bestFit = this.bestFit;
            objectSet.isCollectionMember = this.isCollectionMember;
            objectSet._drawData(this);
            objectSet.Curved = this.Curved;
            objectSet.Closed = this.Closed;
            return objectSet;


        }
        /// <summary>
        /// o must be a PointSet, or the casts throw InvalidCastException.
        /// </summary>
        public override void CopyStateFrom(Element o)
        {
            _drawData(o, this);
            this.Angle = ((PointSet)o).Angle;
            this.Closed = ((PointSet)o).Closed;
            this.Curved = ((PointSet)o).Curved;
        }
        /// <summary>
        /// Stores a full clone in undoEle as an undo snapshot.
        /// </summary>
        public override void setStateInfo()
        {
            this.undoEle = this.Clone();
        }
        /// <summary>
        /// Adds to a caller's path with offset and zoom; unlike Draw it ignores Curved and Angle,
        /// using a curve for any open shape of three or more points.
        /// </summary>
        public override void AppendToPath(System.Drawing.Drawing2D.GraphicsPath Graphx, int x, int y, float varsZoom)
        {
            PointF[] Lines =
                new PointF[points.Count];
            int indx = 0;
            foreach (PointWr p in points)
            {
                Lines[indx++] = new PointF(
                (p.X + X + x) * varsZoom,
                 (p.Y + Y + y) * varsZoom);
            }
            // With fewer than three points no curve or polygon is made, only straight segments.
            if (indx < 3)
                Graphx.AddLines(Lines);
            else
                if (this.Closed)
                    Graphx.AddPolygon(Lines);
                else
                    Graphx.AddCurve(Lines);
        }
        /// <summary>
        /// Draws with offset x,y and zoom, rotating the whole path by Angle around the centre of
        /// the bounding box.
        /// </summary>
        public override void Draw(Graphics g, int x, int y, float varsZoom)
        {
            if (!_isPrintable())
                return;
            Brush fillColor = getBackColor(x, y, varsZoom);
            Pen p =
                new Pen(base.linedColor, getLineWidth(varsZoom));
            p.LineJoin = this.lineJoin;
            // Selected shapes get a custom dash pattern shifted by 2, to tell them apart from
            // unselected ones.
            if (this.Selected)
            {
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                p.DashPattern = (new float[] { 2.0F, 1.0F, 1.0F, 1.0F, 1.0F, 1.0F });
                p.DashOffset = p.DashOffset + 2.0F;
            }
            GraphicsPath Graphx = new GraphicsPath();
            PointF[] Lines =
                new PointF[points.Count];
            int indx = 0;
            foreach (PointWr pt in points)
            {
                Lines[indx++] = new PointF(
               (pt.X + X + x) * varsZoom,
                (pt.Y + Y + y) * varsZoom);
            }
            
            // Curves and polygons need at least three points; with fewer, or an open straight
            // shape, the points are joined by straight lines.
            if (Lines.Length >= 3 && this.Closed)
            {
                if (this.Curved)
                    Graphx.AddClosedCurve(Lines);
                else
                    Graphx.AddPolygon(Lines);
            }
            else
                if (this.Curved && Lines.Length >= 3)
                    Graphx.AddCurve(Lines);
                else
                    Graphx.AddLines(Lines);
                    
            // RotateAt takes degrees and pivots on the zoomed centre; the half sizes use integer
            // division.
            Matrix prevMatrix = new Matrix();
            prevMatrix.RotateAt(
                this.Angle,
                new PointF((this.X +
                x +
                ((this.X1 - this.X) / 2)) *
             varsZoom,
             (this.Y +
             y +
             ((this.Y1 - this.Y) / 2)) *
             varsZoom));
             
             Graphx.Transform(prevMatrix);
             
             // A filled shape gets an outline only when linedImage is set, while an unfilled one
             // is always outlined.
             if (filled)
             {
                 g.FillPath(fillColor, Graphx);
                 if (linedImage)
                     g.DrawPath(p, Graphx);
            }
            else
                g.DrawPath(p, Graphx);
            Graphx.Dispose();
            p.Dispose();
            // The brush from getBackColor may be null, so it is checked before Dispose.
            if (fillColor != null)
                fillColor.Dispose();
        }
      }
      
}

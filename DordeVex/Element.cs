using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using Singletons;

namespace DordeVex
{
    /// <summary>
    /// Base of every designer element. Bounds run from (X, Y) to (X1, Y1) in canvas units. The
    /// subclasses override the drawing, cloning and editing steps under several names; each public
    /// entry point forwards down the chain so that the override is reached whatever its name.
    /// </summary>
    [Serializable]
    public class Element
    {
        public int X, Y, X1, Y1;
        public bool Selected;
        public Element undoEle;
        /// <summary>Whether the frame offers a rotation handle.</summary>
        public bool rot;
        public int _rotation;
        /// <summary>Bounds at the last RefreshPoints; a handle drag edits from them.</summary>
        public int startX, startY, startX1, startY1;
        /// <summary>A line-shaped element: its frame has only the two end handles.</summary>
        public bool sonoUnaLinea;
        public bool IamGroup;
        public Color sel_fcol = SystemColors.Highlight;

        private Color lineColor = Color.Black;
        private Color fillColor = Color.White;
        private float penWidth = 1f;
        private bool isFilled;
        private bool showBorder = true;
        private DashStyle dashStyle = DashStyle.Solid;

        public Color LinearGradientColor = Color.White;
        public Color ShadowColor = Color.Gray;
        public int ShadingAngle;
        public bool Shading;
        public int Transparency = 255;
        public int Opacity = 100;
        public bool Transparent;
        public bool Transform;
        public PenAlignment BorderAlignment = PenAlignment.Center;
        public LineJoin lineJoin = LineJoin.Miter;
        /// <summary>Locked elements keep their corners: no corner handles, no undo records.</summary>
        public bool Locked;
        public bool Printable = true;
        public bool Highlighted;
        public bool Resizable = true;
        public int ElementSize;
        public string DatabaseField = "";
        public int GroupId;
        public string description = "";
        public string Element_Name = "";
        public string strTag = "";
        public string variableName = "";
        public int Layer;
        public bool solid;
        public bool bestFit;
        public bool isCollectionMember;
        public bool Arrows;
        public int StrokeType;
        public int _UnitOfMeasure;
        public float gprZoomX = 1f, gprZoomY = 1f;

        /// <summary>Resolution of the canvas, set by each new Shapes.</summary>
        public static float ResolutionX { get; set; } = 96f;
        public static float ResolutionY { get; set; } = 96f;

        public Element()
        {
        }

        // Style, each under all the names the subclasses use.
        public Color LineColor { get { return lineColor; } set { lineColor = value; } }
        public Color PenColor { get { return lineColor; } set { lineColor = value; } }
        public Color BorderColor { get { return lineColor; } set { lineColor = value; } }
        public Color fib_col { get { return lineColor; } set { lineColor = value; } }
        public Color linedColor { get { return lineColor; } set { lineColor = value; } }
        public Color FillColor { get { return fillColor; } set { fillColor = value; } }
        public Color backColor { get { return fillColor; } set { fillColor = value; } }
        public float PenWidth { get { return penWidth; } set { penWidth = value; } }
        public float LineWidth { get { return penWidth; } set { penWidth = value; } }
        public float BorderWidth { get { return penWidth; } set { penWidth = value; } }
        public float LinedWeight { get { return penWidth; } set { penWidth = value; } }
        public float lineWidth { get { return penWidth; } set { penWidth = value; } }
        public bool Filled { get { return isFilled; } set { isFilled = value; } }
        public bool filled { get { return isFilled; } set { isFilled = value; } }
        public bool CheckedInCheckbox { get { return isFilled; } set { isFilled = value; } }
        public bool ShowBorder { get { return showBorder; } set { showBorder = value; } }
        public bool Border { get { return showBorder; } set { showBorder = value; } }
        public bool linedImage { get { return showBorder; } set { showBorder = value; } }
        public bool Graph_border_active { get { return showBorder; } set { showBorder = value; } }
        public DashStyle DashStyle { get { return dashStyle; } set { dashStyle = value; } }
        public DashStyle dashstyle { get { return dashStyle; } set { dashStyle = value; } }
        public DashStyle LineStyle { get { return dashStyle; } set { dashStyle = value; } }
        public bool locked { get { return Locked; } set { Locked = value; } }
        public int Angle { get { return _rotation; } set { _rotation = value; } }

        /// <summary>
        /// Dash pattern of the current DashStyle, in pen widths. A pattern needs a gap above zero,
        /// so a solid line is one dash longer than any card.
        /// </summary>
        public float[] DashPattern
        {
            get
            {
                switch (dashStyle)
                {
                    case DashStyle.Dash: return new float[] { 3f, 1f };
                    case DashStyle.Dot: return new float[] { 1f, 1f };
                    case DashStyle.DashDot: return new float[] { 3f, 1f, 1f, 1f };
                    case DashStyle.DashDotDot: return new float[] { 3f, 1f, 1f, 1f, 1f, 1f };
                }
                return new float[] { 100000f, 1f };
            }
        }

        // Bounds.
        public int Left { get { return X; } set { Move(value - X, 0); } }
        public int Top { get { return Y; } set { Move(0, value - Y); } }
        public int Width { get { return X1 - X; } set { X1 = X + value; } }
        public int Height { get { return Y1 - Y; } set { Y1 = Y + value; } }
        public int BoundingBoxX { get { return X1 - X; } }
        public int BoundingBoxY { get { return Y1 - Y; } }


        /// <summary>Whether the element's picture takes the special-panel processing.</summary>
        public static bool NeedsProcessing(Element e) { return e.Highlighted; }

        public bool IsVisible() { return Printable; }
        public bool IsVisibleOnLayer() { return Printable; }
        public bool _isPrintable() { return Printable; }
        public bool ShouldDrawMe() { return Printable; }

        /// <summary>Default style and the start state for a drag.</summary>
        public void InitializeElement()
        {
            ShowBorder = true;
            Printable = true;
            RefreshPoints();
        }
        public void ApplyDefaultStyle() { InitializeElement(); }

        public virtual void Move(int dx, int dy)
        {
            X += dx;
            Y += dy;
            X1 += dx;
            Y1 += dy;
        }

        public virtual void Select()
        {
            Selected = true;
        }

        public virtual void Select(RichTextBox textBox)
        {
            FillTextBox(textBox);
        }

        // Pens and brushes.
        public float GetPenWidth(float zoom) { return penWidth * zoom; }
        public float ScaledLineWidth(float zoom) { return penWidth * zoom; }
        public float getLineWidth(float zoom) { return penWidth * zoom; }

        /// <summary>Fill brush: FillColor at the element's Transparency.</summary>
        public Brush GetBrush(int x, int y, float zoom) { return new SolidBrush(Color.FromArgb(Transparency, fillColor)); }
        public Brush CreateBrush(int x, int y, float zoom) { return GetBrush(x, y, zoom); }
        public Brush CreateFillBrush(int x, int y, float zoom) { return GetBrush(x, y, zoom); }
        public Brush getBackColor(int x, int y, float zoom) { return GetBrush(x, y, zoom); }

        /// <summary>Shaded fill: a linear gradient from a to b over the element at ShadingAngle.</summary>
        public Brush CreateGradientBrush(int x, int y, Color a, Color b, float zoom)
        {
            RectangleF r = new RectangleF((X + x) * zoom, (Y + y) * zoom, Math.Max(1, X1 - X) * zoom, Math.Max(1, Y1 - Y) * zoom);
            return new LinearGradientBrush(r, a, b, ShadingAngle);
        }

        /// <summary>The colour with the given alpha.</summary>
        public static Color AdjustColor(Color c, int alpha) { return Color.FromArgb(Math.Max(0, Math.Min(255, alpha)), c); }
        public static Color ApplyTransparency(Color c, int alpha) { return AdjustColor(c, alpha); }
        /// <summary>The colour with the alpha of the second.</summary>
        public static Color WithAlphaOf(Color c, Color alphaOf) { return Color.FromArgb(alphaOf.A, c); }
        /// <summary>The colour made lighter by step on each channel.</summary>
        public static Color ShiftColor(Color c, int step)
        {
            return Color.FromArgb(c.A, Math.Min(255, c.R + step), Math.Min(255, c.G + step), Math.Min(255, c.B + step));
        }

        public static Brush GetTransparentBrush(Brush b, int alpha)
        {
            SolidBrush sb = b as SolidBrush;
            return new SolidBrush(AdjustColor(sb != null ? sb.Color : Color.Black, alpha));
        }

        /// <summary>p turned by angle degrees about the origin.</summary>
        public static PointF RotateAboutOrigin(PointF p, int angle)
        {
            double a = angle * Math.PI / 180;
            return new PointF((float)(p.X * Math.Cos(a) - p.Y * Math.Sin(a)), (float)(p.X * Math.Sin(a) + p.Y * Math.Cos(a)));
        }

        /// <summary>Whether angle is turned by quarter (modulo a half turn), e.g. IsTurnedBy(270, 90).</summary>
        public static bool IsTurnedBy(int angle, int quarter)
        {
            return ((angle % 180) + 180) % 180 == quarter % 180;
        }

        // Copying the common state from one element to another.
        public void CopyBaseFrom(Element from) { CopyCommon(from, this); }
        public void CopyValues(Element from) { CopyCommon(from, this); }
        public void Assign(Element from) { CopyCommon(from, this); }
        public void _drawData(Element from) { CopyCommon(from, this); }
        public static void CopyElement(Element from, Element to) { CopyCommon(from, to); }
        public static void CopyValues(Element from, Element to) { CopyCommon(from, to); }
        public static void CopyBase(Element from, Element to) { CopyCommon(from, to); }
        public static void _drawData(Element from, Element to) { CopyCommon(from, to); }

        // Drawing: Draw(4) -> Draw(5) -> DrawContent -> DrawWithBorder -> DrawText -> DrawCurvedText.
        public virtual void Draw(Graphics g, int x, int y, float zoom)
        {
            Draw(g, x, y, zoom, false);
        }

        public virtual void Draw(Graphics g, int x, int y, float zoom, bool option)
        {
            DrawContent(g, x, y, zoom, option);
        }

        public virtual void DrawContent(Graphics g, int x, int y, float zoom, bool option)
        {
            DrawWithBorder(g, x, y, zoom, option);
        }

        public virtual void DrawWithBorder(Graphics g, int x, int y, float zoom, bool option)
        {
            DrawText(g, x, y, zoom);
        }

        public virtual void DrawText(Graphics g, int x, int y, float zoom)
        {
            DrawCurvedText(g, x, y, zoom);
        }

        public virtual void DrawCurvedText(Graphics g, int x, int y, float zoom)
        {
        }

        // Cloning: Clone -> CloneElement.
        public virtual Element Clone()
        {
            return CloneElement();
        }

        public virtual Element CloneElement()
        {
            return (Element)MemberwiseClone();
        }

        // Restoring a stored state: CopyFrom -> CopyStateFrom -> RestoreFrom.
        public virtual void CopyFrom(Element e)
        {
            CopyStateFrom(e);
        }

        public virtual void CopyStateFrom(Element e)
        {
            RestoreFrom(e);
        }

        public virtual void RestoreFrom(Element e)
        {
            CopyCommon(e, this);
        }

        // Undo snapshot, under every name the subclasses use.
        public virtual void SaveUndo() { undoEle = Clone(); }
        public virtual void SetStatus() { SaveUndo(); }
        public virtual void SaveUndoState() { SaveUndo(); }
        public virtual void setStateInfo() { SaveUndo(); }
        public virtual void BeforeOperation() { SaveUndo(); }
        public virtual void TakeUndoSnapshot() { SaveUndo(); }

        // Outline for hit tests: AddToPath -> AddOutline -> AppendToPath.
        public virtual void AddToPath(GraphicsPath path, int x, int y, float zoom)
        {
            AddOutline(path, x, y, zoom);
        }

        public virtual void AddOutline(GraphicsPath path, int x, int y, float zoom)
        {
            AppendToPath(path, x, y, zoom);
        }

        public virtual void AppendToPath(GraphicsPath path, int x, int y, float zoom)
        {
            path.AddRectangle(new RectangleF((X + x) * zoom, (Y + y) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom));
        }

        // Resizing by a handle: Resize -> ApplyEdit -> ApplyScale.
        public virtual void Resize(int x, int y, string handle)
        {
            ApplyEdit(x, y, handle);
        }

        public virtual void ApplyEdit(int x, int y, string handle)
        {
            ApplyScale(x, y, handle);
        }

        /// <summary>
        /// Moves the edges the handle names by (x, y) from where they stood at the last
        /// RefreshPoints, so x and y are the whole offset of the drag. "Pan" moves the box.
        /// </summary>
        public virtual void ApplyScale(int x, int y, string handle)
        {
            switch (handle)
            {
                case "Resize_TL": X = startX + x; Y = startY + y; break;
                case "Resize_Top": Y = startY + y; break;
                case "Resize_TR": X1 = startX1 + x; Y = startY + y; break;
                case "Resize_Right": X1 = startX1 + x; break;
                case "Resize_BR": X1 = startX1 + x; Y1 = startY1 + y; break;
                case "Resize_Bottom": Y1 = startY1 + y; break;
                case "Resize_BL": X = startX + x; Y1 = startY1 + y; break;
                case "Resize_Left": X = startX + x; break;
                case "Pan": X = startX + x; X1 = startX1 + x; Y = startY + y; Y1 = startY1 + y; break;
            }
        }

        // Start state for a drag: RefreshPoints -> ResetPoints.
        public virtual void RefreshPoints()
        {
            ResetPoints();
        }

        public virtual void ResetPoints()
        {
            startX = X;
            startY = Y;
            startX1 = X1;
            startY1 = Y1;
        }

        /// <summary>Inside the outline AddToPath gives, or within a few units of its line.</summary>
        public virtual bool HitTest(int x, int y)
        {
            using (GraphicsPath path = new GraphicsPath())
            using (Pen pen = new Pen(Color.Black, 6))
            {
                AddToPath(path, 0, 0, 1f);
                return path.IsVisible(x, y) || path.IsOutlineVisible(x, y, pen);
            }
        }

        /// <summary>Puts the corners on the grid, truncating toward zero.</summary>
        public virtual void SnapToGrid(int grid)
        {
            X = grid * (X / grid);
            Y = grid * (Y / grid);
            X1 = grid * (X1 / grid);
            Y1 = grid * (Y1 / grid);
        }

        public virtual void ResetSelection()
        {
        }

        // Point selection in a rectangle: Select(4) -> testSelect -> SelectInRectangle.
        public virtual void Select(int x, int y, int x1, int y1)
        {
            testSelect(x, y, x1, y1);
        }

        public virtual void testSelect(int x, int y, int x1, int y1)
        {
            SelectInRectangle(x, y, x1, y1);
        }

        public virtual void SelectInRectangle(int x, int y, int x1, int y1)
        {
        }

        // Baking the rotation into the points: _changeScale -> ApplyRotation.
        public virtual void _changeScale(float x, float y)
        {
            ApplyRotation(x, y);
        }

        public virtual void ApplyRotation(float x, float y)
        {
        }

        public virtual void EnsureEditor()
        {
        }

        public virtual void ResetMicroTextDefaults()
        {
        }

        public virtual void FillTextBox(RichTextBox textBox)
        {
        }

        public virtual void ShowRtfEditor(TextEditorForm form)
        {
        }

        public virtual ArrayList GetChildren()
        {
            return null;
        }

        /// <summary>
        /// Copies every field Element declares (bounds, rotation, style) except the selection
        /// flag and the undo snapshot.
        /// </summary>
        public static void CopyCommon(Element from, Element to)
        {
            foreach (FieldInfo f in typeof(Element).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (f.Name != "Selected" && f.Name != "undoEle")
                    f.SetValue(to, f.GetValue(from));
        }
    }
}

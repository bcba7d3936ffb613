/*
 * Defines a serializable text element that draws a string inside the box X, Y to X1, Y1, with a
 * data field that can be picked from FieldsToSelect. Draw chooses one of three renderers from
 * TextAdjustment. DeformToBox turns the text into a path stretched to fill the box, SizeToBox
 * searches through CheckFontSize for the largest font that fits the box, and any other value draws
 * CharFont scaled by pc. Each renderer that changes the Graphics state saves it first and restores
 * it at the end, so the caller's transform and smoothing mode come back unchanged. Clone copies
 * the text settings, and SetStatus stores a clone as the undo snapshot.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace DordeVex
{
    [Serializable]
	public class Stext : Element
	{
        /// <summary>
        /// The constructor leaves this null, and the renderers read CharFont.FontFamily, so it has
        /// to be assigned before text is drawn.
        /// </summary>
        private Font f;
        /// <summary>
        /// The auto-sized and normal renderers hand this alignment and Vsa to StringFormat, while
        /// the deformed renderer always uses Near for both.
        /// </summary>
        private StringAlignment Hsa = StringAlignment.Near;
        private StringAlignment Vsa = StringAlignment.Near;
        /// <summary>
        /// None selects the normal renderer in Draw.
        /// </summary>
        private TextAdjustment vTextAdjustment = TextAdjustment.None;
        private string _DatabaseField = "";
        /// <summary>
        /// These are the field names given to the constructor, and Clone passes the same array
        /// reference to the copy.
        /// </summary>
        public string[] FieldsToSelect;
        /// <summary>
        /// Backing field of Text.
        /// </summary>
        private String hsa;
        /// <summary>
        /// Creazione di un nuovo oggetto STEXT
        /// </summary>
        /// <param name="Xs">cordinata x</param>
        /// <param name="Ys">cordinata y</param>
        /// <param name="Xe">cordinata x finale</param>
        /// <param name="Ye">cordinata y finale</param>
        /// <param name="m">campi selezionabili</param>
        public Stext(int Xs, int Ys, int Xe, int Ye, string[] m)
        {

            FieldsToSelect = m;

            X = Xs;
            Y = Ys;
            X1 = Xe;
            Y1 = Ye;

            Selected = false;
            InitializeElement();
            RotationAngle = 0;

            rot = false;

            // Border is set after InitializeElement, so a new text element starts without an
            // outline whatever that call sets; the renderers still outline the box while it is
            // Selected.
            Border = false;
        }

        [GlobalizedCategory("GRPData")]
        [Editor(typeof(Singletons.TextEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public  String Text
        {
            get
            {
                return hsa;
            }
            set
            {
                hsa = value;
            }
        }

        /// <summary>
        /// Gets or sets the data field
        /// </summary>
        [GlobalizedCategory("GRPData")]
        [Editor(typeof(Singletons.FieldSelectorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string DatabaseField
        {
            get
            {
                return _DatabaseField;
            }
            set
            {
                _DatabaseField = value;
            }
        }

        /// <summary>
        /// Gets or sets the rotation angle
        /// </summary>
        [GlobalizedCategory("GRPAppearance")]
        public int RotationAngle
        {
            get
            {
                return _rotation;
            }
            set
            {
                _rotation = value;
            }
        }

        /// <summary>
        /// Gets or sets the horizontal alignement
        /// </summary>
        [GlobalizedCategory("GRPAppearance")]
        public StringAlignment HStrAllin
        {
            get
            {
                return Hsa;
            }
            set
            {
                Hsa = value;
            }
        }

        /// <summary>
        /// Gets or sets the vertical alignement
        /// </summary>
        [GlobalizedCategory("GRPAppearance")]
        public StringAlignment VStrAllin
        {
            get
            {
                return Vsa;
            }
            set
            {
                Vsa = value;
            }
        }

        /// <summary>
        /// Gets or sets the text's adjustment
        /// </summary>
        [GlobalizedCategory("GRPAppearance")]
        public TextAdjustment TextAdjustment
        {
            get
            {
                return vTextAdjustment;
            }
            set
            {
                vTextAdjustment = value;
            }
        }

        /// <summary>
        /// Gets or sets the character's font
        /// </summary>
        [GlobalizedCategory("GRPAppearance")]
        public Font CharFont
        {
            get
            {
                return f;
            }
            set
            {
                f = value;
            }
        }

        

        /// <summary>
        /// Gets the object type
        /// </summary>
        [GlobalizedCategory("GRPDescription")]
        public string ObjectType
        {
            get
            {
                return "Text";
            }
        }        


		public override void AddToPath(GraphicsPath p, int x, int y, float pc)
		{
            p.AddRectangle(new RectangleF((X + x) * pc, (Y + y) * pc, (X1 - X) * pc, (Y1 - Y) * pc));
		}

        /// <summary>
        /// Crea una copia dell'oggetto Stext
        /// </summary>
		public override Element Clone()
		{
            // The constructor resets Border and the rotation, so Border and the style values are
            // reassigned below.
            Stext nt = new Stext(X, Y, X1, Y1, FieldsToSelect);
            nt.PenColor = PenColor;
            nt.Transparency = Transparency;
            nt.FillColor = FillColor;
            nt.Filled = Filled;

            nt.sonoUnaLinea = sonoUnaLinea;
            nt.PenWidth = PenWidth;
            nt.DashStyle = DashStyle;
            nt.Border = Border;
            nt.Locked = Locked;
            nt.Printable = Printable;
            nt.ElementSize = ElementSize;
            nt.Resizable = Resizable;

            nt.CopyBaseFrom(this);

            nt.Text = Text;
            // This assigns the same Font object rather than a copy, so the original and the clone
            // share it.
            nt.CharFont = CharFont;
            nt.HStrAllin = HStrAllin;
            nt.VStrAllin = VStrAllin;
            nt.TextAdjustment = TextAdjustment;
            nt.DatabaseField = DatabaseField;

            return nt;
		}

        /// <summary>
        /// Copia nell'oggetto le proprietà dell'elemento indicato
        /// </summary>
        /// <param name="nt">elemento sorgente</param>
        public override void CopyFrom(Element nt)
		{
            // Only CopyElement is called; Text, CharFont, the alignments, TextAdjustment and
            // DatabaseField are not set by this method.
            CopyElement(nt, this);
        }

        /// <summary>
        /// memorizza in un elemento di tipo ele
        /// l'elemento utilizzato per la funzione undo / redo
        /// </summary>
        public override void SetStatus()
		{
            // Because a full Clone is stored, the undo snapshot carries the text settings as well
            // as the base properties.
            undoEle = Clone();
        }

        /// <summary>
        /// Disegna l'oggetto
        /// </summary>
		public override void Draw(Graphics g, int x, int y, float pc, bool ok)
		{
            // DeformToBox selects the stretched rendering, SizeToBox the auto-sized
            // one, and any other value the normal one.
            if (vTextAdjustment == TextAdjustment.DeformToBox)
                Drawrotleft90(g, x, y, pc);
            else
            {
                if (vTextAdjustment == TextAdjustment.SizeToBox)
                    Drawrotright90(g, x, y, pc);
                else
                    Drawrotnorm(g, x, y, pc);
            }
        }

        /// <summary>
        /// Disegna il testo come tracciato, deformandolo per riempire il rettangolo
        /// </summary>
        private void Drawrotleft90(Graphics g, int x, int y, float pc)
        {
            // Null or empty text skips the whole element, including its box and fill, so CharFont
            // is never read in that case.
            if (!String.IsNullOrEmpty(Text))
            {
                if (!IsVisible()) return;

                GraphicsState v = g.Save();

                Brush br = GetBrush(x, y, pc);
                Pen cp = null;

                // The pen colour has a fixed priority: cyan when labels are shown and the element
                // is highlighted, magenta when rotation is allowed and it is highlighted,
                // otherwise PenColor.
                if (Shapes.ShowLabels && Highlighted)
                {
                    cp = new Pen(Color.FromArgb(0, 255, 255), GetPenWidth(pc));
                }
                else
                {
                    if (Shapes.AllowRotation && Highlighted)
                    {
                        cp = new Pen(Color.FromArgb(255, 0, 255), GetPenWidth(pc));
                    }
                    else {
                        cp = new Pen(PenColor, GetPenWidth(pc));
                    }
                }

                // The glyph interiors are filled with PenColor, while br from GetBrush paints only
                // the box behind them.
                SolidBrush sb = new SolidBrush(PenColor);
                cp.DashStyle = DashStyle;

                // The box fill and outline are drawn before g.Transform is set, so in this
                // renderer they are neither stretched nor rotated with the text.
                if (Filled)
                {
                    g.FillRectangle(br, (X + x) * pc, (Y + y) * pc, (X1 - X) * pc, (Y1 - Y) * pc);
                }

                if (Border || Selected)
                {
                    g.DrawRectangle(cp, (X + x) * pc, (Y + y) * pc, (X1 - X) * pc, (Y1 - Y) * pc);
                }

                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Near;

                RectangleF r = new RectangleF((X + x) * pc, (Y + y) * pc, (X1 - X) * pc, (Y1 - Y) * pc);
                GraphicsPath path = new GraphicsPath();
                // The string is laid out at the origin with an em size equal to the box height;
                // only its shape matters, because the matrix below remaps it.
                path.AddString(Text, CharFont.FontFamily, (int)CharFont.Style, r.Height, new PointF(0, 0), sf);
                RectangleF bounds = path.GetBounds();

                PointF[] corners = new PointF[3];
                corners[0] = new PointF(r.Left, r.Top);
                corners[1] = new PointF(r.Right, r.Top);
                corners[2] = new PointF(r.Left, r.Bottom);
                // This Matrix constructor maps the text's bounding rectangle onto the
                // parallelogram whose top-left, top-right and bottom-left corners are those of the
                // box, so the glyphs stretch to fill r in both directions.
                Matrix w = new Matrix(bounds, corners);

                PointF p = new PointF();
                p.X = (float)(pc * ((X + x) + (X1 - X) / 2));
                p.Y = (float)(pc * ((Y + y) + (Y1 - Y) / 2));

                // The rotation is prepended about the box centre only for a positive
                // RotationAngle; an angle of zero or below leaves the text unrotated.
                if (RotationAngle > 0)
                    w.RotateAt(RotationAngle, p, MatrixOrder.Prepend);

                // Assigning g.Transform replaces the caller's transform rather than combining with
                // it, and g.Restore puts the saved transform and smoothing mode back afterwards.
                g.Transform = w;
                g.SmoothingMode = SmoothingMode.AntiAlias;

                g.FillPath(sb, path);
                g.DrawPath(cp, path);

                cp.Dispose();

                if (br != null)
                    br.Dispose();

                g.Restore(v);
            }
        }

        /// <summary>
        /// Disegna il testo adattando la dimensione del carattere al rettangolo
        /// </summary>
        private void Drawrotright90(Graphics g, int x, int y, float pc)
        {
            if (!IsVisible()) return;

            GraphicsState v = g.Save();
            // Here the rotation starts from the current transform, so it combines with any
            // transform already on g. It is applied before the box is drawn, so the box turns
            // together with the text.
            Matrix w = g.Transform;

            PointF p = new PointF();
            p.X = (float)(pc * ((X + x) + (X1 - X) / 2));
            p.Y = (float)(pc * ((Y + y) + (Y1 - Y) / 2));

            if (RotationAngle > 0)
                w.RotateAt(RotationAngle, p, MatrixOrder.Prepend);

            g.Transform = w;

            Brush br = GetBrush(x, y, pc);
            Pen cp = null;

            // This uses the same pen colour priority as the deformed renderer.
            if (Shapes.ShowLabels && Highlighted)
            {
                cp = new Pen(Color.FromArgb(0, 255, 255), GetPenWidth(pc));
            }
            else
            {
                if (Shapes.AllowRotation && Highlighted)
                {
                    cp = new Pen(Color.FromArgb(255, 0, 255), GetPenWidth(pc));
                }
                else {
                    cp = new Pen(PenColor, GetPenWidth(pc));
                }
            }

            cp.DashStyle = DashStyle;

            // In this renderer selection also swaps in a half-transparent selection brush and
            // widens the pen by one, whereas the deformed renderer only forces the outline.
            if (Selected==true)
            {
                cp.Brush = Shapes.SelectionBrush();
                cp.Brush = GetTransparentBrush(cp.Brush, 128);
                cp.Width = cp.Width + 1;
            }

            if (Filled)
            {
                g.FillRectangle(br, (X + x) * pc, (Y + y) * pc, (X1 - X) * pc, (Y1 - Y) * pc);
            }

            if (Border || Selected)
            {
                g.DrawRectangle(cp, (X + x) * pc, (Y + y) * pc, (X1 - X) * pc, (Y1 - Y) * pc);
            }

            StringFormat sf = new StringFormat();
            sf.Alignment = Hsa;
            sf.LineAlignment = Vsa;
            // The font size is searched against the scaled box; CharFont's own size is ignored,
            // and only its family and style are kept.
            Font tf = CheckFontSize(g, Text, CharFont, new Size((int)(Width * pc), (int)(Height * pc)));

            g.DrawString(Text, tf, new SolidBrush(PenColor), new RectangleF((X + x) * pc, (Y + y) * pc, (X1 - X) * pc, (Y1 - Y) * pc), sf);

            // CheckFontSize returns CharFont itself for blank text, so only a newly created font
            // is disposed.
            if (tf != CharFont)
                tf.Dispose();
            cp.Dispose();

            if (br != null)
                br.Dispose();

            g.Restore(v);
        }

        /// <summary>
        /// Disegna l'oggetto normale
        /// </summary>
        private void Drawrotnorm(Graphics g, int x, int y, float pc)
        {
            if (!IsVisible()) return;

            GraphicsState v = g.Save();
            Matrix w = g.Transform;

            PointF p = new PointF();
            p.X = (float)(pc * ((X + x) + (X1 - X) / 2));
            p.Y = (float)(pc * ((Y + y) + (Y1 - Y) / 2));

            if (RotationAngle > 0)
                w.RotateAt(RotationAngle, p, MatrixOrder.Prepend);

            g.Transform = w;

            Brush br = GetBrush(x, y, pc);
            Pen cp = null;

            if (Shapes.ShowLabels && Highlighted)
            {
                cp = new Pen(Color.FromArgb(0, 255, 255), GetPenWidth(pc));
            }
            else
            {
                if (Shapes.AllowRotation && Highlighted)
                {
                    cp = new Pen(Color.FromArgb(255, 0, 255), GetPenWidth(pc));
                }
                else {
                    cp = new Pen(PenColor, GetPenWidth(pc));
                }
            }

            cp.DashStyle = DashStyle;

            if(Selected==true)
            {
                cp.Brush = Shapes.SelectionBrush();
                cp.Brush = GetTransparentBrush(cp.Brush, 128);
                cp.Width = cp.Width + 1;
            }

            if (Filled)
            {
                g.FillRectangle(br, (X + x) * pc, (Y + y) * pc, (X1 - X) * pc, (Y1 - Y) * pc);
            }

            if (Border || Selected)
            {
                g.DrawRectangle(cp, (X + x) * pc, (Y + y) * pc, (X1 - X) * pc, (Y1 - Y) * pc);
            }

            StringFormat sf = new StringFormat();
            sf.Alignment = Hsa;
            sf.LineAlignment = Vsa;

            // The font is scaled with the view, so a 12 point CharFont at pc 1.5 is drawn at 18
            // points.
            Font tf = new Font(CharFont.FontFamily, ((float)CharFont.Size) * pc, CharFont.Style);

            // The text colour follows the pen priority. In the plain case, the same white tests
            // used for the box fill apply to PenColor with Shapes.LockedLayers and
            // Shapes.DebugOverlay, and when neither test holds the text is not drawn.
            if (Shapes.ShowLabels && Highlighted)
            {
                g.DrawString(Text, tf, new SolidBrush(Color.FromArgb(0, 255, 255)), new RectangleF((X + x) * pc, (Y + y) * pc, (X1 - X) * pc, (Y1 - Y) * pc), sf);
            }
            else
            {
                if (Shapes.AllowRotation && Highlighted)
                {
                    g.DrawString(Text, tf, new SolidBrush(Color.FromArgb(255, 0, 255)), new RectangleF((X + x) * pc, (Y + y) * pc, (X1 - X) * pc, (Y1 - Y) * pc), sf);
                }
                else
                {
                    if ((Shapes.LockedLayers == (PenColor == Color.White)))
                    {
                        g.DrawString(Text, tf, new SolidBrush(PenColor), new RectangleF((X + x) * pc, (Y + y) * pc, (X1 - X) * pc, (Y1 - Y) * pc), sf);
                    }
                    else {
                        if ((Shapes.DebugOverlay == (PenColor != Color.White)))
                        {
                            g.DrawString(Text, tf, new SolidBrush(PenColor), new RectangleF((X + x) * pc, (Y + y) * pc, (X1 - X) * pc, (Y1 - Y) * pc), sf);
                        }
                    }
                }
            }

            tf.Dispose();
            cp.Dispose();

            if (br != null)
                br.Dispose();

            g.Restore(v);
        }

        /// <summary>
        /// Restituisce il font sulla base delle dimensioni passate
        /// </summary>
        private Font CheckFontSize(Graphics g, String row, Font f, Size RegionToMeasure)
        {
            // bascen keeps the coarse search running, and imp holds the candidate size in points,
            // starting at 10.
            Boolean bChange = false;
            Boolean bascen = true;
            float imp = 10;
            
            // Blank or whitespace-only text returns the passed font unchanged, which is why the
            // caller compares before disposing.
            if (row == null || row.Trim().Equals(String.Empty))
                return f;

            Font tf = new Font(f.FontFamily, imp, f.Style);

            try
            {
                // The coarse pass grows the size by 5 points while the measured string fits in
                // both width and height, and it steps back 5 points on the first overflow.
                while (bascen == true)
                {
                    SizeF saggio = g.MeasureString(row, tf);

                    // For an empty region, 10 points overflows and imp becomes 5; if 5 also
                    // overflows, the fine pass returns 4 points.
                    if ((saggio.Width > RegionToMeasure.Width) || (saggio.Height > RegionToMeasure.Height))
                    {
                        tf = new Font(f.FontFamily, imp - 5, f.Style);
                        imp = imp - 5;
                        bascen = false;
                        break;
                    }
                    else
                    {
                        imp = imp + 5;
                        tf = new Font(f.FontFamily, imp, f.Style);
                    }
                }

                
                // The fine pass grows by 1 point from there and returns one point below the first
                // size that overflows. For example, if sizes up to 23 fit, the coarse pass stops
                // at 25 and falls back to 20, then the fine pass overflows at 24 and the result is
                // 23.
                while (bChange != true)
                {
                    SizeF saggio = g.MeasureString(row, tf);

                    if ((saggio.Width > RegionToMeasure.Width) || (saggio.Height > RegionToMeasure.Height))
                    {
                        tf = new Font(f.FontFamily, imp - 1, f.Style);
                        bascen = false;
                        break;
                    }
                    else
                    {
                        imp = imp + 1;
                        tf = new Font(f.FontFamily, imp, f.Style);
                    }
                }

                return tf;

            }
            catch (Exception eError)
            {
                // On any exception raised while measuring or creating fonts, a font at the current
                // imp is returned instead.
                tf = new Font(f.FontFamily, (float)imp, f.Style);
                return tf;
            }
        }

    }
}

/*
 * Defines a serializable rectangle element that can be rotated about its centre. The constructor
 * sets its corners X, Y and X1, Y1. Clone copies the style and state and then calls CopyBaseFrom,
 * and SetStatus stores such a clone in undoEle as the undo snapshot. Draw adds the offset x, y,
 * scales the box by pc and rotates it by RotationAngle, then fills and outlines it according to
 * white-colour tests against Shapes.LockedLayers and Shapes.DebugOverlay. AddToPath adds the same
 * box without rotation.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace DordeVex
{
    /// <summary>
    /// Descrizione di riepilogo per Rect.
    /// </summary>
    [Serializable]
    public class Rect : Element
    {

        /// <summary>
        /// Creazione di un nuovo oggetto RECT
        /// </summary>
        /// <param name="Xs">cordinata x</param>
        /// <param name="Ys">cordinata y</param>
        /// <param name="Xe">cordinata x finale</param>
        /// <param name="Ye">cordinata y finale</param>
        public Rect(int Xs, int Ys, int Xe, int Ye)
        {
            // The start corner goes to X, Y and the end corner to X1, Y1; width and height are
            // later taken as X1 - X and Y1 - Y, so an end corner left of or above the start gives
            // a negative size.
            X = Xs;
            Y = Ys;
            X1 = Xe;
            Y1 = Ye;
            Selected = false;
            InitializeElement();
            // RotationAngle and rot are assigned after InitializeElement, so these values are the
            // ones in effect whatever that call sets.
            RotationAngle = 0;
            rot = false;
        }

        /// <summary>
        /// Gets the object type
        /// </summary>
        [GlobalizedCategory("GRPDescription")]
        public string ObjectType
        {
            get
            {
                return "Rettangolo";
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
        /// Crea una copia dell'oggetto Rect
        /// </summary>
        public override Element Clone()
        {
            // The constructor resets Selected and the rotation, so every copied property,
            // RotationAngle included, is reassigned after it.
            Rect rt = new Rect(X, Y, X1, Y1);
            rt.PenColor = PenColor;
            rt.Transparency = Transparency;
            rt.FillColor = FillColor;
            rt.Filled = Filled;
            rt.DashStyle = DashStyle;
            rt.PenWidth = PenWidth;
            rt.sonoUnaLinea = sonoUnaLinea;
            rt.RotationAngle = RotationAngle;
            rt.Border = Border;
            rt.Locked = Locked;
            rt.Printable = Printable;
            rt.ElementSize = ElementSize;
            rt.Resizable = Resizable;

            rt.CopyBaseFrom(this);

            return rt;
        }

        /// <summary>
        /// Copia nell'oggetto le proprietà dell'elemento indicato
        /// </summary>
        /// <param name="nt">elemento sorgente</param>
        public override void CopyFrom(Element nt)
        {
            CopyElement(nt, this);
            // The cast throws InvalidCastException when nt is not a Rect, so callers must pass an
            // element of the same type.
            RotationAngle = ((Rect)nt).RotationAngle;
        }

        /// <summary>
        /// memorizza in un elemento di tipo ele
        /// l'elemento utilizzato per la funzione undo / redo
        /// </summary>
        public override void SetStatus()
        {
            // The clone is a separate object, so later edits to this rectangle's coordinates and
            // style do not alter the stored undo snapshot.
            undoEle = Clone();
        }

        /// <summary>
        /// Aggiunge il rettangolo dell'oggetto al percorso indicato
        /// </summary>
        public override void AddToPath(GraphicsPath p, int x, int y, float pc)
        {
            // Unlike Draw, the box is added unrotated; for example X=10, X1=50, x=5, pc=2 gives
            // left (10+5)*2=30 and width (50-10)*2=80.
            p.AddRectangle(new RectangleF((X + x) * pc, (Y + y) * pc, (X1 - X) * pc, (Y1 - Y) * pc));
        }

        /// <summary>
        /// Disegna l'oggetto
        /// </summary>
        public override void Draw(Graphics g, int x, int y, float pc)
        {

            if (!IsVisible()) return;

            Brush br = GetBrush(x, y, pc);
            Pen cp = null;

            if (Shapes.ShowLabels && Highlighted)
            {
                cp = new Pen(Color.FromArgb(0, 255, 255), GetPenWidth(pc));
            }
            if (Shapes.ShowLabels && Highlighted)
            {
                cp = new Pen(Color.FromArgb(0, 255, 255), GetPenWidth(pc));
            }
            else
            {
                cp = new Pen(PenColor, GetPenWidth(pc));
            }

            cp.DashStyle = DashStyle;

            // A selected rectangle keeps its pen width plus one, but it is stroked with the
            // selection brush passed through GetTransparentBrush with 128.
            if (Selected==true)
            {
                cp.Brush = Shapes.SelectionBrush();
                cp.Brush = GetTransparentBrush(cp.Brush, 128);
                cp.Width = cp.Width + 1;
            }

            GraphicsPath rap = new GraphicsPath();
            rap.AddRectangle(new RectangleF((X + x) * pc, (Y + y) * pc, (X1 - X) * pc, (Y1 - Y) * pc));

            Matrix w = new Matrix();
            // The pivot is the box centre in scaled coordinates, and (X1 - X) / 2 is integer
            // division; for example X=10, X1=51, x=5, pc=2 gives a centre x of 2*(15+20)=70.
            w.RotateAt(RotationAngle, new PointF((float)(pc * ((X + x) + (X1 - X) / 2)), (float)(pc * ((Y + y) + (Y1 - Y) / 2))));

            rap.Transform(w);

            // The fill is drawn when Shapes.LockedLayers equals whether FillColor is white;
            // otherwise it is drawn only when Shapes.DebugOverlay equals whether FillColor is not
            // white. For example, LockedLayers false with a red fill draws at once, while
            // LockedLayers true with a red fill draws only when DebugOverlay is true.
            if (Filled)
            {
                if ((Shapes.LockedLayers == (FillColor == Color.White)))
                    g.FillPath(br, rap);
                else 
                {
                    if ((Shapes.DebugOverlay == (FillColor != Color.White)))
                        g.FillPath(br, rap);
                }
            }

            // The outline uses the same white test on PenColor and, unlike the fill, is drawn
            // whether or not Filled is set.
            if (Border)
            {
                if ((Shapes.LockedLayers == (PenColor == Color.White)))
                    g.DrawPath(cp, rap);
                else if ((Shapes.DebugOverlay == (PenColor != Color.White)))
                    g.DrawPath(cp, rap);
            }

            rap.Dispose();
            cp.Dispose();

            if (br != null)
                br.Dispose();
        }
    }
}

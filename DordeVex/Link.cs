using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace DordeVex
{
    /// <summary>
    /// Descrizione di riepilogo per Link.
    /// </summary>
    [Serializable]
    public class Link : Element
    {

        /// <summary>
        /// Creazione di un nuovo oggetto LINK
        /// </summary>
        /// <param name="Xs">cordinata x</param>
        /// <param name="Ys">cordinata y</param>
        /// <param name="Xe">cordinata x finale</param>
        /// <param name="Ye">cordinata y finale</param>
        public Link(int Xs, int Ys, int Xe, int Ye)
        {
            X = Xs;
            Y = Ys;
            X1 = Xe;
            Y1 = Ye;            
            Selected = false;
            InitializeElement();
            RotationAngle = 0;
            rot = false;
        }

        /// <summary>
        /// Gets the object type
        /// </summary>
        [System.ComponentModel.Category("Description"),
         System.ComponentModel.Description("Link"),
         System.ComponentModel.DisplayName("Type")]
        public string ObjectType
        {
            get
            {
                return "Link";
            }
        }

        /// <summary>
        /// Gets or sets the rotation angle
        /// </summary>
        [System.ComponentModel.Category("Appearance"),
         System.ComponentModel.DisplayName("RotationAngle"),
         System.ComponentModel.Description("Rotation angle")]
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
        /// Crea una copia dell'oggetto Link
        /// </summary>
        public override Element Clone()
        {
            Link rt = new Link(X, Y, X1, Y1);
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
            // nt must be a Link, or the cast throws.
            RotationAngle = ((Link)nt).RotationAngle;
        }

        /// <summary>
        /// memorizza in un elemento di tipo ele
        /// l'elemento utilizzato per la funzione undo / redo
        /// </summary>
        public override void SetStatus()
        {
            undoEle = Clone();
        }

        /// <summary>
        /// Aggiunge il rettangolo dell'oggetto al percorso indicato
        /// </summary>
        public override void AddToPath(GraphicsPath p, int x, int y, float pc)
        {
            p.AddRectangle(new RectangleF((X + x) * pc, (Y + y) * pc, (X1 - X) * pc, (Y1 - Y) * pc));
        }

        /// <summary>
        /// Disegna l'oggetto
        /// </summary>
        public override void Draw(Graphics g, int x, int y, float pc)
        {
            if (!IsVisible()) return;

            Brush br = GetBrush(x, y, pc);
            // Links have no highlight colours; only selection changes the pen.
            Pen cp = new Pen(PenColor, GetPenWidth(pc));
            cp.DashStyle = DashStyle;
            if (Selected==true)
            {
                cp.Brush = Shapes.SelectionBrush();
                cp.Brush = GetTransparentBrush(cp.Brush, 128);
                cp.Width = cp.Width + 1;
            }

            GraphicsPath rap = new GraphicsPath();
            rap.AddRectangle(new RectangleF((X + x) * pc, (Y + y) * pc, (X1 - X) * pc, (Y1 - Y) * pc));

            Matrix w = new Matrix();
            // The pivot is the box centre, using integer halves of the width and height.
            w.RotateAt(RotationAngle, new PointF((float)(pc * ((X + x) + (X1 - X) / 2)), (float)(pc * ((Y + y) + (Y1 - Y) / 2))));

            rap.Transform(w);

            // An unfilled link always shows its outline. A filled one shows the outline only when
            // Border is set.
            if (Filled)
            {
                g.FillPath(br, rap);
                if (Border)
                    g.DrawPath(cp, rap);
            }
            else
                g.DrawPath(cp, rap);

            rap.Dispose();
            cp.Dispose();

            if (br != null)
                br.Dispose();
        }
    }
}

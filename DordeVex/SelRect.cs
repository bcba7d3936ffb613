/*
 * Places the grab handles of a selection and draws its dotted blue outline. The constructor runs
 * LoadHandles right after the base constructor. LoadHandles picks a layout from Locked and
 * sonoUnaLinea, then positions the handles from X, Y, W, H and the canvas trim margins. Draw
 * paints the base first, then a dotted rectangle or line over it.
 */
namespace DordeVex
{
    [System.Serializable]
    public class SelRect:AbstractSel
    {
        public SelRect(Element a):base(a)
        {
            LoadHandles();
        }
        public void LoadHandles()
        {
            // Nothing is placed while handles is null, so calling this early is harmless.
            if (handles==null)
                return;
            if (!this.Locked)
            {
                if (! sonoUnaLinea)
                {
                    if (!sonoUnaLinea)
                    {
                        // A nonzero rotation goes through RuotaHandle before any handle is
                        // positioned.
                        if (this._rotation != 0)
                            this.RuotaHandle();
                        // Handle 0 is the top-left corner, pushed outward by the left and top trim
                        // margins and shifted back by p/2 on both axes; with X=100, leftCutmark=5,
                        // p=6 the x is 100-5-3=92.
                        handles[0].SetRect(X -ifrCanvas.leftCutmark-p/2, Y - ifrCanvas.topCutmark-p/2);
                        // When Element.IsTurnedBy(_rotation, 90) holds, the right and bottom trim margins trade
                        // places. The bottom edge is pushed out by rightCutmark and the right edge
                        // by bottomCutmark.
                        handles[3].SetRect(X -ifrCanvas.leftCutmark-p/2, Y + H+(Element.IsTurnedBy(_rotation, 90) ? ifrCanvas.rightCutmark : ifrCanvas.bottomCutmark)-p/2);
                        handles[1].SetRect(X +W+(Element.IsTurnedBy(_rotation, 90) ? ifrCanvas.bottomCutmark : ifrCanvas.rightCutmark)-p/2, Y - ifrCanvas.topCutmark-p/2);
                        handles[2].SetRect(X + W + (Element.IsTurnedBy(_rotation, 90) ? ifrCanvas.bottomCutmark : ifrCanvas.rightCutmark) - p / 2, Y + H + (Element.IsTurnedBy(_rotation, 90) ? ifrCanvas.rightCutmark : ifrCanvas.bottomCutmark) - p / 2);
                        // Handles 4 and 5 sit ChSize to the right of X, on the top and bottom
                        // edges.
                        handles[4].SetRect(X + ChSize-p/2, Y - ifrCanvas.topCutmark-p/2);
                        handles[5].SetRect(X + ChSize + -p/2, Y + H + (Element.IsTurnedBy(_rotation, 90) ? ifrCanvas.rightCutmark : ifrCanvas.bottomCutmark) - p / 2);
                        // Handles 6 and 7 use Y and Y+H without the top margin, unlike the corner
                        // handles.
                        handles[6].SetRect(X-ifrCanvas.leftCutmark-p/2, Y-p/2);
                        handles[7].SetRect(X - ifrCanvas.leftCutmark - p / 2, Y-p/2 + H+(Element.IsTurnedBy(_rotation, 90) ? ifrCanvas.rightCutmark : ifrCanvas.bottomCutmark));
                        // Handles 9 and 8 sit at half the width on the top and bottom edges.
                        handles[9].SetRect(X - ifrCanvas.leftCutmark - p / 2+W/2, Y - p / 2 - ifrCanvas.topCutmark);
                        handles[8].SetRect(X - ifrCanvas.leftCutmark - p / 2 + W / 2, Y - p / 2+ H+ (Element.IsTurnedBy(_rotation, 90) ? ifrCanvas.rightCutmark : ifrCanvas.bottomCutmark));
                        handles[10].SetRect(X - p / 2 - ifrCanvas.leftCutmark+ W+(Element.IsTurnedBy(_rotation, 90)?ifrCanvas.bottomCutmark:ifrCanvas.rightCutmark), Y + H / 2 - p / 2);
                    }
                }
                else
                {
                    if (this._rotation != 0)
                        this.RuotaHandle();
                    // For a line, handles 0 and 1 mark its two ends at half the height.
                    handles[0].SetRect(X-p/2, Y +H/2-p/2);
                    handles[1].SetRect(X +W - p/2, Y + H / 2-p/2);
                    handles[4].SetRect(X - p / 2 + (Element.IsTurnedBy(_rotation, 90) ? 0 : AbstractSel.Sine(this._rotation, 90)*bbActree+W/2), Y + Sine(this._rotation, 90) * (bbActree + W / 2) + H / 2);
                }
            }
            else
            {
                if (this._rotation != 0)
                    this.RuotaHandle();
                // Locked selections use handles 2 and 3 for the ends, and handle 4 comes from
                // ProjectedLength.
                handles[2].SetRect(X - p/2, Y + H / 2-p/2);
                handles[3].SetRect(X + W-p/2, Y + H / 2-p/2);
                handles[4].SetRect(X - Sine(this._rotation, 90) * X1 + ProjectedLength(this._rotation, sK + sL) / 2-p/2, Y + h - sH + ProjectedLength(this._rotation, sC + sH) / 2-p/2);
            }
        }
        public override void Draw(System.Drawing.Graphics g,int spx,int spy,float zo)
        {
            base.Draw(g, spx, spy, zo);
            System.Drawing.Pen p = Sty.noFillPen(System.Drawing.Color.Blue, 1);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            // Each coordinate is offset by spx or spy and then scaled by zo; X=10, spx=5, zo=2
            // gives 30.
            if (!sonoUnaLinea)
                g.DrawRectangle(p, (X + spx) * zo, (Y + spy) * zo, (X1 - X) * zo, (Y1 - Y) * zo);
            else
            {
                g.DrawLine(p, (X + spx) * zo, (Y + spy) * zo,(X1+spx)*zo,(Y1+spy)*zo);
            }
            // The pen is created on every call, so it is disposed here.
            p.Dispose();
        }
    }

          
}

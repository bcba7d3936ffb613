using System.Drawing;

namespace DordeVex
{
    /// <summary>Pens and brushes shared by the designer frames.</summary>
    public static class Sty
    {
        /// <summary>An outline pen of the colour and width given.</summary>
        public static Pen noFillPen(Color color, int width)
        {
            return new Pen(color, width);
        }
    }
}

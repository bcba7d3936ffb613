using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DordeVex
{
    /// <summary>Serializable pen settings edited in the property grid's pen dialog.</summary>
    [Serializable]
    public class PenWR
    {
        public Color Color = Color.Black;
        public float Width = 1f;
        public DashStyle DashStyle = DashStyle.Solid;
    }
}

using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DordeVex
{
    /// <summary>Serializable pen settings edited in the property grid's pen dialog.</summary>
    [Serializable]
    public class PenWR
    {
        public Color Color { get; set; } = Color.Black;
        public float Width { get; set; } = 1f;
        public DashStyle DashStyle { get; set; } = DashStyle.Solid;
    }
}

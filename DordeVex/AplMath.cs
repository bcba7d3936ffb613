using System;

namespace DordeVex
{
    /// <summary>Type tests the line elements use to pick their print panel.</summary>
    public static class AplMath
    {
        /// <summary>The element type printed on the black panel.</summary>
        public static Type th6()
        {
            return typeof(Linea);
        }

        /// <summary>The same type, for the colour-panel test.</summary>
        public static Type ty4()
        {
            return typeof(Linea);
        }
    }
}

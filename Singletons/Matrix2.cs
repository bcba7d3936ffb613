/*
 * Holds a float grid sized from two stored values, starting as identity or copied from a 2D array,
 * a jagged array, another Matrix2 or a GDI+ ColorMatrix. Each copying constructor allocates a
 * fresh grid and fills every cell from the source by index. The static constructor sets three
 * luminance weights from stored values and builds two shared instances.
 */
#pragma warning disable 1591
using System.Drawing.Imaging;

namespace Singletons
{
    public sealed partial class Matrix2
    {
        #region Private members

        private static int size;

        private static float maxValue;

        /// <summary>
        /// Every constructor except the parameterless one allocates this again with the same two
        /// stored dimensions.
        /// </summary>
        private float[,] elements = new float[ResourceStore.dik(46564), ResourceStore.dik(46568)];

        public static float LuminanceRed;

        public static float LuminanceGreen;

        public static float LuminanceBlue;

        #endregion

        #region Static properties

        private static Matrix2 identity;

        private static Matrix2 diagonal;

        private static bool initialized;

        #endregion

        public Matrix2() {
            SetIdentity();
        }

        public Matrix2(float[,] values) {
            elements = new float[ResourceStore.dik(46572), ResourceStore.dik(46576)];
            // A null check is compared with a stored value: one outcome keeps the identity grid,
            // the other copies values.
            if (!((values == null ? 1 : 0) == ResourceStore.dik(46580))) {
                SetIdentity();
            } else CopyFrom(values);
        }

        public Matrix2(float[][] values) {
            elements = new float[ResourceStore.dik(46584), ResourceStore.dik(46588)];
            // Each row must reach the grid's width; a short row or too few rows throws
            // IndexOutOfRangeException.
            CopyFrom(values);
        }

        public Matrix2(Matrix2 source) {
            elements = new float[ResourceStore.dik(46592), ResourceStore.dik(46596)];
            // Copies values, so later edits to source leave this matrix unchanged.
            CopyFrom(source);
        }

        public Matrix2(ColorMatrix source) {
            elements = new float[ResourceStore.dik(46600), ResourceStore.dik(46604)];
            CopyFrom(source);
        }

        static Matrix2() {
            LuminanceRed = ResourceStore.qis(46608);
            LuminanceGreen = ResourceStore.qis(46612);
            LuminanceBlue = ResourceStore.qis(46616);
            // Both shared instances come from the parameterless constructor, so each starts as
            // identity.
            identity = new Matrix2();
            diagonal = new Matrix2();
            initialized = ResourceStore.dik(46620) != 0;
        }

        /// <summary>
        /// Makes the matrix the identity: ones on the diagonal, zeros elsewhere.
        /// </summary>
        private void SetIdentity() {
            // Loops over the grid's own dimensions, so the cells with i == j get 1 even if the
            // grid is not square.
            for (int i = 0; i < elements.GetLength(0); i++)
                for (int j = 0; j < elements.GetLength(1); j++)
                    elements[i, j] = i == j ? 1f : 0f;
        }

        /// <summary>
        /// Copies only the grid's extent: extra source cells are ignored, and a smaller source
        /// throws IndexOutOfRangeException.
        /// </summary>
        private void CopyFrom(float[,] values) {
            for (int i = 0; i < elements.GetLength(0); i++)
                for (int j = 0; j < elements.GetLength(1); j++)
                    elements[i, j] = values[i, j];
        }

        private void CopyFrom(Matrix2 source) {
            CopyFrom(source.elements);
        }

        private void CopyFrom(float[][] values) {
            for (int i = 0; i < elements.GetLength(0); i++)
                for (int j = 0; j < elements.GetLength(1); j++)
                    elements[i, j] = values[i][j];
        }

        private void CopyFrom(ColorMatrix source) {
            for (int i = 0; i < elements.GetLength(0); i++)
                for (int j = 0; j < elements.GetLength(1); j++)
                    elements[i, j] = source[i, j];
        }

        /// <summary>
        /// Массив элементов матрицы
        /// </summary>
        public float[,] Grid() {
            // Returns the live array, not a copy, so writes through it change the matrix.
            return elements;
        }

        public enum ToggleState
        {
            Off = 0,

            On = 1,
        }
    }
}

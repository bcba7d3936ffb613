namespace App.Options
{
    public sealed partial class ColorMatrixWrapper
    {
        /// <summary>
        /// Sets the matrix to identity: ones on the diagonal, zeros elsewhere.
        /// </summary>
        private void Reset()
        {
            for (int i = 0; i < matrix.GetLength(0); i++)
                for (int j = 0; j < matrix.GetLength(1); j++)
                    matrix[i, j] = i == j ? 1f : 0f;
        }

        /// <summary>
        /// The loops follow matrix's own size, so e must be at least as large in both dimensions.
        /// </summary>
        private void CopyFrom(float[,] e)
        {
            for (int i = 0; i < matrix.GetLength(0); i++)
                for (int j = 0; j < matrix.GetLength(1); j++)
                    matrix[i, j] = e[i, j];
        }

        private void CopyFrom(ColorMatrixWrapper e)
        {
            CopyFrom(e.matrix);
        }

        /// <summary>
        /// Every row e[i] needs at least as many entries as matrix has columns.
        /// </summary>
        private void LoadFrom(float[][] e)
        {
            for (int i = 0; i < matrix.GetLength(0); i++)
                for (int j = 0; j < matrix.GetLength(1); j++)
                    matrix[i, j] = e[i][j];
        }

        /// <summary>
        /// ColorMatrix is 5 by 5, so matrix may not be larger than that.
        /// </summary>
        private void LoadFrom(System.Drawing.Imaging.ColorMatrix e)
        {
            for (int i = 0; i < matrix.GetLength(0); i++)
                for (int j = 0; j < matrix.GetLength(1); j++)
                    matrix[i, j] = e[i, j];
        }
    }
}

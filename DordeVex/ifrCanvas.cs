namespace DordeVex
{
    /// <summary>
    /// Trim margins of the printed card around each element's box, in canvas units. SelRect places
    /// its grips outside them.
    /// </summary>
    public static class ifrCanvas
    {
        public static int leftCutmark;
        public static int topCutmark;
        public static int rightCutmark;
        public static int bottomCutmark;
    }
}

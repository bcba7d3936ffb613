namespace Singletons
{
    /// <summary>
    /// The colour space ImageProcessor works in.
    /// </summary>
    internal sealed class ColorSpace
    {
    }
}

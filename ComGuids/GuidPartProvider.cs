namespace ComGuids
{
    /// <summary>
    /// The hidden number table the identifier classes build their Guid parts from. No table ships
    /// and nothing here loads one, so every part is 0 and every identifier is Guid.Empty.
    /// </summary>
    internal static class GuidPartProvider
    {
        internal static int alf(int offset)
        {
            return 0;
        }
    }
}

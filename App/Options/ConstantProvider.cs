namespace App.Options
{
    /// <summary>
    /// The hidden number table of this part. No table ships and nothing here loads one, so every
    /// lookup gives the type's default. GetValue is the same reader as GetInt32.
    /// </summary>
    internal static class ConstantProvider
    {
        internal static int GetInt32(int offset)
        {
            return 0;
        }

        internal static int GetValue(int offset)
        {
            return GetInt32(offset);
        }

        internal static float GetSingle(int offset)
        {
            return 0f;
        }
    }

    /// <summary>
    /// The hidden string table of this part. No table ships, so every lookup gives "".
    /// </summary>
    internal static class StringTable
    {
        internal static string Get(int offset)
        {
            return "";
        }
    }
}

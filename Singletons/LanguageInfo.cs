namespace Singletons
{
    /// <summary>
    /// The language choice handed to LanguageForm.
    /// </summary>
    public sealed class LanguageInfo
    {
    }
}

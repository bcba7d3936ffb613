namespace App.Options
{
    /// <summary>
    /// Held by MainToolbarForm; no member of it is called.
    /// </summary>
    public sealed class FrameworkController
    {
    }

    /// <summary>
    /// Created with MainToolbarForm; no member of it is called.
    /// </summary>
    public sealed class StartupState
    {
    }
}

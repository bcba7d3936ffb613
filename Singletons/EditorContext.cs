namespace Singletons
{
    /// <summary>
    /// The editor an EditorToolbar belongs to (its Owner).
    /// </summary>
    public class EditorContext
    {
    }
}

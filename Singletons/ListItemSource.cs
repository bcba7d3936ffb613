namespace Singletons
{
    /// <summary>
    /// One entry listed by ItemListForm, shown by its name.
    /// </summary>
    public sealed class ListItemSource
    {
        public string name;
    }
}

namespace Singletons
{
    /// <summary>
    /// One capture channel listed by DeviceListForm: its kind (eev) and its path (eez).
    /// </summary>
    public sealed class ChannelDefinition
    {
        private readonly int kind;
        private readonly string path;

        public int eev() { return kind; }

        public string eez() { return path; }
    }
}

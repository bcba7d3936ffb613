namespace Singletons
{
    /// <summary>
    /// One capture channel listed by DeviceListForm: its kind (GetKind) and its path (GetPath).
    /// </summary>
    public sealed class ChannelDefinition
    {
        private readonly int kind;
        private readonly string path;

        public int GetKind() { return kind; }

        public string GetPath() { return path; }
    }
}

using System;

namespace Singletons
{
    /// <summary>
    /// The handle a host passes to MainForm5, ImportForm and MainForm3 (released when MainForm3 is disposed);
    /// AppState keeps it. It holds nothing of its own to free.
    /// </summary>
    public sealed class ResourceHandle : IDisposable
    {
        public void Dispose()
        {
        }
    }
}

using System.Reflection;

namespace AppCore
{
    internal sealed partial class EmbeddedKeyStore
    {
        /// <summary>
        /// The one reader of the number table. The table is hidden and is not decoded here, and no
        /// table ships (EmbeddedKeyBytes is empty), so every lookup gives 0.
        /// </summary>
        internal static int GetInt32(int offset)
        {
            return 0;
        }
    }

    internal sealed partial class EmbeddedTableStore
    {
        /// <summary>
        /// The one reader of the string table. The table is hidden and is not decoded here, and no
        /// table ships (EmbeddedTableBytes is empty), so every lookup gives "".
        /// </summary>
        internal static string GetString(int offset)
        {
            return "";
        }
    }

    /// <summary>
    /// Another name for EmbeddedTableStore.GetString.
    /// </summary>
    internal static class o
    {
        internal static string qq(int offset)
        {
            return EmbeddedTableStore.GetString(offset);
        }
    }

    /// <summary>
    /// Another name for EmbeddedKeyStore.GetInt32.
    /// </summary>
    internal static class m
    {
        internal static int ql(int offset)
        {
            return EmbeddedKeyStore.GetInt32(offset);
        }
    }

    internal sealed partial class AssemblyResolver
    {
        /// <summary>
        /// The file the resources are read from: the file of the given assembly.
        /// </summary>
        private static string GetResourceAssemblyName(Assembly assembly)
        {
            return assembly.Location;
        }

        private static Assembly OnAssemblyResolve(object sender, System.ResolveEventArgs e)
        {
            return resourceAssembly != null && resourceAssembly.FullName == e.Name ? resourceAssembly : null;
        }

        private static Assembly OnResourceResolve(object sender, System.ResolveEventArgs e)
        {
            return resourceAssembly != null && resourceAssembly.GetManifestResourceInfo(e.Name) != null ? resourceAssembly : null;
        }
    }

    public sealed partial class LicenseSession
    {
        /// <summary>
        /// Drops the packet once; later calls do nothing. It makes no call to the dongle.
        /// </summary>
        private void ReleaseSession(bool disposing)
        {
            if (disposed)
                return;
            if (disposing)
                packet = null;
            disposed = true;
        }
    }
}

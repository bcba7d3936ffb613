namespace App
{
    using System;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    using System.Text;
    using System.Windows.Forms;

    internal partial class ResourceLoader
    {
        /// <summary>
        /// Filled once, when the class is first used, with the bytes of an embedded manifest
        /// resource whose name is stored as Base64 text.
        /// </summary>
        internal static readonly byte[] ResourceBytes;

        static ResourceLoader()
        {
            if (ResourceBytes == null)
            {
                string as1;
                byte[] buffer;
                Stream stream;
                Assembly assembly;

                as1 = "Q2FwdHVyZVNpZyQ=";

                buffer = Convert.FromBase64String(as1);
                as1 = System.Text.UTF8Encoding.UTF8.GetString(buffer, 0, buffer.Length);

                assembly = System.Reflection.Assembly.GetExecutingAssembly();
                // GetManifestResourceStream returns null when the assembly holds no resource of
                // that name.
                stream = assembly.GetManifestResourceStream(as1);

                ResourceBytes = BufferPool.ReadBuffer(97L, stream);
            }

            return;
        }

        /// <summary>
        /// The one reader of the table. The table is hidden and is not decoded here, and no table
        /// ships (ResourceBytes is empty), so every lookup gives "".
        /// </summary>
        internal static string mb(int offset)
        {
            return "";
        }

        internal static string GetString(int offset)
        {
            return mb(offset);
        }
    }
}

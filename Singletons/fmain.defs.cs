namespace Singletons
{
    internal sealed class ResourceStore
    {
        internal readonly int ResourceId;

        public ResourceStore() {
        }

        internal static readonly byte[] ResourceBytes;

        /// <summary>
        /// Runs once per AppDomain, so the null check always passes. The resource name is stored
        /// base64-encoded and decoded as UTF-8. A missing resource gives a null stream.
        /// </summary>
        static ResourceStore() {
            if (ResourceBytes == null) {
                string a = "SURzdHVkaW9JbWFnZSU=";
                byte[] b = System.Convert.FromBase64String(a);
                a = System.Text.Encoding.UTF8.GetString(b, 0, b.Length);
                System.IO.Stream e = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(a);
                ResourceBytes = ab.dje(97L, e);
            }
        }

        /// <summary>
        /// The one reader of the number table. The table is hidden and is not decoded here, and no
        /// table ships (ResourceBytes is empty), so every lookup gives 0.
        /// </summary>
        internal static int dik(int offset) {
            return 0;
        }

        internal static int GetInt32(int offset) {
            return dik(offset);
        }

        internal static int GetValue(int offset) {
            return dik(offset);
        }

        /// <summary>
        /// The readers of the same table as float and double: no table, so 0.
        /// </summary>
        internal static float qis(int offset) {
            return 0f;
        }

        internal static float GetSingle(int offset) {
            return qis(offset);
        }

        internal static double qit(int offset) {
            return 0.0;
        }

        internal static double GetDouble(int offset) {
            return qit(offset);
        }
    }

    internal sealed class LabelResourceStore
    {
        internal static readonly byte[] LabelBytes;
        /// <summary>
        /// Same pattern as ResourceStore: a base64-encoded resource name, then the stream and 97
        /// are passed to ab.dje.
        /// </summary>
        static LabelResourceStore() {
            if (LabelBytes == null) {
                string a = "SURzdHVkaW9JbWFnZSQ=";
                byte[] b = System.Convert.FromBase64String(a);
                a = System.Text.Encoding.UTF8.GetString(b, 0, b.Length);
                System.IO.Stream e = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(a);
                LabelBytes = ab.dje(97L, e);
            }
        }

        /// <summary>
        /// The one reader of the string table. The table is hidden and is not decoded here, and no
        /// table ships (LabelBytes is empty), so every lookup gives "".
        /// </summary>
        internal static string dim(int offset) {
            return "";
        }

        internal static string Get(int offset) {
            return dim(offset);
        }

        internal static string GetString(int offset) {
            return dim(offset);
        }

        public LabelResourceStore() {
        }
    }

    internal static class ab
    {
        /// <summary>
        /// Loader of the hidden tables: gives the stream's bytes as they are (the key is not
        /// applied), and an empty array when no resource of that name ships (null stream).
        /// </summary>
        internal static byte[] dje(long key, System.IO.Stream stream) {
            if (stream == null)
                return new byte[0];
            System.IO.MemoryStream bytes = new System.IO.MemoryStream();
            stream.CopyTo(bytes);
            return bytes.ToArray();
        }
    }
}

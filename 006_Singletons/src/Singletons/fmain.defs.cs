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

        public LabelResourceStore() {
        }
    }
}

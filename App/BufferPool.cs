/*
 * Turns a stream into a byte array with ReadBuffer, which copies the stream into a fresh
 * MemoryStream and returns those bytes. Shared static fields are set up once in the static
 * constructor.
 */
namespace App
{
    using Microsoft.Win32;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Windows.Forms;

    internal partial class BufferPool
    {
        private static readonly object SyncRoot;
        private static readonly int UpperBound;
        private static readonly int LowerBound;
        private static readonly System.IO.MemoryStream FirstBuffer;
        private static readonly System.IO.MemoryStream SecondBuffer;
        private static readonly byte Marker;

        static BufferPool()
        {
            FirstBuffer = null;
            SecondBuffer = null;
            UpperBound = 0x7fffffff;
            // UpperBound and LowerBound hold int.MaxValue and int.MinValue.
            LowerBound = -2147483648;
            FirstBuffer = new System.IO.MemoryStream(0);
            SecondBuffer = new System.IO.MemoryStream(0);
            SyncRoot = new object();
        }

        /// <summary>
        /// Returns the stream's bytes untouched (the key is not applied); an empty array for a
        /// null stream.
        /// </summary>
        internal static byte[] ReadBuffer(long key, Stream stream)
        {
            if (stream == null)
            {
                return new byte[0];
            }
            using (MemoryStream buffer = new MemoryStream())
            {
                // CopyTo reads from the stream's current position to its end, so a stream that has
                // already been partly read gives only the remaining bytes.
                stream.CopyTo(buffer);
                return buffer.ToArray();
            }
        }
    }
}

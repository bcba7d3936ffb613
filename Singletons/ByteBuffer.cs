#pragma warning disable 1591


namespace Singletons
{
    public partial class ByteBuffer
    {
		/// <summary>
		/// Stays null after the parameterless constructor, which is why Length checks for null
		/// before reading bytes.Length.
		/// </summary>
		protected byte[] bytes = null;

        public ByteBuffer() {
        }

        public ByteBuffer(byte value) {
            bytes = new byte[ResourceStore.dik(49748)];
            bytes[ResourceStore.dik(49752)] = value;
        }

        public ByteBuffer(ushort value) {
            bytes = new byte[ResourceStore.dik(49756)];
            bytes[ResourceStore.dik(49760)] = (byte)(value / ResourceStore.dik(49764));
            bytes[ResourceStore.dik(49768)] = (byte)(value % ResourceStore.dik(49772));
        }

        /// <summary>
        /// Keeps the caller's array without copying it, so later writes by either side are shared.
        /// </summary>
        public ByteBuffer(byte[] data) {
            bytes = data;
        }

        public ByteBuffer(byte[] data, long offset) {
            CopyFrom(data, offset);
        }

        public ByteBuffer(byte[] data, long offset, long length) {
            CopyFrom(data, offset, length);
        }

        public ByteBuffer(string text) {
            ParseHex(text);
        }

        /// <summary>
        /// Сырые данные в буфере
        /// </summary>
        protected byte[] Bytes() {
            return bytes;
        }

        /// <summary>
        /// Сырые данные в буфере
        /// </summary>
        protected void Bytes(byte[] value) {
            bytes = value;
        }

        /// <summary>
        ///  Длина буфера
        /// </summary>
        public int Length() {
            if (!((bytes == null ? 1 : 0) == ResourceStore.dik(49740))) return ResourceStore.dik(49744); else return bytes.Length;
        }

        /// <summary>
        /// Keeps the given array as the buffer.
        /// </summary>
        protected void SetBytes(byte[] data) {
            bytes = data;
        }

        /// <summary>
        /// Copies the first length bytes of data.
        /// </summary>
        protected void CopyFrom(byte[] data, long length) {
            CopyFrom(data, 0, length);
        }

        /// <summary>
        /// Copies length bytes of data starting at offset.
        /// </summary>
        protected void CopyFrom(byte[] data, long offset, long length) {
            bytes = new byte[length];
            System.Array.Copy(data, offset, bytes, 0, length);
        }

        /// <summary>
        /// Reads hex text such as "00A4 0400": two digits a byte, blanks skipped.
        /// </summary>
        protected void ParseHex(string text) {
            string hex = System.Text.RegularExpressions.Regex.Replace(text, @"\s", "");
            bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = System.Convert.ToByte(hex.Substring(i * 2, 2), 16);
        }

        /// <summary>
        /// The raw bytes.
        /// </summary>
        public byte[] GetBytes() {
            return bytes;
        }

        /// <summary>
        /// The byte at index.
        /// </summary>
        public byte ByteAt(long index) {
            return bytes[index];
        }
    }
}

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
            igb(data, offset);
        }

        public ByteBuffer(byte[] data, long offset, long length) {
            igc(data, offset, length);
        }

        public ByteBuffer(string text) {
            igb(text);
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
    }
}

#pragma warning disable 1591


namespace Singletons
{
    public sealed partial class CommandApdu : ByteBuffer
    {
        public CommandApdu() {
        }

        /// <summary>
        /// Keeps the caller's array as the command, without copying it.
        /// </summary>
        public CommandApdu(byte[] data) {
            bytes = data;
        }

        /// <summary>
        /// Header only, with CLA, INS, P1 and P2 and no length or data bytes.
        /// </summary>
        public CommandApdu(byte cla, byte ins, byte p1, byte p2) {
            bytes = new byte[ResourceStore.dik(50108)];
            bytes[ResourceStore.dik(50112)] = cla;
            bytes[ResourceStore.dik(50116)] = ins;
            bytes[ResourceStore.dik(50120)] = p1;
            bytes[ResourceStore.dik(50124)] = p2;
        }

        /// <summary>
        /// Header followed by Le, with no Lc or data field.
        /// </summary>
        public CommandApdu(byte cla, byte ins, byte p1, byte p2, byte le) {
            bytes = new byte[ResourceStore.dik(50128)];
            bytes[ResourceStore.dik(50132)] = cla;
            bytes[ResourceStore.dik(50136)] = ins;
            bytes[ResourceStore.dik(50140)] = p1;
            bytes[ResourceStore.dik(50144)] = p2;
            bytes[ResourceStore.dik(50148)] = le;
        }

        /// <summary>
        /// Data must not be null, because data.Length is read at once. Lc is the low byte of the
        /// length, so 300 bytes of data would give an Lc of 44.
        /// </summary>
        public CommandApdu(byte cla, byte ins, byte p1, byte p2, byte[] data) {
            bytes = new byte[ResourceStore.dik(50152) + data.Length];
            bytes[ResourceStore.dik(50156)] = cla;
            bytes[ResourceStore.dik(50160)] = ins;
            bytes[ResourceStore.dik(50164)] = p1;
            bytes[ResourceStore.dik(50168)] = p2;
            bytes[ResourceStore.dik(50172)] = (byte)data.Length;
            for (int m = ResourceStore.dik(50176); m < data.Length; m += ResourceStore.dik(50184)) bytes[ResourceStore.dik(50180) + m] = data[m];
        }

        /// <summary>
        /// The string is converted through ByteBuffer.ParseHex first, so Lc counts the converted bytes,
        /// not characters.
        /// </summary>
        public CommandApdu(byte cla, byte ins, byte p1, byte p2, string data) {
            int m;
            byte[] o = new ByteBuffer(data).GetBytes();
            bytes = new byte[ResourceStore.dik(50188) + o.Length];
            bytes[ResourceStore.dik(50192)] = cla;
            bytes[ResourceStore.dik(50196)] = ins;
            bytes[ResourceStore.dik(50200)] = p1;
            bytes[ResourceStore.dik(50204)] = p2;
            bytes[ResourceStore.dik(50208)] = (byte)o.Length;
            m = ResourceStore.dik(50212);
            for (; m < o.Length; m += ResourceStore.dik(50220)) bytes[ResourceStore.dik(50216) + m] = o[m];
        }

        /// <param name="le">максимальная длина ответа на команду (от 0x00 до 0xff)</param>
        public CommandApdu(byte cla, byte ins, byte p1, byte p2, byte[] data, byte le) {
            // Header, Lc, data and then Le, following the ISO 7816-4 layout. The same 255-byte
            // limit on Lc applies.
            bytes = new byte[ResourceStore.dik(50224) + data.Length];
            bytes[ResourceStore.dik(50228)] = cla;
            bytes[ResourceStore.dik(50232)] = ins;
            bytes[ResourceStore.dik(50236)] = p1;
            bytes[ResourceStore.dik(50240)] = p2;
            bytes[ResourceStore.dik(50244)] = (byte)data.Length;
            for (int o = ResourceStore.dik(50248); o < data.Length; o += ResourceStore.dik(50256)) bytes[ResourceStore.dik(50252) + o] = data[o];
            bytes[ResourceStore.dik(50260) + data.Length] = le;
        }

        /// <param name="le">максимальная длина ответа на команду (от 0x00 до 0xff)</param>
        public CommandApdu(byte cla, byte ins, byte p1, byte p2, string data, byte le) {
            int o;
            // As in the other string constructor, Lc counts converted bytes, and Le follows the
            // data.
            byte[] p = new ByteBuffer(data).GetBytes();
            bytes = new byte[ResourceStore.dik(50264) + p.Length];
            bytes[ResourceStore.dik(50268)] = cla;
            bytes[ResourceStore.dik(50272)] = ins;
            bytes[ResourceStore.dik(50276)] = p1;
            bytes[ResourceStore.dik(50280)] = p2;
            bytes[ResourceStore.dik(50284)] = (byte)p.Length;
            o = ResourceStore.dik(50288);
            for (; o < p.Length; o += ResourceStore.dik(50296)) bytes[ResourceStore.dik(50292) + o] = p[o];
            bytes[ResourceStore.dik(50300) + p.Length] = le;
        }

        public CommandApdu(string text) {
            ParseHex(text);
        }

        /// <summary>
        /// Код класса команды
        /// </summary>
        public byte Cla() {
            if (!((bytes == null ? 1 : 0) == ResourceStore.dik(49776))) return (byte)ResourceStore.dik(49780); else return bytes[ResourceStore.dik(49784)];
        }

        /// <summary>
        /// Код класса команды
        /// </summary>
        public void Cla(byte value) {
            if (!((bytes == null ? 1 : 0) == ResourceStore.dik(49788))) bytes = new byte[ResourceStore.dik(49792)];
            bytes[ResourceStore.dik(49796)] = value;
        }

        /// <summary>
        /// Код инструкции
        /// </summary>
        public byte Ins() {
            if (!((bytes == null ? 1 : 0) == ResourceStore.dik(49800))) return (byte)ResourceStore.dik(49804); else return bytes[ResourceStore.dik(49808)];
        }

        /// <summary>
        /// Код инструкции
        /// </summary>
        public void Ins(byte value) {
            if (!((bytes == null ? 1 : 0) == ResourceStore.dik(49812))) bytes = new byte[ResourceStore.dik(49816)];
            bytes[ResourceStore.dik(49820)] = value;
        }

        /// <summary>
        /// Параметр 1
        /// </summary>
        public byte P1() {
            if (!((bytes == null ? 1 : 0) == ResourceStore.dik(49824))) return (byte)ResourceStore.dik(49828); else return bytes[ResourceStore.dik(49832)];
        }

        /// <summary>
        /// Параметр 1
        /// </summary>
        public void P1(byte value) {
            if (!((bytes == null ? 1 : 0) == ResourceStore.dik(49836))) bytes = new byte[ResourceStore.dik(49840)];
            bytes[ResourceStore.dik(49844)] = value;
        }

        /// <summary>
        /// Параметр 2
        /// </summary>
        public byte P2() {
            if (!((bytes == null ? 1 : 0) == ResourceStore.dik(49848))) return (byte)ResourceStore.dik(49852); else return bytes[ResourceStore.dik(49856)];
        }

        /// <summary>
        /// Параметр 2
        /// </summary>
        public void P2(byte value) {
            if (!((bytes == null ? 1 : 0) == ResourceStore.dik(49860))) bytes = new byte[ResourceStore.dik(49864)];
            bytes[ResourceStore.dik(49868)] = value;
        }

        /// <summary>
        /// Длина поля данных в команде
        /// </summary>
        public byte DataLength() {
            if (!HasData()) return (byte)ResourceStore.dik(49976); else return bytes[ResourceStore.dik(49980)];
        }

        /// <summary>
        /// длина поля данных в ответе
        /// </summary>
        public byte Le() {
            // HasLe decides whether an Le byte is present. When it is, Le is read counting from the
            // end of the array.
            if (!HasLe()) return (byte)ResourceStore.dik(49984); else return bytes[bytes.Length - ResourceStore.dik(49988)];
        }

        /// <summary>
        /// длина поля данных в ответе
        /// </summary>
        public void Le(byte le) {
            // If HasLe reports no Le, the array is grown and the old bytes are copied to the front.
            // Header and data keep their positions, and Le is then written counting from the end.
            bool present = (bytes == null ? 1 : 0) == ResourceStore.dik(49992);
            if (!present) bytes = new byte[ResourceStore.dik(49996)];
            present = HasLe();
            if (!present) {
                // A new array is needed because .NET arrays cannot be resized in place.
                byte[] extended = new byte[bytes.Length + ResourceStore.dik(50000)];
                for (int index = ResourceStore.dik(50004); index < bytes.Length; index += ResourceStore.dik(50008)) extended[index] = bytes[index];
                bytes = extended;
            }
            bytes[bytes.Length - ResourceStore.dik(50012)] = le;
        }

        /// <summary>
        /// Данные команды
        /// </summary>
        public ByteBuffer Data() {
            // Returns null rather than an empty buffer when HasData reports no data field.
            if (!HasData()) return null;
            // Copies into a new array, so changes to the returned buffer do not reach this
            // command.
            byte[] data = new byte[DataLength()];
            for (int index = ResourceStore.dik(50016); index < data.Length; index += ResourceStore.dik(50024)) data[index] = bytes[ResourceStore.dik(50020) + index];
            return new ByteBuffer(data);
        }

        /// <summary>
        /// Данные команды
        /// </summary>
        public void SetData(ByteBuffer data) {
            // Builds a new array sized from the data length plus the header, with room for Le when
            // HasLe reports one. The header and any Le come from the old array.
            int length;
            bool flag = (data == null ? 1 : 0) == ResourceStore.dik(50028);
            if (!flag) length = ResourceStore.dik(50032); else length = data.Length();
            flag = (length == ResourceStore.dik(50036) ? 1 : 0) == ResourceStore.dik(50040);
            if (flag) {
                flag = (length < ResourceStore.dik(50044) ? 1 : 0) == ResourceStore.dik(50048);
                if (!flag) {
                    int size;
                    flag = (HasLe() ? 1 : 0) == ResourceStore.dik(50052);
                    if (!flag) size = ResourceStore.dik(50056) + length; else size = ResourceStore.dik(50060) + length;
                    byte[] result = new byte[size];
                    flag = (HasHeader() ? 1 : 0) == ResourceStore.dik(50064);
                    if (!flag) {
                        for (int index = ResourceStore.dik(50068); index < ResourceStore.dik(50076); index += ResourceStore.dik(50072)) result[index] = bytes[index];
                        flag = (HasLe() ? 1 : 0) == ResourceStore.dik(50080);
                        // Copies Le from the old array's end to the new array's end, so it stays
                        // after the data when the data grows or shrinks.
                        if (!flag) result[result.Length - ResourceStore.dik(50084)] = bytes[bytes.Length - ResourceStore.dik(50088)];
                    }
                    for (int index = ResourceStore.dik(50092); index < length; index += ResourceStore.dik(50100)) result[ResourceStore.dik(50096) + index] = data.ByteAt(index);
                    // Lc is the low byte of length, so lengths above 255 wrap around.
                    result[ResourceStore.dik(50104)] = (byte)length;
                    // Bytes is replaced only at the end, so the command is not left half-written
                    // if copying throws.
                    bytes = result;
                }
            }
        }

        /// <summary>
        /// Whether the command has Lc and a data field (ISO 7816-4 cases 3 and 4).
        /// </summary>
        private bool HasData() {
            return bytes != null && bytes.Length > 5;
        }

        /// <summary>
        /// Whether the command ends in Le (case 2: header and Le; case 4: header, Lc, data and Le).
        /// </summary>
        private bool HasLe() {
            return bytes != null && (bytes.Length == 5 || (bytes.Length > 5 && bytes.Length == 6 + bytes[4]));
        }

        /// <summary>
        /// Whether the four header bytes CLA, INS, P1 and P2 are there.
        /// </summary>
        private bool HasHeader() {
            return bytes != null && bytes.Length >= 4;
        }
    }
}

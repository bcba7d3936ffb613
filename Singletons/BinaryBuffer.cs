/*
 * Holds a byte array laid out as data bytes followed by two status bytes, Sw1 then Sw2. The
 * constructors build that array from raw bytes, from a data array plus two status bytes, or from a
 * 16-bit status word. Every accessor first checks for a null array or one shorter than two bytes,
 * and then returns null or 0.
 */
namespace Singletons {
  using System.Windows.Forms;
  using System.Drawing.Imaging;
  using DordeVex;
  public sealed class BinaryBuffer : ByteBuffer {
    public BinaryBuffer(byte[] data, int length) {
      CopyFrom(data, length);
    }
    public BinaryBuffer(byte[] data) {
      SetBytes(data);
    }
    /// <summary>
    /// Appends the two status bytes after a copy of data. For example, data {0x01} with 0x90 and
    /// 0x00 gives {0x01, 0x90, 0x00}. Null data gives just the two bytes.
    /// </summary>
    public BinaryBuffer(byte[] data, byte first, byte second) {
      byte[] result;
      int i;
      if (data == null) {
        result = new byte[2]; result[0] = first; result[1] = second;
      }
      else {
        result = new byte[data.Length + 2]; i = 0; while (i < data.Length) { result[i] = data[i]; i++; }
        result[data.Length] = first; result[data.Length + 1] = second;
      }
      SetBytes(result);
    }
    public BinaryBuffer(byte first, byte second) {
      byte[] result = new byte[2]; result[0] = first; result[1] = second; SetBytes(result);
    }
    public BinaryBuffer(ushort value) {
      // Big-endian split: 36864 gives 144 and 0.
      byte[] result = new byte[2]; result[0] = unchecked((byte)(value / 256)); result[1] = unchecked((byte)(value % 256));
      SetBytes(result);
    }
    public bool IsTooShort { get { return (bytes == null || bytes.Length < 2) == true; } }
    public bool IsValid { get { if (!(bytes == null || bytes.Length < 2)) return true; return false; } }
    /// <summary>
    /// Everything except the last two bytes. An array of exactly two bytes gives a length argument
    /// of 0.
    /// </summary>
    public ByteBuffer Data { get { if (bytes == null || bytes.Length < 2) return null; else return new ByteBuffer(bytes, bytes.Length - 2); } }
    public byte Sw2 { get { if (bytes == null || bytes.Length < 2) return 0; else return bytes[bytes.Length - 1]; } }
    public byte Sw1 { get { if (bytes == null || bytes.Length < 2) return 0; else return bytes[bytes.Length - 2]; } }
    /// <summary>
    /// Sw1 * 256 + Sw2. Bytes ending 0x90, 0x00 give 36864, and the largest result, 65535, still
    /// fits in a ushort.
    /// </summary>
    public ushort StatusWord { get { if (bytes == null || bytes.Length < 2) return 0; ushort a = bytes[bytes.Length - 2]; a *= 256; a += bytes[bytes.Length - 1]; return a; } }
    /// <summary>
    /// Passes Sw2 before Sw1. A too-short buffer passes 0 for both.
    /// </summary>
    public string StatusText { get { return ScardNative.StatusWordText(Sw2, Sw1); } }
  }
}

using Singletons;
using Xunit;

namespace Tests
{
    public class SmartCardTests
    {
        [Fact]
        public void ResponseGivesDataAndStatusWord()
        {
            // Only the first 4 bytes count, so 0xEE is ignored. The last two of them are SW1 and
            // SW2; the rest is data.
            BinaryBuffer response = new BinaryBuffer(new byte[] { 0x6F, 0x10, 0x90, 0x00, 0xEE }, 4);
            Assert.True(response.IsValid);
            Assert.Equal(new byte[] { 0x6F, 0x10 }, response.Data.GetBytes());
            Assert.Equal(0x90, response.Sw1);
            Assert.Equal(0x00, response.Sw2);
            // StatusWord = SW1 << 8 | SW2 = 0x9000.
            Assert.Equal(0x9000, response.StatusWord);
            Assert.Equal("Command successfully executed", response.StatusText);
            Assert.Equal("File or application not found", new BinaryBuffer(0x6A82).StatusText);
            Assert.Equal("Verification failed, 2 tries left", new BinaryBuffer(0x63, 0xC2).StatusText);
        }

        [Fact]
        public void ShortResponseHasNoDataAndNoStatus()
        {
            // One byte cannot hold the two status bytes, so there is no data, and the status word
            // is 0.
            BinaryBuffer response = new BinaryBuffer(new byte[] { 0x90 });
            Assert.False(response.IsValid);
            Assert.True(response.IsTooShort);
            Assert.Null(response.Data);
            Assert.Equal(0, response.StatusWord);
        }

        [Fact]
        public void CommandIsBuiltFromHexText()
        {
            // Spaces are optional: "3F00" gives two bytes, 7 in all.
            CommandApdu select = new CommandApdu("00 A4 04 00 02 3F00");
            Assert.Equal(new byte[] { 0x00, 0xA4, 0x04, 0x00, 0x02, 0x3F, 0x00 }, select.GetBytes());
            Assert.Equal(7, select.Length());
        }

        [Fact]
        public void ReaderStateTexts()
        {
            Assert.Equal("Unaware", new ReaderMonitor(new[] { "Reader 1" }).StateText());
            // No smart-card service here: the snapshot keeps its starting state.
            Assert.Equal("Unaware", new ReaderSnapshot("Reader 1").StateText());
            CardConnection card = new CardConnection("Reader 1");
            // Mask 3 sets the two lowest bits, so both names are listed, joined by " | ".
            card.ProtocolMask(3);
            Assert.Equal("T=0 | T=1", card.ProtocolMaskText());
            // Nothing is connected, so no protocol is active.
            Assert.Equal("Undefined", card.ActiveProtocolText());
        }
    }
}

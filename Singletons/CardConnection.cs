/*
 * Holds the settings and state of one card in a named reader: the slot and reader name from the
 * constructor, the share mode and protocol mask that the Parse methods set from text, and the card
 * handle, state, protocol and ATR. RefreshStatus asks the smart-card service through
 * ScardNative.SCardStatusW for state, protocol and ATR, but only while cardHandle is nonzero. Atr,
 * CardReady and ResetTimedOut call it before reading, so their answers follow the card only while
 * a handle is held. Other accessors return stored fields without any query.
 */
#pragma warning disable 1591

using System;
using System.Threading;

namespace Singletons
{
    /// <summary>
    /// The class implements mechanism for data transmission via a smart card reader.
    /// </summary>
    public sealed partial class CardConnection
    {
        #region Internal smember fields

        private string readerName;

        /// <summary>
        /// Reader state flags written by SCardStatusW in RefreshStatus; ResetTimedOut and CardReady
        /// test bits of it.
        /// </summary>
        private uint state;

        /// <summary>
        /// Active protocol from SCardStatusW; it stays 0 until RefreshStatus runs with a handle,
        /// which ActiveProtocolText shows as Undefined.
        /// </summary>
        private uint protocol;

		private uint slot;

        private CommandApdu command;

        private BinaryBuffer response;

        private ByteBuffer syncAtr;

        private ByteBuffer asyncAtr;

        /// <summary>
        /// Replaced by a fresh ByteBuffer after each successful status read and null before the
        /// first one.
        /// </summary>
        private ByteBuffer atr;

        /// <summary>
        /// These initializer values stand only for the (slot, name) constructor; the other two
        /// constructors assign shareMode and protocolMask again from different stored entries.
        /// </summary>
        private uint shareMode = (uint)ResourceStore.dik(49444);

        private uint protocolMask = (uint)ResourceStore.dik(49448);

        private IntPtr context = IntPtr.Zero;

        /// <summary>
        /// Zero means no card connection: IsConnected tests it and RefreshStatus returns early on
        /// it.
        /// </summary>
        private IntPtr cardHandle = IntPtr.Zero;

        private CardConnection.ResponseReceivedHandler responseHandler = null;

        private Thread thread = null;

        #endregion

        #region External interface memebrs

        public CardConnection(uint slot, string name) {
            SetReader(slot, name);
        }

        /// <summary>
        /// Resets the fields that the initializers already set, giving shareMode and protocolMask
        /// other stored values. SetReader then runs with a stored slot number.
        /// </summary>
        public CardConnection(string name) {
            shareMode = (uint)ResourceStore.dik(49452);
            protocolMask = (uint)ResourceStore.dik(49456);
            context = IntPtr.Zero;
            cardHandle = IntPtr.Zero;
            responseHandler = null;
            thread = null;
			SetReader((uint)ResourceStore.dik(49460), name);
        }

        /// <summary>
        /// Copies the snapshot's slot number and name once, so later changes in the snapshot are
        /// not followed; SlotNumber and Name read fields directly, so no state query runs here.
        /// </summary>
        public CardConnection(ReaderSnapshot reader) {
            shareMode = (uint)ResourceStore.dik(49464);
            protocolMask = (uint)ResourceStore.dik(49468);
            context = IntPtr.Zero;
            cardHandle = IntPtr.Zero;
            responseHandler = null;
            thread = null;
            SetReader(reader.SlotNumber(), reader.Name());
        }

        /// <summary>
        /// Дескриптор контекста, установленный с помощью вызова функции SCardEstablishContext
        /// </summary>
        public IntPtr ContextHandle() {
            return context;
        }

        /// <summary>
        /// Дескриптор подключения к карте, установленный с помощью функции SCardConnect
        /// </summary>
        public IntPtr CardHandle() {
            return cardHandle;
        }

        /// <summary>
        /// Имя считывателя
        /// </summary>
        public string ReaderName() {
            return readerName;
        }

        public bool ResetTimedOut() {
            // Calls RefreshStatus with no arguments before reading state, as Atr and CardReady also do.
            RefreshStatus();
            // The masked state is compared with one stored value, and the result picks one of two
            // stored booleans.
            if (!(((int)state & ResourceStore.dik(48972)) == ResourceStore.dik(48976))) return ResourceStore.dik(48980) != 0; else return ResourceStore.dik(48984) != 0;
        }

        public bool CardReady() {
            RefreshStatus();
            // If state has the first masked flag set and the second clear, a third masked
            // comparison decides the byte; otherwise the byte is a stored value. A zero byte
            // returns one stored boolean and any other byte another.
            if ((byte)(!(((int)state & ResourceStore.dik(48988)) != 0 && ((int)state & ResourceStore.dik(48992)) == 0) ? ResourceStore.dik(49008) : (((int)state & ResourceStore.dik(48996)) == ResourceStore.dik(49000) ? 1 : 0) == ResourceStore.dik(49004) ? 1 : 0) == 0) return ResourceStore.dik(49012) != 0; else return ResourceStore.dik(49016) != 0;
        }

        /// <summary>
        /// Ответ к сбросу карты
        /// </summary>
        public ByteBuffer Atr() {
            RefreshStatus();
            // Returns the same object until a later refresh succeeds, so a held reference does not
            // change when the card does.
            return atr;
        }

        public bool IsConnected() {
            // The zero-handle test is compared with a stored value, and the outcome selects one of
            // two stored booleans.
            if (!(((cardHandle == IntPtr.Zero) ? 1 : 0) == ResourceStore.dik(49020))) return ResourceStore.dik(49024) != 0; else return ResourceStore.dik(49028) != 0;
        }

        public uint ActiveProtocol() {
            return protocol;
        }

		public void ShareMode(uint value) {
            shareMode = value;
        }

        public string ActiveProtocolText() {
            // ScardNative.ProtocolName maps 1 to T=0, 2 to T=1 and 0x10000 to Raw; any other
            // number gives Unknown with that number.
            return ScardNative.ProtocolName(protocol);
        }

        public void ParseShareMode(string text) {
            // Upper-casing makes the label comparisons ignore case; a null text throws
            // NullReferenceException here.
            text = text.ToUpper();
            // Tests run in order, and the first one whose outcome is not matched assigns shareMode
            // and stops; if every test passes, both fields keep their values.
            bool matched = ((text == LabelResourceStore.dim(82544)) ? 1 : 0) == ResourceStore.dik(49032);
            if (!matched) {
                shareMode = (uint)ResourceStore.dik(49036);
            } else {
                matched = ((text == LabelResourceStore.dim(82551)) ? 1 : 0) == ResourceStore.dik(49040);
                if (!matched) {
                    shareMode = (uint)ResourceStore.dik(49044);
                } else {
                    int anyOf;
                    // This test checks three labels in one step.
                    if (!(text == LabelResourceStore.dim(89667)) && !(text == LabelResourceStore.dim(89670))) anyOf = ((text == LabelResourceStore.dim(89679)) ? 1 : 0) == ResourceStore.dik(49048) ? 1 : 0; else anyOf = ResourceStore.dik(49052);
                    matched = (byte)anyOf != 0;
                    if (!matched) {
                        shareMode = (uint)ResourceStore.dik(49056);
                    } else {
                        matched = ((text == LabelResourceStore.dim(52573)) ? 1 : 0) == ResourceStore.dik(49060);
                        if (!matched) {
                            shareMode = (uint)ResourceStore.dik(49064);
                        } else {
                            int fallback;
                            // The empty string counts among the texts tested here, along with two
                            // labels.
                            if (!(text == "") && !(text == LabelResourceStore.dim(89694))) fallback = ((text == LabelResourceStore.dim(82592)) ? 1 : 0) == ResourceStore.dik(49068) ? 1 : 0; else fallback = ResourceStore.dik(49072);
                            matched = (byte)fallback != 0;
                            if (!matched) {
                                shareMode = (uint)ResourceStore.dik(49076);
                                // Only this last branch also changes protocolMask.
                                protocolMask = (uint)ResourceStore.dik(49080);
                            }
                        }
                    }
                }
            }
        }

        public uint ProtocolMask() {
            return protocolMask;
        }

		public void ProtocolMask(uint value) {
            protocolMask = value;
        }

        public string ProtocolMaskText() {
            // ScardNative.ProtocolMaskText joins the names of set bits, e.g. mask 3 gives T=0 |
            // T=1 and mask 0 gives Undefined.
            return ScardNative.ProtocolMaskText(protocolMask);
        }

        public void ParseProtocolMask(string text) {
            text = text.ToUpper();
            // Same cascade as ParseShareMode: the first test that ends unmatched writes its value
            // and stops.
            bool matched = ((text == LabelResourceStore.dim(82573)) ? 1 : 0) == ResourceStore.dik(49084);
            if (!matched) {
                protocolMask = (uint)ResourceStore.dik(49088);
            } else {
                matched = ((text == LabelResourceStore.dim(62162)) ? 1 : 0) == ResourceStore.dik(49092);
                if (!matched) {
                    protocolMask = (uint)ResourceStore.dik(49096);
                } else {
                    // This is the same label as in ParseShareMode's last test, and here too it
                    // sets both shareMode and protocolMask.
                    matched = ((text == LabelResourceStore.dim(82592)) ? 1 : 0) == ResourceStore.dik(49100);
                    if (!matched) {
                        shareMode = (uint)ResourceStore.dik(49104);
                        protocolMask = (uint)ResourceStore.dik(49108);
                    }
                }
            }
        }

        public CommandApdu Command() {
            return command;
        }

		/// <summary>
		/// Stores the reference as given, with no copy or check of its bytes.
		/// </summary>
		public void Command(CommandApdu value) {
            command = value;
        }

        /// <summary>
        /// Ответ к операции с картой
        /// </summary>
        public BinaryBuffer Response() {
            return response;
        }

        /// <summary>
        /// Слот подключения к устройству
        /// </summary>
        public uint Slot() {
            return slot;
        }

        /// <summary>
        /// Formats slot through ScardNative.StateFlagsText, the same helper that ReaderSnapshot.SlotText
        /// uses for its slot.
        /// </summary>
        public string StateCodeName() {
            return ScardNative.StateFlagsText(slot);
        }

        #endregion

        #region Internal delegates

        public delegate void ResponseReceivedHandler(BinaryBuffer rapdu);

        #endregion

        /// <summary>
        /// Only stores the values; no reader or card is contacted.
        /// </summary>
        private void SetReader(uint slot, string name) {
            this.slot = slot;
            readerName = name;
        }

        /// <summary>
        /// Reads the card's state, protocol and ATR from the reader while a card is connected.
        /// </summary>
        private void RefreshStatus() {
            // Without a card handle nothing is queried, so state, protocol and atr keep their last
            // values.
            if (cardHandle == IntPtr.Zero)
                return;
            // A zero pointer and zero length request no reader name, only state, protocol and ATR.
            uint nameLength = 0;
            // 36 bytes matches the Atr array size in ScardNative.ReaderStateInfo; atrLength goes
            // in as this capacity and comes back as the count written.
            byte[] buffer = new byte[36];
            uint atrLength = (uint)buffer.Length;
            // The two-argument ByteBuffer constructor hands atrLength to CopyFrom(data, length),
            // so only the written bytes are kept, e.g. 19 of the 36; on a nonzero status the
            // previous atr stays.
            if (ScardNative.SCardStatusW(cardHandle, IntPtr.Zero, ref nameLength, ref state, ref protocol, buffer, ref atrLength) == 0)
                atr = new ByteBuffer(buffer, atrLength);
        }
    }
}

#pragma warning disable 1591
using System;
using System.Threading;

namespace Singletons
{
    /// <summary>
    /// The class controls activity of a reader device.
    /// </summary>
    public sealed partial class ReaderSnapshot
    {
		#region Переменные класса

        /// <summary>
        /// ConnectionSlot has no initializer and no constructor sets it, so Slot returns 0 and
        /// SlotText formats 0.
        /// </summary>
        private uint connectionSlot;
        private uint slotNumber;
        private string name;
        private uint state;
        private ByteBuffer atr;
        private ReaderSnapshot.ReaderEventHandler handler;
        private Thread thread;
        private volatile bool stopRequested;

		#endregion

        /// <summary>
        /// SlotNumber gets a stored default first and then the argument. State and atr keep their
        /// starting values until RefreshState runs.
        /// </summary>
        public ReaderSnapshot(uint slot, string name) {
            slotNumber = (uint)ResourceStore.dik(48836);
            state = (uint)ResourceStore.dik(48840);
            atr = null;
            handler = null;
            thread = null;
            stopRequested = ResourceStore.dik(48844) != 0;
            slotNumber = slot;
            this.name = name;
        }

        /// <summary>
        /// No slot is given, so slotNumber keeps its stored default.
        /// </summary>
        public ReaderSnapshot(string name) {
            slotNumber = (uint)ResourceStore.dik(48848);
            state = (uint)ResourceStore.dik(48852);
            atr = null;
            handler = null;
            thread = null;
            stopRequested = ResourceStore.dik(48856) != 0;
            this.name = name;
        }

        /// <summary>
        /// Номер слота считывателя
        /// </summary>
        public uint SlotNumber() {
            return slotNumber;
        }

        /// <summary>
        /// Имя считывателя
        /// </summary>
        public string Name() {
            return name;
        }

        /// <summary>
        /// Состояние считывателя
        /// </summary>
        public uint State() {
            // State, StateText, Atr, ResetTimedOut and CardReady call RefreshState before reading.
            // SlotNumber, Name, Slot and SlotText read their fields directly.
            RefreshState();
            return state;
        }

        /// <summary>
        /// Описание состояния считывателя
        /// </summary>
        public string StateText() {
            RefreshState();
            return ScardNative.StateText(state);
        }

        /// <summary>
        /// Masks state with one stored value, compares the result with another, and maps the
        /// outcome to a stored boolean. RefreshState runs first, so the test sees the state it leaves.
        /// </summary>
        public bool ResetTimedOut() {
            RefreshState();
            if (!(((int)state & ResourceStore.dik(48788)) == ResourceStore.dik(48792))) return ResourceStore.dik(48796) != 0; else return ResourceStore.dik(48800) != 0;
        }

        /// <summary>
        /// Combines three tests on state: any bit of one mask set, all bits of a second mask clear,
        /// and a masked equality test. The first two decide whether the third is consulted.
        /// </summary>
        public bool CardReady() {
            RefreshState();
            if ((byte)(!(((int)state & ResourceStore.dik(48804)) != 0 && ((int)state & ResourceStore.dik(48808)) == 0) ? ResourceStore.dik(48824) : (((int)state & ResourceStore.dik(48812)) == ResourceStore.dik(48816) ? 1 : 0) == ResourceStore.dik(48820) ? 1 : 0) == 0) return ResourceStore.dik(48828) != 0; else return ResourceStore.dik(48832) != 0;
        }

        /// <summary>
        /// Ответ к сбросу карты
        /// </summary>
        public ByteBuffer Atr() {
            RefreshState();
            // Returns the stored buffer itself rather than a copy. The constructors set it to
            // null, so callers must allow for null.
            return atr;
        }

        /// <summary>
        /// Слот подключения
        /// </summary>
        public uint Slot() {
            return connectionSlot;
        }

        /// <summary>
        /// Описание слота подключения
        /// </summary>
        public string SlotText() {
            return ScardNative.StateFlagsText(connectionSlot);
        }

        /// <param name="ReaderState">Состояние считывателя</param>
        /// <param name="CardAtr">Ответ к сбросу карты</param>
        public delegate void ReaderEventHandler(uint ReaderState, ByteBuffer CardAtr);

        /// <summary>
        /// Asks the smart-card service for the reader's current state and ATR. Where the system has
        /// no smart-card service (no WinScard library), the state stays as it is.
        /// </summary>
        private void RefreshState() {
            IntPtr context = IntPtr.Zero;
            try {
                if (ScardNative.SCardEstablishContext(2, IntPtr.Zero, IntPtr.Zero, ref context) != 0)
                    return;
                ScardNative.ReaderStateInfo[] states = new ScardNative.ReaderStateInfo[1];
                states[0].ReaderName = name;
                states[0].Atr = new byte[36];
                if (ScardNative.SCardGetStatusChangeW(context, 0, states, 1) == 0) {
                    state = states[0].EventState;
                    atr = new ByteBuffer(states[0].Atr, states[0].AtrLength);
                }
                ScardNative.SCardReleaseContext(context);
            } catch (DllNotFoundException) {
            }
        }
    }
}

#pragma warning disable 1591
using System.Threading;

namespace Singletons
{
    /// <summary>
    /// The class controls activity of the reader devices.
    /// It also notifies, if a smart card was inserted into the reader or if the smart card reader has become unavailable.
    /// </summary>
    public sealed class ReaderMonitor
    {
        /// <summary>
        /// State has no initializer and no constructor sets it, so State and StateText start from
        /// 0.
        /// </summary>
        private uint state;
        private uint slot;
        private string readerName;
        private string[] readers;
        private bool enabled;
        private ReaderMonitor.ReaderChangedHandler handler;
        private Thread thread;
        /// <summary>
        /// Volatile, so a write made on one thread is seen by reads on another thread without a
        /// lock.
        /// </summary>
        private volatile bool stopRequested;

        /// <summary>
        /// Slot and name are first given defaults and then overwritten by the arguments, so the
        /// defaults never survive this constructor.
        /// </summary>
        public ReaderMonitor(uint slot, string name) {
            this.slot = (uint)ResourceStore.dik(48536);
            readerName = null;
            handler = null;
            thread = null;
            stopRequested = ResourceStore.dik(48540) != 0;
            this.slot = slot;
            readerName = name;
            readers = null;
            enabled = ResourceStore.dik(48544) != 0;
        }

        /// <summary>
        /// There is no reader name and no reader list, so Readers returns null.
        /// </summary>
        public ReaderMonitor() {
            slot = (uint)ResourceStore.dik(48548);
            readerName = null;
            handler = null;
            thread = null;
            stopRequested = ResourceStore.dik(48552) != 0;
            readers = null;
            enabled = ResourceStore.dik(48556) != 0;
        }

        /// <summary>
        /// Keeps a reference to the caller's array rather than a copy, so later changes to that
        /// array show through Readers.
        /// </summary>
        public ReaderMonitor(string[] readers) {
            slot = (uint)ResourceStore.dik(48560);
            readerName = null;
            handler = null;
            thread = null;
            stopRequested = ResourceStore.dik(48564) != 0;
            this.readers = readers;
            enabled = ResourceStore.dik(48568) != 0;
        }

        /// <summary>
        /// Массив считывателей
        /// </summary>
        public string[] Readers() {
            return readers;
        }

        /// <summary>
        /// Состояние считывателя
        /// </summary>
        public uint State() {
            return state;
        }

        /// <summary>
        /// Описание состояния считывателя
        /// </summary>
        public string StateText() {
            return ScardNative.StateText(state);
        }

        public delegate void ReaderChangedHandler(string ReaderName, uint ReaderState, ByteBuffer CardAtr);
    }
}

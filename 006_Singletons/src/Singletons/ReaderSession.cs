#pragma warning disable 1591


namespace Singletons
{
    public sealed class ReaderSession
    {
        private ListNode first;
        private ListNode last;
        private ListNode current;
        private int handle;
        private int timeout;
        private bool pending;

        /// <summary>
        /// The list starts empty; the timeout and the pending flag come from ResourceStore, not
        /// from the caller.
        /// </summary>
        public ReaderSession(int handle) {
            Handle(handle);
            timeout = ResourceStore.dik(44572);
            first = null;
            last = null;
            current = null;
            pending = ResourceStore.dik(44576) != 0;
        }

        public int Handle() {
            return handle;
        }
        public void Handle(int value) {
            handle = value;
        }
        public int Timeout() {
            return timeout;
        }
    }
}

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

        /// <summary>
        /// Records value after the current one; records that were undone are dropped.
        /// </summary>
        public void Add(object value) {
            ListNode node = new ListNode(value);
            node.Previous = current;
            if (current == null)
                first = node;
            else
                current.Next = node;
            current = node;
            last = node;
        }

        /// <summary>
        /// Steps back one record and returns it (null when there is none to undo).
        /// </summary>
        public object StepBack() {
            if (current == null)
                return null;
            object value = current.Value;
            current = current.Previous;
            return value;
        }

        /// <summary>
        /// Steps forward one record and returns it (null when there is none to redo).
        /// </summary>
        public object StepForward() {
            ListNode next = current == null ? first : current.Next;
            if (next == null)
                return null;
            current = next;
            return next.Value;
        }

        public bool CanStepBack() {
            return current != null;
        }

        public bool CanStepForward() {
            return (current == null ? first : current.Next) != null;
        }
    }
}

/*
 * Doubly linked node holding any object, used by ReaderSession's history.
 */
namespace Singletons
{
    public sealed class ListNode
    {
        public ListNode Previous;

        public ListNode Next;

        public object Value;

        public ListNode(object value) {
            Value = value;
        }
    }
}

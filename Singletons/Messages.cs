/*
 * Holds no state itself; its nested MessageEntry keeps the text given to its constructor in a
 * private field.
 */
#pragma warning disable 1591


namespace Singletons
{
    internal sealed class Messages
    {
        public Messages() {
        }

        public sealed class MessageEntry
        {
			private string text;

            public MessageEntry(string text) {
                this.text = text;
            }
        }
    }
}

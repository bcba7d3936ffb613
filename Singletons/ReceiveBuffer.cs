/*
 * Holds a capacity, width and height from stored values and an int array starting null; only
 * capacity is readable.
 */
#pragma warning disable 1591

namespace Singletons
{
    public sealed class ReceiveBuffer
    {
        private int capacity = ResourceStore.dik(47836);

        private int[] items = null;

        private int width = ResourceStore.dik(47840);

        private int height = ResourceStore.dik(47844);

        public ReceiveBuffer() {
        }

        public int Capacity() {
            return capacity;
        }


    }
}

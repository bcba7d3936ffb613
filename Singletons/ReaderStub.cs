/*
 * Internal class with only an empty parameterless constructor and no state.
 */
namespace Singletons
{
    internal sealed class ReaderStub
    {
        public ReaderStub() {
        }
    }
}

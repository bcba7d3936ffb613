/*
 * Groups three DordeVex.Element references with a label; the constructor takes tertiary before
 * secondary, unlike the field order.
 */
namespace Singletons
{
    public sealed class ElementGroup
    {
        public DordeVex.Element Primary;

        public string Label;

        public DordeVex.Element Secondary;

        public DordeVex.Element Tertiary;

        public ElementGroup(DordeVex.Element primary, DordeVex.Element tertiary, DordeVex.Element secondary, string label) {
            Primary = primary;
            Secondary = secondary;
            Tertiary = tertiary;
            Label = label;
        }
    }
}

/*
 * Feeds the VideoSource dropdown in a property grid. The converter offers the strings in the
 * static List_VideoSource._ListofValues and, being exclusive, lets the user pick only from them,
 * so that list must be filled beforehand.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace IDstudio_set
{
    public class List_VideoSource
    {
        public static string[] _ListofValues;
    }

    public class ComboListPropertyConverter : StringConverter
    {

        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }
        public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new TypeConverter.StandardValuesCollection(List_VideoSource._ListofValues);
        }
    }
}

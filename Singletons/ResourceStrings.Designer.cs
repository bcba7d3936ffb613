#pragma warning disable 1591

#region

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

#endregion

namespace Singletons
{
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal sealed class ResourceStrings
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal ResourceStrings() {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get {
                if (!((Holder117.jxk(resourceMan, null) ? 1 : 0) == ResourceStore.dik(47016))) {
                    ResourceManager manager = StaticHolder280.pyu(LabelResourceStore.dim(79494), AssemblyLookup.oiz(ResourceHelper.ocv(typeof(ResourceStrings).TypeHandle)));
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get => resourceCulture;

            set => resourceCulture = value;
        }
    }
}

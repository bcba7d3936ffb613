#pragma warning disable 1591

#region

using System;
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
                if (!((ReferenceEquals(resourceMan, null) ? 1 : 0) == ResourceStore.dik(47016))) {
                    ResourceManager manager = new ResourceManager(LabelResourceStore.dim(79494), Type.GetTypeFromHandle(typeof(ResourceStrings).TypeHandle).Assembly);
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

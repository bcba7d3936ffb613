/*
 * Exposes this object's properties to property grids and other TypeDescriptor consumers through
 * GlobalizedPropertyDescriptor wrappers, each given fixTableName. The other ICustomTypeDescriptor
 * members forward to the matching static TypeDescriptor call. Each passes a flag that is true only
 * when ResourceStore.dik returns nonzero for its offset. Both GetProperties overloads fill and
 * then reuse one cached collection, so fixTableName must be set before the first call. Changing it
 * afterwards has no effect on the wrappers already built.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Printing;
using DordeVex;
using System.Management;

namespace DordeVex
{
    [System.Serializable]
    public class GlobalizedObject : System.ComponentModel.ICustomTypeDescriptor {
        /// <summary>
        /// The cache is excluded from serialization, so a deserialized instance starts with null
        /// and rebuilds the wrappers on its first GetProperties call.
        /// </summary>
        [field: System.NonSerialized]
        private System.ComponentModel.PropertyDescriptorCollection globalizedProps;

        /// <summary>
        /// This is copied into every wrapper when the cache is built, and is read at no other time.
        /// </summary>
        public string fixTableName = "";

        public GlobalizedObject()
        {
        }

        public System.String GetClassName()
        {
            // The second argument is TypeDescriptor's noCustomTypeDesc flag; the same
            // offset-lookup pattern recurs in each forwarding method below.
            return TypeDescriptor.GetClassName(this, Singletons.ResourceStore.dik(7320) != 0);
        }

        public System.ComponentModel.AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, Singletons.ResourceStore.dik(7324) != 0);
        }

        public System.String GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, Singletons.ResourceStore.dik(7328) != 0);
        }

        public System.ComponentModel.TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, Singletons.ResourceStore.dik(7332) != 0);
        }

        public System.ComponentModel.EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, Singletons.ResourceStore.dik(7336) != 0);
        }

        public System.ComponentModel.PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, Singletons.ResourceStore.dik(7340) != 0);
        }

        public System.Object GetEditor(System.Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, Singletons.ResourceStore.dik(7344) != 0);
        }

        public System.ComponentModel.EventDescriptorCollection GetEvents(System.Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, Singletons.ResourceStore.dik(7348) != 0);
        }

        public System.ComponentModel.EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, Singletons.ResourceStore.dik(7352) != 0);
        }

        public System.ComponentModel.PropertyDescriptorCollection GetProperties(System.Attribute[] attributes)
        {
            // The cache is shared with the parameterless overload. Whichever overload runs first
            // decides the contents, so the attributes filter passed on any later call is not
            // applied.
            if (globalizedProps == null)
            {
                PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(this, attributes, Singletons.ResourceStore.dik(7360) != 0);
                globalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor pd in pdc)
                {
                    // Each wrapper is built around the plain descriptor, so reading and writing
                    // still go through the original property.
                    globalizedProps.Add(new GlobalizedPropertyDescriptor(pd, fixTableName));
                }
            }
            return globalizedProps;
        }

        public System.ComponentModel.PropertyDescriptorCollection GetProperties()
        {
            if (globalizedProps == null)
            {
                PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(this, Singletons.ResourceStore.dik(7368) != 0);
                globalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor pd in pdc)
                {
                    globalizedProps.Add(new GlobalizedPropertyDescriptor(pd, fixTableName));
                }
            }
            return globalizedProps;
        }

        public System.Object GetPropertyOwner(System.ComponentModel.PropertyDescriptor pd)
        {
            // Every descriptor's owner is this instance, so wrapped properties get and set values
            // on this object.
            return this;
        }
    }
}

/*
 * Implements ICustomTypeDescriptor so that a property grid sees each property wrapped in a
 * GlobalizedPropertyDescriptor built with fixTableName. Every other descriptor query goes to
 * TypeDescriptor with noCustomTypeDesc set to true. That flag reads the class's own metadata
 * instead of calling back into this object, which would recurse.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing.Design;

namespace IDstudio_set
{
    [Serializable]
    public class GlobalizedObject : ICustomTypeDescriptor
    {
        /// <summary>
        /// Cache of wrapped descriptors, built by whichever GetProperties overload runs first and
        /// then returned by both. Later calls get the cache whatever attributes they pass.
        /// NonSerialized keeps it out of binary serialization, so a copy rebuilds the cache.
        /// </summary>
        [NonSerialized]
        PropertyDescriptorCollection globalizedProps = null;
        /// <summary>
        /// Passed to each wrapper when the cache is built. Setting it after the first GetProperties
        /// call does not change the cached descriptors.
        /// </summary>
        public String fixTableName = "";

        public GlobalizedObject()
        {

        }

        public String GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public String GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// The attributes filter applies only when this call is the one that builds the cache.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            if (globalizedProps == null)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(this, attributes, true);

                globalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor p in props)
                {
                    globalizedProps.Add(new GlobalizedPropertyDescriptor(p, fixTableName));
                }

            }

            return globalizedProps;
        }

        public PropertyDescriptorCollection GetProperties()
        {

            if (globalizedProps == null)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(this, true);
                globalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor p in props)
                {
                    globalizedProps.Add(new GlobalizedPropertyDescriptor(p, fixTableName));
                }

            }

            return globalizedProps;
        }
        /// <summary>
        /// Returning this makes each descriptor get and set values on this instance.
        /// </summary>
        public Object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

    }
}

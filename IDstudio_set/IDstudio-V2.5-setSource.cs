/*
 * Stores an ID card layout, which is a file path plus an array of scanned field strings, as XML
 * and reads it back into the same instance. It also makes property names, descriptions and
 * categories shown in a PropertyGrid localizable, and lets a folder path be picked with a dialog.
 * LoadSettings reads the file into a temporary instance and then copies that instance's values
 * into this one. If the file's root element does not match, the temporary default instance is
 * written over the file first. The descriptor looks for a resource table on the property's
 * attribute first, then on the class's attribute, then falls back to the type's full name, and a
 * non-empty fixed table name overrides all of these. Its Attributes getter puts that table into
 * the category attribute so the category is looked up in the same table.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
namespace IDstudio_set
{
    //IdentificationType class, include the string to define the IDcard structure and a string to save the file path and name of the IDcard.
    public class IdentificationType
    {
        //private members
        private string Var_IdFile = "";
        /// <summary>
        /// Holds 1000 + 28 = 1028 entries, each null until assigned. A successful load replaces the
        /// whole array with the deserialized one, so after a load its length follows the file.
        /// </summary>
        private string[] Var_ScannedFields = new string[1000 + 28];
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the instance during
        /// Deserialize.
        /// </summary>
        public IdentificationType()
        {
        }
        //properties
        public string IdFile
        {
            get
            {
                return this.Var_IdFile;
            }
            set
            {
                this.Var_IdFile = value;
            }
        }
        public string[] ScannedFields
        {
            get
            {
                return this.Var_ScannedFields;
            }
            set
            {
                // Stores the caller's array reference rather than a copy, and the getter hands the
                // same reference out, so entries can be changed in place from outside.
                this.Var_ScannedFields = value;
            }
        }
        //private member function
        //check if the file exist
        private Boolean IsSettingsFileExisting()
        {
            // Returns false for an empty path, or when FileInfo throws on a malformed path. It
            // returns true only when a file exists at the path.
            Boolean ReturnValue = false;
            try
            {
                if (this.Var_IdFile != "")
                {
                    System.IO.FileInfo FileInformation = new System.IO.FileInfo(this.Var_IdFile);
                    ReturnValue = FileInformation.Exists;
                }
            }
            catch
            {
                ReturnValue = false;
            }
            return ReturnValue;
        }
        //public member function
        //load setting
        public void LoadSettings()
        {
            //try to load the xml file and configure the IdentificationType instance with the values.
            IdentificationType LoadedFromFile = new IdentificationType();
            // The temporary instance carries the path so the private existence check runs against
            // it. If no file exists, this instance is left untouched.
            LoadedFromFile.IdFile = this.Var_IdFile;
            if (LoadedFromFile.IsSettingsFileExisting())
            {
                //create the serializer for xml files.
                System.Xml.Serialization.XmlSerializer Serializer = new System.Xml.Serialization.XmlSerializer(typeof(IdentificationType));
                //create reader
                System.IO.StreamReader StreamReader = new System.IO.StreamReader(this.Var_IdFile);
                System.Xml.XmlTextReader XmlReader = new System.Xml.XmlTextReader(StreamReader);
                // Turns off resolution of external resources such as DTDs referenced by the XML
                // file.
                XmlReader.XmlResolver = null;
                try
                {
                    //call deserialize to convert from xml to object
                    if (Serializer.CanDeserialize(XmlReader))
                    {
                        // The serializer builds a fresh instance through the public properties,
                        // including the IdFile stored in the file. That stored path is then copied
                        // into this instance at the end of the method.
                        LoadedFromFile = (IdentificationType)Serializer.Deserialize(XmlReader);
                    }
                    else
                    {
                        XmlReader.Close();
                        // The reader is closed before the rewrite so the file is not held open.
                        // The empty argument keeps the current path, so the default instance, with
                        // a path and 1028 null fields, is written over the same file.
                        LoadedFromFile.SaveSettings("");
                    }
                }
                catch (Exception General_Exception)
                {
                    // After an error, LoadedFromFile is still the default instance. The copy below
                    // therefore replaces this instance's fields with a fresh array of nulls.
                    MessageBox.Show("Error: could not load settings file " + this.Var_IdFile + " Description:" + General_Exception.Message, "");
                }
                finally
                {
                    //Close Reader
                    XmlReader.Close();
                    // Runs on success and on failure, so the file handle is released even when
                    // deserialization throws.
                    StreamReader.Close();
                }
                //configure this instance with the values from the loaded instance.
                this.Var_IdFile = LoadedFromFile.IdFile;
                // The array reference is taken over as is from the loaded or default instance.
                this.Var_ScannedFields = LoadedFromFile.ScannedFields;
            }
        }
        //save the setting
        public void SaveSettings(string FileToSaveAs)
        {
            //check if we need to change the file path and name
            string OldFileName = "";
            // A non-empty argument changes the stored path before writing, so later loads and
            // saves use it. An empty argument writes to the current path.
            if (FileToSaveAs != "")
            {
                this.Var_IdFile = FileToSaveAs;
            }
            else
            {
                OldFileName = this.Var_IdFile;
            }

            //try to save the file
            try
            {
                // Creates the file or truncates an existing one. An empty path makes the
                // constructor throw, and that exception ends up in the message box below.
                StreamWriter StreamWriter = new StreamWriter(this.Var_IdFile);
                // Uses the runtime type, so an instance of a derived class is serialized with that
                // class's members.
                Type ObjectType = this.GetType();
                XmlSerializer Serializer = new XmlSerializer(ObjectType);
                //call the serializer
                Serializer.Serialize(StreamWriter, this);
                StreamWriter.Close();

            }
            catch (Exception General_Exception)
            {
                // Failures are shown to the user rather than thrown, so the caller does not learn
                // that saving failed.
                DialogResult LogEvent = MessageBox.Show("Error: could not store settings file, Description:" + General_Exception.Message, "Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
    //define the GlobalizedPropertyAttribute, it names the resource entries of a property's localized name and description.
    [Serializable, AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class GlobalizedPropertyAttribute : Attribute
    {
        private string resourceName = "";
        private string resourceDescription = "";
        private string resourceTable = "";

        /// <summary>
        /// Only the resource key for the display name is set here. Description and Table come from
        /// named arguments where the attribute is applied.
        /// </summary>
        public GlobalizedPropertyAttribute(string name)
        {
            resourceName = name;
        }

        public string Name
        {
            get
            {
                return resourceName;
            }
            set
            {
                resourceName = value;
            }
        }

        /// <summary>
        /// The resource key for the description. When empty, the descriptor uses the display name
        /// plus "_Description".
        /// </summary>
        public string Description
        {
            get
            {
                return resourceDescription;
            }
            set
            {
                resourceDescription = value;
            }
        }

        /// <summary>
        /// When empty, the descriptor falls back to the table given by GlobalizedObjectAttribute on
        /// the class.
        /// </summary>
        public string Table
        {
            get
            {
                return resourceTable;
            }
            set
            {
                resourceTable = value;
            }
        }
    }
    //define the GlobalizedObjectAttribute, it gives the resource table used by the properties of a class.
    [Serializable, AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class GlobalizedObjectAttribute : Attribute
    {
        private string resourceTable = "";
        //Construtor
        public GlobalizedObjectAttribute(string table)
        {
            resourceTable = table;
        }

        /// <summary>
        /// Read only, and consulted only when the property's own attribute names no table.
        /// </summary>
        public string Table
        {
            get
            {
                return resourceTable;
            }
        }
    }
    //define the GlobalizedCategoryAttribute. It is a localize category.
    [Serializable, AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class GlobalizedCategoryAttribute : CategoryAttribute
    {
        /// <summary>
        /// Filled in by GlobalizedPropertyDescriptor.Attributes. It stays empty if the category is
        /// read without going through that descriptor.
        /// </summary>
        private string table = "";
        //Constructors
        public GlobalizedCategoryAttribute()
        { }

        /// <summary>
        /// The name given to CategoryAttribute is the resource key. CategoryAttribute passes it to
        /// GetLocalizedString the first time Category is read and keeps the result.
        /// </summary>
        public GlobalizedCategoryAttribute(string name)
            : base(name)
        { }
        //Public property
        public string TableName
        {
            get
            {
                return table;
            }
            set
            {
                table = value;
            }
        }
        //Virtual protected member function Override.
        protected override string GetLocalizedString(string value)
        {
            string BaseLocalizedString = base.GetLocalizedString(value);
            // Mapped to an empty string because ResourceManager rejects a null base name.
            if (Object.ReferenceEquals(table, null))
                table = "";
            ResourceManager Resources = new ResourceManager(table, System.Reflection.Assembly.GetExecutingAssembly());

            try
            {
                // A key missing from an existing table gives null, and CategoryAttribute then
                // keeps the original name. Exceptions such as a missing resource set fall to the
                // catch, which returns the key itself.
                return Resources.GetString(value);
            }
            catch (Exception)
            {
                return value;
            }
        }
    }
    //define the PropertyDescriptor that returns the localized name and description of a property.
    [Serializable]
        public class GlobalizedPropertyDescriptor : PropertyDescriptor
    {
        /// <summary>
        /// The wrapped descriptor. Value access, reset, type and read-only state are all passed
        /// through to it, and only the name, description and category text are localized here.
        /// </summary>
        private PropertyDescriptor basePropertyDescriptor;
        private string localizedName = "";
        private string localizedDescription = "";

        /// <summary>
        /// When non-empty, this table replaces every other table source for the name, description
        /// and category. It is a public field, so it can also be set to null.
        /// </summary>
        public string fixTableName = "";

        public GlobalizedPropertyDescriptor(PropertyDescriptor basePropertyDescriptor, string varTableName)
            : base (basePropertyDescriptor)
        {
            fixTableName = varTableName;
            this.basePropertyDescriptor = basePropertyDescriptor;
        }

        public override AttributeCollection Attributes
        {
            get
            {
                //Get all Attributes in this object
                AttributeCollection retAttrCollection = basePropertyDescriptor.Attributes;
                // Changes the attribute instances of the wrapped descriptor in place. This must
                // happen before Category is first read, because CategoryAttribute keeps its first
                // localized result. For example, with an empty fixTableName and a component type
                // IDstudio_set.Foo, the table becomes "IDstudio_set.Foo".
                foreach (Attribute attr in retAttrCollection)
                {
                    if (attr is GlobalizedCategoryAttribute)
                    {
                        //Get GlobalizedCategoryAttribute 
                        GlobalizedCategoryAttribute gcattr = (GlobalizedCategoryAttribute)attr;
                        if (fixTableName == "")
                            gcattr.TableName = basePropertyDescriptor.ComponentType.Namespace + "." + basePropertyDescriptor.ComponentType.Name;
                        else
                            gcattr.TableName = fixTableName;
                    }
                }
                return retAttrCollection;
            }
        }

        public override Boolean CanResetValue(object component)
        {
            return basePropertyDescriptor.CanResetValue(component);
        }

        public override Type ComponentType
        {
            get
            {
                return basePropertyDescriptor.ComponentType;
            }
        }

        public override Type PropertyType
        {
            get
            {
                return basePropertyDescriptor.PropertyType;
            }
        }

        public override string DisplayName
        {
            get
            {
                string retResourceTable = "";
                string retResourceName = "";
                foreach (System.Attribute attr in basePropertyDescriptor.Attributes)
                {
                    // Checks for the exact type, so a subclass of GlobalizedPropertyAttribute is
                    // not picked up here.
                    if (Attribute.ReferenceEquals(attr.GetType(), typeof(GlobalizedPropertyAttribute)))
                    {
                        retResourceName = ((GlobalizedPropertyAttribute)attr).Name;
                        retResourceTable = ((GlobalizedPropertyAttribute)attr).Table;
                    }
                }
                if (retResourceTable.Length == 0)
                {
                    // Inherited class attributes are included. The first one found supplies the
                    // table.
                    GlobalizedObjectAttribute[] goaAttributeArray = (GlobalizedObjectAttribute[])basePropertyDescriptor.ComponentType.GetCustomAttributes(typeof(GlobalizedObjectAttribute), true);
                    if (goaAttributeArray.Length > 0)
                    {
                        retResourceTable = goaAttributeArray[0].Table;
                    }
                }
                // Example: [GlobalizedProperty("PortName")] with no Table, and a class marked
                // [GlobalizedObject("App.Strings")]. With fixTableName "", the key PortName is
                // looked up in App.Strings. With fixTableName "X.Res", X.Res is used instead.
                // Without either attribute, the table is Namespace.TypeName.
                if (fixTableName == "")
                {
                    if (retResourceTable.Length == 0)
                        retResourceTable = basePropertyDescriptor.ComponentType.Namespace + "." + basePropertyDescriptor.ComponentType.Name;
                }
                else
                {
                    // Reached when the public field was set to null, because null differs from ""
                    // in the test above.
                    if (Object.ReferenceEquals(fixTableName, null))
                    {
                        retResourceTable = "";
                    }
                    else
                    {
                        retResourceTable = fixTableName;
                    }
                }
                // Without a key from the attribute, the unlocalized display name is used as the
                // key.
                if (retResourceName.Length == 0)
                    retResourceName = basePropertyDescriptor.DisplayName;

                //create Resource
                ResourceManager Resources = new ResourceManager(retResourceTable, basePropertyDescriptor.ComponentType.Assembly);

                //Get localized string by resource name
                string sReturn = Resources.GetString(retResourceName);
                // A key missing from the table makes GetString return null, and the unlocalized
                // display name is shown instead.
                localizedName = (sReturn != null) ? sReturn : basePropertyDescriptor.DisplayName;

                return localizedName;
            }
        }

        public override string Description
        {
            get
            {
                string retResourceTable = "";
                string retResourceName = "";

                foreach (Attribute attr in basePropertyDescriptor.Attributes)
                {
                    if (Attribute.ReferenceEquals(attr.GetType(), typeof(GlobalizedPropertyAttribute)))
                    {
                        // The key comes from the attribute's Description, which the constructor
                        // never sets. It is empty unless given as a named argument.
                        retResourceName = ((GlobalizedPropertyAttribute)attr).Description;
                        retResourceTable = ((GlobalizedPropertyAttribute)attr).Table;
                    }
                }
                if (retResourceTable.Length == 0)
                {
                    {
                        GlobalizedObjectAttribute[] goaAttributeArray = (GlobalizedObjectAttribute[])basePropertyDescriptor.ComponentType.GetCustomAttributes(typeof(GlobalizedObjectAttribute), true);
                        if (goaAttributeArray.Length > 0)
                        {
                            retResourceTable = goaAttributeArray[0].Table;
                        }
                    }
                }
                if (fixTableName == "")
                {
                    if (retResourceTable.Length == 0) retResourceTable = basePropertyDescriptor.ComponentType.Namespace + "." + basePropertyDescriptor.ComponentType.Name;
                }
                else
                {
                    if (Object.ReferenceEquals(fixTableName, null))
                    {
                        retResourceTable = "";
                    }
                    else
                    {
                        retResourceTable = fixTableName;
                    }
                }
                // Example: a property displayed as "Port" with no description key is looked up as
                // "Port_Description".
                if (retResourceName.Length == 0) retResourceName = basePropertyDescriptor.DisplayName + "_Description";
                //create Resource
                ResourceManager Resources = new ResourceManager(retResourceTable, basePropertyDescriptor.ComponentType.Assembly);

                //Get localized string by resource name
                string sReturn = Resources.GetString(retResourceName);
                // A missing entry gives an empty description rather than the unlocalized one.
                localizedDescription = (sReturn != null) ? sReturn : "";
                return localizedDescription;
            }
        }

        public override Boolean ShouldSerializeValue(object component)
        {
            // Returning true for every component makes the grid show each value as changed from
            // its default.
            return true;
        }

        public override Object GetValue(object component)
        {
            // Reads the value through the wrapped descriptor, so the property's own getter
            // produces it.
            return basePropertyDescriptor.GetValue(component);
        }

        public override Boolean IsReadOnly
        {
            get
            {
                return basePropertyDescriptor.IsReadOnly;
            }
        }

        public override string Name
        {
            get
            {
                return basePropertyDescriptor.Name;
            }
        }

        public override void ResetValue(object component)
        {
            basePropertyDescriptor.ResetValue(component);
        }

        public override void SetValue(object component, object value)
        {
            // Writes through the wrapped descriptor, which performs the actual property
            // assignment.
            basePropertyDescriptor.SetValue(component, value);
        }
    }
}
//define UITypeEditor class
//this class lets the PropertyGrid pick a folder path for a property
namespace App.Singletons
{
    /// <summary>
    /// A PropertyGrid editor that replaces a property's string value with a folder chosen in a
    /// dialog. The value is left unchanged when there is no editor service or the dialog is
    /// cancelled.
    /// </summary>
    public sealed class FolderPathEditor : System.Drawing.Design.UITypeEditor
    {
        public FolderPathEditor() : base()
        {
        }
        //Edit style
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Modal makes the grid show a button that calls EditValue.
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }
        //Edit the value
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            // The service is null when the editor is used outside a grid context. In that case the
            // value passes through unchanged.
            System.Windows.Forms.Design.IWindowsFormsEditorService EditorService = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;

            if (EditorService != null)
            {
                System.Windows.Forms.FolderBrowserDialog OpenFile = new System.Windows.Forms.FolderBrowserDialog();
                OpenFile.Description = "Select the directory of the file.";
                OpenFile.ShowNewFolderButton = true;
                // Only OK replaces the value. Cancelling returns the previous value.
                if (OpenFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    value = OpenFile.SelectedPath;
                }
            }

            return value;
        }
    }

    public enum FileLocation
    {
        /// <summary>
        /// Explicit numbers keep each member's stored integer value fixed if members are reordered.
        /// </summary>
        Internal = 0,
        External = 1,
    }
}

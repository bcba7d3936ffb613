/*
 * Defines the configuration model for data-entry fields and the database layout that holds them,
 * plus per-user crop settings and a dropdown converter. FieldINC describes one field: its data
 * binding, on-screen layout, control type and image-capture behaviour, with each property grouped
 * into a localized category for a property grid. The layout nests DatabaseFormat.AllTables (a
 * TablesINC) → DatabaseTable (TableINC[]) → AllFields (FieldINC[]), and every level starts with an
 * empty array or object rather than null. ComboListPropertyConverter draws its choices from the
 * static List_VideoSource._ListofValues, so that array must be filled before a VideoSource
 * dropdown is opened.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Security.Cryptography;
using Singletons;

namespace DordeVex
{
    /// <summary>
    /// One field's full definition. Every value starts as an empty string, zero or false, except
    /// Type (Date), ImageStorageLocation (Internal), DoubleClickImage (OpenFile) and TextList (an
    /// empty array).
    /// </summary>
    public class FieldINC : GlobalizedObject
    {
        
        /// <summary>
        /// Public and also exposed through Field, so the field and the property read and write the
        /// same storage; SaveField and SaveTable work the same way.
        /// </summary>
        public string Var_Field = "";
        private bool Var_MultipleLine = false;
        private bool Var_IsRequired = false;
        private int Var_MaxLength = 0;
        public string Var_SaveField = "";
        public string Var_SaveTable = "";
        private string v_ExternalImagePath = "";
        private ImageLocation v_ImageStorageLocation = ImageLocation.Internal;
        private string Var_Label = "";
        /// <summary>
        /// The default is Date, not Text. FieldPropertyBag.Kind defaults to Text, so the two
        /// classes start with different control types.
        /// </summary>
        private BoxType Var_Type = BoxType.Date;
        private Boolean Var_Display = false;
        private int Var_Top = 0;
        private int Var_Left = 0;
        private int Var_Height = 0;
        private int Var_Width = 0;
        private bool Var_Indexed = false;
        private bool Var_Editable = false;
        private bool Var_DataGridVisible = false;
        private string Var_VideoSource ="";
        private int Var_VideoResolutionWidth=0;
        private int Var_VideoResolutionHeight=0;
        private string Var_Mask="";
        /// <summary>
        /// Starts as an empty array, so Length is 0 until a list is set. The setter stores whatever
        /// reference it is given, including null.
        /// </summary>
        private string[] Var_TextList = new string[0];
        /// <summary>
        /// No initializer, so this starts at 0.0f, and SignatureWidth starts at 0.
        /// </summary>
        private float Var_CropProportion;
        private int Var_SignatureWidth;
        private string Var_SearchFilterText = "";        
        private string Var_ButtonLabel = "";   
        private DoubleClickAction Var_DoubleClickImage= DoubleClickAction.OpenFile;
        
        /// <summary>
        /// Nine values numbered 0–8. FieldPropertyBag.BoxType uses the same names and numbers for
        /// 0–6 but has no 7 or 8. A numeric cast from FindRecord or FilterRecords into that enum
        /// therefore gives an unnamed value.
        /// </summary>
        public enum BoxType
        {
            Text = 0,
            Mask = 1,
            Date = 2,
            List = 3,
            Image = 4,
            Checkbox = 5,
            Numeric = 6,
            FindRecord = 7,
            FilterRecords = 8
        }

        /// <summary>
        /// Values are numbered explicitly from 0 to 8, so the stored numbers stay fixed if the
        /// entries are reordered.
        /// </summary>
        public enum DoubleClickAction
        {
            OpenFile = 0,
            OpenWIA = 1,
            OpenVideo = 2,
            OpenSignaturePad = 3,
            OpenDigitalPersona = 4,
            OpenTopaz = 5,
            OpenEvolisSig = 6,
            OpenCrossMatch=7,
            ShootCanon=8

        }
        
        [GlobalizedCategory("GRPImageBehavior")]
        public DoubleClickAction DoubleClickImage
        {
            get { return Var_DoubleClickImage; }
            set { Var_DoubleClickImage = value; }
        }
    
        /// <summary>
        /// The converter limits the property grid to the strings in List_VideoSource._ListofValues
        /// and rejects free text.
        /// </summary>
        [GlobalizedCategory("GRPImageBehavior")]
        [TypeConverter(typeof(ComboListPropertyConverter))]
        public string VideoSource
        {
            get { return Var_VideoSource; }
            set { Var_VideoSource = value; }
        }

        [GlobalizedCategory("GRPImageBehavior")]
        public int VideoResolutionWidth
        {
            get { return Var_VideoResolutionWidth; }
            set { Var_VideoResolutionWidth = value; }
        }

        [GlobalizedCategory("GRPImageBehavior")]
        public int VideoResolutionHeight
        {
            get { return Var_VideoResolutionHeight; }
            set { Var_VideoResolutionHeight = value; }
        }

        [GlobalizedCategory("GRPImageBehavior")]
        public float CropProportion
        {
            get { return Var_CropProportion; }
            set { Var_CropProportion = value; }
        }

        [GlobalizedCategory("GRPImageBehavior")]
        public int SignatureWidth
        {
            get { return Var_SignatureWidth; }
            set { Var_SignatureWidth = value; }
        }
        
        [GlobalizedCategory("GRPImageBehavior")]
        public ImageLocation ImageStorageLocation
        {
            get { return v_ImageStorageLocation; }
            set { v_ImageStorageLocation = value; }
        }

        /// <summary>
        /// The property grid edits this value with FolderPathEditor instead of a plain text box.
        /// </summary>
        [Editor(typeof(FolderPathEditor), typeof(UITypeEditor))]
        [GlobalizedCategory("GRPImageBehavior")]
        public string ExternalImagePath
        {
            get { return v_ExternalImagePath; }
            set { v_ExternalImagePath = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself, not a copy, so a caller that changes its
        /// elements changes this field's list.
        /// </summary>
        [GlobalizedCategory("GRPBehavior")]
        public string[] TextList
        {
            get
            {
                return Var_TextList;
            }
            set
            {
                Var_TextList = value;
            }
        }
        [GlobalizedCategory("GRPBehavior")]
        public string Mask
        {
            get
            {
                return Var_Mask;
            }
            set
            {
                Var_Mask = value;
            }

        }

        [GlobalizedCategory("GRPData")]
        public string Field
        {
            get { return Var_Field; }
            set { Var_Field = value; }
        }

        [GlobalizedCategory("GRPAppearance")]
        public string SearchFilterText
        {
            get { return Var_SearchFilterText; }
            set { Var_SearchFilterText = value; }
        }

        [Browsable(true), GlobalizedCategory("GRPAppearance")]
        public string ButtonLabel
        {
            get { return Var_ButtonLabel; }
            set { Var_ButtonLabel = value; }
        }
        
        [GlobalizedCategory("GRPAppearance")]
        public string Label
        {
            get { return Var_Label; }
            set { Var_Label = value; }
        }

        [GlobalizedCategory("GRPAppearance")]
        public BoxType Type
        {
            get { return Var_Type; }
            set { Var_Type = value; }
        }

        [Browsable(true), GlobalizedCategory("GRPAppearance")]
        public Boolean Display
        {
            get { return Var_Display; }
            set { Var_Display = value; }
        }
        
        [GlobalizedCategory("GRPLayout")]
        public int Top
        {
            get { return Var_Top; }
            set { Var_Top = value; }
        }

        [GlobalizedCategory("GRPLayout")]
        public int Left
        {
            get { return Var_Left; }
            set { Var_Left = value; }
        }

        [GlobalizedCategory("GRPLayout")]
        public int Height
        {
            get { return Var_Height; }
            set { Var_Height = value; }
        }

        [GlobalizedCategory("GRPLayout")]
        public int Width
        {
            get { return Var_Width; }
            set { Var_Width = value; }
        }
        
        [GlobalizedCategory("GRPData")]
        public bool Indexed
        {
            get { return Var_Indexed; }
            set { Var_Indexed = value; }
        }

        [GlobalizedCategory("GRPAppearance")]
        public bool Editable
        {
            get { return Var_Editable; }
            set { Var_Editable = value; }
        }

        /// <summary>
        /// Backed by Var_DataGridVisible; the property name and the field name differ.
        /// </summary>
        [GlobalizedCategory("GRPAppearance")]
        public bool ShowInGrid
        {
            get { return Var_DataGridVisible; }
            set { Var_DataGridVisible = value; }
        }

        [GlobalizedCategory("GRPData")]
        public string SaveField
        {
            get { return Var_SaveField; }
            set { Var_SaveField = value; }
        }

        [GlobalizedCategory("GRPData")]
        public string SaveTable
        {
            get { return Var_SaveTable; }
            set { Var_SaveTable = value; }
        }

        [GlobalizedCategory("GRPBehavior")]
        public bool MultipleLine
        {
            get { return Var_MultipleLine; }
            set { Var_MultipleLine = value; }
        }

        [GlobalizedCategory("GRPBehavior")]
        public bool IsRequired
        {
            get { return Var_IsRequired; }
            set { Var_IsRequired = value; }
        }

        [GlobalizedCategory("GRPBehavior")]
        public int MaxLength
        {
            get { return Var_MaxLength; }
            set { Var_MaxLength = value; }
        }
    }

    /// <summary>
    /// Values are 0 (Internal) and 1 (External). FieldINC defaults to Internal.
    /// </summary>
    public enum ImageLocation
    {
        Internal = 0,
        External = 1
    }

    /// <summary>
    /// Per-user settings stored through ApplicationSettingsBase. When nothing has been saved, the
    /// default strings are converted to the property types. For example, the first read of CropSize
    /// gives Width 225 and Height 200, and CropLocation gives X 10 and Y 10. Changes persist only
    /// after Save is called on the instance.
    /// </summary>
    public sealed class IDstudioLoacalSettings : System.Configuration.ApplicationSettingsBase
    {
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("10, 10")]
        public System.Drawing.Point CropLocation
        {
            get
            {
                // The settings indexer returns object, so the cast unboxes the stored Point.
                return ((System.Drawing.Point)(this["CropLocation"]));
            }
            set
            {
                this["CropLocation"] = value;
            }

        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("225, 200")]
        public System.Drawing.Size CropSize
        {
            get
            {
                return ((System.Drawing.Size)(this["CropSize"]));
            }
            set
            {
                this["CropSize"] = value;
            }
        }

    }

    /// <summary>
    /// One table: a name and the FieldINC definitions that belong to it.
    /// </summary>
    public class TableINC
    {
        private string Var_Name = "";
        private FieldINC[] Var_AllFields = new FieldINC[0];

        public string Name
        {
            get { return Var_Name; }
            set { Var_Name = value; }
        }
        public FieldINC[] AllFields
        {
            get { return Var_AllFields; }
            set { Var_AllFields = value; }
        }
    }

    /// <summary>
    /// Groups the TableINC entries under one name and exposes them as DatabaseTable.
    /// </summary>
    public class TablesINC
    {
        private string Var_Name = "";
        private TableINC[] Var_TableInDatabase = new TableINC[0];

        public string Name
        {
            get { return Var_Name; }
            set { Var_Name = value; }
        }
        /// <summary>
        /// The property is named DatabaseTable, but its backing field is Var_TableInDatabase.
        /// </summary>
        public TableINC[] DatabaseTable
        {
            get { return Var_TableInDatabase; }
            set { Var_TableInDatabase = value; }
        }
    }

    /// <summary>
    /// Root of the layout. A field is reached as AllTables.DatabaseTable[i].AllFields[j]. AllTables
    /// starts as an empty TablesINC, so the path works without null checks until a caller assigns
    /// null.
    /// </summary>
    public class DatabaseFormat
    {
        private string Var_Name = "";
        private TablesINC Var_AllTables = new TablesINC();


        public string Name
        {
            get { return Var_Name; }
            set { Var_Name = value; }
        }
        public TablesINC AllTables
        {
            get { return Var_AllTables; }
            set { Var_AllTables = value; }
        }
    }

    /// <summary>
    /// Shared store for the VideoSource choices. It has no initializer, so the array is null until
    /// it is assigned.
    /// </summary>
    internal sealed class List_VideoSource
    {
        internal static String[] _ListofValues;
    }

    /// <summary>
    /// Returning true from both Supported and Exclusive makes the property grid show a dropdown and
    /// accept only the listed strings. GetStandardValues reads the static array at the moment the
    /// list opens, so later changes to that array show up on the next open.
    /// </summary>
    public class ComboListPropertyConverter : StringConverter
    {
        public override Boolean GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override Boolean GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(List_VideoSource._ListofValues);
        }
    }    

}

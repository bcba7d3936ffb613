/*
 * Describes one form field in full, adding image capture, video source, masks, lookup and filter
 * buttons and double-click actions to the basic layout and appearance properties. Instances sit in
 * TableINC.AllFields inside the settings tree, so XmlSerializer writes their public fields and
 * read/write properties to the settings file. As a GlobalizedObject, it presents its properties to
 * a property grid through wrapped descriptors. In that grid, VideoSource offers a fixed dropdown
 * and ExternalImagePath a folder picker.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;
using App.Singletons;

namespace IDstudio_set
{
    public class FieldINC : GlobalizedObject
    {
        /// <summary>
        /// Public so that code and XmlSerializer can set the name. This field is the only place the
        /// name is set and stored.
        /// </summary>
        public string Var_Field;
        private string v_ExternalImagePath;
        private FileLocation v_ImageStorageLocation;
        private string Var_Label;
        private BoxType Var_Type;
        private bool Var_Display;
        private int Var_Top;
        private int Var_Left;
        private int Var_Height;
        private int Var_Width;
        private bool Var_Indexed;
        private bool Var_Editable;
        private bool Var_DataGridVisible;
        private string Var_VideoSource;
        private string Var_Mask;
        private string[] Var_TextList;
        private float Var_CropProportion;
        private string Var_SearchFilterText;
        private string Var_ButtonLabel;
        private DoubleClickAction Var_DoubleClickImage;

        /// <summary>
        /// XmlSerializer writes enum members by name. Renaming a member makes saved files that use
        /// the old name fail to load, while appending new members keeps older files readable.
        /// </summary>
        public enum BoxType
        {
            Text,
            Mask,
            Date,
            List,
            Image,
            Checkbox,
            Numeric,
            FindRecord,
            FilterRecords
        }


        /// <summary>
        /// Chooses what a double-click on an image box opens. It is also stored by name in the
        /// settings file.
        /// </summary>
        public enum DoubleClickAction
        {
            OpenFile,
            OpenWIA,
            OpenVideo,
            OpenSignaturePad,
            OpenDigitalPersona,
            OpenTopaz,
            OpenEvolisSig
        }

        /// <summary>
        /// Every string starts empty and TextList starts as an empty array, so a new field has no
        /// null members. The other defaults are a visible Text box at 0,0 with zero size, OpenFile
        /// on double-click and internal image storage.
        /// </summary>
        public FieldINC()
        {
            Var_Field = "";
            v_ExternalImagePath = "";
            v_ImageStorageLocation = FileLocation.Internal;
            Var_Label = "";
            Var_Type = BoxType.Text;
            Var_Display = true;
            Var_Top = 0;
            Var_Left = 0;
            Var_Height = 0;
            Var_Width = 0;
            Var_Indexed = false;
            Var_Editable = false;
            Var_DataGridVisible = true;
            Var_VideoSource = "";
            Var_Mask = "";
            Var_TextList = new String[0];
            Var_CropProportion = 0;
            Var_SearchFilterText = "";
            Var_ButtonLabel = "";
            Var_DoubleClickImage = DoubleClickAction.OpenFile;
        }

        [GlobalizedCategory("GRPImageBehavior")]
        public DoubleClickAction DoubleClickImage
        {
            get { return Var_DoubleClickImage; }
            set { Var_DoubleClickImage = value; }
        }

        /// <summary>
        /// The converter limits the grid's dropdown to List_VideoSource._ListofValues, so that
        /// static list must be filled before this property is edited.
        /// </summary>
        [GlobalizedCategory("GRPImageBehavior")]
        [TypeConverter(typeof(ComboListPropertyConverter))]
        public string VideoSource
        {
            get { return Var_VideoSource; }
            set { Var_VideoSource = value; }
        }

        [GlobalizedCategory("GRPImageBehavior")]
        public float CropProportion
        {
            get { return Var_CropProportion; }
            set { Var_CropProportion = value; }
        }

        [GlobalizedCategory("GRPImageBehavior")]
        public FileLocation ImageStorageLocation
        {
            get { return v_ImageStorageLocation; }
            set { v_ImageStorageLocation = value; }
        }

        /// <summary>
        /// The FolderPathEditor attribute makes the property grid open a folder picker for this
        /// path. The value itself is a plain string and is not checked.
        /// </summary>
        [GlobalizedCategory("GRPImageBehavior")]
        [Editor(typeof (FolderPathEditor), typeof (UITypeEditor))]
        public String ExternalImagePath
        {
            get { return v_ExternalImagePath; }
            set { v_ExternalImagePath = value; }
        }

        [GlobalizedCategory("GRPBehavior")]
        public string[] TextList
        {
            get { return Var_TextList; }
            set { Var_TextList = value; }
        }

        [GlobalizedCategory("GRPBehavior")]
        public string Mask
        {
            get { return Var_Mask; }
            set { Var_Mask = value; }
        }

        /// <summary>
        /// Read-only view of Var_Field for the property grid. XmlSerializer skips get-only
        /// properties, so Field itself is not written to the settings file.
        /// </summary>
        [GlobalizedCategory("GRPData")]
        public string Field
        {
            get { return Var_Field; }
        }
        [GlobalizedCategory("GRPAppearance")]
        public string SearchFilterText
        {
            get { return Var_SearchFilterText; }
            set { Var_SearchFilterText = value; }
        }

        [Browsable(true)]
        [GlobalizedCategory("GRPAppearance")]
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

        /// <summary>
        /// Type, TextList, Mask, ButtonLabel and SearchFilterText have independent setters, and
        /// nothing here keeps them consistent with one another.
        /// </summary>
        [GlobalizedCategory("GRPAppearance")]
        public BoxType Type
        {
            get { return Var_Type; }
            set { Var_Type = value; }
        }

        [Browsable(true)]
        [GlobalizedCategory("GRPAppearance")]
        public bool Display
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


        [GlobalizedCategory("GRPAppearance")]
        public bool ShowInGrid
        {
            get { return Var_DataGridVisible; }
            set { Var_DataGridVisible = value; }
        }
    }
}

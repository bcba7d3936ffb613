/*
 * Describes one form field's label, box kind, visibility, position, size and grid flags as a plain
 * property bag. It derives from GlobalizedObject, so a property grid reads its properties through
 * that class's wrapped descriptors, grouped by the GlobalizedCategory key on each property. Its
 * BoxType has seven members and lacks the FindRecord and FilterRecords kinds of FieldINC.BoxType,
 * so those two kinds can't be carried between the enums by name.
 */
using System;
using IDstudio_set;

namespace App.Singletons
{
    public sealed class FieldSpec : GlobalizedObject
    {
        /// <summary>
        /// Public field holding the field's name. The Field property only returns it, so code must
        /// set the name here directly.
        /// </summary>
        public string FieldName;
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
        private string[] Var_TextList;

        public enum BoxType
        {
            Text,
            Mask,
            Date,
            List,
            Image,
            Checkbox,
            Numeric
        }

        /// <summary>
        /// Defaults are an empty name and label, a visible Text box at 0,0 with zero size, not
        /// indexed and not editable, and shown in the grid. TextList starts as an empty array
        /// rather than null.
        /// </summary>
        public FieldSpec()
        {
            FieldName = "";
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
            Var_TextList = new String[0];
        }

        /// <summary>
        /// The setter stores the caller's array as given, so TextList can be set to null and
        /// replace the empty default.
        /// </summary>
        [GlobalizedCategory("GRPBehavior")]
        public string[] TextList
        {
            get { return Var_TextList; }
            set { Var_TextList = value; }
        }

        /// <summary>
        /// Has no setter, so a property grid shows the name as read-only.
        /// </summary>
        [GlobalizedCategory("GRPData")]
        public string Field
        {
            get { return FieldName; }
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

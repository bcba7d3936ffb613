/*
 * Holds one field's display settings for editing in a property grid: caption, control kind,
 * visibility, position and size, indexing, editability, grid visibility and list items. Properties
 * use the same localized categories as FieldINC. Title is read-only in the grid and is set only
 * through the public TitleText field.
 */
using DordeVex;

namespace Singletons
{
    public sealed class FieldPropertyBag : GlobalizedObject
    {
        /// <summary>
        /// The only way to set Title, because that property has no setter; code assigns this field
        /// directly.
        /// </summary>
        public string TitleText = "";
        private string caption = "";
        /// <summary>
        /// Starts as Text, while FieldINC.Type starts as Date.
        /// </summary>
        private BoxType kind = BoxType.Text;
        private bool visible = false;
        private int top = 0;
        private int left = 0;
        private int height = 0;
        private int width = 0;
        private bool indexed = false;
        private bool editable = false;
        private bool showInGrid = false;
        /// <summary>
        /// Empty array by default. The setter keeps the caller's array reference instead of copying
        /// it.
        /// </summary>
        private string[] textList = new string[0];

        /// <summary>
        /// Numbers 0–6 match FieldINC.BoxType. The FindRecord (7) and FilterRecords (8) values have
        /// no counterpart here.
        /// </summary>
        public enum BoxType
        {
            Text = 0,
            Mask = 1,
            Date = 2,
            List = 3,
            Image = 4,
            Checkbox = 5,
            Numeric = 6
        }

        [GlobalizedCategory("GRPBehavior")]
        public string[] TextList
        {
            get { return textList; }
            set { textList = value; }
        }

        /// <summary>
        /// No setter, so a property grid shows Title as read-only.
        /// </summary>
        [GlobalizedCategory("GRPData")]
        public string Title
        {
            get { return TitleText; }
        }

        [GlobalizedCategory("GRPAppearance")]
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        [GlobalizedCategory("GRPAppearance")]
        public BoxType Kind
        {
            get { return kind; }
            set { kind = value; }
        }

        [GlobalizedCategory("GRPAppearance")]
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        [GlobalizedCategory("GRPLayout")]
        public int Top
        {
            get { return top; }
            set { top = value; }
        }

        [GlobalizedCategory("GRPLayout")]
        public int Left
        {
            get { return left; }
            set { left = value; }
        }

        [GlobalizedCategory("GRPLayout")]
        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        [GlobalizedCategory("GRPLayout")]
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        [GlobalizedCategory("GRPData")]
        public bool Indexed
        {
            get { return indexed; }
            set { indexed = value; }
        }

        [GlobalizedCategory("GRPAppearance")]
        public bool Editable
        {
            get { return editable; }
            set { editable = value; }
        }

        [GlobalizedCategory("GRPAppearance")]
        public bool ShowInGrid
        {
            get { return showInGrid; }
            set { showInGrid = value; }
        }
    }
}

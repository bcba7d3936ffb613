/*
 * Holds a structure's descriptive information and access permissions for display in a property
 * grid. Each property reads and writes a public field of the same meaning, so code can set values
 * directly without going through the properties. Category attributes place Level, Title, Author,
 * Notes, Created and Reference under Information, and the ten Allow flags under Permissions. A new
 * instance permits everything, has Level 0 and empty text, and records its creation time.
 */
using System;
using System.ComponentModel;

namespace Singletons
{
    public sealed class StructureOptions
    {
        /// <summary>
        /// Public backing fields; writing a field and writing its property change the same value.
        /// </summary>
        public int LevelValue = 0;
        public string TitleValue = "";
        public string AuthorValue = "";
        public string NotesValue = "";
        /// <summary>
        /// Evaluated once per instance at construction, in local time. The Created setter can
        /// replace it later.
        /// </summary>
        public DateTime CreatedValue = DateTime.Now;
        /// <summary>
        /// Every permission flag defaults to true, so an instance that is never configured grants
        /// all ten permissions.
        /// </summary>
        public bool AllowReadValue = true;
        public bool AllowEditValue = true;
        public bool AllowPrintValue = true;
        public bool AllowOpenValue = true;
        public bool AllowExportValue = true;
        public bool AllowRenameValue = true;
        public bool AllowCopyValue = true;
        public bool AllowMoveValue = true;
        public bool AllowArchiveValue = true;
        public string ReferenceValue = "";
        public bool AllowShareValue = true;

        /// <summary>
        /// Takes any int with no range check, so negative values are stored as given.
        /// </summary>
        [Category("Information")]
        [Description("Allow user to open a diferent structure")]
        public int Level
        {
            get { return LevelValue; }
            set { LevelValue = value; }
        }

        [Category("Information")]
        [Description("Allow user to open a diferent structure")]
        public string Title
        {
            get { return TitleValue; }
            set { TitleValue = value; }
        }

        [Category("Information")]
        [Description("Allow user to open a diferent structure")]
        public string Author
        {
            get { return AuthorValue; }
            set { AuthorValue = value; }
        }

        [Category("Information")]
        [Description("Allow user to open a diferent structure")]
        public string Notes
        {
            get { return NotesValue; }
            set { NotesValue = value; }
        }

        [Description("Allow user to open a diferent structure")]
        [Category("Information")]
        public DateTime Created
        {
            get { return CreatedValue; }
            set { CreatedValue = value; }
        }

        /// <summary>
        /// Read by AllowOpen; the flag stays true until it is changed through this property or
        /// AllowOpenValue.
        /// </summary>
        [Description("Allow user to open a diferent structure")]
        [Category("Permissions")]
        public bool AllowOpen
        {
            get { return AllowOpenValue; }
            set { AllowOpenValue = value; }
        }

        [Category("Permissions")]
        [Description("Allow user to open a diferent structure")]
        public bool AllowRead
        {
            get { return AllowReadValue; }
            set { AllowReadValue = value; }
        }

        [Description("Allow user to edit the structure")]
        [Category("Permissions")]
        public bool AllowEdit
        {
            get { return AllowEditValue; }
            set { AllowEditValue = value; }
        }

        [Description("Allow user to edit the structure")]
        [Category("Permissions")]
        public bool AllowPrint
        {
            get { return AllowPrintValue; }
            set { AllowPrintValue = value; }
        }

        [Category("Permissions")]
        [Description("Allow user to edit the structure")]
        public bool AllowExport
        {
            get { return AllowExportValue; }
            set { AllowExportValue = value; }
        }

        [Description("Allow user to edit the structure")]
        [Category("Permissions")]
        public bool AllowRename
        {
            get { return AllowRenameValue; }
            set { AllowRenameValue = value; }
        }

        [Category("Permissions")]
        [Description("Allow user to edit the structure")]
        public bool AllowCopy
        {
            get { return AllowCopyValue; }
            set { AllowCopyValue = value; }
        }

        [Description("Allow user to edit the structure")]
        [Category("Permissions")]
        public bool AllowMove
        {
            get { return AllowMoveValue; }
            set { AllowMoveValue = value; }
        }

        [Category("Permissions")]
        [Description("Allow user to edit the structure")]
        public bool AllowArchive
        {
            get { return AllowArchiveValue; }
            set { AllowArchiveValue = value; }
        }

        [Category("Permissions")]
        [Description("Allow user to edit the structure")]
        public bool AllowShare
        {
            get { return AllowShareValue; }
            set { AllowShareValue = value; }
        }

        /// <summary>
        /// Defaults to an empty string and is listed under Information, not Permissions.
        /// </summary>
        [Category("Information")]
        [Description("Allow user to edit the structure")]
        public string Reference
        {
            get { return ReferenceValue; }
            set { ReferenceValue = value; }
        }
    }
}

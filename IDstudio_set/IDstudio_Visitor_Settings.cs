/*
 * Holds settings for window layout, image storage, database connection, SQL Server login, the
 * design grid and card-encoding field mappings, and persists them as XML. SaveSettings serializes
 * the whole object, including the nested DatabaseConfig tree, to SettingFile or to a new path.
 * LoadSettings reads that file into a fresh instance and copies each property onto this one,
 * leaving SettingFile unchanged. SettingFile must therefore be set before LoadSettings is called.
 * A new property is only restored on load if it is also added to the copy list.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace IDstudio_set
{
    [Serializable]
    public class IDstudio_Visitor_Settings
    {
        private string Var_SettingFile;
        private string Var_SelectedDataSource;
        private string Var_SelectedDataProvider;
        private string Var_CurrentDesign;
        private int Var_SplitPos;
        private int Var_SplitPos2;
        private bool Var_VisibleGrid;
        private bool Var_VisibleDesign;
        private DatabaseFormat Var_DatabaseConfig;
        private int Var_ImageFormat;
        private int Var_ImageLocation;
        private string Var_ExternalImagePath;
        private int Var_DataBaseEngine;
        private string Var_ConnectionString;
        private string Var_InitialSQLQuery;
        private string Var_IndexedField;
        private string Var_SelectedTable;
        private string[] Var_ImageFields;
        private string[] Var_TextFields;
        private string Var_SQLServerName;
        private string Var_SQLServerUser;
        private string Var_SQLServerPassword;
        private string Var_SQLServerDatabase;
        private bool Var_UseWindowsAutenticacion;
        private bool Var_OpenOnlyWhenFilter;
        private bool Var_SnapToGrid;
        private int Var_GridSize;
        private int Var_SignWith;
        private string[] Var_EncodeChipFieldMappings;
        private string Var_MagStripeTrack1Field;
        private string Var_MagStripeTrack2Field;
        private string Var_MagStripeTrack3Field;

        /// <summary>
        /// These defaults apply when no file is loaded, and LoadSettings also applies them when the
        /// file can't be read. Strings and arrays start empty, numbers start at zero,
        /// DatabaseConfig is a new DatabaseFormat, Windows authentication is on, and the SQL Server
        /// database is master.
        /// </summary>
        public IDstudio_Visitor_Settings()
        {
            Var_SettingFile = "";
            Var_SelectedDataSource = "";
            Var_SelectedDataProvider = "";
            Var_CurrentDesign = "";
            Var_SplitPos = 0;
            Var_SplitPos2 = 0;
            Var_VisibleGrid = false;
            Var_VisibleDesign = false;
            Var_DatabaseConfig = new DatabaseFormat();
            Var_ImageFormat = 0;
            Var_ImageLocation = 0;
            Var_ExternalImagePath = "";
            Var_DataBaseEngine = 0;
            Var_ConnectionString = "";
            Var_InitialSQLQuery = "";
            Var_IndexedField = "";
            Var_SelectedTable = "";
            Var_ImageFields = new String[0];
            Var_TextFields = new String[0];
            Var_SQLServerName = ".\\\\SQLExpress";
            Var_SQLServerUser = "";
            Var_SQLServerPassword = "";
            Var_SQLServerDatabase = "master";
            Var_UseWindowsAutenticacion = true;
            Var_OpenOnlyWhenFilter = false;
            Var_SnapToGrid = false;
            Var_GridSize = 0;
            Var_SignWith = 0;
            Var_EncodeChipFieldMappings = new String[0];
            Var_MagStripeTrack1Field ="";
            Var_MagStripeTrack2Field ="";
            Var_MagStripeTrack3Field ="";
        }


        public string CurrentDesign
        {
            get { return Var_CurrentDesign; }
            set { Var_CurrentDesign = value; }
        }

        public int SplitPos2
        {
            get { return Var_SplitPos2; }
            set { Var_SplitPos2 = value; }
        }

        public int SplitPos
        {
            get { return Var_SplitPos; }
            set { Var_SplitPos = value; }
        }

        public bool VisibleGrid
        {
            get { return Var_VisibleGrid; }
            set { Var_VisibleGrid = value; }
        }

        public bool VisibleDesign
        {
            get { return Var_VisibleDesign; }
            set { Var_VisibleDesign = value; }
        }

        public int GridSize
        {
            get { return Var_GridSize; }
            set { Var_GridSize = value; }
        }

        public int SignWith
        {
            get { return Var_SignWith; }
            set { Var_SignWith = value; }
        }

        public bool SnapToGrid
        {
            get { return Var_SnapToGrid; }
            set { Var_SnapToGrid = value; }
        }

        /// <summary>
        /// Public read/write, so SaveSettings writes this path into the file itself. LoadSettings
        /// never copies it back, so this instance keeps the path it loaded from.
        /// </summary>
        public string SettingFile
        {
            get { return Var_SettingFile; }
            set { Var_SettingFile = value; }
        }

        public int ImageFormat
        {
            get { return Var_ImageFormat; }
            set { Var_ImageFormat = value; }
        }

        public int ImageLocation
        {
            get { return Var_ImageLocation; }
            set { Var_ImageLocation = value; }
        }

        public string ExternalImagePath
        {
            get { return Var_ExternalImagePath; }
            set { Var_ExternalImagePath = value; }
        }

        public int DataBaseEngine
        {
            get { return Var_DataBaseEngine; }
            set { Var_DataBaseEngine = value; }
        }

        public string ConnectionString
        {
            get { return Var_ConnectionString; }
            set { Var_ConnectionString = value; }
        }

        public string InitialSQLQuery
        {
            get { return Var_InitialSQLQuery; }
            set { Var_InitialSQLQuery = value; }
        }

        public string IndexedField
        {
            get { return Var_IndexedField; }
            set { Var_IndexedField = value; }
        }

        public string SelectedTable
        {
            get { return Var_SelectedTable; }
            set { Var_SelectedTable = value; }
        }

        public string[] ImageFields
        {
            get { return Var_ImageFields; }
            set { Var_ImageFields = value; }
        }

        public string[] TextFields
        {
            get { return Var_TextFields; }
            set { Var_TextFields = value; }
        }

        public string SQLServerName
        {
            get { return Var_SQLServerName; }
            set { Var_SQLServerName = value; }
        }

        public string SQLServerUser
        {
            get { return Var_SQLServerUser; }
            set { Var_SQLServerUser = value; }
        }

        public string SQLServerPassword
        {
            get { return Var_SQLServerPassword; }
            set { Var_SQLServerPassword = value; }
        }

        public string SQLServerDatabase
        {
            get { return Var_SQLServerDatabase; }
            set { Var_SQLServerDatabase = value; }
        }

        public bool UseWindowsAutenticacion
        {
            get { return Var_UseWindowsAutenticacion; }
            set { Var_UseWindowsAutenticacion = value; }
        }

        public bool OpenOnlyWhenFilter
        {
            get { return Var_OpenOnlyWhenFilter; }
            set { Var_OpenOnlyWhenFilter = value; }
        }

        /// <summary>
        /// On load, the deserialized DatabaseFormat tree is taken by reference from the temporary
        /// instance, which then goes out of scope.
        /// </summary>
        public DatabaseFormat DatabaseConfig
        {
            get { return Var_DatabaseConfig; }
            set { Var_DatabaseConfig = value; }
        }

        public string SelectedDataSource
        {
            get { return Var_SelectedDataSource; }
            set { Var_SelectedDataSource = value; }
        }

        public string SelectedDataProvider
        {
            get { return Var_SelectedDataProvider; }
            set { Var_SelectedDataProvider = value; }
        }

        public string[] EncodeChipFieldMappings
        {
            get { return Var_EncodeChipFieldMappings; }
            set { Var_EncodeChipFieldMappings = value; }
        }

        public string MagStripeTrack1Field
        {
            get { return Var_MagStripeTrack1Field; }
            set { Var_MagStripeTrack1Field = value; }
        }

        public string MagStripeTrack2Field
        {
            get { return Var_MagStripeTrack2Field; }
            set { Var_MagStripeTrack2Field = value; }
        }

        public string MagStripeTrack3Field
        {
            get { return Var_MagStripeTrack3Field; }
            set { Var_MagStripeTrack3Field = value; }
        }


        /// <summary>
        /// Returns false for an empty path without touching the disk. It also returns false when
        /// FileInfo rejects the path and throws, so callers get a plain yes or no. Example: an
        /// empty SettingFile gives false, and a path to an existing file gives true.
        /// </summary>
        private bool IsSettingsFileExisting()
        {
            FileInfo LocalInfo;
            bool ReturnValue = false;

            try
            {
                if (Var_SettingFile != "")
                {
                    LocalInfo = new FileInfo(Var_SettingFile);
                    ReturnValue = LocalInfo.Exists;
                }
            }
            catch
            {
                ReturnValue = false;
            }
            return ReturnValue;
        }

        public void LoadSettings()
        {
            // Reading into a separate instance means this object is never left half-filled. It
            // receives either the file's values or the constructor defaults.
            IDstudio_Visitor_Settings TempIDfile = new IDstudio_Visitor_Settings();

            // Copied so that the existence check runs against this object's path.
            TempIDfile.SettingFile = Var_SettingFile;

            // If the file is missing, nothing is copied and this object keeps its current values.
            if (TempIDfile.IsSettingsFileExisting())
            {
                StreamReader file = null;
                try
                {
                    XmlSerializer LocalXMLSerializer = new XmlSerializer(TempIDfile.GetType());

                    file = new StreamReader(Var_SettingFile);
                    XmlTextReader reader = new XmlTextReader(file);
                    // A file that contains a DTD makes the reader throw, and the catch below
                    // reports the error.
                    reader.DtdProcessing = DtdProcessing.Prohibit;


                    // CanDeserialize checks that the root element matches this type. If it
                    // doesn't, the temporary instance keeps its defaults, and those defaults are
                    // copied below.
                    if (LocalXMLSerializer.CanDeserialize(reader))
                    {
                        // Deserialize builds a new object through the public constructor and then
                        // sets each element present in the file. Settings missing from an older
                        // file therefore keep their constructor defaults.
                        TempIDfile = (IDstudio_Visitor_Settings)LocalXMLSerializer.Deserialize(reader);
                    }
                    else
                    {
                        TempIDfile.SettingFile = "";
                    }


                    reader.Close();
                }
                catch (Exception errormsg)
                {
                    // The error is only shown to the user. Execution continues, and the copy below
                    // applies whatever the temporary instance holds, which is the defaults unless
                    // deserialization finished.
                    DialogResult Result = MessageBox.Show("Could not open file " + Var_SettingFile + "\nError detail: " + errormsg.Message, "Warning");
                }
                finally
                {
                    // Closes the stream even when the reader was never created or an error was
                    // thrown.
                    file?.Close();
                }

                // This copy runs whether or not the read succeeded. Arrays and DatabaseConfig are
                // taken by reference from the temporary instance, not copied element by element.
                this.CurrentDesign = TempIDfile.CurrentDesign;
                this.SplitPos = TempIDfile.SplitPos;
                this.SplitPos2 = TempIDfile.SplitPos2;
                this.VisibleGrid = TempIDfile.VisibleGrid;
                this.VisibleDesign = TempIDfile.VisibleDesign;
                this.ImageFormat = TempIDfile.ImageFormat;
                this.ImageLocation = TempIDfile.ImageLocation;
                this.ExternalImagePath = TempIDfile.ExternalImagePath;
                this.DataBaseEngine = TempIDfile.DataBaseEngine;
                this.ConnectionString = TempIDfile.ConnectionString;
                this.InitialSQLQuery = TempIDfile.InitialSQLQuery;
                this.IndexedField = TempIDfile.IndexedField;
                this.SelectedTable = TempIDfile.SelectedTable;
                this.ImageFields = TempIDfile.ImageFields;
                this.TextFields = TempIDfile.TextFields;
                this.SQLServerName = TempIDfile.SQLServerName;
                this.SQLServerUser = TempIDfile.SQLServerUser;
                this.SQLServerPassword = TempIDfile.SQLServerPassword;
                this.SQLServerDatabase = TempIDfile.SQLServerDatabase;
                this.UseWindowsAutenticacion = TempIDfile.UseWindowsAutenticacion;
                this.OpenOnlyWhenFilter = TempIDfile.OpenOnlyWhenFilter;
                this.DatabaseConfig = TempIDfile.DatabaseConfig;
                this.SelectedDataSource = TempIDfile.SelectedDataSource;
                this.SelectedDataProvider = TempIDfile.SelectedDataProvider;
                this.SnapToGrid = TempIDfile.SnapToGrid;
                this.GridSize = TempIDfile.GridSize;
                this.SignWith = TempIDfile.SignWith;
                this.EncodeChipFieldMappings = TempIDfile.EncodeChipFieldMappings;
                this.MagStripeTrack1Field = TempIDfile.MagStripeTrack1Field;
                this.MagStripeTrack2Field = TempIDfile.MagStripeTrack2Field;
                this.MagStripeTrack3Field = TempIDfile.MagStripeTrack3Field;
            }
        }

        /// <summary>
        /// A null or empty argument keeps the current SettingFile. Any other value replaces it
        /// before writing, and the new path stays even if the write then fails. Example:
        /// SaveSettings(null) rewrites the loaded file, while SaveSettings("b.xml") switches
        /// SettingFile to b.xml.
        /// </summary>
        public void SaveSettings(string FileToSaveAs)
        {
            if ((FileToSaveAs != null) && (FileToSaveAs != ""))
                Var_SettingFile = FileToSaveAs;

            try
            {
                StreamWriter file;
                System.Type myType = this.GetType();
                XmlSerializer LocalXMLSerializer = new XmlSerializer(myType);

                // StreamWriter overwrites an existing file. With an empty SettingFile it throws,
                // and the catch shows the message instead.
                file = new StreamWriter(Var_SettingFile);


                // XmlSerializer writes every public read/write property, including SettingFile and
                // the full DatabaseConfig tree.
                LocalXMLSerializer.Serialize(file, this);
                file.Close();
            }
            catch (Exception errormsg)
            {
                // Failures are reported in a warning box and not rethrown, so callers can't tell a
                // failed save from a good one.
                MessageBox.Show("Could not save settings because of error: " + errormsg.Message,
   "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


    }
}

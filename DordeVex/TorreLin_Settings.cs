using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;

namespace DordeVex
{
    //-------------------------------------------

    /// <summary>
    /// Setting saved
    /// </summary>
    [Serializable()]
    public class TorreLin_Settings
    {
      
            #region Variables públicas

            /// <summary>
            /// File where the Setting is being saved
            /// </summary>
            string Var_SettingFile;

            /// <summary>
            /// Name of the curernt ODBC connection database name
            /// </summary>
            string Var_SelectedDataSource;

            /// <summary>
            /// Name of the current providere to connect the database with
            /// </summary>
            string Var_SelectedDataProvider;

            /// <summary>
            /// Name of the current XML TorreLin design file
            /// </summary>
            string Var_CurrentDesign;

            /// <summary>
            /// Position of the X split screen divider
            /// </summary>
            int Var_SplitPos;

            /// <summary>
            /// Position of the Y split screen divider
            /// </summary>
            int Var_SplitPos2;

            /// <summary>
            /// Is the Grid lines visible in the designer?
            /// </summary>
            bool Var_VisibleGrid;

            /// <summary>
            /// Is the designer tab visible?
            /// </summary>
            bool Var_VisibleDesign;

            #region Config Database

            /// <summary>
            /// Database configuration
            /// </summary>
            DatabaseFormat Var_DatabaseConfig;

            /// <summary>
            /// Current field value to be signed with
            /// </summary>
            string Var_PrintTagField;

            /// <summary>
            /// Format that the picture should be stored
            /// </summary>
            int Var_ImageFormat;

            /// <summary>
            /// Should the image be stored in a file or inside database
            /// </summary>
            int Var_ImageLocation;

            /// <summary>
            /// Path that external images are stored
            /// </summary>
            string Var_ExternalImagePath;

            /// <summary>
            /// Database engine to use
            /// </summary>
            int Var_DataBaseEngine;

            /// <summary>
            /// Full database connection string
            /// </summary>
            string Var_ConnectionString;

            /// <summary>
            /// Initial SQL Query to run when customer database is opened
            /// </summary>
            string Var_InitialSQLQuery;

            /// <summary>
            /// Text placed before a table name in SQL statements
            /// </summary>
            string Var_TableIndicatorStart;

            /// <summary>
            /// Text placed after a table name in SQL statements
            /// </summary>
            string Var_TableIndicatorEnd;

            /// <summary>
            /// Text placed before a field name in SQL statements
            /// </summary>
            string Var_FieldIndicatorStart;

            /// <summary>
            /// Text placed after a field name in SQL statements
            /// </summary>
            string Var_FieldIndicatorEnd;

            /// <summary>
            /// Text placed before a text value in SQL statements
            /// </summary>
            string Var_TextIndicatorStart;

            /// <summary>
            /// Text placed after a text value in SQL statements
            /// </summary>
            string Var_TextIndicatorEnd;

            /// <summary>
            /// Text placed before a number value in SQL statements
            /// </summary>
            string Var_NumberIndicatorStart;

            /// <summary>
            /// Text placed after a number value in SQL statements
            /// </summary>
            string Var_NumberIndicatorEnd;

            /// <summary>
            /// Relations between tables
            /// </summary>
            string[] Var_TableRelations;

            /// <summary>
            /// Current primary key field
            /// </summary>
            string Var_IndexedField;

            /// <summary>
            /// Current table from database
            /// </summary>
            string Var_SelectedTable;


            /// <summary>
            /// Fields from database selected to store images
            /// </summary>
            string[] Var_ImageFields;

            /// <summary>
            /// Fields from database selected to store text
            /// </summary>
            string[] Var_TextFields;

            /// <summary>
            /// SQL server database
            /// </summary>
            string Var_SQLServerName;

            /// <summary>
            /// SQL server user
            /// </summary>
            string Var_SQLServerUser;

            /// <summary>
            /// SQL server password
            /// </summary>
            string Var_SQLServerPassword;

            /// <summary>
            /// SQL database name from the server
            /// </summary>
            string Var_SQLServerDatabase;

            /// <summary>
            /// Use Windows autenticacion (true) or username/password (false)?
            /// </summary>
            bool Var_UseWindowsAutenticacion;

            /// <summary>
            /// Open tables only when filtered by a specific WHERE statement?
            /// </summary>
            bool Var_OpenOnlyWhenFilter;

            /// <summary>
            /// Load the database structure from SQL or from TorreLin_Fields?
            /// </summary>
            bool Var_LoadDatabaseStructureFromSQL;

            /// <summary>
            /// Are the fields mapped manually?
            /// </summary>
            bool Var_LoadFieldsManually;

            #endregion

            #region Designer variables
            /// <summary>
            /// Is the grid (ruler and snap to) enabled on the designer
            /// </summary>
            bool Var_SnapToGrid;

            /// <summary>
            /// Grid Size in pixels
            /// </summary>
            int Var_GridSize;

            /// <summary>
            /// Length of letters and numbers to sign with
            /// </summary>
            int Var_SignWith;

     

            #endregion

            #region Contacless
            /// <summary>
            /// Mappings for each contacless field.
            /// <br/>Mapping is IDstudio to Chip, formatted: DatabaseField|IDstudioElement|FieldType
            /// <br/>DatabaseField: The field in the database the information is pulled from or stored in
            /// <br/>IDstudioElement: The IDstudio printable element name (i.e. Text_3).  IDstudio printable element refesnces will override pulling from the database field they are mapped from.
            /// </summary>
            string[] Var_EncodeChipFieldMappings;
            /// <summary>
            /// Re-encode mappings used when using the re-encode function.
            /// <br/>See comments for EncodeChipFieldMappings for details.
            /// </summary>
            string[] Var_ReEncodeChipFieldMappings;
            /// <summary>
            /// See comments for EncodeChipFieldMappings for details.
            /// </summary>
            string[] Var_ReadChipFieldMappings;

            #endregion

            #region Mag stripe
            /// <summary>
            /// Database field used to store and retrieve data from track 1 of the mag stripe
            /// </summary>
            string Var_MagStripeTrack1Field;
            /// <summary>
            /// Database field used to store and retrieve data from track 2 of the mag stripe
            /// </summary>
            string Var_MagStripeTrack2Field;
            /// <summary>
            /// Database field used to store and retrieve data from track 3 of the mag stripe
            /// </summary>
            string Var_MagStripeTrack3Field;

            #endregion

            #endregion

            #region General

            /// <summary>
            /// XmlSerializer requires this public parameterless constructor. It runs before the
            /// file's values are applied, so each default here is also the value used for any
            /// element the file lacks.
            /// </summary>
            public TorreLin_Settings()
            {
                Var_SettingFile = "";
                Var_SelectedDataSource = "";
                Var_SelectedDataProvider = "";
                Var_CurrentDesign = "";
                // The default divider position is 250 for the X splitter and 10 for the Y
                // splitter, in the units used by the form that reads them.
                Var_SplitPos = 250;
             
                Var_SplitPos2 = 10;
                Var_VisibleGrid = false;
                Var_VisibleDesign = false;

                // Each settings object gets its own DatabaseFormat. LoadSettings later replaces
                // the reference with the one read from the file.
                Var_DatabaseConfig = new DatabaseFormat();
                Var_PrintTagField = "";
                Var_ImageFormat = 0;
                Var_ImageLocation = 0;
                Var_ExternalImagePath = "";
                Var_DataBaseEngine = 0;
                Var_ConnectionString = "";
                Var_InitialSQLQuery = "";


          

                // Together the indicators wrap names and values when SQL is built. For example,
                // table Cards becomes dbo.[Cards], field Name becomes [Name], text abc becomes
                // 'abc', and the number 5 stays 5 because both number indicators are empty.
                Var_TableIndicatorStart = "dbo.[";        
                Var_TableIndicatorEnd = "]";        
                Var_FieldIndicatorStart = "[";        
                Var_FieldIndicatorEnd = "]";        
                Var_TextIndicatorStart = "'";        
                Var_TextIndicatorEnd = "'";        
                Var_NumberIndicatorStart = "";        
                Var_NumberIndicatorEnd = "";        

                 
                // The arrays start empty rather than null, so callers can read their Length before
                // anything is loaded. A file can still set them to null, because LoadSettings
                // copies whatever the serializer produced.
                Var_TableRelations = new String[0];

                Var_IndexedField = "";
                Var_SelectedTable = "";
                Var_ImageFields = new String[0];
                Var_TextFields = new String[0];
                // The C# escape gives .\SQLEXPRESS, which is the SQLEXPRESS named instance on the
                // local machine. It is paired with the master database until a user database is
                // chosen.
                Var_SQLServerName = ".\\SQLEXPRESS";
                Var_SQLServerUser = "";
                Var_SQLServerPassword = "";
                Var_SQLServerDatabase = "master";
                Var_UseWindowsAutenticacion = false;
                Var_OpenOnlyWhenFilter = false;
                Var_LoadDatabaseStructureFromSQL = false;
                Var_LoadFieldsManually = false;

                Var_SnapToGrid = false;
                // The grid spacing is in pixels, so the default gives snap points at 0, 20, 40 and
                // so on when SnapToGrid is on.
                Var_GridSize = 20;
                // SignWith defaults to 30 letters and numbers.
                Var_SignWith = 30;

                // Chip mappings start empty, so no chip field is encoded, re-encoded or read until
                // entries are added.
                Var_EncodeChipFieldMappings = new String[0];
                Var_ReEncodeChipFieldMappings = new String[0];
                Var_ReadChipFieldMappings = new String[0];

                // An empty track field means no database field is linked to that stripe track.
                Var_MagStripeTrack1Field = "";
                Var_MagStripeTrack2Field = "";
                Var_MagStripeTrack3Field = "";
            }

            #endregion

            #region Public accessors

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

            /// <summary>
            /// Grid size
            /// </summary>
            public int GridSize
            {
                get { return Var_GridSize; }
                set { Var_GridSize = value; }
            }

            /// <summary>
            /// Letters to sign
            /// </summary>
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
            /// This is the path used by both LoadSettings and SaveSettings. It must be set before
            /// LoadSettings is called, or nothing is loaded.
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
          
            /// <summary>
            /// The getter returns the stored array itself. Changing an element through it changes
            /// the settings directly, and that change is saved by the next SaveSettings.
            /// </summary>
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

            /// <summary>
            /// The password is saved with the other public properties as ordinary text in the XML
            /// file.
            /// </summary>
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

            public bool LoadDatabaseStructureFromSQL
            {
                get { return Var_LoadDatabaseStructureFromSQL; }
                set { Var_LoadDatabaseStructureFromSQL = value; }
            }

            public bool LoadFieldsManually
            {
                get { return Var_LoadFieldsManually; }
                set { Var_LoadFieldsManually = value; }
            }

            public DatabaseFormat DatabaseConfig
            {
                get { return Var_DatabaseConfig; }
                set { Var_DatabaseConfig = value; }
            }

            public string PrintTagField
            {
                get { return Var_PrintTagField; }
                set { Var_PrintTagField = value; }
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

            /// <summary>
            /// Each entry uses the DatabaseField|IDstudioElement|FieldType layout described on
            /// Var_EncodeChipFieldMappings. An entry's element name takes priority over its
            /// database field.
            /// </summary>
            public string[] EncodeChipFieldMappings
            {
                get { return Var_EncodeChipFieldMappings; }
                set { Var_EncodeChipFieldMappings = value; }
            }

            public string[] ReEncodeChipFieldMappings
            {
                get { return Var_ReEncodeChipFieldMappings; }
                set { Var_ReEncodeChipFieldMappings = value; }
            }

            public string[] ReadChipFieldMappings
            {
                get { return Var_ReadChipFieldMappings; }
                set { Var_ReadChipFieldMappings = value; }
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

            public string TableIndicatorStart
            {
                get { return Var_TableIndicatorStart; }
                set { Var_TableIndicatorStart = value; }
            }   

            public string TableIndicatorEnd
            {
                get { return Var_TableIndicatorEnd; }
                set { Var_TableIndicatorEnd = value; }
            }

            public string FieldIndicatorStart
            {
                get { return Var_FieldIndicatorStart; }
                set { Var_FieldIndicatorStart = value; }
            }

            public string FieldIndicatorEnd
            {
                get { return Var_FieldIndicatorEnd; }
                set { Var_FieldIndicatorEnd = value; }
            }          

            public string TextIndicatorStart
            {
                get { return Var_TextIndicatorStart; }
                set { Var_TextIndicatorStart = value; }
            }

            public string TextIndicatorEnd
            {
                get { return Var_TextIndicatorEnd; }
                set { Var_TextIndicatorEnd = value; }
            }

            public string NumberIndicatorStart
            {
                get { return Var_NumberIndicatorStart; }
                set { Var_NumberIndicatorStart = value; }
            }

            public string NumberIndicatorEnd
            {
                get { return Var_NumberIndicatorEnd; }
                set { Var_NumberIndicatorEnd = value; }
            }

            public string[] TableRelations
            {
                get { return Var_TableRelations; }
                set { Var_TableRelations = value; }
            }

            #endregion

            #region Private Property Accessors

            /// <summary>
            /// The result is true only when the path is not empty and a file exists there; a
            /// directory at that path gives false.
            /// </summary>
            private Boolean IsSettingsFileExisting()
            {
                FileInfo MyFileInfo;
                Boolean Result = false;

                try
                {
                    // FileInfo throws on an empty path, so an empty path returns false without
                    // building one. A null path or invalid path characters throw here and are
                    // caught, which also gives false.
                    if (Var_SettingFile.CompareTo("") != 0)
                    {
                        MyFileInfo = new FileInfo(Var_SettingFile);

                        Result = MyFileInfo.Exists;
                    }
                }
                catch
                {
                    // Any exception while checking the file counts as "file not found", so
                    // LoadSettings quietly skips loading.
                    Result = false;
                }
                return Result;

           }

            #endregion

            #region Public methods

            public void LoadSettings()
            {
                TorreLin_Settings MySF;
                FileStream MyFS;
                System.Xml.XmlTextReader Reader;
                StreamReader MyFile;
                XmlSerializer ser;

                // MySF starts with the constructor defaults. XmlSerializer creates its own object
                // the same way, so any element missing from an older file keeps its default rather
                // than becoming null or zero.
                MySF = new TorreLin_Settings();

                MySF.SettingFile = Var_SettingFile;

                // A missing file or an empty SettingFile leaves every value of this instance
                // unchanged; only an existing file leads to the copy below.
                if (MySF.IsSettingsFileExisting() == true)
                {
                    ser = new XmlSerializer(typeof(TorreLin_Settings));

                    // The StreamReader is opened outside the try block, so an exception while
                    // opening the file reaches the caller instead of showing the message box.
                    MyFile = new StreamReader(Var_SettingFile);
                    Reader = new XmlTextReader(MyFile);

                    try
                    {
                        // When the reader is not positioned on a TorreLin_Settings root element,
                        // nothing is thrown; MySF keeps its defaults and its SettingFile is
                        // cleared.
                        if (ser.CanDeserialize(Reader) == true) MySF = (TorreLin_Settings)ser.Deserialize(Reader); else MySF.SettingFile = "";

                    }
                    catch (Exception e)
                    {
                        // The message names the file that failed and gives the exception text.
                        // Loading then continues, and the defaults are copied in.
                        DialogResult res = System.Windows.Forms.MessageBox.Show("An error occured trying to load the settings from file: " + Var_SettingFile + "\n\nError: " + e.Message);
                    }
                    finally
                    {
                        Reader.Close();
                        MyFile.Close();
                    }



                    // The values are always copied from MySF, even when the file could not be
                    // read. If CanDeserialize was false or Deserialize threw, MySF still holds the
                    // constructor defaults, so this instance is reset to those defaults rather
                    // than kept as it was.
                    this.Var_SelectedDataSource = MySF.SelectedDataSource;
                    this.Var_SelectedDataProvider = MySF.SelectedDataProvider;
                    this.Var_CurrentDesign = MySF.CurrentDesign;
                    this.Var_SplitPos = MySF.SplitPos;
                    this.Var_SplitPos2 = MySF.SplitPos2;
                    this.Var_VisibleGrid = MySF.VisibleGrid;
                    this.Var_VisibleDesign = MySF.VisibleDesign;
                    this.Var_DatabaseConfig = MySF.DatabaseConfig;
                    this.Var_PrintTagField = MySF.PrintTagField;
                    this.Var_ImageFormat = MySF.ImageFormat;
                    this.Var_ImageLocation = MySF.ImageLocation;
                    this.Var_ExternalImagePath = MySF.ExternalImagePath;
                    this.Var_DataBaseEngine = MySF.DataBaseEngine;
                    this.Var_ConnectionString = MySF.ConnectionString;
                    this.Var_InitialSQLQuery = MySF.InitialSQLQuery;
                    this.Var_TableIndicatorStart = MySF.TableIndicatorStart;
                    this.Var_TableIndicatorEnd = MySF.TableIndicatorEnd;
                    this.Var_FieldIndicatorStart = MySF.FieldIndicatorStart;
                    this.Var_FieldIndicatorEnd = MySF.FieldIndicatorEnd;
                    this.Var_TextIndicatorStart = MySF.TextIndicatorStart;
                    this.Var_TextIndicatorEnd = MySF.TextIndicatorEnd;
                    this.Var_NumberIndicatorStart = MySF.NumberIndicatorStart;
                    this.Var_NumberIndicatorEnd = MySF.NumberIndicatorEnd;
                    this.Var_TableRelations = MySF.TableRelations;
                    this.Var_IndexedField = MySF.IndexedField;
                    this.Var_SelectedTable = MySF.SelectedTable;
                    this.Var_ImageFields = MySF.ImageFields;
                    this.Var_TextFields = MySF.TextFields;
                    this.Var_SQLServerName = MySF.SQLServerName;
                    this.Var_SQLServerUser = MySF.SQLServerUser;
                    this.Var_SQLServerPassword = MySF.SQLServerPassword;
                    this.Var_SQLServerDatabase = MySF.SQLServerDatabase;
                    this.Var_UseWindowsAutenticacion = MySF.UseWindowsAutenticacion;
                    this.Var_OpenOnlyWhenFilter = MySF.OpenOnlyWhenFilter;
                    this.Var_LoadDatabaseStructureFromSQL = MySF.LoadDatabaseStructureFromSQL;
                    this.Var_LoadFieldsManually = MySF.LoadFieldsManually;
                    this.Var_SnapToGrid = MySF.SnapToGrid;
                    this.Var_GridSize = MySF.GridSize;
                    this.Var_SignWith = MySF.SignWith;

                    this.Var_EncodeChipFieldMappings = MySF.EncodeChipFieldMappings;
                    this.Var_ReEncodeChipFieldMappings = MySF.ReEncodeChipFieldMappings;
                    this.Var_ReadChipFieldMappings = MySF.ReadChipFieldMappings;

                    this.Var_MagStripeTrack1Field = MySF.MagStripeTrack1Field;
                    this.Var_MagStripeTrack2Field = MySF.MagStripeTrack2Field;
                    this.Var_MagStripeTrack3Field = MySF.MagStripeTrack3Field;

                }

            }

            public void SaveSettings(string FileToSaveAs)
            {
                string PrevFile = "";
                XmlSerializer x;
                StreamWriter writer;

                //...Check the file parameter and assign it to the current file
                if (FileToSaveAs.CompareTo("") == 0)
                    PrevFile = Var_SettingFile;
                else
                    Var_SettingFile = FileToSaveAs;

                try
                {
                    // An empty or invalid Var_SettingFile makes the StreamWriter constructor
                    // throw. This is caught below, shown as a message, and nothing is written.
                    writer = new StreamWriter(Var_SettingFile);
                    Type t = this.GetType();
                    x = new XmlSerializer(t);
                    // XmlSerializer writes only public read/write properties. The private Var_
                    // fields are saved only through their accessors, so a setting without a public
                    // get and set is never stored. SettingFile is written to the file as well.
                    x.Serialize(writer, this);
                    writer.Close();
                }
                catch (Exception e)
                {
                    // A failed save is reported only through this message box. No exception
                    // reaches the caller, and Var_SettingFile keeps the new path even though the
                    // write failed.
                    DialogResult res = System.Windows.Forms.MessageBox.Show("Error saving settings", e.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }

            #endregion

        }
    }

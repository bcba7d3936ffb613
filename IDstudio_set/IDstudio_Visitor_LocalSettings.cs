/*
 * Holds a set of local application options in memory and persists them as an XML document through
 * XmlSerializer, at a default path beside the executable. The constructor gives every field a
 * default. LoadSettings reads the file, if present, into a second default-built instance and
 * copies its values field by field into this one. SaveSettings serializes this instance's public
 * read/write properties back out. EncodeDevice holds per-device command strings and SmartCardType
 * holds card definitions; both sit in arrays on the settings object, so they travel through the
 * same XML file.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

using System.Windows.Forms;


namespace IDstudio_set
{
    /// <summary>
    /// XmlSerializer builds instances through the public parameterless constructor and reads and
    /// writes every public read/write property. A new property therefore becomes part of the file
    /// automatically, but it is restored only if LoadSettings also copies it.
    /// </summary>
    [Serializable]
    public class IDstudio_Visitor_LocalSettings
    {
        /// <summary>
        /// XmlSerializer stores enum values by member name. Renaming a member makes older files
        /// carry a name Deserialize cannot convert, which LoadSettings reports before falling back
        /// to defaults. The constructor default is English, not Auto.
        /// </summary>
        public enum IDstudio_VisitorLanguages { Auto, English, Spanish };
        /// <summary>
        /// Stored by member name in the file, like the language enum; the constructor default is
        /// JPG.
        /// </summary>
        public enum IDstudio_VisitorImageFormats { JPG, BMP, PNG, GIF };
        /// <summary>
        /// Full path of the XML file, used by the existence check, by load and by save.
        /// SaveSettings replaces it when given a new path. It is also serialized through
        /// SettingFile, but LoadSettings never copies the stored value back, so the path used for
        /// loading is kept.
        /// </summary>
        private string Var_SettingFile;
        private IDstudio_VisitorLanguages Var_Language;

        /// <summary>
        /// These option flags all start false and are written and reloaded without any check on
        /// their values.
        /// </summary>
        private Boolean Var_PrintBackSide;
        private Boolean Var_ShowBackSide;
        private Boolean Var_EncodeMagBeforePrint;
        private Boolean Var_EncodeChipBeforePrint;
        private Boolean Var_ShowEncodeMagButton;
        private bool Var_SnapToGrid ;
        /// <summary>
        /// Starts at 10. Nothing here limits the range, so zero or negative values from the file
        /// are kept as read.
        /// </summary>
        private int Var_GridSize;
        private IDstudio_VisitorImageFormats Var_ImageFormat;

        /// <summary>
        /// These names are plain strings that start empty. Nothing in this class checks that they
        /// match the Name of an entry in the arrays below.
        /// </summary>
        private string Var_EncodePrinter;
        private string Var_EncodeDevice;
        private string Var_EncodeCardType;
        /// <summary>
        /// Null until LoadSettings runs. LoadSettings replaces a null here with the built-in
        /// nine-entry table, but keeps an empty array read from the file.
        /// </summary>
        private EncodeDevice[] Var_EncodeDevices;
        /// <summary>
        /// Starts null; LoadSettings takes whatever array the file holds.
        /// </summary>
        private SmartCardType[] Var_SmartCardTypes;

        private Boolean Var_CaptureData;
        private Boolean Var_UseCardScan;
        private Boolean Var_SaveIDImage;
        private Boolean Var_CapturePhoto;
        private Boolean Var_CaptureSignature;
        private Boolean Var_CaptureFinger;

        /// <summary>
        /// The three Use integers below default to 0; this class stores and reloads them unchanged
        /// and gives them no range.
        /// </summary>
        private Boolean Var_PrintBadgeAtFinish;
        private int Var_CapturePhotoUse;
        private int Var_CaptureSignatureUse;
        private int Var_CaptureFingerUse;
        private string Var_PrinterToUse;

        /// <summary>
        /// An int rather than a flag, defaulting to 0, and copied through load and save like the
        /// other options.
        /// </summary>
        private int Var_UseControlInOut;

        /// <summary>
        /// XmlSerializer also runs this constructor before applying the elements found in a file.
        /// Any element missing from the file keeps the value set here; for example, a file with no
        /// GridSize loads as 10.
        /// </summary>
        public IDstudio_Visitor_LocalSettings()
        {
            // Places IDSetting.xml in the folder of the running executable. The default-built
            // instance inside LoadSettings gets this same path, which LoadSettings never copies
            // over the current one.
            Var_SettingFile = System.Windows.Forms.Application.StartupPath + "\\IDSetting.xml";
            Var_Language = IDstudio_VisitorLanguages.English;
            Var_PrintBackSide = false;
            Var_ShowBackSide = false;
            Var_EncodeMagBeforePrint = false;
            Var_EncodeChipBeforePrint = false;
            Var_ShowEncodeMagButton = false;
            // Snapping starts switched on, with a step of 10.
            Var_SnapToGrid = true;
            Var_GridSize = 10;
            Var_ImageFormat = IDstudio_VisitorImageFormats.JPG;

            Var_EncodePrinter = "";
            Var_EncodeDevice = "";
            Var_EncodeCardType = "";
            // Both arrays start null, so LoadSettings can tell a list absent from the file from
            // one that is present.
            Var_EncodeDevices = null;
            Var_SmartCardTypes = null;

            Var_CaptureData = false;
            Var_UseCardScan = false;
            Var_SaveIDImage = false;
            Var_CapturePhoto = false;
            Var_CaptureSignature = false;
            Var_CaptureFinger = false;
            Var_PrintBadgeAtFinish = false;
            Var_CapturePhotoUse = 0;
            Var_CaptureSignatureUse = 0;
            Var_CaptureFingerUse = 0;
            Var_PrinterToUse = "";

            Var_UseControlInOut = 0;

        }

        /// <summary>
        /// Returns UI language type
        /// </summary>
        public IDstudio_VisitorLanguages UILanguage
        {
            get
            { return Var_Language; }
            set
            { Var_Language = value; }
        }

        /// <summary>
        /// Returns if print back side is on or off
        /// </summary>
        public Boolean PrintBackSide
        {
            get
            { return Var_PrintBackSide; }
            set
            { Var_PrintBackSide = value; }
        }

        /// <summary>
        /// Returns if show back side is on or off
        /// </summary>
        public Boolean ShowBackSide
        {
            get
            { return Var_ShowBackSide; }
            set
            { Var_ShowBackSide = value; }
        }

        /// <summary>
        /// Returns if Encode Mag before print is on or off
        /// </summary>
        public Boolean EncodeMagBeforePrint
        {
            get
            { return Var_EncodeMagBeforePrint; }
            set
            { Var_EncodeMagBeforePrint = value; }
        }

        /// <summary>
        /// Returns if Encode Chip before print is on or off
        /// </summary>
        public Boolean EncodeChipBeforePrint
        {
            get
            { return Var_EncodeChipBeforePrint; }
            set
            { Var_EncodeChipBeforePrint = value; }
        }

        /// <summary>
        /// Returns if Encode mag button is visible or not
        /// </summary>
        public Boolean ShowEncodeMagButton
        {
            get
            { return Var_ShowEncodeMagButton; }
            set
            { Var_ShowEncodeMagButton = value; }
        }

        /// <summary>
        /// Returns if to snap objects or not
        /// </summary>
        public bool SnapToGrid
        {
            get
            { return Var_SnapToGrid; }
            set
            { Var_SnapToGrid = value; }
        }

        /// <summary>
        /// Returns the snapping step stored in Var_GridSize; the setter accepts any int, negative
        /// values included.
        /// </summary>
        public int GridSize
        {
            get
            { return Var_GridSize; }
            set
            { Var_GridSize = value; }
        }

        /// <summary>
        /// Returns image format to save
        /// </summary>
        public IDstudio_VisitorImageFormats ImageFormat
        {
            get
            { return Var_ImageFormat; }
            set
            { Var_ImageFormat = value; }
        }

        /// <summary>
        /// Returns name of the printer to use for encoding
        /// </summary>
        public string EncodePrinter
        {
            get
            { return Var_EncodePrinter; }
            set
            { Var_EncodePrinter = value; }
        }

        /// <summary>
        /// Returns card type used for encoding
        /// </summary>
        public string EncodeCardType
        {
            get
            { return Var_EncodeCardType; }
            set
            { Var_EncodeCardType = value; }
        }

        /// <summary>
        /// Returns device used for encoding
        /// </summary>
        public string EncodeDevice
        {
            get
            { return Var_EncodeDevice; }
            set
            { Var_EncodeDevice = value; }
        }

        /// <summary>
        /// Public and read/write, so the path can be redirected before LoadSettings is called.
        /// Because of that, the path is also written into the file, though loading ignores the
        /// stored copy.
        /// </summary>
        public string SettingFile
        {
            get
            {
                return Var_SettingFile;
            }
            set
            {
                Var_SettingFile = value;
            }
        }

        /// <summary>
        /// Arrays are reference types, so changing an element through this getter changes the
        /// settings directly, and the next SaveSettings writes that change.
        /// </summary>
        public EncodeDevice[] EncodeDevices
        {
            get
            {
                return Var_EncodeDevices;
            }
            set
            {
                Var_EncodeDevices = value;
            }
        }

        /// <summary>
        /// Returns the live array as well, so edits to its elements are saved without calling the
        /// setter.
        /// </summary>
        public SmartCardType[] SmartCardTypes
        {
            get
            {
                return Var_SmartCardTypes;
            }
            set
            {
                Var_SmartCardTypes = value;
            }
        }

        /// <summary>
        /// None of the capture-related properties below validate their values. Each reads and
        /// writes its field directly, and LoadSettings copies each one from the file.
        /// </summary>
        public Boolean CaptureData
        {
            get { return Var_CaptureData; }
            set { Var_CaptureData = value; }
        }
        public Boolean UseCardScan
        {
            get { return Var_UseCardScan; }
            set { Var_UseCardScan = value; }
        }
        public Boolean SaveIDImage
        {
            get { return Var_SaveIDImage; }
            set { Var_SaveIDImage = value; }
        }
        public Boolean CapturePhoto
        {
            get { return Var_CapturePhoto; }
            set { Var_CapturePhoto = value; }
        }
        public Boolean CaptureSignature
        {
            get { return Var_CaptureSignature; }
            set { Var_CaptureSignature = value; }
        }
        public Boolean CaptureFinger
        {
            get { return Var_CaptureFinger; }
            set { Var_CaptureFinger = value; }
        }
        public Boolean PrintBadgeAtFinish
        {
            get { return Var_PrintBadgeAtFinish; }
            set { Var_PrintBadgeAtFinish = value; }
        }
        public int CapturePhotoUse
        {
            get { return Var_CapturePhotoUse; }
            set { Var_CapturePhotoUse = value; }
        }
        public int CaptureSignatureUse
        {
            get { return Var_CaptureSignatureUse; }
            set { Var_CaptureSignatureUse = value; }
        }
        public int CaptureFingerUse
        {
            get { return Var_CaptureFingerUse; }
            set { Var_CaptureFingerUse = value; }
        }
        public string PrinterToUse
        {
            get { return Var_PrinterToUse; }
            set { Var_PrinterToUse = value; }
        }

        public int UseControlInOut
        {
            get { return Var_UseControlInOut; }
            set { Var_UseControlInOut = value; }
        }

        /// <summary>
        /// Return true if the settings file is existing
        /// </summary>
        /// <returns></returns>
        private Boolean IsSettingsFileExisting()
        {
            FileInfo fi;
            Boolean FileFound = false;

            try
            {
                // An empty path is reported as missing without touching the file system. A null
                // path passes this test, but FileInfo then throws and the catch turns that into
                // false.
                if (!String.Equals(Var_SettingFile, String.Empty))
                {
                    // FileInfo throws on malformed paths, such as ones with invalid characters.
                    // Those cases also end as false, so callers see them as a missing file.
                    fi = new FileInfo(Var_SettingFile);
                    // Exists is false when the path names a folder rather than a file.
                    FileFound = fi.Exists;
                }
            }
            catch
            {
                FileFound = false;
            }

            return FileFound;
        }

        /// <summary>
        /// Load print setting file from XML file
        /// </summary>
        public void LoadSettings()
        {
            // If CanDeserialize rejects the file or Deserialize throws, this default-built
            // instance is what gets copied below. Every option except the path then reverts to its
            // constructor value.
            IDstudio_Visitor_LocalSettings objSettings = new IDstudio_Visitor_LocalSettings();
            XmlSerializer xmlObjSer;
            StreamReader readerStream;
            XmlTextReader xmlReader;

            if (IsSettingsFileExisting() == true)
            {
                xmlObjSer = new XmlSerializer(typeof(IDstudio_Visitor_LocalSettings));
                // File.OpenText reads the file as UTF-8 text. An error while opening it, for
                // example from a locked file, is raised before the try block and propagates to the
                // caller.
                readerStream = File.OpenText(Var_SettingFile);
                xmlReader = new XmlTextReader(readerStream);
                // With no resolver, the reader does not fetch external entities or DTDs referenced
                // in the file.
                xmlReader.XmlResolver = null;

                try
                {
                    // CanDeserialize checks that the root element matches the serialized name of
                    // this type. Any other XML document leaves objSettings at its defaults and
                    // shows no message.
                    if (xmlObjSer.CanDeserialize(xmlReader))
                    {
                        objSettings = (IDstudio_Visitor_LocalSettings)xmlObjSer.Deserialize(xmlReader);
                    }

                }
                catch (Exception e)
                {
                    // Reached for malformed XML or for values the serializer cannot convert, such
                    // as an unknown enum name. Execution continues afterwards, and the defaults in
                    // objSettings are applied.
                    MessageBox.Show("The file " + Var_SettingFile + " is not a LocalDesigner setting file: " + e.Message, "Wrong file");                    
                }
                finally
                {
                    // Closing both readers in finally releases the file even after a failed read,
                    // so SaveSettings can recreate it later.
                    xmlReader.Close();
                    readerStream.Close();
                }

                // Values are copied field by field rather than replacing this object, so
                // references the caller already holds stay valid and see the loaded values.
                Var_Language = objSettings.UILanguage;
                Var_ImageFormat = objSettings.ImageFormat;
                Var_SmartCardTypes = objSettings.SmartCardTypes;
                Var_ShowEncodeMagButton = objSettings.ShowEncodeMagButton;
                Var_EncodeChipBeforePrint = objSettings.EncodeChipBeforePrint;
                Var_EncodeMagBeforePrint = objSettings.EncodeMagBeforePrint;
                Var_PrintBackSide = objSettings.PrintBackSide;
                Var_ShowBackSide = objSettings.ShowBackSide;
                Var_SnapToGrid = objSettings.SnapToGrid;
                Var_GridSize = objSettings.GridSize;
                if (objSettings.SmartCardTypes == null)
                {
                    LoadDefaultCardTypes();
                }
                else
                {
                    Var_SmartCardTypes = objSettings.SmartCardTypes;
                }
                // Only a null list triggers the built-in device table. An empty array read from
                // the file stays empty, and this object then has no devices.
                if (objSettings.EncodeDevices == null)
                {
                    LoadDefaultPrinters();
                }
                else
                {
                    Var_EncodeDevices = objSettings.EncodeDevices;
                }
                // The selected names are taken as stored, even if no entry in the loaded arrays
                // carries them.
                Var_EncodePrinter = objSettings.EncodePrinter;
                Var_EncodeDevice = objSettings.EncodeDevice;
                Var_EncodeCardType = objSettings.EncodeCardType;

                Var_CaptureData = objSettings.CaptureData;
                Var_UseCardScan = objSettings.UseCardScan;
                Var_SaveIDImage = objSettings.SaveIDImage;
                Var_CapturePhoto = objSettings.CapturePhoto;
                Var_CaptureSignature = objSettings.CaptureSignature;
                Var_CaptureFinger = objSettings.CaptureFinger;
                Var_PrintBadgeAtFinish = objSettings.PrintBadgeAtFinish;
                Var_CapturePhotoUse = objSettings.CapturePhotoUse;
                Var_CaptureSignatureUse = objSettings.CaptureSignatureUse;
                Var_CaptureFingerUse = objSettings.CaptureFingerUse;
                Var_PrinterToUse = objSettings.PrinterToUse;
                Var_UseControlInOut = objSettings.UseControlInOut;
            }
            else
            {
                // Without a file, the device list becomes the built-in table and all other options
                // keep their constructor values.
                LoadDefaultPrinters();
                LoadDefaultCardTypes();
            }
        }

        /// <summary>
        /// Save the settings to XML file
        /// </summary>
        /// <param name="FileToSaveAs"></param>
        public void SaveSettings(string FileToSaveAs)
        {
            string FileName = "";

            // A null or empty argument saves to the current path. Otherwise the new path becomes
            // the setting file before writing, so the path stays changed even if the write fails,
            // and later loads read from it.
            if (String.IsNullOrEmpty(FileToSaveAs))
                FileName = Var_SettingFile;
            else
                Var_SettingFile = FileToSaveAs;

            try
            {

                // File.CreateText creates the file or truncates an existing one, so the previous
                // content is gone before serialization begins.
                StreamWriter FileStream = File.CreateText(Var_SettingFile);
                Type WriterType = this.GetType();
                // The serializer writes every public read/write property, including SettingFile
                // and both arrays; the parameterless constructor matters only when the file is
                // read back.
                XmlSerializer xmlObjSer = new XmlSerializer(WriterType);

                xmlObjSer.Serialize(FileStream, this);
                FileStream.Close();
            }
            catch (Exception e)
            {
                // Any failure, such as a missing folder or denied access, is shown to the user and
                // not rethrown. The caller therefore cannot tell from the call itself that saving
                // failed.
                MessageBox.Show("Error saving file: " + e.Message, "Saving error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Load default settings for the printers
        /// </summary>
        private void LoadDefaultPrinters()
        {
            // Replaces any existing list with a fresh nine-entry array through the EncodeDevices
            // property. Entries keep the index order given below, which is also the order they
            // take in the saved file.
            this.EncodeDevices = new EncodeDevice[9];

            //--------------------------------------------------------------
            this.EncodeDevices[0] = new EncodeDevice();
            // Of the nine entries, only this first one and entries 6 and 7 carry feed, move or
            // eject strings. The others leave those empty and differ mainly in their track
            // strings.
            this.EncodeDevices[0].Name = "FARGO DTC4000e";
            this.EncodeDevices[0].MagFeed = "";
            // The three track start strings share a common head and differ in their final
            // characters, and each is paired with the same end string. Tokens in angle brackets
            // are stored literally; nothing in this class translates them.
            this.EncodeDevices[0].MagTrack1Start = "SS<ESC>z<C>BF0005313%";
            this.EncodeDevices[0].MagTrack1End = "ES<FS>";
            this.EncodeDevices[0].MagTrack2Start = "SS<ESC>z<C>BF0005;";
            this.EncodeDevices[0].MagTrack2End = "ES<FS>";
            this.EncodeDevices[0].MagTrack3Start = "SS<ESC>z<C>BF0005+";
            this.EncodeDevices[0].MagTrack3End = "ES<FS>";
            this.EncodeDevices[0].MagEject = "<ESC>z<C>BR";
            // The pieces are literals joined into one command string and stored as is. This entry
            // repeats the same leading commands across several of its feed and eject strings.
            this.EncodeDevices[0].FeedToProximity = "<ESC>z<C>BR" + "<ESC>z<C>S41341624342494435304633394245303530304630" +
            "41304604081916072201080517751402173107330934129019000012053200000";
            this.EncodeDevices[0].FeedToContactless = "<ESC>z<C>BR" + "<ESC>z<C>S41341624342494435304633394245303530304630" +
            "41304603081106010801321022010014107102200820053200000" + "";
            this.EncodeDevices[0].FeedToMIFARE = "<ESC>z<C>BR" + "<ESC>z<C>S41341624342494435304633394245303530304630" +
            "41304601010F0601110B14310A100404006410641064<ESC>z<C>B7";
            this.EncodeDevices[0].FeedToContact = "<ESC>z<C>BR" + "<ESC>z<C>S41341624342494435304633394245303530304630" +
            "41304602080F25180D18180C200500080E06000107050000039406A8FF" +
            "0E5F00383604036636DA3604036635DA370A00342BD1342BD036342183333" +
            "EBC363504013DCE58042180242094280142E4350000011012032200000" + "";
            this.EncodeDevices[0].MoveToPrint = "<ESC>z<C>S41341624342494435304633394245303530304630" +
            "41304605010000012537<ESC>z<C>H";
            this.EncodeDevices[0].ChipEject = "<ESC>z<C>BR" + "<ESC>z<C>S41341624342494435304633394245303530304630" +
            "4130460708044622D97E43<ESC>z<C>H<ESC>z<C>7";
            // Compatibles here repeats this entry's own Name; every other built-in entry leaves it
            // empty.
            this.EncodeDevices[0].Compatibles = "FARGO DTC4000e";


            //--------------------------------------------------------------
            this.EncodeDevices[1] = new EncodeDevice();
            this.EncodeDevices[1].Name = "FARGO DTC4500e";
            this.EncodeDevices[1].MagFeed = "";
            this.EncodeDevices[1].MagTrack1Start = "SS<ESC>z<C>BF0005313%";
            this.EncodeDevices[1].MagTrack1End = "ES<FS>";
            this.EncodeDevices[1].MagTrack2Start = "SS<ESC>z<C>BF0005;";
            this.EncodeDevices[1].MagTrack2End = "ES<FS>";
            this.EncodeDevices[1].MagTrack3Start = "SS<ESC>z<C>BF0005+";
            this.EncodeDevices[1].MagTrack3End = "ES<FS>";
            // Only the magnetic track strings are set for this device; every chip-related string
            // is empty.
            this.EncodeDevices[1].MagEject = "";
            this.EncodeDevices[1].FeedToProximity = "";
            this.EncodeDevices[1].FeedToContactless = "";
            this.EncodeDevices[1].FeedToMIFARE = "";
            this.EncodeDevices[1].FeedToContact = "";
            this.EncodeDevices[1].MoveToPrint = "";
            this.EncodeDevices[1].ChipEject = "";
            this.EncodeDevices[1].Compatibles = "";


            //--------------------------------------------------------------
            this.EncodeDevices[2] = new EncodeDevice();
            // Every command string is empty for this entry, including the track strings, so it
            // carries only a name.
            this.EncodeDevices[2].Name = "ZEBRA P330";
            this.EncodeDevices[2].MagFeed = "";
            this.EncodeDevices[2].MagTrack1Start = "";
            this.EncodeDevices[2].MagTrack1End = "";
            this.EncodeDevices[2].MagTrack2Start = "";
            this.EncodeDevices[2].MagTrack2End = "";
            this.EncodeDevices[2].MagTrack3Start = "";
            this.EncodeDevices[2].MagTrack3End = "";
            this.EncodeDevices[2].MagEject = "";
            this.EncodeDevices[2].FeedToProximity = "";
            this.EncodeDevices[2].FeedToContactless = "";
            this.EncodeDevices[2].FeedToMIFARE = "";
            this.EncodeDevices[2].FeedToContact = "";
            this.EncodeDevices[2].MoveToPrint = "";
            this.EncodeDevices[2].ChipEject = "";
            this.EncodeDevices[2].Compatibles = "";

            //--------------------------------------------------------------
            this.EncodeDevices[3] = new EncodeDevice();
            // Its command strings are identical to entry 1; only the Name tells the two entries
            // apart.
            this.EncodeDevices[3].Name = "ZEBRA P430";
            this.EncodeDevices[3].MagFeed = "";
            this.EncodeDevices[3].MagTrack1Start = "SS<ESC>z<C>BF0005313%";
            this.EncodeDevices[3].MagTrack1End = "ES<FS>";
            this.EncodeDevices[3].MagTrack2Start = "SS<ESC>z<C>BF0005;";
            this.EncodeDevices[3].MagTrack2End = "ES<FS>";
            this.EncodeDevices[3].MagTrack3Start = "SS<ESC>z<C>BF0005+";
            this.EncodeDevices[3].MagTrack3End = "ES<FS>";
            this.EncodeDevices[3].MagEject = "";
            this.EncodeDevices[3].FeedToProximity = "";
            this.EncodeDevices[3].FeedToContactless = "";
            this.EncodeDevices[3].FeedToMIFARE = "";
            this.EncodeDevices[3].FeedToContact = "";
            this.EncodeDevices[3].MoveToPrint = "";
            this.EncodeDevices[3].ChipEject = "";
            this.EncodeDevices[3].Compatibles = "";

            //--------------------------------------------------------------
            this.EncodeDevices[4] = new EncodeDevice();
            this.EncodeDevices[4].Name = "EVOLIS Primacy";
            this.EncodeDevices[4].MagFeed = "";
            this.EncodeDevices[4].MagTrack1Start = "SS<ESC>z<C>BF0005313%";
            this.EncodeDevices[4].MagTrack1End = "ES<FS>";
            this.EncodeDevices[4].MagTrack2Start = "SS<ESC>z<C>BF0005;";
            this.EncodeDevices[4].MagTrack2End = "ES<FS>";
            this.EncodeDevices[4].MagTrack3Start = "SS<ESC>z<C>BF0005+";
            this.EncodeDevices[4].MagTrack3End = "ES<FS>";

            this.EncodeDevices[4].MagEject = "";
            this.EncodeDevices[4].FeedToProximity = "";
            this.EncodeDevices[4].FeedToContactless = "";
            this.EncodeDevices[4].FeedToMIFARE = "";
            this.EncodeDevices[4].FeedToContact = "";
            this.EncodeDevices[4].MoveToPrint = "";
            this.EncodeDevices[4].ChipEject = "";
            this.EncodeDevices[4].Compatibles = "";

            //--------------------------------------------------------------
            this.EncodeDevices[5] = new EncodeDevice();
            // Same strings as the previous entry; only the Name differs.
            this.EncodeDevices[5].Name = "EVOLIS Primacy (with Belgium RFID firmware) - UNLIMITED ENCODING";
            this.EncodeDevices[5].MagFeed = "";
            this.EncodeDevices[5].MagTrack1Start = "SS<ESC>z<C>BF0005313%";
            this.EncodeDevices[5].MagTrack1End = "ES<FS>";
            this.EncodeDevices[5].MagTrack2Start = "SS<ESC>z<C>BF0005;";
            this.EncodeDevices[5].MagTrack2End = "ES<FS>";
            this.EncodeDevices[5].MagTrack3Start = "SS<ESC>z<C>BF0005+";
            this.EncodeDevices[5].MagTrack3End = "ES<FS>";

            this.EncodeDevices[5].MagEject = "";
            this.EncodeDevices[5].FeedToProximity = "";
            this.EncodeDevices[5].FeedToContactless = "";
            this.EncodeDevices[5].FeedToMIFARE = "";
            this.EncodeDevices[5].FeedToContact = "";
            this.EncodeDevices[5].MoveToPrint = "";
            this.EncodeDevices[5].ChipEject = "";
            this.EncodeDevices[5].Compatibles = "";

            

            //--------------------------------------------------------------
            this.EncodeDevices[6] = new EncodeDevice();
            this.EncodeDevices[6].Name = "FARGO DTC4250e";
            this.EncodeDevices[6].MagFeed = "";
            this.EncodeDevices[6].MagTrack1Start = "SS<ESC>z<C>BF0005313%";
            this.EncodeDevices[6].MagTrack1End = "ES<FS>";
            this.EncodeDevices[6].MagTrack2Start = "SS<ESC>z<C>BF0005;";
            this.EncodeDevices[6].MagTrack2End = "ES<FS>";
            this.EncodeDevices[6].MagTrack3Start = "SS<ESC>z<C>BF0005+";
            this.EncodeDevices[6].MagTrack3End = "ES<FS>";
            this.EncodeDevices[6].MagEject = "";
            this.EncodeDevices[6].FeedToProximity = "";
            this.EncodeDevices[6].FeedToContactless = "";
            this.EncodeDevices[6].FeedToMIFARE = "";
            // Several commands are joined into one string. The text in braces, such as {SYSTEM},
            // {DEVICE} and {PORT=4}, is stored untouched here, and any substitution would have to
            // happen where the string is used.
            this.EncodeDevices[6].FeedToContact = "SS<ESC>z<C>S [SEND FOR SEARCH ONLY]114024132100080C01<FS>SS<ESC>z<C>S //54321001&C&P51400010042342419505827000080B282402<FS>SS<ESC>z<C>S //514900000000001068001402709700722162240402 <FS>SS<ESC>z<C>S //514700290000001488003843{SYSTEM}001806<FS>SS<ESC>z<C>S //514800511{DEVICE}0210<FS>SS<ESC>z<C>S //51420030b{PORT=4}40606112<FS>SS<ESC>z<C>PQ010SIM-1081T203050U0A50F63P6<FS>SS<ESC>z<C>B5<ESC>z<C>S //514e0010020<FS>";
            // Like FeedToContact above, this is a chain of commands in one string, including brace
            // tokens that this class keeps as plain text.
            this.EncodeDevices[6].MoveToPrint = "SS<ESC>z<C>S //52010100030403<FS>SS<ESC>z<C>B7<ESC>z<C>H<ESC>z<C>S //521000T222201223(512010100512001.51200{TAKETMPCARD=1})(512010200512001.51200{TAKETMPCARD=0})<FS>SS<ESC>z<C>S //5201001SO<FS>SS<ESC>z<C>S //5201006SO<FS>";
            this.EncodeDevices[6].ChipEject = "";
            this.EncodeDevices[6].Compatibles = "";



            //--------------------------------------------------------------
            this.EncodeDevices[7] = new EncodeDevice();
            this.EncodeDevices[7].Name = "FARGO DTC4250e (Cont/Contless) - MIFARE BOX ONLY";
            this.EncodeDevices[7].MagFeed = "";
            this.EncodeDevices[7].MagTrack1Start = "SS<ESC>z<C>BF0005313%";
            this.EncodeDevices[7].MagTrack1End = "ES<FS>";
            this.EncodeDevices[7].MagTrack2Start = "SS<ESC>z<C>BF0005;";
            this.EncodeDevices[7].MagTrack2End = "ES<FS>";
            this.EncodeDevices[7].MagTrack3Start = "SS<ESC>z<C>BF0005+";
            this.EncodeDevices[7].MagTrack3End = "ES<FS>";

            this.EncodeDevices[7].MagEject = "";
            this.EncodeDevices[7].FeedToProximity = "";
            // Same text as entry 6's FeedToContact, stored under FeedToContactless for this entry.
            this.EncodeDevices[7].FeedToContactless = "SS<ESC>z<C>S [SEND FOR SEARCH ONLY]114024132100080C01<FS>SS<ESC>z<C>S //54321001&C&P51400010042342419505827000080B282402<FS>SS<ESC>z<C>S //514900000000001068001402709700722162240402 <FS>SS<ESC>z<C>S //514700290000001488003843{SYSTEM}001806<FS>SS<ESC>z<C>S //514800511{DEVICE}0210<FS>SS<ESC>z<C>S //51420030b{PORT=4}40606112<FS>SS<ESC>z<C>PQ010SIM-1081T203050U0A50F63P6<FS>SS<ESC>z<C>B5<ESC>z<C>S //514e0010020<FS>";
            // A single short command, and the only built-in FeedToMIFARE besides the one in entry
            // 0.
            this.EncodeDevices[7].FeedToMIFARE = "SS<ESC>z<C>S //5207010008<FS>";
            this.EncodeDevices[7].FeedToContact = "";
            this.EncodeDevices[7].MoveToPrint = "";
            this.EncodeDevices[7].ChipEject = "";
            this.EncodeDevices[7].Compatibles = "";


            //--------------------------------------------------------------
            this.EncodeDevices[8] = new EncodeDevice();
            this.EncodeDevices[8].Name = "FEIIMAR";
            this.EncodeDevices[8].MagFeed = "";
            this.EncodeDevices[8].MagTrack1Start = "SS<ESC>z<C>BF0005313%";
            this.EncodeDevices[8].MagTrack1End = "ES<FS>";
            this.EncodeDevices[8].MagTrack2Start = "SS<ESC>z<C>BF0005;";
            this.EncodeDevices[8].MagTrack2End = "ES<FS>";
            this.EncodeDevices[8].MagTrack3Start = "";
            this.EncodeDevices[8].MagTrack3End = "ES<FS>";

            this.EncodeDevices[8].MagEject = "";
            this.EncodeDevices[8].FeedToProximity = "";
            this.EncodeDevices[8].FeedToContactless = "";
            this.EncodeDevices[8].FeedToMIFARE = "";
            this.EncodeDevices[8].FeedToContact = "";
            this.EncodeDevices[8].MoveToPrint = "";
            this.EncodeDevices[8].ChipEject = "";
            this.EncodeDevices[8].Compatibles = "";

        }

        /// <summary>
        /// Load the default smart cards
        /// </summary>
        private void LoadDefaultCardTypes()
        {

        }


    }


    /// <summary>
    /// Every field starts as an empty string, so an element missing from the XML loads as an empty
    /// string rather than null. Each property reads and writes its field with no check on content.
    /// </summary>
    public class EncodeDevice
    {
        private string Var_Name = "";
        private string Var_MagFeed = "";
        private string Var_MagTrack1Start = "";
        private string Var_MagTrack1End = "";
        private string Var_MagTrack2Start = "";
        private string Var_MagTrack2End = "";
        private string Var_MagTrack3Start = "";
        private string Var_MagTrack3End = "";
        private string Var_MagEject = "";
        private string Var_FeedToProximity = "";
        private string Var_FeedToContactless = "";
        private string Var_FeedToMIFARE = "";
        private string Var_FeedToContact = "";
        private string Var_MoveToPrint = "";
        private string Var_ChipEject = "";
        private string Var_Compatibles = "";


        /// <summary>
        /// Device name
        /// </summary>
        public string Name
        {
            // Free text; no uniqueness is enforced, so two entries may share a name.
            get { return Var_Name; }
            set { Var_Name = value; }
        }

        /// <summary>
        /// Device string to feed card and go to mag encoding
        /// </summary>
        public string MagFeed
        {
            // MagFeed is empty in every built-in entry, so it only holds a value when one comes
            // from a settings file or a caller.
            get { return Var_MagFeed; }
            set { Var_MagFeed = value; }
        }

        /// <summary>
        /// Device mag track 1 string start
        /// </summary>
        public string MagTrack1Start
        {
            get { return Var_MagTrack1Start; }
            set { Var_MagTrack1Start = value; }
        }

        /// <summary>
        /// Device mag track 1 string end
        /// </summary>
        public string MagTrack1End
        {
            get { return Var_MagTrack1End; }
            set { Var_MagTrack1End = value; }
        }

        /// <summary>
        /// Device mag track 2 string start
        /// </summary>
        public string MagTrack2Start
        {
            get { return Var_MagTrack2Start; }
            set { Var_MagTrack2Start = value; }
        }

        /// <summary>
        /// Device mag track 2 string end
        /// </summary>
        public string MagTrack2End
        {
            get { return Var_MagTrack2End; }
            set { Var_MagTrack2End = value; }
        }

        /// <summary>
        /// Device mag track 3 string start
        /// </summary>
        public string MagTrack3Start
        {
            get { return Var_MagTrack3Start; }
            set { Var_MagTrack3Start = value; }
        }

        /// <summary>
        /// Device mag track 3 string end
        /// </summary>
        public string MagTrack3End
        {
            get { return Var_MagTrack3End; }
            set { Var_MagTrack3End = value; }
        }

        /// <summary>
        /// Device string to eject card after mag encoded
        /// </summary>
        public string MagEject
        {
            get { return Var_MagEject; }
            set { Var_MagEject = value; }
        }

        /// <summary>
        /// Device string to move card to position to encode proximity card
        /// </summary>
        public string FeedToProximity
        {
            get { return Var_FeedToProximity; }
            set { Var_FeedToProximity = value; }
        }

        /// <summary>
        /// Device string to move card to position to encode contactless card
        /// </summary>
        public string FeedToContactless
        {
            get { return Var_FeedToContactless; }
            set { Var_FeedToContactless = value; }
        }

        /// <summary>
        /// Device string to move card to position to encode MIFARE card
        /// </summary>
        public string FeedToMIFARE

        {
            get { return Var_FeedToMIFARE; }
            set { Var_FeedToMIFARE = value; }
        }

        /// <summary>
        /// Device string to move card to position to encode Contact card
        /// </summary>
        public string FeedToContact
        {
            get { return Var_FeedToContact; }
            set { Var_FeedToContact = value; }
        }

        /// <summary>
        /// Device string to move card to the printer
        /// </summary>
        public string MoveToPrint
        {
            // Empty in every built-in entry except entries 0 and 6.
            get { return Var_MoveToPrint; }
            set { Var_MoveToPrint = value; }
        }

        /// <summary>
        /// Device string to eject card after Smart Card is encoded
        /// </summary>
        public string ChipEject
        {
            get { return Var_ChipEject; }
            set { Var_ChipEject = value; }
        }

        /// <summary>
        /// Compatibles
        /// </summary>
        public string Compatibles
        {
            // Only entry 0 of the built-in table fills this, with its own device name.
            get { return Var_Compatibles; }
            set { Var_Compatibles = value; }
        }


    }



    /// <summary>
    /// Describes one smart card definition kept in the settings file. All strings start empty, and
    /// LoadTo starts at MIFARE, the first enum member.
    /// </summary>
    public class SmartCardType
    {
        /// <summary>
        /// Serialized by member name, so renaming a member makes Deserialize fail on existing
        /// files, as with the other enums.
        /// </summary>
        public enum LoadCardTo { MIFARE, Contact, Contactless, Proximity };

        private string Var_Name = "";
        private string Var_APDUString = "";
        private string Var_Description = "";
        private LoadCardTo Var_LoadTo = LoadCardTo.MIFARE;
        /// <summary>
        /// A new instance holds 20 null slots. The setter replaces the whole array, so a file can
        /// supply a different length, and nothing here keeps it at 20.
        /// </summary>
        private string[] Var_FieldsMapping = new string[20];

        public string Name
        {
            get { return Var_Name; }
            set { Var_Name = value; }
        }
        public string APDUString
        {
            get { return Var_APDUString; }
            set { Var_APDUString = value; }
        }
        public string Description
        {
            get { return Var_Description; }
            set { Var_Description = value; }
        }
        public LoadCardTo LoadTo
        {
            get { return Var_LoadTo; }
            set { Var_LoadTo = value; }
        }
        /// <summary>
        /// Returns the live array by reference, so writing an element changes this card type
        /// directly without going through the setter.
        /// </summary>
        public string [] FieldsMapping
        {
            get { return Var_FieldsMapping; }
            set { Var_FieldsMapping = value; }
        }

    }

}

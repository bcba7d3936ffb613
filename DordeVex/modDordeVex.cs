/*
 * Keeps the program's local settings, including lists of card-encoding devices and smart card
 * types, and saves them to and loads them from one XML file with XmlSerializer.
 * TorreLin_LocalSettings holds each option in a private field behind a public get/set property,
 * and XmlSerializer persists only those public read/write properties. LoadSettings deserializes
 * into a temporary instance and copies each value onto the live object by hand. When the file is
 * missing or holds no devices, it falls back to the built-in device list. SaveSettings writes the
 * live object back, optionally to a new path that it then keeps. EncodeDevice and SmartCardType
 * are plain property holders that are stored as arrays inside the saved settings.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Drawing.Printing;
using System.Resources;
using System.Reflection;
using System.Printing;
using System.DirectoryServices.AccountManagement;
using System.DirectoryServices;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Data.Odbc;
using System.ServiceModel;

using DordeVex;
using TelvoRix_lib;

namespace DordeVex
{
    /// <summary>
    /// Every instance runs the constructor below, including the temporary one in LoadSettings and
    /// the one XmlSerializer builds while reading, so GlobalModule.Global is consulted each time an
    /// instance is made.
    /// </summary>
    [Serializable()]
    public class TorreLin_LocalSettings
    {
        //-------------Variables locales----------------------//
        private string Var_SettingFile;
        private TelvoRixLanguages Var_Language;

        private bool Var_PrintBackSide;
        private bool Var_ShowBackSide;
        private bool Var_EncodeMagBeforePrint;
        private bool Var_EncodeChipBeforePrint;
        private int Var_PrintDelay;
        private bool Var_OneDocumentInSpooler;
        private bool Var_ShowEncodeMagButton;
        private bool Var_SnapToGrid;
        private int Var_GridSize;
        private DordeVexFormats Var_ImageFormat;
        
        private string Var_EncodePrinter;
        private string Var_EncodeDevice;
        private string Var_EncodeCardType;
        private string Var_ReEncodeCardType;
        private string Var_ReadCardType;

        /// <summary>
        /// Null until LoadSettings or the setter fills it; LoadSettings swaps a null read from the
        /// file for the nine built-in devices.
        /// </summary>
        private EncodeDevice[] Var_EncodeDevices;
        /// <summary>
        /// Null until filled; LoadSettings takes the array from the file only when the file
        /// supplies one.
        /// </summary>
        private SmartCardType[] Var_SmartCardTypes;

        private bool Var_PrintUV;
        private string Var_PrimacySettings;
        /// <summary>
        /// Stored as a plain int with no range check; this class does not interpret the number.
        /// </summary>
        private int Var_UVPrinter;

        private string Var_EvolisAvansiaFile;
        private int Var_EvolisFileWidth;
        private int Var_EvolisFileHeight;

        /// <summary>
        /// The three UV colour components are plain ints with no clamping, so any value, negative
        /// or above 255, is stored and saved as given.
        /// </summary>
        private int Var_UVRed;
        private int Var_UVGreen;
        private int Var_UVBlue;

        //-------------Campos/propiedades----------------------//
        //Creador
        public TorreLin_LocalSettings()
        {
            // Plain string concatenation, so the directory returned must already end with a path
            // separator for Settings.xml to land inside it.
            this.Var_SettingFile = GlobalModule.Global.GetDordeVexLocalDir() + "Settings.xml";
            this.Var_Language = TelvoRixLanguages.Auto;
            this.Var_PrintBackSide = false;
            this.Var_ShowBackSide = false;
            this.Var_EncodeMagBeforePrint = false;
            this.Var_EncodeChipBeforePrint = false;
            this.Var_PrintDelay = 0;
            this.Var_OneDocumentInSpooler = false;
            this.Var_ShowEncodeMagButton = false;
            this.Var_SnapToGrid = false;
            this.Var_GridSize = 0;
            this.Var_ImageFormat = DordeVexFormats.JPG;

            this.Var_EncodePrinter = "";
            this.Var_EncodeDevice = "";
            this.Var_EncodeCardType = "";
            this.Var_ReEncodeCardType = "";
            this.Var_ReadCardType = "";

            // Left null on purpose, because LoadSettings treats a null array read from the file as
            // the signal to load the defaults.
            this.Var_EncodeDevices = null;
            this.Var_SmartCardTypes = null;

            this.Var_PrintUV = false;
            // This value is only a starting point: LoadSettings overwrites it with whatever the
            // file holds, and a file without the element leaves this global value in place.
            this.Var_PrimacySettings = GlobalModule.Global.PrimacySettings; // De momento fijo...
            this.Var_UVPrinter = 0;

            Var_EvolisAvansiaFile = "";
            Var_EvolisFileWidth = 0;
            Var_EvolisFileHeight = 0;

            Var_UVRed = 0;
            Var_UVGreen = 0;
            Var_UVBlue = 0;
        }


        public TelvoRixLanguages UILanguage
        {
            get { return Var_Language; }
            set { Var_Language = value; }
        }

        public bool PrintBackSide
        {
            get { return Var_PrintBackSide; }
            set { Var_PrintBackSide = value; }
        }

        public bool ShowBackSide
        {
            get { return Var_ShowBackSide; }
            set { Var_ShowBackSide = value; }
        }

        public bool EncodeMagBeforePrint
        {
            get { return Var_EncodeMagBeforePrint; }
            set { Var_EncodeMagBeforePrint = value; }
        }

        public bool EncodeChipBeforePrint
        {
            get { return Var_EncodeChipBeforePrint; }
            set { Var_EncodeChipBeforePrint = value; }
        }

        /// <summary>
        /// No range check; any int, including a negative one, is kept and saved unchanged.
        /// </summary>
        public int PrintDelay
        {
            get { return Var_PrintDelay; }
            set { Var_PrintDelay = value; }
        }

        public bool OneDocumentInSpooler
        {
            get { return Var_OneDocumentInSpooler; }
            set { Var_OneDocumentInSpooler = value; }
        }

        public bool ShowEncodeMagButton
        {
            get { return Var_ShowEncodeMagButton; }
            set { Var_ShowEncodeMagButton = value; }
        }
        
        public bool SnapToGrid
        {
            get { return Var_SnapToGrid; }
            set { Var_SnapToGrid = value; }
        }

        /// <summary>
        /// Default 0; the setter accepts any int, so a caller using it as a divisor or step must
        /// guard against 0 itself.
        /// </summary>
        public int GridSize
        {
            get { return Var_GridSize; }
            set { Var_GridSize = value; }
        }

        /// <summary>
        /// Saved by enum member name, so renaming a DordeVexFormats member makes older files fail
        /// to load.
        /// </summary>
        public DordeVexFormats ImageFormat
        {
            get { return Var_ImageFormat; }
            set { Var_ImageFormat = value; }
        }


        public string EncodePrinter
        {
            get { return Var_EncodePrinter; }
            set { Var_EncodePrinter = value; }
        }

        public string EncodeCardType
        {
            get { return Var_EncodeCardType; }
            set { Var_EncodeCardType = value; }
        }

        public string ReEncodeCardType
        {
            get { return Var_ReEncodeCardType; }
            set { Var_ReEncodeCardType = value; }
        }

        public string ReadCardType
        {
            get { return Var_ReadCardType; }
            set { Var_ReadCardType = value; }
        }

        public string EncodeDevice
        {
            get { return Var_EncodeDevice; }
            set { Var_EncodeDevice = value; }
        }

        /// <summary>
        /// Because this is public, XmlSerializer also writes the path into the file. LoadSettings
        /// never copies that stored path back, so the live path stays the one the file was read
        /// from.
        /// </summary>
        public string SettingFile
        {
          get { return Var_SettingFile; }
          set { Var_SettingFile = value; }
        }

        /// <summary>
        /// Returns the live array, not a copy, so edits to its elements reach this object and are
        /// written by the next SaveSettings.
        /// </summary>
        public EncodeDevice[] EncodeDevices
        {
          get { return Var_EncodeDevices; }
          set { Var_EncodeDevices = value; }
        }

        /// <summary>
        /// Same rule as EncodeDevices: the live array is handed out and replaced whole by the
        /// setter.
        /// </summary>
        public SmartCardType[] SmartCardTypes
        {
          get { return Var_SmartCardTypes; }
          set { Var_SmartCardTypes = value; }
        }
        
        public int UVPrinter
        {
          get { return Var_UVPrinter; }
          set { Var_UVPrinter= value; }
        }

        public bool PrintUV
        {
          get { return Var_PrintUV; }
          set { Var_PrintUV = value; }
        }
        
        public string PrimacySettings
        {
            get { return Var_PrimacySettings;}
            set { Var_PrimacySettings = value;}
        }

        public string EvolisAvansiaFile
        {
            get { return Var_EvolisAvansiaFile; }
            set { Var_EvolisAvansiaFile = value; }
        }

        public int EvolisFileWidth
        {
            get { return Var_EvolisFileWidth; }
            set { Var_EvolisFileWidth = value; }
        }

        public int EvolisFileHeight
        {
            get { return Var_EvolisFileHeight; }
            set { Var_EvolisFileHeight = value; }
        }

        public int UVRed
        {
            get { return Var_UVRed; }
            set { Var_UVRed = value; }
        }

        public int UVGreen
        {
            get { return Var_UVGreen; }
            set { Var_UVGreen = value; }
        }

        public int UVBlue
        {
            get { return Var_UVBlue; }
            set { Var_UVBlue = value; }
        }

        /// <summary>
        /// Returns true only when Var_SettingFile names an existing file. A blank path returns
        /// false without touching the disk. A null path, or one FileInfo rejects, throws inside the
        /// try and also returns false. A directory path returns false, because FileInfo.Exists is
        /// true only for files.
        /// </summary>
        private bool IsSettingsFileExisting()
        {
            FileInfo oFI = null;
            bool blnFileExists = false;

            try
            {
                if (Var_SettingFile.Trim() != "")
                {
                    oFI = new FileInfo(this.Var_SettingFile);
                    blnFileExists = oFI.Exists;
                }
            }
            catch
            {
                blnFileExists = false;
            }

            return blnFileExists;
        }

        /// <summary>
        /// Refreshes this object from Var_SettingFile. The file is read into a separate instance
        /// first, so a failed read leaves that instance at constructor defaults, and those defaults
        /// are then copied over the current values. The file itself is not rewritten; that only
        /// happens through SaveSettings.
        /// </summary>
        public void LoadSettings()
        {
            // Starts from constructor defaults, so any element missing from the file keeps its
            // default after the copy below; for example, a file without GridSize gives GridSize 0.
            TorreLin_LocalSettings tempLocalSettings = new TorreLin_LocalSettings();

            //Si el fichero no existe cargamos los settings por defecto
            if (this.IsSettingsFileExisting())
            {
                //fichero existe. Lo cargamos
                //Inicializamos serializador xml con el tipo de la clase TorreLinSettings
                XmlSerializer bin = new XmlSerializer(typeof(TorreLin_LocalSettings));
                //Cogemos un stream a partir del fichero
                StreamReader xtr = new StreamReader(this.Var_SettingFile);
                // The StreamReader is opened before the try, so an error opening the file reaches
                // the caller instead of the message box below.
                XmlTextReader objXMLReader = new XmlTextReader(xtr);
                // With no resolver, the reader does not fetch external DTDs or entities that the
                // file refers to.
                objXMLReader.XmlResolver = null;

                try
                {
                    // CanDeserialize checks only the root element the reader is on; a file whose
                    // root is not TorreLin_LocalSettings is skipped quietly, and the defaults are
                    // kept.
                    if (bin.CanDeserialize(objXMLReader))
                    {
                        tempLocalSettings = (TorreLin_LocalSettings)bin.Deserialize(objXMLReader);
                    }
                    else
                    {
                        tempLocalSettings.SettingFile = "";
                    }
                }
                catch (Exception thisException)
                {
                    // Any parse or type error in the file ends here: the user sees resource texts,
                    // the file path and the exception message, the result of the box is not used,
                    // and loading continues with defaults.
                    DialogResult result1 = GlobalModule.Global.TelvoRixMessageBox(GlobalModule.Global.GetResourceText("I039")
                            + "\n" + this.Var_SettingFile + ".\n" + GlobalModule.Global.GetResourceText("I041")
                            + "\n" + GlobalModule.Global.GetResourceText("I001") + thisException.Message, "");
                }
                finally
                {
                    // Closed in finally so that the file handle is released whether
                    // deserialization succeeded, was skipped or threw.
                    objXMLReader.Close();
                    xtr.Close();
                }

                // Each persisted property must be copied here by hand. A property added to the
                // class but left out of this block is read from the file and then dropped.
                UILanguage = tempLocalSettings.UILanguage;
                PrintBackSide = tempLocalSettings.PrintBackSide;
                ShowBackSide = tempLocalSettings.ShowBackSide;
                EncodeMagBeforePrint = tempLocalSettings.EncodeMagBeforePrint;
                EncodeChipBeforePrint = tempLocalSettings.EncodeChipBeforePrint;
                PrintDelay = tempLocalSettings.PrintDelay;
                OneDocumentInSpooler = tempLocalSettings.OneDocumentInSpooler;
                ShowEncodeMagButton = tempLocalSettings.ShowEncodeMagButton;
                SnapToGrid = tempLocalSettings.SnapToGrid;
                GridSize = tempLocalSettings.GridSize;
                ImageFormat = tempLocalSettings.ImageFormat;

                PrintUV = tempLocalSettings.PrintUV;
                PrimacySettings = tempLocalSettings.PrimacySettings;
                UVPrinter = tempLocalSettings.UVPrinter;

                EvolisAvansiaFile = tempLocalSettings.EvolisAvansiaFile;
                EvolisFileWidth = tempLocalSettings.EvolisFileWidth;
                EvolisFileHeight = tempLocalSettings.EvolisFileHeight;

                UVRed = tempLocalSettings.UVRed;
                UVGreen = tempLocalSettings.UVGreen;
                UVBlue = tempLocalSettings.UVBlue;
                PrimacySettings = tempLocalSettings.PrimacySettings;

                EncodePrinter = tempLocalSettings.EncodePrinter;
                EncodeDevice = tempLocalSettings.EncodeDevice;
                EncodeCardType = tempLocalSettings.EncodeCardType;
                ReEncodeCardType = tempLocalSettings.ReEncodeCardType;
                ReadCardType = tempLocalSettings.ReadCardType;

                // Trace: a file written before any devices existed has no EncodeDevices element,
                // so the temporary instance keeps its null and the nine built-in devices are
                // loaded instead.
                if (tempLocalSettings.EncodeDevices == null)
                {
                    LoadDefaultPrinters();
                }
                else
                {
                    EncodeDevices = tempLocalSettings.EncodeDevices;
                }


                // Same fallback for card types, applied separately, so a file can supply devices
                // but no card types, or the reverse.
                if (tempLocalSettings.SmartCardTypes == null)
                {
                    LoadDefaultCardTypes();
                }
                else
                {
                    SmartCardTypes = tempLocalSettings.SmartCardTypes;
                }
            }
            else
            {
                //fichero no existe. Se usan settings por defecto
                LoadDefaultPrinters();
                // With no file, only the two lists are reset; every scalar setting keeps its
                // current value.
                LoadDefaultCardTypes();
            }
        }

        /// <summary>
        /// Serializes this object to Var_SettingFile. A non-blank FileToSaveAs replaces that path
        /// for good, so later loads and saves use it. A blank or whitespace-only argument keeps the
        /// current path, and a null argument throws on Trim before the try.
        /// </summary>
        public void SaveSettings(string FileToSaveAs)
        {
            string myOldLocalSettingsFile = "";

            if (FileToSaveAs.Trim() != "")
            {
                myOldLocalSettingsFile = Var_SettingFile;
                Var_SettingFile = FileToSaveAs;
            }

            //Grabamos settings
            try
            {
                // StreamWriter replaces any existing file at this path instead of appending.
                StreamWriter textWriter = new StreamWriter(Var_SettingFile);

                // GetType gives the runtime type, so a derived instance is written with its own
                // extra properties.
                Type objectType = GetType();
                XmlSerializer ser = new XmlSerializer(objectType);
                ser.Serialize(textWriter, this);

                textWriter.Close();
            }
            catch (Exception thisException)
            {
                // Write errors are caught and shown to the user; nothing is rethrown, so the
                // caller cannot tell whether the save worked.
                DialogResult result1 = GlobalModule.Global.TelvoRixMessageBox("Problem while saving the settings file '" 
                    + ": " + thisException.Message, "", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Replaces the whole EncodeDevices array with nine fixed entries, indexes 0 to 8, dropping
        /// any list held before. Each command string is stored as written and is not interpreted by
        /// this class. An empty string marks a command that entry does not provide.
        /// </summary>
        private void LoadDefaultPrinters()
        {
            EncodeDevices = new EncodeDevice[9];

            // Entry 0 is the one whose name says no encoder is used, yet it still carries one
            // track-3 value.
            this.EncodeDevices[0] = new EncodeDevice();
            this.EncodeDevices[0].Name = "No encoding device";
            this.EncodeDevices[0].MagFeed = "";
            this.EncodeDevices[0].MagTrack1Start = "";
            this.EncodeDevices[0].MagTrack1End = "";
            this.EncodeDevices[0].MagTrack2Start = "";
            this.EncodeDevices[0].MagTrack2End = "";
            this.EncodeDevices[0].MagTrack3Start = "";
            this.EncodeDevices[0].MagTrack3End = "3030303135303630";
            this.EncodeDevices[0].MagEject = "";
            this.EncodeDevices[0].FeedToProximity = "";
            this.EncodeDevices[0].FeedToContactless = "";
            this.EncodeDevices[0].FeedToMIFARE = "";
            this.EncodeDevices[0].FeedToContact = "";
            this.EncodeDevices[0].MoveToPrint = "";
            this.EncodeDevices[0].ChipEject = "";
            this.EncodeDevices[0].Compatibles = "";
            
            // Compatibles in the defaults is a semicolon-separated list of names; this class only
            // stores it and never splits it.
            this.EncodeDevices[1] = new EncodeDevice();
            this.EncodeDevices[1].Name = "Magnetic Encoder";
            this.EncodeDevices[1].MagFeed = "";
            this.EncodeDevices[1].MagTrack1Start = "";
            this.EncodeDevices[1].MagTrack1End = "";
            this.EncodeDevices[1].MagTrack2Start = "";
            this.EncodeDevices[1].MagTrack2End = "";
            this.EncodeDevices[1].MagTrack3Start = "";
            this.EncodeDevices[1].MagTrack3End = "";
            this.EncodeDevices[1].MagEject = "1B415358FF";
            this.EncodeDevices[1].FeedToProximity = "";
            this.EncodeDevices[1].FeedToContactless = "";
            this.EncodeDevices[1].FeedToMIFARE = "";
            this.EncodeDevices[1].FeedToContact = "";
            this.EncodeDevices[1].MoveToPrint = "";
            this.EncodeDevices[1].ChipEject = "1B4150FF";
            this.EncodeDevices[1].Compatibles = "MSR700;JCR230;JCR230_MR;POSCONNECT;MSR606";

            // In entries 2, 4, 5, 6 and 8, FeedToContactless and FeedToMIFARE hold the same
            // string; entries 3 and 7 use different strings for the two.
            this.EncodeDevices[2] = new EncodeDevice();
            this.EncodeDevices[2].Name = "Idmaker T2";
            this.EncodeDevices[2].MagFeed = "";
            this.EncodeDevices[2].MagTrack1Start = "";
            this.EncodeDevices[2].MagTrack1End = "";
            this.EncodeDevices[2].MagTrack2Start = "";
            this.EncodeDevices[2].MagTrack2End = "";
            this.EncodeDevices[2].MagTrack3Start = "";
            this.EncodeDevices[2].MagTrack3End = "303031353036";
            this.EncodeDevices[2].MagEject = "";
            this.EncodeDevices[2].FeedToProximity = "1B4053011B41245750050100C8";
            this.EncodeDevices[2].FeedToContactless = "1B4053011B41247750050000C8";
            this.EncodeDevices[2].FeedToMIFARE = "1B4053011B41247750050000C8";
            this.EncodeDevices[2].FeedToContact = "";
            this.EncodeDevices[2].MoveToPrint = "1B4053021B415A5050C8001B4053031B41272750025050C8";
            this.EncodeDevices[2].ChipEject = "1B40530100001B5CC8010500FF";
            this.EncodeDevices[2].Compatibles = "Idmaker T2";

            this.EncodeDevices[3] = new EncodeDevice();
            this.EncodeDevices[3].Name = "Idmaker T3";
            this.EncodeDevices[3].MagFeed = "";
            this.EncodeDevices[3].MagTrack1Start = "";
            this.EncodeDevices[3].MagTrack1End = "";
            this.EncodeDevices[3].MagTrack2Start = "";
            this.EncodeDevices[3].MagTrack2End = "";
            this.EncodeDevices[3].MagTrack3Start = "";
            this.EncodeDevices[3].MagTrack3End = "00010780";
            this.EncodeDevices[3].MagEject = "";
            this.EncodeDevices[3].FeedToProximity = "02fd02104b34390102";
            this.EncodeDevices[3].FeedToContactless = "02fd021047473401050300c80000000000";
            this.EncodeDevices[3].FeedToMIFARE = "02fd02104747340105000000000000000000";
            this.EncodeDevices[3].FeedToContact = "02fd021042343902540200c80000000000";
            this.EncodeDevices[3].MoveToPrint = "";
            this.EncodeDevices[3].ChipEject = "02fD02102B012B000100FF";
            this.EncodeDevices[3].Compatibles = "KT-R3-300;Midi3;LcolorM3;Lcolor3;CR805";

            // Entries 4 and 5 share their proximity, contactless and MIFARE feed strings and their
            // ChipEject string, but they differ in the magnetic track values and in MoveToPrint.
            this.EncodeDevices[4] = new EncodeDevice();
            this.EncodeDevices[4].Name = "Idmaker4";
            this.EncodeDevices[4].MagFeed = "";
            this.EncodeDevices[4].MagTrack1Start = "";
            this.EncodeDevices[4].MagTrack1End = "";
            this.EncodeDevices[4].MagTrack2Start = "";
            this.EncodeDevices[4].MagTrack2End = "";
            this.EncodeDevices[4].MagTrack3Start = "303030353036";
            this.EncodeDevices[4].MagTrack3End = "0001";
            this.EncodeDevices[4].MagEject = "";
            this.EncodeDevices[4].FeedToProximity = "1B402551000104500A56";
            this.EncodeDevices[4].FeedToContactless = "1B4025040004500A56";
            this.EncodeDevices[4].FeedToMIFARE = "1B4025040004500A56";
            this.EncodeDevices[4].FeedToContact = "";
            this.EncodeDevices[4].MoveToPrint = "1B4025030005500A56300A0000301E0040";
            this.EncodeDevices[4].ChipEject = "1B4025030005500A56100A0000111E0000";
            this.EncodeDevices[4].Compatibles = "Idmaker Idmaker4";

            this.EncodeDevices[5] = new EncodeDevice();
            this.EncodeDevices[5].Name = "ID500";
            this.EncodeDevices[5].MagFeed = "";
            this.EncodeDevices[5].MagTrack1Start = "";
            this.EncodeDevices[5].MagTrack1End = "";
            this.EncodeDevices[5].MagTrack2Start = "";
            this.EncodeDevices[5].MagTrack2End = "";
            this.EncodeDevices[5].MagTrack3Start = "30303030353036";
            this.EncodeDevices[5].MagTrack3End = "30303031";
            this.EncodeDevices[5].MagEject = "";
            this.EncodeDevices[5].FeedToProximity = "1B402551000104500A56";
            this.EncodeDevices[5].FeedToContactless = "1B4025040004500A56";
            this.EncodeDevices[5].FeedToMIFARE = "1B4025040004500A56";
            this.EncodeDevices[5].FeedToContact = "";
            this.EncodeDevices[5].MoveToPrint = "";
            this.EncodeDevices[5].ChipEject = "1B4025030005500A56100A0000111E0000";
            this.EncodeDevices[5].Compatibles = "Nisca/URIT/SMART/SUPERTECH ID500";

            // This entry's Compatibles holds a single slash-joined name instead of a semicolon
            // list.
            this.EncodeDevices[6] = new EncodeDevice();
            this.EncodeDevices[6].Name = "Zebra KDC100";
            this.EncodeDevices[6].MagFeed = "";
            this.EncodeDevices[6].MagTrack1Start = "";
            this.EncodeDevices[6].MagTrack1End = "";
            this.EncodeDevices[6].MagTrack2Start = "";
            this.EncodeDevices[6].MagTrack2End = "";
            this.EncodeDevices[6].MagTrack3Start = "001080";
            this.EncodeDevices[6].MagTrack3End = "";
            this.EncodeDevices[6].MagEject = "";
            this.EncodeDevices[6].FeedToProximity = "1B402551000104500A6E";
            this.EncodeDevices[6].FeedToContactless = "1B4025040004500A6E";
            this.EncodeDevices[6].FeedToMIFARE = "1B4025040004500A6E";
            this.EncodeDevices[6].FeedToContact = "";
            this.EncodeDevices[6].MoveToPrint = "1B40250F00015F0002068401000B610198520000000063";
            this.EncodeDevices[6].ChipEject = "1B40250A0001610B01011143000E";
            this.EncodeDevices[6].Compatibles = "Nisca/Zebra KDC100";

            // The only entry whose Compatibles is empty.
            this.EncodeDevices[7] = new EncodeDevice();
            this.EncodeDevices[7].Name = "Magicard Tango";
            this.EncodeDevices[7].MagFeed = "";
            this.EncodeDevices[7].MagTrack1Start = "3336";
            this.EncodeDevices[7].MagTrack1End = "3337";
            this.EncodeDevices[7].MagTrack2Start = "3338";
            this.EncodeDevices[7].MagTrack2End = "3339";
            this.EncodeDevices[7].MagTrack3Start = "333430";
            this.EncodeDevices[7].MagTrack3End = "333431";
            this.EncodeDevices[7].MagEject = "";
            this.EncodeDevices[7].FeedToProximity = "";
            this.EncodeDevices[7].FeedToContactless = "1B474F00011B69000A0000001B666F7420320D1B40436F7420320D1B747020320D1B6C70200D";
            this.EncodeDevices[7].FeedToMIFARE = "1B474F00211B69000A0000001B666F7420320D1B40436F7420320D1B747020320D1B6C70200D";
            this.EncodeDevices[7].FeedToContact = "";
            this.EncodeDevices[7].MoveToPrint = "";
            this.EncodeDevices[7].ChipEject = "1B69010D1B40526541726D0D1B43656A6563746F722D6465636C202D0D1B70656A6563746F723D220535220D1B6C10100D";
            this.EncodeDevices[7].Compatibles = "";

            // In this entry, each Start and End pair for tracks 1 and 2 holds the same string, and
            // the proximity, contactless and MIFARE feeds share one value.
            this.EncodeDevices[8] = new EncodeDevice();
            this.EncodeDevices[8].Name = "Matica XID8300";
            this.EncodeDevices[8].MagFeed = "";
            this.EncodeDevices[8].MagTrack1Start = "53333372";
            this.EncodeDevices[8].MagTrack1End = "53333372";
            this.EncodeDevices[8].MagTrack2Start = "53333472";
            this.EncodeDevices[8].MagTrack2End = "53333472";
            this.EncodeDevices[8].MagTrack3Start = "51303372";
            this.EncodeDevices[8].MagTrack3End = "51303472";
            this.EncodeDevices[8].MagEject = "53314152";
            this.EncodeDevices[8].FeedToProximity = "53343372";
            this.EncodeDevices[8].FeedToContactless = "53343372";
            this.EncodeDevices[8].FeedToMIFARE = "53343372";
            this.EncodeDevices[8].FeedToContact = "";
            this.EncodeDevices[8].MoveToPrint = "1B4D504343527D";
            this.EncodeDevices[8].ChipEject = "1B4D4543437D";
            this.EncodeDevices[8].Compatibles = "Matica XID8300;CZ-1000;Fargo DTC4000e";
        }

        private void LoadDefaultCardTypes()
        {
        }

        /// <summary>
        /// Saved by member name; JPG is the constructor default and the value kept when the file
        /// has no ImageFormat element.
        /// </summary>
        public enum DordeVexFormats
        {
            JPG,
            BMP,
            PNG,
            GIF
        };

        /// <summary>
        /// Stored by member name like DordeVexFormats. Auto is the default for a fresh instance and
        /// for a file without this element.
        /// </summary>
        public enum TelvoRixLanguages
        {
            Auto,
            English,
            Spanish
        };
    }

    // Mag and chip devices definition
    public class EncodeDevice
    {
        // Class fields
        private string Var_Name = "";
        /// <summary>
        /// Every command field starts as an empty string, so a device read from a file that lacks
        /// one of its elements keeps "" rather than null.
        /// </summary>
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
        /// A public parameterless constructor is needed for XmlSerializer to rebuild each array
        /// element.
        /// </summary>
        public EncodeDevice()
        {
        }

        public string Name
        {
            get { return Var_Name; }
            set { Var_Name = value; }
        }

        public string MagFeed
        {
            get { return Var_MagFeed; }
            set { Var_MagFeed = value; }
        }

        public string MagTrack1Start
        {
            get { return Var_MagTrack1Start; }
            set { Var_MagTrack1Start = value; }
        }

        public string MagTrack1End
        {
            get { return Var_MagTrack1End; }
            set { Var_MagTrack1End = value; }
        }

        public string MagTrack2Start
        {
            get { return Var_MagTrack2Start; }
            set { Var_MagTrack2Start = value; }
        }

        public string MagTrack2End
        {
            get { return Var_MagTrack2End; }
            set { Var_MagTrack2End = value; }
        }

        public string MagTrack3Start
        {
            get { return Var_MagTrack3Start; }
            set { Var_MagTrack3Start = value; }
        }

        public string MagTrack3End
        {
            get { return Var_MagTrack3End; }
            set { Var_MagTrack3End = value; }
        }

        public string MagEject
        {
            get { return Var_MagEject; }
            set { Var_MagEject = value; }
        }

        public string FeedToProximity
        {
            get { return Var_FeedToProximity; }
            set { Var_FeedToProximity = value; }
        }

        public string FeedToContactless
        {
            get { return Var_FeedToContactless; }
            set { Var_FeedToContactless = value; }
        }

        public string FeedToMIFARE
        {
            get { return Var_FeedToMIFARE; }
            set { Var_FeedToMIFARE = value; }
        }

        public string FeedToContact
        {
            get { return Var_FeedToContact; }
            set { Var_FeedToContact = value; }
        }

        public string MoveToPrint
        {
            get { return Var_MoveToPrint; }
            set { Var_MoveToPrint = value; }
        }

        public string ChipEject
        {
            get { return Var_ChipEject; }
            set { Var_ChipEject = value; }
        }

        /// <summary>
        /// Kept as one string exactly as given, whatever separator it uses.
        /// </summary>
        public string Compatibles
        {
            get { return Var_Compatibles; }
            set { Var_Compatibles = value; }
        }
    }

    // Smart card readers definition
    public class SmartCardType
    {
        // Class fields
        private string Var_Name = "";
        /// <summary>
        /// Stored and saved as given; this class does not check or parse it.
        /// </summary>
        private string Var_APDUString = "";
        private string Var_Description = "";
        /// <summary>
        /// MIFARE is the default for a new card type and for one read from a file without a LoadTo
        /// element.
        /// </summary>
        private LoadCardTo Var_LoadTo = LoadCardTo.MIFARE;
        /// <summary>
        /// A fresh card type starts with nine null slots; a file that supplies FieldsMapping
        /// replaces the whole array, so its length then follows the file.
        /// </summary>
        private string[] Var_FieldsMapping = new string[9];

        public SmartCardType()
        {
        }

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
        /// Hands out the live array, so writes to its slots change this card type directly.
        /// </summary>
        public string[] FieldsMapping
        {
            get { return Var_FieldsMapping; }
            set { Var_FieldsMapping = value; }
        }

        /// <summary>
        /// Saved by member name inside each card type, so renaming a member makes older files fail
        /// to load.
        /// </summary>
        public enum LoadCardTo
        {
            MIFARE,
            Contact,
            Contactless,
            Proximity
        };
    }
} // Module

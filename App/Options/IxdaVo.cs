namespace App.Options
{
    using System;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class LocalizedText
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal LocalizedText()
        {
        }

        /// <summary>
        /// Returns the cached Resource Manager instance used by this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((object.ReferenceEquals(resourceMan, null)))
                {
                    System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringTable.Get(4), typeof(LocalizedText).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string alpha
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11123), resourceCulture);
            }
        }

        public static string alphaDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11134), resourceCulture);
            }
        }

        public static string arcsWidth
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11167), resourceCulture);
            }
        }

        public static string arcsWidthDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11186), resourceCulture);
            }
        }

        public static string Audit_AddRecordEvent
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(9171), resourceCulture);
            }
        }

        public static string Audit_EditDesign
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11227), resourceCulture);
            }
        }

        public static string Audit_NewFramework
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11260), resourceCulture);
            }
        }

        public static string Audit_PrintCurrentRecord
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11297), resourceCulture);
            }
        }

        public static string Audit_PrintRecordsInBatch
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11346), resourceCulture);
            }
        }

        public static string Audit_RecordChangeEvent
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(9459), resourceCulture);
            }
        }

        public static string Audit_RecordDeleteEvent
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(9531), resourceCulture);
            }
        }

        public static string CharFont
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11397), resourceCulture);
            }
        }

        public static string CharFontDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11414), resourceCulture);
            }
        }

        public static string Condition
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11453), resourceCulture);
            }
        }

        public static string dashStyle
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11472), resourceCulture);
            }
        }

        public static string dashStyleDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11491), resourceCulture);
            }
        }

        public static string DatabaseField
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11532), resourceCulture);
            }
        }

        public static string DatabaseFieldDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11559), resourceCulture);
            }
        }

        public static string EndAlpha
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11608), resourceCulture);
            }
        }

        public static string EndAlphaDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11625), resourceCulture);
            }
        }

        public static string endCap
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11664), resourceCulture);
            }
        }

        public static string endCapDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11677), resourceCulture);
            }
        }

        public static string EndColor
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11712), resourceCulture);
            }
        }

        public static string EndColorDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11729), resourceCulture);
            }
        }

        public static string EndColorPosition
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11768), resourceCulture);
            }
        }

        public static string EndColorPositionDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11801), resourceCulture);
            }
        }

        public static string ExternalImagePath
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11856), resourceCulture);
            }
        }

        public static string ExternalImagePathDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11891), resourceCulture);
            }
        }

        public static string fillColor
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11948), resourceCulture);
            }
        }

        public static string fillColorDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(11967), resourceCulture);
            }
        }

        public static string filled
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12008), resourceCulture);
            }
        }

        public static string filledDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12021), resourceCulture);
            }
        }

        public static string GradientAngle
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12056), resourceCulture);
            }
        }

        public static string GradientAngleDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12083), resourceCulture);
            }
        }

        public static string GradientLen
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12132), resourceCulture);
            }
        }

        public static string GradientLenDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12155), resourceCulture);
            }
        }

        public static string GRPAppearance
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12200), resourceCulture);
            }
        }

        public static string GRPData
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12227), resourceCulture);
            }
        }

        public static string GRPDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12242), resourceCulture);
            }
        }

        public static string GRPGradientBrush
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12271), resourceCulture);
            }
        }

        public static string GRPImage
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12304), resourceCulture);
            }
        }

        public static string GRPLayout
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12321), resourceCulture);
            }
        }

        public static string GRPLineAppearance
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12340), resourceCulture);
            }
        }

        public static string Height
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12375), resourceCulture);
            }
        }

        public static string Height_mm
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12388), resourceCulture);
            }
        }

        public static string Height_mmDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12407), resourceCulture);
            }
        }

        public static string HeightDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12448), resourceCulture);
            }
        }

        public static string ImageLocation
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12483), resourceCulture);
            }
        }

        public static string ImageLocationDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12510), resourceCulture);
            }
        }

        public static string img
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12559), resourceCulture);
            }
        }

        public static string imgDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12566), resourceCulture);
            }
        }

        public static string LenAng
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12595), resourceCulture);
            }
        }

        public static string LenAngDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12608), resourceCulture);
            }
        }

        public static string MSG_DataClass_AddNewRecordEmpty
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(9054), resourceCulture);
            }
        }

        public static string MSG_DataClass_ConnectToSourceDatabaseError
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(10219), resourceCulture);
            }
        }

        public static string MSG_DataClass_GetReaderError
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(8927), resourceCulture);
            }
        }

        public static string MSG_DataClass_GetTablesError
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(9675), resourceCulture);
            }
        }

        public static string MSG_DataClass_ProcessErrorHandle
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(10336), resourceCulture);
            }
        }

        public static string MSG_DataClass_UpdateRecordEmpty
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(9221), resourceCulture);
            }
        }

        public static string MSG_DataClass_UpdateRecordError
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(9396), resourceCulture);
            }
        }

        public static string MSG_DataClass_UpdateRecordNoIndex
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(9329), resourceCulture);
            }
        }

        public static string MSG_DataClass_UpdateTextFieldError
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(10573), resourceCulture);
            }
        }

        public static string MSG_frmActivation_ConnectionError0
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12643), resourceCulture);
            }
        }

        public static string MSG_frmActivation_ConnectionError1
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12712), resourceCulture);
            }
        }

        public static string MSG_frmActivation_ConnectionError2
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12781), resourceCulture);
            }
        }

        public static string MSG_frmActivation_ConnectionError3
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12850), resourceCulture);
            }
        }

        public static string MSG_frmActivation_ConnectionError4
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12919), resourceCulture);
            }
        }

        public static string MSG_frmActivation_SuccessActivation
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(12988), resourceCulture);
            }
        }

        public static string MSG_frmActivation_WrongCPUActivation
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13059), resourceCulture);
            }
        }

        public static string MSG_frmActivation_WrongInformationData
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13132), resourceCulture);
            }
        }

        public static string MSG_frmActivation_WrongSerialNumber
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13209), resourceCulture);
            }
        }

        public static string MSG_frmLogin_btnOK
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13280), resourceCulture);
            }
        }

        public static string MSG_frmMain_activationToolStripMenuItem
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13317), resourceCulture);
            }
        }

        public static string MSG_frmMain_bindingNavigatorDeleteItem
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13396), resourceCulture);
            }
        }

        public static string MSG_frmMain_CheckRecordChanged
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13473), resourceCulture);
            }
        }

        public static string MSG_frmMain_propertiesAndToolStripMenuItem
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13534), resourceCulture);
            }
        }

        public static string MSG_frmMain_toolButtonNewDesign
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13619), resourceCulture);
            }
        }

        public static string MSG_newFrameworkToolStripMenuItem
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13682), resourceCulture);
            }
        }

        public static string MSG2_frmMain_toolButtonNewDesign
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13749), resourceCulture);
            }
        }

        public static string ObjectType
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13814), resourceCulture);
            }
        }

        public static string ObjectTypeDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13835), resourceCulture);
            }
        }

        public static string penColor
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13878), resourceCulture);
            }
        }

        public static string penColorDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13895), resourceCulture);
            }
        }

        public static string penWidth
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13934), resourceCulture);
            }
        }

        public static string penWidthDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13951), resourceCulture);
            }
        }

        public static string PosX
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13990), resourceCulture);
            }
        }

        public static string PosXDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(13999), resourceCulture);
            }
        }

        public static string PosY
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14030), resourceCulture);
            }
        }

        public static string PosYDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14039), resourceCulture);
            }
        }

        public static string ReportDate
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14070), resourceCulture);
            }
        }

        public static string ReportEvent
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14091), resourceCulture);
            }
        }

        public static string ReportReference
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14114), resourceCulture);
            }
        }

        public static string ReportTitle
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14145), resourceCulture);
            }
        }

        public static string ReportUserID
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14168), resourceCulture);
            }
        }

        public static string RotationAngle
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14193), resourceCulture);
            }
        }

        public static string RotationAngleDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14220), resourceCulture);
            }
        }

        public static string showBorder
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14269), resourceCulture);
            }
        }

        public static string showBorderDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14290), resourceCulture);
            }
        }

        public static string starCap
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14333), resourceCulture);
            }
        }

        public static string starCapDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14348), resourceCulture);
            }
        }

        public static string StartAng
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14385), resourceCulture);
            }
        }

        public static string StartAngDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14402), resourceCulture);
            }
        }

        public static string StrAllin
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14441), resourceCulture);
            }
        }

        public static string StrAllinDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14458), resourceCulture);
            }
        }

        public static string StretchImage
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14497), resourceCulture);
            }
        }

        public static string Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14522), resourceCulture);
            }
        }

        public static string TextDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14531), resourceCulture);
            }
        }

        public static string Trasparent
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14562), resourceCulture);
            }
        }

        public static string TrasparentDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14583), resourceCulture);
            }
        }

        public static string UseGradientLineColor
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14626), resourceCulture);
            }
        }

        public static string UseGradientLineColorDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14667), resourceCulture);
            }
        }

        public static string Width
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14730), resourceCulture);
            }
        }

        public static string Width_mm
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14741), resourceCulture);
            }
        }

        public static string Width_mmDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14758), resourceCulture);
            }
        }

        public static string WidthDescription
        {
            get
            {
                return ResourceManager.GetString(StringTable.Get(14797), resourceCulture);
            }
        }
    }

    public sealed partial class MainToolbarForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ToolBar toolBar;
        private System.Windows.Forms.Panel toolBarPanel;
        private System.Windows.Forms.Panel logoPanel;
        public System.Windows.Forms.PictureBox Logo;
        private System.Windows.Forms.ToolBarButton toolBarButton1;
        private System.Windows.Forms.ToolBarButton toolBarButton2;
        private System.Windows.Forms.ToolBarButton toolBarButton3;
        private System.Windows.Forms.ToolBarButton toolBarButton4;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolBarButton toolBarButton5;
        private FrameworkController controller;
        private System.ComponentModel.IContainer components;
        private System.IntPtr windowHandle = System.IntPtr.Zero;
        public string Caption = "";
        public int MinimumWidth = ConstantProvider.GetInt32(6260);
        public int MinimumHeight = ConstantProvider.GetInt32(6264);
        private StartupState startupState = new StartupState();
        public MainToolbarForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            bool e = (disposing ? 1 : 0) == ConstantProvider.GetInt32(6076);
            if (!e)
            {
                e = components == null;
                if (!e)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }

    public sealed class DatabaseSession
    {
        private string dataSource = "";
        private string tableName = "";
        private System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection();
        public FrameworkSettings Settings = new FrameworkSettings();
    }

    public sealed class FrameworkSettings
    {
        public int FrameworkIdentifier;
        public string FrameworkTitle;
        public string FrameworkRevision;
        public string FrameworkCreator;
        public System.DateTime CreationTime;
        public bool NewPermission;
        public bool LayoutPermission;
        public bool DataPermission;
        public bool OpenPermission;
        public bool StylePermission;
        public bool FieldPermission;
        public bool TextPermission;
        public bool ImagePermission;
        public bool ColorPermission;
        public string NoteText;
        public bool GeometryPermission;
        public FrameworkSettings()
        {
            FrameworkIdentifier = ConstantProvider.GetInt32(6464);
            FrameworkTitle = "";
            FrameworkRevision = "";
            FrameworkCreator = "";
            CreationTime = DateTime.Now;
            NewPermission = ConstantProvider.GetInt32(6468) != 0;
            LayoutPermission = ConstantProvider.GetInt32(6472) != 0;
            DataPermission = ConstantProvider.GetInt32(6476) != 0;
            OpenPermission = ConstantProvider.GetInt32(6480) != 0;
            StylePermission = ConstantProvider.GetInt32(6484) != 0;
            FieldPermission = ConstantProvider.GetInt32(6488) != 0;
            TextPermission = ConstantProvider.GetInt32(6492) != 0;
            ImagePermission = ConstantProvider.GetInt32(6496) != 0;
            ColorPermission = ConstantProvider.GetInt32(6500) != 0;
            NoteText = "";
            GeometryPermission = ConstantProvider.GetInt32(6504) != 0;
        }

        [CategoryAttribute("Information")]
        [DescriptionAttribute("Allow user to open a diferent framework")]
        public int FrameworkId
        {
            get
            {
                return FrameworkIdentifier;
            }
            set
            {
                FrameworkIdentifier = value;
            }
        }

        [DescriptionAttribute("Allow user to open a diferent framework")]
        [CategoryAttribute("Information")]
        public string FrameworkName
        {
            get
            {
                return FrameworkTitle;
            }
            set
            {
                FrameworkTitle = value;
            }
        }

        [CategoryAttribute("Information")]
        [DescriptionAttribute("Allow user to open a diferent framework")]
        public string FrameworkVersion
        {
            get
            {
                return FrameworkRevision;
            }
            set
            {
                FrameworkRevision = value;
            }
        }

        [DescriptionAttribute("Allow user to open a diferent framework")]
        [CategoryAttribute("Information")]
        public string FrameworkAuthor
        {
            get
            {
                return FrameworkCreator;
            }
            set
            {
                FrameworkCreator = value;
            }
        }

        [CategoryAttribute("Information")]
        [DescriptionAttribute("Allow user to open a diferent framework")]
        public System.DateTime CreatedOn
        {
            get
            {
                return CreationTime;
            }
            set
            {
                CreationTime = value;
            }
        }

        [DescriptionAttribute("Allow user to open a diferent framework")]
        [CategoryAttribute("Permissions")]
        public bool CanOpenExisting
        {
            get
            {
                return OpenPermission;
            }
            set
            {
                OpenPermission = value;
            }
        }

        [CategoryAttribute("Permissions")]
        [DescriptionAttribute("Allow user to open a diferent framework")]
        public bool CanOpenNew
        {
            get
            {
                return NewPermission;
            }
            set
            {
                NewPermission = value;
            }
        }

        [DescriptionAttribute("Allow user to edit the framework")]
        [CategoryAttribute("Permissions")]
        public bool CanEditLayout
        {
            get
            {
                return LayoutPermission;
            }
            set
            {
                LayoutPermission = value;
            }
        }

        [CategoryAttribute("Permissions")]
        [DescriptionAttribute("Allow user to edit the framework")]
        public bool CanEditData
        {
            get
            {
                return DataPermission;
            }
            set
            {
                DataPermission = value;
            }
        }

        [CategoryAttribute("Permissions")]
        [DescriptionAttribute("Allow user to edit the framework")]
        public bool CanEditStyle
        {
            get
            {
                return StylePermission;
            }
            set
            {
                StylePermission = value;
            }
        }

        [DescriptionAttribute("Allow user to edit the framework")]
        [CategoryAttribute("Permissions")]
        public bool CanEditFields
        {
            get
            {
                return FieldPermission;
            }
            set
            {
                FieldPermission = value;
            }
        }

        [DescriptionAttribute("Allow user to edit the framework")]
        [CategoryAttribute("Permissions")]
        public bool CanEditText
        {
            get
            {
                return TextPermission;
            }
            set
            {
                TextPermission = value;
            }
        }

        [CategoryAttribute("Permissions")]
        [DescriptionAttribute("Allow user to edit the framework")]
        public bool CanEditImages
        {
            get
            {
                return ImagePermission;
            }
            set
            {
                ImagePermission = value;
            }
        }

        [CategoryAttribute("Permissions")]
        [DescriptionAttribute("Allow user to edit the framework")]
        public bool CanEditColors
        {
            get
            {
                return ColorPermission;
            }
            set
            {
                ColorPermission = value;
            }
        }

        [DescriptionAttribute("Allow user to edit the framework")]
        [CategoryAttribute("Permissions")]
        public bool CanEditGeometry
        {
            get
            {
                return GeometryPermission;
            }
            set
            {
                GeometryPermission = value;
            }
        }

        [DescriptionAttribute("Allow user to edit the framework")]
        [CategoryAttribute("Information")]
        public string Notes
        {
            get
            {
                return NoteText;
            }
            set
            {
                NoteText = value;
            }
        }
    }

    public sealed partial class ColorMatrixWrapper
    {
        private static int firstIndex;
        private static float matrixSize;
        private float[,] matrix = new float[ConstantProvider.GetInt32(7316), ConstantProvider.GetInt32(7320)];
        public static float WeightRed;
        public static float WeightGreen;
        public static float WeightBlue;
        private static ColorMatrixWrapper defaultMatrix;
        private static ColorMatrixWrapper workMatrix;
        private static bool useDefault;

        public ColorMatrixWrapper()
        {
            Reset();
        }

        public ColorMatrixWrapper(float[,] e)
        {
            matrix = new float[ConstantProvider.GetInt32(7324), ConstantProvider.GetInt32(7328)];
            bool f = (e == null ? 1 : 0) == ConstantProvider.GetInt32(7332);
            if (!f)
            {
                Reset();
            }
            else this.CopyFrom(e);
        }

        public ColorMatrixWrapper(float[][] e)
        {
            matrix = new float[ConstantProvider.GetInt32(7336), ConstantProvider.GetInt32(7340)];
            this.LoadFrom(e);
        }

        public ColorMatrixWrapper(ColorMatrixWrapper e)
        {
            matrix = new float[ConstantProvider.GetInt32(7344), ConstantProvider.GetInt32(7348)];
            this.CopyFrom(e);
        }

        public ColorMatrixWrapper(System.Drawing.Imaging.ColorMatrix e)
        {
            matrix = new float[ConstantProvider.GetInt32(7352), ConstantProvider.GetInt32(7356)];
            this.LoadFrom(e);
        }

        static ColorMatrixWrapper()
        {
            WeightRed = ConstantProvider.GetSingle(7360);
            WeightGreen = ConstantProvider.GetSingle(7364);
            WeightBlue = ConstantProvider.GetSingle(7368);
            defaultMatrix = new ColorMatrixWrapper();
            workMatrix = new ColorMatrixWrapper();
            useDefault = ConstantProvider.GetInt32(7372) != 0;
        }

        public enum ToggleMode
        {
            Disabled,
            Enabled
        }

        public float[,] GetMatrixValues()
        {
            return matrix;
        }
    }
}

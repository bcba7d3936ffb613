using AppCore;
using CytaVex;
using Microsoft.Win32.SafeHandles;
using System;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace AppCore
{
    /// <summary>
    /// Each method works out its path again on every call and stores nothing. The string parts come
    /// from o.qq, looked up by integer key.
    /// </summary>
    public static class PathResolver
    {
        public static string GetWorkingPath()
        {
            return Path.GetDirectoryName(Application.ExecutablePath);
        }

        public static string BuildDataFolderPath()
        {
            // The special folder comes from m.ql(808) and is cast to Environment.SpecialFolder.
            // The cast does not check that the number is a defined member, so any int gets through
            // to GetFolderPath.
            return Environment.GetFolderPath((Environment.SpecialFolder)m.ql(808)) + o.qq(7475);
        }

        public static string BuildSubfolderPath()
        {
            return Environment.GetEnvironmentVariable(o.qq(7525)) + o.qq(7516);
        }

        public static string BuildLocalDataFolderPath()
        {
            // This is the same call as BuildDataFolderPath, with the same string key 7475. The
            // only difference is the folder number, 812 here and 808 there. Changing key 7475
            // changes both paths.
            return Environment.GetFolderPath((Environment.SpecialFolder)m.ql(812)) + o.qq(7475);
        }

        public static string CombineWithLocalFolder()
        {
            // This rebuilds BuildLocalDataFolderPath on every call; nothing is cached. A change to
            // that method moves this path as well.
            return Path.Combine(BuildLocalDataFolderPath(), o.qq(7534));
        }

        public static string BuildPathUnderDataFolder()
        {
            // This depends on BuildDataFolderPath, so a change to that method moves this path as
            // well.
            return BuildDataFolderPath() + o.qq(7583);
        }
    }
}
namespace CytaVex
{
    /// <summary>
    /// Crop frame settings for the ID photo capture. They are user scoped, so each Windows user
    /// keeps their own values. Through ApplicationSettingsBase, a change persists only once Save is
    /// called.
    /// </summary>
    public sealed class TelvoRix_VisitorLoacalSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// ApplicationSettingsBase turns this string into Point(10, 10) through the type's
        /// converter when the user has no stored value. With the default CropSize of 225 by 200,
        /// the frame spans x 10 to 235 and y 10 to 210.
        /// </summary>
        [DefaultSettingValue("10, 10")]
        [UserScopedSetting]
        public Point CropLocation
        {
            get
            {
                // Point is a value type, so this getter hands back a copy. Changing X or Y on the
                // result does not write back to the setting; assign a whole new Point to
                // CropLocation instead.
                return (Point)this[o.qq(7643)];
            }
            set
            {
                // The getter and setter both pass key 7643. Keep them identical, or reads and
                // writes will go to different entries.
                this[o.qq(7643)] = value;
            }
        }

        /// <summary>
        /// The string is converted to Size(225, 200) when the user has no stored value. Each number
        /// must parse as an int, or the default cannot be built.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("225, 200")]
        public Size CropSize
        {
            get
            {
                // Size is a value type, so this getter hands back a copy. Changing Width or Height
                // on the result does not write back; assign a whole new Size to CropSize instead.
                return (Size)this[o.qq(7668)];
            }
            set
            {
                // The getter and setter both pass key 7668. Keep them identical, or reads and
                // writes will go to different entries.
                this[o.qq(7668)] = value;
            }
        }
    }
}
namespace AppCore
{
    /// <summary>
    /// Declares the user32 calls used to bring the application's window back and to the front. Each
    /// returns a Win32 BOOL as int: nonzero means true and zero means false.
    /// </summary>
    public sealed class WindowActivator
    {
        private static int instanceCount;
        private static Mutex instanceMutex;

        /// <summary>
        /// The return value tells whether the window was visible before the call, not whether the
        /// call succeeded. Do not treat zero as a failure.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern int ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Windows can refuse the request, for example when another process holds the foreground.
        /// In that case the result is zero and the window stays where it is.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern int SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// A nonzero result means the window is minimized. A minimized window has to be restored
        /// with ShowWindow before focusing it shows anything.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "IsIconic")]
        private static extern int IsIconic(IntPtr hWnd);
    }

    /// <summary>
    /// Holds two streams and a lock object, all created once per process in the static constructor.
    /// Both streams are created with the same argument, 0.
    /// </summary>
    internal sealed class StreamCache
    {
        private static readonly object syncRoot;
        /// <summary>
        /// Equal to int.MaxValue.
        /// </summary>
        private static readonly int maxValue = 2147483647;
        /// <summary>
        /// Equal to int.MinValue.
        /// </summary>
        private static readonly int minValue = -2147483648;
        /// <summary>
        /// This is set to null here and then replaced in the static constructor.
        /// </summary>
        private static readonly MemoryStream primaryStream = null;
        private static readonly MemoryStream secondaryStream = null;
        private static readonly byte marker;

        /// <summary>
        /// The CLR runs a static constructor once, before the type is first used, and guards it
        /// against concurrent first use. A static readonly field may be assigned here. This runs
        /// after the field initializers, so the null values set above are replaced.
        /// </summary>
        static StreamCache()
        {
            // The primary and secondary streams are separate streams. Code that shares one
            // stream between callers should take syncRoot.
            primaryStream = new MemoryStream(0);
            secondaryStream = new MemoryStream(0);
            syncRoot = new object();
        }

        /// <summary>
        /// Loader of the hidden tables: gives the stream's bytes as they are (the key is not
        /// applied), and an empty array when no resource of that name ships (null stream).
        /// </summary>
        internal static byte[] ReadAll(long key, Stream stream)
        {
            if (stream == null)
                return new byte[0];
            var bytes = new MemoryStream();
            stream.CopyTo(bytes);
            return bytes.ToArray();
        }
    }

    internal sealed class ModuleConstantsA
    {
        private static readonly ModuleHandle moduleHandle;

        static ModuleConstantsA()
        {

            // typeof never returns null, so this branch always runs and the module handle is
            // always set.
            if (typeof(MulticastDelegate) != null)
            {
                // Index 0 is the first module of the executing assembly. For a single-module
                // assembly that is its only module.
                moduleHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }
    }

    internal sealed class ModuleConstantsB
    {
        private static readonly ModuleHandle moduleHandle;

        /// <summary>
        /// Same initialisation as ModuleConstantsA. Keep the three classes in step if one is
        /// changed.
        /// </summary>
        static ModuleConstantsB()
        {
            if (typeof(MulticastDelegate) != null)
            {
                moduleHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }
    }

    internal sealed class ModuleConstantsC
    {
        private static readonly ModuleHandle moduleHandle;

        /// <summary>
        /// Same initialisation as ModuleConstantsA. Keep the three classes in step if one is
        /// changed.
        /// </summary>
        static ModuleConstantsC()
        {
            if (typeof(MulticastDelegate) != null)
            {
                moduleHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }
    }

    internal sealed class SingletonHolder1
    {
        internal static readonly SingletonHolder1 Instance;
    }

    internal sealed class SingletonHolder2
    {
        internal static readonly SingletonHolder2 Instance;
    }

    internal sealed class SingletonHolder3
    {
        internal static readonly SingletonHolder3 Instance;
    }

    internal sealed class SingletonHolder4
    {
        internal static readonly SingletonHolder4 Instance;
    }

    internal sealed class SingletonHolder5
    {
        internal static readonly SingletonHolder5 Instance;
    }

    internal sealed class SingletonHolder6
    {
        protected internal static readonly SingletonHolder6 Instance;
    }

    internal sealed class SingletonHolder7
    {
        internal static readonly SingletonHolder7 Instance;
    }

    internal sealed class SingletonHolder8
    {
        protected internal static readonly SingletonHolder8 Instance;
    }

    internal sealed class SingletonHolder9
    {
        internal static readonly SingletonHolder9 Instance;
    }

    internal sealed class SingletonHolder10
    {
        internal static readonly SingletonHolder10 Instance;
    }

    internal sealed class SingletonHolder11
    {
        internal static readonly SingletonHolder11 Instance;
    }

    internal sealed class SingletonHolder12
    {
        internal static readonly SingletonHolder12 Instance;
    }

    internal sealed class SingletonHolder13
    {
        protected internal static readonly SingletonHolder13 Instance;
    }

    internal sealed class SingletonHolder14
    {
        protected internal static readonly SingletonHolder14 Instance;
    }

    internal sealed class SingletonHolder15
    {
        protected internal static readonly SingletonHolder15 Instance;
    }

    internal sealed class SingletonHolder16
    {
        protected internal static readonly SingletonHolder16 Instance;
    }

    internal sealed class SingletonHolder17
    {
        internal static readonly SingletonHolder17 Instance;
    }

    internal sealed class SingletonHolder18
    {
        protected internal static readonly SingletonHolder18 Instance;
    }

    internal sealed class SingletonHolder19
    {
        protected internal static readonly SingletonHolder19 Instance;
    }

    internal sealed class SingletonHolder20
    {
        protected internal static readonly SingletonHolder20 Instance;
    }

    internal sealed class SingletonHolder21
    {
        protected internal static readonly SingletonHolder21 Instance;
    }

    internal sealed class SingletonHolder22
    {
        protected internal static readonly SingletonHolder22 Instance;
    }

    internal sealed class SingletonHolder23
    {
        internal static readonly SingletonHolder23 Instance;
    }

    internal sealed class SingletonHolder24
    {
        protected internal static readonly SingletonHolder24 Instance;
    }

    internal sealed class SingletonHolder25
    {
        internal static readonly SingletonHolder25 Instance;
    }

    internal sealed partial class SingletonHolder26
    {
        protected internal static readonly SingletonHolder26 Instance;
    }

    internal sealed class SingletonHolder27
    {
        internal static readonly SingletonHolder27 Instance;
    }

    internal sealed class SingletonHolder28
    {
        protected internal static readonly SingletonHolder28 Instance;
    }

    internal sealed class SingletonHolder29
    {
        protected internal static readonly SingletonHolder29 Instance;
    }

    internal sealed class SingletonHolder30
    {
        internal static readonly SingletonHolder30 Instance;
    }

    internal sealed class SingletonHolder31
    {
        protected internal static readonly SingletonHolder31 Instance;
    }

    internal sealed class SingletonHolder32
    {
        protected internal static readonly SingletonHolder32 Instance;
    }

    internal sealed class SingletonHolder33
    {
        internal static readonly SingletonHolder33 Instance;
    }

    internal sealed class SingletonHolder34
    {
        protected internal static readonly SingletonHolder34 Instance;
    }

    internal sealed class SingletonHolder35
    {
        protected internal static readonly SingletonHolder35 Instance;
    }

    internal sealed class SingletonHolder36
    {
        internal static readonly SingletonHolder36 Instance;
    }

    internal sealed class SingletonHolder37
    {
        protected internal static readonly SingletonHolder37 Instance;
    }

    internal sealed class SingletonHolder38
    {
        protected internal static readonly SingletonHolder38 Instance;
    }

    internal sealed class SingletonHolder39
    {
        internal static readonly SingletonHolder39 Instance;
    }

    internal sealed class SingletonHolder40
    {
        protected internal static readonly SingletonHolder40 Instance;
    }

    internal sealed class SingletonHolder41
    {
        internal static readonly SingletonHolder41 Instance;
    }

    internal sealed class SingletonHolder42
    {
        internal static readonly SingletonHolder42 Instance;
    }

    internal sealed partial class SingletonHolder43
    {
        internal static readonly SingletonHolder43 Instance;
    }

    internal sealed class SingletonHolder44
    {
        protected internal static readonly SingletonHolder44 Instance;
    }

    internal sealed class SingletonHolder45
    {
        internal static readonly SingletonHolder45 Instance;
    }

    internal sealed class SingletonHolder46
    {
        internal static readonly SingletonHolder46 Instance;
    }

    internal sealed class SingletonHolder47
    {
        internal static readonly SingletonHolder47 Instance;
    }

    internal sealed class SingletonHolder48
    {
        protected internal static readonly SingletonHolder48 Instance;
    }

    internal sealed partial class SingletonHolder49
    {
        internal static readonly SingletonHolder49 Instance;
    }

    internal sealed class SingletonHolder50
    {
        protected internal static readonly SingletonHolder50 Instance;
    }

    internal sealed class SingletonHolder51
    {
        protected internal static readonly SingletonHolder51 Instance;
    }

    internal sealed class SingletonHolder52
    {
        protected internal static readonly SingletonHolder52 Instance;
    }

    internal sealed class SingletonHolder53
    {
        internal static readonly SingletonHolder53 Instance;
    }

    internal sealed class SingletonHolder54
    {
        internal static readonly SingletonHolder54 Instance;
    }

    internal sealed class SingletonHolder55
    {
        internal static readonly SingletonHolder55 Instance;
    }

    internal sealed partial class SingletonHolder56
    {
        internal static readonly SingletonHolder56 Instance;
    }

    internal sealed class SingletonHolder57
    {
        internal static readonly SingletonHolder57 Instance;
    }

    internal sealed class SingletonHolder58
    {
        protected internal static readonly SingletonHolder58 Instance;
    }

    internal sealed class SingletonHolder59
    {
        protected internal static readonly SingletonHolder59 Instance;
    }

    internal sealed class SingletonHolder60
    {
        internal static readonly SingletonHolder60 Instance;
    }

    internal sealed class SingletonHolder61
    {
        internal static readonly SingletonHolder61 Instance;
    }

    internal sealed class SingletonHolder62
    {
        internal static readonly SingletonHolder62 Instance;
    }

    internal sealed class SingletonHolder63
    {
        protected internal static readonly SingletonHolder63 Instance;
    }

    internal sealed class SingletonHolder64
    {
        protected internal static readonly SingletonHolder64 Instance;
    }

    internal sealed class SingletonHolder65
    {
        internal static readonly SingletonHolder65 Instance;
    }

    internal sealed class SingletonHolder66
    {
        internal static readonly SingletonHolder66 Instance;
    }

    internal sealed class SingletonHolder67
    {
        internal static readonly SingletonHolder67 Instance;
    }

    internal sealed class SingletonHolder68
    {
        internal static readonly SingletonHolder68 Instance;
    }

    internal sealed class SingletonHolder69
    {
        protected internal static readonly SingletonHolder69 Instance;
    }

    internal sealed class SingletonHolder70
    {
        internal static readonly SingletonHolder70 Instance;
    }

    internal sealed class SingletonHolder71
    {
        protected internal static readonly SingletonHolder71 Instance;
    }

    internal sealed class SingletonHolder72
    {
        protected internal static readonly SingletonHolder72 Instance;
    }

    internal sealed class SingletonHolder73
    {
        internal static readonly SingletonHolder73 Instance;
    }

    internal sealed class SingletonHolder74
    {
        internal static readonly SingletonHolder74 Instance;
    }

    internal sealed class SingletonHolder75
    {
        protected internal static readonly SingletonHolder75 Instance;
    }

    internal sealed class SingletonHolder76
    {
        protected internal static readonly SingletonHolder76 Instance;
    }

    internal sealed class SingletonHolder77
    {
        internal static readonly SingletonHolder77 Instance;
    }

    internal sealed class SingletonHolder78
    {
        protected internal static readonly SingletonHolder78 Instance;
    }

    internal sealed partial class SingletonHolder79
    {
        internal static readonly SingletonHolder79 Instance;
    }

    internal sealed class SingletonHolder80
    {
        internal static readonly SingletonHolder80 Instance;
    }

    internal sealed class SingletonHolder81
    {
        protected internal static readonly SingletonHolder81 Instance;
    }

    internal sealed class SingletonHolder82
    {
        protected internal static readonly SingletonHolder82 Instance;
    }

    internal sealed class SingletonHolder83
    {
        protected internal static readonly SingletonHolder83 Instance;
    }

    internal sealed class SingletonHolder84
    {
        protected internal static readonly SingletonHolder84 Instance;
    }

    internal sealed class SingletonHolder85
    {
        internal static readonly SingletonHolder85 Instance;
    }

    internal sealed class SingletonHolder86
    {
        protected internal static readonly SingletonHolder86 Instance;
    }

    internal sealed class SingletonHolder87
    {
        protected internal static readonly SingletonHolder87 Instance;
    }

    internal sealed class SingletonHolder88
    {
        internal static readonly SingletonHolder88 Instance;
    }

    internal sealed class SingletonHolder89
    {
        protected internal static readonly SingletonHolder89 Instance;
    }

    internal sealed class SingletonHolder90
    {
        protected internal static readonly SingletonHolder90 Instance;
    }

    internal sealed class SingletonHolder91
    {
        protected internal static readonly SingletonHolder91 Instance;
    }

    internal sealed class SingletonHolder92
    {
        internal static readonly SingletonHolder92 Instance;
    }

    internal sealed partial class SingletonHolder93
    {
        internal static readonly SingletonHolder93 Instance;
    }

    internal sealed class SingletonHolder94
    {
        protected internal static readonly SingletonHolder94 Instance;
    }

    internal sealed class SingletonHolder95
    {
        protected internal static readonly SingletonHolder95 Instance;
    }

    internal sealed class SingletonHolder96
    {
        internal static readonly SingletonHolder96 Instance;
    }

    internal sealed class SingletonHolder97
    {
        protected internal static readonly SingletonHolder97 Instance;
    }

    internal sealed class SingletonHolder98
    {
        internal static readonly SingletonHolder98 Instance;
    }

    internal sealed class SingletonHolder99
    {
        internal static readonly SingletonHolder99 Instance;
    }

    internal sealed class SingletonHolder100
    {
        protected internal static readonly SingletonHolder100 Instance;
    }

    internal sealed class SingletonHolder101
    {
        internal static readonly SingletonHolder101 Instance;
    }

    internal sealed class SingletonHolder102
    {
        internal static readonly SingletonHolder102 Instance;
    }

    internal sealed class SingletonHolder103
    {
        internal static readonly SingletonHolder103 Instance;
    }

    internal sealed class SingletonHolder104
    {
        internal static readonly SingletonHolder104 Instance;
    }

    internal sealed class SingletonHolder105
    {
        internal static readonly SingletonHolder105 Instance;
    }

    internal sealed class SingletonHolder106
    {
        protected internal static readonly SingletonHolder106 Instance;
    }

    internal sealed class SingletonHolder107
    {
        protected internal static readonly SingletonHolder107 Instance;
    }

    internal sealed class SingletonHolder108
    {
        internal static readonly SingletonHolder108 Instance;
    }

    internal sealed class SingletonHolder109
    {
        protected internal static readonly SingletonHolder109 Instance;
    }

    internal sealed class SingletonHolder110
    {
        protected internal static readonly SingletonHolder110 Instance;
    }

    internal sealed partial class SingletonHolder111
    {
        protected internal static readonly SingletonHolder111 Instance;
    }

    internal sealed class SingletonHolder112
    {
        internal static readonly SingletonHolder112 Instance;
    }

    internal sealed class SingletonHolder113
    {
        protected internal static readonly SingletonHolder113 Instance;
    }

    internal sealed class SingletonHolder114
    {
        protected internal static readonly SingletonHolder114 Instance;
    }

    internal sealed class SingletonHolder115
    {
        internal static readonly SingletonHolder115 Instance;
    }

    internal sealed class SingletonHolder116
    {
        protected internal static readonly SingletonHolder116 Instance;
    }

    internal sealed class SingletonHolder117
    {
        internal static readonly SingletonHolder117 Instance;
    }

    internal sealed class SingletonHolder118
    {
        protected internal static readonly SingletonHolder118 Instance;
    }

    internal sealed class SingletonHolder119
    {
        protected internal static readonly SingletonHolder119 Instance;
    }

    internal sealed partial class SingletonHolder120
    {
        internal static readonly SingletonHolder120 Instance;
    }

    internal sealed class SingletonHolder121
    {
        protected internal static readonly SingletonHolder121 Instance;
    }

    internal sealed class SingletonHolder122
    {
        protected internal static readonly SingletonHolder122 Instance;
    }

    internal sealed class SingletonHolder123
    {
        protected internal static readonly SingletonHolder123 Instance;
    }

    internal sealed class SingletonHolder124
    {
        protected internal static readonly SingletonHolder124 Instance;
    }

    internal sealed class SingletonHolder125
    {
        internal static readonly SingletonHolder125 Instance;
    }

    internal sealed class SingletonHolder126
    {
        internal static readonly SingletonHolder126 Instance;
    }

    internal sealed class SingletonHolder127
    {
        internal static readonly SingletonHolder127 Instance;
    }

    internal sealed class SingletonHolder128
    {
        protected internal static readonly SingletonHolder128 Instance;
    }

    internal sealed class SingletonHolder129
    {
        protected internal static readonly SingletonHolder129 Instance;
    }

    internal sealed class SingletonHolder130
    {
        internal static readonly SingletonHolder130 Instance;
    }

    internal sealed class SingletonHolder131
    {
        protected internal static readonly SingletonHolder131 Instance;
    }

    internal sealed class SingletonHolder132
    {
        protected internal static readonly SingletonHolder132 Instance;
    }

    internal sealed class SingletonHolder133
    {
        internal static readonly SingletonHolder133 Instance;
    }

    internal sealed partial class SingletonHolder134
    {
        internal static readonly SingletonHolder134 Instance;
    }

    internal sealed class SingletonHolder135
    {
        internal static readonly SingletonHolder135 Instance;
    }

    internal sealed class SingletonHolder136
    {
        internal static readonly SingletonHolder136 Instance;
    }

    internal sealed class SingletonHolder137
    {
        internal static readonly SingletonHolder137 Instance;
    }

    internal sealed class SingletonHolder138
    {
        internal static readonly SingletonHolder138 Instance;
    }

    internal sealed partial class SingletonHolder139
    {
        internal static readonly SingletonHolder139 Instance;
    }

    internal sealed class SingletonHolder140
    {
        protected internal static readonly SingletonHolder140 Instance;
    }

    internal sealed class SingletonHolder141
    {
        internal static readonly SingletonHolder141 Instance;
    }

    internal sealed class SingletonHolder142
    {
        protected internal static readonly SingletonHolder142 Instance;
    }

    internal sealed class SingletonHolder143
    {
        internal static readonly SingletonHolder143 Instance;
    }

    internal sealed class SingletonHolder144
    {
        protected internal static readonly SingletonHolder144 Instance;
    }
}

using System;

using System.Runtime.InteropServices;
using System.Management;
using System.Windows.Forms;

namespace AppCore
{
    public sealed class AppSettings
    {
        /// <summary>
        /// This is a plain holder with no checks. StartDate can be after EndDate, and IsActive and
        /// IsTrial can both be true. Both dates start at DateTime.MinValue until set.
        /// </summary>
        public sealed class ValidityWindow
        {
            private bool isActive;

            private bool isTrial;

            private DateTime startDate;

            private DateTime endDate;

            public bool IsActive
            {
                get { return isActive; }
                set { isActive = value; }
            }

            public bool IsTrial
            {
                get { return isTrial; }
                set { isTrial = value; }
            }

            public DateTime StartDate
            {
                get { return startDate; }
                set { startDate = value; }
            }

            public DateTime EndDate
            {
                get { return endDate; }
                set { endDate = value; }
            }
        }

        /// <summary>
        /// None is 0 and is the default for an unset field. The other members follow in declaration
        /// order from 1 to 7, so reordering them changes their numeric values.
        /// </summary>
        public enum OptionKind
        {
            None,
            Alpha,
            Beta,
            Gamma,
            Delta,
            Epsilon,
            Zeta,
            Eta
        }

        /// <summary>
        /// primaryValue and secondaryValue start as null, while lastValue at 80 starts as an empty
        /// string. Code reading both must allow for the difference.
        /// </summary>
        private static string primaryValue;

        private static string secondaryValue;

        /// <summary>
        /// This is a public field, not readonly, so any code can replace it and every reader sees
        /// the current value.
        /// </summary>
        public static string EmptyValue = "";

        /// <summary>
        /// Static initializers run in textual order: 68, 70, 72, 74, 76, 78. The first one forces
        /// EmbeddedTableStore to load, and 74 forces EmbeddedKeyStore. A failure in either store
        /// makes AppSettings itself fail to initialize.
        /// </summary>
        private static string firstKey = EmbeddedTableStore.GetString(2751);

        private static string secondKey = EmbeddedTableStore.GetString(2770);

        private static string thirdKey = EmbeddedTableStore.GetString(2791);

        /// <summary>
        /// firstNumber and secondNumber are read from the key store during type initialization and
        /// never again here.
        /// </summary>
        private static int firstNumber = EmbeddedKeyStore.GetInt32(360);

        private static string fourthKey = EmbeddedTableStore.GetString(2798);

        private static int secondNumber = EmbeddedKeyStore.GetInt32(364);

        private static string lastValue = string.Empty;
    }

    /// <summary>
    /// The constructor ignores its argument, so the attribute carries no data at run time. With no
    /// AttributeUsage, it may be applied to any target, only once per target, and it is inherited.
    /// </summary>
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string s) { }
    }

    internal sealed partial class AssemblyResolver
    {
        /// <summary>
        /// This is assigned only in the static constructor. It stays null only if that constructor
        /// fails, which leaves the type unusable anyway.
        /// </summary>
        private static readonly System.Reflection.Assembly resourceAssembly;

        /// <summary>
        /// This runs once per AppDomain, before the first use of AssemblyResolver.
        /// </summary>
        static AssemblyResolver()
        {
            // Both resolve handlers are registered before the load at 98, so that load already
            // runs with them in place. Moving the load above these lines would run it without
            // them.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
            AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(OnResourceResolve);
            var executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            var name = GetResourceAssemblyName(executingAssembly);
            // If this load or the name lookup at 97 throws, the static constructor fails and every
            // later use of AssemblyResolver throws TypeInitializationException. Whatever 94 and 95
            // registered stays registered even then.
            resourceAssembly = System.Reflection.Assembly.LoadFrom(name);
        }
    }

    public sealed class SproInterop
    {
        /// <summary>
        /// Every call goes to sx32w.dll. The library is looked up on the first call, not when the
        /// class loads, so a missing DLL shows up as DllNotFoundException at that first call. Each
        /// function returns a ushort status that the caller must check.
        /// </summary>
        [DllImport("sx32w.dll", EntryPoint = "RNBOsproFormatPacket", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproFormatPacket(byte[] p0, uint p1);

        /// <summary>
        /// The byte[] arguments are blittable, so they are pinned and passed by pointer. Whatever
        /// the native side writes into them is visible in the managed array after the call.
        /// </summary>
        [DllImport("sx32w.dll", EntryPoint = "RNBOsproInitialize", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproInitialize(byte[] p0);

        [DllImport("sx32w.dll", EntryPoint = "RNBOsproFindFirstUnit", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproFindFirstUnit(byte[] p0, ushort p1);

        [DllImport("sx32w.dll", EntryPoint = "RNBOsproFindNextUnit", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproFindNextUnit(byte[] p0);

        /// <summary>
        /// p2 is passed by reference, so the native side can both read it and update it.
        /// </summary>
        [DllImport("sx32w.dll", EntryPoint = "RNBOsproRead", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproRead(byte[] p0, ushort p1, ref ushort p2);

        /// <summary>
        /// p2 and p3 are both in-out through ref. The caller's variables may change even when the
        /// status shows failure.
        /// </summary>
        [DllImport("sx32w.dll", EntryPoint = "RNBOsproExtendedRead", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproExtendedRead(byte[] p0, ushort p1, ref ushort p2, ref byte p3);

        [DllImport("sx32w.dll", EntryPoint = "RNBOsproWrite", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproWrite(byte[] p0, ushort p1, ushort p2, ushort p3, byte p4);

        [DllImport("sx32w.dll", EntryPoint = "RNBOsproOverwrite", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproOverwrite(byte[] p0, ushort p1, ushort p2, ushort p3, ushort p4, ushort p5, byte p6);

        [DllImport("sx32w.dll", EntryPoint = "RNBOsproDecrement", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproDecrement(byte[] p0, ushort p1, ushort p2);

        [DllImport("sx32w.dll", EntryPoint = "RNBOsproActivate", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproActivate(byte[] p0, ushort p1, ushort p2, ushort p3, ushort p4);

        /// <summary>
        /// p2 and p3 are caller-allocated arrays that the native side may write into. p4 is an
        /// in-out uint.
        /// </summary>
        [DllImport("sx32w.dll", EntryPoint = "RNBOsproQuery", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproQuery(byte[] p0, ushort p1, byte[] p2, byte[] p3, ref uint p4, ushort p5);

        [DllImport("sx32w.dll", EntryPoint = "RNBOsproGetFullStatus", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproGetFullStatus(byte[] p0);

        /// <summary>
        /// The four ref bytes are written by the native side. Their earlier values do not matter
        /// unless the library reads them.
        /// </summary>
        [DllImport("sx32w.dll", EntryPoint = "RNBOsproGetVersion", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproGetVersion(byte[] p0, ref byte p1, ref byte p2, ref byte p3, ref byte p4);

        /// <summary>
        /// The three ref ints are the native side's outputs for this call.
        /// </summary>
        [DllImport("sx32w.dll", EntryPoint = "RNBOsproGetKeyType", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproGetKeyType(byte[] p0, ref int p1, ref int p2, ref int p3);

        /// <summary>
        /// This is the only import with no packet argument and no status code, so its failure
        /// cannot be detected here.
        /// </summary>
        [DllImport("sx32w.dll", EntryPoint = "RNBOsproCleanup", CharSet = CharSet.Ansi)]
        public static extern void RNBOsproCleanup();

        /// <summary>
        /// With out, the managed value of p1 is not passed in. The native side is expected to set
        /// it.
        /// </summary>
        [DllImport("sx32w.dll", EntryPoint = "RNBOsproGetHardLimit", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproGetHardLimit(byte[] p0, out ushort p1);

        [DllImport("sx32w.dll", EntryPoint = "RNBOsproGetSubLicense", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproGetSubLicense(byte[] p0, ushort p1);

        /// <summary>
        /// p2 is in-out, so the caller's value can change after the call.
        /// </summary>
        [DllImport("sx32w.dll", EntryPoint = "RNBOsproReleaseLicense", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproReleaseLicense(byte[] p0, ushort p1, ref ushort p2);

        /// <summary>
        /// The string is marshalled as a null-terminated ANSI string in the system code page.
        /// Characters outside that code page do not round-trip.
        /// </summary>
        [DllImport("sx32w.dll", EntryPoint = "RNBOsproSetContactServer", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproSetContactServer(byte[] p0, [MarshalAs(UnmanagedType.LPStr)] string p1);

        /// <summary>
        /// The native side writes into p1. p2 is passed separately and is not derived from
        /// p1.Length, so the two must be kept consistent by the caller.
        /// </summary>
        [DllImport("sx32w.dll", EntryPoint = "RNBOsproGetContactServer", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproGetContactServer(byte[] p0, byte[] p1, uint p2);

        /// <summary>
        /// Unlike the other calls, this one takes no packet array as its first argument. p3 is
        /// in-out.
        /// </summary>
        [DllImport("sx32w.dll", EntryPoint = "RNBOsproEnumServer", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproEnumServer(int p0, ushort p1, byte[] p2, ref ushort p3);

        /// <summary>
        /// p3 receives output, so it must be allocated large enough before the call.
        /// </summary>
        [DllImport("sx32w.dll", EntryPoint = "RNBOsproGetKeyInfo", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproGetKeyInfo(byte[] p0, ushort p1, ushort p2, byte[] p3);

        /// <summary>
        /// p4 receives output, and p5 is passed independently of p4.Length.
        /// </summary>
        [DllImport("sx32w.dll", EntryPoint = "RNBOsproGetKeyInfoEx", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproGetKeyInfoEx(byte[] p0, uint p1, uint p2, uint p3, byte[] p4, uint p5);

        [DllImport("sx32w.dll", EntryPoint = "RNBOsproSetProtocol", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproSetProtocol(byte[] p0, int p1);

        [DllImport("sx32w.dll", EntryPoint = "RNBOsproSetHeartBeat", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproSetHeartBeat(byte[] p0, int p1);

        [DllImport("sx32w.dll", EntryPoint = "RNBOsproSetSharedLicense", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproSetSharedLicense(byte[] p0, ushort p1, ushort p2);

        [DllImport("sx32w.dll", EntryPoint = "RNBOsproCheckTerminalService", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproCheckTerminalService(byte[] p0, int p1);

        /// <summary>
        /// p1 and p2 are passed independently. Nothing here checks that p2 fits within p1.
        /// </summary>
        [DllImport("sx32w.dll", EntryPoint = "RNBOsproSetDeveloperCode", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproSetDeveloperCode(byte[] p0, byte[] p1, uint p2);

        /// <summary>
        /// This uses the same ANSI string marshalling as 158, with the same code page limits on the
        /// path.
        /// </summary>
        [DllImport("sx32w.dll", EntryPoint = "RNBOsproSetConfigFile", CharSet = CharSet.Ansi)]
        public static extern ushort RNBOsproSetConfigFile(byte[] p0, [MarshalAs(UnmanagedType.LPStr)] string p1);

        /// <summary>
        /// The private constructor prevents instances. The class serves only as a holder for static
        /// imports.
        /// </summary>
        private SproInterop()
        {
        }
    }

    public sealed partial class LicenseSession : IDisposable
    {
        /// <summary>
        /// All of these counters are public statics, so every LicenseSession and every thread
        /// shares one copy. They start at 0. There is no synchronization, so concurrent
        /// read-modify-write updates can be lost.
        /// </summary>
        public static int SessionCounter01;

        public static int SessionCounter02;

        public static int SessionCounter03;

        public static int SessionCounter04;

        public static int SessionCounter05;

        public static int SessionCounter06;

        public static int SessionCounter07;

        public static int SessionCounter08;

        public static int SessionCounter09;

        public static int SessionCounter10;

        public static int SessionCounter11;

        public static int SessionCounter12;

        public static int SessionCounter13;

        public static int SessionCounter14;

        public static int SessionCounter15;

        public static int SessionCounter16;

        public static int SessionCounter17;

        public static int SessionCounter18;

        public static int SessionCounter19;

        public static int SessionCounter20;

        public static int SessionCounter21;

        public static int SessionCounter22;

        public static int SessionCounter23;

        public static int SessionCounter24;

        public static int SessionCounter25;

        public static int SessionCounter26;

        public static int SessionCounter27;

        public static int SessionCounter28;

        public static int SessionCounter29;

        public static int SessionCounter30;

        public static int SessionCounter31;

        public static int SessionCounter32;

        public static int SessionCounter33;

        public static int SessionCounter34;

        public static int SessionCounter35;

        public static int SessionCounter36;

        public static int SessionCounter37;

        public static int SessionCounter38;

        public static int SessionCounter39;

        public static int SessionCounter40;

        public static int SessionCounter41;

        public static int SessionCounter42;

        public static int SessionCounter43;

        public static int SessionCounter44;

        public static int SessionCounter45;

        public static int SessionCounter46;

        public static int SessionCounter47;

        public static int SessionCounter48;

        public static int SessionCounter49;

        public static int SessionCounter50;

        public static int SessionCounter51;

        public static int SessionCounter52;

        public static int SessionCounter53;

        public static int SessionCounter54;

        public static int SessionCounter55;

        public static int SessionCounter56;

        public static int SessionCounter57;

        public static int SessionCounter58;

        public static int SessionCounter59;

        public static int SessionCounter60;

        public static int SessionCounter61;

        public static int SessionCounter62;

        public static int SessionCounter63;

        public static int SessionCounter64;

        public static int SessionCounter65;

        public static int SessionCounter66;

        public static int SessionCounter67;

        public static int SessionCounter68;

        public static int SessionCounter69;

        public static int SessionCounter70;

        public static int SessionCounter71;

        public static int SessionCounter72;

        public static int SessionCounter73;

        public static int SessionCounter74;

        public static int SessionCounter75;

        public static int SessionCounter76;

        public static int SessionCounter77;

        public static int SessionCounter78;

        public static int SessionCounter79;

        public static int SessionCounter80;

        public static int SessionCounter81;

        public static int SessionCounter82;

        public static int SessionCounter83;

        public static int SessionCounter84;

        public static int SessionCounter85;

        public static int SessionCounter86;

        public static int SessionCounter87;

        public static int SessionCounter88;

        public static int SessionCounter89;

        public static int SessionCounter90;

        public static int SessionCounter91;

        public static int SessionCounter92;

        public static int SessionCounter93;

        public static int SessionCounter94;

        public static int SessionCounter95;

        public static int SessionCounter96;

        public static int SessionCounter97;

        public static int SessionCounter98;

        public static int SessionCounter99;

        public static int SessionCounter100;

        public static int SessionCounter101;

        public static int SessionCounter102;

        public static int SessionCounter103;

        public static int SessionCounter104;

        public static int SessionCounter105;

        public static int SessionCounter106;

        public static int SessionCounter107;

        public static int SessionCounter108;

        public static int SessionCounter109;

        public static int SessionCounter110;

        public static int SessionCounter111;

        public static int SessionCounter112;

        public static int SessionCounter113;

        public static int SessionCounter114;

        public static int SessionCounter115;

        public static int SessionCounter116;

        public static int SessionCounter117;

        public static int SessionCounter118;

        public static int SessionCounter119;

        public static int SessionCounter120;

        public static int SessionCounter121;

        public static int SessionCounter122;

        public static int SessionCounter123;

        public static int SessionCounter124;

        public static int SessionCounter125;

        public static int SessionCounter126;

        public static int SessionCounter127;

        public static int SessionCounter128;

        public static int SessionCounter129;

        public static int SessionCounter130;

        public static int SessionCounter131;

        public static int SessionCounter132;

        public static int SessionCounter133;

        public static int SessionCounter134;

        public static int SessionCounter135;

        public static int SessionCounter136;

        public static int SessionCounter137;

        public static int SessionCounter138;

        public static int SessionCounter139;

        public static int SessionCounter140;

        public static int SessionCounter141;

        public static int SessionCounter142;

        public static int SessionCounter143;

        /// <summary>
        /// These texts are shared statics and start as null, not empty.
        /// </summary>
        public static string SessionText01;

        public static string SessionText02;

        public static string SessionText03;

        public static string SessionText04;

        public static string SessionText05;

        public static string SessionText06;

        /// <summary>
        /// These continue the same shared, unsynchronized counters as above.
        /// </summary>
        public static int SessionCounter144;

        public static int SessionCounter145;

        public static int SessionCounter146;

        public static int SessionCounter147;

        public static int SessionCounter148;

        public static int SessionCounter149;

        public static int SessionCounter150;

        public static int SessionCounter151;

        public static int SessionCounter152;

        public static int SessionCounter153;

        public static int SessionCounter154;

        public static int SessionCounter155;

        public static int SessionCounter156;

        public static int SessionCounter157;

        public static int SessionCounter158;

        public static int SessionCounter159;

        public static int SessionCounter160;

        public static int SessionCounter161;

        public static int SessionCounter162;

        public static int SessionCounter163;

        public static int SessionCounter164;

        public static int SessionCounter165;

        public static int SessionCounter166;

        public static int SessionCounter167;

        public static int SessionCounter168;

        private byte[] packet;

        private bool disposed;

        /// <summary>
        /// Unlike the statics, this is read from the table once per instance at construction.
        /// </summary>
        private string label = EmbeddedTableStore.GetString(2831);

        /// <summary>
        /// This is a public, writable static, shared by every session. The int is cast to uint
        /// without a check, so a negative stored value wraps: -1 becomes 4294967295, and the
        /// allocation at 556 would then fail.
        /// </summary>
        public static uint BufferSize = (uint)EmbeddedKeyStore.GetInt32(500);

        public LicenseSession()
        {
            // The size is read from the static BufferSize at construction time. Changing
            // BufferSize later affects only sessions created afterwards, and existing packets keep
            // their length.
            packet = new byte[BufferSize];
        }

        public void Dispose()
        {
            // Dispose has no guard of its own. Each call reaches ReleaseSession again, so repeat
            // calls are harmless only if ReleaseSession checks the disposed flag. The argument is
            // true exactly when the stored int at 372 is nonzero.
            ReleaseSession(EmbeddedKeyStore.GetInt32(372) != 0);
            // This runs only after ReleaseSession returns. If ReleaseSession throws, finalization
            // is not suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The values are 1, 2, 4 and 8, one bit each, so they can be combined. The type has no
        /// [Flags] attribute, so a combination like FlagOne | FlagFour = 5 prints as 5 rather than
        /// as names.
        /// </summary>
        public enum LicenseFlags
        {
            FlagOne = 1,
            FlagTwo,
            FlagFour = 4,
            FlagEight = 8
        }

        /// <summary>
        /// The implicit value gives ModeTwo = 2, so the three modes are single bits 1, 2 and 4.
        /// Zero has no name.
        /// </summary>
        public enum ServerFlags
        {
            ModeOne = 1,
            ModeTwo,
            ModeFour = 4
        }

        /// <summary>
        /// Each field is a ushort, limited to 0 to 65535. Any int stored here is truncated (see
        /// 631).
        /// </summary>
        public sealed class KeyInfo
        {
            public ushort KeyCode;

            public ushort KeyType;

            public ushort KeyLimit;

            public ushort KeyUsed;

            public ushort KeyExtra;
        }

        /// <summary>
        /// Every field is a public uint starting at 0. None is checked or tied to the others here.
        /// </summary>
        public sealed class ExtendedKeyInfo
        {
            public uint Metric01;

            public uint Metric02;

            public uint Metric03;

            public uint Metric04;

            public uint Metric05;

            public uint Metric06;

            public uint Metric07;

            public uint Metric08;

            public uint Metric09;

            public uint Metric10;

            public uint Metric11;

            public uint Metric12;

            public uint Metric13;
        }

        public sealed class ReadBuffer
        {
            public ReadBuffer()
            {
                // A negative stored size makes new byte[] throw OverflowException, so the whole
                // ReadBuffer constructor fails. Each of the four sizes is read on its own, and
                // they need not match.
                ReadData = new byte[EmbeddedKeyStore.GetInt32(596)];
                ReadMask = new byte[EmbeddedKeyStore.GetInt32(600)];
                ReadAux = new byte[EmbeddedKeyStore.GetInt32(604)];
                ReadChecksum = new byte[EmbeddedKeyStore.GetInt32(608)];
                Info = new LicenseSession.KeyInfo();
                // These unchecked casts keep only the low 16 bits of each stored int. For example,
                // 70000 becomes 70000 - 65536 = 4464. A value outside 0 to 65535 changes silently.
                Info.KeyCode = (ushort)EmbeddedKeyStore.GetInt32(612);
                Info.KeyType = (ushort)EmbeddedKeyStore.GetInt32(616);
                Info.KeyLimit = (ushort)EmbeddedKeyStore.GetInt32(620);
                Info.KeyUsed = (ushort)EmbeddedKeyStore.GetInt32(624);
                Info.KeyExtra = (ushort)EmbeddedKeyStore.GetInt32(628);
            }

            public byte[] ReadData;

            public byte[] ReadMask;

            public byte[] ReadAux;

            public byte[] ReadChecksum;

            /// <summary>
            /// This field is not set by the constructor, so it starts at 0 whatever the array sizes
            /// are.
            /// </summary>
            public ushort ReadLength;

            public KeyInfo Info;
        }

        public sealed class WriteBuffer
        {
            public WriteBuffer()
            {
                // A negative size throws OverflowException here, as in ReadBuffer.
                WriteData = new byte[EmbeddedKeyStore.GetInt32(752)];
                WriteMask = new byte[EmbeddedKeyStore.GetInt32(756)];
                WriteAux = new byte[EmbeddedKeyStore.GetInt32(760)];
                WriteChecksum = new byte[EmbeddedKeyStore.GetInt32(764)];
                // Header starts with all thirteen metrics at 0.
                Header = new ExtendedKeyInfo();
            }

            /// <summary>
            /// Field initializers run before the constructor body, so WriteLimit is already set
            /// when the arrays below are allocated. A negative stored int wraps here the same way
            /// as BufferSize.
            /// </summary>
            public uint WriteLimit = (uint)EmbeddedKeyStore.GetInt32(748);

            public byte[] WriteData;

            public byte[] WriteMask;

            public byte[] WriteAux;

            public byte[] WriteChecksum;

            /// <summary>
            /// WriteOffset and WriteLength both start at 0. Nothing here keeps WriteOffset +
            /// WriteLength within WriteData.Length or under WriteLimit.
            /// </summary>
            public uint WriteOffset;

            public uint WriteLength;

            public ExtendedKeyInfo Header;
        }

        public sealed class PayloadBuffer
        {
            public PayloadBuffer()
            {
                // A negative stored size throws OverflowException.
                Payload = new byte[EmbeddedKeyStore.GetInt32(800)];
            }

            public byte[] Payload;

            /// <summary>
            /// This starts at 0. Nothing here ties it to Payload.Length, so any code that sets it
            /// must keep it within the array.
            /// </summary>
            public ushort PayloadLength;
        }
    }

    internal sealed partial class EmbeddedKeyStore
    {
        internal static readonly byte[] EmbeddedKeyBytes;

        /// <summary>
        /// This is an instance field on a type used only through its statics in this file. It keeps
        /// its default of 0 unless set elsewhere.
        /// </summary>
        internal readonly int keyLength;

        static EmbeddedKeyStore()
        {
            // The static constructor runs once, so this check guards that single load.
            if (EmbeddedKeyBytes == null)
            {
                // The manifest resource name is kept Base64 encoded and decoded as UTF-8 at run
                // time. The decoded text must match the embedded resource name exactly, including
                // case. It differs from the name in EmbeddedTableStore only in the encoded text.
                var text = "SURzdHVkaW9faW5mJQ==";
                var bytes = Convert.FromBase64String(text);
                text = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                // If no resource has that name, this yields null rather than throwing, and the
                // null stream goes straight into ReadAll.
                var manifestResourceStream = System.Reflection.Assembly
                    .GetExecutingAssembly().GetManifestResourceStream(text);
                // Any exception here escapes the static constructor. EmbeddedKeyStore then stays
                // unusable for the life of the process, and every GetInt32 call in this file
                // throws TypeInitializationException.
                EmbeddedKeyBytes = StreamCache.ReadAll(97L, manifestResourceStream);
            }
        }
    }

    internal sealed partial class EmbeddedTableStore
    {
        internal static readonly byte[] EmbeddedTableBytes;

        static EmbeddedTableStore()
        {
            if (EmbeddedTableBytes == null)
            {
                var text = "SURzdHVkaW9faW5mJA==";
                var bytes = Convert.FromBase64String(text);
                text = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                var manifestResourceStream = System.Reflection.Assembly
                    .GetExecutingAssembly().GetManifestResourceStream(text);
                // The same rule as the key store applies here. A failure leaves EmbeddedTableStore
                // unusable, and every GetString caller fails with it, including the field
                // initializers of AppSettings and LicenseSession.
                EmbeddedTableBytes = StreamCache.ReadAll(97L, manifestResourceStream);
            }
        }
    }

    /// <summary>
    /// DebuggerNonUserCode makes the debugger step over these members by default. Breakpoints
    /// inside them may need Just My Code turned off.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class LocalizedStrings
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot create an instance,
        /// and all access goes through the statics.
        /// </summary>
        internal LocalizedStrings()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The null test is turned into 1 or 0 and compared with the stored int at 804. A
                // new manager is built only when the two differ, so the value at 804 decides
                // whether a missing manager gets created. There is no lock here: two threads
                // calling this at the same time can each build a manager, and the last assignment
                // is the one kept.
                if (!((ReferenceEquals(resourceMan, null) ? 1 : 0) == EmbeddedKeyStore.GetInt32(804)))
                {
                    // The base name comes from the table at 3033, and the assembly is the one that
                    // defines LocalizedStrings. The resources must be embedded in this same
                    // assembly under that base name, or every text property below fails its
                    // lookup.
                    resourceMan = new global::System.Resources.ResourceManager(EmbeddedTableStore.GetString(3033), typeof(LocalizedStrings).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            // Culture is static, so setting it changes every later lookup in the process, on all
            // threads. It starts as null.
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// The lookup key is the table string at 3044, not the property name. Renaming the property
        /// leaves the lookup unchanged, but changing the offset points it at a different key.
        /// </summary>
        public static string alpha
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3044), resourceCulture);
            }
        }

        public static string alphaDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3055), resourceCulture);
            }
        }

        public static string arcsWidth
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3088), resourceCulture);
            }
        }

        public static string arcsWidthDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3107), resourceCulture);
            }
        }

        /// <summary>
        /// The audit texts each use their own table offset. Adding an event means adding a key and
        /// an offset, since nothing is derived from the property name.
        /// </summary>
        public static string Audit_AddRecordEvent
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3148), resourceCulture);
            }
        }

        public static string Audit_EditDesign
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3189), resourceCulture);
            }
        }

        public static string Audit_NewFramework
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3222), resourceCulture);
            }
        }

        public static string Audit_PrintCurrentRecord
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3259), resourceCulture);
            }
        }

        public static string Audit_PrintRecordsInBatch
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3308), resourceCulture);
            }
        }

        public static string Audit_RecordChangeEvent
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3359), resourceCulture);
            }
        }

        public static string Audit_RecordDeleteEvent
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3406), resourceCulture);
            }
        }

        public static string CharFont
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3453), resourceCulture);
            }
        }

        public static string CharFontDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3470), resourceCulture);
            }
        }

        public static string Condition
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3509), resourceCulture);
            }
        }

        public static string dashStyle
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3528), resourceCulture);
            }
        }

        public static string dashStyleDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3547), resourceCulture);
            }
        }

        public static string DatabaseField
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3588), resourceCulture);
            }
        }

        public static string DatabaseFieldDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3615), resourceCulture);
            }
        }

        public static string EndAlpha
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3664), resourceCulture);
            }
        }

        public static string EndAlphaDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3681), resourceCulture);
            }
        }

        public static string endCap
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3720), resourceCulture);
            }
        }

        public static string endCapDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3733), resourceCulture);
            }
        }

        public static string EndColor
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3768), resourceCulture);
            }
        }

        public static string EndColorDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3785), resourceCulture);
            }
        }

        public static string EndColorPosition
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3824), resourceCulture);
            }
        }

        public static string EndColorPositionDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3857), resourceCulture);
            }
        }

        public static string ExternalImagePath
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3912), resourceCulture);
            }
        }

        public static string ExternalImagePathDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(3947), resourceCulture);
            }
        }

        public static string fillColor
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4004), resourceCulture);
            }
        }

        public static string fillColorDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4023), resourceCulture);
            }
        }

        public static string filled
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4064), resourceCulture);
            }
        }

        public static string filledDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4077), resourceCulture);
            }
        }

        public static string GradientAngle
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4112), resourceCulture);
            }
        }

        public static string GradientAngleDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4139), resourceCulture);
            }
        }

        public static string GradientLen
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4188), resourceCulture);
            }
        }

        public static string GradientLenDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4211), resourceCulture);
            }
        }

        public static string GRPAppearance
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4256), resourceCulture);
            }
        }

        public static string GRPData
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4283), resourceCulture);
            }
        }

        public static string GRPDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4298), resourceCulture);
            }
        }

        public static string GRPGradientBrush
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4327), resourceCulture);
            }
        }

        public static string GRPImage
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4360), resourceCulture);
            }
        }

        public static string GRPLayout
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4377), resourceCulture);
            }
        }

        public static string GRPLineAppearance
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4396), resourceCulture);
            }
        }

        public static string Height
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4431), resourceCulture);
            }
        }

        /// <summary>
        /// Height and Height_mm use separate keys, 4431 and 4444, so they can hold different texts
        /// per culture.
        /// </summary>
        public static string Height_mm
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4444), resourceCulture);
            }
        }

        public static string Height_mmDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4463), resourceCulture);
            }
        }

        public static string HeightDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4504), resourceCulture);
            }
        }

        public static string ImageLocation
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4539), resourceCulture);
            }
        }

        public static string ImageLocationDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4566), resourceCulture);
            }
        }

        public static string img
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4615), resourceCulture);
            }
        }

        public static string imgDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4622), resourceCulture);
            }
        }

        public static string LenAng
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4651), resourceCulture);
            }
        }

        public static string LenAngDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4664), resourceCulture);
            }
        }

        public static string MSG_DataClass_AddNewRecordEmpty
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4699), resourceCulture);
            }
        }

        public static string MSG_DataClass_ConnectToSourceDatabaseError
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4762), resourceCulture);
            }
        }

        public static string MSG_DataClass_GetReaderError
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4847), resourceCulture);
            }
        }

        public static string MSG_DataClass_GetTablesError
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4904), resourceCulture);
            }
        }

        public static string MSG_DataClass_ProcessErrorHandle
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(4961), resourceCulture);
            }
        }

        public static string MSG_DataClass_UpdateRecordEmpty
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(5026), resourceCulture);
            }
        }

        public static string MSG_DataClass_UpdateRecordError
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(5089), resourceCulture);
            }
        }

        public static string MSG_DataClass_UpdateRecordNoIndex
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(5152), resourceCulture);
            }
        }

        public static string MSG_DataClass_UpdateTextFieldError
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(5219), resourceCulture);
            }
        }

        /// <summary>
        /// The digit in these five names is not used to build the key. Each one has its own fixed
        /// offset, from 5288 to 5564, in steps of 69.
        /// </summary>
        public static string MSG_frmActivation_ConnectionError0
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(5288), resourceCulture);
            }
        }

        public static string MSG_frmActivation_ConnectionError1
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(5357), resourceCulture);
            }
        }

        public static string MSG_frmActivation_ConnectionError2
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(5426), resourceCulture);
            }
        }

        public static string MSG_frmActivation_ConnectionError3
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(5495), resourceCulture);
            }
        }

        public static string MSG_frmActivation_ConnectionError4
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(5564), resourceCulture);
            }
        }

        public static string MSG_frmActivation_SuccessActivation
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(5633), resourceCulture);
            }
        }

        public static string MSG_frmActivation_WrongCPUActivation
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(5704), resourceCulture);
            }
        }

        public static string MSG_frmActivation_WrongInformationData
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(5777), resourceCulture);
            }
        }

        public static string MSG_frmActivation_WrongSerialNumber
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(5854), resourceCulture);
            }
        }

        public static string MSG_frmLogin_btnOK
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(5925), resourceCulture);
            }
        }

        public static string MSG_frmMain_activationToolStripMenuItem
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(5962), resourceCulture);
            }
        }

        public static string MSG_frmMain_bindingNavigatorDeleteItem
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6041), resourceCulture);
            }
        }

        public static string MSG_frmMain_CheckRecordChanged
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6118), resourceCulture);
            }
        }

        public static string MSG_frmMain_propertiesAndToolStripMenuItem
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6179), resourceCulture);
            }
        }

        public static string MSG_frmMain_toolButtonNewDesign
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6264), resourceCulture);
            }
        }

        public static string MSG_newFrameworkToolStripMenuItem
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6327), resourceCulture);
            }
        }

        /// <summary>
        /// This is a separate key at 6394 from MSG_frmMain_toolButtonNewDesign at 6264. The two
        /// texts can differ.
        /// </summary>
        public static string MSG2_frmMain_toolButtonNewDesign
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6394), resourceCulture);
            }
        }

        public static string ObjectType
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6459), resourceCulture);
            }
        }

        public static string ObjectTypeDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6480), resourceCulture);
            }
        }

        public static string penColor
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6523), resourceCulture);
            }
        }

        public static string penColorDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6540), resourceCulture);
            }
        }

        public static string penWidth
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6579), resourceCulture);
            }
        }

        public static string penWidthDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6596), resourceCulture);
            }
        }

        public static string PosX
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6635), resourceCulture);
            }
        }

        public static string PosXDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6644), resourceCulture);
            }
        }

        public static string PosY
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6675), resourceCulture);
            }
        }

        public static string PosYDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6684), resourceCulture);
            }
        }

        public static string ReportDate
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6715), resourceCulture);
            }
        }

        public static string ReportEvent
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6736), resourceCulture);
            }
        }

        public static string ReportReference
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6759), resourceCulture);
            }
        }

        public static string ReportTitle
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6790), resourceCulture);
            }
        }

        public static string ReportUserID
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6813), resourceCulture);
            }
        }

        public static string RotationAngle
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6838), resourceCulture);
            }
        }

        public static string RotationAngleDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6865), resourceCulture);
            }
        }

        public static string showBorder
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6914), resourceCulture);
            }
        }

        public static string showBorderDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6935), resourceCulture);
            }
        }

        public static string starCap
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6978), resourceCulture);
            }
        }

        public static string starCapDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(6993), resourceCulture);
            }
        }

        public static string StartAng
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(7030), resourceCulture);
            }
        }

        public static string StartAngDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(7047), resourceCulture);
            }
        }

        public static string StrAllin
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(7086), resourceCulture);
            }
        }

        public static string StrAllinDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(7103), resourceCulture);
            }
        }

        public static string StretchImage
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(7142), resourceCulture);
            }
        }

        /// <summary>
        /// Text is a static property of this class and does not hide any instance member, so
        /// LocalizedStrings.Text is always this lookup.
        /// </summary>
        public static string Text
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(7167), resourceCulture);
            }
        }

        public static string TextDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(7176), resourceCulture);
            }
        }

        public static string Trasparent
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(7207), resourceCulture);
            }
        }

        public static string TrasparentDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(7228), resourceCulture);
            }
        }

        public static string UseGradientLineColor
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(7271), resourceCulture);
            }
        }

        public static string UseGradientLineColorDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(7312), resourceCulture);
            }
        }

        /// <summary>
        /// Width and Width_mm use separate keys, like the height pair.
        /// </summary>
        public static string Width
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(7375), resourceCulture);
            }
        }

        public static string Width_mm
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(7386), resourceCulture);
            }
        }

        public static string Width_mmDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(7403), resourceCulture);
            }
        }

        public static string WidthDescription
        {
            get
            {
                return ResourceManager.GetString(EmbeddedTableStore.GetString(7442), resourceCulture);
            }
        }
    }
}

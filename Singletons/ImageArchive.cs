using System;

namespace Singletons
{
    public sealed partial class ImageArchive : IDisposable
    {
        /// <summary>
        /// These are static, so every ImageArchive instance shares one copy. Each int is 0 until
        /// assigned. The numbering continues past the six text slots, from Slot144 to Slot168.
        /// </summary>
        public static int Slot001, Slot002, Slot003, Slot004, Slot005, Slot006, Slot007, Slot008, Slot009, Slot010;
        public static int Slot011, Slot012, Slot013, Slot014, Slot015, Slot016, Slot017, Slot018, Slot019, Slot020;
        public static int Slot021, Slot022, Slot023, Slot024, Slot025, Slot026, Slot027, Slot028, Slot029, Slot030;
        public static int Slot031, Slot032, Slot033, Slot034, Slot035, Slot036, Slot037, Slot038, Slot039, Slot040;
        public static int Slot041, Slot042, Slot043, Slot044, Slot045, Slot046, Slot047, Slot048, Slot049, Slot050;
        public static int Slot051, Slot052, Slot053, Slot054, Slot055, Slot056, Slot057, Slot058, Slot059, Slot060;
        public static int Slot061, Slot062, Slot063, Slot064, Slot065, Slot066, Slot067, Slot068, Slot069, Slot070;
        public static int Slot071, Slot072, Slot073, Slot074, Slot075, Slot076, Slot077, Slot078, Slot079, Slot080;
        public static int Slot081, Slot082, Slot083, Slot084, Slot085, Slot086, Slot087, Slot088, Slot089, Slot090;
        public static int Slot091, Slot092, Slot093, Slot094, Slot095, Slot096, Slot097, Slot098, Slot099, Slot100;
        public static int Slot101, Slot102, Slot103, Slot104, Slot105, Slot106, Slot107, Slot108, Slot109, Slot110;
        public static int Slot111, Slot112, Slot113, Slot114, Slot115, Slot116, Slot117, Slot118, Slot119, Slot120;
        public static int Slot121, Slot122, Slot123, Slot124, Slot125, Slot126, Slot127, Slot128, Slot129, Slot130;
        public static int Slot131, Slot132, Slot133, Slot134, Slot135, Slot136, Slot137, Slot138, Slot139, Slot140;
        public static int Slot141, Slot142, Slot143;

        /// <summary>
        /// Static strings that stay null until assigned.
        /// </summary>
        public static string textSlot001, textSlot002, textSlot003, textSlot004, textSlot005, textSlot006;

        public static int Slot144, Slot145, Slot146, Slot147, Slot148, Slot149, Slot150;
        public static int Slot151, Slot152, Slot153, Slot154, Slot155, Slot156, Slot157, Slot158, Slot159, Slot160;
        public static int Slot161, Slot162, Slot163, Slot164, Slot165, Slot166, Slot167, Slot168;

        /// <summary>
        /// Set once when the type initializes. Changing it later affects only instances created
        /// afterwards.
        /// </summary>
        public static uint BufferLength = (uint)ResourceStore.dik(19388);

        private byte[] buffer;
        private bool disposed;

        public ImageArchive()
        {
            // Each instance owns its own buffer, sized from BufferLength at construction time.
            buffer = new byte[BufferLength];
        }

        /// <summary>
        /// Dispose(bool) does the cleanup. SuppressFinalize then stops the finalizer from running
        /// it again.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Drops the buffer once; later calls do nothing. It makes no call to the dongle.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposed)
                return;
            if (disposing)
                buffer = null;
            disposed = true;
        }

        /// <summary>
        /// Five 16-bit words, all 0 unless set, as ImageSection does.
        /// </summary>
        public sealed class ImageHeader
        {
            public ushort HeaderWord1;
            public ushort HeaderWord2;
            public ushort HeaderWord3;
            public ushort HeaderWord4;
            public ushort HeaderWord5;
        }

        /// <summary>
        /// Thirteen 32-bit values, all 0 when created.
        /// </summary>
        public sealed class ImageInfo
        {
            public uint InfoValue01;
            public uint InfoValue02;
            public uint InfoValue03;
            public uint InfoValue04;
            public uint InfoValue05;
            public uint InfoValue06;
            public uint InfoValue07;
            public uint InfoValue08;
            public uint InfoValue09;
            public uint InfoValue10;
            public uint InfoValue11;
            public uint InfoValue12;
            public uint InfoValue13;
        }

        public sealed class ImageSection
        {
            public byte[] SectionData1;
            public byte[] SectionData2;
            public byte[] SectionData3;
            public byte[] SectionData4;
            public ushort SectionFlags;
            public ImageHeader sectionHeader;

            /// <summary>
            /// Every section gets its own four arrays, with lengths and header words read from
            /// ResourceStore.dik on each construction.
            /// </summary>
            public ImageSection()
            {
                SectionData1 = new byte[ResourceStore.dik(19484)];
                SectionData2 = new byte[ResourceStore.dik(19488)];
                SectionData3 = new byte[ResourceStore.dik(19492)];
                SectionData4 = new byte[ResourceStore.dik(19496)];
                sectionHeader = new ImageHeader();
                sectionHeader.HeaderWord1 = (ushort)ResourceStore.dik(19500);
                sectionHeader.HeaderWord2 = (ushort)ResourceStore.dik(19504);
                sectionHeader.HeaderWord3 = (ushort)ResourceStore.dik(19508);
                sectionHeader.HeaderWord4 = (ushort)ResourceStore.dik(19512);
                sectionHeader.HeaderWord5 = (ushort)ResourceStore.dik(19516);
            }
        }

        public sealed class ImageBlock
        {
            public byte[] BlockData1;
            public byte[] BlockData2;
            public byte[] BlockData3;
            public byte[] BlockData4;
            public uint BlockOffset;
            public uint BlockLength;
            public ImageInfo blockInfo;
            /// <summary>
            /// This field initializer runs before the constructor body. BlockOffset and BlockLength
            /// stay 0.
            /// </summary>
            public uint BlockCheck = (uint)ResourceStore.dik(19636);

            public ImageBlock()
            {
                BlockData1 = new byte[ResourceStore.dik(19640)];
                BlockData2 = new byte[ResourceStore.dik(19644)];
                BlockData3 = new byte[ResourceStore.dik(19648)];
                BlockData4 = new byte[ResourceStore.dik(19652)];
                blockInfo = new ImageInfo();
            }
        }

        public sealed class ImageChunk
        {
            public byte[] ChunkData;
            public ushort ChunkId;

            /// <summary>
            /// ChunkId starts at 0. Only ChunkData is sized here.
            /// </summary>
            public ImageChunk()
            {
                ChunkData = new byte[ResourceStore.dik(19688)];
            }
        }

        /// <summary>
        /// The values are powers of two, so they combine with |, e.g. FlagFirst | FlagThird = 5.
        /// Without [Flags], ToString on 5 prints "5".
        /// </summary>
        public enum PackFlags
        {
            FlagFirst = 1,
            FlagSecond = 2,
            FlagThird = 4,
            FlagFourth = 8,
        }

        /// <summary>
        /// No member has the value 0, so default(LoadMode) names no member.
        /// </summary>
        public enum LoadMode
        {
            ModeAlpha = 1,
            ModeBeta = 2,
            ModeGamma = 4,
        }
    }
}

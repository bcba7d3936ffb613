namespace Singletons
{
    /// <summary>
    /// Shared image-tuning values kept in static fields, so every user of the type reads and
    /// changes the same copy.
    /// </summary>
    public sealed class ImageTuning
    {
        public static float Scale;
        public static float Gamma;
        public static float Threshold;
        public static ushort MaxLevel;
        public static byte Channels;
        public static byte Depth;

        private delegate byte ByteTransform(ref byte nSrc, ref byte nDst);

        private delegate void ColorTransform(byte sR, byte sG, byte sB, ref byte dR, ref byte dG, ref byte dB);
        /// <summary>
        /// Members start at 1, so default(StepKind), which is 0, matches no named member.
        /// </summary>
        public enum StepKind
        {
            Step01 = 1,
            Step02 = 2,
            Step03 = 3,
            Step04 = 4,
            Step05 = 5,
            Step06 = 6,
            Step07 = 7,
            Step08 = 8,
            Step09 = 9,
            Step10 = 10,
            Step11 = 11,
            Step12 = 12,
            Step13 = 13,
            Step14 = 14,
            Step15 = 15,
            Step16 = 16,
            Step17 = 17,
            Step18 = 18,
            Step19 = 19,
            Step20 = 20,
            Step21 = 21,
            Step22 = 22,
            Step23 = 23,
        }
    }
}

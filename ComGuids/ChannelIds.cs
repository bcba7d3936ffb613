/*
 * Builds four fixed Guid values once, in the static constructor, and exposes them as read-only
 * static fields. Each Guid takes eleven values from GuidPartProvider.alf at offsets four apart, so
 * ChannelId01 reads 3220 to 3260 and ChannelId04 ends at 3392. The run starts just after
 * ServiceIds stops at 3216, and EventIds picks up at 3396.
 */
using System;
namespace ComGuids {
    public static class ChannelIds {
        public static readonly Guid ChannelId01;
        public static readonly Guid ChannelId02;
        public static readonly Guid ChannelId03;
        public static readonly Guid ChannelId04;
        /// <summary>
        /// The runtime runs this once, before the first access to any field here, even when several
        /// threads race to it. If an alf call throws, the remaining fields stay unassigned and
        /// every later access raises TypeInitializationException.
        /// </summary>
        static ChannelIds() {
             ChannelId01 = new Guid((uint)GuidPartProvider.alf(3220), (ushort)GuidPartProvider.alf(3224), (ushort)GuidPartProvider.alf(3228), (byte)GuidPartProvider.alf(3232), (byte)GuidPartProvider.alf(3236), (byte)GuidPartProvider.alf(3240), (byte)GuidPartProvider.alf(3244), (byte)GuidPartProvider.alf(3248), (byte)GuidPartProvider.alf(3252), (byte)GuidPartProvider.alf(3256), (byte)GuidPartProvider.alf(3260));
             ChannelId02 = new Guid((uint)GuidPartProvider.alf(3264), (ushort)GuidPartProvider.alf(3268), (ushort)GuidPartProvider.alf(3272), (byte)GuidPartProvider.alf(3276), (byte)GuidPartProvider.alf(3280), (byte)GuidPartProvider.alf(3284), (byte)GuidPartProvider.alf(3288), (byte)GuidPartProvider.alf(3292), (byte)GuidPartProvider.alf(3296), (byte)GuidPartProvider.alf(3300), (byte)GuidPartProvider.alf(3304));
             ChannelId03 = new Guid((uint)GuidPartProvider.alf(3308), (ushort)GuidPartProvider.alf(3312), (ushort)GuidPartProvider.alf(3316), (byte)GuidPartProvider.alf(3320), (byte)GuidPartProvider.alf(3324), (byte)GuidPartProvider.alf(3328), (byte)GuidPartProvider.alf(3332), (byte)GuidPartProvider.alf(3336), (byte)GuidPartProvider.alf(3340), (byte)GuidPartProvider.alf(3344), (byte)GuidPartProvider.alf(3348));
             ChannelId04 = new Guid((uint)GuidPartProvider.alf(3352), (ushort)GuidPartProvider.alf(3356), (ushort)GuidPartProvider.alf(3360), (byte)GuidPartProvider.alf(3364), (byte)GuidPartProvider.alf(3368), (byte)GuidPartProvider.alf(3372), (byte)GuidPartProvider.alf(3376), (byte)GuidPartProvider.alf(3380), (byte)GuidPartProvider.alf(3384), (byte)GuidPartProvider.alf(3388), (byte)GuidPartProvider.alf(3392));
        }
    }
}

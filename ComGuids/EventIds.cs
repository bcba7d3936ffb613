/*
 * Builds three fixed Guid values once, in the static constructor, from GuidPartProvider.alf
 * offsets 3396 to 3524, eleven per Guid and four apart. The run begins right after ChannelIds ends
 * at 3392 and stops just before ProfileIds begins at 3528.
 */
using System;
namespace ComGuids {
    public static class EventIds {
        public static readonly Guid EventId01;
        public static readonly Guid EventId02;
        public static readonly Guid EventId03;
        static EventIds() {
             EventId01 = new Guid((uint)GuidPartProvider.alf(3396), (ushort)GuidPartProvider.alf(3400), (ushort)GuidPartProvider.alf(3404), (byte)GuidPartProvider.alf(3408), (byte)GuidPartProvider.alf(3412), (byte)GuidPartProvider.alf(3416), (byte)GuidPartProvider.alf(3420), (byte)GuidPartProvider.alf(3424), (byte)GuidPartProvider.alf(3428), (byte)GuidPartProvider.alf(3432), (byte)GuidPartProvider.alf(3436));
             // EventId02 alone uses the signed overload, starting at 3440 = 3396 + 44. In the
             // default unchecked context it stores the same bits the unsigned form would.
             EventId02 = new Guid(GuidPartProvider.alf(3440), (short)GuidPartProvider.alf(3444), (short)GuidPartProvider.alf(3448), (byte)GuidPartProvider.alf(3452), (byte)GuidPartProvider.alf(3456), (byte)GuidPartProvider.alf(3460), (byte)GuidPartProvider.alf(3464), (byte)GuidPartProvider.alf(3468), (byte)GuidPartProvider.alf(3472), (byte)GuidPartProvider.alf(3476), (byte)GuidPartProvider.alf(3480));
             EventId03 = new Guid((uint)GuidPartProvider.alf(3484), (ushort)GuidPartProvider.alf(3488), (ushort)GuidPartProvider.alf(3492), (byte)GuidPartProvider.alf(3496), (byte)GuidPartProvider.alf(3500), (byte)GuidPartProvider.alf(3504), (byte)GuidPartProvider.alf(3508), (byte)GuidPartProvider.alf(3512), (byte)GuidPartProvider.alf(3516), (byte)GuidPartProvider.alf(3520), (byte)GuidPartProvider.alf(3524));
        }
    }
}

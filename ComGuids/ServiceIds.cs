/*
 * Builds two fixed Guid values once, in the static constructor, from GuidPartProvider.alf offsets
 * 3132 to 3216, starting where ComponentIds ends at 3128. ServiceId01 uses the unsigned Guid
 * constructor. ServiceId02, starting at 3176 = 3132 + 44, uses the signed one.
 */
using System;
namespace ComGuids {
    public static class ServiceIds {
        public static readonly Guid ServiceId01;
        public static readonly Guid ServiceId02;
        static ServiceIds() {
             ServiceId01 = new Guid((uint)GuidPartProvider.alf(3132), (ushort)GuidPartProvider.alf(3136), (ushort)GuidPartProvider.alf(3140), (byte)GuidPartProvider.alf(3144), (byte)GuidPartProvider.alf(3148), (byte)GuidPartProvider.alf(3152), (byte)GuidPartProvider.alf(3156), (byte)GuidPartProvider.alf(3160), (byte)GuidPartProvider.alf(3164), (byte)GuidPartProvider.alf(3168), (byte)GuidPartProvider.alf(3172));
             ServiceId02 = new Guid(GuidPartProvider.alf(3176), (short)GuidPartProvider.alf(3180), (short)GuidPartProvider.alf(3184), (byte)GuidPartProvider.alf(3188), (byte)GuidPartProvider.alf(3192), (byte)GuidPartProvider.alf(3196), (byte)GuidPartProvider.alf(3200), (byte)GuidPartProvider.alf(3204), (byte)GuidPartProvider.alf(3208), (byte)GuidPartProvider.alf(3212), (byte)GuidPartProvider.alf(3216));
        }
    }
}

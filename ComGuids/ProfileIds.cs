/*
 * Builds twenty-one fixed Guid values once, in the static constructor, and exposes them as
 * read-only static fields. The first is set to Guid.Empty directly. The other twenty each take
 * eleven values returned by GuidPartProvider.alf at offsets four apart, running without gaps from
 * 3528 to 4404. That run starts right after EventIds ends at 3524, and ProfileIdN, for N from 2 to
 * 21, starts at 3528 + 44 × (N − 2).
 */
using System;
namespace ComGuids {
    public static class ProfileIds {
        public static readonly Guid ProfileId01;
        public static readonly Guid ProfileId02;
        public static readonly Guid ProfileId03;
        public static readonly Guid ProfileId04;
        public static readonly Guid ProfileId05;
        public static readonly Guid ProfileId06;
        public static readonly Guid ProfileId07;
        public static readonly Guid ProfileId08;
        public static readonly Guid ProfileId09;
        public static readonly Guid ProfileId10;
        public static readonly Guid ProfileId11;
        public static readonly Guid ProfileId12;
        public static readonly Guid ProfileId13;
        public static readonly Guid ProfileId14;
        public static readonly Guid ProfileId15;
        public static readonly Guid ProfileId16;
        public static readonly Guid ProfileId17;
        public static readonly Guid ProfileId18;
        public static readonly Guid ProfileId19;
        public static readonly Guid ProfileId20;
        public static readonly Guid ProfileId21;
        /// <summary>
        /// Runs once, before the first access to any field here, and the runtime serialises
        /// concurrent first access. It makes 220 alf calls (20 × 11). An exception from any of them
        /// makes every later access to this class fail with TypeInitializationException.
        /// </summary>
        static ProfileIds() {
             // This entry has no alf call and no offset, so offset blocks are shifted one position
             // against the field numbers: ProfileId02, not ProfileId01, owns the first block at
             // 3528. It needs no lookup and cannot fail, unlike its neighbours.
             ProfileId01 = Guid.Empty;
             // Signed overload: the first part is used as int uncast, the 16-bit parts are cast to
             // short and the rest to byte, each keeping only its low bits in the default unchecked
             // context. This entry reads offsets 3528 to 3568.
             ProfileId02 = new Guid(GuidPartProvider.alf(3528), (short)GuidPartProvider.alf(3532), (short)GuidPartProvider.alf(3536), (byte)GuidPartProvider.alf(3540), (byte)GuidPartProvider.alf(3544), (byte)GuidPartProvider.alf(3548), (byte)GuidPartProvider.alf(3552), (byte)GuidPartProvider.alf(3556), (byte)GuidPartProvider.alf(3560), (byte)GuidPartProvider.alf(3564), (byte)GuidPartProvider.alf(3568));
             ProfileId03 = new Guid(GuidPartProvider.alf(3572), (short)GuidPartProvider.alf(3576), (short)GuidPartProvider.alf(3580), (byte)GuidPartProvider.alf(3584), (byte)GuidPartProvider.alf(3588), (byte)GuidPartProvider.alf(3592), (byte)GuidPartProvider.alf(3596), (byte)GuidPartProvider.alf(3600), (byte)GuidPartProvider.alf(3604), (byte)GuidPartProvider.alf(3608), (byte)GuidPartProvider.alf(3612));
             ProfileId04 = new Guid(GuidPartProvider.alf(3616), (short)GuidPartProvider.alf(3620), (short)GuidPartProvider.alf(3624), (byte)GuidPartProvider.alf(3628), (byte)GuidPartProvider.alf(3632), (byte)GuidPartProvider.alf(3636), (byte)GuidPartProvider.alf(3640), (byte)GuidPartProvider.alf(3644), (byte)GuidPartProvider.alf(3648), (byte)GuidPartProvider.alf(3652), (byte)GuidPartProvider.alf(3656));
             // ProfileId02 to ProfileId05 are four signed entries in a row, together covering 3528
             // to 3700.
             ProfileId05 = new Guid(GuidPartProvider.alf(3660), (short)GuidPartProvider.alf(3664), (short)GuidPartProvider.alf(3668), (byte)GuidPartProvider.alf(3672), (byte)GuidPartProvider.alf(3676), (byte)GuidPartProvider.alf(3680), (byte)GuidPartProvider.alf(3684), (byte)GuidPartProvider.alf(3688), (byte)GuidPartProvider.alf(3692), (byte)GuidPartProvider.alf(3696), (byte)GuidPartProvider.alf(3700));
             // Unsigned overload at 3704 = 3528 + 4 × 44. With unchecked casts it gives the same
             // Guid the signed form would for the same alf results, so mixing the two forms in
             // this class does not change any value.
             ProfileId06 = new Guid((uint)GuidPartProvider.alf(3704), (ushort)GuidPartProvider.alf(3708), (ushort)GuidPartProvider.alf(3712), (byte)GuidPartProvider.alf(3716), (byte)GuidPartProvider.alf(3720), (byte)GuidPartProvider.alf(3724), (byte)GuidPartProvider.alf(3728), (byte)GuidPartProvider.alf(3732), (byte)GuidPartProvider.alf(3736), (byte)GuidPartProvider.alf(3740), (byte)GuidPartProvider.alf(3744));
             ProfileId07 = new Guid((uint)GuidPartProvider.alf(3748), (ushort)GuidPartProvider.alf(3752), (ushort)GuidPartProvider.alf(3756), (byte)GuidPartProvider.alf(3760), (byte)GuidPartProvider.alf(3764), (byte)GuidPartProvider.alf(3768), (byte)GuidPartProvider.alf(3772), (byte)GuidPartProvider.alf(3776), (byte)GuidPartProvider.alf(3780), (byte)GuidPartProvider.alf(3784), (byte)GuidPartProvider.alf(3788));
             // 3792 = 3528 + 6 × 44. From here through ProfileId17, ten signed entries follow in a
             // row, ending at 4228.
             ProfileId08 = new Guid(GuidPartProvider.alf(3792), (short)GuidPartProvider.alf(3796), (short)GuidPartProvider.alf(3800), (byte)GuidPartProvider.alf(3804), (byte)GuidPartProvider.alf(3808), (byte)GuidPartProvider.alf(3812), (byte)GuidPartProvider.alf(3816), (byte)GuidPartProvider.alf(3820), (byte)GuidPartProvider.alf(3824), (byte)GuidPartProvider.alf(3828), (byte)GuidPartProvider.alf(3832));
             ProfileId09 = new Guid(GuidPartProvider.alf(3836), (short)GuidPartProvider.alf(3840), (short)GuidPartProvider.alf(3844), (byte)GuidPartProvider.alf(3848), (byte)GuidPartProvider.alf(3852), (byte)GuidPartProvider.alf(3856), (byte)GuidPartProvider.alf(3860), (byte)GuidPartProvider.alf(3864), (byte)GuidPartProvider.alf(3868), (byte)GuidPartProvider.alf(3872), (byte)GuidPartProvider.alf(3876));
             ProfileId10 = new Guid(GuidPartProvider.alf(3880), (short)GuidPartProvider.alf(3884), (short)GuidPartProvider.alf(3888), (byte)GuidPartProvider.alf(3892), (byte)GuidPartProvider.alf(3896), (byte)GuidPartProvider.alf(3900), (byte)GuidPartProvider.alf(3904), (byte)GuidPartProvider.alf(3908), (byte)GuidPartProvider.alf(3912), (byte)GuidPartProvider.alf(3916), (byte)GuidPartProvider.alf(3920));
             ProfileId11 = new Guid(GuidPartProvider.alf(3924), (short)GuidPartProvider.alf(3928), (short)GuidPartProvider.alf(3932), (byte)GuidPartProvider.alf(3936), (byte)GuidPartProvider.alf(3940), (byte)GuidPartProvider.alf(3944), (byte)GuidPartProvider.alf(3948), (byte)GuidPartProvider.alf(3952), (byte)GuidPartProvider.alf(3956), (byte)GuidPartProvider.alf(3960), (byte)GuidPartProvider.alf(3964));
             ProfileId12 = new Guid(GuidPartProvider.alf(3968), (short)GuidPartProvider.alf(3972), (short)GuidPartProvider.alf(3976), (byte)GuidPartProvider.alf(3980), (byte)GuidPartProvider.alf(3984), (byte)GuidPartProvider.alf(3988), (byte)GuidPartProvider.alf(3992), (byte)GuidPartProvider.alf(3996), (byte)GuidPartProvider.alf(4000), (byte)GuidPartProvider.alf(4004), (byte)GuidPartProvider.alf(4008));
             // 4012 = 3528 + 11 × 44, running to 4052.
             ProfileId13 = new Guid(GuidPartProvider.alf(4012), (short)GuidPartProvider.alf(4016), (short)GuidPartProvider.alf(4020), (byte)GuidPartProvider.alf(4024), (byte)GuidPartProvider.alf(4028), (byte)GuidPartProvider.alf(4032), (byte)GuidPartProvider.alf(4036), (byte)GuidPartProvider.alf(4040), (byte)GuidPartProvider.alf(4044), (byte)GuidPartProvider.alf(4048), (byte)GuidPartProvider.alf(4052));
             ProfileId14 = new Guid(GuidPartProvider.alf(4056), (short)GuidPartProvider.alf(4060), (short)GuidPartProvider.alf(4064), (byte)GuidPartProvider.alf(4068), (byte)GuidPartProvider.alf(4072), (byte)GuidPartProvider.alf(4076), (byte)GuidPartProvider.alf(4080), (byte)GuidPartProvider.alf(4084), (byte)GuidPartProvider.alf(4088), (byte)GuidPartProvider.alf(4092), (byte)GuidPartProvider.alf(4096));
             ProfileId15 = new Guid(GuidPartProvider.alf(4100), (short)GuidPartProvider.alf(4104), (short)GuidPartProvider.alf(4108), (byte)GuidPartProvider.alf(4112), (byte)GuidPartProvider.alf(4116), (byte)GuidPartProvider.alf(4120), (byte)GuidPartProvider.alf(4124), (byte)GuidPartProvider.alf(4128), (byte)GuidPartProvider.alf(4132), (byte)GuidPartProvider.alf(4136), (byte)GuidPartProvider.alf(4140));
             ProfileId16 = new Guid(GuidPartProvider.alf(4144), (short)GuidPartProvider.alf(4148), (short)GuidPartProvider.alf(4152), (byte)GuidPartProvider.alf(4156), (byte)GuidPartProvider.alf(4160), (byte)GuidPartProvider.alf(4164), (byte)GuidPartProvider.alf(4168), (byte)GuidPartProvider.alf(4172), (byte)GuidPartProvider.alf(4176), (byte)GuidPartProvider.alf(4180), (byte)GuidPartProvider.alf(4184));
             ProfileId17 = new Guid(GuidPartProvider.alf(4188), (short)GuidPartProvider.alf(4192), (short)GuidPartProvider.alf(4196), (byte)GuidPartProvider.alf(4200), (byte)GuidPartProvider.alf(4204), (byte)GuidPartProvider.alf(4208), (byte)GuidPartProvider.alf(4212), (byte)GuidPartProvider.alf(4216), (byte)GuidPartProvider.alf(4220), (byte)GuidPartProvider.alf(4224), (byte)GuidPartProvider.alf(4228));
             // ProfileId18 and ProfileId19 switch back to the unsigned form, at 4232 = 3528 + 16 ×
             // 44 and at 4276.
             ProfileId18 = new Guid((uint)GuidPartProvider.alf(4232), (ushort)GuidPartProvider.alf(4236), (ushort)GuidPartProvider.alf(4240), (byte)GuidPartProvider.alf(4244), (byte)GuidPartProvider.alf(4248), (byte)GuidPartProvider.alf(4252), (byte)GuidPartProvider.alf(4256), (byte)GuidPartProvider.alf(4260), (byte)GuidPartProvider.alf(4264), (byte)GuidPartProvider.alf(4268), (byte)GuidPartProvider.alf(4272));
             ProfileId19 = new Guid((uint)GuidPartProvider.alf(4276), (ushort)GuidPartProvider.alf(4280), (ushort)GuidPartProvider.alf(4284), (byte)GuidPartProvider.alf(4288), (byte)GuidPartProvider.alf(4292), (byte)GuidPartProvider.alf(4296), (byte)GuidPartProvider.alf(4300), (byte)GuidPartProvider.alf(4304), (byte)GuidPartProvider.alf(4308), (byte)GuidPartProvider.alf(4312), (byte)GuidPartProvider.alf(4316));
             // Signed, starting at 4320 = 3528 + 18 × 44.
             ProfileId20 = new Guid(GuidPartProvider.alf(4320), (short)GuidPartProvider.alf(4324), (short)GuidPartProvider.alf(4328), (byte)GuidPartProvider.alf(4332), (byte)GuidPartProvider.alf(4336), (byte)GuidPartProvider.alf(4340), (byte)GuidPartProvider.alf(4344), (byte)GuidPartProvider.alf(4348), (byte)GuidPartProvider.alf(4352), (byte)GuidPartProvider.alf(4356), (byte)GuidPartProvider.alf(4360));
             // Last entry, offsets 4364 to 4404. 4404 is the highest offset any of these Guid
             // tables passes to alf.
             ProfileId21 = new Guid((uint)GuidPartProvider.alf(4364), (ushort)GuidPartProvider.alf(4368), (ushort)GuidPartProvider.alf(4372), (byte)GuidPartProvider.alf(4376), (byte)GuidPartProvider.alf(4380), (byte)GuidPartProvider.alf(4384), (byte)GuidPartProvider.alf(4388), (byte)GuidPartProvider.alf(4392), (byte)GuidPartProvider.alf(4396), (byte)GuidPartProvider.alf(4400), (byte)GuidPartProvider.alf(4404));
        }
    }
}

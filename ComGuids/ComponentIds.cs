/*
 * Builds forty-two fixed Guid values once, in the static constructor, and publishes them as
 * read-only static fields. Each value is assembled from eleven parts (one 32-bit, two 16-bit and
 * eight 8-bit), each read by calling GuidPartProvider.alf with its own offset. Offsets rise by 4
 * per part and by 44 per Guid from 1284, so the table spans 1284 to 3128 and ServiceIds continues
 * at 3132. Lines mix the unsigned and signed Guid constructor overloads. In the default unchecked
 * context both give the same Guid for the same alf results, so the choice on a line does not
 * change its value.
 */
using System;
namespace ComGuids {
    public static class ComponentIds {
        /// <summary>
        /// Static and readonly, so only the static constructor below can assign these. Because Guid
        /// is a value type, each reader gets its own copy of the value.
        /// </summary>
        public static readonly Guid ComponentId01;
        public static readonly Guid ComponentId02;
        public static readonly Guid ComponentId03;
        public static readonly Guid ComponentId04;
        public static readonly Guid ComponentId05;
        public static readonly Guid ComponentId06;
        public static readonly Guid ComponentId07;
        public static readonly Guid ComponentId08;
        public static readonly Guid ComponentId09;
        public static readonly Guid ComponentId10;
        public static readonly Guid ComponentId11;
        public static readonly Guid ComponentId12;
        public static readonly Guid ComponentId13;
        public static readonly Guid ComponentId14;
        public static readonly Guid ComponentId15;
        public static readonly Guid ComponentId16;
        public static readonly Guid ComponentId17;
        public static readonly Guid ComponentId18;
        public static readonly Guid ComponentId19;
        public static readonly Guid ComponentId20;
        public static readonly Guid ComponentId21;
        public static readonly Guid ComponentId22;
        public static readonly Guid ComponentId23;
        public static readonly Guid ComponentId24;
        public static readonly Guid ComponentId25;
        public static readonly Guid ComponentId26;
        public static readonly Guid ComponentId27;
        public static readonly Guid ComponentId28;
        public static readonly Guid ComponentId29;
        public static readonly Guid ComponentId30;
        public static readonly Guid ComponentId31;
        public static readonly Guid ComponentId32;
        public static readonly Guid ComponentId33;
        public static readonly Guid ComponentId34;
        public static readonly Guid ComponentId35;
        public static readonly Guid ComponentId36;
        public static readonly Guid ComponentId37;
        public static readonly Guid ComponentId38;
        public static readonly Guid ComponentId39;
        public static readonly Guid ComponentId40;
        public static readonly Guid ComponentId41;
        public static readonly Guid ComponentId42;
        /// <summary>
        /// The runtime runs this exactly once, before the first access to any field of this class,
        /// and blocks other threads until it completes. Each of the forty-two assignments makes
        /// eleven alf calls, 462 in all. An exception from any call aborts the rest and leaves the
        /// class unusable, with every later access raising TypeInitializationException.
        /// </summary>
        static ComponentIds() {
             // Unsigned overload: the first part is cast to uint, the next two to ushort and the
             // last eight to byte. In the default unchecked context each cast keeps only the low
             // bits and never throws, so a part of 0x1FF becomes byte 0xFF and -1 becomes uint
             // 4294967295. Offsets 1284, 1288, … 1324 fill the 32-bit field, the two 16-bit
             // fields, then the eight bytes in order.
             ComponentId01 = new Guid((uint)GuidPartProvider.alf(1284), (ushort)GuidPartProvider.alf(1288), (ushort)GuidPartProvider.alf(1292), (byte)GuidPartProvider.alf(1296), (byte)GuidPartProvider.alf(1300), (byte)GuidPartProvider.alf(1304), (byte)GuidPartProvider.alf(1308), (byte)GuidPartProvider.alf(1312), (byte)GuidPartProvider.alf(1316), (byte)GuidPartProvider.alf(1320), (byte)GuidPartProvider.alf(1324));
             // Signed overload: alf's result is passed uncast as the int field, and the 16-bit
             // parts are cast to short. This overload stores the same bits as the unsigned one, so
             // ComponentId02 would keep its value if written in the (uint)/(ushort) form, as long
             // as the casts stay unchecked. Its first offset is 1328, which is 1284 + 44.
             ComponentId02 = new Guid(GuidPartProvider.alf(1328), (short)GuidPartProvider.alf(1332), (short)GuidPartProvider.alf(1336), (byte)GuidPartProvider.alf(1340), (byte)GuidPartProvider.alf(1344), (byte)GuidPartProvider.alf(1348), (byte)GuidPartProvider.alf(1352), (byte)GuidPartProvider.alf(1356), (byte)GuidPartProvider.alf(1360), (byte)GuidPartProvider.alf(1364), (byte)GuidPartProvider.alf(1368));
             // For any ComponentIdN the block starts at 1284 + 44 × (N − 1) and ends 40 higher.
             // Here that is 1284 + 2 × 44 = 1372, ending at 1412.
             ComponentId03 = new Guid((uint)GuidPartProvider.alf(1372), (ushort)GuidPartProvider.alf(1376), (ushort)GuidPartProvider.alf(1380), (byte)GuidPartProvider.alf(1384), (byte)GuidPartProvider.alf(1388), (byte)GuidPartProvider.alf(1392), (byte)GuidPartProvider.alf(1396), (byte)GuidPartProvider.alf(1400), (byte)GuidPartProvider.alf(1404), (byte)GuidPartProvider.alf(1408), (byte)GuidPartProvider.alf(1412));
             // ComponentId04 reads 1416 to 1456. Each entry owns a run of eleven offsets that no
             // other entry in this table uses.
             ComponentId04 = new Guid((uint)GuidPartProvider.alf(1416), (ushort)GuidPartProvider.alf(1420), (ushort)GuidPartProvider.alf(1424), (byte)GuidPartProvider.alf(1428), (byte)GuidPartProvider.alf(1432), (byte)GuidPartProvider.alf(1436), (byte)GuidPartProvider.alf(1440), (byte)GuidPartProvider.alf(1444), (byte)GuidPartProvider.alf(1448), (byte)GuidPartProvider.alf(1452), (byte)GuidPartProvider.alf(1456));
             // 1460 = 1284 + 4 × 44. The last byte comes from 1500, 40 above the first, because
             // ten gaps of 4 separate the eleven parts.
             ComponentId05 = new Guid((uint)GuidPartProvider.alf(1460), (ushort)GuidPartProvider.alf(1464), (ushort)GuidPartProvider.alf(1468), (byte)GuidPartProvider.alf(1472), (byte)GuidPartProvider.alf(1476), (byte)GuidPartProvider.alf(1480), (byte)GuidPartProvider.alf(1484), (byte)GuidPartProvider.alf(1488), (byte)GuidPartProvider.alf(1492), (byte)GuidPartProvider.alf(1496), (byte)GuidPartProvider.alf(1500));
             // Offsets 1504 to 1544, that is 1284 + 5 × 44. Like thirty of the forty-two entries
             // here, it uses the unsigned overload.
             ComponentId06 = new Guid((uint)GuidPartProvider.alf(1504), (ushort)GuidPartProvider.alf(1508), (ushort)GuidPartProvider.alf(1512), (byte)GuidPartProvider.alf(1516), (byte)GuidPartProvider.alf(1520), (byte)GuidPartProvider.alf(1524), (byte)GuidPartProvider.alf(1528), (byte)GuidPartProvider.alf(1532), (byte)GuidPartProvider.alf(1536), (byte)GuidPartProvider.alf(1540), (byte)GuidPartProvider.alf(1544));
             ComponentId07 = new Guid((uint)GuidPartProvider.alf(1548), (ushort)GuidPartProvider.alf(1552), (ushort)GuidPartProvider.alf(1556), (byte)GuidPartProvider.alf(1560), (byte)GuidPartProvider.alf(1564), (byte)GuidPartProvider.alf(1568), (byte)GuidPartProvider.alf(1572), (byte)GuidPartProvider.alf(1576), (byte)GuidPartProvider.alf(1580), (byte)GuidPartProvider.alf(1584), (byte)GuidPartProvider.alf(1588));
             ComponentId08 = new Guid((uint)GuidPartProvider.alf(1592), (ushort)GuidPartProvider.alf(1596), (ushort)GuidPartProvider.alf(1600), (byte)GuidPartProvider.alf(1604), (byte)GuidPartProvider.alf(1608), (byte)GuidPartProvider.alf(1612), (byte)GuidPartProvider.alf(1616), (byte)GuidPartProvider.alf(1620), (byte)GuidPartProvider.alf(1624), (byte)GuidPartProvider.alf(1628), (byte)GuidPartProvider.alf(1632));
             // Signed overload again, starting at 1636 = 1284 + 8 × 44. The first part goes in as
             // int without a cast, so its value is exactly what alf returns.
             ComponentId09 = new Guid(GuidPartProvider.alf(1636), (short)GuidPartProvider.alf(1640), (short)GuidPartProvider.alf(1644), (byte)GuidPartProvider.alf(1648), (byte)GuidPartProvider.alf(1652), (byte)GuidPartProvider.alf(1656), (byte)GuidPartProvider.alf(1660), (byte)GuidPartProvider.alf(1664), (byte)GuidPartProvider.alf(1668), (byte)GuidPartProvider.alf(1672), (byte)GuidPartProvider.alf(1676));
             // 1680 = 1284 + 9 × 44, running to 1720.
             ComponentId10 = new Guid((uint)GuidPartProvider.alf(1680), (ushort)GuidPartProvider.alf(1684), (ushort)GuidPartProvider.alf(1688), (byte)GuidPartProvider.alf(1692), (byte)GuidPartProvider.alf(1696), (byte)GuidPartProvider.alf(1700), (byte)GuidPartProvider.alf(1704), (byte)GuidPartProvider.alf(1708), (byte)GuidPartProvider.alf(1712), (byte)GuidPartProvider.alf(1716), (byte)GuidPartProvider.alf(1720));
             ComponentId11 = new Guid((uint)GuidPartProvider.alf(1724), (ushort)GuidPartProvider.alf(1728), (ushort)GuidPartProvider.alf(1732), (byte)GuidPartProvider.alf(1736), (byte)GuidPartProvider.alf(1740), (byte)GuidPartProvider.alf(1744), (byte)GuidPartProvider.alf(1748), (byte)GuidPartProvider.alf(1752), (byte)GuidPartProvider.alf(1756), (byte)GuidPartProvider.alf(1760), (byte)GuidPartProvider.alf(1764));
             // ComponentId12 to ComponentId14 are three signed entries in a row, covering offsets
             // 1768 to 1896 with no gap between them.
             ComponentId12 = new Guid(GuidPartProvider.alf(1768), (short)GuidPartProvider.alf(1772), (short)GuidPartProvider.alf(1776), (byte)GuidPartProvider.alf(1780), (byte)GuidPartProvider.alf(1784), (byte)GuidPartProvider.alf(1788), (byte)GuidPartProvider.alf(1792), (byte)GuidPartProvider.alf(1796), (byte)GuidPartProvider.alf(1800), (byte)GuidPartProvider.alf(1804), (byte)GuidPartProvider.alf(1808));
             ComponentId13 = new Guid(GuidPartProvider.alf(1812), (short)GuidPartProvider.alf(1816), (short)GuidPartProvider.alf(1820), (byte)GuidPartProvider.alf(1824), (byte)GuidPartProvider.alf(1828), (byte)GuidPartProvider.alf(1832), (byte)GuidPartProvider.alf(1836), (byte)GuidPartProvider.alf(1840), (byte)GuidPartProvider.alf(1844), (byte)GuidPartProvider.alf(1848), (byte)GuidPartProvider.alf(1852));
             ComponentId14 = new Guid(GuidPartProvider.alf(1856), (short)GuidPartProvider.alf(1860), (short)GuidPartProvider.alf(1864), (byte)GuidPartProvider.alf(1868), (byte)GuidPartProvider.alf(1872), (byte)GuidPartProvider.alf(1876), (byte)GuidPartProvider.alf(1880), (byte)GuidPartProvider.alf(1884), (byte)GuidPartProvider.alf(1888), (byte)GuidPartProvider.alf(1892), (byte)GuidPartProvider.alf(1896));
             // Back to the unsigned form at 1900 = 1284 + 14 × 44. Since 1900 − 1896 = 4, the step
             // from the last byte of one Guid to the first part of the next equals the step
             // between parts.
             ComponentId15 = new Guid((uint)GuidPartProvider.alf(1900), (ushort)GuidPartProvider.alf(1904), (ushort)GuidPartProvider.alf(1908), (byte)GuidPartProvider.alf(1912), (byte)GuidPartProvider.alf(1916), (byte)GuidPartProvider.alf(1920), (byte)GuidPartProvider.alf(1924), (byte)GuidPartProvider.alf(1928), (byte)GuidPartProvider.alf(1932), (byte)GuidPartProvider.alf(1936), (byte)GuidPartProvider.alf(1940));
             // Signed entry covering 1944 to 1984, that is 1284 + 15 × 44 onward.
             ComponentId16 = new Guid(GuidPartProvider.alf(1944), (short)GuidPartProvider.alf(1948), (short)GuidPartProvider.alf(1952), (byte)GuidPartProvider.alf(1956), (byte)GuidPartProvider.alf(1960), (byte)GuidPartProvider.alf(1964), (byte)GuidPartProvider.alf(1968), (byte)GuidPartProvider.alf(1972), (byte)GuidPartProvider.alf(1976), (byte)GuidPartProvider.alf(1980), (byte)GuidPartProvider.alf(1984));
             // From 1988 through ComponentId22, which ends at 2248, six unsigned entries follow in
             // a row.
             ComponentId17 = new Guid((uint)GuidPartProvider.alf(1988), (ushort)GuidPartProvider.alf(1992), (ushort)GuidPartProvider.alf(1996), (byte)GuidPartProvider.alf(2000), (byte)GuidPartProvider.alf(2004), (byte)GuidPartProvider.alf(2008), (byte)GuidPartProvider.alf(2012), (byte)GuidPartProvider.alf(2016), (byte)GuidPartProvider.alf(2020), (byte)GuidPartProvider.alf(2024), (byte)GuidPartProvider.alf(2028));
             ComponentId18 = new Guid((uint)GuidPartProvider.alf(2032), (ushort)GuidPartProvider.alf(2036), (ushort)GuidPartProvider.alf(2040), (byte)GuidPartProvider.alf(2044), (byte)GuidPartProvider.alf(2048), (byte)GuidPartProvider.alf(2052), (byte)GuidPartProvider.alf(2056), (byte)GuidPartProvider.alf(2060), (byte)GuidPartProvider.alf(2064), (byte)GuidPartProvider.alf(2068), (byte)GuidPartProvider.alf(2072));
             ComponentId19 = new Guid((uint)GuidPartProvider.alf(2076), (ushort)GuidPartProvider.alf(2080), (ushort)GuidPartProvider.alf(2084), (byte)GuidPartProvider.alf(2088), (byte)GuidPartProvider.alf(2092), (byte)GuidPartProvider.alf(2096), (byte)GuidPartProvider.alf(2100), (byte)GuidPartProvider.alf(2104), (byte)GuidPartProvider.alf(2108), (byte)GuidPartProvider.alf(2112), (byte)GuidPartProvider.alf(2116));
             ComponentId20 = new Guid((uint)GuidPartProvider.alf(2120), (ushort)GuidPartProvider.alf(2124), (ushort)GuidPartProvider.alf(2128), (byte)GuidPartProvider.alf(2132), (byte)GuidPartProvider.alf(2136), (byte)GuidPartProvider.alf(2140), (byte)GuidPartProvider.alf(2144), (byte)GuidPartProvider.alf(2148), (byte)GuidPartProvider.alf(2152), (byte)GuidPartProvider.alf(2156), (byte)GuidPartProvider.alf(2160));
             ComponentId21 = new Guid((uint)GuidPartProvider.alf(2164), (ushort)GuidPartProvider.alf(2168), (ushort)GuidPartProvider.alf(2172), (byte)GuidPartProvider.alf(2176), (byte)GuidPartProvider.alf(2180), (byte)GuidPartProvider.alf(2184), (byte)GuidPartProvider.alf(2188), (byte)GuidPartProvider.alf(2192), (byte)GuidPartProvider.alf(2196), (byte)GuidPartProvider.alf(2200), (byte)GuidPartProvider.alf(2204));
             ComponentId22 = new Guid((uint)GuidPartProvider.alf(2208), (ushort)GuidPartProvider.alf(2212), (ushort)GuidPartProvider.alf(2216), (byte)GuidPartProvider.alf(2220), (byte)GuidPartProvider.alf(2224), (byte)GuidPartProvider.alf(2228), (byte)GuidPartProvider.alf(2232), (byte)GuidPartProvider.alf(2236), (byte)GuidPartProvider.alf(2240), (byte)GuidPartProvider.alf(2244), (byte)GuidPartProvider.alf(2248));
             // Signed, offsets 2252 to 2292, where 2252 = 1284 + 22 × 44.
             ComponentId23 = new Guid(GuidPartProvider.alf(2252), (short)GuidPartProvider.alf(2256), (short)GuidPartProvider.alf(2260), (byte)GuidPartProvider.alf(2264), (byte)GuidPartProvider.alf(2268), (byte)GuidPartProvider.alf(2272), (byte)GuidPartProvider.alf(2276), (byte)GuidPartProvider.alf(2280), (byte)GuidPartProvider.alf(2284), (byte)GuidPartProvider.alf(2288), (byte)GuidPartProvider.alf(2292));
             ComponentId24 = new Guid((uint)GuidPartProvider.alf(2296), (ushort)GuidPartProvider.alf(2300), (ushort)GuidPartProvider.alf(2304), (byte)GuidPartProvider.alf(2308), (byte)GuidPartProvider.alf(2312), (byte)GuidPartProvider.alf(2316), (byte)GuidPartProvider.alf(2320), (byte)GuidPartProvider.alf(2324), (byte)GuidPartProvider.alf(2328), (byte)GuidPartProvider.alf(2332), (byte)GuidPartProvider.alf(2336));
             // Signed, starting at 2340 = 1284 + 24 × 44.
             ComponentId25 = new Guid(GuidPartProvider.alf(2340), (short)GuidPartProvider.alf(2344), (short)GuidPartProvider.alf(2348), (byte)GuidPartProvider.alf(2352), (byte)GuidPartProvider.alf(2356), (byte)GuidPartProvider.alf(2360), (byte)GuidPartProvider.alf(2364), (byte)GuidPartProvider.alf(2368), (byte)GuidPartProvider.alf(2372), (byte)GuidPartProvider.alf(2376), (byte)GuidPartProvider.alf(2380));
             ComponentId26 = new Guid((uint)GuidPartProvider.alf(2384), (ushort)GuidPartProvider.alf(2388), (ushort)GuidPartProvider.alf(2392), (byte)GuidPartProvider.alf(2396), (byte)GuidPartProvider.alf(2400), (byte)GuidPartProvider.alf(2404), (byte)GuidPartProvider.alf(2408), (byte)GuidPartProvider.alf(2412), (byte)GuidPartProvider.alf(2416), (byte)GuidPartProvider.alf(2420), (byte)GuidPartProvider.alf(2424));
             ComponentId27 = new Guid((uint)GuidPartProvider.alf(2428), (ushort)GuidPartProvider.alf(2432), (ushort)GuidPartProvider.alf(2436), (byte)GuidPartProvider.alf(2440), (byte)GuidPartProvider.alf(2444), (byte)GuidPartProvider.alf(2448), (byte)GuidPartProvider.alf(2452), (byte)GuidPartProvider.alf(2456), (byte)GuidPartProvider.alf(2460), (byte)GuidPartProvider.alf(2464), (byte)GuidPartProvider.alf(2468));
             ComponentId28 = new Guid((uint)GuidPartProvider.alf(2472), (ushort)GuidPartProvider.alf(2476), (ushort)GuidPartProvider.alf(2480), (byte)GuidPartProvider.alf(2484), (byte)GuidPartProvider.alf(2488), (byte)GuidPartProvider.alf(2492), (byte)GuidPartProvider.alf(2496), (byte)GuidPartProvider.alf(2500), (byte)GuidPartProvider.alf(2504), (byte)GuidPartProvider.alf(2508), (byte)GuidPartProvider.alf(2512));
             ComponentId29 = new Guid((uint)GuidPartProvider.alf(2516), (ushort)GuidPartProvider.alf(2520), (ushort)GuidPartProvider.alf(2524), (byte)GuidPartProvider.alf(2528), (byte)GuidPartProvider.alf(2532), (byte)GuidPartProvider.alf(2536), (byte)GuidPartProvider.alf(2540), (byte)GuidPartProvider.alf(2544), (byte)GuidPartProvider.alf(2548), (byte)GuidPartProvider.alf(2552), (byte)GuidPartProvider.alf(2556));
             // 2560 = 1284 + 29 × 44, running to 2600.
             ComponentId30 = new Guid((uint)GuidPartProvider.alf(2560), (ushort)GuidPartProvider.alf(2564), (ushort)GuidPartProvider.alf(2568), (byte)GuidPartProvider.alf(2572), (byte)GuidPartProvider.alf(2576), (byte)GuidPartProvider.alf(2580), (byte)GuidPartProvider.alf(2584), (byte)GuidPartProvider.alf(2588), (byte)GuidPartProvider.alf(2592), (byte)GuidPartProvider.alf(2596), (byte)GuidPartProvider.alf(2600));
             ComponentId31 = new Guid((uint)GuidPartProvider.alf(2604), (ushort)GuidPartProvider.alf(2608), (ushort)GuidPartProvider.alf(2612), (byte)GuidPartProvider.alf(2616), (byte)GuidPartProvider.alf(2620), (byte)GuidPartProvider.alf(2624), (byte)GuidPartProvider.alf(2628), (byte)GuidPartProvider.alf(2632), (byte)GuidPartProvider.alf(2636), (byte)GuidPartProvider.alf(2640), (byte)GuidPartProvider.alf(2644));
             // Signed, starting at 2648 = 1284 + 31 × 44.
             ComponentId32 = new Guid(GuidPartProvider.alf(2648), (short)GuidPartProvider.alf(2652), (short)GuidPartProvider.alf(2656), (byte)GuidPartProvider.alf(2660), (byte)GuidPartProvider.alf(2664), (byte)GuidPartProvider.alf(2668), (byte)GuidPartProvider.alf(2672), (byte)GuidPartProvider.alf(2676), (byte)GuidPartProvider.alf(2680), (byte)GuidPartProvider.alf(2684), (byte)GuidPartProvider.alf(2688));
             ComponentId33 = new Guid((uint)GuidPartProvider.alf(2692), (ushort)GuidPartProvider.alf(2696), (ushort)GuidPartProvider.alf(2700), (byte)GuidPartProvider.alf(2704), (byte)GuidPartProvider.alf(2708), (byte)GuidPartProvider.alf(2712), (byte)GuidPartProvider.alf(2716), (byte)GuidPartProvider.alf(2720), (byte)GuidPartProvider.alf(2724), (byte)GuidPartProvider.alf(2728), (byte)GuidPartProvider.alf(2732));
             ComponentId34 = new Guid((uint)GuidPartProvider.alf(2736), (ushort)GuidPartProvider.alf(2740), (ushort)GuidPartProvider.alf(2744), (byte)GuidPartProvider.alf(2748), (byte)GuidPartProvider.alf(2752), (byte)GuidPartProvider.alf(2756), (byte)GuidPartProvider.alf(2760), (byte)GuidPartProvider.alf(2764), (byte)GuidPartProvider.alf(2768), (byte)GuidPartProvider.alf(2772), (byte)GuidPartProvider.alf(2776));
             ComponentId35 = new Guid((uint)GuidPartProvider.alf(2780), (ushort)GuidPartProvider.alf(2784), (ushort)GuidPartProvider.alf(2788), (byte)GuidPartProvider.alf(2792), (byte)GuidPartProvider.alf(2796), (byte)GuidPartProvider.alf(2800), (byte)GuidPartProvider.alf(2804), (byte)GuidPartProvider.alf(2808), (byte)GuidPartProvider.alf(2812), (byte)GuidPartProvider.alf(2816), (byte)GuidPartProvider.alf(2820));
             ComponentId36 = new Guid((uint)GuidPartProvider.alf(2824), (ushort)GuidPartProvider.alf(2828), (ushort)GuidPartProvider.alf(2832), (byte)GuidPartProvider.alf(2836), (byte)GuidPartProvider.alf(2840), (byte)GuidPartProvider.alf(2844), (byte)GuidPartProvider.alf(2848), (byte)GuidPartProvider.alf(2852), (byte)GuidPartProvider.alf(2856), (byte)GuidPartProvider.alf(2860), (byte)GuidPartProvider.alf(2864));
             ComponentId37 = new Guid((uint)GuidPartProvider.alf(2868), (ushort)GuidPartProvider.alf(2872), (ushort)GuidPartProvider.alf(2876), (byte)GuidPartProvider.alf(2880), (byte)GuidPartProvider.alf(2884), (byte)GuidPartProvider.alf(2888), (byte)GuidPartProvider.alf(2892), (byte)GuidPartProvider.alf(2896), (byte)GuidPartProvider.alf(2900), (byte)GuidPartProvider.alf(2904), (byte)GuidPartProvider.alf(2908));
             // ComponentId38 and ComponentId39 are consecutive signed entries, at 2912 = 1284 + 37
             // × 44 and at 2956.
             ComponentId38 = new Guid(GuidPartProvider.alf(2912), (short)GuidPartProvider.alf(2916), (short)GuidPartProvider.alf(2920), (byte)GuidPartProvider.alf(2924), (byte)GuidPartProvider.alf(2928), (byte)GuidPartProvider.alf(2932), (byte)GuidPartProvider.alf(2936), (byte)GuidPartProvider.alf(2940), (byte)GuidPartProvider.alf(2944), (byte)GuidPartProvider.alf(2948), (byte)GuidPartProvider.alf(2952));
             ComponentId39 = new Guid(GuidPartProvider.alf(2956), (short)GuidPartProvider.alf(2960), (short)GuidPartProvider.alf(2964), (byte)GuidPartProvider.alf(2968), (byte)GuidPartProvider.alf(2972), (byte)GuidPartProvider.alf(2976), (byte)GuidPartProvider.alf(2980), (byte)GuidPartProvider.alf(2984), (byte)GuidPartProvider.alf(2988), (byte)GuidPartProvider.alf(2992), (byte)GuidPartProvider.alf(2996));
             ComponentId40 = new Guid((uint)GuidPartProvider.alf(3000), (ushort)GuidPartProvider.alf(3004), (ushort)GuidPartProvider.alf(3008), (byte)GuidPartProvider.alf(3012), (byte)GuidPartProvider.alf(3016), (byte)GuidPartProvider.alf(3020), (byte)GuidPartProvider.alf(3024), (byte)GuidPartProvider.alf(3028), (byte)GuidPartProvider.alf(3032), (byte)GuidPartProvider.alf(3036), (byte)GuidPartProvider.alf(3040));
             // Signed, starting at 3044 = 1284 + 40 × 44.
             ComponentId41 = new Guid(GuidPartProvider.alf(3044), (short)GuidPartProvider.alf(3048), (short)GuidPartProvider.alf(3052), (byte)GuidPartProvider.alf(3056), (byte)GuidPartProvider.alf(3060), (byte)GuidPartProvider.alf(3064), (byte)GuidPartProvider.alf(3068), (byte)GuidPartProvider.alf(3072), (byte)GuidPartProvider.alf(3076), (byte)GuidPartProvider.alf(3080), (byte)GuidPartProvider.alf(3084));
             // Last entry, 3088 = 1284 + 41 × 44 through 3128. The next offset, 3132, is where
             // ServiceIds.ServiceId01 begins, so the two classes together read one unbroken run.
             ComponentId42 = new Guid((uint)GuidPartProvider.alf(3088), (ushort)GuidPartProvider.alf(3092), (ushort)GuidPartProvider.alf(3096), (byte)GuidPartProvider.alf(3100), (byte)GuidPartProvider.alf(3104), (byte)GuidPartProvider.alf(3108), (byte)GuidPartProvider.alf(3112), (byte)GuidPartProvider.alf(3116), (byte)GuidPartProvider.alf(3120), (byte)GuidPartProvider.alf(3124), (byte)GuidPartProvider.alf(3128));
        }
    }
}

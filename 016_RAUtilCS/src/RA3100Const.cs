/*
 * Holds fixed tables for a slotted measuring unit: module type codes with their channel counts
 * and, for each amplifier type, enums whose values serve as indexes into parallel label and number
 * arrays. A setting is kept as an enum value; the string array at that index gives its display
 * text and the double array gives the matching number, so an enum and its arrays line up only
 * while they keep the same order and length. In most enums a closing Number or NumberOf member
 * equals the count of the members before it. Serial-port, trigger, sample-speed and control-mode
 * choices use the same index scheme.
 */
using System;

namespace RAUtilCS
{
    /// <summary>
    /// Every member is a constant, an enum or a static readonly array; readonly fixes only the
    /// array reference, so elements can still be overwritten at run time and every reader would see
    /// the change.
    /// </summary>
    public static class RA3100Const
    {
        #region Measure Amplifier Info

        /// <summary>
        /// Slot count and physical channels per slot; the per-type channel constants below stay at
        /// 4 or less, except usRA105PhyCh at 16.
        /// </summary>
        public const uint uiMaxSlot = 9;
        public const uint uiMaxPhyCh = 4;

        /// <summary>
        /// Each type code pairs with a Ch constant that gives its channel count; the codes run
        /// 0x0001 to 0x0009, then 0x000C and 0x000D, then 0x00F0 to 0x00F3.
        /// </summary>
        public const ushort usRA101ID = 0x0001;  // 500V超高精度型
        public const ushort usRA101Ch = 2;
        public const ushort usRA102ID = 0x0002;  // 200V超高精度型
        public const ushort usRA102Ch = 4;
        public const ushort usRA103ID = 0x0003;  // 500V超高速型
        public const ushort usRA103Ch = 2;
        public const ushort usRA104ID = 0x0004;  // 歪み測定2chアンプ
        public const ushort usRA104Ch = 2;
        public const ushort usRA105ID = 0x0005;  // 接点入力2chアンプ
        /// <summary>
        /// RA105 counts as one channel here, while usRA105PhyCh gives 16 physical inputs.
        /// </summary>
        public const ushort usRA105Ch = 1;
        public const ushort usRA105PhyCh = 16;
        public const ushort usRA106ID = 0x0006;  // 熱電対温度計アンプ
        public const ushort usRA106Ch = 2;
        public const ushort usRA107ID = 0x0007;  // 低周波RMSアンプ
        public const ushort usRA107Ch = 2;
        public const ushort usRA108ID = 0x0008;  // パルスカウンタ
        /// <summary>
        /// RA108 is the reverse: 4 channels over 2 physical inputs.
        /// </summary>
        public const ushort usRA108Ch = 4;
        public const ushort usRA108PhyCh = 2;
        public const ushort usRA109ID = 0x0009;  // IEPE(ICP)加速度計アンプ
        public const ushort usRA109Ch = 2;

        public const ushort usRA112ID = 0x000C;  // メモリ記録用入力コネクタ

        public const ushort usRA113ID = 0x000D;  // DC電圧1chアンプ（12bit12MS）
        public const ushort usRA113Ch = 4;
        /// <summary>
        /// The channel counts for the four Pro codes are 2, 4, 4 and 2.
        /// </summary>
        public const ushort usPro2ch16ID = 0x00F0;
        public const ushort usPro2ch16Ch = 2;
        public const ushort usPro4ch16ID = 0x00F1;
        public const ushort usPro4ch16Ch = 4;
        public const ushort usPro4ch32ID = 0x00F2;
        public const ushort usPro4ch32Ch = 4;
        public const ushort usPro16ch1ID = 0x00F3;
        public const ushort usPro16ch1Ch = 2;

        /// <summary>
        /// 13 matches the length of stRA106SensorType and enRA30106SensorType.Number; the 3 below
        /// matches stRA106RefreshRate and enRA30106RefreshRate.Number.
        /// </summary>
        public const ushort us106SensorNum = 13;
        public const ushort us106SamplingRateTypeNum = 3;
        /// <summary>
        /// Same value as enSampleSpeedIndex.FExternal, which lies past the last entry of
        /// dSampleFreq.
        /// </summary>
        public const ushort usExternalFreqIndex = 63;

        public enum enMemRecordCSVOutput
        {
            OFF = 0,
            ON,
            NumberOfMemRecordCSVOutput
        }
        #endregion

        #region RA101
        /// <summary>
        /// Labels and values for enRA30101Range share one index: V0p5 is 9, so stRA101Range[9] is
        /// "0.5V" and dRA101Range[9] is 0.5.
        /// </summary>
        public static readonly String[] stRA101Range = {
            "500V",
            "200V",
            "100V",
            "50V",
            "20V",
            "10V",
            "5V",
            "2V",
            "1V",
            "0.5V",
            "0.2V",
            "0.1V"
        };
        public static readonly double[] dRA101Range = {
            500.0,
            200.0,
            100.0,
            50.0,
            20.0,
            10.0,
            5.0,
            2.0,
            1.0,
            0.5,
            0.2,
            0.1
        };
        /// <summary>
        /// Index 0 (OFF) holds 0.0, so a zero here means no filter rather than a frequency; Hz2k is
        /// 7, which gives 2000.0. The 12 entries match enRA30101AAF.Number.
        /// </summary>
        public static readonly double[] dRA101AAFValue = {
            0.0,
            20.0,
            40.0,
            80.0,
            200.0,
            400.0,
            800.0,
            2000.0,
            4000.0,
            8000.0,
            20000.0,
            40000.0
        };
        /// <summary>
        /// Five entries for enRA30101LPF, again with 0.0 for OFF; the RA102 and RA113 LPF tables
        /// hold the same numbers.
        /// </summary>
        public static readonly double[] dRA101LPFValue = {
            0.0,
            3.0,
            30.0,
            300.0,
            3000.0
        };
        /// <summary>
        /// Unlike the other filter tables this one has no OFF slot: index 0 already holds 180.0,
        /// matching enRA30101ThirdLPF.Hz180.
        /// </summary>
        public static readonly double[] dRA101Th3FValue = {
            180.0,
            1800.0,
            18000.0,
            90000.0
        };
        /// <summary>
        /// Number is 12, the length of both stRA101Range and dRA101Range.
        /// </summary>
        public enum enRA30101Range : int
        {
            V500 = 0,
            V200,
            V100,
            V50,
            V20,
            V10,
            V5,
            V2,
            V1,
            V0p5,
            V0p2,
            V0p1,
            Number
        }
        /// <summary>
        /// Every InputJoin enum keeps GND at 0; the RA102 and RA113 versions stop after DC, so
        /// their Number is 2, not 3.
        /// </summary>
        public enum enRA30101InputJoin : int
        {
            GND = 0,
            DC,
            AC,
            Number
        }
        public enum enRA30101AAF : int
        {
            OFF = 0,
            Hz20,
            Hz40,
            Hz80,
            Hz200,
            Hz400,
            Hz800,
            Hz2k,
            Hz4k,
            Hz8k,
            Hz20k,
            Hz40k,
            Number
        }
        public enum enRA30101LPF : int
        {
            OFF = 0,
            Hz3,
            Hz30,
            Hz300,
            Hz3k,
            Number
        }
        public enum enRA30101ThirdLPF : int
        {
            Hz180 = 0,
            Hz1800,
            Hz18k,
            Hz90k,
            Number
        }
        #endregion

        #region RA102
        /// <summary>
        /// Eight entries from 200 down to 1, indexed by enRA30102Range, which starts at V200 = 0;
        /// the same position in the RA101 tables is a different range, so indexes do not carry over
        /// between types.
        /// </summary>
        public static readonly String[] stRA102Range = {
            "200V",
            "100V",
            "50V",
            "20V",
            "10V",
            "5V",
            "2V",
            "1V"
        };
        public static readonly double[] dRA102Range = {
            200.0,
            100.0,
            50.0,
            20.0,
            10.0,
            5.0,
            2.0,
            1.0
        };
        /// <summary>
        /// Five entries, matching enRA30102LPF from OFF to Hz3k.
        /// </summary>
        public static readonly double[] dRA102LPFValue = {
            0.0,
            3.0,
            30.0,
            300.0,
            3000.0
        };
        public enum enRA30102Range : int
        {
            V200 = 0,
            V100,
            V50,
            V20,
            V10,
            V5,
            V2,
            V1,
            Number
        }
        public enum enRA30102InputJoin : int
        {
            GND = 0,
            DC,
            Number
        }
        public enum enRA30102LPF : int
        {
            OFF = 0,
            Hz3,
            Hz30,
            Hz300,
            Hz3k,
            Number
        }
        #endregion

        #region RA103
        /// <summary>
        /// Same twelve labels and values as RA101, in the same order.
        /// </summary>
        public static readonly String[] stRA103Range = {
            "500V",
            "200V",
            "100V",
            "50V",
            "20V",
            "10V",
            "5V",
            "2V",
            "1V",
            "0.5V",
            "0.2V",
            "0.1V"
        };
        public static readonly double[] dRA103Range = {
            500.0,
            200.0,
            100.0,
            50.0,
            20.0,
            10.0,
            5.0,
            2.0,
            1.0,
            0.5,
            0.2,
            0.1
        };
        /// <summary>
        /// Four widely spaced entries: 0.0 for OFF, then 5.0, 50000.0 and 500000.0 for Hz5, Hz50k
        /// and Hz500k.
        /// </summary>
        public static readonly double[] dRA103LPFValue = {
            0.0,
            5.0,
            50000.0,
            500000.0,
        };
        public enum enRA30103Range : int
        {
            V500 = 0,
            V200,
            V100,
            V50,
            V20,
            V10,
            V5,
            V2,
            V1,
            V0p5,
            V0p2,
            V0p1,
            Number
        }
        public enum enRA30103InputJoin : int
        {
            GND = 0,
            DC,
            AC,
            Number
        }
        public enum enRA30103LPF : int
        {
            OFF = 0,
            Hz5,
            Hz50k,
            Hz500k,
            Number
        }
        #endregion

        #region RA104
        /// <summary>
        /// Two runs of six, indexes 0 to 5 and 6 to 11, match the V0p5_ and V2_ halves of
        /// enRA30104Range; 2000 and 20000 appear in both runs (indexes 0 and 8, 3 and 11), so a
        /// label or value alone does not identify the index.
        /// </summary>
        public static readonly String[] stRA104Range = {
            "2000μひずみ",
            "4000μひずみ",
            "8000μひずみ",
            "20000μひずみ",
            "40000μひずみ",
            "80000μひずみ",
            "500μひずみ",
            "1000μひずみ",
            "2000μひずみ",
            "5000μひずみ",
            "10000μひずみ",
            "20000μひずみ"
        };
        public static readonly double[] dRA104Range = {
            2000.0,
            4000.0,
            8000.0,
            20000.0,
            40000.0,
            80000.0,
            500.0,
            1000.0,
            2000.0,
            5000.0,
            10000.0,
            20000.0
        };
        /// <summary>
        /// Five entries for enRA30104LPF: 0.0 at OFF, then 10 to 300.
        /// </summary>
        public static readonly double[] dRA104LPFValue = {
            0.0,
            10.0,
            30.0,
            100.0,
            300.0
        };
        public enum enRA30104Range : int
        {
            V0p5_2000 = 0,
            V0p5_4000,
            V0p5_8000,
            V0p5_20000,
            V0p5_40000,
            V0p5_80000,
            V2_500,
            V2_1000,
            V2_2000,
            V2_5000,
            V2_10000,
            V2_20000,
            Number
        }
        /// <summary>
        /// The SigSel, CB and RLOn settings have no label or value arrays; they are plain indexes 0
        /// to 2, 0 to 1 and 0 to 1.
        /// </summary>
        public enum enRA30104SigSel : int
        {
            NormalMeas = 0,
            BVMeas,
            GNDMeas,
            Number
        }
        public enum enRA30104CB : int
        {
            Invalid = 0,
            Valid,
            Number
        }
        public enum enRA30104RLOn : int
        {
            OFF = 0,
            ON,
            Number
        }
        public enum enRA30104LPF : int
        {
            OFF = 0,
            Hz10,
            Hz30,
            Hz100,
            Hz300,
            Number
        }
        #endregion

        #region RA105
        /// <summary>
        /// The RA105 enums leave out the int base, but int is the default underlying type, so they
        /// behave like the rest; no arrays exist for this type.
        /// </summary>
        public enum enRA30105Input
        {
            Volt = 0,
            Contact,
            Number
        }
        public enum enRA30105Voltage
        {
            V1p4 = 0,
            V2p5,
            V4p0,
            Number
        }
        public enum enRA30105JncRegister
        {
            R2kOhm = 0,
            R5kOhm,
            R9kOhm,
            Number
        }
        #endregion

        #region RA106
        /// <summary>
        /// Three labels in enRA30106RefreshRate order, with Low1s first.
        /// </summary>
        public static readonly String[] stRA106RefreshRate = {
            "Refresh rate 1s",
            "Refresh rate 100ms",
            "Refresh rate 1ms"
        };
        /// <summary>
        /// Indexed by enRA30106SensorType: entries 0 to 8 line up with enRA30106TCSensor directly,
        /// 9 is CJC, and 10 to 12 hold the RTD entries, so an enRA30106RTDSensor value needs 10
        /// added; pt100_1mA, for example, is 1 there and 11 here, labelled pt100 1mA.
        /// </summary>
        public static readonly String[] stRA106SensorType = {
            "K",
            "J",
            "E",
            "T",
            "N",
            "R",
            "S",
            "B",
            "C(W)",
            "CJC",
            "pt100 0.5mA",
            "pt100 1mA",
            "pt1000 0.1mA"
        };
        /// <summary>
        /// The TC and RTD range enums have the same three members and values, so their ints agree
        /// even though the types differ.
        /// </summary>
        public enum enRA30106TCRange : int
        {
            HiReso = 0,
            MidReso,
            LowReso,
            Number
        }
        public enum enRA30106RTDRange : int
        {
            HiReso = 0,
            MidReso,
            LowReso,
            Number
        }
        public enum enRA30106RefreshRate : int
        {
            Low1s = 0,
            Mid100ms,
            Hi1ms,
            Number
        }
        public enum enRA30106ThermometerType : int
        {
            TC = 0,
            RTD,
            Number
        }
        public enum enRA30106TCSensor : int
        {
            K = 0,
            J,
            E,
            T,
            N,
            R,
            S,
            B,
            C,
            Number
        }
        public enum enRA30106RTDSensor : int
        {
            pt100_0p5mA = 0,
            pt100_1mA,
            pt1000_0p1mA,
            Number
        }
        public enum enRA30106SensorType : int
        {
            K = 0,
            J,
            E,
            T,
            N,
            R,
            S,
            B,
            C,
            CJC,
            pt100_0p5mA,
            pt100_1mA,
            pt1000_0p1mA,
            Number
        }
        public enum enRA30106RefPointType : int
        {
            External = 0,
            InPt100,
            Number
        }
        /// <summary>
        /// Same values as enRA30106RTDSensor under different member names; Pt100_1mA and pt100_1mA
        /// are both 1.
        /// </summary>
        public enum enRA30106RTDSensorType : int
        {
            Pt100_0p5mA = 0,
            Pt100_1mA,
            Pt1000_0p1mA,
            Number
        }
        #endregion

        #region RA107
        /// <summary>
        /// The DC and RMS range tables for RA107 hold the same nine numbers, 1000 down to 2, and
        /// differ only by the Vrms suffix on the labels; enRA30107RangeDC and enRA30107RangeRMS
        /// index them the same way.
        /// </summary>
        public static readonly String[] stRA107RangeDC = {
            "1000V",
            "500V",
            "200V",
            "100V",
            "50V",
            "20V",
            "10V",
            "5V",
            "2V"
        };
        public static readonly double[] dRA107RangeDC = {
            1000.0,
            500.0,
            200.0,
            100.0,
            50.0,
            20.0,
            10.0,
            5.0,
            2.0
        };
        public static readonly String[] stRA107RangeRMS = {
            "1000Vrms",
            "500Vrms",
            "200Vrms",
            "100Vrms",
            "50Vrms",
            "20Vrms",
            "10Vrms",
            "5Vrms",
            "2Vrms"
        };
        public static readonly double[] dRA107RangeRMS = {
            1000.0,
            500.0,
            200.0,
            100.0,
            50.0,
            20.0,
            10.0,
            5.0,
            2.0
        };
        /// <summary>
        /// Six entries up to 30000.0, one more than the RA101 LPF table, for enRA30107LPF.
        /// </summary>
        public static readonly double[] dRA107LPFValue = {
            0.0,
            3.0,
            30.0,
            300.0,
            3000.0,
            30000.0
        };
        /// <summary>
        /// Three of the four modes are RMS variants, and only one RMS range table exists.
        /// </summary>
        public enum enRA30107MeasMode : int
        {
            DC = 0,
            RMSFast,
            RMSMid,
            RMSSlow,
            Number
        }
        public enum enRA30107InputJoin : int
        {
            GND = 0,
            DC,
            AC,
            Number
        }
        public enum enRA30107RangeDC : int
        {
            V1000 = 0,
            V500,
            V200,
            V100,
            V50,
            V20,
            V10,
            V5,
            V2,
            Number
        }
        public enum enRA30107RangeRMS : int
        {
            Vrms1000 = 0,
            Vrms500,
            Vrms200,
            Vrms100,
            Vrms50,
            Vrms20,
            Vrms10,
            Vrms5,
            Vrms2,
            Number
        }
        public enum enRA30107LPF : int
        {
            OFF = 0,
            Hz3,
            Hz30,
            Hz300,
            Hz3k,
            Hz30k,
            Number
        }
        #endregion

        #region RA108
        /// <summary>
        /// Period labels run from 1ms to 100s; dRA108RangePeriod keeps them all in milliseconds, so
        /// 1s at index 9 is 1000.0 and 100s at index 15 is 100000.0.
        /// </summary>
        public static readonly String[] stRA108RangePeriod = {
            "1ms",
            "2ms",
            "5ms",
            "10ms",
            "20ms",
            "50ms",
            "100ms",
            "200ms",
            "500ms",
            "1s",
            "2s",
            "5s",
            "10s",
            "20s",
            "50s",
            "100s"
        };
        public static readonly double[] dRA108RangePeriod = {
            1.0,
            2.0,
            5.0,
            10.0,
            20.0,
            50.0,
            100.0,
            200.0,
            500.0,
            1000.0,
            2000.0,
            5000.0,
            10000.0,
            20000.0,
            50000.0,
            100000.0
        };

        /// <summary>
        /// Frequency values are plain Hz: 1kHz at index 8 is 1.0E+3.
        /// </summary>
        public static readonly String[] stRA108RangeFreq = {
            "2Hz",
            "5Hz",
            "10Hz",
            "20Hz",
            "50Hz",
            "100Hz",
            "200Hz",
            "500Hz",
            "1kHz",
            "2kHz",
            "5kHz",
            "10kHz",
            "20kHz",
            "50kHz",
            "100kHz",
            "200kHz"
        };
        public static readonly double[] dRA108RangeFreq = {
            2.0,
            5.0,
            10.0,
            20.0,
            50.0,
            100.0,
            200.0,
            500.0,
            1.0E+3,
            2.0E+3,
            5.0E+3,
            1.0E+4,
            2.0E+4,
            5.0E+4,
            1.0E+5,
            2.0E+5
        };

        /// <summary>
        /// Rotation values are in rpm with the k prefix expanded, so 1000krpm at index 15 is
        /// 1.0E+6.
        /// </summary>
        public static readonly String[] stRA108RangeRott = {
            "10rpm",
            "20rpm",
            "50rpm",
            "100rpm",
            "200rpm",
            "500rpm",
            "1000rpm",
            "2000rpm",
            "5000rpm",
            "10000rpm",
            "20000rpm",
            "50000rpm",
            "100krpm",
            "200krpm",
            "500krpm",
            "1000krpm"
        };
        public static readonly double[] dRA108RangeRott = {
            1.0E+1,
            2.0E+1,
            5.0E+1,
            1.0E+2,
            2.0E+2,
            5.0E+2,
            1.0E+3,
            2.0E+3,
            5.0E+3,
            1.0E+4,
            2.0E+4,
            5.0E+4,
            1.0E+5,
            2.0E+5,
            5.0E+5,
            1.0E+6
        };

        /// <summary>
        /// The pulse-width labels and millisecond values are the same sixteen as in the period
        /// tables.
        /// </summary>
        public static readonly String[] stRA108RangePlsW = {
            "1ms",
            "2ms",
            "5ms",
            "10ms",
            "20ms",
            "50ms",
            "100ms",
            "200ms",
            "500ms",
            "1s",
            "2s",
            "5s",
            "10s",
            "20s",
            "50s",
            "100s"
        };
        public static readonly double[] dRA108RangePlsW = {
            1.0,
            2.0,
            5.0,
            10.0,
            20.0,
            50.0,
            100.0,
            200.0,
            500.0,
            1000.0,
            2000.0,
            5000.0,
            10000.0,
            20000.0,
            50000.0,
            100000.0
        };

        /// <summary>
        /// The labels name four frequencies, yet every value is 100.0, so the double array cannot
        /// tell the four Duty ranges apart; only the index can.
        /// </summary>
        public static readonly String[] stRA108RangeDuty = {
            "20Hz",
            "200Hz",
            "2kHz",
            "20kHz"
        };
        public static readonly double[] dRA108RangeDuty = {
            100.0,
            100.0,
            100.0,
            100.0
        };

        /// <summary>
        /// Three power-frequency choices; dRA108RangePowFrqDev at the same index gives 20.0, 20.0
        /// and 40.0, the second number in enRA30108RangePowFrq names such as Hz400Hz40.
        /// </summary>
        public static readonly String[] stRA108RangePowFrq = {
            "50Hz",
            "60Hz",
            "400Hz"
        };
        public static readonly double[] dRA108RangePowFrq = {
            50.0,
            60.0,
            400.0
        };

        public static readonly double[] dRA108RangePowFrqDev = {
            20.0,
            20.0,
            40.0
        };

        /// <summary>
        /// One label and one value only; enRA30108RangeFrqDev likewise has a single member before
        /// Number.
        /// </summary>
        public static readonly String[] stRA108RangeFrqDev = {
            "100%"
        };
        public static readonly double[] dRA108RangeFrqDev = {
            100
        };

        /// <summary>
        /// Fifteen counts from 50k to 2000M written out in full, so 1M at index 4 is 1000000.0 and
        /// 2000M at index 14 is 2.0E+9.
        /// </summary>
        public static readonly String[] stRA108RangePA = {
            "50k",
            "100k",
            "200k",
            "500k",
            "1M",
            "2M",
            "5M",
            "10M",
            "20M",
            "50M",
            "100M",
            "200M",
            "500M",
            "1000M",
            "2000M"
        };
        public static readonly double[] dRA108RangePA = {
            50000.0,
            100000.0,
            200000.0,
            500000.0,
            1000000.0,
            2000000.0,
            5000000.0,
            10000000.0,
            20000000.0,
            50000000.0,
            100000000.0,
            200000000.0,
            500000000.0,
            1000000000.0,
            2000000000.0
        };

        public static readonly String[] stRA108RangeDC = {
            "500V",
            "200V",
            "100V",
            "50V",
            "20V",
            "10V",
            "5V",
            "2V",
            "1V"
        };
        public static readonly double[] dRA108RangeDC = {
            500.0,
            200.0,
            100.0,
            50.0,
            20.0,
            10.0,
            5.0,
            2.0,
            1.0
        };
        /// <summary>
        /// Four entries for enRA30108LPF: 0.0 at OFF, then 300 to 30000.
        /// </summary>
        public static readonly double[] dRA108LPFValue = {
            0.0,
            300.0,
            3000.0,
            30000.0
        };
        public enum enRA30108RangePeriod : int
        {
            Ms1 = 0,
            Ms2,
            Ms5,
            Ms10,
            Ms20,
            Ms50,
            Ms100,
            Ms200,
            Ms500,
            Ms1000,
            Ms2000,
            Ms5000,
            Ms10000,
            Ms20000,
            Ms50000,
            Ms100000,
            Number
        }
        public enum enRA30108RangeFreq : int
        {
            Hz2 = 0,
            Hz5,
            Hz10,
            Hz20,
            Hz50,
            Hz100,
            Hz200,
            Hz500,
            Hz1k,
            Hz2k,
            Hz5k,
            Hz10k,
            Hz20k,
            Hz50k,
            Hz100k,
            Hz200k,
            Number
        }
        public enum enRA30108RangeRott : int
        {
            Rpm10 = 0,
            Rpm20,
            Rpm50,
            Rpm100,
            Rpm200,
            Rpm500,
            Rpm1000,
            Rpm2000,
            Rpm5000,
            Rpm10000,
            Rpm20000,
            Rpm50000,
            Rpm100k,
            Rpm200k,
            Rpm500k,
            Rpm1000k,
            Number
        }
        public enum enRA30108RangePlsW : int
        {
            Ms1 = 0,
            Ms2,
            Ms5,
            Ms10,
            Ms20,
            Ms50,
            Ms100,
            Ms200,
            Ms500,
            Ms1000,
            Ms2000,
            Ms5000,
            Ms10000,
            Ms20000,
            Ms50000,
            Ms100000,
            Number
        }
        public enum enRA30108RangeDuty : int
        {
            Hz20 = 0,
            Hz200,
            Hz2k,
            Hz20k,
            Number
        }
        public enum enRA30108RangePowFrq : int
        {
            Hz50Hz20 = 0,
            Hz60Hz20,
            Hz400Hz40,
            Number
        }
        public enum enRA30108RangeFrqDev : int
        {
            Per50 = 0,
            Number
        }
        public enum enRA30108RangePA : int
        {
            P50k = 0,
            P100k,
            P200k,
            P500k,
            P1M,
            P2M,
            P5M,
            P10M,
            P20M,
            P50M,
            P100M,
            P200M,
            P500M,
            P1000M,
            P2000M,
            Number
        }
        /// <summary>
        /// Number is the only member and is 0, so this mode offers no range choices.
        /// </summary>
        public enum enRA30108RangePlsCnt : int
        {
            Number = 0
        }
        public enum enRA30108RangeDC : int
        {
            V500 = 0,
            V200,
            V100,
            V50,
            V20,
            V10,
            V5,
            V2,
            V1,
            Number
        }
        /// <summary>
        /// Nine modes; several range enums above sit beside them, but nothing in this class maps a
        /// mode to its range enum.
        /// </summary>
        public enum enRA30108MeasMode : int
        {
            Period = 0,
            Freq,
            Rotate,
            PulseWidth,
            Duty,
            PowFreq,
            FreqDev,
            PulseCnt,
            PulseAdd,
            Number
        }
        public enum enRA30108InputJoin : int
        {
            GND = 0,
            DC,
            AC,
            Number
        }
        public enum enRA30108SmoothingProc : int
        {
            OFF = 0,
            ON,
            Number
        }
        public enum enRA30108LPF : int
        {
            OFF = 0,
            Hz300,
            Hz3k,
            Hz30k,
            Number
        }
        /// <summary>
        /// StartAndOver is 3, which equals Start | Over (1 | 2), though the enum is not marked
        /// [Flags].
        /// </summary>
        public enum enRA30108AutoReset : int
        {
            OFF = 0,
            Start,
            Over,
            StartAndOver,
            Number
        }
        public enum enRA30108PulseAveProc : int
        {
            OFF = 0,
            ON,
            Number
        }
        /// <summary>
        /// Values start at 1, not 0, so each member equals the digit in its name and Number is 11
        /// rather than the count of 10; an index into a zero-based array needs 1 subtracted.
        /// </summary>
        public enum enRA30108HYS : int
        {
            PER1 = 1,
            PER2,
            PER3,
            PER4,
            PER5,
            PER6,
            PER7,
            PER8,
            PER9,
            PER10,
            Number
        }
        /// <summary>
        /// No Number member here; UpDwn is 0 and DwnUp is 1.
        /// </summary>
        public enum enRA30108PulsePolarity : int
        {
            UpDwn = 0,
            DwnUp
        }
        #endregion

        #region RA109
        /// <summary>
        /// The labels span 1 to 50k, but the values drop the k, so the 1k entry at index 12 holds
        /// 1.0, the same as the 1 entry at index 0; the scale has to come from the index or the
        /// label.
        /// </summary>
        public static readonly String[] stRA109RangeAT = {
            "1㎨",
            "2㎨",
            "3.16㎨",
            "5㎨",
            "10㎨",
            "20㎨",
            "31.6㎨",
            "50㎨",
            "100㎨",
            "200㎨",
            "316㎨",
            "500㎨",
            "1k㎨",
            "2k㎨",
            "3.16k㎨",
            "5k㎨",
            "10k㎨",
            "20k㎨",
            "31.6k㎨",
            "50k㎨"
        };
        public static readonly double[] dRA109RangeAT = {
            1.0,
            2.0,
            3.16,
            5.0,
            10.0,
            20.0,
            31.6,
            50.0,
            100.0,
            200.0,
            316.0,
            500.0,
            1.0,
            2.0,
            3.16,
            5.0,
            10.0,
            20.0,
            31.6,
            50.0
        };

        /// <summary>
        /// Speed values keep only the number shown in the label: 10mm/s at index 0 is 10.0 while
        /// 1m/s at index 8 is 1.0, so the unit switches from mm/s to m/s at index 8.
        /// </summary>
        public static readonly String[] stRA109RangeSpeed = {
            "10mm/s",
            "20mm/s",
            "31.6mm/s",
            "50mm/s",
            "100mm/s",
            "200mm/s",
            "316mm/s",
            "500mm/s",
            "1m/s",
            "2m/s",
            "3.16m/s",
            "5m/s",
            "10m/s",
            "20m/s",
            "31.6m/s",
            "50m/s",
            "100m/s",
            "200m/s",
            "316m/s",
            "500m/s"
        };
        public static readonly double[] dRA109RangeSpeed = {
            10.0,
            20.0,
            31.6,
            50.0,
            100.0,
            200.0,
            316.0,
            500.0,
            1.0,
            2.0,
            3.16,
            5.0,
            10.0,
            20.0,
            31.6,
            50.0,
            100.0,
            200.0,
            316.0,
            500.0
        };

        /// <summary>
        /// Displacement values switch unit twice, micrometres to millimetres at index 4 and
        /// millimetres to metres at index 16; 1m at index 16 stores 1.0, just like 1 mm at index 4.
        /// </summary>
        public static readonly String[] stRA109RangeDisplacement = {
            "100㎛",
            "200㎛",
            "316㎛",
            "500㎛",
            "1㎜",
            "2㎜",
            "3.16㎜",
            "5㎜",
            "10㎜",
            "20㎜",
            "31.6㎜",
            "50㎜",
            "100㎜",
            "200㎜",
            "316㎜",
            "500㎜",
            "1m",
            "2m",
            "3.16m",
            "5m"
        };
        public static readonly double[] dRA109RangeDisplacement = {
            100.0,
            200.0,
            316.0,
            500.0,
            1.0,
            2.0,
            3.16,
            5.0,
            10.0,
            20.0,
            31.6,
            50.0,
            100.0,
            200.0,
            316.0,
            500.0,
            1.0,
            2.0,
            3.16,
            5.0
        };

        /// <summary>
        /// Five entries for enRA30109LPF: 0.0 at OFF, then 20 to 20000.
        /// </summary>
        public static readonly double[] dRA109LPFValue = {
            0.0,
            20.0,
            200.0,
            2000.0,
            20000.0
        };

        /// <summary>
        /// Same twelve numbers as dRA101AAFValue, indexed by enRA30109AAF.
        /// </summary>
        public static readonly double[] dRA109AAFValue = {
            0.0,
            20.0,
            40.0,
            80.0,
            200.0,
            400.0,
            800.0,
            2000.0,
            4000.0,
            8000.0,
            20000.0,
            40000.0
        };
        /// <summary>
        /// Indexed by enSampleSpeedIndex: F0p167 to F20M are 0 to 25, so F1K is 12 and gives
        /// 1.0E+3. Entries 26 and 27 are 0, and FExternal (63) lies past the end of the 28
        /// elements, so reading it here throws IndexOutOfRangeException; that case has to be
        /// handled before indexing.
        /// </summary>
        public static readonly double[] dSampleFreq = {
            0.167,
            0.333,
            0.833,
            1.0,
            2.0,
            5.0,
            10.0,
            20.0,
            50.0,
            100.0,
            200.0,
            500.0,
            1.0E+3,
            2.0E+3,
            5.0E+3,
            10.0E+3,
            20.0E+3,
            50.0E+3,
            100.0E+3,
            200.0E+3,
            500.0E+3,
            1.0E+6,
            2.0E+6,
            5.0E+6,
            10.0E+6,
            20.0E+6,
            0,
            0
        };
        /// <summary>
        /// One member per RA109 range table above, in the same order as those tables appear.
        /// </summary>
        public enum enRA30109MeasMode : int
        {
            AT = 0,
            Speed,
            Displacement,
            Number
        }
        public enum enRA30109SensorType : int
        {
            PreampType = 0,
            ChargeType,
            Number
        }
        public enum enRA30109InputJoin : int
        {
            GND = 0,
            DC,
            AC,
            Number
        }
        public enum enRA30109CurrentSrc : int
        {
            OFF = 0,
            ON,
            Number
        }
        /// <summary>
        /// Three charge-conversion steps, 0.1, 1 and 10 by name; no value array pairs with them.
        /// </summary>
        public enum enRA30109ChargeConv : int
        {
            mV0p1 = 0,
            mV1,
            mV10,
            Number
        }
        public enum enRA30109TEDSread : int
        {
            NOT = 0,
            Read,
            Number
        }
        /// <summary>
        /// OFF is at 0, then Envelope, then the RMS modes in Slow, Mid, Fast order, the reverse of
        /// the Fast, Mid, Slow order in enRA30107MeasMode.
        /// </summary>
        public enum enRA30109CalcMode : int
        {
            OFF = 0,
            Envelope,
            RMSSlow,
            RMSMid,
            RMSFast,
            Number
        }
        public enum enRA30109LPF : int
        {
            OFF = 0,
            Hz20,
            Hz200,
            Hz2k,
            Hz20k,
            Number
        }
        public enum enRA30109AAF : int
        {
            OFF = 0,
            Hz20,
            Hz40,
            Hz80,
            Hz200,
            Hz400,
            Hz800,
            Hz2k,
            Hz4k,
            Hz8k,
            Hz20k,
            Hz40k,
            Number
        }
        public enum enRA30109RangeAT : int
        {
            AT1 = 0,
            AT2,
            AT3p16,
            AT5,
            AT10,
            AT20,
            AT31p6,
            AT50,
            AT100,
            AT200,
            AT316,
            AT500,
            AT1k,
            AT2k,
            AT3p16k,
            AT5k,
            AT10k,
            AT20k,
            AT31p6k,
            AT50k,
            Number
        }
        public enum enRA30109RangeSpeed : int
        {
            Spd10 = 0,
            Spd20,
            Spd31p6,
            Spd50,
            Spd100,
            Spd200,
            Spd316,
            Spd500,
            Spd1k,
            Spd2k,
            Spd3p16k,
            Spd5k,
            Spd10k,
            Spd20k,
            Spd31p6k,
            Spd50k,
            Spd100k,
            Spd200k,
            Spd316k,
            Spd500k,
            Number
        }
        public enum enRA30109RangeDisplacement : int
        {
            D100um = 0,
            D200um,
            D316um,
            D500um,
            D1mm,
            D2mm,
            D3p16mm,
            D5mm,
            D10mm,
            D20mm,
            D31p6mm,
            D50mm,
            D100mm,
            D200mm,
            D316mm,
            D500mm,
            D1m,
            D2m,
            D3p16m,
            D5m,
            Number
        }
        public enum enRA30109Polarity : int
        {
            OFF = 0,
            ON,
            Number
        }
        #endregion

        #region RA112
        /// <summary>
        /// As in enTriggerSwitchMode, Start and Memory are 1 and 2 here, one above their values in
        /// enTrigger.
        /// </summary>
        public enum enRA30112TriggerInOut : int
        {
            OFF = 0,
            Start,
            Memory,
            NumberOfRA30112TriggerInOut,
        }
        #endregion

        #region RA113
        /// <summary>
        /// Eight ranges from 500 down to 2, indexed by enRA30113Range; the LPF table below repeats
        /// the RA101 numbers.
        /// </summary>
        public static readonly String[] stRA113Range = {
            "500V",
            "200V",
            "100V",
            "50V",
            "20V",
            "10V",
            "5V",
            "2V"
        };
        public static readonly double[] dRA113Range = {
            500.0,
            200.0,
            100.0,
            50.0,
            20.0,
            10.0,
            5.0,
            2.0
        };
        public static readonly double[] dRA113LPFValue = {
            0.0,
            3.0,
            30.0,
            300.0,
            3000.0
        };
        public enum enRA30113Range : int
        {
            V500 = 0,
            V200,
            V100,
            V50,
            V20,
            V10,
            V5,
            V2,
            Number
        }
        public enum enRA30113InputJoin : int
        {
            GND = 0,
            DC,
            Number
        }
        public enum enRA30113LPF : int
        {
            OFF = 0,
            Hz3,
            Hz30,
            Hz300,
            Hz3k,
            Number
        }
        #endregion

        public enum enTRIGKeyAssignment : int
        {
            TRIG = 0,
            FEED,
            NumberOfTRIGKeyAssignment,
        }
        public enum enTrigger : int
        {
            Start,
            Memory,
            NumberOfTrigger,
        }

        /// <summary>
        /// All comes first, which shifts Start to 1 and Memory to 2, so an int taken from enTrigger
        /// cannot be cast straight across; it needs converting by name or by an offset of one.
        /// </summary>
        public enum enTriggerSwitchMode : int
        {
            All,
            Start,
            Memory,
            NumberOfTriggerSwitchMode,
        };
        public enum enTriggerType : int
        {
            Rising = 0,   // 上昇
            Falling = 1,  // 下降
            WindowIn = 2, // 窓内
            WindowOut = 3, // 窓外
            NumberOfType = 4
        }
        public enum enTriggerLogic : int
        {
            OR = 0,
            AND,
            NumberOfTriggerLogic,
        }
        /// <summary>
        /// Upper and lower 8-bit halves; uiNumOfLogicBitCh gives the 8 bits per half.
        /// </summary>
        public enum enTriggerLogicCh : int
        {
            Upper8Bit,
            Lower8Bit,
            NumberOfTriggerLogicCh
        }


        /// <summary>
        /// Values 0 to 25 follow the ascending dSampleFreq entries; 26 to 62 are unnamed, FExternal
        /// is fixed at 63 to match usExternalFreqIndex, and Number is 64, the size of the whole
        /// index space rather than a count of the 27 named members.
        /// </summary>
        public enum enSampleSpeedIndex : int
        {
            F0p167 = 0,
            F0p333,
            F0p833,
            F1,
            F2,
            F5,
            F10,
            F20,
            F50,
            F100,
            F200,
            F500,
            F1K,
            F2K,
            F5K,
            F10K,
            F20K,
            F50K,
            F100K,
            F200K,
            F500K,
            F1M,
            F2M,
            F5M,
            F10M,
            F20M,
            FExternal = 63,
            Number = 64
        };
        public const uint uiMaxADRange = 25;
        /// <summary>
        /// A monitor frame holds 2000 samples, one fifth of the 10000 maximum.
        /// </summary>
        public const uint uiMonitorFrameSampleNumber = 2000;
        public const uint uiMaxFrameSampleNumber = 10000;
        public const uint uiNumOfMemTriggerCh = 18;
        public const uint uiNumOfLogicBitCh = 8;
        public enum enPrinterRecordAnySpeedUnit : int
        {
            mm_s = 0,
            mm_min,
            NumberOfPrinterRecordAnySpeedUnit,
        }

        /// <summary>
        /// Here OFF takes 0, so OR and AND are 1 and 2, while in enTriggerLogic they are 0 and 1;
        /// both enums use the member name NumberOfTriggerLogic, with values 3 and 2.
        /// </summary>
        public enum enMemTriggerLogic : int
        {
            OFF = 0,
            OR,
            AND,
            NumberOfTriggerLogic,
        }

        /// <summary>
        /// Baud rates are kept only as text, rising from 110 to 921600, with no enum or number
        /// array beside them, so a numeric rate has to come from parsing the string.
        /// </summary>
        public static readonly String[] stCOMBaudRate = {
            "110",
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"
        };

        /// <summary>
        /// Two data widths: 7bit at 0 and 8bit at 1.
        /// </summary>
        public static readonly String[] stCOMDataBit = {
            "7bit",
            "8bit",
        };

        /// <summary>
        /// The order matches the integer values of System.IO.Ports.Parity, from None at 0 through
        /// Space at 4.
        /// </summary>
        public static readonly String[] stCOMParity = {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"
        };

        /// <summary>
        /// The order matches System.IO.Ports.StopBits: None 0, One 1, Two 2, OnePointFive 3.
        /// </summary>
        public static readonly String[] stCOMStopBit = {
            "None",
            "1bit",
            "2bit",
            "1.5bit",
        };

        public static readonly String[] stCOMFlowCtrl = {
            "None",
            "Xon/Xoff",
            "HW",
        };

        /// <summary>
        /// Four delimiter choices, with None last at index 3 rather than first as in the other COM
        /// lists.
        /// </summary>
        public static readonly String[] stCMDDelimiter = {
            "CRLF",
            "CR",
            "LF",
            "None",
        };

        /// <summary>
        /// Two modes, 0 and 1, with NumberOfControlMode as 2.
        /// </summary>
        public enum enControlMode : int
        {
            RD = 0,
            MFG,
            NumberOfControlMode
        };
    }
}

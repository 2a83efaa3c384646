/*
 * Reads four named global buffers served on the local host and turns each one's current sample
 * into name/value items. GBMConnect must run first. It attaches each static buffer manager through
 * GBMSetConnect, which retries on failure. Only when all four attach does it size the shared
 * sample arrays from each buffer's reported counts. Each GBMGet method then reads the latest
 * sample into its array and walks the matching enum, using each member's value as an index or byte
 * offset into dVal. Every getter has a second overload that keeps only the members named in a
 * caller's list, and all getters leave the caller's array untouched when they return false.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;

namespace RAServer
{
    /// <summary>
    /// Holds only static state, so every caller shares the same four connections and sample arrays.
    /// The nested enums define the layout each getter reads.
    /// </summary>
    class GBM
    {
        /// <summary>
        /// GBMConnect passes this same loopback address and port for all four buffer names.
        /// </summary>
        private const string DEF_HOST_NAME = "127.0.0.1";
        private const int DEF_HOST_PORT = 9002;

        /// <summary>
        /// Shared by every GBMSetConnect call. The wait after a failed attempt is computed from the
        /// difference between two of its readings.
        /// </summary>
        private static Stopwatch stpWatch = new Stopwatch();

        /// <summary>
        /// One manager per named buffer. Each keeps its own connection and reports the sample,
        /// channel, element and sample-size counts that GBMSetConnect checks and GBMConnect uses to
        /// size the arrays.
        /// </summary>
        private static CSGBM.GlobalBufferManagerEx GBMbRa3100Status = new CSGBM.GlobalBufferManagerEx();
        private static CSGBM.GlobalBufferManagerEx GBMbRa3100OSInfo = new CSGBM.GlobalBufferManagerEx();
        private static CSGBM.GlobalBufferManagerEx GBMbRa3100UIFsParameter = new CSGBM.GlobalBufferManagerEx();
        private static CSGBM.GlobalBufferManagerEx GBMbRa3100UIFsChar = new CSGBM.GlobalBufferManagerEx();

        /// <summary>
        /// Null until GBMConnect succeeds for all four buffers. The getters read into these arrays
        /// and index dVal, so they depend on that call having run. The element types int, byte,
        /// long and byte match the generic reads below.
        /// </summary>
        private static CSGBM.GBMSampleDataArray<int> gBMRa3100StatusSampleData;
        private static CSGBM.GBMSampleDataArray<byte> gBMRa3100OSInfoSampleData;
        private static CSGBM.GBMSampleDataArray<long> gBMRa3100UIFsParameterSampleData;
        private static CSGBM.GBMSampleDataArray<byte> gBMRa3100UIFsCharSampleData;

        public GBM()
        {
        }

        public static bool GBMConnect()
        {
            // Starts true and is only ever cleared. One failed buffer makes the whole result
            // false, yet the remaining buffers are still attempted.
            bool connected = true;

            // After a failed attempt it sleeps up to one RetryInterval before the next try. With
            // RetryTimes 15 and RetryInterval 1000, a buffer that keeps failing can block for
            // about 15 s, or about 60 s across all four.
            if (!GBMSetConnect(GBMbRa3100Status, DEF_HOST_NAME, DEF_HOST_PORT, "RA3100Status", Constant.RetryTimes, Constant.RetryInterval))
            {
                connected = false;
            }
            if (!GBMSetConnect(GBMbRa3100OSInfo, DEF_HOST_NAME, DEF_HOST_PORT, "RA3100OSInfo", Constant.RetryTimes, Constant.RetryInterval))
            {
                connected = false;
            }
            if (!GBMSetConnect(GBMbRa3100UIFsParameter, DEF_HOST_NAME, DEF_HOST_PORT, "RA3100RAUIFsParameter", Constant.RetryTimes, Constant.RetryInterval))
            {
                connected = false;
            }
            if (!GBMSetConnect(GBMbRa3100UIFsChar, DEF_HOST_NAME, DEF_HOST_PORT, "RA3100RAUIFsCharParameter", Constant.RetryTimes, Constant.RetryInterval))
            {
                connected = false;
            }

            //接続できたらサンプルデータ領域を確保
            if (connected)
            {
                // Each array is sized from the counts its buffer reported while connecting, so it
                // matches that buffer's layout. When any connect fails, nothing is reassigned, and
                // arrays left by an earlier successful call stay in place.
                gBMRa3100StatusSampleData = new CSGBM.GBMSampleDataArray<int>(GBMbRa3100Status.iNumberChannels, GBMbRa3100Status.iNumberChannelElements, 1);
                gBMRa3100OSInfoSampleData = new CSGBM.GBMSampleDataArray<byte>(GBMbRa3100OSInfo.iNumberChannels, GBMbRa3100OSInfo.iNumberChannelElements, 1);
                gBMRa3100UIFsParameterSampleData = new CSGBM.GBMSampleDataArray<long>(GBMbRa3100UIFsParameter.iNumberChannels, GBMbRa3100UIFsParameter.iNumberChannelElements, 1);
                gBMRa3100UIFsCharSampleData = new CSGBM.GBMSampleDataArray<byte>(GBMbRa3100UIFsChar.iNumberChannels, GBMbRa3100UIFsChar.iNumberChannelElements, 1);
            }

            // True only when all four buffers attached and passed the size check in GBMSetConnect.
            return connected;
        }

        /// <summary>
        /// Tries up to retryTimes connections to one named buffer. It returns true on the first
        /// attempt that raises no exception and reports positive sample, channel, element and
        /// sample-size counts. An exception counts as a failed attempt, just as a zero count does.
        /// With retryTimes of 0 or less the loop never runs, and the result is false without any
        /// attempt.
        /// </summary>
        private static bool GBMSetConnect(CSGBM.GlobalBufferManagerEx globalBuffer, string hostName, int port, string bufferName, int retryTimes, int retryInterval)
        {
            long startTime;
            long elapsed;

            for (int retry = 0; retry < retryTimes; retry++)
            {
                // Read before the attempt so the time spent connecting counts toward the interval.
                startTime = stpWatch.ElapsedMilliseconds;
                try
                {
                    globalBuffer.GBMConnect(hostName, port, bufferName);

                    // A connect that returns normally but reports any zero or negative count still
                    // counts as a failure. GBMConnect later builds the sample arrays from these
                    // counts.
                    if (globalBuffer.iNumSamples > 0 && globalBuffer.iNumberChannels > 0 &&
                        globalBuffer.iNumberChannelElements > 0 && globalBuffer.iSampleSize > 0)
                    {
                        return true;
                    }
                }
                catch (Exception)
                {
                }
                //リトライ間隔まで待つ
                elapsed = stpWatch.ElapsedMilliseconds - startTime;
                // Only the unused part of the interval is slept. With an interval of 1000 ms, an
                // attempt that took 300 ms sleeps 700 ms, and one that took 1000 ms or more does
                // not sleep. The wait also follows the final attempt, before false is returned.
                if (elapsed < Constant.RetryInterval)
                {
                    Thread.Sleep(Constant.RetryInterval - (int)elapsed);
                }
            }

            // Reached only after every attempt failed.
            return false;
        }

        /// <summary>
        /// Reads the latest status sample and returns one item per GBMStatus member, in ascending
        /// order of member value. Each item holds the int found at the member's value used as an
        /// index. Indexes the enum does not name, such as 18 to 20, are skipped. When the read
        /// fails, the method returns false and items keeps whatever the caller passed in.
        /// </summary>
        public static bool GBMGetRA3100Status(ref Item[] items)
        {
            bool result = false;
            ObservableCollection<Item> list = new ObservableCollection<Item>();

            // GBM読込
            if (GBMbRa3100Status.GBMReadCurrentSampleEx<int>(gBMRa3100StatusSampleData))
            {
                foreach (GBMStatus status in Enum.GetValues(typeof(GBMStatus)).Cast<GBMStatus>())
                {
                    // For example, Slot2ModuleStatus has value 10, so its item holds dVal[10] as
                    // decimal text.
                    list.Add(new Item { Name = status.ToString(), Value = gBMRa3100StatusSampleData.dVal[(int)status].ToString() });
                }

                // With the members defined here, a successful read always fills the list, so this
                // guard only matters for an empty enum.
                if (list.Count != 0)
                {
                    items = list.ToArray();
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Works like the other overload but keeps only members whose exact, case-sensitive name
        /// appears in itemSelect. Unknown or repeated names add nothing, because the loop runs over
        /// the enum rather than the list. If no name matches, the method returns false and leaves
        /// items as passed in. A null itemSelect makes Contains throw.
        /// </summary>
        public static bool GBMGetRA3100Status(ref Item[] items, string[] itemSelect)
        {
            bool result = false;
            ObservableCollection<Item> list = new ObservableCollection<Item>();

            // GBM読込
            if (GBMbRa3100Status.GBMReadCurrentSampleEx<int>(gBMRa3100StatusSampleData))
            {
                foreach (GBMStatus status in Enum.GetValues(typeof(GBMStatus)).Cast<GBMStatus>())
                {
                    if (itemSelect.Contains(status.ToString()))
                    {
                        list.Add(new Item { Name = status.ToString(), Value = gBMRa3100StatusSampleData.dVal[(int)status].ToString() });
                    }
                }

                if (list.Count != 0)
                {
                    items = list.ToArray();
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Each GBMOSInfo value is a byte offset to a 64-byte field, so OSVer at 128 is decoded
        /// from bytes 128 to 191 of the sample. The buffer must hold at least 1472 bytes, since the
        /// last field starts at 1408 and runs 64 bytes, or GetString throws. Whatever fills the
        /// rest of a field, such as zero bytes, is decoded into the string as well.
        /// </summary>
        public static bool GBMGetRA3100OSInfo(ref Item[] items)
        {
            bool result = false;
            ObservableCollection<Item> list = new ObservableCollection<Item>();

            // GBM読込
            if (GBMbRa3100OSInfo.GBMReadCurrentSampleEx<byte>(gBMRa3100OSInfoSampleData))
            {
                foreach (GBMOSInfo info in Enum.GetValues(typeof(GBMOSInfo)).Cast<GBMOSInfo>())
                {
                    list.Add(new Item { Name = info.ToString(), Value = Encoding.UTF8.GetString(gBMRa3100OSInfoSampleData.dVal, (int)info, 64) });
                }

                if (list.Count != 0)
                {
                    items = list.ToArray();
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Filters by name as the status overload does. Each chosen field is decoded the same way,
        /// as a 64-byte slice at the member's offset.
        /// </summary>
        public static bool GBMGetRA3100OSInfo(ref Item[] items, string[] itemSelect)
        {
            bool result = false;
            ObservableCollection<Item> list = new ObservableCollection<Item>();

            // GBM読込
            if (GBMbRa3100OSInfo.GBMReadCurrentSampleEx<byte>(gBMRa3100OSInfoSampleData))
            {
                foreach (GBMOSInfo info in Enum.GetValues(typeof(GBMOSInfo)).Cast<GBMOSInfo>())
                {
                    if (itemSelect.Contains(info.ToString()))
                    {
                        list.Add(new Item { Name = info.ToString(), Value = Encoding.UTF8.GetString(gBMRa3100OSInfoSampleData.dVal, (int)info, 64) });
                    }
                }

                if (list.Count != 0)
                {
                    items = list.ToArray();
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Reads the parameter buffer as 64-bit values and returns one item per GBMUIFParameter
        /// member, using its value 0 to 6 as the index. For example, dVal[5] becomes the
        /// RecordStartTimeStamp item as decimal text.
        /// </summary>
        public static bool GBMGetRA3100UIFParameter(ref Item[] items)
        {
            bool result = false;
            ObservableCollection<Item> list = new ObservableCollection<Item>();

            // GBM読込
            if (GBMbRa3100UIFsParameter.GBMReadCurrentSampleEx<long>(gBMRa3100UIFsParameterSampleData))
            {
                foreach (GBMUIFParameter parameter in Enum.GetValues(typeof(GBMUIFParameter)).Cast<GBMUIFParameter>())
                {
                    list.Add(new Item { Name = parameter.ToString(), Value = gBMRa3100UIFsParameterSampleData.dVal[(int)parameter].ToString() });
                }

                if (list.Count != 0)
                {
                    items = list.ToArray();
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Uses the same name filter as the other overloads. If no name matches, the method returns
        /// false and leaves items unchanged.
        /// </summary>
        public static bool GBMGetRA3100UIFParameter(ref Item[] items, string[] itemSelect)
        {
            bool result = false;
            ObservableCollection<Item> list = new ObservableCollection<Item>();

            // GBM読込
            if (GBMbRa3100UIFsParameter.GBMReadCurrentSampleEx<long>(gBMRa3100UIFsParameterSampleData))
            {
                foreach (GBMUIFParameter parameter in Enum.GetValues(typeof(GBMUIFParameter)).Cast<GBMUIFParameter>())
                {
                    if (itemSelect.Contains(parameter.ToString()))
                    {
                        list.Add(new Item { Name = parameter.ToString(), Value = gBMRa3100UIFsParameterSampleData.dVal[(int)parameter].ToString() });
                    }
                }

                if (list.Count != 0)
                {
                    items = list.ToArray();
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Decodes bytes 0 to 259 of the char buffer as UTF-8 for each member. The offset does not
        /// come from the enum value, and since RecordName is the only member, this yields a single
        /// item. The buffer needs at least 260 bytes or GetString throws.
        /// </summary>
        public static bool GBMGetRA3100UIFChar(ref Item[] items)
        {
            bool result = false;
            ObservableCollection<Item> list = new ObservableCollection<Item>();

            // GBM読込
            if (GBMbRa3100UIFsChar.GBMReadCurrentSampleEx<byte>(gBMRa3100UIFsCharSampleData))
            {
                foreach (GBMUIFChar character in Enum.GetValues(typeof(GBMUIFChar)).Cast<GBMUIFChar>())
                {
                    list.Add(new Item { Name = character.ToString(), Value = Encoding.UTF8.GetString(gBMRa3100UIFsCharSampleData.dVal, 0, 260) });
                }

                if (list.Count != 0)
                {
                    items = list.ToArray();
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the RecordName item only when that name is in itemSelect. Otherwise it returns
        /// false and leaves items untouched.
        /// </summary>
        public static bool GBMGetRA3100UIFChar(ref Item[] items, string[] itemSelect)
        {
            bool result = false;
            ObservableCollection<Item> list = new ObservableCollection<Item>();

            // GBM読込
            if (GBMbRa3100UIFsChar.GBMReadCurrentSampleEx<byte>(gBMRa3100UIFsCharSampleData))
            {
                foreach (GBMUIFChar character in Enum.GetValues(typeof(GBMUIFChar)).Cast<GBMUIFChar>())
                {
                    if (itemSelect.Contains(character.ToString()))
                    {
                        list.Add(new Item { Name = character.ToString(), Value = Encoding.UTF8.GetString(gBMRa3100UIFsCharSampleData.dVal, 0, 260) });
                    }
                }

                if (list.Count != 0)
                {
                    items = list.ToArray();
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// GBMConnect passes these values, and the wait in GBMSetConnect reads RetryInterval
        /// directly.
        /// </summary>
        public static class Constant
        {
            public static readonly int RetryTimes = 15;
            public static readonly int RetryInterval = 1000;
        }

        /// <summary>
        /// Name is the enum member's name and Value its reading as text: decimal for the int and
        /// long buffers, decoded UTF-8 for the byte buffers.
        /// </summary>
        public class Item
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        /// <summary>
        /// Values are byte offsets spaced 64 apart, matching the 64-byte slice each getter decodes.
        /// A new member needs an offset past 1408 and a buffer large enough to hold its field.
        /// </summary>
        public enum GBMOSInfo : int
        {
            OSReStartStatus = 0,
            OSEdition = 64,
            OSVer = 128,
            OSBuild = 192,
            ComputerName = 256,
            TimeZone = 320,
            DaylightSavingTime = 384,
            Language = 448,
            Brightness = 512,
            TurnOffDisplay = 576,
            IPAddressDHCP = 640,
            IPAddress = 704,
            SubNetMask = 768,
            DefaultGateway = 832,
            DNSDHCP = 896,
            PrferredDNSAddr = 960,
            AlternateDNSAddr = 1024,
            COMNumber = 1088,
            OSDiskHealth = 1152,
            OSDiskWearout = 1216,
            DataDiskHealth = 1280,
            DataDiskWearout = 1344,
            SerialNumber = 1408,
        }

        /// <summary>
        /// Values are element indexes into the status sample, not a running sequence. Gaps such as
        /// 18 to 20 or 39 to 41 are never read, and output order follows these values.
        /// </summary>
        public enum GBMStatus : int
        {
            Slot1ModuleInfo = 0,
            Slot2ModuleInfo = 1,
            Slot3ModuleInfo = 2,
            Slot4ModuleInfo = 3,
            Slot5ModuleInfo = 4,
            Slot6ModuleInfo = 5,
            Slot7ModuleInfo = 6,
            Slot8ModuleInfo = 7,
            Slot9ModuleInfo = 8,
            Slot1ModuleStatus = 9,
            Slot2ModuleStatus = 10,
            Slot3ModuleStatus = 11,
            Slot4ModuleStatus = 12,
            Slot5ModuleStatus = 13,
            Slot6ModuleStatus = 14,
            Slot7ModuleStatus = 15,
            Slot8ModuleStatus = 16,
            Slot9ModuleStatus = 17,
            RecordStatus = 21,
            RecordFolderNameUpper32bit = 22,
            RecordFolderNameLower32bit = 23,
            PrinterRecordFileSize = 27,
            PrinterRecordWriteSizeH = 28,
            PrinterRecordWriteSizeL = 29,
            PrinterRecordFileNum = 30,
            PrinterRecordRoundNum = 31,
            PrinterRecordWritePoint = 32,
            SSDRecordFileSize = 33,
            SSDRecordWriteSizeH = 34,
            SSDRecordWriteSizeL = 35,
            SSDRecordFileNum = 36,
            SSDRecordRoundNum = 37,
            SSDRecordWitePoint = 38,
            SSDSizeH = 42,
            SSDSizeL = 43,
            SSDRemainingH = 44,
            SSDRemainingL = 45,
            MarginSSDSizeH = 46,
            MarginSSDSizeL = 47,
            EthUserMasterPersonalValue = 51,
            EthUser1IPAddress = 52,
            EthUser1UserID = 53,
            EthUser2IPAddress = 54,
            EthUser2UserID = 55,
            EthUser3IPAddress = 56,
            EthUser3UserID = 57,
            EthUser4IPAddress = 58,
            EthUser4UserID = 59,
            EthUser5IPAddress = 60,
            EthUser5UserID = 61,
            EthUser6IPAddress = 62,
            EthUser6UserID = 63,
            EthUser7IPAddress = 64,
            EthUser7UserID = 65,
            EthUser8IPAddress = 66,
            EthUser8UserID = 67,
            EthUser9IPAddress = 68,
            EthUser9UserID = 69,
            EthUser10IPAddress = 70,
            EthUser10UserID = 71,
            Slot1ModuleAccessStatus = 72,
            Slot2ModuleAccessStatus = 73,
            Slot3ModuleAccessStatus = 74,
            Slot4ModuleAccessStatus = 75,
            Slot5ModuleAccessStatus = 76,
            Slot6ModuleAccessStatus = 77,
            Slot7ModuleAccessStatus = 78,
            Slot8ModuleAccessStatus = 79,
            Slot9ModuleAccessStatus = 80,
            SSDOneSampleDataSize = 81,
            MemoryOneSampleDataSize = 82,
            PrinterOneSampleDataSize = 83,
            NumberOfRecordStartDriven = 85,
            NumberOfRecordStopDriven = 86,
            MemoryMonitorGBMType = 87,
            MemoryMonitorActiveChType = 88,
            MemoryMonitorFrameSampleNumber = 89,
            MemoryNumberOfStartDriven = 90,
            MemoryNumberOfStopDriven = 91,
            SSDMonitorGBMType = 92,
            SSDMonitorActiveChType = 93,
            SSDMonitorFrameSampleNumber = 94,
            SSDNumberOfStartDriven = 95,
            SSDNumberOfStopDriven = 96,
            PrinterMonitorGBMType = 97,
            PrinterMonitorActiveChType = 98,
            PrinterNumberOfStartDriven = 99,
            PrinterNumberOfStopDriven = 100,
            PrinterRecordFileTotalNum = 101,
            SSDRecordFileTotalNum = 102,
            BaseboardFPGAUpdateStatus = 103,
            Slot1ModuleFPGAUpdateStatus = 104,
            Slot2ModuleFPGAUpdateStatus = 105,
            Slot3ModuleFPGAUpdateStatus = 106,
            Slot4ModuleFPGAUpdateStatus = 107,
            Slot5ModuleFPGAUpdateStatus = 108,
            Slot6ModuleFPGAUpdateStatus = 109,
            Slot7ModuleFPGAUpdateStatus = 110,
            Slot8ModuleFPGAUpdateStatus = 111,
            Slot9ModuleFPGAUpdateStatus = 112,
            FileControlStatus = 113,
            DiagnosisStatus = 114,
            SSDDiagnosisResult = 115,
            MainFPGAVer = 116,
            MainFPGASupportStatus = 117,
            SettingRecoveryStatus = 118,
            SystemVer = 119,
            RecordStartErrorStatus = 120,
            RecordStartTimeStampUpper32bit = 121,
            RecordStartTimeStampLower32bit = 122,
            RecordStartTimeScheduleUpper32bit = 123,
            RecordStartTimeScheduleLower32bit = 124,
            RecordEndNumber = 125,
        }

        /// <summary>
        /// The getters never use this value as an offset; they always decode from byte 0.
        /// </summary>
        public enum GBMUIFChar : int
        {
            RecordName = 0,
        }

        /// <summary>
        /// Values index the long sample. RecordStatus here is separate from GBMStatus.RecordStatus
        /// and is read from a different buffer.
        /// </summary>
        public enum GBMUIFParameter : int
        {
            HeadderPrintActive = 0,
            FooterPrintActive = 1,
            RecordProhibitedActive = 2,
            RecordDataCount = 3,
            RecordStatus = 4,
            RecordStartTimeStamp = 5,
            RecordEndTimeStamp = 6,
        }
    }
}

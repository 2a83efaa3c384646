/*
 * Averages one channel's samples from the frame monitor data read through GBMIF. GetAverage first
 * calls PrepareInfo, which fixes the type to MemoryFrame and walks slots 0 to 8, using each
 * module's low-byte ID and two lookup tables to add up the bytes of every active channel; this
 * gives the record size and the target's offset within it, both kept in the shared measInfo. The
 * buffer is then sized from that record size, read one frame at a time, and walked record by
 * record until the requested count is summed. Since the type is always MemoryFrame, the PP and
 * status branches add nothing and the trigger info adds 2 bytes.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using RAUtilCS;

namespace RA3100ChkCal
{
    internal class RAMeasurement
    {
        /// <summary>
        /// モニタデータ種別列挙型
        /// </summary>
        internal enum eMonitorDataType
        {
            NoData = 0,
            MemoryFrame,
            MemoryScroll,
            SSDFrameNormal,
            SSDFramePP,
            SSDScrollNormal,
            SSDScrollPP,
            PrinterScroll,
            NumOf // 種別数
        };

        /// <summary>
        /// All module, status and monitor reads go through this interface.
        /// </summary>
        private GBMIF gbmIF;
        /// <summary>
        /// Written by PrepareInfo and read by GetAverage and the helpers; each GetAverage call
        /// recomputes it.
        /// </summary>
        private MeasurementInfo measInfo;

        /// <summary>
        /// Keyed by the low byte of the module ID; an ID missing here means 0 bytes per sample.
        /// </summary>
        private Dictionary<int, int> dataSizeList; //key:Module No., value:Sample Size
        /// <summary>
        /// Same keys; an ID missing here means 0 channels, so PrepareInfo skips that slot.
        /// </summary>
        private Dictionary<int, int> chCountList; //key:Module No., value:Channel Count

        /// <summary>
        /// The lookup tables are filled once here; the constructor reads no hardware.
        /// </summary>
        internal RAMeasurement(GBMIF inGBMIF)
        {
            gbmIF = inGBMIF;
            measInfo = new MeasurementInfo();
            InitSampleSizeList();
            InitChCountList();
        }

        /// <summary>
        /// Returns false with average 0 when aveCount is 0, the channel is not active or known, the
        /// buffer type is not a frame type, or a frame read fails.
        /// </summary>
        internal bool GetAverage(int slotNo, int chNo, uint aveCount, out short average)
        {
            average = 0;
            if (aveCount == 0) return false;
            if (!PrepareInfo(slotNo, chNo)) return false;

            // 読み出しバッファ作成
            int READ_SAMPLE_SIZE = 2000;
            int size = measInfo.SampleSize;

            int gbmInfoSize = Marshal.SizeOf(new GBMIF.GBMTime_t());
            int triggerInfoSize = GetTriggetInfoSize();
            // Room for 2000 records of SampleSize bytes, plus the time header and 2 trigger bytes;
            // e.g. SampleSize 8 gives 16000 + header + 2.
            int memSize = size * READ_SAMPLE_SIZE + gbmInfoSize + triggerInfoSize;
            IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(memSize);
            // The original pointer is kept to restart each pass at the buffer start and to free it
            // on every exit.
            IntPtr ptrBak = ptr;

            GBMIF.enGBMBuffer gbmBufferType = new GBMIF.enGBMBuffer();
            if (!GetGBMBufferType(out gbmBufferType))
            {
                Marshal.FreeCoTaskMem(ptrBak);
                return false;
            }

            // 読み出し
            int dataSize = GetDataSize(slotNo);
            // dataSize is the byte width of the target module's samples: 2 is read as short,
            // anything else as int.
            int sampleCount = 0;
            long sum = 0;
            // One frame read per 2000 samples: aveCount 4500 gives 3 reads of 2000, 2000 and 500
            // used samples.
            int loopNum = (int)Math.Ceiling((double)aveCount / READ_SAMPLE_SIZE);
            for (int i = 0; i < loopNum; i++)
            {
                // Each pass reads a fresh frame into the same buffer.
                ptr = ptrBak;
                if (!gbmIF.ReadFrameMonitorData((uint)memSize, ptr, gbmBufferType))
                {
                    Marshal.FreeCoTaskMem(ptrBak);
                    return false;
                }

                // The channel's first sample sits after the time header and its offset within the
                // record.
                ptr = IntPtr.Add(ptr, gbmInfoSize);
                ptr = IntPtr.Add(ptr, measInfo.DataOffset);
                for (int j = 0; j < READ_SAMPLE_SIZE; j++)
                {
                    // The sample is read before the count check; when the count already equals
                    // aveCount it is discarded.
                    long data = GetData(ptr, dataSize);
                    // The post-increment makes exactly aveCount samples reach the sum.
                    if (aveCount <= sampleCount++)
                    {
                        break;
                    }
                    sum += data;
                    ptr = IntPtr.Add(ptr, measInfo.SampleSize);
                }
                // Stops extra frame reads once enough samples are summed.
                if (aveCount <= sampleCount)
                {
                    break;
                }
            }
            Marshal.FreeCoTaskMem(ptrBak);

            // Integer division truncates toward zero: sum -7 over 2 samples gives -3; the quotient
            // is then narrowed to short.
            average = (short)(sum / aveCount);
            return true;
        }

        /// <summary>
        /// Bytes per channel sample for each known module ID; 0xF2 is 4 bytes, the rest 2.
        /// </summary>
        private void InitSampleSizeList()
        {
            dataSizeList = new Dictionary<int, int>();
            dataSizeList.Add(0xF3, 2);
            dataSizeList.Add(0xF0, 2);
            dataSizeList.Add(0xF1, 2);
            dataSizeList.Add(0xF2, 4);
            dataSizeList.Add(1, 2);
            dataSizeList.Add(2, 2);
            dataSizeList.Add(3, 2);
            dataSizeList.Add(4, 2);
            dataSizeList.Add(5, 2);
            dataSizeList.Add(6, 2);
            dataSizeList.Add(7, 2);
            dataSizeList.Add(8, 2);
            dataSizeList.Add(9, 2);
            dataSizeList.Add(13, 2);
        }
        /// <summary>
        /// Channels per module for each known ID, from 1 to 4.
        /// </summary>
        private void InitChCountList()
        {
            chCountList = new Dictionary<int, int>();
            chCountList.Add(0xF3, 2);
            chCountList.Add(0xF0, 2);
            chCountList.Add(0xF1, 4);
            chCountList.Add(0xF2, 4);
            chCountList.Add(1, 2);
            chCountList.Add(2, 4);
            chCountList.Add(3, 2);
            chCountList.Add(4, 2);
            chCountList.Add(5, 1);
            chCountList.Add(6, 2);
            chCountList.Add(7, 2);
            chCountList.Add(8, 4);
            chCountList.Add(9, 2);
            chCountList.Add(13, 4);
        }
        /// <summary>
        /// Fixes the type to MemoryFrame and computes the bytes per sample and the byte offset of
        /// the target channel. It walks slots 0 to 8 and only the active channels, in the order the
        /// data is laid out. An inactive or unknown target channel makes it return false.
        /// </summary>
        private bool PrepareInfo(int slotNo, int chNo)
        {
            //  測定初期化
            measInfo.MonitorDataType = eMonitorDataType.MemoryFrame;
            // Reset so a failed call leaves a zero size and offset.
            measInfo.SampleSize = 0;
            measInfo.DataOffset = 0;

            int SampleSize = 0;
            bool found = false;
            GBMIF.enMonitorActiveChType activeChType = new GBMIF.enMonitorActiveChType();
            // For MemoryFrame this reads the memory monitor's active-channel type.
            if (!GetActiveChType(measInfo.MonitorDataType, out activeChType)) return false;
            // False for MemoryFrame, so each channel counts once.
            bool containsPP = ContainsPPData();

            // Example: slot 0 holds a 2-channel, 2-byte module with both channels active; slot 1 a
            // 4-channel, 2-byte module with mask 0b0101; target slot 1 channel 2 gets offset 6 and
            // the record is 8 bytes.
            for (int i = 0; i < 9; i++)
            {
                int chCount = GetChCount(i);
                if (chCount == 0)
                {
                    continue;
                }
                // Bit j of the mask decides whether channel j takes space in the record.
                int chActive = GetChActive(i, activeChType);
                for (int j = 0; j < chCount; j++)
                {
                    // Inactive channels take no bytes and cannot be the target.
                    if ((chActive & (1 << j)) == 0)
                    {
                        continue;
                    }
                    if (i == slotNo && j == chNo)
                    {
                        // The offset is the byte total of all earlier active channels, taken
                        // before this channel's own size is added.
                        measInfo.DataOffset = SampleSize;
                        found = true;
                    }
                    SampleSize += GetDataSize(i);
                    // Adding before the target is found matters too, since the total is the record
                    // stride.
                    if (containsPP)
                    {
                        // PPスキャン→データ2回分
                        SampleSize += GetDataSize(i);
                    }
                }
            }

            // The target must be an active channel of a module with a known channel count.
            if (!found) return false;

            // LLトリガ
            if (ContainsStatus())
            {
                // Status types add 2 bytes per record; MemoryFrame does not.
                SampleSize += 2;
            }
            // Used both as the buffer size factor and as the pointer step between samples.
            measInfo.SampleSize = SampleSize;

            return true;
        }

        /// <summary>
        /// Only frame types map to a buffer; scroll, printer and NoData return false.
        /// </summary>
        private bool GetGBMBufferType(out GBMIF.enGBMBuffer gbmBufferType)
        {
            eMonitorDataType curMonitorDataType = measInfo.MonitorDataType;

            gbmBufferType = new GBMIF.enGBMBuffer();
            if (curMonitorDataType == eMonitorDataType.MemoryFrame)
            {
                gbmBufferType = GBMIF.enGBMBuffer.MemoryMonitorFrame;
            }
            else if (curMonitorDataType == eMonitorDataType.SSDFrameNormal || curMonitorDataType == eMonitorDataType.SSDFramePP)
            {
                gbmBufferType = GBMIF.enGBMBuffer.SSDMonitorFrame;
            }
            else
            {
                // GetAverage frees its buffer and returns false on this path.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only MemoryFrame reserves the 2 trigger bytes in the read buffer.
        /// </summary>
        private int GetTriggetInfoSize()
        {
            int triggerInfoSize = 0;
            if (measInfo.MonitorDataType == eMonitorDataType.MemoryFrame)
            {
                triggerInfoSize = 2;
            }
            return triggerInfoSize;
        }

        /// <summary>
        /// Returns a bit mask where bit j means channel j is active. With Defined the mask is
        /// word 0 of the slot's module parameters, and a failed read gives 0, meaning no active
        /// channels.
        /// </summary>
        private int GetChActive(int slot, GBMIF.enMonitorActiveChType activeChType)
        {
            int chActive = 0;
            if (activeChType == GBMIF.enMonitorActiveChType.AllOn)
            {
                // AllOn marks bits 0 to 15, covering every channel count in the tables.
                chActive = 0xFFFF;
            }
            else if (activeChType == GBMIF.enMonitorActiveChType.AllOff)
            {
                chActive = 0x0000;
            }
            else if (activeChType == GBMIF.enMonitorActiveChType.Defined)
            {
                // The length is read first so the parameter array matches what ReadModuleParameter
                // fills.
                int PARAM_LENGTH_MAX = 0;
                if (!gbmIF.GetModuleParameterLength(ref PARAM_LENGTH_MAX))
                {
                    return 0;
                }
                int[] param = new int[PARAM_LENGTH_MAX];
                if (!gbmIF.ReadModuleParameter((uint)slot, param))
                {
                    return 0;
                }

                // Only word 0 is used as the mask.
                chActive = param[0];
            }
            return chActive;
        }

        /// <summary>
        /// NoData and NumOf match no branch and return true with the default type value.
        /// </summary>
        private bool GetActiveChType(eMonitorDataType monitorDataType, out GBMIF.enMonitorActiveChType activeChType)
        {
            activeChType = new GBMIF.enMonitorActiveChType();
            if (monitorDataType == eMonitorDataType.SSDScrollNormal ||
                monitorDataType == eMonitorDataType.SSDScrollPP ||
                monitorDataType == eMonitorDataType.SSDFrameNormal ||
                monitorDataType == eMonitorDataType.SSDFramePP)
            {
                if (!gbmIF.ReadStatusSSDMonitorActiveChType(ref activeChType)) return false;
            }
            else if (monitorDataType == eMonitorDataType.MemoryFrame ||
                monitorDataType == eMonitorDataType.MemoryScroll)
            {
                if (!gbmIF.ReadStatusMemoryMonitorActiveChType(ref activeChType)) return false;
            }
            else if (monitorDataType == eMonitorDataType.PrinterScroll)
            {
                if (!gbmIF.ReadStatusPrinterMonitorActiveChType(ref activeChType)) return false;
            }
            // The type is read from the monitor family matching the data type.
            return true;
        }

        /// <summary>
        /// PP types store each channel twice per record.
        /// </summary>
        private bool ContainsPPData()
        {
            switch (measInfo.MonitorDataType)
            {
                case eMonitorDataType.SSDFramePP:
                case eMonitorDataType.SSDScrollPP:
                case eMonitorDataType.PrinterScroll:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// These types append 2 status bytes to each record.
        /// </summary>
        private bool ContainsStatus()
        {
            if (measInfo.MonitorDataType == eMonitorDataType.SSDScrollPP ||
                measInfo.MonitorDataType == eMonitorDataType.SSDScrollNormal ||
                measInfo.MonitorDataType == eMonitorDataType.SSDFramePP ||
                measInfo.MonitorDataType == eMonitorDataType.SSDFrameNormal ||
                measInfo.MonitorDataType == eMonitorDataType.PrinterScroll)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 0 for an unknown module; a 0-byte channel still passes PrepareInfo but adds nothing to
        /// the record.
        /// </summary>
        private int GetDataSize(int slot)
        {
            int moduleID = GetModuleID(slot);
            if (!dataSizeList.ContainsKey(moduleID))
            {
                // An empty or unknown slot returns 0 rather than throwing.
                return 0;
            }
            return dataSizeList[moduleID];
        }

        private int GetChCount(int slot)
        {
            int moduleID = GetModuleID(slot);
            if (!chCountList.ContainsKey(moduleID))
            {
                return 0;
            }
            return chCountList[moduleID];
        }

        /// <summary>
        /// Only the low byte of the ID is kept, matching the table keys; the read's result is not
        /// checked.
        /// </summary>
        private int GetModuleID(int slot)
        {
            int id = 0;
            gbmIF.ReadStatusModuleID((uint)slot, ref id);
            id &= 0xFF;
            return id;
        }

        /// <summary>
        /// A 2-byte sample is sign-extended from short; any other size reads 4 bytes as int.
        /// </summary>
        private long GetData(IntPtr ptr, int dataSize)
        {
            long data = 0;
            if (dataSize == 2)
            {
                data = (short)Marshal.PtrToStructure(ptr, typeof(short));
            }
            else
            {
                data = (int)Marshal.PtrToStructure(ptr, typeof(int));
            }

            return data;
        }

        /// <summary>
        /// Steps 2 bytes for 2-byte data and 4 for any other size.
        /// </summary>
        private IntPtr IncrementPtr(IntPtr ptr, int dataSize)
        {
            IntPtr result;
            if (dataSize == 2)
            {
                result = IntPtr.Add(ptr, 2);
            }
            else
            {
                result = IntPtr.Add(ptr, 4);
            }

            return result;
        }
    }
}

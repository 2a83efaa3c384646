/*
 * Builds the chart layout for one monitor data type from the GBMIF status and module parameter
 * buffers. For each of nine slots it reads the module ID, looks up the per-channel data size and
 * channel count, and decides which channels are captured. Captured channels are recorded as
 * enabled check boxes, and their bytes are summed into the size of one sample. Callers use that
 * sample size and the enabled flags to walk the monitor data.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using RAUtilCS;

namespace RA3100ChkChart
{
    /// <summary>
    /// グラフ情報を状態通知・モジュールパラメータから作成します。
    /// The monitor block holds, slot by slot, each active channel's value (and its PP value), as
    /// 004 RAMeasurement.cs PrepareInfo lays it out; 005's start and 006's start both read it.
    /// </summary>
    internal static class ChartInfoReader
    {
        /// <summary>
        /// key:モジュールID, value:{1CHのデータサイズ, CH数} (004 RAMeasurement.cs)
        /// </summary>
        private static readonly Dictionary<int, int[]> moduleList = new Dictionary<int, int[]>
        {
            { 0xF3, new[] { 2, 2 } }, { 0xF0, new[] { 2, 2 } }, { 0xF1, new[] { 2, 4 } }, { 0xF2, new[] { 4, 4 } },
            { 1, new[] { 2, 2 } }, { 2, new[] { 2, 4 } }, { 3, new[] { 2, 2 } }, { 4, new[] { 2, 2 } },
            { 5, new[] { 2, 1 } }, { 6, new[] { 2, 2 } }, { 7, new[] { 2, 2 } }, { 8, new[] { 2, 4 } },
            { 9, new[] { 2, 2 } }, { 13, new[] { 2, 4 } },
        };

        /// <summary>
        /// グラフ情報を取得します。
        /// </summary>
        internal static clChartInfomation Read(GBMIF inGBMIF, enMonitorDataType inenDataType)
        {
            clChartInfomation chartInfo = new clChartInfomation();
            chartInfo.enDataType = inenDataType;
            // This range test relies on SSDFrameNormal through SSDScrollPP being declared
            // contiguously in the enum.
            bool bSSD = inenDataType >= enMonitorDataType.SSDFrameNormal && inenDataType <= enMonitorDataType.SSDScrollPP;
            // PP types, including PrinterScroll, carry a second value per channel, which doubles
            // that channel's bytes.
            bool bPP = inenDataType == enMonitorDataType.SSDFramePP || inenDataType == enMonitorDataType.SSDScrollPP
                       || inenDataType == enMonitorDataType.PrinterScroll;

            GBMIF.enMonitorActiveChType activeChType = GBMIF.enMonitorActiveChType.Defined;
            if (bSSD)
            {
                inGBMIF.ReadStatusSSDMonitorActiveChType(ref activeChType);
            }
            else if (inenDataType == enMonitorDataType.PrinterScroll)
            {
                inGBMIF.ReadStatusPrinterMonitorActiveChType(ref activeChType);
            }
            else
            {
                inGBMIF.ReadStatusMemoryMonitorActiveChType(ref activeChType);
            }
            // The parameter buffer is sized once and reused for every slot's ReadModuleParameter;
            // only its first element is used.
            int iParamLength = 0;
            inGBMIF.GetModuleParameterLength(ref iParamLength);
            int[] param = new int[iParamLength];

            for (int slot = 0; slot < 9; ++slot)
            {
                clChartSlotInfo chartSlot = new clChartSlotInfo();
                int id = 0;
                inGBMIF.ReadStatusModuleID((uint)slot, ref id);
                // Only the low byte identifies the module. IDs not in moduleList get size 0 and
                // zero channels, so none of their channels become active.
                id &= 0xFF;
                int[] module;
                if (!moduleList.TryGetValue(id, out module))
                {
                    module = new[] { 0, 0 };
                }
                // 取り込まれるCH: 全CH, なし, またはモジュールパラメータ先頭のビット
                int chActive = 0;
                // AllOn sets every bit, and Defined takes the mask from the slot's parameter. Any
                // other type, or a failed parameter read, leaves the mask at 0, so nothing is
                // captured.
                if (activeChType == GBMIF.enMonitorActiveChType.AllOn)
                {
                    chActive = 0xFFFF;
                }
                else if (activeChType == GBMIF.enMonitorActiveChType.Defined && inGBMIF.ReadModuleParameter((uint)slot, param))
                {
                    chActive = param[0];
                }

                chartSlot.txtMID.Text = id.ToString();
                chartSlot.iDataByteSize = module[0];
                for (int ch = 0; ch < 4; ++ch)
                {
                    // Example: module 0xF1 (2 bytes, 4 channels) with mask 0b0101 activates ch 0
                    // and 2, adding 4 bytes, or 8 for PP types.
                    bool bActive = ch < module[1] && (chActive & (1 << ch)) != 0;
                    // The Enabled flag is what the FFT program checks when it unpacks samples.
                    chartSlot.chkChActive[ch] = new CheckBox { Enabled = bActive, Checked = bActive };
                    if (bActive)
                    {
                        chartInfo.iSampleSize += module[0] * (bPP ? 2 : 1);
                    }
                }
                chartInfo.clSlot[slot] = chartSlot;
            }
            // SSD・プリンタはステータス2Byte
            if (bSSD || inenDataType == enMonitorDataType.PrinterScroll)
            {
                // The two status bytes are counted once per sample, after all slots, not once per
                // slot.
                chartInfo.iSampleSize += 2;
            }
            return chartInfo;
        }
    }
}

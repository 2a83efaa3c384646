/*
 * Reads and writes per-channel ADC calibration, and writes an RMS normalization coefficient, in a
 * module FPGA through RARemoteFPGA. The ch argument indexes two-element register tables, so only
 * channels 0 and 1 map to addresses. Gain is stored as fixed point scaled by 2^24, and offset as a
 * raw unsigned value.
 */
using RAUtilCS;

namespace RA3100ChkCommon
{
    // 107 FPGAレジスタアクセス用クラス
    // レジスタ番地は選定値：校正はRA30_104FPGAのデジタル校正部(ADC(R))と同じ配置、RMS正規化はCh毎に1レジスタ
    internal class RA30_107FPGA
    {
        // RMS正規化係数
        internal enum eRMS_BORMALIZE
        {
            COEFF_1 = 0,
        };

        private RARemoteFPGA raFPGA = null;                  // FPGAアクセス用

        // 107 FPGAレジスタ定義値
        private readonly uint[] REG_ADC_GAIN = { 0x100, 0x104 };       // ADCゲイン
        private readonly uint[] REG_ADC_OFFSET = { 0x108, 0x10C };     // ADCオフセット
        private readonly uint[] REG_RMS_NORMALIZE = { 0x110, 0x114 };  // RMS正規化係数

        // 定数
        private const double AD_GAIN_COEF = 16777216.0;     // ADゲインcalc用係数

        // コンストラクタ
        internal RA30_107FPGA(RAChkCmd inRAChkCmd)
        {
            raFPGA = new RARemoteFPGA(inRAChkCmd);
        }

        // setCal
        internal bool SetCal(int slot, int ch, double gain, double offset)
        {
            // Gain 1.0 is written as 16777216 (0x1000000) and 0.5 as 8388608; the cast truncates
            // any fraction. The offset is written only if the gain write succeeded.
            if (!raFPGA.Write(slot, REG_ADC_GAIN[ch], (uint)(AD_GAIN_COEF * gain)))
            {
                return false;
            }
            return raFPGA.Write(slot, REG_ADC_OFFSET[ch], (uint)offset);
        }

        // getCal
        internal bool GetCal(int slot, int ch, out double gain, out double offset)
        {
            uint regVal = 0;
            // When the first read fails, the out values keep gain 1.0 and offset 0. If only the
            // offset read fails, gain already holds the value that was read.
            gain = 1.0;
            offset = 0.0;
            if (!raFPGA.Read(slot, REG_ADC_GAIN[ch], out regVal))
            {
                return false;
            }
            gain = ((double)regVal / AD_GAIN_COEF);

            if (!raFPGA.Read(slot, REG_ADC_OFFSET[ch], out regVal))
            {
                return false;
            }
            // The offset is returned as the raw register value, with no scaling.
            offset = (double)regVal;
            return true;
        }

        // setRMSNormalize
        // RMS正規化係数をFPGAレジスタにセットする
        internal bool SetRMSNormalize(int slot, int ch, eRMS_BORMALIZE coeff)
        {
            // The enum value itself is written, so COEFF_1 writes 0.
            return raFPGA.Write(slot, REG_RMS_NORMALIZE[ch], (uint)coeff);
        }
    }
}

/*
 * Writes ADC gain and offset calibration for channel 0 or 1 of a module FPGA through RARemoteFPGA.
 * Gain uses the same 2^24 fixed-point scaling as the 107 class, but there is no read-back.
 */
using RAUtilCS;

namespace RA3100ChkCommon
{
    // 109 FPGAレジスタアクセス用クラス
    // レジスタ番地は選定値：RA30_104FPGAのデジタル校正部(ADC(R))と同じ配置
    internal class RA30_109FPGA
    {
        private RARemoteFPGA raFPGA = null;                  // FPGAアクセス用

        // 109 FPGAレジスタ定義値
        private readonly uint[] REG_ADC_GAIN = { 0x100, 0x104 };       // ADCゲイン
        private readonly uint[] REG_ADC_OFFSET = { 0x108, 0x10C };     // ADCオフセット

        // 定数
        private const double AD_GAIN_COEF = 16777216.0;     // ADゲインcalc用係数

        // コンストラクタ
        internal RA30_109FPGA(RAChkCmd inRAChkCmd)
        {
            raFPGA = new RARemoteFPGA(inRAChkCmd);
        }

        // setCal
        internal bool SetCal(int slot, int ch, double gain, double offset)
        {
            // Gain and offset are written in that order, and the offset write is skipped if the
            // gain write fails.
            if (!raFPGA.Write(slot, REG_ADC_GAIN[ch], (uint)(AD_GAIN_COEF * gain)))
            {
                return false;
            }
            return raFPGA.Write(slot, REG_ADC_OFFSET[ch], (uint)offset);
        }
    }
}

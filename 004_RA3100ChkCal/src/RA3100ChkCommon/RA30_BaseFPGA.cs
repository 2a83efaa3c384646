/*
 * Controls the baseboard's internal trigger by writing to FPGA slot 0 through RARemoteFPGA.
 * SetInternalTrigger splits the interval in nanoseconds into low and high 32-bit registers and
 * writes the control register last. It stops at the first write that fails.
 */
using RAUtilCS;

namespace RA3100ChkCommon
{
    // ベースボード FPGAレジスタアクセス用クラス
    // ベースボードはFPGAスロット0（モジュールはスロット+1）。レジスタ番地は選定値
    internal class RA30_BaseFPGA
    {
        private RARemoteFPGA raFPGA = null;                  // FPGAアクセス用

        private const int BASE_SLOT = 0;                     // ベースボードのFPGAスロット

        // ベースボード FPGAレジスタ定義値
        private const uint REG_INT_TRIG_CTRL = 0x100;        // インターナルトリガ制御（bit0:開始）
        private const uint REG_INT_TRIG_INTERVAL_L = 0x104;  // インターナルトリガ間隔[ns] 下位32bit
        private const uint REG_INT_TRIG_INTERVAL_H = 0x108;  // インターナルトリガ間隔[ns] 上位32bit

        // コンストラクタ
        internal RA30_BaseFPGA(RAChkCmd inRAChkCmd)
        {
            raFPGA = new RARemoteFPGA(inRAChkCmd);
        }

        // setInternalTrigger
        // インターナルトリガの間隔[ns]をセットし、開始/停止する
        internal bool SetInternalTrigger(bool start, double interval)
        {
            // The cast drops the fraction: 1500.7 ns becomes 1500, written as low 1500 and high 0.
            // 5000000000 ns is written as low 705032704 and high 1.
            ulong ns = (ulong)interval;
            if (!raFPGA.Write(BASE_SLOT, REG_INT_TRIG_INTERVAL_L, (uint)(ns & 0xFFFFFFFF)))
            {
                return false;
            }
            if (!raFPGA.Write(BASE_SLOT, REG_INT_TRIG_INTERVAL_H, (uint)(ns >> 32)))
            {
                return false;
            }
            return raFPGA.Write(BASE_SLOT, REG_INT_TRIG_CTRL, start ? 1u : 0u);
        }
    }
}

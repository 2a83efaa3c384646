/*
 * Reads and writes the 104 FPGA's calibration registers for one of two channels per slot, all
 * through one RARemoteFPGA. Most setters read the current register, change only their own bits and
 * write it back, so other fields in the same register survive. The converters turn calibration
 * values (doubles or signed ints) into register words and back, using fixed scale factors or a
 * sign-magnitude layout. DAC loads are started by writing 1 to a control register, with WaitSend
 * polling the busy bits before and after. The direct-set registers are filled from the status
 * registers or the caller's values first, then StartDACDirect loads them.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using RAUtilCS;

namespace RA3100ChkCommon
{
    // 104 FPGAレジスタアクセス用クラス
    internal class RA30_104FPGA
    {
        /// <summary>
        /// Signal selection passed as sigSel to SetBVSel and SetBVSelDirect; only BV and GND write
        /// a nonzero selection field.
        /// </summary>
        internal enum eSigSel
        {
            eSigSel_Normal = 0,
            eSigSel_BV,
            eSigSel_GND,
            eSigSel_NumOf
        };
        /// <summary>
        /// Index into the BV coefficient table in SetBVGainDirect: 0 selects the 0.5 coefficient
        /// and 1 the 2 coefficient.
        /// </summary>
        internal enum eBV
        {
            eBV_0p5 = 0,
            eBV_2,
            eBV_NumOf
        };
        /// <summary>
        /// Six ranges, matching the six entries of the sigGainCoef table in SetSigGainDirect.
        /// </summary>
        internal const uint RNAGE_NUMOF = 6;    // アナログ処理部のレンジ設定数

        /// <summary>
        /// Every register access in this class goes through this one object, created in the
        /// constructor.
        /// </summary>
        private RARemoteFPGA raFPGA = null;                  // FPGAアクセス用

        // 104 FPGAレジスタ定義値
        private readonly uint[] REG_ADC_R_GAIN = { 0x100, 0x104 };     // ADC(R)
        /// <summary>
        /// Each table holds the channel 0 address then the channel 1 address, so every ch argument
        /// below must be 0 or 1; any other value throws IndexOutOfRangeException.
        /// </summary>
        private readonly uint[] REG_ADC_R_OFFSET = { 0x108, 0x10C };    // ADC(R)
        private readonly uint[] REG_ADC_C_GAIN = { 0x110, 0x114 };     // ADC(C)
        private readonly uint[] REG_ADC_C_OFFSET = { 0x118, 0x11C };    // ADC(C)
        private readonly uint[] REG_CLK_DELAY_R = { 0x130, 0x134 };     // クロック逓倍部(R用)
        private readonly uint[] REG_CLK_DELAY_C = { 0x138, 0x13C };     // クロック逓倍部(C用)
        private readonly uint[] REG_DAC_SHIFT_REG_DIRECT = { 0x140, 0x144 };  // DAC直接設定Ch用シフトレジスタ
        private readonly uint[] REG_DAC_SIG_GAIN_DIRECT = { 0x148, 0x14C };   // DAC直接設定Ch用シグナルゲイン
        private readonly uint[] REG_DAC_BV_GAIN_DIRECT = { 0x150, 0x154 };    // DAC直接設定Ch用BVゲイン
        private readonly uint[] REG_DAC_R_CAL_GAIN_DIRECT = { 0x158, 0x15C }; // DAC直接設定Ch用Rキャリブゲイン
        private readonly uint[] REG_DAC_CB_GAIN_DIRECT = { 0x160, 0x164 };    // DAC直接設定Ch用CB調整ゲイン
        private readonly uint[] REG_DAC_CTRL1 = { 0x168, 0x16C };       // DAC直接設定Ch用制御レジスタ
        private readonly uint[] REG_DAC_PARAM_SET1 = { 0x170, 0x174 };     // パラメータ設定レジスタ
        private readonly uint[] REG_DAC_PARAM_SET2 = { 0x178, 0x17C };     // パラメータ設定レジスタ
        private readonly uint[] REG_DAC_SIG_GAIN = { 0x180, 0x184 };    // DAC用シグナルゲイン
        private readonly uint[] REG_DAC_BV_GAIN = { 0x188, 0x18C };     // DAC用BVゲイン
        private readonly uint[] REG_DAC_CAL_GAIN = { 0x190, 0x194 };     // DAC用Calゲイン
        private readonly uint[] REG_DAC_CTRL2 = { 0x1A8, 0x1AC };       // DAC用制御レジスタ
        private readonly uint[] REG_DAC_SHIFT_REG_STATUS = { 0x1B0, 0x1B4 }; // DAC Shift Regステータス
        private readonly uint[] REG_DAC_SIG_GAIN_STATUS = { 0x1B8, 0x1BC }; // DACシグナルゲインステータス
        private readonly uint[] REG_DAC_BV_GAIN_STATUS = { 0x1C0, 0x1C4 };   // DAC BVゲインステータス
        private readonly uint[] REG_DAC_R_CAL_GAIN_STATUS = { 0x1C8, 0x1CC }; // DAC Rキャリブゲインステータス
        private readonly uint[] REG_DAC_CB_GAIN_STATUS = { 0x1D0, 0x1D4 };   // DAC CB調整ゲインステータス
        private readonly uint[] REG_AD_DATA_R = { 0x1F0, 0x1F4 };   // ADC Rデータ
        private readonly uint[] REG_AD_DATA_C = { 0x1F8, 0x1FC };   // ADC Cデータ
        private readonly uint[] REG_DAC_R_BAL_SET = { 0x1D8, 0x1DC };   // DAC R BalValue 設定レジスタ
        private readonly uint[] REG_DAC_R_BAL_STATUS = { 0x1E0, 0x1E4 };   // DAC R BalValue ステータスレジスタ

        // 定数
        private const double SIG_GAIN_COEF = 65535.0;       // シグナルゲインcalc用係数
        private const double BV_GAIN_0p5_COEF = 16383.0;    // BVゲインcalc用係数（BV=0.5時）
        private const double BV_GAIN_2_COEF = 65535.0;      // BVゲインcalc用係数（BV=2時）
        private const double CAL_GAIN_COEF = 65535.0;       // CALゲインcalc用係数
        private const double AD_GAIN_COEF = 16777216.0;     // ADゲインcalc用係数
        private const double DELAY_COEF = 0.045;            // クロックDelay値calc用係数
        /// <summary>
        /// Bits 0 to 5 of a DAC control register; WaitSend, GetCheckResult and GetRCalResult treat
        /// any of them set as busy, and WaitSend applies it to CTRL1 as well.
        /// </summary>
        private const uint BIT_DAC_CTRL2_BUSY = 0x3F;// DACビジービット
        /// <summary>
        /// Bit 6; it is the CB enable flag in the control registers and also the CB sign bit in the
        /// shift registers (SetCBGain, GetCBGain).
        /// </summary>
        private const uint BIT_DAC_CTRL2_CB_ENABLE = 0x40;// CB調整Enableビット


        // コンストラクタ
        internal RA30_104FPGA(RAChkCmd inRAChkCmd)
        {
            // The FPGA accessor is built on the caller's command object, so access depends on that
            // connection being usable.
            raFPGA = new RARemoteFPGA(inRAChkCmd);
        }

        // setRlOn
        // RアンプオンオフをFPGAレジスタにセットする
        internal bool SetRLOn(int slot, int ch, int rlOn)
        {
            // Read-modify-write: a failed read returns false before anything is written, leaving
            // the register unchanged.
            uint data = 0;
            if (!raFPGA.Read(slot, REG_DAC_PARAM_SET1[ch], out data))
            {
                return false;
            }
            data &= ~(uint)(0x1);  // bit0
            // rlOn is ORed in unshifted, so only 0 or 1 keeps the other bits of the register
            // intact.
            data |= (uint)(rlOn);

            return raFPGA.Write(slot, REG_DAC_PARAM_SET1[ch], data);
        }

        // setLPF
        // LPFセレクト値をFPGAレジスタにセットする
        internal bool SetLPF(int slot, int ch, int filter)
        {
            uint data = 0;
            if (!raFPGA.Read(slot, REG_DAC_PARAM_SET1[ch], out data))
            {
                return false;
            }

            // Bits 1 and 2 hold filter minus one: filter 3 writes field 2 (0x4); filter 0 leaves
            // the field 0, and 1 also gives field 0.
            data &= ~(uint)(0x6);  // bit1,2
            if (filter != 0)
            {
                data |= (uint)((filter - 1) << 1);  // LPF-1
            }

            return raFPGA.Write(slot, REG_DAC_PARAM_SET1[ch], data);
        }

        // setBVSel
        // BVセレクト値を、FPGAレジスタにセットする
        internal bool SetBVSel(int slot, int ch, int filter, int sigSel)
        {
            uint data = 0;
            if (!raFPGA.Read(slot, REG_DAC_PARAM_SET1[ch], out data))
            {
                return false;
            }

            // Bits 3 and 4 hold the selection field, cleared first so a previous selection does
            // not stay ORed in.
            data &= ~(uint)(0x18); // bit3,4

            if (sigSel == (int)eSigSel.eSigSel_Normal)
            {
                // 通常信号のときのみ、DC500k LPF有効条件と重なりを持つ設定値を格納する可能性がある。
                // bit値：3と、DC500k=無効かつscanLPF=0、が一致しないよう、ここで調整する。
                if (filter == 0)    // DC500k
                {
                    // Normal signal with filter 0 writes field 1 (0x08); normal with any other
                    // filter leaves field 0.
                    data |= (uint)(0x1 << 3);
                }
            }
            else
            {
                // BV (1) becomes field 2 (0x10) and GND (2) becomes field 3 (0x18), so neither
                // collides with the normal-signal field values 0 and 1.
                data |= (uint)((sigSel + 1) << 3);  // BVSel_BV, BVSel_GND
            }

            return raFPGA.Write(slot, REG_DAC_PARAM_SET1[ch], data);
        }

        // setParam2
        // BV、電流レンジ値をFPGAレジスタにセットする
        internal bool SetParam2(int slot, int ch, int bv, int range)
        {
            // Written whole, with no read first: bv lands at bit 3 and range fills the low bits,
            // e.g. bv 1, range 2 gives 0x0A; range shares bits 0 to 2 only while below 8.
            uint data = (uint)(bv << 3);
            data |= (uint)range;
            return raFPGA.Write(slot, REG_DAC_PARAM_SET2[ch], data);
        }

        // setRLOnDirect
        // RアンプオンオフをFPGAレジスタにセットする
        internal bool SetRLOnDirect(int slot, int ch, int rlOn)
        {
            // Same bit layout as SetRLOn, but on the direct-set shift register; the two Direct
            // variants below likewise mirror SetLPF and SetBVSel.
            uint data = 0;
            if (!raFPGA.Read(slot, REG_DAC_SHIFT_REG_DIRECT[ch], out data))
            {
                return false;
            }

            data &= ~(uint)(0x1);  // bit0
            data |= (uint)(rlOn);

            return raFPGA.Write(slot, REG_DAC_SHIFT_REG_DIRECT[ch], data);
        }

        // setLPFDirect
        // LPFセレクト値をFPGAレジスタにセットする
        internal bool SetLPFDirect(int slot, int ch, int filter)
        {
            uint data = 0;
            if (!raFPGA.Read(slot, REG_DAC_SHIFT_REG_DIRECT[ch], out data))
            {
                return false;
            }

            data &= ~(uint)(0x6);  // bit1,2
            if (filter != 0)
            {
                data |= (uint)((filter - 1) << 1);  // LPF-1
            }

            return raFPGA.Write(slot, REG_DAC_SHIFT_REG_DIRECT[ch], data);
        }

        // setBVSelDirect
        // BVセレクト値を、FPGAレジスタにセットする
        internal bool SetBVSelDirect(int slot, int ch, int filter, int sigSel)
        {
            // Same field rules as SetBVSel, applied to the direct-set shift register.
            uint data = 0;
            if (!raFPGA.Read(slot, REG_DAC_SHIFT_REG_DIRECT[ch], out data))
            {
                return false;
            }

            data &= ~(uint)(0x18); // bit3,4

            if (sigSel == (int)eSigSel.eSigSel_Normal)
            {
                // 通常信号のときのみ、DC500k LPF有効条件と重なりを持つ設定値を格納する可能性がある。
                // bit値：3と、DC500k=無効かつscanLPF=0、が一致しないよう、ここで調整する。
                if (filter == 0)    // DC500k
                {
                    data |= (uint)(0x1 << 3);
                }
            }
            else
            {
                data |= (uint)((sigSel + 1) << 3);  // BVSel_BV, BVSel_GND
            }

            return raFPGA.Write(slot, REG_DAC_SHIFT_REG_DIRECT[ch], data);
        }

        // setSigGainDirect
        // キャリブゲインを変換して、シグナルゲインdirect値にセットする
        internal bool SetSigGainDirect(int slot, int ch, int range, uint sigGainCal)
        {
            // The calibration word is scaled so that 65535 means 1.0 before the range coefficient
            // is applied.
            double value = (double)sigGainCal / SIG_GAIN_COEF;

            // シグナルゲイン変換(DAC用レンジ順)
            double[] sigGainCoef = { 65535, 32767, (0x4000 - 1), 6553.5, 3276.7, 1638.3 };
            // The result truncates toward zero: sigGainCal 65535 with range 1 gives 32767, and
            // 32768 with range 0 gives 32768; a range outside 0 to 5 throws
            // IndexOutOfRangeException.
            uint sigGain = (uint)(value * sigGainCoef[range]);

            // DACシグナルゲインにセット
            return raFPGA.Write(slot, REG_DAC_SIG_GAIN_DIRECT[ch], sigGain);
        }

        // setBVGainDirect
        // キャリブゲインを変換して、BVゲインdirect値にセットする
        internal bool SetBVGainDirect(int slot, int ch, int bv, uint bvGainCal)
        {
            // Normalised like the signal gain, so 65535 means 1.0.
            double value = (double)bvGainCal / SIG_GAIN_COEF;
            double[] bvGainCoef = { BV_GAIN_0p5_COEF, BV_GAIN_2_COEF };// BV_0p5, BV_2
            // bv 0 uses 16383 and bv 1 uses 65535: bvGainCal 65535 with bv 0 writes 16383.
            uint bvGain = (uint)(value * bvGainCoef[bv]);

            return raFPGA.Write(slot, REG_DAC_BV_GAIN_DIRECT[ch], bvGain);
        }

        // copyRCalGain
        // シフトレジスタのRキャリブゲイン付属bit値を、Rキャリブゲイン直接値の該当bitに挿入する
        internal bool CopyRCalGain(int slot, int ch)
        {
            // Bits 5 and 7 of the shift register status are copied into the direct shift register,
            // then the R calibration gain status is copied into its direct register; each step
            // stops at the first failed access.
            uint shiftReg = 0;
            if (!raFPGA.Read(slot, REG_DAC_SHIFT_REG_STATUS[ch], out shiftReg))
            {
                return false;
            }

            uint shiftRegTmp = 0;
            if (!raFPGA.Read(slot, REG_DAC_SHIFT_REG_DIRECT[ch], out shiftRegTmp))
            {
                return false;
            }
            shiftRegTmp &= ~((uint)(0x1) << 5);     // Rキャリブ係数の偶奇(BIT:5)を除去
            shiftRegTmp &= ~((uint)(0x1) << 7);     // Rキャリブ係数の+-(BIT:7)を除去
            // Shift binds tighter than &, so this is shiftReg & (1 << 5), adding only bit 5 of the
            // status.
            shiftRegTmp |= shiftReg & (uint)(0x1) << 5;     // Rキャリブ係数の偶奇(BIT:5)を追加
            shiftRegTmp |= shiftReg & (uint)(0x1) << 7;     // Rキャリブ係数の+-(BIT:7)を追加
            if (!raFPGA.Write(slot, REG_DAC_SHIFT_REG_DIRECT[ch], shiftRegTmp))
            {
                return false;
            }

            // Runs only after the shift register write has succeeded.
            uint regTmp = 0;
            if (!raFPGA.Read(slot, REG_DAC_R_CAL_GAIN_STATUS[ch], out regTmp))
            {
                return false;
            }
            return raFPGA.Write(slot, REG_DAC_R_CAL_GAIN_DIRECT[ch], regTmp);
        }

        // SetRCalGain
        internal bool SetRCalGain(int slot, int ch, double rCalGain)
        {
            // シフトレジスタの該当値を、キャリブ値の同種情報で上書き
            uint shiftReg = 0;
            // The low 5 bits are taken from parameter set 1, so settings made through SetRLOn,
            // SetLPF and SetBVSel carry into the direct register.
            if (!raFPGA.Read(slot, REG_DAC_PARAM_SET1[ch], out shiftReg))
            {
                return false;
            }
            uint shiftRegTmp = 0;
            if (!raFPGA.Read(slot, REG_DAC_SHIFT_REG_DIRECT[ch], out shiftRegTmp))
            {
                return false;
            }
            // Bits 0 to 4 come from parameter set 1; bit 6 and higher stay as the direct register
            // had them.
            shiftRegTmp &= ~(uint)(0x1f);    // シフトレジスタ下位５bitは、キャリブ値の同bitで上書きするので除去
            shiftRegTmp |= shiftReg & (uint)(0x1f);    // キャリブ値の同bitを追加
            shiftRegTmp &= ~((uint)(0x1) << 5);     // bit:5除去
            shiftRegTmp &= ~((uint)(0x1) << 7);     // bit:7除去

            // The magnitude truncates toward zero; bit 5 gets its lowest bit and bit 7 the sign.
            // For -7.6: magnitude 7, bit 5 = 1, bit 7 = 1.
            int intRCalGain = (int)Math.Abs(rCalGain);
            shiftRegTmp |= (uint)((intRCalGain & 0x1) << 5);    // bit:5追加
            if (rCalGain < 0)
            {
                shiftRegTmp |= (uint)(0x1) << 7;  // bit:7追加
            }
            if (!raFPGA.Write(slot, REG_DAC_SHIFT_REG_DIRECT[ch], shiftRegTmp))
            {
                return false;
            }

            // 上書きしたキャリブ値の情報を、直接値に反映
            shiftRegTmp = (uint)((intRCalGain >> 1) & 0xffff);   // bit:5を除いた16bit値
            if (!raFPGA.Write(slot, REG_DAC_R_CAL_GAIN_DIRECT[ch], shiftRegTmp))
            {
                return false;
            }
            // The BV and signal gains now in the DAC status are copied into the direct registers,
            // so the direct start below reloads them unchanged alongside the new R gain.
            if (!raFPGA.Read(slot, REG_DAC_BV_GAIN_STATUS[ch], out shiftRegTmp))
            {
                return false;
            }
            if (!raFPGA.Write(slot, REG_DAC_BV_GAIN_DIRECT[ch], shiftRegTmp))
            {
                return false;
            }
            if (!raFPGA.Read(slot, REG_DAC_SIG_GAIN_STATUS[ch], out shiftRegTmp))
            {
                return false;
            }
            if (!raFPGA.Write(slot, REG_DAC_SIG_GAIN_DIRECT[ch], shiftRegTmp))
            {
                return false;
            }

            // FPGA側 DACに対して、shift-reg等を起動する(testOut 0 , sync 1)
            if (!StartDACDirect(slot, ch))
            {
                return false;
            }
            return true;
        }

        // SetCBGain
        internal bool SetCBGain(int slot, int ch, double cbGain)
        {
            // Bit 6 of the direct shift register carries the CB sign; the other bits are kept.
            uint cbSet = 0;
            if (!raFPGA.Read(slot, REG_DAC_SHIFT_REG_DIRECT[ch], out cbSet))
            {
                return false;
            }
            // Any negative gain sets the sign bit; zero and positive clear it.
            if (cbGain < 0.0)
            {
                cbSet |= BIT_DAC_CTRL2_CB_ENABLE;
            }
            else
            {
                cbSet &= (uint)(~BIT_DAC_CTRL2_CB_ENABLE);
            }

            if (!raFPGA.Write(slot, REG_DAC_SHIFT_REG_DIRECT[ch], cbSet))
            {
                return false;
            }

            // The magnitude truncates and keeps 16 bits: -1234.7 writes 1234 with bit 6 set, and
            // 70000 becomes 4464.
            cbSet = ((uint)Math.Abs(cbGain)) & 0xffff;
            return raFPGA.Write(slot, REG_DAC_CB_GAIN_DIRECT[ch], cbSet);
        }

        // stopCB
        internal bool StopCB(int slot, int ch)
        {
            // When CB enable (bit 6) is already clear, nothing is written and the call returns
            // true.
            uint cbStatus = 0;
            if (!raFPGA.Read(slot, REG_DAC_CTRL2[ch], out cbStatus))
            {
                return false;
            }

            if ((cbStatus & BIT_DAC_CTRL2_CB_ENABLE) == 0)
            {
                return true;
            }

            // Otherwise the whole control register is written as 0, which clears every other bit
            // of it too.
            cbStatus = 0;
            return raFPGA.Write(slot, REG_DAC_CTRL2[ch], cbStatus);
        }

        // startDACDirect
        internal bool StartDACDirect(int slot, int ch)
        {
            // Loads the direct-set registers through control register 1.
            return this.StartDACReg(slot, REG_DAC_CTRL1[ch]);
        }

        // startDAC
        internal bool StartDAC(int slot, int ch)
        {
            // Loads the regular gain registers through control register 2; SetBVGain and
            // SetSigGain call this after each write.
            return this.StartDACReg(slot, REG_DAC_CTRL2[ch]);
        }

        // startDACReg
        internal bool StartDACReg(int slot, uint reg)
        {
            // Waits first so a start is never written while a previous load is still busy.
            if (!this.WaitSend(slot, reg))
            {
                return false;
            }

            uint data = 1;
            // CTRL1 gets a plain 1; for either channel's CTRL2 the current CB enable bit is read
            // and kept with the start bit, so starting the DAC does not turn CB off or on.
            if (reg == REG_DAC_CTRL2[0] ||
                reg == REG_DAC_CTRL2[1])
            {
                if (!raFPGA.Read(slot, reg, out data))
                {
                    return false;
                }

                data = (data & BIT_DAC_CTRL2_CB_ENABLE) | 1;
            }

            if (!raFPGA.Write(slot, reg, data))
            {
                return false;
            }

            // The result reports whether the load finished before WaitSend's timeout.
            return this.WaitSend(slot, reg);
        }

        // setRBalGain
        internal bool SetRBalGain(int slot, int ch, int rBalGain)
        {
            // Stored as sign-magnitude, see RBalGainToUInt32.
            uint value = this.RBalGainToUInt32(rBalGain);

            return raFPGA.Write(slot, REG_DAC_R_BAL_SET[ch], value);
        }

        // getRBalGain
        internal bool GetRBalGain(int slot, int ch, out int rBalGain)
        {
            // Stays 0 when the status read fails.
            rBalGain = 0;

            uint data = 0;
            if (!raFPGA.Read(slot, REG_DAC_R_BAL_STATUS[ch], out data))
            {
                return false;
            }

            // Decoded from the status register, not from the set register written by SetRBalGain.
            rBalGain = this.UInt32ToRBalGain(data);

            return true;
        }

        // getCBEnable
        internal bool GetCBEnable(int slot, int ch, out int cbEnable)
        {
            // Stays 0 when the read fails.
            cbEnable = 0;

            uint regVal = 0;
            if (!raFPGA.Read(slot, REG_DAC_CTRL2[ch], out regVal))
            {
                return false;
            }
            else
            {
                // Bit 6 is shifted down, giving 1 when CB is enabled and 0 otherwise.
                cbEnable = (int)((regVal & BIT_DAC_CTRL2_CB_ENABLE) >> 6);
            }

            return true;
        }

        // getCBGain
        internal bool GetCBGain(int slot, int ch, out double value)
        {
            // value stays 0.0 if either read fails.
            value = 0.0;

            uint regVal = 0;
            double cbGain = 0;
            if (!raFPGA.Read(slot, REG_DAC_CB_GAIN_STATUS[ch], out regVal))
            {
                return false;
            }
            // The magnitude comes from the CB gain status; the sign comes from bit 6 of the shift
            // register status read next.
            cbGain = regVal;

            if (!raFPGA.Read(slot, REG_DAC_SHIFT_REG_STATUS[ch], out regVal))
            {
                return false;
            }
            // With bit 6 clear the gain is positive: status 1234 with bit 6 set returns -1234.0.
            if ((regVal & BIT_DAC_CTRL2_CB_ENABLE) == 0)
            {
                value = cbGain;
            }
            else
            {
                value = cbGain * (-1.0);
            }

            return true;
        }

        // setRDelay
        internal bool SetRDelay(int slot, int ch, double delay)
        {
            // Truncated to whole steps of 0.045, see DelayToUInt32.
            uint value = this.DelayToUInt32(delay);

            return raFPGA.Write(slot, REG_CLK_DELAY_R[ch], value);
        }

        // getRDelay
        internal bool GetRDelay(int slot, int ch, out double delay)
        {
            uint value = 0;
            // On a failed read delay becomes 0.0 and false is returned.
            bool ret = raFPGA.Read(slot, REG_CLK_DELAY_R[ch], out value);
            if (ret)
            {
                delay = this.UInt32ToDelay(value);
            }
            else
            {
                delay = 0.0;
            }

            return ret;
        }

        // setCDelay
        internal bool SetCDelay(int slot, int ch, double delay)
        {
            // The C clock path uses the same scale as the R path.
            uint value = this.DelayToUInt32(delay);

            return raFPGA.Write(slot, REG_CLK_DELAY_C[ch], value);
        }

        // getCDelay
        internal bool GetCDelay(int slot, int ch, out double delay)
        {
            uint value = 0;
            bool ret = raFPGA.Read(slot, REG_CLK_DELAY_C[ch], out value);
            if (ret)
            {
                delay = this.UInt32ToDelay(value);
            }
            else
            {
                delay = 0.0;
            }

            return ret;
        }

        // setBVGain
        // キャリブゲインを変換して、BVゲインにセットする
        internal bool SetBVGain(int slot, int ch, double bvGainCal)
        {
            // Scaled by 65535, so 1.0 writes 65535; SetBVGainDirect uses a per-BV coefficient
            // instead.
            uint bvGain = this.BVGainCalToUInt32(bvGainCal);

            if (!raFPGA.Write(slot, REG_DAC_BV_GAIN[ch], bvGain))
            {
                return false;
            }

            // The new value takes effect only through the DAC start; a write failure returns
            // before starting.
            return StartDAC(slot, ch);
        }

        // getBVGain
        // BVゲインを直接値に変換して出力する
        internal bool GetBVGain(int slot, int ch, out double bvGainCal)
        {
            uint regValue = 0;
            if (!raFPGA.Read(slot, REG_DAC_BV_GAIN[ch], out regValue))
            {
                // A failed read reports a unity gain of 1.0 together with false.
                bvGainCal = 1.0;
                return false;
            }
            bvGainCal = this.UInt32ToBVGainCal(regValue);

            return true;
        }

        // setSigGain
        // キャリブゲインを変換して、シグナルゲインにセットする
        internal bool SetSigGain(int slot, int ch, double sigGainCal)
        {
            // Scaled by 65535: 0.5 writes 32767 after truncation.
            uint sigGain = this.SigGainCalToUInt32(sigGainCal);
            // DACシグナルゲインにセット
            if (!raFPGA.Write(slot, REG_DAC_SIG_GAIN[ch], sigGain))
            {
                return false;
            }

            // Same start sequence as SetBVGain.
            return StartDAC(slot, ch);
        }

        // getSigGain
        // シグナルゲインを直接値に変換して出力する
        internal bool GetSigGain(int slot, int ch, out double sigGainCal)
        {
            uint regValue = 0;
            if (!raFPGA.Read(slot, REG_DAC_SIG_GAIN[ch], out regValue))
            {
                // A failed read reports 1.0 together with false.
                sigGainCal = 1.0;
                return false;
            }
            sigGainCal = this.UInt32ToSigGainCal(regValue);

            return true;
        }

        // setCalGain
        internal bool SetCalGain(int slot, int ch, double calValue, uint calGainCal)
        {
            uint setVal = 0;
            double wCalValue = 10000.0;
            // calValue is scaled by 1/10000 of calGainCal. For example, 5000 with 65535 gives
            // 32767. A negative calValue sets bit 16, and the magnitude step uses the absolute
            // value of the product.
            setVal = (uint)(Math.Abs((calValue / wCalValue) * calGainCal)) & 0xffff;
            if (calValue < 0.0)
            {
                setVal |= 0x10000; // signが負のときbit16を立てる
            }
            return raFPGA.Write(slot, REG_DAC_CAL_GAIN[ch], setVal);
        }

        // setDigitalCal
        internal bool SetDigitalCal(int slot, int ch, double gain, double offset)
        {
            // gain 1.0 becomes 16777216 (2^24), 1.5 becomes 25165824; only the R ADC registers are
            // written.
            uint setVal = ADGainToUInt32(gain);

            if (!raFPGA.Write(slot, REG_ADC_R_GAIN[ch], setVal))
            {
                return false;
            }
            // The offset truncates to int and its bit pattern is stored: -5 becomes 0xFFFFFFFB,
            // read back as -5 by GetDigitalCal.
            return raFPGA.Write(slot, REG_ADC_R_OFFSET[ch], (uint)(int)offset);
        }

        // getDigitalCal
        internal bool GetDigitalCal(int slot, int ch, out double gain, out double offset)
        {
            uint regVal = 0;
            // Defaults returned on failure; if only the offset read fails, gain already holds the
            // decoded value.
            gain = 1.0;
            offset = 0.0;
            if (!raFPGA.Read(slot, REG_ADC_R_GAIN[ch], out regVal))
            {
                return false;
            }
            gain = UInt32ToADGain(regVal);

            if (!raFPGA.Read(slot, REG_ADC_R_OFFSET[ch], out regVal))
            {
                return false;
            }
            // Casting back through int restores negative offsets stored by SetDigitalCal.
            offset = (double)(int)regVal;
            return true;
        }

        // getCheckResult
        internal bool GetCheckResult(int slot, int ch, out uint result)
        {
            // Polls CTRL2 until bits 0 to 5 are clear, with no sleep or retry limit; the all-ones
            // start value forces at least one read.
            result = 0;
            uint regVal = 0xffffffff;
            while ((regVal & BIT_DAC_CTRL2_BUSY) != 0)
            {
                if (!raFPGA.Read(slot, REG_DAC_CTRL2[ch], out regVal))
                {
                    return false;
                }
            }
            // Bits 18 to 20 of the final read give a value 0 to 7.
            result = (regVal >> 18) & 0x07;

            return true;
        }

        // getRCalResult
        internal bool GetRCalResult(int slot, int ch, out uint result)
        {
            result = 0;
            // Same busy poll as GetCheckResult.
            uint regVal = 0xffffffff;
            while ((regVal & BIT_DAC_CTRL2_BUSY) != 0)
            {
                if (!raFPGA.Read(slot, REG_DAC_CTRL2[ch], out regVal))
                {
                    return false;
                }
            }
            // Bits 16 and 17 give a value 0 to 3.
            result = (regVal >> 16) & 0x03;

            return true;
        }

        // UInt32ToDelay
        internal double UInt32ToDelay(uint value)
        {
            // Each register step is 0.045: 44 reads as 1.98.
            return ((double)value * DELAY_COEF);
        }

        // DelayToUInt32
        internal uint DelayToUInt32(double delay)
        {
            // Truncates: 2.0 / 0.045 = 44.4 writes 44, which reads back as 1.98.
            return (uint)(delay / DELAY_COEF);
        }

        // 直接値をBVゲインに変換する
        internal double UInt32ToBVGainCal(uint value)
        {
            // Inverse of BVGainCalToUInt32: 65535 reads as 1.0.
            return ((double)value / SIG_GAIN_COEF);
        }

        // キャリブゲインをBVゲインに変換する
        internal uint BVGainCalToUInt32(double bvGainCal)
        {
            // Truncates toward zero: 0.5 gives 32767.
            return (uint)(((double)bvGainCal * SIG_GAIN_COEF));
        }

        // 直接値をシグナルゲインに変換する
        internal double UInt32ToSigGainCal(uint value)
        {
            // Uses the same 65535 scale as the BV gain.
            return ((double)value / SIG_GAIN_COEF);
        }

        // キャリブゲインをシグナルゲインに変換する
        internal uint SigGainCalToUInt32(double sigGainCal)
        {
            return (uint)(((double)sigGainCal * SIG_GAIN_COEF));
        }

        // 直接値をキャリブゲインに変換する
        internal double UInt32ToCalGainCal(uint value)
        {
            // Same 65535 scale; 32767 reads as about 0.49999.
            return ((double)value / SIG_GAIN_COEF);
        }

        // キャリブゲインを直接値に変換する
        internal uint CalGainCalToUInt32(double calGainCal)
        {
            return (uint)(((double)calGainCal * SIG_GAIN_COEF));
        }

        // 直接値をRBalGainに変換する
        internal int UInt32ToRBalGain(uint value)
        {
            // Bits 0 to 15 hold the magnitude and bit 16 the sign; higher bits are ignored.
            int rbal = (int)value & 0xffff;
            // 0x1012C decodes to -300.
            if ((value & 0x10000) != 0)
            {
                rbal *= (-1);
            }

            return rbal;
        }

        // RBalGainを直接値に変換する
        internal uint RBalGainToUInt32(int rBalGain)
        {
            // Math.Abs throws OverflowException for int.MinValue; magnitudes above 65535 keep only
            // their low 16 bits.
            uint value = (uint)Math.Abs(rBalGain);
            value &= 0xffff;
            if (rBalGain < 0)
            {
                // -300 encodes as 0x1012C; 0 and positive values leave bit 16 clear.
                value |= 0x10000;
            }

            return value;
        }

        // 直接値をADゲインに変換する
        internal double UInt32ToADGain(uint value)
        {
            // 2^24 reads as 1.0, so the gain has 24 fraction bits.
            return ((double)value / AD_GAIN_COEF);
        }

        // ADゲインを直接値に変換する
        internal uint ADGainToUInt32(double gain)
        {
            // Truncates; gains of 256 or more do not fit in the uint.
            return (uint)(AD_GAIN_COEF * gain);
        }

        // waitSend
        // SendDAC完了を待つ
        private bool WaitSend(int slot, uint reg)
        {
            // Polls the given control register until bits 0 to 5 clear; a failed read returns
            // false at once.
            uint value = 0;
            uint counter = 0;
            while (true)
            {
                if (!raFPGA.Read(slot, reg, out value))
                {
                    return false;
                }
                if ((value & BIT_DAC_CTRL2_BUSY) != 0)
                {
                    // The post-increment allows up to 502 reads before failing, with 10 ms sleeps
                    // between them, about 5 seconds plus read time.
                    if (counter++ > 500)	//5秒でタイムアウト
                    {
                        return false;
                    }
                    // Sleeps only while busy, so an idle register returns after one read.
                    Thread.Sleep(10);
                }
                else
                {
                    break;
                }
            }

            return true;
        }
    }
}

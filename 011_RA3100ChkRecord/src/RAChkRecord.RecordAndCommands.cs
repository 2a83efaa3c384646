/*
 * Moves recorder settings between a 72-element integer array read from shared memory and the
 * recorder tab's controls, and turns those controls back into command structures sent through
 * gclCmd. UpdateRecordTab copies flags, plain numbers, 64-bit values split over two elements and a
 * packed decimal start time into the controls. Each Set button builds one structure from the same
 * controls. Sampling combo boxes share a code mapping in both directions: stored code 63 selects
 * the last list entry, and an entry whose text is Ext/AnySpeed is sent back as 63. The remaining
 * handlers send developer commands (register read and write, a four-value universal command,
 * memory and FFT reads, dump stops) and the OS date, and a helper packs dotted four-part text into
 * a UInt32. Most handlers report by button colour, turning it red after a parse or command
 * failure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RAUtilCS;

namespace RA3100ChkRecord
{
    public partial class RAChkRecord : Form
    {
        // テキストボックスの入力制限(数値だけ入力可能)
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 数字以外の入力はキャンセル
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                // Key codes 8, 3 and 22 are the ASCII control characters for Backspace, Ctrl+C and
                // Ctrl+V. Letting them through keeps deleting, copying and pasting working, while
                // every other non-digit key is swallowed.
                if (e.KeyChar != 8 && e.KeyChar != 3 && e.KeyChar != 22)
                {
                    // Setting Handled stops the character from reaching the text box.
                    e.Handled = true;
                }
            }
        }

        // ------------------------------------------------------------------------
        // レコーダータブ更新
        // ------------------------------------------------------------------------
        private bool UpdateRecordTab(int[] iniParameters)
        {
            // bOK starts true and is cleared only by a failed range check below. The method still
            // fills every later control after a failure, so one pass marks all bad combo boxes red
            // at once.
            bool bOK = true;
            int iTempValue = 0;
            UInt64 ulTemp64 = 0;

            // Indices up to 71 are read below, so anything other than exactly 72 values is refused
            // before any control is touched.
            if (iniParameters.Length != 72)
            {
                return false;
            }

            // By precedence this is (high << 32) | (low & 0xFFFFFFFF), with element 2 as the upper
            // and element 3 as the lower 32 bits. Casting to UInt32 first keeps a negative low
            // word from sign-extending into the high half. For example, [2]=1 and [3]=-1 give
            // 0x1FFFFFFFF = 8589934591.
            ulTemp64 = (UInt64)(UInt32)iniParameters[2] << 32 | (UInt32)iniParameters[3] & 0xFFFFFFFF;
            this.txtRecCmnRecordTime.Text=ulTemp64.ToString();

            // Any nonzero value counts as on; the same rule is used for every check box loaded
            // below.
            if (iniParameters[1] == 0)
            {
                this.chkMaximumRecordMode.Checked = false;
            }
            else
            {
                this.chkMaximumRecordMode.Checked = true;
            }

            // The stored value is a code, not a list position. GetSamplingFreqCmbIndex turns code
            // 63 into the last list entry and passes any other code through unchanged as the
            // index.
            iTempValue = iniParameters[4];
            iTempValue = (int)GetSamplingFreqCmbIndex(this.cmbRecordSampleCount, (uint)iTempValue);
            // The int cast lets a negative stored value fail this check: -1 becomes 4294967295 as
            // UInt32, passes through the mapping unchanged and comes back as -1. An out-of-range
            // value keeps the previous selection and only turns the box red.
            if (iTempValue >= 0 && iTempValue < this.cmbRecordSampleCount.Items.Count)
            {
                this.cmbRecordSampleCount.SelectedIndex = iTempValue;
                this.cmbRecordSampleCount.BackColor = Color.White;
            }
            else
            {
                this.cmbRecordSampleCount.BackColor = Color.Red;
                bOK = false;
            }


            // Record count and interval are shown as raw decimal text with no range check.
            this.txtRecCmnNumberOfTimes.Text = iniParameters[0].ToString();
            this.txtRecCmnIntervalTime.Text = iniParameters[5].ToString();

            this.chkEnableStartupRecording.Checked = false;
            if (iniParameters[45] != 0)
            {
                this.chkEnableStartupRecording.Checked = true;
            }

            // スタート時間はyyyymmddhhmmssで格納されている
            ulTemp64 = 0;
            // Element 42 is the signed upper half and element 43, zero-extended through the UInt32
            // cast, is the lower half of a 14-digit decimal number laid out as yyyymmddhhmmss.
            Int64 lTempValue = (UInt32)iniParameters[43] | ((Int64)iniParameters[42] << 32);
            // Each field is peeled off by dividing by a power of ten and then subtracting quotient
            // times divisor. For example, 12345678901234 gives year 1234; the remainder 5678901234
            // then gives month 56, day 78, hour 90, minute 12 and second 34.
            ulTemp64 = (UInt64)lTempValue / 10000000000;
            this.txtStartTimerYear.Text = ulTemp64.ToString();
            // Multiplying back gives the part to remove, so after the next subtraction ltemp holds
            // only the lower ten digits.
            ulTemp64 = ulTemp64 * 10000000000;

            Int64 ltemp = lTempValue - (Int64)ulTemp64;
            ulTemp64 = (UInt64)ltemp / (UInt64)(100000000);
            this.txtStartTimerMon.Text = ulTemp64.ToString();
            ulTemp64 = ulTemp64 * (UInt64)(100000000);
            ltemp = ltemp - (Int64)ulTemp64;

            ulTemp64 = (UInt64)ltemp / (UInt64)(1000000);
            this.txtStartTimerDay.Text = ulTemp64.ToString();
            ulTemp64 = ulTemp64 * (UInt64)(1000000);
            ltemp = ltemp - (Int64)ulTemp64;

            ulTemp64 = (UInt64)ltemp / (UInt64)(10000);
            this.txtStartTimerHour.Text = ulTemp64.ToString();
            ulTemp64 = ulTemp64 * (UInt64)(10000);
            ltemp = ltemp - (Int64)ulTemp64;

            ulTemp64 = (UInt64)ltemp / (UInt64)(100);
            this.txtStartTimerMin.Text = ulTemp64.ToString();
            ulTemp64 = ulTemp64 * (UInt64)(100);

            // What is left after removing hours and minutes is the two-digit second field.
            ulTemp64 = (UInt64)ltemp - ulTemp64;
            this.txtStartTimerSec.Text = ulTemp64.ToString();

            // Element 57 goes through the same code-to-index mapping as the sample count above.
            iTempValue = iniParameters[57];
            iTempValue = (int)GetSamplingFreqCmbIndex(this.cmbRecPreSet, (uint)iTempValue);
            if (iTempValue >= 0 && iTempValue < this.cmbRecPreSet.Items.Count)
            {
                this.cmbRecPreSet.SelectedIndex = iTempValue;
                this.cmbRecPreSet.BackColor = Color.White;
            }
            else
            {
                this.cmbRecPreSet.BackColor = Color.Red;
                bOK = false;
            }

            // 拡張機能の値（カスタム機能）
            if (iniParameters[66] != 0)
            {
                // Elements 66 to 71 are six separate flags, each driving its own check box.
                // btnComnRecSetCmd writes them back through the matching bCustomFunction fields.
                this.chkStartTrig.Checked = true;
            }
            else
            {
                this.chkStartTrig.Checked = false;
            }

            if (iniParameters[67] != 0)
            {
                this.chkStopTrig.Checked = true;
            }
            else
            {
                this.chkStopTrig.Checked = false;
            }

            if (iniParameters[68] != 0)
            {
                this.chkRepeatRecord.Checked = true;
            }
            else
            {
                this.chkRepeatRecord.Checked = false;
            }

            if (iniParameters[69] != 0)
            {
                this.chkInterval.Checked = true;
            }
            else
            {
                this.chkInterval.Checked = false;
            }

            if (iniParameters[70] != 0)
            {
                this.chkStartTime.Checked = true;
            }
            else
            {
                this.chkStartTime.Checked = false;
            }

            if (iniParameters[71] != 0)
            {
                this.chkWindowRecord.Checked = true;
            }
            else
            {
                this.chkWindowRecord.Checked = false;
            }

            if (iniParameters[21] != 0)
            {
                // Element 21 drives two check boxes. Any nonzero value means the memory recorder
                // is active, and the value 2 additionally means endless mode. btnMemRecSetCmd
                // rebuilds 2 or 1 from the same pair.
                this.chkMemRecActive.Checked = true;
            }
            else
            {
                this.chkMemRecActive.Checked = false;
            }

            // エンドレスモード
            if (iniParameters[21] == 2)
            {
                this.chkMemRecEndlessMode.Checked = true;
            }
            else
            {
                this.chkMemRecEndlessMode.Checked = false;
            }

            iTempValue = iniParameters[22];
            iTempValue = (int)GetSamplingFreqCmbIndex(this.cmbMemRecSmpFreq, (uint)iTempValue);
            if (iTempValue >= 0 && iTempValue < this.cmbMemRecSmpFreq.Items.Count)
            {
                this.cmbMemRecSmpFreq.SelectedIndex = iTempValue;
                this.cmbMemRecSmpFreq.BackColor = Color.White;
            }
            else
            {
                this.cmbMemRecSmpFreq.BackColor = Color.Red;
                bOK = false;
            }


            // Elements 23 (upper) and 24 (lower) form a 64-bit user sampling value. The & with the
            // unsigned constant widens to long, so the mask keeps the low 32 bits before the cast.
            // Any sign bits of the upper word are pushed out by the << 32.
            ulTemp64 = (UInt32)(iniParameters[24] & 0xFFFFFFFF);
            ulTemp64 = ulTemp64 | (UInt64)iniParameters[23] << 32;
            this.txtMemRecUserSmpFreq.Text = ulTemp64.ToString();

            // Integer division truncates, so a stored 2550 is shown as 25.
            iTempValue = iniParameters[28] / 100;
            this.txtMemRecPreTrigger.Text = iTempValue.ToString();

            if (iniParameters[29] != 0)
            {
                this.chkMemRecStoreToSSD.Checked = true;
            }
            else
            {
                this.chkMemRecStoreToSSD.Checked = false;
            }

            this.txtMemRecNumberOfBlock.Text = iniParameters[25].ToString();

            ulTemp64 = (UInt32)(iniParameters[27] & 0xFFFFFFFF);
            ulTemp64 = ulTemp64 | (UInt64)iniParameters[26] << 32;

            // The block-size combo is filled from element 27 with the same 63-to-last-entry rule.
            // btnMemRecSetCmd reads it back through GetSamplingFreqIndex into ulSampleSize.
            iTempValue = iniParameters[27];
            iTempValue = (int)GetSamplingFreqCmbIndex(this.cmbMemRecSizeOfBlock, (uint)iTempValue);
            if (iTempValue >= 0 && iTempValue < this.cmbMemRecSizeOfBlock.Items.Count)
            {
                this.cmbMemRecSizeOfBlock.SelectedIndex = iTempValue;
                this.cmbMemRecSizeOfBlock.BackColor = Color.White;
            }
            else
            {
                this.cmbMemRecSizeOfBlock.BackColor = Color.Red;
                bOK = false;
            }


            // Element 49 also sets chkMemMonitorTriggerSync further down, so both check boxes load
            // the same state.
            if (iniParameters[49] == 0)
            {
                this.chkMemRecTriggerSync.Checked = false;
            }
            else
            {
                this.chkMemRecTriggerSync.Checked = true;
            }

            // CSV出力
            if (iniParameters[63] != 0)
            {
                this.chkMemRecCSVOutput.Checked = true;
            }
            else
            {
                this.chkMemRecCSVOutput.Checked = false;
            }
            this.txtMemRecOutputRange.Text = iniParameters[64].ToString();

            if (iniParameters[12] != 0)
            {
                this.chkSSDRecActive.Checked = true;
            }
            else
            {
                this.chkSSDRecActive.Checked = false;
            }

            iTempValue = iniParameters[13];
            iTempValue = (int)GetSamplingFreqCmbIndex(this.cmbSSDRecSmpFreq, (uint)iTempValue);
            // This is the same range check as above with the condition inverted: failure marks the
            // box red, and success selects the entry and clears the colour.
            if (iTempValue < 0 || iTempValue >= this.cmbSSDRecSmpFreq.Items.Count)
            {
                this.cmbSSDRecSmpFreq.BackColor = Color.Red;
                bOK = false;
            }
            else
            {
                this.cmbSSDRecSmpFreq.SelectedIndex = iTempValue;
                this.cmbSSDRecSmpFreq.BackColor = Color.White;
            }

            ulTemp64 = (UInt32)(iniParameters[15] & 0xFFFFFFFF);
            ulTemp64 = ulTemp64 | (UInt64)iniParameters[14] << 32;
            this.txtSSDRecUserSmpFreq.Text = ulTemp64.ToString();

            // The data type is stored as a plain list position with no 63 mapping, so the list
            // order must match the stored codes. btnSSDRecSetCmd sends SelectedIndex back
            // unchanged.
            iTempValue = iniParameters[18];
            if (iTempValue < 0 || iTempValue >= this.cmbSSDRecDatatype.Items.Count)
            {
                this.cmbSSDRecDatatype.BackColor = Color.Red;
                bOK = false;
            }
            else
            {
                this.cmbSSDRecDatatype.SelectedIndex = iTempValue;
                this.cmbSSDRecDatatype.BackColor = Color.White;
            }

            this.txtSSDRecFileSizeByte.Text = iniParameters[16].ToString();
            this.txtSSDRecFileNumber.Text = iniParameters[17].ToString();

            if (iniParameters[7] != 0)
            {
                this.chkPrtRecActive.Checked = true;
            }
            else
            {
                this.chkPrtRecActive.Checked = false;
            }

            iTempValue = iniParameters[9];
            iTempValue = (int)GetSamplingFreqCmbIndex(this.cmbPrtRecSmpFreq, (uint)iTempValue);
            if (iTempValue < 0 || iTempValue >= this.cmbPrtRecSmpFreq.Items.Count)
            {
                this.cmbPrtRecSmpFreq.BackColor = Color.Red;
                bOK = false;
            }
            else
            {
                this.cmbPrtRecSmpFreq.SelectedIndex = iTempValue;
                this.cmbPrtRecSmpFreq.BackColor = Color.White;
            }
            

            ulTemp64 = (UInt32)(iniParameters[11] & 0xFFFFFFFF);
            ulTemp64 = ulTemp64 | (UInt64)iniParameters[10] << 32;
            this.txtPrtRecUserSmpFreq.Text = ulTemp64.ToString();
            this.txtPrtRecFileSize.Text = iniParameters[8].ToString();

            // 印刷
            if (iniParameters[58] != 0)
            {
                this.chkPrtRecPrintActive.Checked = true;
            }
            else
            {
                this.chkPrtRecPrintActive.Checked = false;
            }
            this.txtPrtRecSheetNumber.Text = iniParameters[59].ToString();

            // 任意速度
            if (iniParameters[65] != 0)
            {
                this.chkPrtAnySpeedActive.Checked = true;
            }
            else
            {
                this.chkPrtAnySpeedActive.Checked = false;
            }
            this.txtPrtRecAnySpeed.Text = iniParameters[61].ToString();
            // The unit is also a plain index. btnPtrRecSetCmd casts SelectedIndex straight to
            // enPrinterRecordAnySpeedUnit, so the list order has to follow that enum.
            iTempValue = iniParameters[62];
            if (iTempValue < 0 || iTempValue >= this.cmbPrtRecAnySpeed.Items.Count)
            {
                this.cmbPrtRecAnySpeed.BackColor = Color.Red;
                bOK = false;
            }
            else
            {
                this.cmbPrtRecAnySpeed.SelectedIndex = iTempValue;
                this.cmbPrtRecAnySpeed.BackColor = Color.White;
            }


            iTempValue = iniParameters[46];
            // The monitor sampling combos use the ForMrt variant, which maps code 63 to the last
            // entry in the same way.
            iTempValue = (int)GetSamplingFreqCmbIndexForMrt(this.cmbMemMoniSmpFreq, (uint)iTempValue);
            if (iTempValue < 0 || iTempValue >= this.cmbMemMoniSmpFreq.Items.Count)
            {
                this.cmbMemMoniSmpFreq.BackColor = Color.Red;
                bOK = false;
            }
            else
            {
                this.cmbMemMoniSmpFreq.SelectedIndex = iTempValue;
                this.cmbMemMoniSmpFreq.BackColor = Color.White;
            }

            ulTemp64 = (UInt32)(iniParameters[48] & 0xFFFFFFFF);
            ulTemp64 = ulTemp64 | (UInt64)iniParameters[47] << 32;
            this.txtMemMoniUserSmpFreq.Text = ulTemp64.ToString();

            if (iniParameters[49] == 0)
            {
                this.chkMemMonitorTriggerSync.Checked = false;
            }
            else
            {
                this.chkMemMonitorTriggerSync.Checked = true;
            }

            iTempValue = iniParameters[50];
            iTempValue = (int)GetSamplingFreqCmbIndexForMrt(this.cmbSSDMoniSmpFreq, (uint)iTempValue);
            if (iTempValue < 0 || iTempValue >= this.cmbSSDMoniSmpFreq.Items.Count)
            {
                this.cmbSSDMoniSmpFreq.BackColor = Color.Red;
                bOK = false;
            }
            else
            {
                this.cmbSSDMoniSmpFreq.SelectedIndex = iTempValue;
                this.cmbSSDMoniSmpFreq.BackColor = Color.White;
            }

            ulTemp64 = (UInt32)(iniParameters[52] & 0xFFFFFFFF);
            ulTemp64 = ulTemp64 | (UInt64)iniParameters[51] << 32;
            this.txtSSDMoniUserSmpFreq.Text = ulTemp64.ToString();

            // Element 53 is a plain list position, read back by btnMonitorRecSetCmd_Click from
            // SelectedIndex.
            iTempValue = iniParameters[53];
            if (iTempValue < 0 || iTempValue >= this.cmbSSDMoniDataType.Items.Count)
            {
                this.cmbSSDMoniDataType.BackColor = Color.Red;
                bOK = false;
            }
            else
            {
                this.cmbSSDMoniDataType.SelectedIndex = iTempValue;
                this.cmbSSDMoniDataType.BackColor = Color.White;
            }

            iTempValue = iniParameters[54];
            iTempValue = (int)GetSamplingFreqCmbIndexForMrt(this.cmbPrtMoniSmpFreq, (uint)iTempValue);
            if (iTempValue < 0 || iTempValue >= this.cmbPrtMoniSmpFreq.Items.Count)
            {
                this.cmbPrtMoniSmpFreq.BackColor = Color.Red;
                bOK = false;
            }
            else
            {
                this.cmbPrtMoniSmpFreq.SelectedIndex = iTempValue;
                this.cmbPrtMoniSmpFreq.BackColor = Color.White;
            }

            ulTemp64 = (UInt32)(iniParameters[56] & 0xFFFFFFFF);
            ulTemp64 = ulTemp64 | (UInt64)iniParameters[55] << 32;
            this.txtPrtMoniUserSmpFreq.Text = ulTemp64.ToString();

            iTempValue = iniParameters[60];
            if (iTempValue < 0 || iTempValue >= this.cmbControlMode.Items.Count)
            {
                this.cmbControlMode.BackColor = Color.Red;
                bOK = false;
            }
            else
            {
                this.cmbControlMode.SelectedIndex = iTempValue;
                this.cmbControlMode.BackColor = Color.White;
            }

            // This is true only if every checked combo value was in range; btnRecRead_Click uses
            // it to colour its button.
            return bOK;
        }

        private void btnRecRead_Click(object sender, EventArgs e)
        {
            // The array must have exactly 72 elements for UpdateRecordTab to accept it.
            int[] iniParameters = new int[72];

            // レコーダ設定共有メモリの読出し
            bool bOK = false;
            // The tab is updated only when the shared-memory read reports success. A failed read
            // and an array rejected by UpdateRecordTab both leave the button red.
            if (gclGBMIF.ReadRecParameter(iniParameters))
            {
                if (this.UpdateRecordTab(iniParameters))
                {
                    bOK = true;
                }
            }

            if (bOK)
            {
                this.btnRecRead.BackColor = Color.Transparent;
            }
            else
            {
                this.btnRecRead.BackColor = Color.Red;
            }
        }

        private void btnComnRecSetCmd_Click(object sender, EventArgs e)
        {
            bool bError = false;

            RAChkCmd.tRecordCommonParameters cmdParameters = new RAChkCmd.tRecordCommonParameters(0);

            if (this.chkMaximumRecordMode.Checked)
            {
                cmdParameters.bMaximumRecordMode = true;
            }
            else
            {
                cmdParameters.bMaximumRecordMode = false;
            }

            // The record time text is parsed back as the same 64-bit value that UpdateRecordTab
            // split from elements 2 and 3.
            cmdParameters.ulRecodeTimeUsec = UInt64.Parse(this.txtRecCmnRecordTime.Text);
            // GetSamplingFreqIndex reverses the read-side mapping: it sends 63 for the
            // Ext/AnySpeed entry and the list position otherwise.
            cmdParameters.uiRecordSampleCount = GetSamplingFreqIndex(this.cmbRecordSampleCount);
            cmdParameters.uiNumberOfRecode = UInt32.Parse(this.txtRecCmnNumberOfTimes.Text);
            cmdParameters.uiIntervalTime = UInt32.Parse(this.txtRecCmnIntervalTime.Text);

            if (this.chkEnableStartupRecording.Checked)
            {
                cmdParameters.bEnableStartupRecording = true;
            }
            else
            {
                cmdParameters.bEnableStartupRecording = false;
            }

            cmdParameters.uiRecordPreSet = GetSamplingFreqIndex(this.cmbRecPreSet);

            if (this.chkStartTrig.Checked)
                cmdParameters.bCustomFunctionStartTrig = true;
            else
                cmdParameters.bCustomFunctionStartTrig = false;

            if (this.chkStopTrig.Checked)
                cmdParameters.bCustomFunctionStopTrig = true;
            else
                cmdParameters.bCustomFunctionStopTrig = false;

            if (this.chkRepeatRecord.Checked)
                cmdParameters.bCustomFunctionRepeatRecord = true;
            else
                cmdParameters.bCustomFunctionRepeatRecord = false;

            if (this.chkInterval.Checked)
                cmdParameters.bCustomFunctionInterval = true;
            else
                cmdParameters.bCustomFunctionInterval = false;

            if (this.chkStartTime.Checked)
                cmdParameters.bCustomFunctionStartTime = true;
            else
                cmdParameters.bCustomFunctionStartTime = false;

            if (this.chkWindowRecord.Checked)
                cmdParameters.bCustomFunctionWindowRecord = true;
            else
                cmdParameters.bCustomFunctionWindowRecord = false;

            // The six start-time fields are parsed inside a try. Any empty or non-numeric box sets
            // bError, and then nothing is sent.
            try
            {
                cmdParameters.uiStartYear = UInt32.Parse(this.txtStartTimerYear.Text);
                cmdParameters.uiStartMonth = UInt32.Parse(this.txtStartTimerMon.Text);
                cmdParameters.uiStartDay = UInt32.Parse(this.txtStartTimerDay.Text);
                cmdParameters.uiStartHour = UInt32.Parse(this.txtStartTimerHour.Text);
                cmdParameters.uiStartMin = UInt32.Parse(this.txtStartTimerMin.Text);
                cmdParameters.uiStartSec = UInt32.Parse(this.txtStartTimerSec.Text);

            }
            catch
            {
                bError = true;
            }

            if (bError)
            {
                this.btnComnRecSetCmd.BackColor = Color.Red;
                return;
            }

            // A false return from the send marks the button red; it stays red until a later
            // successful send resets it.
            if (!gclCmd.SetRecordCommonParameters(cmdParameters))
            {
                this.btnComnRecSetCmd.BackColor = Color.Red;
                return;
            }
            this.btnComnRecSetCmd.BackColor = Color.Transparent;
        }

        private UInt32 GetSamplingFreqIndex(ComboBox incmbFreq)
        {
            UInt32 uiIndex = 0;

            // SelectedIndex is -1 when nothing is selected. Cast to UInt32 that becomes
            // 4294967295, which the null check below returns as is.
            uiIndex = (UInt32)incmbFreq.SelectedIndex;

            if (incmbFreq.SelectedItem==null)
            {
                return uiIndex;
            }

            // Matching is on the item's display text, so the entry must read exactly Ext/AnySpeed,
            // and it then yields code 63 wherever it sits in the list. The read side turns 63 back
            // into the last entry, so the two directions agree only when that entry is last.
            if (incmbFreq.SelectedItem.ToString() == "Ext/AnySpeed")
            {
                uiIndex = 63;
            }

            return uiIndex;
        }

        private UInt32 GetSamplingFreqIndexForMrt(ComboBox incmbFreq)
        {
            UInt32 uiIndex = 0;

            // These are the same steps as GetSamplingFreqIndex, applied to the monitor combo
            // boxes; a missing selection likewise yields 4294967295.
            uiIndex = (UInt32)incmbFreq.SelectedIndex;
            if (incmbFreq.SelectedItem == null)
            {
                return uiIndex;
            }

            if (incmbFreq.SelectedItem.ToString() == "Ext/AnySpeed")
            {
                uiIndex = 63;
            }

            return uiIndex;
        }

        private UInt32 GetSamplingFreqCmbIndex(ComboBox incmbFreq, UInt32 inuiIndexValue)
        {
            UInt32 uiIndex = 0;

            // This is the reverse of GetSamplingFreqIndex: code 63 selects the last list entry,
            // and any other code is used directly as the index. On an empty list Count - 1 is -1,
            // which becomes 4294967295 here and fails the caller's range check after the int cast.
            if (inuiIndexValue == 63)
            {
                uiIndex = (UInt32)(incmbFreq.Items.Count - 1);                
            }
            else
            {
                uiIndex = inuiIndexValue;
            }
            return uiIndex;
        }

        private UInt32 GetSamplingFreqCmbIndexForMrt(ComboBox incmbFreq, UInt32 inuiIndexValue)
        {
            UInt32 uiIndex = 0;

            // This uses the same mapping as GetSamplingFreqCmbIndex and is paired with
            // GetSamplingFreqIndexForMrt for the monitor combo boxes.
            if (inuiIndexValue == 63)
            {
                uiIndex = (UInt32)(incmbFreq.Items.Count - 1);
            }
            else
            {
                uiIndex = inuiIndexValue;
            }
            return uiIndex;
        }

        private void btnMemRecSetCmd_Click(object sender, EventArgs e)
        {
            RAChkCmd.tMemRecParameters cmdParameters = new RAChkCmd.tMemRecParameters(0);

            // uiActive becomes 2 for active endless recording and 1 for active only; otherwise it
            // keeps the constructor's value. This mirrors how UpdateRecordTab reads element 21.
            if (this.chkMemRecActive.Checked)
            {
                if (this.chkMemRecEndlessMode.Checked)
                {
                    cmdParameters.uiActive = 2;
                }
                else
                {
                    cmdParameters.uiActive = 1;
                }
            }

            cmdParameters.uiSamplingTime = GetSamplingFreqIndex(this.cmbMemRecSmpFreq);
            cmdParameters.ulUserSamplingTime = UInt64.Parse(this.txtMemRecUserSmpFreq.Text);
            cmdParameters.uiPreTriggerPosition = UInt32.Parse(this.txtMemRecPreTrigger.Text);
            // uiSSDSave is set to 1 only when checked; unchecked leaves the constructor's value.
            if (this.chkMemRecStoreToSSD.Checked)
            {
                cmdParameters.uiSSDSave = 1;
            }
            cmdParameters.uiBlockNum = UInt32.Parse(this.txtMemRecNumberOfBlock.Text);
            // The block size goes through the sampling-code mapping, so an Ext/AnySpeed entry in
            // this list would be sent as 63.
            cmdParameters.ulSampleSize = GetSamplingFreqIndex(this.cmbMemRecSizeOfBlock);
            
            if (this.chkMemRecTriggerSync.Checked)
            {
                cmdParameters.uiTriggerSync = 1;
            }
            else
            {
                cmdParameters.uiTriggerSync = 0;
            }

            // The CSV flag is sent as the enum's ON or OFF member rather than as a number.
            if (this.chkMemRecCSVOutput.Checked)
            {
                cmdParameters.enCSVOutput = RA3100Const.enMemRecordCSVOutput.ON;
            }
            else
            {
                cmdParameters.enCSVOutput = RA3100Const.enMemRecordCSVOutput.OFF;
            }
            cmdParameters.uiCSVOutputRange = UInt32.Parse(this.txtMemRecOutputRange.Text);

            if (!gclCmd.SetMemRecParameters(cmdParameters))
            {
                this.btnMemRecSetCmd.BackColor = Color.Red;
                return;
            }

            this.btnMemRecSetCmd.BackColor = Color.Transparent;
        }

        private void btnSSDRecSetCmd_Click(object sender, EventArgs e)
        {
            RAChkCmd.tSSDRecParameters cmdParameters = new RAChkCmd.tSSDRecParameters(0);

            // Only the active flag, sampling code, user sampling value and data type are filled in
            // here.
            if (this.chkSSDRecActive.Checked)
            {
                cmdParameters.uiActive = 1;
            }

            cmdParameters.uiSamplingTime = GetSamplingFreqIndex(this.cmbSSDRecSmpFreq);
            cmdParameters.ulUserSamplingTime = UInt64.Parse(this.txtSSDRecUserSmpFreq.Text);
            // SelectedIndex is sent as the data type code; with no selection it is -1, which the
            // cast turns into 4294967295.
            cmdParameters.uiDataType = (UInt32)this.cmbSSDRecDatatype.SelectedIndex;

            if (!gclCmd.SetSSDRecParameters(cmdParameters))
            {
                this.btnSSDRecSetCmd.BackColor = Color.Red;
                return;
            }

            this.btnSSDRecSetCmd.BackColor = Color.Transparent;
        }

        private void btnPtrRecSetCmd_Click(object sender, EventArgs e)
        {
            RAChkCmd.tPrtRecParameter cmdParameters = new RAChkCmd.tPrtRecParameter(0);
            
            // Each of the three flags in this handler is set to 1 only when its box is checked;
            // unchecked leaves the constructor's value.
            if (this.chkPrtRecActive.Checked)
            {
                cmdParameters.uiActive = 1;
            }

            cmdParameters.uiSamplingTime = GetSamplingFreqIndex(this.cmbPrtRecSmpFreq);
            cmdParameters.ulUserSamplingTime = UInt64.Parse(this.txtPrtRecUserSmpFreq.Text);

            if (this.chkPrtRecPrintActive.Checked)
            {
                cmdParameters.uiPrintActive = 1;
            }
            cmdParameters.uiSheetNumber = UInt32.Parse(this.txtPrtRecSheetNumber.Text);

            if (this.chkPrtAnySpeedActive.Checked)
            {
                cmdParameters.uiAnySpeedActive = 1;
            }
            cmdParameters.uiAnySpeedValue = UInt32.Parse(this.txtPrtRecAnySpeed.Text);
            // The combo position is cast straight to the enum, so the list order must follow the
            // enum's values.
            cmdParameters.enAnySpeedUnit = (RA3100Const.enPrinterRecordAnySpeedUnit)this.cmbPrtRecAnySpeed.SelectedIndex;
           
            if (!gclCmd.SetPrtRecParameters(cmdParameters))
            {
                this.btnPtrRecSetCmd.BackColor = Color.Red;
                return;
            }

            this.btnPtrRecSetCmd.BackColor = Color.Transparent;
        }

        private void btnMonitorRecSetCmd_Click(object sender, EventArgs e)
        {
            RAChkCmd.tMoniterParameter cmdParameters = new RAChkCmd.tMoniterParameter(0);

            // Each of the three monitor targets takes a sampling code from its combo and a 64-bit
            // user value from text. Each parse failure turns the button red.
            cmdParameters.uiMemSamplingTime = GetSamplingFreqIndexForMrt(this.cmbMemMoniSmpFreq);
            try
            {
                cmdParameters.ulMemUserSamplingTime = UInt64.Parse(this.txtMemMoniUserSmpFreq.Text);
            }
            catch
            {
                this.btnMonitorRecSetCmd.BackColor = Color.Red;
                return;
            }

            if (this.chkMemMonitorTriggerSync.Checked)
            {
                cmdParameters.uiMemTriggerSyncMode = 1;
            }
            else
            {
                cmdParameters.uiMemTriggerSyncMode = 0;
            }

            cmdParameters.uiSSDSamplingTime = GetSamplingFreqIndexForMrt(this.cmbSSDMoniSmpFreq);
            try
            {
                cmdParameters.ulSSDUserSamplingTime = UInt64.Parse(this.txtSSDMoniUserSmpFreq.Text);
            }
            catch
            {
                this.btnMonitorRecSetCmd.BackColor = Color.Red;
                return;
            }

            // The data type is the raw list position, matching how UpdateRecordTab loads element
            // 53.
            cmdParameters.uiSSDDataType = (UInt32)this.cmbSSDMoniDataType.SelectedIndex;
            cmdParameters.uiPrtSamplingTime = GetSamplingFreqIndexForMrt(this.cmbPrtMoniSmpFreq);

            try
            {
                cmdParameters.ulPrtUserSamplingTime = UInt64.Parse(this.txtPrtMoniUserSmpFreq.Text);
            }
            catch
            {
                this.btnMonitorRecSetCmd.BackColor = Color.Red;
            }
        }

        private void btnCmdReadMemData_Click(object sender, EventArgs e)
        {
            RAChkCmd.tReadMemRecData cmdParameters = new RAChkCmd.tReadMemRecData(0);

            // The button is reset before parsing so a red mark from an earlier failure is cleared.
            this.btnCmdReadMemData.BackColor = Color.Transparent;
            try
            {
                // The block number is 32-bit, while the start sample and sample count are parsed
                // as 64-bit values; one bad box cancels the request.
                cmdParameters.uiBlockNumber = UInt32.Parse(this.txtCmdReadMemDataBlock.Text);
                cmdParameters.uiReadPointSmapleNumber = UInt64.Parse(this.txtCmdReadMemDataRPoint.Text);
                cmdParameters.uiNumberOfReadSmaple = UInt64.Parse(this.txtCmdReadMemDataSampNum.Text);
            }
            catch
            {
                this.btnCmdReadMemData.BackColor = Color.Red;
                return;
            }

            if (!gclCmd.ReadMemoryRecordSamplesToGBM(cmdParameters))
            {
                this.btnCmdReadMemData.BackColor = Color.Red;
                return;
            }
            this.btnCmdReadMemData.BackColor = Color.Transparent;
        }

        private void btnCmdReadReg_Click(object sender, EventArgs e)
        {
            RAChkCmd.tDevelopReadRegParameter cmdParameters = new RAChkCmd.tDevelopReadRegParameter(0);
            RAChkCmd.tDevelopReadRegAck ackParameters = new RAChkCmd.tDevelopReadRegAck(0);

            this.btnCmdReadReg.BackColor = Color.Transparent;
            try
            {
                // The offset text is read as hexadecimal (base 16 accepts an optional 0x prefix),
                // and the BAR number as decimal.
                cmdParameters.uiOffset = Convert.ToUInt32(this.txtCmdReadRegOffset.Text, 16);
                cmdParameters.uiBAR = Convert.ToUInt32(this.txtCmdReadBAR.Text);
            }
            catch
            {
                this.btnCmdReadReg.BackColor = Color.Red;
                return;
            }

            // The reply is written into ackParameters through the ref argument and is shown only
            // after a successful call.
            if (!gclCmd.DevelopReadReg(cmdParameters, ref ackParameters))
            {
                this.btnCmdReadReg.BackColor = Color.Red;
                return;
            }

            // The register value is shown as eight uppercase hex digits, so 26 becomes 0000001A.
            this.txtCmdReadRegValue.Text = ackParameters.uiValue.ToString("X8");
            return;

        }

        private void btnCmdWriteReg_Click(object sender, EventArgs e)
        {
            RAChkCmd.tDevelopWriteRegParameter cmdParameters = new RAChkCmd.tDevelopWriteRegParameter(0);

            this.btnCmdWriteReg.BackColor = Color.Transparent;
            try
            {
                // Offset and value are both hexadecimal and BAR is decimal, the same as for the
                // register read.
                cmdParameters.uiOffset = Convert.ToUInt32(this.txtCmdWriteRegOffset.Text, 16);
                cmdParameters.uiValue = Convert.ToUInt32(this.txtCmdWriteRegValue.Text, 16);
                cmdParameters.uiBAR = Convert.ToUInt32(this.txtCmdWriteBAR.Text);
            }
            catch
            {
                this.btnCmdWriteReg.BackColor = Color.Red;
                return;
            }

            if (!gclCmd.DevelopWriteReg(cmdParameters))
            {
                this.btnCmdWriteReg.BackColor = Color.Red;
                return;
            }
        }

        private void btnCmdUni_Click(object sender, EventArgs e)
        {
            RAChkCmd.tDevelopUniversalParameter cmdParameters = new RAChkCmd.tDevelopUniversalParameter(0);
            RAChkCmd.tDevelopUniversalAck ackParameters = new RAChkCmd.tDevelopUniversalAck(4);
            int iIndex = 0;

            this.btnCmdUni.BackColor = Color.Transparent;

            // The ack boxes are reset to white first so a red mark from an earlier reply does not
            // linger.
            this.txtCmdUniAck1.BackColor = Color.White;
            this.txtCmdUniAck2.BackColor = Color.White;
            this.txtCmdUniAck3.BackColor = Color.White;
            this.txtCmdUniAck4.BackColor = Color.White;

            try
            {
                // All four parameters are signed 32-bit decimals, and one bad box cancels the
                // whole command.
                cmdParameters.iParameter1 = Int32.Parse(this.txtCmdUniP1.Text);
                cmdParameters.iParameter2 = Int32.Parse(this.txtCmdUniP2.Text);
                cmdParameters.iParameter3 = Int32.Parse(this.txtCmdUniP3.Text);
                cmdParameters.iParameter4 = Int32.Parse(this.txtCmdUniP4.Text);

            }
            catch
            {
                this.btnCmdUni.BackColor = Color.Red;
                return;
            }

            if (!gclCmd.DevelopUniversal(cmdParameters, ref ackParameters))
            {
                this.btnCmdUni.BackColor = Color.Red;
                return;
            }

            // Each of the four reply slots is shown only if its bEnable flag is set. A disabled
            // slot turns its box red and keeps its previous text.
            iIndex = 0;
            if (ackParameters.bEnable[iIndex])
            {
                this.txtCmdUniAck1.Text = ackParameters.iParameters[iIndex].ToString();
            }
            else
            {
                this.txtCmdUniAck1.BackColor = Color.Red;
            }

            iIndex++;
            if (ackParameters.bEnable[iIndex])
            {
                this.txtCmdUniAck2.Text = ackParameters.iParameters[iIndex].ToString();
            }
            else
            {
                this.txtCmdUniAck2.BackColor = Color.Red;
            }

            iIndex++;
            if (ackParameters.bEnable[iIndex])
            {
                this.txtCmdUniAck3.Text = ackParameters.iParameters[iIndex].ToString();
            }
            else
            {
                this.txtCmdUniAck3.BackColor = Color.Red;
            }

            iIndex++;
            if (ackParameters.bEnable[iIndex])
            {
                this.txtCmdUniAck4.Text = ackParameters.iParameters[iIndex].ToString();
            }
            else
            {
                this.txtCmdUniAck4.BackColor = Color.Red;
            }

            iIndex++;

        }

        private void btnCmdStopMemDump_Click(object sender, EventArgs e)
        {

            // The red mark from an earlier failure is cleared before sending, so success leaves
            // the button transparent.
            this.btnCmdStopMemDump.BackColor = Color.Transparent;

            if (!gclCmd.StopToDumpMemoryRecordData())
            {
                this.btnCmdStopMemDump.BackColor = Color.Red;
                return;
            }


        }

        private void btnCmdReadFFTData_Click(object sender, EventArgs e)
        {
            RAChkCmd.tReadFFTData cmdParameters = new RAChkCmd.tReadFFTData(0);
            this.btnCmdReadFFTData.BackColor = Color.Transparent;
            try
            {
                // Only the sample count is taken from the form, parsed as a 64-bit value.
                cmdParameters.uiNumberOfReadSmaple = UInt64.Parse(this.txtCmdReadFFTDataSampNum.Text);
            }
            catch
            {
                this.btnCmdReadFFTData.BackColor = Color.Red;
                return;
            }

            if (!gclCmd.ReadFFTSamplesToGBM(cmdParameters))
            {
                this.btnCmdReadFFTData.BackColor = Color.Red;
                return;
            }


            this.btnCmdReadFFTData.BackColor = Color.Transparent;
        }

        private void btnCmdStopWindowRecDump_Click(object sender, EventArgs e)
        {
            this.btnCmdStopWindowRecDump.BackColor = Color.Transparent;
            if (!gclCmd.StopToDumpSSDWindowRecordData())
            {
                this.btnCmdStopWindowRecDump.BackColor = Color.Red;
                return;
            }

        }

        private void btnGetCurrentTimeForOSInfo_Click(object sender, EventArgs e)
        {
            // Local time is split into the six OS date boxes, ready for btnSetOSInfoDate_Click to
            // send; it is also echoed to the console.
            DateTime tNow = DateTime.Now;
            Console.WriteLine(tNow);
            txtOSInfoYear.Text = tNow.Year.ToString();
            txtOSInfoMonth.Text = tNow.Month.ToString();
            txtOSInfoDay.Text = tNow.Day.ToString();
            txtOSInfoHour.Text = tNow.Hour.ToString();
            txtOSInfoMinute.Text = tNow.Minute.ToString();
            txtOSInfoSec.Text = tNow.Second.ToString();
        }

        private void btnSetOSInfoDate_Click(object sender, EventArgs e)
        {
            RAChkCmd.tOSInfoSetDateParameter cmdParameters = new RAChkCmd.tOSInfoSetDateParameter(0);
            // SystemColors.Control restores the normal button look before each attempt.
            btnSetOSInfoDate.BackColor = SystemColors.Control;
            bool bError = false;

            try
            {
                cmdParameters.uiYear = UInt32.Parse(this.txtOSInfoYear.Text);
                cmdParameters.uiMonth = UInt32.Parse(this.txtOSInfoMonth.Text);
                cmdParameters.uiDay = UInt32.Parse(this.txtOSInfoDay.Text);
                cmdParameters.uiHour = UInt32.Parse(this.txtOSInfoHour.Text);
                cmdParameters.uiMin = UInt32.Parse(this.txtOSInfoMinute.Text);
                cmdParameters.uiSec = UInt32.Parse(this.txtOSInfoSec.Text);

                // The send is inside the try, so both a parse error and a failed send end with the
                // button red. The message box shows either a fixed text or the full exception
                // text.
                if (!gclCmd.OSInfoSetDate(cmdParameters))
                {
                    bError = true;
                    this.txtSetOSInfoMsg.Text = "Fail to send command.";
                }
            }
            catch (Exception eMgs)
            {
                bError = true;
                this.txtSetOSInfoMsg.Text = eMgs.ToString();
            }

            if (bError)
            {
                this.btnSetOSInfoDate.BackColor = Color.Red;
                return;
            }
        }

        private bool RAChkConvertTextIPtoUint32(string instIPAdder, ref UInt32 inrefuiIP)
        {
            bool bOk = true;
            UInt32 uiNumOfPeriod = 0;
            int iStart = 0;
            int iLength = 0;
            int i;
            UInt32[] uiIpAddrText = new UInt32[4];

            // "." をカウントする
            uiNumOfPeriod = 0;
            // The first pass counts dots; each hit moves iStart one past the dot so that IndexOf
            // finds the next one.
            iStart = 0;
            while (true)
            {
                iStart = instIPAdder.IndexOf(".", iStart);
                if (iStart < 0)
                {
                    break;
                }
                iStart++;
                uiNumOfPeriod++;
            }

            // Exactly three dots are required. Otherwise false is returned and inrefuiIP is left
            // unchanged.
            if (uiNumOfPeriod != 3)      // "."が3つで4つの値があるはず
            {
                return false;
            }

            iStart = 0;
            iLength = 0;
            int iRtn = 0;

            try
            {
                for (i = 0; i < uiIpAddrText.Length; i++)
                {
                    // Each segment runs from iStart to the next dot, or to the end of the string
                    // for the fourth segment. iRtn is then moved past that dot to start the next
                    // segment.
                    iRtn = instIPAdder.IndexOf(".", iRtn);
                    if (iRtn < 0)
                    {
                        iRtn = instIPAdder.Length;
                    }
                    iLength = iRtn - iStart;
                    iRtn++;
                    // UInt32.Parse throws on an empty segment, as in 1..2.3, and on non-digit
                    // text. The catch then sets bOk false, leaving any later segments at 0.
                    uiIpAddrText[i] = (UInt32)UInt32.Parse(instIPAdder.Substring(iStart, iLength));
                    iStart = iRtn;
                }
            }
            catch
            {
                bOk = false;
            }

            // Packing still runs after a parse failure, so inrefuiIP holds the partly parsed value
            // alongside the false result.
            inrefuiIP = 0;
            for (i = 0; i < uiIpAddrText.Length; i++)
            {
                // Only the low eight bits of each segment are kept, and segment i lands at bit (3
                // - i) * 8. Segments 1, 2, 3 and 4 give 0x01020304, while a segment of 256
                // contributes 0.
                inrefuiIP = inrefuiIP | ((uiIpAddrText[i] & 0xFF) << ((3 - i) * 8));
            }

            return bOk;
        }    

    }
}

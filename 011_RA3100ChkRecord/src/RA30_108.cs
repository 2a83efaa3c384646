/*
 * Builds and drives the settings tab for module ID 8, which has two channels. MakeTab moves a
 * hidden form's panel into the tab, then GetControls binds each channel's controls by name, and
 * then SetEventHandler wires the buttons and validators, in that order. ReadAndFillParameters,
 * also run by the Read button, fetches the module's flat int parameter array and copies each
 * channel's words into its controls. Each channel's Apply button gathers those controls into one
 * tRA108DevelopParameter and sends it through RAChkCmd. Validating handlers hold each text box to
 * a fixed range, or for the center frequency to a range picked by the deviation-range combo, and
 * restore the last accepted value kept in the channel's ValueList when input is rejected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RAUtilCS;
using static RAUtilCS.RAChkCmd;

namespace RA3100ChkRecord
{
    // 108_計測制御パラメータ
    internal class RA30_108ChControls
    {
        /// <summary>
        /// Mirrors bit index of word 0 in the parameter array, where index is the 0-based channel;
        /// Apply sends it as uiActive1.
        /// </summary>
        internal CheckBox chkActive { get; set; }
        /// <summary>
        /// Mirrors bit index+2 of word 0; Apply sends it as uiActive2.
        /// </summary>
        internal CheckBox chkADActive { get; set; }
        internal Button btnApply { get; set; }
        internal CheckBox chkAll { get; set; }
        internal ComboBox cboInputRange { get; set; }
        internal ComboBox cboInputJoin { get; set; }
        internal ComboBox cboFilter { get; set; }
        internal TextBox txtChattering { get; set; }
        internal ComboBox cboMeasMode { get; set; }
        internal ComboBox cboPeriodRange { get; set; }
        internal ComboBox cboFreqRange { get; set; }
        internal TextBox txtRotateN { get; set; }
        internal ComboBox cboRotateRange { get; set; }
        internal ComboBox cboPulseWidthRange { get; set; }
        internal ComboBox cboDutyRange { get; set; }
        internal ComboBox cboPulsePolarity { get; set; }
        internal ComboBox cboDutyPolarity { get; set; }
        internal ComboBox cboPowerFreqRange { get; set; }
        internal ComboBox cboFreqDeviationRange { get; set; }
        internal TextBox txtCenterFreq { get; set; }
        internal ComboBox cboPulseIntegrationRange { get; set; }
        internal ComboBox cboPulseCntRestart { get; set; }
        internal ComboBox cboPulseCountMeasEdge { get; set; }
        internal ComboBox cboPulseIntegrationMeasEdge { get; set; }
        internal ComboBox cboGateTime { get; set; }

        internal CheckBox chkSmoothing { get; set; }
        internal TextBox txtSmoothing { get; set; }
        internal CheckBox chkPulseAveCycle { get; set; }
        internal TextBox txtPulseAveCycle { get; set; }
        internal TextBox txtThreshold { get; set; }
        internal TextBox txtHysteresis { get; set; }
        /// <summary>
        /// Last accepted value of each validated text box, used as the restore point when
        /// Validating rejects input. Keys are text box names without the channel digit, while the
        /// handlers hand RA30_Common the full control name.
        /// </summary>
        internal Dictionary<string, double> ValueList { get; set; }

        internal RA30_108ChControls()
        {
            // Seed values act as restore points until a validator accepts input. Each falls inside
            // its validator's range, e.g. threshold 50 within -100..100 and center frequency
            // 13200.0, the top of deviation range 0.
            ValueList = new Dictionary<string, double>();
            ValueList.Add("txtChatteringCh", 0);
            ValueList.Add("txtRotateNCh", 1);
            ValueList.Add("txtSmoothingCh", 0);
            ValueList.Add("txtPulseAveCycleCh", 1);
            ValueList.Add("txtThresholdCh", 50);
            ValueList.Add("txtHysteresisCh", 10);
            ValueList.Add("txtCenterFreqCh", 13200.0);
        }
    }

    /// <summary>
    /// Tab-wide controls plus one RA30_108ChControls per channel; array index 0 is channel 1 and
    /// index 1 is channel 2, matching the "Ch1"/"Ch2" name suffixes and the Tag values the handlers
    /// read.
    /// </summary>
    internal class RA30_108Controls
    {
        /// <summary>
        /// Clicking it runs Read, which refills both channels from the module.
        /// </summary>
        internal Button btnRead { get; set; }
        /// <summary>
        /// Its Checked state is passed straight to SetRA108DevelopParameters by every channel's
        /// Apply.
        /// </summary>
        internal CheckBox chkApplyAllModule { get; set; }
        internal RA30_108ChControls[] ChControls { get; set; }
        internal RA30_108Controls()
        {
            ChControls = new RA30_108ChControls[2];
            ChControls[0] = new RA30_108ChControls();
            ChControls[1] = new RA30_108ChControls();
        }
    }
    // 108_計測制御パラメータ
    internal class RA30_108 : IRA30_Module
    {
        /// <summary>
        /// Word offsets into the int array from ReadModuleParameter. Word 0 packs the channel
        /// enable bits; every later setting takes two adjacent words, Ch1 then Ch2, so a channel's
        /// word is the Ch1 member plus the 0-based channel index (Threshold for channel 2 is 45 + 1
        /// = 46).
        /// </summary>
        private enum eRA30_108_GBMPrm
        {
            eRA30_108_GBMPrm_ChActive = 0,
            eRA30_108_GBMPrm_InputRange_Ch1 = 1,
            eRA30_108_GBMPrm_InputRange_Ch2 = 2,
            eRA30_108_GBMPrm_InputJoin_Ch1 = 3,
            eRA30_108_GBMPrm_InputJoin_Ch2 = 4,
            eRA30_108_GBMPrm_Filter_Ch1 = 5,
            eRA30_108_GBMPrm_Filter_Ch2 = 6,
            eRA30_108_GBMPrm_Chattering_Ch1 = 7,
            eRA30_108_GBMPrm_Chattering_Ch2 = 8,
            eRA30_108_GBMPrm_PeriodRange_Ch1 = 9,
            eRA30_108_GBMPrm_PeriodRange_Ch2 = 10,
            eRA30_108_GBMPrm_FreqRange_Ch1 = 11,
            eRA30_108_GBMPrm_FreqRange_Ch2 = 12,
            eRA30_108_GBMPrm_RotateRange_Ch1 = 13,
            eRA30_108_GBMPrm_RotateRange_Ch2 = 14,
            eRA30_108_GBMPrm_PulseWidthRange_Ch1 = 15,
            eRA30_108_GBMPrm_PulseWidthRange_Ch2 = 16,
            eRA30_108_GBMPrm_DutyRange_Ch1 = 17,
            eRA30_108_GBMPrm_DutyRange_Ch2 = 18,
            eRA30_108_GBMPrm_PowerFreqRange_Ch1 = 19,
            eRA30_108_GBMPrm_PowerFreqRange_Ch2 = 20,
            eRA30_108_GBMPrm_FreqDeviationRange_Ch1 = 21,
            eRA30_108_GBMPrm_FreqDeviationRange_Ch2 = 22,
            eRA30_108_GBMPrm_PulseIntegrationRange_Ch1 = 23,
            eRA30_108_GBMPrm_PulseIntegrationRange_Ch2 = 24,
            eRA30_108_GBMPrm_RotateN_Ch1 = 25,
            eRA30_108_GBMPrm_RotateN_Ch2 = 26,
            eRA30_108_GBMPrm_PulsePolarity_Ch1 = 27,
            eRA30_108_GBMPrm_PulsePolarity_Ch2 = 28,
            eRA30_108_GBMPrm_DutyPolarity_Ch1 = 29,
            eRA30_108_GBMPrm_DutyPolarity_Ch2 = 30,
            eRA30_108_GBMPrm_PulseCountMeasEdge_Ch1 = 31,
            eRA30_108_GBMPrm_PulseCountMeasEdge_Ch2 = 32,
            eRA30_108_GBMPrm_PulseIntegrationMeasEdge_Ch1 = 33,
            eRA30_108_GBMPrm_PulseIntegrationMeasEdge_Ch2 = 34,
            eRA30_108_GBMPrm_PulseCountRestart_Ch1 = 35,
            eRA30_108_GBMPrm_PulseCountRestart_Ch2 = 36,
            eRA30_108_GBMPrm_Smoothing_Ch1 = 37,
            eRA30_108_GBMPrm_Smoothing_Ch2 = 38,
            eRA30_108_GBMPrm_SmoothingCount_Ch1 = 39,
            eRA30_108_GBMPrm_SmoothingCount_Ch2 = 40,
            eRA30_108_GBMPrm_PulseAve_Ch1 = 41,
            eRA30_108_GBMPrm_PulseAve_Ch2 = 42,
            eRA30_108_GBMPrm_PulseAveCycles_Ch1 = 43,
            eRA30_108_GBMPrm_PulseAveCycles_Ch2 = 44,
            eRA30_108_GBMPrm_Threshold_Ch1 = 45,
            eRA30_108_GBMPrm_Threshold_Ch2 = 46,
            eRA30_108_GBMPrm_Hysteresis_Ch1 = 47,
            eRA30_108_GBMPrm_Hysteresis_Ch2 = 48,
            eRA30_108_GBMPrm_MeasMode1_Ch1 = 49,
            eRA30_108_GBMPrm_MeasMode1_Ch2 = 50,
            eRA30_108_GBMPrm_MeasMode2_Ch1 = 51,
            eRA30_108_GBMPrm_MeasMode2_Ch2 = 52,
            eRA30_108_GBMPrm_GateTime_Ch1 = 53,
            eRA30_108_GBMPrm_GateTime_Ch2 = 54,
            eRA30_108_GBMPrm_CenterFreq_Ch1 = 55,
            eRA30_108_GBMPrm_CenterFreq_Ch2 = 56,
            eRA30_108_GBMPrm_NumOf = 57
        };

        /// <summary>
        /// Measurement modes counted from 0; NumOf (10) is the modulus ReadAndFillParameters
        /// applies to the stored mode before selecting it in cboMeasMode.
        /// </summary>
        private enum eRA30_108_MeasMode
        {
            eRA30_108_MeasMode_AD = 0,
            eRA30_108_MeasMode_Perido = 1,
            eRA30_108_MeasMode_Freq = 2,
            eRA30_108_MeasMode_RotationSpeed = 3,
            eRA30_108_MeasMode_PulseWidth = 4,
            eRA30_108_MeasMode_Duty = 5,
            eRA30_108_MeasMode_PowerFreq = 6,
            eRA30_108_MeasMode_FreqDeviation = 7,
            eRA30_108_MeasMode_PulseCount = 8,
            eRA30_108_MeasMode_PulseIntegration = 9,
            eRA30_108_MeasMode_NumOf = 10
        };

        private RA30_Module module;
        /// <summary>
        /// Filled by GetControls during MakeTab; ReadAndFillParameters and every handler
        /// dereference these controls, so MakeTab must have run first.
        /// </summary>
        private RA30_108Controls controls = null;
        /// <summary>
        /// Slot recorded by MakeTab and reused by the Read button and by Apply.
        /// </summary>
        private int slotNo = 0;
        /// <summary>
        /// Lower bound of the center frequency for each cboFreqDeviationRange index, paired with
        /// centerFreqMax at the same index. Adjacent ranges share an edge: the minimum at index k
        /// equals the maximum at index k+1, e.g. index 2 allows 1320.0 through 3300.0.
        /// </summary>
        private double[] centerFreqMin = {
                6600.0,     // 13.2kHz
                3300.0,     // 6.6kHz
                1320.0,     // 3.3kHz
                660.0,      // 1.32kHz
                330.0,      // 660Hz
                132.0,      // 330Hz
                66.0,       // 132Hz
                33.0,       // 66Hz
                13.2,       // 33Hz
                6.6,        // 13.2Hz
            };
        /// <summary>
        /// Upper bound per deviation range index. Both tables hold 10 entries, so the
        /// deviation-range combo may offer at most 10 items.
        /// </summary>
        private double[] centerFreqMax = {
                13200.0,    // 13.2kHz
                6600.0,     // 6.6kHz
                3300.0,     // 3.3kHz
                1320.0,     // 1.32kHz
                660.0,      // 660Hz
                330.0,      // 330Hz
                132.0,      // 132Hz
                66.0,       // 66Hz
                33.0,       // 33Hz
                13.2,       // 13.2Hz
            };

        /// <summary>
        /// Keeps the module whose GBMIF and RAChkCmd objects do the device reads and writes; the
        /// control holders start empty and are filled only by MakeTab.
        /// </summary>
        internal RA30_108(RA30_Module inModule)
        {
            module = inModule;
            controls = new RA30_108Controls();
        }
        /// <summary>
        /// Accepts only module ID 8 and returns false for any other ID without touching the tab. On
        /// success it records the slot and binds the UI.
        /// </summary>
        bool IRA30_Module.MakeTab(int slot, int moduleID, ref TabPage tabPage)
        {
            // モジュール判別
            if (moduleID != 8)
            {
                return false;
            }

            slotNo = slot;

            // 108_計測制御_UIを取得
            FormRA30_108 form = new FormRA30_108();
            // The form itself is never shown; only its Panel is moved into the tab page, and the
            // controls are then looked up by name under the tab.
            form.Visible = false;
            tabPage.Controls.Add(form.Panel);

            // GetControls must come before SetEventHandler, which attaches handlers to the
            // controls it found.
            GetControls(tabPage.Controls);
            SetEventHandler();

            return true;
        }

        // モジュールのパラメータを読み込み、ダイアログへ反映を行います
        bool IRA30_Module.ReadAndFillParameters(int slot, int moduleID)
        {
            int[] dat = null;
            int datLen = 0;
            int chNum = 2;
            int index = 0;
            // This local shadows the slotNo field, so the read targets the slot passed in, not the
            // one MakeTab stored.
            uint slotNo = (uint)slot;

            // Failure of the length query or of the read returns false before any control changes;
            // the Read button shows this as a red background.
            if (module.GBMIF.GetModuleParameterLength(ref datLen) == false)
            {
                return false;
            }
            // The buffer size comes from GetModuleParameterLength, not from
            // eRA30_108_GBMPrm_NumOf, so the enum offsets assume the module returns at least 57
            // words.
            dat = new int[datLen];
            if (!module.GBMIF.ReadModuleParameter(slotNo, dat))
            {
                return false;
            }

            // ch1とch2で同じ処理を行うので、ループ処理を行う
            for (index = 0; index < chNum; index++)
            {
                // Word 0 holds the enable flags: bit index drives chkActive and bit index+2 drives
                // chkADActive. With dat[0] = 5 (binary 0101), channel 1 gets both boxes checked
                // and channel 2 neither.
                RA30_108ChControls chControls = controls.ChControls[index];
                // パラメータの配列を参照するインデックス
                int addr = 0;
                // チャネル可否
                chControls.chkADActive.Checked = ((dat[addr] & (1 << (index + 2))) != 0) ? true : false;
                chControls.chkActive.Checked = ((dat[addr] & (1 << (index + 0))) != 0) ? true : false;
                // 入力レンジ(AD)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_InputRange_Ch1) + index;
                // Combo settings are stored as selection indexes, the same values Apply takes from
                // SelectedIndex.
                RA30_Common.SetComboBox(chControls.cboInputRange, dat[addr]);
                // 動作条件(AD)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_InputJoin_Ch1) + index;
                RA30_Common.SetComboBox(chControls.cboInputJoin, dat[addr]);
                // 測定フィルタ(AD)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_Filter_Ch1) + index;
                RA30_Common.SetComboBox(chControls.cboFilter, dat[addr]);
                // チャタリング(AD)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_Chattering_Ch1) + index;
                // Writing Text does not raise Validating, so values read here are not
                // range-checked and not recorded in ValueList. A later rejected entry reverts to
                // the last value a validator accepted, not to the value read.
                chControls.txtChattering.Text = dat[addr].ToString();
                // 周期レンジ(周期、周波数、回転数、パルス幅、ディーティー)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_PeriodRange_Ch1) + index;
                RA30_Common.SetComboBox(chControls.cboPeriodRange, dat[addr]);
                // 周波数レンジ(周期、周波数、回転数、パルス幅、ディーティー)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_FreqRange_Ch1) + index;
                RA30_Common.SetComboBox(chControls.cboFreqRange, dat[addr]);
                // 回転数レンジ(回転数)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_RotateRange_Ch1) + index;
                RA30_Common.SetComboBox(chControls.cboRotateRange, dat[addr]);
                // パルス幅(パルス幅)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_PulseWidthRange_Ch1) + index;
                RA30_Common.SetComboBox(chControls.cboPulseWidthRange, dat[addr]);
                // ディーティー比(ディーティー)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_DutyRange_Ch1) + index;
                RA30_Common.SetComboBox(chControls.cboDutyRange, dat[addr]);
                // 電源周波数(周期、周波数、回転数、パルス幅、ディーティー)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_PowerFreqRange_Ch1) + index;
                RA30_Common.SetComboBox(chControls.cboPowerFreqRange, dat[addr]);
                // 周波数偏差範囲(周波数偏差)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_FreqDeviationRange_Ch1) + index;
                // The deviation range is set before the center frequency text. If this changes the
                // selection, FreqDeviationRangeChanged clamps the current text and records it, and
                // the device value then overwrites the text.
                RA30_Common.SetComboBox(chControls.cboFreqDeviationRange, dat[addr]);
                // 周波数偏差中心値(周波数偏差)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_CenterFreq_Ch1) + index;
                // The center frequency is stored in tenths: a word of 132000 becomes 13200.0.
                // Apply multiplies by 10 to send it back.
                double convFreq = (double)dat[addr] / 10;
                chControls.txtCenterFreq.Text = convFreq.ToString("F1");
                // パルス積算レンジ(パルス積算、パルス数)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_PulseIntegrationRange_Ch1) + index;
                RA30_Common.SetComboBox(chControls.cboPulseIntegrationRange, dat[addr]);
                // 回転当たりパルス数(回転数)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_RotateN_Ch1) + index;
                chControls.txtRotateN.Text = dat[addr].ToString();
                // パルス極性(パルス幅)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_PulsePolarity_Ch1) + index;
                RA30_Common.SetComboBox(chControls.cboPulsePolarity, dat[addr]);
                // Duty極性(ディーティー)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_DutyPolarity_Ch1) + index;
                RA30_Common.SetComboBox(chControls.cboDutyPolarity, dat[addr]);
                // 計測エッジ(パルス数)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_PulseCountMeasEdge_Ch1) + index;
                RA30_Common.SetComboBox(chControls.cboPulseCountMeasEdge, dat[addr]);
                // 計測エッジ(パルス積算)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_PulseIntegrationMeasEdge_Ch1) + index;
                RA30_Common.SetComboBox(chControls.cboPulseIntegrationMeasEdge, dat[addr]);
                // 積算カウンタ再始動(パルス積算)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_PulseCountRestart_Ch1) + index;
                RA30_Common.SetComboBox(chControls.cboPulseCntRestart, dat[addr]);
                // ゲート時間(パルス数)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_GateTime_Ch1) + index;
                RA30_Common.SetComboBox(chControls.cboGateTime, dat[addr]);
                // 移動平均処理の使用可否(AD)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_Smoothing_Ch1) + index;
                // Any nonzero word checks the box. Changing Checked raises CheckedChanged, so
                // SmoothingChecked enables or disables txtSmoothing to match.
                chControls.chkSmoothing.Checked = Convert.ToBoolean(dat[addr]);
                // 移動平均回数(AD)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_SmoothingCount_Ch1) + index;
                chControls.txtSmoothing.Text = dat[addr].ToString();
                // パルス平均の使用可否(パルス幅)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_PulseAve_Ch1) + index;
                // As with smoothing, PulseAveCycleChecked follows this box and sets
                // txtPulseAveCycle.Enabled.
                chControls.chkPulseAveCycle.Checked = Convert.ToBoolean(dat[addr]);
                // パルス平均(パルス幅)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_PulseAveCycles_Ch1) + index;
                chControls.txtPulseAveCycle.Text = dat[addr].ToString();
                // しきい値(レベル検出)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_Threshold_Ch1) + index;
                // The word is printed as a signed int, so a negative threshold shows with a minus
                // sign.
                chControls.txtThreshold.Text = dat[addr].ToString();
                // 遅延幅(レベル検出)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_Hysteresis_Ch1) + index;
                chControls.txtHysteresis.Text = dat[addr].ToString();
                // 計測モード(AD,周波数偏差以外)
                addr = (int)(eRA30_108_GBMPrm.eRA30_108_GBMPrm_MeasMode1_Ch1) + index;
                // Only the first mode word is shown. It is reduced modulo 10, so a stored 12
                // selects item 2; Apply always sends the second mode word as 0.
                int targetIndex = dat[addr] % (int)eRA30_108_MeasMode.eRA30_108_MeasMode_NumOf;
                RA30_Common.SetComboBox(chControls.cboMeasMode, targetIndex);
            }
            return true;
        }

        // 108_計測制御 コントロールの取得
        private void GetControls(Control.ControlCollection controlCol)
        {
            // Each lookup is by exact name and is cast to the expected control type, so these
            // names and types must match the controls in FormRA30_108's panel.
            controls.chkApplyAllModule = (CheckBox)RA30_Common.GetControl(controlCol, "chkApplyAllModule");
            controls.btnRead = (Button)RA30_Common.GetControl(controlCol, "btnRead");

            for (int i = 0; i < 2; i++)
            {
                RA30_108ChControls chControls = controls.ChControls[i];
                // The suffix is the 1-based channel number: array slot 0 binds controls ending in
                // "Ch1", and slot 1 binds those ending in "Ch2".
                string suffix = (i + 1).ToString();
                chControls.chkActive = (CheckBox)RA30_Common.GetControl(controlCol, "chkActiveCh" + suffix);
                chControls.chkADActive = (CheckBox)RA30_Common.GetControl(controlCol, "chkADActiveCh" + suffix);
                chControls.btnApply = (Button)RA30_Common.GetControl(controlCol, "btnApplyCh" + suffix);
                chControls.chkAll = (CheckBox)RA30_Common.GetControl(controlCol, "chkAllCh" + suffix);
                chControls.cboInputRange = (ComboBox)RA30_Common.GetControl(controlCol, "cboInputRangeCh" + suffix);
                chControls.cboInputJoin = (ComboBox)RA30_Common.GetControl(controlCol, "cboInputJoinCh" + suffix);
                chControls.cboFilter = (ComboBox)RA30_Common.GetControl(controlCol, "cboFilterCh" + suffix);
                chControls.txtChattering = (TextBox)RA30_Common.GetControl(controlCol, "txtChatteringCh" + suffix);
                chControls.cboMeasMode = (ComboBox)RA30_Common.GetControl(controlCol, "cboMeasModeCh" + suffix);
                chControls.cboPeriodRange = (ComboBox)RA30_Common.GetControl(controlCol, "cboPeriodRangeCh" + suffix);
                chControls.cboFreqRange = (ComboBox)RA30_Common.GetControl(controlCol, "cboFreqRangeCh" + suffix);
                chControls.txtRotateN = (TextBox)RA30_Common.GetControl(controlCol, "txtRotateNCh" + suffix);
                chControls.cboRotateRange = (ComboBox)RA30_Common.GetControl(controlCol, "cboRotateRangeCh" + suffix);
                chControls.cboPulseWidthRange = (ComboBox)RA30_Common.GetControl(controlCol, "cboPulseWidthRangeCh" + suffix);
                chControls.cboDutyRange = (ComboBox)RA30_Common.GetControl(controlCol, "cboDutyRangeCh" + suffix);
                chControls.cboPulsePolarity = (ComboBox)RA30_Common.GetControl(controlCol, "cboPulsePolarityCh" + suffix);
                chControls.cboDutyPolarity = (ComboBox)RA30_Common.GetControl(controlCol, "cboDutyPolarityCh" + suffix);
                chControls.cboPowerFreqRange = (ComboBox)RA30_Common.GetControl(controlCol, "cboPowerFreqRangeCh" + suffix);
                chControls.cboFreqDeviationRange = (ComboBox)RA30_Common.GetControl(controlCol, "cboFreqDeviationRangeCh" + suffix);
                chControls.txtCenterFreq = (TextBox)RA30_Common.GetControl(controlCol, "txtCenterFreqCh" + suffix);
                chControls.cboPulseIntegrationRange = (ComboBox)RA30_Common.GetControl(controlCol, "cboPulseIntegrationRangeCh" + suffix);
                chControls.cboPulseCntRestart = (ComboBox)RA30_Common.GetControl(controlCol, "cboPulseCntRestartCh" + suffix);
                chControls.cboPulseCountMeasEdge = (ComboBox)RA30_Common.GetControl(controlCol, "cboPulseCountMeasEdgeCh" + suffix);
                chControls.cboPulseIntegrationMeasEdge = (ComboBox)RA30_Common.GetControl(controlCol, "cboPulseIntegrationMeasEdgeCh" + suffix);
                chControls.cboGateTime = (ComboBox)RA30_Common.GetControl(controlCol, "cboGateTimeCh" + suffix);
                chControls.chkSmoothing = (CheckBox)RA30_Common.GetControl(controlCol, "chkSmoothingCh" + suffix);
                chControls.txtSmoothing = (TextBox)RA30_Common.GetControl(controlCol, "txtSmoothingCh" + suffix);
                chControls.chkPulseAveCycle = (CheckBox)RA30_Common.GetControl(controlCol, "chkPulseAveCycleCh" + suffix);
                chControls.txtPulseAveCycle = (TextBox)RA30_Common.GetControl(controlCol, "txtPulseAveCycleCh" + suffix);
                chControls.txtThreshold = (TextBox)RA30_Common.GetControl(controlCol, "txtThresholdCh" + suffix);
                chControls.txtHysteresis = (TextBox)RA30_Common.GetControl(controlCol, "txtHysteresisCh" + suffix);
            }
        }
        // 108_計測制御 ハンドラの設定
        private void SetEventHandler()
        {
            // ボタン用ハンドラ
            controls.btnRead.Click += new EventHandler(Read);
            // Each registration passes the channel index i. The handlers below read the channel
            // back by casting the sender's Tag to int, and they ignore senders whose Tag is null.
            for (int i = 0; i < 2; i++)
            {
                RA30_108ChControls chControls = controls.ChControls[i];
                RA30_Common.SetButtonClick(chControls.btnApply, i, new EventHandler(Apply));
                RA30_Common.SetTextValidating(chControls.txtChattering, i, new CancelEventHandler(ChatteringValidating));
                RA30_Common.SetTextValidating(chControls.txtRotateN, i, new CancelEventHandler(RotateNValidating));
                // The center frequency's allowed bounds depend on this selection, so changing it
                // re-clamps that text box.
                RA30_Common.SetComboBoxSelectedIndexChanged(chControls.cboFreqDeviationRange, i, new EventHandler(FreqDeviationRangeChanged));
                RA30_Common.SetTextValidating(chControls.txtCenterFreq, i, new CancelEventHandler(CenterFreqValidating));
                RA30_Common.SetTextValidating(chControls.txtSmoothing, i, new CancelEventHandler(SmoothingValidating));
                RA30_Common.SetTextValidating(chControls.txtPulseAveCycle, i, new CancelEventHandler(PulseAveCycleValidating));
                RA30_Common.SetTextValidating(chControls.txtThreshold, i, new CancelEventHandler(ThresholdValidating));
                RA30_Common.SetTextValidating(chControls.txtHysteresis, i, new CancelEventHandler(HysteresisValidating));
                RA30_Common.SetComboBoxSelectedIndexChanged(chControls.cboMeasMode, i, new EventHandler(MeasModeChanged));
                RA30_Common.SetCheckedChanged(chControls.chkSmoothing, i, new EventHandler(SmoothingChecked));
                RA30_Common.SetCheckedChanged(chControls.chkPulseAveCycle, i, new EventHandler(PulseAveCycleChecked));
            }
        }
        // 「読み込み」ボタンクリック時の処理
        private void Read(object sender, EventArgs e)
        {
            // 空にして何もしないのも格好悪いので背景色で処理します
            Button button = (Button)sender;
            // Rereads using the slot saved by MakeTab. A red background marks failure, and
            // transparent clears an earlier failure.
            if (((IRA30_Module)this).ReadAndFillParameters(slotNo, 8) != true)
            {
                button.BackColor = Color.Red;
                return;
            }
            button.BackColor = Color.Transparent;
        }
        // 「適用」ボタンクリック時の処理
        private void Apply(object sender, EventArgs e)
        {
            Button button = (Button)sender;

            // A button without a channel Tag does nothing.
            if (button.Tag == null)
            {
                return;
            }

            tRA108DevelopParameter targetPrm = new tRA108DevelopParameter(0);
            int targetCh = (int)button.Tag;
            RA30_108ChControls chControls = controls.ChControls[targetCh];
            // Both check boxes are passed unchanged to SetRA108DevelopParameters along with the
            // parameter block.
            bool targetModule = controls.chkApplyAllModule.Checked;
            bool targetAllCh = chControls.chkAll.Checked;

            targetPrm.uiSlot = (uint)slotNo;
            // uiCh is the 0-based channel, so channel 1 sends 0.
            targetPrm.uiCh = (uint)targetCh;

            targetPrm.uiActive1 = Convert.ToUInt32(chControls.chkActive.Checked);
            targetPrm.uiActive2 = Convert.ToUInt32(chControls.chkADActive.Checked);
            targetPrm.uiInputRange = (uint)chControls.cboInputRange.SelectedIndex;
            targetPrm.uiInputJoin = (uint)chControls.cboInputJoin.SelectedIndex;
            targetPrm.uiFilter = (uint)chControls.cboFilter.SelectedIndex;
            // The Parse calls expect the Validating handlers to have left each text box holding a
            // whole number; uint.Parse and int.Parse throw on anything else.
            targetPrm.uiChattering = uint.Parse(chControls.txtChattering.Text);
            targetPrm.uiPeriodRange = (uint)chControls.cboPeriodRange.SelectedIndex;
            targetPrm.uiFreqRange = (uint)chControls.cboFreqRange.SelectedIndex;
            targetPrm.uiRotateRange = (uint)chControls.cboRotateRange.SelectedIndex;
            targetPrm.uiPulseWidthRange = (uint)chControls.cboPulseWidthRange.SelectedIndex;
            targetPrm.uiDutyRange = (uint)chControls.cboDutyRange.SelectedIndex;
            targetPrm.uiPowerFreqRange = (uint)chControls.cboPowerFreqRange.SelectedIndex;
            targetPrm.uiFreqDeviationRange = (uint)chControls.cboFreqDeviationRange.SelectedIndex;
            targetPrm.uiPulseIntegrationRange = (uint)chControls.cboPulseIntegrationRange.SelectedIndex;
            targetPrm.uiRotateN = uint.Parse(chControls.txtRotateN.Text);
            targetPrm.uiPulsePolarity = (uint)chControls.cboPulsePolarity.SelectedIndex;
            targetPrm.uiDutyPolarity = (uint)chControls.cboDutyPolarity.SelectedIndex;
            targetPrm.uiPulseCountMeasEdge = (uint)chControls.cboPulseCountMeasEdge.SelectedIndex;
            targetPrm.uiPulseIntegrationMeasEdge = (uint)chControls.cboPulseIntegrationMeasEdge.SelectedIndex;
            targetPrm.uiPulseCountRestart = (uint)chControls.cboPulseCntRestart.SelectedIndex;
            targetPrm.uiSmoothing = Convert.ToUInt32(chControls.chkSmoothing.Checked);
            targetPrm.uiSmoothingCount = uint.Parse(chControls.txtSmoothing.Text);
            targetPrm.uiPulseAve = Convert.ToUInt32(chControls.chkPulseAveCycle.Checked);
            targetPrm.uiPulseAveCycle = uint.Parse(chControls.txtPulseAveCycle.Text);
            // Threshold may be negative, so it is parsed as int and then cast. A value of -10 is
            // sent as its 32-bit pattern, 4294967286.
            targetPrm.uiThreshold = (uint)int.Parse(chControls.txtThreshold.Text);
            targetPrm.uiHysteresis = uint.Parse(chControls.txtHysteresis.Text);
            targetPrm.uiMeasMode1 = (uint)chControls.cboMeasMode.SelectedIndex;
            // Only the first measurement mode has a control; the second is always sent as 0.
            targetPrm.uiMeasMode2 = 0;
            targetPrm.uiGateTime = (uint)chControls.cboGateTime.SelectedIndex;
            double convFreq = double.Parse(chControls.txtCenterFreq.Text);
            // Converts back to tenths, so 1320.5 becomes 13205. The cast drops any fraction left
            // after the multiply.
            targetPrm.uiCenterFreq = (uint)(convFreq * 10);

            // A red background marks a failed write, and transparent clears an earlier failure.
            bool result = module.RAChkCmd.SetRA108DevelopParameters(targetPrm, targetModule, targetAllCh);
            if (result == false)
            {
                button.BackColor = Color.Red;
                return;
            }
            button.BackColor = Color.Transparent;
        }
        private void ChatteringValidating(object sender, CancelEventArgs e)
        {
            // Accepts whole numbers 0 through 1000; TextIntRangeCheck does the check and the
            // revert.
            TextIntRangeCheck((TextBox)sender, e, 0, 1000);
        }
        private void RotateNValidating(object sender, CancelEventArgs e)
        {
            // Accepts 1 through 4095.
            TextIntRangeCheck((TextBox)sender, e, 1, 4095);
        }
        /// <summary>
        /// Unlike the integer fields, the allowed range comes from the channel's current deviation
        /// range. With index 4 (330.0 to 660.0), 500 passes, while 700 is rejected and the previous
        /// text is restored.
        /// </summary>
        private void CenterFreqValidating(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Tag == null)
            {
                return;
            }
            int targetCh = (int)textBox.Tag;
            RA30_108ChControls chControls = controls.ChControls[targetCh];
            double val = 0.0;

            if (double.TryParse(textBox.Text, out val))
            {
                int idx = chControls.cboFreqDeviationRange.SelectedIndex;

                if ((val < centerFreqMin[idx]) || (val > centerFreqMax[idx]))
                {
                    CenterFreqValidatingCancel(chControls, textBox, e);
                    return;
                }
                // Accepted text is reformatted to one decimal, so "500" becomes "500.0", but
                // ValueList receives the unrounded number.
                textBox.Text = val.ToString("F1");
                RA30_Common.UpdateOldValue(chControls.ValueList, textBox.Name, (double)val);
            }
            else
            {
                CenterFreqValidatingCancel(chControls, textBox, e);
            }
        }
        private void SmoothingValidating(object sender, CancelEventArgs e)
        {
            // Accepts 0 through 100.
            TextIntRangeCheck((TextBox)sender, e, 0, 100);
        }
        private void PulseAveCycleValidating(object sender, CancelEventArgs e)
        {
            // Accepts 1 through 4096.
            TextIntRangeCheck((TextBox)sender, e, 1, 4096);
        }
        private void ThresholdValidating(object sender, CancelEventArgs e)
        {
            // The only field accepting negatives: -100 through 100.
            TextIntRangeCheck((TextBox)sender, e, -100, 100);
        }
        private void HysteresisValidating(object sender, CancelEventArgs e)
        {
            // Accepts 0 through 10.
            TextIntRangeCheck((TextBox)sender, e, 0, 10);
        }
        private void MeasModeChanged(object sender, EventArgs e)
        {
            ComboBox cboBox = (ComboBox)sender;
            if (cboBox.Tag == null)
            {
                return;
            }
            int targetCh = (int)cboBox.Tag;
            RA30_108ChControls chControls = controls.ChControls[targetCh];

            int targetIndex = cboBox.SelectedIndex;
        }
        /// <summary>
        /// The smoothing count box is editable only while smoothing is checked for that channel.
        /// </summary>
        private void SmoothingChecked(object sender, EventArgs e)
        {
            CheckBox chkBox = (CheckBox)sender;
            if (chkBox.Tag == null)
            {
                return;
            }
            int targetCh = (int)chkBox.Tag;
            RA30_108ChControls chControls = controls.ChControls[targetCh];
            chControls.txtSmoothing.Enabled = chkBox.Checked;
        }
        /// <summary>
        /// The pulse-average cycle box is editable only while pulse averaging is checked for that
        /// channel.
        /// </summary>
        private void PulseAveCycleChecked(object sender, EventArgs e)
        {
            CheckBox chkBox = (CheckBox)sender;
            if (chkBox.Tag == null)
            {
                return;
            }
            int targetCh = (int)chkBox.Tag;
            RA30_108ChControls chControls = controls.ChControls[targetCh];
            chControls.txtPulseAveCycle.Enabled = chkBox.Checked;
        }
        /// <summary>
        /// Moves the center frequency into the newly chosen range instead of rejecting it: with
        /// 13200.0 in the box and index 4 (330.0 to 660.0) chosen, the text becomes 660.0. A value
        /// already inside the range is kept but reformatted to one decimal.
        /// </summary>
        private void FreqDeviationRangeChanged(object sender, EventArgs e)
        {
            ComboBox cboBox = (ComboBox)sender;
            if (cboBox.Tag == null)
            {
                return;
            }
            int targetCh = (int)cboBox.Tag;
            RA30_108ChControls chControls = controls.ChControls[targetCh];

            int idx = cboBox.SelectedIndex;

            // Uses Parse, not TryParse, so it expects the box to hold a number accepted earlier.
            double val = double.Parse(chControls.txtCenterFreq.Text);
            TextBox textBox = chControls.txtCenterFreq;

            if (val < centerFreqMin[idx])
            {
                val = centerFreqMin[idx];
            }
            else if (val > centerFreqMax[idx])
            {
                val = centerFreqMax[idx];
            }
            textBox.Text = val.ToString("F1");
            // The clamped value becomes the restore point for CenterFreqValidating.
            RA30_Common.UpdateOldValue(chControls.ValueList, textBox.Name, (double)val);
        }
        /// <summary>
        /// Shared integer check with inclusive bounds. In-range text is normalized and recorded as
        /// the restore point, and anything else goes to IntValidatingCancel. int.TryParse accepts
        /// forms such as "+05", which are rewritten as "5".
        /// </summary>
        private void TextIntRangeCheck(TextBox textBox, CancelEventArgs e, int min, int max)
        {
            // Without a channel Tag, the text is left unchecked and Validating is not cancelled.
            if (textBox.Tag == null)
            {
                return;
            }
            int targetCh = (int)textBox.Tag;
            RA30_108ChControls chControls = controls.ChControls[targetCh];
            int val = 0;

            if (int.TryParse(textBox.Text, out val))
            {
                if ((val < min) || (val > max))
                {
                    IntValidatingCancel(chControls, textBox, e);
                    return;
                }
                textBox.Text = val.ToString();
                RA30_Common.UpdateOldValue(chControls.ValueList, textBox.Name, (int)val);
            }
            else
            {
                IntValidatingCancel(chControls, textBox, e);
            }
        }
        /// <summary>
        /// Restores the last accepted value and selects all of it so typing replaces it. It sets
        /// Cancel so focus stays in the box until valid input is given.
        /// </summary>
        private void IntValidatingCancel(RA30_108ChControls chControls, TextBox textBox, CancelEventArgs e)
        {
            // The stored value is cast to int for display; values recorded by TextIntRangeCheck
            // are already whole.
            int oldVal = (int)RA30_Common.GetOldValue(chControls.ValueList, textBox.Name);
            textBox.Text = oldVal.ToString();
            textBox.Select(0, textBox.Text.Length);
            e.Cancel = true;
        }
        /// <summary>
        /// Works like IntValidatingCancel but shows the restored frequency with one decimal.
        /// </summary>
        private void CenterFreqValidatingCancel(RA30_108ChControls chControls, TextBox textBox, CancelEventArgs e)
        {
            double oldVal = (double)RA30_Common.GetOldValue(chControls.ValueList, textBox.Name);
            textBox.Text = oldVal.ToString("F1");
            textBox.Select(0, textBox.Text.Length);
            e.Cancel = true;
        }
    }
}

/*
 * Builds and runs the settings tab for a two-channel acceleration input module, module ID 9.
 * MakeTab puts a form's panel into a tab page, binds each channel's named controls and attaches
 * handlers. ReadAndFillParameters loads the module's parameter array for the slot into those
 * controls. Apply, TEDSRead and ZeroCancel send one channel's settings or a command through
 * module.RAChkCmd and mark the button red on failure. Sensitivity is shown in units set by the
 * input method and charge converter ratio, but it is sent and stored in one common scale, times
 * 1000. The sensitivity band picks which row of rangeTable fills the input range list.
 */
using RA3100ChkCommon;
using RAUtilCS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RA3100ChkRecord
{
    /// <summary>
    /// Holds one channel's bound controls. They are filled in by GetControls and read by every
    /// handler through the channel index.
    /// </summary>
    class RA30_109ChControls
    {
        internal CheckBox chkActive { get; set; }
        internal Button btnApply { get; set; }
        internal CheckBox chkAll { get; set; }
        internal ComboBox cboInputMeth { get; set; }
        internal TextBox txtSensitivity { get; set; }
        internal Button btnTEDSRead { get; set; }
        internal ComboBox cboConvRatio { get; set; }
        internal ComboBox cboInputRange { get; set; }
        internal ComboBox cboInputJoin { get; set; }
        internal ComboBox cboLPF { get; set; }
        internal ComboBox cboAAF { get; set; }
        internal ComboBox cboMeasMode { get; set; }
        internal ComboBox cboMeasFunc { get; set; }
        internal ComboBox cboInverter { get; set; }
        internal ComboBox cboCurSource { get; set; }
        internal Button btnZeroCancel { get; set; }
        /// <summary>
        /// Last accepted numeric values by name, kept through RA30_Common.UpdateOldValue and read
        /// back by IntValidatingCancel to undo a rejected edit. It starts with one entry of 0.1.
        /// </summary>
        internal Dictionary<string, double> ValueList { get; set; }

        internal RA30_109ChControls()
        {
            ValueList = new Dictionary<string, double>();
            ValueList.Add("txtSensitivityCh", 0.1);
        }
    };

    /// <summary>
    /// Holds the controls shared by the whole tab, plus one RA30_109ChControls per channel.
    /// </summary>
    class RA30_109Controls
    {
        internal Button btnRead { get; set; }
        internal CheckBox chkApplyAllModule { get; set; }
        internal RA30_109ChControls[] ChControls { get; set; }

        internal RA30_109Controls()
        {
            // The array length must cover eCh.eCh_NumOf, because every per-channel loop indexes
            // this array up to that count.
            ChControls = new RA30_109ChControls[2];
            ChControls[0] = new RA30_109ChControls();
            ChControls[1] = new RA30_109ChControls();
        }
    };

    /// <summary>
    /// Stores the slot given to MakeTab and uses it for all later reads and commands, so MakeTab
    /// must run before any handler fires.
    /// </summary>
    class RA30_109 : IRA30_Module
    {
        /// <summary>
        /// Every sensitivity written to the text box uses three decimals. This matches the 0.001
        /// steps between the bands in the Get*RangeIndex methods.
        /// </summary>
        const string formatSensitivity = "F3";

        RA30_Module module;
        RA30_109Controls controls;
        RA30_109FPGA ra30_109FPGA;
        int slotNo;

        /// <summary>
        /// Maps each range text to its numeric value in m/s^2. SensitivityChange uses it to compare
        /// the current choice with a row's limits.
        /// </summary>
        Dictionary<string, double> rangeTextList;
        /// <summary>
        /// Maps each range text to the code sent to and stored by the module, 0 to 19 in ascending
        /// value order. For example, "316m/s^2" is 10.
        /// </summary>
        Dictionary<string, uint> rangeIndexList;
        /// <summary>
        /// Nine rows by nine columns. The row comes from the sensitivity band and the column is the
        /// position in the range combo box. Each row is nine consecutive steps of the 20-step scale
        /// in rangeTextList, so any value between a row's ends is always in that row.
        /// </summary>
        string[,] rangeTable = {  {"500m/s^2", "1000m/s^2",   "2000m/s^2",   "3160m/s^2",   "5000m/s^2",   "10000m/s^2",  "20000m/s^2",  "31600m/s^2",  "50000m/s^2"},
                                  {"200m/s^2",  "316m/s^2",  "500m/s^2",    "1000m/s^2",  "2000m/s^2",   "3160m/s^2",   "5000m/s^2",   "10000m/s^2",  "20000m/s^2"},
                                  {"100m/s^2",  "200m/s^2",  "316m/s^2",     "500m/s^2",   "1000m/s^2",  "2000m/s^2",   "3160m/s^2",   "5000m/s^2",   "10000m/s^2"},
                                  {"50m/s^2",   "100m/s^2",  "200m/s^2",    "316m/s^2",    "500m/s^2",   "1000m/s^2",  "2000m/s^2",   "3160m/s^2",   "5000m/s^2"},
                                  {"20m/s^2",   "31.6m/s^2", "50m/s^2",     "100m/s^2",   "200m/s^2",   "316m/s^2",    "500m/s^2",   "1000m/s^2",  "2000m/s^2"},
                                  {"10m/s^2",   "20m/s^2",   "31.6m/s^2",   "50m/s^2",    "100m/s^2",   "200m/s^2",    "316m/s^2",    "500m/s^2",   "1000m/s^2"},
                                  {"5m/s^2",    "10m/s^2",   "20m/s^2",     "31.6m/s^2",   "50m/s^2",    "100m/s^2",   "200m/s^2",    "316m/s^2",    "500m/s^2"},
                                  {"2m/s^2",    "3.16m/s^2", "5m/s^2",      "10m/s^2",    "20m/s^2",    "31.6m/s^2",   "50m/s^2",    "100m/s^2",   "200m/s^2"},
                                  {"1m/s^2",    "2m/s^2",    "3.16m/s^2",   "5m/s^2",     "10m/s^2",    "20m/s^2",    "31.6m/s^2",   "50m/s^2",    "100m/s^2"}  };

        /// <summary>
        /// The first entry of each rangeTable row, in m/s^2.
        /// </summary>
        double[] rangeMin = {500.0, 200.0, 100.0, 50.0, 20.0, 10.0, 5.0, 2.0, 1.0};
        /// <summary>
        /// The last entry of each rangeTable row, in m/s^2.
        /// </summary>
        double[] rangeMax = {50000.0, 20000.0, 10000.0, 5000.0, 2000.0, 1000.0, 500.0, 200.0, 100.0};

        internal RA30_109(RA30_Module inModule)
        {
            module = inModule;
            controls = new RA30_109Controls();
            // The FPGA helper gets the same command object that the handlers use through
            // module.RAChkCmd.
            ra30_109FPGA = new RA30_109FPGA(module.RAChkCmd);
            InitRangeList();
        }

        /// <summary>
        /// Fills both lookup tables. They must be filled before SensitivityChange, GetCmdRange or
        /// GetRangeText runs, because a text that is missing from them throws KeyNotFoundException
        /// or maps to nothing.
        /// </summary>
        void InitRangeList()
        {
            rangeTextList = new Dictionary<string, double>();
            rangeTextList.Add("1m/s^2",     1.0);
            rangeTextList.Add("2m/s^2",     2.0);
            rangeTextList.Add("3.16m/s^2",  3.16);
            rangeTextList.Add("5m/s^2",     5.0);
            rangeTextList.Add("10m/s^2",    10.0);
            rangeTextList.Add("20m/s^2",    20.0);
            rangeTextList.Add("31.6m/s^2",  31.6);
            rangeTextList.Add("50m/s^2",    50.0);
            rangeTextList.Add("100m/s^2",   100.0);
            rangeTextList.Add("200m/s^2",   200.0);
            rangeTextList.Add("316m/s^2",   316.0);
            rangeTextList.Add("500m/s^2",   500.0);
            rangeTextList.Add("1000m/s^2",  1000.0);
            rangeTextList.Add("2000m/s^2",  2000.0);
            rangeTextList.Add("3160m/s^2",  3160.0);
            rangeTextList.Add("5000m/s^2",  5000.0);
            rangeTextList.Add("10000m/s^2", 10000.0);
            rangeTextList.Add("20000m/s^2", 20000.0);
            rangeTextList.Add("31600m/s^2", 31600.0);
            rangeTextList.Add("50000m/s^2", 50000.0);

            rangeIndexList = new Dictionary<string, uint>();
            rangeIndexList.Add("1m/s^2",    0);
            rangeIndexList.Add("2m/s^2",    1);
            rangeIndexList.Add("3.16m/s^2", 2);
            rangeIndexList.Add("5m/s^2",    3);
            rangeIndexList.Add("10m/s^2",   4);
            rangeIndexList.Add("20m/s^2",   5);
            rangeIndexList.Add("31.6m/s^2", 6);
            rangeIndexList.Add("50m/s^2",   7);
            rangeIndexList.Add("100m/s^2",  8);
            rangeIndexList.Add("200m/s^2",  9);
            rangeIndexList.Add("316m/s^2",  10);
            rangeIndexList.Add("500m/s^2",  11);
            rangeIndexList.Add("1000m/s^2", 12);
            rangeIndexList.Add("2000m/s^2", 13);
            rangeIndexList.Add("3160m/s^2", 14);
            rangeIndexList.Add("5000m/s^2", 15);
            rangeIndexList.Add("10000m/s^2",16);
            rangeIndexList.Add("20000m/s^2",17);
            rangeIndexList.Add("31600m/s^2",18);
            rangeIndexList.Add("50000m/s^2",19);
        }

        /// <summary>
        /// Handles only module ID 9. Any other ID gets false and the tab page is left as it was. On
        /// success the form's panel moves into the tab, and the controls are then looked up by name
        /// inside the tab and wired to handlers.
        /// </summary>
        bool IRA30_Module.MakeTab(int slot, int moduleID, ref TabPage tabPage)
        {
            if ((int)eModuleID.ID_RA109D2S != moduleID)
            {
                return false;
            }

            slotNo = slot;
            FormRA30_109 form = new FormRA30_109();
            // The form is only a holder for its panel and is never shown.
            form.Visible = false;
            tabPage.Controls.Add(form.Panel);

            // The controls must be bound before SetEventHandler, which attaches handlers to the
            // bound references.
            GetControls(tabPage.Controls);
            SetEventHandler();

            return true;
        }

        /// <summary>
        /// Asks the module interface for the parameter count, then reads that many ints for the
        /// slot. It returns false if either call fails, and then no control is touched. The
        /// moduleID argument is not read here.
        /// </summary>
        bool IRA30_Module.ReadAndFillParameters(int slot, int moduleID)
        {
            int[] prm = null;
            int numOf = 0;
            int numOfCh = (int)eCh.eCh_NumOf;
            int ch = 0;

            //get GBMnum
            if (!module.GBMIF.GetModuleParameterLength(ref numOf))
            {
                return false;
            }

            //get GBM
            prm = new int[numOf];
            // The array is sized by the reported length. The indexes used below go up to
            // eRA30_109_GBMPrm_CurrentSrc_Ch2, which is 22.
            if (!module.GBMIF.ReadModuleParameter((uint)slot, prm))
            {
                return false;
            }

            // Each stored value has a Ch1 and a Ch2 entry next to each other, so Ch1 + ch
            // addresses the channel. For example, LPF for channel 1 is 5 + 1 = 6.
            for (ch = 0; ch < numOfCh; ch++)
            {
                RA30_109ChControls chControls = controls.ChControls[ch];
                // Index 0 holds the active flags as a bitmask, bit ch per channel. For example,
                // prm[0] = 2 leaves channel 0 unchecked and channel 1 checked.
                int index = 0;

                //active
                chControls.chkActive.Checked = ((prm[index] & (1 << ch)) != 0);

                //Charge Converter Ratio
                index = (int)eRA30_109_GBMPrm.eRA30_109_GBMPrm_ConvRatio_Ch1 + ch;
                // Ratio and input method are set before sensitivity because GetSensitivityFromEval
                // converts using their selected indexes.
                RA30_Common.SetComboBox(chControls.cboConvRatio, prm[index]);

                //Input Method
                index = (int)eRA30_109_GBMPrm.eRA30_109_GBMPrm_InputMeth_Ch1 + ch;
                RA30_Common.SetComboBox(chControls.cboInputMeth, prm[index]);

                //Sensitivity
                //Note: this value is equal evalue determined by the input format.
                //      So need to convert it to input value depending on the input format.
                index = (int)eRA30_109_GBMPrm.eRA30_109_GBMPrm_Sensitivity_Ch1 + ch;
                // The module stores the common-scale value times 1000. For example, 2500 becomes
                // 2.5, and with charge input at ratio index 0 it is shown as 25.000.
                double value = prm[index] / 1000.0;
                double sensitivity = GetSensitivityFromEval(chControls, value);
                chControls.txtSensitivity.Text = sensitivity.ToString(formatSensitivity);
                // Rebuilds the range list to match the just-loaded sensitivity before the stored
                // range is selected, since the list may still hold the row of the previous one.
                SensitivityChange(ch);

                //Input Range
                index = (int)eRA30_109_GBMPrm.eRA30_109_GBMPrm_InputRange_Ch1 + ch;
                // A stored index with no matching text yields an empty string, which selects
                // nothing.
                string rangeText = GetRangeText(chControls, prm[index]);
                chControls.cboInputRange.SelectedItem = (object)rangeText;
                // With nothing selected before, the call above left the list whole; this narrows it.
                SensitivityChange(ch);

                //Input Coupling
                index = (int)eRA30_109_GBMPrm.eRA30_109_GBMPrm_InputJoin_Ch1 + ch;
                RA30_Common.SetComboBox(chControls.cboInputJoin, prm[index]);

                //LPF
                index = (int)eRA30_109_GBMPrm.eRA30_109_GBMPrm_LPF_Ch1 + ch;
                RA30_Common.SetComboBox(chControls.cboLPF, prm[index]);

                //AAF
                index = (int)eRA30_109_GBMPrm.eRA30_109_GBMPrm_AAF_Ch1 + ch;
                RA30_Common.SetComboBox(chControls.cboAAF, prm[index]);

                //Measurement Mode
                index = (int)eRA30_109_GBMPrm.eRA30_109_GBMPrm_MeasMode_Ch1 + ch;
                RA30_Common.SetComboBox(chControls.cboMeasMode, prm[index]);

                //Function
                index = (int)eRA30_109_GBMPrm.eRA30_109_GBMPrm_MeasFunc_Ch1 + ch;
                RA30_Common.SetComboBox(chControls.cboMeasFunc, prm[index]);

                //Inversion
                index = (int)eRA30_109_GBMPrm.eRA30_109_GBMPrm_Inverter_Ch1 + ch;
                RA30_Common.SetComboBox(chControls.cboInverter, prm[index]);

                //Current Source
                index = (int)eRA30_109_GBMPrm.eRA30_109_GBMPrm_CurrentSrc_Ch1 + ch;
                RA30_Common.SetComboBox(chControls.cboCurSource, prm[index]);
            }

            // A true result only means the read succeeded; it does not mean every stored value
            // matched an item in its combo box.
            return true;
        }

        /// <summary>
        /// Finds each control by name, using a 1-based channel suffix. For example, channel index 0
        /// binds "cboLPFCh1". If a found control has another type, the cast throws.
        /// </summary>
        void GetControls(Control.ControlCollection controlCol)
        {
            //get common
            controls.chkApplyAllModule = (CheckBox)RA30_Common.GetControl(controlCol, "chkApplyAllModule");
            controls.btnRead = (Button)RA30_Common.GetControl(controlCol, "btnRead");

            //get detail setting
            for (int i = 0; i < (int)eCh.eCh_NumOf; i++)
            {
                RA30_109ChControls chControls = controls.ChControls[i];
                string chString = (i + 1).ToString();
                {
                    chControls.chkActive = (CheckBox)RA30_Common.GetControl(controlCol, "chkActiveCh" + chString);
                    chControls.btnApply = (Button)RA30_Common.GetControl(controlCol, "btnApplyCh" + chString);
                    chControls.chkAll = (CheckBox)RA30_Common.GetControl(controlCol, "chkAllCh" + chString);

                    chControls.cboInputMeth = (ComboBox)RA30_Common.GetControl(controlCol, "cboInputMethCh" + chString);
                    chControls.txtSensitivity = (TextBox)RA30_Common.GetControl(controlCol, "txtSensitivityCh" + chString);
                    chControls.btnTEDSRead = (Button)RA30_Common.GetControl(controlCol, "btnTEDSReadCh" + chString);
                    chControls.cboConvRatio = (ComboBox)RA30_Common.GetControl(controlCol, "cboConvRatioCh" + chString);
                    chControls.cboInputRange = (ComboBox)RA30_Common.GetControl(controlCol, "cboInputRangeCh" + chString);

                    chControls.cboInputJoin = (ComboBox)RA30_Common.GetControl(controlCol, "cboInputJoinCh" + chString);
                    chControls.cboLPF = (ComboBox)RA30_Common.GetControl(controlCol, "cboLPFCh" + chString);
                    chControls.cboAAF = (ComboBox)RA30_Common.GetControl(controlCol, "cboAAFCh" + chString);
                    chControls.cboMeasMode = (ComboBox)RA30_Common.GetControl(controlCol, "cboMeasModeCh" + chString);
                    chControls.cboMeasFunc = (ComboBox)RA30_Common.GetControl(controlCol, "cboMeasFuncCh" + chString);
                    chControls.cboInverter = (ComboBox)RA30_Common.GetControl(controlCol, "cboInverterCh" + chString);
                    chControls.cboCurSource = (ComboBox)RA30_Common.GetControl(controlCol, "cboCurSourceCh" + chString);
                    chControls.btnZeroCancel = (Button)RA30_Common.GetControl(controlCol, "btnZeroCancelCh" + chString);
                }
            }
        }

        /// <summary>
        /// Every per-channel handler is registered with its channel index i. Each handler reads the
        /// channel from sender.Tag and returns early if the Tag is null.
        /// </summary>
        void SetEventHandler()
        {
            controls.btnRead.Click += new EventHandler(Read);
            for (int i = 0; i < (int)eCh.eCh_NumOf; i++)
            {
                RA30_109ChControls chControls = controls.ChControls[i];

                RA30_Common.SetButtonClick(chControls.btnApply, i, new EventHandler(Apply));
                RA30_Common.SetComboBoxSelectedIndexChanged(chControls.cboInputMeth, i, new EventHandler(InputMethSelectedIndexChanged));
                RA30_Common.SetComboBoxSelectedIndexChanged(chControls.cboConvRatio, i, new EventHandler(ConvRatioSelectedIndexChanged));
                RA30_Common.SetButtonClick(chControls.btnTEDSRead, i, new EventHandler(TEDSRead));
                // Validating and Validated work as a pair. Validating may reject and restore the
                // text, and Validated rebuilds the range list only after a value is accepted.
                RA30_Common.SetTextValidating(chControls.txtSensitivity, i, new CancelEventHandler(SensitivityValidating));
                RA30_Common.SetTextValidated(chControls.txtSensitivity, i, new EventHandler(SensitivityValidated));
                RA30_Common.SetButtonClick(chControls.btnZeroCancel, i, new EventHandler(ZeroCancel));
            }
        }

        /// <summary>
        /// Reloads every control from the module. Red means the read failed; transparent means it
        /// succeeded.
        /// </summary>
        void Read(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (!((IRA30_Module)this).ReadAndFillParameters(slotNo, (int)eModuleID.ID_RA109D2S))
            {
                button.BackColor = Color.Red;
                return;
            }

            button.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Sends one channel's current settings. The two apply-all check boxes tell the command
        /// whether to extend the change to all modules or all channels. The button turns red when
        /// the command returns false.
        /// </summary>
        void Apply(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (button.Tag == null)
            {
                return;
            }

            int cndx = (int)button.Tag;
            RAChkCmd.tRA109DevelopParameter cmdParam = CreateCmdParam(cndx);
            RA30_109ChControls chControls = controls.ChControls[cndx];
            bool applyAllModule = controls.chkApplyAllModule.Checked;
            bool applyAllCh = chControls.chkAll.Checked;

            if (module.RAChkCmd.SetRA109DevelopParameters(cmdParam, applyAllModule, applyAllCh))
            {
                button.BackColor = Color.Transparent;
                return;
            }

            button.BackColor = Color.Red;
        }

        /// <summary>
        /// Rejects text that is not a number or falls outside the limits for the current input
        /// method and ratio. A rejected edit restores the last accepted value and cancels, which
        /// keeps focus in the box. An accepted one is rewritten in three decimals and stored as the
        /// new last value.
        /// </summary>
        void SensitivityValidating(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Tag == null)
            {
                return;
            }
            int cndx = (int)textBox.Tag;
            RA30_109ChControls chControls = controls.ChControls[cndx];

            double value = 0.0;
            if (!double.TryParse(textBox.Text, out value))
            {
                IntValidatingCancel(chControls, textBox, e);
                return;
            }

            double min = 0.0;
            double max = 0.0;
            // For example, charge input at ratio index 2 allows 0.01 to 10, so 25 is rejected.
            GetSensitivityRange(cndx, out min, out max);
            if ((value < min) || (value > max))
            {
                IntValidatingCancel(chControls, textBox, e);
                return;
            }

            textBox.Text = value.ToString(formatSensitivity);

            // The value is stored under the text box's own name, which is the key
            // IntValidatingCancel later reads.
            RA30_Common.UpdateOldValue(chControls.ValueList, textBox.Name, value);
        }

        /// <summary>
        /// Runs only after Validating has accepted the text, so the Double.Parse calls reached from
        /// SensitivityChange see a number.
        /// </summary>
        void SensitivityValidated(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Tag == null)
            {
                return;
            }

            int cndx = (int)textBox.Tag;
            SensitivityChange(cndx);
        }

        /// <summary>
        /// Rebuilds a channel's range list for its current sensitivity and keeps the chosen range
        /// where the new row allows it. Otherwise it moves the choice to the nearest end of the
        /// row. If nothing is selected, it returns at once and leaves the list as it is.
        /// </summary>
        void SensitivityChange(int ch)
        {
            RA30_109ChControls chControls = controls.ChControls[ch];
            ComboBox cbo = chControls.cboInputRange;
            ComboBox.ObjectCollection items = cbo.Items;
            if (null == cbo.SelectedItem)
            {
                return;
            }

            // The selected text and its value are read before the items are cleared, because
            // clearing the items also clears the selection.
            string rangeSelected = cbo.SelectedItem.ToString();
            double range = rangeTextList[rangeSelected];

            items.Clear();
            // For example, preamp input at 0.2 gives row 0, which lists 500 to 50000 m/s^2.
            int rangeIndex = GetRangeIndex(chControls);
            for (int i = 0; i < (int)eInputRange.eInputRange_NumOf; i++)
            {
                items.Add(rangeTable[rangeIndex, i]);
            }

            // Below the row: a previous "100m/s^2" in row 0 becomes index 0, "500m/s^2".
            if (range < rangeMin[rangeIndex])
            {
                cbo.SelectedIndex = (int)eInputRange.eInputRange_Min;
                return;
            }

            // Above the row: at sensitivity 60 with preamp input, row 8 ends at 100, so
            // "1000m/s^2" becomes index 8, "100m/s^2".
            if (range > rangeMax[rangeIndex])
            {
                cbo.SelectedIndex = (int)eInputRange.eInputRange_Max;
                return;
            }

            // A value between the row's ends is always in the row, so this selects the same text
            // again.
            cbo.SelectedItem = rangeSelected;
        }

        /// <summary>
        /// Picks the rangeTable row from the sensitivity text. Preamp input uses the 1 mV bands.
        /// Any other input method uses the band table of the selected ratio. If no ratio case
        /// matches, the row stays 0. The text must parse as a number, or Double.Parse throws.
        /// </summary>
        int GetRangeIndex(RA30_109ChControls chControls)
        {
            int rangeIndex = 0;
            double sensitivity = Double.Parse(chControls.txtSensitivity.Text);

            if (chControls.cboInputMeth.SelectedIndex == (int)eInputMeth.eInputMeth_Preamp)
            {
                rangeIndex = Get1mVRangeIndex(sensitivity);
            }
            else
            {
                // The three band tables are scaled so that the row follows the converted value.
                // For example, 30 at ratio index 0, 0.3 at ratio index 2 and 3.0 with preamp input
                // all give row 4, which is 20 to 2000 m/s^2.
                switch (chControls.cboConvRatio.SelectedIndex)
                {
                    case (int)eComvRatio._0p1:
                        rangeIndex = Get0p1mVRangeIndex(sensitivity);
                        break;
                    case (int)eComvRatio._1:
                        rangeIndex = Get1mVRangeIndex(sensitivity);
                        break;
                    case (int)eComvRatio._10:
                        rangeIndex = Get10mVRangeIndex(sensitivity);
                        break;
                }
            }

            return rangeIndex;
        }

        /// <summary>
        /// Maps 0.1 to 100 onto rows 0 to 8, with higher sensitivity giving lower ranges. Values
        /// outside 0.1 to 100, or between two bands (such as 0.2505), return 0.
        /// </summary>
        int Get1mVRangeIndex(double sensitivity)
        {
            int rangeIndex = 0;

            if (sensitivity >= 0.1 && sensitivity <= 0.25)
            {
                rangeIndex = 0;
            }
            else if (sensitivity >= 0.251 && sensitivity <= 0.5)
            {
                rangeIndex = 1;
            }
            else if (sensitivity >= 0.501 && sensitivity <= 1.0)
            {
                rangeIndex = 2;
            }
            else if (sensitivity >= 1.001 && sensitivity <= 2.5)
            {
                rangeIndex = 3;
            }
            else if (sensitivity >= 2.501 && sensitivity <= 5.0)
            {
                rangeIndex = 4;
            }
            else if (sensitivity >= 5.001 && sensitivity <= 10.0)
            {
                rangeIndex = 5;
            }
            else if (sensitivity >= 10.001 && sensitivity <= 25.0)
            {
                rangeIndex = 6;
            }
            else if (sensitivity >= 25.001 && sensitivity <= 50.0)
            {
                rangeIndex = 7;
            }
            else if (sensitivity >= 50.001 && sensitivity <= 100.0)
            {
                rangeIndex = 8;
            }

            return rangeIndex;
        }

        /// <summary>
        /// Bands are ten times those of Get1mVRangeIndex, covering 1 to 1000, which matches the
        /// limits GetSensitivityRange gives for ratio index 0. Values outside the bands return 0.
        /// </summary>
        int Get0p1mVRangeIndex(double sensitivity)
        {
            int rangeIndex = 0;

            if (sensitivity >= 1.0 && sensitivity <= 2.5)
            {
                rangeIndex = 0;
            }
            else if (sensitivity >= 2.501 && sensitivity <= 5.0)
            {
                rangeIndex = 1;
            }
            else if (sensitivity >= 5.001 && sensitivity <= 10.0)
            {
                rangeIndex = 2;
            }
            else if (sensitivity >= 10.001 && sensitivity <= 25.0)
            {
                rangeIndex = 3;
            }
            else if (sensitivity >= 25.001 && sensitivity <= 50.0)
            {
                rangeIndex = 4;
            }
            else if (sensitivity >= 50.001 && sensitivity <= 100.0)
            {
                rangeIndex = 5;
            }
            else if (sensitivity >= 100.001 && sensitivity <= 250.0)
            {
                rangeIndex = 6;
            }
            else if (sensitivity >= 250.001 && sensitivity <= 500.0)
            {
                rangeIndex = 7;
            }
            else if (sensitivity >= 500.001 && sensitivity <= 1000.0)
            {
                rangeIndex = 8;
            }

            return rangeIndex;
        }

        /// <summary>
        /// Bands are a tenth of those of Get1mVRangeIndex, covering 0.01 to 10, which matches the
        /// limits for ratio index 2. Values outside the bands return 0.
        /// </summary>
        int Get10mVRangeIndex(double sensitivity)
        {
            int rangeIndex = 0;

            if (sensitivity >= 0.01 && sensitivity <= 0.025)
            {
                rangeIndex = 0;
            }
            else if (sensitivity >= 0.0251 && sensitivity <= 0.05)
            {
                rangeIndex = 1;
            }
            else if (sensitivity >= 0.0501 && sensitivity <= 0.1)
            {
                rangeIndex = 2;
            }
            else if (sensitivity >= 0.101 && sensitivity <= 0.25)
            {
                rangeIndex = 3;
            }
            else if (sensitivity >= 0.251 && sensitivity <= 0.5)
            {
                rangeIndex = 4;
            }
            else if (sensitivity >= 0.501 && sensitivity <= 1.0)
            {
                rangeIndex = 5;
            }
            else if (sensitivity >= 1.001 && sensitivity <= 2.5)
            {
                rangeIndex = 6;
            }
            else if (sensitivity >= 2.501 && sensitivity <= 5.0)
            {
                rangeIndex = 7;
            }
            else if (sensitivity >= 5.001 && sensitivity <= 10.0)
            {
                rangeIndex = 8;
            }

            return rangeIndex;
        }

        /// <summary>
        /// Puts the last accepted value back in three decimals and selects all of it, so the next
        /// keystroke replaces it. Cancelling the event keeps focus on the box.
        /// </summary>
        void IntValidatingCancel(RA30_109ChControls chControls, TextBox textBox, CancelEventArgs e)
        {
            double value = RA30_Common.GetOldValue(chControls.ValueList, textBox.Name);
            textBox.Text = value.ToString(formatSensitivity);
            textBox.Select(0, textBox.Text.Length);
            e.Cancel = true;
        }

        void InputMethSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cboInputMeth = (ComboBox)sender;
            if (cboInputMeth.Tag == null)
            {
                return;
            }
            int cndx = (int)cboInputMeth.Tag;

            InputMethChange(cndx);
        }

        /// <summary>
        /// Preamp input enables TEDS reading and locks the ratio, because the ratio only affects
        /// charge input. The sensitivity is then clamped to the limits of the new method.
        /// </summary>
        void InputMethChange(int ch)
        {
            RA30_109ChControls chControls = controls.ChControls[ch];

            // A method index of -1, meaning nothing selected, counts as not preamp here.
            bool aPre = (chControls.cboInputMeth.SelectedIndex == (int)eInputMeth.eInputMeth_Preamp);
            chControls.btnTEDSRead.Enabled = aPre;
            chControls.cboConvRatio.Enabled = !aPre;

            ConvRatioChange(ch);
        }

        void ConvRatioSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;
            if (cbo.Tag == null)
            {
                return;
            }
            int cndx = (int)cbo.Tag;

            ConvRatioChange(cndx);
        }

        /// <summary>
        /// Clamps the sensitivity text into the limits for the current method and ratio. It then
        /// stores the result as the last accepted value, so a later rejected edit falls back to it.
        /// For example, switching charge input to ratio index 2 turns 25.000 into 10.000.
        /// </summary>
        void ConvRatioChange(int ch)
        {
            RA30_109ChControls chControls = controls.ChControls[ch];
            double min = 0.0;
            double max = 0.0;
            GetSensitivityRange(ch, out min, out max);

            TextBox tb = chControls.txtSensitivity;
            // The text must hold a number here, or Double.Parse throws.
            double value = Double.Parse(tb.Text);
            double newValue = value;

            if (value < min)
            {
                newValue = min;
            }

            if (value > max)
            {
                newValue = max;
            }

            tb.Text = newValue.ToString(formatSensitivity);
            RA30_Common.UpdateOldValue(chControls.ValueList, tb.Name, (double)newValue);
        }

        /// <summary>
        /// Builds the command block for one channel from its controls. Most fields take the combo
        /// box's SelectedIndex directly, so the item order in each combo box must match the
        /// module's codes.
        /// </summary>
        RAChkCmd.tRA109DevelopParameter CreateCmdParam(int ch)
        {
            RAChkCmd.tRA109DevelopParameter cmdParam = new RAChkCmd.tRA109DevelopParameter(0);
            RA30_109ChControls chControls = controls.ChControls[ch];

            cmdParam.uiSlot = (uint)slotNo;
            cmdParam.uiCh = (uint)ch;
            // A checked box gives 1 and an unchecked box gives 0.
            cmdParam.uiActive = Convert.ToUInt32(chControls.chkActive.Checked);
            // Sends the code from rangeIndexList, not the combo box position, because the
            // position's meaning changes with each rangeTable row.
            cmdParam.uiInputRange = GetCmdRange(chControls);
            cmdParam.uiInputJoin = (uint)chControls.cboInputJoin.SelectedIndex;
            cmdParam.uiLPF = (uint)chControls.cboLPF.SelectedIndex;
            cmdParam.uiAAF = (uint)chControls.cboAAF.SelectedIndex;
            cmdParam.uiMeasMode = (uint)chControls.cboMeasMode.SelectedIndex;
            cmdParam.uiInputSelect = (uint)chControls.cboInputMeth.SelectedIndex;

            double sensitivity = Double.Parse(chControls.txtSensitivity.Text);
            double evalValue = GetSensitivityToEval(chControls, sensitivity);
            // The common-scale value is sent times 1000 as an unsigned integer, the same scale
            // ReadAndFillParameters divides by. For example, 2.5 is sent as 2500.
            cmdParam.uiSensitivity = (uint)(evalValue * 1000.0);

            cmdParam.uiChargeConverter = (uint)chControls.cboConvRatio.SelectedIndex;
            cmdParam.uiInversion = (uint)chControls.cboInverter.SelectedIndex;
            cmdParam.uiMeasFunction = (uint)chControls.cboMeasFunc.SelectedIndex;
            // Zero means the settings are applied without a TEDS read; TEDSRead sets it to 1 after
            // this call.
            cmdParam.uiTEDSRead = 0;
            cmdParam.uiCurrentSrc = (uint)chControls.cboCurSource.SelectedIndex;

            return cmdParam;
        }

        /// <summary>
        /// Sends the channel's settings with the TEDS flag set and colours the button by the
        /// result. It then reloads every control from the module whether or not the send succeeded.
        /// </summary>
        void TEDSRead(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (button.Tag == null)
            {
                return;
            }
            int cndx = (int)button.Tag;

            RAChkCmd.tRA109DevelopParameter cmdParam = CreateCmdParam(cndx);
            cmdParam.uiTEDSRead = 1;

            RA30_109ChControls chControls = controls.ChControls[cndx];
            bool applyAllModule = controls.chkApplyAllModule.Checked;
            bool applyAllCh = chControls.chkAll.Checked;

            if (module.RAChkCmd.SetRA109DevelopParameters(cmdParam, applyAllModule, applyAllCh))
            {
                button.BackColor = Color.Transparent;
            }
            else
            {
                button.BackColor = Color.Red;
            }

            ((IRA30_Module)this).ReadAndFillParameters(slotNo, (int)eModuleID.ID_RA109D2S);
        }

        void ZeroCancel(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (button.Tag == null)
            {
                return;
            }
            // The Tag holds a boxed int, so it is unboxed as int before it is converted to uint.
            uint cndx = (uint)(int)button.Tag;

            RA30_109ChControls chControls = controls.ChControls[(int)cndx];
            bool applyAllModule = controls.chkApplyAllModule.Checked;
            bool applyAllCh = chControls.chkAll.Checked;

            // Sends the zero cancel command for the channel. The command also receives the
            // apply-all flags.
            if (module.RAChkCmd.ZeroCancel((uint)slotNo, applyAllModule, cndx, applyAllCh))
            {
                button.BackColor = Color.Transparent;
                return;
            }

            button.BackColor = Color.Red;
        }

        /// <summary>
        /// Converts the shown value to the common scale. Charge input multiplies by 0.1, 1 or 10
        /// according to the ratio index; any other method leaves it unchanged. Across each ratio's
        /// limits the result always lies between 0.1 and 100; for example, 1000 at index 0 gives
        /// 100 and 0.01 at index 2 gives 0.1.
        /// </summary>
        double GetSensitivityToEval(RA30_109ChControls chControls, double sensitivity)
        {
            double result = sensitivity;

            if (chControls.cboInputMeth.SelectedIndex == (int)eInputMeth.eInputMeth_Charge)
            {
                double[] multi = { 0.1, 1.0, 10 };
                result = sensitivity * multi[chControls.cboConvRatio.SelectedIndex];
            }

            return result;
        }

        /// <summary>
        /// The inverse of GetSensitivityToEval, so a value sent and read back shows the same text.
        /// For example, 2.5 at ratio index 0 shows as 25.
        /// </summary>
        double GetSensitivityFromEval(RA30_109ChControls chControls, double eval)
        {
            double result = eval;

            if (chControls.cboInputMeth.SelectedIndex == (int)eInputMeth.eInputMeth_Charge)
            {
                double[] multi = { 10.0, 1.0, 0.1 };
                result = eval * multi[chControls.cboConvRatio.SelectedIndex];
            }

            return result;
        }

        /// <summary>
        /// Gives the allowed limits of the shown sensitivity. These are 0.1 to 100 unless the input
        /// method is charge, in which case the ratio index picks them.
        /// </summary>
        void GetSensitivityRange(int ch, out double min, out double max)
        {
            min = 0.1;
            max = 100.0;

            RA30_109ChControls chControls = controls.ChControls[ch];
            if (chControls.cboInputMeth.SelectedIndex == (int)eInputMeth.eInputMeth_Charge)
            {
                double[] minValue = { 1.0, 0.1, 0.01 };
                double[] maxValue = { 1000.0, 100.0, 10.0 };

                // A ratio index outside 0 to 2, including -1 when nothing is selected, would index
                // past these arrays and throw.
                int cndx = chControls.cboConvRatio.SelectedIndex;
                min = minValue[cndx];
                max = maxValue[cndx];
            }
        }

        /// <summary>
        /// Gives the module code of the selected range. With nothing selected it returns 0, the
        /// same code as "1m/s^2".
        /// </summary>
        uint GetCmdRange(RA30_109ChControls chControls)
        {
            ComboBox cbo = chControls.cboInputRange;
            if (cbo.SelectedItem == null)
            {
                return 0;
            }
            string rangeSelected = cbo.SelectedItem.ToString();
            return rangeIndexList[rangeSelected];
        }

        /// <summary>
        /// Does a reverse lookup of rangeIndexList by linear scan. The channel argument is not
        /// used.
        /// </summary>
        string GetRangeText(RA30_109ChControls chControls, int index)
        {
            foreach (KeyValuePair<string, uint> range in rangeIndexList)
            {
                if (range.Value == index)
                {
                    return range.Key;
                }
            }
            // An empty string matches no item, so assigning it as SelectedItem leaves the range
            // list without a selection.
            return "";
        }

        /// <summary>
        /// The module ID that MakeTab accepts and that the read calls pass.
        /// </summary>
        enum eModuleID
        {
            ID_RA109D2S = 9,
        };

        /// <summary>
        /// The channel count, used by every per-channel loop. It must not exceed the length of the
        /// ChControls array.
        /// </summary>
        enum eCh
        {
            eCh_NumOf = 2,
        };

        // rangeTableの列
        enum eInputRange
        {
            eInputRange_Min = 0,
            eInputRange_Max = 8,
            /// <summary>
            /// Follows Max, giving 9: the number of columns filled into the combo box.
            /// </summary>
            eInputRange_NumOf,
        };

        /// <summary>
        /// The order matches the selected index of the ratio combo box and the order of the
        /// multiplier and limit arrays.
        /// </summary>
        enum eComvRatio
        {
            _0p1,
            _1,
            _10,
        };

        /// <summary>
        /// Charge is the only method whose sensitivity is scaled. The range row logic instead tests
        /// only for preamp, so any other index uses the ratio.
        /// </summary>
        enum eInputMeth
        {
            eInputMeth_Preamp,
            eInputMeth_Charge,
            eInputMeth_NumOf,
        };

        /// <summary>
        /// Positions in the module's parameter array. Index 0 is the active bitmask, followed by
        /// Ch1/Ch2 pairs for each setting. The order here must match the module's layout exactly,
        /// because every read uses these positions.
        /// </summary>
        enum eRA30_109_GBMPrm
        {
            eRA30_109_GBMPrm_ChActive,
            eRA30_109_GBMPrm_InputRange_Ch1 = 1,
            eRA30_109_GBMPrm_InputRange_Ch2,
            eRA30_109_GBMPrm_InputJoin_Ch1,
            eRA30_109_GBMPrm_InputJoin_Ch2,
            eRA30_109_GBMPrm_LPF_Ch1,
            eRA30_109_GBMPrm_LPF_Ch2,
            eRA30_109_GBMPrm_AAF_Ch1,
            eRA30_109_GBMPrm_AAF_Ch2,
            eRA30_109_GBMPrm_MeasMode_Ch1,
            eRA30_109_GBMPrm_MeasMode_Ch2,
            eRA30_109_GBMPrm_InputMeth_Ch1,
            eRA30_109_GBMPrm_InputMeth_Ch2,
            eRA30_109_GBMPrm_Sensitivity_Ch1,
            eRA30_109_GBMPrm_Sensitivity_Ch2,
            eRA30_109_GBMPrm_ConvRatio_Ch1,
            eRA30_109_GBMPrm_ConvRatio_Ch2,
            eRA30_109_GBMPrm_Inverter_Ch1,
            eRA30_109_GBMPrm_Inverter_Ch2,
            eRA30_109_GBMPrm_MeasFunc_Ch1,
            eRA30_109_GBMPrm_MeasFunc_Ch2,
            eRA30_109_GBMPrm_CurrentSrc_Ch1,
            eRA30_109_GBMPrm_CurrentSrc_Ch2,
            /// <summary>
            /// Totals 23 entries, from 0 to 22.
            /// </summary>
            eRA30_109_GBMPrm_NumOf
        };
    };
}

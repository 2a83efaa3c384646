/*
 * Drives the settings tab for a two-channel module whose ID is 7. MakeTab moves a hidden form's
 * panel into the tab, finds each channel's controls by name and wires the handlers, so it must run
 * before any handler because it stores slotNo and the control references they use. Read fetches
 * the module parameter block and maps it onto the controls. Apply does the reverse: it packs the
 * selections into a parameter struct, sends it, then sets RMS normalize to COEFF_1 through the
 * FPGA helper. Each button shows the result of its action: transparent on success, red on failure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RAUtilCS;
using static RAUtilCS.RAChkCmd;

namespace RA3100ChkRecord
{
    class RA30_107 : IRA30_Module   
    {
        /// <summary>
        /// Values are passed straight to SetComboBox as item indices of the coupling combo box.
        /// </summary>
        private enum eCoupling : int
        {
            eCoupling_AC = 0,
            eCoupling_DC,
            eCoupling_NumOf,
        }

        /// <summary>
        /// Stored and sent form of the input connection, which merges the Sig and Coupling boxes;
        /// the order differs from eCoupling, so AC is 0 there but 2 here.
        /// </summary>
        private enum eInputJoin : int
        {
            eInputJoin_GND = 0,
            eInputJoin_DC,
            eInputJoin_AC,
            eInputJoin_NumOf,
        }
        /// <summary>
        /// Only RMS enables the Response combo box.
        /// </summary>
        private enum eMeasMode : int
        {
            eMeasMode_AD = 0,
            eMeasMode_RMS,
            eMeasMode_NumOf,
        }

        /// <summary>
        /// Indices into the parameter array read by ReadModuleParameter; each Ch1 entry is followed
        /// by its Ch2 entry, so adding the channel number to the Ch1 index selects the channel.
        /// </summary>
        private enum eRA30_107_GBMPrm : int
        {
            eRA30_107_GBMPrm_ChActive = 0,
            eRA30_107_GBMPrm_InputRange_Ch1,
            eRA30_107_GBMPrm_InputRange_Ch2,
            eRA30_107_GBMPrm_InputJoin_Ch1,
            eRA30_107_GBMPrm_InputJoin_Ch2,
            eRA30_107_GBMPrm_LPF_Ch1,
            eRA30_107_GBMPrm_LPF_Ch2,
            eRA30_107_GBMPrm_MeasMode_Ch1,
            eRA30_107_GBMPrm_MeasMode_Ch2,
            eRA30_107_GBMPrm_Response_Ch1,
            eRA30_107_GBMPrm_Response_Ch2,
            eRA30_107_GBMPrm_NumOf
        }

        /// <summary>
        /// Item indices of the Sig combo box; GND disables the Coupling box.
        /// </summary>
        private enum eSig : int
        {
            eSig_GND = 0,
            eSig_SIG,
            eSig_NumOf,
        }

        private RA30_Module module;
        private RA30_107Controls controls;
        /// <summary>
        /// Built on the same RAChkCmd as module, and used only by Apply for RMS normalize writes.
        /// </summary>
        private RA3100ChkCommon.RA30_107FPGA rA30_107FPGA;

        /// <summary>
        /// Slot given to MakeTab; Read, Apply and ZeroCancel all target it.
        /// </summary>
        private int slotNo;

        internal RA30_107(RA30_Module inModule)
        {
            module = inModule;
            controls = new RA30_107Controls();
            rA30_107FPGA = new RA3100ChkCommon.RA30_107FPGA(module.RAChkCmd);
        }

        /// <summary>
        /// Accepts only module ID 7; any other ID leaves the tab untouched and returns false. Only
        /// the hidden form's Panel is added, so GetControls searches the tab's own control
        /// collection, and it must run before SetEventHandler, which uses the controls it finds.
        /// </summary>
        bool IRA30_Module.MakeTab(int slot, int moduleID, ref TabPage tabPage)
        {
            if (moduleID != 7)
            {
                return false;
            }

            slotNo = slot;
            FormRA30_107 formRA30_107 = new FormRA30_107();
            formRA30_107.Visible = false;
            tabPage.Controls.Add(formRA30_107.Panel);

            GetControls(tabPage.Controls);

            SetEventHandler();

            return true;
        }

        /// <summary>
        /// Returns false if either the length query or the read fails, in which case no control is
        /// changed; the moduleID argument is not consulted.
        /// </summary>
        bool IRA30_Module.ReadAndFillParameters(int slot, int moduleID)
        {
            int[] prms = null;
            int prmLength = 0;
            int chCount = 2;
            int ch = 0;
            
            if(!module.GBMIF.GetModuleParameterLength(ref prmLength))
            {
                return false;
            }

            prms = new int[prmLength];

            if (!module.GBMIF.ReadModuleParameter((uint)slot, prms))
            {
                return false;
            }
            for (ch = 0; ch < chCount; ch++)
            {
                RA30_107ChControls chControls = controls.ChControls[ch];
                int idx = 0;

                // Index 0 is a bit mask with bit ch for channel ch, so a value of 2 checks only
                // channel 2.
                chControls.chkActive.Checked = (prms[idx] & (1 << ch)) != 0;

                // The stored range is one above the combo index, with stored values of 0 or less
                // shown as index 0; for example, a stored 3 selects index 2.
                idx = (int)eRA30_107_GBMPrm.eRA30_107_GBMPrm_InputRange_Ch1 + ch;
                if (prms[idx] - 1 < 0)
                {
                    RA30_Common.SetComboBox(chControls.cboInputRange, 0);
                }
                else
                {
                    RA30_Common.SetComboBox(chControls.cboInputRange, prms[idx] - 1);
                }

                idx = (int)eRA30_107_GBMPrm.eRA30_107_GBMPrm_InputJoin_Ch1 + ch;
                // GND is shown as Sig GND with Coupling DC; a value outside the three cases leaves
                // both boxes as they were.
                switch (prms[idx])
                {
                    case (int)eInputJoin.eInputJoin_GND:
                        RA30_Common.SetComboBox(chControls.cboCoupling, (int)eCoupling.eCoupling_DC);
                        RA30_Common.SetComboBox(chControls.cboSig, (int)eSig.eSig_GND);
                        break;
                    case (int)eInputJoin.eInputJoin_AC:
                        RA30_Common.SetComboBox(chControls.cboCoupling, (int)eCoupling.eCoupling_AC);
                        RA30_Common.SetComboBox(chControls.cboSig, (int)eSig.eSig_SIG);
                        break;
                    case (int)eInputJoin.eInputJoin_DC:
                        RA30_Common.SetComboBox(chControls.cboCoupling, (int)eCoupling.eCoupling_DC);
                        RA30_Common.SetComboBox(chControls.cboSig, (int)eSig.eSig_SIG);
                        break;
                }

                // Filter, Response and MeasMode are stored as plain combo indices, matching what
                // Apply sends.
                idx = (int)eRA30_107_GBMPrm.eRA30_107_GBMPrm_LPF_Ch1 + ch;
                RA30_Common.SetComboBox(chControls.cboFilter, prms[idx]);

                idx = (int)eRA30_107_GBMPrm.eRA30_107_GBMPrm_Response_Ch1 + ch;
                RA30_Common.SetComboBox(chControls.cboResponse, prms[idx]);

                idx = (int)eRA30_107_GBMPrm.eRA30_107_GBMPrm_MeasMode_Ch1 + ch;
                RA30_Common.SetComboBox(chControls.cboMeasMode, prms[idx]);
            }
            return true;
        }

        /// <summary>
        /// Control names end in "Ch1" or "Ch2"; controls.ChControls must already hold two entries,
        /// because this method only fills their fields.
        /// </summary>
        private void GetControls(Control.ControlCollection controlCol)
        {
            controls.chkApplyAllModule = (CheckBox)RA30_Common.GetControl(controlCol, "chkApplyAllModule");
            controls.btnRead = (Button)RA30_Common.GetControl(controlCol, "btnRead");

            for (int i = 0; i < 2; i++)
            {
                RA30_107ChControls chControls = controls.ChControls[i];
                string idx = (i + 1).ToString();

                chControls.chkActive = (CheckBox)RA30_Common.GetControl(controlCol, "chkActiveCh" + idx);
                chControls.btnApply = (Button)RA30_Common.GetControl(controlCol, "btnApplyCh" + idx);
                chControls.chkAll = (CheckBox)RA30_Common.GetControl(controlCol, "chkAllCh" + idx);
                chControls.cboInputRange = (ComboBox)RA30_Common.GetControl(controlCol, "cboInputRangeCh" + idx);
                chControls.cboSig = (ComboBox)RA30_Common.GetControl(controlCol, "cboSigCh" + idx);
                chControls.cboCoupling = (ComboBox)RA30_Common.GetControl(controlCol, "cboCouplingCh" + idx);
                chControls.cboFilter = (ComboBox)RA30_Common.GetControl(controlCol, "cboFilterCh" + idx);
                chControls.cboMeasMode = (ComboBox)RA30_Common.GetControl(controlCol, "cboMeasModeCh" + idx);
                chControls.cboResponse = (ComboBox)RA30_Common.GetControl(controlCol, "cboResponseCh" + idx);
                chControls.btnZeroCancel = (Button)RA30_Common.GetControl(controlCol, "btnZeroCancelCh" + idx);
            }
        }

        /// <summary>
        /// Every per-channel handler gets its channel index i; the handlers read it back from the
        /// sender's Tag and ignore senders whose Tag is null.
        /// </summary>
        private void SetEventHandler()
        {
            controls.btnRead.Click += new EventHandler(Read);
            for (int i = 0; i < 2; i++)
            {
                RA30_107ChControls chControls = controls.ChControls[i];

                RA30_Common.SetButtonClick(chControls.btnApply, i, Apply);
                RA30_Common.SetComboBoxSelectedIndexChanged(chControls.cboSig, i, SigSelectedIndexChanged);
                RA30_Common.SetComboBoxSelectedIndexChanged(chControls.cboMeasMode, i, MeasModeSelectedIndexChanged);
                RA30_Common.SetButtonClick(chControls.btnZeroCancel, i, ZeroCancel);
            }
        }

        /// <summary>
        /// Calls the explicit interface implementation through a cast, using the slot stored by
        /// MakeTab.
        /// </summary>
        private void Read(object sender, EventArgs e)
        {
            Button button = (Button)sender;

            if (!((IRA30_Module)this).ReadAndFillParameters(slotNo, 7))
            {
                button.BackColor = Color.Red;
                return;
            }
            button.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Sends one channel's settings; the two check boxes widen the target to all modules and/or
        /// both channels.
        /// </summary>
        private void Apply(object sender, EventArgs e)
        {
            Button button = (Button)sender;

            if (button.Tag == null)
            {
                return;
            }
            tRA107DevelopParameter prms = new tRA107DevelopParameter(0);
            int ch = (int)button.Tag;
            RA30_107ChControls chControls = controls.ChControls[ch];

            bool isApplyAllModule = controls.chkApplyAllModule.Checked;
            bool isApplyAllCh = chControls.chkAll.Checked;

            prms.uiSlot = (uint)slotNo;
            prms.uiCh = (uint)ch;
            prms.uiActive = Convert.ToUInt32(chControls.chkActive.Checked);
            // Range and input connection go through helpers because their codes are not plain
            // combo indices.
            prms.uiInputRange = GetInputRange(chControls);
            prms.uiInputJoin = GetInputJoin(chControls);
            prms.uiFilter = (uint)chControls.cboFilter.SelectedIndex;
            prms.uiMeasMode = (uint)chControls.cboMeasMode.SelectedIndex;
            prms.uiResponse = (uint)chControls.cboResponse.SelectedIndex;

            // The button colour reflects only this call; the RMS normalize writes below run
            // whether it succeeds or fails.
            if (module.RAChkCmd.SetRA107DevelopParameters(prms, isApplyAllModule, isApplyAllCh))
            {
                button.BackColor = Color.Transparent;
            }
            else
            {
                button.BackColor = Color.Red;
            }



            // Scans the nine ModuleID entries. With apply-all, every index holding 7 is written as
            // slot i + 1. Without it, the first match swaps i for slotNo, writes once and breaks:
            // for slotNo 3 this writes slot 4. If no entry is 7, nothing is written.
            for (int i = 0; i < 9; i++)
            {
                if(module.ModuleID[i] == 7)
                {
                    if (!isApplyAllModule)
                    {
                        i = slotNo;
                    }
                    // Apply-all-channels writes channels 0 and 1; otherwise only the button's
                    // channel is written.
                    if (isApplyAllCh)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            rA30_107FPGA.SetRMSNormalize(
                                i + 1,
                                j,
                                RA3100ChkCommon.RA30_107FPGA.eRMS_BORMALIZE.COEFF_1);
                        }
                    }
                    else
                    {
                        rA30_107FPGA.SetRMSNormalize(
                            i + 1,
                            ch,
                            RA3100ChkCommon.RA30_107FPGA.eRMS_BORMALIZE.COEFF_1);
                    }
                    if (!isApplyAllModule)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Coupling matters only when Sig is SIG, mirroring GetInputJoin, which ignores it for GND.
        /// </summary>
        private void SigSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;

            if (comboBox.Tag == null)
            {
                return;
            }
            int ch = (int)comboBox.Tag;
            controls.ChControls[ch].cboCoupling.Enabled = (comboBox.SelectedIndex == (int)eSig.eSig_SIG);
        }

        /// <summary>
        /// Response is editable only when RMS is selected.
        /// </summary>
        private void MeasModeSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;

            if (comboBox.Tag == null)
            {
                return;
            }
            int ch = (int)comboBox.Tag;
            controls.ChControls[ch].cboResponse.Enabled = (comboBox.SelectedIndex == (int)eMeasMode.eMeasMode_RMS);
        }

        /// <summary>
        /// Sends a zero cancel for the button's channel, widened by the same two check boxes as
        /// Apply.
        /// </summary>
        private void ZeroCancel(object sender, EventArgs e)
        {
            Button button = (Button)sender;

            if (button.Tag == null)
            {
                return;
            }
            // The Tag holds a boxed int, so it is unboxed as int before converting; unboxing it
            // directly as uint would throw InvalidCastException.
            uint ch = (uint)(int)button.Tag;
            RA30_107ChControls chControls = controls.ChControls[(int)ch];

            bool isApplyAllModule = controls.chkApplyAllModule.Checked;
            bool isApplyAllCh = chControls.chkAll.Checked;


            if (module.RAChkCmd.ZeroCancel((uint)slotNo, isApplyAllModule, ch, isApplyAllCh))
            {
                button.BackColor = Color.Transparent;
            }
            else
            {
                button.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Inverse of the mapping in ReadAndFillParameters: index 0 gives 0 and index n &gt; 0
        /// gives n + 1, so index 2 sends 3 and the code 1 is never produced.
        /// </summary>
        private uint GetInputRange(RA30_107ChControls chControls)
        {
            uint range = (uint)chControls.cboInputRange.SelectedIndex;
            if (range > 0)
            {
                range++;
            }
            return range;
        }

        /// <summary>
        /// Sig GND yields GND whatever the coupling; otherwise AC coupling yields AC and any other
        /// coupling index, including no selection, yields DC.
        /// </summary>
        private uint GetInputJoin(RA30_107ChControls chControls)
        {
            uint inputJoin = (uint)eInputJoin.eInputJoin_GND;

            int sig = chControls.cboSig.SelectedIndex;
            int coupling = chControls.cboCoupling.SelectedIndex;

            if (sig == (int)eSig.eSig_GND)
            {
                inputJoin = (uint)eInputJoin.eInputJoin_GND;
            }
            else
            {
                if (coupling == (int)eCoupling.eCoupling_AC)
                {
                    inputJoin = (uint)eInputJoin.eInputJoin_AC;
                }
                else
                {
                    inputJoin = (uint)eInputJoin.eInputJoin_DC;
                }
            }

            return inputJoin;
        }

    }
}

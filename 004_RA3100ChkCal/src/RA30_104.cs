/*
 * Drives a WinForms calibration tab for a two-channel module with ID 4. MakeTab binds the named
 * controls on the tab page and wires their handlers; after that, every action starts from a button
 * click or a text box losing focus. The buttons send the selected channel's range, filter, signal
 * and CB settings, take averaged raw readings, compute gain and offset factors from them, and read
 * or write the matching FPGA registers; these hardware calls turn their button red when they fail.
 * Computed values go both into text boxes and into per-channel grids, and the current BV and range
 * selection picks the row or column. The grids stage a 62-word calibration block that is read from
 * or written to E2P, and validation keeps the last accepted value for each text box so bad input
 * can be rolled back.
 */
using RA3100ChkCommon;
using RAUtilCS;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace RA3100ChkCal
{
  /// <summary>
  /// Holds one module's tab. slotNo and every control field are set only in MakeTab, so all
  /// handlers depend on MakeTab having run first.
  /// </summary>
  internal class RA30_104 : IRA30_Module
  {
    /// <summary>
    /// Nominal BV gain. ApplyDirect and SetRegister write it as the default, and CalBV scales it by
    /// target voltage over measured voltage.
    /// </summary>
    private const double DefaultBVGainCal = 0.88858;
    private const double VoltageScale = 1.0;
    /// <summary>
    /// Word count of one calibration block. Each channel has 12 digital rows of offset and gain (24
    /// words), five CAL-grid words and two delay words, which makes 31; two channels make 62.
    /// SetCalData and GetCalData walk the words in that order.
    /// </summary>
    private const int e2pTotal = 62;
    private const string formatE2PVer = "X8";
    /// <summary>
    /// Supplies the GBMIF and RAChkCmd interfaces. The constructor builds the averaging and FPGA
    /// helpers on them.
    /// </summary>
    private RA30_Module module;
    private FormRA30_104 form;
    private RAMeasurement meas;
    private RA30_104FPGA ra30_104FPGA;
    /// <summary>
    /// Named controls found by GetControls. Its ValueList keeps the last accepted value under each
    /// text box's Name, and the validators restore that value when input is rejected.
    /// </summary>
    private RA30_104Controls controls;
    /// <summary>
    /// Zero-based slot as passed to MakeTab. RAChkCmd, GBMIF and the averaging helper take it as
    /// is, while every FPGA helper call gets slotNo + 1 as system_id.
    /// </summary>
    private int slotNo;

    /// <summary>
    /// Builds only the helpers. The controls do not exist until MakeTab copies them from the tab
    /// page.
    /// </summary>
    internal RA30_104(RA30_Module inModule)
    {
      this.module = inModule;
      this.meas = new RAMeasurement(this.module.GBMIF);
      this.ra30_104FPGA = new RA30_104FPGA(this.module.RAChkCmd);
      this.controls = new RA30_104Controls();
    }

    /// <summary>
    /// Returns false and leaves the tab page untouched for any module ID other than 4.
    /// </summary>
    bool IRA30_Module.MakeTab(int inSlot, int inModuleID, ref TabPage inTabPage)
    {
      if (inModuleID != 4)
        return false;
      this.slotNo = inSlot;
      this.form = new FormRA30_104();
      // The form itself is never shown. Only its Tab control is moved into the caller's tab page,
      // and all later control lookups search that page.
      this.form.Visible = false;
      inTabPage.Controls.Add(this.form.Tab);
      // GetControls must run before SetEventHandler, because the handlers are attached to the
      // control fields it fills.
      this.GetControls(inTabPage.Controls);
      this.SetEventHandler();
      DateTime now = DateTime.Now;
      TextBox txtE2PVer = this.controls.txtE2PVer;
      // Seeds the version as six date digits followed by 00. The text is parsed as hex, so
      // formatting the stored number with X8 gives back the same digits. That number is
      // E2PVerValidating's fallback.
      txtE2PVer.Text = now.ToString("yyMMdd") + "00";
      uint result = uint.Parse(txtE2PVer.Text, System.Globalization.NumberStyles.HexNumber, null);
      this.controls.ValueList[txtE2PVer.Name] = result;
      return true;
    }

    /// <summary>
    /// Find with true also searches nested children, and the first match is returned. A missing
    /// name throws, because element 0 of an empty array does not exist.
    /// </summary>
    private object GetControl(Control.ControlCollection controlCol, string name)
    {
      return controlCol.Find(name, true)[0];
    }

    private void GetControls(Control.ControlCollection controlCol)
    {
      this.controls.cboCh = (ComboBox) this.GetControl(controlCol, "cboCh");
      this.controls.cboCalType = (ComboBox) this.GetControl(controlCol, "cboCalType");
      this.controls.txtAveCount = (TextBox) this.GetControl(controlCol, "txtAveCount");
      this.controls.cboBV = (ComboBox) this.GetControl(controlCol, "cboBV");
      this.controls.cboRange = (ComboBox) this.GetControl(controlCol, "cboRange");
      this.controls.cboFilter = (ComboBox) this.GetControl(controlCol, "cboFilter");
      this.controls.cboSigSel = (ComboBox) this.GetControl(controlCol, "cboSigSel");
      this.controls.btnApply = (Button) this.GetControl(controlCol, "btnApply");
      this.controls.cboCBSel = (ComboBox) this.GetControl(controlCol, "cboCBSel");
      this.controls.txtBVMeas = (TextBox) this.GetControl(controlCol, "txtBVMeas");
      this.controls.btnCalBV = (Button) this.GetControl(controlCol, "btnCalBV");
      this.controls.txtBVGainCal = (TextBox) this.GetControl(controlCol, "txtBVGainCal");
      this.controls.btnGetBVCal = (Button) this.GetControl(controlCol, "btnGetBVCal");
      this.controls.btnSetBVCal = (Button) this.GetControl(controlCol, "btnSetBVCal");
      this.controls.txtAnalogMeas = (TextBox) this.GetControl(controlCol, "txtAnalogMeas");
      this.controls.btnMeasAnalog = (Button) this.GetControl(controlCol, "btnMeasAnalog");
      this.controls.txtSigGainCal = (TextBox) this.GetControl(controlCol, "txtSigGainCal");
      this.controls.btnCalAnalog = (Button) this.GetControl(controlCol, "btnCalAnalog");
      this.controls.btnGetSigGainCal = (Button) this.GetControl(controlCol, "btnGetSigGainCal");
      this.controls.btnSetSigGainCal = (Button) this.GetControl(controlCol, "btnSetSigGainCal");
      this.controls.txtZeroMeas = (TextBox) this.GetControl(controlCol, "txtZeroMeas");
      this.controls.btnMeasZero = (Button) this.GetControl(controlCol, "btnMeasZero");
      this.controls.txtFSMeas = (TextBox) this.GetControl(controlCol, "txtFSMeas");
      this.controls.btnMeasFS = (Button) this.GetControl(controlCol, "btnMeasFS");
      this.controls.txtDigitalOffset = (TextBox) this.GetControl(controlCol, "txtDigitalOffset");
      this.controls.txtDigitalGain = (TextBox) this.GetControl(controlCol, "txtDigitalGain");
      this.controls.btnCalDigital = (Button) this.GetControl(controlCol, "btnCalDigital");
      this.controls.btnGetDigitalCal = (Button) this.GetControl(controlCol, "btnGetDigitalCal");
      this.controls.btnSetDigitalCal = (Button) this.GetControl(controlCol, "btnSetDigitalCal");
      this.controls.btnGetRBalGain = (Button) this.GetControl(controlCol, "btnGetRBalGain");
      this.controls.txtRBalGain = (TextBox) this.GetControl(controlCol, "txtRBalGain");
      this.controls.txtCalGainCalInit = (TextBox) this.GetControl(controlCol, "txtCalGainCalInit");
      this.controls.btnInitCalGainCal = (Button) this.GetControl(controlCol, "btnInitCalGainCal");
      this.controls.txtCalZeroMeas = (TextBox) this.GetControl(controlCol, "txtCalZeroMeas");
      this.controls.btnMeasCalZero = (Button) this.GetControl(controlCol, "btnMeasCalZero");
      this.controls.btnOutFull = (Button) this.GetControl(controlCol, "btnOutFull");
      this.controls.txtCalFullMeas = (TextBox) this.GetControl(controlCol, "txtCalFullMeas");
      this.controls.btnMeasCalFull = (Button) this.GetControl(controlCol, "btnMeasCalFull");
      this.controls.txtCalMeasDiff = (TextBox) this.GetControl(controlCol, "txtCalMeasDiff");
      this.controls.txtCalGainCal = (TextBox) this.GetControl(controlCol, "txtCalGainCal");
      this.controls.btnCalBase = (Button) this.GetControl(controlCol, "btnCalBase");
      this.controls.txtE2PVer = (TextBox) this.GetControl(controlCol, "txtE2PVer");
      this.controls.btnReadE2P = (Button) this.GetControl(controlCol, "btnReadE2P");
      this.controls.btnWriteE2P = (Button) this.GetControl(controlCol, "btnWriteE2P");
      // Each channel's three grids carry a 1-based suffix, so index 0 looks up dgvDigitalCh1,
      // dgvCALCh1 and dgvDelayCh1.
      for (int index = 0; index < 2; ++index)
      {
        RA30_104ChControls chControl = this.controls.ChControls[index];
        chControl.dgvDigital = (DataGridView) this.GetControl(controlCol, "dgvDigitalCh" + (index + 1).ToString());
        chControl.dgvCAL = (DataGridView) this.GetControl(controlCol, "dgvCALCh" + (index + 1).ToString());
        chControl.dgvDelay = (DataGridView) this.GetControl(controlCol, "dgvDelayCh" + (index + 1).ToString());
      }
    }

    /// <summary>
    /// Each looked-up text box gets a Validating handler that normalizes its text and records it in
    /// ValueList, and each button gets one Click handler.
    /// </summary>
    private void SetEventHandler()
    {
      this.controls.txtAveCount.Validating += new CancelEventHandler(this.AveCountValidating);
      this.controls.btnApply.Click += new EventHandler(this.Apply);
      this.controls.btnCalBV.Click += new EventHandler(this.CalBV);
      this.controls.txtBVMeas.Validating += new CancelEventHandler(this.BVMeasValidating);
      this.controls.txtBVGainCal.Validating += new CancelEventHandler(this.BVGainCalValidating);
      this.controls.btnGetBVCal.Click += new EventHandler(this.GetBVGainCal);
      this.controls.btnSetBVCal.Click += new EventHandler(this.SetBVGainCal);
      this.controls.txtAnalogMeas.Validating += new CancelEventHandler(this.AnalogMeasValidating);
      this.controls.btnMeasAnalog.Click += new EventHandler(this.MeasAnalog);
      this.controls.txtSigGainCal.Validating += new CancelEventHandler(this.SigGainCalValidating);
      this.controls.btnCalAnalog.Click += new EventHandler(this.CalAnalog);
      this.controls.btnGetSigGainCal.Click += new EventHandler(this.GetSigGainCal);
      this.controls.btnSetSigGainCal.Click += new EventHandler(this.SetSigGainCal);
      this.controls.txtZeroMeas.Validating += new CancelEventHandler(this.ZeroMeasValidating);
      this.controls.btnMeasZero.Click += new EventHandler(this.MeasZero);
      this.controls.txtFSMeas.Validating += new CancelEventHandler(this.FSMeasValidating);
      this.controls.btnMeasFS.Click += new EventHandler(this.MeasFS);
      this.controls.txtDigitalOffset.Validating += new CancelEventHandler(this.DigitalOffsetValidating);
      this.controls.txtDigitalGain.Validating += new CancelEventHandler(this.DigitalGainValidating);
      this.controls.btnCalDigital.Click += new EventHandler(this.CalDigital);
      this.controls.btnGetDigitalCal.Click += new EventHandler(this.GetDigitalCal);
      this.controls.btnSetDigitalCal.Click += new EventHandler(this.SetDigitalCal);
      this.controls.btnGetRBalGain.Click += new EventHandler(this.GetRBalGain);
      this.controls.txtRBalGain.Validating += new CancelEventHandler(this.RBalGainValidating);
      this.controls.txtCalGainCalInit.Validating += new CancelEventHandler(this.CalGainCalInitValidating);
      this.controls.btnInitCalGainCal.Click += new EventHandler(this.InitCalGainCal);
      this.controls.txtCalZeroMeas.Validating += new CancelEventHandler(this.CalZeroMeasValidating);
      this.controls.btnMeasCalZero.Click += new EventHandler(this.MeasCalZero);
      this.controls.btnOutFull.Click += new EventHandler(this.OutFull);
      this.controls.txtCalFullMeas.Validating += new CancelEventHandler(this.CalFullMeasValidating);
      this.controls.btnMeasCalFull.Click += new EventHandler(this.MeasCalFull);
      this.controls.txtCalMeasDiff.Validating += new CancelEventHandler(this.CalMeasDiffValidating);
      this.controls.btnCalBase.Click += new EventHandler(this.CalBase);
      this.controls.txtCalGainCal.Validating += new CancelEventHandler(this.CalGainCalValidating);
      this.controls.txtE2PVer.Validating += new CancelEventHandler(this.E2PVerValidating);
      this.controls.btnReadE2P.Click += new EventHandler(this.ReadE2P);
      this.controls.btnWriteE2P.Click += new EventHandler(this.WriteE2P);
    }

    /// <summary>
    /// Calibration type index 0 sends the settings and then the default BV gain; any other index
    /// sends the settings only. Index 1 also writes the fixed signal gain 0.8 through SetAnalogCal,
    /// and that write's result sets the final button color.
    /// </summary>
    private void Apply(object sender, EventArgs e)
    {
      if (this.controls.cboCalType.SelectedIndex == 0)
        this.ApplyDirect((Button) sender, e);
      else
        this.ExecuteCmd((Button) sender, e);
      Button button = (Button) sender;
      if (this.controls.cboCalType.SelectedIndex != 1)
        return;
      this.SetAnalogCal(button);
    }

    /// <summary>
    /// Sends the channel's settings as one RAChkCmd parameter block, with uiRLOn, iCalValue and
    /// uiRFine forced to zero. The range code packs the two choices as bvIndex * 6 + rangeIndex, so
    /// BV index 1 with range 2 gives 8. The digital grid rows and the full-scale table in
    /// SetAnalogMeasVal use the same numbering.
    /// </summary>
    private void ExecuteCmd(Button button, EventArgs e)
    {
      RAChkCmd.tRA104DevelopParameter input = new RAChkCmd.tRA104DevelopParameter(0);
      int ch = this.controls.cboCh.SelectedIndex;
      RA30_104ChControls chControl = this.controls.ChControls[ch];
      int bvIndex = this.controls.cboBV.SelectedIndex;
      int rangeIndex = this.controls.cboRange.SelectedIndex;
      // Clearing the color first means a red left by an earlier attempt does not carry over into
      // this attempt's result.
      button.BackColor = Color.Transparent;
      input.uiSlot = (uint) this.slotNo;
      input.uiCh = (uint) ch;
      input.uiActive = Convert.ToUInt32(true);
      input.uiRange = (uint) (bvIndex * 6 + rangeIndex);
      input.uiFilter = (uint) this.controls.cboFilter.SelectedIndex;
      input.uiSigSel = (uint) this.controls.cboSigSel.SelectedIndex;
      input.uiCB = (uint) this.controls.cboCBSel.SelectedIndex;
      input.uiRLOn = 0U;
      input.iCalValue = 0;
      input.uiRFine = 0U;
      if (this.module.RAChkCmd.SetRA104DevelopParameters(input, false, false))
        button.BackColor = Color.Transparent;
      else
        button.BackColor = Color.Red;
    }

    /// <summary>
    /// Sends the same settings block as ExecuteCmd, then the default BV gain through the FPGA
    /// helper. If the settings call fails, the gain step is skipped and the button stays red.
    /// </summary>
    private void ApplyDirect(Button button, EventArgs e)
    {
      RAChkCmd.tRA104DevelopParameter input = new RAChkCmd.tRA104DevelopParameter(0);
      int ch = this.controls.cboCh.SelectedIndex;
      RA30_104ChControls chControl = this.controls.ChControls[ch];
      int bvIndex = this.controls.cboBV.SelectedIndex;
      int rangeIndex = this.controls.cboRange.SelectedIndex;
      button.BackColor = Color.Transparent;
      input.uiSlot = (uint) this.slotNo;
      input.uiCh = (uint) ch;
      input.uiActive = Convert.ToUInt32(true);
      input.uiRange = (uint) (bvIndex * 6 + rangeIndex);
      input.uiFilter = (uint) this.controls.cboFilter.SelectedIndex;
      input.uiSigSel = (uint) this.controls.cboSigSel.SelectedIndex;
      input.uiCB = (uint) this.controls.cboCBSel.SelectedIndex;
      input.uiRLOn = 0U;
      input.iCalValue = 0;
      input.uiRFine = 0U;
      if (this.module.RAChkCmd.SetRA104DevelopParameters(input, false, false))
      {
        button.BackColor = Color.Transparent;
      }
      else
      {
        button.BackColor = Color.Red;
        return;
      }
      if (this.ra30_104FPGA.SetBVGain(this.slotNo + 1, ch, DefaultBVGainCal))
        button.BackColor = Color.Transparent;
      else
        button.BackColor = Color.Red;
    }

    /// <summary>
    /// Does a read-modify-write of the module parameter array, so the other channel's entries keep
    /// their read values. The layout follows eRA30_104_GBMPrm: word 0 is a channel-active bit mask,
    /// followed by Ch1/Ch2 word pairs for range, filter, signal select, RLOn, cal value and CB.
    /// Returns -1 if any call fails and 0 on success.
    /// </summary>
    private int SetGBMParams(int ch)
    {
      int[] buffer = null;
      int paramLength = 0;
      if (!this.module.GBMIF.GetModuleParameterLength(ref paramLength))
        return -1;
      buffer = new int[paramLength];
      if (!this.module.GBMIF.ReadModuleParameter((uint) this.slotNo, buffer))
        return -1;
      int activePos = 0;
      // Sets only this channel's bit. For ch = 1 it ORs in 2 and leaves bit 0 as read.
      buffer[activePos] = buffer[activePos] | 1 << ch;
      // Positions step by 2 because each field has one word per channel. For ch 1, range is at 2,
      // filter at 4, signal select at 6, RLOn at 8, cal value at 10 and CB at 12.
      int rangePos = activePos + (1 + ch);
      int bvIndex = this.controls.cboBV.SelectedIndex;
      int rangeIndex = this.controls.cboRange.SelectedIndex;
      buffer[rangePos] = bvIndex * 6 + rangeIndex;
      int filterPos = rangePos + 2;
      buffer[filterPos] = this.controls.cboFilter.SelectedIndex;
      int sigSelPos = filterPos + 2;
      buffer[sigSelPos] = this.controls.cboSigSel.SelectedIndex;
      int rlOnPos = sigSelPos + 2;
      buffer[rlOnPos] = 0;
      int calValuePos = rlOnPos + 2;
      buffer[calValuePos] = 0;
      int cbPos = calValuePos + 2;
      buffer[cbPos] = this.controls.cboCBSel.SelectedIndex;
      return !this.module.GBMIF.WriteModuleParameter((uint) this.slotNo, buffer) ? -1 : 0;
    }

    /// <summary>
    /// Programs the channel one register at a time: RLOn off, low-pass filter, signal select, range
    /// parameters, then the default BV gain. It returns -1 at the first failing call, so later
    /// registers keep their previous values; 0 means all five writes succeeded. SetBVSel receives
    /// the filter index as well as the signal selection.
    /// </summary>
    private int SetRegister(int ch)
    {
      int system_id = this.slotNo + 1;
      if (!this.ra30_104FPGA.SetRLOn(system_id, ch, 0))
        return -1;
      int filter = this.controls.cboFilter.SelectedIndex;
      if (!this.ra30_104FPGA.SetLPF(system_id, ch, filter))
        return -1;
      int sigSel = this.controls.cboSigSel.SelectedIndex;
      if (!this.ra30_104FPGA.SetBVSel(system_id, ch, filter, sigSel))
        return -1;
      int bvIndex = this.controls.cboBV.SelectedIndex;
      int rangeIndex = this.controls.cboRange.SelectedIndex;
      if (!this.ra30_104FPGA.SetParam2(system_id, ch, bvIndex, rangeIndex))
        return -1;
      return !this.ra30_104FPGA.SetBVGain(system_id, ch, DefaultBVGainCal) ? -1 : 0;
    }

    /// <summary>
    /// BV_GAIN_CAL = target / measured × 0.88858, with a target of 0.5 for BV index 0 and 2.0 for
    /// index 1. For example, BV index 1 with a reading of 1.95 gives 2.0 / 1.95 × 0.88858 ≈
    /// 0.91136. A zero reading is refused before any division takes place.
    /// </summary>
    private void CalBV(object sender, EventArgs e)
    {
      double[] targetVoltages = new double[2] { 0.5, 2.0 };
      double bvReading = double.Parse(this.controls.txtBVMeas.Text);
      if (bvReading == 0.0)
      {
        MessageBox.Show("「BV_GAIN_CAL = (設定値 / 計測値) x 0.88858」で「計測値＝0.0」です。\n\rゼロ除算が発生するので計算出来ません。", "Error");
      }
      else
      {
        int selectedIndex = this.controls.cboBV.SelectedIndex;
        double bvGainCal = targetVoltages[selectedIndex] / bvReading * DefaultBVGainCal;
        TextBox txtBvGainCal = this.controls.txtBVGainCal;
        // A result outside 0–1 is reported and replaced by the last accepted gain. For example, a
        // reading of 0.4 against a target of 0.5 gives about 1.1107, so the box keeps its old
        // value.
        if (bvGainCal < 0.0 || bvGainCal > 1.0)
        {
          MessageBox.Show("BV_GAIN_CAL=" + bvGainCal.ToString("F5") + " : 範囲外の値です [0.00000 - 1.00000]", "Error");
          bvGainCal = this.controls.ValueList[txtBvGainCal.Name];
        }
        txtBvGainCal.Text = bvGainCal.ToString("F5");
        this.controls.ValueList[txtBvGainCal.Name] = bvGainCal;
        // CAL grid row 1 holds the BV gain for BV index 0 and row 2 holds the other. The row
        // follows the current BV selection.
        this.SetDgvCal(selectedIndex == 0 ? 1 : 2, bvGainCal);
      }
    }

    /// <summary>
    /// Reads the selected channel's BV gain from the FPGA. It copies the value into the text box
    /// and into the CAL row for the current BV choice.
    /// </summary>
    private void GetBVGainCal(object sender, EventArgs e)
    {
      int system_id = this.slotNo + 1;
      int selectedIndex = this.controls.cboCh.SelectedIndex;
      double bv_gain;
      if (this.ra30_104FPGA.GetBVGain(system_id, selectedIndex, out bv_gain))
      {
        this.controls.txtBVGainCal.Text = bv_gain.ToString("F5");
        this.SetDgvCal(this.controls.cboBV.SelectedIndex == 0 ? 1 : 2, bv_gain);
        this.controls.btnGetBVCal.BackColor = Color.Transparent;
      }
      else
        this.controls.btnGetBVCal.BackColor = Color.Red;
    }

    /// <summary>
    /// Writes the text box value to the selected channel's BV gain, using the same 1-based
    /// system_id as the other FPGA calls.
    /// </summary>
    private void SetBVGainCal(object sender, EventArgs e)
    {
      int ch = this.controls.cboCh.SelectedIndex;
      int system_id = this.slotNo + 1;
      double bv_gain_cal = double.Parse(this.controls.txtBVGainCal.Text);
      if (this.ra30_104FPGA.SetBVGain(system_id, ch, bv_gain_cal))
        this.controls.btnSetBVCal.BackColor = Color.Transparent;
      else
        this.controls.btnSetBVCal.BackColor = Color.Red;
    }

    /// <summary>
    /// Takes an averaged raw reading, and SetAnalogMeasVal shows it scaled to the current range's
    /// full scale.
    /// </summary>
    private void MeasAnalog(object sender, EventArgs e)
    {
      Button button = (Button) sender;
      this.ExecuteMeas(button, this.controls.txtAnalogMeas, new RA30_104.SetMeasVal(this.SetAnalogMeasVal));
    }

    /// <summary>
    /// Writes the fixed nominal signal gain of 0.8. This is the same factor behind CalAnalog's
    /// numerator of 16000 = 20000 × 0.8.
    /// </summary>
    private void SetAnalogCal(Button button)
    {
      int system_id = this.slotNo + 1;
      int selectedIndex = this.controls.cboCh.SelectedIndex;
      double sig_gain_cal = 0.8;
      if (this.ra30_104FPGA.SetSigGain(system_id, selectedIndex, sig_gain_cal))
        button.BackColor = Color.Transparent;
      else
        button.BackColor = Color.Red;
    }

    /// <summary>
    /// SIG_GAIN_CAL = 16000 / reading. For example, a reading of 17000 gives 0.94118. A reading
    /// below 16000, or a negative one, gives a value outside 0–1, which is reported and replaced by
    /// the last accepted gain.
    /// </summary>
    private void CalAnalog(object sender, EventArgs e)
    {
      double analogReading = double.Parse(this.controls.txtAnalogMeas.Text);
      if (analogReading == 0.0)
      {
        MessageBox.Show("「SIG_GAIN_CAL = (20000μ歪 x 0.8) / 計測値」で「計測値＝0.0」です。\n\rゼロ除算が発生するので計算出来ません。", "Error");
      }
      else
      {
        double sigGainCal = 16000.0 / analogReading;
        TextBox txtSigGainCal = this.controls.txtSigGainCal;
        if (sigGainCal < 0.0 || sigGainCal > 1.0)
        {
          MessageBox.Show("SIG_GAIN_CAL=" + sigGainCal.ToString("F5") + " : 範囲外の値です [0.00000 - 1.00000]", "Error");
          sigGainCal = this.controls.ValueList[txtSigGainCal.Name];
        }
        txtSigGainCal.Text = sigGainCal.ToString("F5");
        this.controls.ValueList[txtSigGainCal.Name] = sigGainCal;
        // Row 0 of the CAL grid holds the signal gain.
        this.SetDgvCal(0, sigGainCal);
      }
    }

    /// <summary>
    /// Reads the selected channel's signal gain from the FPGA and shows it in the text box and in
    /// CAL row 0.
    /// </summary>
    private void GetSigGainCal(object sender, EventArgs e)
    {
      Button button = (Button) sender;
      int system_id = this.slotNo + 1;
      int selectedIndex = this.controls.cboCh.SelectedIndex;
      double sig_gain;
      if (this.ra30_104FPGA.GetSigGain(system_id, selectedIndex, out sig_gain))
      {
        this.controls.txtSigGainCal.Text = sig_gain.ToString("F5");
        this.SetDgvCal(0, sig_gain);
        button.BackColor = Color.Transparent;
      }
      else
        button.BackColor = Color.Red;
    }

    /// <summary>
    /// Writes the text box value as the selected channel's signal gain.
    /// </summary>
    private void SetSigGainCal(object sender, EventArgs e)
    {
      Button button = (Button) sender;
      int system_id = this.slotNo + 1;
      int selectedIndex = this.controls.cboCh.SelectedIndex;
      double sig_gain_cal = double.Parse(this.controls.txtSigGainCal.Text);
      if (this.ra30_104FPGA.SetSigGain(system_id, selectedIndex, sig_gain_cal))
        button.BackColor = Color.Transparent;
      else
        button.BackColor = Color.Red;
    }

    /// <summary>
    /// Saves the channel's digital gain and offset, then sets gain 1 and offset 0 so the average is
    /// the uncorrected reading. After measuring, it writes the saved pair back. The averaged word
    /// goes to txtZeroMeas and to column 1 of the digital grid row for the current BV and range.
    /// </summary>
    private void MeasZero(object sender, EventArgs e)
    {
      int system_id = this.slotNo + 1;
      int ch = this.controls.cboCh.SelectedIndex;
      double offset;
      double gain;
      this.ra30_104FPGA.GetDigitalCal(system_id, ch, out gain, out offset);
      this.ra30_104FPGA.SetDigitalCal(system_id, ch, 1.0, 0.0);
      this.ExecuteMeas((Button) sender, this.controls.txtZeroMeas, new RA30_104.SetMeasVal(this.SetZeroMeasVal));
      // Without this restore, the channel would be left at unity gain and zero offset after the
      // measurement.
      this.ra30_104FPGA.SetDigitalCal(system_id, ch, gain, offset);
    }

    /// <summary>
    /// Uses the same save, neutralize, measure and restore sequence as MeasZero, but for the
    /// full-scale reading, which lands in grid column 2.
    /// </summary>
    private void MeasFS(object sender, EventArgs e)
    {
      int system_id = this.slotNo + 1;
      int ch = this.controls.cboCh.SelectedIndex;
      double offset;
      double gain;
      this.ra30_104FPGA.GetDigitalCal(system_id, ch, out gain, out offset);
      this.ra30_104FPGA.SetDigitalCal(system_id, ch, 1.0, 0.0);
      this.ExecuteMeas((Button) sender, this.controls.txtFSMeas, new RA30_104.SetMeasVal(this.SetFSMeasVal));
      this.ra30_104FPGA.SetDigitalCal(system_id, ch, gain, offset);
    }

    /// <summary>
    /// Digital gain = 32000 / (FS − zero), with the readings parsed as signed 16-bit hex. For example,
    /// zero 0x0010 (16) and FS 0x7D10 (32016) give 32000 / 32000 = 1.00000. Equal readings give a
    /// gain of 1.0 instead of dividing by zero. The offset stored is the raw zero reading.
    /// </summary>
    private void CalDigital(object sender, EventArgs e)
    {
      // Readings are written as 16-bit two's complement, so a negative value such as FFF0 is read
      // here as -16.
      short zeroReading = short.Parse(this.controls.txtZeroMeas.Text, System.Globalization.NumberStyles.HexNumber);
      short fsReading = short.Parse(this.controls.txtFSMeas.Text, System.Globalization.NumberStyles.HexNumber);
      double gain;
      if (fsReading - zeroReading == 0.0)
        gain = 1.0;
      else
        gain = 32000.0 / (fsReading - zeroReading);
      // The gain goes to column 3 and the offset to column 4 of the row for the current BV and
      // range. Both are also recorded in ValueList, so a later rejected edit rolls back to them.
      this.controls.txtDigitalGain.Text = gain.ToString("F5");
      this.controls.ValueList[this.controls.txtDigitalGain.Name] = gain;
      this.SetDgvDigital(3, gain);
      this.controls.txtDigitalOffset.Text = zeroReading.ToString("F5");
      this.controls.ValueList[this.controls.txtDigitalOffset.Name] = zeroReading;
      this.SetDgvDigital(4, zeroReading);
    }

    /// <summary>
    /// Shows the FPGA's current gain and offset for the selected channel in the two text boxes.
    /// </summary>
    private void GetDigitalCal(object sender, EventArgs e)
    {
      Button button = (Button) sender;
      int system_id = this.slotNo + 1;
      int selectedIndex = this.controls.cboCh.SelectedIndex;
      double gain;
      double offset;
      if (this.ra30_104FPGA.GetDigitalCal(system_id, selectedIndex, out gain, out offset))
      {
        this.controls.txtDigitalGain.Text = gain.ToString("F5");
        this.controls.txtDigitalOffset.Text = offset.ToString("F5");
        button.BackColor = Color.Transparent;
      }
      else
        button.BackColor = Color.Red;
    }

    /// <summary>
    /// Parses both text boxes and writes gain and offset to the selected channel in one call.
    /// </summary>
    private void SetDigitalCal(object sender, EventArgs e)
    {
      Button button = (Button) sender;
      int system_id = this.slotNo + 1;
      int selectedIndex = this.controls.cboCh.SelectedIndex;
      double gain = double.Parse(this.controls.txtDigitalGain.Text);
      double offset = double.Parse(this.controls.txtDigitalOffset.Text);
      if (this.ra30_104FPGA.SetDigitalCal(system_id, selectedIndex, gain, offset))
        button.BackColor = Color.Transparent;
      else
        button.BackColor = Color.Red;
    }

    /// <summary>
    /// Reads the integer RBal gain, shows it, records it as the rollback value and puts it in CAL
    /// row 4. SetDgvCal writes that row without decimals.
    /// </summary>
    private void GetRBalGain(object sender, EventArgs e)
    {
      Button button = (Button) sender;
      int system_id = this.slotNo + 1;
      int selectedIndex = this.controls.cboCh.SelectedIndex;
      int cal_gain;
      if (this.ra30_104FPGA.GetRBalGain(system_id, selectedIndex, out cal_gain))
      {
        this.controls.txtRBalGain.Text = cal_gain.ToString();
        this.controls.ValueList[this.controls.txtRBalGain.Name] = cal_gain;
        this.SetDgvCal(4, cal_gain);
        button.BackColor = Color.Transparent;
      }
      else
        button.BackColor = Color.Red;
    }

    /// <summary>
    /// Writes the RBal gain from the text box unchanged as the R cal gain. OutFull writes the same
    /// base shifted by a full-scale step.
    /// </summary>
    private void InitCalGainCal(object sender, EventArgs e)
    {
      Button button = (Button) sender;
      int system_id = this.slotNo + 1;
      int ch = this.controls.cboCh.SelectedIndex;
      int rBalGain = int.Parse(this.controls.txtRBalGain.Text);
      if (this.ra30_104FPGA.SetRCalGain(system_id, ch, rBalGain))
        button.BackColor = Color.Transparent;
      else
        button.BackColor = Color.Red;
    }

    /// <summary>
    /// Measures the cal-zero word, then recomputes txtCalMeasDiff from the zero and full boxes.
    /// </summary>
    private void MeasCalZero(object sender, EventArgs e)
    {
      this.ExecuteMeas((Button) sender, this.controls.txtCalZeroMeas, new RA30_104.SetMeasVal(this.SetCalZeroMeasVal));
      this.CalcMeasDiff();
    }

    /// <summary>
    /// cal_gain = RBal gain − 65535 × initial cal gain. For example, an RBal gain of 1000 with an
    /// initial gain of 0.5 gives 1000 − 32767.5 = −31767.5, which is passed to SetRCalGain as a
    /// double.
    /// </summary>
    private void OutFull(object sender, EventArgs e)
    {
      Button button = (Button) sender;
      int system_id = this.slotNo + 1;
      int selectedIndex = this.controls.cboCh.SelectedIndex;
      int rBalGain = int.Parse(this.controls.txtRBalGain.Text);
      double negatedInit = double.Parse(this.controls.txtCalGainCalInit.Text) * -1.0;
      double cal_gain = rBalGain + ushort.MaxValue * negatedInit;
      if (this.ra30_104FPGA.SetRCalGain(system_id, selectedIndex, cal_gain))
        button.BackColor = Color.Transparent;
      else
        button.BackColor = Color.Red;
    }

    /// <summary>
    /// Measures the cal-full word, then recomputes txtCalMeasDiff so CalBase can use the new
    /// difference.
    /// </summary>
    private void MeasCalFull(object sender, EventArgs e)
    {
      this.ExecuteMeas((Button) sender, this.controls.txtCalFullMeas, new RA30_104.SetMeasVal(this.SetCalFullMeasVal));
      this.CalcMeasDiff();
    }

    /// <summary>
    /// CAL_GAIN_CAL = 16000 / diff × initial gain, with diff read as signed 16-bit hex. A diff of
    /// 3E80 (16000) keeps the initial gain, while 1F40 (8000) doubles it, so 0.5 becomes 1.00000. A
    /// zero diff returns with nothing changed. The result goes to CAL row 3.
    /// </summary>
    private void CalBase(object sender, EventArgs e)
    {
      double initGain = double.Parse(this.controls.txtCalGainCalInit.Text);
      short diff = short.Parse(this.controls.txtCalMeasDiff.Text, System.Globalization.NumberStyles.HexNumber, null);
      if (diff == 0)
        return;
      double calGainCal = 16000.0 / diff * initGain;
      this.controls.txtCalGainCal.Text = calGainCal.ToString("F5");
      this.SetDgvCal(3, calGainCal);
    }

    /// <summary>
    /// Accepts whole numbers from 0 to 100000. Anything else restores the last accepted count,
    /// selects it and sets Cancel, which keeps focus in the box.
    /// </summary>
    private void AveCountValidating(object sender, CancelEventArgs e)
    {
      TextBox textBox = (TextBox) sender;
      uint result = 0;
      if (uint.TryParse(textBox.Text, out result) && result <= 100000U)
      {
        textBox.Text = result.ToString();
        this.controls.ValueList[textBox.Name] = result;
        return;
      }
      result = (uint) this.controls.ValueList[textBox.Name];
      textBox.Text = result.ToString();
      textBox.Select(0, textBox.TextLength);
      e.Cancel = true;
    }

    /// <summary>
    /// Limits the measured BV voltage to 0–2.2; both CalBV targets, 0.5 and 2.0, fall inside this
    /// range.
    /// </summary>
    private void BVMeasValidating(object sender, CancelEventArgs e)
    {
      this.TextValidatingDouble((TextBox) sender, e, 0.0, 2.2);
    }

    /// <summary>
    /// Validates 0–1, then copies the box into the CAL row for the current BV choice. The copy runs
    /// even when validation was cancelled, and in that case it writes the restored value.
    /// </summary>
    private void BVGainCalValidating(object sender, CancelEventArgs e)
    {
      TextBox textBox = (TextBox) sender;
      this.TextValidatingDouble(textBox, e, 0.0, 1.0);
      double bvGainCal = double.Parse(textBox.Text);
      this.SetDgvCal(this.controls.cboBV.SelectedIndex == 0 ? 1 : 2, bvGainCal);
    }

    /// <summary>
    /// Accepts any parsable double, because the analog reading is in range units and can be
    /// negative.
    /// </summary>
    private void AnalogMeasValidating(object sender, CancelEventArgs e)
    {
      this.TextValidatingDouble((TextBox) sender, e, double.MinValue, double.MaxValue);
    }

    /// <summary>
    /// Validates 0–1, then mirrors the box, new or restored, into CAL row 0.
    /// </summary>
    private void SigGainCalValidating(object sender, CancelEventArgs e)
    {
      TextBox textBox = (TextBox) sender;
      this.TextValidatingDouble(textBox, e, 0.0, 1.0);
      double sigGainCal = double.Parse(textBox.Text);
      this.SetDgvCal(0, sigGainCal);
    }

    /// <summary>
    /// Accepts a hex word from 0000 to FFFF. The resulting text, new or restored, is mirrored into
    /// digital grid column 1 for the current BV and range.
    /// </summary>
    private void ZeroMeasValidating(object sender, CancelEventArgs e)
    {
      TextBox textBox = (TextBox) sender;
      this.TextValidatingUInt16(textBox, e);
      ushort zeroReading = ushort.Parse(textBox.Text, System.Globalization.NumberStyles.HexNumber);
      this.SetDgvDigital(1, zeroReading);
    }

    /// <summary>
    /// Same rule as the zero box, mirrored into digital grid column 2.
    /// </summary>
    private void FSMeasValidating(object sender, CancelEventArgs e)
    {
      TextBox textBox = (TextBox) sender;
      this.TextValidatingUInt16(textBox, e);
      ushort fsReading = ushort.Parse(textBox.Text, System.Globalization.NumberStyles.HexNumber);
      this.SetDgvDigital(2, fsReading);
    }

    /// <summary>
    /// Accepts any double and mirrors it into digital grid column 4, the offset column.
    /// </summary>
    private void DigitalOffsetValidating(object sender, CancelEventArgs e)
    {
      TextBox textBox = (TextBox) sender;
      this.TextValidatingDouble(textBox, e, double.MinValue, double.MaxValue);
      double offset = double.Parse(textBox.Text);
      this.SetDgvDigital(4, offset);
    }

    /// <summary>
    /// Accepts any double and mirrors it into digital grid column 3, the gain column.
    /// </summary>
    private void DigitalGainValidating(object sender, CancelEventArgs e)
    {
      TextBox textBox = (TextBox) sender;
      this.TextValidatingDouble(textBox, e, double.MinValue, double.MaxValue);
      double gain = double.Parse(textBox.Text);
      this.SetDgvDigital(3, gain);
    }

    /// <summary>
    /// Accepts integers from −65535 to 65535, records them and mirrors them into CAL row 4.
    /// Rejected text is restored, selected and cancelled.
    /// </summary>
    private void RBalGainValidating(object sender, CancelEventArgs e)
    {
      TextBox textBox = (TextBox) sender;
      int result = 0;
      if (int.TryParse(textBox.Text, out result) && result >= -65535 && result <= 65535)
      {
        textBox.Text = result.ToString();
        this.controls.ValueList[textBox.Name] = result;
        this.SetDgvCal(4, result);
        return;
      }
      result = (int) this.controls.ValueList[textBox.Name];
      textBox.Text = result.ToString();
      textBox.Select(0, textBox.TextLength);
      e.Cancel = true;
    }

    /// <summary>
    /// Limits the initial cal gain to 0–1. OutFull and CalBase both read it.
    /// </summary>
    private void CalGainCalInitValidating(object sender, CancelEventArgs e)
    {
      this.TextValidatingDouble((TextBox) sender, e, 0.0, 1.0);
    }

    /// <summary>
    /// After validation the difference is recomputed, so editing either cal reading updates
    /// txtCalMeasDiff.
    /// </summary>
    private void CalZeroMeasValidating(object sender, CancelEventArgs e)
    {
      this.TextValidatingUInt16((TextBox) sender, e);
      this.CalcMeasDiff();
    }

    private void CalFullMeasValidating(object sender, CancelEventArgs e)
    {
      this.TextValidatingUInt16((TextBox) sender, e);
      this.CalcMeasDiff();
    }

    /// <summary>
    /// Accepts a hex word. CalBase reads this box as a signed 16-bit value.
    /// </summary>
    private void CalMeasDiffValidating(object sender, CancelEventArgs e)
    {
      this.TextValidatingUInt16((TextBox) sender, e);
    }

    /// <summary>
    /// Validates 0–1, then mirrors the box into CAL row 3.
    /// </summary>
    private void CalGainCalValidating(object sender, CancelEventArgs e)
    {
      TextBox textBox = (TextBox) sender;
      this.TextValidatingDouble(textBox, e, 0.0, 1.0);
      double calGainCal = double.Parse(textBox.Text);
      this.SetDgvCal(3, calGainCal);
    }

    /// <summary>
    /// Accepts up to eight hex digits and rewrites them zero-padded to eight; for example, 1a
    /// becomes 0000001A.
    /// </summary>
    private void E2PVerValidating(object sender, CancelEventArgs e)
    {
      TextBox textBox = (TextBox) sender;
      uint result = 0;
      if (uint.TryParse(textBox.Text, System.Globalization.NumberStyles.HexNumber, null, out result))
      {
        textBox.Text = result.ToString("X8");
        this.controls.ValueList[textBox.Name] = result;
      }
      else
      {
        uint lastVersion = (uint) this.controls.ValueList[textBox.Name];
        textBox.Text = lastVersion.ToString("X8");
        textBox.Select(0, textBox.TextLength);
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Shared rule for decimal boxes. A value within [min, max] is reformatted to five decimals and
    /// stored under the box's Name. Otherwise the stored value is put back and selected, and
    /// e.Cancel keeps focus in the box. Callers pass MinValue and MaxValue to accept any double.
    /// </summary>
    private void TextValidatingDouble(TextBox textBox, CancelEventArgs e, double min, double max)
    {
      double value;
      if (double.TryParse(textBox.Text, out value) && value >= min && value <= max)
      {
        textBox.Text = value.ToString("F5");
        this.controls.ValueList[textBox.Name] = value;
        return;
      }
      value = this.controls.ValueList[textBox.Name];
      textBox.Text = value.ToString("F5");
      textBox.Select(0, textBox.TextLength);
      e.Cancel = true;
    }

    /// <summary>
    /// Same pattern for hex words: 0000–FFFF, shown as four upper-case digits, so 1a becomes 001A.
    /// </summary>
    private void TextValidatingUInt16(TextBox textBox, CancelEventArgs e)
    {
      ushort result;
      if (ushort.TryParse(textBox.Text, System.Globalization.NumberStyles.HexNumber, null, out result))
      {
        textBox.Text = result.ToString("X4");
        this.controls.ValueList[textBox.Name] = result;
        return;
      }
      result = (ushort) this.controls.ValueList[textBox.Name];
      textBox.Text = result.ToString("X4");
      textBox.Select(0, textBox.TextLength);
      e.Cancel = true;
    }

    /// <summary>
    /// Reads the 62-word block for this slot with module ID 4 and the E2P flag set. On success it
    /// shows the returned revision as eight hex digits and spreads the words over both channels'
    /// grids; on failure the grids and version box are left as they were.
    /// </summary>
    private void ReadE2P(object sender, EventArgs e)
    {
      Button button = (Button) sender;
      TextBox txtE2Pver = this.controls.txtE2PVer;
      uint[] calData = new uint[e2pTotal];
      RAChkCmd.tDevelopReadCalDataParameter input = new RAChkCmd.tDevelopReadCalDataParameter(0);
      RAChkCmd.tDevelopReadCalDataAck ack = new RAChkCmd.tDevelopReadCalDataAck(0);
      input.uiSlot = (uint) this.slotNo;
      input.uiMID = 4U;
      input.uiE2P = Convert.ToUInt32(true);
      if (!this.module.RAChkCmd.DevelopReadCalData(input, ref ack, ref calData))
      {
        button.BackColor = Color.Red;
      }
      else
      {
        txtE2Pver.Text = ack.uiRev.ToString("X8");
        button.BackColor = Color.Transparent;
        this.SetCalData(calData);
      }
    }

    /// <summary>
    /// Packs the grids into 62 words, which uiSize gives as 248 bytes, and writes them twice. The
    /// first write has the E2P flag set; the second, sent only if the first succeeded, has it
    /// cleared.
    /// </summary>
    private void WriteE2P(object sender, EventArgs e)
    {
      Button button = (Button) sender;
      TextBox textBox = this.controls.txtE2PVer;
      uint[] buffer = this.GetCalData();
      RAChkCmd.tDevelopWriteCalDataParameter input = new RAChkCmd.tDevelopWriteCalDataParameter(0);
      // The revision is sent as the decimal string of the hex box value, so 0000001A goes out as
      // 26.
      input.stRev = Convert.ToUInt32(textBox.Text, 16).ToString();
      input.uiMID = 4U;
      input.uiSize = (uint) (buffer.Length * 4);
      input.uiSlot = (uint) this.slotNo;
      input.uiE2P = Convert.ToUInt32(true);
      if (!this.module.RAChkCmd.DevelopWriteCalData(input, buffer))
      {
        button.BackColor = Color.Red;
      }
      else
      {
        input.uiE2P = Convert.ToUInt32(false);
        if (this.module.RAChkCmd.DevelopWriteCalData(input, buffer))
          button.BackColor = Color.Transparent;
        else
          button.BackColor = Color.Red;
      }
    }

    /// <summary>
    /// Each channel's words come in this order: 12 digital rows, each as offset then gain; five CAL
    /// rows (signal gain, BV gain 0, BV gain 1, cal gain, RBal gain); then two delay rows. Channel
    /// 2 starts at word 31, and GetCalData must keep exactly this order.
    /// </summary>
    private void SetCalData(uint[] calData)
    {
      int wordIndex = 0;
      for (int ch = 0; ch < 2; ++ch)
      {
        RA30_104ChControls chControl = this.controls.ChControls[ch];
        DataGridViewRowCollection digitalRows = chControl.dgvDigital.Rows;
        for (int row = 0; row < 12; ++row)
        {
          DataGridViewCellCollection cells = digitalRows[row].Cells;
          // The offset is stored as a raw word and shown unscaled and signed. The gain word is
          // converted by the FPGA helper.
          cells[4].Value = ((int) calData[wordIndex++]).ToString("F5");
          cells[3].Value = this.ra30_104FPGA.UInt32ToADGain(calData[wordIndex++]).ToString("F5");
        }
        DataGridViewRowCollection calRows = chControl.dgvCAL.Rows;
        calRows[0].Cells[1].Value = this.ra30_104FPGA.UInt32ToSigGainCal(calData[wordIndex++]).ToString("F5");
        calRows[1].Cells[1].Value = this.ra30_104FPGA.UInt32ToBVGainCal(calData[wordIndex++]).ToString("F5");
        calRows[2].Cells[1].Value = this.ra30_104FPGA.UInt32ToBVGainCal(calData[wordIndex++]).ToString("F5");
        calRows[3].Cells[1].Value = this.ra30_104FPGA.UInt32ToCalGainCal(calData[wordIndex++]).ToString("F5");
        // The RBal gain is formatted with an empty format string, so it gets no fixed decimals,
        // matching how SetDgvCal formats row 4.
        calRows[4].Cells[1].Value = this.ra30_104FPGA.UInt32ToRBalGain(calData[wordIndex++]).ToString("");
        DataGridViewRowCollection delayRows = chControl.dgvDelay.Rows;
        for (int row = 0; row < 2; ++row)
        {
          DataGridViewCellCollection cells = delayRows[row].Cells;
          double delay = this.ra30_104FPGA.UInt32ToDelay(calData[wordIndex++]);
          // Delays keep three decimals, unlike the five used in the other grids.
          cells[1].Value = delay.ToString("F3");
        }
      }
    }

    /// <summary>
    /// Does the inverse of SetCalData. It reads each cell back through GetCellValue and converts it
    /// with the matching FPGA helper, producing words in the same order.
    /// </summary>
    private uint[] GetCalData()
    {
      uint[] calData = new uint[e2pTotal];
      int wordIndex = 0;
      for (int ch = 0; ch < 2; ++ch)
      {
        RA30_104ChControls chControl = this.controls.ChControls[ch];
        DataGridViewRowCollection digitalRows = chControl.dgvDigital.Rows;
        for (int row = 0; row < 12; ++row)
        {
          DataGridViewCellCollection cells = digitalRows[row].Cells;
          double offset = this.GetCellValue(cells[4]);
          // The offset is truncated to an integer and stored as its 32-bit two's-complement
          // pattern, so −16 becomes FFFFFFF0. SetCalData's cast to int turns it back into −16.
          calData[wordIndex++] = (uint) (int) offset;
          double gain = this.GetCellValue(cells[3]);
          calData[wordIndex++] = this.ra30_104FPGA.ADGainToUInt32(gain);
        }
        DataGridViewRowCollection calRows = chControl.dgvCAL.Rows;
        double sigGainCal = this.GetCellValue(calRows[0].Cells[1]);
        calData[wordIndex++] = this.ra30_104FPGA.SigGainCalToUInt32(sigGainCal);
        double bvGainCal0 = this.GetCellValue(calRows[1].Cells[1]);
        calData[wordIndex++] = this.ra30_104FPGA.BVGainCalToUInt32(bvGainCal0);
        double bvGainCal1 = this.GetCellValue(calRows[2].Cells[1]);
        calData[wordIndex++] = this.ra30_104FPGA.BVGainCalToUInt32(bvGainCal1);
        double calGainCal = this.GetCellValue(calRows[3].Cells[1]);
        calData[wordIndex++] = this.ra30_104FPGA.CalGainCalToUInt32(calGainCal);
        double rBalGain = this.GetCellValue(calRows[4].Cells[1]);
        // The RBal gain is truncated to an int before conversion.
        calData[wordIndex++] = this.ra30_104FPGA.RBalGainToUInt32((int) rBalGain);
        DataGridViewRowCollection delayRows = chControl.dgvDelay.Rows;
        for (int row = 0; row < 2; ++row)
        {
          double delay = this.GetCellValue(delayRows[row].Cells[1]);
          calData[wordIndex++] = this.ra30_104FPGA.DelayToUInt32(delay);
        }
      }
      return calData;
    }

    /// <summary>
    /// An empty cell counts as 0. Otherwise the cell's text is converted to a double, so a
    /// non-numeric value throws.
    /// </summary>
    private double GetCellValue(DataGridViewCell cell)
    {
      object cellValue = cell.Value;
      return cellValue == null ? 0.0 : Convert.ToDouble(cellValue.ToString());
    }

    /// <summary>
    /// The row is the range code bvIndex * 6 + rangeIndex, giving 12 rows per channel. Columns 1
    /// and 2 hold the zero and full-scale readings as 16-bit hex; columns 3 and 4 hold gain and
    /// offset with five decimals.
    /// </summary>
    private void SetDgvDigital(int colmunIndex, double value)
    {
      int ch = this.controls.cboCh.SelectedIndex;
      int bvIndex = this.controls.cboBV.SelectedIndex;
      int rangeIndex = this.controls.cboRange.SelectedIndex;
      int row = bvIndex * 6 + rangeIndex;
      DataGridViewCell cell = this.controls.ChControls[ch].dgvDigital.Rows[row].Cells[colmunIndex];
      if (colmunIndex < 3)
        cell.Value = ((short) value).ToString("X4");
      else
        cell.Value = value.ToString("F5");
    }

    /// <summary>
    /// Rows 0–3 hold gain factors shown with five decimals; row 4 holds the integer RBal gain,
    /// shown without a format.
    /// </summary>
    private void SetDgvCal(int rowIndex, double value)
    {
      int selectedIndex = this.controls.cboCh.SelectedIndex;
      DataGridView dgvCal = this.controls.ChControls[selectedIndex].dgvCAL;
      if (rowIndex <= 3)
        dgvCal.Rows[rowIndex].Cells[1].Value = value.ToString("F5");
      else
        dgvCal.Rows[rowIndex].Cells[1].Value = value.ToString();
    }

    /// <summary>
    /// The box turns gray and is repainted at once, because the averaging call runs on the UI
    /// thread; the button is disabled for the same span. The averaged word reaches setMeasVal only
    /// on success. Focus moves from the box to the button at the end, so the box loses focus after
    /// its text has been set.
    /// </summary>
    private void ExecuteMeas(Button button, TextBox textBox, RA30_104.SetMeasVal setMeasVal)
    {
      textBox.Focus();
      textBox.BackColor = Color.Gray;
      textBox.Refresh();
      button.Enabled = false;
      int selectedIndex = this.controls.cboCh.SelectedIndex;
      // The sample count comes from txtAveCount, which its validator limits to 0–100000.
      uint ave_num = uint.Parse(this.controls.txtAveCount.Text);
      short ave_data;
      if (this.meas.GetAverage(this.slotNo, selectedIndex, ave_num, out ave_data))
      {
        setMeasVal(ave_data);
        button.BackColor = Color.Transparent;
      }
      else
        button.BackColor = Color.Red;
      textBox.BackColor = SystemColors.Window;
      button.Enabled = true;
      button.Focus();
    }

    /// <summary>
    /// Shows the signed reading as four hex digits, so −16 appears as FFF0, and mirrors it to
    /// digital grid column 1.
    /// </summary>
    private void SetZeroMeasVal(short value)
    {
      this.controls.txtZeroMeas.Text = value.ToString("X4");
      this.SetDgvDigital(1, value);
    }

    /// <summary>
    /// Shows the full-scale reading as four hex digits and mirrors it to digital grid column 2.
    /// </summary>
    private void SetFSMeasVal(short value)
    {
      this.controls.txtFSMeas.Text = value.ToString("X4");
      this.SetDgvDigital(2, value);
    }

    /// <summary>
    /// Updates only the box; the calling handler then runs CalcMeasDiff.
    /// </summary>
    private void SetCalZeroMeasVal(short value)
    {
      this.controls.txtCalZeroMeas.Text = value.ToString("X4");
    }

    private void SetCalFullMeasVal(short value)
    {
      this.controls.txtCalFullMeas.Text = value.ToString("X4");
    }

    /// <summary>
    /// Converts the averaged count to the range's units, with 32000 counts standing for full scale.
    /// For example, range code 3 (20000) gives 1.6 counts per unit, so a count of 16000 shows
    /// 10000.00000. Codes 0–5 belong to BV index 0 and codes 6–11 to BV index 1.
    /// </summary>
    private void SetAnalogMeasVal(short value)
    {
      double[] fullScales = new double[12]
      {
        2000.0,
        4000.0,
        8000.0,
        20000.0,
        40000.0,
        80000.0,
        500.0,
        1000.0,
        2000.0,
        5000.0,
        10000.0,
        20000.0
      };
      int bvIndex = this.controls.cboBV.SelectedIndex;
      int rangeIndex = this.controls.cboRange.SelectedIndex;
      int rangeCode = bvIndex * 6 + rangeIndex;
      double countsPerUnit = 32000.0 / fullScales[rangeCode];
      double analogValue = value / countsPerUnit;
      this.controls.txtAnalogMeas.Text = analogValue.ToString("F5");
    }

    /// <summary>
    /// Reads both boxes as signed 16-bit hex and wraps the difference back to 16 bits. For example,
    /// a zero of FFF0 (−16) and a full of 3E70 (15984) give 16000, shown as 3E80, which CalBase
    /// then divides into.
    /// </summary>
    private void CalcMeasDiff()
    {
      short zero = short.Parse(this.controls.txtCalZeroMeas.Text, System.Globalization.NumberStyles.HexNumber, null);
      short diff = (short) (short.Parse(this.controls.txtCalFullMeas.Text, System.Globalization.NumberStyles.HexNumber, null) - zero);
      this.controls.txtCalMeasDiff.Text = diff.ToString("X4");
    }

    /// <summary>
    /// Callback that receives the averaged raw word from ExecuteMeas and decides which box and grid
    /// cell show it.
    /// </summary>
    private delegate void SetMeasVal(short value);

    /// <summary>
    /// Two delay entries, matching the two delay rows kept per channel in the calibration block.
    /// </summary>
    internal enum eE2P_Delay
    {
      eE2P_Delay_R,
      eE2P_Delay_C,
      eE2P_Delay_NumOf,
    }

    /// <summary>
    /// Names the two words kept for each digital row; NumOf is 2.
    /// </summary>
    internal enum eE2P_Digi
    {
      eE2P_Digi_Gain,
      eE2P_Digi_Offset,
      eE2P_Digi_NumOf,
    }

    /// <summary>
    /// Indexes into the module parameter array written by SetGBMParams. The per-channel fields
    /// alternate Ch1 and Ch2, which is why that method adds ch and steps by 2.
    /// </summary>
    private enum eRA30_104_GBMPrm
    {
      eRA30_104_GBMPrm_ChActive,
      eRA30_104_GBMPrm_InputRange_Ch1,
      eRA30_104_GBMPrm_InputRange_Ch2,
      eRA30_104_GBMPrm_Filter_Ch1,
      eRA30_104_GBMPrm_Filter_Ch2,
      eRA30_104_GBMPrm_SigSel_Ch1,
      eRA30_104_GBMPrm_SigSel_Ch2,
      eRA30_104_GBMPrm_RLOn_Ch1,
      eRA30_104_GBMPrm_RLOn_Ch2,
      eRA30_104_GBMPrm_CalValue_Ch1,
      eRA30_104_GBMPrm_CalValue_Ch2,
      eRA30_104_GBMPrm_CB_Ch1,
      eRA30_104_GBMPrm_CB_Ch2,
      eRA30_104_GBMPrm_NumOf,
    }
  }
}

/*
 * Runs the calibration-check window. It fills the socket and serial connection controls, restores
 * their last settings from RAConnectionCfg, and writes them back when the form closes. The Socket
 * and COM buttons each build a ConnectArg from the current controls and pass it to one
 * RAConnection through Change. The GBM button opens four GBM buffers in a fixed order and stops at
 * the first failure. Only when all four succeed does it ask RA30_Module to build its slot tabs.
 * One GBMIF and one RAChkCmd are created in the constructor and shared by the module, the
 * connection arguments and the serial setup.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using RAUtilCS;
using RA3100ChkCommon;

namespace RA3100ChkCal
{
    public partial class RAChkCal : Form
    {
        private RAConnection raConnection;
        private RAConnectionCfg raConnectionCfg;
        /// <summary>
        /// Builds slot tabs into tbcChkCal, either from a command-line argument at start-up or
        /// after every GBM buffer is connected.
        /// </summary>
        private RA30_Module raModule;
        /// <summary>
        /// The same GBMIF instance is handed to RA30_Module, so the buffers that btnCalGBM_Click
        /// connects are on the object the module holds.
        /// </summary>
        private GBMIF gclGBMIF;
        private RAChkCmd gclCmd;

        // ---------------------------
        // メイン画面用定義
        // ---------------------------
        internal const int giTabCountOffset = 1;

        public RAChkCal()
        {
            InitializeComponent();

            // GBM
            this.gclGBMIF = new GBMIF();
            this.gclCmd = new RAChkCmd();

            // Connect
            this.InitSocketControls();
            // The serial combo boxes must be filled before InitConnectionCfg sets their
            // SelectedIndex from the saved settings, because setting a non-negative index on an
            // empty list throws ArgumentOutOfRangeException.
            this.InitSerialControls();

            // 設定
            this.InitConnectionCfg();

            raConnection = new RAConnection();
            raModule = new RA30_Module(this.gclGBMIF, this.gclCmd, this.tbcChkCal);

            // GetCommandLineArgs puts the executable path at index 0, so args[1] is the first real
            // argument, and it reaches MakeSlotTab before any GBM connection is made.
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length > 1)
            {
                raModule.MakeSlotTab(args[1]);
            }

        }

        private void RAChkCal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Writes the current connection selections back through RAConnectionCfg.Write so that
            // the next start restores them.
            this.TermConnectionCfg();
        }

        private void InitSocketControls()
        {
            // The GBM IP and port boxes are editable only in remote mode;
            // chkCalGBMRemote_CheckedChanged keeps the same rule afterwards.
            this.txtCalGBMIPAdder.Enabled = this.chkCalGBMRemote.Checked;
            this.txtCalGBMPort.Enabled = this.chkCalGBMRemote.Checked;
        }

        private void InitSerialControls()
        {
            string[] stComPort = new string[] { };
            // GetCOMPortNames fills stComPort through ref, and the empty starting array keeps the
            // loop harmless if it is left unchanged.
            gclCmd.GetCOMPortNames(ref stComPort);

            foreach (string stCom in stComPort)
            {
                this.cmbCOMPort.Items.Add(stCom);
            }
            this.cmbCOMPort.DropDownStyle = ComboBoxStyle.DropDownList;

            if (this.cmbCOMPort.Items.Count > 0)
            {
                this.cmbCOMPort.SelectedIndex = 0;
            }
            else
            {
                // With no ports, a "No COM" entry is shown but not selected, so SelectedIndex
                // stays -1. A saved COMPort of 0 still passes the check in InitConnectionCfg (0 <
                // 1) and selects this entry.
                this.cmbCOMPort.Items.Add("No COM");
            }

            this.cmbCOMBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string stCom in RA3100Const.stCOMBaudRate)
            {
                this.cmbCOMBaudRate.Items.Add(stCom);
            }
            // These are default indexes into the RA3100Const lists. Each list must be at least
            // this long or the assignment throws, and InitConnectionCfg then overwrites them from
            // the saved settings.
            this.cmbCOMBaudRate.SelectedIndex = 6;

            this.cmbCOMData.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string stCom in RA3100Const.stCOMDataBit)
            {
                this.cmbCOMData.Items.Add(stCom);
            }
            this.cmbCOMData.SelectedIndex = 1;

            this.cmbCOMParity.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string stCom in RA3100Const.stCOMParity)
            {
                this.cmbCOMParity.Items.Add(stCom);
            }
            this.cmbCOMParity.SelectedIndex = 0;

            this.cmbCOMStopBit.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string stCom in RA3100Const.stCOMStopBit)
            {
                this.cmbCOMStopBit.Items.Add(stCom);
            }
            this.cmbCOMStopBit.SelectedIndex = 1;

            this.cmbCOMFlowCtrl.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string stCom in RA3100Const.stCOMFlowCtrl)
            {
                this.cmbCOMFlowCtrl.Items.Add(stCom);
            }
            this.cmbCOMFlowCtrl.SelectedIndex = 0;

        }

        private void InitConnectionCfg()
        {
            this.raConnectionCfg = new RAConnectionCfg();
            this.raConnectionCfg.Read();

            this.txtCalRACentIPAdder.Text = this.raConnectionCfg.IPAddress;

            // Only the port index is checked against the list, since the number of COM ports can
            // differ between runs. A saved -1 passes the check and clears the selection, while the
            // other indexes below are unchecked and throw if out of range.
            if (this.raConnectionCfg.COMPort < this.cmbCOMPort.Items.Count)
            {
                this.cmbCOMPort.SelectedIndex = this.raConnectionCfg.COMPort;
            }
            this.cmbCOMBaudRate.SelectedIndex = this.raConnectionCfg.Baudrate;
            this.cmbCOMParity.SelectedIndex = this.raConnectionCfg.Parity;
            this.cmbCOMData.SelectedIndex = this.raConnectionCfg.DataBit;
            this.cmbCOMStopBit.SelectedIndex = this.raConnectionCfg.StopBit;
            this.cmbCOMFlowCtrl.SelectedIndex = this.raConnectionCfg.FlowCtrl;

            // The GBM IP box gets the same saved address as the RACentral IP box; it is not stored
            // separately on close.
            this.txtCalGBMIPAdder.Text = this.raConnectionCfg.IPAddress;
        }

        private void TermConnectionCfg()
        {
            // Only the RACentral IP is stored; neither port text box nor the GBM address is
            // written.
            this.raConnectionCfg.IPAddress = this.txtCalRACentIPAdder.Text;

            // SelectedIndex is -1 when nothing is selected, and that -1 is stored and restored as
            // it is.
            this.raConnectionCfg.COMPort = this.cmbCOMPort.SelectedIndex;
            this.raConnectionCfg.Baudrate = this.cmbCOMBaudRate.SelectedIndex;
            this.raConnectionCfg.Parity = this.cmbCOMParity.SelectedIndex;
            this.raConnectionCfg.DataBit = this.cmbCOMData.SelectedIndex;
            this.raConnectionCfg.StopBit = this.cmbCOMStopBit.SelectedIndex;
            this.raConnectionCfg.FlowCtrl = this.cmbCOMFlowCtrl.SelectedIndex;

            this.raConnectionCfg.Write();

        }

        private void btnCalRACnt_Click(object sender, EventArgs e)
        {
            // Both connection buttons go through the same RAConnection, and each argument carries
            // both buttons and the shared status box.
            this.raConnection.Change(this.GetSocketArg());
        }

        private void btnCOMOpen_Click(object sender, EventArgs e)
        {
            this.raConnection.Change(this.GetSerialArg());
        }

        private void btnCalGBM_Click(object sender, EventArgs e)
        {
            // ret starts true so the first step always runs. Each later step runs only if every
            // earlier one succeeded, which leaves the failing step's own message in the status
            // box.
            bool ret = true;

            this.txtCalGBMStatus.Text = "Try to connect to record parameter GBM buffer.";
            // Update repaints the box at once, because the connect call that follows blocks the UI
            // thread and the new text would otherwise appear only after the handler returns.
            this.txtCalGBMStatus.Update();
            if (ret)
            {
                ret = this.gclGBMIF.ConnectToRecordParameterBuffer(chkCalGBMRemote.Checked, txtCalGBMIPAdder.Text, txtCalGBMPort.Text);
                if (!ret)
                {
                    this.txtCalGBMStatus.Text = "Fail to connect to record parameter GBM buffer.";
                    // BackColor changes only on a failure or on full success, so during a retry
                    // the box keeps the colour of the previous attempt.
                    this.txtCalGBMStatus.BackColor = Color.Red;
                }
            }

            if (ret)
            {
                this.txtCalGBMStatus.Text = "Try to connect to module parameter GBM buffer.";
                this.txtCalGBMStatus.Update();
                ret = this.gclGBMIF.ConnectToModuleParameterBuffer(chkCalGBMRemote.Checked, txtCalGBMIPAdder.Text, txtCalGBMPort.Text);
                if (!ret)
                {
                    this.txtCalGBMStatus.Text = "Fail to connect to module parameter GBM buffer.";
                    this.txtCalGBMStatus.BackColor = Color.Red;
                }
            }

            if (ret)
            {
                this.txtCalGBMStatus.Text = "Try to connect to status GBM buffer.";
                this.txtCalGBMStatus.Update();
                ret = this.gclGBMIF.ConnectToStatusBuffer(chkCalGBMRemote.Checked, txtCalGBMIPAdder.Text, txtCalGBMPort.Text);
                if (!ret)
                {
                    this.txtCalGBMStatus.Text = "Fail to connect to status GBM buffer.";
                    this.txtCalGBMStatus.BackColor = Color.Red;
                }
            }

            if (ret)
            {
                this.txtCalGBMStatus.Text = "Try to connect to Memory frame buffer.";
                this.txtCalGBMStatus.Update();
                ret = this.gclGBMIF.ConnectToMemMonitorFrame(chkCalGBMRemote.Checked, txtCalGBMIPAdder.Text, txtCalGBMPort.Text);
                if (!ret)
                {
                    this.txtCalGBMStatus.Text = "Fail to connect to monitor memory frame GBM buffer.";
                    this.txtCalGBMStatus.BackColor = Color.Red;
                }
            }

            if (ret)
            {
                this.txtCalGBMStatus.Text = "Success to connect.";
                this.txtCalGBMStatus.BackColor = Color.LightBlue;

                // Builds the slot tabs with no argument, unlike the start-up call that passes
                // args[1].
                this.raModule.MakeSlotTab();
            }
        }

        private void chkCalGBMRemote_CheckedChanged(object sender, EventArgs e)
        {
            this.txtCalGBMIPAdder.Enabled = this.chkCalGBMRemote.Checked;
            this.txtCalGBMPort.Enabled = this.chkCalGBMRemote.Checked;
        }

        private ConnectArg GetSocketArg()
        {
            ConnectArg arg = new ConnectArg();
            arg.RAChkCmd = this.gclCmd;
            arg.ConnectType = ConnectType.Socket;
            arg.IPAddress = this.txtCalRACentIPAdder.Text;
            arg.Port = this.txtCalRACentPort.Text;
            arg.TextBox = this.txtCalRACentStatus;
            arg.btnSocket = this.btnCalRACnt;
            arg.btnSerial = this.btnCOMOpen;

            return arg;
        }

        private ConnectArg GetSerialArg()
        {
            RAChkCmd.tOpenCOM stOpenCOM = new RAChkCmd.tOpenCOM();

            if (this.cmbCOMPort.SelectedItem != null)
            {
                stOpenCOM.stCOMName = this.cmbCOMPort.SelectedItem.ToString();
            }

            if (this.cmbCOMBaudRate.SelectedItem != null)
            {
                // The baud rate is parsed from the item text, so non-numeric text would throw
                // FormatException here.
                stOpenCOM.iBaudRate = int.Parse(this.cmbCOMBaudRate.SelectedItem.ToString());
            }

            // Parity and stop bits are cast straight from SelectedIndex, so the RA3100Const list
            // order must match the enum order, and an index of -1 becomes enum value -1.
            stOpenCOM.enParity = (RAChkCmd.enCOMParity)cmbCOMParity.SelectedIndex;

            // Index 0 gives 7 data bits; any other index, including -1, gives 8.
            if (this.cmbCOMData.SelectedIndex == 0)
            {
                stOpenCOM.iDataBit = 7;
            }
            else
            {
                stOpenCOM.iDataBit = 8;
            }

            stOpenCOM.enStopBit = (RAChkCmd.enCOMStopBits)cmbCOMStopBit.SelectedIndex;

            ConnectArg arg = new ConnectArg();
            arg.RAChkCmd = this.gclCmd;
            arg.ConnectType = ConnectType.Serial;
            arg.COM = stOpenCOM;
            arg.TextBox = this.txtCalRACentStatus;
            arg.btnSocket = this.btnCalRACnt;
            arg.btnSerial = this.btnCOMOpen;

            return arg;
        }
    }
}

/*
 * Test form that drives two separate RAChkCmd connections, one per panel: RACent and GalvaTo. Each
 * panel's RAMng button toggles its own connection through the shared ConnectToRAMng and
 * DisconnectFromRAMng helpers, which also color and label that panel's status box. The Do buttons
 * send one command each through the matching connection object and turn red when the call returns
 * false.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using RAUtilCS;



namespace RA3100ChkManager
{
    public partial class RAChkMng : Form
    {

        /// <summary>
        /// Connection behind the RACent panel, used by its RAMng toggle, Shutdown and Updater
        /// buttons.
        /// </summary>
        private RAChkCmd gclRACentCmd = null;               // センターマネージャ
        /// <summary>
        /// Connection behind the GalvaTo panel, used by its RAMng toggle and the update-status
        /// button.
        /// </summary>
        private RAChkCmd gclGalvaToCmd = null;            // アップデータ


        public RAChkMng()
        {
            InitializeComponent();

            // 通信用クラス
            gclRACentCmd = new RAChkCmd();
            gclGalvaToCmd = new RAChkCmd();

            // The selected index is cast straight to RAChkCmd.enMngNotifyUpdateStatus, so the
            // order of these items must match that enum's numbering.
            this.cmbUpdateStatus.Items.Add("Idling");
            this.cmbUpdateStatus.Items.Add("Extracting");
            // With the DropDownList style and index 0 preselected, SelectedIndex cannot be -1 when
            // the status is sent.
            this.cmbUpdateStatus.SelectedIndex = 0;
        }

        #region "Updater"
        private void btnUpdaterFilePath_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofl = new OpenFileDialog();
            ofl.FileName = "RA3100Updater.and";
            ofl.Filter = "and file(*.and)|*.and;|(*.*)|*.*";
            ofl.FilterIndex = 1;
            ofl.Title = "Updater for RA3100";
            ofl.RestoreDirectory = true;
            ofl.CheckFileExists = true;
            ofl.CheckPathExists = true;
            // Cancelling the dialog leaves the current path text unchanged.
            if (ofl.ShowDialog() == DialogResult.OK)
            {
                this.txtUpdaterPath.Text = ofl.FileName;
            }
        }
        #endregion

        /// <summary>
        /// RACommandに接続
        /// </summary>
        private bool ConnectToRAMng(ref RAChkCmd inclCmd, string instIP, string instPort,ref TextBox inreftxtStatus)
        {
            bool bResult = true;
            // Shown in the status box if Connect fails without writing its own message into this
            // ref string.
            string strErrorMsg = "Socket Error";

            // IP and port go to Connect as raw text; nothing here parses or checks them.
            if (inclCmd.Connect(instIP, instPort, ref strErrorMsg))
            {
                inreftxtStatus.BackColor = System.Drawing.Color.LightBlue;
                inreftxtStatus.Text = "Connect";
            }
            else
            {
                inreftxtStatus.BackColor = System.Drawing.Color.Red;
                inreftxtStatus.Text = strErrorMsg;
                bResult = false;
            }
            // Both callers ignore this result, because the status box already shows the outcome.
            return bResult;
        }

        /// <summary>
        /// RACommandから切断
        /// </summary>
        private void DisconnectFromRAMng(ref RAChkCmd inclCmd,ref TextBox inreftxtStatus)
        {
            // The status box turns white with "Disconnect", whatever DisConnect does.
            inclCmd.DisConnect();
            inreftxtStatus.BackColor = System.Drawing.Color.White;
            inreftxtStatus.Text = "Disconnect";
        }

        #region "CentMng"

        /// <summary>
        /// 接続/切断
        /// </summary>
        private void btnCntRAMng_Click(object sender, EventArgs e)
        {
            // The connection object's own state picks the action, so one button both connects and
            // disconnects.
            if (gclRACentCmd.IsConnected() == true)
            {
                DisconnectFromRAMng(ref gclRACentCmd, ref txtCentMngStatus);
            }
            else
            {
                ConnectToRAMng(ref gclRACentCmd, this.txtCentMngIPAdder.Text, this.txtCentMngPort.Text, ref txtCentMngStatus);
            }
        }

        /// <summary>
        /// センターMngにシャットダウンを命令する.
        /// </summary>
        private void btnDoShutdown_Click(object sender, EventArgs e)
        {
            // The OS toggle button sets bWithOS, so a pressed "OS" asks for the operating system
            // to shut down too.
            RAChkCmd.tMngTermSystem aMngTermSystem = new RAChkCmd.tMngTermSystem(0);
            aMngTermSystem.bWithOS = this.chkShutdownOS.Checked;

            // Resetting the color first means red marks only a failure of the latest press.
            this.btnDoShutdown.BackColor = System.Drawing.SystemColors.Control;
            if (gclRACentCmd.MngTermSystem(aMngTermSystem) == false)
            {
                this.btnDoShutdown.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// センターMngにアップデートを命令する.
        /// </summary>
        private void btnDoUpdater_Click(object sender, EventArgs e)
        {
            this.btnDoUpdater.BackColor = System.Drawing.SystemColors.Control;
            // The path is sent exactly as typed, even if empty; no local existence check happens
            // here.
            if (gclRACentCmd.MngDriveUpdate(this.txtUpdaterPath.Text) == false)
            {
                this.btnDoUpdater.BackColor = System.Drawing.Color.Red;
            }
        }
        #endregion

        #region "UpMng"
        /// <summary>
        /// 接続/切断
        /// </summary>
        private void btnUpRAMng_Click(object sender, EventArgs e)
        {
            if (gclGalvaToCmd.IsConnected() == true)
            {
                DisconnectFromRAMng(ref gclGalvaToCmd,ref txtUpMngStatus);
            }
            else
            {
                ConnectToRAMng(ref gclGalvaToCmd, this.txtUpMngIPAdder.Text, this.txtUpMngPort.Text,ref txtUpMngStatus);
            }
        }

        private void btnDoUpdateStatus_Click(object sender, EventArgs e)
        {
            this.btnDoUpdateStatus.BackColor = System.Drawing.SystemColors.Control;
            // Items 0 and 1 become enum values 0 and 1 through the cast.
            if(gclGalvaToCmd.MngNotifyUpdateStatus((RAChkCmd.enMngNotifyUpdateStatus)this.cmbUpdateStatus.SelectedIndex) == false)
            {
                this.btnDoUpdateStatus.BackColor = Color.Red;
            }
        }

        #endregion
    }
}

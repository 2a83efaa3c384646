#if GCL
#else
#define	NOUSBPORT
#define	DOTNETREMOTING
#endif

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Security;

using System.Runtime;
using System.Runtime.InteropServices;

using System.IO.Ports;
using System.Net.Sockets;

using RAUtilCS;



namespace RA3100ChkRecord
{
	/// <summary>
	/// RA recorder Maintenance program
	/// </summary>
	public partial class RAChkRecord : Form
	{
		private void btnSetOSInfoNetwork_Click(object sender, EventArgs e)
		{
			RAChkCmd.tOSInfoSetNetworkParameter	tSetNetwork	= new RAChkCmd.tOSInfoSetNetworkParameter(0);
			bool	bNGFlag;

			btnSetOSInfoNetwork.BackColor	= SystemColors.Control;
			bNGFlag	= false;
			try
			{
				if(chkOSInfoIPDHCP.Checked)	tSetNetwork.uiEnableIPDHCP	= 1;
				else						tSetNetwork.uiEnableIPDHCP	= 0;
				if(RAChkConvertTextIPtoUint32(txtOSInfoIPAddr.Text, ref tSetNetwork.uiIPAddr) == false)	bNGFlag	= true;
				if(RAChkConvertTextIPtoUint32(txtOSInfoSubnetMask.Text, ref tSetNetwork.uiSubnetMask) == false)	bNGFlag	= true;
				if(RAChkConvertTextIPtoUint32(txtOSInfoDefaultGateway.Text, ref tSetNetwork.uiDefaultGateway) == false)	bNGFlag	= true;
				if(chkOSInfoDNSDHCP.Checked)	tSetNetwork.uiEnableDNSDHCP	= 1;
				else							tSetNetwork.uiEnableDNSDHCP	= 0;
				if(RAChkConvertTextIPtoUint32(txtOSInfoPreferredDNSAddr.Text, ref tSetNetwork.uiPriDNSAddr) == false)	bNGFlag	= true;
				if(RAChkConvertTextIPtoUint32(txtOSInfoAlternateDNAAddr.Text, ref tSetNetwork.uiAltDNSAddr) == false)	bNGFlag	= true;
				if(gclCmd.OSInfoSetNetwork(tSetNetwork) == false)
				{
					bNGFlag	= true;
					txtSetOSInfoMsg.Text	= "Fail to send command.";
				}
			}
			catch(Exception ex)
			{
				bNGFlag	= true;
				txtSetOSInfoMsg.Text	= ex.ToString();
			}

			if(bNGFlag == true)	btnSetOSInfoNetwork.BackColor	= Color.Red;

		}
		private void btnSetOSInfoTimeZone_Click(object sender, EventArgs e)
		{
			RAChkCmd.tOSInfoSetTimeZoneParameter	tParameter	= new RAChkCmd.tOSInfoSetTimeZoneParameter(0);
			bool	bNGFlag;

			bNGFlag	= false;
			btnSetOSInfoTimeZone.BackColor	= SystemColors.Control;
			try
			{
				tParameter.stZoneName	= txtOSInfoTimeZoneID.Text;
				tParameter.uiDaylightSaving	= 0;
				if(chkOSInfoDaylightSaving.Checked)	tParameter.uiDaylightSaving	= 1;
				if(gclCmd.OSInfoSetTimeZone(tParameter) == false)
				{
					bNGFlag	= true;
					txtSetOSInfoMsg.Text	= "Fail to send time zone command.";
				}
			}
			catch(Exception ex)
			{
				bNGFlag	= true;
				txtSetOSInfoMsg.Text	= ex.ToString();
			}
			if(bNGFlag == true)
			{
				btnSetOSInfoTimeZone.BackColor	= Color.Red;
			}
		}
		private void btnSetOSInfoLanguage_Click(object sender, EventArgs e)
		{
			RAChkCmd.tOSInfoSetLanguageParameter	tParameter	= new RAChkCmd.tOSInfoSetLanguageParameter(0);
			bool	bNGFlag;

			bNGFlag	= false;
			btnSetOSInfoLanguage.BackColor	= SystemColors.Control;
			try
			{
				tParameter.uiLanguage	= (uint)cmbOSInfoLanguage.SelectedIndex;
				if(gclCmd.OSInfoSetLanguage(tParameter) == false)
				{
					bNGFlag	= true;
					txtSetOSInfoMsg.Text	= "Fail to send language command.";
				}
			}
			catch(Exception ex)
			{
				bNGFlag	= true;
				txtSetOSInfoMsg.Text	= ex.ToString();
			}
			if(bNGFlag == true)
			{
				btnSetOSInfoLanguage.BackColor	= Color.Red;
			}
		}
		private void btnSetOSInfoDisplay_Click(object sender, EventArgs e)
		{
			RAChkCmd.tOSInfoSetDisplayParameter	tParameter	= new RAChkCmd.tOSInfoSetDisplayParameter(0);
			bool		bNGFlag;

			bNGFlag	= false;
			btnSetOSInfoDisplay.BackColor	= SystemColors.Control;
			try
			{
				tParameter.uiBrightness	= uint.Parse(txtOSInfoDisplayBrightness.Text);
				tParameter.uiOFFTime	= uint.Parse(txtOSInfoDiplayOffTime.Text);
				if(gclCmd.OSInfoSetDisplay(tParameter) == false)
				{
					bNGFlag	= true;
					txtSetOSInfoMsg.Text	= "Fail to send Display command.";
				}
			}
			catch(Exception ex)
			{
				bNGFlag	= true;
				txtSetOSInfoMsg.Text	= ex.ToString();
			}
			if(bNGFlag == true)
			{
				btnSetOSInfoDisplay.BackColor	= Color.Red;
			}
		}
		private void btnSetOSInfoPCName_Click(object sender, EventArgs e)
		{
			bool	bNGFlag;
			string	stPCName;

			bNGFlag	= false;
			stPCName	= "";
			btnSetOSInfoPCName.BackColor	= SystemColors.Control;
			try
			{
				stPCName	= txtOSInfoPCName.Text;
				if(gclCmd.OSInfoSetPCName(stPCName) == false)
				{
					bNGFlag	= true;
					txtSetOSInfoMsg.Text	= "Fail to send PC Name command.";
				}
			}
			catch(Exception ex)
			{
				bNGFlag	= true;
				txtSetOSInfoMsg.Text	= ex.ToString();
			}
			if(bNGFlag == true)
			{
				btnSetOSInfoPCName.BackColor	= Color.Red;
			}
		}

		bool			ConvertIPAddrToString(ref string inrefstIP, uint inuiIP)
		{
			bool	bSts;

			bSts	= true;

			inrefstIP	= ((inuiIP >> 24) & 0xFF).ToString() + "." 
						+ ((inuiIP >> 16) & 0xFF).ToString() + "." 
						+ ((inuiIP >> 8) & 0xFF).ToString() + "."
						+ ((inuiIP >> 0) & 0xFF).ToString();

			return(bSts);
		}

		private void btnOSInfoRead_Click(object sender, EventArgs e)
		{
			GBMIF.tOSInfoParameters	tOSInfo	= new GBMIF.tOSInfoParameters(0);
			string	stWork	= "";

			btnOSInfoRead.BackColor	= SystemColors.Control;
			if(gclGBMIF.ReadOSInfo(ref tOSInfo) == false)
			{
				btnOSInfoRead.BackColor	= Color.Red;
				return;
			}
			txtOSInfoTimeZoneID.Text	= tOSInfo.stTimeZone;
			chkOSInfoDaylightSaving.Checked	= false;
			if(tOSInfo.uiDaylightSavingTime != 0)	chkOSInfoDaylightSaving.Checked	= true;

			if(cmbOSInfoLanguage.Items.Count > tOSInfo.uiLanguage)
			{
				cmbOSInfoLanguage.SelectedIndex	= (int)tOSInfo.uiLanguage;
				cmbOSInfoLanguage.BackColor	= SystemColors.Control;
			}
			else
			{
				cmbOSInfoLanguage.BackColor	= Color.Red;
			}

			txtOSInfoDisplayBrightness.Text	= tOSInfo.uiBrightness.ToString();
			txtOSInfoDiplayOffTime.Text	= tOSInfo.uiTutnOFFDisplay.ToString();
			txtOSInfoPCName.Text	= tOSInfo.stPCName;
			if(ConvertIPAddrToString(ref stWork, tOSInfo.uiIPAddress) != false)
			{
				txtOSInfoIPAddr.Text	= stWork;
				txtOSInfoIPAddr.BackColor	= SystemColors.Control;
			}
			else
			{
				txtOSInfoIPAddr.BackColor	= Color.Red;
			}
			if(ConvertIPAddrToString(ref stWork, tOSInfo.uiSubNetMask) != false)
			{
				txtOSInfoSubnetMask.Text	= stWork;
				txtOSInfoSubnetMask.BackColor	= SystemColors.Control;
			}
			else
			{
				txtOSInfoSubnetMask.BackColor	= Color.Red;
			}
			if(ConvertIPAddrToString(ref stWork, tOSInfo.uiDefaultGateway) != false)
			{
				txtOSInfoDefaultGateway.Text	= stWork;
				txtOSInfoDefaultGateway.BackColor	= SystemColors.Control;
			}
			else
			{
				txtOSInfoDefaultGateway.BackColor	= Color.Red;
			}
			if(ConvertIPAddrToString(ref stWork, tOSInfo.uiPerferredDNSAddr) != false)
			{
				txtOSInfoPreferredDNSAddr.Text	= stWork;
				txtOSInfoPreferredDNSAddr.BackColor	= SystemColors.Control;
			}
			else
			{
				txtOSInfoPreferredDNSAddr.BackColor	= Color.Red;
			}
			if(ConvertIPAddrToString(ref stWork, tOSInfo.uiAlternateDNSAddr) != false)
			{
				txtOSInfoAlternateDNAAddr.Text	= stWork;
				txtOSInfoAlternateDNAAddr.BackColor	= SystemColors.Control;
			}
			else
			{
				txtOSInfoAlternateDNAAddr.BackColor	= Color.Red;
			}

			chkOSInfoIPDHCP.Checked	= false;
			if(tOSInfo.uiIPAddressDHCP != 0)	chkOSInfoIPDHCP.Checked	= true;

			chkOSInfoDNSDHCP.Checked	= false;
			if(tOSInfo.uiDNSDHCP != 0)	chkOSInfoDNSDHCP.Checked	= true;

			txtOSDiskHealth.BackColor	= SystemColors.Control;
			if(tOSInfo.uiOSDiskHealth != 0)
			{
				txtOSDiskHealth.BackColor	= Color.Red;
			}
			txtOSDiskWearout.Text	= tOSInfo.uiOSDiskWearout.ToString();
			txtDataDiskHealth.BackColor	= SystemColors.Control;
			if(tOSInfo.uiDataDiskHealth != 0)
			{
				txtDataDiskHealth.BackColor	= Color.Red;
			}
			txtDataDiskWearout.Text	= tOSInfo.uiDataDiskWearout.ToString();
		}
		private void btnOSInfoConnectToGBM_Click(object sender, EventArgs e)
		{
			txtOSInfoConnectGBMStatus.BackColor	= SystemColors.Control;
			txtOSInfoConnectGBMStatus.Text	= "Try to connect to OSInfo buffer.";
			txtOSInfoConnectGBMStatus.Update();
			if(gclGBMIF.ConnectToOSInfo(chkCntGBMRemote.Checked, txtCntGBMIPAdder.Text, txtCntGBMPort.Text) == false)
			{
				txtOSInfoConnectGBMStatus.BackColor	= Color.Red;
				txtOSInfoConnectGBMStatus.Text	= "Fail to connect to OSInfo buffer.";
				return;
			}
			txtOSInfoConnectGBMStatus.BackColor	= Color.Green;
			txtOSInfoConnectGBMStatus.Text	= "Success to connect to OSInfo buffer.";
		}

		private void btnCmdDriveShutdown_Click(object sender, EventArgs e)
		{
			btnCmdDriveShutdown.BackColor	= SystemColors.Control;
			if(gclCmd.ShutdownOS(chkCmdShutdownOS.Checked) == false)
			{
				btnCmdDriveShutdown.BackColor	= Color.Red;
			}
		}

		private void btnCmdLEDCtrl_Click(object sender, EventArgs e)
		{
			RAChkCmd.tLEDCtrl	tLED	= new RAChkCmd.tLEDCtrl(0);
			tLED.bStart	= chkCmdStartLED.Checked;
			tLED.bTrigger	= chkCmdTriggerLED.Checked;
			tLED.bEncorder1	= chkCmdEncoder1LED.Checked;
			tLED.bEncorder2	= chkCmdEncoder2LED.Checked;
			tLED.bPrint	= chkCmdPrintLED.Checked;
			btnCmdLEDCtrl.BackColor	= SystemColors.Control;
			if(gclCmd.LEDControl(tLED) == false)
			{
				btnCmdLEDCtrl.BackColor	= Color.Red;
			}
		}

		private void btnSetCOMPortCmd_Click(object sender, EventArgs e)
		{
			RAChkCmd.tCOMCtrl	tCOMp	= new RAChkCmd.tCOMCtrl(0);
			tCOMp.bOpen	= chkCOMPortCmdOpen.Checked;
			tCOMp.enBaudRate	= (RAChkCmd.enCOMBaudRate)cmbCOMPortCmdBaudRate.SelectedIndex;
			tCOMp.enDatabit	= (RAChkCmd.enCOMDataBit)cmbCOMPortCmdDataBit.SelectedIndex;
			tCOMp.enParityBit	= (RAChkCmd.enCOMParityBit)cmbCOMPortCmdParityBit.SelectedIndex;
			tCOMp.enStopBit	= cmbCOMPortCmdStopBit.SelectedIndex == 1 ? RAChkCmd.enCOMStopBit.Bit2 : RAChkCmd.enCOMStopBit.Bit1;
			tCOMp.enFlowCtrl	= (RAChkCmd.enCOMFlowCtrl)cmbCOMPortCmdFlowCtrl.SelectedIndex;

			if(gclCmd.COMPortControl(tCOMp) == true)
			{
				btnSetCOMPortCmd.BackColor	= SystemColors.Control;
			}
			else
			{
				btnSetCOMPortCmd.BackColor	= Color.Red;
			}
		}

		private void btnSetCmdDelimiterCmd_Click(object sender, EventArgs e)
		{
			RAChkCmd.tCmdParameters	tCmd	= new RAChkCmd.tCmdParameters(0);

			tCmd.enDelimiter	= (RAChkCmd.enCmdDelimiter)cmbCmdDelimiter.SelectedIndex;
			try
			{
				tCmd.uiTimeOutSec	= uint.Parse(txtCmdTimeOut.Text);
			}
			catch
			{
				btnSetCmdDelimiterCmd.BackColor	= Color.Red;
				return;
			}

			if(gclCmd.SetCmdParameters(tCmd) == true)
			{
				btnSetCmdDelimiterCmd.BackColor	= SystemColors.Control;
			}
			else
			{
				btnSetCmdDelimiterCmd.BackColor	= Color.Red;
			}
		}

		private void btnConnectToSystemGBM_Click(object sender, EventArgs e)
		{
			txtSystemGBMStatus.BackColor	= SystemColors.Control;
			txtSystemGBMStatus.Text	= "Try to connect to SystemInfo buffer.";
			txtSystemGBMStatus.Update();
			if(gclGBMIF.ConnectToSysInfo(chkCntGBMRemote.Checked, txtCntGBMIPAdder.Text, txtCntGBMPort.Text) == false)
			{
				txtSystemGBMStatus.BackColor	= Color.Red;
				txtSystemGBMStatus.Text	= "Fail to connect to SystemInfo buffer.";
				return;
			}
			txtSystemGBMStatus.BackColor	= Color.Green;
			txtSystemGBMStatus.Text	= "Success to connect to SystemInfo buffer.";

		}

		private void btnReadFromSystemGBM_Click(object sender, EventArgs e)
		{
			GBMIF.tSysInfoParameters	tSysInfo	= new GBMIF.tSysInfoParameters(0);

			if(gclGBMIF.ReadSysInfo(ref tSysInfo) == true)
			{
				btnReadFromSystemGBM.BackColor	= SystemColors.Control;
				try
				{
					if(tSysInfo.iCOMOpen != 0)
						chkCOMPortCmdOpen.Checked	= true;
					else
						chkCOMPortCmdOpen.Checked	= false;
					if(tSysInfo.iCOMBaudRate < 0 || tSysInfo.iCOMBaudRate >= cmbCOMPortCmdBaudRate.Items.Count)
						txtSystemGBMStatus.Text	= "BaudRate range over:" + tSysInfo.iCOMBaudRate.ToString();
					else
						cmbCOMPortCmdBaudRate.SelectedIndex	= tSysInfo.iCOMBaudRate;
					if(tSysInfo.iCOMDataBit < 0 || tSysInfo.iCOMDataBit >= cmbCOMPortCmdDataBit.Items.Count)
						txtSystemGBMStatus.Text	= "Data bit range over:" + tSysInfo.iCOMDataBit.ToString();
					else
						cmbCOMPortCmdDataBit.SelectedIndex	= tSysInfo.iCOMDataBit;
					if(tSysInfo.iCOMParityBit < 0 || tSysInfo.iCOMParityBit >= cmbCOMPortCmdParityBit.Items.Count)
						txtSystemGBMStatus.Text	= "Parity bit range over:" + tSysInfo.iCOMParityBit.ToString();
					else
						cmbCOMPortCmdParityBit.SelectedIndex	= tSysInfo.iCOMParityBit;
					if(tSysInfo.iCOMStopBit != (int)RAChkCmd.enCOMStopBit.Bit1 && tSysInfo.iCOMStopBit != (int)RAChkCmd.enCOMStopBit.Bit2)
						txtSystemGBMStatus.Text	= "Stop bit range over:" + tSysInfo.iCOMStopBit.ToString();
					else
						cmbCOMPortCmdStopBit.SelectedIndex	= tSysInfo.iCOMStopBit == (int)RAChkCmd.enCOMStopBit.Bit2 ? 1 : 0;
					if(tSysInfo.iCOMFlowCtrl < 0 || tSysInfo.iCOMFlowCtrl >= cmbCOMPortCmdFlowCtrl.Items.Count)
						txtSystemGBMStatus.Text	= "Flow control range over:" + tSysInfo.iCOMFlowCtrl.ToString();
					else
						cmbCOMPortCmdFlowCtrl.SelectedIndex	= tSysInfo.iCOMFlowCtrl;
					if(tSysInfo.iCmdDelimiter < 0 || tSysInfo.iCmdDelimiter >= cmbCmdDelimiter.Items.Count)
						txtSystemGBMStatus.Text	= "Delimiter range over:" + tSysInfo.iCmdDelimiter.ToString();
					else
						cmbCmdDelimiter.SelectedIndex	= tSysInfo.iCmdDelimiter;
					txtCmdTimeOut.Text	= tSysInfo.iCmdTimeOut.ToString();
					if(tSysInfo.iBuzzerActive != 0)
					{
						chkBuzzerDriveStatus.Checked	= true;
					}
					else
					{
						chkBuzzerDriveStatus.Checked	= false;
					}
					if(tSysInfo.iTRIGKeyAssignment < 0 || tSysInfo.iTRIGKeyAssignment >= cmbTRIGKey.Items.Count)
						txtSystemGBMStatus.Text	= "TRIGKeyAssignment range over:" + tSysInfo.iTRIGKeyAssignment.ToString();
					else
						cmbTRIGKey.SelectedIndex	= tSysInfo.iTRIGKeyAssignment;
					if(tSysInfo.iAutoDelete != 0)
					{
						chkAutoDeleteStatus.Checked	= true;
					}
					else
					{
						chkAutoDeleteStatus.Checked	= false;
					}
				}
				catch
				{
					txtSystemGBMStatus.BackColor	= Color.Red;
				}
			}
			else
			{
				btnReadFromSystemGBM.BackColor	= Color.Red;
			}
		}

		private void chkCOMPortCmdOpen_CheckedChanged(object sender, EventArgs e)
		{
			if(chkCOMPortCmdOpen.Checked == true)
			{
				chkCOMPortCmdOpen.BackColor	= Color.LightGreen;
				chkCOMPortCmdOpen.Text	= "Open";
			}
			else
			{
				chkCOMPortCmdOpen.BackColor	= SystemColors.Control;
				chkCOMPortCmdOpen.Text	= "Close";
			}
		}

		private void btnCmdReadUserID_Click(object sender, EventArgs e)
		{
			int	iUserID;

			iUserID	= -1;
			btnCmdReadUserID.BackColor	= Color.Transparent;
			if(gclCmd.GetUserID(ref iUserID) == false)
			{
				btnCmdReadUserID.BackColor	= Color.Red;
				txtCmdReadUserID.Text	= "-1";
			}
			else
			{
				txtCmdReadUserID.Text	= iUserID.ToString();
			}
		}

		private void btnCmdReadFPGAUpdateStatus_Click(object sender, EventArgs e)
		{
			int	iStatus;
			int	iSlotNo;
			bool	bNGFlag;

			iStatus	= -1;
			iSlotNo	= 0;
			btnCmdReadFPGAUpdateStatus.BackColor	= Color.Transparent;
			bNGFlag	= false;
			try
			{
				iSlotNo	= int.Parse(txtCmdReadFPGAStatusSlot.Text);
				if(gclCmd.GetFPGAUpdateStatus(ref iStatus, iSlotNo) == false)
				{
					bNGFlag	= true;
				}
				else
				{
					if(iStatus < 0)
					{
						txtCmdReadFPGAStatus.Text	= iStatus.ToString();
					}
					else if(iStatus < 5)
					{
						txtCmdReadFPGAStatus.Text	= ((RAChkCmd.enFPGAUpdateStatus)iStatus).ToString();
					}
					else
					{
						txtCmdReadFPGAStatus.Text	= "Out of Range";
						bNGFlag	= true;
					}
				}
			}
			catch
			{
				bNGFlag	= true;
			}
			if(bNGFlag == true)
			{
				btnCmdReadFPGAUpdateStatus.BackColor	= Color.Red;
				txtCmdReadFPGAStatus.Text	= "-1";
			}
		}

		private void btnCmdReadRA3100Status_Click(object sender, EventArgs e)
		{
			int	iStatus;
			bool	bNGFlag;

			iStatus	= -1;
			btnCmdReadRA3100Status.BackColor	= Color.Transparent;
			bNGFlag	= false;
			if(gclCmd.GetRA3100Status(ref iStatus) == false)
			{
				bNGFlag	= true;
			}
			else
			{
				if(iStatus < 0)
				{
					txtCmdReadRA3100Status.Text	= iStatus.ToString();
				}
				else if(iStatus < 10)
				{
					txtCmdReadRA3100Status.Text	= ((RAChkCmd.enRA3100Status)iStatus).ToString();
				}
				else
				{
					txtCmdReadRA3100Status.Text	= "Out of range";
					bNGFlag	= true;
				}
			}
			if(bNGFlag == true)
			{
				btnCmdReadRA3100Status.BackColor	= Color.Red;
				txtCmdReadRA3100Status.Text	= "-1";
			}

		}

		private void btnCmdReadIOBoardInfo_Click(object sender, EventArgs e)
		{
			RAChkCmd.tIOBoardInfoAck	tIOBdAck	= new RAChkCmd.tIOBoardInfoAck(9);

			dgvCmdReadIOBoardInfo.Rows.Clear();
			dgvCmdReadIOBoardInfo.BackgroundColor	= SystemColors.Control;
			btnCmdReadIOBoardInfo.BackColor	= SystemColors.Control;
			if(gclCmd.GetIOBoardInfomation(ref tIOBdAck) == false)
			{
				dgvCmdReadIOBoardInfo.BackgroundColor	= Color.Red;
				btnCmdReadIOBoardInfo.BackColor	= Color.Red;
			}
			else
			{
				dgvCmdReadIOBoardInfo.ColumnCount	= 2;
				dgvCmdReadIOBoardInfo.Columns[0].AutoSizeMode	= DataGridViewAutoSizeColumnMode.AllCells;
				dgvCmdReadIOBoardInfo.Columns[0].DefaultCellStyle.Alignment	= DataGridViewContentAlignment.MiddleCenter;
				dgvCmdReadIOBoardInfo.Columns[0].HeaderCell.Style.Alignment	= DataGridViewContentAlignment.MiddleCenter;
				dgvCmdReadIOBoardInfo.Columns[0].HeaderText	= "Slot";
				dgvCmdReadIOBoardInfo.Columns[1].AutoSizeMode	= DataGridViewAutoSizeColumnMode.AllCells;
				dgvCmdReadIOBoardInfo.Columns[1].DefaultCellStyle.Alignment	= DataGridViewContentAlignment.MiddleCenter;
				dgvCmdReadIOBoardInfo.Columns[1].HeaderCell.Style.Alignment	= DataGridViewContentAlignment.MiddleCenter;
				dgvCmdReadIOBoardInfo.Columns[1].HeaderText	= "Info";
				for(int i = 0; i < tIOBdAck.iSlotNumber && i < tIOBdAck.uiInfo.Length; i++)
				{
					dgvCmdReadIOBoardInfo.Rows.Add(new object[]{i.ToString(),
																tIOBdAck.uiInfo[i].ToString("X8")});
				}
				foreach(DataGridViewColumn cCol in dgvCmdReadIOBoardInfo.Columns)
				{
					cCol.SortMode	= DataGridViewColumnSortMode.NotSortable;
				}
			}
		}

		private void btnCmdReadPanelKeyStaus_Click(object sender, EventArgs e)
		{
			RAChkCmd.tPanelKeyStatusAck	tPanelKey	= new RAChkCmd.tPanelKeyStatusAck(0);
			Color	cSetedCol;

			btnCmdReadPanelKeyStaus.BackColor	= SystemColors.Control;
			if(gclCmd.GetPanelKeyStatus(ref tPanelKey) == false)
			{
				btnCmdReadPanelKeyStaus.BackColor	= Color.Red;
			}
			else
			{
				for(int i = 0; i < tPanelKey.iStatus.Length; i++)
				{
					if(tPanelKey.iStatus[i] == 0)	cSetedCol	= SystemColors.Control;
					else							cSetedCol	= Color.Blue;
					switch(i)
					{
					case 0:	// Power
						btnPanelKeyPowerStatus.BackColor	= cSetedCol;
						break;
					case 1:	// StartRecord
						btnPanelKeyStrRecStatus.BackColor	= cSetedCol;
						break;
					case 2:	// StopRecord
						btnPanelKeyStpRecStatus.BackColor	= cSetedCol;
						break;
					case 3:	// Trigger
						btnPanelKeyTrigStatus.BackColor	= cSetedCol;
						break;
					case 4:	// Print
						btnPanelKeyPrtStatus.BackColor	= cSetedCol;
						break;
					case 5:	// Theapen lock
						btnPanelKeyThpLockStatus.BackColor	= cSetedCol;
						break;
					case 6:	// Panel lock
						btnPanelKeyPnlLockStatus.BackColor	= cSetedCol;
						break;
					case 7:	// Jog switch
						btnPanelKeyJogSwtStatus.BackColor	= cSetedCol;
						break;
					case 8:	// JogCount
												txtCmdReadJogCount.Text	= tPanelKey.iStatus[i].ToString();
						break;
					}
				}
			}
		}

		private void btnCmdReadMainBoardInfo_Click(object sender, EventArgs e)
		{
			uint	uiInfo;

			uiInfo	= 0;
			btnCmdReadMainBoardInfo.BackColor	= Color.Transparent;
			if(gclCmd.GetMainBoardInformation(ref uiInfo) == false)
			{
				btnCmdReadMainBoardInfo.BackColor	= Color.Red;
				txtCmdReadMainBoardInfo.Text	= "0";
			}
			else
			{
				txtCmdReadMainBoardInfo.Text	= uiInfo.ToString("X8");
			}
		}

		private void btnSetToInitRecParam_Click(object sender, EventArgs e)
		{
			btnSetToInitRecParam.BackColor	= SystemColors.Control;
			if(gclCmd.SetRecParametersToInitialValue() == false)
			{
				btnSetToInitRecParam.BackColor	= Color.Red;
			}
		}

		private void btnSetModuleToInitialValue_Click(object sender, EventArgs e)
		{
			int	iSlotNo;
			bool	bNGFlag;

			iSlotNo	= 0;
			bNGFlag	= false;
			btnSetModuleToInitialValue.BackColor	= SystemColors.Control;
			try
			{
				iSlotNo	= int.Parse(txtSlotSetModuleToInitial.Text);
				if(gclCmd.SetModuleParametersToInitialValue(iSlotNo, chkSlotSetModuleToInitial.Checked) == false)
				{
					bNGFlag	= true;
				}
			}
			catch
			{
				bNGFlag	= true;
			}
			if(bNGFlag != false)
			{
				btnSetModuleToInitialValue.BackColor	= Color.Red;
			}
		}


		private void chkSlotSetModuleToInitial_CheckedChanged(object sender, EventArgs e)
		{
			txtSlotSetModuleToInitial.Enabled	= !chkSlotSetModuleToInitial.Checked;
		}
		private void btnRecordStartAndStop_Click(object sender, EventArgs e)
		{
			btnRecordStartAndStop.BackColor	= SystemColors.Control;
			if(gclCmd.RecordStartAndStop((cmbRecordStartAndStop.Text == "Start") ? true : false) == false)
			{
				btnRecordStartAndStop.BackColor	= Color.Red;
			}
		}
		private void btnUpdaterFilePath_Click(object sender, EventArgs e)
		{
			using(OpenFileDialog	cDia	= new OpenFileDialog())
			{
				cDia.FileName	= "RA3100Updater.and";
				cDia.Filter	= "and file(*.and)|*.and;|(*.*)|*.*";
				cDia.FilterIndex	= 1;
				cDia.Title	= "Updater for RA3100";
				cDia.RestoreDirectory	= true;
				cDia.CheckFileExists	= true;
				cDia.CheckPathExists	= true;
				if(cDia.ShowDialog() == DialogResult.OK)
				{
					txtUpdaterPath.Text	= cDia.FileName;
				}
			}

		}

		private void btnDoUpdater_Click(object sender, EventArgs e)
		{
			btnDoUpdater.BackColor	= SystemColors.Control;
	
			if(gclCmd.DevelopUpdater(txtUpdaterPath.Text) == false)
			{
				btnDoUpdater.BackColor	= Color.Red;
			}

		}
		private void btnBuzzerDrive_Click(object sender, EventArgs e)
		{
			bool	bActive;

			bActive	= false;
			if(chkBuzzerDriveStatus.Checked == true)	bActive	= true;
			btnBuzzerDrive.BackColor	= SystemColors.Control;
			if(gclCmd.SetBuzzer(bActive) == false)
			{
				btnBuzzerDrive.BackColor	= Color.Red;
			}
		}

		private void btnFactorySetting_Click(object sender, EventArgs e)
		{
			btnFactorySetting.BackColor	= SystemColors.Control;
			if(gclCmd.BackToFactorySetting() == false)
			{
				btnFactorySetting.BackColor	= Color.Red;
			}
		}

		private void btnDiagMode_Click(object sender, EventArgs e)
		{
			btnDiagMode.BackColor	= SystemColors.Control;
			if(gclCmd.SetDiagnosisMode(chkDiagModeStatus.Checked) == false)
			{
				btnDiagMode.BackColor	= Color.Red;
			}
		}

		private void btnSSDDiagStart_Click(object sender, EventArgs e)
		{
			btnSSDDiagStart.BackColor	= SystemColors.Control;
			if(gclCmd.StartSSDDiagnosis() == false)
			{
				btnSSDDiagStart.BackColor	= Color.Red;
			}
		}

		private void btnMakeSnapShot_Click(object sender, EventArgs e)
		{
			btnMakeSnapShot.BackColor	= SystemColors.Control;
			if(gclCmd.MakeSnapShot() == false)
			{
				btnMakeSnapShot.BackColor	= Color.Red;
			}
		}

		private void btnOSSerialNumber_Click(object sender, EventArgs e)
		{
			btnOSSerialNumber.BackColor	= SystemColors.Control;
			if(gclCmd.OSInfoSetSerialNumber(txtOSSerialNumber.Text) == false)
			{
				btnOSSerialNumber.BackColor	= Color.Red;
			}
		}

		private void btnCmdZeroCancel_Click(object sender, EventArgs e)
		{
			uint uiSlot	= 0;
			uint uiBitNo = 0;

			bool	bSlotErr	= false;
			bool	bBitNoErr	= false;

			btnCmdZeroCancel.BackColor	= Color.Transparent;
			try
			{
				uiSlot	= uint.Parse(txtCmdZeroCancelSlot.Text);
			}
			catch
			{
				bSlotErr	= true;
			}
			try
			{
				uiBitNo	= uint.Parse(txtCmdZeroCancelCh.Text);
			}
			catch
			{
				bBitNoErr	= true;
			}
			if(gclCmd.ZeroCancel(uiSlot, bSlotErr, uiBitNo, bBitNoErr) == false)
			{
				btnCmdZeroCancel.BackColor	= Color.Red;
			}
		}

		private void btnSettingRecoveryPath_Click(object sender, EventArgs e)
		{
			using(FolderBrowserDialog	cDia	= new FolderBrowserDialog())
			{
				if(cDia.ShowDialog() == DialogResult.OK)
				{
					txtSettingRecoveryPath.Text	= cDia.SelectedPath;
				}
			}
		}

		private void btnCmdSetMemMonitorTriggerPoint_Click(object sender, EventArgs e)
		{
			RAChkCmd.tDevelopSetMemMonitorTriggerPointParameter	tParameter	= new RAChkCmd.tDevelopSetMemMonitorTriggerPointParameter(0);

			btnCmdSetMemMonitorTriggerPoint.BackColor	= SystemColors.Control;
			try
			{
				tParameter.dPoint	= double.Parse(txtMemMonitorTriggerPoint.Text);
			}
			catch
			{
				btnCmdSetMemMonitorTriggerPoint.BackColor	= Color.Red;
				return;
			}
			if(gclCmd.DevelopSetMemMonitorTriggerPoint(tParameter) == false)
			{
				btnCmdSetMemMonitorTriggerPoint.BackColor	= Color.Red;
			}
		}


	}	// RAChkRecord
}	// RA3100ChkRecord

/*
 * Handles the buttons and timer of a record-check form: each button handler sends one command
 * through gclCmd and turns that button red when the call returns false. A timer polls the recorder
 * status through gclGBMIF and shows it in a label. Record start and stop first set an FPGA
 * internal trigger if it is enabled. The trigger interval comes from the recording parameters,
 * using a sampling-rate table and a block-size table.
 */
using System;
using System.Windows.Forms;
using RAUtilCS;
using RA3100ChkCommon;

namespace RA3100ChkRecord
{
	public partial class RAChkRecord : Form
	{
		//Tabページ記録：ドライブ状態ドライブ状態
		private void btnCmdDriveTabTip_Click(object sender, System.EventArgs e)
		{
			// The colour is reset before the call so a red left by an earlier failure clears; on
			// success it stays at the control colour.
			btnCmdTabTipDrive.BackColor = System.Drawing.SystemColors.Control;
			if(gclCmd.SetTabTip( chkTabTipDriveStatus.Checked ) != true){
				btnCmdTabTipDrive.BackColor = System.Drawing.Color.Red;
				return;
			}
		}
		
		//Tabページ記録：ドライブ状態ログ書込み
		private void btnCmdDriveWriteLog_Click(object sender, System.EventArgs e)
		{
			btnCmdWriteLogDrive.BackColor = System.Drawing.SystemColors.Control;
			// SelectedIndex is cast straight to enWriteLogMode, so the combo box items must follow
			// the enum's order.
			if(gclCmd.WriteLog((RAChkCmd.enWriteLogMode)(cmbWriteLogCmdMode.SelectedIndex),txtWriteLogText.Text) != true){
				btnCmdWriteLogDrive.BackColor = System.Drawing.Color.Red;
				return;
			}
		}

		//Tabページ記録：設定リカバリ設定
		private void btnDoSettingRecovery_Click(object sender, System.EventArgs e)
		{
			btnDoSettingRecovery.BackColor = System.Drawing.SystemColors.Control;
			if(gclCmd.SetSettingRecovery(txtSettingRecoveryPath.Text) != true){
				btnDoSettingRecovery.BackColor = System.Drawing.Color.Red;
				return;
			}
		}

		//レコードステータスの表示更新
		private void tmrStatusTick(object sender, System.EventArgs e)
		{
			//読み出しパラメータがなければ何もしない
			if ( statusParam == null ) return;	
			// If the read fails, the label keeps the last shown status.
			if (!gclGBMIF.ReadStatusParameter( statusParam )) return;
			int	ii = (int)GBMIF.enStBuff.RecordStatus;
			// The RecordStatus enum value serves as the index into the status buffer; if the value
			// is not a defined member, ToString shows the number.
			GBMIF.enRecStatusInGBM recStatus = (GBMIF.enRecStatusInGBM)(statusParam[ii]);
			lblRecStatus.Text = recStatus.ToString();

			//記録中ならば背景色を記録中色にする
			if (recStatus == GBMIF.enRecStatusInGBM.Recording) {
				lblRecStatus.BackColor = System.Drawing.Color.GreenYellow;
			}
			else {
				lblRecStatus.BackColor = System.Drawing.Color.Transparent;
			}
		}

		private void btnRecStart_Click(object sender, EventArgs e)
		{
			// The sender is cast to Button, so this handler must only be attached to buttons.
			RecordControl((Button)sender, true);
		}

		private void btnRecStop_Click(object sender, EventArgs e)
		{
			RecordControl((Button)sender, false);
		}

		private void RecordControl(Button button, bool start)
		{
			// The trigger is set before the record command; if it fails, the command is not sent.
			if (!SetInternalTrigger(start))
			{
				button.BackColor = System.Drawing.Color.Red;
				return;
			}
			if (!gclCmd.RecordStartAndStop(start))
			{
				button.BackColor = System.Drawing.Color.Red;
				return;
			}
			button.BackColor = System.Drawing.Color.Transparent;
		}

		//インターナルトリガを設定する。
		private bool SetInternalTrigger(bool start)
		{
			// With the internal trigger off, this returns true so that RecordControl still sends
			// the record command.
			if (!IsInternalTrigEnable()) {
				return true;
			}
			double interval = GetMemTriggerInterval();
			return ra30_BaseFPGA.SetInternalTrigger(start, interval);
		}

		//インターナルトリガが有効か?
		private bool IsInternalTrigEnable()
		{
			// Find searches every nested control of the tab control; a control named
			// chkInternalTrig must exist and be a CheckBox.
			var control = tbcChkRecord.Controls.Find("chkInternalTrig", true)[0];
			var checkBox = (CheckBox)control;
			return checkBox.Checked;
		}

		//メモリ記録トリガ間隔を取得する。
		private double GetMemTriggerInterval()
		{
			// The 72-entry buffer is filled by ReadRecParameter; entries 22, 26 and 27 are used
			// below.
			int[] param = new int[72];
			if (!gclGBMIF.ReadRecParameter(param)) {
				// This fallback value is returned as it is, without the 10^9 scaling applied
				// below.
				return 10; //取得できなければ10を返す。
			}
			// Example: a table entry of 1000 gives 1/1000 * 10^9 = 1,000,000, and with a block of
			// 5k samples the result is 5 * 10^9.
			double interval = GetSamplingInterval(param) * (1000 * 1000 * 1000);
			double count = GetMemRecordSampleCount(param);
			return interval * count;
		}

		//サンプリング間隔を取得する。
		private double GetSamplingInterval(int[] param)
		{
			int i = 22;
			double[] values = {0.167, 0.333, 0.8333, 1, 2, 5, 10, 20, 50, 100, 200, 500,
				1000, 2000, 5000, 10000, 20000, 50000, 100000, 200000, 500000,
				1000000, 2000000, 5000000, 10000000, 20000000, 1, 1};
			// param[22] is read as uint and passed with the combo box to GetSamplingFreqCmbIndex;
			// the returned index picks a table entry, and its reciprocal is returned (an entry of
			// 1000 gives 0.001).
			return 1 / values[GetSamplingFreqCmbIndex(cmbMemRecSmpFreq, (uint)param[i])];
		}

		//メモリ記録サンプルカウントを取得する。
		private double GetMemRecordSampleCount(int[] param)
		{
			// メモリ記録サンプルカウント。
			// 64bit値はGBM側でリトルエンディアンで値が設定されているため、
			// こちら側立てのエンディアンで取得する。
			// このエンディアンならば、PCでも問題なく変換できる。
			int loww = 27;
			int higw = 26;
			int low = param[loww];
			// The mask stops sign extension: a low word of -1 gives 0xFFFFFFFF, not all 64 bits
			// set.
			ulong lowValue = (ulong)low & 0xFFFFffff;
			int hight = param[higw];
			ulong higValue = (ulong)hight;
			ulong result = (higValue << 32) | lowValue;
			// The value is the position in the block-size list (63 the last item); its item gives
			// the sample count.
			double[] values = {2000, 5000, 10000, 20000, 50000, 100000, 200000, 500000, 1000000, 2000000,
				5000000, 10000000, 20000000, 50000000, 100000000, 200000000, 500000000, 1000000000, 2000000000};
			// Casting result to uint keeps its lower 32 bits, which come from param[27].
			return values[GetSamplingFreqCmbIndex(cmbMemRecSizeOfBlock, (uint)result)];
		}

		// 動作モード設定パラメータ設定コマンド
		private void btnControlModeSetCmd_Click(object sender, System.EventArgs e)
		{
			RAChkCmd.tControlModeParameters parameters = new RAChkCmd.tControlModeParameters(0);
			// SelectedIndex is cast directly to enControlMode, so the combo order must match the
			// enum.
			parameters.enControlMode = (RAUtilCS.RA3100Const.enControlMode)(cmbControlMode.SelectedIndex);
			if (gclCmd.SetControlModeParameters(parameters) != true)
			{
				btnControlModeSetCmd.BackColor = System.Drawing.Color.Red;
				return;
			}
			btnControlModeSetCmd.BackColor = System.Drawing.Color.Transparent;
		}

		// TRIGKEY割当設定パラメータ設定コマンド
		private void btnTRIGKeySetCmd_Click(object sender, System.EventArgs e)
		{
			RAChkCmd.tTRIGKeyAssignmentParameters parameters = new RAChkCmd.tTRIGKeyAssignmentParameters(0);
			// The same index-to-enum cast as above is used here, so cmbTRIGKey must list items in
			// enTRIGKeyAssignment order.
			parameters.enTRIGKeyAssignment = (RAUtilCS.RA3100Const.enTRIGKeyAssignment)(cmbTRIGKey.SelectedIndex);
			if (gclCmd.SetTRIGKeyAssignmentParameters(parameters) != true)
			{
				btnTRIGKeySetCmd.BackColor = System.Drawing.Color.Red;
				return;
			}
			btnTRIGKeySetCmd.BackColor = System.Drawing.Color.Transparent;
		}

		//自動消去設定
		private void btnAutoDeleteSetCmd_Click(object sender, System.EventArgs e)
		{
			RAChkCmd.tAutoDeleteParameters param = new RAChkCmd.tAutoDeleteParameters(0);
			param.uiActive = 0;
			// A checked box sends 1 and an unchecked box sends 0.
			if (chkAutoDeleteStatus.Checked) param.uiActive = 1;

			btnAutoDeleteSetCmd.BackColor = System.Drawing.SystemColors.Control;
			if ( gclCmd.SetAutoDeleteParameters(param) != true)
			{
				btnAutoDeleteSetCmd.BackColor = System.Drawing.Color.Red;
				return;
			}
		}

		//自動消去動作状態
		private void btnAutoDeleteActiveStatusReadCmd_Click(object sender, System.EventArgs e)
		{
			int nActive = 0;
			// The text is set to "0" first, so a failed read shows 0 rather than a stale value.
			txtAutoDeleteActiveStatus.Text = "0";

			if ( gclCmd.GetAutoDeleteActiveStatus(ref nActive) != true)
			{
				btnAutoDeleteActiveStatusReadCmd.BackColor = System.Drawing.Color.Red;
				return;
			}
			txtAutoDeleteActiveStatus.Text = nActive.ToString();
		}

		protected override void Dispose( bool disposing )
		{
			// Contained components are released only when disposing is true; the base form is
			// disposed in both cases.
			if( disposing )
				if (components != null)
					components.Dispose();
			base.Dispose( disposing );
		}
		
	}
}

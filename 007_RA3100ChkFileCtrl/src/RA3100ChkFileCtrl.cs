/*
 * Windows Forms test panel that sends file-control commands (file and directory copy or delete,
 * disk trim, stop and status query) through one RAUtilCS.RAChkCmd over a socket or a COM port, and
 * polls a file-control status through RAUtilCS.GBMIF. The constructor builds the controls, links
 * each browse button to its path box through Tag and fills the send-method and serial combos. Each
 * command handler first resets its button to the control color and turns it red when the call
 * returns false. The GBM link has no separate flag: the status box's BackColor being LightBlue is
 * the connected state that both btnCntGBM_Click and tmrReadGBM_Tick read.
 */
using System;
using System.Windows.Forms;

namespace RA3100ChkFileCtrl
{
	public class RA3100ChkFileCtrl : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox chkCntGBMRemote;
		private System.Windows.Forms.TextBox txtCntGBMStatus;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtCntGBMPort;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtCntGBMIPAdder;
		private System.Windows.Forms.Button btnCntGBM;
		private System.Windows.Forms.GroupBox grpCntRACent;
		private System.Windows.Forms.ComboBox cmbCmdSendMethod;
		private System.Windows.Forms.Button btnCOMOpen;
		private System.Windows.Forms.ComboBox cmbCOMFlowCtrl;
		private System.Windows.Forms.ComboBox cmbCOMStopBit;
		private System.Windows.Forms.ComboBox cmbCOMParity;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.ComboBox cmbCOMData;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.ComboBox cmbCOMBaudRate;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.ComboBox cmbCOMPort;
		private System.Windows.Forms.TextBox txtCntRACentStatus;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtCntRACentPort;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtCntRACentIPAdder;
		private System.Windows.Forms.Button btnCntRACnt;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnSearchCopyDstFile;
		private System.Windows.Forms.TextBox txtFileCopyDstPath;
		private System.Windows.Forms.Button btnFileCopyCmd;
		private System.Windows.Forms.Button btnSearchCopySrcFile;
		private System.Windows.Forms.TextBox txtFileCopySrcPath;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button btnSearchCopyDstDrectory;
		private System.Windows.Forms.TextBox txtDirectoryCopyDstPath;
		private System.Windows.Forms.Button btnDirectoryCopyCmd;
		private System.Windows.Forms.Button btnSearchCopySrcDrectory;
		private System.Windows.Forms.TextBox txtDirectoryCopySrcPath;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button btnFileDeleteCmd;
		private System.Windows.Forms.Button btnSearchDeleteFile;
		private System.Windows.Forms.TextBox txtDeteleFilePath;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button btnDirectoryDeleteCmd;
		private System.Windows.Forms.Button btnSearchDeleteDirectory;
		private System.Windows.Forms.TextBox txtDeleteDirectoryPath;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.TextBox txtTrimDisk;
		private System.Windows.Forms.Button btnDiskTrimCmd;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.TextBox txtFileCtrlStatus;
		private System.Windows.Forms.Button btnGetStatusCmd;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Button btnStopFileCtrlCmd;
		private System.Windows.Forms.Timer tmrReadGBM;
		/// <summary>
		/// Opened by btnCntGBM_Click and read once a second by tmrReadGBM_Tick.
		/// </summary>
		private RAUtilCS.GBMIF gclGBMIF;
		/// <summary>
		/// Holds the socket and COM connection state; every command handler and both connect
		/// buttons go through this one instance.
		/// </summary>
		private RAUtilCS.RAChkCmd gclCmd;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Last folder chosen in any directory dialog; all three directory browse buttons start
		/// from it and update it, beginning at C:\Windows.
		/// </summary>
		private string gsSelectedDirecotry;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.TextBox txtFileCtrlStatusInGBM;

		public RA3100ChkFileCtrl()
		{
			//
			// Windows Form Designer サポートに必要です。
			//
			InitializeComponent();

			gclGBMIF  = new RAUtilCS.GBMIF();
			gclCmd = new RAUtilCS.RAChkCmd();

			// Both browse handlers cast sender.Tag back to TextBox, so a button wired to them
			// without a TextBox in Tag would throw InvalidCastException.
			btnSearchCopySrcFile.Tag = txtFileCopySrcPath;
			btnSearchCopyDstFile.Tag = txtFileCopyDstPath;

			btnSearchCopySrcDrectory.Tag = txtDirectoryCopySrcPath;
			btnSearchCopyDstDrectory.Tag = txtDirectoryCopyDstPath;

			btnSearchDeleteFile.Tag = txtDeteleFilePath;
			btnSearchDeleteDirectory.Tag = txtDeleteDirectoryPath;

			// SelectedIndexChanged is already wired by InitializeComponent, so setting index 0
			// below raises cmbCmdSendMethod_SelectedIndexChanged and selects the socket method;
			// gclCmd must exist before this.
			cmbCmdSendMethod.Items.Add("Socket");
			cmbCmdSendMethod.Items.Add("COM");
			cmbCmdSendMethod.SelectedIndex = 0;
			cmbCmdSendMethod.DropDownStyle = ComboBoxStyle.DropDownList;

			// Needs gclCmd for the port list, so it must follow its creation.
			InitCOMControls();

			gsSelectedDirecotry = @"C:\Windows";
		}
		
		private void InitCOMControls()
		{
			// Starts empty so the loop adds nothing if GetCOMPortNames leaves the array unchanged.
			string[] stCOMPort = new string[0];

			gclCmd.GetCOMPortNames(ref stCOMPort);

			foreach(string s in stCOMPort)
			{
				cmbCOMPort.Items.Add(s);
			}
			cmbCOMPort.DropDownStyle = ComboBoxStyle.DropDownList;

			if(cmbCOMPort.Items.Count > 0 )
			{
				cmbCOMPort.SelectedIndex = 0;
			}
			else
			{
				// The placeholder is added and selected.
				cmbCOMPort.Items.Add("No COM");
				cmbCOMPort.SelectedIndex = 0;
			}

			// Baud rate
			cmbCOMBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach(string s in RAUtilCS.RA3100Const.stCOMBaudRate)
			{
				cmbCOMBaudRate.Items.Add(s);
			}
			// Index 6 needs at least seven baud entries in RA3100Const, or this throws
			// ArgumentOutOfRangeException; the data and stop-bit lists likewise need two.
			cmbCOMBaudRate.SelectedIndex = 6;

			// Data bit
			cmbCOMData.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach(string s in RAUtilCS.RA3100Const.stCOMDataBit)
			{
				cmbCOMData.Items.Add(s);
			}
			cmbCOMData.SelectedIndex = 1;

			// Parity
			cmbCOMParity.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach(string s in RAUtilCS.RA3100Const.stCOMParity)
			{
				cmbCOMParity.Items.Add(s);
			}
			cmbCOMParity.SelectedIndex = 0;

			//Stop Bits
			cmbCOMStopBit.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach(string s in RAUtilCS.RA3100Const.stCOMStopBit)
			{
				cmbCOMStopBit.Items.Add(s);
			}
			cmbCOMStopBit.SelectedIndex = 1;

			//Falw control
			cmbCOMFlowCtrl.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach(string s in RAUtilCS.RA3100Const.stCOMFlowCtrl)
			{
				cmbCOMFlowCtrl.Items.Add(s);
			}
			cmbCOMFlowCtrl.SelectedIndex = 0;

			// Default value
			cmbCOMBaudRate.SelectedIndex = 6;
			cmbCOMData.SelectedIndex = 0;
			cmbCOMParity.SelectedIndex = 0;
			cmbCOMStopBit.SelectedIndex = 0;
			cmbCOMFlowCtrl.SelectedIndex = 0;
		}

		/// <summary>
		/// Shared by the three file browse buttons; the chosen path is written only on OK, so
		/// Cancel leaves the box as it was, and RestoreDirectory puts the process current directory
		/// back after the dialog closes.
		/// </summary>
		private void btnSearchFile_Click(object sender, System.EventArgs e)
		{
			TextBox txtTargetBox = (TextBox)((System.Windows.Forms.Button)sender).Tag;

			OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();

			ofd.FileName = "*.*";
			ofd.Filter = "*.*|*.*;";

			ofd.FilterIndex = 1;

			ofd.Title = "Open file";

			ofd.RestoreDirectory = true;

			if(ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				txtTargetBox.Text = ofd.FileName;
			}
		}
		/// <summary>
		/// Shared by the three directory browse buttons; on OK both the tagged box and
		/// gsSelectedDirecotry take the chosen path, so the next dialog opens there.
		/// </summary>
		private void btnSearchDirectory_Click(object sender, System.EventArgs e)
		{
			TextBox txtTargetBox = (TextBox)((System.Windows.Forms.Button)sender).Tag;
			FolderBrowserDialog fd = new FolderBrowserDialog();

			fd.Description = "Select directory";
			fd.RootFolder = System.Environment.SpecialFolder.Desktop;
			fd.SelectedPath = gsSelectedDirecotry;
			fd.ShowNewFolderButton = true;

			if(fd.ShowDialog(this) == DialogResult.OK)
			{
				txtTargetBox.Text = fd.SelectedPath;
				gsSelectedDirecotry = fd.SelectedPath;
			}
		}

		private bool ConnectToRACent()
		{
			bool	bRet = true;
			// Preset text is what the status box shows on failure unless Connect replaces it
			// through the ref argument.
			string	sErrMsg = "Socket Error";

			if(gclCmd.Connect(txtCntRACentIPAdder.Text,txtCntRACentPort.Text, ref sErrMsg))
			{
				txtCntRACentStatus.BackColor = System.Drawing.Color.LightBlue;
				txtCntRACentStatus.Text		 = "Connect";
			}
			else
			{
				txtCntRACentStatus.BackColor = System.Drawing.Color.Red;
				txtCntRACentStatus.Text = sErrMsg;
				bRet = false;
			}

			return (bRet);
		}

		private void DisconnectFromRACent()
		{
			gclCmd.DisConnect();

			txtCntRACentStatus.BackColor = System.Drawing.Color.White;
			txtCntRACentStatus.Text      = "Disconnect";
		}

		/// <summary>
		/// Toggles according to gclCmd.IsConnected(); the bool from ConnectToRACent is not used
		/// here, since the status box already shows the outcome.
		/// </summary>
		private void btnCntRACnt_Click(object sender, System.EventArgs e)
		{
			if(gclCmd.IsConnected())
			{
				DisconnectFromRACent();
			}
			else
			{
				ConnectToRACent();
			}
		}

		private void btnCOMOpen_Click(object sender, System.EventArgs e)
		{
			if(gclCmd.IsCOMOpened())
			{
				gclCmd.CloseCOMPort();
				btnCOMOpen.BackColor = System.Drawing.SystemColors.Control;
				btnCOMOpen.Text      = "Closed";
			}
			else
			{
				// Parity and stop bits are cast straight from SelectedIndex, so the order of the
				// RA3100Const lists must match the enum member order.
				RAUtilCS.RAChkCmd.tOpenCOM	stInitCOMDetail = new RAUtilCS.RAChkCmd.tOpenCOM();

				stInitCOMDetail.stCOMName = cmbCOMPort.SelectedItem.ToString();
				// int.Parse throws FormatException if the selected baud entry isn't a plain
				// number.
				stInitCOMDetail.iBaudRate = int.Parse(cmbCOMBaudRate.SelectedItem.ToString());
				stInitCOMDetail.enParity  = (RAUtilCS.RAChkCmd.enCOMParity)cmbCOMParity.SelectedIndex;
				// Only the exact text "7bit" selects 7 data bits; any other entry gives 8.
				if(cmbCOMData.SelectedItem.ToString() == "7bit")
				{
					stInitCOMDetail.iDataBit = 7;
				}
				else
				{
					stInitCOMDetail.iDataBit = 8;
				}				
				stInitCOMDetail.enStopBit = (RAUtilCS.RAChkCmd.enCOMStopBits)cmbCOMStopBit.SelectedIndex;

				// A negative return from OpenCOMPort counts as failure; zero or more counts as
				// opened.
				if(gclCmd.OpenCOMPort(stInitCOMDetail) < 0)
				{
					btnCOMOpen.BackColor = System.Drawing.Color.Red;
					btnCOMOpen.Text		 = "Fail";
				}
				else
				{
					btnCOMOpen.BackColor = System.Drawing.Color.LightBlue;
					btnCOMOpen.Text		 = "Opened";
				}
			}
		}
		private void cmbCmdSendMethod_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Guards against the event firing before gclCmd is assigned; any selection other than
			// "COM" selects the socket method.
			if(gclCmd != null)
			{
				if(cmbCmdSendMethod.SelectedItem.ToString() == "COM")
				{
					gclCmd.SetCmdIFMethods ( RAUtilCS.RAChkCmd.enRAChkCmdIFMethod.enRAChkCmdIFCOM );
				}
				else
				{
					gclCmd.SetCmdIFMethods ( RAUtilCS.RAChkCmd.enRAChkCmdIFMethod.enRAChkCmdIFSocket );
				}
			}
		}
		private void btnCntGBM_Click(object sender, System.EventArgs e)
		{
			bool	bRet = true;
			// LightBlue means connected, so clicking again only reports it; there is no
			// disconnect, and a red failed state lets the next click retry.
			if(txtCntGBMStatus.BackColor != System.Drawing.Color.LightBlue)
			{
				txtCntGBMStatus.Text = "Try to connect to status GBM buffer.";
				// Update repaints the box now, because the UI thread doesn't return to the message
				// loop until this handler ends and the connect call runs first.
				txtCntGBMStatus.Update();

				if(bRet == true)
				{
					bRet = gclGBMIF.ConnectToStatusBuffer(chkCntGBMRemote.Checked, 
						txtCntGBMIPAdder.Text, txtCntGBMPort.Text);

					if(bRet == false)
					{
						txtCntGBMStatus.Text = "Fail to connect to status GBM buffer.";
						txtCntGBMStatus.BackColor = System.Drawing.Color.Red;
					}
				}
	
				if(bRet == true)
				{
					txtCntGBMStatus.Text		= "Success to connect.";
					txtCntGBMStatus.BackColor	= System.Drawing.Color.LightBlue;
				}
			}
			else
			{
				txtCntGBMStatus.Text = "It has been connected..";
			}
		}

		private void btnFileCopyCmd_Click(object sender, System.EventArgs e)
		{
			// Resetting first clears red left by an earlier failure; success leaves the plain
			// color.
			btnFileCopyCmd.BackColor = System.Drawing.SystemColors.Control;
	
			if(gclCmd.FileCtrlFileCopy(txtFileCopySrcPath.Text,
				txtFileCopyDstPath.Text) == false)
			{
				btnFileCopyCmd.BackColor = System.Drawing.Color.Red;
			}
		}

		private void btnDirectoryCopyCmd_Click(object sender, System.EventArgs e)
		{
			btnDirectoryCopyCmd.BackColor = System.Drawing.SystemColors.Control;

			if(gclCmd.FileCtrlDirectoryCopy(txtDirectoryCopySrcPath.Text, 
				txtDirectoryCopyDstPath.Text) == false)
			{
				btnDirectoryCopyCmd.BackColor = System.Drawing.Color.Red;
			}
		}

		private void btnFileDeleteCmd_Click(object sender, System.EventArgs e)
		{
			btnFileDeleteCmd.BackColor = System.Drawing.SystemColors.Control;

			if(gclCmd.FileCtrlDeleteFile(txtDeteleFilePath.Text) == false)
			{
				btnFileDeleteCmd.BackColor = System.Drawing.Color.Red;
			}
		}

		private void btnDirectoryDeleteCmd_Click(object sender, System.EventArgs e)
		{
			btnDirectoryDeleteCmd.BackColor = System.Drawing.SystemColors.Control;

			if(gclCmd.FileCtrlDeleteDirectory(txtDeleteDirectoryPath.Text) == false)
			{
				btnDirectoryDeleteCmd.BackColor = System.Drawing.Color.Red;
			}
		}

		private void btnDiskTrimCmd_Click(object sender, System.EventArgs e)
		{
			btnDiskTrimCmd.BackColor = System.Drawing.SystemColors.Control;

			if(gclCmd.FileCtrlTrimDisk(txtTrimDisk.Text) == false)
			{
				btnDiskTrimCmd.BackColor = System.Drawing.Color.Red;
			}
		}

		private void btnGetStatusCmd_Click(object sender, System.EventArgs e)
		{
			// Preset value is what gets shown if GetFileCtrlStatus leaves it unchanged.
			int		iRet = -1;

			btnGetStatusCmd.BackColor = System.Drawing.SystemColors.Control;

			if(gclCmd.GetFileCtrlStatus(ref iRet) == false)
			{
				btnGetStatusCmd.BackColor = System.Drawing.Color.Red;
			}
			else
			{
				try
				{
					// Shown by enFileCtrlStatus member name; an int with no matching member prints
					// as its number through Enum.ToString.
					txtFileCtrlStatus.Text = ((RAUtilCS.RAChkCmd.enFileCtrlStatus)iRet).ToString();
				}
				catch
				{
					txtFileCtrlStatus.Text = "status:" + iRet.ToString();
					btnGetStatusCmd.BackColor = System.Drawing.Color.Red;
				}
			}
		}

		private void btnStopFileCtrlCmd_Click(object sender, System.EventArgs e)
		{
			btnStopFileCtrlCmd.BackColor = System.Drawing.SystemColors.Control;

			if(gclCmd.FileCtrlStopControl() == false)
			{
				btnStopFileCtrlCmd.BackColor = System.Drawing.Color.Red;
			}
		}

		/// <summary>
		/// Runs every 1000 ms from form start; it reads only while the GBM status box is LightBlue,
		/// and otherwise prompts to connect.
		/// </summary>
		private void tmrReadGBM_Tick(object sender, System.EventArgs e)
		{
			int		iRet = 0;

			// Read
			if(txtCntGBMStatus.BackColor == System.Drawing.Color.LightBlue)
			{
				// The preset -1 is displayed if ReadCurrentFileCtrlStatus does not write iRet; the
				// call's return value isn't checked.
				iRet = -1;
				gclGBMIF.ReadCurrentFileCtrlStatus(ref iRet);

				try
				{
					// Reset each tick so red from an earlier unreadable value clears once a valid
					// status comes back.
					txtFileCtrlStatusInGBM.BackColor = System.Drawing.SystemColors.Control;
					txtFileCtrlStatusInGBM.Text = ((RAUtilCS.RAChkCmd.enFileCtrlStatus)iRet).ToString();
				}
				catch
				{
					txtFileCtrlStatusInGBM.Text = "status:" + iRet.ToString();
					txtFileCtrlStatusInGBM.BackColor = System.Drawing.Color.Red;
				}
			}
			else
			{
				txtFileCtrlStatusInGBM.Text = "Connect to GBM";
			}
		}

		// クリーンアップ処理後の後処理
		protected override void Dispose( bool disposing )
		{
			// components holds tmrReadGBM, created with this.components, so disposing it also
			// stops the ticks.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// Creates the controls, sets their defaults (IP and port text, trim drive "D"), wires
		/// every event handler and enables the timer at a 1000 ms interval.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkCntGBMRemote = new System.Windows.Forms.CheckBox();
			this.txtCntGBMStatus = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtCntGBMPort = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtCntGBMIPAdder = new System.Windows.Forms.TextBox();
			this.btnCntGBM = new System.Windows.Forms.Button();
			this.grpCntRACent = new System.Windows.Forms.GroupBox();
			this.cmbCmdSendMethod = new System.Windows.Forms.ComboBox();
			this.btnCOMOpen = new System.Windows.Forms.Button();
			this.cmbCOMFlowCtrl = new System.Windows.Forms.ComboBox();
			this.cmbCOMStopBit = new System.Windows.Forms.ComboBox();
			this.cmbCOMParity = new System.Windows.Forms.ComboBox();
			this.label37 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.cmbCOMData = new System.Windows.Forms.ComboBox();
			this.label46 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.cmbCOMBaudRate = new System.Windows.Forms.ComboBox();
			this.label49 = new System.Windows.Forms.Label();
			this.cmbCOMPort = new System.Windows.Forms.ComboBox();
			this.txtCntRACentStatus = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtCntRACentPort = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtCntRACentIPAdder = new System.Windows.Forms.TextBox();
			this.btnCntRACnt = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.btnSearchCopyDstFile = new System.Windows.Forms.Button();
			this.txtFileCopyDstPath = new System.Windows.Forms.TextBox();
			this.btnFileCopyCmd = new System.Windows.Forms.Button();
			this.btnSearchCopySrcFile = new System.Windows.Forms.Button();
			this.txtFileCopySrcPath = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.btnSearchCopyDstDrectory = new System.Windows.Forms.Button();
			this.txtDirectoryCopyDstPath = new System.Windows.Forms.TextBox();
			this.btnDirectoryCopyCmd = new System.Windows.Forms.Button();
			this.btnSearchCopySrcDrectory = new System.Windows.Forms.Button();
			this.txtDirectoryCopySrcPath = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.btnFileDeleteCmd = new System.Windows.Forms.Button();
			this.btnSearchDeleteFile = new System.Windows.Forms.Button();
			this.txtDeteleFilePath = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.btnDirectoryDeleteCmd = new System.Windows.Forms.Button();
			this.btnSearchDeleteDirectory = new System.Windows.Forms.Button();
			this.txtDeleteDirectoryPath = new System.Windows.Forms.TextBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.txtTrimDisk = new System.Windows.Forms.TextBox();
			this.btnDiskTrimCmd = new System.Windows.Forms.Button();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.txtFileCtrlStatus = new System.Windows.Forms.TextBox();
			this.btnGetStatusCmd = new System.Windows.Forms.Button();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.btnStopFileCtrlCmd = new System.Windows.Forms.Button();
			this.tmrReadGBM = new System.Windows.Forms.Timer(this.components);
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.txtFileCtrlStatusInGBM = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.grpCntRACent.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chkCntGBMRemote);
			this.groupBox1.Controls.Add(this.txtCntGBMStatus);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txtCntGBMPort);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.txtCntGBMIPAdder);
			this.groupBox1.Controls.Add(this.btnCntGBM);
			this.groupBox1.Location = new System.Drawing.Point(6, 97);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(1010, 52);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "GBM";
			// 
			// chkCntGBMRemote
			// 
			this.chkCntGBMRemote.AutoSize = true;
			this.chkCntGBMRemote.Location = new System.Drawing.Point(63, 21);
			this.chkCntGBMRemote.Name = "chkCntGBMRemote";
			this.chkCntGBMRemote.Size = new System.Drawing.Size(63, 16);
			this.chkCntGBMRemote.TabIndex = 14;
			this.chkCntGBMRemote.Text = "Remote";
			this.chkCntGBMRemote.UseVisualStyleBackColor = true;
			// 
			// txtCntGBMStatus
			// 
			this.txtCntGBMStatus.Location = new System.Drawing.Point(358, 20);
			this.txtCntGBMStatus.Name = "txtCntGBMStatus";
			this.txtCntGBMStatus.Size = new System.Drawing.Size(645, 19);
			this.txtCntGBMStatus.TabIndex = 12;
			this.txtCntGBMStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(255, 23);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(26, 12);
			this.label5.TabIndex = 11;
			this.label5.Text = "Port";
			// 
			// txtCntGBMPort
			// 
			this.txtCntGBMPort.Location = new System.Drawing.Point(285, 20);
			this.txtCntGBMPort.Name = "txtCntGBMPort";
			this.txtCntGBMPort.Size = new System.Drawing.Size(56, 19);
			this.txtCntGBMPort.TabIndex = 10;
			this.txtCntGBMPort.Text = "9002";
			this.txtCntGBMPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(133, 23);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(15, 12);
			this.label6.TabIndex = 9;
			this.label6.Text = "IP";
			// 
			// txtCntGBMIPAdder
			// 
			this.txtCntGBMIPAdder.Location = new System.Drawing.Point(151, 20);
			this.txtCntGBMIPAdder.Name = "txtCntGBMIPAdder";
			this.txtCntGBMIPAdder.Size = new System.Drawing.Size(90, 19);
			this.txtCntGBMIPAdder.TabIndex = 8;
			this.txtCntGBMIPAdder.Text = "172.31.32.234";
			this.txtCntGBMIPAdder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnCntGBM
			// 
			this.btnCntGBM.Location = new System.Drawing.Point(6, 18);
			this.btnCntGBM.Name = "btnCntGBM";
			this.btnCntGBM.Size = new System.Drawing.Size(42, 23);
			this.btnCntGBM.TabIndex = 7;
			this.btnCntGBM.UseVisualStyleBackColor = true;
			this.btnCntGBM.Click += new System.EventHandler(this.btnCntGBM_Click);
			// 
			// grpCntRACent
			// 
			this.grpCntRACent.Controls.Add(this.cmbCmdSendMethod);
			this.grpCntRACent.Controls.Add(this.btnCOMOpen);
			this.grpCntRACent.Controls.Add(this.cmbCOMFlowCtrl);
			this.grpCntRACent.Controls.Add(this.cmbCOMStopBit);
			this.grpCntRACent.Controls.Add(this.cmbCOMParity);
			this.grpCntRACent.Controls.Add(this.label37);
			this.grpCntRACent.Controls.Add(this.label45);
			this.grpCntRACent.Controls.Add(this.cmbCOMData);
			this.grpCntRACent.Controls.Add(this.label46);
			this.grpCntRACent.Controls.Add(this.label47);
			this.grpCntRACent.Controls.Add(this.label48);
			this.grpCntRACent.Controls.Add(this.cmbCOMBaudRate);
			this.grpCntRACent.Controls.Add(this.label49);
			this.grpCntRACent.Controls.Add(this.cmbCOMPort);
			this.grpCntRACent.Controls.Add(this.txtCntRACentStatus);
			this.grpCntRACent.Controls.Add(this.label2);
			this.grpCntRACent.Controls.Add(this.txtCntRACentPort);
			this.grpCntRACent.Controls.Add(this.label1);
			this.grpCntRACent.Controls.Add(this.txtCntRACentIPAdder);
			this.grpCntRACent.Controls.Add(this.btnCntRACnt);
			this.grpCntRACent.Location = new System.Drawing.Point(6, 5);
			this.grpCntRACent.Name = "grpCntRACent";
			this.grpCntRACent.Size = new System.Drawing.Size(1010, 86);
			this.grpCntRACent.TabIndex = 2;
			this.grpCntRACent.TabStop = false;
			this.grpCntRACent.Text = "RACentral";
			// 
			// cmbCmdSendMethod
			// 
			this.cmbCmdSendMethod.FormattingEnabled = true;
			this.cmbCmdSendMethod.Location = new System.Drawing.Point(70, 37);
			this.cmbCmdSendMethod.Name = "cmbCmdSendMethod";
			this.cmbCmdSendMethod.Size = new System.Drawing.Size(65, 20);
			this.cmbCmdSendMethod.TabIndex = 38;
			this.cmbCmdSendMethod.SelectedIndexChanged += new System.EventHandler(this.cmbCmdSendMethod_SelectedIndexChanged);
			// 
			// btnCOMOpen
			// 
			this.btnCOMOpen.Location = new System.Drawing.Point(8, 53);
			this.btnCOMOpen.Name = "btnCOMOpen";
			this.btnCOMOpen.Size = new System.Drawing.Size(59, 23);
			this.btnCOMOpen.TabIndex = 37;
			this.btnCOMOpen.Text = "COM";
			this.btnCOMOpen.UseVisualStyleBackColor = true;
			this.btnCOMOpen.Click += new System.EventHandler(this.btnCOMOpen_Click);
			// 
			// cmbCOMFlowCtrl
			// 
			this.cmbCOMFlowCtrl.FormattingEnabled = true;
			this.cmbCOMFlowCtrl.Location = new System.Drawing.Point(913, 52);
			this.cmbCOMFlowCtrl.Name = "cmbCOMFlowCtrl";
			this.cmbCOMFlowCtrl.Size = new System.Drawing.Size(90, 20);
			this.cmbCOMFlowCtrl.TabIndex = 36;
			// 
			// cmbCOMStopBit
			// 
			this.cmbCOMStopBit.FormattingEnabled = true;
			this.cmbCOMStopBit.Location = new System.Drawing.Point(755, 52);
			this.cmbCOMStopBit.Name = "cmbCOMStopBit";
			this.cmbCOMStopBit.Size = new System.Drawing.Size(90, 20);
			this.cmbCOMStopBit.TabIndex = 35;
			// 
			// cmbCOMParity
			// 
			this.cmbCOMParity.FormattingEnabled = true;
			this.cmbCOMParity.Location = new System.Drawing.Point(618, 52);
			this.cmbCOMParity.Name = "cmbCOMParity";
			this.cmbCOMParity.Size = new System.Drawing.Size(90, 20);
			this.cmbCOMParity.TabIndex = 34;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(860, 56);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(50, 12);
			this.label37.TabIndex = 33;
			this.label37.Text = "Flow ctrl";
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(725, 56);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(28, 12);
			this.label45.TabIndex = 32;
			this.label45.Text = "Stop";
			// 
			// cmbCOMData
			// 
			this.cmbCOMData.FormattingEnabled = true;
			this.cmbCOMData.Location = new System.Drawing.Point(471, 52);
			this.cmbCOMData.Name = "cmbCOMData";
			this.cmbCOMData.Size = new System.Drawing.Size(90, 20);
			this.cmbCOMData.TabIndex = 31;
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(580, 56);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(35, 12);
			this.label46.TabIndex = 30;
			this.label46.Text = "Parity";
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(439, 56);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(29, 12);
			this.label47.TabIndex = 29;
			this.label47.Text = "Data";
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(275, 56);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(55, 12);
			this.label48.TabIndex = 28;
			this.label48.Text = "Baud rate";
			// 
			// cmbCOMBaudRate
			// 
			this.cmbCOMBaudRate.FormattingEnabled = true;
			this.cmbCOMBaudRate.Location = new System.Drawing.Point(333, 52);
			this.cmbCOMBaudRate.Name = "cmbCOMBaudRate";
			this.cmbCOMBaudRate.Size = new System.Drawing.Size(90, 20);
			this.cmbCOMBaudRate.TabIndex = 27;
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(141, 56);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(26, 12);
			this.label49.TabIndex = 26;
			this.label49.Text = "Port";
			// 
			// cmbCOMPort
			// 
			this.cmbCOMPort.FormattingEnabled = true;
			this.cmbCOMPort.Location = new System.Drawing.Point(170, 52);
			this.cmbCOMPort.Name = "cmbCOMPort";
			this.cmbCOMPort.Size = new System.Drawing.Size(90, 20);
			this.cmbCOMPort.TabIndex = 25;
			// 
			// txtCntRACentStatus
			// 
			this.txtCntRACentStatus.Location = new System.Drawing.Point(375, 18);
			this.txtCntRACentStatus.Name = "txtCntRACentStatus";
			this.txtCntRACentStatus.Size = new System.Drawing.Size(628, 19);
			this.txtCntRACentStatus.TabIndex = 5;
			this.txtCntRACentStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(270, 21);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(26, 12);
			this.label2.TabIndex = 4;
			this.label2.Text = "Port";
			// 
			// txtCntRACentPort
			// 
			this.txtCntRACentPort.Location = new System.Drawing.Point(302, 18);
			this.txtCntRACentPort.Name = "txtCntRACentPort";
			this.txtCntRACentPort.Size = new System.Drawing.Size(56, 19);
			this.txtCntRACentPort.TabIndex = 3;
			this.txtCntRACentPort.Text = "3000";
			this.txtCntRACentPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(144, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(15, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "IP";
			// 
			// txtCntRACentIPAdder
			// 
			this.txtCntRACentIPAdder.Location = new System.Drawing.Point(162, 18);
			this.txtCntRACentIPAdder.Name = "txtCntRACentIPAdder";
			this.txtCntRACentIPAdder.Size = new System.Drawing.Size(90, 19);
			this.txtCntRACentIPAdder.TabIndex = 1;
			this.txtCntRACentIPAdder.Text = "127.0.0.1";
			this.txtCntRACentIPAdder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnCntRACnt
			// 
			this.btnCntRACnt.Location = new System.Drawing.Point(7, 18);
			this.btnCntRACnt.Name = "btnCntRACnt";
			this.btnCntRACnt.Size = new System.Drawing.Size(60, 23);
			this.btnCntRACnt.TabIndex = 0;
			this.btnCntRACnt.Text = "Socket";
			this.btnCntRACnt.UseVisualStyleBackColor = true;
			this.btnCntRACnt.Click += new System.EventHandler(this.btnCntRACnt_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.btnSearchCopyDstFile);
			this.groupBox2.Controls.Add(this.txtFileCopyDstPath);
			this.groupBox2.Controls.Add(this.btnFileCopyCmd);
			this.groupBox2.Controls.Add(this.btnSearchCopySrcFile);
			this.groupBox2.Controls.Add(this.txtFileCopySrcPath);
			this.groupBox2.Location = new System.Drawing.Point(6, 155);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(649, 72);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "File Copy";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 46);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(23, 12);
			this.label4.TabIndex = 28;
			this.label4.Text = "Dst";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(22, 12);
			this.label3.TabIndex = 27;
			this.label3.Text = "Src";
			// 
			// btnSearchCopyDstFile
			// 
			this.btnSearchCopyDstFile.Location = new System.Drawing.Point(552, 43);
			this.btnSearchCopyDstFile.Name = "btnSearchCopyDstFile";
			this.btnSearchCopyDstFile.Size = new System.Drawing.Size(30, 18);
			this.btnSearchCopyDstFile.TabIndex = 10;
			this.btnSearchCopyDstFile.Text = "...";
			this.btnSearchCopyDstFile.UseVisualStyleBackColor = true;
			this.btnSearchCopyDstFile.Click += new System.EventHandler(this.btnSearchFile_Click);
			// 
			// txtFileCopyDstPath
			// 
			this.txtFileCopyDstPath.Location = new System.Drawing.Point(42, 42);
			this.txtFileCopyDstPath.Name = "txtFileCopyDstPath";
			this.txtFileCopyDstPath.Size = new System.Drawing.Size(505, 19);
			this.txtFileCopyDstPath.TabIndex = 9;
			this.txtFileCopyDstPath.Text = "File path";
			this.txtFileCopyDstPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnFileCopyCmd
			// 
			this.btnFileCopyCmd.Location = new System.Drawing.Point(588, 18);
			this.btnFileCopyCmd.Name = "btnFileCopyCmd";
			this.btnFileCopyCmd.Size = new System.Drawing.Size(50, 43);
			this.btnFileCopyCmd.TabIndex = 8;
			this.btnFileCopyCmd.Text = "Copy";
			this.btnFileCopyCmd.UseVisualStyleBackColor = true;
			this.btnFileCopyCmd.Click += new System.EventHandler(this.btnFileCopyCmd_Click);
			// 
			// btnSearchCopySrcFile
			// 
			this.btnSearchCopySrcFile.Location = new System.Drawing.Point(552, 17);
			this.btnSearchCopySrcFile.Name = "btnSearchCopySrcFile";
			this.btnSearchCopySrcFile.Size = new System.Drawing.Size(30, 18);
			this.btnSearchCopySrcFile.TabIndex = 7;
			this.btnSearchCopySrcFile.Text = "...";
			this.btnSearchCopySrcFile.UseVisualStyleBackColor = true;
			this.btnSearchCopySrcFile.Click += new System.EventHandler(this.btnSearchFile_Click);
			// 
			// txtFileCopySrcPath
			// 
			this.txtFileCopySrcPath.Location = new System.Drawing.Point(42, 17);
			this.txtFileCopySrcPath.Name = "txtFileCopySrcPath";
			this.txtFileCopySrcPath.Size = new System.Drawing.Size(505, 19);
			this.txtFileCopySrcPath.TabIndex = 6;
			this.txtFileCopySrcPath.Text = "File path";
			this.txtFileCopySrcPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.btnSearchCopyDstDrectory);
			this.groupBox3.Controls.Add(this.txtDirectoryCopyDstPath);
			this.groupBox3.Controls.Add(this.btnDirectoryCopyCmd);
			this.groupBox3.Controls.Add(this.btnSearchCopySrcDrectory);
			this.groupBox3.Controls.Add(this.txtDirectoryCopySrcPath);
			this.groupBox3.Location = new System.Drawing.Point(6, 233);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(649, 72);
			this.groupBox3.TabIndex = 5;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Directory Copy";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(10, 46);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(23, 12);
			this.label7.TabIndex = 28;
			this.label7.Text = "Dst";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(10, 20);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(22, 12);
			this.label8.TabIndex = 27;
			this.label8.Text = "Src";
			// 
			// btnSearchCopyDstDrectory
			// 
			this.btnSearchCopyDstDrectory.Location = new System.Drawing.Point(552, 43);
			this.btnSearchCopyDstDrectory.Name = "btnSearchCopyDstDrectory";
			this.btnSearchCopyDstDrectory.Size = new System.Drawing.Size(30, 18);
			this.btnSearchCopyDstDrectory.TabIndex = 10;
			this.btnSearchCopyDstDrectory.Text = "...";
			this.btnSearchCopyDstDrectory.UseVisualStyleBackColor = true;
			this.btnSearchCopyDstDrectory.Click += new System.EventHandler(this.btnSearchDirectory_Click);
			// 
			// txtDirectoryCopyDstPath
			// 
			this.txtDirectoryCopyDstPath.Location = new System.Drawing.Point(42, 42);
			this.txtDirectoryCopyDstPath.Name = "txtDirectoryCopyDstPath";
			this.txtDirectoryCopyDstPath.Size = new System.Drawing.Size(505, 19);
			this.txtDirectoryCopyDstPath.TabIndex = 9;
			this.txtDirectoryCopyDstPath.Text = "Directory path";
			this.txtDirectoryCopyDstPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnDirectoryCopyCmd
			// 
			this.btnDirectoryCopyCmd.Location = new System.Drawing.Point(588, 18);
			this.btnDirectoryCopyCmd.Name = "btnDirectoryCopyCmd";
			this.btnDirectoryCopyCmd.Size = new System.Drawing.Size(50, 43);
			this.btnDirectoryCopyCmd.TabIndex = 8;
			this.btnDirectoryCopyCmd.Text = "Copy";
			this.btnDirectoryCopyCmd.UseVisualStyleBackColor = true;
			this.btnDirectoryCopyCmd.Click += new System.EventHandler(this.btnDirectoryCopyCmd_Click);
			// 
			// btnSearchCopySrcDrectory
			// 
			this.btnSearchCopySrcDrectory.Location = new System.Drawing.Point(552, 17);
			this.btnSearchCopySrcDrectory.Name = "btnSearchCopySrcDrectory";
			this.btnSearchCopySrcDrectory.Size = new System.Drawing.Size(30, 18);
			this.btnSearchCopySrcDrectory.TabIndex = 7;
			this.btnSearchCopySrcDrectory.Text = "...";
			this.btnSearchCopySrcDrectory.UseVisualStyleBackColor = true;
			this.btnSearchCopySrcDrectory.Click += new System.EventHandler(this.btnSearchDirectory_Click);
			// 
			// txtDirectoryCopySrcPath
			// 
			this.txtDirectoryCopySrcPath.Location = new System.Drawing.Point(42, 17);
			this.txtDirectoryCopySrcPath.Name = "txtDirectoryCopySrcPath";
			this.txtDirectoryCopySrcPath.Size = new System.Drawing.Size(505, 19);
			this.txtDirectoryCopySrcPath.TabIndex = 6;
			this.txtDirectoryCopySrcPath.Text = "Directory path";
			this.txtDirectoryCopySrcPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Controls.Add(this.btnFileDeleteCmd);
			this.groupBox4.Controls.Add(this.btnSearchDeleteFile);
			this.groupBox4.Controls.Add(this.txtDeteleFilePath);
			this.groupBox4.Location = new System.Drawing.Point(6, 311);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(649, 47);
			this.groupBox4.TabIndex = 6;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "File Delete";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(4, 20);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(38, 12);
			this.label10.TabIndex = 27;
			this.label10.Text = "Target";
			// 
			// btnFileDeleteCmd
			// 
			this.btnFileDeleteCmd.Location = new System.Drawing.Point(588, 18);
			this.btnFileDeleteCmd.Name = "btnFileDeleteCmd";
			this.btnFileDeleteCmd.Size = new System.Drawing.Size(50, 18);
			this.btnFileDeleteCmd.TabIndex = 8;
			this.btnFileDeleteCmd.Text = "Delete";
			this.btnFileDeleteCmd.UseVisualStyleBackColor = true;
			this.btnFileDeleteCmd.Click += new System.EventHandler(this.btnFileDeleteCmd_Click);
			// 
			// btnSearchDeleteFile
			// 
			this.btnSearchDeleteFile.Location = new System.Drawing.Point(552, 17);
			this.btnSearchDeleteFile.Name = "btnSearchDeleteFile";
			this.btnSearchDeleteFile.Size = new System.Drawing.Size(30, 18);
			this.btnSearchDeleteFile.TabIndex = 7;
			this.btnSearchDeleteFile.Text = "...";
			this.btnSearchDeleteFile.UseVisualStyleBackColor = true;
			this.btnSearchDeleteFile.Click += new System.EventHandler(this.btnSearchFile_Click);
			// 
			// txtDeteleFilePath
			// 
			this.txtDeteleFilePath.Location = new System.Drawing.Point(42, 17);
			this.txtDeteleFilePath.Name = "txtDeteleFilePath";
			this.txtDeteleFilePath.Size = new System.Drawing.Size(505, 19);
			this.txtDeteleFilePath.TabIndex = 6;
			this.txtDeteleFilePath.Text = "File path";
			this.txtDeteleFilePath.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.btnDirectoryDeleteCmd);
			this.groupBox5.Controls.Add(this.btnSearchDeleteDirectory);
			this.groupBox5.Controls.Add(this.txtDeleteDirectoryPath);
			this.groupBox5.Location = new System.Drawing.Point(6, 364);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(649, 47);
			this.groupBox5.TabIndex = 7;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Directory Delete";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(4, 20);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(38, 12);
			this.label9.TabIndex = 27;
			this.label9.Text = "Target";
			// 
			// btnDirectoryDeleteCmd
			// 
			this.btnDirectoryDeleteCmd.Location = new System.Drawing.Point(588, 18);
			this.btnDirectoryDeleteCmd.Name = "btnDirectoryDeleteCmd";
			this.btnDirectoryDeleteCmd.Size = new System.Drawing.Size(50, 18);
			this.btnDirectoryDeleteCmd.TabIndex = 8;
			this.btnDirectoryDeleteCmd.Text = "Delete";
			this.btnDirectoryDeleteCmd.UseVisualStyleBackColor = true;
			this.btnDirectoryDeleteCmd.Click += new System.EventHandler(this.btnDirectoryDeleteCmd_Click);
			// 
			// btnSearchDeleteDirectory
			// 
			this.btnSearchDeleteDirectory.Location = new System.Drawing.Point(552, 17);
			this.btnSearchDeleteDirectory.Name = "btnSearchDeleteDirectory";
			this.btnSearchDeleteDirectory.Size = new System.Drawing.Size(30, 18);
			this.btnSearchDeleteDirectory.TabIndex = 7;
			this.btnSearchDeleteDirectory.Text = "...";
			this.btnSearchDeleteDirectory.UseVisualStyleBackColor = true;
			this.btnSearchDeleteDirectory.Click += new System.EventHandler(this.btnSearchDirectory_Click);
			// 
			// txtDeleteDirectoryPath
			// 
			this.txtDeleteDirectoryPath.Location = new System.Drawing.Point(42, 17);
			this.txtDeleteDirectoryPath.Name = "txtDeleteDirectoryPath";
			this.txtDeleteDirectoryPath.Size = new System.Drawing.Size(505, 19);
			this.txtDeleteDirectoryPath.TabIndex = 6;
			this.txtDeleteDirectoryPath.Text = "Directory path";
			this.txtDeleteDirectoryPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.txtTrimDisk);
			this.groupBox6.Controls.Add(this.btnDiskTrimCmd);
			this.groupBox6.Location = new System.Drawing.Point(661, 155);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(98, 48);
			this.groupBox6.TabIndex = 8;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Disk Trim";
			// 
			// txtTrimDisk
			// 
			this.txtTrimDisk.Location = new System.Drawing.Point(6, 19);
			this.txtTrimDisk.Name = "txtTrimDisk";
			this.txtTrimDisk.Size = new System.Drawing.Size(24, 19);
			this.txtTrimDisk.TabIndex = 11;
			this.txtTrimDisk.Text = "D";
			this.txtTrimDisk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnDiskTrimCmd
			// 
			this.btnDiskTrimCmd.Location = new System.Drawing.Point(36, 20);
			this.btnDiskTrimCmd.Name = "btnDiskTrimCmd";
			this.btnDiskTrimCmd.Size = new System.Drawing.Size(50, 18);
			this.btnDiskTrimCmd.TabIndex = 9;
			this.btnDiskTrimCmd.Text = "Trim";
			this.btnDiskTrimCmd.UseVisualStyleBackColor = true;
			this.btnDiskTrimCmd.Click += new System.EventHandler(this.btnDiskTrimCmd_Click);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.txtFileCtrlStatus);
			this.groupBox7.Controls.Add(this.btnGetStatusCmd);
			this.groupBox7.Location = new System.Drawing.Point(661, 209);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(151, 70);
			this.groupBox7.TabIndex = 9;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "File Ctrl status";
			// 
			// txtFileCtrlStatus
			// 
			this.txtFileCtrlStatus.Location = new System.Drawing.Point(6, 42);
			this.txtFileCtrlStatus.Name = "txtFileCtrlStatus";
			this.txtFileCtrlStatus.ReadOnly = true;
			this.txtFileCtrlStatus.Size = new System.Drawing.Size(139, 19);
			this.txtFileCtrlStatus.TabIndex = 11;
			this.txtFileCtrlStatus.Text = "Idle";
			this.txtFileCtrlStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnGetStatusCmd
			// 
			this.btnGetStatusCmd.Location = new System.Drawing.Point(6, 18);
			this.btnGetStatusCmd.Name = "btnGetStatusCmd";
			this.btnGetStatusCmd.Size = new System.Drawing.Size(50, 18);
			this.btnGetStatusCmd.TabIndex = 9;
			this.btnGetStatusCmd.Text = "Status";
			this.btnGetStatusCmd.UseVisualStyleBackColor = true;
			this.btnGetStatusCmd.Click += new System.EventHandler(this.btnGetStatusCmd_Click);
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.btnStopFileCtrlCmd);
			this.groupBox8.Location = new System.Drawing.Point(774, 155);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(98, 48);
			this.groupBox8.TabIndex = 10;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Stop File Ctrl";
			// 
			// btnStopFileCtrlCmd
			// 
			this.btnStopFileCtrlCmd.Location = new System.Drawing.Point(23, 18);
			this.btnStopFileCtrlCmd.Name = "btnStopFileCtrlCmd";
			this.btnStopFileCtrlCmd.Size = new System.Drawing.Size(50, 18);
			this.btnStopFileCtrlCmd.TabIndex = 9;
			this.btnStopFileCtrlCmd.Text = "Stop";
			this.btnStopFileCtrlCmd.UseVisualStyleBackColor = true;
			this.btnStopFileCtrlCmd.Click += new System.EventHandler(this.btnStopFileCtrlCmd_Click);
			// 
			// tmrReadGBM
			// 
			this.tmrReadGBM.Enabled = true;
			this.tmrReadGBM.Interval = 1000;
			this.tmrReadGBM.Tick += new System.EventHandler(this.tmrReadGBM_Tick);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.txtFileCtrlStatusInGBM);
			this.groupBox9.Location = new System.Drawing.Point(661, 288);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(151, 59);
			this.groupBox9.TabIndex = 11;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "File Ctrl status in GBM";
			// 
			// txtFileCtrlStatusInGBM
			// 
			this.txtFileCtrlStatusInGBM.Location = new System.Drawing.Point(6, 23);
			this.txtFileCtrlStatusInGBM.Name = "txtFileCtrlStatusInGBM";
			this.txtFileCtrlStatusInGBM.ReadOnly = true;
			this.txtFileCtrlStatusInGBM.Size = new System.Drawing.Size(139, 19);
			this.txtFileCtrlStatusInGBM.TabIndex = 11;
			this.txtFileCtrlStatusInGBM.Text = "Idle";
			this.txtFileCtrlStatusInGBM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// RA3100ChkFileCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1025, 416);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.grpCntRACent);
			this.Name = "RA3100ChkFileCtrl";
			this.Text = "RA3100ChkFileCtrl";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.grpCntRACent.ResumeLayout(false);
			this.grpCntRACent.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}

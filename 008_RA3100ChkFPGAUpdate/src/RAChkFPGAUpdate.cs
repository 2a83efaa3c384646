/*
 * Provides a window for writing FPGA image files to a baseboard and up to nine module slots, and
 * for showing each write's progress. InitializeParameters gathers each row's controls by name into
 * parallel arrays: index 0-8 is Slot1-Slot9, index 9 is the baseboard, and the array index is
 * stored in each button's Tag. The user first connects to RACentral (gclCmd) and to GBM (gclGBMIF,
 * three buffers in a fixed order). The GBM connect reads the module IDs and starts a 400 ms timer.
 * A Run click optionally checks the file name and then sends DevelopFPGAUpdate. On each tick the
 * timer reads the update status codes and turns them into text and colours. File search and
 * writing both refuse to run until both connections are up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RAUtilCS;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.IO;


namespace RA3100ChkFPGAUpdate
{
    /// <summary>
    /// Form holding two connection objects and the per-row control arrays; all row logic is keyed
    /// by the array index carried in control Tags.
    /// </summary>
    public class RAChkFPGAUpdate : System.Windows.Forms.Form
    {
	/// <summary>
	/// GBM side: connects three buffers, then reads module IDs and FPGA update status codes.
	/// </summary>
	private GBMIF	gclGBMIF;
	/// <summary>
	/// RACentral side: carries the update command, and its IsConnected result gates search and
	/// write.
	/// </summary>
	private RAChkCmd gclCmd;
	/// <summary>
	/// One entry per slot, -1 until a GBM connect stores the low byte of each slot's status read;
	/// the timer skips slots whose value is 0 or less.
	/// </summary>
	private int[]	giModuleID;

	/// <summary>
	/// txtMID has nine entries (slots only); the other arrays have ten, with index 9 for the
	/// baseboard row, and an entry stays null if no control with the expected name exists.
	/// </summary>
	private TextBox[]	txtMID;
	private TextBox[]	txtFilePath;
	private Button[]	btnFileSearch;
	private Button[]	btnUpdate;
	/// <summary>
	/// Each box's Tag doubles as a state flag for the timer: 0 at start, 1 once the verify stage
	/// was seen, -1 after an error.
	/// </summary>
	private TextBox[]	txtUpdateStatus;
	private CheckBox[]	chkFileCheck;
	private CheckBox[]	chkVerifyOnly;

	/// <summary>
	/// Set true only after all three GBM buffers connect; gates search, write and the timer's
	/// polling.
	/// </summary>
	private bool	bGBMConnected;

	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.GroupBox gpbRACentral;
	private System.Windows.Forms.TextBox txtPortRACent;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.TextBox txtIPRACent;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Button btnConnectToRACentral;
	private System.Windows.Forms.TextBox txtStatusRACent;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.CheckBox chkGBMRemote;
	private System.Windows.Forms.TextBox txtGBMStatus;
	private System.Windows.Forms.TextBox txtPortGBM;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.TextBox txtIPGBM;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.Button btnConnectGBM;
	private System.Windows.Forms.GroupBox groupBox2;
	private System.Windows.Forms.TextBox txtBaseUpdateStatus;
	private System.Windows.Forms.Button btnBaseWrite;
	private System.Windows.Forms.Button btnSearchBaseFile;
	private System.Windows.Forms.TextBox txtBaseFilePath;
	private System.Windows.Forms.GroupBox groupBox3;
	private System.Windows.Forms.TextBox txtMIDSlot1;
	private System.Windows.Forms.TextBox txtMUpdateStatusSlot1;
	private System.Windows.Forms.Button btnMWriteSlot1;
	private System.Windows.Forms.Button btnSerachMFileSlot1;
	private System.Windows.Forms.TextBox txtModuleFilePathSlot1;
	private System.Windows.Forms.GroupBox groupBox4;
	private System.Windows.Forms.TextBox txtMIDSlot2;
	private System.Windows.Forms.TextBox txtMUpdateStatusSlot2;
	private System.Windows.Forms.Button btnMWriteSlot2;
	private System.Windows.Forms.Button btnSerachMFileSlot2;
	private System.Windows.Forms.TextBox txtModuleFilePathSlot2;
	private System.Windows.Forms.GroupBox groupBox5;
	private System.Windows.Forms.TextBox txtMIDSlot3;
	private System.Windows.Forms.TextBox txtMUpdateStatusSlot3;
	private System.Windows.Forms.Button btnMWriteSlot3;
	private System.Windows.Forms.Button btnSerachMFileSlot3;
	private System.Windows.Forms.TextBox txtModuleFilePathSlot3;
	private System.Windows.Forms.GroupBox groupBox6;
	private System.Windows.Forms.TextBox txtMIDSlot6;
	private System.Windows.Forms.TextBox txtMUpdateStatusSlot6;
	private System.Windows.Forms.Button btnMWriteSlot6;
	private System.Windows.Forms.Button btnSerachMFileSlot6;
	private System.Windows.Forms.TextBox txtModuleFilePathSlot6;
	private System.Windows.Forms.GroupBox groupBox7;
	private System.Windows.Forms.TextBox txtMIDSlot5;
	private System.Windows.Forms.TextBox txtMUpdateStatusSlot5;
	private System.Windows.Forms.Button btnMWriteSlot5;
	private System.Windows.Forms.Button btnSerachMFileSlot5;
	private System.Windows.Forms.TextBox txtModuleFilePathSlot5;
	private System.Windows.Forms.GroupBox groupBox8;
	private System.Windows.Forms.TextBox txtMIDSlot4;
	private System.Windows.Forms.TextBox txtMUpdateStatusSlot4;
	private System.Windows.Forms.Button btnMWriteSlot4;
	private System.Windows.Forms.Button btnSerachMFileSlot4;
	private System.Windows.Forms.TextBox txtModuleFilePathSlot4;
	private System.Windows.Forms.GroupBox groupBox9;
	private System.Windows.Forms.TextBox txtMIDSlot9;
	private System.Windows.Forms.TextBox txtMUpdateStatusSlot9;
	private System.Windows.Forms.Button btnMWriteSlot9;
	private System.Windows.Forms.Button btnSerachMFileSlot9;
	private System.Windows.Forms.TextBox txtModuleFilePathSlot9;
	private System.Windows.Forms.GroupBox groupBox10;
	private System.Windows.Forms.TextBox txtMIDSlot8;
	private System.Windows.Forms.TextBox txtMUpdateStatusSlot8;
	private System.Windows.Forms.Button btnMWriteSlot8;
	private System.Windows.Forms.Button btnSerachMFileSlot8;
	private System.Windows.Forms.TextBox txtModuleFilePathSlot8;
	private System.Windows.Forms.GroupBox groupBox11;
	private System.Windows.Forms.TextBox txtMIDSlot7;
	private System.Windows.Forms.TextBox txtMUpdateStatusSlot7;
	private System.Windows.Forms.Button btnMWriteSlot7;
	private System.Windows.Forms.Button btnSerachMFileSlot7;
	private System.Windows.Forms.TextBox txtModuleFilePathSlot7;
	/// <summary>
	/// Enabled only by a successful GBM connect; ticks every 400 ms into TimerCheckStatusTask.
	/// </summary>
	private System.Windows.Forms.Timer tmrStatusCheck;
	private System.Windows.Forms.CheckBox chkBaseFPGAFileCheck;
	private System.Windows.Forms.CheckBox chkMFileCheckSlot1;
	private System.Windows.Forms.CheckBox chkMFileCheckSlot2;
	private System.Windows.Forms.CheckBox chkMFileCheckSlot3;
	private System.Windows.Forms.CheckBox chkMFileCheckSlot6;
	private System.Windows.Forms.CheckBox chkMFileCheckSlot5;
	private System.Windows.Forms.CheckBox chkMFileCheckSlot4;
	private System.Windows.Forms.CheckBox chkMFileCheckSlot9;
	private System.Windows.Forms.CheckBox chkMFileCheckSlot8;
	private System.Windows.Forms.CheckBox chkMFileCheckSlot7;
	private System.Windows.Forms.CheckBox chkBaseFPGAVerifyOnly;
	private System.Windows.Forms.CheckBox chkVerifyOnlySlot1;
	private System.Windows.Forms.CheckBox chkVerifyOnlySlot2;
	private System.Windows.Forms.CheckBox chkVerifyOnlySlot3;
	private System.Windows.Forms.CheckBox chkVerifyOnlySlot6;
	private System.Windows.Forms.CheckBox chkVerifyOnlySlot5;
	private System.Windows.Forms.CheckBox chkVerifyOnlySlot4;
	private System.Windows.Forms.CheckBox chkVerifyOnlySlot9;
	private System.Windows.Forms.CheckBox chkVerifyOnlySlot8;
	private System.Windows.Forms.CheckBox chkVerifyOnlySlot7;

	//=== initial parameters ===
	private void	InitializeParameters()
	{
	    //--- initial connetion parameters ---
	    gclGBMIF = new GBMIF();
	    gclCmd = new RAChkCmd();
	    giModuleID = new int[9];
	    // The remote box starts unchecked, so the GBM address fields start locked to match;
	    // chkGBMRemote_CheckedChanged toggles them later.
	    txtIPGBM.Enabled = false;
	    txtPortGBM.Enabled = false;

	    // intial Module ID
	    for (int loop=0; loop<9; loop++)
		giModuleID[loop] = -1;

	    // get slot1-9 objects if contained
	    // adjust to slot object
	    int			i;
	    Control[]	ctrl;
	    // module id object
	    txtMID = new TextBox[9];
	    // Controls.Find searches child controls too (second argument true), which is required
	    // because every row control sits inside a group box; name suffix i+1 maps index 0 to
	    // Slot1.
	    for (i=0; i<9; i++)
	    {
		ctrl = this.Controls.Find("txtMIDSlot" + (i+1), true);
		if (ctrl.Length != 0)
		{
		    txtMID[i] = (TextBox)ctrl[0];
		    txtMID[i].Text = "---";
		    txtMID[i].TextAlign = HorizontalAlignment.Center;
		    txtMID[i].ReadOnly = true;
		    txtMID[i].Tag = i;
		}
	    }
	    // file check check box
	    chkFileCheck = new CheckBox[10];
	    for (i=0; i<chkFileCheck.Length; i++)
	    {
		// Index 9 takes the baseboard control, so every ten-entry array lines up with the Run
		// button Tag 9.
		if (i < 9)
		{
		    ctrl = this.Controls.Find("chkMFileCheckSlot" + (i+1), true);
		}
		else
		{
		    ctrl = this.Controls.Find("chkBaseFPGAFileCheck", true);
		}
		if (ctrl.Length != 0)
		{
		    chkFileCheck[i] = (CheckBox)ctrl[0];
		    chkFileCheck[i].Tag = 0;
		}
	    }
	    // verify only check box
	    chkVerifyOnly = new CheckBox[10];
	    for (i=0; i<chkVerifyOnly.Length; i++)
	    {
		if (i < 9)
		{
		    ctrl = this.Controls.Find("chkVerifyOnlySlot" + (i+1), true);
		}
		else
		{
		    ctrl = this.Controls.Find("chkBaseFPGAVerifyOnly", true);
		}
		if (ctrl.Length != 0)
		{
		    chkVerifyOnly[i] = (CheckBox)ctrl[0];
		    chkVerifyOnly[i].Tag = 0;
		}
	    }
	    // file path object
	    txtFilePath = new TextBox[10];
	    for (i=0; i<txtFilePath.Length; i++)
	    {
		if (i < 9)
		{
		    ctrl = this.Controls.Find("txtModuleFilePathSlot" + (i+1), true);
		}
		else
		{
		    ctrl = this.Controls.Find("txtBaseFilePath", true);
		}
		if (ctrl.Length != 0)
		{
		    txtFilePath[i] = (TextBox)ctrl[0];
		    txtFilePath[i].Text = "Path";
		    txtFilePath[i].TextAlign = HorizontalAlignment.Center;
		    txtFilePath[i].Tag = i;
		}
	    }
	    // file search button object
	    btnFileSearch = new Button[10];
	    for (i=0; i<btnFileSearch.Length; i++)
	    {
		if (i < 9)
		{
		    ctrl = this.Controls.Find("btnSerachMFileSlot" + (i+1), true);
		}
		else
		{
		    ctrl = this.Controls.Find("btnSearchBaseFile", true);
		}
		if (ctrl.Length != 0)
		{
		    btnFileSearch[i] = (Button)ctrl[0];
		    // SearchBtnClick reads this Tag back to pick the row's path box.
		    btnFileSearch[i].Tag = i;
		}
	    }
	    // button object
	    btnUpdate = new Button[10];
	    for (i=0; i<btnUpdate.Length; i++)
	    {
		if (i < 9)
		{
		    ctrl = this.Controls.Find("btnMWriteSlot" + (i+1), true);
		}
		else
		{
		    ctrl = this.Controls.Find("btnBaseWrite", true);
		}
		if (ctrl.Length != 0)
		{
		    btnUpdate[i] = (Button)ctrl[0];
		    // WriteBtnClick casts this Tag to int; 9 selects the baseboard branch.
		    btnUpdate[i].Tag = i;
		}
	    }
	    // update status object
	    txtUpdateStatus = new TextBox[10];
	    for (i=0; i<txtUpdateStatus.Length; i++)
	    {
		if (i < 9)
		{
		    ctrl = this.Controls.Find("txtMUpdateStatusSlot" + (i+1), true);
		}
		else
		{
		    ctrl = this.Controls.Find("txtBaseUpdateStatus", true);
		}
		if (ctrl.Length != 0)
		{
		    txtUpdateStatus[i] = (TextBox)ctrl[0];
		    txtUpdateStatus[i].Text = "";
		    txtUpdateStatus[i].TextAlign = HorizontalAlignment.Center;
		    txtUpdateStatus[i].ReadOnly = true;
		    // Start value for the timer's verify-seen flag, which decides between "Free" and
		    // "Finish to update...." when status returns to 0.
		    txtUpdateStatus[i].Tag = 0;
		}
	    }
	}

	//=== constructor ===
	public RAChkFPGAUpdate()
	{
	    //
	    // Required for Windows Form Designer support
	    //
	    InitializeComponent();

	    // Must follow InitializeComponent: Controls.Find only sees controls the designer code has
	    // already created and added, otherwise every array entry would stay null.
	    InitializeParameters();
	}

	//=== Connect to RACentral ===
	bool	ConnectToRACent()
	{
	    bool	bRet = true;

	    // Shown as-is if Connect reports failure without filling in its own message through ref.
	    string	strErrorString = "Socket Error";

	    // IP and port are passed as the raw text box strings.
	    if (gclCmd.Connect(txtIPRACent.Text, txtPortRACent.Text, ref strErrorString) == true)
	    {
		// Connected flag
		txtStatusRACent.BackColor = Color.LightBlue;
		txtStatusRACent.Text = "Connect";
	    }
	    else
	    {
		txtStatusRACent.BackColor = Color.Red;
		txtStatusRACent.Text = strErrorString;
		bRet = false;
	    }

	    // The click handler ignores this result; the status box colour is the visible outcome.
	    return bRet; 
	}

	/// <summary>
	/// Closes only the RACentral link and marks it white "Disconnect"; the GBM state and timer are
	/// untouched.
	/// </summary>
	void	DisconnectFromRACent()
	{
	    gclCmd.DisConnect();

	    // Connected flag
	    txtStatusRACent.BackColor = Color.White;
	    txtStatusRACent.Text = "Disconnect";
	}

	//=== Connect to RACentral ===
	private void btnConnectToRACentral_Click(object sender, System.EventArgs e)
	{
	    // if it has been connected, disconnect
	    if (gclCmd.IsConnected() == true)
	    {
		// The button toggles: a click while connected disconnects and does not reconnect.
		DisconnectFromRACent();

		return;
	    }

	    ConnectToRACent();
	}

	//=== Connect to GBM ===
	private void btnConnectGBM_Click(object sender, System.EventArgs e)
	{
	    int		loop;
	    int		iRet = 0;
	    // bLocalRet carries the first failure so the later steps are skipped. The outer test uses
	    // the LightBlue status colour as the connected marker: only full success sets it, so a
	    // click after a red failure retries all three connections.
	    bool	bLocalRet = true;
	    
	    // if it has not been connected, connect
	    if (txtGBMStatus.BackColor != Color.LightBlue)
	    {
		// Now Connect Status
		txtGBMStatus.Text = "Try to connect to record parameter GBM buffer.";
		// Forces a repaint before the blocking connect call, otherwise the progress text would not
		// appear until the handler returns.
		txtGBMStatus.Update();

		// try to connect to record parameter buffer
		if (bLocalRet == true)
		{
		    // Order is record parameter, module parameter, then status buffer; the remote flag
		    // chooses the mode and IP/port are passed either way.
		    if (gclGBMIF.ConnectToRecordParameterBuffer(chkGBMRemote.Checked, txtIPGBM.Text, txtPortGBM.Text) == false)
		    {
			txtGBMStatus.Text = "Fail to connect to record parameter GBM buffer.";
			txtGBMStatus.BackColor = Color.Red;

			bLocalRet = false;
		    }
		}

		// Now Connect Status
		if (bLocalRet == true)
		{
		    txtGBMStatus.Text = "Try to connect to module parameter GBM buffer.";
		    txtGBMStatus.Update();
		}

		// try to connect to module parameter buffer
		if (bLocalRet == true)
		{
		    if (gclGBMIF.ConnectToModuleParameterBuffer(chkGBMRemote.Checked, txtIPGBM.Text, txtPortGBM.Text) == false)
		    {
			txtGBMStatus.Text = "Fail to connect to module parameter GBM buffer.";
			txtGBMStatus.BackColor = Color.Red;

			bLocalRet = false;
		    }
		}

		// Now Connect Status
		if (bLocalRet == true)
		{
		    txtGBMStatus.Text = "Try to connect to status GBM buffer.";
		    txtGBMStatus.Update();
		}

		// try to connect to status buffer
		if (bLocalRet == true)
		{
		    if (gclGBMIF.ConnectToStatusBuffer(chkGBMRemote.Checked, txtIPGBM.Text, txtPortGBM.Text) == false)
		    {
			txtGBMStatus.Text = "Fail to connect to status GBM buffer.";
			txtGBMStatus.BackColor = Color.Red;

			bLocalRet = false;
		    }
		}
 
		if (bLocalRet == true)
		{
		    // Connected flag
		    txtGBMStatus.Text = "Success to connect.";
		    txtGBMStatus.BackColor = Color.LightBlue;

		    bGBMConnected = true;
		    // get module ID
		    for (loop=0; loop<9; loop++)
		    {
			// Slot index is 0-based; the call's return value is not checked.
			gclGBMIF.ReadStatusModuleID((uint)loop, ref iRet);
			// Keeps only the low byte, e.g. a raw value of 0x00000105 gives ID 5, so IDs fall in
			// 0-255.
			giModuleID[loop] = iRet & 0x000000ff;
			txtMID[loop].Text = "" + giModuleID[loop];

			// ID 0 or less is treated as an empty slot: Run and search are disabled, file check is
			// forced on and verify-only off; rows with a real ID keep their designer state.
			if (giModuleID[loop] <= 0)
			{
			    btnUpdate[loop].Enabled = false;
			    txtUpdateStatus[loop].Text = "---";
			    txtUpdateStatus[loop].BackColor = Color.White;
			    btnFileSearch[loop].Enabled = false;
			    txtFilePath[loop].Text = "---";
			    txtFilePath[loop].BackColor = Color.White;
			    chkFileCheck[loop].Checked = true;
			    chkVerifyOnly[loop].Checked = false;
			}
		    }

		    // Polling starts only after the IDs are stored, since the timer decides per slot from
		    // giModuleID.
		    tmrStatusCheck.Enabled = true;

		    return;
		}
	    }
	    else
	    {
		// Now Connect Status
		txtGBMStatus.Text = "It has been connected..";
	    }
	}

	//=== File Name check ===
	bool	CheckFileName(int iniMID, string instFilePath, bool inbBaseBoard, ref string inrefstRequestedName)
	{
	    // Returns false for an out-of-range ID, a non-.rbf extension or a missing prefix; the
	    // expected prefix is written to the ref argument only once the first two checks pass.
	    bool	bRet = true;
	    bool	bMP = false;
	    string	strName;
	    string	strFileName;
	    string	strBoardName;

	    bMP = false;
	    // IDs 240-243 share one prefix and bypass the 0-99 range test that applies to all other
	    // IDs.
	    if ((iniMID >= 240) && (iniMID <= 243))
		bMP = true;

	    if (bMP == false)
	    {
		// This test runs even for the baseboard, which WriteBtnClick calls with ID 0, so it
		// passes.
		if ((iniMID < 0) || (iniMID > 99))
		{
		    // out of Module ID
		    return false;
		}
	    }

	    // get extension of file
	    strName = Path.GetExtension(instFilePath);
	    // file name
	    strFileName = Path.GetFileName(instFilePath);
	    // check rbf extension
	    if (strName != ".rbf")
	    {
		// extension is not rbf
		return false;
	    }

	    // Reaching here the extension was exactly ".rbf"; the comparison is case-sensitive, so
	    // ".RBF" is rejected.
	    if (inbBaseBoard == true)
		strBoardName = "RA3100_MAIN_";
	    else
	    {
		if (bMP == true)
		    strBoardName = "RA30_PROT_";
		else
		{
		    // Examples: ID 5 gives "RA30-105_", ID 42 gives "RA30-142_"; the baseboard always gets
		    // "RA3100_MAIN_" whatever the ID.
		    if (iniMID < 10)
			strBoardName = "RA30-10" + iniMID + "_";
		    else
			strBoardName = "RA30-1" + iniMID + "_";
		}
	    }

	    // Stored before the name test so the caller can show the expected prefix when the test
	    // fails; the prefix may appear anywhere in the file name, not only at its start.
	    inrefstRequestedName = strBoardName;

	    // check file name
	    if (strFileName.IndexOf(strBoardName) < 0)
	    {
		// not contain board name
		return false;
	    }

	    return bRet; 
	}

	//=== Write btn clicked ===
	void	WriteBtnClick(object sender, System.EventArgs e)
	{
	    Button	btn;
	    int		iSlot;
	    int		iRet;
	    int		iMID;
	    string	strFixedFileName;
	    bool	bBase;

	    // Attached only to the ten Run buttons, whose Tag holds the row index.
	    btn = (Button)sender;

	    // slot number
	    iSlot = (int)btn.Tag;

	    iRet = 0;
	    iMID = 0;
	    strFixedFileName = "";
	    bBase = false;
	    // Tags 0-8 take the slot's module ID; Tag 9 is the baseboard, leaving iMID at 0; any other
	    // Tag turns the button red and stops.
	    if ((iSlot >= 0) && (iSlot < 9))
	    {
		iMID = giModuleID[iSlot];
	    }
	    else if (iSlot == 9)
	    {
		bBase = true;
	    }
	    else
	    {
		btn.BackColor = Color.Red;
		return;
	    }

	    // connection status
	    if ((bGBMConnected == true) && (gclCmd.IsConnected() == true))
	    {
		// Both connections are required, not just the one the command travels on.
		bool		bCheckRet;

		// With file check unchecked, && skips CheckFileName entirely and any path text is sent.
		bCheckRet = true;

		// check if the file name is correct
		if ((chkFileCheck[iSlot].Checked == true) &&
		    (CheckFileName(iMID, txtFilePath[iSlot].Text, bBase, ref strFixedFileName) == false))
		{
		    bCheckRet = false;
		}

		// The target is -1 for the baseboard and the 0-based slot index otherwise; the path box
		// text is sent unchanged.
		if (bCheckRet == true)
		{
		    // send the command message
		    if (gclCmd.DevelopFPGAUpdate((bBase == true) ? -1 : iSlot, chkVerifyOnly[iSlot].Checked, txtFilePath[iSlot].Text) == false)
		    {
			// can't send
			txtFilePath[iSlot].Text = "Fail to send FPGA update command. Error is " + iRet;
			txtFilePath[iSlot].BackColor = Color.Red;

			return;
		    }
		    else
		    {
			// Only confirms the command went out; progress comes from the timer via the status
			// box.
			txtUpdateStatus[iSlot].Text = "Send FPGA update command.";
			txtUpdateStatus[iSlot].BackColor = Color.White;
		    }
		}
		else
		{
		    // file name check incompatible
		    txtFilePath[iSlot].Text = "Fail name is incompatible. Requested file name is " + strFixedFileName + "****.rbf";
		    // The hint is the prefix plus "****.rbf"; if the check failed on ID range or
		    // extension, the prefix part is empty.
		    txtFilePath[iSlot].BackColor = Color.Red;
		}

	    }
	    else
	    {
		// not connected
		txtUpdateStatus[iSlot].Text = "Connect to GBM and RACentral.";
		// Unlike the search handler, this message goes to the status box, not the path box.
		txtUpdateStatus[iSlot].BackColor = Color.Red;
	    }
	}

	//=== Search button clicked ===
	void	SearchBtnClick(object sender, System.EventArgs e)
	{
	    Button	btn;
	    int		iSlot;

	    btn = (Button)sender;

	    // slot number
	    iSlot = (int)btn.Tag;

	    // connection status
	    if ((bGBMConnected == true) && (gclCmd.IsConnected() == true))
	    {
		// file open
		OpenFileDialog	ofd = new OpenFileDialog();
		// The default name and filter steer the user to .rbf files; RestoreDirectory puts the
		// process's current directory back after the dialog closes.
		ofd.FileName = "default.rbf";
		ofd.Filter = "rbf(*.rbf)|*.rbf;";
		ofd.FilterIndex = 1;
		ofd.Title = "Open file";
		ofd.RestoreDirectory = true;

		// if ok, set the file path
		if (ofd.ShowDialog() == DialogResult.OK)
		{
		    // set file Path
		    txtFilePath[iSlot].Text = ofd.FileName;
		    // White clears any red left by an earlier error message in this box.
		    txtFilePath[iSlot].BackColor = Color.White;
		}
	    }
	    else
	    {
		// not connected
		txtFilePath[iSlot].Text = "Connect to GBM and RACentral.";
		txtFilePath[iSlot].BackColor = Color.Red;
	    }
	}
		
	//=== timer task for update status check ===
	void TimerCheckStatusTask(object sender, System.EventArgs e)
	{
	    int		loop;
	    int		iRet = 0;
	    
	    // only when connected
	    if (bGBMConnected == true)
	    {
		// Visits slots 0-8, then the baseboard at index 9 last.
		for (loop=0;loop<10; loop++)
		{
		    iRet = 0;
		    // If the baseboard read fails, break ends the loop, which is already at its last pass;
		    // if a module read fails, return skips every later slot until the next tick.
		    if (loop == 9)
		    {
			// read the baseboard FPGA status
			if (gclGBMIF.ReadStatusBaseboardFPGAUpdateStatus(ref iRet) == false)
			{
			    // no update
			    break;
			}
		    }
		    else
		    {
			// Slots with ID 0 or less are not read, so iRet stays 0 and the row still goes through
			// the status mapping below.
			if (giModuleID[loop] > 0)
			{
			    // read the FPGA status
			    if (gclGBMIF.ReadStatusModuleFPGAUpdateStatus((uint)loop, ref iRet) == false)
			    {
				// no update
				return;
			    }
			}
		    }
		    // Codes: 0 idle or done, 1 reading, 2 erasing, 3 writing, 4 verifying, anything else
		    // an error. Trace 3 -> 4 (Tag 1) -> 0 shows "Finish to update....". After an error
		    // (Tag -1), a later 0 matches neither branch and the error text stays.
		    if (iRet == 0)
		    {
			// complete or free
			if ((int)txtUpdateStatus[loop].Tag == 0)
			{
			    txtUpdateStatus[loop].Text = "Free";
			    txtUpdateStatus[loop].BackColor = Color.White;
			}
			else if ((int)txtUpdateStatus[loop].Tag == 1)
			{
			    txtUpdateStatus[loop].Text = "Finish to update....";
			    txtUpdateStatus[loop].BackColor = Color.SpringGreen;
			}
		    }
		    else if (iRet == 1)
		    {
			// reading file
			txtUpdateStatus[loop].Text = "Reading file......";
			txtUpdateStatus[loop].BackColor = Color.LightCyan;
		    }
		    else if (iRet == 2)
		    {
			// erasing data
			txtUpdateStatus[loop].Text = "Erasing data......";
			txtUpdateStatus[loop].BackColor = Color.PaleTurquoise;
		    }
		    else if (iRet == 3)
		    {
			// writing data
			txtUpdateStatus[loop].Text = "Writing data......";
			txtUpdateStatus[loop].BackColor = Color.LightSkyBlue;
		    }
		    else if (iRet == 4)
		    {
			// verifing data
			txtUpdateStatus[loop].Text = "Verifing data......";
			txtUpdateStatus[loop].BackColor = Color.Cyan;
			// Marks that verification was reached; nothing in this class resets it to 0, so this
			// row keeps showing "Finish" when idle from then on.
			txtUpdateStatus[loop].Tag = 1;
		    }
		    else
		    {
			// error
			txtUpdateStatus[loop].Text = "Error:" + iRet;
			txtUpdateStatus[loop].BackColor = Color.Red;
			// Blocks the "Free" and "Finish" texts on later 0 readings.
			txtUpdateStatus[loop].Tag = -1;
		    }
		}
	    }
	}

	//=== check box changed ===
	private void chkGBMRemote_CheckedChanged(object sender, System.EventArgs e)
	{
	    // The address fields can be edited only in remote mode, but the connect calls read them in
	    // either mode.
	    if (chkGBMRemote.Checked == true)
	    {
		// enable edit
		txtIPGBM.Enabled = true;
		txtPortGBM.Enabled = true;
	    }
	    else
	    {
		// disable edit
		txtIPGBM.Enabled = false;
		txtPortGBM.Enabled = false;
	    }
	}
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
	    // components owns the status timer, so disposing the form also disposes the timer.
	    if( disposing )
	    {
		if( components != null )
		    components.Dispose();
	    }
	    base.Dispose( disposing );
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.gpbRACentral = new System.Windows.Forms.GroupBox();
		this.txtStatusRACent = new System.Windows.Forms.TextBox();
		this.txtPortRACent = new System.Windows.Forms.TextBox();
		this.label2 = new System.Windows.Forms.Label();
		this.txtIPRACent = new System.Windows.Forms.TextBox();
		this.label1 = new System.Windows.Forms.Label();
		this.btnConnectToRACentral = new System.Windows.Forms.Button();
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.chkGBMRemote = new System.Windows.Forms.CheckBox();
		this.txtGBMStatus = new System.Windows.Forms.TextBox();
		this.txtPortGBM = new System.Windows.Forms.TextBox();
		this.label3 = new System.Windows.Forms.Label();
		this.txtIPGBM = new System.Windows.Forms.TextBox();
		this.label4 = new System.Windows.Forms.Label();
		this.btnConnectGBM = new System.Windows.Forms.Button();
		this.groupBox2 = new System.Windows.Forms.GroupBox();
		this.chkBaseFPGAVerifyOnly = new System.Windows.Forms.CheckBox();
		this.chkBaseFPGAFileCheck = new System.Windows.Forms.CheckBox();
		this.txtBaseUpdateStatus = new System.Windows.Forms.TextBox();
		this.btnBaseWrite = new System.Windows.Forms.Button();
		this.btnSearchBaseFile = new System.Windows.Forms.Button();
		this.txtBaseFilePath = new System.Windows.Forms.TextBox();
		this.groupBox3 = new System.Windows.Forms.GroupBox();
		this.chkVerifyOnlySlot1 = new System.Windows.Forms.CheckBox();
		this.chkMFileCheckSlot1 = new System.Windows.Forms.CheckBox();
		this.txtMIDSlot1 = new System.Windows.Forms.TextBox();
		this.txtMUpdateStatusSlot1 = new System.Windows.Forms.TextBox();
		this.btnMWriteSlot1 = new System.Windows.Forms.Button();
		this.btnSerachMFileSlot1 = new System.Windows.Forms.Button();
		this.txtModuleFilePathSlot1 = new System.Windows.Forms.TextBox();
		this.groupBox4 = new System.Windows.Forms.GroupBox();
		this.chkVerifyOnlySlot2 = new System.Windows.Forms.CheckBox();
		this.chkMFileCheckSlot2 = new System.Windows.Forms.CheckBox();
		this.txtMIDSlot2 = new System.Windows.Forms.TextBox();
		this.txtMUpdateStatusSlot2 = new System.Windows.Forms.TextBox();
		this.btnMWriteSlot2 = new System.Windows.Forms.Button();
		this.btnSerachMFileSlot2 = new System.Windows.Forms.Button();
		this.txtModuleFilePathSlot2 = new System.Windows.Forms.TextBox();
		this.groupBox5 = new System.Windows.Forms.GroupBox();
		this.chkVerifyOnlySlot3 = new System.Windows.Forms.CheckBox();
		this.chkMFileCheckSlot3 = new System.Windows.Forms.CheckBox();
		this.txtMIDSlot3 = new System.Windows.Forms.TextBox();
		this.txtMUpdateStatusSlot3 = new System.Windows.Forms.TextBox();
		this.btnMWriteSlot3 = new System.Windows.Forms.Button();
		this.btnSerachMFileSlot3 = new System.Windows.Forms.Button();
		this.txtModuleFilePathSlot3 = new System.Windows.Forms.TextBox();
		this.groupBox6 = new System.Windows.Forms.GroupBox();
		this.chkVerifyOnlySlot6 = new System.Windows.Forms.CheckBox();
		this.chkMFileCheckSlot6 = new System.Windows.Forms.CheckBox();
		this.txtMIDSlot6 = new System.Windows.Forms.TextBox();
		this.txtMUpdateStatusSlot6 = new System.Windows.Forms.TextBox();
		this.btnMWriteSlot6 = new System.Windows.Forms.Button();
		this.btnSerachMFileSlot6 = new System.Windows.Forms.Button();
		this.txtModuleFilePathSlot6 = new System.Windows.Forms.TextBox();
		this.groupBox7 = new System.Windows.Forms.GroupBox();
		this.chkVerifyOnlySlot5 = new System.Windows.Forms.CheckBox();
		this.chkMFileCheckSlot5 = new System.Windows.Forms.CheckBox();
		this.txtMIDSlot5 = new System.Windows.Forms.TextBox();
		this.txtMUpdateStatusSlot5 = new System.Windows.Forms.TextBox();
		this.btnMWriteSlot5 = new System.Windows.Forms.Button();
		this.btnSerachMFileSlot5 = new System.Windows.Forms.Button();
		this.txtModuleFilePathSlot5 = new System.Windows.Forms.TextBox();
		this.groupBox8 = new System.Windows.Forms.GroupBox();
		this.chkVerifyOnlySlot4 = new System.Windows.Forms.CheckBox();
		this.chkMFileCheckSlot4 = new System.Windows.Forms.CheckBox();
		this.txtMIDSlot4 = new System.Windows.Forms.TextBox();
		this.txtMUpdateStatusSlot4 = new System.Windows.Forms.TextBox();
		this.btnMWriteSlot4 = new System.Windows.Forms.Button();
		this.btnSerachMFileSlot4 = new System.Windows.Forms.Button();
		this.txtModuleFilePathSlot4 = new System.Windows.Forms.TextBox();
		this.groupBox9 = new System.Windows.Forms.GroupBox();
		this.chkVerifyOnlySlot9 = new System.Windows.Forms.CheckBox();
		this.chkMFileCheckSlot9 = new System.Windows.Forms.CheckBox();
		this.txtMIDSlot9 = new System.Windows.Forms.TextBox();
		this.txtMUpdateStatusSlot9 = new System.Windows.Forms.TextBox();
		this.btnMWriteSlot9 = new System.Windows.Forms.Button();
		this.btnSerachMFileSlot9 = new System.Windows.Forms.Button();
		this.txtModuleFilePathSlot9 = new System.Windows.Forms.TextBox();
		this.groupBox10 = new System.Windows.Forms.GroupBox();
		this.chkVerifyOnlySlot8 = new System.Windows.Forms.CheckBox();
		this.chkMFileCheckSlot8 = new System.Windows.Forms.CheckBox();
		this.txtMIDSlot8 = new System.Windows.Forms.TextBox();
		this.txtMUpdateStatusSlot8 = new System.Windows.Forms.TextBox();
		this.btnMWriteSlot8 = new System.Windows.Forms.Button();
		this.btnSerachMFileSlot8 = new System.Windows.Forms.Button();
		this.txtModuleFilePathSlot8 = new System.Windows.Forms.TextBox();
		this.groupBox11 = new System.Windows.Forms.GroupBox();
		this.chkVerifyOnlySlot7 = new System.Windows.Forms.CheckBox();
		this.chkMFileCheckSlot7 = new System.Windows.Forms.CheckBox();
		this.txtMIDSlot7 = new System.Windows.Forms.TextBox();
		this.txtMUpdateStatusSlot7 = new System.Windows.Forms.TextBox();
		this.btnMWriteSlot7 = new System.Windows.Forms.Button();
		this.btnSerachMFileSlot7 = new System.Windows.Forms.Button();
		this.txtModuleFilePathSlot7 = new System.Windows.Forms.TextBox();
		this.tmrStatusCheck = new System.Windows.Forms.Timer(this.components);
		this.gpbRACentral.SuspendLayout();
		this.groupBox1.SuspendLayout();
		this.groupBox2.SuspendLayout();
		this.groupBox3.SuspendLayout();
		this.groupBox4.SuspendLayout();
		this.groupBox5.SuspendLayout();
		this.groupBox6.SuspendLayout();
		this.groupBox7.SuspendLayout();
		this.groupBox8.SuspendLayout();
		this.groupBox9.SuspendLayout();
		this.groupBox10.SuspendLayout();
		this.groupBox11.SuspendLayout();
		this.SuspendLayout();
		// 
		// gpbRACentral
		// 
		this.gpbRACentral.Controls.Add(this.txtStatusRACent);
		this.gpbRACentral.Controls.Add(this.txtPortRACent);
		this.gpbRACentral.Controls.Add(this.label2);
		this.gpbRACentral.Controls.Add(this.txtIPRACent);
		this.gpbRACentral.Controls.Add(this.label1);
		this.gpbRACentral.Controls.Add(this.btnConnectToRACentral);
		this.gpbRACentral.Location = new System.Drawing.Point(10, 9);
		this.gpbRACentral.Name = "gpbRACentral";
		this.gpbRACentral.Size = new System.Drawing.Size(979, 41);
		this.gpbRACentral.TabIndex = 0;
		this.gpbRACentral.TabStop = false;
		this.gpbRACentral.Text = "RACentral";
		// 
		// txtStatusRACent
		// 
		this.txtStatusRACent.Location = new System.Drawing.Point(265, 14);
		this.txtStatusRACent.Name = "txtStatusRACent";
		this.txtStatusRACent.Size = new System.Drawing.Size(708, 19);
		this.txtStatusRACent.TabIndex = 5;
		this.txtStatusRACent.Text = "Status";
		this.txtStatusRACent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// txtPortRACent
		// 
		this.txtPortRACent.Location = new System.Drawing.Point(210, 14);
		this.txtPortRACent.Name = "txtPortRACent";
		this.txtPortRACent.Size = new System.Drawing.Size(45, 19);
		this.txtPortRACent.TabIndex = 4;
		this.txtPortRACent.Text = "3000";
		this.txtPortRACent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(180, 18);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(26, 12);
		this.label2.TabIndex = 3;
		this.label2.Text = "Port";
		// 
		// txtIPRACent
		// 
		this.txtIPRACent.Location = new System.Drawing.Point(90, 14);
		this.txtIPRACent.Name = "txtIPRACent";
		this.txtIPRACent.Size = new System.Drawing.Size(75, 19);
		this.txtIPRACent.TabIndex = 2;
		this.txtIPRACent.Text = "127.0.0.1";
		this.txtIPRACent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(71, 18);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(15, 12);
		this.label1.TabIndex = 1;
		this.label1.Text = "IP";
		// 
		// btnConnectToRACentral
		// 
		this.btnConnectToRACentral.Location = new System.Drawing.Point(5, 14);
		this.btnConnectToRACentral.Name = "btnConnectToRACentral";
		this.btnConnectToRACentral.Size = new System.Drawing.Size(60, 18);
		this.btnConnectToRACentral.TabIndex = 0;
		this.btnConnectToRACentral.Text = "Connect";
		this.btnConnectToRACentral.UseVisualStyleBackColor = true;
		this.btnConnectToRACentral.Click += new System.EventHandler(this.btnConnectToRACentral_Click);
		// 
		// groupBox1
		// 
		this.groupBox1.Controls.Add(this.chkGBMRemote);
		this.groupBox1.Controls.Add(this.txtGBMStatus);
		this.groupBox1.Controls.Add(this.txtPortGBM);
		this.groupBox1.Controls.Add(this.label3);
		this.groupBox1.Controls.Add(this.txtIPGBM);
		this.groupBox1.Controls.Add(this.label4);
		this.groupBox1.Controls.Add(this.btnConnectGBM);
		this.groupBox1.Location = new System.Drawing.Point(10, 51);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(979, 41);
		this.groupBox1.TabIndex = 1;
		this.groupBox1.TabStop = false;
		this.groupBox1.Text = "GBM";
		// 
		// chkGBMRemote
		// 
		this.chkGBMRemote.AutoSize = true;
		this.chkGBMRemote.Location = new System.Drawing.Point(74, 16);
		this.chkGBMRemote.Name = "chkGBMRemote";
		this.chkGBMRemote.Size = new System.Drawing.Size(59, 16);
		this.chkGBMRemote.TabIndex = 6;
		this.chkGBMRemote.Text = "remote";
		this.chkGBMRemote.UseVisualStyleBackColor = true;
		this.chkGBMRemote.CheckedChanged += new System.EventHandler(this.chkGBMRemote_CheckedChanged);
		// 
		// txtGBMStatus
		// 
		this.txtGBMStatus.Location = new System.Drawing.Point(319, 14);
		this.txtGBMStatus.Name = "txtGBMStatus";
		this.txtGBMStatus.Size = new System.Drawing.Size(654, 19);
		this.txtGBMStatus.TabIndex = 5;
		this.txtGBMStatus.Text = "Status";
		this.txtGBMStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// txtPortGBM
		// 
		this.txtPortGBM.Location = new System.Drawing.Point(268, 14);
		this.txtPortGBM.Name = "txtPortGBM";
		this.txtPortGBM.Size = new System.Drawing.Size(45, 19);
		this.txtPortGBM.TabIndex = 4;
		this.txtPortGBM.Text = "9002";
		this.txtPortGBM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(238, 18);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(26, 12);
		this.label3.TabIndex = 3;
		this.label3.Text = "Port";
		// 
		// txtIPGBM
		// 
		this.txtIPGBM.Location = new System.Drawing.Point(153, 14);
		this.txtIPGBM.Name = "txtIPGBM";
		this.txtIPGBM.Size = new System.Drawing.Size(75, 19);
		this.txtIPGBM.TabIndex = 2;
		this.txtIPGBM.Text = "127.0.0.1";
		this.txtIPGBM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// label4
		// 
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point(134, 18);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(15, 12);
		this.label4.TabIndex = 1;
		this.label4.Text = "IP";
		// 
		// btnConnectGBM
		// 
		this.btnConnectGBM.Location = new System.Drawing.Point(5, 14);
		this.btnConnectGBM.Name = "btnConnectGBM";
		this.btnConnectGBM.Size = new System.Drawing.Size(60, 18);
		this.btnConnectGBM.TabIndex = 0;
		this.btnConnectGBM.Text = "Connect";
		this.btnConnectGBM.UseVisualStyleBackColor = true;
		this.btnConnectGBM.Click += new System.EventHandler(this.btnConnectGBM_Click);
		// 
		// groupBox2
		// 
		this.groupBox2.Controls.Add(this.chkBaseFPGAVerifyOnly);
		this.groupBox2.Controls.Add(this.chkBaseFPGAFileCheck);
		this.groupBox2.Controls.Add(this.txtBaseUpdateStatus);
		this.groupBox2.Controls.Add(this.btnBaseWrite);
		this.groupBox2.Controls.Add(this.btnSearchBaseFile);
		this.groupBox2.Controls.Add(this.txtBaseFilePath);
		this.groupBox2.Location = new System.Drawing.Point(10, 97);
		this.groupBox2.Name = "groupBox2";
		this.groupBox2.Size = new System.Drawing.Size(979, 42);
		this.groupBox2.TabIndex = 2;
		this.groupBox2.TabStop = false;
		this.groupBox2.Text = "Baseboard";
		// 
		// chkBaseFPGAVerifyOnly
		// 
		this.chkBaseFPGAVerifyOnly.AutoSize = true;
		this.chkBaseFPGAVerifyOnly.Location = new System.Drawing.Point(631, 16);
		this.chkBaseFPGAVerifyOnly.Name = "chkBaseFPGAVerifyOnly";
		this.chkBaseFPGAVerifyOnly.Size = new System.Drawing.Size(80, 16);
		this.chkBaseFPGAVerifyOnly.TabIndex = 12;
		this.chkBaseFPGAVerifyOnly.Text = "Verify only";
		this.chkBaseFPGAVerifyOnly.UseVisualStyleBackColor = true;
		// 
		// chkBaseFPGAFileCheck
		// 
		this.chkBaseFPGAFileCheck.AutoSize = true;
		this.chkBaseFPGAFileCheck.Checked = true;
		this.chkBaseFPGAFileCheck.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkBaseFPGAFileCheck.Location = new System.Drawing.Point(555, 16);
		this.chkBaseFPGAFileCheck.Name = "chkBaseFPGAFileCheck";
		this.chkBaseFPGAFileCheck.Size = new System.Drawing.Size(77, 16);
		this.chkBaseFPGAFileCheck.TabIndex = 11;
		this.chkBaseFPGAFileCheck.Text = "File check";
		this.chkBaseFPGAFileCheck.UseVisualStyleBackColor = true;
		// 
		// txtBaseUpdateStatus
		// 
		this.txtBaseUpdateStatus.Location = new System.Drawing.Point(773, 15);
		this.txtBaseUpdateStatus.Name = "txtBaseUpdateStatus";
		this.txtBaseUpdateStatus.Size = new System.Drawing.Size(200, 19);
		this.txtBaseUpdateStatus.TabIndex = 9;
		this.txtBaseUpdateStatus.Text = "Status";
		this.txtBaseUpdateStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// btnBaseWrite
		// 
		this.btnBaseWrite.Location = new System.Drawing.Point(717, 12);
		this.btnBaseWrite.Name = "btnBaseWrite";
		this.btnBaseWrite.Size = new System.Drawing.Size(50, 19);
		this.btnBaseWrite.TabIndex = 8;
		this.btnBaseWrite.Text = "Run";
		this.btnBaseWrite.UseVisualStyleBackColor = true;
		this.btnBaseWrite.Click += new System.EventHandler(this.WriteBtnClick);
		// 
		// btnSearchBaseFile
		// 
		this.btnSearchBaseFile.Location = new System.Drawing.Point(519, 15);
		this.btnSearchBaseFile.Name = "btnSearchBaseFile";
		this.btnSearchBaseFile.Size = new System.Drawing.Size(30, 19);
		this.btnSearchBaseFile.TabIndex = 7;
		this.btnSearchBaseFile.Text = "...";
		this.btnSearchBaseFile.UseVisualStyleBackColor = true;
		this.btnSearchBaseFile.Click += new System.EventHandler(this.SearchBtnClick);
		// 
		// txtBaseFilePath
		// 
		this.txtBaseFilePath.Location = new System.Drawing.Point(6, 15);
		this.txtBaseFilePath.Name = "txtBaseFilePath";
		this.txtBaseFilePath.Size = new System.Drawing.Size(507, 19);
		this.txtBaseFilePath.TabIndex = 6;
		this.txtBaseFilePath.Text = "File path";
		this.txtBaseFilePath.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// groupBox3
		// 
		this.groupBox3.Controls.Add(this.chkVerifyOnlySlot1);
		this.groupBox3.Controls.Add(this.chkMFileCheckSlot1);
		this.groupBox3.Controls.Add(this.txtMIDSlot1);
		this.groupBox3.Controls.Add(this.txtMUpdateStatusSlot1);
		this.groupBox3.Controls.Add(this.btnMWriteSlot1);
		this.groupBox3.Controls.Add(this.btnSerachMFileSlot1);
		this.groupBox3.Controls.Add(this.txtModuleFilePathSlot1);
		this.groupBox3.Location = new System.Drawing.Point(10, 138);
		this.groupBox3.Name = "groupBox3";
		this.groupBox3.Size = new System.Drawing.Size(979, 37);
		this.groupBox3.TabIndex = 3;
		this.groupBox3.TabStop = false;
		this.groupBox3.Text = "Slot1";
		// 
		// chkVerifyOnlySlot1
		// 
		this.chkVerifyOnlySlot1.AutoSize = true;
		this.chkVerifyOnlySlot1.Location = new System.Drawing.Point(631, 14);
		this.chkVerifyOnlySlot1.Name = "chkVerifyOnlySlot1";
		this.chkVerifyOnlySlot1.Size = new System.Drawing.Size(80, 16);
		this.chkVerifyOnlySlot1.TabIndex = 17;
		this.chkVerifyOnlySlot1.Text = "Verify only";
		this.chkVerifyOnlySlot1.UseVisualStyleBackColor = true;
		// 
		// chkMFileCheckSlot1
		// 
		this.chkMFileCheckSlot1.AutoSize = true;
		this.chkMFileCheckSlot1.Checked = true;
		this.chkMFileCheckSlot1.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkMFileCheckSlot1.Location = new System.Drawing.Point(555, 15);
		this.chkMFileCheckSlot1.Name = "chkMFileCheckSlot1";
		this.chkMFileCheckSlot1.Size = new System.Drawing.Size(77, 16);
		this.chkMFileCheckSlot1.TabIndex = 16;
		this.chkMFileCheckSlot1.Text = "File check";
		this.chkMFileCheckSlot1.UseVisualStyleBackColor = true;
		// 
		// txtMIDSlot1
		// 
		this.txtMIDSlot1.Location = new System.Drawing.Point(5, 14);
		this.txtMIDSlot1.Name = "txtMIDSlot1";
		this.txtMIDSlot1.Size = new System.Drawing.Size(30, 19);
		this.txtMIDSlot1.TabIndex = 15;
		this.txtMIDSlot1.Text = "0";
		this.txtMIDSlot1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// txtMUpdateStatusSlot1
		// 
		this.txtMUpdateStatusSlot1.Location = new System.Drawing.Point(773, 12);
		this.txtMUpdateStatusSlot1.Name = "txtMUpdateStatusSlot1";
		this.txtMUpdateStatusSlot1.Size = new System.Drawing.Size(200, 19);
		this.txtMUpdateStatusSlot1.TabIndex = 13;
		this.txtMUpdateStatusSlot1.Text = "Status";
		this.txtMUpdateStatusSlot1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// btnMWriteSlot1
		// 
		this.btnMWriteSlot1.Location = new System.Drawing.Point(717, 12);
		this.btnMWriteSlot1.Name = "btnMWriteSlot1";
		this.btnMWriteSlot1.Size = new System.Drawing.Size(50, 19);
		this.btnMWriteSlot1.TabIndex = 12;
		this.btnMWriteSlot1.Text = "Run";
		this.btnMWriteSlot1.UseVisualStyleBackColor = true;
		this.btnMWriteSlot1.Click += new System.EventHandler(this.WriteBtnClick);
		// 
		// btnSerachMFileSlot1
		// 
		this.btnSerachMFileSlot1.Location = new System.Drawing.Point(519, 14);
		this.btnSerachMFileSlot1.Name = "btnSerachMFileSlot1";
		this.btnSerachMFileSlot1.Size = new System.Drawing.Size(30, 19);
		this.btnSerachMFileSlot1.TabIndex = 11;
		this.btnSerachMFileSlot1.Text = "...";
		this.btnSerachMFileSlot1.UseVisualStyleBackColor = true;
		this.btnSerachMFileSlot1.Click += new System.EventHandler(this.SearchBtnClick);
		// 
		// txtModuleFilePathSlot1
		// 
		this.txtModuleFilePathSlot1.Location = new System.Drawing.Point(40, 14);
		this.txtModuleFilePathSlot1.Name = "txtModuleFilePathSlot1";
		this.txtModuleFilePathSlot1.Size = new System.Drawing.Size(473, 19);
		this.txtModuleFilePathSlot1.TabIndex = 10;
		this.txtModuleFilePathSlot1.Text = "File path";
		this.txtModuleFilePathSlot1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// groupBox4
		// 
		this.groupBox4.Controls.Add(this.chkVerifyOnlySlot2);
		this.groupBox4.Controls.Add(this.chkMFileCheckSlot2);
		this.groupBox4.Controls.Add(this.txtMIDSlot2);
		this.groupBox4.Controls.Add(this.txtMUpdateStatusSlot2);
		this.groupBox4.Controls.Add(this.btnMWriteSlot2);
		this.groupBox4.Controls.Add(this.btnSerachMFileSlot2);
		this.groupBox4.Controls.Add(this.txtModuleFilePathSlot2);
		this.groupBox4.Location = new System.Drawing.Point(10, 175);
		this.groupBox4.Name = "groupBox4";
		this.groupBox4.Size = new System.Drawing.Size(979, 37);
		this.groupBox4.TabIndex = 4;
		this.groupBox4.TabStop = false;
		this.groupBox4.Text = "Slot2";
		// 
		// chkVerifyOnlySlot2
		// 
		this.chkVerifyOnlySlot2.AutoSize = true;
		this.chkVerifyOnlySlot2.Location = new System.Drawing.Point(631, 15);
		this.chkVerifyOnlySlot2.Name = "chkVerifyOnlySlot2";
		this.chkVerifyOnlySlot2.Size = new System.Drawing.Size(80, 16);
		this.chkVerifyOnlySlot2.TabIndex = 17;
		this.chkVerifyOnlySlot2.Text = "Verify only";
		this.chkVerifyOnlySlot2.UseVisualStyleBackColor = true;
		// 
		// chkMFileCheckSlot2
		// 
		this.chkMFileCheckSlot2.AutoSize = true;
		this.chkMFileCheckSlot2.Checked = true;
		this.chkMFileCheckSlot2.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkMFileCheckSlot2.Location = new System.Drawing.Point(555, 15);
		this.chkMFileCheckSlot2.Name = "chkMFileCheckSlot2";
		this.chkMFileCheckSlot2.Size = new System.Drawing.Size(77, 16);
		this.chkMFileCheckSlot2.TabIndex = 16;
		this.chkMFileCheckSlot2.Text = "File check";
		this.chkMFileCheckSlot2.UseVisualStyleBackColor = true;
		// 
		// txtMIDSlot2
		// 
		this.txtMIDSlot2.Location = new System.Drawing.Point(5, 14);
		this.txtMIDSlot2.Name = "txtMIDSlot2";
		this.txtMIDSlot2.Size = new System.Drawing.Size(30, 19);
		this.txtMIDSlot2.TabIndex = 15;
		this.txtMIDSlot2.Text = "0";
		this.txtMIDSlot2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// txtMUpdateStatusSlot2
		// 
		this.txtMUpdateStatusSlot2.Location = new System.Drawing.Point(773, 14);
		this.txtMUpdateStatusSlot2.Name = "txtMUpdateStatusSlot2";
		this.txtMUpdateStatusSlot2.Size = new System.Drawing.Size(200, 19);
		this.txtMUpdateStatusSlot2.TabIndex = 13;
		this.txtMUpdateStatusSlot2.Text = "Status";
		this.txtMUpdateStatusSlot2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// btnMWriteSlot2
		// 
		this.btnMWriteSlot2.Location = new System.Drawing.Point(717, 14);
		this.btnMWriteSlot2.Name = "btnMWriteSlot2";
		this.btnMWriteSlot2.Size = new System.Drawing.Size(50, 19);
		this.btnMWriteSlot2.TabIndex = 12;
		this.btnMWriteSlot2.Text = "Run";
		this.btnMWriteSlot2.UseVisualStyleBackColor = true;
		this.btnMWriteSlot2.Click += new System.EventHandler(this.WriteBtnClick);
		// 
		// btnSerachMFileSlot2
		// 
		this.btnSerachMFileSlot2.Location = new System.Drawing.Point(519, 14);
		this.btnSerachMFileSlot2.Name = "btnSerachMFileSlot2";
		this.btnSerachMFileSlot2.Size = new System.Drawing.Size(30, 19);
		this.btnSerachMFileSlot2.TabIndex = 11;
		this.btnSerachMFileSlot2.Text = "...";
		this.btnSerachMFileSlot2.UseVisualStyleBackColor = true;
		this.btnSerachMFileSlot2.Click += new System.EventHandler(this.SearchBtnClick);
		// 
		// txtModuleFilePathSlot2
		// 
		this.txtModuleFilePathSlot2.Location = new System.Drawing.Point(40, 14);
		this.txtModuleFilePathSlot2.Name = "txtModuleFilePathSlot2";
		this.txtModuleFilePathSlot2.Size = new System.Drawing.Size(473, 19);
		this.txtModuleFilePathSlot2.TabIndex = 10;
		this.txtModuleFilePathSlot2.Text = "File path";
		this.txtModuleFilePathSlot2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// groupBox5
		// 
		this.groupBox5.Controls.Add(this.chkVerifyOnlySlot3);
		this.groupBox5.Controls.Add(this.chkMFileCheckSlot3);
		this.groupBox5.Controls.Add(this.txtMIDSlot3);
		this.groupBox5.Controls.Add(this.txtMUpdateStatusSlot3);
		this.groupBox5.Controls.Add(this.btnMWriteSlot3);
		this.groupBox5.Controls.Add(this.btnSerachMFileSlot3);
		this.groupBox5.Controls.Add(this.txtModuleFilePathSlot3);
		this.groupBox5.Location = new System.Drawing.Point(10, 212);
		this.groupBox5.Name = "groupBox5";
		this.groupBox5.Size = new System.Drawing.Size(979, 37);
		this.groupBox5.TabIndex = 5;
		this.groupBox5.TabStop = false;
		this.groupBox5.Text = "Slot3";
		// 
		// chkVerifyOnlySlot3
		// 
		this.chkVerifyOnlySlot3.AutoSize = true;
		this.chkVerifyOnlySlot3.Location = new System.Drawing.Point(631, 15);
		this.chkVerifyOnlySlot3.Name = "chkVerifyOnlySlot3";
		this.chkVerifyOnlySlot3.Size = new System.Drawing.Size(80, 16);
		this.chkVerifyOnlySlot3.TabIndex = 17;
		this.chkVerifyOnlySlot3.Text = "Verify only";
		this.chkVerifyOnlySlot3.UseVisualStyleBackColor = true;
		// 
		// chkMFileCheckSlot3
		// 
		this.chkMFileCheckSlot3.AutoSize = true;
		this.chkMFileCheckSlot3.Checked = true;
		this.chkMFileCheckSlot3.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkMFileCheckSlot3.Location = new System.Drawing.Point(555, 15);
		this.chkMFileCheckSlot3.Name = "chkMFileCheckSlot3";
		this.chkMFileCheckSlot3.Size = new System.Drawing.Size(77, 16);
		this.chkMFileCheckSlot3.TabIndex = 16;
		this.chkMFileCheckSlot3.Text = "File check";
		this.chkMFileCheckSlot3.UseVisualStyleBackColor = true;
		// 
		// txtMIDSlot3
		// 
		this.txtMIDSlot3.Location = new System.Drawing.Point(5, 14);
		this.txtMIDSlot3.Name = "txtMIDSlot3";
		this.txtMIDSlot3.Size = new System.Drawing.Size(30, 19);
		this.txtMIDSlot3.TabIndex = 15;
		this.txtMIDSlot3.Text = "0";
		this.txtMIDSlot3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// txtMUpdateStatusSlot3
		// 
		this.txtMUpdateStatusSlot3.Location = new System.Drawing.Point(773, 14);
		this.txtMUpdateStatusSlot3.Name = "txtMUpdateStatusSlot3";
		this.txtMUpdateStatusSlot3.Size = new System.Drawing.Size(200, 19);
		this.txtMUpdateStatusSlot3.TabIndex = 13;
		this.txtMUpdateStatusSlot3.Text = "Status";
		this.txtMUpdateStatusSlot3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// btnMWriteSlot3
		// 
		this.btnMWriteSlot3.Location = new System.Drawing.Point(717, 14);
		this.btnMWriteSlot3.Name = "btnMWriteSlot3";
		this.btnMWriteSlot3.Size = new System.Drawing.Size(50, 19);
		this.btnMWriteSlot3.TabIndex = 12;
		this.btnMWriteSlot3.Text = "Run";
		this.btnMWriteSlot3.UseVisualStyleBackColor = true;
		this.btnMWriteSlot3.Click += new System.EventHandler(this.WriteBtnClick);
		// 
		// btnSerachMFileSlot3
		// 
		this.btnSerachMFileSlot3.Location = new System.Drawing.Point(519, 14);
		this.btnSerachMFileSlot3.Name = "btnSerachMFileSlot3";
		this.btnSerachMFileSlot3.Size = new System.Drawing.Size(30, 19);
		this.btnSerachMFileSlot3.TabIndex = 11;
		this.btnSerachMFileSlot3.Text = "...";
		this.btnSerachMFileSlot3.UseVisualStyleBackColor = true;
		this.btnSerachMFileSlot3.Click += new System.EventHandler(this.SearchBtnClick);
		// 
		// txtModuleFilePathSlot3
		// 
		this.txtModuleFilePathSlot3.Location = new System.Drawing.Point(40, 14);
		this.txtModuleFilePathSlot3.Name = "txtModuleFilePathSlot3";
		this.txtModuleFilePathSlot3.Size = new System.Drawing.Size(473, 19);
		this.txtModuleFilePathSlot3.TabIndex = 10;
		this.txtModuleFilePathSlot3.Text = "File path";
		this.txtModuleFilePathSlot3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// groupBox6
		// 
		this.groupBox6.Controls.Add(this.chkVerifyOnlySlot6);
		this.groupBox6.Controls.Add(this.chkMFileCheckSlot6);
		this.groupBox6.Controls.Add(this.txtMIDSlot6);
		this.groupBox6.Controls.Add(this.txtMUpdateStatusSlot6);
		this.groupBox6.Controls.Add(this.btnMWriteSlot6);
		this.groupBox6.Controls.Add(this.btnSerachMFileSlot6);
		this.groupBox6.Controls.Add(this.txtModuleFilePathSlot6);
		this.groupBox6.Location = new System.Drawing.Point(10, 323);
		this.groupBox6.Name = "groupBox6";
		this.groupBox6.Size = new System.Drawing.Size(979, 37);
		this.groupBox6.TabIndex = 8;
		this.groupBox6.TabStop = false;
		this.groupBox6.Text = "Slot6";
		// 
		// chkVerifyOnlySlot6
		// 
		this.chkVerifyOnlySlot6.AutoSize = true;
		this.chkVerifyOnlySlot6.Location = new System.Drawing.Point(631, 14);
		this.chkVerifyOnlySlot6.Name = "chkVerifyOnlySlot6";
		this.chkVerifyOnlySlot6.Size = new System.Drawing.Size(80, 16);
		this.chkVerifyOnlySlot6.TabIndex = 19;
		this.chkVerifyOnlySlot6.Text = "Verify only";
		this.chkVerifyOnlySlot6.UseVisualStyleBackColor = true;
		// 
		// chkMFileCheckSlot6
		// 
		this.chkMFileCheckSlot6.AutoSize = true;
		this.chkMFileCheckSlot6.Checked = true;
		this.chkMFileCheckSlot6.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkMFileCheckSlot6.Location = new System.Drawing.Point(555, 15);
		this.chkMFileCheckSlot6.Name = "chkMFileCheckSlot6";
		this.chkMFileCheckSlot6.Size = new System.Drawing.Size(77, 16);
		this.chkMFileCheckSlot6.TabIndex = 18;
		this.chkMFileCheckSlot6.Text = "File check";
		this.chkMFileCheckSlot6.UseVisualStyleBackColor = true;
		// 
		// txtMIDSlot6
		// 
		this.txtMIDSlot6.Location = new System.Drawing.Point(5, 14);
		this.txtMIDSlot6.Name = "txtMIDSlot6";
		this.txtMIDSlot6.Size = new System.Drawing.Size(30, 19);
		this.txtMIDSlot6.TabIndex = 15;
		this.txtMIDSlot6.Text = "0";
		this.txtMIDSlot6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// txtMUpdateStatusSlot6
		// 
		this.txtMUpdateStatusSlot6.Location = new System.Drawing.Point(773, 14);
		this.txtMUpdateStatusSlot6.Name = "txtMUpdateStatusSlot6";
		this.txtMUpdateStatusSlot6.Size = new System.Drawing.Size(200, 19);
		this.txtMUpdateStatusSlot6.TabIndex = 13;
		this.txtMUpdateStatusSlot6.Text = "Status";
		this.txtMUpdateStatusSlot6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// btnMWriteSlot6
		// 
		this.btnMWriteSlot6.Location = new System.Drawing.Point(717, 14);
		this.btnMWriteSlot6.Name = "btnMWriteSlot6";
		this.btnMWriteSlot6.Size = new System.Drawing.Size(50, 19);
		this.btnMWriteSlot6.TabIndex = 12;
		this.btnMWriteSlot6.Text = "Run";
		this.btnMWriteSlot6.UseVisualStyleBackColor = true;
		this.btnMWriteSlot6.Click += new System.EventHandler(this.WriteBtnClick);
		// 
		// btnSerachMFileSlot6
		// 
		this.btnSerachMFileSlot6.Location = new System.Drawing.Point(519, 14);
		this.btnSerachMFileSlot6.Name = "btnSerachMFileSlot6";
		this.btnSerachMFileSlot6.Size = new System.Drawing.Size(30, 19);
		this.btnSerachMFileSlot6.TabIndex = 11;
		this.btnSerachMFileSlot6.Text = "...";
		this.btnSerachMFileSlot6.UseVisualStyleBackColor = true;
		this.btnSerachMFileSlot6.Click += new System.EventHandler(this.SearchBtnClick);
		// 
		// txtModuleFilePathSlot6
		// 
		this.txtModuleFilePathSlot6.Location = new System.Drawing.Point(40, 14);
		this.txtModuleFilePathSlot6.Name = "txtModuleFilePathSlot6";
		this.txtModuleFilePathSlot6.Size = new System.Drawing.Size(473, 19);
		this.txtModuleFilePathSlot6.TabIndex = 10;
		this.txtModuleFilePathSlot6.Text = "File path";
		this.txtModuleFilePathSlot6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// groupBox7
		// 
		this.groupBox7.Controls.Add(this.chkVerifyOnlySlot5);
		this.groupBox7.Controls.Add(this.chkMFileCheckSlot5);
		this.groupBox7.Controls.Add(this.txtMIDSlot5);
		this.groupBox7.Controls.Add(this.txtMUpdateStatusSlot5);
		this.groupBox7.Controls.Add(this.btnMWriteSlot5);
		this.groupBox7.Controls.Add(this.btnSerachMFileSlot5);
		this.groupBox7.Controls.Add(this.txtModuleFilePathSlot5);
		this.groupBox7.Location = new System.Drawing.Point(10, 286);
		this.groupBox7.Name = "groupBox7";
		this.groupBox7.Size = new System.Drawing.Size(979, 37);
		this.groupBox7.TabIndex = 7;
		this.groupBox7.TabStop = false;
		this.groupBox7.Text = "Slot5";
		// 
		// chkVerifyOnlySlot5
		// 
		this.chkVerifyOnlySlot5.AutoSize = true;
		this.chkVerifyOnlySlot5.Location = new System.Drawing.Point(631, 16);
		this.chkVerifyOnlySlot5.Name = "chkVerifyOnlySlot5";
		this.chkVerifyOnlySlot5.Size = new System.Drawing.Size(80, 16);
		this.chkVerifyOnlySlot5.TabIndex = 18;
		this.chkVerifyOnlySlot5.Text = "Verify only";
		this.chkVerifyOnlySlot5.UseVisualStyleBackColor = true;
		// 
		// chkMFileCheckSlot5
		// 
		this.chkMFileCheckSlot5.AutoSize = true;
		this.chkMFileCheckSlot5.Checked = true;
		this.chkMFileCheckSlot5.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkMFileCheckSlot5.Location = new System.Drawing.Point(555, 15);
		this.chkMFileCheckSlot5.Name = "chkMFileCheckSlot5";
		this.chkMFileCheckSlot5.Size = new System.Drawing.Size(77, 16);
		this.chkMFileCheckSlot5.TabIndex = 17;
		this.chkMFileCheckSlot5.Text = "File check";
		this.chkMFileCheckSlot5.UseVisualStyleBackColor = true;
		// 
		// txtMIDSlot5
		// 
		this.txtMIDSlot5.Location = new System.Drawing.Point(5, 14);
		this.txtMIDSlot5.Name = "txtMIDSlot5";
		this.txtMIDSlot5.Size = new System.Drawing.Size(30, 19);
		this.txtMIDSlot5.TabIndex = 15;
		this.txtMIDSlot5.Text = "0";
		this.txtMIDSlot5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// txtMUpdateStatusSlot5
		// 
		this.txtMUpdateStatusSlot5.Location = new System.Drawing.Point(773, 14);
		this.txtMUpdateStatusSlot5.Name = "txtMUpdateStatusSlot5";
		this.txtMUpdateStatusSlot5.Size = new System.Drawing.Size(200, 19);
		this.txtMUpdateStatusSlot5.TabIndex = 13;
		this.txtMUpdateStatusSlot5.Text = "Status";
		this.txtMUpdateStatusSlot5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// btnMWriteSlot5
		// 
		this.btnMWriteSlot5.Location = new System.Drawing.Point(717, 14);
		this.btnMWriteSlot5.Name = "btnMWriteSlot5";
		this.btnMWriteSlot5.Size = new System.Drawing.Size(50, 19);
		this.btnMWriteSlot5.TabIndex = 12;
		this.btnMWriteSlot5.Text = "Run";
		this.btnMWriteSlot5.UseVisualStyleBackColor = true;
		this.btnMWriteSlot5.Click += new System.EventHandler(this.WriteBtnClick);
		// 
		// btnSerachMFileSlot5
		// 
		this.btnSerachMFileSlot5.Location = new System.Drawing.Point(519, 14);
		this.btnSerachMFileSlot5.Name = "btnSerachMFileSlot5";
		this.btnSerachMFileSlot5.Size = new System.Drawing.Size(30, 19);
		this.btnSerachMFileSlot5.TabIndex = 11;
		this.btnSerachMFileSlot5.Text = "...";
		this.btnSerachMFileSlot5.UseVisualStyleBackColor = true;
		this.btnSerachMFileSlot5.Click += new System.EventHandler(this.SearchBtnClick);
		// 
		// txtModuleFilePathSlot5
		// 
		this.txtModuleFilePathSlot5.Location = new System.Drawing.Point(40, 14);
		this.txtModuleFilePathSlot5.Name = "txtModuleFilePathSlot5";
		this.txtModuleFilePathSlot5.Size = new System.Drawing.Size(473, 19);
		this.txtModuleFilePathSlot5.TabIndex = 10;
		this.txtModuleFilePathSlot5.Text = "File path";
		this.txtModuleFilePathSlot5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// groupBox8
		// 
		this.groupBox8.Controls.Add(this.chkVerifyOnlySlot4);
		this.groupBox8.Controls.Add(this.chkMFileCheckSlot4);
		this.groupBox8.Controls.Add(this.txtMIDSlot4);
		this.groupBox8.Controls.Add(this.txtMUpdateStatusSlot4);
		this.groupBox8.Controls.Add(this.btnMWriteSlot4);
		this.groupBox8.Controls.Add(this.btnSerachMFileSlot4);
		this.groupBox8.Controls.Add(this.txtModuleFilePathSlot4);
		this.groupBox8.Location = new System.Drawing.Point(10, 249);
		this.groupBox8.Name = "groupBox8";
		this.groupBox8.Size = new System.Drawing.Size(979, 37);
		this.groupBox8.TabIndex = 6;
		this.groupBox8.TabStop = false;
		this.groupBox8.Text = "Slot4";
		// 
		// chkVerifyOnlySlot4
		// 
		this.chkVerifyOnlySlot4.AutoSize = true;
		this.chkVerifyOnlySlot4.Location = new System.Drawing.Point(631, 14);
		this.chkVerifyOnlySlot4.Name = "chkVerifyOnlySlot4";
		this.chkVerifyOnlySlot4.Size = new System.Drawing.Size(80, 16);
		this.chkVerifyOnlySlot4.TabIndex = 17;
		this.chkVerifyOnlySlot4.Text = "Verify only";
		this.chkVerifyOnlySlot4.UseVisualStyleBackColor = true;
		// 
		// chkMFileCheckSlot4
		// 
		this.chkMFileCheckSlot4.AutoSize = true;
		this.chkMFileCheckSlot4.Checked = true;
		this.chkMFileCheckSlot4.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkMFileCheckSlot4.Location = new System.Drawing.Point(555, 15);
		this.chkMFileCheckSlot4.Name = "chkMFileCheckSlot4";
		this.chkMFileCheckSlot4.Size = new System.Drawing.Size(77, 16);
		this.chkMFileCheckSlot4.TabIndex = 16;
		this.chkMFileCheckSlot4.Text = "File check";
		this.chkMFileCheckSlot4.UseVisualStyleBackColor = true;
		// 
		// txtMIDSlot4
		// 
		this.txtMIDSlot4.Location = new System.Drawing.Point(5, 14);
		this.txtMIDSlot4.Name = "txtMIDSlot4";
		this.txtMIDSlot4.Size = new System.Drawing.Size(30, 19);
		this.txtMIDSlot4.TabIndex = 15;
		this.txtMIDSlot4.Text = "0";
		this.txtMIDSlot4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// txtMUpdateStatusSlot4
		// 
		this.txtMUpdateStatusSlot4.Location = new System.Drawing.Point(773, 14);
		this.txtMUpdateStatusSlot4.Name = "txtMUpdateStatusSlot4";
		this.txtMUpdateStatusSlot4.Size = new System.Drawing.Size(200, 19);
		this.txtMUpdateStatusSlot4.TabIndex = 13;
		this.txtMUpdateStatusSlot4.Text = "Status";
		this.txtMUpdateStatusSlot4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// btnMWriteSlot4
		// 
		this.btnMWriteSlot4.Location = new System.Drawing.Point(717, 14);
		this.btnMWriteSlot4.Name = "btnMWriteSlot4";
		this.btnMWriteSlot4.Size = new System.Drawing.Size(50, 19);
		this.btnMWriteSlot4.TabIndex = 12;
		this.btnMWriteSlot4.Text = "Run";
		this.btnMWriteSlot4.UseVisualStyleBackColor = true;
		this.btnMWriteSlot4.Click += new System.EventHandler(this.WriteBtnClick);
		// 
		// btnSerachMFileSlot4
		// 
		this.btnSerachMFileSlot4.Location = new System.Drawing.Point(519, 14);
		this.btnSerachMFileSlot4.Name = "btnSerachMFileSlot4";
		this.btnSerachMFileSlot4.Size = new System.Drawing.Size(30, 19);
		this.btnSerachMFileSlot4.TabIndex = 11;
		this.btnSerachMFileSlot4.Text = "...";
		this.btnSerachMFileSlot4.UseVisualStyleBackColor = true;
		this.btnSerachMFileSlot4.Click += new System.EventHandler(this.SearchBtnClick);
		// 
		// txtModuleFilePathSlot4
		// 
		this.txtModuleFilePathSlot4.Location = new System.Drawing.Point(40, 14);
		this.txtModuleFilePathSlot4.Name = "txtModuleFilePathSlot4";
		this.txtModuleFilePathSlot4.Size = new System.Drawing.Size(473, 19);
		this.txtModuleFilePathSlot4.TabIndex = 10;
		this.txtModuleFilePathSlot4.Text = "File path";
		this.txtModuleFilePathSlot4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// groupBox9
		// 
		this.groupBox9.Controls.Add(this.chkVerifyOnlySlot9);
		this.groupBox9.Controls.Add(this.chkMFileCheckSlot9);
		this.groupBox9.Controls.Add(this.txtMIDSlot9);
		this.groupBox9.Controls.Add(this.txtMUpdateStatusSlot9);
		this.groupBox9.Controls.Add(this.btnMWriteSlot9);
		this.groupBox9.Controls.Add(this.btnSerachMFileSlot9);
		this.groupBox9.Controls.Add(this.txtModuleFilePathSlot9);
		this.groupBox9.Location = new System.Drawing.Point(10, 434);
		this.groupBox9.Name = "groupBox9";
		this.groupBox9.Size = new System.Drawing.Size(979, 37);
		this.groupBox9.TabIndex = 11;
		this.groupBox9.TabStop = false;
		this.groupBox9.Text = "Slot9";
		// 
		// chkVerifyOnlySlot9
		// 
		this.chkVerifyOnlySlot9.AutoSize = true;
		this.chkVerifyOnlySlot9.Location = new System.Drawing.Point(631, 15);
		this.chkVerifyOnlySlot9.Name = "chkVerifyOnlySlot9";
		this.chkVerifyOnlySlot9.Size = new System.Drawing.Size(80, 16);
		this.chkVerifyOnlySlot9.TabIndex = 17;
		this.chkVerifyOnlySlot9.Text = "Verify only";
		this.chkVerifyOnlySlot9.UseVisualStyleBackColor = true;
		// 
		// chkMFileCheckSlot9
		// 
		this.chkMFileCheckSlot9.AutoSize = true;
		this.chkMFileCheckSlot9.Checked = true;
		this.chkMFileCheckSlot9.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkMFileCheckSlot9.Location = new System.Drawing.Point(555, 15);
		this.chkMFileCheckSlot9.Name = "chkMFileCheckSlot9";
		this.chkMFileCheckSlot9.Size = new System.Drawing.Size(77, 16);
		this.chkMFileCheckSlot9.TabIndex = 16;
		this.chkMFileCheckSlot9.Text = "File check";
		this.chkMFileCheckSlot9.UseVisualStyleBackColor = true;
		// 
		// txtMIDSlot9
		// 
		this.txtMIDSlot9.Location = new System.Drawing.Point(5, 14);
		this.txtMIDSlot9.Name = "txtMIDSlot9";
		this.txtMIDSlot9.Size = new System.Drawing.Size(30, 19);
		this.txtMIDSlot9.TabIndex = 15;
		this.txtMIDSlot9.Text = "0";
		this.txtMIDSlot9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// txtMUpdateStatusSlot9
		// 
		this.txtMUpdateStatusSlot9.Location = new System.Drawing.Point(773, 14);
		this.txtMUpdateStatusSlot9.Name = "txtMUpdateStatusSlot9";
		this.txtMUpdateStatusSlot9.Size = new System.Drawing.Size(200, 19);
		this.txtMUpdateStatusSlot9.TabIndex = 13;
		this.txtMUpdateStatusSlot9.Text = "Status";
		this.txtMUpdateStatusSlot9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// btnMWriteSlot9
		// 
		this.btnMWriteSlot9.Location = new System.Drawing.Point(717, 14);
		this.btnMWriteSlot9.Name = "btnMWriteSlot9";
		this.btnMWriteSlot9.Size = new System.Drawing.Size(50, 19);
		this.btnMWriteSlot9.TabIndex = 12;
		this.btnMWriteSlot9.Text = "Run";
		this.btnMWriteSlot9.UseVisualStyleBackColor = true;
		this.btnMWriteSlot9.Click += new System.EventHandler(this.WriteBtnClick);
		// 
		// btnSerachMFileSlot9
		// 
		this.btnSerachMFileSlot9.Location = new System.Drawing.Point(519, 14);
		this.btnSerachMFileSlot9.Name = "btnSerachMFileSlot9";
		this.btnSerachMFileSlot9.Size = new System.Drawing.Size(30, 19);
		this.btnSerachMFileSlot9.TabIndex = 11;
		this.btnSerachMFileSlot9.Text = "...";
		this.btnSerachMFileSlot9.UseVisualStyleBackColor = true;
		this.btnSerachMFileSlot9.Click += new System.EventHandler(this.SearchBtnClick);
		// 
		// txtModuleFilePathSlot9
		// 
		this.txtModuleFilePathSlot9.Location = new System.Drawing.Point(40, 14);
		this.txtModuleFilePathSlot9.Name = "txtModuleFilePathSlot9";
		this.txtModuleFilePathSlot9.Size = new System.Drawing.Size(473, 19);
		this.txtModuleFilePathSlot9.TabIndex = 10;
		this.txtModuleFilePathSlot9.Text = "File path";
		this.txtModuleFilePathSlot9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// groupBox10
		// 
		this.groupBox10.Controls.Add(this.chkVerifyOnlySlot8);
		this.groupBox10.Controls.Add(this.chkMFileCheckSlot8);
		this.groupBox10.Controls.Add(this.txtMIDSlot8);
		this.groupBox10.Controls.Add(this.txtMUpdateStatusSlot8);
		this.groupBox10.Controls.Add(this.btnMWriteSlot8);
		this.groupBox10.Controls.Add(this.btnSerachMFileSlot8);
		this.groupBox10.Controls.Add(this.txtModuleFilePathSlot8);
		this.groupBox10.Location = new System.Drawing.Point(10, 397);
		this.groupBox10.Name = "groupBox10";
		this.groupBox10.Size = new System.Drawing.Size(979, 37);
		this.groupBox10.TabIndex = 10;
		this.groupBox10.TabStop = false;
		this.groupBox10.Text = "Slot8";
		// 
		// chkVerifyOnlySlot8
		// 
		this.chkVerifyOnlySlot8.AutoSize = true;
		this.chkVerifyOnlySlot8.Location = new System.Drawing.Point(631, 14);
		this.chkVerifyOnlySlot8.Name = "chkVerifyOnlySlot8";
		this.chkVerifyOnlySlot8.Size = new System.Drawing.Size(80, 16);
		this.chkVerifyOnlySlot8.TabIndex = 21;
		this.chkVerifyOnlySlot8.Text = "Verify only";
		this.chkVerifyOnlySlot8.UseVisualStyleBackColor = true;
		// 
		// chkMFileCheckSlot8
		// 
		this.chkMFileCheckSlot8.AutoSize = true;
		this.chkMFileCheckSlot8.Checked = true;
		this.chkMFileCheckSlot8.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkMFileCheckSlot8.Location = new System.Drawing.Point(555, 15);
		this.chkMFileCheckSlot8.Name = "chkMFileCheckSlot8";
		this.chkMFileCheckSlot8.Size = new System.Drawing.Size(77, 16);
		this.chkMFileCheckSlot8.TabIndex = 20;
		this.chkMFileCheckSlot8.Text = "File check";
		this.chkMFileCheckSlot8.UseVisualStyleBackColor = true;
		// 
		// txtMIDSlot8
		// 
		this.txtMIDSlot8.Location = new System.Drawing.Point(5, 14);
		this.txtMIDSlot8.Name = "txtMIDSlot8";
		this.txtMIDSlot8.Size = new System.Drawing.Size(30, 19);
		this.txtMIDSlot8.TabIndex = 15;
		this.txtMIDSlot8.Text = "0";
		this.txtMIDSlot8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// txtMUpdateStatusSlot8
		// 
		this.txtMUpdateStatusSlot8.Location = new System.Drawing.Point(773, 14);
		this.txtMUpdateStatusSlot8.Name = "txtMUpdateStatusSlot8";
		this.txtMUpdateStatusSlot8.Size = new System.Drawing.Size(200, 19);
		this.txtMUpdateStatusSlot8.TabIndex = 13;
		this.txtMUpdateStatusSlot8.Text = "Status";
		this.txtMUpdateStatusSlot8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// btnMWriteSlot8
		// 
		this.btnMWriteSlot8.Location = new System.Drawing.Point(717, 14);
		this.btnMWriteSlot8.Name = "btnMWriteSlot8";
		this.btnMWriteSlot8.Size = new System.Drawing.Size(50, 19);
		this.btnMWriteSlot8.TabIndex = 12;
		this.btnMWriteSlot8.Text = "Run";
		this.btnMWriteSlot8.UseVisualStyleBackColor = true;
		this.btnMWriteSlot8.Click += new System.EventHandler(this.WriteBtnClick);
		// 
		// btnSerachMFileSlot8
		// 
		this.btnSerachMFileSlot8.Location = new System.Drawing.Point(519, 14);
		this.btnSerachMFileSlot8.Name = "btnSerachMFileSlot8";
		this.btnSerachMFileSlot8.Size = new System.Drawing.Size(30, 19);
		this.btnSerachMFileSlot8.TabIndex = 11;
		this.btnSerachMFileSlot8.Text = "...";
		this.btnSerachMFileSlot8.UseVisualStyleBackColor = true;
		this.btnSerachMFileSlot8.Click += new System.EventHandler(this.SearchBtnClick);
		// 
		// txtModuleFilePathSlot8
		// 
		this.txtModuleFilePathSlot8.Location = new System.Drawing.Point(40, 14);
		this.txtModuleFilePathSlot8.Name = "txtModuleFilePathSlot8";
		this.txtModuleFilePathSlot8.Size = new System.Drawing.Size(473, 19);
		this.txtModuleFilePathSlot8.TabIndex = 10;
		this.txtModuleFilePathSlot8.Text = "File path";
		this.txtModuleFilePathSlot8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// groupBox11
		// 
		this.groupBox11.Controls.Add(this.chkVerifyOnlySlot7);
		this.groupBox11.Controls.Add(this.chkMFileCheckSlot7);
		this.groupBox11.Controls.Add(this.txtMIDSlot7);
		this.groupBox11.Controls.Add(this.txtMUpdateStatusSlot7);
		this.groupBox11.Controls.Add(this.btnMWriteSlot7);
		this.groupBox11.Controls.Add(this.btnSerachMFileSlot7);
		this.groupBox11.Controls.Add(this.txtModuleFilePathSlot7);
		this.groupBox11.Location = new System.Drawing.Point(10, 360);
		this.groupBox11.Name = "groupBox11";
		this.groupBox11.Size = new System.Drawing.Size(979, 37);
		this.groupBox11.TabIndex = 9;
		this.groupBox11.TabStop = false;
		this.groupBox11.Text = "Slot7";
		// 
		// chkVerifyOnlySlot7
		// 
		this.chkVerifyOnlySlot7.AutoSize = true;
		this.chkVerifyOnlySlot7.Location = new System.Drawing.Point(631, 14);
		this.chkVerifyOnlySlot7.Name = "chkVerifyOnlySlot7";
		this.chkVerifyOnlySlot7.Size = new System.Drawing.Size(80, 16);
		this.chkVerifyOnlySlot7.TabIndex = 20;
		this.chkVerifyOnlySlot7.Text = "Verify only";
		this.chkVerifyOnlySlot7.UseVisualStyleBackColor = true;
		// 
		// chkMFileCheckSlot7
		// 
		this.chkMFileCheckSlot7.AutoSize = true;
		this.chkMFileCheckSlot7.Checked = true;
		this.chkMFileCheckSlot7.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkMFileCheckSlot7.Location = new System.Drawing.Point(555, 15);
		this.chkMFileCheckSlot7.Name = "chkMFileCheckSlot7";
		this.chkMFileCheckSlot7.Size = new System.Drawing.Size(77, 16);
		this.chkMFileCheckSlot7.TabIndex = 19;
		this.chkMFileCheckSlot7.Text = "File check";
		this.chkMFileCheckSlot7.UseVisualStyleBackColor = true;
		// 
		// txtMIDSlot7
		// 
		this.txtMIDSlot7.Location = new System.Drawing.Point(5, 14);
		this.txtMIDSlot7.Name = "txtMIDSlot7";
		this.txtMIDSlot7.Size = new System.Drawing.Size(30, 19);
		this.txtMIDSlot7.TabIndex = 15;
		this.txtMIDSlot7.Text = "0";
		this.txtMIDSlot7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// txtMUpdateStatusSlot7
		// 
		this.txtMUpdateStatusSlot7.Location = new System.Drawing.Point(773, 14);
		this.txtMUpdateStatusSlot7.Name = "txtMUpdateStatusSlot7";
		this.txtMUpdateStatusSlot7.Size = new System.Drawing.Size(200, 19);
		this.txtMUpdateStatusSlot7.TabIndex = 13;
		this.txtMUpdateStatusSlot7.Text = "Status";
		this.txtMUpdateStatusSlot7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// btnMWriteSlot7
		// 
		this.btnMWriteSlot7.Location = new System.Drawing.Point(717, 14);
		this.btnMWriteSlot7.Name = "btnMWriteSlot7";
		this.btnMWriteSlot7.Size = new System.Drawing.Size(50, 19);
		this.btnMWriteSlot7.TabIndex = 12;
		this.btnMWriteSlot7.Text = "Run";
		this.btnMWriteSlot7.UseVisualStyleBackColor = true;
		this.btnMWriteSlot7.Click += new System.EventHandler(this.WriteBtnClick);
		// 
		// btnSerachMFileSlot7
		// 
		this.btnSerachMFileSlot7.Location = new System.Drawing.Point(519, 14);
		this.btnSerachMFileSlot7.Name = "btnSerachMFileSlot7";
		this.btnSerachMFileSlot7.Size = new System.Drawing.Size(30, 19);
		this.btnSerachMFileSlot7.TabIndex = 11;
		this.btnSerachMFileSlot7.Text = "...";
		this.btnSerachMFileSlot7.UseVisualStyleBackColor = true;
		this.btnSerachMFileSlot7.Click += new System.EventHandler(this.SearchBtnClick);
		// 
		// txtModuleFilePathSlot7
		// 
		this.txtModuleFilePathSlot7.Location = new System.Drawing.Point(40, 14);
		this.txtModuleFilePathSlot7.Name = "txtModuleFilePathSlot7";
		this.txtModuleFilePathSlot7.Size = new System.Drawing.Size(473, 19);
		this.txtModuleFilePathSlot7.TabIndex = 10;
		this.txtModuleFilePathSlot7.Text = "File path";
		this.txtModuleFilePathSlot7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// tmrStatusCheck
		// 
		this.tmrStatusCheck.Interval = 400;
		this.tmrStatusCheck.Tick += new System.EventHandler(this.TimerCheckStatusTask);
		// 
		// RAChkFPGAUpdate
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(1001, 478);
		this.Controls.Add(this.groupBox9);
		this.Controls.Add(this.groupBox10);
		this.Controls.Add(this.groupBox11);
		this.Controls.Add(this.groupBox6);
		this.Controls.Add(this.groupBox7);
		this.Controls.Add(this.groupBox8);
		this.Controls.Add(this.groupBox5);
		this.Controls.Add(this.groupBox4);
		this.Controls.Add(this.groupBox3);
		this.Controls.Add(this.groupBox2);
		this.Controls.Add(this.groupBox1);
		this.Controls.Add(this.gpbRACentral);
		this.Name = "RAChkFPGAUpdate";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "RA3100 FPGA writer";
		this.gpbRACentral.ResumeLayout(false);
		this.gpbRACentral.PerformLayout();
		this.groupBox1.ResumeLayout(false);
		this.groupBox1.PerformLayout();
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
		this.groupBox8.PerformLayout();
		this.groupBox9.ResumeLayout(false);
		this.groupBox9.PerformLayout();
		this.groupBox10.ResumeLayout(false);
		this.groupBox10.PerformLayout();
		this.groupBox11.ResumeLayout(false);
		this.groupBox11.PerformLayout();
		this.ResumeLayout(false);

	}
	#endregion
    }
}

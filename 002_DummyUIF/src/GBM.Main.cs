/*
 * Drives a Windows Forms test panel for a set of GBM buffers reached through RAUtilCS.GBMIF. The
 * connect handler must run first: it fills tGBM.tParameter with each buffer's ID, geometry, data
 * type and channel handles, and it builds the name grids and channel lists. Each reader or writer
 * then picks its buffer by a fixed index or enGBMBuffer value into that table, allocates unmanaged
 * memory, calls the library, copies the time stamp and data out, and frees the memory. Frame and
 * scroll reads write the newest stamp back into the table, and polling scroll reads resume from
 * there.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.IO;
using static RAUtilCS.GBMIF;


namespace DummyUIF {
    public partial class GBM : Form {

        // One entry per buffer, in the index order of enGBMBuffer.
        private GBM_t tGBM;
        // CycleTask reads nothing while the buffers are being connected.
        private bool bTryToConnect = false;
        private ulong ullIMSDataDumpSize = 0;
        private FileStream fsIMS;
        private BinaryWriter bwIMS;

        public GBM()
        {
            InitializeComponent();
            // Creates the per-buffer table that btnGBMConnect_Click fills. A handler that runs
            // before a connect sees only what GBM_t(0) puts there.
            tGBM = new GBM_t(0);
        }

        /// <summary>
        /// Connects every buffer under the name RAGBM.ini gives for its key, as //ip:port/name when
        /// Remote is checked. Each buffer's ID box turns light blue when connected, red otherwise.
        /// </summary>
        private void btnGBMConnect_Click(object sender, EventArgs e)
        {
            int i;
            int j;
            int iID;
            int iRes;
            String stName;
            // The order of the keys fixes each buffer's index in tGBM.tParameter and must stay
            // aligned with atxtBufferID. For example, index 5 is EventInformation, shown in
            // dgvEventData, and index 16 is RAUIFsParameter, which every RAUIFs write uses.
            String[] astKey = { "MemoryFrameMonitor", "MemoryScrollMonitor", "SSDFrameMonitor", "SSDScrollMonitor",
                "PrinterScrollMonitor", "EventInformation", "StatusInformation", "MemoryRecordStatusInformation",
                "ErrorInformation", "UIFParameter", "UIFModuleParameter", "TEDSInformation", "TriggerParameter",
                "FFTSampData", "OSInfo", "SystemInfo", "RAUIFsParameter", "RAUIFsCharParameter" };
            // The ID box at position i shows the result for key i by its colour.
            TextBox[] atxtBufferID = { txtBufferIDMemMonitorFrame, txtBufferIDMemMonitorScroll, txtBufferIDSSDMonitorFrame,
                txtBufferIDSSDMonitorScroll, txtBufferIDPrtMonitorScroll, txtBufferIDEventInformation,
                txtBufferIDStatusInformation, txtBufferIDMemoryRecordStatusInformation, txtBufferIDErrorInformation,
                txtBufferIDUIFParameter, txtBufferIDUIFModuleInfo, txtBufferIDTEDSInfo, txtBufferIDTriggerParameter,
                txtBufferIDFFTData, txtBufferIDOSInfo, txtBufferIDSysInfo, txtBufferIDRAUIFsParam, txtBufferIDRAUIFsCharParam };
            // Holds the channel names of each buffer in channel order. It stays empty for a buffer
            // that fails, so that buffer's grid and list end up empty.
            String[][] astChName = new String[astKey.Length][];
            // The section BufferName maps each key to the buffer's name.
            RAUtilCS.INIFile objGBMSystem = new RAUtilCS.INIFile(@"C:\ExampleVendor\RA\Parameter\RAGBM.ini");
            // One-element array that receives the buffer's time difference from the info call.
            double[] adTimeDiff = new double[1];
            // Reused for every channel name; its text is taken right after each successful read.
            StringBuilder sbChName = new StringBuilder(65);
            // Channel count, element count, sample size and sample number (4 bytes each), then the
            // 2-byte data type, the reserved field and the channel handle.
            IntPtr pInfo = Marshal.AllocCoTaskMem(32);

            // Set for the whole connect loop and cleared as the handler's last step.
            bTryToConnect = true;
            // Reset to the normal colour; any buffer that fails below turns it red.
            btnGBMConnect.BackColor = System.Drawing.SystemColors.Control;
            for (i = 0; i < astKey.Length; i++)
            {
                stName = objGBMSystem["BufferName", astKey[i]];
                if (chkRemote.Checked)
                {
                    // With IP text A, port text P and name N this gives "//A:P/N". The same string
                    // goes to both the connect call and the remote info call.
                    stName = "//" + txtRemoteIP.Text + ":" + txtRemotePort.Text + "/" + stName;
                }
                // The entry and the name list are reset before connecting, so a buffer that fails
                // keeps no values from an earlier connect.
                tGBM.tParameter[i] = new GBMParameter_t(0);
                astChName[i] = new String[0];
                iID = GBMConnect(stName);
                if (chkRemote.Checked)
                {
                    // The info call runs even when GBMConnect returned a negative ID, because both
                    // results are judged together below. Each output lands at its own offset in
                    // pInfo.
                    iRes = GBMRemoteReadBufferInfoEx(stName, iID, null, pInfo, IntPtr.Add(pInfo, 4), adTimeDiff,
                                                     IntPtr.Add(pInfo, 8), IntPtr.Add(pInfo, 12), IntPtr.Add(pInfo, 16), IntPtr.Add(pInfo, 20));
                }
                else
                {
                    iRes = GBMReadBufferInfoEx(iID, null, pInfo, IntPtr.Add(pInfo, 4), adTimeDiff,
                                               IntPtr.Add(pInfo, 8), IntPtr.Add(pInfo, 12), IntPtr.Add(pInfo, 16), IntPtr.Add(pInfo, 20));
                }
                // Either a failed connect or a failed info read marks the buffer as unusable: its
                // box and the connect button turn red, and no channels are set up.
                if ((iID < 0) || (iRes < 0))
                {
                    atxtBufferID[i].BackColor = Color.Red;
                    btnGBMConnect.BackColor = Color.Red;
                    continue;
                }
                tGBM.tParameter[i].iID = iID;
                // The values are read back from the same offsets at which the info call wrote
                // them.
                tGBM.tParameter[i].iChannelCount = Marshal.ReadInt32(pInfo, 0);
                tGBM.tParameter[i].iElementCount = Marshal.ReadInt32(pInfo, 4);
                tGBM.tParameter[i].dTimeDiff = adTimeDiff[0];
                tGBM.tParameter[i].iSampleSize = Marshal.ReadInt32(pInfo, 8);
                tGBM.tParameter[i].iSampleNumber = Marshal.ReadInt32(pInfo, 12);
                // Read as a signed 16-bit value and cast back, so the bit pattern is kept: 0x8001
                // reads as -32767 and becomes 0x8001 again.
                tGBM.tParameter[i].usDataType = (UInt16)Marshal.ReadInt16(pInfo, 16);

                // A channel whose information cannot be read keeps the handle -1.
                tGBM.tParameter[i].lChHandle = new long[tGBM.tParameter[i].iChannelCount];
                astChName[i] = new String[tGBM.tParameter[i].iChannelCount];
                // Channels run from 0 to channel count − 1, and the same index later selects both
                // the handle and the grid row.
                for (j = 0; j < tGBM.tParameter[i].iChannelCount; j++)
                {
                    tGBM.tParameter[i].lChHandle[j] = -1;
                    astChName[i][j] = "";
                    // The channel handle comes back at offset 24 of pInfo, the slot kept for it.
                    if (GBMReadChannelInfo(iID, j, sbChName, null, IntPtr.Add(pInfo, 24)) >= 0)
                    {
                        // Read as a 32-bit value and widened to long, which keeps its sign.
                        tGBM.tParameter[i].lChHandle[j] = Marshal.ReadInt32(pInfo, 24);
                        astChName[i][j] = sbChName.ToString();
                    }
                }
                atxtBufferID[i].BackColor = Color.LightBlue;
            }
            // pInfo served every buffer and channel above and is freed once, after the loop.
            Marshal.FreeCoTaskMem(pInfo);

            // Only these buffers get name grids; the buffers at indexes 0 to 4, 7, 8 and 13 do
            // not.
            GBMSetChName(dgvEventData, astChName[5]);
            GBMSetChName(dgvStatusData, astChName[6]);
            GBMSetChName(dgvUIFParamData, astChName[9]);
            GBMSetChName(dgvUIFModuleData, astChName[10]);
            GBMSetChName(dgvTEDSData, astChName[11]);
            GBMSetChName(dgvTrigParamData, astChName[12]);
            GBMSetChName(dgvOSInfo, astChName[14]);
            GBMSetChName(dgvSysInfo, astChName[15]);
            GBMSetChName(dgvRAUIFs, astChName[16]);
            GBMSetChName(dgvRAUIFsChar, astChName[17]);

            // The module grid holds one row per slot and one value column per element.
            for (j = dgvUIFModuleData.ColumnCount; j <= tGBM.tParameter[10].iElementCount; j++)
            {
                // The loop starts at the current column count, so repeated connects add only the
                // missing columns. After GBMSetChName's Name and Value columns, an element count
                // of 4 adds Val2, Val3 and Val4, giving one name column and four value columns.
                dgvUIFModuleData.Columns.Add("Val" + j.ToString(), "Val" + j.ToString());
            }
            // The values that the Write buttons send are typed into the grid.
            foreach (DataGridView dgv in new DataGridView[] { dgvUIFParamData, dgvUIFModuleData, dgvTrigParamData })
            {
                // The grid is made writable as a whole, and then each column after the name
                // column; column 0 keeps its own setting.
                dgv.ReadOnly = false;
                for (j = 1; j < dgv.ColumnCount; j++)
                {
                    dgv.Columns[j].ReadOnly = false;
                }
            }

            cmbRAUIFsCh.Items.Clear();
            // The combos list channels in channel order, so SelectedIndex is the channel index
            // that the RAUIFs writes use for lChHandle.
            cmbRAUIFsCh.Items.AddRange(astChName[16]);
            cmbRAUIFsCharCh.Items.Clear();
            cmbRAUIFsCharCh.Items.AddRange(astChName[17]);
            // A combo is left with no selection (index -1) when its buffer has no channels.
            if (cmbRAUIFsCh.Items.Count > 0) cmbRAUIFsCh.SelectedIndex = 0;
            if (cmbRAUIFsCharCh.Items.Count > 0) cmbRAUIFsCharCh.SelectedIndex = 0;
            bTryToConnect = false;
        }

        /// <summary>
        /// Makes one row per channel with the channel name in the first column; a grid without
        /// columns gets a name and a value column.
        /// </summary>
        private void GBMSetChName(DataGridView dgv, String[] astChName)
        {
            int i;

            // Only a grid without columns gets the two default columns; a grid that already has
            // columns keeps them.
            if (dgv.ColumnCount == 0)
            {
                dgv.Columns.Add("Name", "Name");
                dgv.Columns.Add("Value", "Value");
            }
            // Old rows are removed on every call, so reconnecting replaces the names.
            dgv.Rows.Clear();
            if (astChName.Length > 0)
            {
                // Rows.Add with a count below 1 throws, so an empty name list leaves the grid with
                // no rows.
                dgv.Rows.Add(astChName.Length);
            }
            for (i = 0; i < astChName.Length; i++)
            {
                // Row i gets the name of channel i; the value reads fill column 1 of that same
                // row.
                dgv.Rows[i].Cells[0].Value = astChName[i];
            }
        }

        /// <summary>
        /// Copies the cached table entry of one buffer into the detail boxes. The data type shows
        /// as four hex digits, so 5 appears as "0x0005". uiSec shows the seconds of the last sample
        /// that a frame or scroll read stored; it is not read from the buffer here.
        /// </summary>
        private void GBMDispBufferParamter(GBMParameter_t tParameter)
        {
            txtBuffID.Text = tParameter.iID.ToString();
            txtBuffChannelCount.Text = tParameter.iChannelCount.ToString();
            txtBuffElementCount.Text = tParameter.iElementCount.ToString();
            txtBuffTimeDiff.Text = tParameter.dTimeDiff.ToString();
            txtBuffSampleSize.Text = tParameter.iSampleSize.ToString();
            txtBuffSampleNumber.Text = tParameter.iSampleNumber.ToString();
            txtBuffDataType.Text = "0x" + tParameter.usDataType.ToString("X4");
            txtBuffSec.Text = tParameter.uiSec.ToString();
        }

        /// <summary>
        /// Each ID box click shows its buffer by the index its key has in btnGBMConnect_Click; this
        /// one shows EventInformation at 5.
        /// </summary>
        private void txtBufferIDEventInformation_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[5]);
        }

        private void txtBufferIDStatusInformation_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[6]);
        }

        private void txtBufferIDMemoryRecordStatusInformation_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[7]);
        }

        private void txtBufferIDErrorInformation_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[8]);
        }

        private void txtBufferIDUIFParameter_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[9]);
        }

        private void txtBufferIDUIDModuleInfo_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[10]);
        }

        private void txtBufferIDTEDSInfo_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[11]);
        }

        private void btnReadEventValue_Click(object sender, EventArgs e)
        {
            // Event values come from buffer 5 and status values from buffer 6, and each has its
            // own time boxes.
            GBMReadValues(5, dgvEventData, txtEventDataTimeSec, txtEventDataTimeNsec);
        }

        private void btnReadStatusValue_Click(object sender, EventArgs e)
        {
            GBMReadValues(6, dgvStatusData, txtStatusDataTimeSec, txtStatusDataTimeNSec);
        }

        /// <summary>
        /// Shows the current sample of a buffer of 32-bit values, one channel per row.
        /// </summary>
        private void GBMReadValues(int iIndex, DataGridView dgv, TextBox txtSec, TextBox txtNSec)
        {
            int i;
            int iSize;
            int iChannelCount;
            IntPtr pSample;
            GBMTime_t TimeStamp = new GBMTime_t();
            int[] aiData;

            // Uses only cached values, so that buffer needs a successful connect first.
            iChannelCount = tGBM.tParameter[iIndex].iChannelCount;
            iSize = Marshal.SizeOf(TimeStamp);
            // The block is at least the size of a time stamp, so the stamp can be read even when
            // the cached sample size is smaller, such as 0 for a buffer that never connected.
            pSample = Marshal.AllocCoTaskMem(Math.Max(tGBM.tParameter[iIndex].iSampleSize, iSize));

            // A result of zero means success; the sample begins with a GBMTime_t stamp.
            if (GBMReadCurrentSampleEx(tGBM.tParameter[iIndex].iID, pSample) == 0)
            {
                aiData = new int[iChannelCount];
                TimeStamp = (GBMTime_t)Marshal.PtrToStructure(pSample, typeof(GBMTime_t));
                txtSec.Text = TimeStamp.uiSec.ToString();
                txtNSec.Text = TimeStamp.uiNSec.ToString();
                // Channel values start right after the stamp as 32-bit integers: with a stamp of S
                // bytes, channel k is at S + 4k.
                Marshal.Copy(IntPtr.Add(pSample, iSize), aiData, 0, iChannelCount);
                // Stops at whichever is fewer, grid rows or channels; row i shows channel i in
                // column 1.
                for (i = 0; (i < dgv.RowCount) && (i < iChannelCount); i++)
                {
                    dgv.Rows[i].Cells[1].Value = aiData[i].ToString();
                }
            }
            else
            {
                // On failure the time boxes show dashes and the grid keeps its previous values.
                txtSec.Text = "---";
                txtNSec.Text = "---";
            }
            Marshal.FreeCoTaskMem(pSample);
        }

        /// <summary>
        /// Shows the status of the block in the Block number box (channel 1 is block 1) and the
        /// round counter and busy block of channel 0.
        /// </summary>
        private void btnMIR_Click(object sender, EventArgs e)
        {
            int iIndex;
            int iElementCount;
            IntPtr pSample;
            long[] alData;
            long lTriggerPoint;
            long lEndPoint;

            // Reset first; a failed read or any exception below turns the button red.
            btnMIR.BackColor = System.Drawing.SystemColors.Control;
            iElementCount = tGBM.tParameter[7].iElementCount;
            // At least 8 bytes, the offset at which the values below start.
            pSample = Marshal.AllocCoTaskMem(Math.Max(tGBM.tParameter[7].iSampleSize, 8));
            try
            {
                // A non-zero result leaves the boxes unchanged, and the finally block still frees
                // pSample.
                if (GBMReadCurrentSampleEx(tGBM.tParameter[7].iID, pSample) != 0)
                {
                    btnMIR.BackColor = Color.Red;
                    return;
                }
                // Each channel holds iElementCount 64-bit values, stored one channel after
                // another, so channel c, element e is at alData[c × iElementCount + e].
                alData = new long[tGBM.tParameter[7].iChannelCount * iElementCount];
                Marshal.Copy(IntPtr.Add(pSample, 8), alData, 0, alData.Length);

                // Block number N selects channel N: with 6 elements per channel, block 2 starts at
                // index 12. Text that is not a number, or a block past the last channel, throws
                // and ends in the catch.
                iIndex = int.Parse(txtMIBN.Text) * iElementCount;
                lTriggerPoint = alData[iIndex + (int)enMemRecBlockStatusContents.TriggerPoint];
                lEndPoint = alData[iIndex + (int)enMemRecBlockStatusContents.EndPoint];
                txtMIBY.Text = alData[iIndex + (int)enMemRecBlockStatusContents.Status].ToString();
                txtMISPHex.Text = lEndPoint.ToString("X");
                txtMISP.Text = lEndPoint.ToString();
                txtMITPHex.Text = lTriggerPoint.ToString("X");
                txtMITP.Text = lTriggerPoint.ToString();
                // The distance from trigger point to end point; an end of 1500 and a trigger of
                // 1000 give 500.
                txtMIDP.Text = (lEndPoint - lTriggerPoint).ToString();
                txtMISPCAT.Text = alData[iIndex + (int)enMemRecBlockStatusContents.AllSampleNumber].ToString();
                // Round counter and busy block are elements of channel 0, so they are indexed
                // without an offset.
                txtMIBRC.Text = alData[(int)enMemRecTriggerStatusBlockContents.RoundCounter].ToString();
                txtMIBB.Text = alData[(int)enMemRecTriggerStatusBlockContents.BusyBlock].ToString();
            }
            catch (Exception)
            {
                btnMIR.BackColor = Color.Red;
            }
            finally
            {
                Marshal.FreeCoTaskMem(pSample);
            }
        }

        /// <summary>
        /// Lists the ten newest error records, oldest first; rows without a record show the unset
        /// values.
        /// </summary>
        private void btnReadErrorInformation_MouseClick(object sender, MouseEventArgs e)
        {
            int i;
            int iSampleSize;
            IntPtr pSample;
            IntPtr pNumRead;
            int[] aiNumRead = new int[1];
            GBMErrorInDataGrid_t tErrorList = new GBMErrorInDataGrid_t(0);

            // Records lie iSampleSize bytes apart in the read block.
            iSampleSize = tGBM.tParameter[8].iSampleSize;
            pNumRead = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(int)));
            // Makes room for tError.Length records; Math.Max keeps the block non-empty when the
            // cached sample size is 0.
            pSample = Marshal.AllocCoTaskMem(Math.Max(iSampleSize, 1) * tErrorList.tError.Length);

            // Reading since 0 s, 0 ns asks for up to tError.Length records from the start of the
            // buffer. The library writes how many it read into pNumRead.
            int nRes = GBMReadSamplesSinceEx(tGBM.tParameter[8].iID, 0, 0, tErrorList.tError.Length, pNumRead, pSample);
            // Copies the record count back from unmanaged memory.
            Marshal.Copy(pNumRead, aiNumRead, 0, 1);

            dgvGBMErrorInformation.Rows.Clear();
            for (i = 0; i < tErrorList.tError.Length; i++)
            {
                // A record is taken only when the read succeeded and i is below the count, so
                // after a failed read every row shows an unset record.
                if ((nRes == 0) && (i < aiNumRead[0]))
                {
                    // Record i starts at i × iSampleSize, so the third record is at 2 ×
                    // iSampleSize.
                    tErrorList.tError[i] = (GBMErrorInformation_t)Marshal.PtrToStructure(IntPtr.Add(pSample, i * iSampleSize), typeof(GBMErrorInformation_t));
                }
                else
                {
                    tErrorList.tError[i] = new GBMErrorInformation_t(0);
                }
                // The columns are type, number and time.
                dgvGBMErrorInformation.Rows.Add(tErrorList.tError[i].uiType.ToString(),
                                                tErrorList.tError[i].uiNumber.ToString(),
                                                tErrorList.tError[i].ulTime.ToString());
            }
            Marshal.FreeCoTaskMem(pSample);
            Marshal.FreeCoTaskMem(pNumRead);
        }

        /// <summary>
        /// Writes one 64-bit value to channel iCh of the RAUIFs parameter buffer.
        /// </summary>
        private int GBMWriteRAUIFsCh(int iCh, long lValue)
        {
            // The handle list for the write holds one channel handle followed by -1 as the closing
            // entry.
            long[] iWriteCID = new long[2];
            IntPtr pCIDs = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(long)) * 2);
            long[] alWriteData = new long[1];
            IntPtr palWriteData = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(long)));

            // iCh indexes the handles that btnGBMConnect_Click read; a channel whose info read
            // failed has handle -1.
            iWriteCID[0] = tGBM.tParameter[16].lChHandle[iCh];
            iWriteCID[1] = -1;
            Marshal.Copy(iWriteCID, 0, pCIDs, 2);
            alWriteData[0] = lValue;
            // The single value is copied to unmanaged memory in the order of the handles.
            Marshal.Copy(alWriteData, 0, palWriteData, 1);

            // The library's result is returned as is; callers treat a negative value as failure.
            int iRes = GBMWriteChannelsEx(tGBM.tParameter[16].iID, 0, 10000, pCIDs, palWriteData);

            Marshal.FreeCoTaskMem(pCIDs);
            Marshal.FreeCoTaskMem(palWriteData);
            return iRes;
        }

        private void btnWriteRAUIFs_Click(object sender, EventArgs e)
        {
            try
            {
                // The combo's index is the channel index. An empty selection (-1), or text that is
                // not a whole number, throws and turns the button red.
                if (GBMWriteRAUIFsCh(cmbRAUIFsCh.SelectedIndex, long.Parse(txtWriteCharRAUIFs.Text)) < 0)
                {
                    btnWriteRAUIFs.BackColor = System.Drawing.Color.Red;
                    return;
                }
                btnWriteRAUIFs.BackColor = System.Drawing.SystemColors.Control;
            }
            catch (Exception)
            {
                btnWriteRAUIFs.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Sends 1 for a checked box and 0 otherwise.
        /// </summary>
        private void btnRAUIFsWriteRecProhibitedActive_Click(object sender, EventArgs e)
        {
            // Channel 2 is RecProhibitedActive.
            if (GBMWriteRAUIFsCh(2, chkRAUIFsRecProhibitedActive.Checked ? 1 : 0) < 0)
            {
                btnRAUIFsWriteRecProhibitedActive.BackColor = System.Drawing.Color.Red;
                return;
            }
            btnRAUIFsWriteRecProhibitedActive.BackColor = System.Drawing.SystemColors.Control;
        }

        private void btnRAUIFsWriteRecDataCount_Click(object sender, EventArgs e)
        {
            try
            {
                // Channel 3 is RecordDataCount.
                if (GBMWriteRAUIFsCh(3, long.Parse(txtRecDataCount.Text)) < 0)
                {
                    btnRAUIFsWriteRecDataCount.BackColor = System.Drawing.Color.Red;
                    return;
                }
                btnRAUIFsWriteRecDataCount.BackColor = System.Drawing.SystemColors.Control;
            }
            catch (Exception)
            {
                btnRAUIFsWriteRecDataCount.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Writes the text as ASCII to the selected channel of the RAUIFs string buffer, cut or
        /// zero-padded to the channel's width.
        /// </summary>
        private void btnWriteRAUIFsChar_Click(object sender, EventArgs e)
        {
            int iWidth;
            byte[] abText;
            byte[] abWriteData;
            long[] iWriteCID = new long[2];

            try
            {
                // Each channel gets an equal share of the data part after the stamp; for example,
                // a 72-byte sample with an 8-byte stamp and 4 channels gives 16 bytes per channel.
                // A buffer with no channels throws here and turns the button red.
                iWidth = (tGBM.tParameter[17].iSampleSize - Marshal.SizeOf(typeof(GBMTime_t))) / tGBM.tParameter[17].iChannelCount;
                abWriteData = new byte[iWidth];
                // Encoding.ASCII replaces characters outside ASCII with '?'.
                abText = Encoding.ASCII.GetBytes(txtWriteCharRAUIFsChar.Text);
                // With width 16, the text "ABC" gives 41 42 43 followed by 13 zero bytes, and a
                // 20-character text keeps only its first 16.
                Array.Copy(abText, abWriteData, Math.Min(abText.Length, iWidth));
                // Uses the same handle list form as GBMWriteRAUIFsCh: the selected channel's
                // handle, then -1.
                iWriteCID[0] = tGBM.tParameter[17].lChHandle[cmbRAUIFsCharCh.SelectedIndex];
                iWriteCID[1] = -1;

                IntPtr pCIDs = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(long)) * 2);
                IntPtr pWriteData = Marshal.AllocCoTaskMem(iWidth);
                Marshal.Copy(iWriteCID, 0, pCIDs, 2);
                // Exactly iWidth bytes go out, the full width of the channel.
                Marshal.Copy(abWriteData, 0, pWriteData, iWidth);

                int iRes = GBMWriteChannelsEx(tGBM.tParameter[17].iID, 0, 10000, pCIDs, pWriteData);

                Marshal.FreeCoTaskMem(pCIDs);
                Marshal.FreeCoTaskMem(pWriteData);
                // The result is checked after both blocks are freed.
                if (iRes < 0)
                {
                    btnWriteRAUIFsChar.BackColor = System.Drawing.Color.Red;
                    return;
                }
                btnWriteRAUIFsChar.BackColor = System.Drawing.SystemColors.Control;
            }
            catch (Exception)
            {
                btnWriteRAUIFsChar.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Shows each channel of the RAUIFs string buffer as ASCII text up to its first zero byte.
        /// </summary>
        private void btnReadRAUIFsChar_Click(object sender, EventArgs e)
        {
            int i;
            int j;
            int iSize;
            int iChannelCount;
            int iWidth;
            IntPtr pSample;
            GBMTime_t TimeStamp = new GBMTime_t();
            byte[] abData;

            iSize = Marshal.SizeOf(TimeStamp);
            iChannelCount = tGBM.tParameter[17].iChannelCount;
            // The block is at least the size of a stamp, as in GBMReadValues.
            pSample = Marshal.AllocCoTaskMem(Math.Max(tGBM.tParameter[17].iSampleSize, iSize));

            if (GBMReadCurrentSampleEx(tGBM.tParameter[17].iID, pSample) == 0)
            {
                // Uses the same width formula as btnWriteRAUIFsChar, so text written there lines
                // up here.
                iWidth = (tGBM.tParameter[17].iSampleSize - iSize) / iChannelCount;
                abData = new byte[iWidth];
                TimeStamp = (GBMTime_t)Marshal.PtrToStructure(pSample, typeof(GBMTime_t));
                txtRAUIFsCharTimeSec.Text = TimeStamp.uiSec.ToString();
                txtRAUIFsCharTimeNSec.Text = TimeStamp.uiNSec.ToString();
                for (i = 0; (i < iChannelCount) && (i < dgvRAUIFsChar.RowCount); i++)
                {
                    // Channel i starts at the stamp size plus i × width.
                    Marshal.Copy(IntPtr.Add(pSample, iSize + (i * iWidth)), abData, 0, iWidth);
                    // Finds the first zero byte; j ends at the width when there is none. For the
                    // bytes 41 42 43 00 it stops at 3.
                    for (j = 0; (j < iWidth) && (abData[j] != 0); j++)
                    {
                    }
                    // Only the bytes before the zero become text, for example "ABC".
                    dgvRAUIFsChar.Rows[i].Cells[1].Value = Encoding.ASCII.GetString(abData, 0, j);
                }
                btnReadRAUIFsChar.BackColor = System.Drawing.SystemColors.Control;
            }
            else
            {
                txtRAUIFsCharTimeSec.Text = "---";
                txtRAUIFsCharTimeNSec.Text = "---";
                btnReadRAUIFsChar.BackColor = System.Drawing.Color.Red;
            }
            Marshal.FreeCoTaskMem(pSample);
        }

        /// <summary>
        /// Writes the first iDumpSize data bytes of the newest sample of a frame buffer to
        /// FilePath. Returns the sample's time stamp, or uiNSec = uint.MaxValue when there is none.
        /// </summary>
        private GBMTime_t GBMReadFrameData(int iDumpSize, String FilePath, enGBMBuffer enSrc)
        {
            // enSrc is used directly as the index into tGBM.tParameter.
            int iIndex = (int)enSrc;
            int iSize;
            IntPtr pSample;
            GBMTime_t TimeStamp = new GBMTime_t();
            byte[] abData;

            iSize = Marshal.SizeOf(TimeStamp);
            // Only the stamp plus the requested bytes are allocated, and the read asks for exactly
            // that size.
            pSample = Marshal.AllocCoTaskMem(iSize + iDumpSize);
            // A result of zero means success.
            if (GBMReadCurrentSampleBySpecifiedSizeEx(tGBM.tParameter[iIndex].iID, iSize + iDumpSize, pSample) == 0)
            {
                TimeStamp = (GBMTime_t)Marshal.PtrToStructure(pSample, typeof(GBMTime_t));
                abData = new byte[iDumpSize];
                // The stamp is left out of the file; only the data bytes after it are written.
                Marshal.Copy(IntPtr.Add(pSample, iSize), abData, 0, iDumpSize);
                // The file is replaced on each call.
                File.WriteAllBytes(FilePath, abData);
                // The stamp is kept in the table, where GBMDispBufferParamter shows uiSec.
                tGBM.tParameter[iIndex].uiSec = TimeStamp.uiSec;
                tGBM.tParameter[iIndex].uiNSec = TimeStamp.uiNSec;
            }
            else
            {
                // uiNSec set to uint.MaxValue is how callers detect a failure; uiSec stays as new
                // GBMTime_t() left it.
                TimeStamp.uiNSec = uint.MaxValue;
            }
            Marshal.FreeCoTaskMem(pSample);
            return TimeStamp;
        }

        private GBMTime_t GBMReadFFTData(int iDumpSize, String FilePath)
        {
            // The FFT buffer takes the same path, selected by enGBMBuffer.FFTSampData.
            return GBMReadFrameData(iDumpSize, FilePath, enGBMBuffer.FFTSampData);
        }

        /// <summary>
        /// Reads records of Read Size bytes (time stamp included) from a scroll buffer: once, every
        /// record it holds into the file named in the form; polling, the records newer than the
        /// last one read, appended through bw. Returns the number of records, or -1.
        /// </summary>
        private int GBMReadScrollData(bool bPolling, BinaryWriter bw, enGBMBuffer enSrc)
        {
            int iIndex = (int)enSrc;
            int iReadSize;
            int iFound = 0;
            IntPtr pSample;
            GBMTime_t TimeStamp = new GBMTime_t();
            byte[] abData;

            try
            {
                // Read Size text that is not a number, or a block that cannot be allocated,
                // returns -1 before any read.
                iReadSize = int.Parse(txtIMSDataSize.Text);
                // Makes room for iSampleNumber records of iReadSize bytes each.
                pSample = Marshal.AllocCoTaskMem(iReadSize * tGBM.tParameter[iIndex].iSampleNumber);
            }
            catch (Exception)
            {
                return -1;
            }

            // A one-time read asks from 0 s, 0 ns, which is the start of the buffer. Polling asks
            // from the stamp stored by the previous read, so only newer records come back. The
            // library sets iFound to the number of records copied.
            if (GBMReadSamplesBySpecifiedSizeSinceEx(tGBM.tParameter[iIndex].iID, iReadSize,
                                                     bPolling ? (uint)tGBM.tParameter[iIndex].uiSec : 0,
                                                     bPolling ? (uint)tGBM.tParameter[iIndex].uiNSec : 0,
                                                     tGBM.tParameter[iIndex].iSampleNumber, ref iFound, pSample) == 0)
            {
                // All iFound records go out together, each with its leading stamp.
                abData = new byte[iReadSize * iFound];
                Marshal.Copy(pSample, abData, 0, abData.Length);
                // The newest record is the last one; with iReadSize 64 and iFound 3, its stamp is
                // at offset 128. That stamp becomes the starting point of the next poll.
                TimeStamp = (GBMTime_t)Marshal.PtrToStructure(IntPtr.Add(pSample, iReadSize * (iFound - 1)), typeof(GBMTime_t));
                tGBM.tParameter[iIndex].uiSec = TimeStamp.uiSec;
                tGBM.tParameter[iIndex].uiNSec = TimeStamp.uiNSec;
                txtMSSec.Text = TimeStamp.uiSec.ToString();
                // Nanoseconds divided by 1000 give microseconds, so 1,234,567 ns shows as 1234.
                txtMSUSec.Text = (TimeStamp.uiNSec / 1000).ToString();
                if (bPolling)
                {
                    // Polling appends to the writer the caller passed in.
                    bw.Write(abData);
                }
                else
                {
                    // A one-time read replaces the file named in the form and shows the record
                    // count.
                    File.WriteAllBytes(txtIMSDataBinFileName.Text, abData);
                    txtIMSDataDumpSampleNumber.Text = iFound.ToString();
                }
            }
            else if (tGBM.tParameter[iIndex].iID < 0)
            {
                // A failed read returns -1 only for a buffer whose ID is negative. Otherwise the
                // method returns iFound, which is 0 unless the call changed it.
                iFound = -1;
            }
            Marshal.FreeCoTaskMem(pSample);
            return iFound;
        }
    }
}

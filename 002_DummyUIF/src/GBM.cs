/*
 * Event handlers on a Windows Forms window that drive the buffer API imported statically from
 * RAUtilCS.GBMIF, each tied to a fixed entry of tGBM.tParameter. A handler reads that entry's id,
 * channel count, element count and sample size, allocates unmanaged memory with
 * Marshal.AllocCoTaskMem, and calls GBMReadSamplesSinceEx, GBMReadCurrentSampleEx,
 * GBMWriteSampleEx or GBMWriteChannelsEx. A sample read back starts with a GBMTime_t timestamp,
 * followed by channel data laid out channel by channel; writes through GBMWriteSampleEx pass only
 * the data part. Results go into DataGridView rows and status boxes, coloured red on failure and
 * light blue on success. CycleTask and IMSDumpScrollDataTask are timers that call reads
 * repeatedly; the scroll-data polling mode shares fsIMS, bwIMS and ullIMSDataDumpSize between its
 * checkbox handler and its timer tick.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using System.IO;
using static RAUtilCS.GBMIF;


namespace DummyUIF {
    public partial class GBM : Form {

        /// <summary>
        /// Shows the newest sample of entry 11 in dgvTEDSData as 64-bit integers, channel i's
        /// element j taken from index i*iElementCount+j. With 3 channels of 4 elements, 12 longs
        /// are copied, and channel 2 element 1 comes from index 9 and goes to row 2, cell 2. Cell 0
        /// of each row is never written here.
        /// </summary>
        private void btnReadTEDSValue_Click(object sender, EventArgs e)
        {
            int i;
            int j;
            int iID;
            int iSampleSize;
            int iSize;
            int iChannelCount;
            int iElementCount;
            IntPtr pSample;
            IntPtr pTimeStamp;
            IntPtr pNumRead;
            GBMTime_t TimeStamp = new GBMTime_t();
            int[] aiNumRead = new int[1];
            long[] alStreamingData;

            // The index 11 selects the table entry, and is then replaced by that entry's id, which
            // is what the native call takes.
            iID = 11;
            iID = tGBM.tParameter[iID].iID;
            iSampleSize = tGBM.tParameter[11].iSampleSize;

            // Receives the number of samples the native call actually returned. It is one int and
            // is copied out after the call.
            pNumRead = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(int)));
            pSample = Marshal.AllocCoTaskMem(iSampleSize);
            iSize = Marshal.SizeOf(TimeStamp);

            iChannelCount = tGBM.tParameter[11].iChannelCount;
            iElementCount = tGBM.tParameter[11].iElementCount;

            int nRes = GBMReadSamplesSinceEx(iID, 0, 0, 1, pNumRead, pSample);
            // Keeps the allocation's base address, because pSample is later moved past the
            // timestamp and the free at the end must use the original pointer.
            pTimeStamp = pSample;

            Marshal.Copy(pNumRead, aiNumRead, 0, 1);
            // A zero return alone is not enough; at least one sample must have been returned
            // before the buffer is parsed.
            if ( (nRes == 0) && (aiNumRead[0] > 0) )
            {
                alStreamingData = new long[iChannelCount * iElementCount];

                TimeStamp = (GBMTime_t)Marshal.PtrToStructure(pSample, typeof(GBMTime_t));
                txtTEDSDataTimeSec.Text = TimeStamp.uiSec.ToString();
                txtTEDSDataTimeNSec.Text = TimeStamp.uiNSec.ToString();

                // The payload starts right after the timestamp header, whose size comes from
                // Marshal.SizeOf of GBMTime_t.
                pSample = IntPtr.Add(pSample, iSize);

                // Copying into a long[] takes 8 bytes per value, so iSampleSize must cover the
                // header plus 8*iChannelCount*iElementCount bytes.
                Marshal.Copy(pSample, alStreamingData, 0, iChannelCount * iElementCount);
                for (i = 0; i < iChannelCount; i++)
                {
                    for (j = 0; j < iElementCount; j++)
                    {
                        dgvTEDSData.Rows[i].Cells[1 + j].Value = alStreamingData[(i * iElementCount) + j].ToString();
                    }
                }
            }
            else
            {
                // On failure every data cell is overwritten with a placeholder, so no value from
                // an earlier read stays on screen.
                txtTEDSDataTimeSec.Text = "---";
                txtTEDSDataTimeNSec.Text = "---";
                for (i = 0; i < iChannelCount; i++)
                {
                    for (j = 0; j < iElementCount; j++)
                    {
                        dgvTEDSData.Rows[i].Cells[1 + j].Value = "No data";
                    }
                }
            }
            // Frees the base pointers saved before pSample was advanced.
            Marshal.FreeCoTaskMem(pTimeStamp);
            Marshal.FreeCoTaskMem(pNumRead);

        }

        /// <summary>
        /// Writes one int per channel of entry 9, taken from column 1 of dgvUIFParamData, as a
        /// single sample without a timestamp. The buffer is sized iSampleSize minus the GBMTime_t
        /// size, because the caller supplies only the data part.
        /// </summary>
        private void btnWriteUIFParamValue_Click(object sender, EventArgs e)
        {
            int i = 0;
            int iChID;
            int iSize;
            int iSubSmpSize;
            int iSampleSize;
            int iChannelCount;
            GBMTime_t TimeStamp;
            IntPtr pSample;
            int[] aiWriteData;

            try
            {
                i = 9;
                iChID = tGBM.tParameter[i].iID;
                iChannelCount = tGBM.tParameter[i].iChannelCount;
                iSampleSize = tGBM.tParameter[i].iSampleSize;
                TimeStamp = new GBMTime_t();
                iSize = Marshal.SizeOf(TimeStamp);
                iSubSmpSize = iSampleSize - iSize;

                pSample = Marshal.AllocCoTaskMem(iSubSmpSize);
                aiWriteData = new int[iChannelCount];

                // Stops at whichever is smaller, the grid's row count or the channel count.
                // Afterwards i holds the number of values parsed: with 5 rows and 4 channels, 4
                // values are copied; with 2 rows, only the first 2 ints of the buffer are filled
                // by the copy below.
                for (i = 0; i < (dgvUIFParamData.RowCount) && (i < iChannelCount); i++)
                {
                    // int.Parse throws on empty or non-numeric text, and a null cell Value throws
                    // when ToString is called. Either case ends in the catch block, which shows
                    // the exception text.
                    aiWriteData[i] = int.Parse(dgvUIFParamData.Rows[i].Cells[1].Value.ToString());
                }
                Marshal.Copy(aiWriteData, 0, pSample, i);

                // A negative return counts as failure. On that path only the background turns red,
                // and the status text keeps whatever it held before.
                if ( GBMWriteSampleEx(iChID, 0, 1000000, pSample) < 0)
                {
                    txtUIFParamDataWriteStatus.BackColor = Color.Red;
                }
                else
                {
                    txtUIFParamDataWriteStatus.BackColor = Color.LightBlue;
                    txtUIFParamDataWriteStatus.Text = "Success";
                }
            }
            catch (Exception edit)
            {
                txtUIFParamDataWriteStatus.BackColor = Color.Red;
                txtUIFParamDataWriteStatus.Text = edit.ToString();
            }
        }

        /// <summary>
        /// Writes entry 10 as a two-dimensional sample of iChannelCount rows by iElementCount ints,
        /// taken from columns 1 onward of dgvUIFModuleData.
        /// </summary>
        private void btnWriteUIFModuleValue_Click(object sender, EventArgs e)
        {
            int i =0;
            int j =0;

            try
            {
                int iChID;
                int iChannelCount;
                int iElementCount;
                int iSampleSize;
                GBMTime_t TimeStamp;
                int iSize;
                int iSubSmpSize;
                IntPtr pSample;
                int[] aiWriteData;

                i = 10;
                iChID = tGBM.tParameter[i].iID;
                iChannelCount = tGBM.tParameter[i].iChannelCount;
                iElementCount = tGBM.tParameter[i].iElementCount;
                iSampleSize = tGBM.tParameter[i].iSampleSize;
                TimeStamp = new GBMTime_t();
                iSize = Marshal.SizeOf(TimeStamp);
                iSubSmpSize = iSampleSize - iSize;

                pSample = Marshal.AllocCoTaskMem(iSubSmpSize);
                aiWriteData = new int[(iChannelCount * iElementCount)];

                int iIndex=0;
                // iIndex runs on across rows, so the packing is row after row. This matches the
                // i*iElementCount+j layout the module read handler uses.
                for (i = 0; i < (dgvUIFModuleData.RowCount) && (i < iChannelCount); i++)
                {
                    for(j=0; j < dgvUIFModuleData.ColumnCount && j < iElementCount; j++)
                    {
                        aiWriteData[iIndex++] = int.Parse(dgvUIFModuleData.Rows[i].Cells[1 + j].Value.ToString());
                    }
                }
                // The copy count is the product of the two loop counters as they stand after the
                // loops. With a grid large enough for 3 channels of 4 elements, i is 3 and j is 4,
                // giving 12 ints.
                Marshal.Copy(aiWriteData, 0, pSample, (i*j) );

                if ( GBMWriteSampleEx(iChID, 0, 1000000, pSample) < 0)
                {
                    // As in the parameter write, a negative return sets only the colour and leaves
                    // the text unchanged.
                    txtUIFModuleParamDataWriteError.BackColor = Color.Red;
                }
                else
                {
                    txtUIFModuleParamDataWriteError.BackColor = Color.LightBlue;
                    txtUIFModuleParamDataWriteError.Text = "Success";
                }
            }
            catch (Exception edit)
            {
                txtUIFModuleParamDataWriteError.BackColor = Color.Red;
                txtUIFModuleParamDataWriteError.Text = edit.ToString();
            }
        }

        /// <summary>
        /// Reads the current sample of entry 9, shows its one int per channel in column 1 of
        /// dgvUIFParamData, and reports the sample's timestamp in the status box.
        /// </summary>
        private void btnReadUIFParamValue_Click(object sender, EventArgs e)
        {
            int i;
            int iChID;
            int iSize;
            int iSampleSize;
            int iChannelCount;
            GBMTime_t TimeStamp = new GBMTime_t();
            IntPtr pSample;
            int[] aiWriteData;

            try
            {
                i = 9;
                iChID = tGBM.tParameter[i].iID;
                iChannelCount = tGBM.tParameter[i].iChannelCount;
                iSampleSize = tGBM.tParameter[i].iSampleSize;
                iSize = Marshal.SizeOf(TimeStamp);
                aiWriteData = new int[iChannelCount];
                pSample = Marshal.AllocCoTaskMem(iSampleSize);

                // A return of 0 is treated as success, and only then is the buffer parsed.
                if (GBMReadCurrentSampleEx(iChID, pSample) == 0)
                {
                    TimeStamp = (GBMTime_t)Marshal.PtrToStructure(pSample, typeof(GBMTime_t));
                    pSample = IntPtr.Add(pSample, iSize);
                    // Copies iChannelCount ints that begin right after the timestamp header.
                    Marshal.Copy(pSample, aiWriteData, 0, iChannelCount);

                    // Rows beyond the channel count, or channels beyond the row count, are
                    // skipped.
                    for (i = 0; (i < dgvUIFParamData.RowCount) && (i < iChannelCount); i++)
                    {
                        dgvUIFParamData.Rows[i].Cells[1].Value = aiWriteData[i].ToString();
                    }
                    txtUIFParamDataWriteStatus.BackColor = Color.LightBlue;
                    txtUIFParamDataWriteStatus.Text = "Success:" + TimeStamp.uiSec.ToString() + "sec, " + TimeStamp.uiNSec.ToString() + "nsec";
                }
                else
                {
                    txtUIFParamDataWriteStatus.BackColor = Color.Red;
                    txtUIFParamDataWriteStatus.Text = "False";
                }

            }
            catch (Exception edit)
            {
                txtUIFParamDataWriteStatus.BackColor = Color.Red;
                txtUIFParamDataWriteStatus.Text = edit.ToString();
            }
        }

        /// <summary>
        /// Reads the current sample of entry 10 and spreads it over dgvUIFModuleData, using the
        /// same channel-major layout the module write handler packs.
        /// </summary>
        private void btnReadUIFModuleValue_Click(object sender, EventArgs e)
        {
            int i;
            int j;

            GBMTime_t TimeStamp = new GBMTime_t();

            try
            {
                int iChID;
                int iChannelCount;
                int iElementCount;
                int iSampleSize;
                int iSize;
                IntPtr pSample;
                int[] aiWriteData;

                i = 10;
                iChID = tGBM.tParameter[i].iID;
                iChannelCount = tGBM.tParameter[i].iChannelCount;
                iElementCount = tGBM.tParameter[i].iElementCount;
                iSampleSize = tGBM.tParameter[i].iSampleSize;
                iSize = Marshal.SizeOf(TimeStamp);
                aiWriteData = new int[(iChannelCount * iElementCount)];
                pSample = Marshal.AllocCoTaskMem(iSampleSize);

                if (GBMReadCurrentSampleEx(iChID, pSample) == 0)
                {
                    TimeStamp = (GBMTime_t)Marshal.PtrToStructure(pSample, typeof(GBMTime_t));
                    pSample = IntPtr.Add(pSample, iSize);
                    // Copies the whole iChannelCount*iElementCount block in one call. The grid
                    // loops below then take only what fits in the grid.
                    Marshal.Copy(pSample, aiWriteData, 0, iChannelCount * iElementCount);
                    for (i = 0; i < (dgvUIFModuleData.RowCount) && (i < iChannelCount); i++)
                    {
                        for (j = 0; j < (dgvUIFModuleData.ColumnCount) && (j < iElementCount); j++)
                        {
                            dgvUIFModuleData.Rows[i].Cells[1 + j].Value = aiWriteData[(i * iElementCount) + j].ToString();
                        }
                    }
                    txtUIFModuleParamDataWriteError.BackColor = Color.LightBlue;
                    txtUIFModuleParamDataWriteError.Text = "Success:" + TimeStamp.uiSec.ToString() + "sec, " + TimeStamp.uiNSec.ToString() + "nsec";
                }
                else
                {
                    txtUIFModuleParamDataWriteError.BackColor = Color.Red;
                    txtUIFModuleParamDataWriteError.Text = "False";
                }

            }
            catch (Exception edit)
            {
                txtUIFModuleParamDataWriteError.BackColor = Color.Red;
                txtUIFModuleParamDataWriteError.Text = edit.ToString();
            }
        }

        /// <summary>
        /// On each tick, and only while bTryToConnect is false, calls the read handlers whose cycle
        /// checkbox is ticked, passing the timer's sender and arguments. They run in this order:
        /// event, status, then the handler behind btnMIR.
        /// </summary>
        private void CycleTask_Tick(object sender, EventArgs e)
        {
            if (false == bTryToConnect)
            {
                if (chkEventCycleRead.Checked == true) btnReadEventValue_Click(sender, e);
                if (chkStatusCycleRead.Checked == true) btnReadStatusValue_Click(sender, e);
                if (chkMemRecStaCycleRead.Checked == true) btnMIR_Click(sender, e);
            }
        }

        /// <summary>
        /// Toggles CycleTask. Stopping sets the button text to "CycleStop" and starting sets it to
        /// "Cycle", so the text names the state just entered.
        /// </summary>
        private void btnDriveCycleTask_Click(object sender, EventArgs e)
        {
            if(CycleTask.Enabled == true)
            {
                CycleTask.Enabled = false;
                btnDriveCycleTask.BackColor = Color.WhiteSmoke;
                btnDriveCycleTask.Text = "CycleStop";
            }
            else
            {
                CycleTask.Enabled = true;
                btnDriveCycleTask.BackColor = Color.White;
                btnDriveCycleTask.Text = "Cycle";
            }
        }

        /// <summary>
        /// The remote IP and port boxes can be edited only while chkRemote is checked.
        /// </summary>
        private void chkRemote_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRemote.Checked == true)
            {
                txtRemoteIP.ReadOnly = false;
                txtRemotePort.ReadOnly = false;
            }
            else
            {
                txtRemoteIP.ReadOnly = true;
                txtRemotePort.ReadOnly = true;
            }
        }

        /// <summary>
        /// Dumps monitor frame data to MonitorFrame.bin. The byte count is the frame count times
        /// the bytes per sample, so 100 frames of 64 bytes ask for 6400 bytes. int.Parse errors are
        /// not caught in this handler.
        /// </summary>
        private void btnReadIMFData_Click(object sender, EventArgs e)
        {
            String FilePath = "MonitorFrame.bin";
            int DumpSizeInByte = 0;
            GBMTime_t TimeStamp;
            enGBMBuffer enSrc;

            DumpSizeInByte = int.Parse(txtIMFSampleNumberOfFrame.Text) * int.Parse(txtIMFDataSizeOfOneSample.Text);

            // The combo box text selects the buffer. Any text other than "Memory" or "SSD" reports
            // an error and returns without reading.
            if (cmbFrameDataSrc.SelectedItem.ToString() == "Memory")
            {
                enSrc = enGBMBuffer.MemoryMonitorFrame;
            }
            else if (cmbFrameDataSrc.SelectedItem.ToString() == "SSD")
            {
                enSrc = enGBMBuffer.SSDMonitorFrame;
            }
            else
            {
                txtIMFRxTime.BackColor = Color.Red;
                txtIMFRxTime.Text = "Unknown buffer";
                return;
            }

            // The relative file name is passed on, and the box below shows it resolved against the
            // process's current directory.
            TimeStamp = GBMReadFrameData(DumpSizeInByte, FilePath, enSrc);
            txtIMFDumpFilePath.Text = System.IO.Path.GetFullPath(FilePath);

            // A nanosecond field equal to uint.MaxValue is treated as the read having failed.
            if (TimeStamp.uiNSec == uint.MaxValue)
            {
                txtIMFRxTime.BackColor = Color.Red;
                txtIMFRxTime.Text = "Fail to read";
            }
            else
            {
                txtIMFRxTime.BackColor = Color.LightBlue;
                txtIMFRxTime.Text = TimeStamp.uiSec.ToString() + " sec," + TimeStamp.uiNSec.ToString() + " nsec";
            }
        }

        /// <summary>
        /// Timer tick for scroll-data polling. Each tick resets the button colour, maps the combo
        /// text to a scroll buffer, and, while polling mode is checked, appends data through bwIMS
        /// and adds the byte count returned to a running total.
        /// </summary>
        private void IMSDumpScrollDataTask_Tick(object sender, EventArgs e)
        {
            enGBMBuffer enSrc;
            int dumpedSize = 0;

            btnReadIMSData.BackColor = System.Drawing.SystemColors.Control;
            if (cmbScrollDataSrc.SelectedItem.ToString() == "Memory")
            {
                enSrc = enGBMBuffer.MemoryMonitorScroll;
            }
            else if (cmbScrollDataSrc.SelectedItem.ToString() == "SSD")
            {
                enSrc = enGBMBuffer.SSDMonitorScroll;
            }
            else if (cmbScrollDataSrc.SelectedItem.ToString() == "Printer")
            {
                enSrc = enGBMBuffer.PrtMonitorScroll;
            }
            else
            {
                btnReadIMSData.BackColor = Color.Red;
                return;
            }

            if (chkReadIMSDataPollingmode.Checked)
            {
                // The first argument is true here and false in the one-shot read. A negative
                // result turns the button red and ends this tick only; the timer keeps running.
                if ((dumpedSize = GBMReadScrollData(true, bwIMS, enSrc)) < 0)
                {
                    btnReadIMSData.BackColor = Color.Red;
                    return;
                }
                // The result is cast to ulong only after the negative check, so a failure code
                // never wraps into a huge addition.
                ullIMSDataDumpSize = ullIMSDataDumpSize + (ulong)dumpedSize;
                txtIMSDataDumpSampleNumber.Text = ullIMSDataDumpSize.ToString();
            }
        }

        /// <summary>
        /// Reads scroll data once from the selected source with the first argument false, passing
        /// the current bwIMS. Failure is shown only through the button colour.
        /// </summary>
        private void btnReadIMSData_Click(object sender, EventArgs e)
        {
            enGBMBuffer enSrc;

            btnReadIMSData.BackColor = System.Drawing.SystemColors.Control;
            if (cmbScrollDataSrc.SelectedItem.ToString() == "Memory")
            {
                enSrc = enGBMBuffer.MemoryMonitorScroll;
            }
            else if (cmbScrollDataSrc.SelectedItem.ToString() == "SSD")
            {
                enSrc = enGBMBuffer.SSDMonitorScroll;
            }
            else if (cmbScrollDataSrc.SelectedItem.ToString() == "Printer")
            {
                enSrc = enGBMBuffer.PrtMonitorScroll;
            }
            else
            {
                btnReadIMSData.BackColor = Color.Red;
                return;
            }

            if (GBMReadScrollData(false, bwIMS, enSrc) < 0)
            {
                btnReadIMSData.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Turns polling on or off. Turning it on zeroes the running total, creates the file named
        /// in txtIMSDataBinFileName (FileMode.Create truncates an existing file), wraps it in a
        /// BinaryWriter, starts the timer and disables the one-shot button. Turning it off stops
        /// the timer before the stream and writer are closed.
        /// </summary>
        private void chkReadIMSDataPollingmode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReadIMSDataPollingmode.Checked)
            {
                ullIMSDataDumpSize = 0;
                fsIMS = new FileStream(txtIMSDataBinFileName.Text, FileMode.Create);
                bwIMS = new BinaryWriter(fsIMS);
                IMSDumpScrollDataTask.Start();
                btnReadIMSData.Enabled = false;
            }
            else
            {
                IMSDumpScrollDataTask.Stop();
                fsIMS.Close();
                bwIMS.Close();
                btnReadIMSData.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the descriptor of entry 12.
        /// </summary>
        private void txtBufferIDTriggerParameter_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[12]);
        }

        /// <summary>
        /// Reads the current sample of entry 12. The same 8-byte slots are copied twice, once as
        /// long and once as double. Rows whose name cell contains "AnalogUpperThreshold" or
        /// "AnalogLowerThreshold" show the double reading, and all other rows show the integer. For
        /// example, the bits of 1.5 display as 1.5 in a threshold row but as 4609434218613702656 in
        /// any other row.
        /// </summary>
        private void btnReadTrigParamValue_Click(object sender, EventArgs e)
        {
            int i;
            int iChID;
            int iSize;
            int iSampleSize;
            int iChannelCount;
            GBMTime_t TimeStamp = new GBMTime_t();
            IntPtr pSample;
            long[] alWriteData;
            double[] aflWriteData;

            try
            {
                i = 12;
                iChID = tGBM.tParameter[i].iID;
                iChannelCount = tGBM.tParameter[i].iChannelCount;
                iSampleSize = tGBM.tParameter[i].iSampleSize;
                iSize = Marshal.SizeOf(TimeStamp);
                alWriteData = new long[iChannelCount];
                aflWriteData = new double[iChannelCount];
                pSample = Marshal.AllocCoTaskMem(iSampleSize);

                if (GBMReadCurrentSampleEx(iChID, pSample) == 0)
                {
                    TimeStamp = (GBMTime_t)Marshal.PtrToStructure(pSample, typeof(GBMTime_t));
                    pSample = IntPtr.Add(pSample, iSize);
                    Marshal.Copy(pSample, alWriteData, 0, iChannelCount);
                    // Both copies start at the same address. Only the interpretation of the bytes
                    // differs, not the data.
                    Marshal.Copy(pSample, aflWriteData, 0, iChannelCount);

                    for (i = 0; (i < dgvTrigParamData.RowCount) && (i < iChannelCount); i++)
                    {
                        if((dgvTrigParamData.Rows[i].Cells[0].Value.ToString().IndexOf("AnalogUpperThreshold") >= 0) || 
                            (dgvTrigParamData.Rows[i].Cells[0].Value.ToString().IndexOf("AnalogLowerThreshold") >= 0))
                        {
                            dgvTrigParamData.Rows[i].Cells[1].Value = aflWriteData[i].ToString();
                        }
                        else
                        {
                            dgvTrigParamData.Rows[i].Cells[1].Value = alWriteData[i].ToString();
                        }
                    }
                    txtTrigParamDataWriteStatus.BackColor = Color.LightBlue;
                    txtTrigParamDataWriteStatus.Text = "Success:" + TimeStamp.uiSec.ToString() + "sec, " + TimeStamp.uiNSec.ToString() + "nsec";
                }
                else
                {
                    txtTrigParamDataWriteStatus.BackColor = Color.Red;
                    txtTrigParamDataWriteStatus.Text = "False";
                }

            }
            catch (Exception edit)
            {
                txtTrigParamDataWriteStatus.BackColor = Color.Red;
                txtTrigParamDataWriteStatus.Text = edit.ToString();
            }
        }

        /// <summary>
        /// Writes entry 12 in two phases. First the whole sample goes out through GBMWriteSampleEx,
        /// with each threshold slot set to 0 and every other slot parsed as a long. Then each
        /// threshold row is written on its own as a double through GBMWriteChannelsEx. The status
        /// box reflects only the first phase, and a failure there does not stop the second.
        /// </summary>
        private void btnWriteTrigParamValue_Click(object sender, EventArgs e)
        {
            int i = 0;

            try
            {
                int iChID;
                int iChannelCount;
                int iSampleSize;
                GBMTime_t TimeStamp;
                int iSize;
                int iSubSmpSize;
                IntPtr pSample;
                long[] alWriteData;

                i = 12;
                iChID = tGBM.tParameter[i].iID;
                iChannelCount = tGBM.tParameter[i].iChannelCount;
                iSampleSize = tGBM.tParameter[i].iSampleSize;
                TimeStamp = new GBMTime_t();
                iSize = Marshal.SizeOf(TimeStamp);
                iSubSmpSize = iSampleSize - iSize;

                pSample = Marshal.AllocCoTaskMem(iSubSmpSize);
                alWriteData = new long[iChannelCount];

                // Threshold rows are matched by substring in column 0, so any row name containing
                // either text is handled as a threshold.
                for (i = 0; (i < dgvTrigParamData.RowCount) && (i < iChannelCount); i++)
                {
                    if((dgvTrigParamData.Rows[i].Cells[0].Value.ToString().IndexOf("AnalogUpperThreshold") >= 0) ||
                        (dgvTrigParamData.Rows[i].Cells[0].Value.ToString().IndexOf("AnalogLowerThreshold") >= 0))
                    {
                        alWriteData[i] = 0;
                    }
                    else
                    {
                        alWriteData[i] = long.Parse(dgvTrigParamData.Rows[i].Cells[1].Value.ToString());
                    }
                }
                // i is the number of rows processed, so only that many longs are copied into the
                // buffer.
                Marshal.Copy(alWriteData, 0, pSample, i);

                if (GBMWriteSampleEx(iChID, 0, 1000000, pSample) < 0)
                {
                    txtTrigParamDataWriteStatus.BackColor = Color.Red;
                }
                else
                {
                    txtTrigParamDataWriteStatus.BackColor = Color.LightBlue;
                    txtTrigParamDataWriteStatus.Text = "Success";
                }

                // The channel list holds one handle followed by -1, and the value buffer holds one
                // 8-byte double.
                long[] iWriteCID = new long[2];
                IntPtr pCIDs = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(long)) * 2);
                double[] aflWriteData = new double[1];
                IntPtr pflWriteData = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(double)));
                // This loop is bounded only by the channel count, so the grid must have at least
                // that many rows. With fewer rows, indexing throws and the catch block shows the
                // exception.
                for (i = 0; i < tGBM.tParameter[12].iChannelCount; i++)
                {
                    if ((dgvTrigParamData.Rows[i].Cells[0].Value.ToString().IndexOf("AnalogUpperThreshold") >= 0) ||
                        (dgvTrigParamData.Rows[i].Cells[0].Value.ToString().IndexOf("AnalogLowerThreshold") >= 0))
                    {
                        // lChHandle holds per-channel handles of entry 12. The handle at the row's
                        // index picks the channel that receives this double.
                        iWriteCID[0] = tGBM.tParameter[12].lChHandle[i];
                        iWriteCID[1] = -1;
                        Marshal.Copy(iWriteCID, 0, pCIDs, 2);
                        aflWriteData[0] = double.Parse(dgvTrigParamData.Rows[i].Cells[1].Value.ToString());
                        Marshal.Copy(aflWriteData, 0, pflWriteData, 1);

                        // The return value is not checked, so a failed threshold write does not
                        // change the status shown.
                        GBMWriteChannelsEx(iChID, 0, 10000, pCIDs, pflWriteData);
                    }
                }

                Marshal.FreeCoTaskMem(pCIDs);
                Marshal.FreeCoTaskMem(pflWriteData);
            }
            catch (Exception edit)
            {
                txtTrigParamDataWriteStatus.BackColor = Color.Red;
                txtTrigParamDataWriteStatus.Text = edit.ToString();
            }
        }

        /// <summary>
        /// Shows the descriptor of entry 13.
        /// </summary>
        private void txtBufferIDFFTData_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[13]);
        }

        /// <summary>
        /// Dumps FFT data to FFTSampData.bin, sized as the sample count times the bytes per sample.
        /// The native call's result is ignored, and the resolved path is shown either way.
        /// </summary>
        private void btnReadIFTData_Click(object sender, EventArgs e)
        {
            String FilePath = "FFTSampData.bin";
            int DumpSizeInByte = 0;

            DumpSizeInByte = int.Parse(txtIFTSampleNumberOfFrame.Text) * int.Parse(txtIFTDataSizeOfOneSample.Text);
            
            GBMReadFFTData(DumpSizeInByte, FilePath);
            txtIFTDumpFilePath.Text = System.IO.Path.GetFullPath(FilePath);
        }

        /// <summary>
        /// Shows the descriptor of entry 14.
        /// </summary>
        private void txtBufferIDOSInfo_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[14]);
        }

        /// <summary>
        /// Reads entry 14 and splits the payload after the timestamp into equal per-channel slots.
        /// Channels 1 to 5 and 22 are shown as ASCII text; all others show the slot's first 4 bytes
        /// as a uint.
        /// </summary>
        private void btnReadOSInfo_Click(object sender, EventArgs e)
        {
            int i;
            int j;
            int iID;
            int iSampleSize;
            int iSize;
            int iChannelCount;
            int iSubSampleSize;
            int iSubSampleSizePerCh;
            IntPtr pSample;
            IntPtr pTimeStamp;
            GBMTime_t TimeStamp = new GBMTime_t();
            uint reserved_ID = 0;

            iID = 14;
            iID = tGBM.tParameter[iID].iID;
            iSampleSize = tGBM.tParameter[14].iSampleSize;

            pSample = Marshal.AllocCoTaskMem(iSampleSize);
            iSize = Marshal.SizeOf(TimeStamp);
            iSubSampleSize = iSampleSize - iSize;

            iChannelCount = tGBM.tParameter[14].iChannelCount;
            // Integer division: with iSampleSize 528 and a 16-byte timestamp, 16 channels get 32
            // bytes each, and any remainder is ignored. A channel count of 0 throws
            // DivideByZeroException, which this handler does not catch.
            iSubSampleSizePerCh = iSubSampleSize / iChannelCount;

            int nRes = GBMReadCurrentSampleEx(iID, pSample);
            pTimeStamp = pSample;

            if (nRes == 0)
            {
                byte[] temp = new byte[iSubSampleSizePerCh];
                TimeStamp = (GBMTime_t)Marshal.PtrToStructure(pSample, typeof(GBMTime_t));
                txtOSInfoTimeSec.Text = TimeStamp.uiSec.ToString();
                txtOSInfoTimeNSec.Text = TimeStamp.uiNSec.ToString();

                pSample = IntPtr.Add(pSample, iSize);

                for (i = 0; i < iChannelCount; i++)
                {
                    Marshal.Copy(pSample, temp, 0, iSubSampleSizePerCh);
                    // The text ends at the first zero byte. If the slot has no zero, j reaches the
                    // slot length and the whole slot is decoded.
                    if((i == 1) || (i == 2) || (i == 3) || (i == 4) || (i == 5) || (i == 22)) { 
                        for (j = 0; j < iSubSampleSizePerCh; j++)
                        {
                            if(temp[j] == 0)
                            {
                                break;
                            }
                        }
                        dgvOSInfo.Rows[i].Cells[1].Value = Encoding.ASCII.GetString(temp,0,j);
                    }
                    else
                    {
                        // BitConverter reads in the machine's byte order and needs a slot of at
                        // least 4 bytes, otherwise it throws.
                        reserved_ID = BitConverter.ToUInt32(temp, 0);
                        dgvOSInfo.Rows[i].Cells[1].Value = reserved_ID.ToString();
                    }
                    // Moves to the next slot; the timestamp base is kept separately in pTimeStamp
                    // for the free.
                    pSample = IntPtr.Add(pSample, iSubSampleSizePerCh);
                }
            }
            else
            {
                txtOSInfoTimeSec.Text = "---";
                txtOSInfoTimeNSec.Text = "---";
                for (i = 0; i < iChannelCount; i++)
                {
                    dgvOSInfo.Rows[i].Cells[1].Value = "No data";
                }
            }
            Marshal.FreeCoTaskMem(pTimeStamp);
        }

        /// <summary>
        /// Shows the descriptor of entry 15.
        /// </summary>
        private void txtBufferIDSysInfo_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[15]);
        }

        /// <summary>
        /// Reads entry 15 with the same equal-slot split as the OS information handler. Every
        /// channel is shown as the uint in its slot's first 4 bytes.
        /// </summary>
        private void btnReadSysInfo_Click(object sender, EventArgs e)
        {
            int i;
            int iID;
            int iSampleSize;
            int iSize;
            int iChannelCount;
            int iSubSampleSize;
            int iSubSampleSizePerCh;
            IntPtr pSample;
            IntPtr pTimeStamp;
            GBMTime_t TimeStamp = new GBMTime_t();
            uint reserved_ID = 0;

            iID = 15;
            iID = tGBM.tParameter[iID].iID;
            iSampleSize = tGBM.tParameter[15].iSampleSize;

            pSample = Marshal.AllocCoTaskMem(iSampleSize);
            iSize = Marshal.SizeOf(TimeStamp);
            iSubSampleSize = iSampleSize - iSize;

            iChannelCount = tGBM.tParameter[15].iChannelCount;
            // Same division as above, so a zero channel count throws, and slots of fewer than 4
            // bytes make ToUInt32 throw.
            iSubSampleSizePerCh = iSubSampleSize / iChannelCount;

            int nRes = GBMReadCurrentSampleEx(iID, pSample);
            pTimeStamp = pSample;

            if (nRes == 0)
            {
                byte[] temp = new byte[iSubSampleSizePerCh];

                TimeStamp = (GBMTime_t)Marshal.PtrToStructure(pSample, typeof(GBMTime_t));
                txtSysInfoTimeSec.Text = TimeStamp.uiSec.ToString();
                txtSysInfoTimeNSec.Text = TimeStamp.uiNSec.ToString();

                pSample = IntPtr.Add(pSample, iSize);

                for (i = 0; i < iChannelCount; i++)
                {
                    Marshal.Copy(pSample, temp, 0, iSubSampleSizePerCh);
                    reserved_ID = BitConverter.ToUInt32(temp, 0);
                    dgvSysInfo.Rows[i].Cells[1].Value = reserved_ID.ToString();
                    pSample = IntPtr.Add(pSample, iSubSampleSizePerCh);
                }
            }
            else
            {
                txtSysInfoTimeSec.Text = "---";
                txtSysInfoTimeNSec.Text = "---";
                for (i = 0; i < iChannelCount; i++)
                {
                    dgvSysInfo.Rows[i].Cells[1].Value = "No data";
                }
            }
            Marshal.FreeCoTaskMem(pTimeStamp);
        }
        /// <summary>
        /// Shows the descriptor of entry 0.
        /// </summary>
        private void txtBufferIDMemMonitorFrame_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[0]);
        }

        /// <summary>
        /// Shows the descriptor of entry 1.
        /// </summary>
        private void txtBufferIDMemMonitorScroll_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[1]);

        }

        /// <summary>
        /// Shows the descriptor of entry 2.
        /// </summary>
        private void txtBufferIDSSDMonitorFrame_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[2]);
        }

        /// <summary>
        /// Shows the descriptor of entry 3.
        /// </summary>
        private void txtBufferIDSSDMonitorScroll_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[3]);
        }

        /// <summary>
        /// Shows the descriptor of entry 4.
        /// </summary>
        private void txtBufferIDPrtMonitorScroll_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[4]);
        }

        private void txtBufferIDMemMonitorFrame_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBufferIDStatusInformation_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBufferIDEventInformation_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBufferIDPrtMonitorScroll_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBufferIDSSDMonitorScroll_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBufferIDSSDMonitorFrame_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBufferIDMemMonitorScroll_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBufferIDMemoryRecordStatusInformation_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the descriptor of entry 16.
        /// </summary>
        private void txtBufferIDRAUIFsParam_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[16]);
        }

        /// <summary>
        /// Shows the descriptor of entry 17.
        /// </summary>
        private void txtBufferIDRAUIFsCharParam_Click(object sender, EventArgs e)
        {
            GBMDispBufferParamter(tGBM.tParameter[17]);
        }

        /// <summary>
        /// Reads entry 16 with the equal-slot split and shows each slot's first 8 bytes as a ulong.
        /// Slots therefore need at least 8 bytes, or ToUInt64 throws.
        /// </summary>
        private void btnReadRAUIFs_Click(object sender, EventArgs e)
        {
            int i;
            int iID;
            int iSampleSize;
            int iSize;
            int iChannelCount;
            int iSubSampleSize;
            int iSubSampleSizePerCh;
            IntPtr pSample;
            IntPtr pTimeStamp;
            GBMTime_t TimeStamp = new GBMTime_t();
            ulong reserved_ID = 0;

            iID = 16;
            iID = tGBM.tParameter[iID].iID;
            iSampleSize = tGBM.tParameter[16].iSampleSize;

            pSample = Marshal.AllocCoTaskMem(iSampleSize);
            iSize = Marshal.SizeOf(TimeStamp);
            iSubSampleSize = iSampleSize - iSize;

            iChannelCount = tGBM.tParameter[16].iChannelCount;
            // Integer division as in the other slot readers, so a zero channel count throws here
            // as well.
            iSubSampleSizePerCh = iSubSampleSize / iChannelCount;

            int nRes = GBMReadCurrentSampleEx(iID, pSample);
            pTimeStamp = pSample;

            if (nRes == 0)
            {
                byte[] temp = new byte[iSubSampleSizePerCh];

                TimeStamp = (GBMTime_t)Marshal.PtrToStructure(pSample, typeof(GBMTime_t));
                txtRAUIFsTimeSec.Text = TimeStamp.uiSec.ToString();
                txtRAUIFsTimeNSec.Text = TimeStamp.uiNSec.ToString();

                pSample = IntPtr.Add(pSample, iSize);

                for (i = 0; i < iChannelCount; i++)
                {
                    Marshal.Copy(pSample, temp, 0, iSubSampleSizePerCh);
                    reserved_ID = BitConverter.ToUInt64(temp, 0);
                    dgvRAUIFs.Rows[i].Cells[1].Value = reserved_ID.ToString();
                    pSample = IntPtr.Add(pSample, iSubSampleSizePerCh);
                }
            }
            else
            {
                txtRAUIFsTimeSec.Text = "---";
                txtRAUIFsTimeNSec.Text = "---";
                for (i = 0; i < iChannelCount; i++)
                {
                    dgvRAUIFs.Rows[i].Cells[1].Value = "No data";
                }
            }
            Marshal.FreeCoTaskMem(pTimeStamp);
        }

        /// <summary>
        /// Writes 1 or 0, following chkRAUIFsHeaderActive, to the channel of entry 16 at
        /// lChHandle[0] through GBMWriteChannelsEx. The handle list is that handle followed by -1.
        /// </summary>
        private void btnRAUIFsWriteHeaderActive_Click(object sender, EventArgs e)
        {
            int iChID = 0;

            long[] iWriteCID = new long[2];
            IntPtr pCIDs = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(long)) * 2);
            long[] alWriteData = new long[1];
            // The value buffer is 8 bytes, enough for the one long copied into it.
            IntPtr palWriteData = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(ulong)));

            iChID = tGBM.tParameter[16].iID;
            iWriteCID[0] = (long)tGBM.tParameter[16].lChHandle[0];
            iWriteCID[1] = -1;
            Marshal.Copy(iWriteCID, 0, pCIDs, 2);
            if (chkRAUIFsHeaderActive.Checked)
            {
                alWriteData[0] = 1;
            }
            else
            {
                alWriteData[0] = 0;
            }
            Marshal.Copy(alWriteData, 0, palWriteData, 1);

            int iRes = GBMWriteChannelsEx(iChID, 0, 10000, pCIDs, palWriteData);

            // Both buffers are freed before the result is checked, so the early return on failure
            // does not skip the free.
            Marshal.FreeCoTaskMem(pCIDs);
            Marshal.FreeCoTaskMem(palWriteData);
            // A negative result turns the button red; otherwise its colour goes back to the
            // default control colour.
            if (iRes < 0)
            {
                btnRAUIFsWriteHeaderActive.BackColor = System.Drawing.Color.Red;
                return;
            }
            btnRAUIFsWriteHeaderActive.BackColor = System.Drawing.SystemColors.Control;

        }

        /// <summary>
        /// Same as the header write, but targets lChHandle[1] of entry 16 and follows
        /// chkRAUIFsFooterActive.
        /// </summary>
        private void btnRAUIFsWriteFooterActive_Click(object sender, EventArgs e)
        {
            int iChID = 0;

            long[] iWriteCID = new long[2];
            IntPtr pCIDs = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(long)) * 2);
            long[] alWriteData = new long[1];
            IntPtr palWriteData = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(ulong)));

            iChID = tGBM.tParameter[16].iID;
            iWriteCID[0] = (long)tGBM.tParameter[16].lChHandle[1];
            iWriteCID[1] = -1;
            Marshal.Copy(iWriteCID, 0, pCIDs, 2);
            if (chkRAUIFsFooterActive.Checked)
            {
                alWriteData[0] = 1;
            }
            else
            {
                alWriteData[0] = 0;
            }
            Marshal.Copy(alWriteData, 0, palWriteData, 1);

            // The result is kept in iRes so the unmanaged buffers can be freed before it is
            // tested.
            int iRes = GBMWriteChannelsEx(iChID, 0, 10000, pCIDs, palWriteData);

            Marshal.FreeCoTaskMem(pCIDs);
            Marshal.FreeCoTaskMem(palWriteData);
            if (iRes < 0)
            {
                btnRAUIFsWriteFooterActive.BackColor = System.Drawing.Color.Red;
                return;
            }
            btnRAUIFsWriteFooterActive.BackColor = System.Drawing.SystemColors.Control;

        }
    }
}

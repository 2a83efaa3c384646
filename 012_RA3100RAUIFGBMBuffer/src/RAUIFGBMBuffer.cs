/*
 * Lets a user connect to two GBM buffers through one RAUtilCS.GBMIF object, one buffer for RAUIF
 * parameters and one for RAUIF strings, and then read and write them. The connect button must run
 * first, because it opens both buffers and builds both grids with one row per channel name. The
 * read handlers later fill the Parameter column of those same rows by index. The string write
 * sends text to the channel picked in the combo box, whose items follow the grid's name order.
 * Each read or write button turns red when its call reports failure and back to the control color
 * on success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace RA3100RAUIFGBMBuffer
{
    public partial class RAUIFGBMBuffer : Form
    {
        /// <summary>
        /// Connection flags. This form reads or sets only slot 16 (parameter buffer) and slot 17
        /// (string buffer).
        /// </summary>
        private bool[] gbGBMConnected;
        /// <summary>
        /// One interface object is shared by every handler, so the reads and writes go through the
        /// same object that btnCntGBM_Click connected.
        /// </summary>
        private RAUtilCS.GBMIF gclGBMIF;

        public RAUIFGBMBuffer()
        {
            InitializeComponent();

            gclGBMIF = new RAUtilCS.GBMIF();
            gbGBMConnected = new bool[18];
            for(int i = 0; i < 18; i++)
            {
                gbGBMConnected[i] = false;
            }
        }

        private void btnCntGBM_Click(object sender, EventArgs e)
        {
            // The values are captured once, so both connection attempts use the same remote flag,
            // address and port.
            bool bEnabledRemote = chkCntGBMRemote.Checked;
            string cIPAdder = txtCntGBMIPAdder.Text;
            string cPort = txtCntGBMPort.Text;

            txtCntGBMStatus.Text = "Try to connect to RAUIF Parameter buffer.";
            // Update repaints the text box now, because the connect calls below run on the UI
            // thread before the message loop could redraw it.
            txtCntGBMStatus.Update();
            // The && short-circuits. When the flag is already true, no connect call is made and
            // the else branch keeps it true, so pressing the button again does not reconnect this
            // buffer.
            if((gbGBMConnected[16] == false)
                && (gclGBMIF.ConnectToRAUIFsParameterBuffer(
                                            bEnabledRemote,
                                            cIPAdder,
                                            cPort) == false))
            {
                txtCntGBMStatus.Text = "Fail to connect to RAUIF parameter GBM buffer.";
                txtCntGBMStatus.BackColor = Color.Red;
                gbGBMConnected[16] = false;
            }
            else
            {
                gbGBMConnected[16] = true;
            }

            txtCntGBMStatus.Text = "Try to connect to RAUIF String buffer.";
            txtCntGBMStatus.Update();
            if ((gbGBMConnected[17] == false)
                && (gclGBMIF.ConnectToRAUIFsCharParameterBuffer(
                                            bEnabledRemote,
                                            cIPAdder,
                                            cPort) == false))
            {
                txtCntGBMStatus.Text = "Fail to connect to RAUIF char parameter GBM buffer.";
                txtCntGBMStatus.BackColor = Color.Red;
                gbGBMConnected[17] = false;
            }
            else
            {
                gbGBMConnected[17] = true;
            }

            // The blue success color is set only when both flags are true. A failure above leaves
            // its red color in place.
            if ((gbGBMConnected[16] == true)
                && (gbGBMConnected[17] == true))
            {
                txtCntGBMStatus.Text = "Success to connect.";
                txtCntGBMStatus.BackColor = Color.LightBlue;
            }

            int iLoopi = 0;
            // Placeholder passed by ref. The row counts below come from the array each read call
            // leaves here, not from this length of one.
            string[] cNames = new string[1];


            cmbRAUIFsCharCh.Items.Clear();
            if (dgvRAUIFsChar.Columns.Count > 0)
            {
                // Columns are removed from last to first, so each RemoveAt index stays valid as
                // the collection shrinks. This lets a repeated connect rebuild the grid without
                // duplicate columns.
                for (iLoopi = dgvRAUIFsChar.Columns.Count - 1; iLoopi >= 0; iLoopi--)
                {
                    dgvRAUIFsChar.Columns.RemoveAt(iLoopi);
                }
            }
            dgvRAUIFsChar.Columns.Add("Name", "Name");
            dgvRAUIFsChar.Columns.Add("Param", "Parameter");
            if (gclGBMIF.ReadRAUIFsCharChName(ref cNames) == false)
            {
                txtCntGBMStatus.Text = "Fail to get channel name";
            }
            else
            {
                // Rows are added in one call, then row i gets name i, so the row index equals the
                // channel index. For example, three names give rows 0 to 2, and a later read
                // places value 2 into row 2.
                dgvRAUIFsChar.Rows.Add(cNames.Length);
                for (iLoopi = 0; iLoopi < cNames.Length; iLoopi++)
                {
                    dgvRAUIFsChar.Rows[iLoopi].Cells[0].Value = cNames[iLoopi];
                    cmbRAUIFsCharCh.Items.Add(cNames[iLoopi]);
                }
                dgvRAUIFsChar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                // DropDownList blocks free text, so SelectedIndex always points at one of the
                // listed channel names.
                cmbRAUIFsCharCh.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbRAUIFsCharCh.SelectedIndex = 0;
            }

            if (dgvRAUIFs.Columns.Count > 0)
            {
                for (iLoopi = dgvRAUIFs.Columns.Count - 1; iLoopi >= 0; iLoopi--)
                {
                    dgvRAUIFs.Columns.RemoveAt(iLoopi);
                }
            }
            dgvRAUIFs.Columns.Add("Name", "Name");
            dgvRAUIFs.Columns.Add("Param", "Parameter");
            // cNames is reused here. Its string channel names are already copied into the grid and
            // combo box, so this call can replace them.
            if (gclGBMIF.ReadRAUIFsChName(ref cNames) == false)
            {
                txtCntGBMStatus.Text = "Fail to get channel name";
                return;
            }
            else
            {
                dgvRAUIFs.Rows.Add(cNames.Length);
                for (iLoopi = 0; iLoopi < cNames.Length; iLoopi++)
                {
                    dgvRAUIFs.Rows[iLoopi].Cells[0].Value = cNames[iLoopi];
                }
                dgvRAUIFs.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            }
        }

        private void btnRAUIFsWriteHeaderActive_Click(object sender, EventArgs e)
        {
            // The checkbox state is sent as is. The button color is the only sign of whether the
            // write worked.
            if (gclGBMIF.RAUIFsWriteHeaderActive(chkRAUIFsHeaderActive.Checked) == false)
            {
                btnRAUIFsWriteHeaderActive.BackColor = Color.Red;
                /* entry error exit */
                return;
            }
            btnRAUIFsWriteHeaderActive.BackColor = System.Drawing.SystemColors.Control;
        }

        private void btnRAUIFsWriteFooterActive_Click(object sender, EventArgs e)
        {
            if (gclGBMIF.RAUIFsWriteFooterActive(chkRAUIFsFooterActive.Checked) == false)
            {
                btnRAUIFsWriteFooterActive.BackColor = Color.Red;
                /* entry error exit */
                return;
            }
            btnRAUIFsWriteFooterActive.BackColor = System.Drawing.SystemColors.Control;
        }

        private void btnReadRAUIFs_Click(object sender, EventArgs e)
        {
            string[] cParameters = new string[1];
            // Values go into column 1 of the rows built by btnCntGBM_Click, so connect must run
            // first and must have created a row for every returned index.
            if (gclGBMIF.ReadRAUIFsParameter(ref cParameters) == false)
            {
                btnReadRAUIFs.BackColor = Color.Red;
                /* entry error exit */
                return;
            }
            btnReadRAUIFs.BackColor = System.Drawing.SystemColors.Control;
            for(int iLoopi = 0; iLoopi < cParameters.Length; iLoopi++)
            {
                dgvRAUIFs.Rows[iLoopi].Cells[1].Value = (cParameters[iLoopi]);
            }
        }

        private void btnWriteRAUIFsChar_Click(object sender, EventArgs e)
        {
            int iSelectedIndexCh = 0;

            // The combo index is passed as the channel number. It matches the channel because the
            // combo items were added in the same order as the names from ReadRAUIFsCharChName.
            iSelectedIndexCh = cmbRAUIFsCharCh.SelectedIndex;
            if (gclGBMIF.WriteRAUIFsChar(
                                    txtWriteCharRAUIFsChar.Text,
                                    iSelectedIndexCh
                ) == false)
            {
                btnWriteRAUIFsChar.BackColor = Color.Red;
                /* entry error exit */
                return;
            }
            btnWriteRAUIFsChar.BackColor = System.Drawing.SystemColors.Control;
        }

        private void btnReadRAUIFsChar_Click(object sender, EventArgs e)
        {
            string[] cParameters = new string[1];
            // Same pattern as the parameter read. Value i lands in row i of the string grid, which
            // the connect handler sized from the string channel names.
            if (gclGBMIF.ReadRAUIFsChar(ref cParameters) == false)
            {
                btnReadRAUIFsChar.BackColor = Color.Red;
                /* entry error exit */
                return;
            }
            btnReadRAUIFsChar.BackColor = System.Drawing.SystemColors.Control;
            for (int iLoopi = 0; iLoopi < cParameters.Length; iLoopi++)
            {
                dgvRAUIFsChar.Rows[iLoopi].Cells[1].Value = cParameters[iLoopi];
            }
        }
    }
}

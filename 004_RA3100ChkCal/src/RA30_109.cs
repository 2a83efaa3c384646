/*
 * Provides a calibration tab for one module type with two channels. Each channel has a grid of 22
 * range rows, and each row carries DC and AC selection checkboxes, measured zero and full-scale
 * readings, a gain, and an offset. Checking a DC or AC cell sends range and input settings to the
 * hardware through SetParam. The measure buttons take an averaged reading into the selected row,
 * and CellValueChanged turns those readings into the gain or offset cells. ReadE2P and WriteE2P
 * move every gain and offset, together with a version word, between the grids and the device's
 * stored calibration data.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;

namespace RA3100ChkCal
{
	class RA30_109 : IRA30_Module
	{
		/// <summary>
		/// Column positions within each channel grid; the handlers below branch on these indexes,
		/// so the form's grid columns must keep this order.
		/// </summary>
		private const int COL_IDX_RANGE = 0;
		private const int COL_IDX_DC = 1;
		private const int COL_IDX_DC_ZERO = 2;
		private const int COL_IDX_DC_FS = 3;
		private const int COL_IDX_GAIN = 4;
		private const int COL_IDX_AC = 5;
		private const int COL_IDX_AC_ZERO = 6;
		private const int COL_IDX_OFFSET = 7;
		private const int COL_IDX_NUMOF = 8;

		/// <summary>
		/// Rows per channel grid; GetRange, GetSensitivity and the E2P layout all assume exactly
		/// this many rows.
		/// </summary>
		private const int CAL_RANGE_NUMOF = 22;
		/// <summary>
		/// 2 channels × 22 rows × 2 words (offset, gain) = 88 uint words, so a write reports 88 × 4
		/// = 352 bytes.
		/// </summary>
		private const int E2P_SIZE = (2 * CAL_RANGE_NUMOF * 2);	// uint

		private const string formatE2PVer = "X8";
		private const string formatCal = "F5";
		private const string formatMeas = "X4";
		private enum eRange
		{
			eRange_1 = 0,
			eRange_2,
			eRange_3p16,
			eRange_5,
			eRange_10,
			eRange_20,
			eRange_31p6,
			eRange_50,
			eRange_100,
			eRange_200,
			eRange_316,
			eRange_500,
			eRange_1000,
			eRange_2000,
			eRange_3160,
			eRange_5000,
			eRange_10000,
			eRange_20000,
			eRange_31600,
			eRange_50000,
			eRange_NumOf
		};
		/// <summary>
		/// The numeric position of each member is what GetInputJoin sends to the hardware, so
		/// reordering members changes the command.
		/// </summary>
		private enum eInputJoin
		{
			eInputJoin_GND,
			eInputJoin_DC,
			eInputJoin_AC,
			eInputJoin_NumOf
		};
		private enum eLPF
		{
			eLPF_OFF,
			eLPF_20Hz,
			eLPF_200Hz,
			eLPF_2kHz,
			eLPF_20kHz,
			eLPF_NumOf
		};
		private enum eCurrentSrc
		{
			eCurrentSrc_OFF,
			eCurrentSrc_ON,
			eCurrentSrc_NumOf
		};
		private enum eMeasType
		{
			eMeasType_Zero,
			eMeasType_FS,
			eMeasType_NumOf
		};
		//
		private RA30_Module module;
		private FormRA30_109 form;
		private RAMeasurement meas;
		/// <summary>
		/// Used only by SetRegCal to load the gain and offset into the module before a measurement.
		/// </summary>
		private RA3100ChkCommon.RA30_109FPGA ra30_109FPGA;
		//
		private RA30_109Controls controls;
		/// <summary>
		/// Set in MakeTab and reused by every E2P, parameter and measurement call; SetRegCal adds
		/// one to it for the FPGA base.
		/// </summary>
		private int slotNo;

		internal RA30_109(RA30_Module inModule)
		{
			module = inModule;
			meas = new RAMeasurement(module.GBMIF);
			ra30_109FPGA = new RA3100ChkCommon.RA30_109FPGA(module.RAChkCmd);
			//
			controls = new RA30_109Controls();
		}
		bool IRA30_Module.MakeTab(int inSlot, int inModuleID, ref TabPage inTabPage)
		{
			// Only module ID 9 builds this tab; returning false leaves the tab page for other
			// handlers.
			if (inModuleID != 9)
			{
				return false;
			}
			slotNo = inSlot;

			form = new FormRA30_109();
			form.Visible = false;
			inTabPage.Controls.Add(form.Panel);

			// Controls must be looked up before SetEventHandler, because the handlers are attached
			// to the fields that GetControls fills.
			GetControls(inTabPage.Controls);
			SetEventHandler();

			// E2P Version
			DateTime now = DateTime.Now;
			// Six date digits plus "00" are parsed as hex, so each decimal digit becomes one hex
			// nibble of the version word.
			controls.txtE2PVer.Text = now.ToString("yyMMdd") + "00";
			controls.E2PVer = UInt32.Parse(controls.txtE2PVer.Text, NumberStyles.HexNumber);

			// Initial Value
			controls.ChControls[0].dataGridView[COL_IDX_DC, 0].Value = true;
			controls.ChControls[0].SelectedRowIndex = 0;
			controls.ChControls[1].dataGridView[COL_IDX_DC, 0].Value = true;
			controls.ChControls[1].SelectedRowIndex = 0;

			return true;
		}

		#region GetControls
		//
		// Get controls from form
		//
		private void GetControls(Control.ControlCollection controlCol)
		{
			controls.txtE2PVer = (TextBox)RA30_Common.GetControl(controlCol, "txtE2PVer");
			controls.btnReadE2P = (Button)RA30_Common.GetControl(controlCol, "btnReadE2P");
			controls.btnWriteE2P = (Button)RA30_Common.GetControl(controlCol, "btnWriteE2P");
			controls.txtAveCount = (TextBox)RA30_Common.GetControl(controlCol, "txtAveCount");
			//
			for (int ch = 0; ch < 2; ch++)
			{
				RA30_109ChControls chCtrls = controls.ChControls[ch];
				string suffix = (ch + 1).ToString();
				chCtrls.dataGridView = (DataGridView)RA30_Common.GetControl(controlCol, "dgvCh" + suffix);
				chCtrls.btnMeasZero = (Button)RA30_Common.GetControl(controlCol, "btnMeasZeroCh" + suffix);
				chCtrls.btnMeasFS = (Button)RA30_Common.GetControl(controlCol, "btnMeasFSCh" + suffix);
			}

		}
		#endregion
		#region SetEventHandler
		//
		// Set Event Handler
		//
		private void SetEventHandler()
		{
			controls.txtE2PVer.Validating += new CancelEventHandler(E2PVerValidating);
			controls.btnReadE2P.Click += new EventHandler(ReadE2P);
			controls.btnWriteE2P.Click += new EventHandler(WriteE2P);
			controls.txtAveCount.Validating += new CancelEventHandler(AveCountValidating);
			//
			for (int ch = 0; ch < 2; ch++)
			{
				RA30_109ChControls chCtrls = controls.ChControls[ch];
				DataGridView dgv = chCtrls.dataGridView;
				dgv.CellParsing += new DataGridViewCellParsingEventHandler(CellParsing);
				dgv.CurrentCellDirtyStateChanged += new EventHandler(CurrentCellDirtyStateChanged);
				dgv.CellValueChanged += new DataGridViewCellEventHandler(CellValueChanged);
				// The grid's Tag carries the channel index that CellCheckedChanged reads back; the
				// measure buttons get theirs through SetButtonClick.
				chCtrls.dataGridView.Tag = ch;
				RA30_Common.SetButtonClick(chCtrls.btnMeasZero, ch, new EventHandler(MeasZero));
				RA30_Common.SetButtonClick(chCtrls.btnMeasFS, ch, new EventHandler(MeasFS));
			}

		}
		//
		// Validate Average Count
		//
		private void AveCountValidating(object sender, CancelEventArgs e)
		{
			TextBox txt = (TextBox)sender;
			uint val = 0;
			// Zero and non-numeric input are both rejected: the last accepted count is restored,
			// selected, and focus is held by cancelling, so ExecuteMeas can parse the text without
			// a check.
			if (UInt32.TryParse(txt.Text, out val))
			{
				if (val >= 1)
				{
					txt.Text = val.ToString();
					controls.AveCount = val;
				}
				else
				{
					txt.Text = controls.AveCount.ToString();
					txt.Select(0, txt.TextLength);
					e.Cancel = true;
				}
			}
			else
			{
				txt.Text = controls.AveCount.ToString();
				txt.Select(0, txt.TextLength);
				e.Cancel = true;
			}
		}
		private void E2PVerValidating(object sender, CancelEventArgs e)
		{
			TextBox txt = (TextBox)sender;
			uint val = 0;
			// Input is read as hex and rewritten as eight digits, e.g. "1a" becomes "0000001A";
			// bad input restores the last accepted version.
			if (UInt32.TryParse(txt.Text, NumberStyles.HexNumber, null, out val))
			{
				txt.Text = val.ToString(formatE2PVer);
				controls.E2PVer = val;
			}
			else
			{
				txt.Text = controls.E2PVer.ToString(formatE2PVer);
				txt.Select(0, txt.TextLength);
				e.Cancel = true;
			}
		}
		#endregion
		#region E2PAccess
		//
		// Read E2P
		//
		private void ReadE2P(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			TextBox txtE2PVer = controls.txtE2PVer;

			uint[] val = new uint[E2P_SIZE];
			RAUtilCS.RAChkCmd.tDevelopReadCalDataParameter p = new RAUtilCS.RAChkCmd.tDevelopReadCalDataParameter(0);
			RAUtilCS.RAChkCmd.tDevelopReadCalDataAck ack = new RAUtilCS.RAChkCmd.tDevelopReadCalDataAck(0);
			p.uiSlot = (uint)slotNo;
			p.uiMID = 9;
			// The E2P flag is true here, so the read targets stored data; a failed command turns
			// the button red and leaves the grids untouched.
			p.uiE2P = Convert.ToUInt32(true);
			if (!module.RAChkCmd.DevelopReadCalData(p, ref ack, ref val))
			{
				button.BackColor = Color.Red;
				return;
			}

			// バージョン
			txtE2PVer.Text = ack.uiRev.ToString(formatE2PVer);
			button.BackColor = Color.Transparent;

			SetCalData(val);
		}

		//
		// Write E2P
		//
		private void WriteE2P(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			TextBox txtE2PVer = controls.txtE2PVer;

			uint[] val = GetCalData();
			RAUtilCS.RAChkCmd.tDevelopWriteCalDataParameter p = new RAUtilCS.RAChkCmd.tDevelopWriteCalDataParameter(0);
			// The hex version text is resent as a decimal string, e.g. "0000000A" becomes "10".
			p.stRev = Convert.ToUInt32(txtE2PVer.Text, 16).ToString();
			p.uiMID = 9;
			p.uiSize = (uint)(val.Length * sizeof(uint));
			p.uiSlot = (uint)slotNo;

			// The same data is written twice, first with the E2P flag true and then false; a
			// failure on the first write skips the second.
			p.uiE2P = Convert.ToUInt32(true);
			if (!module.RAChkCmd.DevelopWriteCalData(p, val))
			{
				button.BackColor = Color.Red;
				return;
			}

			p.uiE2P = Convert.ToUInt32(false);
			if (!module.RAChkCmd.DevelopWriteCalData(p, val))
			{
				button.BackColor = Color.Red;
				return;
			}
			button.BackColor = Color.Transparent;
		}

		private void SetCalData(uint[] calData)
		{
			// The buffer is read sequentially as channel 0 rows 0–21 and then channel 1, each row
			// an offset word followed by a gain word, so channel c row r's offset sits at c × 44 +
			// r × 2.
			int index = 0;
			for (int ch = 0; ch < 2; ch++)
			{
				DataGridViewRowCollection rows = controls.ChControls[ch].dataGridView.Rows;
				for (int r = 0; r < CAL_RANGE_NUMOF; r++)
				{
					DataGridViewCellCollection cells = rows[r].Cells;
					// オフセット
					Int32 intVal = (Int32)calData[index++];
					cells[COL_IDX_OFFSET].Value = intVal.ToString();
					// ゲイン
					Double dblVal = (Double)calData[index++];
					// Gain is fixed point with 24 fraction bits: 16777216 (0x01000000) reads as
					// 1.00000, and 25165824 as 1.50000.
					dblVal /= (1 << 24);
					cells[COL_IDX_GAIN].Value = dblVal.ToString(formatCal);
				}
			}
		}
		private uint[] GetCalData()
		{
			// Fills the same interleaved layout that SetCalData reads, so the two methods must
			// change together.
			uint[] buf = new uint[E2P_SIZE];
			int index = 0;
			for (int ch = 0; ch < 2; ch++)
			{
				DataGridViewRowCollection rows = controls.ChControls[ch].dataGridView.Rows;
				Double dblVal = 0;
				for (int r = 0; r < CAL_RANGE_NUMOF; r++)
				{
					DataGridViewCellCollection cells = rows[r].Cells;
					// オフセット
					dblVal = GetCellValue(cells[COL_IDX_OFFSET]);
					// Offset goes through double and is cast via Int32 to UInt32, so the cell text
					// must be a whole number to land as the intended 32-bit pattern.
					buf[index++] = unchecked((UInt32)(Int32)dblVal);
					// ゲイン
					dblVal = GetCellValue(cells[COL_IDX_GAIN]);
					// Reverses SetCalData's scaling, e.g. 2.00000 × 16777216 = 33554432; any
					// fraction beyond 24 bits is dropped by the cast.
					dblVal *= (1 << 24);
					buf[index++] = (UInt32)dblVal;
				}
			}
			return buf;
		}
		//
		// Get cell value
		//
		private Double GetCellValue(DataGridViewCell cell)
		{
			// Empty cells count as zero, so rows never filled in are written as zero offset and
			// zero gain.
			object val = cell.Value;
			if (val == null)
			{
				// no error
				return 0;
			}
			return Convert.ToDouble(val.ToString());
		}

		#endregion

		#region DataGridView
		//
		// Change current cell state of checkox to commit
		//
		private void CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			DataGridView dgv = (DataGridView)sender;

			// Checkbox edits are committed at once, so CellValueChanged fires on the click instead
			// of waiting for the cell to lose focus.
			if (dgv.CurrentCellAddress.X == COL_IDX_DC || dgv.CurrentCellAddress.X == COL_IDX_AC)
			{
				if (dgv.IsCurrentCellDirty)
				{
					dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
				}
			}
		}
		//
		// Parse cell value
		//
		private void CellParsing(object sender, DataGridViewCellParsingEventArgs e)
		{
			// Checkbox columns keep the grid's default handling; every other column is reformatted
			// here.
			if (e.ColumnIndex == COL_IDX_DC || e.ColumnIndex == COL_IDX_AC)
			{
				// Do not validate
				return;
			}

			DataGridView dgv = (DataGridView)sender;

			if (e.ColumnIndex == COL_IDX_DC_ZERO || e.ColumnIndex == COL_IDX_DC_FS || e.ColumnIndex == COL_IDX_AC_ZERO)
			{
				CellParsingInt16(dgv, e);
			}
			else
			{
				// Gain and offset columns both go through the double parser with five decimals, so
				// an offset typed as "12" is stored as "12.00000".
				CellParsingDouble(dgv, e, formatCal);
			}
		}
		private void CellParsingDouble(DataGridView dgv, DataGridViewCellParsingEventArgs e, string format)
		{
			Double dblVal = 0;
			if (Double.TryParse(e.Value.ToString(), out dblVal))
			{
				e.Value = dblVal.ToString(format);
				// ParsingApplied makes the grid take e.Value as it is; on failure the old cell
				// value is put back, so bad text never replaces a good entry.
				e.ParsingApplied = true;    // Default Parsing NG
			}
			else
			{
				e.Value = dgv[e.ColumnIndex, e.RowIndex].Value;
				e.ParsingApplied = true;
			}
		}
		private void CellParsingInt16(DataGridView dgv, DataGridViewCellParsingEventArgs e)
		{
			Int16 intVal = 0;
			// Readings are typed in hex and kept as four hex digits; "FFFF" parses to -1 and is
			// shown again as "FFFF".
			if (Int16.TryParse(e.Value.ToString(), NumberStyles.HexNumber, null, out intVal))
			{
				e.Value = intVal.ToString(formatMeas);
				e.ParsingApplied = true;    // Default Parsing NG
			}
			else
			{
				e.Value = dgv[e.ColumnIndex, e.RowIndex].Value;
				e.ParsingApplied = true;
			}
		}
		//
		// Validate Cell Value
		//
		private void CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			int columnIndex = e.ColumnIndex;
			if (columnIndex == COL_IDX_DC || columnIndex == COL_IDX_AC)
			{
				CellCheckedChanged((DataGridView)sender, e);
			}
			else if (columnIndex == COL_IDX_DC_ZERO || columnIndex == COL_IDX_DC_FS)
			{
				CellMeasDCChanged((DataGridView)sender, e);
			}
			else if (columnIndex == COL_IDX_AC_ZERO)
			{
				CellMeasACChanged((DataGridView)sender, e);
			}
		}

		//
		// Checkbox is changed
		//
		private void CellCheckedChanged(DataGridView dgv, DataGridViewCellEventArgs e)
		{
			DataGridViewCell cell = dgv[e.ColumnIndex, e.RowIndex];
			if (cell.Value == null)
			{
				return;
			}
			// Unchecking returns at once; this also stops the recursion when SetCheckedFalse
			// clears other cells and raises this event again.
			if ((bool)cell.Value == false)
			{
				return;
			}

			// OFF other checkbox
			SetCheckedFalse(dgv, e);
			//
			dgv[e.ColumnIndex, e.RowIndex].ReadOnly = true;

			if (dgv.Tag == null)
			{
				return;
			}
			int ch = (int)dgv.Tag;
			RA30_109ChControls chCtrls = controls.ChControls[ch];

			chCtrls.SelectedRowIndex = e.RowIndex;
			chCtrls.SelectedColumnIndex = e.ColumnIndex;
			if (e.ColumnIndex == COL_IDX_DC)
			{
				SetDCCellBackColor(dgv.Rows[e.RowIndex].Cells, Color.LightBlue);
				// Full-scale measurement only applies to DC; in AC mode only the zero reading is
				// taken.
				chCtrls.btnMeasFS.Enabled = true;
			}
			else
			{
				SetACCellBackColor(dgv.Rows[e.RowIndex].Cells, Color.LightBlue);
				chCtrls.btnMeasFS.Enabled = false;
			}

			// set param
			SetParam(ch, e.RowIndex, e.ColumnIndex);
		}

		private delegate void SetCellBackColor(DataGridViewCellCollection cells, Color color);
		/// <summary>
		/// Clears every checked cell in one column except the clicked row, and restores the cleared
		/// row's background with the given colouring method.
		/// </summary>
		private void SetCheckedFalseRows(DataGridView dgv, DataGridViewCellEventArgs e, int columnIndex, SetCellBackColor setCellBackColor)
		{
			int rc = dgv.Rows.Count;
			for (int r = 0; r < rc; r++)
			{
				DataGridViewCell cell = dgv[columnIndex, r];
				if (cell.Value == null)
				{
					continue;
				}
				if (r == e.RowIndex)
				{
					// Do not set false to controled row
					continue;
				}
				if ((bool)cell.Value)
				{
					cell.Value = false; // OFF
					cell.ReadOnly = false;
					setCellBackColor(dgv.Rows[r].Cells, SystemColors.Window);
				}
			}
		}
		/// <summary>
		/// Gives the DC and AC columns of all rows radio-button behaviour: after this, only the
		/// clicked cell in the grid is still checked.
		/// </summary>
		private void SetCheckedFalse(DataGridView dgv, DataGridViewCellEventArgs e)
		{
			SetCheckedFalseRows(dgv, e, COL_IDX_DC, new SetCellBackColor(SetDCCellBackColor));
			SetCheckedFalseRows(dgv, e, COL_IDX_AC, new SetCellBackColor(SetACCellBackColor));

			DataGridViewCell clickedCell = null;
			if (e.ColumnIndex == COL_IDX_DC)
			{
				clickedCell = dgv[COL_IDX_AC, e.RowIndex];
				SetACCellBackColor(dgv.Rows[e.RowIndex].Cells, SystemColors.Window);
			}
			else
			{
				clickedCell = dgv[COL_IDX_DC, e.RowIndex];
				SetDCCellBackColor(dgv.Rows[e.RowIndex].Cells, SystemColors.Window);
			}

			if (clickedCell.Value == null)
			{
				return;
			}
			clickedCell.Value = false; // OFF
			clickedCell.ReadOnly = false;
		}

		//
		// Validate measured value
		//
		private void CellMeasDCChanged(DataGridView dgv, DataGridViewCellEventArgs e)
		{
			int row = e.RowIndex;
			if (row < 0)
			{
				// header
				return;
			}
			// Gain is computed only once both zero and full-scale cells hold text, so the first
			// reading of a pair leaves the gain unchanged.
			object cellValue = dgv[COL_IDX_DC_ZERO, row].FormattedValue;
			if (cellValue == null || cellValue.ToString().Length == 0)
			{
				// no error
				return;
			}
			Int16 dc_zero = Int16.Parse(cellValue.ToString(), NumberStyles.HexNumber);
			cellValue = dgv[COL_IDX_DC_FS, row].FormattedValue;
			if (cellValue == null || cellValue.ToString().Length == 0)
			{
				// no error
				return;
			}
			Int16 dc_fs = Int16.Parse(cellValue.ToString(), NumberStyles.HexNumber);

			// Calc Gain
			double gain = 0.0;
			// Equal readings would divide by zero, so gain falls back to 1.
			if (dc_fs - dc_zero == 0)
			{
				gain = 1;
			}
			else
			{
				// Scales the span to 32000 counts, e.g. zero 0x0000 and FS 0x3E80 (16000) give
				// 2.00000.
				gain = 32000.0 / (dc_fs - dc_zero);
			}
			dgv[COL_IDX_GAIN, row].Value = gain.ToString(formatCal);
		}
		private void CellMeasACChanged(DataGridView dgv, DataGridViewCellEventArgs e)
		{
			int row = e.RowIndex;
			if (row < 0)
			{
				// header
				return;
			}
			object cellValue = dgv[COL_IDX_AC_ZERO, row].FormattedValue;
			if (cellValue == null)
			{
				// no error
				return;
			}
			// The AC zero reading is copied into the offset column as a plain decimal number, e.g.
			// "FFF0" becomes "-16".
			double ac_zero = Int16.Parse(cellValue.ToString(), NumberStyles.HexNumber);

			dgv[COL_IDX_OFFSET, row].Value = ac_zero.ToString();
		}
		
		//
		// Set Back Color
		//
		private void SetDCCellBackColor(DataGridViewCellCollection cells, Color color)
		{
			cells[COL_IDX_RANGE].Style.BackColor = color;
			// Colours the range column plus columns 1–4: the DC checkbox, DC zero, DC FS and gain.
			for (int col = (COL_IDX_RANGE + 1); col <= COL_IDX_GAIN; col++)
			{
				cells[col].Style.BackColor = color;
			}
		}
		private void SetACCellBackColor(DataGridViewCellCollection cells, Color color)
		{
			cells[COL_IDX_RANGE].Style.BackColor = color;
			// Colours the range column plus columns 5–7: the AC checkbox, AC zero and offset.
			for (int col = COL_IDX_AC; col <= COL_IDX_OFFSET; col++)
			{
				cells[col].Style.BackColor = color;
			}
		}

		#endregion
		#region Measurement
		//
		// Exec Measurement (Zero)
		//
		private void MeasZero(object sender, EventArgs e)
		{
			ExecuteMeas((Button)sender, eMeasType.eMeasType_Zero);
		}
		//
		// Exec Measurement (FS=fullscale)
		//
		private void MeasFS(object sender, EventArgs e)
		{
			ExecuteMeas((Button)sender, eMeasType.eMeasType_FS);
		}

		//
		// Execute Measurement
		//
		private void ExecuteMeas(Button button, eMeasType measType)
		{
			if (button.Tag == null)
			{
				return;
			}
			// The channel comes from the button's Tag; a button without one does nothing.
			int ch = (int)button.Tag;
			RA30_109ChControls chCtrls = controls.ChControls[ch];

			DataGridView dgv = chCtrls.dataGridView;
			// Selected Row & Column
			int rowIndex = chCtrls.SelectedRowIndex;
			int colIndex = GetMeasColIndex(chCtrls.SelectedColumnIndex, measType);
			//
			DataGridViewCell cell = dgv[colIndex, rowIndex];
			// The target cell is greyed while the measurement runs and turned light blue again
			// afterwards, whatever the result.
			cell.Style.BackColor = Color.Gray;

			// Measurement
			SetRegCal(ch);
			button.Enabled = false;
			uint aveCount = UInt32.Parse(controls.txtAveCount.Text);
			Int16 result = 0;
			if (meas.GetAverage(slotNo, ch, aveCount, out result))
			{
				// Writing the result raises CellValueChanged, which recomputes the DC gain or
				// fills the AC offset for this row.
				cell.Value = result.ToString(formatMeas);
				button.BackColor = Color.Transparent;
			}
			else
			{
				button.BackColor = Color.Red;
			}
			//
			cell.Style.BackColor = Color.LightBlue;
			button.Enabled = true;
			button.Focus();
		}
		//
		// Get Meas Col Index for Zero or FS
		//
		private int GetMeasColIndex(int selectedColIndex, eMeasType measType)
		{
			int measColIndex = 0;
			// Anything other than the DC column maps to the AC zero column, which is also why the
			// FS button is disabled in AC mode.
			if (selectedColIndex == COL_IDX_DC)
			{
				if (measType == eMeasType.eMeasType_Zero)
				{
					measColIndex = COL_IDX_DC_ZERO;
				}
				else
				{
					measColIndex = COL_IDX_DC_FS;
				}
			}
			else
			{
				measColIndex = COL_IDX_AC_ZERO;
			}
			return measColIndex;
		}
		//
		// Set Calibration value
		//
		private int SetRegCal(int ch)
		{
			RA30_109ChControls chCtrls = controls.ChControls[ch];
			// DC readings are taken with unity gain and zero offset; AC uses the row's gain cell,
			// and offset stays zero in both cases.
			Double gain = 1;
			Double offset = 0;
			if (chCtrls.SelectedColumnIndex == COL_IDX_AC)
			{
				// AC
				object value = chCtrls.dataGridView[COL_IDX_GAIN, chCtrls.SelectedRowIndex].Value;
				if (value != null)
				{
					gain = Double.Parse(value.ToString());
				}
			}
			int nHwBase = slotNo + 1;
			if (!ra30_109FPGA.SetCal(nHwBase, ch, gain, offset))
			{
				return -1;
			}
			return 0;
		}
		#endregion
		//
		// Range
		//
		private uint GetRange(int rowIndex)
		{
			// One entry per grid row, indexed by row; the table must keep 22 entries to match
			// CAL_RANGE_NUMOF.
			UInt32[] rangeList =
			{
				11,
				12,
				13,
				14,
				15,
				16,
				17,
				18,
				19,
				9,
				10,
				11,
				12,
				13,
				14,
				15,
				16,
				17,
				9,
				10,
				13,
				14
			};
			return (UInt32)rangeList[rowIndex];
		}
		//
		// InputJoin
		//
		private uint GetInputJoin(int colIndex)
		{
			uint val = 0;
			if (colIndex == COL_IDX_DC)
			{
				val = (uint)eInputJoin.eInputJoin_DC;
			}
			else
			{
				val = (uint)eInputJoin.eInputJoin_AC;
			}
			return val;
		}
		//
		// Sensitivity
		//
		private uint GetSensitivity(int rowIndex)
		{
			// One entry per grid row, like the range table, so both tables must be edited together
			// when rows change.
			UInt32[] sensList =
			{
				250,
				250,
				250,
				250,
				250,
				250,
				250,
				250,
				250,
				500,
				500,
				500,
				500,
				500,
				500,
				500,
				500,
				500,
				1000,
				1000,
				1000,
				1000
			};
			return (UInt32)sensList[rowIndex];
		}
		//
		// Set RA109 Parameters
		//
		private bool SetParam(int ch, int rowIndex, int colmunIndex)
		{
			RAUtilCS.RAChkCmd.tRA109DevelopParameter param = new RAUtilCS.RAChkCmd.tRA109DevelopParameter(0);
			RA30_109ChControls chCtrls = controls.ChControls[ch];

			// Zero check and sync are both sent as disabled with every parameter set.
			Boolean isEnableZeroCheck = false;
			Boolean isEnableSync = false;
			param.uiSlot = (uint)slotNo;
			param.uiCh = (uint)ch;
			param.uiActive = (uint)eCurrentSrc.eCurrentSrc_ON;
			param.uiInputRange = GetRange(rowIndex);
			param.uiInputJoin = GetInputJoin(colmunIndex);
			// Every range is set up with the same fixed settings: the 20 Hz filter and all
			// remaining mode fields at zero.
			param.uiLPF = (uint)eLPF.eLPF_20Hz;
			param.uiAAF = 0;
			param.uiMeasMode = 0;
			param.uiInputSelect = 0;
			param.uiSensitivity = GetSensitivity(rowIndex);
			param.uiChargeConverter = 0;
			param.uiInversion = 0;
			param.uiMeasFunction = 0;
			param.uiCurrentSrc = (uint)eCurrentSrc.eCurrentSrc_OFF;
			// Called from CellCheckedChanged whenever a DC or AC cell becomes checked, including
			// the initial row 0 selection in MakeTab.
			Boolean ret = module.RAChkCmd.SetRA109DevelopParameters(param, isEnableZeroCheck, isEnableSync);
			if (!ret)
			{
				return false;
			}
			return true;
		}
	}
}

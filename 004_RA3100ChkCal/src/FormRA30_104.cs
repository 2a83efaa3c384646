/*
 * Drives a two-tab calibration form: the calibration tab holds setting combos and four calibration
 * groups, and the EEPROM tab holds three grids per channel (digital per-range values, CAL gains,
 * delays). Choosing a calibration type enables only that type's group and presets or locks the
 * setting combos, and choosing a BV entry rebuilds the range list. Each grid edit is checked as
 * raw text in CellValidating and then rewritten to a fixed format in CellParsing. A change to a
 * digital grid's 0V or FSV cell recomputes that row's Gain and Offset. SetDgvDigital and SetDgvCal
 * copy a text box value into the grid row for the selected channel.
 */
using System;
using System.Windows.Forms;

namespace RA3100ChkCal
{
    public partial class FormRA30_104 : Form
    {
        #region Enumクラス
        /// <summary>
        /// Values match the item order of cboCh; eCh_NumOf is the channel count.
        /// </summary>
        internal enum eCh
        {
            eCh_Ch1 = 0,
            eCh_Ch2,

            eCh_NumOf,
        }
        /// <summary>
        /// Values match the item order of cboCalType, which cboCalType_SelectedIndexChanged casts
        /// straight to this enum.
        /// </summary>
        internal enum eCalType
        {
            eCalType_BV = 0,
            eCalType_Analog,
            eCalType_Digital,
            eCalType_Base,

            eCalType_NumOf,
        }
        /// <summary>
        /// Range indices used while the first BV entry (0.5 Vrms) is selected; they match the list
        /// built in cboBV_SelectedIndexChanged and digital grid rows 0 to 5.
        /// </summary>
        internal enum eRangeBV0p5
        {
            eRangeBV0p5_2000 = 0,
            eRangeBV0p5_4000,
            eRangeBV0p5_8000,
            eRangeBV0p5_20000,
            eRangeBV0p5_40000,
            eRangeBV0p5_80000,

            /// <summary>
            /// Also used as the row stride in SetDgvDigital, since each BV entry owns six
            /// consecutive digital grid rows.
            /// </summary>
            eRangeBV0p5_NumOf,
        }
        /// <summary>
        /// Range indices used while the second BV entry (2.0 Vrms) is selected; digital grid rows 6
        /// to 11 follow this order.
        /// </summary>
        internal enum eRangeBV2
        {
            eRangeBV2_500 = 0,
            eRangeBV2_100,
            eRangeBV2_2000,
            eRangeBV2_5000,
            eRangeBV2_10000,
            eRangeBV2_20000,

            eRangeBV2_NumOf,
        }
        /// <summary>
        /// Values match the item order of cboFilter.
        /// </summary>
        internal enum eFilter
        {
            eFilter_OFF = 0,
            eFilter_10Hz,
            eFilter_30Hz,
            eFilter_100Hz,
            eFilter_300Hz,

            eFilter_NumOf,
        }
        internal enum eSigSel
        {
            eSigSel_Normal = 0,
            eSigSel_GND,
            eSigSel_BV,

            eSigSel_NumOf,
        }
        /// <summary>
        /// Values match the item order of cboCBSel.
        /// </summary>
        internal enum eCBSel
        {
            eCBSel_OFF = 0,
            eCBSel_ON,

            eCBSel_NumOf,
        }
        /// <summary>
        /// Column order of the digital grids: the read-only range label, two hex readings, then
        /// Gain and Offset. The parsing, validating and value-change code compares column indices
        /// against these members.
        /// </summary>
        internal enum eDigiCol
        {
            eDigiCol_Head = 0,
            eDigiCol_0V,
            eDigiCol_FSV,
            eDigiCol_Gain,
            eDigiCol_Offset,

            eDigiCol_NumOf,
        }
        /// <summary>
        /// Row order of the CAL grids as filled by InitCalGrid; rows up to CAL_GAIN_CAL hold
        /// decimals and R_BAL_GAIN holds an integer.
        /// </summary>
        internal enum eCalRow
        {
            eCalRow_SIG_GAIN_CAL = 0,
            eCalRow_BV_GAIN_CAL_0p5,
            eCalRow_BV_GAIN_CAL_2,
            eCalRow_CAL_GAIN_CAL,
            eCalRow_R_BAL_GAIN,

            eCalRow_NumOf,
        }
        /// <summary>
        /// Row order of the delay grids as filled by InitDelayGrid.
        /// </summary>
        internal enum eDelayRow
        {
            eDelayRow_R = 0,
            eDelayRow_C,

            eDelayRow_NumOf,
        }
        #endregion

        #region フィールド
        /// <summary>
        /// Range check passed to CellValidatingDouble; returning false rejects the typed value.
        /// </summary>
        private delegate bool CheckRangeFunc(double value);

        /// <summary>
        /// Five decimals for gains, offsets and CAL values, so 0.5 is shown as 0.50000.
        /// </summary>
        internal const string formatCal = "F5";
        /// <summary>
        /// Three decimals for delay values, so 12 is shown as 12.000.
        /// </summary>
        internal const string formatDelay = "F3";
        /// <summary>
        /// Four uppercase hex digits for raw readings, so 26 is shown as 001A.
        /// </summary>
        internal const string formatMeas = "X4";
        // 自セルへの書き戻し中（Monoは同じ値の設定でもCellValueChangedを発生させる）
        private bool bWriteBack = false;
        #endregion

        /// <summary>
        /// Exposes tabMain to code outside the form.
        /// </summary>
        internal TabControl Tab { get; private set; }

        public FormRA30_104()
        {
            // Must run before InitControls, because InitControls assigns selections that raise the
            // handlers wired up by the designer.
            InitializeComponent();

            // コントロールの初期化
            InitControls();

            // Set after InitControls, so the property is null while the controls are being
            // initialised.
            Tab = tabMain;
        }

        #region イベントハンドラ
        /// <summary>
        /// The cast relies on cboCalType listing items in eCalType order. An index of -1 falls to
        /// default and leaves all groups unchanged.
        /// </summary>
        private void cboCalType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((eCalType)((ComboBox)sender).SelectedIndex)
            {
                case eCalType.eCalType_BV:
                    SetBVCalControls();
                    break;
                case eCalType.eCalType_Analog:
                    SetAnalogCALControls();
                    break;
                case eCalType.eCalType_Digital:
                    SetDigitalCALControls();
                    break;
                case eCalType.eCalType_Base:
                    SetBaseCALControls();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the range list whenever the BV selection changes, so cboRange has no items
        /// until cboBV gets an index. The range indices set here depend on cboCalType already
        /// holding the new type.
        /// </summary>
        private void cboBV_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox.ObjectCollection CboItem = null;

            CboItem = cboRange.Items;
            CboItem.Clear();

            switch (cboBV.SelectedIndex)
            {
                case 0:
                    CboItem.Add("2000μ歪");
                    CboItem.Add("4000μ歪");
                    CboItem.Add("8000μ歪");
                    CboItem.Add("20000μ歪");
                    CboItem.Add("40000μ歪");
                    CboItem.Add("80000μ歪");

                    // The analog calibration preselects the 20000μ歪 entry (index 3); every other
                    // type starts at the first entry.
                    if (cboCalType.SelectedIndex == (int)eCalType.eCalType_Analog)
                    {
                        cboRange.SelectedIndex = (int)eRangeBV0p5.eRangeBV0p5_20000;
                    }
                    else
                    {
                        cboRange.SelectedIndex = (int)eRangeBV0p5.eRangeBV0p5_2000;
                    }
                    break;

                case 1:
                    CboItem.Add("500μ歪");
                    CboItem.Add("1000μ歪");
                    CboItem.Add("2000μ歪");
                    CboItem.Add("5000μ歪");
                    CboItem.Add("10000μ歪");
                    CboItem.Add("20000μ歪");

                    // Index 5 is the 20000μ歪 entry of the 2.0 Vrms list; other types start at
                    // 500μ歪.
                    if (cboCalType.SelectedIndex == (int)eCalType.eCalType_Analog)
                    {
                        cboRange.SelectedIndex = (int)eRangeBV2.eRangeBV2_20000;
                    }
                    else
                    {
                        cboRange.SelectedIndex = (int)eRangeBV2.eRangeBV2_500;
                    }
                    break;

                default:
                    // No BV selection leaves an empty range list, so the range selection is
                    // cleared.
                    cboRange.SelectedIndex = -1;
                    break;
            }
        }
        #region dataGridView CellParsing
        /// <summary>
        /// The same shared helpers serve both channels' grids; the sender tells them which grid to
        /// use.
        /// </summary>
        private void dgvDigitalCh1_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            DigitalCellParsing((DataGridView)sender, e);
        }
        private void dgvDigitalCh2_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            DigitalCellParsing((DataGridView)sender, e);
        }
        private void dgvCALCh1_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            CALCellParsing((DataGridView)sender, e);
        }
        private void dgvCALCh2_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            CALCellParsing((DataGridView)sender, e);
        }
        private void dgvDelayCh1_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // Delay cells use the generic decimal parser with three decimals.
            CellParsingDouble((DataGridView)sender, e, formatDelay);
        }
        private void dgvDelayCh2_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            CellParsingDouble((DataGridView)sender, e, formatDelay);
        }
        #endregion
        #region dataGridView CellValidating
        private void dgvDigitalCh1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DigitalCellValidating((DataGridView)sender, e);
        }
        private void dgvDigitalCh2_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DigitalCellValidating((DataGridView)sender, e);
        }
        private void dgvCALCh1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            CALCellValidating((DataGridView)sender, e);
        }
        private void dgvCALCh2_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            CALCellValidating((DataGridView)sender, e);
        }
        private void dgvDelayCh1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Delay cells are limited by CheckDelay before parsing.
            CellValidatingDouble((DataGridView)sender, e, CheckDelay);
        }
        private void dgvDelayCh2_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            CellValidatingDouble((DataGridView)sender, e, CheckDelay);
        }
        #endregion
        #region dataGridView CellValueChanged
        /// <summary>
        /// Only the digital grids recompute derived columns after an edit.
        /// </summary>
        private void dgvDigitalCh1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            CellValueChanged((DataGridView)sender, e);
        }
        private void dgvDigitalCh2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            CellValueChanged((DataGridView)sender, e);
        }
        #endregion
        #endregion

        #region メソッド
        #region セル入力値チェック
        #region CellParsingDigital
        /// <summary>
        /// デジタルCALのCellParsing
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="e"></param>
        private void DigitalCellParsing(DataGridView dgv, DataGridViewCellParsingEventArgs e)
        {
            // Columns up to FSV (the read-only label, 0V and FSV) are read as hex; Gain and Offset
            // are read as decimals.
            if (e.ColumnIndex <= (int)eDigiCol.eDigiCol_FSV)
            {
                CellParsingUInt16(dgv, e);
            }
            else
            {
                CellParsingDouble(dgv, e, formatCal);
            }
        }
        #endregion
        #region CellParsingCAL
        /// <summary>
        /// アナログCALのCellParsing
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="e"></param>
        private void CALCellParsing(DataGridView dgv, DataGridViewCellParsingEventArgs e)
        {
            // Rows 0 to 3 are decimal gains; the R_BAL_GAIN row is an integer.
            if (e.RowIndex <= (int)eCalRow.eCalRow_CAL_GAIN_CAL)
            {
                CellParsingDouble(dgv, e, formatCal);
            }
            else
            {
                CellParsingInt32(dgv, e, "");
            }
        }
        #endregion
        #region CellParsingDouble
        /// <summary>
        /// double型のCellParsing
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="e"></param>
        /// <param name="format"></param>
        private void CellParsingDouble(DataGridView dgv, DataGridViewCellParsingEventArgs e, string format)
        {
            double temp = 0.0;

            // The cell stores the string, not the number. For example, "0.5" becomes "0.50000"
            // with formatCal. If the text does not parse, the cell's previous value is put back,
            // and ParsingApplied stops the grid from parsing the text again.
            if (double.TryParse(e.Value.ToString(), out temp))
            {
                e.Value = temp.ToString(format);
                e.ParsingApplied = true;
            }
            else
            {
                e.Value = dgv[e.ColumnIndex, e.RowIndex].Value;
                e.ParsingApplied = true;
            }
        }
        #endregion
        #region CellParsingInt32
        /// <summary>
        /// 整数型のCellParsing
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="e"></param>
        /// <param name="format"></param>
        private void CellParsingInt32(DataGridView dgv, DataGridViewCellParsingEventArgs e, string format)
        {
            int temp = 0;

            // An empty format gives plain decimal text, so "+12" is stored as "12". Text that does
            // not parse keeps the old cell value.
            if (int.TryParse(e.Value.ToString(), out temp))
            {
                e.Value = temp.ToString(format);
                e.ParsingApplied = true;
            }
            else
            {
                e.Value = dgv[e.ColumnIndex, e.RowIndex].Value;
                e.ParsingApplied = true;
            }
        }
        #endregion
        #region CellParsingUInt16
        /// <summary>
        /// dgvにUInt16型のCellParsing
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="e"></param>
        private void CellParsingUInt16(DataGridView dgv, DataGridViewCellParsingEventArgs e)
        {
            UInt16 temp = 0;
            // Input is read as hex digits only, so "1a" becomes "001A". Text such as "0x1A" does
            // not parse, and the old value is kept.
            if (UInt16.TryParse(e.Value.ToString(), System.Globalization.NumberStyles.HexNumber, null, out temp))
            {
                e.Value = temp.ToString(formatMeas);
                e.ParsingApplied = true;
            }
            else
            {
                e.Value = dgv[e.ColumnIndex, e.RowIndex].Value;
                e.ParsingApplied = true;
            }
        }
        #endregion
        #region CellValidatingDigital
        /// <summary>
        /// デジタルCALのCellValidating
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="e"></param>
        private void DigitalCellValidating(DataGridView dgv, DataGridViewCellValidatingEventArgs e)
        {
            // This mirrors DigitalCellParsing: hex columns first, then decimal columns with no
            // range limit.
            if (e.ColumnIndex <= (int)eDigiCol.eDigiCol_FSV)
            {
                CellValidatingUInt16(dgv, e);
            }
            else
            {
                CellValidatingDouble(dgv, e, CheckNothig);
            }
        }
        #endregion
        #region CellValidatingCAL
        /// <summary>
        /// アナログCALのCellValidating
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="e"></param>
        private void CALCellValidating(DataGridView dgv, DataGridViewCellValidatingEventArgs e)
        {
            // Decimal gains must lie in 0 to 1; R_BAL_GAIN has its own integer check.
            if (e.RowIndex <= (int)eCalRow.eCalRow_CAL_GAIN_CAL)
            {
                CellValidatingDouble(dgv, e, CheckCal);
            }
            else
            {
                CellValidatingRBalGain(dgv, e);
            }
        }
        #endregion
        #region CellValidatingDouble
        /// <summary>
        /// double型のドキュメント上の1セルを検証する
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="e"></param>
        /// <param name="checkRangeFunc"></param>
        private void CellValidatingDouble(DataGridView dgv, DataGridViewCellValidatingEventArgs e, CheckRangeFunc checkRangeFunc)
        {
            // Cells that were left without being edited are not checked, so values written by code
            // are never rejected here.
            if (e.RowIndex == dgv.NewRowIndex || !dgv.IsCurrentCellDirty)
            {
                return;
            }

            // FormattedValue is the text as typed, because validation runs before the CellParsing
            // handlers rewrite it.
            string strValue = e.FormattedValue.ToString();

            double value = 0;
            // Both failure paths discard the typed text and keep focus on the cell with e.Cancel.
            // Text that does not parse is rejected even when the range check always passes.
            if (double.TryParse(strValue, out value))
            {
                if (!checkRangeFunc(value))
                {
                    dgv.CancelEdit();
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                dgv.CancelEdit();
                e.Cancel = true;
                return;
            }
        }
        #endregion
        #region CellValidatingRBalGain
        /// <summary>
        /// RBalGainのドキュメント上の1セルを検証する
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="e"></param>
        private void CellValidatingRBalGain(DataGridView dgv, DataGridViewCellValidatingEventArgs e)
        {
            if (e.RowIndex == dgv.NewRowIndex || !dgv.IsCurrentCellDirty)
            {
                return;
            }

            string strValue = e.FormattedValue.ToString();

            int Value = 0;
            if (int.TryParse(strValue, out Value))
            {
                // Accepts -65535 to 65535 inclusive; 70000 or "1.5" is discarded.
                if (Value < -65535 || 65535 < Value)
                {
                    dgv.CancelEdit();
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                dgv.CancelEdit();
                e.Cancel = true;
                return;
            }
        }
        #endregion
        #region CellValidatingUInt16
        /// <summary>
        /// dgvにUInt16型のドキュメント上の1セルを検証する
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="e"></param>
        private void CellValidatingUInt16(DataGridView dgv, DataGridViewCellValidatingEventArgs e)
        {
            if (e.RowIndex == dgv.NewRowIndex || !dgv.IsCurrentCellDirty)
            {
                return;
            }

            string strValue = e.FormattedValue.ToString();

            UInt16 result = 0;
            // Accepts one to four hex digits, so FFFF passes and 10000 is rejected. No range check
            // is made beyond what fits in 16 bits.
            if (!UInt16.TryParse(strValue, System.Globalization.NumberStyles.HexNumber, null, out result))
            {
                dgv.CancelEdit();
                e.Cancel = true;
            }
        }
        #endregion
        #region CheckRange用メソッド
        /// <summary>
        /// チェック無し
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool CheckNothig(double value)
        {
            // Used for the digital Gain and Offset columns, where any number that parses is
            // accepted.
            return true;
        }
        /// <summary>
        /// 校正値のチェック
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool CheckCal(double value)
        {
            // Both ends are allowed: 0.0 and 1.0 pass, and 1.00001 fails.
            if (value < 0.0 || 1.0 < value)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// 遅延のチェック
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool CheckDelay(double value)
        {
            // Accepted values are 0 up to but not including 179, and above 180 up to but not
            // including 359. For example, 179.5 and 360 are rejected, and 200 is accepted.
            if (value < 0.0 || (179.0 <= value && value <= 180.0) || 359.0 <= value)
            {
                return false;
            }

            return true;
        }
        #endregion
        #endregion

        #region セル入力値が変更された
        private void CellValueChanged(DataGridView dgv, DataGridViewCellEventArgs e)
        {
            // Edits to Gain or Offset recompute nothing. The flag stops the 0V and FSV write-backs
            // below from running this method again.
            if (e.ColumnIndex >= (int)eDigiCol.eDigiCol_Gain || bWriteBack)
            {
                return;
            }

            int rowIndex = e.RowIndex;

            // A negative row index means a header cell, which has no data.
            if (rowIndex < 0)
            {
                return;
            }

            object Val = dgv[(int)eDigiCol.eDigiCol_0V, rowIndex].FormattedValue;
            if (Val == null || Val.ToString() == "")
            {
                return;
            }
            // The hex parse into Int16 reads values from 8000 to FFFF as negative numbers.
            Int16 value0V = Int16.Parse(Val.ToString(), System.Globalization.NumberStyles.HexNumber);

            Val = dgv[(int)eDigiCol.eDigiCol_FSV, rowIndex].FormattedValue;
            if (Val == null || Val.ToString() == "")
            {
                return;
            }
            Int16 valueFSV = Int16.Parse(Val.ToString(), System.Globalization.NumberStyles.HexNumber);

            double dCalc = 0.0;

            // Equal readings would divide by zero, so the gain is set to 1.0. The initial
            // 0000/0000 rows give the 1.00000 they start with.
            if (valueFSV - value0V == 0)
            {
                dCalc = 1.0;
            }
            else
            {
                // The Int16 operands are promoted to int, so an FSV below 0V gives a negative
                // gain instead of wrapping. For example, 0V = 0100 (256) and FSV = 7E00 (32256)
                // differ by 32000, which gives 1.00000. With FSV = 7F00 (32512) the result is
                // 32000 / 32256, or 0.99206.
                dCalc = 32000.0 / (valueFSV - value0V);
            }

            // The 0V and FSV cells are rewritten in X4 form. Offset is the 0V reading written as a
            // decimal, so 0V = 0100 gives an Offset of 256.00000.
            bWriteBack = true;
            dgv[(int)eDigiCol.eDigiCol_0V, rowIndex].Value = value0V.ToString(formatMeas);
            dgv[(int)eDigiCol.eDigiCol_FSV, rowIndex].Value = valueFSV.ToString(formatMeas);
            dgv[(int)eDigiCol.eDigiCol_Gain, rowIndex].Value = dCalc.ToString(formatCal);
            dgv[(int)eDigiCol.eDigiCol_Offset, rowIndex].Value = value0V.ToString(formatCal);
            bWriteBack = false;
        }
        #endregion
        #region コントロールの初期化
        private void InitControls()
        {
            // cboCalType is set before cboBV and cboRange. Its handler sets cboBV, which fills
            // cboRange's list, so the range index assigned after it points to an existing item.
            cboCh.SelectedIndex = (int)eCh.eCh_Ch1;
            cboCalType.SelectedIndex = (int)eCalType.eCalType_BV;
            // This uses the 0.5 Vrms range enum as the BV index; its value 0 selects the first BV
            // entry.
            cboBV.SelectedIndex = (int)eRangeBV0p5.eRangeBV0p5_2000;
            cboRange.SelectedIndex = (int)eRangeBV0p5.eRangeBV0p5_2000;
            cboFilter.SelectedIndex = (int)eFilter.eFilter_10Hz;
            cboSigSel.SelectedIndex = (int)eSigSel.eSigSel_Normal;
            cboCBSel.SelectedIndex = (int)eCBSel.eCBSel_OFF;

            // Rows are added only here, so each grid has a fixed number of rows that the enums and
            // SetDgvDigital index into.
            InitDigitalGrid(dgvDigitalCh1);
            InitDigitalGrid(dgvDigitalCh2);
            InitCalGrid(dgvCALCh1);
            InitCalGrid(dgvCALCh2);
            InitDelayGrid(dgvDelayCh1);
            InitDelayGrid(dgvDelayCh2);
        }
        #region デジタルグリッド初期化
        private void InitDigitalGrid(DataGridView dgv)
        {
            // The twelve rows run in BV-then-range order: six 0.5 Vrms ranges and then six 2Vrms
            // ranges. SetDgvDigital computes its row index on that basis.
            dgv.Rows.Add(new object[] { "0.5Vrms:2000μ歪", "0000", "0000", "1.00000", "0.00000" });
            dgv.Rows.Add(new object[] { "0.5Vrms:4000μ歪", "0000", "0000", "1.00000", "0.00000" });
            dgv.Rows.Add(new object[] { "0.5Vrms:8000μ歪", "0000", "0000", "1.00000", "0.00000" });
            dgv.Rows.Add(new object[] { "0.5Vrms:20000μ歪", "0000", "0000", "1.00000", "0.00000" });
            dgv.Rows.Add(new object[] { "0.5Vrms:40000μ歪", "0000", "0000", "1.00000", "0.00000" });
            dgv.Rows.Add(new object[] { "0.5Vrms:80000μ歪", "0000", "0000", "1.00000", "0.00000" });
            dgv.Rows.Add(new object[] { "2Vrms:500μ歪", "0000", "0000", "1.00000", "0.00000" });
            dgv.Rows.Add(new object[] { "2Vrms:1000μ歪", "0000", "0000", "1.00000", "0.00000" });
            dgv.Rows.Add(new object[] { "2Vrms:2000μ歪", "0000", "0000", "1.00000", "0.00000" });
            dgv.Rows.Add(new object[] { "2Vrms:5000μ歪", "0000", "0000", "1.00000", "0.00000" });
            dgv.Rows.Add(new object[] { "2Vrms:10000μ歪", "0000", "0000", "1.00000", "0.00000" });
            dgv.Rows.Add(new object[] { "2Vrms:20000μ歪", "0000", "0000", "1.00000", "0.00000" });
        }
        #endregion
        #region CALグリッド初期化
        private void InitCalGrid(DataGridView dgv)
        {
            // The order must match eCalRow, because parsing and validation choose decimal or
            // integer handling by row index.
            dgv.Rows.Add(new object[] { "SIG_GAIN_CAL", "0.00000" });
            dgv.Rows.Add(new object[] { "BV_GAIN_CAL(0.5)", "0.00000" });
            dgv.Rows.Add(new object[] { "BV_GAIN_CAL(2.0)", "0.00000" });
            dgv.Rows.Add(new object[] { "CAL_GAIN_CAL", "0.00000" });
            dgv.Rows.Add(new object[] { "R_BAL_GAIN", "0" });
        }
        #endregion
        #region 遅延グリッド初期化
        private void InitDelayGrid(DataGridView dgv)
        {
            // The order matches eDelayRow.
            dgv.Rows.Add(new object[] { "遅延(抵抗)", "0.000" });
            dgv.Rows.Add(new object[] { "遅延(容量)", "0.000" });
        }
        #endregion
        #endregion

        #region BV校正用コントロールの設定
        /// <summary>
        /// BV calibration locks every setting except the BV choice and fixes range, filter, signal
        /// and CB at their first or default entries.
        /// </summary>
        private void SetBVCalControls()
        {
            grpBVCal.Enabled = true;
            grpSigAnalog.Enabled = false;
            grpSigDigital.Enabled = false;
            grpBaseCAL.Enabled = false;
            // If cboBV was not already 0, this raises cboBV_SelectedIndexChanged, which rebuilds
            // the 0.5 Vrms range list before the range index is set.
            cboBV.SelectedIndex = 0;
            cboBV.Enabled = true;
            cboRange.SelectedIndex = 0;
            cboRange.Enabled = false;
            cboFilter.SelectedIndex = (int)eFilter.eFilter_10Hz;
            cboFilter.Enabled = false;
            cboSigSel.SelectedIndex = (int)eSigSel.eSigSel_Normal;
            cboSigSel.Enabled = false;
            txtAveCount.Enabled = false;
            cboCBSel.SelectedIndex = (int)eCBSel.eCBSel_OFF;
            cboCBSel.Enabled = false;
        }
        #endregion
        #region アナログ信号校正用コントロールの設定
        /// <summary>
        /// Analog calibration leaves filter, averaging and CB editable but locks the range at
        /// 20000μ歪. CB keeps its previous selection here.
        /// </summary>
        private void SetAnalogCALControls()
        {
            grpBVCal.Enabled = false;
            grpSigAnalog.Enabled = true;
            grpSigDigital.Enabled = false;
            grpBaseCAL.Enabled = false;
            cboBV.SelectedIndex = 0;
            cboBV.Enabled = true;
            // When cboBV actually changes, the BV handler already chose index 3. Setting it again
            // covers the case where cboBV was already 0 and no event was raised.
            cboRange.SelectedIndex = (int)eRangeBV0p5.eRangeBV0p5_20000;
            cboRange.Enabled = false;
            cboFilter.SelectedIndex = (int)eFilter.eFilter_10Hz;
            cboFilter.Enabled = true;
            cboSigSel.SelectedIndex = (int)eSigSel.eSigSel_Normal;
            cboSigSel.Enabled = false;
            txtAveCount.Enabled = true;
            cboCBSel.Enabled = true;
        }
        #endregion
        #region デジタル信号校正用コントロールの設定
        /// <summary>
        /// Digital calibration is the only mode that leaves the range and signal selection
        /// editable. The range index is whatever the BV handler or the previous mode left.
        /// </summary>
        private void SetDigitalCALControls()
        {
            grpBVCal.Enabled = false;
            grpSigAnalog.Enabled = false;
            grpSigDigital.Enabled = true;
            grpBaseCAL.Enabled = false;
            cboBV.SelectedIndex = 0;
            cboBV.Enabled = true;
            cboRange.Enabled = true;
            cboFilter.SelectedIndex = (int)eFilter.eFilter_10Hz;
            cboFilter.Enabled = true;
            cboSigSel.SelectedIndex = (int)eSigSel.eSigSel_Normal;
            cboSigSel.Enabled = true;
            txtAveCount.Enabled = true;
            cboCBSel.Enabled = true;
        }
        #endregion
        #region 基準CAL校正用コントロールの設定
        /// <summary>
        /// Base CAL calibration forces the second BV entry and the 20000μ歪 entry of its range list,
        /// and locks both.
        /// </summary>
        private void SetBaseCALControls()
        {
            grpBVCal.Enabled = false;
            grpSigAnalog.Enabled = false;
            grpSigDigital.Enabled = false;
            grpBaseCAL.Enabled = true;
            // Switching to index 1 rebuilds the 2.0 Vrms list, where the handler picks index 0 for
            // this type. The next line then overrides that with index 5.
            cboBV.SelectedIndex = 1;
            cboBV.Enabled = false;
            cboRange.SelectedIndex = (int)eRangeBV2.eRangeBV2_20000;
            cboRange.Enabled = false;
            // Index 1 is the 10Hz entry, the same value the other modes set through eFilter_10Hz.
            cboFilter.SelectedIndex = 1;
            cboFilter.Enabled = true;
            cboSigSel.SelectedIndex = (int)eSigSel.eSigSel_Normal;
            cboSigSel.Enabled = false;
            txtAveCount.Enabled = true;
            cboCBSel.Enabled = true;
        }
        #endregion
        #region dataGridView1行の設定
        #region デジタル校正用
        /// <summary>
        /// Copies a text box into the digital grid row for the selected BV and range. For example,
        /// BV index 1 and range index 3 give row 1 * 6 + 3 = 9, the "2Vrms:5000μ歪" row.
        /// </summary>
        private void SetDgvDigital(TextBox textBox, int columnIndex)
        {
            int iBV = cboBV.SelectedIndex;
            int iRange = cboRange.SelectedIndex;
            int row = iBV * (int)eRangeBV0p5.eRangeBV0p5_NumOf + iRange;

            DataGridView dgv = null;

            if (cboCh.SelectedIndex == (int)eCh.eCh_Ch1)
            {
                dgv = dgvDigitalCh1;
            }
            else if (cboCh.SelectedIndex == (int)eCh.eCh_Ch2)
            {
                dgv = dgvDigitalCh2;
            }

            var cell = dgv.Rows[row].Cells[columnIndex];

            // The 0V and FSV columns take hex text and store it as X4. Gain and Offset take
            // decimal text and store it as F5. Text that does not parse makes Parse throw.
            if (columnIndex < (int)eDigiCol.eDigiCol_Gain)
            {
                short value = short.Parse(textBox.Text, System.Globalization.NumberStyles.HexNumber);
                cell.Value = value.ToString(formatMeas);
            }
            else
            {
                double value = double.Parse(textBox.Text);
                cell.Value = value.ToString(formatCal);
            }
        }
        #endregion
        #region アナログ校正用
        /// <summary>
        /// Writes a decimal text box value, formatted F5, into column 1 (the value column) of the
        /// given CAL grid row on the selected channel. Text that does not parse makes Parse throw
        /// before the channel is checked.
        /// </summary>
        private void SetDgvCal(TextBox textBox, int rowIndex)
        {
            double value = double.Parse(textBox.Text);

            DataGridView dgv = null;

            if (cboCh.SelectedIndex == (int)eCh.eCh_Ch1)
            {
                dgv = dgvCALCh1;
            }
            else if (cboCh.SelectedIndex == (int)eCh.eCh_Ch2)
            {
                dgv = dgvCALCh2;
            }
            else
            {
                // 不正なCh
                return;
            }

            dgv.Rows[rowIndex].Cells[1].Value = value.ToString(formatCal);
        }
        #endregion
        #endregion
        #endregion
    }
}

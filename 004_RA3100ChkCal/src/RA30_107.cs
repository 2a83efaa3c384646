/*
 * Adds a calibration tab for a module whose ID is 7 and runs its calibration workflow for two
 * channels. MakeTab must run first: it places the form's panel, finds the controls by name,
 * attaches the handlers and picks row 0 in each channel grid. For each range row, the user
 * measures a zero and a full-scale reading from the board, and the gain and offset are worked out
 * from them. The gain and offset are read from or written to the module's EEPROM as a flat array
 * of words. Choosing a row sends that row's range to the board, and measurements are taken on the
 * chosen row.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.IO.Ports;
using System.Drawing;
using RAUtilCS;
using RA3100ChkCommon;

namespace RA3100ChkCal
{
    /// <summary>
    /// RA30-107（4ch × 100Hz, ±10V,±100mV）
    /// </summary>
    class RA30_107 : IRA30_Module
    {
        #region 定数宣言

        /// <summary>
        /// Column positions in each channel grid; other code relies on this order, for example
        /// treating every column below COL_IDX_GAIN as a hex measurement.
        /// </summary>
        private const int COL_IDX_CHECK = 0;    // チェックボタンカラムインデックス
        private const int COL_IDX_RANGE = 1;    // レンジカラムインデックス
        private const int COL_IDX_ZERO = 2;    // ゼロカラムインデックス
        private const int COL_IDX_FS = 3;    // フルスケールカラムインデックス
        private const int COL_IDX_GAIN = 4;    // 校正係数カラムインデックス
        private const int COL_IDX_OFFSET = 5;    // オフセット値カラムインデックス
        /// <summary>
        /// Number of columns that SetCellBackColor recolours in a row.
        /// </summary>
        private const int COL_IDX_NUMOF = 6;    // カラムインデックス個数

        /// <summary>
        /// Number of range rows handled per channel grid; it is also the first entry of the table
        /// in GetRange.
        /// </summary>
        private const int RANGE_MAX = 10;

        /// <summary>
        /// Word count of the calibration image: 2 channels × 10 ranges × 2 words (offset, gain) =
        /// 40.
        /// </summary>
        private const int E2P_SIZE = 40;

        private const string formatE2PVer = "X8";    // E2Pバージョンフォーマット指定子
        private const string formatCal = "F5";    // 校正係数フォーマット指定子
        private const string formatMeas = "X4";    // 測定値フォーマット指定子

        #endregion 定数宣言

        #region インスタンス変数・プロパティ

        /// <summary>
        /// Supplies the command interface (RAChkCmd) and the interface that RAMeasurement uses
        /// (GBMIF).
        /// </summary>
        private RA30_Module module;
        private FormRA30_107 form;
        private RAMeasurement meas;
        private RA30_107FPGA ra30_107FPGA;
        private RA30_107Controls controls;
        /// <summary>
        /// Slot index given to MakeTab; it is sent as is in commands and plus one to the FPGA
        /// helper.
        /// </summary>
        private int slotNo;

        #endregion インスタンス変数・プロパティ

        /// <summary>
		/// コンストラクタ
		/// </summary>
        internal RA30_107(RA30_Module inModule )
        {
            // Only builds the helpers; controls, handlers and slotNo are set later in MakeTab.
            module = inModule;
            meas = new RAMeasurement(module.GBMIF);
            ra30_107FPGA = new RA30_107FPGA(module.RAChkCmd);
            controls = new RA30_107Controls();
        }

        /// <summary>
        /// 動的にタブを作成する 
        /// </summary>
        /// <param name="inSlot">スロットインデックス</param>
        /// <param name="inModuleID">モジュールID</param>
        /// <param name="inTabPage">TabPageコントロールの参照</param>
        /// <returns>true:作成成功  false:作成失敗</returns>
        bool IRA30_Module.MakeTab(int inSlot, int inModuleID, ref TabPage inTabPage)
        {
            // Only module ID 7 gets a tab; any other ID leaves the tab page untouched.
            if (inModuleID != 7)
            {
                return false;
            }

            slotNo = inSlot;
            form = new FormRA30_107();
            form.Visible = false;
            // The form is used only as a holder, and its panel is moved onto the tab page;
            // GetControls then looks up controls by name under that page.
            inTabPage.Controls.Add(form.Panel);

            GetControls(inTabPage.Controls);
            // Handlers are attached before the defaults are set, so setting the check cells below
            // goes through CellValueChanged and CellCheckedChanged.
            SetEventHandler();

            // BoF時刻からE2PVer初期値を求める
            DateTime dateTime = DateTime.Now;
            // Six date digits plus "00" give eight digits, which are then read as hex so that they
            // match what E2PVerValidating accepts.
            controls.txtE2PVer.Text = dateTime.ToString("yyMMdd") + "00";
            controls.E2PVer = UInt32.Parse(controls.txtE2PVer.Text, NumberStyles.HexNumber);

            // 各チャネルデータグリッドビューに共通レンジチェックを行を有効にする
            controls.ChControls[0].dataGridView[0, 0].Value = true;
            // Measurement buttons write to the row in SelectedRowIndex, so row 0 is chosen to
            // match the checked box.
            controls.ChControls[0].SelectedRowIndex = 0;
            controls.ChControls[1].dataGridView[0, 0].Value = true;
            controls.ChControls[1].SelectedRowIndex = 0;

            return true;
        }

        /// <summary>
		/// 各種コントロールの取得
		/// </summary>
        /// <param name="controlCol">ControlCollection</param>
        private void GetControls(Control.ControlCollection controlCol)
        {
            controls.txtE2PVer      = (TextBox)RA30_Common.GetControl(controlCol, "txtE2PVer");
            controls.btnReadE2P     = (Button)RA30_Common.GetControl(controlCol, "btnReadE2P");
            controls.btnWriteE2P    = (Button)RA30_Common.GetControl(controlCol, "btnWriteE2P");

            controls.txtZeroScale   = (TextBox)RA30_Common.GetControl(controlCol, "txtZeroScale");
            controls.txtFullScale   = (TextBox)RA30_Common.GetControl(controlCol, "txtFullScale");
            controls.txtAveCount    = (TextBox)RA30_Common.GetControl(controlCol, "txtAveCount");

            // Controls for both channels follow the names "dgvCh1", "btnMeasZeroCh1" and so on,
            // with index i mapping to suffix i + 1.
            for (int i = 0; i < 2; ++i)
            {
                RA30_107ChControls chControls = controls.ChControls[i];
                chControls.dataGridView = (DataGridView)RA30_Common.GetControl(controlCol, "dgvCh" + (i + 1));
                chControls.btnMeasZero  = (Button)RA30_Common.GetControl(controlCol, "btnMeasZeroCh" + (i + 1));
                chControls.btnMeasFS    = (Button)RA30_Common.GetControl(controlCol, "btnMeasFSCh" + (i + 1));
            }
        }

        /// <summary>
        /// イベントハンドラの関連付け
        /// </summary>
        private void SetEventHandler()
        {
            // taxtE2PVer
            controls.txtE2PVer.Validating += new CancelEventHandler(E2PVerValidating);

            // btnReadE2P
            controls.btnReadE2P.Click += new EventHandler(ReadE2P);

            // btnWriteE2P
            controls.btnWriteE2P.Click += new EventHandler(WriteE2P);

            // txtScaleZero
            TextBox txtScaleZero = controls.txtZeroScale;
            // The zero and full-scale boxes share handlers; ScaleValidating tells them apart by
            // the control name.
            txtScaleZero.Validating += new CancelEventHandler(ScaleValidating);
            txtScaleZero.Validated += new EventHandler(ScaleValidated);

            // txtScaleFull
            TextBox txtScaleFullScale = controls.txtFullScale;
            txtScaleFullScale.Validating += new CancelEventHandler(ScaleValidating);
            txtScaleFullScale.Validated += new EventHandler(ScaleValidated);

            // txtAveCount
            controls.txtAveCount.Validating += new CancelEventHandler(AveCountValidating);

            for (int i = 0; i < 2; ++i)
            {
                RA30_107ChControls chControls = controls.ChControls[i];

                DataGridView dgvCh = chControls.dataGridView;
                dgvCh.CellParsing += new DataGridViewCellParsingEventHandler(CellParsing);
                // Commits checkbox edits at once, so that a click is handled without waiting for
                // focus to leave the cell.
                dgvCh.CurrentCellDirtyStateChanged += new EventHandler(CurrentCellDirtyStateChanged);
                dgvCh.CellValueChanged += new DataGridViewCellEventHandler(CellValueChanged);
                // The grid's Tag holds the channel index that CellCheckedChanged reads back.
                dgvCh.Tag = i;

                RA30_Common.SetButtonClick(chControls.btnMeasZero, i, new EventHandler(MeasZero));
                RA30_Common.SetButtonClick(chControls.btnMeasFS, i, new EventHandler(MeasFS));
            }
        }
        #region イベントハンドラ

            /// <summary>
            /// E2Pバージョンテキストボックスのバリデイトイベントハンドラ
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void E2PVerValidating(object sender, CancelEventArgs e)
            {
                TextBox txtE2PVer = (TextBox)sender;

                uint result = 0;
                // Accepts hex text of up to eight digits and rewrites it as eight uppercase
                // digits, for example "1a" becomes "0000001A".
                if (UInt32.TryParse(txtE2PVer.Text, NumberStyles.HexNumber, null, out result))
                {
                    txtE2PVer.Text = result.ToString(formatE2PVer);
                    controls.E2PVer = result;
                }
                else
                {
                    // On bad input the last accepted value is put back and selected, and e.Cancel
                    // keeps focus in the box.
                    txtE2PVer.Text = controls.E2PVer.ToString(formatE2PVer);
                    txtE2PVer.Select(0, txtE2PVer.TextLength);
                    e.Cancel = true;
                }
            }

            /// <summary>
            /// ゼロフルスケールテキストボックスのバリデイトイベントハンドラ
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void ScaleValidating(object sender, CancelEventArgs e)
            {
                TextBox txtScale = (TextBox)sender;

                short result = 0;
                // Parses four hex digits as a signed 16-bit value, so "FFFF" becomes -1 and is
                // shown again as "FFFF".
                if (Int16.TryParse(txtScale.Text, NumberStyles.HexNumber, null, out result))
                {
                    txtScale.Text = result.ToString(formatMeas);
                    // Decides which stored value to update from the control name.
                    if (txtScale.Name.IndexOf("txtZeroScale") >= 0)
                    {
                        controls.ZeroScale = result;
                    }
                    else
                    {
                        controls.FullScale = result;
                    }
                }
                else
                {
                    // Puts back the last valid value for this box and cancels, which keeps focus
                    // in the box.
                    if (txtScale.Name.IndexOf("txtZeroScale") >= 0)
                    {
                        txtScale.Text = controls.ZeroScale.ToString(formatMeas);
                    }
                    else
                    {
                        txtScale.Text = controls.FullScale.ToString(formatMeas);
                    }
                    txtScale.Select(0, txtScale.TextLength);
                    e.Cancel = true;
                }
            }

            /// <summary>
            /// ゼロフルスケールテキストボックスバリデイト時の
            /// 校正係数とオフセットの再計算イベントハンドラ
            /// テキストボックスから離れたとき、OKボタンやキャンセルボタンなどが押されても発生する
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void ScaleValidated(object sender, EventArgs e)
            {
                // レンジすべてを再計算
                for (int ch = 0; ch < 2; ++ch)
                {
                    // Every row of both grids is recalculated because the zero and full-scale
                    // values apply to all of them; rows with an empty zero or FS cell are skipped
                    // inside CellMeasChanged.
                    DataGridView dgv = controls.ChControls[ch].dataGridView;
                    for (int r = 0; r < RANGE_MAX; ++r)
                    {
                        CellMeasChanged(dgv, r);
                    }
                }
            }

            /// <summary>
            /// E2Pリードイベントハンドラ
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void ReadE2P(object sender, EventArgs e)
            {
                Button btn = (Button)sender;
                TextBox txtE2PVer = controls.txtE2PVer;

                // Buffer filled by the read command; SetCalData expects the 40-word layout that
                // GetCalData produces.
                uint[] readData = new uint[E2P_SIZE];
                RAChkCmd.tDevelopReadCalDataParameter param = new RAChkCmd.tDevelopReadCalDataParameter(0);
                RAChkCmd.tDevelopReadCalDataAck ack = new RAChkCmd.tDevelopReadCalDataAck(0);

                param.uiSlot = (uint)slotNo;
                param.uiMID = 7;
                // The flag is set so that the read targets the E2P.
                param.uiE2P = Convert.ToUInt32(true);   // E2P

                // On failure the button turns red and neither the revision box nor the grids
                // change.
                if (!(module.RAChkCmd.DevelopReadCalData(param, ref ack, ref readData)))
	            {
                    btn.BackColor = Color.Red;
                    return;
            	}

                // The revision shown is the one returned by the module.
                txtE2PVer.Text = ack.uiRev.ToString(formatE2PVer);

                btn.BackColor = Color.Transparent;

                SetCalData(readData);
            }

            /// <summary>
            /// E2Pライトイベントハンドラ
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void WriteE2P(object sender, EventArgs e)
            {
                Button btn = (Button)sender;
                TextBox txtE2PVer = controls.txtE2PVer;

                uint[] calData = GetCalData();
                RAChkCmd.tDevelopWriteCalDataParameter param = new RAChkCmd.tDevelopWriteCalDataParameter(0);

                // The hex text is converted to a decimal string, for example "0000001A" becomes
                // "26".
                param.stRev = Convert.ToUInt32(txtE2PVer.Text, 16).ToString();
                param.uiMID = 7;
                // Size is given in bytes: 40 words × 4 = 160.
                param.uiSize = (uint)calData.Length * 4;
                param.uiSlot = (uint) slotNo;
                // The same data is sent twice, first with the E2P flag set and then with it
                // cleared; both sends must succeed, and the first failure turns the button red and
                // stops.
                param.uiE2P = Convert.ToUInt32(true);   // E2P Write
                if (!(module.RAChkCmd.DevelopWriteCalData(param, calData)))
                {
                    btn.BackColor = Color.Red;
                    return;
                }

                param.uiE2P = Convert.ToUInt32(false);   // E2P No
                if (!(module.RAChkCmd.DevelopWriteCalData(param, calData)))
                {
                    btn.BackColor = Color.Red;
                    return;
                }

                btn.BackColor = Color.Transparent;
            }

            /// <summary>
            /// E2P読み込みデータの反映
            /// </summary>
            /// <param name="calData">読み込みデータ</param>
            private void SetCalData(uint[] calData)
            {
                // Word order is channel, then range, then offset and gain, so channel ch and row r
                // use words ch*20 + r*2 and the word after it; for example, ch 1 and r 3 use words
                // 26 and 27.
                int idx = 0;
                // CH数分
                for (int ch = 0; ch < 2; ++ch)
                {
                    DataGridViewRowCollection rows = controls.ChControls[ch].dataGridView.Rows;

                    // レンジ数分
                    for (int r = 0; r < RANGE_MAX; ++r)
                    {
                        DataGridViewCellCollection cells = rows[r].Cells;

                        // The offset word holds the bit pattern of a signed integer, so 0xFFFFFFFD
                        // is shown as -3.
                        cells[COL_IDX_OFFSET].Value = ((int)(calData[idx++])).ToString();

                        // Gain is fixed point with 24 fraction bits; for example, 16777216 / 2^24
                        // = 1.00000.
                        double dValue = calData[idx++] / (double)(1 << 24);
                        cells[COL_IDX_GAIN].Value = dValue.ToString(formatCal);
                    }
                }
            }

            /// <summary>
            /// E2Pライト用校正データの取得
            /// </summary>
            /// <returns>校正データ</returns>
            private uint[] GetCalData()
            {
                // Builds the same layout that SetCalData reads, so a write followed by a read
                // gives back the grid values, with gain rounded to 2^-24.
                uint[] calData= new uint[E2P_SIZE];

                int idx = 0;
                // CH数分 
                for (int ch = 0; ch < 2; ++ch)
		        {
			        DataGridViewRowCollection rows = controls.ChControls[ch].dataGridView.Rows;
			        double dValue=0;

			        // レンジ数分
			        for ( int r = 0; r < RANGE_MAX; ++r ) {
				        DataGridViewCellCollection cells = rows[r].Cells;
				
				        dValue = GetCellValue(cells[COL_IDX_OFFSET]);
				        // The offset cell may hold a decimal such as "15.987"; casting to int
				        // truncates toward zero before the bits are stored as uint, so -3 becomes
				        // 0xFFFFFFFD.
				        calData[idx++] = (uint)(int)dValue;

				        dValue = GetCellValue(cells[COL_IDX_GAIN]);
				        // For example, a gain of 1.00857 × 16777216 = 16920996.7, which is
				        // truncated to 16920996.
				        calData[idx++] = (uint)(dValue * (1 << 24));
        			}
		        }

                return calData;
            }

            /// <summary>
            /// セルの値を取得する
            /// </summary>
            /// <param name="cell">DataGridViewセル</param>
            /// <returns>正常 : セルの値(double)
            ///          異常 : 0(double)
            /// </returns>
            private double GetCellValue(DataGridViewCell cell)
            {
                object cellValue = cell.Value;

                // An empty cell counts as 0, so rows that were never measured write zero words.
                if (cellValue == null)
                {
                    return 0;
                }

                // The text is parsed with the current culture, matching how the cells were
                // formatted.
                return Convert.ToDouble(cellValue.ToString());
            }

            /// <summary>
            /// 測定回数テキストのバリデイトイベントハンドラ
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void AveCountValidating(object sender, CancelEventArgs e)
            {
                TextBox txtE2PVer = (TextBox)sender;

                uint result = 0;
                // Takes a decimal count; 0 and non-numeric text both restore the previous count
                // and keep focus in the box.
                if (UInt32.TryParse(txtE2PVer.Text, out result))
                {
                    if (result >= 1)
                    {
                        txtE2PVer.Text = result.ToString();
                        controls.AveCount = result;
                    }
                    else
                    {
                        txtE2PVer.Text = controls.AveCount.ToString();
                        txtE2PVer.Select(0, txtE2PVer.TextLength);
                        e.Cancel = true;
                    }
                }
                else
                {
                    txtE2PVer.Text = controls.AveCount.ToString();
                    txtE2PVer.Select(0, txtE2PVer.TextLength);
                    e.Cancel = true;
                }
            }

            /// <summary>
            /// セルが編集中に値が変更されたとき発生する
            /// （1行目レンジチェックボックス チェックボックスのヘッダでのチェックなし対応用）
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void CurrentCellDirtyStateChanged(object sender, EventArgs e)
            {
                DataGridView dgv = (DataGridView)sender;
                // CommitEditはCell値変更確定イベント（CellValueChanged）を発生させる
                // rowIndex=0,colIndex=0のレンジチェックボックスのチェック時にCommitEdit
                if (dgv.CurrentCellAddress.X == COL_IDX_CHECK && dgv.IsCurrentCellDirty)
                {
                    dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }

            /// <summary>
            /// 行値パーシング時に発生する
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void CellParsing(object sender, DataGridViewCellParsingEventArgs e)
            {
                // The checkbox column keeps the grid's own parsing.
                if (e.ColumnIndex <= COL_IDX_CHECK)
                {
                    return;
                }

                DataGridView dgv = (DataGridView)sender;
                // 測定値（0x0000形式）
                if (e.ColumnIndex < COL_IDX_GAIN)
                {
                    CellParsingInt16(dgv, e);
                }
                // 校正係数
                else
                {
                    CellParsingDouble(dgv, e, formatCal);
                }
            }

            /// <summary>
            /// Double型Cell情報パーシング時に発生する
            /// </summary>
            /// <param name="dgv">DataGridView</param>
            /// <param name="e">CellParsingEventArgs</param>
            /// <param name="format">フォーマット</param>
            private void CellParsingDouble(DataGridView dgv, DataGridViewCellParsingEventArgs e, string format)
            {
                double result = 0;
                // A valid number is stored as F5 text, for example "1.2" becomes "1.20000";
                // otherwise the cell keeps its current value. ParsingApplied is set in both cases,
                // so the grid uses e.Value as it is.
                if (double.TryParse(e.Value.ToString(), out result))
                {
                    e.Value = result.ToString(format);
                    e.ParsingApplied = true;
                }
                else
                {
                    e.Value = dgv[e.ColumnIndex, e.RowIndex].Value;
                    e.ParsingApplied = true;
                }
            }

            /// <summary>
            /// Int16型Cell情報パーシング時に発生する
            /// </summary>
            /// <param name="dgv">DataGridView</param>
            /// <param name="e">CellParsingEventArgs</param>
            private void CellParsingInt16(DataGridView dgv, DataGridViewCellParsingEventArgs e)
            {
                System.Int16 result = 0;
                // 16進数に変換できれば変換結果を大文字16進4桁で,変換できなければ現在値を設定
                if (Int16.TryParse(e.Value.ToString(), NumberStyles.HexNumber, null, out result))
                {
                    e.Value = result.ToString(formatMeas);
                    e.ParsingApplied = true;
                }
                else
                {
                    // Setting ParsingApplied stops the grid from parsing the rejected text itself.
                    e.Value = dgv[e.ColumnIndex, e.RowIndex].Value;
                    e.ParsingApplied = true;
                }
            }

            /// <summary>
            /// Cell値が変更された時点（フォーカスが移った時）で発生する
            /// 測定データにより校正係数とオフセットを算出する。
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void CellValueChanged(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgv = (DataGridView)sender;
                
                int colIndex = e.ColumnIndex;
                // チェックボックスがチェックされた場合
                if (colIndex == COL_IDX_CHECK)
                {
                    // Gain and offset columns fall through both branches, so the values that
                    // CellMeasChanged writes there do not start another calculation.
                    CellCheckedChanged(dgv, e);
                }
                // ZERO,FS列の値が変更された場合
                else if (colIndex >= COL_IDX_ZERO && colIndex <= COL_IDX_FS)
                {
                    CellMeasChanged(dgv, e.RowIndex);
                }
            }

            /// <summary>
            /// ソフトウェアスケーリングで選択したレンジチェックボックスがチェックされたときの
            /// ほかのレンジチェックボックスを選択できるようにして背景色を変更する
            /// 選択されたレンジチェックボックスを選択できないように背景色を変更する
            /// rangeIndexテーブル参照
            /// </summary>
            /// <param name="dgv">DataGridView(Tag)</param>
            /// <param name="e">PlatformConstants(rowIndex)</param>
            private void CellCheckedChanged(DataGridView dgv, DataGridViewCellEventArgs e)
            {
                DataGridViewCell checkCell = dgv[e.ColumnIndex, e.RowIndex];
                // A box that was unchecked is ignored here, so that unchecking every box leaves
                // the last chosen row and range in place.
                if (checkCell.Value == null)
                {
                    return;
                }
                // 解除は抜ける
                if ((bool)checkCell.Value == false)
                {
                    return;
                }

                // チェックボックスを選択不可能にして背景色を変更する
                for (int r = 0, rowcount = dgv.Rows.Count; r < rowcount; ++r)
                {
                    checkCell = dgv[COL_IDX_CHECK, r];
                    if (checkCell.Value != null
                    && r != e.RowIndex
                    && (bool)checkCell.Value == true)
                    {
                        checkCell.Value = false;
                        checkCell.ReadOnly = false;

                        SetCellBackColor(dgv.Rows[r].Cells, SystemColors.Window);
                    }
                }

                // チェックボックスを選択したセルを選択不可能にして背景色を変更する
                dgv[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                SetCellBackColor(dgv.Rows[e.RowIndex].Cells, Color.LightBlue);

                // ソフトウェアスケーリングの設定
                if (dgv.Tag == null)
                {
                    return;
                }
                int ch = (int)(dgv.Tag);

                // 選択行のインデックスを保存
                controls.ChControls[ch].SelectedRowIndex = e.RowIndex;
                // 現在のスケーリングのレンジをボードに設定
                SetParam(ch, GetRange(e.RowIndex));
            }

            /// <summary>
            /// 測定校正処理
            /// 校正係数=（制御データ測定値トータル-0Vの測定値トータル）/（範囲幅の測定値トータル）
            /// オフセット=（制御データ範囲幅×0Vの測定値トータル）/（制御信号範囲幅の測定値トータル）
            /// </summary>
            /// <param name="dgv">DataGridView</param>
            /// <param name="rowIndex">行番号</param>
            private void CellMeasChanged(DataGridView dgv, int rowIndex)
            {
                // Negative row indexes, such as header-cell events, are ignored.
                if (rowIndex < 0)
                {
                    return;
                }

                // 制御データのゼロスケールを取得
                System.Int16 zeroScale = Int16.Parse(controls.txtZeroScale.Text, NumberStyles.HexNumber);
                // 制御データのフルスケールを取得
                System.Int16 fullScale = Int16.Parse(controls.txtFullScale.Text, NumberStyles.HexNumber);

                // ゼロ
                object zerValue = dgv[COL_IDX_ZERO, rowIndex].FormattedValue;
                // Until both the zero and FS cells hold readings, the existing gain and offset are
                // kept.
                if (zerValue == null || zerValue.ToString().Length == 0)
                {
                    return;
                }
                System.Int16 measData0 = Int16.Parse(zerValue.ToString(), NumberStyles.HexNumber);

                // フルスケール
                object fsValue = dgv[COL_IDX_FS, rowIndex].FormattedValue;
                if (fsValue == null || fsValue.ToString().Length == 0)
                {
                    return;
                }
                System.Int16 measData1 = Int16.Parse(fsValue.ToString(), NumberStyles.HexNumber);
                
                // スケーリング係数
                double gain = 0;
                // Equal readings would divide by zero, so gain falls back to 1.
                if ((measData1 - measData0) == 0)
                {
                    gain = 1;
                }
                else
                {
                    // For example, with zeroScale 0, fullScale 32000, zero reading 0x0010 (16) and
                    // FS reading 0x7C00 (31744), gain = 32000 / 31728 = 1.00857.
                    gain = (double)(fullScale - zeroScale) / (double)(measData1 - measData0);
                }

                // オフセット
                double offset = (double)(measData0 * fullScale - measData1 * zeroScale) / (double)(fullScale - zeroScale);

                dgv[COL_IDX_GAIN, rowIndex].Value = gain.ToString(formatCal);
                // The offset is written with default formatting rather than F5, and GetCalData
                // later truncates it to an integer.
                dgv[COL_IDX_OFFSET, rowIndex].Value = offset.ToString();
            }

            /// <summary>
            /// 指定行のセルのバックカラーを指定色にする
            /// </summary>
            /// <param name="cells">DataGridViewCellCollection</param>
            /// <param name="color">バックカラー</param>
            private void SetCellBackColor(DataGridViewCellCollection cells, Color color)
            {
                for (int i = 0; i < COL_IDX_NUMOF; ++i)
                {
                    cells[i].Style.BackColor = color;
                }
            }

            /// <summary>
            /// ZERO測定値フィールドの測定ボタンクリックイベントハンドラ
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void MeasZero(object sender, EventArgs e)
            {
                ExecuteMeas((Button)sender, COL_IDX_ZERO);
            }

            /// <summary>
            /// FS測定値フィールドの測定ボタンクリックイベントハンドラ
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void MeasFS(object sender, EventArgs e)
            {
                ExecuteMeas((Button)sender, COL_IDX_FS);
            }

            /// <summary>
            /// 測定ボタンクリック時に測定を実行する
            /// </summary>
            /// <param name="button">測定ボタン</param>
            /// <param name="colIndex">Cellカラムインデックス</param>
            private void ExecuteMeas(Button button, int colIndex)
            {
                // The channel index is read from the button's Tag; a button without a Tag does
                // nothing.
                if (button.Tag == null)
                {
                    return;
                }

                int ch = (int)(button.Tag);
                RA30_107ChControls chControls = controls.ChControls[ch];
                // 選択行インデックス
                int selectedRowIndex = chControls.SelectedRowIndex;

                DataGridView dgv = chControls.dataGridView;
                // The reading goes into the row chosen through the checkbox, not the row that
                // holds the current cell.
                DataGridViewCell measCell = dgv[colIndex, selectedRowIndex];

                // 測定中の色はグレー
                measCell.Style.BackColor = Color.Gray;

                // 校正前の校正データを保持
                double origGain = 0, origOffset = 0;
                // The board's calibration is set to 1.0 and 0.0 during the measurement so that raw
                // values are averaged; the saved values are written back afterwards, whether or
                // not the measurement succeeds.
                ResetCal(ch, ref origGain, ref origOffset);

                // The button is disabled during the measurement so that it cannot be clicked again
                // while the calibration is reset.
                button.Enabled = false;

                // 測定値平均値の取得
                uint aveCount = uint.Parse(controls.txtAveCount.Text);
                System.Int16 avePointValue = 0;
                if (meas.GetAverage(slotNo, ch, aveCount, out avePointValue))
                {
                    // Writing the cell triggers CellValueChanged, which recalculates gain and
                    // offset for the row once both readings exist.
                    measCell.Value = avePointValue.ToString(formatMeas);
                    button.BackColor = Color.Transparent;
                }
                else
                {
                    // A failed measurement leaves the cell unchanged and turns the button red.
                    button.BackColor = Color.Red;
                }
                
                RestoreCal(ch, origGain, origOffset);

                measCell.Style.BackColor = Color.LightBlue;
                button.Enabled = true;
                button.Focus();
            }

            /// <summary>
            /// 測定を行うため、校正係数を1.0, オフセットを0.0に設定
            /// </summary>
            /// <param name="ch">対象CH</param>
            /// <param name="gain">探触子入力のECU入力レンジの校正値を格納するポインタ</param>
            /// <param name="offset">探触子入力のECU入力レンジのOffset値を格納するポインタ</param>
            private void ResetCal(int ch, ref double gain, ref double offset)
            {
                int board = slotNo + 1;
                // If the current values cannot be read, the calibration is not reset.
                if (!ra30_107FPGA.GetCal(board, ch, out gain, out offset))
                {
                    return;
                }

                // A gain of 1.0 and an offset of 0.0 let raw readings through.
                ra30_107FPGA.SetCal(board, ch, 1.0, 0.0);
            }

            /// <summary>
            /// ResetCal()で保存した値を設定
            /// </summary>
            /// <param name="ch">対象CH</param>
            /// <param name="gain">探触子入力のECU入力レンジの校正値を格納するポインタ</param>
            /// <param name="offset">探触子入力のECU入力レンジのOffset値を格納するポインタ</param>
            private void RestoreCal(int ch, double gain, double offset)
            {
                int board = slotNo + 1;
                // Writes back whatever ResetCal returned through its out parameters.
                ra30_107FPGA.SetCal(board, ch, gain, offset);
            }

            /// <summary>
            /// 行番号からRangeを取得
            /// </summary>
            /// <param name="rowIndex">行番号</param>
            /// <returns>制御データのレンジ</returns>
            private int GetRange(int rowIndex)
            {
                // 各レンジ行に対応する制御データ
                int[] rangeIndex = {
                    RANGE_MAX, 9, 8, 7, 6, 5, 4, 3, 2, 0
	            };

                return rangeIndex[rowIndex];
            }

            /// <summary>
            /// 各設定を現在の値で設定（個別機能：設定，テスト実行）
            /// </summary>
            /// <param name="ch">対象CH</param>
            /// <param name="range">対象レンジ</param>
            /// <returns></returns>
            private bool SetParam(int ch, int range)
            {
                // Builds the channel settings sent when a range row is chosen; only the slot, the
                // channel and the range vary, and the other fields are fixed.
                RAChkCmd.tRA107DevelopParameter param = new RAChkCmd.tRA107DevelopParameter(0);
                RA30_107ChControls chControls = controls.ChControls[ch];

                param.uiSlot = (uint)slotNo;
                param.uiCh = (uint)ch;
                param.uiActive = (uint)1;    // CHは有効
                param.uiInputRange = (uint)range; // 対象レンジ
                param.uiInputJoin = (uint)1;    // ソフトウェアスケーリングは有効
                param.uiFilter = (uint)1;    // フィルターレスポンスは高速
                param.uiMeasMode = (uint)0;    // 標準測定
                param.uiResponse = (uint)2;    // 10MHz

                // Both flags are passed as false to SetRA107DevelopParameters.
                bool bZero = false;

                bool bFull = false;

                return module.RAChkCmd.SetRA107DevelopParameters(param, bZero, bFull);
            }
    }
    #endregion イベントハンドラ
}

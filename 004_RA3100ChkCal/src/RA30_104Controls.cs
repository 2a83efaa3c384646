using System.Collections.Generic;
using System.Windows.Forms;

namespace RA3100ChkCal
{
    /// <summary>
    /// チャンネル別でないコントロールの統括
    /// </summary>
    class RA30_104Controls
    {
        /// <summary>
        /// チャンネル選択コンボボックス
        /// </summary>
        internal ComboBox cboCh { get; set; }
        /// <summary>
        /// 校正条件コンボボックス
        /// </summary>
        internal ComboBox cboCalType { get; set; }
        /// <summary>
        /// 平均化回数入力ボックス
        /// </summary>
        internal TextBox txtAveCount { get; set; }
        /// <summary>
        /// 校正条件コンボボックス
        /// </summary>
        internal ComboBox cboBV { get; set; }
        /// <summary>
        /// 校正条件コンボボックス
        /// </summary>
        internal ComboBox cboRange { get; set; }
        /// <summary>
        /// 校正条件コンボボックス
        /// </summary>
        internal ComboBox cboFilter { get; set; }
        /// <summary>
        /// 校正条件コンボボックス
        /// </summary>
        internal ComboBox cboSigSel { get; set; }
        /// <summary>
        /// 設定反映ボタン
        /// </summary>
        internal Button btnApply { get; set; }
        /// <summary>
        /// CB選択コンボボックス
        /// </summary>
        internal ComboBox cboCBSel { get; set; }
        /// <summary>
        /// BV測定値ボックス
        /// </summary>
        internal TextBox txtBVMeas { get; set; }
        /// <summary>
        /// BV校正ボタン
        /// </summary>
        internal Button btnCalBV { get; set; }
        /// <summary>
        /// BV校正値の取得値表示用ボックス
        /// </summary>
        internal TextBox txtBVGainCal { get; set; }
        /// <summary>
        /// BV校正値の取得ボタン
        /// </summary>
        internal Button btnGetBVCal { get; set; }
        /// <summary>
        /// BV校正値の設定ボタン
        /// </summary>
        internal Button btnSetBVCal { get; set; }
        /// <summary>
        /// アナログ測定値ボックス
        /// </summary>
        internal TextBox txtAnalogMeas { get; set; }
        /// <summary>
        /// アナログ測定ボタン
        /// </summary>
        internal Button btnMeasAnalog { get; set; }
        /// <summary>
        /// アナログ校正値の取得値表示用ボックス
        /// </summary>
        internal TextBox txtSigGainCal { get; set; }
        /// <summary>
        /// アナログ校正ボタン
        /// </summary>
        internal Button btnCalAnalog { get; set; }
        /// <summary>
        /// アナログ校正値の取得ボタン
        /// </summary>
        internal Button btnGetSigGainCal { get; set; }
        /// <summary>
        /// アナログ校正値の設定ボタン
        /// </summary>
        internal Button btnSetSigGainCal { get; set; }
        /// <summary>
        /// ゼロ測定値ボックス
        /// </summary>
        internal TextBox txtZeroMeas { get; set; }
        /// <summary>
        /// ゼロ測定ボタン
        /// </summary>
        internal Button btnMeasZero { get; set; }
        /// <summary>
        /// FS測定値ボックス
        /// </summary>
        internal TextBox txtFSMeas { get; set; }
        /// <summary>
        /// FS測定ボタン
        /// </summary>
        internal Button btnMeasFS { get; set; }
        /// <summary>
        /// デジタル校正値オフセット表示用ボックス
        /// </summary>
        internal TextBox txtDigitalOffset { get; set; }
        /// <summary>
        /// デジタル校正値ゲイン表示用ボックス
        /// </summary>
        internal TextBox txtDigitalGain { get; set; }
        /// <summary>
        /// デジタル校正ボタン
        /// </summary>
        internal Button btnCalDigital { get; set; }
        /// <summary>
        /// デジタル校正値の取得ボタン
        /// </summary>
        internal Button btnGetDigitalCal { get; set; }
        /// <summary>
        /// デジタル校正値の設定ボタン
        /// </summary>
        internal Button btnSetDigitalCal { get; set; }
        /// <summary>
        /// CALゲインバランス調整値取得ボタン
        /// </summary>
        internal Button btnGetRBalGain { get; set; }
        /// <summary>
        /// CALゲインバランス調整値
        /// </summary>
        internal TextBox txtRBalGain { get; set; }
        /// <summary>
        /// CALゲイン校正値（事前）
        /// </summary>
        internal TextBox txtCalGainCalInit { get; set; }
        /// <summary>
        /// CALゲイン校正値（事前）取得ボタン
        /// </summary>
        internal Button btnInitCalGainCal { get; set; }
        /// <summary>
        /// CALゲインバランス測定値（ゼロ）
        /// </summary>
        internal TextBox txtCalZeroMeas { get; set; }
        /// <summary>
        /// CALゲインバランス測定値（ゼロ）取得ボタン
        /// </summary>
        internal Button btnMeasCalZero { get; set; }
        /// <summary>
        /// 校正信号出力ボタン
        /// </summary>
        internal Button btnOutFull { get; set; }
        /// <summary>
        /// CALゲインバランス測定値（FS）
        /// </summary>
        internal TextBox txtCalFullMeas { get; set; }
        /// <summary>
        /// CALゲインバランス測定値（フル）取得ボタン
        /// </summary>
        internal Button btnMeasCalFull { get; set; }
        /// <summary>
        /// CALゲインバランス差分値
        /// </summary>
        internal TextBox txtCalMeasDiff { get; set; }
        /// <summary>
        /// CALゲイン校正値
        /// </summary>
        internal TextBox txtCalGainCal { get; set; }
        /// <summary>
        /// CALゲイン校正ボタン
        /// </summary>
        internal Button btnCalBase { get; set; }
        /// <summary>
        /// ユニット固有情報ボックス
        /// </summary>
        internal TextBox txtE2PVer { get; set; }
        /// <summary>
        /// ユニット固有情報読み出しボタン
        /// </summary>
        internal Button btnReadE2P { get; set; }
        /// <summary>
        /// ユニット固有情報書き込みボタン
        /// </summary>
        internal Button btnWriteE2P { get; set; }
        /// <summary>
        /// チャンネル別コントロール
        /// </summary>
        internal RA30_104ChControls[] ChControls { get; set; }
        /// <summary>
        /// 数値項目の初期値テーブル
        /// </summary>
        internal Dictionary<string, double> ValueList { get; set; }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal RA30_104Controls()
        {
            int nCounts = 2;
            // Index 0 and index 1 are the two channels' table sets, so the array length must match
            // the channel count offered by the channel selector.
            ChControls = new RA30_104ChControls[nCounts];
            // Each slot is filled here because new only creates null references; reading
            // dgvDigital through an unfilled slot would throw NullReferenceException. The tables
            // themselves are still null until assigned.
            ChControls[0] = new RA30_104ChControls();
            ChControls[1] = new RA30_104ChControls();

            // 数値項目の初期値（既定は0）
            ValueList = new Dictionary<string, double>();
            // Keys are the names of the TextBox properties they seed, so renaming a property
            // without renaming its key leaves that box without a default. Dictionary.Add throws
            // ArgumentException on a duplicate key, so each name may appear only once here.
            ValueList.Add("txtAveCount", 1000);   // 平均化回数・初期値1000
            // Measurement and calibration result boxes start at 0 until a measure, calibrate or
            // get button fills them.
            ValueList.Add("txtBVMeas", 0);
            ValueList.Add("txtBVGainCal", 0);
            ValueList.Add("txtAnalogMeas", 0);
            ValueList.Add("txtSigGainCal", 0);
            ValueList.Add("txtZeroMeas", 0);
            ValueList.Add("txtFSMeas", 0);
            ValueList.Add("txtDigitalOffset", 0);
            ValueList.Add("txtDigitalGain", 0);
            ValueList.Add("txtRBalGain", 0);
            ValueList.Add("txtCalGainCalInit", 0);
            ValueList.Add("txtCalZeroMeas", 0);
            ValueList.Add("txtCalFullMeas", 0);
            // The difference box is listed between the full-scale measurement and the gain
            // calibration value, following the order of the preceding zero and full-scale
            // measurement steps.
            ValueList.Add("txtCalMeasDiff", 0);
            ValueList.Add("txtCalGainCal", 0);
            // The unit-specific info box also gets a numeric default of 0, so it is seeded the
            // same way as the measurement and calibration value boxes.
            ValueList.Add("txtE2PVer", 0);
        }
    }
}

using System.Windows.Forms;
using RAUtilCS;

namespace RA3100ChkRecord
{
    /// <summary>
    /// トリガーチャネル（0:Start, 1-18:メモリトリガClip, 19:Stop）
    /// </summary>
    internal enum enTriggerCh
    {
        Start = 0,
        Clip1, Clip2, Clip3, Clip4, Clip5, Clip6, Clip7, Clip8, Clip9,
        Clip10, Clip11, Clip12, Clip13, Clip14, Clip15, Clip16, Clip17, Clip18,
        Stop = 19,
    }

    /// <summary>
    /// トリガーチャネルApplyボタンのTag
    /// </summary>
    internal class TriggerChApplyBtnArg
    {
        internal enTriggerCh enCh;              // 対象チャネル
        internal GroupBox grbTriggerCh;         // チャネルのGroupBox
        internal bool bLTArg;                   // true:Logic, false:Analog
    }

    /// <summary>
    /// 外部トリガーApplyボタンのTag
    /// </summary>
    internal class ExtTriggerApplyBtnArg
    {
        internal RA3100Const.enTrigger enTriggertype;   // Start / Memory
        internal GroupBox grbExtTrigger;                // 外部トリガーのGroupBox
    }

    /// <summary>
    /// モジュールID
    /// </summary>
    internal enum M_ID
    {
        RA30_102 = 2,
        RA30_103 = 3,
    }
}

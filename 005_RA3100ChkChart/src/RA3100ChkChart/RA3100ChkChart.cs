/*
 * Describes the settings for a chart of up to nine slots: for each slot, a MID text box, four
 * channel check boxes, scale and offset text boxes, and a byte size per channel. It also holds a
 * sample count per channel and an enum naming how the data are captured. The constructors create
 * the arrays but not their contents, so whoever fills these in must assign every element.
 */
using RAUtilCS;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace RA3100ChkChart
{
    /// <summary>
    /// スロット情報の構造体です。
    /// </summary>
    class clChartSlotInfo
    {
        /// <summary>
        /// MIDのTextBoxです。
        /// </summary>
        internal TextBox txtMID;

        /// <summary>
        /// CHのチェックボックスの配列です。
        /// </summary>
        internal CheckBox[] chkChActive;

        /// <summary>
        /// 倍率のTextBoxです。
        /// </summary>
        internal TextBox txtScale;

        /// <summary>
        /// オフセットのTextBoxです。
        /// </summary>
        internal TextBox txtOffset;

        /// <summary>
        /// 1チャネルあたりのサイズです。
        /// </summary>
        internal int iDataByteSize;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        internal clChartSlotInfo()
        {
            this.txtMID = new TextBox();
            // Creates only the four-entry array; each entry stays null until a CheckBox is
            // assigned.
            this.chkChActive = new CheckBox[4];
            this.txtScale = new TextBox();
            this.txtOffset = new TextBox();
        }
    }

    /// <summary>
    /// グラフ情報の構造体です。
    /// </summary>
    public class clChartInfomation
    {
        /// <summary>
        /// スロット情報です。
        /// </summary>
        internal clChartSlotInfo[] clSlot;

        /// <summary>
        /// 1チャネルあたりのデータ数です。
        /// </summary>
        internal int iSampleSize;

        /// <summary>
        /// 取り込み方法の種別です。
        /// </summary>
        internal enMonitorDataType enDataType;

        internal clChartInfomation()
        {
            // Only the nine-entry array exists here; every slot is null until a clChartSlotInfo is
            // stored in it.
            this.clSlot = new clChartSlotInfo[9];
            this.iSampleSize = 0;
            // Starts at NoData (0), with no samples, until a capture type is set.
            this.enDataType = enMonitorDataType.NoData;
        }
    }

    /// <summary>
    /// 取り込み方法の種別です。
    /// </summary>
    internal enum enMonitorDataType
    {
        NoData = 0,
        MemoryFrame = 1,
        MemoryScroll = 2,
        SSDFrameNormal = 3,
        SSDFramePP = 4,
        SSDScrollNormal = 5,
        SSDScrollPP = 6,
        PrinterScroll = 7,
        /// <summary>
        /// Number is 8, one past the last real kind, so it equals the count of kinds 0 through 7.
        /// </summary>
        Number = 8,
    }
}

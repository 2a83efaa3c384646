/*
 * Keeps the averaging count, scale and offset for two sets of four CalcInfoBase buffers, Normal
 * and PP. Each property setter stores its value and copies it into all eight buffers, so they
 * share the last value set here. The constructor creates every buffer before any setter can run,
 * and Init resets the shared values and then each buffer.
 */
using System.Windows.Forms.DataVisualization.Charting;

namespace RA3100ChkChart
{
    /// <summary>
    /// 各種計算に必要なパラメータ情報を持つ。
    /// </summary>
    internal class CalcInfo
    {
        #region Property

        /// <summary>
        /// 平均化回数
        /// </summary>
        internal int AveCount
        {
            get
            {
                return this.aveCount;
            }
            set
            {
                this.aveCount = value;
                // The loop touches indexes 0 to 3 of both arrays, so Normal and PP must each hold
                // at least four elements or this setter throws.
                for (int i = 0; i < 4; i++)
                {
                    this.Normal[i].AveCount = value;
                    this.PP[i].AveCount = value;
                }
            }
        }
        private int aveCount;

        /// <summary>
        /// 計算中のスケール係数
        /// </summary>
        internal double Scale
        {
            get
            {
                return this.scale;
            }
            set
            {
                this.scale = value;
                // A value assigned straight to one buffer stays only until Scale is set again
                // here.
                for (int i = 0; i < 4; i++)
                {
                    this.Normal[i].Scale = value;
                    this.PP[i].Scale = value;
                }
            }
        }
        private double scale;

        /// <summary>
        /// Offset is passed on to every buffer in the same way as AveCount and Scale.
        /// </summary>
        internal double Offset
        {
            get
            {
                return this.offset;
            }
            set
            {
                this.offset = value;
                for (int i = 0; i < 4; i++)
                {
                    this.Normal[i].Offset = value;
                    this.PP[i].Offset = value;
                }
            }
        }
        private double offset;

        /// <summary>
        /// 計算用バッファ（通常測定用）
        /// </summary>
        internal CalcInfoBase[] Normal { get; set; }

        /// <summary>
        /// 計算用バッファ（通信測定用）
        /// </summary>
        internal CalcInfoBase[] PP { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal CalcInfo()
        {
            // The size of four matches the fixed loop bound used in each setter and in Init.
            this.Normal = new CalcInfoBase[4];
            this.PP = new CalcInfoBase[4];
            for (int i = 0; i < 4; i++)
            {
                this.Normal[i] = new CalcInfoBase();
                this.PP[i] = new CalcInfoBase();
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// 初期化を行います。
        /// </summary>
        internal void Init()
        {
            // These go through the setters, so the zeros reach all eight buffers before each
            // buffer's own Init is called below.
            this.AveCount = 0;
            this.Scale = 0;
            this.Offset = 0;
            for (int i = 0; i < 4; i++)
            {
                this.Normal[i].Init();
                this.PP[i].Init();
            }
        }

        #endregion
    }
}

/*
 * Holds running statistics for one measurement channel (count, sum, square, minimum, maximum) with
 * scale, offset and averaging count, all reset by Init.
 */
namespace RA3100ChkChart {
    /// <summary>
    /// 計測系CH情報クラス
    /// </summary>
    internal class CalcInfoBase {
        internal int AveCount {
            get; set;
        }

        internal double Scale {
            get; set;
        }

        internal double Offset {
            get; set;
        }

        internal int Count {
            get; set;
        }

        internal long Sum {
            get; set;
        }

        internal double Square {
            get; set;
        }

        internal int Min {
            get; set;
        }

        internal int Max {
            get; set;
        }

        internal CalcInfoBase() {
            Init();
        }

        internal void Init() {
            AveCount = 0;
            Scale = 0.0;
            Offset = 0.0;
            Count = 0;
            Sum = 0;
            Square = 0.0;
            // Min starts at the top of the 16-bit range and Max at the bottom, so every short
            // value is at most Min and at least Max.
            Min = (int)short.MaxValue;
            Max = (int)short.MinValue;
        }
    }
}

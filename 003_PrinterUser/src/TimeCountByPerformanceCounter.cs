/*
 * Measures elapsed time with a Stopwatch: Start restarts it from zero, and ElapsedMilliSec reads
 * the running total as fractional milliseconds, or 0 before any Start.
 */
using System.Diagnostics;

namespace PrinterUser
{
    /// <summary>
    /// 経過時間の計測(高分解能カウンタ)。Start からの経過をミリ秒で返す。最初の Start の前は 0。
    /// </summary>
    public class TimeCountByPerformanceCounter
    {
        private Stopwatch clStopwatch = new Stopwatch();

        public void Start()
        {
            clStopwatch.Restart();
        }
        public double ElapsedMilliSec()
        {
            return clStopwatch.Elapsed.TotalMilliseconds;
        }
    }
}

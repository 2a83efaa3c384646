/*
 * Holds the monitor data type, bytes per sample record and target channel byte offset that
 * RAMeasurement computes before averaging.
 */
namespace RA3100ChkCal
{
    internal class MeasurementInfo
    {
        internal RAMeasurement.eMonitorDataType MonitorDataType { get; set; }
        internal int SampleSize { get; set; }
        internal int DataOffset { get; set; }

        internal MeasurementInfo()
        {
            MonitorDataType = RAMeasurement.eMonitorDataType.MemoryFrame;
            SampleSize = 0;
            DataOffset = 0;
        }
    }
}

/*
 * Holds a block of samples in one flat array, channels times elements times iSampleCount long,
 * with one shared timestamp.
 */
using System;

namespace CSGBM
{
    public class GBMSampleDataArray<T>
    {
        public int iNumberChannels { get; }
        public int iNumberChannelElements { get; }
        public int iSampleCount { get; }
        /// <summary>
        /// Both time fields stay at UInt32.MaxValue until a sample read stores a time here.
        /// </summary>
        public uint ulTimeSecs = UInt32.MaxValue;
        public uint ulTimeNSecs = UInt32.MaxValue;
        public T[] dVal;

        public GBMSampleDataArray(int iNumberChannels, int iNumberChannelElements, int iSampleCount)
        {
            if (iNumberChannels <= 0 || iNumberChannelElements <= 0)
                throw new ArgumentOutOfRangeException();

            this.dVal = new T[iNumberChannels * iNumberChannelElements * iSampleCount];
            this.iNumberChannels = iNumberChannels;
            this.iNumberChannelElements = iNumberChannelElements;
            this.iSampleCount = iSampleCount;
        }
    }
}

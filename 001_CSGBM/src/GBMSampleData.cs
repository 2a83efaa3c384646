/*
 * Holds one timestamped sample: a flat value array plus a seconds and nanoseconds time, and copies
 * itself into another sample of the same shape.
 */
using System;

namespace CSGBM
{
    public class GBMSampleData<T>
    {
        public int iNumberChannels { get; }
        public int iNumberChannelElements { get; }
        public uint ulTimeSecs;
        public uint ulTimeNSecs;
        /// <summary>
        /// The constructor fixes the length at channels times elements; for example, 3 channels of
        /// 2 elements give 6 slots.
        /// </summary>
        public T[] dVal;

        public GBMSampleData(int iNumberChannels, int iNumberChannelElements)
        {
            // Both dimensions must be positive.
            if (iNumberChannels <= 0 || iNumberChannelElements <= 0)
                throw new ArgumentOutOfRangeException();

            this.dVal = new T[iNumberChannels * iNumberChannelElements];
            this.iNumberChannels = iNumberChannels;
            this.iNumberChannelElements = iNumberChannelElements;
        }

        /// <summary>
        /// Throws unless both shapes match, so that the copy length of channels times elements fits
        /// both arrays. The timestamps are copied along with the values.
        /// </summary>
        public void CopyTo(GBMSampleData<T> destination)
        {
            if (destination.iNumberChannels != this.iNumberChannels)
                throw new IndexOutOfRangeException();
            if (destination.iNumberChannelElements != this.iNumberChannelElements)
                throw new IndexOutOfRangeException();

            destination.ulTimeSecs = this.ulTimeSecs;
            destination.ulTimeNSecs = this.ulTimeNSecs;
            Array.Copy(dVal, destination.dVal, iNumberChannels * iNumberChannelElements);
        }
    }
}

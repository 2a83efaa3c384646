/*
 * Wraps GBMx64.dll to connect to a named buffer on a server, read its layout and channel list, and
 * read its current sample. GBMConnect obtains BufferId and then calls GBMReadBufferInfoEx. That
 * method fills the public layout fields and rebuilds ChannelList through GBMReadChannelInfo.
 * GBMReadCurrentSampleEx relies on iNumberChannels and iSampleSize having been set by that chain.
 * Native calls are serialized through one static lock, and native scratch memory is allocated with
 * AllocCoTaskMem and released in the same method.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace CSGBM
{
    public class GlobalBufferManagerEx
    {
        /// <summary>
        /// Static, so all instances share this lock, not just calls on the same buffer.
        /// </summary>
        private static Object gbmLock = new Object();

        /// <summary>
        /// These layout fields are written by reference inside GBMReadBufferInfoEx. iNumberChannels
        /// and iSampleSize then gate the channel and sample reads.
        /// </summary>
        public int iNumberChannels;
        public int iNumberChannelElements;
        public double dTimeDiff;
        public int iSampleSize;
        public int iNumSamples;
        public UInt16 usDataType;

        public string ServerName { get; set; }
        public int Port { get; set; }
        public string BufferName { get; set; }
        /// <summary>
        /// Handle returned by _GBMConnect. A negative value makes GBMConnect and the read methods
        /// throw GBMNotFoundException.
        /// </summary>
        public int BufferId { get; set; }
        /// <summary>
        /// Buffer name as reported back by the server in GBMReadBufferInfoEx.
        /// </summary>
        private string retBufferName;
        /// <summary>
        /// Rebuilt by GBMReadChannelInfo with one entry per channel index, from 0 to
        /// iNumberChannels minus 1.
        /// </summary>
        public List<GBMChannelElement> ChannelList { get; set; }
        public struct GBMChannelElement
        {
            public string Name;
            public string Alias;
            public int Handle;
        }

        public class GBMNotFoundException : Exception
        {
            public GBMNotFoundException() { }
            public GBMNotFoundException(string message) : base(message) { }
            public GBMNotFoundException(string message, Exception inner) : base(message, inner) { }
        }

        public class GBMInvalidHandleException : Exception
        {
            public GBMInvalidHandleException() { }
            public GBMInvalidHandleException(string message) : base(message) { }
            public GBMInvalidHandleException(string message, Exception inner) : base(message, inner) { }
        }

        public class GBMFailedBufferSettingException : Exception
        {
            public GBMFailedBufferSettingException() { }
            public GBMFailedBufferSettingException(string message) : base(message) { }
            public GBMFailedBufferSettingException(string message, Exception inner) : base(message, inner) { }
        }

        public class GBMFailedWriteBufferException : Exception
        {
            public GBMFailedWriteBufferException() { }
            public GBMFailedWriteBufferException(string message) : base(message) { }
            public GBMFailedWriteBufferException(string message, Exception inner) : base(message, inner) { }
        }

        public class GBMFailedReadBufferException : Exception
        {
            public GBMFailedReadBufferException() { }
            public GBMFailedReadBufferException(string message) : base(message) { }
            public GBMFailedReadBufferException(string message, Exception inner) : base(message, inner) { }
        }

        public class GBMNotSupportedDataTypeException : Exception
        {
            public GBMNotSupportedDataTypeException() { }
            public GBMNotSupportedDataTypeException(string message) : base(message) { }
            public GBMNotSupportedDataTypeException(string message, Exception inner) : base(message, inner) { }
        }

        public class GBMFaildReadData : Exception
        {
            public GBMFaildReadData() { }
            public GBMFaildReadData(string message) : base(message) { }
            public GBMFaildReadData(string message, Exception inner) : base(message, inner) { }
        }

        /// <summary>
        /// Matches the first 8 bytes of a sample buffer: two 32-bit time values, with the channel
        /// data starting right after them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        struct WorkTime
        {
            public UInt32 TimeSecs;
            public UInt32 TimeNSecs;
        }

        /// <summary>
        /// Codes start at 0x8000 and count up by one, so GBM_DT_U8 is 0x8001 and GBM_DT_F64 is
        /// 0x8009. usDataType is compared against these codes.
        /// </summary>
        private enum GBMDataType : ushort
        {
            GBM_DT_S8 = 0x8000,
            GBM_DT_U8,
            GBM_DT_S16,
            GBM_DT_U16,
            GBM_DT_S32,
            GBM_DT_U32,
            GBM_DT_S64,
            GBM_DT_U64,
            GBM_DT_F32,
            GBM_DT_F64,
        }

        #region DllImport
        [DllImport("GBMx64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "GBMConnect")]
        public static extern int _GBMConnect(string psBufferName);

        [DllImport("GBMx64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "GBMReadChannelInfo")]
        private static extern int _GBMReadChannelInfo(int iInstance, int iChanIndex, IntPtr pChannelName, IntPtr pChannelAlias, ref int plHandle);

        /// <summary>
        /// Unlike the other imports, this one sets no CharSet or CallingConvention, so the
        /// DllImport defaults apply.
        /// </summary>
        [DllImport("GBMx64.dll", EntryPoint = "GBMRemoteReadBufferInfoEx")]
        private static extern int _GBMRemoteReadBufferInfoEx(string psServerName, int iInstance, IntPtr pBufferName, ref int pChannelCount, ref int pNumberChannelElements, ref double pTimeDiff, ref int pSampleSize, ref int pNumSamples, ref ushort pDataType, IntPtr pReserved);

        [DllImport("GBMx64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "GBMReadCurrentSampleEx")]
        private static extern int _GBMReadCurrentSampleEx(int iInstance, IntPtr pDestBuffer);
        #endregion

        /// <summary>
        /// Connects, stores the server, port and buffer name, then loads the layout and channels.
        /// After a successful call the object is ready for GBMReadCurrentSampleEx.
        /// </summary>
        public void GBMConnect(string psServerName, int iPort, string psBufferName)
        {
            // An empty name is rejected before any native call.
            if (psBufferName == "")
                throw new ArgumentNullException();

            BufferId = _GBMConnect("//" + psServerName + ":" + iPort.ToString() + "/" + psBufferName);
            if (BufferId < 0)
            {
                throw new GBMNotFoundException();
            }

            // These must be set before GBMReadBufferInfoEx runs, because it builds its server
            // string from ServerName and Port.
            this.ServerName = psServerName;
            this.Port = iPort;
            this.BufferName = psBufferName;
            GBMReadBufferInfoEx();
        }

        /// <summary>
        /// Asks the server for the buffer's layout, writing it straight into the public fields,
        /// then rebuilds ChannelList. A nonzero result throws GBMInvalidHandleException before
        /// ChannelList is replaced.
        /// </summary>
        public void GBMReadBufferInfoEx()
        {
            if (this.BufferId < 0)
                throw new GBMNotFoundException();

            int result;
            // 65-byte scratch space that the native call fills with the buffer name, read back as
            // an ANSI string.
            IntPtr retBufferNamePtr = Marshal.AllocCoTaskMem(65);

            try
            {
                // The ref arguments point at this object's own fields, so those fields are written
                // while the lock is held.
                lock (gbmLock)
                {
                    result = _GBMRemoteReadBufferInfoEx("//" + this.ServerName + ":" + this.Port.ToString()
                        , this.BufferId, retBufferNamePtr, ref this.iNumberChannels, ref this.iNumberChannelElements
                        , ref this.dTimeDiff, ref this.iSampleSize, ref this.iNumSamples
                        , ref this.usDataType, IntPtr.Zero);
                }

                if (result != 0)
                {
                    // The pointer is freed and zeroed before throwing, so the catch below frees
                    // IntPtr.Zero, which does nothing, instead of freeing this block a second
                    // time.
                    Marshal.FreeCoTaskMem(retBufferNamePtr);
                    retBufferNamePtr = IntPtr.Zero;
                    throw new GBMInvalidHandleException();
                }

                this.retBufferName = Marshal.PtrToStringAnsi(retBufferNamePtr);
                Marshal.FreeCoTaskMem(retBufferNamePtr);
                retBufferNamePtr = IntPtr.Zero;

                // A new list is needed because GBMReadChannelInfo calls Clear on ChannelList and
                // would throw on null.
                ChannelList = new List<GBMChannelElement>();
                GBMReadChannelInfo();
            }
            catch
            {
                // Every exception thrown in the try, including the invalid handle case, frees the
                // name buffer here and is then rethrown.
                Marshal.FreeCoTaskMem(retBufferNamePtr);
                throw;
            }
        }

        /// <summary>
        /// Fills ChannelList with the name, alias and handle for each channel index, replacing
        /// earlier entries. ChannelList must already exist and iNumberChannels must be set, which
        /// GBMReadBufferInfoEx does first.
        /// </summary>
        public void GBMReadChannelInfo()
        {
            if (this.BufferId < 0)
                throw new GBMNotFoundException();

            if (iNumberChannels <= 0)
                throw new GBMNotFoundException();

            // Both 65-byte buffers are reused for every channel, and each string is copied out
            // before the next native call writes into them.
            IntPtr ChannelName_Ptr = Marshal.AllocCoTaskMem(65);
            IntPtr ChannelAlias_Ptr = Marshal.AllocCoTaskMem(65);
            this.ChannelList.Clear();
            // A struct, so Add stores a copy, and reusing the variable on each pass leaves earlier
            // list entries unchanged.
            GBMChannelElement element;
            int handel = 0;

            for (int i = 0; i < iNumberChannels; i++)
            {
                lock (gbmLock)
                {
                    _GBMReadChannelInfo(this.BufferId, i, ChannelName_Ptr, ChannelAlias_Ptr, ref handel);
                }
                element.Name = Marshal.PtrToStringAnsi(ChannelName_Ptr);
                element.Alias = Marshal.PtrToStringAnsi(ChannelAlias_Ptr);
                element.Handle = handel;
                this.ChannelList.Add(element);
            }

            Marshal.FreeCoTaskMem(ChannelName_Ptr);
            Marshal.FreeCoTaskMem(ChannelAlias_Ptr);
        }

        /// <summary>
        /// Reads the latest sample into gBMSampleData and returns true with the time and values
        /// filled. A native result of -5 returns false and leaves gBMSampleData untouched; any
        /// other nonzero result throws GBMFailedReadBufferException.
        /// </summary>
        public bool GBMReadCurrentSampleEx<T>(GBMSampleDataArray<T> gBMSampleData)
        {
            int result;
            WorkTime worktime = new WorkTime();

            if (this.BufferId < 0)
                throw new GBMNotFoundException();

            if (this.iNumberChannels <= 0)
                throw new GBMNotFoundException();

            // The caller's shape must come to exactly iSampleSize bytes: 8 header bytes plus
            // channels times elements times sizeof(T). For example, 4 channels of 2 float elements
            // give 4*2*4+8 = 40. iSampleCount plays no part in this check.
            if ((gBMSampleData.iNumberChannels * gBMSampleData.iNumberChannelElements * Marshal.SizeOf(typeof(T)) + sizeof(UInt32) * 2) != this.iSampleSize)
                throw new GBMFailedBufferSettingException();

            IntPtr pBufferRead = Marshal.AllocCoTaskMem(this.iSampleSize);
            // The original address is kept because pBufferRead is advanced past the header later,
            // and FreeCoTaskMem needs the address that AllocCoTaskMem returned.
            IntPtr pOriginBufferRead = pBufferRead;

            lock (gbmLock)
            {
                result = _GBMReadCurrentSampleEx(this.BufferId, pBufferRead);
            }
            if (result != 0 && result != -5)
            {
                Marshal.FreeCoTaskMem(pOriginBufferRead);
                throw new GBMFailedReadBufferException();
            }
            else if (result == -5)
            {
                Marshal.FreeCoTaskMem(pOriginBufferRead);
                return false;
            }

            // Reads the time header from the start of the buffer, before the pointer moves.
            worktime = Marshal.PtrToStructure<WorkTime>(pBufferRead);
            gBMSampleData.ulTimeSecs = worktime.TimeSecs;
            gBMSampleData.ulTimeNSecs = worktime.TimeNSecs;

            // Skips the 8-byte time header so the copies below start at the first value.
            pBufferRead = IntPtr.Add(pBufferRead, sizeof(UInt32) + sizeof(UInt32));

            // Only one sample's worth is copied, channels times elements. Element types with no
            // typed branch here, such as unsigned ones, are copied as raw bytes.
            if (gBMSampleData.dVal is Byte[] pByte)
                Marshal.Copy(pBufferRead, pByte, 0, gBMSampleData.iNumberChannels * gBMSampleData.iNumberChannelElements);
            else if (gBMSampleData.dVal is Int16[] pShort)
                Marshal.Copy(pBufferRead, pShort, 0, gBMSampleData.iNumberChannels * gBMSampleData.iNumberChannelElements);
            else if (gBMSampleData.dVal is Int32[] pInt)
                Marshal.Copy(pBufferRead, pInt, 0, gBMSampleData.iNumberChannels * gBMSampleData.iNumberChannelElements);
            else if (gBMSampleData.dVal is Int64[] pLong)
                Marshal.Copy(pBufferRead, pLong, 0, gBMSampleData.iNumberChannels * gBMSampleData.iNumberChannelElements);
            else if (gBMSampleData.dVal is Single[] pFloat)
                Marshal.Copy(pBufferRead, pFloat, 0, gBMSampleData.iNumberChannels * gBMSampleData.iNumberChannelElements);
            else if (gBMSampleData.dVal is Double[] pDouble)
                Marshal.Copy(pBufferRead, pDouble, 0, gBMSampleData.iNumberChannels * gBMSampleData.iNumberChannelElements);
            else if (gBMSampleData.dVal is Array pArray)
            {
                // By the size check above, iSampleSize minus 8 equals channels times elements
                // times sizeof(T), so this copies exactly one sample's value bytes.
                byte[] raw = new byte[this.iSampleSize - sizeof(UInt32) * 2];
                Marshal.Copy(pBufferRead, raw, 0, raw.Length);
                Buffer.BlockCopy(raw, 0, pArray, 0, raw.Length);
            }

            // Only the success path reaches this line; the early returns above free the buffer
            // themselves.
            Marshal.FreeCoTaskMem(pOriginBufferRead);

            return true;
        }

        /// <summary>
        /// Throws GBMNotSupportedDataTypeException unless the array's element type fits usDataType.
        /// The 0x8000 codes need an exact type, with Char also allowed for signed 16-bit. Plain
        /// widths 1, 2, 4 or 8 accept any listed type of that size; for example, 4 accepts int,
        /// float or uint arrays. Any other value throws.
        /// </summary>
        private void GBMDataTypeCheck<T>(T[] data)
        {
            switch (this.usDataType)
            {
                case (ushort)GBMDataType.GBM_DT_S8:
                    if (!(data is SByte[]))
                        throw new GBMNotSupportedDataTypeException();
                    break;
                case (ushort)GBMDataType.GBM_DT_U8:
                    if (!(data is Byte[]))
                        throw new GBMNotSupportedDataTypeException();
                    break;
                case (ushort)GBMDataType.GBM_DT_S16:
                    if (!(data is Int16[]) && !(data is Char[]))
                        throw new GBMNotSupportedDataTypeException();
                    break;
                case (ushort)GBMDataType.GBM_DT_U16:
                    if (!(data is UInt16[]))
                        throw new GBMNotSupportedDataTypeException();
                    break;
                case (ushort)GBMDataType.GBM_DT_S32:
                    if (!(data is Int32[]))
                        throw new GBMNotSupportedDataTypeException();
                    break;
                case (ushort)GBMDataType.GBM_DT_U32:
                    if (!(data is UInt32[]))
                        throw new GBMNotSupportedDataTypeException();
                    break;
                case (ushort)GBMDataType.GBM_DT_F32:
                    if (!(data is Single[]))
                        throw new GBMNotSupportedDataTypeException();
                    break;
                case (ushort)GBMDataType.GBM_DT_S64:
                    if (!(data is Int64[]))
                        throw new GBMNotSupportedDataTypeException();
                    break;
                case (ushort)GBMDataType.GBM_DT_U64:
                    if (!(data is UInt64[]))
                        throw new GBMNotSupportedDataTypeException();
                    break;
                case (ushort)GBMDataType.GBM_DT_F64:
                    if (!(data is Double[]))
                        throw new GBMNotSupportedDataTypeException();
                    break;
                case 1:
                    if (!(data is Byte[]) && !(data is SByte[]))
                        throw new GBMNotSupportedDataTypeException();
                    break;
                case 2:
                    if (!(data is Int16[]) && !(data is UInt16[]) && !(data is Char[]))
                        throw new GBMNotSupportedDataTypeException();
                    break;
                case 4:
                    if (!(data is Int32[]) && !(data is Single[]) && !(data is UInt32[]))
                        throw new GBMNotSupportedDataTypeException();
                    break;
                case 8:
                    if (!(data is Int64[]) && !(data is Double[]) && !(data is UInt64[]))
                        throw new GBMNotSupportedDataTypeException();
                    break;
                default:
                    throw new GBMNotSupportedDataTypeException();
            }
        }

        /// <summary>
        /// Returns the element width in bytes for a 0x8000 code, and returns any other value
        /// unchanged as if it were already a width. For example, 0x8008 (GBM_DT_F32) gives 4, and 8
        /// gives 8.
        /// </summary>
        public int GBMDataType2Byte(UInt16 datatype)
        {
            int byteSize = 0;
            switch (datatype)
            {
                case (ushort)GBMDataType.GBM_DT_S8:
                case (ushort)GBMDataType.GBM_DT_U8:
                    byteSize = 1;
                    break;
                case (ushort)GBMDataType.GBM_DT_S16:
                case (ushort)GBMDataType.GBM_DT_U16:
                    byteSize = 2;
                    break;
                case (ushort)GBMDataType.GBM_DT_S32:
                case (ushort)GBMDataType.GBM_DT_U32:
                case (ushort)GBMDataType.GBM_DT_F32:
                    byteSize = 4;
                    break;
                case (ushort)GBMDataType.GBM_DT_S64:
                case (ushort)GBMDataType.GBM_DT_U64:
                case (ushort)GBMDataType.GBM_DT_F64:
                    byteSize = 8;
                    break;
                default:
                    byteSize = datatype;
                    break;               
            }
            return byteSize;
        }
    }
}

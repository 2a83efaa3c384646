using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Windows.Forms;
namespace DummyUIF
{
    public struct GBMErrorInformation_t
    {
		//---GBM Common Header is here
	    public UInt32 uiSec; //< The time stamp for an error message: seconds (rel. to boot of sender)
	    public UInt32 uiNSec; //< The time stamp for an error message: nano seconds (rel. to boot of sender)
	    public UInt32 uiType; //< The type of the error (severity): 0-> debug, 1 -> warning, 2 -> info, 3 -> fault, 4 -> fatal
	    public UInt32 uiNumber; //< The error number (uniquely identify the error)
	    /// <summary>
	    /// For example, a counter value of 2^25 equals 2 seconds.
	    /// </summary>
	    public UInt64 ulTime; //< The time stamp for an error message:  * 1 / 2^24 in seconds directly from the time stamp counter (rel. to boot of sender)
        public GBMErrorInformation_t(int a)//making constructor of GBM Error
        {
            uiSec = 0;  uiNSec = 0; 
            uiType = 0xffffffffu;
            // Unset error entries carry all-ones type, number and counter time, which no severity
            // from 0 to 4 takes; the seconds and nanoseconds stay zero.
            uiNumber = 0xffffffff; ulTime = 0xffffffffffffffff;
        }
    };
    public struct GBMErrorInDataGrid_t
    {
        /// <summary>
        /// The array must hold exactly ten entries when marshalled, which matches the ten allocated
        /// by the constructor.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public GBMErrorInformation_t[] tError;
        public GBMErrorInDataGrid_t(int a)//making constructor of GBM Error
        {
            // The elements are default structs, not built with the int constructor, so every field
            // starts at zero rather than the all-ones unset values.
            tError = new GBMErrorInformation_t[10];
        }
    };

    public struct GBMParameter_t
    {
        public Int32 iID; //Resource ID: this value has to be unique for each resource of the server
        public Int32 iChannelCount; //The channel count: Every datum has a unique override range and sample size
        public Int64[] lChHandle; //Datum/channel handles to the input stream server
        public Int32 iElementCount; //The number of values in each vector of data
        public double dTimeDiff;
        public Int32 iSampleSize; //sample size in bytes
        public Int32 iSampleNumber; //Number of samples stored in each vector of data
        public UInt16 usDataType; //When specifying VARIABLE_DATA for usDataType, iSizeUsed must be 32 or 64
        public UInt64 uiSec; //seconds of last received sample
        public UInt64 uiNSec; //nanoseconds of last received sample
        public GBMParameter_t(int a)
        {
            lChHandle = null;
            iID = -1; iChannelCount = -1; iElementCount = -1; iSampleNumber = -1;
            dTimeDiff = -1; iSampleSize = -1; usDataType = 0; uiSec = 0; uiNSec = 0; 
        }
    };
    public struct GBM_t
    {
        public GBMParameter_t[] tParameter; //The channel information; see GBMParameter above; one element for each configured resource
        //Constructor
        public GBM_t(int a)
        {
            // Eighteen resource slots; a default struct would leave every field at zero, so each
            // slot is set to the unset values by hand.
            tParameter = new GBMParameter_t[18];
            for (int i = 0; i < 18; i++)
            {
                // These values match the GBMParameter_t int constructor, with -1 marking an
                // unconfigured resource; lChHandle is left null.
                tParameter[i].iID = -1; tParameter[i].iChannelCount = -1;tParameter[i].iElementCount = -1;
                tParameter[i].dTimeDiff = -1;tParameter[i].iSampleSize = -1;
                tParameter[i].iSampleNumber = -1;tParameter[i].usDataType = 0;
                tParameter[i].uiSec = 0;tParameter[i].uiNSec = 0;
            }
        }
    };
}

/*
 * Checks the GBM item readers end to end. The test starts the device with StandIns.Device and
 * writes RAUIFs values through GBMIF in the same way the buffer test writes them. It then connects
 * GBM and reads the status, OS info, UIF parameter and UIF string item arrays. The writes must
 * come first, because the asserted header flag and record name exist only after them.
 */
using System;
using System.Linq;
using RAServer;
using RAUtilCS;
using Xunit;

namespace RATests
{
    /// <summary>014: the job behind its window (WPF does not run here), GBM against the device stand-in.</summary>
    public class RAServerTests
    {
        /// <summary>
        /// Picks the single item with this name and trims trailing NUL padding so it compares to
        /// plain text. Single throws when the name is missing or appears twice, which fails the
        /// test.
        /// </summary>
        private static string Value(GBM.Item[] items, string name) => items.Single(i => i.Name == name).Value.TrimEnd('\0');

        [Fact]
        public void GBMReadsStatusOSInfoUIFParametersAndStrings()
        {
            StandIns.Device();
            // RAUIFs values written as 012 writes them
            var gbmif = new GBMIF();
            Assert.True(gbmif.ConnectToRAUIFsParameterBuffer(false, "127.0.0.1", "9002"));
            Assert.True(gbmif.ConnectToRAUIFsCharParameterBuffer(false, "127.0.0.1", "9002"));
            Assert.True(gbmif.RAUIFsWriteHeaderActive(true));
            Assert.True(gbmif.WriteRAUIFsChar("Record 014", 0));

            Assert.True(GBM.GBMConnect());
            GBM.Item[] status = null, osInfo = null, uifParameter = null, uifChar = null;
            Assert.True(GBM.GBMGetRA3100Status(ref status));
            Assert.True(GBM.GBMGetRA3100OSInfo(ref osInfo));
            Assert.True(GBM.GBMGetRA3100UIFParameter(ref uifParameter));
            Assert.True(GBM.GBMGetRA3100UIFChar(ref uifChar));
            Assert.Equal((1 | 1 << 24).ToString(), Value(status, "Slot1ModuleInfo"));     // module 1, version 1.0.0
            Assert.Equal(Environment.MachineName, Value(osInfo, "ComputerName"));
            Assert.Equal("1", Value(uifParameter, "HeadderPrintActive"));
            Assert.Equal("Record 014", Value(uifChar, "RecordName"));
        }
    }
}

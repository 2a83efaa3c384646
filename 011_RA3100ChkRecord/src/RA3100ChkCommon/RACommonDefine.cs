/*
 * Wraps an RAChkCmd so callers can read and write 32-bit registers by slot and address. Each call
 * turns the slot and address into one offset and passes it, with a BAR, to DevelopReadReg or
 * DevelopWriteReg. The overloads without a BAR use BAR 0. Each method returns the command's
 * success as a bool.
 */
using System;
using RAUtilCS;

namespace RA3100ChkCommon
{
    using tRetCode = Int32;
    internal class RARemoteFPGA
    {
        private RAChkCmd raChkCmd = null;

        internal RARemoteFPGA(RAChkCmd inRAChkCmd)
        {
            raChkCmd = inRAChkCmd;
        }
        internal bool Read(int slot, uint bar, uint addr, out uint value)
        {
            RAChkCmd.tDevelopReadRegParameter tReadMemoryParameter = new RAChkCmd.tDevelopReadRegParameter(0);
            RAChkCmd.tDevelopReadRegAck tReadMemoryAck = new RAChkCmd.tDevelopReadRegAck(0);

            // Set before the command runs so the out value is 0 whenever false is returned.
            value = 0;
            // Each slot owns a 4096-byte window, so slot 2 with addr 0x10 gives offset 8192 + 16 =
            // 8208.
            tReadMemoryParameter.uiOffset = (uint)(slot * 4096) + addr;
            tReadMemoryParameter.uiBAR = bar;

            if (raChkCmd.DevelopReadReg(tReadMemoryParameter, ref tReadMemoryAck) == false)
            {
                return false;
            }

            value = tReadMemoryAck.uiValue;

            return true;
        }

        internal bool Read(int slot, uint addr, out uint value)
        {
            // Uses BAR 0.
            return Read(slot, 0, addr, out value);
        }

        internal bool Write(int slot, uint bar, uint addr, uint value)
        {
            RAChkCmd.tDevelopWriteRegParameter tWriteMemoryParameter = new RAChkCmd.tDevelopWriteRegParameter(0);

            tWriteMemoryParameter.uiOffset = (uint)(slot * 4096) + addr;
            tWriteMemoryParameter.uiValue = value;
            tWriteMemoryParameter.uiBAR = bar;

            return raChkCmd.DevelopWriteReg(tWriteMemoryParameter);
        }

        internal bool Write(int slot, uint addr, uint value)
        {
            return Write(slot, 0, addr, value);
        }

    }
}

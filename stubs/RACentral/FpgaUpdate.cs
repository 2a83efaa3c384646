// Stand-in for the recorder device: FPGA update D07 and its status I02 (client 016
// RAChkCmd.cs:5183, 4028; sender 008 RAChkFPGAUpdate.cs:589). The target is a fitted slot 1..9 or
// -1 for the base board. Steps about 1 s apart: 1 ReadingFile -> 2 Flushing -> 3 Writing (the file
// becomes the target's image in --state) -> 4 Verifying (image against file) -> 0, or 6 on a
// mismatch; verify-only goes 1 -> 4 -> 0 or 6. NAK -2 for any other target (slot 10, an empty
// slot), -3 while the target updates, -4 if the file is missing. The step is answered by I02 and
// shown in St[BaseBoardFPGAUpdateStatus] (base) or St[BaseBoardFPGAUpdateStatus + s].
// See STANDINS.md sections 3d and 3f.
using System;
using System.IO;
using System.Linq;
using RAUtilCS;

namespace RACentral
{
    public partial class Device
    {
        /// <summary>The step a verify mismatch ends at.</summary>
        private const int FpgaVerifyError = 6;

        /// <summary>0 for the base board (-1), s for a fitted slot s, else -1.</summary>
        private int FpgaTarget(int slot)
        {
            if (slot == -1) return 0;
            return slot >= 1 && slot <= 9 && Opt.SlotIds[slot - 1] != 0 ? slot : -1;
        }

        private string FpgaImage(int t)
        {
            return Path.Combine(Opt.State, t == 0 ? "FPGA_Base.rbf" : "FPGA_Slot" + t + ".rbf");
        }

        private int FpgaStep(int t)
        {
            return St[(int)GBMIF.enStBuff.BaseBoardFPGAUpdateStatus + t];
        }

        private void SetFpgaStep(int t, int step)
        {
            St[(int)GBMIF.enStBuff.BaseBoardFPGAUpdateStatus + t] = step;
            PublishStatus();
        }

        [Cmd("D07")]
        private object D07(Request r)
        {
            int t = FpgaTarget(r.Int(0));
            bool verifyOnly = r.Bool(1);
            string path = DevicePath(r.Rest(2));
            if (t < 0) return Nak("D07", -2);
            if (FpgaStep(t) >= 1 && FpgaStep(t) <= 4) return Nak("D07", -3);
            if (!File.Exists(path)) return Nak("D07", -4);
            byte[] file = File.ReadAllBytes(path);
            string image = FpgaImage(t);
            Action read = () => SetFpgaStep(t, (int)RAChkCmd.enFPGAUpdateStatus.ReadingFile);
            Action verify = () => SetFpgaStep(t, (int)RAChkCmd.enFPGAUpdateStatus.Verifying);
            Action end = () => SetFpgaStep(t, File.Exists(image) && File.ReadAllBytes(image).SequenceEqual(file)
                ? (int)RAChkCmd.enFPGAUpdateStatus.Idle : FpgaVerifyError);
            if (verifyOnly) Steps(1000, read, verify, end);
            else Steps(1000, read,
                () => SetFpgaStep(t, (int)RAChkCmd.enFPGAUpdateStatus.Flushing),
                () =>
                {
                    SetFpgaStep(t, (int)RAChkCmd.enFPGAUpdateStatus.Writing);
                    File.WriteAllBytes(image, file);
                },
                verify, end);
            return Ack("D07");
        }

        [Cmd("I02")]
        private object I02(Request r)
        {
            int t = FpgaTarget(r.Int(0));
            return t < 0 ? Nak("I02", -2) : Ack("I02", FpgaStep(t));
        }
    }
}

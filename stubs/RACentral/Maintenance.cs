// Stand-in for the recorder device: its maintenance commands (client 016 RAChkCmd.cs:4437,
// 4528-4587, 4782, 5009, 5224, 6200, 6230; sender 011 RAChkRecord.RecordAndCommands.cs,
// RAChkRecord.OSInfoAndSystem.cs, RAChkRecordControl.cs). The settings are the record, module,
// trigger and system parameters and the OS setup OS[4..16] (not the calibration, not the serial
// number):
// - E10 writes them to <--state>/Snapshot/Settings.bin; S29 dir restores them from dir/Settings.bin
//   (C:\ is $RA_CROOT; NAK -4 if there is none), St[SettingRecoveryStatus] 1 while it runs, then 0.
// - E09 (factory setting) restores the settings the stand-in started with; M98 s (slot 1..9 or F,
//   every fitted slot) restores a slot's module parameters so (NAK -2 for an empty slot).
// - E04 answers, shows Closing (I05) and Shutdown (St[RecordStatus]), closes every connection and
//   ends the stand-in only; its "with OS" flag is ignored.
// - E11 mode,text appends "mode<TAB>text" to <--state>/RA3100.log.
// - D11 path stores the updater file (NAK -4 if it is missing); there is nothing to run.
// - C01 b sets St[DiagnosisStatus]. C02 runs a 3 s write/read/delete test of a file in --state:
//   St[SSDDiagnosisResult] 1 while it runs, then 0 (read back what was written) or -1.
// - D01 has no action defined in the code: ACK D01 with the four values sent.
// See STANDINS.md sections 3d and 3f.
using System;
using System.IO;
using System.Linq;
using RAUtilCS;

namespace RACentral
{
    public partial class Device
    {
        private const int SettingsOSFirst = 4, SettingsOSCount = 13, DiagBytes = 1 << 20;
        private byte[] factorySettings;
        private int[] factoryMod;
        /// <summary>D11.</summary>
        public string UpdaterFile;

        [Startup]
        private void StartMaintenance()
        {
            // 他の [Startup] が既定値を入れ終えた後の設定を工場出荷値とする
            After(0, () =>
            {
                factorySettings = Settings();
                factoryMod = (int[])Mod.Clone();
            });
        }

        private byte[] Settings()
        {
            return new[] { Bytes(Prm), Bytes(Mod), Bytes(Trig), Bytes(Sys), OS.Skip(SettingsOSFirst * 64).Take(SettingsOSCount * 64).ToArray() }
                .SelectMany(b => b).ToArray();
        }

        private void Restore(byte[] s)
        {
            int p = 0;
            foreach (Array a in new Array[] { Prm, Mod, Trig, Sys })
            {
                Buffer.BlockCopy(s, p, a, 0, Buffer.ByteLength(a));
                p += Buffer.ByteLength(a);
            }
            Array.Copy(s, p, OS, SettingsOSFirst * 64, SettingsOSCount * 64);
            Delimiter = (RAChkCmd.enCmdDelimiter)Sys[(int)SysItem.CmdDelimiter];
            PublishAll();
        }

        private string SnapshotDir { get { return Path.Combine(Opt.State, "Snapshot"); } }

        [Cmd("E10")]
        private object E10(Request r)
        {
            Directory.CreateDirectory(SnapshotDir);
            File.WriteAllBytes(Path.Combine(SnapshotDir, "Settings.bin"), Settings());
            return Ack("E10");
        }

        [Cmd("S29")]
        private object S29(Request r)
        {
            string file = Path.Combine(DevicePath(r.Text), "Settings.bin");
            if (!File.Exists(file) || new FileInfo(file).Length != factorySettings.Length) return Nak("S29", -4);
            byte[] s = File.ReadAllBytes(file);
            Steps(1000,
                () => { St[(int)GBMIF.enStBuff.SettingRecoveryStatus] = 1; PublishStatus(); },
                () => { Restore(s); St[(int)GBMIF.enStBuff.SettingRecoveryStatus] = 0; PublishStatus(); });
            return Ack("S29");
        }

        [Cmd("E09")]
        private object E09(Request r)
        {
            Restore(factorySettings);
            return Ack("E09");
        }

        [Cmd("M98")]
        private object M98(Request r)
        {
            int[] slots = r.Args[0].Trim() == "F" ? Enumerable.Range(0, 9).Where(s => Opt.SlotIds[s] != 0).ToArray() : new[] { r.Int(0) - 1 };
            if (slots.Any(s => Opt.SlotIds[s] == 0)) return Nak("M98", -2);
            foreach (int s in slots) Array.Copy(factoryMod, s * 57, Mod, s * 57, 57);
            PublishModule();
            return Ack("M98");
        }

        [Cmd("E04")]
        private object E04(Request r)
        {
            State = RAChkCmd.enRA3100Status.Closing;
            St[(int)GBMIF.enStBuff.RecordStatus] = (int)GBMIF.enRecStatusInGBM.Shutdown;
            PublishStatus();
            ExitAfterReply = true;
            return Ack("E04");
        }

        [Cmd("E11")]
        private object E11(Request r)
        {
            File.AppendAllText(Path.Combine(Opt.State, "RA3100.log"), r.Int(0) + "\t" + r.Rest(1) + Environment.NewLine);
            return Ack("E11");
        }

        [Cmd("D11")]
        private object D11(Request r)
        {
            string path = DevicePath(r.Text);
            if (!File.Exists(path)) return Nak("D11", -4);
            UpdaterFile = path;
            return Ack("D11");
        }

        [Cmd("C01")]
        private object C01(Request r)
        {
            St[(int)GBMIF.enStBuff.DiagnosisStatus] = r.Bool(0) ? 1 : 0;
            PublishStatus();
            return Ack("C01");
        }

        [Cmd("C02")]
        private object C02(Request r)
        {
            string file = Path.Combine(Opt.State, "SSDDiagnosis.bin");
            var data = new byte[DiagBytes];
            new Random().NextBytes(data);
            int result = (int)GBMIF.enStBuff.SSDDiagnosisResult;
            Steps(3000,
                () =>
                {
                    St[result] = 1;
                    PublishStatus();
                    File.WriteAllBytes(file, data);
                },
                () =>
                {
                    St[result] = File.Exists(file) && File.ReadAllBytes(file).SequenceEqual(data) ? 0 : -1;
                    File.Delete(file);
                    PublishStatus();
                });
            return Ack("C02");
        }

        [Cmd("D01")]
        private object D01(Request r)
        {
            return Ack("D01", r.Int(0), r.Int(1), r.Int(2), r.Int(3));
        }
    }
}

// Stand-in for the recorder device: its memory recorder and the dump of what it recorded (client
// 016 RAChkCmd.cs:4390, 4410, 4938; sender 011 RAChkRecord.RecordAndCommands.cs
// btnCmdReadMemData_Click, btnCmdStopMemDump_Click, btnCmdStopWindowRecDump_Click). While a record
// runs (E07) with memory recording active ([21] != 0), it fills [25] blocks back to back at the
// memory sampling rate ([22]), each of the size chosen by [27], the trigger at [28]/100 % of the
// block; endless mode ([21] = 2) goes round them. A block keeps its start, rate, layout and a
// snapshot of the inputs and calibration, so R01 regenerates what was recorded through the
// monitor's own sample maker (Monitor.cs). Progress shows in MemoryRecordStatusInformation and
// St[39..41]. R01 puts a range of a block into the memory frame monitor until E02 or E03. See
// STANDINS.md section 3i.
using System;
using RAUtilCS;

namespace RACentral
{
    public partial class Device
    {
        /// <summary>Samples per block by index [27] (011 RAChkRecord.cs stMemRecSizeOfBlock).</summary>
        private static readonly long[] blockSamples = { 2000, 5000, 10000, 20000, 50000, 100000, 200000, 500000,
            1000000, 2000000, 5000000, 10000000, 20000000, 50000000, 100000000, 200000000, 500000000, 1000000000, 2000000000 };

        private enum BlockStatus { Empty, Recording, Recorded }

        /// <summary>One recorded block and what it takes to regenerate it.</summary>
        private class MemBlock
        {
            public double Start, Rate;       // 先頭サンプルの時刻 (モニタ時計の秒), Hz
            public long Size, Trigger, Count;
            public int[] Mask = new int[9];  // モジュールワード0 (取込CH)
            public Input[,] Inputs = new Input[9, 4];
            public int[][,] Cal = { new int[9, 4], new int[9, 4], new int[9, 4], new int[9, 4], new int[9, 4] };
        }

        private MemBlock[] memBlocks = new MemBlock[0];
        /// <summary>Index of the block being written, -1 when the memory recorder is idle.</summary>
        private int memBusy = -1;
        private long memRounds;
        private bool memEndless;

        [Startup]
        private void StartMemoryRecord()
        {
            RecordChanged += MemoryRecord;
            Every100ms += MemoryRecordTick;
        }

        private int[][,] Calibration { get { return new[] { ChGain, ChOffset, ZeroCancel, FrontZero, FrontFull }; } }

        /// <summary>Swaps the block's layout, inputs and calibration with the present ones (twice restores).</summary>
        private void Exchange(MemBlock k)
        {
            int[][,] cal = Calibration;
            for (int s = 0; s < 9; s++)
            {
                int m = Mod[s * 57];
                Mod[s * 57] = k.Mask[s];
                k.Mask[s] = m;
                for (int c = 0; c < 4; c++)
                {
                    Input i = inputs[s, c];
                    inputs[s, c] = k.Inputs[s, c];
                    k.Inputs[s, c] = i;
                    for (int a = 0; a < k.Cal.Length; a++)
                    {
                        int v = cal[a][s, c];
                        cal[a][s, c] = k.Cal[a][s, c];
                        k.Cal[a][s, c] = v;
                    }
                }
            }
        }

        /// <summary>Starts block b at the given time with a snapshot of the present state.</summary>
        private void BeginBlock(int b, double start, double rate, long size)
        {
            var k = new MemBlock { Start = start, Rate = rate, Size = size, Count = 0 };
            k.Trigger = size * Prm[(int)GBMIF.enRecPrmBuff.PreTriggerPosition] / 10000;
            for (int s = 0; s < 9; s++) k.Mask[s] = Mod[s * 57];
            Array.Copy(inputs, k.Inputs, inputs.Length);
            int[][,] cal = Calibration;
            for (int a = 0; a < k.Cal.Length; a++) Array.Copy(cal[a], k.Cal[a], k.Cal[a].Length);
            memBlocks[b] = k;
            memBusy = b;
        }

        /// <summary>Record start (true) and end (false), from E07.</summary>
        private void MemoryRecord(bool start)
        {
            int active = Prm[(int)GBMIF.enRecPrmBuff.MemRecordActive];
            int n = Prm[(int)GBMIF.enRecPrmBuff.MemRecordBlockNum];
            int size = Prm[(int)GBMIF.enRecPrmBuff.MemRecordSamlpeSizeL];
            if (start && active != 0 && n > 0 && n <= Opt.MaxBlocks && size >= 0 && size < blockSamples.Length)
            {
                int r = Prm[(int)GBMIF.enRecPrmBuff.MemRecordSamplingTime];
                memBlocks = new MemBlock[n];
                memRounds = 0;
                memEndless = active == 2;
                BeginBlock(0, monitorClock.Elapsed.TotalSeconds, r >= 0 && r < rateHz.Length ? rateHz[r] : 1, blockSamples[size]);
            }
            else if (!start && memBusy >= 0)
            {
                MemoryRecordTick();
                memBusy = -1;
            }
            PublishMemoryRecord();
        }

        /// <summary>Every 100 ms while the memory recorder runs: the samples written so far, block by block.</summary>
        private void MemoryRecordTick()
        {
            if (memBusy < 0) return;
            double now = monitorClock.Elapsed.TotalSeconds;
            while (memBusy >= 0)
            {
                MemBlock k = memBlocks[memBusy];
                k.Count = Math.Min(k.Size, (long)Math.Floor((now - k.Start) * k.Rate) + 1);
                if (k.Count < k.Size) break;
                // ブロック完了: 次のブロックへ (エンドレスは一巡して先頭へ)
                int next = memBusy + 1;
                if (next == memBlocks.Length)
                {
                    if (!memEndless)
                    {
                        memBusy = -1;
                        break;
                    }
                    next = 0;
                    memRounds++;
                }
                BeginBlock(next, k.Start + k.Size / k.Rate, k.Rate, k.Size);
            }
            PublishMemoryRecord();
        }

        private void PublishMemoryRecord()
        {
            int w = (int)GBMIF.enMemRecBlockStatusContents.Number;
            Array.Clear(MemRec, 0, MemRec.Length);
            MemRec[(int)GBMIF.enMemRecTriggerStatusBlockContents.RoundCounter] = memRounds;
            MemRec[(int)GBMIF.enMemRecTriggerStatusBlockContents.BusyBlock] = memBusy + 1;
            int recorded = 0;
            for (int b = 0; b < memBlocks.Length; b++)
            {
                MemBlock k = memBlocks[b];
                if (k == null) continue;
                recorded++;
                int p = (1 + b) * w;
                MemRec[p + (int)GBMIF.enMemRecBlockStatusContents.Status] = (long)(b == memBusy ? BlockStatus.Recording : BlockStatus.Recorded);
                MemRec[p + (int)GBMIF.enMemRecBlockStatusContents.TriggerPoint] = k.Trigger;
                MemRec[p + (int)GBMIF.enMemRecBlockStatusContents.SampleNumber] = k.Count;
                MemRec[p + (int)GBMIF.enMemRecBlockStatusContents.EndPoint] = k.Count;
                MemRec[p + (int)GBMIF.enMemRecBlockStatusContents.AllSampleNumber] = k.Size;
            }
            PublishMemRec();
            int[] st = { recorded, memBusy < 0 ? 0 : (int)memBlocks[memBusy].Count, memBusy + 1 };
            int at = (int)GBMIF.enStBuff.MemRecordBlockNum;
            if (St[at] != st[0] || St[at + 1] != st[1] || St[at + 2] != st[2])
            {
                Array.Copy(st, 0, St, at, 3);
                PublishStatus();
            }
        }

        /// <summary>R01 block,start,count: that range of a recorded block into the memory frame monitor.</summary>
        [Cmd("R01")]
        private object R01(Request r)
        {
            if (r.Args.Length != 3) return Nak("R01", -1);
            int b = r.Int(0) - 1;
            long start = r.Long(1), count = r.Long(2);
            if (count <= 0 || count > FrameSamples || start < 0) return Nak("R01", -1);
            if (b < 0 || b >= memBlocks.Length || memBlocks[b] == null || start + count > memBlocks[b].Count) return Nak("R01", -4);
            MemBlock k = memBlocks[b];
            Exchange(k);
            byte[] frame = Samples(MonitorKind.Memory, k.Start + (start + count - 1) / k.Rate, k.Rate, (int)count, 2);
            Exchange(k);
            long t = k.Trigger - start;
            ushort trigger = t >= 0 && t < count ? (ushort)t : (ushort)0xFFFF;
            frame[frame.Length - 2] = (byte)trigger;
            frame[frame.Length - 1] = (byte)(trigger >> 8);
            // 生のフレームは E02 まで止める
            MemFrameLive = false;
            Buf[GBMIF.enGBMBuffer.MemoryMonitorFrame].Write(frame, Now);
            St[(int)GBMIF.enStBuff.MemoryMonitorFrameSampleNumber] = (int)count;
            PublishStatus();
            return Ack("R01");
        }

        /// <summary>E02, E03: the dump ends, live frames again.</summary>
        [Cmd("E02", "E03")]
        private object E02(Request r)
        {
            MemFrameLive = true;
            St[(int)GBMIF.enStBuff.MemoryMonitorFrameSampleNumber] = FrameSamples;
            PublishStatus();
            return Ack(r.Code);
        }
    }
}

/*
 * Drives the FPGA update form through UI helpers against a device started with a fixed slot
 * layout, and checks status texts, colours and the image files the device writes. Connected starts
 * that device, connects RACentral and then GBM, and asserts each status before it hands the form
 * to a test body, so every test except RunAndBrowseAskToConnectFirst starts connected. Rbf
 * supplies a random 4096-byte file whose name the form checks against the slot's module. Run
 * clicks a write button and records each status text it sees until the final one. Image points
 * into the device's state folder, where written images land.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RA3100ChkFPGAUpdate;
using Xunit;

namespace RATests
{
    /// <summary>008: FPGA update (D07) against the device stand-in, progress from the status buffer.</summary>
    public class FPGAUpdateTests
    {
        /// <summary>Slot 1 an RA30-101, slot 3 an RA30-104, slot 9 an RA30-113; the rest empty.</summary>
        public const string Slots = "1,0,4,0,0,0,0,0,13";

        /// <summary>A new file of random bytes; the browse dialog would give such a path.</summary>
        private static string Rbf(string name, out byte[] bytes)
        {
            // Each call gets its own folder named from eight hex digits of a new GUID, so files
            // with the same name from different tests land in different folders and the file name
            // stays exactly what the form checks.
            string dir = Path.Combine(StandIns.Temp, "rbf" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            bytes = new byte[4096];
            // The bytes go back through the out parameter so a test can compare them with the
            // image the device saves.
            new Random().NextBytes(bytes);
            File.WriteAllBytes(Path.Combine(dir, name), bytes);
            return Path.Combine(dir, name);
        }

        /// <summary>
        /// Path of an image the device received, for example FPGA_Base.rbf for the base board or
        /// FPGA_Slot9.rbf for slot 9, as the tests below use it.
        /// </summary>
        private static string Image(string name) => Path.Combine(StandIns.Temp, "state", name);

        private static void Connected(Action<RAChkFPGAUpdate> body)
        {
            // The device is started before the form is built because the connect clicks below go
            // to its port.
            StandIns.Device(Slots);
            UI.Run(() => new RAChkFPGAUpdate(), f =>
            {
                UI.Set(f, "txtPortRACent", StandIns.DevicePort.ToString());
                UI.Click(f, "btnConnectToRACentral");
                // Each connection is asserted before the next step, so a failure points at the
                // connection that broke rather than at the test body.
                UI.AssertStatus(UI.Get<TextBox>(f, "txtStatusRACent"), "Connect", Color.LightBlue);
                UI.Click(f, "btnConnectGBM");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtGBMStatus"), "Success to connect.", Color.LightBlue);
                body(f);
            });
        }

        /// <summary>Clicks Run and gathers every text the status box shows until it shows last.</summary>
        private static HashSet<string> Run(RAChkFPGAUpdate f, string button, TextBox status, string last)
        {
            var seen = new HashSet<string>();
            UI.Click(f, button);
            // Every time WaitFor evaluates the predicate it adds the current text, so a
            // short-lived step text is caught only if a check lands while it shows. The 15 s limit
            // covers the whole update, and on timeout the assert message is the text that was
            // showing.
            Assert.True(UI.WaitFor(() => { seen.Add(status.Text); return status.Text == last; }, 15000), status.Text);
            return seen;
        }

        [Fact]
        public void RunAndBrowseAskToConnectFirst()
        {
            UI.Run(() => new RAChkFPGAUpdate(), f =>
            {
                // Without a connection, the browse button and the write button both show the same
                // red prompt: browse writes it into the path box and write writes it into the
                // update status box.
                UI.Click(f, "btnSerachMFileSlot3");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtModuleFilePathSlot3"), "Connect to GBM and RACentral.", Color.Red);
                UI.Click(f, "btnMWriteSlot3");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtMUpdateStatusSlot3"), "Connect to GBM and RACentral.", Color.Red);
            });
        }

        [Fact]
        public void ConnectShowsModuleIdsAndLocksEmptySlots()
        {
            Connected(f =>
            {
                // Each module id box shows the slot's value from Slots, so slot 3 reads 4, slot 9
                // reads 13, and the empty slots 2 and 4 read 0.
                Assert.Equal(new[] { "1", "0", "4", "0", "13" }, new[] { 1, 2, 3, 4, 9 }.Select(s => UI.Get<TextBox>(f, "txtMIDSlot" + s).Text));
                // Empty slot 2 has both of its buttons disabled and its path shows ---, while
                // occupied slot 3 keeps both buttons enabled.
                Assert.False(UI.Get<Button>(f, "btnMWriteSlot2").Enabled);
                Assert.False(UI.Get<Button>(f, "btnSerachMFileSlot2").Enabled);
                Assert.Equal("---", UI.Get<TextBox>(f, "txtModuleFilePathSlot2").Text);
                Assert.True(UI.Get<Button>(f, "btnMWriteSlot3").Enabled);
                Assert.True(UI.Get<Button>(f, "btnSerachMFileSlot3").Enabled);
                // The status is polled because Free appears some time after connecting rather than
                // at once.
                Assert.True(UI.WaitFor(() => UI.Get<TextBox>(f, "txtMUpdateStatusSlot3").Text == "Free"));
            });
        }

        [Fact]
        public void BaseBoardRunGoesThroughEveryStepToFinish()
        {
            Connected(f =>
            {
                UI.Set(f, "txtBaseFilePath", Rbf("RA3100_MAIN_test.rbf", out byte[] bytes));
                var status = UI.Get<TextBox>(f, "txtBaseUpdateStatus");
                var seen = Run(f, "btnBaseWrite", status, "Finish to update....");
                // Colours are compared by ARGB because Color equality also compares names, so a
                // named colour would not equal the same colour built from values.
                Assert.Equal(Color.SpringGreen.ToArgb(), status.BackColor.ToArgb());
                // The arguments are in this order so that the call checks that all five step texts
                // are in seen. seen may also hold other texts, but each of these five must have
                // been caught at least once.
                Assert.Subset(seen, new HashSet<string> { "Send FPGA update command.", "Reading file......",
                    "Erasing data......", "Writing data......", "Verifing data......" });
                // The saved image must equal the random bytes byte for byte.
                Assert.Equal(bytes, File.ReadAllBytes(Image("FPGA_Base.rbf")));
            });
        }

        [Fact]
        public void VerifyOnlyWritesNothingAndShowsTheMismatch()
        {
            Connected(f =>
            {
                UI.Set(f, "txtModuleFilePathSlot9", Rbf("RA30-113_test.rbf", out _));
                UI.Get<CheckBox>(f, "chkVerifyOnlySlot9").Checked = true;
                var status = UI.Get<TextBox>(f, "txtMUpdateStatusSlot9");
                // With verify only checked, the run must end at Error:6 in red. On the way it
                // shows the verify step but never the write step, and the device saves no image.
                var seen = Run(f, "btnMWriteSlot9", status, "Error:6");
                Assert.Equal(Color.Red.ToArgb(), status.BackColor.ToArgb());
                Assert.Contains("Verifing data......", seen);
                Assert.DoesNotContain("Writing data......", seen);
                Assert.False(File.Exists(Image("FPGA_Slot9.rbf")));
            });
        }

        [Fact]
        public void FileCheckRefusesAnotherModulesFile()
        {
            Connected(f =>
            {
                var path = UI.Get<TextBox>(f, "txtModuleFilePathSlot1");
                // A file named for RA30-104 is set in slot 1, which holds an RA30-101, so the name
                // check alone must reject it.
                path.Text = Rbf("RA30-104_test.rbf", out _);
                UI.Click(f, "btnMWriteSlot1");
                // The rejection is written into the path box, not the status box. The status must
                // not show the update command text, and no image may appear.
                UI.AssertStatus(path, "Fail name is incompatible. Requested file name is RA30-101_****.rbf", Color.Red);
                Assert.NotEqual("Send FPGA update command.", UI.Get<TextBox>(f, "txtMUpdateStatusSlot1").Text);
                Assert.False(File.Exists(Image("FPGA_Slot1.rbf")));
            });
        }
    }
}

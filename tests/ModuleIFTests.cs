/*
 * These tests drive the RA3100ModuleIF form against a device process set up with slots 0, 2 and 8
 * fitted. Connected starts that device and moves the process's current directory to a fresh
 * folder, because the form writes ModuleLinkTest.txt there. It then connects, sets every step time
 * to one second and hands the body the log path; the old directory is restored in finally.
 * BaselineInReset takes the link reading while the cycle holds the link in reset, so the baseline
 * is all zero and later readings differ on the fitted slots.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RA3100ChkModuleIF;
using Xunit;

namespace RATests
{
    /// <summary>010: module link status and the cyclic link test (D05/D06) against the device stand-in.</summary>
    public class ModuleIFTests
    {
        /// <summary>Slots 0, 2 and 8 (the form counts from 0) fitted.</summary>
        private const string Slots = FPGAUpdateTests.Slots;

        /// <summary>Connects, sets one-second steps and runs the body in a fresh current directory,
        /// where the test writes ModuleLinkTest.txt.</summary>
        private static void Connected(Action<RA3100ModuleIF, string> body)
        {
            StandIns.Device(Slots);
            string old = Environment.CurrentDirectory;
            // Eight hex digits of a new Guid give each run its own folder, so no test reads
            // another test's log.
            string dir = Path.Combine(StandIns.Temp, "link" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            try
            {
                UI.Run(() => new RA3100ModuleIF(), f =>
                {
                    UI.Set(f, "txtPortRACent", StandIns.DevicePort.ToString());
                    UI.Click(f, "btnConnectToRACentral");
                    UI.AssertStatus(UI.Get<TextBox>(f, "txtStatusRACent"), "Connect", Color.LightBlue);
                    // All three step waits are set to one second so that a full cycle fits inside
                    // the WaitFor timeouts used below.
                    foreach (var box in new[] { "txtSleepTimeWrite0to1", "txtSleepTimeWrite1toCheck", "txtSleepTimeBackToStart" })
                    {
                        UI.Set(f, box, "1");
                    }
                    // The body gets the log's full path; the file appears only once the cyclic
                    // test writes to it.
                    body(f, Path.Combine(dir, "ModuleLinkTest.txt"));
                });
            }
            finally { Environment.CurrentDirectory = old; }
        }

        private static TextBox Box(Control f, string name) => UI.Get<TextBox>(f, name);

        /// <summary>Starts the test and, while the link is held in reset, reads the current
        /// information as the baseline: every slot then counts as unlinked.</summary>
        private static void BaselineInReset(RA3100ModuleIF f)
        {
            // Ticking the box starts the cycle, and WaitFor polls until the status reaches the
            // Write0To700 step.
            UI.Get<CheckBox>(f, "chkTestStart").Checked = true;
            Assert.True(UI.WaitFor(() => Box(f, "txtTestStatus").Text == "Write0To700"));
            UI.Click(f, "btnGetCurrentModuleStatus");
            // In this step no slot reports a link, so the baseline word is 00000000.
            Assert.Equal("00000000", Box(f, "txtLinkStatus").Text);
        }

        [Fact]
        public void CurrentInformationShowsLinkColourAndModuleIds()
        {
            Connected((f, log) =>
            {
                UI.Click(f, "btnGetCurrentModuleStatus");
                // 0x105 is 0x100 + 0x004 + 0x001, which sets bits 8, 2 and 0, the three fitted
                // slots.
                Assert.Equal("00000105", Box(f, "txtLinkStatus").Text);
                Assert.Equal(Color.Blue.ToArgb(), Box(f, "txtLinkStatusSlot2").BackColor.ToArgb());
                Assert.Equal(SystemColors.Control.ToArgb(), Box(f, "txtLinkStatusSlot1").BackColor.ToArgb());
                Assert.Equal("0004", Box(f, "txtLinkIDSlot2").Text);
                Assert.Equal("000D", Box(f, "txtModuleInfoIDSlot8").Text);
                Assert.Equal("0000", Box(f, "txtModuleInfoIDSlot1").Text);
                // The info word: module ID 4, version 1.0.0.
                Assert.Equal("01000004", Box(f, "txtModuleInfoStatusSlot2_0").Text);
            });
        }

        [Fact]
        public void CyclicTestCountsPassesInTheLog()
        {
            Connected((f, log) =>
            {
                UI.Get<CheckBox>(f, "chkTestStart").Checked = true;
                // The wait allows up to 8000 ms, and the status text becomes the failure message
                // if the count never reaches 1.
                Assert.True(UI.WaitFor(() => Box(f, "txtTestCount").Text == "1", 8000), Box(f, "txtTestStatus").Text);
                UI.Get<CheckBox>(f, "chkTestStart").Checked = false;
                Assert.StartsWith("Count:1 ", File.ReadAllText(log));
                Assert.Contains(" Success", File.ReadAllText(log));
            });
        }

        /// <summary>With a back-to-start time of 0 the check falls on the back-to-start tick.</summary>
        [Theory]
        [InlineData("1")]
        [InlineData("0")]
        public void LinkChangeOnATickedSlotStopsTheTestWithAnError(string backToStart)
        {
            // After the zero baseline the first check reads 00000105, so the ticked slots differ.
            // The test must stop with Error, a red link word, slot 0 in red, a count still at 0,
            // and both link words in the log.
            Connected((f, log) =>
            {
                UI.Set(f, "txtSleepTimeBackToStart", backToStart);
                BaselineInReset(f);
                Assert.True(UI.WaitFor(() => Box(f, "txtTestStatus").Text == "Error", 5000), Box(f, "txtTestStatus").Text);
                UI.AssertStatus(Box(f, "txtLinkStatus"), "00000105", Color.Red);
                Assert.Equal(Color.Red.ToArgb(), Box(f, "txtLinkStatusSlot0").BackColor.ToArgb());
                Assert.Equal("0", Box(f, "txtTestCount").Text);
                string text = File.ReadAllText(log);
                Assert.Contains(" Error", text);
                Assert.Contains("Link:00000000", text);
                Assert.Contains("Link:00000105", text);
            });
        }

        [Fact]
        public void UntickedSlotsAreNotCompared()
        {
            Connected((f, log) =>
            {
                // With all three fitted slots unticked, the difference from the zero baseline is
                // never compared, so the cycle counts a pass and the log holds no Error.
                foreach (int s in new[] { 0, 2, 8 })
                {
                    UI.Get<CheckBox>(f, "chkActiveSlot" + s).Checked = false;
                }
                BaselineInReset(f);
                Assert.True(UI.WaitFor(() => Box(f, "txtTestCount").Text == "1", 5000), Box(f, "txtTestStatus").Text);
                Assert.DoesNotContain(" Error", File.ReadAllText(log));
            });
        }
    }
}

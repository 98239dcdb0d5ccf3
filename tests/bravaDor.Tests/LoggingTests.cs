/*
 * Drives the logging dialog through its real controls on each of its three tabs, presses Apply,
 * and checks the 70-byte type 12 frame that DataLogLoadToBit builds from the applied settings.
 * Apply is the shared path: it builds the settings, wires the dialog's events the way the main
 * window does and captures the frame. A port out of range must give a message, no frame and
 * unchanged settings, and must also stop Start Logging. The last test calls BinaryWrite.SaveBinary
 * directly and checks its index file and how it splits data files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using bravaDor.Inner_Window.Logging;
using ParamSets;
using RecDataPro;
using Xunit;
using static bravaDor.Tests.Dialogs;

namespace bravaDor.Tests
{
    // BinaryWrite's backslash paths need MONO_IOMAP=all in the environment Mono starts with.
    public class LoggingTests
    {
        /// <summary>
        /// Opens the logging dialog on a tab as the main window does, lets edit change it, presses
        /// Apply and returns the frame built, as okOrApplySettings builds it, from the settings
        /// and the tab the dialog reports (null when none was built).
        /// </summary>
        static byte[] Apply(int tab, Action<Form> edit, AllSettings settings = null)
        {
            // Without given settings, it starts from reset defaults with the save path "mylog",
            // which the USB test later finds at bytes 8 to 12.
            if (settings == null)
            {
                settings = new AllSettings();
                SettingsSave.ResetAllSettings(ref settings);
                settings.LogAndViewSettings.DataLogSettings.USBSavePath = "mylog";
            }
            byte[] frame = null;
            // It stays -1 until the dialog raises logSaveStatusChanged; its last value goes to
            // LogLoadToBits and ends up as the section marker at byte 38 (1, 2 or 4 for tabs 0, 1
            // and 2).
            int logStatus = -1;
            using (var form = new Ethernet_Logging_Control(settings, false, tab, 0))
            {
                form.logSaveStatusChanged += status => logStatus = status;
                // Only change number 10 builds the frame; any other number, or a failed
                // LogLoadToBits, returns false and leaves frame null.
                form.LogAndViewSettingsChanged = (s, number) =>
                    number == 10 && DataLogLoadToBit.LogLoadToBits(s.LogAndViewSettings.DataLogSettings, ref frame, logStatus);
                form.Show();
                edit(form);
                Find<Button>(form, "btnApply").PerformClick();
            }
            return frame;
        }

        [Fact]
        public void ApplyOnTheEthernetTabSendsItsRateAndSelection()
        {
            byte[] frame = Apply(0, f =>
            {
                Find<CheckBox>(f, "chkIMUData").Checked = false;
                Find<ComboBox>(f, "cboOutputRate").SelectedIndex = (int)UpdateRange.HZ10;
            });

            Assert.Equal(new byte[] { 0x23, 70, 12 }, frame.Take(3));
            Assert.Equal(10, BitConverter.ToUInt16(frame, 26));
            // All twelve selection bits (0xFFF) with bit 0 cleared by unchecking the IMU box give
            // 0xFFE.
            Assert.Equal(0xFFE, BitConverter.ToInt32(frame, 34));
            Assert.Equal(1, frame[38]);
        }

        [Fact]
        public void ApplyOnTheUsbTabSendsItsSizeFileNameRateAndSelection()
        {
            byte[] frame = Apply(1, f =>
            {
                // The 128 MB size goes to bytes 4 to 7 as a 32-bit count of bytes.
                Find<RadioButton>(f, "rdoMaxSizeAt1282").Checked = true;
                Find<CheckBox>(f, "chkGPSData2").Checked = false;
                Find<ComboBox>(f, "cboOutputRate2").SelectedIndex = (int)UpdateRange.HZ5;
            });

            Assert.Equal(128 * 1024 * 1024, BitConverter.ToInt32(frame, 4));
            Assert.Equal("mylog", System.Text.Encoding.ASCII.GetString(frame, 8, 5));
            Assert.Equal(5, BitConverter.ToUInt16(frame, 28));
            // Unchecking the GPS box clears bit 1, so 0xFFF becomes 0xFFD at the file selection
            // word.
            Assert.Equal(0xFFD, BitConverter.ToInt32(frame, 30));
            Assert.Equal(2, frame[38]);
        }

        [Fact]
        public void ApplyOnTheExtraPortTabSendsPortProtocolAddressRateAndSelection()
        {
            byte[] frame = Apply(2, f =>
            {
                Find<TextBox>(f, "tbExtraPort").Text = "6100";
                Find<RadioButton>(f, "rdoTcp").Checked = true;
                // The address box's first child holds the four octet text boxes, filled here as
                // 10.200.3.4.
                TextBox[] octets = Find<GroupBox>(f, "gbIPAddress").Controls[0].Controls.OfType<TextBox>().ToArray();
                for (int i = 0; i < 4; i++)
                    octets[i].Text = new[] { "10", "200", "3", "4" }[i];
                Find<CheckBox>(f, "chkHeaveData3").Checked = false;
                Find<ComboBox>(f, "cboOutputRate3").SelectedIndex = (int)UpdateRange.HZ2;
            });

            Assert.Equal(4, frame[38]);
            Assert.Equal(6100, BitConverter.ToUInt16(frame, 39));
            Assert.Equal((ushort)NetworkType.Tcp, BitConverter.ToUInt16(frame, 41));
            Assert.Equal(new byte[] { 4, 3, 200, 10 }, frame.Skip(43).Take(4));
            Assert.Equal(2, BitConverter.ToUInt16(frame, 47));
            // Unchecking the heave box clears bit 7, so 0xFFF becomes 0xF7F.
            Assert.Equal(0xF7F, BitConverter.ToInt32(frame, 49));
        }

        [Fact]
        public void APortOutOfRangeIsReportedAndLeavesTheSettingsAlone()
        {
            // The settings are passed in so the test can check afterwards that the refused port
            // kept the default ExtraPort of 5604.
            AllSettings settings = new AllSettings();
            SettingsSave.ResetAllSettings(ref settings);
            byte[] frame = null;
            List<string> messages = MessageBoxes.Answer(() =>
                frame = Apply(2, f => Find<TextBox>(f, "tbExtraPort").Text = "70000", settings));

            Assert.Equal(new[] { "Data loading failed" }, messages);
            // A refused apply never reaches LogAndViewSettingsChanged, so no frame is built.
            Assert.Null(frame);
            Assert.Equal(5604, settings.LogAndViewSettings.DataLogSettings.ExtraPort);

            // Start logging applies first: after an accepted apply, a refused one does not start.
            bool started = false;
            using (var form = new Ethernet_Logging_Control(settings, false, 0, 0))
            {
                form.logSaveStatusChanged += status => { };
                // Every change is accepted here, so the first Apply succeeds and the refusal can
                // only come from the bad port typed in after it.
                form.LogAndViewSettingsChanged = (s, number) => true;
                form.settingsChanged += isLogging => started = true;
                form.Show();
                Find<Button>(form, "btnApply").PerformClick();
                Find<TextBox>(form, "tbExtraPort").Text = "70000";
                messages = MessageBoxes.Answer(() => Find<Button>(form, "btnStartLogging").PerformClick());
            }
            Assert.Equal(new[] { "Data loading failed" }, messages);
            Assert.False(started);
        }

        [Fact]
        public void SaveBinaryKeepsAnIndexOfDataFilesAndSplitsAtTheSizeLimit()
        {
            // A unique folder under the temp path; its own name is the prefix of every file
            // SaveBinary writes there.
            string dir = Path.Combine(Path.GetTempPath(), "bravaDorLog" + Guid.NewGuid().ToString("N").Substring(0, 8));
            string name = Path.GetFileName(dir);
            // A 40 MB block where each byte is its offset modulo 251, so a byte read back shows
            // where in the block it came from.
            byte[] block = new byte[40 * 1024 * 1024];
            for (int i = 0; i < block.Length; i++)
                block[i] = (byte)(i % 251);
            DateTime first = new DateTime(2024, 5, 6, 7, 8, 9), second = first.AddHours(1);
            try
            {
                // The limit is 64 MB per file. Two 40 MB writes make 80 MB: the first file fills
                // to 64 MB and the remaining 16 MB go to _1_2.
                Assert.True(BinaryWrite.SaveBinary(dir, block, 64, first));
                Assert.True(BinaryWrite.SaveBinary(dir, block, 64, first));
                // A write with a later start time opens a second index, _2, with its own numbered
                // data file.
                Assert.True(BinaryWrite.SaveBinary(dir, new byte[] { 1, 2, 3 }, 64, second));

                // The index file holds the start time, then one line per data file with its number
                // and file name.
                Assert.Equal(new[] { first.ToString(), "1 " + name + "_1_1.dat", "2 " + name + "_1_2.dat" },
                    File.ReadAllLines(Path.Combine(dir, name + "_1.pos")));
                FileInfo full = new FileInfo(Path.Combine(dir, name + "_1_1.dat"));
                byte[] rest = File.ReadAllBytes(Path.Combine(dir, name + "_1_2.dat"));
                Assert.Equal(64L * 1024 * 1024, full.Length);
                Assert.Equal(80 * 1024 * 1024 - full.Length, rest.Length);
                // The second write spent its first 24 MB filling file 1 (40 + 24 = 64 MB), so file
                // 2 starts at offset 24 MB of the block.
                Assert.Equal(block[24 * 1024 * 1024], rest[0]);

                Assert.Equal(new[] { second.ToString(), "1 " + name + "_2_1.dat" },
                    File.ReadAllLines(Path.Combine(dir, name + "_2.pos")));
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(dir, name + "_2_1.dat")));
            }
            finally
            {
                // Deletes the folder and everything in it, whether or not the asserts passed.
                Directory.Delete(dir, true);
            }
        }
    }
}

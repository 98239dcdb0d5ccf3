/*
 * Drives each settings dialog the way the main window does. A defaults AllSettings goes in, and
 * the test hooks the dialog's changed callback to catch the block number. It then shows the form,
 * types or selects values, and clicks Apply. Afterwards it checks that the values landed in that
 * same AllSettings and that DataLoadToBit builds a frame carrying them at a known offset. Several
 * tests first type a refused value and check that the box falls back to an accepted one.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using bravaDor.Inner_Window.Settings;
using ParamSets;
using Xunit;
using static bravaDor.Tests.Dialogs;

namespace bravaDor.Tests
{
    /// <summary>The Settings and Installation dialogs, each through its own Apply as the main window opens it.</summary>
    public class SettingsDialogsTests
    {
        /// <summary>
        /// PerformClick raises Click only when the button can be selected, so every test shows its
        /// form before calling this.
        /// </summary>
        static void Apply(Form f) => Find<Button>(f, "btnApply").PerformClick();

        [Fact]
        public void HeaveFilterAppliesBlock1AndRefusesANegativeValue()
        {
            AllSettings s = Defaults();
            int block = -1;
            using (HeaveFilter f = new HeaveFilter(s, 1))
            {
                // The callback records the block number and reports whether the dialog passed back
                // the very AllSettings it was built with.
                f.HeaveFilterSettingsChanged = (a, n) => { block = n; return a == s; };
                f.Show();
                Type(f, "txtLongitudinaBand", "15.5");
                Type(f, "txtHeaveDamp", "-3");
                // The negative damping was refused: the box holds 0.707 again, and that value is
                // what Apply stores.
                Assert.Equal("0.707", Find<TextBox>(f, "txtHeaveDamp").Text);
                Apply(f);
            }
            Assert.Equal(1, block);
            Assert.Equal(15.5f, s.HeaveFilterSettings.LonBand);
            Assert.Equal(0.707f, s.HeaveFilterSettings.HeaveDamp);
            byte[] frame = null;
            // The frame is built from the applied settings, and LonBand is read back as a float at
            // offset 3.
            Assert.True(DataLoadToBit.heaveFilterLoadToBits(s.HeaveFilterSettings, ref frame));
            Assert.Equal(15.5f, BitConverter.ToSingle(frame, 3));
        }

        [Fact]
        public void GeneralDataAppliesBlock2AndRefusesAHeadingOver360()
        {
            AllSettings s = Defaults();
            int block = -1;
            using (GeneralData f = new GeneralData(s, 1))
            {
                f.GeneralSettingsChanged = (a, n) => { block = n; return true; };
                f.Show();
                // Only the date part of dtpDate and the time of day of dtpTime reach the settings;
                // the year of the time picker is not stored.
                Find<DateTimePicker>(f, "dtpDate").Value = new DateTime(2020, 11, 20);
                Find<DateTimePicker>(f, "dtpTime").Value = new DateTime(2001, 1, 1, 13, 45, 30);
                Type(f, "txtLatitude", "30.5");
                Type(f, "txtHeading", "370");
                Assert.Equal("0.000", Find<TextBox>(f, "txtHeading").Text);
                Apply(f);
            }
            Assert.Equal(2, block);
            ParaGeneralData g = s.GeneralSettings;
            // runTime counts seconds of the day: 13 h 45 min 30 s gives 13*3600 + 45*60 + 30 =
            // 49530.
            Assert.Equal(new[] { 2020, 11, 20, 49530 }, new[] { g.year, g.month, g.day, g.runTime });
            Assert.Equal(30.5, g.latitude);
            byte[] frame = null;
            Assert.True(DataLoadToBit.generalDataLoadToBits(g, ref frame));
            // The frame carries runTime as a 32-bit integer at offset 5.
            Assert.Equal(49530, BitConverter.ToInt32(frame, 5));
        }

        [Fact]
        public void GAMSAppliesBlock7AndRefusesANegativeThreshold()
        {
            AllSettings s = Defaults();
            int block = -1;
            using (GAMSParameterSetup f = new GAMSParameterSetup(s, 1))
            {
                f.GAMSInstallationSettingsChanged = (a, n) => { block = n; return true; };
                f.Show();
                Type(f, "txtAntennaSeparate", "1.25");
                Type(f, "txtYComponent", "-0.5");
                Type(f, "txtThreshold", "-1");
                // The negative threshold is refused, while the negative Y component typed before
                // it is kept.
                Assert.Equal("0.000", Find<TextBox>(f, "txtThreshold").Text);
                Apply(f);
            }
            Assert.Equal(7, block);
            Assert.Equal(1.25f, s.GAMSSettings.Separate);
            Assert.Equal(-0.5f, s.GAMSSettings.Baseline.Y);
            byte[] frame = null;
            Assert.True(DataLoadToBit.GAMSParamLoadToBits(s.GAMSSettings, ref frame));
            Assert.Equal(-0.5f, BitConverter.ToSingle(frame, 19));
        }

        [Fact]
        public void GNSSReceiversApplyBlock6WithTheBaudIndexOffsetBy6()
        {
            AllSettings s = Defaults();   // 115200 on both: below the list, shown as its first rate
            int block = -1;
            using (GNSSReceiverConfiguration f = new GNSSReceiverConfiguration(s, 1))
            {
                f.GNSSReceiverSettingsChanged = (a, n) => { block = n; return true; };
                f.Show();
                Assert.Equal("230400", Find<ComboBox>(f, "cboPrimaryBaudRate").Text);
                // Index 1 is the entry after 230400 and is stored as BR460800.
                Find<ComboBox>(f, "cboPrimaryBaudRate").SelectedIndex = 1;
                Find<ComboBox>(f, "cboPrimaryUpdate").SelectedIndex = 3;
                Find<RadioButton>(f, "rdoPrimarySevenBits").Checked = true;
                Find<RadioButton>(f, "rdoPrimaryOddParity").Checked = true;
                Find<RadioButton>(f, "rdoPrimaryEnabled").Checked = true;
                Apply(f);
            }
            Assert.Equal(6, block);
            ParaGNSSReceiver r = s.GNSSReceiverSettings;
            Assert.Equal(BaudRateRange.BR460800, r.PrimaryBasicPortPara.BaudRate);
            Assert.Equal(UpdateRange.HZ10, r.PrimaryBasicPortPara.Update);
            Assert.True(r.PrimaryAutoConfiguration);
            // The secondary port was left alone in the dialog, yet Apply stores the 230400 it
            // showed instead of the default 115200.
            Assert.Equal(BaudRateRange.BR230400, r.SecondaryBasicPortPara.BaudRate);
            byte[] frame = null;
            Assert.True(DataLoadToBit.GNSSReceiverLoadToBits(r, ref frame));
            Assert.Equal(new byte[] { 0x00, 0x12, 8 + 2, 10, 1 }, new[] { frame[3], frame[4], frame[5], frame[6], frame[7] });
            // A new dialog built on the applied settings shows 460800, so the stored rate maps
            // back to the same combo entry.
            using (GNSSReceiverConfiguration f = new GNSSReceiverConfiguration(s, 1))
                Assert.Equal("460800", Find<ComboBox>(f, "cboPrimaryBaudRate").Text);
        }

        [Fact]
        public void PortsApplyBlock0AndTheSentencesSurviveTheSettingsFile()
        {
            AllSettings s = Defaults();   // every port: no output, GGA and Tss1 in its lists
            int block = -1;
            byte[] frame = null, again = null;
            using (InputOutputPorts f = new InputOutputPorts(s, 1))
            {
                // The callback builds the ports frame from the list the dialog hands over and
                // returns whether that succeeded.
                f.SerialSettingsChanged = (a, n) => { block = n; return DataLoadToBit.inputOutputPortsLoadToBits(a.ListParaSerial, ref frame); };
                f.Show();
                Find<ComboBox>(f, "cboCOM1OutputStyle").SelectedIndex = 1;
                Find<CheckBox>(f, "chkCOM1ZDA").Checked = true;
                Find<RadioButton>(f, "rdoCOM1IN").Checked = true;
                Find<ComboBox>(f, "cboCOM2OutputStyle").SelectedIndex = 2;
                Find<ComboBox>(f, "cboCOM2BaudRate").SelectedIndex = 5;
                Find<RadioButton>(f, "rdoCOM2Sensor2").Checked = true;
                Apply(f);
            }
            Assert.Equal(0, block);
            // ZDA is appended after the GGA already in the defaults.
            Assert.Equal("GGA+ZDA", string.Join("+", s.ListParaSerial[0].ListNMEAOutputFormat));
            Assert.Equal(BaudRateRange.BR460800, s.ListParaSerial[1].BasicPortPara.BaudRate);
            Assert.Equal(new byte[] { 1, 0x05 }, new[] { frame[10], frame[11] });   // IN; GGA, ZDA
            Assert.Equal(new byte[] { 0x00, 0x12, 2, 1, 0x01 }, new[] { frame[19], frame[20], frame[22], frame[26], frame[27] });   // 4608; binary; sensor 2; Tss1

            // The settings go to a temporary file and are read back; applying the read settings
            // unchanged must then give the same frame, byte for byte.
            string path = Path.GetTempFileName();
            try
            {
                Assert.True(SettingsSave.SaveConfigureFile(path, s));
                AllSettings read = null;
                Assert.True(SettingsSave.ReadConfiguration(path, ref read));
                using (InputOutputPorts f = new InputOutputPorts(read, 1))
                {
                    // No value is changed here, so this frame depends only on what the file kept.
                    f.SerialSettingsChanged = (a, n) => DataLoadToBit.inputOutputPortsLoadToBits(a.ListParaSerial, ref again);
                    f.Show();
                    Apply(f);
                }
            }
            finally
            {
                File.Delete(path);
            }
            Assert.Equal(frame, again);
        }

        [Fact]
        public void PortsApplyClearsNMEASentencesTheBaudRateCannotCarry()
        {
            AllSettings s = Defaults();
            // The port is replaced by a clone, so the test can later check that the refused Apply
            // left this exact object in the list.
            ParaSerial p = (ParaSerial)s.ListParaSerial[0].Clone();
            p.Output = OutputStyle.NMEA;
            p.BasicPortPara.BaudRate = BaudRateRange.BR19200;
            p.BasicPortPara.Update = UpdateRange.HZ50;
            p.ListNMEAOutputFormat.Add(OutputFormat.RMC);   // (86 + 90) bytes * 50 Hz * 10 bits > 19200 / 2
            s.ListParaSerial[0] = p;
            bool raised = false;
            using (InputOutputPorts f = new InputOutputPorts(s, 1))
            {
                f.SerialSettingsChanged = (a, n) => raised = true;
                f.Show();
                // Apply shows a modal CryMsgBox for the refused format set; MessageBoxes.Answer
                // answers it with OK and returns its text.
                var messages = MessageBoxes.Answer(() => Apply(f));
                Assert.Equal(new[] { "Cannot select (or select at the same time) under the current baud rate and frequency, please select the output format again!" }, messages);
                // After the refusal, both NMEA sentence boxes of COM1 are cleared.
                Assert.False(Find<CheckBox>(f, "chkCOM1GGA").Checked || Find<CheckBox>(f, "chkCOM1RMC").Checked);
            }
            // The callback never ran and the list still holds the clone, so nothing was written to
            // the settings.
            Assert.False(raised);
            Assert.Same(p, s.ListParaSerial[0]);
        }
    }
}

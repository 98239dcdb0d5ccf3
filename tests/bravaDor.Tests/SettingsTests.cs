/*
 * Checks that the settings save and load: the file holds what was saved, reads back under a
 * culture that writes decimals with a comma, and fails to load when its sections are missing.
 * Separate ports and a cloned settings object are shown to change independently. Each settings
 * block is also turned into a frame by DataLoadToBit. AssertFrame checks each frame's common
 * layout: a '#' start byte, the length byte, the type byte, a one-byte sum of all earlier bytes,
 * and a closing '*'. A few payload fields are checked at their byte offsets, including the packed
 * date and the reversed address octets.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.DirectX;
using ParamSets;
using Xunit;

namespace bravaDor.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsFileReadsBackWhatWasSaved()
        {
            AllSettings saved = new AllSettings();
            SettingsSave.ResetAllSettings(ref saved);
            // The fields changed here come from several different sections, so the round trip
            // covers more than one section of the file.
            saved.LanguageChoice = LanguageSytle.Chinese;
            saved.HeaveFilterSettings.HeaveBand = 18.5f;
            saved.LeverArmsSettings.RefGPS1 = new Vector3(1.5f, -2.25f, 3f);
            saved.UserAccuracySettings.HeadingAccuracy = 0.125f;
            saved.InternetSettings.IP = "127.0.0.2";
            saved.PPSSettings.polarity = PPSPolarity.POSITIVE;
            saved.PPSSettings.pulseWidth = 40;
            saved.LogAndViewSettings.DataLogSettings.USBSavePath = "usblog";
            saved.LogAndViewSettings.PositionPlotSettings.Range = 7;

            string path = Path.GetTempFileName();
            try
            {
                Assert.True(SettingsSave.SaveConfigureFile(path, saved));
                AllSettings read = null;
                // Read starts as null and is filled through ref.
                Assert.True(SettingsSave.ReadConfiguration(path, ref read));

                Assert.Equal(LanguageSytle.Chinese, read.LanguageChoice);
                Assert.Equal(18.5f, read.HeaveFilterSettings.HeaveBand);
                Assert.Equal(-2.25f, read.LeverArmsSettings.RefGPS1.Y);
                Assert.Equal(0.125f, read.UserAccuracySettings.HeadingAccuracy);
                Assert.Equal("127.0.0.2", read.InternetSettings.IP);
                Assert.Equal(PPSPolarity.POSITIVE, read.PPSSettings.polarity);
                Assert.Equal(40, read.PPSSettings.pulseWidth);
                Assert.Equal("usblog", read.LogAndViewSettings.DataLogSettings.USBSavePath);
                Assert.Equal(7, read.LogAndViewSettings.PositionPlotSettings.Range);
                Assert.Equal(saved.ListParaSerial.Count, read.ListParaSerial.Count);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void TheResetFileReadsBackUnderACommaDecimalCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            string path = Path.GetTempFileName();
            try
            {
                // de-DE writes decimals with a comma, yet the defaults must still read back as
                // 0.05 and 0.5.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                AllSettings reset = new AllSettings();
                // Writes the default file and fills reset as well.
                Assert.True(SettingsSave.ResetConfigureFile(path, ref reset));
                AllSettings read = null;
                Assert.True(SettingsSave.ReadConfiguration(path, ref read));
                Assert.Equal(0.05f, read.UserAccuracySettings.AttitudeAccuracy);
                Assert.Equal(0.5f, read.UserAccuracySettings.VelocityAccuracy);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                File.Delete(path);
            }
        }

        [Fact]
        public void DefaultPortsAndACopyOfTheSettingsChangeApart()
        {
            AllSettings s = Dialogs.Defaults();
            // Port 1 stays None, so the list's entries are separate objects.
            s.ListParaSerial[0].Output = OutputStyle.Binary;
            Assert.Equal(OutputStyle.None, s.ListParaSerial[1].Output);

            // The copy starts equal to s, but edits to its sections do not show in s.
            AllSettings copy = s.Clone() as AllSettings;
            copy.UserAccuracySettings.HeadingAccuracy = 1.5f;
            copy.LogAndViewSettings.DataLogSettings.USBSavePath = "copy";
            Assert.Equal(s.GNSSReceiverSettings.PrimaryBasicPortPara.BaudRate, copy.GNSSReceiverSettings.PrimaryBasicPortPara.BaudRate);
            Assert.Equal(s.InternetSettings.IP, copy.InternetSettings.IP);
            Assert.Equal(0.05f, s.UserAccuracySettings.HeadingAccuracy);
            Assert.NotEqual("copy", s.LogAndViewSettings.DataLogSettings.USBSavePath);
        }

        [Fact]
        public void ReadingAFileWithoutItsSectionsFails()
        {
            string path = Path.GetTempFileName();
            try
            {
                // Only these section headers are present, so reading returns false.
                File.WriteAllText(path, "[Configuration]\n[LanguageChoice]\nChinese\n");
                AllSettings read = null;
                Assert.False(SettingsSave.ReadConfiguration(path, ref read));
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// Frame length must fit its own length byte. E.g. in a 6-byte frame, byte 4 is the sum of
        /// bytes 0 to 3 taken modulo 256.
        /// </summary>
        static void AssertFrame(byte[] frame, int length, int type)
        {
            Assert.Equal(length, frame.Length);
            Assert.Equal((byte)'#', frame[0]);
            Assert.Equal(length, frame[1]);
            Assert.Equal(type, frame[2]);
            Assert.Equal((byte)frame.Take(length - 2).Sum(b => b), frame[length - 2]);
            Assert.Equal((byte)'*', frame[length - 1]);
        }

        [Fact]
        public void SettingsBlocksBecomeFramesOfTheirType()
        {
            AllSettings s = new AllSettings();
            SettingsSave.ResetAllSettings(ref s);
            s.HeaveFilterSettings.LonDamp = 0.7f;
            s.GeneralSettings.year = 2020;
            s.GeneralSettings.month = 11;
            s.GeneralSettings.day = 20;
            s.GeneralSettings.latitude = 30.5;
            s.InternetSettings.IP = "127.0.0.2";
            s.InternetSettings.Mask = "255.255.255.0";
            byte[] frame = null;

            Assert.True(DataLoadToBit.inputOutputPortsLoadToBits(s.ListParaSerial, ref frame));
            AssertFrame(frame, 85, 1);
            Assert.True(DataLoadToBit.heaveFilterLoadToBits(s.HeaveFilterSettings, ref frame));
            AssertFrame(frame, 29, 2);
            // The 29-byte frame holds six floats, and offset 7 is float 1.
            Assert.Equal(0.7f, BitConverter.ToSingle(frame, 7));
            Assert.True(DataLoadToBit.generalDataLoadToBits(s.GeneralSettings, ref frame));
            AssertFrame(frame, 43, 4);
            // 3 << 5 | 20 = 116, where 3 is month 11's low three bits; 40 << 1 | 1 = 81.
            Assert.Equal(116, frame[3]);   // month 11 low bits, day 20
            Assert.Equal(81, frame[4]);    // (2020 - 1980) << 1 | month bit 3
            Assert.Equal(30.5, BitConverter.ToDouble(frame, 9));
            Assert.True(DataLoadToBit.leverArmsLoadToBits(s.LeverArmsSettings, ref frame));
            AssertFrame(frame, 65, 5);
            Assert.True(DataLoadToBit.sensorMountingLoadToBits(s.SensorSettings, ref frame));
            AssertFrame(frame, 77, 6);
            Assert.True(DataLoadToBit.timeTagsLoadToBits(s.TimeAndAutoStartSettings, ref frame));
            AssertFrame(frame, 9, 7);
            Assert.True(DataLoadToBit.GNSSReceiverLoadToBits(s.GNSSReceiverSettings, ref frame));
            AssertFrame(frame, 15, 8);
            Assert.True(DataLoadToBit.GAMSParamLoadToBits(s.GAMSSettings, ref frame));
            AssertFrame(frame, 29, 9);
            Assert.True(DataLoadToBit.userAccuracyLoadToBits(s.UserAccuracySettings, ref frame));
            AssertFrame(frame, 21, 10);
            Assert.True(DataLoadToBit.internetAddressLoadToBits(s.InternetSettings, ref frame));
            // Thirteen bytes leave room for two four-byte addresses after the header.
            AssertFrame(frame, 13, 11);
            Assert.Equal(new byte[] { 2, 0, 0, 127 }, frame.Skip(3).Take(4));   // octets in reverse order
            Assert.True(DataLoadToBit.statusLoadToBits(new ParaStatus { Status = 1 }, ref frame));
            // A 6-byte frame has a single payload byte, the status.
            AssertFrame(frame, 6, 13);
        }
    }
}

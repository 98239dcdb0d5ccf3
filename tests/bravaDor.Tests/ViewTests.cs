/*
 * Feeds decoded records into the viewing windows and checks their labels, lists and plots. It then
 * closes each window to read the index its CloseForm event reports. Close and Pixels are shared by
 * the tests, and GNSSData's records are built with Records.Build and decoded by DataAnalysis
 * before the window sees them. The last two tests check the plane conversion of VarConvert and the
 * version texts of the statistics and help windows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using bravaDor.Inner_Window.Help;
using bravaDor.Inner_Window.View;
using ParamSets;
using RecDataPro;
using Xunit;
using static bravaDor.Tests.Dialogs;

namespace bravaDor.Tests
{
    public class ViewTests
    {
        /// <summary>Shows the window, closes it as its user would and tells the index CloseForm gave.</summary>
        static int Close(Form form, ref bravaDor.RecDataPro.WhenCloseForm closeForm)
        {
            int index = -1;
            // closeForm comes by ref, so += changes the window's own delegate field; adding to a
            // copy would leave the window's field without this handler.
            closeForm += i => index = i;
            form.Show();
            form.Close();
            // Stays -1 if closing the window never raised CloseForm.
            return index;
        }

        /// <summary>Paints the window's plot and counts the pixels of one colour.</summary>
        static int Pixels(Form form, Color colour)
        {
            Control plot = form.Controls.Find("picPlot", true)[0];
            using (Bitmap bitmap = new Bitmap(plot.Width, plot.Height))
            {
                plot.DrawToBitmap(bitmap, new Rectangle(0, 0, plot.Width, plot.Height));
                int count = 0;
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        if (bitmap.GetPixel(x, y).ToArgb() == colour.ToArgb()) count++;
                return count;
            }
        }

        [Fact]
        public void MessageLogShowsTheCommandsSentAndTheRecordsReceived()
        {
            var log = new MessageLog(new List<string> { "  10:00:01    Send serial command" });
            log.rtxLog.AppendText("  10:00:05    Send PPS command" + Environment.NewLine);
            Assert.True(log.getNewSensorData(new SensorData { Latitude = 30.5, Heave = 0.25f }));
            Assert.True(log.getNewSensorData(new SensorData { Latitude = 30.75 }));
            Assert.True(log.getNewPrimaryGNSSStatus(new PrimaryGNSSStatus { HDOP = 0.9f, NumberSVTracked = 9 }, 2));

            // The log holds only the given line and the appended text; the received records add no
            // lines, and the trailing newline leaves an empty last line.
            Assert.Equal(new[] { "  10:00:01    Send serial command", "  10:00:05    Send PPS command", "" }, log.rtxLog.Lines);
            // The leading 2 follows the two sensor records, and the latitude shown is that of the
            // later one.
            Assert.StartsWith("2    0.000    Lat 30.7500000", Text(log, "lblSensorDataValue"));
            Assert.Equal("1    0.000    ID 2  HDOP 0.90  VDOP 0.00  SV 9  Msg 0", Text(log, "lblGNSSStatusValue"));
            Assert.Equal("", Text(log, "lblVersionAndStatisticsValue"));
            Assert.Equal(0, Close(log, ref log.CloseForm));
        }

        [Fact]
        public void GNSSDataShowsGroupZeroAndTheSatellitesTrackedInEachGroup()
        {
            var window = new GNSSData();
            foreach (int id in new[] { 0, 1 })
            {
                // Each 552-byte record fills three satellite slots eight bytes apart from offset
                // 66. The byte at 546 is 2 for group 0 and 3 for group 1, and the rows below show
                // that many satellites per group.
                byte[] record = Records.Build((ushort)(0x9010 + id), 552, r =>
                {
                    Records.Put(r, 34, 0.5f + id);
                    BitConverter.GetBytes((ushort)2345).CopyTo(r, 46);
                    BitConverter.GetBytes((ushort)17).CopyTo(r, 60);
                    for (int k = 0; k < 3; k++)
                    {
                        r[66 + 8 * k] = (byte)(10 * id + k + 1);
                        BitConverter.GetBytes((ushort)(30 * k)).CopyTo(r, 68 + 8 * k);
                        r[72 + 8 * k] = 44;
                    }
                    r[546] = (byte)(2 + id);
                });
                var status = new PrimaryGNSSStatus();
                Assert.True(DataAnalysis.primaryGNSSStatus(record, ref status));
                Assert.True(window.getNewPrimaryGNSSStatus(status, id));
            }

            // The labels show group 0's values, 0.50 rather than the 1.50 of group 1.
            Assert.Equal("0.50", Text(window, "lblHDOPValue"));
            Assert.Equal("2345", Text(window, "lblWeekValue"));
            Assert.Equal("17", Text(window, "lblRefStationValue"));
            var rows = ((ListView)window.Controls.Find("lvwSatellites", true)[0]).Items.Cast<ListViewItem>()
                .Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
            // Group 0 lists its first two satellites, 1 and 2, and group 1 all three, 11 to 13,
            // each row led by the group number.
            Assert.Equal(new[] { "0 1 0 0 0 44 0", "0 2 0 30 0 44 0", "1 11 0 0 0 44 0", "1 12 0 30 0 44 0", "1 13 0 60 0 44 0" }, rows);
            Assert.Equal(3, Close(window, ref window.CloseForm));
        }

        [Fact]
        public void HeavePlotAddsEachRecordAfterTheSamplesHandedIn()
        {
            var window = new Heave_Data();
            window.ListTimeAndHeave = new List<PointF> { new PointF(1, 0.1f), new PointF(2, -0.2f) };
            // The new sample gets time 3, one past the last sample handed in.
            Assert.True(window.getNewHeaveData(new SensorData { Heave = 0.3f }));

            Assert.Equal(new PointF(3, 0.3f), window.ListTimeAndHeave.Last());
            Assert.Equal("0.300", Text(window, "lblHeaveValue"));
            Assert.True(Pixels(window, Color.Blue) > 0);
            Assert.Equal(1, Close(window, ref window.CloseForm));
        }

        [Fact]
        public void PositionPlotDrawsTheTrackOnceAPositionMoves()
        {
            var settings = new AllSettings();
            SettingsSave.ResetAllSettings(ref settings);
            settings.LogAndViewSettings.PositionPlotSettings.Range = 5;
            var window = new PositionPlot(settings);
            window.listPOS = new List<PointD> { new PointD(114.25, 30.5) };
            Assert.True(window.getNewPositionData(new SensorData { Longitude = 114.25001, Latitude = 30.50001 }));
            // The same position a second time adds no point: the list grows from one to only two.
            Assert.True(window.getNewPositionData(new SensorData { Longitude = 114.25001, Latitude = 30.50001 }));

            Assert.Equal(2, window.listPOS.Count);
            Assert.Equal("30.5000100", Text(window, "lblLatitudeValue"));
            Assert.True(Pixels(window, Color.Blue) > 0);
            Assert.True(Pixels(window, Color.Red) > 0);
            Assert.Equal(2, Close(window, ref window.CloseForm));
        }

        [Fact]
        public void PlaneOffsetsKeepTheirMetres()
        {
            // On the zone's central meridian, 1e-5 degree of longitude at 30.5 degrees north is about 0.96 m east and
            // 1e-5 degree of latitude about 1.11 m north.
            List<PointF> xy = new VarConvert().outputXY(new List<PointD> { new PointD(117, 30.5), new PointD(117.00001, 30.50001) });
            // The first point is the origin of the offsets; X carries the northward metres and Y
            // the eastward ones, as the ranges show.
            Assert.Equal(new PointF(0, 0), xy[0]);
            Assert.InRange(xy[1].X, 1.09, 1.13);
            Assert.InRange(xy[1].Y, 0.94, 0.98);
        }

        [Fact]
        public void StatisticsAndAboutShowTheVersions()
        {
            // The trailing NUL characters of the version string are dropped from the label, and
            // the channel count is shown as text.
            var statistics = new Statistics("POS V1.2\0\0", "OEM 7.08", "SN123", "OPT456", 120);
            Assert.Equal(new[] { "POS V1.2", "OEM 7.08", "SN123", "OPT456", "120" },
                new[] { "lblSystemVersionValue", "lblGNSSVersionValue", "lblGNSSSNValue", "lblGNSSOptSNValue", "lblChannelsValue" }.Select(n => Text(statistics, n)));
            // The help window drops the trailing NUL in the same way.
            Assert.Equal("POS V1.2", Text(new bravaDorHelp("POS V1.2\0"), "lblVersionValue"));
        }
    }
}

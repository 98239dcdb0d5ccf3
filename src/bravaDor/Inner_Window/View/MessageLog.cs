/*
 * Shows, in a read-only text box, the command records it is handed, and for each of four kinds of
 * received record a label with that kind's count, a time tag and its main values. Each public
 * getNew method formats its record into one string and passes it with a kind index from 0 to 3 to
 * showRecord, which moves to the window thread when needed and then updates counts and valueLabels
 * at that index. Closing the window calls CloseForm with 0.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using bravaDor.RecDataPro;
using RecDataPro;

namespace bravaDor.Inner_Window.View
{
    /// <summary>
    /// 消息日志：发送的命令和接收的数据
    /// </summary>
    public partial class MessageLog : Form
    {
        /// <summary>
        /// Called with 0 when the window closes; when it is null, closing does nothing more.
        /// </summary>
        public WhenCloseForm CloseForm;
        //每类接收数据的条数：0版本和统计 1传感器数据 2传感器性能 3GNSS状态
        private int[] counts = new int[4];
        /// <summary>
        /// Indexed in the same way as counts; it can only be filled after InitializeComponent has
        /// created the labels.
        /// </summary>
        private Label[] valueLabels;

        /// <summary>
        /// The commands sent so far are shown one a line, as updateRtxLog appends the later ones.
        /// </summary>
        public MessageLog(List<string> sendRecords)
        {
            InitializeComponent();
            // The order must match the indices the getNew methods pass: 0 version and statistics,
            // 1 sensor data, 2 sensor performance, 3 GNSS status.
            valueLabels = new Label[] { lblVersionAndStatisticsValue, lblSensorDataValue,
                                        lblSensorDataPerformanceValue, lblGNSSStatusValue };
            // sendRecords must not be null, or the foreach throws and the window is not built.
            foreach (string record in sendRecords)
            {
                rtxLog.AppendText(record + Environment.NewLine);
            }
        }

        public bool getNewVersionAndStatistics(VersionAndStastics vs)
        {
            // Status words show as four hex digits, and UdiskUsage is divided by 100, so a raw
            // 4567 reads "45.67 %".
            return showRecord(0, vs.TimeAndDistanceData, "POS 0x" + vs.POSMode.ToString("X4") + "  IMU 0x" + vs.IMUStatus.ToString("X4")
                + "  Nav 0x" + vs.NavStatus.ToString("X4") + "  GAMS 0x" + vs.GAMSStatus.ToString("X4")
                + "  Disk " + (vs.UdiskUsage / 100.0).ToString("F2") + " %  PPS " + vs.PPSCount);
        }

        public bool getNewSensorData(SensorData sd)
        {
            // Latitude and longitude keep seven decimals; the angles, altitude and heave keep two.
            return showRecord(1, sd.TimeAndDistanceData, "Lat " + sd.Latitude.ToString("F7") + "  Lon " + sd.Longitude.ToString("F7")
                + "  Alt " + sd.Altitude.ToString("F2") + "  Roll " + sd.Roll.ToString("F2") + "  Pitch " + sd.Pitch.ToString("F2")
                + "  Heading " + sd.Heading.ToString("F2") + "  Heave " + sd.Heave.ToString("F2"));
        }

        public bool getNewSensorDataPerformance(SensorDataPerformance sdp)
        {
            // Three groups of slash-separated RMS values with three decimals each: north/east/down
            // position, then the same order for velocity, then roll/pitch/heading.
            return showRecord(2, sdp.TimeAndDistanceData, "N/E/D " + sdp.NRMS.ToString("F3") + "/" + sdp.ERMS.ToString("F3") + "/" + sdp.DRMS.ToString("F3")
                + "  Vel " + sdp.NorthVelocityRMS.ToString("F3") + "/" + sdp.EastVelocityRMS.ToString("F3") + "/" + sdp.DownVelocityRMS.ToString("F3")
                + "  R/P/H " + sdp.RollRMS.ToString("F3") + "/" + sdp.PitchRMS.ToString("F3") + "/" + sdp.HeadingRMS.ToString("F3"));
        }

        public bool getNewPrimaryGNSSStatus(PrimaryGNSSStatus pgs, int ID)
        {
            // The ID comes from the caller, not from the record, and is shown first.
            return showRecord(3, pgs.TimeAndDistanceData, "ID " + ID + "  HDOP " + pgs.HDOP.ToString("F2") + "  VDOP " + pgs.VDOP.ToString("F2")
                + "  SV " + pgs.NumberSVTracked + "  Msg " + pgs.MessagesReceived);
        }

        /// <summary>
        /// Shows the count, the first time tag and the values of the newest record of one kind, on
        /// this window's thread.
        /// </summary>
        private bool showRecord(int index, TimeAndDistance td, string values)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // The arguments are captured and the count is raised only when the queued call
                    // runs, so true here does not mean the label has changed yet.
                    this.BeginInvoke(new Action(() => showRecord(index, td, values)));
                    return true;
                }
                // counts is changed only on the window thread, so calls from several threads
                // cannot interleave here.
                counts[index]++;
                // The third sensor record with Time1 12.3456 reads "3    12.346    Lat ...".
                valueLabels[index].Text = counts[index] + "    " + td.Time1.ToString("F3") + "    " + values;
                return true;
            }
            catch (Exception)
            {
                // An index outside 0 to 3 throws here as well, so it also ends as false rather
                // than an exception.
                return false;
            }
        }

        private void MessageLog_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (CloseForm != null)
            {
                // Passes 0 as this window's number to the owner.
                CloseForm(0);
            }
        }
    }
}

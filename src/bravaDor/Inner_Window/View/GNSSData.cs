/*
 * Shows GNSS status reported for status groups 0 to 3. Each update is sent to the UI thread, fills
 * the labels above the table when it is from group 0, and replaces that group's stored satellite
 * list. The whole table is then rebuilt from every stored group. Closing the form calls CloseForm
 * with 3 if a handler is attached.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using bravaDor.RecDataPro;
using RecDataPro;

namespace bravaDor.Inner_Window.View
{
    /// <summary>
    /// GNSS数据：精度因子、周、延迟、参考站和卫星表
    /// </summary>
    public partial class GNSSData : TitleForm
    {
        public WhenCloseForm CloseForm;
        //四组GNSS状态(0x9010 + ID)中跟踪的卫星
        private List<SatelliteStatus>[] listSatellites = new List<SatelliteStatus>[4];

        public GNSSData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The values above the table come from group 0, as the main window takes the reference
        /// station from it; the table lists the satellites tracked in each of the four groups.
        /// </summary>
        public bool getNewPrimaryGNSSStatus(PrimaryGNSSStatus pgs, int ID)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Off the UI thread, the method returns true once the call is queued. Failures
                    // in the queued run return false to no one.
                    this.BeginInvoke(new WhenGetNewPrimaryGNSSStatus(getNewPrimaryGNSSStatus), pgs, ID);
                    return true;
                }
                if (ID == 0)
                {
                    lblHDOPValue.Text = pgs.HDOP.ToString("F2");
                    lblVDOPValue.Text = pgs.VDOP.ToString("F2");
                    lblWeekValue.Text = pgs.GPSUTCWeekNumber.ToString();
                    lblNavLatencyValue.Text = pgs.GNSSNavMessageLatency.ToString("F3");
                    lblRefStationValue.Text = pgs.DGPSReferenceStation.ToString();
                    lblCorrectionLatencyValue.Text = pgs.DGPSCorrectionLatency.ToString("F3");
                }
                // The list is cut to the tracked count, e.g. 5 tracked of 12 entries keeps the
                // first 5. If the tracked count exceeds the entries, all entries are kept. An ID
                // outside 0 to 3 throws, and the catch block returns false.
                listSatellites[ID] = pgs.ListSatelliteStatus.GetRange(0, Math.Min((int)pgs.NumberSVTracked, pgs.ListSatelliteStatus.Count));
                lvwSatellites.BeginUpdate();
                // Every update rebuilds the table, so rows from other groups stay until their
                // group reports again. The first column is the group index.
                lvwSatellites.Items.Clear();
                for (int i = 0; i < listSatellites.Length; i++)
                {
                    // A group stays null until its first update arrives.
                    if (listSatellites[i] == null)
                        continue;
                    foreach (SatelliteStatus s in listSatellites[i])
                    {
                        lvwSatellites.Items.Add(new ListViewItem(new string[] { i.ToString(), s.PRN.ToString(), s.Status.ToString(),
                            s.Azimuth.ToString(), s.Elevation.ToString(), s.L1SNR.ToString(), s.L2SNR.ToString() }));
                    }
                }
                lvwSatellites.EndUpdate();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void GNSSData_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (CloseForm != null)
            {
                // The owner's handler receives 3 when this form closes.
                CloseForm(3);
            }
        }
    }
}

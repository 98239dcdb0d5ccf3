/*
 * Turns decoded receiver records into on-screen status, and also runs the network links that feed
 * those records in. The using* methods hand each record to a getNew* handler and turn any
 * exception into a false return. The *Display methods marshal onto the UI thread with Invoke and
 * restyle labels, text boxes and status lights. getUdpMessage and getTcpMessage create their
 * receivers once and route incoming byte arrays into rotating lists through addNewMessage_UDP and
 * addNewMessage. CurrNetState is reset to 0 when UDP listening starts and set to 1 on each
 * datagram, and it gates sendTcpSettings, while a timer and a worker thread together fetch the
 * device settings.
 */
using bravaDor.Communication;
using bravaDor.Inner_Window.View;
using bravaDor.Properties;
using System;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace bravaDor
{
    public partial class bravaDorForm : TitleForm
    {
        /// <summary>
        /// Refreshes the mode, IMU, navigation, GAMS, disk, logging and PPS indicators from one
        /// status record and caches the version fields for later use. Returns false only when
        /// Invoke itself fails or the delegate throws, because Control.Invoke runs the lambda
        /// synchronously on the UI thread and rethrows its exceptions to this caller.
        /// </summary>
        private bool versionAndStatisticsDisplay(global::RecDataPro.VersionAndStastics inputData)
        {
            try
            {
                this.Invoke(new System.EventHandler((b, e) =>
                {
                    // POSMode 0 is shown as the navigate state and every other value as standby;
                    // bold blue marks the active state and regular black the idle one.
                    if (inputData.POSMode == 0)
                    {
                        PosMode.Font = new Font(PosMode.Font, FontStyle.Bold);
                        PosMode.ForeColor = Color.Blue;
                        PosMode.Text = strPosModeNavigate;
                        // SNStatus caches the last state pushed to the toolbar, so updateiPOSatus
                        // runs only on a transition and not on every record; for example, repeated
                        // POSMode 0 records call it just once.
                        if (SNStatus != 0)
                        {
                            updateiPOSatus(0);
                            SNStatus = 0;
                        }
                    }
                    else
                    {
                        PosMode.Font = new Font(PosMode.Font, FontStyle.Regular);
                        PosMode.ForeColor = Color.Black;
                        PosMode.Text = strPosModeStandby;
                        if (SNStatus != 1)
                        {
                            updateiPOSatus(1);
                            SNStatus = 1;
                        }
                    }
                    if (inputData.IMUStatus == 1)
                    {
                        IMUStatus.Font = new Font(IMUStatus.Font, FontStyle.Bold);
                        IMUStatus.ForeColor = Color.Blue;
                        IMUStatus.Text = strIMUStatusOk;
                    }
                    else
                    {
                        IMUStatus.Font = new Font(IMUStatus.Font, FontStyle.Regular);
                        IMUStatus.ForeColor = Color.Black;
                        IMUStatus.Text = strIMUStatusWait;
                    }
                    // Builds a suffix for FIXED and FLOAT from refStationID; any ID not listed
                    // leaves it empty, so the text becomes plain "FIXED" or "FLOAT". For example,
                    // ID 1016 gives "FIXED(HP/XP)".
                    String strs="";
                    switch (refStationID) {
                        case 2:
                        case 5:
                        case 6:
                            strs = "(RTX)";
                            break;
                        case 100:
                            strs = "(VBS)";
                            break;
                        case 1000:
                            strs = "(HP)";
                            break;
                        case 1008:
                            strs = "(XP)";
                            break;
                        case 1012:
                        case 1013:
                        case 1014:
                            strs = "(G2)";
                            break;
                        case 1001:
                        case 1016:
                            strs = "(HP/XP)";
                            break;
                        case 1002:
                        case 1020:
                        case 1021:
                            strs = "(HP/G2)";
                            break;
                    }
                    // NavStatus values 3 and above 6 match no case and leave the previous text in
                    // place, yet they still get the bold blue style below because the style test
                    // only checks for 0.
                    switch (inputData.NavStatus)
                    {
                        case 0:
                            NavStatus.Text = "NONE";
                            break;
                        case 1:
                            NavStatus.Text = "GPS";
                            break;
                        case 2:
                            NavStatus.Text = "DGPS";
                            break;
                        case 4:
                            // If any bit in the 0x0070 mask of isRTCM is set, "(RTCM)" replaces
                            // the reference-station suffix entirely rather than being added to it.
                            if ((isRTCM & 0x0070) != 0)
                            {
                                NavStatus.Text = "FIXED(RTCM)";
                            }
                            else
                            {
                                NavStatus.Text = "FIXED" + strs;
                            }
                            break;
                        case 5:
                            if ((isRTCM & 0x0070) != 0)
                            {
                                NavStatus.Text = "FLOAT(RTCM)";
                            }
                            else
                            {
                                NavStatus.Text = "FLOAT" + strs;
                            }
                            break;
                        case 6:
                            NavStatus.Text = "Estm";
                            break;
                    }
                    if (inputData.NavStatus == 0)
                    {
                        NavStatus.Font = new Font(NavStatus.Font, FontStyle.Regular);
                        NavStatus.ForeColor = Color.Black;
                    }
                    else
                    {
                        NavStatus.Font = new Font(NavStatus.Font, FontStyle.Bold);
                        NavStatus.ForeColor = Color.Blue;
                    }
                    // Three states: 2 is ok in blue, 1 is waiting in black, and any other value is
                    // flagged in bold red as having no data.
                    if (inputData.GAMSStatus == 2)
                    {
                        GAMSStatus.Font = new Font(GAMSStatus.Font, FontStyle.Bold);
                        GAMSStatus.ForeColor = Color.Blue;
                        GAMSStatus.Text = strGAMSStatusOk;
                    }
                    else if (inputData.GAMSStatus == 1)
                    {
                        GAMSStatus.Font = new Font(GAMSStatus.Font, FontStyle.Regular);
                        GAMSStatus.ForeColor = Color.Black;
                        GAMSStatus.Text = strGAMSStatusWait;
                    }
                    else
                    {
                        GAMSStatus.Font = new Font(GAMSStatus.Font, FontStyle.Bold);
                        GAMSStatus.ForeColor = Color.Red;
                        GAMSStatus.Text = strGAMSStatusNoData;
                    }
                    // Only 0 and 1 are handled; any other UdiskStatus leaves the disk label and
                    // light as they were.
                    if (inputData.UdiskStatus == 0)
                    {
                        lblDiskStatus.Font = new Font(lblDiskStatus.Font, FontStyle.Regular);
                        lblDiskStatus.ForeColor = Color.Black;
                        lblDiskStatus.Text = strLblDiskStatusNone;
                        lblDiskStatusLights.Image = Resources.close1;
                    }
                    else if (inputData.UdiskStatus == 1)
                    {
                        lblDiskStatus.Font = new Font(lblDiskStatus.Font, FontStyle.Bold);
                        lblDiskStatus.ForeColor = Color.Blue;
                        lblDiskStatus.Text = strLblDiskStatusInsert;
                        lblDiskStatusLights.Image = Resources.ok1;
                    }
                    if (logging)
                    {
                        lblEthernerLogLights.Image = Resources.ok1;
                    }
                    else
                    {
                        lblEthernerLogLights.Image = Resources.close1;
                    }
                    // The previous PPS count is read back from the label's own text instead of a
                    // field. An empty or non-numeric label parses as 0, so the first record with a
                    // nonzero count always refreshes the time.
                    int lastPPSCount = 0;
                    try
                    {
                        lastPPSCount = Int32.Parse(lblPPSCount.Text);
                    }
                    catch (Exception)
                    {
                        lastPPSCount = 0;
                    }
                    lblPPSCount.Text = inputData.PPSCount.ToString();
                    // The PPS time is redrawn only when the count changes. Time1 is truncated to
                    // whole seconds, and ts.Hours drops whole days; for example, 3725.9 becomes
                    // 3725 and shows 01:02:05.
                    if (lastPPSCount != inputData.PPSCount)
                    {
                        TimeSpan ts = new TimeSpan(0, 0, (int)(inputData.TimeAndDistanceData.Time1));
                        lblPPSTime.Text = ts.Hours.ToString("D2") + ":" + ts.Minutes.ToString("D2") + ":" + ts.Seconds.ToString("D2");
                    }
                    // UdiskUsage comes in hundredths of a percent. For example, 4550 becomes 45.5;
                    // the progress bar shows 45 because of the int cast, and the tooltip shows
                    // 45.50%. Out-of-range values are ignored, so the last good usage stays.
                    double tempUsage = inputData.UdiskUsage / 100.0;
                    if(tempUsage >=0 && tempUsage<=100)
                    {
                        usage = tempUsage;
                        prgDiskUse.Value = (int)usage;
                    }
                    // These fields are only stored here; they are not displayed by this method.
                    systemVersion = inputData.systemVersion;
                    prigpsV = inputData.prigpsV;
                    prigpsSN = inputData.prigpsSN;
                    prigpsOSN = inputData.prigpsOSN;
                    prigpsChannels=inputData.prigpsChannels;
                }));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Hands the sample to getNewSensorData first, then appends it to listSensorData unless it
        /// repeats the last stored position. The handler therefore sees every sample, while the
        /// list keeps only distinct consecutive fixes.
        /// </summary>
        private bool usingSensorData(global::RecDataPro.SensorData inputData)
        {
            try
            {
                getNewSensorData(inputData);
                // Only consecutive duplicates are dropped, using exact double equality on latitude
                // and longitude, and the skip still returns true. A sample with the same position
                // as an older, non-last entry is still added.
                if (listSensorData != null && listSensorData.Count>0)
                {
                    int lastIndex = listSensorData.Count - 1;
                    if (listSensorData[lastIndex].Latitude == inputData.Latitude && listSensorData[lastIndex].Longitude == inputData.Longitude)
                        return true;
                }
                listSensorData.Add(inputData);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Forwards the accuracy record to its handler and reports any exception from it as false.
        /// </summary>
        private bool usingSensorDataPerformance(global::RecDataPro.SensorDataPerformance inputData)
        {
            try
            {
                getNewSensorDataPerformance(inputData);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Forwards the heave record to its handler and reports any exception from it as false.
        /// </summary>
        private bool usingHeaveAndTrueHeave(global::RecDataPro.HeaveAndTrueHeave inputData)
        {
            try
            {
                getNewHeaveAndTrueHeave(inputData);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Writes position, velocity, attitude, angular rate and acceleration into the solution
        /// text boxes on the UI thread. The inner catch swallows formatting errors so a bad field
        /// only halts the remaining updates, and the method still returns true.
        /// </summary>
        private bool sensorDataDisplay(global::RecDataPro.SensorData inputData)
        {
            try
            {
                this.Invoke(new System.EventHandler((b, e) =>
                {
                    usingTimeAndDistance(inputData.TimeAndDistanceData);
                    try
                    {
                        // Decimal degrees are rounded to 6 places and then split into degrees,
                        // minutes and seconds by taking the floor of each fractional part times
                        // 60. For example, 12.345678 gives 12°20'44.441", since 0.345678×60 =
                        // 20.74068 and 0.74068×60 = 44.4408.
                        double lat = Math.Round(inputData.Latitude, 6);
                        if (lat > 0)
                        {
                            txtPositionSolutionForLatitude.Text = "N " + Math.Floor(lat) + "\u00b0" + Math.Floor((lat - Math.Floor(lat)) * 60) + "\'" + (((lat - Math.Floor(lat)) * 60 - Math.Floor((lat - Math.Floor(lat)) * 60)) * 60).ToString("f3") + "\"";
                        }
                        else if (lat < 0)
                        {
                            // The sign is carried by the S or W prefix, so the magnitude is split
                            // the same way as for positive values.
                            lat = -lat;
                            txtPositionSolutionForLatitude.Text = "S " + Math.Floor(lat) + "\u00b0" + Math.Floor((lat - Math.Floor(lat)) * 60) + "\'" + (((lat - Math.Floor(lat)) * 60 - Math.Floor((lat - Math.Floor(lat)) * 60)) * 60) + "\"";
                        }
                        else if (lat == 0)
                        {
                            // An exact zero after rounding gets no hemisphere letter, only two
                            // leading spaces.
                            txtPositionSolutionForLatitude.Text = "  " + "0" + "\u00b0" + "0" + "\'" + "0" + "\"";
                        }
                        double lon = Math.Round(inputData.Longitude, 6);
                        if (lon > 0)
                        {
                            txtPositionSolutionForLongitude.Text = "E " + Math.Floor(lon) + "\u00b0" + Math.Floor((lon - Math.Floor(lon)) * 60) + "\'" + (((lon - Math.Floor(lon)) * 60 - Math.Floor((lon - Math.Floor(lon)) * 60)) * 60).ToString("f3") + "\"";
                        }
                        else if (lon < 0)
                        {
                            lon = -lon;
                            txtPositionSolutionForLongitude.Text = "W " + Math.Floor(lon) + "\u00b0" + Math.Floor((lon - Math.Floor(lon)) * 60) + "\'" + (((lon - Math.Floor(lon)) * 60 - Math.Floor((lon - Math.Floor(lon)) * 60)) * 60) + "\"";
                        }
                        else if (lon == 0)
                        {
                            txtPositionSolutionForLongitude.Text = "  " + "0" + "\u00b0" + "0" + "\'" + "0" + "\"";
                        }
                        // Non-negative values get a leading space so they line up with negative
                        // values that start with a minus sign. The sign test uses the value
                        // rounded to three places, the same precision that is displayed.
                        txtPositionSolutionForAltitude.Text = Math.Round(inputData.Altitude, 3) >= 0 ? " " + inputData.Altitude.ToString("f3") : inputData.Altitude.ToString("f3");

                        txtVelocitySolutionForNorth.Text = Math.Round(inputData.NorthVelocity, 3) >= 0 ? " " + inputData.NorthVelocity.ToString("f3") : inputData.NorthVelocity.ToString("f3");
                        txtVelocitySolutionForEast.Text = Math.Round(inputData.EastVelocity, 3) >= 0 ? " " + inputData.EastVelocity.ToString("f3") : inputData.EastVelocity.ToString("f3");
                        txtVelocitySolutionForDown.Text = Math.Round(inputData.DownVelocity, 3) >= 0 ? " " + inputData.DownVelocity.ToString("f3") : inputData.DownVelocity.ToString("f3");

                        txtAttitudeSolutionForRoll.Text = Math.Round(inputData.Roll, 3) >= 0 ? " " + inputData.Roll.ToString("f3") : inputData.Roll.ToString("f3");
                        txtAttitudeSolutionForPitch.Text = Math.Round(inputData.Pitch, 3) >= 0 ? " " + inputData.Pitch.ToString("f3") : inputData.Pitch.ToString("f3");
                        txtAttitudeSolutionForHeading.Text = Math.Round(inputData.Heading, 3) >= 0 ? " " + inputData.Heading.ToString("f3") : inputData.Heading.ToString("f3");

                        txtAngularRateForLongitudinal.Text = Math.Round(inputData.LongitudinalAngularRate, 3) >= 0 ? " " + inputData.LongitudinalAngularRate.ToString("f3") : inputData.LongitudinalAngularRate.ToString("f3");
                        txtAngularRateForTransverse.Text = Math.Round(inputData.TransverseAngularRate, 3) >= 0 ? " " + inputData.TransverseAngularRate.ToString("f3") : inputData.TransverseAngularRate.ToString("f3");
                        txtAngularRateForVertical.Text = Math.Round(inputData.DownAngularRate, 3) >= 0 ? " " + inputData.DownAngularRate.ToString("f3") : inputData.DownAngularRate.ToString("f3");

                        txtAccelerateForLongitudinal.Text = Math.Round(inputData.LongitudinalAcceleration, 3) >= 0 ? " " + inputData.LongitudinalAcceleration.ToString("f3") : inputData.LongitudinalAcceleration.ToString("f3");
                        txtAccelerateForTransverse.Text = Math.Round(inputData.TransverseAcceleration, 3) >= 0 ? " " + inputData.TransverseAcceleration.ToString("f3") : inputData.TransverseAcceleration.ToString("f3");
                        txtAccelerateForVertical.Text = Math.Round(inputData.DownAcceleration, 3) >= 0 ? " " + inputData.DownAcceleration.ToString("f3") : inputData.DownAcceleration.ToString("f3");

                        // Horizontal speed is the magnitude of the north and east velocities; for
                        // example, north 3 and east 4 give 5.000. It is never negative, so it
                        // always gets the leading space.
                        double speed = Math.Sqrt(Math.Pow(inputData.NorthVelocity, 2) + Math.Pow(inputData.EastVelocity, 2));
                        txtSpeed.Text = Math.Round(speed, 3) >= 0 ? " " + speed.ToString("f3") : speed.ToString("f3");
                        // Atan2(east, north) gives the track in radians measured from north toward
                        // east, in the range −π to π. For example, east 1 and north 0 gives 1.571.
                        double course = Math.Atan2(inputData.EastVelocity, inputData.NorthVelocity);
                        txtTrack.Text = Math.Round(course, 3) >= 0 ? " " + course.ToString("f3") : course.ToString("f3");
                    }
                    catch (Exception)
                    { }
                }));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Shows the RMS accuracy figures and sets four lights by comparing them with the user
        /// accuracy thresholds in settingsData, all on the UI thread.
        /// </summary>
        private bool sensorDataPerformanceDisplay(global::RecDataPro.SensorDataPerformance inputData)
        {
            try
            {
                this.Invoke(new System.EventHandler((b, e) =>
                {
                    usingTimeAndDistance(inputData.TimeAndDistanceData);
                    float length = settingsData.GAMSSettings.Baseline.Length();
                    float roll = inputData.RollRMS;
                    float pitch = inputData.PitchRMS;
                    float hdg = inputData.HeadingRMS;
                    // If any accuracy text fails to format, the lambda returns early and the
                    // status lights below keep their previous images.
                    try
                    {
                        txtPositionAccuracyForLatitude.Text = Math.Round(inputData.NRMS, 3) >= 0 ? " " + inputData.NRMS.ToString("f3") : inputData.NRMS.ToString("f3");
                        txtPositionAccuracyForLongitude.Text = Math.Round(inputData.ERMS, 3) >= 0 ? " " + inputData.ERMS.ToString("f3") : inputData.ERMS.ToString("f3");
                        txtPositionAccuracyForAltitude.Text = Math.Round(inputData.DRMS, 3) >= 0 ? " " + inputData.DRMS.ToString("f3") : inputData.DRMS.ToString("f3");
                        txtVelocityAccuracyForNorth.Text = Math.Round(inputData.NorthVelocityRMS, 3) >= 0 ? " " + inputData.NorthVelocityRMS.ToString("f3") : inputData.NorthVelocityRMS.ToString("f3");
                        txtVelocityAccuracyForEast.Text = Math.Round(inputData.EastVelocityRMS, 3) >= 0 ? " " + inputData.EastVelocityRMS.ToString("f3") : inputData.EastVelocityRMS.ToString("f3");
                        txtVelocityAccuracyForDown.Text = Math.Round(inputData.DownVelocityRMS, 3) >= 0 ? " " + inputData.DownVelocityRMS.ToString("f3") : inputData.DownVelocityRMS.ToString("f3");
                        txtAttitudeAccuracyForRoll.Text = Math.Round(roll, 3) >= 0 ? " " + roll.ToString("f3") : roll.ToString("f3");
                        txtAttitudeAccuracyForPitch.Text = Math.Round(pitch, 3) >= 0 ? " " + pitch.ToString("f3") : pitch.ToString("f3");
                        txtAttitudeAccuracyForHeading.Text = Math.Round(hdg, 3) >= 0 ? " " + hdg.ToString("f3") : hdg.ToString("f3");
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    try
                    {
                        float attitudeAccuracy = settingsData.UserAccuracySettings.AttitudeAccuracy;
                        // Attitude passes only if the threshold is strictly greater than both the
                        // roll and pitch RMS; the heading RMS is judged separately below.
                        if (attitudeAccuracy > roll && attitudeAccuracy > pitch)
                            lblAttitudeStatusLights.Image = Resources.ok1;
                        else
                            lblAttitudeStatusLights.Image = Resources.close1;

                        float headingAccuracy = settingsData.UserAccuracySettings.HeadingAccuracy;
                        if (headingAccuracy > hdg)
                            lblHeadingStatusLights.Image = Resources.ok1;
                        else
                            lblHeadingStatusLights.Image = Resources.close1;

                        float positionAccuracy = settingsData.UserAccuracySettings.PositionAccuracy;
                        // Position passes on the north and east RMS only; the down RMS is shown
                        // but not compared. The comparison is strict, so an RMS equal to the
                        // threshold fails.
                        if (positionAccuracy > inputData.NRMS && positionAccuracy > inputData.ERMS)
                            lblPositionStatusLights.Image = Resources.ok1;
                        else
                            lblPositionStatusLights.Image = Resources.close1;

                        float velocityAccuracy = settingsData.UserAccuracySettings.VelocityAccuracy;
                        // Unlike the other three lights, velocity uses >=, so an RMS exactly equal
                        // to the threshold still lights ok. Only the east and north RMS are
                        // checked.
                        if (velocityAccuracy >= inputData.EastVelocityRMS && velocityAccuracy >= inputData.NorthVelocityRMS)
                            lblVelocityStatusLights.Image = Resources.ok1;
                        else
                            lblVelocityStatusLights.Image = Resources.close1;
                    }
                    catch (Exception)
                    { }
                }));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Sets the heave light from bit 0x02 of the status byte alone; other bits are ignored.
        /// </summary>
        private bool heaveAndTrueHeaveDisplay(global::RecDataPro.HeaveAndTrueHeave inputData)
        {
            try
            {
                this.Invoke(new System.EventHandler((b, e) =>
                {
                    if ((inputData.Status & 0x02) == 0x02)
                    {
                        lblHeaveStatuslLights.Image = Resources.ok1;
                    }
                    else
                        lblHeaveStatuslLights.Image = Resources.close1;
                }));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Forwards the primary GNSS record and its ID to the handler and reports any exception
        /// from it as false.
        /// </summary>
        private bool usingPrimaryGNSSStatus(global::RecDataPro.PrimaryGNSSStatus inputData, int ID)
        {
            try
            {
                getNewPrimaryGNSSStatus(inputData, ID);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Only the time and distance display is refreshed from this record, on the UI thread.
        /// </summary>
        private bool primaryGNSSStatusDisplay(global::RecDataPro.PrimaryGNSSStatus inputData, int ID)
        {
            try
            {
                this.Invoke(new System.EventHandler((b, e) =>
                {
                    usingTimeAndDistance(inputData.TimeAndDistanceData);
                }));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Creates the UDP receiver on the first call only, bound to CurrIP and conflictPort and
        /// wired to addNewMessage_UDP. Later calls reuse it and just restart receiving.
        /// CurrNetState is reset to 0 so that sendTcpSettings stays blocked until a datagram
        /// actually arrives. A malformed CurrIP makes IPAddress.Parse throw, which returns false.
        /// </summary>
        private bool getUdpMessage()
        {
            try
            {
                if (udpReceive == null)
                {
                    IPAddress address = IPAddress.Parse(CurrIP);
                    global::RecDataPro.IPAndPort ipPort = new global::RecDataPro.IPAndPort(address, conflictPort);
                    udpReceive = new UDPReceive(ipPort);
                    udpReceive.dRecMsg = new UDPReceive.DelegateRecMsg(addNewMessage_UDP);
                }
                CurrNetState = 0;
                udpReceive.StartReceive();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Files each datagram into one of three lists chosen by currListSaveFlag and marks the
        /// network as live. The write target is kept away from the list indexed by
        /// currListDuelFlag; for example, with both flags at 0 the data goes to
        /// listReceiveData3_UDP (index 2).
        /// </summary>
        public void addNewMessage_UDP(byte[] data)
        {
            CurrState = 1;
            CurrNetState = 1;
            if (currListDuelFlag == currListSaveFlag)
            {
                currListSaveFlag = (currListDuelFlag + 2) % 3;
            }
            if (currListSaveFlag == 0)
            {
                listReceiveData_UDP.Add(data);
            }
            else if (currListSaveFlag == 1)
            {
                listReceiveData2_UDP.Add(data);
            }
            else if (currListSaveFlag == 2)
            {
                listReceiveData3_UDP.Add(data);
            }
            // After each add, the next target is always (currListDuelFlag + 2) % 3. For example,
            // when currListDuelFlag is 1, the next datagram goes to index 0, listReceiveData_UDP.
            currListSaveFlag = (currListDuelFlag + 2) % 3;
        }
        /// <summary>
        /// Sends one settings packet over a fresh client connection and closes it again. It is
        /// refused unless UDP data has arrived (CurrNetState 1) or isTestFlag is set. The
        /// one-second sleep after StartClient blocks the calling thread before the send, and the
        /// result is whatever client.Send reported.
        /// </summary>
        private bool sendTcpSettings(byte[] inputByte)
        {
            try
            {
                if (CurrNetState == 1 || isTestFlag)
                {
                    if (client != null)
                    {
                        client.StartClient();
                        System.Threading.Thread.Sleep(1000);
                        bool sendFlag = client.Send(inputByte);
                        client.SafeClose();
                        return sendFlag;
                    }
                    return false;
                }
                else
                {
                    return false;
                }

            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Creates the TCP client for CurrIP on port 5602 once and subscribes addNewMessage just
        /// that one time, so repeated calls don't attach duplicate handlers. Each call then starts
        /// receiving and waits 500 ms before reporting whether the client is connecting.
        /// </summary>
        private bool getTcpMessage()
        {
            try
            {
                if (tcpReceive == null)
                {
                    tcpReceive = new TCPClientClass(IPAddress.Parse(CurrIP), 5602);
                    tcpReceive.whenGetNew += new WhenGetNew(addNewMessage);
                }
                tcpReceive.ReceiveData();
                System.Threading.Thread.Sleep(500);
                if (tcpReceive.Connecting)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// listFlag picks which of the two lists takes the incoming data. Each add locks that
        /// list's own object, so any code that swaps or drains a list must lock the same list. It
        /// always returns true.
        /// </summary>
        public bool addNewMessage(byte[] data)
        {
            if (!listFlag)
                lock (listReceiveData) listReceiveData.Add(data);
            else
                lock (listReceiveData2) listReceiveData2.Add(data);
            return true;
        }
        /// <summary>
        /// Cases 0 and 1 toggle the standby and navigate buttons in opposite directions and record
        /// the mode in IsStaOrNav, with 0 setting it true. Cases 2 and 3 only disable or enable the
        /// disconnect button, and any other value does nothing.
        /// </summary>
        private void updateiPOSatus(int i)
        {
            switch (i)
            {
                case 0:
                    tsbStandBy.Enabled = true;
                    tsbNavigate.Enabled = false;
                    IsStaOrNav = true;
                    break;
                case 1:
                    tsbStandBy.Enabled = false;
                    tsbNavigate.Enabled = true;
                    IsStaOrNav = false;
                    break;
                case 2:
                    tsbDisconnect.Enabled = false;
                    break;
                case 3:
                    tsbDisconnect.Enabled = true;
                    break;
            }

        }

        /// <summary>
        /// Shows the last accepted disk usage to two decimals, for example 45.50%, as the progress
        /// bar's tooltip.
        /// </summary>
        private void prgDiskUse_MouseEnter(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.ShowAlways = true;
            tip.SetToolTip(prgDiskUse, usage.ToString("f2") + "%");
        }
        /// <summary>
        /// The first tick starts GetSettings on a worker thread. Each later tick polls for the
        /// client's end-of-transmission flag and gives up after 20 ticks, reporting success or
        /// failure in a modal box.
        /// </summary>
        private void tmrGetSettings_Tick(object sender, EventArgs e)
        {
            if (!IsGetSettingsFlag)
            {
                IsGetSettingsFlag = true;
                Thread thread1 = new Thread(new ThreadStart(GetSettings));
                thread1.Start();
            }
            else
            {
                if (client != null)
                {
                    if (client.IsTransmissionEnd)
                    {
                        // The timer is disabled before the modal box opens, because WinForms
                        // timers keep ticking inside a dialog's message loop and would otherwise
                        // run this handler again.
                        tmrGetSettings.Enabled = false;
                        tempSettingsData = settingsData;
                        client.IsTransmissionEnd = false;
                        client.TransmissionCount = 0;
                        timerCount = 0;
                        client.SafeClose();
                        CryMsgBox MsgForm = new CryMsgBox(strReadSuccess, strTipMsg, 1);
                        MsgForm.ShowDialog();
                    }
                }
                // The count still runs after a success, but the timer is already off and the count
                // was reset, so it only reaches 1. The timeout fires on the twentieth tick without
                // an end signal.
                timerCount++;
                if (timerCount >= 20)
                {
                    tmrGetSettings.Enabled = false;
                    timerCount = 0;
                    if (client != null)
                    {
                        client.IsTransmissionEnd = false;
                        client.TransmissionCount = 0;
                        client.SafeClose();
                    }

                    CryMsgBox MsgForm = new CryMsgBox(strReadFail, strTipMsg, 1);
                    MsgForm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Runs on the thread started by the timer. TransmissionCount is set to 12 to match the
        /// twelve fixed request frames sent below in order, and IsTransmissionEnd is cleared first
        /// so the timer waits for this exchange rather than a stale one. If client is null, nothing
        /// is sent and the timer eventually reports failure.
        /// </summary>
        private void GetSettings()
        {
            if (client != null)
            {
                client.IsTransmissionEnd = false;
                client.TransmissionCount = 12;
                client.StartClient();
                client.SendRecv(new byte[] { 0x23, 0x05, 0x81, 0xA9, 0x2A });
                client.SendRecv(new byte[] { 0x23, 0x05, 0x82, 0xAA, 0x2A });
                client.SendRecv(new byte[] { 0x23, 0x05, 0x83, 0xAB, 0x2A });
                client.SendRecv(new byte[] { 0x23, 0x05, 0x84, 0xAC, 0x2A });
                client.SendRecv(new byte[] { 0x23, 0x05, 0x85, 0xAD, 0x2A });
                client.SendRecv(new byte[] { 0x23, 0x05, 0x86, 0xAE, 0x2A });
                client.SendRecv(new byte[] { 0x23, 0x05, 0x87, 0xAF, 0x2A });
                client.SendRecv(new byte[] { 0x23, 0x05, 0x88, 0xB0, 0x2A });
                client.SendRecv(new byte[] { 0x23, 0x05, 0x89, 0xB1, 0x2A });
                client.SendRecv(new byte[] { 0x23, 0x05, 0x8A, 0xB2, 0x2A });
                client.SendRecv(new byte[] { 0x23, 0x05, 0x8B, 0xB3, 0x2A });
                client.SendRecv(new byte[] { 0x23, 0x05, 0x8C, 0xB4, 0x2A });
            }
        }
    }
}

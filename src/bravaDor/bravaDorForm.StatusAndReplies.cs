/*
 * Keeps the main window's status bar and connection controls in step with a connection state
 * polled once a second on a background thread, and decodes settings reply frames into fields of
 * settingsData. The polling loop in NetConnectStateShow reads CurrState and writes the matching
 * text through SystemStatus. After fifteen ticks spent in state 4 it stops the UDP receiver and
 * the client, re-enables the connect controls through ChangeState and resets CurrState and
 * CurrNetState to 0. SystemStatus and ChangeState move themselves onto the UI thread with Invoke,
 * so the loop can call them directly. The load-settings menu item starts tmrGetSettings only when
 * connected or in test mode, GetDataAnalysis decodes one '#' frame per call and counts each
 * accepted frame off client.TransmissionCount, and closing the form sets IsEnd, which ends the
 * polling loop.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using bravaDor.Inner_Window.View;
using bravaDor.Communication;
using ParamSets;

namespace bravaDor
{
    /// <summary>
    /// iPOS的主窗口
    /// </summary>
    public partial class bravaDorForm : TitleForm
    {
        #region 设置初始系统状态


        /// <summary>
        /// 连接状态显示
        /// </summary>
        public void NetConnectStateShow()
        {
            // A single background thread runs the whole loop; the status label and the connect
            // controls are reached through SystemStatus and ChangeState, which marshal themselves
            // onto the UI thread.
            System.Threading.Thread thrLink = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                // FormClosing sets IsEnd, but the flag is only checked once per pass, so the loop
                // can run for up to about one more second after closing begins.
                while(!IsEnd)
                {
                    // States 0 and 4 show the same waiting text, so the countdown that runs in
                    // state 4 looks no different on screen from the idle state.
                    if(CurrState == 0 || CurrState == 4)
                    {
                        this.SystemStatus(strSystemStatus + strWaiting);
                    }
                    else if(CurrState == 1)
                    {
                        this.SystemStatus(strSystemStatus + strMonitor);
                    }
                    else if (CurrState == 2)
                    {
                        this.SystemStatus(strSystemStatus + strConnecting);
                    }
                    else if (CurrState == 3)
                    {
                        this.SystemStatus(strSystemStatus + strConnected);
                    }

                    // State 1 lasts a single tick: it is turned into 4 and the counter is zeroed,
                    // so anything that sets CurrState back to 1 restarts the countdown. While the
                    // state stays at 4, the counter climbs by one per tick.
                    if (CurrState == 1)
                    {
                        CurrState = 4;
                        state4Count = 0;
                    }
                    else if (CurrState == 4)
                    {
                        state4Count++;
                        // Counting from the tick that turned 1 into 4, the counter reaches 15 on
                        // the fifteenth tick after it, which is roughly 15 seconds given the
                        // one-second sleep. Only then is the link torn down.
                        if (state4Count >= 15)
                        {
                            // Teardown runs in this order: stop UDP receiving, set CurrFlag, close
                            // the client, re-enable the connect controls, update navigation, then
                            // drop both state fields to 0. In state 0 the next pass shows the
                            // waiting text and the countdown no longer runs.
                            if (udpReceive != null)
                            {
                                udpReceive.EndReceive();
                            }
                            CurrFlag = true;
                            if (client != null)
                            {
                                client.SafeClose();
                            }
                            this.ChangeState(true);
                            this.NavState(1, IsStaOrNav);
                            CurrState = 0;
                            CurrNetState = 0;
                        }
                    }
                    // The one-second sleep sets both how often the status text is refreshed and
                    // the unit of the 15-tick countdown, so changing it also changes the timeout.
                    Thread.Sleep(1000);
                }
            }));
            // A background thread is ended by the runtime when the last foreground thread exits,
            // even if IsEnd was never set.
            thrLink.IsBackground = true;
            thrLink.Start();
        }

        #endregion

        #region bravaDorForm系统菜单功能
        /// <summary>
        /// 从POS读取设置数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiLoadConfigFromPOS_Click(object sender, EventArgs e)
        {
            // Reading settings needs CurrNetState to be 1 unless isTestFlag is set. Otherwise a
            // modal message box is shown and nothing else happens.
            if (CurrNetState != 1 && isTestFlag == false)
            {
                CryMsgBox msgbox = new CryMsgBox(strConnectTip, strTipMsg, 1);
                msgbox.ShowDialog();
            }
            else
            {
                // This handler only clears IsGetSettingsFlag and starts tmrGetSettings; it sends
                // nothing itself.
                IsGetSettingsFlag = false;
                tmrGetSettings.Enabled = true;
            }
        }
        #endregion

        #region 系统状态相关
        /// <summary>
        /// 显示系统状态
        /// </summary>
        /// <param name="msg"></param>
        public void SystemStatus(string msg)
        {
            // When called from the polling thread, the method re-enters itself on the UI thread
            // through Invoke, which blocks the caller until the label has been written. On the UI
            // thread it sets the label directly.
            if (this.InvokeRequired)
            {
                // Invoke can throw once the form's handle is gone, for example while the form is
                // closing. The exception is swallowed so that it cannot escape the background
                // thread and end the process.
                try
                {
                    SystemStatusDelegate method = new SystemStatusDelegate(SystemStatus);
                    this.Invoke(method, new object[] { msg });
                }
                catch (System.Exception)
                {
                }
            }
            else
            {
                try
                {
                    // A null label drops the message without error.
                    if (tssrSystemStatus != null)
                    {
                        tssrSystemStatus.Text = msg;
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
        #endregion

        #region 窗口关闭状态
        /// <summary>
        /// Only raises IsEnd. The polling thread sees it on its next pass, and the close goes on
        /// without waiting for that thread.
        /// </summary>
        private void bravaDorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            IsEnd = true;
        }

        #endregion

        #region 状态改变
        /// <summary>
        /// A true flag enables tsCbxIPAddress and tsCbxConnect and disables tsCbxDisconnect; false
        /// does the opposite, so only one of connect and disconnect is enabled at a time. The
        /// polling teardown calls it with true.
        /// </summary>
        public void ChangeState(bool flag)
        {
            // Uses the same Invoke pattern as SystemStatus: off the UI thread it re-enters itself
            // synchronously and swallows any exception. Unlike SystemStatus, the direct path has
            // no try block around the control updates.
            if (this.InvokeRequired)
            {
                try
                {
                    ChangeStateDelegate method = new ChangeStateDelegate(ChangeState);
                    this.Invoke(method, new object[] { flag });
                }
                catch (System.Exception)
                {
                }
            }
            else
            {
                tsCbxIPAddress.Enabled = flag;
                tsCbxConnect.Enabled = flag;
                tsCbxDisconnect.Enabled = !flag;
            }
        }
        #endregion


        /// <summary>
        /// Decodes one settings reply frame that begins at data[start]. Byte 0 must be '#', byte 1
        /// is the frame length and must equal len, and byte 2 selects the kind, 0x81 to 0x8C; the
        /// payload begins at start + 3. Each accepted frame decrements client.TransmissionCount and
        /// sets IsTransmissionEnd when the count reaches zero, and a frame that would push the
        /// count below zero is rejected without being parsed. Returns true when the frame was
        /// stored in settingsData. The buffer must hold the whole frame from start, because fields
        /// are read without bounds checks.
        /// </summary>
        private bool GetDataAnalysis(byte[] data,int start,int len)
        {
            if (data[start] == '#')
            {
                // The length byte must match both the fixed size for this kind and the caller's
                // len. A frame of the right kind but the wrong size falls through every branch and
                // returns false without touching the count.
                if (data[start+2] == 0x81 && data[start+1] == 0x55 && len == 0x55)
                {
                    // The count is decremented before parsing, so the frame that brings it to zero
                    // is still parsed and returns true. With a count of 2, the first frame leaves
                    // 1, the second leaves 0 and marks the end, and a third would reach -1, be
                    // reset to 0 and return false.
                    client.TransmissionCount--;
                    if (client.TransmissionCount == 0)
                    {
                        client.IsTransmissionEnd = true;
                    }
                    else if (client.TransmissionCount < 0)
                    {
                        client.TransmissionCount = 0;
                        return false;
                    }

                    //串口配置
                    settingsData.ListParaSerial = new System.Collections.Generic.List<ParaSerial>();
                    // The payload holds five 16-byte port blocks, and block i begins at start + 3
                    // + i * 16. Inside a block: bytes 0-1 are the baud code, 2 the line-settings
                    // bits, 3 the output style, 4-5 the update rate, 6 the sign bits, 7 the
                    // talker/sensor code, 8 the format bitmask and 12 the input style; the other
                    // bytes are not read. The list is rebuilt on each frame, so earlier ports are
                    // replaced, not merged.
                    for (int i = 0; i < 5; i++)
                    {
                        ParaSerial currParaSerial = new ParaSerial();

                        //波特率
                        int d0 = data[start + 3 + i * 16] + (data[start + 3 + i * 16 + 1] << 8);
                        // The two-byte baud code is little-endian and equals the rate divided by
                        // 100, so bytes 0xC0 0x00 give 192 and BR19200. Any code not listed, 1152
                        // included, falls to BR115200.
                        BaudRateRange d0e = BaudRateRange.BR115200;
                        if (d0 == 192)
                        {
                            d0e = BaudRateRange.BR19200;
                        }
                        else if (d0 == 384)
                        {
                            d0e = BaudRateRange.BR38400;
                        }
                        else if (d0 == 576)
                        {
                            d0e = BaudRateRange.BR57600;
                        }
                        else if (d0 == 2304)
                        {
                            d0e = BaudRateRange.BR230400;
                        }
                        else if (d0 == 4608)
                        {
                            d0e = BaudRateRange.BR460800;
                        }
                        else
                        {
                            d0e = BaudRateRange.BR115200;//default
                        }
                        currParaSerial.BasicPortPara.BaudRate = d0e;

                        int d1 = data[start + 3 + i * 16 + 4] + (data[start + 3 + i * 16 + 5] << 8);
                        // The update rate is a little-endian hertz count matched against the
                        // supported values. An unlisted number such as 300 keeps the HZ2 starting
                        // value. Only this serial mapping accepts 500.
                        UpdateRange d1e = UpdateRange.HZ2;
                        if (d1 == 1)
                        {
                            d1e = UpdateRange.HZ1;
                        }
                        else if (d1 == 2)
                        {
                            d1e = UpdateRange.HZ2;
                        }
                        else if (d1 == 5)
                        {
                            d1e = UpdateRange.HZ5;
                        }
                        else if (d1 == 10)
                        {
                            d1e = UpdateRange.HZ10;
                        }
                        else if (d1 == 25)
                        {
                            d1e = UpdateRange.HZ25;
                        }
                        else if (d1 == 50)
                        {
                            d1e = UpdateRange.HZ50;
                        }
                        else if (d1 == 100)
                        {
                            d1e = UpdateRange.HZ100;
                        }
                        else if (d1 == 200)
                        {
                            d1e = UpdateRange.HZ200;
                        }
                        else if (d1 == 500)
                        {
                            d1e = UpdateRange.HZ500;
                        }
                        currParaSerial.BasicPortPara.Update = d1e;

                        // Byte 2 packs four fields: bit 0 is the interface, bits 1-2 the parity,
                        // bit 3 the data bits and bit 4 the stop bits. For 0x0B (0000 1011) this
                        // gives interface 1, parity 1, data bits 1 and stop bits 0, each cast to
                        // its enum.
                        currParaSerial.BasicPortPara.InterfaceStandard = (InterfaceStandardStyle)(data[start + 3 + i * 16 + 2] & 0x01);
                        currParaSerial.BasicPortPara.Parity = (ParityStyle)((data[start + 3 + i * 16 + 2] >> 1) & 0x03);
                        currParaSerial.BasicPortPara.DataBits = (DataBitsStyle)((data[start + 3 + i * 16 + 2] >> 3) & 0x01);
                        currParaSerial.BasicPortPara.StopBits = (StopBitsStyle)((data[start + 3 + i * 16 + 2] >> 4) & 0x01);

                        currParaSerial.Output = (OutputStyle)data[start + 3 + i * 16 + 3];//输出格式

                        // Bits 0, 1 and 2 of byte 6 give the roll, pitch and heave sign settings,
                        // so 0x05 sets roll and heave to 1 and pitch to 0.
                        currParaSerial.RollOutputSign = (RollPositiveSense)(data[start + 3 + i * 16 + 6] & 0x01);
                        currParaSerial.PitchOutputSign = (PitchPositiveSense)((data[start + 3 + i * 16 + 6] >> 1) & 0x01);
                        currParaSerial.HeaveOutputSign = (HeavePositiveSense)((data[start + 3 + i * 16 + 6] >> 2) & 0x01);

                        // Byte 7 feeds both TalkerID and OutputSensor, each cast to its own enum.
                        currParaSerial.TalkerID = (TalkerIDStyle)(data[start + 3 + i * 16 + 7]);
                        currParaSerial.OutputSensor = (OutputSensorStyle)(data[start + 3 + i * 16 + 7]);

                        currParaSerial.ListOutputFormat = new System.Collections.Generic.List<OutputFormat>();

                        currParaSerial.ListBinOutputFormat = new System.Collections.Generic.List<OutputFormat>();
                        currParaSerial.ListNMEAOutputFormat = new System.Collections.Generic.List<OutputFormat>();
                        // Byte 8 is a bitmask read from bit 0 upward, and the list it fills
                        // depends on Output. Under NMEA, bits 0-6 become OutputFormat 0-6; under
                        // Binary, bits 0-4 become OutputFormat 7-11. For 0x05, NMEA gives 0 and 2
                        // and Binary gives 7 and 9. Any other output style leaves both lists
                        // empty, and bits beyond each range are ignored.
                        int OutputFormatTemp = data[start + 3 + i * 16 + 8];
                        int j = 0;
                        if (currParaSerial.Output == OutputStyle.NMEA)//输出为NMEA
                        {
                            while (j < 7)
                            {
                                if ((OutputFormatTemp & 0x01) == 1)
                                {
                                    currParaSerial.ListNMEAOutputFormat.Add((OutputFormat)j);
                                }
                                OutputFormatTemp >>= 1;
                                j++;
                            }
                        }
                        else if (currParaSerial.Output == OutputStyle.Binary)        //输出为Binary
                        {
                            while (j < 5)
                            {
                                if ((OutputFormatTemp & 0x01) == 1)
                                {
                                    currParaSerial.ListBinOutputFormat.Add((OutputFormat)(j + 7));
                                }
                                OutputFormatTemp >>= 1;
                                j++;
                            }
                        }
                        // Byte 12 is cast straight to InputStyle with no range check.
                        currParaSerial.Input = (InputStyle)data[start + 3 + i * 16 + 12];//输入格式

                        // Ports are appended in block order, so index i of ListParaSerial matches
                        // block i of the payload.
                        settingsData.ListParaSerial.Add(currParaSerial);
                    }
                    return true;
                }

                else if (data[start + 2] == 0x82 && data[start + 1] == 0x1D && len == 0x1D)
                {
                    // Same counting rule as the serial frame; every frame kind below repeats it
                    // before reading its payload.
                    client.TransmissionCount--;
                    if (client.TransmissionCount == 0)
                    {
                        client.IsTransmissionEnd = true;
                    }
                    else if (client.TransmissionCount < 0)
                    {
                        client.TransmissionCount = 0;
                        return false;
                    }

                    //升沉滤波
                    settingsData.HeaveFilterSettings = new ParaHeaveFilter();
                    // Six floats follow back to back at payload offsets 0, 4, 8, 12, 16 and 20,
                    // paired as band then damp for Lon, Tran and Heave. BitConverter reads them in
                    // the machine's byte order.
                    settingsData.HeaveFilterSettings.LonBand = BitConverter.ToSingle(data, start + 3);
                    settingsData.HeaveFilterSettings.LonDamp = BitConverter.ToSingle(data, start + 3 + 4);
                    settingsData.HeaveFilterSettings.TranBand = BitConverter.ToSingle(data, start + 3 + 8);
                    settingsData.HeaveFilterSettings.TranDamp = BitConverter.ToSingle(data, start + 3 + 12);
                    settingsData.HeaveFilterSettings.HeaveBand = BitConverter.ToSingle(data, start + 3 + 16);
                    settingsData.HeaveFilterSettings.HeaveDamp = BitConverter.ToSingle(data, start + 3 + 20);
                    return true;
                }

                else if (data[start + 2] == 0x83 && data[start + 1] == 0x13 && len == 0x13)
                {
                    client.TransmissionCount--;
                    if (client.TransmissionCount == 0)
                    {
                        client.IsTransmissionEnd = true;
                    }
                    else if (client.TransmissionCount < 0)
                    {
                        client.TransmissionCount = 0;
                        return false;
                    }


                    //PPS设置
                    settingsData.PPSSettings = new ParaPPS();
                    // Bytes 3 and 4 form one 16-bit field. The top two bits of byte 4 are the
                    // polarity, and the remaining 14 bits are the pulse width, with byte 4 giving
                    // its high six bits. Bytes 0xE8 0x43 give polarity 1 and width (3 << 8) + 232
                    // = 1000.
                    settingsData.PPSSettings.polarity = (PPSPolarity)((data[start + 4] >> 6) & 0x03);
                    settingsData.PPSSettings.pulseWidth = ((data[start + 4] & 0x3F) << 8) + data[start + 3];
                    return true;
                }

                else if (data[start + 2] == 0x84 && data[start + 1] == 0x2B && len == 0x2B)
                {
                    client.TransmissionCount--;
                    if (client.TransmissionCount == 0)
                    {
                        client.IsTransmissionEnd = true;
                    }
                    else if (client.TransmissionCount < 0)
                    {
                        client.TransmissionCount = 0;
                        return false;
                    }

                    //本地时间   
                    settingsData.GeneralSettings = new ParaGeneralData();
                    // The date is packed into two bytes. Day is bits 0-4 of byte 0. Month is bits
                    // 5-7 of byte 0 plus bit 0 of byte 1 as its high bit. Bits 1-7 of byte 1 are
                    // the year less 1980, as the general data frame writes it. For example, 0x2F
                    // 0x31 gives day 15, month 9, year 2004.
                    settingsData.GeneralSettings.day = data[start + 3] & 0x1F;
                    settingsData.GeneralSettings.month = ((data[start + 3] >> 5) & 0x07) | ((data[start + 3 + 1] & 0x01) << 3);
                    settingsData.GeneralSettings.year = (data[start + 3 + 1] >> 1) + 1980;

                    //时间
                    settingsData.GeneralSettings.runTime = BitConverter.ToInt32(data, start + 3 + 2);

                    //初始化
                    settingsData.GeneralSettings.latitude = BitConverter.ToDouble(data, start + 3 + 6);
                    // After the two date bytes comes a four-byte runTime at payload 2, then four
                    // doubles eight bytes apart at payload 6, 14, 22 and 30; the last one ends at
                    // payload 37.
                    settingsData.GeneralSettings.longitude = BitConverter.ToDouble(data, start + 3 + 14);
                    settingsData.GeneralSettings.altitude = BitConverter.ToDouble(data, start + 3 + 22);
                    settingsData.GeneralSettings.heading = BitConverter.ToDouble(data, start + 3 + 30);
                    return true;
                }
                else if (data[start + 2] == 0x85 && data[start + 1] == 0x41 && len == 0x41)
                {
                    client.TransmissionCount--;
                    if (client.TransmissionCount == 0)
                    {
                        client.IsTransmissionEnd = true;
                    }
                    else if (client.TransmissionCount < 0)
                    {
                        client.TransmissionCount = 0;
                        return false;
                    }

                    //杆臂值
                    settingsData.LeverArmsSettings = new ParaLeverArms();
                    // Fifteen floats form five vectors. Each vector is three consecutive floats
                    // passed in constructor order, starting at payload offsets 0, 12, 24, 36 and
                    // 48.
                    settingsData.LeverArmsSettings.RefIMUVector = new Microsoft.DirectX.Vector3(BitConverter.ToSingle(data, start + 3), BitConverter.ToSingle(data, start + 3 + 4), BitConverter.ToSingle(data, start + 3 + 8));
                    settingsData.LeverArmsSettings.RefIMUFrame = new Microsoft.DirectX.Vector3(BitConverter.ToSingle(data, start + 3 + 12), BitConverter.ToSingle(data, start + 3 + 16), BitConverter.ToSingle(data, start + 3 + 20));

                    settingsData.LeverArmsSettings.RefGPS1 = new Microsoft.DirectX.Vector3(BitConverter.ToSingle(data, start + 3 + 24), BitConverter.ToSingle(data, start + 3 + 28), BitConverter.ToSingle(data, start + 3 + 32));
                    settingsData.LeverArmsSettings.RefGPS2 = new Microsoft.DirectX.Vector3(BitConverter.ToSingle(data, start + 3 + 36), BitConverter.ToSingle(data, start + 3 + 40), BitConverter.ToSingle(data, start + 3 + 44));
                    settingsData.LeverArmsSettings.RefCenter = new Microsoft.DirectX.Vector3(BitConverter.ToSingle(data, start + 3 + 48), BitConverter.ToSingle(data, start + 3 + 52), BitConverter.ToSingle(data, start + 3 + 56));
                    return true;
                }

                else if (data[start + 2] == 0x86 && data[start + 1] == 0x4D && len == 0x4D)
                {
                    client.TransmissionCount--;
                    if (client.TransmissionCount == 0)
                    {
                        client.IsTransmissionEnd = true;
                    }
                    else if (client.TransmissionCount < 0)
                    {
                        client.TransmissionCount = 0;
                        return false;
                    }

                    //姿态参考
                    settingsData.SensorSettings = new ParaSensorMounting();
                    // Uses the same three-float vector layout as the lever-arm frame, with six
                    // vectors starting at payload offsets 0, 12, 24, 36, 48 and 60.
                    settingsData.SensorSettings.RefSensor1Vector = new Microsoft.DirectX.Vector3(BitConverter.ToSingle(data, start + 3), BitConverter.ToSingle(data, start + 3 + 4), BitConverter.ToSingle(data, start + 3 + 8));
                    settingsData.SensorSettings.RefSensor1Frame = new Microsoft.DirectX.Vector3(BitConverter.ToSingle(data, start + 3 + 12), BitConverter.ToSingle(data, start + 3 + 16), BitConverter.ToSingle(data, start + 3 + 20));

                    settingsData.SensorSettings.RefSensor2Vector = new Microsoft.DirectX.Vector3(BitConverter.ToSingle(data, start + 3 + 24), BitConverter.ToSingle(data, start + 3 + 28), BitConverter.ToSingle(data, start + 3 + 32));
                    settingsData.SensorSettings.RefSensor2Frame = new Microsoft.DirectX.Vector3(BitConverter.ToSingle(data, start + 3 + 36), BitConverter.ToSingle(data, start + 3 + 40), BitConverter.ToSingle(data, start + 3 + 44));

                    settingsData.SensorSettings.RefAux1 = new Microsoft.DirectX.Vector3(BitConverter.ToSingle(data, start + 3 + 48), BitConverter.ToSingle(data, start + 3 + 52), BitConverter.ToSingle(data, start + 3 + 56));
                    settingsData.SensorSettings.RefAux2 = new Microsoft.DirectX.Vector3(BitConverter.ToSingle(data, start + 3 + 60), BitConverter.ToSingle(data, start + 3 + 64), BitConverter.ToSingle(data, start + 3 + 68));
                    return true;
                }

                else if (data[start + 2] == 0x87 && data[start + 1] == 0x09 && len == 0x09)
                {
                    client.TransmissionCount--;
                    if (client.TransmissionCount == 0)
                    {
                        client.IsTransmissionEnd = true;
                    }
                    else if (client.TransmissionCount < 0)
                    {
                        client.TransmissionCount = 0;
                        return false;
                    }

                    //时间戳
                    settingsData.TimeAndAutoStartSettings = new ParaTimeTags();
                    // Payload bytes 0 and 1 are cast straight to TimeTagStyle, and byte 2 holds
                    // two flags.
                    settingsData.TimeAndAutoStartSettings.TimeTag1 = (TimeTagStyle)data[start + 3];
                    settingsData.TimeAndAutoStartSettings.TimeTag2 = (TimeTagStyle)data[start + 3 + 1];
                    settingsData.TimeAndAutoStartSettings.EnableAutoStart = ((data[start + 3 + 2] & 0x01) == 1);
                    // The MotionSD flag is inverted: it is true when bit 1 is clear. So 0x01 gives
                    // auto start on and MotionSD true, while 0x03 gives auto start on and MotionSD
                    // false.
                    settingsData.TimeAndAutoStartSettings.MotionSD = (data[start + 3 + 2] & 0x02) == 0;
                    return true;
                }

                else if (data[start + 2] == 0x88 && data[start + 1] == 0x0F && len == 0x0F)
                {
                    client.TransmissionCount--;
                    if (client.TransmissionCount == 0)
                    {
                        client.IsTransmissionEnd = true;
                    }
                    else if (client.TransmissionCount < 0)
                    {
                        client.TransmissionCount = 0;
                        return false;
                    }
                    //内置接收机设置
                    settingsData.GNSSReceiverSettings = new ParaGNSSReceiver();
                    // The payload describes two ports, primary at payload 0-4 and secondary at
                    // 5-9. Each has a little-endian baud code (rate / 100), a line-settings byte,
                    // a one-byte rate and an auto-configuration byte. Unknown baud codes keep
                    // BR230400 here rather than BR115200 as in the serial frame, so 1152 has to be
                    // listed to reach BR115200.
                    int d0 = data[start + 3] + (data[start + 3 + 1] << 8);
                    BaudRateRange d0e = BaudRateRange.BR230400;
                    if (d0 == 48)
                    {
                        d0e = BaudRateRange.BR4800;
                    }
                    else if (d0 == 96)
                    {
                        d0e = BaudRateRange.BR9600;
                    }
                    else if (d0 == 192)
                    {
                        d0e = BaudRateRange.BR19200;
                    }
                    else if (d0 == 384)
                    {
                        d0e = BaudRateRange.BR38400;
                    }
                    else if (d0 == 576)
                    {
                        d0e = BaudRateRange.BR57600;
                    }
                    else if (d0 == 1152)
                    {
                        d0e = BaudRateRange.BR115200;
                    }
                    else if (d0 == 2304)
                    {
                        d0e = BaudRateRange.BR230400;
                    }
                    else if (d0 == 4608)
                    {
                        d0e = BaudRateRange.BR460800;
                    }
                    settingsData.GNSSReceiverSettings.PrimaryBasicPortPara.BaudRate = d0e;

                    // Unlike the serial frame, the rate here is a single byte at payload 3.
                    // Unlisted values such as 500 keep HZ2.
                    int d1 = data[start + 3 + 3];
                    UpdateRange d1e = UpdateRange.HZ2;
                    if (d1 == 1)
                    {
                        d1e = UpdateRange.HZ1;
                    }
                    else if (d1 == 2)
                    {
                        d1e = UpdateRange.HZ2;
                    }
                    else if (d1 == 5)
                    {
                        d1e = UpdateRange.HZ5;
                    }
                    else if (d1 == 10)
                    {
                        d1e = UpdateRange.HZ10;
                    }
                    else if (d1 == 25)
                    {
                        d1e = UpdateRange.HZ25;
                    }
                    else if (d1 == 50)
                    {
                        d1e = UpdateRange.HZ50;
                    }
                    else if (d1 == 100)
                    {
                        d1e = UpdateRange.HZ100;
                    }
                    else if (d1 == 200)
                    {
                        d1e = UpdateRange.HZ200;
                    }
                    settingsData.GNSSReceiverSettings.PrimaryBasicPortPara.Update = d1e;

                    // Payload byte 2 uses the same bit packing as the serial ports: bit 0
                    // interface, bits 1-2 parity, bit 3 data bits, bit 4 stop bits.
                    settingsData.GNSSReceiverSettings.PrimaryBasicPortPara.InterfaceStandard = (InterfaceStandardStyle)(data[start + 3 + 2] & 0x01);
                    settingsData.GNSSReceiverSettings.PrimaryBasicPortPara.Parity = (ParityStyle)((data[start + 3 + 2] >> 1) & 0x03);
                    settingsData.GNSSReceiverSettings.PrimaryBasicPortPara.DataBits = (DataBitsStyle)((data[start + 3 + 2] >> 3) & 0x01);
                    settingsData.GNSSReceiverSettings.PrimaryBasicPortPara.StopBits = (StopBitsStyle)((data[start + 3 + 2] >> 4) & 0x01);
                    // Any nonzero byte counts as enabled, so 0x01 and 0xFF both give true.
                    settingsData.GNSSReceiverSettings.PrimaryAutoConfiguration = data[start + 3 + 4] > 0;

                    // The secondary port reuses d0 and d1 but resets their defaults before
                    // matching, so no value carries over from the primary port.
                    d0 = data[start + 3 + 5] + (data[start + 3 + 6] << 8);
                    d0e = BaudRateRange.BR230400;
                    if (d0 == 48)
                    {
                        d0e = BaudRateRange.BR4800;
                    }
                    else if (d0 == 96)
                    {
                        d0e = BaudRateRange.BR9600;
                    }
                    else if (d0 == 192)
                    {
                        d0e = BaudRateRange.BR19200;
                    }
                    else if (d0 == 384)
                    {
                        d0e = BaudRateRange.BR38400;
                    }
                    else if (d0 == 576)
                    {
                        d0e = BaudRateRange.BR57600;
                    }
                    else if (d0 == 1152)
                    {
                        d0e = BaudRateRange.BR115200;
                    }
                    else if (d0 == 2304)
                    {
                        d0e = BaudRateRange.BR230400;
                    }
                    else if (d0 == 4608)
                    {
                        d0e = BaudRateRange.BR460800;
                    }
                    settingsData.GNSSReceiverSettings.SecondaryBasicPortPara.BaudRate = d0e;

                    d1 = data[start + 3 + 8];
                    d1e = UpdateRange.HZ2;
                    if (d1 == 1)
                    {
                        d1e = UpdateRange.HZ1;
                    }
                    else if (d1 == 2)
                    {
                        d1e = UpdateRange.HZ2;
                    }
                    else if (d1 == 5)
                    {
                        d1e = UpdateRange.HZ5;
                    }
                    else if (d1 == 10)
                    {
                        d1e = UpdateRange.HZ10;
                    }
                    else if (d1 == 25)
                    {
                        d1e = UpdateRange.HZ25;
                    }
                    else if (d1 == 50)
                    {
                        d1e = UpdateRange.HZ50;
                    }
                    else if (d1 == 100)
                    {
                        d1e = UpdateRange.HZ100;
                    }
                    else if (d1 == 200)
                    {
                        d1e = UpdateRange.HZ200;
                    }
                    settingsData.GNSSReceiverSettings.SecondaryBasicPortPara.Update = d1e;

                    settingsData.GNSSReceiverSettings.SecondaryBasicPortPara.InterfaceStandard = (InterfaceStandardStyle)(data[start + 3 + 7] & 0x01);
                    settingsData.GNSSReceiverSettings.SecondaryBasicPortPara.Parity = (ParityStyle)((data[start + 3 + 7] >> 1) & 0x03);
                    settingsData.GNSSReceiverSettings.SecondaryBasicPortPara.DataBits = (DataBitsStyle)((data[start + 3 + 7] >> 3) & 0x01);
                    settingsData.GNSSReceiverSettings.SecondaryBasicPortPara.StopBits = (StopBitsStyle)((data[start + 3 + 7] >> 4) & 0x01);
                    settingsData.GNSSReceiverSettings.SecondaryAutoConfiguration = data[start + 3 + 9] > 0;
                    return true;
                }

                else if (data[start + 2] == 0x89 && data[start + 1] == 0x1D && len == 0x1D)
                {
                    client.TransmissionCount--;
                    if (client.TransmissionCount == 0)
                    {
                        client.IsTransmissionEnd = true;
                    }
                    else if (client.TransmissionCount < 0)
                    {
                        client.TransmissionCount = 0;
                        return false;
                    }
                    //GAMS设置
                    settingsData.GAMSSettings = new ParaGAMS();
                    // Three floats sit at payload 0, 4 and 8, followed by a three-float baseline
                    // vector at payload 12-23.
                    settingsData.GAMSSettings.Separate = BitConverter.ToSingle(data, start + 3);
                    settingsData.GAMSSettings.Threshold = BitConverter.ToSingle(data, start + 3 + 4);
                    settingsData.GAMSSettings.Correction = BitConverter.ToSingle(data, start + 3 + 8);
                    settingsData.GAMSSettings.Baseline = new Microsoft.DirectX.Vector3(BitConverter.ToSingle(data, start + 3 + 12), BitConverter.ToSingle(data, start + 3 + 16), BitConverter.ToSingle(data, start + 3 + 20));
                    return true;
                }

                else if (data[start + 2] == 0x8A && data[start + 1] == 0x19 && len == 0x19)
                {
                    client.TransmissionCount--;
                    if (client.TransmissionCount == 0)
                    {
                        client.IsTransmissionEnd = true;
                    }
                    else if (client.TransmissionCount < 0)
                    {
                        client.TransmissionCount = 0;
                        return false;
                    }
                    //用户精度设置
                    settingsData.UserAccuracySettings = new ParaUserAccuracy();
                    // Four floats at payload 0, 4, 8 and 12.
                    settingsData.UserAccuracySettings.AttitudeAccuracy = BitConverter.ToSingle(data, start + 3);
                    settingsData.UserAccuracySettings.HeadingAccuracy = BitConverter.ToSingle(data, start + 3 + 4);
                    settingsData.UserAccuracySettings.PositionAccuracy = BitConverter.ToSingle(data, start + 3 + 8);
                    settingsData.UserAccuracySettings.VelocityAccuracy = BitConverter.ToSingle(data, start + 3 + 12);
                    return true;
                }

                else if (data[start + 2] == 0x8B && data[start + 1] == 0x0D && len == 0x0D)
                {
                    client.TransmissionCount--;
                    if (client.TransmissionCount == 0)
                    {
                        client.IsTransmissionEnd = true;
                    }
                    else if (client.TransmissionCount < 0)
                    {
                        client.TransmissionCount = 0;
                        return false;
                    }
                    //网络配置
                    settingsData.InternetSettings = new ParaInternet();
                    settingsData.InternetSettings.IP = string.Format("{0}.{1}.{2}.{3}", data[start + 3 + 3], data[start + 3 + 2], data[start + 3 + 1], data[start + 3]);
                    settingsData.InternetSettings.Mask = string.Format("{0}.{1}.{2}.{3}", data[start + 3 + 7], data[start + 3 + 6], data[start + 3 + 5], data[start + 3 + 4]);
                    // InternetSettingsOld is not recreated here and must already exist. It
                    // receives the same strings, so right after a read the old and current values
                    // match.
                    settingsData.InternetSettingsOld.IP = settingsData.InternetSettings.IP;
                    settingsData.InternetSettingsOld.Mask = settingsData.InternetSettings.Mask;
                    return true;
                }

                else if (data[start + 2] == 0x8C && data[start + 1] == 0x46 && len == 0x46)
                {
                    client.TransmissionCount--;
                    if (client.TransmissionCount == 0)
                    {
                        client.IsTransmissionEnd = true;
                    }
                    else if (client.TransmissionCount < 0)
                    {
                        client.TransmissionCount = 0;
                        return false;
                    }
                    //日志与查看设置
                    DataSize dataSize0e = (DataSize)(BitConverter.ToInt32(data, start + 4) / 1048576 / 64);
                    // The data size is a four-byte value at start + 4, one byte past the payload
                    // start. It is divided by 1048576 (one MiB) and then by 64 using integer
                    // division, so 134217728 bytes gives 128 and then 2, which is cast to
                    // DataSize. DataLogSettings is not recreated, so it must already exist.
                    settingsData.LogAndViewSettings.DataLogSettings.USBDataSizeSetting = dataSize0e;

                    // The save path uses the 18 bytes from start + 8 to start + 25 and ends at the
                    // first zero byte; if there is no zero, all 18 bytes are used. For the bytes
                    // 'u', 's', 'b', 0 the loop stops at i = start + 11, giving len0 = 3.
                    int len0 = 18;
                    for (int i = start + 8; i < start + 26; i++)
                    {
                        if (data[i] == 0)
                        {
                            len0 = i - start - 8;
                            break;
                        }
                    }
                    byte[] bPath0 = new byte[len0];
                    for (int i = 0; i < bPath0.Length; i++)
                    {
                        bPath0[i] = data[start + 8 + i];
                    }
                    // Encoding.Default is used, whose code page depends on the runtime and the
                    // machine, so the decoding of non-ASCII path bytes can vary between systems.
                    string strPath0 = System.Text.Encoding.Default.GetString(bPath0, 0, bPath0.Length);//string path
                    // The first character is upper-cased, turning usb into Usb. An empty path is
                    // kept as it is, so Substring is never called on it.
                    settingsData.LogAndViewSettings.DataLogSettings.USBSavePath = strPath0.Length > 0 ? strPath0.Substring(0, 1).ToUpper() + strPath0.Substring(1) : strPath0;

                    // Three little-endian rate codes follow: start + 26 for Ethernet, start + 28
                    // for USB and start + 47 for the extra port. Each one maps to the matching
                    // hertz value and keeps HZ1 for anything unlisted, such as 0 or 500.
                    int d0 = data[start + 26] + (data[start + 27] << 8);
                    UpdateRange d0e = UpdateRange.HZ1;
                    if (d0 == 1)
                    {
                        d0e = UpdateRange.HZ1;
                    }
                    else if (d0 == 2)
                    {
                        d0e = UpdateRange.HZ2;
                    }
                    else if (d0 == 5)
                    {
                        d0e = UpdateRange.HZ5;
                    }
                    else if (d0 == 10)
                    {
                        d0e = UpdateRange.HZ10;
                    }
                    else if (d0 == 25)
                    {
                        d0e = UpdateRange.HZ25;
                    }
                    else if (d0 == 50)
                    {
                        d0e = UpdateRange.HZ50;
                    }
                    else if (d0 == 100)
                    {
                        d0e = UpdateRange.HZ100;
                    }
                    else if (d0 == 200)
                    {
                        d0e = UpdateRange.HZ200;
                    }
                    settingsData.LogAndViewSettings.DataLogSettings.EthernetOutputRate = d0e;

                    d0 = data[start + 28] + (data[start + 29] << 8);
                    d0e = UpdateRange.HZ1;
                    if (d0 == 1)
                    {
                        d0e = UpdateRange.HZ1;
                    }
                    else if (d0 == 2)
                    {
                        d0e = UpdateRange.HZ2;
                    }
                    else if (d0 == 5)
                    {
                        d0e = UpdateRange.HZ5;
                    }
                    else if (d0 == 10)
                    {
                        d0e = UpdateRange.HZ10;
                    }
                    else if (d0 == 25)
                    {
                        d0e = UpdateRange.HZ25;
                    }
                    else if (d0 == 50)
                    {
                        d0e = UpdateRange.HZ50;
                    }
                    else if (d0 == 100)
                    {
                        d0e = UpdateRange.HZ100;
                    }
                    else if (d0 == 200)
                    {
                        d0e = UpdateRange.HZ200;
                    }
                    settingsData.LogAndViewSettings.DataLogSettings.USBOutputRate = d0e;

                    d0 = data[start + 47] + (data[start + 48] << 8);
                    d0e = UpdateRange.HZ1;
                    if (d0 == 1)
                    {
                        d0e = UpdateRange.HZ1;
                    }
                    else if (d0 == 2)
                    {
                        d0e = UpdateRange.HZ2;
                    }
                    else if (d0 == 5)
                    {
                        d0e = UpdateRange.HZ5;
                    }
                    else if (d0 == 10)
                    {
                        d0e = UpdateRange.HZ10;
                    }
                    else if (d0 == 25)
                    {
                        d0e = UpdateRange.HZ25;
                    }
                    else if (d0 == 50)
                    {
                        d0e = UpdateRange.HZ50;
                    }
                    else if (d0 == 100)
                    {
                        d0e = UpdateRange.HZ100;
                    }
                    else if (d0 == 200)
                    {
                        d0e = UpdateRange.HZ200;
                    }
                    settingsData.LogAndViewSettings.DataLogSettings.ExtraPortOutputRate = d0e;

                    settingsData.LogAndViewSettings.DataLogSettings.ListUSBDataSelection = new System.Collections.Generic.List<DataSelection>();
                    settingsData.LogAndViewSettings.DataLogSettings.ListEthernetDataSelection = new System.Collections.Generic.List<DataSelection>();
                    settingsData.LogAndViewSettings.DataLogSettings.ListExtraPortDataSelection = new System.Collections.Generic.List<DataSelection>();

                    // Holds the values cast to DataSelection, in bit order. Entries 0-7 belong to
                    // bits 0-7 of the first mask byte, and entries 8-11 to bits 0-3 of the second.
                    // Reordering the table changes which selection each bit stands for.
                    int[] arrDataEnum = new int[] { 0x9001, 0x9002, 0x9063, 0x9066, 0x9067, 0x9068, 0x9069, 0x6F, 0x07, 0x03, 0x14, 0x0A };
                    // The mask byte pairs are start + 30/31 for USB, start + 34/35 for Ethernet
                    // and start + 49/50 for the extra port. Lists fill in bit order: with 0x05 at
                    // start + 30 and 0x02 at start + 31, the USB list gets entries 0, 2 and then
                    // 9.
                    for (int i = 0; i < 8; i++)
                    {
                        if (((data[start + 30] >> i) & 0x01) == 1)//日志文件1Hz
                        {
                            settingsData.LogAndViewSettings.DataLogSettings.ListUSBDataSelection.Add((DataSelection)arrDataEnum[i]);
                        }

                        if (((data[start + 34] >> i) & 0x01) == 1)//以太网发送
                        {
                            settingsData.LogAndViewSettings.DataLogSettings.ListEthernetDataSelection.Add((DataSelection)arrDataEnum[i]);
                        }

                        if (((data[start + 49] >> i) & 0x01) == 1)//附加端口发送
                        {
                            settingsData.LogAndViewSettings.DataLogSettings.ListExtraPortDataSelection.Add((DataSelection)arrDataEnum[i]);
                        }
                    }
                    // Only the low four bits of the second mask byte are read, matching the four
                    // remaining table entries; any higher bits are ignored.
                    for (int i = 0; i < 4; i++)
                    {
                        if (((data[start + 31] >> i) & 0x01) == 1)//日志文件1Hz
                        {
                            settingsData.LogAndViewSettings.DataLogSettings.ListUSBDataSelection.Add((DataSelection)arrDataEnum[i + 8]);
                        }

                        if (((data[start + 35] >> i) & 0x01) == 1)//以太网发送
                        {
                            settingsData.LogAndViewSettings.DataLogSettings.ListEthernetDataSelection.Add((DataSelection)arrDataEnum[i + 8]);
                        }

                        if (((data[start + 50] >> i) & 0x01) == 1)//附加端口发送
                        {
                            settingsData.LogAndViewSettings.DataLogSettings.ListExtraPortDataSelection.Add((DataSelection)arrDataEnum[i + 8]);
                        }
                    }

                    // The extra port number and the network type are two-byte values at start + 39
                    // and start + 41, read in the machine's byte order. The type is cast to
                    // NetworkType without a range check.
                    settingsData.LogAndViewSettings.DataLogSettings.ExtraPort = BitConverter.ToUInt16(data, start + 39);
                    settingsData.LogAndViewSettings.DataLogSettings.EthernetType = (NetworkType)BitConverter.ToUInt16(data, start + 41);


                    settingsData.LogAndViewSettings.DataLogSettings.LocalIPAddress = data[46] + "." + data[45] + "." + data[44] + "." + data[43];
                    return true;
                }
            }
            // Reached when the first byte is not '#' or when no kind, fixed length and len match
            // together. client.TransmissionCount is left unchanged in that case.
            return false;
        }
    }
}

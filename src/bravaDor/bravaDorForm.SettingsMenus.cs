/*
 * Provides the main window's resize scaling, its File and settings menu handlers, and the path
 * that pushes edited settings to the device over TCP. On load, every control inside panelMain
 * records its baseline size, position and font in its Tag; setControls later rescales from those
 * baselines whenever the form resizes. Settings dialogs are shown modally with okOrApplySettings
 * attached to their change events; that method saves the shared settingsData to the startup
 * settings file, encodes one numbered settings section into a command, logs it and sends it. The
 * logging dialogs also call startLogging, which opens or drops the TCP receive connection and
 * updates the logging status label.
 */
using bravaDor.Communication;
using bravaDor.Inner_Window.Logging;
using bravaDor.Inner_Window.Settings;
using bravaDor.Inner_Window.View;
using bravaDor.RecDataPro;
using ParamSets;
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace bravaDor
{
    public partial class bravaDorForm : TitleForm
    {
        /// <summary>
        /// Walks the control tree depth-first and stores each control's baseline as
        /// "width:height:left:top:fontsize", for example "120:30:10:40:9". setControls parses
        /// exactly these five fields by position, so this must run before any resize scaling. A
        /// control added to the panel later has no Tag and would make setControls fail.
        /// </summary>
        private void setTag(Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size; 
                if (con.Controls.Count > 0)
                {
                    // Recursion lets nested containers keep their own children's baselines, each
                    // relative to its parent.
                    this.setTag(con);
                }
            }
        }
        /// <summary>
        /// Rescales each control from its stored baseline rather than from its current size, so
        /// repeated resizes never compound rounding. Horizontal values use newx and vertical values
        /// use newy. For example, tag "120:30:10:40:9" with newx 1.5 and newy 1.2 gives width 180,
        /// height 36, left 15, top 48 and font size 10.8. The casts to int truncate any fraction.
        /// </summary>
        private void setControls(float newx, float newy, Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                var mytag = con.Tag.ToString().Split(':');
                var a = Convert.ToSingle(mytag[0]) * newx;
                con.Width = (int)a;
                a = Convert.ToSingle(mytag[1]) * newy;
                con.Height = (int)(a);
                a = Convert.ToSingle(mytag[2]) * newx;
                con.Left = (int)(a);
                a = Convert.ToSingle(mytag[3]) * newy;
                con.Top = (int)(a);
                // The smaller of the two ratios is used for the font so text is not enlarged past
                // the axis that grew least and still fits its control.
                Single currentSize = Convert.ToSingle(mytag[4]) * Math.Min(newx, newy);
                // The new Font keeps the name, style and unit and changes only the size. A size of
                // zero or less would make the Font constructor throw, which is why the caller
                // filters out zero ratios.
                con.Font = new Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                if (con.Controls.Count > 0)
                {
                    setControls(newx, newy, con);
                }
            }
        }

        /// <summary>
        /// Ratios are relative to the panel size captured in bravaDorForm_Load. Example: X 800 and
        /// panel width 1200 give newx 1.5.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            float newx = (this.panelMain.Width) / X;
            float newy = (this.panelMain.Height) / Y;
            // A minimized window reports a zero-sized panel, giving a zero ratio. Skipping that
            // case avoids collapsing every control and building a zero-size font.
            if (newx != 0 && newy != 0)
            {
                setControls(newx, newy, this.panelMain);
            }
        }
        /// <summary>
        /// Startup order matters. The baseline size and the Tags are captured before the first
        /// scaling call, and the data events are wired before the TCP timer and the analysis timer
        /// start producing data.
        /// </summary>
        private void bravaDorForm_Load(object sender, EventArgs e)
        {
            //控件坐标更新程序初始化
            this.Resize += new EventHandler(this.Form1_Resize);
            // X and Y keep the panel's design-time size and are the divisors in Form1_Resize for
            // the rest of the session.
            X = panelMain.Width;    //获取窗口的宽度
            Y = panelMain.Height;   //获取窗口的高度
            setTag(panelMain);
            // The first explicit call applies the scaling once, so the layout matches the panel's
            // size at load time without waiting for a resize.
            Form1_Resize(new object(), new EventArgs());

            //加载事件
          
            this.getNewVersionAndStatistics += this.versionAndStatisticsDisplay;
            // Each event is paired with a display method of this form, so raising an event updates
            // its matching panel.
            this.getNewSensorData += this.sensorDataDisplay;
            this.getNewSensorDataPerformance += this.sensorDataPerformanceDisplay;
            this.getNewHeaveAndTrueHeave += this.heaveAndTrueHeaveDisplay;
            this.getNewPrimaryGNSSStatus += this.primaryGNSSStatusDisplay;


            this.InitTcpTimer();

            // A one-byte placeholder so the field is non-null before any data arrives.
            unstandardData = new byte[1];

            this.tmrDataAnalysis.Start();

            // These calls pass fixed state codes in a fixed sequence: 0, then the navigation
            // state, then 2.
            this.updateiPOSatus(0);
            this.NavState(1, this.IsStaOrNav);

            this.updateiPOSatus(2);
        }

        /// <summary>
        /// Callback for every settings dialog. It receives the edited settings and a section number
        /// from 0 to 11 that picks which section is encoded and sent. Both settingsData and
        /// tempSettingsData are pointed at the incoming object. The settings file is saved first; a
        /// save failure only warns, and sending still goes ahead. It returns false when encoding or
        /// sending fails, otherwise true. The dialog decides what to do with that result.
        /// </summary>
        private bool okOrApplySettings(AllSettings inputSettings, int number)
        {
            settingsData = inputSettings;
            tempSettingsData = settingsData;
            string sendRecord;
            byte[] sendCommand;
            //保存发送的参数-部覆盖
            if (!SettingsSave.SaveConfigureFile(Application.StartupPath + "//settings", settingsData))
            {
                CryMsgBox c = new CryMsgBox(strSaveConfigureFileFail, strTipMsg, 1);
                c.ShowDialog();
            }
            //发送命令
            sendRecord = "";
            // A ref argument must be definitely assigned before the call, so sendCommand starts as
            // a one-byte array that the encoders replace or fill.
            sendCommand = new byte[1];

            //输入输出端口
            if (number == 0)
            {
                string str = "Send serial command";
                // Only the exact culture name "zh-CN" selects Chinese text; every other culture,
                // including other Chinese ones, gets English. The same check is repeated
                // throughout the file.
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    str = "发送串口配置命令";
                // Each branch builds its log line the same way. At 09:05:03 this gives "  09:05:03
                // Send serial command", zero-padded by the D2 format.
                sendRecord = "  " + DateTime.Now.Hour.ToString("D2") + ":" +
                                DateTime.Now.Minute.ToString("D2") + ":" +
                                DateTime.Now.Second.ToString("D2") + "    " + str;
                // The line is kept in listSendRecords for the Save Message Log menu and also
                // echoed to the message log window if it is open.
                this.listSendRecords.Add(sendRecord);
                this.updateRtxLog(sendRecord);

                // Section 0 encodes the serial port list. On an encoding failure the method
                // returns without sending, so the device never gets a partial command.
                if (!DataLoadToBit.inputOutputPortsLoadToBits(inputSettings.ListParaSerial, ref sendCommand))
                {
                    CryMsgBox c = new CryMsgBox(strFailToLoad, strTipMsg, 1);
                    c.ShowDialog();
                    return false;
                }
            }

            //升沉滤波器
            if (number == 1)
            {
                string str = "Send filter configuration command";
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    str = "发送滤波器配置命令";
                sendRecord = "  " + DateTime.Now.Hour.ToString("D2") + ":" +
                                DateTime.Now.Minute.ToString("D2") + ":" +
                                DateTime.Now.Second.ToString("D2") + "    " + str;
                this.listSendRecords.Add(sendRecord);
                this.updateRtxLog(sendRecord);

                // Each numbered branch follows the same pattern: it encodes one property of
                // inputSettings through its own encoder, and a failure stops here with the
                // load-failure message.
                if (!DataLoadToBit.heaveFilterLoadToBits(inputSettings.HeaveFilterSettings, ref sendCommand))
                {
                    CryMsgBox c = new CryMsgBox(strFailToLoad, strTipMsg, 1);
                    c.ShowDialog();
                    return false;
                }

            }

            //通用数据
            if (number == 2)
            {
                string str = "Send generic configuration command";
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    str = "发送滤波器配置命令";
                sendRecord = "  " + DateTime.Now.Hour.ToString("D2") + ":" +
                                DateTime.Now.Minute.ToString("D2") + ":" +
                                DateTime.Now.Second.ToString("D2") + "    " + str;
                this.listSendRecords.Add(sendRecord);
                this.updateRtxLog(sendRecord);

                if (!DataLoadToBit.generalDataLoadToBits(inputSettings.GeneralSettings, ref sendCommand))
                {
                    CryMsgBox c = new CryMsgBox(strFailToLoad, strTipMsg, 1);
                    c.ShowDialog();
                    return false;
                }

            }

            //杆臂和安装误差
            if (number == 3)
            {
                string str = "Send arm installation configuration command";
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    str = "发送杆臂安装配置命令";
                sendRecord = "  " + DateTime.Now.Hour.ToString("D2") + ":" +
                                DateTime.Now.Minute.ToString("D2") + ":" +
                                DateTime.Now.Second.ToString("D2") + "    " + str;
                this.listSendRecords.Add(sendRecord);
                this.updateRtxLog(sendRecord);

                if (!DataLoadToBit.leverArmsLoadToBits(inputSettings.LeverArmsSettings, ref sendCommand))
                {
                    CryMsgBox c = new CryMsgBox(strFailToLoad, strTipMsg, 1);
                    c.ShowDialog();
                    return false;
                }
            }

            if (number == 4)
            {
                string str = "Send sensor installation configuration command";
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    str = "发送传感器安装配置命令";
                sendRecord = "  " + DateTime.Now.Hour.ToString("D2") + ":" +
                                DateTime.Now.Minute.ToString("D2") + ":" +
                                DateTime.Now.Second.ToString("D2") + "    " + str;
                this.listSendRecords.Add(sendRecord);
                this.updateRtxLog(sendRecord);


                // The number passed in, not the event that fired, chooses the branch. Sections 3,
                // 4 and 5 are all reachable through the three events of the lever-arm dialog.
                if (!DataLoadToBit.sensorMountingLoadToBits(inputSettings.SensorSettings, ref sendCommand))
                {
                    CryMsgBox c = new CryMsgBox(strFailToLoad, strTipMsg, 1);
                    c.ShowDialog();
                    return false;
                }
            }

            //时间与多路径
            if (number == 5)
            {
                string str = "Send time style configuration command";
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    str = "发送时间样式配置命令";
                sendRecord = "  " + DateTime.Now.Hour.ToString("D2") + ":" +
                                DateTime.Now.Minute.ToString("D2") + ":" +
                                DateTime.Now.Second.ToString("D2") + "    " + str;
                this.listSendRecords.Add(sendRecord);
                this.updateRtxLog(sendRecord);

                if (!DataLoadToBit.timeTagsLoadToBits(inputSettings.TimeAndAutoStartSettings, ref sendCommand))
                {
                    CryMsgBox c = new CryMsgBox(strFailToLoad, strTipMsg, 1);
                    c.ShowDialog();
                    return false;
                }
            }

            //GNSS配置接收机
            if (number == 6)
            {
                string str = "Send GNSS receiver configuration command";
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    str = "发送GNSS接收机配置命令";
                sendRecord = "  " + DateTime.Now.Hour.ToString("D2") + ":" +
                                DateTime.Now.Minute.ToString("D2") + ":" +
                                DateTime.Now.Second.ToString("D2") + "    " + str;
                this.listSendRecords.Add(sendRecord);
                this.updateRtxLog(sendRecord);

                if (!DataLoadToBit.GNSSReceiverLoadToBits(inputSettings.GNSSReceiverSettings, ref sendCommand))
                {
                    CryMsgBox c = new CryMsgBox(strFailToLoad, strTipMsg, 1);
                    c.ShowDialog();
                    return false;
                }
            }

            //GAMS安装
            if (number == 7)
            {
                string str = "Send the GAMS installation configuration command";
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    str = "发送GAMS安装配置命令";
                sendRecord = "  " + DateTime.Now.Hour.ToString("D2") + ":" +
                                DateTime.Now.Minute.ToString("D2") + ":" +
                                DateTime.Now.Second.ToString("D2") + "    " + str;
                this.listSendRecords.Add(sendRecord);
                this.updateRtxLog(sendRecord);

                if (!DataLoadToBit.GAMSParamLoadToBits(inputSettings.GAMSSettings, ref sendCommand))
                {
                    CryMsgBox c = new CryMsgBox(strFailToLoad, strTipMsg, 1);
                    c.ShowDialog();
                    return false;
                }

            }

            //用户精度
            if (number == 8)
            {
                string str = "Send user defined precision configuration command";
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    str = "发送用户自定义精度配置命令";
                sendRecord = "  " + DateTime.Now.Hour.ToString("D2") + ":" +
                                DateTime.Now.Minute.ToString("D2") + ":" +
                                DateTime.Now.Second.ToString("D2") + "    " + str;
                this.listSendRecords.Add(sendRecord);
                this.updateRtxLog(sendRecord);

                if (!DataLoadToBit.userAccuracyLoadToBits(inputSettings.UserAccuracySettings, ref sendCommand))
                {
                    CryMsgBox c = new CryMsgBox(strFailToLoad, strTipMsg, 1);
                    c.ShowDialog();
                    return false;
                }
            }

            //因特网地址
            if (number == 9)
            {
                string str = "Send network address configuration command";
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    str = "发送网络地址配置命令";
                sendRecord = "  " + DateTime.Now.Hour.ToString("D2") + ":" +
                                DateTime.Now.Minute.ToString("D2") + ":" +
                                DateTime.Now.Second.ToString("D2") + "    " + str;
                this.listSendRecords.Add(sendRecord);
                this.updateRtxLog(sendRecord);

                if (!DataLoadToBit.internetAddressLoadToBits(inputSettings.InternetSettings, ref sendCommand))
                {
                    CryMsgBox c = new CryMsgBox(strFailToLoad, strTipMsg, 1);
                    c.ShowDialog();
                    return false;
                }
            }

            //网络或U盘
            if (number == 10)
            {
                string str = "Send the Ethernet or USB disk command";
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    str = "发送网络或U盘存盘命令";
                sendRecord = "  " + DateTime.Now.Hour.ToString("D2") + ":" +
                                DateTime.Now.Minute.ToString("D2") + ":" +
                                DateTime.Now.Second.ToString("D2") + "    " + str;
                this.listSendRecords.Add(sendRecord);
                this.updateRtxLog(sendRecord);


                // Sections 10 and 11 use a different encoder class and also pass logStatus. That
                // value is last set through logSaveStatusChanged, so the same settings can encode
                // differently depending on the logging dialog's reported state.
                if (!DataLogLoadToBit.LogLoadToBits(inputSettings.LogAndViewSettings.DataLogSettings, ref sendCommand, this.logStatus))
                {
                    CryMsgBox c = new CryMsgBox(strFailToLoad, strTipMsg, 1);
                    c.ShowDialog();
                    return false;
                }
            }

            //PPS输出
            if (number == 11)
            {
                string str = "Send the PPS Out command";
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    str = "发送PPS输出命令";
                sendRecord = "  " + DateTime.Now.Hour.ToString("D2") + ":" +
                                DateTime.Now.Minute.ToString("D2") + ":" +
                                DateTime.Now.Second.ToString("D2") + "    " + str;
                this.listSendRecords.Add(sendRecord);
                this.updateRtxLog(sendRecord);


                if (!DataLogLoadToBit.PPSOutToBits(inputSettings.PPSSettings, ref sendCommand, this.logStatus))
                {
                    CryMsgBox c = new CryMsgBox(strFailToLoad, strTipMsg, 1);
                    c.ShowDialog();
                    return false;
                }
            }

            //发送TCP
                if (!this.sendTcpSettings(sendCommand))
                {
                    // The send runs for every section number after the branch has filled
                    // sendCommand. A send failure is reported separately from an encoding failure.
                    CryMsgBox c = new CryMsgBox(strFailToSend, strTipMsg, 1);
                    c.ShowDialog();
                    return false;
                }

            return true;
        }

        /// <summary>
        /// Appends one line to the message log window's text box on that window's UI thread through
        /// Invoke, which blocks until the append finishes. Nothing happens when the window is not
        /// open or has been disposed.
        /// </summary>
        private void updateRtxLog(string sendRecord)
        {
            // Any exception, for example the window closing between the disposed check and Invoke,
            // is swallowed so logging can never break sending.
            try
            {
                if (messageLog != null && !messageLog.IsDisposed)
                {
                    this.messageLog.Invoke(new EventHandler(
                    (object b, EventArgs e) =>
                    {
                        messageLog.rtxLog.AppendText(sendRecord + Environment.NewLine);
                    }));
                }
            }
            catch
            { }

        }

        /// <summary>
        /// Loads a settings file chosen by the user into settingsData. No command is sent to the
        /// device here. Multiselect is enabled, but only FileName, the first selected file, is
        /// read.
        /// </summary>
        private void logToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            //设置文件对话框的标题和可以打开的文件类型
            ofd.Multiselect = true;
            ofd.Title = "Please select a file";
            ofd.Filter = "All Files(*.*)|*.*";
            if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
            {
                ofd.Title = "请选择文件";
                ofd.Filter = "所有文件(*.*)|*.*";
            }

            if (ofd.ShowDialog() == DialogResult.OK)//判断是否选择了文件
            {
                string fileName = ofd.FileName;
                if (File.Exists(fileName))
                {
                    // When parsing fails, the user is told and the startup settings file is reset
                    // through ResetConfigureFile, which fills settingsData by ref.
                    if (!SettingsSave.ReadConfiguration(fileName, ref settingsData))
                    {
                        if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                        {
                            CryMsgBox c = new CryMsgBox("读取配置文件失败，配置文件被重置", strTipMsg, 1);
                            c.ShowDialog();
                        }
                        else
                        {
                            CryMsgBox c = new CryMsgBox("Failed to read the configuration file. The configuration file has been reset", strTipMsg, 1);
                            c.ShowDialog();
                        }
                        // The reset always targets the startup settings file, not the file the
                        // user picked.
                        SettingsSave.ResetConfigureFile(Application.StartupPath + "//settings", ref settingsData);
                    }
                }
                else
                    SettingsSave.ResetConfigureFile(Application.StartupPath + "//settings", ref settingsData);

                // tempSettingsData is realigned with the loaded settings. The IP box is rebuilt so
                // its only entry is the loaded address.
                this.tempSettingsData = settingsData;
                this.tsCbxIPAddress.Items.Clear();
                this.tsCbxIPAddress.Items.Add(tempSettingsData.InternetSettings.IP);
                this.tsCbxIPAddress.Text = tempSettingsData.InternetSettings.IP;

            }

        }

        /// <summary>
        /// Exports tempSettingsData, which holds the last applied or loaded settings, to a
        /// user-chosen path with the default name "settings". A failure only warns.
        /// </summary>
        private void savePOSConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = "settings";
            saveFileDialog.Title = "Save as";
            saveFileDialog.Filter = "All Files(*.*)|*.*";
            if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
            {
                saveFileDialog.Title = "另存为";
                saveFileDialog.Filter = "所有文件(*.*)|*.*";
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveFileDialog.FileName;
                //配置文件保存
                if (!SettingsSave.SaveConfigureFile(fileName, tempSettingsData))
                {
                    CryMsgBox c = new CryMsgBox(strSaveConfigureFileFail, strTipMsg, 1);
                    c.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Writes every record collected in listSendRecords to a text file, one line each. An empty
        /// or null list shows a tip and opens no dialog.
        /// </summary>
        private void saveMessageLogtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listSendRecords == null || listSendRecords.Count == 0)
            {
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    CryMsgBox c = new CryMsgBox("无数据", "提示信息", 1);
                    c.ShowDialog();
                }
                else
                {
                    CryMsgBox c = new CryMsgBox("There is no data", "Tips", 1);
                    c.ShowDialog();
                }
                return;
            }
            else
            {
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.FileName = "messageLog.txt";
                    saveFileDialog.Title = "Save";
                    saveFileDialog.Filter = "Text files(*.*)|*.txt";
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    {
                        saveFileDialog.Title = "另存为";
                        saveFileDialog.Filter = "文本文件(*.*)|*.txt";
                    }

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // StreamWriter with a path overwrites any existing file at that path.
                        using (StreamWriter sw = new StreamWriter(saveFileDialog.FileName))
                        {
                            if (listSendRecords != null && listSendRecords.Count > 0)
                            {
                                for (int i = 0; i < listSendRecords.Count; i++)
                                {
                                    sw.WriteLine(listSendRecords[i]);
                                }
                                // The list is cleared after writing, so the next export holds only
                                // records sent after this one.
                                listSendRecords.Clear();
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Saves settingsData to the startup settings file before ending the process. A save
        /// failure warns but does not stop the exit.
        /// </summary>
        private void exitAltF4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!SettingsSave.SaveConfigureFile(Application.StartupPath + "//settings", settingsData))
            {
                CryMsgBox c = new CryMsgBox(strSaveConfigureFileFail, strTipMsg, 1);
                c.ShowDialog();
            }
            // Environment.Exit ends the process directly, so normal form-closing events do not run
            // from this path.
            Environment.Exit(0);
        }

        private void inputOutputPortsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog gets the shared settingsData and SNStatus. Because ShowDialog blocks,
            // okOrApplySettings stays attached exactly while the dialog is open and is detached
            // once it closes.
            InputOutputPorts inputOutputPorts = new InputOutputPorts(settingsData, this.SNStatus);
            inputOutputPorts.SerialSettingsChanged += this.okOrApplySettings;
            inputOutputPorts.ShowDialog();
            inputOutputPorts.SerialSettingsChanged -= this.okOrApplySettings;
        }

        private void heaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HeaveFilter heaveFilter = new HeaveFilter(settingsData, this.SNStatus);
            heaveFilter.HeaveFilterSettingsChanged += this.okOrApplySettings;
            heaveFilter.ShowDialog();
            heaveFilter.HeaveFilterSettingsChanged -= this.okOrApplySettings;
        }

        private void PPSOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PPSOut ppsOut = new PPSOut(this.settingsData, this.SNStatus);
            ppsOut.PPSOutSettingsChanged += this.okOrApplySettings;
            ppsOut.ShowDialog();
            ppsOut.PPSOutSettingsChanged -= this.okOrApplySettings;
        }

        private void generalDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GeneralData generalData = new GeneralData(this.settingsData, this.SNStatus);
            generalData.GeneralSettingsChanged += this.okOrApplySettings;
            generalData.ShowDialog();
            generalData.GeneralSettingsChanged -= this.okOrApplySettings;
        }

        private void leverArmsMountingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LeverArmsAndMounting leverArmsAndMounting = new LeverArmsAndMounting(this.settingsData, this.SNStatus);
            // All three events of this dialog go to the same handler, which tells the sections
            // apart by the number it receives.
            leverArmsAndMounting.LeverArmsSettingsChanged += this.okOrApplySettings;
            leverArmsAndMounting.SenorMountingMouSettingsChanged += this.okOrApplySettings;
            leverArmsAndMounting.TimeTagsSettingsChanged += this.okOrApplySettings;
            leverArmsAndMounting.ShowDialog();
            leverArmsAndMounting.LeverArmsSettingsChanged -= this.okOrApplySettings;
            leverArmsAndMounting.SenorMountingMouSettingsChanged -= this.okOrApplySettings;
            leverArmsAndMounting.TimeTagsSettingsChanged -= this.okOrApplySettings;
        }

        private void GNSSReceiverToolStripMenuItem_Click(object sender, EventArgs e)
        {

            GNSSReceiverConfiguration gNSSReceiverConfiguration = new GNSSReceiverConfiguration(this.settingsData, this.SNStatus);
            gNSSReceiverConfiguration.GNSSReceiverSettingsChanged += this.okOrApplySettings;
            gNSSReceiverConfiguration.ShowDialog();
            gNSSReceiverConfiguration.GNSSReceiverSettingsChanged -= this.okOrApplySettings;
        }

        private void GAMSParamSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GAMSParameterSetup gAMSParameterSetup = new GAMSParameterSetup(this.settingsData, this.SNStatus);
            gAMSParameterSetup.GAMSInstallationSettingsChanged += this.okOrApplySettings;
            gAMSParameterSetup.ShowDialog();
            gAMSParameterSetup.GAMSInstallationSettingsChanged -= this.okOrApplySettings;
        }

        private void tagsMultipathAutoStartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This opens the same dialog through a different constructor, with the arguments 2 and
            // 1 in place of SNStatus, but keeps the same three event bindings.
            LeverArmsAndMounting leverArmsAndMounting = new LeverArmsAndMounting(this.settingsData, 2, 1);
            leverArmsAndMounting.LeverArmsSettingsChanged += this.okOrApplySettings;
            leverArmsAndMounting.SenorMountingMouSettingsChanged += this.okOrApplySettings;
            leverArmsAndMounting.TimeTagsSettingsChanged += this.okOrApplySettings;
            leverArmsAndMounting.ShowDialog();
            leverArmsAndMounting.LeverArmsSettingsChanged -= this.okOrApplySettings;
            leverArmsAndMounting.SenorMountingMouSettingsChanged -= this.okOrApplySettings;
            leverArmsAndMounting.TimeTagsSettingsChanged -= this.okOrApplySettings;
        }

        private void userAccuracyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UserParameterAccuracy userParameterAccuracy = new UserParameterAccuracy(this.settingsData, this.SNStatus);
            userParameterAccuracy.userAccuracySettingsChanged += this.okOrApplySettings;
            userParameterAccuracy.ShowDialog();
            userParameterAccuracy.userAccuracySettingsChanged -= this.okOrApplySettings;
        }

        private void POSIPAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {

            InternetAddress internetAddress = new InternetAddress(this.settingsData, this.SNStatus);
            internetAddress.InternetSettingsChanged += this.okOrApplySettings;
            internetAddress.ShowDialog();
            internetAddress.InternetSettingsChanged -= this.okOrApplySettings;
        }

        /// <summary>
        /// Encodes a ParaStatus into a command and sends it over TCP, with the same load and send
        /// failure messages as okOrApplySettings. It returns true only when both steps succeed. It
        /// is public and serves as the StatusSet dialog's callback.
        /// </summary>
        public bool statusSet(ParaStatus ps)
        {
            byte[] sendCommand = new byte[1];
            if (!DataLoadToBit.statusLoadToBits(ps, ref sendCommand))
            {
                CryMsgBox c = new CryMsgBox(strFailToLoad, strTipMsg, 1);
                c.ShowDialog();
                return false;
            }
                if (!this.sendTcpSettings(sendCommand))
                {
                    CryMsgBox c = new CryMsgBox(strFailToSend, strTipMsg, 1);
                    c.ShowDialog();
                    return false;
                }
                return true;
        }

        private void statusSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StatusSet statusSet = new StatusSet();
            // Removing a newly created delegate works because delegate equality compares target
            // and method, not the instance.
            statusSet.settingsChanged += new StatusSet.SettingsChanged(this.statusSet);
            statusSet.ShowDialog();
            statusSet.settingsChanged -= new StatusSet.SettingsChanged(this.statusSet);
        }

        private void sBASSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The SBAS window targets the current connection's IP when one is set, otherwise the
            // configured IP. The port is fixed at 5603 in both cases.
            if (this.CurrIP == null)
            {
                this.omniStarAndRTX.SetIPPort(settingsData.InternetSettings.IP, 5603);
            }
            else
            {
                this.omniStarAndRTX.SetIPPort(this.CurrIP, 5603);
            }
            // omniStarAndRTX is a field reused on every click, so only its address and port are
            // reset before it is shown.
            this.omniStarAndRTX.ShowDialog();
        }

        /// <summary>
        /// Called by the logging dialog. The stored value feeds the section 10 and 11 encoders in
        /// okOrApplySettings.
        /// </summary>
        public void logSaveStatusChanged(int status)
        {
            this.logStatus = status;
        }

        private void ethernetLoggingToolStripMenuItem_Click(object sender, EventArgs e)
        {
             // The third argument is 0 here and 1 in the USB handler; otherwise both handlers wire
             // the same three events. The current logging flag is passed in so the dialog can open
             // in the matching state.
             Ethernet_Logging_Control ethernetLogging = new Ethernet_Logging_Control(settingsData, this.logging, 0, this.SNStatus);
            ethernetLogging.LogAndViewSettingsChanged += this.okOrApplySettings;
            ethernetLogging.settingsChanged += new Ethernet_Logging_Control.SettingsChanged(this.startLogging);
            ethernetLogging.logSaveStatusChanged += new Ethernet_Logging_Control.SaveStatusChanged(this.logSaveStatusChanged);
            ethernetLogging.ShowDialog();
            ethernetLogging.LogAndViewSettingsChanged -= this.okOrApplySettings;
            ethernetLogging.settingsChanged -= new Ethernet_Logging_Control.SettingsChanged(this.startLogging);
            ethernetLogging.logSaveStatusChanged -= new Ethernet_Logging_Control.SaveStatusChanged(this.logSaveStatusChanged);
        }
        /// <summary>
        /// Callback from the logging dialog that starts or stops logging and returns whether the
        /// requested state was reached. Starting updates the label, reads the maximum file size and
        /// makes sure a TCP receive connection exists. Stopping resets the label and drops the
        /// connection.
        /// </summary>
        private bool startLogging(bool isLogging)
        {

            this.logging = isLogging;
            if (this.logging)
            {
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    this.lblCurrentLoggingStatus.Text = "记录中";
                else
                    this.lblCurrentLoggingStatus.Text = "logging";
                this.lblCurrentLoggingStatus.Font = new Font(this.lblCurrentLoggingStatus.Font, FontStyle.Bold);
                this.lblCurrentLoggingStatus.ForeColor = Color.Blue;
                this.maxFileSizeStyle = settingsData.LogAndViewSettings.DataLogSettings.EthernetDataSizeSetting;
                // Only DataSize.MaxSizeAt64 gives 64; any other value of the setting gives 128.
                this.maxFileSize = (this.maxFileSizeStyle == DataSize.MaxSizeAt64 ? 64 : 128);
               
                // A connection counts as usable only when the receiver, its client and its stream
                // are all non-null. Otherwise one reconnect is tried through getTcpMessage and the
                // three checks are repeated.
                if (this.tcpReceive == null || this.tcpReceive.client == null || this.tcpReceive.stream == null)
                {
                    this.getTcpMessage();
                    if (this.tcpReceive == null || this.tcpReceive.client == null || this.tcpReceive.stream == null)
                    {
                        if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                        {
                            this.lblCurrentLoggingStatus.Text = "空闲";
                            CryMsgBox c = new CryMsgBox("TCP接收数据失败", "提示信息", 1);
                            c.ShowDialog();
                        }
                        else
                        {
                            this.lblCurrentLoggingStatus.Text = "Nolog";
                            CryMsgBox c = new CryMsgBox("TCP receive communication error", "Tips", 1);
                            c.ShowDialog();
                        }
                        this.lblCurrentLoggingStatus.Font = new Font(this.lblCurrentLoggingStatus.Font, FontStyle.Regular);
                        this.lblCurrentLoggingStatus.ForeColor = Color.Black;
                        // On a failed connect the label and the flag are rolled back so the form
                        // does not show logging while nothing is being received.
                        this.logging = false;
                        return false;

                    }
                    // State code 3 is set only when a new connection was just opened. If one
                    // already existed, the state is left as it was.
                    this.updateiPOSatus(3);
                }
            }
            else
            {
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    this.lblCurrentLoggingStatus.Text = "空闲";
                else
                    this.lblCurrentLoggingStatus.Text = "Nolog";
                this.lblCurrentLoggingStatus.Font = new Font(this.lblCurrentLoggingStatus.Font, FontStyle.Regular);
                this.lblCurrentLoggingStatus.ForeColor = Color.Black;

                if (this.tcpReceive != null)
                {
                    // The receiver is disconnected and set to null so the next start goes through
                    // the reconnect path above.
                    this.tcpReceive.DisconnectTCP();
                    this.tcpReceive = null;
                }
                // Stopping always sets state code 2, the same value set at the end of load.
                updateiPOSatus(2);

            }
            return true;
        }

        /// <summary>
        /// Same as the Ethernet logging handler except that it passes mode 1 to the dialog, so both
        /// share startLogging, logSaveStatusChanged and okOrApplySettings.
        /// </summary>
        private void USBLoggingToolStripMenuItem_Click(object sender, EventArgs e)
        {
             Ethernet_Logging_Control ethernetLogging = new Ethernet_Logging_Control(settingsData, this.logging, 1, this.SNStatus);
            ethernetLogging.LogAndViewSettingsChanged += this.okOrApplySettings;
            ethernetLogging.settingsChanged += new Ethernet_Logging_Control.SettingsChanged(this.startLogging);
            ethernetLogging.logSaveStatusChanged += new Ethernet_Logging_Control.SaveStatusChanged(this.logSaveStatusChanged);
            ethernetLogging.ShowDialog();
            ethernetLogging.LogAndViewSettingsChanged -= this.okOrApplySettings;
            ethernetLogging.settingsChanged -= new Ethernet_Logging_Control.SettingsChanged(this.startLogging);
            ethernetLogging.logSaveStatusChanged -= new Ethernet_Logging_Control.SaveStatusChanged(this.logSaveStatusChanged);
        }
    }
}

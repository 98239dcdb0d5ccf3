/*
 * Handles the main form's Settings, Display and Help menus, its toolbar buttons and its
 * Chinese/English switching. The Display handlers keep one instance of each viewer window. Each
 * handler either brings the open instance forward, or builds a new one and subscribes it to the
 * form's data-update delegates. A viewer's CloseForm event calls eventOff with an index, which
 * removes exactly the handlers that were added for that viewer. Language switching first sets the
 * thread's CurrentUICulture. It then reapplies the form resources and rebuilds the status strings
 * from that culture. Settings are saved to the settings file beside the executable on every switch
 * and on exit.
 */
using System;  // 添加System引用
using System.Collections;  // 添加Collections引用
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;  // IP 信息
using System.Net.NetworkInformation;  // 网络信息
using System.Windows.Forms;
using System.Threading;

using ParamSets;
using RecDataPro;

using bravaDor.Inner_Window.Help;
using bravaDor.Inner_Window.Logging;
using bravaDor.Inner_Window.View;

namespace bravaDor
{
    public partial class bravaDorForm : TitleForm
    {
        #region 菜单选项

          #region 2. Settings菜单

        /// <summary>
        /// 附加网络端口设置命令
        /// </summary>
        private void extraNetworkPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog gets the shared settings object, the current logging flag and SNStatus;
            // the literal 2 is passed through unchanged.
            Ethernet_Logging_Control loggingForm =
                new Ethernet_Logging_Control(settingsData, logging, 2, SNStatus);
            // These subscriptions are made before the modal ShowDialog. This lets the dialog call
            // back into the main form while it is open.
            loggingForm.LogAndViewSettingsChanged += okOrApplySettings;  // 关联更改出发的调用
            loggingForm.settingsChanged += startLogging;                // 开启记录
            loggingForm.logSaveStatusChanged +=
                logSaveStatusChanged;  // 日志状态改变时触发的调用
            // ShowDialog blocks until the dialog closes, so the three handlers below are removed
            // only after the user is done.
            loggingForm.ShowDialog();
            // The handlers are removed so that the next open, which builds a new dialog, does not
            // leave the main form referenced by the old dialog's events.
            loggingForm.LogAndViewSettingsChanged -= okOrApplySettings;
            loggingForm.settingsChanged -= startLogging;
            loggingForm.logSaveStatusChanged -= logSaveStatusChanged;
        }

        #endregion

          #region 4. Display菜单

        /// <summary>
        /// 消息日志界面的弹出
        /// </summary>
        private void messageLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A closed form is disposed, so IsDisposed separates a live window, which is reused,
            // from one that must be rebuilt.
            if (messageLog != null && !messageLog.IsDisposed)
            { // 窗体函数之前初始化了
                // The message log is always restored to Normal, even if it was maximised before,
                // unlike the other viewers, which keep their IsMaxState.
                messageLog.Activate();
                messageLog.WindowState = FormWindowState.Normal;
            }
            else
            {
                // The window gets listSendRecords itself, so it starts with the records that
                // already exist.
                messageLog = new MessageLog(listSendRecords);
                // On close, the form raises CloseForm with its own index, and eventOff(0) then
                // removes the four handlers added here.
                messageLog.CloseForm += eventOff;
                // Delegate equality compares target and method, so a new delegate wrapping the
                // same instance method matches one already in the invocation list. This keeps the
                // handler from being added twice.
                if (!getNewVersionAndStatistics.GetInvocationList().Contains(new RecDataPro.WhenGetNewVersionAndStatistics(messageLog.getNewVersionAndStatistics)))
                {
                    getNewVersionAndStatistics += messageLog.getNewVersionAndStatistics;  // 接收和发送的列表队列更新
                }
                if (!getNewSensorData.GetInvocationList().Contains(new RecDataPro.WhenGetNewSensorData(messageLog.getNewSensorData)))
                {
                    getNewSensorData += messageLog.getNewSensorData;  // 传感器状态信息刷新
                }
                // The same duplicate check is repeated for each of the four data streams the
                // message log follows.
                if (!getNewSensorDataPerformance.GetInvocationList().Contains
                    (new RecDataPro.WhenGetNewSensorDataPerformance(messageLog.
                    getNewSensorDataPerformance)))
                {
                    getNewSensorDataPerformance += messageLog.
                        getNewSensorDataPerformance;  // 传感器性能数据刷新
                }
                if (!getNewPrimaryGNSSStatus.GetInvocationList().Contains
                    (new RecDataPro.WhenGetNewPrimaryGNSSStatus(messageLog.
                    getNewPrimaryGNSSStatus)))
                {
                    getNewPrimaryGNSSStatus += messageLog.getNewPrimaryGNSSStatus;  // 主GNSS状态数据刷新
                }
                // Show is non-modal, so the main form keeps updating while the log is open.
                messageLog.Show();  // 显示Message log消息日志界面
            }
        }

        /// <summary>
        /// GNSS数据界面的弹出
        /// </summary>
        private void GNSSDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The single-instance pattern matches the message log, but here an existing window
            // keeps its maximised or normal state.
            if (frmGNSSData != null && !frmGNSSData.IsDisposed)
            { // 窗体函数之前初始化了
                frmGNSSData.Activate();
                // IsMaxState is tracked by the viewer itself, because a minimised window's
                // WindowState no longer shows whether it was maximised before.
                if (frmGNSSData.IsMaxState)
                {
                    frmGNSSData.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    frmGNSSData.WindowState = FormWindowState.Normal;
                }
            }
            else
            {
                // Only the primary GNSS status stream is wired to this viewer, and eventOff(3)
                // undoes it.
                frmGNSSData = new GNSSData();
                frmGNSSData.CloseForm += eventOff;  // 委托关闭当前窗口时，更新已打开窗口的状态
                if (!getNewPrimaryGNSSStatus.GetInvocationList().Contains
                    (new RecDataPro.WhenGetNewPrimaryGNSSStatus(frmGNSSData.getNewPrimaryGNSSStatus)))
                {
                    getNewPrimaryGNSSStatus += frmGNSSData.getNewPrimaryGNSSStatus;  // 主GNSS状态数据刷新
                }
                frmGNSSData.Show();  // 显示GNSS数据界面
            }
        }

        /// <summary>
        /// Heave plot界面的弹出
        /// </summary>
        private void heavePlotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The heave plot follows the same reuse-or-create pattern, and eventOff(1) removes its
            // subscription on close.
            if (frmHeavePlot != null && !frmHeavePlot.IsDisposed)
            { // 窗体函数之前初始化了
                frmHeavePlot.Activate();
                if (frmHeavePlot.IsMaxState)
                {
                    frmHeavePlot.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    frmHeavePlot.WindowState = FormWindowState.Normal;
                }
            }
            else
            {
                // A new plot is seeded with the history collected so far and then extended by
                // getNewHeaveData as new sensor data arrives.
                frmHeavePlot = new Heave_Data();
                frmHeavePlot.CloseForm += eventOff;  // 委托关闭当前窗口时，更新已打开窗口的状态
                if (!getNewSensorData.GetInvocationList().Contains
                    (new RecDataPro.WhenGetNewSensorData(frmHeavePlot.getNewHeaveData)))
                {
                    getNewSensorData += frmHeavePlot.getNewHeaveData;  // 传感器状态数据刷新[传感器数据中需要刷新的]
                }
                // The point list is always replaced with an empty one before seeding, so the new
                // plot never starts with stale points.
                frmHeavePlot.ListTimeAndHeave = new List<PointF>();  // 已记录的传感器数据点
                // With no recorded data, the plot starts empty and is filled only by live updates.
                if (listSensorData != null && listSensorData.Count > 0)
                {
                    // The X value is a running sample count, not a time. Three stored samples
                    // become points (1, h1), (2, h2), (3, h3), because the counter is incremented
                    // before each point is added.
                    double groupCount = 0.0f;
                    // Any exception during the copy ends the loop and is swallowed, so the plot
                    // opens with the points added up to that moment.
                    try
                    {
                        foreach (SensorData temp in listSensorData)
                        {
                            groupCount++;   // 组数
                            frmHeavePlot.ListTimeAndHeave.Add(new PointF((float)groupCount,
                                                                         temp.Heave));
                        }
                    }
                    catch { }
                }
                // Shown non-modally after seeding, so the first paint already has the history.
                frmHeavePlot.Show();  // 显示Heave plot界面
            }
        }

        /// <summary>
        /// Position plot界面的弹出
        /// </summary>
        private void positionPlotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmPositionPlot != null && !frmPositionPlot.IsDisposed)
            { // 窗体函数之前初始化了
                frmPositionPlot.Activate();
                if (frmPositionPlot.IsMaxState)
                {
                    frmPositionPlot.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    frmPositionPlot.WindowState = FormWindowState.Normal;
                }
            }
            else
            {
                // The position plot also receives the settings object, and eventOff(2) removes its
                // subscription on close.
                frmPositionPlot = new PositionPlot(settingsData);
                frmPositionPlot.CloseForm += eventOff;  // 委托关闭当前窗口时，更新已打开窗口的状态
                if (!getNewSensorData.GetInvocationList().Contains
                    (new RecDataPro.WhenGetNewSensorData(frmPositionPlot.getNewPositionData)))
                {
                    getNewSensorData += frmPositionPlot.getNewPositionData;  // 传感器状态数据刷新[传感器数据中需要刷新的]
                }
                // Each stored sample becomes one PointD, with longitude first and latitude second,
                // in recording order.
                frmPositionPlot.listPOS = new List<ParamSets.PointD>();  // 已记录的位置点
                for (int index = 0; index < listSensorData.Count; index++)
                {
                    frmPositionPlot.listPOS.Add(new ParamSets.PointD(listSensorData[index].Longitude,
                                                                     listSensorData[index].Latitude));
                }
                frmPositionPlot.Show();  // 显示Position plot界面
            }
        }

        /// <summary>
        /// 删除当前窗口委托委托，保证当前窗口的不重复性
        /// </summary>
        /// <param name="index">0、MessageLog 1、HeavePlot 2、PositionPlot 3、GNSS数据 </param>
        private void eventOff(int index)
        {
            // The index comes from the closing viewer: 0 is the message log, 1 the heave plot, 2
            // the position plot and 3 the GNSS data window. Any other value removes nothing.
            switch (index)
            {
                // The message log subscribed to four streams, so all four are removed together.
                // Removing one that was never added has no effect.
                case 0:
                    getNewVersionAndStatistics -= messageLog.getNewVersionAndStatistics;
                    getNewSensorData -= messageLog.getNewSensorData;
                    getNewSensorDataPerformance -= messageLog.getNewSensorDataPerformance;
                    getNewPrimaryGNSSStatus -= messageLog.getNewPrimaryGNSSStatus;
                    break;
                // The cases use the same method-group form as the subscriptions, so each removes
                // the matching handler from that viewer instance.
                case 1:
                    getNewSensorData -= frmHeavePlot.getNewHeaveData;
                    break;
                case 2:
                    getNewSensorData -= frmPositionPlot.getNewPositionData;
                    break;
                case 3:
                    getNewPrimaryGNSSStatus -= frmGNSSData.getNewPrimaryGNSSStatus;
                    break;
            }
        }

        #endregion

          #region 5. Help菜单

        /// <summary>
        /// The About dialog is modal and gets the system version string.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bravaDorHelp frmhelp = new bravaDorHelp(systemVersion);

            frmhelp.ShowDialog();
        }
        private void statisticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The statistics window reuses an open instance like the viewers, but it subscribes to
            // no data stream and has no CloseForm handler.
            if (frmStatistics != null && !frmStatistics.IsDisposed)
            {
                frmStatistics.Activate();
                if (frmStatistics.IsMaxState)
                {
                    frmStatistics.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    frmStatistics.WindowState = FormWindowState.Normal;
                }
            }
            else
            {
                // The version and primary GPS values are passed in at construction, so a new
                // window shows the values held when it was opened.
                frmStatistics = new Statistics(systemVersion, prigpsV, prigpsSN, prigpsOSN, prigpsChannels);
                frmStatistics.Show();
            }
          
        }

        #endregion

        /// <summary>
        /// 状态栏及状态字符串的中英文切换
        /// </summary>
        private void mainFormStatusLanguageChange()
        {
            // The culture name is compared exactly. Only zh-CN selects Chinese, and any other
            // culture, such as zh-TW, gets English.
            bool isChinese = Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN";
            if (isChinese)
            {
                // These fields hold the text other code writes to status labels later. Setting
                // them here makes future updates appear in the new language.
                strPosModeNavigate = "导航状态";
                strPosModeStandby = "守候状态";
                strIMUStatusOk = "开启";
                strIMUStatusWait = "等待";
                strIMUNavStatusOk = "开启";
                strIMUNavStatusWait = "等待";
                strGAMSStatusOk = "开启";
                strGAMSStatusWait = "NONE";
                strGAMSStatusNoData = "无数据";
                strLblDiskStatusNone = "无U盘插入";
                strLblDiskStatusInsert = "U盘插入";
                strConnected = "已经连接";
                strDisconnecting = "正在断开连接";
                strConnecting = "正在连接";
                strMonitor = "正在监视";
                strWaiting = "正在等待";
                strConnectFail = "连接失败!";
                strIPCurr = "IP地址不可用!";
                strNotFoundIP = "找不到本地对应的IP地址!";
                strConnectTip = "请先连接网络!";
                strReadSuccess = "读取配置成功!";
                strReadFail = "读取配置失败!";
                strTipMsg = "提示信息";

                // 已显示的状态文字转换为中文
                if (PosMode.Text == "Navigate")
                    PosMode.Text = "导航状态";
                else if (PosMode.Text == "Standby")
                    PosMode.Text = "守候状态";

                // Labels already on screen are translated only when their text exactly matches a
                // known English value. Any other text is left as it is until the next update.
                if (IMUStatus.Text == "OK")
                    IMUStatus.Text = "开启";
                else if (IMUStatus.Text == "Wait")
                    IMUStatus.Text = "等待";

                if (NavStatus.Text == "OK")
                    NavStatus.Text = "开启";
                else if (NavStatus.Text == "Wait")
                    NavStatus.Text = "等待";

                if (GAMSStatus.Text == "OK")
                    GAMSStatus.Text = "开启";
                else if (GAMSStatus.Text == "Wait")
                    GAMSStatus.Text = "等待";
                else if (GAMSStatus.Text == "No data")
                    GAMSStatus.Text = "无数据";

                // The disk label is mapped the same way, between "None" and "Insert" and their
                // Chinese forms.
                if (lblDiskStatus.Text == "None")
                    lblDiskStatus.Text = "无U盘插入";
                else if (lblDiskStatus.Text == "Insert")
                    lblDiskStatus.Text = "U盘插入";

                // The logging label is rebuilt from the logging flag rather than its current text,
                // so it is always correct after a switch.
                lblCurrentLoggingStatus.Text = logging ? "记录中" : "空闲";
            }
            else
            {
                // This English table mirrors the Chinese one field by field, and it is used for
                // every culture other than zh-CN.
                strPosModeNavigate = "Navigate";
                strPosModeStandby = "Standby";
                strIMUStatusOk = "OK";
                strIMUStatusWait = "Wait";
                strIMUNavStatusOk = "OK";
                strIMUNavStatusWait = "Reservation";
                strGAMSStatusOk = "OK";
                strGAMSStatusWait = "NONE";
                strGAMSStatusNoData = "No data";
                strLblDiskStatusNone = "None";
                strLblDiskStatusInsert = "Insert";
                strConnected = "Connected";
                strDisconnecting = "Disconnecting";
                strConnecting = "Connecting";
                strMonitor = "Monitor";
                strWaiting = "Waiting";
                strConnectFail = "Connection Failed!";
                strIPCurr = "IP Address Unavailable!";
                strNotFoundIP = "Can't Find the Local IP Address!";
                strConnectTip = "Please connect to the network first!";
                strReadSuccess = "Read Configuration Successful!";
                strReadFail = "Read Configuration Timeout!";
                strTipMsg = "Tips";

                // 已显示的状态文字转换为英文
                if (PosMode.Text == "导航状态")
                    PosMode.Text = "Navigate";
                else if (PosMode.Text == "守候状态")
                    PosMode.Text = "Standby";

                if (IMUStatus.Text == "开启")
                    IMUStatus.Text = "OK";
                else if (IMUStatus.Text == "等待")
                    IMUStatus.Text = "Wait";

                if (NavStatus.Text == "开启")
                    NavStatus.Text = "OK";
                else if (NavStatus.Text == "等待")
                    NavStatus.Text = "Wait";

                if (GAMSStatus.Text == "开启")
                    GAMSStatus.Text = "OK";
                else if (GAMSStatus.Text == "等待")
                    GAMSStatus.Text = "Wait";
                else if (GAMSStatus.Text == "无数据")
                    GAMSStatus.Text = "No data";

                if (lblDiskStatus.Text == "无U盘插入")
                    lblDiskStatus.Text = "None";
                else if (lblDiskStatus.Text == "U盘插入")
                    lblDiskStatus.Text = "Insert";

                // The English text is Logging or Idle, chosen from the same flag as in the Chinese
                // branch.
                lblCurrentLoggingStatus.Text = logging ? "Logging" : "Idle";
            }

            // 记录中加粗蓝色显示，空闲时常规黑色显示
            lblCurrentLoggingStatus.Font = new Font(lblCurrentLoggingStatus.Font,
                                                    logging ? FontStyle.Bold : FontStyle.Regular);
            // This style change is applied after either branch, so bold blue means logging and
            // regular black means idle, whatever the language.
            lblCurrentLoggingStatus.ForeColor = logging ? Color.Blue : Color.Black;
        }

        /// <summary>
        /// 其他提示字符串的中英文切换
        /// </summary>
        private void mainFormOtherStrLanguageChange()
        {
            // These strings are labels and messages used elsewhere in the form. They are built
            // with the same zh-CN test as the status strings.
            if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
            {
                strDate = "日期：";
                strBRAVADORTime = "iPOS时间：";
                strGPSTime = "GPS时间：";
                strUTCTime = "UTC时间：";
                strSystemStatus = "连接状态：";
                strUDPCommunicationError = "UDP通信错误";
                strSaveConfigureFileFail = "保存配置文件失败";
                strFailToLoad = "数据装载失败";
                strFailToSend = "数据发送失败";
            }
            else
            {
                strDate = "Date: ";
                strBRAVADORTime = "bravaDor Time: ";
                strGPSTime = "GPS Time: ";
                strUTCTime = "UTC Time: ";
                strSystemStatus = "Link Status: ";
                strUDPCommunicationError = "UDP communication error";
                strSaveConfigureFileFail = "Failed to save configuration file";
                strFailToLoad = "Data loading failed";
                strFailToSend = "Data transmission failed";
            }
        }

        /// <summary>
        /// 主界面控件资源的中英文切换
        /// </summary>
        private void mainFormLanguageChange()
        {
            // The resource manager looks up each control's localized properties for the thread's
            // CurrentUICulture. That culture must therefore be set before this method runs.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(bravaDorForm));

            // 主菜单
            resources.ApplyResources(filesToolStripMenuItem, nameof(filesToolStripMenuItem));
            resources.ApplyResources(settingsToolStripMenuItem, nameof(settingsToolStripMenuItem));
            resources.ApplyResources(loggingToolStripMenuItem, nameof(loggingToolStripMenuItem));
            resources.ApplyResources(viewToolStripMenuItem, nameof(viewToolStripMenuItem));
            resources.ApplyResources(helpToolStripMenuItem, nameof(helpToolStripMenuItem));

            // 工具条
            resources.ApplyResources(tsbLog, nameof(tsbLog));
            resources.ApplyResources(tsbStandBy, nameof(tsbStandBy));
            resources.ApplyResources(tsbNavigate, nameof(tsbNavigate));
            resources.ApplyResources(tsbDisconnect, nameof(tsbDisconnect));
            resources.ApplyResources(tsCbxIPAddress, nameof(tsCbxIPAddress));
            resources.ApplyResources(tsCbxConnect, nameof(tsCbxConnect));
            resources.ApplyResources(tsCbxDisconnect, nameof(tsCbxDisconnect));
            // ChangeState is called after the toolbar resources are applied, so whatever it sets
            // for the current CurrFlag takes effect last instead of being overwritten by resource
            // values.
            ChangeState(CurrFlag);

            // 子菜单
            resources.ApplyResources(logToolStripMenuItem, nameof(logToolStripMenuItem));
            resources.ApplyResources(savePOSConfigToolStripMenuItem, nameof(savePOSConfigToolStripMenuItem));
            resources.ApplyResources(tsmiLoadConfigFromPOS, nameof(tsmiLoadConfigFromPOS));
            resources.ApplyResources(exitAltF4ToolStripMenuItem, nameof(exitAltF4ToolStripMenuItem));
            resources.ApplyResources(extraNetworkPortToolStripMenuItem, nameof(extraNetworkPortToolStripMenuItem));
            resources.ApplyResources(settingsToolStripMenuItem, nameof(settingsToolStripMenuItem));
            resources.ApplyResources(inputOutputPortsToolStripMenuItem, nameof(inputOutputPortsToolStripMenuItem));
            resources.ApplyResources(heaveToolStripMenuItem, nameof(heaveToolStripMenuItem));
            resources.ApplyResources(PPSOutToolStripMenuItem, nameof(PPSOutToolStripMenuItem));
            resources.ApplyResources(trmiReset, nameof(trmiReset));
            resources.ApplyResources(statisticsToolStripMenuItem, nameof(statisticsToolStripMenuItem));
            resources.ApplyResources(sBASSettingsToolStripMenuItem, nameof(sBASSettingsToolStripMenuItem));
            resources.ApplyResources(lblNtripNumTitle, nameof(lblNtripNumTitle));
            resources.ApplyResources(lblNtripAgeTitle, nameof(lblNtripAgeTitle));
            resources.ApplyResources(generalDataToolStripMenuItem, nameof(generalDataToolStripMenuItem));
            resources.ApplyResources(installationToolStripMenuItem, nameof(installationToolStripMenuItem));
            resources.ApplyResources(leverArmsMountingToolStripMenuItem, nameof(leverArmsMountingToolStripMenuItem));
            resources.ApplyResources(GNSSReceiverToolStripMenuItem, nameof(GNSSReceiverToolStripMenuItem));
            resources.ApplyResources(GAMSParamSetupToolStripMenuItem, nameof(GAMSParamSetupToolStripMenuItem));
            resources.ApplyResources(tagsMultipathAutoStartToolStripMenuItem, nameof(tagsMultipathAutoStartToolStripMenuItem));
            resources.ApplyResources(userAccuracyToolStripMenuItem, nameof(userAccuracyToolStripMenuItem));
            resources.ApplyResources(POSIPAddressToolStripMenuItem, nameof(POSIPAddressToolStripMenuItem));
            resources.ApplyResources(statusSettingToolStripMenuItem, nameof(statusSettingToolStripMenuItem));
            resources.ApplyResources(ethernetLoggingToolStripMenuItem, nameof(ethernetLoggingToolStripMenuItem));
            resources.ApplyResources(uSBLoggingToolStripMenuItem, nameof(uSBLoggingToolStripMenuItem));
            resources.ApplyResources(messageLogToolStripMenuItem, nameof(messageLogToolStripMenuItem));
            resources.ApplyResources(GNSSDataToolStripMenuItem, nameof(GNSSDataToolStripMenuItem));
            resources.ApplyResources(heavePlotToolStripMenuItem, nameof(heavePlotToolStripMenuItem));
            resources.ApplyResources(positionPlotToolStripMenuItem, nameof(positionPlotToolStripMenuItem));
            resources.ApplyResources(aboutToolStripMenuItem, nameof(aboutToolStripMenuItem));
            resources.ApplyResources(switchToChineseToolStripMenuItem, nameof(switchToChineseToolStripMenuItem));

            // 位置
            resources.ApplyResources(grpPosition, nameof(grpPosition));
            resources.ApplyResources(lblLatitude, nameof(lblLatitude));
            resources.ApplyResources(lblPositionAccuracy, nameof(lblPositionAccuracy));
            resources.ApplyResources(lblLatitude, nameof(lblLatitude));
            resources.ApplyResources(lblLongitude, nameof(lblLongitude));
            resources.ApplyResources(lblAltitude, nameof(lblAltitude));

            // 动态
            resources.ApplyResources(grpDynamics, nameof(grpDynamics));
            resources.ApplyResources(lblAngularRate, nameof(lblAngularRate));
            resources.ApplyResources(lblAccel, nameof(lblAccel));
            resources.ApplyResources(lblLongitudinal, nameof(lblLongitudinal));
            resources.ApplyResources(lblTransverse, nameof(lblTransverse));
            resources.ApplyResources(lblVertical, nameof(lblVertical));

            // 姿态
            resources.ApplyResources(grpAttitude, nameof(grpAttitude));
            resources.ApplyResources(lblAttitudeAccurcy, nameof(lblAttitudeAccurcy));
            resources.ApplyResources(lblRoll, nameof(lblRoll));
            resources.ApplyResources(lblPitch, nameof(lblPitch));
            resources.ApplyResources(lblHeading, nameof(lblHeading));

            // 速度与航迹
            resources.ApplyResources(grpSpeedAndTrack, nameof(grpSpeedAndTrack));
            resources.ApplyResources(lblSpeed, nameof(lblSpeed));
            resources.ApplyResources(lblTrack, nameof(lblTrack));

            // 事件
            resources.ApplyResources(grpEvents, nameof(grpEvents));
            resources.ApplyResources(lblTime, nameof(lblTime));
            resources.ApplyResources(lblCount, nameof(lblCount));
            resources.ApplyResources(lblPPS, nameof(lblPPS));

            // 状态
            resources.ApplyResources(grpStatus, nameof(grpStatus));
            resources.ApplyResources(lblPOSMode, nameof(lblPOSMode));
            resources.ApplyResources(lblIMUStatus, nameof(lblIMUStatus));
            resources.ApplyResources(lblNavStatus, nameof(lblNavStatus));
            resources.ApplyResources(lblGAMS, nameof(lblGAMS));
            resources.ApplyResources(lblEthernetLog, nameof(lblEthernetLog));
            resources.ApplyResources(lblDiskStatusShow, nameof(lblDiskStatusShow));
            resources.ApplyResources(lblDiskUsage, nameof(lblDiskUsage));
            resources.ApplyResources(lblCurrentLoggingStatus, nameof(lblCurrentLoggingStatus));
            resources.ApplyResources(lblDiskStatus, nameof(lblDiskStatus));

            // 速度
            resources.ApplyResources(grpVelocity, nameof(grpVelocity));
            resources.ApplyResources(lblVelocityAccuracy, nameof(lblVelocityAccuracy));
            resources.ApplyResources(lblNorth, nameof(lblNorth));
            resources.ApplyResources(lblEast, nameof(lblEast));
            resources.ApplyResources(lblDown, nameof(lblDown));

            // 精度
            resources.ApplyResources(grpAccuracy, nameof(grpAccuracy));
            resources.ApplyResources(lblAccuracyAttitude, nameof(lblAccuracyAttitude));
            resources.ApplyResources(lblAccuracyHeading, nameof(lblAccuracyHeading));
            resources.ApplyResources(lblAccuracyPosition, nameof(lblAccuracyPosition));
            resources.ApplyResources(lblAccuracyVelocity, nameof(lblAccuracyVelocity));
            resources.ApplyResources(lblAccuracyHeave, nameof(lblAccuracyHeave));

            // 状态栏
            resources.ApplyResources(tssrDate, nameof(tssrDate));
            resources.ApplyResources(tssrTime1, nameof(tssrTime1));
            resources.ApplyResources(tssrTime2, nameof(tssrTime2));
            resources.ApplyResources(tssrSystemStatus, nameof(tssrSystemStatus));
            resources.ApplyResources(tsmiNtrip, nameof(tsmiNtrip));
            // The "$this" key holds the form's own localized properties, such as its title.
            resources.ApplyResources(this, "$this");

            // 子窗口的资源切换：0 中文，1 英文
            int srcIndex = Thread.CurrentThread.CurrentUICulture.Name == "zh-CN" ? 0 : 1;
            // Child tools that take an index are told the language directly, with 0 for Chinese
            // and 1 for any other culture. Tools that were never created are skipped.
            if (ntripTool != null)
            {
                ntripTool.ApplaySrc(srcIndex);
            }
            if (omniStarAndRTX != null)
            {
                omniStarAndRTX.ApplySrc(srcIndex);
            }

            // The string tables are rebuilt last, after the resources, because they also read
            // CurrentUICulture.
            mainFormStatusLanguageChange();
            mainFormOtherStrLanguageChange();
        }

        /// <summary>
        /// 中英文切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void switchToChineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This acts as a toggle. Chinese switches to English, and any other stored choice
            // switches to Chinese.
            if (settingsData.LanguageChoice == LanguageSytle.Chinese)
            {
                settingsData.LanguageChoice = LanguageSytle.EngLish;
                // The UI culture is changed before mainFormLanguageChange, because that method and
                // its helpers read it to pick resources and strings.
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                settingsData.LanguageChoice = LanguageSytle.Chinese;
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
            }
            mainFormLanguageChange();
            // Reapplying resources while maximised could leave the new language only partly
            // applied, so the window is set back to Normal.
            this.WindowState = FormWindowState.Normal;  // 解决了放大重置语言失效的情况

            // 保存为配置文件(不管是否发生了改变)
            // 设置文件存放在程序运行的目录下
            if (!SettingsSave.SaveConfigureFile(Application.StartupPath + @"//settings", settingsData))
            {
                // A failed save only shows a warning. The language change itself stays in effect
                // for this session.
                CryMsgBox warningMsg = new CryMsgBox(strSaveConfigureFileFail, strTipMsg, 1);  // 保存文件失败
                warningMsg.ShowDialog();
            }
        }

        #endregion


        #region toolStrip菜单条

        /// <summary>
        /// 窗口关闭函数重载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // 退出前保存配置文件
            if (!SettingsSave.SaveConfigureFile(Application.StartupPath + @"//settings", settingsData))
            {
                // The save runs before exit, and a failure still shows its warning. The close then
                // goes ahead anyway.
                CryMsgBox warningMsg = new CryMsgBox(strSaveConfigureFileFail, strTipMsg, 1);  // 保存文件失败
                warningMsg.ShowDialog();
            }
            // Environment.Exit ends the whole process right away, including any other threads, so
            // this method never returns to normal form shutdown.
            Environment.Exit(0);
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void tsbClose_Click(object sender, EventArgs e)
        {
            // The close button tries the same save, then calls Close. Close raises OnClosing,
            // which runs its own save and exits the process.
            if (!SettingsSave.SaveConfigureFile(Application.StartupPath + @"//settings", settingsData))
            {
                CryMsgBox warningMsg = new CryMsgBox(strSaveConfigureFileFail, strTipMsg, 1);  // 保存文件失败
                warningMsg.ShowDialog();
            }
            Close();
            Environment.Exit(0);
        }

        /// <summary>
        /// 日志记录与查看
        /// </summary>
        private void tsbLog_Click(object sender, EventArgs e)
        {
            // The log button reuses the Ethernet logging menu handler. Any exception from it is
            // shown in a message box instead of reaching the UI thread.
            try
            {
                ethernetLoggingToolStripMenuItem_Click(sender, e);
            }
            catch (Exception ex)
            {
                CryMsgBox warningMsg = new CryMsgBox(ex.Message, strTipMsg, 1);  // 显示异常
                warningMsg.ShowDialog();
            }

        }

        /// <summary>
        /// 守候状态
        /// </summary>
        private void tsbStandBy_Click(object sender, EventArgs e)
        {
            // Status 1 requests Standby and status 0 requests Navigate. The two handlers mirror
            // each other.
            ParaStatus status = new ParaStatus();
            status.Status = 1;  // 1：守候
            // The one-byte buffer is passed by ref, so statusLoadToBits can fill or replace it
            // before it is sent.
            byte[] statusBytes = new byte[1];
            // The || short-circuits, so nothing is sent when encoding fails. Either failure leads
            // to the same revert-and-tip path.
            if (!DataLoadToBit.statusLoadToBits(status, ref statusBytes) || !sendTcpSettings(statusBytes))
            {
                // On failure, the indicators are set back to the Navigate value 0, the state used
                // by tsbNavigate_Click on success.
                updateiPOSatus(0);
                SNStatus = 0;
                string tip = Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN"
                             ? "进入守候状态失败"
                             : "Failed to enter StandBy mode";
                // The tip appears for 2000 ms, anchored to the latitude text box and offset by
                // half the Standby button's size.
                tipMessage.Show(tip, txtPositionSolutionForLatitude,
                                tsbStandBy.Width / 2, tsbStandBy.Height / 2, 2000);
            }
            else
            {
                updateiPOSatus(1);
                SNStatus = 1;
            }
        }

        /// <summary>
        /// 导航状态
        /// </summary>
        private void tsbNavigate_Click(object sender, EventArgs e)
        {
            // Success sets the Navigate value 0 in both updateiPOSatus and SNStatus. Failure falls
            // back to Standby value 1.
            ParaStatus status = new ParaStatus();
            status.Status = 0;  // 0：导航
            byte[] statusBytes = new byte[1];
            // Encoding and sending follow the same short-circuit order as in the Standby handler.
            if (!DataLoadToBit.statusLoadToBits(status, ref statusBytes) || !sendTcpSettings(statusBytes))
            {
                updateiPOSatus(1);
                SNStatus = 1;
                string tip = Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN"
                             ? "进入导航状态失败"
                             : "Failed to enter Navigation mode";
                // The tip uses the Standby button's size for its offset, the same placement as the
                // Standby failure tip.
                tipMessage.Show(tip, txtPositionSolutionForLatitude,
                                tsbStandBy.Width / 2, tsbStandBy.Height / 2, 2000);
            }
            else
            {
                updateiPOSatus(0);
                SNStatus = 0;
            }
        }

        /// <summary>
        /// 断开连接
        /// </summary>
        private void tsbDisconnect_Click(object sender, EventArgs e)
        {
            // With no TCP receiver, only the status indicator is set to the disconnected value 2.
            if (tcpReceive != null)
            {
                // While logging, the user must confirm. Any answer other than OK returns before
                // anything changes, so logging and the connection stay as they were.
                if (logging)
                {
                    // 正在记录时需确认是否停止记录
                    CryMsgBox confirmMsg;
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    {
                        confirmMsg = new CryMsgBox("数据正在记录中，是否要停止记录", "记录中", 0);
                    }
                    else
                    {
                        confirmMsg = new CryMsgBox("Data is currently being logged. Do you want to stop recording?", "in record", 0);
                    }
                    confirmMsg.ShowDialog();
                    if (confirmMsg.DialogResult != DialogResult.OK)
                    {
                        return;
                    }
                }
                // Logging is turned off and its label reset before the TCP link is dropped.
                logging = false;
                lblCurrentLoggingStatus.Text = Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN"
                                               ? "空闲"
                                               : "Nolog";
                lblCurrentLoggingStatus.Font = new Font(lblCurrentLoggingStatus.Font, FontStyle.Regular);
                lblCurrentLoggingStatus.ForeColor = Color.Black;
                // The TCP link is dropped only after the logging state has been cleared.
                tcpReceive.DisconnectTCP();
            }
            // updateiPOSatus(2) runs on every path that reaches here, with or without a receiver.
            updateiPOSatus(2);
        }

        #endregion


        #region 自定义线程和委托
        public delegate void ChangeStateDelegate(bool flag);

        public delegate void NavStateDelegate(int select, bool flag);

        public delegate void SystemStatusDelegate(string msg);
        #endregion


    }
}

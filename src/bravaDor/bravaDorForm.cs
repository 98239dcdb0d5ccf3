/*
 * Main window that loads saved settings, sets the UI language and turns received network data into
 * status-strip texts, delegate calls and binary log files. TCP chunks collect in two lists that a
 * 60-second System.Timers.Timer takes turns flushing to a .bin file while logging is on. Before
 * each flush it reconnects if the TCP client or stream is missing. UDP chunks collect in three
 * lists that the UI-thread timer tmrDataAnalysis visits in rotation. Each chunk is split into
 * frames by DataAnalysis.AnalysHeadAndTail and handed to MainFormDisplay, which checks each
 * frame's "$GRP" header, reads its two-byte zone number and sends the decoded record to a matching
 * using... method.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using bravaDor.Communication;
using bravaDor.RecDataPro;
using bravaDor.Inner_Window.View;
using bravaDor.Inner_Window.Settings;
using ParamSets;
using RecDataPro;

namespace bravaDor
{
    public partial class bravaDorForm : TitleForm
    {
        private float X;
        private float Y;
        /// <summary>
        /// Static, so one carry-over buffer is shared by every instance of the form and by all
        /// three UDP lists. It is passed by ref to each AnalysHeadAndTail call in
        /// tmrDataAnalysis_Tick, so whatever one call leaves in it is what the next call receives.
        /// </summary>
        private static byte[] unstandardData;
        private TCPClientClass tcpReceive;
        /// <summary>
        /// Filled in the constructor, either from the settings file or by resetting that file.
        /// tempSettingsData is assigned from it right after, and the toolbar IP address is read
        /// from tempSettingsData.
        /// </summary>
        private AllSettings settingsData;
        private AllSettings tempSettingsData;
        /// <summary>
        /// Raised by usingVersionAndStatistics. If it is unassigned, that call throws and the
        /// method reports false instead.
        /// </summary>
        private WhenGetNewVersionAndStatistics getNewVersionAndStatistics;
        private WhenGetNewSensorData getNewSensorData;
        private WhenGetNewSensorDataPerformance getNewSensorDataPerformance;
        private WhenGetHeaveAndTrueHeave getNewHeaveAndTrueHeave;
        private WhenGetNewPrimaryGNSSStatus getNewPrimaryGNSSStatus;
        /// <summary>
        /// Replaced on every SaveTCPRevData call, so it holds only the bytes of the flush in
        /// progress.
        /// </summary>
        private List<byte> listSaveData;
        private DataSize maxFileSizeStyle;
        /// <summary>
        /// Passed to BinaryWrite.SaveBinary together with startTime whenever TCP data is written.
        /// </summary>
        private double maxFileSize;
        private double usage;
        private GNSSData frmGNSSData;
        private Heave_Data frmHeavePlot;
        private PositionPlot frmPositionPlot;
        private MessageLog messageLog;
        private Statistics frmStatistics;
        /// <summary>
        /// Created by InitTcpTimer. Its Elapsed event runs on a thread-pool thread, not on the UI
        /// thread.
        /// </summary>
        public System.Timers.Timer TcpTimer;
        private SocketClient client;
        private NtripTool ntripTool;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem filesToolStripMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbDisconnect;
        private ToolStripButton tsbStandBy;
        private ToolStripButton tsbNavigate;
        private ToolStripButton tsbLog;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tssrDate;
        private ToolStripStatusLabel tssrTime1;
        private ToolStripStatusLabel tssrTime2;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem loggingToolStripMenuItem;
        private ToolStripMenuItem logToolStripMenuItem;
        private ToolStripMenuItem savePOSConfigToolStripMenuItem;
        private ToolStripSeparator tssLoadPosConfigFromPOS;
        private ToolStripMenuItem exitAltF4ToolStripMenuItem;
        private ToolStripMenuItem inputOutputPortsToolStripMenuItem;
        private ToolStripMenuItem heaveToolStripMenuItem;
        private ToolStripMenuItem generalDataToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem installationToolStripMenuItem;
        private ToolStripMenuItem leverArmsMountingToolStripMenuItem;
        private ToolStripMenuItem GNSSReceiverToolStripMenuItem;
        private ToolStripMenuItem GAMSParamSetupToolStripMenuItem;
        private ToolStripMenuItem tagsMultipathAutoStartToolStripMenuItem;
        private ToolStripMenuItem userAccuracyToolStripMenuItem;
        private ToolStripMenuItem POSIPAddressToolStripMenuItem;
        private ToolStripMenuItem ethernetLoggingToolStripMenuItem;
        private ToolStripMenuItem uSBLoggingToolStripMenuItem;
        private GroupBox grpAccuracy;
        private Label lblAccuracyHeave;
        private Label lblAccuracyVelocity;
        private Label lblAccuracyPosition;
        private Label lblAccuracyHeading;
        private Label lblAccuracyAttitude;
        private GroupBox grpDynamics;
        private Label lblAngularRate;
        private Label lblVertical;
        private Label lblTransverse;
        private Label lblAccel;
        private Label lblLongitudinal;
        private GroupBox grpSpeedAndTrack;
        private Label lblTrack;
        private Label lblSpeed;
        private GroupBox grpVelocity;
        private Label lblDown;
        private Label lblEast;
        private Label lblVelocityAccuracy;
        private Label lblNorth;
        private GroupBox grpEvents;
        private Label lblTime;
        private Label lblPPS;
        private Label lblCount;
        private GroupBox grpAttitude;
        private Label lblHeading;
        private Label lblPitch;
        private Label lblAttitudeAccurcy;
        private Label lblRoll;
        private GroupBox grpPosition;
        private Label lblAltitude;
        private Label lblLongitude;
        private Label lblPositionAccuracy;
        private Label lblLatitude;
        private GroupBox grpStatus;
        private Label lblCurrentLoggingStatus;
        private Label lblDiskUsage;
        private Label lblDiskStatusShow;
        private Label lblEthernetLog;
        private Label lblGAMS;
        private Label lblNavStatus;
        private Label lblIMUStatus;
        private Label lblPOSMode;
        private Panel panelMain;
        private System.Windows.Forms.Timer tmrDataAnalysis;
        private Label txtPositionSolutionForAltitude;
        private Label txtPositionSolutionForLongitude;
        private Label txtVelocitySolutionForDown;
        private Label txtVelocitySolutionForEast;
        private Label txtVelocitySolutionForNorth;
        private Label txtAttitudeSolutionForHeading;
        private Label txtAttitudeSolutionForPitch;
        private Label txtAttitudeSolutionForRoll;
        private Label txtAccelerateForVertical;
        private Label txtAccelerateForTransverse;
        private Label txtAccelerateForLongitudinal;
        private Label txtTrack;
        private Label txtPositionAccuracyForAltitude;
        private Label txtPositionAccuracyForLongitude;
        private Label txtPositionAccuracyForLatitude;
        private Label txtVelocityAccuracyForDown;
        private Label txtVelocityAccuracyForEast;
        private Label txtVelocityAccuracyForNorth;
        private Label txtAttitudeAccuracyForHeading;
        private Label txtAttitudeAccuracyForPitch;
        private Label txtAttitudeAccuracyForRoll;
        private ToolStripSeparator toolStripSeparator13;
        private Label GAMSStatus;
        private Label NavStatus;
        private Label IMUStatus;
        private Label PosMode;
        private Label lblDiskStatus;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem statusSettingToolStripMenuItem;
        private Label txtSpeed;
        private ToolStripStatusLabel tssrSystemStatus;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem positionPlotToolStripMenuItem;
        private ToolStripMenuItem heavePlotToolStripMenuItem;
        private ToolStripMenuItem GNSSDataToolStripMenuItem;
        private ToolStripMenuItem messageLogToolStripMenuItem;
        private ToolStripMenuItem switchToChineseToolStripMenuItem;
        private ToolTip tipMessage;
        private ProgressBar prgDiskUse;
        private System.Windows.Forms.Timer tmrGetSettings;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem tsmiLoadConfigFromPOS;
        private Label txtPositionSolutionForLatitude;
        private Label txtAngularRateForVertical;
        private Label txtAngularRateForTransverse;
        private Label txtAngularRateForLongitudinal;
        private ToolStripMenuItem extraNetworkPortToolStripMenuItem;
        private PictureBox lblHeaveStatuslLights;
        private PictureBox lblVelocityStatusLights;
        private PictureBox lblPositionStatusLights;
        private PictureBox lblHeadingStatusLights;
        private PictureBox lblAttitudeStatusLights;
        private PictureBox lblDiskStatusLights;
        private PictureBox lblEthernerLogLights;
        private Label lblPPSCount;
        private Label lblPPSTime;
        private ToolStripMenuItem PPSOutToolStripMenuItem;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox tsCbxIPAddress;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton tsCbxConnect;
        private ToolStripButton tsCbxDisconnect;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem statisticsToolStripMenuItem;
        private ToolStripMenuItem sBASSettingsToolStripMenuItem;
        private ToolStripMenuItem trmiReset;
        private ToolStripMenuItem tsmiNtrip;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tsbNtrip;
        private ToolStripProgressBar tspbNtrip;
        private Label label1;
        private PictureBox pbxNtrip;
        private Label lblNtripAgeTitle;
        private Label lblNtripNumTitle;
        private Label lblNtripAge;
        private Label lblNtripNum;

        /// <summary>
        /// Busy-waits for the given number of milliseconds, keeping the calling thread spinning
        /// instead of sleeping. Called on the UI thread, the window does not repaint or react
        /// during the wait.
        /// </summary>
        public void Delay(int milliSecond)  //毫秒
        {
            int tmpms;
            tmpms = Environment.TickCount;
            // The subtraction is int arithmetic, so it stays correct when Environment.TickCount
            // wraps. Example: tmpms = int.MaxValue - 5 and a current count of int.MinValue + 4
            // give a difference of 10.
            while (Math.Abs((int)(Environment.TickCount - tmpms)) < milliSecond)
            {
            }
               
        }

        // 创建一个定时器，用于Tcp接收数据后保存
        private void InitTcpTimer()
        {
            // 创建一个定时器，每60s定时保存Tcp数据
            TcpTimer = new System.Timers.Timer(60000); // 每60000毫秒（60s）保存一次TCP数据
            // Because Elapsed runs on a pool thread, TcpTimer_Elapsed posts its UI update with
            // BeginInvoke. With AutoReset on, a tick is raised every 60 s even if the previous
            // handler is still running.
            TcpTimer.Elapsed += new System.Timers.ElapsedEventHandler(TcpTimer_Elapsed);
            TcpTimer.AutoReset = true; // 自动重置计时器
            // Enabling starts the countdown at once, so the first flush comes 60 s after
            // InitTcpTimer runs.
            TcpTimer.Enabled = true; // 启动计时器
        }

        // 定时器事件处理程序，实现每60s保存一次TCP数据
        private void TcpTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // 将Tcp数据进行保存，保存数据为.bin文件
            if (logging)
            {
                // Any exception from the reconnect or the save is caught below and shown with
                // ShowDialog on this timer thread. Meanwhile the timer keeps raising ticks on
                // other pool threads.
                try
                {
                    // 在定时保存TCP数据的逻辑之前，首先确认TCP连接仍然有效；如果TCP连接已经关闭，则重新连接TCP
                    if (tcpReceive == null || tcpReceive.client == null || tcpReceive.stream == null)
                    {
                        // getTcpMessage runs here on the timer thread, and updateiPOSatus(3) is
                        // then queued to the UI thread. The flush below runs in the same tick
                        // whatever the reconnect did.
                        getTcpMessage();
                        // 通过BeginInvoke方法确保在UI线程上进行的状态更新
                        this.BeginInvoke(new Action(() =>
                        {
                            updateiPOSatus(3);
                        }));
                    }
                    // 双缓冲动态区分，`true`和`false`使用不同的List并反复交替
                    if (!listFlag)  // 双缓冲区
                    {
                        // The flag flips before the empty check, so an empty list still passes the
                        // next tick to the other list. Ticks go listReceiveData, listReceiveData2,
                        // listReceiveData and so on, whatever the lists contain.
                        listFlag = !listFlag;
                        if (listReceiveData.Count == 0)
                        {
                            // 没有数据的时候直接返回，停止后续操作
                            return;
                        }
                        // Data left in this list after the flush waits for its next turn, two
                        // ticks (about 120 s) later, because the other list is handled in between.
                        lock (listReceiveData)
                        {
                            SaveTCPRevData(ref listReceiveData);
                            // Cleared under the lock the receiver adds under, so no chunk is
                            // cleared unsaved.
                            listReceiveData.Clear();
                        }
                    }
                    else
                    {
                        // Mirror of the branch above for listReceiveData2. Flipping back to false
                        // hands the next tick to listReceiveData.
                        listFlag = !listFlag;
                        if (listReceiveData2.Count == 0)
                        {
                            return;
                        }
                        lock (listReceiveData2)
                        {
                            // Same save-then-clear sequence as for the first buffer, done entirely
                            // inside this list's lock.
                            SaveTCPRevData(ref listReceiveData2);
                            listReceiveData2.Clear();
                        }
                    }

                }
                catch (System.Exception ex)
                {
                    CryMsgBox crymsgbox = new CryMsgBox(ex.Message, strTipMsg, 1);
                    crymsgbox.ShowDialog();
                }
            }
        }
        
        private List<string> listSendRecords = new List<string>();
        private List<SensorData> listSensorData = new List<SensorData>();
        /// <summary>
        /// Two TCP receive buffers. listFlag picks which one the next TcpTimer tick writes: false
        /// means listReceiveData, true means listReceiveData2.
        /// </summary>
        private List<byte[]> listReceiveData = new List<byte[]>();
        private List<byte[]> listReceiveData2 = new List<byte[]>();
        private bool listFlag = false;
        /// <summary>
        /// Output of DataAnalysis.AnalysHeadAndTail. tmrDataAnalysis_Tick copies its frames out and
        /// clears it after each chunk, so it is empty between chunks.
        /// </summary>
        private List<byte[]> listProcessedData = new List<byte[]>();


        private UDPReceive udpReceive = null;   // 使用UDP进行数据传输
        private int logStatus = 0;   // 显示是否使用Data Logging的状态位
        private int SNStatus = 0;   // 显示本地主机接收的IP是否为有效状态
        /// <summary>
        /// Checked by TcpTimer_Elapsed and again inside SaveTCPRevData. While it is false, neither
        /// the reconnect check nor any file write runs.
        /// </summary>
        private bool logging = false;   // 表示当前是否处于数据记录的状态
        /// <summary>
        /// Set when the form object is created and handed to BinaryWrite.SaveBinary with every
        /// flush.
        /// </summary>
        private DateTime startTime = System.DateTime.Now;   // Tcp保存数据的起始时间

        private bool listFlag_UDP = false;
        private int currListSaveFlag = 0;  // 用来标记当前的数据存到哪个list里面去了
        /// <summary>
        /// Cycles 0, 1, 2 in tmrDataAnalysis_Tick, selecting listReceiveData_UDP,
        /// listReceiveData2_UDP or listReceiveData3_UDP. It starts at 1, so the first tick advances
        /// it to 2 and handles the third list.
        /// </summary>
        private int currListDuelFlag = 1;   // 用来标记当前处理的是哪个list
        /// <summary>
        /// Three UDP receive buffers. Each is locked while tmrDataAnalysis_Tick parses it, clears
        /// it and displays its frames.
        /// </summary>
        private List<byte[]> listReceiveData_UDP = new List<byte[]>();
        private List<byte[]> listReceiveData2_UDP = new List<byte[]>();
        private List<byte[]> listReceiveData3_UDP = new List<byte[]>();
        private bool IsGetSettingsFlag = false;
        private int timerCount = 0;
        private String systemVersion = "0.0.0.0";

        public String prigpsSN = "0000000000";   // 初始化为当前primaryGPSSN的序列号
        public String prigpsV = "00000";        // 初始化为当前primayGPSSN的版本号
        public String prigpsOSN = "0000000000";   // 初始化为当前optionalGPSSN的序列号
        public int prigpsChannels = 0;   // 初始时为0

        /// <summary>
        /// strDate, strBRAVADORTime, strGPSTime and strUTCTime are the prefixes of the status-strip
        /// texts built in usingTimeAndDistance. The other strings are English default texts for
        /// status labels and messages.
        /// </summary>
        private string strDate = "Date: ";
        private string strBRAVADORTime = "bravaDor Time: ";
        private string strGPSTime = "GPS Time: ";
        private string strUTCTime = "UTC Time: ";
        private string strPosModeNavigate = "Navigate";
        private string strPosModeStandby = "Standby";
        private string strIMUStatusOk = "Ok";
        private string strIMUStatusWait = "Wait";        
        private string strIMUNavStatusOk = "Ok";
        private string strIMUNavStatusWait = "Reservation";
        private string strGAMSStatusOk = "Ok";
        private string strGAMSStatusWait = "None";
        private string strGAMSStatusNoData = "No data";
        private string strLblDiskStatusNone = "None";
        private string strLblDiskStatusInsert = "Insert";
        
        // 当前链路状态信息
        private string strUDPCommunicationError = "UDP communication error";
        private string strSaveConfigureFileFail = "Failed to save configuration file";
        private string strFailToLoad = "Data loading failed";   // UDP数据传输时需要读取的数据解析失败
        private string strFailToSend = "Data transmission failed";   // UDP数据传输失败
        private string strSystemStatus = "Link Status: ";



        private string strConnected = "Connected";
        private string strDisconnecting = "Disconnecting";
        private string strConnecting = "Connecting";
        private string strMonitor = "Monitor";
        private string strWaiting = "Waiting";
        private string strConnectFail = "Connection Failed!";
        private string strIPCurr = "IP Address Unavailable!";
        private string strNotFoundIP = "Can't Find the Local IP Address!";
        private string strConnectTip = "Please connect to the network first!";
        private string strReadSuccess = "Read Configuration Successful!";
        private string strReadFail = "Read Configuration Timeout!";
        private string strTipMsg = "Tips";

        // 判断当前POS的差分格式是否为RTCM格式
        private int isRTCM = 0;
        // 判断当前参考站的ID
        private int refStationID = 0;

        // 判断MRU是否存在静电耦合问题
        private int gyraccError = 0;

        // 增加一个IsEnd的标志位，用来判断POS是否工作
        private bool IsEnd = false;

        // 判断当前的连接状态，默认为0
        private int CurrState = 0;

        // 判断系统的语言设置，用以显示相应语种的信息
        private int CurrLanguage = 0;
        
        // 判断是否需要重新连接IP
        private bool CurrFlag = true;

        // 记录超时的次数
        private int state4Count = 0;

        // 记录当前的网络连接状态，主要用来进行switch判断
        private int CurrNetState = 0;

        // 用来记录当前的网络标志，主要用来显示静态IP
        public string CurrIP = null;

        //是否ping不通IP
        public string OldCurrIP = null;
        private bool IPChangeFlag = false;
        //端口冲突
        private int conflictPort = 5601;

        private bool isTestFlag = false;
        private bool IsStaOrNav = true;
        private OmniStarAndRTX omniStarAndRTX = new OmniStarAndRTX();

        /// <summary>
        /// Steps run in a fixed order. First settings are loaded, or the file is reset if it is
        /// missing or unreadable. Then the thread's UI culture is chosen from LanguageChoice,
        /// InitializeComponent builds the controls, and the language and connection-state methods
        /// update them. Last, the saved IP is placed in the address combo box.
        /// </summary>
        public bravaDorForm()
        {
            // 读取配置文件，文件不存在或读取失败时重置配置文件
            if (File.Exists(Application.StartupPath + "//settings"))
            {
                // When ReadConfiguration reports failure, the same reset path as for a missing
                // file is used, with settingsData again passed by ref.
                if (!SettingsSave.ReadConfiguration(Application.StartupPath + "//settings", ref settingsData))
                {
                    SettingsSave.ResetConfigureFile(Application.StartupPath + "//settings", ref settingsData);
                }
            }
            else
            {
                SettingsSave.ResetConfigureFile(Application.StartupPath + "//settings", ref settingsData);
            }
            tempSettingsData = settingsData;

            // 根据配置设置界面语言
            if (settingsData.LanguageChoice == LanguageSytle.Chinese)
            {
                // The culture is set on the current thread before InitializeComponent, so resource
                // lookups made while the controls are built use the chosen language. Any choice
                // other than Chinese falls back to English.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }

            InitializeComponent();
            mainFormStatusLanguageChange();
            mainFormOtherStrLanguageChange();
            NetConnectStateShow();
            // Must follow InitializeComponent, since tsCbxIPAddress exists only after it. The
            // saved IP becomes both the item added here and the current text.
            tsCbxIPAddress.Items.Add(tempSettingsData.InternetSettings.IP);
            tsCbxIPAddress.Text = tempSettingsData.InternetSettings.IP;
        }

        /// <summary>
        /// Runs on the UI thread as a Windows Forms timer tick and handles one UDP list per tick,
        /// so each list is parsed every third tick. Every chunk of the chosen list goes through
        /// AnalysHeadAndTail. When it returns true, the frames it put in listProcessedData are
        /// copied to tempData; chunks for which it returns false add nothing. Any exception is
        /// swallowed and ends that tick's work.
        /// </summary>
        private void tmrDataAnalysis_Tick(object sender, EventArgs e)
        {
            // 定时解析接收的数据，从队列中取出，经过数据分析类后，发送给回调函数，主线程再进行分析
            List<byte[]> tempData = new List<byte[]>();
            try
            {
                // The modulo keeps the index in 0..2: 1 becomes 2, 2 becomes 0, 0 becomes 1.
                currListDuelFlag = (currListDuelFlag + 1) % 3;  // 对currListDuelFlag进行更新，用来判断处理哪个list

                if (currListDuelFlag == 0)
                {
                    tempData = new List<byte[]>();
                    if (listReceiveData_UDP.Count > 0)
                    {
                        lock (listReceiveData_UDP)
                        {
                            for (int i = 0; i < listReceiveData_UDP.Count; i++)
                            {
                                if (DataAnalysis.AnalysHeadAndTail(listReceiveData_UDP[i], ref listProcessedData, ref unstandardData))
                                {
                                    int count = listProcessedData.Count;
                                    if (count > 0)
                                    {
                                        for (int j = 0; j < count; j++)
                                        {
                                            tempData.Add(listProcessedData[j]);
                                        }
                                    }

                                    // Cleared after each chunk so frames from one chunk are not
                                    // copied again when the next chunk is parsed.
                                    listProcessedData.Clear();

                                }
                            }
                            // The list is emptied whatever each AnalysHeadAndTail call returned.
                            listReceiveData_UDP.Clear();
                            // Display runs while this list's lock is still held, so any other code
                            // locking the same list waits until MainFormDisplay returns.
                            MainFormDisplay(ref tempData);
                        }
                    }
                }
                else if (currListDuelFlag == 1)
                {
                    tempData = new List<byte[]>();
                    if (listReceiveData2_UDP.Count > 0)
                    {
                        lock (listReceiveData2_UDP)
                        {
                            for (int i = 0; i < listReceiveData2_UDP.Count; i++)
                            {
                                if (DataAnalysis.AnalysHeadAndTail(listReceiveData2_UDP[i], ref listProcessedData, ref unstandardData))
                                {
                                    int count = listProcessedData.Count;
                                    if (count > 0)
                                    {
                                        for (int j = 0; j < count; j++)
                                        {
                                            tempData.Add(listProcessedData[j]);
                                        }
                                    }

                                    listProcessedData.Clear();

                                }
                            }
                            listReceiveData2_UDP.Clear();
                            MainFormDisplay(ref tempData);
                        }
                    }
                    
                }
                else if (currListDuelFlag == 2)
                {
                    tempData = new List<byte[]>();
                    if (listReceiveData3_UDP.Count > 0)
                    {
                        lock (listReceiveData3_UDP)
                        {
                            for (int i = 0; i < listReceiveData3_UDP.Count; i++)
                            {
                                if (DataAnalysis.AnalysHeadAndTail(listReceiveData3_UDP[i], ref listProcessedData, ref unstandardData))
                                {
                                    int count = listProcessedData.Count;
                                    if (count > 0)
                                    {
                                        for (int j = 0; j < count; j++)
                                        {
                                            tempData.Add(listProcessedData[j]);
                                        }
                                    }

                                    listProcessedData.Clear();

                                }
                            }
                            listReceiveData3_UDP.Clear();
                            MainFormDisplay(ref tempData);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Joins every chunk of the given list into one byte array and writes it with
        /// BinaryWrite.SaveBinary to the Ethernet save path. Does nothing if logging was turned off
        /// after the timer checked it. The list is read through a ToArray snapshot and is not
        /// cleared here; the caller clears it.
        /// </summary>
        private void SaveTCPRevData(ref List<byte[]> tempData)
        {
            listSaveData = new List<byte>();
            if (logging)
            {
                foreach (var data in tempData.ToArray())
                {
                    // 将数据添加到保存队列中
                    listSaveData.AddRange(DataAnalysis.cutArray(data, 0, data.Length).ToList());
                }

                // 保存.bin格式的数据，maxFileSize用来判断文件是否超过限定的大小
                BinaryWrite.SaveBinary(settingsData.LogAndViewSettings.DataLogSettings.EthernetSavePath, listSaveData.ToArray(), maxFileSize, startTime);
            }
        }

        /// <summary>
        /// Routes each parsed frame by its zone number, in order. A frame whose first four bytes,
        /// read with Encoding.Default, are not "$GRP" ends the whole call, so later frames of that
        /// batch are not handled. A frame rejected by its DataAnalysis decoder ends the call the
        /// same way. Frames with a zone not listed below are skipped and the loop continues.
        /// </summary>
        private void MainFormDisplay(ref List<byte[]> tempData)
        {
            foreach (var frameNode in tempData)
            {
                // 帧头解析
                string strHead = new string(Encoding.Default.GetChars(DataAnalysis.cutArray(frameNode, 0, 4)));
                if (strHead != "$GRP")  // 如果帧头不正确就不再处理后续数据
                {
                    return;
                }

                // 如果帧头正确，按小端序读取`Zone`
                ushort zoneValue = BitConverter.ToUInt16(frameNode, 4);
                
                // BitConverter.ToUInt16 at offset 4 needs at least six bytes. A shorter frame
                // throws, and the catch in tmrDataAnalysis_Tick silently ends that tick's display.
                if (zoneValue == 99)
                {
                    VersionAndStastics versionAndStatics = new VersionAndStastics();
                    if (!DataAnalysis.verstionAndStatistics(frameNode, ref versionAndStatics))
                    {
                        return;
                    }
                    usingVersionAndStatistics(versionAndStatics);
                }
                else if (zoneValue == 102 || zoneValue == 103)
                {
                    SensorData sensorData = new SensorData();
                    if (!DataAnalysis.sensorData(frameNode, ref sensorData))
                    {
                        return;
                    }
                    usingSensorData(sensorData);
                }
                else if (zoneValue == 104 || zoneValue == 105)
                {

                    SensorDataPerformance sensorDataPerformance = new SensorDataPerformance();
                    if (!DataAnalysis.sensorDataPerformance(frameNode, ref sensorDataPerformance))
                    {
                        return;
                    }
                    usingSensorDataPerformance(sensorDataPerformance);
                }
                else if (zoneValue == 111)
                {
                    HeaveAndTrueHeave heaveAndTrueHeave = new HeaveAndTrueHeave();
                    if (!DataAnalysis.heaveAndTrueHeave(frameNode, ref heaveAndTrueHeave))
                    {
                        return;
                    }
                    usingHeaveAndTrueHeave(heaveAndTrueHeave);
                }
                else if (zoneValue == 36880 || zoneValue == 36881 || zoneValue == 36882 || zoneValue == 36883)
                {
                    PrimaryGNSSStatus primaryGNSSStatus = new PrimaryGNSSStatus();
                    if (!DataAnalysis.primaryGNSSStatus(frameNode, ref primaryGNSSStatus))
                    {
                        return;
                    }
                    // The index passed on is the zone minus 36880, so 0 to 3; zone 36882 gives 2.
                    // Only index 0 also updates isRTCM from MessagesReceived and refStationID from
                    // DGPSReferenceStation, after usingPrimaryGNSSStatus has run.
                    usingPrimaryGNSSStatus(primaryGNSSStatus, zoneValue - 36880);
                    if (zoneValue - 36880 == 0)
                    {
                        isRTCM = primaryGNSSStatus.MessagesReceived;
                        refStationID = primaryGNSSStatus.DGPSReferenceStation;
                    }

                }
            }            
        }

        /// <summary>
        /// Raises getNewVersionAndStatistics with the decoded record and reports whether that
        /// succeeded. An unassigned delegate or an exception from any handler gives false.
        /// MainFormDisplay ignores the result.
        /// </summary>
        public bool usingVersionAndStatistics(VersionAndStastics inputData)
        {
            try
            {
                getNewVersionAndStatistics.Invoke(inputData);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Fills the date and the two time labels of the status strip. The date comes from the
        /// local clock, not from inputData. Time1 and Time2 are cast to int, dropping fractions of
        /// a second, and split into hours, minutes and seconds.
        /// </summary>
        private void usingTimeAndDistance(TimeAndDistance inputData)
        {
            tssrDate.Text = strDate + System.DateTime.Now.Year.ToString("D2") + @"/" + System.DateTime.Now.Month.ToString("D2") + @"/" + System.DateTime.Now.Day.ToString("D2");
            int totalSeconds = (int)inputData.Time1;
            int hours = totalSeconds / 3600;
            int minutes = (totalSeconds - hours * 3600) / 60;
            int seconds = totalSeconds - hours * 3600 - minutes * 60;
            string strTime1;
            // Hours up to 99 are padded to two digits, and larger hours keep all their digits.
            // Example: Time1 = 363845.7 gives 363845 s, hours 101, minutes (363845 - 363600) / 60
            // = 4, seconds 5, so "101:04:05". 3725 s gives "01:02:05".
            if (hours <= 99)
            {
                strTime1 = hours.ToString("D2") + ":" + minutes.ToString("D2") + ":" + seconds.ToString("D2");
            }
            else
            {
                strTime1 = hours + ":" + minutes.ToString("D2") + ":" + seconds.ToString("D2");
            }
            totalSeconds = (int)inputData.Time2;
            hours = totalSeconds / 3600;
            minutes = (totalSeconds - hours * 3600) / 60;
            seconds = totalSeconds - hours * 3600 - minutes * 60;
            string strTime2;
            if (hours <= 99)
            {
                strTime2 = hours.ToString("D2") + ":" + minutes.ToString("D2") + ":" + seconds.ToString("D2");
            }
            else
            {
                strTime2 = hours + ":" + minutes.ToString("D2") + ":" + seconds.ToString("D2");
            }
            // A TimeType1 outside the three cases leaves tssrTime1 with its previous text.
            switch (inputData.TimeType1)
            {
                case global::RecDataPro.TimeTagStyle.POSTime:
                    {
                        // The TimeSpan built here is unused; the BRAVADOR display uses strTime1,
                        // which, unlike the GPS and UTC cases, does not wrap at 24 hours.
                        TimeSpan bravadorTime1 = new TimeSpan(0, 0, (int)inputData.Time1);
                        tssrTime1.Text = strBRAVADORTime + strTime1;
                        break;
                    }
                case global::RecDataPro.TimeTagStyle.GPSTime:
                    {
                        TimeSpan gpsTime1 = new TimeSpan(0, 0, (int)inputData.Time1);
                        // TimeSpan.Hours is already 0 to 23, so subtracting Hours / 24 * 24
                        // changes nothing and the GPS text wraps each day. Example: 363845 s is 4
                        // days 05:04:05, shown as "05:04:05".
                        tssrTime1.Text = strGPSTime + (gpsTime1.Hours - gpsTime1.Hours / 24 * 24).ToString("D2") + ":" + gpsTime1.Minutes.ToString("D2") + ":" + gpsTime1.Seconds.ToString("D2");
                        break;
                    }
                case global::RecDataPro.TimeTagStyle.UTCTime:
                    {
                        TimeSpan utcTime1 = new TimeSpan(0, 0, (int)inputData.Time1);
                        // Built from the same TimeSpan fields as the GPS case, so equal seconds
                        // counts give the same clock text; only the prefix differs.
                        tssrTime1.Text = strUTCTime + utcTime1.Hours.ToString("D2") + ":" + utcTime1.Minutes.ToString("D2") + ":" + utcTime1.Seconds.ToString("D2");
                        break;
                    }
            }
            // Time2 follows the same rules into tssrTime2, and an unmatched TimeType2 leaves that
            // label's previous text in place.
            switch (inputData.TimeType2)
            {
                case global::RecDataPro.TimeTagStyle.POSTime:
                    {
                        TimeSpan bravadorTime2 = new TimeSpan(0, 0, (int)inputData.Time2);
                        tssrTime2.Text = strBRAVADORTime + strTime2;
                        break;
                    }
                case global::RecDataPro.TimeTagStyle.GPSTime:
                    {
                        TimeSpan gpsTime2 = new TimeSpan(0, 0, (int)inputData.Time2);
                        tssrTime2.Text = strGPSTime + (gpsTime2.Hours - gpsTime2.Hours / 24 * 24).ToString("D2") + ":" + gpsTime2.Minutes.ToString("D2") + ":" + gpsTime2.Seconds.ToString("D2");
                        break;
                    }
                case global::RecDataPro.TimeTagStyle.UTCTime:
                    {
                        TimeSpan utcTime2 = new TimeSpan(0, 0, (int)inputData.Time2);
                        tssrTime2.Text = strUTCTime + utcTime2.Hours.ToString("D2") + ":" + utcTime2.Minutes.ToString("D2") + ":" + utcTime2.Seconds.ToString("D2");
                        break;
                    }
            }
        }
    }
}
